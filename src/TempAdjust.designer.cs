namespace B100XTest
{
    using System;
    using System.Windows.Forms;

    partial class TempAdjust
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempAdjust));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tempAdjustControl1 = new B100XTest.TempAdjustControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tempAdjustControl2 = new B100XTest.TempAdjustControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tempAdjustControl3 = new B100XTest.TempAdjustControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tempAdjustControl4 = new B100XTest.TempAdjustControl();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(447, 331);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tag = "0";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tabPage1.Controls.Add(this.tempAdjustControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(439, 305);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "ch. 1";
            // 
            // tempAdjustControl1
            // 
            this.tempAdjustControl1.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tempAdjustControl1.Location = new System.Drawing.Point(6, 6);
            this.tempAdjustControl1.Name = "tempAdjustControl1";
            this.tempAdjustControl1.Size = new System.Drawing.Size(425, 294);
            this.tempAdjustControl1.TabIndex = 1;
            this.tempAdjustControl1.Tag = "0";
            this.tempAdjustControl1.SaveButtonClicked += new System.EventHandler(this.tempAdjustControl1_SaveButtonClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tabPage2.Controls.Add(this.tempAdjustControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(439, 305);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ch. 2";
            // 
            // tempAdjustControl2
            // 
            this.tempAdjustControl2.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tempAdjustControl2.Location = new System.Drawing.Point(6, 6);
            this.tempAdjustControl2.Name = "tempAdjustControl2";
            this.tempAdjustControl2.Size = new System.Drawing.Size(425, 294);
            this.tempAdjustControl2.TabIndex = 1;
            this.tempAdjustControl2.Tag = "1";
            this.tempAdjustControl2.SaveButtonClicked += new System.EventHandler(this.tempAdjustControl1_SaveButtonClicked);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tabPage3.Controls.Add(this.tempAdjustControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(439, 305);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ch. 3";
            // 
            // tempAdjustControl3
            // 
            this.tempAdjustControl3.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tempAdjustControl3.Location = new System.Drawing.Point(6, 6);
            this.tempAdjustControl3.Name = "tempAdjustControl3";
            this.tempAdjustControl3.Size = new System.Drawing.Size(425, 294);
            this.tempAdjustControl3.TabIndex = 1;
            this.tempAdjustControl3.Tag = "2";
            this.tempAdjustControl3.SaveButtonClicked += new System.EventHandler(this.tempAdjustControl1_SaveButtonClicked);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.tabPage4.Controls.Add(this.tempAdjustControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(439, 305);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "ch. 4";
            // 
            // tempAdjustControl4
            // 
            this.tempAdjustControl4.Location = new System.Drawing.Point(6, 6);
            this.tempAdjustControl4.Name = "tempAdjustControl4";
            this.tempAdjustControl4.Size = new System.Drawing.Size(425, 294);
            this.tempAdjustControl4.TabIndex = 0;
            this.tempAdjustControl4.Tag = "3";
            this.tempAdjustControl4.SaveButtonClicked += new System.EventHandler(this.tempAdjustControl1_SaveButtonClicked);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::B100XTest.Properties.Resources.検体表画面5;
            this.button1.Location = new System.Drawing.Point(380, 349);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 23);
            this.button1.TabIndex = 1;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TempAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(197, 231, 166);
            this.ClientSize = new System.Drawing.Size(476, 381);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TempAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "温度校正";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TempAdjust_FormClosing);
            this.Load += new System.EventHandler(this.TempAdjust_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage1;
        private TempAdjustControl tempAdjustControl1;
        private TempAdjustControl tempAdjustControl2;
        private TempAdjustControl tempAdjustControl3;
        private TempAdjustControl tempAdjustControl4;
    }
}
