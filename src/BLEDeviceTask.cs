using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;

namespace B100XTest
{
    public partial class BLEDevice
    {
        public class BLEREQUEST
        {
            public enum REQUEST { Connect, Disconnect, Send };
            public REQUEST request;
            public int holderNo;
            public byte[] data;
        }

        Task requestTask = null;

        /// <summary>
        /// Starts, once, the consumer of requestQue; connect, disconnect and writes run one at a
        /// time in the order queued. It has a thread of its own, because it blocks while the queue
        /// is empty and a pool thread held so delays the replies and timers of every holder.
        /// </summary>
        void ExecuteTask()
        {
            if (requestTask != null) return;
            requestTask = Task.Factory.StartNew(() =>
            {
                foreach (var req in requestQue.GetConsumingEnumerable())
                {
                    try
                    {
                        ExecuteRequest(req).Wait();
                    }
                    catch (Exception)
                    {
                        // A bad address or a lost link: the watchdog and the comm loop recover.
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        async Task ExecuteRequest(BLEREQUEST req)
        {
            switch (req.request)
            {
                case BLEREQUEST.REQUEST.Connect:
                    await connect();
                    break;
                case BLEREQUEST.REQUEST.Disconnect:
                    disconnect();
                    break;
                case BLEREQUEST.REQUEST.Send:
                    if (txCharacteristic != null) await txCharacteristic.WriteValueAsync(req.data.AsBuffer());
                    break;
            }
        }

        void disconnect()
        {
            stopWatchdogTimer();
            if (rxCharacteristic != null) rxCharacteristic.ValueChanged -= characteristicBleDevice;
            rxCharacteristic = null;
            txCharacteristic = null;
            device?.Dispose();
            device = null;
            btpConnectFlag = false;
            connectFlag = false;
        }

        public override async Task commThreadFunc()
        {
            while (!stopReq)
            {
                commState = HolderCommState.Connecting;
                RequestConnect(holder.holderNo);
                // connect() reports only through btpConnectFlag; a link not up within about 10 s is
                // tried again.
                for (int i = 0; i < 100 && !btpConnectFlag && !stopReq; i++) await Task.Delay(100);
                bool linked = btpConnectFlag;
                if (linked)
                {
                    // As on serial: after a hard comm error a busy holder is not silently resumed,
                    // and each connect starts with no run in progress.
                    while (commErrorFlag && !holder.IsIdle() && !stopReq) await Task.Delay(1000);
                    commErrorFlag = commErrorFlag2 = false;
                    startSamplingReq = stopSamplingReq = startCleaningReq = stopCleaningReq = inSampling = inCleaning = false;
                    disconnectReq = false;
                    versionReq = true;
                    if (!recvParamOK) recvParamReq = true;
                    commState = HolderCommState.Connected;
                    commSubState = HolderCommSubState.Init;
                    connectFlag = true;
                    // The holder only answers, so the PC's first frame (the version request) starts
                    // the exchange.
                    SendResponse();
                    bool atConnectDone = false;
                    while (!stopReq && btpConnectFlag && connectFlag && !timeoutFlag && !disconnectReq)
                    {
                        await Task.Delay(100);
                        if (!atConnectDone && isConnect())
                        {
                            atConnectDone = true;
                            holder.AtConnect();
                        }
                        // The motor speed travels in every keep-alive, so cleaning and a motor
                        // refresh during a run only set it.
                        if (startMotorReq || startCleaningReq)
                        {
                            if (startCleaningReq || inSampling || inCleaning) await startMotor();
                            if (startCleaningReq) inCleaning = true;
                            startMotorReq = startCleaningReq = false;
                        }
                        else if (stopCleaningReq)
                        {
                            await stopMotor();
                            stopCleaningReq = inCleaning = false;
                        }
                    }
                }
                // Stop, watchdog timeout, data timeout (connectFlag cleared) or the holder's 0x44:
                // the link is torn down and built again.
                commState = HolderCommState.DisConnecting;
                dataTimeoutTimer.Change(-1, -1);
                RequestDisconnect(holder.holderNo);
                while (btpConnectFlag) await Task.Delay(50);
                commState = HolderCommState.DisConnected;
                // After an unrequested drop the holder gets 10 s to recover, as on serial.
                if (linked && !disconnectReq)
                    for (int i = 0; i < 100 && !stopReq; i++) await Task.Delay(100);
            }
        }
    }
}
