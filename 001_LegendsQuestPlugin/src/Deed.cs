/*
 * Implements a two-page WinForms editor for a deed, a quest record whose completion depends on
 * defeating the creatures listed for it. Deed_Load fills the pickers from the MySQL quest tables,
 * the toolset's global item and creature blueprints and 2DA tables. When a nonzero quest number
 * was passed in, it reloads the deed's database rows and reads the requirement and repeat
 * variables back from one listed creature blueprint. The Next and Previous buttons swap between
 * the properties panel and the creature-list panel, which share one form state. Finish validates
 * the input and writes the main quest, header, reward and deed creature rows. It then rewrites
 * quest variables and the OnDeath script on each listed creature blueprint, with
 * UpdateRequirements supplying the per-slot requirement variables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NWN2Toolset.NWN2.Data.Blueprints;
using leg_common;





namespace Legends_Quest_Plugin
{
    public partial class Deed : Form
    {
        /// <summary>
        /// Supplies ConString for every connection this form opens; writes go through the static
        /// SQLExecDirect instead.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// QuestDBPrefix from this object is put in front of every table name, so a prefix P gives
        /// tables such as P_mainquests and P_deedcreatures.
        /// </summary>
        QuestConfig myQuestConfig = new QuestConfig();
        /// <summary>
        /// CurrentQuestID on this object is set once Deed_Load has settled which quest number the
        /// form works on.
        /// </summary>
        QuestID myQuestID = new QuestID();

        /// <summary>
        /// The parameterless form leaves iMyQuest at 0, which Deed_Load treats as creating a new
        /// deed.
        /// </summary>
        public Deed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A nonzero iQuest makes Deed_Load open the deed in edit mode for that quest number.
        /// </summary>
        public Deed(int iQuest)
        {
            InitializeComponent();

            iMyQuest = iQuest;
        }

        /// <summary>
        /// These hold the 2DA values returned when the class, race and feat combo boxes are filled;
        /// UpdateRequirements uses them to map a chosen label back to its row number.
        /// </summary>
        List<string> sClassList = new List<string>();
        List<string> sRaceList = new List<string>();
        List<string> sFeatList = new List<string>();
        /// <summary>
        /// sQuestList and sQuestIDList are parallel: index i holds the title and the QuestID from
        /// the same database row, so a selected title can be turned back into its ID.
        /// </summary>
        List<string> sQuestList = new List<string>();
        List<string> sQuestIDList = new List<string>();
        /// <summary>
        /// Parallel item name and ResRef lists filled from the global item blueprints; the same
        /// index pairs a display name with its ResRef.
        /// </summary>
        List<string> sQuestItemRequirementList = new List<string>();
        List<string> sQuestItemRequirementResRefList = new List<string>();

        // Quest Stuff
        string sQuestID = "";
        /// <summary>
        /// True when an existing quest is being edited; Finish then issues UPDATEs instead of
        /// INSERTs and skips the duplicate-title check.
        /// </summary>
        bool bEdit = false;
        int iMyQuest;

        // Deed Stuff
        List<string> sListCreatureName = new List<string>();
        /// <summary>
        /// Parallel to sListCreatureName; buttonAdd_Click passes both lists to get the ResRef that
        /// goes into the grid's hidden column.
        /// </summary>
        List<string> sListCreatureResRef = new List<string>();

        /// <summary>
        /// Runs once when the form loads. It shows the properties page first and fills every
        /// picker, then either allocates a new quest number or loads the existing deed. Each return
        /// path calls LoadingForm.CloseForm.
        /// </summary>
        private void Deed_Load(object sender, EventArgs e)
        {
            panelDeed.Show();
            panelDeedList.Hide();

            // Populate Quest Combobox
            try
            {
                // Grouping by QuestID gives one entry per quest even when a quest has several NPC
                // rows, and ordering by Title keeps the list alphabetical.
                string query = "SELECT QuestID, Title FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {
                    string sVal = myReader.GetString(0);
                    string sTitle = myReader.GetValue(1).ToString();

                    // Quests with an empty title are left out of both pickers and both parallel
                    // lists, so every title the user can pick has a matching ID.
                    if (sTitle != "")
                    {                       
                       sQuestList.Add(sTitle);
                       sQuestIDList.Add(sVal);

                       comboBoxQuestStarted.Items.Add(sTitle);
                       comboBoxQuestFinished.Items.Add(sTitle);
                    }
                }

                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException er)
            {
                // A database error is reported and loading carries on, so the form can still open
                // with empty quest pickers.
                MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Column 1 is the ResRef column, which the designer hides; its width and centering
            // only show if it is made visible.
            dataGridViewObjects.Columns[1].Width = 70;
            dataGridViewObjects.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewObjects.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;                

            // Each call fills a combo box from one 2DA column and returns the values kept for the
            // reverse lookup in UpdateRequirements; the feat picker uses the Constant column
            // rather than LABEL.
            sClassList = ComboBoxes.Populate2DAComboBox(comboBoxClassRequirement, "classes", "LABEL");           
            sRaceList = ComboBoxes.Populate2DAComboBox(comboBoxRaceRequirement, "racialtypes", "LABEL");
            sFeatList = ComboBoxes.Populate2DAComboBox(comboBoxFeatRequirement, "feat", "Constant");
            
            // Every item blueprint goes into the item picker and into both parallel item lists at
            // the same index.
            foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint i in NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Item))
            {
                string sName = Utility.StripQuotes(i.LocalizedName.ToString());
                string sResRef = i.ResourceName.ToString();

                comboBoxItemRequirement.Items.Add(sName);
                sQuestItemRequirementList.Add(sName);
                sQuestItemRequirementResRefList.Add(sResRef);
            }
            
            // Each creature gets a display name of its first name, plus a space and its last name
            // when that is non-empty. For example, Goblin and Chief give Goblin Chief, while
            // Goblin with an empty last name gives just Goblin.
            foreach (NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint i in NWN2Toolset.NWN2.Data.Blueprints.NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2Toolset.NWN2.Data.Templates.NWN2ObjectType.Creature, false, true, true))
            {
                string sFirst = Utility.StripQuotes(i.FirstName.ToString());
                string sLast = Utility.StripQuotes(i.LastName.ToString());
                string sName = sFirst;

                if (sLast != "")
                {
                    sName += " " + sLast;
                }

                string sResRef = i.ResourceName.ToString();

                comboBoxObjects.Items.Add(sName);
                sListCreatureName.Add(sName);
                sListCreatureResRef.Add(sResRef);
            }

            // New deed: the next quest number is one more than the highest numeric QuestID in the
            // main quests table.
            if (iMyQuest == 0)
            {
                // QuestID is cast to DECIMAL(5) so MAX compares numbers. For example, IDs 999 and
                // 1000 give 1000, whereas comparing them as text would give 999.
                string query = "SELECT MAX(CAST(`QuestID` AS DECIMAL(5))) FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests`";

                try
                {
                    MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                    myConnection.Open();
                    MySqlDataReader myReader = myCommand.ExecuteReader();

                    myReader.Read();

                    object obj = myReader.GetValue(0);

                    // MAX over an empty table yields NULL, which arrives as DBNull.Value; the
                    // configured QuestIDStart is then used, falling back to 1000 when that is
                    // empty.
                    if (obj != null && obj != DBNull.Value)
                    {
                        // For example, a current maximum of 1004 gives a new QuestID of 1005.
                        sQuestID = Convert.ToString(int.Parse(obj.ToString()) + 1);
                    }
                    else
                    {
                        sQuestID = myQuestConfig.QuestIDStart;

                        if (sQuestID == "")
                        {
                            sQuestID = "1000";
                        }
                    }

                    // Recorded on the shared QuestID object in both the new and the edit path.
                    myQuestID.CurrentQuestID = sQuestID;

                    myReader.Close();
                    myConnection.Close();
                }
                catch (MySqlException er)
                {
                    MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Edit mode: the number given to the constructor is used directly as the QuestID,
                // and bEdit switches Finish to updates.
                sQuestID = iMyQuest.ToString();

                myQuestID.CurrentQuestID = sQuestID;

                bEdit = true;

                // Load General Quest Settings
                string query = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` AS t1 LEFT JOIN `" + myQuestConfig.QuestDBPrefix + "_questrewards` AS t2 ON t1.`QuestID` = t2.`QuestID` AND t2.`Action` = 'GIVEXP', `" + myQuestConfig.QuestDBPrefix + "_questheader` AS t3 WHERE t1.`QuestID` = t3.`QuestID` AND t1.`QuestID` = '" + sQuestID + "' AND t1.`QuestNPC` = '1'; ";

                // The query joins this quest's NPC 1 main row with its GIVEXP reward row, if there
                // is one, and with its header row. A quest without a header row returns nothing
                // and leaves these fields blank.
                try
                {
                    MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                    myConnection.Open();
                    MySqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        // Fields are read by position in the SELECT * result, so the indices
                        // depend on the column order of all three joined tables; adding or
                        // reordering columns in any of them shifts these reads.
                        textBoxObjective.Text = myReader.GetString(3);
                        textBoxQuestName.Text = myReader.GetString(26);
                        // GetValue is used for the XP column because the LEFT JOIN can leave it
                        // NULL, and DBNull prints as an empty string.
                        textBoxXPReward.Text = myReader.GetValue(32).ToString();
                        textBoxLevel.Text = myReader.GetString(38);
                        
                        // GroupType values 0 to 4 map in order to the five difficulty buttons; any
                        // other value leaves the designer default, Solo Normal, checked.
                        string sDifficulty = myReader.GetString(39);

                        switch (sDifficulty)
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

                        string sQuestStarter = myReader.GetString(2);

                        // Offer and finish text fill the two start and end boxes; ContinueText is
                        // not read back because Finish always saves it as a copy of the offer
                        // text.
                        textBoxOfferTextNPC1.Text = myReader.GetString(23);
                        textBoxFinishTextNPC1.Text = myReader.GetString(25);

                    }
                    myReader.Close();
                    myConnection.Close();
                }
                catch (MySqlException er)
                {
                    MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Load Deed Creatures
                string cResRef = "";
                string cName;
                string cQty = "";
                // Rows are ordered by Name, so after the loop cResRef and cQty hold the last row
                // in that order. That creature's blueprint is the one read below for requirements
                // and repeat settings.
                query = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` WHERE `QuestID` = '" + sQuestID + "' ORDER BY `Name`; ";

                try
                {
                    MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand myCommand = new MySqlCommand(query, myConnection);
                    myConnection.Open();
                    MySqlDataReader myReader = myCommand.ExecuteReader();

                    while (myReader.Read())
                    {
                        cResRef = myReader.GetString(1);
                        cName = myReader.GetString(2);
                        // Every deed creature row stores the quantity, but only the value from the
                        // last row read ends up in the quantity box.
                        cQty = myReader.GetString(3);

                        // Each row goes into the grid as name and ResRef, matching the Name column
                        // and the hidden ResRef column.
                        dataGridViewObjects.Rows.Add(cName, cResRef);

                    }
                }
                catch (MySqlException er)
                {
                    MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // With no deed creature rows there is no blueprint to read variables from, so
                // loading stops here after showing the QuestID.
                if (cResRef == "")
                {
                    labelQuestID.Text = sQuestID;
                    LoadingForm.CloseForm();
                    return;
                }

                // A null result means the ResRef is not among the blueprints the search can see
                // with these flags.
                NWN2CreatureBlueprint myBlueprint = BlueprintSearch.FindCreatureBlueprintByResRef(cResRef, true, true, true);

                // The form closes instead of opening half-filled when the blueprint cannot be
                // found.
                if (myBlueprint == null)
                {
                    LoadingForm.CloseForm();

                    MessageBox.Show("The Blueprint Resources for this quest are missing.\n\nResRef: " + cResRef + "\n\nAre you sure you have the correct module loaded?", "Missing Blueprints", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Hide();
                    this.Close();

                    return;
                }

                // Load Deed Variables
                string sMyVal = "";

                sMyVal = BlueprintVars.GetBluePrintVariable(myBlueprint,"LEG_QUEST_TotalQuests", "Integer", "NPC");

                // An empty TotalQuests means the creature carries none of these quest variables,
                // so no slot can be located.
                if (sMyVal == "")
                {
                    LoadingForm.CloseForm();

                    MessageBox.Show("The blueprint " + cResRef + " is missing it's Legends Variables.  Fix this blueprint first, then re-edit your quest.", "Broken Blueprint", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Hide();
                    this.Close();

                    return;
                }

                textBoxQuantity.Text = cQty;

                // TotalQuests is the number of quest slots on the creature; slots are numbered
                // from 1.
                int iMax = Convert.ToInt32(sMyVal);

                string sRepeats = "";
                string sMins = "";

                // Determine the Current QuestID Position in the Creature
                int iMyPos = 1;
                // Scans slots 1 to iMax for the one whose QuestID matches. If none matches, the
                // loop leaves iMyPos at iMax + 1; for example, with 3 slots and no match, the
                // reads below use slot 4.
                for (; iMyPos <= iMax; iMyPos++)
                {
                    if (BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_QuestID_" + Convert.ToString(iMyPos), "String", "NPC") == sQuestID)
                    {
                        break;
                    }
                }

                // Load Deed Questlines
                string sQuestStarted1 = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_QuestStarted_" + Convert.ToString(iMyPos), "String", "NPC");
                // Stored values are QuestIDs; Quests.GetQuestName turns them back into titles for
                // the combo boxes.
                if (sQuestStarted1 != "")
                {
                    comboBoxQuestStarted.Text = Quests.GetQuestName(sQuestStarted1);
                }

                // The finished-quest prerequisite is kept under the Requirement name, the same
                // name UpdateRequirements writes.
                string sQuestFinished = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_Requirement_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sQuestFinished != "")
                {
                    comboBoxQuestFinished.Text = Quests.GetQuestName(sQuestFinished);
                }

                sRepeats = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_Repeats_" + Convert.ToString(iMyPos), "Integer", "NPC");
                sMins = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_RepeatMins_" + Convert.ToString(iMyPos), "Integer", "NPC");

                // -1 is the infinite-repeat marker that Finish writes; in that case the repeat
                // count box is disabled.
                if (sRepeats == "-1")
                {
                    checkBoxInfiniteRepeats.Checked = true;
                    textBoxRepeats.Enabled = false;
                }
                else
                {
                    // Empty and 0 both mean no stored count, so the box keeps its designer default
                    // of 0.
                    if (sRepeats != "" && sRepeats != "0")
                    {
                        textBoxRepeats.Text = sRepeats;
                    }
                }

                // Likewise for the interval: 0 or empty leaves the interval box blank.
                if (sMins != "" && sMins != "0")
                {
                    textBoxRepeatInterval.Text = sMins;
                }        

                // Load Deed Requirements
                string sLevelReq = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_LevelReq_" + Convert.ToString(iMyPos), "Integer", "NPC");
                if (sLevelReq != "")
                {
                    textBoxLevelRequirement.Text = sLevelReq;
                }

                string sAlignment = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_AlignReq_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sAlignment != "")
                {
                    comboBoxAlignmentRequirement.Text = sAlignment;
                }
                                
                // The item requirement is stored as a ResRef. The display name comes from the
                // matching item blueprint, and a ResRef that cannot be found leaves the item box
                // blank.
                string sItemRequirementResRef = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_ItemReq_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sItemRequirementResRef != "")
                {
                    NWN2Toolset.NWN2.Data.Blueprints.NWN2ItemBlueprint myItem = BlueprintSearch.FindItemBlueprintByResRef(sItemRequirementResRef, true, true, true);

                    String sName = myItem != null ? myItem.LocalizedName.ToString() : "";

                    comboBoxItemRequirement.Text = sName;
                }

                // Class, race and feat are stored as 2DA row numbers. Get2DARow converts the row
                // back into the value from the column the picker was filled from; for example, a
                // stored 4 shows row 4's LABEL from classes.
                string sClassReqRow = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_ClassReq_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sClassReqRow != "")
                {
                    string sClass = ComboBoxes.Get2DARow("classes", "LABEL", Convert.ToInt32(sClassReqRow));

                    if (sClass != "")
                    {
                        comboBoxClassRequirement.Text = sClass;
                    }
                }

                string sRaceReqRow = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_RaceReq_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sRaceReqRow != "")
                {
                    string sRace = ComboBoxes.Get2DARow("racialtypes", "LABEL", Convert.ToInt32(sRaceReqRow));

                    if (sRace != "")
                    {
                        comboBoxRaceRequirement.Text = sRace;
                    }
                }

                string sFeatReqRow = BlueprintVars.GetBluePrintVariable(myBlueprint, "LEG_QUEST_FeatReq_" + Convert.ToString(iMyPos), "String", "NPC");
                if (sFeatReqRow != "")
                {
                    string sFeat = ComboBoxes.Get2DARow("feat", "Constant", Convert.ToInt32(sFeatReqRow));

                    if (sFeat != "")
                    {
                        comboBoxFeatRequirement.Text = sFeat;
                    }
                }
            }

            // Reached after the creature variables load in edit mode, or straight away in new-deed
            // mode.
            labelQuestID.Text = sQuestID;

            LoadingForm.CloseForm();
        }

        /// <summary>
        /// Both panels fill the same client area, so showing one and hiding the other pages the
        /// form like a wizard; no input is checked when moving between them.
        /// </summary>
        private void buttonDeedListPrevious_Click(object sender, EventArgs e)
        {
            panelDeed.Show();
            panelDeedList.Hide();
        }

        /// <summary>
        /// Shared by both Cancel buttons; nothing is written to the database or to blueprints.
        /// </summary>
        private void buttonDeedListCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Moves to the creature list page; the property controls are read only when Finish runs.
        /// </summary>
        private void buttonDeedNext_Click(object sender, EventArgs e)
        {
            panelDeedList.Show();
            panelDeed.Hide();
        }

        /// <summary>
        /// Only acts when an entry from the list is selected; text typed into the combo box without
        /// a selection is ignored.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (comboBoxObjects.SelectedIndex != -1)
            {
                string sResRef = "";

                // Passes the parallel creature name and ResRef lists with the displayed name; the
                // result is placed in the grid's hidden ResRef column.
                sResRef = ComboBoxes.GetValueFromList(sListCreatureName, sListCreatureResRef, comboBoxObjects.Text);

                // The same creature can be added more than once, and Finish then inserts one deed
                // row for each grid row.
                dataGridViewObjects.Rows.Add(comboBoxObjects.Text, sResRef);

                // Clears the selection so the next Add needs a fresh pick.
                comboBoxObjects.SelectedIndex = -1;
                comboBoxObjects.Text = "";
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Removes the row holding the current cell; both checks keep an empty grid, or one
            // with no current row, from reaching CurrentCell.
            if (dataGridViewObjects.RowCount > 0 && dataGridViewObjects.CurrentRow != null)
            {
                string formStage = dataGridViewObjects.Rows[dataGridViewObjects.CurrentCell.RowIndex].Cells[0].Value.ToString();

                this.dataGridViewObjects.Rows.RemoveAt(dataGridViewObjects.CurrentCell.RowIndex);
            }
        }

        /// <summary>
        /// Validates the form, writes the database rows, then updates blueprint variables. The old
        /// deed creatures must be read before their rows are deleted, so their blueprints can be
        /// cleared first.
        /// </summary>
        private void buttonDeedListFinish_Click(object sender, EventArgs e)
        {
            string sTitle = textBoxQuestName.Text;

            // The duplicate-title check only applies to new deeds; when editing, the deed's own
            // saved title would otherwise match itself.
            if (Quests.GetSQLDataField("mainquests", "Title", "Title", Utility.GetCleanString(sTitle)) != "" && !bEdit)
            {
                MessageBox.Show("A Deed with this title already exists.  Each quest must have a unique title.", "Quest Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string sOfferText = textBoxOfferTextNPC1.Text;
            // ContinueText is saved as a copy of the offer text.
            string sContinueText = sOfferText;
            string sFinishText = textBoxFinishTextNPC1.Text;

            // Quest type 2 is written for every quest this form saves.
            string sQuestType = "2";
            
            string sObjective = textBoxObjective.Text;

            string sQuantity = textBoxQuantity.Text;

            // Checks run in this order; the first failure shows its message and returns before
            // anything is written.
            if (sQuantity == "")
            {
                MessageBox.Show("You must enter a quantity of Deed Creatures that are to be defeated to successfully complete this Deed.", "Missing Quantity", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (sTitle == "")
            {
                MessageBox.Show("You must enter a Deed Title.", "Missing Title", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (sOfferText == "" || sFinishText == "")
            {
                MessageBox.Show("You must enter both a Start and Finish entry for this deed.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (sObjective == "")
            {
                MessageBox.Show("You must enter a Deed Objective.", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string squery = "";

            // Add to Main Quests

            if (bEdit == true)
            {
                // Edit mode rewrites this quest's NPC 1 row under the fixed NPC tag adeed, keeping
                // only objective 1 and blanking objectives 2 to 10.
                squery = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_mainquests` SET `QuestID` = '" + sQuestID + "', `QuestNPC` = '1', `NPCTag` = 'adeed', ";

                for (int i = 1; i <= 10; i++)
                {
                    if (i == 1)
                    {
                        squery += "`Objective" + Convert.ToString(i) + "_Text` = '" + Utility.GetCleanString(sObjective) + "', ";
                    }
                    else
                    {
                        squery += "`Objective" + Convert.ToString(i) + "_Text` = '', ";
                    }
                }

                // Objective 1 gets the creature quantity; on update, quantities 2 to 10 are
                // written as empty strings.
                for (int i = 1; i <= 10; i++)
                {
                    if (i == 1)
                    {
                        squery += "`Objective" + Convert.ToString(i) + "_Qty` = '" + sQuantity + "', ";
                    }
                    else
                    {
                        squery += "`Objective" + Convert.ToString(i) + "_Qty` = '', ";
                    }
                }

                squery += "`OfferText` = '" + Utility.GetCleanString(sOfferText) + "', `ContinueText` = '" + Utility.GetCleanString(sContinueText) + "', `FinishText` = '" + Utility.GetCleanString(sFinishText) + "', `Title` = '" + Utility.GetCleanString(sTitle) + "', `questtype` = '" + sQuestType + "' WHERE `QuestID` = '" + sQuestID + "' AND `QuestNPC` = '1';";
                SQLConnect.SQLExecDirect(squery, 0);
            }
            else
            {
                // New deed: one main quest row for NPC 1 under the tag adeed. The 28 values are
                // appended in the same order as the listed columns.
                squery = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_mainquests` (`QuestID`, `QuestNPC`, `NPCTag`, `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, `Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text`, `Objective1_Qty`, `Objective2_Qty`, `Objective3_Qty`, `Objective4_Qty`, `Objective5_Qty`, `Objective6_Qty`, `Objective7_Qty`, `Objective8_Qty`, `Objective9_Qty`, `Objective10_Qty`, `OfferText`, `ContinueText`, `FinishText`, `Title`, `questtype`) VALUES ('" + sQuestID + "', '1', 'adeed', ";

                for (int i = 1; i <= 10; i++)
                {
                    if (i == 1)
                    {
                        squery += "'" + Utility.GetCleanString(sObjective) + "', ";
                    }
                    else
                    {
                        squery += "'', ";
                    }
                }

                // On insert, objective quantities 2 to 10 are written as '0'.
                for (int i = 1; i <= 10; i++)
                {
                    if (i == 1)
                    {
                        squery += "'" + sQuantity + "', ";
                    }
                    else
                    {
                        squery += "'0', ";
                    }
                }

                // The closing values must follow the column order OfferText, ContinueText,
                // FinishText, Title, questtype.
                squery += "'" + Utility.GetCleanString(sOfferText) + "', '" + Utility.GetCleanString(sContinueText) + "', '" + Utility.GetCleanString(sFinishText) + "', '" + Utility.GetCleanString(sTitle) + "', '" + sQuestType + "');";
                SQLConnect.SQLExecDirect(squery, 0);
            }

            // Add NPCTag to 'questnpcs'
            string qfind = Quests.GetSQLDataField("questnpcs", "NPCTag", "NPCTag", "adeed");

            // Every deed shares the NPC tag adeed, so its questnpcs row is created only when it
            // does not exist yet.
            if (qfind == "")
            {
                squery = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questnpcs` (`NPCTag`, `OneLiner`, `NPCName`, `Post_Oneliner`, `NPCType`) VALUES ('adeed', 'None of your business', 'A Deed', 'None of your business', '0');";
                SQLConnect.SQLExecDirect(squery, 0);
            }

            // Add to 'questheader'
            string sDifficulty = "";

            // Each difficulty button is checked in turn. All five sit in one group box, so only
            // one can be checked, giving GroupType 0 to 4, the same mapping Deed_Load reads back.
            if(radioButtonDifficulty1.Checked)
            {
                sDifficulty = "0";
            }

            if(radioButtonDifficulty2.Checked)
            {
                sDifficulty = "1";
            }

            if (radioButtonDifficulty3.Checked)
            {
                sDifficulty = "2";
            }

            if (radioButtonDifficulty4.Checked)
            {
                sDifficulty = "3";
            }

            if (radioButtonDifficulty5.Checked)
            {
                sDifficulty = "4";
            }

            if (bEdit == true)
            {
                // Gold is written empty for deeds; Level is the trimmed recommended level box.
                squery = "UPDATE `" + myQuestConfig.QuestDBPrefix + "_questheader` SET `QuestID` = '" + sQuestID + "', `Gold` = '', `Level` = '" + textBoxLevel.Text.Trim() + "', `GroupType` = '" + sDifficulty + "' WHERE `QuestID` = '" + sQuestID + "';";
                SQLConnect.SQLExecDirect(squery, 0); 
            }
            else
            {
                squery = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questheader` (`QuestID`, `Gold`, `Level`, `GroupType`) VALUES ('" + sQuestID + "', '', '" + textBoxLevel.Text.Trim() + "', '" + sDifficulty + "');";
                SQLConnect.SQLExecDirect(squery, 0);
            }

            // Add SQL Rewards
            squery = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_questrewards` WHERE `QuestID` = '" + sQuestID + "' AND (`Action` = 'GIVEXP' OR `Action` = 'GIVEGOLD');";
            // Existing XP and gold rewards for this quest are deleted first, so saving replaces
            // them instead of adding to them; an empty XP box leaves no XP reward at all.
            SQLConnect.SQLExecDirect(squery, 0);
                        
            if (textBoxXPReward.Text != "")
            {
                squery = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_questrewards` (`QuestID`, `Action`, `Parameter1`, `Parameter2`) VALUES ('" + sQuestID + "', 'GIVEXP', '" + textBoxXPReward.Text.Trim() + "', '');";
                SQLConnect.SQLExecDirect(squery, 0);
            }

            // Clear and Remove Variables from NPCs
            squery = "SELECT * FROM `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` WHERE `QuestID` = '" + sQuestID + "'; ";
            
            // Reads the previously saved creature list before its rows are deleted below. Each
            // blueprint that is still found has this quest's variables removed and its OnDeath
            // script set, so creatures dropped from the grid stop carrying this quest.
            try
            {
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(squery, myConnection);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();

                NWN2CreatureBlueprint myCreatureBlueprint = null;

                while (myReader.Read())
                {
                    string sResRef = myReader.GetString(1);

                    myCreatureBlueprint = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true);

                    if (myCreatureBlueprint != null)
                    {
                        Quests.RemoveBluePrintQuestVars(sResRef, leg_common.BluePrintType.Creature, sQuestID, true, "", true);

                        Scripts.SetLegendsCreatureScript(myCreatureBlueprint, leg_common.EventType.OnDeath, "leg_all_masterdeath", "dth");
                    }
                }

                myReader.Close();
                myConnection.Close();
            }
            catch (MySqlException er)
            {
                MessageBox.Show("Error " + er.Number + " has occurred: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The deed rows are then rebuilt from the grid, one per row, each carrying the same
            // quantity.
            squery = "DELETE FROM `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` WHERE `QuestID` = '" + sQuestID + "';";
            SQLConnect.SQLExecDirect(squery, 0);

            int iMax = this.dataGridViewObjects.RowCount;

            for (int i = 0; i < iMax; i++)
            {
                // Cell 1 is the hidden ResRef column and cell 0 the display name.
                string sResRef = dataGridViewObjects.Rows[i].Cells[1].Value.ToString(); 

                squery = "INSERT INTO `" + myQuestConfig.QuestDBPrefix + "_deedcreatures` (`QuestID`, `ResRef`, `Name`, `Qty`) VALUES ('" + sQuestID + "', '" + sResRef + "', '" + Utility.GetCleanString(this.dataGridViewObjects.Rows[i].Cells[0].Value.ToString()) + "', '" + sQuantity + "');";
                SQLConnect.SQLExecDirect(squery, 0);

                NWN2Toolset.NWN2.Data.Blueprints.NWN2CreatureBlueprint myBlueprint = BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, true, true);

                // A creature whose blueprint cannot be found still gets its database row but no
                // variables.
                if (myBlueprint != null)
                {
                    // Bump Quest Number
                    int iPosition = Quests.GetCreatureQuestPosition(myBlueprint, sQuestID);

                    // Update Creature Variables

                    BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_TotalQuests", "Integer", iPosition.ToString(), "NPC");
                    // The position from GetCreatureQuestPosition is also written as TotalQuests
                    // just above. It is the suffix of every per-quest variable, so this deed's
                    // data sits in slot iPosition beside any other quests on the same creature.
                    BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_QuestID_" + Convert.ToString(iPosition), "String", sQuestID, "NPC");
                    // DeedQty carries the number of deed creatures needed, and ObjectiveAdvance is
                    // always set to 1.
                    BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_DeedQty_" + Convert.ToString(iPosition), "Integer", sQuantity, "NPC");
                    BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_ObjectiveAdvance_" + Convert.ToString(iPosition), "Integer", "1", "NPC");                    
                    // OnDeath is pointed at leg_all_masterdeath with the dth tag on every listed
                    // creature found.
                    Scripts.SetLegendsCreatureScript(myBlueprint, leg_common.EventType.OnDeath, "leg_all_masterdeath", "dth");

                    //Update Questline Requirements
                    UpdateRequirements(myBlueprint, "NPC", iPosition);

                    // Infinite repeats win only when the count box is empty or 0. For example,
                    // count 3 with infinite ticked stores 3, while count 0 with infinite ticked
                    // stores -1.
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
                        
                        // A resulting count of 0 writes no Repeats variable, which Deed_Load reads
                        // back the same as 0.
                        if (iRepeats != 0)
                        {
                              BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_Repeats_" + Convert.ToString(iPosition), "Integer", iRepeats.ToString().Trim(), "NPC");
                        }

                        // The interval is written whenever its box is non-empty, even when no
                        // repeat count was written.
                        if (textBoxRepeatInterval.Text != "")
                        {
                            BlueprintVars.UpdateBluePrintVariable(myBlueprint, "LEG_QUEST_RepeatMins_" + Convert.ToString(iPosition), "Integer", textBoxRepeatInterval.Text.Trim(), "NPC");
                        }
                    }   
                }
            }

            this.Hide();
            this.Close();
        }


        /// <summary>
        /// Writes the requirement variables for one quest slot on a blueprint, with myType passed
        /// through as the variable scope; Finish supplies NPC. A setting is written only when its
        /// control has a selection or text, so an empty control writes nothing for that slot.
        /// </summary>
        private void UpdateRequirements(NWN2Toolset.NWN2.Data.Blueprints.INWN2Blueprint myBluePrint, string myType, int iQuestPosition)
        {
            // Set Questlines
            if (comboBoxQuestStarted.SelectedIndex != -1)
            {
                // The selected title is matched against sQuestList, and the QuestID at the same
                // index is stored; for example, a title at index 2 stores sQuestIDList[2]. The
                // first match wins.
                int i = 0;
                string sQuestStartedText = comboBoxQuestStarted.Text;

                foreach (string s in sQuestList)
                {
                    if (s == sQuestStartedText)
                    {
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_QuestStarted_" + Convert.ToString(iQuestPosition), "String", sQuestIDList[i].ToString(), myType);
                        break;
                    }
                    i++;
                }
            }

            if (comboBoxQuestFinished.SelectedIndex != -1)
            {
                int i = 0;
                string sQuestFinishedText = comboBoxQuestFinished.Text;

                foreach (string s in sQuestList)
                {
                    if (s == sQuestFinishedText)
                    {
                        // The finished-quest choice is stored under the Requirement name, the one
                        // Deed_Load reads back into comboBoxQuestFinished.
                        BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_Requirement_" + Convert.ToString(iQuestPosition), "String", sQuestIDList[i].ToString(), myType);
                        break;
                    }
                    i++;
                }
            }

            // Update Requirements - Level
            if (textBoxLevelRequirement.Text != "")
            {
                // The level box takes at most two digits because of its mask, and the trimmed text
                // is stored.
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_LevelReq_" + Convert.ToString(iQuestPosition), "Integer", textBoxLevelRequirement.Text.Trim(), myType);
            }

            // Handle Class Requirement
            if (comboBoxClassRequirement.SelectedIndex != -1)
            {
                // Class, race and feat store the 2DA row found for the chosen text in the list
                // returned when that picker was filled.
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_ClassReq_" + Convert.ToString(iQuestPosition), "String", ComboBoxes.Get2DARowFromArray(comboBoxClassRequirement.Text, sClassList), myType);
            }

            // Handle Race Requirement
            if (comboBoxRaceRequirement.SelectedIndex != -1)
            {
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_RaceReq_" + Convert.ToString(iQuestPosition), "String", ComboBoxes.Get2DARowFromArray(comboBoxRaceRequirement.Text, sRaceList), myType);
            }          

            // Handle Feat Requirement
            if (comboBoxFeatRequirement.SelectedIndex != -1)
            {
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_FeatReq_" + Convert.ToString(iQuestPosition), "String", ComboBoxes.Get2DARowFromArray(comboBoxFeatRequirement.Text, sFeatList), myType);
            }

            // Handle Alignment Requirement
            if (comboBoxAlignmentRequirement.SelectedIndex != -1)
            {
                // Alignment is stored as the displayed text itself, which Deed_Load puts straight
                // back into the box.
                BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_AlignReq_" + Convert.ToString(iQuestPosition), "String", comboBoxAlignmentRequirement.Text, myType);
            }

            // Handle Item Requirement
            if (comboBoxItemRequirement.SelectedIndex != -1)
            {
                // Unlike the quest lookups, this loop does not stop at a match, so when item names
                // repeat, the last matching ResRef is used.
                int i = 0;
                string sItemReqResRef = "";
                foreach (string s in sQuestItemRequirementList)
                {
                    if (s == comboBoxItemRequirement.Text)
                    {
                        sItemReqResRef = sQuestItemRequirementResRefList[i];
                    }
                    i++;
                }

                // When no ResRef matches the chosen name, no item variable is written.
                if (sItemReqResRef != "")
                {
                    BlueprintVars.UpdateBluePrintVariable(myBluePrint, "LEG_QUEST_ItemReq_" + Convert.ToString(iQuestPosition), "String", sItemReqResRef, myType);
                }
            }

        }
    }
}
