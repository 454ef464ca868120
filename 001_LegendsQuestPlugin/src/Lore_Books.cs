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
		private bool bEdit;

		private int iMyQuest;

		private string sQuestID;

		private SQLConnect mysConnect = new SQLConnect();

		private QuestConfig myQuestConfig = new QuestConfig();

		private QuestID myQuestID = new QuestID();

		private List<string> sQuestItemRewardName1 = new List<string>();

		private List<string> sQuestItemRewardResRef1 = new List<string>();

		private List<string> sQuestItemRewardName2 = new List<string>();

		private List<string> sQuestItemRewardResRef2 = new List<string>();

		private List<string> sQuestItemRewardName3 = new List<string>();

		private List<string> sQuestItemRewardResRef3 = new List<string>();

		private List<VarsList> myVarsListNPC1 = new List<VarsList>();

		private List<GlobalPrints> GlobalItems = new List<GlobalPrints>();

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
				string cmdText = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
				MySqlCommand mySqlCommand = new MySqlCommand(cmdText, connection);
				connection.Open();
				MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
				while (mySqlDataReader.Read())
				{
					string text = mySqlDataReader.GetValue(1).ToString();
					if (text != "")
					{
						comboBoxQuestStarted.Items.Add(text);
						comboBoxQuestFinished.Items.Add(text);
					}
				}
				mySqlDataReader.Close();
				connection.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			dataGridObjectivesNPC1.Columns[0].Width = 70;
			dataGridObjectivesNPC1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridObjectivesNPC1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");
			ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
			ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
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
				string text2 = "SELECT MAX(CAST(`QuestID` AS DECIMAL(5))) FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests`";
				try
				{
					MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand2 = new MySqlCommand(text2, connection2);
					connection2.Open();
					DbDataReader dbDataReader = mySqlCommand2.ExecuteReader();
					dbDataReader.Read();
					object value = dbDataReader.GetValue(0);
					if (value != null && value != DBNull.Value)
					{
						sQuestID = Convert.ToString(int.Parse(value.ToString()) + 1);
					}
					else
					{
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
				sQuestID = iMyQuest + "";
				myQuestID.CurrentQuestID = sQuestID;
				bEdit = true;
				// Column ordinals of the joined row of mainquests, questrewards and questheader, as
				// in Collection. Without a GIVEXP row the XP box stays empty.
				string text4 = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = @QuestID AND t1.`QuestNPC` = '1';";
				try
				{
					MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand3 = new MySqlCommand(text4, connection3);
					mySqlCommand3.Parameters.AddWithValue("@QuestID", sQuestID);
					connection3.Open();
					MySqlDataReader mySqlDataReader2 = mySqlCommand3.ExecuteReader();
					while (mySqlDataReader2.Read())
					{
						textBoxQuestName.Text = mySqlDataReader2.GetString(26);
						textBoxXPReward.Text = mySqlDataReader2.GetValue(32).ToString();
						textBoxGoldReward.Text = mySqlDataReader2.GetString(37);
						textBoxLevel.Text = mySqlDataReader2.GetString(38);
						switch (mySqlDataReader2.GetString(39))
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
						textBoxOfferTextNPC1.Text = mySqlDataReader2.GetString(23);
						// Objective text sits at ordinals 3 to 12 and quantities at 13 to 22.
						// Empty text marks an unused slot.
						for (int j = 1; j <= 10; j++)
						{
							string text5 = mySqlDataReader2.GetString(j + 2);
							if (text5 == "")
							{
								continue;
							}
							string text13 = mySqlDataReader2.GetString(j + 12);
							string text14 = Quests.GetSQLDataField("objrefs", "ObjType" + j, "QuestID", sQuestID, "QuestNPC", "1");
							string text6 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "A", "QuestID", sQuestID, "QuestNPC", "1");
							string text7 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "B", "QuestID", sQuestID, "QuestNPC", "1");
							// Rows are rebuilt in the grid's 36-column layout, as in Collection.
							dataGridObjectivesNPC1.Rows.Add(j.ToString(), text5, text14, text13, text6, "", "USEEXISTING", "", "-1", text7, "", "USEEXISTING", "", "-1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
						}
					}
					mySqlDataReader2.Close();
					connection3.Close();
				}
				catch (MySqlException ex3)
				{
					MessageBox.Show("Error " + ex3.Number + " has occurred: " + ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				text4 = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = @QuestID AND `Action` = 'GIVEITEM';";
				try
				{
					MySqlConnection connection6 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand6 = new MySqlCommand(text4, connection6);
					mySqlCommand6.Parameters.AddWithValue("@QuestID", sQuestID);
					connection6.Open();
					MySqlDataReader mySqlDataReader5 = mySqlCommand6.ExecuteReader();
					int num3 = 1;
					while (mySqlDataReader5.Read())
					{
						string text20 = mySqlDataReader5.GetString(2);
						string text21 = mySqlDataReader5.GetString(3);
						NWN2ItemBlueprint nWN2ItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(text20, true, true, true);
						if (nWN2ItemBlueprint == null)
						{
							LoadingForm.CloseForm();
							MessageBox.Show("A Reward Item Blueprint Resource for this quest is missing.\n\nDatabase ResRef: " + text20 + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Hide();
							Close();
							return;
						}
						Controls.Find("comboBoxQuestRewardItem" + num3, true)[0].Text = Utility.StripQuotes(nWN2ItemBlueprint.LocalizedName.ToString());
						Controls.Find("textBoxQuestRewardQty" + num3, true)[0].Text = text21;
						num3++;
					}
					mySqlDataReader5.Close();
					connection6.Close();
				}
				catch (MySqlException ex6)
				{
					MessageBox.Show("Error " + ex6.Number + " has occurred: " + ex6.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			labelQuestIDNPC1.Text = sQuestID;
			labelItemRewardsQuestID.Text = sQuestID;
			labelQuestID.Text = sQuestID;
			LoadingForm.CloseForm();
		}

		private void buttonQuestCancel_Click(object sender, EventArgs e)
		{
			Hide();
			Close();
		}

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
			Quest_Objectives quest_Objectives = new Quest_Objectives(true, dataGridObjectivesNPC1, ref myVarsListNPC1, 1, sQuestID, ref GlobalItems, 0, 0, QuestType.LoreBook);
			quest_Objectives.ShowDialog();
		}

		private void buttonEditObjNPC1_Click(object sender, EventArgs e)
		{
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
				string text = dataGridObjectivesNPC1.Rows[dataGridObjectivesNPC1.CurrentCell.RowIndex].Cells[0].Value.ToString();
				for (int num = myVarsListNPC1.Count - 1; num >= 0; num--)
				{
					if (myVarsListNPC1[num].ObjectiveNumber == Convert.ToInt32(text))
					{
						myVarsListNPC1.RemoveAt(num);
					}
				}
				dataGridObjectivesNPC1.Rows.RemoveAt(dataGridObjectivesNPC1.CurrentCell.RowIndex);
				UpdateDeleteGrid(dataGridObjectivesNPC1, ref myVarsListNPC1, 1, 0, 0, sQuestID, QuestType.LoreBook);
			}
		}

		private void dataGridObjectivesNPC1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount < 10)
			{
				buttonAddObjNPC1.Enabled = true;
			}
		}

		private void dataGridObjectivesNPC1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Ten rows is the objective cap matching the ten database slots.
			if (dataGridObjectivesNPC1.RowCount >= 10)
			{
				buttonAddObjNPC1.Enabled = false;
			}
		}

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
			string text = textBoxQuestName.Text;
			// Title uniqueness is only enforced for new quests. An edit may keep its own title.
			if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(text)) != "" && !bEdit)
			{
				MessageBox.Show("A Lore Book with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			string text12 = "";
			List<string> sqlValues = new List<string>();
			// The objectives are saved as NPC 1 under the placeholder tag "adiscovery", as a
			// collection's items are; OfferText and ContinueText both take the found text.
			string text5 = textBoxOfferTextNPC1.Text;
			DataGridView dataGridView = dataGridObjectivesNPC1;
			int num5 = dataGridView.Rows.Count;
			bool flag4 = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", "1") != "";
			// The objective blueprints of an edited lore book keep their slots, as in Quest.
			Dictionary<string, int> myVarVar = new Dictionary<string, int>();
			if (bEdit)
			{
				Quest.KeepObjectiveSlots(dataGridView, num5, myVarsListNPC1, myVarVar, sQuestID, "1");
			}
			if (bEdit && flag4)
			{
				sqlValues = new List<string>();
				text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `QuestNPC` = '1', `NPCTag` = 'adiscovery', ";
				for (int k = 0; k <= 9; k++)
				{
					if (k < num5)
					{
						text12 = text12 + "`Objective" + (k + 1) + "_Text` = " + AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[1].Value.ToString().Trim()) + ", ";
					}
					else
					{
						text12 = text12 + "`Objective" + (k + 1) + "_Text` = '', ";
					}
				}
				for (int k = 0; k <= 9; k++)
				{
					if (k < num5)
					{
						text12 = text12 + "`Objective" + (k + 1) + "_Qty` = " + AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[3].Value.ToString().Trim()) + ", ";
					}
					else
					{
						text12 = text12 + "`Objective" + (k + 1) + "_Qty` = '', ";
					}
				}
				text12 = text12 + "`OfferText` = " + AddSQLParameter(sqlValues, text5) + ", `ContinueText` = " + AddSQLParameter(sqlValues, text5) + ", `FinishText` = '', `Title` = " + AddSQLParameter(sqlValues, text) + ", `questtype` = '1' WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = '1';";
				SQLExecParameterized(text12, sqlValues);
			}
			else
			{
				sqlValues = new List<string>();
				text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", '1', 'adiscovery', ";
				for (int k = 0; k <= 9; k++)
				{
					string text15 = ((k < num5) ? dataGridView.Rows[k].Cells[1].Value.ToString() : "");
					text12 = ((text15 != "") ? (text12 + AddSQLParameter(sqlValues, text15.Trim()) + ", ") : (text12 + "'', "));
				}
				for (int k = 0; k <= 9; k++)
				{
					string text16 = ((k < num5) ? dataGridView.Rows[k].Cells[3].Value.ToString() : "");
					// Missing quantities are stored as '0' on insert, while the UPDATE path above
					// stores ''.
					text12 = ((text16 != "") ? (text12 + AddSQLParameter(sqlValues, text16.Trim()) + ", ") : (text12 + "'0', "));
				}
				text12 = text12 + AddSQLParameter(sqlValues, text5) + ", " + AddSQLParameter(sqlValues, text5) + ", '', " + AddSQLParameter(sqlValues, text) + ", '1');";
				SQLExecParameterized(text12, sqlValues);
			}
			if (num5 > 0)
			{
				// Cells 4, 9 and 14 are the grid's ResRef1, ResRef2 and ResRef3 columns, stored as
				// ObjRefnA, B and C; cell 2 is the objective type.
				sqlValues = new List<string>();
				int[] array = new int[4] { 4, 9, 14, 2 };
				string[] array2 = new string[4] { "ObjRef{0}A", "ObjRef{0}B", "ObjRef{0}C", "ObjType{0}" };
				string text17 = "";
				string text18 = "";
				for (int k = 0; k <= 9; k++)
				{
					for (int m = 0; m <= 3; m++)
					{
						string text19 = string.Format(array2[m], k + 1);
						object value2 = ((k < num5) ? dataGridView.Rows[k].Cells[array[m]].Value : null);
						text17 = text17 + "`" + text19 + "`, ";
						text18 = text18 + ((bEdit && flag4) ? ("`" + text19 + "` = ") : "") + AddSQLParameter(sqlValues, (value2 != null) ? value2.ToString().Trim() : "") + ", ";
					}
				}
				if (bEdit && flag4)
				{
					text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_objrefs` SET " + text18 + "`QuestNPC` = '1' WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = '1';";
				}
				else
				{
					text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_objrefs` (" + text17 + "`QuestNPC`, `QuestID`) VALUES (" + text18 + "'1', " + AddSQLParameter(sqlValues, sQuestID) + ");";
				}
				SQLExecParameterized(text12, sqlValues);
			}
			for (int j = 0; j < num5; j++)
			{
				Quest.SaveObjectiveTargets(dataGridView, j, myVarsListNPC1, myVarVar, text, true);
			}
			// The placeholder NPC row is created once, on the first save that finds it missing.
			if (Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", "adiscovery") == "")
			{
				text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES ('adiscovery', 'None of your business', 'A Discovery', 'None of your business', '0');";
				SQLConnect.SQLExecDirect(text12, 0);
			}
			// XP and gold rewards are deleted and re-inserted on every save. An emptied text box
			// therefore removes that reward.
			sqlValues = new List<string>();
			text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND (`Action` = 'GIVEXP' OR `Action` = 'GIVEGOLD');";
			SQLExecParameterized(text12, sqlValues);
			if (textBoxXPReward.Text != "")
			{
				sqlValues = new List<string>();
				text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEXP', " + AddSQLParameter(sqlValues, textBoxXPReward.Text.Trim()) + ", '');";
				SQLExecParameterized(text12, sqlValues);
			}
			if (textBoxGoldReward.Text != "")
			{
				sqlValues = new List<string>();
				text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEGOLD', " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", '');";
				SQLExecParameterized(text12, sqlValues);
			}
			string text31 = "";
			if (radioButtonDifficulty1.Checked)
			{
				text31 = "0";
			}
			if (radioButtonDifficulty2.Checked)
			{
				text31 = "1";
			}
			if (radioButtonDifficulty3.Checked)
			{
				text31 = "2";
			}
			if (radioButtonDifficulty4.Checked)
			{
				text31 = "3";
			}
			if (radioButtonDifficulty5.Checked)
			{
				text31 = "4";
			}
			sqlValues = new List<string>();
			if (bEdit)
			{
				text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questheader` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `Gold` = " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", `Level` = " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", `GroupType` = " + AddSQLParameter(sqlValues, text31) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			}
			else
			{
				text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questheader` (`QuestID`, `Gold`, `Level`, `GroupType`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", " + AddSQLParameter(sqlValues, text31) + ");";
			}
			SQLExecParameterized(text12, sqlValues);
			Quest.SaveRewardItems(this, sQuestID, text, new List<string>[] { sQuestItemRewardName1, sQuestItemRewardName2, sQuestItemRewardName3 }, new List<string>[] { sQuestItemRewardResRef1, sQuestItemRewardResRef2, sQuestItemRewardResRef3 });
			Hide();
			Close();
		}
	}
}
