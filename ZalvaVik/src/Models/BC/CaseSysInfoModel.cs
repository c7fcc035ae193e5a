/*
 * Holds a device number, a disable-device flag and its error caption text.
 */
namespace ZalvaVik.Models.BC
{
    public class CaseSysInfoModel
    {
        public string DeviceNo { get; set; }
        public bool DisableDevice { get; set; }
        public string DisableDeviceErrorCaption { get; set; }
    }
}
