// Stand-in for the Scandit Data Capture SDK (Scandit.DataCapture.Barcode.Data.Unified): what the reader
// supports for one symbology (colour inversion, symbol count range, extensions), as the symbology
// settings page asks for it. Codes of a fixed length have a single count; the others a plain range.
using System.Collections.Generic;

namespace Scandit.DataCapture.Barcode.Data.Unified
{
    public class SymbologyDescription
    {
        private static readonly Dictionary<Symbology, Range> FixedCounts = new Dictionary<Symbology, Range>
        {
            { Symbology.Ean13Upca, new Range(12, 12, 1) },
            { Symbology.Upce, new Range(6, 6, 1) },
            { Symbology.Ean8, new Range(8, 8, 1) },
            { Symbology.Code32, new Range(8, 8, 1) }
        };

        private static readonly HashSet<Symbology> TwoDimensional = new HashSet<Symbology>
        {
            Symbology.Qr, Symbology.DataMatrix, Symbology.Aztec, Symbology.MaxiCode, Symbology.DotCode,
            Symbology.Pdf417, Symbology.MicroPdf417, Symbology.MicroQr, Symbology.ArUco
        };

        private SymbologyDescription(Symbology symbology)
        {
            IsColorInvertible = true;
            ActiveSymbolCountRange = FixedCounts.TryGetValue(symbology, out Range range)
                ? range
                : TwoDimensional.Contains(symbology) ? new Range(0, 0, 1) : new Range(6, 20, 1);
            SupportedExtensions = TwoDimensional.Contains(symbology)
                ? new List<string>()
                : new List<string> { "strip_leading_upce_zero", "remove_leading_zero", "full_ascii" };
        }

        public static SymbologyDescription Create(Symbology symbology)
        {
            return new SymbologyDescription(symbology);
        }

        public bool IsColorInvertible { get; }

        public Range ActiveSymbolCountRange { get; }

        public IEnumerable<string> SupportedExtensions { get; }
    }

    /// <summary>Symbol counts from Minimum to Maximum in steps of Step.</summary>
    public class Range
    {
        public Range(int minimum, int maximum, int step)
        {
            Minimum = minimum;
            Maximum = maximum;
            Step = step;
        }

        public int Minimum { get; }

        public int Maximum { get; }

        public int Step { get; }
    }
}
