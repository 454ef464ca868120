/*
 * Prepares the objective editor when it opens. It decides which objective-type buttons can be
 * pressed, fills the picker lists, and, when an existing objective is being edited, copies the
 * chosen grid row back into the page for that objective type. Feature checks first switch some
 * buttons on. After them, every rule only switches buttons off: rules about existing rows, then
 * the row limit, then the quest type. Each objective is stored in one grid row with its settings
 * at fixed column positions, and each page reads those columns back by index. The two flag columns
 * hold powers of two, and a base-2 logarithm turns them into list positions before the switch
 * picks a page. For a new objective nothing is loaded and the main menu panel stays visible.
 */
namespace Legends_Quest_Plugin
{
  using leg_common;
  using NWN2Toolset.NWN2.Data.Blueprints;
  using NWN2Toolset.NWN2.Data.Templates;
  using OEIShared.IO;
  using OEIShared.IO.GFF;
  using OEIShared.IO.TwoDA;
  using OEIShared.StringTable;
  using OEIShared.UI;
  using OEIShared.Utils;
  using System;
  using System.Data;
  using System.Windows.Forms;

  public partial class Quest_Objectives : Form
  {
    #region Form Events

    /// <summary>
    /// Form Load handler, run when the form first loads. It reads bNewObjective, myGrid,
    /// myQuestType, myMasterConfig and myGlobalItems, so all of them must be set before the form is
    /// shown. When editing, myGrid must also have a current cell on the row to load.
    /// </summary>
    private void Quest_Objective_Load(object sender, EventArgs e)
    {
      // iObjective is the objective number this form works on. It is computed before anything else
      // so the rest of the form can rely on it.
      if (bNewObjective)
      {
        // A new objective takes the number after the last row. For example, a grid with 3 rows
        // gives objective 4. This assumes rows are numbered 1 to RowCount without gaps.
        iObjective = (myGrid.RowCount + 1);
      }
      else
      {
        // When editing, the number is read from column 0 of the row holding the current cell
        // rather than computed. Column 0 must hold an integer string, or Convert.ToInt32 throws a
        // FormatException.
        iObjective = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[0].Value.ToString());
      }

      // Set when a SpeakToNPC or DeliverItem row already exists. It is read again only in the
      // Collection case below, to decide whether ObtainItem must be held back.
      bool bObjectiveExists = false;

      // Scans every row's type column (column 2). One SpeakToNPC or one DeliverItem row is enough
      // to block adding either kind again.
      foreach (DataGridViewRow theRow in myGrid.Rows)
      {
        // The cast to string needs column 2 to hold a string or null. A null cell casts to null
        // and simply fails both comparisons, while a non-string value would throw an
        // InvalidCastException.
        if (((string)theRow.Cells[2].Value) == "SpeakToNPC" || ((string)theRow.Cells[2].Value) == "DeliverItem")
        {
          // Both buttons go off together, so a list can hold at most one objective that is either
          // SpeakToNPC or DeliverItem, never one of each.
          buttonSpeakToNPC.Enabled = false;
          buttonDeliverItem.Enabled = false;
          bObjectiveExists = true;
          // The first match settles the result, so the scan stops here instead of visiting the
          // remaining rows.
          break;
        }
      }

      // The escort button needs the AI setting to be exactly the string "TRUE", compared
      // case-sensitively, and the script resource lookup to return non-null. Either failing leaves
      // the button disabled. The rules further down may still switch it off again.
      if (myMasterConfig.AIActive == "TRUE" && Scripts.GetScriptResource("leg_ai_ondeath") != null)
      {
        buttonEscortNPC.Enabled = true;
      }
      else
      {
        buttonEscortNPC.Enabled = false;
      }

      // Same two-part test for the eavesdrop button: the banter setting must equal "TRUE" and the
      // named script must resolve to a resource.
      if (myMasterConfig.BanterActive == "TRUE" && Scripts.GetScriptResource("leg_banter_include") != null)
      {
        buttonEavesdrop.Enabled = true;
      }
      else
      {
        buttonEavesdrop.Enabled = false;
      }

      // Same two-part test for the destroy-placeable button, using the spawn setting and its own
      // script name.
      if (myMasterConfig.SpawnActive == "TRUE" && Scripts.GetScriptResource("leg_spawn_include") != null)
      {
        buttonDestroyPlace.Enabled = true;
      }
      else
      {
        buttonDestroyPlace.Enabled = false;
      }

      // An escort objective can only be the first one. Any existing row switches the button off,
      // even if the AI check above had switched it on. This works only because this test comes
      // after that one.
      if (myGrid.Rows.Count > 0)
      {
        buttonEscortNPC.Enabled = false;
      }

      // Ten rows is the cap. At exactly ten, the thirteen add buttons below are switched off. The
      // test is for equality, so it fires only when the count is precisely ten.
      if (myGrid.Rows.Count == 10)
      {
        buttonSpeakToNPC.Enabled = false;
        buttonKillSomething.Enabled = false;
        buttonLootPlace.Enabled = false;
        buttonLootCreature.Enabled = false;
        buttonPutItem.Enabled = false;
        buttonDeliverItem.Enabled = false;
        buttonDiscoverPlace.Enabled = false;
        buttonDestroyPlace.Enabled = false;
        buttonExaminePlace.Enabled = false;
        buttonObtainItem.Enabled = false;
        buttonUseItemMob.Enabled = false;
        buttonUseItemPlace.Enabled = false;
        buttonEscortNPC.Enabled = false;
      }

