using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace B100XTest
{
    /// <summary>
    /// Continuous measurement (連続測定): one channel's DO sampled once a second into an
    /// UptakeRateCalculator, with the uptake rate over the window T0..T1, its graph, and the run
    /// saved to and opened from the data folder.
    /// </summary>
    public partial class Form1
    {
        private UptakeRateCalculator uptake = new UptakeRateCalculator();
        private int contMeasCh;
        private GroupBox contMeasBox;
        private ComboBox contMeasChCombo;
        private Button contMeasStartButton, contMeasStopButton, contMeasOpenButton, contMeasSaveButton, contMeasSearchButton;
        private NumericUpDown contMeasT0, contMeasT1;
        private Label contMeasRateLabel, contMeasErrorLabel;
        private PictureBox contMeasGraph;

        private void contMeasMenuItem_Click(object sender, EventArgs e)
        {
            if (contMeasBox == null) createContMeasPanel();
            contMeasBox.Visible = true;
        }

        private void createContMeasPanel()
        {
            contMeasBox = new GroupBox { Text = "連続測定", Location = new Point(12, 244), Size = new Size(760, 210) };
            contMeasChCombo = new ComboBox { Name = "contMeasChCombo", Location = new Point(8, 20), Size = new Size(70, 24), DropDownStyle = ComboBoxStyle.DropDownList };
            for (int i = 0; i < 4; i++) contMeasChCombo.Items.Add("CH." + (i + 1).ToString());
            contMeasChCombo.SelectedIndex = 0;
            contMeasStartButton = new Button { Name = "contMeasStartButton", Text = "開始", Location = new Point(84, 18), Size = new Size(64, 26) };
            contMeasStopButton = new Button { Name = "contMeasStopButton", Text = "停止", Location = new Point(152, 18), Size = new Size(64, 26), Enabled = false };
            contMeasOpenButton = new Button { Name = "contMeasOpenButton", Text = "開く", Location = new Point(220, 18), Size = new Size(64, 26) };
            contMeasSaveButton = new Button { Name = "contMeasSaveButton", Text = "保存", Location = new Point(288, 18), Size = new Size(34, 26) };
            contMeasT0 = new NumericUpDown { Name = "contMeasT0", Location = new Point(50, 54), Size = new Size(70, 24), Maximum = uptake.sampleData2.Length, Value = uptake.T0 };
            contMeasT1 = new NumericUpDown { Name = "contMeasT1", Location = new Point(170, 54), Size = new Size(70, 24), Maximum = uptake.sampleData2.Length, Value = uptake.T1 };
            contMeasSearchButton = new Button { Name = "contMeasSearchButton", Text = "T0検索", Location = new Point(248, 52), Size = new Size(64, 26) };
            contMeasRateLabel = new Label { Name = "contMeasRateLabel", Location = new Point(8, 92), Size = new Size(310, 24), Font = new Font(Font.FontFamily, 12, FontStyle.Bold) };
            contMeasErrorLabel = new Label { Name = "contMeasErrorLabel", Location = new Point(8, 122), Size = new Size(310, 24) };
            // graphPaint parses the Tag as an integer.
            contMeasGraph = new PictureBox { Name = "contMeasGraph", Location = new Point(326, 16), Size = new Size(426, 186), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Tag = "0" };
            contMeasBox.Controls.AddRange(new Control[] {
                contMeasChCombo, contMeasStartButton, contMeasStopButton, contMeasOpenButton, contMeasSaveButton,
                new Label { Text = "T0[s]", Location = new Point(8, 56), Size = new Size(42, 20) }, contMeasT0,
                new Label { Text = "T1[s]", Location = new Point(128, 56), Size = new Size(42, 20) }, contMeasT1,
                contMeasSearchButton, contMeasRateLabel, contMeasErrorLabel, contMeasGraph });
            contMeasStartButton.Click += (s, e) => contMeasStart();
            contMeasStopButton.Click += (s, e) => contMeasStop();
            contMeasOpenButton.Click += contMeasOpenButton_Click;
            contMeasSaveButton.Click += contMeasSaveButton_Click;
            contMeasSearchButton.Click += contMeasSearchButton_Click;
            contMeasT0.ValueChanged += (s, e) => contMeasShow();
            contMeasT1.ValueChanged += (s, e) => contMeasShow();
            contMeasGraph.Paint += (s, e) => uptake.graphPaint(contMeasGraph, e);
            Controls.Add(contMeasBox);
            contMeasShow();
        }

        private void contMeasStart()
        {
            int ch = contMeasChCombo.SelectedIndex;
            if (!holders[ch].startContinuous())
            {
                MessageBox.Show("CH." + (ch + 1).ToString() + " の連続測定を開始できません。");
                return;
            }
            contMeasCh = ch;
            uptake.start();
            contMeasStartButton.Enabled = contMeasOpenButton.Enabled = contMeasSaveButton.Enabled = contMeasChCombo.Enabled = false;
            contMeasStopButton.Enabled = true;
            contMeasShow();
        }

        /// <summary>
        /// Ends the run; with auto save on, it is written to the data folder under the name the
        /// calculator chose at its start.
        /// </summary>
        private void contMeasStop()
        {
            uptake.stop();
            holders[contMeasCh].stopContinuous();
            if (uptake.LogReq && Params.autoSaveFlag) contMeasWriteToDataFolder();
            contMeasStartButton.Enabled = contMeasOpenButton.Enabled = contMeasSaveButton.Enabled = contMeasChCombo.Enabled = true;
            contMeasStopButton.Enabled = false;
            contMeasShow();
        }

        /// <summary>
        /// Called on the comm thread for each AD frame of channel ch, after the holder has converted
        /// it. The latest DO and temperature fill every second since start not yet sampled, so
        /// sample i is the reading of second i.
        /// </summary>
        private void contMeasFeed(int ch)
        {
            if (contMeasBox == null || !IsHandleCreated) return;
            double DO = holders[ch].currentDO, temp = holders[ch].currentTemperature;
            BeginInvoke((Action)(() =>
            {
                if (!uptake.Sampling || ch != contMeasCh) return;
                // The holder ended the run itself (button, comm error).
                if (holders[ch].status != Holder.HolderStatus.ContMeasuring)
                {
                    contMeasStop();
                    return;
                }
                uptake.addData(DO, temp);
                long sec = uptake.sw.ElapsedMilliseconds / 1000;
                while (uptake.sampleNum2 <= sec && uptake.sampleNum2 < uptake.sampleData2.Length)
                {
                    uptake.sampleData2[uptake.sampleNum2] = uptake.sampleData;
                    uptake.sampleDataTemp2[uptake.sampleNum2] = uptake.sampleDataTemp;
                    uptake.sampleNum2++;
                }
                contMeasShow();
            }));
        }

        /// <summary>
        /// Refits over the window in the T0/T1 boxes and shows the rate, or no rate while the
        /// window is not yet sampled or does not run forward.
        /// </summary>
        private void contMeasShow()
        {
            uptake.T0 = (int)contMeasT0.Value;
            uptake.T1 = (int)contMeasT1.Value;
            uptake.reCalculateUptakeRate();
            contMeasRateLabel.Text = "酸素消費速度: " + (uptake.Done ? uptake.uptakeRate.ToString("F2") : "---") + " mg/L/h";
            contMeasErrorLabel.Text = "誤差: " + (uptake.Done ? uptake.uptakeRateError.ToString("F1") : "---") + "  (" + uptake.SamplingTime().ToString() + " s)";
            contMeasGraph.Invalidate();
        }

        /// <summary>
        /// Moves the window of the current length T1 - T0 to where the fit is best.
        /// </summary>
        private void contMeasSearchButton_Click(object sender, EventArgs e)
        {
            int t = (int)(contMeasT1.Value - contMeasT0.Value);
            if (t <= 0 || uptake.sampleNum2 <= t) return;
            uptake.searchT0(t);
            contMeasSetWindow(uptake.T0, uptake.T1);
        }

        private void contMeasOpenButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv", InitialDirectory = Params.getFullPathOfSpecimenDataFile() })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                uptake.ReadFromFile(dlg.FileName);
            }
            contMeasSetWindow(uptake.T0, uptake.T1);
        }

        /// <summary>
        /// Writes the run that is shown: one that was opened or saved goes back to its file with
        /// the T0 / T1 now set, a stopped run not yet saved goes to the data folder.
        /// </summary>
        private void contMeasSaveButton_Click(object sender, EventArgs e)
        {
            if (uptake.LogReq && uptake.logFileNameSave == "") contMeasWriteToDataFolder();
            else uptake.WriteToFile();
        }

        private void contMeasWriteToDataFolder()
        {
            uptake.WriteToFile(Path.Combine(Params.getFullPathOfSpecimenDataFile(), Path.GetFileName(uptake.LogFileName)));
        }

        private void contMeasSetWindow(int t0, int t1)
        {
            contMeasT0.Value = t0;
            contMeasT1.Value = t1;
            contMeasShow();
        }
    }
}
