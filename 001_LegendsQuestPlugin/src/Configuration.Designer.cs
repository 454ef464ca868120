namespace Legends_Quest_Plugin
{
    partial class Configuration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonConfigurationCancel = new System.Windows.Forms.Button();
            this.buttonConfigurationFinish = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxQuestTitles = new System.Windows.Forms.CheckBox();
            this.textBoxJournalTutorial = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxJournalButton5 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxJournalButton4 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxJournalButton3 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxJournalButton2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxJournalButton1 = new System.Windows.Forms.ComboBox();
            this.textBoxStoryTitlePrefix = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxQuestIcons = new System.Windows.Forms.ComboBox();
            this.textBoxIconRefreshRange = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxAlreadyUsedMsg = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxNoQuestMsg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxQuestIDStart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxQuestItemsNoDrop = new System.Windows.Forms.CheckBox();
            this.checkBoxQuestIDOnExisting = new System.Windows.Forms.CheckBox();
            this.checkBoxOrganizeExisting = new System.Windows.Forms.CheckBox();
            this.checkBoxOrganize = new System.Windows.Forms.CheckBox();
            this.checkBoxQuestIDOn = new System.Windows.Forms.CheckBox();
            this.checkBoxJournalOverride = new System.Windows.Forms.CheckBox();
            this.textboxTablePrefix = new System.Windows.Forms.TextBox();
            this.checkboxDeedShouting = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textboxMaxQuests = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxImmobileNPC = new System.Windows.Forms.CheckBox();
            this.checkBoxLastSeen = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConfigurationCancel
            // 
            this.buttonConfigurationCancel.Location = new System.Drawing.Point(24, 481);
            this.buttonConfigurationCancel.Name = "buttonConfigurationCancel";
            this.buttonConfigurationCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonConfigurationCancel.TabIndex = 50;
            this.buttonConfigurationCancel.Text = "&Cancel";
            this.buttonConfigurationCancel.UseVisualStyleBackColor = true;
            this.buttonConfigurationCancel.Click += new System.EventHandler(this.buttonConfigurationCancel_Click);
            // 
            // buttonConfigurationFinish
            // 
            this.buttonConfigurationFinish.Location = new System.Drawing.Point(465, 481);
            this.buttonConfigurationFinish.Name = "buttonConfigurationFinish";
            this.buttonConfigurationFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonConfigurationFinish.TabIndex = 51;
            this.buttonConfigurationFinish.Text = "&Finish";
            this.buttonConfigurationFinish.UseVisualStyleBackColor = true;
            this.buttonConfigurationFinish.Click += new System.EventHandler(this.buttonConfigurationFinish_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxLastSeen);
            this.groupBox2.Controls.Add(this.checkBoxImmobileNPC);
            this.groupBox2.Controls.Add(this.checkBoxQuestTitles);
            this.groupBox2.Controls.Add(this.textBoxJournalTutorial);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.comboBoxJournalButton5);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboBoxJournalButton4);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.comboBoxJournalButton3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.comboBoxJournalButton2);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.comboBoxJournalButton1);
            this.groupBox2.Controls.Add(this.textBoxStoryTitlePrefix);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBoxQuestIcons);
            this.groupBox2.Controls.Add(this.textBoxIconRefreshRange);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxAlreadyUsedMsg);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxNoQuestMsg);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxQuestIDStart);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.checkBoxQuestItemsNoDrop);
            this.groupBox2.Controls.Add(this.checkBoxQuestIDOnExisting);
            this.groupBox2.Controls.Add(this.checkBoxOrganizeExisting);
            this.groupBox2.Controls.Add(this.checkBoxOrganize);
            this.groupBox2.Controls.Add(this.checkBoxQuestIDOn);
            this.groupBox2.Controls.Add(this.checkBoxJournalOverride);
            this.groupBox2.Controls.Add(this.textboxTablePrefix);
            this.groupBox2.Controls.Add(this.checkboxDeedShouting);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textboxMaxQuests);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(24, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(547, 464);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quest Settings";
            // 
            // checkBoxQuestTitles
            // 
            this.checkBoxQuestTitles.AutoSize = true;
            this.checkBoxQuestTitles.Location = new System.Drawing.Point(56, 371);
            this.checkBoxQuestTitles.Name = "checkBoxQuestTitles";
            this.checkBoxQuestTitles.Size = new System.Drawing.Size(82, 17);
            this.checkBoxQuestTitles.TabIndex = 90;
            this.checkBoxQuestTitles.Text = "Quest Titles";
            this.checkBoxQuestTitles.UseVisualStyleBackColor = true;
            // 
            // textBoxJournalTutorial
            // 
            this.textBoxJournalTutorial.Location = new System.Drawing.Point(102, 223);
            this.textBoxJournalTutorial.Multiline = true;
            this.textBoxJournalTutorial.Name = "textBoxJournalTutorial";
            this.textBoxJournalTutorial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxJournalTutorial.Size = new System.Drawing.Size(430, 64);
            this.textBoxJournalTutorial.TabIndex = 89;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 88;
            this.label13.Text = "Journal Tutorial:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 185);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 87;
            this.label14.Text = "Journal Button 5:";
            // 
            // comboBoxJournalButton5
            // 
            this.comboBoxJournalButton5.FormattingEnabled = true;
            this.comboBoxJournalButton5.Items.AddRange(new object[] {
            "Quests",
            "Lore Books",
            "Deeds",
            "Collections",
            "Stories",
            "<Disabled>"});
            this.comboBoxJournalButton5.Location = new System.Drawing.Point(102, 182);
            this.comboBoxJournalButton5.Name = "comboBoxJournalButton5";
            this.comboBoxJournalButton5.Size = new System.Drawing.Size(162, 21);
            this.comboBoxJournalButton5.TabIndex = 86;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(283, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 85;
            this.label11.Text = "Journal Button 4:";
            // 
            // comboBoxJournalButton4
            // 
            this.comboBoxJournalButton4.FormattingEnabled = true;
            this.comboBoxJournalButton4.Items.AddRange(new object[] {
            "Quests",
            "Lore Books",
            "Deeds",
            "Collections",
            "Stories",
            "<Disabled>"});
            this.comboBoxJournalButton4.Location = new System.Drawing.Point(376, 155);
            this.comboBoxJournalButton4.Name = "comboBoxJournalButton4";
            this.comboBoxJournalButton4.Size = new System.Drawing.Size(162, 21);
            this.comboBoxJournalButton4.TabIndex = 84;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 83;
            this.label12.Text = "Journal Button 3:";
            // 
            // comboBoxJournalButton3
            // 
            this.comboBoxJournalButton3.FormattingEnabled = true;
            this.comboBoxJournalButton3.Items.AddRange(new object[] {
            "Quests",
            "Lore Books",
            "Deeds",
            "Collections",
            "Stories",
            "<Disabled>"});
            this.comboBoxJournalButton3.Location = new System.Drawing.Point(102, 155);
            this.comboBoxJournalButton3.Name = "comboBoxJournalButton3";
            this.comboBoxJournalButton3.Size = new System.Drawing.Size(162, 21);
            this.comboBoxJournalButton3.TabIndex = 82;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(283, 131);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 81;
            this.label10.Text = "Journal Button 2:";
            // 
            // comboBoxJournalButton2
            // 
            this.comboBoxJournalButton2.FormattingEnabled = true;
            this.comboBoxJournalButton2.Items.AddRange(new object[] {
            "Quests",
            "Lore Books",
            "Deeds",
            "Collections",
            "Stories",
            "<Disabled>"});
            this.comboBoxJournalButton2.Location = new System.Drawing.Point(376, 128);
            this.comboBoxJournalButton2.Name = "comboBoxJournalButton2";
            this.comboBoxJournalButton2.Size = new System.Drawing.Size(162, 21);
            this.comboBoxJournalButton2.TabIndex = 80;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 79;
            this.label9.Text = "Journal Button 1:";
            // 
            // comboBoxJournalButton1
            // 
            this.comboBoxJournalButton1.FormattingEnabled = true;
            this.comboBoxJournalButton1.Items.AddRange(new object[] {
            "Quests",
            "Lore Books",
            "Deeds",
            "Collections",
            "Stories"});
            this.comboBoxJournalButton1.Location = new System.Drawing.Point(102, 128);
            this.comboBoxJournalButton1.Name = "comboBoxJournalButton1";
            this.comboBoxJournalButton1.Size = new System.Drawing.Size(162, 21);
            this.comboBoxJournalButton1.TabIndex = 78;
            // 
            // textBoxStoryTitlePrefix
            // 
            this.textBoxStoryTitlePrefix.Location = new System.Drawing.Point(360, 75);
            this.textBoxStoryTitlePrefix.Name = "textBoxStoryTitlePrefix";
            this.textBoxStoryTitlePrefix.Size = new System.Drawing.Size(178, 20);
            this.textBoxStoryTitlePrefix.TabIndex = 77;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(265, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 76;
            this.label8.Text = "Story Title Prefix:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 75;
            this.label5.Text = "Quest Icons:";
            // 
            // comboBoxQuestIcons
            // 
            this.comboBoxQuestIcons.FormattingEnabled = true;
            this.comboBoxQuestIcons.Items.AddRange(new object[] {
            "None",
            "Skull",
            "Loot"});
            this.comboBoxQuestIcons.Location = new System.Drawing.Point(117, 48);
            this.comboBoxQuestIcons.Name = "comboBoxQuestIcons";
            this.comboBoxQuestIcons.Size = new System.Drawing.Size(106, 21);
            this.comboBoxQuestIcons.TabIndex = 74;
            // 
            // textBoxIconRefreshRange
            // 
            this.textBoxIconRefreshRange.Location = new System.Drawing.Point(117, 75);
            this.textBoxIconRefreshRange.Name = "textBoxIconRefreshRange";
            this.textBoxIconRefreshRange.Size = new System.Drawing.Size(60, 20);
            this.textBoxIconRefreshRange.TabIndex = 73;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "Icon Refresh Range:";
            // 
            // textBoxAlreadyUsedMsg
            // 
            this.textBoxAlreadyUsedMsg.Location = new System.Drawing.Point(360, 48);
            this.textBoxAlreadyUsedMsg.Name = "textBoxAlreadyUsedMsg";
            this.textBoxAlreadyUsedMsg.Size = new System.Drawing.Size(178, 20);
            this.textBoxAlreadyUsedMsg.TabIndex = 71;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 70;
            this.label3.Text = "Already Used Text:";
            // 
            // textBoxNoQuestMsg
            // 
            this.textBoxNoQuestMsg.Location = new System.Drawing.Point(360, 22);
            this.textBoxNoQuestMsg.Name = "textBoxNoQuestMsg";
            this.textBoxNoQuestMsg.Size = new System.Drawing.Size(178, 20);
            this.textBoxNoQuestMsg.TabIndex = 69;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(231, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Nothing Interesting Text:";
            // 
            // textBoxQuestIDStart
            // 
            this.textBoxQuestIDStart.Location = new System.Drawing.Point(102, 438);
            this.textBoxQuestIDStart.Name = "textBoxQuestIDStart";
            this.textBoxQuestIDStart.Size = new System.Drawing.Size(57, 20);
            this.textBoxQuestIDStart.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 441);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "Quest ID Start:";
            // 
            // checkBoxQuestItemsNoDrop
            // 
            this.checkBoxQuestItemsNoDrop.AutoSize = true;
            this.checkBoxQuestItemsNoDrop.Location = new System.Drawing.Point(56, 348);
            this.checkBoxQuestItemsNoDrop.Name = "checkBoxQuestItemsNoDrop";
            this.checkBoxQuestItemsNoDrop.Size = new System.Drawing.Size(125, 17);
            this.checkBoxQuestItemsNoDrop.TabIndex = 65;
            this.checkBoxQuestItemsNoDrop.Text = "Quest Items No Drop";
            this.checkBoxQuestItemsNoDrop.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuestIDOnExisting
            // 
            this.checkBoxQuestIDOnExisting.AutoSize = true;
            this.checkBoxQuestIDOnExisting.Location = new System.Drawing.Point(268, 371);
            this.checkBoxQuestIDOnExisting.Name = "checkBoxQuestIDOnExisting";
            this.checkBoxQuestIDOnExisting.Size = new System.Drawing.Size(200, 17);
            this.checkBoxQuestIDOnExisting.TabIndex = 13;
            this.checkBoxQuestIDOnExisting.Text = "Add \"Quest\" to EXISTING Blueprints";
            this.checkBoxQuestIDOnExisting.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrganizeExisting
            // 
            this.checkBoxOrganizeExisting.AutoSize = true;
            this.checkBoxOrganizeExisting.Location = new System.Drawing.Point(268, 325);
            this.checkBoxOrganizeExisting.Name = "checkBoxOrganizeExisting";
            this.checkBoxOrganizeExisting.Size = new System.Drawing.Size(215, 17);
            this.checkBoxOrganizeExisting.TabIndex = 11;
            this.checkBoxOrganizeExisting.Text = "Organize EXISTING Blueprints by Quest";
            this.checkBoxOrganizeExisting.UseVisualStyleBackColor = true;
            // 
            // checkBoxOrganize
            // 
            this.checkBoxOrganize.AutoSize = true;
            this.checkBoxOrganize.Location = new System.Drawing.Point(268, 302);
            this.checkBoxOrganize.Name = "checkBoxOrganize";
            this.checkBoxOrganize.Size = new System.Drawing.Size(191, 17);
            this.checkBoxOrganize.TabIndex = 10;
            this.checkBoxOrganize.Text = "Organize NEW Blueprints by Quest";
            this.checkBoxOrganize.UseVisualStyleBackColor = true;
            // 
            // checkBoxQuestIDOn
            // 
            this.checkBoxQuestIDOn.AutoSize = true;
            this.checkBoxQuestIDOn.Location = new System.Drawing.Point(268, 348);
            this.checkBoxQuestIDOn.Name = "checkBoxQuestIDOn";
            this.checkBoxQuestIDOn.Size = new System.Drawing.Size(176, 17);
            this.checkBoxQuestIDOn.TabIndex = 12;
            this.checkBoxQuestIDOn.Text = "Add \"Quest\" to NEW Blueprints";
            this.checkBoxQuestIDOn.UseVisualStyleBackColor = true;
            // 
            // checkBoxJournalOverride
            // 
            this.checkBoxJournalOverride.AutoSize = true;
            this.checkBoxJournalOverride.Location = new System.Drawing.Point(56, 302);
            this.checkBoxJournalOverride.Name = "checkBoxJournalOverride";
            this.checkBoxJournalOverride.Size = new System.Drawing.Size(103, 17);
            this.checkBoxJournalOverride.TabIndex = 1;
            this.checkBoxJournalOverride.Text = "Journal Override";
            this.checkBoxJournalOverride.UseVisualStyleBackColor = true;
            // 
            // textboxTablePrefix
            // 
            this.textboxTablePrefix.Location = new System.Drawing.Point(357, 438);
            this.textboxTablePrefix.Name = "textboxTablePrefix";
            this.textboxTablePrefix.Size = new System.Drawing.Size(175, 20);
            this.textboxTablePrefix.TabIndex = 20;
            // 
            // checkboxDeedShouting
            // 
            this.checkboxDeedShouting.AutoSize = true;
            this.checkboxDeedShouting.Location = new System.Drawing.Point(56, 325);
            this.checkboxDeedShouting.Name = "checkboxDeedShouting";
            this.checkboxDeedShouting.Size = new System.Drawing.Size(97, 17);
            this.checkboxDeedShouting.TabIndex = 2;
            this.checkboxDeedShouting.Text = "Deed Shouting";
            this.checkboxDeedShouting.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(285, 441);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Table Prefix:";
            // 
            // textboxMaxQuests
            // 
            this.textboxMaxQuests.Location = new System.Drawing.Point(117, 22);
            this.textboxMaxQuests.Mask = "000";
            this.textboxMaxQuests.Name = "textboxMaxQuests";
            this.textboxMaxQuests.Size = new System.Drawing.Size(25, 20);
            this.textboxMaxQuests.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 64;
            this.label7.Text = "Max Quests:";
            // 
            // checkBoxImmobileNPC
            // 
            this.checkBoxImmobileNPC.AutoSize = true;
            this.checkBoxImmobileNPC.Location = new System.Drawing.Point(56, 394);
            this.checkBoxImmobileNPC.Name = "checkBoxImmobileNPC";
            this.checkBoxImmobileNPC.Size = new System.Drawing.Size(128, 17);
            this.checkBoxImmobileNPC.TabIndex = 91;
            this.checkBoxImmobileNPC.Text = "Immobile Quest NPCs";
            this.checkBoxImmobileNPC.UseVisualStyleBackColor = true;
            // 
            // checkBoxLastSeen
            // 
            this.checkBoxLastSeen.AutoSize = true;
            this.checkBoxLastSeen.Location = new System.Drawing.Point(268, 394);
            this.checkBoxLastSeen.Name = "checkBoxLastSeen";
            this.checkBoxLastSeen.Size = new System.Drawing.Size(160, 17);
            this.checkBoxLastSeen.TabIndex = 92;
            this.checkBoxLastSeen.Text = "Journal Last Seen Locations";
            this.checkBoxLastSeen.UseVisualStyleBackColor = true;
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 517);
            this.Controls.Add(this.buttonConfigurationCancel);
            this.Controls.Add(this.buttonConfigurationFinish);
            this.Controls.Add(this.groupBox2);
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.Configuration_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonConfigurationCancel;
        private System.Windows.Forms.Button buttonConfigurationFinish;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textboxTablePrefix;
        private System.Windows.Forms.CheckBox checkboxDeedShouting;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox textboxMaxQuests;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxJournalOverride;
        private System.Windows.Forms.CheckBox checkBoxQuestIDOn;
        private System.Windows.Forms.CheckBox checkBoxOrganize;
        private System.Windows.Forms.CheckBox checkBoxQuestIDOnExisting;
        private System.Windows.Forms.CheckBox checkBoxOrganizeExisting;
        private System.Windows.Forms.CheckBox checkBoxQuestItemsNoDrop;
        private System.Windows.Forms.TextBox textBoxQuestIDStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNoQuestMsg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAlreadyUsedMsg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxIconRefreshRange;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxQuestIcons;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxJournalButton5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxJournalButton4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxJournalButton3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxJournalButton2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxJournalButton1;
        private System.Windows.Forms.TextBox textBoxStoryTitlePrefix;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxJournalTutorial;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxQuestTitles;
        private System.Windows.Forms.CheckBox checkBoxImmobileNPC;
        private System.Windows.Forms.CheckBox checkBoxLastSeen;
    }
}
