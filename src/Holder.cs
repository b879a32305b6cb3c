using System;

namespace B100XTest
{
    /// <summary>
    /// One probe channel: its status, the conversion of its AD voltages, and the runs that go
    /// through its comm (measurement, calibration, temperature calibration, cleaning).
    /// </summary>
    public class Holder
    {
        public enum HolderStatus
        {
            NotFound, Disabled, Ready, Measuring, Measured, Calibrating, TempAdjusting, Quit,
            TempError, WagnitChange, WagnitDown, WagnitError, WagnitLife, WagnitMaint, BatteryChange,
            CalibError, ManCalibTimeout, PressureTimeout, TempAdjTimeout, ContMeasuring
        }

        public enum CalibMode { Normal, AirCalib, WaterCalib }

        // 20℃、1013hPaでの飽和溶存酸素量[mg/L]（JIS K 0102）
        public const double DOsat20 = 8.84;
        // 温度センサの公称感度[mV/℃]
        public const double TempSlope = 10.0;

        public int holderNo;
        public Form1 mainForm;
        public HolderComm comm;
        public HolderStatus status = HolderStatus.NotFound;

        public double currentBatteryVolt;   // [mV]
        public double currentMotorOut;
        public double currentTemperature;
        public double currentDO;
        public double resultDO;
        public double resultTemperature;
        public DateTime startTime;

        private StableChecker stableChecker = new StableChecker(10, 0.1);

        public void setComm(HolderComm newComm)
        {
            comm = newComm;
            comm.holder = this;
            comm.recvedADValue += comm_recvedADValue;
            comm.buttonPushed += (s, e) => QuitExecution();
        }

        public void setHolderStatus(HolderStatus newStatus)
        {
            status = newStatus;
            mainForm?.refreshChannel(holderNo);
        }

        public bool IsIdle()
        {
            return status != HolderStatus.Measuring && status != HolderStatus.Calibrating && status != HolderStatus.TempAdjusting
                && status != HolderStatus.ContMeasuring;
        }

        /// <summary>
        /// Called by the comm after each (re)connect. A run that was going on is resumed.
        /// </summary>
        public void AtConnect()
        {
            if (!IsIdle()) comm.startSamplingReq = true;
            else if (status == HolderStatus.NotFound) setHolderStatus(HolderStatus.Ready);
        }

