using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace B100XTest
{
	/// <summary>
	/// 基板アンプ調整: the amplifier adjustment of a BTP probe board. Each button raises one adjust
	/// request on the channel's BLEDevice, waits for its reply and shows it; a reply whose adjError is
	/// not 0 is shown as a failure.
	/// </summary>
	public class AmpAdjustForm : Form
	{
		public AmpAdjustForm(Form1 mainForm, int ch)
		{
			this.comm = mainForm.holderComms[ch] as BLEDevice;
			this.rangeComboBox.Items.AddRange(new object[] { BLEDevice.AMPRANGE.Low, BLEDevice.AMPRANGE.High });
			this.rangeComboBox.SelectedIndex = 0;
			this.opPanel.Controls.AddRange(new Control[] {
				new Label() { Text = "ﾚﾝｼﾞ", Location = new Point(12, 17), AutoSize = true }, this.rangeComboBox,
				new Label() { Text = "ﾓｰﾄﾞ", Location = new Point(12, 75), AutoSize = true }, this.modeUpDown });
			this.addButton("ﾚﾝｼﾞ設定", "rangeButton", 12, this.rangeButton_Click);
			this.addButton("AD値読出", "adValueButton", 41, this.adValueButton_Click);
			this.addButton("調整実行", "execButton", 70, this.execButton_Click);
			this.addButton("調整値読出", "readButton", 99, this.readButton_Click);
			this.addButton("調整値書込", "writeButton", 128, this.writeButton_Click);
			Button closeButton = new Button() { Text = "閉じる", DialogResult = DialogResult.Cancel, Location = new Point(355, 135) };
			this.Controls.AddRange(new Control[] { this.opPanel, this.resultTextBox, closeButton });
			this.CancelButton = closeButton;
			this.ClientSize = new Size(444, 170);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "基板アンプ調整 ch." + (ch + 1);
		}

		private void addButton(string text, string name, int y, EventHandler click)
		{
			Button button = new Button() { Text = text, Name = name, Location = new Point(130, y), Size = new Size(90, 23) };
			button.Click += click;
			this.opPanel.Controls.Add(button);
		}

		// Each request clears its response flag before raising the request, so only the new reply
		// ends the wait.
		private async void rangeButton_Click(object sender, EventArgs e)
		{
			this.comm.nextRange = (BLEDevice.AMPRANGE)this.rangeComboBox.SelectedItem;
			this.comm.adjRangeSetResp = false;
			this.comm.adjRangeSetReq = true;
			await this.showReply(() => this.comm.adjRangeSetResp, false);
		}

		private async void adValueButton_Click(object sender, EventArgs e)
		{
			this.comm.adjADValueResp = false;
			this.comm.adjADValueReq = true;
			await this.showReply(() => this.comm.adjADValueResp, false);
		}

		private async void execButton_Click(object sender, EventArgs e)
		{
			this.comm.adjMode = (int)this.modeUpDown.Value;
			this.comm.adjExecResp = false;
			this.comm.adjExecReq = true;
			await this.showReply(() => this.comm.adjExecResp, false);
		}

		private async void readButton_Click(object sender, EventArgs e)
		{
			this.comm.adjReadResp = false;
			this.comm.adjReadReq = true;
			await this.showReply(() => this.comm.adjReadResp, true);
		}

		private async void writeButton_Click(object sender, EventArgs e)
		{
			this.comm.adjWriteResp = false;
			this.comm.adjWriteReq = true;
			await this.showReply(() => this.comm.adjWriteResp, true);
		}

		/// <summary>
		/// Waits up to 100 × 100 ms for the reply, as the probe read/write of HolderSettingForm does,
		/// with the buttons disabled, then shows the reply: the range and voltages, or the zero and
		/// gain values of both ranges.
		/// </summary>
		private async Task showReply(Func<bool> response, bool adjValues)
		{
			this.opPanel.Enabled = false;
			this.resultTextBox.Text = "";
			for (int timeout = 0; !response() && timeout < 100; timeout++) await Task.Delay(100);
			if (!response()) this.resultTextBox.Text = "応答がありません。";
			else if (this.comm.adjError != 0) this.resultTextBox.Text = "失敗しました。(ｴﾗｰ " + this.comm.adjError + ")";
			else if (adjValues) this.resultTextBox.Text = String.Format("ADzr  Low: {0:F3}  High: {1:F3}\r\nADH   Low: {2:F4}  High: {3:F4}", this.comm.ADzr[0], this.comm.ADzr[1], this.comm.ADH[0], this.comm.ADH[1]);
			else this.resultTextBox.Text = String.Format("ﾚﾝｼﾞ: {0}\r\n調整前: {1:F2} mV\r\n調整後: {2:F2} mV", this.comm.curRange, this.comm.curPreAdjVolt, this.comm.curPostAdjVolt);
			this.opPanel.Enabled = true;
		}

		private BLEDevice comm;

		private Panel opPanel = new Panel() { Location = new Point(0, 0), Size = new Size(225, 160) };

		private ComboBox rangeComboBox = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(50, 13), Size = new Size(70, 20) };

		private NumericUpDown modeUpDown = new NumericUpDown() { Maximum = 255, Location = new Point(50, 72), Size = new Size(70, 19) };

		private TextBox resultTextBox = new TextBox() { Name = "resultTextBox", Multiline = true, ReadOnly = true, Location = new Point(230, 12), Size = new Size(200, 110) };
	}
}
