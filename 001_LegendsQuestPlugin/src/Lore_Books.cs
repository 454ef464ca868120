/*
 * Edits one lore book in the quest database through a three-page form. Load fills the title,
 * requirement and reward combo boxes. It then either picks the next quest ID or, for an existing
 * quest, reads its header, objectives and item rewards back into the controls. The objective
 * buttons pass the grid and the shared lists myVarsListNPC1 and GlobalItems to the
 * Quest_Objectives dialog. Finish writes the mainquests, objrefs, questnpcs, questrewards and
 * questheader rows, then the objective targets and reward items through Quest's helpers, using the
 * sQuestID and bEdit that Load set.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using MySql.Data.MySqlClient;
using leg_common;
using static Legends_Quest_Plugin.Collection;

namespace Legends_Quest_Plugin
{
	/// <summary>
	/// A lore book is a quest with no NPC to talk to. It is a Collection without the collector
	/// page: its objectives are saved as NPC 1 under the placeholder NPC "adiscovery", with
	/// questtype '1'. Each objective's blueprints are had and get its variables as in Quest
	/// (Quest.SaveObjectiveTargets); the requirements are shown as in Collection but not saved.
	/// </summary>
	public partial class Lore_Books : Form
	{
		/// <summary>
		/// Set only when the form opens with a nonzero quest ID. Finish then skips the
		/// duplicate-title check and updates rows instead of inserting them.
		/// </summary>
		private bool bEdit;

		/// <summary>
		/// Zero means a new lore book; the parameterless constructor leaves it at zero.
		/// </summary>
		private int iMyQuest;

		/// <summary>
		/// The quest ID as text, bound as a parameter in every query and shown on the three ID
		/// labels.
		/// </summary>
		private string sQuestID;

		private SQLConnect mysConnect = new SQLConnect();

		private QuestConfig myQuestConfig = new QuestConfig();

		private QuestID myQuestID = new QuestID();

		/// <summary>
		/// The name and resref lists of each reward slot are parallel: Load adds both in the same
		/// loop, so index i of a name matches index i of its resref and item i of the slot's combo
		/// box.
		/// </summary>
		private List<string> sQuestItemRewardName1 = new List<string>();

		private List<string> sQuestItemRewardResRef1 = new List<string>();

		private List<string> sQuestItemRewardName2 = new List<string>();

		private List<string> sQuestItemRewardResRef2 = new List<string>();

		private List<string> sQuestItemRewardName3 = new List<string>();

		private List<string> sQuestItemRewardResRef3 = new List<string>();

		/// <summary>
		/// Variable entries for the objectives, tagged by ObjectiveNumber. They are passed by ref
		/// to the objective dialog and Quest's helpers, and the delete handler prunes them.
		/// </summary>
		private List<VarsList> myVarsListNPC1 = new List<VarsList>();

		/// <summary>
		/// Passed by ref to every Quest_Objectives dialog opened from this form.
		/// </summary>
		private List<GlobalPrints> GlobalItems = new List<GlobalPrints>();

		/// <summary>
		/// Leaves iMyQuest at 0, so Load treats the form as a new lore book.
		/// </summary>
		public Lore_Books()
		{
			InitializeComponent();
		}

		public Lore_Books(int iQuest)
		{
			InitializeComponent();
			iMyQuest = iQuest;
		}

		private void Lore_Books_Load(object sender, EventArgs e)
		{
			panelQuest.Show();
			panelQuestPage2.Hide();
			panelQuestPage7.Hide();
			try
			{
				MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
				// GROUP BY keeps one title per QuestID, since mainquests can hold several rows for
				// one quest (one per QuestNPC). Empty titles are skipped below.
				string cmdText = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
				MySqlCommand mySqlCommand = new MySqlCommand(cmdText, connection);
				connection.Open();
				MySqlDataReader titleReader = mySqlCommand.ExecuteReader();
				while (titleReader.Read())
				{
					string sExistingTitle = titleReader.GetValue(1).ToString();
					if (sExistingTitle != "")
					{
						// The started and finished combos get the same title list.
						comboBoxQuestStarted.Items.Add(sExistingTitle);
						comboBoxQuestFinished.Items.Add(sExistingTitle);
					}
				}
				titleReader.Close();
				connection.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Column 0 holds the objective number, which the delete handler reads back.
			dataGridObjectivesNPC1.Columns[0].Width = 70;
			dataGridObjectivesNPC1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridObjectivesNPC1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");
			ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
			ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
			// Each item blueprint goes to the requirement combo and to all three reward combos in
			// the same order as the parallel name and resref lists, which keeps their indexes
			// aligned.
			foreach (NWN2ItemBlueprint blueprints in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
			{
				string sTemp = Utility.StripQuotes(blueprints.LocalizedName.ToString());
				string sTemp2 = blueprints.ResourceName.ToString();
				comboBoxItemRequirement.Items.Add(sTemp);
				comboBoxQuestRewardItem1.Items.Add(sTemp);
				sQuestItemRewardName1.Add(sTemp);
				sQuestItemRewardResRef1.Add(sTemp2);
				comboBoxQuestRewardItem2.Items.Add(sTemp);
				sQuestItemRewardName2.Add(sTemp);
				sQuestItemRewardResRef2.Add(sTemp2);
				comboBoxQuestRewardItem3.Items.Add(sTemp);
				sQuestItemRewardName3.Add(sTemp);
				sQuestItemRewardResRef3.Add(sTemp2);
			}
			if (iMyQuest == 0)
			{
				// A new quest ID is the numeric maximum plus one, as in Collection.
				string sSQL = "SELECT MAX(CAST(`QuestID` AS DECIMAL(5))) FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests`";
				try
				{
					MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand2 = new MySqlCommand(sSQL, connection2);
					connection2.Open();
					DbDataReader dbDataReader = mySqlCommand2.ExecuteReader();
					dbDataReader.Read();
					object value = dbDataReader.GetValue(0);
					// MAX over an empty table gives NULL, so the configured start is used. The
					// cast compares IDs as numbers, so "999" ranks below "1000"; a maximum of 1005
					// gives "1006".
					if (value != null && value != DBNull.Value)
					{
						sQuestID = Convert.ToString(int.Parse(value.ToString()) + 1);
					}
					else
					{
						// If QuestIDStart turns into an empty string, "1000" is used.
						sQuestID = myQuestConfig.QuestIDStart + "";
						if (sQuestID == "")
						{
							sQuestID = "1000";
						}
					}
					myQuestID.CurrentQuestID = sQuestID;
					dbDataReader.Close();
					connection2.Close();
				}
				catch (MySqlException ex2)
				{
					MessageBox.Show("Error " + ex2.Number + " has occurred: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				// Edit path: the ID comes from the caller, and the header, objectives and rewards
				// are loaded from it.
				sQuestID = iMyQuest + "";
				myQuestID.CurrentQuestID = sQuestID;
				bEdit = true;
				// Column ordinals of the joined row of mainquests, questrewards and questheader, as
				// in Collection. Without a GIVEXP row the XP box stays empty.
				string sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = @QuestID AND t1.`QuestNPC` = '1';";
				try
				{
					MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand3 = new MySqlCommand(sSQL, connection3);
					mySqlCommand3.Parameters.AddWithValue("@QuestID", sQuestID);
					connection3.Open();
					MySqlDataReader headerReader = mySqlCommand3.ExecuteReader();
					while (headerReader.Read())
					{
						textBoxQuestName.Text = headerReader.GetString(26);
						textBoxXPReward.Text = headerReader.GetValue(32).ToString();
						textBoxGoldReward.Text = headerReader.GetString(37);
						textBoxLevel.Text = headerReader.GetString(38);
						// GroupType "0" to "4" checks one of the five difficulty buttons, the same
						// mapping Finish writes back. Any other value leaves them all unchecked.
						switch (headerReader.GetString(39))
						{
						case "0":
							radioButtonDifficulty1.Checked = true;
							break;
						case "1":
							radioButtonDifficulty2.Checked = true;
							break;
						case "2":
							radioButtonDifficulty3.Checked = true;
							break;
						case "3":
							radioButtonDifficulty4.Checked = true;
							break;
						case "4":
							radioButtonDifficulty5.Checked = true;
							break;
						}
						textBoxOfferTextNPC1.Text = headerReader.GetString(23);
						// Objective j's text is at ordinal j + 2 and its quantity at j + 12. For
						// objective 3 these are ordinals 5 and 15. Empty texts are skipped, and
						// column 0 keeps j, so numbering can have gaps.
						for (int j = 1; j <= 10; j++)
						{
							string sObjectiveText = headerReader.GetString(j + 2);
							if (sObjectiveText == "")
							{
								continue;
							}
							string sObjectiveQty = headerReader.GetString(j + 12);
							// Each objective costs three further lookups in objrefs, one per
							// column.
							string sObjType = Quests.GetSQLDataField("objrefs", "ObjType" + j, "QuestID", sQuestID, "QuestNPC", "1");
							string sResRef1 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "A", "QuestID", sQuestID, "QuestNPC", "1");
							string sResRef2 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "B", "QuestID", sQuestID, "QuestNPC", "1");
							// Rows are rebuilt in the grid's 36-column layout, as in Collection.
							dataGridObjectivesNPC1.Rows.Add(j.ToString(), sObjectiveText, sObjType, sObjectiveQty, sResRef1, "", "USEEXISTING", "", "-1", sResRef2, "", "USEEXISTING", "", "-1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
						}
					}
					headerReader.Close();
					connection3.Close();
				}
				catch (MySqlException ex3)
				{
					MessageBox.Show("Error " + ex3.Number + " has occurred: " + ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// GIVEITEM rows fill reward slots 1, 2 and 3 in the order the reader returns them.
				sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = @QuestID AND `Action` = 'GIVEITEM';";
				try
				{
					MySqlConnection connection6 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand6 = new MySqlCommand(sSQL, connection6);
					mySqlCommand6.Parameters.AddWithValue("@QuestID", sQuestID);
					connection6.Open();
					MySqlDataReader rewardReader = mySqlCommand6.ExecuteReader();
					int iRewardSlot = 1;
					while (rewardReader.Read())
					{
						string sRewardResRef = rewardReader.GetString(2);
						string sRewardQty = rewardReader.GetString(3);
						NWN2ItemBlueprint myRewardItem = BlueprintSearch.FindItemBlueprintByResRef(sRewardResRef, true, true, true);
						// A missing reward blueprint closes the loading form and this form, and
						// the rest of Load does not run.
						if (myRewardItem == null)
						{
							LoadingForm.CloseForm();
							MessageBox.Show("A Reward Item Blueprint Resource for this quest is missing.\n\nDatabase ResRef: " + sRewardResRef + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Hide();
							Close();
							return;
						}
						// Controls are found by name with a child search. Slot 2 looks for
						// "comboBoxQuestRewardItem2" and "textBoxQuestRewardQty2".
						Controls.Find("comboBoxQuestRewardItem" + iRewardSlot, true)[0].Text = Utility.StripQuotes(myRewardItem.LocalizedName.ToString());
						Controls.Find("textBoxQuestRewardQty" + iRewardSlot, true)[0].Text = sRewardQty;
						iRewardSlot++;
					}
					rewardReader.Close();
					connection6.Close();
				}
				catch (MySqlException ex6)
				{
					MessageBox.Show("Error " + ex6.Number + " has occurred: " + ex6.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// All three pages show the same ID, including the new ID picked above.
			labelQuestIDNPC1.Text = sQuestID;
			labelItemRewardsQuestID.Text = sQuestID;
			labelQuestID.Text = sQuestID;
			LoadingForm.CloseForm();
		}

		/// <summary>
		/// Closes without writing anything to the database.
		/// </summary>
		private void buttonQuestCancel_Click(object sender, EventArgs e)
		{
			Hide();
			Close();
		}

		/// <summary>
		/// Page order is panelQuest, then panelQuestPage2, then panelQuestPage7 for rewards. Each
		/// handler hides one panel and shows its neighbour.
		/// </summary>
		private void buttonQuestNext_Click(object sender, EventArgs e)
		{
			panelQuest.Hide();
			panelQuestPage2.Show();
		}

		private void buttonNextPG2_Click(object sender, EventArgs e)
		{
			panelQuestPage2.Hide();
			panelQuestPage7.Show();
		}

		private void buttonPreviousPG2_Click(object sender, EventArgs e)
		{
			panelQuestPage2.Hide();
			panelQuest.Show();
		}

		private void buttonQuestRewardsPrevious_Click(object sender, EventArgs e)
		{
			panelQuestPage7.Hide();
			panelQuestPage2.Show();
		}

		private void buttonAddObjNPC1_Click(object sender, EventArgs e)
		{
			// Opens the objective dialog with true as its first argument. The edit handler passes
			// false; both use NPC 1 and QuestType.LoreBook.
			Quest_Objectives quest_Objectives = new Quest_Objectives(true, dataGridObjectivesNPC1, ref myVarsListNPC1, 1, sQuestID, ref GlobalItems, 0, 0, QuestType.LoreBook);
			quest_Objectives.ShowDialog();
		}

		private void buttonEditObjNPC1_Click(object sender, EventArgs e)
		{
			// Editing needs a selected row.
			if (dataGridObjectivesNPC1.RowCount > 0 && dataGridObjectivesNPC1.CurrentRow != null)
			{
				Quest_Objectives quest_Objectives = new Quest_Objectives(false, dataGridObjectivesNPC1, ref myVarsListNPC1, 1, sQuestID, ref GlobalItems, 0, 0, QuestType.LoreBook);
				quest_Objectives.ShowDialog();
			}
		}

		private void buttonDeleteObjNPC1_Click(object sender, EventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount > 0 && dataGridObjectivesNPC1.CurrentRow != null)
			{
				// The objective number comes from column 0 of the current row. Variables are
				// removed from the end backwards, so RemoveAt never shifts an index the loop has
				// yet to visit.
				string sObjectiveNumber = dataGridObjectivesNPC1.Rows[dataGridObjectivesNPC1.CurrentCell.RowIndex].Cells[0].Value.ToString();
				for (int iVarIndex = myVarsListNPC1.Count - 1; iVarIndex >= 0; iVarIndex--)
				{
					if (myVarsListNPC1[iVarIndex].ObjectiveNumber == Convert.ToInt32(sObjectiveNumber))
					{
						myVarsListNPC1.RemoveAt(iVarIndex);
					}
				}
				dataGridObjectivesNPC1.Rows.RemoveAt(dataGridObjectivesNPC1.CurrentCell.RowIndex);
				// Runs on the grid and the variable list after the row is gone.
				UpdateDeleteGrid(dataGridObjectivesNPC1, ref myVarsListNPC1, 1, 0, 0, sQuestID, QuestType.LoreBook);
			}
		}

		private void dataGridObjectivesNPC1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// Together with RowsAdded, this caps the grid at ten objectives to match the ten
			// ObjectiveN columns. At 10 rows Add is disabled; below 10 it is enabled again.
			if (dataGridObjectivesNPC1.RowCount < 10)
			{
				buttonAddObjNPC1.Enabled = true;
			}
		}

		private void dataGridObjectivesNPC1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount >= 10)
			{
				buttonAddObjNPC1.Enabled = false;
			}
		}

		/// <summary>
		/// "New" swaps slot 1 from the blueprint combo to a free-text box. "UseExisting" swaps it
		/// back. Both clear the selection and both texts, and slots 2 and 3 work the same way.
		/// </summary>
		private void buttonQuestRewardItem1New_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem1.Visible = false;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = true;
		}

		private void buttonQuestRewardItem1UseExisting_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem1.Visible = true;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = false;
		}

		private void buttonQuestRewardItem2New_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem2.Visible = false;
			comboBoxQuestRewardItem2.SelectedIndex = -1;
			comboBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Visible = true;
		}

		private void buttonQuestRewardItem2UseExisting_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem2.Visible = true;
			comboBoxQuestRewardItem2.SelectedIndex = -1;
			comboBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Visible = false;
		}

		private void buttonQuestRewardItem3New_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem3.Visible = false;
			comboBoxQuestRewardItem3.SelectedIndex = -1;
			comboBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Visible = true;
		}

		private void buttonQuestRewardItem3UseExisting_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem3.Visible = true;
			comboBoxQuestRewardItem3.SelectedIndex = -1;
			comboBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Visible = false;
		}

		private void buttonQuestRewardsFinish_Click(object sender, EventArgs e)
		{
			string sTitle = textBoxQuestName.Text;
			// The duplicate check compares the cleaned title. It is skipped when editing, so a
			// lore book can be saved again under its own title.
			if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(sTitle)) != "" && !bEdit)
			{
				MessageBox.Show("A Lore Book with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			string sSQL = "";
			List<string> sqlValues = new List<string>();
			// The objectives are saved as NPC 1 under the placeholder tag "adiscovery", as a
			// collection's items are; OfferText and ContinueText both take the found text.
			string sOfferText = textBoxOfferTextNPC1.Text;
			DataGridView dataGridView = dataGridObjectivesNPC1;
			int iObjectiveCount = dataGridView.Rows.Count;
			// Only bEdit and an existing NPC 1 row together make the mainquests and objrefs writes
			// UPDATEs. An edited quest without that row is inserted.
			bool bMainQuestsRowExists = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", "1") != "";
			// The objective blueprints of an edited lore book keep their slots, as in Quest.
			Dictionary<string, int> myVarVar = new Dictionary<string, int>();
			if (bEdit)
			{
				// This fills myVarVar before SaveObjectiveTargets reads it further down, so the
				// order of the two calls matters.
				Quest.KeepObjectiveSlots(dataGridView, iObjectiveCount, myVarsListNPC1, myVarVar, sQuestID, "1");
			}
			if (bEdit && bMainQuestsRowExists)
			{
				sqlValues = new List<string>();
				sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `QuestNPC` = '1', `NPCTag` = 'adiscovery', ";
				// All ten text and quantity columns are always written. Slots past the grid's row
				// count are blanked, so an objective deleted from the grid does not remain in the
				// row.
				for (int k = 0; k <= 9; k++)
				{
					if (k < iObjectiveCount)
					{
						// Each value goes through AddSQLParameter into sqlValues, which
						// SQLExecParameterized receives with the statement.
						sSQL = sSQL + "`Objective" + (k + 1) + "_Text` = " + AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[1].Value.ToString().Trim()) + ", ";
					}
					else
					{
						sSQL = sSQL + "`Objective" + (k + 1) + "_Text` = '', ";
					}
				}
				for (int k = 0; k <= 9; k++)
				{
					if (k < iObjectiveCount)
					{
						sSQL = sSQL + "`Objective" + (k + 1) + "_Qty` = " + AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[3].Value.ToString().Trim()) + ", ";
					}
					else
					{
						// On update an unused quantity becomes ''. The insert path below writes
						// '0' instead.
						sSQL = sSQL + "`Objective" + (k + 1) + "_Qty` = '', ";
					}
				}
				sSQL = sSQL + "`OfferText` = " + AddSQLParameter(sqlValues, sOfferText) + ", `ContinueText` = " + AddSQLParameter(sqlValues, sOfferText) + ", `FinishText` = '', `Title` = " + AddSQLParameter(sqlValues, sTitle) + ", `questtype` = '1' WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = '1';";
				SQLExecParameterized(sSQL, sqlValues);
			}
			else
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", '1', 'adiscovery', ";
				for (int k = 0; k <= 9; k++)
				{
					// Rows past the grid's count, or with an empty text, get ''.
					string sObjectiveText = ((k < iObjectiveCount) ? dataGridView.Rows[k].Cells[1].Value.ToString() : "");
					sSQL = ((sObjectiveText != "") ? (sSQL + AddSQLParameter(sqlValues, sObjectiveText.Trim()) + ", ") : (sSQL + "'', "));
				}
				for (int k = 0; k <= 9; k++)
				{
					string sObjectiveQty = ((k < iObjectiveCount) ? dataGridView.Rows[k].Cells[3].Value.ToString() : "");
					sSQL = ((sObjectiveQty != "") ? (sSQL + AddSQLParameter(sqlValues, sObjectiveQty.Trim()) + ", ") : (sSQL + "'0', "));
				}
				sSQL = sSQL + AddSQLParameter(sqlValues, sOfferText) + ", " + AddSQLParameter(sqlValues, sOfferText) + ", '', " + AddSQLParameter(sqlValues, sTitle) + ", '1');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			// With no objectives the objrefs row is neither written nor changed.
			if (iObjectiveCount > 0)
			{
				// Cells 4, 9 and 14 are the grid's ResRef1, ResRef2 and ResRef3 columns, stored as
				// ObjRefnA, B and C; cell 2 is the objective type.
				sqlValues = new List<string>();
				// Each objective maps four cells to four columns, 40 columns for ten objectives.
				// For objective 2, cell 4 goes to ObjRef2A, 9 to ObjRef2B, 14 to ObjRef2C and 2 to
				// ObjType2.
				int[] iObjRefCells = new int[4] { 4, 9, 14, 2 };
				string[] sObjRefColumns = new string[4] { "ObjRef{0}A", "ObjRef{0}B", "ObjRef{0}C", "ObjType{0}" };
				string sColumnNames = "";
				string sColumnValues = "";
				for (int k = 0; k <= 9; k++)
				{
					for (int m = 0; m <= 3; m++)
					{
						string sColumnName = string.Format(sObjRefColumns[m], k + 1);
						object cellValue = ((k < iObjectiveCount) ? dataGridView.Rows[k].Cells[iObjRefCells[m]].Value : null);
						sColumnNames = sColumnNames + "`" + sColumnName + "`, ";
						// In update mode each value is prefixed with "`column` = " to form a SET
						// list. Insert mode uses the separate column list instead.
						sColumnValues = sColumnValues + ((bEdit && bMainQuestsRowExists) ? ("`" + sColumnName + "` = ") : "") + AddSQLParameter(sqlValues, (cellValue != null) ? cellValue.ToString().Trim() : "") + ", ";
					}
				}
				if (bEdit && bMainQuestsRowExists)
				{
					sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_objrefs` SET " + sColumnValues + "`QuestNPC` = '1' WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = '1';";
				}
				else
				{
					sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_objrefs` (" + sColumnNames + "`QuestNPC`, `QuestID`) VALUES (" + sColumnValues + "'1', " + AddSQLParameter(sqlValues, sQuestID) + ");";
				}
				SQLExecParameterized(sSQL, sqlValues);
			}
			// Runs after mainquests and objrefs are written, once per grid row, using the slots
			// kept in myVarVar.
			for (int j = 0; j < iObjectiveCount; j++)
			{
				Quest.SaveObjectiveTargets(dataGridView, j, myVarsListNPC1, myVarVar, sTitle, true);
			}
			// The placeholder NPC row is created once, on the first save that finds it missing.
			if (Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", "adiscovery") == "")
			{
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES ('adiscovery', 'None of your business', 'A Discovery', 'None of your business', '0');";
				SQLConnect.SQLExecDirect(sSQL, 0);
			}
			sqlValues = new List<string>();
			// XP and gold rewards are deleted, then inserted again only for non-empty boxes, so
			// clearing a box removes that reward. GIVEITEM rows are left to SaveRewardItems.
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND (`Action` = 'GIVEXP' OR `Action` = 'GIVEGOLD');";
			SQLExecParameterized(sSQL, sqlValues);
			if (textBoxXPReward.Text != "")
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEXP', " + AddSQLParameter(sqlValues, textBoxXPReward.Text.Trim()) + ", '');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			if (textBoxGoldReward.Text != "")
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEGOLD', " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", '');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			// Stays empty if no difficulty is checked. Otherwise it holds the same 0 to 4 code
			// that Load reads.
			string sGroupType = "";
			if (radioButtonDifficulty1.Checked)
			{
				sGroupType = "0";
			}
			if (radioButtonDifficulty2.Checked)
			{
				sGroupType = "1";
			}
			if (radioButtonDifficulty3.Checked)
			{
				sGroupType = "2";
			}
			if (radioButtonDifficulty4.Checked)
			{
				sGroupType = "3";
			}
			if (radioButtonDifficulty5.Checked)
			{
				sGroupType = "4";
			}
			sqlValues = new List<string>();
			// The questheader write depends on bEdit alone, unlike the mainquests and objrefs
			// writes.
			if (bEdit)
			{
				sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questheader` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `Gold` = " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", `Level` = " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", `GroupType` = " + AddSQLParameter(sqlValues, sGroupType) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			}
			else
			{
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questheader` (`QuestID`, `Gold`, `Level`, `GroupType`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", " + AddSQLParameter(sqlValues, sGroupType) + ");";
			}
			SQLExecParameterized(sSQL, sqlValues);
			// The three name and resref list pairs are passed in slot order, 1 to 3.
			Quest.SaveRewardItems(this, sQuestID, sTitle, new List<string>[] { sQuestItemRewardName1, sQuestItemRewardName2, sQuestItemRewardName3 }, new List<string>[] { sQuestItemRewardResRef1, sQuestItemRewardResRef2, sQuestItemRewardResRef3 });
			Hide();
			Close();
		}
	}
}
