/*
 * Drives one holder over a serial port with framed commands: STX, a length byte, a command byte
 * with its data, ETX, then an XOR checksum. The start method launches one background task running
 * commThreadFunc. That task connects, reads board info and version, and stops the motor. It then
 * polls request flags every 100 ms and turns them into commands one at a time. Callers mostly set
 * public flags such as startSamplingReq or recvParamReq for that loop to act on. Received bytes
 * are parsed on the serial event thread, which sets rxPktOK, rxACK and rxNAK for the waiting
 * sender and updates AD values, parameters and button requests, while three timers handle data
 * silence, a 5 s keep-alive and stuck writes.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.IO.Ports;

namespace B100XTest
{
    public class HolderComm
    {
        /// <summary>
        /// Period in ms of the watchdog timer; also the first data-timeout delay when sampling
        /// starts and the pause after a CMD_PD2 frame.
        /// </summary>
        public const int WatchDogInterval  = 5000;
        /// <summary>
        /// Failure limit for commErrorCnt; reaching it raises commErrorFlag in the connect loop, in
        /// parameter transfers and on data timeouts.
        /// </summary>
        public const int COMM_RETRY_CNT    = 5;

        public const byte CMD_BINFO         = 0x42;
        public const byte CMD_VR            = 0x56;
        public const byte CMD_AD            = 0x41;
        public const byte CMD_LED           = 0x4C;
        public const byte CMD_MTR           = 0x4D;
        public const byte CMD_PORT          = 0x50;
        public const byte CMD_FW            = 0x57;
        public const byte CMD_FR            = 0x52;
        public const byte CMD_PD            = 0x44;
        public const byte CMD_PD2           = 0x64;
        public const byte CMD_SW            = 0x53;

        /// <summary>
        /// Frame delimiters and the single-byte replies; ACK and NAK arrive as lone bytes outside a
        /// frame and only set rxACK or rxNAK.
        /// </summary>
        public const byte STX_CODE          = 0x02;
        public const byte ETX_CODE          = 0x03;
        public const byte ACK_CODE          = 0x06;
        public const byte NAK_CODE          = 0x15;

        public const byte CMD_ADJ           = 0x43;
        public const byte CMD_NULL          = 0x40;

        /// <summary>
        /// Index into Params.holderSettings used for motor output; the connect and parameter code
        /// index by holder.holderNo instead.
        /// </summary>
        public int              CH;

        public Holder   holder = null;
        public string PortName = "";
        public SerialPort commPort;
        public HolderParams recvParam;
        /// <summary>
        /// True from a successful board-info reply until one of these clears it: a failed send, a
        /// read error, a CMD_PD or CMD_PD2 frame, a data timeout while sampling, or the loop's
        /// teardown.
        /// </summary>
        public bool connectFlag = false;
        /// <summary>
        /// Request flags are set by the public methods, the receive handler and the timers, and
        /// cleared by commThreadFunc once it has acted on them; stopReq ends the loop and makes
        /// pending waits return false.
        /// </summary>
        public bool stopReq     = false;
        public bool startSamplingReq    = false;
        public bool stopSamplingReq     = false;
        public bool startMotorReq       = false;
        public bool startCleaningReq    = false;
        public bool stopCleaningReq     = false;
        public bool disconnectReq       = false;
        public bool watchdogReq         = false;
        public bool sendParamReq        = false;
        public bool recvParamReq        = false;
        /// <summary>
        /// Set after a successful parameter read; cleared when the board address differs from the
        /// stored holder ID, so the next button press reads parameters before sampling.
        /// </summary>
        public bool recvParamOK         = false;
        public bool verifyParamReq      = false;
        public bool verifyParamOK       = false;
        public bool verifyParamNG       = false;
        public bool inSampling          = false;
        public bool inWatchdog          = false;  
        public bool inCleaning          = false;

        /// <summary>
        /// Handshake between the receive handler and sendCmndAndWaitResponse: rxPktOK marks a
        /// parsed reply frame, rxACK and rxNAK the single-byte replies; sendCmnd clears the last
        /// two before each write.
        /// </summary>
        public bool rxPktOK = false;
        public bool rxACK = false;
        public bool rxNAK = false;

        /// <summary>
        /// Set while sendCmndAndWaitResponse owns the port; sendCmnd, sendByte and a second
        /// sendCmndAndWaitResponse do nothing while it is true.
        /// </summary>
        public bool waiting = false;
        public string waitingStr = "";
        public string sendingCmd = "";

        public string respString = "";

        public bool rxADValue = false;

        /// <summary>
        /// commErrorFlag holds the loop in a wait until the holder is idle; commErrorFlag2 marks
        /// the latest exchange as failed and blocks the motor methods and public parameter requests
        /// until a reply succeeds.
        /// </summary>
        public bool commErrorFlag = false;
        public bool commErrorFlag2 = false;
        /// <summary>
        /// Successful replies while connected set this to 0; failed connects, transfers and
        /// timeouts count it up toward COMM_RETRY_CNT.
        /// </summary>
        public int  commErrorCnt = 0;
        public int  commErrorCnt2 = 0;

        public string binfoRepString = "";
        public string versionRepString = "";
        public string bdadrs = "";
        /// <summary>
        /// Last four AD readings from a CMD_AD frame and their scaled values; adValue[2] is also
        /// overwritten by CMD_SW frames.
        /// </summary>
        public ushort[] adValue = new ushort[4];
        public double[] adVolt = new double[4];

        /// <summary>
        /// Parameter image to send, and the one assembled from CMD_FR replies at each reply's
        /// address byte; 32 or 36 bytes are used depending on holderVersion.
        /// </summary>
        public byte[] txParamBuff = new byte[64];
        public byte[] rxParamBuff = new byte[64];

        public double holderVersion = 0.0;

        public short curMotorRPM = 0;
        /// <summary>
        /// AD frames received outside sampling and watchdog reads; three of them raise
        /// stopSamplingReq, and a completed stop resets the count.
        /// </summary>
        public int unhopedDataCnt = 0;
        /// <summary>
        /// Highest number of failed attempts seen within a single sendCmndAndWaitResponse call.
        /// </summary>
        public int maxRetry = 0;

        public int inWatchDogCnt = 0;

        /// <summary>
        /// rxPktBuff collects the frame being received and rxPktLen is its fill level, 0 meaning
        /// waiting for STX; rxPkt is the copy handed to procReceivedLine.
        /// </summary>
        byte[]          rxPktBuff = new byte[128];
        byte[]          rxPkt = new byte[128];
        int             rxPktLen = 0;

        protected Task                  commThread = null;

        private TimerCallback         timerDelegate;
        protected System.Threading.Timer dataTimeoutTimer;

        /// <summary>
        /// One-second ticks of silence counted by timerEventHandler; any AD frame resets it.
        /// </summary>
        protected int dataTimeoutCounter = 0;

        public bool    timeoutFlag = false;
        public bool    inWriteMethod = false;

        private TimerCallback         watchdogTimerDelegate;
        private System.Threading.Timer watchdogTimer;

        public EventHandler recvedADValue;
        public EventHandler recvedADVoltValue;
        public EventHandler buttonPushed;
        
        private TimerCallback         writeTimerDelegate;
        private System.Threading.Timer writeTimer;

        public HolderParams verifyParam;
        /// <summary>
        /// Only port settings are fixed here; the port name comes from setCommPortNo and the port
        /// is opened by commThreadFunc.
        /// </summary>
        public HolderComm(int ch)
        {
            CH = ch;

            commPort = new SerialPort();
          
            commPort.BaudRate              = 9600;
            commPort.DataBits              = 8;
            commPort.Parity                = Parity.None;
            commPort.StopBits              = StopBits.One;
            commPort.WriteBufferSize       = 1024;
            commPort.ReadBufferSize        = 1024;
            // ReceivedBytesThreshold keeps its default of 1; Mono's SerialPort throws on setting it.
            commPort.WriteTimeout          = 1;
            // SerialPort raises this event on a secondary thread, so the parser and the flags it
            // sets are shared with the comm task.
            commPort.DataReceived         += new SerialDataReceivedEventHandler(commPort_DataReceived);

            // Timer(callback) creates each timer stopped; nothing fires until a later Change call
            // arms it.
            timerDelegate                  = new System.Threading.TimerCallback(timerEventHandler);
            dataTimeoutTimer               = new System.Threading.Timer(timerDelegate);

            watchdogTimerDelegate          = new System.Threading.TimerCallback(watchdogTimerEventHandler);
            watchdogTimer                  = new System.Threading.Timer(watchdogTimerDelegate);

            writeTimerDelegate             = new System.Threading.TimerCallback(writeTimeoutEventHandler);
            writeTimer                     = new System.Threading.Timer(writeTimerDelegate);
        }

        /// <summary>
        /// The port is closed before renaming because SerialPort.PortName cannot change while open.
        /// Names without the COM prefix leave the SerialPort name unchanged but are still kept in
        /// PortName, which start checks.
        /// </summary>
        public void setCommPortNo(string portName)
        {
            if (commPort.IsOpen) commPort.Close();
            if (portName.StartsWith("COM")) commPort.PortName = portName;

            PortName = portName;
        }

        public void setCH(int ch)
        {
            CH = ch;
        }

        public virtual string getMethod()
        {
            return "COM";
        }
      
        /// <summary>
        /// The comm task starts only when a port name is set, it does not begin with BTP, and no
        /// task exists yet, so a second call while running starts nothing.
        /// </summary>
        public virtual void start()
        {
            disconnectReq = false;
            stopReq       = false;

            if (PortName == "") return;
            if (PortName.StartsWith("BTP")) return;
            if (commThread == null) commThread = Task.Run(() => this.runCommThread());
        }

        /// <summary>
        /// Being async void, this returns to the caller at its first await. Setting stopReq first
        /// lets pending waits return false so the task can finish, and the port is closed only
        /// after the task has exited.
        /// </summary>
        public virtual async void stop()
        {
            stopWatchdogTimer();
            stopReq = true;

            if (commThread != null)
            {
                try
                {
                    await commThread;
                    // Clearing commThread lets a later start create a new task.
                    commThread = null;
                    if (commPort.IsOpen) commPort.Close();
                }
                catch (Exception e)
                {
                }
            }
        }

        /// <summary>
        /// Disabling the data timer keeps a timeout from firing for the abandoned run.
        /// </summary>
        public virtual void reset()
        {
            commErrorFlag  = false;
            commErrorFlag2 = false;
            inSampling     = false;
            dataTimeoutTimer.Change(-1, -1);
        }

        /// <summary>
        /// Only sets requests; commThreadFunc stops the motor and sets the LED on its next pass.
        /// Clearing startSamplingReq and recvParamReq keeps a pending button start from running
        /// after the stop.
        /// </summary>
        public virtual void stopSampling()
        {
            dataTimeoutTimer.Change( -1, -1);
            stopSamplingReq = true;
            inSampling      = false;
            startSamplingReq = false;
            recvParamReq     = false;
        }

        /// <summary>
        /// Same pattern as stopSampling for a cleaning run; inCleaning is cleared by the loop once
        /// the stop commands succeed.
        /// </summary>
        public virtual void stopCleaning()
        {
            dataTimeoutTimer.Change(-1, -1);
            stopCleaningReq = true;
            inSampling      = false;
        }

        /// <summary>
        /// Each pass of the outer loop is one connection: wait out a hard error, connect via board
        /// info, read the version, stop the motor, then serve requests until the link drops. The
        /// method returns only after stopReq is seen, through a goto or break to Func_Exit.
        /// </summary>
        public virtual async Task commThreadFunc()
        {
            commErrorCnt = HolderComm.COMM_RETRY_CNT;

            while (true)
            {
                try
                {
                    // Each new connection starts with no pending sampling, cleaning or watchdog
                    // work, so requests left from a lost link are dropped.
                    stopSamplingReq  = false;
                    startSamplingReq = false;
                    startCleaningReq = false;
                    stopCleaningReq = false;
                    inSampling       = false;
                    watchdogReq      = false;
                    inWatchdog       = false;
                    inCleaning       = false;

                    // After a hard error the loop stays disconnected, checking once a second,
                    // until the holder reports idle.
                    while ( commErrorFlag && !holder.IsIdle() )
                    {
                        if (stopReq) goto Func_Exit;
                        await Task.Delay(1000);
                    }

                    commErrorFlag  = false;
                    commErrorFlag2 = false;

                    // Retries until a board-info reply arrives, each try being one send with two
                    // 40 ms polls; failures wait 500 ms, and access-denied errors wait 1 s without
                    // counting.
                    while (!connectFlag)
                    {
                        if (stopReq) goto Func_Exit;

                        try
                        {
                            // 通信リトライ
                            commPort.Open();
                            commPort.WriteTimeout = 1;

                            byte[] cmdBuff = new byte[1];
                            cmdBuff[0] = HolderComm.CMD_BINFO;

                            if (await sendCmndAndWaitResponse(cmdBuff, 1, 2, 20))
                            {
                                binfoRepString = respString;
                                // The address is the 12 characters after BDADDR=; a shorter reply
                                // makes Substring throw, which the general catch below counts as a
                                // failed connect.
                                int bdadrsIndex = binfoRepString.IndexOf("BDADDR=");
                                if (bdadrsIndex >= 0)
                                {
                                    bdadrs = binfoRepString.Substring(bdadrsIndex + 7, 12);
                                    // A blank stored ID is filled from the board and saved; a
                                    // different stored ID clears recvParamOK, so the holder's own
                                    // parameters are read before the next sampling.
                                    if (Params.holderSettings[holder.holderNo].holderID == "")
                                    { 
                                        Params.holderSettings[holder.holderNo].holderID = bdadrs;
                                        Params.saveHolderSettingToFile(holder.holderNo);
                                    }

                                    if ( Params.holderSettings[holder.holderNo].holderID != bdadrs)
                                        recvParamOK = false;
                                }
  
                                commErrorFlag  = false;
                                commErrorFlag2 = false;
                                connectFlag    = true;
                                disconnectReq  = false;

                                // The count is cleared only when the holder is idle, so a
                                // reconnect during a run keeps counting toward commErrorFlag.
                                if ( holder.IsIdle() ) commErrorCnt = 0;
                                break;
                            }
                            else
                            {
                                if (commPort.IsOpen) commPort.Close();
                                if (stopReq) goto Func_Exit;

                                // Every failed connect at or past the limit raises commErrorFlag;
                                // the count starts at the limit, so the first one does too.
                                if (++commErrorCnt >= COMM_RETRY_CNT) commErrorFlag = true;
                                
                                commErrorFlag2 = true;
                                await Task.Delay(500);
                            }
                        }
                        catch (UnauthorizedAccessException e)
                        {
                            if (commPort.IsOpen) commPort.Close();
                            if (stopReq) goto Func_Exit;
                            await Task.Delay(1000);
                        }
                        catch (Exception e)
                        {
                            if (commPort.IsOpen) commPort.Close();
                            if (stopReq) goto Func_Exit;

                            if (++commErrorCnt >= COMM_RETRY_CNT) commErrorFlag = true;
                            
                            commErrorFlag2 = true;
                            await Task.Delay(1000);
                        }
                    }

                    // A failed version read has already closed the port and cleared connectFlag
                    // inside sendCmndAndWaitResponse, so continue reconnects.
                    await Task.Delay(50);

                    byte[] cmdBuff1 = new byte[1];
                    cmdBuff1[0] = HolderComm.CMD_VR;
                    if (await sendCmndAndWaitResponse(cmdBuff1, 1))
                    {
                        versionRepString = respString;
                        Params.holderSettings[holder.holderNo].holderVersion = versionRepString;
                        // A version that does not parse leaves holderVersion at 0, which selects
                        // the 32-byte parameter block.
                        double.TryParse(versionRepString, out holderVersion);
                    }
                    else
                    {
                        continue;
                    }
                    
                    if (stopReq) break;
                    await Task.Delay(50);

                    // The motor is forced off on every connect before any request is served.
                    if ( await stopMotor() == false)
                    {
                      if (stopReq) break; else continue;
                    }

                    // Starts the 5 s keep-alive period; every valid frame restarts it.
                    resetWatchdogTimer();

                    holder.AtConnect();

                    // One request per 100 ms pass, in this priority order. Example: a button press
                    // sets recvParamReq and startSamplingReq; the start branch is skipped while
                    // recvParamReq is set, the read branch runs and clears it, and sampling starts
                    // on the next pass.
                    while (connectFlag)
                    {
                        await Task.Delay(100);

                        if (stopReq) goto Func_Exit;

                        if (startSamplingReq && !recvParamReq)
                        {
                            // The start is also dropped when the form refuses it or the holder is
                            // disabled; the start and motor requests are cleared either way.
                            if ( !stopSamplingReq && holder.mainForm.CanStart() && holder.status != Holder.HolderStatus.Disabled)
                            { 
                                // startSampling has already set inSampling, so arming the data
                                // timer for 1 s lets timerEventHandler count toward a timeout.
                                if (await startSampling() == false)
                                { 
                                    dataTimeoutTimer.Change(-1, -1);
                                    dataTimeoutCounter = 0;
                                    dataTimeoutTimer.Change(1000, -1);
                                }
                            }
                            startSamplingReq = false;
                            startMotorReq    = false;
                        }
                        else if ( stopSamplingReq || stopCleaningReq)
                        {
                            // The motor is stopped before the LED is switched off. A failure keeps
                            // the stop request set, so the next loop pass tries again. A comm error
                            // seen during the run is kept for the LED and does not refuse the stop.
                            bool errSeen = commErrorFlag2;
                            commErrorFlag2 = false;
                            if (await stopMotor() == false && !stopReq) { commErrorFlag2 = errSeen; continue; }
                            byte[] cmdBuff = new byte[2];
                            cmdBuff[0] = CMD_LED;
                            if ( errSeen ) cmdBuff[1] = 0x03;
                            else                   cmdBuff[1] = 0x02;

                            if (!await sendCmndAndWaitResponse(cmdBuff, 2)) { commErrorFlag2 = errSeen; continue; }
                            inSampling      = false;
                            inCleaning      = false;
                            stopSamplingReq = false;
                            stopCleaningReq = false;
                            startMotorReq   = false;
                            unhopedDataCnt  = 0;
                        }
                        else if (startMotorReq )
                        { 
                            // In air calibration no motor command is sent; otherwise the condition
                            // reduces to any of inSampling, startSamplingReq, inCleaning or
                            // startCleaningReq, and refreshMotor sends without waiting for a
                            // reply.
                            if (Form1.calibMode == Holder.CalibMode.AirCalib)
                            {
                            }
                            else if (!(inSampling == false && startSamplingReq == false && !inCleaning) || startCleaningReq)
                            {
                                refreshMotor();
                            }

                            // A cleaning request becomes inCleaning even when no motor command was
                            // sent.
                            startMotorReq    = false;
                            if (startCleaningReq)
                            {
                                startCleaningReq = false;
                                inCleaning       = true;
                            }
                        }
                        else if (sendParamReq && !inWatchdog)
                        {
                            // Parameter work waits while a watchdog read is outstanding. A failed
                            // write counts an error and raises commErrorFlag at the limit or when
                            // the holder is idle; a successful write queues a read-back for the
                            // next pass.
                            if (await execParamWrite() == false)
                            {
                                commErrorFlag2 = true;
                                if (++commErrorCnt >= COMM_RETRY_CNT || holder.IsIdle() ) commErrorFlag = true;
                            }
                            else verifyParamReq = true;
                            sendParamReq = false;
                        }
                        else if (verifyParamReq && !inWatchdog)
                        {
                            // As in BLEDevice, the written block is read back and compared.
                            verifyParamOK  = await execParamRead() && HolderParams.binaryToSetting(txParamBuff).verify(HolderParams.binaryToSetting(rxParamBuff));
                            // A failed read-back also counts as a mismatch.
                            verifyParamNG  = !verifyParamOK;
                            verifyParamReq = false;
                        }
                        else if (recvParamReq && !inWatchdog)
                        {
                            if (await execParamRead() == false)
                            {
                                commErrorFlag2 = true;
                                if (++commErrorCnt >= COMM_RETRY_CNT || holder.IsIdle() ) commErrorFlag = true;
                            }
                            else
                            {
                                // The received block is stamped with this link's type, board
                                // address and version before validation.
                                recvParam = HolderParams.binaryToSetting(rxParamBuff);
                                recvParam.holderType    = "BTP01";
                                recvParam.holderID      = this.bdadrs;
                                recvParam.holderVersion = this.versionRepString;

                                if (recvParam.Validate())
                                {
                                    // A valid block replaces the stored one if its changedDate is
                                    // newer or its holder ID differs, and is then saved and
                                    // published; with a matching ID and equal dates nothing
                                    // changes.
                                    if (Params.holderSettings[holder.holderNo].changedDate < recvParam.changedDate)
                                    {
                                        Params.holderSettings[holder.holderNo] = recvParam;
                                        Params.saveHolderSettingToFile(holder.holderNo);
                                        Params.publishMainSettings();
                                    }
                                    else if (Params.holderSettings[holder.holderNo].holderID != recvParam.holderID)
                                    {
                                        Params.holderSettings[holder.holderNo] = recvParam;
                                        Params.saveHolderSettingToFile(holder.holderNo);
                                        Params.publishMainSettings();
                                    }
                                }
                            }
                            recvParamReq = false;
                        }
                        else
                        {
                            // With no other request pending, a disconnect request ends the request
                            // loop; otherwise a due watchdog runs unless a start is pending.
                            if (disconnectReq)
                            {
                                break;
                            }
                            else if (watchdogReq && startSamplingReq == false)
                            {
                                watchdogReq = false;
                                await doWatchdog();
                            }
                            else
                            { }
                        }
                    }

                    // On teardown the data timer is stopped, and unless the disconnect was
                    // requested the loop waits 10 s before closing the port and reconnecting.
                    dataTimeoutTimer.Change(-1, -1);

                    await Task.Delay(50);

                    if (! this.disconnectReq)
                    {
                        await Task.Delay(10000);
                    }

                    disconnectReq = false;

                    if (commPort.IsOpen) commPort.Close();

                    connectFlag = false;
                }
                catch (Exception e)
                {
                    // Any exception in a pass drops the link, and the outer loop starts a new
                    // pass.
                    connectFlag = false;
                }
            }

        // Reached only after stopReq; the port is left closed.
        Func_Exit:

            connectFlag = false;
            if (commPort.IsOpen) commPort.Close();

            return;
        }

        /// <summary>
        /// Arms the data timer for the first reply after 5 s and marks sampling, then sends the LED
        /// command, a CMD_AD request and, outside air calibration, the motor start. A false return
        /// leaves inSampling set, so the data timer can time the run out.
        /// </summary>
        public virtual async Task<bool> startSampling()
        {
            if (! connectFlag) return false;
            
            dataTimeoutTimer.Change(-1, -1);
            dataTimeoutCounter = 0;
            dataTimeoutTimer.Change(HolderComm.WatchDogInterval, -1);
            inSampling      = true;
            timeoutFlag     = false;

            byte[] cmdBuff = new byte[2];
            cmdBuff[0] = CMD_LED;
            cmdBuff[1] = 0x04;

            if (await sendCmndAndWaitResponse(cmdBuff, 2) == false) return false;
            if (stopReq) return false;
            await Task.Delay(50);

            // Same command layout as doWatchdog, with 10 and 0xFFFF in place of 5 and 0x0001.
            cmdBuff    = new byte[5];
            cmdBuff[0] = CMD_AD;
            cmdBuff[1] = 0x00;
            cmdBuff[2] = 10;
            cmdBuff[3] = 0xff;
            cmdBuff[4] = 0xff;

            if (await sendCmndAndWaitResponse(cmdBuff, 5) == false) return false;

            if ( Form1.calibMode != Holder.CalibMode.AirCalib)
            { 
                if (await startMotor()     == false) return false;
            }

            return true;
        }

        /// <summary>
        /// Keep-alive read that runs only when connected, not sampling, cleaning or in error, and
        /// not already running. inWatchdog stays set until a valid frame arrives or the data timer
        /// ticks, and it blocks parameter work in the loop. Returns true once the request was
        /// attempted, whatever the reply.
        /// </summary>
        public virtual async Task<bool> doWatchdog()
        {
            if (!connectFlag) return false;
            if (inSampling) return false;
            if (commErrorFlag) return false;
            if (inWatchdog) return false;
            if (inCleaning) return false;

            inWatchdog = true;

            timeoutFlag = false;

            byte[] cmdBuff = new byte[5];
            cmdBuff[0] = CMD_AD;
            cmdBuff[1] = 0x00;
            cmdBuff[2] = 5;
            cmdBuff[3] = 0x00;
            cmdBuff[4] = 0x01;

            if (await sendCmndAndWaitResponse(cmdBuff, 5) == false)
            {
            }

            dataTimeoutTimer.Change(-1, -1);
            dataTimeoutCounter = 0;
            dataTimeoutTimer.Change(3000, -1);

            return true;
        }

        /// <summary>
        /// Output is MV corrected for battery voltage: MV + MV × (1 − battery / (motorBaseVolt ×
        /// 1000)) × motorAdjust. Example: MV 1000, motorBaseVolt 3.7, battery 3330 and motorAdjust
        /// 0.5 give 1000 + 1000 × 0.1 × 0.5 = 1050, sent high byte first as 0x04, 0x1A.
        /// </summary>
        public virtual async Task<bool> startMotor()
        {
            if (!connectFlag)  return false;
            if (commErrorFlag2) return false;
            HolderParams holderParam = Params.holderSettings[CH];

            double MV      = holderParam.MV;
            double mtrOut  = MV + (MV * (1.0 - holder.currentBatteryVolt / (holderParam.motorBaseVolt*1000.0)) * holderParam.motorAdjust);
            holder.currentMotorOut = mtrOut;
            int iMtrOut = (int)mtrOut;
            byte[] cmdBuff = new byte[3];
            cmdBuff[0] = HolderComm.CMD_MTR;
            cmdBuff[1] = (byte)(((ushort)iMtrOut) >> 8);
            cmdBuff[2] = (byte)iMtrOut;

            if (await sendCmndAndWaitResponse(cmdBuff, 3) == false) return false;
            if (stopReq) return false;

            await Task.Delay(50);

            return true;
        }

        /// <summary>
        /// Same output calculation as startMotor, sent without waiting for an acknowledgement so
        /// the request loop is not held up; sendCmnd drops it while another exchange is waiting.
        /// </summary>
        public virtual void refreshMotor()
        {
            if (!connectFlag)  return;
            if (commErrorFlag2) return;

            HolderParams holderParam = Params.holderSettings[CH];

            double MV      = holderParam.MV;
            double mtrOut  = MV + (MV * (1.0 - holder.currentBatteryVolt / (holderParam.motorBaseVolt*1000.0)) * holderParam.motorAdjust);
            holder.currentMotorOut = mtrOut;
            int iMtrOut = (int)mtrOut;
            byte[] cmdBuff = new byte[3];
            cmdBuff[0] = HolderComm.CMD_MTR;
            cmdBuff[1] = (byte)(((ushort)iMtrOut) >> 8);
            cmdBuff[2] = (byte)iMtrOut;

            sendCmnd(cmdBuff, 3);
        }

        /// <summary>
        /// Sends zero output and waits for the acknowledgement; because commErrorFlag2 blocks it,
        /// the loop's stop branch clears that flag first.
        /// </summary>
        public virtual async Task<bool> stopMotor()
        {
            if (!connectFlag) return false;
            if (commErrorFlag2) return false;

            byte[] cmdBuff = new byte[3];
            cmdBuff[0] = CMD_MTR;
            cmdBuff[1] = 0x00;
            cmdBuff[2] = 0x00;

            if (await sendCmndAndWaitResponse(cmdBuff, 3) == false) return false;
            if (stopReq) return false;

            await Task.Delay(50);

            return true;
        }

        /// <summary>
        /// Only converts and queues the block; the loop writes it on its next pass and then reads
        /// it back. True means queued, and the outcome appears later in verifyParamOK or
        /// verifyParamNG.
        /// </summary>
        public virtual async Task<bool> writeHolderParam(HolderParams param)
        {
            if (!connectFlag) return false;
            if (inSampling) return false;
            if (commErrorFlag2) return false;

            verifyParam = param;
            txParamBuff = HolderParams.settingToBinary(param);
            sendParamReq = true;

            await Task.Delay(50);

            return true;
        }

        /// <summary>
        /// Only queues a read; recvParam and the stored settings are updated later by the loop.
        /// </summary>
        public virtual async Task<bool> readHolderParam()
        {
            if (!connectFlag) return false;
            if (inSampling) return false;
            if (commErrorFlag2) return false;
            
            recvParamReq = true;
            
            await Task.Delay(50);

            return true;
        }

        /// <summary>
        /// Requests the parameter block from address 0 with 10 tries of 25 polls, about 1 s each;
        /// the CMD_FR reply handler copies the data into rxParamBuff and sets rxPktOK.
        /// </summary>
        public virtual async Task<bool> execParamRead()
        {
            byte[] cmdBuff = new byte[3];
            cmdBuff[0] = CMD_FR;
            cmdBuff[1] = 0;

            if ( holderVersion >= 1.14) cmdBuff[2] = 32 + 4; // 1.14以降
            else                        cmdBuff[2] = 32;     // 上記未満

            if (await sendCmndAndWaitResponse(cmdBuff, 3, 10, 25) == false) return false;
            if (stopReq) return false;
            this.recvParamOK = true;
            await Task.Delay(50); 
            return true;
        }

        /// <summary>
        /// The payload is CMD_FW, address 0, the length, then that many bytes of txParamBuff; a
        /// 36-byte block makes a 39-byte payload and a 43-byte frame.
        /// </summary>
        public virtual async Task<bool> execParamWrite()
        {
            byte[]  cmdBuff = new byte[64 + 3];
            byte    dataLength;

            if (holderVersion >= 1.14) dataLength = 32 + 4; // 1.14以降
            else                       dataLength = 32;     // 上記未満

            cmdBuff[0] = CMD_FW;
            cmdBuff[1] = 0;
            cmdBuff[2] = dataLength;
            for (int i = 0; i < dataLength; i++) cmdBuff[3 + i] = txParamBuff[i];

            if (await sendCmndAndWaitResponse(cmdBuff, dataLength + 3, 10, 25) == false) return false;
            if (stopReq) return false;

            await Task.Delay(50);

            return true;
        }

        /// <summary>
        /// Wraps the payload as STX, payload length, payload, ETX, then 0xAA XORed with every
        /// earlier byte. Example: the one-byte CMD_BINFO payload becomes 02 01 42 03 E8.
        /// </summary>
        void sendCmnd(byte[] cmdbuff, int len)
        {
            if (waiting) return;

            try
            {
                rxACK = rxNAK = false;

                byte[] sendbuff = new byte[len + 4];
                
                sendbuff[0] = HolderComm.STX_CODE;
                sendbuff[1] = (byte)len;
                for (int i = 0; i < len; i++) sendbuff[i + 2] = cmdbuff[i];
                sendbuff[len + 2] = HolderComm.ETX_CODE;

                byte sum = 0xaa;
                for (int i = 0; i <= len + 2; i++) sum ^= sendbuff[i];

                sendbuff[len + 3] = sum;
                commPort.DiscardOutBuffer();

                // The write guard closes the port if Write is still blocked after 30 s, and it is
                // disarmed as soon as Write returns.
                writeTimer.Change(30000, -1);
                commPort.Write(sendbuff, 0, len + 4);
                writeTimer.Change(-1, -1);
            }
            catch (Exception)
            {
                // A write error is recorded as rxNAK, so an ACK arriving in the same wait is not
                // accepted.
                rxNAK = true;
            }
        }

        /// <summary>
        /// Overload for a one-byte payload.
        /// </summary>
        void sendCmnd(byte cmnd)
        {
            byte[] cmndbuff = new byte[1];

            cmndbuff[0] = cmnd;
            sendCmnd(cmndbuff, 1);
        }

        /// <summary>
        /// Writes one raw byte with no framing or checksum, under the same waiting rule as
        /// sendCmnd.
        /// </summary>
        void sendByte(byte code)
        {
            if (waiting) return;

            try
            {
                rxACK = rxNAK = false;

                byte[] sendbuff = new byte[1];

                sendbuff[0] = code;
                commPort.Write(sendbuff, 0, 1);
            }
            catch (Exception)
            {
                rxNAK = true;
            }
        }

        /// <summary>
        /// Defaults to 10 tries of 20 polls at 40 ms, about 0.8 s per try.
        /// </summary>
        async Task<bool> sendCmndAndWaitResponse(byte[] cmndBuff, int len)
        {
            return await sendCmndAndWaitResponse(cmndBuff, len, 10, 20);
        }

        /// <summary>
        /// Sends the frame up to retryCnt times, polling every 40 ms up to timeout times for a
        /// reply frame or ACK. Success clears commErrorFlag2 and, when connected, commErrorCnt.
        /// When every try fails or the port is closed, it closes the port and clears connectFlag;
        /// stopReq returns false without closing.
        /// </summary>
        async Task<bool> sendCmndAndWaitResponse(byte[] cmndBuff, int len, int retryCnt, int timeout)
        {
            if (waiting) return false;

            waiting = true;

            for (int repi = 0; repi < retryCnt; repi++)
            {
                // waiting is cleared around sendCmnd because sendCmnd refuses to write while it is
                // set, then set again to hold off other senders during the poll.
                waiting = false;
                sendCmnd(cmndBuff, len);
                if (!commPort.IsOpen)
                {
                    break;
                }
                waiting = true;

                // rxPktOK is cleared after the write and rxACK inside sendCmnd, so only replies
                // arriving after this try count.
                rxPktOK = false;
                for (int timeoutCnt = 0; timeoutCnt < timeout; timeoutCnt++)
                {
                    if (rxPktOK || rxACK)
                    {
                        // A NAK alongside the reply ends this try early and moves to the next one.
                        if (rxNAK)
                            break;

                        waiting = false;

                        if ( connectFlag ) commErrorCnt = 0;
                        commErrorFlag2     = false;

                        return true;
                    }

                    if (stopReq)
                    {
                        waiting = false;
                        return false;
                    }

                    await Task.Delay(40);
                }

                if (repi >= maxRetry) maxRetry = repi + 1;
            }
            
            if ( commPort.IsOpen ) commPort.Close();
            connectFlag = false;
            waiting = false;
            return false;
        }

        /// <summary>
        /// Polls for a reply frame every 50 ms for up to 100 polls, about 5 s; on timeout it closes
        /// the port and clears connectFlag like a failed send.
        /// </summary>
        async Task<bool> waitResponse()
        {
            rxPktOK = false;
            for (int timeoutCnt = 0; timeoutCnt < 100; timeoutCnt++)
            {
                if (rxPktOK) return true;
                if (stopReq)         return false;

                await Task.Delay(50);
            }

            if ( commPort.IsOpen ) commPort.Close();
            connectFlag = false;

            return false;
        }

        /// <summary>
        /// Drains all available bytes into the frame parser at each event; a read error resets the
        /// parser and marks the link lost.
        /// </summary>
        private void commPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                while (commPort.BytesToRead > 0)
                {
                    byte c = (byte)commPort.ReadByte();

                    procRxData(c);
                }
            }
            catch (Exception)
            {
                rxPktLen   = 0;
                connectFlag = false;
            }
        }

        /// <summary>
        /// Byte-wise frame parser. While idle, only STX starts a frame and lone ACK or NAK bytes
        /// set their flags; inside a frame, bytes are collected until the full frame is present,
        /// then ETX and checksum are checked.
        /// </summary>
        void procRxData(byte c)
        {
            if (rxPktLen == 0)
            {
                if (c == STX_CODE)
                {
                    rxPktBuff[0] = STX_CODE;
                    rxPktLen = 1;
                }

                if (c == ACK_CODE) rxACK = true;
                if (c == NAK_CODE) rxNAK = true;
                return;
            }

            if (rxPktLen < rxPktBuff.Length) rxPktBuff[rxPktLen++] = c;
            if (rxPktLen < 2)                return;

            // The length byte counts only the payload: a complete frame is STX, length, payload,
            // ETX and checksum, so it is len + 4 bytes long. A length above 124 can never complete
            // inside the 128-byte buffer, so such a frame is dropped and the next STX is awaited.
            int len = rxPktBuff[1];
            if (len + 4 > rxPktBuff.Length) { rxPktLen = 0; return; }
            if (rxPktLen < len + 4) return;

            byte sum = 0xaa;
            for (int i = 0; i <= len + 2; i++) sum ^= rxPktBuff[i];

            // A bad frame is discarded with no reply, so the sender's poll times out and retries.
            if (rxPktBuff[0] != STX_CODE || rxPktBuff[len + 2] != ETX_CODE || rxPktBuff[len + 3] != sum)
            {
                rxPktLen = 0;
                return;
            }
    
            if (connectFlag) commErrorCnt = 0;

            // procReceivedLine runs synchronously up to its only await, which comes in the CMD_PD2
            // case after all reads, so its reads of rxPktBuff finish before the refill below.
            // inWatchdog is cleared only afterwards, so a watchdog AD reply is still treated as
            // expected.
            procReceivedLine(rxPktBuff, rxPktLen);
     
            inWatchdog  = false;
            // Every valid frame restarts the 5 s watchdog period while the link is wanted;
            // otherwise the watchdog is stopped.
            if (connectFlag && ! stopReq && ! disconnectReq) resetWatchdogTimer(); else stopWatchdogTimer();
            rxPktLen = 0;

            for (int i = 0; i < rxPktBuff.Length; i++) rxPktBuff[i] = 0xff;
        }

        //! 受信データ処理
        async void procReceivedLine(byte[] buff, int len)
        {
            // Index 2 is the reply's command byte and data starts at index 3; len is the whole
            // frame length, including STX, length, ETX and checksum.
            for (int i = 0; i < len; i++) rxPkt[i] = buff[i];

            switch (rxPkt[2])
            {
                case HolderComm.CMD_BINFO:
                case HolderComm.CMD_VR:
                    // The text is the payload after the command byte, decoded with code page 932
                    // (Shift-JIS); a 14-byte frame gives 9 bytes of text.
                    respString = Encoding.GetEncoding(932).GetString(rxPkt, 3, len - 5);
                    rxPktOK    = true;
                    break;
                    
                case HolderComm.CMD_AD:
                    // Every AD frame resets the silence count; during sampling it rearms a 1 s
                    // timeout, while a watchdog reply leaves the timer off.
                    dataTimeoutTimer.Change(-1, -1);
                    dataTimeoutCounter = 0;

                    if ( !inSampling && ! inWatchdog)
                    {
                        // サンプリングや、WDTのAD取得でないのにAD値がくるとき
                        // 通信トラブルか故障とみなしている
                        if (++unhopedDataCnt >= 3) stopSamplingReq = true;
                    }
                    else
                    {
                        if (! inWatchdog) dataTimeoutTimer.Change(1000, -1);

                        int j = 3;

                        for (int i = 0; i < 4; i++, j += 2)
                        {
                            // Four 16-bit readings, high byte first, from bytes 3 to 10 of
                            // rxPktBuff, which still holds the frame at this point.
                            adValue[i] = (ushort)((rxPktBuff[j] << 8) + rxPktBuff[j + 1]);
                        }

                        // Each reading is scaled linearly from 0–65535; for example, 32768 on
                        // channel 0 gives about 612.5, and 65535 on channel 3 gives 16500.
                        adVolt[0] = adValue[0] * 1225.0 / 65535.0;
                        adVolt[1] = adValue[1] * 1225.0 / 65535.0;
                        adVolt[2] = adValue[2] * 6600.0 / 65535.0;
                        adVolt[3] = adValue[3] * 16500.0 / 65535.0;
                        
                        rxADValue = true;

                        recvedADValue?.Invoke(this, EventArgs.Empty);
                    }
                    break;

                case HolderComm.CMD_SW:
                    // Bytes 4–5 of a switch frame replace adValue[2]; byte 3 equal to 1 triggers
                    // the handling below.
                    adValue[2] = (ushort)((rxPktBuff[4] << 8) + rxPktBuff[5]);
                    
                    if (rxPktBuff[3] == 1)
                    {
                        if (holder.status == Holder.HolderStatus.Disabled)
                        {
                        }
                        else
                        {
                           if (holder.mainForm.AMSController == null)
                           {
                              // When idle, a press queues a start, preceded by a parameter read if
                              // recvParamOK is false. During a run it raises buttonPushed instead,
                              // unless a start or stop is already pending. Nothing happens when
                              // the holder is disabled or an AMS controller is set.
                              if (inSampling == false && stopReq == false && stopSamplingReq == false)
                              {
                                 if (!recvParamOK) recvParamReq = true;
                                 startSamplingReq = true;
                              }
                              else if (startSamplingReq == false && stopSamplingReq == false)
                              {
                                buttonPushed?.Invoke(this, EventArgs.Empty);
                              }
                           }
                        }
                    }
                    break;

                case HolderComm.CMD_FR:
                    // Byte 3 is the start address and byte 4 the count; data from byte 5 is copied
                    // until the count, the end of rxParamBuff or the frame length stops it.
                    // Example: address 0 and count 36 fill rxParamBuff[0..35].
                    ushort adrs  = rxPktBuff[3];
                    ushort bytes = rxPktBuff[4];

                    for (int i = 0; i < bytes && adrs < rxParamBuff.Length && 5 + i < len; i++, adrs++)
                        rxParamBuff[adrs] = rxPktBuff[5 + i];

                    rxPktOK = true;
                    break;

                case HolderComm.CMD_PD:
                    // CMD_PD and CMD_PD2 frames drop the link and set the error count to its
                    // limit, so the next failure raises commErrorFlag; during sampling it is
                    // raised at once.
                    connectFlag    = false;

                    commErrorCnt = HolderComm.COMM_RETRY_CNT; 
                    
                    if (inSampling) commErrorFlag = true;
                    break;

                case HolderComm.CMD_PD2:
                    connectFlag    = false;

                    commErrorCnt = HolderComm.COMM_RETRY_CNT;

                    if (inSampling) commErrorFlag = true;

                    // This delay does not hold up the parser, because procRxData continues as soon
                    // as this method reaches the await.
                    await Task.Delay(WatchDogInterval);
                    break;

                case HolderComm.CMD_ADJ:
                    break;

                case 0x54:
                    break;

                case 0x55:
                    break;
            }
        }

        /// <summary>
        /// One-shot tick of the data timer that counts one per tick. Reaching Params.commTimeout
        /// records a timeout, raises commErrorFlag2, and drops the link while sampling. Example:
        /// with commTimeout 5, an AD frame arms 1 s, and without another frame the fifth tick,
        /// about 5 s later, is the timeout.
        /// </summary>
        public void timerEventHandler(object stateInfo)
        {
            if (++dataTimeoutCounter >= Params.commTimeout)
            {
                if (inSampling) connectFlag = false;

                // commErrorFlag needs both the count limit and an active sampling or watchdog
                // read.
                if (++commErrorCnt >= HolderComm.COMM_RETRY_CNT) { if (inSampling || inWatchdog) commErrorFlag = true;  }

                commErrorFlag2 = true;
                inWatchdog     = false;
                timeoutFlag    = true;
                dataTimeoutCounter = 0;
                dataTimeoutTimer.Change(-1, -1);
                if (connectFlag || inSampling) dataTimeoutTimer.Change(1000, -1);
            }
            else
            {
                dataTimeoutTimer.Change(-1, -1);
                if (connectFlag || inSampling) dataTimeoutTimer.Change(1000, -1);

                // Any tick ends a pending watchdog read, so a watchdog armed for 3 s is cleared at
                // its first tick.
                inWatchdog = false;
            }
        }

        /// <summary>
        /// Cancelling first makes the new 5 s period start from now rather than from the old
        /// schedule.
        /// </summary>
        public virtual void resetWatchdogTimer()
        {
            watchdogTimer.Change(-1, -1);
            watchdogTimer.Change(HolderComm.WatchDogInterval, HolderComm.WatchDogInterval);
        }

        public virtual void stopWatchdogTimer()
        {
            watchdogTimer.Change(-1, -1);
            watchdogReq = false;
        }

        /// <summary>
        /// Fires after 5 s without a valid frame and only sets a request, which the loop serves
        /// with doWatchdog.
        /// </summary>
        public void watchdogTimerEventHandler(object stateInfo)
        {
            if (connectFlag && !commErrorFlag) watchdogReq = true;
        }

        /// <summary>
        /// Closing the port from this timer ends a Write still blocked after 30 s.
        /// </summary>
        public void writeTimeoutEventHandler(object stateInfo)
        {
            writeTimer.Change(-1, -1);
            if (commPort.IsOpen) commPort.Close();
        }

        /// <summary>
        /// Turns a timeout during sampling or cleaning into a start request for the loop.
        /// </summary>
        public void commTimeoutEventHandler( object stateInfo )
        {
            if ( inSampling || inCleaning )
            {
                startSamplingReq = true;
            }
        }

        /// <summary>
        /// Body of the task created by start.
        /// </summary>
        async Task runCommThread()
        {
           await commThreadFunc();
        }
    }
}
