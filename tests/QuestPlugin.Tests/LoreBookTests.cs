/*
 * Drives the Lore Books window end to end against a test module. One test builds a lore book
 * through its pages and objective dialogs, then checks the quest tables, the created placeables
 * and trigger, and their variables. It then reopens the book by id, deletes an objective and
 * checks that the rows and blueprints are renumbered. The other test checks that a book whose
 * title is already in the main quest table is refused. Open is the shared entry point, and Row and
 * Triggers flatten the saved state into strings so that each assertion compares one value.
 */
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using Xunit;

public class LoreBookTests
{
    /// <summary>
    /// Shows the loading screen before constructing the window, then shows the window and runs work
    /// inside UI.Run, answering OK and passing each dialog opened meanwhile to onDialog. An id of 0
    /// starts a new book, and a saved id such as 1000 loads it. Callers treat an empty returned
    /// list as success, and the refusal test finds the refusal text in it.
    /// </summary>
    internal static System.Collections.Generic.List<string> Open(int id, System.Action<Lore_Books> work, System.Action<Form> onDialog = null)
    {
        LoadingForm.ShowLoadingScreen();
        var book = new Lore_Books(id);
        return UI.Run(() => { book.Show(); work(book); }, DialogResult.OK, onDialog);
    }

    static string Row()
    {
        // Flattens every main quest row to NPC tag, both objectives' text and quantity, offer
        // text, title and type, joined by '|'. With the single row these tests save, the result is
        // that row, e.g. adiscovery|Read the tome|1|…|Old Lore|1.
        return string.Join("|", TestModule.Column("SELECT CONCAT_WS('|', NPCTag, Objective1_Text, Objective1_Qty, Objective2_Text, Objective2_Qty, OfferText, Title, questtype) FROM leg_quest_mainquests "));
    }

    // Each trigger that holds quest variables: its resref, name and objective 1's variables.
    static string Triggers()
    {
        // Only triggers whose variable dump is non-empty count, so a trigger stripped of its quest
        // variables drops out. A variable that is absent joins as an empty field.
        return string.Join(" ", NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(NWN2ObjectType.Trigger).Cast<INWN2Blueprint>().Where(b => QuestTests.Vars(b) != "")
            .Select(b => b.ResourceName + "|" + b.LocalizedName + "|" + string.Join("|", new[] { "QuestID", "IsObjective", "ObjectiveFor", "Action" }.Select(n => DeedTests.Var(b, "LEG_QUEST_" + n + "_1")))));
    }

