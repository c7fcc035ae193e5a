/*
 * Keeps a Honeywell scanner's symbology switches in a bindable model and pushes each change to the
 * device. The Code 128, Code 39, EAN-8, EAN-13 and Interleaved 2 of 5 setters call
 * SdkHandler.SetSingleHoneywellSettingAsync with a key from SettingsConstants.GetSettingKeys(),
 * block on the result, and raise PropertyChanged only when the scanner accepts. The other
 * properties are plain stored values. Because GetDefault and FromJson both assign through these
 * setters, building a model also writes its flags to the scanner. Json.NET turns the model to and
 * from text.
 */
using ZalvaVik.API.Scanners.Honeywell.Barcode;
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace ZalvaVik.Models.Scanners.Honeywell
{
    public class HoneywellSettingsModel : INotifyPropertyChanged
    {
        //Barcode config model for Honeywell-scanneren
        private bool code128Enabled;
        private bool code39Enabled;
        private bool ean8Enabled;
        private bool ean13Enabled;
        private bool interleaved25Enabled;

        /// <summary>
        /// The object initializer runs the setters in the listed order, so each of the five enabled
        /// flags is sent to the scanner one after another, each call blocking. Postal2DMode is
        /// copied from the SDK's selected reader's setting values.
        /// </summary>
        public static HoneywellSettingsModel GetDefault()
        {
            return new HoneywellSettingsModel
                {
                    Code128Enabled = true,
                    Code39Enabled = true,
                    Ean8Enabled = true,
                    Ean8CheckDigitTransmitEnabled = true,
                    Ean13Enabled = true,
                    Ean13CheckDigitTransmitEnabled = true,
                    Interleaved25MaximumLength = 100,
                    Interleaved25Enabled = true,
                    Postal2DMode = API.Scanners.Honeywell.Barcode.SdkHandler.mSelectedReader.SettingValues.Postal2DMode_Usps
                };
        }

        /// <summary>
        /// Json.NET assigns through the public setters, so deserializing also sends every enabled
        /// flag found in the JSON to the scanner.
        /// </summary>
        public static HoneywellSettingsModel FromJson(string json)
        {
            return JsonConvert.DeserializeObject<HoneywellSettingsModel>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public bool Code128Enabled
        {
            get
            {
                return code128Enabled;
            }
            set
            {
                // .Result blocks the calling thread until the SDK answers. The field and the
                // notification change only on true, so after a refusal the getter still returns
                // the old value.
                if (SdkHandler.SetSingleHoneywellSettingAsync(SettingsConstants.GetSettingKeys()["code128"], value).Result)
                {
                    code128Enabled = value;
                    OnPropertyChanged(nameof(Code128Enabled));
                }
                else
                    Console.WriteLine("Code 128 setting not changed");
            }
        }

        public bool Code39Enabled
        {
            get
            {
                return code39Enabled;
            }
            set
            {
                // Unlike Code128Enabled, the field takes the new value before the SDK call and
                // keeps it even when the call returns false. Only the change notification depends
                // on the result.
                code39Enabled = value;
                if (SdkHandler.SetSingleHoneywellSettingAsync(SettingsConstants.GetSettingKeys()["code39"], value).Result)
                {
                    code39Enabled = value;
                    OnPropertyChanged(nameof(Code39Enabled));
                }
                else
                    Console.WriteLine("Code 39 setting not changed");
            }
        }
        public bool Ean8Enabled
        {
            get
            {
                return ean8Enabled;
            }
            set
            {
                ean8Enabled = value;
                if (SdkHandler.SetSingleHoneywellSettingAsync(SettingsConstants.GetSettingKeys()["ean8"], value).Result)
                {
                    ean8Enabled = value;
                    OnPropertyChanged(nameof(Ean8Enabled));
                }
                else
                    Console.WriteLine("EAN 8 setting not changed");
            }
        }

        /// <summary>
        /// Stored and serialized only; no code here sends it to the scanner.
        /// </summary>
        public bool Ean8CheckDigitTransmitEnabled { get; set; }

        public bool Ean13Enabled
        {
            get
            {
                return ean13Enabled;
            }
            set
            {
                ean13Enabled = value;
                if (SdkHandler.SetSingleHoneywellSettingAsync(SettingsConstants.GetSettingKeys()["ean13"], value).Result)
                {
                    ean13Enabled = value;
                    OnPropertyChanged(nameof(Ean13Enabled));
                }
                else
                    Console.WriteLine("EAN 13 setting not changed");
            }
        }
        public bool Ean13CheckDigitTransmitEnabled { get; set; }

        public bool Interleaved25Enabled
        {
            get
            {
                return interleaved25Enabled;
            }
            set
            {
                interleaved25Enabled = value;
                if (SdkHandler.SetSingleHoneywellSettingAsync(SettingsConstants.GetSettingKeys()["interleaved25"], value).Result)
                {
                    interleaved25Enabled = value;
                    OnPropertyChanged(nameof(Interleaved25Enabled));
                }
                else
                    Console.WriteLine("Interleaved setting not changed");
            }
        }

        /// <summary>
        /// Holds the mode as a string; its default is read from the SDK's setting values in
        /// GetDefault.
        /// </summary>
        public string Postal2DMode { get; set; }

        public int Interleaved25MaximumLength { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name when it is omitted, though every setter here passes
        /// nameof explicitly.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
