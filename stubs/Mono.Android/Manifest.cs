// Stand-in for Android.Manifest.Permission: the names of the Android permissions the app and its libraries use.
namespace Android
{
	public sealed partial class Manifest
	{
		public sealed partial class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Bluetooth = "android.permission.BLUETOOTH";
			public const string BluetoothAdmin = "android.permission.BLUETOOTH_ADMIN";
			public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
			public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
			public const string Camera = "android.permission.CAMERA";
			public const string Internet = "android.permission.INTERNET";
			public const string Nfc = "android.permission.NFC";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadMediaImages = "android.permission.READ_MEDIA_IMAGES";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
