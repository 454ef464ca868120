namespace Legends_SE_Plugin
{
    partial class SetFlagOnInstance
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.groupBoxSetCheckFlags = new System.Windows.Forms.GroupBox();
            this.buttonClearFlags = new System.Windows.Forms.Button();
            this.checkBoxActivies12 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies31 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies1 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies30 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies2 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies29 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies3 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies28 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies4 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies27 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies5 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies26 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies6 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies25 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies7 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies24 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies8 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies23 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies9 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies22 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies10 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies21 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies11 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies20 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies13 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies19 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies14 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies18 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies15 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies17 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies16 = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowToggle = new System.Windows.Forms.CheckBox();
            this.comboBoxFirst = new System.Windows.Forms.ComboBox();
            this.labelFirst = new System.Windows.Forms.Label();
            this.checkBoxRemoveItem = new System.Windows.Forms.CheckBox();
            this.textBoxSecond = new System.Windows.Forms.TextBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.groupBoxPlaceables = new System.Windows.Forms.GroupBox();
            this.labelTopNote = new System.Windows.Forms.Label();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.textBoxSixth = new System.Windows.Forms.TextBox();
            this.labelSixth = new System.Windows.Forms.Label();
            this.textBoxFifth = new System.Windows.Forms.TextBox();
            this.labelFifth = new System.Windows.Forms.Label();
            this.textBoxFourth = new System.Windows.Forms.TextBox();
            this.labelFourth = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBoxThird = new System.Windows.Forms.TextBox();
            this.labelThird = new System.Windows.Forms.Label();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxFirst = new System.Windows.Forms.TextBox();
            this.comboBoxSecond = new System.Windows.Forms.ComboBox();
            this.dataGridViewTimes = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagOnSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagsOffSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagsPreReqSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeOffOutside = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxFlagsOff = new System.Windows.Forms.GroupBox();
            this.buttonClearOffFlags = new System.Windows.Forms.Button();
            this.checkBoxFlagOff12 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff31 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff1 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff30 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff2 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff29 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff3 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff28 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff4 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff27 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff5 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff26 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff6 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff25 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff7 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff24 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff8 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff23 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff9 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff22 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff10 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff21 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff11 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff20 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff13 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff19 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff14 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff18 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff15 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff17 = new System.Windows.Forms.CheckBox();
            this.checkBoxFlagOff16 = new System.Windows.Forms.CheckBox();
            this.groupBoxFlagsPreReq = new System.Windows.Forms.GroupBox();
            this.buttonClearPreReqFlags = new System.Windows.Forms.Button();
            this.checkBoxPreReqFlag12 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag31 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag30 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag29 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag3 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag28 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag27 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag5 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag26 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag6 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag25 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag7 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag24 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag8 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag23 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag9 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag22 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag10 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag21 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag11 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag20 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag13 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag19 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag14 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag18 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag15 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag17 = new System.Windows.Forms.CheckBox();
            this.checkBoxPreReqFlag16 = new System.Windows.Forms.CheckBox();
            this.groupBoxRequirements = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonSubRace = new System.Windows.Forms.RadioButton();
            this.checkBoxShowSkill = new System.Windows.Forms.CheckBox();
            this.radioButtonSkill = new System.Windows.Forms.RadioButton();
            this.textBoxSkillDC = new System.Windows.Forms.MaskedTextBox();
            this.radioButtonRace = new System.Windows.Forms.RadioButton();
            this.labelSkillDC = new System.Windows.Forms.Label();
            this.radioButtonMaxLevel = new System.Windows.Forms.RadioButton();
            this.radioButtonAlignment = new System.Windows.Forms.RadioButton();
            this.radioButtonQuestNotStarted = new System.Windows.Forms.RadioButton();
            this.radioButtonFeat = new System.Windows.Forms.RadioButton();
            this.radioButtonMinLevel = new System.Windows.Forms.RadioButton();
            this.radioButtonQuestStarted = new System.Windows.Forms.RadioButton();
            this.radioButtonQuestFinished = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxMulti = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonItem = new System.Windows.Forms.RadioButton();
            this.groupBoxSetCheckFlags.SuspendLayout();
            this.groupBoxPlaceables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimes)).BeginInit();
            this.groupBoxFlagsOff.SuspendLayout();
            this.groupBoxFlagsPreReq.SuspendLayout();
            this.groupBoxRequirements.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(528, 615);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonCancel.TabIndex = 105;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Location = new System.Drawing.Point(640, 615);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonFinish.TabIndex = 106;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // groupBoxSetCheckFlags
            // 
            this.groupBoxSetCheckFlags.Controls.Add(this.buttonClearFlags);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies12);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies31);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies1);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies30);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies2);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies29);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies3);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies28);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies4);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies27);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies5);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies26);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies6);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies25);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies7);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies24);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies8);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies23);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies9);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies22);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies10);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies21);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies11);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies20);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies13);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies19);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies14);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies18);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies15);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies17);
            this.groupBoxSetCheckFlags.Controls.Add(this.checkBoxActivies16);
            this.groupBoxSetCheckFlags.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSetCheckFlags.Name = "groupBoxSetCheckFlags";
            this.groupBoxSetCheckFlags.Size = new System.Drawing.Size(231, 289);
            this.groupBoxSetCheckFlags.TabIndex = 137;
            this.groupBoxSetCheckFlags.TabStop = false;
            this.groupBoxSetCheckFlags.Text = "Set Flags On";
            // 
            // buttonClearFlags
            // 
            this.buttonClearFlags.Location = new System.Drawing.Point(150, 236);
            this.buttonClearFlags.Name = "buttonClearFlags";
            this.buttonClearFlags.Size = new System.Drawing.Size(75, 40);
            this.buttonClearFlags.TabIndex = 143;
            this.buttonClearFlags.Text = "Clear Flags";
            this.buttonClearFlags.UseVisualStyleBackColor = true;
            this.buttonClearFlags.Click += new System.EventHandler(this.buttonClearFlags_Click);
            // 
            // checkBoxActivies12
            // 
            this.checkBoxActivies12.AutoSize = true;
            this.checkBoxActivies12.Location = new System.Drawing.Point(88, 19);
            this.checkBoxActivies12.Name = "checkBoxActivies12";
            this.checkBoxActivies12.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies12.TabIndex = 106;
            this.checkBoxActivies12.Tag = "2048";
            this.checkBoxActivies12.Text = "Flag 12";
            this.checkBoxActivies12.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies31
            // 
            this.checkBoxActivies31.AutoSize = true;
            this.checkBoxActivies31.Location = new System.Drawing.Point(164, 201);
            this.checkBoxActivies31.Name = "checkBoxActivies31";
            this.checkBoxActivies31.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies31.TabIndex = 131;
            this.checkBoxActivies31.Tag = "1073741824";
            this.checkBoxActivies31.Text = "Flag 31";
            this.checkBoxActivies31.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies1
            // 
            this.checkBoxActivies1.AutoSize = true;
            this.checkBoxActivies1.Location = new System.Drawing.Point(10, 19);
            this.checkBoxActivies1.Name = "checkBoxActivies1";
            this.checkBoxActivies1.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies1.TabIndex = 105;
            this.checkBoxActivies1.Tag = "1";
            this.checkBoxActivies1.Text = "Flag 1";
            this.checkBoxActivies1.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies30
            // 
            this.checkBoxActivies30.AutoSize = true;
            this.checkBoxActivies30.Location = new System.Drawing.Point(164, 178);
            this.checkBoxActivies30.Name = "checkBoxActivies30";
            this.checkBoxActivies30.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies30.TabIndex = 128;
            this.checkBoxActivies30.Tag = "536870912";
            this.checkBoxActivies30.Text = "Flag 30";
            this.checkBoxActivies30.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies2
            // 
            this.checkBoxActivies2.AutoSize = true;
            this.checkBoxActivies2.Location = new System.Drawing.Point(10, 42);
            this.checkBoxActivies2.Name = "checkBoxActivies2";
            this.checkBoxActivies2.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies2.TabIndex = 108;
            this.checkBoxActivies2.Tag = "2";
            this.checkBoxActivies2.Text = "Flag 2";
            this.checkBoxActivies2.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies29
            // 
            this.checkBoxActivies29.AutoSize = true;
            this.checkBoxActivies29.Location = new System.Drawing.Point(164, 155);
            this.checkBoxActivies29.Name = "checkBoxActivies29";
            this.checkBoxActivies29.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies29.TabIndex = 125;
            this.checkBoxActivies29.Tag = "268435456";
            this.checkBoxActivies29.Text = "Flag 29";
            this.checkBoxActivies29.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies3
            // 
            this.checkBoxActivies3.AutoSize = true;
            this.checkBoxActivies3.Location = new System.Drawing.Point(10, 65);
            this.checkBoxActivies3.Name = "checkBoxActivies3";
            this.checkBoxActivies3.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies3.TabIndex = 111;
            this.checkBoxActivies3.Tag = "4";
            this.checkBoxActivies3.Text = "Flag 3";
            this.checkBoxActivies3.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies28
            // 
            this.checkBoxActivies28.AutoSize = true;
            this.checkBoxActivies28.Location = new System.Drawing.Point(164, 132);
            this.checkBoxActivies28.Name = "checkBoxActivies28";
            this.checkBoxActivies28.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies28.TabIndex = 122;
            this.checkBoxActivies28.Tag = "134217728";
            this.checkBoxActivies28.Text = "Flag 28";
            this.checkBoxActivies28.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies4
            // 
            this.checkBoxActivies4.AutoSize = true;
            this.checkBoxActivies4.Location = new System.Drawing.Point(10, 88);
            this.checkBoxActivies4.Name = "checkBoxActivies4";
            this.checkBoxActivies4.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies4.TabIndex = 114;
            this.checkBoxActivies4.Tag = "8";
            this.checkBoxActivies4.Text = "Flag 4";
            this.checkBoxActivies4.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies27
            // 
            this.checkBoxActivies27.AutoSize = true;
            this.checkBoxActivies27.Location = new System.Drawing.Point(164, 109);
            this.checkBoxActivies27.Name = "checkBoxActivies27";
            this.checkBoxActivies27.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies27.TabIndex = 119;
            this.checkBoxActivies27.Tag = "67108864";
            this.checkBoxActivies27.Text = "Flag 27";
            this.checkBoxActivies27.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies5
            // 
            this.checkBoxActivies5.AutoSize = true;
            this.checkBoxActivies5.Location = new System.Drawing.Point(10, 111);
            this.checkBoxActivies5.Name = "checkBoxActivies5";
            this.checkBoxActivies5.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies5.TabIndex = 117;
            this.checkBoxActivies5.Tag = "16";
            this.checkBoxActivies5.Text = "Flag 5";
            this.checkBoxActivies5.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies26
            // 
            this.checkBoxActivies26.AutoSize = true;
            this.checkBoxActivies26.Location = new System.Drawing.Point(164, 86);
            this.checkBoxActivies26.Name = "checkBoxActivies26";
            this.checkBoxActivies26.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies26.TabIndex = 116;
            this.checkBoxActivies26.Tag = "33554432";
            this.checkBoxActivies26.Text = "Flag 26";
            this.checkBoxActivies26.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies6
            // 
            this.checkBoxActivies6.AutoSize = true;
            this.checkBoxActivies6.Location = new System.Drawing.Point(10, 134);
            this.checkBoxActivies6.Name = "checkBoxActivies6";
            this.checkBoxActivies6.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies6.TabIndex = 120;
            this.checkBoxActivies6.Tag = "32";
            this.checkBoxActivies6.Text = "Flag 6";
            this.checkBoxActivies6.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies25
            // 
            this.checkBoxActivies25.AutoSize = true;
            this.checkBoxActivies25.Location = new System.Drawing.Point(164, 63);
            this.checkBoxActivies25.Name = "checkBoxActivies25";
            this.checkBoxActivies25.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies25.TabIndex = 113;
            this.checkBoxActivies25.Tag = "16777216";
            this.checkBoxActivies25.Text = "Flag 25";
            this.checkBoxActivies25.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies7
            // 
            this.checkBoxActivies7.AutoSize = true;
            this.checkBoxActivies7.Location = new System.Drawing.Point(10, 157);
            this.checkBoxActivies7.Name = "checkBoxActivies7";
            this.checkBoxActivies7.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies7.TabIndex = 123;
            this.checkBoxActivies7.Tag = "64";
            this.checkBoxActivies7.Text = "Flag 7";
            this.checkBoxActivies7.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies24
            // 
            this.checkBoxActivies24.AutoSize = true;
            this.checkBoxActivies24.Location = new System.Drawing.Point(164, 40);
            this.checkBoxActivies24.Name = "checkBoxActivies24";
            this.checkBoxActivies24.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies24.TabIndex = 110;
            this.checkBoxActivies24.Tag = "8388608";
            this.checkBoxActivies24.Text = "Flag 24";
            this.checkBoxActivies24.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies8
            // 
            this.checkBoxActivies8.AutoSize = true;
            this.checkBoxActivies8.Location = new System.Drawing.Point(10, 180);
            this.checkBoxActivies8.Name = "checkBoxActivies8";
            this.checkBoxActivies8.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies8.TabIndex = 126;
            this.checkBoxActivies8.Tag = "128";
            this.checkBoxActivies8.Text = "Flag 8";
            this.checkBoxActivies8.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies23
            // 
            this.checkBoxActivies23.AutoSize = true;
            this.checkBoxActivies23.Location = new System.Drawing.Point(164, 17);
            this.checkBoxActivies23.Name = "checkBoxActivies23";
            this.checkBoxActivies23.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies23.TabIndex = 107;
            this.checkBoxActivies23.Tag = "4194304";
            this.checkBoxActivies23.Text = "Flag 23";
            this.checkBoxActivies23.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies9
            // 
            this.checkBoxActivies9.AutoSize = true;
            this.checkBoxActivies9.Location = new System.Drawing.Point(10, 203);
            this.checkBoxActivies9.Name = "checkBoxActivies9";
            this.checkBoxActivies9.Size = new System.Drawing.Size(55, 17);
            this.checkBoxActivies9.TabIndex = 129;
            this.checkBoxActivies9.Tag = "256";
            this.checkBoxActivies9.Text = "Flag 9";
            this.checkBoxActivies9.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies22
            // 
            this.checkBoxActivies22.AutoSize = true;
            this.checkBoxActivies22.Location = new System.Drawing.Point(88, 249);
            this.checkBoxActivies22.Name = "checkBoxActivies22";
            this.checkBoxActivies22.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies22.TabIndex = 135;
            this.checkBoxActivies22.Tag = "2097152";
            this.checkBoxActivies22.Text = "Flag 22";
            this.checkBoxActivies22.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies10
            // 
            this.checkBoxActivies10.AutoSize = true;
            this.checkBoxActivies10.Location = new System.Drawing.Point(10, 226);
            this.checkBoxActivies10.Name = "checkBoxActivies10";
            this.checkBoxActivies10.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies10.TabIndex = 132;
            this.checkBoxActivies10.Tag = "512";
            this.checkBoxActivies10.Text = "Flag 10";
            this.checkBoxActivies10.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies21
            // 
            this.checkBoxActivies21.AutoSize = true;
            this.checkBoxActivies21.Location = new System.Drawing.Point(88, 226);
            this.checkBoxActivies21.Name = "checkBoxActivies21";
            this.checkBoxActivies21.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies21.TabIndex = 133;
            this.checkBoxActivies21.Tag = "1048576";
            this.checkBoxActivies21.Text = "Flag 21";
            this.checkBoxActivies21.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies11
            // 
            this.checkBoxActivies11.AutoSize = true;
            this.checkBoxActivies11.Location = new System.Drawing.Point(10, 249);
            this.checkBoxActivies11.Name = "checkBoxActivies11";
            this.checkBoxActivies11.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies11.TabIndex = 134;
            this.checkBoxActivies11.Tag = "1024";
            this.checkBoxActivies11.Text = "Flag 11";
            this.checkBoxActivies11.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies20
            // 
            this.checkBoxActivies20.AutoSize = true;
            this.checkBoxActivies20.Location = new System.Drawing.Point(88, 203);
            this.checkBoxActivies20.Name = "checkBoxActivies20";
            this.checkBoxActivies20.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies20.TabIndex = 130;
            this.checkBoxActivies20.Tag = "524288";
            this.checkBoxActivies20.Text = "Flag 20";
            this.checkBoxActivies20.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies13
            // 
            this.checkBoxActivies13.AutoSize = true;
            this.checkBoxActivies13.Location = new System.Drawing.Point(88, 42);
            this.checkBoxActivies13.Name = "checkBoxActivies13";
            this.checkBoxActivies13.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies13.TabIndex = 109;
            this.checkBoxActivies13.Tag = "4096";
            this.checkBoxActivies13.Text = "Flag 13";
            this.checkBoxActivies13.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies19
            // 
            this.checkBoxActivies19.AutoSize = true;
            this.checkBoxActivies19.Location = new System.Drawing.Point(88, 180);
            this.checkBoxActivies19.Name = "checkBoxActivies19";
            this.checkBoxActivies19.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies19.TabIndex = 127;
            this.checkBoxActivies19.Tag = "262144";
            this.checkBoxActivies19.Text = "Flag 19";
            this.checkBoxActivies19.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies14
            // 
            this.checkBoxActivies14.AutoSize = true;
            this.checkBoxActivies14.Location = new System.Drawing.Point(88, 65);
            this.checkBoxActivies14.Name = "checkBoxActivies14";
            this.checkBoxActivies14.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies14.TabIndex = 112;
            this.checkBoxActivies14.Tag = "8192";
            this.checkBoxActivies14.Text = "Flag 14";
            this.checkBoxActivies14.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies18
            // 
            this.checkBoxActivies18.AutoSize = true;
            this.checkBoxActivies18.Location = new System.Drawing.Point(88, 157);
            this.checkBoxActivies18.Name = "checkBoxActivies18";
            this.checkBoxActivies18.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies18.TabIndex = 124;
            this.checkBoxActivies18.Tag = "131072";
            this.checkBoxActivies18.Text = "Flag 18";
            this.checkBoxActivies18.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies15
            // 
            this.checkBoxActivies15.AutoSize = true;
            this.checkBoxActivies15.Location = new System.Drawing.Point(88, 88);
            this.checkBoxActivies15.Name = "checkBoxActivies15";
            this.checkBoxActivies15.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies15.TabIndex = 115;
            this.checkBoxActivies15.Tag = "16384";
            this.checkBoxActivies15.Text = "Flag 15";
            this.checkBoxActivies15.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies17
            // 
            this.checkBoxActivies17.AutoSize = true;
            this.checkBoxActivies17.Location = new System.Drawing.Point(88, 134);
            this.checkBoxActivies17.Name = "checkBoxActivies17";
            this.checkBoxActivies17.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies17.TabIndex = 121;
            this.checkBoxActivies17.Tag = "65536";
            this.checkBoxActivies17.Text = "Flag 17";
            this.checkBoxActivies17.UseVisualStyleBackColor = true;
            // 
            // checkBoxActivies16
            // 
            this.checkBoxActivies16.AutoSize = true;
            this.checkBoxActivies16.Location = new System.Drawing.Point(88, 111);
            this.checkBoxActivies16.Name = "checkBoxActivies16";
            this.checkBoxActivies16.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActivies16.TabIndex = 118;
            this.checkBoxActivies16.Tag = "32768";
            this.checkBoxActivies16.Text = "Flag 16";
            this.checkBoxActivies16.UseVisualStyleBackColor = true;
            // 
            // checkBoxAllowToggle
            // 
            this.checkBoxAllowToggle.AutoSize = true;
            this.checkBoxAllowToggle.Location = new System.Drawing.Point(8, 19);
            this.checkBoxAllowToggle.Name = "checkBoxAllowToggle";
            this.checkBoxAllowToggle.Size = new System.Drawing.Size(87, 17);
            this.checkBoxAllowToggle.TabIndex = 138;
            this.checkBoxAllowToggle.Tag = "";
            this.checkBoxAllowToggle.Text = "Allow Toggle";
            this.checkBoxAllowToggle.UseVisualStyleBackColor = true;
            // 
            // comboBoxFirst
            // 
            this.comboBoxFirst.Enabled = false;
            this.comboBoxFirst.FormattingEnabled = true;
            this.comboBoxFirst.Location = new System.Drawing.Point(76, 49);
            this.comboBoxFirst.Name = "comboBoxFirst";
            this.comboBoxFirst.Size = new System.Drawing.Size(248, 21);
            this.comboBoxFirst.TabIndex = 139;
            this.comboBoxFirst.Visible = false;
            // 
            // labelFirst
            // 
            this.labelFirst.Enabled = false;
            this.labelFirst.Location = new System.Drawing.Point(8, 52);
            this.labelFirst.Name = "labelFirst";
            this.labelFirst.Size = new System.Drawing.Size(68, 13);
            this.labelFirst.TabIndex = 140;
            this.labelFirst.Text = "Item Req:";
            this.labelFirst.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFirst.Visible = false;
            // 
            // checkBoxRemoveItem
            // 
            this.checkBoxRemoveItem.AutoSize = true;
            this.checkBoxRemoveItem.Enabled = false;
            this.checkBoxRemoveItem.Location = new System.Drawing.Point(101, 19);
            this.checkBoxRemoveItem.Name = "checkBoxRemoveItem";
            this.checkBoxRemoveItem.Size = new System.Drawing.Size(89, 17);
            this.checkBoxRemoveItem.TabIndex = 141;
            this.checkBoxRemoveItem.Tag = "";
            this.checkBoxRemoveItem.Text = "Remove Item";
            this.checkBoxRemoveItem.UseVisualStyleBackColor = true;
            this.checkBoxRemoveItem.Visible = false;
            // 
            // textBoxSecond
            // 
            this.textBoxSecond.Enabled = false;
            this.textBoxSecond.Location = new System.Drawing.Point(76, 76);
            this.textBoxSecond.Name = "textBoxSecond";
            this.textBoxSecond.Size = new System.Drawing.Size(155, 20);
            this.textBoxSecond.TabIndex = 142;
            this.textBoxSecond.Visible = false;
            // 
            // labelSecond
            // 
            this.labelSecond.Enabled = false;
            this.labelSecond.Location = new System.Drawing.Point(4, 79);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(72, 13);
            this.labelSecond.TabIndex = 143;
            this.labelSecond.Text = "Prog Bar Box:";
            this.labelSecond.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSecond.Visible = false;
            // 
            // groupBoxPlaceables
            // 
            this.groupBoxPlaceables.Controls.Add(this.labelTopNote);
            this.groupBoxPlaceables.Controls.Add(this.buttonAdd);
            this.groupBoxPlaceables.Controls.Add(this.buttonRemove);
            this.groupBoxPlaceables.Controls.Add(this.textBoxSixth);
            this.groupBoxPlaceables.Controls.Add(this.labelSixth);
            this.groupBoxPlaceables.Controls.Add(this.textBoxFifth);
            this.groupBoxPlaceables.Controls.Add(this.labelFifth);
            this.groupBoxPlaceables.Controls.Add(this.textBoxFourth);
            this.groupBoxPlaceables.Controls.Add(this.labelFourth);
            this.groupBoxPlaceables.Controls.Add(this.radioButton2);
            this.groupBoxPlaceables.Controls.Add(this.radioButton1);
            this.groupBoxPlaceables.Controls.Add(this.textBoxThird);
            this.groupBoxPlaceables.Controls.Add(this.labelThird);
            this.groupBoxPlaceables.Controls.Add(this.labelNote);
            this.groupBoxPlaceables.Controls.Add(this.textBoxFirst);
            this.groupBoxPlaceables.Controls.Add(this.checkBoxAllowToggle);
            this.groupBoxPlaceables.Controls.Add(this.comboBoxFirst);
            this.groupBoxPlaceables.Controls.Add(this.labelFirst);
            this.groupBoxPlaceables.Controls.Add(this.checkBoxRemoveItem);
            this.groupBoxPlaceables.Controls.Add(this.textBoxSecond);
            this.groupBoxPlaceables.Controls.Add(this.labelSecond);
            this.groupBoxPlaceables.Controls.Add(this.comboBoxSecond);
            this.groupBoxPlaceables.Controls.Add(this.dataGridViewTimes);
            this.groupBoxPlaceables.Location = new System.Drawing.Point(12, 460);
            this.groupBoxPlaceables.Name = "groupBoxPlaceables";
            this.groupBoxPlaceables.Size = new System.Drawing.Size(758, 149);
            this.groupBoxPlaceables.TabIndex = 152;
            this.groupBoxPlaceables.TabStop = false;
            this.groupBoxPlaceables.Text = "Extra Actions";
            // 
            // labelTopNote
            // 
            this.labelTopNote.AutoSize = true;
            this.labelTopNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTopNote.Location = new System.Drawing.Point(5, 40);
            this.labelTopNote.Name = "labelTopNote";
            this.labelTopNote.Size = new System.Drawing.Size(29, 12);
            this.labelTopNote.TabIndex = 167;
            this.labelTopNote.Text = "label2";
            this.labelTopNote.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(179, 113);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(71, 27);
            this.buttonAdd.TabIndex = 166;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Visible = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(256, 113);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(71, 27);
            this.buttonRemove.TabIndex = 165;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Visible = false;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // textBoxSixth
            // 
            this.textBoxSixth.Enabled = false;
            this.textBoxSixth.Location = new System.Drawing.Point(419, 102);
            this.textBoxSixth.Name = "textBoxSixth";
            this.textBoxSixth.Size = new System.Drawing.Size(309, 20);
            this.textBoxSixth.TabIndex = 162;
            this.textBoxSixth.Visible = false;
            // 
            // labelSixth
            // 
            this.labelSixth.Enabled = false;
            this.labelSixth.Location = new System.Drawing.Point(286, 105);
            this.labelSixth.Name = "labelSixth";
            this.labelSixth.Size = new System.Drawing.Size(127, 13);
            this.labelSixth.TabIndex = 163;
            this.labelSixth.Text = "Prog Bar Box:";
            this.labelSixth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSixth.Visible = false;
            // 
            // textBoxFifth
            // 
            this.textBoxFifth.Enabled = false;
            this.textBoxFifth.Location = new System.Drawing.Point(419, 76);
            this.textBoxFifth.Name = "textBoxFifth";
            this.textBoxFifth.Size = new System.Drawing.Size(309, 20);
            this.textBoxFifth.TabIndex = 160;
            this.textBoxFifth.Visible = false;
            // 
            // labelFifth
            // 
            this.labelFifth.Enabled = false;
            this.labelFifth.Location = new System.Drawing.Point(330, 79);
            this.labelFifth.Name = "labelFifth";
            this.labelFifth.Size = new System.Drawing.Size(83, 17);
            this.labelFifth.TabIndex = 161;
            this.labelFifth.Text = "Prog Bar Box:";
            this.labelFifth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFifth.Visible = false;
            // 
            // textBoxFourth
            // 
            this.textBoxFourth.Enabled = false;
            this.textBoxFourth.Location = new System.Drawing.Point(419, 49);
            this.textBoxFourth.Name = "textBoxFourth";
            this.textBoxFourth.Size = new System.Drawing.Size(309, 20);
            this.textBoxFourth.TabIndex = 158;
            this.textBoxFourth.Visible = false;
            // 
            // labelFourth
            // 
            this.labelFourth.Enabled = false;
            this.labelFourth.Location = new System.Drawing.Point(341, 52);
            this.labelFourth.Name = "labelFourth";
            this.labelFourth.Size = new System.Drawing.Size(72, 13);
            this.labelFourth.TabIndex = 159;
            this.labelFourth.Text = "Prog Bar Box:";
            this.labelFourth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFourth.Visible = false;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(643, 19);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 17);
            this.radioButton2.TabIndex = 157;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(537, 19);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1.TabIndex = 156;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // textBoxThird
            // 
            this.textBoxThird.Enabled = false;
            this.textBoxThird.Location = new System.Drawing.Point(76, 102);
            this.textBoxThird.Name = "textBoxThird";
            this.textBoxThird.Size = new System.Drawing.Size(75, 20);
            this.textBoxThird.TabIndex = 154;
            this.textBoxThird.Visible = false;
            // 
            // labelThird
            // 
            this.labelThird.Enabled = false;
            this.labelThird.Location = new System.Drawing.Point(5, 105);
            this.labelThird.Name = "labelThird";
            this.labelThird.Size = new System.Drawing.Size(72, 13);
            this.labelThird.TabIndex = 155;
            this.labelThird.Text = "Prog Bar Box:";
            this.labelThird.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelThird.Visible = false;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNote.Location = new System.Drawing.Point(5, 128);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(29, 12);
            this.labelNote.TabIndex = 153;
            this.labelNote.Text = "label1";
            this.labelNote.Visible = false;
            // 
            // textBoxFirst
            // 
            this.textBoxFirst.Enabled = false;
            this.textBoxFirst.Location = new System.Drawing.Point(76, 49);
            this.textBoxFirst.Name = "textBoxFirst";
            this.textBoxFirst.Size = new System.Drawing.Size(220, 20);
            this.textBoxFirst.TabIndex = 144;
            this.textBoxFirst.Visible = false;
            // 
            // comboBoxSecond
            // 
            this.comboBoxSecond.Enabled = false;
            this.comboBoxSecond.FormattingEnabled = true;
            this.comboBoxSecond.Location = new System.Drawing.Point(76, 76);
            this.comboBoxSecond.Name = "comboBoxSecond";
            this.comboBoxSecond.Size = new System.Drawing.Size(248, 21);
            this.comboBoxSecond.TabIndex = 164;
            this.comboBoxSecond.Visible = false;
            // 
            // dataGridViewTimes
            // 
            this.dataGridViewTimes.AllowUserToAddRows = false;
            this.dataGridViewTimes.AllowUserToDeleteRows = false;
            this.dataGridViewTimes.AllowUserToResizeColumns = false;
            this.dataGridViewTimes.AllowUserToResizeRows = false;
            this.dataGridViewTimes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewTimes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTimes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.StartTime,
            this.EndTime,
            this.FlagOnSet,
            this.FlagsOffSet,
            this.FlagsPreReqSet,
            this.TimeOffOutside});
            this.dataGridViewTimes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewTimes.Location = new System.Drawing.Point(333, 11);
            this.dataGridViewTimes.MultiSelect = false;
            this.dataGridViewTimes.Name = "dataGridViewTimes";
            this.dataGridViewTimes.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTimes.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTimes.RowHeadersVisible = false;
            this.dataGridViewTimes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTimes.Size = new System.Drawing.Size(419, 129);
            this.dataGridViewTimes.TabIndex = 154;
            this.dataGridViewTimes.Visible = false;
            this.dataGridViewTimes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTimes_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            // 
            // StartTime
            // 
            this.StartTime.HeaderText = "Start Time";
            this.StartTime.Name = "StartTime";
            // 
            // EndTime
            // 
            this.EndTime.HeaderText = "End Time";
            this.EndTime.Name = "EndTime";
            // 
            // FlagOnSet
            // 
            this.FlagOnSet.HeaderText = "Flags Bits On";
            this.FlagOnSet.Name = "FlagOnSet";
            // 
            // FlagsOffSet
            // 
            this.FlagsOffSet.HeaderText = "Flags Bits Off";
            this.FlagsOffSet.Name = "FlagsOffSet";
            // 
            // FlagsPreReqSet
            // 
            this.FlagsPreReqSet.HeaderText = "Flags PreReq Bits";
            this.FlagsPreReqSet.Name = "FlagsPreReqSet";
            this.FlagsPreReqSet.Visible = false;
            // 
            // TimeOffOutside
            // 
            this.TimeOffOutside.HeaderText = "Time Off Outside";
            this.TimeOffOutside.Name = "TimeOffOutside";
            // 
            // groupBoxFlagsOff
            // 
            this.groupBoxFlagsOff.Controls.Add(this.buttonClearOffFlags);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff12);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff31);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff1);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff30);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff2);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff29);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff3);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff28);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff4);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff27);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff5);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff26);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff6);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff25);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff7);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff24);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff8);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff23);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff9);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff22);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff10);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff21);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff11);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff20);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff13);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff19);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff14);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff18);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff15);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff17);
            this.groupBoxFlagsOff.Controls.Add(this.checkBoxFlagOff16);
            this.groupBoxFlagsOff.Location = new System.Drawing.Point(265, 12);
            this.groupBoxFlagsOff.Name = "groupBoxFlagsOff";
            this.groupBoxFlagsOff.Size = new System.Drawing.Size(231, 289);
            this.groupBoxFlagsOff.TabIndex = 144;
            this.groupBoxFlagsOff.TabStop = false;
            this.groupBoxFlagsOff.Text = "Set Flags Off";
            // 
            // buttonClearOffFlags
            // 
            this.buttonClearOffFlags.Location = new System.Drawing.Point(150, 236);
            this.buttonClearOffFlags.Name = "buttonClearOffFlags";
            this.buttonClearOffFlags.Size = new System.Drawing.Size(75, 40);
            this.buttonClearOffFlags.TabIndex = 143;
            this.buttonClearOffFlags.Text = "Clear Flags";
            this.buttonClearOffFlags.UseVisualStyleBackColor = true;
            this.buttonClearOffFlags.Click += new System.EventHandler(this.buttonClearOffFlags_Click);
            // 
            // checkBoxFlagOff12
            // 
            this.checkBoxFlagOff12.AutoSize = true;
            this.checkBoxFlagOff12.Location = new System.Drawing.Point(88, 19);
            this.checkBoxFlagOff12.Name = "checkBoxFlagOff12";
            this.checkBoxFlagOff12.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff12.TabIndex = 106;
            this.checkBoxFlagOff12.Tag = "2048";
            this.checkBoxFlagOff12.Text = "Flag 12";
            this.checkBoxFlagOff12.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff31
            // 
            this.checkBoxFlagOff31.AutoSize = true;
            this.checkBoxFlagOff31.Location = new System.Drawing.Point(164, 201);
            this.checkBoxFlagOff31.Name = "checkBoxFlagOff31";
            this.checkBoxFlagOff31.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff31.TabIndex = 131;
            this.checkBoxFlagOff31.Tag = "1073741824";
            this.checkBoxFlagOff31.Text = "Flag 31";
            this.checkBoxFlagOff31.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff1
            // 
            this.checkBoxFlagOff1.AutoSize = true;
            this.checkBoxFlagOff1.Location = new System.Drawing.Point(10, 19);
            this.checkBoxFlagOff1.Name = "checkBoxFlagOff1";
            this.checkBoxFlagOff1.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff1.TabIndex = 105;
            this.checkBoxFlagOff1.Tag = "1";
            this.checkBoxFlagOff1.Text = "Flag 1";
            this.checkBoxFlagOff1.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff30
            // 
            this.checkBoxFlagOff30.AutoSize = true;
            this.checkBoxFlagOff30.Location = new System.Drawing.Point(164, 178);
            this.checkBoxFlagOff30.Name = "checkBoxFlagOff30";
            this.checkBoxFlagOff30.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff30.TabIndex = 128;
            this.checkBoxFlagOff30.Tag = "536870912";
            this.checkBoxFlagOff30.Text = "Flag 30";
            this.checkBoxFlagOff30.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff2
            // 
            this.checkBoxFlagOff2.AutoSize = true;
            this.checkBoxFlagOff2.Location = new System.Drawing.Point(10, 42);
            this.checkBoxFlagOff2.Name = "checkBoxFlagOff2";
            this.checkBoxFlagOff2.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff2.TabIndex = 108;
            this.checkBoxFlagOff2.Tag = "2";
            this.checkBoxFlagOff2.Text = "Flag 2";
            this.checkBoxFlagOff2.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff29
            // 
            this.checkBoxFlagOff29.AutoSize = true;
            this.checkBoxFlagOff29.Location = new System.Drawing.Point(164, 155);
            this.checkBoxFlagOff29.Name = "checkBoxFlagOff29";
            this.checkBoxFlagOff29.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff29.TabIndex = 125;
            this.checkBoxFlagOff29.Tag = "268435456";
            this.checkBoxFlagOff29.Text = "Flag 29";
            this.checkBoxFlagOff29.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff3
            // 
            this.checkBoxFlagOff3.AutoSize = true;
            this.checkBoxFlagOff3.Location = new System.Drawing.Point(10, 65);
            this.checkBoxFlagOff3.Name = "checkBoxFlagOff3";
            this.checkBoxFlagOff3.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff3.TabIndex = 111;
            this.checkBoxFlagOff3.Tag = "4";
            this.checkBoxFlagOff3.Text = "Flag 3";
            this.checkBoxFlagOff3.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff28
            // 
            this.checkBoxFlagOff28.AutoSize = true;
            this.checkBoxFlagOff28.Location = new System.Drawing.Point(164, 132);
            this.checkBoxFlagOff28.Name = "checkBoxFlagOff28";
            this.checkBoxFlagOff28.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff28.TabIndex = 122;
            this.checkBoxFlagOff28.Tag = "134217728";
            this.checkBoxFlagOff28.Text = "Flag 28";
            this.checkBoxFlagOff28.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff4
            // 
            this.checkBoxFlagOff4.AutoSize = true;
            this.checkBoxFlagOff4.Location = new System.Drawing.Point(10, 88);
            this.checkBoxFlagOff4.Name = "checkBoxFlagOff4";
            this.checkBoxFlagOff4.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff4.TabIndex = 114;
            this.checkBoxFlagOff4.Tag = "8";
            this.checkBoxFlagOff4.Text = "Flag 4";
            this.checkBoxFlagOff4.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff27
            // 
            this.checkBoxFlagOff27.AutoSize = true;
            this.checkBoxFlagOff27.Location = new System.Drawing.Point(164, 109);
            this.checkBoxFlagOff27.Name = "checkBoxFlagOff27";
            this.checkBoxFlagOff27.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff27.TabIndex = 119;
            this.checkBoxFlagOff27.Tag = "67108864";
            this.checkBoxFlagOff27.Text = "Flag 27";
            this.checkBoxFlagOff27.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff5
            // 
            this.checkBoxFlagOff5.AutoSize = true;
            this.checkBoxFlagOff5.Location = new System.Drawing.Point(10, 111);
            this.checkBoxFlagOff5.Name = "checkBoxFlagOff5";
            this.checkBoxFlagOff5.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff5.TabIndex = 117;
            this.checkBoxFlagOff5.Tag = "16";
            this.checkBoxFlagOff5.Text = "Flag 5";
            this.checkBoxFlagOff5.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff26
            // 
            this.checkBoxFlagOff26.AutoSize = true;
            this.checkBoxFlagOff26.Location = new System.Drawing.Point(164, 86);
            this.checkBoxFlagOff26.Name = "checkBoxFlagOff26";
            this.checkBoxFlagOff26.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff26.TabIndex = 116;
            this.checkBoxFlagOff26.Tag = "33554432";
            this.checkBoxFlagOff26.Text = "Flag 26";
            this.checkBoxFlagOff26.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff6
            // 
            this.checkBoxFlagOff6.AutoSize = true;
            this.checkBoxFlagOff6.Location = new System.Drawing.Point(10, 134);
            this.checkBoxFlagOff6.Name = "checkBoxFlagOff6";
            this.checkBoxFlagOff6.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff6.TabIndex = 120;
            this.checkBoxFlagOff6.Tag = "32";
            this.checkBoxFlagOff6.Text = "Flag 6";
            this.checkBoxFlagOff6.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff25
            // 
            this.checkBoxFlagOff25.AutoSize = true;
            this.checkBoxFlagOff25.Location = new System.Drawing.Point(164, 63);
            this.checkBoxFlagOff25.Name = "checkBoxFlagOff25";
            this.checkBoxFlagOff25.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff25.TabIndex = 113;
            this.checkBoxFlagOff25.Tag = "16777216";
            this.checkBoxFlagOff25.Text = "Flag 25";
            this.checkBoxFlagOff25.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff7
            // 
            this.checkBoxFlagOff7.AutoSize = true;
            this.checkBoxFlagOff7.Location = new System.Drawing.Point(10, 157);
            this.checkBoxFlagOff7.Name = "checkBoxFlagOff7";
            this.checkBoxFlagOff7.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff7.TabIndex = 123;
            this.checkBoxFlagOff7.Tag = "64";
            this.checkBoxFlagOff7.Text = "Flag 7";
            this.checkBoxFlagOff7.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff24
            // 
            this.checkBoxFlagOff24.AutoSize = true;
            this.checkBoxFlagOff24.Location = new System.Drawing.Point(164, 40);
            this.checkBoxFlagOff24.Name = "checkBoxFlagOff24";
            this.checkBoxFlagOff24.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff24.TabIndex = 110;
            this.checkBoxFlagOff24.Tag = "8388608";
            this.checkBoxFlagOff24.Text = "Flag 24";
            this.checkBoxFlagOff24.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff8
            // 
            this.checkBoxFlagOff8.AutoSize = true;
            this.checkBoxFlagOff8.Location = new System.Drawing.Point(10, 180);
            this.checkBoxFlagOff8.Name = "checkBoxFlagOff8";
            this.checkBoxFlagOff8.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff8.TabIndex = 126;
            this.checkBoxFlagOff8.Tag = "128";
            this.checkBoxFlagOff8.Text = "Flag 8";
            this.checkBoxFlagOff8.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff23
            // 
            this.checkBoxFlagOff23.AutoSize = true;
            this.checkBoxFlagOff23.Location = new System.Drawing.Point(164, 17);
            this.checkBoxFlagOff23.Name = "checkBoxFlagOff23";
            this.checkBoxFlagOff23.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff23.TabIndex = 107;
            this.checkBoxFlagOff23.Tag = "4194304";
            this.checkBoxFlagOff23.Text = "Flag 23";
            this.checkBoxFlagOff23.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff9
            // 
            this.checkBoxFlagOff9.AutoSize = true;
            this.checkBoxFlagOff9.Location = new System.Drawing.Point(10, 203);
            this.checkBoxFlagOff9.Name = "checkBoxFlagOff9";
            this.checkBoxFlagOff9.Size = new System.Drawing.Size(55, 17);
            this.checkBoxFlagOff9.TabIndex = 129;
            this.checkBoxFlagOff9.Tag = "256";
            this.checkBoxFlagOff9.Text = "Flag 9";
            this.checkBoxFlagOff9.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff22
            // 
            this.checkBoxFlagOff22.AutoSize = true;
            this.checkBoxFlagOff22.Location = new System.Drawing.Point(88, 249);
            this.checkBoxFlagOff22.Name = "checkBoxFlagOff22";
            this.checkBoxFlagOff22.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff22.TabIndex = 135;
            this.checkBoxFlagOff22.Tag = "2097152";
            this.checkBoxFlagOff22.Text = "Flag 22";
            this.checkBoxFlagOff22.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff10
            // 
            this.checkBoxFlagOff10.AutoSize = true;
            this.checkBoxFlagOff10.Location = new System.Drawing.Point(10, 226);
            this.checkBoxFlagOff10.Name = "checkBoxFlagOff10";
            this.checkBoxFlagOff10.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff10.TabIndex = 132;
            this.checkBoxFlagOff10.Tag = "512";
            this.checkBoxFlagOff10.Text = "Flag 10";
            this.checkBoxFlagOff10.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff21
            // 
            this.checkBoxFlagOff21.AutoSize = true;
            this.checkBoxFlagOff21.Location = new System.Drawing.Point(88, 226);
            this.checkBoxFlagOff21.Name = "checkBoxFlagOff21";
            this.checkBoxFlagOff21.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff21.TabIndex = 133;
            this.checkBoxFlagOff21.Tag = "1048576";
            this.checkBoxFlagOff21.Text = "Flag 21";
            this.checkBoxFlagOff21.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff11
            // 
            this.checkBoxFlagOff11.AutoSize = true;
            this.checkBoxFlagOff11.Location = new System.Drawing.Point(10, 249);
            this.checkBoxFlagOff11.Name = "checkBoxFlagOff11";
            this.checkBoxFlagOff11.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff11.TabIndex = 134;
            this.checkBoxFlagOff11.Tag = "1024";
            this.checkBoxFlagOff11.Text = "Flag 11";
            this.checkBoxFlagOff11.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff20
            // 
            this.checkBoxFlagOff20.AutoSize = true;
            this.checkBoxFlagOff20.Location = new System.Drawing.Point(88, 203);
            this.checkBoxFlagOff20.Name = "checkBoxFlagOff20";
            this.checkBoxFlagOff20.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff20.TabIndex = 130;
            this.checkBoxFlagOff20.Tag = "524288";
            this.checkBoxFlagOff20.Text = "Flag 20";
            this.checkBoxFlagOff20.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff13
            // 
            this.checkBoxFlagOff13.AutoSize = true;
            this.checkBoxFlagOff13.Location = new System.Drawing.Point(88, 42);
            this.checkBoxFlagOff13.Name = "checkBoxFlagOff13";
            this.checkBoxFlagOff13.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff13.TabIndex = 109;
            this.checkBoxFlagOff13.Tag = "4096";
            this.checkBoxFlagOff13.Text = "Flag 13";
            this.checkBoxFlagOff13.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff19
            // 
            this.checkBoxFlagOff19.AutoSize = true;
            this.checkBoxFlagOff19.Location = new System.Drawing.Point(88, 180);
            this.checkBoxFlagOff19.Name = "checkBoxFlagOff19";
            this.checkBoxFlagOff19.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff19.TabIndex = 127;
            this.checkBoxFlagOff19.Tag = "262144";
            this.checkBoxFlagOff19.Text = "Flag 19";
            this.checkBoxFlagOff19.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff14
            // 
            this.checkBoxFlagOff14.AutoSize = true;
            this.checkBoxFlagOff14.Location = new System.Drawing.Point(88, 65);
            this.checkBoxFlagOff14.Name = "checkBoxFlagOff14";
            this.checkBoxFlagOff14.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff14.TabIndex = 112;
            this.checkBoxFlagOff14.Tag = "8192";
            this.checkBoxFlagOff14.Text = "Flag 14";
            this.checkBoxFlagOff14.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff18
            // 
            this.checkBoxFlagOff18.AutoSize = true;
            this.checkBoxFlagOff18.Location = new System.Drawing.Point(88, 157);
            this.checkBoxFlagOff18.Name = "checkBoxFlagOff18";
            this.checkBoxFlagOff18.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff18.TabIndex = 124;
            this.checkBoxFlagOff18.Tag = "131072";
            this.checkBoxFlagOff18.Text = "Flag 18";
            this.checkBoxFlagOff18.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff15
            // 
            this.checkBoxFlagOff15.AutoSize = true;
            this.checkBoxFlagOff15.Location = new System.Drawing.Point(88, 88);
            this.checkBoxFlagOff15.Name = "checkBoxFlagOff15";
            this.checkBoxFlagOff15.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff15.TabIndex = 115;
            this.checkBoxFlagOff15.Tag = "16384";
            this.checkBoxFlagOff15.Text = "Flag 15";
            this.checkBoxFlagOff15.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff17
            // 
            this.checkBoxFlagOff17.AutoSize = true;
            this.checkBoxFlagOff17.Location = new System.Drawing.Point(88, 134);
            this.checkBoxFlagOff17.Name = "checkBoxFlagOff17";
            this.checkBoxFlagOff17.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff17.TabIndex = 121;
            this.checkBoxFlagOff17.Tag = "65536";
            this.checkBoxFlagOff17.Text = "Flag 17";
            this.checkBoxFlagOff17.UseVisualStyleBackColor = true;
            // 
            // checkBoxFlagOff16
            // 
            this.checkBoxFlagOff16.AutoSize = true;
            this.checkBoxFlagOff16.Location = new System.Drawing.Point(88, 111);
            this.checkBoxFlagOff16.Name = "checkBoxFlagOff16";
            this.checkBoxFlagOff16.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFlagOff16.TabIndex = 118;
            this.checkBoxFlagOff16.Tag = "32768";
            this.checkBoxFlagOff16.Text = "Flag 16";
            this.checkBoxFlagOff16.UseVisualStyleBackColor = true;
            // 
            // groupBoxFlagsPreReq
            // 
            this.groupBoxFlagsPreReq.Controls.Add(this.buttonClearPreReqFlags);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag12);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag31);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag1);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag30);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag2);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag29);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag3);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag28);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag4);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag27);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag5);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag26);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag6);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag25);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag7);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag24);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag8);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag23);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag9);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag22);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag10);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag21);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag11);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag20);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag13);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag19);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag14);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag18);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag15);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag17);
            this.groupBoxFlagsPreReq.Controls.Add(this.checkBoxPreReqFlag16);
            this.groupBoxFlagsPreReq.Location = new System.Drawing.Point(515, 12);
            this.groupBoxFlagsPreReq.Name = "groupBoxFlagsPreReq";
            this.groupBoxFlagsPreReq.Size = new System.Drawing.Size(231, 289);
            this.groupBoxFlagsPreReq.TabIndex = 145;
            this.groupBoxFlagsPreReq.TabStop = false;
            this.groupBoxFlagsPreReq.Text = "Pre-Req On Flags";
            // 
            // buttonClearPreReqFlags
            // 
            this.buttonClearPreReqFlags.Location = new System.Drawing.Point(150, 236);
            this.buttonClearPreReqFlags.Name = "buttonClearPreReqFlags";
            this.buttonClearPreReqFlags.Size = new System.Drawing.Size(75, 40);
            this.buttonClearPreReqFlags.TabIndex = 143;
            this.buttonClearPreReqFlags.Text = "Clear Flags";
            this.buttonClearPreReqFlags.UseVisualStyleBackColor = true;
            this.buttonClearPreReqFlags.Click += new System.EventHandler(this.buttonClearPreReqFlags_Click);
            // 
            // checkBoxPreReqFlag12
            // 
            this.checkBoxPreReqFlag12.AutoSize = true;
            this.checkBoxPreReqFlag12.Location = new System.Drawing.Point(88, 19);
            this.checkBoxPreReqFlag12.Name = "checkBoxPreReqFlag12";
            this.checkBoxPreReqFlag12.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag12.TabIndex = 106;
            this.checkBoxPreReqFlag12.Tag = "2048";
            this.checkBoxPreReqFlag12.Text = "Flag 12";
            this.checkBoxPreReqFlag12.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag31
            // 
            this.checkBoxPreReqFlag31.AutoSize = true;
            this.checkBoxPreReqFlag31.Location = new System.Drawing.Point(164, 201);
            this.checkBoxPreReqFlag31.Name = "checkBoxPreReqFlag31";
            this.checkBoxPreReqFlag31.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag31.TabIndex = 131;
            this.checkBoxPreReqFlag31.Tag = "1073741824";
            this.checkBoxPreReqFlag31.Text = "Flag 31";
            this.checkBoxPreReqFlag31.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag1
            // 
            this.checkBoxPreReqFlag1.AutoSize = true;
            this.checkBoxPreReqFlag1.Location = new System.Drawing.Point(10, 19);
            this.checkBoxPreReqFlag1.Name = "checkBoxPreReqFlag1";
            this.checkBoxPreReqFlag1.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag1.TabIndex = 105;
            this.checkBoxPreReqFlag1.Tag = "1";
            this.checkBoxPreReqFlag1.Text = "Flag 1";
            this.checkBoxPreReqFlag1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag30
            // 
            this.checkBoxPreReqFlag30.AutoSize = true;
            this.checkBoxPreReqFlag30.Location = new System.Drawing.Point(164, 178);
            this.checkBoxPreReqFlag30.Name = "checkBoxPreReqFlag30";
            this.checkBoxPreReqFlag30.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag30.TabIndex = 128;
            this.checkBoxPreReqFlag30.Tag = "536870912";
            this.checkBoxPreReqFlag30.Text = "Flag 30";
            this.checkBoxPreReqFlag30.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag2
            // 
            this.checkBoxPreReqFlag2.AutoSize = true;
            this.checkBoxPreReqFlag2.Location = new System.Drawing.Point(10, 42);
            this.checkBoxPreReqFlag2.Name = "checkBoxPreReqFlag2";
            this.checkBoxPreReqFlag2.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag2.TabIndex = 108;
            this.checkBoxPreReqFlag2.Tag = "2";
            this.checkBoxPreReqFlag2.Text = "Flag 2";
            this.checkBoxPreReqFlag2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag29
            // 
            this.checkBoxPreReqFlag29.AutoSize = true;
            this.checkBoxPreReqFlag29.Location = new System.Drawing.Point(164, 155);
            this.checkBoxPreReqFlag29.Name = "checkBoxPreReqFlag29";
            this.checkBoxPreReqFlag29.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag29.TabIndex = 125;
            this.checkBoxPreReqFlag29.Tag = "268435456";
            this.checkBoxPreReqFlag29.Text = "Flag 29";
            this.checkBoxPreReqFlag29.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag3
            // 
            this.checkBoxPreReqFlag3.AutoSize = true;
            this.checkBoxPreReqFlag3.Location = new System.Drawing.Point(10, 65);
            this.checkBoxPreReqFlag3.Name = "checkBoxPreReqFlag3";
            this.checkBoxPreReqFlag3.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag3.TabIndex = 111;
            this.checkBoxPreReqFlag3.Tag = "4";
            this.checkBoxPreReqFlag3.Text = "Flag 3";
            this.checkBoxPreReqFlag3.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag28
            // 
            this.checkBoxPreReqFlag28.AutoSize = true;
            this.checkBoxPreReqFlag28.Location = new System.Drawing.Point(164, 132);
            this.checkBoxPreReqFlag28.Name = "checkBoxPreReqFlag28";
            this.checkBoxPreReqFlag28.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag28.TabIndex = 122;
            this.checkBoxPreReqFlag28.Tag = "134217728";
            this.checkBoxPreReqFlag28.Text = "Flag 28";
            this.checkBoxPreReqFlag28.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag4
            // 
            this.checkBoxPreReqFlag4.AutoSize = true;
            this.checkBoxPreReqFlag4.Location = new System.Drawing.Point(10, 88);
            this.checkBoxPreReqFlag4.Name = "checkBoxPreReqFlag4";
            this.checkBoxPreReqFlag4.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag4.TabIndex = 114;
            this.checkBoxPreReqFlag4.Tag = "8";
            this.checkBoxPreReqFlag4.Text = "Flag 4";
            this.checkBoxPreReqFlag4.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag27
            // 
            this.checkBoxPreReqFlag27.AutoSize = true;
            this.checkBoxPreReqFlag27.Location = new System.Drawing.Point(164, 109);
            this.checkBoxPreReqFlag27.Name = "checkBoxPreReqFlag27";
            this.checkBoxPreReqFlag27.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag27.TabIndex = 119;
            this.checkBoxPreReqFlag27.Tag = "67108864";
            this.checkBoxPreReqFlag27.Text = "Flag 27";
            this.checkBoxPreReqFlag27.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag5
            // 
            this.checkBoxPreReqFlag5.AutoSize = true;
            this.checkBoxPreReqFlag5.Location = new System.Drawing.Point(10, 111);
            this.checkBoxPreReqFlag5.Name = "checkBoxPreReqFlag5";
            this.checkBoxPreReqFlag5.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag5.TabIndex = 117;
            this.checkBoxPreReqFlag5.Tag = "16";
            this.checkBoxPreReqFlag5.Text = "Flag 5";
            this.checkBoxPreReqFlag5.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag26
            // 
            this.checkBoxPreReqFlag26.AutoSize = true;
            this.checkBoxPreReqFlag26.Location = new System.Drawing.Point(164, 86);
            this.checkBoxPreReqFlag26.Name = "checkBoxPreReqFlag26";
            this.checkBoxPreReqFlag26.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag26.TabIndex = 116;
            this.checkBoxPreReqFlag26.Tag = "33554432";
            this.checkBoxPreReqFlag26.Text = "Flag 26";
            this.checkBoxPreReqFlag26.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag6
            // 
            this.checkBoxPreReqFlag6.AutoSize = true;
            this.checkBoxPreReqFlag6.Location = new System.Drawing.Point(10, 134);
            this.checkBoxPreReqFlag6.Name = "checkBoxPreReqFlag6";
            this.checkBoxPreReqFlag6.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag6.TabIndex = 120;
            this.checkBoxPreReqFlag6.Tag = "32";
            this.checkBoxPreReqFlag6.Text = "Flag 6";
            this.checkBoxPreReqFlag6.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag25
            // 
            this.checkBoxPreReqFlag25.AutoSize = true;
            this.checkBoxPreReqFlag25.Location = new System.Drawing.Point(164, 63);
            this.checkBoxPreReqFlag25.Name = "checkBoxPreReqFlag25";
            this.checkBoxPreReqFlag25.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag25.TabIndex = 113;
            this.checkBoxPreReqFlag25.Tag = "16777216";
            this.checkBoxPreReqFlag25.Text = "Flag 25";
            this.checkBoxPreReqFlag25.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag7
            // 
            this.checkBoxPreReqFlag7.AutoSize = true;
            this.checkBoxPreReqFlag7.Location = new System.Drawing.Point(10, 157);
            this.checkBoxPreReqFlag7.Name = "checkBoxPreReqFlag7";
            this.checkBoxPreReqFlag7.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag7.TabIndex = 123;
            this.checkBoxPreReqFlag7.Tag = "64";
            this.checkBoxPreReqFlag7.Text = "Flag 7";
            this.checkBoxPreReqFlag7.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag24
            // 
            this.checkBoxPreReqFlag24.AutoSize = true;
            this.checkBoxPreReqFlag24.Location = new System.Drawing.Point(164, 40);
            this.checkBoxPreReqFlag24.Name = "checkBoxPreReqFlag24";
            this.checkBoxPreReqFlag24.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag24.TabIndex = 110;
            this.checkBoxPreReqFlag24.Tag = "8388608";
            this.checkBoxPreReqFlag24.Text = "Flag 24";
            this.checkBoxPreReqFlag24.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag8
            // 
            this.checkBoxPreReqFlag8.AutoSize = true;
            this.checkBoxPreReqFlag8.Location = new System.Drawing.Point(10, 180);
            this.checkBoxPreReqFlag8.Name = "checkBoxPreReqFlag8";
            this.checkBoxPreReqFlag8.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag8.TabIndex = 126;
            this.checkBoxPreReqFlag8.Tag = "128";
            this.checkBoxPreReqFlag8.Text = "Flag 8";
            this.checkBoxPreReqFlag8.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag23
            // 
            this.checkBoxPreReqFlag23.AutoSize = true;
            this.checkBoxPreReqFlag23.Location = new System.Drawing.Point(164, 17);
            this.checkBoxPreReqFlag23.Name = "checkBoxPreReqFlag23";
            this.checkBoxPreReqFlag23.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag23.TabIndex = 107;
            this.checkBoxPreReqFlag23.Tag = "4194304";
            this.checkBoxPreReqFlag23.Text = "Flag 23";
            this.checkBoxPreReqFlag23.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag9
            // 
            this.checkBoxPreReqFlag9.AutoSize = true;
            this.checkBoxPreReqFlag9.Location = new System.Drawing.Point(10, 203);
            this.checkBoxPreReqFlag9.Name = "checkBoxPreReqFlag9";
            this.checkBoxPreReqFlag9.Size = new System.Drawing.Size(55, 17);
            this.checkBoxPreReqFlag9.TabIndex = 129;
            this.checkBoxPreReqFlag9.Tag = "256";
            this.checkBoxPreReqFlag9.Text = "Flag 9";
            this.checkBoxPreReqFlag9.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag22
            // 
            this.checkBoxPreReqFlag22.AutoSize = true;
            this.checkBoxPreReqFlag22.Location = new System.Drawing.Point(88, 249);
            this.checkBoxPreReqFlag22.Name = "checkBoxPreReqFlag22";
            this.checkBoxPreReqFlag22.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag22.TabIndex = 135;
            this.checkBoxPreReqFlag22.Tag = "2097152";
            this.checkBoxPreReqFlag22.Text = "Flag 22";
            this.checkBoxPreReqFlag22.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag10
            // 
            this.checkBoxPreReqFlag10.AutoSize = true;
            this.checkBoxPreReqFlag10.Location = new System.Drawing.Point(10, 226);
            this.checkBoxPreReqFlag10.Name = "checkBoxPreReqFlag10";
            this.checkBoxPreReqFlag10.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag10.TabIndex = 132;
            this.checkBoxPreReqFlag10.Tag = "512";
            this.checkBoxPreReqFlag10.Text = "Flag 10";
            this.checkBoxPreReqFlag10.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag21
            // 
            this.checkBoxPreReqFlag21.AutoSize = true;
            this.checkBoxPreReqFlag21.Location = new System.Drawing.Point(88, 226);
            this.checkBoxPreReqFlag21.Name = "checkBoxPreReqFlag21";
            this.checkBoxPreReqFlag21.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag21.TabIndex = 133;
            this.checkBoxPreReqFlag21.Tag = "1048576";
            this.checkBoxPreReqFlag21.Text = "Flag 21";
            this.checkBoxPreReqFlag21.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag11
            // 
            this.checkBoxPreReqFlag11.AutoSize = true;
            this.checkBoxPreReqFlag11.Location = new System.Drawing.Point(10, 249);
            this.checkBoxPreReqFlag11.Name = "checkBoxPreReqFlag11";
            this.checkBoxPreReqFlag11.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag11.TabIndex = 134;
            this.checkBoxPreReqFlag11.Tag = "1024";
            this.checkBoxPreReqFlag11.Text = "Flag 11";
            this.checkBoxPreReqFlag11.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag20
            // 
            this.checkBoxPreReqFlag20.AutoSize = true;
            this.checkBoxPreReqFlag20.Location = new System.Drawing.Point(88, 203);
            this.checkBoxPreReqFlag20.Name = "checkBoxPreReqFlag20";
            this.checkBoxPreReqFlag20.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag20.TabIndex = 130;
            this.checkBoxPreReqFlag20.Tag = "524288";
            this.checkBoxPreReqFlag20.Text = "Flag 20";
            this.checkBoxPreReqFlag20.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag13
            // 
            this.checkBoxPreReqFlag13.AutoSize = true;
            this.checkBoxPreReqFlag13.Location = new System.Drawing.Point(88, 42);
            this.checkBoxPreReqFlag13.Name = "checkBoxPreReqFlag13";
            this.checkBoxPreReqFlag13.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag13.TabIndex = 109;
            this.checkBoxPreReqFlag13.Tag = "4096";
            this.checkBoxPreReqFlag13.Text = "Flag 13";
            this.checkBoxPreReqFlag13.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag19
            // 
            this.checkBoxPreReqFlag19.AutoSize = true;
            this.checkBoxPreReqFlag19.Location = new System.Drawing.Point(88, 180);
            this.checkBoxPreReqFlag19.Name = "checkBoxPreReqFlag19";
            this.checkBoxPreReqFlag19.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag19.TabIndex = 127;
            this.checkBoxPreReqFlag19.Tag = "262144";
            this.checkBoxPreReqFlag19.Text = "Flag 19";
            this.checkBoxPreReqFlag19.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag14
            // 
            this.checkBoxPreReqFlag14.AutoSize = true;
            this.checkBoxPreReqFlag14.Location = new System.Drawing.Point(88, 65);
            this.checkBoxPreReqFlag14.Name = "checkBoxPreReqFlag14";
            this.checkBoxPreReqFlag14.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag14.TabIndex = 112;
            this.checkBoxPreReqFlag14.Tag = "8192";
            this.checkBoxPreReqFlag14.Text = "Flag 14";
            this.checkBoxPreReqFlag14.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag18
            // 
            this.checkBoxPreReqFlag18.AutoSize = true;
            this.checkBoxPreReqFlag18.Location = new System.Drawing.Point(88, 157);
            this.checkBoxPreReqFlag18.Name = "checkBoxPreReqFlag18";
            this.checkBoxPreReqFlag18.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag18.TabIndex = 124;
            this.checkBoxPreReqFlag18.Tag = "131072";
            this.checkBoxPreReqFlag18.Text = "Flag 18";
            this.checkBoxPreReqFlag18.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag15
            // 
            this.checkBoxPreReqFlag15.AutoSize = true;
            this.checkBoxPreReqFlag15.Location = new System.Drawing.Point(88, 88);
            this.checkBoxPreReqFlag15.Name = "checkBoxPreReqFlag15";
            this.checkBoxPreReqFlag15.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag15.TabIndex = 115;
            this.checkBoxPreReqFlag15.Tag = "16384";
            this.checkBoxPreReqFlag15.Text = "Flag 15";
            this.checkBoxPreReqFlag15.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag17
            // 
            this.checkBoxPreReqFlag17.AutoSize = true;
            this.checkBoxPreReqFlag17.Location = new System.Drawing.Point(88, 134);
            this.checkBoxPreReqFlag17.Name = "checkBoxPreReqFlag17";
            this.checkBoxPreReqFlag17.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag17.TabIndex = 121;
            this.checkBoxPreReqFlag17.Tag = "65536";
            this.checkBoxPreReqFlag17.Text = "Flag 17";
            this.checkBoxPreReqFlag17.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreReqFlag16
            // 
            this.checkBoxPreReqFlag16.AutoSize = true;
            this.checkBoxPreReqFlag16.Location = new System.Drawing.Point(88, 111);
            this.checkBoxPreReqFlag16.Name = "checkBoxPreReqFlag16";
            this.checkBoxPreReqFlag16.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPreReqFlag16.TabIndex = 118;
            this.checkBoxPreReqFlag16.Tag = "32768";
            this.checkBoxPreReqFlag16.Text = "Flag 16";
            this.checkBoxPreReqFlag16.UseVisualStyleBackColor = true;
            // 
            // groupBoxRequirements
            // 
            this.groupBoxRequirements.Controls.Add(this.panel2);
            this.groupBoxRequirements.Controls.Add(this.label3);
            this.groupBoxRequirements.Controls.Add(this.comboBoxMulti);
            this.groupBoxRequirements.Controls.Add(this.label2);
            this.groupBoxRequirements.Location = new System.Drawing.Point(12, 307);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(758, 142);
            this.groupBoxRequirements.TabIndex = 153;
            this.groupBoxRequirements.TabStop = false;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonItem);
            this.panel2.Controls.Add(this.radioButtonSubRace);
            this.panel2.Controls.Add(this.checkBoxShowSkill);
            this.panel2.Controls.Add(this.radioButtonSkill);
            this.panel2.Controls.Add(this.textBoxSkillDC);
            this.panel2.Controls.Add(this.radioButtonRace);
            this.panel2.Controls.Add(this.labelSkillDC);
            this.panel2.Controls.Add(this.radioButtonMaxLevel);
            this.panel2.Controls.Add(this.radioButtonAlignment);
            this.panel2.Controls.Add(this.radioButtonQuestNotStarted);
            this.panel2.Controls.Add(this.radioButtonFeat);
            this.panel2.Controls.Add(this.radioButtonMinLevel);
            this.panel2.Controls.Add(this.radioButtonQuestStarted);
            this.panel2.Controls.Add(this.radioButtonQuestFinished);
            this.panel2.Location = new System.Drawing.Point(117, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(607, 72);
            this.panel2.TabIndex = 63;
            // 
            // radioButtonSubRace
            // 
            this.radioButtonSubRace.AutoSize = true;
            this.radioButtonSubRace.Location = new System.Drawing.Point(77, 49);
            this.radioButtonSubRace.Name = "radioButtonSubRace";
            this.radioButtonSubRace.Size = new System.Drawing.Size(73, 17);
            this.radioButtonSubRace.TabIndex = 88;
            this.radioButtonSubRace.Text = "Sub Race";
            this.radioButtonSubRace.UseVisualStyleBackColor = true;
            this.radioButtonSubRace.CheckedChanged += new System.EventHandler(this.radioButtonSubRace_CheckedChanged);
            // 
            // checkBoxShowSkill
            // 
            this.checkBoxShowSkill.AutoSize = true;
            this.checkBoxShowSkill.Enabled = false;
            this.checkBoxShowSkill.Location = new System.Drawing.Point(518, 3);
            this.checkBoxShowSkill.Name = "checkBoxShowSkill";
            this.checkBoxShowSkill.Size = new System.Drawing.Size(75, 17);
            this.checkBoxShowSkill.TabIndex = 87;
            this.checkBoxShowSkill.Text = "Show Skill";
            this.checkBoxShowSkill.UseVisualStyleBackColor = true;
            // 
            // radioButtonSkill
            // 
            this.radioButtonSkill.AutoSize = true;
            this.radioButtonSkill.Location = new System.Drawing.Point(326, 3);
            this.radioButtonSkill.Name = "radioButtonSkill";
            this.radioButtonSkill.Size = new System.Drawing.Size(78, 17);
            this.radioButtonSkill.TabIndex = 57;
            this.radioButtonSkill.Text = "Skill Check";
            this.radioButtonSkill.UseVisualStyleBackColor = true;
            this.radioButtonSkill.CheckedChanged += new System.EventHandler(this.radioButtonSkill_CheckedChanged);
            // 
            // textBoxSkillDC
            // 
            this.textBoxSkillDC.Enabled = false;
            this.textBoxSkillDC.Location = new System.Drawing.Point(479, 1);
            this.textBoxSkillDC.Mask = "##";
            this.textBoxSkillDC.Name = "textBoxSkillDC";
            this.textBoxSkillDC.Size = new System.Drawing.Size(33, 20);
            this.textBoxSkillDC.TabIndex = 86;
            // 
            // radioButtonRace
            // 
            this.radioButtonRace.AutoSize = true;
            this.radioButtonRace.Location = new System.Drawing.Point(5, 28);
            this.radioButtonRace.Name = "radioButtonRace";
            this.radioButtonRace.Size = new System.Drawing.Size(51, 17);
            this.radioButtonRace.TabIndex = 52;
            this.radioButtonRace.Text = "Race";
            this.radioButtonRace.UseVisualStyleBackColor = true;
            this.radioButtonRace.CheckedChanged += new System.EventHandler(this.radioButtonRace_CheckedChanged);
            // 
            // labelSkillDC
            // 
            this.labelSkillDC.AutoSize = true;
            this.labelSkillDC.Enabled = false;
            this.labelSkillDC.Location = new System.Drawing.Point(426, 4);
            this.labelSkillDC.Name = "labelSkillDC";
            this.labelSkillDC.Size = new System.Drawing.Size(47, 13);
            this.labelSkillDC.TabIndex = 85;
            this.labelSkillDC.Text = "Skill DC:";
            // 
            // radioButtonMaxLevel
            // 
            this.radioButtonMaxLevel.AutoSize = true;
            this.radioButtonMaxLevel.Location = new System.Drawing.Point(77, 26);
            this.radioButtonMaxLevel.Name = "radioButtonMaxLevel";
            this.radioButtonMaxLevel.Size = new System.Drawing.Size(74, 17);
            this.radioButtonMaxLevel.TabIndex = 48;
            this.radioButtonMaxLevel.Text = "Max Level";
            this.radioButtonMaxLevel.UseVisualStyleBackColor = true;
            this.radioButtonMaxLevel.CheckedChanged += new System.EventHandler(this.radioButtonMaxLevel_CheckedChanged);
            // 
            // radioButtonAlignment
            // 
            this.radioButtonAlignment.AutoSize = true;
            this.radioButtonAlignment.Location = new System.Drawing.Point(5, 49);
            this.radioButtonAlignment.Name = "radioButtonAlignment";
            this.radioButtonAlignment.Size = new System.Drawing.Size(71, 17);
            this.radioButtonAlignment.TabIndex = 54;
            this.radioButtonAlignment.Text = "Alignment";
            this.radioButtonAlignment.UseVisualStyleBackColor = true;
            this.radioButtonAlignment.CheckedChanged += new System.EventHandler(this.radioButtonAlignment_CheckedChanged);
            // 
            // radioButtonQuestNotStarted
            // 
            this.radioButtonQuestNotStarted.AutoSize = true;
            this.radioButtonQuestNotStarted.Location = new System.Drawing.Point(189, 3);
            this.radioButtonQuestNotStarted.Name = "radioButtonQuestNotStarted";
            this.radioButtonQuestNotStarted.Size = new System.Drawing.Size(116, 17);
            this.radioButtonQuestNotStarted.TabIndex = 44;
            this.radioButtonQuestNotStarted.Text = "Quest NOT Started";
            this.radioButtonQuestNotStarted.UseVisualStyleBackColor = true;
            this.radioButtonQuestNotStarted.CheckedChanged += new System.EventHandler(this.radioButtonQuestNotStarted_CheckedChanged);
            // 
            // radioButtonFeat
            // 
            this.radioButtonFeat.AutoSize = true;
            this.radioButtonFeat.Location = new System.Drawing.Point(5, 5);
            this.radioButtonFeat.Name = "radioButtonFeat";
            this.radioButtonFeat.Size = new System.Drawing.Size(46, 17);
            this.radioButtonFeat.TabIndex = 46;
            this.radioButtonFeat.Text = "Feat";
            this.radioButtonFeat.UseVisualStyleBackColor = true;
            this.radioButtonFeat.CheckedChanged += new System.EventHandler(this.radioButtonFeat_CheckedChanged);
            // 
            // radioButtonMinLevel
            // 
            this.radioButtonMinLevel.AutoSize = true;
            this.radioButtonMinLevel.Location = new System.Drawing.Point(77, 3);
            this.radioButtonMinLevel.Name = "radioButtonMinLevel";
            this.radioButtonMinLevel.Size = new System.Drawing.Size(71, 17);
            this.radioButtonMinLevel.TabIndex = 42;
            this.radioButtonMinLevel.Text = "Min Level";
            this.radioButtonMinLevel.UseVisualStyleBackColor = true;
            this.radioButtonMinLevel.CheckedChanged += new System.EventHandler(this.radioButtonMinLevel_CheckedChanged);
            // 
            // radioButtonQuestStarted
            // 
            this.radioButtonQuestStarted.AutoSize = true;
            this.radioButtonQuestStarted.Location = new System.Drawing.Point(189, 26);
            this.radioButtonQuestStarted.Name = "radioButtonQuestStarted";
            this.radioButtonQuestStarted.Size = new System.Drawing.Size(90, 17);
            this.radioButtonQuestStarted.TabIndex = 50;
            this.radioButtonQuestStarted.Text = "Quest Started";
            this.radioButtonQuestStarted.UseVisualStyleBackColor = true;
            this.radioButtonQuestStarted.CheckedChanged += new System.EventHandler(this.radioButtonQuestStarted_CheckedChanged);
            // 
            // radioButtonQuestFinished
            // 
            this.radioButtonQuestFinished.AutoSize = true;
            this.radioButtonQuestFinished.Location = new System.Drawing.Point(189, 49);
            this.radioButtonQuestFinished.Name = "radioButtonQuestFinished";
            this.radioButtonQuestFinished.Size = new System.Drawing.Size(95, 17);
            this.radioButtonQuestFinished.TabIndex = 56;
            this.radioButtonQuestFinished.Text = "Quest Finished";
            this.radioButtonQuestFinished.UseVisualStyleBackColor = true;
            this.radioButtonQuestFinished.CheckedChanged += new System.EventHandler(this.radioButtonQuestFinished_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Requirement Value:";
            // 
            // comboBoxMulti
            // 
            this.comboBoxMulti.FormattingEnabled = true;
            this.comboBoxMulti.Location = new System.Drawing.Point(117, 97);
            this.comboBoxMulti.Name = "comboBoxMulti";
            this.comboBoxMulti.Size = new System.Drawing.Size(305, 21);
            this.comboBoxMulti.Sorted = true;
            this.comboBoxMulti.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "PC Requirement:";
            // 
            // radioButtonItem
            // 
            this.radioButtonItem.AutoSize = true;
            this.radioButtonItem.Location = new System.Drawing.Point(326, 26);
            this.radioButtonItem.Name = "radioButtonItem";
            this.radioButtonItem.Size = new System.Drawing.Size(45, 17);
            this.radioButtonItem.TabIndex = 89;
            this.radioButtonItem.Text = "Item";
            this.radioButtonItem.UseVisualStyleBackColor = true;
            this.radioButtonItem.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
            // 
            // SetFlagOnInstance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 660);
            this.Controls.Add(this.groupBoxRequirements);
            this.Controls.Add(this.groupBoxFlagsPreReq);
            this.Controls.Add(this.groupBoxFlagsOff);
            this.Controls.Add(this.groupBoxPlaceables);
            this.Controls.Add(this.groupBoxSetCheckFlags);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFinish);
            this.Name = "SetFlagOnInstance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Flag";
            this.Load += new System.EventHandler(this.SetFlagOnInstance_Load);
            this.groupBoxSetCheckFlags.ResumeLayout(false);
            this.groupBoxSetCheckFlags.PerformLayout();
            this.groupBoxPlaceables.ResumeLayout(false);
            this.groupBoxPlaceables.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimes)).EndInit();
            this.groupBoxFlagsOff.ResumeLayout(false);
            this.groupBoxFlagsOff.PerformLayout();
            this.groupBoxFlagsPreReq.ResumeLayout(false);
            this.groupBoxFlagsPreReq.PerformLayout();
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirements.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.GroupBox groupBoxSetCheckFlags;
        private System.Windows.Forms.Button buttonClearFlags;
        private System.Windows.Forms.CheckBox checkBoxActivies12;
        private System.Windows.Forms.CheckBox checkBoxActivies31;
        private System.Windows.Forms.CheckBox checkBoxActivies1;
        private System.Windows.Forms.CheckBox checkBoxActivies30;
        private System.Windows.Forms.CheckBox checkBoxActivies2;
        private System.Windows.Forms.CheckBox checkBoxActivies29;
        private System.Windows.Forms.CheckBox checkBoxActivies3;
        private System.Windows.Forms.CheckBox checkBoxActivies28;
        private System.Windows.Forms.CheckBox checkBoxActivies4;
        private System.Windows.Forms.CheckBox checkBoxActivies27;
        private System.Windows.Forms.CheckBox checkBoxActivies5;
        private System.Windows.Forms.CheckBox checkBoxActivies26;
        private System.Windows.Forms.CheckBox checkBoxActivies6;
        private System.Windows.Forms.CheckBox checkBoxActivies25;
        private System.Windows.Forms.CheckBox checkBoxActivies7;
        private System.Windows.Forms.CheckBox checkBoxActivies24;
        private System.Windows.Forms.CheckBox checkBoxActivies8;
        private System.Windows.Forms.CheckBox checkBoxActivies23;
        private System.Windows.Forms.CheckBox checkBoxActivies9;
        private System.Windows.Forms.CheckBox checkBoxActivies22;
        private System.Windows.Forms.CheckBox checkBoxActivies10;
        private System.Windows.Forms.CheckBox checkBoxActivies21;
        private System.Windows.Forms.CheckBox checkBoxActivies11;
        private System.Windows.Forms.CheckBox checkBoxActivies20;
        private System.Windows.Forms.CheckBox checkBoxActivies13;
        private System.Windows.Forms.CheckBox checkBoxActivies19;
        private System.Windows.Forms.CheckBox checkBoxActivies14;
        private System.Windows.Forms.CheckBox checkBoxActivies18;
        private System.Windows.Forms.CheckBox checkBoxActivies15;
        private System.Windows.Forms.CheckBox checkBoxActivies17;
        private System.Windows.Forms.CheckBox checkBoxActivies16;
        private System.Windows.Forms.CheckBox checkBoxAllowToggle;
        private System.Windows.Forms.ComboBox comboBoxFirst;
        private System.Windows.Forms.Label labelFirst;
        private System.Windows.Forms.CheckBox checkBoxRemoveItem;
        private System.Windows.Forms.TextBox textBoxSecond;
        private System.Windows.Forms.Label labelSecond;
        private System.Windows.Forms.GroupBox groupBoxPlaceables;
        private System.Windows.Forms.Label labelTopNote;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.TextBox textBoxSixth;
        private System.Windows.Forms.Label labelSixth;
        private System.Windows.Forms.TextBox textBoxFifth;
        private System.Windows.Forms.Label labelFifth;
        private System.Windows.Forms.TextBox textBoxFourth;
        private System.Windows.Forms.Label labelFourth;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox textBoxThird;
        private System.Windows.Forms.Label labelThird;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.TextBox textBoxFirst;
        private System.Windows.Forms.ComboBox comboBoxSecond;
        private System.Windows.Forms.DataGridView dataGridViewTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagOnSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagsOffSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagsPreReqSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeOffOutside;
        private System.Windows.Forms.GroupBox groupBoxFlagsOff;
        private System.Windows.Forms.Button buttonClearOffFlags;
        private System.Windows.Forms.CheckBox checkBoxFlagOff12;
        private System.Windows.Forms.CheckBox checkBoxFlagOff31;
        private System.Windows.Forms.CheckBox checkBoxFlagOff1;
        private System.Windows.Forms.CheckBox checkBoxFlagOff30;
        private System.Windows.Forms.CheckBox checkBoxFlagOff2;
        private System.Windows.Forms.CheckBox checkBoxFlagOff29;
        private System.Windows.Forms.CheckBox checkBoxFlagOff3;
        private System.Windows.Forms.CheckBox checkBoxFlagOff28;
        private System.Windows.Forms.CheckBox checkBoxFlagOff4;
        private System.Windows.Forms.CheckBox checkBoxFlagOff27;
        private System.Windows.Forms.CheckBox checkBoxFlagOff5;
        private System.Windows.Forms.CheckBox checkBoxFlagOff26;
        private System.Windows.Forms.CheckBox checkBoxFlagOff6;
        private System.Windows.Forms.CheckBox checkBoxFlagOff25;
        private System.Windows.Forms.CheckBox checkBoxFlagOff7;
        private System.Windows.Forms.CheckBox checkBoxFlagOff24;
        private System.Windows.Forms.CheckBox checkBoxFlagOff8;
        private System.Windows.Forms.CheckBox checkBoxFlagOff23;
        private System.Windows.Forms.CheckBox checkBoxFlagOff9;
        private System.Windows.Forms.CheckBox checkBoxFlagOff22;
        private System.Windows.Forms.CheckBox checkBoxFlagOff10;
        private System.Windows.Forms.CheckBox checkBoxFlagOff21;
        private System.Windows.Forms.CheckBox checkBoxFlagOff11;
        private System.Windows.Forms.CheckBox checkBoxFlagOff20;
        private System.Windows.Forms.CheckBox checkBoxFlagOff13;
        private System.Windows.Forms.CheckBox checkBoxFlagOff19;
        private System.Windows.Forms.CheckBox checkBoxFlagOff14;
        private System.Windows.Forms.CheckBox checkBoxFlagOff18;
        private System.Windows.Forms.CheckBox checkBoxFlagOff15;
        private System.Windows.Forms.CheckBox checkBoxFlagOff17;
        private System.Windows.Forms.CheckBox checkBoxFlagOff16;
        private System.Windows.Forms.GroupBox groupBoxFlagsPreReq;
        private System.Windows.Forms.Button buttonClearPreReqFlags;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag12;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag31;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag1;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag30;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag2;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag29;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag3;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag28;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag4;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag27;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag5;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag26;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag6;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag25;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag7;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag24;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag8;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag23;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag9;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag22;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag10;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag21;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag11;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag20;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag13;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag19;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag14;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag18;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag15;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag17;
        private System.Windows.Forms.CheckBox checkBoxPreReqFlag16;
        private System.Windows.Forms.GroupBox groupBoxRequirements;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonSubRace;
        private System.Windows.Forms.CheckBox checkBoxShowSkill;
        private System.Windows.Forms.RadioButton radioButtonSkill;
        private System.Windows.Forms.MaskedTextBox textBoxSkillDC;
        private System.Windows.Forms.RadioButton radioButtonRace;
        private System.Windows.Forms.Label labelSkillDC;
        private System.Windows.Forms.RadioButton radioButtonMaxLevel;
        private System.Windows.Forms.RadioButton radioButtonAlignment;
        private System.Windows.Forms.RadioButton radioButtonQuestNotStarted;
        private System.Windows.Forms.RadioButton radioButtonFeat;
        private System.Windows.Forms.RadioButton radioButtonMinLevel;
        private System.Windows.Forms.RadioButton radioButtonQuestStarted;
        private System.Windows.Forms.RadioButton radioButtonQuestFinished;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxMulti;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonItem;
    }
}
