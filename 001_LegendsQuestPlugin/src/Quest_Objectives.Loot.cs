/*
 * Builds a loot objective on the quest objective form, where a chosen creature drops a chosen
 * item. The finish handler checks the input and settles the creature and the item, each as NEW,
 * COPY or USEEXISTING. It then gathers the option check boxes into the form's shared fields and
 * writes a grid row, either appended or over the current row. Last, it rebuilds this objective's
 * variables in myVarsList and records the item in myGlobalItems before closing. The other handlers
 * switch the placeable and item pickers between a free-text name box and a combo box bound to
 * existing blueprints, open the loot panel, or cancel.
 */
#region references
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using Action = System.Action;
using leg_common;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Common;
#endregion  references

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Every check that can reject the input runs before any field, grid row or list is
        /// changed, so an early return leaves the form's data as it was. The work runs in a fixed
        /// order: journal text, creature, item, duplicate checks, options, grid, variables.
        /// </summary>
        private void buttonLootCreatureFinish_Click(object sender, EventArgs e)
        {
            // Blank journal text is the first rejection, so none of the creature or item choices
            // are read.
            if (textBoxLootCreatureOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            VarsList myVars = new VarsList();
            GlobalPrints myItem = new GlobalPrints();
            string sCreatureResRef = "";
            string sCreatureCopyFromResRef = "";
            string sCreatureName = "";
            string sType = "";
            string sItemResRef = "";
            string sCopyFromItemResRef = "";
            string sItemName = "";
            string sItemType = "";
            string sChance = textBoxDropChance.Text;
            // A blank drop chance falls back to "100". A non-blank value is not checked for being
            // numeric; it goes to the grid and the chance variable exactly as typed.
            if (sChance == "")
            {
                sChance = "100";
            }
            //creature
            if (textBoxLootCreatureCreature.Text != "")
            {
                sCreatureName = textBoxLootCreatureCreature.Text;
                sCreatureResRef = NWNStrings.GetUniqueResRef(sCreatureName, BluePrintType.Creature);
                sType = "NEW";
            }
            else if (comboBoxLootCreatureCreature.SelectedIndex != -1)
            {
                sCreatureName = comboBoxLootCreatureCreature.Text;
                sCreatureResRef = comboBoxLootCreatureCreature.SelectedValue.ToString();
                if (checkBoxLootCreatureCreatureCopy.Checked)
                {
                    // A copy needs a free resref, so numeric suffixes are probed from 0 up. For
                    // example, if "goblin0" and "goblin1" exist, the loop stops at 2 and the copy
                    // becomes "goblin2", with "goblin" kept as the source.
                    int LoopIt = 0;
                    while (BlueprintSearch.FindCreatureBlueprintByResRef(sCreatureResRef + LoopIt.ToString(CultureInfo.InvariantCulture), true, true, true) != null)
                    {
                        LoopIt = LoopIt + 1;
                    }
                    sCreatureResRef = comboBoxLootCreatureCreature.SelectedValue.ToString() + LoopIt;
                    sCreatureCopyFromResRef = comboBoxLootCreatureCreature.SelectedValue.ToString();
                    sType = "COPY";
                }
                else
                {
                    // Using an existing creature keeps its resref unchanged and leaves the
                    // copy-source column empty.
                    sCreatureResRef = comboBoxLootCreatureCreature.SelectedValue.ToString();
                    sType = "USEEXISTING";
                }
            }
            else
            {
                MessageBox.Show("You have not selected or created a creature.  Please select one or create a new one.", "No Creature", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            //item
            if (textBoxLootCreatureItem.Text != "")
            {
                sItemName = textBoxLootCreatureItem.Text;
                sItemResRef = NWNStrings.GetUniqueResRef(sItemName, BluePrintType.Item);
                sItemType = "NEW";
            }
            else if (comboBoxLootCreatureItem.SelectedIndex != -1)
            {
                sItemName = comboBoxLootCreatureItem.Text;
                sItemResRef = comboBoxLootCreatureItem.SelectedValue.ToString();
                if (checkBoxLootCreatureItemCopy.Checked)
                {
                    // The suffix search is the same as for creatures but uses the item lookup.
                    // Item "ring" with "ring0" already present becomes "ring1".
                    int LoopIt = 0;
                    while (BlueprintSearch.FindItemBlueprintByResRef(sItemResRef + LoopIt.ToString(CultureInfo.InvariantCulture), true, true, true) != null)
                    {
                        LoopIt = LoopIt + 1;
                    }
                    sItemResRef = comboBoxLootCreatureItem.SelectedValue.ToString() + LoopIt;
                    sCopyFromItemResRef = comboBoxLootCreatureItem.SelectedValue.ToString();
                    sItemType = "COPY";
                }
                else
                {
                    sItemResRef = comboBoxLootCreatureItem.SelectedValue.ToString();
                    sItemType = "USEEXISTING";
                }
            }
            else
            {
                // The message says "a item" as written. A missing item is the last selection check
                // before the duplicate checks.
                MessageBox.Show("You have not selected or created a item.  Please select one or create a new one.", "No Item", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            //checks
            if (BlueprintSearch.FindCreatureBlueprintByResRef(sCreatureResRef, true, false, false) != null && !checkBoxLootCreatureCreatureCopy.Checked)
            {
                MessageBox.Show("A built in Creature like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // This is the same check for the item, skipped only when the item Copy box is checked.
            if (BlueprintSearch.FindItemBlueprintByResRef(sItemResRef, true, false, false) != null && !checkBoxLootCreatureItemCopy.Checked)
            {
                MessageBox.Show("A built in Item like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // These shared fields are set to "1" only when their box is checked. Nothing here sets
            // them back when a box is cleared, so they keep any value they already had.
            if (checkBoxLACHideNotice.Checked) sNoDone = "1";
            if (checkBoxLACHideSelf.Checked) sHideSelf = "1";
            if (checkBoxLACInactive.Checked) sOBJInactive = "1";
            if (checkBoxLACHideSelfWhenDone.Checked) sHideSelfOnComplete = "1";
            if (checkBoxLACHideQty.Checked) sHideQty = "1";
            if (checkBoxLACPrime.Checked) sPrime = "1";
            if (checkBoxLACNoInvCheck.Checked) sNoInvCheck = "1";
            // A flag index becomes a single bit value: index 0 gives "1" and index 3 gives 2^3 =
            // "8". No selection (-1) gives an empty string.
            iFlagIndex = comboBoxLACSetFlag.SelectedIndex;
            if (iFlagIndex == -1) sFlag = "";
            else sFlag = Math.Pow(2, iFlagIndex).ToString(CultureInfo.InvariantCulture);
            //timer
            iTimerFlagFailIndex = comboBoxLACSetFlagTFail.SelectedIndex;
            // The timer-fail flag uses the same index-to-bit rule as the objective flag. Index 2
            // is stored as "4".
            if (iTimerFlagFailIndex == -1) sTimerFailFlag = "";
            else sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString(CultureInfo.InvariantCulture);
            if (checkBoxStopTimerLAC.Checked) sTimerOff = "1";
            if (checkBoxTimerMustRunLAC.Checked) sTimerObjRequired = "1";
            // The masked text is stored raw, with no conversion, in the grid and in the timer
            // duration variable.
            sTimerDuration = maskedTextBoxTimerLAC.Text;
            sOBJChange = textBoxLACObjChange.Text;
            sAltMessage = textBoxLACAltNotice.Text;
            sAltProgBar = textBoxLACAltProgBar.Text;
            // Both sets are zeroed before the check boxes are fed in, so values from an earlier
            // click do not carry over. The ten Show boxes go through bitCheckedChanged into set 1
            // and the ten Act boxes into set 2.
            iResultSet1 = 0;
            iResultSet2 = 0;
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj1, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxLACShowObj10, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxLACActObj10, e);
            // A new objective appends 35 values in column order, 0 to 34. Columns 14 and 15 are
            // empty strings, and column 2 holds the type name "LootCreature".
            if (bNewObjective)
            {
                myGrid.Rows.Add(new object[]{Convert.ToString(iObjective), textBoxLootCreatureOBJ.Text, "LootCreature", textBoxLootCreatureQuantity.Text, sCreatureResRef,
                sCreatureName, sType, sCreatureCopyFromResRef, comboBoxLootCreatureCreature.SelectedIndex.ToString(CultureInfo.InvariantCulture), sItemResRef,
                sItemName, sItemType, sCopyFromItemResRef, comboBoxLootCreatureItem.SelectedIndex.ToString(CultureInfo.InvariantCulture), "",
                "", sChance, sOBJInactive, sHideSelf, sHideSelfOnComplete,
                sNoDone, iResultSet1.ToString(CultureInfo.InvariantCulture),
                iResultSet2.ToString(CultureInfo.InvariantCulture), sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, sNoInvCheck, sAltProgBar,
                sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag});
            }
            else
            {
                // Editing rewrites the current row in place, using the same column positions as
                // the Add above. Columns 0 (objective number), 2 (type), 14 and 15 keep their old
                // values.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxLootCreatureOBJ.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxLootCreatureQuantity.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sCreatureResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = sCreatureName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = sType;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = sCreatureCopyFromResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value =
                    comboBoxLootCreatureCreature.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value = sItemResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value = sItemName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value = sItemType;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value = sCopyFromItemResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value =
                    comboBoxLootCreatureItem.SelectedIndex.ToString(CultureInfo.InvariantCulture);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value = sChance;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString(CultureInfo.InvariantCulture);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString(CultureInfo.InvariantCulture); ;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value = sAltMessage;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value = sAltProgBar;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }
            // All variables of this objective are dropped so that the set below replaces them
            // instead of adding duplicates when an objective is edited. The loop runs backwards so
            // RemoveAt does not shift entries that are still to be checked.
            for (int i = myVarsList.Count - 1; i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }
            // Entries with this item resref are removed before one is added, so myGlobalItems
            // keeps a single entry per resref. The item-picker data view is built from this list.
            for (int i = myGlobalItems.Count - 1; i >= 0; i--)
            {
                if (myGlobalItems[i].ResRef == sItemResRef)
                {
                    myGlobalItems.RemoveAt(i);
                }
            }
            myItem.ResRef = sItemResRef;
            myItem.Name = sItemName;
            myGlobalItems.Add(myItem);
            // This first group of variables targets the creature resref. It holds the quest id,
            // this objective's number, the NPC number and the action "Drop". It also holds the
            // needed quantity, the item resref, a fixed min and max drop quantity of 1, the
            // chance, the alternate notice, the flag bit and the alternate progress bar text.
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_QuestID_";
            myVars.VarValue = sQuestID;
            myVars.VarType = "String";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_IsObjective_";
            myVars.VarValue = iObjective.ToString(CultureInfo.InvariantCulture);
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_ObjectiveFor_";
            myVars.VarValue = iNPC.ToString(CultureInfo.InvariantCulture);
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_Action_";
            myVars.VarValue = "Drop";
            myVars.VarType = "String";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_PCNeeds_";
            // The quantity is taken straight from its text box without checks, the same value
            // written to grid column 3.
            myVars.VarValue = textBoxLootCreatureQuantity.Text;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_Item_";
            myVars.VarValue = sItemResRef;
            myVars.VarType = "String";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_MinQty_";
            myVars.VarValue = "1";
            myVars.VarType = "Integer";
            myVarsList.Add(myVars); 
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_MaxQty_";
            myVars.VarValue = "1";
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_Chance_";
            myVars.VarValue = sChance;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_AltMessage_";
            // This reads the text box directly, which holds the same value already stored in
            // sAltMessage for grid column 26.
            myVars.VarValue = textBoxLACAltNotice.Text;
            myVars.VarType = "String";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_SE_MyFlag_";
            // An empty sFlag (no flag chosen) is still stored, with type Integer.
            myVars.VarValue = sFlag;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_AltProgBar_";
            myVars.VarValue = textBoxLACAltProgBar.Text;
            myVars.VarType = "String";
            myVarsList.Add(myVars);
            // timer
            myVars.ObjectiveNumber = iObjective;
            // Three timer variables target the literal "OBJQID" instead of the creature. The
            // fail-flag variable after them targets the creature resref.
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_INFO_TimerBarDuration_";
            myVars.VarValue = sTimerDuration;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars); //var
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_QUEST_TimerRequired_";
            myVars.VarValue = sTimerObjRequired;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars); //var
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = "OBJQID";
            myVars.VarName = "LEG_QUEST_TimerOff_";
            myVars.VarValue = sTimerOff;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars); //var
            myVars.ObjectiveNumber = iObjective;
            myVars.Target = sCreatureResRef;
            myVars.VarName = "LEG_QUEST_TimerSEFail_";
            myVars.VarValue = sTimerFailFlag;
            myVars.VarType = "Integer";
            myVarsList.Add(myVars);
            // NPCAdvance is added only when myAdvanceNPC is positive, and only then does it carry
            // that number.
            if (myAdvanceNPC > 0)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = sCreatureResRef;
                myVars.VarName = "LEG_QUEST_NPCAdvance_";
                myVars.VarValue = myAdvanceNPC.ToString();
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }
            // The Finisher variable is added only when myFinisher is positive, and it always
            // stores "1", not myFinisher's value.
            if (myFinisher > 0)
            {
                myVars.ObjectiveNumber = iObjective;
                myVars.Target = sCreatureResRef;
                myVars.VarName = "LEG_QUEST_Finisher_";
                myVars.VarValue = "1";
                myVars.VarType = "Integer";
                myVarsList.Add(myVars);
            }
            // The form closes only after the grid and both lists have been updated. Every
            // rejection path returns earlier and keeps the form open.
            Hide();
            Close();
        }


        /// <summary>
        /// This switches the placeable picker to new-name mode. It turns off the source filters,
        /// shows an empty name box, and hides and clears the combo box. It also clears and locks
        /// the Copy box, since a new placeable has no source to copy.
        /// </summary>
        private void buttonLootPlaceNewPlace_Click(object sender, EventArgs e)
        {
            radioButtonLootPlaceablePlaceAll.Enabled = false;
            radioButtonLootPlaceablePlaceModule.Enabled = false;
            radioButtonLootPlaceablePlaceGlobal.Enabled = false;
            radioButtonLootPlaceablePlaceCampaign.Enabled = false;
            textBoxLootPlacePlaceable.Text = "";
            textBoxLootPlacePlaceable.Visible = true;
            comboBoxLootPlacePlaceable.SelectedIndex = -1;
            comboBoxLootPlacePlaceable.Text = "";
            comboBoxLootPlacePlaceable.Visible = false;
            checkBoxLootPlaceCreateCopyPlace.Checked = false;
            checkBoxLootPlaceCreateCopyPlace.Enabled = false;
        }

        /// <summary>
        /// This is the item equivalent of new-name mode. The item name box is shown and the
        /// filters, combo box and Copy box are turned off and cleared.
        /// </summary>
        private void buttonLootPlaceNewItem_Click(object sender, EventArgs e)
        {
            radioButtonLootPlaceableItemAll.Enabled = false;
            radioButtonLootPlaceableItemModule.Enabled = false;
            radioButtonLootPlaceableItemGlobal.Enabled = false;
            radioButtonLootPlaceableItemCampaign.Enabled = false;
            textBoxLootPlaceItem.Text = "";
            textBoxLootPlaceItem.Visible = true;
            comboBoxLootPlaceItem.SelectedIndex = -1;
            comboBoxLootPlaceItem.Text = "";
            comboBoxLootPlaceItem.Visible = false;
            checkBoxLootPlaceCreateCopyItem.Checked = false;
            checkBoxLootPlaceCreateCopyItem.Enabled = false;
        }

        /// <summary>
        /// This switches to existing-placeable mode. The "All" filter is selected, and the combo
        /// box is rebound to a data view built with (true, true, true). With ResRef as ValueMember,
        /// SelectedValue yields the resref while users see Name.
        /// </summary>
        private void buttonLootPlaceUseExistingPlace_Click(object sender, EventArgs e)
        {
            radioButtonLootPlaceablePlaceAll.Enabled = true;
            radioButtonLootPlaceablePlaceAll.Checked = true;
            radioButtonLootPlaceablePlaceModule.Enabled = true;
            radioButtonLootPlaceablePlaceGlobal.Enabled = true;
            radioButtonLootPlaceablePlaceCampaign.Enabled = true;
            var dv = ComboBoxes.PopulatePlaceableDataView(true, true, true);
            comboBoxLootPlacePlaceable.DataSource = dv;
            comboBoxLootPlacePlaceable.ValueMember = "ResRef";
            comboBoxLootPlacePlaceable.DisplayMember = "Name";
            textBoxLootPlacePlaceable.Text = "";
            textBoxLootPlacePlaceable.Visible = false;
            // SelectedIndex is reset after binding, so no placeable starts out selected and the
            // Copy box starts unchecked.
            comboBoxLootPlacePlaceable.SelectedIndex = -1;
            comboBoxLootPlacePlaceable.Text = "";
            comboBoxLootPlacePlaceable.Visible = true;
            checkBoxLootPlaceCreateCopyPlace.Checked = false;
            checkBoxLootPlaceCreateCopyPlace.Enabled = true;
        }

        private void buttonLootPlaceUseExistingItem_Click(object sender, EventArgs e)
        {
            radioButtonLootPlaceableItemAll.Enabled = true;
            radioButtonLootPlaceableItemAll.Checked = true;
            radioButtonLootPlaceableItemModule.Enabled = true;
            radioButtonLootPlaceableItemGlobal.Enabled = true;
            radioButtonLootPlaceableItemCampaign.Enabled = true;
            // The item view also gets myGlobalItems, the list the finish handler fills. Items
            // recorded there can be passed into the choices together with the blueprint sources.
            var dv = ComboBoxes.PopulateItemDataView(true, true, true, true, myGlobalItems);
            comboBoxLootPlaceItem.DataSource = dv;
            comboBoxLootPlaceItem.ValueMember = "ResRef";
            comboBoxLootPlaceItem.DisplayMember = "Name";
            textBoxLootPlaceItem.Text = "";
            textBoxLootPlaceItem.Visible = false;
            comboBoxLootPlaceItem.SelectedIndex = -1;
            comboBoxLootPlaceItem.Text = "";
            comboBoxLootPlaceItem.Visible = true;
            checkBoxLootPlaceCreateCopyItem.Checked = false;
            checkBoxLootPlaceCreateCopyItem.Enabled = true;
        }

        /// <summary>
        /// This swaps the main menu panel for the loot creature panel, whose controls the finish
        /// handler reads.
        /// </summary>
        private void buttonLootCreature_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelLootCreature.Show();
        }

        /// <summary>
        /// Cancelling closes the form without touching the grid, myVarsList or myGlobalItems.
        /// </summary>
        private void buttonLootCreatureCancel_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }
    }
}
