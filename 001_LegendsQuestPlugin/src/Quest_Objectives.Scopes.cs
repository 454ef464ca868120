using System;
using System.Windows.Forms;
using System.Data;
using leg_common;

namespace Legends_Quest_Plugin
{
	public partial class Quest_Objectives : System.Windows.Forms.Form
	{

		/// <summary>
		/// Switches the Destroy placeable picker to typing a new ResRef. The free-text box takes
		/// the combo's place, and the scope radios and copy box are disabled while in this mode.
		/// </summary>
		private void buttonDestroyPlacePlaceNew_Click(object sender, System.EventArgs e)
		{	
			this.radioButtonDestroyPlaceableAll.Enabled = false;
			this.radioButtonDestroyPlaceableModule.Enabled = false;
			this.radioButtonDestroyPlaceableGlobal.Enabled = false;
			this.radioButtonDestroyPlaceableCampaign.Enabled = false;
			this.textBoxDestroyPlacePlace.Text = "";
			this.textBoxDestroyPlacePlace.Visible = true;
			// Clears the hidden combo's selection and text so no earlier choice stays behind it
			// while the text box is in use.
			this.comboBoxDestroyPlacePlace.SelectedIndex = -1;
			this.comboBoxDestroyPlacePlace.Text = "";
			this.comboBoxDestroyPlacePlace.Visible = false;
			// Unchecked before being disabled, so the copy box is never left checked while it
			// cannot be changed.
			this.checkBoxDestroyPlacePlaceCopy.Checked = false;
			this.checkBoxDestroyPlacePlaceCopy.Enabled = false;
		}

		/// <summary>
		/// Switches the Examine placeable picker back to choosing an existing placeable. This
		/// reverses every change made by buttonExaminePlacePlaceNew_Click.
		/// </summary>
		private void buttonExaminePlacePlaceUseExisting_Click(object sender, System.EventArgs e)
		{
			this.radioButtonExaminePlaceableAll.Enabled = true;
			// Setting Checked raises radioButtonExaminePlaceableAll_CheckedChanged only if "All"
			// was not already checked.
			this.radioButtonExaminePlaceableAll.Checked = true;
			this.radioButtonExaminePlaceableModule.Enabled = true;
			this.radioButtonExaminePlaceableGlobal.Enabled = true;
			this.radioButtonExaminePlaceableCampaign.Enabled = true;
			// Binds the combo here as well, so it is filled even when the line above raised no
			// event. The flags (true, true, true) give the same list as the "All" handler.
			DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true, true, true);
			comboBoxExaminePlacePlace.DataSource = selectPlaceables;
			comboBoxExaminePlacePlace.ValueMember = "ResRef";
			comboBoxExaminePlacePlace.DisplayMember = "Name";
			this.textBoxExaminePlacePlace.Text = "";
			this.textBoxExaminePlacePlace.Visible = false;
			// Binding a DataSource selects its first row. Resetting the index and text after the
			// binding starts the combo with nothing chosen, so these lines must stay below the
			// binding.
			this.comboBoxExaminePlacePlace.SelectedIndex = -1;
			this.comboBoxExaminePlacePlace.Text = "";
			this.comboBoxExaminePlacePlace.Visible = true;
			this.checkBoxExaminePlaceCopy.Checked = false;
			// Enabled only in existing mode. In new mode it is unchecked and disabled again.
			this.checkBoxExaminePlaceCopy.Enabled = true;
		}

		/// <summary>
		/// Examine counterpart of buttonDestroyPlacePlaceNew_Click, following the same rules: text
		/// box shown, combo hidden and cleared, scope radios and copy box disabled.
		/// </summary>
		private void buttonExaminePlacePlaceNew_Click(object sender, System.EventArgs e)
		{	
			this.radioButtonExaminePlaceableAll.Enabled = false;
			this.radioButtonExaminePlaceableModule.Enabled = false;
			this.radioButtonExaminePlaceableGlobal.Enabled = false;
			this.radioButtonExaminePlaceableCampaign.Enabled = false;
			this.textBoxExaminePlacePlace.Text = "";
			this.textBoxExaminePlacePlace.Visible = true;
			this.comboBoxExaminePlacePlace.SelectedIndex = -1;
			this.comboBoxExaminePlacePlace.Text = "";
			this.comboBoxExaminePlacePlace.Visible = false;
			this.checkBoxExaminePlaceCopy.Checked = false;
			this.checkBoxExaminePlaceCopy.Enabled = false;
		}

