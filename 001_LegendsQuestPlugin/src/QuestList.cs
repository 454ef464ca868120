//  Module Name:  QuestList.cs
//
//  Desciption: This module lists the quests of one type (quest, lore book,
//  collection or deed) by ID and title.  Opened from the Edit menu, the chosen
//  quest opens in its editor; opened from the Delete menu, the chosen quest is
//  removed from the database and its variables from the blueprints.

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class QuestList : System.Windows.Forms.Form
    {
        private SQLConnect mysConnect = new SQLConnect();
        private QuestConfig myQuestConfig = new QuestConfig();
        private bool bEdit;
        private QuestType myQuestType;

        public QuestList(bool bEditQuest, QuestType myType)
        {
            InitializeComponent();

            bEdit = bEditQuest;
            myQuestType = myType;
        }

        /// <summary>
        /// Fills the grid with the ID and title of each quest of this type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QuestList_Load(object sender, EventArgs e)
        {
            string[] sTypeNames = { "Quest", "Lore Book", "Deed", "Collection" };
            Text = (bEdit ? "Edit " : "Delete ") + sTypeNames[(int)myQuestType];
            buttonOK.Text = bEdit ? "Edit" : "Delete";

            try
            {
                // A quest has one row for each of its NPCs, so the rows are grouped by quest.
                string query = "SELECT `QuestID`, `Title` FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` WHERE `questtype` = @questtype GROUP BY `QuestID` ORDER BY `Title`";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                myCommand.Parameters.AddWithValue("@questtype", ((int)myQuestType).ToString());
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {
                    dataGridViewQuests.Rows.Add(myReader.GetString(0), myReader.GetValue(1).ToString());
                }

                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException er)
            {
                MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the chosen quest in its editor, or deletes it once the user confirms.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (dataGridViewQuests.CurrentRow == null)
            {
                MessageBox.Show("You must choose a quest from the list.", "Nothing Chosen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string sQuestID = dataGridViewQuests.CurrentRow.Cells[0].Value.ToString();
            string sTitle = dataGridViewQuests.CurrentRow.Cells[1].Value.ToString();

            if (bEdit)
            {
                // Each editor closes the loading screen once it has loaded the quest.
                LoadingForm.ShowLoadingScreen();
                Form f = null;
                switch (myQuestType)
                {
                    case QuestType.Quest: f = new Quest(Convert.ToInt32(sQuestID)); break;
                    case QuestType.LoreBook: f = new Lore_Books(Convert.ToInt32(sQuestID)); break;
                    case QuestType.Collection: f = new Collection(Convert.ToInt32(sQuestID)); break;
                    case QuestType.Deed: f = new Deed(Convert.ToInt32(sQuestID)); break;
                }
                f.ShowDialog();
                Close();
                return;
            }

            if (MessageBox.Show("Are you sure you wish to delete " + sTitle + "?  Its objects will " +
                "lose their quest variables.", "Confirm", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.No)
                return;

            RemoveQuestVars(sQuestID);

            try
            {
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                myConnection.Open();

                foreach (string sTable in new string[] { "mainquests", "objrefs", "questheader", "questrewards", "deedcreatures", "propitems" })
                {
                    MySqlCommand myCommand = new MySqlCommand("DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_" + sTable + "` WHERE `QuestID` = @QuestID;", myConnection);
                    myCommand.Parameters.AddWithValue("@QuestID", sQuestID);
                    myCommand.ExecuteNonQuery();
                }

                myConnection.Close();
            }
            catch (MySqlException er)
            {
                MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dataGridViewQuests.Rows.Remove(dataGridViewQuests.CurrentRow);
        }

        /// <summary>
        /// Takes the quest off every blueprint it was written to: its NPCs (mainquests), the
        /// objects of its objectives (objrefs) and the creatures of a deed (deedcreatures).
        /// </summary>
        /// <param name="sQuestID"></param>
        private void RemoveQuestVars(string sQuestID)
        {
            List<string> sResRefs = new List<string>();

            try
            {
                string query = "SELECT `NPCTag` FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` WHERE `QuestID` = @QuestID; " +
                    "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = @QuestID; " +
                    "SELECT `ResRef` FROM `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` WHERE `QuestID` = @QuestID;";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                myCommand.Parameters.AddWithValue("@QuestID", sQuestID);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                do
                {
                    while (myReader.Read())
                    {
                        for (int i = 0; i < myReader.FieldCount; i++)
                        {
                            string sName = myReader.GetName(i);
                            if (sName == "NPCTag" || sName == "ResRef" || sName.StartsWith("ObjRef"))
                                sResRefs.Add(myReader.GetValue(i).ToString());
                        }
                    }
                } while (myReader.NextResult());

                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException er)
            {
                MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The tables do not say which kind of blueprint a reference is; only a blueprint that
            // holds the quest is changed.
            foreach (string sResRef in sResRefs)
            {
                if (sResRef != "")
                {
                    foreach (BluePrintType myType in Enum.GetValues(typeof(BluePrintType)))
                        Quests.RemoveBluePrintQuestVars(sResRef, myType, sQuestID, true, "", true);
                }
            }
        }
    }
}
