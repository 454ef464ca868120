/*
 * Builds the escort, obtain-item and examine-place panels, wiring their buttons and radio buttons
 * to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Legends_Quest_Plugin
{
    partial class Quest_Objectives
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Objective checkbox Tags run 1 to 512, one distinct power of two per objective.
        /// </summary>
        private void InitializeComponentPart4()
        {
            //
            // textBoxUseItemMobItem
            //
            this.textBoxUseItemMobItem.Location = new System.Drawing.Point(290, 132);
            this.textBoxUseItemMobItem.Name = "textBoxUseItemMobItem";
            this.textBoxUseItemMobItem.Size = new System.Drawing.Size(212, 20);
            this.textBoxUseItemMobItem.TabIndex = 49;
            this.textBoxUseItemMobItem.Visible = false;
            //
            // buttonUseItemMobItemUseExisting
            //
            this.buttonUseItemMobItemUseExisting.Location = new System.Drawing.Point(133, 130);
            this.buttonUseItemMobItemUseExisting.Name = "buttonUseItemMobItemUseExisting";
            this.buttonUseItemMobItemUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonUseItemMobItemUseExisting.TabIndex = 48;
            this.buttonUseItemMobItemUseExisting.Text = "Use Existing";
            this.buttonUseItemMobItemUseExisting.UseVisualStyleBackColor = true;
            this.buttonUseItemMobItemUseExisting.Click += new System.EventHandler(this.buttonUseItemMobItemUseExisting_Click);
            //
            // buttonUseItemMobItemNew
            //
            this.buttonUseItemMobItemNew.Location = new System.Drawing.Point(36, 130);
            this.buttonUseItemMobItemNew.Name = "buttonUseItemMobItemNew";
            this.buttonUseItemMobItemNew.Size = new System.Drawing.Size(91, 25);
            this.buttonUseItemMobItemNew.TabIndex = 47;
            this.buttonUseItemMobItemNew.Text = "New";
            this.buttonUseItemMobItemNew.UseVisualStyleBackColor = true;
            this.buttonUseItemMobItemNew.Click += new System.EventHandler(this.buttonUseItemMobItemNew_Click);
            //
            // checkBoxUseItemMobItemCopy
            //
            this.checkBoxUseItemMobItemCopy.AutoSize = true;
            this.checkBoxUseItemMobItemCopy.Location = new System.Drawing.Point(704, 135);
            this.checkBoxUseItemMobItemCopy.Name = "checkBoxUseItemMobItemCopy";
            this.checkBoxUseItemMobItemCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxUseItemMobItemCopy.TabIndex = 52;
            this.checkBoxUseItemMobItemCopy.Text = "Create Copy";
            this.checkBoxUseItemMobItemCopy.UseVisualStyleBackColor = true;
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(222, 135);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(62, 13);
            this.label40.TabIndex = 45;
            this.label40.Text = "Item to Get:";
            //
            // checkBoxUseItemMobCreatureCopy
            //
            this.checkBoxUseItemMobCreatureCopy.AutoSize = true;
            this.checkBoxUseItemMobCreatureCopy.Location = new System.Drawing.Point(534, 77);
            this.checkBoxUseItemMobCreatureCopy.Name = "checkBoxUseItemMobCreatureCopy";
            this.checkBoxUseItemMobCreatureCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxUseItemMobCreatureCopy.TabIndex = 43;
            this.checkBoxUseItemMobCreatureCopy.Text = "Create Copy";
            this.checkBoxUseItemMobCreatureCopy.UseVisualStyleBackColor = true;
            //
            // textBoxUseItemMobCreature
            //
            this.textBoxUseItemMobCreature.Location = new System.Drawing.Point(290, 75);
            this.textBoxUseItemMobCreature.Name = "textBoxUseItemMobCreature";
            this.textBoxUseItemMobCreature.Size = new System.Drawing.Size(212, 20);
            this.textBoxUseItemMobCreature.TabIndex = 42;
            this.textBoxUseItemMobCreature.Visible = false;
            //
            // textBoxUseItemMobQty
            //
            this.textBoxUseItemMobQty.Location = new System.Drawing.Point(577, 132);
            this.textBoxUseItemMobQty.Mask = "000";
            this.textBoxUseItemMobQty.Name = "textBoxUseItemMobQty";
            this.textBoxUseItemMobQty.Size = new System.Drawing.Size(31, 20);
            this.textBoxUseItemMobQty.TabIndex = 50;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(522, 135);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 13);
            this.label41.TabIndex = 40;
            this.label41.Text = "Quantity:";
            //
            // buttonUseItemMobCreatureUseExisting
            //
            this.buttonUseItemMobCreatureUseExisting.Location = new System.Drawing.Point(133, 72);
            this.buttonUseItemMobCreatureUseExisting.Name = "buttonUseItemMobCreatureUseExisting";
            this.buttonUseItemMobCreatureUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonUseItemMobCreatureUseExisting.TabIndex = 39;
            this.buttonUseItemMobCreatureUseExisting.Text = "Use Existing";
            this.buttonUseItemMobCreatureUseExisting.UseVisualStyleBackColor = true;
            this.buttonUseItemMobCreatureUseExisting.Click += new System.EventHandler(this.buttonUseItemMobCreatureUseExisting_Click);
            //
            // buttonUseItemMobCreatureNew
            //
            this.buttonUseItemMobCreatureNew.Location = new System.Drawing.Point(36, 72);
            this.buttonUseItemMobCreatureNew.Name = "buttonUseItemMobCreatureNew";
            this.buttonUseItemMobCreatureNew.Size = new System.Drawing.Size(91, 25);
            this.buttonUseItemMobCreatureNew.TabIndex = 38;
            this.buttonUseItemMobCreatureNew.Text = "New";
            this.buttonUseItemMobCreatureNew.UseVisualStyleBackColor = true;
            this.buttonUseItemMobCreatureNew.Click += new System.EventHandler(this.buttonUseItemMobCreatureNew_Click);
            //
            // textBoxUseItemMobOBJ
            //
            this.textBoxUseItemMobOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxUseItemMobOBJ.MaxLength = 32;
            this.textBoxUseItemMobOBJ.Name = "textBoxUseItemMobOBJ";
            this.textBoxUseItemMobOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxUseItemMobOBJ.TabIndex = 0;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(13, 29);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(145, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "Objective as Seen in Journal:";
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(234, 78);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(50, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Creature:";
            //
            // panelEscortNPC
            //
            this.panelEscortNPC.Controls.Add(this.buttonEscortNPCFinish);
            this.panelEscortNPC.Controls.Add(this.groupBox12);
            this.panelEscortNPC.Controls.Add(this.buttonEscortNPCCancel);
            this.panelEscortNPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEscortNPC.Location = new System.Drawing.Point(0, 0);
            this.panelEscortNPC.Name = "panelEscortNPC";
            this.panelEscortNPC.Size = new System.Drawing.Size(820, 511);
            this.panelEscortNPC.TabIndex = 27;
            this.panelEscortNPC.Visible = false;
            //
            // buttonEscortNPCFinish
            //
            this.buttonEscortNPCFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonEscortNPCFinish.Name = "buttonEscortNPCFinish";
            this.buttonEscortNPCFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonEscortNPCFinish.TabIndex = 31;
            this.buttonEscortNPCFinish.Text = "&Finish";
            this.buttonEscortNPCFinish.UseVisualStyleBackColor = true;
            this.buttonEscortNPCFinish.Click += new System.EventHandler(this.buttonEscortNPCFinish_Click);
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.textBoxEscortNPCWaypoints);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.textBoxEscortNPCArrivalMessage);
            this.groupBox12.Controls.Add(this.textBoxEscortNPCOBJ);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Location = new System.Drawing.Point(13, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(794, 199);
            this.groupBox12.TabIndex = 32;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Escort This NPC";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(46, 105);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(734, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "NOTE: An NPC can only have 1 objective if they are to be escorted and must be the " +
                "LAST NPC of the quest, though you CAN Link a quest from this NPC.";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(46, 79);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(112, 13);
            this.label37.TabIndex = 7;
            this.label37.Text = "Number of Waypoints:";
            //
            // textBoxEscortNPCWaypoints
            //
            this.textBoxEscortNPCWaypoints.Location = new System.Drawing.Point(164, 76);
            this.textBoxEscortNPCWaypoints.Mask = "00";
            this.textBoxEscortNPCWaypoints.Name = "textBoxEscortNPCWaypoints";
            this.textBoxEscortNPCWaypoints.Size = new System.Drawing.Size(22, 20);
            this.textBoxEscortNPCWaypoints.TabIndex = 6;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(73, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(85, 13);
            this.label35.TabIndex = 5;
            this.label35.Text = "Arrival Message:";
            //
            // textBoxEscortNPCArrivalMessage
            //
            this.textBoxEscortNPCArrivalMessage.Location = new System.Drawing.Point(164, 51);
            this.textBoxEscortNPCArrivalMessage.Name = "textBoxEscortNPCArrivalMessage";
            this.textBoxEscortNPCArrivalMessage.Size = new System.Drawing.Size(365, 20);
            this.textBoxEscortNPCArrivalMessage.TabIndex = 4;
            //
            // textBoxEscortNPCOBJ
            //
            this.textBoxEscortNPCOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxEscortNPCOBJ.MaxLength = 32;
            this.textBoxEscortNPCOBJ.Name = "textBoxEscortNPCOBJ";
            this.textBoxEscortNPCOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxEscortNPCOBJ.TabIndex = 0;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(13, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(145, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Objective as Seen in Journal:";
            //
            // buttonEscortNPCCancel
            //
            this.buttonEscortNPCCancel.Location = new System.Drawing.Point(301, 470);
            this.buttonEscortNPCCancel.Name = "buttonEscortNPCCancel";
            this.buttonEscortNPCCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonEscortNPCCancel.TabIndex = 30;
            this.buttonEscortNPCCancel.Text = "&Cancel";
            this.buttonEscortNPCCancel.UseVisualStyleBackColor = true;
            this.buttonEscortNPCCancel.Click += new System.EventHandler(this.buttonEscortNPCCancel_Click);
            //
            // panelObtainItem
            //
            this.panelObtainItem.Controls.Add(this.groupBoxOIAdvanced);
            this.panelObtainItem.Controls.Add(this.buttonObtainItemFinish);
            this.panelObtainItem.Controls.Add(this.groupBox11);
            this.panelObtainItem.Controls.Add(this.buttonObtainItemCancel);
            this.panelObtainItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelObtainItem.Location = new System.Drawing.Point(0, 0);
            this.panelObtainItem.Name = "panelObtainItem";
            this.panelObtainItem.Size = new System.Drawing.Size(820, 511);
            this.panelObtainItem.TabIndex = 27;
            this.panelObtainItem.Visible = false;
            //
            // groupBoxOIAdvanced
            //
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOINoInvCheck);
            this.groupBoxOIAdvanced.Controls.Add(this.labelOISetFlag);
            this.groupBoxOIAdvanced.Controls.Add(this.comboBoxOISetFlag);
            this.groupBoxOIAdvanced.Controls.Add(this.label70);
            this.groupBoxOIAdvanced.Controls.Add(this.label71);
            this.groupBoxOIAdvanced.Controls.Add(this.textBoxOIObjChange);
            this.groupBoxOIAdvanced.Controls.Add(this.textBoxOIAltNotice);
            this.groupBoxOIAdvanced.Controls.Add(this.groupBox41);
            this.groupBoxOIAdvanced.Controls.Add(this.groupBox42);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIHideNotice);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIHideSelf);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIInactive);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIPrime);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIHideSelfWhenDone);
            this.groupBoxOIAdvanced.Controls.Add(this.checkBoxOIHideQty);
            this.groupBoxOIAdvanced.Location = new System.Drawing.Point(13, 217);
            this.groupBoxOIAdvanced.Name = "groupBoxOIAdvanced";
            this.groupBoxOIAdvanced.Size = new System.Drawing.Size(794, 247);
            this.groupBoxOIAdvanced.TabIndex = 58;
            this.groupBoxOIAdvanced.TabStop = false;
            this.groupBoxOIAdvanced.Text = "Advanced Options";
            //
            // checkBoxOINoInvCheck
            //
            this.checkBoxOINoInvCheck.AutoSize = true;
            this.checkBoxOINoInvCheck.Location = new System.Drawing.Point(6, 154);
            this.checkBoxOINoInvCheck.Name = "checkBoxOINoInvCheck";
            this.checkBoxOINoInvCheck.Size = new System.Drawing.Size(121, 17);
            this.checkBoxOINoInvCheck.TabIndex = 77;
            this.checkBoxOINoInvCheck.Text = "No Inventory Check";
            this.checkBoxOINoInvCheck.UseVisualStyleBackColor = true;
            //
            // labelOISetFlag
            //
            this.labelOISetFlag.AutoSize = true;
            this.labelOISetFlag.Location = new System.Drawing.Point(145, 175);
            this.labelOISetFlag.Name = "labelOISetFlag";
            this.labelOISetFlag.Size = new System.Drawing.Size(111, 13);
            this.labelOISetFlag.TabIndex = 76;
            this.labelOISetFlag.Text = "SE Flag On Complete:";
            //
            // comboBoxOISetFlag
            //
            this.comboBoxOISetFlag.FormattingEnabled = true;
            this.comboBoxOISetFlag.Location = new System.Drawing.Point(257, 173);
            this.comboBoxOISetFlag.Name = "comboBoxOISetFlag";
            this.comboBoxOISetFlag.Size = new System.Drawing.Size(65, 21);
            this.comboBoxOISetFlag.TabIndex = 75;
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(584, 55);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(129, 13);
            this.label70.TabIndex = 63;
            this.label70.Text = "Objective Change Notice:";
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(584, 15);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(86, 13);
            this.label71.TabIndex = 61;
            this.label71.Text = "Alternate Notice:";
            //
            // textBoxOIObjChange
            //
            this.textBoxOIObjChange.Location = new System.Drawing.Point(582, 70);
            this.textBoxOIObjChange.MaxLength = 255;
            this.textBoxOIObjChange.Multiline = true;
            this.textBoxOIObjChange.Name = "textBoxOIObjChange";
            this.textBoxOIObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOIObjChange.Size = new System.Drawing.Size(197, 90);
            this.textBoxOIObjChange.TabIndex = 62;
            //
            // textBoxOIAltNotice
            //
            this.textBoxOIAltNotice.Location = new System.Drawing.Point(582, 30);
            this.textBoxOIAltNotice.MaxLength = 255;
            this.textBoxOIAltNotice.Name = "textBoxOIAltNotice";
            this.textBoxOIAltNotice.Size = new System.Drawing.Size(197, 20);
            this.textBoxOIAltNotice.TabIndex = 61;
            //
            // groupBox41
            //
            this.groupBox41.Controls.Add(this.checkBoxOIActObj6);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj7);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj8);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj9);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj10);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj1);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj2);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj3);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj4);
            this.groupBox41.Controls.Add(this.checkBoxOIActObj5);
            this.groupBox41.Location = new System.Drawing.Point(360, 20);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(203, 142);
            this.groupBox41.TabIndex = 60;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Activate Objectives On Complete";
            //
            // checkBoxOIActObj6
            //
            this.checkBoxOIActObj6.AutoSize = true;
            this.checkBoxOIActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxOIActObj6.Name = "checkBoxOIActObj6";
            this.checkBoxOIActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj6.TabIndex = 69;
            this.checkBoxOIActObj6.Tag = "32";
            this.checkBoxOIActObj6.Text = "Objective 6";
            this.checkBoxOIActObj6.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj7
            //
            this.checkBoxOIActObj7.AutoSize = true;
            this.checkBoxOIActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxOIActObj7.Name = "checkBoxOIActObj7";
            this.checkBoxOIActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj7.TabIndex = 68;
            this.checkBoxOIActObj7.Tag = "64";
            this.checkBoxOIActObj7.Text = "Objective 7";
            this.checkBoxOIActObj7.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj8
            //
            this.checkBoxOIActObj8.AutoSize = true;
            this.checkBoxOIActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxOIActObj8.Name = "checkBoxOIActObj8";
            this.checkBoxOIActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj8.TabIndex = 67;
            this.checkBoxOIActObj8.Tag = "128";
            this.checkBoxOIActObj8.Text = "Objective 8";
            this.checkBoxOIActObj8.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj9
            //
            this.checkBoxOIActObj9.AutoSize = true;
            this.checkBoxOIActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxOIActObj9.Name = "checkBoxOIActObj9";
            this.checkBoxOIActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj9.TabIndex = 66;
            this.checkBoxOIActObj9.Tag = "256";
            this.checkBoxOIActObj9.Text = "Objective 9";
            this.checkBoxOIActObj9.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj10
            //
            this.checkBoxOIActObj10.AutoSize = true;
            this.checkBoxOIActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxOIActObj10.Name = "checkBoxOIActObj10";
            this.checkBoxOIActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxOIActObj10.TabIndex = 65;
            this.checkBoxOIActObj10.Tag = "512";
            this.checkBoxOIActObj10.Text = "Objective 10";
            this.checkBoxOIActObj10.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj1
            //
            this.checkBoxOIActObj1.AutoSize = true;
            this.checkBoxOIActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxOIActObj1.Name = "checkBoxOIActObj1";
            this.checkBoxOIActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj1.TabIndex = 64;
            this.checkBoxOIActObj1.Tag = "1";
            this.checkBoxOIActObj1.Text = "Objective 1";
            this.checkBoxOIActObj1.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj2
            //
            this.checkBoxOIActObj2.AutoSize = true;
            this.checkBoxOIActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxOIActObj2.Name = "checkBoxOIActObj2";
            this.checkBoxOIActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj2.TabIndex = 63;
            this.checkBoxOIActObj2.Tag = "2";
            this.checkBoxOIActObj2.Text = "Objective 2";
            this.checkBoxOIActObj2.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj3
            //
            this.checkBoxOIActObj3.AutoSize = true;
            this.checkBoxOIActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxOIActObj3.Name = "checkBoxOIActObj3";
            this.checkBoxOIActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj3.TabIndex = 62;
            this.checkBoxOIActObj3.Tag = "4";
            this.checkBoxOIActObj3.Text = "Objective 3";
            this.checkBoxOIActObj3.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj4
            //
            this.checkBoxOIActObj4.AutoSize = true;
            this.checkBoxOIActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxOIActObj4.Name = "checkBoxOIActObj4";
            this.checkBoxOIActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj4.TabIndex = 61;
            this.checkBoxOIActObj4.Tag = "8";
            this.checkBoxOIActObj4.Text = "Objective 4";
            this.checkBoxOIActObj4.UseVisualStyleBackColor = true;
            //
            // checkBoxOIActObj5
            //
            this.checkBoxOIActObj5.AutoSize = true;
            this.checkBoxOIActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxOIActObj5.Name = "checkBoxOIActObj5";
            this.checkBoxOIActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIActObj5.TabIndex = 60;
            this.checkBoxOIActObj5.Tag = "16";
            this.checkBoxOIActObj5.Text = "Objective 5";
            this.checkBoxOIActObj5.UseVisualStyleBackColor = true;
            //
            // groupBox42
            //
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj6);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj7);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj8);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj9);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj10);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj1);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj2);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj3);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj4);
            this.groupBox42.Controls.Add(this.checkBoxOIShowObj5);
            this.groupBox42.Location = new System.Drawing.Point(148, 20);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(203, 142);
            this.groupBox42.TabIndex = 50;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Show Objectives On Complete";
            //
            // checkBoxOIShowObj6
            //
            this.checkBoxOIShowObj6.AutoSize = true;
            this.checkBoxOIShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxOIShowObj6.Name = "checkBoxOIShowObj6";
            this.checkBoxOIShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj6.TabIndex = 59;
            this.checkBoxOIShowObj6.Tag = "32";
            this.checkBoxOIShowObj6.Text = "Objective 6";
            this.checkBoxOIShowObj6.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj7
            //
            this.checkBoxOIShowObj7.AutoSize = true;
            this.checkBoxOIShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxOIShowObj7.Name = "checkBoxOIShowObj7";
            this.checkBoxOIShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj7.TabIndex = 58;
            this.checkBoxOIShowObj7.Tag = "64";
            this.checkBoxOIShowObj7.Text = "Objective 7";
            this.checkBoxOIShowObj7.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj8
            //
            this.checkBoxOIShowObj8.AutoSize = true;
            this.checkBoxOIShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxOIShowObj8.Name = "checkBoxOIShowObj8";
            this.checkBoxOIShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj8.TabIndex = 57;
            this.checkBoxOIShowObj8.Tag = "128";
            this.checkBoxOIShowObj8.Text = "Objective 8";
            this.checkBoxOIShowObj8.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj9
            //
            this.checkBoxOIShowObj9.AutoSize = true;
            this.checkBoxOIShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxOIShowObj9.Name = "checkBoxOIShowObj9";
            this.checkBoxOIShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj9.TabIndex = 56;
            this.checkBoxOIShowObj9.Tag = "256";
            this.checkBoxOIShowObj9.Text = "Objective 9";
            this.checkBoxOIShowObj9.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj10
            //
            this.checkBoxOIShowObj10.AutoSize = true;
            this.checkBoxOIShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxOIShowObj10.Name = "checkBoxOIShowObj10";
            this.checkBoxOIShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxOIShowObj10.TabIndex = 55;
            this.checkBoxOIShowObj10.Tag = "512";
            this.checkBoxOIShowObj10.Text = "Objective 10";
            this.checkBoxOIShowObj10.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj1
            //
            this.checkBoxOIShowObj1.AutoSize = true;
            this.checkBoxOIShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxOIShowObj1.Name = "checkBoxOIShowObj1";
            this.checkBoxOIShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj1.TabIndex = 54;
            this.checkBoxOIShowObj1.Tag = "1";
            this.checkBoxOIShowObj1.Text = "Objective 1";
            this.checkBoxOIShowObj1.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj2
            //
            this.checkBoxOIShowObj2.AutoSize = true;
            this.checkBoxOIShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxOIShowObj2.Name = "checkBoxOIShowObj2";
            this.checkBoxOIShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj2.TabIndex = 53;
            this.checkBoxOIShowObj2.Tag = "2";
            this.checkBoxOIShowObj2.Text = "Objective 2";
            this.checkBoxOIShowObj2.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj3
            //
            this.checkBoxOIShowObj3.AutoSize = true;
            this.checkBoxOIShowObj3.Location = new System.Drawing.Point(12, 69);
            this.checkBoxOIShowObj3.Name = "checkBoxOIShowObj3";
            this.checkBoxOIShowObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj3.TabIndex = 52;
            this.checkBoxOIShowObj3.Tag = "4";
            this.checkBoxOIShowObj3.Text = "Objective 3";
            this.checkBoxOIShowObj3.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj4
            //
            this.checkBoxOIShowObj4.AutoSize = true;
            this.checkBoxOIShowObj4.Location = new System.Drawing.Point(12, 92);
            this.checkBoxOIShowObj4.Name = "checkBoxOIShowObj4";
            this.checkBoxOIShowObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj4.TabIndex = 51;
            this.checkBoxOIShowObj4.Tag = "8";
            this.checkBoxOIShowObj4.Text = "Objective 4";
            this.checkBoxOIShowObj4.UseVisualStyleBackColor = true;
            //
            // checkBoxOIShowObj5
            //
            this.checkBoxOIShowObj5.AutoSize = true;
            this.checkBoxOIShowObj5.Location = new System.Drawing.Point(12, 115);
            this.checkBoxOIShowObj5.Name = "checkBoxOIShowObj5";
            this.checkBoxOIShowObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxOIShowObj5.TabIndex = 50;
            this.checkBoxOIShowObj5.Tag = "16";
            this.checkBoxOIShowObj5.Text = "Objective 5";
            this.checkBoxOIShowObj5.UseVisualStyleBackColor = true;
            //
            // checkBoxOIHideNotice
            //
            this.checkBoxOIHideNotice.AutoSize = true;
            this.checkBoxOIHideNotice.Location = new System.Drawing.Point(6, 19);
            this.checkBoxOIHideNotice.Name = "checkBoxOIHideNotice";
            this.checkBoxOIHideNotice.Size = new System.Drawing.Size(117, 17);
            this.checkBoxOIHideNotice.TabIndex = 49;
            this.checkBoxOIHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxOIHideNotice.UseVisualStyleBackColor = true;
            //
            // checkBoxOIHideSelf
            //
            this.checkBoxOIHideSelf.AutoSize = true;
            this.checkBoxOIHideSelf.Location = new System.Drawing.Point(6, 42);
            this.checkBoxOIHideSelf.Name = "checkBoxOIHideSelf";
            this.checkBoxOIHideSelf.Size = new System.Drawing.Size(69, 17);
            this.checkBoxOIHideSelf.TabIndex = 48;
            this.checkBoxOIHideSelf.Text = "Hide Self";
            this.checkBoxOIHideSelf.UseVisualStyleBackColor = true;
            //
            // checkBoxOIInactive
            //
            this.checkBoxOIInactive.AutoSize = true;
            this.checkBoxOIInactive.Location = new System.Drawing.Point(6, 66);
            this.checkBoxOIInactive.Name = "checkBoxOIInactive";
            this.checkBoxOIInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxOIInactive.TabIndex = 47;
            this.checkBoxOIInactive.Text = "Inactive";
            this.checkBoxOIInactive.UseVisualStyleBackColor = true;
            //
            // checkBoxOIPrime
            //
            this.checkBoxOIPrime.AutoSize = true;
            this.checkBoxOIPrime.Location = new System.Drawing.Point(6, 88);
            this.checkBoxOIPrime.Name = "checkBoxOIPrime";
            this.checkBoxOIPrime.Size = new System.Drawing.Size(100, 17);
            this.checkBoxOIPrime.TabIndex = 46;
            this.checkBoxOIPrime.Text = "Prime Objective";
            this.checkBoxOIPrime.UseVisualStyleBackColor = true;
            //
            // checkBoxOIHideSelfWhenDone
            //
            this.checkBoxOIHideSelfWhenDone.AutoSize = true;
            this.checkBoxOIHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
            this.checkBoxOIHideSelfWhenDone.Name = "checkBoxOIHideSelfWhenDone";
            this.checkBoxOIHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
            this.checkBoxOIHideSelfWhenDone.TabIndex = 45;
            this.checkBoxOIHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxOIHideSelfWhenDone.UseVisualStyleBackColor = true;
            //
            // checkBoxOIHideQty
            //
            this.checkBoxOIHideQty.AutoSize = true;
            this.checkBoxOIHideQty.Location = new System.Drawing.Point(6, 132);
            this.checkBoxOIHideQty.Name = "checkBoxOIHideQty";
            this.checkBoxOIHideQty.Size = new System.Drawing.Size(90, 17);
            this.checkBoxOIHideQty.TabIndex = 44;
            this.checkBoxOIHideQty.Text = "Hide Quantity";
            this.checkBoxOIHideQty.UseVisualStyleBackColor = true;
            //
            // buttonObtainItemFinish
            //
            this.buttonObtainItemFinish.Location = new System.Drawing.Point(413, 470);
            this.buttonObtainItemFinish.Name = "buttonObtainItemFinish";
            this.buttonObtainItemFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonObtainItemFinish.TabIndex = 56;
            this.buttonObtainItemFinish.Text = "&Finish";
            this.buttonObtainItemFinish.UseVisualStyleBackColor = true;
            this.buttonObtainItemFinish.Click += new System.EventHandler(this.buttonObtainItemFinish_Click);
            //
            // groupBox11
            //
            this.groupBox11.Controls.Add(this.panel9);
            this.groupBox11.Controls.Add(this.textBoxObtainItem);
            this.groupBox11.Controls.Add(this.buttonObtainItemUseExisting);
            this.groupBox11.Controls.Add(this.buttonObtainItemNew);
            this.groupBox11.Controls.Add(this.checkBoxObtainItemCreateCopy);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Controls.Add(this.comboBoxObtainItem);
            this.groupBox11.Controls.Add(this.textBoxObtainItemQty);
            this.groupBox11.Controls.Add(this.label33);
            this.groupBox11.Controls.Add(this.textBoxObtainItemOBJ);
            this.groupBox11.Controls.Add(this.label34);
            this.groupBox11.Location = new System.Drawing.Point(13, 12);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(794, 199);
            this.groupBox11.TabIndex = 35;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Obtain Item";
            //
            // panel9
            //
            this.panel9.Controls.Add(this.radioButtonObtainItemAll);
            this.panel9.Controls.Add(this.radioButtonObtainItemGlobal);
            this.panel9.Controls.Add(this.radioButtonObtainItemCampaign);
            this.panel9.Controls.Add(this.radioButtonObtainItemModule);
            this.panel9.Location = new System.Drawing.Point(292, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(261, 27);
            this.panel9.TabIndex = 60;
            //
            // radioButtonObtainItemAll
            //
            this.radioButtonObtainItemAll.AutoSize = true;
            this.radioButtonObtainItemAll.Checked = true;
            this.radioButtonObtainItemAll.Location = new System.Drawing.Point(3, 7);
            this.radioButtonObtainItemAll.Name = "radioButtonObtainItemAll";
            this.radioButtonObtainItemAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonObtainItemAll.TabIndex = 70;
            this.radioButtonObtainItemAll.TabStop = true;
            this.radioButtonObtainItemAll.Text = "All";
            this.radioButtonObtainItemAll.UseVisualStyleBackColor = true;
            this.radioButtonObtainItemAll.CheckedChanged += new System.EventHandler(this.radioButtonObtainItemAll_CheckedChanged);
            //
            // radioButtonObtainItemGlobal
            //
            this.radioButtonObtainItemGlobal.AutoSize = true;
            this.radioButtonObtainItemGlobal.Location = new System.Drawing.Point(45, 7);
            this.radioButtonObtainItemGlobal.Name = "radioButtonObtainItemGlobal";
            this.radioButtonObtainItemGlobal.Size = new System.Drawing.Size(55, 17);
            this.radioButtonObtainItemGlobal.TabIndex = 73;
            this.radioButtonObtainItemGlobal.Text = "Global";
            this.radioButtonObtainItemGlobal.UseVisualStyleBackColor = true;
            this.radioButtonObtainItemGlobal.CheckedChanged += new System.EventHandler(this.radioButtonObtainItemGlobal_CheckedChanged);
            //
            // radioButtonObtainItemCampaign
            //
            this.radioButtonObtainItemCampaign.AutoSize = true;
            this.radioButtonObtainItemCampaign.Location = new System.Drawing.Point(172, 7);
            this.radioButtonObtainItemCampaign.Name = "radioButtonObtainItemCampaign";
            this.radioButtonObtainItemCampaign.Size = new System.Drawing.Size(72, 17);
            this.radioButtonObtainItemCampaign.TabIndex = 71;
            this.radioButtonObtainItemCampaign.Text = "Campaign";
            this.radioButtonObtainItemCampaign.UseVisualStyleBackColor = true;
            this.radioButtonObtainItemCampaign.CheckedChanged += new System.EventHandler(this.radioButtonObtainItemCampaign_CheckedChanged);
            //
            // radioButtonObtainItemModule
            //
            this.radioButtonObtainItemModule.AutoSize = true;
            this.radioButtonObtainItemModule.Location = new System.Drawing.Point(106, 7);
            this.radioButtonObtainItemModule.Name = "radioButtonObtainItemModule";
            this.radioButtonObtainItemModule.Size = new System.Drawing.Size(60, 17);
            this.radioButtonObtainItemModule.TabIndex = 72;
            this.radioButtonObtainItemModule.Text = "Module";
            this.radioButtonObtainItemModule.UseVisualStyleBackColor = true;
            this.radioButtonObtainItemModule.CheckedChanged += new System.EventHandler(this.radioButtonObtainItemModule_CheckedChanged);
            //
            // textBoxObtainItem
            //
            this.textBoxObtainItem.Location = new System.Drawing.Point(290, 75);
            this.textBoxObtainItem.Name = "textBoxObtainItem";
            this.textBoxObtainItem.Size = new System.Drawing.Size(212, 20);
            this.textBoxObtainItem.TabIndex = 49;
            this.textBoxObtainItem.Visible = false;
            //
            // buttonObtainItemUseExisting
            //
            this.buttonObtainItemUseExisting.Location = new System.Drawing.Point(133, 72);
            this.buttonObtainItemUseExisting.Name = "buttonObtainItemUseExisting";
            this.buttonObtainItemUseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonObtainItemUseExisting.TabIndex = 48;
            this.buttonObtainItemUseExisting.Text = "Use Existing";
            this.buttonObtainItemUseExisting.UseVisualStyleBackColor = true;
            this.buttonObtainItemUseExisting.Click += new System.EventHandler(this.buttonObtainItemUseExisting_Click);
            //
            // buttonObtainItemNew
            //
            this.buttonObtainItemNew.Location = new System.Drawing.Point(36, 72);
            this.buttonObtainItemNew.Name = "buttonObtainItemNew";
            this.buttonObtainItemNew.Size = new System.Drawing.Size(91, 25);
            this.buttonObtainItemNew.TabIndex = 47;
            this.buttonObtainItemNew.Text = "New";
            this.buttonObtainItemNew.UseVisualStyleBackColor = true;
            this.buttonObtainItemNew.Click += new System.EventHandler(this.buttonObtainItemNew_Click);
            //
            // checkBoxObtainItemCreateCopy
            //
            this.checkBoxObtainItemCreateCopy.AutoSize = true;
            this.checkBoxObtainItemCreateCopy.Location = new System.Drawing.Point(614, 77);
            this.checkBoxObtainItemCreateCopy.Name = "checkBoxObtainItemCreateCopy";
            this.checkBoxObtainItemCreateCopy.Size = new System.Drawing.Size(84, 17);
            this.checkBoxObtainItemCreateCopy.TabIndex = 52;
            this.checkBoxObtainItemCreateCopy.Text = "Create Copy";
            this.checkBoxObtainItemCreateCopy.UseVisualStyleBackColor = true;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(254, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(30, 13);
            this.label32.TabIndex = 45;
            this.label32.Text = "Item:";
            //
            // textBoxObtainItemQty
            //
            this.textBoxObtainItemQty.Location = new System.Drawing.Point(577, 75);
            this.textBoxObtainItemQty.Mask = "000";
            this.textBoxObtainItemQty.Name = "textBoxObtainItemQty";
            this.textBoxObtainItemQty.Size = new System.Drawing.Size(31, 20);
            this.textBoxObtainItemQty.TabIndex = 51;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(522, 78);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 13);
            this.label33.TabIndex = 40;
            this.label33.Text = "Quantity:";
            //
            // textBoxObtainItemOBJ
            //
            this.textBoxObtainItemOBJ.Location = new System.Drawing.Point(164, 26);
            this.textBoxObtainItemOBJ.MaxLength = 32;
            this.textBoxObtainItemOBJ.Name = "textBoxObtainItemOBJ";
            this.textBoxObtainItemOBJ.Size = new System.Drawing.Size(242, 20);
            this.textBoxObtainItemOBJ.TabIndex = 0;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(13, 29);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(145, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "Objective as Seen in Journal:";
            //
            // buttonObtainItemCancel
            //
            this.buttonObtainItemCancel.Location = new System.Drawing.Point(301, 470);
            this.buttonObtainItemCancel.Name = "buttonObtainItemCancel";
            this.buttonObtainItemCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonObtainItemCancel.TabIndex = 55;
            this.buttonObtainItemCancel.Text = "&Cancel";
            this.buttonObtainItemCancel.UseVisualStyleBackColor = true;
            this.buttonObtainItemCancel.Click += new System.EventHandler(this.buttonObtainItemCancel_Click);
            //
            // panelExaminePlace
            //
            this.panelExaminePlace.Controls.Add(this.groupBox37);
            this.panelExaminePlace.Controls.Add(this.buttonExaminePlaceFinish);
            this.panelExaminePlace.Controls.Add(this.groupBox10);
            this.panelExaminePlace.Controls.Add(this.buttonExaminePlaceCancel);
            this.panelExaminePlace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExaminePlace.Location = new System.Drawing.Point(0, 0);
            this.panelExaminePlace.Name = "panelExaminePlace";
            this.panelExaminePlace.Size = new System.Drawing.Size(820, 511);
            this.panelExaminePlace.TabIndex = 27;
            this.panelExaminePlace.Visible = false;
            //
            // groupBox37
            //
            this.groupBox37.Controls.Add(this.label111);
            this.groupBox37.Controls.Add(this.comboBoxEAPSetFlagTFail);
            this.groupBox37.Controls.Add(this.label96);
            this.groupBox37.Controls.Add(this.label95);
            this.groupBox37.Controls.Add(this.checkBoxTimerMustRunEAP);
            this.groupBox37.Controls.Add(this.textBoxEAPAltProgBar);
            this.groupBox37.Controls.Add(this.checkBoxStopTimerEAP);
            this.groupBox37.Controls.Add(this.label77);
            this.groupBox37.Controls.Add(this.comboBoxEAPSetFlag);
            this.groupBox37.Controls.Add(this.maskedTextBoxTimerEAP);
            this.groupBox37.Controls.Add(this.checkBoxEAPPartyObj);
            this.groupBox37.Controls.Add(this.label116);
            this.groupBox37.Controls.Add(this.label68);
            this.groupBox37.Controls.Add(this.label69);
            this.groupBox37.Controls.Add(this.textBoxEAPObjChange);
            this.groupBox37.Controls.Add(this.textBoxEAPAltNotice);
            this.groupBox37.Controls.Add(this.groupBoxEAPActiveObj);
            this.groupBox37.Controls.Add(this.groupBoxEAPShowObj);
            this.groupBox37.Controls.Add(this.checkBoxEAPHideNotice);
            this.groupBox37.Controls.Add(this.checkBoxEAPHideSelf);
            this.groupBox37.Controls.Add(this.checkBoxEAPInactive);
            this.groupBox37.Controls.Add(this.checkBoxEAPPrime);
            this.groupBox37.Controls.Add(this.checkBoxEAPHideSelfWhenDone);
            this.groupBox37.Controls.Add(this.checkBoxEAPHideQty);
            this.groupBox37.Location = new System.Drawing.Point(13, 217);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(794, 247);
            this.groupBox37.TabIndex = 58;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Advanced Options";
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(144, 203);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(112, 13);
            this.label111.TabIndex = 92;
            this.label111.Text = "SE Flag On Timer Fail:";
            //
            // comboBoxEAPSetFlagTFail
            //
            this.comboBoxEAPSetFlagTFail.FormattingEnabled = true;
            this.comboBoxEAPSetFlagTFail.Location = new System.Drawing.Point(257, 201);
            this.comboBoxEAPSetFlagTFail.Name = "comboBoxEAPSetFlagTFail";
            this.comboBoxEAPSetFlagTFail.Size = new System.Drawing.Size(65, 21);
            this.comboBoxEAPSetFlagTFail.TabIndex = 91;
            //
            // label96
            //
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(335, 205);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(394, 13);
            this.label96.TabIndex = 59;
            this.label96.Text = "NOTE: This Objective can only deactivate timers set by THIS NPC or ITS Objectives" +
                ".";
            //
            // label95
            //
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(584, 55);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(115, 13);
            this.label95.TabIndex = 86;
            this.label95.Text = "Alternate Progress Bar:";
            //
            // checkBoxTimerMustRunEAP
            //
            this.checkBoxTimerMustRunEAP.AutoSize = true;
            this.checkBoxTimerMustRunEAP.Location = new System.Drawing.Point(631, 175);
            this.checkBoxTimerMustRunEAP.Name = "checkBoxTimerMustRunEAP";
            this.checkBoxTimerMustRunEAP.Size = new System.Drawing.Size(107, 17);
            this.checkBoxTimerMustRunEAP.TabIndex = 63;
            this.checkBoxTimerMustRunEAP.Text = "I Require a Timer";
            this.checkBoxTimerMustRunEAP.UseVisualStyleBackColor = true;
            //
            // textBoxEAPAltProgBar
            //
            this.textBoxEAPAltProgBar.Location = new System.Drawing.Point(582, 70);
            this.textBoxEAPAltProgBar.MaxLength = 255;
            this.textBoxEAPAltProgBar.Name = "textBoxEAPAltProgBar";
            this.textBoxEAPAltProgBar.Size = new System.Drawing.Size(197, 20);
            this.textBoxEAPAltProgBar.TabIndex = 87;
            //
            // checkBoxStopTimerEAP
            //
            this.checkBoxStopTimerEAP.AutoSize = true;
            this.checkBoxStopTimerEAP.Location = new System.Drawing.Point(511, 175);
            this.checkBoxStopTimerEAP.Name = "checkBoxStopTimerEAP";
            this.checkBoxStopTimerEAP.Size = new System.Drawing.Size(114, 17);
            this.checkBoxStopTimerEAP.TabIndex = 62;
            this.checkBoxStopTimerEAP.Text = "I Can Stop a Timer";
            this.checkBoxStopTimerEAP.UseVisualStyleBackColor = true;
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(145, 175);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(111, 13);
            this.label77.TabIndex = 74;
            this.label77.Text = "SE Flag On Complete:";
            //
            // comboBoxEAPSetFlag
            //
            this.comboBoxEAPSetFlag.FormattingEnabled = true;
            this.comboBoxEAPSetFlag.Location = new System.Drawing.Point(257, 173);
            this.comboBoxEAPSetFlag.Name = "comboBoxEAPSetFlag";
            this.comboBoxEAPSetFlag.Size = new System.Drawing.Size(65, 21);
            this.comboBoxEAPSetFlag.TabIndex = 73;
            //
            // maskedTextBoxTimerEAP
            //
            this.maskedTextBoxTimerEAP.Location = new System.Drawing.Point(467, 173);
            this.maskedTextBoxTimerEAP.Mask = "000";
            this.maskedTextBoxTimerEAP.Name = "maskedTextBoxTimerEAP";
            this.maskedTextBoxTimerEAP.Size = new System.Drawing.Size(30, 20);
            this.maskedTextBoxTimerEAP.TabIndex = 60;
            //
            // checkBoxEAPPartyObj
            //
            this.checkBoxEAPPartyObj.AutoSize = true;
            this.checkBoxEAPPartyObj.Location = new System.Drawing.Point(6, 154);
            this.checkBoxEAPPartyObj.Name = "checkBoxEAPPartyObj";
            this.checkBoxEAPPartyObj.Size = new System.Drawing.Size(98, 17);
            this.checkBoxEAPPartyObj.TabIndex = 72;
            this.checkBoxEAPPartyObj.Text = "Party Objective";
            this.checkBoxEAPPartyObj.UseVisualStyleBackColor = true;
            //
            // label116
            //
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(335, 175);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(132, 13);
            this.label116.TabIndex = 59;
            this.label116.Text = "I Start a Timer in Seconds:";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(584, 95);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(129, 13);
            this.label68.TabIndex = 63;
            this.label68.Text = "Objective Change Notice:";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(584, 15);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(86, 13);
            this.label69.TabIndex = 61;
            this.label69.Text = "Alternate Notice:";
            //
            // textBoxEAPObjChange
            //
            this.textBoxEAPObjChange.Location = new System.Drawing.Point(582, 110);
            this.textBoxEAPObjChange.MaxLength = 255;
            this.textBoxEAPObjChange.Multiline = true;
            this.textBoxEAPObjChange.Name = "textBoxEAPObjChange";
            this.textBoxEAPObjChange.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEAPObjChange.Size = new System.Drawing.Size(197, 50);
            this.textBoxEAPObjChange.TabIndex = 62;
            //
            // textBoxEAPAltNotice
            //
            this.textBoxEAPAltNotice.Location = new System.Drawing.Point(582, 30);
            this.textBoxEAPAltNotice.MaxLength = 255;
            this.textBoxEAPAltNotice.Name = "textBoxEAPAltNotice";
            this.textBoxEAPAltNotice.Size = new System.Drawing.Size(197, 20);
            this.textBoxEAPAltNotice.TabIndex = 61;
            //
            // groupBoxEAPActiveObj
            //
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj6);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj7);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj8);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj9);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj10);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj1);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj2);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj3);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj4);
            this.groupBoxEAPActiveObj.Controls.Add(this.checkBoxEAPActObj5);
            this.groupBoxEAPActiveObj.Location = new System.Drawing.Point(360, 20);
            this.groupBoxEAPActiveObj.Name = "groupBoxEAPActiveObj";
            this.groupBoxEAPActiveObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxEAPActiveObj.TabIndex = 60;
            this.groupBoxEAPActiveObj.TabStop = false;
            this.groupBoxEAPActiveObj.Text = "Activate Objectives On Complete";
            //
            // checkBoxEAPActObj6
            //
            this.checkBoxEAPActObj6.AutoSize = true;
            this.checkBoxEAPActObj6.Location = new System.Drawing.Point(107, 23);
            this.checkBoxEAPActObj6.Name = "checkBoxEAPActObj6";
            this.checkBoxEAPActObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj6.TabIndex = 69;
            this.checkBoxEAPActObj6.Tag = "32";
            this.checkBoxEAPActObj6.Text = "Objective 6";
            this.checkBoxEAPActObj6.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj7
            //
            this.checkBoxEAPActObj7.AutoSize = true;
            this.checkBoxEAPActObj7.Location = new System.Drawing.Point(107, 46);
            this.checkBoxEAPActObj7.Name = "checkBoxEAPActObj7";
            this.checkBoxEAPActObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj7.TabIndex = 68;
            this.checkBoxEAPActObj7.Tag = "64";
            this.checkBoxEAPActObj7.Text = "Objective 7";
            this.checkBoxEAPActObj7.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj8
            //
            this.checkBoxEAPActObj8.AutoSize = true;
            this.checkBoxEAPActObj8.Location = new System.Drawing.Point(107, 69);
            this.checkBoxEAPActObj8.Name = "checkBoxEAPActObj8";
            this.checkBoxEAPActObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj8.TabIndex = 67;
            this.checkBoxEAPActObj8.Tag = "128";
            this.checkBoxEAPActObj8.Text = "Objective 8";
            this.checkBoxEAPActObj8.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj9
            //
            this.checkBoxEAPActObj9.AutoSize = true;
            this.checkBoxEAPActObj9.Location = new System.Drawing.Point(107, 92);
            this.checkBoxEAPActObj9.Name = "checkBoxEAPActObj9";
            this.checkBoxEAPActObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj9.TabIndex = 66;
            this.checkBoxEAPActObj9.Tag = "256";
            this.checkBoxEAPActObj9.Text = "Objective 9";
            this.checkBoxEAPActObj9.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj10
            //
            this.checkBoxEAPActObj10.AutoSize = true;
            this.checkBoxEAPActObj10.Location = new System.Drawing.Point(107, 115);
            this.checkBoxEAPActObj10.Name = "checkBoxEAPActObj10";
            this.checkBoxEAPActObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxEAPActObj10.TabIndex = 65;
            this.checkBoxEAPActObj10.Tag = "512";
            this.checkBoxEAPActObj10.Text = "Objective 10";
            this.checkBoxEAPActObj10.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj1
            //
            this.checkBoxEAPActObj1.AutoSize = true;
            this.checkBoxEAPActObj1.Location = new System.Drawing.Point(10, 23);
            this.checkBoxEAPActObj1.Name = "checkBoxEAPActObj1";
            this.checkBoxEAPActObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj1.TabIndex = 64;
            this.checkBoxEAPActObj1.Tag = "1";
            this.checkBoxEAPActObj1.Text = "Objective 1";
            this.checkBoxEAPActObj1.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj2
            //
            this.checkBoxEAPActObj2.AutoSize = true;
            this.checkBoxEAPActObj2.Location = new System.Drawing.Point(10, 46);
            this.checkBoxEAPActObj2.Name = "checkBoxEAPActObj2";
            this.checkBoxEAPActObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj2.TabIndex = 63;
            this.checkBoxEAPActObj2.Tag = "2";
            this.checkBoxEAPActObj2.Text = "Objective 2";
            this.checkBoxEAPActObj2.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj3
            //
            this.checkBoxEAPActObj3.AutoSize = true;
            this.checkBoxEAPActObj3.Location = new System.Drawing.Point(10, 69);
            this.checkBoxEAPActObj3.Name = "checkBoxEAPActObj3";
            this.checkBoxEAPActObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj3.TabIndex = 62;
            this.checkBoxEAPActObj3.Tag = "4";
            this.checkBoxEAPActObj3.Text = "Objective 3";
            this.checkBoxEAPActObj3.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj4
            //
            this.checkBoxEAPActObj4.AutoSize = true;
            this.checkBoxEAPActObj4.Location = new System.Drawing.Point(10, 92);
            this.checkBoxEAPActObj4.Name = "checkBoxEAPActObj4";
            this.checkBoxEAPActObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj4.TabIndex = 61;
            this.checkBoxEAPActObj4.Tag = "8";
            this.checkBoxEAPActObj4.Text = "Objective 4";
            this.checkBoxEAPActObj4.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPActObj5
            //
            this.checkBoxEAPActObj5.AutoSize = true;
            this.checkBoxEAPActObj5.Location = new System.Drawing.Point(10, 115);
            this.checkBoxEAPActObj5.Name = "checkBoxEAPActObj5";
            this.checkBoxEAPActObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPActObj5.TabIndex = 60;
            this.checkBoxEAPActObj5.Tag = "16";
            this.checkBoxEAPActObj5.Text = "Objective 5";
            this.checkBoxEAPActObj5.UseVisualStyleBackColor = true;
            //
            // groupBoxEAPShowObj
            //
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj6);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj7);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj8);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj9);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj10);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj1);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj2);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj3);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj4);
            this.groupBoxEAPShowObj.Controls.Add(this.checkBoxEAPShowObj5);
            this.groupBoxEAPShowObj.Location = new System.Drawing.Point(148, 20);
            this.groupBoxEAPShowObj.Name = "groupBoxEAPShowObj";
            this.groupBoxEAPShowObj.Size = new System.Drawing.Size(203, 142);
            this.groupBoxEAPShowObj.TabIndex = 50;
            this.groupBoxEAPShowObj.TabStop = false;
            this.groupBoxEAPShowObj.Text = "Show Objectives On Complete";
            //
            // checkBoxEAPShowObj6
            //
            this.checkBoxEAPShowObj6.AutoSize = true;
            this.checkBoxEAPShowObj6.Location = new System.Drawing.Point(109, 23);
            this.checkBoxEAPShowObj6.Name = "checkBoxEAPShowObj6";
            this.checkBoxEAPShowObj6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj6.TabIndex = 59;
            this.checkBoxEAPShowObj6.Tag = "32";
            this.checkBoxEAPShowObj6.Text = "Objective 6";
            this.checkBoxEAPShowObj6.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj7
            //
            this.checkBoxEAPShowObj7.AutoSize = true;
            this.checkBoxEAPShowObj7.Location = new System.Drawing.Point(109, 46);
            this.checkBoxEAPShowObj7.Name = "checkBoxEAPShowObj7";
            this.checkBoxEAPShowObj7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj7.TabIndex = 58;
            this.checkBoxEAPShowObj7.Tag = "64";
            this.checkBoxEAPShowObj7.Text = "Objective 7";
            this.checkBoxEAPShowObj7.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj8
            //
            this.checkBoxEAPShowObj8.AutoSize = true;
            this.checkBoxEAPShowObj8.Location = new System.Drawing.Point(109, 69);
            this.checkBoxEAPShowObj8.Name = "checkBoxEAPShowObj8";
            this.checkBoxEAPShowObj8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj8.TabIndex = 57;
            this.checkBoxEAPShowObj8.Tag = "128";
            this.checkBoxEAPShowObj8.Text = "Objective 8";
            this.checkBoxEAPShowObj8.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj9
            //
            this.checkBoxEAPShowObj9.AutoSize = true;
            this.checkBoxEAPShowObj9.Location = new System.Drawing.Point(109, 92);
            this.checkBoxEAPShowObj9.Name = "checkBoxEAPShowObj9";
            this.checkBoxEAPShowObj9.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj9.TabIndex = 56;
            this.checkBoxEAPShowObj9.Tag = "256";
            this.checkBoxEAPShowObj9.Text = "Objective 9";
            this.checkBoxEAPShowObj9.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj10
            //
            this.checkBoxEAPShowObj10.AutoSize = true;
            this.checkBoxEAPShowObj10.Location = new System.Drawing.Point(109, 115);
            this.checkBoxEAPShowObj10.Name = "checkBoxEAPShowObj10";
            this.checkBoxEAPShowObj10.Size = new System.Drawing.Size(86, 17);
            this.checkBoxEAPShowObj10.TabIndex = 55;
            this.checkBoxEAPShowObj10.Tag = "512";
            this.checkBoxEAPShowObj10.Text = "Objective 10";
            this.checkBoxEAPShowObj10.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj1
            //
            this.checkBoxEAPShowObj1.AutoSize = true;
            this.checkBoxEAPShowObj1.Location = new System.Drawing.Point(12, 23);
            this.checkBoxEAPShowObj1.Name = "checkBoxEAPShowObj1";
            this.checkBoxEAPShowObj1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj1.TabIndex = 54;
            this.checkBoxEAPShowObj1.Tag = "1";
            this.checkBoxEAPShowObj1.Text = "Objective 1";
            this.checkBoxEAPShowObj1.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj2
            //
            this.checkBoxEAPShowObj2.AutoSize = true;
            this.checkBoxEAPShowObj2.Location = new System.Drawing.Point(12, 46);
            this.checkBoxEAPShowObj2.Name = "checkBoxEAPShowObj2";
            this.checkBoxEAPShowObj2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj2.TabIndex = 53;
            this.checkBoxEAPShowObj2.Tag = "2";
            this.checkBoxEAPShowObj2.Text = "Objective 2";
            this.checkBoxEAPShowObj2.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj3
            //
            this.checkBoxEAPShowObj3.AutoSize = true;
            this.checkBoxEAPShowObj3.Location = new System.Drawing.Point(12, 69);
            this.checkBoxEAPShowObj3.Name = "checkBoxEAPShowObj3";
            this.checkBoxEAPShowObj3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj3.TabIndex = 52;
            this.checkBoxEAPShowObj3.Tag = "4";
            this.checkBoxEAPShowObj3.Text = "Objective 3";
            this.checkBoxEAPShowObj3.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj4
            //
            this.checkBoxEAPShowObj4.AutoSize = true;
            this.checkBoxEAPShowObj4.Location = new System.Drawing.Point(12, 92);
            this.checkBoxEAPShowObj4.Name = "checkBoxEAPShowObj4";
            this.checkBoxEAPShowObj4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj4.TabIndex = 51;
            this.checkBoxEAPShowObj4.Tag = "8";
            this.checkBoxEAPShowObj4.Text = "Objective 4";
            this.checkBoxEAPShowObj4.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPShowObj5
            //
            this.checkBoxEAPShowObj5.AutoSize = true;
            this.checkBoxEAPShowObj5.Location = new System.Drawing.Point(12, 115);
            this.checkBoxEAPShowObj5.Name = "checkBoxEAPShowObj5";
            this.checkBoxEAPShowObj5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEAPShowObj5.TabIndex = 50;
            this.checkBoxEAPShowObj5.Tag = "16";
            this.checkBoxEAPShowObj5.Text = "Objective 5";
            this.checkBoxEAPShowObj5.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPHideNotice
            //
            this.checkBoxEAPHideNotice.AutoSize = true;
            this.checkBoxEAPHideNotice.Location = new System.Drawing.Point(6, 19);
            this.checkBoxEAPHideNotice.Name = "checkBoxEAPHideNotice";
            this.checkBoxEAPHideNotice.Size = new System.Drawing.Size(117, 17);
            this.checkBoxEAPHideNotice.TabIndex = 49;
            this.checkBoxEAPHideNotice.Text = "Hide (Done) Notice";
            this.checkBoxEAPHideNotice.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPHideSelf
            //
            this.checkBoxEAPHideSelf.AutoSize = true;
            this.checkBoxEAPHideSelf.Location = new System.Drawing.Point(6, 42);
            this.checkBoxEAPHideSelf.Name = "checkBoxEAPHideSelf";
            this.checkBoxEAPHideSelf.Size = new System.Drawing.Size(69, 17);
            this.checkBoxEAPHideSelf.TabIndex = 48;
            this.checkBoxEAPHideSelf.Text = "Hide Self";
            this.checkBoxEAPHideSelf.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPInactive
            //
            this.checkBoxEAPInactive.AutoSize = true;
            this.checkBoxEAPInactive.Location = new System.Drawing.Point(6, 66);
            this.checkBoxEAPInactive.Name = "checkBoxEAPInactive";
            this.checkBoxEAPInactive.Size = new System.Drawing.Size(64, 17);
            this.checkBoxEAPInactive.TabIndex = 47;
            this.checkBoxEAPInactive.Text = "Inactive";
            this.checkBoxEAPInactive.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPPrime
            //
            this.checkBoxEAPPrime.AutoSize = true;
            this.checkBoxEAPPrime.Location = new System.Drawing.Point(6, 88);
            this.checkBoxEAPPrime.Name = "checkBoxEAPPrime";
            this.checkBoxEAPPrime.Size = new System.Drawing.Size(100, 17);
            this.checkBoxEAPPrime.TabIndex = 46;
            this.checkBoxEAPPrime.Text = "Prime Objective";
            this.checkBoxEAPPrime.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPHideSelfWhenDone
            //
            this.checkBoxEAPHideSelfWhenDone.AutoSize = true;
            this.checkBoxEAPHideSelfWhenDone.Location = new System.Drawing.Point(6, 110);
            this.checkBoxEAPHideSelfWhenDone.Name = "checkBoxEAPHideSelfWhenDone";
            this.checkBoxEAPHideSelfWhenDone.Size = new System.Drawing.Size(130, 17);
            this.checkBoxEAPHideSelfWhenDone.TabIndex = 45;
            this.checkBoxEAPHideSelfWhenDone.Text = "Hide Self When Done";
            this.checkBoxEAPHideSelfWhenDone.UseVisualStyleBackColor = true;
            //
            // checkBoxEAPHideQty
            //
            this.checkBoxEAPHideQty.AutoSize = true;
            this.checkBoxEAPHideQty.Location = new System.Drawing.Point(6, 132);
        }
        #endregion
    }
}
