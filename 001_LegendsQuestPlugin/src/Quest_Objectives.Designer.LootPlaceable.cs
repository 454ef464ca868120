/*
 * Lays out the loot-a-creature and loot-a-placeable controls, wires their click handlers, and tags
 * objective checkboxes with doubling values 1 to 512.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Legends_Quest_Plugin
{
    public partial class Quest_Objectives : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart7()
        {

            // 
            // groupBoxLACActiveObj
            // 
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj7);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj8);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj9);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj10);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj1);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj2);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj3);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj4);
            this.groupBoxLACActiveObj.Controls.Add(this.checkBoxLACActObj5);
            this.groupBoxLACActiveObj.Location = new System.Drawing.Point(360, 20);
            this.groupBoxLACActiveObj.Name = "groupBoxLACActiveObj";
            this.groupBoxLACActiveObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxLACActiveObj.TabIndex = 60;
            this.groupBoxLACActiveObj.TabStop = false;
            this.groupBoxLACActiveObj.Text = "Activate Objectives On Complete";
            // 
            // checkBoxLACActObj6
            // 
            this.checkBoxLACActObj6.AutoSize = true;
            this.checkBoxLACActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxLACActObj6.Name = "checkBoxLACActObj6";
            this.checkBoxLACActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj6.TabIndex = 69;
            this.checkBoxLACActObj6.Tag = "32";
            this.checkBoxLACActObj6.Text = "Objective 6";
            this.checkBoxLACActObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj7
            // 
            this.checkBoxLACActObj7.AutoSize = true;
            this.checkBoxLACActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxLACActObj7.Name = "checkBoxLACActObj7";
            this.checkBoxLACActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj7.TabIndex = 68;
            this.checkBoxLACActObj7.Tag = "64";
            this.checkBoxLACActObj7.Text = "Objective 7";
            this.checkBoxLACActObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj8
            // 
            this.checkBoxLACActObj8.AutoSize = true;
            this.checkBoxLACActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxLACActObj8.Name = "checkBoxLACActObj8";
            this.checkBoxLACActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj8.TabIndex = 67;
            this.checkBoxLACActObj8.Tag = "128";
            this.checkBoxLACActObj8.Text = "Objective 8";
            this.checkBoxLACActObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj9
            // 
            this.checkBoxLACActObj9.AutoSize = true;
            this.checkBoxLACActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxLACActObj9.Name = "checkBoxLACActObj9";
            this.checkBoxLACActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj9.TabIndex = 66;
            this.checkBoxLACActObj9.Tag = "256";
            this.checkBoxLACActObj9.Text = "Objective 9";
            this.checkBoxLACActObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj10
            // 
            this.checkBoxLACActObj10.AutoSize = true;
            this.checkBoxLACActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxLACActObj10.Name = "checkBoxLACActObj10";
            this.checkBoxLACActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxLACActObj10.TabIndex = 65;
            this.checkBoxLACActObj10.Tag = "512";
            this.checkBoxLACActObj10.Text = "Objective 10";
            this.checkBoxLACActObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj1
            // 
            this.checkBoxLACActObj1.AutoSize = true;
            this.checkBoxLACActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxLACActObj1.Name = "checkBoxLACActObj1";
            this.checkBoxLACActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj1.TabIndex = 64;
            this.checkBoxLACActObj1.Tag = "1";
            this.checkBoxLACActObj1.Text = "Objective 1";
            this.checkBoxLACActObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj2
            // 
            this.checkBoxLACActObj2.AutoSize = true;
            this.checkBoxLACActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxLACActObj2.Name = "checkBoxLACActObj2";
            this.checkBoxLACActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj2.TabIndex = 63;
            this.checkBoxLACActObj2.Tag = "2";
            this.checkBoxLACActObj2.Text = "Objective 2";
            this.checkBoxLACActObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj3
            // 
            this.checkBoxLACActObj3.AutoSize = true;
            this.checkBoxLACActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxLACActObj3.Name = "checkBoxLACActObj3";
            this.checkBoxLACActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj3.TabIndex = 62;
            this.checkBoxLACActObj3.Tag = "4";
            this.checkBoxLACActObj3.Text = "Objective 3";
            this.checkBoxLACActObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj4
            // 
            this.checkBoxLACActObj4.AutoSize = true;
            this.checkBoxLACActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxLACActObj4.Name = "checkBoxLACActObj4";
            this.checkBoxLACActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj4.TabIndex = 61;
            this.checkBoxLACActObj4.Tag = "8";
            this.checkBoxLACActObj4.Text = "Objective 4";
            this.checkBoxLACActObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACActObj5
            // 
            this.checkBoxLACActObj5.AutoSize = true;
            this.checkBoxLACActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxLACActObj5.Name = "checkBoxLACActObj5";
            this.checkBoxLACActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACActObj5.TabIndex = 60;
            this.checkBoxLACActObj5.Tag = "16";
            this.checkBoxLACActObj5.Text = "Objective 5";
            this.checkBoxLACActObj5.UseVisualStyleBackColor = true;
            // 
            // groupBoxLACShowObj
            // 
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj6);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj7);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj8);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj9);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj10);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj1);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj2);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj3);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj4);
            this.groupBoxLACShowObj.Controls.Add(this.checkBoxLACShowObj5);
            this.groupBoxLACShowObj.Location = new System.Drawing.Point(148, 20);
            this.groupBoxLACShowObj.Name = "groupBoxLACShowObj";
            this.groupBoxLACShowObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxLACShowObj.TabIndex = 50;
            this.groupBoxLACShowObj.TabStop = false;
            this.groupBoxLACShowObj.Text = "Show Objectives On Complete";
            // 
            // checkBoxLACShowObj6
            // 
            this.checkBoxLACShowObj6.AutoSize = true;
            this.checkBoxLACShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxLACShowObj6.Name = "checkBoxLACShowObj6";
            this.checkBoxLACShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj6.TabIndex = 59;
            this.checkBoxLACShowObj6.Tag = "32";
            this.checkBoxLACShowObj6.Text = "Objective 6";
            this.checkBoxLACShowObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj7
            // 
            this.checkBoxLACShowObj7.AutoSize = true;
            this.checkBoxLACShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxLACShowObj7.Name = "checkBoxLACShowObj7";
            this.checkBoxLACShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj7.TabIndex = 58;
            this.checkBoxLACShowObj7.Tag = "64";
            this.checkBoxLACShowObj7.Text = "Objective 7";
            this.checkBoxLACShowObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj8
            // 
            this.checkBoxLACShowObj8.AutoSize = true;
            this.checkBoxLACShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxLACShowObj8.Name = "checkBoxLACShowObj8";
            this.checkBoxLACShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj8.TabIndex = 57;
            this.checkBoxLACShowObj8.Tag = "128";
            this.checkBoxLACShowObj8.Text = "Objective 8";
            this.checkBoxLACShowObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj9
            // 
            this.checkBoxLACShowObj9.AutoSize = true;
            this.checkBoxLACShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxLACShowObj9.Name = "checkBoxLACShowObj9";
            this.checkBoxLACShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj9.TabIndex = 56;
            this.checkBoxLACShowObj9.Tag = "256";
            this.checkBoxLACShowObj9.Text = "Objective 9";
            this.checkBoxLACShowObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj10
            // 
            this.checkBoxLACShowObj10.AutoSize = true;
            this.checkBoxLACShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxLACShowObj10.Name = "checkBoxLACShowObj10";
            this.checkBoxLACShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxLACShowObj10.TabIndex = 55;
            this.checkBoxLACShowObj10.Tag = "512";
            this.checkBoxLACShowObj10.Text = "Objective 10";
            this.checkBoxLACShowObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj1
            // 
            this.checkBoxLACShowObj1.AutoSize = true;
            this.checkBoxLACShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxLACShowObj1.Name = "checkBoxLACShowObj1";
            this.checkBoxLACShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj1.TabIndex = 54;
            this.checkBoxLACShowObj1.Tag = "1";
            this.checkBoxLACShowObj1.Text = "Objective 1";
            this.checkBoxLACShowObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj2
            // 
            this.checkBoxLACShowObj2.AutoSize = true;
            this.checkBoxLACShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxLACShowObj2.Name = "checkBoxLACShowObj2";
            this.checkBoxLACShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj2.TabIndex = 53;
            this.checkBoxLACShowObj2.Tag = "2";
            this.checkBoxLACShowObj2.Text = "Objective 2";
            this.checkBoxLACShowObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj3
            // 
            this.checkBoxLACShowObj3.AutoSize = true;
            this.checkBoxLACShowObj3.Location = new System.Drawing.Point(12, 69);
            this.checkBoxLACShowObj3.Name = "checkBoxLACShowObj3";
            this.checkBoxLACShowObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj3.TabIndex = 52;
            this.checkBoxLACShowObj3.Tag = "4";
            this.checkBoxLACShowObj3.Text = "Objective 3";
            this.checkBoxLACShowObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj4
            // 
            this.checkBoxLACShowObj4.AutoSize = true;
            this.checkBoxLACShowObj4.Location = new System.Drawing.Point(12, 92);
            this.checkBoxLACShowObj4.Name = "checkBoxLACShowObj4";
            this.checkBoxLACShowObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj4.TabIndex = 51;
            this.checkBoxLACShowObj4.Tag = "8";
            this.checkBoxLACShowObj4.Text = "Objective 4";
            this.checkBoxLACShowObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACShowObj5
            // 
            this.checkBoxLACShowObj5.AutoSize = true;
            this.checkBoxLACShowObj5.Location = new System.Drawing.Point(12, 115);
            this.checkBoxLACShowObj5.Name = "checkBoxLACShowObj5";
            this.checkBoxLACShowObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLACShowObj5.TabIndex = 50;
            this.checkBoxLACShowObj5.Tag = "16";
            this.checkBoxLACShowObj5.Text = "Objective 5";
            this.checkBoxLACShowObj5.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACHideNotice
            // 
            this.checkBoxLACHideNotice.AutoSize = true;
            this.checkBoxLACHideNotice.Location = new System.Drawing.Point(6, 19);
            this.checkBoxLACHideNotice.Name = "checkBoxLACHideNotice";
            this.checkBoxLACHideNotice.Size = new System.Drawing.Size(117, 17);
            this.checkBoxLACHideNotice.TabIndex = 49;
            this.checkBoxLACHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxLACHideNotice.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACHideSelf
            // 
            this.checkBoxLACHideSelf.AutoSize = true;
            this.checkBoxLACHideSelf.Location = new System.Drawing.Point(6, 42);
            this.checkBoxLACHideSelf.Name = "checkBoxLACHideSelf";
            this.checkBoxLACHideSelf.Size = new System.Drawing.Size(69, 17);
            this.checkBoxLACHideSelf.TabIndex = 48;
            this.checkBoxLACHideSelf.Text = "Hide Self";
            this.checkBoxLACHideSelf.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACInactive
            // 
            this.checkBoxLACInactive.AutoSize = true;
            this.checkBoxLACInactive.Location = new System.Drawing.Point(6, 66);
            this.checkBoxLACInactive.Name = "checkBoxLACInactive";
            this.checkBoxLACInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxLACInactive.TabIndex = 47;
            this.checkBoxLACInactive.Text = "Inactive";
            this.checkBoxLACInactive.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACPrime
            // 
            this.checkBoxLACPrime.AutoSize = true;
            this.checkBoxLACPrime.Location = new System.Drawing.Point(6, 88);
            this.checkBoxLACPrime.Name = "checkBoxLACPrime";
            this.checkBoxLACPrime.Size = new System.Drawing.Size(100, 17);
            this.checkBoxLACPrime.TabIndex = 46;
            this.checkBoxLACPrime.Text = "Prime Objective";
            this.checkBoxLACPrime.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACHideSelfWhenDone
            // 
            this.checkBoxLACHideSelfWhenDone.AutoSize = true;
            this.checkBoxLACHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
            this.checkBoxLACHideSelfWhenDone.Name = "checkBoxLACHideSelfWhenDone";
            this.checkBoxLACHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
            this.checkBoxLACHideSelfWhenDone.TabIndex = 45;
            this.checkBoxLACHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxLACHideSelfWhenDone.UseVisualStyleBackColor = true;
            // 
            // checkBoxLACHideQty
            // 
            this.checkBoxLACHideQty.AutoSize = true;
            this.checkBoxLACHideQty.Location = new System.Drawing.Point(6, 132);
            this.checkBoxLACHideQty.Name = "checkBoxLACHideQty";
            this.checkBoxLACHideQty.Size = new System.Drawing.Size(90, 17);
            this.checkBoxLACHideQty.TabIndex = 44;
            this.checkBoxLACHideQty.Text = "Hide Quantity";
            this.checkBoxLACHideQty.UseVisualStyleBackColor = true;


            // 
            // buttonLootCreatureFinish
            // 
            this.buttonLootCreatureFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonLootCreatureFinish.Name = "buttonLootCreatureFinish";
            this.buttonLootCreatureFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonLootCreatureFinish.TabIndex = 14;
            this.buttonLootCreatureFinish.Text = "&Finish";
            this.buttonLootCreatureFinish.UseVisualStyleBackColor = true;
            this.buttonLootCreatureFinish.Click += new System.EventHandler(this.buttonLootCreatureFinish_Click);
            // 
            // buttonLootCreatureCancel
            // 
            this.buttonLootCreatureCancel.Location = new System.Drawing.Point(301, 470);
            this.buttonLootCreatureCancel.Name = "buttonLootCreatureCancel";
            this.buttonLootCreatureCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonLootCreatureCancel.TabIndex = 13;
            this.buttonLootCreatureCancel.Text = "&Cancel";
            this.buttonLootCreatureCancel.UseVisualStyleBackColor = true;
            this.buttonLootCreatureCancel.Click += new System.EventHandler(this.buttonLootCreatureCancel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panel4);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Controls.Add(this.textBoxDropChance);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.textBoxLootCreatureItem);
            this.groupBox5.Controls.Add(this.buttonLootCreatureItemUseExisting);
            this.groupBox5.Controls.Add(this.buttonLootCreatureItemNew);
            this.groupBox5.Controls.Add(this.checkBoxLootCreatureItemCopy);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.comboBoxLootCreatureItem);
            this.groupBox5.Controls.Add(this.checkBoxLootCreatureCreatureCopy);
            this.groupBox5.Controls.Add(this.textBoxLootCreatureCreature);
            this.groupBox5.Controls.Add(this.textBoxLootCreatureQuantity);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.buttonLootCreatureCreatureUseExisting);
            this.groupBox5.Controls.Add(this.buttonLootCreatureCreatureNew);
            this.groupBox5.Controls.Add(this.textBoxLootCreatureOBJ);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.comboBoxLootCreatureCreature);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Location = new System.Drawing.Point(13, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(794, 199);
            this.groupBox5.TabIndex = 35;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Loot a Creature";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonLootCreatureItemAll);
            this.panel4.Controls.Add(this.radioButtonLootCreatureItemCampaign);
            this.panel4.Controls.Add(this.radioButtonLootCreatureItemGlobal);
            this.panel4.Controls.Add(this.radioButtonLootCreatureItemModule);
            this.panel4.Location = new System.Drawing.Point(292, 101);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(261, 27);
            this.panel4.TabIndex = 62;
            // 
            // radioButtonLootCreatureItemAll
            // 
            this.radioButtonLootCreatureItemAll.AutoSize = true;
            this.radioButtonLootCreatureItemAll.Checked = true;
            this.radioButtonLootCreatureItemAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonLootCreatureItemAll.Name = "radioButtonLootCreatureItemAll";
            this.radioButtonLootCreatureItemAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonLootCreatureItemAll.TabIndex = 58;
            this.radioButtonLootCreatureItemAll.TabStop = true;
            this.radioButtonLootCreatureItemAll.Text = "All";
            this.radioButtonLootCreatureItemAll.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureItemAll.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureItemAll_CheckedChanged);
            // 
            // radioButtonLootCreatureItemCampaign
            // 
            this.radioButtonLootCreatureItemCampaign.AutoSize = true;
            this.radioButtonLootCreatureItemCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonLootCreatureItemCampaign.Name = "radioButtonLootCreatureItemCampaign";
            this.radioButtonLootCreatureItemCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonLootCreatureItemCampaign.TabIndex = 59;
            this.radioButtonLootCreatureItemCampaign.Text = "Campaign";
            this.radioButtonLootCreatureItemCampaign.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureItemCampaign.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureItemCampaign_CheckedChanged);
            // 
            // radioButtonLootCreatureItemGlobal
            // 
            this.radioButtonLootCreatureItemGlobal.AutoSize = true;
            this.radioButtonLootCreatureItemGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonLootCreatureItemGlobal.Name = "radioButtonLootCreatureItemGlobal";
            this.radioButtonLootCreatureItemGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonLootCreatureItemGlobal.TabIndex = 61;
            this.radioButtonLootCreatureItemGlobal.Text = "Global";
            this.radioButtonLootCreatureItemGlobal.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureItemGlobal.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureItemGlobal_CheckedChanged);
            // 
            // radioButtonLootCreatureItemModule
            // 
            this.radioButtonLootCreatureItemModule.AutoSize = true;
            this.radioButtonLootCreatureItemModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonLootCreatureItemModule.Name = "radioButtonLootCreatureItemModule";
            this.radioButtonLootCreatureItemModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonLootCreatureItemModule.TabIndex = 60;
            this.radioButtonLootCreatureItemModule.Text = "Module";
            this.radioButtonLootCreatureItemModule.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureItemModule.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureItemModule_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonLootCreatureCreatureAll);
            this.panel3.Controls.Add(this.radioButtonLootCreatureCreatureCampaign);
            this.panel3.Controls.Add(this.radioButtonLootCreatureCreatureModule);
            this.panel3.Controls.Add(this.radioButtonLootCreatureCreatureGlobal);
            this.panel3.Location = new System.Drawing.Point(292, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(261, 27);
            this.panel3.TabIndex = 60;
            // 
            // radioButtonLootCreatureCreatureAll
            // 
            this.radioButtonLootCreatureCreatureAll.AutoSize = true;
            this.radioButtonLootCreatureCreatureAll.Checked = true;
            this.radioButtonLootCreatureCreatureAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonLootCreatureCreatureAll.Name = "radioButtonLootCreatureCreatureAll";
            this.radioButtonLootCreatureCreatureAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonLootCreatureCreatureAll.TabIndex = 54;
            this.radioButtonLootCreatureCreatureAll.TabStop = true;
            this.radioButtonLootCreatureCreatureAll.Text = "All";
            this.radioButtonLootCreatureCreatureAll.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureCreatureAll.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureCreatureAll_CheckedChanged);
            // 
            // radioButtonLootCreatureCreatureCampaign
            // 
            this.radioButtonLootCreatureCreatureCampaign.AutoSize = true;
            this.radioButtonLootCreatureCreatureCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonLootCreatureCreatureCampaign.Name = "radioButtonLootCreatureCreatureCampaign";
            this.radioButtonLootCreatureCreatureCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonLootCreatureCreatureCampaign.TabIndex = 55;
            this.radioButtonLootCreatureCreatureCampaign.Text = "Campaign";
            this.radioButtonLootCreatureCreatureCampaign.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureCreatureCampaign.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureCreatureCampaign_CheckedChanged);
            // 
            // radioButtonLootCreatureCreatureModule
            // 
            this.radioButtonLootCreatureCreatureModule.AutoSize = true;
            this.radioButtonLootCreatureCreatureModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonLootCreatureCreatureModule.Name = "radioButtonLootCreatureCreatureModule";
            this.radioButtonLootCreatureCreatureModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonLootCreatureCreatureModule.TabIndex = 56;
            this.radioButtonLootCreatureCreatureModule.Text = "Module";
            this.radioButtonLootCreatureCreatureModule.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureCreatureModule.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureCreatureModule_CheckedChanged);
            // 
            // radioButtonLootCreatureCreatureGlobal
            // 
            this.radioButtonLootCreatureCreatureGlobal.AutoSize = true;
            this.radioButtonLootCreatureCreatureGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonLootCreatureCreatureGlobal.Name = "radioButtonLootCreatureCreatureGlobal";
            this.radioButtonLootCreatureCreatureGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonLootCreatureCreatureGlobal.TabIndex = 57;
            this.radioButtonLootCreatureCreatureGlobal.Text = "Global";
            this.radioButtonLootCreatureCreatureGlobal.UseVisualStyleBackColor = true;
            this.radioButtonLootCreatureCreatureGlobal.CheckedChanged += new System.EventHandler(this.radioButtonLootCreatureCreatureGlobal_CheckedChanged);
            // 
            // textBoxDropChance
            // 
            this.textBoxDropChance.Location = new System.Drawing.Point(667, 132);
            this.textBoxDropChance.Mask = "000";
            this.textBoxDropChance.Name = "textBoxDropChance";
            this.textBoxDropChance.Size = new System.Drawing.Size(31, 20);
            this.textBoxDropChance.TabIndex = 11;
            this.textBoxDropChance.Text = "100";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(614, 135);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(47, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "Chance:";
            // 
            // textBoxLootCreatureItem
            // 
            this.textBoxLootCreatureItem.Location = new System.Drawing.Point(290, 132);
            this.textBoxLootCreatureItem.Name = "textBoxLootCreatureItem";
            this.textBoxLootCreatureItem.Size = new System.Drawing.Size(212, 20);
            this.textBoxLootCreatureItem.TabIndex = 8;
            this.textBoxLootCreatureItem.Visible = false;
            // 
            // buttonLootCreatureItemUseExisting
            // 
            this.buttonLootCreatureItemUseExisting.Location = new System.Drawing.Point(133, 130);
            this.buttonLootCreatureItemUseExisting.Name = "buttonLootCreatureItemUseExisting";
            this.buttonLootCreatureItemUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonLootCreatureItemUseExisting.TabIndex = 7;
            this.buttonLootCreatureItemUseExisting.Text = "Use Existing";
            this.buttonLootCreatureItemUseExisting.UseVisualStyleBackColor = true;
            this.buttonLootCreatureItemUseExisting.Click += new System.EventHandler(this.buttonLootCreatureItemUseExisting_Click);
            // 
            // buttonLootCreatureItemNew
            // 
            this.buttonLootCreatureItemNew.Location = new System.Drawing.Point(36, 130);
            this.buttonLootCreatureItemNew.Name = "buttonLootCreatureItemNew";
            this.buttonLootCreatureItemNew.Size = new System.Drawing.Size(91, 25);
            this.buttonLootCreatureItemNew.TabIndex = 6;
            this.buttonLootCreatureItemNew.Text = "New";
            this.buttonLootCreatureItemNew.UseVisualStyleBackColor = true;
            this.buttonLootCreatureItemNew.Click += new System.EventHandler(this.buttonLootCreatureItemNew_Click);
            // 
            // checkBoxLootCreatureItemCopy
            // 
            this.checkBoxLootCreatureItemCopy.AutoSize = true;
            this.checkBoxLootCreatureItemCopy.Location = new System.Drawing.Point(704, 135);
            this.checkBoxLootCreatureItemCopy.Name = "checkBoxLootCreatureItemCopy";
            this.checkBoxLootCreatureItemCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxLootCreatureItemCopy.TabIndex = 12;
            this.checkBoxLootCreatureItemCopy.Text = "Create Copy";
            this.checkBoxLootCreatureItemCopy.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(254, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 45;
            this.label10.Text = "Item:";
            // 
            // checkBoxLootCreatureCreatureCopy
            // 
            this.checkBoxLootCreatureCreatureCopy.AutoSize = true;
            this.checkBoxLootCreatureCreatureCopy.Location = new System.Drawing.Point(534, 77);
            this.checkBoxLootCreatureCreatureCopy.Name = "checkBoxLootCreatureCreatureCopy";
            this.checkBoxLootCreatureCreatureCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxLootCreatureCreatureCopy.TabIndex = 5;
            this.checkBoxLootCreatureCreatureCopy.Text = "Create Copy";
            this.checkBoxLootCreatureCreatureCopy.UseVisualStyleBackColor = true;
            // 
            // textBoxLootCreatureCreature
            // 
            this.textBoxLootCreatureCreature.Location = new System.Drawing.Point(290, 75);
            this.textBoxLootCreatureCreature.Name = "textBoxLootCreatureCreature";
            this.textBoxLootCreatureCreature.Size = new System.Drawing.Size(212, 20);
            this.textBoxLootCreatureCreature.TabIndex = 3;
            this.textBoxLootCreatureCreature.Visible = false;
            // 
            // textBoxLootCreatureQuantity
            // 
            this.textBoxLootCreatureQuantity.Location = new System.Drawing.Point(577, 132);
            this.textBoxLootCreatureQuantity.Mask = "000";
            this.textBoxLootCreatureQuantity.Name = "textBoxLootCreatureQuantity";
            this.textBoxLootCreatureQuantity.Size = new System.Drawing.Size(31, 20);
            this.textBoxLootCreatureQuantity.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(522, 135);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Quantity:";
            // 
            // buttonLootCreatureCreatureUseExisting
            // 
            this.buttonLootCreatureCreatureUseExisting.Location = new System.Drawing.Point(133, 72);
            this.buttonLootCreatureCreatureUseExisting.Name = "buttonLootCreatureCreatureUseExisting";
            this.buttonLootCreatureCreatureUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonLootCreatureCreatureUseExisting.TabIndex = 2;
            this.buttonLootCreatureCreatureUseExisting.Text = "Use Existing";
            this.buttonLootCreatureCreatureUseExisting.UseVisualStyleBackColor = true;
            this.buttonLootCreatureCreatureUseExisting.Click += new System.EventHandler(this.buttonLootCreatureCreatureUseExisting_Click);
            // 
            // buttonLootCreatureCreatureNew
            // 
            this.buttonLootCreatureCreatureNew.Location = new System.Drawing.Point(36, 72);
            this.buttonLootCreatureCreatureNew.Name = "buttonLootCreatureCreatureNew";
            this.buttonLootCreatureCreatureNew.Size = new System.Drawing.Size(91, 25);
            this.buttonLootCreatureCreatureNew.TabIndex = 1;
            this.buttonLootCreatureCreatureNew.Text = "New";
            this.buttonLootCreatureCreatureNew.UseVisualStyleBackColor = true;
            this.buttonLootCreatureCreatureNew.Click += new System.EventHandler(this.buttonLootCreatureCreatureNew_Click);
            // 
            // textBoxLootCreatureOBJ
            // 
            this.textBoxLootCreatureOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxLootCreatureOBJ.MaxLength = 32;
            this.textBoxLootCreatureOBJ.Name = "textBoxLootCreatureOBJ";
            this.textBoxLootCreatureOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxLootCreatureOBJ.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(145, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Objective as Seen in Journal:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(234, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Creature:";
            // 
            // panelLootPlaceable
            // 
            this.panelLootPlaceable.Controls.Add(this.groupBox22);
            this.panelLootPlaceable.Controls.Add(this.buttonLootPlaceFinish);
            this.panelLootPlaceable.Controls.Add(this.groupBox4);
            this.panelLootPlaceable.Controls.Add(this.buttonLootPlaceCancel);
            this.panelLootPlaceable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLootPlaceable.Location = new System.Drawing.Point(0, 0);
            this.panelLootPlaceable.Name = "panelLootPlaceable";
            this.panelLootPlaceable.Size = new System.Drawing.Size(820, 511);
            this.panelLootPlaceable.TabIndex = 27;
            this.panelLootPlaceable.Visible = false;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label102);
            this.groupBox22.Controls.Add(this.comboBoxLAPSetFlagTFail);
            this.groupBox22.Controls.Add(this.label105);
            this.groupBox22.Controls.Add(this.checkBoxTimerMustRunLAP);
            this.groupBox22.Controls.Add(this.checkBoxStopTimerLAP);
            this.groupBox22.Controls.Add(this.maskedTextBoxTimerLAP);
            this.groupBox22.Controls.Add(this.label108);
            this.groupBox22.Controls.Add(this.label91);
            this.groupBox22.Controls.Add(this.textBoxLAPAltProgBar);
            this.groupBox22.Controls.Add(this.checkBoxLAPNoInvCheck);
            this.groupBox22.Controls.Add(this.label82);
            this.groupBox22.Controls.Add(this.comboBoxLAPSetFlag);
            this.groupBox22.Controls.Add(this.label59);
            this.groupBox22.Controls.Add(this.label60);
            this.groupBox22.Controls.Add(this.textBoxLAPObjChange);
            this.groupBox22.Controls.Add(this.textBoxLAPAltNotice);
            this.groupBox22.Controls.Add(this.groupBoxLAPActiveObj);
            this.groupBox22.Controls.Add(this.groupBoxLAPShowObj);
            this.groupBox22.Controls.Add(this.checkBoxLAPHideNotice);
            this.groupBox22.Controls.Add(this.checkBoxLAPHideSelf);
            this.groupBox22.Controls.Add(this.checkBoxLAPInactive);
            this.groupBox22.Controls.Add(this.checkBoxLAPPrime);
            this.groupBox22.Controls.Add(this.checkBoxLAPHideSelfWhenDone);
            this.groupBox22.Controls.Add(this.checkBoxLAPHideQty);
            this.groupBox22.Location = new System.Drawing.Point(13, 217);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(794, 247);
            this.groupBox22.TabIndex = 58;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Advanced Options";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(144, 203);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(112, 13);
            this.label102.TabIndex = 93;
            this.label102.Text = "SE Flag On Timer Fail:";
            // 
            // comboBoxLAPSetFlagTFail
            // 
            this.comboBoxLAPSetFlagTFail.FormattingEnabled = true;
            this.comboBoxLAPSetFlagTFail.Location = new System.Drawing.Point(257, 201);
            this.comboBoxLAPSetFlagTFail.Name = "comboBoxLAPSetFlagTFail";
            this.comboBoxLAPSetFlagTFail.Size = new System.Drawing.Size(65, 21);
            this.comboBoxLAPSetFlagTFail.TabIndex = 92;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(335, 205);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(394, 13);
            this.label105.TabIndex = 86;
            this.label105.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives." +
                "";
            // 
            // checkBoxTimerMustRunLAP
            // 
            this.checkBoxTimerMustRunLAP.AutoSize = true;
            this.checkBoxTimerMustRunLAP.Location = new System.Drawing.Point(631, 175);
            this.checkBoxTimerMustRunLAP.Name = "checkBoxTimerMustRunLAP";
            this.checkBoxTimerMustRunLAP.Size = new System.Drawing.Size(107, 17);
            this.checkBoxTimerMustRunLAP.TabIndex = 91;
            this.checkBoxTimerMustRunLAP.Text = "I Require a Timer";
            this.checkBoxTimerMustRunLAP.UseVisualStyleBackColor = true;
            // 
            // checkBoxStopTimerLAP
            // 
            this.checkBoxStopTimerLAP.AutoSize = true;
            this.checkBoxStopTimerLAP.Location = new System.Drawing.Point(511, 175);
            this.checkBoxStopTimerLAP.Name = "checkBoxStopTimerLAP";
            this.checkBoxStopTimerLAP.Size = new System.Drawing.Size(114, 17);
            this.checkBoxStopTimerLAP.TabIndex = 90;
            this.checkBoxStopTimerLAP.Text = "I Can Stop a Timer";
            this.checkBoxStopTimerLAP.UseVisualStyleBackColor = true;
            // 
            // maskedTextBoxTimerLAP
            // 
            this.maskedTextBoxTimerLAP.Location = new System.Drawing.Point(467, 173);
            this.maskedTextBoxTimerLAP.Mask = "000";
            this.maskedTextBoxTimerLAP.Name = "maskedTextBoxTimerLAP";
            this.maskedTextBoxTimerLAP.Size = new System.Drawing.Size(30, 20);
            this.maskedTextBoxTimerLAP.TabIndex = 88;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(335, 175);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(132, 13);
            this.label108.TabIndex = 87;
            this.label108.Text = "I Start a Timer in Seconds:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(584, 55);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(115, 13);
            this.label91.TabIndex = 84;
            this.label91.Text = "Alternate Progress Bar:";
            // 
            // textBoxLAPAltProgBar
            // 
            this.textBoxLAPAltProgBar.Location = new System.Drawing.Point(582, 70);
            this.textBoxLAPAltProgBar.MaxLength = 255;
            this.textBoxLAPAltProgBar.Name = "textBoxLAPAltProgBar";
            this.textBoxLAPAltProgBar.Size = new System.Drawing.Size(197, 20);
            this.textBoxLAPAltProgBar.TabIndex = 85;
            // 
            // checkBoxLAPNoInvCheck
            // 
            this.checkBoxLAPNoInvCheck.AutoSize = true;
            this.checkBoxLAPNoInvCheck.Location = new System.Drawing.Point(6, 154);
            this.checkBoxLAPNoInvCheck.Name = "checkBoxLAPNoInvCheck";
            this.checkBoxLAPNoInvCheck.Size = new System.Drawing.Size(121, 17);
            this.checkBoxLAPNoInvCheck.TabIndex = 75;
            this.checkBoxLAPNoInvCheck.Text = "No Inventory Check";
            this.checkBoxLAPNoInvCheck.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(145, 175);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(111, 13);
            this.label82.TabIndex = 74;
            this.label82.Text = "SE Flag On Complete:";
            // 
            // comboBoxLAPSetFlag
            // 
            this.comboBoxLAPSetFlag.FormattingEnabled = true;
            this.comboBoxLAPSetFlag.Location = new System.Drawing.Point(257, 173);
            this.comboBoxLAPSetFlag.Name = "comboBoxLAPSetFlag";
            this.comboBoxLAPSetFlag.Size = new System.Drawing.Size(65, 21);
            this.comboBoxLAPSetFlag.TabIndex = 73;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(584, 95);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(129, 13);
            this.label59.TabIndex = 63;
            this.label59.Text = "Objective Change Notice:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(584, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(86, 13);
            this.label60.TabIndex = 61;
            this.label60.Text = "Alternate Notice:";
            // 
            // textBoxLAPObjChange
            // 
            this.textBoxLAPObjChange.Location = new System.Drawing.Point(582, 110);
            this.textBoxLAPObjChange.MaxLength = 255;
            this.textBoxLAPObjChange.Multiline = true;
            this.textBoxLAPObjChange.Name = "textBoxLAPObjChange";
            this.textBoxLAPObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLAPObjChange.Size = new System.Drawing.Size(197, 50);
            this.textBoxLAPObjChange.TabIndex = 62;
            // 
            // textBoxLAPAltNotice
            // 
            this.textBoxLAPAltNotice.Location = new System.Drawing.Point(582, 30);
            this.textBoxLAPAltNotice.MaxLength = 255;
            this.textBoxLAPAltNotice.Name = "textBoxLAPAltNotice";
            this.textBoxLAPAltNotice.Size = new System.Drawing.Size(197, 20);
            this.textBoxLAPAltNotice.TabIndex = 61;
            // 
            // groupBoxLAPActiveObj
            // 
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj6);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj7);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj8);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj9);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj10);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj1);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj2);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj3);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj4);
            this.groupBoxLAPActiveObj.Controls.Add(this.checkBoxLAPActObj5);
            this.groupBoxLAPActiveObj.Location = new System.Drawing.Point(360, 20);
            this.groupBoxLAPActiveObj.Name = "groupBoxLAPActiveObj";
            this.groupBoxLAPActiveObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxLAPActiveObj.TabIndex = 60;
            this.groupBoxLAPActiveObj.TabStop = false;
            this.groupBoxLAPActiveObj.Text = "Activate Objectives On Complete";
            // 
            // checkBoxLAPActObj6
            // 
            this.checkBoxLAPActObj6.AutoSize = true;
            this.checkBoxLAPActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxLAPActObj6.Name = "checkBoxLAPActObj6";
            this.checkBoxLAPActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj6.TabIndex = 69;
            this.checkBoxLAPActObj6.Tag = "32";
            this.checkBoxLAPActObj6.Text = "Objective 6";
            this.checkBoxLAPActObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj7
            // 
            this.checkBoxLAPActObj7.AutoSize = true;
            this.checkBoxLAPActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxLAPActObj7.Name = "checkBoxLAPActObj7";
            this.checkBoxLAPActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj7.TabIndex = 68;
            this.checkBoxLAPActObj7.Tag = "64";
            this.checkBoxLAPActObj7.Text = "Objective 7";
            this.checkBoxLAPActObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj8
            // 
            this.checkBoxLAPActObj8.AutoSize = true;
            this.checkBoxLAPActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxLAPActObj8.Name = "checkBoxLAPActObj8";
            this.checkBoxLAPActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj8.TabIndex = 67;
            this.checkBoxLAPActObj8.Tag = "128";
            this.checkBoxLAPActObj8.Text = "Objective 8";
            this.checkBoxLAPActObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj9
            // 
            this.checkBoxLAPActObj9.AutoSize = true;
            this.checkBoxLAPActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxLAPActObj9.Name = "checkBoxLAPActObj9";
            this.checkBoxLAPActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj9.TabIndex = 66;
            this.checkBoxLAPActObj9.Tag = "256";
            this.checkBoxLAPActObj9.Text = "Objective 9";
            this.checkBoxLAPActObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj10
            // 
            this.checkBoxLAPActObj10.AutoSize = true;
            this.checkBoxLAPActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxLAPActObj10.Name = "checkBoxLAPActObj10";
            this.checkBoxLAPActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxLAPActObj10.TabIndex = 65;
            this.checkBoxLAPActObj10.Tag = "512";
            this.checkBoxLAPActObj10.Text = "Objective 10";
            this.checkBoxLAPActObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj1
            // 
            this.checkBoxLAPActObj1.AutoSize = true;
            this.checkBoxLAPActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxLAPActObj1.Name = "checkBoxLAPActObj1";
            this.checkBoxLAPActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj1.TabIndex = 64;
            this.checkBoxLAPActObj1.Tag = "1";
            this.checkBoxLAPActObj1.Text = "Objective 1";
            this.checkBoxLAPActObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj2
            // 
            this.checkBoxLAPActObj2.AutoSize = true;
            this.checkBoxLAPActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxLAPActObj2.Name = "checkBoxLAPActObj2";
            this.checkBoxLAPActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj2.TabIndex = 63;
            this.checkBoxLAPActObj2.Tag = "2";
            this.checkBoxLAPActObj2.Text = "Objective 2";
            this.checkBoxLAPActObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj3
            // 
            this.checkBoxLAPActObj3.AutoSize = true;
            this.checkBoxLAPActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxLAPActObj3.Name = "checkBoxLAPActObj3";
            this.checkBoxLAPActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj3.TabIndex = 62;
            this.checkBoxLAPActObj3.Tag = "4";
            this.checkBoxLAPActObj3.Text = "Objective 3";
            this.checkBoxLAPActObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj4
            // 
            this.checkBoxLAPActObj4.AutoSize = true;
            this.checkBoxLAPActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxLAPActObj4.Name = "checkBoxLAPActObj4";
            this.checkBoxLAPActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj4.TabIndex = 61;
            this.checkBoxLAPActObj4.Tag = "8";
            this.checkBoxLAPActObj4.Text = "Objective 4";
            this.checkBoxLAPActObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPActObj5
            // 
            this.checkBoxLAPActObj5.AutoSize = true;
            this.checkBoxLAPActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxLAPActObj5.Name = "checkBoxLAPActObj5";
            this.checkBoxLAPActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPActObj5.TabIndex = 60;
            this.checkBoxLAPActObj5.Tag = "16";
            this.checkBoxLAPActObj5.Text = "Objective 5";
            this.checkBoxLAPActObj5.UseVisualStyleBackColor = true;
            // 
            // groupBoxLAPShowObj
            // 
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj6);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj7);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj8);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj9);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj10);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj1);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj2);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj3);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj4);
            this.groupBoxLAPShowObj.Controls.Add(this.checkBoxLAPShowObj5);
            this.groupBoxLAPShowObj.Location = new System.Drawing.Point(148, 20);
            this.groupBoxLAPShowObj.Name = "groupBoxLAPShowObj";
            this.groupBoxLAPShowObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxLAPShowObj.TabIndex = 50;
            this.groupBoxLAPShowObj.TabStop = false;
            this.groupBoxLAPShowObj.Text = "Show Objectives On Complete";
            // 
            // checkBoxLAPShowObj6
            // 
            this.checkBoxLAPShowObj6.AutoSize = true;
            this.checkBoxLAPShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxLAPShowObj6.Name = "checkBoxLAPShowObj6";
            this.checkBoxLAPShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj6.TabIndex = 59;
            this.checkBoxLAPShowObj6.Tag = "32";
            this.checkBoxLAPShowObj6.Text = "Objective 6";
            this.checkBoxLAPShowObj6.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj7
            // 
            this.checkBoxLAPShowObj7.AutoSize = true;
            this.checkBoxLAPShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxLAPShowObj7.Name = "checkBoxLAPShowObj7";
            this.checkBoxLAPShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj7.TabIndex = 58;
            this.checkBoxLAPShowObj7.Tag = "64";
            this.checkBoxLAPShowObj7.Text = "Objective 7";
            this.checkBoxLAPShowObj7.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj8
            // 
            this.checkBoxLAPShowObj8.AutoSize = true;
            this.checkBoxLAPShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxLAPShowObj8.Name = "checkBoxLAPShowObj8";
            this.checkBoxLAPShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj8.TabIndex = 57;
            this.checkBoxLAPShowObj8.Tag = "128";
            this.checkBoxLAPShowObj8.Text = "Objective 8";
            this.checkBoxLAPShowObj8.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj9
            // 
            this.checkBoxLAPShowObj9.AutoSize = true;
            this.checkBoxLAPShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxLAPShowObj9.Name = "checkBoxLAPShowObj9";
            this.checkBoxLAPShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj9.TabIndex = 56;
            this.checkBoxLAPShowObj9.Tag = "256";
            this.checkBoxLAPShowObj9.Text = "Objective 9";
            this.checkBoxLAPShowObj9.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj10
            // 
            this.checkBoxLAPShowObj10.AutoSize = true;
            this.checkBoxLAPShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxLAPShowObj10.Name = "checkBoxLAPShowObj10";
            this.checkBoxLAPShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxLAPShowObj10.TabIndex = 55;
            this.checkBoxLAPShowObj10.Tag = "512";
            this.checkBoxLAPShowObj10.Text = "Objective 10";
            this.checkBoxLAPShowObj10.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj1
            // 
            this.checkBoxLAPShowObj1.AutoSize = true;
            this.checkBoxLAPShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxLAPShowObj1.Name = "checkBoxLAPShowObj1";
            this.checkBoxLAPShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj1.TabIndex = 54;
            this.checkBoxLAPShowObj1.Tag = "1";
            this.checkBoxLAPShowObj1.Text = "Objective 1";
            this.checkBoxLAPShowObj1.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj2
            // 
            this.checkBoxLAPShowObj2.AutoSize = true;
            this.checkBoxLAPShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxLAPShowObj2.Name = "checkBoxLAPShowObj2";
            this.checkBoxLAPShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj2.TabIndex = 53;
            this.checkBoxLAPShowObj2.Tag = "2";
            this.checkBoxLAPShowObj2.Text = "Objective 2";
            this.checkBoxLAPShowObj2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj3
            // 
            this.checkBoxLAPShowObj3.AutoSize = true;
            this.checkBoxLAPShowObj3.Location = new System.Drawing.Point(12, 69);
            this.checkBoxLAPShowObj3.Name = "checkBoxLAPShowObj3";
            this.checkBoxLAPShowObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj3.TabIndex = 52;
            this.checkBoxLAPShowObj3.Tag = "4";
            this.checkBoxLAPShowObj3.Text = "Objective 3";
            this.checkBoxLAPShowObj3.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj4
            // 
            this.checkBoxLAPShowObj4.AutoSize = true;
            this.checkBoxLAPShowObj4.Location = new System.Drawing.Point(12, 92);
            this.checkBoxLAPShowObj4.Name = "checkBoxLAPShowObj4";
            this.checkBoxLAPShowObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj4.TabIndex = 51;
            this.checkBoxLAPShowObj4.Tag = "8";
            this.checkBoxLAPShowObj4.Text = "Objective 4";
            this.checkBoxLAPShowObj4.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPShowObj5
            // 
            this.checkBoxLAPShowObj5.AutoSize = true;
            this.checkBoxLAPShowObj5.Location = new System.Drawing.Point(12, 115);
            this.checkBoxLAPShowObj5.Name = "checkBoxLAPShowObj5";
            this.checkBoxLAPShowObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLAPShowObj5.TabIndex = 50;
            this.checkBoxLAPShowObj5.Tag = "16";
            this.checkBoxLAPShowObj5.Text = "Objective 5";
            this.checkBoxLAPShowObj5.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPHideNotice
            // 
            this.checkBoxLAPHideNotice.AutoSize = true;
            this.checkBoxLAPHideNotice.Location = new System.Drawing.Point(6, 19);
            this.checkBoxLAPHideNotice.Name = "checkBoxLAPHideNotice";
            this.checkBoxLAPHideNotice.Size = new System.Drawing.Size(117, 17);
            this.checkBoxLAPHideNotice.TabIndex = 49;
            this.checkBoxLAPHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxLAPHideNotice.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPHideSelf
            // 
            this.checkBoxLAPHideSelf.AutoSize = true;
            this.checkBoxLAPHideSelf.Location = new System.Drawing.Point(6, 42);
            this.checkBoxLAPHideSelf.Name = "checkBoxLAPHideSelf";
            this.checkBoxLAPHideSelf.Size = new System.Drawing.Size(69, 17);
            this.checkBoxLAPHideSelf.TabIndex = 48;
            this.checkBoxLAPHideSelf.Text = "Hide Self";
            this.checkBoxLAPHideSelf.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPInactive
            // 
            this.checkBoxLAPInactive.AutoSize = true;
            this.checkBoxLAPInactive.Location = new System.Drawing.Point(6, 66);
            this.checkBoxLAPInactive.Name = "checkBoxLAPInactive";
            this.checkBoxLAPInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxLAPInactive.TabIndex = 47;
            this.checkBoxLAPInactive.Text = "Inactive";
            this.checkBoxLAPInactive.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPPrime
            // 
            this.checkBoxLAPPrime.AutoSize = true;
            this.checkBoxLAPPrime.Location = new System.Drawing.Point(6, 88);
            this.checkBoxLAPPrime.Name = "checkBoxLAPPrime";
            this.checkBoxLAPPrime.Size = new System.Drawing.Size(100, 17);
            this.checkBoxLAPPrime.TabIndex = 46;
            this.checkBoxLAPPrime.Text = "Prime Objective";
            this.checkBoxLAPPrime.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPHideSelfWhenDone
            // 
            this.checkBoxLAPHideSelfWhenDone.AutoSize = true;
            this.checkBoxLAPHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
            this.checkBoxLAPHideSelfWhenDone.Name = "checkBoxLAPHideSelfWhenDone";
            this.checkBoxLAPHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
            this.checkBoxLAPHideSelfWhenDone.TabIndex = 45;
            this.checkBoxLAPHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxLAPHideSelfWhenDone.UseVisualStyleBackColor = true;
            // 
            // checkBoxLAPHideQty
            // 
            this.checkBoxLAPHideQty.AutoSize = true;
            this.checkBoxLAPHideQty.Location = new System.Drawing.Point(6, 132);
            this.checkBoxLAPHideQty.Name = "checkBoxLAPHideQty";
            this.checkBoxLAPHideQty.Size = new System.Drawing.Size(90, 17);
            this.checkBoxLAPHideQty.TabIndex = 44;
            this.checkBoxLAPHideQty.Text = "Hide Quantity";
            this.checkBoxLAPHideQty.UseVisualStyleBackColor = true;

            // 
            // buttonLootPlaceFinish
            // 
            this.buttonLootPlaceFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonLootPlaceFinish.Name = "buttonLootPlaceFinish";
            this.buttonLootPlaceFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonLootPlaceFinish.TabIndex = 31;
            this.buttonLootPlaceFinish.Text = "&Finish";
            this.buttonLootPlaceFinish.UseVisualStyleBackColor = true;
            this.buttonLootPlaceFinish.Click += new System.EventHandler(this.buttonLootPlaceFinish_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label78);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.textBoxLootPlaceItem);
            this.groupBox4.Controls.Add(this.buttonLootPlaceUseExistingItem);
            this.groupBox4.Controls.Add(this.buttonLootPlaceNewItem);
            this.groupBox4.Controls.Add(this.checkBoxLootPlaceCreateCopyItem);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.comboBoxLootPlaceItem);
            this.groupBox4.Controls.Add(this.checkBoxLootPlaceCreateCopyPlace);
            this.groupBox4.Controls.Add(this.textBoxLootPlacePlaceable);
            this.groupBox4.Controls.Add(this.textBoxLootPlaceQuantity);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.buttonLootPlaceUseExistingPlace);
            this.groupBox4.Controls.Add(this.buttonLootPlaceNewPlace);
            this.groupBox4.Controls.Add(this.textBoxLootPlaceOBJ);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.comboBoxLootPlacePlaceable);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(13, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(794, 199);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Loot a Placeable";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonLootPlaceableItemAll);
            this.panel2.Controls.Add(this.radioButtonLootPlaceableItemCampaign);
            this.panel2.Controls.Add(this.radioButtonLootPlaceableItemGlobal);
            this.panel2.Controls.Add(this.radioButtonLootPlaceableItemModule);
            this.panel2.Location = new System.Drawing.Point(292, 101);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(261, 27);
            this.panel2.TabIndex = 59;
            // 
            // radioButtonLootPlaceableItemAll
            // 
            this.radioButtonLootPlaceableItemAll.AutoSize = true;
            this.radioButtonLootPlaceableItemAll.Checked = true;
            this.radioButtonLootPlaceableItemAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonLootPlaceableItemAll.Name = "radioButtonLootPlaceableItemAll";
            this.radioButtonLootPlaceableItemAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonLootPlaceableItemAll.TabIndex = 54;
            this.radioButtonLootPlaceableItemAll.TabStop = true;
            this.radioButtonLootPlaceableItemAll.Text = "All";
            this.radioButtonLootPlaceableItemAll.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceableItemAll.CheckedChanged += new System.EventHandler(this.radioButtonLootPlaceableItemAll_CheckedChanged);
            // 
            // radioButtonLootPlaceableItemCampaign
            // 
            this.radioButtonLootPlaceableItemCampaign.AutoSize = true;
            this.radioButtonLootPlaceableItemCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonLootPlaceableItemCampaign.Name = "radioButtonLootPlaceableItemCampaign";
            this.radioButtonLootPlaceableItemCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonLootPlaceableItemCampaign.TabIndex = 55;
            this.radioButtonLootPlaceableItemCampaign.Text = "Campaign";
            this.radioButtonLootPlaceableItemCampaign.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceableItemCampaign.CheckedChanged += new System.EventHandler(this.radioButtonLootPlaceableItemCampaign_CheckedChanged);
            // 
            // radioButtonLootPlaceableItemGlobal
            // 
            this.radioButtonLootPlaceableItemGlobal.AutoSize = true;
            this.radioButtonLootPlaceableItemGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonLootPlaceableItemGlobal.Name = "radioButtonLootPlaceableItemGlobal";
            this.radioButtonLootPlaceableItemGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonLootPlaceableItemGlobal.TabIndex = 57;
            this.radioButtonLootPlaceableItemGlobal.Text = "Global";
            this.radioButtonLootPlaceableItemGlobal.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceableItemGlobal.CheckedChanged += new System.EventHandler(this.radioButtonLootPlaceableItemGlobal_CheckedChanged);
            // 
            // radioButtonLootPlaceableItemModule
            // 
            this.radioButtonLootPlaceableItemModule.AutoSize = true;
            this.radioButtonLootPlaceableItemModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonLootPlaceableItemModule.Name = "radioButtonLootPlaceableItemModule";
            this.radioButtonLootPlaceableItemModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonLootPlaceableItemModule.TabIndex = 56;
            this.radioButtonLootPlaceableItemModule.Text = "Module";
            this.radioButtonLootPlaceableItemModule.UseVisualStyleBackColor = true;
            this.radioButtonLootPlaceableItemModule.CheckedChanged += new System.EventHandler(this.radioButtonLootPlaceableItemModule_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonLootPlaceablePlaceAll);
            this.panel1.Controls.Add(this.radioButtonLootPlaceablePlaceCampaign);
            this.panel1.Controls.Add(this.radioButtonLootPlaceablePlaceModule);
            this.panel1.Controls.Add(this.radioButtonLootPlaceablePlaceGlobal);
            this.panel1.Location = new System.Drawing.Point(292, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(261, 27);
            this.panel1.TabIndex = 58;
            // 
            // radioButtonLootPlaceablePlaceAll
            // 
            this.radioButtonLootPlaceablePlaceAll.AutoSize = true;
            this.radioButtonLootPlaceablePlaceAll.Checked = true;
            this.radioButtonLootPlaceablePlaceAll.Location = new System.Drawing.Point(3, 7);
        }
        #endregion
    }
}
