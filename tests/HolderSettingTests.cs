using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class HolderSettingTests
    {
        public HolderSettingTests() { ProgramFixture.Init(); }

        private static Form1 FormWithBluetoothHolder()
        {
            Form1 form = ProgramFixture.FormWithBluetoothHolder("4660", "4660 0 500 600 3700\n");
            Assert.True(((BLEDevice)form.holderComms[0]).isConnect());
            return form;
        }

        private static void Pump(Func<bool> done)
        {
            ProgramFixture.Pump(done, 20);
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
