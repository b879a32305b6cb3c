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
        [Fact]
        public void CoefficientsFromThreePointsConvertBackToTheTargets()
        {
            HolderParams p = new HolderParams { Bwt = 0.5 };
            double[] target = { 5, 20, 35 };
            double[] volt = { 100, 230, 410 };

            TempAdjustControl.calcCoefficients(p, target, volt);

            Assert.Equal(230, p.ADm);
            Assert.Equal(150.0 / 130, p.AL, 9);
            Assert.Equal(150.0 / 180, p.AH, 9);
            Assert.Equal(-0.5, p.BL, 9);
            Assert.Equal(-0.5, p.BH, 9);
            Assert.Equal(volt, p.tempAdjustVolt);
            for (int i = 0; i < 3; i++) Assert.Equal(target[i], Holder.calcTemperature(p, volt[i]), 9);
        }

        // Records the parameters the save writes to the probe.
        private class RecordingComm : HolderComm
        {
            public HolderParams written;
            public RecordingComm() : base(0) { }
            public override string getMethod() { return "BLE"; }
            public override Task<bool> writeHolderParam(HolderParams param) { written = param; return Task.FromResult(true); }
        }

        [Fact]
        public void SaveWritesValidCoefficientsToTheHolderFileAndTheProbe()
        {
            Form1 form = new Form1();
            RecordingComm comm = new RecordingComm();
            form.holderComms[0] = comm;
            form.holders[0].status = Holder.HolderStatus.Ready;
            Params.holderSettings[0].Bwt = 0;
            Params.saveHolderSettingToFile(0);
            TempAdjust window = new TempAdjust(form);
            window.Show();
            TempAdjustControl control = (TempAdjustControl)typeof(TempAdjust).GetField("tempAdjustControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
            Button[] buttons = control.Controls.OfType<Button>().ToArray();   // start, stop, take 1-3, save
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
            closer.Start();

            // A slope far from the nominal one gives AL = 5, which Validate refuses: nothing is saved.
            double[] volt = { 100, 130, 160 };
            for (int i = 0; i < 3; i++) { control.setSensorVolt(volt[i]); buttons[2 + i].PerformClick(); }
            buttons[5].PerformClick();
            Assert.Null(comm.written);

            volt = new double[] { 100, 230, 410 };
            for (int i = 0; i < 3; i++) { control.setSensorVolt(volt[i]); buttons[2 + i].PerformClick(); }
            buttons[5].PerformClick();
            closer.Stop();
            window.Dispose();
            form.Dispose();

            Assert.Equal(230, comm.written.ADm, 9);
            Assert.Equal(150.0 / 130, comm.written.AL, 9);
            Assert.Equal(150.0 / 180, comm.written.AH, 9);
            string file = File.ReadAllText(Path.Combine(Params.getFullPathOfHolderSettingFolder(false), Params.holderSettings[0].holderName + ".xml"));
            Assert.Contains("<ADm>230</ADm>", file);
            Assert.Contains("<温度校正実測電圧35>410</温度校正実測電圧35>", file);
        }
    }
}
