/*
 * Handles the Quest_Objectives form's buttons that build a "SpeakToNPC" or "KillSomething" quest
 * objective, switch between its panels, and close it. Each Finish handler checks the inputs first
 * and stops at the first missing one with a message box. It then writes the objective into a
 * 35-column row of myGrid, either as a new row or over the row under the grid's current cell. Next
 * it replaces every myVarsList entry for iObjective with a fresh set of VarsList entries. Last, it
 * hides and closes the form. Form-level fields such as sHideSelf, iObjective, iNPC and
 * bNewObjective are shared between these handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Hides the form and then closes it, which throws away any unsaved objective. The other
        /// cancel handlers do the same.
        /// </summary>
        void buttonCancelSpeakToNPC_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Saves a "SpeakToNPC" objective. An empty journal text or no NPC choice stops the save
        /// before anything is written to the grid or to myVarsList.
        /// </summary>
        void buttonFinishSpeakToNPC_Click(object sender, EventArgs e)
        {
            VarsList myVars = new VarsList();
            if (textBoxObjectiveText.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The dropdown is zero-based but NPC numbers start at 1. With nothing selected,
            // SelectedIndex is -1, so the save stops here.
            if (comboBoxSpeakToNPC.SelectedIndex == -1)
            {
                MessageBox.Show("You have not selected an NPC.  Please select one.", "No NPC", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Turns the zero-based dropdown position into an NPC number. For example, picking the
            // third entry (index 2) gives NPC 3, and the variable target becomes "NPC3".
            int iLocation = comboBoxSpeakToNPC.SelectedIndex + 1;
            // Stored in grid column 7 as the literal text "TRUE" or "FALSE", not as "1" or "0"
            // like the other flags.
            string processOthers = "";
            if (checkBoxSpeakToNPCProcessOthers.Checked)
            {
                processOthers = "TRUE";
            }
            else
            {
                processOthers = "FALSE";
            }
            // These shared flag fields are only ever set to "1" here. When a box is unchecked, the
            // field keeps whatever value it already held.
            if (checkBoxSpeakHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxSpeakInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxSpeakHideQty.Checked)
            {
                sHideQty = "1";
            }

            // Column order must match the KillSomething layout: 0 number, 1 journal text, 2 type,
            // 3 NPC number, 7 process-others, 17 inactive, 18 hide-self, 23 hide-quantity. The
            // other cells stay empty. An edit rewrites only those same six cells.
            if (bNewObjective)
            {
                myGrid.Rows.Add(new object[] {Convert.ToString(iObjective), textBoxObjectiveText.Text, "SpeakToNPC", 
                    iLocation.ToString(), "", "", "", processOthers, "", "", "", "", "", "", "", "", "", 
                    sOBJInactive, sHideSelf, "", "", "", "", sHideQty, "", "", "", "", "", "", "", "", "", "", "" });
            }
            else
            {
                // An edit needs the grid's current cell to mark the row being edited, because
                // every cell write uses CurrentCell.RowIndex.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxObjectiveText.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = iLocation.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = processOthers;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
            }

            // Walks backwards so RemoveAt does not shift entries that have not been checked yet.
            // Clearing all entries for this objective first means a second save replaces its
            // variables instead of adding duplicates.
            for (int i = myVarsList.Count - 1; i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective) myVarsList.RemoveAt(i);
            }

            // Every entry for this objective is aimed at the chosen NPC, named "NPC" plus its
            // number.
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "NPC" + iLocation.ToString();
            myVars.VarName = "LEG_QUEST_IsObjective_";
            myVars.VarValue = (iObjective).ToString();
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "NPC" + iLocation.ToString();
            myVars.VarName = "LEG_QUEST_ObjectiveFor_";
            // Holds iNPC, not the chosen NPC number. The two can differ.
            myVars.VarValue = (iNPC).ToString();
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            // Added only when the chosen NPC number is below iNPC. For example, with NPC 2 chosen
            // and iNPC 3, the entry is written. With NPC 3 chosen, it is not.
            if (iLocation < iNPC)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = "NPC" + iLocation.ToString();
                myVars.VarName = "LEG_QUEST_CompleteOldObjectives_";
                myVars.VarValue = "1";
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }

            // Follows the same checkbox that set processOthers above, so grid column 7 and this
            // variable always agree.
            if (checkBoxSpeakToNPCProcessOthers.Checked)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = "NPC" + iLocation.ToString();
                myVars.VarName = "LEG_QUEST_OtherObjectivesDone_";
                myVars.VarValue = "1";
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }

            this.Hide();
            this.Close();
        }

        void buttonCancelMainMenu_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Swaps the main menu panel for the SpeakToNPC panel. The other menu buttons open their
        /// own panels the same way.
        /// </summary>
        void buttonSpeakToNPC_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelSpeakToNPC.Show();
        }

        void buttonKillSomething_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelKillSomething.Show();
        }

        /// <summary>
        /// Saves a "KillSomething" objective. First it settles which creature blueprint to use,
        /// then it gathers flags and timer values into the shared fields, writes the grid row, and
        /// rebuilds this objective's variables.
        /// </summary>
        void buttonKillSomethingFinish_Click(object sender, EventArgs e)
        {
            if (textBoxKillSomethingObjectiveText.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Every variable entry below except the three timer entries targets sResRef.
            VarsList myVars = new VarsList();

            int iNewAppearance = 0;

            string sResRef = "";
            string sOriginal = "";
            string sName = "";
            string sNewResource = "";
            #region Error Checking
            // A typed name wins over a dropdown choice. The New and Use Existing buttons clear the
            // other input, so normally only one is filled. A new creature gets a resref from
            // GetUniqueResRef, the mode "NEW", and an appearance row looked up from the appearance
            // text.
            if (textBoxKill.Text != "")
            {
                sName = textBoxKill.Text;
                sResRef = NWNStrings.GetUniqueResRef(sName, BluePrintType.Creature);
                sNewResource = "NEW";
                iNewAppearance = ComboBoxes.Get2DARowFromArray(AppearanceTypes, comboBoxNewKillAppearance.Text);
            }
            else if (comboBoxKill.SelectedIndex != -1)
            {
                sName = comboBoxKill.Text;
                sResRef = comboBoxKill.SelectedValue.ToString();
                // Copy mode tries sResRef with 0, 1, 2 and so on appended until no creature
                // blueprint is found. For example, if "abc0" exists but "abc1" does not, the copy
                // becomes "abc1" and keeps "abc" as its original.
                if (checkBoxKillCreateCopy.Checked)
                {
                    int i = 0;
                    while (BlueprintSearch.FindCreatureBlueprintByResRef(sResRef + i.ToString(), true, true, true) != null)
                        i++;
                    sResRef = comboBoxKill.SelectedValue.ToString() + i.ToString();
                    sOriginal = comboBoxKill.SelectedValue.ToString();
                    sNewResource = "COPY";
                }
                else
                {
                    sResRef = comboBoxKill.SelectedValue.ToString();
                    sNewResource = "USEEXISTING";
                }
            }
            else
            {
                MessageBox.Show("You have not selected or created a creature.  Please select one or create a new one.", "No Creature", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // When copy is unchecked, the save is refused if this search finds the resref. This
            // applies to both the NEW and USEEXISTING paths.
            if (BlueprintSearch.FindCreatureBlueprintByResRef(sResRef, true, false, false) != null && checkBoxKillCreateCopy.Checked == false)
            {
                MessageBox.Show("A Creature like this already exists.  Please create a copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            #endregion
            // Load Variable Values
            #region Assign VarValues
            if (checkBoxKSHideNotice.Checked)
            {
                sNoDone = "1";
            }
            if (checkBoxKSHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxKSInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxKSHideSelfWhenDone.Checked)
            {
                sHideSelfOnComplete = "1";
            }
            if (checkBoxKSHideQty.Checked)
            {
                sHideQty = "1";
            }
            if (checkBoxKSPrime.Checked)
            {
                sPrime = "1";
            }
            // A flag choice becomes one bit, 2 raised to the dropdown index. For example, index 3
            // gives "8", and no choice gives an empty string. The timer-fail flag below is worked
            // out the same way.
            iFlagIndex = comboBoxKSSetFlag.SelectedIndex;
            if (iFlagIndex == -1)
            {
                sFlag = "";
            }
            else
            {
                sFlag = Math.Pow(2, iFlagIndex).ToString();
            }
            iTimerFlagFailIndex = comboBoxKSSetFlagTFail.SelectedIndex;
            if (iTimerFlagFailIndex == -1)
            {
                sTimerFailFlag = "";
            }
            else
            {
                sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString();
            }
            if (checkBoxStopTimerKS.Checked)
            {
                sTimerOff = "1";
            }
            if (checkBoxTimerMustRunKS.Checked)
            {
                sTimerObjRequired = "1";
            }
            // The timer duration, objective-change text and alternate notice are copied as typed,
            // with no check that they are numbers.
            sTimerDuration = maskedTextBoxTimerKS.Text;
            sOBJChange = textBoxKSObjChange.Text;
            sAltMessage = textBoxKSAltNotice.Text;
            #endregion
            // Both result sets are set to zero before bitCheckedChanged gets them by reference.
            // The value built therefore comes only from the current checkboxes, not from an
            // earlier save. Set 1 draws on the ten Show boxes and set 2 on the ten Act boxes. Both
            // are stored in columns 21 and 22.
            iResultSet1 = 0;
            iResultSet2 = 0;
            // Bits for First Result Set
            #region bitKSShow
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj1, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxKSShowObj10, e);
            #endregion
            // Bits for Second Result Set
            #region bitKSAct
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxKSActObj10, e);
            #endregion

            // The 35 values fill columns 0 to 34 in order. Columns 8 and 13 hold the dropdown
            // indexes, which can be -1. Columns 9, 11, 14 to 16, 29 and 30 are left empty. The
            // edit branch rewrites the same non-empty columns by number, so the two lists must
            // change together.
            if (bNewObjective)
            {
                myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), textBoxKillSomethingObjectiveText.Text, "KillSomething", 
                    textBoxKillQuantity.Text, sResRef, sName, sNewResource, sOriginal, comboBoxKill.SelectedIndex.ToString(), "", comboBoxNewKillAppearance.Text, "", iNewAppearance.ToString(), comboBoxNewKillAppearance.SelectedIndex.ToString(), "", "", "", 
                    sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, "", "", sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag });
            }
            else
            {
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxKillSomethingObjectiveText.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxKillQuantity.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = sName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = sNewResource;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = sOriginal;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = comboBoxKill.SelectedIndex.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value = comboBoxNewKillAppearance.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value = iNewAppearance.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value = comboBoxNewKillAppearance.SelectedIndex.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value = sAltMessage;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }

            // Same backwards removal as the SpeakToNPC save, so a saved objective keeps exactly
            // one set of variables.
            for (int i = myVarsList.Count - 1; i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective) myVarsList.RemoveAt(i);
            }

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_QuestID_";
            // The only entry here whose VarValue comes from sQuestID.
            myVars.VarValue = sQuestID;
            myVars.VarType = "String";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_IsObjective_";
            myVars.VarValue = (iObjective).ToString();
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_ObjectiveFor_";
            myVars.VarValue = iNPC.ToString();
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_Action_";
            myVars.VarValue = "Kill";
            myVars.VarType = "String";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_PCNeeds_";
            // The quantity text is stored as an Integer-typed value without being parsed. An empty
            // or non-numeric quantity passes through as it is.
            myVars.VarValue = textBoxKillQuantity.Text;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_AltMessage_";
            // Reads the textbox directly. It holds the same text as sAltMessage, which was copied
            // from it above.
            myVars.VarValue = textBoxKSAltNotice.Text;
            myVars.VarType = "String";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_SE_MyFlag_";
            myVars.VarValue = sFlag;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            // Timer Rule
            myVars.ObjectiveNumber = iObjective;
            // These timer entries target the literal "OBJQID" instead of the creature. The
            // timer-fail flag after them goes back to targeting sResRef.
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_INFO_TimerBarDuration_";
            myVars.VarValue = sTimerDuration;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_QUEST_TimerRequired_";
            myVars.VarValue = sTimerObjRequired;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_QUEST_TimerOff_";
            myVars.VarValue = sTimerOff;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sResRef;
            myVars.VarName = "LEG_QUEST_TimerSEFail_";
            myVars.VarValue = sTimerFailFlag;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);

            // Added only for a positive myAdvanceNPC, which is stored as its number. A positive
            // myFinisher adds a Finisher entry whose value is always "1".
            if (myAdvanceNPC>0)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = sResRef;
                myVars.VarName = "LEG_QUEST_NPCAdvance_";
                myVars.VarValue = myAdvanceNPC.ToString();
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }

            if (myFinisher > 0)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = sResRef;
                myVars.VarName = "LEG_QUEST_Finisher_";
                myVars.VarValue = "1";
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }

            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Puts the kill panel into new-creature mode. The scope radios are locked on "All", copy
        /// is turned off, the existing-creature dropdown is cleared and hidden, and the name box
        /// and appearance dropdown are shown. After this, the Finish handler takes its typed-name
        /// branch.
        /// </summary>
        void buttonKillNew_Click(object sender, EventArgs e)
        {
            radioButtonKillSomethingAll1.Enabled = false;
            radioButtonKillSomethingAll1.Checked = true;
            radioButtonKillSomethingModule1.Enabled = false;
            radioButtonKillSomethingGlobal1.Enabled = false;
            radioButtonKillSomethingCampaign1.Enabled = false;
            checkBoxKillCreateCopy.Checked = false;
            checkBoxKillCreateCopy.Enabled = false;
            comboBoxKill.Text = "";
            comboBoxKill.SelectedIndex = -1;
            comboBoxKill.Visible = false;
            textBoxKill.Text = "";
            textBoxKill.Visible = true;
            comboBoxNewKillAppearance.Text = "";
            comboBoxNewKillAppearance.SelectedIndex = -1;
            comboBoxNewKillAppearance.Visible = true;
            labelKillAppearance.Visible = true;
        }

        /// <summary>
        /// Puts the kill panel into existing-creature mode. It binds the creature list with ResRef
        /// as the value, which is what the Finish handler reads through SelectedValue. Clearing the
        /// name box keeps the Finish handler from taking the new-creature branch.
        /// </summary>
        void buttonKillUseExisting_Click(object sender, EventArgs e)
        {
            radioButtonKillSomethingAll1.Enabled = true;
            radioButtonKillSomethingAll1.Checked = true;
            radioButtonKillSomethingModule1.Enabled = true;
            radioButtonKillSomethingGlobal1.Enabled = true;
            radioButtonKillSomethingCampaign1.Enabled = true;
            DataView creatureList = ComboBoxes.PopulateCreatureDataView(true, true, true);
            comboBoxKill.DataSource = creatureList;
            comboBoxKill.ValueMember = "ResRef";
            comboBoxKill.DisplayMember = "Name";
            checkBoxKillCreateCopy.Checked = false;
            checkBoxKillCreateCopy.Enabled = true;
            comboBoxKill.Text = "";
            // Set after binding, because assigning a DataSource can select the first item.
            // Resetting here leaves nothing chosen until the user picks a creature.
            comboBoxKill.SelectedIndex = -1;
            comboBoxKill.Visible = true;
            textBoxKill.Text = "";
            textBoxKill.Visible = false;
            comboBoxNewKillAppearance.Text = "";
            comboBoxNewKillAppearance.SelectedIndex = -1;
            comboBoxNewKillAppearance.Visible = false;
            labelKillAppearance.Visible = false;
        }

        void buttonKillSomethingCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Opens the placeable-loot panel in place of the main menu. Its cancel button below closes
        /// the whole form.
        /// </summary>
        void buttonLootPlace_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelLootPlaceable.Show();
        }


        void buttonLootPlaceCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }



    }

}
