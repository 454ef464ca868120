/*
 * Exercises the deed form. A deed is created, saved, reopened by its id and edited, and the tests
 * check the quest tables and the creature blueprints it writes to. Module builds a module with two
 * creature blueprints and one item blueprint plus two script files, then runs a default
 * configuration so the quest tables exist. Open shows the loading screen, builds the deed and runs
 * the test's work inside UI.Run, returning the message box texts. Blueprint and Var read
 * blueprints and their variables back for the assertions. The other test classes in this file and
 * HelpersTests reuse Module, Blueprint and Var.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using Xunit;

public class DeedTests
{
    /// <summary>
    /// Only the wolf names a death script of its own while the bear has none, so the two take
    /// different paths when the deed is saved.
    /// </summary>
    internal const string Blueprints =
        "BLUEPRINT Creature c_wolf\nTag=c_wolf\nFirstName=Grey\nLastName=Wolf\nOnDeath=nw_c2_default7\n" +
        "BLUEPRINT Creature c_bear\nTag=c_bear\nFirstName=Cave\nLastName=Bear\n" +
        "BLUEPRINT Item it_ruby\nTag=it_ruby\nLocalizedName=Ruby\nIcon=it_gem_ruby\n";

    internal static TestModule Module(string moreBlueprints = "")
    {
        var module = new TestModule(moduleData: Blueprints + moreBlueprints);
        // Both scripts are written into the module folder because saving is expected to wrap
        // nw_c2_default7 and to run leg_all_masterdeath.
        File.WriteAllText(module.File_("leg_all_masterdeath.nss"), "void main()\n{\n}\n");
        File.WriteAllText(module.File_("nw_c2_default7.nss"), "void main()\n{\n\tSpeakString(\"argh\");\n}\n");
        // Configuring comes last so the leg_quest tables the deed saves into exist before any deed
        // is opened.
        ConfigurationTests.Configure();
        return module;
    }

    internal static T Blueprint<T>(NWN2ObjectType type, string resref) where T : class, INWN2Blueprint
    {
        // First throws when no blueprint has that resref, and the as cast yields null when the
        // blueprint is of another type than T.
        return NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(type).Cast<INWN2Blueprint>()
            .First(b => b.ResourceName.ToString() == resref) as T;
    }

    internal static string Var(INWN2Blueprint blueprint, string name)
    {
        // Returns null when Find gives no variable, so a test can tell an absent variable from one
        // holding an empty string.
        var v = blueprint.Variables.Find(name);
        return v == null ? null : v.Value;
    }

    static System.Collections.Generic.List<string> Open(int id, System.Action<Deed> work)
    {
        // The loading screen is shown before the deed is built, and DeedWithoutCreaturesTests
        // checks that it is gone once the deed has loaded.
        LoadingForm.ShowLoadingScreen();
        // The tests pass 0 for a new deed and an existing quest id, 1000, to reopen one.
        var deed = new Deed(id);
        return UI.Run(() => { deed.Show(); work(deed); });
    }

    static void PickCreature(Deed deed, string name)
    {
        var combo = UI.Get<ComboBox>(deed, "comboBoxObjects");
        // IndexOf matches the displayed name, such as Grey Wolf built from FirstName and LastName;
        // a name not in the list gives -1, which leaves nothing selected before the Add click.
        combo.SelectedIndex = combo.Items.IndexOf(name);
        UI.Click(deed, "buttonAdd");
    }

    [Fact]
    public void NewDeedIsSavedToTheTablesAndBlueprintsThenEdited()
    {
        using (var module = Module())
        {
            // The empty result means no message box appeared across the first page, the Next
            // click, both Add clicks and the list Finish.
            Assert.Empty(Open(0, deed =>
            {
                UI.Get<Control>(deed, "textBoxQuestName").Text = "Beast Slayer";
                UI.Get<Control>(deed, "textBoxObjective").Text = "Slay beasts";
                UI.Get<Control>(deed, "textBoxQuantity").Text = "10";
                UI.Get<Control>(deed, "textBoxXPReward").Text = "500";
                UI.Get<Control>(deed, "textBoxLevel").Text = "3";
                UI.Get<Control>(deed, "textBoxOfferTextNPC1").Text = "Hunt them";
                UI.Get<Control>(deed, "textBoxFinishTextNPC1").Text = "Well hunted";
                var item = UI.Get<ComboBox>(deed, "comboBoxItemRequirement");
                // The item is chosen by its displayed name, Ruby, while the blueprints below are
                // expected to record its resref, it_ruby.
                item.SelectedIndex = item.Items.IndexOf("Ruby");
                UI.Click(deed, "buttonDeedNext");
                PickCreature(deed, "Grey Wolf");
                PickCreature(deed, "Cave Bear");
                UI.Click(deed, "buttonDeedListFinish");
            }));

            // CONCAT_WS joins each row's fields with '|' so one string compares the whole row:
            // 1000 is the first quest id handed out, QuestNPC 1 with tag adeed is the deed itself,
            // and 2 is the questtype expected for a deed.
            Assert.Equal(new[] { "1000|1|adeed|Slay beasts|10|Hunt them|Well hunted|Beast Slayer|2" },
                TestModule.Column("SELECT CONCAT_WS('|', QuestID, QuestNPC, NPCTag, Objective1_Text, Objective1_Qty, OfferText, FinishText, Title, questtype) FROM leg_quest_mainquests"));
            Assert.Equal(new[] { "1000|3" }, TestModule.Column("SELECT CONCAT_WS('|', QuestID, Level) FROM leg_quest_questheader"));
            Assert.Equal(new[] { "GIVEXP|500" }, TestModule.Column("SELECT CONCAT_WS('|', Action, Parameter1) FROM leg_quest_questrewards WHERE QuestID = '1000'"));
            // Both picked creatures carry the deed's quantity of 10, and ORDER BY ResRef fixes the
            // order as bear before wolf.
            Assert.Equal(new[] { "c_bear|Cave Bear|10", "c_wolf|Grey Wolf|10" }, TestModule.Column("SELECT CONCAT_WS('|', ResRef, Name, Qty) FROM leg_quest_deedcreatures ORDER BY ResRef"));
            Assert.Equal(new[] { "A Deed" }, TestModule.Column("SELECT NPCName FROM leg_quest_questnpcs WHERE NPCTag = 'adeed'"));
            var wolf = Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_wolf");
            var bear = Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_bear");
            // Each creature is expected to hold the deed in quest slot 1 with a total of 1,
            // carrying the quest id, the quantity and the required item's resref.
            foreach (var creature in new[] { wolf, bear })
            {
                Assert.Equal("1", Var(creature, "LEG_QUEST_TotalQuests"));
                Assert.Equal("1000", Var(creature, "LEG_QUEST_QuestID_1"));
                Assert.Equal("10", Var(creature, "LEG_QUEST_DeedQty_1"));
                Assert.Equal("it_ruby", Var(creature, "LEG_QUEST_ItemReq_1"));
            }
            // A creature with a death script of its own gets a wrapper that runs both.
            Assert.Equal("lg_dth_nw_c2_default7", wolf.OnDeath.ToString());
            Assert.Contains("ExecuteScript(\"leg_all_masterdeath\", OBJECT_SELF);", File.ReadAllText(module.File_("lg_dth_nw_c2_default7.nss")));
            Assert.Equal("leg_all_masterdeath", bear.OnDeath.ToString());

            // Opened again by its id, the deed shows what was saved, its required item gone from
            // the module meanwhile; the bear is taken out.
            NWN2ToolsetMainForm.App.Module.GetBlueprintCollectionForType(NWN2ObjectType.Item).Remove(Blueprint<NWN2ItemBlueprint>(NWN2ObjectType.Item, "it_ruby"));
            Assert.Empty(Open(1000, deed =>
            {
                Assert.Equal("Beast Slayer", UI.Get<Control>(deed, "textBoxQuestName").Text);
                Assert.Equal("Slay beasts", UI.Get<Control>(deed, "textBoxObjective").Text);
                Assert.Equal("10", UI.Get<Control>(deed, "textBoxQuantity").Text);
                Assert.Equal("500", UI.Get<Control>(deed, "textBoxXPReward").Text);
                Assert.Equal("Well hunted", UI.Get<Control>(deed, "textBoxFinishTextNPC1").Text);
                // With it_ruby gone from the module, the required item box is expected to load
                // blank instead of failing.
                Assert.Equal("", UI.Get<ComboBox>(deed, "comboBoxItemRequirement").Text);
                var grid = UI.Get<DataGridView>(deed, "dataGridViewObjects");
                // The grid lists the saved creatures by displayed name, with the bear first.
                Assert.Equal(new[] { "Cave Bear", "Grey Wolf" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                UI.Click(deed, "buttonDeedNext");
                // Setting CurrentCell selects the first row, Cave Bear, which the Remove click
                // then takes out.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(deed, "buttonRemove");
                UI.Click(deed, "buttonDeedListFinish");
            }));
            Assert.Equal(new[] { "c_wolf" }, TestModule.Column("SELECT ResRef FROM leg_quest_deedcreatures"));
            // Saving an edited deed must update its mainquests row in place rather than add a
            // second one.
            Assert.Equal(1, TestModule.Query("SELECT * FROM leg_quest_mainquests").Rows.Count);
            Assert.Null(Var(bear, "LEG_QUEST_QuestID_1"));
            // The wolf's slot is found through its TotalQuests count, so the check holds whichever
            // slot the quest ends up in.
            Assert.Equal("1000", Var(wolf, "LEG_QUEST_QuestID_" + Var(wolf, "LEG_QUEST_TotalQuests")));
        }
    }

    [Fact]
    public void FinishWithoutATitleIsRefused()
    {
        using (var module = Module())
        {
            var shown = Open(0, deed =>
            {
                UI.Get<Control>(deed, "textBoxQuantity").Text = "10";
                UI.Click(deed, "buttonDeedNext");
                // A quantity is set but the title is left empty, so Finish must show only the
                // missing title message and save nothing.
                UI.Click(deed, "buttonDeedListFinish");
            });
            Assert.Equal(new[] { "Missing Title: You must enter a Deed Title." }, shown);
            Assert.Empty(TestModule.Column("SELECT QuestID FROM leg_quest_mainquests"));
        }
    }
}

public class DeedWithoutCreaturesTests
{
    [Fact]
    public void ADeedWithoutCreaturesOrXPOpensAgainAndTheLoadingScreenCloses()
    {
        using (var module = DeedTests.Module())
        {
            // The quest is written straight into the tables with no deedcreatures or questrewards
            // rows, so the deed must open with no creatures and a blank XP reward.
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, QuestNPC, NPCTag, Objective1_Text, OfferText, FinishText, Title, questtype) VALUES ('1000', '1', 'adeed', 'Slay', 'Go', 'Done', 'Empty Deed', '2')");
            TestModule.Exec("INSERT INTO leg_quest_questheader (QuestID, Level) VALUES ('1000', '1')");
            // The loading screen is shown first, as Open does, so the final check can see whether
            // loading the deed hides it again.
            LoadingForm.ShowLoadingScreen();
            var deed = new Deed(1000);
            UI.Run(() =>
            {
                deed.Show();
                Assert.Equal("Empty Deed", UI.Get<Control>(deed, "textBoxQuestName").Text);
                Assert.Equal("", UI.Get<Control>(deed, "textBoxXPReward").Text);
                Assert.Equal("1000", UI.Get<Control>(deed, "labelQuestID").Text);
                // The sleep and DoEvents let pending window messages, timer ticks included, be
                // processed before the loading screen check below.
                System.Threading.Thread.Sleep(300);
                Application.DoEvents();
            });
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LoadingForm && f.Visible);
            // UI.Run does not close the forms it drives, so the deed is closed here.
            deed.Close();
        }
    }
}

public class UpdateIconsTests
{
    [Fact]
    public void RewardsWithABlueprintGetItsIcon()
    {
        using (var module = DeedTests.Module())
        {
            // it_ruby has a blueprint whose Icon is it_gem_ruby, while it_gone has none, so only
            // the ruby's stored icon may change.
            TestModule.Exec("INSERT INTO leg_quest_rewarditems (ResRef, Description, Name, Icon, FeatID) VALUES ('it_ruby', '', 'Ruby', 'old.tga', ''), ('it_gone', '', 'Gone', 'kept.tga', '')");
            var form = new Update_Icons();
            Assert.Empty(UI.Run(() =>
            {
                form.Show();
                Assert.Contains("There are 2 rewards", UI.Get<Label>(form, "labelRewardCount").Text);
                // The button is clicked twice, and afterwards the form must be hidden.
                UI.Click(form, "buttonUpdateIconsUpdate");
                UI.Click(form, "buttonUpdateIconsUpdate");
            }));
            // The new icon is the blueprint's Icon with .tga appended, it_gem_ruby.tga, and the
            // reward without a blueprint keeps kept.tga.
            Assert.Equal(new[] { "it_gone|kept.tga", "it_ruby|it_gem_ruby.tga" }, TestModule.Column("SELECT CONCAT_WS('|', ResRef, Icon) FROM leg_quest_rewarditems ORDER BY ResRef"));
            Assert.False(form.Visible);
        }
    }
}