		//Loot placeables radiobuttons
		private void radioButtonLootPlaceablePlaceAll_CheckedChanged(object sender, EventArgs e)
		{		
			// CheckedChanged fires on the button losing its check as well as on the one gaining
			// it. This guard lets only the newly checked button rebind, so a scope change binds
			// the combo once rather than twice.
			if (this.radioButtonLootPlaceablePlaceAll.Checked)
			{
				// Throughout this file the three flags pair with the scope buttons in the order
				// global, module, campaign. "All" passes all three as true, and each single-scope
				// button passes true only in its own position, for example Module gives (false,
				// true, false).
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,true,true);
				// Each rebind replaces the combo's whole list, so a selection made under the
				// previous scope does not carry over.
				comboBoxLootPlacePlaceable.DataSource = selectPlaceables;
				// SelectedValue yields the ResRef column and the list shows the Name column. Both
				// names must match columns in the returned view or the binding fails.
				comboBoxLootPlacePlaceable.ValueMember = "ResRef";
				comboBoxLootPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceablePlaceGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceablePlaceGlobal.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,false,false);
				comboBoxLootPlacePlaceable.DataSource = selectPlaceables;
				comboBoxLootPlacePlaceable.ValueMember = "ResRef";
				comboBoxLootPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceablePlaceModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceablePlaceModule.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,true,false);
				comboBoxLootPlacePlaceable.DataSource = selectPlaceables;
				comboBoxLootPlacePlaceable.ValueMember = "ResRef";
				comboBoxLootPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceablePlaceCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonLootPlaceablePlaceCampaign.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,false,true);
				comboBoxLootPlacePlaceable.DataSource = selectPlaceables;
				comboBoxLootPlacePlaceable.ValueMember = "ResRef";
				comboBoxLootPlacePlaceable.DisplayMember = "Name";
			}
		}

		//Loot Placeable select item radiobuttons
		private void radioButtonLootPlaceableItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceableItemAll.Checked)
			{
				// PopulateItemDataView takes the same three scope flags first, in the same global,
				// module, campaign order, followed by a fourth flag and myGlobalItems.
				DataView lootPlaceableItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				// The placeable and item combos on the Loot Placeable page are bound by separate
				// radio groups, so changing one scope leaves the other combo's list as it was.
				comboBoxLootPlaceItem.DataSource = lootPlaceableItems;
				comboBoxLootPlaceItem.ValueMember = "ResRef";
				comboBoxLootPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceableItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceableItemGlobal.Checked)
			{
				DataView lootPlaceableItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,true,myGlobalItems);
				comboBoxLootPlaceItem.DataSource = lootPlaceableItems;
				comboBoxLootPlaceItem.ValueMember = "ResRef";
				comboBoxLootPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceableItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceableItemModule.Checked)
			{
				DataView lootPlaceableItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,true,myGlobalItems);
				comboBoxLootPlaceItem.DataSource = lootPlaceableItems;
				comboBoxLootPlaceItem.ValueMember = "ResRef";
				comboBoxLootPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootPlaceableItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootPlaceableItemCampaign.Checked)
			{
				DataView lootPlaceableItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxLootPlaceItem.DataSource = lootPlaceableItems;
				comboBoxLootPlaceItem.ValueMember = "ResRef";
				comboBoxLootPlaceItem.DisplayMember = "Name";
			}
		}

		//Loot creatures radiobuttons
		private void radioButtonLootCreatureCreatureAll_CheckedChanged(object sender, EventArgs e)
		{		
			if (this.radioButtonLootCreatureCreatureAll.Checked)
			{
				// Creature lists use the same three-flag scope order as placeables: global,
				// module, campaign.
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(true,true,true);
				comboBoxLootCreatureCreature.DataSource = selectCreatures;
				comboBoxLootCreatureCreature.ValueMember = "ResRef";
				comboBoxLootCreatureCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureCreatureGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureCreatureGlobal.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(true,false,false);
				comboBoxLootCreatureCreature.DataSource = selectCreatures;
				comboBoxLootCreatureCreature.ValueMember = "ResRef";
				comboBoxLootCreatureCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureCreatureModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureCreatureModule.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(false,true,false);
				comboBoxLootCreatureCreature.DataSource = selectCreatures;
				comboBoxLootCreatureCreature.ValueMember = "ResRef";
				comboBoxLootCreatureCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureCreatureCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonLootCreatureCreatureCampaign.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(false,false,true);
				comboBoxLootCreatureCreature.DataSource = selectCreatures;
				comboBoxLootCreatureCreature.ValueMember = "ResRef";
				comboBoxLootCreatureCreature.DisplayMember = "Name";
			}
		}

		//Loot creature select item radiobuttons
		private void radioButtonLootCreatureItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureItemAll.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				comboBoxLootCreatureItem.DataSource = selectCreatureItems;
				comboBoxLootCreatureItem.ValueMember = "ResRef";
				comboBoxLootCreatureItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureItemGlobal.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,false,myGlobalItems);
				comboBoxLootCreatureItem.DataSource = selectCreatureItems;
				comboBoxLootCreatureItem.ValueMember = "ResRef";
				comboBoxLootCreatureItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureItemModule.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,false,myGlobalItems);
				comboBoxLootCreatureItem.DataSource = selectCreatureItems;
				comboBoxLootCreatureItem.ValueMember = "ResRef";
				comboBoxLootCreatureItem.DisplayMember = "Name";
			}
		}

		private void radioButtonLootCreatureItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonLootCreatureItemCampaign.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxLootCreatureItem.DataSource = selectCreatureItems;
				comboBoxLootCreatureItem.ValueMember = "ResRef";
				comboBoxLootCreatureItem.DisplayMember = "Name";
			}
		}

		//Put Item placeables radiobuttons
		private void radioButtonPutPlacePlaceAll_CheckedChanged(object sender, EventArgs e)
		{		
			// Same guard and flag pattern as the Loot placeable handlers, applied to the Put Item
			// placeable combo.
			if (this.radioButtonPutPlacePlaceAll.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,true,true);
				comboBoxPutItemPlace.DataSource = selectPlaceables;
				comboBoxPutItemPlace.ValueMember = "ResRef";
				comboBoxPutItemPlace.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlacePlaceGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlacePlaceGlobal.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,false,false);
				comboBoxPutItemPlace.DataSource = selectPlaceables;
				comboBoxPutItemPlace.ValueMember = "ResRef";
				comboBoxPutItemPlace.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlacePlaceModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlacePlaceModule.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,true,false);
				comboBoxPutItemPlace.DataSource = selectPlaceables;
				comboBoxPutItemPlace.ValueMember = "ResRef";
				comboBoxPutItemPlace.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlacePlaceCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonPutPlacePlaceCampaign.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,false,true);
				comboBoxPutItemPlace.DataSource = selectPlaceables;
				comboBoxPutItemPlace.ValueMember = "ResRef";
				comboBoxPutItemPlace.DisplayMember = "Name";
			}
		}

		//Put Placeable select item radiobuttons
		private void radioButtonPutPlaceItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlaceItemAll.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				comboBoxPutItemItem.DataSource = selectItems;
				comboBoxPutItemItem.ValueMember = "ResRef";
				comboBoxPutItemItem.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlaceItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlaceItemGlobal.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,true,myGlobalItems);
				comboBoxPutItemItem.DataSource = selectItems;
				comboBoxPutItemItem.ValueMember = "ResRef";
				comboBoxPutItemItem.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlaceItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlaceItemModule.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,true,myGlobalItems);
				comboBoxPutItemItem.DataSource = selectItems;
				comboBoxPutItemItem.ValueMember = "ResRef";
				comboBoxPutItemItem.DisplayMember = "Name";
			}
		}

		private void radioButtonPutPlaceItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonPutPlaceItemCampaign.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxPutItemItem.DataSource = selectItems;
				comboBoxPutItemItem.ValueMember = "ResRef";
				comboBoxPutItemItem.DisplayMember = "Name";
			}
		}

		//Destroy Place selction radiobuttons
		private void radioButtonDestroyPlaceableAll_CheckedChanged(object sender, EventArgs e)
		{		
			// The Destroy scope radios are disabled in new mode, so these handlers only rebind
			// while an existing placeable is being chosen.
			if (this.radioButtonDestroyPlaceableAll.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,true,true);
				comboBoxDestroyPlacePlace.DataSource = selectPlaceables;
				comboBoxDestroyPlacePlace.ValueMember = "ResRef";
				comboBoxDestroyPlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonDestroyPlaceableGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonDestroyPlaceableGlobal.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,false,false);
				comboBoxDestroyPlacePlace.DataSource = selectPlaceables;
				comboBoxDestroyPlacePlace.ValueMember = "ResRef";
				comboBoxDestroyPlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonDestroyPlaceableModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonDestroyPlaceableModule.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,true,false);
				comboBoxDestroyPlacePlace.DataSource = selectPlaceables;
				comboBoxDestroyPlacePlace.ValueMember = "ResRef";
				comboBoxDestroyPlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonDestroyPlaceableCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonDestroyPlaceableCampaign.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,false,true);
				comboBoxDestroyPlacePlace.DataSource = selectPlaceables;
				comboBoxDestroyPlacePlace.ValueMember = "ResRef";
				comboBoxDestroyPlacePlace.DisplayMember = "Name";
			}
		}
		
		//Examine Place selction radiobuttons
		private void radioButtonExaminePlaceableAll_CheckedChanged(object sender, EventArgs e)
		{		
			// Also raised from buttonExaminePlacePlaceUseExisting_Click when it checks "All" while
			// "All" was unchecked. That path binds the combo a second time right afterwards.
			if (this.radioButtonExaminePlaceableAll.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,true,true);
				comboBoxExaminePlacePlace.DataSource = selectPlaceables;
				comboBoxExaminePlacePlace.ValueMember = "ResRef";
				comboBoxExaminePlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonExaminePlaceableGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonExaminePlaceableGlobal.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,false,false);
				comboBoxExaminePlacePlace.DataSource = selectPlaceables;
				comboBoxExaminePlacePlace.ValueMember = "ResRef";
				comboBoxExaminePlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonExaminePlaceableModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonExaminePlaceableModule.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,true,false);
				comboBoxExaminePlacePlace.DataSource = selectPlaceables;
				comboBoxExaminePlacePlace.ValueMember = "ResRef";
				comboBoxExaminePlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonExaminePlaceableCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonExaminePlaceableCampaign.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,false,true);
				comboBoxExaminePlacePlace.DataSource = selectPlaceables;
				comboBoxExaminePlacePlace.ValueMember = "ResRef";
				comboBoxExaminePlacePlace.DisplayMember = "Name";
			}
		}

		private void radioButtonObtainItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonObtainItemAll.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				comboBoxObtainItem.DataSource = selectItems;
				comboBoxObtainItem.ValueMember = "ResRef";
				comboBoxObtainItem.DisplayMember = "Name";
			}
		}

		private void radioButtonObtainItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonObtainItemGlobal.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,true,myGlobalItems);
				comboBoxObtainItem.DataSource = selectItems;
				comboBoxObtainItem.ValueMember = "ResRef";
				comboBoxObtainItem.DisplayMember = "Name";
			}
		}

		private void radioButtonObtainItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonObtainItemModule.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,true,myGlobalItems);
				comboBoxObtainItem.DataSource = selectItems;
				comboBoxObtainItem.ValueMember = "ResRef";
				comboBoxObtainItem.DisplayMember = "Name";
			}
		}

		private void radioButtonObtainItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonObtainItemCampaign.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxObtainItem.DataSource = selectItems;
				comboBoxObtainItem.ValueMember = "ResRef";
				comboBoxObtainItem.DisplayMember = "Name";
			}
		}

		//Use Item Creature select creature radiobuttons
		private void radioButtonUseItemCreatureCreatureAll_CheckedChanged(object sender, EventArgs e)
		{		
			if (this.radioButtonUseItemCreatureCreatureAll.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(true,true,true);
				comboBoxUseItemMobCreature.DataSource = selectCreatures;
				comboBoxUseItemMobCreature.ValueMember = "ResRef";
				comboBoxUseItemMobCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureCreatureGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureCreatureGlobal.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(true,false,false);
				comboBoxUseItemMobCreature.DataSource = selectCreatures;
				comboBoxUseItemMobCreature.ValueMember = "ResRef";
				comboBoxUseItemMobCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureCreatureModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureCreatureModule.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(false,true,false);
				comboBoxUseItemMobCreature.DataSource = selectCreatures;
				comboBoxUseItemMobCreature.ValueMember = "ResRef";
				comboBoxUseItemMobCreature.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureCreatureCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonUseItemCreatureCreatureCampaign.Checked)
			{
				DataView selectCreatures = leg_common.ComboBoxes.PopulateCreatureDataView(false,false,true);
				comboBoxUseItemMobCreature.DataSource = selectCreatures;
				comboBoxUseItemMobCreature.ValueMember = "ResRef";
				comboBoxUseItemMobCreature.DisplayMember = "Name";
			}
		}

		//Use Item Creature select item radiobuttons
		private void radioButtonUseItemCreatureItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureItemAll.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				comboBoxUseItemMobItem.DataSource = selectCreatureItems;
				comboBoxUseItemMobItem.ValueMember = "ResRef";
				comboBoxUseItemMobItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureItemGlobal.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,true,myGlobalItems);
				comboBoxUseItemMobItem.DataSource = selectCreatureItems;
				comboBoxUseItemMobItem.ValueMember = "ResRef";
				comboBoxUseItemMobItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureItemModule.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,true,myGlobalItems);
				comboBoxUseItemMobItem.DataSource = selectCreatureItems;
				comboBoxUseItemMobItem.ValueMember = "ResRef";
				comboBoxUseItemMobItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemCreatureItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemCreatureItemCampaign.Checked)
			{
				DataView selectCreatureItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxUseItemMobItem.DataSource = selectCreatureItems;
				comboBoxUseItemMobItem.ValueMember = "ResRef";
				comboBoxUseItemMobItem.DisplayMember = "Name";
			}
		}

		//Use Item Place's place's place radiobuttons
		private void radioButtonUseItemPlacePlaceAll_CheckedChanged(object sender, EventArgs e)
		{		
			if (this.radioButtonUseItemPlacePlaceAll.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,true,true);
				comboBoxUseItemPlacePlaceable.DataSource = selectPlaceables;
				comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
				comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlacePlaceGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlacePlaceGlobal.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(true,false,false);
				comboBoxUseItemPlacePlaceable.DataSource = selectPlaceables;
				comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
				comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlacePlaceModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlacePlaceModule.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,true,false);
				comboBoxUseItemPlacePlaceable.DataSource = selectPlaceables;
				comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
				comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlacePlaceCampaign_CheckedChanged(object sender, EventArgs e)
		{	
			if (this.radioButtonUseItemPlacePlaceCampaign.Checked)
			{
				DataView selectPlaceables = leg_common.ComboBoxes.PopulatePlaceableDataView(false,false,true);
				comboBoxUseItemPlacePlaceable.DataSource = selectPlaceables;
				comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
				comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
			}
		}

		//Use Item Place select item radiobuttons
		private void radioButtonUseItemPlaceItemAll_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlaceItemAll.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,true,true,true,myGlobalItems);
				comboBoxUseItemPlaceItem.DataSource = selectItems;
				comboBoxUseItemPlaceItem.ValueMember = "ResRef";
				comboBoxUseItemPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlaceItemGlobal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlaceItemGlobal.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(true,false,false,true,myGlobalItems);
				comboBoxUseItemPlaceItem.DataSource = selectItems;
				comboBoxUseItemPlaceItem.ValueMember = "ResRef";
				comboBoxUseItemPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlaceItemModule_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlaceItemModule.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,true,false,true,myGlobalItems);
				comboBoxUseItemPlaceItem.DataSource = selectItems;
				comboBoxUseItemPlaceItem.ValueMember = "ResRef";
				comboBoxUseItemPlaceItem.DisplayMember = "Name";
			}
		}

		private void radioButtonUseItemPlaceItemCampaign_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButtonUseItemPlaceItemCampaign.Checked)
			{
				DataView selectItems = leg_common.ComboBoxes.PopulateItemDataView(false,false,true,true,myGlobalItems);
				comboBoxUseItemPlaceItem.DataSource = selectItems;
				comboBoxUseItemPlaceItem.ValueMember = "ResRef";
				comboBoxUseItemPlaceItem.DisplayMember = "Name";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose call. On the
			// finalizer path disposing is false and other managed objects may already have been
			// finalized.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases and comes last, after the form's own container has been released.
			base.Dispose( disposing );
		}
	}
}
