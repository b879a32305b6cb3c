/*
 * Runs the link to one holder over Bluetooth LE, built on the shared HolderComm base. connect
 * finds a transmit and a receive GATT characteristic by UUID and subscribes to notifications on
 * the receive one. The static handler routes each notification to the BLEDevice that owns that
 * characteristic. That device parses the 20-byte packet by its first byte and updates shared
 * state. After a 50 ms pause it answers through SendResponse, which turns the pending request
 * flags into the next command using the commState/commSubState state machine. Outgoing frames are
 * padded to 20 bytes, numbered in byte 19 and queued on requestQue. Callers such as
 * readHolderParam and writeHolderParam only set flags and poll them, so progress depends entirely
 * on packets arriving from the holder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Storage.Streams;
using System.Threading;

namespace B100XTest
{
    public partial class BLEDevice : HolderComm
    {
        /// <summary>
        /// Every outgoing frame is padded to this size and only incoming packets of exactly this
        /// length are processed; byte 19 of both carries the packet number.
        /// </summary>
        const int BLE_RES_SIZE = 20;
        /// <summary>
        /// Parameters move in four pages of 16 bytes at offsets 0, 16, 32 and 48.
        /// </summary>
        const int PRM_PAGE_NUM = 4;
        /// <summary>
        /// Holds the last notification payload of any length; SendVersionCmnd sets it to null.
        /// </summary>
        public byte[] RxData;
        public string localName { get; set; }
        public ulong macAddress { get; set; }
        public string devAddress { get; set; }

        /// <summary>
        /// Returns true only for Ready and the states after it in the enum; None, Connecting,
        /// Connected, DisConnecting and DisConnected all count as not connected.
        /// </summary>
        public bool isConnect()
        {
            if (commState == HolderCommState.None) return false;
            else if (commState == HolderCommState.Connecting) return false;
            else if (commState == HolderCommState.Connected) return false;
            else if (commState == HolderCommState.DisConnecting) return false;
            else if (commState == HolderCommState.DisConnected) return false;
            else return true;
        }

        public enum HolderCommState { None, Connecting, Connected, DisConnecting, DisConnected, Ready, InSampling, GetVersion, ParamRead, ParamWrite, ParamVerify, Sampling, AdjSetRange, AdjGetAdValue, AdjExecute, AdjRead, AdjWrite, POff };
        public HolderCommState commState { get; private set; } = HolderCommState.None;
        /// <summary>
        /// Sending means the command for commState goes out with the next reply; Receiving means
        /// the holder's answer is awaited; Init means neither.
        /// </summary>
        HolderCommSubState commSubState = HolderCommSubState.Init;
        private enum HolderCommSubState { Init, Sending, Receiving };
        public string deviceName { get; set; } = "";
        public bool btpConnectFlag = false;
        public bool btpConnectingFlag = false;
        public bool btpRxCmndFlag = false;
        public bool bMotorRunning = false;
        public byte swStatus = 0;
        public int threadNum = 0;
        public bool versionReq = false;
        public bool recvVersionOK = false;
        public byte ledStatus = 0;
        public short motorRPM = 0;
        /// <summary>
        /// Both counters start at 255. Each new packet's number is copied into txPktNo, so the
        /// reply carries that number plus one, wrapping from 255 to 0 (received 7 means send 8). A
        /// first packet numbered 255 matches the start value and is treated as a repeat.
        /// </summary>
        byte txPktNo = 255;
        byte rxPktNo = 255;
        /// <summary>
        /// A caller sets a Req flag. The matching Send method clears both its Req and Resp flags,
        /// and the receive handler sets Resp when the holder's answer arrives.
        /// </summary>
        public bool adjRangeSetReq = false;
        public bool adjADValueReq = false;
        public bool adjExecReq = false;
        public bool adjReadReq = false;
        public bool adjWriteReq = false;
        public bool adjRangeSetResp = false;
        public bool adjADValueResp = false;
        public bool adjExecResp = false;
        public bool adjReadResp = false;
        public bool adjWriteResp = false;
        /// <summary>
        /// Stays Unkonwn (-1) until an adjustment reply reports the range as byte 3 of the packet.
        /// </summary>
        public enum AMPRANGE : short { Low, High, Unkonwn = -1 };
        public AMPRANGE curRange = AMPRANGE.Unkonwn;
        public AMPRANGE nextRange = AMPRANGE.Unkonwn;
        public int adjMode = 0;
        /// <summary>
        /// Two zero values and two gains, filled from adjustment read and write replies; the gains
        /// default to 1.0 until then.
        /// </summary>
        public float[] ADzr = new float[2];
        public float[] ADH = new float[2] { 1.0f, 1.0f };
        /// <summary>
        /// Index 0 to 3 of the page being read or written; it is reset to 0 whenever a parameter
        /// state begins or finishes.
        /// </summary>
        public int paramPage;
        public float curPreAdjVolt = 0;
        public float curPostAdjVolt = 0;
        public int adjError;
        public BluetoothLEDevice device;
        private Timer watchdogTimer;
        /// <summary>
        /// Connect, disconnect and send requests are queued here for the consumer; the default
        /// collection has no bound, so TryAdd does not block.
        /// </summary>
        public BlockingCollection<BLEREQUEST> requestQue = new BlockingCollection<BLEREQUEST>();
        /// <summary>
        /// The notification handler compares the sender with rxCharacteristic to find which device
        /// a packet belongs to.
        /// </summary>
        public GattCharacteristic rxCharacteristic = null;
        public GattCharacteristic txCharacteristic = null;

        /// <summary>
        /// A timer built with only a callback has an infinite due time, so it stays idle until
        /// resetWatchdogTimer arms it.
        /// </summary>
        public BLEDevice(int ch) : base(ch)
        {
            devAddress = "";
            watchdogTimer = new Timer((o) => watchdogTimerEventHandler());
        }

        public void setDevInfo(ulong macAdrs, string devAdrs, string sLocalName)
        {
             macAddress = macAdrs;
             devAddress = devAdrs;
             localName = sLocalName;
        }
        public void setDevAddress(string sDevAdrs)
        {
            devAddress = sDevAdrs;
        }
        public override string getMethod() { return "BLE"; }

        /// <summary>
        /// Starts the communication task only if none is running, so repeated calls do not start a
        /// second loop.
        /// </summary>
        public override void start()
        {
            stopReq = false;
            if (commThread == null) commThread = Task.Run(runCommThread);
            ExecuteTask();
        }

        /// <summary>
        /// The watchdog is stopped first so it cannot flag an error during shutdown. Because the
        /// method is async void, it returns to the caller before the task finishes; commThread is
        /// cleared only after the await.
        /// </summary>
        public override async void stop()
        {
            stopWatchdogTimer();
            stopReq = true;
            if (commThread != null)
            {
                await commThread;
                commThread = null;
            }
        }

        /// <summary>
        /// Fires on a pool thread when no new packet reset the one-shot timer within
        /// WatchDogInterval. An error is recorded only while connected and not stopping, with
        /// commErrorCnt forced to 5 if the holder is busy. In every case sampling is cleared and
        /// the motor speed is set to 0.
        /// </summary>
        public async void watchdogTimerEventHandler()
        {
            stopWatchdogTimer();
            if (connectFlag && !stopReq)
            {
                commErrorFlag = true;
                if (holder.IsIdle() == false)
                {
                    commErrorCnt = 5;
                }
                if (inSampling)
                {
                    commErrorFlag2 = true;
                }
            }
            timeoutFlag = true;
            startSamplingReq = false;
            inSampling = false;
            await stopMotor();
        }
        /// <summary>
        /// The timer is disarmed first and then re-armed as one-shot, so each new packet pushes the
        /// deadline a full WatchDogInterval ahead.
        /// </summary>
        public override void resetWatchdogTimer()
        {
            timeoutFlag = false;
            watchdogTimer.Change(Timeout.Infinite, Timeout.Infinite);
            watchdogTimer.Change(WatchDogInterval, Timeout.Infinite);
        }

        public override void stopWatchdogTimer()
        {
            watchdogTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Polls every 50 ms for up to 200 rounds, about 10 seconds. The receive handler clears
        /// recvParamReq once all four pages are read. The result is taken from recvParamOK, and a
        /// timeout leaves the request flag cleared.
        /// </summary>
        public override async Task<bool> readHolderParam()
        {
            recvParamReq = true;
            {
                int retryCnt = 0;
                while (recvParamReq)
                {
                    await Task.Delay(50);
                    if (++retryCnt >= 200) break;
                }
            }
            recvParamReq = false;

            if (recvParamOK == false) return false;
            return true;
        }

        /// <summary>
        /// Sets both send and verify flags. SendResponse ranks sending first. After the fourth
        /// acknowledged page the write hands over to verification, which reads the pages back and
        /// compares them. Both phases share one 200 × 50 ms budget, and the result is
        /// verifyParamOK.
        /// </summary>
        public override async Task<bool> writeHolderParam(HolderParams param)
        {
            verifyParamOK = verifyParamNG = false;
            verifyParam = param;
            txParamBuff = HolderParams.settingToBinary(param);
            sendParamReq = true;
            verifyParamReq = true;
            {
                int retryCnt = 0;
                while (sendParamReq || verifyParamReq)
                {
                    await Task.Delay(50);
                    if (++retryCnt >= 200) break;
                }
            }
            sendParamReq = false;
            verifyParamReq = false;

            if (verifyParamOK == false) return false;
            return true;
        }

        /// <summary>
        /// Only the stored speed changes; the holder sees it in bytes 4 and 5 of the next watchdog
        /// or start frame.
        /// </summary>
        public override async Task<bool> stopMotor()
        {
            motorRPM = 0;
            return true;
        }

        public override async Task<bool> startMotor()
        {
            // Speed is 0 in air-calibration mode; otherwise it is this holder's MV setting, cast
            // to short.
            motorRPM = (short)(Form1.calibMode == Holder.CalibMode.AirCalib ? 0 : Params.holderSettings[holder.holderNo].MV);
            return true;
        }

        /// <summary>
        /// One handler is shared by every BLE holder. It searches holderComms for the device whose
        /// rxCharacteristic raised the event and hands the packet to that device alone.
        /// </summary>
        public static async void characteristicBleDevice(GattCharacteristic sender, GattValueChangedEventArgs eventArgs)
        {
            foreach (var comm in Form1.Instance.holderComms.Where(x => x.getMethod() == "BLE"))
            {
                var bleDevice = comm as BLEDevice;
                if (bleDevice.rxCharacteristic == sender)
                {
                    await bleDevice.characteristicBleDeviceSub(eventArgs);
                    break;
                }
            }
        }
        public async Task characteristicBleDeviceSub(GattValueChangedEventArgs eventArgs)
        {
            var data = new byte[eventArgs.CharacteristicValue.Length];
            DataReader.FromBuffer(eventArgs.CharacteristicValue).ReadBytes(data);

            RxData = data;

            // Packets of any other length are kept in RxData but otherwise ignored and get no
            // reply.
            if (RxData.Length == BLE_RES_SIZE)
            {
                // A repeated packet number means the packet was already handled, so it is dropped
                // without a reply and without resetting the watchdog.
                if (RxData[19] == rxPktNo) return;
                rxPktNo = RxData[19];
                txPktNo = rxPktNo;
                resetWatchdogTimer();
                if (RxData[0] == ACK_CODE)
                {
                    // ACK
                    if (commSubState == HolderCommSubState.Receiving)
                    {
                        switch (commState)
                        {
                            case HolderCommState.ParamWrite:
                                // For example, the ACK for page 3 raises paramPage to 4, which
                                // ends the write. The state returns to Ready with verification
                                // queued; otherwise the next page is sent.
                                if (++paramPage >= PRM_PAGE_NUM)
                                {
                                    sendParamReq = false;
                                    verifyParamReq = true;
                                    commState = HolderCommState.Ready;
                                }
                                else
                                    commSubState = HolderCommSubState.Sending;
                                break;
                            case HolderCommState.InSampling:
                                // An ACK while stopping finishes the stop; otherwise it confirms
                                // the start, so the start request is consumed and the state stays
                                // InSampling.
                                if (stopSamplingReq)
                                {
                                    stopSamplingReq = false;
                                    inSampling = false;
                                    commState = HolderCommState.Ready;
                                }
                                else
                                {
                                    startSamplingReq = false;
                                }
                                break;
                        }
                    }
                }
                else if (RxData[0] == CMD_VR)
                {
                    // The 16 ASCII bytes after the command are stored as text; if they do not
                    // parse as a number, TryParse leaves holderVersion at 0. From GetVersion the
                    // link moves to Ready if parameters were already read, or back to Connected so
                    // a parameter read can follow.
                    versionRepString = Encoding.ASCII.GetString(RxData, 1, 16);
                    Params.holderSettings[holder.holderNo].holderVersion = versionRepString;
                    Double.TryParse(versionRepString, out holderVersion);
                    versionReq = false;
                    recvVersionOK = true;
                    if (commState == HolderCommState.GetVersion)
                    {
                        commState = recvParamOK ? HolderCommState.Ready : HolderCommState.Connected;
                        commSubState = HolderCommSubState.Init;
                    }
                }
                else if (RxData[0] == CMD_FR)
                {
                    // Bytes 1 and 2 select the page as 32 and 16 offsets: (1,0) gives offset 32,
                    // which is page 2. The 16 data bytes are copied even when they are not the
                    // page expected.
                    int offset = 0;
                    if (RxData[1] != 0) offset += 32;
                    if (RxData[2] != 0) offset += 16;
                    for (int i = 0; i < 16; i++)
                        rxParamBuff[i + offset] = RxData[i + 3];
                    if (commSubState == HolderCommSubState.Receiving)
                    {
                        // Only the page matching paramPage × 16 advances the transfer; any other
                        // page leaves the state waiting.
                        if ((commState == HolderCommState.ParamRead || commState == HolderCommState.ParamVerify) && offset == (paramPage * 16))
                        {
                            if (++paramPage < PRM_PAGE_NUM)
                            {
                                commSubState = HolderCommSubState.Sending;
                            }
                            else
                            {
                                // All four pages are in, so the buffer is decoded; a verify
                                // compares it, while a plain read stores it.
                                recvParam = HolderParams.binaryToSetting(rxParamBuff);
                                if (commState == HolderCommState.ParamVerify)
                                {
                                    verifyParamOK = true;
                                    verifyParamNG = false;
                                    // Only the first 36 bytes are compared, which are the bytes
                                    // SendParamWrite takes from txParamBuff; any single difference
                                    // marks the write as failed.
                                    for (int i = 0; i < 36; i++)
                                    {
                                        if (txParamBuff[i] != rxParamBuff[i])
                                        {
                                            verifyParamOK = false;
                                            verifyParamNG = true;
                                        }
                                    }
                                    paramPage = 0;
                                    verifyParamReq = false;
                                    sendParamReq = false;
                                }
                                else
                                {
                                    // Name, type and ID are taken from this connection rather than
                                    // the packet before validation.
                                    recvParam.holderName = deviceName;
                                    recvParam.holderType = "BTP3";
                                    recvParam.holderID = PortName;
                                    if (recvParam.Validate())
                                    {
                                        // Valid parameters replace the stored ones only if they
                                        // are newer by changedDate or carry a different holderID;
                                        // recvParamOK is set even when nothing is stored.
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
                                    paramPage = 0;
                                    recvParamOK = true;
                                    recvParamReq = false;
                                }
                                commState = HolderCommState.Ready;
                                commSubState = HolderCommSubState.Init;
                            }
                        }
                    }
                }
                else if (RxData[0] == CMD_ADJ)
                {
                    // Byte 1 echoes the adjustment sub-code sent: 1 range, 2 AD value, 3 execute,
                    // 4 read, 5 write. Codes 1 to 3 carry an error byte, the range and two floats
                    // at offsets 4 and 8. Codes 4 and 5 carry four floats at 3, 7, 11 and 15. Each
                    // code sets its Resp flag and leaves its state only if that state is current.
                    switch (RxData[1])
                    {
                        case 1:
                            {
                                adjError = RxData[2];
                                curRange = (AMPRANGE)RxData[3];
                                curPreAdjVolt = BitConverter.ToSingle(RxData, 4);
                                curPostAdjVolt = BitConverter.ToSingle(RxData, 8);
                                adjRangeSetResp = true;
                                if (commState == HolderCommState.AdjSetRange) commState = HolderCommState.Ready;
                                break;
                            }
                        case 2:
                            {
                                adjError = RxData[2];
                                curRange = (AMPRANGE)RxData[3];
                                curPreAdjVolt = BitConverter.ToSingle(RxData, 4);
                                curPostAdjVolt = BitConverter.ToSingle(RxData, 8);
                                adjADValueResp = true;
                                if (commState == HolderCommState.AdjGetAdValue) commState = HolderCommState.Ready;
                                break;
                            }
                        case 3:
                            {
                                adjError = RxData[2];
                                curRange = (AMPRANGE)RxData[3];
                                curPreAdjVolt = BitConverter.ToSingle(RxData, 4);
                                curPostAdjVolt = BitConverter.ToSingle(RxData, 8);
                                adjExecResp = true;
                                if (commState == HolderCommState.AdjExecute) commState = HolderCommState.Ready;
                                break;
                            }
                        case 4:
                            {
                                adjError = RxData[2];
                                ADzr[0] = BitConverter.ToSingle(RxData, 3);
                                ADzr[1] = BitConverter.ToSingle(RxData, 7);
                                ADH[0] = BitConverter.ToSingle(RxData, 11);
                                ADH[1] = BitConverter.ToSingle(RxData, 15);
                                adjReadResp = true;
                                if (commState == HolderCommState.AdjRead) commState = HolderCommState.Ready;
                                break;
                            }
                        case 5:
                            {
                                adjError = RxData[2];
                                ADzr[0] = BitConverter.ToSingle(RxData, 3);
                                ADzr[1] = BitConverter.ToSingle(RxData, 7);
                                ADH[0] = BitConverter.ToSingle(RxData, 11);
                                ADH[1] = BitConverter.ToSingle(RxData, 15);
                                adjWriteResp = true;
                                if (commState == HolderCommState.AdjWrite) commState = HolderCommState.Ready;
                                break;
                            }
                        default:
                            break;
                    }
                }
                else if (RxData[0] == CMD_AD)
                {
                    // AD
                    adVolt[0] = BitConverter.ToSingle(RxData, 1);
                    // The three channel voltages are 4-byte floats at offsets 1, 5 and 9; channel
                    // 3 is always 0.
                    adVolt[1] = BitConverter.ToSingle(RxData, 5);
                    adVolt[2] = BitConverter.ToSingle(RxData, 9);
                    adVolt[3] = 0;
                    // Voltages are scaled to 16-bit counts, with full scale 1225 for channels 0
                    // and 1 and 6600 for channel 2. For example, 612.5 gives 612.5 × 65535 / 1225
                    // = 32767.5, cast to 32767.
                    adValue[0] = (ushort)(adVolt[0] * 65535.0 / 1225.0);
                    adValue[1] = (ushort)(adVolt[1] * 65535.0 / 1225.0);
                    adValue[2] = (ushort)(adVolt[2] * 65535.0 / 6600.0);
                    adValue[3] = 0;
                    curMotorRPM = BitConverter.ToInt16(RxData, 13);
                    swStatus = RxData[15];
                    // Each AD packet restarts the count of the data timeout that the start armed.
                    dataTimeoutCounter = 0;
                    // Outside Sampling, an AD packet that arrives while an answer is awaited puts
                    // the current command back to Sending, so the next reply sends it again.
                    if (commState != HolderCommState.Sampling)
                    {
                        if (commSubState == HolderCommSubState.Receiving)
                            commSubState = HolderCommSubState.Sending;
                    }
                    recvedADValue?.Invoke(this, EventArgs.Empty);
                }
                else if (RxData[0] == CMD_SW)
                {
                    // A press is ignored for disabled holders and when an AMS controller is
                    // present. Otherwise it starts sampling, queuing a parameter read first if
                    // none has succeeded. If sampling is running or stopping, it raises
                    // buttonPushed instead.
                    if (RxData[1] == 0x01)
                    {
                        // press SW
                        if (holder.status == Holder.HolderStatus.Disabled)
                        {
                        }
                        else
                        {
                            if (holder.mainForm.AMSController == null)
                            {
                                if (!inSampling && !stopReq && !stopSamplingReq)
                                {
                                    if (recvParamOK == false)
                                    {
                                        recvParamReq = true;
                                    }
                                    startSamplingReq = true;
                                }
                                else
                                {
                                    buttonPushed?.Invoke(this, EventArgs.Empty);
                                }
                            }
                        }
                    }
                }
                else if (RxData[0] == CMD_PD)
                {
                    // disconnect
                    disconnectReq = true;
                }
                // Every accepted packet is answered through SendResponse after a 50 ms pause;
                // SendCmnd may still drop the reply, for example after a disconnect request.
                await Task.Delay(50);
                SendResponse();
            }
        }
        /// <summary>
        /// In Ready, the first set request wins, in this order: version, parameter read, write,
        /// verify, sampling, then the five adjustment requests. In Connected, only version or
        /// parameter read is chosen, and Sending is set regardless. With Sending, the command for
        /// the state goes out and the link waits in Receiving; otherwise a watchdog frame keeps the
        /// link alive.
        /// </summary>
        void SendResponse()
        {
            if (commState == HolderCommState.Ready)
            {
                // A stop request with no sampling running has nothing to stop, so it is discarded.
                if (stopSamplingReq && !inSampling) stopSamplingReq = false;
                if (versionReq)
                {
                    commState = HolderCommState.GetVersion;
                }
                else if (recvParamReq)
                {
                    commState = HolderCommState.ParamRead;
                    paramPage = 0;
                }
                else if (sendParamReq)
                {
                    commState = HolderCommState.ParamWrite;
                    paramPage = 0;
                }
                else if (verifyParamReq)
                {
                    commState = HolderCommState.ParamVerify;
                    paramPage = 0;
                }
                else if (startSamplingReq)
                {
                    commState = HolderCommState.InSampling;
                }
                else if (adjRangeSetReq)
                {
                    commState = HolderCommState.AdjSetRange;
                }
                else if (adjADValueReq)
                {
                    commState = HolderCommState.AdjGetAdValue;
                }
                else if (adjExecReq)
                {
                    commState = HolderCommState.AdjExecute;
                }
                else if (adjReadReq)
                {
                    commState = HolderCommState.AdjRead;
                }
                else if (adjWriteReq)
                {
                    commState = HolderCommState.AdjWrite;
                }
                // Sending is set only when a request moved the state away from Ready.
                if (commState != HolderCommState.Ready)
                    commSubState = HolderCommSubState.Sending;
            }
            else if (commState == HolderCommState.Connected)
            {
                if (versionReq)
                {
                    commState = HolderCommState.GetVersion;
                }
                else if (recvParamReq)
                {
                    commState = HolderCommState.ParamRead;
                    paramPage = 0;
                }
                commSubState = HolderCommSubState.Sending;
            }
            if (commSubState != HolderCommSubState.Sending)
            {
                SendWatchdog();
            }
            else
            {
                switch (commState)
                {
                    case HolderCommState.GetVersion:
                        SendVersionCmnd();
                        break;
                    case HolderCommState.ParamRead:
                        SendParamRead(paramPage);
                        break;
                    case HolderCommState.ParamWrite:
                        SendParamWrite(paramPage);
                        break;
                    case HolderCommState.ParamVerify:
                        SendParamRead(paramPage);
                        break;
                    case HolderCommState.InSampling:
                        // The start frame goes out if a start is pending, otherwise the stop
                        // frame. With neither, a watchdog frame is sent and the early return keeps
                        // the sub-state at Sending.
                        if (startSamplingReq) SendStartSampling();
                        else if (stopSamplingReq) SendStopSampling();
                        else
                        {
                            SendWatchdog();
                            return;
                        }
                        break;
                    case HolderCommState.AdjSetRange:
                        SendDoAmpRange(nextRange);
                        break;
                    case HolderCommState.AdjGetAdValue:
                        SendReadDoADValue();
                        break;
                    case HolderCommState.AdjExecute:
                        SendDoAmpAdjust(adjMode);
                        break;
                    case HolderCommState.AdjRead:
                        SendReadDoAmpAdjustParam();
                        break;
                    case HolderCommState.AdjWrite:
                        SendWriteDoAmpAdjustParam();
                        break;
                    // States with no command of their own, such as Connected with nothing
                    // requested, send a watchdog frame and stay in Sending.
                    default:
                        SendWatchdog();
                        return;
                }
                commSubState = HolderCommSubState.Receiving;
            }
        }

        /// <summary>
        /// Each helper wraps its request with the holder number and adds it to requestQue.
        /// </summary>
        public void RequestConnect(int holderNo) => requestQue.TryAdd(new BLEREQUEST() { request = BLEREQUEST.REQUEST.Connect, holderNo = holderNo });
        public void RequestDisconnect(int holderNo) => requestQue.TryAdd(new BLEREQUEST() { request = BLEREQUEST.REQUEST.Disconnect, holderNo = holderNo });
        public void RequestSend(int holderNo, byte[] data) => requestQue.TryAdd(new BLEREQUEST() { request = BLEREQUEST.REQUEST.Send, data = data, holderNo = holderNo });

        /// <summary>
        /// Does nothing while a connect is in progress, once connected, or when there is no
        /// address. The address is parsed as a decimal number before the try block, so a malformed
        /// string throws to the caller.
        /// </summary>
        public async Task connect()
        {
            if (btpConnectingFlag) return;
            if (btpConnectFlag) return;
            if (string.IsNullOrEmpty(devAddress)) return;

            ulong devNo = UInt64.Parse(devAddress);

            btpConnectingFlag = true;
            try
            {
                this.device = await BluetoothLEDevice.FromBluetoothAddressAsync(devNo);

                if (null != device)
                {
                    // Services are read uncached, so the device itself is queried instead of a
                    // stored copy.
                    var result = await device.GetGattServicesAsync(BluetoothCacheMode.Uncached);

                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        foreach (var service in result.Services)
                        {
                            GattCharacteristicsResult characteristics;
                            try
                            {
                                // A failure reading any service's characteristics abandons the
                                // whole connect with both characteristics cleared.
                                characteristics = await service.GetCharacteristicsAsync();
                            }
                            catch (Exception ex)
                            {
                                txCharacteristic = null;
                                rxCharacteristic = null;
                                btpConnectingFlag = false;
                                return;
                            }

                            if (characteristics.Status == GattCommunicationStatus.Success)
                            {
                                // The fields are not reset per service, so the two characteristics
                                // may come from different services; scanning continues until both
                                // have been seen.
                                foreach (var characteristic in characteristics.Characteristics)
                                {
                                    if (characteristic.Uuid == new Guid("01B001B1-01B0-01B0-01B0-01B001B001B0"))
                                        txCharacteristic = characteristic;
                                    if (characteristic.Uuid == new Guid("01B001B2-01B0-01B0-01B0-01B001B001B0"))
                                        rxCharacteristic = characteristic;
                                }
                                if (txCharacteristic != null && rxCharacteristic != null)
                                {
                                    try
                                    {
                                        // Notifications are enabled on the device before the
                                        // handler is attached. Success arms the watchdog, so
                                        // silence after connecting is reported as an error. The
                                        // break ends the service scan.
                                        await rxCharacteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                                        rxCharacteristic.ValueChanged += characteristicBleDevice;
                                        btpConnectFlag = true;
                                        resetWatchdogTimer();
                                    }
                                    catch (Exception ex)
                                    {
                                        rxCharacteristic = null;
                                        txCharacteristic = null;
                                        btpConnectFlag = false;
                                        btpConnectingFlag = false;
                                        return;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the device is not found or the two characteristics never appear, connect ends
                // without an exception and btpConnectFlag stays false; the finally block always
                // clears the connecting flag.
                rxCharacteristic = null;
                txCharacteristic = null;
                btpConnectFlag = false;
            }
            finally
            {
                btpConnectingFlag = false;
            }
        }

        private async Task runCommThread()
        {
            await commThreadFunc();
        }

        /// <summary>
        /// The frame is command, interval (10 while sampling, else 0), timeout (255 while sampling,
        /// else 0), LED, then RPM low and high bytes. For example, 300 = 0x012C is sent as 0x2C,
        /// 0x01.
        /// </summary>
        public void SendWatchdog()
        {
            byte[] txData = new byte[6];
            txData[0] = CMD_NULL;
            txData[1] = (byte)(inSampling == true ? 10 : 0);
            txData[2] = (byte)(inSampling == true ? 255 : 0);
            txData[3] = ledStatus;
            txData[4] = (byte)motorRPM;
            txData[5] = (byte)(((ushort)motorRPM) >> 8);
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Frames are dropped during connection-phase states and after the holder asked to
        /// disconnect. Payloads of up to 19 bytes are copied into a zeroed frame, and the next
        /// packet number fills byte 19.
        /// </summary>
        void SendCmnd(byte[] data, int start, int len)
        {
            if (commState == HolderCommState.DisConnected) return;
            if (commState == HolderCommState.DisConnecting) return;
            if (commState == HolderCommState.Connecting) return;
            if (disconnectReq == true) return;
            byte[] sendData = new byte[BLE_RES_SIZE];
            for (int i = 0; i < sendData.Length; i++)
            {
                sendData[i] = 0;
            }
            for (int i = 0; i < len; i++)
            {
                sendData[i] = data[i + start];
            }
            sendData[19] = ++txPktNo;
            RequestSend(holder.holderNo, sendData);
        }

        /// <summary>
        /// The page bits use the same encoding as read replies. The data is 16 bytes of txParamBuff
        /// from offset 16 × step, with bytes past 36 sent as 0. For example, step 2 gives bits
        /// (1,0) and bytes 32 to 35 followed by 12 zeros.
        /// </summary>
        void SendParamWrite(int step)
        {
            const int PRM_BYT_NUM = (36);
            byte[] txData = new byte[3 + 16];
            txData[0] = CMD_FW;
            txData[1] = (byte)((step >= 2)?1:0);
            txData[2] = (byte)((step == 1 || step == 3) ? 1 : 0);
            int ofs = 16 * step;
            for (int i = 0; i < 16; i++)
            {
                if (ofs + i < PRM_BYT_NUM)
                    txData[3 + i] = txParamBuff[ofs + i];
                else
                    txData[3 + i] = 0;
            }
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Step 0 to 3 maps to bits (0,0), (0,1), (1,0), (1,1), which the reply echoes in bytes 1
        /// and 2.
        /// </summary>
        void SendParamRead(int step)
        {
            byte[] txData = new byte[3];
            txData[0] = CMD_FR;
            txData[1] = (byte)((step >= 2) ? 1 : 0);
            txData[2] = (byte)((step == 1 || step == 3) ? 1 : 0);
            SendCmnd(txData, 0, txData.Length);
        }

        void SendVersionCmnd()
        {
            RxData = null;
            byte[] txData = new byte[1];
            txData[0] = CMD_VR;
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Stops the data timeout and returns to Ready with the motor set to 0. It shows LED 3
        /// after a communication error, otherwise 2, and sends a watchdog frame carrying the new
        /// LED and speed.
        /// </summary>
        public async void SendStopSampling()
        {
            stopSamplingReq = false;
            inSampling = false;
            dataTimeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
            commState = HolderCommState.Ready;
            await stopMotor();
            if (commErrorFlag) ledStatus = 3; else ledStatus = 2;
            SendWatchdog();
        }

        /// <summary>
        /// Re-arms the data timeout from a zero count for one WatchDogInterval; each AD packet
        /// zeroes that count again. The start frame asks for a 10 interval and a 255 timeout, with
        /// LED 4 and the speed from startMotor.
        /// </summary>
        async void SendStartSampling()
        {
            inSampling = true;
            timeoutFlag = false;
            dataTimeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
            dataTimeoutCounter = 0;
            dataTimeoutTimer.Change(WatchDogInterval, Timeout.Infinite);
            await startMotor();
            ledStatus = 4;
            byte[] txData = new byte[6];
            txData[0] = CMD_AD;   // reading AD start
            txData[1] = 10;     // interval time
            txData[2] = 255;     // time out time
            txData[3] = ledStatus;
            txData[4] = (byte)motorRPM;
            txData[5] = (byte)(((ushort)motorRPM) >> 8);
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Each adjustment sender clears its Req and Resp flags before sending, so a caller waiting
        /// on Resp sees only the new answer; the sub-code in byte 1 matches the reply case.
        /// </summary>
        public void SendDoAmpRange(AMPRANGE newRange)
        {
            adjRangeSetReq = false;
            adjRangeSetResp = false;
            byte[] txData = new byte[3];
            txData[0] = CMD_ADJ;   // cmd
            txData[1] = 1;      // AmpAdj
            txData[2] = (byte)newRange;      // Range
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Sub-code 2 asks for the current AD values; the reply sets adjADValueResp.
        /// </summary>
        public void SendReadDoADValue()
        {
            adjADValueReq = false;
            adjADValueResp = false;
            byte[] txData = new byte[2];
            txData[0] = CMD_ADJ;   // cmd
            txData[1] = 2;      // ADVAlueGet
            SendCmnd(txData, 0, txData.Length);
        }
        /// <summary>
        /// Only the low byte of mode is sent.
        /// </summary>
        public void SendDoAmpAdjust(int mode)
        {
            adjExecResp = false;
            adjExecReq = false;
            byte[] txData = new byte[3];
            txData[0] = CMD_ADJ;   // cmd
            txData[1] = 3;      // Execute
            txData[2] = (byte)mode;      // Mode
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Sub-code 4 reads the stored zero and gain values into ADzr and ADH.
        /// </summary>
        public void SendReadDoAmpAdjustParam()
        {
            adjReadReq = false;
            adjReadResp = false;
            byte[] txData = new byte[2];
            txData[0] = CMD_ADJ;   // cmd
            txData[1] = 4;      // Read
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Sub-code 5 sends no values; the reply returns the zero and gain values the holder then
        /// holds.
        /// </summary>
        public void SendWriteDoAmpAdjustParam()
        {
            adjWriteReq = false;
            adjWriteResp = false;
            byte[] txData = new byte[2];
            txData[0] = CMD_ADJ;   // cmd
            txData[1] = 5;      // Write
            SendCmnd(txData, 0, txData.Length);
        }

        /// <summary>
        /// Only sets the request; sampling actually starts when the next packet finds the link in
        /// Ready. Returns false without setting anything when not connected.
        /// </summary>
        public override async Task<bool> startSampling()
        {
            if (!connectFlag) return false;
            startSamplingReq = true;
            return true;
        }
    }
}
