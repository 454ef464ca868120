namespace Legends_SE_Plugin
{
    public partial class Special_Effects : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.checkBoxActivies31 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies30 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies29 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies28 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies27 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies26 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies25 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies24 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies23 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies22 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies21 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies20 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies19 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies18 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies17 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies16 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies15 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies14 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies13 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies12 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies11 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies10 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies9 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies8 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies7 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies6 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies5 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies4 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies3 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies2 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies1 = new System.Windows.Forms.CheckBox();
            this.groupBoxSetCheckFlags = new System.Windows.Forms.GroupBox();
            this.buttonClearFlags = new System.Windows.Forms.Button();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReactionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Target = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubObject1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubObject2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InfoText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlagSetOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBox1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Req13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.Reactions = new System.Windows.Forms.GroupBox();
            this.radioButtonRad1 = new System.Windows.Forms.RadioButton();
            this.radioButtonRad2 = new System.Windows.Forms.RadioButton();
            this.textBoxValue10 = new System.Windows.Forms.TextBox();
            this.checkBoxValue1 = new System.Windows.Forms.CheckBox();
            this.checkBoxMustHaveHide = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonClock = new System.Windows.Forms.RadioButton();
            this.radioButtonCounter = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonUp = new System.Windows.Forms.RadioButton();
            this.radioButtonDown = new System.Windows.Forms.RadioButton();
            this.labelZaxis = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.labelRotate = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBoxDelay = new System.Windows.Forms.TextBox();
            this.labelNote = new System.Windows.Forms.Label();
            this.comboBoxValue9 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue8 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue7 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue6 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue5 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue4 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue3 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue2 = new System.Windows.Forms.ComboBox();
            this.comboBoxValue1 = new System.Windows.Forms.ComboBox();
            this.comboBoxSubObject2 = new System.Windows.Forms.ComboBox();
            this.comboBoxSubObject1 = new System.Windows.Forms.ComboBox();
            this.labelValue8 = new System.Windows.Forms.Label();
            this.textBoxValue8 = new System.Windows.Forms.TextBox();
            this.labelValue7 = new System.Windows.Forms.Label();
            this.textBoxValue7 = new System.Windows.Forms.TextBox();
            this.labelValue6 = new System.Windows.Forms.Label();
            this.textBoxValue6 = new System.Windows.Forms.TextBox();
            this.labelValue9 = new System.Windows.Forms.Label();
            this.textBoxValue9 = new System.Windows.Forms.TextBox();
            this.labelValue5 = new System.Windows.Forms.Label();
            this.textBoxValue5 = new System.Windows.Forms.TextBox();
            this.labelValue4 = new System.Windows.Forms.Label();
            this.textBoxValue4 = new System.Windows.Forms.TextBox();
            this.labelValue3 = new System.Windows.Forms.Label();
            this.textBoxValue3 = new System.Windows.Forms.TextBox();
            this.labelValue2 = new System.Windows.Forms.Label();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.labelSubObject2 = new System.Windows.Forms.Label();
            this.textBoxSubObject2 = new System.Windows.Forms.TextBox();
            this.labelSubObject1 = new System.Windows.Forms.Label();
            this.textBoxSubObject1 = new System.Windows.Forms.TextBox();
            this.labelValue1 = new System.Windows.Forms.Label();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBoxDetail = new System.Windows.Forms.TextBox();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.labelValue10 = new System.Windows.Forms.Label();
            this.comboBoxValue10 = new System.Windows.Forms.ComboBox();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.groupBoxRequirements = new System.Windows.Forms.GroupBox();
            this.panelPCReqs = new System.Windows.Forms.Panel();
            this.radioButtonItemReq = new System.Windows.Forms.RadioButton();
            this.radioButtonSubRace = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxShowSkill = new System.Windows.Forms.CheckBox();
            this.comboBoxMulti = new System.Windows.Forms.ComboBox();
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
            this.labelPCReqs = new System.Windows.Forms.Label();
            this.checkedComboBoxSEFlags = new CheckComboBoxTest.CheckedComboBox();
            this.groupBoxSetCheckFlags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.Reactions.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxRequirements.SuspendLayout();
            this.panelPCReqs.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 583);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonCancel.TabIndex = 103;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Location = new System.Drawing.Point(933, 583);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonFinish.TabIndex = 104;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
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
            this.groupBoxSetCheckFlags.Location = new System.Drawing.Point(562, 12);
            this.groupBoxSetCheckFlags.Name = "groupBoxSetCheckFlags";
            this.groupBoxSetCheckFlags.Size = new System.Drawing.Size(231, 289);
            this.groupBoxSetCheckFlags.TabIndex = 136;
            this.groupBoxSetCheckFlags.TabStop = false;
            this.groupBoxSetCheckFlags.Text = "Check Flags ON";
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
            // dataGridViewItems
            // 
            this.dataGridViewItems.AllowUserToAddRows = false;
            this.dataGridViewItems.AllowUserToDeleteRows = false;
            this.dataGridViewItems.AllowUserToResizeColumns = false;
            this.dataGridViewItems.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dataGridViewItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ReactionType,
            this.Target,
            this.Delay,
            this.SubObject1,
            this.SubObject2,
            this.Value1,
            this.Value2,
            this.Value3,
            this.Value4,
            this.Value5,
            this.Value6,
            this.Value7,
            this.Value8,
            this.Value9,
            this.FlagSet,
            this.InfoText,
            this.DetailText,
            this.FlagSetOff,
            this.CheckBox1,
            this.Rad1,
            this.Rad2,
            this.Value10,
            this.Req1,
            this.Req2,
            this.Req3,
            this.Req4,
            this.Req5,
            this.Req6,
            this.Req7,
            this.Req8,
            this.Req9,
            this.Req10,
            this.Req11,
            this.Req12,
            this.Req13});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewItems.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewItems.Location = new System.Drawing.Point(12, 422);
            this.dataGridViewItems.MultiSelect = false;
            this.dataGridViewItems.Name = "dataGridViewItems";
            this.dataGridViewItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewItems.RowHeadersVisible = false;
            this.dataGridViewItems.RowHeadersWidth = 70;
            this.dataGridViewItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewItems.Size = new System.Drawing.Size(945, 149);
            this.dataGridViewItems.TabIndex = 137;
            this.dataGridViewItems.TabStop = false;
            this.dataGridViewItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewItems_CellDoubleClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ReactionType
            // 
            this.ReactionType.HeaderText = "Reaction Type";
            this.ReactionType.Name = "ReactionType";
            this.ReactionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Target
            // 
            this.Target.HeaderText = "Target";
            this.Target.Name = "Target";
            this.Target.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Delay
            // 
            this.Delay.HeaderText = "Delay";
            this.Delay.Name = "Delay";
            this.Delay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // SubObject1
            // 
            this.SubObject1.HeaderText = "SubObject1";
            this.SubObject1.Name = "SubObject1";
            this.SubObject1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SubObject1.Visible = false;
            // 
            // SubObject2
            // 
            this.SubObject2.HeaderText = "SubObject2";
            this.SubObject2.Name = "SubObject2";
            this.SubObject2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.SubObject2.Visible = false;
            // 
            // Value1
            // 
            this.Value1.HeaderText = "Value1";
            this.Value1.Name = "Value1";
            this.Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value1.Visible = false;
            // 
            // Value2
            // 
            this.Value2.HeaderText = "Value2";
            this.Value2.Name = "Value2";
            this.Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value2.Visible = false;
            // 
            // Value3
            // 
            this.Value3.HeaderText = "Value3";
            this.Value3.Name = "Value3";
            this.Value3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value3.Visible = false;
            // 
            // Value4
            // 
            this.Value4.HeaderText = "Value4";
            this.Value4.Name = "Value4";
            this.Value4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value4.Visible = false;
            // 
            // Value5
            // 
            this.Value5.HeaderText = "Value5";
            this.Value5.Name = "Value5";
            this.Value5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value5.Visible = false;
            // 
            // Value6
            // 
            this.Value6.HeaderText = "Value6";
            this.Value6.Name = "Value6";
            this.Value6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value6.Visible = false;
            // 
            // Value7
            // 
            this.Value7.HeaderText = "Value7";
            this.Value7.Name = "Value7";
            this.Value7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value7.Visible = false;
            // 
            // Value8
            // 
            this.Value8.HeaderText = "Value8";
            this.Value8.Name = "Value8";
            this.Value8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value8.Visible = false;
            // 
            // Value9
            // 
            this.Value9.HeaderText = "Value9";
            this.Value9.Name = "Value9";
            this.Value9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value9.Visible = false;
            // 
            // FlagSet
            // 
            this.FlagSet.HeaderText = "Flag Bit Set ON";
            this.FlagSet.Name = "FlagSet";
            this.FlagSet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // InfoText
            // 
            this.InfoText.HeaderText = "InfoText";
            this.InfoText.MaxInputLength = 128;
            this.InfoText.Name = "InfoText";
            this.InfoText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.InfoText.Visible = false;
            // 
            // DetailText
            // 
            this.DetailText.HeaderText = "DetailText";
            this.DetailText.MaxInputLength = 255;
            this.DetailText.Name = "DetailText";
            this.DetailText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DetailText.Visible = false;
            // 
            // FlagSetOff
            // 
            this.FlagSetOff.HeaderText = "Flag Bit Set OFF";
            this.FlagSetOff.Name = "FlagSetOff";
            // 
            // CheckBox1
            // 
            this.CheckBox1.HeaderText = "CheckBox1";
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Visible = false;
            // 
            // Rad1
            // 
            this.Rad1.HeaderText = "Rad1";
            this.Rad1.Name = "Rad1";
            this.Rad1.Visible = false;
            // 
            // Rad2
            // 
            this.Rad2.HeaderText = "Rad2";
            this.Rad2.Name = "Rad2";
            this.Rad2.Visible = false;
            // 
            // Value10
            // 
            this.Value10.HeaderText = "Value10";
            this.Value10.Name = "Value10";
            this.Value10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Value10.Visible = false;
            // 
            // Req1
            // 
            this.Req1.HeaderText = "Req1";
            this.Req1.Name = "Req1";
            this.Req1.Visible = false;
            // 
            // Req2
            // 
            this.Req2.HeaderText = "Req2";
            this.Req2.Name = "Req2";
            this.Req2.Visible = false;
            // 
            // Req3
            // 
            this.Req3.HeaderText = "Req3";
            this.Req3.Name = "Req3";
            this.Req3.Visible = false;
            // 
            // Req4
            // 
            this.Req4.HeaderText = "Req4";
            this.Req4.Name = "Req4";
            this.Req4.Visible = false;
            // 
            // Req5
            // 
            this.Req5.HeaderText = "Req5";
            this.Req5.Name = "Req5";
            this.Req5.Visible = false;
            // 
            // Req6
            // 
            this.Req6.HeaderText = "Req6";
            this.Req6.Name = "Req6";
            this.Req6.Visible = false;
            // 
            // Req7
            // 
            this.Req7.HeaderText = "Req7";
            this.Req7.Name = "Req7";
            this.Req7.Visible = false;
            // 
            // Req8
            // 
            this.Req8.HeaderText = "Req8";
            this.Req8.Name = "Req8";
            this.Req8.Visible = false;
            // 
            // Req9
            // 
            this.Req9.HeaderText = "Req9";
            this.Req9.Name = "Req9";
            this.Req9.Visible = false;
            // 
            // Req10
            // 
            this.Req10.HeaderText = "Req10";
            this.Req10.Name = "Req10";
            this.Req10.Visible = false;
            // 
            // Req11
            // 
            this.Req11.HeaderText = "Req11";
            this.Req11.Name = "Req11";
            this.Req11.Visible = false;
            // 
            // Req12
            // 
            this.Req12.HeaderText = "Req12";
            this.Req12.Name = "Req12";
            this.Req12.Visible = false;
            // 
            // Req13
            // 
            this.Req13.HeaderText = "Req13";
            this.Req13.Name = "Req13";
            this.Req13.Visible = false;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(964, 468);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 40);
            this.buttonRemove.TabIndex = 139;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(964, 422);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 40);
            this.buttonAdd.TabIndex = 138;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // Reactions
            // 
            this.Reactions.Controls.Add(this.checkedComboBoxSEFlags);
            this.Reactions.Controls.Add(this.radioButtonRad1);
            this.Reactions.Controls.Add(this.radioButtonRad2);
            this.Reactions.Controls.Add(this.textBoxValue10);
            this.Reactions.Controls.Add(this.checkBoxValue1);
            this.Reactions.Controls.Add(this.checkBoxMustHaveHide);
            this.Reactions.Controls.Add(this.panel2);
            this.Reactions.Controls.Add(this.panel1);
            this.Reactions.Controls.Add(this.labelZaxis);
            this.Reactions.Controls.Add(this.textBox3);
            this.Reactions.Controls.Add(this.labelRotate);
            this.Reactions.Controls.Add(this.textBox2);
            this.Reactions.Controls.Add(this.textBoxDelay);
            this.Reactions.Controls.Add(this.labelNote);
            this.Reactions.Controls.Add(this.comboBoxValue9);
            this.Reactions.Controls.Add(this.comboBoxValue8);
            this.Reactions.Controls.Add(this.comboBoxValue7);
            this.Reactions.Controls.Add(this.comboBoxValue6);
            this.Reactions.Controls.Add(this.comboBoxValue5);
            this.Reactions.Controls.Add(this.comboBoxValue4);
            this.Reactions.Controls.Add(this.comboBoxValue3);
            this.Reactions.Controls.Add(this.comboBoxValue2);
            this.Reactions.Controls.Add(this.comboBoxValue1);
            this.Reactions.Controls.Add(this.comboBoxSubObject2);
            this.Reactions.Controls.Add(this.comboBoxSubObject1);
            this.Reactions.Controls.Add(this.labelValue8);
            this.Reactions.Controls.Add(this.textBoxValue8);
            this.Reactions.Controls.Add(this.labelValue7);
            this.Reactions.Controls.Add(this.textBoxValue7);
            this.Reactions.Controls.Add(this.labelValue6);
            this.Reactions.Controls.Add(this.textBoxValue6);
            this.Reactions.Controls.Add(this.labelValue9);
            this.Reactions.Controls.Add(this.textBoxValue9);
            this.Reactions.Controls.Add(this.labelValue5);
            this.Reactions.Controls.Add(this.textBoxValue5);
            this.Reactions.Controls.Add(this.labelValue4);
            this.Reactions.Controls.Add(this.textBoxValue4);
            this.Reactions.Controls.Add(this.labelValue3);
            this.Reactions.Controls.Add(this.textBoxValue3);
            this.Reactions.Controls.Add(this.labelValue2);
            this.Reactions.Controls.Add(this.textBoxValue2);
            this.Reactions.Controls.Add(this.labelSubObject2);
            this.Reactions.Controls.Add(this.textBoxSubObject2);
            this.Reactions.Controls.Add(this.labelSubObject1);
            this.Reactions.Controls.Add(this.textBoxSubObject1);
            this.Reactions.Controls.Add(this.labelValue1);
            this.Reactions.Controls.Add(this.textBoxValue1);
            this.Reactions.Controls.Add(this.labelTarget);
            this.Reactions.Controls.Add(this.textBoxTarget);
            this.Reactions.Controls.Add(this.labelDelay);
            this.Reactions.Controls.Add(this.label1);
            this.Reactions.Controls.Add(this.comboBox1);
            this.Reactions.Controls.Add(this.textBoxDetail);
            this.Reactions.Controls.Add(this.textBoxText);
            this.Reactions.Controls.Add(this.labelValue10);
            this.Reactions.Controls.Add(this.comboBoxValue10);
            this.Reactions.Location = new System.Drawing.Point(12, 12);
            this.Reactions.Name = "Reactions";
            this.Reactions.Size = new System.Drawing.Size(544, 287);
            this.Reactions.TabIndex = 140;
            this.Reactions.TabStop = false;
            this.Reactions.Text = "Reactions";
            // 
            // radioButtonRad1
            // 
            this.radioButtonRad1.AutoSize = true;
            this.radioButtonRad1.Location = new System.Drawing.Point(94, 79);
            this.radioButtonRad1.Name = "radioButtonRad1";
            this.radioButtonRad1.Size = new System.Drawing.Size(52, 17);
            this.radioButtonRad1.TabIndex = 160;
            this.radioButtonRad1.TabStop = true;
            this.radioButtonRad1.Text = "Clock";
            this.radioButtonRad1.UseVisualStyleBackColor = true;
            this.radioButtonRad1.Visible = false;
            this.radioButtonRad1.CheckedChanged += new System.EventHandler(this.radioButtonRad1_CheckedChanged);
            // 
            // radioButtonRad2
            // 
            this.radioButtonRad2.AutoSize = true;
            this.radioButtonRad2.Location = new System.Drawing.Point(192, 79);
            this.radioButtonRad2.Name = "radioButtonRad2";
            this.radioButtonRad2.Size = new System.Drawing.Size(62, 17);
            this.radioButtonRad2.TabIndex = 161;
            this.radioButtonRad2.TabStop = true;
            this.radioButtonRad2.Text = "Counter";
            this.radioButtonRad2.UseVisualStyleBackColor = true;
            this.radioButtonRad2.Visible = false;
            this.radioButtonRad2.CheckedChanged += new System.EventHandler(this.radioButtonRad2_CheckedChanged);
            // 
            // textBoxValue10
            // 
            this.textBoxValue10.Location = new System.Drawing.Point(371, 211);
            this.textBoxValue10.Name = "textBoxValue10";
            this.textBoxValue10.Size = new System.Drawing.Size(109, 20);
            this.textBoxValue10.TabIndex = 164;
            this.textBoxValue10.Visible = false;
            // 
            // checkBoxValue1
            // 
            this.checkBoxValue1.AutoSize = true;
            this.checkBoxValue1.Location = new System.Drawing.Point(94, 133);
            this.checkBoxValue1.Name = "checkBoxValue1";
            this.checkBoxValue1.Size = new System.Drawing.Size(192, 17);
            this.checkBoxValue1.TabIndex = 159;
            this.checkBoxValue1.Text = "PC Must Have Hide Obj Completed";
            this.checkBoxValue1.UseVisualStyleBackColor = true;
            this.checkBoxValue1.Visible = false;
            // 
            // checkBoxMustHaveHide
            // 
            this.checkBoxMustHaveHide.AutoSize = true;
            this.checkBoxMustHaveHide.Location = new System.Drawing.Point(94, 159);
            this.checkBoxMustHaveHide.Name = "checkBoxMustHaveHide";
            this.checkBoxMustHaveHide.Size = new System.Drawing.Size(192, 17);
            this.checkBoxMustHaveHide.TabIndex = 158;
            this.checkBoxMustHaveHide.Text = "PC Must Have Hide Obj Completed";
            this.checkBoxMustHaveHide.UseVisualStyleBackColor = true;
            this.checkBoxMustHaveHide.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonClock);
            this.panel2.Controls.Add(this.radioButtonCounter);
            this.panel2.Location = new System.Drawing.Point(413, 234);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(121, 18);
            this.panel2.TabIndex = 157;
            this.panel2.Visible = false;
            // 
            // radioButtonClock
            // 
            this.radioButtonClock.AutoSize = true;
            this.radioButtonClock.Location = new System.Drawing.Point(0, 1);
            this.radioButtonClock.Name = "radioButtonClock";
            this.radioButtonClock.Size = new System.Drawing.Size(52, 17);
            this.radioButtonClock.TabIndex = 148;
            this.radioButtonClock.TabStop = true;
            this.radioButtonClock.Text = "Clock";
            this.radioButtonClock.UseVisualStyleBackColor = true;
            // 
            // radioButtonCounter
            // 
            this.radioButtonCounter.AutoSize = true;
            this.radioButtonCounter.Location = new System.Drawing.Point(55, 1);
            this.radioButtonCounter.Name = "radioButtonCounter";
            this.radioButtonCounter.Size = new System.Drawing.Size(62, 17);
            this.radioButtonCounter.TabIndex = 149;
            this.radioButtonCounter.TabStop = true;
            this.radioButtonCounter.Text = "Counter";
            this.radioButtonCounter.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonUp);
            this.panel1.Controls.Add(this.radioButtonDown);
            this.panel1.Location = new System.Drawing.Point(413, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(111, 18);
            this.panel1.TabIndex = 156;
            this.panel1.Visible = false;
            // 
            // radioButtonUp
            // 
            this.radioButtonUp.AutoSize = true;
            this.radioButtonUp.Location = new System.Drawing.Point(0, 1);
            this.radioButtonUp.Name = "radioButtonUp";
            this.radioButtonUp.Size = new System.Drawing.Size(39, 17);
            this.radioButtonUp.TabIndex = 148;
            this.radioButtonUp.TabStop = true;
            this.radioButtonUp.Text = "Up";
            this.radioButtonUp.UseVisualStyleBackColor = true;
            // 
            // radioButtonDown
            // 
            this.radioButtonDown.AutoSize = true;
            this.radioButtonDown.Location = new System.Drawing.Point(44, 1);
            this.radioButtonDown.Name = "radioButtonDown";
            this.radioButtonDown.Size = new System.Drawing.Size(53, 17);
            this.radioButtonDown.TabIndex = 149;
            this.radioButtonDown.TabStop = true;
            this.radioButtonDown.Text = "Down";
            this.radioButtonDown.UseVisualStyleBackColor = true;
            // 
            // labelZaxis
            // 
            this.labelZaxis.AutoSize = true;
            this.labelZaxis.Location = new System.Drawing.Point(321, 263);
            this.labelZaxis.Name = "labelZaxis";
            this.labelZaxis.Size = new System.Drawing.Size(39, 13);
            this.labelZaxis.TabIndex = 155;
            this.labelZaxis.Text = "Z-Axis:";
            this.labelZaxis.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(366, 260);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(40, 20);
            this.textBox3.TabIndex = 154;
            this.textBox3.Visible = false;
            // 
            // labelRotate
            // 
            this.labelRotate.AutoSize = true;
            this.labelRotate.Location = new System.Drawing.Point(317, 237);
            this.labelRotate.Name = "labelRotate";
            this.labelRotate.Size = new System.Drawing.Size(42, 13);
            this.labelRotate.TabIndex = 153;
            this.labelRotate.Text = "Rotate:";
            this.labelRotate.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(366, 234);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(40, 20);
            this.textBox2.TabIndex = 152;
            this.textBox2.Visible = false;
            // 
            // textBoxDelay
            // 
            this.textBoxDelay.Location = new System.Drawing.Point(507, 51);
            this.textBoxDelay.MaxLength = 5;
            this.textBoxDelay.Name = "textBoxDelay";
            this.textBoxDelay.Size = new System.Drawing.Size(29, 20);
            this.textBoxDelay.TabIndex = 43;
            this.textBoxDelay.Visible = false;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(6, 263);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(43, 13);
            this.labelNote.TabIndex = 42;
            this.labelNote.Text = "NOTE: ";
            this.labelNote.Visible = false;
            // 
            // comboBoxValue9
            // 
            this.comboBoxValue9.FormattingEnabled = true;
            this.comboBoxValue9.Location = new System.Drawing.Point(371, 183);
            this.comboBoxValue9.Name = "comboBoxValue9";
            this.comboBoxValue9.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue9.Sorted = true;
            this.comboBoxValue9.TabIndex = 38;
            this.comboBoxValue9.Visible = false;
            // 
            // comboBoxValue8
            // 
            this.comboBoxValue8.FormattingEnabled = true;
            this.comboBoxValue8.Location = new System.Drawing.Point(371, 157);
            this.comboBoxValue8.Name = "comboBoxValue8";
            this.comboBoxValue8.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue8.Sorted = true;
            this.comboBoxValue8.TabIndex = 37;
            this.comboBoxValue8.Visible = false;
            // 
            // comboBoxValue7
            // 
            this.comboBoxValue7.FormattingEnabled = true;
            this.comboBoxValue7.Location = new System.Drawing.Point(371, 130);
            this.comboBoxValue7.Name = "comboBoxValue7";
            this.comboBoxValue7.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue7.Sorted = true;
            this.comboBoxValue7.TabIndex = 36;
            this.comboBoxValue7.Visible = false;
            // 
            // comboBoxValue6
            // 
            this.comboBoxValue6.FormattingEnabled = true;
            this.comboBoxValue6.Location = new System.Drawing.Point(371, 104);
            this.comboBoxValue6.Name = "comboBoxValue6";
            this.comboBoxValue6.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue6.Sorted = true;
            this.comboBoxValue6.TabIndex = 35;
            this.comboBoxValue6.Visible = false;
            // 
            // comboBoxValue5
            // 
            this.comboBoxValue5.FormattingEnabled = true;
            this.comboBoxValue5.Location = new System.Drawing.Point(94, 211);
            this.comboBoxValue5.Name = "comboBoxValue5";
            this.comboBoxValue5.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue5.Sorted = true;
            this.comboBoxValue5.TabIndex = 34;
            this.comboBoxValue5.Visible = false;
            // 
            // comboBoxValue4
            // 
            this.comboBoxValue4.FormattingEnabled = true;
            this.comboBoxValue4.Location = new System.Drawing.Point(94, 183);
            this.comboBoxValue4.Name = "comboBoxValue4";
            this.comboBoxValue4.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue4.Sorted = true;
            this.comboBoxValue4.TabIndex = 33;
            this.comboBoxValue4.Visible = false;
            // 
            // comboBoxValue3
            // 
            this.comboBoxValue3.FormattingEnabled = true;
            this.comboBoxValue3.Location = new System.Drawing.Point(94, 157);
            this.comboBoxValue3.Name = "comboBoxValue3";
            this.comboBoxValue3.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue3.Sorted = true;
            this.comboBoxValue3.TabIndex = 32;
            this.comboBoxValue3.Visible = false;
            // 
            // comboBoxValue2
            // 
            this.comboBoxValue2.FormattingEnabled = true;
            this.comboBoxValue2.Location = new System.Drawing.Point(94, 130);
            this.comboBoxValue2.Name = "comboBoxValue2";
            this.comboBoxValue2.Size = new System.Drawing.Size(225, 21);
            this.comboBoxValue2.Sorted = true;
            this.comboBoxValue2.TabIndex = 31;
            this.comboBoxValue2.Visible = false;
            // 
            // comboBoxValue1
            // 
            this.comboBoxValue1.FormattingEnabled = true;
            this.comboBoxValue1.Location = new System.Drawing.Point(94, 104);
            this.comboBoxValue1.Name = "comboBoxValue1";
            this.comboBoxValue1.Size = new System.Drawing.Size(225, 21);
            this.comboBoxValue1.Sorted = true;
            this.comboBoxValue1.TabIndex = 30;
            this.comboBoxValue1.Visible = false;
            // 
            // comboBoxSubObject2
            // 
            this.comboBoxSubObject2.FormattingEnabled = true;
            this.comboBoxSubObject2.Location = new System.Drawing.Point(94, 77);
            this.comboBoxSubObject2.Name = "comboBoxSubObject2";
            this.comboBoxSubObject2.Size = new System.Drawing.Size(225, 21);
            this.comboBoxSubObject2.Sorted = true;
            this.comboBoxSubObject2.TabIndex = 29;
            this.comboBoxSubObject2.Visible = false;
            this.comboBoxSubObject2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSubObject2_SelectedIndexChanged);
            // 
            // comboBoxSubObject1
            // 
            this.comboBoxSubObject1.FormattingEnabled = true;
            this.comboBoxSubObject1.Location = new System.Drawing.Point(94, 52);
            this.comboBoxSubObject1.Name = "comboBoxSubObject1";
            this.comboBoxSubObject1.Size = new System.Drawing.Size(225, 21);
            this.comboBoxSubObject1.Sorted = true;
            this.comboBoxSubObject1.TabIndex = 28;
            this.comboBoxSubObject1.Visible = false;
            this.comboBoxSubObject1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSubObject1_SelectedIndexChanged);
            // 
            // labelValue8
            // 
            this.labelValue8.Location = new System.Drawing.Point(263, 160);
            this.labelValue8.Name = "labelValue8";
            this.labelValue8.Size = new System.Drawing.Size(103, 13);
            this.labelValue8.TabIndex = 27;
            this.labelValue8.Text = "Value 1:";
            this.labelValue8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue8.Visible = false;
            // 
            // textBoxValue8
            // 
            this.textBoxValue8.Location = new System.Drawing.Point(371, 157);
            this.textBoxValue8.Name = "textBoxValue8";
            this.textBoxValue8.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue8.TabIndex = 26;
            this.textBoxValue8.Visible = false;
            // 
            // labelValue7
            // 
            this.labelValue7.Location = new System.Drawing.Point(263, 134);
            this.labelValue7.Name = "labelValue7";
            this.labelValue7.Size = new System.Drawing.Size(101, 13);
            this.labelValue7.TabIndex = 25;
            this.labelValue7.Text = "Value 2:";
            this.labelValue7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue7.Visible = false;
            // 
            // textBoxValue7
            // 
            this.textBoxValue7.Location = new System.Drawing.Point(371, 130);
            this.textBoxValue7.Name = "textBoxValue7";
            this.textBoxValue7.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue7.TabIndex = 24;
            this.textBoxValue7.Visible = false;
            // 
            // labelValue6
            // 
            this.labelValue6.Location = new System.Drawing.Point(260, 107);
            this.labelValue6.Name = "labelValue6";
            this.labelValue6.Size = new System.Drawing.Size(106, 13);
            this.labelValue6.TabIndex = 23;
            this.labelValue6.Text = "Value 1:";
            this.labelValue6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue6.Visible = false;
            // 
            // textBoxValue6
            // 
            this.textBoxValue6.Location = new System.Drawing.Point(371, 104);
            this.textBoxValue6.Name = "textBoxValue6";
            this.textBoxValue6.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue6.TabIndex = 22;
            this.textBoxValue6.Visible = false;
            // 
            // labelValue9
            // 
            this.labelValue9.Location = new System.Drawing.Point(260, 186);
            this.labelValue9.Name = "labelValue9";
            this.labelValue9.Size = new System.Drawing.Size(106, 13);
            this.labelValue9.TabIndex = 21;
            this.labelValue9.Text = "Value 2:";
            this.labelValue9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue9.Visible = false;
            // 
            // textBoxValue9
            // 
            this.textBoxValue9.Location = new System.Drawing.Point(371, 183);
            this.textBoxValue9.Name = "textBoxValue9";
            this.textBoxValue9.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue9.TabIndex = 20;
            this.textBoxValue9.Visible = false;
            // 
            // labelValue5
            // 
            this.labelValue5.Location = new System.Drawing.Point(6, 214);
            this.labelValue5.Name = "labelValue5";
            this.labelValue5.Size = new System.Drawing.Size(82, 13);
            this.labelValue5.TabIndex = 19;
            this.labelValue5.Text = "Value 1:";
            this.labelValue5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue5.Visible = false;
            // 
            // textBoxValue5
            // 
            this.textBoxValue5.Location = new System.Drawing.Point(94, 211);
            this.textBoxValue5.Name = "textBoxValue5";
            this.textBoxValue5.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue5.TabIndex = 18;
            this.textBoxValue5.Visible = false;
            // 
            // labelValue4
            // 
            this.labelValue4.Location = new System.Drawing.Point(6, 188);
            this.labelValue4.Name = "labelValue4";
            this.labelValue4.Size = new System.Drawing.Size(82, 13);
            this.labelValue4.TabIndex = 17;
            this.labelValue4.Text = "Value 2:";
            this.labelValue4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue4.Visible = false;
            // 
            // textBoxValue4
            // 
            this.textBoxValue4.Location = new System.Drawing.Point(94, 183);
            this.textBoxValue4.Name = "textBoxValue4";
            this.textBoxValue4.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue4.TabIndex = 16;
            this.textBoxValue4.Visible = false;
            // 
            // labelValue3
            // 
            this.labelValue3.Location = new System.Drawing.Point(9, 160);
            this.labelValue3.Name = "labelValue3";
            this.labelValue3.Size = new System.Drawing.Size(79, 13);
            this.labelValue3.TabIndex = 15;
            this.labelValue3.Text = "Value 1:";
            this.labelValue3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue3.Visible = false;
            // 
            // textBoxValue3
            // 
            this.textBoxValue3.Location = new System.Drawing.Point(94, 157);
            this.textBoxValue3.Name = "textBoxValue3";
            this.textBoxValue3.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue3.TabIndex = 14;
            this.textBoxValue3.Visible = false;
            // 
            // labelValue2
            // 
            this.labelValue2.Location = new System.Drawing.Point(6, 135);
            this.labelValue2.Name = "labelValue2";
            this.labelValue2.Size = new System.Drawing.Size(82, 13);
            this.labelValue2.TabIndex = 13;
            this.labelValue2.Text = "Value 2:";
            this.labelValue2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue2.Visible = false;
            // 
            // textBoxValue2
            // 
            this.textBoxValue2.Location = new System.Drawing.Point(94, 130);
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue2.TabIndex = 12;
            this.textBoxValue2.Visible = false;
            // 
            // labelSubObject2
            // 
            this.labelSubObject2.Location = new System.Drawing.Point(3, 80);
            this.labelSubObject2.Name = "labelSubObject2";
            this.labelSubObject2.Size = new System.Drawing.Size(85, 13);
            this.labelSubObject2.TabIndex = 11;
            this.labelSubObject2.Text = "SubObject 2:";
            this.labelSubObject2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSubObject2.Visible = false;
            // 
            // textBoxSubObject2
            // 
            this.textBoxSubObject2.Location = new System.Drawing.Point(94, 78);
            this.textBoxSubObject2.Name = "textBoxSubObject2";
            this.textBoxSubObject2.Size = new System.Drawing.Size(160, 20);
            this.textBoxSubObject2.TabIndex = 10;
            this.textBoxSubObject2.Visible = false;
            // 
            // labelSubObject1
            // 
            this.labelSubObject1.Location = new System.Drawing.Point(6, 54);
            this.labelSubObject1.Name = "labelSubObject1";
            this.labelSubObject1.Size = new System.Drawing.Size(82, 13);
            this.labelSubObject1.TabIndex = 9;
            this.labelSubObject1.Text = "SubObject 1:";
            this.labelSubObject1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSubObject1.Visible = false;
            // 
            // textBoxSubObject1
            // 
            this.textBoxSubObject1.Location = new System.Drawing.Point(94, 52);
            this.textBoxSubObject1.Name = "textBoxSubObject1";
            this.textBoxSubObject1.Size = new System.Drawing.Size(160, 20);
            this.textBoxSubObject1.TabIndex = 8;
            this.textBoxSubObject1.Visible = false;
            // 
            // labelValue1
            // 
            this.labelValue1.Location = new System.Drawing.Point(6, 107);
            this.labelValue1.Name = "labelValue1";
            this.labelValue1.Size = new System.Drawing.Size(82, 13);
            this.labelValue1.TabIndex = 7;
            this.labelValue1.Text = "Min Damage:";
            this.labelValue1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue1.Visible = false;
            // 
            // textBoxValue1
            // 
            this.textBoxValue1.Location = new System.Drawing.Point(94, 104);
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Size = new System.Drawing.Size(160, 20);
            this.textBoxValue1.TabIndex = 6;
            this.textBoxValue1.Visible = false;
            // 
            // labelTarget
            // 
            this.labelTarget.Location = new System.Drawing.Point(249, 23);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(115, 16);
            this.labelTarget.TabIndex = 5;
            this.labelTarget.Text = "Target:";
            this.labelTarget.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelTarget.Visible = false;
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.Location = new System.Drawing.Point(366, 19);
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(170, 20);
            this.textBoxTarget.TabIndex = 4;
            this.textBoxTarget.Visible = false;
            this.textBoxTarget.Leave += new System.EventHandler(this.textBoxTarget_Leave);
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(377, 54);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(124, 13);
            this.labelDelay.TabIndex = 3;
            this.labelDelay.Text = "Delay Before Performing:";
            this.labelDelay.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reaction:";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Activate a Spawn Point",
            "AOE Damage",
            "Cast Fake Spell",
            "Cast Spell",
            "Change Area Ambient Sounds",
            "Change Area Background Music",
            "Change Area Combat Music",
            "Change Mob AI",
            "Change Player Quest Objective",
            "Complete Fake Quest Objective",
            "Deactivate a Spawn Point",
            "Deactivate Setting SE Event Flags",
            "Destroy",
            "Destroy Target Group",
            "Display an Info Alert Box",
            "Display an Info Box",
            "Fire Spawning",
            "Flag Cycle",
            "Force a Conversation",
            "Force Rest",
            "Give Gold",
            "Give Item",
            "Give XP",
            "Go Hostile",
            "Heal",
            "Kill Target",
            "Kill Target Group",
            "Open / Close",
            "Quest NPC Busy State",
            "Quest NPC Create Icon",
            "Quest NPC Remove Icon",
            "Remove All Visual Effects",
            "Remove Hostile",
            "Remove Item",
            "Reset All Effects & Flags",
            "Run Custom Script",
            "Set a Lock State",
            "Set Facing",
            "Set Hidden",
            "Set Immobile Flag",
            "Set Immortal Flag",
            "Set Plot Flag",
            "Set Run AI",
            "Set Useable Flag",
            "Sound Effect",
            "Speak One Line Message",
            "Start a Conversation",
            "Teleport Single",
            "Teleport Vicinity",
            "Visual Effect"});
            this.comboBox1.Location = new System.Drawing.Point(65, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 21);
            this.comboBox1.Sorted = true;
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBoxDetail
            // 
            this.textBoxDetail.Location = new System.Drawing.Point(94, 104);
            this.textBoxDetail.MaxLength = 255;
            this.textBoxDetail.Multiline = true;
            this.textBoxDetail.Name = "textBoxDetail";
            this.textBoxDetail.Size = new System.Drawing.Size(388, 94);
            this.textBoxDetail.TabIndex = 41;
            this.textBoxDetail.Visible = false;
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(94, 77);
            this.textBoxText.MaxLength = 128;
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(388, 20);
            this.textBoxText.TabIndex = 39;
            this.textBoxText.Visible = false;
            // 
            // labelValue10
            // 
            this.labelValue10.Location = new System.Drawing.Point(260, 214);
            this.labelValue10.Name = "labelValue10";
            this.labelValue10.Size = new System.Drawing.Size(106, 13);
            this.labelValue10.TabIndex = 162;
            this.labelValue10.Text = "Value 2:";
            this.labelValue10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelValue10.Visible = false;
            // 
            // comboBoxValue10
            // 
            this.comboBoxValue10.FormattingEnabled = true;
            this.comboBoxValue10.Location = new System.Drawing.Point(371, 211);
            this.comboBoxValue10.Name = "comboBoxValue10";
            this.comboBoxValue10.Size = new System.Drawing.Size(165, 21);
            this.comboBoxValue10.Sorted = true;
            this.comboBoxValue10.TabIndex = 163;
            this.comboBoxValue10.Visible = false;
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Location = new System.Drawing.Point(964, 514);
            this.buttonMoveUp.Name = "buttonMoveUp";
            this.buttonMoveUp.Size = new System.Drawing.Size(75, 25);
            this.buttonMoveUp.TabIndex = 141;
            this.buttonMoveUp.Text = "Move Up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.buttonMoveUp_Click);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Location = new System.Drawing.Point(964, 545);
            this.buttonMoveDown.Name = "buttonMoveDown";
            this.buttonMoveDown.Size = new System.Drawing.Size(75, 25);
            this.buttonMoveDown.TabIndex = 142;
            this.buttonMoveDown.Text = "Move Down";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.buttonMoveDown_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonClearOffFlags);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff12);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff31);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff1);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff30);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff2);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff29);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff3);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff28);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff4);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff27);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff5);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff26);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff6);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff25);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff7);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff24);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff8);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff23);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff9);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff22);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff10);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff21);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff11);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff20);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff13);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff19);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff14);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff18);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff15);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff17);
            this.groupBox1.Controls.Add(this.checkBoxFlagOff16);
            this.groupBox1.Location = new System.Drawing.Point(808, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 289);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Check Flags OFF";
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
            // groupBoxRequirements
            // 
            this.groupBoxRequirements.Controls.Add(this.panelPCReqs);
            this.groupBoxRequirements.Controls.Add(this.labelPCReqs);
            this.groupBoxRequirements.Location = new System.Drawing.Point(12, 307);
            this.groupBoxRequirements.Name = "groupBoxRequirements";
            this.groupBoxRequirements.Size = new System.Drawing.Size(1027, 98);
            this.groupBoxRequirements.TabIndex = 154;
            this.groupBoxRequirements.TabStop = false;
            this.groupBoxRequirements.Text = "Requirements";
            // 
            // panelPCReqs
            // 
            this.panelPCReqs.Controls.Add(this.radioButtonItemReq);
            this.panelPCReqs.Controls.Add(this.radioButtonSubRace);
            this.panelPCReqs.Controls.Add(this.label3);
            this.panelPCReqs.Controls.Add(this.checkBoxShowSkill);
            this.panelPCReqs.Controls.Add(this.comboBoxMulti);
            this.panelPCReqs.Controls.Add(this.radioButtonSkill);
            this.panelPCReqs.Controls.Add(this.textBoxSkillDC);
            this.panelPCReqs.Controls.Add(this.radioButtonRace);
            this.panelPCReqs.Controls.Add(this.labelSkillDC);
            this.panelPCReqs.Controls.Add(this.radioButtonMaxLevel);
            this.panelPCReqs.Controls.Add(this.radioButtonAlignment);
            this.panelPCReqs.Controls.Add(this.radioButtonQuestNotStarted);
            this.panelPCReqs.Controls.Add(this.radioButtonFeat);
            this.panelPCReqs.Controls.Add(this.radioButtonMinLevel);
            this.panelPCReqs.Controls.Add(this.radioButtonQuestStarted);
            this.panelPCReqs.Controls.Add(this.radioButtonQuestFinished);
            this.panelPCReqs.Location = new System.Drawing.Point(117, 24);
            this.panelPCReqs.Name = "panelPCReqs";
            this.panelPCReqs.Size = new System.Drawing.Size(904, 72);
            this.panelPCReqs.TabIndex = 63;
            this.panelPCReqs.Visible = false;
            // 
            // radioButtonItemReq
            // 
            this.radioButtonItemReq.AutoSize = true;
            this.radioButtonItemReq.Location = new System.Drawing.Point(326, 26);
            this.radioButtonItemReq.Name = "radioButtonItemReq";
            this.radioButtonItemReq.Size = new System.Drawing.Size(45, 17);
            this.radioButtonItemReq.TabIndex = 89;
            this.radioButtonItemReq.Text = "Item";
            this.radioButtonItemReq.UseVisualStyleBackColor = true;
            this.radioButtonItemReq.CheckedChanged += new System.EventHandler(this.radioButtonItemReq_CheckedChanged);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Requirement Value:";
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
            // comboBoxMulti
            // 
            this.comboBoxMulti.FormattingEnabled = true;
            this.comboBoxMulti.Location = new System.Drawing.Point(479, 45);
            this.comboBoxMulti.Name = "comboBoxMulti";
            this.comboBoxMulti.Size = new System.Drawing.Size(305, 21);
            this.comboBoxMulti.Sorted = true;
            this.comboBoxMulti.TabIndex = 64;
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
            // labelPCReqs
            // 
            this.labelPCReqs.AutoSize = true;
            this.labelPCReqs.Location = new System.Drawing.Point(24, 29);
            this.labelPCReqs.Name = "labelPCReqs";
            this.labelPCReqs.Size = new System.Drawing.Size(87, 13);
            this.labelPCReqs.TabIndex = 61;
            this.labelPCReqs.Text = "PC Requirement:";
            this.labelPCReqs.Visible = false;
            // 
            // checkedComboBoxSEFlags
            // 
            this.checkedComboBoxSEFlags.CheckOnClick = true;
            this.checkedComboBoxSEFlags.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.checkedComboBoxSEFlags.DropDownHeight = 1;
            this.checkedComboBoxSEFlags.FormattingEnabled = true;
            this.checkedComboBoxSEFlags.IntegralHeight = false;
            this.checkedComboBoxSEFlags.Location = new System.Drawing.Point(94, 51);
            this.checkedComboBoxSEFlags.Name = "checkedComboBoxSEFlags";
            this.checkedComboBoxSEFlags.Size = new System.Drawing.Size(121, 21);
            this.checkedComboBoxSEFlags.TabIndex = 165;
            this.checkedComboBoxSEFlags.ValueSeparator = ", ";
            this.checkedComboBoxSEFlags.Visible = false;
            // 
            // Special_Effects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 623);
            this.Controls.Add(this.groupBoxRequirements);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonMoveDown);
            this.Controls.Add(this.buttonMoveUp);
            this.Controls.Add(this.dataGridViewItems);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBoxSetCheckFlags);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.Reactions);
            this.Name = "Special_Effects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Special Effects";
            this.Load += new System.EventHandler(this.Special_Effects_Load);
            this.groupBoxSetCheckFlags.ResumeLayout(false);
            this.groupBoxSetCheckFlags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.Reactions.ResumeLayout(false);
            this.Reactions.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxRequirements.ResumeLayout(false);
            this.groupBoxRequirements.PerformLayout();
            this.panelPCReqs.ResumeLayout(false);
            this.panelPCReqs.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.CheckBox checkBoxActivies31;
        private System.Windows.Forms.CheckBox checkBoxActivies30;
        private System.Windows.Forms.CheckBox checkBoxActivies29;
        private System.Windows.Forms.CheckBox checkBoxActivies28;
        private System.Windows.Forms.CheckBox checkBoxActivies27;
        private System.Windows.Forms.CheckBox checkBoxActivies26;
        private System.Windows.Forms.CheckBox checkBoxActivies25;
        private System.Windows.Forms.CheckBox checkBoxActivies24;
        private System.Windows.Forms.CheckBox checkBoxActivies23;
        private System.Windows.Forms.CheckBox checkBoxActivies22;
        private System.Windows.Forms.CheckBox checkBoxActivies21;
        private System.Windows.Forms.CheckBox checkBoxActivies20;
        private System.Windows.Forms.CheckBox checkBoxActivies19;
        private System.Windows.Forms.CheckBox checkBoxActivies18;
        private System.Windows.Forms.CheckBox checkBoxActivies17;
        private System.Windows.Forms.CheckBox checkBoxActivies16;
        private System.Windows.Forms.CheckBox checkBoxActivies15;
        private System.Windows.Forms.CheckBox checkBoxActivies14;
        private System.Windows.Forms.CheckBox checkBoxActivies13;
        private System.Windows.Forms.CheckBox checkBoxActivies12;
        private System.Windows.Forms.CheckBox checkBoxActivies11;
        private System.Windows.Forms.CheckBox checkBoxActivies10;
        private System.Windows.Forms.CheckBox checkBoxActivies9;
        private System.Windows.Forms.CheckBox checkBoxActivies8;
        private System.Windows.Forms.CheckBox checkBoxActivies7;
        private System.Windows.Forms.CheckBox checkBoxActivies6;
        private System.Windows.Forms.CheckBox checkBoxActivies5;
        private System.Windows.Forms.CheckBox checkBoxActivies4;
        private System.Windows.Forms.CheckBox checkBoxActivies3;
        private System.Windows.Forms.CheckBox checkBoxActivies2;
        private System.Windows.Forms.CheckBox checkBoxActivies1;
        private System.Windows.Forms.GroupBox groupBoxSetCheckFlags;
        private System.Windows.Forms.DataGridView dataGridViewItems;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox Reactions;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.ComboBox comboBoxValue9;
        private System.Windows.Forms.ComboBox comboBoxValue8;
        private System.Windows.Forms.ComboBox comboBoxValue7;
        private System.Windows.Forms.ComboBox comboBoxValue6;
        private System.Windows.Forms.ComboBox comboBoxValue5;
        private System.Windows.Forms.ComboBox comboBoxValue4;
        private System.Windows.Forms.ComboBox comboBoxValue3;
        private System.Windows.Forms.ComboBox comboBoxValue2;
        private System.Windows.Forms.ComboBox comboBoxValue1;
        private System.Windows.Forms.ComboBox comboBoxSubObject2;
        private System.Windows.Forms.ComboBox comboBoxSubObject1;
        private System.Windows.Forms.Label labelValue8;
        private System.Windows.Forms.TextBox textBoxValue8;
        private System.Windows.Forms.Label labelValue7;
        private System.Windows.Forms.TextBox textBoxValue7;
        private System.Windows.Forms.Label labelValue6;
        private System.Windows.Forms.TextBox textBoxValue6;
        private System.Windows.Forms.Label labelValue9;
        private System.Windows.Forms.TextBox textBoxValue9;
        private System.Windows.Forms.Label labelValue5;
        private System.Windows.Forms.TextBox textBoxValue5;
        private System.Windows.Forms.Label labelValue4;
        private System.Windows.Forms.TextBox textBoxValue4;
        private System.Windows.Forms.Label labelValue3;
        private System.Windows.Forms.TextBox textBoxValue3;
        private System.Windows.Forms.Label labelValue2;
        private System.Windows.Forms.TextBox textBoxValue2;
        private System.Windows.Forms.Label labelSubObject2;
        private System.Windows.Forms.TextBox textBoxSubObject2;
        private System.Windows.Forms.Label labelSubObject1;
        private System.Windows.Forms.TextBox textBoxSubObject1;
        private System.Windows.Forms.Label labelValue1;
        private System.Windows.Forms.TextBox textBoxValue1;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBoxDetail;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.TextBox textBoxDelay;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.RadioButton radioButtonDown;
        private System.Windows.Forms.RadioButton radioButtonUp;
        private System.Windows.Forms.Label labelZaxis;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label labelRotate;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonClock;
        private System.Windows.Forms.RadioButton radioButtonCounter;
        private System.Windows.Forms.GroupBox groupBox1;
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
        private System.Windows.Forms.RadioButton radioButtonRad2;
        private System.Windows.Forms.RadioButton radioButtonRad1;
        private System.Windows.Forms.CheckBox checkBoxValue1;
        private System.Windows.Forms.CheckBox checkBoxMustHaveHide;
        private System.Windows.Forms.GroupBox groupBoxRequirements;
        private System.Windows.Forms.RadioButton radioButtonMaxLevel;
        private System.Windows.Forms.RadioButton radioButtonAlignment;
        private System.Windows.Forms.RadioButton radioButtonQuestNotStarted;
        private System.Windows.Forms.RadioButton radioButtonFeat;
        private System.Windows.Forms.RadioButton radioButtonMinLevel;
        private System.Windows.Forms.RadioButton radioButtonQuestStarted;
        private System.Windows.Forms.RadioButton radioButtonQuestFinished;
        private System.Windows.Forms.RadioButton radioButtonRace;
        private System.Windows.Forms.Label labelPCReqs;
        private System.Windows.Forms.Panel panelPCReqs;
        private System.Windows.Forms.RadioButton radioButtonSkill;
        private System.Windows.Forms.MaskedTextBox textBoxSkillDC;
        private System.Windows.Forms.Label labelSkillDC;
        private System.Windows.Forms.ComboBox comboBoxMulti;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonClearFlags;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReactionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Target;
        private System.Windows.Forms.DataGridViewTextBoxColumn Delay;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubObject1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubObject2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value9;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagSet;
        private System.Windows.Forms.DataGridViewTextBoxColumn InfoText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailText;
        private System.Windows.Forms.DataGridViewTextBoxColumn FlagSetOff;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Req13;
        private System.Windows.Forms.TextBox textBoxValue10;
        private System.Windows.Forms.Label labelValue10;
        private System.Windows.Forms.ComboBox comboBoxValue10;
        private System.Windows.Forms.Button buttonClearOffFlags;
        private System.Windows.Forms.CheckBox checkBoxShowSkill;
        private System.Windows.Forms.RadioButton radioButtonSubRace;
        private System.Windows.Forms.RadioButton radioButtonItemReq;
        private CheckComboBoxTest.CheckedComboBox checkedComboBoxSEFlags;
    }
}
