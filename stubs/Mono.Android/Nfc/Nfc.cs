// Stand-in for Android.Nfc (NfcAdapter with reader mode, Tag) and Android.Nfc.Tech.MifareUltralight. The phone's NFC
// controller is the device program: a tag it taps (NfcAdapter.DiscoverTag) goes to the reader-mode callback of the
// activity that enabled it, on a background (binder) thread as on Android. A tag is an NFC-A MIFARE Ultralight tag
// whose memory holds its id in pages 0-3 and the bytes given for it from page 4 on.
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;

namespace Android.Nfc
{
	[Register ("android/nfc/NfcAdapter", DoNotGenerateAcw = true)]
	public sealed partial class NfcAdapter : Java.Lang.Object
	{
		static NfcAdapter adapter;
		static readonly object gate = new object ();
		static (Activity activity, IReaderCallback callback, NfcReaderFlags flags)? readerMode;

		NfcAdapter ()
		{
		}

		/// <summary>The phone's NFC adapter, or null when it has none.</summary>
		public static NfcAdapter GetDefaultAdapter (Context context)
		{
			if (!AndroidSystem.HasNfc)
				return null;
			lock (gate)
				return adapter ??= new NfcAdapter ();
		}

		public bool IsEnabled => AndroidSystem.NfcEnabled;

		/// <summary>Tags found while the activity is in front go to the callback (only the tag types in the flags).</summary>
		public void EnableReaderMode (Activity activity, IReaderCallback callback, NfcReaderFlags flags, Bundle extras)
		{
			lock (gate)
				readerMode = (activity, callback, flags);
		}

		public void DisableReaderMode (Activity activity)
		{
			lock (gate)
				if (readerMode?.activity == activity)
					readerMode = null;
		}

		internal static void EndReaderMode ()
		{
			lock (gate)
				readerMode = null;
		}

		/// <summary>True while an activity has reader mode on.</summary>
		public static bool IsReaderModeOn {
			get { lock (gate) return readerMode != null; }
		}

		/// <summary>
		/// A tag is held to the phone. Returns false when nothing listens (NFC off, or no activity in reader mode for
		/// NFC-A); otherwise the reader callback gets the tag on a background thread, and the returned task ends with it.
		/// </summary>
		public static Task DiscoverTag (Tag tag)
		{
			IReaderCallback callback;
			lock (gate) {
				if (adapter == null || !AndroidSystem.NfcEnabled || readerMode == null || (readerMode.Value.flags & NfcReaderFlags.NfcA) == 0)
					return null;
				callback = readerMode.Value.callback;
			}
			return Task.Run (() => callback.OnTagDiscovered (tag));
		}

		[Register ("android/nfc/NfcAdapter$ReaderCallback", "", "Android.Nfc.NfcAdapter/IReaderCallbackInvoker")]
		public partial interface IReaderCallback : IJavaObject
		{
			void OnTagDiscovered (Tag tag);
		}
	}

	[Flags]
	public enum NfcReaderFlags
	{
		NfcA = 1,
		NfcB = 2,
		NfcF = 4,
		NfcV = 8,
		NfcBarcode = 16,
		SkipNdefCheck = 128,
		NoPlatformSounds = 256,
	}

	[Register ("android/nfc/Tag", DoNotGenerateAcw = true)]
	public sealed partial class Tag : Java.Lang.Object
	{
		readonly byte [] id;

		/// <summary>A MIFARE Ultralight tag with the given id; <paramref name="userData"/> is its memory from page 4 on.</summary>
		public Tag (byte [] id, byte [] userData)
		{
			this.id = id ?? new byte [0];
			var data = userData ?? new byte [0];
			// NTAG213 size (45 pages of 4 bytes), larger when the data needs it.
			Memory = new byte [Math.Max (45 * 4, 16 + (data.Length + 3) / 4 * 4)];
			Array.Copy (this.id, Memory, Math.Min (this.id.Length, 9));
			Array.Copy (data, 0, Memory, 16, data.Length);
		}

		internal byte [] Memory { get; }

		public byte [] GetId () => (byte []) id.Clone ();

		public string [] GetTechList () => new [] { "android.nfc.tech.NfcA", "android.nfc.tech.MifareUltralight" };

		public override string ToString () => "TAG: Tech [" + string.Join (", ", GetTechList ()) + "]";
	}
}

namespace Android.Nfc.Tech
{
	[Register ("android/nfc/tech/MifareUltralight", DoNotGenerateAcw = true)]
	public sealed partial class MifareUltralight : Java.Lang.Object
	{
		readonly Tag tag;

		MifareUltralight (Tag tag)
		{
			this.tag = tag;
		}

		/// <summary>The MIFARE Ultralight view of the tag, or null when the tag is not one.</summary>
		public static MifareUltralight Get (Tag tag) =>
			tag != null && tag.GetTechList ().Contains ("android.nfc.tech.MifareUltralight") ? new MifareUltralight (tag) : null;

		public Tag Tag => tag;

		public bool IsConnected { get; private set; }

		public void Connect ()
		{
			IsConnected = true;
		}

		public void Close ()
		{
			IsConnected = false;
		}

		/// <summary>Reads 4 pages (16 bytes) from the page offset; the address rolls over at the end of memory.</summary>
		public byte [] ReadPages (int pageOffset)
		{
			if (!IsConnected)
				throw new Java.Lang.IllegalStateException ("Call connect() first!");
			var memory = tag.Memory;
			var pages = memory.Length / 4;
			if (pageOffset < 0 || pageOffset >= pages)
				throw new Java.Lang.IllegalArgumentException ("page out of bounds: " + pageOffset);
			var result = new byte [16];
			for (var i = 0; i < 16; i++)
				result [i] = memory [(pageOffset * 4 + i) % memory.Length];
			return result;
		}
	}
}
