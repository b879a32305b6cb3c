/*
 * Tests the three-point temperature adjustment. calcCoefficients is checked against hand-computed
 * coefficients, and the TempAdjust window's save is followed to the holder file and the probe. The
 * window test feeds voltages with addSensorData and takes them with the control's buttons. A timer
 * counts and closes the message boxes, and the probe's parameters are read back for comparison.
 * Holder 1's coefficients are restored and saved to its file afterwards, because other tests share
 * them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class TempAdjustTests
    {
        public TempAdjustTests() { ProgramFixture.Init(); }

        [Fact]
        public void CoefficientsFromThreePointsConvertBackToTheTargets()
        {
            HolderParams p = new HolderParams { Bwt = 0.5 };
            double[] target = { 5, 20, 35 };
            double[] volt = { 100, 230, 410 };

            // The middle voltage 230 becomes ADm; AL = (20 − 5) × 10 / (230 − 100) = 150/130, AH =
            // (35 − 20) × 10 / (410 − 230) = 150/180, and BL = BH = −0.5 cancels Bwt 0.5, so 230
            // mV converts to exactly 20.
            TempAdjustControl.calcCoefficients(p, target, volt);

            Assert.Equal(230, p.ADm);
            Assert.Equal(150.0 / 130, p.AL, 9);
            Assert.Equal(150.0 / 180, p.AH, 9);
            Assert.Equal(-0.5, p.BL, 9);
            Assert.Equal(-0.5, p.BH, 9);
            Assert.Equal(volt, p.tempAdjustVolt);
            for (int i = 0; i < 3; i++) Assert.Equal(target[i], Holder.calcTemperature(p, volt[i]), 9);
        }

        [Fact]
        public void SaveWritesValidCoefficientsToTheHolderFileAndTheProbe()
        {
            Form1 form = ProgramFixture.FormWithBluetoothHolder("7101", "7101 0 1427 510 4800\n");
            TempAdjust window = new TempAdjust(form);
            window.Show();
            // Only channel 1 is connected, so the window shows a single tab.
            Assert.Single(window.Controls.OfType<TabControl>().First().TabPages);   // only the connected channel
            TempAdjustControl control = (TempAdjustControl)typeof(TempAdjust).GetField("tempAdjustControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            Button[] buttons = control.Controls.OfType<Button>().ToArray();   // start, stop, take 1-3, save
            int boxes = 0;
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { boxes++; f.Close(); } };
            closer.Start();
            HolderParams hp = Params.holderSettings[0];
            // The original coefficients are kept so they can be restored after the run.
            double[] before = { hp.ADm, hp.AL, hp.BL, hp.AH, hp.BH };

            // A slope far from the nominal one gives AL = 5, which Validate refuses: nothing is saved.
            take(window, buttons, 100, 130, 160);
            // The refusal shows one box; ADm keeping its old value proves nothing was written.
            buttons[5].PerformClick();
            ProgramFixture.Pump(() => boxes == 1, 20);
            Assert.Equal(before[0], hp.ADm);

            // Saved while the stirring turns, as a user calibrates.
            buttons[0].PerformClick();
            // Start turns the stirring motor; the valid points are then taken while it runs.
            ProgramFixture.Pump(() => form.holderComms[0].curMotorRPM > 0, 10);
            Assert.True(form.holderComms[0].curMotorRPM > 0);
            // The same points as in the coefficient test, giving ADm 230, AL 150/130 and AH
            // 150/180.
            take(window, buttons, 100, 230, 410);
            buttons[5].PerformClick();
            ProgramFixture.Pump(() => boxes == 2, 20);
            // readHolderParam fills rxParamBuff with the probe's parameters; the task is pumped
            // until complete before its buffer is decoded.
            Task<bool> read = form.holderComms[0].readHolderParam();
            ProgramFixture.Pump(() => read.IsCompleted, 20);
            // Stop returns the holder to Ready.
            buttons[1].PerformClick();
            Assert.Equal(Holder.HolderStatus.Ready, form.holders[0].status);
            closer.Stop();
            window.Dispose();
            form.Close();
            string file = File.ReadAllText(Path.Combine(Params.getFullPathOfHolderSettingFolder(false), hp.holderName + ".xml"));
            hp.ADm = before[0]; hp.AL = before[1]; hp.BL = before[2]; hp.AH = before[3]; hp.BH = before[4];   // for the other tests
            // Writes the restored coefficients back, so the holder file no longer holds this
            // test's values.
            Params.saveHolderSettingToFile(0);

            Assert.True(read.Result);
            HolderParams probe = HolderParams.binaryToSetting(form.holderComms[0].rxParamBuff);
            Assert.Equal(230, probe.ADm, 9);
            // The probe holds three decimals: 150/130 = 1.1538… reads 1.154, and 150/180 = 0.8333…
            // reads 0.833.
            Assert.Equal(1.154, probe.AL, 9);
            Assert.Equal(0.833, probe.AH, 9);
            Assert.Contains("<ADm>230</ADm>", file);
            Assert.Contains("<温度校正実測電圧35>410</温度校正実測電圧35>", file);
        }

        private static void take(TempAdjust window, Button[] buttons, params double[] volt)
        {
            // Each voltage is posted for channel 0 just before its take button, so buttons 2, 3
            // and 4 capture the points for 5, 20 and 35 ℃.
            for (int i = 0; i < 3; i++) { window.addSensorData(0, volt[i]); buttons[2 + i].PerformClick(); }
        }
    }
}
