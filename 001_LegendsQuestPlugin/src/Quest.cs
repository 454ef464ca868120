using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using MySql.Data.MySqlClient;
using leg_common;
using static Legends_Quest_Plugin.Collection;

namespace Legends_Quest_Plugin
{
	/// <summary>
	/// The quest editor: Collection generalised to five quest NPCs. panelQuest holds the quest's
	/// own settings, panelQuestPage2 to panelQuestPage6 hold NPC 1 to NPC 5 (their controls are
	/// named "…NPC" + n and found with Controls.Find), panelQuestPage7 the item rewards. Each NPC
	/// with a creature is saved as one mainquests, objrefs and questnpcs row, with questtype '0',
	/// and its PROP items as propitems rows.
	/// </summary>
	public partial class Quest : Form
	{
		private bool bEdit;

		private int iMyQuest;

		private string sQuestID;

		private Dictionary<string, int> myVarVar = new Dictionary<string, int>();

		private SQLConnect mysConnect = new SQLConnect();

		private QuestConfig myQuestConfig = new QuestConfig();

		private QuestID myQuestID = new QuestID();

		private List<string> sClassList = new List<string>();

		private List<string> sRaceList = new List<string>();

		private List<string> sFeatList = new List<string>();

		private List<string> sQuestList = new List<string>();

		private List<string> sQuestIDList = new List<string>();

		private List<string> sQuestItemRequirementList = new List<string>();

		private List<string> sQuestItemRequirementResRefList = new List<string>();

		private List<string> sQuestNameListNPC = new List<string>();

		private List<string> sQuestResRefListNPC = new List<string>();

		private List<string> sQuestItemRewardName1 = new List<string>();

		private List<string> sQuestItemRewardResRef1 = new List<string>();

		private List<string> sQuestItemRewardName2 = new List<string>();

		private List<string> sQuestItemRewardResRef2 = new List<string>();

		private List<string> sQuestItemRewardName3 = new List<string>();

		private List<string> sQuestItemRewardResRef3 = new List<string>();

		// The objective variables of NPC 1 to NPC 5 by NPC number. Entry 0 takes what names no
		// NPC ("NPC0").
		private List<VarsList>[] myVarsListNPC = new List<VarsList>[6]
		{
			new List<VarsList>(),
			new List<VarsList>(),
			new List<VarsList>(),
			new List<VarsList>(),
			new List<VarsList>(),
			new List<VarsList>()
		};

		private List<GlobalPrints> GlobalItems = new List<GlobalPrints>();

		public Quest()
		{
			InitializeComponent();
		}

		public Quest(int iQuest)
		{
			InitializeComponent();
			iMyQuest = iQuest;
		}

		private Control GetNPCControl(string sName, int iNPC)
		{
			return base.Controls.Find(sName + "NPC" + iNPC, true)[0];
		}

		private void NPC_NewUsedButtons(bool bNew, int iNPC, string sButtonSet)
		{
			ComboBox comboBox = (ComboBox)GetNPCControl("comboBox" + sButtonSet, iNPC);
			TextBox textBox = (TextBox)GetNPCControl("textBox" + sButtonSet, iNPC);
			if (bNew)
			{
				comboBox.Visible = false;
				textBox.Visible = true;
			}
			else
			{
				comboBox.Visible = true;
				textBox.Visible = false;
			}
			comboBox.SelectedIndex = -1;
			comboBox.Text = "";
			textBox.Text = "";
		}

