/*
 * Holds MessagingCenter message keys. nameof makes each value equal to its field name, so OnSleep
 * is the string "OnSleep".
 */
namespace ZalvaVik.Util
{
    internal class MessageCenterEventKeys
    {
        public const string ScanditScan = nameof(ScanditScan);

        public const string ZXingQrScan = nameof(ZXingQrScan);

        public const string OnStart = nameof(OnStart);
        public const string OnSleep = nameof(OnSleep);
        public const string OnResume = nameof(OnResume);
    }
}
