/*
 * Builds Scandit data-capture objects: a context made from the license key and device number in
 * settings, and a capture or tracking mode bound to the world-facing camera. Both mode builders
 * clear the given context's modes, attach the camera as its frame source and enable a symbology
 * set. They then apply per-symbology overrides stored in Xamarin.Essentials preferences. The set
 * comes from App.symbologies when that is set, and otherwise from the same default list of ten
 * symbologies.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using ZalvaVik.Models;
using ZalvaVik.Models.Scandit;

using Newtonsoft.Json;
using Scandit.DataCapture.Barcode.Capture.Unified;
using Scandit.DataCapture.Barcode.Data.Unified;
using Scandit.DataCapture.Barcode.Tracking.Capture.Unified;
using Scandit.DataCapture.Core.Area.Unified;
using Scandit.DataCapture.Core.Capture.Unified;
using Scandit.DataCapture.Core.Common.Geometry.Unified;
using Scandit.DataCapture.Core.Source.Unified;
using Serilog;

namespace ZalvaVik.Services
{
    public class ScanditLibService
    {
        /// <summary>
        /// The key and device name are read from SettingsModel at each call, so a changed key takes
        /// effect only for contexts created afterwards.
        /// </summary>
        public static DataCaptureContext CreateContext()
        {
            return DataCaptureContext.Builder(SettingsModel.ScanditSettingsModel.ScanditBarcodeScannerAppKey)
                .DeviceName(SettingsModel.DeviceNo)
                .Build();
        }

        public static Camera GetWorldFacingCamera()
        {
            return Camera.GetCamera(CameraPosition.WorldFacing);
        }

        /// <summary>
        /// Returns a BarcodeCapture attached to context. Pass the context the view uses, because
        /// RemoveAllModes drops any capture or tracking mode added to it earlier.
        /// </summary>
        public static BarcodeCapture GetBarcodeCapture(DataCaptureContext context)
        {
            Camera camera = Camera.GetCamera(CameraPosition.WorldFacing);
            context.RemoveAllModes();

            camera.ApplySettingsAsync(BarcodeCapture.RecommendedCameraSettings);
            context.SetFrameSourceAsync(camera);

            BarcodeCaptureSettings settings = BarcodeCaptureSettings.Create();

            HashSet<Symbology> symbologies = null;
            if (App.symbologies != null)
            {
                symbologies = App.symbologies;
            }
            else
            {
                symbologies = new HashSet<Symbology>
                {
                    Symbology.Ean13Upca,
                    Symbology.Ean8,
                    Symbology.Qr,
                    Symbology.Code39,
                    Symbology.Code128,
                    Symbology.Code93,
                    Symbology.Gs1Databar,
                    Symbology.Gs1DatabarExpanded,
                    Symbology.Gs1DatabarLimited,
                    Symbology.Upce
                };
            }

            settings.EnableSymbologies(symbologies);
            // Limits decoding to a band the full width of the view and 40% of its height, measured
            // as fractions of the view rather than in pixels.
            RectangularLocationSelection selection = RectangularLocationSelection.Create(
                new SizeWithUnit(
                    new FloatWithUnit(1, MeasureUnit.Fraction),
                    new FloatWithUnit(0.4f, MeasureUnit.Fraction)));

            settings.LocationSelection = selection;
            
            // Preference keys are the symbology's enum name plus a suffix; for Symbology.Qr they
            // are "Qrextensions", "Qrcolor" and "Qrrange". Extensions come from a JSON list of
            // SettingsExtension items, and color inversion defaults to false. The range is a JSON
            // list of ints cast to short, so "[1,2]" sets ActiveSymbolCounts to 1 and 2, while
            // "[]" keeps the defaults.
            foreach (Symbology symbology in symbologies)
            {
                // A failure such as malformed JSON skips only the remaining steps for this
                // symbology. Steps already applied stay in place, and the loop moves on to the
                // next symbology.
                try
                {
                    if (Xamarin.Essentials.Preferences.ContainsKey(Enum.GetName(typeof(Symbology), symbology) + "extensions"))
                    {
                        string jsonString = Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "extensions", "");
                        if (jsonString != "")
                        {
                            List<SettingsExtension> extensions = JsonConvert.DeserializeObject<List<SettingsExtension>>(jsonString);
                            foreach (SettingsExtension e in extensions)
                            {
                                settings.GetSymbologySettings(symbology).SetExtensionEnabled(e.Extention, e.Enabled);
                            }
                        }
                    }

                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "color", false);

                    if (Xamarin.Essentials.Preferences.ContainsKey(Enum.GetName(typeof(Symbology), symbology) + "range"))
                    {
                        List<int> range = JsonConvert.DeserializeObject<List<int>>(Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "range", string.Empty));
                        if (range.Count > 0)
                        {
                            settings.GetSymbologySettings(symbology).ActiveSymbolCounts = range.Select(count => (short)count).ToList();
                        }
                    }
                }
                catch (Exception)
                {

                }
            }

            return BarcodeCapture.Create(context, settings);
        }

        /// <summary>
        /// Follows the same steps as GetBarcodeCapture, but builds BarcodeTracking settings with
        /// scenario A and sets no location selection.
        /// </summary>
        public static BarcodeTracking GetBarcodeTracking(DataCaptureContext context)
        {
            Camera camera = Camera.GetCamera(CameraPosition.WorldFacing);
            context.RemoveAllModes();

            camera.ApplySettingsAsync(BarcodeTracking.RecommendedCameraSettings);
            context.SetFrameSourceAsync(camera);

            BarcodeTrackingSettings settings = BarcodeTrackingSettings.Create(BarcodeTrackingScenario.A);

            HashSet<Symbology> symbologies = null;
            if (App.symbologies != null)
            {
                symbologies = App.symbologies;
            }
            else
            {
                symbologies = new HashSet<Symbology>
                {
                    Symbology.Ean13Upca,
                    Symbology.Ean8,
                    Symbology.Qr,
                    Symbology.Code39,
                    Symbology.Code128,
                    Symbology.Code93,
                    Symbology.Gs1Databar,
                    Symbology.Gs1DatabarExpanded,
                    Symbology.Gs1DatabarLimited,
                    Symbology.Upce
                };
            }

            settings.EnableSymbologies(symbologies);

            // Preference overrides use the same keys, defaults and failure handling as in
            // GetBarcodeCapture.
            foreach (Symbology symbology in symbologies)
            {
                try
                {
                    if (Xamarin.Essentials.Preferences.ContainsKey(Enum.GetName(typeof(Symbology), symbology) + "extensions"))
                    {
                        string jsonString = Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "extensions", "");
                        if (jsonString != "")
                        {
                            List<SettingsExtension> extensions = JsonConvert.DeserializeObject<List<SettingsExtension>>(jsonString);
                            foreach (SettingsExtension e in extensions)
                            {
                                settings.GetSymbologySettings(symbology).SetExtensionEnabled(e.Extention, e.Enabled);
                            }
                        }
                    }

                    settings.GetSymbologySettings(symbology).ColorInvertedEnabled = Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "color", false);

                    if (Xamarin.Essentials.Preferences.ContainsKey(Enum.GetName(typeof(Symbology), symbology) + "range"))
                    {
                        List<int> range = JsonConvert.DeserializeObject<List<int>>(Xamarin.Essentials.Preferences.Get(Enum.GetName(typeof(Symbology), symbology) + "range", string.Empty));
                        if (range.Count > 0)
                        {
                            settings.GetSymbologySettings(symbology).ActiveSymbolCounts = range.Select(count => (short)count).ToList();
                        }
                    }
                }
                catch (Exception)
                {

                }
            }

            return BarcodeTracking.Create(context, settings);
        }
    }
}
