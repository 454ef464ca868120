/*
 * Drives the Collection editor end to end and checks what it writes to the quest tables and to
 * blueprint variables. Each scenario fills the pages of a Collection form through Open. Objective
 * dialogs that open during that work are answered by callbacks such as ObtainItem, often taken
 * from a queue in the order the dialogs appear. After each save the test reads rows back with
 * TestModule.Column and LEG_QUEST variables with Var. It then reopens the saved id to check
 * loading, editing, objective deletion, and refusal of a collection that has no collector or a
 * repeated title.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using Xunit;

public class CollectionTests
{
    /// <summary>
    /// Builds on DeedTests.Module and writes an empty-bodied .nss file for each of the three master
    /// scripts into the path File_ gives, so those scripts exist before any collection is saved.
    /// </summary>
    static TestModule Module()
    {
        var module = DeedTests.Module();
        foreach (string script in new[] { "leg_all_masterperception", "leg_all_masterheartbeat", "leg_all_masterspawn" })
            File.WriteAllText(module.File_(script + ".nss"), "void main()\n{\n}\n");
        return module;
    }

    /// <summary>
    /// Shows the loading screen, then runs the form's work inside UI.Run. The returned list is what
    /// the tests compare against message texts: empty after a clean save, one entry such as "No
    /// Collector: ..." when the form refuses.
    /// </summary>
    internal static List<string> Open(Form form, System.Action<Form> work, System.Action<Form> onDialog = null)
    {
        LoadingForm.ShowLoadingScreen();
        return UI.Run(() => { form.Show(); work(form); }, DialogResult.OK, onDialog);
    }

    /// <summary>Fills the Obtain an Item page of the objective dialog: a new item, or one from the list.</summary>
    internal static System.Action<Form> ObtainItem(string journal, string newItem = null, string existing = null)
    {
        // The main-menu check lets one filler serve both cases: a new objective opens on the menu
        // and needs buttonObtainItem, while an edit opens straight on the Obtain page. With
        // neither newItem nor existing given, the item stays as loaded, which is how an edit
        // changes only the text.
        return d =>
        {
            if (UI.Get<Panel>(d, "panelMainMenu").Visible) UI.Click(d, "buttonObtainItem");
            UI.Get<Control>(d, "textBoxObtainItemOBJ").Text = journal;
            UI.Get<Control>(d, "textBoxObtainItemQty").Text = "1";
            if (newItem != null)
            {
                UI.Click(d, "buttonObtainItemNew");
                UI.Get<Control>(d, "textBoxObtainItem").Text = newItem;
            }
            else if (existing != null)
            {
                UI.Click(d, "buttonObtainItemUseExisting");
                var combo = UI.Get<ComboBox>(d, "comboBoxObtainItem");
                // FindString returns -1 when no entry starts with the text, which clears the
                // selection instead of throwing.
                combo.SelectedIndex = combo.FindString(existing);
            }
            UI.Click(d, "buttonObtainItemFinish");
        };
    }

    static string Var(NWN2ObjectType type, string resref, string name)
    {
        // Returns the named variable of the blueprint with this type and resref. Tests assert null
        // when the variable is absent.
        return DeedTests.Var(DeedTests.Blueprint<INWN2Blueprint>(type, resref), name);
    }

    static List<string> Objectives(string id)
    {
        // Gives one pipe-joined row per NPC of the quest, ordered by QuestNPC so NPC 1 comes
        // before NPC 2. The id is concatenated straight into the SQL.
        return TestModule.Column("SELECT CONCAT_WS('|', QuestNPC, NPCTag, Objective1_Text, Objective2_Text, questtype) FROM leg_quest_mainquests WHERE QuestID = '" + id + "' ORDER BY QuestNPC");
    }

    [Fact]
    public void NewCollectionIsSavedLoadedEditedAndTrimmed()
    {
        using (var module = Module())
        {
            // The dialog callback dequeues one filler per objective dialog, so the two
            // buttonAddObjNPC1 clicks get the moon stone first and the ruby second.
            var onDialog = new Queue<System.Action<Form>>(new[] { ObtainItem("Find the moon stone", newItem: "Moon Stone"), ObtainItem("Find a ruby", existing: "Ruby") });
            // Collection(0) starts a new collection; the first one saved here gets QuestID 1000,
            // as the later queries show.
            Assert.Empty(Open(new Collection(0), c =>
            {
                UI.Get<Control>(c, "textBoxQuestName").Text = "Gems";
                UI.Get<Control>(c, "textBoxXPReward").Text = "200";
                UI.Get<Control>(c, "textBoxGoldReward").Text = "50";
                UI.Get<Control>(c, "textBoxLevel").Text = "2";
                UI.Click(c, "buttonQuestNext");
                UI.Get<Control>(c, "textBoxOfferTextNPC1").Text = "Bring me gems";
                UI.Click(c, "buttonAddObjNPC1");
                UI.Click(c, "buttonAddObjNPC1");
                UI.Click(c, "buttonNextPG2");
                UI.Click(c, "buttonNameNPC2New");
                UI.Get<Control>(c, "textBoxNameNPC2").Text = "Gem Collector";
                UI.Get<Control>(c, "textBoxFinishTextNPC2").Text = "Thank you";
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardItem1New");
                UI.Get<Control>(c, "textBoxQuestRewardItem1").Text = "Gem Pouch";
                UI.Get<Control>(c, "textBoxQuestRewardQty1").Text = "1";
                UI.Click(c, "buttonQuestRewardsFinish");
            }, d => onDialog.Dequeue()(d)));

            // NPC 1 is stored with tag adiscovery although no name was typed for it. The last
            // column, questtype, is 3 for a collection.
            Assert.Equal(new[] { "1|adiscovery|Find the moon stone|Find a ruby|3", "2|gemcollector|||3" }, Objectives("1000"));
            // Each collected item becomes a TAKEITEM row and the reward item a GIVEITEM row.
            // Sorting by Action then Parameter1 fixes the order for comparison.
            Assert.Equal(new[] { "GIVEGOLD|50", "GIVEITEM|gempouch", "GIVEXP|200", "TAKEITEM|it_ruby", "TAKEITEM|moonstone" }, TestModule.Column("SELECT CONCAT_WS('|', Action, Parameter1) FROM leg_quest_questrewards WHERE QuestID = '1000' ORDER BY Action, Parameter1"));
            // Only the newly created collector gets the {Quest} suffix on its name.
            Assert.Equal(new[] { "A Discovery", "Gem Collector {Quest}" }, TestModule.Column("SELECT NPCName FROM leg_quest_questnpcs ORDER BY NPCName"));
            Assert.Equal("1000", Var(NWN2ObjectType.Item, "moonstone", "LEG_QUEST_QuestID_1"));
            Assert.Equal("1000", Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_QuestID_1"));
            Assert.Equal("1000", Var(NWN2ObjectType.Creature, "gemcollector", "LEG_QUEST_QuestID_1"));
            // Saving sets the collector's OnDeath script to leg_all_masterdeath.
            Assert.Equal("leg_all_masterdeath", DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "gemcollector").OnDeath.ToString());

            // Loaded again: edit the first objective's text, delete the second.
            Assert.Empty(Open(new Collection(1000), c =>
            {
                Assert.Equal("Gems", UI.Get<Control>(c, "textBoxQuestName").Text);
                Assert.Equal("Gem Collector {Quest}", UI.Get<Control>(c, "comboBoxNameNPC2").Text);
                var grid = UI.Get<DataGridView>(c, "dataGridObjectivesNPC1");
                // Cell 1 of each grid row holds the objective text, in the order the objectives
                // were added.
                Assert.Equal(new[] { "Find the moon stone", "Find a ruby" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
                UI.Click(c, "buttonQuestNext");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                UI.Click(c, "buttonEditObjNPC1");
                // Moving the current cell to row 1 before Delete makes the ruby objective the one
                // removed.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                UI.Click(c, "buttonDeleteObjNPC1");
                UI.Click(c, "buttonNextPG2");
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardsFinish");
            }, d =>
            {
                // The edit dialog opens already holding the saved text, which proves the objective
                // was loaded into it.
                Assert.Equal("Find the moon stone", UI.Get<Control>(d, "textBoxObtainItemOBJ").Text);
                ObtainItem("Find the pale moon stone")(d);
            }));
            Assert.Equal(new[] { "1|adiscovery|Find the pale moon stone||3", "2|gemcollector|||3" }, Objectives("1000"));
            // Deleting the ruby objective removes the item's QuestID variable, while the moon
            // stone keeps its own.
            Assert.Null(Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_QuestID_1"));
            Assert.Equal("1000", Var(NWN2ObjectType.Item, "moonstone", "LEG_QUEST_QuestID_1"));

            // A second collection, without XP, with two objectives on the ruby: refused without a
            // collector, then saved once with an existing creature as its collector, opened again
            // and saved after its first objective is edited; then one that repeats a title, which
            // is refused.
            onDialog = new Queue<System.Action<Form>>(new[] { ObtainItem("Find a ruby", existing: "Ruby"), ObtainItem("Find another ruby", existing: "Ruby") });
            // Exactly one message is expected. The first Finish, with no NPC 2, is refused; after
            // going back and choosing Cave Bear, the second Finish saves with no further message.
            Assert.Equal(new[] { "No Collector: You must have 1 NPC to act as a collector." }, Open(new Collection(0), c =>
            {
                UI.Get<Control>(c, "textBoxQuestName").Text = "Pelts";
                UI.Click(c, "buttonQuestNext");
                UI.Click(c, "buttonAddObjNPC1");
                UI.Click(c, "buttonAddObjNPC1");
                UI.Click(c, "buttonNextPG2");
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardsFinish");
                UI.Click(c, "buttonQuestRewardsPrevious");
                UI.Click(c, "buttonNameNPC2UseExisting");
                var combo = UI.Get<ComboBox>(c, "comboBoxNameNPC2");
                combo.SelectedIndex = combo.Items.IndexOf("Cave Bear");
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardsFinish");
            }, d => onDialog.Dequeue()(d)));
            Assert.Equal(new[] { "1|adiscovery|Find a ruby|Find another ruby|3", "2|c_bear|||3" }, Objectives("1001"));
            Assert.Equal("1001", Var(NWN2ObjectType.Creature, "c_bear", "LEG_QUEST_QuestID_1"));
            // Both objectives use the ruby, so its quest count is 2, one slot per objective.
            Assert.Equal("2", Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_TotalQuests"));
            Assert.Empty(Open(new Collection(1001), c =>
            {
                var grid = UI.Get<DataGridView>(c, "dataGridObjectivesNPC1");
                // The XP box loads empty because no XP was entered, and the existing creature
                // shows with the {Quest} suffix.
                Assert.Equal("Pelts||Find a ruby|Cave Bear {Quest}", UI.Get<Control>(c, "textBoxQuestName").Text + "|" + UI.Get<Control>(c, "textBoxXPReward").Text + "|" + grid.Rows[0].Cells[1].Value + "|" + UI.Get<Control>(c, "comboBoxNameNPC2").Text);
                UI.Click(c, "buttonQuestNext");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                UI.Click(c, "buttonEditObjNPC1");
                UI.Click(c, "buttonNextPG2");
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardsFinish");
            }, ObtainItem("Find the red ruby")));
            Assert.Equal(new[] { "1|adiscovery|Find the red ruby|Find another ruby|3", "2|c_bear|||3" }, Objectives("1001"));
            // After the edit the ruby still holds quest 1001 in slots 1 and 2 with a count of 2,
            // so re-saving did not add slots.
            Assert.Equal("1001|1001|2", Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_QuestID_1") + "|" + Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_QuestID_2") + "|" + Var(NWN2ObjectType.Item, "it_ruby", "LEG_QUEST_TotalQuests"));

            var shown = Open(new Collection(0), c =>
            {
                UI.Get<Control>(c, "textBoxQuestName").Text = "Pelts";
                UI.Click(c, "buttonQuestNext");
                UI.Click(c, "buttonNextPG2");
                UI.Click(c, "buttonNextPG3");
                UI.Click(c, "buttonQuestRewardsFinish");
            });
            Assert.Equal(new[] { "Quest Exists: A Collection with this title already exists.  Each quest must have a unique title." }, shown);
            // Only QuestIDs 1000 and 1001 exist, so the refused duplicate title wrote no rows.
            Assert.Equal(2, TestModule.Column("SELECT DISTINCT QuestID FROM leg_quest_mainquests").Count);
        }
    }
}
