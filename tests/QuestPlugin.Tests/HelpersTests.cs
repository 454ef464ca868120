/*
 * Calls the leg_common helpers directly against small modules described as text. It covers
 * blueprint variables and numbered quest slots, blueprint search by scope, unique resref creation,
 * pick lists built from 2DA tables and blueprints, blueprint creation under the quest settings,
 * and quest fields read from the database. Guard describes a creature with three quest slots and
 * an item with one. Most tests open a TestModule without a database, and only the last one
 * configures the quest tables. WriteQuestSettings rewrites leg_quest.ini between helper calls to
 * switch the settings for new and existing blueprints. Expected counts and values are read from
 * the same 2DA tables the helpers use, so the checks follow whatever rows those tables hold.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using leg_common;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.IO.TwoDA;
using Xunit;

/// <summary>
/// The leg_common helpers the forms call: blueprint variables and quest slots, blueprint search
/// and creation, pick lists, quest fields from the database.
/// </summary>
public class HelpersTests
{
    /// <summary>
    /// Slot n of a blueprint is the set of variables ending in _n. The creature has quest 1000 in
    /// slot 1, quest 1001 in slot 2 with extra repeat, flag, timer, event and walk-route variables,
    /// and quest 1002 in slot 3, with TotalQuests at 3. The item has one slot plus an unrelated
    /// Weight variable.
    /// </summary>
    private const string Guard =
        "BLUEPRINT Creature c_guard\nTag=c_guard\nFirstName=Gate\nLastName=Warden\n" +
        "VAR LEG_QUEST_TotalQuests Integer 3\n" +
        "VAR LEG_QUEST_QuestID_1 String 1000\nVAR LEG_QUEST_NPCID_1 Integer 1\n" +
        "VAR LEG_QUEST_QuestID_2 String 1001\nVAR LEG_QUEST_NPCID_2 Integer 2\nVAR LEG_QUEST_Repeats_2 Integer 5\n" +
        "VAR LEG_QUEST_SE_MyFlag_2 Integer 7\nVAR LEG_INFO_TimerBarDuration_2 Integer 30\n" +
        "VAR LEG_QUEST_SE_MyEvent_2 String Death\nVAR LEG_AI_WalkRoute_2 String escort_1001\n" +
        "VAR LEG_QUEST_QuestID_3 String 1002\n" +
        "BLUEPRINT Item it_key\nTag=it_key\nLocalizedName=Old Key\nIcon=it_key_01\nClassification=Keys\n" +
        "VAR LEG_QUEST_TotalQuests Integer 1\nVAR LEG_QUEST_QuestID_1 String 1000\nVAR Weight Integer 2\n";

    private static NWN2CreatureBlueprint ModuleCreature(string resref)
    {
        // With the flags false, true, false the search is expected to find module blueprints only,
        // not entries from the global creature table.
        return BlueprintSearch.FindCreatureBlueprintByResRef(resref, false, true, false);
    }

    [Fact]
    public void VariablesAndQuestSlots()
    {
        using (new TestModule(false, Guard))
        {
            // The resref is given in upper case and still finds c_guard, so the lookup ignores
            // case.
            NWN2CreatureBlueprint guard = ModuleCreature("C_GUARD");
            Assert.NotNull(guard);
            Assert.Equal("1001", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_2", "String", "NPC"));
            // An absent variable, or a null blueprint, reads as an empty string rather than null.
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_9", "String", "NPC"));
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(null, "LEG_QUEST_TotalQuests", "Integer", "NPC"));
            // Updating a variable the blueprint does not have yet creates it, as the read-back
            // shows.
            BlueprintVars.UpdateBluePrintVariable(guard, "LEG_QUEST_LevelReq_2", "Integer", "4", "NPC");
            Assert.Equal("4", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_LevelReq_2", "Integer", "NPC"));

            Assert.Equal(2, Quests.GetCreatureQuestPosition(guard, "1001"));
            // A quest not on the blueprint gets the next free position, which is 4 when
            // TotalQuests is 3; a null blueprint gives 0.
            Assert.Equal(4, Quests.GetCreatureQuestPosition(guard, "1234"));
            Assert.Equal(0, Quests.GetCreatureQuestPosition(null, "1001"));
            // The item helper reports slot 1 for quest 1000 on it_key.
            Assert.Equal(1, Quests.GetItemQuestPosition(BlueprintSearch.FindItemBlueprintByResRef("it_key", true, true, true), "1000"));

            // Partial removal: the slot stays the quest's, its other variables go.
            Quests.RemoveBluePrintQuestVars("c_guard", BluePrintType.Creature, "1001", true, "", false);
            Assert.Equal("1001", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_2", "String", "NPC"));
            // With the last argument false, slot 2's integer variables go, LevelReq_2 added above
            // included, while its string event and walk route variables stay and slot 1 is
            // untouched.
            foreach (string gone in new[] { "LEG_QUEST_NPCID_2", "LEG_QUEST_Repeats_2", "LEG_QUEST_SE_MyFlag_2", "LEG_INFO_TimerBarDuration_2", "LEG_QUEST_LevelReq_2" })
                Assert.Equal("", BlueprintVars.GetBluePrintVariable(guard, gone, "Integer", "NPC"));
            Assert.Equal("Death", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_SE_MyEvent_2", "String", "NPC"));
            Assert.Equal("escort_1001", BlueprintVars.GetBluePrintVariable(guard, "LEG_AI_WalkRoute_2", "String", "NPC"));
            Assert.Equal("1", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_NPCID_1", "Integer", "NPC"));
            // Because the quest id stays, slot 2 is still this quest's position.
            Assert.Equal(2, Quests.GetCreatureQuestPosition(guard, "1001"));

            // Full removal of a middle slot: no renumbering, the count stays.
            Quests.RemoveBluePrintQuestVars("c_guard", BluePrintType.Creature, "1001", true, "", true);
            // The gap in slot 2 is not closed: quest 1002 stays in slot 3 and the count stays at
            // 3.
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_2", "String", "NPC"));
            Assert.Equal("1002", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_3", "String", "NPC"));
            Assert.Equal("3", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_TotalQuests", "Integer", "NPC"));

            // The new holder named by tag is this blueprint: nothing is removed.
            Quests.RemoveBluePrintQuestVars("c_guard", BluePrintType.Creature, "1002", true, "c_guard", true);
            Assert.Equal("1002", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_QuestID_3", "String", "NPC"));

            // Removing the last slot drops the empty slots at the end from the count.
            Quests.RemoveBluePrintQuestVars("c_guard", BluePrintType.Creature, "1002", true, "c_other", true);
            // Slot 3 is cleared and slot 2 is already empty, so the count drops past both, from 3
            // to 1.
            Assert.Equal("1", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_TotalQuests", "Integer", "NPC"));
            Quests.RemoveBluePrintQuestVars("c_guard", BluePrintType.Creature, "1000", true, "", true);
            // Clearing the only remaining slot removes TotalQuests itself together with slot 1's
            // variables.
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_TotalQuests", "Integer", "NPC"));
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(guard, "LEG_QUEST_NPCID_1", "Integer", "NPC"));
            // A blueprint with no slots left offers position 1 for the next quest.
            Assert.Equal(1, Quests.GetCreatureQuestPosition(guard, "1000"));
        }
    }

    [Fact]
    public void SearchByScopeAndUniqueResRefs()
    {
        // townguard is added as a module creature so that a name reducing to townguard clashes for
        // creatures but not for items.
        using (new TestModule(false, Guard + "BLUEPRINT Creature townguard\nFirstName=Town\n"))
        {
            TwoDAFile globals = TwoDAManager.Instance.Get("blueprints_creature");
            // Row 0 of the creature blueprint table gives a resref that exists only among the
            // global blueprints.
            string globalResRef = globals.GetValue("ResRef", 0);
            Assert.NotNull(BlueprintSearch.FindCreatureBlueprintByResRef(globalResRef, true, false, false));
            // The global resref is not found when only the other two scopes are searched, and the
            // module's c_guard is not found among the globals.
            Assert.Null(BlueprintSearch.FindCreatureBlueprintByResRef(globalResRef, false, true, true));
            Assert.Null(BlueprintSearch.FindCreatureBlueprintByResRef("c_guard", true, false, false));
            // A resref of another blueprint type, or an empty resref, finds nothing.
            Assert.Null(BlueprintSearch.FindItemBlueprintByResRef("c_guard", true, true, true));
            Assert.Null(BlueprintSearch.FindPlaceableBlueprintByResRef("", true, true, true));
            Assert.Null(BlueprintSearch.FindTriggerBlueprintByResRef("c_guard", true, true, true));

            // The name is lower-cased with spaces, quotes and '!' dropped. Creatures already hold
            // townguard, so a 1 is appended there, while items have no clash.
            Assert.Equal("townguard1", NWNStrings.GetUniqueResRef("Town Guard", BluePrintType.Creature));
            Assert.Equal("townguard", NWNStrings.GetUniqueResRef("Town Guard", BluePrintType.Item));
            Assert.Equal("oldkey", NWNStrings.GetUniqueResRef("Old 'Key'!", BluePrintType.Item));
            // A name with nothing left falls back to the type name, placeable here, and a
            // 40-letter name is cut to 32 characters.
            Assert.Equal("placeable", NWNStrings.GetUniqueResRef("!!", BluePrintType.Placeable));
            Assert.Equal(32, NWNStrings.GetUniqueResRef(new string('a', 40), BluePrintType.Trigger).Length);
        }
    }

    [Fact]
    public void TwoDAPickLists()
    {
        using (new TestModule(false))
        {
            TwoDAFile classes = TwoDAManager.Instance.Get("classes");
            TwoDAFile visual = TwoDAManager.Instance.Get("visualeffects");
            TwoDAFile sef = TwoDAManager.Instance.Get("sj_sef_browser");
            int last = classes.RowCount - 1;
            string lastLabel = classes.GetValue("LABEL", last);

            var combo = new ComboBox();
            // There is one entry per LABEL row, and the returned list keeps row order, so a list
            // index equals a 2DA row number.
            List<string> list = ComboBoxes.Populate2DAComboBox(combo, "classes", "LABEL");
            Assert.Equal(classes.RowCount, list.Count);
            Assert.Equal(classes.RowCount, combo.Items.Count);
            // The list-first overload returns the row as an int or -1, and the label-first
            // overload returns it as a string or an empty string.
            Assert.Equal(last, ComboBoxes.Get2DARowFromArray(list, lastLabel));
            Assert.Equal(last.ToString(), ComboBoxes.Get2DARowFromArray(lastLabel, list));
            Assert.Equal(-1, ComboBoxes.Get2DARowFromArray(list, "no such class"));
            Assert.Equal("", ComboBoxes.Get2DARowFromArray("no such class", list));
            // Get2DARow gives an empty string for a row past the end or an unknown table, and
            // Get2DARowIndex gives one for a label that is not present.
            Assert.Equal(lastLabel, ComboBoxes.Get2DARow("classes", "LABEL", last));
            Assert.Equal("", ComboBoxes.Get2DARow("classes", "LABEL", classes.RowCount));
            Assert.Equal("", ComboBoxes.Get2DARow("no_such_table", "LABEL", 0));
            Assert.Equal(last.ToString(), ComboBoxes.Get2DARowIndex("classes", "LABEL", lastLabel));
            Assert.Equal("", ComboBoxes.Get2DARowIndex("classes", "LABEL", "no such class"));

            // Effects: visualeffects rows, then sj_sef_browser rows numbered after them.
            var effects = new ComboBox();
            List<string> vfx = ComboBoxes.Populate2DAComboBox(effects, "visualeffects", "LABEL");
            // AddTo2DAComboBox appends sj_sef_browser after visualeffects, so sef row 1 sits at
            // visual.RowCount + 1; with 100 visual effect rows that index would be 101.
            vfx = ComboBoxes.AddTo2DAComboBox(effects, "sj_sef_browser", vfx);
            Assert.Equal(visual.RowCount + sef.RowCount, vfx.Count);
            Assert.Equal(visual.RowCount + sef.RowCount, effects.Items.Count);
            Assert.Equal(visual.RowCount + 1, ComboBoxes.Get2DARowFromArray(vfx, sef.GetValue("NAME", 1)));

            // Populating again replaces the entries.
            ComboBoxes.Populate2DAComboBox(combo, "classes", "LABEL");
            Assert.Equal(classes.RowCount, combo.Items.Count);

            var names = new List<string> { "Gate Warden", "Wolf" };
            var resrefs = new List<string> { "c_guard", "c_wolf" };
            // The two lists run in parallel: the name's index in the first picks the value from
            // the second, and an absent name gives an empty string.
            Assert.Equal("c_wolf", ComboBoxes.GetValueFromList(names, resrefs, "Wolf"));
            Assert.Equal("", ComboBoxes.GetValueFromList(names, resrefs, "Bear"));
        }
    }

    [Fact]
    public void BlueprintPickLists()
    {
        using (new TestModule(false, Guard))
        {
            TwoDAFile items = TwoDAManager.Instance.Get("blueprints_item");
            TwoDAFile creatures = TwoDAManager.Instance.Get("blueprints_creature");

            // With every source on, the view is expected to hold each blueprints_item row plus the
            // two given entries, with it_key showing the given name, Rusty Key.
            DataView all = ComboBoxes.PopulateItemDataView(true, true, true, true,
                new List<GlobalPrints> { new GlobalPrints { ResRef = "it_letter", Name = "Sealed Letter" }, new GlobalPrints { ResRef = "it_key", Name = "Rusty Key" } });
            Assert.Equal(new[] { "ResRef", "Name" }, all.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(items.RowCount + 2, all.Count);
            // ToDictionary throws on a repeated resref, so building it also checks that no resref
            // appears twice.
            var byResRef = all.Cast<DataRowView>().ToDictionary(r => (string)r["ResRef"], r => (string)r["Name"]);
            Assert.Equal("Rusty Key", byResRef["it_key"]);
            Assert.Equal("Sealed Letter", byResRef["it_letter"]);
            Assert.Equal(items.GetValue("Name", 0), byResRef[items.GetValue("ResRef", 0)]);
            var sorted = all.Cast<DataRowView>().Select(r => (string)r["Name"]).ToList();
            // Rows must already be sorted by name, ignoring case under the current culture.
            Assert.Equal(sorted.OrderBy(n => n, System.StringComparer.CurrentCultureIgnoreCase).ToList(), sorted);

            // With only the second flag on, the view holds just the module's item, Old Key.
            DataView module = ComboBoxes.PopulateItemDataView(false, true, false, false, null);
            Assert.Equal(new[] { "Old Key" }, module.Cast<DataRowView>().Select(r => (string)r["Name"]));

            // The module creature is listed by its full name, Gate Warden.
            DataView people = ComboBoxes.PopulateCreatureDataView(false, true, true);
            Assert.Equal(new[] { "Gate Warden" }, people.Cast<DataRowView>().Select(r => (string)r["Name"]));
            // With only the first flag on, there is one view row per row of the global creature
            // table.
            Assert.Equal(creatures.RowCount, ComboBoxes.PopulateCreatureDataView(true, false, false).Count);
            Assert.Equal(TwoDAManager.Instance.Get("blueprints_placeable").RowCount, ComboBoxes.PopulatePlaceableDataView(true, true, true).Count);
        }
    }

    private static void WriteQuestSettings(TestModule module, bool idOnNew, bool organizeNew, bool organizeExisting, bool idOnExisting)
    {
        // Booleans are written as TRUE or FALSE.
        System.Func<bool, string> b = v => v ? "TRUE" : "FALSE";
        // The file is replaced on each call, so the next helper call sees the new values. The IDON
        // keys decide whether {Quest} is added to names and the ORGANIZE keys whether the
        // classification is set, each for new and for existing blueprints.
        File.WriteAllLines(module.File_("leg_quest.ini"), new[]
        {
            "VERSION=1.7", "PREFIX=leg_quest", "MAXQUESTS=15", "DEEDSHOUTS=TRUE", "ICONS=TRUE", "JOURNALOVERRIDE=FALSE",
            "LEG_QUEST_IDON=" + b(idOnNew), "LEG_QUEST_ORGANIZE=" + b(organizeNew),
            "LEG_QUEST_ORGANIZEEXISTING=" + b(organizeExisting), "LEG_QUEST_IDONEXISTING=" + b(idOnExisting)
        });
    }

    [Fact]
    public void CreateAndTakeOverBlueprints()
    {
        using (var module = new TestModule(false, Guard))
        {
            // New blueprints get {Quest} and are filed under the quest, while existing ones are
            // filed but keep their names.
            WriteQuestSettings(module, true, true, true, false);
            var moduleItems = NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(NWN2ObjectType.Item);
            int before = moduleItems.Count;

            NWN2CreatureBlueprint collector = CreateBlueprint.CreateCreature("Old Collector", "oldcollector", 1, "Collectors", true, "Rats", "Quest");
            Assert.Same(collector, ModuleCreature("oldcollector"));
            Assert.Equal("oldcollector", collector.Tag);
            // The last argument is appended to the name in braces after a space, and the
            // classification joins the category and the quest name with '|'.
            Assert.Equal("Old Collector {Quest}", collector.FirstName.ToString());
            Assert.Equal("Collectors|Rats", collector.Classification);
            Assert.Equal(1, collector.Appearance);
            // Creating a creature whose resref already exists returns that same blueprint, and its
            // name does not get {Quest} a second time.
            Assert.Same(collector, CreateBlueprint.CreateCreature("Old Collector", "oldcollector", 1, "Collectors", true, "Rats", "Quest"));
            Assert.Equal("Old Collector {Quest}", collector.FirstName.ToString());

            NWN2ItemBlueprint coin = CreateBlueprint.CreateItem("Old Coin", "oldcoin", 24, "Collection Items", false, "Rats", "Quest");
            // The module gains exactly one item blueprint.
            Assert.Equal(before + 1, moduleItems.Count);
            Assert.Equal("Old Coin {Quest}", coin.LocalizedName.ToString());
            Assert.Equal(24, coin.BaseItem);

            TwoDAFile items = TwoDAManager.Instance.Get("blueprints_item");
            string original = items.GetValue("ResRef", 0);
            NWN2ItemBlueprint copy = CreateBlueprint.CreateItemCopy(original, "Collection Items", "Rats", "Quest");
            // A copy takes the source resref plus the first free digit, 0 and then 1, and keeps
            // the source's icon; an unknown source gives null.
            Assert.Equal(original + "0", copy.ResourceName.ToString());
            Assert.Equal(items.GetValue("Icon", 0), copy.Icon);
            Assert.Same(copy, BlueprintSearch.FindItemBlueprintByResRef(original + "0", false, true, false));
            Assert.Equal(original + "1", CreateBlueprint.CreateItemCopy(original, "Collection Items", "Rats", "Quest").ResourceName.ToString());
            Assert.Null(CreateBlueprint.CreateItemCopy("no_such_item", "Collection Items", "Rats", "Quest"));

            // Existing blueprints follow the EXISTING settings: filed under the quest, name kept;
            // the quest variables of another quest are not copied.
            NWN2ItemBlueprint key = BlueprintSearch.FindItemBlueprintByResRef("it_key", true, true, true);
            CreateBlueprint.UseExistingItem(key, false, "Collection Items", "Rats", "Quest");
            Assert.Equal("Collection Items|Rats", key.Classification);
            Assert.Equal("Old Key", key.LocalizedName.ToString());
            NWN2ItemBlueprint keyCopy = CreateBlueprint.CreateItemCopy("it_key", "Collection Items", "Rats", "Quest");
            // The copy's TotalQuests reads empty, while Weight keeps its value of 2.
            Assert.Equal("", BlueprintVars.GetBluePrintVariable(keyCopy, "LEG_QUEST_TotalQuests", "Integer", "Item"));
            Assert.Equal("2", BlueprintVars.GetBluePrintVariable(keyCopy, "Weight", "Integer", "Item"));

            // With the settings reversed, only existing blueprints get {Quest} and nothing is
            // filed.
            WriteQuestSettings(module, false, false, false, true);
            Quests.UpdateItemClassificationAndName(key, "Quest Rewards", "Rats");
            // Organizing is now off, so the classification keeps its earlier value while the name
            // gains {Quest}.
            Assert.Equal("Collection Items|Rats", key.Classification);
            Assert.Equal("Old Key {Quest}", key.LocalizedName.ToString());

            NWN2CreatureBlueprint guard = ModuleCreature("c_guard");
            // The tag is changed first, so the check shows that taking the creature over resets
            // its tag to the resref.
            guard.Tag = "gate";
            CreateBlueprint.UseExistingCreature(guard, true, "Quest NPC", "Rats", "Quest");
            Assert.Equal("c_guard", guard.Tag);
            // For this creature the {Quest} mark lands on LastName, giving Warden {Quest}.
            Assert.Equal("Warden {Quest}", guard.LastName.ToString());
        }
    }

    [Fact]
    public void QuestFieldsFromTheDatabase()
    {
        using (new TestModule())
        {
            ConfigurationTests.Configure();
            // The two rows share quest 1000, one per quest NPC, and the doubled quote stores an
            // apostrophe in the title.
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, QuestNPC, NPCTag, Title) VALUES ('1000', '1', 'c_guard', 'The Warden''s Key'), ('1000', '2', 'c_wolf', 'The Warden''s Key')");

            Assert.Equal("The Warden's Key", Quests.GetQuestName("1000"));
            // An unknown or empty quest id gives an empty name.
            Assert.Equal("", Quests.GetQuestName("999"));
            Assert.Equal("", Quests.GetQuestName(""));
            // GetSQLDataField takes the table suffix, the wanted column and one or two column and
            // value pairs to match; with no row for NPC 3 it returns an empty string.
            Assert.Equal("c_wolf", Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", "1000", "QuestNPC", "2"));
            Assert.Equal("", Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", "1000", "QuestNPC", "3"));
            // Matching on a title that contains an apostrophe still finds the row.
            Assert.Equal("The Warden's Key", Quests.GetSQLDataField("mainquests", "Title", "Title", "The Warden's Key"));
        }
    }
}
