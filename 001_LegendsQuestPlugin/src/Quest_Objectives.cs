using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Blueprints;
using System.Linq;
using Legends_Quest_Plugin.Sections;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        private bool bNewObjective;
        private int iObjective;
        private int iNPC;
        private string sQuestID;
        private int myAdvanceNPC;
        private int myFinisher;
        private leg_common.QuestType myQuestType;
        private int iResultSet1;
        private int iResultSet2;
        private IContainer components;
        private Panel panelMainMenu;
        private GroupBox groupBox1;
        private Button buttonEscortNPC;
        private Button buttonUseItemPlace;
        private Button buttonUseItemMob;
        private Button buttonObtainItem;
        private Button buttonExaminePlace;
        private Button buttonDestroyPlace;
        private Button buttonDiscoverPlace;
        private Button buttonDeliverItem;
        private Button buttonPutItem;
        private Button buttonLootCreature;
        private Button buttonLootPlace;
        private Button buttonKillSomething;
        private Button buttonSpeakToNPC;
        private Button buttonCancelMainMenu;
        private Panel panelSpeakToNPC;
        private Button buttonFinishSpeakToNPC;
        private GroupBox groupBox2;
        private CheckBox checkBoxSpeakToNPCProcessOthers;
        private ToolTip toolTip1;
        private ComboBox comboBoxSpeakToNPC;
        private Label label1;
        private Button buttonCancelSpeakToNPC;
        private TextBox textBoxObjectiveText;
        private Label label2;
        private Panel panelEavesdrop;
        private Panel panelUseItemPlace;
        private Panel panelUseItemMob;
        private Panel panelEscortNPC;
        private Panel panelObtainItem;
        private Panel panelExaminePlace;
        private Panel panelDestroyPlace;
        private Panel panelDiscoverPlace;
        private Panel panelDeliverItem;
        private Panel panelPutItem;
        private Panel panelLootCreature;
        private Panel panelLootPlaceable;
        private Panel panelKillSomething;
        private Button buttonKillSomethingFinish;
        private GroupBox groupBox3;
        private TextBox textBoxKillSomethingObjectiveText;
        private Label label3;
        private ComboBox comboBoxKill;
        private Label label4;
        private Button buttonKillSomethingCancel;
        private MaskedTextBox textBoxKillQuantity;
        private Label label5;
        private Button buttonKillUseExisting;
        private Button buttonKillNew;
        private TextBox textBoxKill;
        private CheckBox checkBoxKillCreateCopy;
        private ComboBox comboBoxNewKillAppearance;
        private Label labelKillAppearance;
        private Button buttonLootPlaceFinish;
        private GroupBox groupBox4;
        private Label label6;
        private ComboBox comboBoxLootPlaceItem;
        private CheckBox checkBoxLootPlaceCreateCopyPlace;
        private TextBox textBoxLootPlacePlaceable;
        private MaskedTextBox textBoxLootPlaceQuantity;
        private Label label7;
        private Button buttonLootPlaceUseExistingPlace;
        private Button buttonLootPlaceNewPlace;
        private TextBox textBoxLootPlaceOBJ;
        private Label label8;
        private ComboBox comboBoxLootPlacePlaceable;
        private Label label9;
        private Button buttonLootPlaceCancel;
        private Button buttonLootPlaceUseExistingItem;
        private Button buttonLootPlaceNewItem;
        private CheckBox checkBoxLootPlaceCreateCopyItem;
        private TextBox textBoxLootPlaceItem;
        private Button buttonLootCreatureFinish;
        private GroupBox groupBox5;
        private TextBox textBoxLootCreatureItem;
        private Button buttonLootCreatureItemUseExisting;
        private Button buttonLootCreatureItemNew;
        private CheckBox checkBoxLootCreatureItemCopy;
        private Label label10;
        private ComboBox comboBoxLootCreatureItem;
        private CheckBox checkBoxLootCreatureCreatureCopy;
        private TextBox textBoxLootCreatureCreature;
        private MaskedTextBox textBoxLootCreatureQuantity;
        private Label label11;
        private Button buttonLootCreatureCreatureUseExisting;
        private Button buttonLootCreatureCreatureNew;
        private TextBox textBoxLootCreatureOBJ;
        private Label label12;
        private ComboBox comboBoxLootCreatureCreature;
        private Label label13;
        private Button buttonLootCreatureCancel;
        private Button buttonPutItemFinish;
        private GroupBox groupBox6;
        private TextBox textBoxPutItemItem;
        private Button buttonPutItemItemUseExisting;
        private Button buttonPutItemItemNew;
        private CheckBox checkBoxPutItemItemCopy;
        private Label label14;
        private ComboBox comboBoxPutItemItem;
        private CheckBox checkBoxPutItemPlaceCopy;
        private TextBox textBoxPutItemPlace;
        private MaskedTextBox textBoxPutItemQuantity;
        private Label label15;
        private Button buttonPutItemPlaceUseExisting;
        private Button buttonPutItemPlaceNew;
        private TextBox textBoxPutItemOBJ;
        private Label label16;
        private ComboBox comboBoxPutItemPlace;
        private Label label17;
        private Button buttonPutItemCancel;
        private Button buttonDeliverItemFinish;
        private GroupBox groupBox7;
        private TextBox textBoxDeliverItemOBJ;
        private Label label18;
        private CheckBox checkBoxDeliverItemOtherOBJ;
        private ComboBox comboBoxDeliverItemNPC;
        private Label label19;
        private Button buttonDeliverItemCancel;
        private Label label20;
        private Button buttonDiscoverPlaceFinish;
        private GroupBox groupBox8;
        private TextBox textBoxDiscoverPlaceOBJ;
        private Label label21;
        private Button buttonDiscoverPlaceCancel;
        private Label label22;
        private TextBox textBoxDiscoverPlaceText;
        private Button buttonDestroyPlaceFinish;
        private GroupBox groupBox9;
        private CheckBox checkBoxDestroyPlacePlaceCopy;
        private TextBox textBoxDestroyPlacePlace;
        private MaskedTextBox textBoxDestroyPlaceQuantity;
        private Label label24;
        private Button buttonDestroyPlacePlaceUseExisting;
        private Button buttonDestroyPlacePlaceNew;
        private TextBox textBoxDestroyPlaceOBJ;
        private Label label25;
        private ComboBox comboBoxDestroyPlacePlace;
        private Label label26;
        private Button buttonDestroyPlaceCancel;
        private Label label23;
        private Button buttonExaminePlaceFinish;
        private GroupBox groupBox10;
        private CheckBox checkBoxExaminePlaceCopy;
        private TextBox textBoxExaminePlacePlace;
        private MaskedTextBox textBoxExaminePlaceQuantity;
        private Label label28;
        private Button buttonExaminePlacePlaceUseExisting;
        private Button buttonExaminePlacePlaceNew;
        private TextBox textBoxExaminePlaceOBJ;
        private Label label29;
        private ComboBox comboBoxExaminePlacePlace;
        private Label label30;
        private Button buttonExaminePlaceCancel;
        private MaskedTextBox textBoxDropChance;
        private Label label27;
        private Label label31;
        private Button buttonObtainItemFinish;
        private GroupBox groupBox11;
        private TextBox textBoxObtainItem;
        private Button buttonObtainItemUseExisting;
        private Button buttonObtainItemNew;
        private CheckBox checkBoxObtainItemCreateCopy;
        private Label label32;
        private ComboBox comboBoxObtainItem;
        private MaskedTextBox textBoxObtainItemQty;
        private Label label33;
        private TextBox textBoxObtainItemOBJ;
        private Label label34;
        private Button buttonObtainItemCancel;
        private Button buttonEscortNPCFinish;
        private GroupBox groupBox12;
        private Label label37;
        private MaskedTextBox textBoxEscortNPCWaypoints;
        private Label label35;
        private TextBox textBoxEscortNPCArrivalMessage;
        private TextBox textBoxEscortNPCOBJ;
        private Label label36;
        private Button buttonEscortNPCCancel;
        private Label label38;
        private Button buttonUseItemMobFinish;
        private Button buttonUseItemMobCancel;
        private GroupBox groupBox13;
        private Label label44;
        private MaskedTextBox textBoxUseItemMobChance;
        private Label label39;
        private TextBox textBoxUseItemMobItem;
        private Button buttonUseItemMobItemUseExisting;
        private Button buttonUseItemMobItemNew;
        private CheckBox checkBoxUseItemMobItemCopy;
        private Label label40;
        private ComboBox comboBoxUseItemMobItem;
        private CheckBox checkBoxUseItemMobCreatureCopy;
        private TextBox textBoxUseItemMobCreature;
        private MaskedTextBox textBoxUseItemMobQty;
        private Label label41;
        private Button buttonUseItemMobCreatureUseExisting;
        private Button buttonUseItemMobCreatureNew;
        private TextBox textBoxUseItemMobOBJ;
        private Label label42;
        private ComboBox comboBoxUseItemMobCreature;
        private Label label43;
        private Button buttonUseItemPlaceFinish;
        private Button buttonUseItemPlaceCancel;
        private GroupBox groupBox14;
        private Label label45;
        private MaskedTextBox textBoxUseItemPlaceChance;
        private Label label46;
        private TextBox textBoxUseItemPlaceItem;
        private Button buttonUseItemPlaceItemUseExisting;
        private Button buttonUseItemPlaceItemNew;
        private CheckBox checkBoxUseItemPlaceItemCopy;
        private Label label47;
        private ComboBox comboBoxUseItemPlaceItem;
        private CheckBox checkBoxUseItemPlacePlaceableCopy;
        private TextBox textBoxUseItemPlacePlaceable;
        private MaskedTextBox textBoxUseItemPlaceQty;
        private Label label48;
        private Button buttonUseItemPlacePlaceableUseExisting;
        private Button buttonUseItemPlacePlaceableNew;
        private TextBox textBoxUseItemPlaceOBJ;
        private Label label49;
        private ComboBox comboBoxUseItemPlacePlaceable;
        private Label label50;
        private CheckBox checkBoxDiscoverPlaceTextOnly;
        private Label label51;
        private ComboBox comboBoxPutItemVFX;
        private Label label52;
        private TextBox textBoxExaminePlaceableExamineMessage;
        private Button buttonEavesdropFinish;
        private GroupBox groupBox15;
        private Label label53;
        private TextBox textBoxEavesdropText;
        private TextBox textBoxEavesdropOBJ;
        private Label label54;
        private Button buttonEavesdropCancel;
        private Button buttonEavesdrop;
        private RadioButton radioButtonKillSomethingGlobal1;
        private RadioButton radioButtonKillSomethingModule1;
        private RadioButton radioButtonKillSomethingCampaign1;
        private RadioButton radioButtonKillSomethingAll1;
        private RadioButton radioButtonLootPlaceableItemGlobal;
        private RadioButton radioButtonLootPlaceableItemModule;
        private RadioButton radioButtonLootPlaceableItemCampaign;
        private RadioButton radioButtonLootPlaceableItemAll;
        private RadioButton radioButtonLootPlaceablePlaceGlobal;
        private RadioButton radioButtonLootPlaceablePlaceModule;
        private RadioButton radioButtonLootPlaceablePlaceCampaign;
        private RadioButton radioButtonLootPlaceablePlaceAll;
        private RadioButton radioButtonLootCreatureItemGlobal;
        private RadioButton radioButtonLootCreatureItemModule;
        private RadioButton radioButtonLootCreatureItemCampaign;
        private RadioButton radioButtonLootCreatureItemAll;
        private RadioButton radioButtonLootCreatureCreatureGlobal;
        private RadioButton radioButtonLootCreatureCreatureModule;
        private RadioButton radioButtonLootCreatureCreatureCampaign;
        private RadioButton radioButtonLootCreatureCreatureAll;
        private RadioButton radioButtonPutPlaceItemGlobal;
        private RadioButton radioButtonPutPlaceItemModule;
        private RadioButton radioButtonPutPlaceItemCampaign;
        private RadioButton radioButtonPutPlaceItemAll;
        private RadioButton radioButtonPutPlacePlaceGlobal;
        private RadioButton radioButtonPutPlacePlaceModule;
        private RadioButton radioButtonPutPlacePlaceCampaign;
        private RadioButton radioButtonPutPlacePlaceAll;
        private RadioButton radioButtonDestroyPlaceableGlobal;
        private RadioButton radioButtonDestroyPlaceableModule;
        private RadioButton radioButtonDestroyPlaceableCampaign;
        private RadioButton radioButtonDestroyPlaceableAll;
        private RadioButton radioButtonExaminePlaceableGlobal;
        private RadioButton radioButtonExaminePlaceableModule;
        private RadioButton radioButtonExaminePlaceableCampaign;
        private RadioButton radioButtonExaminePlaceableAll;
        private RadioButton radioButtonObtainItemGlobal;
        private RadioButton radioButtonObtainItemModule;
        private RadioButton radioButtonObtainItemCampaign;
        private RadioButton radioButtonObtainItemAll;
        private RadioButton radioButtonUseItemCreatureCreatureGlobal;
        private RadioButton radioButtonUseItemCreatureCreatureModule;
        private RadioButton radioButtonUseItemCreatureCreatureCampaign;
        private RadioButton radioButtonUseItemCreatureCreatureAll;
        private RadioButton radioButtonUseItemCreatureItemGlobal;
        private RadioButton radioButtonUseItemCreatureItemModule;
        private RadioButton radioButtonUseItemCreatureItemCampaign;
        private RadioButton radioButtonUseItemCreatureItemAll;
        private RadioButton radioButtonUseItemPlaceItemGlobal;
        private RadioButton radioButtonUseItemPlaceItemModule;
        private RadioButton radioButtonUseItemPlaceItemCampaign;
        private RadioButton radioButtonUseItemPlaceItemAll;
        private RadioButton radioButtonUseItemPlacePlaceGlobal;
        private RadioButton radioButtonUseItemPlacePlaceModule;
        private RadioButton radioButtonUseItemPlacePlaceCampaign;
        private RadioButton radioButtonUseItemPlacePlaceAll;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Panel panel13;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Panel panel9;
        private Panel panel8;
        private Panel panel7;
        private Panel panel6;
        private Panel panel5;
        private GroupBox groupBox19;
        private Label label57;
        private Label label58;
        private TextBox textBoxKSObjChange;
        private TextBox textBoxKSAltNotice;
        private GroupBox groupBoxKSActiveObj;
        private CheckBox checkBoxKSActObj6;
        private CheckBox checkBoxKSActObj7;
        private CheckBox checkBoxKSActObj8;
        private CheckBox checkBoxKSActObj9;
        private CheckBox checkBoxKSActObj10;
        private CheckBox checkBoxKSActObj1;
        private CheckBox checkBoxKSActObj2;
        private CheckBox checkBoxKSActObj3;
        private CheckBox checkBoxKSActObj4;
        private CheckBox checkBoxKSActObj5;
        private GroupBox groupBoxKSShowObj;
        private CheckBox checkBoxKSShowObj6;
        private CheckBox checkBoxKSShowObj7;
        private CheckBox checkBoxKSShowObj8;
        private CheckBox checkBoxKSShowObj9;
        private CheckBox checkBoxKSShowObj10;
        private CheckBox checkBoxKSShowObj1;
        private CheckBox checkBoxKSShowObj2;
        private CheckBox checkBoxKSShowObj3;
        private CheckBox checkBoxKSShowObj4;
        private CheckBox checkBoxKSShowObj5;
        private CheckBox checkBoxKSHideNotice;
        private CheckBox checkBoxKSHideSelf;
        private CheckBox checkBoxKSInactive;
        private CheckBox checkBoxKSPrime;
        private CheckBox checkBoxKSHideSelfWhenDone;
        private CheckBox checkBoxKSHideQty;
        private GroupBox groupBox43;
        private Label label72;
        private Label label73;
        private TextBox textBoxUIONCObjChange;
        private TextBox textBoxUIONCAltNotice;
        private GroupBox groupBox44;
        private CheckBox checkBoxUIONCActObj6;
        private CheckBox checkBoxUIONCActObj7;
        private CheckBox checkBoxUIONCActObj8;
        private CheckBox checkBoxUIONCActObj9;
        private CheckBox checkBoxUIONCActObj10;
        private CheckBox checkBoxUIONCActObj1;
        private CheckBox checkBoxUIONCActObj2;
        private CheckBox checkBoxUIONCActObj3;
        private CheckBox checkBoxUIONCActObj4;
        private CheckBox checkBoxUIONCActObj5;
        private GroupBox groupBox45;
        private CheckBox checkBoxUIONCShowObj6;
        private CheckBox checkBoxUIONCShowObj7;
        private CheckBox checkBoxUIONCShowObj8;
        private CheckBox checkBoxUIONCShowObj9;
        private CheckBox checkBoxUIONCShowObj10;
        private CheckBox checkBoxUIONCShowObj1;
        private CheckBox checkBoxUIONCShowObj2;
        private CheckBox checkBoxUIONCShowObj3;
        private CheckBox checkBoxUIONCShowObj4;
        private CheckBox checkBoxUIONCShowObj5;
        private CheckBox checkBoxUIONCHideNotice;
        private CheckBox checkBoxUIONCHideSelf;
        private CheckBox checkBoxUIONCInactive;
        private CheckBox checkBoxUIONCPrime;
        private CheckBox checkBoxUIONCHideSelfWhenDone;
        private CheckBox checkBoxUIONCHideQty;
        private GroupBox groupBoxOIAdvanced;
        private Label label70;
        private Label label71;
        private TextBox textBoxOIObjChange;
        private TextBox textBoxOIAltNotice;
        private GroupBox groupBox41;
        private CheckBox checkBoxOIActObj6;
        private CheckBox checkBoxOIActObj7;
        private CheckBox checkBoxOIActObj8;
        private CheckBox checkBoxOIActObj9;
        private CheckBox checkBoxOIActObj10;
        private CheckBox checkBoxOIActObj1;
        private CheckBox checkBoxOIActObj2;
        private CheckBox checkBoxOIActObj3;
        private CheckBox checkBoxOIActObj4;
        private CheckBox checkBoxOIActObj5;
        private GroupBox groupBox42;
        private CheckBox checkBoxOIShowObj6;
        private CheckBox checkBoxOIShowObj7;
        private CheckBox checkBoxOIShowObj8;
        private CheckBox checkBoxOIShowObj9;
        private CheckBox checkBoxOIShowObj10;
        private CheckBox checkBoxOIShowObj1;
        private CheckBox checkBoxOIShowObj2;
        private CheckBox checkBoxOIShowObj3;
        private CheckBox checkBoxOIShowObj4;
        private CheckBox checkBoxOIShowObj5;
        private CheckBox checkBoxOIHideNotice;
        private CheckBox checkBoxOIHideSelf;
        private CheckBox checkBoxOIInactive;
        private CheckBox checkBoxOIPrime;
        private CheckBox checkBoxOIHideSelfWhenDone;
        private CheckBox checkBoxOIHideQty;
        private GroupBox groupBox37;
        private Label label68;
        private Label label69;
        private TextBox textBoxEAPObjChange;
        private TextBox textBoxEAPAltNotice;
        private GroupBox groupBoxEAPActiveObj;
        private CheckBox checkBoxEAPActObj6;
        private CheckBox checkBoxEAPActObj7;
        private CheckBox checkBoxEAPActObj8;
        private CheckBox checkBoxEAPActObj9;
        private CheckBox checkBoxEAPActObj10;
        private CheckBox checkBoxEAPActObj1;
        private CheckBox checkBoxEAPActObj2;
        private CheckBox checkBoxEAPActObj3;
        private CheckBox checkBoxEAPActObj4;
        private CheckBox checkBoxEAPActObj5;
        private GroupBox groupBoxEAPShowObj;
        private CheckBox checkBoxEAPShowObj6;
        private CheckBox checkBoxEAPShowObj7;
        private CheckBox checkBoxEAPShowObj8;
        private CheckBox checkBoxEAPShowObj9;
        private CheckBox checkBoxEAPShowObj10;
        private CheckBox checkBoxEAPShowObj1;
        private CheckBox checkBoxEAPShowObj2;
        private CheckBox checkBoxEAPShowObj3;
        private CheckBox checkBoxEAPShowObj4;
        private CheckBox checkBoxEAPShowObj5;
        private CheckBox checkBoxEAPHideNotice;
        private CheckBox checkBoxEAPHideSelf;
        private CheckBox checkBoxEAPInactive;
        private CheckBox checkBoxEAPPrime;
        private CheckBox checkBoxEAPHideSelfWhenDone;
        private CheckBox checkBoxEAPHideQty;
        private GroupBox groupBox34;
        private Label label66;
        private Label label67;
        private TextBox textBoxDAPObjChange;
        private TextBox textBoxDAPAltNotice;
        private GroupBox groupBoxDAPActiveObj;
        private CheckBox checkBoxDAPActObj6;
        private CheckBox checkBoxDAPActObj7;
        private CheckBox checkBoxDAPActObj8;
        private CheckBox checkBoxDAPActObj9;
        private CheckBox checkBoxDAPActObj10;
        private CheckBox checkBoxDAPActObj1;
        private CheckBox checkBoxDAPActObj2;
        private CheckBox checkBoxDAPActObj3;
        private CheckBox checkBoxDAPActObj4;
        private CheckBox checkBoxDAPActObj5;
        private GroupBox groupBoxDAPShowObj;
        private CheckBox checkBoxDAPShowObj6;
        private CheckBox checkBoxDAPShowObj7;
        private CheckBox checkBoxDAPShowObj8;
        private CheckBox checkBoxDAPShowObj9;
        private CheckBox checkBoxDAPShowObj10;
        private CheckBox checkBoxDAPShowObj1;
        private CheckBox checkBoxDAPShowObj2;
        private CheckBox checkBoxDAPShowObj3;
        private CheckBox checkBoxDAPShowObj4;
        private CheckBox checkBoxDAPShowObj5;
        private CheckBox checkBoxDAPHideNotice;
        private CheckBox checkBoxDAPHideSelf;
        private CheckBox checkBoxDAPInactive;
        private CheckBox checkBoxDAPPrime;
        private CheckBox checkBoxDAPHideSelfWhenDone;
        private CheckBox checkBoxDAPHideQty;
        private GroupBox groupBox31;
        private Label label65;
        private TextBox textBoxDIPObjChange;
        private GroupBox groupBoxDIPActiveObj;
        private CheckBox checkBoxDIPActObj6;
        private CheckBox checkBoxDIPActObj7;
        private CheckBox checkBoxDIPActObj8;
        private CheckBox checkBoxDIPActObj9;
        private CheckBox checkBoxDIPActObj10;
        private CheckBox checkBoxDIPActObj1;
        private CheckBox checkBoxDIPActObj2;
        private CheckBox checkBoxDIPActObj3;
        private CheckBox checkBoxDIPActObj4;
        private CheckBox checkBoxDIPActObj5;
        private GroupBox groupBoxDIPShowObj;
        private CheckBox checkBoxDIPShowObj6;
        private CheckBox checkBoxDIPShowObj7;
        private CheckBox checkBoxDIPShowObj8;
        private CheckBox checkBoxDIPShowObj9;
        private CheckBox checkBoxDIPShowObj10;
        private CheckBox checkBoxDIPShowObj1;
        private CheckBox checkBoxDIPShowObj2;
        private CheckBox checkBoxDIPShowObj3;
        private CheckBox checkBoxDIPShowObj4;
        private CheckBox checkBoxDIPShowObj5;
        private CheckBox checkBoxDIPHideNotice;
        private CheckBox checkBoxDIPHideSelf;
        private CheckBox checkBoxDIPInactive;
        private CheckBox checkBoxDIPPrime;
        private CheckBox checkBoxDIPHideSelfWhenDone;
        private CheckBox checkBoxDIPHideQty;
        private GroupBox groupBox28;
        private Label label63;
        private Label label64;
        private TextBox textBoxPIIPObjChange;
        private TextBox textBoxPIIPAltNotice;
        private GroupBox groupBoxPIIPActiveObj;
        private CheckBox checkBoxPIIPActObj6;
        private CheckBox checkBoxPIIPActObj7;
        private CheckBox checkBoxPIIPActObj8;
        private CheckBox checkBoxPIIPActObj9;
        private CheckBox checkBoxPIIPActObj10;
        private CheckBox checkBoxPIIPActObj1;
        private CheckBox checkBoxPIIPActObj2;
        private CheckBox checkBoxPIIPActObj3;
        private CheckBox checkBoxPIIPActObj4;
        private CheckBox checkBoxPIIPActObj5;
        private GroupBox groupBoxPIIPShowObj;
        private CheckBox checkBoxPIIPShowObj6;
        private CheckBox checkBoxPIIPShowObj7;
        private CheckBox checkBoxPIIPShowObj8;
        private CheckBox checkBoxPIIPShowObj9;
        private CheckBox checkBoxPIIPShowObj10;
        private CheckBox checkBoxPIIPShowObj1;
        private CheckBox checkBoxPIIPShowObj2;
        private CheckBox checkBoxPIIPShowObj3;
        private CheckBox checkBoxPIIPShowObj4;
        private CheckBox checkBoxPIIPShowObj5;
        private CheckBox checkBoxPIIPHideNotice;
        private CheckBox checkBoxPIIPHideSelf;
        private CheckBox checkBoxPIIPInactive;
        private CheckBox checkBoxPIIPPrime;
        private CheckBox checkBoxPIIPHideSelfWhenDone;
        private CheckBox checkBoxPIIPHideQty;
        private GroupBox groupBox25;
        private Label label61;
        private Label label62;
        private TextBox textBoxLACObjChange;
        private TextBox textBoxLACAltNotice;
        private GroupBox groupBoxLACActiveObj;
        private CheckBox checkBoxLACActObj6;
        private CheckBox checkBoxLACActObj7;
        private CheckBox checkBoxLACActObj8;
        private CheckBox checkBoxLACActObj9;
        private CheckBox checkBoxLACActObj10;
        private CheckBox checkBoxLACActObj1;
        private CheckBox checkBoxLACActObj2;
        private CheckBox checkBoxLACActObj3;
        private CheckBox checkBoxLACActObj4;
        private CheckBox checkBoxLACActObj5;
        private GroupBox groupBoxLACShowObj;
        private CheckBox checkBoxLACShowObj6;
        private CheckBox checkBoxLACShowObj7;
        private CheckBox checkBoxLACShowObj8;
        private CheckBox checkBoxLACShowObj9;
        private CheckBox checkBoxLACShowObj10;
        private CheckBox checkBoxLACShowObj1;
        private CheckBox checkBoxLACShowObj2;
        private CheckBox checkBoxLACShowObj3;
        private CheckBox checkBoxLACShowObj4;
        private CheckBox checkBoxLACShowObj5;
        private CheckBox checkBoxLACHideNotice;
        private CheckBox checkBoxLACHideSelf;
        private CheckBox checkBoxLACInactive;
        private CheckBox checkBoxLACPrime;
        private CheckBox checkBoxLACHideSelfWhenDone;
        private CheckBox checkBoxLACHideQty;
        private GroupBox groupBox22;
        private Label label59;
        private Label label60;
        private TextBox textBoxLAPObjChange;
        private TextBox textBoxLAPAltNotice;
        private GroupBox groupBoxLAPActiveObj;
        private CheckBox checkBoxLAPActObj6;
        private CheckBox checkBoxLAPActObj7;
        private CheckBox checkBoxLAPActObj8;
        private CheckBox checkBoxLAPActObj9;
        private CheckBox checkBoxLAPActObj10;
        private CheckBox checkBoxLAPActObj1;
        private CheckBox checkBoxLAPActObj2;
        private CheckBox checkBoxLAPActObj3;
        private CheckBox checkBoxLAPActObj4;
        private CheckBox checkBoxLAPActObj5;
        private GroupBox groupBoxLAPShowObj;
        private CheckBox checkBoxLAPShowObj6;
        private CheckBox checkBoxLAPShowObj7;
        private CheckBox checkBoxLAPShowObj8;
        private CheckBox checkBoxLAPShowObj9;
        private CheckBox checkBoxLAPShowObj10;
        private CheckBox checkBoxLAPShowObj1;
        private CheckBox checkBoxLAPShowObj2;
        private CheckBox checkBoxLAPShowObj3;
        private CheckBox checkBoxLAPShowObj4;
        private CheckBox checkBoxLAPShowObj5;
        private CheckBox checkBoxLAPHideNotice;
        private CheckBox checkBoxLAPHideSelf;
        private CheckBox checkBoxLAPInactive;
        private CheckBox checkBoxLAPPrime;
        private CheckBox checkBoxLAPHideSelfWhenDone;
        private CheckBox checkBoxLAPHideQty;
        private GroupBox groupBox16;
        private Label label56;
        private Label label55;
        private TextBox textBoxUIOPGIObjChange;
        private TextBox textBoxUIOPGIAltNotice;
        private GroupBox groupBox18;
        private CheckBox checkBoxUIOPGActObj6;
        private CheckBox checkBoxUIOPGActObj7;
        private CheckBox checkBoxUIOPGActObj8;
        private CheckBox checkBoxUIOPGActObj9;
        private CheckBox checkBoxUIOPGActObj10;
        private CheckBox checkBoxUIOPGActObj1;
        private CheckBox checkBoxUIOPGActObj2;
        private CheckBox checkBoxUIOPGActObj3;
        private CheckBox checkBoxUIOPGActObj4;
        private CheckBox checkBoxUIOPGActObj5;
        private GroupBox groupBox17;
        private CheckBox checkBoxUIOPGShowObj6;
        private CheckBox checkBoxUIOPGShowObj7;
        private CheckBox checkBoxUIOPGShowObj8;
        private CheckBox checkBoxUIOPGShowObj9;
        private CheckBox checkBoxUIOPGShowObj10;
        private CheckBox checkBoxUIOPGShowObj1;
        private CheckBox checkBoxUIOPGShowObj2;
        private CheckBox checkBoxUIOPGShowObj3;
        private CheckBox checkBoxUIOPGShowObj4;
        private CheckBox checkBoxUIOPGShowObj5;
        private CheckBox checkBoxUIOPGIHideNotice;
        private CheckBox checkBoxUIOPGIHideSelf;
        private CheckBox checkBoxUIOPGIInactive;
        private CheckBox checkBoxUIOPGIPrime;
        private CheckBox checkBoxUIOPGIHideSelfWhenDone;
        private CheckBox checkBoxUIOPGIHideQty;
        private Label label74;
        private ComboBox comboBoxPIIPSetFlag;
        private CheckBox checkBoxPIIPPartyObj;
        private Label label75;
        private ComboBox comboBoxDIPSetFlag;
        private Label label76;
        private ComboBox comboBoxDAPSetFlag;
        private CheckBox checkBoxDAPPartyObj;
        private Label label79;
        private ComboBox comboBoxUIONCSetFlag;
        private Label labelOISetFlag;
        private ComboBox comboBoxOISetFlag;
        private Label label77;
        private ComboBox comboBoxEAPSetFlag;
        private CheckBox checkBoxEAPPartyObj;
        private Label label80;
        private ComboBox comboBoxUIOPGISetFlag;
        private Label label83;
        private ComboBox comboBoxLACSetFlag;
        private Label label82;
        private ComboBox comboBoxLAPSetFlag;
        private Label label81;
        private ComboBox comboBoxKSSetFlag;
        private GroupBox groupBox46;
        private CheckBox checkBoxDeliverHideSelf;
        private CheckBox checkBoxDeliverInactive;
        private CheckBox checkBoxDeliverHideQty;
        private GroupBox groupBox55;
        private CheckBox checkBoxSpeakHideSelf;
        private CheckBox checkBoxSpeakInactive;
        private CheckBox checkBoxSpeakHideQty;
        private CheckBox checkBoxLAPNoInvCheck;
        private CheckBox checkBoxLACNoInvCheck;
        private CheckBox checkBoxOINoInvCheck;
        private CheckBox checkBoxUIONCNoInvCheck;
        private CheckBox checkBoxUIOPGINoInvCheck;
        private GroupBox groupBox47;
        private Label label84;
        private ComboBox comboBoxEVSetFlag;
        private Label label85;
        private CheckBox checkBoxEVPartyObj;
        private Label label86;
        private TextBox textBoxEVObjChange;
        private TextBox textBoxEVAltNotice;
        private GroupBox groupBox48;
        private CheckBox checkBoxEVActObj6;
        private CheckBox checkBoxEVActObj7;
        private CheckBox checkBoxEVActObj8;
        private CheckBox checkBoxEVActObj9;
        private CheckBox checkBoxEVActObj10;
        private CheckBox checkBoxEVActObj1;
        private CheckBox checkBoxEVActObj2;
        private CheckBox checkBoxEVActObj3;
        private CheckBox checkBoxEVActObj4;
        private CheckBox checkBoxEVActObj5;
        private GroupBox groupBox49;
        private CheckBox checkBoxEVShowObj6;
        private CheckBox checkBoxEVShowObj7;
        private CheckBox checkBoxEVShowObj8;
        private CheckBox checkBoxEVShowObj9;
        private CheckBox checkBoxEVShowObj10;
        private CheckBox checkBoxEVShowObj1;
        private CheckBox checkBoxEVShowObj2;
        private CheckBox checkBoxEVShowObj3;
        private CheckBox checkBoxEVShowObj4;
        private CheckBox checkBoxEVShowObj5;
        private CheckBox checkBoxEVHideNotice;
        private CheckBox checkBoxEVHideSelf;
        private CheckBox checkBoxEVInactive;
        private CheckBox checkBoxEVPrime;
        private CheckBox checkBoxEVHideSelfWhenDone;
        private CheckBox checkBoxEVHideQty;
        private Button buttonFake;
        private Panel panelFakeObjective;
        private GroupBox groupBox50;
        private CheckBox checkboxFakeHideSelf;
        private CheckBox checkboxFakeInactive;
        private Button buttonFinishFakeObjective;
        private GroupBox groupBox51;
        private Label label88;
        private TextBox textBoxFakeOBJ;
        private Label label87;
        private Button buttonCancelFakeObjective;
        private Label label89;
        private TextBox textBoxUIONCAltProgBar;
        private Label label90;
        private TextBox textBoxUIOPGIAltProgBar;
        private Label label95;
        private TextBox textBoxEAPAltProgBar;
        private Label label94;
        private TextBox textBoxDAPAltProgBar;
        private Label label93;
        private TextBox textBoxPIIPAltProgBar;
        private Label label92;
        private TextBox textBoxLACAltProgBar;
        private Label label91;
        private TextBox textBoxLAPAltProgBar;
        private Label label96;
        private CheckBox checkBoxTimerMustRunEAP;
        private CheckBox checkBoxStopTimerEAP;
        private MaskedTextBox maskedTextBoxTimerEAP;
        private Label label116;
        private Label label97;
        private CheckBox checkBoxTimerMustRunUIONC;
        private CheckBox checkBoxStopTimerUIONC;
        private MaskedTextBox maskedTextBoxTimerUIONC;
        private Label label100;
        private Label label101;
        private CheckBox checkBoxTimerMustRunUIOPGI;
        private CheckBox checkBoxStopTimerUIOPGI;
        private MaskedTextBox maskedTextBoxTimerUIOPGI;
        private Label label104;
        private Label label120;
        private CheckBox checkBoxTimerMustRunDAP;
        private CheckBox checkBoxStopTimerDAP;
        private MaskedTextBox maskedTextBoxTimerDAP;
        private Label label123;
        private Label label128;
        private CheckBox checkBoxTimerMustRunDIP;
        private CheckBox checkBoxStopTimerDIP;
        private MaskedTextBox maskedTextBoxTimerDIP;
        private Label label131;
        private Label label113;
        private CheckBox checkBoxTimerMustRunPIIP;
        private CheckBox checkBoxStopTimerPIIP;
        private MaskedTextBox maskedTextBoxTimerPIIP;
        private Label label119;
        private Label label109;
        private CheckBox checkBoxTimerMustRunLAC;
        private CheckBox checkBoxStopTimerLAC;
        private MaskedTextBox maskedTextBoxTimerLAC;
        private Label label112;
        private Label label105;
        private CheckBox checkBoxTimerMustRunLAP;
        private CheckBox checkBoxStopTimerLAP;
        private MaskedTextBox maskedTextBoxTimerLAP;
        private Label label108;
        private Label label124;
        private CheckBox checkBoxTimerMustRunKS;
        private CheckBox checkBoxStopTimerKS;
        private MaskedTextBox maskedTextBoxTimerKS;
        private Label label127;
        private Label label132;
        private ComboBox comboBoxUIONCSetFlagTFail;
        private Label label98;
        private ComboBox comboBoxUIOPGISetFlagTFail;
        private Panel panel14;
        private Label label111;
        private ComboBox comboBoxEAPSetFlagTFail;
        private Label label110;
        private ComboBox comboBoxDAPSetFlagTFail;
        private Label label107;
        private ComboBox comboBoxDIPSetFlagTFail;
        private Label label106;
        private ComboBox comboBoxPIIPSetFlagTFail;
        private Label label103;
        private ComboBox comboBoxLACSetFlagTFail;
        private Label label102;
        private ComboBox comboBoxLAPSetFlagTFail;
        private Label label99;
        private ComboBox comboBoxKSSetFlagTFail;
        private Label label114;
        private Label label78;

        public Quest_Objectives(leg_common.Modes dbmode)
        {
            InitializeComponent();
            myQuestType = leg_common.QuestType.NotSet;
            // Every combo box set here must hold at least one item at design time, because setting
            // SelectedIndex to 0 on an empty list throws ArgumentOutOfRangeException.
            setupDefaultDropdowns();
            leg_common.checkCampaignDBPresent();
        }

        //Called when using this form for creating NEW objectives.
        public void NewQuestObjectives(bool bnew, int iObj, int iNpc, string qid, Form caller)
        {
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            myOwnerForm = caller;
            // ShowDialog blocks until the form closes, so the owner reference is only held while
            // the dialog is open and is cleared straight after.
            ShowDialog();
            myOwnerForm = null;
        }

        /// <summary>
        /// Resets each flag, timer-fail and target combo box to its first entry, so a panel opened
        /// for a new objective never shows values from an earlier edit.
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
            // Fills the basic panel for an existing objective of type iObjType, then shows the
            // dialog modally; only the panel matching the type is shown.
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            iResultSet1 = n;
            myOwnerForm = caller;
            setupDefaultDropdowns();
            // The objective record is read first because its answer_Type selects which advanced
            // control and data rows are loaded next.
            Objective ob = leg_common.getObjectiveRecord(iObj);
            Adv_Objective_Controls advOC = leg_common.getAdvObjectiveControls(ob.answer_Type);
            Adv_Objective_Data advOD = leg_common.getAdvObjectiveData(ob.answer_Type);
            switch (iObjType)
            {
                case "1": //Kill Something, only Bioware-based version with checkbox and more comboBoxes
                    KillSomething kill = leg_common.getKillSomethingRecord(iObjective);
                    // An empty appearance becomes "Nothing" so the appearance combo box gets a
                    // named entry instead of blank text.
                    if (kill.KillAppearance.Length < 1)
                        kill.KillAppearance = "Nothing";
                    textBoxKillSomethingObjectiveText.Text = ob.objective_Text;
                    // Quantity text passes through getQuantityText so the masked box gets the same
                    // format that the Finish handlers later split on its first character.
                    this.textBoxKillQuantity.Text = getQuantityText(kill.KillQuantity);
                    this.checkBoxKillCreateCopy.Checked = kill.isCopy;
                    comboBoxNewKillAppearance.Text = kill.KillAppearance.Trim();
                    this.textBoxKill.Text = kill.OBJ_Text;
                    this.comboBoxKill.Text = kill.KillTag;
                    setKillComboScope(kill.KillScope);
                    // Finish starts disabled when editing, so a record that was only opened is not
                    // written back.
                    buttonKillSomethingFinish.Enabled = false;
                    panelKillSomething.Show();
                    break;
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
                    FourFields eight = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxLootPlaceOBJ.Text = eight.F_OBJ;
                    this.textBoxLootPlaceItem.Text = eight.F_Stripped_Answer;
                    this.textBoxLootPlaceQuantity.Text = getQuantityText(eight.F_QTY);
                    this.checkBoxLootPlaceCreateCopyItem.Checked = eight.F_isCopy1;
                    this.textBoxLootPlacePlaceable.Text = eight.F_LQ_Answer;
                    this.checkBoxLootPlaceCreateCopyPlace.Checked = eight.F_isCopy2;
                    setObjOfItemComboScope(eight.F_AnswerScope1);
                    setVariableComboScope(eight.F_AnswerScope2);
                    buttonLootPlaceFinish.Enabled = false;
                    panelLootPlaceable.Show();
                    break;
                case "5": //Loot Creature, with checkboxes and comboboxes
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
                    ii_Waypoints waypointsData = leg_common.getWaypointBranchForObjective(iObjective);
                    this.textBoxEscortNPCArrivalMessage.Text = waypointsData.WaypointMessage;
                    this.textBoxEscortNPCWaypoints.Text = waypointsData.WaypointCount;
                    buttonEscortNPCFinish.Enabled = false;
                    panelEscortNPC.Show();
                    break;
                case "7": //Deliver item to NPC
                    this.textBoxDeliverItemOBJ.Text = ob.objective_Text;
                    IIII deliverData = leg_common.findObjectByType(iObjective);
                    // Only the stored value "1" ticks the box; any other value leaves it clear.
                    this.checkBoxDeliverItemOtherOBJ.Checked = deliverData.DeliveryMessage == "1" ? true : false;
                    this.comboBoxDeliverItemNPC.Text = leg_common.findObjectByTagCode(deliverData.ItemTag);
                    buttonDeliverItemFinish.Enabled = false;
                    panelDeliverItem.Show();
                    break;
                case "8": //Put Item Bioware-based Version
                    FourFields advQ = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxPutItemOBJ.Text = advQ.F_OBJ;
                    this.textBoxPutItemItem.Text = advQ.F_Stripped_Answer;
                    this.textBoxPutItemQuantity.Text = getQuantityText(advQ.F_QTY);
                    this.checkBoxPutItemItemCopy.Checked = advQ.F_isCopy1;
                    this.textBoxPutItemPlace.Text = advQ.F_LQ_Answer;
                    this.checkBoxPutItemPlaceCopy.Checked = advQ.F_isCopy2;
                    setObjOfItemComboScope(advQ.F_AnswerScope1);
                    setVariableComboScope(advQ.F_AnswerScope2);

                    PlaceVFX placeVfx = leg_common.GetPlaceVFXRecord(ob.objective_ID);
                    if (placeVfx != null)
                    {
                        // VFX code "1" selects entry 1 and "2" selects entry 2; any other code, or
                        // no record, falls back to entry 0.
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
                        comboBoxPutItemVFX.SelectedIndex = 0;
                    }
                    buttonPutItemFinish.Enabled = false;
                    panelPutItem.Show();
                    break;
                case "9": //Discover a place
                    this.textBoxDiscoverPlaceOBJ.Text = ob.objective_Text;
                    IIIIV discoverData = leg_common.getIIIIVData(iObjective);
                    this.textBoxDiscoverPlaceText.Text = discoverData.DiscoveryMessage;
                    // The box is ticked only when the stored mode is TEXTONLY.
                    this.checkBoxDiscoverPlaceTextOnly.Checked = discoverData.Mode == leg_common.triMode2.TEXTONLY ? true : false;
                    buttonDiscoverPlaceFinish.Enabled = false;
                    panelDiscoverPlace.Show();
                    break;
                case "10": //Destroy Place
                    FourFields advZ = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxDestroyPlaceOBJ.Text = advZ.F_OBJ;
                    this.textBoxDestroyPlacePlace.Text = advZ.F_Stripped_Answer;
                    this.textBoxDestroyPlaceQuantity.Text = getQuantityText(advZ.F_QTY);
                    this.checkBoxDestroyPlacePlaceCopy.Checked = advZ.F_isCopy1;
                    this.comboBoxDestroyPlacePlace.Text = advZ.F_LQ_Answer;
                    setVariableComboScope(advZ.F_AnswerScope1);
                    buttonDestroyPlaceFinish.Enabled = false;
                    panelDestroyPlace.Show();
                    break;
                case "11": //Examine Place
                    FourFields advP = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxExaminePlaceOBJ.Text = advP.F_OBJ;
                    this.textBoxExaminePlacePlace.Text = advP.F_Stripped_Answer;
                    this.textBoxExaminePlaceQuantity.Text = getQuantityText(advP.F_QTY);
                    this.checkBoxExaminePlaceCopy.Checked = advP.F_isCopy1;
                    this.comboBoxExaminePlacePlace.Text = advP.F_LQ_Answer;
                    setVariableComboScope(advP.F_AnswerScope1);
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
                    textBoxDropChance.Text = getQuantityText(adv.F_QTY_EXTRA);
                    // Treasure classes are loaded before the scope radio buttons are set, so the
                    // item list is ready when the scope is applied.
                    setTreasureClasses();
                    setObjOfItemComboScope(adv.F_AnswerScope1);
                    setVariableComboScope(adv.F_AnswerScope2);
                    buttonObtainItemFinish.Enabled = false;
                    panelObtainItem.Show();
                    break;
                case "13": //Use Item Place
                    VariableAnswerChance useItemPlaceChance = leg_common.getVariableAnswerChanceData(iObjective);
                    FourFields useItemPlaceData = leg_common.populateFourFieldsData(iObjective);
                    this.textBoxUseItemPlaceOBJ.Text = useItemPlaceData.F_OBJ;
                    this.textBoxUseItemPlaceItem.Text = useItemPlaceData.F_Stripped_Answer;
                    this.textBoxUseItemPlaceQty.Text = getQuantityText(useItemPlaceData.F_QTY);
                    this.checkBoxUseItemPlaceItemCopy.Checked = (useItemPlaceData.F_isCopy1);
                    this.textBoxUseItemPlacePlaceable.Text = useItemPlaceData.F_LQ_Answer;
                    this.checkBoxUseItemPlacePlaceableCopy.Checked = (useItemPlaceData.F_isCopy2);
                    this.textBoxUseItemPlaceChance.Text = useItemPlaceChance.DropChance;
                    comboBoxUseItemPlaceItem.Text = useItemPlaceData.F_LQ_Answer;
                    setObjOfItemComboScope(useItemPlaceData.F_AnswerScope1);
                    setVariableComboScope(useItemPlaceData.F_AnswerScope2);
                    buttonUseItemPlaceFinish.Enabled = false;
                    panelUseItemPlace.Show();
                    break;
                case "14": // Use Item Mob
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
                    NewStjerna eve = leg_common.getStjernaRecord(iObjective);
                    textBoxEavesdropText.Text = eve.NPCText;
                    textBoxEavesdropOBJ.Text = ob.objective_Text;
                    buttonEavesdropFinish.Enabled = false;
                    panelEavesdrop.Show();
                    break;
                case "100":
                    this.textBoxFakeOBJ.Text = ob.objective_Text;
                    this.checkboxFakeHideSelf.Checked = (bool)advOC.INACTIVE;
                    this.checkboxFakeInactive.Checked = (bool)advOC.HIDEOBJ;
                    buttonFinishFakeObjective.Enabled = false;
                    panelFakeObjective.Show();
                    break;
                default:
                    // An unknown type is logged without stopping, and the dialog still opens with
                    // no type panel shown.
                    ExceptionLogger.HandleException(leg_common.GetInvalidInputException(), false);
                    break;
            }
            ShowDialog();
            myOwnerForm = null;
        }


        //Called when opening this form for updating, i.e. editing, EXISTING objectives.
        public void UpdateAdvQuestObjectives(bool bnew, int iObj, int iNpc, string qid, string iObjType, int n, Form caller)
        {
            // Fills the advanced options (hiding, activation chain, flags) for an existing
            // objective; codes "200" to "212" each map to one objective kind's control set.
            bNewObjective = bnew;
            iObjective = iObj;
            iNPC = iNpc;
            sQuestID = qid;
            iResultSet1 = n;
            myOwnerForm = caller;
            setupDefaultDropdowns();
            Objective ob = leg_common.getObjectiveRecord(iObj);
            Adv_Objective_Controls advOC = leg_common.getAdvObjectiveControls(ob.answer_Type);
            Adv_Objective_Data advOD = leg_common.getAdvObjectiveData(ob.answer_Type);
            int realID;
            switch (iObjType)
            {
                case "200":
                    // Both branches reload the control and data rows; only an objective with a
                    // variable also sets the Speak To NPC target name.
                    if (leg_common.checkObjectiveVariable(ob.objective_ID) == true)
                    {
                        advOC = leg_common.getAdvObjectiveControls(realID = leg_common.getObjectiveRecord(iObj).answer_Type);
                        advOD = leg_common.getAdvObjectiveData(realID);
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
                    Object_Set_5_14 advOS = leg_common.GetAdvTFromObj(iObj);
                    // answer_Type is read as an objective enum; only speakToNPC and checkToNPC
                    // have an activation source here, and any other value is logged.
                    switch ((leg_common.objective)ob.answer_Type)
                    {
                        case leg_common.objective.speakToNPC:
                            setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                            break;
                        case leg_common.objective.checkToNPC:
                            // For checkToNPC the activation boxes come from the timer-linked
                            // advanced record instead of the plain control row.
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
                    // The flag set on success and the flag set on timer failure are stored
                    // separately and both go through getFlagComboIndex.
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
                    // Only "Y" marks a party objective; any other stored value leaves the box
                    // clear.
                    checkBoxPIIPPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                case "205":
                    checkBoxDIPHideSelf.Checked = (bool)advOC.INACTIVE;
                    checkBoxDIPInactive.Checked = (bool)advOC.HIDEOBJ;
                    checkBoxDIPHideQty.Checked = (bool)advOC.HIDEQTY;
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
                    comboBoxEVSetFlag.SelectedIndex = getFlagComboIndex(advOD.SET_FLAG1);
                    checkBoxEVPartyObj.Checked = (advOD.PARTY_OBJECTIVE == "Y") ? true : false;
                    setAdvObjectiveActiveCheckBoxes(advOC.ACTIVEOBJ);
                    setAdvObjectiveVisibleCheckBoxes(advOC.SHOWOBJ);
                    break;
                // An unknown code opens the dialog with only the default dropdown state.
                default:
                    break;
            }
            ShowDialog();
            myOwnerForm = null;
        }


        //New Editing of TimerSystem Answer Types
        private void populateTimerValues(leg_common.answerType type, int recID)
        {
            // Timer data is read once before the switch; answer types not listed leave every timer
            // control as it was.
            Timer_Statics obData = leg_common.GetTFromObj(recID, type);
            switch (type)
            {
                case leg_common.answerType.speakToNpc:
                    // speakToNpc fills the same PIIP timer controls as putItemInPlace, so both
                    // share one set of fields.
                    fillTimerForm(maskedTextBoxTimerPIIP, checkBoxTimerMustRunPIIP, checkBoxStopTimerPIIP, obData);
                    break;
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
                    break;
            }
        }

        //Used by the populateTimerValues() Method
        private void fillTimerForm(MaskedTextBox mtb, CheckBox cb1, CheckBox cb2, Timer_Statics obData)
        {
            mtb.Text = obData.Timer_Value;
            cb1.Checked = obData.Timer_MustRun;
            cb2.Checked = obData.Timer_Stops;
        }
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Delete existing objective (also delete record from single or triple data tables)
            if (bNewObjective == false)
            {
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
            // All type buttons are disabled first and then only scopeTo is enabled, so exactly one
            // stays available; reversing the order would leave none enabled.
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
            scopeTo.Enabled = true;
        }

        //Called by AddObjectives_BC_Click() for Basic / Named Objectives
        private void setDefaultScope()
        {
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
            // Hides every type panel and enables every Finish button, undoing the disabled state
            // set while an existing record was loaded.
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
            buttonFinishSpeakToNPC.Enabled = false;
            this.checkBoxSpeakToNPCProcessOthers.Checked = false;
            this.textBoxObjectiveText.Text = leg_common.getBiowareESObjective(iObjective);
            int i = leg_common.gettargetObject(iObjective);
            // A lookup result of "??" is shown as "Anyone"; lookupTagName is called twice, once
            // for the test and once for the text.
            comboBoxSpeakToNPC.Text = (leg_common.lookupTagName(i) == "??") ? "Anyone" : leg_common.lookupTagName(i);
            panelSpeakToNPC.Visible = true;
        }

        //clickbutton("NEW") opens this form for editing an Examine Place Objective.
        private void populateExaminePlace()
        {
            deactivateAllFormComponents(panelExaminePlace);
            buttonExaminePlaceFinish.Enabled = false;
            this.textBoxExaminePlaceOBJ.Text = leg_common.getExaminePlaceObjectiveString(iObjective);
            this.textBoxExaminePlacePlace.Text = leg_common.getExaminePlacePlaceableString(iObjective);
            // A treasure-class placeable relabels the field in gold and leaves the copy box as it
            // is; a plain tag reads the stored copy flag instead.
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
            this.textBoxExaminePlaceQuantity.Text = getQuantityText(leg_common.getExaminePlaceQuantityString(iObjective));
            // Substring(1) drops the leading quantity marker, e.g. "=5" gives "5"; empty text
            // would throw.
            this.comboBoxExaminePlacePlace.Text = leg_common.lookUpTagFromExaminePlace(iObjective,
                this.textBoxExaminePlaceQuantity.Text.Substring(1));
            textBoxExaminePlaceableExamineMessage.Text = leg_common.getExaminePlacePlaceableExamineMessage(iObjective);
        }

        //clickbutton("NEW") opens this form for editing a Loot Creature Objective.
        private void populateLootCreature()
        {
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
            tagStrings = leg_common.getLootCreatureCreatureAndItemStrings(iObjective);
            // Int32.Parse throws FormatException if the quantity text after its first character is
            // not a whole number, e.g. "=x".
            this.comboBoxLootCreatureCreature.Text = leg_common.lookUpTagFromLootCreature(tagStrings.lsTwo,
                Int32.Parse(this.textBoxLootCreatureQuantity.Text.Substring(1)),
                tagStrings.lsOne);
            this.textBoxLootCreatureItem.Text = leg_common.getLootCreatureItemString(iObjective);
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
            // The placeable lookup passes str1 first and the item lookup below passes str2 first,
            // so each lookup is keyed from its own side.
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
            this.comboBoxLootPlaceItem.Text = leg_common.lookUpTagFromLootPlace(tagStrings.str2,
                Int32.Parse(this.textBoxLootPlaceQuantity.Text.Substring(1)),
                tagStrings.str1);
        }

        // clickbutton("NEW") opens this form with current data for editing and creates a new array.
        // This method exists solely to construct the frmQO form before form fields are populated
        // by clickbutton("NEW") via call: UpdateQuestObjectives().
        private void setupEditFormPanels()
        {
            // Hides every panel, the main menu included, so only the panel chosen later is
            // visible.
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
            // All four buttons are cleared first, so an unlisted scope leaves none selected rather
            // than keeping an earlier choice.
            this.radioButtonKillSomethingAll1.Checked = false;
            this.radioButtonKillSomethingCampaign1.Checked = false;
            this.radioButtonKillSomethingModule1.Checked = false;
            this.radioButtonKillSomethingGlobal1.Checked = false;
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
            // Every panel's placeable or creature scope group is cleared and then set together,
            // since only the panel being edited is visible.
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
                default:
                    break;
            }
        }

        //Called by UpdateQuestObjectives()
        private void setObjOfItemComboScope(leg_common.answerScopeOI tic)
        {
            // The item scope groups of all six item panels are cleared and set as one, matching
            // the single stored scope.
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
            PlaceVFX placeVfx = leg_common.GetPlaceVFXRecord(iObjective);
            if (placeVfx != null)
            {
                // Any code other than "1" shows "Green"; with no record the first entry is
                // selected.
                this.comboBoxPutItemVFX.Text = (placeVfx.VFX_Code == "1") ? "Red" : "Green";
            }
            else
            {
                this.comboBoxPutItemVFX.SelectedIndex = 0;
            }
        }

        //Used when creating a new Examine Place objective. This gets user input and sends
        //it off to the generic "Handoff" for Dyes Script, Variable and MessageData stuffing
        private void buttonExaminePlaceFinish_Click(object sender, EventArgs e)
        {
            variableStringHolder ss001 = new variableStringHolder();
            FourFields aps = new FourFields();
            aps.F_QTY = textBoxExaminePlaceQuantity.Text;
            aps.F_OBJ = textBoxExaminePlaceOBJ.Text;
            aps.F_LQ_Answer = comboBoxExaminePlacePlace.Text;
            aps.F_Answer = textBoxExaminePlacePlace.Text;
            // The packed script, variable and message strings are built before the copy check
            // because the copy branch needs ss3 from them.
            ss001 = leg_common.setupExaminePlaceScriptVarUtil(aps, variableStringHolder.LEVEL.PACKING);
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
            // A quantity starting with "=" is stored as not a counted quantity; Substring(0, 1)
            // throws on an empty box.
            aps.F_isQTY = (textBoxExaminePlaceQuantity.Text.Substring(0, 1)) == "=" ? false : true;
            aps.F_ExtraQTY = false;
            // "X" asks getVariableComboScope for the scope of the visible placeable radio group.
            aps.F_AnswerScope1 = getVariableComboScope("X");
            SixFields aps2 = leg_common.createQuestSixFieldObject(aps, (int)leg_common.objective.examinePlaceable,
                 iNPC, sQuestID, textBoxExaminePlaceableExamineMessage.Text);
            // uButton("S") runs before the handoff so the stored data is written before the form
            // closes.
            uButton("S"); 
            leg_common.handoffNewObjectiveData(aps2, ss001.ss2, textBoxExaminePlaceableExamineMessage.Text,
                ss001.ss4, ss001.ss1, 0, aps2.qq22, false, variableStringHolder.LEVEL2.FOUR, myOwnerForm);
            this.Close();
        }

        //Place the cursor correctly when opening this editing form.
        //In this case the textBox where the objective text is stored is given focus.
        private void setFocusOnText(TextBox tb, Label lb)
        {
            tb.Focus();
            // Puts the caret after the existing text so typing appends rather than replaces, and
            // hides the hint label.
            tb.SelectionStart = tb.Text.Length;
            lb.Visible = false;
        }

        //Put the cursor in the right place when editing a KILL objective.
        private void textBoxKill_MouseEnter(object sender, EventArgs e)
        {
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
            comboBoxLootCreatureCreature.Visible = true;
        }

        //Format the Creature actively hostile checkbox text in red.
        private void checkBoxLootCreatureCreatureCopy_CheckChanged(object sender, EventArgs e)
        {
            // Setting Checked to true inside its own change handler means a click can never leave
            // this box unticked.
            this.checkBoxLootCreatureCreatureCopy.Checked = true;
            this.checkBoxLootCreatureCreatureCopy.ForeColor = Color.Red;
        }

        //Put the comboBox focus in the right place.
        private void comboBoxDeliver_MouseEnter(object sender, EventArgs e)
        {
            comboBoxDeliverItemNPC.Visible = true;
        }

        private void setupNewPlusOneSql()
        {
            // prepareData1 must run first so myNPC and myNewObjective are set before their fields
            // are read.
            prepareData1();
            myNewObjective.sqlAddon1 = myNPC.NPCtag;
            myNewObjective.sqlAddon2 = 2001; //Silo for One: DIALOG_NPC_START
        }
    }
}
