/*
 * Edits one quest of up to five NPCs against the quest database tables and the toolset's
 * blueprints. Loading fills the pick lists from the database, 2DA tables and the global item and
 * creature blueprints. For an existing quest (a nonzero ID given to the constructor) it then
 * rebuilds the header, each NPC's texts, objective grid and settings, the reward slots and the
 * PROP item picks from the tables and from variables on the NPC creatures. Each NPC's objective
 * grid and its variable list in myVarsListNPC are edited through the Quest_Objectives dialog.
 * Finishing writes the rows NPC by NPC, running KeepObjectiveSlots before SaveObjectiveTargets so
 * positions kept in myVarVar are reused. It then writes the quest variables on the NPC creatures,
 * the rewards, header, story and PROP items, in an order where later steps read what earlier ones
 * stored.
 */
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
		/// <summary>
		/// Set in Quest_Load when an existing quest is opened. On save it lets the quest keep its
		/// own title, chooses UPDATE over INSERT for the header, and turns on the pass that clears
		/// old blueprint variables before they are rewritten.
		/// </summary>
		private bool bEdit;

		/// <summary>
		/// Zero, which the parameterless constructor leaves, makes Quest_Load allocate a new quest
		/// ID. Any other value is the ID of the quest to edit.
		/// </summary>
		private int iMyQuest;

		/// <summary>
		/// The quest ID as text. Quest_Load fixes it, and from then on it is the key of every
		/// query, blueprint variable and label.
		/// </summary>
		private string sQuestID;

		/// <summary>
		/// Resref to quest position, filled by KeepObjectiveSlots for a blueprint whose slot is
		/// reused. SaveObjectiveTargets then writes with that position instead of taking a new
		/// slot. One dictionary serves all five NPCs of a save.
		/// </summary>
		private Dictionary<string, int> myVarVar = new Dictionary<string, int>();

		/// <summary>
		/// Gives the connection string for each connection opened in this form.
		/// </summary>
		private SQLConnect mysConnect = new SQLConnect();

		/// <summary>
		/// Supplies the table name prefix for every query, the starting quest ID, and the two
		/// settings that decide the " {Quest}" name marker.
		/// </summary>
		private QuestConfig myQuestConfig = new QuestConfig();

		/// <summary>
		/// Receives the quest ID once Quest_Load has chosen it.
		/// </summary>
		private QuestID myQuestID = new QuestID();

		/// <summary>
		/// Rows of the classes 2DA as put into comboBoxClassRequirement. UpdateRequirements turns
		/// the picked label back into its row through this list.
		/// </summary>
		private List<string> sClassList = new List<string>();

		/// <summary>
		/// Rows of racialtypes for comboBoxRaceRequirement, used the same way.
		/// </summary>
		private List<string> sRaceList = new List<string>();

		/// <summary>
		/// Rows of the feat 2DA's Constant column for comboBoxFeatRequirement, used the same way.
		/// </summary>
		private List<string> sFeatList = new List<string>();

		/// <summary>
		/// Titles of existing quests, each at the same index as its ID in sQuestIDList. Only
		/// non-empty titles are kept, so the two lists stay aligned.
		/// </summary>
		private List<string> sQuestList = new List<string>();

		/// <summary>
		/// Quest IDs matching sQuestList index for index. UpdateRequirements maps a picked title to
		/// its ID through this pairing.
		/// </summary>
		private List<string> sQuestIDList = new List<string>();

		/// <summary>
		/// Display names of the global item blueprints in load order. The item requirement and PROP
		/// item picks are mapped to resrefs by their index here.
		/// </summary>
		private List<string> sQuestItemRequirementList = new List<string>();

		/// <summary>
		/// Resrefs matching sQuestItemRequirementList index for index.
		/// </summary>
		private List<string> sQuestItemRequirementResRefList = new List<string>();

		/// <summary>
		/// Display names of the creature blueprints, in the same order as the NPC name combo boxes.
		/// </summary>
		private List<string> sQuestNameListNPC = new List<string>();

		/// <summary>
		/// Resrefs matching sQuestNameListNPC index for index. The save maps a picked NPC name to
		/// its creature through them.
		/// </summary>
		private List<string> sQuestResRefListNPC = new List<string>();

		/// <summary>
		/// Item names for reward slot 1, filled in step with comboBoxQuestRewardItem1.
		/// SaveRewardItems looks the picked name up here.
		/// </summary>
		private List<string> sQuestItemRewardName1 = new List<string>();

		/// <summary>
		/// Resrefs for reward slot 1, index for index with sQuestItemRewardName1.
		/// </summary>
		private List<string> sQuestItemRewardResRef1 = new List<string>();

		/// <summary>
		/// Item names for reward slot 2, in step with comboBoxQuestRewardItem2.
		/// </summary>
		private List<string> sQuestItemRewardName2 = new List<string>();

		/// <summary>
		/// Resrefs for reward slot 2, index for index with its names.
		/// </summary>
		private List<string> sQuestItemRewardResRef2 = new List<string>();

		/// <summary>
		/// Item names for reward slot 3, in step with comboBoxQuestRewardItem3.
		/// </summary>
		private List<string> sQuestItemRewardName3 = new List<string>();

		/// <summary>
		/// Resrefs for reward slot 3, index for index with its names.
		/// </summary>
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

		/// <summary>
		/// Passed by reference to every Quest_Objectives dialog this form opens, whichever NPC it
		/// is for.
		/// </summary>
		private List<GlobalPrints> GlobalItems = new List<GlobalPrints>();

		/// <summary>
		/// Leaves iMyQuest at 0, so loading starts a new quest.
		/// </summary>
		public Quest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens quest iQuest for editing. A value of 0 behaves like the parameterless constructor.
		/// </summary>
		public Quest(int iQuest)
		{
			InitializeComponent();
			iMyQuest = iQuest;
		}

		/// <summary>
		/// Searches the whole control tree (the true argument) for sName + "NPC" + iNPC, so
		/// ("comboBoxName", 3) finds comboBoxNameNPC3. With no match the [0] index throws, so the
		/// named control must exist on the form.
		/// </summary>
		private Control GetNPCControl(string sName, int iNPC)
		{
			return base.Controls.Find(sName + "NPC" + iNPC, true)[0];
		}

		/// <summary>
		/// Switches an NPC between typing a new name (text box) and picking an existing blueprint
		/// (combo box), and clears both. The clearing matters because the save takes a non-empty
		/// text box before a combo pick. A stale typed name would otherwise override the pick.
		/// </summary>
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

		/// <summary>
		/// Loading runs in a fixed order: pick lists first, then, for an existing quest, the
		/// header, the NPC pages, the rewards, the story and the PROP items. The PROP step reads
		/// the objective grids filled before it. A missing blueprint or missing variables close the
		/// form midway.
		/// </summary>
		private void Quest_Load(object sender, EventArgs e)
		{
			ShowPage(1);
			try
			{
				MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
				// Two statements in one command, read as two result sets. GROUP BY QuestID
				// collapses the quest's one row per NPC into a single title entry.
				string cmdText = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`; SELECT `story` FROM `" + myQuestConfig.QuestDBPrefix + "_stories`";
				MySqlCommand mySqlCommand = new MySqlCommand(cmdText, connection);
				connection.Open();
				MySqlDataReader titleReader = mySqlCommand.ExecuteReader();
				while (titleReader.Read())
				{
					string sExistingQuestID = titleReader.GetString(0);
					string sExistingTitle = titleReader.GetValue(1).ToString();
					// A quest with an empty title is left out of both lists and both combo boxes,
					// which keeps sQuestList and sQuestIDList aligned.
					if (sExistingTitle != "")
					{
						sQuestList.Add(sExistingTitle);
						sQuestIDList.Add(sExistingQuestID);
						comboBoxQuestStarted.Items.Add(sExistingTitle);
						comboBoxQuestFinished.Items.Add(sExistingTitle);
					}
				}
				// The second result: the story titles, after the empty one for no story.
				titleReader.NextResult();
				while (titleReader.Read())
				{
					comboBoxStory.Items.Add(titleReader.GetValue(0).ToString());
				}
				titleReader.Close();
				connection.Close();
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			// Column 0 of each objective grid holds the objective number. It is narrowed and
			// centred here.
			for (int i = 1; i <= 5; i++)
			{
				DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
				dataGridView.Columns[0].Width = 70;
				dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dataGridView.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			}
			// The returned lists keep the 2DA order, so a label picked later can be turned back
			// into its row number.
			sClassList = ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");
			sRaceList = ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
			sFeatList = ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
			// Each item blueprint goes into every item list and combo box in the same order, so an
			// index found in one list is valid in its partner list.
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
				// The PROP item combo boxes share this order, so their text is looked up in
				// sQuestItemRequirementList on save.
				for (int i = 1; i <= 5; i++)
				{
					((ComboBox)GetNPCControl("comboBoxPropItem", i)).Items.Add(sTemp);
				}
			}
			// The display name joins first and last name with a space when the last name is
			// non-empty. For example, "Guard" and "Captain" give "Guard Captain", and "Guard" with
			// an empty last name gives "Guard".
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
				string sSQL = "SELECT MAX(CAST(`QuestID` AS DECIMAL(5))) FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests`";
				try
				{
					MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand2 = new MySqlCommand(sSQL, connection2);
					connection2.Open();
					DbDataReader dbDataReader = mySqlCommand2.ExecuteReader();
					dbDataReader.Read();
					object value = dbDataReader.GetValue(0);
					// MAX over no rows yields NULL, read as DBNull, so the first quest takes
					// QuestIDStart, or "1000" when that setting is empty. Otherwise the next ID is
					// the maximum plus one: a maximum of 1005 gives "1006".
					if (value != null && value != DBNull.Value)
					{
						// DECIMAL(5) has no fraction digits, so the maximum's text parses as an
						// integer.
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
				// When editing, the ID comes from the constructor, and bEdit turns on the edit
				// paths of the save.
				sQuestID = iMyQuest + "";
				myQuestID.CurrentQuestID = sQuestID;
				bEdit = true;
				// Column ordinals of the joined row of mainquests, questrewards and questheader, as
				// in Collection. Without a GIVEXP row the XP box stays empty.
				string sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = @QuestID AND t1.`QuestNPC` = @QuestNPC;";
				try
				{
					MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand3 = new MySqlCommand(sSQL, connection3);
					mySqlCommand3.Parameters.AddWithValue("@QuestID", sQuestID);
					// Only NPC 1's row supplies the header fields. The loop below reuses this
					// query text for each NPC number.
					mySqlCommand3.Parameters.AddWithValue("@QuestNPC", "1");
					connection3.Open();
					MySqlDataReader headerReader = mySqlCommand3.ExecuteReader();
					while (headerReader.Read())
					{
						// Ordinal 26 is Title, and ordinals 23 to 25 are the three texts read
						// below. They sit in the order the save's INSERT lists its columns, after
						// QuestID, QuestNPC, NPCTag and the twenty objective columns.
						textBoxQuestName.Text = headerReader.GetString(26);
						textBoxXPReward.Text = headerReader.GetValue(32).ToString();
						textBoxGoldReward.Text = headerReader.GetString(37);
						textBoxLevel.Text = headerReader.GetString(38);
						// A GroupType of "0" to "4" checks one of the five difficulty buttons. Any
						// other value leaves the buttons as they are.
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
					}
					headerReader.Close();
					connection3.Close();
				}
				catch (MySqlException ex3)
				{
					MessageBox.Show("Error " + ex3.Number + " has occurred: " + ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				// Each NPC's row is fetched with the header query and QuestNPC = i. An NPC with no
				// row leaves sNPCTag empty and its page blank.
				for (int i = 1; i <= 5; i++)
				{
					string sNPCTag = "";
					DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
					try
					{
						MySqlConnection connection4 = new MySqlConnection(mysConnect.ConString);
						MySqlCommand mySqlCommand4 = new MySqlCommand(sSQL, connection4);
						mySqlCommand4.Parameters.AddWithValue("@QuestID", sQuestID);
						mySqlCommand4.Parameters.AddWithValue("@QuestNPC", i + "");
						connection4.Open();
						MySqlDataReader npcReader = mySqlCommand4.ExecuteReader();
						while (npcReader.Read())
						{
							// Ordinal 2 is NPCTag, which the code uses as a creature resref.
							sNPCTag = npcReader.GetString(2);
							if (!(sNPCTag != ""))
							{
								continue;
							}
							// The NPC's name and one-liners come from questnpcs, which is keyed by
							// tag rather than by quest.
							GetNPCControl("comboBoxName", i).Text = Quests.GetSQLDataField("questnpcs", "NPCName", "NPCTag", sNPCTag);
							GetNPCControl("textBoxPreQuestOneliner", i).Text = Quests.GetSQLDataField("questnpcs", "Oneliner", "NPCTag", sNPCTag);
							GetNPCControl("textBoxPostQuestOneliner", i).Text = Quests.GetSQLDataField("questnpcs", "Post_Oneliner", "NPCTag", sNPCTag);
							GetNPCControl("textBoxOfferText", i).Text = npcReader.GetString(23);
							GetNPCControl("textBoxContinueText", i).Text = npcReader.GetString(24);
							GetNPCControl("textBoxFinishText", i).Text = npcReader.GetString(25);
							// Objective text sits at ordinals 3 to 12 and quantities at 13 to 22.
							// Empty text marks an unused slot.
							for (int j = 1; j <= 10; j++)
							{
								string sObjectiveText = npcReader.GetString(j + 2);
								if (sObjectiveText == "")
								{
									continue;
								}
								string sName1 = "";
								string sOtherObjectivesDone = "";
								string sObjectiveQty = npcReader.GetString(j + 12);
								// objrefs holds, per objective of this NPC, the type and the A and
								// B references. Each one is a separate single-field lookup.
								string sObjType = Quests.GetSQLDataField("objrefs", "ObjType" + j, "QuestID", sQuestID, "QuestNPC", i + "");
								string sResRef1 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "A", "QuestID", sQuestID, "QuestNPC", i + "");
								string sResRef2 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "B", "QuestID", sQuestID, "QuestNPC", i + "");
								switch (sObjType)
								{
								case "SpeakToNPC":
								case "DeliverItem":
								{
									// The quantity holds the number of the NPC to speak or deliver to.
									string objVal = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", sObjectiveQty);
									// The target NPC's tag is looked up as a creature resref. Its
									// slot for this quest decides which OtherObjectivesDone
									// variable is read, and any value found there shows as "TRUE".
									NWN2CreatureBlueprint myTargetNPC = BlueprintSearch.FindCreatureBlueprintByResRef(objVal, true, true, true);
									if (myTargetNPC == null)
									{
										// The form closes before the load finishes. Nothing has
										// been written at this point.
										LoadingForm.CloseForm();
										MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + objVal + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										Hide();
										Close();
										return;
									}
									int creatureQuestPosition2 = Quests.GetCreatureQuestPosition(myTargetNPC, sQuestID);
									if (BlueprintVars.GetBluePrintVariable(myTargetNPC, "LEG_QUEST_OtherObjectivesDone_" + creatureQuestPosition2, "Integer", "NPC") != "")
									{
										sOtherObjectivesDone = "TRUE";
									}
									else
									{
										sOtherObjectivesDone = "FALSE";
									}
									break;
								}
								// For ObtainItem the item's name fills the grid's name cell. Other
								// types leave that cell empty.
								case "ObtainItem":
								{
									NWN2ItemBlueprint myItem = BlueprintSearch.FindItemBlueprintByResRef(sResRef1, true, true, true);
									if (myItem == null)
									{
										LoadingForm.CloseForm();
										MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + sResRef1 + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										Hide();
										Close();
										return;
									}
									sName1 = Utility.StripQuotes(myItem.LocalizedName.ToString());
									break;
								}
								}
								// Rows are rebuilt in the grid's 36-column layout. USEEXISTING and
								// -1 make a later save reuse the same blueprints.
								dataGridView.Rows.Add(j.ToString(), sObjectiveText, sObjType, sObjectiveQty, sResRef1, sName1, "USEEXISTING", sOtherObjectivesDone, "-1", sResRef2, "", "USEEXISTING", "", "-1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
							}
						}
						npcReader.Close();
						connection4.Close();
						// Runs once per NPC after its objectives are read, using the tag found in
						// its row.
						if (sNPCTag != "")
						{
							NWN2CreatureBlueprint myNPC = BlueprintSearch.FindCreatureBlueprintByResRef(sNPCTag, true, true, true);
							if (myNPC == null)
							{
								LoadingForm.CloseForm();
								MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + sNPCTag + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Hide();
								Close();
								return;
							}
							// The total quest count marks a blueprint set up with the Legends
							// variables. Without it the form closes.
							string sTotalQuests = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", "NPC");
							if (sTotalQuests == "")
							{
								LoadingForm.CloseForm();
								MessageBox.Show("The blueprint " + sNPCTag + " is missing it's Legends Variables.  Fix this blueprint first, then re-edit your quest.", "Broken Blueprint", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Hide();
								Close();
								return;
							}
							int iTotalQuests = Convert.ToInt32(sTotalQuests);
							int iQuestPosition = 1;
							// Scans slots 1 to the total for this quest's ID. With a total of 3
							// and the quest in slot 2 it stops at 2. With no match it ends at
							// total + 1.
							while (iQuestPosition <= iTotalQuests && !(BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_QuestID_" + iQuestPosition, "String", "NPC") == sQuestID))
							{
								iQuestPosition++;
							}
							// The NPC that completes the quest holds its repeats, as Collection's
							// collector does.
							if (BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_Finisher_" + iQuestPosition, "Integer", "NPC") != "")
							{
								((CheckBox)GetNPCControl("checkBoxQuestFinisher", i)).Checked = true;
								string sRepeats = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_Repeats_" + iQuestPosition, "Integer", "NPC");
								string sRepeatMins = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_RepeatMins_" + iQuestPosition, "Integer", "NPC");
								// A repeat count of "-1" means infinite and disables the count
								// box. "0" or empty leave the box empty.
								if (sRepeats == "-1")
								{
									checkBoxInfiniteRepeats.Checked = true;
									textBoxRepeats.Enabled = false;
								}
								else if (sRepeats != "" && sRepeats != "0")
								{
									textBoxRepeats.Text = sRepeats;
								}
								if (sRepeatMins != "" && sRepeatMins != "0")
								{
									textBoxRepeatInterval.Text = sRepeatMins;
								}
							}
							// NPC 1 gives the quest and holds its requirements.
							if (i == 1)
							{
								string sQuestStartedID = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_QuestStarted_" + iQuestPosition, "String", "NPC");
								string sRequirementQuestID = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_Requirement_" + iQuestPosition, "String", "NPC");
								if (sQuestStartedID != "")
								{
									comboBoxQuestStarted.Text = Quests.GetQuestName(sQuestStartedID);
								}
								if (sRequirementQuestID != "")
								{
									comboBoxQuestFinished.Text = Quests.GetQuestName(sRequirementQuestID);
								}
								string sLevelReq = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_LevelReq_" + iQuestPosition, "Integer", "NPC");
								if (sLevelReq != "")
								{
									textBoxLevelRequirement.Text = sLevelReq;
								}
								string sAlignReq = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_AlignReq_" + iQuestPosition, "String", "NPC");
								if (sAlignReq != "")
								{
									comboBoxAlignmentRequirement.Text = sAlignReq;
								}
								string sItemReqResRef = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_ItemReq_" + iQuestPosition, "String", "NPC");
								if (sItemReqResRef != "")
								{
									NWN2ItemBlueprint itemRequirement = BlueprintSearch.FindItemBlueprintByResRef(sItemReqResRef, true, true, true);
									// Shows the requirement item's localized name, or nothing when
									// its blueprint is not found.
									comboBoxItemRequirement.Text = itemRequirement != null ? itemRequirement.LocalizedName.ToString() : "";
								}
								string sClassReq = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_ClassReq_" + iQuestPosition, "String", "NPC");
								// Class, race and feat are stored as 2DA row numbers and shown as
								// their labels. A row whose label is empty is not shown. Each
								// label is looked up twice, once to test it and once to set it.
								if (sClassReq != "" && ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(sClassReq)) != "")
								{
									comboBoxClassRequirement.Text = ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(sClassReq));
								}
								string sRaceReq = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_RaceReq_" + iQuestPosition, "String", "NPC");
								if (sRaceReq != "" && ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(sRaceReq)) != "")
								{
									comboBoxRaceRequirement.Text = ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(sRaceReq));
								}
								string sFeatReq = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_FeatReq_" + iQuestPosition, "String", "NPC");
								if (sFeatReq != "" && ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(sFeatReq)) != "")
								{
									comboBoxFeatRequirement.Text = ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(sFeatReq));
								}
							}
						}
					}
					catch (MySqlException ex4)
					{
						MessageBox.Show("Error " + ex4.Number + " has occurred: " + ex4.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// GIVEITEM rows fill reward slots 1, 2 and 3 in reader order. Ordinal 2 is the
				// resref and ordinal 3 the quantity, matching the order of the save's INSERT
				// columns.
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
						if (myRewardItem == null)
						{
							LoadingForm.CloseForm();
							MessageBox.Show("A Reward Item Blueprint Resource for this quest is missing.\n\nDatabase ResRef: " + sRewardResRef + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							Hide();
							Close();
							return;
						}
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
				// The story and its sequence come from one mainquests row of the quest. The save
				// writes the same values on all of its rows.
				comboBoxStory.Text = Quests.GetSQLDataField("mainquests", "story", "QuestID", sQuestID);
				textBoxStorySequence.Text = Quests.GetSQLDataField("mainquests", "story_sequence", "QuestID", sQuestID);
				// An NPC's PROP item pick shows its propitems row that is not the tool item of one
				// of its Use an Item objectives.
				sSQL = "SELECT `NPCID`, `Parameter1` FROM `" + myQuestConfig.QuestDBPrefix + "_propitems` WHERE `QuestID` = @QuestID;";
				try
				{
					MySqlConnection connection7 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand7 = new MySqlCommand(sSQL, connection7);
					mySqlCommand7.Parameters.AddWithValue("@QuestID", sQuestID);
					connection7.Open();
					MySqlDataReader propItemReader = mySqlCommand7.ExecuteReader();
					while (propItemReader.Read())
					{
						// NPCID is the NPC number. The resref is mapped to its display name by
						// index in the item lists.
						int iNPC = Convert.ToInt32(propItemReader.GetString(0));
						string sPropItemResRef = propItemReader.GetString(1);
						int iItemIndex = sQuestItemRequirementResRefList.IndexOf(sPropItemResRef);
						// GetToolItems reads the grids filled above, so this step must come after
						// them. A resref that is also one of that NPC's tool items is not shown as
						// its pick. If an NPC has several non-tool rows, the last one read is
						// shown.
						if (iItemIndex != -1 && !GetToolItems(iNPC).Contains(sPropItemResRef))
						{
							GetNPCControl("comboBoxPropItem", iNPC).Text = sQuestItemRequirementList[iItemIndex];
						}
					}
					propItemReader.Close();
					connection7.Close();
				}
				catch (MySqlException ex7)
				{
					MessageBox.Show("Error " + ex7.Number + " has occurred: " + ex7.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// Every page shows the quest ID; for a new quest this is the one just allocated.
			for (int i = 1; i <= 5; i++)
			{
				GetNPCControl("labelQuestID", i).Text = sQuestID;
			}
			labelItemRewardsQuestID.Text = sQuestID;
			labelQuestID.Text = sQuestID;
			// Closes the loading form on the normal path. The missing-blueprint paths close it
			// themselves before they return.
			LoadingForm.CloseForm();
		}

		/// <summary>
		/// Shows page iPage: 1 is panelQuest, 2 to 7 are panelQuestPage2 to panelQuestPage7.
		/// </summary>
		private void ShowPage(int iPage)
		{
			// Exactly one page ends up visible, and an iPage outside 1 to 7 hides them all. Page
			// 1's panel has its own name; the others are found as "panelQuestPage" + i.
			for (int i = 1; i <= 7; i++)
			{
				Control control = ((i == 1) ? panelQuest : base.Controls.Find("panelQuestPage" + i, true)[0]);
				control.Visible = i == iPage;
			}
		}

		private void buttonPage_Click(object sender, EventArgs e)
		{
			// Each page button's Tag holds its page number.
			ShowPage(Convert.ToInt32(((Control)sender).Tag));
		}

		/// <summary>
		/// Closes without writing anything.
		/// </summary>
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
			// For example, NPC 2 that does not complete the quest gives 3. NPC 5 gives 0, as there
			// is no sixth NPC. A finisher always gives 0.
			return (GetFinisher(iNPC) == 0 && iNPC < 5) ? (iNPC + 1) : 0;
		}

		/// <summary>
		/// The tool items (cell 9) of NPC iNPC's Use an Item objectives, which that NPC gives as
		/// PROP items.
		/// </summary>
		private List<string> GetToolItems(int iNPC)
		{
			// Cell 9 is Target2's resref. Each value is kept once, in first-seen order, and a null
			// cell counts as "".
			List<string> sToolItems = new List<string>();
			foreach (DataGridViewRow row in ((DataGridView)GetNPCControl("dataGridObjectives", iNPC)).Rows)
			{
				string sObjType = row.Cells[2].Value + "";
				if ((sObjType == "UseItemMob" || sObjType == "UseItemPlace") && !sToolItems.Contains(row.Cells[9].Value + ""))
				{
					sToolItems.Add(row.Cells[9].Value + "");
				}
			}
			return sToolItems;
		}

		private void buttonAddObj_Click(object sender, EventArgs e)
		{
			int iNPC = Convert.ToInt32(((Control)sender).Tag);
			// The button's Tag holds the NPC number. The NPC's variable list is passed by
			// reference, so the dialog may replace the array entry. The finisher and advance
			// numbers are taken as the boxes stand when the dialog opens.
			Quest_Objectives quest_Objectives = new Quest_Objectives(true, (DataGridView)GetNPCControl("dataGridObjectives", iNPC), ref myVarsListNPC[iNPC], iNPC, sQuestID, ref GlobalItems, GetAdvanceNPC(iNPC), GetFinisher(iNPC), QuestType.Quest);
			quest_Objectives.ShowDialog();
		}

		private void buttonEditObj_Click(object sender, EventArgs e)
		{
			int iNPC = Convert.ToInt32(((Control)sender).Tag);
			DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", iNPC);
			// Editing needs a grid with rows and a current row.
			if (dataGridView.RowCount > 0 && dataGridView.CurrentRow != null)
			{
				Quest_Objectives quest_Objectives = new Quest_Objectives(false, dataGridView, ref myVarsListNPC[iNPC], iNPC, sQuestID, ref GlobalItems, GetAdvanceNPC(iNPC), GetFinisher(iNPC), QuestType.Quest);
				quest_Objectives.ShowDialog();
			}
		}

		private void buttonDeleteObj_Click(object sender, EventArgs e)
		{
			int iNPC = Convert.ToInt32(((Control)sender).Tag);
			DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", iNPC);
			if (dataGridView.RowCount > 0 && dataGridView.CurrentRow != null)
			{
				// Cell 0 holds the 1-based objective number. Variables for that objective are
				// removed back to front so RemoveAt does not skip entries.
				string sObjectiveNumber = dataGridView.Rows[dataGridView.CurrentCell.RowIndex].Cells[0].Value.ToString();
				for (int iVarIndex = myVarsListNPC[iNPC].Count - 1; iVarIndex >= 0; iVarIndex--)
				{
					if (myVarsListNPC[iNPC][iVarIndex].ObjectiveNumber == Convert.ToInt32(sObjectiveNumber))
					{
						myVarsListNPC[iNPC].RemoveAt(iVarIndex);
					}
				}
				dataGridView.Rows.RemoveAt(dataGridView.CurrentCell.RowIndex);
				// UpdateDeleteGrid gets the same NPC state the objective dialog gets, after the
				// row and its variables are gone.
				UpdateDeleteGrid(dataGridView, ref myVarsListNPC[iNPC], iNPC, GetAdvanceNPC(iNPC), GetFinisher(iNPC), sQuestID, QuestType.Quest);
			}
		}

		private void buttonNPCNew_Click(object sender, EventArgs e)
		{
			// The button's Tag holds the NPC number whose name boxes switch.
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
			// The grid's Tag holds its NPC number, which picks the matching add button.
			GetNPCControl("buttonAddObj", Convert.ToInt32(dataGridView.Tag)).Enabled = dataGridView.RowCount < 10;
		}

		private void buttonQuestRewardItem1New_Click(object sender, EventArgs e)
		{
			// Works like NPC_NewUsedButtons for reward slot 1. SaveRewardItems reads the typed box
			// before the combo, so both are cleared on each switch.
			comboBoxQuestRewardItem1.Visible = false;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = true;
		}

		private void buttonQuestRewardItem1UseExisting_Click(object sender, EventArgs e)
		{
			// Back to picking an existing item for slot 1.
			comboBoxQuestRewardItem1.Visible = true;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = false;
		}

		private void buttonQuestRewardItem2New_Click(object sender, EventArgs e)
		{
			// Typed new item for slot 2, with both boxes cleared.
			comboBoxQuestRewardItem2.Visible = false;
			comboBoxQuestRewardItem2.SelectedIndex = -1;
			comboBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Visible = true;
		}

		private void buttonQuestRewardItem2UseExisting_Click(object sender, EventArgs e)
		{
			// Back to picking an existing item for slot 2.
			comboBoxQuestRewardItem2.Visible = true;
			comboBoxQuestRewardItem2.SelectedIndex = -1;
			comboBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Text = "";
			textBoxQuestRewardItem2.Visible = false;
		}

		private void buttonQuestRewardItem3New_Click(object sender, EventArgs e)
		{
			// Typed new item for slot 3, with both boxes cleared.
			comboBoxQuestRewardItem3.Visible = false;
			comboBoxQuestRewardItem3.SelectedIndex = -1;
			comboBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Text = "";
			textBoxQuestRewardItem3.Visible = true;
		}

		private void buttonQuestRewardItem3UseExisting_Click(object sender, EventArgs e)
		{
			// Back to picking an existing item for slot 3.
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
			// A resref that matches none of the four kinds is left untouched.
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
			// Validation comes first and returns before anything is written. After it the save
			// runs NPC rows, XP and gold, creature variables, header, reward items, story and PROP
			// items in that order.
			string sTitle = textBoxQuestName.Text;
			// Title uniqueness is only enforced for new quests. An edit may keep its own title.
			if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(sTitle)) != "" && !bEdit)
			{
				MessageBox.Show("A Quest with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			if (sTitle == "")
			{
				MessageBox.Show("You must enter a Quest Title.", "Missing Title", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			int iListIndex = 0;
			bool bNewNPC = false;
			string sSQL = "";
			List<string> sqlValues = new List<string>();
			// By NPC number: its creature, whether some objective list holds variables for it, and
			// the quest position it had on its creature before this save.
			INWN2Blueprint[] myNPCBlueprints = new INWN2Blueprint[6];
			bool[] bNPCTargeted = new bool[6];
			int[] iOldQuestPositions = new int[6];
			if (bEdit)
			{
				// Marks NPC n when a list holds a variable with target "NPCn"; "NPC3" gives index
				// 3, and the length of 4 limits this to one digit. The break stops at the first
				// such variable, so each list marks at most one NPC.
				for (int i = 1; i <= 5; i++)
				{
					foreach (VarsList objectiveVar in myVarsListNPC[i])
					{
						if (objectiveVar.Target.StartsWith("NPC") && objectiveVar.Target.Length == 4)
						{
							bNPCTargeted[Convert.ToInt32(objectiveVar.Target.Substring(3, 1))] = true;
							break;
						}
					}
				}
			}
			for (int i = 1; i <= 5; i++)
			{
				bNewNPC = false;
				string sNPCTag = "";
				string sNPCName = "";
				string sOfferText = GetNPCControl("textBoxOfferText", i).Text;
				string sContinueText = GetNPCControl("textBoxContinueText", i).Text;
				string sFinishText = GetNPCControl("textBoxFinishText", i).Text;
				// This editor writes questtype "0" on every mainquests row.
				string sQuestType = "0";
				string sQuestNPC = i + "";
				DataGridView dataGridView = (DataGridView)GetNPCControl("dataGridObjectives", i);
				TextBox textBox = (TextBox)GetNPCControl("textBoxName", i);
				ComboBox comboBox = (ComboBox)GetNPCControl("comboBoxName", i);
				INWN2Blueprint myNPC = null;
				if (textBox.Text != "")
				{
					// Typed text in the New box takes priority over the combo box. bNewNPC records
					// that a new creature was made.
					sNPCName = textBox.Text;
					sNPCTag = Utility.GetCleanTagString(sNPCName);
					bNewNPC = true;
					myNPC = CreateBlueprint.CreateCreature(sNPCName, sNPCTag, 1, "Quest NPC", true, sTitle, "Quest");
				}
				else if (comboBox.SelectedIndex != -1)
				{
					// The picked name maps to its resref by position in sQuestNameListNPC. Those
					// names were stored already stripped of quotes, so the comparison matches the
					// combo text.
					iListIndex = 0;
					sNPCName = comboBox.Text;
					foreach (string sListedNPCName in sQuestNameListNPC)
					{
						if (Utility.StripQuotes(sListedNPCName) == sNPCName)
						{
							sNPCTag = sQuestResRefListNPC[iListIndex].ToString();
							break;
						}
						iListIndex++;
					}
					myNPC = BlueprintSearch.FindCreatureBlueprintByResRef(sNPCTag, true, true, true);
					// An existing creature has its scripts updated and is classified as a quest
					// NPC under this title.
					Scripts.UpdateCreatureScripts((NWN2CreatureBlueprint)myNPC);
					CreateBlueprint.UseExistingCreature((NWN2CreatureBlueprint)myNPC, true, "Quest NPC", sTitle, "Quest");
				}
				else if (i == 1)
				{
					// NPC 1 gives the quest. Nothing has been written yet when this returns.
					MessageBox.Show("You must have 1 NPC to give the quest.", "No Quest Giver", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// An NPC without a creature has no rows, so its objectives count as removed.
				int iObjectiveCount = ((sNPCTag == "") ? 0 : dataGridView.Rows.Count);
				List<VarsList> myVarsList = myVarsListNPC[i];
				myNPCBlueprints[i] = myNPC;
				if (bEdit)
				{
					// KeepObjectiveSlots runs before SaveObjectiveTargets in the objective loop
					// below, so the positions it stores in myVarVar are there when the targets are
					// written.
					KeepObjectiveSlots(dataGridView, iObjectiveCount, myVarsList, myVarVar, sQuestID, sQuestNPC);
					// The tag that was stored for this NPC number before this save.
					string sSQLDataField4 = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", sQuestNPC);
					if (sSQLDataField4 != "")
					{
						// A different or removed NPC loses the quest; the same NPC keeps its
						// position, and loses its other variables too when a list holds new ones
						// for it.
						if (sSQLDataField4 != sNPCTag)
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, true, sNPCTag, true);
							}
						}
						else
						{
							// The kept position is used when the creature's variables are
							// rewritten after this loop, so the quest stays in its old slot.
							iOldQuestPositions[i] = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, bNPCTargeted[i], "", true);
						}
					}
				}
				if (sNPCTag != "")
				{
					// Checked again here so that an NPC added while editing gets an INSERT.
					bool bMainQuestsRowExists = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", sQuestNPC) != "";
					sqlValues = new List<string>();
					if (bEdit && bMainQuestsRowExists)
					{
						sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `NPCTag` = " + AddSQLParameter(sqlValues, sNPCTag) + ", ";
						// Slots past the grid's rows are blanked. With 3 objectives, the text and
						// quantity of Objective4 to Objective10 become ''.
						for (int k = 0; k <= 9; k++)
						{
							sSQL = sSQL + "`Objective" + (k + 1) + "_Text` = " + ((k < iObjectiveCount) ? AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[1].Value.ToString().Trim()) : "''") + ", ";
						}
						for (int k = 0; k <= 9; k++)
						{
							sSQL = sSQL + "`Objective" + (k + 1) + "_Qty` = " + ((k < iObjectiveCount) ? AddSQLParameter(sqlValues, dataGridView.Rows[k].Cells[3].Value.ToString().Trim()) : "''") + ", ";
						}
						sSQL = sSQL + "`OfferText` = " + AddSQLParameter(sqlValues, sOfferText) + ", `ContinueText` = " + AddSQLParameter(sqlValues, sContinueText) + ", `FinishText` = " + AddSQLParameter(sqlValues, sFinishText) + ", `Title` = " + AddSQLParameter(sqlValues, sTitle) + ", `questtype` = " + AddSQLParameter(sqlValues, sQuestType) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ";";
					}
					else
					{
						sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, sQuestNPC) + ", " + AddSQLParameter(sqlValues, sNPCTag) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							string sObjectiveText = ((k < iObjectiveCount) ? dataGridView.Rows[k].Cells[1].Value.ToString() : "");
							// An empty objective text goes in as the literal ''. Anything else is
							// trimmed and added through AddSQLParameter.
							sSQL = ((sObjectiveText != "") ? (sSQL + AddSQLParameter(sqlValues, sObjectiveText.Trim()) + ", ") : (sSQL + "'', "));
						}
						for (int k = 0; k <= 9; k++)
						{
							string sObjectiveQty = ((k < iObjectiveCount) ? dataGridView.Rows[k].Cells[3].Value.ToString() : "");
							// Missing quantities are stored as '0' on insert, while the UPDATE
							// path above stores ''.
							sSQL = ((sObjectiveQty != "") ? (sSQL + AddSQLParameter(sqlValues, sObjectiveQty.Trim()) + ", ") : (sSQL + "'0', "));
						}
						sSQL = sSQL + AddSQLParameter(sqlValues, sOfferText) + ", " + AddSQLParameter(sqlValues, sContinueText) + ", " + AddSQLParameter(sqlValues, sFinishText) + ", " + AddSQLParameter(sqlValues, sTitle) + ", " + AddSQLParameter(sqlValues, sQuestType) + ");";
					}
					SQLExecParameterized(sSQL, sqlValues);
					// Cells 4, 9 and 14 are the grid's ResRef1, ResRef2 and ResRef3 columns, stored
					// as ObjRefnA, B and C; cell 2 is the objective type. An existing row is
					// rewritten even when the grid is empty, so removed objectives leave it.
					bool bObjRefsRowExists = Quests.GetSQLDataField("objrefs", "QuestID", "QuestID", sQuestID, "QuestNPC", sQuestNPC) != "";
					if (iObjectiveCount > 0 || bObjRefsRowExists)
					{
						sqlValues = new List<string>();
						// The two arrays pair by index: cell 4 to ObjRef{n}A, cell 9 to B, cell 14
						// to C and cell 2 to ObjType{n}. For example, k = 0 and m = 1 give
						// ObjRef1B from row 0, cell 9.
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
								// One pass builds both forms: column names for an INSERT, or
								// "`column` = value" pairs for an UPDATE. Rows past the grid give
								// empty values, which blank the slot.
								sColumnValues = sColumnValues + (bObjRefsRowExists ? ("`" + sColumnName + "` = ") : "") + AddSQLParameter(sqlValues, (cellValue != null) ? cellValue.ToString().Trim() : "") + ", ";
							}
						}
						if (bObjRefsRowExists)
						{
							// The SET list ends in ", ", which the QuestNPC assignment closes. The
							// INSERT closes its two lists the same way with QuestNPC and QuestID.
							sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_objrefs` SET " + sColumnValues + "`QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ";";
						}
						else
						{
							sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_objrefs` (" + sColumnNames + "`QuestNPC`, `QuestID`) VALUES (" + sColumnValues + AddSQLParameter(sqlValues, sQuestNPC) + ", " + AddSQLParameter(sqlValues, sQuestID) + ");";
						}
						SQLExecParameterized(sSQL, sqlValues);
					}
					// The NPC's questnpcs row. The " {Quest}" marker follows the settings as in
					// Collection: always for a new creature, and for an existing one only when
					// its name does not hold "Quest" yet.
					string sNPCDisplayName = (bNewNPC ? sNPCName : comboBox.Text);
					// Regex.Match is a case-sensitive substring test here. For example, a picked
					// "Old Guard" with the existing-blueprint setting "TRUE" is stored as "Old
					// Guard {Quest}".
					if ((bNewNPC && myQuestConfig.QuestIDOnBluePrints == "TRUE") || (!bNewNPC && myQuestConfig.QuestIDOnExistingBluePrints == "TRUE" && !Regex.Match(sNPCDisplayName, "Quest").Success))
					{
						sNPCDisplayName += " {Quest}";
					}
					string sPreQuestOneliner = GetNPCControl("textBoxPreQuestOneliner", i).Text;
					string sPostQuestOneliner = GetNPCControl("textBoxPostQuestOneliner", i).Text;
					sqlValues = new List<string>();
					// questnpcs has one row per tag, shared by every quest of that creature. An
					// insert sets NPCType to '1'; an update leaves NPCType alone.
					if (Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", sNPCTag) == "")
					{
						sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES (" + AddSQLParameter(sqlValues, sNPCTag) + ", " + AddSQLParameter(sqlValues, sPreQuestOneliner) + ", " + AddSQLParameter(sqlValues, sNPCDisplayName) + ", " + AddSQLParameter(sqlValues, sPostQuestOneliner) + ", '1');";
					}
					else
					{
						sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questnpcs` SET `Oneliner` = " + AddSQLParameter(sqlValues, sPreQuestOneliner) + ", `NPCName` = " + AddSQLParameter(sqlValues, sNPCDisplayName) + ", `Post_Oneliner` = " + AddSQLParameter(sqlValues, sPostQuestOneliner) + " WHERE `NPCTag` = " + AddSQLParameter(sqlValues, sNPCTag) + ";";
					}
					SQLExecParameterized(sSQL, sqlValues);
				}
				else if (bEdit)
				{
					// A removed NPC's rows go.
					sqlValues = new List<string>();
					// The tag's questnpcs row is kept; only this quest's mainquests and objrefs
					// rows for the NPC number are deleted.
					sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ";";
					SQLExecParameterized(sSQL, sqlValues);
					sqlValues = new List<string>();
					sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ";";
					SQLExecParameterized(sSQL, sqlValues);
				}
				// Covers this NPC's grid rows. An NPC without a creature has a count of 0 and is
				// skipped.
				for (int j = 0; j < iObjectiveCount; j++)
				{
					object objTypeValue = dataGridView.Rows[j].Cells[2].Value;
					if (objTypeValue == null)
					{
						continue;
					}
					string sObjType = objTypeValue.ToString();
					switch (sObjType)
					{
					case "SpeakToNPC":
					case "DeliverItem":
						// Variables for the NPC spoken or delivered to ("NPC" + its number) move to
						// that NPC's list as target "NPC", to be written on its creature below.
						foreach (VarsList objectiveVar in myVarsList.ToArray())
						{
							if (objectiveVar.ObjectiveNumber - 1 == j && objectiveVar.Target.StartsWith("NPC") && objectiveVar.Target.Length == 4)
							{
								VarsList varsList = objectiveVar;
								varsList.Target = "NPC";
								// Moved variables can land in an earlier NPC's list. Creature
								// variables are only written after this loop, so they are still
								// picked up.
								myVarsListNPC[Convert.ToInt32(objectiveVar.Target.Substring(3, 1))].Add(varsList);
							}
						}
						break;
					default:
						// With bOnTarget false, timer variables are not written on Target1. They
						// stay in the list and go on this NPC's creature below.
						SaveObjectiveTargets(dataGridView, j, myVarsList, myVarVar, sTitle, false);
						break;
					}
				}
			}
			// XP and gold rewards are deleted and re-inserted on every save. An emptied text box
			// therefore removes that reward.
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND (`Action` = 'GIVEXP' OR `Action` = 'GIVEGOLD');";
			SQLExecParameterized(sSQL, sqlValues);
			// An empty box writes no row, so the reward is gone after the delete above.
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
			// Each NPC's creature gets the quest in its slot: the previous one when editing, else
			// the raised total. NPC 1 also gets the requirements, and an NPC that completes the
			// quest the finisher mark and the repeats.
			for (int j = 1; j <= 5; j++)
			{
				INWN2Blueprint myNPC = myNPCBlueprints[j];
				if (myNPC == null)
				{
					continue;
				}
				int iTotalQuests = 0;
				string sTemp = "NPC";
				string sTotalQuests = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", sTemp);
				if (sTotalQuests != "")
				{
					iTotalQuests = Convert.ToInt32(sTotalQuests);
				}
				// The total is raised by one on each save. A new quest takes the new last slot: a
				// total of 2 becomes 3 and the quest goes in slot 3. An edited NPC keeps its old
				// slot from iOldQuestPositions.
				iTotalQuests++;
				BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", iTotalQuests + "", sTemp);
				int iQuestPosition = ((iOldQuestPositions[j] != 0) ? iOldQuestPositions[j] : iTotalQuests);
				BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_QuestID_" + iQuestPosition, "String", sQuestID, sTemp);
				// NPCID records which of the five NPCs this creature is in the quest.
				BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_NPCID_" + iQuestPosition, "Integer", j + "", sTemp);
				CheckBox checkBox = (CheckBox)GetNPCControl("checkBoxQuestFinisher", j);
				if (checkBox.Checked)
				{
					BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_Finisher_" + iQuestPosition, "Integer", "1", sTemp);
				}
				// A timer entry that one objective sets is not overwritten by another objective's empty one.
				List<string> timersSet = new List<string>();
				foreach (VarsList objectiveVar in myVarsListNPC[j])
				{
					// Variables with target "NPC", and timer variables with target "OBJQID", get
					// the quest position appended to their name; slot 3 appends "3".
					if (objectiveVar.Target == "NPC" || (objectiveVar.Target == "OBJQID" && (objectiveVar.VarValue != "" || !timersSet.Contains(objectiveVar.VarName))))
					{
						BlueprintVars.UpdateBluePrintVariable(myNPC, objectiveVar.VarName + "" + iQuestPosition, objectiveVar.VarType, objectiveVar.VarValue, sTemp);
						if (objectiveVar.Target == "OBJQID" && objectiveVar.VarValue != "")
						{
							timersSet.Add(objectiveVar.VarName);
						}
					}
					// Target "NPS" writes the variable name as it is, without a position.
					if (objectiveVar.Target == "NPS")
					{
						BlueprintVars.UpdateBluePrintVariable(myNPC, objectiveVar.VarName + "", objectiveVar.VarType, objectiveVar.VarValue, sTemp);
					}
				}
				if (j == 1)
				{
					// Only NPC 1, the quest giver, receives the requirement variables.
					UpdateRequirements(myNPC, sTemp, iQuestPosition);
				}
				// Repeats go only on a finisher, and only when a count is typed or infinite is
				// ticked. "3" writes 3, an empty box with infinite writes -1, and "0" without
				// infinite writes nothing. The interval is written whenever it is given.
				if (checkBox.Checked && (textBoxRepeats.Text != "" || checkBoxInfiniteRepeats.Checked))
				{
					// The repeat count becomes -1 (infinite) only when the box is empty or "0" and
					// infinite is ticked. A count of 0 is not written.
					int iRepeats = (((textBoxRepeats.Text == "" || textBoxRepeats.Text == "0") && checkBoxInfiniteRepeats.Checked) ? (-1) : Convert.ToInt32(textBoxRepeats.Text));
					if (iRepeats != 0)
					{
						BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_Repeats_" + iQuestPosition, "Integer", (iRepeats + "").Trim(), sTemp);
					}
					if (textBoxRepeatInterval.Text != "")
					{
						BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_RepeatMins_" + iQuestPosition, "Integer", textBoxRepeatInterval.Text.Trim(), sTemp);
					}
				}
			}
			// The last checked button wins. With none checked, the header gets an empty GroupType.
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
			if (bEdit)
			{
				// Editing updates the existing header row; a new quest inserts one. Gold is stored
				// here as well as in the GIVEGOLD reward.
				sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questheader` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `Gold` = " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", `Level` = " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", `GroupType` = " + AddSQLParameter(sqlValues, sGroupType) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			}
			else
			{
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questheader` (`QuestID`, `Gold`, `Level`, `GroupType`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", " + AddSQLParameter(sqlValues, sGroupType) + ");";
			}
			SQLExecParameterized(sSQL, sqlValues);
			// Runs after the objrefs rows are written, because it derives the TAKEITEM rewards
			// from them.
			SaveRewardItems(this, sQuestID, sTitle, new List<string>[] { sQuestItemRewardName1, sQuestItemRewardName2, sQuestItemRewardName3 }, new List<string>[] { sQuestItemRewardResRef1, sQuestItemRewardResRef2, sQuestItemRewardResRef3 });
			// The quest's story and its place in it, on all its mainquests rows; an emptied
			// sequence box is the column's default 0.
			sqlValues = new List<string>();
			sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `story` = " + AddSQLParameter(sqlValues, comboBoxStory.Text) + ", `story_sequence` = " + AddSQLParameter(sqlValues, (textBoxStorySequence.Text == "") ? "0" : textBoxStorySequence.Text) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			SQLExecParameterized(sSQL, sqlValues);
			// PROP items are rebuilt from scratch: for each NPC with a creature, its pick (first) and
			// the tool items of its Use an Item objectives, one row each, filled as the reward items'
			// GIVEITEM rows are (Parameter1 the resref, Parameter2 the quantity), NPCID its number.
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_propitems` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			SQLExecParameterized(sSQL, sqlValues);
			for (int j = 1; j <= 5; j++)
			{
				if (myNPCBlueprints[j] == null)
				{
					continue;
				}
				List<string> sPropItems = GetToolItems(j);
				// The pick's name maps to its resref through the item list index; with duplicate
				// names IndexOf takes the first. Only NPCs with a creature get rows.
				int iPropItemIndex = sQuestItemRequirementList.IndexOf(GetNPCControl("comboBoxPropItem", j).Text);
				// A pick that is also a tool item is not added twice. Otherwise it goes first,
				// which matches the load rule that shows the non-tool row as the pick.
				if (iPropItemIndex != -1 && !sPropItems.Contains(sQuestItemRequirementResRefList[iPropItemIndex]))
				{
					sPropItems.Insert(0, sQuestItemRequirementResRefList[iPropItemIndex]);
				}
				foreach (string sPropItemResRef in sPropItems)
				{
					sqlValues = new List<string>();
					// Every PROP row has a quantity of '1'.
					sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_propitems` (`QuestID`, `Action`, `Parameter1`, `Parameter2`, `NPCID`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, sPropItemResRef) + ", '1', " + AddSQLParameter(sqlValues, j + "") + ");";
					SQLExecParameterized(sSQL, sqlValues);
				}
			}
			// The form closes only after every write above has run.
			Hide();
			Close();
		}

		/// <summary>
		/// The edit pass of NPC sQuestNPC's objective grid (its first iObjectiveCount rows) against
		/// its stored objrefs; shared by the quest and lore book editors.
		/// </summary>
		internal static void KeepObjectiveSlots(DataGridView dataGridView, int iObjectiveCount, List<VarsList> myVarsList, Dictionary<string, int> myVarVar, string sQuestID, string sQuestNPC)
		{
			// As in Collection: for each of the ten slots, a stored reference that the grid
			// no longer holds loses the quest's variables; an unchanged one that a new
			// variable targets keeps its position in myVarVar and is cleared for rewriting.
			for (int j = 0; j <= 9; j++)
			{
				// k steps through 4, 9 and 14, the grid's three resref cells, which map to
				// suffixes A, B and C. For example, j = 1 and k = 9 compare row 1, cell 9 with
				// ObjRef2B. That makes thirty single-field queries per NPC.
				for (int k = 4; k <= 14; k += 5)
				{
					string sObjRefSuffix = ((k == 4) ? "A" : ((k == 9) ? "B" : "C"));
					string sSQLDataField = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + sObjRefSuffix, "QuestID", sQuestID, "QuestNPC", sQuestNPC);
					object value = ((j < iObjectiveCount) ? dataGridView.Rows[j].Cells[k].Value : null);
					// A changed reference, or a dropped one past iObjectiveCount, strips the quest
					// from the stored blueprint. An empty stored value needs nothing.
					if (value == null || value.ToString() != sSQLDataField)
					{
						if (sSQLDataField != "")
						{
							RemoveQuestVars(sSQLDataField, sQuestID);
						}
						continue;
					}
					// An unchanged reference is acted on only when some variable in the list
					// targets it, and one such variable is enough.
					foreach (VarsList objectiveVar in myVarsList)
					{
						if (!(objectiveVar.Target == sSQLDataField))
						{
							continue;
						}
						if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							// myVarVar is keyed by resref, so the same blueprint in several slots
							// or NPCs shares one kept position.
							myVarVar[sSQLDataField] = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Creature, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar[sSQLDataField] = Quests.GetPlaceableQuestPosition(BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Placeable, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar[sSQLDataField] = Quests.GetItemQuestPosition(BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Item, sQuestID, true, "", false);
						}
						else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true) != null)
						{
							myVarVar[sSQLDataField] = Quests.GetTriggerQuestPosition(BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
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
		internal static void SaveObjectiveTargets(DataGridView dataGridView, int j, List<VarsList> myVarsList, Dictionary<string, int> myVarVar, string sTitle, bool bOnTarget)
		{
			string sObjType = dataGridView.Rows[j].Cells[2].Value.ToString();
			// m is 4 for Target1 and 9 for Target2. Cells m to m + 3 are the resref, name, Parm1
			// and Parm2.
			for (int m = 4; m <= 9; m += 5)
			{
				string sTargetParm1 = dataGridView.Rows[j].Cells[m + 2].Value.ToString();
				string sTargetResRef = dataGridView.Rows[j].Cells[m].Value.ToString();
				string sTargetName = dataGridView.Rows[j].Cells[m + 1].Value.ToString();
				string sTargetParm2 = dataGridView.Rows[j].Cells[m + 3].Value.ToString();
				// An empty resref means this half of the row has no target.
				if (sTargetResRef == "")
				{
					continue;
				}
				// sTemp names the blueprint kind for the BlueprintVars calls. It stays "Item" in
				// the item branches.
				string sTemp = "Item";
				INWN2Blueprint myTarget;
				// Parm1 chooses the source: NEW creates the blueprint (a creature to kill with the
				// appearance in cell 12), COPY copies the one named in Parm2, anything else takes the
				// blueprint of the resref. A trigger's resref is made by the dialog, so it is new
				// until a saved quest is opened again. A creature gets the death script, as a deed's
				// creatures do.
				if (m == 4 && (sObjType == "KillSomething" || sObjType == "LootCreature" || sObjType == "UseItemMob"))
				{
					sTemp = "NPC";
					if (sTargetParm1 == "NEW")
					{
						// For KillSomething, cell 12 must hold a number, as Convert.ToInt32 reads
						// it. The other creature types pass 1 in that argument.
						myTarget = CreateBlueprint.CreateCreature(sTargetName, sTargetResRef, (sObjType == "KillSomething") ? Convert.ToInt32(dataGridView.Rows[j].Cells[12].Value.ToString()) : 1, "Quest Creatures", false, sTitle, "Quest");
					}
					else if (sTargetParm1 == "COPY")
					{
						myTarget = CreateBlueprint.CreateCreatureCopy(sTargetParm2, "Quest Creatures", sTitle, "Quest");
					}
					else
					{
						myTarget = BlueprintSearch.FindCreatureBlueprintByResRef(sTargetResRef, true, true, true);
						CreateBlueprint.UseExistingCreature((NWN2CreatureBlueprint)myTarget, false, "Quest Creatures", sTitle, "Quest");
					}
					// Set in all three creature branches: new, copied or existing.
					Scripts.SetLegendsCreatureScript((NWN2CreatureBlueprint)myTarget, EventType.OnDeath, "leg_all_masterdeath", "dth");
				}
				else if (m == 4 && (sObjType == "DiscoverPlace" || sObjType == "Eavesdrop"))
				{
					sTemp = "Trigger";
					// Only "USEEXISTING" reuses a trigger. Any other Parm1 creates one.
					if (sTargetParm1 == "USEEXISTING")
					{
						myTarget = BlueprintSearch.FindTriggerBlueprintByResRef(sTargetResRef, true, true, true);
						CreateBlueprint.UseExistingBlueprint(myTarget, "Quest Triggers", sTitle, "Quest");
					}
					else
					{
						myTarget = CreateBlueprint.CreateTrigger(sTargetName, sTargetResRef, "Quest Triggers", sTitle, "Quest");
					}
				}
				else if (m == 4 && sObjType != "ObtainItem")
				{
					sTemp = "Placeable";
					if (sTargetParm1 == "NEW")
					{
						myTarget = CreateBlueprint.CreatePlaceable(sTargetName, sTargetResRef, "Quest Placeables", sTitle, "Quest");
					}
					else if (sTargetParm1 == "COPY")
					{
						myTarget = CreateBlueprint.CreatePlaceableCopy(sTargetParm2, "Quest Placeables", sTitle, "Quest");
					}
					else
					{
						myTarget = BlueprintSearch.FindPlaceableBlueprintByResRef(sTargetResRef, true, true, true);
						CreateBlueprint.UseExistingBlueprint(myTarget, "Quest Placeables", sTitle, "Quest");
					}
				}
				else if (sTargetParm1 == "NEW")
				{
					myTarget = CreateBlueprint.CreateItem(sTargetName, sTargetResRef, 24, "Quest Items", false, sTitle, "Quest");
				}
				else if (sTargetParm1 == "COPY")
				{
					myTarget = CreateBlueprint.CreateItemCopy(sTargetParm2, "Quest Items", sTitle, "Quest");
				}
				else
				{
					myTarget = BlueprintSearch.FindItemBlueprintByResRef(sTargetResRef, true, true, true);
					CreateBlueprint.UseExistingItem((NWN2ItemBlueprint)myTarget, false, "Quest Items", sTitle, "Quest");
				}
				// The next free quest slot is the blueprint's total plus one; the total is raised
				// only when a variable targets it. A position kept by the edit pass wins, so an
				// edited quest keeps its suffix and takes no new slot.
				string sTotalQuests = BlueprintVars.GetBluePrintVariable(myTarget, "LEG_QUEST_TotalQuests", "Integer", sTemp);
				int iTotalQuests = 0;
				if (sTotalQuests != "")
				{
					iTotalQuests = Convert.ToInt32(sTotalQuests);
				}
				iTotalQuests++;
				// With a stored total of "2", the next slot is 3. It is stored only if a variable
				// of objective j targets this resref and no kept position exists. If myVarVar
				// holds 5 for the resref, the variables get suffix 5 and the total stays as it
				// was.
				foreach (VarsList objectiveVar in myVarsList)
				{
					if (objectiveVar.ObjectiveNumber - 1 == j && objectiveVar.Target == sTargetResRef && !myVarVar.ContainsKey(sTargetResRef))
					{
						BlueprintVars.UpdateBluePrintVariable(myTarget, "LEG_QUEST_TotalQuests", "Integer", iTotalQuests + "", sTemp);
						break;
					}
				}
				int iTargetQuestPosition = (myVarVar.ContainsKey(sTargetResRef) ? myVarVar[sTargetResRef] : iTotalQuests);
				foreach (VarsList objectiveVar in myVarsList)
				{
					// The position is appended to each variable name; slot 3 appends "3".
					if (objectiveVar.ObjectiveNumber - 1 == j && (objectiveVar.Target == sTargetResRef || (bOnTarget && m == 4 && objectiveVar.Target == "OBJQID")))
					{
						BlueprintVars.UpdateBluePrintVariable(myTarget, objectiveVar.VarName + "" + iTargetQuestPosition, objectiveVar.VarType, objectiveVar.VarValue, sTemp);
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
			// A fresh QuestConfig supplies the table prefix, since a static method has no form
			// fields.
			QuestConfig myQuestConfig = new QuestConfig();
			List<string> sqlValues;
			string sSQL;
			// Item rewards are rebuilt from scratch, as in Collection: each slot either creates a
			// new item from the typed name or reuses the chosen blueprint's name and icon.
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `Action` = 'GIVEITEM';";
			SQLExecParameterized(sSQL, sqlValues);
			// Slot l finds its controls by name on the given form, so that form must have the
			// reward boxes and quantity boxes numbered 1 to 3.
			for (int l = 1; l <= 3; l++)
			{
				TextBox textBox2 = (TextBox)form.Controls.Find("textBoxQuestRewardItem" + l, true)[0];
				ComboBox comboBox2 = (ComboBox)form.Controls.Find("comboBoxQuestRewardItem" + l, true)[0];
				List<string> sNameList = sNames[l - 1];
				List<string> sResRefList = sResRefs[l - 1];
				string sRewardName = "";
				string sRewardResRef = "";
				string sRewardIcon = "";
				// A typed name makes a new item whose resref is cleaned from that name.
				if (textBox2.Text != "")
				{
					sRewardName = Utility.GetCleanString(textBox2.Text.Trim());
					sRewardResRef = Utility.GetCleanTagString(sRewardName);
					// Slot 1 gets "temp0.tga" and slots 2 and 3 "temp0", as in Collection.
					sRewardIcon = ((l == 1) ? "temp0.tga" : "temp0");
					CreateBlueprint.CreateItem(sRewardName, sRewardResRef, 24, "Quest Rewards", false, sTitle, "Quest");
				}
				else if (comboBox2.SelectedIndex != -1)
				{
					// The picked name maps to a resref through the slot's lists. That blueprint
					// gives the stored name and icon and is reclassified under this title.
					int iListIndex = 0;
					foreach (string rewardName in sNameList)
					{
						if (rewardName == comboBox2.Text)
						{
							sRewardResRef = sResRefList[iListIndex].ToString();
							break;
						}
						iListIndex++;
					}
					NWN2ItemBlueprint myRewardItem = BlueprintSearch.FindItemBlueprintByResRef(sRewardResRef, true, true, true);
					sRewardName = myRewardItem.LocalizedName.ToString();
					sRewardIcon = myRewardItem.Icon.ToString();
					Quests.UpdateItemClassificationAndName(myRewardItem, "Quest Rewards", sTitle);
				}
				// An unused slot deletes rewarditems by an empty resref.
				sqlValues = new List<string>();
				sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems` WHERE `ResRef` = " + AddSQLParameter(sqlValues, sRewardResRef) + ";";
				SQLExecParameterized(sSQL, sqlValues);
				// Each used slot gets a GIVEITEM reward with the slot's quantity text, and a
				// rewarditems row that replaces the one deleted just above.
				if (sRewardResRef != "")
				{
					Control textBox3 = form.Controls.Find("textBoxQuestRewardQty" + l, true)[0];
					sqlValues = new List<string>();
					sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, sRewardResRef) + ", " + AddSQLParameter(sqlValues, textBox3.Text.Trim()) + ");";
					SQLExecParameterized(sSQL, sqlValues);
					sqlValues = new List<string>();
					sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_rewarditems` (`ResRef`, `Description`, `Name`, `Icon`, `FeatID`) VALUES (" + AddSQLParameter(sqlValues, sRewardResRef) + ", '', " + AddSQLParameter(sqlValues, Utility.StripQuotes(sRewardName)) + ", " + AddSQLParameter(sqlValues, sRewardIcon) + ", '');";
					SQLExecParameterized(sSQL, sqlValues);
				}
			}
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `Action` = 'TAKEITEM';";
			SQLExecParameterized(sSQL, sqlValues);
			// Reads every objrefs row of the quest, one per NPC, so it sees what the save wrote
			// before this call.
			sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = @QuestID;";
			try
			{
				MySqlConnection connection2 = new MySqlConnection(new SQLConnect().ConString);
				MySqlCommand mySqlCommand2 = new MySqlCommand(sSQL, connection2);
				mySqlCommand2.Parameters.AddWithValue("@QuestID", sQuestID);
				connection2.Open();
				MySqlDataReader objRefReader = mySqlCommand2.ExecuteReader();
				while (objRefReader.Read())
				{
					// Columns 1 to 30 are ObjRef1A through ObjRef10C. Any value that resolves to an
					// item blueprint becomes a TAKEITEM reward with quantity -1.
					for (int l = 1; l <= 30; l++)
					{
						// Each reference is tested against the item blueprints. An item named in
						// several slots gets one row per slot.
						string sObjRef = objRefReader.GetValue(l).ToString();
						if (BlueprintSearch.FindItemBlueprintByResRef(sObjRef, true, true, true) != null)
						{
							sqlValues = new List<string>();
							sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'TAKEITEM', " + AddSQLParameter(sqlValues, sObjRef) + ", '-1');";
							SQLExecParameterized(sSQL, sqlValues);
						}
					}
				}
				objRefReader.Close();
				connection2.Close();
			}
			catch (MySqlException ex2)
			{
				MessageBox.Show("Error " + ex2.Number + " has occurred: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Writes the quest giver's requirement variables at iQuestPosition. A requirement left
		/// unpicked writes nothing.
		/// </summary>
		private void UpdateRequirements(INWN2Blueprint myBluePrint, string myType, int iQuestPosition)
		{
			if (comboBoxQuestStarted.SelectedIndex != -1)
			{
				int iQuestIndex = 0;
				string sStartedQuestTitle = comboBoxQuestStarted.Text;
				// The first title equal to the pick gives the quest ID at the same index.
				foreach (string sQuestTitle in sQuestList)
				{
					if (sQuestTitle == sStartedQuestTitle)
					{
						BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + iQuestPosition, "String", sQuestIDList[iQuestIndex].ToString(), myType);
						break;
					}
					iQuestIndex++;
				}
			}
			if (comboBoxQuestFinished.SelectedIndex != -1)
			{
				int iQuestIndex = 0;
				string sFinishedQuestTitle = comboBoxQuestFinished.Text;
				foreach (string sQuestTitle in sQuestList)
				{
					if (sQuestTitle == sFinishedQuestTitle)
					{
						BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_Requirement_" + iQuestPosition, "String", sQuestIDList[iQuestIndex].ToString(), myType);
						break;
					}
					iQuestIndex++;
				}
			}
			if (textBoxLevelRequirement.Text != "")
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_LevelReq_" + iQuestPosition, "Integer", textBoxLevelRequirement.Text.Trim(), myType);
			}
			if (comboBoxClassRequirement.SelectedIndex != -1)
			{
				// The class label is turned back into its 2DA row through the list kept from
				// loading; race and feat work the same way below.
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
			int iItemIndex = 0;
			string sItemReqResRef = "";
			// The loop does not break, so with duplicate item names the last match's resref is
			// written.
			foreach (string sQuestItemRequirement in sQuestItemRequirementList)
			{
				if (sQuestItemRequirement == comboBoxItemRequirement.Text)
				{
					sItemReqResRef = sQuestItemRequirementResRefList[iItemIndex];
				}
				iItemIndex++;
			}
			if (sItemReqResRef != "")
			{
				BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_ItemReq_" + iQuestPosition, "String", sItemReqResRef, myType);
			}
		}
	}
}
