using System;
using System.Drawing;
using System.Windows.Forms;

namespace B100XTest
{
    /// <summary>
    /// Modeless message that ExcelSettingForm shows through Form1.exceldia (CellErr_Flag: a cell
    /// could not be written), Form1.exceldia2 (CellNotNull_Flag: the start cell already holds data)
    /// and Form1.exceldia3 (no flag: recording started). It is shown again and again, so closing it
    /// only hides it and clears its flags.
    /// </summary>
    public class ExcelMsgDialog : Form
    {
        /// <summary>
        /// Set by the channel writers on worker threads when a cell could not be written.
        /// </summary>
        public bool CellErr_Flag = false;
        /// <summary>
        /// Set when the start cell of a sequential layout already holds data.
        /// </summary>
        public bool CellNotNull_Flag = false;

        private Label messageLabel = new Label();
        private Button okButton = new Button();

        public ExcelMsgDialog()
        {
            Text = "Excelデータ記録";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 100);
            messageLabel.SetBounds(12, 12, 336, 44);
            okButton.SetBounds(273, 64, 75, 25);
            okButton.Text = "OK";
            okButton.Click += (s, e) => Close();
            Controls.Add(messageLabel);
            Controls.Add(okButton);
            AcceptButton = okButton;
        }

        /// <summary>
        /// The message follows the flags at the moment the dialog becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                if (CellErr_Flag)
                {
                    messageLabel.Text = "セルに書き込めませんでした。データが入っているか保護されたセルです";
                }
                else if (CellNotNull_Flag)
                {
                    messageLabel.Text = "記録開始セルにデータがあります。記録を開始できません";
                }
                else
                {
                    messageLabel.Text = "Excelへの記録を開始しました";
                }
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                CellErr_Flag = false;
                CellNotNull_Flag = false;
                Hide();
            }
        }
    }
}
