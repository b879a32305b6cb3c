namespace B100XTest
{
    partial class ActionSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionSetting));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.colorLabel4 = new System.Windows.Forms.Label();
            this.colorSelectButton4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.colorLabel3 = new System.Windows.Forms.Label();
            this.colorSelectButton3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.colorLabel2 = new System.Windows.Forms.Label();
            this.colorSelectButton2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.colorLabel1 = new System.Windows.Forms.Label();
            this.colorSelectButton1 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tutorialCheckBox = new System.Windows.Forms.CheckBox();
            this.sensLifeCheckBox = new System.Windows.Forms.CheckBox();
            this.holderClnCheckBox = new System.Windows.Forms.CheckBox();
            this.D2PeriodCheckBox = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.autoSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.dataPathTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.settingPathBrowseButton = new System.Windows.Forms.Button();
            this.dataPathBrowseButton = new System.Windows.Forms.Button();
            this.settingPathTextBox = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.accurateRadioButton = new System.Windows.Forms.RadioButton();
            this.quickRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rB_JIS2016 = new System.Windows.Forms.RadioButton();
            this.rB_JIS2013 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::B100XTest.Properties.Resources.動作8;
            this.button1.Location = new System.Drawing.Point(78, 402);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Paint += new System.Windows.Forms.PaintEventHandler(this.button1_Paint);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = global::B100XTest.Properties.Resources.動作7;
            this.button2.Location = new System.Drawing.Point(206, 402);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 23);
            this.button2.TabIndex = 1;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Paint += new System.Windows.Forms.PaintEventHandler(this.button2_Paint);
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // label4
            // 
            this.label4.Image = global::B100XTest.Properties.Resources.通信4;
            this.label4.Location = new System.Drawing.Point(44, 262);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 19);
            this.label4.TabIndex = 39;
            // 
            // colorLabel4
            // 
            this.colorLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorLabel4.Location = new System.Drawing.Point(96, 262);
            this.colorLabel4.Name = "colorLabel4";
            this.colorLabel4.Size = new System.Drawing.Size(36, 19);
            this.colorLabel4.TabIndex = 38;
            this.colorLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colorSelectButton4
            // 
            this.colorSelectButton4.FlatAppearance.BorderSize = 0;
            this.colorSelectButton4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorSelectButton4.Image = ((System.Drawing.Image)(resources.GetObject("colorSelectButton4.Image")));
            this.colorSelectButton4.Location = new System.Drawing.Point(158, 260);
            this.colorSelectButton4.Name = "colorSelectButton4";
            this.colorSelectButton4.Size = new System.Drawing.Size(55, 23);
            this.colorSelectButton4.TabIndex = 18;
            this.colorSelectButton4.UseVisualStyleBackColor = true;
            this.colorSelectButton4.Visible = false;
            this.colorSelectButton4.Paint += new System.Windows.Forms.PaintEventHandler(this.colorSelectButton1_Paint);
            this.colorSelectButton4.Click += new System.EventHandler(this.colorSelectButton4_Click);
            this.colorSelectButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.colorSelectButton4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // label3
            // 
            this.label3.Image = global::B100XTest.Properties.Resources.通信3;
            this.label3.Location = new System.Drawing.Point(44, 237);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 19);
            this.label3.TabIndex = 36;
            // 
            // colorLabel3
            // 
            this.colorLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorLabel3.Location = new System.Drawing.Point(96, 237);
            this.colorLabel3.Name = "colorLabel3";
            this.colorLabel3.Size = new System.Drawing.Size(36, 19);
            this.colorLabel3.TabIndex = 35;
            this.colorLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colorSelectButton3
            // 
            this.colorSelectButton3.FlatAppearance.BorderSize = 0;
            this.colorSelectButton3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorSelectButton3.Image = ((System.Drawing.Image)(resources.GetObject("colorSelectButton3.Image")));
            this.colorSelectButton3.Location = new System.Drawing.Point(158, 235);
            this.colorSelectButton3.Name = "colorSelectButton3";
            this.colorSelectButton3.Size = new System.Drawing.Size(55, 23);
            this.colorSelectButton3.TabIndex = 17;
            this.colorSelectButton3.UseVisualStyleBackColor = true;
            this.colorSelectButton3.Visible = false;
            this.colorSelectButton3.Paint += new System.Windows.Forms.PaintEventHandler(this.colorSelectButton1_Paint);
            this.colorSelectButton3.Click += new System.EventHandler(this.colorSelectButton3_Click);
            this.colorSelectButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.colorSelectButton3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // label2
            // 
            this.label2.Image = global::B100XTest.Properties.Resources.通信2;
            this.label2.Location = new System.Drawing.Point(44, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 19);
            this.label2.TabIndex = 33;
            // 
            // colorLabel2
            // 
            this.colorLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorLabel2.Location = new System.Drawing.Point(96, 212);
            this.colorLabel2.Name = "colorLabel2";
            this.colorLabel2.Size = new System.Drawing.Size(36, 19);
            this.colorLabel2.TabIndex = 32;
            this.colorLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colorSelectButton2
            // 
            this.colorSelectButton2.FlatAppearance.BorderSize = 0;
            this.colorSelectButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorSelectButton2.Image = ((System.Drawing.Image)(resources.GetObject("colorSelectButton2.Image")));
            this.colorSelectButton2.Location = new System.Drawing.Point(158, 210);
            this.colorSelectButton2.Name = "colorSelectButton2";
            this.colorSelectButton2.Size = new System.Drawing.Size(55, 23);
            this.colorSelectButton2.TabIndex = 16;
            this.colorSelectButton2.UseVisualStyleBackColor = true;
            this.colorSelectButton2.Visible = false;
            this.colorSelectButton2.Paint += new System.Windows.Forms.PaintEventHandler(this.colorSelectButton1_Paint);
            this.colorSelectButton2.Click += new System.EventHandler(this.colorSelectButton2_Click);
            this.colorSelectButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.colorSelectButton2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // label1
            // 
            this.label1.Image = global::B100XTest.Properties.Resources.通信1;
            this.label1.Location = new System.Drawing.Point(44, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 30;
            // 
            // colorLabel1
            // 
            this.colorLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorLabel1.Location = new System.Drawing.Point(96, 187);
            this.colorLabel1.Name = "colorLabel1";
            this.colorLabel1.Size = new System.Drawing.Size(36, 19);
            this.colorLabel1.TabIndex = 29;
            this.colorLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colorSelectButton1
            // 
            this.colorSelectButton1.FlatAppearance.BorderSize = 0;
            this.colorSelectButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.colorSelectButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorSelectButton1.Image = ((System.Drawing.Image)(resources.GetObject("colorSelectButton1.Image")));
            this.colorSelectButton1.Location = new System.Drawing.Point(158, 185);
            this.colorSelectButton1.Name = "colorSelectButton1";
            this.colorSelectButton1.Size = new System.Drawing.Size(55, 23);
            this.colorSelectButton1.TabIndex = 15;
            this.colorSelectButton1.UseVisualStyleBackColor = true;
            this.colorSelectButton1.Visible = false;
            this.colorSelectButton1.Paint += new System.Windows.Forms.PaintEventHandler(this.colorSelectButton1_Paint);
            this.colorSelectButton1.Click += new System.EventHandler(this.colorSelectButton1_Click);
            this.colorSelectButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.colorSelectButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // label13
            // 
            this.label13.Image = global::B100XTest.Properties.Resources.動作5;
            this.label13.Location = new System.Drawing.Point(25, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 15);
            this.label13.TabIndex = 3;
            // 
            // tutorialCheckBox
            // 
            this.tutorialCheckBox.Image = global::B100XTest.Properties.Resources.動作4;
            this.tutorialCheckBox.Location = new System.Drawing.Point(148, 27);
            this.tutorialCheckBox.Name = "tutorialCheckBox";
            this.tutorialCheckBox.Size = new System.Drawing.Size(198, 26);
            this.tutorialCheckBox.TabIndex = 3;
            this.tutorialCheckBox.UseVisualStyleBackColor = true;
            this.tutorialCheckBox.Visible = false;
            // 
            // sensLifeCheckBox
            // 
            this.sensLifeCheckBox.Image = global::B100XTest.Properties.Resources.動作3;
            this.sensLifeCheckBox.Location = new System.Drawing.Point(148, 4);
            this.sensLifeCheckBox.Name = "sensLifeCheckBox";
            this.sensLifeCheckBox.Size = new System.Drawing.Size(156, 26);
            this.sensLifeCheckBox.TabIndex = 2;
            this.sensLifeCheckBox.UseVisualStyleBackColor = true;
            this.sensLifeCheckBox.Visible = false;
            // 
            // holderClnCheckBox
            // 
            this.holderClnCheckBox.Image = global::B100XTest.Properties.Resources.動作2;
            this.holderClnCheckBox.Location = new System.Drawing.Point(29, 36);
            this.holderClnCheckBox.Name = "holderClnCheckBox";
            this.holderClnCheckBox.Size = new System.Drawing.Size(177, 26);
            this.holderClnCheckBox.TabIndex = 1;
            this.holderClnCheckBox.UseVisualStyleBackColor = true;
            // 
            // D2PeriodCheckBox
            // 
            this.D2PeriodCheckBox.Image = global::B100XTest.Properties.Resources.動作1;
            this.D2PeriodCheckBox.Location = new System.Drawing.Point(29, 14);
            this.D2PeriodCheckBox.Name = "D2PeriodCheckBox";
            this.D2PeriodCheckBox.Size = new System.Drawing.Size(169, 26);
            this.D2PeriodCheckBox.TabIndex = 0;
            this.D2PeriodCheckBox.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(132, 187);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(20, 20);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox2.Location = new System.Drawing.Point(132, 211);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(20, 20);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox3.Location = new System.Drawing.Point(132, 236);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(20, 20);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBox4.Location = new System.Drawing.Point(132, 261);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(20, 20);
            this.comboBox4.TabIndex = 7;
            this.comboBox4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Image = global::B100XTest.Properties.Resources.検体データ;
            this.label19.Location = new System.Drawing.Point(24, 291);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(157, 15);
            this.label19.TabIndex = 54;
            // 
            // autoSaveCheckBox
            // 
            this.autoSaveCheckBox.AutoSize = true;
            this.autoSaveCheckBox.Checked = true;
            this.autoSaveCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoSaveCheckBox.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoSaveCheckBox.Location = new System.Drawing.Point(71, 333);
            this.autoSaveCheckBox.Name = "autoSaveCheckBox";
            this.autoSaveCheckBox.Size = new System.Drawing.Size(156, 18);
            this.autoSaveCheckBox.TabIndex = 9;
            this.autoSaveCheckBox.Text = "検体データ自動保存";
            this.autoSaveCheckBox.UseVisualStyleBackColor = true;
            this.autoSaveCheckBox.Visible = false;
            // 
            // dataPathTextBox
            // 
            this.dataPathTextBox.BackColor = System.Drawing.Color.White;
            this.dataPathTextBox.ForeColor = System.Drawing.Color.Black;
            this.dataPathTextBox.Location = new System.Drawing.Point(59, 308);
            this.dataPathTextBox.Name = "dataPathTextBox";
            this.dataPathTextBox.Size = new System.Drawing.Size(210, 19);
            this.dataPathTextBox.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label21.Image = global::B100XTest.Properties.Resources.設定データ;
            this.label21.Location = new System.Drawing.Point(28, 357);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(157, 15);
            this.label21.TabIndex = 57;
            // 
            // settingPathBrowseButton
            // 
            this.settingPathBrowseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.settingPathBrowseButton.FlatAppearance.BorderSize = 0;
            this.settingPathBrowseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.settingPathBrowseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.settingPathBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settingPathBrowseButton.Image = global::B100XTest.Properties.Resources.____;
            this.settingPathBrowseButton.Location = new System.Drawing.Point(275, 371);
            this.settingPathBrowseButton.Name = "settingPathBrowseButton";
            this.settingPathBrowseButton.Size = new System.Drawing.Size(55, 24);
            this.settingPathBrowseButton.TabIndex = 14;
            this.settingPathBrowseButton.TabStop = false;
            this.settingPathBrowseButton.UseVisualStyleBackColor = true;
            this.settingPathBrowseButton.Paint += new System.Windows.Forms.PaintEventHandler(this.dataPathBrowseButton_Paint);
            this.settingPathBrowseButton.Click += new System.EventHandler(this.settingPathBrowseButton_Click);
            this.settingPathBrowseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.settingPathBrowseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // dataPathBrowseButton
            // 
            this.dataPathBrowseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.dataPathBrowseButton.FlatAppearance.BorderSize = 0;
            this.dataPathBrowseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.dataPathBrowseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.dataPathBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataPathBrowseButton.Image = global::B100XTest.Properties.Resources.____;
            this.dataPathBrowseButton.Location = new System.Drawing.Point(275, 305);
            this.dataPathBrowseButton.Name = "dataPathBrowseButton";
            this.dataPathBrowseButton.Size = new System.Drawing.Size(55, 24);
            this.dataPathBrowseButton.TabIndex = 11;
            this.dataPathBrowseButton.TabStop = false;
            this.dataPathBrowseButton.UseVisualStyleBackColor = true;
            this.dataPathBrowseButton.Paint += new System.Windows.Forms.PaintEventHandler(this.dataPathBrowseButton_Paint);
            this.dataPathBrowseButton.Click += new System.EventHandler(this.dataPathBrowseButton_Click);
            this.dataPathBrowseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.dataPathBrowseButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button1_MouseUp);
            // 
            // settingPathTextBox
            // 
            this.settingPathTextBox.BackColor = System.Drawing.Color.White;
            this.settingPathTextBox.ForeColor = System.Drawing.Color.Black;
            this.settingPathTextBox.Location = new System.Drawing.Point(59, 374);
            this.settingPathTextBox.Name = "settingPathTextBox";
            this.settingPathTextBox.Size = new System.Drawing.Size(210, 19);
            this.settingPathTextBox.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.accurateRadioButton);
            this.groupBox1.Controls.Add(this.quickRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 116);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(229, 43);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.Image = global::B100XTest.Properties.Resources.安定判断;
            this.label5.Location = new System.Drawing.Point(13, -2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 62;
            // 
            // accurateRadioButton
            // 
            this.accurateRadioButton.Image = global::B100XTest.Properties.Resources.しっかり;
            this.accurateRadioButton.Location = new System.Drawing.Point(128, 16);
            this.accurateRadioButton.Name = "accurateRadioButton";
            this.accurateRadioButton.Size = new System.Drawing.Size(95, 19);
            this.accurateRadioButton.TabIndex = 1;
            this.accurateRadioButton.UseVisualStyleBackColor = true;
            // 
            // quickRadioButton
            // 
            this.quickRadioButton.Checked = true;
            this.quickRadioButton.Image = global::B100XTest.Properties.Resources.クイック;
            this.quickRadioButton.Location = new System.Drawing.Point(22, 16);
            this.quickRadioButton.Name = "quickRadioButton";
            this.quickRadioButton.Size = new System.Drawing.Size(92, 19);
            this.quickRadioButton.TabIndex = 0;
            this.quickRadioButton.TabStop = true;
            this.quickRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.rB_JIS2016);
            this.groupBox2.Controls.Add(this.rB_JIS2013);
            this.groupBox2.Location = new System.Drawing.Point(12, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 43);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(13, -2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 15);
            this.label6.TabIndex = 62;
            this.label6.Text = "JIS規格の選択";
            // 
            // rB_JIS2016
            // 
            this.rB_JIS2016.Checked = true;
            this.rB_JIS2016.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rB_JIS2016.Location = new System.Drawing.Point(162, 16);
            this.rB_JIS2016.Name = "rB_JIS2016";
            this.rB_JIS2016.Size = new System.Drawing.Size(130, 19);
            this.rB_JIS2016.TabIndex = 1;
            this.rB_JIS2016.TabStop = true;
            this.rB_JIS2016.Text = "JIS K0102:2016";
            this.rB_JIS2016.UseVisualStyleBackColor = true;
            // 
            // rB_JIS2013
            // 
            this.rB_JIS2013.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rB_JIS2013.Location = new System.Drawing.Point(22, 16);
            this.rB_JIS2013.Name = "rB_JIS2013";
            this.rB_JIS2013.Size = new System.Drawing.Size(131, 19);
            this.rB_JIS2013.TabIndex = 0;
            this.rB_JIS2013.Text = "JIS K0102:2013";
            this.rB_JIS2013.UseVisualStyleBackColor = true;
            // 
            // ActionSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(352, 437);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.autoSaveCheckBox);
            this.Controls.Add(this.dataPathTextBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.settingPathBrowseButton);
            this.Controls.Add(this.dataPathBrowseButton);
            this.Controls.Add(this.settingPathTextBox);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.colorLabel4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.colorSelectButton4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.colorLabel3);
            this.Controls.Add(this.D2PeriodCheckBox);
            this.Controls.Add(this.colorSelectButton3);
            this.Controls.Add(this.holderClnCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sensLifeCheckBox);
            this.Controls.Add(this.colorLabel2);
            this.Controls.Add(this.tutorialCheckBox);
            this.Controls.Add(this.colorSelectButton2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.colorSelectButton1);
            this.Controls.Add(this.colorLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActionSetting";
            this.Text = "動作設定";
            this.Shown += new System.EventHandler(this.ActionSetting_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label colorLabel4;
        private System.Windows.Forms.Button colorSelectButton4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label colorLabel3;
        private System.Windows.Forms.Button colorSelectButton3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label colorLabel2;
        private System.Windows.Forms.Button colorSelectButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label colorLabel1;
        private System.Windows.Forms.Button colorSelectButton1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox tutorialCheckBox;
        private System.Windows.Forms.CheckBox sensLifeCheckBox;
        private System.Windows.Forms.CheckBox holderClnCheckBox;
        private System.Windows.Forms.CheckBox D2PeriodCheckBox;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox autoSaveCheckBox;
        private System.Windows.Forms.TextBox dataPathTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button settingPathBrowseButton;
        private System.Windows.Forms.Button dataPathBrowseButton;
        private System.Windows.Forms.TextBox settingPathTextBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton accurateRadioButton;
        private System.Windows.Forms.RadioButton quickRadioButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rB_JIS2016;
        private System.Windows.Forms.RadioButton rB_JIS2013;
    }
}
