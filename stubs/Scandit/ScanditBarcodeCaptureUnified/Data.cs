// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Barcode.Data.Unified): symbologies,
// their settings and the read code. The symbology names are the app's preference keys, so the enum
// lists every symbology the SDK reads.
using System.Collections.Generic;

namespace Scandit.DataCapture.Barcode.Data.Unified
{
    public enum Symbology
    {
        Ean13Upca,
        Upce,
        Ean8,
        Code39,
        Code93,
        Code128,
        Code11,
        Code25,
        Codabar,
        InterleavedTwoOfFive,
        MsiPlessey,
        Qr,
        DataMatrix,
        Aztec,
        MaxiCode,
        DotCode,
        Kix,
        Rm4scc,
        Gs1Databar,
        Gs1DatabarExpanded,
        Gs1DatabarLimited,
        Pdf417,
        MicroPdf417,
        MicroQr,
        Code32,
        Lapa4sc,
        IataTwoOfFive,
        MatrixTwoOfFive,
        UspsIntelligentMail,
        ArUco,
        Upu4State,
        AustralianPost,
        FrenchPost
    }

    /// <summary>
    /// How one symbology is read: enabled or not, its extensions, inverted colours, allowed lengths.
    /// </summary>
    public class SymbologySettings
    {
        private readonly HashSet<string> enabledExtensions = new HashSet<string>();

        internal SymbologySettings(Symbology symbology)
        {
            Symbology = symbology;
        }

        internal Symbology Symbology { get; }

        internal bool Enabled { get; set; }

        public bool ColorInvertedEnabled { get; set; }

        public ICollection<short> ActiveSymbolCounts { get; set; } = new List<short>();

        public void SetExtensionEnabled(string extension, bool enabled)
        {
            if (enabled)
            {
                enabledExtensions.Add(extension);
            }
            else
            {
                enabledExtensions.Remove(extension);
            }
        }

        /// <summary>
        /// Whether a code of this length may be read: any length when no counts are set.
        /// </summary>
        internal bool AcceptsLength(int length)
        {
            return ActiveSymbolCounts == null || ActiveSymbolCounts.Count == 0 || ActiveSymbolCounts.Contains((short)length);
        }
    }

    /// <summary>
    /// The symbology settings of a capture mode.
    /// </summary>
    internal class SymbologySettingsSet
    {
        private readonly Dictionary<Symbology, SymbologySettings> settings = new Dictionary<Symbology, SymbologySettings>();

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            foreach (Symbology symbology in symbologies)
            {
                Get(symbology).Enabled = true;
            }
        }

        public SymbologySettings Get(Symbology symbology)
        {
            if (!settings.TryGetValue(symbology, out SymbologySettings value))
            {
                value = new SymbologySettings(symbology);
                settings.Add(symbology, value);
            }
            return value;
        }

        /// <summary>
        /// Whether some enabled symbology accepts a code of this length. The camera stand-in can't
        /// tell the symbology of the code it is shown, so any enabled one will do.
        /// </summary>
        public bool Accepts(string code)
        {
            foreach (SymbologySettings value in settings.Values)
            {
                if (value.Enabled && value.AcceptsLength(code.Length))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// A code that was read.
    /// </summary>
    public class Barcode
    {
        internal Barcode(string data)
        {
            Data = data;
        }

        public string Data { get; }
    }
}
