// Stand-in for Honeywell.AIDC.CrossPlatform: the barcode reader API of Honeywell's built-in scanners.
// The readers are devices: the device program attaches them and scans with them through
// HoneywellDevice. Settings written to a reader stay on its device, as on the hardware.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeReaderInfo
    {
        internal BarcodeReaderInfo(string scannerName)
        {
            ScannerName = scannerName;
        }

        public string ScannerName { get; }
    }

    public class BarcodeDataArgs : EventArgs
    {
        internal BarcodeDataArgs(string data)
        {
            Data = data;
        }

        public string Data { get; }
    }

    /// <summary>
    /// Names of the reader settings (the keys SetAsync takes).
    /// </summary>
    public class BarcodeReaderSettingKeys
    {
        internal BarcodeReaderSettingKeys()
        {
        }

        public string Code128Enabled => "Code128Enabled";
        public string Code39Enabled => "Code39Enabled";
        public string Ean8Enabled => "Ean8Enabled";
        public string Ean8CheckDigitTransmitEnabled => "Ean8CheckDigitTransmitEnabled";
        public string Ean13Enabled => "Ean13Enabled";
        public string Ean13CheckDigitTransmitEnabled => "Ean13CheckDigitTransmitEnabled";
        public string Interleaved25Enabled => "Interleaved25Enabled";
        public string Interleaved25MaximumLength => "Interleaved25MaximumLength";
        public string Postal2DMode => "Postal2DMode";
        public string UpcAEnable => "UpcAEnable";
    }

    /// <summary>
    /// Values of the reader settings that take a name.
    /// </summary>
    public class BarcodeReaderSettingValues
    {
        internal BarcodeReaderSettingValues()
        {
        }

        public string Postal2DMode_Usps => "Usps";
    }

    public abstract class BarcodeReaderBase
    {
        public BarcodeReaderSettingKeys SettingKeys { get; } = new BarcodeReaderSettingKeys();

        public BarcodeReaderSettingValues SettingValues { get; } = new BarcodeReaderSettingValues();

        /// <summary>
        /// Outcome of a reader call: a code (Codes.SUCCESS or an error) and a message.
        /// </summary>
        public class Result
        {
            internal Result(int code, string message)
            {
                Code = code;
                Message = message;
            }

            public int Code { get; }

            public string Message { get; }

            public static class Codes
            {
                public const int SUCCESS = 0;
                public const int READER_ALREADY_OPENED = 1;
                public const int READER_NOT_OPENED = 2;
                public const int READER_NOT_FOUND = 3;
            }
        }
    }

    /// <summary>
    /// A reader on one scanner, by name. Codes arrive through BarcodeDataReady while it is open.
    /// </summary>
    public class BarcodeReader : BarcodeReaderBase
    {
        private readonly string readerName;

        public BarcodeReader(string readerName)
        {
            this.readerName = readerName;
        }

        public BarcodeReader(string readerName, object options)
            : this(readerName)
        {
        }

        public event EventHandler<BarcodeDataArgs> BarcodeDataReady;

        public bool IsReaderOpened { get; private set; }

        public static Task<IList<BarcodeReaderInfo>> GetConnectedBarcodeReaders()
        {
            IList<BarcodeReaderInfo> readers = HoneywellDevice.Names().Select(name => new BarcodeReaderInfo(name)).ToList();
            return Task.FromResult(readers);
        }

        public static Task<IList<BarcodeReaderInfo>> GetConnectedBarcodeReaders(object context)
        {
            return GetConnectedBarcodeReaders();
        }

        public Task<Result> OpenAsync()
        {
            if (IsReaderOpened)
            {
                return Done(Result.Codes.READER_ALREADY_OPENED, "The reader is already open.");
            }
            if (!HoneywellDevice.Open(readerName, this))
            {
                return Done(Result.Codes.READER_NOT_FOUND, $"No reader named '{readerName}' is connected.");
            }
            IsReaderOpened = true;
            return Done(Result.Codes.SUCCESS, "Success");
        }

        public Task<Result> CloseAsync()
        {
            if (!IsReaderOpened)
            {
                return Done(Result.Codes.READER_NOT_OPENED, "The reader is not open.");
            }
            HoneywellDevice.Close(readerName, this);
            IsReaderOpened = false;
            return Done(Result.Codes.SUCCESS, "Success");
        }

        /// <summary>
        /// Writes the settings to the reader's scanner; they stay there for every reader on it.
        /// </summary>
        public Task<Result> SetAsync(Dictionary<string, object> settings)
        {
            if (!HoneywellDevice.Write(readerName, settings))
            {
                return Done(Result.Codes.READER_NOT_FOUND, $"No reader named '{readerName}' is connected.");
            }
            return Done(Result.Codes.SUCCESS, "Success");
        }

        internal void Deliver(string code)
        {
            BarcodeDataReady?.Invoke(this, new BarcodeDataArgs(code));
        }

        // Completes at once: callers wait on .Result from the UI thread.
        private static Task<Result> Done(int code, string message)
        {
            return Task.FromResult(new Result(code, message));
        }
    }

    /// <summary>
    /// Device program hooks: the Honeywell scanners on the phone, their settings, and scanning.
    /// </summary>
    public static class HoneywellDevice
    {
        private class Device
        {
            public readonly Dictionary<string, object> Settings = new Dictionary<string, object>();
            public readonly List<BarcodeReader> OpenReaders = new List<BarcodeReader>();
        }

        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        /// <summary>
        /// Makes a scanner with this name available to GetConnectedBarcodeReaders.
        /// </summary>
        public static void Attach(string readerName)
        {
            lock (devices)
            {
                if (!devices.ContainsKey(readerName))
                {
                    devices.Add(readerName, new Device());
                }
            }
        }

        /// <summary>
        /// Removes the scanner; its open readers get no more codes.
        /// </summary>
        public static bool Detach(string readerName)
        {
            lock (devices)
            {
                return devices.Remove(readerName);
            }
        }

        /// <summary>
        /// Scans a code: every open reader gets it through BarcodeDataReady. Returns how many did.
        /// </summary>
        public static int Scan(string code)
        {
            List<BarcodeReader> readers;
            lock (devices)
            {
                readers = devices.Values.SelectMany(d => d.OpenReaders).ToList();
            }
            foreach (BarcodeReader reader in readers)
            {
                reader.Deliver(code);
            }
            return readers.Count;
        }

        /// <summary>
        /// The settings written to the scanner; null when no scanner has this name.
        /// </summary>
        public static IReadOnlyDictionary<string, object> GetSettings(string readerName)
        {
            lock (devices)
            {
                return devices.TryGetValue(readerName, out Device device) ? new Dictionary<string, object>(device.Settings) : null;
            }
        }

        internal static IList<string> Names()
        {
            lock (devices)
            {
                return devices.Keys.ToList();
            }
        }

        internal static bool Open(string readerName, BarcodeReader reader)
        {
            lock (devices)
            {
                if (readerName == null || !devices.TryGetValue(readerName, out Device device))
                {
                    return false;
                }
                device.OpenReaders.Add(reader);
                return true;
            }
        }

        internal static void Close(string readerName, BarcodeReader reader)
        {
            lock (devices)
            {
                if (readerName != null && devices.TryGetValue(readerName, out Device device))
                {
                    device.OpenReaders.Remove(reader);
                }
            }
        }

        internal static bool Write(string readerName, Dictionary<string, object> settings)
        {
            lock (devices)
            {
                if (readerName == null || !devices.TryGetValue(readerName, out Device device))
                {
                    return false;
                }
                foreach (KeyValuePair<string, object> setting in settings)
                {
                    device.Settings[setting.Key] = setting.Value;
                }
                return true;
            }
        }
    }
}
