// Stand-in for the WinRT Bluetooth LE API (Windows.Devices.Bluetooth, its GenericAttributeProfile,
// Windows.Storage.Streams, Windows.Foundation and the AsBuffer extension), which does not exist off Windows.
// It declares only the members BLEDevice calls, returning Task where WinRT returns an async operation.
// Behind it, HolderStandIn plays the holder at each address named by its input file.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;
        internal ByteBuffer(byte[] bytes) { Bytes = bytes; }
        public uint Length => (uint)Bytes.Length;
    }

    public class DataReader
    {
        byte[] bytes;
        int pos;

        public static DataReader FromBuffer(IBuffer buffer) => new DataReader { bytes = ((ByteBuffer)buffer).Bytes };

        public void ReadBytes(byte[] value)
        {
            Array.Copy(bytes, pos, value, 0, value.Length);
            pos += value.Length;
        }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    public static class WindowsRuntimeBufferExtensions
    {
        public static IBuffer AsBuffer(this byte[] source) => new ByteBuffer(source);
    }
}

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode { Cached = 0, Uncached = 1 }

    public class BluetoothLEDevice : IDisposable
    {
        internal readonly HolderStandIn holder;
        internal bool closed;
        readonly GattDeviceService service;

        BluetoothLEDevice(HolderStandIn h)
        {
            holder = h;
            service = new GattDeviceService(this);
        }

        // An address that the input file does not name is out of reach: null, as WinRT gives.
        public static Task<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress) => Task.Run(() =>
        {
            var h = HolderStandIn.Find(bluetoothAddress);
            return h == null ? null : new BluetoothLEDevice(h);
        });

        public Task<GattDeviceServicesResult> GetGattServicesAsync(BluetoothCacheMode cacheMode) =>
            Task.FromResult(new GattDeviceServicesResult { Status = GattCommunicationStatus.Success, Services = new[] { service } });

        public void Dispose() { closed = true; }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    // Only named by a using directive; the namespace must exist.
    internal class NamespaceAnchor { }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus { Success = 0, Unreachable = 1, ProtocolError = 2, AccessDenied = 3 }

    public enum GattClientCharacteristicConfigurationDescriptorValue { None = 0, Notify = 1, Indicate = 2 }

    public class GattDeviceServicesResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattDeviceService> Services { get; internal set; }
    }

    public class GattCharacteristicsResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; internal set; }
    }

    public class GattDeviceService
    {
        readonly GattCharacteristic[] characteristics;

        // The holder's service: TX (…B1) is written to, RX (…B2) notifies. The same instances are
        // handed out for the whole connection.
        internal GattDeviceService(Bluetooth.BluetoothLEDevice device)
        {
            var rx = new GattCharacteristic(new Guid("01B001B2-01B0-01B0-01B0-01B001B001B0"), device, null);
            characteristics = new[] { new GattCharacteristic(new Guid("01B001B1-01B0-01B0-01B0-01B001B001B0"), device, rx), rx };
        }

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync() =>
            Task.FromResult(new GattCharacteristicsResult { Status = GattCommunicationStatus.Success, Characteristics = characteristics });
    }

    public class GattCharacteristic
    {
        readonly Bluetooth.BluetoothLEDevice device;
        readonly GattCharacteristic notifyTo;
        bool notifying;

        internal GattCharacteristic(Guid uuid, Bluetooth.BluetoothLEDevice device, GattCharacteristic notifyTo)
        {
            Uuid = uuid;
            this.device = device;
            this.notifyTo = notifyTo;
        }

        public Guid Uuid { get; }

        public event Foundation.TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            notifying = clientCharacteristicConfigurationDescriptorValue != GattClientCharacteristicConfigurationDescriptorValue.None;
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        // A write to TX goes to the holder; its reply comes later as a notification on RX.
        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer value)
        {
            if (device.closed || notifyTo == null) return Task.FromResult(GattCommunicationStatus.Unreachable);
            device.holder.Receive(((ByteBuffer)value).Bytes, notifyTo.Notify);
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        // Raised on a pool thread, as WinRT raises it off the caller's thread; nothing after close.
        void Notify(byte[] frame, int delayMs) => Task.Run(async () =>
        {
            if (delayMs > 0) await Task.Delay(delayMs);
            if (notifying && !device.closed) ValueChanged?.Invoke(this, new GattValueChangedEventArgs { CharacteristicValue = new ByteBuffer(frame) });
        });
    }

    public class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; internal set; }
    }
}
