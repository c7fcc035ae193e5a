/*
 * Shows and changes the connected scanner's beeper volume, tone and duration. The constructor
 * reads the three current values from the scanner into fields. Each property then prefers a value
 * saved in Preferences over the value read from the scanner. Each setter writes to the scanner,
 * saves the value and notifies the view. The Selected* properties turn each stored integer into a
 * display label by using it as an index into a fixed label list.
 */
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZalvaVik.API.Scanners.Zebra.Barcode;
using ZalvaVik.Models._Base;

namespace ZalvaVik.ViewModels.Settings.Zebra.Barcode
{
    /// <summary>
    /// BeeperSettingsViewModel
    /// </summary>
    public class BeeperSettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Values read from the scanner at construction; the getters fall back to them only while
        /// no preference has been saved under the matching key.
        /// </summary>
        int beeperVolume, beeperTone, beeperDuration;

        /// <summary>
        /// Label order is the index order: the volume, tone and duration integers are used directly
        /// as positions in these lists.
        /// </summary>
        List<string> beeperVolumeLabels = new List<string>
        {
            "High Volume",
            "Medium Volume",
            "Low Volume"
        };
        List<string> beeperToneLabels = new List<string>
        {
            "High Tone",
            "Medium Tone",
            "Low Tone",
            "Disable Tone",
            "Medium to High Tone"
        };
        List<string> beeperDurationLabels = new List<string>
        {
            "Short Duration",
            "Medium Duration",
            "Long Duration"
        };

        /// <summary>
        /// BeeperSettingsViewModel
        /// </summary>
        public BeeperSettingsViewModel(INavigation navigation)
        {
            _navigation = navigation;

            // The list must hold at least three entries in the order volume, tone, duration, or
            // the indexing below throws.
            List<int> beeperSettings = ScannerExtentions.GetBeeperSettings(Globals.ConnectedScanner);
            this.beeperVolume = beeperSettings[0];
            this.beeperTone = beeperSettings[1];
            this.beeperDuration = beeperSettings[2];

            // The getters give a saved preference precedence, so the view sees these scanner-read
            // values only when no preference has been stored yet.
            NotifyPropertyChanged(nameof(BeeperVolume));
            NotifyPropertyChanged(nameof(BeeperTone));
            NotifyPropertyChanged(nameof(BeeperDuration));
        }

        #region Properties

        /// <summary>
        /// Gets or sets the beeper volume.
        /// </summary>
        /// <value>The beeper volume.</value>
        public int BeeperVolume
        {
            get
            {
                // Once a value has been set in this class it is always stored here, so later reads
                // ignore whatever the scanner reported at construction.
                if (Preferences.ContainsKey("ZebraBeeperVolume"))
                    return Preferences.Get("ZebraBeeperVolume", 1);
                else
                    return beeperVolume;
            }
            set
            {
                beeperVolume = value;
                // The scanner is updated before the value is persisted, so a throwing call leaves
                // the preference unchanged but the field already altered.
                ScannerExtentions.ExecuteSetBeeperVolume(Globals.ConnectedScanner, value);
                Preferences.Set("ZebraBeeperVolume", value);
                NotifyPropertyChanged(nameof(BeeperVolume));
            }
        }

        /// <summary>
        /// Gets or sets the beeper tone.
        /// </summary>
        /// <value>The beeper tone.</value>
        public int BeeperTone
        {
            get
            {
                if (Preferences.ContainsKey("ZebraBeeperTone"))
                    return Preferences.Get("ZebraBeeperTone", 1);
                else
                    return beeperTone;
            }
            set
            {
                beeperTone = value;
                ScannerExtentions.ExecuteSetBeeperTone(Globals.ConnectedScanner, value);
                Preferences.Set("ZebraBeeperTone", value);
                NotifyPropertyChanged(nameof(BeeperTone));
            }
        }

        /// <summary>
        /// Gets or sets the beeper duration.
        /// </summary>
        /// <value>The beeper duration.</value>
        public int BeeperDuration
        {
            get
            {
                if (Preferences.ContainsKey("ZebraBeeperDuration"))
                    return Preferences.Get("ZebraBeeperDuration", 1);
                else
                    return beeperDuration;
            }
            set
            {
                beeperDuration = value;
                ScannerExtentions.ExecuteSetBeeperDuration(Globals.ConnectedScanner, value);
                Preferences.Set("ZebraBeeperDuration", value);
                NotifyPropertyChanged(nameof(BeeperDuration));
            }
        }

        /// <summary>
        /// Gets the beeper volume labels.
        /// </summary>
        /// <value>The beeper volume labels.</value>
        public List<string> BeeperVolumeLabels { get { return beeperVolumeLabels; } }

        /// <summary>
        /// Gets the beeper tone labels.
        /// </summary>
        /// <value>The beeper tone labels.</value>
        public List<string> BeeperToneLabels { get { return beeperToneLabels; } }

        /// <summary>
        /// Gets the beeper duration labels.
        /// </summary>
        /// <value>The beeper duration labels.</value>
        public List<string> BeeperDurationLabels { get { return beeperDurationLabels; } }


        public string SelectedVolume
        {
            get
            {
                // BeeperVolume must be 0 to 2 or this throws ArgumentOutOfRangeException; for
                // example, 1 gives "Medium Volume".
                return BeeperVolumeLabels[BeeperVolume];
            }
        }

        public string SelectedTone
        {
            get
            {
                // Valid tones are 0 to 4; for example, 3 gives "Disable Tone" and 4 gives "Medium
                // to High Tone".
                return BeeperToneLabels[BeeperTone];
            }
        }

        public string SelectedDuration
        {
            get
            {
                // BeeperDuration must be 0 to 2; for example, 2 gives "Long Duration".
                return BeeperDurationLabels[BeeperDuration];
            }
        }

        #endregion
    }
}