        public bool checkHolderError()
        {
            switch (status)
            {
                case HolderStatus.TempError: case HolderStatus.WagnitChange: case HolderStatus.WagnitDown:
                case HolderStatus.WagnitError: case HolderStatus.WagnitLife: case HolderStatus.WagnitMaint:
                case HolderStatus.BatteryChange: case HolderStatus.CalibError: case HolderStatus.ManCalibTimeout:
                case HolderStatus.PressureTimeout: case HolderStatus.TempAdjTimeout: case HolderStatus.Quit:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Temperature [℃] from the temperature sensor voltage v [mV]: a line through ADm at 20℃
        /// with slope AL below and AH above it, plus the adjustment BL or BH and the water
        /// temperature calibration Bwt:
        ///   T = 20 + A * (v - ADm) / TempSlope + B + Bwt
        /// </summary>
        public static double calcTemperature(HolderParams hp, double v)
        {
            if (v <= hp.ADm) return 20 + hp.AL * (v - hp.ADm) / TempSlope + hp.BL + hp.Bwt;
            return 20 + hp.AH * (v - hp.ADm) / TempSlope + hp.BH + hp.Bwt;
        }

        /// <summary>
        /// DO [mg/L] from the DO sensor voltage v [mV] at temperature t [℃]. The span Aw is the
        /// sensor output in saturated air less the offset Bw; f(t) = ad1 t^6 + ... + ad6 t + ad7 is
        /// the sensor's output per mg/L relative to 20℃, and hPA/1013 the air pressure:
        ///   DO = DOsat20 * (v - Bw) / ((Aw - Bw) * f(t)) * hPA / 1013 + DOAdjust
        /// </summary>
        public static double calcDO(HolderParams hp, double v, double t)
        {
            double f = ((((((Params.ad1 * t + Params.ad2) * t + Params.ad3) * t + Params.ad4) * t + Params.ad5) * t + Params.ad6) * t) + Params.ad7;
            return DOsat20 * (v - hp.Bw) / ((hp.Aw - hp.Bw) * f) * Params.hPA / 1013.0 + Params.DOAdjust;
        }

        /// <summary>
        /// No run starts on any channel while a calibration is going on: Form1.calibMode is one
        /// value for all of them.
        /// </summary>
        public bool canStartMeasurement()
        {
            return comm != null && comm.connectFlag && IsIdle() && status != HolderStatus.Disabled
                && status != HolderStatus.NotFound && mainForm.CanStart() && Form1.calibMode == CalibMode.Normal;
        }

        public bool startMeasurement()
        {
            if (!canStartMeasurement() || !checkCondition()) return false;
            startRun(HolderStatus.Measuring);
            return true;
        }

        /// <summary>
        /// True once the measurement has ended (Measured, or Quit and the error statuses).
        /// </summary>
        public bool checkMeasurement()
        {
            return status != HolderStatus.Measuring;
        }

        public bool startCalibration(CalibMode mode)
        {
            if (!canStartMeasurement()) return false;
            Form1.calibMode = mode;
            startRun(HolderStatus.Calibrating);
            return true;
        }

        /// <summary>
        /// The stirring for a temperature calibration turns the motor as cleaning does, without a
        /// sampling run, so the probe's parameters can be written while it turns.
        /// </summary>
        public bool startTemperatureAdjust()
        {
            if (!canStartMeasurement()) return false;
            setHolderStatus(HolderStatus.TempAdjusting);
            startCleaning();
            return true;
        }

        public void stopTemperatureAdjust()
        {
            if (status != HolderStatus.TempAdjusting) return;
            stopCleaning();
            endRun(HolderStatus.Ready);
        }

        /// <summary>
        /// A continuous measurement samples until stopped; it has no stability end.
        /// </summary>
        public bool startContinuous()
        {
            if (!canStartMeasurement()) return false;
            startRun(HolderStatus.ContMeasuring);
            return true;
        }

        public void stopContinuous()
        {
            if (status == HolderStatus.ContMeasuring) endRun(HolderStatus.Ready);
        }

        public void QuitExecution()
        {
            if (IsIdle()) return;
            endRun(HolderStatus.Quit);
        }

        public void startCleaning()
        {
            comm.startCleaningReq = true;
            comm.startMotorReq = true;
        }

        public void stopCleaning()
        {
            comm.stopCleaning();
        }

        /// <summary>
        /// Battery and sensor life are checked before a measurement; a failed check sets the
        /// status that names it.
        /// </summary>
        private bool checkCondition()
        {
            HolderParams hp = Params.holderSettings[holderNo];
            if (currentBatteryVolt > 0 && currentBatteryVolt / 1000.0 < Params.BattLv1) setHolderStatus(HolderStatus.BatteryChange);
            else if (Params.sensChgFlag && (DateTime.Now - hp.sensUseDate).TotalDays > Params.sensChgLimit) setHolderStatus(HolderStatus.WagnitChange);
            else if (Params.sensMaintFlag && (DateTime.Now - hp.sensMaintDate).TotalDays > Params.sensMaintLimit) setHolderStatus(HolderStatus.WagnitMaint);
            else return true;
            LogFile.addErrorLog(holderNo, status.ToString());
            return false;
        }

        private void startRun(HolderStatus runStatus)
        {
            if (runStatus == HolderStatus.Calibrating) stableChecker.reset(Params.At0, Params.Ah0, Params.At0max);
            else if (Params.quickModeFlag) stableChecker.reset(Params.AtQ, Params.AhQ);
            else stableChecker.reset(Params.AtS, Params.AhS);
            startTime = DateTime.Now;
            setHolderStatus(runStatus);
            if (runStatus == HolderStatus.Measuring) mainForm.measurementStarted(holderNo);
            if (comm.inSampling) return;
            if (!comm.recvParamOK) comm.recvParamReq = true;
            comm.startSamplingReq = true;
        }

        private void endRun(HolderStatus endStatus)
        {
            comm.stopSampling();
            if (status == HolderStatus.Calibrating || status == HolderStatus.TempAdjusting) Form1.calibMode = CalibMode.Normal;
            bool measuring = status == HolderStatus.Measuring;
            setHolderStatus(endStatus);
            if (measuring) mainForm.measurementEnded(holderNo, endStatus == HolderStatus.Measured);
        }

        private void comm_recvedADValue(object sender, EventArgs e)
        {
            HolderParams hp = Params.holderSettings[holderNo];
            double tempVolt = comm.adVolt[0];
            double sensVolt = comm.adVolt[1];
            currentBatteryVolt = comm.adVolt[2];
            currentTemperature = calcTemperature(hp, tempVolt);
            currentDO = calcDO(hp, sensVolt, currentTemperature);

            // A sampling start that no run asked for comes from the probe's button.
            if (comm.inSampling && IsIdle() && status != HolderStatus.Disabled)
            {
                if (Form1.calibMode == CalibMode.Normal && checkCondition()) startRun(HolderStatus.Measuring);
                else comm.stopSampling();
            }

            if (status == HolderStatus.Measuring)
            {
                LogFile.addTestSampleLog(holderNo, currentTemperature, currentDO, tempVolt, sensVolt, startTime);
                if (stableChecker.addData(currentDO))
                {
                    resultDO = currentDO;
                    resultTemperature = currentTemperature;
                    LogFile.addSensDataLog(holderNo, resultTemperature, resultDO, tempVolt, sensVolt);
                    endRun(HolderStatus.Measured);
                }
                else if (stableChecker.stableNGFlag)
                {
                    LogFile.addErrorLog(holderNo, "測定タイムアウト");
                    endRun(HolderStatus.Quit);
                }
            }
            else if (status == HolderStatus.Calibrating)
            {
                if (stableChecker.addData(currentDO)) endCalibration(sensVolt);
                else if (stableChecker.stableNGFlag)
                {
                    LogFile.addErrorLog(holderNo, "校正タイムアウト");
                    endRun(HolderStatus.ManCalibTimeout);
                }
            }
            mainForm.refreshChannel(holderNo);
        }

        /// <summary>
        /// The stable DO sensor voltage becomes the new span Aw, if HolderParams.Validate accepts it.
        /// </summary>
        private async void endCalibration(double sensVolt)
        {
            HolderParams hp = Params.holderSettings[holderNo];
            double oldAw = hp.Aw;
            hp.Aw = sensVolt;
            if (!hp.Validate())
            {
                hp.Aw = oldAw;
                LogFile.addErrorLog(holderNo, "校正エラー");
                endRun(HolderStatus.CalibError);
                return;
            }
            string calType = Form1.calibMode == CalibMode.AirCalib ? "AIR" : "WATER";
            hp.changedDate = DateTime.Now;
            endRun(HolderStatus.Ready);
            Params.saveHolderSettingToFile(holderNo);
            LogFile.addProofLog(holderNo, calType);
            await comm.writeHolderParam(hp);
        }
    }
}
