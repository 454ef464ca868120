//  Module Name:  stories.cs
//
//  Desciption: This module takes the current database story titles and displays
//  all the story titles to the user. The user can add, edit and delete story
//  titles and exit the module via the finish button. These story titles are
//  used to tag quests so they are attached to the relevant story.

using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class stories : System.Windows.Forms.Form
	{

        private SQLConnect mysConnect = new SQLConnect();
        private MasterConfig myMasterConfig = new MasterConfig();
        private QuestConfig myQuestConfig = new QuestConfig();
        /// <summary>
        /// Holds the title that Edit moved into the textbox, or empty when none is being edited.
        /// Add reads it to choose between renaming and inserting, so both Add and Delete reset it
        /// to empty.
        /// </summary>
        private string sOriginalTitle = "";

        public stories()
		{
			InitializeComponent();
		}

		/// <summary>
        /// This code loads the story titles from the MySQL database
        /// It fills the datagrid with story titles so they can be edited
        /// or deleted.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void stories_Load(object sender, System.EventArgs e)
		{
            // use try to ensure we catch any errors from the MySQL database
            try
            {
                // First lets load the story titles into the datagrid for editing and deletion.
                // Be sure to assign the datareader to the proper table
                String sqlCommandLoadStories = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_stories` ORDER BY `story`";
                // The connection and reader are closed by hand only on the success path. A
                // MySqlException thrown after Open skips those Close calls.
                MySqlConnection connectionLoadStories = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmdLoadStories = new MySqlCommand(sqlCommandLoadStories, connectionLoadStories);
                connectionLoadStories.Open();
                MySqlDataReader readerLoadStories = cmdLoadStories.ExecuteReader();

                // while loop through DB and add each non-empty story title to the datagrid
                while (readerLoadStories.Read())
                {
                    // Only the first column of each row is shown, so the story title must stay the
                    // first column of the stories table.
                    string sStory = readerLoadStories.GetValue(0).ToString();

                    // Rows whose title is empty are left out of the grid, because an empty title
                    // marks a quest with no story.
                    if (sStory != "")
                        dataGridStories.Rows.Add(sStory);
                }
                readerLoadStories.Close();
                connectionLoadStories.Close();
            }
            // set values for the catch
            catch (MySql.Data.MySqlClient.MySqlException MyCatchError)
            {
                // show the error code if we caught an error
                System.Windows.Forms.MessageBox.Show("Error " + MyCatchError.Number + " has occurred: "
                                + MyCatchError.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
            }
		}

		/// <summary>
        /// This button adds the story title in TextBoxStoryTitle to the
        /// database and the datagridview.  TextBoxStoryTitle cannot be empty.
        /// Also if the user is editing a title, any encapsulted quest titles will
        /// also be updated so that the new title is used for them as well
        /// if the user agrees to the changes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void buttonAdd_Click(System.Object sender, System.EventArgs e)
		{
            #region Add New Story Title

            // Start with adding story titles

			if (textBoxStoryTitle.Text != "")
			{
                // check to be sure this is an actual story changing, and not a new entry.
                if (sOriginalTitle != "" && textBoxStoryTitle.Text != sOriginalTitle)
                {
                    // if the user hits no we return
                    if (MessageBox.Show("Warning, changing a story name will " +
                        "change it for all connected quests.  Are you sure you wish " +
                        "to change this story title?", "Confirm",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    // process changes to quests
                    SQLConnect.SQLExecDirect("UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` " +
                        "SET `story` = '" + Utility.GetCleanString(textBoxStoryTitle.Text) +
                        "' WHERE `story` = '" + MySqlHelper.EscapeString(sOriginalTitle) + "';", 0);

                    // process changes to stories
                    SQLConnect.SQLExecDirect("UPDATE `" + myQuestConfig.QuestDBPrefix + "_stories` " +
                        "SET `story` = '" + Utility.GetCleanString(textBoxStoryTitle.Text) +
                        "' WHERE `story` = '" + MySqlHelper.EscapeString(sOriginalTitle) + "';", 0);                    
                }
                // new story entry needs to be added
                else if(sOriginalTitle != textBoxStoryTitle.Text)
                {
                    // This branch also runs for an edited title that was left unchanged only when
                    // the original was empty. An unchanged edit with a non-empty original skips
                    // both branches and is just re-added to the grid.
                    SQLConnect.SQLExecDirect("INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_stories` " +
                        "(`story`) VALUES ('" + Utility.GetCleanString(textBoxStoryTitle.Text) + "');", 0);
                }

                // now lets add the story name to the datagridview for editing
                dataGridStories.Rows.Add(textBoxStoryTitle.Text);

                // clean up variables
                sOriginalTitle = "";
                // The title is re-added to the grid even after a rename, because Edit already
                // removed the old row. Clearing the textbox resets the form for the next entry.
                textBoxStoryTitle.Text = "";

                #endregion
            }
		}

        /// <summary>
        /// This button allows a user to edit a story rows value in the datagridview
        /// It is limited to 32 characters in length.  It moves the data to the
        /// textbox TextBoxStoryTitle for editing and allows the user to add the new
        /// story title to the datagridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit_Click(System.Object sender, System.EventArgs e)
        {
            #region Edit Story Title

            // Next lets edit a story title

            if (dataGridStories.RowCount > 0 && dataGridStories.CurrentRow != null)
            {
                // first we need to declare our variables and get the datagridviews story title value
                int nRowSelected = dataGridStories.CurrentCell.RowIndex;
                // The value is read before RemoveAt, since removing the row first would shift
                // CurrentCell to a different row.
                string sResult = dataGridStories.Rows[nRowSelected].Cells[0].Value.ToString();

                // remove the selected row from the datagridview
                dataGridStories.Rows.RemoveAt(dataGridStories.CurrentCell.RowIndex);

                // move the title into the textbox for editing
                textBoxStoryTitle.Text = sResult;
                // Remembering the original title is what lets Add update linked quests by their
                // old story name instead of inserting a duplicate title.
                sOriginalTitle = sResult;

                #endregion
            }
        }

        /// <summary>
        /// This button allows the user to delete a story title from the database.
        /// All connected quests will be updated to a generic quest (no story,
        /// story sequence and quest type reset) before the story title is deleted.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(System.Object sender, System.EventArgs e)
        {
            #region Delete Story Title #1

            // Next lets delete a story title

            if (dataGridStories.RowCount > 0 && dataGridStories.CurrentRow != null)
            {
                // if the user hits no we return
                if (MessageBox.Show("Warning, if you delete a story that has quests connected " +
                    "to it, those quests will lose their story configurations and the stories " +
                    "will return to normal quests.  Are you sure you wish to delete this " +
                    "story?", "Confirm", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.No)
                    return;

                // clean useless vars
                sOriginalTitle = "";

                // first we need to declare our variables and get the datagridviews story title value
                int nRowSelected = dataGridStories.CurrentCell.RowIndex;
                // Quests are detached before the story row is deleted. Each one gets an empty
                // story, sequence 0 and quest type 0, so no quest keeps pointing at a title that
                // no longer exists.
                string sResult = dataGridStories.Rows[nRowSelected].Cells[0].Value.ToString();

                // search database and remove story.
                SQLConnect.SQLExecDirect("UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` " +
                    "SET `story` = '', `story_sequence` = 0, `questtype` = 0 WHERE `story` = '" +
                    MySqlHelper.EscapeString(sResult) + "';", 0);

                // remove the story title from the story table
                SQLConnect.SQLExecDirect("DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_stories` " +
                    "WHERE `story` = '" + MySqlHelper.EscapeString(sResult) + "';", 0);

                // remove the selected row from the datagridview
                dataGridStories.Rows.RemoveAt(dataGridStories.CurrentCell.RowIndex);

                #endregion
            }
        }

		/// <summary>
		/// Hide the form and close it
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonFinish_Click(System.Object sender, System.EventArgs e)
		{
            #region Finish Story Title

            // Exit Add/Edit

			this.Hide();
            // Hiding first makes the form vanish at once, before Close runs its closing events.
            this.Close();

            #endregion
        }
     }
}
