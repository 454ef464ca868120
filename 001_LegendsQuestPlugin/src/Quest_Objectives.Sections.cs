// NOT BUILT (LegendsQuestPlugin.csproj removes this file from the build; see README).
// Moved here unchanged from the end of Quest_Objectives.cs (its "using" line and the block from
// the constructor Quest_Objectives(leg_common.Modes dbmode) to the end of the class): a second
// version of the objective dialog written against a record layer that exists nowhere
// (leg_common called as a class: getObjectiveRecord, populateFourFieldsData, ...; the types
// Objective, FourFields, NewStjerna, Timer_Statics, ...). It repeats
// buttonExaminePlaceFinish_Click, which Quest_Objectives.DestroyAndExamine.cs holds in working
// form, and nothing calls it. The other Quest_Objectives.*.cs pieces build the dialog.
using Legends_Quest_Plugin.Sections;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        /// <summary>
        /// Builds the objective dialog with no quest type chosen yet. InitializeComponent has to
        /// run first, because setupDefaultDropdowns and everything after it work on the controls it
        /// creates. leg_common.checkCampaignDBPresent is called last, after the controls and
        /// dropdown defaults are ready.
        /// </summary>
        public Quest_Objectives(leg_common.Modes dbmode)
        {
            InitializeComponent();
            myQuestType = leg_common.QuestType.NotSet;
            // Each combo box gets its first entry before any record is loaded, so every panel
            // opens with a defined choice.
            setupDefaultDropdowns();
            leg_common.checkCampaignDBPresent();
        }

        //Called when using this form for creating NEW objectives.
        public void NewQuestObjectives(bool bnew, int iObj, int iNpc, string qid, Form caller)
        {
            // Stores the objective number, NPC number, quest ID and calling form in fields.
            // Handlers such as buttonExaminePlaceFinish_Click read these fields while the dialog
            // is open, so they must be set before ShowDialog.
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            myOwnerForm = caller;
            // ShowDialog blocks until the dialog closes, so the fields set above stay fixed for
            // the whole modal run.
            ShowDialog();
            // Clearing myOwnerForm after the modal run drops the reference to the caller, so a
            // later open has to pass its own caller again.
            myOwnerForm = null;
        }

        /// <summary>
        /// Sets SelectedIndex to 0 on every listed combo box. WinForms throws
        /// ArgumentOutOfRangeException if a box holds no items, so each box must already have at
        /// least one entry. The constructor and both Update methods call this before loading stored
        /// values, so choices left from an earlier run don't carry into the next objective.
        /// </summary>
        private void setupDefaultDropdowns()
        {
            comboBoxSpeakToNPC.SelectedIndex = 0;
            comboBoxNewKillAppearance.SelectedIndex = 0;
            comboBoxLootPlacePlaceable.SelectedIndex = 0;
            comboBoxLootCreatureItem.SelectedIndex = 0;
            comboBoxLootCreatureCreature.SelectedIndex = 0;
            comboBoxPutItemItem.SelectedIndex = 0;
            comboBoxPutItemPlace.SelectedIndex = 0;
            comboBoxDeliverItemNPC.SelectedIndex = 0;
            comboBoxDestroyPlacePlace.SelectedIndex = 0;
            comboBoxExaminePlacePlace.SelectedIndex = 0;
            comboBoxObtainItem.SelectedIndex = 0;
            comboBoxUseItemMobItem.SelectedIndex = 0;
            comboBoxUseItemMobCreature.SelectedIndex = 0;
            comboBoxUseItemPlaceItem.SelectedIndex = 0;
            comboBoxUseItemPlacePlaceable.SelectedIndex = 0;
            // The SetFlag boxes receive SET_FLAG1 and the SetFlagTFail boxes receive SET_FLAG2
            // through getFlagComboIndex in UpdateAdvQuestObjectives. Resetting them to 0 here
            // gives every advanced panel a starting value, even for panels whose case sets only
            // one flag.
            comboBoxKSSetFlag.SelectedIndex = 0;
            comboBoxLACSetFlag.SelectedIndex = 0;
            comboBoxLAPSetFlag.SelectedIndex = 0;
            comboBoxOISetFlag.SelectedIndex = 0;
            comboBoxUIONCSetFlag.SelectedIndex = 0;
            comboBoxUIOPGISetFlag.SelectedIndex = 0;
            comboBoxLACSetFlag.SelectedIndex = 0;
            comboBoxDAPSetFlag.SelectedIndex = 0;
            comboBoxDIPSetFlag.SelectedIndex = 0;
            comboBoxEAPSetFlag.SelectedIndex = 0;
            comboBoxPIIPSetFlag.SelectedIndex = 0;
            comboBoxKSSetFlagTFail.SelectedIndex = 0;
            comboBoxLACSetFlagTFail.SelectedIndex = 0;
            comboBoxLAPSetFlagTFail.SelectedIndex = 0;
            comboBoxEAPSetFlagTFail.SelectedIndex = 0;
            comboBoxPIIPSetFlagTFail.SelectedIndex = 0;
            comboBoxDIPSetFlagTFail.SelectedIndex = 0;
            comboBoxDAPSetFlagTFail.SelectedIndex = 0;
            comboBoxUIOPGISetFlagTFail.SelectedIndex = 0;
            comboBoxUIONCSetFlagTFail.SelectedIndex = 0;
        }

        //Called when opening this form for updating, i.e. editing, EXISTING objectives.
        public void UpdateQuestObjectives(bool bnew, int iObj, int iNpc, string qid, string iObjType, int n, Form caller)
        {
            // Sets the same fields as NewQuestObjectives, plus iResultSet1 from n.
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            iResultSet1 = n;
            myOwnerForm = caller;
            // Dropdowns are reset before the stored values go in, so each case below only has to
            // overwrite the controls of its own panel.
            setupDefaultDropdowns();
            // The objective record supplies objective_Text, objective_ID and answer_Type.
            // answer_Type then selects the advanced control record (advOC) and the advanced data
            // record (advOD) that are fetched next.
            Objective ob = leg_common.getObjectiveRecord(iObj);
            Adv_Objective_Controls advOC = leg_common.getAdvObjectiveControls(ob.answer_Type);
            Adv_Objective_Data advOD = leg_common.getAdvObjectiveData(ob.answer_Type);
            // iObjType is the objective type as a string. Each case fills one panel from its
            // record, leaves that panel's Finish button disabled and shows the panel. The dialog
            // itself opens only after the switch.
            switch (iObjType)
            {
                case "1": //Kill Something, only Bioware-based version with checkbox and more comboBoxes
                    KillSomething kill = leg_common.getKillSomethingRecord(iObjective);
                    // An empty appearance becomes the text "Nothing", so the appearance box never
                    // gets an empty string for a kill objective.
                    if (kill.KillAppearance.Length < 1)
                        kill.KillAppearance = "Nothing";
                    textBoxKillSomethingObjectiveText.Text = ob.objective_Text;
                    // The box shows whatever getQuantityText returns. Other readers of these
                    // quantity boxes take the first character as a marker and the rest as the
                    // number.
                    this.textBoxKillQuantity.Text = getQuantityText(kill.KillQuantity);
                    this.checkBoxKillCreateCopy.Checked = kill.isCopy;
                    // Trim removes spaces around the stored appearance before it goes into the
                    // combo box.
                    comboBoxNewKillAppearance.Text = kill.KillAppearance.Trim();
                    this.textBoxKill.Text = kill.OBJ_Text;
                    this.comboBoxKill.Text = kill.KillTag;
                    // Checks one of the four kill-scope radio buttons to match the stored scope.
                    setKillComboScope(kill.KillScope);
                    buttonKillSomethingFinish.Enabled = false;
                    panelKillSomething.Show();
                    break;
                // The non-Bioware kill reads three-field data. It carries no copy flag or
                // appearance, so the copy box is cleared and the appearance goes back to its first
                // entry.
                case "2": //Kill Something Non-Bioware Based
                    ThreeFields seven = leg_common.populateThreeFieldsData(iObjective);
                    textBoxKillSomethingObjectiveText.Text = ob.objective_Text;
                    this.textBoxKillQuantity.Text = seven.S_QTY;
                    this.textBoxKill.Text = seven.S_OBJ;
                    this.comboBoxKill.Text = seven.S_Scrubbed_Answer;
                    setKillComboScope(seven.S_AnswerScope);
                    this.checkBoxKillCreateCopy.Checked = false;
                    this.comboBoxNewKillAppearance.SelectedIndex = 0;
                    buttonKillSomethingFinish.Enabled = false;
                    panelKillSomething.Show();
                    break;
                case "3": 
                    NewStjerna cc = leg_common.getStjernaRecord(iObjective);
                    break;
                case "4"://Loot Place
                    // In the four-field record, F_Stripped_Answer fills the item box and
                    // F_LQ_Answer fills the placeable box. F_isCopy1 belongs to the item and
                    // F_isCopy2 to the placeable.
                    FourFields eight = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxLootPlaceOBJ.Text = eight.F_OBJ;
                    this.textBoxLootPlaceItem.Text = eight.F_Stripped_Answer;
                    this.textBoxLootPlaceQuantity.Text = getQuantityText(eight.F_QTY);
                    this.checkBoxLootPlaceCreateCopyItem.Checked = eight.F_isCopy1;
                    this.textBoxLootPlacePlaceable.Text = eight.F_LQ_Answer;
                    this.checkBoxLootPlaceCreateCopyPlace.Checked = eight.F_isCopy2;
                    // F_AnswerScope1 drives the item radio groups and F_AnswerScope2 the placeable
                    // radio groups. Both setters check the matching radio on every panel that has
                    // such a group, not only on this panel.
                    setObjOfItemComboScope(eight.F_AnswerScope1);
                    setVariableComboScope(eight.F_AnswerScope2);
                    buttonLootPlaceFinish.Enabled = false;
                    panelLootPlaceable.Show();
                    break;
                case "5": //Loot Creature, with checkboxes and comboboxes
                    // Same layout as Loot Place, with the creature taking the second slot:
                    // F_LQ_Answer and F_isCopy2 describe the creature.
                    FourFields nine = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxLootCreatureOBJ.Text = nine.F_OBJ;
                    this.textBoxLootCreatureItem.Text = nine.F_Stripped_Answer;
                    this.textBoxLootCreatureQuantity.Text = getQuantityText(nine.F_QTY);
                    this.checkBoxLootCreatureItemCopy.Checked = nine.F_isCopy1;
                    this.textBoxLootCreatureCreature.Text = nine.F_LQ_Answer;
                    this.checkBoxLootCreatureCreatureCopy.Checked = nine.F_isCopy2;
                    setObjOfItemComboScope(nine.F_AnswerScope1);
                    setVariableComboScope(nine.F_AnswerScope2);
                    buttonLootCreatureFinish.Enabled = false;
                    panelLootCreature.Show();
                    break;
                case "6": // Escort NPC
                    this.textBoxEscortNPCOBJ.Text = ob.objective_Text;
                    // The waypoint branch for this objective gives both the arrival message and
                    // the waypoint count shown on the escort panel.
                    ii_Waypoints waypointsData = leg_common.getWaypointBranchForObjective(iObjective);
                    this.textBoxEscortNPCArrivalMessage.Text = waypointsData.WaypointMessage;
                    this.textBoxEscortNPCWaypoints.Text = waypointsData.WaypointCount;
                    buttonEscortNPCFinish.Enabled = false;
                    panelEscortNPC.Show();
                    break;
                case "7": //Deliver item to NPC
                    this.textBoxDeliverItemOBJ.Text = ob.objective_Text;
                    // The record returned for this objective carries the delivery flag and the tag
                    // of the item.
                    IIII deliverData = leg_common.findObjectByType(iObjective);
                    // Only a DeliveryMessage of exactly "1" checks the box. Any other value,
                    // including an empty string, leaves it clear.
                    this.checkBoxDeliverItemOtherOBJ.Checked = deliverData.DeliveryMessage == "1" ? true : false;
                    // The NPC box shows the value that findObjectByTagCode returns for the item
                    // tag.
                    this.comboBoxDeliverItemNPC.Text = leg_common.findObjectByTagCode(deliverData.ItemTag);
                    buttonDeliverItemFinish.Enabled = false;
                    panelDeliverItem.Show();
                    break;
                case "8": //Put Item Bioware-based Version
                    // Put Item uses the four-field layout: the item takes the first slot and the
                    // place the second, each with its own copy flag and scope.
                    FourFields advQ = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxPutItemOBJ.Text = advQ.F_OBJ;
                    this.textBoxPutItemItem.Text = advQ.F_Stripped_Answer;
                    this.textBoxPutItemQuantity.Text = getQuantityText(advQ.F_QTY);
                    this.checkBoxPutItemItemCopy.Checked = advQ.F_isCopy1;
                    this.textBoxPutItemPlace.Text = advQ.F_LQ_Answer;
                    this.checkBoxPutItemPlaceCopy.Checked = advQ.F_isCopy2;
                    setObjOfItemComboScope(advQ.F_AnswerScope1);
                    setVariableComboScope(advQ.F_AnswerScope2);

                    // The VFX record is looked up by the objective's objective_ID.
                    // populatePutItemVFX looks it up by iObjective instead.
                    PlaceVFX placeVfx = leg_common.GetPlaceVFXRecord(ob.objective_ID);
                    if (placeVfx != null)
                    {
                        // VFX code "1" selects entry 1, "2" selects entry 2, and any other code
                        // selects entry 0. For example, a code of "3" or "" shows entry 0.
                        switch (placeVfx.VFX_Code)
                        {
                            case "1": comboBoxPutItemVFX.SelectedIndex = 1;
                                break;
                            case "2": comboBoxPutItemVFX.SelectedIndex = 2;
                                break;
                            default: comboBoxPutItemVFX.SelectedIndex = 0;
                                break;
                        }
                    }
                    else
                    {
                        // With no VFX record at all, the box also shows entry 0.
                        comboBoxPutItemVFX.SelectedIndex = 0;
                    }
                    buttonPutItemFinish.Enabled = false;
                    panelPutItem.Show();
                    break;
                case "9": //Discover a place
                    this.textBoxDiscoverPlaceOBJ.Text = ob.objective_Text;
                    IIIIV discoverData = leg_common.getIIIIVData(iObjective);
                    this.textBoxDiscoverPlaceText.Text = discoverData.DiscoveryMessage;
                    // The text-only box is checked only when Mode equals TEXTONLY. Every other
                    // mode leaves it clear.
                    this.checkBoxDiscoverPlaceTextOnly.Checked = discoverData.Mode == leg_common.triMode2.TEXTONLY ? true : false;
                    buttonDiscoverPlaceFinish.Enabled = false;
                    panelDiscoverPlace.Show();
                    break;
                case "10": //Destroy Place
                    // Destroy Place has no item, so its single scope, F_AnswerScope1, goes to the
                    // place radio groups. Its copy flag comes from F_isCopy1.
                    FourFields advZ = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxDestroyPlaceOBJ.Text = advZ.F_OBJ;
                    this.textBoxDestroyPlacePlace.Text = advZ.F_Stripped_Answer;
                    this.textBoxDestroyPlaceQuantity.Text = getQuantityText(advZ.F_QTY);
                    this.checkBoxDestroyPlacePlaceCopy.Checked = advZ.F_isCopy1;
                    this.comboBoxDestroyPlacePlace.Text = advZ.F_LQ_Answer;
                    // Only the place scope groups are set here. The item scope radios keep
                    // whatever they held before.
                    setVariableComboScope(advZ.F_AnswerScope1);
                    buttonDestroyPlaceFinish.Enabled = false;
                    panelDestroyPlace.Show();
                    break;
                case "11": //Examine Place
                    // Examine Place has the same layout as Destroy Place, plus an examine message
                    // that is fetched on its own.
                    FourFields advP = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxExaminePlaceOBJ.Text = advP.F_OBJ;
                    this.textBoxExaminePlacePlace.Text = advP.F_Stripped_Answer;
                    this.textBoxExaminePlaceQuantity.Text = getQuantityText(advP.F_QTY);
                    this.checkBoxExaminePlaceCopy.Checked = advP.F_isCopy1;
                    this.comboBoxExaminePlacePlace.Text = advP.F_LQ_Answer;
                    setVariableComboScope(advP.F_AnswerScope1);
                    // The examine message is read by objective number, apart from the four-field
                    // record.
                    this.textBoxExaminePlaceableExamineMessage.Text = leg_common.getExaminePlaceMessage(iObjective);
                    buttonExaminePlaceFinish.Enabled = false;
                    panelExaminePlace.Show();
                    break;
                case "12": //Obtain Item
                    FourFields adv = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxObtainItemOBJ.Text = adv.F_OBJ;
                    this.textBoxObtainItem.Text = adv.F_Stripped_Answer;
                    this.textBoxObtainItemQty.Text = getQuantityText(adv.F_QTY);
                    this.checkBoxObtainItemCreateCopy.Checked = adv.F_isCopy1;
                    this.comboBoxObtainItem.Text = adv.F_LQ_Answer;
                    // The drop chance is stored in F_QTY_EXTRA and goes through the same
                    // getQuantityText formatting as the quantity.
                    textBoxDropChance.Text = getQuantityText(adv.F_QTY_EXTRA);
                    // setTreasureClasses runs before the scope radios are set for the obtain
                    // panel.
                    setTreasureClasses();
                    setObjOfItemComboScope(adv.F_AnswerScope1);
                    setVariableComboScope(adv.F_AnswerScope2);
                    buttonObtainItemFinish.Enabled = false;
                    panelObtainItem.Show();
                    break;
                case "13": //Use Item Place
                    // The chance comes from a record separate from the four-field data, so two
                    // lookups are made for the same objective number.
                    VariableAnswerChance useItemPlaceChance = leg_common.getVariableAnswerChanceData(iObjective);
                    FourFields useItemPlaceData = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxUseItemPlaceOBJ.Text = useItemPlaceData.F_OBJ;
                    this.textBoxUseItemPlaceItem.Text = useItemPlaceData.F_Stripped_Answer;
                    this.textBoxUseItemPlaceQty.Text = getQuantityText(useItemPlaceData.F_QTY);
                    this.checkBoxUseItemPlaceItemCopy.Checked = (useItemPlaceData.F_isCopy1);
                    this.textBoxUseItemPlacePlaceable.Text = useItemPlaceData.F_LQ_Answer;
                    this.checkBoxUseItemPlacePlaceableCopy.Checked = (useItemPlaceData.F_isCopy2);
                    // The chance text is shown as stored; it does not go through getQuantityText.
                    this.textBoxUseItemPlaceChance.Text = useItemPlaceChance.DropChance;
                    comboBoxUseItemPlaceItem.Text = useItemPlaceData.F_LQ_Answer;
                    setObjOfItemComboScope(useItemPlaceData.F_AnswerScope1);
                    setVariableComboScope(useItemPlaceData.F_AnswerScope2);
                    buttonUseItemPlaceFinish.Enabled = false;
                    panelUseItemPlace.Show();
                    break;
                case "14": // Use Item Mob
                    // Use Item Mob is filled like Use Item Place, with the creature in the second
                    // slot and the chance again read from its own record.
                    VariableAnswerChance useItemMobChance = leg_common.getVariableAnswerChanceData(iObjective);
                    FourFields mobObjData = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxUseItemMobOBJ.Text = mobObjData.F_OBJ;
                    this.textBoxUseItemMobItem.Text = mobObjData.F_Stripped_Answer;
                    this.textBoxUseItemMobQty.Text = getQuantityText(mobObjData.F_QTY);
                    this.checkBoxUseItemMobItemCopy.Checked = (mobObjData.F_isCopy1);
                    this.textBoxUseItemMobCreature.Text = mobObjData.F_LQ_Answer;
                    this.checkBoxUseItemMobCreatureCopy.Checked = (mobObjData.F_isCopy2);
                    this.textBoxUseItemMobChance.Text = useItemMobChance.DropChance;
                    setObjOfItemComboScope(mobObjData.F_AnswerScope1);
                    setVariableComboScope(mobObjData.F_AnswerScope2);
                    buttonUseItemMobFinish.Enabled = false;
                    panelUseItemMob.Show();
                    break;
                case "15":
                    // The eavesdrop text comes from the NPCText field of the record returned by
                    // getStjernaRecord. The objective text comes from the main objective record.
                    NewStjerna eve = leg_common.getStjernaRecord(iObjective);
                    textBoxEavesdropText.Text = eve.NPCText;
                    textBoxEavesdropOBJ.Text = ob.objective_Text;
                    buttonEavesdropFinish.Enabled = false;
                    panelEavesdrop.Show();
                    break;
                case "100":
                    // Objective type 100 shows the objective text and two flags from the advanced
                    // control record.
                    this.textBoxFakeOBJ.Text = ob.objective_Text;
                    this.checkboxFakeHideSelf.Checked = (bool)advOC.INACTIVE;
                    this.checkboxFakeInactive.Checked = (bool)advOC.HIDEOBJ;
                    buttonFinishFakeObjective.Enabled = false;
                    panelFakeObjective.Show();
                    break;
                default:
                    // An unknown type string is reported through ExceptionLogger with false as its
                    // second argument. No panel is shown, but the dialog still opens below.
                    ExceptionLogger.HandleException(leg_common.GetInvalidInputException(), false);
                    break;
            }
            // The dialog opens only after the chosen panel has been filled and shown, so the user
            // sees the stored values from the start.
            ShowDialog();
            myOwnerForm = null;
        }


        //Called when opening this form for updating, i.e. editing, EXISTING objectives.
        public void UpdateAdvQuestObjectives(bool bnew, int iObj, int iNpc, string qid, string iObjType, int n, Form caller)
        {
            // Sets the same fields as UpdateQuestObjectives. This method fills the advanced panels
            // for type strings 200 to 212.
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            iResultSet1 = n;
            myOwnerForm = caller;
            // The dropdowns are reset first, so a flag box whose case sets nothing shows its first
            // entry.
            setupDefaultDropdowns();
            // advOC and advOD are fetched from answer_Type here. Case 200 fetches them again, and
            // every other case uses these copies.
            Objective ob = leg_common.getObjectiveRecord(iObj);
            Adv_Objective_Controls advOC = leg_common.getAdvObjectiveControls(ob.answer_Type);
            Adv_Objective_Data advOD = leg_common.getAdvObjectiveData(ob.answer_Type);
            // realID holds the answer type that case 200 fetches again, so one value feeds both
            // the control fetch and the data fetch.
            int realID;
            // Each case from 201 to 212 follows one pattern. It copies the display flags from
            // advOC, the alternative objective text and progress notice from advOD, and maps
            // SET_FLAG1 and SET_FLAG2 to combo indexes through getFlagComboIndex. It then sets the
            // active and visible checkbox groups. Any other string matches default, fills nothing
            // and still opens the dialog.
            switch (iObjType)
            {
                case "200":
                    // When checkObjectiveVariable is true for the objective ID, the speak panel
                    // also shows the target named by TARGETOBJ. Otherwise the target box keeps its
                    // default entry.
                    if (leg_common.checkObjectiveVariable(ob.objective_ID) == true)
                    {
                        // The objective record is read again and its answer_Type is stored in
                        // realID inside the call. The same number then drives getAdvObjectiveData
                        // on the next line.
                        advOC = leg_common.getAdvObjectiveControls(realID = leg_common.getObjectiveRecord(iObj).answer_Type);
                        advOD = leg_common.getAdvObjectiveData(realID);
                        // TARGETOBJ is cast to int and turned into display text by
                        // generateTargetString.
                        comboBoxSpeakToNPC.Text = leg_common.generateTargetString((int)advOC.TARGETOBJ);
                    }
                    else
                    {
                        advOC = leg_common.getAdvObjectiveControls(realID = leg_common.getObjectiveRecord(iObj).answer_Type);
                        advOD = leg_common.getAdvObjectiveData(realID);
                    }
                    checkBoxSpeakHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxSpeakInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxSpeakHideQty.Checked = (bool)advOC.HIDEQTY;
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    // The record from GetAdvTFromObj is fetched in every case-200 run, but only
                    // the checkToNPC branch reads it.
                    Object_Set_5_14 advOS = leg_common.GetAdvTFromObj(iObj);
                    // The answer type decides where the active flags come from: speakToNPC reads
                    // them from advOC and checkToNPC from advOS.Advanced_Objective. Any other type
                    // is reported through ExceptionLogger, and the active checkboxes keep their
                    // state.
                    switch ((leg_common.objective)ob.answer_Type)
                    {
                        case leg_common.objective.speakToNPC:
                            setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                            break;
                        case leg_common.objective.checkToNPC:
                            setAdvObjectiveActiveCheckBoxes(advOS.Advanced_Objective.ACTIVEOBJ);
                            break;
                        default:
                            ExceptionLogger.HandleException(leg_common.GetInvalidInputException(), false);
                            break;
                    }
                    break;
                case "201":
                    checkBoxKSHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxKSInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxKSHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxKSObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxKSAltNotice.Text = advOD.ALT_PROG_BAR;
                    // getFlagComboIndex turns each stored flag into a combo index. The first flag
                    // goes to SetFlag and the second to SetFlagTFail.
                    comboBoxKSSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxKSSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "202":
                    checkBoxLAPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxLAPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxLAPHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxLAPObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxLAPAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxLAPSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxLAPSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    // The loot panels also carry NO_INV_CHECK, which is copied straight into their
                    // checkbox.
                    checkBoxLAPNoInvCheck.Checked = advOC.NO_INV_CHECK;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "203":
                    checkBoxLACHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxLACInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxLACHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxLACObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxLACAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxLACSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxLACSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    checkBoxLACNoInvCheck.Checked = advOC.NO_INV_CHECK;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "204":
                    checkBoxPIIPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxPIIPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxPIIPHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxPIIPObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxPIIPAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxPIIPSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxPIIPSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    // Only a PARTY_OBJECTIVE of exactly "Y" checks the party box. "y", "N" or an
                    // empty value leave it clear.
                    checkBoxPIIPPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "205":
                    checkBoxDIPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxDIPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxDIPHideQty.Checked = (bool)advOC.HIDEQTY;
                    // Case 205 has no progress-notice box, so only the alternative objective text
                    // and the two flags are loaded.
                    textBoxDIPObjChange.Text = advOD.ALT_OBJ_TEXT;
                    comboBoxDIPSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxDIPSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "206":
                    checkBoxDAPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxDAPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxDAPHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxDAPObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxDAPAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxDAPSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxDAPSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    checkBoxDAPPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "207":
                    checkBoxEAPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxEAPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxEAPHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxEAPObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxEAPAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxEAPSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxEAPSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    checkBoxEAPPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "208":
                    checkBoxOIHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxOIInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxOIHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxOIObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxOIAltNotice.Text = advOD.ALT_PROG_BAR;
                    // Case 208 loads only SET_FLAG1. Its second flag box keeps the first entry set
                    // by setupDefaultDropdowns.
                    comboBoxOISetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    checkBoxOINoInvCheck.Checked = advOC.NO_INV_CHECK;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "209":
                    checkBoxUIONCHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxUIONCInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxUIONCHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxUIONCObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxUIONCAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxUIONCSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxUIONCSetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    checkBoxUIONCNoInvCheck.Checked = advOC.NO_INV_CHECK;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "210":
                    checkBoxUIOPGIHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxUIOPGIInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxUIOPGIHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxUIOPGIObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxUIOPGIAltNotice.Text = advOD.ALT_PROG_BAR;
                    comboBoxUIOPGISetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    comboBoxUIOPGISetFlagTFail.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG2);
                    checkBoxUIOPGINoInvCheck.Checked = advOC.NO_INV_CHECK;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "211":
                    // Case 211 loads only the three display flags and the two checkbox groups. It
                    // has no text or flag fields.
                    checkBoxDeliverHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxDeliverInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxDeliverHideQty.Checked = (bool)advOC.HIDEQTY;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "212":
                    checkBoxEVHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxEVInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxEVHideQty.Checked = (bool)advOC.HIDEQTY;
                    textBoxEVObjChange.Text = advOD.ALT_OBJ_TEXT;
                    textBoxEVAltNotice.Text = advOD.ALT_PROG_BAR;
                    // Case 212 sets one flag and the party box. The party box is checked only for
                    // "Y".
                    comboBoxEVSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    checkBoxEVPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                // Type strings outside 200 to 212 fill nothing, and the dialog opens with its
                // defaults.
                default:
                    break;
            }
            // As in UpdateQuestObjectives, the dialog opens only after the chosen panel has been
            // filled.
            ShowDialog();
            myOwnerForm = null;
        }


        //New Editing of TimerSystem Answer Types
        private void populateTimerValues(leg_common.answerType type, int recID)
        {
            // The timer record is fetched once by record number and answer type. The switch only
            // chooses which panel's three timer controls receive it.
            Timer_Statics obData = leg_common.GetTFromObj(recID, type);
            switch (type)
            {
                case leg_common.answerType.speakToNpc:
                    fillTimerForm(maskedTextBoxTimerPIIP, checkBoxTimerMustRunPIIP, checkBoxStopTimerPIIP, obData);
                    break;
                // Each pair of answer types writes into one panel's controls, so both forms of an
                // objective show the same timer fields.
                case leg_common.answerType.killSomethingBW: case leg_common.answerType.killSomethingNCS:
                    fillTimerForm(maskedTextBoxTimerKS, checkBoxTimerMustRunKS, checkBoxStopTimerKS, obData);
                    break;
                case leg_common.answerType.examinePlace:
                    fillTimerForm(maskedTextBoxTimerEAP, checkBoxTimerMustRunEAP, checkBoxStopTimerEAP, obData);
                    break;
                case leg_common.answerType.destroyPlace:
                    fillTimerForm(maskedTextBoxTimerDAP, checkBoxTimerMustRunDAP, checkBoxStopTimerDAP, obData);
                    break;
                case leg_common.answerType.discoverPlace: case leg_common.answerType.discoverPlaceV2:
                    fillTimerForm(maskedTextBoxTimerDIP, checkBoxTimerMustRunDIP, checkBoxStopTimerDIP, obData);
                    break;
                case leg_common.answerType.lootPlace1: case leg_common.answerType.lootPlace2:
                    // For example, both lootPlace1 and lootPlace2 write the record into the LAP
                    // timer box and its two checkboxes.
                    fillTimerForm(maskedTextBoxTimerLAP, checkBoxTimerMustRunLAP, checkBoxStopTimerLAP, obData);
                    break;
                case leg_common.answerType.lootCreature1: case leg_common.answerType.lootCreature2:
                    fillTimerForm(maskedTextBoxTimerLAC, checkBoxTimerMustRunLAC, checkBoxStopTimerLAC, obData);
                    break;
                case leg_common.answerType.putItemInPlace1: case leg_common.answerType.putItemInPlace2:
                    fillTimerForm(maskedTextBoxTimerPIIP, checkBoxTimerMustRunPIIP, checkBoxStopTimerPIIP, obData);
                    break;
                case leg_common.answerType.useItemUCreature: case leg_common.answerType.useItemUCreature2:
                    fillTimerForm(maskedTextBoxTimerUIONC, checkBoxTimerMustRunUIONC, checkBoxStopTimerUIONC, obData);
                    break;
                case leg_common.answerType.useItemUPlace: case leg_common.answerType.useItemUPlace2:
                    fillTimerForm(maskedTextBoxTimerUIOPGI, checkBoxTimerMustRunUIOPGI, checkBoxStopTimerUIOPGI, obData);
                    // An answer type not listed matches no case, and every timer control keeps its
                    // current value.
                    break;
            }
        }

        //Used by the populateTimerValues() Method
        private void fillTimerForm(MaskedTextBox mtb, CheckBox cb1, CheckBox cb2, Timer_Statics obData)
        {
            // Copies the timer value into the masked box, the must-run flag into the first
            // checkbox and the stop flag into the second. The caller picks the panel, so this
            // helper serves every objective type.
            mtb.Text = obData.Timer_Value;
            cb1.Checked = obData.Timer_MustRun;
            cb2.Checked = obData.Timer_Stops;
        }
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Delete existing objective (also delete record from single or triple data tables)
            if (bNewObjective == false)
            {
                // The objective is destroyed only when the dialog was opened for an existing one.
                // Opened for a new objective, the dialog just closes, and nothing is written.
                leg_common.destroyObjective(iObjective);
                this.Close();
            }
            else // otherwise close without change
            {
                this.Close();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            this.clickButton("OH"); //Open Help
        }

        //Called by AddObjectives_BC_Click() for Basic Objectives
        private void setObjectivesButtonScope(Button scopeTo)
        {
            // Disables all twelve objective-type buttons, then enables only the one passed in, so
            // exactly one type can be picked. The enable has to come last, or the loop of disables
            // would switch the chosen button off again.
            buttonEscortNPC.Enabled = false;
            buttonUseItemPlace.Enabled = false;
            buttonUseItemMob.Enabled = false;
            buttonObtainItem.Enabled = false;
            buttonExaminePlace.Enabled = false;
            buttonDestroyPlace.Enabled = false;
            buttonDiscoverPlace.Enabled = false;
            buttonDeliverItem.Enabled = false;
            buttonPutItem.Enabled = false;
            buttonLootCreature.Enabled = false;
            buttonLootPlace.Enabled = false;
            buttonKillSomething.Enabled = false;
            // If a button outside these twelve is passed, all twelve stay disabled and only that
            // button is enabled.
            scopeTo.Enabled = true;
        }

        //Called by AddObjectives_BC_Click() for Basic / Named Objectives
        private void setDefaultScope()
        {
            // Hides all fourteen objective panels and enables all fourteen Finish buttons. This
            // undoes the state the Update methods leave, where one panel is shown with its Finish
            // button disabled.
            var panels = new List<Panel>() 
            {   panelUseItemMob, panelUseItemPlace, panelObtainItem,
                panelExaminePlace, panelDestroyPlace, panelDiscoverPlace,
                panelDeliverItem, panelPutItem, panelEscortNPC, panelLootCreature,
                panelLootPlaceable, panelSpeakToNPC, panelKillSomething, panelEavesdrop
            };
            var buttons = new List<Button>()
            {   buttonPutItemFinish, buttonUseItemPlaceFinish, buttonEscortNPCFinish,
                buttonObtainItemFinish, buttonKillSomethingFinish, buttonExaminePlaceFinish,
                buttonDestroyPlaceFinish, buttonDeliverItemFinish, buttonUseItemMobFinish,
                buttonLootPlaceFinish, buttonLootCreatureFinish, buttonFinishSpeakToNPC,
                buttonDiscoverPlaceFinish, buttonEavesdropFinish
            };
            // Panels are hidden before the buttons are enabled. The two loops don't depend on each
            // other, since each list holds its own controls.
            foreach (Panel p in panels)
            {
                p.Hide();
            }
            foreach (Button b in buttons)
            {
                b.Enabled = true;
            }
        }

        //Fills the Speak To NPC panel for editing.
        private void populateSpeakToNPC()
        {
            // The speak panel opens with Finish disabled and the process-others box cleared,
            // before the stored text and target are loaded.
            buttonFinishSpeakToNPC.Enabled = false;
            this.checkBoxSpeakToNPCProcessOthers.Checked = false;
            this.textBoxObjectiveText.Text = leg_common.getBiowareESObjective(iObjective);
            // gettargetObject returns a number, and lookupTagName turns it into a tag name for
            // display.
            int i = leg_common.gettargetObject(iObjective);
            // A lookup result of "??" is shown as "Anyone", and any other result is shown as
            // returned. lookupTagName is called a second time when the result is not "??".
            comboBoxSpeakToNPC.Text = (leg_common.lookupTagName(i) == "??") ? "Anyone" : leg_common.lookupTagName(i);
            panelSpeakToNPC.Visible = true;
        }

        //clickbutton("NEW") opens this form for editing an Examine Place Objective.
        private void populateExaminePlace()
        {
            // The panel's controls are deactivated before the values are loaded, and Finish is
            // disabled.
            deactivateAllFormComponents(panelExaminePlace);
            buttonExaminePlaceFinish.Enabled = false;
            this.textBoxExaminePlaceOBJ.Text = leg_common.getExaminePlaceObjectiveString(iObjective);
            this.textBoxExaminePlacePlace.Text = leg_common.getExaminePlacePlaceableString(iObjective);
            // The label tells the user what the place text holds. It reads "Treasure Class" in
            // gold when checkPlaceableFromTreasure is true, and "Placeable Tag" in green
            // otherwise. The copy checkbox is loaded only in the tag case, so a treasure class
            // leaves it as it was.
            if (leg_common.checkPlaceableFromTreasure(this.textBoxExaminePlacePlace.Text) == true)
            {
                label30.Text = "Treasure Class";
                label30.BackColor = Color.Gold;
            }
            else
            {
                label30.Text = "Placeable Tag";
                label30.BackColor = Color.LightGreen;
                checkBoxExaminePlaceCopy.Checked = leg_common.getExaminePlacePlaceableChecked(iObjective);
            }
            // The quantity box must be filled before the tag lookup, because the lookup reads it
            // back.
            this.textBoxExaminePlaceQuantity.Text = getQuantityText(leg_common.getExaminePlaceQuantityString(iObjective));
            // The lookup gets the quantity text without its first character. For example, "=2"
            // passes "2".
            this.comboBoxExaminePlacePlace.Text = leg_common.lookUpTagFromExaminePlace(iObjective,
                this.textBoxExaminePlaceQuantity.Text.Substring(1));
            textBoxExaminePlaceableExamineMessage.Text = leg_common.getExaminePlacePlaceableExamineMessage(iObjective);
        }

        //clickbutton("NEW") opens this form for editing a Loot Creature Objective.
        private void populateLootCreature()
        {
            // Follows the same order as populateExaminePlace for a creature and an item, each with
            // its own treasure-class check, label and copy checkbox.
            deactivateAllFormComponents(panelLootCreature);
            buttonLootCreatureFinish.Enabled = false;
            this.textBoxLootCreatureOBJ.Text = leg_common.getLootCreatureObjectiveString(iObjective);
            this.textBoxLootCreatureCreature.Text = leg_common.getLootCreatureCreatureString(iObjective);
            if (leg_common.checkCreatureFromTreasure(this.textBoxLootCreatureCreature.Text) == true)
            {
                label13.Text = "Treasure Class";
                label13.BackColor = Color.Gold;
            }
            else
            {
                label13.Text = "Creature Tag";
                label13.BackColor = Color.LightGreen;
                checkBoxLootCreatureCreatureCopy.Checked = leg_common.getLootCreatureCreatureChecked(iObjective);
            }
            this.textBoxLootCreatureQuantity.Text = getQuantityText(leg_common.getLootCreatureQuantityString(iObjective));
            variableStringHolder tagStrings = new variableStringHolder();
            // One call returns both tag strings. The creature lookup receives lsTwo then lsOne,
            // and the item lookup receives them in the reverse order.
            tagStrings = leg_common.getLootCreatureCreatureAndItemStrings(iObjective);
            // Int32.Parse reads the quantity text after its first character. For example, "=3"
            // yields 3. It throws FormatException if what follows is not a whole number, and
            // Substring throws ArgumentOutOfRangeException if the box is empty.
            this.comboBoxLootCreatureCreature.Text = leg_common.lookUpTagFromLootCreature(tagStrings.lsTwo,
                Int32.Parse(this.textBoxLootCreatureQuantity.Text.Substring(1)),
                tagStrings.lsOne);
            this.textBoxLootCreatureItem.Text = leg_common.getLootCreatureItemString(iObjective);
            // The item gets its own treasure check. A treasure-class item turns label10 gold and
            // leaves its copy checkbox unchanged.
            if (leg_common.checkItemFromTreasure(this.textBoxLootCreatureItem.Text) == true)
            {
                label10.Text = "Treasure Class";
                label10.BackColor = Color.Gold;
            }
            else
            {
                label10.Text = "Item Tag";
                label10.BackColor = Color.LightGreen;
                this.checkBoxLootCreatureItemCopy.Checked = leg_common.getLootCreatureItemChecked(iObjective);
            }
            this.comboBoxLootCreatureItem.Text = leg_common.lookUpTagFromLootCreature(tagStrings.lsOne,
                Int32.Parse(this.textBoxLootCreatureQuantity.Text.Substring(1)),
                tagStrings.lsTwo);
        }

        //clickbutton("NEW") opens this form for editing a Loot Place Objective.

        private void populateLootPlace()
        {
            // Follows the same steps as populateLootCreature for a placeable and an item. The
            // paired strings are named str1 and str2 here, and the order is swapped between the
            // two lookups.
            deactivateAllFormComponents(panelLootPlaceable);
            buttonLootPlaceFinish.Enabled = false;
            this.textBoxLootPlaceOBJ.Text = leg_common.getLootPlaceObjectiveString(iObjective);
            this.textBoxLootPlacePlaceable.Text = leg_common.getLootPlacePlaceableString(iObjective);
            if (leg_common.checkPlaceableFromTreasure(this.textBoxLootPlacePlaceable.Text) == true)
            {
                label9.Text = "Treasure Class";
                label9.BackColor = Color.Gold;
            }
            else
            {
                label9.Text = "Placeable Tag";
                label9.BackColor = Color.LightGreen;
                checkBoxLootPlaceCreateCopyPlace.Checked = leg_common.getLootPlacePlaceableChecked(iObjective);
            }
            this.textBoxLootPlaceQuantity.Text = getQuantityText(leg_common.getLootPlaceQuantityString(iObjective));
            variableStringHolder tagStrings = new variableStringHolder();
            tagStrings = leg_common.getLootPlacePlaceableAndItemStrings(iObjective);
            // str1 goes first for the placeable and str2 goes first for the item. The parsed
            // quantity sits between them in both calls.
            this.comboBoxLootPlacePlaceable.Text = leg_common.lookUpTagFromLootPlace(tagStrings.str1,
                Int32.Parse(this.textBoxLootPlaceQuantity.Text.Substring(1)),
                tagStrings.str2);
            this.textBoxLootPlaceItem.Text = leg_common.getLootPlaceItemString(iObjective);
            if (leg_common.checkItemFromTreasure(this.textBoxLootPlaceItem.Text) == true)
            {
                label6.Text = "Treasure Class";
                label6.BackColor = Color.Gold;
            }
            else
            {
                label6.Text = "Item Tag";
                label6.BackColor = Color.LightGreen;
                checkBoxLootPlaceCreateCopyItem.Checked = leg_common.getLootPlaceItemChecked(iObjective);
            }
            // The item lookup runs after the item label and copy box are set, but it reads only
            // the strings and the quantity.
            this.comboBoxLootPlaceItem.Text = leg_common.lookUpTagFromLootPlace(tagStrings.str2,
                Int32.Parse(this.textBoxLootPlaceQuantity.Text.Substring(1)),
                tagStrings.str1);
        }

        // clickbutton("NEW") opens this form with current data for editing and creates a new array.
        // This method exists solely to construct the frmQO form before form fields are populated
        // by clickbutton("NEW") via call: UpdateQuestObjectives().
        private void setupEditFormPanels()
        {
            // Hides fourteen panels, including panelMainMenu, which setDefaultScope leaves alone.
            // It does not touch the Finish buttons, so their state stays as it was.
            panelKillSomething.Visible = false;
            panelSpeakToNPC.Visible = false;
            panelLootPlaceable.Visible = false;
            panelLootCreature.Visible = false;
            panelMainMenu.Visible = false;
            panelPutItem.Visible = false;
            panelUseItemPlace.Visible = false;
            panelDeliverItem.Visible = false;
            panelDiscoverPlace.Visible = false;
            panelDestroyPlace.Visible = false;
            panelExaminePlace.Visible = false;
            panelObtainItem.Visible = false;
            panelUseItemMob.Visible = false;
            panelEavesdrop.Visible = false;
        }

        //Called by UpdateQuestObjectives()
        private void setKillComboScope(leg_common.answerScopeA tic)
        {
            // All four kill-scope radios are cleared first, so a scope matching none of the four
            // cases leaves every radio unchecked rather than keeping an old choice.
            this.radioButtonKillSomethingAll1.Checked = false;
            this.radioButtonKillSomethingCampaign1.Checked = false;
            this.radioButtonKillSomethingModule1.Checked = false;
            this.radioButtonKillSomethingGlobal1.Checked = false;
            // For example, moduleScope leaves only radioButtonKillSomethingModule1 checked.
            switch (tic)
            {
                case leg_common.answerScopeA.allScopes:
                    radioButtonKillSomethingAll1.Checked = true;
                    break;
                case leg_common.answerScopeA.globalScope:
                    radioButtonKillSomethingGlobal1.Checked = true;
                    break;
                case leg_common.answerScopeA.moduleScope:
                    radioButtonKillSomethingModule1.Checked = true;
                    break;
                case leg_common.answerScopeA.campaignScope:
                    radioButtonKillSomethingCampaign1.Checked = true;
                    break;
                default:
                    break;
            }
        }

        //Called by UpdateQuestObjectives()
        private void setVariableComboScope(leg_common.answerScopeV tic)
        {
            // Clears all twenty-eight place and creature scope radios, four on each of seven
            // panels, before checking any.
            this.radioButtonLootPlaceablePlaceAll.Checked = false;
            this.radioButtonLootPlaceablePlaceCampaign.Checked = false;
            this.radioButtonLootPlaceablePlaceGlobal.Checked = false;
            this.radioButtonLootPlaceablePlaceModule.Checked = false;
            this.radioButtonLootCreatureCreatureAll.Checked = false;
            this.radioButtonLootCreatureCreatureCampaign.Checked = false;
            this.radioButtonLootCreatureCreatureGlobal.Checked = false;
            this.radioButtonLootCreatureCreatureModule.Checked = false;
            this.radioButtonPutPlacePlaceAll.Checked = false;
            this.radioButtonPutPlacePlaceCampaign.Checked = false;
            this.radioButtonPutPlacePlaceGlobal.Checked = false;
            this.radioButtonPutPlacePlaceModule.Checked = false;
            this.radioButtonDestroyPlaceableAll.Checked = false;
            this.radioButtonDestroyPlaceableCampaign.Checked = false;
            this.radioButtonDestroyPlaceableGlobal.Checked = false;
            this.radioButtonDestroyPlaceableModule.Checked = false;
            this.radioButtonExaminePlaceableAll.Checked = false;
            this.radioButtonExaminePlaceableCampaign.Checked = false;
            this.radioButtonExaminePlaceableGlobal.Checked = false;
            this.radioButtonExaminePlaceableModule.Checked = false;
            this.radioButtonUseItemPlacePlaceAll.Checked = false;
            this.radioButtonUseItemPlacePlaceCampaign.Checked = false;
            this.radioButtonUseItemPlacePlaceGlobal.Checked = false;
            this.radioButtonUseItemPlacePlaceModule.Checked = false;
            this.radioButtonUseItemCreatureCreatureAll.Checked = false;
            this.radioButtonUseItemCreatureCreatureCampaign.Checked = false;
            this.radioButtonUseItemCreatureCreatureGlobal.Checked = false;
            this.radioButtonUseItemCreatureCreatureModule.Checked = false;
            // The chosen scope is checked on all seven panels at once, so whichever panel is shown
            // matches the stored value. For example, globalScope checks the seven Global radios.
            switch (tic)
            {
                case leg_common.answerScopeV.allScopes:
                    this.radioButtonLootPlaceablePlaceAll.Checked = true;
                    this.radioButtonLootCreatureCreatureAll.Checked = true;
                    this.radioButtonPutPlacePlaceAll.Checked = true;
                    this.radioButtonDestroyPlaceableAll.Checked = true;
                    this.radioButtonExaminePlaceableAll.Checked = true;
                    this.radioButtonUseItemPlacePlaceAll.Checked = true;
                    this.radioButtonUseItemCreatureCreatureAll.Checked = true;
                    break;
                case leg_common.answerScopeV.campaignScope:
                    this.radioButtonLootPlaceablePlaceCampaign.Checked = true;
                    this.radioButtonLootCreatureCreatureCampaign.Checked = true;
                    this.radioButtonPutPlacePlaceCampaign.Checked = true;
                    this.radioButtonDestroyPlaceableCampaign.Checked = true;
                    this.radioButtonExaminePlaceableCampaign.Checked = true;
                    this.radioButtonUseItemPlacePlaceCampaign.Checked = true;
                    this.radioButtonUseItemCreatureCreatureCampaign.Checked = true;
                    break;
                case leg_common.answerScopeV.globalScope:
                    this.radioButtonLootPlaceablePlaceGlobal.Checked = true;
                    this.radioButtonLootCreatureCreatureGlobal.Checked = true;
                    this.radioButtonPutPlacePlaceGlobal.Checked = true;
                    this.radioButtonDestroyPlaceableGlobal.Checked = true;
                    this.radioButtonExaminePlaceableGlobal.Checked = true;
                    this.radioButtonUseItemPlacePlaceGlobal.Checked = true;
                    this.radioButtonUseItemCreatureCreatureGlobal.Checked = true;
                    break;
                case leg_common.answerScopeV.moduleScope:
                    this.radioButtonLootPlaceablePlaceModule.Checked = true;
                    this.radioButtonLootCreatureCreatureModule.Checked = true;
                    this.radioButtonPutPlacePlaceModule.Checked = true;
                    this.radioButtonDestroyPlaceableModule.Checked = true;
                    this.radioButtonExaminePlaceableModule.Checked = true;
                    this.radioButtonUseItemPlacePlaceModule.Checked = true;
                    this.radioButtonUseItemCreatureCreatureModule.Checked = true;
                    break;
                // A value outside the four cases leaves all twenty-eight radios cleared.
                default:
                    break;
            }
        }

        //Called by UpdateQuestObjectives()
        private void setObjOfItemComboScope(leg_common.answerScopeOI tic)
        {
            // Clears all twenty-four item scope radios, four on each of six panels, and then
            // checks the chosen scope on all six. A value outside the four cases leaves them all
            // clear.
            this.radioButtonLootPlaceableItemAll.Checked = false;
            this.radioButtonLootPlaceableItemCampaign.Checked = false;
            this.radioButtonLootPlaceableItemGlobal.Checked = false;
            this.radioButtonLootPlaceableItemModule.Checked = false;
            this.radioButtonLootCreatureItemAll.Checked = false;
            this.radioButtonLootCreatureItemCampaign.Checked = false;
            this.radioButtonLootCreatureItemGlobal.Checked = false;
            this.radioButtonLootCreatureItemModule.Checked = false;
            this.radioButtonPutPlaceItemAll.Checked = false;
            this.radioButtonPutPlaceItemCampaign.Checked = false;
            this.radioButtonPutPlaceItemGlobal.Checked = false;
            this.radioButtonPutPlaceItemModule.Checked = false;
            this.radioButtonObtainItemAll.Checked = false;
            this.radioButtonObtainItemCampaign.Checked = false;
            this.radioButtonObtainItemGlobal.Checked = false;
            this.radioButtonObtainItemModule.Checked = false;
            this.radioButtonUseItemPlaceItemAll.Checked = false;
            this.radioButtonUseItemPlaceItemCampaign.Checked = false;
            this.radioButtonUseItemPlaceItemGlobal.Checked = false;
            this.radioButtonUseItemPlaceItemModule.Checked = false;
            this.radioButtonUseItemCreatureItemAll.Checked = false;
            this.radioButtonUseItemCreatureItemCampaign.Checked = false;
            this.radioButtonUseItemCreatureItemGlobal.Checked = false;
            this.radioButtonUseItemCreatureItemModule.Checked = false;
            switch (tic)
            {
                case leg_common.answerScopeOI.allScopes:
                    this.radioButtonLootPlaceableItemAll.Checked = true;
                    this.radioButtonLootCreatureItemAll.Checked = true;
                    this.radioButtonPutPlaceItemAll.Checked = true;
                    this.radioButtonObtainItemAll.Checked = true;
                    this.radioButtonUseItemPlaceItemAll.Checked = true;
                    this.radioButtonUseItemCreatureItemAll.Checked = true;
                    break;
                case leg_common.answerScopeOI.campaignScope:
                    this.radioButtonLootPlaceableItemCampaign.Checked = true;
                    this.radioButtonLootCreatureItemCampaign.Checked = true;
                    this.radioButtonPutPlaceItemCampaign.Checked = true;
                    this.radioButtonObtainItemCampaign.Checked = true;
                    this.radioButtonUseItemPlaceItemCampaign.Checked = true;
                    this.radioButtonUseItemCreatureItemCampaign.Checked = true;
                    break;
                case leg_common.answerScopeOI.globalScope:
                    this.radioButtonLootPlaceableItemGlobal.Checked = true;
                    this.radioButtonLootCreatureItemGlobal.Checked = true;
                    this.radioButtonPutPlaceItemGlobal.Checked = true;
                    this.radioButtonObtainItemGlobal.Checked = true;
                    this.radioButtonUseItemPlaceItemGlobal.Checked = true;
                    this.radioButtonUseItemCreatureItemGlobal.Checked = true;
                    break;
                case leg_common.answerScopeOI.moduleScope:
                    this.radioButtonLootPlaceableItemModule.Checked = true;
                    this.radioButtonLootCreatureItemModule.Checked = true;
                    this.radioButtonPutPlaceItemModule.Checked = true;
                    this.radioButtonObtainItemModule.Checked = true;
                    this.radioButtonUseItemPlaceItemModule.Checked = true;
                    this.radioButtonUseItemCreatureItemModule.Checked = true;
                    break;
                default:
                    break;
            }
        }

        //Used by a number of objectives to indicate which VFX (if any) is associated 
        //with a "Placed" object.
        private void populatePutItemVFX()
        {
            // The VFX record is looked up by iObjective, so iObjective must be set first.
            PlaceVFX placeVfx = leg_common.GetPlaceVFXRecord(iObjective);
            if (placeVfx != null)
            {
                // Code "1" shows "Red", and every other code, including "2" or "", shows "Green".
                // Unlike the put-item case in UpdateQuestObjectives, this sets the text rather
                // than an index.
                this.comboBoxPutItemVFX.Text = (placeVfx.VFX_Code == "1") ? "Red" : "Green";
            }
            else
            {
                // With no VFX record, the box goes to its first entry.
                this.comboBoxPutItemVFX.SelectedIndex = 0;
            }
        }

        //Used when creating a new Examine Place objective. This gets user input and sends
        //it off to the generic "Handoff" for Dyes Script, Variable and MessageData stuffing
        private void buttonExaminePlaceFinish_Click(object sender, EventArgs e)
        {
            // Gathers the examine panel's inputs into a FourFields, packs them into script
            // strings, builds a six-field record and hands it off with the owner form before the
            // dialog closes.
            variableStringHolder ss001 = new variableStringHolder();
            FourFields aps = new FourFields();
            // The raw quantity, objective text, chosen place and place text are set first, because
            // the packing call below reads this record.
            aps.F_QTY = textBoxExaminePlaceQuantity.Text;
            aps.F_OBJ = textBoxExaminePlaceOBJ.Text;
            aps.F_LQ_Answer = comboBoxExaminePlacePlace.Text;
            aps.F_Answer = textBoxExaminePlacePlace.Text;
            // With PACKING, setupExaminePlaceScriptVarUtil returns the strings ss1 to ss4. ss3 is
            // used when the copy box is checked, and ss1, ss2 and ss4 go to the handoff.
            ss001 = leg_common.setupExaminePlaceScriptVarUtil(aps, variableStringHolder.LEVEL.PACKING);
            // A checked copy box stores ss3 as the stripped answer and sets F_isCopy2. Otherwise
            // the place text is stored as typed and F_isCopy2 is false.
            if (this.checkBoxExaminePlaceCopy.Checked == true)
            {
                aps.F_Stripped_Answer = ss001.ss3;
                aps.F_isCopy2 = true;
            }
            else
            {
                aps.F_Stripped_Answer = textBoxExaminePlacePlace.Text;
                aps.F_isCopy2 = false;
            }
            // A quantity starting with "=" gives F_isQTY false, and any other first character
            // gives true. For example, "=1" is false and "1" is true. An empty quantity box makes
            // Substring throw ArgumentOutOfRangeException.
            aps.F_isQTY = (textBoxExaminePlaceQuantity.Text.Substring(0, 1)) == "=" ? false : true;
            aps.F_ExtraQTY = false;
            // Only the place scope is read, because an examine objective has no item.
            aps.F_AnswerScope1 = getVariableComboScope("X");
            // The six-field record takes the four-field data, the examinePlaceable objective
            // number, the NPC, the quest ID and the examine message.
            SixFields aps2 = leg_common.createQuestSixFieldObject(aps, (int)leg_common.objective.examinePlaceable,
                 iNPC, sQuestID, textBoxExaminePlaceableExamineMessage.Text);
            // uButton("S") runs before the handoff.
            uButton("S"); 
            // The handoff gets the packed strings ss2, ss4 and ss1, the examine message, a zero,
            // the record's qq22 value, false, level FOUR and the owner form. myOwnerForm is still
            // set at this point, because it is cleared only after ShowDialog returns.
            leg_common.handoffNewObjectiveData(aps2, ss001.ss2, textBoxExaminePlaceableExamineMessage.Text,
                ss001.ss4, ss001.ss1, 0, aps2.qq22, false, variableStringHolder.LEVEL2.FOUR, myOwnerForm);
            // The dialog closes only after the handoff returns.
            this.Close();
        }

        //Place the cursor correctly when opening this editing form.
        //In this case the textBox where the objective text is stored is given focus.
        private void setFocusOnText(TextBox tb, Label lb)
        {
            // Gives the box focus and puts the caret after the last character. For example, the
            // text "Slay 3" puts the caret at position 6.
            tb.Focus();
            tb.SelectionStart = tb.Text.Length;
            // The label passed in is hidden once the box takes focus.
            lb.Visible = false;
        }

        //Put the cursor in the right place when editing a KILL objective.
        private void textBoxKill_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter handler below passes its panel's text box and a label. Moving the
            // pointer over the box is enough to take focus, move the caret to the end and hide
            // that label.
            setFocusOnText(textBoxKill, label4);
        }

        //Put the cursor in the right place when editing a LOOT ... ITEM objective.
        private void textBoxLootCreatureItem_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxLootCreatureItem, label10);
        }

        //Put the cursor in the right place when editing a LOOT PLACE ... ITEM objective.
        private void textBoxLootPlaceItem_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxLootPlaceItem, label6);
        }

        //Put the cursor in the right place when editing a PLACE ... ITEM objective.
        private void textBoxPutPlaceItem_MouseEnter(object sender, EventArgs e)
        {
            // The put-item handlers target the text boxes named textBoxPutItemItem and
            // textBoxPutItemPlace, not the names of the handlers.
            setFocusOnText(textBoxPutItemItem, label14);
        }

        //Put the cursor in the right place when editing a PLACE ... PLACEABLE objective.
        private void textBoxPutPlacePlace_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxPutItemPlace, label15);
        }

        //Put the cursor in the right place when editing a DELIVER objective.
        private void textBoxDeliverItem_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxDeliverItemOBJ, label18);
        }

        //Put the cursor in the right place when editing a DISCOVER objective.
        private void textBoxDiscoverPlace_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxDiscoverPlaceOBJ, label21);
        }

        //Put the cursor in the right place when editing a DESTROY objective.
        private void textBoxDestroyPlace_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxDestroyPlaceOBJ, label25);
        }

        //Put the cursor in the right place when editing an EXAMINE objective.
        private void textBoxExaminePlace_MouseEnter(object sender, EventArgs e)
        {
            // The examine handler focuses the objective text box, not the place box.
            setFocusOnText(textBoxExaminePlaceOBJ, label29);
        }

        //Put the cursor in the right place when editing an OBTAIN ITEM objective.
        private void textBoxObtainItem_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxObtainItemOBJ, label34);
        }

        //Put the cursor in the right place when editing a USE ITEM ON PLACE objective.
        private void textBoxUseItemPlaceOBJ_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxUseItemPlaceOBJ, label49);
        }

        //Put the cursor in the right place when editing a USE ITEM ON CREATURE objective.
        private void textBoxUseItemMobOBJ_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxUseItemMobOBJ, label42);
        }

        //Set the focus in the right location when editing an Escort NPC objective.
        private void textBoxEscortNPCOBJ_MouseEnter(object sender, EventArgs e)
        {
            setFocusOnText(textBoxEscortNPCOBJ, label36);
        }

        //Put the comboBox focus in the right place.
        private void comboBoxLootCreatureCreature_MouseEnter(object sender, EventArgs e)
        {
            // Moving the pointer over the creature box makes it visible. It stays visible after
            // the pointer leaves.
            comboBoxLootCreatureCreature.Visible = true;
        }

        //Format the Creature actively hostile checkbox text in red.
        private void checkBoxLootCreatureCreatureCopy_CheckChanged(object sender, EventArgs e)
        {
            // Whenever the checked state changes, the box is set back to checked and its text
            // turns red, so the user cannot clear it once this handler is wired.
            this.checkBoxLootCreatureCreatureCopy.Checked = true;
            this.checkBoxLootCreatureCreatureCopy.ForeColor = Color.Red;
        }

        //Put the comboBox focus in the right place.
        private void comboBoxDeliver_MouseEnter(object sender, EventArgs e)
        {
            // Moving the pointer over the NPC box makes it visible, in the same way as the
            // creature box.
            comboBoxDeliverItemNPC.Visible = true;
        }

        private void setupNewPlusOneSql()
        {
            // prepareData1 runs first, so anything it writes to sqlAddon1 or sqlAddon2 is replaced
            // by the two lines that follow.
            prepareData1();
            // sqlAddon1 takes the tag of myNPC as it stands after prepareData1.
            myNewObjective.sqlAddon1 = myNPC.NPCtag;
            myNewObjective.sqlAddon2 = 2001; //Silo for One: DIALOG_NPC_START
        }
    }
}
