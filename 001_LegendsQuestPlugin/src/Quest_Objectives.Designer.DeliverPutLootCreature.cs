using System;
using System.Drawing;
using System.Windows.Forms;
using OEIShared.IO;
using OEIShared.IO.BTG;
using OEIShared.StringManagement;
using OEIShared.UI;
using OEIShared.Utils;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using OEIShared.RDD;
using OEIShared.RDD.Wizards;
using OEIShared.Events;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.TemplateWizards;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.ModuleEditor;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.RDDData;
using NWN2Toolset.NWN2.IO;
using NWN2Toolset.NWN2.IO.BTY;
using Legends_Quest_Plugin;


namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives:Form
    {

		//Discover a Place
		private void InitializeComponentPart6()
		{
			this.checkBoxDIPShowObj3.AutoSize = true;
			this.checkBoxDIPShowObj3.Location = new System.Drawing.Point(12, 69);
			this.checkBoxDIPShowObj3.Name = "checkBoxDIPShowObj3";
			this.checkBoxDIPShowObj3.Size = new System.Drawing.Size(80, 17);
			this.checkBoxDIPShowObj3.TabIndex = 52;
			this.checkBoxDIPShowObj3.Tag = "4";
			this.checkBoxDIPShowObj3.Text = "Objective 3";
			this.checkBoxDIPShowObj3.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPShowObj4
			// 
			this.checkBoxDIPShowObj4.AutoSize = true;
			this.checkBoxDIPShowObj4.Location = new System.Drawing.Point(12, 92);
			this.checkBoxDIPShowObj4.Name = "checkBoxDIPShowObj4";
			this.checkBoxDIPShowObj4.Size = new System.Drawing.Size(80, 17);
			this.checkBoxDIPShowObj4.TabIndex = 51;
			this.checkBoxDIPShowObj4.Tag = "8";
			this.checkBoxDIPShowObj4.Text = "Objective 4";
			this.checkBoxDIPShowObj4.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPShowObj5
			// 
			this.checkBoxDIPShowObj5.AutoSize = true;
			this.checkBoxDIPShowObj5.Location = new System.Drawing.Point(12, 115);
			this.checkBoxDIPShowObj5.Name = "checkBoxDIPShowObj5";
			this.checkBoxDIPShowObj5.Size = new System.Drawing.Size(80, 17);
			this.checkBoxDIPShowObj5.TabIndex = 50;
			this.checkBoxDIPShowObj5.Tag = "16";
			this.checkBoxDIPShowObj5.Text = "Objective 5";
			this.checkBoxDIPShowObj5.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPHideNotice
			// 
			this.checkBoxDIPHideNotice.AutoSize = true;
			this.checkBoxDIPHideNotice.Location = new System.Drawing.Point(6, 19);
			this.checkBoxDIPHideNotice.Name = "checkBoxDIPHideNotice";
			this.checkBoxDIPHideNotice.Size = new System.Drawing.Size(117, 17);
			this.checkBoxDIPHideNotice.TabIndex = 49;
			this.checkBoxDIPHideNotice.Text = "Hide (Done) Notice";
			this.checkBoxDIPHideNotice.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPHideSelf
			// 
			this.checkBoxDIPHideSelf.AutoSize = true;
			this.checkBoxDIPHideSelf.Location = new System.Drawing.Point(6, 42);
			this.checkBoxDIPHideSelf.Name = "checkBoxDIPHideSelf";
			this.checkBoxDIPHideSelf.Size = new System.Drawing.Size(69, 17);
			this.checkBoxDIPHideSelf.TabIndex = 48;
			this.checkBoxDIPHideSelf.Text = "Hide Self";
			this.checkBoxDIPHideSelf.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPInactive
			// 
			this.checkBoxDIPInactive.AutoSize = true;
			this.checkBoxDIPInactive.Location = new System.Drawing.Point(6, 66);
			this.checkBoxDIPInactive.Name = "checkBoxDIPInactive";
			this.checkBoxDIPInactive.Size = new System.Drawing.Size(64, 17);
			this.checkBoxDIPInactive.TabIndex = 47;
			this.checkBoxDIPInactive.Text = "Inactive";
			this.checkBoxDIPInactive.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPPrime
			// 
			this.checkBoxDIPPrime.AutoSize = true;
			this.checkBoxDIPPrime.Location = new System.Drawing.Point(6, 88);
			this.checkBoxDIPPrime.Name = "checkBoxDIPPrime";
			this.checkBoxDIPPrime.Size = new System.Drawing.Size(100, 17);
			this.checkBoxDIPPrime.TabIndex = 46;
			this.checkBoxDIPPrime.Text = "Prime Objective";
			this.checkBoxDIPPrime.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPHideSelfWhenDone
			// 
			this.checkBoxDIPHideSelfWhenDone.AutoSize = true;
			this.checkBoxDIPHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
			this.checkBoxDIPHideSelfWhenDone.Name = "checkBoxDIPHideSelfWhenDone";
			this.checkBoxDIPHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
			this.checkBoxDIPHideSelfWhenDone.TabIndex = 45;
			this.checkBoxDIPHideSelfWhenDone.Text = "Hide Self When Done";
			this.checkBoxDIPHideSelfWhenDone.UseVisualStyleBackColor = true;
			// 
			// checkBoxDIPHideQty
			// 
			this.checkBoxDIPHideQty.AutoSize = true;
			this.checkBoxDIPHideQty.Location = new System.Drawing.Point(6, 132);
			this.checkBoxDIPHideQty.Name = "checkBoxDIPHideQty";
			this.checkBoxDIPHideQty.Size = new System.Drawing.Size(90, 17);
			this.checkBoxDIPHideQty.TabIndex = 44;
			this.checkBoxDIPHideQty.Text = "Hide Quantity";
			this.checkBoxDIPHideQty.UseVisualStyleBackColor = true;
			// 
			// buttonDiscoverPlaceFinish
			// 
			this.buttonDiscoverPlaceFinish.Location = new System.Drawing.Point(413, 470);
			this.buttonDiscoverPlaceFinish.Name = "buttonDiscoverPlaceFinish";
			this.buttonDiscoverPlaceFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonDiscoverPlaceFinish.TabIndex = 28;
			this.buttonDiscoverPlaceFinish.Text = "&Finish";
			this.buttonDiscoverPlaceFinish.UseVisualStyleBackColor = true;
			this.buttonDiscoverPlaceFinish.Click += new System.EventHandler(this.buttonDiscoverPlaceFinish_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.checkBoxDiscoverPlaceTextOnly);
			this.groupBox8.Controls.Add(this.label22);
			this.groupBox8.Controls.Add(this.textBoxDiscoverPlaceText);
			this.groupBox8.Controls.Add(this.textBoxDiscoverPlaceOBJ);
			this.groupBox8.Controls.Add(this.label21);
			this.groupBox8.Location = new System.Drawing.Point(13, 12);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(794, 199);
			this.groupBox8.TabIndex = 29;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Discover a Place";
			// 
			// checkBoxDiscoverPlaceTextOnly
			// 
			this.checkBoxDiscoverPlaceTextOnly.AutoSize = true;
			this.checkBoxDiscoverPlaceTextOnly.Location = new System.Drawing.Point(164, 77);
			this.checkBoxDiscoverPlaceTextOnly.Name = "checkBoxDiscoverPlaceTextOnly";
			this.checkBoxDiscoverPlaceTextOnly.Size = new System.Drawing.Size(71, 17);
			this.checkBoxDiscoverPlaceTextOnly.TabIndex = 6;
			this.checkBoxDiscoverPlaceTextOnly.Text = "Text Only";
			this.checkBoxDiscoverPlaceTextOnly.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(55, 54);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(103, 13);
			this.label22.TabIndex = 5;
			this.label22.Text = "What is Discovered:";
			// 
			// textBoxDiscoverPlaceText
			// 
			this.textBoxDiscoverPlaceText.Location = new System.Drawing.Point(164, 51);
			this.textBoxDiscoverPlaceText.Name = "textBoxDiscoverPlaceText";
			this.textBoxDiscoverPlaceText.Size = new System.Drawing.Size(365, 20);
			this.textBoxDiscoverPlaceText.TabIndex = 4;
			// 
			// textBoxDiscoverPlaceOBJ
			// 
			this.textBoxDiscoverPlaceOBJ.Location = new System.Drawing.Point(164, 26);
			this.textBoxDiscoverPlaceOBJ.MaxLength = 32;
			this.textBoxDiscoverPlaceOBJ.Name = "textBoxDiscoverPlaceOBJ";
			this.textBoxDiscoverPlaceOBJ.Size = new System.Drawing.Size(242, 20);
			this.textBoxDiscoverPlaceOBJ.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(13, 29);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(145, 13);
			this.label21.TabIndex = 3;
			this.label21.Text = "Objective as Seen in Journal:";
			// 
			// buttonDiscoverPlaceCancel
			// 
			this.buttonDiscoverPlaceCancel.Location = new System.Drawing.Point(301, 470);
			this.buttonDiscoverPlaceCancel.Name = "buttonDiscoverPlaceCancel";
			this.buttonDiscoverPlaceCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonDiscoverPlaceCancel.TabIndex = 27;
			this.buttonDiscoverPlaceCancel.Text = "&Cancel";
			this.buttonDiscoverPlaceCancel.UseVisualStyleBackColor = true;
			this.buttonDiscoverPlaceCancel.Click += new System.EventHandler(this.buttonDiscoverPlaceCancel_Click);
			// 
			// panelDeliverItem
			// 
			this.panelDeliverItem.Controls.Add(this.groupBox46);
			this.panelDeliverItem.Controls.Add(this.buttonDeliverItemFinish);
			this.panelDeliverItem.Controls.Add(this.groupBox7);
			this.panelDeliverItem.Controls.Add(this.buttonDeliverItemCancel);
			this.panelDeliverItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDeliverItem.Location = new System.Drawing.Point(0, 0);
			this.panelDeliverItem.Name = "panelDeliverItem";
			this.panelDeliverItem.Size = new System.Drawing.Size(820, 511);
			this.panelDeliverItem.TabIndex = 27;
			this.panelDeliverItem.Visible = false;
			// 
			// groupBox46
			// 
			this.groupBox46.Controls.Add(this.checkBoxDeliverHideSelf);
			this.groupBox46.Controls.Add(this.checkBoxDeliverInactive);
			this.groupBox46.Controls.Add(this.checkBoxDeliverHideQty);
			this.groupBox46.Location = new System.Drawing.Point(14, 217);
			this.groupBox46.Name = "groupBox46";
			this.groupBox46.Size = new System.Drawing.Size(794, 247);
			this.groupBox46.TabIndex = 59;
			this.groupBox46.TabStop = false;
			this.groupBox46.Text = "Advanced Options";
			// 
			// checkBoxDeliverHideSelf
			// 
			this.checkBoxDeliverHideSelf.AutoSize = true;
			this.checkBoxDeliverHideSelf.Location = new System.Drawing.Point(6, 19);
			this.checkBoxDeliverHideSelf.Name = "checkBoxDeliverHideSelf";
			this.checkBoxDeliverHideSelf.Size = new System.Drawing.Size(69, 17);
			this.checkBoxDeliverHideSelf.TabIndex = 48;
			this.checkBoxDeliverHideSelf.Text = "Hide Self";
			this.checkBoxDeliverHideSelf.UseVisualStyleBackColor = true;
			// 
			// checkBoxDeliverInactive
			// 
			this.checkBoxDeliverInactive.AutoSize = true;
			this.checkBoxDeliverInactive.Location = new System.Drawing.Point(6, 42);
			this.checkBoxDeliverInactive.Name = "checkBoxDeliverInactive";
			this.checkBoxDeliverInactive.Size = new System.Drawing.Size(64, 17);
			this.checkBoxDeliverInactive.TabIndex = 47;
			this.checkBoxDeliverInactive.Text = "Inactive";
			this.checkBoxDeliverInactive.UseVisualStyleBackColor = true;
			// 
			// checkBoxDeliverHideQty
			// 
			this.checkBoxDeliverHideQty.AutoSize = true;
			this.checkBoxDeliverHideQty.Location = new System.Drawing.Point(6, 66);
			this.checkBoxDeliverHideQty.Name = "checkBoxDeliverHideQty";
			this.checkBoxDeliverHideQty.Size = new System.Drawing.Size(90, 17);
			this.checkBoxDeliverHideQty.TabIndex = 44;
			this.checkBoxDeliverHideQty.Text = "Hide Quantity";
			this.checkBoxDeliverHideQty.UseVisualStyleBackColor = true;
			// 
			// buttonDeliverItemFinish
			// 
			this.buttonDeliverItemFinish.Location = new System.Drawing.Point(413, 470);
			this.buttonDeliverItemFinish.Name = "buttonDeliverItemFinish";
			this.buttonDeliverItemFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonDeliverItemFinish.TabIndex = 28;
			this.buttonDeliverItemFinish.Text = "&Finish";
			this.buttonDeliverItemFinish.UseVisualStyleBackColor = true;
			this.buttonDeliverItemFinish.Click += new System.EventHandler(this.buttonDeliverItemFinish_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label20);
			this.groupBox7.Controls.Add(this.textBoxDeliverItemOBJ);
			this.groupBox7.Controls.Add(this.label18);
			this.groupBox7.Controls.Add(this.checkBoxDeliverItemOtherOBJ);
			this.groupBox7.Controls.Add(this.comboBoxDeliverItemNPC);
			this.groupBox7.Controls.Add(this.label19);
			this.groupBox7.Location = new System.Drawing.Point(13, 12);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(794, 199);
			this.groupBox7.TabIndex = 29;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Deliver an Item";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(16, 89);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(589, 13);
			this.label20.TabIndex = 4;
			this.label20.Text = "* NOTE: Item deliveries require the PROP Item for this NPC to be filled in.  The " +
    "PROP item then becomes the item to deliver.";
			// 
			// textBoxDeliverItemOBJ
			// 
			this.textBoxDeliverItemOBJ.Location = new System.Drawing.Point(164, 26);
			this.textBoxDeliverItemOBJ.MaxLength = 32;
			this.textBoxDeliverItemOBJ.Name = "textBoxDeliverItemOBJ";
			this.textBoxDeliverItemOBJ.Size = new System.Drawing.Size(242, 20);
			this.textBoxDeliverItemOBJ.TabIndex = 0;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(13, 29);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(145, 13);
			this.label18.TabIndex = 3;
			this.label18.Text = "Objective as Seen in Journal:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(44, 54);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(114, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "Deliver to Which NPC:";
			// 
			// buttonDeliverItemCancel
			// 
			this.buttonDeliverItemCancel.Location = new System.Drawing.Point(301, 470);
			this.buttonDeliverItemCancel.Name = "buttonDeliverItemCancel";
			this.buttonDeliverItemCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonDeliverItemCancel.TabIndex = 27;
			this.buttonDeliverItemCancel.Text = "&Cancel";
			this.buttonDeliverItemCancel.UseVisualStyleBackColor = true;
			this.buttonDeliverItemCancel.Click += new System.EventHandler(this.buttonDeliverItemCancel_Click);
			// 
			// panelPutItem
			// 
			this.panelPutItem.Controls.Add(this.groupBox28);
			this.panelPutItem.Controls.Add(this.buttonPutItemFinish);
			this.panelPutItem.Controls.Add(this.groupBox6);
			this.panelPutItem.Controls.Add(this.buttonPutItemCancel);
			this.panelPutItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPutItem.Location = new System.Drawing.Point(0, 0);
			this.panelPutItem.Name = "panelPutItem";
			this.panelPutItem.Size = new System.Drawing.Size(820, 511);
			this.panelPutItem.TabIndex = 27;
			this.panelPutItem.Visible = false;
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.label106);
			this.groupBox28.Controls.Add(this.label113);
			this.groupBox28.Controls.Add(this.comboBoxPIIPSetFlagTFail);
			this.groupBox28.Controls.Add(this.checkBoxTimerMustRunPIIP);
			this.groupBox28.Controls.Add(this.checkBoxStopTimerPIIP);
			this.groupBox28.Controls.Add(this.maskedTextBoxTimerPIIP);
			this.groupBox28.Controls.Add(this.label119);
			this.groupBox28.Controls.Add(this.label93);
			this.groupBox28.Controls.Add(this.textBoxPIIPAltProgBar);
			this.groupBox28.Controls.Add(this.label74);
			this.groupBox28.Controls.Add(this.comboBoxPIIPSetFlag);
			this.groupBox28.Controls.Add(this.label63);
			this.groupBox28.Controls.Add(this.checkBoxPIIPPartyObj);
			this.groupBox28.Controls.Add(this.label64);
			this.groupBox28.Controls.Add(this.textBoxPIIPObjChange);
			this.groupBox28.Controls.Add(this.textBoxPIIPAltNotice);
			this.groupBox28.Controls.Add(this.groupBoxPIIPActiveObj);
			this.groupBox28.Controls.Add(this.groupBoxPIIPShowObj);
			this.groupBox28.Controls.Add(this.checkBoxPIIPHideNotice);
			this.groupBox28.Controls.Add(this.checkBoxPIIPHideSelf);
			this.groupBox28.Controls.Add(this.checkBoxPIIPInactive);
			this.groupBox28.Controls.Add(this.checkBoxPIIPPrime);
			this.groupBox28.Controls.Add(this.checkBoxPIIPHideSelfWhenDone);
			this.groupBox28.Controls.Add(this.checkBoxPIIPHideQty);
			this.groupBox28.Location = new System.Drawing.Point(13, 217);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(794, 247);
			this.groupBox28.TabIndex = 58;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "Advanced Options";
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point(144, 203);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(112, 13);
			this.label106.TabIndex = 92;
			this.label106.Text = "SE Flag On Timer Fail:";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label113.Location = new System.Drawing.Point(335, 205);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(394, 13);
			this.label113.TabIndex = 84;
			this.label113.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives" +
    ".";
			// 
			// comboBoxPIIPSetFlagTFail
			// 
			this.comboBoxPIIPSetFlagTFail.FormattingEnabled = true;
			this.comboBoxPIIPSetFlagTFail.Location = new System.Drawing.Point(257, 201);
			this.comboBoxPIIPSetFlagTFail.Name = "comboBoxPIIPSetFlagTFail";
			this.comboBoxPIIPSetFlagTFail.Size = new System.Drawing.Size(65, 21);
			this.comboBoxPIIPSetFlagTFail.TabIndex = 91;
			// 
			// checkBoxTimerMustRunPIIP
			// 
			this.checkBoxTimerMustRunPIIP.AutoSize = true;
			this.checkBoxTimerMustRunPIIP.Location = new System.Drawing.Point(631, 175);
			this.checkBoxTimerMustRunPIIP.Name = "checkBoxTimerMustRunPIIP";
			this.checkBoxTimerMustRunPIIP.Size = new System.Drawing.Size(107, 17);
			this.checkBoxTimerMustRunPIIP.TabIndex = 89;
			this.checkBoxTimerMustRunPIIP.Text = "I Require a Timer";
			this.checkBoxTimerMustRunPIIP.UseVisualStyleBackColor = true;
			// 
			// checkBoxStopTimerPIIP
			// 
			this.checkBoxStopTimerPIIP.AutoSize = true;
			this.checkBoxStopTimerPIIP.Location = new System.Drawing.Point(511, 175);
			this.checkBoxStopTimerPIIP.Name = "checkBoxStopTimerPIIP";
			this.checkBoxStopTimerPIIP.Size = new System.Drawing.Size(114, 17);
			this.checkBoxStopTimerPIIP.TabIndex = 88;
			this.checkBoxStopTimerPIIP.Text = "I Can Stop a Timer";
			this.checkBoxStopTimerPIIP.UseVisualStyleBackColor = true;
			// 
			// maskedTextBoxTimerPIIP
			// 
			this.maskedTextBoxTimerPIIP.Location = new System.Drawing.Point(467, 173);
			this.maskedTextBoxTimerPIIP.Mask = "000";
			this.maskedTextBoxTimerPIIP.Name = "maskedTextBoxTimerPIIP";
			this.maskedTextBoxTimerPIIP.Size = new System.Drawing.Size(30, 20);
			this.maskedTextBoxTimerPIIP.TabIndex = 86;
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Location = new System.Drawing.Point(335, 175);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(132, 13);
			this.label119.TabIndex = 85;
			this.label119.Text = "I Start a Timer in Seconds:";
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(584, 55);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(115, 13);
			this.label93.TabIndex = 82;
			this.label93.Text = "Alternate Progress Bar:";
			// 
			// textBoxPIIPAltProgBar
			// 
			this.textBoxPIIPAltProgBar.Location = new System.Drawing.Point(582, 70);
			this.textBoxPIIPAltProgBar.MaxLength = 255;
			this.textBoxPIIPAltProgBar.Name = "textBoxPIIPAltProgBar";
			this.textBoxPIIPAltProgBar.Size = new System.Drawing.Size(197, 20);
			this.textBoxPIIPAltProgBar.TabIndex = 83;
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(145, 175);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(111, 13);
			this.label74.TabIndex = 68;
			this.label74.Text = "SE Flag On Complete:";
			// 
			// comboBoxPIIPSetFlag
			// 
			this.comboBoxPIIPSetFlag.FormattingEnabled = true;
			this.comboBoxPIIPSetFlag.Location = new System.Drawing.Point(257, 173);
			this.comboBoxPIIPSetFlag.Name = "comboBoxPIIPSetFlag";
			this.comboBoxPIIPSetFlag.Size = new System.Drawing.Size(65, 21);
			this.comboBoxPIIPSetFlag.TabIndex = 67;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(584, 95);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(129, 13);
			this.label63.TabIndex = 63;
			this.label63.Text = "Objective Change Notice:";
			// 
			// checkBoxPIIPPartyObj
			// 
			this.checkBoxPIIPPartyObj.AutoSize = true;
			this.checkBoxPIIPPartyObj.Location = new System.Drawing.Point(6, 154);
			this.checkBoxPIIPPartyObj.Name = "checkBoxPIIPPartyObj";
			this.checkBoxPIIPPartyObj.Size = new System.Drawing.Size(98, 17);
			this.checkBoxPIIPPartyObj.TabIndex = 66;
			this.checkBoxPIIPPartyObj.Text = "Party Objective";
			this.checkBoxPIIPPartyObj.UseVisualStyleBackColor = true;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(584, 15);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(86, 13);
			this.label64.TabIndex = 61;
			this.label64.Text = "Alternate Notice:";
			// 
			// textBoxPIIPObjChange
			// 
			this.textBoxPIIPObjChange.Location = new System.Drawing.Point(582, 110);
			this.textBoxPIIPObjChange.MaxLength = 255;
			this.textBoxPIIPObjChange.Multiline = true;
			this.textBoxPIIPObjChange.Name = "textBoxPIIPObjChange";
			this.textBoxPIIPObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxPIIPObjChange.Size = new System.Drawing.Size(197, 50);
			this.textBoxPIIPObjChange.TabIndex = 62;
			// 
			// textBoxPIIPAltNotice
			// 
			this.textBoxPIIPAltNotice.Location = new System.Drawing.Point(582, 30);
			this.textBoxPIIPAltNotice.MaxLength = 255;
			this.textBoxPIIPAltNotice.Name = "textBoxPIIPAltNotice";
			this.textBoxPIIPAltNotice.Size = new System.Drawing.Size(197, 20);
			this.textBoxPIIPAltNotice.TabIndex = 61;
			// 
			// groupBoxPIIPActiveObj
			// 
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj6);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj7);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj8);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj9);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj10);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj1);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj2);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj3);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj4);
			this.groupBoxPIIPActiveObj.Controls.Add(this.checkBoxPIIPActObj5);
			this.groupBoxPIIPActiveObj.Location = new System.Drawing.Point(360, 20);
			this.groupBoxPIIPActiveObj.Name = "groupBoxPIIPActiveObj";
			this.groupBoxPIIPActiveObj.Size = new System.Drawing.Size(203, 142);
			this.groupBoxPIIPActiveObj.TabIndex = 60;
			this.groupBoxPIIPActiveObj.TabStop = false;
			this.groupBoxPIIPActiveObj.Text = "Activate Objectives On Complete";
			// 
			// checkBoxPIIPActObj6
			// 
			this.checkBoxPIIPActObj6.AutoSize = true;
			this.checkBoxPIIPActObj6.Location = new System.Drawing.Point(107, 23);
			this.checkBoxPIIPActObj6.Name = "checkBoxPIIPActObj6";
			this.checkBoxPIIPActObj6.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj6.TabIndex = 69;
			this.checkBoxPIIPActObj6.Tag = "32";
			this.checkBoxPIIPActObj6.Text = "Objective 6";
			this.checkBoxPIIPActObj6.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj7
			// 
			this.checkBoxPIIPActObj7.AutoSize = true;
			this.checkBoxPIIPActObj7.Location = new System.Drawing.Point(107, 46);
			this.checkBoxPIIPActObj7.Name = "checkBoxPIIPActObj7";
			this.checkBoxPIIPActObj7.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj7.TabIndex = 68;
			this.checkBoxPIIPActObj7.Tag = "64";
			this.checkBoxPIIPActObj7.Text = "Objective 7";
			this.checkBoxPIIPActObj7.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj8
			// 
			this.checkBoxPIIPActObj8.AutoSize = true;
			this.checkBoxPIIPActObj8.Location = new System.Drawing.Point(107, 69);
			this.checkBoxPIIPActObj8.Name = "checkBoxPIIPActObj8";
			this.checkBoxPIIPActObj8.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj8.TabIndex = 67;
			this.checkBoxPIIPActObj8.Tag = "128";
			this.checkBoxPIIPActObj8.Text = "Objective 8";
			this.checkBoxPIIPActObj8.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj9
			// 
			this.checkBoxPIIPActObj9.AutoSize = true;
			this.checkBoxPIIPActObj9.Location = new System.Drawing.Point(107, 92);
			this.checkBoxPIIPActObj9.Name = "checkBoxPIIPActObj9";
			this.checkBoxPIIPActObj9.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj9.TabIndex = 66;
			this.checkBoxPIIPActObj9.Tag = "256";
			this.checkBoxPIIPActObj9.Text = "Objective 9";
			this.checkBoxPIIPActObj9.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj10
			// 
			this.checkBoxPIIPActObj10.AutoSize = true;
			this.checkBoxPIIPActObj10.Location = new System.Drawing.Point(107, 115);
			this.checkBoxPIIPActObj10.Name = "checkBoxPIIPActObj10";
			this.checkBoxPIIPActObj10.Size = new System.Drawing.Size(86, 17);
			this.checkBoxPIIPActObj10.TabIndex = 65;
			this.checkBoxPIIPActObj10.Tag = "512";
			this.checkBoxPIIPActObj10.Text = "Objective 10";
			this.checkBoxPIIPActObj10.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj1
			// 
			this.checkBoxPIIPActObj1.AutoSize = true;
			this.checkBoxPIIPActObj1.Location = new System.Drawing.Point(10, 23);
			this.checkBoxPIIPActObj1.Name = "checkBoxPIIPActObj1";
			this.checkBoxPIIPActObj1.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj1.TabIndex = 64;
			this.checkBoxPIIPActObj1.Tag = "1";
			this.checkBoxPIIPActObj1.Text = "Objective 1";
			this.checkBoxPIIPActObj1.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj2
			// 
			this.checkBoxPIIPActObj2.AutoSize = true;
			this.checkBoxPIIPActObj2.Location = new System.Drawing.Point(10, 46);
			this.checkBoxPIIPActObj2.Name = "checkBoxPIIPActObj2";
			this.checkBoxPIIPActObj2.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj2.TabIndex = 63;
			this.checkBoxPIIPActObj2.Tag = "2";
			this.checkBoxPIIPActObj2.Text = "Objective 2";
			this.checkBoxPIIPActObj2.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj3
			// 
			this.checkBoxPIIPActObj3.AutoSize = true;
			this.checkBoxPIIPActObj3.Location = new System.Drawing.Point(10, 69);
			this.checkBoxPIIPActObj3.Name = "checkBoxPIIPActObj3";
			this.checkBoxPIIPActObj3.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj3.TabIndex = 62;
			this.checkBoxPIIPActObj3.Tag = "4";
			this.checkBoxPIIPActObj3.Text = "Objective 3";
			this.checkBoxPIIPActObj3.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj4
			// 
			this.checkBoxPIIPActObj4.AutoSize = true;
			this.checkBoxPIIPActObj4.Location = new System.Drawing.Point(10, 92);
			this.checkBoxPIIPActObj4.Name = "checkBoxPIIPActObj4";
			this.checkBoxPIIPActObj4.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj4.TabIndex = 61;
			this.checkBoxPIIPActObj4.Tag = "8";
			this.checkBoxPIIPActObj4.Text = "Objective 4";
			this.checkBoxPIIPActObj4.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPActObj5
			// 
			this.checkBoxPIIPActObj5.AutoSize = true;
			this.checkBoxPIIPActObj5.Location = new System.Drawing.Point(10, 115);
			this.checkBoxPIIPActObj5.Name = "checkBoxPIIPActObj5";
			this.checkBoxPIIPActObj5.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPActObj5.TabIndex = 60;
			this.checkBoxPIIPActObj5.Tag = "16";
			this.checkBoxPIIPActObj5.Text = "Objective 5";
			this.checkBoxPIIPActObj5.UseVisualStyleBackColor = true;
			// 
			// groupBoxPIIPShowObj
			// 
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj6);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj7);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj8);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj9);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj10);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj1);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj2);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj3);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj4);
			this.groupBoxPIIPShowObj.Controls.Add(this.checkBoxPIIPShowObj5);
			this.groupBoxPIIPShowObj.Location = new System.Drawing.Point(148, 20);
			this.groupBoxPIIPShowObj.Name = "groupBoxPIIPShowObj";
			this.groupBoxPIIPShowObj.Size = new System.Drawing.Size(203, 142);
			this.groupBoxPIIPShowObj.TabIndex = 50;
			this.groupBoxPIIPShowObj.TabStop = false;
			this.groupBoxPIIPShowObj.Text = "Show Objectives On Complete";
			// 
			// checkBoxPIIPShowObj6
			// 
			this.checkBoxPIIPShowObj6.AutoSize = true;
			this.checkBoxPIIPShowObj6.Location = new System.Drawing.Point(109, 23);
			this.checkBoxPIIPShowObj6.Name = "checkBoxPIIPShowObj6";
			this.checkBoxPIIPShowObj6.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj6.TabIndex = 59;
			this.checkBoxPIIPShowObj6.Tag = "32";
			this.checkBoxPIIPShowObj6.Text = "Objective 6";
			this.checkBoxPIIPShowObj6.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj7
			// 
			this.checkBoxPIIPShowObj7.AutoSize = true;
			this.checkBoxPIIPShowObj7.Location = new System.Drawing.Point(109, 46);
			this.checkBoxPIIPShowObj7.Name = "checkBoxPIIPShowObj7";
			this.checkBoxPIIPShowObj7.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj7.TabIndex = 58;
			this.checkBoxPIIPShowObj7.Tag = "64";
			this.checkBoxPIIPShowObj7.Text = "Objective 7";
			this.checkBoxPIIPShowObj7.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj8
			// 
			this.checkBoxPIIPShowObj8.AutoSize = true;
			this.checkBoxPIIPShowObj8.Location = new System.Drawing.Point(109, 69);
			this.checkBoxPIIPShowObj8.Name = "checkBoxPIIPShowObj8";
			this.checkBoxPIIPShowObj8.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj8.TabIndex = 57;
			this.checkBoxPIIPShowObj8.Tag = "128";
			this.checkBoxPIIPShowObj8.Text = "Objective 8";
			this.checkBoxPIIPShowObj8.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj9
			// 
			this.checkBoxPIIPShowObj9.AutoSize = true;
			this.checkBoxPIIPShowObj9.Location = new System.Drawing.Point(109, 92);
			this.checkBoxPIIPShowObj9.Name = "checkBoxPIIPShowObj9";
			this.checkBoxPIIPShowObj9.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj9.TabIndex = 56;
			this.checkBoxPIIPShowObj9.Tag = "256";
			this.checkBoxPIIPShowObj9.Text = "Objective 9";
			this.checkBoxPIIPShowObj9.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj10
			// 
			this.checkBoxPIIPShowObj10.AutoSize = true;
			this.checkBoxPIIPShowObj10.Location = new System.Drawing.Point(109, 115);
			this.checkBoxPIIPShowObj10.Name = "checkBoxPIIPShowObj10";
			this.checkBoxPIIPShowObj10.Size = new System.Drawing.Size(86, 17);
			this.checkBoxPIIPShowObj10.TabIndex = 55;
			this.checkBoxPIIPShowObj10.Tag = "512";
			this.checkBoxPIIPShowObj10.Text = "Objective 10";
			this.checkBoxPIIPShowObj10.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj1
			// 
			this.checkBoxPIIPShowObj1.AutoSize = true;
			this.checkBoxPIIPShowObj1.Location = new System.Drawing.Point(12, 23);
			this.checkBoxPIIPShowObj1.Name = "checkBoxPIIPShowObj1";
			this.checkBoxPIIPShowObj1.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj1.TabIndex = 54;
			this.checkBoxPIIPShowObj1.Tag = "1";
			this.checkBoxPIIPShowObj1.Text = "Objective 1";
			this.checkBoxPIIPShowObj1.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj2
			// 
			this.checkBoxPIIPShowObj2.AutoSize = true;
			this.checkBoxPIIPShowObj2.Location = new System.Drawing.Point(12, 46);
			this.checkBoxPIIPShowObj2.Name = "checkBoxPIIPShowObj2";
			this.checkBoxPIIPShowObj2.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj2.TabIndex = 53;
			this.checkBoxPIIPShowObj2.Tag = "2";
			this.checkBoxPIIPShowObj2.Text = "Objective 2";
			this.checkBoxPIIPShowObj2.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj3
			// 
			this.checkBoxPIIPShowObj3.AutoSize = true;
			this.checkBoxPIIPShowObj3.Location = new System.Drawing.Point(12, 69);
			this.checkBoxPIIPShowObj3.Name = "checkBoxPIIPShowObj3";
			this.checkBoxPIIPShowObj3.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj3.TabIndex = 52;
			this.checkBoxPIIPShowObj3.Tag = "4";
			this.checkBoxPIIPShowObj3.Text = "Objective 3";
			this.checkBoxPIIPShowObj3.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj4
			// 
			this.checkBoxPIIPShowObj4.AutoSize = true;
			this.checkBoxPIIPShowObj4.Location = new System.Drawing.Point(12, 92);
			this.checkBoxPIIPShowObj4.Name = "checkBoxPIIPShowObj4";
			this.checkBoxPIIPShowObj4.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj4.TabIndex = 51;
			this.checkBoxPIIPShowObj4.Tag = "8";
			this.checkBoxPIIPShowObj4.Text = "Objective 4";
			this.checkBoxPIIPShowObj4.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPShowObj5
			// 
			this.checkBoxPIIPShowObj5.AutoSize = true;
			this.checkBoxPIIPShowObj5.Location = new System.Drawing.Point(12, 115);
			this.checkBoxPIIPShowObj5.Name = "checkBoxPIIPShowObj5";
			this.checkBoxPIIPShowObj5.Size = new System.Drawing.Size(80, 17);
			this.checkBoxPIIPShowObj5.TabIndex = 50;
			this.checkBoxPIIPShowObj5.Tag = "16";
			this.checkBoxPIIPShowObj5.Text = "Objective 5";
			this.checkBoxPIIPShowObj5.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPHideNotice
			// 
			this.checkBoxPIIPHideNotice.AutoSize = true;
			this.checkBoxPIIPHideNotice.Location = new System.Drawing.Point(6, 19);
			this.checkBoxPIIPHideNotice.Name = "checkBoxPIIPHideNotice";
			this.checkBoxPIIPHideNotice.Size = new System.Drawing.Size(117, 17);
			this.checkBoxPIIPHideNotice.TabIndex = 49;
			this.checkBoxPIIPHideNotice.Text = "Hide (Done) Notice";
			this.checkBoxPIIPHideNotice.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPHideSelf
			// 
			this.checkBoxPIIPHideSelf.AutoSize = true;
			this.checkBoxPIIPHideSelf.Location = new System.Drawing.Point(6, 42);
			this.checkBoxPIIPHideSelf.Name = "checkBoxPIIPHideSelf";
			this.checkBoxPIIPHideSelf.Size = new System.Drawing.Size(69, 17);
			this.checkBoxPIIPHideSelf.TabIndex = 48;
			this.checkBoxPIIPHideSelf.Text = "Hide Self";
			this.checkBoxPIIPHideSelf.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPInactive
			// 
			this.checkBoxPIIPInactive.AutoSize = true;
			this.checkBoxPIIPInactive.Location = new System.Drawing.Point(6, 66);
			this.checkBoxPIIPInactive.Name = "checkBoxPIIPInactive";
			this.checkBoxPIIPInactive.Size = new System.Drawing.Size(64, 17);
			this.checkBoxPIIPInactive.TabIndex = 47;
			this.checkBoxPIIPInactive.Text = "Inactive";
			this.checkBoxPIIPInactive.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPPrime
			// 
			this.checkBoxPIIPPrime.AutoSize = true;
			this.checkBoxPIIPPrime.Location = new System.Drawing.Point(6, 88);
			this.checkBoxPIIPPrime.Name = "checkBoxPIIPPrime";
			this.checkBoxPIIPPrime.Size = new System.Drawing.Size(100, 17);
			this.checkBoxPIIPPrime.TabIndex = 46;
			this.checkBoxPIIPPrime.Text = "Prime Objective";
			this.checkBoxPIIPPrime.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPHideSelfWhenDone
			// 
			this.checkBoxPIIPHideSelfWhenDone.AutoSize = true;
			this.checkBoxPIIPHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
			this.checkBoxPIIPHideSelfWhenDone.Name = "checkBoxPIIPHideSelfWhenDone";
			this.checkBoxPIIPHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
			this.checkBoxPIIPHideSelfWhenDone.TabIndex = 45;
			this.checkBoxPIIPHideSelfWhenDone.Text = "Hide Self When Done";
			this.checkBoxPIIPHideSelfWhenDone.UseVisualStyleBackColor = true;
			// 
			// checkBoxPIIPHideQty
			// 
			this.checkBoxPIIPHideQty.AutoSize = true;
			this.checkBoxPIIPHideQty.Location = new System.Drawing.Point(6, 132);
			this.checkBoxPIIPHideQty.Name = "checkBoxPIIPHideQty";
			this.checkBoxPIIPHideQty.Size = new System.Drawing.Size(90, 17);
			this.checkBoxPIIPHideQty.TabIndex = 44;
			this.checkBoxPIIPHideQty.Text = "Hide Quantity";
			this.checkBoxPIIPHideQty.UseVisualStyleBackColor = true;
			// 
			// buttonPutItemFinish
			// 
			this.buttonPutItemFinish.Location = new System.Drawing.Point(413, 470);
			this.buttonPutItemFinish.Name = "buttonPutItemFinish";
			this.buttonPutItemFinish.Size = new System.Drawing.Size(106, 33);
			this.buttonPutItemFinish.TabIndex = 56;
			this.buttonPutItemFinish.Text = "&Finish";
			this.buttonPutItemFinish.UseVisualStyleBackColor = true;
			this.buttonPutItemFinish.Click += new System.EventHandler(this.buttonPutItemFinish_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label114);
			this.groupBox6.Controls.Add(this.panel6);
			this.groupBox6.Controls.Add(this.panel5);
			this.groupBox6.Controls.Add(this.label51);
			this.groupBox6.Controls.Add(this.comboBoxPutItemVFX);
			this.groupBox6.Controls.Add(this.textBoxPutItemItem);
			this.groupBox6.Controls.Add(this.buttonPutItemItemUseExisting);
			this.groupBox6.Controls.Add(this.buttonPutItemItemNew);
			this.groupBox6.Controls.Add(this.checkBoxPutItemItemCopy);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.comboBoxPutItemItem);
			this.groupBox6.Controls.Add(this.checkBoxPutItemPlaceCopy);
			this.groupBox6.Controls.Add(this.textBoxPutItemPlace);
			this.groupBox6.Controls.Add(this.textBoxPutItemQuantity);
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Controls.Add(this.buttonPutItemPlaceUseExisting);
			this.groupBox6.Controls.Add(this.buttonPutItemPlaceNew);
			this.groupBox6.Controls.Add(this.textBoxPutItemOBJ);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.comboBoxPutItemPlace);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Location = new System.Drawing.Point(13, 12);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(794, 199);
			this.groupBox6.TabIndex = 35;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Put an Item in a Placeable";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.radioButtonPutPlaceItemAll);
			this.panel6.Controls.Add(this.radioButtonPutPlaceItemCampaign);
			this.panel6.Controls.Add(this.radioButtonPutPlaceItemGlobal);
			this.panel6.Controls.Add(this.radioButtonPutPlaceItemModule);
			this.panel6.Location = new System.Drawing.Point(292, 101);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(261, 27);
			this.panel6.TabIndex = 60;
			// 
			// radioButtonPutPlaceItemAll
			// 
			this.radioButtonPutPlaceItemAll.AutoSize = true;
			this.radioButtonPutPlaceItemAll.Checked = true;
			this.radioButtonPutPlaceItemAll.Location = new System.Drawing.Point(3, 6);
			this.radioButtonPutPlaceItemAll.Name = "radioButtonPutPlaceItemAll";
			this.radioButtonPutPlaceItemAll.Size = new System.Drawing.Size(36, 17);
			this.radioButtonPutPlaceItemAll.TabIndex = 62;
			this.radioButtonPutPlaceItemAll.TabStop = true;
			this.radioButtonPutPlaceItemAll.Text = "All";
			this.radioButtonPutPlaceItemAll.UseVisualStyleBackColor = true;
			this.radioButtonPutPlaceItemAll.CheckedChanged += new System.EventHandler(this.radioButtonPutPlaceItemAll_CheckedChanged);
			// 
			// radioButtonPutPlaceItemCampaign
			// 
			this.radioButtonPutPlaceItemCampaign.AutoSize = true;
			this.radioButtonPutPlaceItemCampaign.Location = new System.Drawing.Point(172, 6);
			this.radioButtonPutPlaceItemCampaign.Name = "radioButtonPutPlaceItemCampaign";
			this.radioButtonPutPlaceItemCampaign.Size = new System.Drawing.Size(72, 17);
			this.radioButtonPutPlaceItemCampaign.TabIndex = 63;
			this.radioButtonPutPlaceItemCampaign.Text = "Campaign";
			this.radioButtonPutPlaceItemCampaign.UseVisualStyleBackColor = true;
			this.radioButtonPutPlaceItemCampaign.CheckedChanged += new System.EventHandler(this.radioButtonPutPlaceItemCampaign_CheckedChanged);
			// 
			// radioButtonPutPlaceItemGlobal
			// 
			this.radioButtonPutPlaceItemGlobal.AutoSize = true;
			this.radioButtonPutPlaceItemGlobal.Location = new System.Drawing.Point(45, 6);
			this.radioButtonPutPlaceItemGlobal.Name = "radioButtonPutPlaceItemGlobal";
			this.radioButtonPutPlaceItemGlobal.Size = new System.Drawing.Size(55, 17);
			this.radioButtonPutPlaceItemGlobal.TabIndex = 65;
			this.radioButtonPutPlaceItemGlobal.Text = "Global";
			this.radioButtonPutPlaceItemGlobal.UseVisualStyleBackColor = true;
			this.radioButtonPutPlaceItemGlobal.CheckedChanged += new System.EventHandler(this.radioButtonPutPlaceItemGlobal_CheckedChanged);
			// 
			// radioButtonPutPlaceItemModule
			// 
			this.radioButtonPutPlaceItemModule.AutoSize = true;
			this.radioButtonPutPlaceItemModule.Location = new System.Drawing.Point(106, 6);
			this.radioButtonPutPlaceItemModule.Name = "radioButtonPutPlaceItemModule";
			this.radioButtonPutPlaceItemModule.Size = new System.Drawing.Size(60, 17);
			this.radioButtonPutPlaceItemModule.TabIndex = 64;
			this.radioButtonPutPlaceItemModule.Text = "Module";
			this.radioButtonPutPlaceItemModule.UseVisualStyleBackColor = true;
			this.radioButtonPutPlaceItemModule.CheckedChanged += new System.EventHandler(this.radioButtonPutPlaceItemModule_CheckedChanged);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.radioButtonPutPlacePlaceAll);
			this.panel5.Controls.Add(this.radioButtonPutPlacePlaceCampaign);
			this.panel5.Controls.Add(this.radioButtonPutPlacePlaceModule);
			this.panel5.Controls.Add(this.radioButtonPutPlacePlaceGlobal);
			this.panel5.Location = new System.Drawing.Point(292, 46);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(261, 27);
			this.panel5.TabIndex = 60;
			// 
			// radioButtonPutPlacePlaceAll
			// 
			this.radioButtonPutPlacePlaceAll.AutoSize = true;
			this.radioButtonPutPlacePlaceAll.Checked = true;
			this.radioButtonPutPlacePlaceAll.Location = new System.Drawing.Point(3, 7);
			this.radioButtonPutPlacePlaceAll.Name = "radioButtonPutPlacePlaceAll";
			this.radioButtonPutPlacePlaceAll.Size = new System.Drawing.Size(36, 17);
			this.radioButtonPutPlacePlaceAll.TabIndex = 58;
			this.radioButtonPutPlacePlaceAll.TabStop = true;
			this.radioButtonPutPlacePlaceAll.Text = "All";
			this.radioButtonPutPlacePlaceAll.UseVisualStyleBackColor = true;
			this.radioButtonPutPlacePlaceAll.CheckedChanged += new System.EventHandler(this.radioButtonPutPlacePlaceAll_CheckedChanged);
			// 
			// radioButtonPutPlacePlaceCampaign
			// 
			this.radioButtonPutPlacePlaceCampaign.AutoSize = true;
			this.radioButtonPutPlacePlaceCampaign.Location = new System.Drawing.Point(172, 7);
			this.radioButtonPutPlacePlaceCampaign.Name = "radioButtonPutPlacePlaceCampaign";
			this.radioButtonPutPlacePlaceCampaign.Size = new System.Drawing.Size(72, 17);
			this.radioButtonPutPlacePlaceCampaign.TabIndex = 59;
			this.radioButtonPutPlacePlaceCampaign.Text = "Campaign";
			this.radioButtonPutPlacePlaceCampaign.UseVisualStyleBackColor = true;
			this.radioButtonPutPlacePlaceCampaign.CheckedChanged += new System.EventHandler(this.radioButtonPutPlacePlaceCampaign_CheckedChanged);
			// 
			// radioButtonPutPlacePlaceModule
			// 
			this.radioButtonPutPlacePlaceModule.AutoSize = true;
			this.radioButtonPutPlacePlaceModule.Location = new System.Drawing.Point(106, 7);
			this.radioButtonPutPlacePlaceModule.Name = "radioButtonPutPlacePlaceModule";
			this.radioButtonPutPlacePlaceModule.Size = new System.Drawing.Size(60, 17);
			this.radioButtonPutPlacePlaceModule.TabIndex = 60;
			this.radioButtonPutPlacePlaceModule.Text = "Module";
			this.radioButtonPutPlacePlaceModule.UseVisualStyleBackColor = true;
			this.radioButtonPutPlacePlaceModule.CheckedChanged += new System.EventHandler(this.radioButtonPutPlacePlaceModule_CheckedChanged);
			// 
			// radioButtonPutPlacePlaceGlobal
			// 
			this.radioButtonPutPlacePlaceGlobal.AutoSize = true;
			this.radioButtonPutPlacePlaceGlobal.Location = new System.Drawing.Point(45, 7);
			this.radioButtonPutPlacePlaceGlobal.Name = "radioButtonPutPlacePlaceGlobal";
			this.radioButtonPutPlacePlaceGlobal.Size = new System.Drawing.Size(55, 17);
			this.radioButtonPutPlacePlaceGlobal.TabIndex = 61;
			this.radioButtonPutPlacePlaceGlobal.Text = "Global";
			this.radioButtonPutPlacePlaceGlobal.UseVisualStyleBackColor = true;
			this.radioButtonPutPlacePlaceGlobal.CheckedChanged += new System.EventHandler(this.radioButtonPutPlacePlaceGlobal_CheckedChanged);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(215, 161);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(69, 13);
			this.label51.TabIndex = 51;
			this.label51.Text = "Visual Effect:";
			// 
			// comboBoxPutItemVFX
			// 
			this.comboBoxPutItemVFX.FormattingEnabled = true;
			this.comboBoxPutItemVFX.Location = new System.Drawing.Point(290, 158);
			this.comboBoxPutItemVFX.Name = "comboBoxPutItemVFX";
			this.comboBoxPutItemVFX.Size = new System.Drawing.Size(224, 21);
			this.comboBoxPutItemVFX.TabIndex = 52;
			// 
			// textBoxPutItemItem
			// 
			this.textBoxPutItemItem.Location = new System.Drawing.Point(290, 132);
			this.textBoxPutItemItem.Name = "textBoxPutItemItem";
			this.textBoxPutItemItem.Size = new System.Drawing.Size(212, 20);
			this.textBoxPutItemItem.TabIndex = 49;
			this.textBoxPutItemItem.Visible = false;
			// 
			// buttonPutItemItemUseExisting
			// 
			this.buttonPutItemItemUseExisting.Location = new System.Drawing.Point(133, 130);
			this.buttonPutItemItemUseExisting.Name = "buttonPutItemItemUseExisting";
			this.buttonPutItemItemUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonPutItemItemUseExisting.TabIndex = 48;
			this.buttonPutItemItemUseExisting.Text = "Use Existing";
			this.buttonPutItemItemUseExisting.UseVisualStyleBackColor = true;
			this.buttonPutItemItemUseExisting.Click += new System.EventHandler(this.buttonPutItemItemUseExisting_Click);
			// 
			// buttonPutItemItemNew
			// 
			this.buttonPutItemItemNew.Location = new System.Drawing.Point(36, 130);
			this.buttonPutItemItemNew.Name = "buttonPutItemItemNew";
			this.buttonPutItemItemNew.Size = new System.Drawing.Size(91, 25);
			this.buttonPutItemItemNew.TabIndex = 47;
			this.buttonPutItemItemNew.Text = "New";
			this.buttonPutItemItemNew.UseVisualStyleBackColor = true;
			this.buttonPutItemItemNew.Click += new System.EventHandler(this.buttonPutItemItemNew_Click);
			// 
			// checkBoxPutItemItemCopy
			// 
			this.checkBoxPutItemItemCopy.AutoSize = true;
			this.checkBoxPutItemItemCopy.Location = new System.Drawing.Point(614, 135);
			this.checkBoxPutItemItemCopy.Name = "checkBoxPutItemItemCopy";
			this.checkBoxPutItemItemCopy.Size = new System.Drawing.Size(84, 17);
			this.checkBoxPutItemItemCopy.TabIndex = 51;
			this.checkBoxPutItemItemCopy.Text = "Create Copy";
			this.checkBoxPutItemItemCopy.UseVisualStyleBackColor = true;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(254, 135);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(30, 13);
			this.label14.TabIndex = 45;
			this.label14.Text = "Item:";
			// 
			// checkBoxPutItemPlaceCopy
			// 
			this.checkBoxPutItemPlaceCopy.AutoSize = true;
			this.checkBoxPutItemPlaceCopy.Location = new System.Drawing.Point(534, 77);
			this.checkBoxPutItemPlaceCopy.Name = "checkBoxPutItemPlaceCopy";
			this.checkBoxPutItemPlaceCopy.Size = new System.Drawing.Size(84, 17);
			this.checkBoxPutItemPlaceCopy.TabIndex = 43;
			this.checkBoxPutItemPlaceCopy.Text = "Create Copy";
			this.checkBoxPutItemPlaceCopy.UseVisualStyleBackColor = true;
			// 
			// textBoxPutItemPlace
			// 
			this.textBoxPutItemPlace.Location = new System.Drawing.Point(290, 75);
			this.textBoxPutItemPlace.Name = "textBoxPutItemPlace";
			this.textBoxPutItemPlace.Size = new System.Drawing.Size(212, 20);
			this.textBoxPutItemPlace.TabIndex = 42;
			this.textBoxPutItemPlace.Visible = false;
			// 
			// textBoxPutItemQuantity
			// 
			this.textBoxPutItemQuantity.Location = new System.Drawing.Point(577, 132);
			this.textBoxPutItemQuantity.Mask = "000";
			this.textBoxPutItemQuantity.Name = "textBoxPutItemQuantity";
			this.textBoxPutItemQuantity.Size = new System.Drawing.Size(31, 20);
			this.textBoxPutItemQuantity.TabIndex = 50;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(522, 135);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(49, 13);
			this.label15.TabIndex = 40;
			this.label15.Text = "Quantity:";
			// 
			// buttonPutItemPlaceUseExisting
			// 
			this.buttonPutItemPlaceUseExisting.Location = new System.Drawing.Point(133, 72);
			this.buttonPutItemPlaceUseExisting.Name = "buttonPutItemPlaceUseExisting";
			this.buttonPutItemPlaceUseExisting.Size = new System.Drawing.Size(88, 25);
			this.buttonPutItemPlaceUseExisting.TabIndex = 39;
			this.buttonPutItemPlaceUseExisting.Text = "Use Existing";
			this.buttonPutItemPlaceUseExisting.UseVisualStyleBackColor = true;
			this.buttonPutItemPlaceUseExisting.Click += new System.EventHandler(this.buttonPutItemPlaceUseExisting_Click);
			// 
			// buttonPutItemPlaceNew
			// 
			this.buttonPutItemPlaceNew.Location = new System.Drawing.Point(36, 72);
			this.buttonPutItemPlaceNew.Name = "buttonPutItemPlaceNew";
			this.buttonPutItemPlaceNew.Size = new System.Drawing.Size(91, 25);
			this.buttonPutItemPlaceNew.TabIndex = 38;
			this.buttonPutItemPlaceNew.Text = "New";
			this.buttonPutItemPlaceNew.UseVisualStyleBackColor = true;
			this.buttonPutItemPlaceNew.Click += new System.EventHandler(this.buttonPutItemPlaceNew_Click);
			// 
			// textBoxPutItemOBJ
			// 
			this.textBoxPutItemOBJ.Location = new System.Drawing.Point(164, 26);
			this.textBoxPutItemOBJ.MaxLength = 32;
			this.textBoxPutItemOBJ.Name = "textBoxPutItemOBJ";
			this.textBoxPutItemOBJ.Size = new System.Drawing.Size(242, 20);
			this.textBoxPutItemOBJ.TabIndex = 0;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(13, 29);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(145, 13);
			this.label16.TabIndex = 3;
			this.label16.Text = "Objective as Seen in Journal:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(227, 78);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(57, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "Placeable:";
			// 
			// buttonPutItemCancel
			// 
			this.buttonPutItemCancel.Location = new System.Drawing.Point(301, 470);
			this.buttonPutItemCancel.Name = "buttonPutItemCancel";
			this.buttonPutItemCancel.Size = new System.Drawing.Size(106, 33);
			this.buttonPutItemCancel.TabIndex = 55;
			this.buttonPutItemCancel.Text = "&Cancel";
			this.buttonPutItemCancel.UseVisualStyleBackColor = true;
			this.buttonPutItemCancel.Click += new System.EventHandler(this.buttonPutItemCancel_Click);
			// 
			// panelLootCreature
			// 
			this.panelLootCreature.Controls.Add(this.groupBox25);
			this.panelLootCreature.Controls.Add(this.buttonLootCreatureFinish);
			this.panelLootCreature.Controls.Add(this.buttonLootCreatureCancel);
			this.panelLootCreature.Controls.Add(this.groupBox5);
			this.panelLootCreature.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLootCreature.Location = new System.Drawing.Point(0, 0);
			this.panelLootCreature.Name = "panelLootCreature";
			this.panelLootCreature.Size = new System.Drawing.Size(820, 511);
			this.panelLootCreature.TabIndex = 27;
			this.panelLootCreature.Visible = false;
			// 
			// groupBox25
			// 
			this.groupBox25.Controls.Add(this.label103);
			this.groupBox25.Controls.Add(this.comboBoxLACSetFlagTFail);
			this.groupBox25.Controls.Add(this.label109);
			this.groupBox25.Controls.Add(this.checkBoxTimerMustRunLAC);
			this.groupBox25.Controls.Add(this.checkBoxStopTimerLAC);
			this.groupBox25.Controls.Add(this.maskedTextBoxTimerLAC);
			this.groupBox25.Controls.Add(this.label112);
			this.groupBox25.Controls.Add(this.label92);
			this.groupBox25.Controls.Add(this.textBoxLACAltProgBar);
			this.groupBox25.Controls.Add(this.checkBoxLACNoInvCheck);
			this.groupBox25.Controls.Add(this.label83);
			this.groupBox25.Controls.Add(this.comboBoxLACSetFlag);
			this.groupBox25.Controls.Add(this.label61);
			this.groupBox25.Controls.Add(this.label62);
			this.groupBox25.Controls.Add(this.textBoxLACObjChange);
			this.groupBox25.Controls.Add(this.textBoxLACAltNotice);
			this.groupBox25.Controls.Add(this.groupBoxLACActiveObj);
			this.groupBox25.Controls.Add(this.groupBoxLACShowObj);
			this.groupBox25.Controls.Add(this.checkBoxLACHideNotice);
			this.groupBox25.Controls.Add(this.checkBoxLACHideSelf);
			this.groupBox25.Controls.Add(this.checkBoxLACInactive);
			this.groupBox25.Controls.Add(this.checkBoxLACPrime);
			this.groupBox25.Controls.Add(this.checkBoxLACHideSelfWhenDone);
			this.groupBox25.Controls.Add(this.checkBoxLACHideQty);
			this.groupBox25.Location = new System.Drawing.Point(13, 217);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(794, 247);
			this.groupBox25.TabIndex = 58;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Advanced Options";
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(144, 203);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(112, 13);
			this.label103.TabIndex = 95;
			this.label103.Text = "SE Flag On Timer Fail:";
			// 
			// comboBoxLACSetFlagTFail
			// 
			this.comboBoxLACSetFlagTFail.FormattingEnabled = true;
			this.comboBoxLACSetFlagTFail.Location = new System.Drawing.Point(257, 201);
			this.comboBoxLACSetFlagTFail.Name = "comboBoxLACSetFlagTFail";
			this.comboBoxLACSetFlagTFail.Size = new System.Drawing.Size(65, 21);
			this.comboBoxLACSetFlagTFail.TabIndex = 94;
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label109.Location = new System.Drawing.Point(335, 205);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(394, 13);
			this.label109.TabIndex = 88;
			this.label109.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives" +
    ".";
			// 
			// checkBoxTimerMustRunLAC
			// 
			this.checkBoxTimerMustRunLAC.AutoSize = true;
			this.checkBoxTimerMustRunLAC.Location = new System.Drawing.Point(631, 175);
			this.checkBoxTimerMustRunLAC.Name = "checkBoxTimerMustRunLAC";
			this.checkBoxTimerMustRunLAC.Size = new System.Drawing.Size(107, 17);
			this.checkBoxTimerMustRunLAC.TabIndex = 93;
			this.checkBoxTimerMustRunLAC.Text = "I Require a Timer";
			this.checkBoxTimerMustRunLAC.UseVisualStyleBackColor = true;
			// 
			// checkBoxStopTimerLAC
			// 
			this.checkBoxStopTimerLAC.AutoSize = true;
			this.checkBoxStopTimerLAC.Location = new System.Drawing.Point(511, 175);
			this.checkBoxStopTimerLAC.Name = "checkBoxStopTimerLAC";
			this.checkBoxStopTimerLAC.Size = new System.Drawing.Size(114, 17);
			this.checkBoxStopTimerLAC.TabIndex = 92;
			this.checkBoxStopTimerLAC.Text = "I Can Stop a Timer";
			this.checkBoxStopTimerLAC.UseVisualStyleBackColor = true;
			// 
			// maskedTextBoxTimerLAC
			// 
			this.maskedTextBoxTimerLAC.Location = new System.Drawing.Point(467, 173);
			this.maskedTextBoxTimerLAC.Mask = "000";
			this.maskedTextBoxTimerLAC.Name = "maskedTextBoxTimerLAC";
			this.maskedTextBoxTimerLAC.Size = new System.Drawing.Size(30, 20);
			this.maskedTextBoxTimerLAC.TabIndex = 90;
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Location = new System.Drawing.Point(335, 175);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(132, 13);
			this.label112.TabIndex = 89;
			this.label112.Text = "I Start a Timer in Seconds:";
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(584, 55);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(115, 13);
			this.label92.TabIndex = 86;
			this.label92.Text = "Alternate Progress Bar:";
			// 
			// textBoxLACAltProgBar
			// 
			this.textBoxLACAltProgBar.Location = new System.Drawing.Point(582, 70);
			this.textBoxLACAltProgBar.MaxLength = 255;
			this.textBoxLACAltProgBar.Name = "textBoxLACAltProgBar";
			this.textBoxLACAltProgBar.Size = new System.Drawing.Size(197, 20);
			this.textBoxLACAltProgBar.TabIndex = 87;
			// 
			// checkBoxLACNoInvCheck
			// 
			this.checkBoxLACNoInvCheck.AutoSize = true;
			this.checkBoxLACNoInvCheck.Location = new System.Drawing.Point(6, 154);
			this.checkBoxLACNoInvCheck.Name = "checkBoxLACNoInvCheck";
			this.checkBoxLACNoInvCheck.Size = new System.Drawing.Size(121, 17);
			this.checkBoxLACNoInvCheck.TabIndex = 77;
			this.checkBoxLACNoInvCheck.Text = "No Inventory Check";
			this.checkBoxLACNoInvCheck.UseVisualStyleBackColor = true;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(145, 175);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(111, 13);
			this.label83.TabIndex = 76;
			this.label83.Text = "SE Flag On Complete:";
			// 
			// comboBoxLACSetFlag
			// 
			this.comboBoxLACSetFlag.FormattingEnabled = true;
			this.comboBoxLACSetFlag.Location = new System.Drawing.Point(257, 173);
			this.comboBoxLACSetFlag.Name = "comboBoxLACSetFlag";
			this.comboBoxLACSetFlag.Size = new System.Drawing.Size(65, 21);
			this.comboBoxLACSetFlag.TabIndex = 75;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(584, 95);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(129, 13);
			this.label61.TabIndex = 63;
			this.label61.Text = "Objective Change Notice:";
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(584, 15);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(86, 13);
			this.label62.TabIndex = 61;
			this.label62.Text = "Alternate Notice:";
			// 
			// textBoxLACObjChange
			// 
			this.textBoxLACObjChange.Location = new System.Drawing.Point(582, 110);
			this.textBoxLACObjChange.MaxLength = 255;
			this.textBoxLACObjChange.Multiline = true;
			this.textBoxLACObjChange.Name = "textBoxLACObjChange";
			this.textBoxLACObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLACObjChange.Size = new System.Drawing.Size(197, 50);
			this.textBoxLACObjChange.TabIndex = 62;
			// 
			// textBoxLACAltNotice
			// 
			this.textBoxLACAltNotice.Location = new System.Drawing.Point(582, 30);
			this.textBoxLACAltNotice.MaxLength = 255;
			this.textBoxLACAltNotice.Name = "textBoxLACAltNotice";
			this.textBoxLACAltNotice.Size = new System.Drawing.Size(197, 20);
			this.textBoxLACAltNotice.TabIndex = 61;
			// 
			// groupBoxLACActiveObj
			// 
			this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj6);
		}
	}
}
