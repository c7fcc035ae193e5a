// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Core.Source.Unified): the phone's
// camera as a frame source. There is no camera here: the device program shows a code to it through
// ScanditCameraDevice.Scan.
using System.Collections.Generic;
using System.Threading.Tasks;
using Scandit.DataCapture.Core.Capture.Unified;

namespace Scandit.DataCapture.Core.Source.Unified
{
    public interface IFrameSource
    {
    }

    public enum CameraPosition
    {
        WorldFacing
    }

    public enum FrameSourceState
    {
        On,
        Off
    }

    /// <summary>
    /// Camera settings a capture mode recommends.
    /// </summary>
    public class CameraSettings
    {
    }

    /// <summary>
    /// One camera per position, shared by everything that asks for it.
    /// </summary>
    public class Camera : IFrameSource
    {
        private static readonly Dictionary<CameraPosition, Camera> cameras = new Dictionary<CameraPosition, Camera>();

        private Camera()
        {
        }

        internal FrameSourceState State { get; private set; } = FrameSourceState.Off;

        internal CameraSettings Settings { get; private set; }

        public static Camera GetCamera(CameraPosition position)
        {
            lock (cameras)
            {
                if (!cameras.TryGetValue(position, out Camera camera))
                {
                    camera = new Camera();
                    cameras.Add(position, camera);
                }
                return camera;
            }
        }

        public Task ApplySettingsAsync(CameraSettings settings)
        {
            Settings = settings;
            return Task.CompletedTask;
        }

        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            State = state;
            return Task.FromResult(true);
        }
    }

    /// <summary>
    /// Device program hook: the world-facing camera sees a code.
    /// </summary>
    public static class ScanditCameraDevice
    {
        /// <summary>
        /// Shows the code to the world-facing camera. Returns true when a capture mode read it;
        /// false when the camera is off or no context with a valid licence takes its frames (the
        /// licence is always refused here).
        /// </summary>
        public static bool Scan(string code)
        {
            Camera camera = Camera.GetCamera(CameraPosition.WorldFacing);
            if (camera.State != FrameSourceState.On)
            {
                return false;
            }
            return DataCaptureContext.ProcessCameraFrame(camera, code);
        }
    }
}
