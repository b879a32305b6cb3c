/*
 * Edits per-channel probe calibration settings held in the shared settings table, and moves them
 * to and from a probe over that channel's connection. Picking one of four channels saves the
 * visible values to the previous channel's row, maps the index to a holder name, and loads that
 * channel's row or defaults into the text boxes. OK saves to the table. The write and read buttons
 * start a request on mainForm.holderComms[activeCH] and a timer that polls that object's flags
 * until success, error or a tick limit. activeCH, activeHolderName and activeRow tie these paths
 * together and are set by a channel choice.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

#endregion

namespace B100XTest
{
	/// <summary>
	/// Fixed dialog without a control box; OKButton and cancelButton carry DialogResult OK and
	/// Cancel, which end ShowDialog.
	/// </summary>
	public class HolderSettingForm : Form
	{
		/// <summary>
		/// Images are cleared so each button's own image does not draw beneath what its Paint
		/// handler draws.
		/// </summary>
		public HolderSettingForm(Form1 form1)
		{
			this.InitializeComponent();
			this.initButton.Image = null;
			this.OKButton.Image = null;
			this.cancelButton.Image = null;
			this.mainForm = form1;
		}

		private void holderNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reselecting the same channel does nothing, so the values in the boxes are neither
			// saved nor reloaded.
			if (this.activeCHName == holderNameComboBox.Text) return;
			// Empty means no channel was chosen yet; otherwise the boxes still hold the previous
			// channel's values, which are saved under its name before they are replaced.
			if (activeCHName != "")
			{
				this.getSettingsFromForm(this.activeHolderName);
			}
			this.activeCH = this.holderNameComboBox.SelectedIndex;
			this.activeCHName = this.holderNameComboBox.Text;
			// The port name becomes the lookup key for rows of BTP ports in setSettingsToForm.
			this.activeHolderID = Form1.Instance.holderComms[activeCH].PortName;
			// Indices 0 to 3 map to names 0001 to 0004, matching the four items added on load;
			// picking ch.3 gives index 2 and name 0003. Any other index leaves the previous name
			// in place.
			switch (this.activeCH)
			{
			case 0:
				this.activeHolderName = "0001";
				break;
			case 1:
				this.activeHolderName = "0002";
				break;
			case 2:
				this.activeHolderName = "0003";
				break;
			case 3:
				this.activeHolderName = "0004";
				break;
			}
			this.setSettingsToForm(this.activeHolderName);
			versionTextBox.Text = mainForm.holderComms[activeCH].versionRepString;
			// Probe write and read stay disabled until a channel is chosen, because both index
			// holderComms with activeCH.
			button2.Enabled = true;
			button3.Enabled = true;

		}

		/// <summary>
		/// Rows for BTP ports are matched by HolderID, which equals the port name; rows for other
		/// ports are matched by holder name. button1 is enabled only for a connected BTP port.
		/// </summary>
		public void setSettingsToForm(string holderName)
		{
			B100XSettings.HolderSettingsDataTable hTbl = Params.settingsDataSet.HolderSettings;
       // BTPの場合
			if ( mainForm.holderComms[activeCH].PortName.StartsWith("BTP"))
			{
        activeRow = hTbl.FirstOrDefault(h => h.HolderID == activeHolderID);

      } else {
        activeRow = hTbl.FirstOrDefault(h => h.HolderName == holderName);

      }
      // A blank holderID in the channel's Params entry discards any match, so defaults are shown
      // even when a row exists.
      if(Params.holderSettings[activeCH].holderID == "") activeRow = null;
      if ( activeRow == null)
			{
				this.setInitialValues();
				this.activeHolderName = holderName;
				if (!mainForm.holderComms[activeCH].PortName.StartsWith("BTP")) this.button1.Enabled = false;
				else if (!mainForm.holderComms[activeCH].connectFlag) this.button1.Enabled = false;
				else this.button1.Enabled = true;
			}
			else
			{
				this.setSettingsToFormSub(this.activeRow);
				this.activeHolderName = holderName;
				if (!mainForm.holderComms[activeCH].PortName.StartsWith("BTP")) this.button1.Enabled = false;
				else if (!mainForm.holderComms[activeCH].connectFlag) this.button1.Enabled = false;
				else this.button1.Enabled = true;
			}

		}

		/// <summary>
		/// A null battery voltage or correction factor is filled in on the row itself, as 5.00 and
		/// 1.00, before formatting. F1 is used for most fields, F3 for AL and AH, and F2 for the
		/// two motor factors, so an AL of 1 shows as 1.000.
		/// </summary>
		private void setSettingsToFormSub(B100XSettings.HolderSettingsRow holder)
		{
			
			if (holder.Is電池基準電圧Null()) holder.電池基準電圧 = 5.00;
			if (holder.Is補正係数Null()) holder.補正係数 = 1.00;
      
      this.AwTextBox.Text = holder.Aw.ToString("F1");
			this.BwTextBox.Text = holder.Bw.ToString("F1");
			this.ADmTextBox.Text = holder.ADm.ToString("F1");
			this.ALTextBox.Text = holder.AL.ToString("F3");
			this.AHTextBox.Text = holder.AH.ToString("F3");
			this.BLTextBox.Text = holder.BL.ToString("F1");
			this.BHTextBox.Text = holder.BH.ToString("F1");
			this.BwtTextBox.Text = holder.Bwt.ToString("F1");
      this.motorTextBox.Text = holder.MV.ToString();
      this.motorStdVoltTextBox.Text = holder.電池基準電圧.ToString("F2");
      this.motorAdjustTextBox.Text = holder.補正係数.ToString("F2");
      if (!holder.IsDateNull()) {
				this.changedDateTextBox.Text = holder.Date.ToString("yyyy/MM/dd HH:mm:ss");
			} else {
				this.changedDateTextBox.Text = "";
			}
			holderIDTextBox.Text = holder.HolderID;
		}

		/// <summary>
		/// Copies the text boxes into the row with this holder name, creating and adding the row if
		/// none exists. The new row is added to the table only after every field parses. Returns
		/// false when a field does not parse.
		/// </summary>
		public bool getSettingsFromForm(string holderName)
		{
			bool flag = false;
			B100XSettings.HolderSettingsDataTable hTbl = Params.settingsDataSet.HolderSettings;
			// The lookup is by holder name for every port type.
			this.activeRow = hTbl.FirstOrDefault(h => h.HolderName == holderName);

      if (this.activeRow == null)
			{
				this.activeRow = hTbl.NewHolderSettingsRow();
				this.activeRow.HolderName = holderName;
				this.activeRow.Date = DateTime.Now;
				flag = true;
			}
			try
			{
				activeRow.Aw = double.Parse(this.AwTextBox.Text);
				activeRow.Bw = double.Parse(this.BwTextBox.Text);
				activeRow.ADm = double.Parse(this.ADmTextBox.Text);
				activeRow.AL = double.Parse(this.ALTextBox.Text);
				activeRow.AH = double.Parse(this.AHTextBox.Text);
				activeRow.BL = double.Parse(this.BLTextBox.Text);
				activeRow.BH = double.Parse(this.BHTextBox.Text);
				activeRow.Bwt = double.Parse(this.BwtTextBox.Text);
				// MV is a short, so text outside -32768..32767 throws just like unparsable text
				// and lands in the catch.
				activeRow.MV = short.Parse(motorTextBox.Text);
				activeRow.電池基準電圧 = double.Parse(motorStdVoltTextBox.Text);
				activeRow.補正係数 = double.Parse(motorAdjustTextBox.Text);
				activeRow.Date = DateTime.Now;
				// HolderID comes from the read-only box, which is filled from the row or from a
				// probe read.
				activeRow.HolderID = holderIDTextBox.Text.Trim();
				if (flag)
				{
					hTbl.Rows.Add(this.activeRow);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Only the boxes change; nothing reaches the table until a save. ADm starts at a different
		/// value for BTP and other ports, and Aw comes from Params.Aw0.
		/// </summary>
		private void setInitialValues()
		{
			HolderComm comm = mainForm.holderComms[activeCH];
			if (comm.PortName.StartsWith("BTP"))
			{
				ADmTextBox.Text = "1427.0";
			}
			else {
				ADmTextBox.Text = "226.4";
			}
			AwTextBox.Text = Params.Aw0.ToString("F1");
			BwTextBox.Text = "0.0";
			ALTextBox.Text = "1.000";
			AHTextBox.Text = "1.000";
			BLTextBox.Text = "0.0";
			BHTextBox.Text = "0.0";
			BwtTextBox.Text = "0.0";
			motorTextBox.Text = "100";
			motorStdVoltTextBox.Text = "5.00";
			motorAdjustTextBox.Text = "1.00";
			changedDateTextBox.Text = "";
			holderIDTextBox.Text = "";
		}

		/// <summary>
		/// Item positions 0 to 3 are the channel indices used for holderComms and for the name
		/// switch.
		/// </summary>
		private void HolderSettingForm_Load(object sender, EventArgs e)
		{
			holderNameComboBox.Items.Clear();
      holderNameComboBox.Items.Add("ch.1");
      holderNameComboBox.Items.Add("ch.2");
      holderNameComboBox.Items.Add("ch.3");
      holderNameComboBox.Items.Add("ch.4");
    }

		/// <summary>
		/// Hidden in the designer; it adds the name typed into NewHolderDialog as a new item and
		/// selects it.
		/// </summary>
		private void NewHolderButton_Click(object sender, EventArgs e)
		{
			NewHolderDialog newHolderDlg = new NewHolderDialog();
			if (newHolderDlg.ShowDialog() == DialogResult.OK)
			{
				this.holderNameComboBox.Items.Add(newHolderDlg.newHolderName);
				this.holderNameComboBox.Text = newHolderDlg.newHolderName;
			}
		}

		private void initButton_Click(object sender, EventArgs e)
		{
			this.setInitialValues();
		}

		/// <summary>
		/// With no channel chosen, activeHolderName is empty and OK closes without saving.
		/// </summary>
		private void OKButton_Click(object sender, EventArgs e)
		{
			// A field that does not parse keeps the dialog open.
			if (this.activeHolderName != "")
			{
				if (!this.getSettingsFromForm(this.activeHolderName)) this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// Shared by the OK, cancel and init buttons: ImageIndex 1 while the button is pressed
		/// selects the pressed bitmap in each Paint handler.
		/// </summary>
		private void OKButton_MouseDown(object sender, MouseEventArgs e)
		{
			((Button)sender).ImageIndex = 1;
		}

		private void OKButton_MouseUp(object sender, MouseEventArgs e)
		{
			((Button)sender).ImageIndex = 0;
		}

		private void OKButton_Paint(object sender, PaintEventArgs e)
		{
			if (OKButton.ImageIndex == 1)
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.通信7_1, OKButton.ClientRectangle);
			}
			else
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.通信7, OKButton.ClientRectangle);
			}
		}

		private void cancelButton_Paint(object sender, PaintEventArgs e)
		{
			if (cancelButton.ImageIndex == 1)
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.通信6_1, OKButton.ClientRectangle);
			}
			else
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.通信6, cancelButton.ClientRectangle);
			}
		}

		/// <summary>
		/// Sets a busy caption and a wait cursor, which the write timer restores when it finishes.
		/// </summary>
		private void button2_Click_1(object sender, EventArgs e)
		{
			titleSave = this.Text;
			this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへ書込中";
			Cursor.Current = Cursors.WaitCursor;
			if (!getSettingsFromForm(activeHolderName))
			{
				Cursor.Current = Cursors.Default;
				this.Text = titleSave;
				return;
			}
      // The form values are saved to the table first, so the row converted here holds what is on
      // screen; a field that does not parse writes nothing to the probe.
      HolderParams setting = HolderParams.rowToSetting(activeRow);
			mainForm.holderComms[activeCH].writeHolderParam(setting);
			// Resetting the counter and toggling the timer off and on restarts its interval for a
			// fresh wait.
			paramRWTimeout = 0;
			paramWriteTimer.Enabled = false;
			paramWriteTimer.Enabled = true;
		}

		/// <summary>
		/// Starts a read without saving the boxes; the read timer replaces their values when the
		/// request finishes.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			titleSave = this.Text;
			this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞから読出中";
			Cursor.Current = Cursors.WaitCursor;
			mainForm.holderComms[activeCH].readHolderParam();
			paramRWTimeout = 0;
			paramReadTimer.Enabled = false;
			paramReadTimer.Enabled = true;
		}

		private void initButton_Paint(object sender, PaintEventArgs e)
		{
			if (initButton.ImageIndex == 1)
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.dialog3_1, initButton.ClientRectangle);
			}
			else
			{
				e.Graphics.DrawImageUnscaled(Properties.Resources.dialog3, initButton.ClientRectangle);
			}
		}

		/// <summary>
		/// The designer leaves Interval at the Timer default of 100 ms, so 100 counted ticks is
		/// about 10 s. Ticks count only while sendParamReq is set.
		/// </summary>
		private void paramWriteTimer_Tick(object sender, EventArgs e)
		{
			HolderComm comm = this.mainForm.holderComms[activeCH];
			if (comm.sendParamReq)
			{
				this.paramRWTimeout++;
			}
			// Communication errors or the tick limit end the wait as a failure. Otherwise, once
			// the send and verify requests have both cleared, verifyParamNG means failure and
			// verifyParamOK means success; with neither set, polling continues.
			if (((comm.commErrorFlag || comm.commErrorFlag2)) || (this.paramRWTimeout >= 100))
			{
				this.paramWriteTimer.Enabled = false;
				Cursor.Current = Cursors.Default;
				this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへの書込失敗";
				MessageBox.Show("ﾌﾟﾛｰﾌﾞへの書込に失敗しました。");
				this.Text = titleSave;
			}
			else if (!this.mainForm.holderComms[activeCH].sendParamReq && !this.mainForm.holderComms[activeCH].verifyParamReq && this.mainForm.holderComms[activeCH].verifyParamNG)
			{
				this.paramWriteTimer.Enabled = false;
				Cursor.Current = Cursors.Default;
				this.Text = titleSave + " --- ﾌﾟﾛｰﾌﾞへの書込失敗";
				MessageBox.Show("ﾌﾟﾛｰﾌﾞへの書込に失敗しました。");
				this.Text = titleSave;
			}
			else if (!this.mainForm.holderComms[activeCH].sendParamReq && !this.mainForm.holderComms[activeCH].verifyParamReq && this.mainForm.holderComms[activeCH].verifyParamOK)
			{
				this.paramWriteTimer.Enabled = false;
				Cursor.Current = Cursors.Default;
				this.Text = titleSave;
				MessageBox.Show(this, "ﾌﾟﾛｰﾌﾞへの書込み成功", "BODプローブ別設定");
			}
		}

		/// <summary>
		/// Same polling as the write timer, counting ticks while recvParamReq is set; its clearing
		/// is treated as completion.
		/// </summary>
		private void paramReadTimer_Tick(object sender, EventArgs e)
		{
			HolderComm comm = mainForm.holderComms[activeCH];
			if (comm.recvParamReq)
			{
				paramRWTimeout++;
			}
			if ((comm.commErrorFlag || comm.commErrorFlag2) ||
				(paramRWTimeout >= 100))
			{
				paramReadTimer.Enabled = false;
				Cursor.Current = Cursors.Default;
        Text = titleSave + " --- ﾌﾟﾛｰﾌﾞから読出失敗";
				MessageBox.Show("ﾌﾟﾛｰﾌﾞからの読出しに失敗しました。");
				Text = titleSave;
			}
			else if (!mainForm.holderComms[activeCH].recvParamReq)
			{
				paramReadTimer.Enabled = false;
				// Holder type and ID come from the port, not the buffer: BTP ports get BTP3 and
				// the port name, others get BTP01 and bdadrs.
				HolderParams param = HolderParams.binaryToSetting(comm.rxParamBuff);
        if (comm.PortName.StartsWith("BTP")) {
          param.holderType = "BTP3";
          param.holderID = comm.PortName;
        } else {

          param.holderType = "BTP01";
          param.holderID = comm.bdadrs;
        }
        // The boxes now show the probe's values; getSettingsFromForm copies them to the table only
        // on a later OK, channel change or probe write.
        activeRow = HolderParams.settingToRow(param);
				setSettingsToFormSub(activeRow);
				Cursor.Current = Cursors.Default;
				Text = titleSave;
				MessageBox.Show(this, "ﾌﾟﾛｰﾌﾞからの読出し成功", "BODプローブ別設定");
			}
		}

    /// <summary>
    /// The amp dialog works on the active channel and is disposed after it closes.
    /// </summary>
    private void button1_Click(object sender, EventArgs e) {
      var ampAdjustDialog = new AmpAdjustForm(mainForm, activeCH);
      ampAdjustDialog.ShowDialog();
      ampAdjustDialog.Dispose();
    }

    protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// button1, button2 and button3 start disabled, and NewHolderButton starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(B100XTest.HolderSettingForm));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label22 = new System.Windows.Forms.Label();
      this.holderIDTextBox = new System.Windows.Forms.TextBox();
      this.label21 = new System.Windows.Forms.Label();
      this.versionTextBox = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.motorAdjustTextBox = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.motorStdVoltTextBox = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.motorTextBox = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.changedDateTextBox = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.BwtTextBox = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.BHTextBox = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.BLTextBox = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.AHTextBox = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.ALTextBox = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.ADmTextBox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.BwTextBox = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.AwTextBox = new System.Windows.Forms.TextBox();
      this.holderNameComboBox = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.NewHolderButton = new System.Windows.Forms.Button();
      this.OKButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.initButton = new System.Windows.Forms.Button();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.paramWriteTimer = new System.Windows.Forms.Timer(this.components);
      this.paramReadTimer = new System.Windows.Forms.Timer(this.components);
      this.button1 = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.label22);
      this.groupBox1.Controls.Add(this.holderIDTextBox);
      this.groupBox1.Controls.Add(this.label21);
      this.groupBox1.Controls.Add(this.versionTextBox);
      this.groupBox1.Controls.Add(this.label20);
      this.groupBox1.Controls.Add(this.motorAdjustTextBox);
      this.groupBox1.Controls.Add(this.label16);
      this.groupBox1.Controls.Add(this.label19);
      this.groupBox1.Controls.Add(this.motorStdVoltTextBox);
      this.groupBox1.Controls.Add(this.label18);
      this.groupBox1.Controls.Add(this.label17);
      this.groupBox1.Controls.Add(this.motorTextBox);
      this.groupBox1.Controls.Add(this.label15);
      this.groupBox1.Controls.Add(this.changedDateTextBox);
      this.groupBox1.Controls.Add(this.label14);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.BwtTextBox);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Controls.Add(this.BHTextBox);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.BLTextBox);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.AHTextBox);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.ALTextBox);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.ADmTextBox);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.BwTextBox);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.AwTextBox);
      this.groupBox1.Location = new System.Drawing.Point(33, 46);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(391, 426);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point(23, 342);
      this.label22.Name = "label22";
      this.label22.Size = new System.Drawing.Size(53, 12);
      this.label22.TabIndex = 38;
      this.label22.Text = "プローブID";
      // 
      // holderIDTextBox
      // 
      this.holderIDTextBox.BackColor = System.Drawing.Color.White;
      this.holderIDTextBox.ForeColor = System.Drawing.Color.Black;
      this.holderIDTextBox.Location = new System.Drawing.Point(57, 357);
      this.holderIDTextBox.Name = "holderIDTextBox";
      this.holderIDTextBox.ReadOnly = true;
      this.holderIDTextBox.Size = new System.Drawing.Size(131, 19);
      this.holderIDTextBox.TabIndex = 37;
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point(202, 342);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(75, 12);
      this.label21.TabIndex = 36;
      this.label21.Text = "ソフトバージョン";
      // 
      // versionTextBox
      // 
      this.versionTextBox.BackColor = System.Drawing.Color.White;
      this.versionTextBox.ForeColor = System.Drawing.Color.Black;
      this.versionTextBox.Location = new System.Drawing.Point(261, 357);
      this.versionTextBox.Name = "versionTextBox";
      this.versionTextBox.ReadOnly = true;
      this.versionTextBox.Size = new System.Drawing.Size(59, 19);
      this.versionTextBox.TabIndex = 35;
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point(202, 304);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(53, 12);
      this.label20.TabIndex = 34;
      this.label20.Text = "補正係数";
      // 
      // motorAdjustTextBox
      // 
      this.motorAdjustTextBox.BackColor = System.Drawing.Color.White;
      this.motorAdjustTextBox.ForeColor = System.Drawing.Color.Black;
      this.motorAdjustTextBox.Location = new System.Drawing.Point(261, 319);
      this.motorAdjustTextBox.Name = "motorAdjustTextBox";
      this.motorAdjustTextBox.Size = new System.Drawing.Size(59, 19);
      this.motorAdjustTextBox.TabIndex = 10;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(326, 282);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(21, 12);
      this.label16.TabIndex = 32;
      this.label16.Text = "[V]";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point(202, 264);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(77, 12);
      this.label19.TabIndex = 31;
      this.label19.Text = "電池基準電圧";
      // 
      // motorStdVoltTextBox
      // 
      this.motorStdVoltTextBox.BackColor = System.Drawing.Color.White;
      this.motorStdVoltTextBox.ForeColor = System.Drawing.Color.Black;
      this.motorStdVoltTextBox.Location = new System.Drawing.Point(261, 279);
      this.motorStdVoltTextBox.Name = "motorStdVoltTextBox";
      this.motorStdVoltTextBox.Size = new System.Drawing.Size(59, 19);
      this.motorStdVoltTextBox.TabIndex = 9;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(163, 282);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(19, 12);
      this.label18.TabIndex = 29;
      this.label18.Text = "[%]";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(23, 264);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(155, 12);
      this.label17.TabIndex = 28;
      this.label17.Text = "モータ駆動電圧（100%=500mV)";
      // 
      // motorTextBox
      // 
      this.motorTextBox.BackColor = System.Drawing.Color.White;
      this.motorTextBox.ForeColor = System.Drawing.Color.Black;
      this.motorTextBox.Location = new System.Drawing.Point(57, 279);
      this.motorTextBox.Name = "motorTextBox";
      this.motorTextBox.Size = new System.Drawing.Size(100, 19);
      this.motorTextBox.TabIndex = 8;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(23, 304);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(77, 12);
      this.label15.TabIndex = 22;
      this.label15.Text = "最終更新日時";
      // 
      // changedDateTextBox
      // 
      this.changedDateTextBox.BackColor = System.Drawing.Color.White;
      this.changedDateTextBox.ForeColor = System.Drawing.Color.Black;
      this.changedDateTextBox.Location = new System.Drawing.Point(57, 319);
      this.changedDateTextBox.Name = "changedDateTextBox";
      this.changedDateTextBox.ReadOnly = true;
      this.changedDateTextBox.Size = new System.Drawing.Size(131, 19);
      this.changedDateTextBox.TabIndex = 11;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(326, 46);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(30, 12);
      this.label14.TabIndex = 20;
      this.label14.Text = "[mV]";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(163, 92);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(30, 12);
      this.label13.TabIndex = 19;
      this.label13.Text = "[mV]";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(326, 183);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(25, 12);
      this.label12.TabIndex = 18;
      this.label12.Text = "[℃]";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(163, 183);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(25, 12);
      this.label11.TabIndex = 17;
      this.label11.Text = "[℃]";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(163, 230);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(25, 12);
      this.label10.TabIndex = 16;
      this.label10.Text = "[℃]";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(23, 212);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(109, 12);
      this.label9.TabIndex = 15;
      this.label9.Text = "Bwt（水温校正係数）";
      // 
      // BwtTextBox
      // 
      this.BwtTextBox.BackColor = System.Drawing.Color.White;
      this.BwtTextBox.ForeColor = System.Drawing.Color.Black;
      this.BwtTextBox.Location = new System.Drawing.Point(57, 227);
      this.BwtTextBox.Name = "BwtTextBox";
      this.BwtTextBox.Size = new System.Drawing.Size(100, 19);
      this.BwtTextBox.TabIndex = 7;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(186, 165);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(105, 12);
      this.label8.TabIndex = 13;
      this.label8.Text = "BH（高温度調整値）";
      // 
      // BHTextBox
      // 
      this.BHTextBox.BackColor = System.Drawing.Color.White;
      this.BHTextBox.ForeColor = System.Drawing.Color.Black;
      this.BHTextBox.Location = new System.Drawing.Point(220, 180);
      this.BHTextBox.Name = "BHTextBox";
      this.BHTextBox.Size = new System.Drawing.Size(100, 19);
      this.BHTextBox.TabIndex = 6;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(23, 165);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(103, 12);
      this.label7.TabIndex = 11;
      this.label7.Text = "BL（低温度調整値）";
      // 
      // BLTextBox
      // 
      this.BLTextBox.BackColor = System.Drawing.Color.White;
      this.BLTextBox.ForeColor = System.Drawing.Color.Black;
      this.BLTextBox.Location = new System.Drawing.Point(57, 180);
      this.BLTextBox.Name = "BLTextBox";
      this.BLTextBox.Size = new System.Drawing.Size(100, 19);
      this.BLTextBox.TabIndex = 5;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(186, 119);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(93, 12);
      this.label6.TabIndex = 9;
      this.label6.Text = "AH（高温度係数）";
      // 
      // AHTextBox
      // 
      this.AHTextBox.BackColor = System.Drawing.Color.White;
      this.AHTextBox.ForeColor = System.Drawing.Color.Black;
      this.AHTextBox.Location = new System.Drawing.Point(220, 134);
      this.AHTextBox.Name = "AHTextBox";
      this.AHTextBox.Size = new System.Drawing.Size(100, 19);
      this.AHTextBox.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(23, 119);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(91, 12);
      this.label5.TabIndex = 7;
      this.label5.Text = "AL（低温度係数）";
      // 
      // ALTextBox
      // 
      this.ALTextBox.BackColor = System.Drawing.Color.White;
      this.ALTextBox.ForeColor = System.Drawing.Color.Black;
      this.ALTextBox.Location = new System.Drawing.Point(57, 134);
      this.ALTextBox.Name = "ALTextBox";
      this.ALTextBox.Size = new System.Drawing.Size(100, 19);
      this.ALTextBox.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(23, 74);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(102, 12);
      this.label4.TabIndex = 5;
      this.label4.Text = "ADm（中温入力値）";
      // 
      // ADmTextBox
      // 
      this.ADmTextBox.BackColor = System.Drawing.Color.White;
      this.ADmTextBox.ForeColor = System.Drawing.Color.Black;
      this.ADmTextBox.Location = new System.Drawing.Point(57, 89);
      this.ADmTextBox.Name = "ADmTextBox";
      this.ADmTextBox.Size = new System.Drawing.Size(100, 19);
      this.ADmTextBox.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(186, 28);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(115, 12);
      this.label3.TabIndex = 3;
      this.label3.Text = "Bw（DOｾﾞﾛ校正係数）";
      // 
      // BwTextBox
      // 
      this.BwTextBox.BackColor = System.Drawing.Color.White;
      this.BwTextBox.ForeColor = System.Drawing.Color.Black;
      this.BwTextBox.Location = new System.Drawing.Point(220, 43);
      this.BwTextBox.Name = "BwTextBox";
      this.BwTextBox.Size = new System.Drawing.Size(100, 19);
      this.BwTextBox.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(23, 28);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(123, 12);
      this.label2.TabIndex = 1;
      this.label2.Text = "Aw（DOｽﾊﾟﾝ校正係数）";
      // 
      // AwTextBox
      // 
      this.AwTextBox.BackColor = System.Drawing.Color.White;
      this.AwTextBox.ForeColor = System.Drawing.Color.Black;
      this.AwTextBox.Location = new System.Drawing.Point(57, 43);
      this.AwTextBox.Name = "AwTextBox";
      this.AwTextBox.Size = new System.Drawing.Size(100, 19);
      this.AwTextBox.TabIndex = 0;
      // 
      // holderNameComboBox
      // 
      this.holderNameComboBox.BackColor = System.Drawing.Color.White;
      this.holderNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.holderNameComboBox.ForeColor = System.Drawing.Color.Black;
      this.holderNameComboBox.FormattingEnabled = true;
      this.holderNameComboBox.Location = new System.Drawing.Point(90, 21);
      this.holderNameComboBox.Name = "holderNameComboBox";
      this.holderNameComboBox.Size = new System.Drawing.Size(75, 20);
      this.holderNameComboBox.TabIndex = 0;
      this.holderNameComboBox.SelectedIndexChanged += new System.EventHandler(this.holderNameComboBox_SelectedIndexChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(31, 23);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(51, 12);
      this.label1.TabIndex = 2;
      this.label1.Text = "チャンネル";
      // 
      // NewHolderButton
      // 
      this.NewHolderButton.Location = new System.Drawing.Point(198, 18);
      this.NewHolderButton.Name = "NewHolderButton";
      this.NewHolderButton.Size = new System.Drawing.Size(50, 23);
      this.NewHolderButton.TabIndex = 16;
      this.NewHolderButton.TabStop = false;
      this.NewHolderButton.Text = "新規...";
      this.NewHolderButton.UseVisualStyleBackColor = true;
      this.NewHolderButton.Visible = false;
      this.NewHolderButton.Click += new System.EventHandler(this.NewHolderButton_Click);
      // 
      // OKButton
      // 
      this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
      this.OKButton.FlatAppearance.BorderSize = 0;
      this.OKButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.OKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.OKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.OKButton.Image = global::B100XTest.Properties.Resources.通信7;
      this.OKButton.Location = new System.Drawing.Point(165, 478);
      this.OKButton.Name = "OKButton";
      this.OKButton.Size = new System.Drawing.Size(120, 24);
      this.OKButton.TabIndex = 13;
      this.OKButton.TabStop = false;
      this.OKButton.UseVisualStyleBackColor = true;
      this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
      this.OKButton.Paint += new System.Windows.Forms.PaintEventHandler(this.OKButton_Paint);
      this.OKButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseDown);
      this.OKButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseUp);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
      this.cancelButton.FlatAppearance.BorderSize = 0;
      this.cancelButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.cancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.cancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cancelButton.Image = global::B100XTest.Properties.Resources.通信6;
      this.cancelButton.Location = new System.Drawing.Point(294, 478);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(120, 24);
      this.cancelButton.TabIndex = 14;
      this.cancelButton.TabStop = false;
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Paint += new System.Windows.Forms.PaintEventHandler(this.cancelButton_Paint);
      this.cancelButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseDown);
      this.cancelButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseUp);
      // 
      // initButton
      // 
      this.initButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
      this.initButton.FlatAppearance.BorderSize = 0;
      this.initButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
      this.initButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      this.initButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      this.initButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.initButton.Image = global::B100XTest.Properties.Resources.dialog3;
      this.initButton.Location = new System.Drawing.Point(33, 478);
      this.initButton.Name = "initButton";
      this.initButton.Size = new System.Drawing.Size(120, 24);
      this.initButton.TabIndex = 15;
      this.initButton.TabStop = false;
      this.initButton.UseVisualStyleBackColor = true;
      this.initButton.Click += new System.EventHandler(this.initButton_Click);
      this.initButton.Paint += new System.Windows.Forms.PaintEventHandler(this.initButton_Paint);
      this.initButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseDown);
      this.initButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OKButton_MouseUp);
      // 
      // button2
      // 
      this.button2.Enabled = false;
      this.button2.Location = new System.Drawing.Point(268, 18);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(75, 23);
      this.button2.TabIndex = 17;
      this.button2.TabStop = false;
      this.button2.Text = "ﾌﾟﾛｰﾌﾞ書込";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click_1);
      // 
      // button3
      // 
      this.button3.Enabled = false;
      this.button3.Location = new System.Drawing.Point(349, 18);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(75, 23);
      this.button3.TabIndex = 18;
      this.button3.TabStop = false;
      this.button3.Text = "ﾌﾟﾛｰﾌﾞ読出";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // paramWriteTimer
      // 
      this.paramWriteTimer.Tick += new System.EventHandler(this.paramWriteTimer_Tick);
      // 
      // paramReadTimer
      // 
      this.paramReadTimer.Tick += new System.EventHandler(this.paramReadTimer_Tick);
      // 
      // button1
      // 
      this.button1.Enabled = false;
      this.button1.Location = new System.Drawing.Point(252, 397);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(120, 23);
      this.button1.TabIndex = 20;
      this.button1.TabStop = false;
      this.button1.Text = "基板アンプ調整";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // HolderSettingForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(231)))), ((int)(((byte)(166)))));
      this.ClientSize = new System.Drawing.Size(456, 515);
      this.ControlBox = false;
      this.Controls.Add(this.button3);
      this.Controls.Add(this.button2);
      this.Controls.Add(this.initButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.OKButton);
      this.Controls.Add(this.NewHolderButton);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.holderNameComboBox);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "HolderSettingForm";
      this.Text = "BODプローブ別設定";
      this.Load += new System.EventHandler(this.HolderSettingForm_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

		/// <summary>
		/// Source of the per-channel comm objects, indexed by activeCH.
		/// </summary>
		private Form1 mainForm;

		/// <summary>
		/// Row last found, created or built from a probe read. The write path converts it, so
		/// getSettingsFromForm refreshes it first.
		/// </summary>
		private B100XSettings.HolderSettingsRow activeRow;

		/// <summary>
		/// Empty until a channel is chosen.
		/// </summary>
		private string activeHolderName = "";

		/// <summary>
		/// Combo text of the current channel, used to ignore reselection.
		/// </summary>
		private string activeCHName = "";

		/// <summary>
		/// Port name of the current channel, the key for rows of BTP ports.
		/// </summary>
		private string activeHolderID = "";

		/// <summary>
		/// Index 0 to 3 into holderComms and Params.holderSettings.
		/// </summary>
		private int activeCH;

		/// <summary>
		/// Ticks counted by the poll timers while a request is pending; reaching 100 ends the wait.
		/// </summary>
		private int paramRWTimeout;

		/// <summary>
		/// Caption saved before a probe operation and restored when it ends.
		/// </summary>
		private string titleSave;

		private System.ComponentModel.IContainer components = null;

		private GroupBox groupBox1;

		private ComboBox holderNameComboBox;

		private Label label1;

		private Label label4;

		private TextBox ADmTextBox;

		private Label label3;

		private TextBox BwTextBox;

		private Label label2;

		private TextBox AwTextBox;

		private Button NewHolderButton;

		private Label label15;

		private TextBox changedDateTextBox;

		private Label label14;

		private Label label13;

		private Label label12;

		private Label label11;

		private Label label10;

		private Label label9;

		private TextBox BwtTextBox;

		private Label label8;

		private TextBox BHTextBox;

		private Label label7;

		private TextBox BLTextBox;

		private Label label6;

		private TextBox AHTextBox;

		private Label label5;

		private TextBox ALTextBox;

		private Button OKButton;

		private Button cancelButton;

		private Label label18;

		private Label label17;

		private TextBox motorTextBox;

		private Label label20;

		private TextBox motorAdjustTextBox;

		private Label label16;

		private Label label19;

		private TextBox motorStdVoltTextBox;

		private Button initButton;

		private Button button2;

		private Button button3;

		private Timer paramWriteTimer;

		private Timer paramReadTimer;

    private Label label21;

    private TextBox versionTextBox;

    private Label label22;

    private TextBox holderIDTextBox;

    private Button button1;
  }
}
