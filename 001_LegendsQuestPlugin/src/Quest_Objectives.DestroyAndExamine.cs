/*
 * Turns the controls of the Quest_Objectives form into a grid row and a set of per-objective
 * variables for two objective kinds: destroying a placeable and examining a placeable. Both finish
 * handlers follow the same path. They check the journal text, then decide whether the placeable is
 * new, a suffixed copy or an existing blueprint. Next they copy the option controls into
 * form-level fields and either append a row to myGrid or overwrite the current row, depending on
 * bNewObjective. Last, they drop every myVarsList entry for iObjective and append a fresh set, so
 * running a handler again replaces the variables instead of duplicating them. Both read form state
 * set elsewhere (iObjective, iNPC, sQuestID, myAdvanceNPC, myFinisher) and close the form when
 * done.
 */
using System;
using System.Windows.Forms;

using OEIShared.IO;
using OEIShared.IO.PwGff;
using OEIShared.IO.GFF;
using OEIShared.IO.TwoDA;
using OEIShared.Utils;
using OEIShared.UtilityCode.Helpers.ByteArray;
using OEIShared.UI;
using OEIShared.UI.PropertyGridHelpers;
using OEIShared.StringTable;

using OEIBase.Data;
using OEIBase.Data.Source;

using Logger = OEIShared.OEIWrappers.Logger;  //support old-style logging

using xmlLogger;  //high-performance logging

using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.ScriptParameters;
using NWN2Toolset.NWN2.Data.Factions;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Animations;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Templates;
using NWN2Toolset.NWN2.Data.Module;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.IO.BIF;
using NWN2Toolset.NWN2.Save;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Widgets.Utils;
using NWN2Toolset.NWN2.Widgets;
using NWN2Toolset.NWN2.MenuActions;
using NWN2Toolset.Plugins;
using NWN2Toolset.Plugins.OrganizationalPlugin;
using NWN2Toolset.Plugins.Searching;
using NWN2Toolset.Plugins.EventLogging;
using NWN2Toolset.ThirdParty.Crownwood.Magic.Docking;
using NWN2Toolset.ThirdParty.WeifenLuo.WinFormsUI.Docking;


using System.Runtime.InteropServices;


using SandBar;

using MySql.Data.MySqlClient;