      // The quest-type rules run after the count rules and only ever set Enabled to false, so they
      // narrow the choice but never restore a button switched off above.
      switch (myQuestType)
      {
        // A LoreBook switches off these eight buttons. That leaves only kill, both loot types, put
        // item, discover, destroy and examine, each still subject to the earlier checks.
        case QuestType.LoreBook:
          buttonSpeakToNPC.Enabled = false;
          buttonDeliverItem.Enabled = false;
          buttonObtainItem.Enabled = false;
          buttonUseItemMob.Enabled = false;
          buttonUseItemPlace.Enabled = false;
          buttonEscortNPC.Enabled = false;
          buttonEavesdrop.Enabled = false;
          buttonFake.Enabled = false;
          break;

        // A Collection switches off thirteen buttons. Of the objective buttons, only SpeakToNPC
        // and ObtainItem can remain enabled.
        case QuestType.Collection:
          buttonKillSomething.Enabled = false;
          buttonLootCreature.Enabled = false;
          buttonLootPlace.Enabled = false;
          buttonPutItem.Enabled = false;
          buttonDiscoverPlace.Enabled = false;
          buttonDestroyPlace.Enabled = false;
          buttonExaminePlace.Enabled = false;
          buttonDeliverItem.Enabled = false;
          buttonUseItemMob.Enabled = false;
          buttonUseItemPlace.Enabled = false;
          buttonEscortNPC.Enabled = false;
          buttonEavesdrop.Enabled = false;
          buttonFake.Enabled = false;

          // Worked case: with 9 rows and no SpeakToNPC or DeliverItem row yet, ObtainItem goes
          // off, so SpeakToNPC is the only button left for the tenth slot. Once such a row exists,
          // bObjectiveExists is true and ObtainItem stays available.
          if (myGrid.RowCount >= 9 && bObjectiveExists == false)
          {
            buttonObtainItem.Enabled = false;
          }

          // For a Collection the speak page is locked to a fixed set-up. The NPC list is pinned to
          // its second entry and the box is disabled, so the user cannot change it.
          comboBoxSpeakToNPC.Enabled = false;
          // SelectedIndex 1 needs the list to hold at least two entries, or the assignment throws
          // an ArgumentOutOfRangeException.
          comboBoxSpeakToNPC.SelectedIndex = 1;
          comboBoxSpeakToNPC.Text = "NPC 2";
          checkBoxSpeakToNPCProcessOthers.Enabled = false;
          // The process-others box is forced on and then locked by the previous line, so a
          // Collection speak objective always saves it checked.
          checkBoxSpeakToNPCProcessOthers.Checked = true;
          // The advanced group on the obtain-item page is hidden for Collections, so its settings
          // cannot be edited from this quest type.
          groupBoxOIAdvanced.Visible = false;
          break;

        // A plain Quest adds no restriction beyond the checks above.
        case QuestType.Quest:
          break;
      }

      // Fills the new-kill appearance list from the LABEL column of the "appearance" 2DA table and
      // keeps the helper's return value in AppearanceTypes.
      AppearanceTypes = ComboBoxes.Populate2DAComboBox(comboBoxNewKillAppearance, "appearance", "LABEL");
      VFXTypes = ComboBoxes.Populate2DAComboBox(comboBoxPutItemVFX, "visualeffects", "LABEL");
      // Extends the visual-effect list with entries from a second table. The earlier result is
      // passed in and the returned value replaces it, so VFXTypes ends up holding what this second
      // call returns.
      VFXTypes = ComboBoxes.AddTo2DAComboBox(comboBoxPutItemVFX, "sj_sef_browser", VFXTypes);

      // One creature view is built once and shared by three combo boxes instead of being built for
      // each box. The three boolean arguments are passed through to the helper unchanged.
      DataView myDataView = leg_common.ComboBoxes.PopulateCreatureDataView(true, true, true);
      // ResRef is the value every later SelectedValue assignment is matched against, and Name is
      // what the user sees. DataSource is assigned after both members, so the box binds once with
      // its members already known.
      comboBoxKill.ValueMember = "ResRef";
      comboBoxKill.DisplayMember = "Name";
      comboBoxKill.DataSource = myDataView;

      // This box is bound to the same DataView object as the kill box. Boxes bound to one data
      // source on one form normally share the form's BindingContext position, and only one page is
      // shown at a time.
      comboBoxLootCreatureCreature.ValueMember = "ResRef";
      comboBoxLootCreatureCreature.DisplayMember = "Name";
      comboBoxLootCreatureCreature.DataSource = myDataView;

      // Third creature box on the shared view, used by the use-item-on-creature page.
      comboBoxUseItemMobCreature.ValueMember = "ResRef";
      comboBoxUseItemMobCreature.DisplayMember = "Name";
      comboBoxUseItemMobCreature.DataSource = myDataView;

      // One placeable view is shared by five boxes: loot, put item, destroy, examine and
      // use-item-on-placeable.
      DataView myPlaceDataView = leg_common.ComboBoxes.PopulatePlaceableDataView(true, true, true);
      comboBoxLootPlacePlaceable.ValueMember = "ResRef";
      comboBoxLootPlacePlaceable.DisplayMember = "Name";
      comboBoxLootPlacePlaceable.DataSource = myPlaceDataView;

      // Same ResRef/Name binding as the loot placeable box. A value stored in the grid can
      // therefore be matched in whichever placeable box its page uses.
      comboBoxPutItemPlace.ValueMember = "ResRef";
      comboBoxPutItemPlace.DisplayMember = "Name";
      comboBoxPutItemPlace.DataSource = myPlaceDataView;

      comboBoxDestroyPlacePlace.ValueMember = "ResRef";
      comboBoxDestroyPlacePlace.DisplayMember = "Name";
      comboBoxDestroyPlacePlace.DataSource = myPlaceDataView;

      comboBoxExaminePlacePlace.ValueMember = "ResRef";
      comboBoxExaminePlacePlace.DisplayMember = "Name";
      comboBoxExaminePlacePlace.DataSource = myPlaceDataView;

      comboBoxUseItemPlacePlaceable.ValueMember = "ResRef";
      comboBoxUseItemPlacePlaceable.DisplayMember = "Name";
      comboBoxUseItemPlacePlaceable.DataSource = myPlaceDataView;

      // One item view is shared by six item boxes. myGlobalItems is handed to the helper along
      // with four flags, so it must be set before the form loads.
      DataView myItemDataView = leg_common.ComboBoxes.PopulateItemDataView(true, true, true, true, myGlobalItems);
      comboBoxLootPlaceItem.ValueMember = "ResRef";
      comboBoxLootPlaceItem.DisplayMember = "Name";
      comboBoxLootPlaceItem.DataSource = myItemDataView;

      comboBoxLootCreatureItem.ValueMember = "ResRef";
      comboBoxLootCreatureItem.DisplayMember = "Name";
      comboBoxLootCreatureItem.DataSource = myItemDataView;

      comboBoxPutItemItem.ValueMember = "ResRef";
      comboBoxPutItemItem.DisplayMember = "Name";
      comboBoxPutItemItem.DataSource = myItemDataView;

      comboBoxUseItemMobItem.ValueMember = "ResRef";
      comboBoxUseItemMobItem.DisplayMember = "Name";
      comboBoxUseItemMobItem.DataSource = myItemDataView;

      comboBoxUseItemPlaceItem.ValueMember = "ResRef";
      comboBoxUseItemPlaceItem.DisplayMember = "Name";
      comboBoxUseItemPlaceItem.DataSource = myItemDataView;

      // The obtain-item box is the last to bind to the shared item view.
      comboBoxObtainItem.ValueMember = "ResRef";
      comboBoxObtainItem.DisplayMember = "Name";
      comboBoxObtainItem.DataSource = myItemDataView;

