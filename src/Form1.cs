using System;
using System.Drawing;
using System.Windows.Forms;

namespace B100XTest
{
    /// <summary>
    /// Main window: one panel per channel, the menu that opens the other windows, and the joins
    /// between each Holder and its comm.
    /// </summary>
    public partial class Form1 : Form
    {
        public static Form1 Instance;
        public static Holder.CalibMode calibMode = Holder.CalibMode.Normal;
        public static bool JISModeChangeFlag = false;

        public Holder[] holders = new Holder[4];
        public HolderComm[] holderComms = new HolderComm[4];
        public AMSControllerForm AMSController = null;

        // ExcelSettingForm shows these, CellErr_Flag also from its worker threads.
        public static ExcelMsgDialog exceldia = new ExcelMsgDialog();   // CellErr_Flag: a cell could not be written
        public static ExcelMsgDialog exceldia2 = new ExcelMsgDialog();  // CellNotNull_Flag: the start cell holds data
        public static ExcelMsgDialog exceldia3 = new ExcelMsgDialog();  // neither: recording started
        public ExcelSettingForm excelSettingForm;

        private TempAdjust tempAdjust = null;
        private bool settingMode = false;

        private GroupBox[] chPanels = new GroupBox[4];
        private Label[] nameLabels = new Label[4];
        private Label[] portLabels = new Label[4];
        private Label[] statusLabels = new Label[4];
        private Label[] doLabels = new Label[4];
        private Label[] tempLabels = new Label[4];
        private Label[] battLabels = new Label[4];

        public Form1()
        {
            Instance = this;
            InitializeComponent();
            Text = Params.applicationName + " " + Params.version;
            new LogFile(this);

            for (int i = 0; i < 4; i++)
            {
                holders[i] = new Holder();
                holders[i].holderNo = i;
                holders[i].mainForm = this;
                holderComms[i] = Params.portName[i].StartsWith("BTP") ? new BLEDevice(i) : new HolderComm(i);
                if (holderComms[i] is BLEDevice ble)
                {
                    ble.setDevAddress(Params.devAddress[i]);
                    ble.deviceName = Params.holderSettings[i].holderName;
                }
                holders[i].setComm(holderComms[i]);
                holderComms[i].setCommPortNo(Params.portName[i]);
                int ch = i;
                holderComms[i].recvedADValue += (s, e) => comm_recvedADValue(ch);
                createChannelPanel(i);

                ToolStripMenuItem chItem = new ToolStripMenuItem("CH." + (i + 1).ToString());
                chItem.Tag = i;
                chItem.DropDownItems.Add(new ToolStripMenuItem("大気中校正", null, calibMenuItem_Click) { Tag = Holder.CalibMode.AirCalib });
                chItem.DropDownItems.Add(new ToolStripMenuItem("水中校正", null, calibMenuItem_Click) { Tag = Holder.CalibMode.WaterCalib });
                doCalibMenuItem.DropDownItems.Add(chItem);
            }
            applyMenuRestrict();

            excelSettingForm = new ExcelSettingForm(this);
            excelSettingForm.setSettingsToForm(0);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                holderComms[i].start();
                refreshChannel(i);
            }
            uiTimer.Enabled = true;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            uiTimer.Enabled = false;
            for (int i = 0; i < 4; i++) holderComms[i].stop();
            excelSettingForm.CloseExcelFile();
        }

        /// <summary>
        /// A run may start unless a settings window is open.
        /// </summary>
        public bool CanStart()
        {
            return !settingMode;
        }

        private void createChannelPanel(int ch)
        {
            GroupBox box = new GroupBox();
            box.Text = "CH." + (ch + 1).ToString();
            box.Location = new Point(12 + ch * 190, 36);
            box.Size = new Size(180, 200);
            Label[][] rows = { nameLabels, portLabels, statusLabels, doLabels, tempLabels, battLabels };
            for (int r = 0; r < rows.Length; r++)
            {
                rows[r][ch] = new Label();
                rows[r][ch].Location = new Point(8, 20 + r * 28);
                rows[r][ch].Size = new Size(166, 24);
                box.Controls.Add(rows[r][ch]);
            }
            doLabels[ch].Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
            chPanels[ch] = box;
            Controls.Add(box);
        }