using leg_objects;
using leg_common;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        // Destroy Placeable **************************************************************************
        private void buttonDestroyPlaceFinish_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected, so text made of spaces passes. Stopping
            // here leaves the grid and myVarsList untouched.
            if (textBoxDestroyPlaceOBJ.Text == "")
            {
                // The handler returns right after the message, so the user can fix the journal
                // text and press finish again without partial data being stored.
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A single entry object is reused for every variable at the end of the handler; its
            // five fields are overwritten before each Add.
            VarsList myVarsEntry = new VarsList();

            // These four values fill grid columns 4 to 7. sResRef is also the Target of most
            // variables. myOldRes stays empty unless the copy branch runs.
            string sResRef = "";
            string myOldRes = "";
            string myTargetName = "";
            string myIsNewOrCopy = "";

            
            // Did the user create a new Placeable?
            if (textBoxDestroyPlacePlace.Text != "")
            {
                // A typed name takes priority over the combo box. If both are filled in, the
                // selected placeable is ignored.
                myTargetName = textBoxDestroyPlacePlace.Text;
                // The resref of a new placeable comes from the typed name through the shared
                // helper, using the Placeable blueprint type. How it keeps the name unique is
                // decided inside that helper.
                sResRef = leg_common.NWNStrings.GetUniqueResRef(myTargetName, leg_common.BluePrintType.Placeable);
                myIsNewOrCopy = "NEW";
            }
            // Or selected an existing Placeable?
            else if (comboBoxDestroyPlacePlace.SelectedIndex != -1)
            {
                // The combo box's display text becomes the target name, while its bound
                // SelectedValue supplies the resref.
                myTargetName = comboBoxDestroyPlacePlace.Text;
                sResRef = comboBoxDestroyPlacePlace.SelectedValue.ToString();

                // Did the user plan to copy the Placeable?
                if (checkBoxDestroyPlacePlaceCopy.Checked)
                {
                    // Determine if the resref has already been used.
                    int iCount = 0;
                    // Tries the suffixes 0, 1, 2 and so on until the search returns null. For
                    // example, base "chest" with "chest0" and "chest1" found but "chest2" not
                    // found ends with iCount 2.
                    while (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef + iCount.ToString(), true, true, true) != null)
                    {
                        // The loop has no upper bound. It ends only when a suffixed resref is not
                        // found.
                        iCount++;
                    }

                    // The resref is rebuilt from SelectedValue plus the first free suffix, giving
                    // "chest2" in the example. The base resref goes into myOldRes as the blueprint
                    // to copy from.
                    sResRef = comboBoxDestroyPlacePlace.SelectedValue.ToString() + iCount;
                    myOldRes = comboBoxDestroyPlacePlace.SelectedValue.ToString();
                    myIsNewOrCopy = "COPY";
                }
                else
                {
                    sResRef = comboBoxDestroyPlacePlace.SelectedValue.ToString();
                    // "USEEXISTING" marks the selected blueprint itself as the target, with no
                    // copy made and myOldRes left empty.
                    myIsNewOrCopy = "USEEXISTING";
                }
            }
            else
            {
                // Reached when the name box is empty and the combo box has no selection
                // (SelectedIndex -1).
                MessageBox.Show("You have not selected or created a placeable.  Please select one or create a new one.", "No Placeable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Does the resref already exists?
            if (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, false, false) != null && !checkBoxDestroyPlacePlaceCopy.Checked)
            {
                // The check above is skipped whenever the copy box is ticked, because a copy
                // already has a free suffix. For the NEW and USEEXISTING cases, a match from this
                // search with the flags true, false, false rejects the objective here, before any
                // field, row or variable is written.
                MessageBox.Show("A built in Placeable like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Determine if all the feature checkboxes were checked
            if (checkBoxDAPHideNotice.Checked) { sNoDone = "1"; }
            // Each ticked feature box sets its form-level field to "1". These shared fields then
            // feed both the grid row and the variables below.
            if (checkBoxDAPHideSelf.Checked) { sHideSelf = "1"; }
            if (checkBoxDAPInactive.Checked) { sOBJInactive = "1"; }
            if (checkBoxDAPHideSelfWhenDone.Checked) { sHideSelfOnComplete = "1"; }
            if (checkBoxDAPHideQty.Checked) { sHideQty = "1"; }
            if (checkBoxDAPPrime.Checked) { sPrime = "1"; }
            if (checkBoxDAPPartyObj.Checked) { sPartyObj = "1"; }
            // The selected index of the flag combo box is kept in a form field before being
            // encoded.
            iFlagIndex = comboBoxDAPSetFlag.SelectedIndex;
            // Index n becomes the single bit 2 to the power n, written as text: index 0 gives "1"
            // and index 3 gives "8". No selection (-1) gives an empty string. Math.Pow returns a
            // double, so the text comes from that double's ToString.
            if (iFlagIndex == -1) { sFlag = ""; } else { sFlag = Math.Pow(2, iFlagIndex).ToString(); }
            iTimerFlagFailIndex = comboBoxDAPSetFlagTFail.SelectedIndex;
            // The flag for a failed timer uses the same power-of-two encoding: index 2 gives "4",
            // and no selection gives "".
            if (iTimerFlagFailIndex == -1) { sTimerFailFlag = ""; } else { sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString(); }
            if (checkBoxStopTimerDAP.Checked) { sTimerOff = "1"; }
            if (checkBoxTimerMustRunDAP.Checked) { sTimerObjRequired = "1"; }
            // The masked box text is stored as typed. It is later written as an Integer variable
            // without being parsed here.
            sTimerDuration = maskedTextBoxTimerDAP.Text;
            sOBJChange = textBoxDAPObjChange.Text;
            sAltMessage = textBoxDAPAltNotice.Text;
            // The alternative notice and progress-bar texts are read straight from their boxes,
            // with no check for empty text.
            sAltProgBar = textBoxDAPAltProgBar.Text;

            // Both masks are set to zero before the checkboxes are added in, so bits from an
            // earlier run of either handler do not carry over.
            iResultSet1 = 0;
            iResultSet2 = 0;
            // Determine which objectives we will need to show when this one is destroyed
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj1, e);
            // Each call passes the running mask by ref together with one checkbox, so
            // bitCheckedChanged can update iResultSet1. The ten "show" boxes all feed this first
            // mask.
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxDAPShowObj10, e);

            // The ten "activate" boxes feed the second mask, iResultSet2, through the same helper
            // in the same order.
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxDAPActObj10, e);

            // Are we adding a new objective?
            if (bNewObjective)
            {
                // Then add this objective to our datagrid
                myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), textBoxDestroyPlaceOBJ.Text, "DestroyPlaceable", textBoxDestroyPlaceQuantity.Text, sResRef, myTargetName, myIsNewOrCopy, myOldRes, comboBoxDestroyPlacePlace.SelectedIndex.ToString(), "", "", "", "", "", "", "", "",
                        sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange,
                        sAltMessage, sFlag, sPartyObj, "", sAltProgBar, sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag });
            }
            else
            {
                // Otherwise just update our datagrid
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxDestroyPlaceOBJ.Text;
                // The edit path writes into whichever row holds the grid's current cell, so that
                // cell must be on the objective being edited. Columns 0 (objective number), 2
                // (type), 9 to 16 and 29 keep their existing values. In the new-row array, 0 to 8
                // are the basic fields, 9 to 16 are empty for this kind, and 17 to 34 hold the
                // options.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxDestroyPlaceQuantity.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = myTargetName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = myIsNewOrCopy;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = myOldRes;
                // Column 8 stores the combo box's SelectedIndex as text, which is "-1" when a new
                // name was typed instead of a selection.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = comboBoxDestroyPlacePlace.SelectedIndex.ToString();

                // Columns 17 to 34 follow the same order as the tail of the new-row array: the
                // hide and prime flags, the two masks as decimal text, then the notice, flag,
                // party and timer fields.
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

            // Clean out our variables list for any values created previously from this quest before editing it
            for (int iTemp = myVarsList.Count - 1; iTemp >= 0; iTemp--)
            {
                // The list is walked from the end so that RemoveAt does not shift entries the loop
                // has not yet visited. Every entry with this objective number is dropped,
                // whichever handler created it.
                if (myVarsList[iTemp].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(iTemp);
                }
            }

            // Add new variables to our quest for this objective
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_QuestID_"; myVarsEntry.VarValue = sQuestID; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // Each statement sets all five fields of the reused entry and then appends it. The
            // Target of the resref ties the variable to the placeable, and the objective number
            // lets the removal loop find it on the next edit.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_IsObjective_"; myVarsEntry.VarValue = iObjective.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // iNPC is written as an Integer variable, linking this objective to the NPC held in
            // form state.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_ObjectiveFor_"; myVarsEntry.VarValue = iNPC.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // The Action value "Destroying" marks this kind; the examine handler writes
            // "Examining" in the same slot.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_Action_"; myVarsEntry.VarValue = "Destroying"; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // The quantity text is stored as typed, under the Integer type. An empty box gives an
            // empty value.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_PCNeeds_"; myVarsEntry.VarValue = textBoxDestroyPlaceQuantity.Text; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // This reads the notice box directly, so it matches sAltMessage, which was taken from
            // the same box above.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_AltMessage_"; myVarsEntry.VarValue = textBoxDAPAltNotice.Text; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_SE_PartyOBJ_"; myVarsEntry.VarValue = sPartyObj; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // sFlag is the power-of-two string computed above, or empty when no flag was chosen.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_SE_MyFlag_"; myVarsEntry.VarValue = sFlag; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_AltProgBar_"; myVarsEntry.VarValue = textBoxDAPAltProgBar.Text; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // The three timer variables use the literal target "OBJQID" instead of the resref. The
            // timer-fail flag right after them goes back to sResRef.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_INFO_TimerBarDuration_"; myVarsEntry.VarValue = sTimerDuration; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_QUEST_TimerRequired_"; myVarsEntry.VarValue = sTimerObjRequired; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_QUEST_TimerOff_"; myVarsEntry.VarValue = sTimerOff; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // The timer-fail flag is written even when empty, as are the other unconditional
            // variables above.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_TimerSEFail_"; myVarsEntry.VarValue = sTimerFailFlag; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // Added only when myAdvanceNPC is positive. Zero or a negative value adds no
            // NPCAdvance variable at all.
            if (myAdvanceNPC > 0) { myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_NPCAdvance_"; myVarsEntry.VarValue = myAdvanceNPC.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry); }
            // Any positive myFinisher writes a fixed "1", whatever its actual value.
            if (myFinisher > 0) { myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_Finisher_"; myVarsEntry.VarValue = "1"; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry); }

            // Close the form and return the data we created
            Hide();
            // Nothing is returned directly. The results stay in myGrid and myVarsList after the
            // form closes.
            Close();
        }

        // Examine Placeable **************************************************************************
        private void buttonExaminePlaceFinish_Click(object sender, EventArgs e)        
        {
            // Same empty-text check as the destroy handler, applied to the examine journal box.
            if (textBoxExaminePlaceOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // As in the destroy handler, one entry object is refilled and appended for each
            // variable below.
            VarsList myVarsEntry = new VarsList();

            string sResRef = "";
            string myOldRes = "";
            string myTargetName = "";
            string myIsNewOrCopy = "";

            // Did the user create a new Placeable?
            if (textBoxExaminePlacePlace.Text != "")
            {
                // A typed name again takes priority over any combo box selection.
                myTargetName = textBoxExaminePlacePlace.Text;
                // New examine placeables get their resref from the same helper and blueprint type
                // as the destroy path.
                sResRef = leg_common.NWNStrings.GetUniqueResRef(myTargetName, leg_common.BluePrintType.Placeable);
                myIsNewOrCopy = "NEW";
            }
            // Or selected an existing Placeable?
            else if (comboBoxExaminePlacePlace.SelectedIndex != -1)
            {
                // The display text becomes the target name, and SelectedValue becomes the base
                // resref.
                myTargetName = comboBoxExaminePlacePlace.Text;
                sResRef = comboBoxExaminePlacePlace.SelectedValue.ToString();

                // Did the user plan to copy the Placeable?
                if (checkBoxExaminePlaceCopy.Checked)
                {
                    // Determine if the resref has already been used.
                    int iCount = 0;
                    // Same suffix search. For example, base "statue" with no "statue0" found
                    // leaves iCount at 0 and gives "statue0".
                    while (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef + iCount.ToString(), true, true, true) != null)
                    {
                        iCount++;
                    }

                    // The copy resref is the base plus the first free suffix, and the base is kept
                    // in myOldRes.
                    sResRef = comboBoxExaminePlacePlace.SelectedValue.ToString() + iCount;
                    myOldRes = comboBoxExaminePlacePlace.SelectedValue.ToString();
                    myIsNewOrCopy = "COPY";
                }
                else
                {
                    sResRef = comboBoxExaminePlacePlace.SelectedValue.ToString();
                    // With the copy box clear, the selected blueprint itself becomes the target.
                    myIsNewOrCopy = "USEEXISTING";
                }
            }
            else
            {
                // Reached when neither a name nor a selection was given.
                MessageBox.Show("You have not selected or created a placeable.  Please select one or create a new one.", "No Placeable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Does the resref already exists?
            if (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(sResRef, true, false, false) != null && !checkBoxExaminePlaceCopy.Checked)
            {
                // As before, this rejection applies only when the copy box is clear.
                MessageBox.Show("A built in Placeable like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Determine if all the feature checkboxes were checked
            if (checkBoxEAPHideNotice.Checked) { sNoDone = "1"; }
            // The EAP checkboxes feed the same shared fields as the DAP ones, so the grid and
            // variable code below is identical in layout.
            if (checkBoxEAPHideSelf.Checked) { sHideSelf = "1"; }
            if (checkBoxEAPInactive.Checked) { sOBJInactive = "1"; }
            if (checkBoxEAPHideSelfWhenDone.Checked) { sHideSelfOnComplete = "1"; }
            if (checkBoxEAPHideQty.Checked) { sHideQty = "1"; }
            if (checkBoxEAPPrime.Checked) { sPrime = "1"; }
            if (checkBoxEAPPartyObj.Checked) { sPartyObj = "1"; }
            iFlagIndex = comboBoxEAPSetFlag.SelectedIndex;
            // Same power-of-two encoding: for example, index 1 gives "2".
            if (iFlagIndex == -1) { sFlag = ""; } else { sFlag = Math.Pow(2, iFlagIndex).ToString(); }
            iTimerFlagFailIndex = comboBoxEAPSetFlagTFail.SelectedIndex;
            // The timer-fail flag is encoded the same way; no selection gives "".
            if (iTimerFlagFailIndex == -1) { sTimerFailFlag = ""; } else { sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString(); }
            if (checkBoxStopTimerEAP.Checked) { sTimerOff = "1"; }
            if (checkBoxTimerMustRunEAP.Checked) { sTimerObjRequired = "1"; }
            // The timer duration is taken as typed from the masked box.
            sTimerDuration = maskedTextBoxTimerEAP.Text;
            sOBJChange = textBoxEAPObjChange.Text;
            sAltMessage = textBoxEAPAltNotice.Text;
            sAltProgBar = textBoxEAPAltProgBar.Text;

            // Both masks are reset on one line before the examine checkboxes are added in.
            iResultSet1 = 0; iResultSet2 = 0;

            // Determine which objectives we will need to show when this one is completed
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj1, e);
            // The show boxes fill iResultSet1 through the shared helper.
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj2, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj3, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj4, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj5, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj6, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj7, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj8, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj9, e);
            bitCheckedChanged(ref iResultSet1, checkBoxEAPShowObj10, e);

            // The activate boxes fill iResultSet2.
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj1, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj2, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj3, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj4, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj5, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj6, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj7, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj8, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj9, e);
            bitCheckedChanged(ref iResultSet2, checkBoxEAPActObj10, e);

            // Are we adding a new objective?
            if (bNewObjective)
            {
                // Then add this objective to our datagrid
                myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), textBoxExaminePlaceOBJ.Text, "ExaminePlaceable", textBoxExaminePlaceQuantity.Text, sResRef, myTargetName, myIsNewOrCopy, myOldRes, comboBoxExaminePlacePlace.SelectedIndex.ToString(), "", 
                        textBoxExaminePlaceableExamineMessage.Text, "", "", "", "", "", "", sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange,
                        sAltMessage, sFlag, sPartyObj, "", sAltProgBar, sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag });
            }
            else
            {
                // Otherwise just update our datagrid
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxExaminePlaceOBJ.Text;
                // Like the destroy edit path, this leaves columns 0, 2 and 29 unchanged, and all
                // of 11 to 16.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxExaminePlaceQuantity.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = myTargetName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = myIsNewOrCopy;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = myOldRes;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = comboBoxExaminePlacePlace.SelectedIndex.ToString();
                // Column 10 holds the examine message. The new-row array above puts the same text
                // at index 10.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value = textBoxExaminePlaceableExamineMessage.Text;


                // The option columns use the same indices as in the destroy handler.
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

            // Clean out our variables list for any values created previously from this quest before editing it
            for (int iTemp = myVarsList.Count - 1; iTemp >= 0; iTemp--)
            {
                // Every entry for this objective is cleared before the examine set is added,
                // including any left from a destroy definition of the same objective.
                if (myVarsList[iTemp].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(iTemp);
                }
            }

            // Add new variables to our quest for this objective
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_QuestID_"; myVarsEntry.VarValue = sQuestID; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // The objective number is stored as its own Integer value on the placeable.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_IsObjective_"; myVarsEntry.VarValue = iObjective.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_ObjectiveFor_"; myVarsEntry.VarValue = iNPC.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // "Examining" is the Action value that separates this kind from the destroy kind.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_Action_"; myVarsEntry.VarValue = "Examining"; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_PCNeeds_"; myVarsEntry.VarValue = textBoxExaminePlaceQuantity.Text; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // The examine message is the one variable this kind has that the destroy kind does
            // not.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_ExaminedMsg_"; myVarsEntry.VarValue = textBoxExaminePlaceableExamineMessage.Text; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // The notice text again comes straight from its box.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_AltMessage_"; myVarsEntry.VarValue = textBoxEAPAltNotice.Text; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_SE_PartyOBJ_"; myVarsEntry.VarValue = sPartyObj; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_SE_MyFlag_"; myVarsEntry.VarValue = sFlag; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_AltProgBar_"; myVarsEntry.VarValue = textBoxEAPAltProgBar.Text; myVarsEntry.VarType = "String"; myVarsList.Add(myVarsEntry);
            // The timer variables target "OBJQID" here too, while the others target the resref.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_INFO_TimerBarDuration_"; myVarsEntry.VarValue = sTimerDuration; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_QUEST_TimerRequired_"; myVarsEntry.VarValue = sTimerObjRequired; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = "OBJQID"; myVarsEntry.VarName = "LEG_QUEST_TimerOff_"; myVarsEntry.VarValue = sTimerOff; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // The timer-fail flag targets the resref.
            myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_TimerSEFail_"; myVarsEntry.VarValue = sTimerFailFlag; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry);
            // Written only for a positive myAdvanceNPC.
            if (myAdvanceNPC > 0) { myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_NPCAdvance_"; myVarsEntry.VarValue = myAdvanceNPC.ToString(); myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry); }
            // Written as "1" only for a positive myFinisher.
            if (myFinisher > 0) { myVarsEntry.ObjectiveNumber = iObjective; myVarsEntry.Target = sResRef; myVarsEntry.VarName = "LEG_QUEST_Finisher_"; myVarsEntry.VarValue = "1"; myVarsEntry.VarType = "Integer"; myVarsList.Add(myVarsEntry); }

            // Close the form and return the data we created
            Hide();
            // As in the destroy handler, the results remain in myGrid and myVarsList after the
            // form closes.
            Close();
        }

        // Obtain Items Event Code
        private void buttonObtainItem_Click(object sender, EventArgs e) { panelMainMenu.Hide(); panelObtainItem.Show(); }
        /// <summary>
        /// The line above only swaps the main menu panel for the obtain-item panel. Cancel hides
        /// and closes the form without adding a grid row or any variables.
        /// </summary>
        private void buttonObtainItemCancel_Click(object sender, EventArgs e) { Hide(); Close(); }
    }
}
