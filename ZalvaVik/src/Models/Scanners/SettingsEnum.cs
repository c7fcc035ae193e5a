/*
 * Nests the scanner enums. SettingsModel stores their int values for ScannerType and
 * ScannerInputType, so existing member numbers must not change.
 */
namespace ZalvaVik.Models.Scanners
{
    public class SettingsEnum
    {
        public enum ScannerTypeEnum
        {
            None = 0,
            Camera = 1,
            Zebra = 2,
            Honeywell = 3,
            ZebraDataWedge = 4,
            HID = 5
        }
        public enum ScannerInputTypeEnum
        {
            Barcode = 0,
            RFID = 1
        }
    }
}
