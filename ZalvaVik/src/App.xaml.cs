using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZalvaVik.Views;
using ZalvaVik.Views.Navigation;
using Scandit.DataCapture.Barcode.Data.Unified;

namespace ZalvaVik
{
    public partial class App : Application
    {
        /// <summary>
        /// Is used to store the barcode contents, this string will always have special characters removed and it should be accessed all over the app.
        /// </summary>
        public static string ScanditBarcode;
        /// <summary>
        /// Stores all codes to be used on the UPCLookUp view first part will be the pressed counter and second will be the sku content
        /// </summary>
        public static string[] currentBarcodeDetail;
        /// <summary>
        /// This dictionary stores the lookup numbers as keys and the component names in a concatenation for UPCLookUpViewModel. The concatenation is all stablished in DB access layer classes.
        /// </summary>
        public static Dictionary<string, string> barcodeLookup;
        /// <summary>
        /// This dictionary stores the lookup numbers greater than 32 as keys and the component names in a concatenation for UPCLookUpViewModel. The concatenation is all stablished in DB access layer classes.
        /// </summary>
        public static Dictionary<string, string> barcodeLookupLarge;
        /// <summary>
        /// Used to store the previously scanned barcodes
        /// </summary>
        public static List<string> scannedBarcodes;

        List<Symbology> supportedSymbologyTypes = new List<Symbology>
        {
            // Primary barcodes
            Symbology.Qr,
            Symbology.Code128,
            Symbology.Code39,
            Symbology.Code93,
            Symbology.Gs1Databar,
            Symbology.Gs1DatabarExpanded,
            Symbology.Gs1DatabarLimited,
            Symbology.Ean13Upca,
            Symbology.Ean8,
            Symbology.Upce
        };

        public static HashSet<Symbology> symbologies;

        public static bool hasSelectedSymbology;

        public static Dictionary<Symbology, bool> enabledSymbology = new Dictionary<Symbology, bool>();

        public static bool firstSetup = true;
        public static bool firstRun = true;
        public static bool inPOS = false;
        public static bool isRefresh = false;

        public static Scandit.DataCapture.Barcode.Tracking.Capture.Unified.BarcodeTracking BarcodeTracking { get; set; }
        /// <summary>
        /// Is the current barcode selected to display on the Item Pop up
        /// </summary>
        public static string CurrentSelectedBarcode { get; set; }

        const int smallWightResolution = 1080;
        const int smallHeightResolution = 2280;

        public App()
        {
            InitializeComponent();
            // Styles are merged before MainPage is built so that the first page can resolve them.
            LoadStyles();

            // Slot 0 holds the pressed counter and slot 1 the sku content.
            currentBarcodeDetail = new string[2];
            barcodeLookup = new Dictionary<string, string>();
            barcodeLookupLarge = new Dictionary<string, string>();
            scannedBarcodes = new List<string>();

            // A new dictionary replaces the static one so that building App again starts empty and
            // Add does not throw on keys already present.
            enabledSymbology = new Dictionary<Symbology, bool>();
            symbologies = new HashSet<Symbology>();
            foreach (Symbology symbol in supportedSymbologyTypes)
            {
                // Each symbology's preference key is its enum name, and a symbology that was never
                // saved defaults to enabled. Each entry may appear only once in
                // supportedSymbologyTypes, or Add throws.
                enabledSymbology.Add(symbol, Preferences.Get(System.Enum.GetName(typeof(Symbology), symbol), true));
            }
            // symbologies holds only the enabled entries, so it must be rebuilt whenever
            // enabledSymbology changes.
            foreach (KeyValuePair<Symbology, bool> pair in enabledSymbology)
            {
                if (enabledSymbology[pair.Key] == true)
                {
                    symbologies.Add(pair.Key);
                }
            }

            // Created only after the symbology sets are filled, so the first page sees the saved
            // choices.
            MainPage = new CustomNavigationPage(new MainPage());

            Xamarin.Forms.DependencyService.Register<DependencyServices.IMessageService, DependencyServices.MessageService>();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Subscribers must use these exact message strings with App as the sender type.
            MessagingCenter.Send(this, "OnStart");
        }

        protected override void OnSleep()
        {
            // Subscribers are notified before the base sleep handling runs; on start and resume
            // they are notified after it.
            MessagingCenter.Send(this, "OnSleep");
            base.OnSleep();
        }

        protected override void OnResume()
        {
            base.OnResume();
            MessagingCenter.Send(this, "OnResume");
        }

        /// <summary>
        /// Will add the style dictionary depending on the device resolution used to display te app.
        /// </summary>
        void LoadStyles()
        {
            if (IsASmallDevice())
            {
                dictionary.MergedDictionaries.Add(SmallDevicesStyle.SharedInstance);
            }
            else
            {
                dictionary.MergedDictionaries.Add(GeneralDevicesStyle.SharedInstance);
            }
        }

        /// <summary>
        /// Determines if its a small enough device to use the specific StyleDictionary for small devices
        /// </summary>
        /// <returns><c>true</c>, if a small device, <c>false</c> otherwise.</returns>
        public static bool IsASmallDevice()
        {
            var displayInfo = DeviceDisplay.MainDisplayInfo;
            var height = displayInfo.Height; // will get the actual pixel height
            var width = displayInfo.Width; // will get the actual pixel width

            // Both pixel dimensions must be within the limits: 1080 x 2280 counts as small, while
            // 1080 x 2340 or 1440 x 2280 does not.
            return width <= smallWightResolution && height <= smallHeightResolution ? true : false;
        }

        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            base.OnAppLinkRequestReceived(uri);
        }
    }
}
