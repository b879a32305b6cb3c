using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

// The tests share Params and the program's windows, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace B100XTest.Tests
{
    /// <summary>
    /// Params reads config.xml and the holder templates beside Application.ExecutablePath, which
    /// under a test run is the test host's folder: the templates are copied there first from the
    /// test's own folder (CodeBase, since the test assembly runs from a shadow copy).
    /// </summary>
    public static class ProgramFixture
    {
        static ProgramFixture()
        {
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(new Uri(typeof(ProgramFixture).Assembly.CodeBase).LocalPath), "000?.xml"))
            {
                string dest = Path.Combine(exeDir, Path.GetFileName(file));
                if (!File.Exists(dest)) File.Copy(file, dest);
            }
        }

        public static void Init() { }

        /// <summary>
        /// Form1 as the program starts it, with a Bluetooth holder on channel 1 played by the
        /// stand-in at address with the given input lines, connected and Ready.
        /// </summary>
        public static Form1 FormWithBluetoothHolder(string address, string input)
        {
            string sim = Path.Combine(Path.GetTempPath(), "b100x_sim_" + address + ".txt");
            File.WriteAllText(sim, input);
            Environment.SetEnvironmentVariable("B100X_BLE_SIM", sim);
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort1 = "BTP1";
            row.holderName1 = "0001";
            row.HolderDevAddress1 = address;
            Params.publishUserSettings();
            Form1 form = new Form1();
            form.Show();
            Pump(() => form.holders[0].status == Holder.HolderStatus.Ready && form.holderComms[0].recvParamOK, 20);
            return form;
        }

        public static void Pump(Func<bool> done, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
        }
    }
}
