/*
 * Drives the special-effects window, where reactions are built in fields, added as rows of
 * dataGridViewItems and stored on the selected object by Finish. The helpers fill fields, read
 * every grid row as strings, select a row through its column 1 cell and raise the grid's
 * double-click handler. Each test opens the window through Selection.Menu, so every message shown
 * during the session is returned and checked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Legends_SE_Plugin;
using Xunit;

public class SpecialEffectsTests
{
    static List<string> Open(System.Action<Special_Effects> work)
    {
        return Selection.Menu("specialEffectsToolStripMenuItem", work);
    }

    static void Choose(Form form, string combo, string item)
    {
        var box = UI.Get<ComboBox>(form, combo);
        box.SelectedIndex = box.Items.IndexOf(item);
    }

    static void Set(Form form, string field, string text) { UI.Get<Control>(form, field).Text = text; }

    static List<string[]> Rows(Form form)
    {
        // Every cell of every row becomes a string, with an empty cell becoming "", so whole rows
        // can be compared.
        return UI.Get<DataGridView>(form, "dataGridViewItems").Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (c.Value ?? "").ToString()).ToArray()).ToList();
    }

    static void Select(Form form, int row)
    {
        var grid = UI.Get<DataGridView>(form, "dataGridViewItems");
        // Column 1 holds the reaction type, and setting the current cell selects the row for Move
        // Up, Remove and double-click.
        grid.CurrentCell = grid.Rows[row].Cells[1];
    }

    static void DoubleClick(Form form, int row)
    {
        Select(form, row);
        // Setting the current cell does not raise CellDoubleClick, so the form's non-public
        // handler is invoked by reflection for column 1 of the row.
        form.GetType().GetMethod("dataGridViewItems_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { UI.Get<DataGridView>(form, "dataGridViewItems"), new DataGridViewCellEventArgs(1, row) });
    }

    [Fact]
    public void ReactionsOnAPlaceableAreAddedMovedRemovedSavedAndEdited()
    {
        using (var module = Selection.Open())
        {
            var lever = Selection.Instance("lever1");
            Selection.Select(instance: lever);
            Assert.Empty(Open(f =>
            {
                // Two reactions are added: Give XP, then Visual Effect with Activities box 2
                // ticked.
                Choose(f, "comboBox1", "Give XP");
                Set(f, "textBoxTarget", "pc");
                Set(f, "textBoxSubObject1", "100");
                Set(f, "textBoxValue1", "5");
                UI.Click(f, "buttonAdd");
                Choose(f, "comboBox1", "Visual Effect");
                Set(f, "textBoxTarget", "lever1");
                Set(f, "textBoxSubObject1", "lever1");
                Set(f, "comboBoxSubObject2", "VFX_IMP_HEALING_S");
                Set(f, "textBoxValue1", "3");
                UI.Get<CheckBox>(f, "checkBoxActivies2").Checked = true;
                UI.Click(f, "buttonAdd");
                // Row 1 is Visual Effect, and Move Up puts it first.
                Select(f, 1);
                UI.Click(f, "buttonMoveUp");
                Assert.Equal(new[] { "Visual Effect", "Give XP" }, Rows(f).Select(r => r[1]));
                // Row 1 is now Give XP, which Remove drops, leaving only the Visual Effect to be
                // saved.
                Select(f, 1);
                UI.Click(f, "buttonRemove");
                UI.Click(f, "buttonFinish");
            }));
            // One reaction is stored, numbered from 1.
            Assert.Equal("1", Selection.Var(lever.Variables, "LEG_QUEST_SE_Reactions"));
            Assert.Equal("Visual Effect", Selection.Var(lever.Variables, "LEG_QUEST_SE_ReactionType_1"));

            Assert.Empty(Open(f =>
            {
                var saved = Rows(f);
                // Columns 1, 2, 4 and 6 hold the type, target, first sub-object and value that
                // were entered, and column 15 holds 2 from Activities box 2.
                Assert.Equal("Visual Effect|lever1|lever1|2|3|2", string.Join("|", new[] { 1, 2, 4, 5, 6, 15 }.Select(c => saved[0][c])));
                // A double-clicked row comes back into the fields; Add puts back the same row.
                DoubleClick(f, 0);
                Assert.Empty(Rows(f));
                Assert.Equal("VFX_IMP_HEALING_S", UI.Get<Control>(f, "comboBoxSubObject2").Text);
                UI.Click(f, "buttonAdd");
                Assert.Equal(saved, Rows(f));
                // Cancel closes the window, and nothing is checked after it.
                UI.Click(f, "buttonCancel");
            }));
        }
    }

    [Fact]
    public void ChangePlayerQuestObjectiveReadsTheQuestTables()
    {
        using (var module = Selection.Open())
        {
            var lever = Selection.Instance("lever1");
            Selection.Select(instance: lever);
            // The test creates the two quest tables itself with one quest of two objectives and
            // its giver, then writes leg_quest.ini into the module.
            TestModule.Exec("CREATE TABLE leg_quest_mainquests (QuestID varchar(5), QuestNPC varchar(4), NPCTag varchar(32), Objective1_Text varchar(33) DEFAULT '', Objective2_Text varchar(33) DEFAULT '', Objective3_Text varchar(33) DEFAULT '', Objective4_Text varchar(33) DEFAULT '', Objective5_Text varchar(33) DEFAULT '', Objective6_Text varchar(33) DEFAULT '', Objective7_Text varchar(33) DEFAULT '', Objective8_Text varchar(33) DEFAULT '', Objective9_Text varchar(33) DEFAULT '', Objective10_Text varchar(33) DEFAULT '', Title varchar(32))");
            TestModule.Exec("CREATE TABLE leg_quest_questnpcs (NPCTag varchar(32), NPCName varchar(64))");
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, QuestNPC, NPCTag, Objective1_Text, Objective2_Text, Title) VALUES ('1000', '1', 'c_mayor', 'Pull the lever', 'Report back', 'The Gate')");
            TestModule.Exec("INSERT INTO leg_quest_questnpcs VALUES ('c_mayor', 'Mayor Brand')");
            System.IO.File.WriteAllText(module.File_("leg_quest.ini"), "VERSION=1.7\nDBQUESTPREFIX=leg_quest\nMAXQUESTS=15\nDEEDSHOUTS=TRUE\nLEG_QUEST_ICONS=FALSE\nJOURNAL_OVERRIDE=FALSE\n");
            Assert.Empty(Open(f =>
            {
                Choose(f, "comboBox1", "Change Player Quest Objective");
                // The quest is chosen by title and its giver by NPC name, which the NPC table
                // links through tag c_mayor.
                Choose(f, "comboBoxSubObject1", "The Gate");
                Choose(f, "comboBoxSubObject2", "Mayor Brand");
                UI.Get<ComboBox>(f, "comboBoxValue1").SelectedIndex = 0;
                // Each objective index is stored one higher: index 0 gives "1" in column 6, and
                // index 1 gives "2" in column 7, which reads back as "2 - Report back".
                UI.Get<ComboBox>(f, "comboBoxValue2").SelectedIndex = 1;
                UI.Click(f, "buttonAdd");
                Assert.Equal("1000|1|1|2", string.Join("|", new[] { 4, 5, 6, 7 }.Select(c => Rows(f)[0][c])));
                // The double-click must turn the stored ids back into the quest title and NPC
                // name.
                DoubleClick(f, 0);
                Assert.Equal("The Gate", UI.Get<Control>(f, "comboBoxSubObject1").Text);
                Assert.Equal("Mayor Brand", UI.Get<Control>(f, "comboBoxSubObject2").Text);
                Assert.Equal("2 - Report back", UI.Get<Control>(f, "comboBoxValue2").Text);
            }));
        }
    }

    [Fact]
    public void AddWithoutAReactionIsRefused()
    {
        using (var module = Selection.Open())
        {
            Selection.Select(instance: Selection.Instance("lever1"));
            var shown = Open(f =>
            {
                // Add with no reaction chosen adds no row and shows exactly the one message
                // checked below.
                UI.Click(f, "buttonAdd");
                Assert.Empty(Rows(f));
            });
            Assert.Equal(new[] { "Add: Choose a reaction from the list first." }, shown);
        }
    }
}
