// Stand-in for a holder (the probe device) reached over Bluetooth LE. It answers each 20-byte frame written
// to TX with one 20-byte notification on RX that echoes the frame's packet number (byte 19):
//   56 → 56 + version text · 52 p1 p2 → 52 p1 p2 + 16 bytes of its parameter memory · 57 p1 p2 d[16] → stores, 06
//   41 (start) → 06 · 40 (keep-alive) → AD frame 41, f32 temp/DO/battery mV @1/5/9, int16 motor rpm @13,
//   at most one per interval (byte 1 × 100 ms; 1 s when byte 1 is 0)
//   43 sub … → 43 replies from its amplifier-adjust memory (range, zero and gain per range; the DO voltage
//   it reports is (input − zero) × gain); any other frame → 06.
// A due button press replaces the next reply with 53 01.
//
// Input: the text file named by the environment variable B100X_BLE_SIM. One line per entry:
//   <address> <second> <tempmV> <DOmV> <battmV> [button]
// <address> is the decimal Bluetooth address (as HolderDevAddress1..4 hold it); <second> counts from the first
// connection to that address. The line with the latest <second> not after now gives the voltages (the last line
// is held; before the first line, the first is used). "button" presses the probe button once at that second.
// Blank lines and lines starting with # are skipped. The file is read again at each connect. An address with no
// line is absent (FromBluetoothAddressAsync gives null).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Windows.Devices.Bluetooth
{
    internal class HolderStandIn
    {
        class Row { public int Second; public float Temp, DO, Batt; public bool Button; }

        const string Version = "1.20";
        static readonly Dictionary<ulong, HolderStandIn> holders = new Dictionary<ulong, HolderStandIn>();

        readonly DateTime powerOn = DateTime.Now;
        readonly byte[] param = new byte[64];
        readonly float[] zero = { 0, 0 }, gain = { 1, 1 };
        byte range;
        short rpm;
        double lastAD = double.MinValue;
        int pressedUpTo = -1;
        List<Row> rows;

        HolderStandIn()
        {
            // Factory parameter memory in the holder's block layout (Int16 LE from byte 8): changedDate 0,
            // Aw 510.0, Bw 0, ADm 1427.0, AL/AH 1.00, BL/BH/Bwt 0, MV 25, motorBaseVolt 5.00, motorAdjust 1.00;
            // AL/AH ×1000 at 32.
            short[] words = { 5100, 0, 14270, 100, 100, 0, 0, 0, 25, 500, 100 };
            for (int i = 0; i < words.Length; i++) BitConverter.GetBytes(words[i]).CopyTo(param, 8 + 2 * i);
            BitConverter.GetBytes((short)1000).CopyTo(param, 32);
            BitConverter.GetBytes((short)1000).CopyTo(param, 34);
        }

        internal static HolderStandIn Find(ulong address)
        {
            var path = Environment.GetEnvironmentVariable("B100X_BLE_SIM");
            var found = new List<Row>();
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    var f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 5 || f[0].StartsWith("#") || !ulong.TryParse(f[0], out var a) || a != address) continue;
                    found.Add(new Row
                    {
                        Second = int.Parse(f[1]),
                        Temp = float.Parse(f[2], CultureInfo.InvariantCulture),
                        DO = float.Parse(f[3], CultureInfo.InvariantCulture),
                        Batt = float.Parse(f[4], CultureInfo.InvariantCulture),
                        Button = f.Length > 5 && f[5] == "button"
                    });
                }
            }
            if (found.Count == 0) return null;
            found.Sort((x, y) => x.Second.CompareTo(y.Second));
            lock (holders)
            {
                if (!holders.TryGetValue(address, out var h)) holders[address] = h = new HolderStandIn();
                lock (h) h.rows = found;
                return h;
            }
        }

        Row At(double second)
        {
            var r = rows[0];
            foreach (var x in rows) if (x.Second <= second) r = x;
            return r;
        }

        internal void Receive(byte[] f, Action<byte[], int> notify)
        {
            if (f.Length != 20) return;
            var r = new byte[20];
            int delay = 0;
            lock (this)
            {
                double now = (DateTime.Now - powerOn).TotalSeconds;
                if (f[0] == 0x40 || f[0] == 0x41) rpm = BitConverter.ToInt16(f, 4);
                var press = rows.Find(x => x.Button && x.Second > pressedUpTo && x.Second <= now);
                int page = (f[1] != 0 ? 32 : 0) + (f[2] != 0 ? 16 : 0);
                if (press != null)
                {
                    pressedUpTo = press.Second;
                    r[0] = 0x53;
                    r[1] = 1;
                }
                else switch (f[0])
                {
                    case 0x56:
                        r[0] = 0x56;
                        Encoding.ASCII.GetBytes(Version).CopyTo(r, 1);
                        break;
                    case 0x52:
                        r[0] = 0x52;
                        r[1] = f[1];
                        r[2] = f[2];
                        Array.Copy(param, page, r, 3, 16);
                        break;
                    case 0x57:
                        Array.Copy(f, 3, param, page, 16);
                        r[0] = 0x06;
                        break;
                    case 0x43:
                        Adjust(f, r, At(now).DO);
                        break;
                    case 0x40:
                        double at = Math.Max(now, lastAD + (f[1] == 0 ? 10 : f[1]) / 10.0);
                        delay = (int)((at - now) * 1000);
                        lastAD = at;
                        var v = At(at);
                        r[0] = 0x41;
                        BitConverter.GetBytes(v.Temp).CopyTo(r, 1);
                        BitConverter.GetBytes((v.DO - zero[range]) * gain[range]).CopyTo(r, 5);
                        BitConverter.GetBytes(v.Batt).CopyTo(r, 9);
                        BitConverter.GetBytes(rpm).CopyTo(r, 13);
                        break;
                    default:
                        r[0] = 0x06;
                        break;
                }
            }
            r[19] = f[19];
            notify(r, delay);
        }

        // 43 01 range selects the range (0 Low, 1 High; else error 1); 43 03 mode adjusts the selected range:
        // mode 0 takes the present DO voltage as its zero, any other mode sets its gain so the present voltage
        // reads unchanged after the zero. 01/02/03 reply range, pre- and post-adjust voltage; 04/05 the memory.
        void Adjust(byte[] f, byte[] r, float pre)
        {
            r[0] = 0x43;
            r[1] = f[1];
            if (f[1] == 1 && f[2] > 1) r[2] = 1;
            else if (f[1] == 1) range = f[2];
            else if (f[1] == 3 && f[2] == 0) zero[range] = pre;
            else if (f[1] == 3 && pre != zero[range]) gain[range] = pre / (pre - zero[range]);
            if (f[1] <= 3)
            {
                r[3] = range;
                BitConverter.GetBytes(pre).CopyTo(r, 4);
                BitConverter.GetBytes((pre - zero[range]) * gain[range]).CopyTo(r, 8);
            }
            else
            {
                BitConverter.GetBytes(zero[0]).CopyTo(r, 3);
                BitConverter.GetBytes(zero[1]).CopyTo(r, 7);
                BitConverter.GetBytes(gain[0]).CopyTo(r, 11);
                BitConverter.GetBytes(gain[1]).CopyTo(r, 15);
            }
        }
    }
}