    [Fact]
    public void NewLoreBookIsSavedThenOpenedAndEdited()
    {
        using (var module = DeedTests.Module())
        {
            // The objective dialog opens four times: a new chest to search for the ruby, an attic,
            // a new shelf to examine and a library to discover; the attic is deleted, so the library,
            // added as objective 4, is saved as 3.
            int dialogs = 0;
            Assert.Empty(Open(0, book =>
            {
                UI.Get<Control>(book, "textBoxQuestName").Text = "Old Lore";
                UI.Get<Control>(book, "textBoxXPReward").Text = "250";
                UI.Get<Control>(book, "textBoxLevel").Text = "2";
                UI.Click(book, "buttonQuestNext");
                UI.Get<Control>(book, "textBoxOfferTextNPC1").Text = "You found it";
                // Each click opens the objective dialog once, handled by the callback below, so
                // four clicks give four rows.
                for (int objective = 1; objective <= 4; objective++)
                    UI.Click(book, "buttonAddObjNPC1");
                var grid = UI.Get<DataGridView>(book, "dataGridObjectivesNPC1");
                // Row 1 is the second objective, the attic, so deleting it leaves the chest, the
                // shelf and the library.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                UI.Click(book, "buttonDeleteObjNPC1");
                // Moving past the objectives page to rewards and finishing is what writes the book
                // to the tables and blueprints checked below.
                UI.Click(book, "buttonNextPG2");
                UI.Click(book, "buttonQuestRewardsFinish");
            }, dialog =>
            {
                // The counter is raised before the test, so calls 2 and 4 take this branch for the
                // two places, call 3 the examine branch and call 1 the loot branch.
                if (++dialogs % 2 == 0)
                {
                    UI.Click(dialog, "buttonDiscoverPlace");
                    UI.Get<Control>(dialog, "textBoxDiscoverPlaceOBJ").Text = dialogs == 2 ? "Find the attic" : "Find the library";
                    UI.Get<Control>(dialog, "textBoxDiscoverPlaceText").Text = "Library";
                    UI.Click(dialog, "buttonDiscoverPlaceFinish");
                }
                else if (dialogs == 3)
                {
                    UI.Click(dialog, "buttonExaminePlace");
                    UI.Get<Control>(dialog, "textBoxExaminePlaceOBJ").Text = "Study the shelf";
                    UI.Get<Control>(dialog, "textBoxExaminePlacePlace").Text = "Dusty Shelf";
                    UI.Get<Control>(dialog, "textBoxExaminePlaceQuantity").Text = "1";
                    UI.Click(dialog, "buttonExaminePlaceFinish");
                }
                else
                {
                    UI.Click(dialog, "buttonLootPlace");
                    UI.Get<Control>(dialog, "textBoxLootPlaceOBJ").Text = "Read the tome";
                    UI.Get<Control>(dialog, "textBoxLootPlacePlaceable").Text = "Old Chest";
                    // The item picker is set by resref; it_ruby later appears both as the chest's
                    // item and as a TAKEITEM reward.
                    UI.Get<ComboBox>(dialog, "comboBoxLootPlaceItem").SelectedValue = "it_ruby";
                    UI.Get<Control>(dialog, "textBoxLootPlaceQuantity").Text = "1";
                    UI.Click(dialog, "buttonLootPlaceFinish");
                }
            }));

            // Objective 1 is the chest and objective 2 the shelf; the trailing 1 is the questtype
            // column, the same value the refusal test inserts for a lore book.
            Assert.Equal("adiscovery|Read the tome|1|Study the shelf|1|You found it|Old Lore|1", Row());
            // The library trigger's resref carries NPC 1, objective 3 and quest 1000, the id the
            // first new book receives here. The loot objective is stored under the name
            // LootPlaceable.
            Assert.Equal(new[] { "leg_quest_1_3_1000|LootPlaceable|DiscoverPlace" },
                TestModule.Column("SELECT CONCAT_WS('|', ObjRef3A, ObjType1, ObjType3) FROM leg_quest_objrefs WHERE QuestID = '1000' AND QuestNPC = '1'"));
            // A single entry means no trigger is left for the deleted attic; the library's slot-1
            // variables tie it to quest 1000 as objective 3, for NPC 1, with the action Explore.
            Assert.Equal("leg_quest_1_3_1000|Library {Quest}|1000|3|1|Explore", Triggers());
            // The one objrefs row holds the chest's resref in ObjRef1A, which the blueprint lookup
            // below and the checks after reopening both rely on.
            string tome = TestModule.Column("SELECT ObjRef1A FROM leg_quest_objrefs").Single();
            Assert.NotEqual("", tome);
            // The new chest holds the objective's variables and, the lore book having no holder
            // creature, its timer settings.
            var chest = DeedTests.Blueprint<NWN2PlaceableBlueprint>(NWN2ObjectType.Placeable, tome);
            Assert.Equal("Old Chest {Quest}", chest.LocalizedName.ToString());
            string chestVars = "LEG_INFO_TimerBarDuration_1= LEG_QUEST_Action_1=Searching LEG_QUEST_AltMessage_1= LEG_QUEST_AltProgBar_1= LEG_QUEST_IsObjective_1=1 LEG_QUEST_Item_1=it_ruby LEG_QUEST_ObjectiveFor_1=1 LEG_QUEST_PCNeeds_1=1 LEG_QUEST_QuestID_1=1000 LEG_QUEST_SE_MyFlag_1= LEG_QUEST_TimerOff_1= LEG_QUEST_TimerRequired_1= LEG_QUEST_TimerSEFail_1= LEG_QUEST_TotalQuests=1";
            Assert.Equal(chestVars, QuestTests.Vars(chest));
            var shelf = DeedTests.Blueprint<NWN2PlaceableBlueprint>(NWN2ObjectType.Placeable, TestModule.Column("SELECT ObjRef2A FROM leg_quest_objrefs").Single());
            // The shelf's IsObjective holds its objective number, 2, where the chest's holds 1.
            Assert.Equal("1000|2|Examining", DeedTests.Var(shelf, "LEG_QUEST_QuestID_1") + "|" + DeedTests.Var(shelf, "LEG_QUEST_IsObjective_1") + "|" + DeedTests.Var(shelf, "LEG_QUEST_Action_1"));
            // The XP from the first page becomes a GIVEXP reward, and the looted item becomes a
            // TAKEITEM reward.
            Assert.Equal(new[] { "GIVEXP|250", "TAKEITEM|it_ruby" }, TestModule.Column("SELECT CONCAT_WS('|', Action, Parameter1) FROM leg_quest_questrewards WHERE QuestID = '1000'"));
            Assert.Equal(new[] { "1000|2|0" }, TestModule.Column("SELECT CONCAT_WS('|', QuestID, Level, GroupType) FROM leg_quest_questheader"));
            // Saving also records the quest NPC adiscovery under the name A Discovery.
            Assert.Equal(new[] { "A Discovery" }, TestModule.Column("SELECT NPCName FROM leg_quest_questnpcs WHERE NPCTag = 'adiscovery'"));

            // Opened again by its id it shows what was saved; the shelf is deleted, the XP raised.
            Assert.Empty(Open(1000, book =>
            {
                // Reading the controls right after opening checks that id 1000 reloads the first
                // page and the offer text.
                Assert.Equal("Old Lore", UI.Get<Control>(book, "textBoxQuestName").Text);
                Assert.Equal("250", UI.Get<Control>(book, "textBoxXPReward").Text);
                Assert.Equal("You found it", UI.Get<Control>(book, "textBoxOfferTextNPC1").Text);
                var grid = UI.Get<DataGridView>(book, "dataGridObjectivesNPC1");
                // The grid lists the saved type names, so the loot and examine rows read
                // LootPlaceable and ExaminePlaceable, numbered 1 to 3 after the earlier delete.
                Assert.Equal(new[] { "1|Read the tome|LootPlaceable", "2|Study the shelf|ExaminePlaceable", "3|Find the library|DiscoverPlace" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value));
                UI.Get<Control>(book, "textBoxXPReward").Text = "300";
                UI.Click(book, "buttonQuestNext");
                // Row 1 is now the shelf; the grid was fetched before paging on and is the same
                // control.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                UI.Click(book, "buttonDeleteObjNPC1");
                UI.Click(book, "buttonNextPG2");
                UI.Click(book, "buttonQuestRewardsFinish");
            }));
            // The library moves up into objective 2's text and quantity.
            Assert.Equal("adiscovery|Read the tome|1|Find the library|1|You found it|Old Lore|1", Row());
            // The chest keeps its resref in slot 1, and the library trigger now has objective 2's
            // resref.
            Assert.Equal(new[] { tome + "|leg_quest_1_2_1000|LootPlaceable|DiscoverPlace" },
                TestModule.Column("SELECT CONCAT_WS('|', ObjRef1A, ObjRef2A, ObjType1, ObjType2) FROM leg_quest_objrefs"));
            // The deleted shelf loses the quest; the chest keeps its slot 1 alone, and the library,
            // now objective 2, has its variables on the trigger of that number, the only one left.
            Assert.Null(DeedTests.Var(shelf, "LEG_QUEST_QuestID_1"));
            Assert.Equal(chestVars, QuestTests.Vars(chest));
            Assert.Equal("leg_quest_1_2_1000|Library {Quest}|1000|2|1|Explore", Triggers());
            // The raised XP replaces the GIVEXP row instead of adding one; no QuestID filter is
            // needed since only this quest exists.
            Assert.Equal(new[] { "GIVEXP|300", "TAKEITEM|it_ruby" }, TestModule.Column("SELECT CONCAT_WS('|', Action, Parameter1) FROM leg_quest_questrewards"));
        }
    }

    [Fact]
    public void ANewLoreBookWithATitleInUseIsRefused()
    {
        using (var module = DeedTests.Module())
        {
            // A main quest row with the same title, type 1 and id 1000 is written straight to the
            // table, so the window never saved it.
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, QuestNPC, NPCTag, Title, questtype) VALUES ('1000', '1', 'adiscovery', 'Old Lore', '1')");
            // Only the refusal message comes back; the pages are walked with no objectives to
            // reach the save.
            Assert.Equal(new[] { "Quest Exists: A Lore Book with this title already exists.  Each quest must have a unique title." }, Open(0, book =>
            {
                UI.Get<Control>(book, "textBoxQuestName").Text = "Old Lore";
                UI.Click(book, "buttonQuestNext");
                UI.Click(book, "buttonNextPG2");
                UI.Click(book, "buttonQuestRewardsFinish");
            }));
            // The refused book added no main quest row and no header row, and the inserted row is
            // untouched.
            Assert.Equal(new[] { "1000" }, TestModule.Column("SELECT QuestID FROM leg_quest_mainquests"));
            Assert.Empty(TestModule.Column("SELECT QuestID FROM leg_quest_questheader"));
        }
    }
}