		private void Quest_Load(object sender, EventArgs e)
		{
			ShowPage(1);
			try
			{
				MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
				string cmdText = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`; SELECT `story` FROM `" + myQuestConfig.QuestDBPrefix + "_stories`";
				MySqlCommand mySqlCommand = new MySqlCommand(cmdText, connection);
				connection.Open();
				MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
				while (mySqlDataReader.Read())
				{
					string @string = mySqlDataReader.GetString(0);
					string text = mySqlDataReader.GetValue(1).ToString();
					if (text != "")
					{
						sQuestList.Add(text);
						sQuestIDList.Add(@string);
						comboBoxQuestStarted.Items.Add(text);
						comboBoxQuestFinished.Items.Add(text);
					}
				}
				// The second result: the story titles, after the empty one for no story.
				mySqlDataReader.NextResult();
				while (mySqlDataReader.Read())
				{
					comboBoxStory.Items.Add(mySqlDataReader.GetValue(0).ToString());
				}
				mySqlDataReader.Close();
				connection.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			for (int i = 1; i <= 5; i++)
			{
				DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
				dataGridView.Columns[0].Width = 70;
				dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridView.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			sClassList = ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");
			sRaceList = ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
			sFeatList = ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
			foreach (NWN2ItemBlueprint blueprints in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
			{
				string sTemp = Utility.StripQuotes(blueprints.LocalizedName.ToString());
				string sTemp2 = blueprints.ResourceName.ToString();
				comboBoxItemRequirement.Items.Add(sTemp);
				sQuestItemRequirementList.Add(sTemp);
				sQuestItemRequirementResRefList.Add(sTemp2);
				comboBoxQuestRewardItem1.Items.Add(sTemp);
				sQuestItemRewardName1.Add(sTemp);
				sQuestItemRewardResRef1.Add(sTemp2);
				comboBoxQuestRewardItem2.Items.Add(sTemp);
				sQuestItemRewardName2.Add(sTemp);
				sQuestItemRewardResRef2.Add(sTemp2);
				comboBoxQuestRewardItem3.Items.Add(sTemp);
				sQuestItemRewardName3.Add(sTemp);
				sQuestItemRewardResRef3.Add(sTemp2);
				for (int i = 1; i <= 5; i++)
				{
					((ComboBox)GetNPCControl("comboBoxPropItem", i)).Items.Add(sTemp);
				}
			}
			foreach (NWN2CreatureBlueprint blueprints2 in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Creature, false, true, true))
			{
				string sTemp3 = Utility.StripQuotes(blueprints2.FirstName.ToString());
				string sTemp4 = Utility.StripQuotes(blueprints2.LastName.ToString());
				string sTemp5 = sTemp3;
				if (sTemp4 != "")
				{
					sTemp5 = sTemp5 + " " + sTemp4;
				}
				string sTemp6 = blueprints2.ResourceName.ToString();
				for (int i = 1; i <= 5; i++)
				{
					((ComboBox)GetNPCControl("comboBoxName", i)).Items.Add(sTemp5);
				}
				sQuestNameListNPC.Add(sTemp5);
				sQuestResRefListNPC.Add(sTemp6);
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
				string text4 = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = @QuestID AND t1.`QuestNPC` = @QuestNPC;";
				try
				{
					MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand3 = new MySqlCommand(text4, connection3);
					mySqlCommand3.Parameters.AddWithValue("@QuestID", sQuestID);
					mySqlCommand3.Parameters.AddWithValue("@QuestNPC", "1");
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
					}
					mySqlDataReader2.Close();
					connection3.Close();
				}
				catch (MySqlException ex3)
				{
					MessageBox.Show("Error " + ex3.Number + " has occurred: " + ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				for (int i = 1; i <= 5; i++)
				{
					string text3 = "";
					DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
					try
					{
						MySqlConnection connection4 = new MySqlConnection(mysConnect.ConString);
						MySqlCommand mySqlCommand4 = new MySqlCommand(text4, connection4);
						mySqlCommand4.Parameters.AddWithValue("@QuestID", sQuestID);
						mySqlCommand4.Parameters.AddWithValue("@QuestNPC", i + "");
						connection4.Open();
						MySqlDataReader mySqlDataReader3 = mySqlCommand4.ExecuteReader();
						while (mySqlDataReader3.Read())
						{
							text3 = mySqlDataReader3.GetString(2);
							if (!(text3 != ""))
							{
								continue;
							}
							GetNPCControl("comboBoxName", i).Text = Quests.GetSQLDataField("questnpcs", "NPCName", "NPCTag", text3);
							GetNPCControl("textBoxPreQuestOneliner", i).Text = Quests.GetSQLDataField("questnpcs", "Oneliner", "NPCTag", text3);
							GetNPCControl("textBoxPostQuestOneliner", i).Text = Quests.GetSQLDataField("questnpcs", "Post_Oneliner", "NPCTag", text3);
							GetNPCControl("textBoxOfferText", i).Text = mySqlDataReader3.GetString(23);
							GetNPCControl("textBoxContinueText", i).Text = mySqlDataReader3.GetString(24);
							GetNPCControl("textBoxFinishText", i).Text = mySqlDataReader3.GetString(25);
							// Objective text sits at ordinals 3 to 12 and quantities at 13 to 22.
							// Empty text marks an unused slot.
							for (int j = 1; j <= 10; j++)
							{
								string text5 = mySqlDataReader3.GetString(j + 2);
								if (text5 == "")
								{
									continue;
								}
								string text8 = "";
								string text12 = "";
								string text13 = mySqlDataReader3.GetString(j + 12);
								string text14 = Quests.GetSQLDataField("objrefs", "ObjType" + j, "QuestID", sQuestID, "QuestNPC", i + "");
								string text6 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "A", "QuestID", sQuestID, "QuestNPC", i + "");
								string text7 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "B", "QuestID", sQuestID, "QuestNPC", i + "");
								switch (text14)
								{
								case "SpeakToNPC":
								case "DeliverItem":
								{
									// The quantity holds the number of the NPC to speak or deliver to.
									string objVal = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", text13);
									NWN2CreatureBlueprint nWN2CreatureBlueprint = BlueprintSearch.FindCreatureBlueprintByResRef(objVal, true, true, true);
									if (nWN2CreatureBlueprint == null)
									{
										LoadingForm.CloseForm();
										MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + objVal + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										Hide();
										Close();
										return;
									}
									int creatureQuestPosition2 = Quests.GetCreatureQuestPosition(nWN2CreatureBlueprint, sQuestID);
									if (BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_OtherObjectivesDone_" + creatureQuestPosition2, "Integer", "NPC") != "")
									{
										text12 = "TRUE";
									}
									else
									{
										text12 = "FALSE";
									}
									break;
								}
								case "ObtainItem":
								{
									NWN2ItemBlueprint nWN2ItemBlueprint = BlueprintSearch.FindItemBlueprintByResRef(text6, true, true, true);
									if (nWN2ItemBlueprint == null)
									{
										LoadingForm.CloseForm();
										MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + text6 + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										Hide();
										Close();
										return;
									}
									text8 = Utility.StripQuotes(nWN2ItemBlueprint.LocalizedName.ToString());
									break;
								}
								}
								// Rows are rebuilt in the grid's 36-column layout. USEEXISTING and
								// -1 make a later save reuse the same blueprints.
								dataGridView.Rows.Add(j.ToString(), text5, text14, text13, text6, text8, "USEEXISTING", text12, "-1", text7, "", "USEEXISTING", "", "-1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
							}
						}
						mySqlDataReader3.Close();
						connection4.Close();
						if (text3 != "")
						{
							NWN2CreatureBlueprint nWN2CreatureBlueprint = BlueprintSearch.FindCreatureBlueprintByResRef(text3, true, true, true);
							if (nWN2CreatureBlueprint == null)
							{
								LoadingForm.CloseForm();
								MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + text3 + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Hide();
								Close();
								return;
							}
							string text19 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_TotalQuests", "Integer", "NPC");
							if (text19 == "")
							{
								LoadingForm.CloseForm();
								MessageBox.Show("The blueprint " + text3 + " is missing it's Legends Variables.  Fix this blueprint first, then re-edit your quest.", "Broken Blueprint", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Hide();
								Close();
								return;
							}
							int num = Convert.ToInt32(text19);
							int num2 = 1;
							while (num2 <= num && !(BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_QuestID_" + num2, "String", "NPC") == sQuestID))
							{
								num2++;
							}
							// The NPC that completes the quest holds its repeats, as Collection's
							// collector does.
							if (BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_Finisher_" + num2, "Integer", "NPC") != "")
							{
								((CheckBox)GetNPCControl("checkBoxQuestFinisher", i)).Checked = true;
								string bluePrintVariable11 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_Repeats_" + num2, "Integer", "NPC");
								string bluePrintVariable12 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_RepeatMins_" + num2, "Integer", "NPC");
								if (bluePrintVariable11 == "-1")
								{
									checkBoxInfiniteRepeats.Checked = true;
									textBoxRepeats.Enabled = false;
								}
								else if (bluePrintVariable11 != "" && bluePrintVariable11 != "0")
								{
									textBoxRepeats.Text = bluePrintVariable11;
								}
								if (bluePrintVariable12 != "" && bluePrintVariable12 != "0")
								{
									textBoxRepeatInterval.Text = bluePrintVariable12;
								}
							}
							// NPC 1 gives the quest and holds its requirements.
							if (i == 1)
							{
								string bluePrintVariable = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_QuestStarted_" + num2, "String", "NPC");
								string bluePrintVariable2 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_Requirement_" + num2, "String", "NPC");
								if (bluePrintVariable != "")
								{
									comboBoxQuestStarted.Text = Quests.GetQuestName(bluePrintVariable);
								}
								if (bluePrintVariable2 != "")
								{
									comboBoxQuestFinished.Text = Quests.GetQuestName(bluePrintVariable2);
								}
								string bluePrintVariable3 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_LevelReq_" + num2, "Integer", "NPC");
								if (bluePrintVariable3 != "")
								{
									textBoxLevelRequirement.Text = bluePrintVariable3;
								}
								string bluePrintVariable4 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_AlignReq_" + num2, "String", "NPC");
								if (bluePrintVariable4 != "")
								{
									comboBoxAlignmentRequirement.Text = bluePrintVariable4;
								}
								string bluePrintVariable5 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_ItemReq_" + num2, "String", "NPC");
								if (bluePrintVariable5 != "")
								{
									NWN2ItemBlueprint itemRequirement = BlueprintSearch.FindItemBlueprintByResRef(bluePrintVariable5, true, true, true);
									comboBoxItemRequirement.Text = itemRequirement != null ? itemRequirement.LocalizedName.ToString() : "";
								}
								string bluePrintVariable6 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_ClassReq_" + num2, "String", "NPC");
								if (bluePrintVariable6 != "" && ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(bluePrintVariable6)) != "")
								{
									comboBoxClassRequirement.Text = ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(bluePrintVariable6));
								}
								string bluePrintVariable7 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_RaceReq_" + num2, "String", "NPC");
								if (bluePrintVariable7 != "" && ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(bluePrintVariable7)) != "")
								{
									comboBoxRaceRequirement.Text = ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(bluePrintVariable7));
								}
								string bluePrintVariable8 = BlueprintVars.GetBluePrintVariable(nWN2CreatureBlueprint, "LEG_QUEST_FeatReq_" + num2, "String", "NPC");
								if (bluePrintVariable8 != "" && ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(bluePrintVariable8)) != "")
								{
									comboBoxFeatRequirement.Text = ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(bluePrintVariable8));
								}
							}
						}
					}
					catch (MySqlException ex4)
					{
						MessageBox.Show("Error " + ex4.Number + " has occurred: " + ex4.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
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
				comboBoxStory.Text = Quests.GetSQLDataField("mainquests", "story", "QuestID", sQuestID);
				textBoxStorySequence.Text = Quests.GetSQLDataField("mainquests", "story_sequence", "QuestID", sQuestID);
				// An NPC's PROP item pick shows its propitems row that is not the tool item of one
				// of its Use an Item objectives.
				text4 = "SELECT `NPCID`, `Parameter1` FROM `" + myQuestConfig.QuestDBPrefix + "_propitems` WHERE `QuestID` = @QuestID;";
				try
				{
					MySqlConnection connection7 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand7 = new MySqlCommand(text4, connection7);
					mySqlCommand7.Parameters.AddWithValue("@QuestID", sQuestID);
					connection7.Open();
					MySqlDataReader mySqlDataReader6 = mySqlCommand7.ExecuteReader();
					while (mySqlDataReader6.Read())
					{
						int num4 = Convert.ToInt32(mySqlDataReader6.GetString(0));
						string text22 = mySqlDataReader6.GetString(1);
						int num5 = sQuestItemRequirementResRefList.IndexOf(text22);
						if (num5 != -1 && !GetToolItems(num4).Contains(text22))
						{
							GetNPCControl("comboBoxPropItem", num4).Text = sQuestItemRequirementList[num5];
						}
					}
					mySqlDataReader6.Close();
					connection7.Close();
				}
				catch (MySqlException ex7)
				{
					MessageBox.Show("Error " + ex7.Number + " has occurred: " + ex7.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			for (int i = 1; i <= 5; i++)
			{
				GetNPCControl("labelQuestID", i).Text = sQuestID;
			}
			labelItemRewardsQuestID.Text = sQuestID;
			labelQuestID.Text = sQuestID;
			LoadingForm.CloseForm();
		}

		/// <summary>
		/// Shows page iPage: 1 is panelQuest, 2 to 7 are panelQuestPage2 to panelQuestPage7.
		/// </summary>
		private void ShowPage(int iPage)
		{
			for (int i = 1; i <= 7; i++)
			{
				Control control = ((i == 1) ? panelQuest : base.Controls.Find("panelQuestPage" + i, true)[0]);
				control.Visible = i == iPage;
			}
		}

		private void buttonPage_Click(object sender, EventArgs e)
		{
			ShowPage(Convert.ToInt32(((Control)sender).Tag));
		}

		private void buttonQuestCancel_Click(object sender, EventArgs e)
		{
			Hide();
			Close();
		}

		/// <summary>
		/// The finisher number the objective dialog writes on an NPC's objectives: 1 when the NPC's
		/// "Completes Quest" box is ticked.
		/// </summary>
		private int GetFinisher(int iNPC)
		{
			return ((CheckBox)GetNPCControl("checkBoxQuestFinisher", iNPC)).Checked ? 1 : 0;
		}

		/// <summary>
		/// The advance number the objective dialog writes on an NPC's objectives: the objectives of
		/// an NPC that does not complete the quest advance it to the next NPC.
		/// </summary>
		private int GetAdvanceNPC(int iNPC)
		{
			return (GetFinisher(iNPC) == 0 && iNPC < 5) ? (iNPC + 1) : 0;
		}

		/// <summary>
		/// The tool items (cell 9) of NPC iNPC's Use an Item objectives, which that NPC gives as
		/// PROP items.
		/// </summary>
		private List<string> GetToolItems(int iNPC)
		{
			List<string> list = new List<string>();
			foreach (DataGridViewRow row in ((DataGridView)GetNPCControl("dataGridObjectives", iNPC)).Rows)
			{
				string text = row.Cells[2].Value + "";
				if ((text == "UseItemMob" || text == "UseItemPlace") && !list.Contains(row.Cells[9].Value + ""))
				{
					list.Add(row.Cells[9].Value + "");
				}
			}
			return list;
		}

		private void buttonAddObj_Click(object sender, EventArgs e)
		{
			int num = Convert.ToInt32(((Control)sender).Tag);
			Quest_Objectives quest_Objectives = new Quest_Objectives(true, (DataGridView)GetNPCControl("dataGridObjectives", num), ref myVarsListNPC[num], num, sQuestID, ref GlobalItems, GetAdvanceNPC(num), GetFinisher(num), QuestType.Quest);
			quest_Objectives.ShowDialog();
		}

		private void buttonEditObj_Click(object sender, EventArgs e)
		{
			int num = Convert.ToInt32(((Control)sender).Tag);
			DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", num);
			if (dataGridView.RowCount > 0 && dataGridView.CurrentRow != null)
			{
				Quest_Objectives quest_Objectives = new Quest_Objectives(false, dataGridView, ref myVarsListNPC[num], num, sQuestID, ref GlobalItems, GetAdvanceNPC(num), GetFinisher(num), QuestType.Quest);
				quest_Objectives.ShowDialog();
			}
		}

		private void buttonDeleteObj_Click(object sender, EventArgs e)
		{
			int num2 = Convert.ToInt32(((Control)sender).Tag);
			DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", num2);
			if (dataGridView.RowCount > 0 && dataGridView.CurrentRow != null)
			{
				// Cell 0 holds the 1-based objective number. Variables for that objective are
				// removed back to front so RemoveAt does not skip entries.
				string text = dataGridView.Rows[dataGridView.CurrentCell.RowIndex].Cells[0].Value.ToString();
				for (int num = myVarsListNPC[num2].Count - 1; num >= 0; num--)
				{
					if (myVarsListNPC[num2][num].ObjectiveNumber == Convert.ToInt32(text))
					{
						myVarsListNPC[num2].RemoveAt(num);
					}
				}
				dataGridView.Rows.RemoveAt(dataGridView.CurrentCell.RowIndex);
				UpdateDeleteGrid(dataGridView, ref myVarsListNPC[num2], num2, GetAdvanceNPC(num2), GetFinisher(num2), sQuestID, QuestType.Quest);
			}
		}

		private void buttonNPCNew_Click(object sender, EventArgs e)
		{
			NPC_NewUsedButtons(true, Convert.ToInt32(((Control)sender).Tag), "Name");
		}

		private void buttonNPCUseExisting_Click(object sender, EventArgs e)
		{
			NPC_NewUsedButtons(false, Convert.ToInt32(((Control)sender).Tag), "Name");
		}

		private void dataGridObjectives_RowsChanged(object sender, EventArgs e)
		{
			// Ten rows is the objective cap matching the ten database slots.
			DataGridView dataGridView = (DataGridView)sender;
			GetNPCControl("buttonAddObj", Convert.ToInt32(dataGridView.Tag)).Enabled = dataGridView.RowCount < 10;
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

		/// <summary>
		/// Removes quest sQuestID from the blueprint sResRef, looked up as creature, placeable, item
		/// and trigger in that order as Collection does; the first match wins.
		/// </summary>
		private static void RemoveQuestVars(string sResRef, string sQuestID)
		{
			if (BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true) != null)
			{
				Quests.RemoveBluePrintQuestVars(sResRef, BluePrintType.Creature, sQuestID, true, "", true);
			}
			else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, true, true) != null)
			{
				Quests.RemoveBluePrintQuestVars(sResRef, BluePrintType.Placeable, sQuestID, true, "", true);
			}
			else if (BlueprintSearch.FindItemBlueprintByResRef(sResRef, true, true, true) != null)
			{
				Quests.RemoveBluePrintQuestVars(sResRef, BluePrintType.Item, sQuestID, true, "", true);
			}
			else if (BlueprintSearch.FindTriggerBlueprintByResRef(sResRef, true, true, true) != null)
			{
				Quests.RemoveBluePrintQuestVars(sResRef, BluePrintType.Trigger, sQuestID, true, "", true);
			}
		}

		private void buttonQuestRewardsFinish_Click(object sender, EventArgs e)
		{
			string text = textBoxQuestName.Text;
			// Title uniqueness is only enforced for new quests. An edit may keep its own title.
			if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(text)) != "" && !bEdit)
			{
				MessageBox.Show("A Quest with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (text == "")
			{
				MessageBox.Show("You must enter a Quest Title.", "Missing Title", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			int num = 0;
			bool flag = false;
			string text12 = "";
			List<string> sqlValues = new List<string>();
			// By NPC number: its creature, whether some objective list holds variables for it, and
			// the quest position it had on its creature before this save.
			INWN2Blueprint[] array = new INWN2Blueprint[6];
			bool[] array2 = new bool[6];
			int[] array3 = new int[6];
			if (bEdit)
			{
				for (int i = 1; i <= 5; i++)
				{
					foreach (VarsList item in myVarsListNPC[i])
					{
						if (item.Target.StartsWith("NPC") && item.Target.Length == 4)
						{
							array2[Convert.ToInt32(item.Target.Substring(3, 1))] = true;
							break;
						}
					}
				}
			}
			for (int i = 1; i <= 5; i++)
			{
				flag = false;
				string text3 = "";
				string text4 = "";
				string text5 = GetNPCControl("textBoxOfferText", i).Text;
				string text6 = GetNPCControl("textBoxContinueText", i).Text;
				string text7 = GetNPCControl("textBoxFinishText", i).Text;
				string text8 = "0";
				string text9 = i + "";
				DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
				TextBox textBox = (TextBox)GetNPCControl("textBoxName", i);
				ComboBox comboBox = (ComboBox)GetNPCControl("comboBoxName", i);
				INWN2Blueprint iNWN2Blueprint3 = null;
				if (textBox.Text != "")
				{
					// Typed text in the New box takes priority over the combo box. flag records
					// that a new creature was made.
					text4 = textBox.Text;
					text3 = Utility.GetCleanTagString(text4);
					flag = true;
					iNWN2Blueprint3 = CreateBlueprint.CreateCreature(text4, text3, 1, "Quest NPC", true, text, "Quest");
				}
				else if (comboBox.SelectedIndex != -1)
				{
					num = 0;
					text4 = comboBox.Text;
					foreach (string item2 in sQuestNameListNPC)
					{
						if (Utility.StripQuotes(item2) == text4)
						{
							text3 = sQuestResRefListNPC[num].ToString();
							break;
						}
						num++;
					}
					iNWN2Blueprint3 = BlueprintSearch.FindCreatureBlueprintByResRef(text3, true, true, true);
					Scripts.UpdateCreatureScripts((NWN2CreatureBlueprint)iNWN2Blueprint3);
					CreateBlueprint.UseExistingCreature((NWN2CreatureBlueprint)iNWN2Blueprint3, true, "Quest NPC", text, "Quest");
				}
				else if (i == 1)
				{
					// NPC 1 gives the quest. Nothing has been written yet when this returns.
					MessageBox.Show("You must have 1 NPC to give the quest.", "No Quest Giver", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// An NPC without a creature has no rows, so its objectives count as removed.
				int num5 = ((text3 == "") ? 0 : dataGridView.Rows.Count);
				List<VarsList> list4 = myVarsListNPC[i];
				array[i] = iNWN2Blueprint3;
				if (bEdit)
				{
					KeepObjectiveSlots(dataGridView, num5, list4, myVarVar, sQuestID, text9);
					string sSQLDataField4 = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", text9);
					if (sSQLDataField4 != "")
					{
						// A different or removed NPC loses the quest; the same NPC keeps its
						// position, and loses its other variables too when a list holds new ones
						// for it.
						if (sSQLDataField4 != text3)
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, true, text3, true);
							}
						}
						else
						{
							array3[i] = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, array2[i], "", true);
						}
					}
				}
				if (text3 != "")
				{
					bool flag4 = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", text9) != "";
					sqlValues = new List<string>();
					if (bEdit && flag4)
					{
						text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `NPCTag` = " + AddSQLParameter(sqlValues, text3) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							text12 = text12 + "`Objective" + (k + 1) + "_Text` = " + ((k < num5) ? AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[1].Value.ToString().Trim()) : "''") + ", ";
						}
						for (int k = 0; k <= 9; k++)
						{
							text12 = text12 + "`Objective" + (k + 1) + "_Qty` = " + ((k < num5) ? AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[3].Value.ToString().Trim()) : "''") + ", ";
						}
						text12 = text12 + "`OfferText` = " + AddSQLParameter(sqlValues, text5) + ", `ContinueText` = " + AddSQLParameter(sqlValues, text6) + ", `FinishText` = " + AddSQLParameter(sqlValues, text7) + ", `Title` = " + AddSQLParameter(sqlValues, text) + ", `questtype` = " + AddSQLParameter(sqlValues, text8) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, text9) + ";";
					}
					else
					{
						text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, text9) + ", " + AddSQLParameter(sqlValues, text3) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							string text15 = ((k < num5) ? dataGridView.Rows[k].Cells[1].Value.ToString() : "");
							text12 = ((text15 != "") ? (text12 + AddSQLParameter(sqlValues, text15.Trim()) + ", ") : (text12 + "'', "));
						}
						for (int k = 0; k <= 9; k++)
						{
							string text16 = ((k < num5) ? dataGridView.Rows[k].Cells[3].Value.ToString() : "");
							// Missing quantities are stored as '0' on insert, while the UPDATE
							// path above stores ''.
							text12 = ((text16 != "") ? (text12 + AddSQLParameter(sqlValues, text16.Trim()) + ", ") : (text12 + "'0', "));
						}
						text12 = text12 + AddSQLParameter(sqlValues, text5) + ", " + AddSQLParameter(sqlValues, text6) + ", " + AddSQLParameter(sqlValues, text7) + ", " + AddSQLParameter(sqlValues, text) + ", " + AddSQLParameter(sqlValues, text8) + ");";
					}
					SQLExecParameterized(text12, sqlValues);
					// Cells 4, 9 and 14 are the grid's ResRef1, ResRef2 and ResRef3 columns, stored
					// as ObjRefnA, B and C; cell 2 is the objective type. An existing row is
					// rewritten even when the grid is empty, so removed objectives leave it.
					bool flag5 = Quests.GetSQLDataField("objrefs", "QuestID", "QuestID", sQuestID, "QuestNPC", text9) != "";
					if (num5 > 0 || flag5)
					{
						sqlValues = new List<string>();
						int[] array4 = new int[4] { 4, 9, 14, 2 };
						string[] array5 = new string[4] { "ObjRef{0}A", "ObjRef{0}B", "ObjRef{0}C", "ObjType{0}" };
						string text17 = "";
						string text18 = "";
						for (int k = 0; k <= 9; k++)
						{
							for (int m = 0; m <= 3; m++)
							{
								string text19 = string.Format(array5[m], k + 1);
								object value2 = ((k < num5) ? dataGridView.Rows[k].Cells[array4[m]].Value : null);
								text17 = text17 + "`" + text19 + "`, ";
								text18 = text18 + (flag5 ? ("`" + text19 + "` = ") : "") + AddSQLParameter(sqlValues, (value2 != null) ? value2.ToString().Trim() : "") + ", ";
							}
						}
						if (flag5)
						{
							text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_objrefs` SET " + text18 + "`QuestNPC` = " + AddSQLParameter(sqlValues, text9) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, text9) + ";";
						}
						else
						{
							text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_objrefs` (" + text17 + "`QuestNPC`, `QuestID`) VALUES (" + text18 + AddSQLParameter(sqlValues, text9) + ", " + AddSQLParameter(sqlValues, sQuestID) + ");";
						}
						SQLExecParameterized(text12, sqlValues);
					}
					// The NPC's questnpcs row. The " {Quest}" marker follows the settings as in
					// Collection: always for a new creature, and for an existing one only when
					// its name does not hold "Quest" yet.
					string text29 = (flag ? text4 : comboBox.Text);
					if ((flag && myQuestConfig.QuestIDOnBluePrints == "TRUE") || (!flag && myQuestConfig.QuestIDOnExistingBluePrints == "TRUE" && !Regex.Match(text29, "Quest").Success))
					{
						text29 += " {Quest}";
					}
					string text26 = GetNPCControl("textBoxPreQuestOneliner", i).Text;
					string text27 = GetNPCControl("textBoxPostQuestOneliner", i).Text;
					sqlValues = new List<string>();
					if (Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", text3) == "")
					{
						text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES (" + AddSQLParameter(sqlValues, text3) + ", " + AddSQLParameter(sqlValues, text26) + ", " + AddSQLParameter(sqlValues, text29) + ", " + AddSQLParameter(sqlValues, text27) + ", '1');";
					}
					else
					{
						text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questnpcs` SET `Oneliner` = " + AddSQLParameter(sqlValues, text26) + ", `NPCName` = " + AddSQLParameter(sqlValues, text29) + ", `Post_Oneliner` = " + AddSQLParameter(sqlValues, text27) + " WHERE `NPCTag` = " + AddSQLParameter(sqlValues, text3) + ";";
					}
					SQLExecParameterized(text12, sqlValues);
				}
				else if (bEdit)
				{
					// A removed NPC's rows go.
					sqlValues = new List<string>();
					text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, text9) + ";";
					SQLExecParameterized(text12, sqlValues);
					sqlValues = new List<string>();
					text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, text9) + ";";
					SQLExecParameterized(text12, sqlValues);
				}
				for (int j = 0; j < num5; j++)
				{
					object value11 = dataGridView.Rows[j].Cells[2].Value;
					if (value11 == null)
					{
						continue;
					}
					string text43 = value11.ToString();
					switch (text43)
					{
					case "SpeakToNPC":
					case "DeliverItem":
						// Variables for the NPC spoken or delivered to ("NPC" + its number) move to
						// that NPC's list as target "NPC", to be written on its creature below.
						foreach (VarsList item5 in list4.ToArray())
						{
							if (item5.ObjectiveNumber - 1 == j && item5.Target.StartsWith("NPC") && item5.Target.Length == 4)
							{
								VarsList varsList = item5;
								varsList.Target = "NPC";
								myVarsListNPC[Convert.ToInt32(item5.Target.Substring(3, 1))].Add(varsList);
							}
						}
						break;
					default:
						SaveObjectiveTargets(dataGridView, j, list4, myVarVar, text, false);
						break;
					}
				}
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
			// Each NPC's creature gets the quest in its slot: the previous one when editing, else
			// the raised total. NPC 1 also gets the requirements, and an NPC that completes the
			// quest the finisher mark and the repeats.
			for (int j = 1; j <= 5; j++)
			{
				INWN2Blueprint iNWN2Blueprint5 = array[j];
				if (iNWN2Blueprint5 == null)
				{
					continue;
				}
				int num7 = 0;
				string sTemp = "NPC";
				string bluePrintVariable = BlueprintVars.GetBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_TotalQuests", "Integer", sTemp);
				if (bluePrintVariable != "")
				{
					num7 = Convert.ToInt32(bluePrintVariable);
				}
				num7++;
				BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_TotalQuests", "Integer", num7 + "", sTemp);
				int num8 = ((array3[j] != 0) ? array3[j] : num7);
				BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_QuestID_" + num8, "String", sQuestID, sTemp);
				BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_NPCID_" + num8, "Integer", j + "", sTemp);
				CheckBox checkBox = (CheckBox)GetNPCControl("checkBoxQuestFinisher", j);
				if (checkBox.Checked)
				{
					BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_Finisher_" + num8, "Integer", "1", sTemp);
				}
				// A timer entry that one objective sets is not overwritten by another objective's empty one.
				List<string> timersSet = new List<string>();
				foreach (VarsList item4 in myVarsListNPC[j])
				{
					if (item4.Target == "NPC" || (item4.Target == "OBJQID" && (item4.VarValue != "" || !timersSet.Contains(item4.VarName))))
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, item4.VarName + "" + num8, item4.VarType, item4.VarValue, sTemp);
						if (item4.Target == "OBJQID" && item4.VarValue != "")
						{
							timersSet.Add(item4.VarName);
						}
					}
					if (item4.Target == "NPS")
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, item4.VarName + "", item4.VarType, item4.VarValue, sTemp);
					}
				}
				if (j == 1)
				{
					UpdateRequirements(iNWN2Blueprint5, sTemp, num8);
				}
				if (checkBox.Checked && (textBoxRepeats.Text != "" || checkBoxInfiniteRepeats.Checked))
				{
					// The repeat count becomes -1 (infinite) only when the box is empty or "0" and
					// infinite is ticked. A count of 0 is not written.
					int num9 = (((textBoxRepeats.Text == "" || textBoxRepeats.Text == "0") && checkBoxInfiniteRepeats.Checked) ? (-1) : Convert.ToInt32(textBoxRepeats.Text));
					if (num9 != 0)
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_Repeats_" + num8, "Integer", (num9 + "").Trim(), sTemp);
					}
					if (textBoxRepeatInterval.Text != "")
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint5, "LEG_QUEST_RepeatMins_" + num8, "Integer", textBoxRepeatInterval.Text.Trim(), sTemp);
					}
				}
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
			SaveRewardItems(this, sQuestID, text, new List<string>[] { sQuestItemRewardName1, sQuestItemRewardName2, sQuestItemRewardName3 }, new List<string>[] { sQuestItemRewardResRef1, sQuestItemRewardResRef2, sQuestItemRewardResRef3 });
			// The quest's story and its place in it, on all its mainquests rows; an emptied
			// sequence box is the column's default 0.
			sqlValues = new List<string>();
			text12 = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `story` = " + AddSQLParameter(sqlValues, comboBoxStory.Text) + ", `story_sequence` = " + AddSQLParameter(sqlValues, (textBoxStorySequence.Text == "") ? "0" : textBoxStorySequence.Text) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			SQLExecParameterized(text12, sqlValues);
			// PROP items are rebuilt from scratch: for each NPC with a creature, its pick (first) and
			// the tool items of its Use an Item objectives, one row each, filled as the reward items'
			// GIVEITEM rows are (Parameter1 the resref, Parameter2 the quantity), NPCID its number.
			sqlValues = new List<string>();
			text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_propitems` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			SQLExecParameterized(text12, sqlValues);
			for (int j = 1; j <= 5; j++)
			{
				if (array[j] == null)
				{
					continue;
				}
				List<string> list5 = GetToolItems(j);
				int num10 = sQuestItemRequirementList.IndexOf(GetNPCControl("comboBoxPropItem", j).Text);
				if (num10 != -1 && !list5.Contains(sQuestItemRequirementResRefList[num10]))
				{
					list5.Insert(0, sQuestItemRequirementResRefList[num10]);
				}
				foreach (string item8 in list5)
				{
					sqlValues = new List<string>();
					text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_propitems` (`QuestID`, `Action`, `Parameter1`, `Parameter2`, `NPCID`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, item8) + ", '1', " + AddSQLParameter(sqlValues, j + "") + ");";
					SQLExecParameterized(text12, sqlValues);
				}
			}
			Hide();
			Close();
		}

		/// <summary>
		/// The edit pass of NPC text9's objective grid (its first num5 rows) against its stored
		/// objrefs; shared by the quest and lore book editors.
		/// </summary>
		internal static void KeepObjectiveSlots(DataGridView dataGridView, int num5, List<VarsList> list4, Dictionary<string, int> myVarVar, string sQuestID, string text9)
		{
			// As in Collection: for each of the ten slots, a stored reference that the grid
			// no longer holds loses the quest's variables; an unchanged one that a new
			// variable targets keeps its position in myVarVar and is cleared for rewriting.
			for (int j = 0; j <= 9; j++)
			{
				for (int k = 4; k <= 14; k += 5)
				{
					string text10 = ((k == 4) ? "A" : ((k == 9) ? "B" : "C"));
					string sSQLDataField = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + text10, "QuestID", sQuestID, "QuestNPC", text9);
					object value = ((j < num5) ? dataGridView.Rows[j].Cells[k].Value : null);
					if (value == null || value.ToString() != sSQLDataField)
					{
						if (sSQLDataField != "")
						{
							RemoveQuestVars(sSQLDataField, sQuestID);
						}
						continue;
					}
					foreach (VarsList item3 in list4)
					{
						if (!(item3.Target == sSQLDataField))
						{
							continue;
						}
						if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar.Add(sSQLDataField, Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true), sQuestID));
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Creature, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar.Add(sSQLDataField, Quests.GetPlaceableQuestPosition(BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true), sQuestID));
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Placeable, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar.Add(sSQLDataField, Quests.GetItemQuestPosition(BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true), sQuestID));
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Item, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar.Add(sSQLDataField, Quests.GetTriggerQuestPosition(BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true), sQuestID));
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Trigger, sQuestID, true, "", false);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Objective row j of an objective grid, of a type other than SpeakToNPC and DeliverItem; shared
		/// by the quest and lore book editors. Each blueprint the row names (Target1 in cells 4 to 7,
		/// Target2 in cells 9 to 12: resref, name, Parm1, Parm2) is had as its Parm1 says and gets the
		/// row's variables that target its resref, in its quest slot. Target1 is the creature of
		/// KillSomething, LootCreature and UseItemMob, the trigger of DiscoverPlace and Eavesdrop, the
		/// item of ObtainItem and else a placeable; Target2 is an item. The timer settings (Target
		/// "OBJQID") belong to the holder of the objective: a quest writes them on the NPC's creature,
		/// and bOnTarget (a lore book, whose holder has no creature) on Target1.
		/// </summary>
		internal static void SaveObjectiveTargets(DataGridView dataGridView, int j, List<VarsList> list4, Dictionary<string, int> myVarVar, string text, bool bOnTarget)
		{
			string text43 = dataGridView.Rows[j].Cells[2].Value.ToString();
			for (int m = 4; m <= 9; m += 5)
			{
				string text44 = dataGridView.Rows[j].Cells[m + 2].Value.ToString();
				string text45 = dataGridView.Rows[j].Cells[m].Value.ToString();
				string text46 = dataGridView.Rows[j].Cells[m + 1].Value.ToString();
				string text47 = dataGridView.Rows[j].Cells[m + 3].Value.ToString();
				if (text45 == "")
				{
					continue;
				}
				string sTemp = "Item";
				INWN2Blueprint iNWN2Blueprint4;
				// Parm1 chooses the source: NEW creates the blueprint (a creature to kill with the
				// appearance in cell 12), COPY copies the one named in Parm2, anything else takes the
				// blueprint of the resref. A trigger's resref is made by the dialog, so it is new
				// until a saved quest is opened again. A creature gets the death script, as a deed's
				// creatures do.
				if (m == 4 && (text43 == "KillSomething" || text43 == "LootCreature" || text43 == "UseItemMob"))
				{
					sTemp = "NPC";
					if (text44 == "NEW")
					{
						iNWN2Blueprint4 = CreateBlueprint.CreateCreature(text46, text45, (text43 == "KillSomething") ? Convert.ToInt32(dataGridView.Rows[j].Cells[12].Value.ToString()) : 1, "Quest Creatures", false, text, "Quest");
					}
					else if (text44 == "COPY")
					{
						iNWN2Blueprint4 = CreateBlueprint.CreateCreatureCopy(text47, "Quest Creatures", text, "Quest");
					}
					else
					{
						iNWN2Blueprint4 = BlueprintSearch.FindCreatureBlueprintByResRef(text45, true, true, true);
						CreateBlueprint.UseExistingCreature((NWN2CreatureBlueprint)iNWN2Blueprint4, false, "Quest Creatures", text, "Quest");
					}
					Scripts.SetLegendsCreatureScript((NWN2CreatureBlueprint)iNWN2Blueprint4, EventType.OnDeath, "leg_all_masterdeath", "dth");
				}
				else if (m == 4 && (text43 == "DiscoverPlace" || text43 == "Eavesdrop"))
				{
					sTemp = "Trigger";
					if (text44 == "USEEXISTING")
					{
						iNWN2Blueprint4 = BlueprintSearch.FindTriggerBlueprintByResRef(text45, true, true, true);
						CreateBlueprint.UseExistingBlueprint(iNWN2Blueprint4, "Quest Triggers", text, "Quest");
					}
					else
					{
						iNWN2Blueprint4 = CreateBlueprint.CreateTrigger(text46, text45, "Quest Triggers", text, "Quest");
					}
				}
				else if (m == 4 && text43 != "ObtainItem")
				{
					sTemp = "Placeable";
					if (text44 == "NEW")
					{
						iNWN2Blueprint4 = CreateBlueprint.CreatePlaceable(text46, text45, "Quest Placeables", text, "Quest");
					}
					else if (text44 == "COPY")
					{
						iNWN2Blueprint4 = CreateBlueprint.CreatePlaceableCopy(text47, "Quest Placeables", text, "Quest");
					}
					else
					{
						iNWN2Blueprint4 = BlueprintSearch.FindPlaceableBlueprintByResRef(text45, true, true, true);
						CreateBlueprint.UseExistingBlueprint(iNWN2Blueprint4, "Quest Placeables", text, "Quest");
					}
				}
				else if (text44 == "NEW")
				{
					iNWN2Blueprint4 = CreateBlueprint.CreateItem(text46, text45, 24, "Quest Items", false, text, "Quest");
				}
				else if (text44 == "COPY")
				{
					iNWN2Blueprint4 = CreateBlueprint.CreateItemCopy(text47, "Quest Items", text, "Quest");
				}
				else
				{
					iNWN2Blueprint4 = BlueprintSearch.FindItemBlueprintByResRef(text45, true, true, true);
					CreateBlueprint.UseExistingItem((NWN2ItemBlueprint)iNWN2Blueprint4, false, "Quest Items", text, "Quest");
				}
				// The next free quest slot is the blueprint's total plus one; the total is raised
				// only when a variable targets it. A position kept by the edit pass wins, so an
				// edited quest keeps its suffix and takes no new slot.
				string text42 = BlueprintVars.GetBluePrintVariable(iNWN2Blueprint4, "LEG_QUEST_TotalQuests", "Integer", sTemp);
				int num6 = 0;
				if (text42 != "")
				{
					num6 = Convert.ToInt32(text42);
				}
				num6++;
				foreach (VarsList item6 in list4)
				{
					if (item6.ObjectiveNumber - 1 == j && item6.Target == text45 && !myVarVar.ContainsKey(text45))
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint4, "LEG_QUEST_TotalQuests", "Integer", num6 + "", sTemp);
						break;
					}
				}
				int num4 = (myVarVar.ContainsKey(text45) ? myVarVar[text45] : num6);
				foreach (VarsList item7 in list4)
				{
					if (item7.ObjectiveNumber - 1 == j && (item7.Target == text45 || (bOnTarget && m == 4 && item7.Target == "OBJQID")))
					{
						BlueprintVars.UpdateBluePrintVariable(iNWN2Blueprint4, item7.VarName + "" + num4, item7.VarType, item7.VarValue, sTemp);
					}
				}
			}
		}

		/// <summary>
		/// The reward items of the rewards page (its three slots), the items the objectives take, as
		/// Collection saves them; shared by the quest and lore book editors.
		/// </summary>
		internal static void SaveRewardItems(Form form, string sQuestID, string sTitle, List<string>[] sNames, List<string>[] sResRefs)
		{
			QuestConfig myQuestConfig = new QuestConfig();
			List<string> sqlValues;
			string text12;
			// Item rewards are rebuilt from scratch, as in Collection: each slot either creates a
			// new item from the typed name or reuses the chosen blueprint's name and icon.
			sqlValues = new List<string>();
			text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `Action` = 'GIVEITEM';";
			SQLExecParameterized(text12, sqlValues);
			for (int l = 1; l <= 3; l++)
			{
				TextBox textBox2 = (TextBox)form.Controls.Find("textBoxQuestRewardItem" + l, true)[0];
				ComboBox comboBox2 = (ComboBox)form.Controls.Find("comboBoxQuestRewardItem" + l, true)[0];
				List<string> list = sNames[l - 1];
				List<string> list2 = sResRefs[l - 1];
				string text32 = "";
				string text33 = "";
				string text34 = "";
				if (textBox2.Text != "")
				{
					text32 = Utility.GetCleanString(textBox2.Text.Trim());
					text33 = Utility.GetCleanTagString(text32);
					// Slot 1 gets "temp0.tga" and slots 2 and 3 "temp0", as in Collection.
					text34 = ((l == 1) ? "temp0.tga" : "temp0");
					CreateBlueprint.CreateItem(text32, text33, 24, "Quest Rewards", false, sTitle, "Quest");
				}
				else if (comboBox2.SelectedIndex != -1)
				{
					int num = 0;
					foreach (string rewardName in list)
					{
						if (rewardName == comboBox2.Text)
						{
							text33 = list2[num].ToString();
							break;
						}
						num++;
					}
					NWN2ItemBlueprint iNWN2Blueprint6 = BlueprintSearch.FindItemBlueprintByResRef(text33, true, true, true);
					text32 = iNWN2Blueprint6.LocalizedName.ToString();
					text34 = iNWN2Blueprint6.Icon.ToString();
					Quests.UpdateItemClassificationAndName(iNWN2Blueprint6, "Quest Rewards", sTitle);
				}
				// An unused slot deletes rewarditems by an empty resref.
				sqlValues = new List<string>();
				text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems` WHERE `ResRef` = " + AddSQLParameter(sqlValues, text33) + ";";
				SQLExecParameterized(text12, sqlValues);
				if (text33 != "")
				{
					Control textBox3 = form.Controls.Find("textBoxQuestRewardQty" + l, true)[0];
					sqlValues = new List<string>();
					text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, text33) + ", " + AddSQLParameter(sqlValues, textBox3.Text.Trim()) + ");";
					SQLExecParameterized(text12, sqlValues);
					sqlValues = new List<string>();
					text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_rewarditems` (`ResRef`, `Description`, `Name`, `Icon`, `FeatID`) VALUES (" + AddSQLParameter(sqlValues, text33) + ", '', " + AddSQLParameter(sqlValues, Utility.StripQuotes(text32)) + ", " + AddSQLParameter(sqlValues, text34) + ", '');";
					SQLExecParameterized(text12, sqlValues);
				}
			}
			sqlValues = new List<string>();
			text12 = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `Action` = 'TAKEITEM';";
			SQLExecParameterized(text12, sqlValues);
			text12 = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = @QuestID;";
			try
			{
				MySqlConnection connection2 = new MySqlConnection(new SQLConnect().ConString);
				MySqlCommand mySqlCommand2 = new MySqlCommand(text12, connection2);
				mySqlCommand2.Parameters.AddWithValue("@QuestID", sQuestID);
				connection2.Open();
				MySqlDataReader mySqlDataReader2 = mySqlCommand2.ExecuteReader();
				while (mySqlDataReader2.Read())
				{
					// Columns 1 to 30 are ObjRef1A through ObjRef10C. Any value that resolves to an
					// item blueprint becomes a TAKEITEM reward with quantity -1.
					for (int l = 1; l <= 30; l++)
					{
						string text41 = mySqlDataReader2.GetValue(l).ToString();
						if (BlueprintSearch.FindItemBlueprintByResRef(text41, true, true, true) != null)
						{
							sqlValues = new List<string>();
							text12 = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'TAKEITEM', " + AddSQLParameter(sqlValues, text41) + ", '-1');";
							SQLExecParameterized(text12, sqlValues);
						}
					}
				}
				mySqlDataReader2.Close();
				connection2.Close();
			}
			catch (MySqlException ex2)
			{
				MessageBox.Show("Error " + ex2.Number + " has occurred: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void UpdateRequirements(INWN2Blueprint myBluePrint, string myType, int iQuestPosition)
		{
			if (comboBoxQuestStarted.SelectedIndex != -1)
			{
				int num = 0;
				string text = comboBoxQuestStarted.Text;
				foreach (string item in sQuestList)
				{
					if (item == text)
					{
						BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + iQuestPosition, "String", sQuestIDList[num].ToString(), myType);
						break;
					}
					num++;
				}
			}
			if (comboBoxQuestFinished.SelectedIndex != -1)
			{
				int num2 = 0;
				string text2 = comboBoxQuestFinished.Text;
				foreach (string item2 in sQuestList)
				{
					if (item2 == text2)
					{
						BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_Requirement_" + iQuestPosition, "String", sQuestIDList[num2].ToString(), myType);
						break;
					}
					num2++;
				}
			}
			if (textBoxLevelRequirement.Text != "")
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_LevelReq_" + iQuestPosition, "Integer", textBoxLevelRequirement.Text.Trim(), myType);
			}
			if (comboBoxClassRequirement.SelectedIndex != -1)
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_ClassReq_" + iQuestPosition, "String", ComboBoxes.Get2DARowFromArray(comboBoxClassRequirement.Text, sClassList), myType);
			}
			if (comboBoxRaceRequirement.SelectedIndex != -1)
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_RaceReq_" + iQuestPosition, "String", ComboBoxes.Get2DARowFromArray(comboBoxRaceRequirement.Text, sRaceList), myType);
			}
			if (comboBoxFeatRequirement.SelectedIndex != -1)
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_FeatReq_" + iQuestPosition, "String", ComboBoxes.Get2DARowFromArray(comboBoxFeatRequirement.Text, sFeatList), myType);
			}
			if (comboBoxAlignmentRequirement.SelectedIndex != -1)
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_AlignReq_" + iQuestPosition, "String", comboBoxAlignmentRequirement.Text, myType);
			}
			if (comboBoxItemRequirement.SelectedIndex == -1)
			{
				return;
			}
			int num3 = 0;
			string text3 = "";
			foreach (string sQuestItemRequirement in sQuestItemRequirementList)
			{
				if (sQuestItemRequirement == comboBoxItemRequirement.Text)
				{
					text3 = sQuestItemRequirementResRefList[num3];
				}
				num3++;
			}
			if (text3 != "")
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_ItemReq_" + iQuestPosition, "String", text3, myType);
			}
		}
	}
}