      // Reused on each pass so the number is converted to text once per flag rather than once per
      // box.
      string myNumber = "";
      // The 31 entries match the flag columns stored as powers of two. Entry k stands for 2^k, and
      // 2^30 is the largest power of two that fits in a positive Int32.
      for (int i = 1; i <= 31; i++)
      {
        myNumber = i.ToString();
        // After the loop, index i-1 holds "Flag i". For example, index 3 holds "Flag 4", which is
        // what a stored flag value of 8 selects below.
        comboBoxPIIPSetFlag.Items.Add("Flag " + myNumber);
        comboBoxPIIPSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxDIPSetFlag.Items.Add("Flag " + myNumber);
        comboBoxDIPSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxDAPSetFlag.Items.Add("Flag " + myNumber);
        comboBoxDAPSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxEAPSetFlag.Items.Add("Flag " + myNumber);
        comboBoxEAPSetFlagTFail.Items.Add("Flag " + myNumber);
        // The obtain-item set-flag box is filled here without a timer-fail partner, matching the
        // obtain-item case below, which sets no timer-fail index.
        comboBoxOISetFlag.Items.Add("Flag " + myNumber);
        comboBoxUIONCSetFlag.Items.Add("Flag " + myNumber);
        comboBoxUIONCSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxUIOPGISetFlag.Items.Add("Flag " + myNumber);
        comboBoxUIOPGISetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxKSSetFlag.Items.Add("Flag " + myNumber);
        comboBoxKSSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxLAPSetFlag.Items.Add("Flag " + myNumber);
        comboBoxLAPSetFlagTFail.Items.Add("Flag " + myNumber);
        comboBoxLACSetFlag.Items.Add("Flag " + myNumber);
        comboBoxLACSetFlagTFail.Items.Add("Flag " + myNumber);
        // Twenty combo boxes receive the same 31 entries, so any of them can take iFlagIndex or
        // iTimerFlagFailIndex as a position directly.
        comboBoxEVSetFlag.Items.Add("Flag " + myNumber);
      }

      // Edit mode only: the current row's stored settings are copied into the page for its
      // objective type. For a new objective the main menu stays up and every page keeps its
      // initial state.
      if (bNewObjective == false)
      {
        // These hold the raw text of columns 21 and 22. They are shared by every case, and each
        // case overwrites them before use.
        string iShowObjResultSet1 = "";
        string iActObjResultSet2 = "";

        // Column 2 holds the objective type name, which the switch below uses to pick the page to
        // fill and show.
        string mySQL = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[2].Value.ToString();

        // Column 27 holds the active flag as a single power of two. Empty or "0" means no flag,
        // and then iFlagIndex keeps whatever value the field already had.
        string iActiveFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[27].Value.ToString();
        // The guard matters: the log of 0 is negative infinity, and converting that to Int32 would
        // throw an OverflowException.
        if (iActiveFlag != "" && iActiveFlag != "0")
        {
          int inte = Convert.ToInt32(iActiveFlag);
          // The base-2 logarithm turns the stored value into a list position. For example, 8 gives
          // log 8 / log 2 = 3, index 3, "Flag 4". Convert.ToInt32 rounds to the nearest whole
          // number, so a value that is not a power of two, such as 12 (about 3.58), lands on 4.
          iFlagIndex = Convert.ToInt32(Math.Log(inte) / Math.Log(2));
        }

        // Column 34 holds the timer-fail flag in the same power-of-two form and uses the same
        // guard against empty and "0".
        string iTimerFailFlag = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[34].Value.ToString();
        if (iTimerFailFlag != "" && iTimerFailFlag != "0")
        {
          int inte = Convert.ToInt32(iTimerFailFlag);
          // Same conversion as above. For example, a stored 1 gives log 1 = 0, so index 0, "Flag
          // 1".
          iTimerFlagFailIndex = Convert.ToInt32(Math.Log(inte) / Math.Log(2));
        }

        // A type name that matches no case shows no page, so the main menu remains visible.
        switch (mySQL)
        {
          // SpeakToNPC reads only the text, the NPC number, the process-others marker and three
          // display boxes. It has no flags, timers or result sets.
          case "SpeakToNPC":
            {
              // Column 1 holds the objective text shown to the player. Every case reads it first
              // into its own page's text box.
              textBoxObjectiveText.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              // The stored NPC number is 1-based and list positions are 0-based. For example, a
              // stored "2" selects index 1. The column must hold an integer within the list's
              // range.
              comboBoxSpeakToNPC.SelectedIndex = (Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString()) - 1);

              // Column 7 counts as set only when it is exactly "TRUE". Any other text leaves the
              // box unchecked.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString() == "TRUE")
              {
                checkBoxSpeakToNPCProcessOthers.Checked = true;
              }

              // Column 17 counts as set when it holds any non-empty text. Boxes are only ever
              // checked here, never cleared, so an empty cell leaves the box as the designer
              // created it.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxSpeakInactive.Checked = true;
              }

              // Column 18 holds the hide-self marker and column 23 the hide-quantity marker, both
              // tested for non-empty text in the same way.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxSpeakHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxSpeakHideQty.Checked = true;
              }

              // The main menu is hidden before the page is shown, so only one panel is visible
              // when the form appears.
              panelMainMenu.Hide();
              panelSpeakToNPC.Show();
              break;
            }
          // The kill objective stores one target. Column 3 is the quantity, 4 the asset label, 5
          // the new-creature text, 6 the reference kind and 7 the ResRef.
          case "KillSomething":
            {
              textBoxKillSomethingObjectiveText.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string KillResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string KillType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string KillText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string KillAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string KillQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              // Column 8 must convert to an integer. Convert.ToInt32 throws on non-numeric text,
              // so a malformed row stops the load here.
              int KillCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value);

              // iFlagIndex was computed before the switch, so every page's set-flag box receives
              // the same position from column 27.
              comboBoxKSSetFlag.SelectedIndex = iFlagIndex;

