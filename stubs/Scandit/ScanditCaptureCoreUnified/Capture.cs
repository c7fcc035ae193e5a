// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Core.Capture.Unified): the data
// capture context that a licence key opens and that capture modes and a frame source are added to.
// No licence key can be verified here, so every context is refused and processes no frame.
using System.Collections.Generic;
using System.Threading.Tasks;
using Scandit.DataCapture.Core.Data.Unified;
using Scandit.DataCapture.Core.Source.Unified;

namespace Scandit.DataCapture.Core.Capture.Unified
{
    /// <summary>
    /// Joins a frame source with the capture modes that read its frames; frames only reach the
    /// modes while the licence is valid.
    /// </summary>
    public class DataCaptureContext
    {
        private static readonly List<DataCaptureContext> live = new List<DataCaptureContext>();
        private readonly List<IDataCaptureMode> modes = new List<IDataCaptureMode>();

        internal DataCaptureContext(string licenseKey, string deviceName)
        {
            LicenseKey = licenseKey;
            DeviceName = deviceName;
            LicenseError = string.IsNullOrEmpty(licenseKey)
                ? "No Scandit license key was given."
                : "The Scandit license key is not valid on this device.";
            lock (live)
            {
                live.Add(this);
            }
        }

        public static DataCaptureContextBuilder Builder(string licenseKey)
        {
            return new DataCaptureContextBuilder(licenseKey);
        }

        internal string LicenseKey { get; }

        internal string DeviceName { get; }

        /// <summary>
        /// Why the licence was refused; the capture view shows it.
        /// </summary>
        internal string LicenseError { get; }

        internal IFrameSource FrameSource { get; private set; }

        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            FrameSource = frameSource;
            return Task.CompletedTask;
        }

        internal void AddMode(IDataCaptureMode mode)
        {
            lock (modes)
            {
                modes.Add(mode);
            }
        }

        public void RemoveAllModes()
        {
            lock (modes)
            {
                modes.Clear();
            }
        }

        /// <summary>
        /// Frees the context: it leaves the camera and takes no more frames.
        /// </summary>
        public void Release()
        {
            RemoveAllModes();
            FrameSource = null;
            lock (live)
            {
                live.Remove(this);
            }
        }

        /// <summary>
        /// Hands a frame holding the given code to every context whose camera is on; returns true
        /// when a capture mode read it.
        /// </summary>
        internal static bool ProcessCameraFrame(Camera camera, string code)
        {
            List<DataCaptureContext> contexts;
            lock (live)
            {
                contexts = new List<DataCaptureContext>(live);
            }

            bool read = false;
            foreach (DataCaptureContext context in contexts)
            {
                if (context.FrameSource == camera)
                {
                    read |= context.ProcessFrame(code);
                }
            }
            return read;
        }

        private bool ProcessFrame(string code)
        {
            if (LicenseError != null)
            {
                return false;
            }

            List<IDataCaptureMode> current;
            lock (modes)
            {
                current = new List<IDataCaptureMode>(modes);
            }

            var frame = new FrameData();
            bool read = false;
            foreach (IDataCaptureMode mode in current)
            {
                read |= mode.ProcessFrame(frame, code);
            }
            return read;
        }
    }

    public class DataCaptureContextBuilder
    {
        private readonly string licenseKey;
        private string deviceName;

        internal DataCaptureContextBuilder(string licenseKey)
        {
            this.licenseKey = licenseKey;
        }

        public DataCaptureContextBuilder DeviceName(string deviceName)
        {
            this.deviceName = deviceName;
            return this;
        }

        public DataCaptureContext Build()
        {
            return new DataCaptureContext(licenseKey, deviceName);
        }
    }

    /// <summary>
    /// A capture mode (barcode capture, barcode tracking) as the context feeds it frames.
    /// </summary>
    internal interface IDataCaptureMode
    {
        bool ProcessFrame(IFrameData frame, string code);
    }
}
