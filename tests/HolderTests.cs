/*
 * Tests the holder's conversions and its measurement and calibration state machine, using
 * Bluetooth holders fed from text lines. ReadyForm builds Form1 with channel 1 connected. It sets
 * global Params for quick mode, the stability windows and tolerances, pressure and DO adjustment,
 * and gives linear coefficients under which 1427 mV reads 20 ℃ and 510 mV is span. These globals
 * are shared, so every test sets them again. Each test pumps messages until a status change, then
 * checks the resulting status, the values, the holder file and the logs. In finally it quits any
 * running execution before closing the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace B100XTest.Tests
{
    public class HolderTests
    {
        public HolderTests() { ProgramFixture.Init(); }

        // Form1 with a Bluetooth holder on channel 1, known coefficients and short stability windows.
        private static Form1 ReadyForm(string address, string input)
        {
            Form1 form = ProgramFixture.FormWithBluetoothHolder(address, input);
            Params.quickModeFlag = true;
            Params.AtQ = 3;
            Params.AhQ = 0.04;
            Params.At1max = 6;
            Params.At0 = 3;
            Params.Ah0 = 0.04;
            Params.At0max = 6;
            Params.hPA = 1013;
            Params.DOAdjust = 0.03;
            HolderParams hp = Params.holderSettings[0];
            // With ADm 1427, AL = AH = 1 and BL = BH = Bwt = 0, 1427 mV converts to 20.0 ℃; Aw 510
            // with Bw 0 makes 510 mV the span.
            hp.ADm = 1427; hp.AL = hp.AH = 1; hp.BL = hp.BH = hp.Bwt = 0; hp.Aw = 510; hp.Bw = 0;
            return form;
        }

        private static void Close(Form1 form)
        {
            // QuitExecution stops a measurement or calibration that is still running, so it does
            // not outlive the form.
            form.holders[0].QuitExecution();
            form.Close();
        }

        // Voltages that swing by 100 mV every second, so they never settle.
        private static string Unsettled(string address, int seconds)
        {
            StringBuilder sb = new StringBuilder();
            // s = 0 gives "addr 0 1427 450 4800" and s = 1 gives "addr 1 1427 550 4800": the DO
            // voltage alternates between 450 and 550 while the temperature voltage stays at 1427.
            for (int s = 0; s < seconds; s++) sb.Append(address + " " + s + " 1427 " + (s % 2 == 0 ? 450 : 550) + " 4800\n");
            return sb.ToString();
        }

        [Fact]
        public void ConversionAtKnownPoints()
        {
            // The expectations fit 20 + BL + Bwt at ADm (20 + 0.2 + 0.3 = 20.5); 100 mV below
            // subtracts 100 × AL / 10 = 10, and 100 mV above adds 100 × AH / 10 = 5.
            HolderParams hp = new HolderParams { ADm = 1427, AL = 1.0, AH = 0.5, BL = 0.2, BH = 0.2, Bwt = 0.3, Aw = 510, Bw = 10 };
            Assert.Equal(20.5, Holder.calcTemperature(hp, 1427), 9);
            Assert.Equal(10.5, Holder.calcTemperature(hp, 1327), 9);   // below ADm: AL, BL
            Assert.Equal(25.5, Holder.calcTemperature(hp, 1527), 9);   // above ADm: AH, BH

            // hPA and DOAdjust are globals read by calcDO: every expectation adds DOAdjust 0.03
            // and scales by hPA / 1013. hPA is set back to 1013 at the end for the other tests.
            Params.hPA = 1013;
            Params.DOAdjust = 0.03;
            Assert.Equal(0.03, Holder.calcDO(hp, 10, 20), 9);          // offset Bw reads zero
            Assert.Equal(8.84 / 1.0000095 + 0.03, Holder.calcDO(hp, 510, 20), 4);   // span at 20℃
            Assert.Equal(8.84 / 1.4206836 + 0.03, Holder.calcDO(hp, 510, 35), 4);   // temperature factor
            Params.hPA = 900;
            Assert.Equal(8.84 / 1.0000095 * 900 / 1013 + 0.03, Holder.calcDO(hp, 510, 20), 4);
            Params.hPA = 1013;
        }

        [Fact]
        public void ButtonStartsAMeasurementThatEndsMeasuredAndIsLogged()
        {
            // Second 0 brings the holder up, second 4 carries "button", which starts the
            // measurement, and second 5 holds the DO voltage at 505.
            Form1 form = ReadyForm("7001", "7001 0 1427 510 4800\n7001 4 1427 505 4800 button\n7001 5 1427 505 4800\n");
            try
            {
                Holder holder = form.holders[0];
                ProgramFixture.Pump(() => holder.status == Holder.HolderStatus.Measuring, 10);
                Assert.Equal(Holder.HolderStatus.Measuring, holder.status);
                // checkMeasurement is polled until it reports that the measurement has ended.
                ProgramFixture.Pump(() => holder.checkMeasurement(), 15);

                Assert.Equal(Holder.HolderStatus.Measured, holder.status);
                Assert.Equal(20.0, holder.resultTemperature, 6);
                // 505 mV against span Aw 510 and offset Bw 0 scales the 20 ℃ value by 505 / 510,
                // and DOAdjust 0.03 is then added.
                Assert.Equal(8.84 * 505 / 510 / 1.0000095 + 0.03, holder.resultDO, 4);
                // The log name is "T", the start time as yyyyMMddHHmmss and "_1.csv"; Single fails
                // if no such file or more than one matches.
                string log = Directory.GetFiles(LogFile.getDirectoryOfDataLogFile(), "T" + holder.startTime.ToString("yyyyMMddHHmmss") + "_1.csv").Single();
                // The last row must hold DO to three places, 20.00 ℃, then the DO and temperature
                // voltages.
                Assert.Contains(", " + holder.resultDO.ToString("F3") + ", 20.00, 505.00, 1427.00", File.ReadAllLines(log).Last());
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void MeasurementTakesItsExcelCellAndOrderAtItsStart()
        {
            // ExcelFileOpenFlag is static, so it is set before the form is built and reset in
            // finally.
            ExcelSettingForm.ExcelFileOpenFlag = true;
            Form1 form = ReadyForm("7006", "7006 0 1427 510 4800\n7006 3 1427 505 4800 button\n");
            try
            {
                Holder holder = form.holders[0];
                // tB_ch1 and tB_Cell1 are the first order row: its channel and its target cell.
                Control orderCh = form.excelSettingForm.Controls.Find("tB_ch1", true)[0], orderCell = form.excelSettingForm.Controls.Find("tB_Cell1", true)[0];
                // The order shows channel 1 once the measurement starts; the cell is read at that
                // moment, while the order still exists.
                ProgramFixture.Pump(() => orderCh.Text == "1", 10);
                Assert.Equal(Holder.HolderStatus.Measuring, holder.status);
                string cell = orderCell.Text.Trim();
                // The order row empties when the measurement ends and its result is handed to the
                // Excel form.
                ProgramFixture.Pump(() => orderCh.Text == "", 15);

                Assert.Equal(Holder.HolderStatus.Measured, holder.status);
                FieldInfo DO = typeof(ExcelSettingForm).GetField("excel_DO", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo posi = typeof(ExcelSettingForm).GetField("excel_do_posi", BindingFlags.NonPublic | BindingFlags.Instance);
                // Private arrays read by reflection: index 0 holds the handed-over DO and its cell
                // position.
                Assert.Equal(holder.resultDO, ((double[])DO.GetValue(form.excelSettingForm))[0]);
                Point p = ((Point[])posi.GetValue(form.excelSettingForm))[0];
                // X is a 1-based column number and Y the row, so X 2 and Y 5 give "B5".
                Assert.Equal(cell, (char)('A' + p.X - 1) + p.Y.ToString());

                // A measurement that ends in Quit leaves the order too.
                Assert.True(holder.startMeasurement());
                ProgramFixture.Pump(() => orderCh.Text == "1", 5);
                Assert.Equal("1", orderCh.Text);
                holder.QuitExecution();
                ProgramFixture.Pump(() => orderCh.Text == "", 5);
                Assert.Equal("", orderCh.Text);
            }
            finally
            {
                ExcelSettingForm.ExcelFileOpenFlag = false;
                Close(form);
            }
        }

        [Fact]
        public void MeasurementThatNeverSettlesEndsInQuit()
        {
            // Sixty lines of a 100 mV swing never pass the stability check, so the measurement has
            // to give up, ending in Quit with checkHolderError set.
            Form1 form = ReadyForm("7002", Unsettled("7002", 60));
            try
            {
                Holder holder = form.holders[0];
                Assert.True(holder.startMeasurement());
                ProgramFixture.Pump(() => holder.checkMeasurement(), 20);
                Assert.Equal(Holder.HolderStatus.Quit, holder.status);
                Assert.True(holder.checkHolderError());
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AirCalibrationTakesTheStableVoltageAsSpan()
        {
            // A second Bluetooth holder on channel 2, whose calibration may not start meanwhile.
            B100XSettings.UserSettingsRow row = Params.settingsDataSet.UserSettings[0];
            // Channel 2's three fields are kept so finally can restore them and republish.
            string[] ch2 = { row.holderPort2, row.holderName2, row.HolderDevAddress2 };
            row.holderPort2 = "BTP2"; row.holderName2 = "0002"; row.HolderDevAddress2 = "7005";
            // Channel 1 (7003) reports 480 mV for DO; channel 2 (7005) reports 510 mV.
            Form1 form = ReadyForm("7003", "7003 0 1427 480 4800\n7005 0 1427 510 4800\n");
            try
            {
                Holder holder = form.holders[0];
                BLEDevice ble = (BLEDevice)form.holderComms[0];
                short maxRpm = 0;
                // Records the highest motor rpm seen in any AD message; it must stay 0, so air
                // calibration never turns the motor.
                ble.recvedADValue += (s, e) => maxRpm = Math.Max(maxRpm, ble.curMotorRPM);
                // Channel 2 must first be able to start, so its refusal during channel 1's
                // calibration is due to that calibration and not to channel 2 being unready.
                ProgramFixture.Pump(() => form.holders[1].canStartMeasurement(), 20);
                Assert.True(holder.startCalibration(Holder.CalibMode.AirCalib));
                Assert.False(form.holders[1].startCalibration(Holder.CalibMode.WaterCalib));
                ProgramFixture.Pump(() => holder.status != Holder.HolderStatus.Calibrating, 15);
                ProgramFixture.Pump(() => ble.verifyParamOK, 10);   // the probe write follows the file save

                Assert.Equal(Holder.HolderStatus.Ready, holder.status);
                // The global calibMode returns to Normal once the calibration has finished.
                Assert.Equal(Holder.CalibMode.Normal, Form1.calibMode);
                Assert.Equal(0, maxRpm);
                // Aw takes the stable 480 mV; the holder file, the probe write and the proof log
                // must all agree with it.
                Assert.Equal(480, Params.holderSettings[0].Aw);
                Assert.True(ble.verifyParamOK);
                string file = Path.Combine(Params.getFullPathOfHolderSettingFolder(false), Params.holderSettings[0].holderName + ".xml");
                Assert.Contains("<Aw>480</Aw>", File.ReadAllText(file));
                // Spaces are removed from the last proof log line before matching, so column
                // padding does not matter.
                Assert.Contains("AIR,OFFSET=0.00,SPAN=480", File.ReadAllLines(LogFile.getFullPathOfProofLogFile()).Last().Replace(" ", ""));
                Assert.Equal(Holder.HolderStatus.Ready, form.holders[1].status);
            }
            finally
            {
                Close(form);
                row.holderPort2 = ch2[0]; row.holderName2 = ch2[1]; row.HolderDevAddress2 = ch2[2];
                Params.publishUserSettings();
            }
        }

        [Fact]
        public void CalibrationTimeoutAndOutOfRangeSpanLeaveAwAsItWas()
        {
            // Thirty seconds of swing are followed by one 1500 mV line at second 30.
            Form1 form = ReadyForm("7004", Unsettled("7004", 30) + "7004 30 1427 1500 4800\n");
            try
            {
                Holder holder = form.holders[0];
                double aw = Params.holderSettings[0].Aw;
                Assert.True(holder.startCalibration(Holder.CalibMode.WaterCalib));
                ProgramFixture.Pump(() => holder.status != Holder.HolderStatus.Calibrating, 20);
                // The first calibration sees only the swing and ends in ManCalibTimeout.
                Assert.Equal(Holder.HolderStatus.ManCalibTimeout, holder.status);

                // After waiting for the steady 1500 mV and resetting to Ready, a second
                // calibration runs on a settled voltage that is out of range and ends in
                // CalibError; Aw keeps its value through both failures.
                ProgramFixture.Pump(() => form.holderComms[0].adVolt[1] == 1500, 30);
                holder.setHolderStatus(Holder.HolderStatus.Ready);
                Assert.True(holder.startCalibration(Holder.CalibMode.WaterCalib));
                ProgramFixture.Pump(() => holder.status != Holder.HolderStatus.Calibrating, 15);
                Assert.Equal(Holder.HolderStatus.CalibError, holder.status);
                Assert.Equal(aw, Params.holderSettings[0].Aw);
            }
            finally
            {
                Close(form);
            }
        }
    }
}
