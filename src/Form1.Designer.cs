namespace B100XTest
{
    partial class Form1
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.holderSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelSettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempCalibMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doCalibMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contMeasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoMeasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingMenuItem,
            this.calibrationMenuItem,
            this.measureMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // settingMenuItem
            // 
            this.settingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemSettingMenuItem,
            this.holderSettingMenuItem,
            this.excelSettingMenuItem});
            this.settingMenuItem.Name = "settingMenuItem";
            this.settingMenuItem.Text = "設定";
            // 
            // systemSettingMenuItem
            // 
            this.systemSettingMenuItem.Name = "systemSettingMenuItem";
            this.systemSettingMenuItem.Text = "動作設定";
            this.systemSettingMenuItem.Click += new System.EventHandler(this.systemSettingMenuItem_Click);
            // 
            // holderSettingMenuItem
            // 
            this.holderSettingMenuItem.Name = "holderSettingMenuItem";
            this.holderSettingMenuItem.Text = "プローブ設定";
            this.holderSettingMenuItem.Click += new System.EventHandler(this.holderSettingMenuItem_Click);
            // 
            // excelSettingMenuItem
            // 
            this.excelSettingMenuItem.Name = "excelSettingMenuItem";
            this.excelSettingMenuItem.Text = "Excel設定";
            this.excelSettingMenuItem.Click += new System.EventHandler(this.excelSettingMenuItem_Click);
            // 
            // calibrationMenuItem
            // 
            this.calibrationMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempCalibMenuItem,
            this.doCalibMenuItem});
            this.calibrationMenuItem.Name = "calibrationMenuItem";
            this.calibrationMenuItem.Text = "校正";
            // 
            // tempCalibMenuItem
            // 
            this.tempCalibMenuItem.Name = "tempCalibMenuItem";
            this.tempCalibMenuItem.Text = "温度校正";
            this.tempCalibMenuItem.Click += new System.EventHandler(this.tempCalibMenuItem_Click);
            // 
            // doCalibMenuItem
            // 
            this.doCalibMenuItem.Name = "doCalibMenuItem";
            this.doCalibMenuItem.Text = "DO校正";
            // 
            // measureMenuItem
            // 
            this.measureMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contMeasMenuItem,
            this.autoMeasMenuItem});
            this.measureMenuItem.Name = "measureMenuItem";
            this.measureMenuItem.Text = "測定";
            // 
            // contMeasMenuItem
            // 
            this.contMeasMenuItem.Name = "contMeasMenuItem";
            this.contMeasMenuItem.Text = "連続測定";
            this.contMeasMenuItem.Click += new System.EventHandler(this.contMeasMenuItem_Click);
            // 
            // autoMeasMenuItem
            // 
            this.autoMeasMenuItem.Name = "autoMeasMenuItem";
            this.autoMeasMenuItem.Text = "自動測定";
            this.autoMeasMenuItem.Click += new System.EventHandler(this.autoMeasMenuItem_Click);
            // 
            // uiTimer
            // 
            this.uiTimer.Interval = 1000;
            this.uiTimer.Tick += new System.EventHandler(this.uiTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::B100XTest.Properties.Resources.アイコン;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holderSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelSettingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempCalibMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doCalibMenuItem;
        private System.Windows.Forms.ToolStripMenuItem measureMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contMeasMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoMeasMenuItem;
        private System.Windows.Forms.Timer uiTimer;
    }
}
