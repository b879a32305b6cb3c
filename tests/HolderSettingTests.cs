/*
 * Drives the holder setting dialog, the amplifier range request and the holder file loader, with a
 * connected Bluetooth holder on channel 1. Dialogs open on top of Form1, and their controls are
 * found by name and clicked. A WinForms timer closes each message box as it appears and records
 * its caption, so a test can wait until a known number of boxes has been shown. The file test adds
 * a holder row to the shared settings data set, then removes it, restores channel 2 and
 * republishes the settings in finally.
 */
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
            // Address 4660 sends one data line, which puts 600 mV in adVolt[1]; the amplifier test
            // expects that value back.
            Form1 form = ProgramFixture.FormWithBluetoothHolder("4660", "4660 0 500 600 3700\n");
            // Fails at once if the holder did not connect while the form was being built.
            Assert.True(((BLEDevice)form.holderComms[0]).isConnect());
            return form;
        }

        private static void Pump(Func<bool> done)
        {
            ProgramFixture.Pump(done, 20);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; First throws when no control has the name, which fails
            // the test.
            return (T)parent.Controls.Find(name, true).First();
        }

        // Closes each message box as it opens and records its caption.
        private static System.Windows.Forms.Timer CloseMessageBoxes(List<string> captions)
        {
            // The timer ticks on the UI thread, so it only fires while Pump or a modal loop is
            // processing messages; that is when the boxes are open.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // Boxes are matched by type name among all open forms, and ToList takes a copy
                // because closing a form changes Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) { captions.Add(f.Text); f.Close(); }
            };
            closer.Start();
            return closer;
        }

        [Fact]
        public void ProbeWriteIsReadBackIntoTheForm()
        {
            Form1 form = FormWithBluetoothHolder();
            HolderSettingForm window = new HolderSettingForm(form);
            window.Show();
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer closer = CloseMessageBoxes(captions);
            // Index 0 selects the first holder name, the connected holder on channel 1.
            Find<ComboBox>(window, "holderNameComboBox").SelectedIndex = 0;
            TextBox aw = Find<TextBox>(window, "AwTextBox");

            // 480.5 is written with button2; later the field is overwritten with 100.0 and read
            // with button3, so reading 480.5 at the end proves the value came from the probe and
            // was not left over from typing.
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
        public void AFieldThatDoesNotParseWritesNothingAndKeepsTheDialogOpen()
        {
            Form1 form = ProgramFixture.FormWithBluetoothHolder("4662", "4662 0 500 600 3700\n");
            HolderSettingForm window = new HolderSettingForm(form);
            window.Show();
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer closer = CloseMessageBoxes(messages);
            Find<ComboBox>(window, "holderNameComboBox").SelectedIndex = 0;
            // "abc" is not a number, so the write must stop at the parse error.
            Find<TextBox>(window, "AwTextBox").Text = "abc";

            Find<Button>(window, "button2").PerformClick();
            Pump(() => messages.Count == 1);
            // A further wait of 3 gives any write result box time to appear; none may appear.
            ProgramFixture.Pump(() => messages.Count > 1, 3);
            string[] afterWrite = messages.ToArray();
            Find<Button>(window, "OKButton").PerformClick();
            // DialogResult is read before Dispose; None after clicking OK means the bad field kept
            // the dialog open.
            DialogResult result = window.DialogResult;
            closer.Stop();
            window.Dispose();
            form.Close();

            Assert.Equal(new[] { "" }, afterWrite);   // the parse error, and no write result
            Assert.Equal(DialogResult.None, result);
        }

        [Fact]
        public void HolderFileWithoutOptionalColumnsLoadsAndItsNameSurvivesARow()
        {
            // The new row, named 0009, fills only the required columns, so the load has to cope
            // with the optional ones being unset.
            B100XSettings.HolderSettingsRow file = Params.settingsDataSet.HolderSettings.NewHolderSettingsRow();
            file.HolderName = "0009"; file.HolderID = "";
            file.Aw = 480; file.Bw = 0; file.ADm = 226.4; file.AL = file.AH = 1; file.BL = file.BH = file.Bwt = 0; file.MV = 25;
            Params.settingsDataSet.HolderSettings.AddHolderSettingsRow(file);
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            // Channel 2's port and name are kept so finally can put them back.
            string[] ch2 = { row.holderPort2, row.holderName2 };
            // An empty port with the name 0009 binds channel 2 to the new row without opening any
            // connection.
            row.holderPort2 = ""; row.holderName2 = "0009";
            try
            {
                // publishUserSettings refills Params.holderSettings; index 1 is channel 2.
                Params.publishUserSettings();
                Assert.Equal(480, Params.holderSettings[1].Aw);
                // The row never set a motor base voltage, so 5 is the value the load supplies for
                // it.
                Assert.Equal(5, Params.holderSettings[1].motorBaseVolt);
                // A round trip through settingToRow and rowToSetting must keep the holder name.
                Assert.Equal("0009", HolderParams.rowToSetting(HolderParams.settingToRow(Params.holderSettings[1])).holderName);
            }
            finally
            {
                Params.settingsDataSet.HolderSettings.Rows.Remove(file);
                row.holderPort2 = ch2[0]; row.holderName2 = ch2[1];
                Params.publishUserSettings();
            }
        }

        [Fact]
        public void AmplifierRangeRequestShowsTheProbesReply()
        {
            Form1 form = FormWithBluetoothHolder();
            AmpAdjustForm window = new AmpAdjustForm(form, 0);
            window.Show();
            TextBox result = Find<TextBox>(window, "resultTextBox");

            // Index 1 of the first combo box in the first panel is the range that the reply
            // reports as High.
            window.Controls.OfType<Panel>().First().Controls.OfType<ComboBox>().First().SelectedIndex = 1;
            Find<Button>(window, "rangeButton").PerformClick();
            Pump(() => result.Text != "");
            window.Dispose();
            form.Close();

            // Both voltages in the reply are the 600 mV that address 4660 sent as its DO voltage.
            Assert.Equal("ﾚﾝｼﾞ: High\r\n調整前: 600.00 mV\r\n調整後: 600.00 mV", result.Text);
        }
    }
}
