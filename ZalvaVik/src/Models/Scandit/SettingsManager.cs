using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Symbology = global::Scandit.DataCapture.Barcode.Data.Unified.Symbology;

namespace ZalvaVik.Models.Scandit
{
    /// <summary>
    /// Keeps the camera scanner's symbology choices where the scanning side reads them: the
    /// enabled set in App.symbologies / App.enabledSymbology, and per symbology the Preferences
    /// keys "&lt;Name&gt;" (enabled), "&lt;Name&gt;extensions", "&lt;Name&gt;color" and
    /// "&lt;Name&gt;range" that ScanditLibService applies to each new capture.
    /// </summary>
    public class SettingsManager
    {
        public static SettingsManager Instance { get; } = new SettingsManager();

        private SettingsManager()
        {
        }

        static string KeyOf(Symbology symbology) => Enum.GetName(typeof(Symbology), symbology);

        public bool IsSymbologyEnabled(Symbology symbology)
        {
            return App.symbologies != null && App.symbologies.Contains(symbology);
        }

        /// <summary>
        /// Turns every symbology the Scandit SDK knows on or off, and stores each choice.
        /// </summary>
        public async Task EnableAllSymbologies(bool enabled)
        {
            foreach (Symbology symbology in Enum.GetValues(typeof(Symbology)))
            {
                await EnableSymbologyAsync(symbology, enabled, true);
            }
        }

        /// <summary>
        /// Turns one symbology on or off for the next capture; with store set the choice is also
        /// kept in Preferences, so the next start of the app reads it back.
        /// </summary>
        public Task EnableSymbologyAsync(Symbology symbology, bool enabled, bool store)
        {
            if (App.symbologies == null)
            {
                App.symbologies = new HashSet<Symbology>();
            }
            if (enabled)
            {
                App.symbologies.Add(symbology);
            }
            else
            {
                App.symbologies.Remove(symbology);
            }
            App.enabledSymbology[symbology] = enabled;

            if (store)
            {
                Preferences.Set(KeyOf(symbology), enabled);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sets one extension of a symbology in its stored extension list, adding it when it is
        /// not listed yet.
        /// </summary>
        public Task SetExtensionEnabledAsync(Symbology symbology, string extension, bool enabled)
        {
            string key = KeyOf(symbology) + "extensions";
            string json = Preferences.Get(key, string.Empty);
            List<SettingsExtension> extensions = json != string.Empty
                ? JsonConvert.DeserializeObject<List<SettingsExtension>>(json)
                : new List<SettingsExtension>();

            SettingsExtension item = extensions.FirstOrDefault(x => x.Extention == extension);
            if (item == null)
            {
                extensions.Add(new SettingsExtension() { Extention = extension, Enabled = enabled });
            }
            else
            {
                item.Enabled = enabled;
            }

            Preferences.Set(key, JsonConvert.SerializeObject(extensions));
            return Task.CompletedTask;
        }

        public Task SetColorInvertedAsync(Symbology symbology, bool colorInverted)
        {
            Preferences.Set(KeyOf(symbology) + "color", colorInverted);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The stored range holds every accepted length from minimum to maximum, e.g. [6,7,8];
        /// a new maximum keeps the stored minimum (or starts at the new maximum when none is stored).
        /// </summary>
        public Task SetMaxSymbolCountAsync(Symbology symbology, short maxCount)
        {
            List<int> range = GetRange(symbology);
            int minCount = range.Count > 0 ? range[0] : maxCount;
            SetRange(symbology, minCount, maxCount);
            return Task.CompletedTask;
        }

        /// <summary>
        /// A new minimum keeps the stored maximum (or ends at the new minimum when none is stored).
        /// </summary>
        public Task SetMinSymbolCountAsync(Symbology symbology, short minCount)
        {
            List<int> range = GetRange(symbology);
            int maxCount = range.Count > 0 ? range[range.Count - 1] : minCount;
            SetRange(symbology, minCount, maxCount);
            return Task.CompletedTask;
        }

        List<int> GetRange(Symbology symbology)
        {
            string json = Preferences.Get(KeyOf(symbology) + "range", string.Empty);
            return json != string.Empty ? JsonConvert.DeserializeObject<List<int>>(json) : new List<int>();
        }

        void SetRange(Symbology symbology, int minCount, int maxCount)
        {
            List<int> range = new List<int>();
            for (int count = minCount; count <= maxCount; count++)
            {
                range.Add(count);
            }
            Preferences.Set(KeyOf(symbology) + "range", JsonConvert.SerializeObject(range));
        }
    }
}
