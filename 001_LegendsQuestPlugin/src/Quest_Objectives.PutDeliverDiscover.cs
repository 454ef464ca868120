/*
 * Builds quest objectives of the put-item, deliver-item and discover-place kinds from their panels
 * on the Quest_Objectives form, and switches to the destroy-place and examine-place panels. Each
 * Finish handler first checks the panel's inputs and then sets the form's shared option fields
 * (sHideSelf, sFlag, iResultSet1 and others). When bNewObjective is set it appends a 35-cell row
 * to myGrid; otherwise it overwrites chosen cells of the row under myGrid.CurrentCell. It then
 * drops every myVarsList entry for iObjective and adds a fresh set of VarsList records, each aimed
 * at a target such as a placeable resref, an "NPC" label, a name built from iNPC, iObjective and
 * sQuestID, or "OBJQID". Each Cancel handler here, and each Finish that gets through its checks,
 * ends by hiding and closing the form.
 */
using NWN2Toolset;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OEIShared.IO.GFF;
using OEIShared.Utils;
using NWN2Toolset.NWN2.Data.Templates;
using System.Data.Odbc;
using NWN2Toolset.Plugins;
using OEIShared.Utils.GFF;
using System.Reflection;
using MySql.Data.MySqlClient;
using SandBar;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Saves a put-item objective, in which the player places an item in a placeable. A failed
        /// check shows a message box and returns before the grid, myVarsList or any shared field
        /// has been touched. The choices for placeable and item are kept in the grid row and also
        /// become variables on the placeable's resref. Those variables name the quest, the
        /// objective, the NPC, the action "Placing", the quantity and the item resref.
        /// </summary>
        private void buttonPutItemFinish_Click(object sender, EventArgs e)
        {
            // The journal text is required first, so an empty objective never reaches the grid.
            if (textBoxPutItemOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // One VarsList instance is filled and added again and again below. Each record sets
            // all five fields before its Add call.
            VarsList myNewVars = new VarsList();
            int myRow = 0;
            string sMyPlaceResRef = "";
            string sOldPlace = "";
            string sMyPlaceNew = "";
            string sMyItemResRef = "";
            string sOldItem = "";
            string sMyItemNew = "";
            string sMyPlaceCommand = "";
            string sMyItemCommand = "";

            // The typed name wins over the combo box. A non-empty text box means a new placeable,
            // even when an existing one is also selected. The combo is consulted only when the
            // text box is empty.
            if (textBoxPutItemPlace.Text != "")
            {
                sMyPlaceNew = textBoxPutItemPlace.Text;
                // For a new placeable the resref comes from the typed name through
                // NWNStrings.GetUniqueResRef, with the Placeable blueprint type. The command "NEW"
                // goes into grid cell 6.
                sMyPlaceResRef = NWNStrings.GetUniqueResRef(sMyPlaceNew, BluePrintType.Placeable);
                sMyPlaceCommand = "NEW";
            }
            else if (comboBoxPutItemPlace.SelectedIndex != -1)
            {
                sMyPlaceNew = comboBoxPutItemPlace.Text;
                sMyPlaceResRef = comboBoxPutItemPlace.SelectedValue.ToString();
                // With Copy checked, the chosen blueprint is kept as the source (sOldPlace). The
                // new resref gets a numeric suffix that no placeable blueprint uses yet.
                if (checkBoxPutItemPlaceCopy.Checked == true)
                {
                    int i = 0;
                    // Suffixes are tried from 0 upward, and the bare resref is never tested.
                    // Example: with "chest" selected and "chest0" and "chest1" already found, the
                    // loop stops at i = 2, giving "chest2".
                    while (BlueprintSearch.FindPlaceableBlueprintByResRef(sMyPlaceResRef + i, true, true, true) != null)
                    {
                        i++;
                    }
                    // The resref is rebuilt from SelectedValue and not from the value built in the
                    // loop, so only the final i is appended.
                    sMyPlaceResRef = comboBoxPutItemPlace.SelectedValue.ToString() + i;
                    sOldPlace = comboBoxPutItemPlace.SelectedValue.ToString();
                    sMyPlaceCommand = "COPY";
                }
                else
                {
                    // Using an existing placeable leaves sOldPlace empty, so grid cell 7 holds ""
                    // for "USEEXISTING" and "NEW" alike.
                    sMyPlaceResRef = comboBoxPutItemPlace.SelectedValue.ToString();
                    sMyPlaceCommand = "USEEXISTING";
                }
            }
            else
            {
                // Neither a typed name nor a selection stops the save here, before any item checks
                // run.
                MessageBox.Show("You have not selected or created a placeable.  Please select one or create a new one.", "No Placeable", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The item choice follows the same order as the placeable: a typed name gives "NEW", a
            // selection with Copy gives "COPY", and a plain selection gives "USEEXISTING".
            if (textBoxPutItemItem.Text != "")
            {
                sMyItemNew = textBoxPutItemItem.Text;
                sMyItemResRef = NWNStrings.GetUniqueResRef(sMyItemNew, BluePrintType.Item);
                sMyItemCommand = "NEW";
            }
            else if (comboBoxPutItemItem.SelectedIndex != -1)
            {
                sMyItemNew = comboBoxPutItemItem.Text;
                sMyItemResRef = comboBoxPutItemItem.SelectedValue.ToString();
                if (checkBoxPutItemItemCopy.Checked == true)
                {
                    int i = 0;
                    // Same suffix search as for placeables, but over item blueprints. With "ring"
                    // selected and "ring0" free, the copy becomes "ring0".
                    while (BlueprintSearch.FindItemBlueprintByResRef(sMyItemResRef + i, true, true, true) != null)
                    {
                        i++;
                    }
                    sMyItemResRef = comboBoxPutItemItem.SelectedValue.ToString() + i;
                    sOldItem = comboBoxPutItemItem.SelectedValue.ToString();
                    sMyItemCommand = "COPY";
                }
                else
                {
                    sMyItemResRef = comboBoxPutItemItem.SelectedValue.ToString();
                    sMyItemCommand = "USEEXISTING";
                }
            }
            else
            {
                // Reached only after the placeable passed, so a missing item is reported only once
                // the placeable is valid.
                MessageBox.Show("You have not selected or created a item.  Please select one or create a new one.", "No Item", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Check for duplicate resref
            if ((BlueprintSearch.FindPlaceableBlueprintByResRef(sMyPlaceResRef, true, false, false) != null) &&
                (checkBoxPutItemPlaceCopy.Checked != true))
            {
                // This duplicate test uses a narrower search (only the first of the three flags is
                // set) than the copy loops do. It runs whenever the Copy checkbox is clear, so it
                // covers both typed names and "USEEXISTING" picks. It looks at the checkbox and
                // not at the command chosen above.
                MessageBox.Show("A built in Placeable like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Same rule for the item: a resref found by this search, with Copy clear, blocks the
            // save.
            if ((BlueprintSearch.FindItemBlueprintByResRef(sMyItemResRef, true, false, false) != null) &&
                (checkBoxPutItemItemCopy.Checked != true))
            {
                MessageBox.Show("A built in Item like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Finds the row of the chosen VFX name in VFXTypes. Further down, -1 is read as "no
            // effect" and the PlaceEffect variable is left out.
            myRow = ComboBoxes.Get2DARowFromArray(VFXTypes, comboBoxPutItemVFX.Text);
            
            // Objective Work Area
            // ===================

            if (checkBoxPIIPHideNotice.Checked)
            {
                // A checked option sets its shared field to "1". An unchecked one leaves the field
                // as it already was, because nothing here assigns another value.
                sNoDone = "1";
            }
            if (checkBoxPIIPHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxPIIPInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxPIIPHideSelfWhenDone.Checked)
            {
                sHideSelfOnComplete = "1";
            }
            if (checkBoxPIIPHideQty.Checked)
            {
                sHideQty = "1";
            }
            if (checkBoxPIIPPrime.Checked)
            {
                sPrime = "1";
            }
            if (checkBoxPIIPPartyObj.Checked)
            {
                sPartyObj = "1";
            }
            // The flag combo index becomes a single bit value. No selection (-1) stores an empty
            // string, which is written both to grid cell 27 and to the SE_MyFlag variable.
            iFlagIndex = comboBoxPIIPSetFlag.SelectedIndex;
            if (iFlagIndex == -1)
            {
                sFlag = "";
            }
            else
            {
                // Example: index 3 gives Math.Pow(2, 3) = 8, stored as "8". Index 0 gives "1".
                sFlag = (Math.Pow(2, iFlagIndex)).ToString();
            }
            iTimerFlagFailIndex = comboBoxPIIPSetFlagTFail.SelectedIndex;
            if (iTimerFlagFailIndex == -1)
            {
                sTimerFailFlag = "";
            }
            else
            {
                // The timer-fail flag is turned into a bit value in the same way. Index 5 gives
                // "32", and no selection gives "".
                sTimerFailFlag = (Math.Pow(2, iTimerFlagFailIndex)).ToString();
            }
            if (checkBoxStopTimerPIIP.Checked)
            {
                sTimerOff = "1";
            }
            if (checkBoxTimerMustRunPIIP.Checked)
            {
                sTimerObjRequired = "1";
            }
            // The masked text goes in as it stands, with no check that it is a number. It feeds
            // grid cell 31 and the LEG_INFO_TimerBarDuration_ variable, which is typed Integer.
            sTimerDuration = maskedTextBoxTimerPIIP.Text;
           
            sOBJChange = textBoxPIIPObjChange.Text;
            sAltMessage = textBoxPIIPAltNotice.Text;
            sAltProgBar = textBoxPIIPAltProgBar.Text;
            // Both masks are cleared before the checkbox passes below. Each of the twenty calls
            // gets the mask by ref, so whatever they set builds on zero and not on an earlier
            // save.
            iResultSet1 = 0;
            iResultSet2 = 0;
            // Ten "show objective" checkboxes feed iResultSet1 and ten "activate objective"
            // checkboxes feed iResultSet2. Each mask is stored as its decimal string in grid cells
            // 21 and 22.
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj1, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxPIIPShowObj10, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxPIIPActObj10, e);

            // ===================

            if (bNewObjective == true)
            {

                // Cell order in the new row: 0 objective number, 1 journal text, 2 type "PutItem",
                // 3 quantity, 4–8 placeable resref, name, command, source resref and combo index,
                // 9–13 the same for the item, 15 VFX name, and 17–34 the option and timer fields.
                // Cells 14, 16 and 29 are left empty.
                myGrid.Rows.Add(new object[] {
                        System.Convert.ToString(iObjective),
                            textBoxPutItemOBJ.Text,
                            "PutItem",
                            (textBoxPutItemQuantity.Text),
                            (sMyPlaceResRef),
                            (sMyPlaceNew),
                            (sMyPlaceCommand),
                            (sOldPlace),
                            (comboBoxPutItemPlace.SelectedIndex).ToString(),
                            (sMyItemResRef),
                            (sMyItemNew),
                            (sMyItemCommand),
                            (sOldItem),
                            (comboBoxPutItemItem.SelectedIndex).ToString(),
                            "",
                            (comboBoxPutItemVFX.Text),
                            "",
                            sOBJInactive,
                            sHideSelf,
                            sHideSelfOnComplete,
                            sNoDone,
                            iResultSet1.ToString(),
                            iResultSet2.ToString(),
                            sHideQty,
                            sPrime,
                            sOBJChange,
                            sAltMessage,
                            sFlag,
                            sPartyObj,
                            "",
                            sAltProgBar,
                            sTimerDuration,
                            sTimerObjRequired,
                            sTimerOff,
                            sTimerFailFlag});

            }
            else
            {
                // Editing relies on myGrid.CurrentCell still being on the objective's row. Cells
                // 0, 2, 14, 16 and 29 are not rewritten, so the objective number and the type name
                // stay as they were.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxPutItemOBJ.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = (textBoxPutItemQuantity.Text);

                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = (sMyPlaceResRef);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = (sMyPlaceNew);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = (sMyPlaceCommand);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = (sOldPlace);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = (comboBoxPutItemPlace.SelectedIndex).ToString();

                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value = (sMyItemResRef);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value = (sMyItemNew);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value = (sMyItemCommand);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value = (sOldItem);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value = (comboBoxPutItemItem.SelectedIndex).ToString();

                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[15].Value = (comboBoxPutItemVFX.Text);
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
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value = sAltProgBar;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }

            // Goes backward so that RemoveAt does not shift entries not yet visited. This way
            // every record of iObjective goes, and a re-saved objective does not pile up stale
            // variables.
            for (int idx = myVarsList.Count - 1; idx >= 0; idx--)
            {
                if (myVarsList[idx].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(idx);
                }
            }
            // The records from here to the timer block sit on the placeable (sMyPlaceResRef),
            // whatever way it was chosen: new, copied or existing.
            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_QuestID_";
            myNewVars.VarValue = sQuestID;
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_IsObjective_";
            // IsObjective holds this objective's number, and ObjectiveFor below holds iNPC, the
            // NPC the quest objective belongs to.
            myNewVars.VarValue = iObjective.ToString();
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_ObjectiveFor_";
            myNewVars.VarValue = iNPC.ToString();
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_Action_";
            myNewVars.VarValue = "Placing";
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_PCNeeds_";
            // PCNeeds copies the quantity text box as it stands, typed Integer, with no check that
            // it parses.
            myNewVars.VarValue = textBoxPutItemQuantity.Text;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_Item_";
            // The item variable stores the final item resref, so for a copy it names the suffixed
            // new blueprint and not the source.
            myNewVars.VarValue = sMyItemResRef;
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            // Objective Work Area
            // ===================
            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_AltMessage_";
            // AltMessage reads the notice text box directly. It is the same text that was put in
            // sAltMessage and grid cell 26.
            myNewVars.VarValue = textBoxPIIPAltNotice.Text;
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_SE_PartyOBJ_";
            myNewVars.VarValue = sPartyObj;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_SE_MyFlag_";
            // sFlag may be "" when no flag was chosen. The record is still added, with an empty
            // value.
            myNewVars.VarValue = sFlag;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_AltProgBar_";
            myNewVars.VarValue = textBoxPIIPAltProgBar.Text;
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            // Three timer settings go to the fixed target "OBJQID" instead of the placeable. The
            // timer-fail flag, which comes after them, goes back to the placeable's resref.
            myNewVars.Target = "OBJQID";             // attached to holder
            myNewVars.VarName = "LEG_INFO_TimerBarDuration_";
            myNewVars.VarValue = sTimerDuration;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "OBJQID";             // attached to holder
            myNewVars.VarName = "LEG_QUEST_TimerRequired_";
            myNewVars.VarValue = sTimerObjRequired;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "OBJQID";             // attached to holder
            myNewVars.VarName = "LEG_QUEST_TimerOff_";
            myNewVars.VarValue = sTimerOff;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = sMyPlaceResRef;
            myNewVars.VarName = "LEG_QUEST_TimerSEFail_";
            myNewVars.VarValue = sTimerFailFlag;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            // ===================

            if (myRow != -1)
            {
                // Written only when the VFX name was found in VFXTypes. The stored value is the
                // 2DA row number, not the effect name.
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = sMyPlaceResRef;
                myNewVars.VarName = "LEG_QUEST_PlaceEffect_";
                myNewVars.VarValue = myRow.ToString();
                myNewVars.VarType = "Integer";
                myVarsList.Add(myNewVars);
            }

            // myAdvanceNPC and myFinisher are form state set outside this handler. A record is
            // added only when the value is positive.
            if (myAdvanceNPC > 0)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = sMyPlaceResRef;
                myNewVars.VarName = "LEG_QUEST_NPCAdvance_";
                myNewVars.VarValue = myAdvanceNPC.ToString();
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }

            // Finisher always stores "1". myFinisher counts only as greater than zero or not.
            if (myFinisher > 0)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = sMyPlaceResRef;
                myNewVars.VarName = "LEG_QUEST_Finisher_";
                myNewVars.VarValue = "1";
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }

            // Hide and then Close end the dialog. The new or changed objective now lives only in
            // myGrid and myVarsList.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Leaves the main menu for the deliver-item panel. Nothing is saved until its Finish
        /// button is pressed.
        /// </summary>
        private void buttonDeliverItem_Click(object sender, EventArgs e)
        {

            panelMainMenu.Hide();
            panelDeliverItem.Show();
        }

        private void buttonDeliverItemCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the form and leaves myGrid and myVarsList untouched.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Saves a deliver-item objective, in which an item is handed to a chosen NPC. The grid row
        /// carries the NPC number and the Other Objectives choice. Every variable record is aimed
        /// at the label "NPC" plus that number. Checks happen in this order: journal text, then NPC
        /// selection. Either one failing returns before any shared field changes.
        /// </summary>
        private void buttonDeliverItemFinish_Click(object sender, EventArgs e)
        {
            if (textBoxDeliverItemOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            VarsList myNewVars = new VarsList();

            // NPC numbers start at 1, so the combo index is shifted by one. With no selection the
            // index is -1, so the save stops here.
            if (comboBoxDeliverItemNPC.SelectedIndex == -1)
            {
                MessageBox.Show("You have not selected an NPC.  Please select one.", "No NPC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Example: the third entry (index 2) gives npcnbr = 3, and so targets "NPC3".
            int npcnbr = comboBoxDeliverItemNPC.SelectedIndex + 1;
            string boolTrueOrFalse = "";
            // The Other Objectives checkbox is stored in grid cell 7 as the literal "TRUE" or
            // "FALSE". The same checkbox also decides whether the OtherObjectivesDone variable is
            // written.
            if (checkBoxDeliverItemOtherOBJ.Checked == true)
            {
                boolTrueOrFalse = "TRUE";
            }
            else
            {
                boolTrueOrFalse = "FALSE";
            }

            // Only three options apply to this objective kind. They set the shared fields to "1"
            // when checked and are stored in grid cells 17, 18 and 23.
            if (checkBoxDeliverHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxDeliverInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxDeliverHideQty.Checked)
            {
                sHideQty = "1";
            }

            // In this row cell 3 holds the NPC number and not a quantity, and cell 7 holds "TRUE"
            // or "FALSE". The placeable and item cells stay empty.
            if (bNewObjective == true)
            {
                // add to grid
                myGrid.Rows.Add(new object[] {
                        System.Convert.ToString(iObjective),
                            textBoxDeliverItemOBJ.Text,
                            "DeliverItem",
                            (npcnbr).ToString(),
                            "",
                            "",
                            "",
                            boolTrueOrFalse,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            sOBJInactive,  // obj inactive
                            sHideSelf,     // hide self
                            "",            // hide self on done
                            "",            // no done
                            "",            // show result set
                            "",            // act result set
                            sHideQty,       // Hide Quantity
                            "",            // prime
                            "",            // change to objective
                            "",            // alt notice message
                            "",
                        "",
                        "",
                        "",
                        "", "", "", ""    // unused (35 cells in all)
                        });
            }
            else
            {
                // modify current row in grid
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxDeliverItemOBJ.Text;
                // Cells 3, 7, 17, 18 and 23 are the only ones this kind updates on edit. All other
                // cells keep their earlier values.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = (npcnbr).ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = (boolTrueOrFalse);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
            }

            // remove any old objective settings and make new
            for (int idx = myVarsList.Count - 1; idx >= 0; idx--)
            {
                // Clears every variable record of this objective before the fresh set is added, as
                // in the put-item save.
                if (myVarsList[idx].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(idx);
                }
            }

            // All deliver-item records are aimed at the label "NPC" plus the number, for example
            // "NPC3".
            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "NPC" + (npcnbr).ToString();
            myNewVars.VarName = "LEG_QUEST_IsObjective_";
            myNewVars.VarValue = iObjective.ToString();
            myNewVars.VarType = "Integer";

            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "NPC" + (npcnbr).ToString();
            myNewVars.VarName = "LEG_QUEST_ObjectiveFor_";
            myNewVars.VarValue = iNPC.ToString();
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "NPC" + (npcnbr).ToString();
            myNewVars.VarName = "LEG_QUEST_SE_MyFlag_";
            myNewVars.VarValue = sFlag;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            // CompleteOldObjectives is added only when the chosen NPC's number is lower than iNPC.
            // Example: with iNPC = 4, choosing NPC 2 adds it, but choosing NPC 4 or 5 does not.
            if (npcnbr < iNPC)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = "NPC" + (npcnbr).ToString();
                myNewVars.VarName = "LEG_QUEST_CompleteOldObjectives_";
                myNewVars.VarValue = "1";
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }
            
            // Written only when the box is checked, matching the "TRUE" stored in grid cell 7.
            // With the box clear the variable is simply absent.
            if (checkBoxDeliverItemOtherOBJ.Checked == true)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = "NPC" + (npcnbr).ToString();
                myNewVars.VarName = "LEG_QUEST_OtherObjectivesDone_";
                myNewVars.VarValue = "1";
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }
            // The form closes only after all records are in myVarsList.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Switches from the main menu to the discover-place panel.
        /// </summary>
        private void buttonDiscoverPlace_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelDiscoverPlace.Show();
        }


        private void buttonDiscoverPlaceCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving anything for the discover-place objective.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Saves a discover-place objective. Its variable target is a name built from iNPC,
        /// iObjective and sQuestID. That name is stored in grid cell 4 and used as the Target of
        /// most records. The only required input is the journal text. The option, flag, timer and
        /// mask handling repeats the put-item save with this panel's controls.
        /// </summary>
        private void buttonDiscoverPlaceFinish_Click(object sender, EventArgs e)
        {
            if (textBoxDiscoverPlaceOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            VarsList myNewVars = new VarsList();

            int npcnbr = comboBoxDeliverItemNPC.SelectedIndex;
            // The text-only checkbox sets grid cell 7 to "TRUE" and also adds the ForceName
            // variable further down.
            string boolTrueOrFalse = "FALSE";
            if (checkBoxDiscoverPlaceTextOnly.Checked == true)
            {
                boolTrueOrFalse = "TRUE";
            }

            // Objective Work Area
            // ===================

            if (checkBoxDIPHideNotice.Checked)
            {
                // Checked options set the shared fields to "1". Unchecked ones leave those fields
                // unchanged.
                sNoDone = "1";
            }
            if (checkBoxDIPHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxDIPInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxDIPHideSelfWhenDone.Checked)
            {
                sHideSelfOnComplete = "1";
            }
            if (checkBoxDIPHideQty.Checked)
            {
                sHideQty = "1";
            }
            if (checkBoxDIPPrime.Checked)
            {
                sPrime = "1";
            }
            // Same conversion from index to bit value as the put-item panel. Example: index 2
            // gives "4", and no selection gives "".
            iFlagIndex = comboBoxDIPSetFlag.SelectedIndex;
            if (iFlagIndex == -1)
            {
                sFlag = "";
            }
            else
            {
                sFlag = (Math.Pow(2, iFlagIndex)).ToString();
            }
            iTimerFlagFailIndex = comboBoxDIPSetFlagTFail.SelectedIndex;
            if (iTimerFlagFailIndex == -1)
            {
                sTimerFailFlag = "";
            }
            else
            {
                sTimerFailFlag = (Math.Pow(2, iTimerFlagFailIndex)).ToString();
            }
            if (checkBoxStopTimerDIP.Checked)
            {
                sTimerOff = "1";
            }
            if (checkBoxTimerMustRunDIP.Checked)
            {
                sTimerObjRequired = "1";
            }
            // The timer duration and objective-change text are copied as typed into the shared
            // fields. From there they go to the grid and the variables.
            sTimerDuration = maskedTextBoxTimerDIP.Text;
            sOBJChange = textBoxDIPObjChange.Text;
            // Both masks start at zero before this panel's twenty checkboxes are applied by ref.
            iResultSet1 = 0;
            iResultSet2 = 0;
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj1, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDIPShowObj10, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDIPActObj10, e);

            // ===================

            if (bNewObjective == true)
            {
                // add to grid
                myGrid.Rows.Add(new object[] {
                        System.Convert.ToString(iObjective),
                            textBoxDiscoverPlaceOBJ.Text,
                            "DiscoverPlace",
                            "1",
                            ("leg_quest_"+iNPC.ToString()+"_"+iObjective.ToString()+"_"+sQuestID),
                            textBoxDiscoverPlaceText.Text,
                            "",
                            boolTrueOrFalse,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            sOBJInactive,  // obj inactive
                            sHideSelf,     // hide self
                            sHideSelfOnComplete,     // hide self on done
                            sNoDone,     // no done
                            iResultSet1.ToString(),     // show result set
                            iResultSet2.ToString(),     // act result set
                            sHideQty,       // Hide Quantity
                            sPrime,       // prime
                            sOBJChange,     // change to objective
                            "",     // alt notice message
                            sFlag,     // set flag
                            sPartyObj,     // Party Objective
                        "",
                        "",
                            sTimerDuration, // Timer Duration
                            sTimerObjRequired, // PC Must Be In Area To Maintain Timer
                            sTimerOff, // Stop Timer when Done
                            sTimerFailFlag  // Fail Timer Set Flag
                         });
            }
            else
            {
                // modify current row in grid
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxDiscoverPlaceOBJ.Text;
                // Cell 3 (fixed at "1" for a new row) and cell 26 are not rewritten on edit. Cell
                // 4 is rebuilt, so a change to iNPC or sQuestID renames the target.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = ("leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = textBoxDiscoverPlaceText.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = (boolTrueOrFalse);
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString();
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }
            // Drops all earlier records of this objective, so the set below fully replaces it.
            for (int idx = myVarsList.Count - 1; idx >= 0; idx--)
            {
                if (myVarsList[idx].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(idx);
                }
            }


            // Example target: iNPC 2, iObjective 5 and sQuestID "17" give "leg_quest_2_5_17". It
            // is the same string as grid cell 4.
            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_QuestID_";
            myNewVars.VarValue = sQuestID;
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);


            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_IsObjective_";
            myNewVars.VarValue = iObjective.ToString();
            myNewVars.VarType = "Integer";

            myVarsList.Add(myNewVars);
            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_ObjectiveFor_";
            myNewVars.VarValue = iNPC.ToString();
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_Action_";
            // The action here is "Explore", where the put-item save writes "Placing". The
            // objective kind is told apart by this value on the target.
            myNewVars.VarValue = "Explore";
            myNewVars.VarType = "String";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_SE_MyFlag_";
            myNewVars.VarValue = sFlag;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            // As in the put-item save, three timer settings go to "OBJQID". The timer-fail flag
            // goes to the built target name.
            myNewVars.Target = "OBJQID";            // attached to holder
            myNewVars.VarName = "LEG_INFO_TimerBarDuration_";
            myNewVars.VarValue = sTimerDuration;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "OBJQID";            // attached to holder
            myNewVars.VarName = "LEG_QUEST_TimerRequired_";
            myNewVars.VarValue = sTimerObjRequired;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "OBJQID";            // attached to holder
            myNewVars.VarName = "LEG_QUEST_TimerOff_";
            myNewVars.VarValue = sTimerOff;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);

            myNewVars.ObjectiveNumber = iObjective;
            myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
            myNewVars.VarName = "LEG_QUEST_TimerSEFail_";
            myNewVars.VarValue = sTimerFailFlag;
            myNewVars.VarType = "Integer";
            myVarsList.Add(myNewVars);


            // ForceName is written only for text-only discovery, so it is absent rather than "0"
            // when the box is clear.
            if (checkBoxDiscoverPlaceTextOnly.Checked == true)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
                myNewVars.VarName = "LEG_QUEST_ForceName_";
                myNewVars.VarValue = "1";
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }
            
            // An NPC advance number greater than zero, set elsewhere on the form, is stored on the
            // discovery target.
            if (myAdvanceNPC > 0)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
                myNewVars.VarName = "LEG_QUEST_NPCAdvance_";
                myNewVars.VarValue = myAdvanceNPC.ToString();
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }
            
            if (myFinisher > 0)
            {
                myNewVars.ObjectiveNumber = iObjective;
                myNewVars.Target = "leg_quest_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
                myNewVars.VarName = "LEG_QUEST_Finisher_";
                myNewVars.VarValue = "1";
                myNewVars.VarType = "Integer";

                myVarsList.Add(myNewVars);
            }
            
            // The dialog closes once the variables are rebuilt.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Switches to the destroy-place panel. Only navigation and Cancel for that panel appear
        /// here.
        /// </summary>
        private void buttonDestroyPlace_Click(object sender, EventArgs e)
        {

            panelMainMenu.Hide();
            panelDestroyPlace.Show();
        }


        private void buttonDestroyPlaceCancel_Click(object sender, EventArgs e)
        {
            // Closes the form and leaves the grid and variable list unchanged.
            this.Hide();
            this.Close();
        }
    

        /// <summary>
        /// Switches from the main menu to the examine-place panel.
        /// </summary>
        private void buttonExaminePlace_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelExaminePlace.Show();
        }

        private void buttonExaminePlaceCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without storing an examine-place objective.
            this.Hide();
            this.Close();
        }
    }
}
