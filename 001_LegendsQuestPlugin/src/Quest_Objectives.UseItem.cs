/*
 * Builds a use-item quest objective from the form's inputs and handles the panel buttons for the
 * use-item pages. The mob finish handler first checks the journal text. It then resolves a
 * creature and an item, each as a new, copied or existing blueprint reference, and gathers the
 * shared option checkboxes into the form's fields and bitmasks. Next it adds or overwrites one row
 * in myGrid and rebuilds this objective's entries in myVarsList, then closes the form. The
 * placeable-page buttons switch between a free-text box for a new blueprint and a combo bound to
 * existing blueprints, enabling the copy box and source filters only for existing ones.
 */
namespace Legends_Quest_Plugin
{
	partial class Quest_Objectives
	{
		private void buttonUseItemMobFinish_Click(object sender, System.EventArgs e)
		{
			// An empty journal text stops the handler before anything is resolved, so the grid and
			// the var list stay unchanged.
			if (this.textBoxUseItemMobOBJ.Text == "")
			{
				System.Windows.Forms.MessageBox.Show("Missing Objective as Seen In Journal", "No Journal", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			// This one VarsList instance gets new values and is added to myVarsList once per
			// variable near the end.
			leg_common.VarsList newVar = new leg_common.VarsList();
			string sCreatureResRef = "";
			string sCreatureUseCopy = "";
			string sCreatureName = "";
			string sCreatureType = "";
			string sCreatureUseResRef = "";
			string sItemResRef = "";
			string sItemUseCopy = "";
			string sItemName = "";
			string sItemType = "";
			string sItemUseResRef = "";
			string sChance = this.textBoxUseItemMobChance.Text;
			// The default of "100" reaches only the LEG_QUEST_Chance_ variable; grid cell 16
			// stores the raw textbox text, which may be empty.
			if (sChance == "") { sChance = "100"; }
			
			// A typed name takes priority over the combo: it marks a NEW creature whose resref
			// comes from GetUniqueResRef, and any combo selection is ignored.
			if (this.textBoxUseItemMobCreature.Text != "")
			{
				//Create a New
				sCreatureName = this.textBoxUseItemMobCreature.Text;
				sCreatureResRef = leg_common.NWNStrings.GetUniqueResRef(sCreatureName, leg_common.BluePrintType.Creature);
				sCreatureType = "NEW";
			}
			else
			{
				if (this.comboBoxUseItemMobCreature.SelectedIndex != -1)
				{
					sCreatureName = this.comboBoxUseItemMobCreature.Text;
					sCreatureResRef = this.comboBoxUseItemMobCreature.SelectedValue.ToString();
					
					if (this.checkBoxUseItemMobCreatureCopy.Checked )
					{
						int addvar = 0;
						// Tries numeric suffixes from 0 upward until the search (true, true, true)
						// finds nothing. Example: if "goblin0" and "goblin1" exist but "goblin2"
						// does not, the new resref is "goblin2" and sCreatureUseResRef keeps
						// "goblin" as the source.
						while (leg_common.BlueprintSearch.FindCreatureBlueprintByResRef(sCreatureResRef + addvar.ToString(), true, true, true) != null) { addvar++; }
						sCreatureResRef = this.comboBoxUseItemMobCreature.SelectedValue.ToString() + addvar.ToString();
						sCreatureUseResRef = this.comboBoxUseItemMobCreature.SelectedValue.ToString();
						sCreatureType = "COPY";
					}
					else
					{
						// Use-existing keeps the selected resref as is and leaves
						// sCreatureUseResRef empty.
						sCreatureResRef = this.comboBoxUseItemMobCreature.SelectedValue.ToString();
						sCreatureType = "USEEXISTING";
					}
				}
				else 
				{ 
					// Reached when no name was typed and nothing is selected, so no creature
					// reference can be built.
					System.Windows.Forms.MessageBox.Show("You have not selected or created a creature.  Please select one or create a new one.", "No Creature", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
			}
			// The item is resolved with the same three-way choice as the creature, using the item
			// blueprint search and BluePrintType.Item.
			if (this.textBoxUseItemMobItem.Text != "")
			{
				//Create a New
				sItemName = this.textBoxUseItemMobItem.Text;
				sItemResRef = leg_common.NWNStrings.GetUniqueResRef(sItemName, leg_common.BluePrintType.Item);
				sItemType = "NEW";
			}
			else
			{
				if (this.comboBoxUseItemMobItem.SelectedIndex != -1)
				{
					sItemName = this.comboBoxUseItemMobItem.Text;
					sItemResRef = this.comboBoxUseItemMobItem.SelectedValue.ToString();

					if (this.checkBoxUseItemMobItemCopy.Checked)
					{
						int addvar = 0;
						// Same suffix probe as for the creature: the first free "resref" plus
						// number is taken, and the unsuffixed value is kept in sItemUseResRef.
						while (leg_common.BlueprintSearch.FindItemBlueprintByResRef(sItemResRef + addvar.ToString(), true, true, true) != null) { addvar++; }
						sItemResRef = this.comboBoxUseItemMobItem.SelectedValue.ToString() + addvar.ToString();
						sItemUseResRef = this.comboBoxUseItemMobItem.SelectedValue.ToString();
						sItemType = "COPY";
					}
					else
					{
						sItemResRef = this.comboBoxUseItemMobItem.SelectedValue.ToString();
						sItemType = "USEEXISTING";
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("You have not selected or created a item.  Please select one or create a new one.", "No Item", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
			}
			//Double Check That The Item Created Does NOT Exist
			if (leg_common.BlueprintSearch.FindCreatureBlueprintByResRef(sCreatureResRef, true, false, false) != null && !this.checkBoxUseItemMobCreatureCopy.Checked)
			{
				// Reached when the search (true, false, false) finds the resolved resref and copy
				// is unticked. This applies to NEW names and to USEEXISTING selections alike, so
				// such a blueprint is refused unless it is copied.
				System.Windows.Forms.MessageBox.Show("A built in Creature like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			// Item counterpart of the creature duplicate check above, with the same search flags
			// and the same copy exemption.
			if (leg_common.BlueprintSearch.FindItemBlueprintByResRef(sItemResRef, true, false, false) != null && !this.checkBoxUseItemMobItemCopy.Checked)
			{
				System.Windows.Forms.MessageBox.Show("A built in Item like this already exists.  Please copy or create a new one.", "Duplicate Resource Reference", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			
			//Get Values From Checkboxes Page
			#region checkbox page
			if (this.checkBoxUIONCHideNotice.Checked) { sNoDone = "1"; }
			// Each ticked box stores "1" in its form field, and the grid row and the vars below
			// read those fields.
			if (this.checkBoxUIONCHideSelf.Checked) { sHideSelf = "1"; }
			if (this.checkBoxUIONCInactive.Checked) { sOBJInactive = "1"; }
			if (this.checkBoxUIONCHideSelfWhenDone.Checked) { sHideSelfOnComplete = "1"; }
			if (this.checkBoxUIONCHideQty.Checked) { sHideQty = "1"; }
			if (this.checkBoxUIONCPrime.Checked) { sPrime = "1"; }
			if (this.checkBoxUIONCNoInvCheck.Checked) { sNoInvCheck = "1"; }

			// The selected flag index becomes a single bit value: index 3 gives 2^3 = 8, written
			// as "8". No selection (-1) gives an empty string.
			this.iFlagIndex = this.comboBoxUIONCSetFlag.SelectedIndex;
			if (this.iFlagIndex == -1) { sFlag = ""; }
			else { sFlag = System.Math.Pow(2,this.iFlagIndex).ToString(); }
			// The timer-fail flag is encoded the same way: its index becomes a power of two, and
			// -1 becomes an empty string.
			this.iTimerFlagFailIndex = this.comboBoxUIONCSetFlagTFail.SelectedIndex;
			if (this.iTimerFlagFailIndex == -1) { sTimerFailFlag = ""; }
			else { sTimerFailFlag = System.Math.Pow(2, this.iTimerFlagFailIndex).ToString(); }

			if (this.checkBoxStopTimerUIONC.Checked) { sTimerOff = "1"; }
			if (this.checkBoxTimerMustRunUIONC.Checked) { sTimerObjRequired = "1"; }
			sTimerDuration = this.maskedTextBoxTimerUIONC.Text;

			sOBJChange = this.textBoxUIONCObjChange.Text;
			sAltMessage = this.textBoxUIONCAltNotice.Text;
			sAltProgBar = this.textBoxUIONCAltProgBar.Text;

			// Both accumulators are zeroed before bitCheckedChanged folds each checkbox into them.
			// iResultSet1 collects the ten show boxes and iResultSet2 the ten activate boxes, in
			// that fixed order.
			iResultSet1 = 0;
			iResultSet2 = 0;
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj1, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj2, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj3, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj4, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj5, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj6, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj7, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj8, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj9, e);
			bitCheckedChanged(ref iResultSet1, this.checkBoxUIONCShowObj10, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj1, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj2, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj3, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj4, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj5, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj6, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj7, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj8, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj9, e);
			bitCheckedChanged(ref iResultSet2, this.checkBoxUIONCActObj10, e);
			#endregion

			// bNewObjective decides whether a new grid row is appended or the row under the
			// current cell is overwritten.
			if (bNewObjective)
			{

				// Column layout: 0 is the objective number, 1 the journal text, 2 the type tag
				// "UseItemMob", 3 the quantity, 4–8 creature data, 9–13 item data, 14–15 empty, 16
				// the chance and 17–34 options. The combo SelectedIndex is stored as text and is
				// -1 when a new name was typed.
				this.myGrid.Rows.Add("" + System.Convert.ToString(this.iObjective), this.textBoxUseItemMobOBJ.Text, "UseItemMob",
				this.textBoxUseItemMobQty.Text, sCreatureResRef, sCreatureName, sCreatureType, sCreatureUseResRef, this.comboBoxUseItemMobCreature.SelectedIndex.ToString(),
				sItemResRef, sItemName, sItemType, sItemUseResRef, this.comboBoxUseItemMobItem.SelectedIndex.ToString(), "", "",
				this.textBoxUseItemMobChance.Text, sOBJInactive, sHideSelf, sHideSelfOnComplete, sNoDone, iResultSet1.ToString(), iResultSet2.ToString(), 
				sHideQty, sPrime, sOBJChange, sAltMessage, sFlag, sPartyObj, sNoInvCheck, sAltProgBar, sTimerDuration, sTimerObjRequired, sTimerOff, sTimerFailFlag);
			}
			else
			{
				// The edit path rewrites every column except 0, 2, 14 and 15 in the current row.
				// Its indices must stay aligned with the Rows.Add order above, and it relies on
				// CurrentCell pointing at the edited row.
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[1].Value = this.textBoxUseItemMobOBJ.Text;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[3].Value = this.textBoxUseItemMobQty.Text;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[4].Value = sCreatureResRef;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[5].Value = sCreatureName;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[6].Value = sCreatureType;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[7].Value = sCreatureUseResRef;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[8].Value = this.comboBoxUseItemMobCreature.SelectedIndex.ToString();
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[9].Value = sItemResRef;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[10].Value = sItemName;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[11].Value = sItemType;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[12].Value = sItemUseResRef;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[13].Value = this.comboBoxUseItemMobItem.SelectedIndex.ToString();
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[16].Value = this.textBoxUseItemMobChance.Text;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[17].Value = sOBJInactive;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[18].Value = sHideSelf;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[19].Value = sHideSelfOnComplete;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[20].Value = sNoDone;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[21].Value = iResultSet1.ToString();
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[22].Value = iResultSet2.ToString();
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[23].Value = sHideQty;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[24].Value = sPrime;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[25].Value = sOBJChange;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[26].Value = sAltMessage;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[27].Value = sFlag;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[28].Value = sPartyObj;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[29].Value = sNoInvCheck;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[30].Value = sAltProgBar;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[31].Value = sTimerDuration;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[32].Value = sTimerObjRequired;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[33].Value = sTimerOff;
				this.myGrid.Rows[this.myGrid.CurrentCell.RowIndex].Cells[34].Value = sTimerFailFlag;
			}
			
			// Walks backwards so RemoveAt shifts only indices already visited. Clearing every var
			// of this objective first means repeated edits replace the entries instead of adding
			// duplicates.
			for(int i = this.myVarsList.Count-1; i >= 0; i--)
			{
				if (this.myVarsList[i].ObjectiveNumber == this.iObjective)
				{
					this.myVarsList.RemoveAt(i);
				}
			}
			
			// Eighteen variables follow. Fifteen target the creature resref and three target the
			// literal "OBJQID".
			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_QuestID_";
			newVar.VarValue = this.sQuestID;
			newVar.VarType = "String";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_IsObjective_";
			// IsObjective carries the objective number, and the next entry, ObjectiveFor, carries
			// iNPC.
			newVar.VarValue = this.iObjective.ToString();
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_ObjectiveFor_";
			newVar.VarValue = this.iNPC.ToString();
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_Action_";
			newVar.VarValue = "Corpse";
			newVar.VarType = "String";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_PCNeeds_";
			// The needed count is the raw quantity textbox text.
			newVar.VarValue = this.textBoxUseItemMobQty.Text;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_Item_";
			// Links the resolved item resref to the creature. The min and max quantities after it
			// are both fixed at "1".
			newVar.VarValue = sItemResRef;
			newVar.VarType = "String";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_MinQty_";
			newVar.VarValue = "1";
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_MaxQty_";
			newVar.VarValue = "1";
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_Chance_";
			// Uses the defaulted sChance, so an empty chance box yields "100" here.
			newVar.VarValue = sChance;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_ItemToolTarget_";
			newVar.VarValue = "1";
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_ItemToolEffect_";
			newVar.VarValue = "606";
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_AltMessage_";
			newVar.VarValue = this.textBoxUIONCAltNotice.Text;
			newVar.VarType = "String";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_SE_MyFlag_";
			// Carries the power-of-two flag string from above, which is empty when no flag was
			// chosen.
			newVar.VarValue = sFlag;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_AltProgBar_";
			newVar.VarValue = this.textBoxUIONCAltProgBar.Text;
			newVar.VarType = "String";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			// The timer duration, required and off entries target "OBJQID" rather than the
			// creature resref.
			newVar.Target = "OBJQID";
			newVar.VarName = "LEG_INFO_TimerBarDuration_";
			newVar.VarValue = sTimerDuration;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = "OBJQID";
			newVar.VarName = "LEG_QUEST_TimerRequired_";
			newVar.VarValue = sTimerObjRequired;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = "OBJQID";
			newVar.VarName = "LEG_QUEST_TimerOff_";
			newVar.VarValue = sTimerOff;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			// The timer-fail flag goes back to the creature target and carries the bit string or
			// an empty value.
			newVar.ObjectiveNumber = this.iObjective;
			newVar.Target = sCreatureResRef;
			newVar.VarName = "LEG_QUEST_TimerSEFail_";
			newVar.VarValue = sTimerFailFlag;
			newVar.VarType = "Integer";
			myVarsList.Add(newVar);

			// The form closes only after the grid and vars are written. Each earlier return leaves
			// it open so the user can correct the input.
			this.Hide();
			this.Close();
		}
		private void buttonUseItemPlace_Click(object sender, System.EventArgs e)
		{
			// Swaps the main menu panel for the use-item placeable panel.
			this.panelMainMenu.Hide();
			this.panelUseItemPlace.Show();
		}

		private void buttonUseItemPlacePlaceableNew_Click(object sender, System.EventArgs e)
		{
			// New mode has no blueprint list to filter, so the source radio buttons are disabled.
			// The copy box is unticked and disabled because there is nothing to copy.
			this.radioButtonUseItemPlacePlaceAll.Enabled = false;
			this.radioButtonUseItemPlacePlaceModule.Enabled = false;
			this.radioButtonUseItemPlacePlaceGlobal.Enabled = false;
			this.radioButtonUseItemPlacePlaceCampaign.Enabled = false;

			// Shows the cleared name box and hides the combo with its selection reset, so no
			// earlier choice stays behind in the hidden control.
			this.textBoxUseItemPlacePlaceable.Text = "";
			this.textBoxUseItemPlacePlaceable.Visible = true;
			this.comboBoxUseItemPlacePlaceable.SelectedIndex = -1;
			this.comboBoxUseItemPlacePlaceable.Text = "";
			this.comboBoxUseItemPlacePlaceable.Visible = false;
			this.checkBoxUseItemPlacePlaceableCopy.Checked = false;
			this.checkBoxUseItemPlacePlaceableCopy.Enabled = false;
		}

		private void buttonUseItemPlacePlaceableUseExisting_Click(object sender, System.EventArgs e)
		{
			// Use-existing re-enables the source filters and defaults to All.
			this.radioButtonUseItemPlacePlaceAll.Enabled = true;
			this.radioButtonUseItemPlacePlaceAll.Checked = true;
			this.radioButtonUseItemPlacePlaceModule.Enabled = true;
			this.radioButtonUseItemPlacePlaceGlobal.Enabled = true;
			this.radioButtonUseItemPlacePlaceCampaign.Enabled = true;
			// ValueMember "ResRef" is what SelectedValue returns, and "Name" is what the user
			// sees.
			System.Data.DataView myDataView = leg_common.ComboBoxes.PopulatePlaceableDataView(true, true, true);
			this.comboBoxUseItemPlacePlaceable.DataSource = myDataView;
			this.comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
			this.comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
			// The text box is cleared and hidden so a stale typed name is not kept in the hidden
			// box.
			this.textBoxUseItemPlacePlaceable.Text = "";
			this.textBoxUseItemPlacePlaceable.Visible = false;
			// The selection is reset to -1 after binding, because binding a non-empty source
			// selects its first row. -1 means no blueprint has been chosen yet.
			this.comboBoxUseItemPlacePlaceable.SelectedIndex = -1;
			this.comboBoxUseItemPlacePlaceable.Text = "";
			this.comboBoxUseItemPlacePlaceable.Visible = true;
			this.checkBoxUseItemPlacePlaceableCopy.Checked = false;
			this.checkBoxUseItemPlacePlaceableCopy.Enabled = true;
		}
		private void buttonUseItemPlaceItemNew_Click(object sender, System.EventArgs e)
		{
			// Item counterpart of the placeable New button: filters and copy are disabled, and the
			// name box replaces the combo.
			this.radioButtonUseItemPlaceItemAll.Enabled = false;
			this.radioButtonUseItemPlaceItemModule.Enabled = false;
			this.radioButtonUseItemPlaceItemGlobal.Enabled = false;
			this.radioButtonUseItemPlaceItemCampaign.Enabled = false;
			
			this.textBoxUseItemPlaceItem.Text = "";
			this.textBoxUseItemPlaceItem.Visible = true;
			this.comboBoxUseItemPlaceItem.SelectedIndex = -1;
			this.comboBoxUseItemPlaceItem.Text = "";
			this.comboBoxUseItemPlaceItem.Visible = false;
			this.checkBoxUseItemPlaceItemCopy.Checked = false;
			this.checkBoxUseItemPlaceItemCopy.Enabled = false;
		}

		private void buttonUseItemPlaceItemUseExisting_Click(object sender, System.EventArgs e)
		{
			this.radioButtonUseItemPlaceItemAll.Enabled = true;
			this.radioButtonUseItemPlaceItemAll.Checked = true;
			this.radioButtonUseItemPlaceItemModule.Enabled = true;
			this.radioButtonUseItemPlaceItemGlobal.Enabled = true;
			this.radioButtonUseItemPlaceItemCampaign.Enabled = true;
			// Same binding as the placeable list, but the item DataView also gets myGlobalItems.
			System.Data.DataView myDataView = leg_common.ComboBoxes.PopulateItemDataView(true, true, true, true, this.myGlobalItems);
			this.comboBoxUseItemPlaceItem.DataSource = myDataView;
			this.comboBoxUseItemPlaceItem.ValueMember = "ResRef";
			this.comboBoxUseItemPlaceItem.DisplayMember = "Name";
			this.textBoxUseItemPlaceItem.Text = "";
			this.textBoxUseItemPlaceItem.Visible = false;
			// Binding selects the first item, so the selection is cleared to leave the combo with
			// no choice.
			this.comboBoxUseItemPlaceItem.SelectedIndex = -1;
			this.comboBoxUseItemPlaceItem.Text = "";
			this.comboBoxUseItemPlaceItem.Visible = true;
			this.checkBoxUseItemPlaceItemCopy.Checked = false;
			this.checkBoxUseItemPlaceItemCopy.Enabled = true;
		}
		private void buttonUseItemPlaceCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel closes the form without touching the grid or myVarsList.
			this.Hide();
			this.Close();
		}
	}
}