        /// <summary>
        /// Shows a channel's holder, port, status and latest readings. Safe from any thread.
        /// </summary>
        public void refreshChannel(int ch)
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated) BeginInvoke((Action)(() => refreshChannel(ch)));
                return;
            }
            Holder holder = holders[ch];
            if (holder == null || nameLabels[ch] == null) return;
            chPanels[ch].Text = "CH." + (ch + 1).ToString() + "  No." + Params.labelColorNo[ch].ToString();
            nameLabels[ch].Text = "プローブ: " + Params.holderSettings[ch].holderName;
            portLabels[ch].Text = "ポート: " + holderComms[ch].PortName + (holderComms[ch].connectFlag ? " (接続)" : "") + " " + holderComms[ch].versionRepString;
            statusLabels[ch].Text = "状態: " + holder.status.ToString();
            bool result = holder.status == Holder.HolderStatus.Measured;
            doLabels[ch].Text = "DO: " + (result ? holder.resultDO : holder.currentDO).ToString("F2") + " mg/L";
            tempLabels[ch].Text = "温度: " + (result ? holder.resultTemperature : holder.currentTemperature).ToString("F1") + " ℃";
            battLabels[ch].Text = "電池: " + holder.currentBatteryVolt.ToString("F0") + " mV";
        }

        // The Excel cells that a measurement took at its start, per channel; null while none.
        private class ExcelCells { public Point posi, tempPosi, chPosi, datePosi, clnPosi, namePosi; public byte d1d2; }
        private ExcelCells[] excelCells = new ExcelCells[4];

        /// <summary>
        /// Called by a holder when a measurement starts. While a workbook is open the channel
        /// takes its cells and its place in the recording order.
        /// </summary>
        public void measurementStarted(int ch)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => measurementStarted(ch)));
                return;
            }
            if (!ExcelSettingForm.ExcelFileOpenFlag) return;
            ExcelCells c = new ExcelCells();
            excelSettingForm.GetExcelPosition(ch, out c.posi, out c.tempPosi, out c.chPosi, out c.datePosi, out c.d1d2, out c.clnPosi, out c.namePosi);
            excelSettingForm.SetMesOrder(c.posi, c.namePosi, ch);
            excelCells[ch] = c;
        }

        /// <summary>
        /// Called by a holder when a measurement has ended, measured with a result or not. A
        /// result goes to the cells taken at the start; either way the channel leaves the order.
        /// </summary>
        public void measurementEnded(int ch, bool measured)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => measurementEnded(ch, measured)));
                return;
            }
            refreshChannel(ch);
            if (excelCells[ch] == null) return;
            if (measured) sendResultToExcel(ch, holders[ch].resultDO, holders[ch].resultTemperature);
            excelSettingForm.EraseMesOrder(ch);
            excelCells[ch] = null;
        }

        /// <summary>
        /// Hands a finished reading of channel ch to the Excel recorder while a workbook is open.
        /// Runs on the UI thread: SetAllExcelDataN pumps messages while it waits.
        /// </summary>
        public void sendResultToExcel(int ch, double DO, double temp)
        {
            if (!ExcelSettingForm.ExcelFileOpenFlag) return;
            ExcelCells c = excelCells[ch];
            // The chloride field is headed 塩化物イオン補正記録: it records whether the correction is on.
            double cln = Params.chlorideCorrect ? 1 : 0;
            // Worker N reads slot N-1, so channel ch goes through SetAllExcelData{ch+1}.
            switch (ch)
            {
                case 0: excelSettingForm.SetAllExcelData1(ch, c.d1d2, c.posi, DO, c.datePosi, c.chPosi, c.tempPosi, temp, c.clnPosi, cln); break;
                case 1: excelSettingForm.SetAllExcelData2(ch, c.d1d2, c.posi, DO, c.datePosi, c.chPosi, c.tempPosi, temp, c.clnPosi, cln); break;
                case 2: excelSettingForm.SetAllExcelData3(ch, c.d1d2, c.posi, DO, c.datePosi, c.chPosi, c.tempPosi, temp, c.clnPosi, cln); break;
                case 3: excelSettingForm.SetAllExcelData4(ch, c.d1d2, c.posi, DO, c.datePosi, c.chPosi, c.tempPosi, temp, c.clnPosi, cln); break;
            }
        }

        private void comm_recvedADValue(int ch)
        {
            contMeasFeed(ch);
            if (tempAdjust == null || !IsHandleCreated) return;
            BeginInvoke((Action)(() =>
            {
                if (!tempAdjust.Visible) return;
                tempAdjust.addSensorData(ch, holderComms[ch].adVolt[0]);
                tempAdjust.addMotorRpmData(ch, holderComms[ch].curMotorRPM);
            }));
        }

        private void uiTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                Holder holder = holders[i];
                // A channel without a link shows NotFound; a run whose link failed ends in Quit.
                if (!holderComms[i].connectFlag && holder.status == Holder.HolderStatus.Ready) holder.setHolderStatus(Holder.HolderStatus.NotFound);
                else if (holderComms[i].commErrorFlag && !holder.IsIdle())
                {
                    LogFile.addErrorLog(i, "通信エラー");
                    holder.QuitExecution();
                }
                refreshChannel(i);
            }
            // The recorder's stop button ends the measurements that are going on.
            if (excelSettingForm.GetExcelMesStop())
            {
                foreach (Holder holder in holders)
                    if (holder.status == Holder.HolderStatus.Measuring) holder.QuitExecution();
            }
        }

        /// <summary>
        /// A set bit of Params.menuRestrict disables its menu entry.
        /// </summary>
        private void applyMenuRestrict()
        {
            systemSettingMenuItem.Enabled = (Params.menuRestrict & Params.MASK_SYSTEM_SETTING) == 0;
            holderSettingMenuItem.Enabled = (Params.menuRestrict & Params.MASK_HOLDER_SETTING) == 0;
            tempCalibMenuItem.Enabled = (Params.menuRestrict & Params.MASK_TEMP_CALIB) == 0;
            contMeasMenuItem.Enabled = (Params.menuRestrict & Params.MASK_CONT_MEAS) == 0;
            autoMeasMenuItem.Enabled = (Params.menuRestrict & Params.MASK_AUTO_MEAS) == 0 && AMSController == null;
        }

        private void systemSettingMenuItem_Click(object sender, EventArgs e)
        {
            settingMode = true;
            using (ActionSetting dlg = new ActionSetting())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Params.saveUserSettingToFile();
                    Properties.Settings.Default.Save();
                    Params.publishUserSettings();
                    for (int i = 0; i < 4; i++) refreshChannel(i);
                }
            }
            settingMode = false;
        }

        private void holderSettingMenuItem_Click(object sender, EventArgs e)
        {
            settingMode = true;
            using (HolderSettingForm dlg = new HolderSettingForm(this))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Params.saveHolderSettingToFile();
                    Params.publishUserSettings();
                    for (int i = 0; i < 4; i++) refreshChannel(i);
                }
            }
            settingMode = false;
        }

        private void calibMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            int ch = (int)item.OwnerItem.Tag;
            Holder.CalibMode mode = (Holder.CalibMode)item.Tag;
            if (!holders[ch].startCalibration(mode)) MessageBox.Show("CH." + (ch + 1).ToString() + " の校正を開始できません。");
        }

        private void excelSettingMenuItem_Click(object sender, EventArgs e)
        {
            excelSettingForm.Show();
            excelSettingForm.Activate();
        }

        private void tempCalibMenuItem_Click(object sender, EventArgs e)
        {
            if (tempAdjust == null) tempAdjust = new TempAdjust(this);
            tempAdjust.Show();
            tempAdjust.Activate();
        }

        public void startTemperatureCalibration(int ch)
        {
            holders[ch].startTemperatureAdjust();
        }

        /// <summary>
        /// Stops the stirring rotation that a temperature calibration started, if any.
        /// </summary>
        public void stopTemperatureCalibration()
        {
            foreach (Holder holder in holders) holder.stopTemperatureAdjust();
        }

        private void autoMeasMenuItem_Click(object sender, EventArgs e)
        {
            AMSController = new AMSControllerForm(this);
            AMSController.Show();
            applyMenuRestrict();
        }

        public void AMSModeEnd()
        {
            AMSController = null;
            applyMenuRestrict();
        }
    }
}
