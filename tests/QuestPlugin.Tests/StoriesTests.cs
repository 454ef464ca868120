/*
 * Walks the story editor through adding, renaming and deleting one story, and after each step
 * checks both the stories table and the quest that belongs to the story.
 */
using System.Windows.Forms;
using Legends_Quest_Plugin;
using Xunit;

public class StoriesTests
{
    [Fact]
    public void AddRenameAndDeleteAStory()
    {
        using (var module = new TestModule())
        {
            ConfigurationTests.Configure();
            var form = new stories();
            var grid = UI.Get<DataGridView>(form, "dataGridStories");
            var title = UI.Get<TextBox>(form, "textBoxStoryTitle");
            // Add with a title typed and no row in edit creates the story without any message.
            Assert.Empty(UI.Run(() =>
            {
                form.Show();
                title.Text = "The Lost Crown";
                UI.Click(form, "buttonAdd");
            }));
            Assert.Equal(new[] { "The Lost Crown" }, TestModule.Column("SELECT story FROM leg_quest_stories"));
            // Quest 1000 joins the story as its first in sequence, so that rename and delete have
            // a dependent quest to update.
            TestModule.Exec("INSERT INTO leg_quest_mainquests (QuestID, Title, story, story_sequence) VALUES ('1000', 'Rats', 'The Lost Crown', 1)");

            // Renaming asks first; the quests in the story follow the new name.
            var shown = UI.Run(() =>
            {
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(form, "buttonEdit");
                title.Text = "The King's Crown";
                // Edit loads the chosen row into the title box, and Add then saves it under the
                // new name after the one confirmation that Yes answers.
                UI.Click(form, "buttonAdd");
            }, DialogResult.Yes);
            Assert.Single(shown);
            Assert.Equal(new[] { "The King's Crown" }, TestModule.Column("SELECT story FROM leg_quest_stories"));
            Assert.Equal(new[] { "The King's Crown" }, TestModule.Column("SELECT story FROM leg_quest_mainquests WHERE QuestID = '1000'"));

            // Deleting asks first; the quests go back to plain quests.
            UI.Run(() =>
            {
                grid.CurrentCell = grid.Rows[0].Cells[0];
                UI.Click(form, "buttonDelete");
            }, DialogResult.Yes);
            Assert.Empty(TestModule.Column("SELECT story FROM leg_quest_stories"));
            // The quest's story is emptied and its sequence reset to 0, which gives "|0".
            Assert.Equal(new[] { "|0" }, TestModule.Column("SELECT CONCAT(story, '|', story_sequence) FROM leg_quest_mainquests"));
            // The grid's extra new-row line, when shown, is not a story, so it is subtracted
            // before the list is expected to be empty.
            Assert.Equal(0, grid.RowCount - (grid.AllowUserToAddRows ? 1 : 0));
            form.Close();
        }
    }
}
