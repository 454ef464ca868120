/*
 * Event handlers for the quest objective form that turn the input of the use-item-on-placeable,
 * eavesdrop and fake objective panels into a row of myGrid and a set of variable entries in
 * myVarsList. Each Finish handler first checks the journal text, then resolves the resources it
 * needs and fills the form's shared option fields (the s* strings, the flag values and the two
 * result bitmasks). Those fields are then written either into a new grid row or over the currently
 * selected row, depending on bNewObjective. Next, every variable entry for iObjective is dropped
 * and the current set is added again, and the form is closed. The remaining handlers move between
 * panels, or rebind the item, creature and placeable combo boxes to a DataView from
 * leg_common.ComboBoxes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using OEIShared.IO;
using OEIShared.IO.GFF;
using OEIShared.IO.TwoDA;
using OEIShared.StringTable;
using OEIShared.UI;
using OEIShared.UI.Components;
using OEIShared.Utils;
using OEIShared.Utils.SaveFile;
using OEIShared.Windows;
using NWN2Toolset;
using NWN2Toolset.Plugins;
using NWN2Toolset.Plugins.GIT;
using OEIShared;
using NWN2Toolset.Data;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.TypedCollections;
using NWN2Toolset.NWN2.Data.Templates;
using MySql.Data.MySqlClient;
using NWN2Toolset.NWN2.Data;
using OEIShared.Utils.BiowareXML;
using OEIShared.IO.Binary;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
	{

		#region Button Classes

        /// <summary>
        /// This adds a UseItemPlace objective based on your input.
        /// </summary>
        private void buttonUseItemPlaceFinish_Click(object sender, EventArgs e)
		{
			// Runs before any field, row or variable is touched, so an empty journal entry leaves
			// the grid and myVarsList exactly as they were.
			if (this.textBoxUseItemPlaceOBJ.Text == "")
			{
				MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// A single VarsList value is reused for every variable below; each entry overwrites
			// all five members before it is added.
			leg_common.VarsList myVar = new leg_common.VarsList();


			string strNewPlace = "";
			string strBasePlace = "";
			string strPlaceName = "";

			string strNewItem = "";
			string strBaseItem = "";
			string strItemName = "";

			string strPlaceCreateStatus = "";
			string strItemCreateStatus = "";

			// An empty chance box becomes "100" only in strChance, which feeds the
			// LEG_QUEST_Chance_ variable. The grid row stores the chance box text as typed.
			string strChance = this.textBoxUseItemPlaceChance.Text;

			if (strChance == "")
				strChance = "100";


			// A typed name takes precedence over a combo selection. The new-resource path gets its
			// resref from GetUniqueResRef and leaves strBasePlace empty.
			if (this.textBoxUseItemPlacePlaceable.Text != "")
			{
				strPlaceName = this.textBoxUseItemPlacePlaceable.Text;
				strNewPlace = leg_common.NWNStrings.GetUniqueResRef(strPlaceName, leg_common.BluePrintType.Placeable);
				strPlaceCreateStatus = "NEW";
			}
			else if (this.comboBoxUseItemPlacePlaceable.SelectedIndex != -1)
			{
				strPlaceName = this.comboBoxUseItemPlacePlaceable.Text;
				strNewPlace = this.comboBoxUseItemPlacePlaceable.SelectedValue.ToString();

				if (this.checkBoxUseItemPlacePlaceableCopy.Checked == true)
				{
					// Looks for the first numeric suffix that no placeable blueprint uses yet. For
					// example, with the value "chest", if "chest0" exists and "chest1" does not,
					// the loop stops at 1 and the copy becomes "chest1".
					UInt32 iCopyExtender = 0;
					while (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(strNewPlace + iCopyExtender.ToString(), true, true, true) != null)
					{
						iCopyExtender++;
					}

					strNewPlace = this.comboBoxUseItemPlacePlaceable.SelectedValue.ToString() + iCopyExtender.ToString();

					// The copy records the selected resref as its base in strBasePlace; the other
					// two paths leave it as "".
					strBasePlace = this.comboBoxUseItemPlacePlaceable.SelectedValue.ToString();
					strPlaceCreateStatus = "COPY";
				}
				else
				{
					strNewPlace = this.comboBoxUseItemPlacePlaceable.SelectedValue.ToString();
					strPlaceCreateStatus = "USEEXISTING";
				}
			}
			else
			{
				// Leaving both the text box and the combo box empty stops here. No shared option
				// field has been changed at this point.
				MessageBox.Show("You have not selected or created a placeable.  Please select one or create a new one.", "No Placeable", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Resolves the item the same way as the placeable above: a typed name makes a NEW
			// resref, otherwise the combo selection is either copied under the first unused
			// numeric suffix or used as it is.
			if (this.textBoxUseItemPlaceItem.Text != "")
			{
				strItemName = this.textBoxUseItemPlaceItem.Text;
				strNewItem = leg_common.NWNStrings.GetUniqueResRef(strItemName, leg_common.BluePrintType.Item);
				strItemCreateStatus = "NEW";
			}
			else if (this.comboBoxUseItemPlaceItem.SelectedIndex != -1)
			{
				strItemName = this.comboBoxUseItemPlaceItem.Text;
				strNewItem = this.comboBoxUseItemPlaceItem.SelectedValue.ToString();
				if (this.checkBoxUseItemPlaceItemCopy.Checked == true)
				{
					UInt32 iCopyExtender = 0;
					// The same suffix search as for placeables, run against item blueprints; for
					// example "key" with "key0" taken gives "key1".
					while (leg_common.BlueprintSearch.FindItemBlueprintByResRef(strNewItem + iCopyExtender.ToString(), true, true, true) != null)
					{
						iCopyExtender++;
					}

					strNewItem = this.comboBoxUseItemPlaceItem.SelectedValue.ToString() + iCopyExtender.ToString();

					strBaseItem = this.comboBoxUseItemPlaceItem.SelectedValue.ToString();
					strItemCreateStatus = "COPY";
				}
				else
				{
					strNewItem = this.comboBoxUseItemPlaceItem.SelectedValue.ToString();
					strItemCreateStatus = "USEEXISTING";
				}
			}
			else
			{
				MessageBox.Show("You have not selected or created a item.  Please select one or create a new one.", "No Item", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}


			// Applies only when the copy box is unchecked, so it covers both the NEW and the
			// USEEXISTING paths. It uses the search flags true,false,false, unlike the
			// true,true,true used by the suffix loop.
			if (leg_common.BlueprintSearch.FindPlaceableBlueprintByResRef(strNewPlace, true, false, false) != null &&
				this.checkBoxUseItemPlacePlaceableCopy.Checked == false)
			{
				MessageBox.Show("A built in Placeable like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			// The item counterpart of the check above. Both checks run after the two resrefs are
			// resolved and before any shared field is written.
			if (leg_common.BlueprintSearch.FindItemBlueprintByResRef(strNewItem, true, false, false) != null &&
				this.checkBoxUseItemPlaceItemCopy.Checked == false)
			{
				MessageBox.Show("A built in Item like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}


            // These shared fields are only ever set to "1" here, never cleared, so an unchecked
            // box keeps whatever value the field already held.
            if (this.checkBoxUIOPGIHideNotice.Checked == true)
                sNoDone = "1";

            if (this.checkBoxUIOPGIHideSelf.Checked == true)
                sHideSelf = "1";

            if (this.checkBoxUIOPGIInactive.Checked == true)
                sOBJInactive = "1";

            if (this.checkBoxUIOPGIHideSelfWhenDone.Checked == true)
                sHideSelfOnComplete = "1";

            if (this.checkBoxUIOPGIHideQty.Checked == true)
                sHideQty = "1";

            if (this.checkBoxUIOPGIPrime.Checked == true)
                sPrime = "1";

            if (this.checkBoxUIOPGINoInvCheck.Checked == true)
                sNoInvCheck = "1";

            // Turns the selected flag index into a single-bit value: index 0 gives "1", and index
            // 3 gives Math.Pow(2, 3) = 8, so "8". No selection (-1) gives an empty string.
            iFlagIndex = comboBoxUIOPGISetFlag.SelectedIndex;
            
            if (iFlagIndex == -1)
                sFlag = "";
            else
                sFlag = Math.Pow(2, iFlagIndex).ToString();

            // The timer fail flag is encoded the same way; for example, index 5 gives "32".
            iTimerFlagFailIndex = comboBoxUIOPGISetFlagTFail.SelectedIndex;

			if (iTimerFlagFailIndex == -1)
				sTimerFailFlag = "";
			else
				sTimerFailFlag = Math.Pow(2, iTimerFlagFailIndex).ToString();


            if (this.checkBoxStopTimerUIOPGI.Checked == true)
                sTimerOff = "1";

            if (this.checkBoxTimerMustRunUIOPGI.Checked== true)
                sTimerObjRequired = "1";
            
            // The masked text is taken as it is, so the timer duration string may be empty or
            // partly filled.
            sTimerDuration = this.maskedTextBoxTimerUIOPGI.Text;


			// Unlike the check boxes above, these three fields are overwritten on every call, so
			// an empty text box clears any earlier value.
			sOBJChange = this.textBoxUIOPGIObjChange.Text;
			sAltMessage = this.textBoxUIOPGIAltNotice.Text;
			sAltProgBar = this.textBoxUIOPGIAltProgBar.Text; 
            
            // Both accumulators are reset first, so the bitmasks reflect only the current check
            // box states. Each bitCheckedChanged call receives one check box and the accumulator
            // by reference.
            iResultSet1 = 0;
			iResultSet2 = 0;

			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj1, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj2, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj3, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj4, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj5, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj6, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj7, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj8, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj9, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIOPGShowObj10, e);

			// The second accumulator collects the ActObj1 to ActObj10 boxes in the same order as
			// the ShowObj boxes above.
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj1, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj2, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj3, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj4, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj5, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj6, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj7, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj8, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj9, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIOPGActObj10, e);



			// A new objective appends a row of 35 cells in a fixed column order: number, journal,
			// type, quantity, placeable resref, name, status, base and combo index, then the same
			// five for the item, then two empty cells, chance, and the option columns 17 to 34.
			if (bNewObjective == true)
			{
				this.myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), "" + this.textBoxUseItemPlaceOBJ.Text + "", "UseItemPlace", this.textBoxUseItemPlaceQty.Text, strNewPlace, strPlaceName, strPlaceCreateStatus, strBasePlace, this.comboBoxUseItemPlacePlaceable.SelectedIndex.ToString(), strNewItem, strItemName, strItemCreateStatus, strBaseItem, this.comboBoxUseItemPlaceItem.SelectedIndex.ToString(), "", "", this.textBoxUseItemPlaceChance.Text, sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, sNoInvCheck, sAltProgBar, sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag });
			}
			else
			{
				// The edit path rewrites the row holding the current cell, so CurrentCell must
				// point at the row being edited. Columns 0, 2, 14 and 15 are not written and keep
				// their existing values.
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[1].Value = this.textBoxUseItemPlaceOBJ.Text;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[3].Value = this.textBoxUseItemPlaceQty.Text;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[4].Value = strNewPlace;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[5].Value = strPlaceName;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[6].Value = strPlaceCreateStatus;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[7].Value = strBasePlace;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[8].Value = this.comboBoxUseItemPlacePlaceable.SelectedIndex.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[9].Value = strNewItem;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[10].Value = strItemName;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[11].Value = strItemCreateStatus;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[12].Value = strBaseItem;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[13].Value = this.comboBoxUseItemPlaceItem.SelectedIndex.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[16].Value = this.textBoxUseItemPlaceChance.Text;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[26].Value = sAltMessage;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[30].Value = sAltProgBar;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
            }


			// Walks backward so RemoveAt never shifts an entry that has not been visited yet.
			// Clearing first means that editing an objective replaces its variables instead of
			// adding duplicates.
			for (int ii = (myVarsList.Count - 1); ii >= 0; ii--)
			{
				if (myVarsList[ii].ObjectiveNumber == this.iObjective)
					myVarsList.RemoveAt(ii);
			}


			// Most of the entries below are attached to the placeable resref, so they follow a
			// renamed or copied placeable.
			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_QuestID_";
			myVar.VarValue = sQuestID;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_IsObjective_";
			myVar.VarValue = iObjective.ToString();
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_ObjectiveFor_";
			myVar.VarValue = iNPC.ToString();
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_Action_";
			// The action value written for this objective type is the literal "Corpse".
			myVar.VarValue = "Corpse";
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_PCNeeds_";
			myVar.VarValue = this.textBoxUseItemPlaceQty.Text;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_Item_";
			myVar.VarValue = strNewItem;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_MinQty_";
			// The minimum and maximum quantities are both fixed at 1, whatever was typed in the
			// quantity box.
			myVar.VarValue = "1";
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_MaxQty_";
			myVar.VarValue = "1";
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_Chance_";
			myVar.VarValue = strChance;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_ItemToolTarget_";
			myVar.VarValue = "1";
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_ItemToolEffect_";
			// The tool target and tool effect values are fixed constants that the form cannot
			// change.
			myVar.VarValue = "606";
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_AltMessage_";
			myVar.VarValue = this.textBoxUIOPGIAltNotice.Text;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_SE_MyFlag_";
			myVar.VarValue = sFlag;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_AltProgBar_";
			myVar.VarValue = this.textBoxUIOPGIAltProgBar.Text;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			// The three timer variables use the literal target "OBJQID" rather than the placeable
			// resref. The timer fail flag further down goes back to the placeable.
			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = "OBJQID";
			myVar.VarName = "LEG_INFO_TimerBarDuration_";
			myVar.VarValue = sTimerDuration;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = "OBJQID";
			myVar.VarName = "LEG_QUEST_TimerRequired_";
			myVar.VarValue = sTimerObjRequired;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = "OBJQID";
			myVar.VarName = "LEG_QUEST_TimerOff_";
			myVar.VarValue = sTimerOff;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strNewPlace;
			myVar.VarName = "LEG_QUEST_TimerSEFail_";
			myVar.VarValue = sTimerFailFlag;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			// Every earlier return leaves the form open for correction; only a completed objective
			// reaches this point and closes it.
			this.Hide();
			this.Close();
        }

        /// <summary>
        /// The click event for the "Create New Item" button on the Obtain an Item objective menus.
        ///
        /// Once clicked, autopopulates the textbox to allow user to input a new item.
        /// </summary>
        private void buttonObtainItemNew_Click(object sender, EventArgs e)
		{
			// Switching to a new item disables the scope radio buttons and swaps the combo box for
			// the text box. The combo is cleared so that the Finish logic, which checks the text
			// box first and then the combo's SelectedIndex, sees only the typed name.
			this.radioButtonObtainItemAll.Enabled = false;
			this.radioButtonObtainItemModule.Enabled = false;
			this.radioButtonObtainItemGlobal.Enabled = false;
			this.radioButtonObtainItemCampaign.Enabled = false;
			this.textBoxObtainItem.Text = "";
			this.textBoxObtainItem.Visible = true;
			this.comboBoxObtainItem.SelectedIndex = -1;
			this.comboBoxObtainItem.Text = "";
			this.comboBoxObtainItem.Visible = false;

			// Copying needs an existing blueprint, so the copy box is unchecked and disabled while
			// a new item is being named.
			this.checkBoxObtainItemCreateCopy.Checked = false;
			this.checkBoxObtainItemCreateCopy.Enabled = false;
		}

        /// <summary>
        /// The click event for the "Use Existing Item" button on the Obtain an Item objective menus.
        ///
        /// Once clicked, autopopulates the combobox to allow user to select an existing item to use for the objective.
        /// </summary>
        private void buttonObtainItemUseExisting_Click(object sender, EventArgs e)
		{
			// Checking the All option here makes the scope buttons start on the broadest choice,
			// matching the true,true,true,true data view bound below.
			this.radioButtonObtainItemAll.Enabled = true;
			this.radioButtonObtainItemAll.Checked = true;
			this.radioButtonObtainItemModule.Enabled = true;
			this.radioButtonObtainItemGlobal.Enabled = true;
			this.radioButtonObtainItemCampaign.Enabled = true;

			// The data view is built with all four flags set and with myGlobalItems passed in.
			DataView itemResult =  leg_common.ComboBoxes.PopulateItemDataView(true, true, true, true, myGlobalItems);

			// ValueMember "ResRef" is what SelectedValue returns in the Finish handlers, while
			// DisplayMember "Name" becomes the combo Text that is stored as the display name.
			this.comboBoxObtainItem.DataSource = itemResult;
			this.comboBoxObtainItem.ValueMember = "ResRef";
			this.comboBoxObtainItem.DisplayMember = "Name";

			this.textBoxObtainItem.Text = "";
			this.textBoxObtainItem.Visible = false;
			// Binding a DataSource can select the first row, so the selection is reset afterwards
			// to make the user choose an item on purpose.
			this.comboBoxObtainItem.SelectedIndex = -1;
			this.comboBoxObtainItem.Text = "";
			this.comboBoxObtainItem.Visible = true;

			this.checkBoxObtainItemCreateCopy.Checked = false;
			this.checkBoxObtainItemCreateCopy.Enabled = true;
		}

        /// <summary>
        /// The click event of the "Cancel" button for the eavesdrop menu panel.
        /// </summary>
        private void buttonEavesdropCancel_Click(object sender, EventArgs e)
		{
			// Closes without touching the grid or myVarsList; option fields that were set earlier
			// stay as they are.
			this.Hide();
			this.Close();
		}

        /// <summary>
        /// The click event of the "Finish" button for the eavesdrop objective menu panel.
        ///
        /// Defined here, this add a eavesdrop objective based on your input.
        /// </summary>
        private void buttonEavesdropFinish_Click(object sender, EventArgs e)
		{
			// Same guard as the other panels: no journal text means nothing is changed.
			if (this.textBoxEavesdropOBJ.Text == "")
			{
				MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			leg_common.VarsList myVar = new leg_common.VarsList();


			// Unlike the use-item panel, this one sets sPartyObj and does not read a
			// no-inventory-check box or any timer controls.
			if (this.checkBoxEVHideNotice.Checked == true)
				sNoDone = "1";

            if (this.checkBoxEVHideSelf.Checked == true)
                sHideSelf = "1";

            if (this.checkBoxEVInactive.Checked == true)
                sOBJInactive = "1";

            if (this.checkBoxEVHideSelfWhenDone.Checked == true)
                sHideSelfOnComplete = "1";

            if (this.checkBoxEVHideQty.Checked == true)
                sHideQty = "1";

            if (this.checkBoxEVPrime.Checked == true)
                sPrime = "1";

            if (this.checkBoxEVPartyObj.Checked == true)
                sPartyObj = "1";


            // Same power-of-two encoding: for example, flag index 2 gives "4", and no selection
            // gives "".
            iFlagIndex = comboBoxEVSetFlag.SelectedIndex;

            if (iFlagIndex == -1)
                sFlag = "";
            else
                sFlag = Math.Pow(2, iFlagIndex).ToString();

            sOBJChange = this.textBoxEVObjChange.Text;
            sAltMessage = this.textBoxEVAltNotice.Text;

            iResultSet1 = 0;
            iResultSet2 = 0;

            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj1, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj2, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj3, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj4, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj5, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj6, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj7, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj8, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj9, e);
            bitCheckedChanged(ref iResultSet1, this.checkBoxEVShowObj10, e);

            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj1, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj2, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj3, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj4, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj5, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj6, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj7, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj8, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj9, e);
            bitCheckedChanged(ref iResultSet2, this.checkBoxEVActObj10, e);


			string strTarget = "";

			string strNotFake = "FALSE";



			// The row's resref column holds a generated name built from iNPC, iObjective and
			// sQuestID. For example, NPC 2, objective 3 and quest "Q7" give "leg_banter_2_3_Q7".
			// Column 5 holds the eavesdrop text, and column 7 holds the string "FALSE".
			if (bNewObjective == true)
			{
				this.myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), "" + this.textBoxEavesdropOBJ.Text + "", "Eavesdrop", "1", "leg_banter_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID, this.textBoxEavesdropText.Text, "", strNotFake, "", "", "", "", "", "", "", "", "", sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, "", "", "", "", "", "" });
			}
			else
			{
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[1].Value = this.textBoxEavesdropOBJ.Text;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[4].Value = "leg_banter_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[5].Value = this.textBoxEavesdropText.Text;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[7].Value = strNotFake;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString();
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[26].Value = sAltMessage;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
				myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
			}

			// Drops every variable of this objective before adding the eavesdrop set, including
			// any left over from an earlier objective type.
			for (int ii = (myVarsList.Count - 1); ii >= 0; ii--)
			{
				if (myVarsList[ii].ObjectiveNumber == this.iObjective)
					myVarsList.RemoveAt(ii);
			}

			// This is the same string that was written to the grid's resref column, so the
			// variables and the row name the same target.
			strTarget = "leg_banter_" + iNPC.ToString() + "_" + iObjective.ToString() + "_" + sQuestID;

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			myVar.VarName = "LEG_QUEST_QuestID_";
			myVar.VarValue = sQuestID;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			myVar.VarName = "LEG_QUEST_IsObjective_";
			myVar.VarValue = iObjective.ToString();
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			myVar.VarName = "LEG_QUEST_ObjectiveFor_";
			myVar.VarValue = iNPC.ToString();
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			myVar.VarName = "LEG_QUEST_AltMessage_";
			myVar.VarValue = this.textBoxEVAltNotice.Text;
			myVar.VarType = "String";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			// Only eavesdrop objectives write the party objective value as a variable; the
			// use-item handler stores sPartyObj in the grid only.
			myVar.VarName = "LEG_QUEST_SE_PartyOBJ_";
			myVar.VarValue = sPartyObj;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			myVar.ObjectiveNumber = this.iObjective;
			myVar.Target = strTarget;
			myVar.VarName = "LEG_QUEST_SE_MyFlag_";
			myVar.VarValue = sFlag;
			myVar.VarType = "Integer";
			myVarsList.Add(myVar);

			this.Hide();
			this.Close();
        }

        /// <summary>
        /// The click event of the "Cancel" button for the fake objective menu panel.
        /// </summary>
        private void buttonCancelFakeObjective_Click(object sender, EventArgs e)
		{
			this.Hide();
			this.Close();
		}

        /// <summary>
        /// The click event of the "Finish" button for the fake objective menu panel.
        ///
        /// Defined here, this adds a fake objective to your questgiver.
        /// </summary>
        private void buttonFinishFakeObjective_Click(object sender, EventArgs e)
		{
			if (this.textBoxFakeOBJ.Text == "")
			{
				MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Only the hide-self and inactive options apply to a fake objective; every other
			// option column is written as a literal.
			if (this.checkboxFakeHideSelf.Checked == true)
                sHideSelf = "1";

            if (this.checkboxFakeInactive.Checked == true)
                sOBJInactive = "1";

			if (this.bNewObjective == true)
			{
				// The quantity is fixed at "1" and column 23, the hide-quantity position, is
				// always "1". All resource columns are left empty.
				this.myGrid.Rows.Add(new object[] { Convert.ToString(iObjective), "" + this.textBoxFakeOBJ.Text + "", "FakeObjective", "1", "", "", "", "", "", "", "", "", "", "", "", "", "", sOBJInactive, sHideSelf, "", "", "", "", "1", "", "", "", "", "", "", "", "", "", "", "" });
			}
			else
			{
	            myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[1].Value = this.textBoxFakeOBJ.Text;
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[3].Value = "1";
                // The edit path rewrites just the journal, quantity, inactive, hide-self and
                // hide-quantity cells and leaves the other cells as they were.
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
                myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[23].Value = "1";
			}

			// A fake objective ends up with no variables: the old ones are removed and none are
			// added.
			for (int ii = (myVarsList.Count - 1); ii >= 0; ii--)
			{
				if (myVarsList[ii].ObjectiveNumber == this.iObjective)
					myVarsList.RemoveAt(ii);
			}

			this.Hide();
			this.Close();
        }

        /// <summary>
        /// The click event of the "Fake Objective" button on the first objective menu panel.  This is the button you click to move to the fake objective menu panel.
        /// </summary>
        private void buttonFake_Click(object sender, EventArgs e)
        {
            // Panel navigation only; no objective state is touched until a Finish button is
            // pressed.
            this.panelMainMenu.Hide();
            this.panelFakeObjective.Show();
        }

        /// <summary>
        /// The click event of the "Eavesdrop" button on the first objective menu panel.  This is the button you click to move to the eavesdrop menu panel.
        /// </summary>
        private void buttonEavesdrop_Click(object sender, EventArgs e)
        {
            this.panelMainMenu.Hide();
            this.panelEavesdrop.Show();
        }

        /// <summary>
        /// This allows you to choose any global creatures from the list and apply it to a kill something objective.
        /// </summary>
        private void radioButtonKillSomethingGlobal1_CheckedChanged(object sender, EventArgs e)
        {
			// CheckedChanged fires both on the button being unchecked and on the newly checked
			// one, so the guard makes only the newly checked option rebind the combo.
			if (this.radioButtonKillSomethingGlobal1.Checked == true)
			{
				// Each single-scope handler sets exactly one of the three flags, each in a
				// different position; the All handler sets all three.
				DataView creatureResult = leg_common.ComboBoxes.PopulateCreatureDataView(true, false, false);
				this.comboBoxKill.DataSource = creatureResult;
				this.comboBoxKill.ValueMember = "ResRef";
				this.comboBoxKill.DisplayMember = "Name";
			}
        }

        /// <summary>
        /// This allows you to choose any module creatures from the list and apply it to a kill something objective.
        /// </summary>
        private void radioButtonKillSomethingModule1_CheckedChanged(object sender, EventArgs e)
        {
			if (this.radioButtonKillSomethingModule1.Checked == true)
			{
				DataView creatureResult = leg_common.ComboBoxes.PopulateCreatureDataView(false, true, false);
				this.comboBoxKill.DataSource = creatureResult;
				this.comboBoxKill.ValueMember = "ResRef";
				this.comboBoxKill.DisplayMember = "Name";
			}
        }

        /// <summary>
        /// This allows you to choose any campaign creatures from the list and apply it to a kill something objective.
        /// </summary>
        private void radioButtonKillSomethingCampaign1_CheckedChanged(object sender, EventArgs e)
        {
			if (this.radioButtonKillSomethingCampaign1.Checked == true)
			{
				DataView creatureResult = leg_common.ComboBoxes.PopulateCreatureDataView(false, false, true);
				this.comboBoxKill.DataSource = creatureResult;
				this.comboBoxKill.ValueMember = "ResRef";
				this.comboBoxKill.DisplayMember = "Name";
			}
        }

        /// <summary>
        /// This allows you to choose any global, module or campaign creatures from the list and apply it to a kill something objective.
        /// </summary>
        private void radioButtonKillSomethingAll1_CheckedChanged(object sender, EventArgs e)
        {
			if (this.radioButtonKillSomethingAll1.Checked == true)
			{
				// The All option rebinds the combo with all three flags set. ValueMember and
				// DisplayMember are set after DataSource, as in the other scope handlers.
				DataView creatureResult = leg_common.ComboBoxes.PopulateCreatureDataView(true, true, true);
				this.comboBoxKill.DataSource = creatureResult;
				this.comboBoxKill.ValueMember = "ResRef";
				this.comboBoxKill.DisplayMember = "Name";
			}
        }

        /// <summary>
        /// The click event for the "Use Existing Placeable" button on the destroy a placeable objective menus.
        ///
        /// Once clicked, autopopulates the combobox to allow user to select an existing placeable to use for the objective.
        /// </summary>
        private void buttonDestroyPlacePlaceUseExisting_Click(object sender, EventArgs e)
		{
			// Same pattern as the existing-item button: the scope buttons are enabled, All is
			// checked, and the combo is bound to the placeable view with all three flags set.
			this.radioButtonDestroyPlaceableAll.Enabled = true;
			this.radioButtonDestroyPlaceableAll.Checked = true;
			this.radioButtonDestroyPlaceableModule.Enabled = true;
			this.radioButtonDestroyPlaceableGlobal.Enabled = true;
			this.radioButtonDestroyPlaceableCampaign.Enabled = true;

			DataView placeableResult = leg_common.ComboBoxes.PopulatePlaceableDataView(true, true, true);
			this.comboBoxDestroyPlacePlace.DataSource = placeableResult;
			this.comboBoxDestroyPlacePlace.ValueMember = "ResRef";
			this.comboBoxDestroyPlacePlace.DisplayMember = "Name";

			this.textBoxDestroyPlacePlace.Text = "";
			this.textBoxDestroyPlacePlace.Visible = false;
			// The selection is reset after binding so that no placeable is chosen until the user
			// picks one.
			this.comboBoxDestroyPlacePlace.SelectedIndex = -1;
			this.comboBoxDestroyPlacePlace.Text = "";
			this.comboBoxDestroyPlacePlace.Visible = true;

			// The copy box is enabled here because an existing placeable can be copied, but it
			// starts unchecked.
			this.checkBoxDestroyPlacePlaceCopy.Checked = false;
			this.checkBoxDestroyPlacePlaceCopy.Enabled = true;
		}

		#endregion
	}
}
