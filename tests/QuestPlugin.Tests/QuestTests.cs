/*
 * Drives the Quest editor, plus the lore book and stories forms, through UI.Run and checks the
 * rows they write to the leg_quest tables and the LEG_ variables they set on blueprints. A test
 * fills the pages of a new Quest(0), answers each objective dialog from a callback, and finishes.
 * It then checks the saved data and opens the same id again to verify what loads and to edit an
 * objective. Quest ids are handed out in order from 1000, and the lore book in one test takes the
 * next id after a quest. Other tests cover a save without XP, two objectives on one creature, and
 * a refused save without a title.
 */
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using Xunit;

public class QuestTests
{
    /// <summary>
    /// Id 0 makes a new quest; a saved id reopens it. The list returned by UI.Run is empty on a
    /// clean finish and holds the message texts otherwise.
    /// </summary>
    static System.Collections.Generic.List<string> Open(int id, System.Action<Quest> work, System.Action<Form> onDialog = null)
    {
        LoadingForm.ShowLoadingScreen();
        var quest = new Quest(id);
        return UI.Run(() => { quest.Show(); work(quest); }, DialogResult.OK, onDialog);
    }

    /// <summary>A control of an NPC page, found by name as the form finds it.</summary>
    static T C<T>(Form form, string name) where T : Control
    {
        // Searches all nested children and takes the first match. It throws when no control has
        // the name.
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Select(ComboBox combo, string text)
    {
        // IndexOf returns -1 for text that is not in the list, which leaves nothing selected.
        combo.SelectedIndex = combo.Items.IndexOf(text);
    }

    internal static string Vars(INWN2Blueprint blueprint)
    {
        // Keeps only LEG_ variables as name=value pairs and sorts them. This gives a comparison
        // string that does not depend on the order the blueprint stores them in.
        return string.Join(" ", blueprint.Variables.Cast<NWN2ScriptVariable>().Where(v => v.Name.StartsWith("LEG_")).Select(v => v.Name + "=" + v.Value).OrderBy(s => s));
    }

    [Fact]
    public void NewQuestWithTwoNPCsIsSavedThenOpenedAndAnObjectiveEdited()
    {
        using (var module = DeedTests.Module("BLUEPRINT Placeable plc_well\nTag=plc_well\nLocalizedName=Old Well\n"))
        {
            // NPC 1 gets a kill, a talk to NPC 2, the ruby to use on a bandit, the well to examine
            // and a place to discover (its timer stops when done); NPC 2, who completes the quest, a
            // delivery to NPC 1 of its PROP item. The quest is the second of a story.
            TestModule.Exec("INSERT INTO leg_quest_stories (story) VALUES ('The Lost Crown')");
            // Counts objective dialogs. The switch maps the five NPC 1 additions to cases 1 to 5
            // in click order, and the single NPC 2 addition falls to default.
            int dialogs = 0;
            Assert.Empty(Open(0, quest =>
            {
                UI.Get<Control>(quest, "textBoxQuestName").Text = "Wolf Trouble";
                UI.Get<Control>(quest, "textBoxXPReward").Text = "100";
                UI.Get<Control>(quest, "textBoxLevel").Text = "2";
                UI.Get<Control>(quest, "textBoxLevelRequirement").Text = "3";
                // The story row inserted above must exist before this, or Select finds nothing to
                // choose.
                Select(UI.Get<ComboBox>(quest, "comboBoxStory"), "The Lost Crown");
                UI.Get<Control>(quest, "textBoxStorySequence").Text = "2";
                UI.Click(quest, "buttonQuestNext");
                C<Button>(quest, "buttonNameNPC1New").PerformClick();
                C<TextBox>(quest, "textBoxNameNPC1").Text = "Old Tom";
                C<TextBox>(quest, "textBoxPreQuestOnelinerNPC1").Text = "Wolves!";
                C<TextBox>(quest, "textBoxOfferTextNPC1").Text = "Kill them";
                C<TextBox>(quest, "textBoxContinueTextNPC1").Text = "Still there?";
                // Each of the five clicks opens one objective dialog, handled in turn by cases 1
                // to 5 below.
                for (int objective = 1; objective <= 5; objective++)
                    C<Button>(quest, "buttonAddObjNPC1").PerformClick();
                C<Button>(quest, "buttonNextPG2").PerformClick();
                Select(C<ComboBox>(quest, "comboBoxNameNPC2"), "Cave Bear");
                Select(C<ComboBox>(quest, "comboBoxPropItemNPC2"), "Ruby");
                C<CheckBox>(quest, "checkBoxQuestFinisherNPC2").Checked = true;
                C<TextBox>(quest, "textBoxFinishTextNPC2").Text = "Well done";
                C<Button>(quest, "buttonAddObjNPC2").PerformClick();
                // Advances through pages 3 to 6 to reach the rewards page.
                for (int page = 3; page <= 6; page++)
                    C<Button>(quest, "buttonNextPG" + page).PerformClick();
                Select(UI.Get<ComboBox>(quest, "comboBoxQuestRewardItem1"), "Ruby");
                UI.Get<Control>(quest, "textBoxQuestRewardQty1").Text = "1";
                UI.Click(quest, "buttonQuestRewardsFinish");
            }, dialog =>
            {
                switch (++dialogs)
                {
                    case 1:
                        UI.Click(dialog, "buttonKillSomething");
                        UI.Get<Control>(dialog, "textBoxKillSomethingObjectiveText").Text = "Kill the wolves";
                        UI.Get<ComboBox>(dialog, "comboBoxKill").SelectedValue = "c_wolf";
                        UI.Get<Control>(dialog, "textBoxKillQuantity").Text = "3";
                        UI.Click(dialog, "buttonKillSomethingFinish");
                        break;
                    case 2:
                        UI.Click(dialog, "buttonSpeakToNPC");
                        UI.Get<Control>(dialog, "textBoxObjectiveText").Text = "Talk to the bear";
                        // Index 1 picks the second entry. The saved SpeakToNPC objective points at
                        // the bear, NPC 2.
                        UI.Get<ComboBox>(dialog, "comboBoxSpeakToNPC").SelectedIndex = 1;
                        UI.Click(dialog, "buttonFinishSpeakToNPC");
                        break;
                    case 3:
                        UI.Click(dialog, "buttonUseItemMob");
                        UI.Get<Control>(dialog, "textBoxUseItemMobOBJ").Text = "Anoint the bandit";
                        UI.Get<Control>(dialog, "textBoxUseItemMobCreature").Text = "Bandit";
                        UI.Get<ComboBox>(dialog, "comboBoxUseItemMobItem").SelectedValue = "it_ruby";
                        UI.Get<Control>(dialog, "textBoxUseItemMobQty").Text = "1";
                        UI.Click(dialog, "buttonUseItemMobFinish");
                        break;
                    case 4:
                        UI.Click(dialog, "buttonExaminePlace");
                        UI.Get<Control>(dialog, "textBoxExaminePlaceOBJ").Text = "Look into the well";
                        UI.Get<ComboBox>(dialog, "comboBoxExaminePlacePlace").SelectedValue = "plc_well";
                        UI.Get<Control>(dialog, "textBoxExaminePlaceQuantity").Text = "1";
                        UI.Get<Control>(dialog, "maskedTextBoxTimerEAP").Text = "120";
                        UI.Click(dialog, "buttonExaminePlaceFinish");
                        break;
                    case 5:
                        UI.Click(dialog, "buttonDiscoverPlace");
                        UI.Get<Control>(dialog, "textBoxDiscoverPlaceOBJ").Text = "Find the den";
                        UI.Get<Control>(dialog, "textBoxDiscoverPlaceText").Text = "Wolf Den";
                        UI.Get<CheckBox>(dialog, "checkBoxStopTimerDIP").Checked = true;
                        UI.Click(dialog, "buttonDiscoverPlaceFinish");
                        break;
                    default:
                        UI.Click(dialog, "buttonDeliverItem");
                        UI.Get<Control>(dialog, "textBoxDeliverItemOBJ").Text = "Bring the ruby to Tom";
                        // Index 0 picks the first entry; the saved data shows the delivery as
                        // going to Tom.
                        UI.Get<ComboBox>(dialog, "comboBoxDeliverItemNPC").SelectedIndex = 0;
                        UI.Click(dialog, "buttonDeliverItemFinish");
                        break;
                }
            }));
            // Six means every added objective opened exactly one dialog.
            Assert.Equal(6, dialogs);

            string rows = "SELECT CONCAT_WS('|', QuestNPC, NPCTag, Objective1_Text, Objective1_Qty, Objective2_Text, Objective2_Qty, OfferText, ContinueText, FinishText, Title, questtype) FROM leg_quest_mainquests ORDER BY QuestNPC";
            // The talk objective stores 2 in its quantity column. NPC 2 has no continue text, and
            // NPC 1 no finish text. questtype 0 marks a quest.
            Assert.Equal(new[] { "1|oldtom|Kill the wolves|3|Talk to the bear|2|Kill them|Still there?||Wolf Trouble|0", "2|c_bear|Bring the ruby to Tom|1||0|||Well done|Wolf Trouble|0" }, TestModule.Column(rows));
            // Only the kill objective fills ObjRef1A, with the wolf's resref.
            Assert.Equal(new[] { "1|c_wolf|KillSomething|SpeakToNPC", "2||DeliverItem|" },
                TestModule.Column("SELECT CONCAT_WS('|', QuestNPC, ObjRef1A, ObjType1, ObjType2) FROM leg_quest_objrefs WHERE QuestID = '1000' ORDER BY QuestNPC"));
            Assert.Equal(new[] { "c_bear|Cave Bear {Quest}||1", "oldtom|Old Tom {Quest}|Wolves!|1" }, TestModule.Column("SELECT CONCAT_WS('|', NPCTag, NPCName, OneLiner, NPCType) FROM leg_quest_questnpcs ORDER BY NPCTag"));
            // The reward item yields GIVEITEM with quantity 1, and there is also a TAKEITEM of the
            // ruby with -1 as its second parameter.
            Assert.Equal(new[] { "GIVEITEM|it_ruby|1", "GIVEXP|100|", "TAKEITEM|it_ruby|-1" }, TestModule.Column("SELECT CONCAT_WS('|', Action, Parameter1, Parameter2) FROM leg_quest_questrewards ORDER BY Action"));
            Assert.Equal(new[] { "it_ruby|Ruby {Quest}" }, TestModule.Column("SELECT CONCAT_WS('|', ResRef, Name) FROM leg_quest_rewarditems"));
            // The header keeps the level typed in, 2, not the level requirement, 3.
            Assert.Equal(new[] { "1000|2|0" }, TestModule.Column("SELECT CONCAT_WS('|', QuestID, Level, GroupType) FROM leg_quest_questheader"));
            // NPC 1 gives the bandit's tool, NPC 2 its pick.
            string props = "SELECT CONCAT_WS('|', NPCID, Action, Parameter1, Parameter2) FROM leg_quest_propitems WHERE QuestID = '1000' ORDER BY NPCID";
            // Both NPCs give the ruby, although the prop combo was set only on NPC 2.
            Assert.Equal(new[] { "1|GIVEITEM|it_ruby|1", "2|GIVEITEM|it_ruby|1" }, TestModule.Column(props));
            string story = "SELECT CONCAT_WS('|', QuestNPC, story, story_sequence) FROM leg_quest_mainquests ORDER BY QuestNPC";
            // Both NPC rows carry the story title and sequence number.
            Assert.Equal(new[] { "1|The Lost Crown|2", "2|The Lost Crown|2" }, TestModule.Column(story));
            var tom = DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "oldtom");
            var bear = DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_bear");
            var wolf = DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_wolf");
            // Tom: NPC 1 with the requirement and the delivery of NPC 2's objective 1; the bear:
            // NPC 2, the finisher, spoken to for NPC 1's objective 2; the wolf: NPC 1's kill,
            // advancing to NPC 2; the well and the new den trigger: NPC 1's objectives 4 and 5.
            // Tom, NPC 1, holds the timer settings of his objectives: the well's 120 seconds stay
            // though the den, after it, sets no duration.
            Assert.Equal("LEG_INFO_TimerBarDuration_1=120 LEG_QUEST_CompleteOldObjectives_1=1 LEG_QUEST_IsObjective_1=1 LEG_QUEST_LevelReq_1=3 LEG_QUEST_NPCID_1=1 LEG_QUEST_ObjectiveFor_1=2 LEG_QUEST_QuestID_1=1000 LEG_QUEST_SE_MyFlag_1= LEG_QUEST_TimerOff_1=1 LEG_QUEST_TimerRequired_1= LEG_QUEST_TotalQuests=1", Vars(tom));
            Assert.Equal("LEG_QUEST_Finisher_1=1 LEG_QUEST_IsObjective_1=2 LEG_QUEST_NPCID_1=2 LEG_QUEST_ObjectiveFor_1=1 LEG_QUEST_QuestID_1=1000 LEG_QUEST_TotalQuests=1", Vars(bear));
            // Contains is used because the wolf may hold other LEG_ variables beyond these quest
            // ones.
            Assert.Contains("LEG_QUEST_IsObjective_1=1 LEG_QUEST_NPCAdvance_1=2 LEG_QUEST_ObjectiveFor_1=1 LEG_QUEST_PCNeeds_1=3 LEG_QUEST_QuestID_1=1000", Vars(wolf));
            // The kill objective replaces the wolf's OnDeath script.
            Assert.Equal("lg_dth_nw_c2_default7", wolf.OnDeath.ToString());
            var well = DeedTests.Blueprint<NWN2PlaceableBlueprint>(NWN2ObjectType.Placeable, "plc_well");
            // The discover objective creates a trigger blueprint, looked up here by the resref the
            // save gives it.
            var den = DeedTests.Blueprint<NWN2TriggerBlueprint>(NWN2ObjectType.Trigger, "leg_quest_1_5_1000");
            Assert.Equal("Wolf Den {Quest}", den.LocalizedName.ToString());
            // Reads QuestID, IsObjective and Action from slot 1 of the well and then the den, so
            // the six values follow that order.
            Assert.Equal(new[] { "1000", "4", "Examining", "1000", "5", "Explore" }, new INWN2Blueprint[] { well, den }.SelectMany(b => new[] { "QuestID", "IsObjective", "Action" }.Select(n => DeedTests.Var(b, "LEG_QUEST_" + n + "_1"))));

            // Opened again by its id it shows what was saved; NPC 2's objective text is changed.
            Assert.Empty(Open(1000, quest =>
            {
                Assert.Equal("Wolf Trouble", UI.Get<Control>(quest, "textBoxQuestName").Text);
                Assert.Equal("3", UI.Get<Control>(quest, "textBoxLevelRequirement").Text);
                Assert.Equal("The Lost Crown|2", UI.Get<Control>(quest, "comboBoxStory").Text + "|" + UI.Get<Control>(quest, "textBoxStorySequence").Text);
                // NPC 1 has no prop item, so its combo is empty before the pipe.
                Assert.Equal("|Ruby {Quest}", C<ComboBox>(quest, "comboBoxPropItemNPC1").Text + "|" + C<ComboBox>(quest, "comboBoxPropItemNPC2").Text);
                Assert.Equal("Old Tom {Quest}", C<ComboBox>(quest, "comboBoxNameNPC1").Text);
                Assert.Equal("Still there?", C<TextBox>(quest, "textBoxContinueTextNPC1").Text);
                Assert.Equal("Cave Bear {Quest}", C<ComboBox>(quest, "comboBoxNameNPC2").Text);
                Assert.True(C<CheckBox>(quest, "checkBoxQuestFinisherNPC2").Checked);
                Assert.Equal("Ruby {Quest}", UI.Get<ComboBox>(quest, "comboBoxQuestRewardItem1").Text);
                // Grid cells 0 to 3 hold number, text, type and quantity. The examine objective
                // shows as ExaminePlaceable.
                Assert.Equal(new[] { "1|Kill the wolves|KillSomething|3", "2|Talk to the bear|SpeakToNPC|2", "3|Anoint the bandit|UseItemMob|1", "4|Look into the well|ExaminePlaceable|1", "5|Find the den|DiscoverPlace|1" },
                    C<DataGridView>(quest, "dataGridObjectivesNPC1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value + "|" + r.Cells[3].Value));
                UI.Click(quest, "buttonQuestNext");
                C<Button>(quest, "buttonNextPG2").PerformClick();
                var grid = C<DataGridView>(quest, "dataGridObjectivesNPC2");
                // Selecting row 0 makes Edit open NPC 2's only objective.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                C<Button>(quest, "buttonEditObjNPC2").PerformClick();
                for (int page = 3; page <= 6; page++)
                    C<Button>(quest, "buttonNextPG" + page).PerformClick();
                UI.Click(quest, "buttonQuestRewardsFinish");
            }, dialog =>
            {
                // The edit dialog opens directly on the delivery page, so the handler sets only
                // the text and finishes.
                dialogs++;
                UI.Get<Control>(dialog, "textBoxDeliverItemOBJ").Text = "Bring Tom the ruby";
                UI.Click(dialog, "buttonDeliverItemFinish");
            }));
            // One more dialog than before, from the single edit.
            Assert.Equal(7, dialogs);
            // Only NPC 2's first objective text changed; everything else on both rows matches the
            // first save.
            Assert.Equal(new[] { "1|oldtom|Kill the wolves|3|Talk to the bear|2|Kill them|Still there?||Wolf Trouble|0", "2|c_bear|Bring Tom the ruby|1|||||Well done|Wolf Trouble|0" }, TestModule.Column(rows));
            Assert.Contains("LEG_QUEST_IsObjective_1=1 LEG_QUEST_LevelReq_1=3 LEG_QUEST_NPCID_1=1", Vars(tom));
            Assert.Contains("LEG_QUEST_Finisher_1=1", Vars(bear));
            Assert.Equal(new[] { "1|GIVEITEM|it_ruby|1", "2|GIVEITEM|it_ruby|1" }, TestModule.Column(props));

            // Renamed in File > Stories, the story takes the quest along.
            var form = new stories();
            // DialogResult.Yes is passed instead of OK. Single means exactly one message appeared
            // during the rename.
            Assert.Single(UI.Run(() =>
            {
                form.Show();
                var grid = UI.Get<DataGridView>(form, "dataGridStories");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(form, "buttonEdit");
                UI.Get<TextBox>(form, "textBoxStoryTitle").Text = "The King's Crown";
                UI.Click(form, "buttonAdd");
            }, DialogResult.Yes));
            form.Close();
            // Renaming the story rewrites the title in every mainquests row that used it.
            Assert.Equal(new[] { "1|The King's Crown|2", "2|The King's Crown|2" }, TestModule.Column(story));
        }
    }

    [Fact]
    public void AQuestAndALoreBookSavedWithoutXPOpenAgainWithTheirData()
    {
        using (var module = DeedTests.Module())
        {
            Assert.Empty(Open(0, quest =>
            {
                UI.Get<Control>(quest, "textBoxQuestName").Text = "Silent Quest";
                UI.Click(quest, "buttonQuestNext");
                Select(C<ComboBox>(quest, "comboBoxNameNPC1"), "Cave Bear");
                C<TextBox>(quest, "textBoxOfferTextNPC1").Text = "Hush";
                for (int page = 2; page <= 6; page++)
                    C<Button>(quest, "buttonNextPG" + page).PerformClick();
                UI.Click(quest, "buttonQuestRewardsFinish");
            }));
            // The empty XP box confirms a quest saved without XP loads back without a value.
            // Closing the form ends the run without saving again.
            Assert.Empty(Open(1000, quest =>
            {
                Assert.Equal("Silent Quest|Hush|", UI.Get<Control>(quest, "textBoxQuestName").Text + "|" + C<TextBox>(quest, "textBoxOfferTextNPC1").Text + "|" + UI.Get<Control>(quest, "textBoxXPReward").Text);
                quest.Close();
            }));
            Assert.Empty(LoreBookTests.Open(0, book =>
            {
                UI.Get<Control>(book, "textBoxQuestName").Text = "Silent Lore";
                UI.Click(book, "buttonQuestNext");
                UI.Get<Control>(book, "textBoxOfferTextNPC1").Text = "Hush";
                UI.Click(book, "buttonNextPG2");
                UI.Click(book, "buttonQuestRewardsFinish");
            }));
            // The lore book saved just before gets id 1001, the next after quest 1000.
            Assert.Empty(LoreBookTests.Open(1001, book =>
            {
                Assert.Equal("Silent Lore|Hush|", UI.Get<Control>(book, "textBoxQuestName").Text + "|" + UI.Get<Control>(book, "textBoxOfferTextNPC1").Text + "|" + UI.Get<Control>(book, "textBoxXPReward").Text);
                book.Close();
            }));
        }
    }

    [Fact]
    public void AQuestWithTwoObjectivesOnOneCreatureIsSavedAgainAfterAnEdit()
    {
        using (var module = DeedTests.Module())
        {
            // Two kills of the wolf take its quest slots 1 and 2; opened again, the first is edited.
            var texts = new System.Collections.Generic.Queue<string>(new[] { "Kill two wolves", "Kill more wolves", "Kill the grey wolves" });
            System.Action<Form> kill = dialog =>
            {
                // The menu is visible only for a new objective; an edit opens on the kill page
                // directly.
                if (UI.Get<Panel>(dialog, "panelMainMenu").Visible) UI.Click(dialog, "buttonKillSomething");
                UI.Get<Control>(dialog, "textBoxKillSomethingObjectiveText").Text = texts.Dequeue();
                UI.Get<ComboBox>(dialog, "comboBoxKill").SelectedValue = "c_wolf";
                UI.Get<Control>(dialog, "textBoxKillQuantity").Text = "2";
                UI.Click(dialog, "buttonKillSomethingFinish");
            };
            // Clicks Next, runs the given page-1 actions, then advances through pages 2 to 6 and
            // finishes. Both the create and the edit runs share this sequence.
            System.Action<Quest, System.Action> save = (quest, objectives) =>
            {
                UI.Click(quest, "buttonQuestNext");
                objectives();
                for (int page = 2; page <= 6; page++)
                    C<Button>(quest, "buttonNextPG" + page).PerformClick();
                UI.Click(quest, "buttonQuestRewardsFinish");
            };
            Assert.Empty(Open(0, quest => save(quest, () =>
            {
                UI.Get<Control>(quest, "textBoxQuestName").Text = "Wolf Pack";
                Select(C<ComboBox>(quest, "comboBoxNameNPC1"), "Cave Bear");
                C<Button>(quest, "buttonAddObjNPC1").PerformClick();
                C<Button>(quest, "buttonAddObjNPC1").PerformClick();
            }), kill));
            Assert.Empty(Open(1000, quest => save(quest, () =>
            {
                var grid = C<DataGridView>(quest, "dataGridObjectivesNPC1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                C<Button>(quest, "buttonEditObjNPC1").PerformClick();
            }), kill));
            // The edit replaced only the first objective's text; the second keeps its own.
            Assert.Equal(new[] { "Kill the grey wolves|Kill more wolves" }, TestModule.Column("SELECT CONCAT_WS('|', Objective1_Text, Objective2_Text) FROM leg_quest_mainquests"));
            var wolf = DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_wolf");
            // The wolf keeps quest 1000 in slots 1 and 2 with IsObjective 1 and 2 and a count of
            // 2, so saving again after the edit added no third slot.
            Assert.Equal("1000|1|1000|2|2", string.Join("|", new[] { "QuestID_1", "IsObjective_1", "QuestID_2", "IsObjective_2", "TotalQuests" }.Select(n => DeedTests.Var(wolf, "LEG_QUEST_" + n))));
        }
    }

    [Fact]
    public void FinishWithoutATitleIsRefused()
    {
        using (var module = DeedTests.Module())
        {
            // Finishing with an empty title yields exactly this one message.
            Assert.Equal(new[] { "Missing Title: You must enter a Quest Title." }, Open(0, quest =>
            {
                UI.Click(quest, "buttonQuestNext");
                for (int page = 2; page <= 6; page++)
                    C<Button>(quest, "buttonNextPG" + page).PerformClick();
                UI.Click(quest, "buttonQuestRewardsFinish");
            }));
            // No mainquests row exists, so the refused save wrote nothing.
            Assert.Empty(TestModule.Column("SELECT QuestID FROM leg_quest_mainquests"));
        }
    }
}
