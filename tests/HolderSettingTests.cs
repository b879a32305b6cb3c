using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class HolderSettingTests
    {
        public HolderSettingTests() { ProgramFixture.Init(); }

        // Form1 with a Bluetooth holder on channel 1, played by the stand-in at address 4660.
        private static Form1 FormWithBluetoothHolder()
        {
            string sim = Path.Combine(Path.GetTempPath(), "b100x_holdersetting_sim.txt");
            File.WriteAllText(sim, "4660 0 500 600 3700\n");
            Environment.SetEnvironmentVariable("B100X_BLE_SIM", sim);
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort1 = "BTP1";
            row.holderName1 = "0001";
            row.HolderDevAddress1 = "4660";
            Params.publishUserSettings();
            Form1 form = new Form1();
            form.Show();
            BLEDevice ble = (BLEDevice)form.holderComms[0];
            Pump(() => ble.isConnect());
            Assert.True(ble.isConnect());
            return form;
        }

        private static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        [Fact]
        public void ProbeWriteIsReadBackIntoTheForm()
        {
            Form1 form = FormWithBluetoothHolder();
            HolderSettingForm window = new HolderSettingForm(form);
            window.Show();
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { captions.Add(f.Text); f.Close(); }
            };
            closer.Start();
            Find<ComboBox>(window, "holderNameComboBox").SelectedIndex = 0;
            TextBox aw = Find<TextBox>(window, "AwTextBox");

            aw.Text = "480.5";
            Find<Button>(window, "button2").PerformClick();
            Pump(() => captions.Count == 1);
            aw.Text = "100.0";
            Find<Button>(window, "button3").PerformClick();
            Pump(() => captions.Count == 2);
            closer.Stop();
            window.Dispose();
            form.Close();

            Assert.Equal(new[] { "BODプローブ別設定", "BODプローブ別設定" }, captions);   // write verified, read done
            Assert.Equal("480.5", aw.Text);
        }

        [Fact]
        public void AmplifierRangeRequestShowsTheProbesReply()
        {
            Form1 form = FormWithBluetoothHolder();
            AmpAdjustForm window = new AmpAdjustForm(form, 0);
            window.Show();
            TextBox result = Find<TextBox>(window, "resultTextBox");

            window.Controls.OfType<Panel>().First().Controls.OfType<ComboBox>().First().SelectedIndex = 1;
            Find<Button>(window, "rangeButton").PerformClick();
            Pump(() => result.Text != "");
            window.Dispose();
            form.Close();

            Assert.Equal("ﾚﾝｼﾞ: High\r\n調整前: 600.00 mV\r\n調整後: 600.00 mV", result.Text);
        }
    }
}
