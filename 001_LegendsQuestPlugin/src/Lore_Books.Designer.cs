namespace Legends_Quest_Plugin
{
    partial class Lore_Books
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonNextPG2 = new System.Windows.Forms.Button();
            this.buttonCancelPG2 = new System.Windows.Forms.Button();
            this.labelQuestIDNPC1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dataGridObjectivesNPC1 = new System.Windows.Forms.DataGridView();
            this.buttonAddObjNPC1 = new System.Windows.Forms.Button();
            this.buttonEditObjNPC1 = new System.Windows.Forms.Button();
            this.buttonDeleteObjNPC1 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxOfferTextNPC1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panelQuestPage2 = new System.Windows.Forms.Panel();
            this.buttonPreviousPG2 = new System.Windows.Forms.Button();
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
            this.ObjectiveNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectiveNameNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectiveTypeNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjetiveValueNPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target1Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target1Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target2Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target2Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target3Parm1NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target3Parm2NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SelectedIndex3NPC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Filler12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectivesNPC1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panelQuestPage2.SuspendLayout();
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
            // buttonNextPG2
            // 
            this.buttonNextPG2.Location = new System.Drawing.Point(455, 467);
            this.buttonNextPG2.Name = "buttonNextPG2";
            this.buttonNextPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonNextPG2.TabIndex = 23;
            this.buttonNextPG2.Text = "&Next";
            this.buttonNextPG2.UseVisualStyleBackColor = true;
            this.buttonNextPG2.Click += new System.EventHandler(this.buttonNextPG2_Click);
            // 
            // buttonCancelPG2
            // 
            this.buttonCancelPG2.Location = new System.Drawing.Point(17, 467);
            this.buttonCancelPG2.Name = "buttonCancelPG2";
            this.buttonCancelPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonCancelPG2.TabIndex = 22;
            this.buttonCancelPG2.Text = "&Cancel";
            this.buttonCancelPG2.UseVisualStyleBackColor = true;
            this.buttonCancelPG2.Click += new System.EventHandler(this.buttonQuestCancel_Click);
            // 
            // labelQuestIDNPC1
            // 
            this.labelQuestIDNPC1.AutoSize = true;
            this.labelQuestIDNPC1.Location = new System.Drawing.Point(480, 17);
            this.labelQuestIDNPC1.Name = "labelQuestIDNPC1";
            this.labelQuestIDNPC1.Size = new System.Drawing.Size(46, 13);
            this.labelQuestIDNPC1.TabIndex = 37;
            this.labelQuestIDNPC1.Text = "QuestID";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelQuestIDNPC1);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.groupBox9);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Location = new System.Drawing.Point(17, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(545, 449);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Lore Book";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(425, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 36;
            this.label8.Text = "Quest ID:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dataGridObjectivesNPC1);
            this.groupBox9.Controls.Add(this.buttonAddObjNPC1);
            this.groupBox9.Controls.Add(this.buttonEditObjNPC1);
            this.groupBox9.Controls.Add(this.buttonDeleteObjNPC1);
            this.groupBox9.Location = new System.Drawing.Point(14, 194);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(512, 244);
            this.groupBox9.TabIndex = 82;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Objectives";
            // 
            // dataGridObjectivesNPC1
            // 
            this.dataGridObjectivesNPC1.AllowUserToAddRows = false;
            this.dataGridObjectivesNPC1.AllowUserToDeleteRows = false;
            this.dataGridObjectivesNPC1.AllowUserToResizeColumns = false;
            this.dataGridObjectivesNPC1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridObjectivesNPC1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridObjectivesNPC1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridObjectivesNPC1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridObjectivesNPC1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectiveNPC1,
            this.ObjectiveNameNPC1,
            this.ObjectiveTypeNPC1,
            this.ObjetiveValueNPC1,
            this.ResRef1NPC1,
            this.Name1NPC1,
            this.Target1Parm1NPC1,
            this.Target1Parm2NPC1,
            this.SelectedIndex1NPC1,
            this.ResRef2NPC1,
            this.Name2NPC1,
            this.Target2Parm1NPC1,
            this.Target2Parm2NPC1,
            this.SelectedIndex2NPC1,
            this.ResRef3NPC1,
            this.Name3NPC1,
            this.Target3Parm1NPC1,
            this.Target3Parm2NPC1,
            this.SelectedIndex3NPC1,
            this.Filler1,
            this.Filler2,
            this.Filler3,
            this.Filler4,
            this.Filler5,
            this.Filler6,
            this.Filler7,
            this.Filler8,
            this.Filler9,
            this.Filler10,
            this.Filler11,
            this.Filler12,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dataGridObjectivesNPC1.Location = new System.Drawing.Point(9, 16);
            this.dataGridObjectivesNPC1.MultiSelect = false;
            this.dataGridObjectivesNPC1.Name = "dataGridObjectivesNPC1";
            this.dataGridObjectivesNPC1.RowHeadersVisible = false;
            this.dataGridObjectivesNPC1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridObjectivesNPC1.Size = new System.Drawing.Size(435, 219);
            this.dataGridObjectivesNPC1.TabIndex = 77;
            this.dataGridObjectivesNPC1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridObjectivesNPC1_RowsAdded);
            this.dataGridObjectivesNPC1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridObjectivesNPC1_RowsRemoved);
            // 
            // buttonAddObjNPC1
            // 
            this.buttonAddObjNPC1.Location = new System.Drawing.Point(455, 16);
            this.buttonAddObjNPC1.Name = "buttonAddObjNPC1";
            this.buttonAddObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonAddObjNPC1.TabIndex = 78;
            this.buttonAddObjNPC1.Text = "Add";
            this.buttonAddObjNPC1.UseVisualStyleBackColor = true;
            this.buttonAddObjNPC1.Click += new System.EventHandler(this.buttonAddObjNPC1_Click);
            // 
            // buttonEditObjNPC1
            // 
            this.buttonEditObjNPC1.Location = new System.Drawing.Point(455, 50);
            this.buttonEditObjNPC1.Name = "buttonEditObjNPC1";
            this.buttonEditObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonEditObjNPC1.TabIndex = 79;
            this.buttonEditObjNPC1.Text = "Edit";
            this.buttonEditObjNPC1.UseVisualStyleBackColor = true;
            this.buttonEditObjNPC1.Click += new System.EventHandler(this.buttonEditObjNPC1_Click);
            // 
            // buttonDeleteObjNPC1
            // 
            this.buttonDeleteObjNPC1.Location = new System.Drawing.Point(455, 85);
            this.buttonDeleteObjNPC1.Name = "buttonDeleteObjNPC1";
            this.buttonDeleteObjNPC1.Size = new System.Drawing.Size(46, 31);
            this.buttonDeleteObjNPC1.TabIndex = 80;
            this.buttonDeleteObjNPC1.Text = "Delete";
            this.buttonDeleteObjNPC1.UseVisualStyleBackColor = true;
            this.buttonDeleteObjNPC1.Click += new System.EventHandler(this.buttonDeleteObjNPC1_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxOfferTextNPC1);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Location = new System.Drawing.Point(14, 33);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(512, 149);
            this.groupBox6.TabIndex = 35;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Lore Book Found";
            // 
            // textBoxOfferTextNPC1
            // 
            this.textBoxOfferTextNPC1.Location = new System.Drawing.Point(13, 40);
            this.textBoxOfferTextNPC1.Multiline = true;
            this.textBoxOfferTextNPC1.Name = "textBoxOfferTextNPC1";
            this.textBoxOfferTextNPC1.Size = new System.Drawing.Size(488, 101);
            this.textBoxOfferTextNPC1.TabIndex = 42;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 13);
            this.label19.TabIndex = 76;
            this.label19.Text = "When the Lore Book is Found";
            // 
            // panelQuestPage2
            // 
            this.panelQuestPage2.Controls.Add(this.buttonPreviousPG2);
            this.panelQuestPage2.Controls.Add(this.buttonNextPG2);
            this.panelQuestPage2.Controls.Add(this.buttonCancelPG2);
            this.panelQuestPage2.Controls.Add(this.groupBox5);
            this.panelQuestPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelQuestPage2.Location = new System.Drawing.Point(0, 0);
            this.panelQuestPage2.Name = "panelQuestPage2";
            this.panelQuestPage2.Size = new System.Drawing.Size(581, 514);
            this.panelQuestPage2.TabIndex = 15;
            // 
            // buttonPreviousPG2
            // 
            this.buttonPreviousPG2.Location = new System.Drawing.Point(343, 467);
            this.buttonPreviousPG2.Name = "buttonPreviousPG2";
            this.buttonPreviousPG2.Size = new System.Drawing.Size(106, 33);
            this.buttonPreviousPG2.TabIndex = 24;
            this.buttonPreviousPG2.Text = "&Previous";
            this.buttonPreviousPG2.UseVisualStyleBackColor = true;
            this.buttonPreviousPG2.Click += new System.EventHandler(this.buttonPreviousPG2_Click);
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
            this.buttonQuestNext.Click += new System.EventHandler(this.buttonQuestNext_Click);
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
            this.groupBox1.Text = "Lore Book Properties";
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
            this.label14.Location = new System.Drawing.Point(40, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Lore Book Name:";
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
            this.buttonQuestRewardsPrevious.Click += new System.EventHandler(this.buttonQuestRewardsPrevious_Click);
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
            // ObjectiveNPC1
            // 
            this.ObjectiveNPC1.HeaderText = "Objective";
            this.ObjectiveNPC1.Name = "ObjectiveNPC1";
            // 
            // ObjectiveNameNPC1
            // 
            this.ObjectiveNameNPC1.HeaderText = "Objective Description";
            this.ObjectiveNameNPC1.Name = "ObjectiveNameNPC1";
            // 
            // ObjectiveTypeNPC1
            // 
            this.ObjectiveTypeNPC1.HeaderText = "Type";
            this.ObjectiveTypeNPC1.Name = "ObjectiveTypeNPC1";
            this.ObjectiveTypeNPC1.Visible = false;
            // 
            // ObjetiveValueNPC1
            // 
            this.ObjetiveValueNPC1.HeaderText = "Value";
            this.ObjetiveValueNPC1.Name = "ObjetiveValueNPC1";
            this.ObjetiveValueNPC1.Visible = false;
            // 
            // ResRef1NPC1
            // 
            this.ResRef1NPC1.HeaderText = "ResRef1NPC1";
            this.ResRef1NPC1.Name = "ResRef1NPC1";
            this.ResRef1NPC1.Visible = false;
            // 
            // Name1NPC1
            // 
            this.Name1NPC1.HeaderText = "Name1NPC1";
            this.Name1NPC1.Name = "Name1NPC1";
            this.Name1NPC1.Visible = false;
            // 
            // Target1Parm1NPC1
            // 
            this.Target1Parm1NPC1.HeaderText = "Target1Parm1NPC1";
            this.Target1Parm1NPC1.Name = "Target1Parm1NPC1";
            this.Target1Parm1NPC1.Visible = false;
            // 
            // Target1Parm2NPC1
            // 
            this.Target1Parm2NPC1.HeaderText = "Target1Parm2NPC1";
            this.Target1Parm2NPC1.Name = "Target1Parm2NPC1";
            this.Target1Parm2NPC1.Visible = false;
            // 
            // SelectedIndex1NPC1
            // 
            this.SelectedIndex1NPC1.HeaderText = "SelectedIndex1NPC1";
            this.SelectedIndex1NPC1.Name = "SelectedIndex1NPC1";
            this.SelectedIndex1NPC1.Visible = false;
            // 
            // ResRef2NPC1
            // 
            this.ResRef2NPC1.HeaderText = "ResRef2NPC1";
            this.ResRef2NPC1.Name = "ResRef2NPC1";
            this.ResRef2NPC1.Visible = false;
            // 
            // Name2NPC1
            // 
            this.Name2NPC1.HeaderText = "Name2NPC1";
            this.Name2NPC1.Name = "Name2NPC1";
            this.Name2NPC1.Visible = false;
            // 
            // Target2Parm1NPC1
            // 
            this.Target2Parm1NPC1.HeaderText = "Target2Parm1NPC1";
            this.Target2Parm1NPC1.Name = "Target2Parm1NPC1";
            this.Target2Parm1NPC1.Visible = false;
            // 
            // Target2Parm2NPC1
            // 
            this.Target2Parm2NPC1.HeaderText = "Target2Parm2NPC1";
            this.Target2Parm2NPC1.Name = "Target2Parm2NPC1";
            this.Target2Parm2NPC1.Visible = false;
            // 
            // SelectedIndex2NPC1
            // 
            this.SelectedIndex2NPC1.HeaderText = "SelectedIndex2NPC1";
            this.SelectedIndex2NPC1.Name = "SelectedIndex2NPC1";
            this.SelectedIndex2NPC1.Visible = false;
            // 
            // ResRef3NPC1
            // 
            this.ResRef3NPC1.HeaderText = "ResRef3NPC1";
            this.ResRef3NPC1.Name = "ResRef3NPC1";
            this.ResRef3NPC1.Visible = false;
            // 
            // Name3NPC1
            // 
            this.Name3NPC1.HeaderText = "Name3NPC1";
            this.Name3NPC1.Name = "Name3NPC1";
            this.Name3NPC1.Visible = false;
            // 
            // Target3Parm1NPC1
            // 
            this.Target3Parm1NPC1.HeaderText = "Target3Parm1NPC1";
            this.Target3Parm1NPC1.Name = "Target3Parm1NPC1";
            this.Target3Parm1NPC1.Visible = false;
            // 
            // Target3Parm2NPC1
            // 
            this.Target3Parm2NPC1.HeaderText = "Target3Parm2NPC1";
            this.Target3Parm2NPC1.Name = "Target3Parm2NPC1";
            this.Target3Parm2NPC1.Visible = false;
            // 
            // SelectedIndex3NPC1
            // 
            this.SelectedIndex3NPC1.HeaderText = "SelectedIndex3NPC1";
            this.SelectedIndex3NPC1.Name = "SelectedIndex3NPC1";
            this.SelectedIndex3NPC1.Visible = false;
            // 
            // Filler1
            // 
            this.Filler1.HeaderText = "Column1";
            this.Filler1.Name = "Filler1";
            this.Filler1.Visible = false;
            // 
            // Filler2
            // 
            this.Filler2.HeaderText = "Column1";
            this.Filler2.Name = "Filler2";
            this.Filler2.Visible = false;
            // 
            // Filler3
            // 
            this.Filler3.HeaderText = "Column1";
            this.Filler3.Name = "Filler3";
            this.Filler3.Visible = false;
            // 
            // Filler4
            // 
            this.Filler4.HeaderText = "Column1";
            this.Filler4.Name = "Filler4";
            this.Filler4.Visible = false;
            // 
            // Filler5
            // 
            this.Filler5.HeaderText = "Column1";
            this.Filler5.Name = "Filler5";
            this.Filler5.Visible = false;
            // 
            // Filler6
            // 
            this.Filler6.HeaderText = "Column1";
            this.Filler6.Name = "Filler6";
            this.Filler6.Visible = false;
            // 
            // Filler7
            // 
            this.Filler7.HeaderText = "Column1";
            this.Filler7.Name = "Filler7";
            this.Filler7.Visible = false;
            // 
            // Filler8
            // 
            this.Filler8.HeaderText = "Column1";
            this.Filler8.Name = "Filler8";
            this.Filler8.Visible = false;
            // 
            // Filler9
            // 
            this.Filler9.HeaderText = "Column1";
            this.Filler9.Name = "Filler9";
            this.Filler9.Visible = false;
            // 
            // Filler10
            // 
            this.Filler10.HeaderText = "Column1";
            this.Filler10.Name = "Filler10";
            this.Filler10.Visible = false;
            // 
            // Filler11
            // 
            this.Filler11.HeaderText = "Column1";
            this.Filler11.Name = "Filler11";
            this.Filler11.Visible = false;
            // 
            // Filler12
            // 
            this.Filler12.HeaderText = "Column1";
            this.Filler12.Name = "Filler12";
            this.Filler12.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Lore_Books
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 514);
            this.Controls.Add(this.panelQuestPage2);
            this.Controls.Add(this.panelQuest);
            this.Controls.Add(this.panelQuestPage7);
            this.Name = "Lore_Books";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lore Book";
            this.Load += new System.EventHandler(this.Lore_Books_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridObjectivesNPC1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelQuestPage2.ResumeLayout(false);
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

        private System.Windows.Forms.Button buttonNextPG2;
        private System.Windows.Forms.Button buttonCancelPG2;
        private System.Windows.Forms.Label labelQuestIDNPC1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView dataGridObjectivesNPC1;
        private System.Windows.Forms.Button buttonAddObjNPC1;
        private System.Windows.Forms.Button buttonEditObjNPC1;
        private System.Windows.Forms.Button buttonDeleteObjNPC1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxOfferTextNPC1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelQuestPage2;
        private System.Windows.Forms.Button buttonPreviousPG2;
        private System.Windows.Forms.RadioButton radioButtonDifficulty3;
        private System.Windows.Forms.RadioButton radioButtonDifficulty2;
        private System.Windows.Forms.RadioButton radioButtonDifficulty1;
        private System.Windows.Forms.RadioButton radioButtonDifficulty4;
        private System.Windows.Forms.RadioButton radioButtonDifficulty5;
        private System.Windows.Forms.TextBox textBoxQuestName;
        private System.Windows.Forms.Label labelQuestID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox textBoxXPReward;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private System.Windows.Forms.Button buttonQuestNext;
        private System.Windows.Forms.Button buttonQuestCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBoxItemRequirement;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxRaceRequirement;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxClassRequirement;
        private System.Windows.Forms.Label la_QuestStartRequirement;
        private System.Windows.Forms.Label la_QuestFinishRequirement;
        private System.Windows.Forms.Label labelFaction;
        private System.Windows.Forms.ComboBox comboBoxFactionRequirement;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox textBoxLevel;
        private System.Windows.Forms.MaskedTextBox textBoxGoldReward;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelQuest;
        private System.Windows.Forms.Button buttonQuestRewardsFinish;
        private System.Windows.Forms.Button buttonQuestRewardsPrevious;
        private System.Windows.Forms.Panel panelQuestPage7;
        private System.Windows.Forms.Button buttonQuestRewardsCancel;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty3;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem3;
        private System.Windows.Forms.Button buttonQuestRewardItem3UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem3New;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem3;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty2;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem2;
        private System.Windows.Forms.Button buttonQuestRewardItem2UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem2New;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem2;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.MaskedTextBox textBoxQuestRewardQty1;
        private System.Windows.Forms.ComboBox comboBoxQuestRewardItem1;
        private System.Windows.Forms.Button buttonQuestRewardItem1UseExisting;
        private System.Windows.Forms.Button buttonQuestRewardItem1New;
        private System.Windows.Forms.Label labelItemRewardsQuestID;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBoxQuestRewardItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectiveNPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectiveNameNPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectiveTypeNPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjetiveValueNPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRef1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target1Parm1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target1Parm2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectedIndex1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRef2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target2Parm1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target2Parm2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectedIndex2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRef3NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name3NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target3Parm1NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target3Parm2NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectedIndex3NPC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Filler12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
