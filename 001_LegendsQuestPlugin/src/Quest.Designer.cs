namespace Legends_Quest_Plugin
{
    partial class Quest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelQuest and panelQuestPage7 are Collection's first and last pages. The NPC pages,
        /// panelQuestPage2 to panelQuestPage6, are built by NewNPCPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxRepeatInterval = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxInfiniteRepeats = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxRepeats = new System.Windows.Forms.MaskedTextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.comboBoxStory = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBoxStorySequence = new System.Windows.Forms.MaskedTextBox();
            this.radioButtonDifficulty3 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty1 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty4 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty5 = new System.Windows.Forms.RadioButton();
            this.textBoxQuestName = new System.Windows.Forms.TextBox();
            this.labelQuestID = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxXPReward = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxQuestFinished = new System.Windows.Forms.ComboBox();
            this.comboBoxQuestStarted = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxFeatRequirement = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFactionLevelRequirement = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxAlignmentRequirement = new System.Windows.Forms.ComboBox();
            this.la_LevelRequirement = new System.Windows.Forms.Label();
            this.textBoxLevelRequirement = new System.Windows.Forms.MaskedTextBox();
            this.buttonQuestNext = new System.Windows.Forms.Button();
            this.buttonQuestCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxItemRequirement = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxRaceRequirement = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxClassRequirement = new System.Windows.Forms.ComboBox();
            this.la_QuestStartRequirement = new System.Windows.Forms.Label();
            this.la_QuestFinishRequirement = new System.Windows.Forms.Label();
            this.labelFaction = new System.Windows.Forms.Label();
            this.comboBoxFactionRequirement = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxLevel = new System.Windows.Forms.MaskedTextBox();
            this.textBoxGoldReward = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelQuest = new System.Windows.Forms.Panel();
            this.buttonQuestRewardsFinish = new System.Windows.Forms.Button();
            this.buttonQuestRewardsPrevious = new System.Windows.Forms.Button();
            this.panelQuestPage7 = new System.Windows.Forms.Panel();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.textBoxQuestRewardQty3 = new System.Windows.Forms.MaskedTextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.comboBoxQuestRewardItem3 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem3UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem3New = new System.Windows.Forms.Button();
            this.label98 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem3 = new System.Windows.Forms.TextBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.textBoxQuestRewardQty2 = new System.Windows.Forms.MaskedTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.comboBoxQuestRewardItem2 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem2UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem2New = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem2 = new System.Windows.Forms.TextBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardQty1 = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxQuestRewardItem1 = new System.Windows.Forms.ComboBox();
            this.buttonQuestRewardItem1UseExisting = new System.Windows.Forms.Button();
            this.buttonQuestRewardItem1New = new System.Windows.Forms.Button();
            this.labelItemRewardsQuestID = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.textBoxQuestRewardItem1 = new System.Windows.Forms.TextBox();
            this.buttonQuestRewardsCancel = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelQuest.SuspendLayout();
            this.panelQuestPage7.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.SuspendLayout();
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(192, 123);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(85, 13);
            this.label102.TabIndex = 100;
            this.label102.Text = "Repeat Minutes:";
            // 
            // textBoxRepeatInterval
            // 
            this.textBoxRepeatInterval.Location = new System.Drawing.Point(283, 120);
            this.textBoxRepeatInterval.Mask = "00000";
            this.textBoxRepeatInterval.Name = "textBoxRepeatInterval";
            this.textBoxRepeatInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxRepeatInterval.TabIndex = 99;
            this.textBoxRepeatInterval.ValidatingType = typeof(int);
            // 
            // checkBoxInfiniteRepeats
            // 
            this.checkBoxInfiniteRepeats.AutoSize = true;
            this.checkBoxInfiniteRepeats.Location = new System.Drawing.Point(236, 96);
            this.checkBoxInfiniteRepeats.Name = "checkBoxInfiniteRepeats";
            this.checkBoxInfiniteRepeats.Size = new System.Drawing.Size(102, 17);
            this.checkBoxInfiniteRepeats.TabIndex = 97;
            this.checkBoxInfiniteRepeats.Text = "Inifinite Repeats";
            this.checkBoxInfiniteRepeats.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(228, 71);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(49, 13);
            this.label101.TabIndex = 96;
            this.label101.Text = "Repeats:";
            // 
            // textBoxRepeats
            // 
            this.textBoxRepeats.Location = new System.Drawing.Point(283, 68);
            this.textBoxRepeats.Mask = "000";
            this.textBoxRepeats.Name = "textBoxRepeats";
            this.textBoxRepeats.Size = new System.Drawing.Size(33, 20);
            this.textBoxRepeats.TabIndex = 95;
            this.textBoxRepeats.Text = "0";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(182, 19);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(37, 13);
            this.label103.TabIndex = 101;
            this.label103.Text = "Story:";
            // 
            // comboBoxStory
            // 
            this.comboBoxStory.FormattingEnabled = true;
            this.comboBoxStory.Items.AddRange(new object[] {
            ""});
            this.comboBoxStory.Location = new System.Drawing.Point(219, 15);
            this.comboBoxStory.Name = "comboBoxStory";
            this.comboBoxStory.Size = new System.Drawing.Size(110, 21);
            this.comboBoxStory.Sorted = true;
            this.comboBoxStory.TabIndex = 102;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(331, 19);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(29, 13);
            this.label104.TabIndex = 103;
            this.label104.Text = "Seq:";
            // 
            // textBoxStorySequence
            // 
            this.textBoxStorySequence.Location = new System.Drawing.Point(360, 15);
            this.textBoxStorySequence.Mask = "000";
            this.textBoxStorySequence.Name = "textBoxStorySequence";
            this.textBoxStorySequence.Size = new System.Drawing.Size(24, 20);
            this.textBoxStorySequence.TabIndex = 104;
            this.textBoxStorySequence.Text = "0";
            // 
            // radioButtonDifficulty3
            // 
            this.radioButtonDifficulty3.AutoSize = true;
            this.radioButtonDifficulty3.Location = new System.Drawing.Point(21, 71);
            this.radioButtonDifficulty3.Name = "radioButtonDifficulty3";
            this.radioButtonDifficulty3.Size = new System.Drawing.Size(90, 17);
            this.radioButtonDifficulty3.TabIndex = 6;
            this.radioButtonDifficulty3.Text = "Group Normal";
            this.radioButtonDifficulty3.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty2
            // 
            this.radioButtonDifficulty2.AutoSize = true;
            this.radioButtonDifficulty2.Location = new System.Drawing.Point(21, 48);
            this.radioButtonDifficulty2.Name = "radioButtonDifficulty2";
            this.radioButtonDifficulty2.Size = new System.Drawing.Size(84, 17);
            this.radioButtonDifficulty2.TabIndex = 5;
            this.radioButtonDifficulty2.Text = "Solo Difficult";
            this.radioButtonDifficulty2.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty1
            // 
            this.radioButtonDifficulty1.AutoSize = true;
            this.radioButtonDifficulty1.Checked = true;
            this.radioButtonDifficulty1.Location = new System.Drawing.Point(21, 25);
            this.radioButtonDifficulty1.Name = "radioButtonDifficulty1";
            this.radioButtonDifficulty1.Size = new System.Drawing.Size(82, 17);
            this.radioButtonDifficulty1.TabIndex = 4;
            this.radioButtonDifficulty1.TabStop = true;
            this.radioButtonDifficulty1.Text = "Solo Normal";
            this.radioButtonDifficulty1.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty4
            // 
            this.radioButtonDifficulty4.AutoSize = true;
            this.radioButtonDifficulty4.Location = new System.Drawing.Point(21, 94);
            this.radioButtonDifficulty4.Name = "radioButtonDifficulty4";
            this.radioButtonDifficulty4.Size = new System.Drawing.Size(92, 17);
            this.radioButtonDifficulty4.TabIndex = 7;
            this.radioButtonDifficulty4.Text = "Group Difficult";
            this.radioButtonDifficulty4.UseVisualStyleBackColor = true;
            // 
            // radioButtonDifficulty5
            // 
            this.radioButtonDifficulty5.AutoSize = true;
            this.radioButtonDifficulty5.Location = new System.Drawing.Point(21, 117);
            this.radioButtonDifficulty5.Name = "radioButtonDifficulty5";
            this.radioButtonDifficulty5.Size = new System.Drawing.Size(47, 17);
            this.radioButtonDifficulty5.TabIndex = 8;
            this.radioButtonDifficulty5.Text = "Raid";
            this.radioButtonDifficulty5.UseVisualStyleBackColor = true;
            // 
            // textBoxQuestName
            // 
            this.textBoxQuestName.Location = new System.Drawing.Point(133, 40);
            this.textBoxQuestName.Name = "textBoxQuestName";
            this.textBoxQuestName.Size = new System.Drawing.Size(183, 20);
            this.textBoxQuestName.TabIndex = 0;
            // 
            // labelQuestID
            // 
            this.labelQuestID.AutoSize = true;
            this.labelQuestID.Location = new System.Drawing.Point(130, 19);
            this.labelQuestID.Name = "labelQuestID";
            this.labelQuestID.Size = new System.Drawing.Size(46, 13);
            this.labelQuestID.TabIndex = 35;
            this.labelQuestID.Text = "QuestID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(75, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 34;
            this.label12.Text = "Quest ID:";
            // 
            // textBoxXPReward
            // 
            this.textBoxXPReward.HidePromptOnLeave = true;
            this.textBoxXPReward.Location = new System.Drawing.Point(133, 68);
            this.textBoxXPReward.Mask = "#####";
            this.textBoxXPReward.Name = "textBoxXPReward";
            this.textBoxXPReward.PromptChar = '#';
            this.textBoxXPReward.Size = new System.Drawing.Size(47, 20);
            this.textBoxXPReward.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonDifficulty5);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty4);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty3);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty2);
            this.groupBox2.Controls.Add(this.radioButtonDifficulty1);
            this.groupBox2.Location = new System.Drawing.Point(406, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(133, 147);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Difficulty";
            // 
            // comboBoxQuestFinished
            // 
            this.comboBoxQuestFinished.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxQuestFinished.FormattingEnabled = true;
            this.comboBoxQuestFinished.Location = new System.Drawing.Point(243, 40);
            this.comboBoxQuestFinished.Name = "comboBoxQuestFinished";
            this.comboBoxQuestFinished.Size = new System.Drawing.Size(225, 112);
            this.comboBoxQuestFinished.Sorted = true;
            this.comboBoxQuestFinished.TabIndex = 86;
            // 
            // comboBoxQuestStarted
            // 
            this.comboBoxQuestStarted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxQuestStarted.FormattingEnabled = true;
            this.comboBoxQuestStarted.Location = new System.Drawing.Point(12, 40);
            this.comboBoxQuestStarted.Name = "comboBoxQuestStarted";
            this.comboBoxQuestStarted.Size = new System.Drawing.Size(225, 112);
            this.comboBoxQuestStarted.Sorted = true;
            this.comboBoxQuestStarted.TabIndex = 85;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(308, 218);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 81;
            this.label7.Text = "Feat:";
            // 
            // comboBoxFeatRequirement
            // 
            this.comboBoxFeatRequirement.FormattingEnabled = true;
            this.comboBoxFeatRequirement.Location = new System.Drawing.Point(345, 215);
            this.comboBoxFeatRequirement.Name = "comboBoxFeatRequirement";
            this.comboBoxFeatRequirement.Size = new System.Drawing.Size(180, 21);
            this.comboBoxFeatRequirement.Sorted = true;
            this.comboBoxFeatRequirement.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "XP Reward:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(283, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Alignment:";
            // 
            // comboBoxFactionLevelRequirement
            // 
            this.comboBoxFactionLevelRequirement.FormattingEnabled = true;
            this.comboBoxFactionLevelRequirement.Items.AddRange(new object[] {
            "Ally",
            "Friendly",
            "Tolerable",
            "Suspicious",
            "Threatening"});
            this.comboBoxFactionLevelRequirement.Location = new System.Drawing.Point(197, 241);
            this.comboBoxFactionLevelRequirement.Name = "comboBoxFactionLevelRequirement";
            this.comboBoxFactionLevelRequirement.Size = new System.Drawing.Size(103, 21);
            this.comboBoxFactionLevelRequirement.TabIndex = 15;
            this.comboBoxFactionLevelRequirement.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 164);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Item:";
            // 
            // comboBoxAlignmentRequirement
            // 
            this.comboBoxAlignmentRequirement.FormattingEnabled = true;
            this.comboBoxAlignmentRequirement.Items.AddRange(new object[] {
            "Lawful Good",
            "Lawful Neutral",
            "Lawful Evil",
            "Neutral",
            "Chaotic Good",
            "Chaotic Neutral",
            "Chaotic Evil"});
            this.comboBoxAlignmentRequirement.Location = new System.Drawing.Point(345, 188);
            this.comboBoxAlignmentRequirement.Name = "comboBoxAlignmentRequirement";
            this.comboBoxAlignmentRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxAlignmentRequirement.TabIndex = 17;
            // 
            // la_LevelRequirement
            // 
            this.la_LevelRequirement.AutoSize = true;
            this.la_LevelRequirement.Location = new System.Drawing.Point(14, 164);
            this.la_LevelRequirement.Name = "la_LevelRequirement";
            this.la_LevelRequirement.Size = new System.Drawing.Size(36, 13);
            this.la_LevelRequirement.TabIndex = 77;
            this.la_LevelRequirement.Text = "Level:";
            // 
            // textBoxLevelRequirement
            // 
            this.textBoxLevelRequirement.HidePromptOnLeave = true;
            this.textBoxLevelRequirement.Location = new System.Drawing.Point(56, 161);
            this.textBoxLevelRequirement.Mask = "##";
            this.textBoxLevelRequirement.Name = "textBoxLevelRequirement";
            this.textBoxLevelRequirement.PromptChar = '#';
            this.textBoxLevelRequirement.Size = new System.Drawing.Size(31, 20);
            this.textBoxLevelRequirement.TabIndex = 11;
            // 
            // buttonQuestNext
            // 
            this.buttonQuestNext.Location = new System.Drawing.Point(463, 467);
            this.buttonQuestNext.Name = "buttonQuestNext";
            this.buttonQuestNext.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestNext.TabIndex = 20;
            this.buttonQuestNext.Text = "&Next";
            this.buttonQuestNext.UseVisualStyleBackColor = true;
            this.buttonQuestNext.Tag = 2;
            this.buttonQuestNext.Click += new System.EventHandler(this.buttonPage_Click);
            // 
            // buttonQuestCancel
            // 
            this.buttonQuestCancel.Location = new System.Drawing.Point(17, 467);
            this.buttonQuestCancel.Name = "buttonQuestCancel";
            this.buttonQuestCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestCancel.TabIndex = 19;
            this.buttonQuestCancel.Text = "&Cancel";
            this.buttonQuestCancel.UseVisualStyleBackColor = true;
            this.buttonQuestCancel.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(17, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 449);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quest Properties";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBoxQuestFinished);
            this.groupBox4.Controls.Add(this.comboBoxQuestStarted);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.comboBoxFeatRequirement);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBoxFactionLevelRequirement);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBoxAlignmentRequirement);
            this.groupBox4.Controls.Add(this.la_LevelRequirement);
            this.groupBox4.Controls.Add(this.textBoxLevelRequirement);
            this.groupBox4.Controls.Add(this.comboBoxItemRequirement);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.comboBoxRaceRequirement);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.comboBoxClassRequirement);
            this.groupBox4.Controls.Add(this.la_QuestStartRequirement);
            this.groupBox4.Controls.Add(this.la_QuestFinishRequirement);
            this.groupBox4.Controls.Add(this.labelFaction);
            this.groupBox4.Controls.Add(this.comboBoxFactionRequirement);
            this.groupBox4.Location = new System.Drawing.Point(9, 172);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(530, 266);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Requirements";
            // 
            // comboBoxItemRequirement
            // 
            this.comboBoxItemRequirement.FormattingEnabled = true;
            this.comboBoxItemRequirement.Location = new System.Drawing.Point(345, 161);
            this.comboBoxItemRequirement.Name = "comboBoxItemRequirement";
            this.comboBoxItemRequirement.Size = new System.Drawing.Size(180, 21);
            this.comboBoxItemRequirement.Sorted = true;
            this.comboBoxItemRequirement.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 84;
            this.label10.Text = "Race:";
            // 
            // comboBoxRaceRequirement
            // 
            this.comboBoxRaceRequirement.FormattingEnabled = true;
            this.comboBoxRaceRequirement.Location = new System.Drawing.Point(55, 214);
            this.comboBoxRaceRequirement.Name = "comboBoxRaceRequirement";
            this.comboBoxRaceRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxRaceRequirement.Sorted = true;
            this.comboBoxRaceRequirement.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 83;
            this.label9.Text = "Class:";
            // 
            // comboBoxClassRequirement
            // 
            this.comboBoxClassRequirement.FormattingEnabled = true;
            this.comboBoxClassRequirement.Location = new System.Drawing.Point(56, 187);
            this.comboBoxClassRequirement.Name = "comboBoxClassRequirement";
            this.comboBoxClassRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxClassRequirement.Sorted = true;
            this.comboBoxClassRequirement.TabIndex = 12;
            // 
            // la_QuestStartRequirement
            // 
            this.la_QuestStartRequirement.AutoSize = true;
            this.la_QuestStartRequirement.Location = new System.Drawing.Point(9, 24);
            this.la_QuestStartRequirement.Name = "la_QuestStartRequirement";
            this.la_QuestStartRequirement.Size = new System.Drawing.Size(44, 13);
            this.la_QuestStartRequirement.TabIndex = 76;
            this.la_QuestStartRequirement.Text = " Started";
            // 
            // la_QuestFinishRequirement
            // 
            this.la_QuestFinishRequirement.AutoSize = true;
            this.la_QuestFinishRequirement.Location = new System.Drawing.Point(240, 24);
            this.la_QuestFinishRequirement.Name = "la_QuestFinishRequirement";
            this.la_QuestFinishRequirement.Size = new System.Drawing.Size(46, 13);
            this.la_QuestFinishRequirement.TabIndex = 78;
            this.la_QuestFinishRequirement.Text = "Finished";
            // 
            // labelFaction
            // 
            this.labelFaction.AutoSize = true;
            this.labelFaction.Location = new System.Drawing.Point(8, 244);
            this.labelFaction.Name = "labelFaction";
            this.labelFaction.Size = new System.Drawing.Size(45, 13);
            this.labelFaction.TabIndex = 82;
            this.labelFaction.Text = "Faction:";
            this.labelFaction.Visible = false;
            // 
            // comboBoxFactionRequirement
            // 
            this.comboBoxFactionRequirement.FormattingEnabled = true;
            this.comboBoxFactionRequirement.Location = new System.Drawing.Point(56, 241);
            this.comboBoxFactionRequirement.Name = "comboBoxFactionRequirement";
            this.comboBoxFactionRequirement.Size = new System.Drawing.Size(135, 21);
            this.comboBoxFactionRequirement.Sorted = true;
            this.comboBoxFactionRequirement.TabIndex = 14;
            this.comboBoxFactionRequirement.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxQuestName);
            this.groupBox3.Controls.Add(this.labelQuestID);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxXPReward);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxLevel);
            this.groupBox3.Controls.Add(this.textBoxGoldReward);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label101);
            this.groupBox3.Controls.Add(this.textBoxRepeats);
            this.groupBox3.Controls.Add(this.checkBoxInfiniteRepeats);
            this.groupBox3.Controls.Add(this.label102);
            this.groupBox3.Controls.Add(this.textBoxRepeatInterval);
            this.groupBox3.Controls.Add(this.label103);
            this.groupBox3.Controls.Add(this.comboBoxStory);
            this.groupBox3.Controls.Add(this.label104);
            this.groupBox3.Controls.Add(this.textBoxStorySequence);
            this.groupBox3.Location = new System.Drawing.Point(9, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 147);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "General";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(58, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Quest Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Recommended Level:";
            // 
            // textBoxLevel
            // 
            this.textBoxLevel.HidePromptOnLeave = true;
            this.textBoxLevel.Location = new System.Drawing.Point(133, 120);
            this.textBoxLevel.Mask = "##";
            this.textBoxLevel.Name = "textBoxLevel";
            this.textBoxLevel.PromptChar = '#';
            this.textBoxLevel.Size = new System.Drawing.Size(31, 20);
            this.textBoxLevel.TabIndex = 3;
            // 
            // textBoxGoldReward
            // 
            this.textBoxGoldReward.HidePromptOnLeave = true;
            this.textBoxGoldReward.Location = new System.Drawing.Point(133, 94);
            this.textBoxGoldReward.Mask = "####";
            this.textBoxGoldReward.Name = "textBoxGoldReward";
            this.textBoxGoldReward.PromptChar = '#';
            this.textBoxGoldReward.Size = new System.Drawing.Size(47, 20);
            this.textBoxGoldReward.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "Gold Reward:";
            // 
            // panelQuest
            // 
            this.panelQuest.Controls.Add(this.buttonQuestNext);
            this.panelQuest.Controls.Add(this.buttonQuestCancel);
            this.panelQuest.Controls.Add(this.groupBox1);
            this.panelQuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuest.Location = new System.Drawing.Point(0, 0);
            this.panelQuest.Name = "panelQuest";
            this.panelQuest.Size = new System.Drawing.Size(581, 514);
            this.panelQuest.TabIndex = 14;
            // 
            // buttonQuestRewardsFinish
            // 
            this.buttonQuestRewardsFinish.Location = new System.Drawing.Point(460, 467);
            this.buttonQuestRewardsFinish.Name = "buttonQuestRewardsFinish";
            this.buttonQuestRewardsFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsFinish.TabIndex = 39;
            this.buttonQuestRewardsFinish.Text = "&Finish";
            this.buttonQuestRewardsFinish.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsFinish.Click += new System.EventHandler(this.buttonQuestRewardsFinish_Click);
            // 
            // buttonQuestRewardsPrevious
            // 
            this.buttonQuestRewardsPrevious.Location = new System.Drawing.Point(348, 467);
            this.buttonQuestRewardsPrevious.Name = "buttonQuestRewardsPrevious";
            this.buttonQuestRewardsPrevious.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsPrevious.TabIndex = 40;
            this.buttonQuestRewardsPrevious.Text = "&Previous";
            this.buttonQuestRewardsPrevious.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsPrevious.Tag = 6;
            this.buttonQuestRewardsPrevious.Click += new System.EventHandler(this.buttonPage_Click);
            // 
            // panelQuestPage7
            // 
            this.panelQuestPage7.Controls.Add(this.groupBox34);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsPrevious);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsFinish);
            this.panelQuestPage7.Controls.Add(this.buttonQuestRewardsCancel);
            this.panelQuestPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuestPage7.Location = new System.Drawing.Point(0, 0);
            this.panelQuestPage7.Name = "panelQuestPage7";
            this.panelQuestPage7.Size = new System.Drawing.Size(581, 514);
            this.panelQuestPage7.TabIndex = 20;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.groupBox36);
            this.groupBox34.Controls.Add(this.groupBox35);
            this.groupBox34.Controls.Add(this.groupBox39);
            this.groupBox34.Location = new System.Drawing.Point(12, 12);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(544, 387);
            this.groupBox34.TabIndex = 41;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Quest Rewards";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.textBoxQuestRewardQty3);
            this.groupBox36.Controls.Add(this.label96);
            this.groupBox36.Controls.Add(this.comboBoxQuestRewardItem3);
            this.groupBox36.Controls.Add(this.buttonQuestRewardItem3UseExisting);
            this.groupBox36.Controls.Add(this.buttonQuestRewardItem3New);
            this.groupBox36.Controls.Add(this.label98);
            this.groupBox36.Controls.Add(this.textBoxQuestRewardItem3);
            this.groupBox36.Location = new System.Drawing.Point(17, 267);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(514, 114);
            this.groupBox36.TabIndex = 43;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Item Reward 3";
            // 
            // textBoxQuestRewardQty3
            // 
            this.textBoxQuestRewardQty3.Location = new System.Drawing.Point(427, 48);
            this.textBoxQuestRewardQty3.Mask = "00";
            this.textBoxQuestRewardQty3.Name = "textBoxQuestRewardQty3";
            this.textBoxQuestRewardQty3.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty3.TabIndex = 47;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(391, 49);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(26, 13);
            this.label96.TabIndex = 46;
            this.label96.Text = "Qty:";
            // 
            // comboBoxQuestRewardItem3
            // 
            this.comboBoxQuestRewardItem3.FormattingEnabled = true;
            this.comboBoxQuestRewardItem3.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem3.Name = "comboBoxQuestRewardItem3";
            this.comboBoxQuestRewardItem3.Size = new System.Drawing.Size(196, 21);
            this.comboBoxQuestRewardItem3.Sorted = true;
            this.comboBoxQuestRewardItem3.TabIndex = 42;
            // 
            // buttonQuestRewardItem3UseExisting
            // 
            this.buttonQuestRewardItem3UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem3UseExisting.Name = "buttonQuestRewardItem3UseExisting";
            this.buttonQuestRewardItem3UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem3UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem3UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem3UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem3UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem3UseExisting_Click);
            // 
            // buttonQuestRewardItem3New
            // 
            this.buttonQuestRewardItem3New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem3New.Name = "buttonQuestRewardItem3New";
            this.buttonQuestRewardItem3New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem3New.TabIndex = 36;
            this.buttonQuestRewardItem3New.Text = "New";
            this.buttonQuestRewardItem3New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem3New.Click += new System.EventHandler(this.buttonQuestRewardItem3New_Click);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(104, 49);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(79, 13);
            this.label98.TabIndex = 1;
            this.label98.Text = "Item Reward 3:";
            // 
            // textBoxQuestRewardItem3
            // 
            this.textBoxQuestRewardItem3.Location = new System.Drawing.Point(189, 46);
            this.textBoxQuestRewardItem3.Name = "textBoxQuestRewardItem3";
            this.textBoxQuestRewardItem3.Size = new System.Drawing.Size(196, 20);
            this.textBoxQuestRewardItem3.TabIndex = 0;
            this.textBoxQuestRewardItem3.Visible = false;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.textBoxQuestRewardQty2);
            this.groupBox35.Controls.Add(this.label92);
            this.groupBox35.Controls.Add(this.comboBoxQuestRewardItem2);
            this.groupBox35.Controls.Add(this.buttonQuestRewardItem2UseExisting);
            this.groupBox35.Controls.Add(this.buttonQuestRewardItem2New);
            this.groupBox35.Controls.Add(this.label95);
            this.groupBox35.Controls.Add(this.textBoxQuestRewardItem2);
            this.groupBox35.Location = new System.Drawing.Point(17, 142);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(514, 114);
            this.groupBox35.TabIndex = 43;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Item Reward 2";
            // 
            // textBoxQuestRewardQty2
            // 
            this.textBoxQuestRewardQty2.Location = new System.Drawing.Point(427, 46);
            this.textBoxQuestRewardQty2.Mask = "00";
            this.textBoxQuestRewardQty2.Name = "textBoxQuestRewardQty2";
            this.textBoxQuestRewardQty2.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty2.TabIndex = 47;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(391, 49);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(26, 13);
            this.label92.TabIndex = 46;
            this.label92.Text = "Qty:";
            // 
            // comboBoxQuestRewardItem2
            // 
            this.comboBoxQuestRewardItem2.FormattingEnabled = true;
            this.comboBoxQuestRewardItem2.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem2.Name = "comboBoxQuestRewardItem2";
            this.comboBoxQuestRewardItem2.Size = new System.Drawing.Size(196, 21);
            this.comboBoxQuestRewardItem2.Sorted = true;
            this.comboBoxQuestRewardItem2.TabIndex = 42;
            // 
            // buttonQuestRewardItem2UseExisting
            // 
            this.buttonQuestRewardItem2UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem2UseExisting.Name = "buttonQuestRewardItem2UseExisting";
            this.buttonQuestRewardItem2UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem2UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem2UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem2UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem2UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem2UseExisting_Click);
            // 
            // buttonQuestRewardItem2New
            // 
            this.buttonQuestRewardItem2New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem2New.Name = "buttonQuestRewardItem2New";
            this.buttonQuestRewardItem2New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem2New.TabIndex = 36;
            this.buttonQuestRewardItem2New.Text = "New";
            this.buttonQuestRewardItem2New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem2New.Click += new System.EventHandler(this.buttonQuestRewardItem2New_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(104, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(79, 13);
            this.label95.TabIndex = 1;
            this.label95.Text = "Item Reward 2:";
            // 
            // textBoxQuestRewardItem2
            // 
            this.textBoxQuestRewardItem2.Location = new System.Drawing.Point(192, 46);
            this.textBoxQuestRewardItem2.Name = "textBoxQuestRewardItem2";
            this.textBoxQuestRewardItem2.Size = new System.Drawing.Size(193, 20);
            this.textBoxQuestRewardItem2.TabIndex = 0;
            this.textBoxQuestRewardItem2.Visible = false;
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.label87);
            this.groupBox39.Controls.Add(this.textBoxQuestRewardQty1);
            this.groupBox39.Controls.Add(this.comboBoxQuestRewardItem1);
            this.groupBox39.Controls.Add(this.buttonQuestRewardItem1UseExisting);
            this.groupBox39.Controls.Add(this.buttonQuestRewardItem1New);
            this.groupBox39.Controls.Add(this.labelItemRewardsQuestID);
            this.groupBox39.Controls.Add(this.label111);
            this.groupBox39.Controls.Add(this.label112);
            this.groupBox39.Controls.Add(this.textBoxQuestRewardItem1);
            this.groupBox39.Location = new System.Drawing.Point(17, 19);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(514, 114);
            this.groupBox39.TabIndex = 3;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Item Reward 1";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(391, 49);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(26, 13);
            this.label87.TabIndex = 44;
            this.label87.Text = "Qty:";
            // 
            // textBoxQuestRewardQty1
            // 
            this.textBoxQuestRewardQty1.Location = new System.Drawing.Point(427, 46);
            this.textBoxQuestRewardQty1.Mask = "00";
            this.textBoxQuestRewardQty1.Name = "textBoxQuestRewardQty1";
            this.textBoxQuestRewardQty1.Size = new System.Drawing.Size(22, 20);
            this.textBoxQuestRewardQty1.TabIndex = 43;
            // 
            // comboBoxQuestRewardItem1
            // 
            this.comboBoxQuestRewardItem1.FormattingEnabled = true;
            this.comboBoxQuestRewardItem1.Location = new System.Drawing.Point(189, 46);
            this.comboBoxQuestRewardItem1.Name = "comboBoxQuestRewardItem1";
            this.comboBoxQuestRewardItem1.Size = new System.Drawing.Size(195, 21);
            this.comboBoxQuestRewardItem1.Sorted = true;
            this.comboBoxQuestRewardItem1.TabIndex = 42;
            // 
            // buttonQuestRewardItem1UseExisting
            // 
            this.buttonQuestRewardItem1UseExisting.Location = new System.Drawing.Point(6, 74);
            this.buttonQuestRewardItem1UseExisting.Name = "buttonQuestRewardItem1UseExisting";
            this.buttonQuestRewardItem1UseExisting.Size = new System.Drawing.Size(88, 25);
            this.buttonQuestRewardItem1UseExisting.TabIndex = 37;
            this.buttonQuestRewardItem1UseExisting.Text = "Use Existing";
            this.buttonQuestRewardItem1UseExisting.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem1UseExisting.Click += new System.EventHandler(this.buttonQuestRewardItem1UseExisting_Click);
            // 
            // buttonQuestRewardItem1New
            // 
            this.buttonQuestRewardItem1New.Location = new System.Drawing.Point(6, 43);
            this.buttonQuestRewardItem1New.Name = "buttonQuestRewardItem1New";
            this.buttonQuestRewardItem1New.Size = new System.Drawing.Size(91, 25);
            this.buttonQuestRewardItem1New.TabIndex = 36;
            this.buttonQuestRewardItem1New.Text = "New";
            this.buttonQuestRewardItem1New.UseVisualStyleBackColor = true;
            this.buttonQuestRewardItem1New.Click += new System.EventHandler(this.buttonQuestRewardItem1New_Click);
            // 
            // labelItemRewardsQuestID
            // 
            this.labelItemRewardsQuestID.AutoSize = true;
            this.labelItemRewardsQuestID.Location = new System.Drawing.Point(397, 16);
            this.labelItemRewardsQuestID.Name = "labelItemRewardsQuestID";
            this.labelItemRewardsQuestID.Size = new System.Drawing.Size(46, 13);
            this.labelItemRewardsQuestID.TabIndex = 35;
            this.labelItemRewardsQuestID.Text = "QuestID";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(339, 16);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(52, 13);
            this.label111.TabIndex = 34;
            this.label111.Text = "Quest ID:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(104, 49);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(79, 13);
            this.label112.TabIndex = 1;
            this.label112.Text = "Item Reward 1:";
            // 
            // textBoxQuestRewardItem1
            // 
            this.textBoxQuestRewardItem1.Location = new System.Drawing.Point(189, 46);
            this.textBoxQuestRewardItem1.Name = "textBoxQuestRewardItem1";
            this.textBoxQuestRewardItem1.Size = new System.Drawing.Size(195, 20);
            this.textBoxQuestRewardItem1.TabIndex = 0;
            this.textBoxQuestRewardItem1.Visible = false;
            // 
            // buttonQuestRewardsCancel
            // 
            this.buttonQuestRewardsCancel.Location = new System.Drawing.Point(17, 467);
            this.buttonQuestRewardsCancel.Name = "buttonQuestRewardsCancel";
            this.buttonQuestRewardsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonQuestRewardsCancel.TabIndex = 38;
            this.buttonQuestRewardsCancel.Text = "&Cancel";
            this.buttonQuestRewardsCancel.UseVisualStyleBackColor = true;
            this.buttonQuestRewardsCancel.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // Quest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 514);
            this.Controls.Add(this.panelQuest);
            this.Controls.Add(this.panelQuestPage7);
            for (int i = 1; i <= 5; i++)
            {
                this.Controls.Add(this.NewNPCPage(i));
            }
            this.Name = "Quest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quest";
            this.Load += new System.EventHandler(this.Quest_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelQuest.ResumeLayout(false);
            this.panelQuestPage7.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The page of NPC iNPC (panelQuestPage2 for NPC 1 to panelQuestPage6 for NPC 5) with
        /// Collection's NPC controls and objective grid, and the NPC's PROP item pick. Each control's name ends in "NPC" + iNPC,
        /// so the code finds it with Controls.Find; its Tag holds iNPC, or for Previous and Next
        /// the page they go to.
        /// </summary>
        private System.Windows.Forms.Panel NewNPCPage(int iNPC)
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
            System.Windows.Forms.GroupBox groupBox = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.DataGridView dataGridView = new System.Windows.Forms.DataGridView();
            panel.SuspendLayout();
            groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView)).BeginInit();
            panel.Tag = iNPC;
            // 
            // groupBox
            // 
            groupBox.Location = new System.Drawing.Point(17, 12);
            groupBox.Size = new System.Drawing.Size(545, 449);
            groupBox.TabStop = false;
            groupBox.Tag = iNPC;
            groupBox.Text = "NPC " + iNPC;
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Quest ID:", 425, 17, 52, 13);
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "labelQuestIDNPC" + iNPC, "QuestID", 480, 17, 46, 13);
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "PROP Item:", 10, 17, 58, 13);
            ((System.Windows.Forms.ComboBox)AddNPCControl(groupBox, new System.Windows.Forms.ComboBox(), "comboBoxPropItemNPC" + iNPC, "", 120, 13, 295, 21)).Sorted = true;
            AddNPCControl(groupBox, new System.Windows.Forms.Button(), "buttonNameNPC" + iNPC + "New", "New", 10, 36, 80, 25).Click += new System.EventHandler(this.buttonNPCNew_Click);
            AddNPCControl(groupBox, new System.Windows.Forms.Button(), "buttonNameNPC" + iNPC + "UseExisting", "Use Existing", 95, 36, 88, 25).Click += new System.EventHandler(this.buttonNPCUseExisting_Click);
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Name:", 195, 41, 38, 13);
            ((System.Windows.Forms.ComboBox)AddNPCControl(groupBox, new System.Windows.Forms.ComboBox(), "comboBoxNameNPC" + iNPC, "", 235, 38, 295, 21)).Sorted = true;
            AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxNameNPC" + iNPC, "", 235, 38, 295, 20).Visible = false;
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Pre-Quest Oneliner:", 10, 70, 99, 13);
            AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxPreQuestOnelinerNPC" + iNPC, "", 120, 67, 410, 20);
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Post-Quest Oneliner:", 10, 94, 104, 13);
            AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxPostQuestOnelinerNPC" + iNPC, "", 120, 91, 410, 20);
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Offer Text:", 10, 118, 59, 13);
            ((System.Windows.Forms.TextBox)AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxOfferTextNPC" + iNPC, "", 120, 115, 410, 40)).Multiline = true;
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Continue Text:", 10, 164, 76, 13);
            ((System.Windows.Forms.TextBox)AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxContinueTextNPC" + iNPC, "", 120, 161, 410, 40)).Multiline = true;
            AddNPCControl(groupBox, new System.Windows.Forms.Label(), "", "Finish Text:", 10, 210, 63, 13);
            ((System.Windows.Forms.TextBox)AddNPCControl(groupBox, new System.Windows.Forms.TextBox(), "textBoxFinishTextNPC" + iNPC, "", 120, 207, 410, 40)).Multiline = true;
            AddNPCControl(groupBox, new System.Windows.Forms.CheckBox(), "checkBoxQuestFinisherNPC" + iNPC, "Completes Quest", 10, 228, 108, 17);
            // 
            // dataGridObjectivesNPC
            // 
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeColumns = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Collection's 36 columns: the number and the description are shown, the objective's
            // other cells are hidden.
            for (int i = 0; i < 36; i++)
            {
                System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                column.HeaderText = (i == 0) ? "Objective" : ((i == 1) ? "Objective Description" : "Column" + i);
                column.Name = "Column" + i + "NPC" + iNPC;
                column.Visible = (i < 2);
                dataGridView.Columns.Add(column);
            }
            dataGridView.MultiSelect = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridObjectives_RowsChanged);
            dataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridObjectives_RowsChanged);
            AddNPCControl(groupBox, dataGridView, "dataGridObjectivesNPC" + iNPC, "", 10, 254, 460, 185);
            AddNPCControl(groupBox, new System.Windows.Forms.Button(), "buttonAddObjNPC" + iNPC, "Add", 478, 254, 55, 31).Click += new System.EventHandler(this.buttonAddObj_Click);
            AddNPCControl(groupBox, new System.Windows.Forms.Button(), "buttonEditObjNPC" + iNPC, "Edit", 478, 288, 55, 31).Click += new System.EventHandler(this.buttonEditObj_Click);
            AddNPCControl(groupBox, new System.Windows.Forms.Button(), "buttonDeleteObjNPC" + iNPC, "Delete", 478, 322, 55, 31).Click += new System.EventHandler(this.buttonDeleteObj_Click);
            // 
            // panelQuestPage
            // 
            panel.Controls.Add(groupBox);
            AddNPCControl(panel, new System.Windows.Forms.Button(), "buttonCancelPG" + (iNPC + 1), "&Cancel", 17, 467, 106, 33).Click += new System.EventHandler(this.buttonQuestCancel_Click);
            AddNPCControl(panel, new System.Windows.Forms.Button(), "buttonPreviousPG" + (iNPC + 1), "&Previous", 343, 467, 106, 33).Click += new System.EventHandler(this.buttonPage_Click);
            AddNPCControl(panel, new System.Windows.Forms.Button(), "buttonNextPG" + (iNPC + 1), "&Next", 455, 467, 106, 33).Click += new System.EventHandler(this.buttonPage_Click);
            panel.Controls["buttonPreviousPG" + (iNPC + 1)].Tag = iNPC;
            panel.Controls["buttonNextPG" + (iNPC + 1)].Tag = iNPC + 2;
            panel.Dock = System.Windows.Forms.DockStyle.Fill;
            panel.Location = new System.Drawing.Point(0, 0);
            panel.Name = "panelQuestPage" + (iNPC + 1);
            panel.Size = new System.Drawing.Size(581, 514);
            ((System.ComponentModel.ISupportInitialize)(dataGridView)).EndInit();
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            panel.ResumeLayout(false);
            return panel;
        }

        private System.Windows.Forms.Control AddNPCControl(System.Windows.Forms.Control myParent, System.Windows.Forms.Control myControl, string sName, string sText, int iX, int iY, int iWidth, int iHeight)
        {
            myControl.Name = sName;
            myControl.Text = sText;
            myControl.Location = new System.Drawing.Point(iX, iY);
            myControl.Size = new System.Drawing.Size(iWidth, iHeight);
            myControl.Tag = myParent.Tag;
            myParent.Controls.Add(myControl);
            return myControl;
        }

        private System.Windows.Forms.Button buttonQuestNext;
        private System.Windows.Forms.Button buttonQuestCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonDifficulty1;
        private System.Windows.Forms.RadioButton radioButtonDifficulty2;
        private System.Windows.Forms.RadioButton radioButtonDifficulty3;
        private System.Windows.Forms.RadioButton radioButtonDifficulty4;
        private System.Windows.Forms.RadioButton radioButtonDifficulty5;
        private System.Windows.Forms.TextBox textBoxQuestName;
        private System.Windows.Forms.Label labelQuestID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox textBoxXPReward;
        private System.Windows.Forms.ComboBox comboBoxQuestFinished;
        private System.Windows.Forms.ComboBox comboBoxQuestStarted;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxFeatRequirement;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxFactionLevelRequirement;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxAlignmentRequirement;
        private System.Windows.Forms.Label la_LevelRequirement;
        private System.Windows.Forms.MaskedTextBox textBoxLevelRequirement;
        private System.Windows.Forms.ComboBox comboBoxItemRequirement;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxRaceRequirement;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxClassRequirement;
        private System.Windows.Forms.Label la_QuestStartRequirement;
        private System.Windows.Forms.Label la_QuestFinishRequirement;
        private System.Windows.Forms.Label labelFaction;
        private System.Windows.Forms.ComboBox comboBoxFactionRequirement;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox textBoxLevel;
        private System.Windows.Forms.MaskedTextBox textBoxGoldReward;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelQuest;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.MaskedTextBox textBoxRepeatInterval;
        private System.Windows.Forms.CheckBox checkBoxInfiniteRepeats;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.MaskedTextBox textBoxRepeats;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox comboBoxStory;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.MaskedTextBox textBoxStorySequence;
        private System.Windows.Forms.Button buttonQuestRewardsFinish;
        private System.Windows.Forms.Button buttonQuestRewardsPrevious;
        private System.Windows.Forms.Panel panelQuestPage7;
        private System.Windows.Forms.Button buttonQuestRewardsCancel;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty1;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty2;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty3;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem1;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem2;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem3;
        private System.Windows.Forms.Button buttonQuestRewardItem1UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem2UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem3UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem1New;
        private System.Windows.Forms.Button buttonQuestRewardItem2New;
        private System.Windows.Forms.Button buttonQuestRewardItem3New;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem1;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem2;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem3;
        private System.Windows.Forms.Label labelItemRewardsQuestID;
        private System.Windows.Forms.Label label111;
    }
}
