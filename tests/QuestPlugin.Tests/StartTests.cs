/*
 * Drives the quest plug-in through its real windows. Start loads it the way the toolset does and
 * returns the newest main window, and Menu clicks one of that window's menu items. Choose wraps a
 * menu click in UI.Run so that confirmations get Yes, the quest list gets a row chosen and OK
 * clicked, and any other dialog goes to the caller's editor callback. Saved builds module
 * variables and database rows that match each other, so the tests can check that a deletion
 * reaches both the tables and the creature. Each test opens its module in a using block and closes
 * the main window before the block ends.
 */
using System.Linq;
using System.Windows.Forms;
using Legends_Quest_Plugin;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.Plugins;
using Xunit;

/// <summary>The plug-in as the toolset starts it: Startup, a click on its menu item, then its main window's menus.</summary>
public class StartTests
{
    /// <summary>
    /// Calls follow the toolset's order: Load, then Startup, then activation of the menu item;
    /// OpenForms keeps forms in the order they opened, so Last is the window this activation just
    /// opened.
    /// </summary>
    static Main_Form Start()
    {
        var plugin = new Loadup();
        var host = new NWN2PluginHost();
        plugin.Load(host);
        plugin.Startup(host);
        plugin.PluginMenuItem.PerformActivate();
        return Application.OpenForms.OfType<Main_Form>().Last();
    }

    static void Menu(Form form, string item)
    {
        UI.Get<ToolStripMenuItem>(form, item).PerformClick();
    }

    /// <summary>Clicks the menu item; in the quest list it opens, chooses the row and clicks Edit or Delete.</summary>
    static System.Collections.Generic.List<string> Choose(Form main, string item, int row, System.Action<Form> editor = null)
    {
        // Yes answers any confirmation raised during the click, and the tests compare the returned
        // list with the exact message texts they expect.
        return UI.Run(() => Menu(main, item), DialogResult.Yes, dialog =>
        {
            if (dialog is QuestList)
            {
                var grid = UI.Get<DataGridView>(dialog, "dataGridViewQuests");
                // A negative row leaves the grid's current cell as the list opened it, which is
                // how a delete with nothing chosen is exercised.
                if (row >= 0)
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                UI.Click(dialog, "buttonOK");
                // Closes the list in case the OK click left it open.
                dialog.Close();
            }
            else
                editor?.Invoke(dialog);
        });
    }

