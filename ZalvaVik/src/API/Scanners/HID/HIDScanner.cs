/*
 * Turns keystrokes from a keyboard-emulating scanner into barcode strings. Characters framed by a
 * prefix and a suffix are collected and passed both to a registered callback and to the
 * BarcodeScanned event. One shared instance is reached through Instance, which reloads prefix and
 * suffix from the settings model on every access. Input arrives one character at a time through
 * OnKey, which keeps a buffer and an in-progress flag between calls, or as a whole string through
 * OnMultipleKeys. Nothing is delivered until Enable(true) has been called.
 */
using System;
using Xamarin.Forms;

namespace ZalvaVik.API.Scanners.HID
{
    public class HIDScanner
    {
        static HIDScanner? _hidScanner;
        bool Enabled = false;

        public static HIDScanner Instance
        {
            get
            {
                if (_hidScanner == null)
                    _hidScanner = new HIDScanner();

                // Prefix and suffix are refreshed on every read of Instance, so changed settings
                // apply at once; the refresh does not clear a half-collected buffer.
                _hidScanner.Update(ZalvaVik.Models.SettingsModel.HIDScannerPrefix, ZalvaVik.Models.SettingsModel.HIDScannerSuffix);
                return _hidScanner;
            }
        }
        public event EventHandler<string> BarcodeScanned;

        private String buffer = String.Empty;
        private bool barcodeOngoing = false;
        String suffix = "#";
        String prefix = "#";
        Action<String>? BarcodeScanAction;

        private HIDScanner() { }

        public void Register(Action<String> BarcodeScanAction)
        {
            this.BarcodeScanAction = BarcodeScanAction;
        }

        public void UnRegister()
        {
            this.BarcodeScanAction = null;
        }

        public void Update(String customPrefix, String customSuffix)
        {
            prefix = customPrefix;
            suffix = customSuffix;
        }

        public void Enable(bool enabled)
        {
            this.Enabled = enabled;
        }

        public void OnKey(char unicodeChar)
        {
            if (!Enabled)
                return;

            // Drops C0 and C1 control characters, so keys such as Enter or Tab never reach the
            // buffer and never match the prefix or suffix.
            if ((0x00 <= unicodeChar && unicodeChar <= 0x1F) || (0x7F <= unicodeChar && unicodeChar <= 0x9F))
                return;

            if (!this.barcodeOngoing)
            {
                // Until the prefix arrives, every character is discarded. The prefix sets the flag
                // but is not buffered. A single character is compared with the whole prefix
                // string, so a match needs a one-character prefix.
                this.barcodeOngoing = unicodeChar.ToString().Equals(prefix);
                return;
            }
            else if (unicodeChar.ToString().Equals(suffix))
            {
                // For example, with "#" as both prefix and suffix, the keys #, 1, 2, 3, # deliver
                // "123" and then reset the state for the next scan.
                InvokeScan(buffer);
                buffer = "";
                this.barcodeOngoing = false;
                return;
            }
            buffer += unicodeChar.ToString();
        }

        public void OnMultipleKeys(String unicodeChars)
        {
            if (!Enabled)
                return;

            if (String.IsNullOrEmpty(unicodeChars))
                return;

            // With "#" framing, "#123#" gives Substring(1, 5 - 2) = "123". A lone "#" fails the
            // length check (1 < 2), so nothing is delivered. This path never touches OnKey's
            // buffer.
            if (unicodeChars.StartsWith(prefix) && unicodeChars.EndsWith(suffix)
                && unicodeChars.Length >= prefix.Length + suffix.Length)
            {
                InvokeScan(unicodeChars.Substring(prefix.Length, unicodeChars.Length - (prefix.Length + suffix.Length)));
            }
        }

        public void InvokeScan(String barcode)
        {
            if (!Enabled)
                return;

            // Only one callback is held, because Register replaces the previous one. The callback
            // runs before the event subscribers.
            if (BarcodeScanAction != null)
            {
                BarcodeScanAction.Invoke(barcode);
            }

            this.BarcodeScanned?.Invoke(this, barcode);
        }
    }
}
