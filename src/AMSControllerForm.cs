/*
 * Runs a multi-station measuring unit over a serial port with a line-based text protocol: each
 * command and reply is one CR-LF terminated line. Button handlers only set request flags or a
 * starting step, and the 500 ms refreshTimer tick is where requests become commands, the unit is
 * polled with SC, the autoStep state machine advances and the labels are refreshed. sendCommand,
 * getASMStatus and the serial receive path share recvOK, recvNG, recvStat and comTimeout, and
 * every caller of sendCommand first checks waitResp and waitStatResp. While the form is open,
 * holders 2 to 4 of the main form are disabled and holder 1 is driven for measuring and cleaning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace B100XTest
{
    public partial class AMSControllerForm : Form
    {
        /// <summary>
        /// Limit for the retry counter. Each NG reply or 3 s timeout adds one, and reaching 5 sets
        /// status to Error. An OK or a parsed status line resets the count to zero.
        /// </summary>
        const int MAXRETRY = 5;

        /// <summary>
        /// Only the file name. It is combined with the directory of
        /// Params.getFullPathOfUserSetting() both when loading on Load and when saving on closing.
        /// </summary>
        const string SETTING_FILE_NAME = "AMSSetting.xml";

        /// <summary>
        /// X distance sent with XD, as four digits. It is also the centre of the 298..302 window
        /// that rxOprSub maps to station 20.
        /// </summary>
        const int MAINTPOS = 300;

        /// <summary>
        /// Overall form state, and it decides which buttons refreshTimer_Tick enables. Running,
        /// Calibrating, MovingToStandbyPos and MovingToMaintPos count as motion: they enable stop
        /// and pause and make closing ask first. Error, EMGStopped and Quit enable reset.
        /// </summary>
        public enum AMSStatus {Running, Ready, Calibrating, MovingToStandbyPos, MovingToMaintPos, EMGStopped, Error, Quit};
        /// <summary>
        /// Written by the button handlers, stateMachine, the timeout tick, reply parsing and the
        /// stop and reset handling.
        /// </summary>
        public AMSStatus status;

        /// <summary>
        /// Flips on each blinkingTimer tick, so the position labels alternate between blank and the
        /// target every 500 ms.
        /// </summary>
        private bool blinkFlag = false;
        /// <summary>
        /// Owner form. Gives access to holders, AMSController and AMSModeEnd.
        /// </summary>
        private Form1 mainForm;

        /// <summary>
        /// Set by rxOprSub when a line starts with OK or NG. sendCommand and getASMStatus clear
        /// both before writing, so only a reply that comes after the current write can match.
        /// </summary>
        private bool recvOK;
        private bool recvNG;
        /// <summary>
        /// Set when a status line of at least 12 characters has been parsed. getASMStatus consumes
        /// it to end a status read.
        /// </summary>
        private bool recvStat;

        /// <summary>
        /// Cleared when the unit accepts a motion command and set by every parsed status line.
        /// Arrival checks require it, so a step never acts on a position reported before the move
        /// began.
        /// </summary>
        private bool newStatusRecvOK;

        /// <summary>
        /// Set when ComTimeoutTimer runs 3000 ms without being restarted. Commands and status reads
        /// share the timer, so the flag belongs to whichever one is outstanding.
        /// </summary>
        private bool comTimeout;

        /// <summary>
        /// True from sendCommand until the request or step that sent the command clears it after
        /// OK, NG or timeout.
        /// </summary>
        private bool waitResp;
        /// <summary>
        /// True from the SC write until a status line, NG or timeout ends the read in getASMStatus.
        /// </summary>
        private bool waitStatResp;

        /// <summary>
        /// Station number from a status line, or 20 near the maintenance distance. It stays -1
        /// until the first line arrives, and dispPos shows -1 as a blank X label.
        /// </summary>
        private int rxXPos = -1;
        /// <summary>
        /// 0 for U, 2 for D, 1 for any other letter in the status line.
        /// </summary>
        private int rxZPos = -1;
        private int rxXPosmm = 0;
        /// <summary>
        /// Two-letter state from the last status line. Every step waits for WT before it sends a
        /// motion command, and the initial WT lets a step send before the first status line
        /// arrives.
        /// </summary>
        private string rxStat = "WT";

        /// <summary>
        /// Collects the characters of the current line across DataReceived events. It is emptied at
        /// each LF, and by packetTimer when 1000 ms pass with a line left unfinished.
        /// </summary>
        private string recvBuff = "";

        /// <summary>
        /// Counts consecutive failed exchanges. See MAXRETRY.
        /// </summary>
        private int comRetryCnt;

        /// <summary>
        /// Each Start… step sends one command and waits for OK, then moves to the step that watches
        /// status lines until the unit arrives. Init is the default value of autoStep and is left
        /// for Ready once the port is open.
        /// </summary>
        public enum AMSStep
        {
            Init, Ready,
            StartToPos, Positioning, Measuring,
            StartToCleaner, MovingToCleaner, Cleaning,
            StartCalibration, Calibrating,
            StartToStandbyPos, MovingToStandbyPos,
            StartToMaintPos, GoingUp,
            MovingToMaintPos
        };
        private AMSStep autoStep;
        /// <summary>
        /// Station sent with XP. Positioning compares rxXPos against it to detect arrival.
        /// </summary>
        private int nextPosition;
        /// <summary>
        /// 1-based next station to measure, where 0 means no run is in progress. A stop does not
        /// reset it, so a later start continues at the unfinished station. Completion, calibration
        /// and manual moves set it back to 0.
        /// </summary>
        private int measStep;

        /// <summary>
        /// Request flags set by the buttons and, for stopReq, errSetReq and bzReq, by stateMachine.
        /// refreshTimer_Tick consumes them. exitReq is never cleared, so once set the form closes
        /// as soon as the stop finishes.
        /// </summary>
        private bool measReq;
        private bool stopReq;
        private bool pauseReq;
        private bool resumeReq;
        private bool resetReq;
        private bool exitReq;

        /// <summary>
        /// Set after the unit has been homed and cleared by a stop. A start while it is false homes
        /// first.
        /// </summary>
        private bool calibFlag;

        /// <summary>
        /// Set by cleaningTimer 5000 ms after the unit reaches the cleaner.
        /// </summary>
        private bool cleaningEnd;

        /// <summary>
        /// Each flag is true while the command for its request is outstanding. This sends the
        /// command once and lets the reply be credited to that request.
        /// </summary>
        private bool stopping;
        private bool pausing;
        private bool resuming;
        private bool resetting;

        /// <summary>
        /// Set by OK to PA or by a status line reporting PA. While it is set, stateMachine does
        /// nothing.
        /// </summary>
        private bool paused;

        /// <summary>
        /// Pair used to send ES once after a holder error found while measuring.
        /// </summary>
        private bool errSetReq;
        private bool errSetting;

        /// <summary>
        /// Pair used to send BZ once when an automatic run reaches the standby position.
        /// </summary>
        private bool bzReq;
        private bool bzSending;


        /// <summary>
        /// Holds portName, cleaning and measNum. Loaded on Load and saved on closing.
        /// </summary>
        private ASMSetting setting = new ASMSetting();

        /// <summary>
        /// Indices 1 to 3 keep the statuses of holders 2 to 4 from Load, which FormClosed restores.
        /// Index 0 is not used.
        /// </summary>
        private Holder.HolderStatus[] statusSave = new Holder.HolderStatus[4];

        /// <summary>
        /// Allows one SC write. getASMStatus clears it when writing, and statusReadTimer sets it
        /// again 1000 ms after a read finishes.
        /// </summary>
        private bool statusReadEnable = true;

        /// <summary>
        /// Station shown while the labels blink: the XP station, 0 for homing, 19 for the cleaner
        /// or standby position and 20 for maintenance.
        /// </summary>
        private int targetPosNo;

        /// <summary>
        /// The owner must have holders with at least four entries, because Load and FormClosed
        /// index 0 to 3.
        /// </summary>
        public AMSControllerForm(Form1 owner)
        {
            InitializeComponent();

            mainForm = owner;

            Icon = mainForm.Icon;

            status = AMSStatus.Ready;


            // Rebuilds the list as "1".."12" so that SelectedIndex + 1 is the count. For example,
            // index 3 means 4 stations.
            comboBox1.Items.Clear();
            for (int i = 1; i <= 12; i++) comboBox1.Items.Add(i.ToString());
        }

        private void ASMControllerForm_Load(object sender, EventArgs e)
        {

            // Makes settingButton invisible: flat style, no border and no text. It can still be
            // clicked.
            settingButton.FlatStyle = FlatStyle.Flat;
            settingButton.FlatAppearance.BorderSize = 0;
            settingButton.Text = "";

            string directoryPath = System.IO.Path.GetDirectoryName(Params.getFullPathOfUserSetting());
            string path = System.IO.Path.Combine(directoryPath, SETTING_FILE_NAME);

            // The stored count becomes a list index. For example, measNum 12 selects index 11.
            setting.LoadFromFile(path);
            // cleaning cbox
            cleaningRadioButton.Checked = setting.cleaning;

            // measnum cbox
            comboBox1.SelectedIndex = setting.measNum - 1;

            // With an empty port name the port stays closed. autoStep then stays Init and no
            // status reads happen.
            if (setting.portName != "") portOpen();

            // Holders 2 to 4 are set to Disabled unless they are NotFound or already Disabled.
            // Their previous statuses are kept for FormClosed.
            for (int i = 2; i <= 4; i++)
            {
                statusSave[i-1] = mainForm.holders[i-1].status;
                if ((statusSave[i-1] != Holder.HolderStatus.NotFound) && (statusSave[i-1] != Holder.HolderStatus.Disabled)) mainForm.holders[i-1].setHolderStatus(Holder.HolderStatus.Disabled);
            }

            dispStatus();
            dispPos(rxXPos, rxZPos);
            // From here on, the 500 ms tick drives all communication.
            refreshTimer.Enabled = true;


        }

        /// <summary>
        /// During motion, either answer cancels the close. Yes also sets stopReq and exitReq, so
        /// refreshTimer_Tick calls Close again once the stop finishes. When there is no motion, the
        /// port is closed, settings are saved and the main form leaves AMS mode.
        /// </summary>
        private void ASMControllerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating) || (status == AMSStatus.MovingToMaintPos) || (status == AMSStatus.MovingToStandbyPos))
            {
                if (MessageBox.Show("動作中です。停止しますか？", "終了確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    stopReq = true;
                    exitReq = true;
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                portClose();

                Dispose();

                string directoryPath = System.IO.Path.GetDirectoryName(Params.getFullPathOfUserSetting());
                string path = System.IO.Path.Combine(directoryPath, SETTING_FILE_NAME);

                setting.SaveToFile(path);

                mainForm.AMSModeEnd();

            }

        }

        /// <summary>
        /// Clears the main form's reference and puts back all three saved holder statuses,
        /// including those Load left unchanged.
        /// </summary>
        private void ASMControllerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.AMSController = null;

            for (int i = 2; i <= 4; i++)
            {
                mainForm.holders[i-1].setHolderStatus(statusSave[i-1]);
            }
        }

        /// <summary>
        /// A holder 1 error turns into Quit or Error, and that clears the paused flag. Positions
        /// blink while rxStat is a code other than XS, EM, PA, ER or WT; for those five the real
        /// position is shown.
        /// </summary>
        private void dispASMStatus()
        {
            // check holder status

            if (mainForm.holders[0].checkHolderError())
            {
                if (mainForm.holders[0].status == Holder.HolderStatus.Quit) status = AMSStatus.Quit;
                else status = AMSStatus.Error;
                paused = false;
            }

            dispStatus();

            if ((rxStat != "XS") && (rxStat != "EM") && (rxStat != "PA") && (rxStat != "ER") && (rxStat != "WT")) blinkingTimer.Enabled = true;
            else dispPos(rxXPos, rxZPos);

            // measStep runs one past the selected count when a run ends. For example, with 4
            // selected and measStep 5, the label shows "4 /".
            int sn = measStep;
            if (sn > comboBox1.SelectedIndex + 1) sn = comboBox1.SelectedIndex + 1;
            stepLabel.Text = sn.ToString() + " /";
        }

        private void dispStatus()
        {
            // Paused is checked first, so it overrides every status text.
            if (paused) statusLabel.Text = "一時停止中";
            else if (status == AMSStatus.Running) statusLabel.Text = "自動測定中";
            else if (status == AMSStatus.Ready) statusLabel.Text = "待機中";
            else if (status == AMSStatus.Calibrating) statusLabel.Text = "原点復帰中";
            else if (status == AMSStatus.MovingToStandbyPos) statusLabel.Text = "待機位置移動";
            else if (status == AMSStatus.MovingToMaintPos) statusLabel.Text = "ﾒﾝﾃ位置移動";
            else if (status == AMSStatus.EMGStopped) statusLabel.Text = "非常停止中";
            else if (status == AMSStatus.Error) statusLabel.Text = "異常発生中";
            else if (status == AMSStatus.Quit) statusLabel.Text = "測定中断";

        }

        /// <summary>
        /// X: 0 is home, 1..12 is a two-digit station number, 19 is cleaning during Running and
        /// standby otherwise, 20 is maintenance, and anything else gives a blank label. Z: 0 is the
        /// top, 2 is the bottom, and anything else is middle.
        /// </summary>
        private void dispPos(int xpos, int zpos)
        {
            if (xpos == 0) XPosLabel.Text = "原点";
            else if ((0 < xpos) && (xpos <= 12)) XPosLabel.Text = xpos.ToString("00");
            else if (xpos == 19)
            {
                if (status == AMSStatus.Running) XPosLabel.Text = "洗浄";
                else XPosLabel.Text = "待機";
            }
            else if (xpos == 20) XPosLabel.Text = "メンテ";
            else XPosLabel.Text = "";

            if (zpos == 0) ZPosLabel.Text = "上端";
            else if (zpos == 2) ZPosLabel.Text = "下端";
            else ZPosLabel.Text = "中間";
        }

        /// <summary>
        /// Started by dispASMStatus and stops itself once rxStat is one of the five steady codes.
        /// One full blank-and-target cycle takes two 500 ms ticks.
        /// </summary>
        private void blinkingTimer_Tick(object sender, EventArgs e)
        {
            if ((rxStat == "XS") || (rxStat == "EM") || (rxStat == "PA") || (rxStat == "ER") || (rxStat == "WT"))
            {
                blinkingTimer.Enabled = false;

            }
            else if (blinkFlag)
            {
                blinkFlag = false;

                XPosLabel.Text = "";
                ZPosLabel.Text = "";

            }
            else
            {
                blinkFlag = true;

                dispPos(targetPosNo, rxZPos);
            }
        }

        /// <summary>
        /// Closing first lets a new port name take effect. A failed Open is only reported in a
        /// message box, and the port stays closed.
        /// </summary>
        private void portOpen()
        {
            portClose();

            if (setting.portName != "")
            {
                serialPort1.PortName = setting.portName;

                try
                {
                    serialPort1.Open();
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message, "COMﾎﾟｰﾄｴﾗｰ");
                }
            }
        }

        private void portClose()
        {
            if (serialPort1.IsOpen) serialPort1.Close();
        }

        /// <summary>
        /// Reopens the port under the current setting.portName, with any error shown in a message
        /// box.
        /// </summary>
        private void COMPortComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                portOpen();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void cleaningRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Stored at once, so the next Measuring step sees the new choice even in the middle of
            // a run.
            if (cleaningRadioButton.Checked) setting.cleaning = true;
            else setting.cleaning = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // measNum is read live by Measuring and Cleaning to decide when the run ends.
            setting.measNum = comboBox1.SelectedIndex + 1;
        }

        /// <summary>
        /// Works one-shot because it disables itself. Status-read timeouts also count toward
        /// MAXRETRY, and the fifth consecutive one sets Error and clears paused.
        /// </summary>
        private void ComTimeoutTimer_Tick(object sender, EventArgs e)
        {
            ComTimeoutTimer.Enabled = false;
            comTimeout = true;
            comRetryCnt++;
            if (comRetryCnt >= MAXRETRY)
            {
                status = AMSStatus.Error;
                paused = false;
            }

        }

        private void sendCommand(string cmnd)
        {
            // Clears old replies before writing, so a late OK from an earlier exchange cannot
            // complete this one.
            recvOK = recvNG = false;
            comTimeout = false;

            waitResp = true;

            // With no open port nothing is written, and the command times out like an unanswered
            // one.
            if (serialPort1.IsOpen) serialPort1.Write(cmnd + "\r\n");

            // Turning the timer off and on restarts the full 3000 ms countdown.
            ComTimeoutTimer.Enabled = false;
            ComTimeoutTimer.Enabled = true;
        }


        /// <summary>
        /// Fixed order in each tick: button states, stop, pause, resume, reset, buzzer, error set,
        /// status poll, step machine and then display. Requests run before getASMStatus, so they
        /// see a comTimeout before it can be cleared there.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Init is left only once the port is open, so no step runs before then.
            if (autoStep == AMSStep.Init) if (serialPort1.IsOpen) autoStep = AMSStep.Ready;

            // All enabling is recomputed every 500 ms from status and paused, so the handlers
            // never enable buttons themselves.
            if ((status == AMSStatus.Error) || (status == AMSStatus.EMGStopped) || (status == AMSStatus.Quit)) resetButton.Enabled = true;
            else resetButton.Enabled = false;

            if (paused && (status != AMSStatus.Error) && (status != AMSStatus.EMGStopped) && (status != AMSStatus.Quit)) resumeButton.Enabled = true;
            else resumeButton.Enabled = false;

            if (paused) pauseButton.Enabled = false;
            else if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating) || (status == AMSStatus.MovingToMaintPos) || (status == AMSStatus.MovingToStandbyPos)) pauseButton.Enabled = true;
            else pauseButton.Enabled = false;

            if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating) || (status == AMSStatus.MovingToMaintPos) || (status == AMSStatus.MovingToStandbyPos)) stopButton.Enabled = true;
            else stopButton.Enabled = false;

            if (status == AMSStatus.Ready) startButton.Enabled = true;
            else startButton.Enabled = false;

            if (status == AMSStatus.Ready) calibButton.Enabled = true;
            else calibButton.Enabled = false;

            if (status == AMSStatus.Ready) standbyPosButton.Enabled = true;
            else standbyPosButton.Enabled = false;

            if (status == AMSStatus.Ready) maintPosButton.Enabled = true;
            else maintPosButton.Enabled = false;

            if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating) || (status == AMSStatus.MovingToMaintPos) || (status == AMSStatus.MovingToStandbyPos)) settingButton.Enabled = false;
            else settingButton.Enabled = true;



            // Error or Quit abandons whatever step was running.
            if ((autoStep != AMSStep.Ready) && (autoStep != AMSStep.Init) && ((status == AMSStatus.Error) || (status == AMSStatus.Quit)))
            {
                autoStep = AMSStep.Ready;
                paused = false;
            }

            // stop request

            if (stopReq)
            {
                // An Error status is kept. Otherwise the status becomes EMGStopped, which makes
                // stateMachine return at once until a reset.
                if (status != AMSStatus.Error) status = AMSStatus.EMGStopped;
                autoStep = AMSStep.Ready;
                paused = false;
                calibFlag = false;
                // Ends execution on holder 1 right away, even while EM is still pending.
                mainForm.holders[0].QuitExecution();

                // The steps no longer run, so a step command still outstanding is dropped here
                // once its OK, NG or timeout has come.
                if (waitResp && (!stopping) && (recvOK || recvNG || comTimeout)) waitResp = false;

                // EM is sent only while the unit reports OR, XP, XW or XD. In any other state the
                // stop just resets local state and clears stopReq once nothing is outstanding,
                // and a close asked for with it goes ahead then.
                if ((rxStat == "OR") || (rxStat == "XP") || (rxStat == "XW") || (rxStat == "XD"))
                {
                    if ((!waitResp) && (!waitStatResp) && (!stopping))
                    {
                        stopping = true;
                        sendCommand("EM");
                    }
                }

                // After NG or a timeout, stopReq stays set, so EM is sent again next tick while
                // the unit still reports a motion code.
                if (stopping)
                {
                    if (recvOK)
                    {
                        stopping = stopReq = false;
                        waitResp = false;
                        // When closing was asked for during motion, the form is closed only
                        // after the unit accepts EM.
                        if (exitReq) Close();
                    }

                    if ((recvNG) || (comTimeout))
                    {
                        stopping = false;
                        waitResp = false;
                    }
                }
                else if ((!waitResp) && (!waitStatResp))
                {
                    stopReq = false;
                    if (exitReq) Close();
                }
            }



            // pause request

            if (pauseReq && (!stopReq) && (!exitReq))
            {
                // Outside the motion statuses the request is dropped, unless the form is already
                // paused.
                if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating) || (status == AMSStatus.MovingToMaintPos) || (status == AMSStatus.MovingToStandbyPos))
                {
                    // PA is sent for the motion codes and also for WT.
                    if ((rxStat == "OR") || (rxStat == "XP") || (rxStat == "XW") || (rxStat == "XD"))
                    {
                        if ((!waitResp) && (!waitStatResp) && (!pausing))
                        {
                            pausing = true;
                            sendCommand("PA");
                        }
                    }
                    else if (rxStat == "WT")
                    {
                        if ((!waitResp) && (!waitStatResp) && (!pausing))
                        {
                            pausing = true;
                            sendCommand("PA");
                        }
                    }

                    // After NG or a timeout, pauseReq stays set and PA is retried on the next
                    // tick.
                    if (pausing)
                    {
                        if (recvOK)
                        {
                            pausing = pauseReq = false;
                            waitResp = false;
                            paused = true;
                        }

                        if ((recvNG) || (comTimeout))
                        {
                            pausing = false;
                            waitResp = false;
                        }
                    }
                    else if ((!waitResp) && (!waitStatResp)) pauseReq = false;
                }
                else if (!paused) pausing = pauseReq = false;
            }

            // Follows the unit: once its status stops reporting PA and no pause is pending, the
            // local flag clears.
            if(paused)
            {
                if ((rxStat != "PA") && (!pauseReq)) paused = false;
            }

            // resume request

            if (resumeReq && (!pauseReq) && (!stopReq) && (!exitReq))
            {
                // A resume only makes sense while the unit reports PA. Otherwise the request is
                // dropped.
                if (rxStat == "PA")
                {
                    if ((!waitResp) && (!waitStatResp) && (!resuming))
                    {
                        resuming = true;
                        sendCommand("PA"); // when paused, PA command means resume
                    }

                    if (resuming)
                    {
                        if (recvOK)
                        {
                            resuming = resumeReq = false;
                            waitResp = false;
                            paused = false;
                        }

                        if ((recvNG) || (comTimeout))
                        {
                            resuming = false;
                            waitResp = false;
                        }
                    }
                    else if ((!waitResp) && (!waitStatResp)) resumeReq = false;

                }
                else resuming = resumeReq = false;
            }

            //　リセット処理

            if (resetReq)
            {
                // ER is retried each tick until OK, because resetReq stays set after NG or a
                // timeout. OK returns both status and autoStep to Ready.
                if (!resetting)
                {
                    if ((!waitResp) && (!waitStatResp))
                    {
                        sendCommand("ER");
                        resetting = true;
                    }
                }
                else
                {
                    if (recvOK)
                    {
                        resetting = resetReq = false;
                        waitResp = false;
                        status = AMSStatus.Ready;
                        autoStep = AMSStep.Ready;
                        paused = false;
                    }

                    if ((recvNG) || (comTimeout))
                    {
                        resetting = false;
                        waitResp = false;
                    }

                }
            }

            // Buzzar for manual operation

            if (bzReq)
            {
                // One BZ is sent per request and retried after NG or a timeout.
                if (!bzSending)
                {
                    if ((!waitResp) && (!waitStatResp))
                    {
                        sendCommand("BZ");
                        bzSending = true;
                    }
                }
                else
                {
                    if (recvOK)
                    {
                        bzSending = bzReq = false;
                        waitResp = false;
                    }

                    if ((recvNG) || (comTimeout))
                    {
                        bzSending = false;
                        waitResp = false;
                    }

                }
            }

            // Error set

            if (errSetReq)
            {
                // ES is retried the same way until the unit answers OK.
                if(!errSetting)
                {
                    if((!waitResp) && (!waitStatResp))
                    {
                        sendCommand("ES");
                        errSetting = true;
                    }
                }
                else
                {
                    if(recvOK)
                    {
                        errSetting = errSetReq = false;
                        waitResp = false;
                    }

                    if((recvNG) || (comTimeout))
                    {
                        errSetting = false;
                        waitResp = false;
                    }
                }

            }


            // status read

            getASMStatus();

            // autoStep

            stateMachine();

            // display

            dispASMStatus();


        }


        /// <summary>
        /// One-shot 1000 ms gap between the end of one status read and the next SC.
        /// </summary>
        private void statusReadTimer_Tick(object sender, EventArgs e)
        {
            statusReadTimer.Enabled = false;
            statusReadEnable = true;

        }

        /// <summary>
        /// Writes SC directly instead of through sendCommand, but clears the same flags. It only
        /// writes when nothing is outstanding, so no pending reply is lost.
        /// </summary>
        private void getASMStatus()
        {
            if ((!waitResp) && (!waitStatResp) && serialPort1.IsOpen && statusReadEnable)
            {
                recvStat = false;
                recvOK = recvNG = false;
                comTimeout = false;

                waitStatResp = true;

                serialPort1.Write("SC\r\n");

                ComTimeoutTimer.Enabled = false;
                ComTimeoutTimer.Enabled = true;

                statusReadEnable = false;
            }

            // A command timeout is cleared here unless a stop, resume or reset request is pending.
            // stateMachine runs next and, with waitResp false, resends its step command.
            if (waitResp)
            {
                if ((comTimeout) && (!stopReq) && (!resumeReq) && (!resetReq))
                {
                    waitResp = false; comTimeout = false;
                }
            }

            // A status line ends the read and resets the retry count. NG or a timeout only ends
            // it.
            if (waitStatResp)
            {
                if (recvStat)
                {
                    waitStatResp = false;
                    recvStat = false;

                    comRetryCnt = 0;
                }
                else if ((comTimeout) || (recvNG))
                {
                    waitStatResp = false;
                    comTimeout = false;
                }

                // However the read ended, the timeout timer stops and the 1000 ms poll delay
                // starts again.
                if (!waitStatResp)
                {
                    ComTimeoutTimer.Enabled = false;
                    statusReadTimer.Enabled = false;
                    statusReadTimer.Enabled = true;
                }

            }
        }

        private void stateMachine()
        {
            // While paused or emergency-stopped, autoStep is frozen as it is.
            if (paused) return;

            if (status == AMSStatus.EMGStopped) return;

            switch (autoStep)
            {
                case AMSStep.Ready:
                    // Without calibration, a start homes first and leaves measReq set. When
                    // Calibrating returns to Ready, the next tick takes the else branch and starts
                    // at StartToPos.
                    if (measReq && (comboBox1.SelectedIndex >= 0))
                    {
                        if (calibFlag == false)
                        {
                            status = AMSStatus.Running;
                            autoStep = AMSStep.StartCalibration;
                            comRetryCnt = 0;
                        }
                        else
                        {
                            status = AMSStatus.Running;
                            measReq = false;
                            autoStep = AMSStep.StartToPos;
                            // A nonzero measStep after an interrupted run is kept, so measuring
                            // continues at that station.
                            if (measStep == 0) measStep = 1;
                            comRetryCnt = 0;

                        }
                    }
                    else
                    {
                        // Idle Ready step: this ends a manual calibration or a run that has
                        // finished.
                        if ((status == AMSStatus.Running) || (status == AMSStatus.Calibrating))
                            status = AMSStatus.Ready;
                    }
                    break;

                case AMSStep.StartToPos:
                    // A step command is sent only with no status read in flight and the unit at
                    // WT.
                    if (!waitStatResp)
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                nextPosition = measStep;

                                // Station as two digits. For example, station 7 is sent as
                                // "XP,07".
                                sendCommand("XP," + nextPosition.ToString("00"));
                                targetPosNo = nextPosition;
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.Positioning;

                                    ComTimeoutTimer.Enabled = false;
                                    waitResp = false;
                                    comRetryCnt = 0;

                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.Positioning:
                    // Arrival means WT in a status line newer than the accepted XP, X equal to the
                    // station and Z at 2.
                    if ((rxStat == "WT") && (newStatusRecvOK) && (rxXPos == nextPosition) && (rxZPos == 2))
                    {
                        // A failed start still moves on to Measuring. stopReq then ends the run on
                        // the next tick.
                        if (mainForm.holders[0].startMeasurement() == false)
                        {
                            status = AMSStatus.Error;
                            stopReq = true;
                        }
                        autoStep = AMSStep.Measuring;
                    }
                    break;

                case AMSStep.Measuring:
                    // A holder error stops the unit and also sends ES.
                    if (mainForm.holders[0].checkHolderError())
                    {
                        stopReq = true;
                        errSetReq = true;
                    }
                    else if (mainForm.holders[0].checkMeasurement())
                    {
                        // Only Measured or Ready counts as success. Quit ends the run without a
                        // stop, and any other status stops the unit.
                        if ((mainForm.holders[0].status != Holder.HolderStatus.Measured) && (mainForm.holders[0].status != Holder.HolderStatus.Ready))
                        {
                            status = AMSStatus.Error;
                            errSetReq = true;
                            if (mainForm.holders[0].status == Holder.HolderStatus.Quit)
                            {
                                autoStep = AMSStep.Ready;
                                status = AMSStatus.Quit;
                            }
                            else stopReq = true;
                            break;
                        }

                        // Example with measNum 3 and cleaning off: after station 3, measStep
                        // becomes 4 > 3, so the unit goes to the standby position. With cleaning
                        // on, that check happens after Cleaning.
                        measStep++;

                        if (setting.cleaning) autoStep = AMSStep.StartToCleaner;
                        else if (measStep <= setting.measNum)
                            autoStep = AMSStep.StartToPos;
                        else
                            autoStep = AMSStep.StartToStandbyPos;
                    }
                    break;

                case AMSStep.StartToCleaner:
                    if (!waitStatResp)
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                sendCommand("XW");
                                targetPosNo = 19;
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.MovingToCleaner;

                                    ComTimeoutTimer.Enabled = false;
                                    waitResp = false;

                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.MovingToCleaner:
                    // The cleaner counts as reached at any X of 13 or more with Z at 2. The 5 s
                    // cleaning period starts there.
                    if ((rxStat == "WT") && (newStatusRecvOK) && (rxXPos >= 13) && (rxZPos == 2))
                    {
                        cleaningTimer.Enabled = false;
                        cleaningTimer.Enabled = true;
                        cleaningEnd = false;

                        autoStep = AMSStep.Cleaning;
                        mainForm.holders[0].startCleaning();
                    }
                    break;

                case AMSStep.Cleaning:
                    // When cleaning ends, holder 1 stops cleaning and the same measNum check as in
                    // Measuring picks the next step.
                    if(cleaningEnd)
                    {
                        mainForm.holders[0].stopCleaning();
                        if (measStep <= setting.measNum) autoStep = AMSStep.StartToPos;
                        else autoStep = AMSStep.StartToStandbyPos;
                    }
                    break;

                case AMSStep.StartCalibration:
                    if (!waitStatResp)
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                // Homing starts only from WT. targetPosNo 0 makes the blinking
                                // labels show home.
                                sendCommand("OR");
                                targetPosNo = 0;
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.Calibrating;

                                    waitResp = false;

                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.Calibrating:
                    // Homing is done when a fresh status line reports X 0 and Z 0 at WT.
                    if ((rxStat == "WT") && (newStatusRecvOK) && (rxXPos == 0) && (rxZPos == 0))
                    {

                        // In this case status becomes Ready and the step stays Calibrating. On the
                        // next tick status is no longer Running, so the step falls through to set
                        // calibFlag and return to Ready.
                        if ((status == AMSStatus.Running) && (calibFlag == true))
                        {
                            status = AMSStatus.Ready;
                            measStep = 0;
                            break;
                        }

                        calibFlag = true;

                        autoStep = AMSStep.Ready;
                    }

                    break;


                case AMSStep.StartToStandbyPos:
                    if (!waitStatResp)
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                // If the unit already reports X 13 or more with Z at 2, XW is
                                // skipped and the step goes straight to waiting.
                                if ((rxStat == "WT") && (rxXPos >= 13) && (rxZPos == 2))
                                    autoStep = AMSStep.MovingToStandbyPos;
                                else
                                    sendCommand("XW");
                                targetPosNo = 19;
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.MovingToStandbyPos;

                                    waitResp = false;

                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.MovingToStandbyPos:
                    // The buzzer sounds only when an automatic run ends here, not after a manual
                    // standby move.
                    if ((rxStat == "WT") && (newStatusRecvOK) && (rxXPos >= 13) && (rxZPos == 2))
                    {
                        if (status == AMSStatus.Running) bzReq = true;
                        autoStep = AMSStep.Ready;
                        status = AMSStatus.Ready;
                        measStep = 0;
                    }
                    break;

                case AMSStep.StartToMaintPos:
                    if (!waitStatResp)
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                // ZU is the first of two moves: the Z axis goes up before any X
                                // move.
                                sendCommand("ZU");
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.GoingUp;
                                    waitResp = false;
                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.GoingUp:
                    // Waits for a status line newer than the accepted ZU before checking Z.
                    if ((!waitStatResp) && (newStatusRecvOK))
                    {
                        if (rxStat == "WT")
                        {
                            if (!waitResp)
                            {
                                // If Z is not at the top once ZU has finished, the move ends in
                                // Error.
                                if (rxZPos != 0)
                                {
                                    status = AMSStatus.Error;
                                    autoStep = AMSStep.Ready;
                                    break;
                                }

                                // MAINTPOS is sent as four digits: 300 becomes "XD,0300".
                                // targetPosNo 20 is the maintenance position used for blinking.
                                sendCommand("XD," + MAINTPOS.ToString("0000"));
                                targetPosNo = 20;
                            }
                            else
                            {
                                if (recvOK)
                                {
                                    autoStep = AMSStep.MovingToMaintPos;
                                    waitResp = false;
                                    newStatusRecvOK = false;
                                }
                                else if ((comTimeout) || (recvNG)) waitResp = false;
                            }
                        }
                    }
                    break;

                case AMSStep.MovingToMaintPos:
                    // Only WT and Z at the top are checked here. X is not compared with MAINTPOS.
                    if ((rxStat == "WT") && (newStatusRecvOK) && (rxZPos == 0))
                    {
                        status = AMSStatus.Ready;
                        autoStep = AMSStep.Ready;
                        measStep = 0;
                    }
                    break;

            }

        }



        /// <summary>
        /// One-shot. It fires once, 5000 ms after MovingToCleaner started it.
        /// </summary>
        private void cleaningTimer_Tick(object sender, EventArgs e)
        {
            cleaningTimer.Enabled = false;
            cleaningEnd = true;
        }

        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Stops the partial-line timer while new characters are processed.
            packetTimer.Enabled = false;

            string istr;

            istr = serialPort1.ReadExisting();

            for (int j = 0; j < istr.Length; j++)
            {
                rxOprSub(istr[j]);
            }

            // A partial line left in the buffer starts a new 1000 ms limit. Data that does not
            // finish the line in time is then discarded.
            if (recvBuff != "")
            {
                packetTimer.Enabled = this.Enabled;
            }

        }

        /// <summary>
        /// CR is ignored and LF ends a line. Lines shorter than 2 characters are dropped. A line
        /// that is not OK or NG and is shorter than 12 characters is ignored.
        /// </summary>
        private void rxOprSub(char C)
        {
            if (C == '\r')
            {
            }
            else if (C != '\n')
            {
                recvBuff = recvBuff + C.ToString();
            }
            else
            {
                if (recvBuff.Length < 2)
                {
                    recvBuff = "";
                }
                else
                {
                    // Status layout by index: 0-1 code, 3-4 station, 6 Z letter, 8-11 X distance.
                    // For example, "WT,05,D,0123" gives WT, X 5, Z 2 and 123.
                    string rstr = recvBuff.Substring(0, 2);

                    if (rstr == "OK")
                    {
                        recvOK = true;
                        comRetryCnt = 0;
                    }
                    else if (rstr == "NG")
                    {
                        recvNG = true;

                        comRetryCnt++;
                        // The fifth NG in a row sets Error and starts the count again from zero.
                        if (comRetryCnt >= MAXRETRY)
                        {
                            status = AMSStatus.Error;
                            comRetryCnt = 0;
                        }
                    }
                    else if (recvBuff.Length >= 12)
                    {
                        rxStat = rstr;
                        // TryParse leaves 0 when the text is not a number, so an unreadable
                        // station reads as home.
                        int.TryParse(recvBuff.Substring(3, 2), out rxXPos);
                        char ch = recvBuff[6];
                        int.TryParse(recvBuff.Substring(8, 4), out rxXPosmm);
                        // A position of 298..302 mm, i.e. MAINTPOS 300 ±2, is treated as station
                        // 20, the maintenance position. For example, 0301 mm gives rxXPos 20
                        // whatever chars 3-4 said.
                        if ((298 <= rxXPosmm) && (rxXPosmm <= 302)) rxXPos = 20;
                        switch (ch)
                        {
                            case 'U':
                                rxZPos = 0;
                                break;
                            case 'D':
                                rxZPos = 2;
                                break;
                            default:
                                rxZPos = 1;
                                break;
                        }

                        recvStat = true;
                        comRetryCnt = 0;

                        // A status line can force Error, EMGStopped or paused, whatever the form
                        // was doing.
                        if (rxStat == "ER") status = AMSStatus.Error;
                        if (rxStat == "EM") status = AMSStatus.EMGStopped;
                        if (rxStat == "PA") paused = true;

                        // Marks a status line as fresh for the arrival checks in stateMachine.
                        newStatusRecvOK = true;
                    }

                    recvBuff = "";
                }
            }
        }

        /// <summary>
        /// Discards a line left unfinished for 1000 ms, so a later line starts clean.
        /// </summary>
        private void packetTimer_Tick(object sender, EventArgs e)
        {
            packetTimer.Enabled = false;
            recvBuff = "";
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            // Holder 1 must be able to start before a run is even requested.
            if (!mainForm.holders[0].canStartMeasurement())
            {
                MessageBox.Show("測定開始できません。\nﾌﾟﾛｰﾌﾞ1状態を確認してください。", "自動測定開始ｴﾗｰ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if ((status == AMSStatus.Ready) && (comboBox1.SelectedIndex >= 0) && (!exitReq) && (!paused))
            {
                // Only a request. stateMachine starts the run on the next tick.
                measReq = true;

            }
        }

        private void calibButton_Click(object sender, EventArgs e)
        {
            // Manual homing: status is Calibrating, so the Ready case later turns it back to Ready
            // instead of starting measurement.
            if ((status == AMSStatus.Ready) && (!exitReq) && (!paused))
            {
                comRetryCnt = 0;
                measStep = 0;
                autoStep = AMSStep.StartCalibration;
                status = AMSStatus.Calibrating;
            }
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // The ER exchange happens in refreshTimer_Tick.
            resetReq = true;

            var st = mainForm.holders[0].status;

            // Only the listed holder 1 statuses, Quit among them, are set back to Ready. Any other
            // status is left as it is.
            if ((st == Holder.HolderStatus.TempError) || (st == Holder.HolderStatus.WagnitChange) || (st == Holder.HolderStatus.WagnitDown)
                || (st == Holder.HolderStatus.WagnitError) || (st == Holder.HolderStatus.WagnitLife) || (st == Holder.HolderStatus.WagnitMaint) || (st == Holder.HolderStatus.BatteryChange) ||
                (st == Holder.HolderStatus.CalibError) || (st == Holder.HolderStatus.ManCalibTimeout) || (st == Holder.HolderStatus.PressureTimeout) || (st == Holder.HolderStatus.TempAdjTimeout) || (st == Holder.HolderStatus.Quit))
                mainForm.holders[0].setHolderStatus(Holder.HolderStatus.Ready);

        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void stopButton_Click(object sender, EventArgs e)
        {
            resumeReq = false;
            // Clearing measReq keeps the Ready step from starting the run again after the stop.
            measReq = false;
            stopReq = true;
        }

        private void pauseButton_Click(object sender, EventArgs e)
        {
            // Pause and resume clear each other, so only the latest click is acted on.
            resumeReq = false;
            pauseReq = true;
        }

        private void resumeButton_Click(object sender, EventArgs e)
        {
            pauseReq = false;
            resumeReq = true;
        }

        /// <summary>
        /// This moves to the maintenance position: raise Z with ZU, then XD to MAINTPOS.
        /// </summary>
        private void maintPosButton_Click(object sender, EventArgs e)
        {
            // Same guards as the other manual moves: Ready, not closing and not paused.
            if ((status == AMSStatus.Ready) && (!exitReq) && (!paused))
            {
                comRetryCnt = 0;
                measStep = 0;
                autoStep = AMSStep.StartToMaintPos;
                status = AMSStatus.MovingToMaintPos;
            }
        }

        private void standbyPosButton_Click(object sender, EventArgs e)
        {
            // Starting at StartToStandbyPos skips XW if the unit is already at the standby
            // position.
            if ((status == AMSStatus.Ready) && (!exitReq) && (!paused))
            {
                comRetryCnt = 0;
                measStep = 0;
                autoStep = AMSStep.StartToStandbyPos;
                status = AMSStatus.MovingToStandbyPos;
            }
        }

        private void settingButton_Click(object sender, EventArgs e)
        {
            AMSSettingDialog asd = new AMSSettingDialog(this);

            asd.setData(setting.portName);
            if (asd.ShowDialog() == DialogResult.OK)
            {
                // Only the stored name changes here. portOpen uses setting.portName, and the
                // setting is saved when the form closes.
                setting.portName = asd.getData();
            }
            // A form shown with ShowDialog is not disposed when it closes.
            asd.Dispose();

        }
    }
}
