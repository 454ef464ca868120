/*
 * Drives the plugin's configuration form against a fresh module and the test database, then checks
 * what Finish is expected to leave behind: the quest tables, the settings file, the constants
 * script, the hak list and the tutorial row. Configure is the shared entry point. It builds the
 * form, lets a test change controls while the form is shown inside UI.Run, clicks Finish and
 * returns every message box text, so an empty list means Finish raised no message. Each test opens
 * its own TestModule, which empties the database first. The deed and helper tests call Configure
 * to create the quest tables before their own work.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset;
using Xunit;

public class ConfigurationTests
{
    /// <summary>
    /// The fourteen table suffixes, which the tests check behind whatever prefix is in use: the
    /// default gives leg_quest_mainquests, and a prefix of myq gives myq_mainquests.
    /// </summary>
    static readonly string[] Tables = { "mainquests", "objrefs", "skills", "deedcreatures", "propitems", "questheader", "questnpcs", "questors", "questrewards", "questspawns", "rewarditems", "objrules", "infoboxes", "stories" };

    /// <summary>File > Configure, changed as the test says, then Finish; returns the messages shown.</summary>
    internal static System.Collections.Generic.List<string> Configure(System.Action<Configuration> change = null)
    {
        // Show, the changes and the click all run inside UI.Run, so message boxes raised by Finish
        // are recorded and answered with OK instead of blocking the test.
        var form = new Configuration();
        return UI.Run(() =>
        {
            form.Show();
            // A null change leaves the values the form loaded untouched, which is how the other
            // test classes run a plain default configuration.
            change?.Invoke(form);
            UI.Click(form, "buttonConfigurationFinish");
        });
    }

    [Fact]
    public void FinishOnAnEmptyDatabaseCreatesTheTablesSettingsScriptAndHak()
    {
        using (var module = new TestModule())
        {
            Assert.Empty(Configure(f =>
            {
                UI.Get<TextBox>(f, "textBoxJournalTutorial").Text = "Read me first";
                UI.Get<TextBox>(f, "textBoxNoQuestMsg").Text = "Nothing here";
            }));

            var tables = TestModule.Column("SHOW TABLES");
            Assert.All(Tables, t => Assert.Contains("leg_quest_" + t, tables));
            string[] ini = File.ReadAllLines(module.File_("leg_quest.ini"));
            // The settings file must start with its version line; the rewrite further down keeps
            // only its first 13 lines to play the earlier layout.
            Assert.Equal("VERSION=1.7", ini[0]);
            Assert.Contains("DBQUESTPREFIX=leg_quest", ini);
            Assert.Contains("const string QUESTPREFIX = \"leg_quest\";", File.ReadAllText(module.File_("leg_quest_constants.nss")));
            // The constants script is expected both as a file in the module folder and as an entry
            // in the module's script collection.
            Assert.True(NWN2ToolsetMainForm.App.Module.Scripts.ContainsName("leg_quest_constants"));
            var haks = NWN2ToolsetMainForm.App.Module.ModuleInfo.HakPaks.Select(h => h.FileName).ToList();
            Assert.Equal(new[] { "leg_quest" }, haks);
            // The journal tutorial text is expected as the Info of the infoboxes row whose QuestID
            // is '-1'.
            Assert.Equal(new[] { "Read me first" }, TestModule.Column("SELECT Info FROM leg_quest_infoboxes WHERE QuestID = '-1'"));

            // Opened again, the form shows what was saved, also from a settings file of an earlier
            // layout that ends with the no-quest message; without the journal override the other
            // hak takes the place of the first.
            File.WriteAllLines(module.File_("leg_quest.ini"), ini.Take(13));
            Assert.Empty(Configure(f =>
            {
                Assert.Equal("leg_quest", UI.Get<TextBox>(f, "textboxTablePrefix").Text);
                Assert.Equal("Nothing here", UI.Get<TextBox>(f, "textBoxNoQuestMsg").Text);
                Assert.Equal("Read me first", UI.Get<TextBox>(f, "textBoxJournalTutorial").Text);
                Assert.True(UI.Get<CheckBox>(f, "checkBoxJournalOverride").Checked);
                UI.Get<CheckBox>(f, "checkBoxJournalOverride").Checked = false;
            }));
            haks = NWN2ToolsetMainForm.App.Module.ModuleInfo.HakPaks.Select(h => h.FileName).ToList();
            Assert.Equal(new[] { "leg_quest_nojournal" }, haks);
            Assert.Contains("JOURNAL_OVERRIDE=FALSE", File.ReadAllLines(module.File_("leg_quest.ini")));
        }
    }

    [Fact]
    public void ChangingThePrefixRenamesEveryTableWithItsRows()
    {
        using (var module = new TestModule())
        {
            // A first Finish creates the leg_quest tables and the tutorial row; the two inserts
            // then give the rename rows to carry over.
            Configure(f => UI.Get<TextBox>(f, "textBoxJournalTutorial").Text = "Tutorial");
            TestModule.Exec("INSERT INTO leg_quest_stories (story) VALUES ('Saga')");
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, Title) VALUES ('1000', 'Rats')");

            // Only the prefix changes here, and the empty message list means the rename raised no
            // message box.
            Assert.Empty(Configure(f => UI.Get<TextBox>(f, "textboxTablePrefix").Text = "myq"));

            var tables = TestModule.Column("SHOW TABLES");
            Assert.All(Tables, t => Assert.Contains("myq_" + t, tables));
            // No table with the old prefix may remain, so the tables must be moved rather than
            // copied.
            Assert.DoesNotContain(tables, t => t.StartsWith("leg_quest_"));
            Assert.Equal(new[] { "Saga" }, TestModule.Column("SELECT story FROM myq_stories"));
            Assert.Equal(new[] { "Rats" }, TestModule.Column("SELECT Title FROM myq_mainquests"));
            Assert.Equal(new[] { "Tutorial" }, TestModule.Column("SELECT Info FROM myq_infoboxes WHERE QuestID = '-1'"));
        }
    }

    [Fact]
    public void FinishWithoutADatabaseSaysNoneIsConfigured()
    {
        // With database false no leg_master.ini is written, so the plugin has no connection
        // settings to use.
        using (var module = new TestModule(database: false))
        {
            var shown = Configure();
            Assert.NotEmpty(shown);
            // Every message shown must be this one, however often it appears, yet both the
            // settings file and the constants script are still expected on disk.
            Assert.All(shown, m => Assert.Contains("A database has not been configured", m));
            Assert.True(File.Exists(module.File_("leg_quest.ini")));
            Assert.True(File.Exists(module.File_("leg_quest_constants.nss")));
        }
    }

    [Fact]
    public void FinishRefusesAQuestStartThatIsNotFourDigits()
    {
        using (var module = new TestModule())
        {
            // Two digits fall below the 1000 to 9999 range, so Finish must stop with exactly this
            // message and write no settings file.
            var shown = Configure(f => UI.Get<TextBox>(f, "textBoxQuestIDStart").Text = "99");
            Assert.Equal(new[] { "Invalid Quest Number: Quest starting numbers must range between 1000 and 9999" }, shown);
            Assert.False(File.Exists(module.File_("leg_quest.ini")));
        }
    }
}
