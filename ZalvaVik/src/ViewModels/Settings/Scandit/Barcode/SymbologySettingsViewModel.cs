using Newtonsoft.Json;
using Scandit.DataCapture.Barcode.Data.Unified;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using ZalvaVik.Models.Scandit;

using Xamarin.Essentials;
using SettingsManager = ZalvaVik.Models.Scandit.SettingsManager;

namespace ZalvaVik.ViewModels.Settings.Scandit.Barcode
{
    /// <summary>
    /// Settings of one camera scanning code type. What the type offers (colour inversion, a length
    /// range, extensions) comes from the Scandit SymbologyDescription; the choices are kept by
    /// SettingsManager under the Preferences keys named after the type (Title).
    /// </summary>
    public class SymbologySettingsViewModel : BaseViewModel
    {
        static readonly SettingsManager settings = SettingsManager.Instance;

        private readonly Symbology symbology;
        private int currentMinimumRange;
        private int currentMaximumRange;

        /// <summary>
        /// Filled by the page from the selected SymbologyExtensions when it is left, then stored
        /// as the "extensions" list.
        /// </summary>
        public List<SettingsExtension> extensions = new List<SettingsExtension>();

        /// <summary>
        /// The enum name of the code type, e.g. "Ean8": the prefix of its Preferences keys.
        /// </summary>
        public string Title { get; }

        public bool IsEnabled
        {
            get => settings.IsSymbologyEnabled(symbology);
            set
            {
                _ = settings.EnableSymbologyAsync(symbology, value, true);
                NotifyPropertyChanged(nameof(IsEnabled));
            }
        }

        public bool ColorInvertedSettingsAvailable { get; }

        public bool IsColorInverted
        {
            get => Preferences.Get(Title + "color", false);
            set
            {
                _ = settings.SetColorInvertedAsync(symbology, value);
                NotifyPropertyChanged(nameof(IsColorInverted));
            }
        }

        public bool IsRangeSettingsAvailable { get; }

        public IList<int> AvailableMinimumRanges { get; }

        public IList<int> AvailableMaximumRanges { get; }

        public int CurrentMinimumRange
        {
            get => currentMinimumRange;
            set
            {
                currentMinimumRange = value;
                _ = StoreRangeAsync();
                NotifyPropertyChanged(nameof(CurrentMinimumRange));
            }
        }

        public int CurrentMaximumRange
        {
            get => currentMaximumRange;
            set
            {
                currentMaximumRange = value;
                _ = StoreRangeAsync();
                NotifyPropertyChanged(nameof(CurrentMaximumRange));
            }
        }

        public bool ExtensionsAvailable => SymbologyExtensions.Any();

        public IEnumerable<SymbologyExtensionItem> SymbologyExtensions { get; }

        /// <summary>
        /// The stored range (every accepted length, lowest first) gives the current minimum and
        /// maximum; without one the full range of the code type is shown.
        /// </summary>
        public SymbologySettingsViewModel(INavigation navigation, Symbology symbology)
        {
            _navigation = navigation;
            this.symbology = symbology;
            Title = Enum.GetName(typeof(Symbology), symbology);

            SymbologyDescription description = SymbologyDescription.Create(symbology);

            ColorInvertedSettingsAvailable = description.IsColorInvertible;

            var countRange = description.ActiveSymbolCountRange;
            IsRangeSettingsAvailable = countRange.Minimum < countRange.Maximum;
            var counts = new List<int>();
            for (int count = countRange.Minimum; count <= countRange.Maximum; count += Math.Max(countRange.Step, 1))
            {
                counts.Add(count);
            }
            AvailableMinimumRanges = counts;
            AvailableMaximumRanges = counts;

            currentMinimumRange = countRange.Minimum;
            currentMaximumRange = countRange.Maximum;
            if (Preferences.ContainsKey(Title + "range"))
            {
                List<int> range = JsonConvert.DeserializeObject<List<int>>(Preferences.Get(Title + "range", string.Empty));
                if (range.Count > 0)
                {
                    currentMinimumRange = range[0];
                    currentMaximumRange = range[range.Count - 1];
                }
            }

            var storedExtensions = new List<SettingsExtension>();
            string extensionsJson = Preferences.Get(Title + "extensions", string.Empty);
            if (extensionsJson != string.Empty)
            {
                storedExtensions = JsonConvert.DeserializeObject<List<SettingsExtension>>(extensionsJson);
            }
            SymbologyExtensions = description.SupportedExtensions
                .Select(name => new SymbologyExtensionItem(name, storedExtensions.Any(x => x.Extention == name && x.Enabled)))
                .ToList();
        }

        /// <summary>
        /// Stores both ends, maximum first as SymbologiesSettingsViewModel.OnResume does, so the
        /// stored range runs from the shown minimum to the shown maximum.
        /// </summary>
        private async Task StoreRangeAsync()
        {
            await settings.SetMaxSymbolCountAsync(symbology, (short)currentMaximumRange);
            await settings.SetMinSymbolCountAsync(symbology, (short)currentMinimumRange);
        }

        /// <summary>
        /// Flips the extension's mark and stores the new state at once.
        /// </summary>
        public async Task ToggleExtensionAsync(string extensionName)
        {
            SymbologyExtensionItem item = SymbologyExtensions.First(x => x.SymbologyExtensionName == extensionName);
            item.IsSelected = !item.IsSelected;
            await settings.SetExtensionEnabledAsync(symbology, extensionName, item.IsSelected);
        }
    }

    /// <summary>
    /// One extension of a code type in the settings list; IsSelected shows its check mark.
    /// </summary>
    public class SymbologyExtensionItem : INotifyPropertyChanged
    {
        private bool isSelected;

        public SymbologyExtensionItem(string symbologyExtensionName, bool isSelected)
        {
            SymbologyExtensionName = symbologyExtensionName;
            this.isSelected = isSelected;
        }

        public string SymbologyExtensionName { get; }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
