/*
 * Builds and saves one loot-a-placeable quest objective, and handles the new-or-existing toggles
 * on the loot-creature and put-item panels of the objective form. The finish handler checks the
 * journal text and works out a resref, display name and kind (NEW, COPY or USEEXISTING) for both
 * the placeable and the item. It then packs checkboxes and flag combos into shared string fields
 * and writes one grid row for the objective. Finally it replaces this objective's entries in
 * myVarsList and the item's entry in myGlobalItems, then closes the form. The toggle handlers
 * switch between a free-text box for a new blueprint and a combo bound to a data view of existing
 * blueprints.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Saves the loot-placeable objective. Each validation failure shows a message box and
        /// returns before any shared field, grid row or list is touched, so the form stays open for
        /// correction. The order of steps matters: the grid write, the list cleanup and the list
        /// additions all use the resrefs worked out first, and closing the form comes last.
        /// </summary>
        private void buttonLootPlaceFinish_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; text made only of spaces passes this
            // check.
            if (textBoxLootPlaceOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //create new blank objects for writing values to the vars list and global items
            leg_common.VarsList myvarlist = new leg_common.VarsList();
            // myglobalitem is filled and added once near the end, while myvarlist is refilled and
            // added once for each quest variable.
            leg_common.GlobalPrints myglobalitem = new leg_common.GlobalPrints();

            //initialize strings
            string sPlaceResRef = "";
            // Stays empty unless the placeable is a COPY, in which case it holds the resref the
            // copy is made from; it is written to grid column 7.
            string sComboPlaceResRef = "";
            string sPlaceName = "";
            string sPlaceType = "";
            string sItemResRef = "";
            // Same role as sComboPlaceResRef, but for the item, and it goes to grid column 12.
            string sComboItemResRef = "";
            string sItemName = "";
            string sItemType = "";

            //Check for editor errors and determine what is what
            if (textBoxLootPlacePlaceable.Text != "")
            {
                //this is a new item
                sPlaceName = textBoxLootPlacePlaceable.Text;
                // The text box wins: if it holds any text, the combo is ignored even when
                // something is selected there, and the resref is generated from the typed name.
                sPlaceResRef = leg_common.NWNStrings.GetUniqueResRef(sPlaceName, leg_common.BluePrintType.Placeable);
                sPlaceType = "NEW";
            }
            else if (comboBoxLootPlacePlaceable.SelectedIndex != -1)
            {
                //this is an exising item
                sPlaceName = comboBoxLootPlacePlaceable.Text;
                // The combo's SelectedValue is taken as the resref, and its shown text becomes the
                // stored name.
                sPlaceResRef = comboBoxLootPlacePlaceable.SelectedValue.ToString();

                //we need to clean the resref if this item is going to be a copy.
                if (checkBoxLootPlaceCreateCopyPlace.Checked)
                {
                    //if this item is a copy, then append an integer to the resref until it is unique.
                    Int32 count = 0;
                    // Tries the suffixes 0, 1, 2 and so on after the selected resref until no
                    // blueprint matches. For example, if "chest" is selected and "chest0" and
                    // "chest1" exist, count stops at 2. The bare resref is never tried, so a copy
                    // always ends in a number.
                    while (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sPlaceResRef + count.ToString(), true, true, true) != null)
                    {
                        ++count;
                    }
                    // Rebuilt from SelectedValue, which still equals sPlaceResRef during the
                    // probe, so the result is the first free suffixed name found.
                    sPlaceResRef = comboBoxLootPlacePlaceable.SelectedValue.ToString() + count.ToString();
                    sComboPlaceResRef = comboBoxLootPlacePlaceable.SelectedValue.ToString();
                    sPlaceType = "COPY";
                }
                else
                {
                    //this is just an item in the module.
                    sPlaceResRef = comboBoxLootPlacePlaceable.SelectedValue.ToString();
                    // Keeps the selected resref unchanged and leaves sComboPlaceResRef empty.
                    sPlaceType = "USEEXISTING";
                }
            }
            else
            {
                //Editor error.  They did not combo box or select.
                MessageBox.Show("You have not selected or created a placeable.  Please select one or create a new one.", "No Placeable", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Reached only when the text box is empty and the combo has no selection.
                return;
            }

            //repeat the above but for the item the player must find.
            if (textBoxLootPlaceItem.Text != "")
            {
                //this is a new item
                sItemName = textBoxLootPlaceItem.Text;
                // Same text-box-first rule as for the placeable, generating an item resref from
                // the typed name.
                sItemResRef = leg_common.NWNStrings.GetUniqueResRef(sItemName, leg_common.BluePrintType.Item);
                sItemType = "NEW";
            }
            else if (comboBoxLootPlaceItem.SelectedIndex != -1)
            {
                //this is an exising item
                sItemName = comboBoxLootPlaceItem.Text;
                sItemResRef = comboBoxLootPlaceItem.SelectedValue.ToString();

                //we need to clean the resref if this item is going to be a copy.
                if (checkBoxLootPlaceCreateCopyItem.Checked)
                {
                    //if this item is a copy, then append an integer to the resref until it is unique.
                    Int32 count = 0;
                    // Same suffix probe as for the placeable, but searched among item blueprints.
                    while (leg_common.BlueprintSearch.FindItemBlueprintByResRef(sItemResRef + count.ToString(), true, true, true) != null)
                    {
                        ++count;
                    }
                    sItemResRef = comboBoxLootPlaceItem.SelectedValue.ToString() + count.ToString();
                    sComboItemResRef = comboBoxLootPlaceItem.SelectedValue.ToString();
                    sItemType = "COPY";
                }
                else
                {
                    //this is just an item in the module.
                    sItemResRef = comboBoxLootPlaceItem.SelectedValue.ToString();
                    // The item is used as is; sComboItemResRef stays empty.
                    sItemType = "USEEXISTING";
                }
            }
            else
            {
                //Editor error.  They did not combo box or select.
                MessageBox.Show("You have not selected or created a item.  Please select one or create a new one.", "No Item", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Reached when neither a new item name nor a combo selection was given.
                return;
            }

            //error checking
            if ((leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sPlaceResRef, true, false, false) != null) && (!(checkBoxLootPlaceCreateCopyPlace.Checked)))
            {
                // Applies only when the copy box is unchecked, so both NEW and USEEXISTING resrefs
                // are tested. This lookup sets only its first search flag, a narrower search than
                // the copy probe, and any match stops the save.
                MessageBox.Show("A built in Placeable like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if ((leg_common.BlueprintSearch.FindItemBlueprintByResRef(sItemResRef, true, false, false) != null) && (!(checkBoxLootPlaceCreateCopyItem.Checked)))
            {
                // Same duplicate test for the item resref, using the item copy checkbox.
                MessageBox.Show("A built in Item like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }


            //Deal with checkboxes and Radio boxes on the LAP panel

            if (checkBoxLAPHideNotice.Checked)
            {
                // A checked box sets its shared form field to "1". An unchecked box leaves the
                // field as it already was, because nothing in this method resets these fields.
                sNoDone = "1";
            }

            if (checkBoxLAPHideSelf.Checked)
            {
                sHideSelf = "1";
            }

            if (checkBoxLAPInactive.Checked)
            {
                sOBJInactive = "1";
            }

            if (checkBoxLAPHideSelfWhenDone.Checked)
            {
                sHideSelfOnComplete = "1";
            }

            if (checkBoxLAPHideQty.Checked)
            {
                sHideQty = "1";
            }

            if (checkBoxLAPPrime.Checked)
            {
                sPrime = "1";
            }

            if (checkBoxLAPNoInvCheck.Checked)
            {
                sNoInvCheck = "1";
            }

            // An unselected combo gives an empty flag. Otherwise the index becomes a single bit:
            // index 0 gives "1" and index 3 gives 2^3 = 8, written as "8". The result goes to grid
            // column 27 and the SE_MyFlag variable.
            iFlagIndex = comboBoxLAPSetFlag.SelectedIndex;
            if (iFlagIndex == -1)
            {
                sFlag = "";
            }
            else
            {
                sFlag = Math.Pow(2, iFlagIndex).ToString();
            }

            //next comboBox into bit

            iTimerFlagFailIndex = comboBoxLAPSetFlagTFail.SelectedIndex;
            // Same index-to-bit conversion for the timer fail flag, so index 2 gives "4". It is
            // stored in grid column 34 and the TimerSEFail variable.
            if (iTimerFlagFailIndex == -1)
            {
                sTimerFailFlag = "";
            }
            else
            {
                sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString();
            }

            if (checkBoxStopTimerLAP.Checked)
            {
                sTimerOff = "1";
            }

            if (checkBoxTimerMustRunLAP.Checked)
            {
                sTimerObjRequired = "1";
            }

            // The masked text is copied as shown and goes to grid column 31 and the
            // TimerBarDuration variable.
            sTimerDuration = maskedTextBoxTimerLAP.Text;

            sOBJChange = textBoxLAPObjChange.Text;

            sAltMessage = textBoxLAPAltNotice.Text;

            sAltProgBar = textBoxLAPAltProgBar.Text;

            //take Remaining Checkboxes and form them into a number to be stored into a cell, resultSet 1
            iResultSet1 = 0;
            // The total is reset to 0 and then built up through bitCheckedChanged, which takes it
            // by ref together with one checkbox per call. The ten show-objective boxes end up as
            // one integer in grid column 21.
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj1, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj2, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj3, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj4, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj5, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj6, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj7, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj8, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj9, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxLAPShowObj10, e);


            iResultSet2 = 0;
            // Same build-up from the ten act-objective boxes into grid column 22.
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj1, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj2, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj3, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj4, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj5, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj6, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj7, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj8, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj9, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxLAPActObj10, e);

            //last thing before we write to grid, do we need to add or modify rows
            if (this.bNewObjective)
            {
                //add a new row to the list.
                    myGrid.Rows.Add(new object[] { Convert.ToString(this.iObjective), textBoxLootPlaceOBJ.Text, "LootPlaceable", textBoxLootPlaceQuantity.Text, sPlaceResRef, sPlaceName, sPlaceType, sComboPlaceResRef, comboBoxLootPlacePlaceable.SelectedIndex.ToString(), sItemResRef, sItemName, sItemType, sComboItemResRef, comboBoxLootPlaceItem.SelectedIndex.ToString(), "", "", "", sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, sNoInvCheck, sAltProgBar, sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag });
            }
            else
            {
                //we need to change an existing row
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxLootPlaceOBJ.Text;
                // The edit path overwrites the row under the grid's current cell, so that row must
                // be the objective being edited. Cells 0 (objective number), 2 ("LootPlaceable")
                // and 14 to 16 (written empty by the add path) are left as they were.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxLootPlaceQuantity.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sPlaceResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = sPlaceName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = sPlaceType;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = sComboPlaceResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = comboBoxLootPlacePlaceable.SelectedIndex.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value = sItemResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value = sItemName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value = sItemType;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value = sComboItemResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value = comboBoxLootPlaceItem.SelectedIndex.ToString();

                // Cells 17 to 34 follow the same order as the tail of the array used when a new
                // row is added, so both paths must be changed together if a column moves.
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
                // sPartyObj is not set in this method; it carries whatever value the form already
                // holds.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value = sAltProgBar;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }

            //do we need to remove any VarsList items for this objective?
            for (Int32 i = myVarsList.Count - 1; i >= 0; i--)
            {
                // Walks backwards so that RemoveAt does not shift entries not yet checked. Every
                // variable with this objective number is removed, including ones saved earlier for
                // a different placeable, before the fresh set is added below.
                if (myVarsList[i].ObjectiveNumber == this.iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }

            //do we need to remove any GlobalPrint items for this objective?
            for (Int32 i = myGlobalItems.Count - 1; i >= 0; i--)
            {
                // Global items are matched by item resref, not by objective number, so an entry
                // for this item added by any objective is replaced.
                if (myGlobalItems[i].ResRef == sItemResRef)
                {
                    myGlobalItems.RemoveAt(i);
                }
            }

            //update the globalitems store, in case the user edits a previous objective and changes this item's name.
            myglobalitem.ResRef = sItemResRef;
            // Adding the item back after the removal stores the name used in this save against the
            // resref.
            myglobalitem.Name = sItemName;
            myGlobalItems.Add(myglobalitem);


            //Update the VarsList store
            myvarlist.ObjectiveNumber = this.iObjective;
            // Most variables use the placeable resref as their Target. The same myvarlist variable
            // is reassigned and added once per variable name.
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_QuestID_";
            myvarlist.VarValue = this.sQuestID;
            myvarlist.VarType = "String";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_IsObjective_";
            // Stores the objective number as text, typed as Integer.
            myvarlist.VarValue = this.iObjective.ToString();
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_ObjectiveFor_";
            // Records which NPC number this objective belongs to, taken from iNPC.
            myvarlist.VarValue = this.iNPC.ToString();
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_Action_";
            myvarlist.VarValue = "Searching";
            myvarlist.VarType = "String";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_PCNeeds_";
            // The quantity box text is stored as typed, with no parse or range check here.
            myvarlist.VarValue = textBoxLootPlaceQuantity.Text;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_Item_";
            // Links the item resref to the placeable target, so the two resrefs worked out above
            // are tied together in the vars list.
            myvarlist.VarValue = sItemResRef;
            myvarlist.VarType = "String";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_AltMessage_";
            myvarlist.VarValue = textBoxLAPAltNotice.Text;
            myvarlist.VarType = "String";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_SE_MyFlag_";
            myvarlist.VarValue = sFlag;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_AltProgBar_";
            myvarlist.VarValue = textBoxLAPAltProgBar.Text;
            myvarlist.VarType = "String";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            // The three timer settings use the literal target "OBJQID" instead of the placeable
            // resref, while the timer fail flag after them goes back to the placeable.
            myvarlist.Target = "OBJQID";
            myvarlist.VarName = "LEG_INFO_TimerBarDuration_";
            myvarlist.VarValue = sTimerDuration;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = "OBJQID";
            myvarlist.VarName = "LEG_QUEST_TimerRequired_";
            myvarlist.VarValue = sTimerObjRequired;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = "OBJQID";
            myvarlist.VarName = "LEG_QUEST_TimerOff_";
            myvarlist.VarValue = sTimerOff;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            myvarlist.ObjectiveNumber = this.iObjective;
            myvarlist.Target = sPlaceResRef;
            myvarlist.VarName = "LEG_QUEST_TimerSEFail_";
            myvarlist.VarValue = sTimerFailFlag;
            myvarlist.VarType = "Integer";
            myVarsList.Add(myvarlist);

            // Added only when myAdvanceNPC is above zero; a zero or negative value leaves the
            // variable out.
            if (myAdvanceNPC > 0)
            {
                myvarlist.ObjectiveNumber = this.iObjective;
                myvarlist.Target = sPlaceResRef;
                myvarlist.VarName = "LEG_QUEST_NPCAdvance_";
                myvarlist.VarValue = myAdvanceNPC.ToString();
                myvarlist.VarType = "Integer";
                myVarsList.Add(myvarlist);
            }

            // Written as a fixed "1" whenever myFinisher is above zero; the actual value of
            // myFinisher is not stored.
            if (myFinisher > 0)
            {
                myvarlist.ObjectiveNumber = this.iObjective;
                myvarlist.Target = sPlaceResRef;
                myvarlist.VarName = "LEG_QUEST_Finisher_";
                myvarlist.VarValue = "1";
                myvarlist.VarType = "Integer";
                myVarsList.Add(myvarlist);
            }

            //Now we are done, return to the main quest_editor form by closing this form
            this.Hide();
            // The grid and both lists were already updated above, so closing adds no further save
            // step.
            this.Close();
        }

        /// <summary>
        /// Puts the creature picker into new-blueprint mode. The source filter radios are disabled,
        /// the name box is shown empty, and the combo is cleared and hidden, so only the typed name
        /// is left as input. Copy is unchecked and disabled because there is nothing to copy.
        /// </summary>
        private void buttonLootCreatureCreatureNew_Click(object sender, EventArgs e)
        {
            this.radioButtonLootCreatureCreatureAll.Enabled = false;
            this.radioButtonLootCreatureCreatureModule.Enabled = false;
            this.radioButtonLootCreatureCreatureGlobal.Enabled = false;
            this.radioButtonLootCreatureCreatureCampaign.Enabled = false;
            this.textBoxLootCreatureCreature.Text = "";
            this.textBoxLootCreatureCreature.Visible = true;
            this.comboBoxLootCreatureCreature.SelectedIndex = -1;
            this.comboBoxLootCreatureCreature.Text = "";
            this.comboBoxLootCreatureCreature.Visible = false;
            this.checkBoxLootCreatureCreatureCopy.Checked = false;
            this.checkBoxLootCreatureCreatureCopy.Enabled = false;
        }

        /// <summary>
        /// Puts the creature picker into existing-blueprint mode. The combo is rebound to a fresh
        /// data view on each click, with ResRef as its value and Name as its display, so
        /// SelectedValue gives a resref.
        /// </summary>
        private void buttonLootCreatureCreatureUseExisting_Click(object sender, EventArgs e)
        {
            this.radioButtonLootCreatureCreatureAll.Enabled = true;
            // All is checked as the default source filter each time this mode is entered.
            this.radioButtonLootCreatureCreatureAll.Checked = true;
            this.radioButtonLootCreatureCreatureModule.Enabled = true;
            this.radioButtonLootCreatureCreatureGlobal.Enabled = true;
            this.radioButtonLootCreatureCreatureCampaign.Enabled = true;
            DataView dvPC = leg_common.ComboBoxes.PopulateCreatureDataView(true, true, true);
            this.comboBoxLootCreatureCreature.DataSource = dvPC;
            this.comboBoxLootCreatureCreature.ValueMember = "ResRef";
            this.comboBoxLootCreatureCreature.DisplayMember = "Name";
            this.textBoxLootCreatureCreature.Text = "";
            this.textBoxLootCreatureCreature.Visible = false;
            // Assigning DataSource selects the first row, so the index is reset to -1 afterwards;
            // otherwise that row would look like a deliberate choice.
            this.comboBoxLootCreatureCreature.SelectedIndex = -1;
            this.comboBoxLootCreatureCreature.Text = "";
            this.comboBoxLootCreatureCreature.Visible = true;
            this.checkBoxLootCreatureCreatureCopy.Checked = false;
            this.checkBoxLootCreatureCreatureCopy.Enabled = true;
        }

        /// <summary>
        /// Item counterpart of the creature new-blueprint toggle on the loot-creature panel.
        /// </summary>
        private void buttonLootCreatureItemNew_Click(object sender, EventArgs e)
        {
            this.radioButtonLootCreatureItemAll.Enabled = false;
            this.radioButtonLootCreatureItemModule.Enabled = false;
            this.radioButtonLootCreatureItemGlobal.Enabled = false;
            this.radioButtonLootCreatureItemCampaign.Enabled = false;
            this.textBoxLootCreatureItem.Text = "";
            this.textBoxLootCreatureItem.Visible = true;
            this.comboBoxLootCreatureItem.SelectedIndex = -1;
            this.comboBoxLootCreatureItem.Text = "";
            this.comboBoxLootCreatureItem.Visible = false;
            this.checkBoxLootCreatureItemCopy.Checked = false;
            this.checkBoxLootCreatureItemCopy.Enabled = false;
        }

        /// <summary>
        /// Item counterpart of the existing-blueprint toggle; it rebinds the combo on every click.
        /// </summary>
        private void buttonLootCreatureItemUseExisting_Click(object sender, EventArgs e)
        {
            this.radioButtonLootCreatureItemAll.Enabled = true;
            this.radioButtonLootCreatureItemAll.Checked = true;
            this.radioButtonLootCreatureItemModule.Enabled = true;
            this.radioButtonLootCreatureItemGlobal.Enabled = true;
            this.radioButtonLootCreatureItemCampaign.Enabled = true;
            // Passes myGlobalItems, the list the finish handlers add item resref and name pairs
            // to, along with four flags.
            DataView dvPC = leg_common.ComboBoxes.PopulateItemDataView(true, true, true, true, myGlobalItems);
            this.comboBoxLootCreatureItem.DataSource = dvPC;
            this.comboBoxLootCreatureItem.ValueMember = "ResRef";
            this.comboBoxLootCreatureItem.DisplayMember = "Name";
            this.textBoxLootCreatureItem.Text = "";
            this.textBoxLootCreatureItem.Visible = false;
            this.comboBoxLootCreatureItem.SelectedIndex = -1;
            this.comboBoxLootCreatureItem.Text = "";
            this.comboBoxLootCreatureItem.Visible = true;
            this.checkBoxLootCreatureItemCopy.Checked = false;
            this.checkBoxLootCreatureItemCopy.Enabled = true;
        }

        /// <summary>
        /// Leaves the main menu by hiding its panel and showing the put-item panel; no field is
        /// reset here.
        /// </summary>
        private void buttonPutItem_Click(object sender, EventArgs e)
        {
            this.panelMainMenu.Hide();
            this.panelPutItem.Show();
        }

        /// <summary>
        /// Cancel closes the form without touching the grid, myVarsList or myGlobalItems, so
        /// nothing on the panel is saved.
        /// </summary>
        private void buttonPutItemCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// New-blueprint mode for the put-item placeable: the filters are disabled, the name box is
        /// shown, and the combo is cleared and hidden.
        /// </summary>
        private void buttonPutItemPlaceNew_Click(object sender, EventArgs e)
        {
            this.radioButtonPutPlacePlaceAll.Enabled = false;
            this.radioButtonPutPlacePlaceModule.Enabled = false;
            this.radioButtonPutPlacePlaceGlobal.Enabled = false;
            this.radioButtonPutPlacePlaceCampaign.Enabled = false;
            this.textBoxPutItemPlace.Text = "";
            this.textBoxPutItemPlace.Visible = true;
            this.comboBoxPutItemPlace.SelectedIndex = -1;
            this.comboBoxPutItemPlace.Text = "";
            this.comboBoxPutItemPlace.Visible = false;
            this.checkBoxPutItemPlaceCopy.Checked = false;
            this.checkBoxPutItemPlaceCopy.Enabled = false;
        }

        /// <summary>
        /// Existing-blueprint mode for the put-item placeable, bound to a placeable data view with
        /// the ResRef value and Name display.
        /// </summary>
        private void buttonPutItemPlaceUseExisting_Click(object sender, EventArgs e)
        {
            this.radioButtonPutPlacePlaceAll.Enabled = true;
            this.radioButtonPutPlacePlaceAll.Checked = true;
            this.radioButtonPutPlacePlaceModule.Enabled = true;
            this.radioButtonPutPlacePlaceGlobal.Enabled = true;
            this.radioButtonPutPlacePlaceCampaign.Enabled = true;
            DataView dvPC = leg_common.ComboBoxes.PopulatePlaceableDataView(true, true, true);
            this.comboBoxPutItemPlace.DataSource = dvPC;
            this.comboBoxPutItemPlace.ValueMember = "ResRef";
            this.comboBoxPutItemPlace.DisplayMember = "Name";
            this.textBoxPutItemPlace.Text = "";
            this.textBoxPutItemPlace.Visible = false;
            // Cleared after binding so no placeable is preselected.
            this.comboBoxPutItemPlace.SelectedIndex = -1;
            this.comboBoxPutItemPlace.Text = "";
            this.comboBoxPutItemPlace.Visible = true;
            this.checkBoxPutItemPlaceCopy.Checked = false;
            this.checkBoxPutItemPlaceCopy.Enabled = true;
        }

        /// <summary>
        /// New-blueprint mode for the put-item item, mirroring the placeable toggle.
        /// </summary>
        private void buttonPutItemItemNew_Click(object sender, EventArgs e)
        {
            this.radioButtonPutPlaceItemAll.Enabled = false;
            this.radioButtonPutPlaceItemModule.Enabled = false;
            this.radioButtonPutPlaceItemGlobal.Enabled = false;
            this.radioButtonPutPlaceItemCampaign.Enabled = false;
            this.textBoxPutItemItem.Text = "";
            this.textBoxPutItemItem.Visible = true;
            this.comboBoxPutItemItem.SelectedIndex = -1;
            this.comboBoxPutItemItem.Text = "";
            this.comboBoxPutItemItem.Visible = false;
            this.checkBoxPutItemItemCopy.Checked = false;
            this.checkBoxPutItemItemCopy.Enabled = false;
        }

        /// <summary>
        /// Existing-blueprint mode for the put-item item, using the same item data view source as
        /// the loot-creature item combo.
        /// </summary>
        private void buttonPutItemItemUseExisting_Click(object sender, EventArgs e)
        {
            this.radioButtonPutPlaceItemAll.Enabled = true;
            this.radioButtonPutPlaceItemAll.Checked = true;
            this.radioButtonPutPlaceItemModule.Enabled = true;
            this.radioButtonPutPlaceItemGlobal.Enabled = true;
            this.radioButtonPutPlaceItemCampaign.Enabled = true;
            DataView dvPC = leg_common.ComboBoxes.PopulateItemDataView(true, true, true, true, myGlobalItems);
            this.comboBoxPutItemItem.DataSource = dvPC;
            this.comboBoxPutItemItem.ValueMember = "ResRef";
            this.comboBoxPutItemItem.DisplayMember = "Name";
            this.textBoxPutItemItem.Text = "";
            this.textBoxPutItemItem.Visible = false;
            // Cleared after binding so no item is preselected.
            this.comboBoxPutItemItem.SelectedIndex = -1;
            this.comboBoxPutItemItem.Text = "";
            this.comboBoxPutItemItem.Visible = true;
            this.checkBoxPutItemItemCopy.Checked = false;
            this.checkBoxPutItemItemCopy.Enabled = true;
        }
    }
}
