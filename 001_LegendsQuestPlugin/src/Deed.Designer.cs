namespace Legends_Quest_Plugin
{
    partial class Deed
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.ObjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.comboBoxObjects = new System.Windows.Forms.ComboBox();
            this.panelDeedList = new System.Windows.Forms.Panel();
            this.buttonDeedListPrevious = new System.Windows.Forms.Button();
            this.buttonDeedListFinish = new System.Windows.Forms.Button();
            this.buttonDeedListCancel = new System.Windows.Forms.Button();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBoxRepeatInterval = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxInfiniteRepeats = new System.Windows.Forms.CheckBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxRepeats = new System.Windows.Forms.MaskedTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFinishTextNPC1 = new System.Windows.Forms.TextBox();
            this.textBoxOfferTextNPC1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panelDeed = new System.Windows.Forms.Panel();
            this.buttonDeedNext = new System.Windows.Forms.Button();
            this.buttonDeedCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxQuestFinished = new System.Windows.Forms.ComboBox();
            this.comboBoxQuestStarted = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxFeatRequirement = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxFactionLevelRequirement = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxAlignmentRequirement = new System.Windows.Forms.ComboBox();
            this.la_LevelRequirement = new System.Windows.Forms.Label();
            this.textBoxLevelRequirement = new System.Windows.Forms.MaskedTextBox();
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
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxObjective = new System.Windows.Forms.TextBox();
            this.textBoxQuantity = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxQuestName = new System.Windows.Forms.TextBox();
            this.labelQuestID = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxXPReward = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLevel = new System.Windows.Forms.MaskedTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonDifficulty5 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty4 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty3 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty2 = new System.Windows.Forms.RadioButton();
            this.radioButtonDifficulty1 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.panelDeedList.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelDeed.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.dataGridViewObjects);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.comboBoxObjects);
            this.groupBox1.Location = new System.Drawing.Point(12, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(557, 191);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Deed Creatures";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Creature:";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(451, 113);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(81, 31);
            this.buttonRemove.TabIndex = 14;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // dataGridViewObjects
            // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.AllowUserToResizeColumns = false;
            this.dataGridViewObjects.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewObjects.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewObjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ObjectName,
            this.ResRef});
            this.dataGridViewObjects.Location = new System.Drawing.Point(62, 65);
            this.dataGridViewObjects.MultiSelect = false;
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewObjects.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewObjects.RowHeadersVisible = false;
            this.dataGridViewObjects.RowHeadersWidth = 70;
            this.dataGridViewObjects.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewObjects.Size = new System.Drawing.Size(377, 110);
            this.dataGridViewObjects.TabIndex = 13;
            // 
            // ObjectName
            // 
            this.ObjectName.HeaderText = "Name";
            this.ObjectName.Name = "ObjectName";
            // 
            // ResRef
            // 
            this.ResRef.HeaderText = "ResRef";
            this.ResRef.Name = "ResRef";
            this.ResRef.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(451, 23);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(81, 31);
            this.buttonAdd.TabIndex = 12;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // comboBoxObjects
            // 
            this.comboBoxObjects.FormattingEnabled = true;
            this.comboBoxObjects.Location = new System.Drawing.Point(62, 28);
            this.comboBoxObjects.Name = "comboBoxObjects";
            this.comboBoxObjects.Size = new System.Drawing.Size(377, 21);
            this.comboBoxObjects.Sorted = true;
            this.comboBoxObjects.TabIndex = 11;
            // 
            // panelDeedList
            // 
            this.panelDeedList.Controls.Add(this.buttonDeedListPrevious);
            this.panelDeedList.Controls.Add(this.buttonDeedListFinish);
            this.panelDeedList.Controls.Add(this.buttonDeedListCancel);
            this.panelDeedList.Controls.Add(this.groupBox37);
            this.panelDeedList.Controls.Add(this.groupBox6);
            this.panelDeedList.Controls.Add(this.groupBox1);
            this.panelDeedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeedList.Location = new System.Drawing.Point(0, 0);
            this.panelDeedList.Name = "panelDeedList";
            this.panelDeedList.Size = new System.Drawing.Size(581, 514);
            this.panelDeedList.TabIndex = 1;
            // 
            // buttonDeedListPrevious
            // 
            this.buttonDeedListPrevious.Location = new System.Drawing.Point(346, 467);
            this.buttonDeedListPrevious.Name = "buttonDeedListPrevious";
            this.buttonDeedListPrevious.Size = new System.Drawing.Size(106, 33);
            this.buttonDeedListPrevious.TabIndex = 40;
            this.buttonDeedListPrevious.Text = "&Previous";
            this.buttonDeedListPrevious.UseVisualStyleBackColor = true;
            this.buttonDeedListPrevious.Click += new System.EventHandler(this.buttonDeedListPrevious_Click);
            // 
            // buttonDeedListFinish
            // 
            this.buttonDeedListFinish.Location = new System.Drawing.Point(458, 467);
            this.buttonDeedListFinish.Name = "buttonDeedListFinish";
            this.buttonDeedListFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonDeedListFinish.TabIndex = 39;
            this.buttonDeedListFinish.Text = "&Finish";
            this.buttonDeedListFinish.UseVisualStyleBackColor = true;
            this.buttonDeedListFinish.Click += new System.EventHandler(this.buttonDeedListFinish_Click);
            // 
            // buttonDeedListCancel
            // 
            this.buttonDeedListCancel.Location = new System.Drawing.Point(12, 467);
            this.buttonDeedListCancel.Name = "buttonDeedListCancel";
            this.buttonDeedListCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonDeedListCancel.TabIndex = 38;
            this.buttonDeedListCancel.Text = "&Cancel";
            this.buttonDeedListCancel.UseVisualStyleBackColor = true;
            this.buttonDeedListCancel.Click += new System.EventHandler(this.buttonDeedListCancel_Click);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label102);
            this.groupBox37.Controls.Add(this.textBoxRepeatInterval);
            this.groupBox37.Controls.Add(this.checkBoxInfiniteRepeats);
            this.groupBox37.Controls.Add(this.label101);
            this.groupBox37.Controls.Add(this.textBoxRepeats);
            this.groupBox37.Location = new System.Drawing.Point(12, 367);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(557, 88);
            this.groupBox37.TabIndex = 37;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Repeatability";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(43, 58);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(169, 13);
            this.label102.TabIndex = 86;
            this.label102.Text = "Time Elapse to Repeat in Minutes:";
            // 
            // textBoxRepeatInterval
            // 
            this.textBoxRepeatInterval.Location = new System.Drawing.Point(218, 54);
            this.textBoxRepeatInterval.Mask = "00000";
            this.textBoxRepeatInterval.Name = "textBoxRepeatInterval";
            this.textBoxRepeatInterval.Size = new System.Drawing.Size(45, 20);
            this.textBoxRepeatInterval.TabIndex = 85;
            this.textBoxRepeatInterval.ValidatingType = typeof(int);
            // 
            // checkBoxInfiniteRepeats
            // 
            this.checkBoxInfiniteRepeats.AutoSize = true;
            this.checkBoxInfiniteRepeats.Location = new System.Drawing.Point(273, 26);
            this.checkBoxInfiniteRepeats.Name = "checkBoxInfiniteRepeats";
            this.checkBoxInfiniteRepeats.Size = new System.Drawing.Size(102, 17);
            this.checkBoxInfiniteRepeats.TabIndex = 84;
            this.checkBoxInfiniteRepeats.Text = "Inifinite Repeats";
            this.checkBoxInfiniteRepeats.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(8, 27);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(207, 13);
            this.label101.TabIndex = 83;
            this.label101.Text = "Number of Times Quest can be Repeated:";
            // 
            // textBoxRepeats
            // 
            this.textBoxRepeats.Location = new System.Drawing.Point(218, 24);
            this.textBoxRepeats.Mask = "000";
            this.textBoxRepeats.Name = "textBoxRepeats";
            this.textBoxRepeats.Size = new System.Drawing.Size(33, 20);
            this.textBoxRepeats.TabIndex = 0;
            this.textBoxRepeats.Text = "0";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.textBoxFinishTextNPC1);
            this.groupBox6.Controls.Add(this.textBoxOfferTextNPC1);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(557, 149);
            this.groupBox6.TabIndex = 36;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Deed Start && End";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(282, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(178, 13);
            this.label11.TabIndex = 91;
            this.label11.Text = "The Last Deed Creature is Defeated";
            // 
            // textBoxFinishTextNPC1
            // 
            this.textBoxFinishTextNPC1.Location = new System.Drawing.Point(285, 40);
            this.textBoxFinishTextNPC1.Multiline = true;
            this.textBoxFinishTextNPC1.Name = "textBoxFinishTextNPC1";
            this.textBoxFinishTextNPC1.Size = new System.Drawing.Size(263, 101);
            this.textBoxFinishTextNPC1.TabIndex = 90;
            // 
            // textBoxOfferTextNPC1
            // 
            this.textBoxOfferTextNPC1.Location = new System.Drawing.Point(13, 40);
            this.textBoxOfferTextNPC1.Multiline = true;
            this.textBoxOfferTextNPC1.Name = "textBoxOfferTextNPC1";
            this.textBoxOfferTextNPC1.Size = new System.Drawing.Size(263, 101);
            this.textBoxOfferTextNPC1.TabIndex = 42;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(165, 13);
            this.label19.TabIndex = 76;
            this.label19.Text = "A Deed Creature is First Defeated";
            // 
            // panelDeed
            // 
            this.panelDeed.Controls.Add(this.buttonDeedNext);
            this.panelDeed.Controls.Add(this.buttonDeedCancel);
            this.panelDeed.Controls.Add(this.groupBox2);
            this.panelDeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDeed.Location = new System.Drawing.Point(0, 0);
            this.panelDeed.Name = "panelDeed";
            this.panelDeed.Size = new System.Drawing.Size(581, 514);
            this.panelDeed.TabIndex = 2;
            // 
            // buttonDeedNext
            // 
            this.buttonDeedNext.Location = new System.Drawing.Point(463, 467);
            this.buttonDeedNext.Name = "buttonDeedNext";
            this.buttonDeedNext.Size = new System.Drawing.Size(106, 33);
            this.buttonDeedNext.TabIndex = 23;
            this.buttonDeedNext.Text = "&Next";
            this.buttonDeedNext.UseVisualStyleBackColor = true;
            this.buttonDeedNext.Click += new System.EventHandler(this.buttonDeedNext_Click);
            // 
            // buttonDeedCancel
            // 
            this.buttonDeedCancel.Location = new System.Drawing.Point(17, 467);
            this.buttonDeedCancel.Name = "buttonDeedCancel";
            this.buttonDeedCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonDeedCancel.TabIndex = 22;
            this.buttonDeedCancel.Text = "&Cancel";
            this.buttonDeedCancel.UseVisualStyleBackColor = true;
            this.buttonDeedCancel.Click += new System.EventHandler(this.buttonDeedListCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Location = new System.Drawing.Point(17, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(552, 449);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Deed Properties";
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
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxObjective);
            this.groupBox3.Controls.Add(this.textBoxQuantity);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBoxQuestName);
            this.groupBox3.Controls.Add(this.labelQuestID);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.textBoxXPReward);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxLevel);
            this.groupBox3.Location = new System.Drawing.Point(9, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 147);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "General";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Deed Objective:";
            // 
            // textBoxObjective
            // 
            this.textBoxObjective.Location = new System.Drawing.Point(133, 66);
            this.textBoxObjective.Name = "textBoxObjective";
            this.textBoxObjective.Size = new System.Drawing.Size(235, 20);
            this.textBoxObjective.TabIndex = 88;
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.HidePromptOnLeave = true;
            this.textBoxQuantity.Location = new System.Drawing.Point(133, 93);
            this.textBoxQuantity.Mask = "00000";
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.PromptChar = '#';
            this.textBoxQuantity.Size = new System.Drawing.Size(47, 20);
            this.textBoxQuantity.TabIndex = 36;
            this.textBoxQuantity.ValidatingType = typeof(int);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Deed Creatures Needed:";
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
            this.textBoxXPReward.Location = new System.Drawing.Point(133, 122);
            this.textBoxXPReward.Mask = "00000";
            this.textBoxXPReward.Name = "textBoxXPReward";
            this.textBoxXPReward.PromptChar = '#';
            this.textBoxXPReward.Size = new System.Drawing.Size(47, 20);
            this.textBoxXPReward.TabIndex = 1;
            this.textBoxXPReward.ValidatingType = typeof(int);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(60, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Deed Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(205, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 33;
            this.label6.Text = "Recommended Level:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "XP Reward:";
            // 
            // textBoxLevel
            // 
            this.textBoxLevel.HidePromptOnLeave = true;
            this.textBoxLevel.Location = new System.Drawing.Point(322, 122);
            this.textBoxLevel.Mask = "##";
            this.textBoxLevel.Name = "textBoxLevel";
            this.textBoxLevel.PromptChar = '#';
            this.textBoxLevel.Size = new System.Drawing.Size(31, 20);
            this.textBoxLevel.TabIndex = 3;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonDifficulty5);
            this.groupBox5.Controls.Add(this.radioButtonDifficulty4);
            this.groupBox5.Controls.Add(this.radioButtonDifficulty3);
            this.groupBox5.Controls.Add(this.radioButtonDifficulty2);
            this.groupBox5.Controls.Add(this.radioButtonDifficulty1);
            this.groupBox5.Location = new System.Drawing.Point(406, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(133, 147);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Difficulty";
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
            // Deed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 514);
            this.Controls.Add(this.panelDeedList);
            this.Controls.Add(this.panelDeed);
            this.Name = "Deed";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deed";
            this.Load += new System.EventHandler(this.Deed_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.panelDeedList.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelDeed.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.ComboBox comboBoxObjects;
        private System.Windows.Forms.Panel panelDeedList;
        private System.Windows.Forms.Panel panelDeed;
        private System.Windows.Forms.Button buttonDeedNext;
        private System.Windows.Forms.Button buttonDeedCancel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBoxQuestFinished;
        private System.Windows.Forms.ComboBox comboBoxQuestStarted;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxFeatRequirement;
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
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxQuestName;
        private System.Windows.Forms.Label labelQuestID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox textBoxXPReward;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox textBoxLevel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButtonDifficulty5;
        private System.Windows.Forms.RadioButton radioButtonDifficulty4;
        private System.Windows.Forms.RadioButton radioButtonDifficulty3;
        private System.Windows.Forms.RadioButton radioButtonDifficulty2;
        private System.Windows.Forms.RadioButton radioButtonDifficulty1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxOfferTextNPC1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFinishTextNPC1;
        private System.Windows.Forms.Button buttonDeedListPrevious;
        private System.Windows.Forms.Button buttonDeedListFinish;
        private System.Windows.Forms.Button buttonDeedListCancel;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.MaskedTextBox textBoxRepeatInterval;
        private System.Windows.Forms.CheckBox checkBoxInfiniteRepeats;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.MaskedTextBox textBoxRepeats;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResRef;
        private System.Windows.Forms.MaskedTextBox textBoxQuantity;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxObjective;
    }
}
