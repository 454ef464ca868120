/*
 * Runs a four-page wizard form that creates or edits a collection quest: up to ten items the
 * player must find, plus a collector creature who takes them. On load it fills parallel name and
 * resref lists from the database, from 2DA tables and from the module's item and creature
 * blueprints. When constructed with a nonzero quest number, it also reads that quest's rows and
 * blueprint variables back into the controls. The Finish handler writes mainquests, objrefs,
 * questnpcs, questheader and questrewards rows, then stamps LEG_QUEST_ variables on the item
 * blueprints and on the collector blueprint. Objective rows are added and edited through the
 * Quest_Objectives dialog, which shares the grid and myVarsListNPC1 with this form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;
using MySql.Data;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Quest_Plugin
{
	public class Collection : Form
	{
		/// <summary>
		/// Set only by Load when a nonzero quest number was given. Finish reads it to choose UPDATE
		/// over INSERT, to strip the old blueprint variables before rewriting them, and to skip the
		/// duplicate-title check.
		/// </summary>
		private bool bEdit;

		/// <summary>
		/// Quest number passed to the second constructor. It stays 0 with the parameterless
		/// constructor, and Load takes 0 to mean a new quest needing a fresh ID.
		/// </summary>
		private int iMyQuest;

		/// <summary>
		/// Quest ID as text. It is either one more than the highest stored ID, or iMyQuest. Every
		/// SQL row, objective tag and blueprint variable this form writes is keyed by it.
		/// </summary>
		private string sQuestID;

		/// <summary>
		/// Maps an objective target's resref to the quest position it held before Finish's edit
		/// pass removed its variables. The ObtainItem save step looks the resref up here and reuses
		/// that suffix instead of appending a new one.
		/// </summary>
		private Dictionary<string, int> myVarVar = new Dictionary<string, int>();

		/// <summary>
		/// Supplies the connection string for each query this form opens itself.
		/// </summary>
		private SQLConnect mysConnect = new SQLConnect();

		private MasterConfig myMasterConfig = new MasterConfig();

		/// <summary>
		/// Supplies the table prefix placed before every table name. It also supplies the starting
		/// quest ID and the two flags that add " {Quest}" to collector names.
		/// </summary>
		private QuestConfig myQuestConfig = new QuestConfig();

		/// <summary>
		/// Receives sQuestID once Load has chosen it.
		/// </summary>
		private QuestID myQuestID = new QuestID();

		/// <summary>
		/// Holds the labels returned when the class combo is filled. UpdateRequirements hands this
		/// list to Get2DARowFromArray to turn the chosen text back into a 2DA row number; the race
		/// and feat lists below work the same way.
		/// </summary>
		private List<string> sClassList = new List<string>();

		private List<string> sRaceList = new List<string>();

		private List<string> sFeatList = new List<string>();

		/// <summary>
		/// Existing quest titles and their IDs, appended in the same order so that index i of one
		/// matches index i of the other. The started and finished combos are sorted, so a chosen
		/// title is mapped to its ID by searching this list rather than by the combo's index.
		/// </summary>
		private List<string> sQuestList = new List<string>();

		private List<string> sQuestIDList = new List<string>();

		/// <summary>
		/// Item names and resrefs for the requirement combo, kept index-aligned. The combo is
		/// sorted, so its SelectedIndex cannot index these lists.
		/// </summary>
		private List<string> sQuestItemRequirementList = new List<string>();

		private List<string> sQuestItemRequirementResRefList = new List<string>();

		/// <summary>
		/// Creature display names and resrefs for the collector combo, index-aligned. Finish
		/// searches the names to find the chosen collector's resref.
		/// </summary>
		private List<string> sQuestNameListNPC2 = new List<string>();

		private List<string> sQuestResRefListNPC2 = new List<string>();

		/// <summary>
		/// One name and resref list pair per reward slot, filled from the same item blueprints as
		/// the requirement lists.
		/// </summary>
		private List<string> sQuestItemRewardName1 = new List<string>();

		private List<string> sQuestItemRewardResRef1 = new List<string>();

		private List<string> sQuestItemRewardName2 = new List<string>();

		private List<string> sQuestItemRewardResRef2 = new List<string>();

		private List<string> sQuestItemRewardName3 = new List<string>();

		private List<string> sQuestItemRewardResRef3 = new List<string>();

		/// <summary>
		/// Blueprint variables collected by the objectives dialog for the grid's rows. Each carries
		/// its objective number, target, name, type and value, and Finish writes them onto the
		/// matching blueprints.
		/// </summary>
		private List<VarsList> myVarsListNPC1 = new List<VarsList>();

		/// <summary>
		/// Variables for the collector. Finish adds copies of SpeakToNPC variables that target
		/// "NPC2" here with the target rewritten to "NPC", and the second loop writes them at the
		/// collector's quest position.
		/// </summary>
		private List<VarsList> myVarsListNPC2 = new List<VarsList>();

		/// <summary>
		/// Passed by reference into every Quest_Objectives dialog opened from this form.
		/// </summary>
		private List<GlobalPrints> GlobalItems = new List<GlobalPrints>();

		/// <summary>
		/// Component container released in Dispose.
		/// </summary>
		private IContainer components;

		private Button buttonNextPG2;

		private Button buttonCancelPG2;

		private Label labelQuestIDNPC1;

		private GroupBox groupBox5;

		private Label label8;

		private GroupBox groupBox9;

		/// <summary>
		/// Objective grid. Visible column 0 holds the objective number and column 1 its text.
		/// Hidden columns hold the state Finish reads: 2 type, 3 quantity, 4, 9 and 14 the three
		/// resrefs, 5 name, 6 mode ("NEW", "COPY" or other) and 7 the copy source or flag.
		/// </summary>
		private DataGridView dataGridObjectivesNPC1;

		private Button buttonAddObjNPC1;

		private Button buttonEditObjNPC1;

		private Button buttonDeleteObjNPC1;

		private GroupBox groupBox6;

		private TextBox textBoxOfferTextNPC1;

		private Label label19;

		private Panel panelQuestPage2;

		private Button buttonPreviousPG2;

		private TextBox textBoxFinishTextNPC2;

		private Label labelCompleteQuestNPC2;

		private Button buttonPreviousPG3;

		private Button buttonNextPG3;

		/// <summary>
		/// InitializeComponent sets this checked and disabled, and nothing in this class changes
		/// it. As a result, the finisher flag and the repeat settings are written by Finish on
		/// every save.
		/// </summary>
		private CheckBox checkBoxQuestFinisherNPC2;

		private GroupBox groupBox11;

		private GroupBox groupBox7;

		private Label labelQuestIDNPC2;

		private Label label16;

		private Panel panelQuestPage3;

		private Button buttonCancelPG3;

		private RadioButton radioButtonDifficulty3;

		private RadioButton radioButtonDifficulty2;

		private RadioButton radioButtonDifficulty1;

		private RadioButton radioButtonDifficulty4;

		private RadioButton radioButtonDifficulty5;

		private TextBox textBoxQuestName;

		private Label labelQuestID;

		private Label label12;

		private MaskedTextBox textBoxXPReward;

		private GroupBox groupBox2;

		private ComboBox comboBoxQuestFinished;

		private ComboBox comboBoxQuestStarted;

		private Label label7;

		private ComboBox comboBoxFeatRequirement;

		private Label label2;

		private Label label5;

		private ComboBox comboBoxFactionLevelRequirement;

		private Label label4;

		private ComboBox comboBoxAlignmentRequirement;

		private Label la_LevelRequirement;

		private MaskedTextBox textBoxLevelRequirement;

		private Button buttonQuestNext;

		private Button buttonQuestCancel;

		private GroupBox groupBox1;

		private GroupBox groupBox4;

		private ComboBox comboBoxItemRequirement;

		private Label label10;

		private ComboBox comboBoxRaceRequirement;

		private Label label9;

		private ComboBox comboBoxClassRequirement;

		private Label la_QuestStartRequirement;

		private Label la_QuestFinishRequirement;

		private Label labelFaction;

		private ComboBox comboBoxFactionRequirement;

		private GroupBox groupBox3;

		private Label label14;

		private Label label6;

		private MaskedTextBox textBoxLevel;

		private MaskedTextBox textBoxGoldReward;

		private Label label3;

		private Panel panelQuest;

		private Button buttonQuestRewardsFinish;

		private Button buttonQuestRewardsPrevious;

		private Panel panelQuestPage7;

		private Button buttonQuestRewardsCancel;

		private GroupBox groupBox34;

		private GroupBox groupBox36;

		private MaskedTextBox textBoxQuestRewardQty3;

		private Label label96;

		private ComboBox comboBoxQuestRewardItem3;

		private Button buttonQuestRewardItem3UseExisting;

		private Button buttonQuestRewardItem3New;

		private Label label98;

		private TextBox textBoxQuestRewardItem3;

		private GroupBox groupBox35;

		private MaskedTextBox textBoxQuestRewardQty2;

		private Label label92;

		private ComboBox comboBoxQuestRewardItem2;

		private Button buttonQuestRewardItem2UseExisting;

		private Button buttonQuestRewardItem2New;

		private Label label95;

		private TextBox textBoxQuestRewardItem2;

		private GroupBox groupBox39;

		private Label label87;

		private MaskedTextBox textBoxQuestRewardQty1;

		private ComboBox comboBoxQuestRewardItem1;

		private Button buttonQuestRewardItem1UseExisting;

		private Button buttonQuestRewardItem1New;

		private Label labelItemRewardsQuestID;

		private Label label111;

		private Label label112;

		private TextBox textBoxQuestRewardItem1;

		private GroupBox groupBox8;

		private ComboBox comboBoxNameNPC2;

		private Button buttonNameNPC2UseExisting;

		private TextBox textBoxNameNPC2;

		private Button buttonNameNPC2New;

		private Label label13;

		private Label label46;

		private TextBox textBoxPostQuestOnelinerNPC2;

		private Label label47;

		private TextBox textBoxPreQuestOnelinerNPC2;

		private Label label102;

		private MaskedTextBox textBoxRepeatInterval;

		private CheckBox checkBoxInfiniteRepeats;

		private Label label101;

		/// <summary>
		/// Three-digit mask with initial text "0". Load leaves "0" when the stored repeat count is
		/// empty or zero, and Finish writes nothing for 0.
		/// </summary>
		private MaskedTextBox textBoxRepeats;

		private DataGridViewTextBoxColumn ObjectiveNPC1;

		private DataGridViewTextBoxColumn ObjectiveNameNPC1;

		private DataGridViewTextBoxColumn ObjectiveTypeNPC1;

		private DataGridViewTextBoxColumn ObjetiveValueNPC1;

		private DataGridViewTextBoxColumn ResRef1NPC1;

		private DataGridViewTextBoxColumn Name1NPC1;

		private DataGridViewTextBoxColumn Target1Parm1NPC1;

		private DataGridViewTextBoxColumn Target1Parm2NPC1;

		private DataGridViewTextBoxColumn SelectedIndex1NPC1;

		private DataGridViewTextBoxColumn ResRef2NPC1;

		private DataGridViewTextBoxColumn Name2NPC1;

		private DataGridViewTextBoxColumn Target2Parm1NPC1;

		private DataGridViewTextBoxColumn Target2Parm2NPC1;

		private DataGridViewTextBoxColumn SelectedIndex2NPC1;

		private DataGridViewTextBoxColumn ResRef3NPC1;

		private DataGridViewTextBoxColumn Name3NPC1;

		private DataGridViewTextBoxColumn Target3Parm1NPC1;

		private DataGridViewTextBoxColumn Target3Parm2NPC1;

		private DataGridViewTextBoxColumn SelectedIndex3NPC1;

		private DataGridViewTextBoxColumn Filler1;

		private DataGridViewTextBoxColumn Filler2;

		private DataGridViewTextBoxColumn Filler3;

		private DataGridViewTextBoxColumn Filler4;

		private DataGridViewTextBoxColumn Filler5;

		private DataGridViewTextBoxColumn Filler6;

		private DataGridViewTextBoxColumn Filler7;

		private DataGridViewTextBoxColumn Filler8;

		private DataGridViewTextBoxColumn Filler9;

		private DataGridViewTextBoxColumn Filler10;

		private DataGridViewTextBoxColumn Filler11;

		private DataGridViewTextBoxColumn Filler12;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		/// <summary>
		/// Switches a named slot between a free-text box for a new creature and the combo of
		/// existing blueprints. Both controls are found by composing names such as
		/// "comboBoxNameNPC2"; searching all children reaches them inside nested group boxes. Both
		/// are cleared so that Finish, which checks the text box before the combo, does not act on
		/// leftover text from the other mode.
		/// </summary>
		private void NPC_NewUsedButtons(bool bNew, int iNPC, string sButtonSet)
		{
			ComboBox comboBox = (ComboBox)base.Controls.Find("comboBox" + sButtonSet + "NPC" + iNPC, true)[0];
			TextBox textBox = (TextBox)base.Controls.Find("textBox" + sButtonSet + "NPC" + iNPC, true)[0];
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
		/// With iMyQuest left at 0, Load treats the form as creating a new quest.
		/// </summary>
		public Collection()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A nonzero quest number makes Load read that quest back and set bEdit. Passing 0 behaves
		/// like the parameterless constructor.
		/// </summary>
		public Collection(int iQuest)
		{
			InitializeComponent();
			iMyQuest = iQuest;
		}

		/// <summary>
		/// Shows page one, fills every list, then either allocates a new ID or loads the existing
		/// quest. Each query catches only MySqlException and shows its number, so a failed query
		/// leaves its controls empty while loading continues. A missing blueprint closes the form
		/// and returns before the final labels are set.
		/// </summary>
		private void Collection_Load(object sender, EventArgs e)
		{
			panelQuest.Show();
			panelQuestPage2.Hide();
			panelQuestPage3.Hide();
			panelQuestPage7.Hide();
			try
			{
				MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
				// Finish writes one mainquests row per quest NPC slot, each carrying the title.
				// GROUP BY QuestID therefore yields one row per quest, ordered by title.
				string cmdText = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
				MySqlCommand mySqlCommand = new MySqlCommand(cmdText, connection);
				connection.Open();
				MySqlDataReader titleReader = mySqlCommand.ExecuteReader();
				while (titleReader.Read())
				{
					string sExistingQuestID = titleReader.GetString(0);
					string sExistingTitle = titleReader.GetValue(1).ToString();
					// Rows with an empty title are skipped in both lists at once, so sQuestList
					// and sQuestIDList stay index-aligned.
					if (sExistingTitle != "")
					{
						sQuestList.Add(sExistingTitle);
						sQuestIDList.Add(sExistingQuestID);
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
			// Narrows and centers the objective-number column.
			dataGridObjectivesNPC1.Columns[0].Width = 70;
			dataGridObjectivesNPC1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridObjectivesNPC1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			// Populate2DAComboBox fills the combo and returns the label list that is kept for the
			// reverse lookup in UpdateRequirements.
			sClassList = ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");
			sRaceList = ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
			sFeatList = ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
			// Each item blueprint is added to the requirement combo and all three reward combos.
			// Its name and resref are appended to the matching lists in the same step, so index i
			// stays paired even though the combos sort their own items.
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
			}
			// Builds the collector list from creature blueprints. The display name is the first
			// name, plus a space and the last name when one exists; a first name "Old" and last
			// name "Trader" give "Old Trader", while an empty last name leaves just "Old".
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
				comboBoxNameNPC2.Items.Add(sTemp5);
				sQuestNameListNPC2.Add(sTemp5);
				sQuestResRefListNPC2.Add(sTemp6);
			}
			if (iMyQuest == 0)
			{
				// Casting to DECIMAL makes MAX compare IDs as numbers. With stored IDs "999" and
				// "1000" a text MAX would return "999", whereas the numeric MAX returns 1000,
				// giving a new ID of 1001.
				string sSQL = "SELECT MAX(CAST(`QuestID` AS DECIMAL(5))) FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests`";
				try
				{
					MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand2 = new MySqlCommand(sSQL, connection2);
					connection2.Open();
					DbDataReader dbDataReader = mySqlCommand2.ExecuteReader();
					dbDataReader.Read();
					object value = dbDataReader.GetValue(0);
					// MAX returns NULL on an empty table. The ID then falls back to the configured
					// QuestIDStart, and to "1000" when that is empty.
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
				// Edit mode: the ID comes from the constructor and bEdit switches Finish to its
				// update paths.
				sQuestID = iMyQuest + "";
				myQuestID.CurrentQuestID = sQuestID;
				bEdit = true;
				string sNPCTag = "";
				// Joins quest NPC 1's mainquests row with its GIVEXP reward and its questheader
				// row. Column ordinals below index the combined row, mainquests columns first, so
				// they depend on each table's column order. The mainquests part matches Finish's
				// INSERT order: 2 tag, 3–12 objective texts, 13–22 quantities, 23 offer text, 25
				// finish text, 26 title.
				string sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = '" + sQuestID + "' AND t1.`QuestNPC` = '1'; ";
				try
				{
					MySqlConnection connection3 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand3 = new MySqlCommand(sSQL, connection3);
					connection3.Open();
					MySqlDataReader headerReader = mySqlCommand3.ExecuteReader();
					while (headerReader.Read())
					{
						textBoxQuestName.Text = headerReader.GetString(26);
						// GetValue().ToString() is used for the XP column because the LEFT JOIN
						// yields NULL when there is no GIVEXP row. DBNull converts to an empty
						// string, where GetString would throw.
						textBoxXPReward.Text = headerReader.GetValue(32).ToString();
						textBoxGoldReward.Text = headerReader.GetString(37);
						textBoxLevel.Text = headerReader.GetString(38);
						// Maps stored group types 0–4 onto the five difficulty buttons, the
						// reverse of Finish's mapping. Any other value leaves the initial Solo
						// Normal selection.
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
						sNPCTag = headerReader.GetString(2);
						textBoxOfferTextNPC1.Text = headerReader.GetString(23);
					}
					headerReader.Close();
					connection3.Close();
				}
				catch (MySqlException ex3)
				{
					MessageBox.Show("Error " + ex3.Number + " has occurred: " + ex3.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				BlueprintSearch.FindItemBlueprintByResRef(sNPCTag, true, true, true);
				// Rebuilds the objective grid from quest NPC 1's row. Each of the ten objective
				// text columns with non-empty text becomes one grid row. Its quantity, type and
				// resrefs come from the matching mainquests and objrefs columns.
				for (int i = 1; i <= 1; i++)
				{
					sNPCTag = "";
					sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = '" + sQuestID + "' AND t1.`QuestNPC` = '" + i + " '; ";
					// The grid is found by composed name, so the slot number must match a grid
					// control's suffix.
					DataGridView dataGridView = (DataGridView)base.Controls.Find("dataGridObjectivesNPC" + i, true)[0];
					// Requirement variables are read back from the first ObtainItem objective
					// only. Finish writes the same page-one requirements onto every collected
					// item, so one item holds them all.
					bool bRequirementsRead = false;
					try
					{
						MySqlConnection connection4 = new MySqlConnection(mysConnect.ConString);
						MySqlCommand mySqlCommand4 = new MySqlCommand(sSQL, connection4);
						connection4.Open();
						MySqlDataReader npcReader = mySqlCommand4.ExecuteReader();
						while (npcReader.Read())
						{
							sNPCTag = npcReader.GetString(2);
							// Rows whose NPCTag is empty contribute no objectives.
							if (!(sNPCTag != ""))
							{
								continue;
							}
							for (int j = 1; j <= 10; j++)
							{
								// Objective j's text sits at column j + 2; for example, j = 1
								// reads column 3, Objective1_Text.
								string sObjectiveText = npcReader.GetString(j + 2);
								if (sObjectiveText == "")
								{
									continue;
								}
								string sResRef1 = "";
								string sResRef2 = "";
								string sName1 = "";
								string sName2 = "";
								string sTarget3Parm1 = "";
								string objVal = "";
								string sName3 = "";
								string sOtherObjectivesDone = "";
								// Objective j's quantity sits at column j + 12; for example, j = 1
								// reads column 13, Objective1_Qty.
								string sObjectiveQty = npcReader.GetString(j + 12);
								// The type and the A and B resrefs are looked up in objrefs by
								// quest ID and quest NPC number, with field names composed from j,
								// such as "ObjRef1A".
								string sObjType = Quests.GetSQLDataField("objrefs", "ObjType" + j, "QuestID", sQuestID, "QuestNPC", i + "");
								sResRef1 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "A", "QuestID", sQuestID, "QuestNPC", i + "");
								sResRef2 = Quests.GetSQLDataField("objrefs", "ObjRef" + j + "B", "QuestID", sQuestID, "QuestNPC", i + "");
								switch (sObjType)
								{
								// For SpeakToNPC, the quantity column holds the target's quest NPC
								// number, used to fetch that slot's NPCTag. The target blueprint's
								// OtherObjectivesDone variable at its quest position becomes
								// "TRUE" or "FALSE" in grid column 7.
								case "SpeakToNPC":
								{
									objVal = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", sObjectiveQty);
									NWN2CreatureBlueprint myTargetNPC = BlueprintSearch.FindCreatureBlueprintByResRef(objVal, true, true, true);
									if (myTargetNPC == null)
									{
										// The loading form is closed before the message box
										// because the return below skips the CloseForm call at the
										// end of Load.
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
								// For ObtainItem, the item's display name fills column 5. Its
								// quest position, found among the item's quest slots for this ID,
								// is the suffix used to read the requirement variables.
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
									int itemQuestPosition2 = Quests.GetItemQuestPosition(myItem, sQuestID);
									if (!bRequirementsRead)
									{
										string sQuestStartedID = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_QuestStarted_" + itemQuestPosition2, "String", "Item");
										string sRequirementQuestID = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_Requirement_" + itemQuestPosition2, "String", "Item");
										if (sQuestStartedID != "")
										{
											// Stored quest IDs are turned back into titles, so the
											// started and finished lists show names.
											comboBoxQuestStarted.Text = Quests.GetQuestName(sQuestStartedID);
										}
										if (sRequirementQuestID != "")
										{
											comboBoxQuestFinished.Text = Quests.GetQuestName(sRequirementQuestID);
										}
										string sLevelReq = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_LevelReq_" + itemQuestPosition2, "Integer", "Item");
										if (sLevelReq != "")
										{
											textBoxLevelRequirement.Text = sLevelReq;
										}
										string sAlignReq = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_AlignReq_" + itemQuestPosition2, "String", "Item");
										if (sAlignReq != "")
										{
											comboBoxAlignmentRequirement.Text = sAlignReq;
										}
										string sItemReqResRef = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_ItemReq_" + itemQuestPosition2, "String", "Item");
										if (sItemReqResRef != "")
										{
											NWN2ItemBlueprint itemRequirement = BlueprintSearch.FindItemBlueprintByResRef(sItemReqResRef, true, true, true);
											// A requirement item whose blueprint is gone shows as
											// an empty name rather than failing.
											string sItemReqName = itemRequirement != null ? itemRequirement.LocalizedName.ToString() : "";
											comboBoxItemRequirement.Text = sItemReqName;
										}
										string sClassReq = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_ClassReq_" + itemQuestPosition2, "String", "Item");
										if (sClassReq != "")
										{
											// Class, race and feat are stored as 2DA row numbers.
											// Get2DARow turns a row back into its label, and an
											// empty result leaves the combo untouched.
											string sClassName = ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(sClassReq));
											if (sClassName != "")
											{
												comboBoxClassRequirement.Text = sClassName;
											}
										}
										string sRaceReq = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_RaceReq_" + itemQuestPosition2, "String", "Item");
										if (sRaceReq != "")
										{
											string sRaceName = ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(sRaceReq));
											if (sRaceName != "")
											{
												comboBoxRaceRequirement.Text = sRaceName;
											}
										}
										string sFeatReq = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_FeatReq_" + itemQuestPosition2, "String", "Item");
										if (sFeatReq != "")
										{
											string sFeatName = ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(sFeatReq));
											if (sFeatName != "")
											{
												comboBoxFeatRequirement.Text = sFeatName;
											}
										}
										bRequirementsRead = true;
									}
									break;
								}
								}
								// Values line up with the grid's columns. Column 6 gets
								// "USEEXISTING", so Finish, which treats only "NEW" and "COPY"
								// specially, reuses the item. Column 7 carries SpeakToNPC's
								// TRUE/FALSE flag, and columns 8 and 13 get "-1".
								dataGridView.Rows.Add(j.ToString(), sObjectiveText, sObjType, sObjectiveQty, sResRef1, sName1, "USEEXISTING", sOtherObjectivesDone, "-1", sResRef2, sName2, "USEEXISTING", "", "-1", "", sName3, sTarget3Parm1, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
							}
						}
						npcReader.Close();
						connection4.Close();
					}
					catch (MySqlException ex4)
					{
						MessageBox.Show("Error " + ex4.Number + " has occurred: " + ex4.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// Loads the collector slot, 2: its name and both oneliners come from questnpcs by
				// tag, and its finish text from column 25 of its mainquests row.
				for (int i = 2; i <= 2; i++)
				{
					sNPCTag = "";
					sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = '" + sQuestID + "' AND t1.`QuestNPC` = '" + i + " '; ";
					try
					{
						MySqlConnection connection5 = new MySqlConnection(mysConnect.ConString);
						MySqlCommand mySqlCommand5 = new MySqlCommand(sSQL, connection5);
						connection5.Open();
						MySqlDataReader npcReader = mySqlCommand5.ExecuteReader();
						string text19;
						while (npcReader.Read())
						{
							sNPCTag = npcReader.GetString(2);
							Controls.Find("comboBoxNameNPC" + i, true)[0].Text = Quests.GetSQLDataField("questnpcs", "NPCName", "NPCTag", sNPCTag);
							Controls.Find("textBoxPreQuestOnelinerNPC" + i, true)[0].Text = Quests.GetSQLDataField("questnpcs", "Oneliner", "NPCTag", sNPCTag);
							Controls.Find("textBoxPostQuestOnelinerNPC" + i, true)[0].Text = Quests.GetSQLDataField("questnpcs", "Post_Oneliner", "NPCTag", sNPCTag);
							text19 = npcReader.GetString(25);
							Controls.Find("textBoxFinishTextNPC" + i, true)[0].Text = text19;
						}
						// Only when a collector row was found is its blueprint read for the repeat
						// settings.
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
							// A blueprint without LEG_QUEST_TotalQuests has no quest slots to
							// search, so the form closes instead of guessing a position.
							text19 = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", "NPC");
							if (text19 == "")
							{
								LoadingForm.CloseForm();
								MessageBox.Show("The blueprint " + sNPCTag + " is missing it's Legends Variables.  Fix this blueprint first, then re-edit your quest.", "Broken Blueprint", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								Hide();
								Close();
								return;
							}
							int iTotalQuests = Convert.ToInt32(text19);
							int iQuestPosition = 1;
							// This finds the collector's slot holding this quest. If none is
							// found, iQuestPosition ends at total+1 and the repeat reads come back empty.
							while (iQuestPosition <= iTotalQuests && !(BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_QuestID_" + iQuestPosition, "String", "NPC") == sQuestID))
							{
								iQuestPosition++;
							}
							string sRepeats = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_Repeats_" + iQuestPosition, "Integer", "NPC");
							string sRepeatMins = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_RepeatMins_" + iQuestPosition, "Integer", "NPC");
							// A stored "-1" means unlimited repeats: the checkbox is set and the
							// count box disabled. An empty value or "0" leaves the count box at
							// its initial "0".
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
						npcReader.Close();
						connection5.Close();
					}
					catch (MySqlException ex5)
					{
						MessageBox.Show("Error " + ex5.Number + " has occurred: " + ex5.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				// Finish writes at most three GIVEITEM rows, one per reward slot, so iRewardSlot
				// steps through slots 1 to 3 in read order. Each reward's name and quantity go to
				// that slot's controls.
				sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = '" + sQuestID + "' AND `Action` = 'GIVEITEM';";
				try
				{
					MySqlConnection connection6 = new MySqlConnection(mysConnect.ConString);
					MySqlCommand mySqlCommand6 = new MySqlCommand(sSQL, connection6);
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
			}
			// The chosen ID is shown on every page. The loading form is then closed, which every
			// early return above has already done on its own path.
			labelQuestIDNPC1.Text = sQuestID;
			labelQuestIDNPC2.Text = sQuestID;
			labelItemRewardsQuestID.Text = sQuestID;
			labelQuestID.Text = sQuestID;
			LoadingForm.CloseForm();
		}

		/// <summary>
		/// Wired to the Cancel button on all four pages. Nothing is written before Finish, so
		/// closing here discards every change.
		/// </summary>
		private void buttonQuestCancel_Click(object sender, EventArgs e)
		{
			Hide();
			Close();
		}

		/// <summary>
		/// Page order is panelQuest, panelQuestPage2, panelQuestPage3, panelQuestPage7. Each Next
		/// and Previous handler hides the current panel and shows its neighbour; all four are
		/// docked to fill the form.
		/// </summary>
		private void buttonQuestNext_Click(object sender, EventArgs e)
		{
			panelQuest.Hide();
			panelQuestPage2.Show();
		}

		private void buttonNextPG2_Click(object sender, EventArgs e)
		{
			panelQuestPage2.Hide();
			panelQuestPage3.Show();
		}

		private void buttonPreviousPG2_Click(object sender, EventArgs e)
		{
			panelQuestPage2.Hide();
			panelQuest.Show();
		}

		private void buttonNextPG3_Click(object sender, EventArgs e)
		{
			panelQuestPage3.Hide();
			panelQuestPage7.Show();
		}

		private void buttonPreviousPG3_Click(object sender, EventArgs e)
		{
			panelQuestPage3.Hide();
			panelQuestPage2.Show();
		}

		private void buttonQuestRewardsPrevious_Click(object sender, EventArgs e)
		{
			panelQuestPage7.Hide();
			panelQuestPage3.Show();
		}

		/// <summary>
		/// Opens the objectives dialog modally in add mode on the grid. It shares myVarsListNPC1
		/// and GlobalItems by reference for slot 1, with zero advance and finisher arguments and
		/// the Collection quest type.
		/// </summary>
		private void buttonAddObjNPC1_Click(object sender, EventArgs e)
		{
			Quest_Objectives quest_Objectives = new Quest_Objectives(true, dataGridObjectivesNPC1, ref myVarsListNPC1, 1, sQuestID, ref GlobalItems, 0, 0, QuestType.Collection);
			quest_Objectives.ShowDialog();
		}

		/// <summary>
		/// Edit mode needs a current row, since the dialog works on the grid's selected objective.
		/// </summary>
		private void buttonEditObjNPC1_Click(object sender, EventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount > 0 && dataGridObjectivesNPC1.CurrentRow != null)
			{
				Quest_Objectives quest_Objectives = new Quest_Objectives(false, dataGridObjectivesNPC1, ref myVarsListNPC1, 1, sQuestID, ref GlobalItems, 0, 0, QuestType.Collection);
				quest_Objectives.ShowDialog();
			}
		}

		/// <summary>
		/// Removes the current row's variables, then the row, then renumbers. Deleting row 2 of 3
		/// drops every variable with objective number 2, and UpdateDeleteGrid renumbers the old row
		/// 3 as 2 and re-saves its variables under 2.
		/// </summary>
		private void buttonDeleteObjNPC1_Click(object sender, EventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount > 0 && dataGridObjectivesNPC1.CurrentRow != null)
			{
				string sObjectiveNumber = dataGridObjectivesNPC1.Rows[dataGridObjectivesNPC1.CurrentCell.RowIndex].Cells[0].Value.ToString();
				// Walking backward lets RemoveAt delete matches without shifting unvisited entries
				// past the index.
				for (int iVarIndex = myVarsListNPC1.Count - 1; iVarIndex >= 0; iVarIndex--)
				{
					if (myVarsListNPC1[iVarIndex].ObjectiveNumber == Convert.ToInt32(sObjectiveNumber))
					{
						myVarsListNPC1.RemoveAt(iVarIndex);
					}
				}
				dataGridObjectivesNPC1.Rows.RemoveAt(dataGridObjectivesNPC1.CurrentCell.RowIndex);
				UpdateDeleteGrid(dataGridObjectivesNPC1, ref myVarsListNPC1, 1, 0, 0, sQuestID, QuestType.Collection);
			}
		}

		/// <summary>
		/// Renumbers rows 1..n after a delete, then re-saves each row's variables under its new
		/// number through the matching ObjectiveSaves routine; shared by the quest and lore book
		/// editors, whose ObtainItem rows take their own quest type.
		/// </summary>
		internal static void UpdateDeleteGrid(DataGridView myGrid, ref List<VarsList> myList, int iNPC, int myAdvanceNPC, int myFinisher, string sQuestID, QuestType myQuestType)
		{
			int rowCount = myGrid.RowCount;
			// Renumbers first, so each save routine below sees its row's new number in column 0.
			for (int i = 0; i <= rowCount - 1; i++)
			{
				myGrid.Rows[i].Cells[0].Value = i + 1;
			}
			rowCount = myGrid.RowCount;
			for (int i = 0; i <= rowCount - 1; i++)
			{
				string sObjType = "";
				// Rows without a type have nothing to re-save.
				object value = myGrid.Rows[i].Cells[2].Value;
				if (value == null)
				{
					continue;
				}
				sObjType = value.ToString();
				if (!(sObjType != ""))
				{
					continue;
				}
				// Each ObjectiveSaves routine reads the current row.
				myGrid.CurrentCell = myGrid.Rows[i].Cells[0];
				switch (sObjType)
				{
				case "DeliverItem":
					ObjectiveSaves.SaveDeliverItem(false, myGrid, ref myList, i + 1, sQuestID, iNPC);
					break;
				case "SpeakToNPC":
					ObjectiveSaves.SaveSpeakToNPC(false, myGrid, ref myList, i + 1, sQuestID, iNPC);
					break;
				case "KillSomething":
					ObjectiveSaves.SaveKillSomething(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "DestroyPlaceable":
					ObjectiveSaves.SaveDestroyPlaceable(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "PutItem":
					ObjectiveSaves.SavePutItem(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "LootPlaceable":
					ObjectiveSaves.SaveLootPlaceable(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "UseItemMob":
					ObjectiveSaves.SaveUseItemMob(false, myGrid, ref myList, i + 1, sQuestID, iNPC);
					break;
				case "LootCreature":
					ObjectiveSaves.SaveLootCreature(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "DiscoverPlace":
				{
					// As the dialog's edit path, the trigger's resref follows the new number; a saved
					// trigger is made again under it with its own name, as a new row's trigger is.
					string sTag = "leg_quest_" + iNPC + "_" + (i + 1) + "_" + sQuestID;
					NWN2TriggerBlueprint myTrigger = BlueprintSearch.FindTriggerBlueprintByResRef(myGrid.Rows[i].Cells[4].Value.ToString(), true, true, true);
					if (myGrid.Rows[i].Cells[4].Value.ToString() != sTag && myGrid.Rows[i].Cells[6].Value.ToString() == "USEEXISTING" && myTrigger != null)
					{
						myGrid.Rows[i].Cells[5].Value = Utility.StripQuotes(myTrigger.LocalizedName.ToString());
						myGrid.Rows[i].Cells[6].Value = "";
					}
					// The tag is composed from NPC slot, new row number and quest ID. For example,
					// slot 1, row 2 and quest 1042 give "leg_quest_1_2_1042".
					myGrid.Rows[i].Cells[4].Value = sTag;
					ObjectiveSaves.SaveDiscoverPlace(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				}
				case "ExaminePlaceable":
					ObjectiveSaves.SaveExaminePlaceable(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myAdvanceNPC, myFinisher);
					break;
				case "ObtainItem":
					ObjectiveSaves.SaveObtainItem(false, myGrid, ref myList, i + 1, sQuestID, iNPC, myQuestType);
					break;
				case "UseItemPlace":
					ObjectiveSaves.SaveUseItemPlace(false, myGrid, ref myList, i + 1, sQuestID, iNPC);
					break;
				case "EscortNPC":
					ObjectiveSaves.SaveEscortNPC(false, myGrid, ref myList, i + 1, sQuestID);
					break;
				}
			}
		}

		/// <summary>
		/// Composes comboBoxNameNPC2 and textBoxNameNPC2 and shows the text box, so the collector
		/// will be created from the typed name.
		/// </summary>
		private void buttonNPC2New_Click(object sender, EventArgs e)
		{
			NPC_NewUsedButtons(true, 2, "Name");
		}

		/// <summary>
		/// Shows the combo of existing creature blueprints for the collector instead of the text
		/// box.
		/// </summary>
		private void buttonNPC2UseExisting_Click(object sender, EventArgs e)
		{
			NPC_NewUsedButtons(false, 2, "Name");
		}

		/// <summary>
		/// Re-enables Add once the grid drops below ten rows.
		/// </summary>
		private void dataGridObjectivesNPC1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount < 10)
			{
				buttonAddObjNPC1.Enabled = true;
			}
		}

		/// <summary>
		/// Add is disabled at ten rows because mainquests and objrefs hold exactly ten objective
		/// columns, and Finish writes only positions 0–9.
		/// </summary>
		private void dataGridObjectivesNPC1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			if (dataGridObjectivesNPC1.RowCount >= 10)
			{
				buttonAddObjNPC1.Enabled = false;
			}
		}

		/// <summary>
		/// Each reward slot toggles between a text box for a new item and the combo of existing
		/// items. Both are cleared on every switch, because Finish takes a non-empty text box
		/// before it looks at the combo's selection.
		/// </summary>
		private void buttonQuestRewardItem1New_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem1.Visible = false;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = true;
		}

		/// <summary>
		/// Clearing the text box here is what stops Finish from creating a new item for this slot.
		/// </summary>
		private void buttonQuestRewardItem1UseExisting_Click(object sender, EventArgs e)
		{
			comboBoxQuestRewardItem1.Visible = true;
			comboBoxQuestRewardItem1.SelectedIndex = -1;
			comboBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Text = "";
			textBoxQuestRewardItem1.Visible = false;
		}

		/// <summary>
		/// Same toggle as slot 1, for reward slot 2.
		/// </summary>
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

		/// <summary>
		/// Same toggle as slot 1, for reward slot 3.
		/// </summary>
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
		/// Writes the quest in a fixed order. It first scans variables and checks for a collector,
		/// then runs one pass per slot (slot 1 owns the objective grid, slot 2 is the collector),
		/// then writes collector variables and XP and gold, the header, the item rewards and the
		/// TAKEITEM rows. Statements run one at a time on separate connections, so a failed one
		/// shows a message and later ones still run.
		/// </summary>
		private void buttonQuestRewardsFinish_Click(object sender, EventArgs e)
		{
			string sTitle = textBoxQuestName.Text;
			// The duplicate-title check runs only for new quests, since an edited quest's own
			// title is already stored.
			if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(sTitle)) != "" && !bEdit)
			{
				MessageBox.Show("A Collection with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			int iListIndex = 0;
			bool bNewNPC = false;
			string sSQL = "";
			List<string> sqlValues = new List<string>();
			INWN2Blueprint myNPC1Blueprint = null;
			INWN2Blueprint myNPC2Blueprint = null;
			bool bNPC1Targeted = false;
			bool bNPC2Targeted = false;
			int iOldQuestPositionNPC1 = 0;
			int iOldQuestPositionNPC2 = 0;
			int iTargetQuestPosition = 0;
			// In edit mode, scans both variable lists for targets of exactly four characters,
			// "NPC1" or "NPC2". Each list stops at its first such match. bNPC2Targeted later
			// chooses how the collector's old variables are removed.
			if (bEdit)
			{
				for (int i = 1; i <= 2; i++)
				{
					List<VarsList> myVarsList = new List<VarsList>();
					switch (i)
					{
					case 1:
						myVarsList = myVarsListNPC1;
						break;
					case 2:
						myVarsList = myVarsListNPC2;
						break;
					}
					foreach (VarsList objectiveVar in myVarsList)
					{
						if (objectiveVar.Target.Substring(0, 3) == "NPC" && objectiveVar.Target.Length == 4)
						{
							if (objectiveVar.Target.Substring(3, 1) == "1")
							{
								bNPC1Targeted = true;
								break;
							}
							if (objectiveVar.Target.Substring(3, 1) == "2")
							{
								bNPC2Targeted = true;
								break;
							}
						}
					}
				}
			}
			// A collector is required, before pass 1 writes anything.
			if (textBoxNameNPC2.Text == "" && comboBoxNameNPC2.SelectedIndex == -1)
			{
				MessageBox.Show("You must have 1 NPC to act as a collector.", "No Collector", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Pass 1 writes the objective row under the fixed tag "adiscovery" and stamps the item
			// blueprints. Pass 2 creates or reuses the collector and writes its row and questnpcs
			// entry.
			for (int i = 1; i <= 2; i++)
			{
				bNewNPC = false;
				string sNPCTag = "";
				string sNPCName = "";
				string sOfferText = "";
				string sContinueText = "";
				string sFinishText = "";
				string sQuestType = "3";
				string sQuestNPC = i + "";
				DataGridView dataGridView = null;
				if (i == 1)
				{
					sOfferText = textBoxOfferTextNPC1.Text;
					dataGridView = (DataGridView)base.Controls.Find("dataGridObjectivesNPC" + i, true)[0];
				}
				else
				{
					sOfferText = "";
				}
				// Continue text is stored as a copy of the offer text.
				sContinueText = sOfferText;
				// Only pass 1 has a grid. Pass 2, the collector, has none, so iObjectiveCount is 0 and every
				// objective loop for it writes blanks or is skipped.
				int iObjectiveCount = ((dataGridView == null) ? 0 : dataGridView.Rows.Count);
				INWN2Blueprint myNPC = null;
				if (i == 2)
				{
					sFinishText = textBoxFinishTextNPC2.Text;
					ComboBox comboBox = comboBoxNameNPC2;
					if (textBoxNameNPC2.Text != "")
					{
						sNPCName = textBoxNameNPC2.Text;
						// The tag is derived from the typed name by GetCleanTagString, and the new
						// creature is created with it.
						sNPCTag = Utility.GetCleanTagString(sNPCName);
						// Typed text in the New box takes priority over the combo box. bNewNPC
						// records that a new creature was made, so a new questnpcs row is inserted
						// for it later.
						bNewNPC = true;
						myNPC = CreateBlueprint.CreateCreature(sNPCName, sNPCTag, 1, "Collectors", true, sTitle, "Quest");
					}
					else if (comboBox.SelectedIndex != -1)
					{
						// Finds the selected collector's resref by matching the combo text against
						// the stored names. StripQuotes is applied to each stored name before the
						// comparison.
						iListIndex = 0;
						sNPCName = comboBox.Text;
						List<string> sNameList = new List<string>();
						List<string> sResRefList = new List<string>();
						if (i == 2)
						{
							sNameList = sQuestNameListNPC2;
							sResRefList = sQuestResRefListNPC2;
						}
						foreach (string sListedNPCName in sNameList)
						{
							if (Utility.StripQuotes(sListedNPCName) == sNPCName)
							{
								sNPCTag = sResRefList[iListIndex].ToString();
								break;
							}
							iListIndex++;
						}
						myNPC = BlueprintSearch.FindCreatureBlueprintByResRef(sNPCTag, true, true, true);
						// The chosen creature gets updated scripts and is marked as a quest NPC
						// with this quest's title.
						Scripts.UpdateCreatureScripts((NWN2CreatureBlueprint)myNPC);
						CreateBlueprint.UseExistingCreature((NWN2CreatureBlueprint)myNPC, true, "Quest NPC", sTitle, "Quest");
					}
				}
				else
				{
					// Slot 1 has no creature. Its mainquests row is keyed by the fixed tag
					// "adiscovery", which receives its own questnpcs row below.
					sNPCTag = "adiscovery";
				}
				List<VarsList> myVarsList = new List<VarsList>();
				switch (i)
				{
				case 1:
					myVarsList = myVarsListNPC1;
					// Each slot's blueprint is kept for the second loop; slot 1's stays null.
					myNPC1Blueprint = myNPC;
					break;
				case 2:
					myVarsList = myVarsListNPC2;
					myNPC2Blueprint = myNPC;
					break;
				}
				// Edit cleanup for each of the ten objective positions. A stored reference the
				// grid changed loses all of its quest variables. An unchanged reference that a
				// variable targets has its position recorded, then a partial removal. Positions
				// past the grid's rows lose all three stored references.
				if (bEdit)
				{
					for (int j = 0; j <= 9; j++)
					{
						if (j < iObjectiveCount)
						{
							// k takes the values 4, 9 and 14, the grid's three resref columns,
							// paired with objrefs suffixes A, B and C.
							for (int k = 4; k <= 14; k += 5)
							{
								string sObjRefSuffix = "";
								if (k == 4)
								{
									sObjRefSuffix = "A";
								}
								if (k == 9)
								{
									sObjRefSuffix = "B";
								}
								if (k == 14)
								{
									sObjRefSuffix = "C";
								}
								object value = dataGridView.Rows[j].Cells[k].Value;
								if (value != null)
								{
									string sGridResRef = value.ToString();
									string sSQLDataField = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + sObjRefSuffix, "QuestID", sQuestID, "QuestNPC", i + "");
									if (sGridResRef != sSQLDataField)
									{
										// The blueprint kind is found by trying creature,
										// placeable, item and trigger in turn, and the first match
										// decides the removal type.
										if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Creature, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Placeable, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Item, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Trigger, sQuestID, true, "", true);
										}
										// A changed reference needs no slot to be kept, so the
										// unchanged-reference handling is skipped.
										continue;
									}
									// If the reference is unchanged and a variable targets it, the
									// old slot position is saved in myVarVar before a partial
									// removal (last argument false), so the save step can reuse
									// that slot. Two objectives that name one resref get the same
									// position.
									foreach (VarsList objectiveVar in myVarsList)
									{
										if (!(objectiveVar.Target == sGridResRef))
										{
											continue;
										}
										if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											myVarVar[sSQLDataField] = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Creature, sQuestID, true, "", false);
											break;
										}
										if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											myVarVar[sSQLDataField] = Quests.GetPlaceableQuestPosition(BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Placeable, sQuestID, true, "", false);
											break;
										}
										if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											myVarVar[sSQLDataField] = Quests.GetItemQuestPosition(BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Item, sQuestID, true, "", false);
											break;
										}
										if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true) != null)
										{
											myVarVar[sSQLDataField] = Quests.GetTriggerQuestPosition(BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField, true, true, true), sQuestID);
											Quests.RemoveBluePrintQuestVars(sSQLDataField, BluePrintType.Trigger, sQuestID, true, "", false);
											break;
										}
										break;
									}
								}
								else
								{
									string sSQLDataField2 = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + sObjRefSuffix, "QuestID", sQuestID, "QuestNPC", i + "");
									if (sSQLDataField2 != "")
									{
										if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField2, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField2, BluePrintType.Creature, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField2, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField2, BluePrintType.Placeable, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField2, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField2, BluePrintType.Item, sQuestID, true, "", true);
										}
										else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField2, true, true, true) != null)
										{
											Quests.RemoveBluePrintQuestVars(sSQLDataField2, BluePrintType.Trigger, sQuestID, true, "", true);
										}
									}
								}
							}
							// Positions inside the grid are done; the removal below is only for
							// positions past the last row.
							continue;
						}
						// Positions at or past the grid's row count belong to deleted objectives,
						// and all three stored references are cleared. For slot 2, iObjectiveCount
						// is 0, so all ten positions reach here.
						string sSQLDataField3 = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + "A", "QuestID", sQuestID, "QuestNPC", i + "");
						if (sSQLDataField3 != "")
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Creature, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Placeable, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Item, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Trigger, sQuestID, true, "", true);
							}
						}
						sSQLDataField3 = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + "B", "QuestID", sQuestID, "QuestNPC", i + "");
						if (sSQLDataField3 != "")
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Creature, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Placeable, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Item, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Trigger, sQuestID, true, "", true);
							}
						}
						sSQLDataField3 = Quests.GetSQLDataField("objrefs", "ObjRef" + (j + 1) + "C", "QuestID", sQuestID, "QuestNPC", i + "");
						if (sSQLDataField3 != "")
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Creature, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindPlaceableBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Placeable, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindItemBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Item, sQuestID, true, "", true);
							}
							else if (BlueprintSearch.FindTriggerBlueprintByResRef(sSQLDataField3, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField3, BluePrintType.Trigger, sQuestID, true, "", true);
							}
						}
					}
				}
				// Compares the collector's stored tag with the new one. A different creature loses
				// this quest's variables from the old one. The same creature keeps its old
				// position in iOldQuestPositionNPC2 so its variables are rewritten there; the two
				// same-creature branches differ only in the fourth removal argument.
				if (bEdit && i == 2)
				{
					string sSQLDataField4 = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", i + "");
					if (sSQLDataField4 != "")
					{
						if (sSQLDataField4 != sNPCTag)
						{
							if (BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true) != null)
							{
								Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, true, sNPCTag, true);
							}
						}
						else if ((bNPC1Targeted && i == 1) || (bNPC2Targeted && i == 2))
						{
							iOldQuestPositionNPC2 = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, true, "", true);
						}
						else
						{
							iOldQuestPositionNPC2 = Quests.GetCreatureQuestPosition(BlueprintSearch.FindCreatureBlueprintByResRef(sSQLDataField4, true, true, true), sQuestID);
							Quests.RemoveBluePrintQuestVars(sSQLDataField4, BluePrintType.Creature, sQuestID, false, "", true);
						}
					}
				}
				if (sNPCTag != "")
				{
					bool bMainQuestsRowExists = false;
					// Whether this slot already has a mainquests row decides UPDATE or INSERT, so
					// a slot first filled during an edit is inserted.
					bMainQuestsRowExists = Quests.GetSQLDataField("mainquests", "NPCTag", "QuestID", sQuestID, "QuestNPC", i + "") != "";
					if (bEdit && bMainQuestsRowExists)
					{
						sqlValues = new List<string>();
						// Each statement starts a fresh value list, so AddSQLParameter numbers its
						// placeholders from @p0 in the order they appear in the text.
						sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ", `NPCTag` = " + AddSQLParameter(sqlValues, sNPCTag) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sObjectiveText = dataGridView.Rows[k].Cells[1].Value.ToString();
								// Texts are trimmed, and positions past the grid's rows are
								// written as empty strings.
								sSQL = ((sObjectiveText == null) ? (sSQL + "`Objective" + (k + 1) + "_Text` = '', ") : (sSQL + "`Objective" + (k + 1) + "_Text` = " + AddSQLParameter(sqlValues, sObjectiveText.Trim()) + ", "));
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
								string sObjectiveQty = dataGridView.Rows[k].Cells[3].Value.ToString();
								sSQL = ((sObjectiveQty == null) ? (sSQL + "`Objective" + (k + 1) + "_Qty` = '', ") : (sSQL + "`Objective" + (k + 1) + "_Qty` = " + AddSQLParameter(sqlValues, sObjectiveQty.Trim()) + ", "));
							}
							else
							{
								sSQL = sSQL + "`Objective" + (k + 1) + "_Qty` = '', ";
							}
						}
						sSQL = sSQL + "`OfferText` = " + AddSQLParameter(sqlValues, sOfferText) + ", `ContinueText` = " + AddSQLParameter(sqlValues, sContinueText) + ", `FinishText` = " + AddSQLParameter(sqlValues, sFinishText) + ", `Title` = " + AddSQLParameter(sqlValues, sTitle) + ", `questtype` = " + AddSQLParameter(sqlValues, sQuestType) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = " + AddSQLParameter(sqlValues, sQuestNPC) + ";";
						SQLExecParameterized(sSQL, sqlValues);
					}
					else
					{
						sqlValues = new List<string>();
						// The INSERT lists columns in table order: tag, ten texts, ten quantities,
						// then offer, continue and finish text, title and type. Load's column
						// ordinals rely on this order.
						sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, sQuestNPC) + ", " + AddSQLParameter(sqlValues, sNPCTag) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sObjectiveText = dataGridView.Rows[k].Cells[1].Value.ToString();
								if (sObjectiveText != null)
								{
									if (sObjectiveText != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sObjectiveText.Trim()) + ", ";
									}
									else
									{
										sSQL += "'', ";
									}
								}
								else
								{
									sSQL += "'', ";
								}
							}
							else
							{
								sSQL += "'', ";
							}
						}
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sObjectiveQty = dataGridView.Rows[k].Cells[3].Value.ToString();
								if (sObjectiveQty != null)
								{
									if (sObjectiveQty != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sObjectiveQty.Trim()) + ", ";
									}
									else
									{
										// A new row stores '0' for an empty or missing quantity,
										// while the UPDATE path stores ''.
										sSQL += "'0', ";
									}
								}
								else
								{
									sSQL += "'0', ";
								}
							}
							else
							{
								sSQL += "'0', ";
							}
						}
						sSQL = sSQL + AddSQLParameter(sqlValues, sOfferText) + ", " + AddSQLParameter(sqlValues, sContinueText) + ", " + AddSQLParameter(sqlValues, sFinishText) + ", " + AddSQLParameter(sqlValues, sTitle) + ", " + AddSQLParameter(sqlValues, sQuestType) + ");";
						SQLExecParameterized(sSQL, sqlValues);
					}
					// An objrefs row is written only for a slot with grid rows, so the collector
					// slot gets none.
					if (bEdit && bMainQuestsRowExists)
					{
						if (iObjectiveCount > 0)
						{
							sqlValues = new List<string>();
							sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_objrefs` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", ";
							for (int k = 0; k <= 9; k++)
							{
								if (k < iObjectiveCount)
								{
									object cellValue = dataGridView.Rows[k].Cells[4].Value;
									if (cellValue != null)
									{
										string sResRef1 = cellValue.ToString();
										sSQL = sSQL + "`ObjRef" + (k + 1) + "A` = " + AddSQLParameter(sqlValues, sResRef1.Trim()) + ", ";
									}
									else
									{
										sSQL = sSQL + "`ObjRef" + (k + 1) + "A` = '', ";
									}
								}
								else
								{
									sSQL = sSQL + "`ObjRef" + (k + 1) + "A` = '', ";
								}
							}
							for (int k = 0; k <= 9; k++)
							{
								if (k < iObjectiveCount)
								{
									object cellValue = dataGridView.Rows[k].Cells[9].Value;
									if (cellValue != null)
									{
										string sResRef2 = cellValue.ToString();
										sSQL = sSQL + "`ObjRef" + (k + 1) + "B` = " + AddSQLParameter(sqlValues, sResRef2.Trim()) + ", ";
									}
									else
									{
										sSQL = sSQL + "`ObjRef" + (k + 1) + "B` = '', ";
									}
								}
								else
								{
									sSQL = sSQL + "`ObjRef" + (k + 1) + "B` = '', ";
								}
							}
							for (int k = 0; k <= 9; k++)
							{
								if (k < iObjectiveCount)
								{
									object cellValue = dataGridView.Rows[k].Cells[14].Value;
									if (cellValue != null)
									{
										string sResRef3 = cellValue.ToString();
										sSQL = sSQL + "`ObjRef" + (k + 1) + "C` = " + AddSQLParameter(sqlValues, sResRef3.Trim()) + ", ";
									}
									else
									{
										sSQL = sSQL + "`ObjRef" + (k + 1) + "C` = '', ";
									}
								}
								else
								{
									sSQL = sSQL + "`ObjRef" + (k + 1) + "C` = '', ";
								}
							}
							for (int k = 0; k <= 9; k++)
							{
								if (k < iObjectiveCount)
								{
									object cellValue = dataGridView.Rows[k].Cells[2].Value;
									if (cellValue != null)
									{
										string sObjType = cellValue.ToString();
										sSQL = sSQL + "`ObjType" + (k + 1) + "` = " + AddSQLParameter(sqlValues, sObjType.Trim()) + ", ";
									}
									else
									{
										sSQL = sSQL + "`ObjType" + (k + 1) + "` = '', ";
									}
								}
								else
								{
									sSQL = sSQL + "`ObjType" + (k + 1) + "` = '', ";
								}
							}
							sSQL = sSQL + "`QuestNPC` = '" + i + "' WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + " AND `QuestNPC` = '" + i + "';";
							SQLExecParameterized(sSQL, sqlValues);
						}
					}
					else if (iObjectiveCount > 0)
					{
						// The columns run as ten A refs, ten B refs, ten C refs, ten types, then
						// QuestNPC. The four loops below append values in exactly that order, and
						// the closing value is the slot number.
						sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_objrefs` (`QuestID`, `ObjRef1A`, `ObjRef2A`, `ObjRef3A`, `ObjRef4A`, `ObjRef5A`, `ObjRef6A`, `ObjRef7A`, `ObjRef8A`, `ObjRef9A`, `ObjRef10A`, `ObjRef1B`, `ObjRef2B`, `ObjRef3B`, `ObjRef4B`, `ObjRef5B`, `ObjRef6B`, `ObjRef7B`, `ObjRef8B`, `ObjRef9B`, `ObjRef10B`, `ObjRef1C`, `ObjRef2C`, `ObjRef3C`, `ObjRef4C`, `ObjRef5C`, `ObjRef6C`, `ObjRef7C`, `ObjRef8C`, `ObjRef9C`, `ObjRef10C`, `ObjType1`, `ObjType2`, `ObjType3`, `ObjType4`, `ObjType5`, `ObjType6`, `ObjType7`, `ObjType8`, `ObjType9`, `ObjType10`, `QuestNPC`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", ";
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sResRef1 = "";
								object cellValue = dataGridView.Rows[k].Cells[4].Value;
								if (cellValue != null)
								{
									sResRef1 = cellValue.ToString();
									if (sResRef1 != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sResRef1.Trim()) + ", ";
									}
									else
									{
										sSQL += "'', ";
									}
								}
								else
								{
									sSQL += "'', ";
								}
							}
							else
							{
								sSQL += "'', ";
							}
						}
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sResRef2 = "";
								object cellValue = dataGridView.Rows[k].Cells[9].Value;
								if (cellValue != null)
								{
									sResRef2 = cellValue.ToString();
									if (sResRef2 != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sResRef2.Trim()) + ", ";
									}
									else
									{
										sSQL += "'', ";
									}
								}
								else
								{
									sSQL += "'', ";
								}
							}
							else
							{
								sSQL += "'', ";
							}
						}
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sResRef3 = "";
								object cellValue = dataGridView.Rows[k].Cells[14].Value;
								if (cellValue != null)
								{
									sResRef3 = cellValue.ToString();
									if (sResRef3 != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sResRef3.Trim()) + ", ";
									}
									else
									{
										sSQL += "'', ";
									}
								}
								else
								{
									sSQL += "'', ";
								}
							}
							else
							{
								sSQL += "'', ";
							}
						}
						for (int k = 0; k <= 9; k++)
						{
							if (k < iObjectiveCount)
							{
								string sObjType = "";
								object cellValue = dataGridView.Rows[k].Cells[2].Value;
								if (cellValue != null)
								{
									sObjType = cellValue.ToString();
									if (sObjType != "")
									{
										sSQL = sSQL + AddSQLParameter(sqlValues, sObjType.Trim()) + ", ";
									}
									else
									{
										sSQL += "'', ";
									}
								}
								else
								{
									sSQL += "'', ";
								}
							}
							else
							{
								sSQL += "'', ";
							}
						}
						sSQL = sSQL + " '" + i + "');";
						SQLExecParameterized(sSQL, sqlValues);
					}
				}
				// The shared "adiscovery" questnpcs row is inserted once, on the first save that
				// finds it missing.
				if (i == 1 && Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", "adiscovery") == "")
				{
					sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES ('adiscovery', 'None of your business', 'A Discovery', 'None of your business', '0');";
					SQLConnect.SQLExecDirect(sSQL, 0);
				}
				// Writes the collector's questnpcs row. A typed new collector is inserted, with "
				// {Quest}" appended when QuestIDOnBluePrints is "TRUE". A chosen existing one is
				// inserted or updated depending on whether its tag already has a row.
				if (i == 2)
				{
					string sTypedName = Utility.GetCleanString(textBoxNameNPC2.Text);
					string sPreQuestOneliner = textBoxPreQuestOnelinerNPC2.Text;
					string sPostQuestOneliner = textBoxPostQuestOnelinerNPC2.Text;
					string sNPCType = "1";
					if (bNewNPC && sTypedName != "")
					{
						string sNPCDisplayName = sNPCName;
						if (myQuestConfig.QuestIDOnBluePrints == "TRUE")
						{
							sNPCDisplayName += " {Quest}";
						}
						sqlValues = new List<string>();
						sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES (" + AddSQLParameter(sqlValues, sNPCTag) + ", " + AddSQLParameter(sqlValues, sPreQuestOneliner) + ", " + AddSQLParameter(sqlValues, sNPCDisplayName) + ", " + AddSQLParameter(sqlValues, sPostQuestOneliner) + ", " + AddSQLParameter(sqlValues, sNPCType) + ");";
						SQLExecParameterized(sSQL, sqlValues);
					}
					else if (comboBoxNameNPC2.SelectedIndex != -1)
					{
						string sNPCDisplayName = comboBoxNameNPC2.Text;
						// " {Quest}" is added only when the flag is "TRUE" and the name does not
						// already contain "Quest", a case-sensitive match anywhere. "Old Trader"
						// becomes "Old Trader {Quest}", while "Quest Keeper" is left as is.
						if (myQuestConfig.QuestIDOnExistingBluePrints == "TRUE" && !Regex.Match(sNPCDisplayName, "Quest").Success)
						{
							sNPCDisplayName += " {Quest}";
						}
						try
						{
							// A COUNT of "0" chooses INSERT, and anything else updates the existing
							// NPC row.
							sSQL = "SELECT COUNT(*) FROM `" + myQuestConfig.QuestDBPrefix + "_questnpcs` WHERE `NPCTag` = @NPCTag;";
							MySqlConnection connection = new MySqlConnection(mysConnect.ConString);
							MySqlCommand mySqlCommand = new MySqlCommand(sSQL, connection);
							mySqlCommand.Parameters.AddWithValue("@NPCTag", sNPCTag);
							connection.Open();
							MySqlDataReader npcCountReader = mySqlCommand.ExecuteReader();
							while (npcCountReader.Read())
							{
								if (npcCountReader.GetString(0) == "0")
								{
									sqlValues = new List<string>();
									sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES (" + AddSQLParameter(sqlValues, sNPCTag) + ", " + AddSQLParameter(sqlValues, sPreQuestOneliner) + ", " + AddSQLParameter(sqlValues, sNPCDisplayName) + ", " + AddSQLParameter(sqlValues, sPostQuestOneliner) + ", " + AddSQLParameter(sqlValues, sNPCType) + ");";
									SQLExecParameterized(sSQL, sqlValues);
								}
								else
								{
									sqlValues = new List<string>();
									sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questnpcs` SET `Oneliner` = " + AddSQLParameter(sqlValues, sPreQuestOneliner) + ", `NPCName` = " + AddSQLParameter(sqlValues, sNPCDisplayName) + ", `Post_Oneliner` = " + AddSQLParameter(sqlValues, sPostQuestOneliner) + " WHERE `NPCTag` = " + AddSQLParameter(sqlValues, sNPCTag) + ";";
									SQLExecParameterized(sSQL, sqlValues);
								}
							}
							npcCountReader.Close();
							connection.Close();
						}
						catch (MySqlException ex)
						{
							MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
				// Writes blueprint variables for each of the slot's grid rows that has a type.
				// Slot 2 has no rows, so this loop does nothing for it.
				int iTotalQuests = 0;
				string sTotalQuests = "";
				for (int j = 0; j <= 9; j++)
				{
					if (j >= iObjectiveCount)
					{
						continue;
					}
					string sObjType = "";
					object objTypeValue = dataGridView.Rows[j].Cells[2].Value;
					if (objTypeValue == null)
					{
						continue;
					}
					sObjType = objTypeValue.ToString();
					if (!(sObjType != ""))
					{
						continue;
					}
					string sTargetParm1 = "";
					string sTargetResRef = "";
					string sTargetName = "";
					string sTargetParm2 = "";
					iTotalQuests = 0;
					sTotalQuests = "";
					switch (sObjType)
					{
					case "SpeakToNPC":
						// ToArray takes a snapshot because the loop can add to the list it walks.
						// When slot 1 copies a variable targeting "NPC1", it appends to
						// myVarsListNPC1, and adding to a List during a plain foreach would throw.
						foreach (VarsList objectiveVar in myVarsList.ToArray())
						{
							if (objectiveVar.ObjectiveNumber - 1 == j && objectiveVar.Target.Substring(0, 3) == "NPC" && objectiveVar.Target.Length == 4)
							{
								int iTargetNPC = Convert.ToInt32(objectiveVar.Target.Substring(3, 1));
								VarsList varsList = default(VarsList);
								varsList.ObjectiveNumber = objectiveVar.ObjectiveNumber;
								varsList.Target = "NPC";
								varsList.VarName = objectiveVar.VarName;
								varsList.VarType = objectiveVar.VarType;
								varsList.VarValue = objectiveVar.VarValue;
								switch (iTargetNPC)
								{
								case 1:
									myVarsListNPC1.Add(varsList);
									break;
								case 2:
									myVarsListNPC2.Add(varsList);
									break;
								}
							}
						}
						break;
					case "ObtainItem":
					{
						// Column 6 picks the item source: "NEW" creates an item from the name and
						// resref, "COPY" copies the blueprint named in column 7, and anything else
						// reuses the existing blueprint.
						sTargetParm1 = dataGridView.Rows[j].Cells[6].Value.ToString();
						sTargetResRef = dataGridView.Rows[j].Cells[4].Value.ToString();
						sTargetName = dataGridView.Rows[j].Cells[5].Value.ToString();
						sTargetParm2 = dataGridView.Rows[j].Cells[7].Value.ToString();
						NWN2ItemBlueprint myItem;
						if (sTargetParm1 == "NEW")
						{
							myItem = CreateBlueprint.CreateItem(sTargetName, sTargetResRef, 24, "Collection Items", false, sTitle, "Quest");
						}
						else if (sTargetParm1 == "COPY")
						{
							myItem = CreateBlueprint.CreateItemCopy(sTargetParm2, "Collection Items", sTitle, "Quest");
						}
						else
						{
							myItem = BlueprintSearch.FindItemBlueprintByResRef(sTargetResRef, true, true, true);
							CreateBlueprint.UseExistingItem(myItem, false, "Collection Items", sTitle, "Quest");
						}
						// An item with no LEG_QUEST_TotalQuests counts as 0 quests, so its first
						// quest takes position 1.
						sTotalQuests = BlueprintVars.GetBluePrintVariable(myItem, "LEG_QUEST_TotalQuests", "Integer", "Item");
						iTotalQuests = 0;
						if (sTotalQuests != "")
						{
							iTotalQuests = Convert.ToInt32(sTotalQuests);
						}
						iTotalQuests++;
						foreach (VarsList objectiveVar in myVarsList)
						{
							if (objectiveVar.ObjectiveNumber - 1 == j && objectiveVar.Target == sTargetResRef && !myVarVar.ContainsKey(sTargetResRef))
							{
								// The total is only raised when at least one variable in the list
								// targets this item for this objective and the edit pass kept no
								// slot for it, so an item gains no empty slot.
								BlueprintVars.UpdateBluePrintVariable(myItem, "LEG_QUEST_TotalQuests", "Integer", iTotalQuests + "", "Item");
								break;
							}
						}
						// A position captured during the edit pass wins over the freshly
						// incremented count. This keeps an edited quest's suffix stable. New items
						// fall back to iTotalQuests, the count after increment: an item with
						// LEG_QUEST_TotalQuests = 2 gets suffix 3.
						if (myVarVar.ContainsKey(sTargetResRef))
						{
							iTargetQuestPosition = myVarVar[sTargetResRef];
						}
						else
						{
							iTargetQuestPosition = iTotalQuests;
						}
						foreach (VarsList objectiveVar in myVarsList)
						{
							if (objectiveVar.ObjectiveNumber - 1 == j && objectiveVar.Target == sTargetResRef)
							{
								// Each variable for this objective that targets this item is
								// written with the position appended to its name.
								BlueprintVars.UpdateBluePrintVariable(myItem, objectiveVar.VarName + "" + iTargetQuestPosition, objectiveVar.VarType, objectiveVar.VarValue, "Item");
							}
						}
						// Page one's requirements are written on the item at the same position,
						// which is why Load can read them back from any collected item.
						UpdateRequirements(myItem, "Item", iTargetQuestPosition);
						break;
					}
					}
				}
			}
			string sTemp = "";
			// Second loop: slot 2 writes the collector's quest slot variables and repeat settings,
			// and slot 1 replaces the XP and gold reward rows.
			for (int j = 1; j <= 2; j++)
			{
				List<VarsList> myVarsList = new List<VarsList>();
				INWN2Blueprint myNPC = null;
				switch (j)
				{
				case 1:
					myVarsList = myVarsListNPC1;
					myNPC = myNPC1Blueprint;
					break;
				case 2:
					myVarsList = myVarsListNPC2;
					myNPC = myNPC2Blueprint;
					break;
				}
				int iTotalQuests = 0;
				sTemp = "NPC";
				int iQuestPosition = 0;
				// iOldQuestPositionNPC1 is never assigned after its initial zero, so for the first pass iQuestPosition is
				// always iTotalQuests, which is zero. Only the second pass writes blueprint variables.
				iQuestPosition = ((j == 1 && iOldQuestPositionNPC1 != 0) ? iOldQuestPositionNPC1 : iTotalQuests);
				if (j == 2)
				{
					string sTotalQuests = BlueprintVars.GetBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", sTemp);
					if (sTotalQuests != "")
					{
						iTotalQuests = Convert.ToInt32(sTotalQuests);
					}
					iTotalQuests++;
					// The total is raised on every save, including edits. The position written
					// below can still be the old slot taken from iOldQuestPositionNPC2.
					BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_TotalQuests", "Integer", iTotalQuests + "", sTemp);
					// When editing, iOldQuestPositionNPC2 holds the collector's previous quest position, so its
					// variables are rewritten in place. A new quest uses the just-incremented
					// total instead. For example, with 4 quests already on the collector, a new
					// quest lands in slot 5.
					iQuestPosition = ((iOldQuestPositionNPC2 != 0) ? iOldQuestPositionNPC2 : iTotalQuests);
					// Records which quest and which NPC slot, 2, occupy this position on the
					// collector.
					BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_QuestID_" + iQuestPosition, "String", sQuestID, sTemp);
					BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_NPCID_" + iQuestPosition, "Integer", j + "", sTemp);
					if (checkBoxQuestFinisherNPC2.Checked)
					{
						BlueprintVars.UpdateBluePrintVariable(myNPC, "LEG_QUEST_Finisher_" + iQuestPosition, "Integer", "1", sTemp);
					}
					foreach (VarsList objectiveVar in myVarsList)
					{
						if (objectiveVar.Target == "NPC")
						{
							BlueprintVars.UpdateBluePrintVariable(myNPC, objectiveVar.VarName + "" + iQuestPosition, objectiveVar.VarType, objectiveVar.VarValue, sTemp);
						}
						// Variables targeted "NPS" are written without a position suffix, so every
						// quest on the collector shares them.
						if (objectiveVar.Target == "NPS")
						{
							BlueprintVars.UpdateBluePrintVariable(myNPC, objectiveVar.VarName + "", objectiveVar.VarType, objectiveVar.VarValue, sTemp);
						}
					}
				}
				if (j == 1)
				{
					// XP and gold rows are deleted and then re-inserted only when their boxes are
					// non-empty, so clearing a box removes that reward.
					sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = '" + sQuestID + "' AND (`Action` = 'GIVEXP' OR `Action` = 'GIVEGOLD');";
					SQLConnect.SQLExecDirect(sSQL, 0);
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
				}
				else
				{
					// Repeat settings go on the collector at its quest position. An empty count
					// with unlimited unchecked writes nothing. Unlimited with an empty or "0"
					// count writes -1. Any other count is converted and written, so unlimited
					// checked with "5" stores 5. A count of 0 is never written.
					NWN2CreatureBlueprint myCollector = (NWN2CreatureBlueprint)myNPC;
					if (checkBoxQuestFinisherNPC2.Checked)
					{
						int iRepeats = 0;
						if (textBoxRepeats.Text != "" || checkBoxInfiniteRepeats.Checked)
						{
							if ((textBoxRepeats.Text == "" || textBoxRepeats.Text == "0") && checkBoxInfiniteRepeats.Checked)
							{
								iRepeats = -1;
							}
							else
							{
								iRepeats = Convert.ToInt32(textBoxRepeats.Text);
							}
							if (iRepeats != 0)
							{
								BlueprintVars.UpdateBluePrintVariable(myCollector, "LEG_QUEST_Repeats_" + iQuestPosition, "Integer", (iRepeats + "").Trim(), "NPC");
							}
							if (textBoxRepeatInterval.Text != "")
							{
								BlueprintVars.UpdateBluePrintVariable(myCollector, "LEG_QUEST_RepeatMins_" + iQuestPosition, "Integer", textBoxRepeatInterval.Text.Trim(), "NPC");
							}
						}
					}
				}
			}
			// Maps the checked difficulty button to group type 0–4, the reverse of Load's switch.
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
			// The header row is updated when editing and inserted for a new quest. Gold is stored
			// both here and as a GIVEGOLD reward.
			if (bEdit)
			{
				sqlValues = new List<string>();
				sSQL = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questheader` SET `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ", `Gold` = " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", `Level` = " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", `GroupType` = " + AddSQLParameter(sqlValues, sGroupType) + " WHERE `QuestID` = " + AddSQLParameter(sqlValues, sQuestID) + ";";
			}
			else
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questheader` (`QuestID`, `Gold`, `Level`, `GroupType`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", " + AddSQLParameter(sqlValues, textBoxGoldReward.Text.Trim()) + ", " + AddSQLParameter(sqlValues, textBoxLevel.Text.Trim()) + ", " + AddSQLParameter(sqlValues, sGroupType) + ");";
			}
			SQLExecParameterized(sSQL, sqlValues);
			string sRewardName1 = "";
			string sRewardResRef1 = "";
			string sRewardIcon1 = "";
			string sRewardName2 = "";
			string sRewardResRef2 = "";
			string sRewardIcon2 = "";
			string sRewardName3 = "";
			string sRewardResRef3 = "";
			string sRewardIcon3 = "";
			bool bReward1 = false;
			bool bReward2 = false;
			bool bReward3 = false;
			// A typed reward name creates a new item whose resref comes from the cleaned name.
			// Otherwise a selected existing item is used, with its resref found by matching the
			// combo text in the slot's name list and its name and icon read from its blueprint.
			if (textBoxQuestRewardItem1.Text != "")
			{
				sRewardName1 = Utility.GetCleanString(textBoxQuestRewardItem1.Text.Trim());
				sRewardResRef1 = Utility.GetCleanTagString(sRewardName1);
				sRewardIcon1 = "temp0.tga";
				CreateBlueprint.CreateItem(sRewardName1, sRewardResRef1, 24, "Quest Rewards", false, sTitle, "Quest");
				bReward1 = true;
			}
			else if (comboBoxQuestRewardItem1.SelectedIndex != -1)
			{
				iListIndex = 0;
				foreach (string rewardName in sQuestItemRewardName1)
				{
					if (rewardName == comboBoxQuestRewardItem1.Text)
					{
						sRewardResRef1 = sQuestItemRewardResRef1[iListIndex].ToString();
						break;
					}
					iListIndex++;
				}
				NWN2ItemBlueprint myRewardItem = BlueprintSearch.FindItemBlueprintByResRef(sRewardResRef1, true, true, true);
				sRewardName1 = myRewardItem.LocalizedName.ToString();
				sRewardIcon1 = myRewardItem.Icon.ToString();
				Quests.UpdateItemClassificationAndName(myRewardItem, "Quest Rewards", sTitle);
				bReward1 = true;
			}
			if (textBoxQuestRewardItem2.Text != "")
			{
				sRewardName2 = Utility.GetCleanString(textBoxQuestRewardItem2.Text.Trim());
				sRewardResRef2 = Utility.GetCleanTagString(sRewardName2);
				sRewardIcon2 = "temp0";
				CreateBlueprint.CreateItem(sRewardName2, sRewardResRef2, 24, "Quest Rewards", false, sTitle, "Quest");
				bReward2 = true;
			}
			else if (comboBoxQuestRewardItem2.SelectedIndex != -1)
			{
				iListIndex = 0;
				foreach (string rewardName2 in sQuestItemRewardName2)
				{
					if (rewardName2 == comboBoxQuestRewardItem2.Text)
					{
						sRewardResRef2 = sQuestItemRewardResRef2[iListIndex].ToString();
						break;
					}
					iListIndex++;
				}
				NWN2ItemBlueprint myRewardItem = BlueprintSearch.FindItemBlueprintByResRef(sRewardResRef2, true, true, true);
				sRewardName2 = myRewardItem.LocalizedName.ToString();
				sRewardIcon2 = myRewardItem.Icon.ToString();
				Quests.UpdateItemClassificationAndName(myRewardItem, "Quest Rewards", sTitle);
				bReward2 = true;
			}
			if (textBoxQuestRewardItem3.Text != "")
			{
				sRewardName3 = Utility.GetCleanString(textBoxQuestRewardItem3.Text.Trim());
				sRewardResRef3 = Utility.GetCleanTagString(sRewardName3);
				sRewardIcon3 = "temp0";
				CreateBlueprint.CreateItem(sRewardName3, sRewardResRef3, 24, "Quest Rewards", false, sTitle, "Quest");
				bReward3 = true;
			}
			else if (comboBoxQuestRewardItem3.SelectedIndex != -1)
			{
				iListIndex = 0;
				foreach (string rewardName3 in sQuestItemRewardName3)
				{
					if (rewardName3 == comboBoxQuestRewardItem3.Text)
					{
						sRewardResRef3 = sQuestItemRewardResRef3[iListIndex].ToString();
						break;
					}
					iListIndex++;
				}
				NWN2ItemBlueprint myRewardItem = BlueprintSearch.FindItemBlueprintByResRef(sRewardResRef3, true, true, true);
				sRewardName3 = myRewardItem.LocalizedName.ToString();
				sRewardIcon3 = myRewardItem.Icon.ToString();
				Quests.UpdateItemClassificationAndName(myRewardItem, "Quest Rewards", sTitle);
				bReward3 = true;
			}
			// GIVEITEM rows are rebuilt on every save. All of this quest's rows are deleted,
			// rewarditems rows for the three chosen resrefs are cleared, and then each filled slot
			// inserts one row into each table.
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = '" + sQuestID + "' AND `Action` = 'GIVEITEM';";
			SQLConnect.SQLExecDirect(sSQL, 0);
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems` WHERE `ResRef` = " + AddSQLParameter(sqlValues, sRewardResRef1) + ";";
			SQLExecParameterized(sSQL, sqlValues);
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems` WHERE `ResRef` = " + AddSQLParameter(sqlValues, sRewardResRef2) + ";";
			SQLExecParameterized(sSQL, sqlValues);
			sqlValues = new List<string>();
			sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_rewarditems` WHERE `ResRef` = " + AddSQLParameter(sqlValues, sRewardResRef3) + ";";
			SQLExecParameterized(sSQL, sqlValues);
			if (bReward1)
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, sRewardResRef1) + ", " + AddSQLParameter(sqlValues, textBoxQuestRewardQty1.Text.Trim()) + ");";
				SQLExecParameterized(sSQL, sqlValues);
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_rewarditems` (`ResRef`, `Description`, `Name`, `Icon`, `FeatID`) VALUES (" + AddSQLParameter(sqlValues, sRewardResRef1) + ", '', " + AddSQLParameter(sqlValues, Utility.StripQuotes(sRewardName1)) + ", " + AddSQLParameter(sqlValues, sRewardIcon1) + ", '');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			if (bReward2)
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, sRewardResRef2) + ", " + AddSQLParameter(sqlValues, textBoxQuestRewardQty2.Text) + ");";
				SQLExecParameterized(sSQL, sqlValues);
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_rewarditems` (`ResRef`, `Description`, `Name`, `Icon`, `FeatID`) VALUES (" + AddSQLParameter(sqlValues, sRewardResRef2) + ", '', " + AddSQLParameter(sqlValues, Utility.StripQuotes(sRewardName2)) + ", " + AddSQLParameter(sqlValues, sRewardIcon2) + ", '');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			if (bReward3)
			{
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'GIVEITEM', " + AddSQLParameter(sqlValues, sRewardResRef3) + ", " + AddSQLParameter(sqlValues, textBoxQuestRewardQty3.Text.Trim()) + ");";
				SQLExecParameterized(sSQL, sqlValues);
				sqlValues = new List<string>();
				sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_rewarditems` (`ResRef`, `Description`, `Name`, `Icon`, `FeatID`) VALUES (" + AddSQLParameter(sqlValues, sRewardResRef3) + ", '', " + AddSQLParameter(sqlValues, Utility.StripQuotes(sRewardName3)) + ", " + AddSQLParameter(sqlValues, sRewardIcon3) + ", '');";
				SQLExecParameterized(sSQL, sqlValues);
			}
			// On edit, old TAKEITEM rows are cleared before they are rebuilt from objrefs below.
			if (bEdit)
			{
				sSQL = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = '" + sQuestID + "' AND `Action` = 'TAKEITEM';";
				SQLConnect.SQLExecDirect(sSQL, 0);
			}
			// Every objrefs reference for this quest that resolves to an item blueprint becomes a
			// TAKEITEM reward with quantity "-1". The inserts run through SQLExecParameterized's
			// own connections, since this connection is busy with the open reader.
			sSQL = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_objrefs` WHERE `QuestID` = '" + sQuestID + "';";
			try
			{
				MySqlConnection connection2 = new MySqlConnection(mysConnect.ConString);
				MySqlCommand mySqlCommand2 = new MySqlCommand(sSQL, connection2);
				connection2.Open();
				MySqlDataReader objRefReader = mySqlCommand2.ExecuteReader();
				while (objRefReader.Read())
				{
					for (int l = 1; l <= 30; l++)
					{
						// Ordinals 1–30 are the A, B and C reference columns, in the order Finish
						// inserts them after QuestID. NULL values become an empty string, which
						// matches no blueprint.
						object objRefValue = objRefReader.GetValue(l);
						if (objRefValue != null)
						{
							string sObjRef = objRefValue.ToString();
							if (BlueprintSearch.FindItemBlueprintByResRef(sObjRef, true, true, true) != null)
							{
								sqlValues = new List<string>();
								sSQL = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES (" + AddSQLParameter(sqlValues, sQuestID) + ", 'TAKEITEM', " + AddSQLParameter(sqlValues, sObjRef) + ", '-1');";
								SQLExecParameterized(sSQL, sqlValues);
							}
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
			Hide();
			Close();
		}

		/// <summary>
		/// Writes page one's requirements onto a blueprint as variables ending in the given
		/// position. For example, a level requirement of 5 at position 3 is stored as
		/// LEG_QUEST_LevelReq_3 = 5. Controls left unset write nothing.
		/// </summary>
		private void UpdateRequirements(INWN2Blueprint myBluePrint, string myType, int iQuestPosition)
		{
			if (comboBoxQuestStarted.SelectedIndex != -1)
			{
				int iQuestIndex = 0;
				string sStartedQuestTitle = comboBoxQuestStarted.Text;
				// The chosen title is found in sQuestList, and the ID at the same index is stored;
				// the search stops at the first match.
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
			// The item search has no break, so when two items share a name the last match's resref
			// is used.
			int iItemIndex = 0;
			string sItemReqResRef = "";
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

		internal static string AddSQLParameter(List<string> sValues, string sValue)
		{
			sValues.Add(sValue);
			return "@p" + (sValues.Count - 1);
		}

		internal static void SQLExecParameterized(string sSQL, List<string> sValues)
		{
			try
			{
				using (MySqlConnection connection = new MySqlConnection(new SQLConnect().ConString))
				{
					MySqlCommand mySqlCommand = new MySqlCommand(sSQL, connection);
					for (int i = 0; i < sValues.Count; i++)
					{
						mySqlCommand.Parameters.AddWithValue("@p" + i, sValues[i]);
					}
					connection.Open();
					mySqlCommand.ExecuteNonQuery();
				}
			}
			catch (MySqlException ex)
			{
				MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Releases the component container before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the four page panels and their controls. All four panels are docked to fill the
		/// form, so only the panel that Load or the navigation handlers show is visible.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonNextPG2 = new System.Windows.Forms.Button();
            this.buttonCancelPG2 = new System.Windows.Forms.Button();
            this.labelQuestIDNPC1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dataGridObjectivesNPC1 = new System.Windows.Forms.DataGridView();
            this.buttonAddObjNPC1 = new System.Windows.Forms.Button();
            this.buttonEditObjNPC1 = new System.Windows.Forms.Button();
            this.buttonDeleteObjNPC1 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxOfferTextNPC1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panelQuestPage2 = new System.Windows.Forms.Panel();
            this.buttonPreviousPG2 = new System.Windows.Forms.Button();
            this.textBoxFinishTextNPC2 = new System.Windows.Forms.TextBox();
            this.labelCompleteQuestNPC2 = new System.Windows.Forms.Label();
            this.buttonPreviousPG3 = new System.Windows.Forms.Button();
            this.buttonNextPG3 = new System.Windows.Forms.Button();
            this.checkBoxQuestFinisherNPC2 = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxRepeatInterval = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxInfiniteRepeats = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxRepeats = new System.Windows.Forms.MaskedTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxPostQuestOnelinerNPC2 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxPreQuestOnelinerNPC2 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBoxNameNPC2 = new System.Windows.Forms.ComboBox();
            this.buttonNameNPC2UseExisting = new System.Windows.Forms.Button();
            this.textBoxNameNPC2 = new System.Windows.Forms.TextBox();
            this.buttonNameNPC2New = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.labelQuestIDNPC2 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panelQuestPage3 = new System.Windows.Forms.Panel();
            this.buttonCancelPG3 = new System.Windows.Forms.Button();
            this.radioButtonDifficulty3 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty4 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty5 = new System.Windows.Forms.RadioButton();
            this.textBoxQuestName = new System.Windows.Forms.TextBox();
            this.labelQuestID = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxXPReward = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxQuestFinished = new System.Windows.Forms.ComboBox();
            this.comboBoxQuestStarted = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxFeatRequirement = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFactionLevelRequirement = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxAlignmentRequirement = new System.Windows.Forms.ComboBox();
            this.la_LevelRequirement = new System.Windows.Forms.Label();
            this.textBoxLevelRequirement = new System.Windows.Forms.MaskedTextBox();
            this.buttonQuestNext = new System.Windows.Forms.Button();
            this.buttonQuestCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxItemRequirement = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxRaceRequirement = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxClassRequirement = new System.Windows.Forms.ComboBox();
            this.la_QuestStartRequirement = new System.Windows.Forms.Label();
            this.la_QuestFinishRequirement = new System.Windows.Forms.Label();
            this.labelFaction = new System.Windows.Forms.Label();
            this.comboBoxFactionRequirement = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxLevel = new System.Windows.Forms.MaskedTextBox();
            this.textBoxGoldReward = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuest = new System.Windows.Forms.Panel();
            this.buttonQuestRewardsFinish = new System.Windows.Forms.Button();
            this.buttonQuestRewardsPrevious = new System.Windows.Forms.Button();
            this.panelQuestPage7 = new System.Windows.Forms.Panel();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.textBoxQuestRewardQty3 = new System.Windows.Forms.MaskedTextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.comboBoxQuestRewardItem3 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem3UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem3New = new System.Windows.Forms.Button();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem3 = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.textBoxQuestRewardQty2 = new System.Windows.Forms.MaskedTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.comboBoxQuestRewardItem2 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem2UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem2New = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem2 = new System.Windows.Forms.TextBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardQty1 = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxQuestRewardItem1 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem1UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem1New = new System.Windows.Forms.Button();
            this.labelItemRewardsQuestID = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem1 = new System.Windows.Forms.TextBox();
            this.buttonQuestRewardsCancel = new System.Windows.Forms.Button();
            this.ObjectiveNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectiveNameNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectiveTypeNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjetiveValueNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target1Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target1Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target2Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target2Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target3Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target3Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectivesNPC1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panelQuestPage2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelQuestPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelQuest.SuspendLayout();
            this.panelQuestPage7.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNextPG2
            // 
            this.buttonNextPG2.Location = new System.Drawing.Point(455, 467);
            this.buttonNextPG2.Name = "buttonNextPG2";
            this.buttonNextPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonNextPG2.TabIndex = 23;
            this.buttonNextPG2.Text = "&Next";
            this.buttonNextPG2.UseVisualStyleBackColor = true;
            this.buttonNextPG2.Click += new System.EventHandler(this.buttonNextPG2_Click);
            // 
            // buttonCancelPG2
            // 
            this.buttonCancelPG2.Location = new System.Drawing.Point(17, 467);
            this.buttonCancelPG2.Name = "buttonCancelPG2";
            this.buttonCancelPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonCancelPG2.TabIndex = 22;
            this.buttonCancelPG2.Text = "&Cancel";
            this.buttonCancelPG2.UseVisualStyleBackColor = true;
            this.buttonCancelPG2.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // labelQuestIDNPC1
            // 
            this.labelQuestIDNPC1.AutoSize = true;
            this.labelQuestIDNPC1.Location = new System.Drawing.Point(480, 17);
            this.labelQuestIDNPC1.Name = "labelQuestIDNPC1";
            this.labelQuestIDNPC1.Size = new System.Drawing.Size(46, 13);
            this.labelQuestIDNPC1.TabIndex = 37;
            this.labelQuestIDNPC1.Text = "QuestID";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelQuestIDNPC1);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(17, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(545, 449);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Collection Items";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(425, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Quest ID:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dataGridObjectivesNPC1);
            this.groupBox9.Controls.Add(this.buttonAddObjNPC1);
            this.groupBox9.Controls.Add(this.buttonEditObjNPC1);
            this.groupBox9.Controls.Add(this.buttonDeleteObjNPC1);
            this.groupBox9.Location = new System.Drawing.Point(14, 194);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(512, 244);
            this.groupBox9.TabIndex = 82;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Collection Items";
            // 
            // dataGridObjectivesNPC1
            // 
            this.dataGridObjectivesNPC1.AllowUserToAddRows = false;
            this.dataGridObjectivesNPC1.AllowUserToDeleteRows = false;
            this.dataGridObjectivesNPC1.AllowUserToResizeColumns = false;
            this.dataGridObjectivesNPC1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridObjectivesNPC1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridObjectivesNPC1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridObjectivesNPC1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridObjectivesNPC1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectiveNPC1,
            this.ObjectiveNameNPC1,
            this.ObjectiveTypeNPC1,
            this.ObjetiveValueNPC1,
            this.ResRef1NPC1,
            this.Name1NPC1,
            this.Target1Parm1NPC1,
            this.Target1Parm2NPC1,
            this.SelectedIndex1NPC1,
            this.ResRef2NPC1,
            this.Name2NPC1,
            this.Target2Parm1NPC1,
            this.Target2Parm2NPC1,
            this.SelectedIndex2NPC1,
            this.ResRef3NPC1,
            this.Name3NPC1,
            this.Target3Parm1NPC1,
            this.Target3Parm2NPC1,
            this.SelectedIndex3NPC1,
            this.Filler1,
            this.Filler2,
            this.Filler3,
            this.Filler4,
            this.Filler5,
            this.Filler6,
            this.Filler7,
            this.Filler8,
            this.Filler9,
            this.Filler10,
            this.Filler11,
            this.Filler12,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dataGridObjectivesNPC1.Location = new System.Drawing.Point(9, 16);
            this.dataGridObjectivesNPC1.MultiSelect = false;
            this.dataGridObjectivesNPC1.Name = "dataGridObjectivesNPC1";
            this.dataGridObjectivesNPC1.RowHeadersVisible = false;
            this.dataGridObjectivesNPC1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridObjectivesNPC1.Size = new System.Drawing.Size(435, 219);
            this.dataGridObjectivesNPC1.TabIndex = 77;
            this.dataGridObjectivesNPC1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridObjectivesNPC1_RowsAdded);
            this.dataGridObjectivesNPC1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridObjectivesNPC1_RowsRemoved);
            // 
            // buttonAddObjNPC1
            // 
            this.buttonAddObjNPC1.Location = new System.Drawing.Point(455, 16);
            this.buttonAddObjNPC1.Name = "buttonAddObjNPC1";
            this.buttonAddObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonAddObjNPC1.TabIndex = 78;
            this.buttonAddObjNPC1.Text = "Add";
            this.buttonAddObjNPC1.UseVisualStyleBackColor = true;
            this.buttonAddObjNPC1.Click += new System.EventHandler(this.buttonAddObjNPC1_Click);
            // 
            // buttonEditObjNPC1
            // 
            this.buttonEditObjNPC1.Location = new System.Drawing.Point(455, 50);
            this.buttonEditObjNPC1.Name = "buttonEditObjNPC1";
            this.buttonEditObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonEditObjNPC1.TabIndex = 79;
            this.buttonEditObjNPC1.Text = "Edit";
            this.buttonEditObjNPC1.UseVisualStyleBackColor = true;
            this.buttonEditObjNPC1.Click += new System.EventHandler(this.buttonEditObjNPC1_Click);
            // 
            // buttonDeleteObjNPC1
            // 
            this.buttonDeleteObjNPC1.Location = new System.Drawing.Point(455, 85);
            this.buttonDeleteObjNPC1.Name = "buttonDeleteObjNPC1";
            this.buttonDeleteObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonDeleteObjNPC1.TabIndex = 80;
            this.buttonDeleteObjNPC1.Text = "Delete";
            this.buttonDeleteObjNPC1.UseVisualStyleBackColor = true;
            this.buttonDeleteObjNPC1.Click += new System.EventHandler(this.buttonDeleteObjNPC1_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxOfferTextNPC1);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Location = new System.Drawing.Point(14, 33);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(512, 149);
            this.groupBox6.TabIndex = 35;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Collection Items Found";
            // 
            // textBoxOfferTextNPC1
            // 
            this.textBoxOfferTextNPC1.Location = new System.Drawing.Point(13, 40);
            this.textBoxOfferTextNPC1.Multiline = true;
            this.textBoxOfferTextNPC1.Name = "textBoxOfferTextNPC1";
            this.textBoxOfferTextNPC1.Size = new System.Drawing.Size(488, 101);
            this.textBoxOfferTextNPC1.TabIndex = 42;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 13);
            this.label19.TabIndex = 76;
            this.label19.Text = "When a Collection Item is Found";
            // 
            // panelQuestPage2
            // 
            this.panelQuestPage2.Controls.Add(this.buttonPreviousPG2);
            this.panelQuestPage2.Controls.Add(this.buttonNextPG2);
            this.panelQuestPage2.Controls.Add(this.buttonCancelPG2);
            this.panelQuestPage2.Controls.Add(this.groupBox5);
            this.panelQuestPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuestPage2.Location = new System.Drawing.Point(0, 0);
            this.panelQuestPage2.Name = "panelQuestPage2";
            this.panelQuestPage2.Size = new System.Drawing.Size(581, 514);
            this.panelQuestPage2.TabIndex = 15;
            // 
            // buttonPreviousPG2
            // 
            this.buttonPreviousPG2.Location = new System.Drawing.Point(343, 467);
            this.buttonPreviousPG2.Name = "buttonPreviousPG2";
            this.buttonPreviousPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonPreviousPG2.TabIndex = 24;
            this.buttonPreviousPG2.Text = "&Previous";
            this.buttonPreviousPG2.UseVisualStyleBackColor = true;
            this.buttonPreviousPG2.Click += new System.EventHandler(this.buttonPreviousPG2_Click);
            // 
            // textBoxFinishTextNPC2
            // 
            this.textBoxFinishTextNPC2.Location = new System.Drawing.Point(19, 93);
            this.textBoxFinishTextNPC2.Multiline = true;
            this.textBoxFinishTextNPC2.Name = "textBoxFinishTextNPC2";
            this.textBoxFinishTextNPC2.Size = new System.Drawing.Size(466, 101);
            this.textBoxFinishTextNPC2.TabIndex = 89;
            // 
            // labelCompleteQuestNPC2
            // 
            this.labelCompleteQuestNPC2.AutoSize = true;
            this.labelCompleteQuestNPC2.Location = new System.Drawing.Point(22, 77);
            this.labelCompleteQuestNPC2.Name = "labelCompleteQuestNPC2";
            this.labelCompleteQuestNPC2.Size = new System.Drawing.Size(93, 13);
            this.labelCompleteQuestNPC2.TabIndex = 81;
            this.labelCompleteQuestNPC2.Text = "Collector Accepts:";
            this.labelCompleteQuestNPC2.Visible = false;
            // 
            // buttonPreviousPG3
            // 
            this.buttonPreviousPG3.Location = new System.Drawing.Point(343, 467);
            this.buttonPreviousPG3.Name = "buttonPreviousPG3";
            this.buttonPreviousPG3.Size = new System.Drawing.Size(106, 33);
            this.buttonPreviousPG3.TabIndex = 28;
            this.buttonPreviousPG3.Text = "&Previous";
            this.buttonPreviousPG3.UseVisualStyleBackColor = true;
            this.buttonPreviousPG3.Click += new System.EventHandler(this.buttonPreviousPG3_Click);
            // 
            // buttonNextPG3
            // 
            this.buttonNextPG3.Location = new System.Drawing.Point(455, 467);
            this.buttonNextPG3.Name = "buttonNextPG3";
            this.buttonNextPG3.Size = new System.Drawing.Size(106, 33);
            this.buttonNextPG3.TabIndex = 27;
            this.buttonNextPG3.Text = "&Next";
            this.buttonNextPG3.UseVisualStyleBackColor = true;
            this.buttonNextPG3.Click += new System.EventHandler(this.buttonNextPG3_Click);
            // 
            // checkBoxQuestFinisherNPC2
            // 
            this.checkBoxQuestFinisherNPC2.AutoSize = true;
            this.checkBoxQuestFinisherNPC2.Checked = true;
            this.checkBoxQuestFinisherNPC2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxQuestFinisherNPC2.Enabled = false;
            this.checkBoxQuestFinisherNPC2.Location = new System.Drawing.Point(405, 73);
            this.checkBoxQuestFinisherNPC2.Name = "checkBoxQuestFinisherNPC2";
            this.checkBoxQuestFinisherNPC2.Size = new System.Drawing.Size(93, 17);
            this.checkBoxQuestFinisherNPC2.TabIndex = 90;
            this.checkBoxQuestFinisherNPC2.Text = "Quest Finisher";
            this.checkBoxQuestFinisherNPC2.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label102);
            this.groupBox11.Controls.Add(this.textBoxRepeatInterval);
            this.groupBox11.Controls.Add(this.checkBoxInfiniteRepeats);
            this.groupBox11.Controls.Add(this.label101);
            this.groupBox11.Controls.Add(this.textBoxRepeats);
            this.groupBox11.Controls.Add(this.label46);
            this.groupBox11.Controls.Add(this.textBoxPostQuestOnelinerNPC2);
            this.groupBox11.Controls.Add(this.label47);
            this.groupBox11.Controls.Add(this.textBoxPreQuestOnelinerNPC2);
            this.groupBox11.Controls.Add(this.checkBoxQuestFinisherNPC2);
            this.groupBox11.Controls.Add(this.textBoxFinishTextNPC2);
            this.groupBox11.Controls.Add(this.labelCompleteQuestNPC2);
            this.groupBox11.Location = new System.Drawing.Point(12, 124);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(512, 265);
            this.groupBox11.TabIndex = 35;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Collector\'s Trading Details";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(51, 243);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(169, 13);
            this.label102.TabIndex = 100;
            this.label102.Text = "Time Elapse to Repeat in Minutes:";
            // 
            // textBoxRepeatInterval
            // 
            this.textBoxRepeatInterval.Location = new System.Drawing.Point(226, 239);
            this.textBoxRepeatInterval.Mask = "00000";
            this.textBoxRepeatInterval.Name = "textBoxRepeatInterval";
            this.textBoxRepeatInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxRepeatInterval.TabIndex = 99;
            this.textBoxRepeatInterval.ValidatingType = typeof(int);
            // 
            // checkBoxInfiniteRepeats
            // 
            this.checkBoxInfiniteRepeats.AutoSize = true;
            this.checkBoxInfiniteRepeats.Location = new System.Drawing.Point(281, 211);
            this.checkBoxInfiniteRepeats.Name = "checkBoxInfiniteRepeats";
            this.checkBoxInfiniteRepeats.Size = new System.Drawing.Size(102, 17);
            this.checkBoxInfiniteRepeats.TabIndex = 97;
            this.checkBoxInfiniteRepeats.Text = "Inifinite Repeats";
            this.checkBoxInfiniteRepeats.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(16, 212);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(207, 13);
            this.label101.TabIndex = 96;
            this.label101.Text = "Number of Times Quest can be Repeated:";
            // 
            // textBoxRepeats
            // 
            this.textBoxRepeats.Location = new System.Drawing.Point(226, 209);
            this.textBoxRepeats.Mask = "000";
            this.textBoxRepeats.Name = "textBoxRepeats";
            this.textBoxRepeats.Size = new System.Drawing.Size(33, 20);
            this.textBoxRepeats.TabIndex = 95;
            this.textBoxRepeats.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(104, 13);
            this.label46.TabIndex = 94;
            this.label46.Text = "Post-Quest Oneliner:";
            // 
            // textBoxPostQuestOnelinerNPC2
            // 
            this.textBoxPostQuestOnelinerNPC2.Location = new System.Drawing.Point(121, 45);
            this.textBoxPostQuestOnelinerNPC2.Name = "textBoxPostQuestOnelinerNPC2";
            this.textBoxPostQuestOnelinerNPC2.Size = new System.Drawing.Size(380, 20);
            this.textBoxPostQuestOnelinerNPC2.TabIndex = 93;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(16, 22);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(99, 13);
            this.label47.TabIndex = 92;
            this.label47.Text = "Pre-Quest Oneliner:";
            // 
            // textBoxPreQuestOnelinerNPC2
            // 
            this.textBoxPreQuestOnelinerNPC2.Location = new System.Drawing.Point(121, 19);
            this.textBoxPreQuestOnelinerNPC2.Name = "textBoxPreQuestOnelinerNPC2";
            this.textBoxPreQuestOnelinerNPC2.Size = new System.Drawing.Size(380, 20);
            this.textBoxPreQuestOnelinerNPC2.TabIndex = 91;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.labelQuestIDNPC2);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Location = new System.Drawing.Point(17, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(545, 449);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "The Collector";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBoxNameNPC2);
            this.groupBox8.Controls.Add(this.buttonNameNPC2UseExisting);
            this.groupBox8.Controls.Add(this.textBoxNameNPC2);
            this.groupBox8.Controls.Add(this.buttonNameNPC2New);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Location = new System.Drawing.Point(14, 31);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(512, 87);
            this.groupBox8.TabIndex = 38;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "General";
            // 
            // comboBoxNameNPC2
            // 
            this.comboBoxNameNPC2.FormattingEnabled = true;
            this.comboBoxNameNPC2.Location = new System.Drawing.Point(196, 23);
            this.comboBoxNameNPC2.Name = "comboBoxNameNPC2";
            this.comboBoxNameNPC2.Size = new System.Drawing.Size(292, 21);
            this.comboBoxNameNPC2.Sorted = true;
            this.comboBoxNameNPC2.TabIndex = 42;
            // 
            // buttonNameNPC2UseExisting
            // 
            this.buttonNameNPC2UseExisting.Location = new System.Drawing.Point(6, 51);
            this.buttonNameNPC2UseExisting.Name = "buttonNameNPC2UseExisting";
            this.buttonNameNPC2UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonNameNPC2UseExisting.TabIndex = 37;
            this.buttonNameNPC2UseExisting.Text = "Use Existing";
            this.buttonNameNPC2UseExisting.UseVisualStyleBackColor = true;
            this.buttonNameNPC2UseExisting.Click += new System.EventHandler(this.buttonNPC2UseExisting_Click);
            // 
            // textBoxNameNPC2
            // 
            this.textBoxNameNPC2.Location = new System.Drawing.Point(196, 23);
            this.textBoxNameNPC2.Name = "textBoxNameNPC2";
            this.textBoxNameNPC2.Size = new System.Drawing.Size(292, 20);
            this.textBoxNameNPC2.TabIndex = 0;
            this.textBoxNameNPC2.Visible = false;
            // 
            // buttonNameNPC2New
            // 
            this.buttonNameNPC2New.Location = new System.Drawing.Point(4, 20);
            this.buttonNameNPC2New.Name = "buttonNameNPC2New";
            this.buttonNameNPC2New.Size = new System.Drawing.Size(91, 25);
            this.buttonNameNPC2New.TabIndex = 36;
            this.buttonNameNPC2New.Text = "New";
            this.buttonNameNPC2New.UseVisualStyleBackColor = true;
            this.buttonNameNPC2New.Click += new System.EventHandler(this.buttonNPC2New_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(101, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Collector\'s Name:";
            // 
            // labelQuestIDNPC2
            // 
            this.labelQuestIDNPC2.AutoSize = true;
            this.labelQuestIDNPC2.Location = new System.Drawing.Point(480, 17);
            this.labelQuestIDNPC2.Name = "labelQuestIDNPC2";
            this.labelQuestIDNPC2.Size = new System.Drawing.Size(46, 13);
            this.labelQuestIDNPC2.TabIndex = 37;
            this.labelQuestIDNPC2.Text = "QuestID";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(425, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 36;
            this.label16.Text = "Quest ID:";
            // 
            // panelQuestPage3
            // 
            this.panelQuestPage3.Controls.Add(this.groupBox7);
            this.panelQuestPage3.Controls.Add(this.buttonPreviousPG3);
            this.panelQuestPage3.Controls.Add(this.buttonNextPG3);
            this.panelQuestPage3.Controls.Add(this.buttonCancelPG3);
            this.panelQuestPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuestPage3.Location = new System.Drawing.Point(0, 0);
            this.panelQuestPage3.Name = "panelQuestPage3";
            this.panelQuestPage3.Size = new System.Drawing.Size(581, 514);
            this.panelQuestPage3.TabIndex = 16;
            // 
            // buttonCancelPG3
            // 
            this.buttonCancelPG3.Location = new System.Drawing.Point(17, 467);
            this.buttonCancelPG3.Name = "buttonCancelPG3";
            this.buttonCancelPG3.Size = new System.Drawing.Size(106, 33);
            this.buttonCancelPG3.TabIndex = 26;
            this.buttonCancelPG3.Text = "&Cancel";
            this.buttonCancelPG3.UseVisualStyleBackColor = true;
            this.buttonCancelPG3.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // radioButtonDifficulty3
            // 
            this.radioButtonDifficulty3.AutoSize = true;
            this.radioButtonDifficulty3.Location = new System.Drawing.Point(21, 71);
            this.radioButtonDifficulty3.Name = "radioButtonDifficulty3";
            this.radioButtonDifficulty3.Size = new System.Drawing.Size(90, 17);
            this.radioButtonDifficulty3.TabIndex = 6;
            this.radioButtonDifficulty3.Text = "Group Normal";
            this.radioButtonDifficulty3.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty2
            // 
            this.radioButtonDifficulty2.AutoSize = true;
            this.radioButtonDifficulty2.Location = new System.Drawing.Point(21, 48);
            this.radioButtonDifficulty2.Name = "radioButtonDifficulty2";
            this.radioButtonDifficulty2.Size = new System.Drawing.Size(84, 17);
            this.radioButtonDifficulty2.TabIndex = 5;
            this.radioButtonDifficulty2.Text = "Solo Difficult";
            this.radioButtonDifficulty2.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty1
            // 
            this.radioButtonDifficulty1.AutoSize = true;
            this.radioButtonDifficulty1.Checked = true;
            this.radioButtonDifficulty1.Location = new System.Drawing.Point(21, 25);
            this.radioButtonDifficulty1.Name = "radioButtonDifficulty1";
            this.radioButtonDifficulty1.Size = new System.Drawing.Size(82, 17);
            this.radioButtonDifficulty1.TabIndex = 4;
            this.radioButtonDifficulty1.TabStop = true;
            this.radioButtonDifficulty1.Text = "Solo Normal";
            this.radioButtonDifficulty1.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty4
            // 
            this.radioButtonDifficulty4.AutoSize = true;
            this.radioButtonDifficulty4.Location = new System.Drawing.Point(21, 94);
            this.radioButtonDifficulty4.Name = "radioButtonDifficulty4";
            this.radioButtonDifficulty4.Size = new System.Drawing.Size(92, 17);
            this.radioButtonDifficulty4.TabIndex = 7;
            this.radioButtonDifficulty4.Text = "Group Difficult";
            this.radioButtonDifficulty4.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty5
            // 
            this.radioButtonDifficulty5.AutoSize = true;
            this.radioButtonDifficulty5.Location = new System.Drawing.Point(21, 117);
            this.radioButtonDifficulty5.Name = "radioButtonDifficulty5";
            this.radioButtonDifficulty5.Size = new System.Drawing.Size(47, 17);
            this.radioButtonDifficulty5.TabIndex = 8;
            this.radioButtonDifficulty5.Text = "Raid";
            this.radioButtonDifficulty5.UseVisualStyleBackColor = true;
            // 
            // textBoxQuestName
            // 
            this.textBoxQuestName.Location = new System.Drawing.Point(133, 40);
            this.textBoxQuestName.Name = "textBoxQuestName";
            this.textBoxQuestName.Size = new System.Drawing.Size(183, 20);
            this.textBoxQuestName.TabIndex = 0;
            // 
            // labelQuestID
            // 
            this.labelQuestID.AutoSize = true;
            this.labelQuestID.Location = new System.Drawing.Point(130, 19);
            this.labelQuestID.Name = "labelQuestID";
            this.labelQuestID.Size = new System.Drawing.Size(46, 13);
            this.labelQuestID.TabIndex = 35;
            this.labelQuestID.Text = "QuestID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(75, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Quest ID:";
            // 
            // textBoxXPReward
            // 
            this.textBoxXPReward.HidePromptOnLeave = true;
            this.textBoxXPReward.Location = new System.Drawing.Point(133, 68);
            this.textBoxXPReward.Mask = "#####";
            this.textBoxXPReward.Name = "textBoxXPReward";
            this.textBoxXPReward.PromptChar = '#';
            this.textBoxXPReward.Size = new System.Drawing.Size(47, 20);
            this.textBoxXPReward.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonDifficulty5);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty4);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty3);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty2);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty1);
            this.groupBox2.Location = new System.Drawing.Point(406, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(133, 147);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Difficulty";
            // 
            // comboBoxQuestFinished
            // 
            this.comboBoxQuestFinished.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxQuestFinished.FormattingEnabled = true;
            this.comboBoxQuestFinished.Location = new System.Drawing.Point(243, 40);
            this.comboBoxQuestFinished.Name = "comboBoxQuestFinished";
            this.comboBoxQuestFinished.Size = new System.Drawing.Size(225, 112);
            this.comboBoxQuestFinished.Sorted = true;
            this.comboBoxQuestFinished.TabIndex = 86;
            // 
            // comboBoxQuestStarted
            // 
            this.comboBoxQuestStarted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxQuestStarted.FormattingEnabled = true;
            this.comboBoxQuestStarted.Location = new System.Drawing.Point(12, 40);
            this.comboBoxQuestStarted.Name = "comboBoxQuestStarted";
            this.comboBoxQuestStarted.Size = new System.Drawing.Size(225, 112);
            this.comboBoxQuestStarted.Sorted = true;
            this.comboBoxQuestStarted.TabIndex = 85;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 218);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 81;
            this.label7.Text = "Feat:";
            // 
            // comboBoxFeatRequirement
            // 
            this.comboBoxFeatRequirement.FormattingEnabled = true;
            this.comboBoxFeatRequirement.Location = new System.Drawing.Point(345, 215);
            this.comboBoxFeatRequirement.Name = "comboBoxFeatRequirement";
            this.comboBoxFeatRequirement.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFeatRequirement.Sorted = true;
            this.comboBoxFeatRequirement.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "XP Reward:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(283, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Alignment:";
            // 
            // comboBoxFactionLevelRequirement
            // 
            this.comboBoxFactionLevelRequirement.FormattingEnabled = true;
            this.comboBoxFactionLevelRequirement.Items.AddRange(new object[] {
            "Ally",
            "Friendly",
            "Tolerable",
            "Suspicious",
            "Threatening"});
            this.comboBoxFactionLevelRequirement.Location = new System.Drawing.Point(197, 241);
            this.comboBoxFactionLevelRequirement.Name = "comboBoxFactionLevelRequirement";
            this.comboBoxFactionLevelRequirement.Size = new System.Drawing.Size(103, 21);
            this.comboBoxFactionLevelRequirement.TabIndex = 15;
            this.comboBoxFactionLevelRequirement.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Item:";
            // 
            // comboBoxAlignmentRequirement
            // 
            this.comboBoxAlignmentRequirement.FormattingEnabled = true;
            this.comboBoxAlignmentRequirement.Items.AddRange(new object[] {
            "Lawful Good",
            "Lawful Neutral",
            "Lawful Evil",
            "Neutral",
            "Chaotic Good",
            "Chaotic Neutral",
            "Chaotic Evil"});
            this.comboBoxAlignmentRequirement.Location = new System.Drawing.Point(345, 188);
            this.comboBoxAlignmentRequirement.Name = "comboBoxAlignmentRequirement";
            this.comboBoxAlignmentRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxAlignmentRequirement.TabIndex = 17;
            // 
            // la_LevelRequirement
            // 
            this.la_LevelRequirement.AutoSize = true;
            this.la_LevelRequirement.Location = new System.Drawing.Point(14, 164);
            this.la_LevelRequirement.Name = "la_LevelRequirement";
            this.la_LevelRequirement.Size = new System.Drawing.Size(36, 13);
            this.la_LevelRequirement.TabIndex = 77;
            this.la_LevelRequirement.Text = "Level:";
            // 
            // textBoxLevelRequirement
            // 
            this.textBoxLevelRequirement.HidePromptOnLeave = true;
            this.textBoxLevelRequirement.Location = new System.Drawing.Point(56, 161);
            this.textBoxLevelRequirement.Mask = "##";
            this.textBoxLevelRequirement.Name = "textBoxLevelRequirement";
            this.textBoxLevelRequirement.PromptChar = '#';
            this.textBoxLevelRequirement.Size = new System.Drawing.Size(31, 20);
            this.textBoxLevelRequirement.TabIndex = 11;
            // 
            // buttonQuestNext
            // 
            this.buttonQuestNext.Location = new System.Drawing.Point(463, 467);
            this.buttonQuestNext.Name = "buttonQuestNext";
            this.buttonQuestNext.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestNext.TabIndex = 20;
            this.buttonQuestNext.Text = "&Next";
            this.buttonQuestNext.UseVisualStyleBackColor = true;
            this.buttonQuestNext.Click += new System.EventHandler(this.buttonQuestNext_Click);
            // 
            // buttonQuestCancel
            // 
            this.buttonQuestCancel.Location = new System.Drawing.Point(17, 467);
            this.buttonQuestCancel.Name = "buttonQuestCancel";
            this.buttonQuestCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestCancel.TabIndex = 19;
            this.buttonQuestCancel.Text = "&Cancel";
            this.buttonQuestCancel.UseVisualStyleBackColor = true;
            this.buttonQuestCancel.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(17, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 449);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Collection Properties";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxQuestFinished);
            this.groupBox4.Controls.Add(this.comboBoxQuestStarted);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.comboBoxFeatRequirement);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBoxFactionLevelRequirement);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBoxAlignmentRequirement);
            this.groupBox4.Controls.Add(this.la_LevelRequirement);
            this.groupBox4.Controls.Add(this.textBoxLevelRequirement);
            this.groupBox4.Controls.Add(this.comboBoxItemRequirement);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.comboBoxRaceRequirement);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.comboBoxClassRequirement);
            this.groupBox4.Controls.Add(this.la_QuestStartRequirement);
            this.groupBox4.Controls.Add(this.la_QuestFinishRequirement);
            this.groupBox4.Controls.Add(this.labelFaction);
            this.groupBox4.Controls.Add(this.comboBoxFactionRequirement);
            this.groupBox4.Location = new System.Drawing.Point(9, 172);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(530, 266);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Requirements";
            // 
            // comboBoxItemRequirement
            // 
            this.comboBoxItemRequirement.FormattingEnabled = true;
            this.comboBoxItemRequirement.Location = new System.Drawing.Point(345, 161);
            this.comboBoxItemRequirement.Name = "comboBoxItemRequirement";
            this.comboBoxItemRequirement.Size = new System.Drawing.Size(180, 21);
            this.comboBoxItemRequirement.Sorted = true;
            this.comboBoxItemRequirement.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Race:";
            // 
            // comboBoxRaceRequirement
            // 
            this.comboBoxRaceRequirement.FormattingEnabled = true;
            this.comboBoxRaceRequirement.Location = new System.Drawing.Point(55, 214);
            this.comboBoxRaceRequirement.Name = "comboBoxRaceRequirement";
            this.comboBoxRaceRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxRaceRequirement.Sorted = true;
            this.comboBoxRaceRequirement.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "Class:";
            // 
            // comboBoxClassRequirement
            // 
            this.comboBoxClassRequirement.FormattingEnabled = true;
            this.comboBoxClassRequirement.Location = new System.Drawing.Point(56, 187);
            this.comboBoxClassRequirement.Name = "comboBoxClassRequirement";
            this.comboBoxClassRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxClassRequirement.Sorted = true;
            this.comboBoxClassRequirement.TabIndex = 12;
            // 
            // la_QuestStartRequirement
            // 
            this.la_QuestStartRequirement.AutoSize = true;
            this.la_QuestStartRequirement.Location = new System.Drawing.Point(9, 24);
            this.la_QuestStartRequirement.Name = "la_QuestStartRequirement";
            this.la_QuestStartRequirement.Size = new System.Drawing.Size(44, 13);
            this.la_QuestStartRequirement.TabIndex = 76;
            this.la_QuestStartRequirement.Text = " Started";
            // 
            // la_QuestFinishRequirement
            // 
            this.la_QuestFinishRequirement.AutoSize = true;
            this.la_QuestFinishRequirement.Location = new System.Drawing.Point(240, 24);
            this.la_QuestFinishRequirement.Name = "la_QuestFinishRequirement";
            this.la_QuestFinishRequirement.Size = new System.Drawing.Size(46, 13);
            this.la_QuestFinishRequirement.TabIndex = 78;
            this.la_QuestFinishRequirement.Text = "Finished";
            // 
            // labelFaction
            // 
            this.labelFaction.AutoSize = true;
            this.labelFaction.Location = new System.Drawing.Point(8, 244);
            this.labelFaction.Name = "labelFaction";
            this.labelFaction.Size = new System.Drawing.Size(45, 13);
            this.labelFaction.TabIndex = 82;
            this.labelFaction.Text = "Faction:";
            this.labelFaction.Visible = false;
            // 
            // comboBoxFactionRequirement
            // 
            this.comboBoxFactionRequirement.FormattingEnabled = true;
            this.comboBoxFactionRequirement.Location = new System.Drawing.Point(56, 241);
            this.comboBoxFactionRequirement.Name = "comboBoxFactionRequirement";
            this.comboBoxFactionRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxFactionRequirement.Sorted = true;
            this.comboBoxFactionRequirement.TabIndex = 14;
            this.comboBoxFactionRequirement.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxQuestName);
            this.groupBox3.Controls.Add(this.labelQuestID);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxXPReward);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxLevel);
            this.groupBox3.Controls.Add(this.textBoxGoldReward);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(9, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 147);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "General";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(40, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Collection Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Recommended Level:";
            // 
            // textBoxLevel
            // 
            this.textBoxLevel.HidePromptOnLeave = true;
            this.textBoxLevel.Location = new System.Drawing.Point(133, 120);
            this.textBoxLevel.Mask = "##";
            this.textBoxLevel.Name = "textBoxLevel";
            this.textBoxLevel.PromptChar = '#';
            this.textBoxLevel.Size = new System.Drawing.Size(31, 20);
            this.textBoxLevel.TabIndex = 3;
            // 
            // textBoxGoldReward
            // 
            this.textBoxGoldReward.HidePromptOnLeave = true;
            this.textBoxGoldReward.Location = new System.Drawing.Point(133, 94);
            this.textBoxGoldReward.Mask = "####";
            this.textBoxGoldReward.Name = "textBoxGoldReward";
            this.textBoxGoldReward.PromptChar = '#';
            this.textBoxGoldReward.Size = new System.Drawing.Size(47, 20);
            this.textBoxGoldReward.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Gold Reward:";
            // 
            // panelQuest
            // 
            this.panelQuest.Controls.Add(this.buttonQuestNext);
            this.panelQuest.Controls.Add(this.buttonQuestCancel);
            this.panelQuest.Controls.Add(this.groupBox1);
            this.panelQuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuest.Location = new System.Drawing.Point(0, 0);
            this.panelQuest.Name = "panelQuest";
            this.panelQuest.Size = new System.Drawing.Size(581, 514);
            this.panelQuest.TabIndex = 14;
            // 
            // buttonQuestRewardsFinish
            // 
            this.buttonQuestRewardsFinish.Location = new System.Drawing.Point(460, 467);
            this.buttonQuestRewardsFinish.Name = "buttonQuestRewardsFinish";
            this.buttonQuestRewardsFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsFinish.TabIndex = 39;
            this.buttonQuestRewardsFinish.Text = "&Finish";
            this.buttonQuestRewardsFinish.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsFinish.Click += new System.EventHandler(this.buttonQuestRewardsFinish_Click);
            // 
            // buttonQuestRewardsPrevious
            // 
            this.buttonQuestRewardsPrevious.Location = new System.Drawing.Point(348, 467);
            this.buttonQuestRewardsPrevious.Name = "buttonQuestRewardsPrevious";
            this.buttonQuestRewardsPrevious.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsPrevious.TabIndex = 40;
            this.buttonQuestRewardsPrevious.Text = "&Previous";
            this.buttonQuestRewardsPrevious.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsPrevious.Click += new System.EventHandler(this.buttonQuestRewardsPrevious_Click);
            // 
            // panelQuestPage7
            // 
            this.panelQuestPage7.Controls.Add(this.groupBox34);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsPrevious);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsFinish);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsCancel);
            this.panelQuestPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuestPage7.Location = new System.Drawing.Point(0, 0);
            this.panelQuestPage7.Name = "panelQuestPage7";
            this.panelQuestPage7.Size = new System.Drawing.Size(581, 514);
            this.panelQuestPage7.TabIndex = 20;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.groupBox36);
            this.groupBox34.Controls.Add(this.groupBox35);
            this.groupBox34.Controls.Add(this.groupBox39);
            this.groupBox34.Location = new System.Drawing.Point(12, 12);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(544, 387);
            this.groupBox34.TabIndex = 41;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Quest Rewards";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.textBoxQuestRewardQty3);
            this.groupBox36.Controls.Add(this.label96);
            this.groupBox36.Controls.Add(this.comboBoxQuestRewardItem3);
            this.groupBox36.Controls.Add(this.buttonQuestRewardItem3UseExisting);
            this.groupBox36.Controls.Add(this.buttonQuestRewardItem3New);
            this.groupBox36.Controls.Add(this.label98);
            this.groupBox36.Controls.Add(this.textBoxQuestRewardItem3);
            this.groupBox36.Location = new System.Drawing.Point(17, 267);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(514, 114);
            this.groupBox36.TabIndex = 43;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Item Reward 3";
            // 
            // textBoxQuestRewardQty3
            // 
            this.textBoxQuestRewardQty3.Location = new System.Drawing.Point(427, 48);
            this.textBoxQuestRewardQty3.Mask = "00";
            this.textBoxQuestRewardQty3.Name = "textBoxQuestRewardQty3";
            this.textBoxQuestRewardQty3.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty3.TabIndex = 47;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(391, 49);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(26, 13);
            this.label96.TabIndex = 46;
            this.label96.Text = "Qty:";
            // 
            // comboBoxQuestRewardItem3
            // 
            this.comboBoxQuestRewardItem3.FormattingEnabled = true;
            this.comboBoxQuestRewardItem3.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem3.Name = "comboBoxQuestRewardItem3";
            this.comboBoxQuestRewardItem3.Size = new System.Drawing.Size(196, 21);
            this.comboBoxQuestRewardItem3.Sorted = true;
            this.comboBoxQuestRewardItem3.TabIndex = 42;
            // 
            // buttonQuestRewardItem3UseExisting
            // 
            this.buttonQuestRewardItem3UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem3UseExisting.Name = "buttonQuestRewardItem3UseExisting";
            this.buttonQuestRewardItem3UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem3UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem3UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem3UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem3UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem3UseExisting_Click);
            // 
            // buttonQuestRewardItem3New
            // 
            this.buttonQuestRewardItem3New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem3New.Name = "buttonQuestRewardItem3New";
            this.buttonQuestRewardItem3New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem3New.TabIndex = 36;
            this.buttonQuestRewardItem3New.Text = "New";
            this.buttonQuestRewardItem3New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem3New.Click += new System.EventHandler(this.buttonQuestRewardItem3New_Click);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(104, 49);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(79, 13);
            this.label98.TabIndex = 1;
            this.label98.Text = "Item Reward 3:";
            // 
            // textBoxQuestRewardItem3
            // 
            this.textBoxQuestRewardItem3.Location = new System.Drawing.Point(189, 46);
            this.textBoxQuestRewardItem3.Name = "textBoxQuestRewardItem3";
            this.textBoxQuestRewardItem3.Size = new System.Drawing.Size(196, 20);
            this.textBoxQuestRewardItem3.TabIndex = 0;
            this.textBoxQuestRewardItem3.Visible = false;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.textBoxQuestRewardQty2);
            this.groupBox35.Controls.Add(this.label92);
            this.groupBox35.Controls.Add(this.comboBoxQuestRewardItem2);
            this.groupBox35.Controls.Add(this.buttonQuestRewardItem2UseExisting);
            this.groupBox35.Controls.Add(this.buttonQuestRewardItem2New);
            this.groupBox35.Controls.Add(this.label95);
            this.groupBox35.Controls.Add(this.textBoxQuestRewardItem2);
            this.groupBox35.Location = new System.Drawing.Point(17, 142);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(514, 114);
            this.groupBox35.TabIndex = 43;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Item Reward 2";
            // 
            // textBoxQuestRewardQty2
            // 
            this.textBoxQuestRewardQty2.Location = new System.Drawing.Point(427, 46);
            this.textBoxQuestRewardQty2.Mask = "00";
            this.textBoxQuestRewardQty2.Name = "textBoxQuestRewardQty2";
            this.textBoxQuestRewardQty2.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty2.TabIndex = 47;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(391, 49);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(26, 13);
            this.label92.TabIndex = 46;
            this.label92.Text = "Qty:";
            // 
            // comboBoxQuestRewardItem2
            // 
            this.comboBoxQuestRewardItem2.FormattingEnabled = true;
            this.comboBoxQuestRewardItem2.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem2.Name = "comboBoxQuestRewardItem2";
            this.comboBoxQuestRewardItem2.Size = new System.Drawing.Size(196, 21);
            this.comboBoxQuestRewardItem2.Sorted = true;
            this.comboBoxQuestRewardItem2.TabIndex = 42;
            // 
            // buttonQuestRewardItem2UseExisting
            // 
            this.buttonQuestRewardItem2UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem2UseExisting.Name = "buttonQuestRewardItem2UseExisting";
            this.buttonQuestRewardItem2UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem2UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem2UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem2UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem2UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem2UseExisting_Click);
            // 
            // buttonQuestRewardItem2New
            // 
            this.buttonQuestRewardItem2New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem2New.Name = "buttonQuestRewardItem2New";
            this.buttonQuestRewardItem2New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem2New.TabIndex = 36;
            this.buttonQuestRewardItem2New.Text = "New";
            this.buttonQuestRewardItem2New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem2New.Click += new System.EventHandler(this.buttonQuestRewardItem2New_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(104, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(79, 13);
            this.label95.TabIndex = 1;
            this.label95.Text = "Item Reward 2:";
            // 
            // textBoxQuestRewardItem2
            // 
            this.textBoxQuestRewardItem2.Location = new System.Drawing.Point(192, 46);
            this.textBoxQuestRewardItem2.Name = "textBoxQuestRewardItem2";
            this.textBoxQuestRewardItem2.Size = new System.Drawing.Size(193, 20);
            this.textBoxQuestRewardItem2.TabIndex = 0;
            this.textBoxQuestRewardItem2.Visible = false;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.label87);
            this.groupBox39.Controls.Add(this.textBoxQuestRewardQty1);
            this.groupBox39.Controls.Add(this.comboBoxQuestRewardItem1);
            this.groupBox39.Controls.Add(this.buttonQuestRewardItem1UseExisting);
            this.groupBox39.Controls.Add(this.buttonQuestRewardItem1New);
            this.groupBox39.Controls.Add(this.labelItemRewardsQuestID);
            this.groupBox39.Controls.Add(this.label111);
            this.groupBox39.Controls.Add(this.label112);
            this.groupBox39.Controls.Add(this.textBoxQuestRewardItem1);
            this.groupBox39.Location = new System.Drawing.Point(17, 19);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(514, 114);
            this.groupBox39.TabIndex = 3;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Item Reward 1";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(391, 49);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(26, 13);
            this.label87.TabIndex = 44;
            this.label87.Text = "Qty:";
            // 
            // textBoxQuestRewardQty1
            // 
            this.textBoxQuestRewardQty1.Location = new System.Drawing.Point(427, 46);
            this.textBoxQuestRewardQty1.Mask = "00";
            this.textBoxQuestRewardQty1.Name = "textBoxQuestRewardQty1";
            this.textBoxQuestRewardQty1.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty1.TabIndex = 43;
            // 
            // comboBoxQuestRewardItem1
            // 
            this.comboBoxQuestRewardItem1.FormattingEnabled = true;
            this.comboBoxQuestRewardItem1.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem1.Name = "comboBoxQuestRewardItem1";
            this.comboBoxQuestRewardItem1.Size = new System.Drawing.Size(195, 21);
            this.comboBoxQuestRewardItem1.Sorted = true;
            this.comboBoxQuestRewardItem1.TabIndex = 42;
            // 
            // buttonQuestRewardItem1UseExisting
            // 
            this.buttonQuestRewardItem1UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem1UseExisting.Name = "buttonQuestRewardItem1UseExisting";
            this.buttonQuestRewardItem1UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem1UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem1UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem1UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem1UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem1UseExisting_Click);
            // 
            // buttonQuestRewardItem1New
            // 
            this.buttonQuestRewardItem1New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem1New.Name = "buttonQuestRewardItem1New";
            this.buttonQuestRewardItem1New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem1New.TabIndex = 36;
            this.buttonQuestRewardItem1New.Text = "New";
            this.buttonQuestRewardItem1New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem1New.Click += new System.EventHandler(this.buttonQuestRewardItem1New_Click);
            // 
            // labelItemRewardsQuestID
            // 
            this.labelItemRewardsQuestID.AutoSize = true;
            this.labelItemRewardsQuestID.Location = new System.Drawing.Point(397, 16);
            this.labelItemRewardsQuestID.Name = "labelItemRewardsQuestID";
            this.labelItemRewardsQuestID.Size = new System.Drawing.Size(46, 13);
            this.labelItemRewardsQuestID.TabIndex = 35;
            this.labelItemRewardsQuestID.Text = "QuestID";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(339, 16);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(52, 13);
            this.label111.TabIndex = 34;
            this.label111.Text = "Quest ID:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(104, 49);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(79, 13);
            this.label112.TabIndex = 1;
            this.label112.Text = "Item Reward 1:";
            // 
            // textBoxQuestRewardItem1
            // 
            this.textBoxQuestRewardItem1.Location = new System.Drawing.Point(189, 46);
            this.textBoxQuestRewardItem1.Name = "textBoxQuestRewardItem1";
            this.textBoxQuestRewardItem1.Size = new System.Drawing.Size(195, 20);
            this.textBoxQuestRewardItem1.TabIndex = 0;
            this.textBoxQuestRewardItem1.Visible = false;
            // 
            // buttonQuestRewardsCancel
            // 
            this.buttonQuestRewardsCancel.Location = new System.Drawing.Point(17, 467);
            this.buttonQuestRewardsCancel.Name = "buttonQuestRewardsCancel";
            this.buttonQuestRewardsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsCancel.TabIndex = 38;
            this.buttonQuestRewardsCancel.Text = "&Cancel";
            this.buttonQuestRewardsCancel.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsCancel.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // ObjectiveNPC1
            // 
            this.ObjectiveNPC1.HeaderText = "Objective";
            this.ObjectiveNPC1.Name = "ObjectiveNPC1";
            // 
            // ObjectiveNameNPC1
            // 
            this.ObjectiveNameNPC1.HeaderText = "Objective Description";
            this.ObjectiveNameNPC1.Name = "ObjectiveNameNPC1";
            // 
            // ObjectiveTypeNPC1
            // 
            this.ObjectiveTypeNPC1.HeaderText = "Type";
            this.ObjectiveTypeNPC1.Name = "ObjectiveTypeNPC1";
            this.ObjectiveTypeNPC1.Visible = false;
            // 
            // ObjetiveValueNPC1
            // 
            this.ObjetiveValueNPC1.HeaderText = "Value";
            this.ObjetiveValueNPC1.Name = "ObjetiveValueNPC1";
            this.ObjetiveValueNPC1.Visible = false;
            // 
            // ResRef1NPC1
            // 
            this.ResRef1NPC1.HeaderText = "ResRef1NPC1";
            this.ResRef1NPC1.Name = "ResRef1NPC1";
            this.ResRef1NPC1.Visible = false;
            // 
            // Name1NPC1
            // 
            this.Name1NPC1.HeaderText = "Name1NPC1";
            this.Name1NPC1.Name = "Name1NPC1";
            this.Name1NPC1.Visible = false;
            // 
            // Target1Parm1NPC1
            // 
            this.Target1Parm1NPC1.HeaderText = "Target1Parm1NPC1";
            this.Target1Parm1NPC1.Name = "Target1Parm1NPC1";
            this.Target1Parm1NPC1.Visible = false;
            // 
            // Target1Parm2NPC1
            // 
            this.Target1Parm2NPC1.HeaderText = "Target1Parm2NPC1";
            this.Target1Parm2NPC1.Name = "Target1Parm2NPC1";
            this.Target1Parm2NPC1.Visible = false;
            // 
            // SelectedIndex1NPC1
            // 
            this.SelectedIndex1NPC1.HeaderText = "SelectedIndex1NPC1";
            this.SelectedIndex1NPC1.Name = "SelectedIndex1NPC1";
            this.SelectedIndex1NPC1.Visible = false;
            // 
            // ResRef2NPC1
            // 
            this.ResRef2NPC1.HeaderText = "ResRef2NPC1";
            this.ResRef2NPC1.Name = "ResRef2NPC1";
            this.ResRef2NPC1.Visible = false;
            // 
            // Name2NPC1
            // 
            this.Name2NPC1.HeaderText = "Name2NPC1";
            this.Name2NPC1.Name = "Name2NPC1";
            this.Name2NPC1.Visible = false;
            // 
            // Target2Parm1NPC1
            // 
            this.Target2Parm1NPC1.HeaderText = "Target2Parm1NPC1";
            this.Target2Parm1NPC1.Name = "Target2Parm1NPC1";
            this.Target2Parm1NPC1.Visible = false;
            // 
            // Target2Parm2NPC1
            // 
            this.Target2Parm2NPC1.HeaderText = "Target2Parm2NPC1";
            this.Target2Parm2NPC1.Name = "Target2Parm2NPC1";
            this.Target2Parm2NPC1.Visible = false;
            // 
            // SelectedIndex2NPC1
            // 
            this.SelectedIndex2NPC1.HeaderText = "SelectedIndex2NPC1";
            this.SelectedIndex2NPC1.Name = "SelectedIndex2NPC1";
            this.SelectedIndex2NPC1.Visible = false;
            // 
            // ResRef3NPC1
            // 
            this.ResRef3NPC1.HeaderText = "ResRef3NPC1";
            this.ResRef3NPC1.Name = "ResRef3NPC1";
            this.ResRef3NPC1.Visible = false;
            // 
            // Name3NPC1
            // 
            this.Name3NPC1.HeaderText = "Name3NPC1";
            this.Name3NPC1.Name = "Name3NPC1";
            this.Name3NPC1.Visible = false;
            // 
            // Target3Parm1NPC1
            // 
            this.Target3Parm1NPC1.HeaderText = "Target3Parm1NPC1";
            this.Target3Parm1NPC1.Name = "Target3Parm1NPC1";
            this.Target3Parm1NPC1.Visible = false;
            // 
            // Target3Parm2NPC1
            // 
            this.Target3Parm2NPC1.HeaderText = "Target3Parm2NPC1";
            this.Target3Parm2NPC1.Name = "Target3Parm2NPC1";
            this.Target3Parm2NPC1.Visible = false;
            // 
            // SelectedIndex3NPC1
            // 
            this.SelectedIndex3NPC1.HeaderText = "SelectedIndex3NPC1";
            this.SelectedIndex3NPC1.Name = "SelectedIndex3NPC1";
            this.SelectedIndex3NPC1.Visible = false;
            // 
            // Filler1
            // 
            this.Filler1.HeaderText = "Column1";
            this.Filler1.Name = "Filler1";
            this.Filler1.Visible = false;
            // 
            // Filler2
            // 
            this.Filler2.HeaderText = "Column1";
            this.Filler2.Name = "Filler2";
            this.Filler2.Visible = false;
            // 
            // Filler3
            // 
            this.Filler3.HeaderText = "Column1";
            this.Filler3.Name = "Filler3";
            this.Filler3.Visible = false;
            // 
            // Filler4
            // 
            this.Filler4.HeaderText = "Column1";
            this.Filler4.Name = "Filler4";
            this.Filler4.Visible = false;
            // 
            // Filler5
            // 
            this.Filler5.HeaderText = "Column1";
            this.Filler5.Name = "Filler5";
            this.Filler5.Visible = false;
            // 
            // Filler6
            // 
            this.Filler6.HeaderText = "Column1";
            this.Filler6.Name = "Filler6";
            this.Filler6.Visible = false;
            // 
            // Filler7
            // 
            this.Filler7.HeaderText = "Column1";
            this.Filler7.Name = "Filler7";
            this.Filler7.Visible = false;
            // 
            // Filler8
            // 
            this.Filler8.HeaderText = "Column1";
            this.Filler8.Name = "Filler8";
            this.Filler8.Visible = false;
            // 
            // Filler9
            // 
            this.Filler9.HeaderText = "Column1";
            this.Filler9.Name = "Filler9";
            this.Filler9.Visible = false;
            // 
            // Filler10
            // 
            this.Filler10.HeaderText = "Column1";
            this.Filler10.Name = "Filler10";
            this.Filler10.Visible = false;
            // 
            // Filler11
            // 
            this.Filler11.HeaderText = "Column1";
            this.Filler11.Name = "Filler11";
            this.Filler11.Visible = false;
            // 
            // Filler12
            // 
            this.Filler12.HeaderText = "Column1";
            this.Filler12.Name = "Filler12";
            this.Filler12.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Collection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 514);
            this.Controls.Add(this.panelQuestPage2);
            this.Controls.Add(this.panelQuestPage3);
            this.Controls.Add(this.panelQuest);
            this.Controls.Add(this.panelQuestPage7);
            this.Name = "Collection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Collection";
            this.Load += new System.EventHandler(this.Collection_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectivesNPC1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelQuestPage2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelQuestPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelQuest.ResumeLayout(false);
            this.panelQuestPage7.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
