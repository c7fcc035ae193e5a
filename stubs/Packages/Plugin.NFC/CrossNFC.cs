// Stand-in for Plugin.NFC (CrossNFC, INFC, ITagInfo, NdefMessageReceivedEventHandler): the members the app calls,
// over the phone's NFC reader (Plugin.NFC.StandIn.NfcReader), where the device program holds a tag to the phone.
using System;
using Android.App;
using Android.Content;
using Plugin.NFC.StandIn;

namespace Plugin.NFC
{
    public delegate void NdefMessageReceivedEventHandler(ITagInfo tagInfo);

    public interface ITagInfo
    {
        /// <summary>
        /// The tag's id as hex digits.
        /// </summary>
        string SerialNumber { get; }
    }

    public interface INFC
    {
        event NdefMessageReceivedEventHandler OnMessageReceived;

        /// <summary>
        /// The phone has an NFC reader.
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// NFC is switched on in the phone's settings.
        /// </summary>
        bool IsEnabled { get; }

        void StartListening();

        void StopListening();
    }

    public static class CrossNFC
    {
        static readonly Lazy<NFCImplementation> implementation = new Lazy<NFCImplementation>(() => new NFCImplementation());

        internal static Activity CurrentActivity { get; private set; }

        public static bool IsSupported => true;

        public static INFC Current => implementation.Value;

        public static void Init(Activity activity)
        {
            CurrentActivity = activity;
        }

        /// <summary>
        /// The reader's state is read live from NfcReader, so there is no cached adapter state to refresh.
        /// </summary>
        public static void OnResume()
        {
        }

        /// <summary>
        /// Tags reach a listening app through NfcReader.Tap, not as intents, so an intent brings no tag here.
        /// </summary>
        public static void OnNewIntent(Intent intent)
        {
        }

        internal static NFCImplementation Implementation => implementation.Value;
    }

    class TagInfo : ITagInfo
    {
        public TagInfo(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public string SerialNumber { get; }
    }

    class NFCImplementation : INFC
    {
        public event NdefMessageReceivedEventHandler OnMessageReceived;

        public bool IsAvailable => NfcReader.HasReader;

        public bool IsEnabled => NfcReader.HasReader && NfcReader.Enabled;

        internal bool IsListening { get; private set; }

        public void StartListening()
        {
            if (CrossNFC.CurrentActivity == null)
                throw new InvalidOperationException("The current Activity can not be detected. Ensure that you have called Init in your Activity or Application class.");
            IsListening = true;
        }

        public void StopListening()
        {
            IsListening = false;
        }

        internal bool Deliver(string serialNumber)
        {
            var handler = OnMessageReceived;
            if (!IsListening || handler == null)
                return false;
            handler(new TagInfo(serialNumber));
            return true;
        }
    }
}
