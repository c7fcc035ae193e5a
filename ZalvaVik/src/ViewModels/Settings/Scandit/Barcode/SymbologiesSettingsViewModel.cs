/*
 * Shows which barcode symbologies are enabled for the Scandit scanner, restricted to an allow-list
 * of enum names. Each item's enabled state comes from the shared SettingsManager singleton. On
 * resume during first setup, it copies values kept in Xamarin.Essentials Preferences into that
 * manager. The keys are the symbology name alone or with the suffixes "extensions", "color" or
 * "range". Each change is followed by a property notification so bindings rebuild the list.
 */
using Newtonsoft.Json;
using Scandit.DataCapture.Barcode.Data.Unified;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ZalvaVik.Models.Scandit;

using Command = Xamarin.Forms.Command;
using ZalvaVik.Models.Calculations.Modifiers.OpenModAmount;

using Xamarin.Forms.Xaml;
using ZalvaVik.Utils;
using Xamarin.Essentials;
using SettingsManager = ZalvaVik.Models.Scandit.SettingsManager;
using ZalvaVik.Views.Scanning.Scandit.Barcode;

namespace ZalvaVik.ViewModels.Settings.Scandit.Barcode
{
    public class SymbologiesSettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Static, so every instance of this view model reads and writes the same settings object.
        /// </summary>
        static readonly SettingsManager settings = SettingsManager.Instance;

        

        // As we don't want to allow all symbologies, we keep a list here.
        List<string> supportedSymbologyTypes = new List<string>
        {
            "Qr", "Code128", "Code39", "Code93", "Gs1Databar", "Gs1DatabarExpanded", "Gs1DatabarLimited", "Ean13Upca",
            "Ean8", "Upca", "Upce"
        };

        /// <summary>
        /// Recomputed on every read: each get builds new SymbologyItem snapshots, which is why a
        /// property notification is enough to show current states. Matching is by enum member name,
        /// so Symbology.Qr is kept because "Qr" is in the list.
        /// </summary>
        public IList<SymbologyItem> Symbologies =>
            Enum.GetValues(typeof(Symbology))
                .OfType<Symbology>().Where(x => supportedSymbologyTypes.Contains(Enum.GetName(typeof(Symbology), x)))
                .Select(s => new SymbologyItem(s, settings.IsSymbologyEnabled(s))).ToList();

        public SymbologiesSettingsViewModel(INavigation navigation) : base()
        {
            _navigation = navigation;
        }

        public async Task EnableAllSymbologyAsync(bool enabled)
        {
            await settings.EnableAllSymbologies(enabled);
            // Symbologies is computed, so this notification makes bindings read the new enabled
            // states.
            OnPropertyChanged(nameof(Symbologies));
        }

        public async void OnResume()
        {
            // The flag is cleared below whatever happens here, so this replay runs once per
            // setting of App.firstSetup.
            if (App.firstSetup)
            {
                // Any exception, such as unreadable JSON, ends the whole loop, and later
                // symbologies are skipped. Values already applied for earlier items stay in place.
                try
                {
                    foreach (SymbologyItem sy in Symbologies)
                    {
                        string name2 = sy.DisplayName;

                        // The key is the enum member name, and a missing key reads as false. A
                        // stored false makes no call, so the manager's current state for that
                        // symbology stays as it was.
                        var current = Preferences.Get(name2, false);

                        if (current)
                        {
                            await settings.EnableSymbologyAsync(sy.Symbology, true, true);

                            string extensionsJson = Preferences.Get(name2 + "extensions", string.Empty);

                            // An empty string means no extensions were stored for this symbology.
                            if (extensionsJson != string.Empty)
                            {
                                List<SettingsExtension> extensions = JsonConvert.DeserializeObject<List<SettingsExtension>>(extensionsJson);
                                foreach (var item in extensions)
                                {
                                    // Entries are applied in list order, so a later duplicate
                                    // extension overrides an earlier one.
                                    await settings.SetExtensionEnabledAsync(sy.Symbology, item.Extention, item.Enabled);
                                }
                            }
                        }

                        // Applied for every listed symbology, enabled or not. A missing key resets
                        // inversion to false.
                        await settings.SetColorInvertedAsync(sy.Symbology, Preferences.Get(name2 + "color", false));
                        if (Preferences.ContainsKey(name2 + "range"))
                        {
                            // The range is a JSON list of ints. The first element becomes the
                            // minimum and the last the maximum, so [6, 12] gives min 6 and max 12,
                            // and [8] sets both to 8. An empty list changes nothing.
                            List<int> range = JsonConvert.DeserializeObject<List<int>>(Preferences.Get(name2 + "range", string.Empty));
                            if (range.Count > 0)
                            {
                                await settings.SetMaxSymbolCountAsync(sy.Symbology, (short)range[range.Count - 1]);
                                await settings.SetMinSymbolCountAsync(sy.Symbology, (short)range[0]);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // ignored
                }
            }

            // Cleared after the attempt, whether or not it succeeded.
            App.firstSetup = false;
            OnPropertyChanged(nameof(Symbologies));
        }
    }

    /// <summary>
    /// An immutable snapshot: IsEnabled is fixed when the item is built and does not follow later
    /// changes to the settings.
    /// </summary>
    public class SymbologyItem
    {
        public SymbologyItem(Symbology symbology, bool isEnabled)
        {
            Symbology = symbology;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// The enum member name, also used as the Preferences key prefix in OnResume.
        /// </summary>
        public string DisplayName => Enum.GetName(typeof(Symbology), Symbology);

        public Symbology Symbology { get; }

        public bool IsEnabled { get; }
    }
}
