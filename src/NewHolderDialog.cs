/*
 * A small modal dialog that asks for a new probe name. The typed text, trimmed, is copied into
 * newHolderName only when OK is clicked or Enter is pressed; the OK and Cancel buttons close the
 * dialog through their DialogResult. Cancelling or pressing Escape leaves newHolderName as an
 * empty string, so callers should check the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace B100XTest
{
	/// <summary>
	/// Asks for the name of a new holder. newHolderName holds the name after OK.
	/// </summary>
	public class NewHolderDialog : Form
	{
		public string newHolderName = "";

		private TextBox nameTextBox;

		public NewHolderDialog()
		{
			Label label = new Label() { Text = "ﾌﾟﾛｰﾌﾞ名", Location = new Point(12, 15), AutoSize = true };
			this.nameTextBox = new TextBox() { Location = new Point(80, 12), Size = new Size(150, 19) };
			Button okButton = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(74, 45) };
			Button cancelButton = new Button() { Text = "ｷｬﾝｾﾙ", DialogResult = DialogResult.Cancel, Location = new Point(155, 45) };
			// Enter also ends up here, because AcceptButton clicks okButton.
			okButton.Click += (s, e) => this.newHolderName = this.nameTextBox.Text.Trim();
			this.Controls.AddRange(new Control[] { label, this.nameTextBox, okButton, cancelButton });
			this.AcceptButton = okButton;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(244, 80);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "新規プローブ";
		}
	}
}
