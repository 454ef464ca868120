/*
 * Edits the list of reactions stored as local variables on the object that GetSelectedObject
 * finds. Load reads the stored count and each reaction's per-column variables into grid rows, with
 * cell 0 holding the row's position. Choosing a reaction shows its fields, and Add checks those
 * fields and packs them into fixed cell positions. Remove and Move keep the rows numbered. Finish
 * removes every old reaction variable, then writes back the non-empty cells and the count. Quest
 * lists come from MySQL and game tables through ComboBoxes. The parallel quest lists and
 * sChangeMobAIType are shared between the handlers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using leg_common;
using MySql.Data.MySqlClient;

namespace Legends_SE_Plugin
{
    public partial class Special_Effects : Form
    {
        /// <summary>
        /// Only QuestDBPrefix is used from it, as the table-name prefix in every quest query.
        /// </summary>
        private QuestConfig myQuestConfig = new QuestConfig();

        // The walk route chosen for a "Change Mob AI" reaction (grid cell 5). The target-leave
        // handler keeps it in the route list when the target's routes cannot be read.
        private string sChangeMobAIType = "";

        // Quest titles and their IDs, and the NPC names of the chosen quest and their QuestNPC
        // keys, kept side by side because the combo boxes that show them are sorted.
        private List<string> sQuestTitleList = new List<string>();
        private List<string> sQuestIDList = new List<string>();
        /// <summary>
        /// Refilled each time a quest is chosen. Name n belongs to key n, and that key is what cell
        /// 5 stores for the quest reactions.
        /// </summary>
        private List<string> sQuestNPCNameList = new List<string>();
        private List<string> sQuestNPCList = new List<string>();

        // Saving throw types by their number, as GetReflexTypeID gives them back.
        private static readonly string[] ReflexTypes = new string[] {
            "None", "Mind Spells", "Poison", "Disease", "Fear", "Sonic", "Acid", "Fire",
            "Electricity", "Positive", "Negative", "Death", "Cold", "Divine", "Trap", "Spell",
            "Good", "Evil", "Law", "Chaos" };

        // Damage types in the order of their bits: entry n stands for 2^n, as cell 8 stores it.
        private static readonly string[] DamageTypes = new string[] {
            "Bludgeoning", "Piercing", "Slashing", "Magical", "Acid", "Cold", "Divine",
            "Electrical", "Fire", "Negative", "Positive", "Sonic" };

        // Alignments as the quest forms list them.
        private static readonly string[] Alignments = new string[] {
            "Lawful Good", "Lawful Neutral", "Lawful Evil", "Neutral", "Chaotic Good",
            "Chaotic Neutral", "Chaotic Evil" };

        // Every reaction is stored on the object as LEG_QUEST_SE_Reaction<column>_<n> variables,
        // n counting from 1 in grid order, and the number of reactions in this one.
        private const string ReactionCountVar = "LEG_QUEST_SE_Reactions";
        private const string ReactionVarPrefix = "LEG_QUEST_SE_Reaction";

        /// <summary>
        /// Only the controls are built here; reading the object and filling the grid wait for the
        /// Load event.
        /// </summary>
        public Special_Effects()
        {
            InitializeComponent();
        }

        #region Form, grid and buttons

        /// <summary>
        /// Finds the object to work on from the toolset's selection and fills the grid with the
        /// reactions it already holds. With nothing selected the window closes again.
        /// </summary>
        private void Special_Effects_Load(object sender, EventArgs e)
        {
            // When GetSelectedObject finds nothing to work on, the form closes before any control
            // is filled.
            if (!GetSelectedObject())
            {
                MessageBox.Show("Select an instance in an area, a blueprint in the palette, or open an area first.", "Special Effects", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            this.Text = "Special Effects - " + GetSelectedObjectName();

            // An empty reaction hides every reaction field and the requirement panel until a
            // reaction is chosen from the list.
            ShowReactionFields("");
            // Checking Feat raises its CheckedChanged, which fills the requirement list with the
            // feat table. If Feat was already checked, no event fires.
            radioButtonFeat.Checked = true;

            int iCount = 0;
            // A missing or non-numeric count leaves iCount at 0, so the grid stays empty.
            int.TryParse(GetObjectVariable(ReactionCountVar, "Integer"), out iCount);
            for (int iReaction = 1; iReaction <= iCount; iReaction++)
            {
                // One string per grid column. Cell 0 is only the row's position and has no
                // variable of its own.
                string[] sCells = new string[dataGridViewItems.Columns.Count];
                sCells[0] = iReaction.ToString();
                for (int iColumn = 1; iColumn < sCells.Length; iColumn++)
                {
                    // For example, column 1 of reaction 3 is read from
                    // LEG_QUEST_SE_ReactionType_3, typed as GetReactionVarType gives it.
                    sCells[iColumn] = GetObjectVariable(GetReactionVarName(iColumn, iReaction), GetReactionVarType(iColumn));
                }
                // The row double-click needs an integer in cell 15.
                if (sCells[15] == "")
                { sCells[15] = "0"; }
                // A string array converts to object[] and goes in as the params array, so each
                // string fills one cell in column order.
                dataGridViewItems.Rows.Add(sCells);
            }
        }

        /// <summary>
        /// Builds a grid row from the fields of the chosen reaction, cell for cell as the row
        /// double-click reads it back, then clears the fields for the next one.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // GetReaction returns "" when nothing is selected in the reaction list.
            string sReaction = GetReaction();
            if (sReaction == "")
            {
                MessageBox.Show("Choose a reaction from the list first.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CheckNumber accepts an empty box, so the delay can be left blank and is then not
            // stored.
            if (!CheckNumber(textBoxDelay.Text, "Delay Before Performing"))
                return;

            // Every cell starts as "" so the cells this reaction does not use stay empty, and
            // Finish skips them.
            string[] sCells = new string[dataGridViewItems.Columns.Count];
            for (int i = 0; i < sCells.Length; i++)
            { sCells[i] = ""; }

            // The new row goes at the end, so its position is the row count plus one.
            sCells[0] = (dataGridViewItems.Rows.Count + 1).ToString();
            sCells[1] = sReaction;
            sCells[2] = textBoxTarget.Text.Trim();
            sCells[3] = textBoxDelay.Text.Trim();
            // Cell 15 gets the "Check Flags ON" mask and cell 18 the mask of groupBox1, the OFF
            // group. Ticking the boxes tagged 1 and 4 gives 5.
            sCells[15] = GetCheckBoxesMask(groupBoxSetCheckFlags).ToString();
            sCells[18] = GetCheckBoxesMask(groupBox1).ToString();

            switch (sReaction)
            {
                case "AOE Damage":
                    // All six numeric fields must be empty or numbers before any cell is filled.
                    if (!CheckNumber(textBoxValue1.Text, labelValue1.Text) || !CheckNumber(textBoxValue2.Text, labelValue2.Text) ||
                        !CheckNumber(textBoxValue5.Text, labelValue5.Text) || !CheckNumber(textBoxValue8.Text, labelValue8.Text) ||
                        !CheckNumber(textBoxValue9.Text, labelValue9.Text) || !CheckNumber(textBoxValue10.Text, labelValue10.Text))
                        return;
                    if (comboBoxValue3.SelectedIndex < 0)
                    {
                        MessageBox.Show("Choose a damage type.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    sCells[6] = textBoxValue1.Text.Trim();
                    sCells[7] = textBoxValue2.Text.Trim();
                    // The damage list is unsorted, so its index is the bit position. Choosing
                    // Magical (index 3) stores 1 << 3 = 8.
                    sCells[8] = (1 << comboBoxValue3.SelectedIndex).ToString();
                    // Yes is entry 0 of the unsorted list. No, or no choice at all, stores "0".
                    sCells[9] = comboBoxValue4.SelectedIndex == 0 ? "1" : "0";
                    sCells[10] = textBoxValue5.Text.Trim();
                    if (comboBoxValue6.Text != "")
                    {
                        // The save list is sorted, so its index is not the type number. The text
                        // is looked up in ReflexTypes instead, so "Fire" stores 7. Text typed that
                        // is not in the array is refused.
                        int iReflex = Array.IndexOf(ReflexTypes, comboBoxValue6.Text);
                        if (iReflex < 0)
                        {
                            MessageBox.Show("Choose a save type from the list.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        sCells[11] = iReflex.ToString();
                    }
                    if (comboBoxValue7.Text != "")
                    {
                        // The name is turned into the shared visual effect number. If
                        // visualeffects has 500 rows, row 2 of sj_sef_browser stores 502.
                        int iVisual = GetVisualEffectID(comboBoxValue7.Text);
                        if (iVisual < 0)
                        {
                            MessageBox.Show("Choose a visual effect from the list.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        sCells[12] = iVisual.ToString();
                    }
                    // Cells 13, 14 and 22 hold the radius, the repeat count and the delay between
                    // repeats.
                    sCells[13] = textBoxValue8.Text.Trim();
                    sCells[14] = textBoxValue9.Text.Trim();
                    sCells[22] = textBoxValue10.Text.Trim();
                    break;
                case "Change Mob AI":
                    // The route list is filled only when the Target box is left, so an empty list
                    // means no route can be chosen yet.
                    if (comboBoxSubObject1.SelectedIndex < 0)
                    {
                        MessageBox.Show("Choose one of the target's walk routes. The list is filled when you leave the Target box.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The route list is unsorted, so its position plus one is the route number:
                    // the first route stores "1".
                    sCells[4] = (comboBoxSubObject1.SelectedIndex + 1).ToString();
                    // Cell 5 gets the route's name as kept by the route list's selection handler.
                    sCells[5] = sChangeMobAIType;
                    break;
                case "Give Item":
                    if (!CheckNumber(textBoxSubObject2.Text, labelSubObject2.Text))
                        return;
                    // Cell 4 holds the item resref and cell 5 the quantity, which may be blank.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    sCells[5] = textBoxSubObject2.Text.Trim();
                    break;
                case "Give Gold":
                    if (!CheckNumber(textBoxSubObject1.Text, labelSubObject1.Text))
                        return;
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    // Cell 19 holds "1" when the gold goes to the whole party.
                    sCells[19] = checkBoxValue1.Checked ? "1" : "0";
                    break;
                case "Give XP":
                    if (!CheckNumber(textBoxSubObject1.Text, labelSubObject1.Text) || !CheckNumber(textBoxValue1.Text, labelValue1.Text))
                        return;
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    // The max level in cell 6 is stored even when "Any Level" has disabled its
                    // box.
                    sCells[6] = textBoxValue1.Text.Trim();
                    sCells[19] = checkBoxValue1.Checked ? "1" : "0";
                    // Cell 20 holds "1" for "Any Level" and "0" for "Up To Max Level".
                    sCells[20] = radioButtonRad2.Checked ? "1" : "0";
                    break;
                case "Set Facing":
                case "Heal":
                    if (!CheckNumber(textBoxSubObject1.Text, labelSubObject1.Text))
                        return;
                    // Set Facing stores the facing and Heal the amount, both in cell 4.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    break;
                case "Remove Item":
                case "Start a Conversation":
                case "Force a Conversation":
                case "Teleport Single":
                    // Only cell 4 is used here: the item tag, the conversation or the destination
                    // waypoint.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    break;
                case "Change Player Quest Objective":
                case "Complete Fake Quest Objective":
                    // Quest reactions have no target, so text left in the hidden Target box is
                    // dropped.
                    sCells[2] = "";
                    // "Change To" is required only for Change Player Quest Objective; the fake
                    // objective has just one objective list.
                    if (comboBoxSubObject1.SelectedIndex < 0 || comboBoxSubObject2.SelectedIndex < 0 || comboBoxValue1.SelectedIndex < 0 ||
                        (sReaction == "Change Player Quest Objective" && comboBoxValue2.SelectedIndex < 0))
                    {
                        MessageBox.Show("Choose the quest, its NPC and the objective from the lists.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The quest list is sorted, so the chosen text is mapped back to its ID
                    // through the title list. With titles ["B","A"] and IDs ["7","3"], choosing
                    // "A" (combo index 0) finds title index 1 and stores "3".
                    sCells[4] = sQuestIDList[sQuestTitleList.IndexOf(comboBoxSubObject1.Items[comboBoxSubObject1.SelectedIndex].ToString())];
                    // The NPC name is mapped the same way to its QuestNPC key from the last quest
                    // query.
                    sCells[5] = sQuestNPCList[sQuestNPCNameList.IndexOf(comboBoxSubObject2.Items[comboBoxSubObject2.SelectedIndex].ToString())];
                    // The objective lists are unsorted, so entry 0 stores objective 1.
                    sCells[6] = (comboBoxValue1.SelectedIndex + 1).ToString();
                    if (sReaction == "Change Player Quest Objective")
                    {
                        sCells[7] = (comboBoxValue2.SelectedIndex + 1).ToString();
                        // Cell 19 holds the state of checkBoxMustHaveHide, shown only for this
                        // reaction.
                        sCells[19] = checkBoxMustHaveHide.Checked ? "1" : "0";
                    }
                    break;
                case "Display an Info Alert Box":
                case "Display an Info Box":
                    // The text and detail are kept as typed, without trimming, so leading spaces
                    // and line breaks stay.
                    sCells[16] = textBoxText.Text;
                    sCells[17] = textBoxDetail.Text;
                    break;
                case "Speak One Line Message":
                    sCells[16] = textBoxText.Text;
                    break;
                case "Set Plot Flag":
                case "Set Immobile Flag":
                case "Quest NPC Busy State":
                case "Set Immortal Flag":
                case "Set Useable Flag":
                case "Set Hidden":
                case "Set Run AI":
                    // "On" stores "1". "Off", or no choice, stores "0".
                    sCells[6] = comboBoxValue1.Text == "On" ? "1" : "0";
                    break;
                case "Set a Lock State":
                    sCells[6] = comboBoxValue1.Text == "Locked" ? "1" : "0";
                    break;
                case "Open / Close":
                    sCells[6] = comboBoxValue1.Text == "Open" ? "1" : "0";
                    break;
                case "Teleport Vicinity":
                    if (!CheckNumber(textBoxValue1.Text, labelValue1.Text))
                        return;
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    // Cell 4 holds the destination waypoint and cell 6 the radius.
                    sCells[6] = textBoxValue1.Text.Trim();
                    // Cell 20 holds "1" for Everyone and "0" for Players Only.
                    sCells[20] = radioButtonRad2.Checked ? "1" : "0";
                    break;
                case "Flag Cycle":
                    if (!CheckNumber(textBoxSubObject2.Text, labelSubObject2.Text) || !CheckNumber(textBoxValue1.Text, labelValue1.Text) ||
                        !CheckNumber(textBoxValue2.Text, labelValue2.Text))
                        return;
                    // Flag n is bit n-1 of the mask, the same mapping the double-click reads.
                    int iSEFlags = 0;
                    // At most 31 bits are used, so 1 << i stays at or below 1 << 30 and the mask
                    // stays positive. Ticking Flag 1 and Flag 3 gives 1 | 4 = 5.
                    for (int i = 0; i < checkedComboBoxSEFlags.Items.Count && i < 31; i++)
                    {
                        if (checkedComboBoxSEFlags.GetItemChecked(i))
                        { iSEFlags = iSEFlags | (1 << i); }
                    }
                    // Flag Cycle acts on flags, not on a target, so any target text is dropped.
                    sCells[2] = "";
                    // The cells hold, in order, the flag mask, the interval, the repeat count and
                    // the start delay.
                    sCells[4] = iSEFlags.ToString();
                    sCells[5] = textBoxSubObject2.Text.Trim();
                    sCells[6] = textBoxValue1.Text.Trim();
                    sCells[7] = textBoxValue2.Text.Trim();
                    break;
                case "Destroy Target Group":
                case "Kill Target Group":
                    if (!CheckNumber(textBoxSubObject1.Text, labelSubObject1.Text) || !CheckNumber(textBoxValue1.Text, labelValue1.Text))
                        return;
                    // Cell 4 holds the maximum number of targets and cell 6 the radius.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    sCells[6] = textBoxValue1.Text.Trim();
                    break;
                case "Sound Effect":
                    // The sound list is emptied when this reaction is shown, so the sound stored
                    // is whatever was typed.
                    sCells[6] = comboBoxValue1.Text.Trim();
                    break;
                case "Run Custom Script":
                    sCells[6] = textBoxValue1.Text.Trim();
                    break;
                case "Fire Spawning":
                case "Reset All Effects & Flags":
                    // Neither reaction uses a target, so any target text is dropped.
                    sCells[2] = "";
                    break;
                case "Change Area Background Music":
                case "Change Area Combat Music":
                case "Change Area Ambient Sounds":
                    // Cell 4 keeps the row of the chosen music or sound in its table.
                    sCells[2] = "";
                    // Background and combat music both come from ambientmusic; only ambient sounds
                    // use ambientsound.
                    string sTable = sReaction == "Change Area Ambient Sounds" ? "ambientsound" : "ambientmusic";
                    // Find2DARow already returns -1 for empty text, so one check covers both an
                    // empty box and a name not in the table.
                    int iRow = Find2DARow(sTable, "Resource", comboBoxSubObject1.Text);
                    if (comboBoxSubObject1.Text == "" || iRow < 0)
                    {
                        MessageBox.Show("Choose the " + (sTable == "ambientsound" ? "sounds" : "music") + " from the list.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The row number is stored, not the name: the third row of the table stores
                    // "2".
                    sCells[4] = iRow.ToString();
                    if (sReaction != "Change Area Combat Music")
                    { sCells[5] = comboBoxSubObject2.Text.Trim(); }
                    // Cell 6 holds "1" when "Play Now" is ticked.
                    sCells[6] = checkBoxValue1.Checked ? "1" : "0";
                    break;
                case "Visual Effect":
                    if (!CheckNumber(textBoxValue1.Text, labelValue1.Text))
                        return;
                    // Cell 4 holds the location tag, cell 5 the effect number and cell 6 the
                    // duration. An empty effect box leaves cell 5 empty.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    if (comboBoxSubObject2.Text != "")
                    {
                        int iVisual = GetVisualEffectID(comboBoxSubObject2.Text);
                        if (iVisual < 0)
                        {
                            MessageBox.Show("Choose a visual effect from the list.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        sCells[5] = iVisual.ToString();
                    }
                    sCells[6] = textBoxValue1.Text.Trim();
                    break;
                case "Cast Spell":
                case "Cast Fake Spell":
                    // Cell 4 holds the caster tag. Cell 5 holds the spell's row in spells, found
                    // by its LABEL, or stays empty when no spell is given.
                    sCells[4] = textBoxSubObject1.Text.Trim();
                    if (comboBoxSubObject2.Text != "")
                    {
                        int iSpell = Find2DARow("spells", "LABEL", comboBoxSubObject2.Text);
                        if (iSpell < 0)
                        {
                            MessageBox.Show("Choose a spell from the list.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        sCells[5] = iSpell.ToString();
                    }
                    break;
                default:
                    // The reactions that only name a target.
                    break;
            }

            // The requirement is stored only when it has a value. Cells 24 and 25 belong to the
            // skill check.
            if (comboBoxMulti.Text.Trim() != "")
            {
                // The type follows the checked radio button. Cell 26 holds the list text as shown,
                // so a quest requirement is stored by its title.
                sCells[23] = GetRequirementType();
                sCells[26] = comboBoxMulti.Text.Trim();
                if (radioButtonSkill.Checked)
                {
                    // The DC is stored as typed, without a number check.
                    sCells[24] = textBoxSkillDC.Text.Trim();
                    sCells[25] = checkBoxShowSkill.Checked ? "1" : "0";
                }
            }

            dataGridViewItems.Rows.Add(sCells);

            // ResetAllFormFields leaves the flag boxes and the reaction choice alone, so both flag
            // groups and the reaction list are cleared separately here.
            ResetAllFormFields();
            buttonClearFlags_Click(sender, e);
            buttonClearOffFlags_Click(sender, e);
            // Setting the index to -1 and then clearing the text leaves no reaction chosen, so the
            // next Add asks for one.
            comboBox1.SelectedIndex = -1;
            comboBox1.Text = "";
        }

        /// <summary>
        /// Removes the selected reaction and numbers the rest again.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when no cell is selected.
            if (dataGridViewItems.Rows.Count == 0 || dataGridViewItems.CurrentCell == null)
            {
                MessageBox.Show("Select the reaction to remove first.", "Remove", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dataGridViewItems.Rows.RemoveAt(dataGridViewItems.CurrentCell.RowIndex);
            // Positions have to stay 1 to n, because Add numbers a new row from the row count.
            RenumberRows();
        }

        private void buttonMoveUp_Click(object sender, EventArgs e)
        {
            // -1 moves the selected row up and 1 moves it down.
            MoveRow(-1);
        }

        private void buttonMoveDown_Click(object sender, EventArgs e)
        {
            MoveRow(1);
        }

        /// <summary>
        /// Stores the grid's rows on the object as local variables, in grid order, and closes.
        /// Variables of reactions it held before are removed first, so none are left over when
        /// the list got shorter.
        /// </summary>
        private void buttonFinish_Click(object sender, EventArgs e)
        {
            // The count the object held before is how many sets of variables may need removing.
            int iOldCount = 0;
            int.TryParse(GetObjectVariable(ReactionCountVar, "Integer"), out iOldCount);
            int iNewCount = dataGridViewItems.Rows.Count;

            // Removing up to the larger count covers both a shorter and a longer list. If the
            // object held 5 reactions and the grid has 3, sets 1 to 5 are removed and only 1 to 3
            // are written back.
            for (int iReaction = 1; iReaction <= Math.Max(iOldCount, iNewCount); iReaction++)
            {
                for (int iColumn = 1; iColumn < dataGridViewItems.Columns.Count; iColumn++)
                { RemoveObjectVariable(GetReactionVarName(iColumn, iReaction)); }
            }

            for (int iReaction = 1; iReaction <= iNewCount; iReaction++)
            {
                // Grid row i is stored as reaction i + 1, so the order on screen becomes the
                // stored order.
                DataGridViewRow myRow = dataGridViewItems.Rows[iReaction - 1];
                for (int iColumn = 1; iColumn < dataGridViewItems.Columns.Count; iColumn++)
                {
                    // A cell that never received a value is null and is treated as empty.
                    string sValue = myRow.Cells[iColumn].Value == null ? "" : myRow.Cells[iColumn].Value.ToString();
                    // Empty cells are not stored; they read back as empty.
                    if (sValue != "")
                    { SetObjectVariable(GetReactionVarName(iColumn, iReaction), GetReactionVarType(iColumn), sValue); }
                }
            }

            // With no rows the count variable is removed too, leaving no reaction variables on the
            // object.
            if (iNewCount > 0)
            { SetObjectVariable(ReactionCountVar, "Integer", iNewCount.ToString()); }
            else
            { RemoveObjectVariable(ReactionCountVar); }

            this.Close();
        }

        /// <summary>
        /// Closes without touching the object.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonClearFlags_Click(object sender, EventArgs e)
        {
            // groupBoxSetCheckFlags is the "Check Flags ON" group, stored in cell 15.
            ClearCheckBoxes(groupBoxSetCheckFlags);
        }

        private void buttonClearOffFlags_Click(object sender, EventArgs e)
        {
            // groupBox1 is the "Check Flags OFF" group, stored in cell 18.
            ClearCheckBoxes(groupBox1);
        }

        #endregion

        #region Reaction fields

        /// <summary>
        /// Shows the fields the chosen reaction uses, with their labels, and fills its lists.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no reaction chosen GetReaction gives "", which hides every reaction field.
            ShowReactionFields(GetReaction());
        }

        /// <summary>
        /// For "Change Mob AI", lists the walk routes of the creature the target names. When they
        /// cannot be read, the route already chosen (sChangeMobAIType) stays the only entry.
        /// </summary>
        private void textBoxTarget_Leave(object sender, EventArgs e)
        {
            // Leaving the Target box matters only to Change Mob AI; other reactions keep their
            // lists.
            if (GetReaction() != "Change Mob AI")
                return;

            // The chosen route is saved before the list is rebuilt and written back afterwards, so
            // rebuilding cannot change it.
            string sStoredRoute = sChangeMobAIType;
            List<string> sRoutes = GetWalkRoutes(textBoxTarget.Text.Trim());
            // If the target's routes cannot be read and "WR_A" was chosen, the list holds only
            // "WR_A". It is selected again, and Add then stores route number 1.
            if (sRoutes.Count == 0 && sStoredRoute != "")
            { sRoutes.Add(sStoredRoute); }

            // Unsorted: the position in the list is the route number.
            comboBoxSubObject1.Sorted = false;
            comboBoxSubObject1.Items.Clear();
            comboBoxSubObject1.Text = "";
            foreach (string sRoute in sRoutes)
            { comboBoxSubObject1.Items.Add(sRoute); }
            sChangeMobAIType = sStoredRoute;
            // When the target's routes do not include the stored route, nothing is selected and
            // Add asks for a route.
            int iIndex = sRoutes.IndexOf(sStoredRoute);
            if (iIndex >= 0)
            { comboBoxSubObject1.SelectedIndex = iIndex; }
        }

        /// <summary>
        /// Quest reactions: the chosen quest's NPCs fill the NPC list. "Change Mob AI": the chosen
        /// route becomes sChangeMobAIType.
        /// </summary>
        private void comboBoxSubObject1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sReaction = GetReaction();
            if (sReaction == "Change Mob AI")
            {
                // A cleared selection (-1) keeps the stored route.
                if (comboBoxSubObject1.SelectedIndex >= 0)
                { sChangeMobAIType = comboBoxSubObject1.Items[comboBoxSubObject1.SelectedIndex].ToString(); }
                return;
            }
            // Only the two quest reactions use the quest list; any other reaction leaves this
            // handler here.
            if (sReaction != "Change Player Quest Objective" && sReaction != "Complete Fake Quest Objective")
                return;

            // A new quest makes the NPCs and objectives of the old one wrong, so all three lists
            // are emptied first.
            sQuestNPCNameList.Clear();
            sQuestNPCList.Clear();
            comboBoxSubObject2.Items.Clear();
            comboBoxSubObject2.Text = "";
            comboBoxValue1.Items.Clear();
            comboBoxValue1.Text = "";
            comboBoxValue2.Items.Clear();
            comboBoxValue2.Text = "";
            if (comboBoxSubObject1.SelectedIndex < 0)
                return;
            // The quest list is sorted, so the selected text, not its index, finds the quest in
            // the title list.
            int iQuest = sQuestTitleList.IndexOf(comboBoxSubObject1.Items[comboBoxSubObject1.SelectedIndex].ToString());
            if (iQuest < 0)
                return;

            SQLConnect myConnect = new SQLConnect();
            string QuestTablePrefix = myQuestConfig.QuestDBPrefix;
            // The quest's rows in mainquests give its QuestNPC keys, and the join on NPCTag with
            // questnpcs gives each one's name. The prefix is pasted in, while the quest ID goes in
            // as a parameter.
            string queryString = "SELECT t1.`QuestNPC`, t2.`NPCName` " +
                "FROM `" + QuestTablePrefix + "_mainquests` AS t1, `" + QuestTablePrefix + "_questnpcs` AS t2 " +
                "WHERE t1.`QuestID` = @QuestID " +
                "AND t1.`NPCTag` = t2.`NPCTag` " +
                "ORDER BY t1.`QuestNPC`;";
            try
            {
                MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                myCommand.Parameters.AddWithValue("@QuestID", sQuestIDList[iQuest]);
                myConnection.Open();
                MySqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    string sNPC = dr.GetValue(0).ToString();
                    string sName = dr.GetValue(1).ToString();
                    // An NPC is chosen by its name, so an empty name is skipped and only the first
                    // key of a repeated name is kept.
                    if (sName != "" && !sQuestNPCNameList.Contains(sName))
                    {
                        sQuestNPCList.Add(sNPC);
                        sQuestNPCNameList.Add(sName);
                        comboBoxSubObject2.Items.Add(sName);
                    }
                }
                dr.Close();
                myConnection.Close();
            }
            catch (MySqlException ex)
            { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Quest reactions: the objectives of the chosen quest NPC fill the objective lists, in
        /// objective order, so a list position plus one is the objective number.
        /// </summary>
        private void comboBoxSubObject2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sReaction = GetReaction();
            if (sReaction != "Change Player Quest Objective" && sReaction != "Complete Fake Quest Objective")
                return;

            // The objectives belong to one quest and NPC, so they are always emptied before the
            // new ones are read.
            comboBoxValue1.Items.Clear();
            comboBoxValue1.Text = "";
            comboBoxValue2.Items.Clear();
            comboBoxValue2.Text = "";
            if (comboBoxSubObject1.SelectedIndex < 0 || comboBoxSubObject2.SelectedIndex < 0)
                return;
            int iQuest = sQuestTitleList.IndexOf(comboBoxSubObject1.Items[comboBoxSubObject1.SelectedIndex].ToString());
            int iNPC = sQuestNPCNameList.IndexOf(comboBoxSubObject2.Items[comboBoxSubObject2.SelectedIndex].ToString());
            // Either name missing from its list (-1) leaves the objective lists empty.
            if (iQuest < 0 || iNPC < 0)
                return;

            List<string> sObjectives = new List<string>();
            SQLConnect myConnect = new SQLConnect();
            string QuestTablePrefix = myQuestConfig.QuestDBPrefix;
            // The row for one quest and one QuestNPC holds the texts of objectives 1 to 10.
            string queryString = "SELECT `Objective1_Text`, `Objective2_Text`, `Objective3_Text`, `Objective4_Text`, `Objective5_Text`, " +
                "`Objective6_Text`, `Objective7_Text`, `Objective8_Text`, `Objective9_Text`, `Objective10_Text` " +
                "FROM `" + QuestTablePrefix + "_mainquests` WHERE `QuestID` = @QuestID AND `QuestNPC` = @QuestNPC";
            try
            {
                MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                myCommand.Parameters.AddWithValue("@QuestID", sQuestIDList[iQuest]);
                myCommand.Parameters.AddWithValue("@QuestNPC", sQuestNPCList[iNPC]);
                myConnection.Open();
                MySqlDataReader dr = myCommand.ExecuteReader();
                // Only the first row is read. No row, or a query error, leaves sObjectives empty,
                // and then no objectives are listed.
                if (dr.Read())
                {
                    for (int i = 0; i < 10; i++)
                    { sObjectives.Add(dr.GetValue(i).ToString()); }
                }
                dr.Close();
                myConnection.Close();
            }
            catch (MySqlException ex)
            { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

            // Objectives up to the last one with a text; a gap keeps its number.
            int iLast = sObjectives.FindLastIndex(delegate (string s) { return s != ""; });
            // Texts ["Find", "", "Return", "", …] give iLast = 2 and the entries "1 - Find", "2 -
            // Objective 2" and "3 - Return". With no text at all iLast is -1 and nothing is added.
            for (int i = 0; i <= iLast; i++)
            {
                string sEntry = (i + 1).ToString() + " - " + (sObjectives[i] != "" ? sObjectives[i] : "Objective " + (i + 1).ToString());
                comboBoxValue1.Items.Add(sEntry);
                comboBoxValue2.Items.Add(sEntry);
            }
        }

        /// <summary>
        /// Give XP: the second option gives the XP at any level, so the level box is off.
        /// </summary>
        private void radioButtonRad1_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers make the same check, because a change raises CheckedChanged on the
            // button turned off as well as on the one turned on.
            if (GetReaction() == "Give XP")
            { textBoxValue1.Enabled = !radioButtonRad2.Checked; }
        }

        private void radioButtonRad2_CheckedChanged(object sender, EventArgs e)
        {
            if (GetReaction() == "Give XP")
            { textBoxValue1.Enabled = !radioButtonRad2.Checked; }
        }

        #endregion

        #region Requirement options

        private void radioButtonFeat_CheckedChanged(object sender, EventArgs e)
        {
            // Each requirement option passes its own button, and SetRequirementList works out from
            // it which list to fill.
            SetRequirementList(radioButtonFeat);
        }

        private void radioButtonItemReq_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonItemReq);
        }

        private void radioButtonRace_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonRace);
        }

        private void radioButtonSubRace_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonSubRace);
        }

        private void radioButtonMinLevel_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonMinLevel);
        }

        private void radioButtonMaxLevel_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonMaxLevel);
        }

        private void radioButtonAlignment_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonAlignment);
        }

        private void radioButtonQuestStarted_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonQuestStarted);
        }

        private void radioButtonQuestNotStarted_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonQuestNotStarted);
        }

        private void radioButtonQuestFinished_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonQuestFinished);
        }

        private void radioButtonSkill_CheckedChanged(object sender, EventArgs e)
        {
            SetRequirementList(radioButtonSkill);
        }

        /// <summary>
        /// Fills the requirement value list for the option just chosen. The skill DC and "Show
        /// Skill" only apply to a skill check. Both radio buttons of a change call this; only the
        /// one turned on acts.
        /// </summary>
        private void SetRequirementList(RadioButton myRadioButton)
        {
            // The button being turned off also raises CheckedChanged; returning for it keeps the
            // list from being filled twice.
            if (!myRadioButton.Checked)
                return;

            bool bSkill = myRadioButton == radioButtonSkill;
            labelSkillDC.Enabled = bSkill;
            textBoxSkillDC.Enabled = bSkill;
            checkBoxShowSkill.Enabled = bSkill;
            // Leaving the skill check clears the DC and "Show Skill", so they are not stored with
            // the next requirement.
            if (!bSkill)
            {
                textBoxSkillDC.Text = "";
                checkBoxShowSkill.Checked = false;
            }

            comboBoxMulti.Items.Clear();
            comboBoxMulti.Text = "";
            // Lists are sorted as text unless a branch below turns sorting off.
            comboBoxMulti.Sorted = true;
            if (myRadioButton == radioButtonFeat)
            { ComboBoxes.Populate2DAComboBox(comboBoxMulti, "feat", "Constant"); }
            else if (myRadioButton == radioButtonItemReq)
            {
                // Item requirements are listed by resref, and the chosen resref is stored as
                // shown.
                foreach (string sResRef in GetItemResRefs())
                { comboBoxMulti.Items.Add(sResRef); }
            }
            else if (myRadioButton == radioButtonRace)
            { ComboBoxes.Populate2DAComboBox(comboBoxMulti, "racialtypes", "LABEL"); }
            else if (myRadioButton == radioButtonMinLevel || myRadioButton == radioButtonMaxLevel)
            {
                // Numbers in their own order, not sorted as text.
                comboBoxMulti.Sorted = false;
                for (int i = 1; i <= 30; i++)
                { comboBoxMulti.Items.Add(i.ToString()); }
            }
            else if (myRadioButton == radioButtonAlignment)
            { comboBoxMulti.Items.AddRange(Alignments); }
            else if (myRadioButton == radioButtonQuestStarted || myRadioButton == radioButtonQuestNotStarted || myRadioButton == radioButtonQuestFinished)
            {
                // LoadQuestTitles also refills the shared title and ID lists that the quest
                // reactions use.
                LoadQuestTitles();
                foreach (string sTitle in sQuestTitleList)
                { comboBoxMulti.Items.Add(sTitle); }
            }
            else if (myRadioButton == radioButtonSkill)
            {
                // The skill list is filled only when the skills table has rows; otherwise it stays
                // empty.
                if (Get2DARowCount("skills") > 0)
                { ComboBoxes.Populate2DAComboBox(comboBoxMulti, "skills", "Label"); }
            }
            // A sub-race is typed in: there is no list of them.
        }

        /// <summary>
        /// The requirement type as the grid stores it (cell 23).
        /// </summary>
        private string GetRequirementType()
        {
            if (radioButtonItemReq.Checked) return "Item";
            if (radioButtonRace.Checked) return "Race";
            if (radioButtonSubRace.Checked) return "SubRace";
            if (radioButtonMinLevel.Checked) return "Min Level";
            if (radioButtonMaxLevel.Checked) return "Max Level";
            if (radioButtonAlignment.Checked) return "Alignment";
            if (radioButtonQuestStarted.Checked) return "Quest Started";
            if (radioButtonQuestNotStarted.Checked) return "Quest Not Started";
            if (radioButtonQuestFinished.Checked) return "Quest Finished";
            if (radioButtonSkill.Checked) return "Skill";
            // Feat is the answer when no other option is checked, including when Feat itself is.
            return "Feat";
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Clears every editing field of the reaction and the requirement. The flag boxes, the
        /// chosen reaction and which fields are shown stay as they are.
        /// </summary>
        private void ResetAllFormFields()
        {
            // The stored route is cleared with the fields, so the next Change Mob AI starts
            // without one.
            sChangeMobAIType = "";
            // Only the direct children of Reactions are visited, so controls inside a nested
            // container keep their values.
            foreach (Control myControl in Reactions.Controls)
            {
                // The reaction choice is skipped so the same reaction stays chosen;
                // buttonAdd_Click clears it separately.
                if (myControl == comboBox1)
                    continue;
                if (myControl is TextBox)
                {
                    myControl.Text = "";
                    // Text boxes are enabled again, for example the level box that "Any Level"
                    // turned off.
                    myControl.Enabled = true;
                }
                else if (myControl is ComboBox)
                {
                    ((ComboBox)myControl).SelectedIndex = -1;
                    // Clearing the text as well as the index empties a box where a value was typed
                    // rather than chosen.
                    myControl.Text = "";
                }
                else if (myControl is CheckBox)
                { ((CheckBox)myControl).Checked = false; }
            }
            // Flag Cycle's ticks are cleared one by one, because the checked list is not a text or
            // combo box.
            for (int iItem = 0; iItem < checkedComboBoxSEFlags.Items.Count; iItem++)
            { checkedComboBoxSEFlags.SetItemCheckState(iItem, CheckState.Unchecked); }
            // The first option is the default for both Give XP and Teleport Vicinity.
            radioButtonRad1.Checked = true;

            // If Feat was not checked, checking it refills the feat list. If it was, the list
            // keeps its entries and only the text below is cleared.
            radioButtonFeat.Checked = true;
            comboBoxMulti.SelectedIndex = -1;
            comboBoxMulti.Text = "";
            textBoxSkillDC.Text = "";
            checkBoxShowSkill.Checked = false;
        }

        /// <summary>
        /// Ticks the "Check Flags ON" boxes whose Tag bit is set in iFlags, after clearing them.
        /// </summary>
        private void SetCheckBoxes(int iFlags, EventArgs e)
        {
            // TickCheckBoxes only ticks boxes and never clears one, so clearing first makes the
            // group match iFlags exactly.
            buttonClearFlags_Click(this, e);
            TickCheckBoxes(groupBoxSetCheckFlags, iFlags);
        }

        /// <summary>
        /// Ticks the "Check Flags OFF" boxes whose Tag bit is set in iFlags, after clearing them.
        /// </summary>
        private void SetCheckBoxesOff(int iFlags, EventArgs e)
        {
            // Clearing first makes the OFF group match iFlags exactly, as for the ON group.
            buttonClearOffFlags_Click(this, e);
            TickCheckBoxes(groupBox1, iFlags);
        }

        /// <summary>
        /// The name of a saving throw type by its number; "" for a number out of range.
        /// </summary>
        private string GetReflexTypeID(int iReflexType)
        {
            // The number is the index into ReflexTypes: 7 gives "Fire", and 20 or -1 gives "".
            if (iReflexType < 0 || iReflexType >= ReflexTypes.Length)
                return "";
            return ReflexTypes[iReflexType];
        }

        /// <summary>
        /// Rows of the visualeffects table: visual effect numbers below it index that table,
        /// higher ones index sj_sef_browser.
        /// </summary>
        private int GetVisual2DACount()
        {
            // If visualeffects is missing and has 0 rows, sj_sef_browser numbers start at 0.
            return Get2DARowCount("visualeffects");
        }

        /// <summary>
        /// The number of a visual effect by its name, in the shared numbering of visualeffects
        /// (LABEL) and sj_sef_browser (NAME, after the visualeffects rows); -1 when neither has it.
        /// </summary>
        private int GetVisualEffectID(string sName)
        {
            // A name found in visualeffects is numbered by its row, so row 12 gives 12.
            int iRow = Find2DARow("visualeffects", "LABEL", sName);
            if (iRow >= 0)
                return iRow;
            iRow = Find2DARow("sj_sef_browser", "NAME", sName);
            if (iRow >= 0)
                return iRow + GetVisual2DACount();
            return -1;
        }

        /// <summary>
        /// The row of a game table whose column holds the value; -1 when none does.
        /// </summary>
        private int Find2DARow(string sTable, string sColumn, string sValue)
        {
            // An empty value, or a table with no rows, gives -1 without a lookup.
            if (sValue == "" || Get2DARowCount(sTable) == 0)
                return -1;
            int iRow;
            // The lookup result goes through text; anything that is not an integer gives -1.
            if (!int.TryParse(Convert.ToString(ComboBoxes.Get2DARowIndex(sTable, sColumn, sValue)), out iRow))
                return -1;
            return iRow;
        }

        /// <summary>
        /// The reaction chosen in the list; "" when none is.
        /// </summary>
        private string GetReaction()
        {
            if (comboBox1.SelectedIndex < 0)
                return "";
            // The item text, not the index, names the reaction, so the list's order and sorting do
            // not change the name.
            return comboBox1.Items[comboBox1.SelectedIndex].ToString();
        }

        /// <summary>
        /// Shows the fields of a reaction ("" hides them all), sets their labels and fills their
        /// lists. What the fields hold is read back by the row double-click, per reaction.
        /// </summary>
        private void ShowReactionFields(string sReaction)
        {
            // Every field is hidden first, so only the fields of the new reaction end up visible.
            // The reaction list and its label stay.
            foreach (Control myControl in Reactions.Controls)
            {
                if (myControl != comboBox1 && myControl != label1)
                { myControl.Visible = false; }
            }
            // The level box may have been turned off by "Any Level" for an earlier Give XP.
            textBoxValue1.Enabled = true;
            // The requirement panel appears only once a reaction is chosen.
            labelPCReqs.Visible = sReaction != "";
            panelPCReqs.Visible = sReaction != "";
            if (sReaction == "")
                return;

            // The delay applies to every reaction, and its label keeps its designer text.
            ShowField(labelDelay, labelDelay.Text, textBoxDelay);
            // Most reactions act on a target named by its tag.
            if (sReaction != "Change Player Quest Objective" && sReaction != "Complete Fake Quest Objective" &&
                sReaction != "Flag Cycle" && sReaction != "Fire Spawning" && sReaction != "Reset All Effects & Flags" &&
                sReaction != "Change Area Background Music" && sReaction != "Change Area Combat Music" &&
                sReaction != "Change Area Ambient Sounds")
            { ShowField(labelTarget, "Target Tag:", textBoxTarget); }

            switch (sReaction)
            {
                case "AOE Damage":
                    ShowField(labelValue1, "Min Damage:", textBoxValue1);
                    ShowField(labelValue2, "Max Damage:", textBoxValue2);
                    ShowField(labelValue3, "Damage Type:", comboBoxValue3);
                    // Unsorted, so the index Add reads is the damage type's bit position in
                    // DamageTypes.
                    SetComboItems(comboBoxValue3, false, DamageTypes);
                    ShowField(labelValue4, "Reflex Save:", comboBoxValue4);
                    // Unsorted, so "Yes" is index 0, which Add stores as "1".
                    SetComboItems(comboBoxValue4, false, new string[] { "Yes", "No" });
                    ShowField(labelValue5, "Save DC:", textBoxValue5);
                    ShowField(labelValue6, "Save Type:", comboBoxValue6);
                    // Sorted, so Add finds the save type by its text, not by its index.
                    SetComboItems(comboBoxValue6, true, ReflexTypes);
                    ShowField(labelValue7, "Visual Effect:", comboBoxValue7);
                    FillVisualEffects(comboBoxValue7);
                    ShowField(labelValue8, "Radius:", textBoxValue8);
                    ShowField(labelValue9, "Repeats:", textBoxValue9);
                    ShowField(labelValue10, "Repeat Delay:", textBoxValue10);
                    break;
                case "Change Mob AI":
                    // The row double-click sets the stored route after this, before it lists the
                    // target's routes.
                    sChangeMobAIType = "";
                    ShowField(labelSubObject1, "Walk Route:", comboBoxSubObject1);
                    // Unsorted, because the list position is the route number; the list is filled
                    // when the Target box is left.
                    comboBoxSubObject1.Sorted = false;
                    comboBoxSubObject1.Items.Clear();
                    break;
                case "Give Item":
                    ShowField(labelSubObject1, "Item ResRef:", textBoxSubObject1);
                    ShowField(labelSubObject2, "Quantity:", textBoxSubObject2);
                    break;
                case "Remove Item":
                    ShowField(labelSubObject1, "Item Tag:", textBoxSubObject1);
                    break;
                case "Give Gold":
                    ShowField(labelSubObject1, "Gold:", textBoxSubObject1);
                    checkBoxValue1.Text = "Give To Whole Party";
                    checkBoxValue1.Visible = true;
                    break;
                case "Give XP":
                    ShowField(labelSubObject1, "XP:", textBoxSubObject1);
                    ShowField(labelValue1, "Max Level:", textBoxValue1);
                    radioButtonRad1.Text = "Up To Max Level";
                    radioButtonRad2.Text = "Any Level";
                    radioButtonRad1.Visible = true;
                    radioButtonRad2.Visible = true;
                    radioButtonRad1.Checked = true;
                    textBoxValue1.Enabled = true;
                    checkBoxValue1.Text = "Give To Whole Party";
                    checkBoxValue1.Visible = true;
                    break;
                case "Start a Conversation":
                case "Force a Conversation":
                    ShowField(labelSubObject1, "Conversation:", textBoxSubObject1);
                    break;
                case "Set Facing":
                    ShowField(labelSubObject1, "Facing:", textBoxSubObject1);
                    break;
                case "Change Player Quest Objective":
                case "Complete Fake Quest Objective":
                    ShowField(labelSubObject1, "Quest:", comboBoxSubObject1);
                    ShowField(labelSubObject2, "Quest NPC:", comboBoxSubObject2);
                    ShowField(labelValue1, "Objective:", comboBoxValue1);
                    // The position in the objective lists is the objective number.
                    comboBoxValue1.Sorted = false;
                    comboBoxValue2.Sorted = false;
                    comboBoxValue1.Items.Clear();
                    comboBoxValue2.Items.Clear();
                    comboBoxSubObject2.Items.Clear();
                    // The titles are read again each time, so the list shows the current quests in
                    // the database.
                    LoadQuestTitles();
                    SetComboItems(comboBoxSubObject1, true, sQuestTitleList);
                    if (sReaction == "Change Player Quest Objective")
                    {
                        ShowField(labelValue2, "Change To:", comboBoxValue2);
                        // "Must Have / Hide" belongs only to Change Player Quest Objective; Add
                        // stores it in cell 19.
                        checkBoxMustHaveHide.Visible = true;
                    }
                    break;
                case "Display an Info Alert Box":
                case "Display an Info Box":
                    ShowField(labelSubObject2, "Text:", textBoxText);
                    ShowField(labelValue1, "Detail:", textBoxDetail);
                    break;
                case "Speak One Line Message":
                    ShowField(labelSubObject2, "Text:", textBoxText);
                    break;
                case "Set Plot Flag":
                case "Set Immobile Flag":
                case "Quest NPC Busy State":
                case "Set Immortal Flag":
                case "Set Useable Flag":
                case "Set Hidden":
                case "Set Run AI":
                    ShowField(labelValue1, "Set To:", comboBoxValue1);
                    SetComboItems(comboBoxValue1, false, new string[] { "On", "Off" });
                    break;
                case "Set a Lock State":
                    ShowField(labelValue1, "Set To:", comboBoxValue1);
                    SetComboItems(comboBoxValue1, false, new string[] { "Locked", "Unlocked" });
                    break;
                case "Open / Close":
                    ShowField(labelValue1, "Set To:", comboBoxValue1);
                    SetComboItems(comboBoxValue1, false, new string[] { "Open", "Close" });
                    break;
                case "Teleport Vicinity":
                    ShowField(labelSubObject1, "Destination WP:", textBoxSubObject1);
                    ShowField(labelValue1, "Radius:", textBoxValue1);
                    radioButtonRad1.Text = "Players Only";
                    radioButtonRad2.Text = "Everyone";
                    radioButtonRad1.Visible = true;
                    radioButtonRad2.Visible = true;
                    radioButtonRad1.Checked = true;
                    break;
                case "Teleport Single":
                    ShowField(labelSubObject1, "Destination WP:", textBoxSubObject1);
                    break;
                case "Flag Cycle":
                    ShowField(labelSubObject1, "Flags:", checkedComboBoxSEFlags);
                    checkedComboBoxSEFlags.Items.Clear();
                    // 31 entries match the 31 bits Add packs: "Flag n" is bit n - 1.
                    for (int i = 1; i <= 31; i++)
                    { checkedComboBoxSEFlags.Items.Add("Flag " + i.ToString()); }
                    ShowField(labelSubObject2, "Interval:", textBoxSubObject2);
                    ShowField(labelValue1, "Repeats:", textBoxValue1);
                    ShowField(labelValue2, "Start Delay:", textBoxValue2);
                    break;
                case "Destroy Target Group":
                case "Kill Target Group":
                    ShowField(labelSubObject1, "Max Number:", textBoxSubObject1);
                    ShowField(labelValue1, "Radius:", textBoxValue1);
                    break;
                case "Sound Effect":
                    ShowField(labelValue1, "Sound:", comboBoxValue1);
                    // The list stays empty, so the sound has to be typed.
                    comboBoxValue1.Items.Clear();
                    break;
                case "Run Custom Script":
                    ShowField(labelValue1, "Script:", textBoxValue1);
                    break;
                case "Heal":
                    ShowField(labelSubObject1, "Amount:", textBoxSubObject1);
                    break;
                case "Change Area Background Music":
                case "Change Area Combat Music":
                case "Change Area Ambient Sounds":
                    string sTable = sReaction == "Change Area Ambient Sounds" ? "ambientsound" : "ambientmusic";
                    ShowField(labelSubObject1, sTable == "ambientsound" ? "Sounds:" : "Music:", comboBoxSubObject1);
                    // Sorted by name, because Add finds the table row by text.
                    comboBoxSubObject1.Sorted = true;
                    comboBoxSubObject1.Items.Clear();
                    // The list is filled only when the table has rows; otherwise it stays empty
                    // and Add refuses the reaction.
                    if (Get2DARowCount(sTable) > 0)
                    { ComboBoxes.Populate2DAComboBox(comboBoxSubObject1, sTable, "Resource"); }
                    if (sReaction != "Change Area Combat Music")
                    {
                        ShowField(labelSubObject2, "Time Of Day:", comboBoxSubObject2);
                        // "Day" and "Night" are stored as text in cell 5, so sorting does not
                        // matter.
                        SetComboItems(comboBoxSubObject2, true, new string[] { "Day", "Night" });
                    }
                    checkBoxValue1.Text = "Play Now";
                    checkBoxValue1.Visible = true;
                    break;
                case "Visual Effect":
                    ShowField(labelSubObject1, "Location Tag:", textBoxSubObject1);
                    ShowField(labelSubObject2, "Visual Effect:", comboBoxSubObject2);
                    FillVisualEffects(comboBoxSubObject2);
                    ShowField(labelValue1, "Duration:", textBoxValue1);
                    break;
                case "Cast Spell":
                case "Cast Fake Spell":
                    ShowField(labelSubObject1, "Caster Tag:", textBoxSubObject1);
                    ShowField(labelSubObject2, "Spell:", comboBoxSubObject2);
                    // Sorted by name; Add finds the spell's row in spells by its LABEL.
                    comboBoxSubObject2.Sorted = true;
                    comboBoxSubObject2.Items.Clear();
                    if (Get2DARowCount("spells") > 0)
                    { ComboBoxes.Populate2DAComboBox(comboBoxSubObject2, "spells", "LABEL"); }
                    break;
                default:
                    // The rest only name a target.
                    break;
            }
        }

        private void ShowField(Label myLabel, string sLabel, Control myField)
        {
            // The label text is set each time, because the same label serves different fields from
            // one reaction to the next.
            myLabel.Text = sLabel;
            myLabel.Visible = true;
            myField.Visible = true;
        }

        private void SetComboItems(ComboBox myCombo, bool bSorted, IEnumerable<string> sItems)
        {
            myCombo.Items.Clear();
            // Sorting is set after clearing and before adding, so the items are placed as they are
            // added.
            myCombo.Sorted = bSorted;
            foreach (string sItem in sItems)
            { myCombo.Items.Add(sItem); }
        }

        /// <summary>
        /// Lists the visual effects of both tables, visualeffects first.
        /// </summary>
        private void FillVisualEffects(ComboBox myCombo)
        {
            myCombo.Sorted = true;
            myCombo.Items.Clear();
            List<string> sVFXTypes = new List<string>();
            if (Get2DARowCount("visualeffects") > 0)
            { sVFXTypes = ComboBoxes.Populate2DAComboBox(myCombo, "visualeffects", "LABEL"); }
            if (Get2DARowCount("sj_sef_browser") > 0)
            { ComboBoxes.AddTo2DAComboBox(myCombo, "sj_sef_browser", sVFXTypes); }
        }

        /// <summary>
        /// Reads the quest titles and IDs from the quest tables, once per list.
        /// </summary>
        private void LoadQuestTitles()
        {
            sQuestTitleList.Clear();
            sQuestIDList.Clear();
            SQLConnect myConnect = new SQLConnect();
            // mainquests has a row for each QuestNPC of a quest, so grouping by QuestID gives each
            // quest once.
            string queryString = "SELECT `QuestID`, `Title` FROM `" + myQuestConfig.QuestDBPrefix + "_mainquests` GROUP BY `QuestID` ORDER BY `Title`";
            try
            {
                MySqlConnection myConnection = new MySqlConnection(myConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(queryString, myConnection);
                myConnection.Open();
                MySqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    string sQuestID = dr.GetValue(0).ToString();
                    string sTitle = dr.GetValue(1).ToString();
                    // Titles are looked up by text, so an empty or repeated one is left out.
                    if (sTitle != "" && !sQuestTitleList.Contains(sTitle))
                    {
                        sQuestTitleList.Add(sTitle);
                        sQuestIDList.Add(sQuestID);
                    }
                }
                dr.Close();
                // On a query error the lists stay empty, so the quest lists show nothing.
                myConnection.Close();
            }
            catch (MySqlException ex)
            { System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Sum of the Tag bits of the ticked flag boxes in the group.
        /// </summary>
        private int GetCheckBoxesMask(GroupBox myGroup)
        {
            int iMask = 0;
            foreach (Control myControl in myGroup.Controls)
            {
                CheckBox myCheckBox = myControl as CheckBox;
                // Each box's Tag must be integer text; Convert.ToInt32 throws for anything else.
                if (myCheckBox != null && myCheckBox.Checked && myCheckBox.Tag != null)
                { iMask = iMask | Convert.ToInt32(myCheckBox.Tag.ToString()); }
            }
            return iMask;
        }

        private void TickCheckBoxes(GroupBox myGroup, int iFlags)
        {
            foreach (Control myControl in myGroup.Controls)
            {
                CheckBox myCheckBox = myControl as CheckBox;
                if (myCheckBox == null || myCheckBox.Tag == null)
                    continue;
                int iBit = Convert.ToInt32(myCheckBox.Tag.ToString());
                // A box is ticked only when all of its Tag bits are in iFlags: with mask 5, the
                // box tagged 4 is ticked and the box tagged 2 is left as it was.
                if ((iFlags & iBit) == iBit)
                { myCheckBox.Checked = true; }
            }
        }

        private void ClearCheckBoxes(GroupBox myGroup)
        {
            foreach (Control myControl in myGroup.Controls)
            {
                CheckBox myCheckBox = myControl as CheckBox;
                if (myCheckBox != null)
                { myCheckBox.Checked = false; }
            }
        }

        /// <summary>
        /// Moves the selected row one place up (-1) or down (1), keeping it selected.
        /// </summary>
        private void MoveRow(int iStep)
        {
            if (dataGridViewItems.CurrentCell == null)
            {
                MessageBox.Show("Select the reaction to move first.", "Move", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The current cell's row is the one moved, whichever column is selected.
            int iRow = dataGridViewItems.CurrentCell.RowIndex;
            int iOther = iRow + iStep;
            // Moving past the first or the last row does nothing.
            if (iOther < 0 || iOther >= dataGridViewItems.Rows.Count)
                return;

            // The cell values change places; the rows themselves stay.
            for (int iColumn = 0; iColumn < dataGridViewItems.Columns.Count; iColumn++)
            {
                // The values of the two rows are swapped, including cell 0, which RenumberRows
                // sets right afterwards.
                object oValue = dataGridViewItems.Rows[iRow].Cells[iColumn].Value;
                dataGridViewItems.Rows[iRow].Cells[iColumn].Value = dataGridViewItems.Rows[iOther].Cells[iColumn].Value;
                dataGridViewItems.Rows[iOther].Cells[iColumn].Value = oValue;
            }
            RenumberRows();
            // The current cell follows the moved values, so pressing Move again keeps moving the
            // same reaction.
            dataGridViewItems.CurrentCell = dataGridViewItems.Rows[iOther].Cells[0];
        }

        /// <summary>
        /// Cell 0 of each row is its position, counting from 1.
        /// </summary>
        private void RenumberRows()
        {
            // After a removal or a move, cell 0 runs 1, 2, 3 and so on from the top.
            for (int i = 0; i < dataGridViewItems.Rows.Count; i++)
            { dataGridViewItems.Rows[i].Cells[0].Value = (i + 1).ToString(); }
        }

        /// <summary>
        /// Shows a message and returns false when the text is neither empty nor a number.
        /// </summary>
        private bool CheckNumber(string sText, string sField)
        {
            double dValue;
            // Empty text passes. Parsing uses InvariantCulture with NumberStyles.Float, so "1.5",
            // "-3" and "1e3" pass, while "1,5" fails.
            if (sText.Trim() == "" || double.TryParse(sText.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                return true;
            // The label's colon is trimmed, so "Radius:" gives "Radius must be a number."
            MessageBox.Show(sField.TrimEnd(':') + " must be a number.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// The variable a grid cell of reaction iReaction is stored in, for example
        /// LEG_QUEST_SE_ReactionTarget_2; the reaction type is LEG_QUEST_SE_ReactionType_2.
        /// </summary>
        private string GetReactionVarName(int iColumn, int iReaction)
        {
            // The column's Name, not its header text, forms the variable: the Delay column of
            // reaction 1 is LEG_QUEST_SE_ReactionDelay_1.
            string sColumn = dataGridViewItems.Columns[iColumn].Name;
            if (sColumn == "ReactionType")
            { sColumn = "Type"; }
            return ReactionVarPrefix + sColumn + "_" + iReaction.ToString();
        }

        /// <summary>
        /// The variable type of a grid column: the flag masks and the option cells are integers,
        /// the delay a number of seconds, everything else text.
        /// </summary>
        private string GetReactionVarType(int iColumn)
        {
            // The type is chosen by column Name, so renaming a column changes both its variable
            // name and its type.
            switch (dataGridViewItems.Columns[iColumn].Name)
            {
                case "FlagSet":
                case "FlagSetOff":
                case "CheckBox1":
                case "Rad1":
                case "Rad2":
                    return "Integer";
                case "Delay":
                    // The delay is stored as a Float variable, so "2.5" seconds keeps its
                    // fraction.
                    return "Float";
                default:
                    return "String";
            }
        }

        #endregion
    }
}
