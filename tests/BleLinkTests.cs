using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class BleLinkTests
    {
        public BleLinkTests() { ProgramFixture.Init(); }

        [Fact]
        public void BtpHolderReachesReadyWithItsParametersAndAnUnknownAddressStaysUnconnected()
        {
            string sim = Path.GetTempFileName();
            File.WriteAllText(sim, "123456789012 0 1427 510 4800\n");
            Environment.SetEnvironmentVariable("B100X_BLE_SIM", sim);
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort1 = "BTP1";
            row.holderName1 = "0001";
            row.HolderDevAddress1 = "123456789012";
            row.holderPort2 = "BTP2";
            row.holderName2 = "0002";
            row.HolderDevAddress2 = "999999";
            Params.publishUserSettings();

            Form1 form = new Form1();
            try
            {
                form.Show();
                BLEDevice ble = (BLEDevice)form.holderComms[0];
                for (int i = 0; i < 300 && !(ble.isConnect() && ble.recvParamOK && ble.adVolt[2] == 4800); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                Assert.True(ble.isConnect());
                Assert.True(ble.recvVersionOK);
                Assert.True(ble.recvParamOK);
                Assert.Equal(510, ble.adVolt[1]);
                Assert.Equal(Holder.HolderStatus.Ready, form.holders[0].status);
                Assert.False(form.holderComms[1].connectFlag);
                Assert.False(((BLEDevice)form.holderComms[1]).isConnect());
            }
            finally
            {
                form.Close();
                File.Delete(sim);
            }
        }
    }
}