    /// <summary>Saved on one creature: the deeds 1000 "Wolf Hunt" (its slot 1) and 1001 "Wolf Cull" (slot 2), the quest 1002 "Wolf Trouble" it gives.</summary>
    static TestModule Saved()
    {
        // The module text gives c_wolf three quest slots: slot 1 holds deed 1000, slot 2 holds
        // deed 1001 with a deed quantity of 3, and slot 3 holds quest 1002.
        var module = new TestModule(moduleData: "BLUEPRINT Creature c_wolf\nTag=c_wolf\nVAR LEG_QUEST_TotalQuests Integer 3\n" +
            "VAR LEG_QUEST_QuestID_1 String 1000\nVAR LEG_QUEST_QuestID_2 String 1001\nVAR LEG_QUEST_DeedQty_2 Integer 3\nVAR LEG_QUEST_QuestID_3 String 1002\n");
        ConfigurationTests.Configure();
        string[] titles = { "Wolf Hunt", "Wolf Cull", "Wolf Trouble" };
        for (int i = 0; i < 3; i++)
        {
            // For i = 2 this builds id "1002" with NPC tag c_wolf, questtype 0 and title Wolf
            // Trouble; i = 0 and 1 give deeds 1000 and 1001 with tag adeed and questtype 2.
            string id = "100" + i;
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, QuestNPC, NPCTag, Objective1_Text, OfferText, ContinueText, FinishText, Title, questtype) VALUES ('" + id + "', '1', '" + (i < 2 ? "adeed" : "c_wolf") + "', 'Slay', 'Go', 'On', 'Done', '" + titles[i] + "', '" + (i < 2 ? 2 : 0) + "')");
            // Every id gets one row in each of the header, reward and prop-item tables, so the
            // delete test can check that all four tables lose exactly the deleted id.
            TestModule.Exec("INSERT INTO leg_quest_questheader (QuestID, Level) VALUES ('" + id + "', '1')");
            TestModule.Exec("INSERT INTO leg_quest_questrewards (QuestID, Action, Parameter1) VALUES ('" + id + "', 'GIVEXP', '5')");
            TestModule.Exec("INSERT INTO leg_quest_propitems (QuestID, Action, Parameter1, NPCID) VALUES ('" + id + "', 'GIVEITEM', 'it_ruby', '1')");
        }
        // Both deeds count the same creature, so deleting one must still leave the other's row.
        TestModule.Exec("INSERT INTO leg_quest_deedcreatures (QuestID, ResRef, Name, Qty) VALUES ('1000', 'c_wolf', 'Wolf', '3'), ('1001', 'c_wolf', 'Wolf', '3')");
        return module;
    }

    [Fact]
    public void TheMenuItemOpensTheMainWindowWithNameAndVersion()
    {
        // The window opens without a database, and only its title is checked.
        using (var module = new TestModule(database: false))
        {
            var main = Start();
            Assert.True(main.Visible);
            Assert.Equal("Legends Quest Plugin 1.7", main.Text);
            main.Close();
        }
    }

    [Fact]
    public void EditQuestListsTheSavedQuestAndOpensIt()
    {
        using (var module = Saved())
        {
            var main = Start();
            string title = null;
            // Row 0 of the quest list is expected to be Wolf Trouble, the only saved row with
            // questtype 0, and no message may appear on the way.
            Assert.Empty(Choose(main, "questEdit", 0, editor =>
            {
                title = UI.Get<Control>(editor, "textBoxQuestName").Text;
                editor.Close();
            }));
            Assert.Equal("Wolf Trouble", title);
            // The editor, modal, closed the loading screen when it had loaded.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LoadingForm && f.Visible);
            main.Close();
        }
    }

    [Fact]
    public void DeleteDeedRemovesTheChosenDeedFromTablesAndBlueprints()
    {
        using (var module = Saved())
        {
            var main = Start();
            // The confirmation names Wolf Cull, so the first row of the deed list is deed 1001,
            // and the Yes from Choose confirms the delete.
            Assert.Equal(new[] { "Confirm: Are you sure you wish to delete Wolf Cull?  Its objects will lose their quest variables." },
                Choose(main, "deedDelete", 0));

            // Deed 1001 is gone from all four tables, while 1000 and 1002 stay.
            foreach (string table in new[] { "mainquests", "questheader", "questrewards", "propitems" })
                Assert.Equal(new[] { "1000", "1002" }, TestModule.Column("SELECT QuestID FROM leg_quest_" + table + " ORDER BY QuestID"));
            Assert.Equal(new[] { "1000" }, TestModule.Column("SELECT QuestID FROM leg_quest_deedcreatures"));
            var wolf = DeedTests.Blueprint<NWN2CreatureBlueprint>(NWN2ObjectType.Creature, "c_wolf");
            // TotalQuests stays 3 and slots 1 and 3 keep their ids: the deleted slot is emptied,
            // not closed up, and its deed quantity goes with it.
            Assert.Equal("3", DeedTests.Var(wolf, "LEG_QUEST_TotalQuests"));
            Assert.Null(DeedTests.Var(wolf, "LEG_QUEST_QuestID_2"));
            Assert.Null(DeedTests.Var(wolf, "LEG_QUEST_DeedQty_2"));
            Assert.Equal("1000 1002", DeedTests.Var(wolf, "LEG_QUEST_QuestID_1") + " " + DeedTests.Var(wolf, "LEG_QUEST_QuestID_3"));
            main.Close();
        }
    }

    [Fact]
    public void DeleteWithNothingChosenSaysSo()
    {
        using (var module = DeedTests.Module())
        {
            var main = Start();
            // Row -1 skips choosing a row, and the only message expected is the warning.
            Assert.Equal(new[] { "Nothing Chosen: You must choose a quest from the list." }, Choose(main, "collectionDelete", -1));
            main.Close();
        }
    }

    [Fact]
    public void AboutShowsNameAndVersion()
    {
        using (var module = new TestModule(database: false))
        {
            var main = Start();
            string text = null;
            UI.Run(() => Menu(main, "menuHelpAbout"), DialogResult.OK, about =>
            {
                text = UI.Get<Label>(about, "labelName").Text + " " + UI.Get<Label>(about, "labelVersion").Text;
                UI.Click(about, "buttonOK");
            });
            // The About labels read name, then "Version" and the number, unlike the title bar's
            // "Legends Quest Plugin 1.7".
            Assert.Equal("Legends Quest Plugin Version 1.7", text);
            main.Close();
        }
    }

    [Fact]
    public void QuitClosesTheMainWindow()
    {
        using (var module = new TestModule(database: false))
        {
            var main = Start();
            Menu(main, "quitToolStripMenuItem");
            // A modeless form is disposed when closed, so IsDisposed shows that Quit closed the
            // window rather than hiding it.
            Assert.True(main.IsDisposed);
        }
    }
}
