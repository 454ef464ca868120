/*
 * Checks the objective dialog's pages through a new Collection window. Module prepares a test
 * module with an extra placeable and the AI, banter and spawn switches, and Window opens the
 * window on its objectives page. Dialog opens the dialog, either through the window or directly
 * for another quest kind, hands it to a callback and closes it if it is still shown. Set and Shown
 * fill and read the dialog's controls from a "name=value;…" string, while Row and Vars read back
 * the grid row and the window's variable list. The theories check each objective type's round trip
 * through add, edit and rebuild after a delete, the item scopes of the use-item pages, and which
 * type buttons each kind enables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using leg_common;
using Xunit;

/// <summary>
/// The objective dialog on the objectives grid of a Collection window: opened by the window's own
/// Add and Edit buttons for a collection, and with the same arguments but another quest kind for
/// the types a collection does not offer (the quest window that opens those is not built).
/// </summary>
public class ObjectiveDialogTests
{
    /// <summary>
    /// Suffixes of the dialog's type buttons, each reached as "button" + name; the offered strings
    /// in EachQuestKindOffersItsObjectiveTypes follow this order because they are filtered from it.
    /// </summary>
    static readonly string[] Types = { "SpeakToNPC", "KillSomething", "LootPlace", "LootCreature", "PutItem", "DeliverItem", "DiscoverPlace",
        "DestroyPlace", "ExaminePlace", "ObtainItem", "UseItemMob", "UseItemPlace", "EscortNPC", "Eavesdrop", "Fake" };

    /// <summary>DeedTests' creatures and item, a placeable; the AI, banter and spawn systems on.</summary>
    static TestModule Module()
    {
        // Adds one placeable, plc_altar named Stone Altar, to DeedTests' blueprints; the cases
        // below use it as the place to loot, destroy, examine and so on.
        var module = new TestModule(moduleData: DeedTests.Blueprints + "BLUEPRINT Placeable plc_altar\nTag=plc_altar\nLocalizedName=Stone Altar\n");
        // Appends the three switches to the module's leg_master.ini, and the loop writes each
        // named script with an empty main so that the file exists in the module folder.
        File.AppendAllText(module.File_("leg_master.ini"), "AIACTIVE=TRUE\nBANTERACTIVE=TRUE\nSPAWNACTIVE=TRUE\n");
        foreach (string script in new[] { "leg_ai_ondeath", "leg_banter_include", "leg_spawn_include" })
            File.WriteAllText(module.File_(script + ".nss"), "void main()\n{\n}\n");
        ConfigurationTests.Configure();
        return module;
    }

    /// <summary>A new Collection window, shown on its objectives page.</summary>
    static Collection Window()
    {
        LoadingForm.ShowLoadingScreen();
        var window = new Collection(0);
        // Moving to the objectives page must show no message.
        Assert.Empty(UI.Run(() => { window.Show(); UI.Click(window, "buttonQuestNext"); }));
        return window;
    }

    static DataGridView Grid(Collection window) { return UI.Get<DataGridView>(window, "dataGridObjectivesNPC1"); }

    /// <summary>Opens the dialog to add an objective or to edit the current row and hands it to work.</summary>
    static void Dialog(Collection window, bool add, QuestType kind, Action<Form> work)
    {
        // A Collection uses the window's own Add or Edit button, so the dialog gets whatever
        // arguments the window passes.
        Action open = () => UI.Click(window, add ? "buttonAddObjNPC1" : "buttonEditObjNPC1");
        if (kind != QuestType.Collection)
        {
            var vars = UI.Get<List<VarsList>>(window, "myVarsListNPC1");
            var items = UI.Get<List<GlobalPrints>>(window, "GlobalItems");
            // Other kinds build the dialog directly from the window's grid, variable list, quest
            // id and item list. The later checks on Row and Vars then read its results from the
            // window's own grid and list.
            open = () => new Quest_Objectives(add, Grid(window), ref vars, 1, UI.Get<string>(window, "sQuestID"), ref items, 0, 0, kind).ShowDialog();
        }
        // The opened flag proves the callback ran, meaning a dialog was really shown. Closing a
        // form still visible after work lets read-only callbacks end the modal dialog, and the
        // empty result means no message appeared.
        bool opened = false;
        var shown = UI.Run(open, DialogResult.OK, f =>
        {
            opened = true;
            work(f);
            if (f.Visible) f.Close();
        });
        Assert.True(opened);
        Assert.Empty(shown);
    }

    static string[] Row(Collection window, int i)
    {
        // Returns every cell as a string, keeping null cells as null so that empty cells compare
        // exactly.
        return Grid(window).Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? null : c.Value.ToString()).ToArray();
    }

    static List<string> Vars(Collection window)
    {
        // Formats each entry as objective, target, name=value and type, e.g. "1 c_wolf
        // LEG_QUEST_Action_=Kill String", the shape of the expected strings once the objective
        // number is prefixed.
        return UI.Get<List<VarsList>>(window, "myVarsListNPC1").Select(v => v.ObjectiveNumber + " " + v.Target + " " + v.VarName + "=" + v.VarValue + " " + v.VarType).ToList();
    }

    /// <summary>
    /// Splits at '=' at most once, so a value may itself hold '='; for example, "a=b=c" gives a and
    /// b=c.
    /// </summary>
    static IEnumerable<string[]> Pairs(string settings) { return settings.Split(';').Select(p => p.Split(new[] { '=' }, 2)); }

    static string Read(Form f, string name)
    {
        object control = UI.Get<object>(f, name);
        var combo = control as ComboBox;
        // Checkboxes read as True or False, a bound combo by its SelectedValue (the resref), an
        // unbound one by its selected item, and anything else by its Text.
        if (control is CheckBox) return ((CheckBox)control).Checked.ToString();
        if (combo != null) return Convert.ToString(combo.DataSource != null ? combo.SelectedValue : combo.SelectedItem);
        return ((Control)control).Text;
    }

    /// <summary>What the named controls show, as "name=value;…".</summary>
    static string Shown(Form f, string settings) { return string.Join(";", Pairs(settings).Select(p => p[0] + "=" + Read(f, p[0]))); }

    /// <summary>Types, ticks or picks each "name=value" (a bound picker by resref, a list by its text).</summary>
    static void Set(Form f, string settings)
    {
        foreach (string[] p in Pairs(settings))
        {
            object control = UI.Get<object>(f, p[0]);
            var combo = control as ComboBox;
            // A checkbox is ticked only for exactly True. An unbound list is picked by its text;
            // text not in the list gives index -1, an empty pick that the closing check then
            // reports.
            if (control is CheckBox) ((CheckBox)control).Checked = p[1] == "True";
            else if (combo != null && combo.DataSource != null) combo.SelectedValue = p[1];
            else if (combo != null) combo.SelectedIndex = combo.Items.IndexOf(p[1]);
            else ((Control)control).Text = p[1];
        }
        // Reading everything back must give the input unchanged, so a value the control rejects or
        // reformats fails here and not later.
        Assert.Equal(settings, Shown(f, settings));
    }

    /// <summary>
    /// Each case gives the kind to open with, the type button, the finish button, the type name the
    /// grid shows, the settings to enter, and the variables that must be among those written,
    /// without their objective number. The two Collection cases go through the window's button, and
    /// the rest go through a direct dialog. Flag values in the expected strings follow the chosen
    /// flag: Flag 2 gives 2, Flag 3 gives 4, Flag 4 gives 8 and Flag 5 gives 16.
    /// </summary>
    [Theory]
    [InlineData(QuestType.Collection, "SpeakToNPC", "buttonFinishSpeakToNPC", "SpeakToNPC",
        "textBoxObjectiveText=Tell the curator;checkBoxSpeakInactive=True;checkBoxSpeakHideSelf=False;checkBoxSpeakHideQty=True",
        "NPC2 LEG_QUEST_IsObjective_=1 Integer;NPC2 LEG_QUEST_ObjectiveFor_=1 Integer;NPC2 LEG_QUEST_OtherObjectivesDone_=1 Integer")]
    [InlineData(QuestType.Quest, "KillSomething", "buttonKillSomethingFinish", "KillSomething",
        "textBoxKillSomethingObjectiveText=Slay the wolf;comboBoxKill=c_wolf;textBoxKillQuantity=3;checkBoxKSInactive=True;checkBoxKSShowObj2=True;comboBoxKSSetFlag=Flag 4;textBoxKSAltNotice=A wolf falls;maskedTextBoxTimerKS=120;comboBoxKSSetFlagTFail=Flag 2",
        "c_wolf LEG_QUEST_Action_=Kill String;c_wolf LEG_QUEST_PCNeeds_=3 Integer;c_wolf LEG_QUEST_SE_MyFlag_=8 Integer;OBJQID LEG_INFO_TimerBarDuration_=120 Integer;c_wolf LEG_QUEST_TimerSEFail_=2 Integer")]
    [InlineData(QuestType.Quest, "LootPlace", "buttonLootPlaceFinish", "LootPlaceable",
        "textBoxLootPlaceOBJ=Search the altar;comboBoxLootPlacePlaceable=plc_altar;comboBoxLootPlaceItem=it_ruby;textBoxLootPlaceQuantity=2;checkBoxLAPHideSelf=True;checkBoxLAPNoInvCheck=True;textBoxLAPAltProgBar=Searching;comboBoxLAPSetFlag=Flag 3",
        "plc_altar LEG_QUEST_Action_=Searching String;plc_altar LEG_QUEST_Item_=it_ruby String;plc_altar LEG_QUEST_SE_MyFlag_=4 Integer")]
    [InlineData(QuestType.Quest, "LootCreature", "buttonLootCreatureFinish", "LootCreature",
        "textBoxLootCreatureOBJ=Take the bear's ruby;comboBoxLootCreatureCreature=c_bear;comboBoxLootCreatureItem=it_ruby;textBoxLootCreatureQuantity=1;textBoxDropChance=50;checkBoxLACPrime=True;checkBoxLACActObj3=True;maskedTextBoxTimerLAC=060",
        "c_bear LEG_QUEST_Action_=Drop String;c_bear LEG_QUEST_Item_=it_ruby String;c_bear LEG_QUEST_Chance_=50 Integer")]
    [InlineData(QuestType.Quest, "PutItem", "buttonPutItemFinish", "PutItem",
        "textBoxPutItemOBJ=Lay the ruby on the altar;comboBoxPutItemPlace=plc_altar;comboBoxPutItemItem=it_ruby;textBoxPutItemQuantity=1;comboBoxPutItemVFX=VFX_DUR_GLOW_RED;checkBoxPIIPPartyObj=True",
        "plc_altar LEG_QUEST_Action_=Placing String;plc_altar LEG_QUEST_PlaceEffect_=1 Integer;plc_altar LEG_QUEST_SE_PartyOBJ_=1 Integer")]
    [InlineData(QuestType.Quest, "DeliverItem", "buttonDeliverItemFinish", "DeliverItem",
        "textBoxDeliverItemOBJ=Bring it to the smith;comboBoxDeliverItemNPC=NPC 2;checkBoxDeliverItemOtherOBJ=True;checkBoxDeliverHideSelf=True",
        "NPC2 LEG_QUEST_IsObjective_=1 Integer;NPC2 LEG_QUEST_OtherObjectivesDone_=1 Integer")]
    [InlineData(QuestType.Quest, "DiscoverPlace", "buttonDiscoverPlaceFinish", "DiscoverPlace",
        "textBoxDiscoverPlaceOBJ=Find the cave;textBoxDiscoverPlaceText=Wolf Cave;checkBoxDiscoverPlaceTextOnly=True;comboBoxDIPSetFlag=Flag 5;checkBoxDIPHideNotice=True;textBoxDIPObjChange=Cave found",
        "leg_quest_1_1_1000 LEG_QUEST_Action_=Explore String;leg_quest_1_1_1000 LEG_QUEST_ForceName_=1 Integer;leg_quest_1_1_1000 LEG_QUEST_SE_MyFlag_=16 Integer")]
    [InlineData(QuestType.Quest, "DestroyPlace", "buttonDestroyPlaceFinish", "DestroyPlaceable",
        "textBoxDestroyPlaceOBJ=Smash the altar;comboBoxDestroyPlacePlace=plc_altar;textBoxDestroyPlaceQuantity=1;checkBoxDAPPartyObj=True;textBoxDAPAltNotice=Smashed",
        "plc_altar LEG_QUEST_Action_=Destroying String;plc_altar LEG_QUEST_AltMessage_=Smashed String")]
    [InlineData(QuestType.Quest, "ExaminePlace", "buttonExaminePlaceFinish", "ExaminePlaceable",
        "textBoxExaminePlaceOBJ=Read the altar;comboBoxExaminePlacePlace=plc_altar;textBoxExaminePlaceQuantity=1;textBoxExaminePlaceableExamineMessage=Old runes;checkBoxEAPHideSelfWhenDone=True",
        "plc_altar LEG_QUEST_Action_=Examining String;plc_altar LEG_QUEST_ExaminedMsg_=Old runes String")]
    [InlineData(QuestType.Collection, "ObtainItem", "buttonObtainItemFinish", "ObtainItem",
        "textBoxObtainItemOBJ=Find a ruby;comboBoxObtainItem=it_ruby;textBoxObtainItemQty=2",
        "it_ruby LEG_QUEST_PCNeeds_=2 Integer;it_ruby LEG_QUEST_NPCAdvance_=2 Integer;it_ruby LEG_QUEST_Starter_=1 Integer")]
    [InlineData(QuestType.Quest, "UseItemMob", "buttonUseItemMobFinish", "UseItemMob",
        "textBoxUseItemMobOBJ=Anoint the wolf;comboBoxUseItemMobCreature=c_wolf;comboBoxUseItemMobItem=it_ruby;textBoxUseItemMobQty=1;textBoxUseItemMobChance=75;checkBoxUIONCNoInvCheck=True",
        "c_wolf LEG_QUEST_Action_=Corpse String;c_wolf LEG_QUEST_Item_=it_ruby String;c_wolf LEG_QUEST_Chance_=75 Integer")]
    [InlineData(QuestType.Quest, "UseItemPlace", "buttonUseItemPlaceFinish", "UseItemPlace",
        "textBoxUseItemPlaceOBJ=Touch the altar with the ruby;comboBoxUseItemPlacePlaceable=plc_altar;comboBoxUseItemPlaceItem=it_ruby;textBoxUseItemPlaceQty=1;textBoxUseItemPlaceChance=60;checkBoxUIOPGIPrime=True",
        "plc_altar LEG_QUEST_Item_=it_ruby String;plc_altar LEG_QUEST_Chance_=60 Integer")]
    [InlineData(QuestType.Quest, "EscortNPC", "buttonEscortNPCFinish", "EscortNPC",
        "textBoxEscortNPCOBJ=Lead the merchant home;textBoxEscortNPCWaypoints=4;textBoxEscortNPCArrivalMessage=Home at last",
        "NPS LEG_AI_WalkRoute=escort_1000 String;NPS LEG_QUEST_EscortLastWP=4 Integer;NPS LEG_QUEST_EscortFinishMsg=Home at last String")]
    [InlineData(QuestType.Quest, "Eavesdrop", "buttonEavesdropFinish", "Eavesdrop",
        "textBoxEavesdropOBJ=Overhear the guards;textBoxEavesdropText=Guard talk;comboBoxEVSetFlag=Flag 2;checkBoxEVPartyObj=True;textBoxEVAltNotice=Heard",
        "leg_banter_1_1_1000 LEG_QUEST_SE_MyFlag_=2 Integer;leg_banter_1_1_1000 LEG_QUEST_SE_PartyOBJ_=1 Integer")]
    [InlineData(QuestType.Quest, "Fake", "buttonFinishFakeObjective", "FakeObjective",
        "textBoxFakeOBJ=Wait for nightfall;checkboxFakeInactive=True;checkboxFakeHideSelf=False", "")]
    public void FinishAddsTheRowEditShowsItAndSavingAgainGivesTheSameVariables(QuestType kind, string type, string finish, string rowType, string settings, string expected)
    {
        using (Module())
        using (var window = Window())
        {
            // Clicking the type button first shows that page; Set then checks every entry before
            // the finish button adds the row.
            Dialog(window, true, kind, f => { UI.Click(f, "button" + type); Set(f, settings); UI.Click(f, finish); });
            string[] row = Row(window, 0);
            var vars = Vars(window);
            // The expected variables get objective 1 prepended. The Fake case's empty string gives
            // no keys, so its subset checks hold with nothing to match.
            var key = expected.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(v => "1 " + v).ToList();
            // The first three cells are the number, the text from the first setting (each case
            // lists the objective text first) and the type name, which can differ from the button
            // name, e.g. LootPlace shown as LootPlaceable.
            Assert.Equal(new[] { "1", settings.Split(';')[0].Split('=')[1], rowType }, row.Take(3));
            // Assert.Subset takes the superset first, so every key must be among the variables
            // written; other variables may be written as well.
            Assert.Subset(new HashSet<string>(vars), new HashSet<string>(key));

            // Editing reopens on the current row and must show exactly the saved settings;
            // finishing unchanged must leave the row and the whole variable list equal.
            Dialog(window, false, kind, f => { Assert.Equal(settings, Shown(f, settings)); UI.Click(f, finish); });
            Assert.Equal(row, Row(window, 0));
            Assert.Equal(vars, Vars(window));

            // Deleting a second objective makes the window save the first one's variables again
            // from its row (ObjectiveSaves): the key ones, and none the dialog did not give. (It
            // leaves out the escort's LEG_AI_WalkRoute_1 and the delivery's empty flag.)
            Dialog(window, true, QuestType.Quest, f =>
            {
                // The second objective is always a Fake added as a Quest, so even for the
                // Collection cases, whose window offers no Fake type, there is a row that can be
                // deleted.
                UI.Click(f, "buttonFake");
                Set(f, "textBoxFakeOBJ=Filler");
                UI.Click(f, "buttonFinishFakeObjective");
            });
            // Row 1 is the filler, and selecting it makes the delete remove it and not the
            // objective under test.
            Grid(window).CurrentCell = Grid(window).Rows[1].Cells[0];
            UI.Click(window, "buttonDeleteObjNPC1");
            Assert.Equal(1, Grid(window).RowCount);
            // The rebuilt list must still hold every key and nothing the original list lacked,
            // though it may hold fewer entries than before.
            Assert.Subset(new HashSet<string>(Vars(window)), new HashSet<string>(key));
            Assert.Subset(new HashSet<string>(vars), new HashSet<string>(Vars(window)));
        }
    }

    [Theory]
    [InlineData("UseItemMob", "radioButtonUseItemCreatureItem", "comboBoxUseItemMobItem")]
    [InlineData("UseItemPlace", "radioButtonUseItemPlaceItem", "comboBoxUseItemPlaceItem")]
    public void TheUseItemPagesListTheItemsOfTheChosenScope(string type, string radio, string picker)
    {
        using (Module())
        using (var window = Window())
        {
            Dialog(window, true, QuestType.Quest, f =>
            {
                UI.Click(f, "button" + type);
                Func<string, string> list = scope =>
                {
                    // Checking a scope's radio button rebinds the picker, which is read back as a
                    // DataView of rows with a ResRef column and sorted so the order is fixed.
                    UI.Get<RadioButton>(f, radio + scope).Checked = true;
                    var view = (DataView)UI.Get<ComboBox>(f, picker).DataSource;
                    return string.Join(" ", view.Cast<DataRowView>().Select(r => r["ResRef"]).OrderBy(r => r));
                };
                // The module holds only it_ruby and the campaign none, so All is the module's item
                // plus the four global ones.
                Assert.Equal("it_ruby", list("Module"));
                Assert.Equal("", list("Campaign"));
                Assert.Equal("it_gold_ring it_healpot it_longsword it_rusty_key", list("Global"));
                Assert.Equal("it_gold_ring it_healpot it_longsword it_ruby it_rusty_key", list("All"));
            });
        }
    }

    /// <summary>
    /// Quest and Deed enable all fifteen types and a lore book seven, while a collection enables
    /// only the two types its window opens itself in the first theory.
    /// </summary>
    [Theory]
    [InlineData(QuestType.Quest, "SpeakToNPC KillSomething LootPlace LootCreature PutItem DeliverItem DiscoverPlace DestroyPlace ExaminePlace ObtainItem UseItemMob UseItemPlace EscortNPC Eavesdrop Fake")]
    [InlineData(QuestType.Deed, "SpeakToNPC KillSomething LootPlace LootCreature PutItem DeliverItem DiscoverPlace DestroyPlace ExaminePlace ObtainItem UseItemMob UseItemPlace EscortNPC Eavesdrop Fake")]
    [InlineData(QuestType.LoreBook, "KillSomething LootPlace LootCreature PutItem DiscoverPlace DestroyPlace ExaminePlace")]
    [InlineData(QuestType.Collection, "SpeakToNPC ObtainItem")]
    public void EachQuestKindOffersItsObjectiveTypes(QuestType kind, string offered)
    {
        using (Module())
        using (var window = Window())
        {
            string enabled = null;
            // The callback only reads which type buttons are enabled, in Types order; Dialog
            // closes the still-open form afterwards.
            Dialog(window, true, kind, f => enabled = string.Join(" ", Types.Where(t => UI.Get<Button>(f, "button" + t).Enabled)));
            Assert.Equal(offered, enabled);
        }
    }
}
