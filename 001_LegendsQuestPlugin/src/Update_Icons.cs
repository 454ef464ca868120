//  Module Name:  Update_Icons.cs
//
//  Desciption: This module takes each reward item resref stored in
//  the database, looks up the matching item blueprint in the toolset
//  and updates the stored icon with the blueprint's icon.

using System;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Update_Icons : System.Windows.Forms.Form
    {
        private SQLConnect mysConnect = new SQLConnect();
        private MasterConfig myMasterConfig = new MasterConfig();
        private QuestConfig myQuestConfig = new QuestConfig();
        /// <summary>
        /// Holds COUNT(ResRef) as text. It stays empty if the load query fails, in which case the
        /// label shows a blank count and the later parse yields zero.
        /// </summary>
        private string sRewardCount = "";
        /// <summary>
        /// Makes the Update button run the update only once. After a run the same button closes the
        /// form.
        /// </summary>
        private bool bRunDone;

        public Update_Icons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hide the form then close it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpdateIconsCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            Close();
        }

        /// <summary>
        /// Populates the string sRewardCount with the count of rewards
        /// and shows it to the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Update_Icons_Load(object sender, System.EventArgs e)
        {
            #region Pull Reward Count for Icons

            // test sql connection and build queries
            try
            {
                // Build and launch sql query
                String sqlCommand = "SELECT COUNT(`ResRef`) FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems`";
                MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand cmd = new MySqlCommand(sqlCommand, connection);

                connection.Open();
                MySqlDataReader reader = cmd.ExecuteReader();

                reader.Read();

                // COUNT always returns exactly one row, so a single Read is enough here.
                sRewardCount = reader.GetString(0);

                reader.Close();
                connection.Close();
            }
            catch (MySqlException MyCatchError)
            {
                // show the error code if we caught an error
                MessageBox.Show("Error " + MyCatchError.Number + " has occurred: "
                                + MyCatchError.Message, "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            labelRewardCount.Text = "There are " + sRewardCount + " rewards in the database.";
            // The label is re-centred after its text changes, because AutoSize changes its width.
            labelRewardCount.Location = new System.Drawing.Point((this.Width / 2) -
                (labelRewardCount.Width / 2), labelRewardCount.Location.Y);

            #endregion
        }

        /// <summary>
        /// This code does the core work of finding the item blueprints that
        /// have been assigned to rewards in the database by their resrefs
        /// and storing each blueprint's current toolset icon for the reward.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUpdateIconsUpdate_Click(object sender, System.EventArgs e)
        {
            // core update code
            if (!bRunDone)
            {
                #region Process Recipe Table Icon Update

                // prepare form to process
                labelUpdateIconsInfo.Text = "Updating Icons, please wait.";
                labelUpdateIconsInfo.Location = new System.Drawing.Point((this.Width / 2) -
                    (labelUpdateIconsInfo.Width / 2), labelUpdateIconsInfo.Location.Y);
                labelRewardCount.Visible = false;
                // prepare progress bar incrementor
                int nRewardCount;
                // A failed parse leaves nRewardCount at 0, which makes the step 0 and avoids
                // dividing by zero.
                int.TryParse(sRewardCount, out nRewardCount);
                // This is integer division, so the bar undershoots. For example, 30 rewards give a
                // step of 3 and the bar reaches 90 before the final set to 100. More than 100
                // rewards give a step of 0, and the bar stays still until the end.
                int nProgressStep = nRewardCount > 0 ? 100 / nRewardCount : 0;
                // test sql connection and build queries
                try
                {
                    #region Variables

                    // Build and launch sql query
                    String sqlCommand = "SELECT `ResRef` FROM `" + myQuestConfig.QuestDBPrefix +
                        "_rewarditems`";
                    string sResRef;
                    string sIcon;

                    MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand cmd = new MySqlCommand(sqlCommand, connection);

                    NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItemBluePrint;

                    #endregion

                    // open database connection working on each row in the DB
                    connection.Open();
                    MySqlDataReader readerBuildRewardData = cmd.ExecuteReader();

                    while (readerBuildRewardData.Read())
                    {
                        #region Process Update

                        sResRef = readerBuildRewardData.GetString(0);

                        // Returns null when no blueprint matches the resref. That reward's icon is
                        // then left unchanged, but the bar still advances.
                        myItemBluePrint = BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true);
                        if (myItemBluePrint != null)
                        {
                            sIcon = myItemBluePrint.Icon.ToString();
                            // The icon name is stored with a .tga extension appended. Every row
                            // with the same ResRef gets the same icon.
                            SQLConnect.SQLExecDirect("UPDATE `" + myQuestConfig.QuestDBPrefix +
                                "_rewarditems` SET `Icon`='" + MySqlHelper.EscapeString(sIcon) + ".tga' WHERE `ResRef`='" +
                                MySqlHelper.EscapeString(sResRef) + "';", 0);
                        }

                        // The sum can never pass 100, because the step times the count is at most
                        // 100.
                        progressbarUpdateIcons.Value = progressbarUpdateIcons.Value + nProgressStep;

                        #endregion
                    }

                    readerBuildRewardData.Close();
                    connection.Close();
                }
                catch (MySqlException MyCatchError)
                {
                    // show the error code if we caught an error
                    MessageBox.Show("Error " + MyCatchError.Number + " has occurred: "
                                    + MyCatchError.Message, "Error", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }

                #region Cleanup

                // prepare screen to exit
                progressbarUpdateIcons.Value = 100;
                buttonUpdateIconsUpdate.Text = "Finish";
                labelUpdateIconsInfo.Text = "Update Complete.";
                labelUpdateIconsInfo.Location = new System.Drawing.Point((this.Width / 2) -
                    (labelUpdateIconsInfo.Width / 2), labelUpdateIconsInfo.Location.Y);

                // This is set even if the query failed, so a second click always closes the form
                // instead of retrying.
                bRunDone = true;

                #endregion

                #endregion
            }
            // hide the window and close it
            else
            {
                this.Hide();
                Close();
            }
        }
    }
}