              // Columns 17 to 20 map in order to inactive, hide self, hide self when done, and
              // hide notice.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxKSInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxKSHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxKSHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxKSHideNotice.Checked = true;
              }

              // Column 23 is hide quantity and column 24 is prime. As with the others, any
              // non-empty text counts as set.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxKSHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxKSPrime.Checked = true;
              }

              // Column 26 holds the alternate notice text and column 25 the objective-change text.
              // Text boxes take the raw strings, so an empty cell leaves them empty.
              textBoxKSAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxKSObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              // Column 31 holds the timer text, which is placed in a masked box. Text that does
              // not fit the box's mask may not appear as stored.
              maskedTextBoxTimerKS.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              // The timer-fail position from column 34 goes into this page's timer-fail box, using
              // the same list layout as the set-flag box.
              comboBoxKSSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              // Column 33 is stop timer and column 32 is timer must run. Both follow the non-empty
              // rule.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerKS.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunKS.Checked = true;
              }

              // For a LoreBook the show and active objective groups and the display boxes are
              // locked, and columns 21 and 22 are not read at all, so those checkboxes keep their
              // initial state.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxKSShowObj.Enabled = false;
                groupBoxKSActiveObj.Enabled = false;
                checkBoxKSHideNotice.Enabled = false;
                checkBoxKSHideSelf.Enabled = false;
                checkBoxKSInactive.Enabled = false;
                checkBoxKSHideSelfWhenDone.Enabled = false;
                checkBoxKSHideQty.Enabled = false;
                checkBoxKSPrime.Enabled = false;
              }
              else
              {
                // Column 21 holds the show-objective result set as an integer. When the cell is
                // empty the field iResultSet1 keeps its earlier value, because nothing here resets
                // it.
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                // A value of zero or below skips all ten calls, leaving the show checkboxes
                // untouched.
                if (iResultSet1 > 0)
                {
                  // Each of the ten show checkboxes is passed to bitSetCheckBox with the same
                  // stored value and this handler's event args, one call per box.
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxKSShowObj10, e);
                }

                // Column 22 holds the active-objective result set and follows the same rules as
                // column 21, using iResultSet2.
                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  // The ten active checkboxes are handled by the same helper with iResultSet2, in
                  // the same order as the show boxes.
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxKSActObj10, e);
                }
              }

              // The reference kind in column 6 decides how the target is shown. "NEW" uses free
              // text, "USEEXISTING" selects by asset label, and "COPY" selects by ResRef and ticks
              // the copy box. Any other value leaves the picker at its default.
              if (KillType == "NEW")
              {
                textBoxKill.Text = KillText;
                // Column 13 is a position in the appearance list filled above and must be an
                // integer within that list's range.
                comboBoxNewKillAppearance.SelectedIndex = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value);
                // For a new creature the picker is hidden and the text box and appearance controls
                // are shown. The copy box is disabled, since there is no existing blueprint to
                // copy.
                comboBoxKill.Visible = false;
                textBoxKill.Visible = true;
                comboBoxNewKillAppearance.Visible = true;
                labelKillAppearance.Visible = true;
                checkBoxKillCreateCopy.Enabled = false;
              }
              else if (KillType == "USEEXISTING")
              {
                // The asset label from column 4 is matched against the ResRef value member of the
                // shared creature view.
                comboBoxKill.SelectedValue = KillAssetLabel;
              }
              else if (KillType == "COPY")
              {
                // For a copy, the ResRef from column 7 selects the source creature and the copy
                // box is ticked.
                comboBoxKill.SelectedValue = KillResRef;
                checkBoxKillCreateCopy.Checked = true;
              }

              // The quantity goes back into the text box as raw text, unchanged from column 3.
              textBoxKillQuantity.Text = KillQty;

              panelMainMenu.Hide();
              panelKillSomething.Show();
              break;
            }
          // Loot-placeable stores two references: the placeable in columns 4 to 8 and the item in
          // columns 9 to 13, laid out in the same order.
          case "LootPlaceable":
            {
              textBoxLootPlaceOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string LootPlaceableResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string LootPlaceableType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string LootPlaceableText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string LootPlaceableAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string LootPlaceableQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              // Both appearance columns, 8 and 13, must hold integers. The ToString call also
              // needs a non-null cell.
              int LootPlaceableCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              string LootPlaceableItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value.ToString();
              string LootPlaceableItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
              string LootPlaceableItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
              string LootPlaceableItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
              int LootPlaceableItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());

              comboBoxLAPSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxLAPInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxLAPHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxLAPHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxLAPHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxLAPHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxLAPPrime.Checked = true;
              }

              // Column 29 is the no-inventory-check marker. Only the loot, obtain and use-item-on
              // pages read it.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value.ToString() != "")
              {
                checkBoxLAPNoInvCheck.Checked = true;
              }

              textBoxLAPAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxLAPObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              // Column 30 holds the alternate progress-bar text.
              textBoxLAPAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerLAP.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxLAPSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerLAP.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunLAP.Checked = true;
              }

              // The LoreBook branch also locks the no-inventory-check box for this page.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxLAPShowObj.Enabled = false;
                groupBoxLAPActiveObj.Enabled = false;
                checkBoxLAPHideNotice.Enabled = false;
                checkBoxLAPHideSelf.Enabled = false;
                checkBoxLAPInactive.Enabled = false;
                checkBoxLAPHideSelfWhenDone.Enabled = false;
                checkBoxLAPHideQty.Enabled = false;
                checkBoxLAPPrime.Enabled = false;
                checkBoxLAPNoInvCheck.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxLAPShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxLAPActObj10, e);
                }
              }

              // The placeable and item references are restored independently, so a row may mix a
              // new placeable with an existing or copied item.
              if (LootPlaceableType == "NEW")
              {
                textBoxLootPlacePlaceable.Text = LootPlaceableText;
                textBoxLootPlacePlaceable.Visible = true;
                comboBoxLootPlacePlaceable.Visible = false;
                checkBoxLootPlaceCreateCopyPlace.Enabled = false;
              }
              else if (LootPlaceableType == "USEEXISTING")
              {
                comboBoxLootPlacePlaceable.SelectedValue = LootPlaceableAssetLabel;
              }
              else if (LootPlaceableType == "COPY")
              {
                comboBoxLootPlacePlaceable.SelectedValue = LootPlaceableResRef;
                checkBoxLootPlaceCreateCopyPlace.Checked = true;
              }

              // The item reference uses columns 9 to 12 in place of 4 to 7, with the same three
              // kinds.
              if (LootPlaceableItemType == "NEW")
              {
                textBoxLootPlaceItem.Text = LootPlaceableItemText;
                textBoxLootPlaceItem.Visible = true;
                comboBoxLootPlaceItem.Visible = false;
                checkBoxLootPlaceCreateCopyItem.Enabled = false;
              }
              else if (LootPlaceableItemType == "USEEXISTING")
              {
                comboBoxLootPlaceItem.SelectedValue = LootPlaceableItemAssetLabel;
              }
              else if (LootPlaceableItemType == "COPY")
              {
                comboBoxLootPlaceItem.SelectedValue = LootPlaceableItemResRef;
                checkBoxLootPlaceCreateCopyItem.Checked = true;
              }

              // Column 3 is the loot quantity.
              textBoxLootPlaceQuantity.Text = LootPlaceableQty;

              panelMainMenu.Hide();
              panelLootPlaceable.Show();
              break;
            }
          // Loot-creature reads the same column layout as loot-placeable, with a creature in
          // columns 4 to 8 and the item in 9 to 13.
          case "LootCreature":
            {
              textBoxLootCreatureOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string LootCreatureResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string LootCreatureType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string LootCreatureText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string LootCreatureAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string LootCreatureQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int LootCreatureCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              string LootCreatureItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value.ToString();
              string LootCreatureItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
              string LootCreatureItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
              string LootCreatureItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
              int LootCreatureItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());

              // This page's set-flag box receives the shared iFlagIndex.
              comboBoxLACSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxLACInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxLACHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxLACHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxLACHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxLACHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxLACPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value.ToString() != "")
              {
                checkBoxLACNoInvCheck.Checked = true;
              }

              textBoxLACAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxLACObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxLACAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerLAC.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxLACSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerLAC.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunLAC.Checked = true;
              }

              // LoreBook locks the same controls here as on the loot-placeable page.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxLACShowObj.Enabled = false;
                groupBoxLACActiveObj.Enabled = false;
                checkBoxLACHideNotice.Enabled = false;
                checkBoxLACHideSelf.Enabled = false;
                checkBoxLACInactive.Enabled = false;
                checkBoxLACHideSelfWhenDone.Enabled = false;
                checkBoxLACHideQty.Enabled = false;
                checkBoxLACPrime.Enabled = false;
                checkBoxLACNoInvCheck.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxLACShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxLACActObj10, e);
                }
              }

              // The creature reference is restored with the same three-way rule as the kill page.
              if (LootCreatureType == "NEW")
              {
                textBoxLootCreatureCreature.Text = LootCreatureText;
                textBoxLootCreatureCreature.Visible = true;
                comboBoxLootCreatureCreature.Visible = false;
                checkBoxLootCreatureCreatureCopy.Enabled = false;
              }
              else if (LootCreatureType == "USEEXISTING")
              {
                comboBoxLootCreatureCreature.SelectedValue = LootCreatureAssetLabel;
              }
              else if (LootCreatureType == "COPY")
              {
                comboBoxLootCreatureCreature.SelectedValue = LootCreatureResRef;
                checkBoxLootCreatureCreatureCopy.Checked = true;
              }

              // The looted item follows the same rule using columns 9 to 12.
              if (LootCreatureItemType == "NEW")
              {
                textBoxLootCreatureItem.Text = LootCreatureItemText;
                textBoxLootCreatureItem.Visible = true;
                comboBoxLootCreatureItem.Visible = false;
                checkBoxLootCreatureItemCopy.Enabled = false;
              }
              else if (LootCreatureItemType == "USEEXISTING")
              {
                comboBoxLootCreatureItem.SelectedValue = LootCreatureItemAssetLabel;
              }
              else if (LootCreatureItemType == "COPY")
              {
                comboBoxLootCreatureItem.SelectedValue = LootCreatureItemResRef;
                checkBoxLootCreatureItemCopy.Checked = true;
              }

              textBoxLootCreatureQuantity.Text = LootCreatureQty;
              // Column 16 holds the drop chance as raw text.
              textBoxDropChance.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();

              panelMainMenu.Hide();
              panelLootCreature.Show();
              break;
            }
          // Put-item stores a placeable in columns 4 to 8 and an item in 9 to 13, plus a visual
          // effect in column 15.
          case "PutItem":
            {
              textBoxPutItemOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string PutItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string PutItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string PutItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string PutItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string PutItemQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int PutItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              string PutItemItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value.ToString();
              string PutItemItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
              string PutItemItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
              string PutItemItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
              int PutItemItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());

              // The effect is restored by Text rather than by a list position, so the stored text
              // in column 15 has to match an entry's text to select it.
              comboBoxPutItemVFX.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[15].Value.ToString();
              comboBoxPIIPSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxPIIPInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxPIIPHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxPIIPHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxPIIPHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxPIIPHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxPIIPPrime.Checked = true;
              }

              // Column 28 is the party-objective marker. It is read by put item, eavesdrop,
              // destroy and examine.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString() != "")
              {
                checkBoxPIIPPartyObj.Checked = true;
              }

              textBoxPIIPAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxPIIPObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxPIIPAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerPIIP.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxPIIPSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerPIIP.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunPIIP.Checked = true;
              }

              // LoreBook also locks the party-objective box on this page.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxPIIPShowObj.Enabled = false;
                groupBoxPIIPActiveObj.Enabled = false;
                checkBoxPIIPHideNotice.Enabled = false;
                checkBoxPIIPHideSelf.Enabled = false;
                checkBoxPIIPInactive.Enabled = false;
                checkBoxPIIPHideSelfWhenDone.Enabled = false;
                checkBoxPIIPHideQty.Enabled = false;
                checkBoxPIIPPartyObj.Enabled = false;
                checkBoxPIIPPrime.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxPIIPShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxPIIPActObj10, e);
                }
              }

              // The container placeable reference is restored using columns 4 to 7.
              if (PutItemType == "NEW")
              {
                textBoxPutItemPlace.Text = PutItemText;
                textBoxPutItemPlace.Visible = true;
                comboBoxPutItemPlace.Visible = false;
                checkBoxPutItemPlaceCopy.Enabled = false;
              }
              else if (PutItemType == "USEEXISTING")
              {
                comboBoxPutItemPlace.SelectedValue = PutItemAssetLabel;
              }
              else if (PutItemType == "COPY")
              {
                comboBoxPutItemPlace.SelectedValue = PutItemResRef;
                checkBoxPutItemPlaceCopy.Checked = true;
              }

              // The item being placed is restored using columns 9 to 12.
              if (PutItemItemType == "NEW")
              {
                textBoxPutItemItem.Text = PutItemItemText;
                textBoxPutItemItem.Visible = true;
                comboBoxPutItemItem.Visible = false;
                checkBoxPutItemItemCopy.Enabled = false;
              }
              else if (PutItemItemType == "USEEXISTING")
              {
                comboBoxPutItemItem.SelectedValue = PutItemItemAssetLabel;
              }
              else if (PutItemItemType == "COPY")
              {
                comboBoxPutItemItem.SelectedValue = PutItemItemResRef;
                checkBoxPutItemItemCopy.Checked = true;
              }

              textBoxPutItemQuantity.Text = PutItemQty;

              panelMainMenu.Hide();
              panelPutItem.Show();
              break;
            }
          // DeliverItem reuses the SpeakToNPC layout, with column 3 holding the 1-based NPC
          // number.
          case "DeliverItem":
            {
              textBoxDeliverItemOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              // For example, a stored "3" selects index 2 in the NPC list below.
              int iSpeakToNPCResult = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString());

              comboBoxDeliverItemNPC.SelectedIndex = (iSpeakToNPCResult - 1);

              // The "TRUE" marker in column 7 ticks this page's Other Objectives box.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString() == "TRUE")
              {
                checkBoxDeliverItemOtherOBJ.Checked = true;
              }

              // Only the inactive, hide-self and hide-quantity markers are stored for a delivery,
              // in columns 17, 18 and 23.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxDeliverInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxDeliverHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxDeliverHideQty.Checked = true;
              }

              // As in every case, the main menu is hidden before this page is shown.
              panelMainMenu.Hide();
              panelDeliverItem.Show();
              break;
            }
          // A fake objective keeps only its text and two display markers, with no target, flags or
          // timers.
          case "FakeObjective":
            {
              textBoxFakeOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();

              // Column 17 sets the inactive box and column 18 the hide-self box, as the Fake page saves them.
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkboxFakeInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkboxFakeHideSelf.Checked = true;
              }

              panelMainMenu.Hide();
              panelFakeObjective.Show();
              break;
            }
          // DiscoverPlace keeps the place text in column 5 and a text-only marker in column 7,
          // which must be exactly "TRUE".
          case "DiscoverPlace":
            {
              textBoxDiscoverPlaceOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              textBoxDiscoverPlaceText.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString() == "TRUE")
              {
                checkBoxDiscoverPlaceTextOnly.Checked = true;
              }
              // The discover page's set-flag box receives the shared iFlagIndex.
              comboBoxDIPSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxDIPInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxDIPHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxDIPHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxDIPHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxDIPHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxDIPPrime.Checked = true;
              }

              // Discover has no alternate notice or progress-bar text to restore. Only the
              // objective-change text and the timer are read.
              textBoxDIPObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              maskedTextBoxTimerDIP.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxDIPSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerDIP.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunDIP.Checked = true;
              }

              // LoreBook locks the discover page's group boxes and display checkboxes, and its
              // result-set columns are left unread.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxDIPShowObj.Enabled = false;
                groupBoxDIPActiveObj.Enabled = false;
                checkBoxDIPHideNotice.Enabled = false;
                checkBoxDIPHideSelf.Enabled = false;
                checkBoxDIPInactive.Enabled = false;
                checkBoxDIPHideSelfWhenDone.Enabled = false;
                checkBoxDIPHideQty.Enabled = false;
                checkBoxDIPPrime.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxDIPShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxDIPActObj10, e);
                }
              }

              panelMainMenu.Hide();
              panelDiscoverPlace.Show();
              break;
            }
          // Eavesdrop has no LoreBook branch, so its result sets are always read. The LoreBook
          // rules above already keep its add button off.
          case "Eavesdrop":
            {
              textBoxEavesdropOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              // Column 5 holds the eavesdrop text.
              textBoxEavesdropText.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              comboBoxEVSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxEVInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxEVHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxEVHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxEVHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxEVHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxEVPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString() != "")
              {
                checkBoxEVPartyObj.Checked = true;
              }

              textBoxEVAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxEVObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();

              // Column 21 is read without a quest-type check. An empty cell again leaves
              // iResultSet1 with its earlier value.
              iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
              if (iShowObjResultSet1 != "")
              {
                iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
              }

              if (iResultSet1 > 0)
              {
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj1, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj2, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj3, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj4, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj5, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj6, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj7, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj8, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj9, e);
                bitSetCheckBox(iResultSet1, checkBoxEVShowObj10, e);
              }

              // Column 22 feeds iResultSet2 under the same rules.
              iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
              if (iActObjResultSet2 != "")
              {
                iResultSet2 = Convert.ToInt32(iActObjResultSet2);
              }

              if (iResultSet2 > 0)
              {
                bitSetCheckBox(iResultSet2, checkBoxEVActObj1, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj2, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj3, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj4, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj5, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj6, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj7, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj8, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj9, e);
                bitSetCheckBox(iResultSet2, checkBoxEVActObj10, e);
              }

              panelMainMenu.Hide();
              panelEavesdrop.Show();
              break;
            }
          // DestroyPlaceable stores one placeable reference in columns 4 to 8 and has no item
          // part.
          case "DestroyPlaceable":
            {
              textBoxDestroyPlaceOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string PlaceableResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string PlaceableType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string PlaceableText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string PlaceableAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string PlaceableQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int PlaceableCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              // The destroy page's set-flag box receives the shared iFlagIndex.
              comboBoxDAPSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxDAPInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxDAPHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxDAPHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxDAPHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxDAPHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxDAPPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString() != "")
              {
                checkBoxDAPPartyObj.Checked = true;
              }

              textBoxDAPAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxDAPObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxDAPAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerDAP.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxDAPSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerDAP.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunDAP.Checked = true;
              }

              // LoreBook locks the destroy page's groups and display boxes, including party
              // objective.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxDAPShowObj.Enabled = false;
                groupBoxDAPActiveObj.Enabled = false;
                checkBoxDAPHideNotice.Enabled = false;
                checkBoxDAPHideSelf.Enabled = false;
                checkBoxDAPInactive.Enabled = false;
                checkBoxDAPHideSelfWhenDone.Enabled = false;
                checkBoxDAPHideQty.Enabled = false;
                checkBoxDAPPartyObj.Enabled = false;
                checkBoxDAPPrime.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxDAPShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxDAPActObj10, e);
                }
              }

              // The target placeable is restored with the NEW, USEEXISTING and COPY rule.
              if (PlaceableType == "NEW")
              {
                textBoxDestroyPlacePlace.Text = PlaceableText;
                textBoxDestroyPlacePlace.Visible = true;
                comboBoxDestroyPlacePlace.Visible = false;
                checkBoxDestroyPlacePlaceCopy.Enabled = false;
              }
              else if (PlaceableType == "USEEXISTING")
              {
                comboBoxDestroyPlacePlace.SelectedValue = PlaceableAssetLabel;
              }
              else if (PlaceableType == "COPY")
              {
                comboBoxDestroyPlacePlace.SelectedValue = PlaceableResRef;
                checkBoxDestroyPlacePlaceCopy.Checked = true;
              }

              textBoxDestroyPlaceQuantity.Text = PlaceableQty;

              panelMainMenu.Hide();
              panelDestroyPlace.Show();
              break;
            }
          // ExaminePlaceable uses the same single-placeable layout as destroy, plus an examine
          // message.
          case "ExaminePlaceable":
            {
              textBoxExaminePlaceOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string PlaceableResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string PlaceableType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string PlaceableText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string PlaceableAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string PlaceableQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int PlaceableCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());

              // The examine page's set-flag box receives the shared iFlagIndex.
              comboBoxEAPSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxEAPInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxEAPHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxEAPHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxEAPHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxEAPHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxEAPPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[28].Value.ToString() != "")
              {
                checkBoxEAPPartyObj.Checked = true;
              }

              textBoxEAPAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxEAPObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxEAPAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerEAP.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxEAPSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerEAP.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunEAP.Checked = true;
              }

              // LoreBook locks the examine page's groups and display boxes.
              if (myQuestType == QuestType.LoreBook)
              {
                groupBoxEAPShowObj.Enabled = false;
                groupBoxEAPActiveObj.Enabled = false;
                checkBoxEAPHideNotice.Enabled = false;
                checkBoxEAPHideSelf.Enabled = false;
                checkBoxEAPInactive.Enabled = false;
                checkBoxEAPHideSelfWhenDone.Enabled = false;
                checkBoxEAPHideQty.Enabled = false;
                checkBoxEAPPartyObj.Enabled = false;
                checkBoxEAPPrime.Enabled = false;
              }
              else
              {
                iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
                if (iShowObjResultSet1 != "")
                {
                  iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
                }

                if (iResultSet1 > 0)
                {
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj1, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj2, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj3, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj4, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj5, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj6, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj7, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj8, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj9, e);
                  bitSetCheckBox(iResultSet1, checkBoxEAPShowObj10, e);
                }

                iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
                if (iActObjResultSet2 != "")
                {
                  iResultSet2 = Convert.ToInt32(iActObjResultSet2);
                }

                if (iResultSet2 > 0)
                {
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj1, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj2, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj3, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj4, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj5, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj6, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj7, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj8, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj9, e);
                  bitSetCheckBox(iResultSet2, checkBoxEAPActObj10, e);
                }
              }

              // The examined placeable is restored the same way as the destroyed one.
              if (PlaceableType == "NEW")
              {
                textBoxExaminePlacePlace.Text = PlaceableText;
                textBoxExaminePlacePlace.Visible = true;
                comboBoxExaminePlacePlace.Visible = false;
                checkBoxExaminePlaceCopy.Enabled = false;
              }
              else if (PlaceableType == "USEEXISTING")
              {
                comboBoxExaminePlacePlace.SelectedValue = PlaceableAssetLabel;
              }
              else if (PlaceableType == "COPY")
              {
                comboBoxExaminePlacePlace.SelectedValue = PlaceableResRef;
                checkBoxExaminePlaceCopy.Checked = true;
              }

              textBoxExaminePlaceQuantity.Text = PlaceableQty;
              // Column 10, which holds item text on the two-reference pages, holds the examine
              // message here.
              textBoxExaminePlaceableExamineMessage.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();

              panelMainMenu.Hide();
              panelExaminePlace.Show();
              break;
            }
          // ObtainItem stores one item reference in columns 4 to 8. It reads no timer or
          // timer-fail fields and has no LoreBook branch.
          case "ObtainItem":
            {
              textBoxObtainItemOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string ObtainItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string ObtainItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string ObtainItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string ObtainItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              int ObtainItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              // The obtain page's set-flag box receives the shared iFlagIndex. It is the only flag
              // box without a timer-fail partner.
              comboBoxOISetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxOIInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxOIHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxOIHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxOIHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxOIHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxOIPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value.ToString() != "")
              {
                checkBoxOINoInvCheck.Checked = true;
              }

              textBoxOIAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxOIObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();

              // The result sets are read for every quest type, including Collection, where the
              // advanced group was hidden above.
              iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
              if (iShowObjResultSet1 != "")
              {
                iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
              }

              if (iResultSet1 > 0)
              {
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj1, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj2, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj3, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj4, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj5, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj6, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj7, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj8, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj9, e);
                bitSetCheckBox(iResultSet1, checkBoxOIShowObj10, e);
              }

              iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
              if (iActObjResultSet2 != "")
              {
                iResultSet2 = Convert.ToInt32(iActObjResultSet2);
              }

              if (iResultSet2 > 0)
              {
                bitSetCheckBox(iResultSet2, checkBoxOIActObj1, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj2, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj3, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj4, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj5, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj6, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj7, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj8, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj9, e);
                bitSetCheckBox(iResultSet2, checkBoxOIActObj10, e);
              }

              // The item to obtain is restored with the three-way reference rule.
              if (ObtainItemType == "NEW")
              {
                textBoxObtainItem.Text = ObtainItemText;
                textBoxObtainItem.Visible = true;
                comboBoxObtainItem.Visible = false;
                checkBoxObtainItemCreateCopy.Enabled = false;
              }
              else if (ObtainItemType == "USEEXISTING")
              {
                comboBoxObtainItem.SelectedValue = ObtainItemAssetLabel;
              }
              else if (ObtainItemType == "COPY")
              {
                comboBoxObtainItem.SelectedValue = ObtainItemResRef;
                checkBoxObtainItemCreateCopy.Checked = true;
              }

              // Column 3 holds the quantity to obtain.
              textBoxObtainItemQty.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();

              panelMainMenu.Hide();
              panelObtainItem.Show();
              break;
            }
          // EscortNPC reads only the objective text, the arrival message from column 5 and the
          // waypoint text from column 3. It has no flags, timers or result sets.
          case "EscortNPC":
            {
              textBoxEscortNPCOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              textBoxEscortNPCArrivalMessage.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              textBoxEscortNPCWaypoints.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();

              panelMainMenu.Hide();
              panelEscortNPC.Show();
              break;
            }
          // Use-item-on-creature stores the creature in columns 4 to 8 and the item in 9 to 13,
          // like loot-creature.
          case "UseItemMob":
            {
              textBoxUseItemMobOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string UseItemMobResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string UseItemMobType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string UseItemMobText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string UseItemMobAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string UseItemMobQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int UseItemMobCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              string UseItemMobItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value.ToString();
              string UseItemMobItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
              string UseItemMobItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
              string UseItemMobItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
              int UseItemMobItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());
              // The use-item-on-creature page's set-flag box receives the shared iFlagIndex.
              comboBoxUIONCSetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxUIONCInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxUIONCHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxUIONCHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxUIONCHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxUIONCHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxUIONCPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value.ToString() != "")
              {
                checkBoxUIONCNoInvCheck.Checked = true;
              }

              textBoxUIONCAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxUIONCObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxUIONCAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerUIONC.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxUIONCSetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerUIONC.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunUIONC.Checked = true;
              }

              // There is no LoreBook branch here, so columns 21 and 22 are always read.
              iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
              if (iShowObjResultSet1 != "")
              {
                iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
              }

              if (iResultSet1 > 0)
              {
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj1, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj2, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj3, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj4, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj5, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj6, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj7, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj8, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj9, e);
                bitSetCheckBox(iResultSet1, checkBoxUIONCShowObj10, e);
              }

              iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
              if (iActObjResultSet2 != "")
              {
                iResultSet2 = Convert.ToInt32(iActObjResultSet2);
              }

              if (iResultSet2 > 0)
              {
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj1, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj2, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj3, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj4, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj5, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj6, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj7, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj8, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj9, e);
                bitSetCheckBox(iResultSet2, checkBoxUIONCActObj10, e);
              }

              // The creature reference is restored with the three-way rule.
              if (UseItemMobType == "NEW")
              {
                textBoxUseItemMobCreature.Text = UseItemMobText;
                textBoxUseItemMobCreature.Visible = true;
                comboBoxUseItemMobCreature.Visible = false;
                checkBoxUseItemMobCreatureCopy.Enabled = false;
              }
              else if (UseItemMobType == "USEEXISTING")
              {
                comboBoxUseItemMobCreature.SelectedValue = UseItemMobAssetLabel;
              }
              else if (UseItemMobType == "COPY")
              {
                comboBoxUseItemMobCreature.SelectedValue = UseItemMobResRef;
                checkBoxUseItemMobCreatureCopy.Checked = true;
              }

              // The item to use follows the same rule using columns 9 to 12.
              if (UseItemMobItemType == "NEW")
              {
                textBoxUseItemMobItem.Text = UseItemMobItemText;
                textBoxUseItemMobItem.Visible = true;
                comboBoxUseItemMobItem.Visible = false;
                checkBoxUseItemMobItemCopy.Enabled = false;
              }
              else if (UseItemMobItemType == "USEEXISTING")
              {
                comboBoxUseItemMobItem.SelectedValue = UseItemMobItemAssetLabel;
              }
              else if (UseItemMobItemType == "COPY")
              {
                comboBoxUseItemMobItem.SelectedValue = UseItemMobItemResRef;
                checkBoxUseItemMobItemCopy.Checked = true;
              }

              textBoxUseItemMobQty.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              // Column 16 holds the chance value, as on the loot-creature page.
              textBoxUseItemMobChance.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();

              panelMainMenu.Hide();
              panelUseItemMob.Show();
              break;
            }
          // Use-item-on-placeable stores the placeable in columns 4 to 8 and the item in 9 to 13.
          case "UseItemPlace":
            {
              textBoxUseItemPlaceOBJ.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[1].Value.ToString();
              string UseItemPlaceResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[7].Value.ToString();
              string UseItemPlaceType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[6].Value.ToString();
              string UseItemPlaceText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[5].Value.ToString();
              string UseItemPlaceAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[4].Value.ToString();
              string UseItemPlaceQty = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              int UseItemPlaceCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[8].Value.ToString());
              string UseItemPlaceItemResRef = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[12].Value.ToString();
              string UseItemPlaceItemType = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[11].Value.ToString();
              string UseItemPlaceItemText = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[10].Value.ToString();
              string UseItemPlaceItemAssetLabel = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[9].Value.ToString();
              int UseItemPlaceItemCampaignAppearance = Convert.ToInt32(myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[13].Value.ToString());
              // The use-item-on-placeable page's set-flag box receives the shared iFlagIndex.
              comboBoxUIOPGISetFlag.SelectedIndex = iFlagIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[17].Value.ToString() != "")
              {
                checkBoxUIOPGIInactive.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[18].Value.ToString() != "")
              {
                checkBoxUIOPGIHideSelf.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[19].Value.ToString() != "")
              {
                checkBoxUIOPGIHideSelfWhenDone.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[20].Value.ToString() != "")
              {
                checkBoxUIOPGIHideNotice.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[23].Value.ToString() != "")
              {
                checkBoxUIOPGIHideQty.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[24].Value.ToString() != "")
              {
                checkBoxUIOPGIPrime.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[29].Value.ToString() != "")
              {
                checkBoxUIOPGINoInvCheck.Checked = true;
              }

              textBoxUIOPGIAltNotice.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[26].Value.ToString();
              textBoxUIOPGIObjChange.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[25].Value.ToString();
              textBoxUIOPGIAltProgBar.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[30].Value.ToString();
              maskedTextBoxTimerUIOPGI.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[31].Value.ToString();
              comboBoxUIOPGISetFlagTFail.SelectedIndex = iTimerFlagFailIndex;

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[33].Value.ToString() != "")
              {
                checkBoxStopTimerUIOPGI.Checked = true;
              }

              if (myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[32].Value.ToString() != "")
              {
                checkBoxTimerMustRunUIOPGI.Checked = true;
              }

              // The result sets feed checkboxes named with the UIOPG prefix, while the page's
              // other controls use UIOPGI.
              iShowObjResultSet1 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[21].Value.ToString();
              if (iShowObjResultSet1 != "")
              {
                iResultSet1 = Convert.ToInt32(iShowObjResultSet1);
              }

              if (iResultSet1 > 0)
              {
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj1, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj2, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj3, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj4, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj5, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj6, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj7, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj8, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj9, e);
                bitSetCheckBox(iResultSet1, checkBoxUIOPGShowObj10, e);
              }

              iActObjResultSet2 = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[22].Value.ToString();
              if (iActObjResultSet2 != "")
              {
                iResultSet2 = Convert.ToInt32(iActObjResultSet2);
              }

              if (iResultSet2 > 0)
              {
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj1, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj2, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj3, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj4, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj5, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj6, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj7, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj8, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj9, e);
                bitSetCheckBox(iResultSet2, checkBoxUIOPGActObj10, e);
              }

              // The placeable reference is restored with the three-way rule.
              if (UseItemPlaceType == "NEW")
              {
                textBoxUseItemPlacePlaceable.Text = UseItemPlaceText;
                textBoxUseItemPlacePlaceable.Visible = true;
                comboBoxUseItemPlacePlaceable.Visible = false;
                checkBoxUseItemPlacePlaceableCopy.Enabled = false;
              }
              else if (UseItemPlaceType == "USEEXISTING")
              {
                comboBoxUseItemPlacePlaceable.SelectedValue = UseItemPlaceAssetLabel;
              }
              else if (UseItemPlaceType == "COPY")
              {
                comboBoxUseItemPlacePlaceable.SelectedValue = UseItemPlaceResRef;
                checkBoxUseItemPlacePlaceableCopy.Checked = true;
              }

              // The item to use on the placeable is restored from columns 9 to 12.
              if (UseItemPlaceItemType == "NEW")
              {
                textBoxUseItemPlaceItem.Text = UseItemPlaceItemText;
                textBoxUseItemPlaceItem.Visible = true;
                comboBoxUseItemPlaceItem.Visible = false;
                checkBoxUseItemPlaceItemCopy.Enabled = false;
              }
              else if (UseItemPlaceItemType == "USEEXISTING")
              {
                comboBoxUseItemPlaceItem.SelectedValue = UseItemPlaceItemAssetLabel;
              }
              else if (UseItemPlaceItemType == "COPY")
              {
                comboBoxUseItemPlaceItem.SelectedValue = UseItemPlaceItemResRef;
                checkBoxUseItemPlaceItemCopy.Checked = true;
              }

              // Column 3 holds the quantity and column 16 the chance, both copied as raw text.
              textBoxUseItemPlaceQty.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[3].Value.ToString();
              textBoxUseItemPlaceChance.Text = myGrid.Rows[myGrid.CurrentCell.RowIndex].Cells[16].Value.ToString();

              panelMainMenu.Hide();
              // The last case shows its page, and Load returns with that page as the form's
              // visible panel.
              panelUseItemPlace.Show();
              break;
            }
        }
      }
    }

    #endregion
  }
}
