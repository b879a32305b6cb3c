/*
 * Checks the Bluetooth and serial holder links that Form1 builds from the user settings. A
 * Bluetooth address that sends data lines connects, receives its version and parameters, and
 * leaves the holder Ready. An address that never appears in the input stays unconnected. A serial
 * port that cannot be opened raises the comm error flags. Each test writes channel rows into the
 * shared settings row, builds the form through ProgramFixture, and pumps messages until a
 * condition holds. In finally it closes the form and clears the rows, so later tests find those
 * channels empty.
 */
using System.Reflection;
using Xunit;

namespace B100XTest.Tests
{
    public class BleLinkTests
    {
        public BleLinkTests() { ProgramFixture.Init(); }

        [Fact]
        public void BtpHolderReachesReadyWithItsParametersAndAnUnknownAddressStaysUnconnected()
        {
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort2 = "BTP2";
            row.holderName2 = "0002";
            row.HolderDevAddress2 = "999999";
            Form1 form = ProgramFixture.FormWithBluetoothHolder("123456789012", "123456789012 0 1427 510 4800\n");
            try
            {
                BLEDevice ble = (BLEDevice)form.holderComms[0];
                // Waiting for adVolt[2] to read 4800 means the line "… 1427 510 4800" has been
                // parsed: its fourth field lands in adVolt[1] and its fifth in adVolt[2].
                ProgramFixture.Pump(() => ble.adVolt[2] == 4800, 5);

                Assert.True(ble.isConnect());
                Assert.True(ble.recvVersionOK);
                Assert.True(ble.recvParamOK);
                Assert.Equal(510, ble.adVolt[1]);
                Assert.Equal(Holder.HolderStatus.Ready, form.holders[0].status);
                // Channel 2's address 999999 never appears in the input, so that holder must stay
                // disconnected while channel 1 runs.
                Assert.False(form.holderComms[1].connectFlag);
                Assert.False(((BLEDevice)form.holderComms[1]).isConnect());
            }
            finally
            {
                form.Close();
                row.holderPort2 = "";
                row.holderName2 = "";
                row.HolderDevAddress2 = "";
            }
        }

        [Fact]
        public void SerialHolderThatCannotConnectRaisesTheCommErrorAndItsParserSkipsAnOversizedFrame()
        {
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            row.holderPort3 = "COM9";
            row.holderName3 = "0003";
            Form1 form = ProgramFixture.FormWithBluetoothHolder("123456789012", "123456789012 0 1427 510 4800\n");
            try
            {
                HolderComm comm = form.holderComms[2];
                // The wait, up to 5, is on commErrorFlag2; commErrorFlag must then be set as well.
                ProgramFixture.Pump(() => comm.commErrorFlag2, 5);
                Assert.True(comm.commErrorFlag);

                // A length byte of 200 cannot fit the buffer: the frame is dropped, and a lone ACK
                // after it is taken again.
                MethodInfo procRxData = typeof(HolderComm).GetMethod("procRxData", BindingFlags.NonPublic | BindingFlags.Instance);
                // procRxData is private and takes one byte per call, so the frame is fed byte by
                // byte through reflection, in the order STX, length, payload, ACK.
                foreach (byte c in new byte[] { HolderComm.STX_CODE, 200, 0x41, 0x42, HolderComm.ACK_CODE }) procRxData.Invoke(comm, new object[] { c });
                Assert.True(comm.rxACK);
            }
            finally
            {
                form.Close();
                row.holderPort3 = "";
                row.holderName3 = "";
            }
        }
    }
}
