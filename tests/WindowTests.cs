/*
 * Tests the settings and autosampler windows. ActionSetting copies the data path and the auto save
 * flag into the shared user settings row. The row is saved, read back from its XML file, published
 * to Params, and then restored. The autosampler tests open AMSControllerForm from Form1's menu. A
 * timer answers the setting dialog or the confirmation box while the modal loop of the click is
 * running. The tests then check channel states, AMSSetting.xml and how the window closes.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class WindowTests
    {
        public WindowTests() { ProgramFixture.Init(); }

        private static void ClickMenu(Form1 form, string menu, string item)
        {
            // Finds the top-level menu item by name, then clicks its drop-down item.
            ToolStripMenuItem parent = (ToolStripMenuItem)((MenuStrip)form.Controls.Find("menuStrip1", true)[0]).Items[menu];
            parent.DropDownItems[item].PerformClick();
        }

        [Fact]
        public void ActionSettingsAreSavedThroughTheFormAndParams()
        {
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            string oldPath = row.DataPath;
            bool oldAutoSave = row.autoSave;
            using (ActionSetting window = new ActionSetting())
            {
                window.Controls.Find("dataPathTextBox", true)[0].Text = Path.GetTempPath();
                // Pointing the setting path at the current settings folder keeps the save in the
                // file that is read back.
                window.Controls.Find("settingPathTextBox", true)[0].Text = Path.GetDirectoryName(Params.getFullPathOfUserSetting());
                CheckBox autoSave = (CheckBox)window.Controls.Find("autoSaveCheckBox", true)[0];
                autoSave.Checked = !oldAutoSave;
                // getSettingsFromForm returns true when it accepts the fields and copies them into
                // the row.
                Assert.True(window.getSettingsFromForm());
            }
            // Saving writes the file; only publishing updates Params.autoSaveFlag, so both calls
            // are needed before the checks.
            Params.saveUserSettingToFile();
            Params.publishUserSettings();

            B100XSettings saved = new B100XSettings();
            saved.ReadXml(Params.getFullPathOfUserSetting());
            Assert.Equal(Path.GetTempPath(), saved.UserSettings[0].DataPath);
            Assert.Equal(!oldAutoSave, saved.UserSettings[0].autoSave);
            Assert.Equal(!oldAutoSave, Params.autoSaveFlag);

            row = Params.settingsDataSet.UserSettings[0];
            row.DataPath = oldPath;
            row.autoSave = oldAutoSave;
            Params.saveUserSettingToFile();
            Params.publishUserSettings();
        }

        [Fact]
        public void AutosamplerWindowDisablesChannels2To4AndSavesItsPort()
        {
            Params.menuRestrict = 0;
            Form1 form = new Form1();
            form.Show();
            string path = Path.Combine(Path.GetDirectoryName(Params.getFullPathOfUserSetting()), "AMSSetting.xml");
            // With the old file gone, any port found later must come from this run's dialog.
            File.Delete(path);
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (AMSSettingDialog dialog in Application.OpenForms.OfType<AMSSettingDialog>().ToList())
                {
                    dialog.setData("/dev/ttyB100X");
                    // Setting DialogResult ends the dialog's modal loop, so the setting button's
                    // click returns.
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            try
            {
                // Channels 2 to 4 are set to Measured first, so the test can see them become
                // Disabled and later get Measured back.
                for (int i = 1; i < 4; i++) form.holders[i].setHolderStatus(Holder.HolderStatus.Measured);
                ClickMenu(form, "measureMenuItem", "autoMeasMenuItem");
                AMSControllerForm ams = form.AMSController;
                Assert.NotNull(ams);
                ProgramFixture.Pump(() => form.holders[3].status == Holder.HolderStatus.Disabled, 5);
                for (int i = 1; i < 4; i++) Assert.Equal(Holder.HolderStatus.Disabled, form.holders[i].status);

                // The timer is started just before the click, because the setting dialog runs
                // modally and the timer has to fire inside it.
                answer.Start();
                ((Button)ams.Controls.Find("settingButton", true)[0]).PerformClick();
                answer.Stop();
                ((Button)ams.Controls.Find("closeButton", true)[0]).PerformClick();
                ProgramFixture.Pump(() => form.AMSController == null, 5);

                Assert.Null(form.AMSController);
                // Closing the autosampler gives channels 2 to 4 their earlier status back.
                for (int i = 1; i < 4; i++) Assert.Equal(Holder.HolderStatus.Measured, form.holders[i].status);
                Assert.Contains("/dev/ttyB100X", File.ReadAllText(path));
            }
            finally
            {
                answer.Dispose();
                form.Close();
            }
        }

        [Fact]
        public void AutosamplerWithoutAPortHomesIntoATimeoutAndClosesWhenStopped()
        {
            Params.menuRestrict = 0;
            Form1 form = new Form1();
            form.Show();
            // Without a setting file, the autosampler has no port.
            File.Delete(Path.Combine(Path.GetDirectoryName(Params.getFullPathOfUserSetting()), "AMSSetting.xml"));
            Timer yes = new Timer { Interval = 100 };
            yes.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
            };
            try
            {
                ClickMenu(form, "measureMenuItem", "autoMeasMenuItem");
                AMSControllerForm ams = form.AMSController;
                ((Button)ams.Controls.Find("calibButton", true)[0]).PerformClick();
                // The condition is never true, so Pump simply processes messages for its full
                // limit of 1 while the calibration starts.
                ProgramFixture.Pump(() => false, 1);
                Assert.Equal(AMSControllerForm.AMSStatus.Calibrating, ams.status);

                // Closing during the homing asks first; the unit reports no move, so no EM is due
                // and the window closes once the homing command has timed out.
                yes.Start();
                ((Button)ams.Controls.Find("closeButton", true)[0]).PerformClick();
                ProgramFixture.Pump(() => form.AMSController == null, 10);
                Assert.Null(form.AMSController);
                // The window closes in EMGStopped once the homing command has timed out.
                Assert.Equal(AMSControllerForm.AMSStatus.EMGStopped, ams.status);
            }
            finally
            {
                yes.Dispose();
                form.Close();
            }
        }
    }
}
