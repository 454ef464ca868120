using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using OEIShared.UI;
using OEIShared.Utils;
using OEIShared.IO.KeyValue;
using OEIShared.IO.GFF;
using OEIShared.StringUtils;
using MySql.Data.MySqlClient;
using OEIShared.OEIMath;

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            // 
            // checkBoxEAPHideQty
            // 
            this.checkBoxEAPHideQty.Name = "checkBoxEAPHideQty";
            this.checkBoxEAPHideQty.Size = new System.Drawing.Size(90, 17);
            this.checkBoxEAPHideQty.TabIndex = 44;
            this.checkBoxEAPHideQty.Text = "Hide Quantity";
            this.checkBoxEAPHideQty.UseVisualStyleBackColor = true;
            // 
            // buttonExaminePlaceFinish
            // 
            this.buttonExaminePlaceFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonExaminePlaceFinish.Name = "buttonExaminePlaceFinish";
            this.buttonExaminePlaceFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonExaminePlaceFinish.TabIndex = 51;
            this.buttonExaminePlaceFinish.Text = "&Finish";
            this.buttonExaminePlaceFinish.UseVisualStyleBackColor = true;
            this.buttonExaminePlaceFinish.Click += new System.EventHandler(this.buttonExaminePlaceFinish_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panel8);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.textBoxExaminePlaceableExamineMessage);
            this.groupBox10.Controls.Add(this.checkBoxExaminePlaceCopy);
            this.groupBox10.Controls.Add(this.textBoxExaminePlacePlace);
            this.groupBox10.Controls.Add(this.textBoxExaminePlaceQuantity);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.buttonExaminePlacePlaceUseExisting);
            this.groupBox10.Controls.Add(this.buttonExaminePlacePlaceNew);
            this.groupBox10.Controls.Add(this.textBoxExaminePlaceOBJ);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.comboBoxExaminePlacePlace);
            this.groupBox10.Controls.Add(this.label30);
            this.groupBox10.Location = new System.Drawing.Point(13, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(794, 199);
            this.groupBox10.TabIndex = 38;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Examine a Placeable";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonExaminePlaceableAll);
            this.panel8.Controls.Add(this.radioButtonExaminePlaceableGlobal);
            this.panel8.Controls.Add(this.radioButtonExaminePlaceableCampaign);
            this.panel8.Controls.Add(this.radioButtonExaminePlaceableModule);
            this.panel8.Location = new System.Drawing.Point(292, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(261, 27);
            this.panel8.TabIndex = 60;
            // 
            // radioButtonExaminePlaceableAll
            // 
            this.radioButtonExaminePlaceableAll.AutoSize = true;
            this.radioButtonExaminePlaceableAll.Checked = true;
            this.radioButtonExaminePlaceableAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonExaminePlaceableAll.Name = "radioButtonExaminePlaceableAll";
            this.radioButtonExaminePlaceableAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonExaminePlaceableAll.TabIndex = 66;
            this.radioButtonExaminePlaceableAll.TabStop = true;
            this.radioButtonExaminePlaceableAll.Text = "All";
            this.radioButtonExaminePlaceableAll.UseVisualStyleBackColor = true;
            this.radioButtonExaminePlaceableAll.CheckedChanged += new System.EventHandler(this.radioButtonExaminePlaceableAll_CheckedChanged);
            // 
            // radioButtonExaminePlaceableGlobal
            // 
            this.radioButtonExaminePlaceableGlobal.AutoSize = true;
            this.radioButtonExaminePlaceableGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonExaminePlaceableGlobal.Name = "radioButtonExaminePlaceableGlobal";
            this.radioButtonExaminePlaceableGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonExaminePlaceableGlobal.TabIndex = 69;
            this.radioButtonExaminePlaceableGlobal.Text = "Global";
            this.radioButtonExaminePlaceableGlobal.UseVisualStyleBackColor = true;
            this.radioButtonExaminePlaceableGlobal.CheckedChanged += new System.EventHandler(this.radioButtonExaminePlaceableGlobal_CheckedChanged);
            // 
            // radioButtonExaminePlaceableCampaign
            // 
            this.radioButtonExaminePlaceableCampaign.AutoSize = true;
            this.radioButtonExaminePlaceableCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonExaminePlaceableCampaign.Name = "radioButtonExaminePlaceableCampaign";
            this.radioButtonExaminePlaceableCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonExaminePlaceableCampaign.TabIndex = 67;
            this.radioButtonExaminePlaceableCampaign.Text = "Campaign";
            this.radioButtonExaminePlaceableCampaign.UseVisualStyleBackColor = true;
            this.radioButtonExaminePlaceableCampaign.CheckedChanged += new System.EventHandler(this.radioButtonExaminePlaceableCampaign_CheckedChanged);
            // 
            // radioButtonExaminePlaceableModule
            // 
            this.radioButtonExaminePlaceableModule.AutoSize = true;
            this.radioButtonExaminePlaceableModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonExaminePlaceableModule.Name = "radioButtonExaminePlaceableModule";
            this.radioButtonExaminePlaceableModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonExaminePlaceableModule.TabIndex = 68;
            this.radioButtonExaminePlaceableModule.Text = "Module";
            this.radioButtonExaminePlaceableModule.UseVisualStyleBackColor = true;
            this.radioButtonExaminePlaceableModule.CheckedChanged += new System.EventHandler(this.radioButtonExaminePlaceableModule_CheckedChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(231, 135);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 13);
            this.label52.TabIndex = 45;
            this.label52.Text = "Message:";
            // 
            // textBoxExaminePlaceableExamineMessage
            // 
            this.textBoxExaminePlaceableExamineMessage.Location = new System.Drawing.Point(290, 132);
            this.textBoxExaminePlaceableExamineMessage.Name = "textBoxExaminePlaceableExamineMessage";
            this.textBoxExaminePlaceableExamineMessage.Size = new System.Drawing.Size(407, 20);
            this.textBoxExaminePlaceableExamineMessage.TabIndex = 45;
            // 
            // checkBoxExaminePlaceCopy
            // 
            this.checkBoxExaminePlaceCopy.AutoSize = true;
            this.checkBoxExaminePlaceCopy.Location = new System.Drawing.Point(614, 77);
            this.checkBoxExaminePlaceCopy.Name = "checkBoxExaminePlaceCopy";
            this.checkBoxExaminePlaceCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxExaminePlaceCopy.TabIndex = 44;
            this.checkBoxExaminePlaceCopy.Text = "Create Copy";
            this.checkBoxExaminePlaceCopy.UseVisualStyleBackColor = true;
            // 
            // textBoxExaminePlacePlace
            // 
            this.textBoxExaminePlacePlace.Location = new System.Drawing.Point(290, 75);
            this.textBoxExaminePlacePlace.Name = "textBoxExaminePlacePlace";
            this.textBoxExaminePlacePlace.Size = new System.Drawing.Size(212, 20);
            this.textBoxExaminePlacePlace.TabIndex = 42;
            this.textBoxExaminePlacePlace.Visible = false;
            // 
            // textBoxExaminePlaceQuantity
            // 
            this.textBoxExaminePlaceQuantity.Location = new System.Drawing.Point(577, 75);
            this.textBoxExaminePlaceQuantity.Mask = "000";
            this.textBoxExaminePlaceQuantity.Name = "textBoxExaminePlaceQuantity";
            this.textBoxExaminePlaceQuantity.Size = new System.Drawing.Size(31, 20);
            this.textBoxExaminePlaceQuantity.TabIndex = 43;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(522, 78);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(49, 13);
            this.label28.TabIndex = 40;
            this.label28.Text = "Quantity:";
            // 
            // buttonExaminePlacePlaceUseExisting
            // 
            this.buttonExaminePlacePlaceUseExisting.Location = new System.Drawing.Point(133, 72);
            this.buttonExaminePlacePlaceUseExisting.Name = "buttonExaminePlacePlaceUseExisting";
            this.buttonExaminePlacePlaceUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonExaminePlacePlaceUseExisting.TabIndex = 39;
            this.buttonExaminePlacePlaceUseExisting.Text = "Use Existing";
            this.buttonExaminePlacePlaceUseExisting.UseVisualStyleBackColor = true;
            this.buttonExaminePlacePlaceUseExisting.Click += new System.EventHandler(this.buttonExaminePlacePlaceUseExisting_Click);
            // 
            // buttonExaminePlacePlaceNew
            // 
            this.buttonExaminePlacePlaceNew.Location = new System.Drawing.Point(36, 72);
            this.buttonExaminePlacePlaceNew.Name = "buttonExaminePlacePlaceNew";
            this.buttonExaminePlacePlaceNew.Size = new System.Drawing.Size(91, 25);
            this.buttonExaminePlacePlaceNew.TabIndex = 38;
            this.buttonExaminePlacePlaceNew.Text = "New";
            this.buttonExaminePlacePlaceNew.UseVisualStyleBackColor = true;
            this.buttonExaminePlacePlaceNew.Click += new System.EventHandler(this.buttonExaminePlacePlaceNew_Click);
            // 
            // textBoxExaminePlaceOBJ
            // 
            this.textBoxExaminePlaceOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxExaminePlaceOBJ.MaxLength = 32;
            this.textBoxExaminePlaceOBJ.Name = "textBoxExaminePlaceOBJ";
            this.textBoxExaminePlaceOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxExaminePlaceOBJ.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(13, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(145, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "Objective as Seen in Journal:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(227, 78);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Placeable:";
            // 
            // buttonExaminePlaceCancel
            // 
            this.buttonExaminePlaceCancel.Location = new System.Drawing.Point(301, 470);
            this.buttonExaminePlaceCancel.Name = "buttonExaminePlaceCancel";
            this.buttonExaminePlaceCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonExaminePlaceCancel.TabIndex = 50;
            this.buttonExaminePlaceCancel.Text = "&Cancel";
            this.buttonExaminePlaceCancel.UseVisualStyleBackColor = true;
            this.buttonExaminePlaceCancel.Click += new System.EventHandler(this.buttonExaminePlaceCancel_Click);
            // 
            // panelDestroyPlace
            // 
            this.panelDestroyPlace.Controls.Add(this.groupBox34);
            this.panelDestroyPlace.Controls.Add(this.buttonDestroyPlaceFinish);
            this.panelDestroyPlace.Controls.Add(this.groupBox9);
            this.panelDestroyPlace.Controls.Add(this.buttonDestroyPlaceCancel);
            this.panelDestroyPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDestroyPlace.Location = new System.Drawing.Point(0, 0);
            this.panelDestroyPlace.Name = "panelDestroyPlace";
            this.panelDestroyPlace.Size = new System.Drawing.Size(820, 511);
            this.panelDestroyPlace.TabIndex = 27;
            this.panelDestroyPlace.Visible = false;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label110);
            this.groupBox34.Controls.Add(this.comboBoxDAPSetFlagTFail);
            this.groupBox34.Controls.Add(this.label120);
            this.groupBox34.Controls.Add(this.checkBoxTimerMustRunDAP);
            this.groupBox34.Controls.Add(this.checkBoxStopTimerDAP);
            this.groupBox34.Controls.Add(this.maskedTextBoxTimerDAP);
            this.groupBox34.Controls.Add(this.label123);
            this.groupBox34.Controls.Add(this.label94);
            this.groupBox34.Controls.Add(this.textBoxDAPAltProgBar);
            this.groupBox34.Controls.Add(this.label76);
            this.groupBox34.Controls.Add(this.comboBoxDAPSetFlag);
            this.groupBox34.Controls.Add(this.checkBoxDAPPartyObj);
            this.groupBox34.Controls.Add(this.label66);
            this.groupBox34.Controls.Add(this.label67);
            this.groupBox34.Controls.Add(this.textBoxDAPObjChange);
            this.groupBox34.Controls.Add(this.textBoxDAPAltNotice);
            this.groupBox34.Controls.Add(this.groupBoxDAPActiveObj);
            this.groupBox34.Controls.Add(this.groupBoxDAPShowObj);
            this.groupBox34.Controls.Add(this.checkBoxDAPHideNotice);
            this.groupBox34.Controls.Add(this.checkBoxDAPHideSelf);
            this.groupBox34.Controls.Add(this.checkBoxDAPInactive);
            this.groupBox34.Controls.Add(this.checkBoxDAPPrime);
            this.groupBox34.Controls.Add(this.checkBoxDAPHideSelfWhenDone);
            this.groupBox34.Controls.Add(this.checkBoxDAPHideQty);
            this.groupBox34.Location = new System.Drawing.Point(13, 217);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(794, 247);
            this.groupBox34.TabIndex = 58;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Advanced Options";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(144, 203);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(112, 13);
            this.label110.TabIndex = 93;
            this.label110.Text = "SE Flag On Timer Fail:";
            // 
            // comboBoxDAPSetFlagTFail
            // 
            this.comboBoxDAPSetFlagTFail.FormattingEnabled = true;
            this.comboBoxDAPSetFlagTFail.Location = new System.Drawing.Point(257, 201);
            this.comboBoxDAPSetFlagTFail.Name = "comboBoxDAPSetFlagTFail";
            this.comboBoxDAPSetFlagTFail.Size = new System.Drawing.Size(65, 21);
            this.comboBoxDAPSetFlagTFail.TabIndex = 92;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(335, 205);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(394, 13);
            this.label120.TabIndex = 86;
            this.label120.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives" +
    ".";
            // 
            // checkBoxTimerMustRunDAP
            // 
            this.checkBoxTimerMustRunDAP.AutoSize = true;
            this.checkBoxTimerMustRunDAP.Location = new System.Drawing.Point(631, 175);
            this.checkBoxTimerMustRunDAP.Name = "checkBoxTimerMustRunDAP";
            this.checkBoxTimerMustRunDAP.Size = new System.Drawing.Size(107, 17);
            this.checkBoxTimerMustRunDAP.TabIndex = 91;
            this.checkBoxTimerMustRunDAP.Text = "I Require a Timer";
            this.checkBoxTimerMustRunDAP.UseVisualStyleBackColor = true;
            // 
            // checkBoxStopTimerDAP
            // 
            this.checkBoxStopTimerDAP.AutoSize = true;
            this.checkBoxStopTimerDAP.Location = new System.Drawing.Point(511, 175);
            this.checkBoxStopTimerDAP.Name = "checkBoxStopTimerDAP";
            this.checkBoxStopTimerDAP.Size = new System.Drawing.Size(114, 17);
            this.checkBoxStopTimerDAP.TabIndex = 90;
            this.checkBoxStopTimerDAP.Text = "I Can Stop a Timer";
            this.checkBoxStopTimerDAP.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxTimerDAP
            // 
            this.maskedTextBoxTimerDAP.Location = new System.Drawing.Point(467, 173);
            this.maskedTextBoxTimerDAP.Mask = "000";
            this.maskedTextBoxTimerDAP.Name = "maskedTextBoxTimerDAP";
            this.maskedTextBoxTimerDAP.Size = new System.Drawing.Size(30, 20);
            this.maskedTextBoxTimerDAP.TabIndex = 88;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(335, 175);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(132, 13);
            this.label123.TabIndex = 87;
            this.label123.Text = "I Start a Timer in Seconds:";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(584, 55);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(115, 13);
            this.label94.TabIndex = 84;
            this.label94.Text = "Alternate Progress Bar:";
            // 
            // textBoxDAPAltProgBar
            // 
            this.textBoxDAPAltProgBar.Location = new System.Drawing.Point(582, 70);
            this.textBoxDAPAltProgBar.MaxLength = 255;
            this.textBoxDAPAltProgBar.Name = "textBoxDAPAltProgBar";
            this.textBoxDAPAltProgBar.Size = new System.Drawing.Size(197, 20);
            this.textBoxDAPAltProgBar.TabIndex = 85;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(145, 175);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(111, 13);
            this.label76.TabIndex = 71;
            this.label76.Text = "SE Flag On Complete:";
            // 
            // comboBoxDAPSetFlag
            // 
            this.comboBoxDAPSetFlag.FormattingEnabled = true;
            this.comboBoxDAPSetFlag.Location = new System.Drawing.Point(257, 173);
            this.comboBoxDAPSetFlag.Name = "comboBoxDAPSetFlag";
            this.comboBoxDAPSetFlag.Size = new System.Drawing.Size(65, 21);
            this.comboBoxDAPSetFlag.TabIndex = 70;
            // 
            // checkBoxDAPPartyObj
            // 
            this.checkBoxDAPPartyObj.AutoSize = true;
            this.checkBoxDAPPartyObj.Location = new System.Drawing.Point(6, 154);
            this.checkBoxDAPPartyObj.Name = "checkBoxDAPPartyObj";
            this.checkBoxDAPPartyObj.Size = new System.Drawing.Size(98, 17);
            this.checkBoxDAPPartyObj.TabIndex = 69;
            this.checkBoxDAPPartyObj.Text = "Party Objective";
            this.checkBoxDAPPartyObj.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(584, 95);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(129, 13);
            this.label66.TabIndex = 63;
            this.label66.Text = "Objective Change Notice:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(584, 15);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(86, 13);
            this.label67.TabIndex = 61;
            this.label67.Text = "Alternate Notice:";
            // 
            // textBoxDAPObjChange
            // 
            this.textBoxDAPObjChange.Location = new System.Drawing.Point(582, 110);
            this.textBoxDAPObjChange.MaxLength = 255;
            this.textBoxDAPObjChange.Multiline = true;
            this.textBoxDAPObjChange.Name = "textBoxDAPObjChange";
            this.textBoxDAPObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDAPObjChange.Size = new System.Drawing.Size(197, 50);
            this.textBoxDAPObjChange.TabIndex = 62;
            // 
            // textBoxDAPAltNotice
            // 
            this.textBoxDAPAltNotice.Location = new System.Drawing.Point(582, 30);
            this.textBoxDAPAltNotice.MaxLength = 255;
            this.textBoxDAPAltNotice.Name = "textBoxDAPAltNotice";
            this.textBoxDAPAltNotice.Size = new System.Drawing.Size(197, 20);
            this.textBoxDAPAltNotice.TabIndex = 61;
            // 
            // groupBoxDAPActiveObj
            // 
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj6);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj7);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj8);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj9);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj10);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj1);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj2);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj3);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj4);
            this.groupBoxDAPActiveObj.Controls.Add(this.checkBoxDAPActObj5);
            this.groupBoxDAPActiveObj.Location = new System.Drawing.Point(360, 20);
            this.groupBoxDAPActiveObj.Name = "groupBoxDAPActiveObj";
            this.groupBoxDAPActiveObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxDAPActiveObj.TabIndex = 60;
            this.groupBoxDAPActiveObj.TabStop = false;
            this.groupBoxDAPActiveObj.Text = "Activate Objectives On Complete";
            // 
            // checkBoxDAPActObj6
            // 
            this.checkBoxDAPActObj6.AutoSize = true;
            this.checkBoxDAPActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxDAPActObj6.Name = "checkBoxDAPActObj6";
            this.checkBoxDAPActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj6.TabIndex = 69;
            this.checkBoxDAPActObj6.Tag = "32";
            this.checkBoxDAPActObj6.Text = "Objective 6";
            this.checkBoxDAPActObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj7
            // 
            this.checkBoxDAPActObj7.AutoSize = true;
            this.checkBoxDAPActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxDAPActObj7.Name = "checkBoxDAPActObj7";
            this.checkBoxDAPActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj7.TabIndex = 68;
            this.checkBoxDAPActObj7.Tag = "64";
            this.checkBoxDAPActObj7.Text = "Objective 7";
            this.checkBoxDAPActObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj8
            // 
            this.checkBoxDAPActObj8.AutoSize = true;
            this.checkBoxDAPActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxDAPActObj8.Name = "checkBoxDAPActObj8";
            this.checkBoxDAPActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj8.TabIndex = 67;
            this.checkBoxDAPActObj8.Tag = "128";
            this.checkBoxDAPActObj8.Text = "Objective 8";
            this.checkBoxDAPActObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj9
            // 
            this.checkBoxDAPActObj9.AutoSize = true;
            this.checkBoxDAPActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxDAPActObj9.Name = "checkBoxDAPActObj9";
            this.checkBoxDAPActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj9.TabIndex = 66;
            this.checkBoxDAPActObj9.Tag = "256";
            this.checkBoxDAPActObj9.Text = "Objective 9";
            this.checkBoxDAPActObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj10
            // 
            this.checkBoxDAPActObj10.AutoSize = true;
            this.checkBoxDAPActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxDAPActObj10.Name = "checkBoxDAPActObj10";
            this.checkBoxDAPActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxDAPActObj10.TabIndex = 65;
            this.checkBoxDAPActObj10.Tag = "512";
            this.checkBoxDAPActObj10.Text = "Objective 10";
            this.checkBoxDAPActObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj1
            // 
            this.checkBoxDAPActObj1.AutoSize = true;
            this.checkBoxDAPActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxDAPActObj1.Name = "checkBoxDAPActObj1";
            this.checkBoxDAPActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj1.TabIndex = 64;
            this.checkBoxDAPActObj1.Tag = "1";
            this.checkBoxDAPActObj1.Text = "Objective 1";
            this.checkBoxDAPActObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj2
            // 
            this.checkBoxDAPActObj2.AutoSize = true;
            this.checkBoxDAPActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxDAPActObj2.Name = "checkBoxDAPActObj2";
            this.checkBoxDAPActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj2.TabIndex = 63;
            this.checkBoxDAPActObj2.Tag = "2";
            this.checkBoxDAPActObj2.Text = "Objective 2";
            this.checkBoxDAPActObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj3
            // 
            this.checkBoxDAPActObj3.AutoSize = true;
            this.checkBoxDAPActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxDAPActObj3.Name = "checkBoxDAPActObj3";
            this.checkBoxDAPActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj3.TabIndex = 62;
            this.checkBoxDAPActObj3.Tag = "4";
            this.checkBoxDAPActObj3.Text = "Objective 3";
            this.checkBoxDAPActObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj4
            // 
            this.checkBoxDAPActObj4.AutoSize = true;
            this.checkBoxDAPActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxDAPActObj4.Name = "checkBoxDAPActObj4";
            this.checkBoxDAPActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj4.TabIndex = 61;
            this.checkBoxDAPActObj4.Tag = "8";
            this.checkBoxDAPActObj4.Text = "Objective 4";
            this.checkBoxDAPActObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPActObj5
            // 
            this.checkBoxDAPActObj5.AutoSize = true;
            this.checkBoxDAPActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxDAPActObj5.Name = "checkBoxDAPActObj5";
            this.checkBoxDAPActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPActObj5.TabIndex = 60;
            this.checkBoxDAPActObj5.Tag = "16";
            this.checkBoxDAPActObj5.Text = "Objective 5";
            this.checkBoxDAPActObj5.UseVisualStyleBackColor = true;
            // 
            // groupBoxDAPShowObj
            // 
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj6);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj7);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj8);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj9);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj10);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj1);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj2);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj3);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj4);
            this.groupBoxDAPShowObj.Controls.Add(this.checkBoxDAPShowObj5);
            this.groupBoxDAPShowObj.Location = new System.Drawing.Point(148, 20);
            this.groupBoxDAPShowObj.Name = "groupBoxDAPShowObj";
            this.groupBoxDAPShowObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxDAPShowObj.TabIndex = 50;
            this.groupBoxDAPShowObj.TabStop = false;
            this.groupBoxDAPShowObj.Text = "Show Objectives On Complete";
            // 
            // checkBoxDAPShowObj6
            // 
            this.checkBoxDAPShowObj6.AutoSize = true;
            this.checkBoxDAPShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxDAPShowObj6.Name = "checkBoxDAPShowObj6";
            this.checkBoxDAPShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj6.TabIndex = 59;
            this.checkBoxDAPShowObj6.Tag = "32";
            this.checkBoxDAPShowObj6.Text = "Objective 6";
            this.checkBoxDAPShowObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj7
            // 
            this.checkBoxDAPShowObj7.AutoSize = true;
            this.checkBoxDAPShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxDAPShowObj7.Name = "checkBoxDAPShowObj7";
            this.checkBoxDAPShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj7.TabIndex = 58;
            this.checkBoxDAPShowObj7.Tag = "64";
            this.checkBoxDAPShowObj7.Text = "Objective 7";
            this.checkBoxDAPShowObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj8
            // 
            this.checkBoxDAPShowObj8.AutoSize = true;
            this.checkBoxDAPShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxDAPShowObj8.Name = "checkBoxDAPShowObj8";
            this.checkBoxDAPShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj8.TabIndex = 57;
            this.checkBoxDAPShowObj8.Tag = "128";
            this.checkBoxDAPShowObj8.Text = "Objective 8";
            this.checkBoxDAPShowObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj9
            // 
            this.checkBoxDAPShowObj9.AutoSize = true;
            this.checkBoxDAPShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxDAPShowObj9.Name = "checkBoxDAPShowObj9";
            this.checkBoxDAPShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj9.TabIndex = 56;
            this.checkBoxDAPShowObj9.Tag = "256";
            this.checkBoxDAPShowObj9.Text = "Objective 9";
            this.checkBoxDAPShowObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj10
            // 
            this.checkBoxDAPShowObj10.AutoSize = true;
            this.checkBoxDAPShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxDAPShowObj10.Name = "checkBoxDAPShowObj10";
            this.checkBoxDAPShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxDAPShowObj10.TabIndex = 55;
            this.checkBoxDAPShowObj10.Tag = "512";
            this.checkBoxDAPShowObj10.Text = "Objective 10";
            this.checkBoxDAPShowObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj1
            // 
            this.checkBoxDAPShowObj1.AutoSize = true;
            this.checkBoxDAPShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxDAPShowObj1.Name = "checkBoxDAPShowObj1";
            this.checkBoxDAPShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj1.TabIndex = 54;
            this.checkBoxDAPShowObj1.Tag = "1";
            this.checkBoxDAPShowObj1.Text = "Objective 1";
            this.checkBoxDAPShowObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj2
            // 
            this.checkBoxDAPShowObj2.AutoSize = true;
            this.checkBoxDAPShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxDAPShowObj2.Name = "checkBoxDAPShowObj2";
            this.checkBoxDAPShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj2.TabIndex = 53;
            this.checkBoxDAPShowObj2.Tag = "2";
            this.checkBoxDAPShowObj2.Text = "Objective 2";
            this.checkBoxDAPShowObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj3
            // 
            this.checkBoxDAPShowObj3.AutoSize = true;
            this.checkBoxDAPShowObj3.Location = new System.Drawing.Point(12, 69);
            this.checkBoxDAPShowObj3.Name = "checkBoxDAPShowObj3";
            this.checkBoxDAPShowObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj3.TabIndex = 52;
            this.checkBoxDAPShowObj3.Tag = "4";
            this.checkBoxDAPShowObj3.Text = "Objective 3";
            this.checkBoxDAPShowObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj4
            // 
            this.checkBoxDAPShowObj4.AutoSize = true;
            this.checkBoxDAPShowObj4.Location = new System.Drawing.Point(12, 92);
            this.checkBoxDAPShowObj4.Name = "checkBoxDAPShowObj4";
            this.checkBoxDAPShowObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj4.TabIndex = 51;
            this.checkBoxDAPShowObj4.Tag = "8";
            this.checkBoxDAPShowObj4.Text = "Objective 4";
            this.checkBoxDAPShowObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPShowObj5
            // 
            this.checkBoxDAPShowObj5.AutoSize = true;
            this.checkBoxDAPShowObj5.Location = new System.Drawing.Point(12, 115);
            this.checkBoxDAPShowObj5.Name = "checkBoxDAPShowObj5";
            this.checkBoxDAPShowObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDAPShowObj5.TabIndex = 50;
            this.checkBoxDAPShowObj5.Tag = "16";
            this.checkBoxDAPShowObj5.Text = "Objective 5";
            this.checkBoxDAPShowObj5.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPHideNotice
            // 
            this.checkBoxDAPHideNotice.AutoSize = true;
            this.checkBoxDAPHideNotice.Location = new System.Drawing.Point(6, 19);
            this.checkBoxDAPHideNotice.Name = "checkBoxDAPHideNotice";
            this.checkBoxDAPHideNotice.Size = new System.Drawing.Size(117, 17);
            this.checkBoxDAPHideNotice.TabIndex = 49;
            this.checkBoxDAPHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxDAPHideNotice.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPHideSelf
            // 
            this.checkBoxDAPHideSelf.AutoSize = true;
            this.checkBoxDAPHideSelf.Location = new System.Drawing.Point(6, 42);
            this.checkBoxDAPHideSelf.Name = "checkBoxDAPHideSelf";
            this.checkBoxDAPHideSelf.Size = new System.Drawing.Size(69, 17);
            this.checkBoxDAPHideSelf.TabIndex = 48;
            this.checkBoxDAPHideSelf.Text = "Hide Self";
            this.checkBoxDAPHideSelf.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPInactive
            // 
            this.checkBoxDAPInactive.AutoSize = true;
            this.checkBoxDAPInactive.Location = new System.Drawing.Point(6, 66);
            this.checkBoxDAPInactive.Name = "checkBoxDAPInactive";
            this.checkBoxDAPInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxDAPInactive.TabIndex = 47;
            this.checkBoxDAPInactive.Text = "Inactive";
            this.checkBoxDAPInactive.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPPrime
            // 
            this.checkBoxDAPPrime.AutoSize = true;
            this.checkBoxDAPPrime.Location = new System.Drawing.Point(6, 88);
            this.checkBoxDAPPrime.Name = "checkBoxDAPPrime";
            this.checkBoxDAPPrime.Size = new System.Drawing.Size(100, 17);
            this.checkBoxDAPPrime.TabIndex = 46;
            this.checkBoxDAPPrime.Text = "Prime Objective";
            this.checkBoxDAPPrime.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPHideSelfWhenDone
            // 
            this.checkBoxDAPHideSelfWhenDone.AutoSize = true;
            this.checkBoxDAPHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
            this.checkBoxDAPHideSelfWhenDone.Name = "checkBoxDAPHideSelfWhenDone";
            this.checkBoxDAPHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
            this.checkBoxDAPHideSelfWhenDone.TabIndex = 45;
            this.checkBoxDAPHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxDAPHideSelfWhenDone.UseVisualStyleBackColor = true;
            // 
            // checkBoxDAPHideQty
            // 
            this.checkBoxDAPHideQty.AutoSize = true;
            this.checkBoxDAPHideQty.Location = new System.Drawing.Point(6, 132);
            this.checkBoxDAPHideQty.Name = "checkBoxDAPHideQty";
            this.checkBoxDAPHideQty.Size = new System.Drawing.Size(90, 17);
            this.checkBoxDAPHideQty.TabIndex = 44;
            this.checkBoxDAPHideQty.Text = "Hide Quantity";
            this.checkBoxDAPHideQty.UseVisualStyleBackColor = true;
            // 
            // buttonDestroyPlaceFinish
            // 
            this.buttonDestroyPlaceFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonDestroyPlaceFinish.Name = "buttonDestroyPlaceFinish";
            this.buttonDestroyPlaceFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonDestroyPlaceFinish.TabIndex = 51;
            this.buttonDestroyPlaceFinish.Text = "&Finish";
            this.buttonDestroyPlaceFinish.UseVisualStyleBackColor = true;
            this.buttonDestroyPlaceFinish.Click += new System.EventHandler(this.buttonDestroyPlaceFinish_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panel7);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.checkBoxDestroyPlacePlaceCopy);
            this.groupBox9.Controls.Add(this.textBoxDestroyPlacePlace);
            this.groupBox9.Controls.Add(this.textBoxDestroyPlaceQuantity);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.buttonDestroyPlacePlaceUseExisting);
            this.groupBox9.Controls.Add(this.buttonDestroyPlacePlaceNew);
            this.groupBox9.Controls.Add(this.textBoxDestroyPlaceOBJ);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.comboBoxDestroyPlacePlace);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Location = new System.Drawing.Point(13, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(794, 199);
            this.groupBox9.TabIndex = 35;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Destroy a Placeable";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButtonDestroyPlaceableAll);
            this.panel7.Controls.Add(this.radioButtonDestroyPlaceableGlobal);
            this.panel7.Controls.Add(this.radioButtonDestroyPlaceableCampaign);
            this.panel7.Controls.Add(this.radioButtonDestroyPlaceableModule);
            this.panel7.Location = new System.Drawing.Point(292, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(261, 27);
            this.panel7.TabIndex = 60;
            // 
            // radioButtonDestroyPlaceableAll
            // 
            this.radioButtonDestroyPlaceableAll.AutoSize = true;
            this.radioButtonDestroyPlaceableAll.Checked = true;
            this.radioButtonDestroyPlaceableAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonDestroyPlaceableAll.Name = "radioButtonDestroyPlaceableAll";
            this.radioButtonDestroyPlaceableAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonDestroyPlaceableAll.TabIndex = 62;
            this.radioButtonDestroyPlaceableAll.TabStop = true;
            this.radioButtonDestroyPlaceableAll.Text = "All";
            this.radioButtonDestroyPlaceableAll.UseVisualStyleBackColor = true;
            this.radioButtonDestroyPlaceableAll.CheckedChanged += new System.EventHandler(this.radioButtonDestroyPlaceableAll_CheckedChanged);
            // 
            // radioButtonDestroyPlaceableGlobal
            // 
            this.radioButtonDestroyPlaceableGlobal.AutoSize = true;
            this.radioButtonDestroyPlaceableGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonDestroyPlaceableGlobal.Name = "radioButtonDestroyPlaceableGlobal";
            this.radioButtonDestroyPlaceableGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonDestroyPlaceableGlobal.TabIndex = 65;
            this.radioButtonDestroyPlaceableGlobal.Text = "Global";
            this.radioButtonDestroyPlaceableGlobal.UseVisualStyleBackColor = true;
            this.radioButtonDestroyPlaceableGlobal.CheckedChanged += new System.EventHandler(this.radioButtonDestroyPlaceableGlobal_CheckedChanged);
            // 
            // radioButtonDestroyPlaceableCampaign
            // 
            this.radioButtonDestroyPlaceableCampaign.AutoSize = true;
            this.radioButtonDestroyPlaceableCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonDestroyPlaceableCampaign.Name = "radioButtonDestroyPlaceableCampaign";
            this.radioButtonDestroyPlaceableCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonDestroyPlaceableCampaign.TabIndex = 63;
            this.radioButtonDestroyPlaceableCampaign.Text = "Campaign";
            this.radioButtonDestroyPlaceableCampaign.UseVisualStyleBackColor = true;
            this.radioButtonDestroyPlaceableCampaign.CheckedChanged += new System.EventHandler(this.radioButtonDestroyPlaceableCampaign_CheckedChanged);
            // 
            // radioButtonDestroyPlaceableModule
            // 
            this.radioButtonDestroyPlaceableModule.AutoSize = true;
            this.radioButtonDestroyPlaceableModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonDestroyPlaceableModule.Name = "radioButtonDestroyPlaceableModule";
            this.radioButtonDestroyPlaceableModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonDestroyPlaceableModule.TabIndex = 64;
            this.radioButtonDestroyPlaceableModule.Text = "Module";
            this.radioButtonDestroyPlaceableModule.UseVisualStyleBackColor = true;
            this.radioButtonDestroyPlaceableModule.CheckedChanged += new System.EventHandler(this.radioButtonDestroyPlaceableModule_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(13, 142);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(300, 13);
            this.label31.TabIndex = 36;
            this.label31.Text = "* NOTE: This requires the use of the Legends SPAWN Plugin.";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(772, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "* NOTE: Any PROP item configured on this NPC will act as an item required for thi" +
    "s objective and will be destroyed on use.  No PROP item means no item required." +
    "";
            // 
            // checkBoxDestroyPlacePlaceCopy
            // 
            this.checkBoxDestroyPlacePlaceCopy.AutoSize = true;
            this.checkBoxDestroyPlacePlaceCopy.Location = new System.Drawing.Point(614, 77);
            this.checkBoxDestroyPlacePlaceCopy.Name = "checkBoxDestroyPlacePlaceCopy";
            this.checkBoxDestroyPlacePlaceCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxDestroyPlacePlaceCopy.TabIndex = 44;
            this.checkBoxDestroyPlacePlaceCopy.Text = "Create Copy";
            this.checkBoxDestroyPlacePlaceCopy.UseVisualStyleBackColor = true;
            // 
            // textBoxDestroyPlacePlace
            // 
            this.textBoxDestroyPlacePlace.Location = new System.Drawing.Point(290, 75);
            this.textBoxDestroyPlacePlace.Name = "textBoxDestroyPlacePlace";
            this.textBoxDestroyPlacePlace.Size = new System.Drawing.Size(212, 20);
            this.textBoxDestroyPlacePlace.TabIndex = 42;
            this.textBoxDestroyPlacePlace.Visible = false;
            // 
            // textBoxDestroyPlaceQuantity
            // 
            this.textBoxDestroyPlaceQuantity.Location = new System.Drawing.Point(577, 75);
            this.textBoxDestroyPlaceQuantity.Mask = "000";
            this.textBoxDestroyPlaceQuantity.Name = "textBoxDestroyPlaceQuantity";
            this.textBoxDestroyPlaceQuantity.Size = new System.Drawing.Size(31, 20);
            this.textBoxDestroyPlaceQuantity.TabIndex = 43;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(522, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 13);
            this.label24.TabIndex = 40;
            this.label24.Text = "Quantity:";
            // 
            // buttonDestroyPlacePlaceUseExisting
            // 
            this.buttonDestroyPlacePlaceUseExisting.Location = new System.Drawing.Point(133, 72);
            this.buttonDestroyPlacePlaceUseExisting.Name = "buttonDestroyPlacePlaceUseExisting";
            this.buttonDestroyPlacePlaceUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonDestroyPlacePlaceUseExisting.TabIndex = 39;
            this.buttonDestroyPlacePlaceUseExisting.Text = "Use Existing";
            this.buttonDestroyPlacePlaceUseExisting.UseVisualStyleBackColor = true;
            this.buttonDestroyPlacePlaceUseExisting.Click += new System.EventHandler(this.buttonDestroyPlacePlaceUseExisting_Click);
            // 
            // buttonDestroyPlacePlaceNew
            // 
            this.buttonDestroyPlacePlaceNew.Location = new System.Drawing.Point(36, 72);
            this.buttonDestroyPlacePlaceNew.Name = "buttonDestroyPlacePlaceNew";
            this.buttonDestroyPlacePlaceNew.Size = new System.Drawing.Size(91, 25);
            this.buttonDestroyPlacePlaceNew.TabIndex = 38;
            this.buttonDestroyPlacePlaceNew.Text = "New";
            this.buttonDestroyPlacePlaceNew.UseVisualStyleBackColor = true;
            this.buttonDestroyPlacePlaceNew.Click += new System.EventHandler(this.buttonDestroyPlacePlaceNew_Click);
            // 
            // textBoxDestroyPlaceOBJ
            // 
            this.textBoxDestroyPlaceOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxDestroyPlaceOBJ.MaxLength = 32;
            this.textBoxDestroyPlaceOBJ.Name = "textBoxDestroyPlaceOBJ";
            this.textBoxDestroyPlaceOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxDestroyPlaceOBJ.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(145, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Objective as Seen in Journal:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(227, 78);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Placeable:";
            // 
            // buttonDestroyPlaceCancel
            // 
            this.buttonDestroyPlaceCancel.Location = new System.Drawing.Point(301, 470);
            this.buttonDestroyPlaceCancel.Name = "buttonDestroyPlaceCancel";
            this.buttonDestroyPlaceCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonDestroyPlaceCancel.TabIndex = 50;
            this.buttonDestroyPlaceCancel.Text = "&Cancel";
            this.buttonDestroyPlaceCancel.UseVisualStyleBackColor = true;
            this.buttonDestroyPlaceCancel.Click += new System.EventHandler(this.buttonDestroyPlaceCancel_Click);
            // 
            // panelDiscoverPlace
            // 
            this.panelDiscoverPlace.Controls.Add(this.groupBox31);
            this.panelDiscoverPlace.Controls.Add(this.buttonDiscoverPlaceFinish);
            this.panelDiscoverPlace.Controls.Add(this.groupBox8);
            this.panelDiscoverPlace.Controls.Add(this.buttonDiscoverPlaceCancel);
            this.panelDiscoverPlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDiscoverPlace.Location = new System.Drawing.Point(0, 0);
            this.panelDiscoverPlace.Name = "panelDiscoverPlace";
            this.panelDiscoverPlace.Size = new System.Drawing.Size(820, 511);
            this.panelDiscoverPlace.TabIndex = 27;
            this.panelDiscoverPlace.Visible = false;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.label107);
            this.groupBox31.Controls.Add(this.comboBoxDIPSetFlagTFail);
            this.groupBox31.Controls.Add(this.label128);
            this.groupBox31.Controls.Add(this.checkBoxTimerMustRunDIP);
            this.groupBox31.Controls.Add(this.checkBoxStopTimerDIP);
            this.groupBox31.Controls.Add(this.maskedTextBoxTimerDIP);
            this.groupBox31.Controls.Add(this.label131);
            this.groupBox31.Controls.Add(this.label75);
            this.groupBox31.Controls.Add(this.comboBoxDIPSetFlag);
            this.groupBox31.Controls.Add(this.label65);
            this.groupBox31.Controls.Add(this.textBoxDIPObjChange);
            this.groupBox31.Controls.Add(this.groupBoxDIPActiveObj);
            this.groupBox31.Controls.Add(this.groupBoxDIPShowObj);
            this.groupBox31.Controls.Add(this.checkBoxDIPHideNotice);
            this.groupBox31.Controls.Add(this.checkBoxDIPHideSelf);
            this.groupBox31.Controls.Add(this.checkBoxDIPInactive);
            this.groupBox31.Controls.Add(this.checkBoxDIPPrime);
            this.groupBox31.Controls.Add(this.checkBoxDIPHideSelfWhenDone);
            this.groupBox31.Controls.Add(this.checkBoxDIPHideQty);
            this.groupBox31.Location = new System.Drawing.Point(13, 217);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(794, 247);
            this.groupBox31.TabIndex = 58;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Advanced Options";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(144, 203);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(112, 13);
            this.label107.TabIndex = 92;
            this.label107.Text = "SE Flag On Timer Fail:";
            // 
            // comboBoxDIPSetFlagTFail
            // 
            this.comboBoxDIPSetFlagTFail.FormattingEnabled = true;
            this.comboBoxDIPSetFlagTFail.Location = new System.Drawing.Point(257, 201);
            this.comboBoxDIPSetFlagTFail.Name = "comboBoxDIPSetFlagTFail";
            this.comboBoxDIPSetFlagTFail.Size = new System.Drawing.Size(65, 21);
            this.comboBoxDIPSetFlagTFail.TabIndex = 91;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.Location = new System.Drawing.Point(335, 205);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(394, 13);
            this.label128.TabIndex = 72;
            this.label128.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives" +
    ".";
            // 
            // checkBoxTimerMustRunDIP
            // 
            this.checkBoxTimerMustRunDIP.AutoSize = true;
            this.checkBoxTimerMustRunDIP.Location = new System.Drawing.Point(631, 175);
            this.checkBoxTimerMustRunDIP.Name = "checkBoxTimerMustRunDIP";
            this.checkBoxTimerMustRunDIP.Size = new System.Drawing.Size(107, 17);
            this.checkBoxTimerMustRunDIP.TabIndex = 77;
            this.checkBoxTimerMustRunDIP.Text = "I Require a Timer";
            this.checkBoxTimerMustRunDIP.UseVisualStyleBackColor = true;
            // 
            // checkBoxStopTimerDIP
            // 
            this.checkBoxStopTimerDIP.AutoSize = true;
            this.checkBoxStopTimerDIP.Location = new System.Drawing.Point(511, 175);
            this.checkBoxStopTimerDIP.Name = "checkBoxStopTimerDIP";
            this.checkBoxStopTimerDIP.Size = new System.Drawing.Size(114, 17);
            this.checkBoxStopTimerDIP.TabIndex = 76;
            this.checkBoxStopTimerDIP.Text = "I Can Stop a Timer";
            this.checkBoxStopTimerDIP.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxTimerDIP
            // 
            this.maskedTextBoxTimerDIP.Location = new System.Drawing.Point(467, 173);
            this.maskedTextBoxTimerDIP.Mask = "000";
            this.maskedTextBoxTimerDIP.Name = "maskedTextBoxTimerDIP";
            this.maskedTextBoxTimerDIP.Size = new System.Drawing.Size(30, 20);
            this.maskedTextBoxTimerDIP.TabIndex = 74;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(335, 175);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(132, 13);
            this.label131.TabIndex = 73;
            this.label131.Text = "I Start a Timer in Seconds:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(145, 175);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(111, 13);
            this.label75.TabIndex = 71;
            this.label75.Text = "SE Flag On Complete:";
            // 
            // comboBoxDIPSetFlag
            // 
            this.comboBoxDIPSetFlag.FormattingEnabled = true;
            this.comboBoxDIPSetFlag.Location = new System.Drawing.Point(257, 173);
            this.comboBoxDIPSetFlag.Name = "comboBoxDIPSetFlag";
            this.comboBoxDIPSetFlag.Size = new System.Drawing.Size(65, 21);
            this.comboBoxDIPSetFlag.TabIndex = 70;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(584, 15);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(129, 13);
            this.label65.TabIndex = 63;
            this.label65.Text = "Objective Change Notice:";
            // 
            // textBoxDIPObjChange
            // 
            this.textBoxDIPObjChange.Location = new System.Drawing.Point(582, 30);
            this.textBoxDIPObjChange.MaxLength = 255;
            this.textBoxDIPObjChange.Multiline = true;
            this.textBoxDIPObjChange.Name = "textBoxDIPObjChange";
            this.textBoxDIPObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDIPObjChange.Size = new System.Drawing.Size(197, 130);
            this.textBoxDIPObjChange.TabIndex = 62;
            // 
            // groupBoxDIPActiveObj
            // 
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj6);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj7);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj8);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj9);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj10);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj1);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj2);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj3);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj4);
            this.groupBoxDIPActiveObj.Controls.Add(this.checkBoxDIPActObj5);
            this.groupBoxDIPActiveObj.Location = new System.Drawing.Point(360, 20);
            this.groupBoxDIPActiveObj.Name = "groupBoxDIPActiveObj";
            this.groupBoxDIPActiveObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxDIPActiveObj.TabIndex = 60;
            this.groupBoxDIPActiveObj.TabStop = false;
            this.groupBoxDIPActiveObj.Text = "Activate Objectives On Complete";
            // 
            // checkBoxDIPActObj6
            // 
            this.checkBoxDIPActObj6.AutoSize = true;
            this.checkBoxDIPActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxDIPActObj6.Name = "checkBoxDIPActObj6";
            this.checkBoxDIPActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj6.TabIndex = 69;
            this.checkBoxDIPActObj6.Tag = "32";
            this.checkBoxDIPActObj6.Text = "Objective 6";
            this.checkBoxDIPActObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj7
            // 
            this.checkBoxDIPActObj7.AutoSize = true;
            this.checkBoxDIPActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxDIPActObj7.Name = "checkBoxDIPActObj7";
            this.checkBoxDIPActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj7.TabIndex = 68;
            this.checkBoxDIPActObj7.Tag = "64";
            this.checkBoxDIPActObj7.Text = "Objective 7";
            this.checkBoxDIPActObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj8
            // 
            this.checkBoxDIPActObj8.AutoSize = true;
            this.checkBoxDIPActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxDIPActObj8.Name = "checkBoxDIPActObj8";
            this.checkBoxDIPActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj8.TabIndex = 67;
            this.checkBoxDIPActObj8.Tag = "128";
            this.checkBoxDIPActObj8.Text = "Objective 8";
            this.checkBoxDIPActObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj9
            // 
            this.checkBoxDIPActObj9.AutoSize = true;
            this.checkBoxDIPActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxDIPActObj9.Name = "checkBoxDIPActObj9";
            this.checkBoxDIPActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj9.TabIndex = 66;
            this.checkBoxDIPActObj9.Tag = "256";
            this.checkBoxDIPActObj9.Text = "Objective 9";
            this.checkBoxDIPActObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj10
            // 
            this.checkBoxDIPActObj10.AutoSize = true;
            this.checkBoxDIPActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxDIPActObj10.Name = "checkBoxDIPActObj10";
            this.checkBoxDIPActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxDIPActObj10.TabIndex = 65;
            this.checkBoxDIPActObj10.Tag = "512";
            this.checkBoxDIPActObj10.Text = "Objective 10";
            this.checkBoxDIPActObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj1
            // 
            this.checkBoxDIPActObj1.AutoSize = true;
            this.checkBoxDIPActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxDIPActObj1.Name = "checkBoxDIPActObj1";
            this.checkBoxDIPActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj1.TabIndex = 64;
            this.checkBoxDIPActObj1.Tag = "1";
            this.checkBoxDIPActObj1.Text = "Objective 1";
            this.checkBoxDIPActObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj2
            // 
            this.checkBoxDIPActObj2.AutoSize = true;
            this.checkBoxDIPActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxDIPActObj2.Name = "checkBoxDIPActObj2";
            this.checkBoxDIPActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj2.TabIndex = 63;
            this.checkBoxDIPActObj2.Tag = "2";
            this.checkBoxDIPActObj2.Text = "Objective 2";
            this.checkBoxDIPActObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj3
            // 
            this.checkBoxDIPActObj3.AutoSize = true;
            this.checkBoxDIPActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxDIPActObj3.Name = "checkBoxDIPActObj3";
            this.checkBoxDIPActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj3.TabIndex = 62;
            this.checkBoxDIPActObj3.Tag = "4";
            this.checkBoxDIPActObj3.Text = "Objective 3";
            this.checkBoxDIPActObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj4
            // 
            this.checkBoxDIPActObj4.AutoSize = true;
            this.checkBoxDIPActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxDIPActObj4.Name = "checkBoxDIPActObj4";
            this.checkBoxDIPActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj4.TabIndex = 61;
            this.checkBoxDIPActObj4.Tag = "8";
            this.checkBoxDIPActObj4.Text = "Objective 4";
            this.checkBoxDIPActObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPActObj5
            // 
            this.checkBoxDIPActObj5.AutoSize = true;
            this.checkBoxDIPActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxDIPActObj5.Name = "checkBoxDIPActObj5";
            this.checkBoxDIPActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPActObj5.TabIndex = 60;
            this.checkBoxDIPActObj5.Tag = "16";
            this.checkBoxDIPActObj5.Text = "Objective 5";
            this.checkBoxDIPActObj5.UseVisualStyleBackColor = true;
            // 
            // groupBoxDIPShowObj
            // 
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj6);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj7);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj8);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj9);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj10);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj1);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj2);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj3);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj4);
            this.groupBoxDIPShowObj.Controls.Add(this.checkBoxDIPShowObj5);
            this.groupBoxDIPShowObj.Location = new System.Drawing.Point(148, 20);
            this.groupBoxDIPShowObj.Name = "groupBoxDIPShowObj";
            this.groupBoxDIPShowObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxDIPShowObj.TabIndex = 50;
            this.groupBoxDIPShowObj.TabStop = false;
            this.groupBoxDIPShowObj.Text = "Show Objectives On Complete";
            // 
            // checkBoxDIPShowObj6
            // 
            this.checkBoxDIPShowObj6.AutoSize = true;
            this.checkBoxDIPShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxDIPShowObj6.Name = "checkBoxDIPShowObj6";
            this.checkBoxDIPShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj6.TabIndex = 59;
            this.checkBoxDIPShowObj6.Tag = "32";
            this.checkBoxDIPShowObj6.Text = "Objective 6";
            this.checkBoxDIPShowObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj7
            // 
            this.checkBoxDIPShowObj7.AutoSize = true;
            this.checkBoxDIPShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxDIPShowObj7.Name = "checkBoxDIPShowObj7";
            this.checkBoxDIPShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj7.TabIndex = 58;
            this.checkBoxDIPShowObj7.Tag = "64";
            this.checkBoxDIPShowObj7.Text = "Objective 7";
            this.checkBoxDIPShowObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj8
            // 
            this.checkBoxDIPShowObj8.AutoSize = true;
            this.checkBoxDIPShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxDIPShowObj8.Name = "checkBoxDIPShowObj8";
            this.checkBoxDIPShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj8.TabIndex = 57;
            this.checkBoxDIPShowObj8.Tag = "128";
            this.checkBoxDIPShowObj8.Text = "Objective 8";
            this.checkBoxDIPShowObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj9
            // 
            this.checkBoxDIPShowObj9.AutoSize = true;
            this.checkBoxDIPShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxDIPShowObj9.Name = "checkBoxDIPShowObj9";
            this.checkBoxDIPShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj9.TabIndex = 56;
            this.checkBoxDIPShowObj9.Tag = "256";
            this.checkBoxDIPShowObj9.Text = "Objective 9";
            this.checkBoxDIPShowObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj10
            // 
            this.checkBoxDIPShowObj10.AutoSize = true;
            this.checkBoxDIPShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxDIPShowObj10.Name = "checkBoxDIPShowObj10";
            this.checkBoxDIPShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxDIPShowObj10.TabIndex = 55;
            this.checkBoxDIPShowObj10.Tag = "512";
            this.checkBoxDIPShowObj10.Text = "Objective 10";
            this.checkBoxDIPShowObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj1
            // 
            this.checkBoxDIPShowObj1.AutoSize = true;
            this.checkBoxDIPShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxDIPShowObj1.Name = "checkBoxDIPShowObj1";
            this.checkBoxDIPShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj1.TabIndex = 54;
            this.checkBoxDIPShowObj1.Tag = "1";
            this.checkBoxDIPShowObj1.Text = "Objective 1";
            this.checkBoxDIPShowObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDIPShowObj2
            // 
            this.checkBoxDIPShowObj2.AutoSize = true;
            this.checkBoxDIPShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxDIPShowObj2.Name = "checkBoxDIPShowObj2";
            this.checkBoxDIPShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxDIPShowObj2.TabIndex = 53;
            this.checkBoxDIPShowObj2.Tag = "2";
            this.checkBoxDIPShowObj2.Text = "Objective 2";
            this.checkBoxDIPShowObj2.UseVisualStyleBackColor = true;
        }
    }
}
