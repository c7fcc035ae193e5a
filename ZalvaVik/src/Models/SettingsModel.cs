/*
 * Exposes the app's persisted settings as static properties over the cross-platform settings
 * store. Each getter reads a key named after its property and falls back to a built-in default,
 * and each setter writes the value straight back. Enums are kept as ints and cast on read, while
 * the Scandit and Honeywell scanner configurations are kept as JSON strings and cached in static
 * fields after first use. A few getters derive values instead of just reading: the view and
 * communication defaults depend on platform and device idiom, the web-service request address is
 * assembled from several Nav settings, and the device id is generated once and then stored.
 * ClearAllData wipes the whole store.
 */
using Newtonsoft.Json;
using ZalvaVik.DependencyServices;
using ZalvaVik.Models.Adyen;
using ZalvaVik.Models.BC;
using ZalvaVik.Models.Bluetooth;
using ZalvaVik.Models.Scanners.Honeywell;
using ZalvaVik.Models.Scanners.Scandit;
using ZalvaVik.Models.Scanners.Zebra.Barcode;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.Models
{
    public static class SettingsModel
    {
        /// <summary>
        /// Each access goes to CrossSettings.Current again, so no store reference is held here.
        /// Every key below is nameof the property, so renaming a property orphans its saved value
        /// under the old key, and reads fall back to the default.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }
        /// <summary>
        /// Like most string settings here, this reads as the empty string until a value is saved.
        /// </summary>
        public static string NavUrl
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavUrl), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavUrl), value);
            }
        }
        /// <summary>
        /// Base web-service address that NavWSRequestUri builds the request address from; it stays
        /// empty until set.
        /// </summary>
        public static string NavWSUrl
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavWSUrl), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavWSUrl), value);
            }
        }
        public static string NavUsername
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavUsername), String.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavUsername), value);
            }
        }
        public static string NavPassword
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavPassword), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavPassword), value);
            }
        }
        /// <summary>
        /// NavWSRequestUri uses this as a path segment for the SaaS product and as a tenant query
        /// value otherwise. An empty tenant means nothing is appended for non-SaaS products.
        /// </summary>
        public static string NavTenant
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavTenant), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavTenant), value);
            }
        }

        public static string NavCompany
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavCompany), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavCompany), value);
            }
        }
        public static string NavDatabaseName
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavDatabaseName), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavDatabaseName), value);
            }
        }
        public static string NavToken
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavToken), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavToken), value);
            }
        }
        public static string NavApplicationFamily
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavApplicationFamily), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavApplicationFamily), value);
            }
        }
        
        public static string NavEnvironmentType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavEnvironmentType), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavEnvironmentType), value);
            }
        }
        /// <summary>
        /// NavWSRequestUri uses this as the environment path segment for the SaaS product.
        /// NavEnvironmentType is a separate key and is not used there.
        /// </summary>
        public static string NavEnvironmentTypeName
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavEnvironmentTypeName), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavEnvironmentTypeName), value);
            }
        }
        
        public static string NavCountryCode
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavCountryCode), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavCountryCode), value);
            }
        }
        /// <summary>
        /// The default is 1, except on iOS when the idiom is not Phone (a tablet, for example),
        /// where it is 0. The default applies only while no value is saved. The stored int is cast
        /// to ViewType without a range check, so any saved number yields an enum value even if it
        /// names no member.
        /// </summary>
        public static ViewType ViewType
        {
            get
            {
                var viewTypeDefault = 1;
                if (Device.RuntimePlatform == Device.iOS && DeviceInfo.Idiom != DeviceIdiom.Phone)
                {
                    viewTypeDefault = 0;
                }
                return (ViewType)AppSettings.GetValueOrDefault(nameof(ViewType), viewTypeDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ViewType), (int)value);
            }
        }
        /// <summary>
        /// Plain int with a fixed non-zero default, used until a value is saved.
        /// </summary>
        public static int ClientType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(ClientType), 6150750);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ClientType), value);
            }
        }
        //PosClientType
        public static PosClientType POSClientType
        {
            get
            {
                // Stored as an int and cast straight to PosClientType; 0 is returned until a value
                // is saved.
                return (PosClientType)AppSettings.GetValueOrDefault(nameof(POSClientType), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(POSClientType), (int)value);
            }
        }
        public static int CustomPOSPageID
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(CustomPOSPageID), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(CustomPOSPageID), value);
            }
        }
        [Obsolete("Remove in next version")]
        public static int ProductType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(ProductType), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ProductType), value);
            }
        }
        [Obsolete("Remove in next version")]
        public static int AuthenticationType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AuthenticationType), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AuthenticationType), value);
            }
        }
        [Obsolete("Remove in next version")]
        public static int SolutionType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(SolutionType), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(SolutionType), value);
            }
        }
        //Nav product option
        public static NavProductType NavProduct
        {
            get
            {
                // Stored as an int with default 0. NavWSRequestUri compares this against
                // Buisness_Central_SaaS to choose how to build the address.
                return (NavProductType)AppSettings.GetValueOrDefault(nameof(NavProduct), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavProduct), (int)value);
            }
        }
        public static string NavPOSUrl
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(NavPOSUrl), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(NavPOSUrl), value);
            }
        }

        /// <summary>
        /// Read-only and recomputed on each access from the stored settings. For the SaaS product
        /// it joins NavWSUrl, a fixed v2.0 segment, NavTenant, NavEnvironmentTypeName and
        /// /WS/SystemService with slashes, with no check for empty parts. For example, base B,
        /// tenant t1 and environment env give B/v2.0/t1/env/WS/SystemService. For every other
        /// product the URL is returned as stored, unless a tenant is set and not already found in
        /// it.
        /// </summary>
        public static string NavWSRequestUri
        {
            get
            {
                if (NavProduct == NavProductType.Buisness_Central_SaaS)
                {
                    string odataVersion = "v2.0";
                    return NavWSUrl + "/" + odataVersion + "/" + NavTenant + "/" + NavEnvironmentTypeName + "/WS/SystemService";
                }
                else
                {
                    // Contains is a plain case-sensitive substring test, so the tenant is skipped
                    // if its text appears anywhere in the URL, not only as a tenant parameter.
                    if (!string.IsNullOrEmpty(NavTenant) && !NavWSUrl.Contains(NavTenant))
                    {
                        // A URL that already has a query string gets &tenant=, otherwise ?tenant=
                        // starts one. For example, B?x=1 with t1 gives B?x=1&tenant=t1, and B
                        // gives B?tenant=t1. The tenant value is inserted without URL-encoding.
                        if (NavWSUrl.Contains("?"))
                            return string.Format("{0}&tenant={1}", NavWSUrl, NavTenant);
                        else
                            return string.Format("{0}?tenant={1}", NavWSUrl, NavTenant);
                    }

                    return NavWSUrl;
                }
            }
        }

        public static string Logo
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(Logo), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(Logo), value);
            }
        }


        public static string DeviceNo
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(DeviceNo), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(DeviceNo), value);
            }
        }
        public static string BluetoothMacAddress
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(BluetoothMacAddress), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(BluetoothMacAddress), value);
            }
        }
        /// <summary>
        /// Kept as a raw int rather than the enum. The default is the int value of
        /// ScannerInputTypeEnum.Barcode, so callers compare it against cast enum values.
        /// </summary>
        public static int ScannerInputType
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(ScannerInputType), (int)Scanners.SettingsEnum.ScannerInputTypeEnum.Barcode);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ScannerInputType), value);
            }
        }
        /// <summary>
        /// Cache for the parsed Scandit settings; null means they have not been loaded yet in this
        /// process.
        /// </summary>
        private static ScanditSettingsModel scanditSettingsModel;
        public static ScanditSettingsModel ScanditSettingsModel
        {
            get
            {
                // The stored JSON is parsed only on the first read, and later reads return the
                // same instance. Changes written straight to ScanditSettingsModelJson are
                // therefore not seen until the process restarts. Edits made to the returned object
                // are not saved until it is assigned back through this setter.
                if (scanditSettingsModel == null)
                {
                    var json = ScanditSettingsModelJson;
                    if (!string.IsNullOrEmpty(json))
                    {
                        scanditSettingsModel = ScanditSettingsModel.FromJson(json);
                    }
                    else
                    {
                        // With no saved JSON the GetDefault values are used but not written to the
                        // store; they are persisted only once the setter runs.
                        scanditSettingsModel = ScanditSettingsModel.GetDefault();
                    }
                }
                return scanditSettingsModel;
            }
            set
            {
                // Updates the cache and the stored JSON together. The value must not be null,
                // because ToJson is called on it.
                scanditSettingsModel = value;
                ScanditSettingsModelJson = scanditSettingsModel.ToJson();
            }
        }
        /// <summary>
        /// Raw JSON behind ScanditSettingsModel; empty means no configuration has been saved.
        /// </summary>
        public static string ScanditSettingsModelJson
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(ScanditSettingsModelJson), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ScanditSettingsModelJson), value);
            }
        }
        /// <summary>
        /// Uses the same lazy cache and JSON persistence as the Scandit settings above, relying on
        /// HoneywellSettingsModel's own FromJson, GetDefault and ToJson.
        /// </summary>
        private static HoneywellSettingsModel honeywellSettingsModel;
        public static HoneywellSettingsModel HoneywellSettingsModel
        {
            get
            {
                if (honeywellSettingsModel == null)
                {
                    var json = HoneywellSettingsModelJson;
                    if (!string.IsNullOrEmpty(json))
                    {
                        honeywellSettingsModel = HoneywellSettingsModel.FromJson(json);
                    }
                    else
                    {
                        honeywellSettingsModel = HoneywellSettingsModel.GetDefault();
                    }
                }
                return honeywellSettingsModel;
            }
            set
            {
                honeywellSettingsModel = value;
                HoneywellSettingsModelJson = honeywellSettingsModel.ToJson();
            }
        }
        public static string HoneywellSettingsModelJson
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(HoneywellSettingsModelJson), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(HoneywellSettingsModelJson), value);
            }
        }
        public static AdyenIntegrationType AdyenIntegrationType
        {
            get
            {
                // Int-backed enum with default 0, cast unchecked like the other enum settings.
                return (AdyenIntegrationType)AppSettings.GetValueOrDefault(nameof(AdyenIntegrationType), 0);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenIntegrationType), (int)value);
            }
        }
        public static string AdyenTTPInstallationId
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AdyenTTPInstallationId), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenTTPInstallationId), value);
            }
        }
        public static bool AdyenTTPIsBoarded
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AdyenTTPIsBoarded), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenTTPIsBoarded), value);
            }
        }
        /// <summary>
        /// Defaults to true, unlike the other Adyen flags here, so this device is used until a
        /// saved value says otherwise.
        /// </summary>
        public static bool AdyenLocalTerminalUseThisDevice
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AdyenLocalTerminalUseThisDevice), true);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenLocalTerminalUseThisDevice), value);
            }
        }
        public static string AdyenLocalTerminalUrl
        {
            get
            {
                // Has a non-empty default address that is returned until another URL is saved.
                return AppSettings.GetValueOrDefault(nameof(AdyenLocalTerminalUrl), "https://localhost:8443");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenLocalTerminalUrl), value);
            }
        }
        /// <summary>
        /// Kept as one string that is empty until something is saved; any structure inside it is
        /// left to the callers.
        /// </summary>
        public static string AdyenCachedResponses
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AdyenCachedResponses), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenCachedResponses), value);
            }
        }
        public static bool AdyenUseLiveEnvironment
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(AdyenUseLiveEnvironment), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(AdyenUseLiveEnvironment), value);
            }
        }
        public static Scanners.SettingsEnum.ScannerTypeEnum ScannerType
        {
            get
            {
                // Int-backed, and the default is ScannerTypeEnum.None (0), so no scanner is
                // selected until one is saved.
                return (Scanners.SettingsEnum.ScannerTypeEnum)AppSettings.GetValueOrDefault(nameof(ScannerType), (int)Scanners.SettingsEnum.ScannerTypeEnum.None);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ScannerType), (int)value);
            }
        }
        public static bool UseNewScanEndpoint
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(UseNewScanEndpoint), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(UseNewScanEndpoint), value);
            }
        }

        static public string PrevioseConnectedScannerName
        {
            get
            {
                // An empty string means no scanner name has been saved.
                return AppSettings.GetValueOrDefault(nameof(PrevioseConnectedScannerName), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(PrevioseConnectedScannerName), value);
            }
        }

        static public string BTPrinterName
        {
            get
            {
                // The default is a readable status text rather than an empty string, so callers
                // that test for emptiness will not see an unset name here.
                return AppSettings.GetValueOrDefault(nameof(BTPrinterName), "Printer not connected");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(BTPrinterName), value);
            }
        }
        static public string BTPrinterAddress
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(BTPrinterAddress), string.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(BTPrinterAddress), value);
            }
        }

        static public ComInputType ComType
        {
            get
            {
                // The default depends on the platform: 1 on iOS and 0 elsewhere. As with the other
                // enums, the saved int is cast to ComInputType unchecked.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    return (ComInputType)AppSettings.GetValueOrDefault(nameof(ComType), 1);
                }
                else
                {
                    return (ComInputType)AppSettings.GetValueOrDefault(nameof(ComType), 0);
                }
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(ComType), (int)value);
            }
        }

        /// <summary>
        /// Read-only id that is settled on first read and then stays fixed. A saved value is
        /// returned as it is. Otherwise the platform ICustomDeviceInfo service is asked, and if
        /// that gives nothing, a new random Guid string is made.
        /// </summary>
        static public string DeviceUniqId
        {
            get
            {
                var deviceId = AppSettings.GetValueOrDefault(nameof(DeviceUniqId), string.Empty);
                if (String.IsNullOrEmpty(deviceId))
                {
                    // Requires an ICustomDeviceInfo implementation registered with
                    // DependencyService for the running platform.
                    deviceId = DependencyService.Get<ICustomDeviceInfo>().GetUniqueIdentifier();
                    // Either branch saves the id, so later reads skip both lookups. A Guid
                    // fallback changes only after ClearAllData removes the stored value.
                    if (String.IsNullOrEmpty(deviceId))
                    {
                        deviceId = Guid.NewGuid().ToString();
                        AppSettings.AddOrUpdateValue(nameof(DeviceUniqId), deviceId);
                    }
                    else
                    {
                        AppSettings.AddOrUpdateValue(nameof(DeviceUniqId), deviceId);
                    }
                }
                return deviceId;
            }
        }

        static public bool DisableDevice
        {
            get
            {
                // Defaults to false. DisableDeviceErrorCaption is a separate key holding text and
                // is stored independently.
                return AppSettings.GetValueOrDefault(nameof(DisableDevice), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(DisableDevice), value);
            }
        }


        public static string DisableDeviceErrorCaption
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(DisableDeviceErrorCaption), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(DisableDeviceErrorCaption), value);
            }
        }

        public static Guid DeviceAppCenterId
        {
            get
            {
                // Guid.Empty is the default and marks that no id has been saved.
                return AppSettings.GetValueOrDefault(nameof(DeviceAppCenterId), Guid.Empty);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(DeviceAppCenterId), value);
            }
        }

        public static bool FullLogging
        {
            get
            {
                // Both logging flags, this one and PosLogging, default to off.
                return AppSettings.GetValueOrDefault(nameof(FullLogging), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(FullLogging), value);
            }
        }
        public static bool PosLogging
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(PosLogging), false);
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(PosLogging), value);
            }
        }

        [Obsolete("Not used")]
        public static string SubscriptionId
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(SubscriptionId), "");
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(SubscriptionId), value);
            }
        }

        public static string HIDScannerPrefix
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(HIDScannerPrefix), "#");
            }
            set
            {
                // Null or empty is turned into "#", which is also the read default, so a prefix
                // saved through this property is never empty. The suffix below follows the same
                // rule.
                var _value = string.IsNullOrEmpty(value) ? "#" : value;
                AppSettings.AddOrUpdateValue(nameof(HIDScannerPrefix), _value);
            }
        }

        public static string HIDScannerSuffix
        {
            get
            {
                return AppSettings.GetValueOrDefault(nameof(HIDScannerSuffix), "#");
            }
            set
            {
                var _value = string.IsNullOrEmpty(value) ? "#" : value;
                AppSettings.AddOrUpdateValue(nameof(HIDScannerSuffix), _value);
            }
        }

        /// <summary>
        /// Removes every key in the settings store, so each getter falls back to its default and
        /// DeviceUniqId is created again on its next read. The cached Scandit and Honeywell models
        /// in the static fields are left in place and keep being returned until they are set again
        /// or the process restarts.
        /// </summary>
        public static void ClearAllData()
        {
            AppSettings.Clear();
        }
    }
}
