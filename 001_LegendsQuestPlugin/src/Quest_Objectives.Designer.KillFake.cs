/*
 * Lays out the kill-target and fake objective panels, then docks sixteen panels into the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : Form
    {
        #region "Designer layout, part 8"

        /// <summary>
        /// Objective checkbox Tags hold the bit values 1 to 512, one bit per objective.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // radioButtonLootPlaceablePlaceAll
            this.radioButtonLootPlaceablePlaceAll.Name = "radioButtonLootPlaceablePlaceAll";
            this.radioButtonLootPlaceablePlaceAll.Size = new Size(36, 17);
            this.radioButtonLootPlaceablePlaceAll.TabIndex = 50;
            this.radioButtonLootPlaceablePlaceAll.TabStop = true;
            this.radioButtonLootPlaceablePlaceAll.Text = "All";
            this.radioButtonLootPlaceablePlaceAll.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceablePlaceAll.CheckedChanged += new EventHandler(this.radioButtonLootPlaceablePlaceAll_CheckedChanged);
            // radioButtonLootPlaceablePlaceCampaign
            this.radioButtonLootPlaceablePlaceCampaign.AutoSize = true;
            this.radioButtonLootPlaceablePlaceCampaign.Location = new Point(172, 7);
            this.radioButtonLootPlaceablePlaceCampaign.Name = "radioButtonLootPlaceablePlaceCampaign";
            this.radioButtonLootPlaceablePlaceCampaign.Size = new Size(72, 17);
            this.radioButtonLootPlaceablePlaceCampaign.TabIndex = 51;
            this.radioButtonLootPlaceablePlaceCampaign.Text = "Campaign";
            this.radioButtonLootPlaceablePlaceCampaign.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceablePlaceCampaign.CheckedChanged += new EventHandler(this.radioButtonLootPlaceablePlaceCampaign_CheckedChanged);
            // radioButtonLootPlaceablePlaceModule
            this.radioButtonLootPlaceablePlaceModule.AutoSize = true;
            this.radioButtonLootPlaceablePlaceModule.Location = new Point(106, 7);
            this.radioButtonLootPlaceablePlaceModule.Name = "radioButtonLootPlaceablePlaceModule";
            this.radioButtonLootPlaceablePlaceModule.Size = new Size(60, 17);
            this.radioButtonLootPlaceablePlaceModule.TabIndex = 52;
            this.radioButtonLootPlaceablePlaceModule.Text = "Module";
            this.radioButtonLootPlaceablePlaceModule.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceablePlaceModule.CheckedChanged += new EventHandler(this.radioButtonLootPlaceablePlaceModule_CheckedChanged);
            // radioButtonLootPlaceablePlaceGlobal
            this.radioButtonLootPlaceablePlaceGlobal.AutoSize = true;
            this.radioButtonLootPlaceablePlaceGlobal.Location = new Point(45, 7);
            this.radioButtonLootPlaceablePlaceGlobal.Name = "radioButtonLootPlaceablePlaceGlobal";
            this.radioButtonLootPlaceablePlaceGlobal.Size = new Size(55, 17);
            this.radioButtonLootPlaceablePlaceGlobal.TabIndex = 53;
            this.radioButtonLootPlaceablePlaceGlobal.Text = "Global";
            this.radioButtonLootPlaceablePlaceGlobal.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceablePlaceGlobal.CheckedChanged += new EventHandler(this.radioButtonLootPlaceablePlaceGlobal_CheckedChanged);
            // textBoxLootPlaceItem
            this.textBoxLootPlaceItem.Location = new Point(290, 132);
            this.textBoxLootPlaceItem.Name = "textBoxLootPlaceItem";
            this.textBoxLootPlaceItem.Size = new Size(212, 20);
            this.textBoxLootPlaceItem.TabIndex = 8;
            this.textBoxLootPlaceItem.Visible = false;
            // buttonLootPlaceUseExistingItem
            this.buttonLootPlaceUseExistingItem.Location = new Point(133, 130);
            this.buttonLootPlaceUseExistingItem.Name = "buttonLootPlaceUseExistingItem";
            this.buttonLootPlaceUseExistingItem.Size = new Size(88, 25);
            this.buttonLootPlaceUseExistingItem.TabIndex = 7;
            this.buttonLootPlaceUseExistingItem.Text = "Use Existing";
            this.buttonLootPlaceUseExistingItem.UseVisualStyleBackColor = true;
            this.buttonLootPlaceUseExistingItem.Click += new EventHandler(this.buttonLootPlaceUseExistingItem_Click);
            // buttonLootPlaceNewItem
            this.buttonLootPlaceNewItem.Location = new Point(36, 130);
            this.buttonLootPlaceNewItem.Name = "buttonLootPlaceNewItem";
            this.buttonLootPlaceNewItem.Size = new Size(91, 25);
            this.buttonLootPlaceNewItem.TabIndex = 6;
            this.buttonLootPlaceNewItem.Text = "New";
            this.buttonLootPlaceNewItem.UseVisualStyleBackColor = true;
            this.buttonLootPlaceNewItem.Click += new EventHandler(this.buttonLootPlaceNewItem_Click);
            // checkBoxLootPlaceCreateCopyItem
            this.checkBoxLootPlaceCreateCopyItem.AutoSize = true;
            this.checkBoxLootPlaceCreateCopyItem.Location = new Point(614, 135);
            this.checkBoxLootPlaceCreateCopyItem.Name = "checkBoxLootPlaceCreateCopyItem";
            this.checkBoxLootPlaceCreateCopyItem.Size = new Size(84, 17);
            this.checkBoxLootPlaceCreateCopyItem.TabIndex = 11;
            this.checkBoxLootPlaceCreateCopyItem.Text = "Create Copy";
            this.checkBoxLootPlaceCreateCopyItem.UseVisualStyleBackColor = true;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(254, 135);
            this.label6.Name = "label6";
            this.label6.Size = new Size(30, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Item:";
            // checkBoxLootPlaceCreateCopyPlace
            this.checkBoxLootPlaceCreateCopyPlace.AutoSize = true;
            this.checkBoxLootPlaceCreateCopyPlace.Location = new Point(534, 77);
            this.checkBoxLootPlaceCreateCopyPlace.Name = "checkBoxLootPlaceCreateCopyPlace";
            this.checkBoxLootPlaceCreateCopyPlace.Size = new Size(84, 17);
            this.checkBoxLootPlaceCreateCopyPlace.TabIndex = 5;
            this.checkBoxLootPlaceCreateCopyPlace.Text = "Create Copy";
            this.checkBoxLootPlaceCreateCopyPlace.UseVisualStyleBackColor = true;
            // textBoxLootPlacePlaceable
            this.textBoxLootPlacePlaceable.Location = new Point(290, 75);
            this.textBoxLootPlacePlaceable.Name = "textBoxLootPlacePlaceable";
            this.textBoxLootPlacePlaceable.Size = new Size(212, 20);
            this.textBoxLootPlacePlaceable.TabIndex = 3;
            this.textBoxLootPlacePlaceable.Visible = false;
            // textBoxLootPlaceQuantity
            this.textBoxLootPlaceQuantity.Location = new Point(577, 132);
            this.textBoxLootPlaceQuantity.Mask = "000";
            this.textBoxLootPlaceQuantity.Name = "textBoxLootPlaceQuantity";
            this.textBoxLootPlaceQuantity.Size = new Size(31, 20);
            this.textBoxLootPlaceQuantity.TabIndex = 10;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(522, 135);
            this.label7.Name = "label7";
            this.label7.Size = new Size(49, 13);
            this.label7.TabIndex = 40;
            this.label7.Text = "Quantity:";
            // buttonLootPlaceUseExistingPlace
            this.buttonLootPlaceUseExistingPlace.Location = new Point(133, 72);
            this.buttonLootPlaceUseExistingPlace.Name = "buttonLootPlaceUseExistingPlace";
            this.buttonLootPlaceUseExistingPlace.Size = new Size(88, 25);
            this.buttonLootPlaceUseExistingPlace.TabIndex = 2;
            this.buttonLootPlaceUseExistingPlace.Text = "Use Existing";
            this.buttonLootPlaceUseExistingPlace.UseVisualStyleBackColor = true;
            this.buttonLootPlaceUseExistingPlace.Click += new EventHandler(this.buttonLootPlaceUseExistingPlace_Click);
            // buttonLootPlaceNewPlace
            this.buttonLootPlaceNewPlace.Location = new Point(36, 72);
            this.buttonLootPlaceNewPlace.Name = "buttonLootPlaceNewPlace";
            this.buttonLootPlaceNewPlace.Size = new Size(91, 25);
            this.buttonLootPlaceNewPlace.TabIndex = 1;
            this.buttonLootPlaceNewPlace.Text = "New";
            this.buttonLootPlaceNewPlace.UseVisualStyleBackColor = true;
            this.buttonLootPlaceNewPlace.Click += new EventHandler(this.buttonLootPlaceNewPlace_Click);
            // textBoxLootPlaceOBJ
            this.textBoxLootPlaceOBJ.Location = new Point(164, 26);
            this.textBoxLootPlaceOBJ.MaxLength = 32;
            this.textBoxLootPlaceOBJ.Name = "textBoxLootPlaceOBJ";
            this.textBoxLootPlaceOBJ.Size = new Size(242, 20);
            this.textBoxLootPlaceOBJ.TabIndex = 0;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(13, 29);
            this.label8.Name = "label8";
            this.label8.Size = new Size(145, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Objective as Seen in Journal:";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(227, 78);
            this.label9.Name = "label9";
            this.label9.Size = new Size(57, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Placeable:";
            // buttonLootPlaceCancel
            this.buttonLootPlaceCancel.Location = new Point(301, 470);
            this.buttonLootPlaceCancel.Name = "buttonLootPlaceCancel";
            this.buttonLootPlaceCancel.Size = new Size(106, 33);
            this.buttonLootPlaceCancel.TabIndex = 30;
            this.buttonLootPlaceCancel.Text = "&Cancel";
            this.buttonLootPlaceCancel.UseVisualStyleBackColor = true;
            this.buttonLootPlaceCancel.Click += new EventHandler(this.buttonLootPlaceCancel_Click);

            #region "panelKillSomething"
            // panelKillSomething
            this.panelKillSomething.Controls.Add(this.groupBox19);
            this.panelKillSomething.Controls.Add(this.buttonKillSomethingFinish);
            this.panelKillSomething.Controls.Add(this.groupBox3);
            this.panelKillSomething.Controls.Add(this.buttonKillSomethingCancel);
            this.panelKillSomething.Dock = DockStyle.Fill;
            this.panelKillSomething.Location = new Point(0, 0);
            this.panelKillSomething.Name = "panelKillSomething";
            this.panelKillSomething.Size = new Size(820, 511);
            this.panelKillSomething.TabIndex = 27;
            this.panelKillSomething.Visible = false;
            // groupBox19
            this.groupBox19.Controls.Add(this.label99);
            this.groupBox19.Controls.Add(this.comboBoxKSSetFlagTFail);
            this.groupBox19.Controls.Add(this.label124);
            this.groupBox19.Controls.Add(this.checkBoxTimerMustRunKS);
            this.groupBox19.Controls.Add(this.checkBoxStopTimerKS);
            this.groupBox19.Controls.Add(this.maskedTextBoxTimerKS);
            this.groupBox19.Controls.Add(this.label127);
            this.groupBox19.Controls.Add(this.label81);
            this.groupBox19.Controls.Add(this.comboBoxKSSetFlag);
            this.groupBox19.Controls.Add(this.label57);
            this.groupBox19.Controls.Add(this.label58);
            this.groupBox19.Controls.Add(this.textBoxKSObjChange);
            this.groupBox19.Controls.Add(this.textBoxKSAltNotice);
            this.groupBox19.Controls.Add(this.groupBoxKSActiveObj);
            this.groupBox19.Controls.Add(this.groupBoxKSShowObj);
            this.groupBox19.Controls.Add(this.checkBoxKSHideNotice);
            this.groupBox19.Controls.Add(this.checkBoxKSHideSelf);
            this.groupBox19.Controls.Add(this.checkBoxKSInactive);
            this.groupBox19.Controls.Add(this.checkBoxKSPrime);
            this.groupBox19.Controls.Add(this.checkBoxKSHideSelfWhenDone);
            this.groupBox19.Controls.Add(this.checkBoxKSHideQty);
            this.groupBox19.Location = new Point(13, 217);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(794, 247);
            this.groupBox19.TabIndex = 58;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Advanced Options";
            // label99
            this.label99.AutoSize = true;
            this.label99.Location = new Point(144, 203);
            this.label99.Name = "label99";
            this.label99.Size = new Size(112, 13);
            this.label99.TabIndex = 92;
            this.label99.Text = "SE Flag On Timer Fail:";
            // comboBoxKSSetFlagTFail
            this.comboBoxKSSetFlagTFail.FormattingEnabled = true;
            this.comboBoxKSSetFlagTFail.Location = new Point(257, 201);
            this.comboBoxKSSetFlagTFail.Name = "comboBoxKSSetFlagTFail";
            this.comboBoxKSSetFlagTFail.Size = new Size(65, 21);
            this.comboBoxKSSetFlagTFail.TabIndex = 91;
            // label124
            this.label124.AutoSize = true;
            this.label124.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label124.Location = new Point(335, 205);
            this.label124.Name = "label124";
            this.label124.Size = new Size(394, 13);
            this.label124.TabIndex = 73;
            this.label124.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives.";
            // checkBoxTimerMustRunKS
            this.checkBoxTimerMustRunKS.AutoSize = true;
            this.checkBoxTimerMustRunKS.Location = new Point(631, 175);
            this.checkBoxTimerMustRunKS.Name = "checkBoxTimerMustRunKS";
            this.checkBoxTimerMustRunKS.Size = new Size(107, 17);
            this.checkBoxTimerMustRunKS.TabIndex = 78;
            this.checkBoxTimerMustRunKS.Text = "I Require a Timer";
            this.checkBoxTimerMustRunKS.UseVisualStyleBackColor = true;
            // checkBoxStopTimerKS
            this.checkBoxStopTimerKS.AutoSize = true;
            this.checkBoxStopTimerKS.Location = new Point(511, 175);
            this.checkBoxStopTimerKS.Name = "checkBoxStopTimerKS";
            this.checkBoxStopTimerKS.Size = new Size(114, 17);
            this.checkBoxStopTimerKS.TabIndex = 77;
            this.checkBoxStopTimerKS.Text = "I Can Stop a Timer";
            this.checkBoxStopTimerKS.UseVisualStyleBackColor = true;
            // maskedTextBoxTimerKS
            this.maskedTextBoxTimerKS.Location = new Point(467, 173);
            this.maskedTextBoxTimerKS.Mask = "000";
            this.maskedTextBoxTimerKS.Name = "maskedTextBoxTimerKS";
            this.maskedTextBoxTimerKS.Size = new Size(30, 20);
            this.maskedTextBoxTimerKS.TabIndex = 75;
            // label127
            this.label127.AutoSize = true;
            this.label127.Location = new Point(335, 175);
            this.label127.Name = "label127";
            this.label127.Size = new Size(132, 13);
            this.label127.TabIndex = 74;
            this.label127.Text = "I Start a Timer in Seconds:";
            // label81
            this.label81.AutoSize = true;
            this.label81.Location = new Point(145, 175);
            this.label81.Name = "label81";
            this.label81.Size = new Size(111, 13);
            this.label81.TabIndex = 72;
            this.label81.Text = "SE Flag On Complete:";
            // comboBoxKSSetFlag
            this.comboBoxKSSetFlag.FormattingEnabled = true;
            this.comboBoxKSSetFlag.Location = new Point(257, 173);
            this.comboBoxKSSetFlag.Name = "comboBoxKSSetFlag";
            this.comboBoxKSSetFlag.Size = new Size(65, 21);
            this.comboBoxKSSetFlag.TabIndex = 71;
            // label57
            this.label57.AutoSize = true;
            this.label57.Location = new Point(584, 55);
            this.label57.Name = "label57";
            this.label57.Size = new Size(129, 13);
            this.label57.TabIndex = 63;
            this.label57.Text = "Objective Change Notice:";
            // label58
            this.label58.AutoSize = true;
            this.label58.Location = new Point(584, 15);
            this.label58.Name = "label58";
            this.label58.Size = new Size(86, 13);
            this.label58.TabIndex = 61;
            this.label58.Text = "Alternate Notice:";
            // textBoxKSObjChange
            this.textBoxKSObjChange.Location = new Point(582, 70);
            this.textBoxKSObjChange.MaxLength = 255;
            this.textBoxKSObjChange.Multiline = true;
            this.textBoxKSObjChange.Name = "textBoxKSObjChange";
            this.textBoxKSObjChange.ScrollBars = ScrollBars.Vertical;
            this.textBoxKSObjChange.Size = new Size(197, 90);
            this.textBoxKSObjChange.TabIndex = 62;
            // textBoxKSAltNotice
            this.textBoxKSAltNotice.Location = new Point(582, 30);
            this.textBoxKSAltNotice.MaxLength = 255;
            this.textBoxKSAltNotice.Name = "textBoxKSAltNotice";
            this.textBoxKSAltNotice.Size = new Size(197, 20);
            this.textBoxKSAltNotice.TabIndex = 61;
            // groupBoxKSActiveObj
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj6);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj7);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj8);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj9);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj10);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj1);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj2);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj3);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj4);
            this.groupBoxKSActiveObj.Controls.Add(this.checkBoxKSActObj5);
            this.groupBoxKSActiveObj.Location = new Point(360, 20);
            this.groupBoxKSActiveObj.Name = "groupBoxKSActiveObj";
            this.groupBoxKSActiveObj.Size = new Size(203, 142);
            this.groupBoxKSActiveObj.TabIndex = 60;
            this.groupBoxKSActiveObj.TabStop = false;
            this.groupBoxKSActiveObj.Text = "Activate Objectives On Complete";
            // checkBoxKSActObj6
            this.checkBoxKSActObj6.AutoSize = true;
            this.checkBoxKSActObj6.Location = new Point(107, 23);
            this.checkBoxKSActObj6.Name = "checkBoxKSActObj6";
            this.checkBoxKSActObj6.Size = new Size(80, 17);
            this.checkBoxKSActObj6.TabIndex = 69;
            this.checkBoxKSActObj6.Tag = "32";
            this.checkBoxKSActObj6.Text = "Objective 6";
            this.checkBoxKSActObj6.UseVisualStyleBackColor = true;
            // checkBoxKSActObj7
            this.checkBoxKSActObj7.AutoSize = true;
            this.checkBoxKSActObj7.Location = new Point(107, 46);
            this.checkBoxKSActObj7.Name = "checkBoxKSActObj7";
            this.checkBoxKSActObj7.Size = new Size(80, 17);
            this.checkBoxKSActObj7.TabIndex = 68;
            this.checkBoxKSActObj7.Tag = "64";
            this.checkBoxKSActObj7.Text = "Objective 7";
            this.checkBoxKSActObj7.UseVisualStyleBackColor = true;
            // checkBoxKSActObj8
            this.checkBoxKSActObj8.AutoSize = true;
            this.checkBoxKSActObj8.Location = new Point(107, 69);
            this.checkBoxKSActObj8.Name = "checkBoxKSActObj8";
            this.checkBoxKSActObj8.Size = new Size(80, 17);
            this.checkBoxKSActObj8.TabIndex = 67;
            this.checkBoxKSActObj8.Tag = "128";
            this.checkBoxKSActObj8.Text = "Objective 8";
            this.checkBoxKSActObj8.UseVisualStyleBackColor = true;
            // checkBoxKSActObj9
            this.checkBoxKSActObj9.AutoSize = true;
            this.checkBoxKSActObj9.Location = new Point(107, 92);
            this.checkBoxKSActObj9.Name = "checkBoxKSActObj9";
            this.checkBoxKSActObj9.Size = new Size(80, 17);
            this.checkBoxKSActObj9.TabIndex = 66;
            this.checkBoxKSActObj9.Tag = "256";
            this.checkBoxKSActObj9.Text = "Objective 9";
            this.checkBoxKSActObj9.UseVisualStyleBackColor = true;
            // checkBoxKSActObj10
            this.checkBoxKSActObj10.AutoSize = true;
            this.checkBoxKSActObj10.Location = new Point(107, 115);
            this.checkBoxKSActObj10.Name = "checkBoxKSActObj10";
            this.checkBoxKSActObj10.Size = new Size(86, 17);
            this.checkBoxKSActObj10.TabIndex = 65;
            this.checkBoxKSActObj10.Tag = "512";
            this.checkBoxKSActObj10.Text = "Objective 10";
            this.checkBoxKSActObj10.UseVisualStyleBackColor = true;
            // checkBoxKSActObj1
            this.checkBoxKSActObj1.AutoSize = true;
            this.checkBoxKSActObj1.Location = new Point(10, 23);
            this.checkBoxKSActObj1.Name = "checkBoxKSActObj1";
            this.checkBoxKSActObj1.Size = new Size(80, 17);
            this.checkBoxKSActObj1.TabIndex = 64;
            this.checkBoxKSActObj1.Tag = "1";
            this.checkBoxKSActObj1.Text = "Objective 1";
            this.checkBoxKSActObj1.UseVisualStyleBackColor = true;
            // checkBoxKSActObj2
            this.checkBoxKSActObj2.AutoSize = true;
            this.checkBoxKSActObj2.Location = new Point(10, 46);
            this.checkBoxKSActObj2.Name = "checkBoxKSActObj2";
            this.checkBoxKSActObj2.Size = new Size(80, 17);
            this.checkBoxKSActObj2.TabIndex = 63;
            this.checkBoxKSActObj2.Tag = "2";
            this.checkBoxKSActObj2.Text = "Objective 2";
            this.checkBoxKSActObj2.UseVisualStyleBackColor = true;
            // checkBoxKSActObj3
            this.checkBoxKSActObj3.AutoSize = true;
            this.checkBoxKSActObj3.Location = new Point(10, 69);
            this.checkBoxKSActObj3.Name = "checkBoxKSActObj3";
            this.checkBoxKSActObj3.Size = new Size(80, 17);
            this.checkBoxKSActObj3.TabIndex = 62;
            this.checkBoxKSActObj3.Tag = "4";
            this.checkBoxKSActObj3.Text = "Objective 3";
            this.checkBoxKSActObj3.UseVisualStyleBackColor = true;
            // checkBoxKSActObj4
            this.checkBoxKSActObj4.AutoSize = true;
            this.checkBoxKSActObj4.Location = new Point(10, 92);
            this.checkBoxKSActObj4.Name = "checkBoxKSActObj4";
            this.checkBoxKSActObj4.Size = new Size(80, 17);
            this.checkBoxKSActObj4.TabIndex = 61;
            this.checkBoxKSActObj4.Tag = "8";
            this.checkBoxKSActObj4.Text = "Objective 4";
            this.checkBoxKSActObj4.UseVisualStyleBackColor = true;
            // checkBoxKSActObj5
            this.checkBoxKSActObj5.AutoSize = true;
            this.checkBoxKSActObj5.Location = new Point(10, 115);
            this.checkBoxKSActObj5.Name = "checkBoxKSActObj5";
            this.checkBoxKSActObj5.Size = new Size(80, 17);
            this.checkBoxKSActObj5.TabIndex = 60;
            this.checkBoxKSActObj5.Tag = "16";
            this.checkBoxKSActObj5.Text = "Objective 5";
            this.checkBoxKSActObj5.UseVisualStyleBackColor = true;
            // groupBoxKSShowObj
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj6);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj7);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj8);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj9);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj10);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj1);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj2);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj3);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj4);
            this.groupBoxKSShowObj.Controls.Add(this.checkBoxKSShowObj5);
            this.groupBoxKSShowObj.Location = new Point(148, 20);
            this.groupBoxKSShowObj.Name = "groupBoxKSShowObj";
            this.groupBoxKSShowObj.Size = new Size(203, 142);
            this.groupBoxKSShowObj.TabIndex = 50;
            this.groupBoxKSShowObj.TabStop = false;
            this.groupBoxKSShowObj.Text = "Show Objectives On Complete";
            // checkBoxKSShowObj6
            this.checkBoxKSShowObj6.AutoSize = true;
            this.checkBoxKSShowObj6.Location = new Point(109, 23);
            this.checkBoxKSShowObj6.Name = "checkBoxKSShowObj6";
            this.checkBoxKSShowObj6.Size = new Size(80, 17);
            this.checkBoxKSShowObj6.TabIndex = 59;
            this.checkBoxKSShowObj6.Tag = "32";
            this.checkBoxKSShowObj6.Text = "Objective 6";
            this.checkBoxKSShowObj6.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj7
            this.checkBoxKSShowObj7.AutoSize = true;
            this.checkBoxKSShowObj7.Location = new Point(109, 46);
            this.checkBoxKSShowObj7.Name = "checkBoxKSShowObj7";
            this.checkBoxKSShowObj7.Size = new Size(80, 17);
            this.checkBoxKSShowObj7.TabIndex = 58;
            this.checkBoxKSShowObj7.Tag = "64";
            this.checkBoxKSShowObj7.Text = "Objective 7";
            this.checkBoxKSShowObj7.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj8
            this.checkBoxKSShowObj8.AutoSize = true;
            this.checkBoxKSShowObj8.Location = new Point(109, 69);
            this.checkBoxKSShowObj8.Name = "checkBoxKSShowObj8";
            this.checkBoxKSShowObj8.Size = new Size(80, 17);
            this.checkBoxKSShowObj8.TabIndex = 57;
            this.checkBoxKSShowObj8.Tag = "128";
            this.checkBoxKSShowObj8.Text = "Objective 8";
            this.checkBoxKSShowObj8.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj9
            this.checkBoxKSShowObj9.AutoSize = true;
            this.checkBoxKSShowObj9.Location = new Point(109, 92);
            this.checkBoxKSShowObj9.Name = "checkBoxKSShowObj9";
            this.checkBoxKSShowObj9.Size = new Size(80, 17);
            this.checkBoxKSShowObj9.TabIndex = 56;
            this.checkBoxKSShowObj9.Tag = "256";
            this.checkBoxKSShowObj9.Text = "Objective 9";
            this.checkBoxKSShowObj9.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj10
            this.checkBoxKSShowObj10.AutoSize = true;
            this.checkBoxKSShowObj10.Location = new Point(109, 115);
            this.checkBoxKSShowObj10.Name = "checkBoxKSShowObj10";
            this.checkBoxKSShowObj10.Size = new Size(86, 17);
            this.checkBoxKSShowObj10.TabIndex = 55;
            this.checkBoxKSShowObj10.Tag = "512";
            this.checkBoxKSShowObj10.Text = "Objective 10";
            this.checkBoxKSShowObj10.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj1
            this.checkBoxKSShowObj1.AutoSize = true;
            this.checkBoxKSShowObj1.Location = new Point(12, 23);
            this.checkBoxKSShowObj1.Name = "checkBoxKSShowObj1";
            this.checkBoxKSShowObj1.Size = new Size(80, 17);
            this.checkBoxKSShowObj1.TabIndex = 111;
            this.checkBoxKSShowObj1.Tag = "1";
            this.checkBoxKSShowObj1.Text = "Objective 1";
            this.checkBoxKSShowObj1.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj2
            this.checkBoxKSShowObj2.AutoSize = true;
            this.checkBoxKSShowObj2.Location = new Point(12, 46);
            this.checkBoxKSShowObj2.Name = "checkBoxKSShowObj2";
            this.checkBoxKSShowObj2.Size = new Size(80, 17);
            this.checkBoxKSShowObj2.TabIndex = 112;
            this.checkBoxKSShowObj2.Tag = "2";
            this.checkBoxKSShowObj2.Text = "Objective 2";
            this.checkBoxKSShowObj2.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj3
            this.checkBoxKSShowObj3.AutoSize = true;
            this.checkBoxKSShowObj3.Location = new Point(12, 69);
            this.checkBoxKSShowObj3.Name = "checkBoxKSShowObj3";
            this.checkBoxKSShowObj3.Size = new Size(80, 17);
            this.checkBoxKSShowObj3.TabIndex = 113;
            this.checkBoxKSShowObj3.Tag = "4";
            this.checkBoxKSShowObj3.Text = "Objective 3";
            this.checkBoxKSShowObj3.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj4
            this.checkBoxKSShowObj4.AutoSize = true;
            this.checkBoxKSShowObj4.Location = new Point(12, 92);
            this.checkBoxKSShowObj4.Name = "checkBoxKSShowObj4";
            this.checkBoxKSShowObj4.Size = new Size(80, 17);
            this.checkBoxKSShowObj4.TabIndex = 114;
            this.checkBoxKSShowObj4.Tag = "8";
            this.checkBoxKSShowObj4.Text = "Objective 4";
            this.checkBoxKSShowObj4.UseVisualStyleBackColor = true;
            // checkBoxKSShowObj5
            this.checkBoxKSShowObj5.AutoSize = true;
            this.checkBoxKSShowObj5.Location = new Point(12, 115);
            this.checkBoxKSShowObj5.Name = "checkBoxKSShowObj5";
            this.checkBoxKSShowObj5.Size = new Size(80, 17);
            this.checkBoxKSShowObj5.TabIndex = 115;
            this.checkBoxKSShowObj5.Tag = "16";
            this.checkBoxKSShowObj5.Text = "Objective 5";
            this.checkBoxKSShowObj5.UseVisualStyleBackColor = true;
            // checkBoxKSHideNotice
            this.checkBoxKSHideNotice.AutoSize = true;
            this.checkBoxKSHideNotice.Location = new Point(6, 19);
            this.checkBoxKSHideNotice.Name = "checkBoxKSHideNotice";
            this.checkBoxKSHideNotice.Size = new Size(117, 17);
            this.checkBoxKSHideNotice.TabIndex = 100;
            this.checkBoxKSHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxKSHideNotice.UseVisualStyleBackColor = true;
            // checkBoxKSHideSelf
            this.checkBoxKSHideSelf.AutoSize = true;
            this.checkBoxKSHideSelf.Location = new Point(6, 42);
            this.checkBoxKSHideSelf.Name = "checkBoxKSHideSelf";
            this.checkBoxKSHideSelf.Size = new Size(69, 17);
            this.checkBoxKSHideSelf.TabIndex = 101;
            this.checkBoxKSHideSelf.Text = "Hide Self";
            this.checkBoxKSHideSelf.UseVisualStyleBackColor = true;
            // checkBoxKSInactive
            this.checkBoxKSInactive.AutoSize = true;
            this.checkBoxKSInactive.Location = new Point(6, 66);
            this.checkBoxKSInactive.Name = "checkBoxKSInactive";
            this.checkBoxKSInactive.Size = new Size(64, 17);
            this.checkBoxKSInactive.TabIndex = 102;
            this.checkBoxKSInactive.Text = "Inactive";
            this.checkBoxKSInactive.UseVisualStyleBackColor = true;
            // checkBoxKSPrime
            this.checkBoxKSPrime.AutoSize = true;
            this.checkBoxKSPrime.Location = new Point(6, 88);
            this.checkBoxKSPrime.Name = "checkBoxKSPrime";
            this.checkBoxKSPrime.Size = new Size(100, 17);
            this.checkBoxKSPrime.TabIndex = 103;
            this.checkBoxKSPrime.Text = "Prime Objective";
            this.checkBoxKSPrime.UseVisualStyleBackColor = true;
            // checkBoxKSHideSelfWhenDone
            this.checkBoxKSHideSelfWhenDone.AutoSize = true;
            this.checkBoxKSHideSelfWhenDone.Location = new Point(6, 110);
            this.checkBoxKSHideSelfWhenDone.Name = "checkBoxKSHideSelfWhenDone";
            this.checkBoxKSHideSelfWhenDone.Size = new Size(130, 17);
            this.checkBoxKSHideSelfWhenDone.TabIndex = 104;
            this.checkBoxKSHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxKSHideSelfWhenDone.UseVisualStyleBackColor = true;
            // checkBoxKSHideQty
            this.checkBoxKSHideQty.AutoSize = true;
            this.checkBoxKSHideQty.Location = new Point(6, 132);
            this.checkBoxKSHideQty.Name = "checkBoxKSHideQty";
            this.checkBoxKSHideQty.Size = new Size(90, 17);
            this.checkBoxKSHideQty.TabIndex = 105;
            this.checkBoxKSHideQty.Text = "Hide Quantity";
            this.checkBoxKSHideQty.UseVisualStyleBackColor = true;
            // buttonKillSomethingFinish
            this.buttonKillSomethingFinish.Location = new Point(413, 470);
            this.buttonKillSomethingFinish.Name = "buttonKillSomethingFinish";
            this.buttonKillSomethingFinish.Size = new Size(106, 33);
            this.buttonKillSomethingFinish.TabIndex = 9;
            this.buttonKillSomethingFinish.Text = "&Finish";
            this.buttonKillSomethingFinish.UseVisualStyleBackColor = true;
            this.buttonKillSomethingFinish.Click += new EventHandler(this.buttonKillSomethingFinish_Click);
            // groupBox3
            this.groupBox3.Controls.Add(this.panel14);
            this.groupBox3.Controls.Add(this.labelKillAppearance);
            this.groupBox3.Controls.Add(this.comboBoxNewKillAppearance);
            this.groupBox3.Controls.Add(this.checkBoxKillCreateCopy);
            this.groupBox3.Controls.Add(this.textBoxKill);
            this.groupBox3.Controls.Add(this.textBoxKillQuantity);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.buttonKillUseExisting);
            this.groupBox3.Controls.Add(this.buttonKillNew);
            this.groupBox3.Controls.Add(this.textBoxKillSomethingObjectiveText);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.comboBoxKill);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new Point(13, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(794, 199);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kill Something";
            // panel14
            this.panel14.Controls.Add(this.radioButtonKillSomethingAll1);
            this.panel14.Controls.Add(this.radioButtonKillSomethingCampaign1);
            this.panel14.Controls.Add(this.radioButtonKillSomethingModule1);
            this.panel14.Controls.Add(this.radioButtonKillSomethingGlobal1);
            this.panel14.Location = new Point(292, 46);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(261, 27);
            this.panel14.TabIndex = 50;
            // radioButtonKillSomethingAll1
            this.radioButtonKillSomethingAll1.AutoSize = true;
            this.radioButtonKillSomethingAll1.Checked = true;
            this.radioButtonKillSomethingAll1.Location = new Point(3, 7);
            this.radioButtonKillSomethingAll1.Name = "radioButtonKillSomethingAll1";
            this.radioButtonKillSomethingAll1.Size = new Size(36, 17);
            this.radioButtonKillSomethingAll1.TabIndex = 4;
            this.radioButtonKillSomethingAll1.TabStop = true;
            this.radioButtonKillSomethingAll1.Text = "All";
            this.radioButtonKillSomethingAll1.UseVisualStyleBackColor = true;
            this.radioButtonKillSomethingAll1.CheckedChanged += new EventHandler(this.radioButtonKillSomethingAll1_CheckedChanged);
            // radioButtonKillSomethingCampaign1
            this.radioButtonKillSomethingCampaign1.AutoSize = true;
            this.radioButtonKillSomethingCampaign1.Location = new Point(172, 7);
            this.radioButtonKillSomethingCampaign1.Name = "radioButtonKillSomethingCampaign1";
            this.radioButtonKillSomethingCampaign1.Size = new Size(72, 17);
            this.radioButtonKillSomethingCampaign1.TabIndex = 7;
            this.radioButtonKillSomethingCampaign1.Text = "Campaign";
            this.radioButtonKillSomethingCampaign1.UseVisualStyleBackColor = true;
            this.radioButtonKillSomethingCampaign1.CheckedChanged += new EventHandler(this.radioButtonKillSomethingCampaign1_CheckedChanged);
            // radioButtonKillSomethingModule1
            this.radioButtonKillSomethingModule1.AutoSize = true;
            this.radioButtonKillSomethingModule1.Location = new Point(106, 7);
            this.radioButtonKillSomethingModule1.Name = "radioButtonKillSomethingModule1";
            this.radioButtonKillSomethingModule1.Size = new Size(60, 17);
            this.radioButtonKillSomethingModule1.TabIndex = 6;
            this.radioButtonKillSomethingModule1.Text = "Module";
            this.radioButtonKillSomethingModule1.UseVisualStyleBackColor = true;
            this.radioButtonKillSomethingModule1.CheckedChanged += new EventHandler(this.radioButtonKillSomethingModule1_CheckedChanged);
            // radioButtonKillSomethingGlobal1
            this.radioButtonKillSomethingGlobal1.AutoSize = true;
            this.radioButtonKillSomethingGlobal1.Location = new Point(45, 7);
            this.radioButtonKillSomethingGlobal1.Name = "radioButtonKillSomethingGlobal1";
            this.radioButtonKillSomethingGlobal1.Size = new Size(55, 17);
            this.radioButtonKillSomethingGlobal1.TabIndex = 5;
            this.radioButtonKillSomethingGlobal1.Text = "Global";
            this.radioButtonKillSomethingGlobal1.UseVisualStyleBackColor = true;
            this.radioButtonKillSomethingGlobal1.CheckedChanged += new EventHandler(this.radioButtonKillSomethingGlobal1_CheckedChanged);
            // labelKillAppearance
            this.labelKillAppearance.AutoSize = true;
            this.labelKillAppearance.Location = new Point(216, 135);
            this.labelKillAppearance.Name = "labelKillAppearance";
            this.labelKillAppearance.Size = new Size(68, 13);
            this.labelKillAppearance.TabIndex = 45;
            this.labelKillAppearance.Text = "Appearance:";
            this.labelKillAppearance.Visible = false;
            // checkBoxKillCreateCopy
            this.checkBoxKillCreateCopy.AutoSize = true;
            this.checkBoxKillCreateCopy.Location = new Point(614, 77);
            this.checkBoxKillCreateCopy.Name = "checkBoxKillCreateCopy";
            this.checkBoxKillCreateCopy.Size = new Size(84, 17);
            this.checkBoxKillCreateCopy.TabIndex = 11;
            this.checkBoxKillCreateCopy.Text = "Create Copy";
            this.checkBoxKillCreateCopy.UseVisualStyleBackColor = true;
            // textBoxKill
            this.textBoxKill.Location = new Point(290, 75);
            this.textBoxKill.Name = "textBoxKill";
            this.textBoxKill.Size = new Size(212, 20);
            this.textBoxKill.TabIndex = 8;
            this.textBoxKill.Visible = false;
            // textBoxKillQuantity
            this.textBoxKillQuantity.Location = new Point(577, 75);
            this.textBoxKillQuantity.Mask = "000";
            this.textBoxKillQuantity.Name = "textBoxKillQuantity";
            this.textBoxKillQuantity.Size = new Size(31, 20);
            this.textBoxKillQuantity.TabIndex = 10;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(522, 78);
            this.label5.Name = "label5";
            this.label5.Size = new Size(49, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "Quantity:";
            // buttonKillUseExisting
            this.buttonKillUseExisting.Location = new Point(133, 72);
            this.buttonKillUseExisting.Name = "buttonKillUseExisting";
            this.buttonKillUseExisting.Size = new Size(88, 25);
            this.buttonKillUseExisting.TabIndex = 2;
            this.buttonKillUseExisting.Text = "Use Existing";
            this.buttonKillUseExisting.UseVisualStyleBackColor = true;
            this.buttonKillUseExisting.Click += new EventHandler(this.buttonKillUseExisting_Click);
            // buttonKillNew
            this.buttonKillNew.Location = new Point(36, 72);
            this.buttonKillNew.Name = "buttonKillNew";
            this.buttonKillNew.Size = new Size(91, 25);
            this.buttonKillNew.TabIndex = 1;
            this.buttonKillNew.Text = "New";
            this.buttonKillNew.UseVisualStyleBackColor = true;
            this.buttonKillNew.Click += new EventHandler(this.buttonKillNew_Click);
            // textBoxKillSomethingObjectiveText
            this.textBoxKillSomethingObjectiveText.Location = new Point(164, 26);
            this.textBoxKillSomethingObjectiveText.MaxLength = 32;
            this.textBoxKillSomethingObjectiveText.Name = "textBoxKillSomethingObjectiveText";
            this.textBoxKillSomethingObjectiveText.Size = new Size(242, 20);
            this.textBoxKillSomethingObjectiveText.TabIndex = 0;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 29);
            this.label3.Name = "label3";
            this.label3.Size = new Size(145, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Objective as Seen in Journal:";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(227, 78);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Kill Target:";
            // buttonKillSomethingCancel
            this.buttonKillSomethingCancel.Location = new Point(301, 470);
            this.buttonKillSomethingCancel.Name = "buttonKillSomethingCancel";
            this.buttonKillSomethingCancel.Size = new Size(106, 33);
            this.buttonKillSomethingCancel.TabIndex = 8;
            this.buttonKillSomethingCancel.Text = "&Cancel";
            this.buttonKillSomethingCancel.UseVisualStyleBackColor = true;
            this.buttonKillSomethingCancel.Click += new EventHandler(this.buttonKillSomethingCancel_Click);
            #endregion

            #region "panelFakeObjective"
            // panelFakeObjective
            this.panelFakeObjective.Controls.Add(this.groupBox50);
            this.panelFakeObjective.Controls.Add(this.buttonFinishFakeObjective);
            this.panelFakeObjective.Controls.Add(this.groupBox51);
            this.panelFakeObjective.Controls.Add(this.buttonCancelFakeObjective);
            this.panelFakeObjective.Dock = DockStyle.Fill;
            this.panelFakeObjective.Location = new Point(0, 0);
            this.panelFakeObjective.Name = "panelFakeObjective";
            this.panelFakeObjective.Size = new Size(820, 511);
            this.panelFakeObjective.TabIndex = 29;
            this.panelFakeObjective.Visible = false;
            // groupBox50
            this.groupBox50.Controls.Add(this.checkboxFakeHideSelf);
            this.groupBox50.Controls.Add(this.checkboxFakeInactive);
            this.groupBox50.Location = new Point(13, 217);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new Size(794, 247);
            this.groupBox50.TabIndex = 59;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "Advanced Options";
            // checkboxFakeHideSelf
            this.checkboxFakeHideSelf.AutoSize = true;
            this.checkboxFakeHideSelf.Location = new Point(6, 19);
            this.checkboxFakeHideSelf.Name = "checkboxFakeHideSelf";
            this.checkboxFakeHideSelf.Size = new Size(69, 17);
            this.checkboxFakeHideSelf.TabIndex = 76;
            this.checkboxFakeHideSelf.Text = "Hide Self";
            this.checkboxFakeHideSelf.UseVisualStyleBackColor = true;
            // checkboxFakeInactive
            this.checkboxFakeInactive.AutoSize = true;
            this.checkboxFakeInactive.Location = new Point(6, 42);
            this.checkboxFakeInactive.Name = "checkboxFakeInactive";
            this.checkboxFakeInactive.Size = new Size(64, 17);
            this.checkboxFakeInactive.TabIndex = 77;
            this.checkboxFakeInactive.Text = "Inactive";
            this.checkboxFakeInactive.UseVisualStyleBackColor = true;
            // buttonFinishFakeObjective
            this.buttonFinishFakeObjective.Location = new Point(413, 470);
            this.buttonFinishFakeObjective.Name = "buttonFinishFakeObjective";
            this.buttonFinishFakeObjective.Size = new Size(106, 33);
            this.buttonFinishFakeObjective.TabIndex = 100;
            this.buttonFinishFakeObjective.Text = "&Finish";
            this.buttonFinishFakeObjective.UseVisualStyleBackColor = true;
            this.buttonFinishFakeObjective.Click += new EventHandler(this.buttonFinishFakeObjective_Click);
            // groupBox51
            this.groupBox51.Controls.Add(this.label88);
            this.groupBox51.Controls.Add(this.textBoxFakeOBJ);
            this.groupBox51.Controls.Add(this.label87);
            this.groupBox51.Location = new Point(13, 12);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new Size(794, 199);
            this.groupBox51.TabIndex = 26;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "Fake Objective";
            // label88
            this.label88.AutoSize = true;
            this.label88.Location = new Point(16, 54);
            this.label88.Name = "label88";
            this.label88.Size = new Size(471, 13);
            this.label88.TabIndex = 5;
            this.label88.Text = "* NOTE: Fake Objectives must be completed by an outside source such as the Legends SE Plugin";
            // textBoxFakeOBJ
            this.textBoxFakeOBJ.Location = new Point(164, 26);
            this.textBoxFakeOBJ.MaxLength = 32;
            this.textBoxFakeOBJ.Name = "textBoxFakeOBJ";
            this.textBoxFakeOBJ.Size = new Size(242, 20);
            this.textBoxFakeOBJ.TabIndex = 50;
            // label87
            this.label87.AutoSize = true;
            this.label87.Location = new Point(13, 29);
            this.label87.Name = "label87";
            this.label87.Size = new Size(145, 13);
            this.label87.TabIndex = 3;
            this.label87.Text = "Objective as Seen in Journal:";
            // buttonCancelFakeObjective
            this.buttonCancelFakeObjective.Location = new Point(301, 470);
            this.buttonCancelFakeObjective.Name = "buttonCancelFakeObjective";
            this.buttonCancelFakeObjective.Size = new Size(106, 33);
            this.buttonCancelFakeObjective.TabIndex = 99;
            this.buttonCancelFakeObjective.Text = "&Cancel";
            this.buttonCancelFakeObjective.UseVisualStyleBackColor = true;
            this.buttonCancelFakeObjective.Click += new EventHandler(this.buttonCancelFakeObjective_Click);
            #endregion

            // label78
            this.label78.AutoSize = true;
            this.label78.Location = new Point(100, 168);
            this.label78.Name = "label78";
            this.label78.Size = new Size(399, 13);
            this.label78.TabIndex = 60;
            this.label78.Text = "* NOTE: The placeable resref must not match the item's resref or an error will occur.";
            // label114
            this.label114.AutoSize = true;
            this.label114.Location = new Point(164, 183);
            this.label114.Name = "label114";
            this.label114.Size = new Size(399, 13);
            this.label114.TabIndex = 61;
            this.label114.Text = "* NOTE: The placeable resref must not match the item's resref or an error will occur.";

            // Quest_Objectives
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(820, 511);
            this.Controls.Add(this.panelUseItemMob);
            this.Controls.Add(this.panelUseItemPlace);
            this.Controls.Add(this.panelEavesdrop);
            this.Controls.Add(this.panelMainMenu);
            this.Controls.Add(this.panelFakeObjective);
            this.Controls.Add(this.panelSpeakToNPC);
            this.Controls.Add(this.panelKillSomething);
            this.Controls.Add(this.panelLootPlaceable);
            this.Controls.Add(this.panelLootCreature);
            this.Controls.Add(this.panelPutItem);
            this.Controls.Add(this.panelDeliverItem);
            this.Controls.Add(this.panelDiscoverPlace);
            this.Controls.Add(this.panelDestroyPlace);
            this.Controls.Add(this.panelExaminePlace);
            this.Controls.Add(this.panelObtainItem);
            this.Controls.Add(this.panelEscortNPC);
            this.Name = "Quest_Objectives";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quest Objective";
            this.Load += new EventHandler(this.Quest_Objective_Load);

            this.panelMainMenu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelSpeakToNPC.ResumeLayout(false);
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelEavesdrop.ResumeLayout(false);
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.panelUseItemPlace.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panelUseItemMob.ResumeLayout(false);
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panelEscortNPC.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panelObtainItem.ResumeLayout(false);
            this.groupBoxOIAdvanced.ResumeLayout(false);
            this.groupBoxOIAdvanced.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panelExaminePlace.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBoxEAPActiveObj.ResumeLayout(false);
            this.groupBoxEAPActiveObj.PerformLayout();
            this.groupBoxEAPShowObj.ResumeLayout(false);
            this.groupBoxEAPShowObj.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panelDestroyPlace.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBoxDAPActiveObj.ResumeLayout(false);
            this.groupBoxDAPActiveObj.PerformLayout();
            this.groupBoxDAPShowObj.ResumeLayout(false);
            this.groupBoxDAPShowObj.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panelDiscoverPlace.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBoxDIPActiveObj.ResumeLayout(false);
            this.groupBoxDIPActiveObj.PerformLayout();
            this.groupBoxDIPShowObj.ResumeLayout(false);
            this.groupBoxDIPShowObj.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelDeliverItem.ResumeLayout(false);
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelPutItem.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBoxPIIPActiveObj.ResumeLayout(false);
            this.groupBoxPIIPActiveObj.PerformLayout();
            this.groupBoxPIIPShowObj.ResumeLayout(false);
            this.groupBoxPIIPShowObj.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panelLootCreature.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBoxLACActiveObj.ResumeLayout(false);
            this.groupBoxLACActiveObj.PerformLayout();
            this.groupBoxLACShowObj.ResumeLayout(false);
            this.groupBoxLACShowObj.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelLootPlaceable.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBoxLAPActiveObj.ResumeLayout(false);
            this.groupBoxLAPActiveObj.PerformLayout();
            this.groupBoxLAPShowObj.ResumeLayout(false);
            this.groupBoxLAPShowObj.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelKillSomething.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBoxKSActiveObj.ResumeLayout(false);
            this.groupBoxKSActiveObj.PerformLayout();
            this.groupBoxKSShowObj.ResumeLayout(false);
            this.groupBoxKSShowObj.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panelFakeObjective.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
