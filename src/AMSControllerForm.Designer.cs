namespace B100XTest
{
    partial class AMSControllerForm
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.startButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.calibButton = new System.Windows.Forms.Button();
            this.pauseButton = new System.Windows.Forms.Button();
            this.resumeButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.stepLabel = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nocleaningRadioButton = new System.Windows.Forms.RadioButton();
            this.cleaningRadioButton = new System.Windows.Forms.RadioButton();
            this.statusLabel = new System.Windows.Forms.Label();
            this.XPosLabel = new System.Windows.Forms.Label();
            this.ZPosLabel = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.blinkingTimer = new System.Windows.Forms.Timer(this.components);
            this.ComTimeoutTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.cleaningTimer = new System.Windows.Forms.Timer(this.components);
            this.packetTimer = new System.Windows.Forms.Timer(this.components);
            this.statusReadTimer = new System.Windows.Forms.Timer(this.components);
            this.maintPosButton = new System.Windows.Forms.Button();
            this.standbyPosButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.settingButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "機器状態";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(177, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "X軸位置";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(310, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Z軸位置";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(47, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "測定本数";
            // 
            // startButton
            // 
            this.startButton.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.startButton.Location = new System.Drawing.Point(83, 171);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(107, 41);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "測定開始";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stopButton.Location = new System.Drawing.Point(236, 171);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(107, 41);
            this.stopButton.TabIndex = 3;
            this.stopButton.Text = "停止";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // calibButton
            // 
            this.calibButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.calibButton.Location = new System.Drawing.Point(275, 294);
            this.calibButton.Name = "calibButton";
            this.calibButton.Size = new System.Drawing.Size(106, 32);
            this.calibButton.TabIndex = 10;
            this.calibButton.Text = "原点復帰";
            this.calibButton.UseVisualStyleBackColor = true;
            this.calibButton.Click += new System.EventHandler(this.calibButton_Click);
            // 
            // pauseButton
            // 
            this.pauseButton.Enabled = false;
            this.pauseButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pauseButton.Location = new System.Drawing.Point(50, 256);
            this.pauseButton.Name = "pauseButton";
            this.pauseButton.Size = new System.Drawing.Size(106, 32);
            this.pauseButton.TabIndex = 5;
            this.pauseButton.Text = "一時停止";
            this.pauseButton.UseVisualStyleBackColor = true;
            this.pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
            // 
            // resumeButton
            // 
            this.resumeButton.Enabled = false;
            this.resumeButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.resumeButton.Location = new System.Drawing.Point(163, 256);
            this.resumeButton.Name = "resumeButton";
            this.resumeButton.Size = new System.Drawing.Size(106, 32);
            this.resumeButton.TabIndex = 6;
            this.resumeButton.Text = "再開";
            this.resumeButton.UseVisualStyleBackColor = true;
            this.resumeButton.Click += new System.EventHandler(this.resumeButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.resetButton.Location = new System.Drawing.Point(275, 256);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(106, 32);
            this.resetButton.TabIndex = 7;
            this.resetButton.Text = "エラーリセット";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.closeButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.closeButton.Location = new System.Drawing.Point(275, 342);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(106, 32);
            this.closeButton.TabIndex = 11;
            this.closeButton.Text = "終了";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // stepLabel
            // 
            this.stepLabel.AutoSize = true;
            this.stepLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.stepLabel.Location = new System.Drawing.Point(59, 116);
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Size = new System.Drawing.Size(41, 19);
            this.stepLabel.TabIndex = 12;
            this.stepLabel.Text = "0 / ";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox1.Location = new System.Drawing.Point(93, 113);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(49, 27);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nocleaningRadioButton);
            this.groupBox1.Controls.Add(this.cleaningRadioButton);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(245, 99);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 44);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "洗浄";
            // 
            // nocleaningRadioButton
            // 
            this.nocleaningRadioButton.AutoSize = true;
            this.nocleaningRadioButton.Checked = true;
            this.nocleaningRadioButton.Location = new System.Drawing.Point(89, 18);
            this.nocleaningRadioButton.Name = "nocleaningRadioButton";
            this.nocleaningRadioButton.Size = new System.Drawing.Size(52, 20);
            this.nocleaningRadioButton.TabIndex = 1;
            this.nocleaningRadioButton.TabStop = true;
            this.nocleaningRadioButton.Text = "なし";
            this.nocleaningRadioButton.UseVisualStyleBackColor = true;
            // 
            // cleaningRadioButton
            // 
            this.cleaningRadioButton.AutoSize = true;
            this.cleaningRadioButton.Location = new System.Drawing.Point(30, 18);
            this.cleaningRadioButton.Name = "cleaningRadioButton";
            this.cleaningRadioButton.Size = new System.Drawing.Size(49, 20);
            this.cleaningRadioButton.TabIndex = 0;
            this.cleaningRadioButton.Text = "あり";
            this.cleaningRadioButton.UseVisualStyleBackColor = true;
            this.cleaningRadioButton.CheckedChanged += new System.EventHandler(this.cleaningRadioButton_CheckedChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.statusLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.statusLabel.Location = new System.Drawing.Point(24, 38);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(122, 37);
            this.statusLabel.TabIndex = 15;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // XPosLabel
            // 
            this.XPosLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.XPosLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.XPosLabel.Location = new System.Drawing.Point(180, 38);
            this.XPosLabel.Name = "XPosLabel";
            this.XPosLabel.Size = new System.Drawing.Size(115, 37);
            this.XPosLabel.TabIndex = 16;
            this.XPosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ZPosLabel
            // 
            this.ZPosLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZPosLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ZPosLabel.Location = new System.Drawing.Point(313, 39);
            this.ZPosLabel.Name = "ZPosLabel";
            this.ZPosLabel.Size = new System.Drawing.Size(118, 37);
            this.ZPosLabel.TabIndex = 17;
            this.ZPosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // serialPort1
            // 
            this.serialPort1.DtrEnable = true;
            this.serialPort1.RtsEnable = true;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // blinkingTimer
            // 
            this.blinkingTimer.Interval = 500;
            this.blinkingTimer.Tick += new System.EventHandler(this.blinkingTimer_Tick);
            // 
            // ComTimeoutTimer
            // 
            this.ComTimeoutTimer.Interval = 3000;
            this.ComTimeoutTimer.Tick += new System.EventHandler(this.ComTimeoutTimer_Tick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // cleaningTimer
            // 
            this.cleaningTimer.Interval = 5000;
            this.cleaningTimer.Tick += new System.EventHandler(this.cleaningTimer_Tick);
            // 
            // packetTimer
            // 
            this.packetTimer.Interval = 1000;
            this.packetTimer.Tick += new System.EventHandler(this.packetTimer_Tick);
            // 
            // statusReadTimer
            // 
            this.statusReadTimer.Interval = 1000;
            this.statusReadTimer.Tick += new System.EventHandler(this.statusReadTimer_Tick);
            // 
            // maintPosButton
            // 
            this.maintPosButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.maintPosButton.Location = new System.Drawing.Point(50, 294);
            this.maintPosButton.Name = "maintPosButton";
            this.maintPosButton.Size = new System.Drawing.Size(106, 32);
            this.maintPosButton.TabIndex = 8;
            this.maintPosButton.Text = "メンテ位置";
            this.maintPosButton.UseVisualStyleBackColor = true;
            this.maintPosButton.Click += new System.EventHandler(this.maintPosButton_Click);
            // 
            // standbyPosButton
            // 
            this.standbyPosButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.standbyPosButton.Location = new System.Drawing.Point(163, 294);
            this.standbyPosButton.Name = "standbyPosButton";
            this.standbyPosButton.Size = new System.Drawing.Size(106, 32);
            this.standbyPosButton.TabIndex = 9;
            this.standbyPosButton.Text = "待機位置";
            this.standbyPosButton.UseVisualStyleBackColor = true;
            this.standbyPosButton.Click += new System.EventHandler(this.standbyPosButton_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(15, 230);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 4);
            this.panel1.TabIndex = 21;
            // 
            // settingButton
            // 
            this.settingButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.settingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.settingButton.Location = new System.Drawing.Point(2, 353);
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(75, 36);
            this.settingButton.TabIndex = 0;
            this.settingButton.TabStop = false;
            this.settingButton.Text = "隠しボタン";
            this.settingButton.UseVisualStyleBackColor = true;
            this.settingButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // AMSControllerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.ClientSize = new System.Drawing.Size(440, 388);
            this.Controls.Add(this.settingButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.standbyPosButton);
            this.Controls.Add(this.maintPosButton);
            this.Controls.Add(this.ZPosLabel);
            this.Controls.Add(this.XPosLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.stepLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.resumeButton);
            this.Controls.Add(this.pauseButton);
            this.Controls.Add(this.calibButton);
            this.Controls.Add(this.stopButton);
            this.Controls.Add(this.startButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "AMSControllerForm";
            this.Text = "１２本DO測定ユニット AMS-DO12";
            this.Load += new System.EventHandler(this.ASMControllerForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ASMControllerForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ASMControllerForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button calibButton;
        private System.Windows.Forms.Button pauseButton;
        private System.Windows.Forms.Button resumeButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label stepLabel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton nocleaningRadioButton;
        private System.Windows.Forms.RadioButton cleaningRadioButton;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label XPosLabel;
        private System.Windows.Forms.Label ZPosLabel;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer blinkingTimer;
        private System.Windows.Forms.Timer ComTimeoutTimer;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer cleaningTimer;
        private System.Windows.Forms.Timer packetTimer;
        private System.Windows.Forms.Timer statusReadTimer;
        private System.Windows.Forms.Button maintPosButton;
        private System.Windows.Forms.Button standbyPosButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button settingButton;
    }
}
