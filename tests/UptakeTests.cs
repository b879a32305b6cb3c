/*
 * Exercises continuous measurement and the oxygen uptake rate through Form1 and
 * UptakeRateCalculator. The first test points B100X_BLE_SIM at a temporary file of 200 one-second
 * lines and sets channel 1 and a fresh data folder in the user settings. It starts a continuous
 * run from the menu and checks the shown rate against calcDO. It then checks auto save, the empty
 * rate for a backward window, reopening and resaving a run, and saving by button. The second test
 * writes a run over a hundred minutes long and reads it back. The temporary file and folder are
 * deleted in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class UptakeTests
    {
        public UptakeTests() { ProgramFixture.Init(); }

        static T Find<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ContinuousRunThroughForm1ShowsTheRateOfAFallingDOAndSavesTheRun()
        {
            // The stand-in's DO sensor voltage falls 4 mV a second from 500 mV at 1427 mV of the
            // temperature sensor, which the probe's coefficients put near 20 ℃ and saturation at 510 mV.
            string sim = Path.GetTempFileName();
            using (StreamWriter w = new StreamWriter(sim))
                for (int sec = 0; sec < 200; sec++) w.WriteLine("123456789012 " + sec + " 1427 " + (500 - 4 * sec) + " 4800");
            // Set before new Form1, so the holder on channel 1 is fed the lines of this file.
            Environment.SetEnvironmentVariable("B100X_BLE_SIM", sim);
            // A fresh folder means the S*.csv counts see only files from this test.
            string dir = Path.Combine(Path.GetTempPath(), "uptake" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort1 = "BTP1";
            row.holderName1 = "0001";
            row.HolderDevAddress1 = "123456789012";
            row.DataPath = dir;
            row.autoSave = true;
            Params.publishUserSettings();
            Params.menuRestrict = 0;
            HolderParams hp = Params.holderSettings[0];
            hp.ADm = 1427;
            hp.Aw = 510;
            hp.Bw = 0;
            Form1 form = new Form1();
            try
            {
                form.Show();
                // Waits up to 300 × 50 ms = 15 s for the holder to become Ready.
                for (int i = 0; i < 300 && form.holders[0].status != Holder.HolderStatus.Ready; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                ToolStripMenuItem measure = (ToolStripMenuItem)((MenuStrip)form.Controls.Find("menuStrip1", true)[0]).Items["measureMenuItem"];
                measure.DropDownItems["contMeasMenuItem"].PerformClick();
                // The rate window runs from 0 to 10.
                Find<NumericUpDown>(form, "contMeasT0").Value = 0;
                Find<NumericUpDown>(form, "contMeasT1").Value = 10;
                Find<Button>(form, "contMeasStartButton").PerformClick();
                Assert.Equal(Holder.HolderStatus.ContMeasuring, form.holders[0].status);

                double temp = Holder.calcTemperature(hp, 1427);
                // The DO difference between 500 mV and the voltage an hour later, 500 − 4 × 3600,
                // is the hourly fall at a steady 4 mV per second.
                double expected = Holder.calcDO(hp, 500, temp) - Holder.calcDO(hp, 500 - 4 * 3600, temp);
                Stopwatch sw = Stopwatch.StartNew();
                // Pumping for 21 s lets more than the 10-second window of samples arrive.
                while (sw.ElapsedMilliseconds < 21000)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // The number is the second space-separated word of the label.
                string rate = Find<Label>(form, "contMeasRateLabel").Text.Split(' ')[1];
                // The rate may differ from the computed one by up to 3 %.
                Assert.InRange(double.Parse(rate), expected * 0.97, expected * 1.03);

                Find<Button>(form, "contMeasStopButton").PerformClick();
                Assert.Equal(Holder.HolderStatus.Ready, form.holders[0].status);
                string[] saved = Directory.GetFiles(dir, "S*.csv");
                Assert.Single(saved);
                // The seventh header column holds the same rate text the label showed.
                Assert.Equal(rate, File.ReadAllLines(saved[0])[0].Split(',')[6]);

                // A window that does not run forward gives no rate.
                Find<NumericUpDown>(form, "contMeasT0").Value = 10;
                Find<NumericUpDown>(form, "contMeasT1").Value = 5;
                Assert.StartsWith("酸素消費速度: ---", Find<Label>(form, "contMeasRateLabel").Text);

                // The saved run, opened as 開く does, is saved again with a new window and its own date.
                string[] header = File.ReadAllLines(saved[0])[0].Split(',');
                // The private uptake field is loaded directly, the way the open command would load
                // it.
                UptakeRateCalculator uptake = (UptakeRateCalculator)typeof(Form1).GetField("uptake", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                uptake.ReadFromFile(saved[0]);
                Find<NumericUpDown>(form, "contMeasT0").Value = 20;
                Find<NumericUpDown>(form, "contMeasT1").Value = 100;
                Find<Button>(form, "contMeasSaveButton").PerformClick();
                string[] resaved = File.ReadAllLines(saved[0])[0].Split(',');
                // Resaving overwrites the opened file; its first column is kept, and the window is
                // written as mm:ss, so 20 reads "00:20" and 100 reads "01:40".
                Assert.Equal(new[] { header[0], "00:20", "01:40" }, new[] { resaved[0], resaved[2], resaved[3] });

                // With auto save off, a stopped run is saved by 保存 only.
                Params.autoSaveFlag = false;
                Find<Button>(form, "contMeasStartButton").PerformClick();
                Find<Button>(form, "contMeasStopButton").PerformClick();
                // With auto save off, stopping adds no file.
                Assert.Single(Directory.GetFiles(dir, "S*.csv"));
                Find<Button>(form, "contMeasSaveButton").PerformClick();
                Assert.Equal(2, Directory.GetFiles(dir, "S*.csv").Length);
            }
            finally
            {
                form.Close();
                File.Delete(sim);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SavedRunReadsBackWithItsWindowAndRate()
        {
            // The window ends past 100 minutes, so the header holds a three-digit minute.
            UptakeRateCalculator run = new UptakeRateCalculator { T0 = 10, T1 = 6070 };
            // T1 6070 s is 101 min 10 s, which needs a three-digit minute in the header.
            run.start();
            // Samples fall by 0.02 each at a steady 20 ℃.
            for (; run.sampleNum2 < 6095; run.sampleNum2++)
            {
                run.sampleData2[run.sampleNum2] = 8.0 - 0.02 * run.sampleNum2;
                run.sampleDataTemp2[run.sampleNum2] = 20.0;
            }
            run.stop();
            run.reCalculateUptakeRate();
            string file = Path.GetTempFileName();
            try
            {
                run.WriteToFile(file);
                UptakeRateCalculator read = new UptakeRateCalculator();
                read.ReadFromFile(file);
                read.reCalculateUptakeRate();

                Assert.True(read.Done);
                Assert.Equal(10, read.T0);
                Assert.Equal(6070, read.T1);
                Assert.Equal(6100, read.sampleNum2);
                // 0.02 per sample over 3600 samples gives 72 per hour, and the read-back run must
                // give the same rate.
                Assert.Equal(72.0, run.uptakeRate, 6);
                Assert.Equal(run.uptakeRate, read.uptakeRate, 6);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
