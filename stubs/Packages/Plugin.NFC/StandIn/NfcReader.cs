// Stand-in for the phone's NFC reader as Plugin.NFC sees it: the reader and its on/off switch are the Android
// stand-in's NFC controller (Android.StandIn.AndroidSystem.HasNfc, NfcEnabled); the device program holds a tag (its
// id, typed) to the phone.
using Android.StandIn;

namespace Plugin.NFC.StandIn
{
    public static class NfcReader
    {
        /// <summary>
        /// The phone has an NFC reader (AndroidSystem.HasNfc).
        /// </summary>
        public static bool HasReader
        {
            get => AndroidSystem.HasNfc;
            set => AndroidSystem.HasNfc = value;
        }

        /// <summary>
        /// NFC is switched on in the phone's settings (AndroidSystem.NfcEnabled).
        /// </summary>
        public static bool Enabled
        {
            get => AndroidSystem.NfcEnabled;
            set => AndroidSystem.NfcEnabled = value;
        }

        /// <summary>
        /// The app is listening through Plugin.NFC (between StartListening and StopListening).
        /// </summary>
        public static bool IsListening => CrossNFC.Implementation.IsListening;

        /// <summary>
        /// Holds a tag with this id (hex digits) to the phone. Returns true if the app was listening through
        /// Plugin.NFC and got it; with the reader off, or nobody listening, the tag is not read.
        /// </summary>
        public static bool Tap(string serialNumber)
        {
            if (!HasReader || !Enabled)
                return false;
            return CrossNFC.Implementation.Deliver(serialNumber);
        }
    }
}
