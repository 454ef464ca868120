/*
 * Turns the objective dialog's panels into quest objective data: the Obtain Item and Escort NPC
 * finish handlers each check the journal text, then add or update a row in myGrid and rebuild the
 * myVarsList entries for iObjective. The grid columns they fill by position must match the cell
 * indices the edit branches write. The Obtain Item handler also updates myGlobalItems, which the
 * Use Item on Mob item picker passes to its data view. The remaining handlers swap panels, switch
 * the Use Item on Mob pickers between typing a new name and choosing from a bound list, or close
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

//custom added
using Legends_Objects;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Works out the item resref and how it came about (NEW, COPY or USEEXISTING), reads the
        /// option boxes into the form's shared fields, writes the grid row, then replaces this
        /// objective's variables. Any error box returns before the grid, myVarsList or
        /// myGlobalItems are touched.
        /// </summary>
        private void buttonObtainItemFinish_Click(object sender, EventArgs e)
        {
            // An empty journal text stops the handler before any state changes.
            if (textBoxObtainItemOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal",
                    "No Journal", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            leg_common.VarsList tempVars = new leg_common.VarsList();
            leg_common.GlobalPrints tempItem = new leg_common.GlobalPrints();
            string sResRef = "";
            string sOldResRef = "";
            string sName = "";
            string sNEW = "";
            // A typed name wins over a combo selection, even if both are set.
            if (textBoxObtainItem.Text != "")
            {
                sName = textBoxObtainItem.Text;
                // A new item gets a resref generated from its display name for the Item blueprint
                // type.
                sResRef = leg_common.NWNStrings.GetUniqueResRef(sName, leg_common.BluePrintType.Item);
                sNEW = "NEW";
            }
            else if (comboBoxObtainItem.SelectedIndex != -1)
            {
                sName = comboBoxObtainItem.Text;
                sResRef = comboBoxObtainItem.SelectedValue.ToString();
                if (checkBoxObtainItemCreateCopy.Checked)
                {
                    // Probes resref+0, resref+1, ... until the lookup returns null. If "sword" and
                    // "sword0" exist but "sword1" does not, the copy gets "sword1".
                    int iOpenNum = 0;
                    while (leg_common.BlueprintSearch.
                        FindItemBlueprintByResRef
                        (sResRef + iOpenNum.ToString(),
                        true, true, true) != null)
                    { iOpenNum += 1; };
                    sResRef = comboBoxObtainItem.SelectedValue.ToString()
                        + iOpenNum.ToString();
                    // The source resref is kept so the copy can be traced back to it.
                    sOldResRef = comboBoxObtainItem.SelectedValue.ToString();
                    sNEW = "COPY";
                }
                else
                {
                    sResRef = comboBoxObtainItem.SelectedValue.ToString();
                    sNEW = "USEEXISTING";
                }
            }
            else
            {
                MessageBox.Show
                    ("You have not selected or created a item.  Please select one or create a new one.",
                    "No Item", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // The lookup here passes true only for its first search flag, unlike the copy probe,
            // which passes true for all three. A resref found that way blocks the objective unless
            // the copy box is checked.
            if (leg_common.BlueprintSearch.
                FindItemBlueprintByResRef
                (sResRef, true, false, false) != null &&
                !checkBoxObtainItemCreateCopy.Checked)
            {
                MessageBox.Show
                    ("A built in Item like this already exists.  Please copy or create a new one.",
                    "Duplicate Resource Reference", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            // These boxes only ever write "1" into the form fields. A field whose box is unchecked
            // keeps whatever value it held before.
            if (checkBoxOIHideNotice.Checked)
            {
                sNoDone = "1";
            }
            if (checkBoxOIHideSelf.Checked)
            {
                sHideSelf = "1";
            }
            if (checkBoxOIInactive.Checked)
            {
                sOBJInactive = "1";
            }
            if (checkBoxOIHideSelfWhenDone.Checked)
            {
                sHideSelfOnComplete = "1";
            }
            if (checkBoxOIHideQty.Checked)
            {
                sHideQty = "1";
            }
            if (checkBoxOIPrime.Checked)
            {
                sPrime = "1";
            }
            if (checkBoxOINoInvCheck.Checked)
            {
                sNoInvCheck = "1";
            }
            // Index -1 (no selection) stores an empty flag. Otherwise the flag is 2 raised to the
            // index, so index 0 gives "1" and index 3 gives "8", one bit per choice.
            iFlagIndex = comboBoxOISetFlag.SelectedIndex;
            if (iFlagIndex == -1)
            {
                sFlag = "";
            }
            else
            {
                //2^num
                sFlag = (Math.Pow(2, iFlagIndex)).ToString();
            }
            sOBJChange = textBoxOIObjChange.Text;
            sAltMessage = textBoxOIAltNotice.Text;
            // Both masks are zeroed because bitCheckedChanged gets them by reference and each call
            // updates the running value. Without this reset, bits from an earlier click would
            // carry over.
            iResultSet1 = 0;
            iResultSet2 = 0;
            //result set 1
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj1, e);
            // The first ten calls fill iResultSet1 from the Show Objective boxes in order 1 to 10.
            // The next ten fill iResultSet2 from the Activate Objective boxes.
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj2, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj3, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj4, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj5, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj6, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj7, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj8, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj9, e);
            bitCheckedChanged(ref iResultSet1,
                checkBoxOIShowObj10, e);
            //result set 2
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj1, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj2, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj3, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj4, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj5, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj6, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj7, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj8, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj9, e);
            bitCheckedChanged(ref iResultSet2,
                checkBoxOIActObj10, e);
            // A new objective appends a 35-value row. The position of each value is the column
            // index that the else branch writes when editing.
            if (bNewObjective == true)
            {
                // Column 8 holds the item combo's SelectedIndex, which is -1 when the item was
                // typed as new.
                myGrid.Rows.Add(new Object[] {
                    Convert.ToString(iObjective),//objective num
                    textBoxObtainItemOBJ.Text,//objective
                    "ObtainItem",//type
                    textBoxObtainItemQty.Text,//objective size
                    sResRef,//sResRef, resref
                    sName,//sName, displayname
                    sNEW,//sNEW, is new resref or existing or new copy
                    sOldResRef,//sOldResRef, if copy the original resref
                    comboBoxObtainItem.SelectedIndex.ToString(),//combobox (global, module, campaign, or all)
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",//references
                    sOBJInactive,//inactive
                    sHideSelf,//hideself
                    sHideSelfOnComplete,//hideselfdone
                    sNoDone,//nodone
                    iResultSet1.ToString(),//showobj
                    iResultSet2.ToString(),//actobj
                    sHideQty,//hideQty
                    sPrime,//prime obj
                    sOBJChange,//new obj text
                    sAltMessage,//alternate message
                    sFlag,//flag to set for NPS
                    sPartyObj,//party obj
                    sNoInvCheck,//no inv check for party
                    "",
                    "",
                    "",
                    "",
                    ""
                });
            }
            else
            {
                // Editing writes only the columns this panel owns on the current row. Column 0
                // (number), column 2 (type) and the reference and trailing columns keep their old
                // values.
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxObtainItemOBJ.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxObtainItemQty.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value = sResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = sName;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value = sNEW;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value = sOldResRef;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value = comboBoxObtainItem.
                    SelectedIndex.ToString();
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
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
            }
            // Drops every variable tagged with this objective number so the Adds below replace
            // them rather than duplicate them. Walking from the end keeps RemoveAt from shifting
            // entries that have not been checked yet.
            for (int i = myVarsList.Count - 1; i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }
            // Any global item entry with the same resref is removed before one is added, so each
            // click leaves a single entry for this resref.
            for (int i = myGlobalItems.Count - 1; i >= 0; i--)
            {
                if (myGlobalItems[i].ResRef == sResRef)
                {
                    myGlobalItems.RemoveAt(i);
                }
            }
            // The global item list records resref and display name, the pair the item picker's
            // data view receives.
            tempItem.ResRef = sResRef;
            tempItem.Name = sName;
            myGlobalItems.Add(tempItem);
            // One tempVars object is refilled field by field before each Add. Every field is set
            // each time, so none carries over from the previous variable.
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            // All variables target the item resref. The quest ID is stored as a String and the
            // objective number as an Integer.
            tempVars.VarName = "LEG_QUEST_QuestID_";
            tempVars.VarValue = sQuestID;
            tempVars.VarType = "String";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            tempVars.VarName = "LEG_QUEST_IsObjective_";
            tempVars.VarValue = iObjective.ToString();
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            tempVars.VarName = "LEG_QUEST_ObjectiveFor_";
            // iNPC, a form field, is stored as the objective's owner.
            tempVars.VarValue = iNPC.ToString();
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            tempVars.VarName = "LEG_QUEST_PCNeeds_";
            // The required quantity is taken straight from the text box text and typed as Integer,
            // with no numeric check here.
            tempVars.VarValue = textBoxObtainItemQty.Text;
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            tempVars.VarName = "LEG_QUEST_AltMessage_";
            tempVars.VarValue = textBoxOIAltNotice.Text;
            tempVars.VarType = "String";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = sResRef;
            tempVars.VarName = "LEG_QUEST_SE_MyFlag_";
            // sFlag can be empty when no flag was chosen, yet the variable is still added with
            // type Integer.
            tempVars.VarValue = sFlag;
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            // Collection quests add four more variables on the same item, giving ten in total
            // instead of six.
            if (myQuestType == leg_common.QuestType.Collection)
            {
                tempVars.ObjectiveNumber = iObjective;
                tempVars.Target = sResRef;
                tempVars.VarName = "LEG_QUEST_NPCID_";
                tempVars.VarValue = "1";
                tempVars.VarType = "Integer";
                myVarsList.Add(tempVars);
                tempVars.ObjectiveNumber = iObjective;
                tempVars.Target = sResRef;
                tempVars.VarName = "LEG_QUEST_ObjectiveAdvance_";
                tempVars.VarValue = iObjective.ToString();
                tempVars.VarType = "Integer";
                myVarsList.Add(tempVars);
                tempVars.ObjectiveNumber = iObjective;
                tempVars.Target = sResRef;
                tempVars.VarName = "LEG_QUEST_NPCAdvance_";
                tempVars.VarValue = "2";
                tempVars.VarType = "Integer";
                myVarsList.Add(tempVars);
                tempVars.ObjectiveNumber = iObjective;
                tempVars.Target = sResRef;
                tempVars.VarName = "LEG_QUEST_Starter_";
                tempVars.VarValue = "1";
                tempVars.VarType = "Integer";
                myVarsList.Add(tempVars);
            }
            // Closing ends the dialog. The results are left in myGrid, myVarsList and
            // myGlobalItems for the caller.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Leaves the main menu for the Escort NPC panel.
        /// </summary>
        private void buttonEscortNPC_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelEscortNPC.Show();
        }

        /// <summary>
        /// Closes without changing the grid or the variable lists.
        /// </summary>
        private void buttonEscortNPCCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Builds an Escort NPC objective. The waypoint text goes in the objective-size column and
        /// the arrival message in the display-name column, then this objective's variables are
        /// replaced.
        /// </summary>
        private void buttonEscortNPCFinish_Click(object sender, EventArgs e)
        {
            // The same journal-text check as the Obtain Item panel, made before anything changes.
            if (textBoxEscortNPCOBJ.Text == "")
            {
                MessageBox.Show("Missing Objective as Seen In Journal",
                    "No Journal", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            leg_common.VarsList tempVars = new leg_common.VarsList();
            if (bNewObjective == true)
            {
                // Most columns stay empty, but the row still needs all 35 values to line up with
                // the grid's columns.
                myGrid.Rows.Add(new Object[] {
                    Convert.ToString(iObjective),//objective num
                    textBoxEscortNPCOBJ.Text,//objective
                    "EscortNPC",//type
                    textBoxEscortNPCWaypoints.Text,//objective size
                    "",//sResRef, resref
                    textBoxEscortNPCArrivalMessage.Text,//sName, displayname
                    "",//sNEW, is new resref or existing or copy
                    "",//sOldResRef, if copy the orignal resref
                    "",//combobox (global, module, campaign, or all)
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",//references
                    "",//inactive
                    "",//hideself
                    "",//hideselfdone
                    "",//nodone
                    "",//showobj
                    "",//actobj
                    "",//hideqty
                    "",//prime
                    "",//new obj text
                    "",//alternate message
                    "",//flag, not used here
                    "",//party obj, not used here
                    "",//no inv check, not used here
                    "",
                    "",
                    "",
                    "",
                    ""
                });
            }
            else
            {
                // Editing updates only the journal text (1), the waypoint count (3) and the
                // arrival message (5).
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value = textBoxEscortNPCOBJ.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value = textBoxEscortNPCWaypoints.Text;
                myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value = textBoxEscortNPCArrivalMessage.Text;
            }
            // Removing from the end first clears this objective's old variables without skipping
            // entries.
            for (int i = myVarsList.Count - 1; i >= 0; i--)
            {
                if (myVarsList[i].ObjectiveNumber == iObjective)
                {
                    myVarsList.RemoveAt(i);
                }
            }
            // All escort variables target "NPS" rather than a resref. Both route variables name
            // the same route, built from the quest ID, for example quest "Q7" gives "escort_Q7".
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            tempVars.VarName = "LEG_AI_WalkRoute";
            tempVars.VarValue = "escort_" + sQuestID;
            tempVars.VarType = "String";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            tempVars.VarName = "LEG_AI_WalkRoute_1";
            tempVars.VarValue = "escort_" + sQuestID;
            tempVars.VarType = "String";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            tempVars.VarName = "LEG_QUEST_Escort";
            tempVars.VarValue = "1";
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            // The quest ID is part of this variable's name, so escorts for different quests get
            // different variable names.
            tempVars.VarName = "LEG_QUEST_Escort_1_" + sQuestID;
            tempVars.VarValue = "1";
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            tempVars.VarName = "LEG_QUEST_EscortLastWP";
            // The waypoint text is stored as an Integer value without a numeric check here.
            tempVars.VarValue = textBoxEscortNPCWaypoints.Text;
            tempVars.VarType = "Integer";
            myVarsList.Add(tempVars);
            tempVars.ObjectiveNumber = iObjective;
            tempVars.Target = "NPS";
            tempVars.VarName = "LEG_QUEST_EscortFinishMsg";
            tempVars.VarValue = textBoxEscortNPCArrivalMessage.Text;
            tempVars.VarType = "String";
            myVarsList.Add(tempVars);
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Leaves the main menu for the Use Item on Mob panel.
        /// </summary>
        private void buttonUseItemMob_Click(object sender, EventArgs e)
        {
            panelMainMenu.Hide();
            panelUseItemMob.Show();
        }

        /// <summary>
        /// Switches the creature picker to typing a new name: the scope radios and copy box are
        /// disabled, and the combo is hidden and cleared so no earlier selection remains.
        /// </summary>
        private void buttonUseItemMobCreatureNew_Click(object sender, EventArgs e)
        {
            radioButtonUseItemCreatureCreatureAll.Enabled = false;
            radioButtonUseItemCreatureCreatureModule.Enabled = false;
            radioButtonUseItemCreatureCreatureGlobal.Enabled = false;
            radioButtonUseItemCreatureCreatureCampaign.Enabled = false;
            textBoxUseItemMobCreature.Text = "";
            textBoxUseItemMobCreature.Visible = true;
            // Resetting both the index and the text clears the combo whether it held a bound
            // selection or free text.
            comboBoxUseItemMobCreature.SelectedIndex = -1;
            comboBoxUseItemMobCreature.Text = "";
            comboBoxUseItemMobCreature.Visible = false;
            checkBoxUseItemMobCreatureCopy.Checked = false;
            checkBoxUseItemMobCreatureCopy.Enabled = false;
        }

        /// <summary>
        /// Switches the creature picker to choosing an existing creature from a data view, with the
        /// "All" scope checked by default.
        /// </summary>
        private void buttonUseItemMobCreatureUseExisting_Click(object sender, EventArgs e)
        {
            radioButtonUseItemCreatureCreatureAll.Enabled = true;
            radioButtonUseItemCreatureCreatureAll.Checked = true;
            radioButtonUseItemCreatureCreatureModule.Enabled = true;
            radioButtonUseItemCreatureCreatureGlobal.Enabled = true;
            radioButtonUseItemCreatureCreatureCampaign.Enabled = true;
            System.Data.DataView myDataView = leg_common.ComboBoxes.
                PopulateCreatureDataView(true, true,
                true);
            // DataSource is bound before ValueMember and DisplayMember, so the combo's value comes
            // from the ResRef column and its label from the Name column.
            comboBoxUseItemMobCreature.DataSource = myDataView;
            comboBoxUseItemMobCreature.ValueMember = "ResRef";
            comboBoxUseItemMobCreature.DisplayMember = "Name";
            textBoxUseItemMobCreature.Text = "";
            textBoxUseItemMobCreature.Visible = false;
            // Binding a data source selects the first row in a WinForms ComboBox, so the index is
            // reset to -1 to start with no choice.
            comboBoxUseItemMobCreature.SelectedIndex = -1;
            comboBoxUseItemMobCreature.Text = "";
            comboBoxUseItemMobCreature.Visible = true;
            checkBoxUseItemMobCreatureCopy.Checked = false;
            checkBoxUseItemMobCreatureCopy.Enabled = true;
        }

        /// <summary>
        /// The item picker's counterpart of the creature New button: it disables scope and copy and
        /// shows the text box.
        /// </summary>
        private void buttonUseItemMobItemNew_Click(object sender, EventArgs e)
        {
            radioButtonUseItemCreatureItemAll.Enabled = false;
            radioButtonUseItemCreatureItemModule.Enabled = false;
            radioButtonUseItemCreatureItemGlobal.Enabled = false;
            radioButtonUseItemCreatureItemCampaign.Enabled = false;
            textBoxUseItemMobItem.Text = "";
            textBoxUseItemMobItem.Visible = true;
            comboBoxUseItemMobItem.SelectedIndex = -1;
            comboBoxUseItemMobItem.Text = "";
            comboBoxUseItemMobItem.Visible = false;
            checkBoxUseItemMobItemCopy.Checked = false;
            checkBoxUseItemMobItemCopy.Enabled = false;
        }

        /// <summary>
        /// The item picker's counterpart of the creature Use Existing button. Its data view also
        /// receives myGlobalItems, the list the Obtain Item finish handler adds to.
        /// </summary>
        private void buttonUseItemMobItemUseExisting_Click(object sender, EventArgs e)
        {
            radioButtonUseItemCreatureItemAll.Enabled = true;
            radioButtonUseItemCreatureItemAll.Checked = true;
            radioButtonUseItemCreatureItemModule.Enabled = true;
            radioButtonUseItemCreatureItemGlobal.Enabled = true;
            radioButtonUseItemCreatureItemCampaign.Enabled = true;
            System.Data.DataView myDataView = leg_common.ComboBoxes.
                PopulateItemDataView(true, true,
                                true, true, myGlobalItems);
            comboBoxUseItemMobItem.DataSource = myDataView;
            comboBoxUseItemMobItem.ValueMember = "ResRef";
            comboBoxUseItemMobItem.DisplayMember = "Name";
            textBoxUseItemMobItem.Text = "";
            textBoxUseItemMobItem.Visible = false;
            // Clears the selection that binding made, as the creature picker does.
            comboBoxUseItemMobItem.SelectedIndex = -1;
            comboBoxUseItemMobItem.Text = "";
            comboBoxUseItemMobItem.Visible = true;
            checkBoxUseItemMobItemCopy.Checked = false;
            checkBoxUseItemMobItemCopy.Enabled = true;
        }

        /// <summary>
        /// Closes the dialog without writing to the grid or lists.
        /// </summary>
        private void buttonUseItemMobCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }
    }
}
