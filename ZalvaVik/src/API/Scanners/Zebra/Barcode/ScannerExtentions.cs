using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using ZebraBarcodeScannerSDK;

namespace ZalvaVik.API.Scanners.Zebra.Barcode
{
    /// <summary>
    /// Reads and writes a Zebra scanner's RMD attributes: the symbology switches and the beeper.
    /// Writes stay on the scanner (persistent), as with the attribute store command.
    /// </summary>
    public static class ScannerExtentions
    {
        // RMD attribute ids of the beeper (Zebra attribute data dictionary).
        const int BeeperVolumeAttribute = 140;
        const int BeeperToneAttribute = 145;
        const int BeeperDurationAttribute = 628;

        /// <summary>
        /// Value read for a beeper attribute the scanner does not report (1 = medium), the same
        /// fallback BeeperSettingsViewModel uses.
        /// </summary>
        const int BeeperDefault = 1;

        /// <summary>
        /// RMD attribute ids of the symbology switches, by the names SymbologiesModel lists.
        /// </summary>
        static readonly Dictionary<string, int> SymbologyAttributes = new Dictionary<string, int>
        {
            { "Code 39", 0 },
            { "UPC-A", 1 },
            { "UPC-E", 2 },
            { "EAN-13/JAN13", 3 },
            { "EAN-8/JAN8", 4 },
            { "Code 128", 8 },
            { "GS1-128", 14 },
            { "ISBN", 83 },
            { "Datamatrix", 292 },
            { "QR Code", 293 },
            { "MicroQR", 573 }
        };

        /// <summary>
        /// The symbologies the "Set Default settings" button turns on: the ones the POS reads
        /// (retail codes, Code 128/GS1-128, Code 39 and the 2D codes).
        /// </summary>
        static readonly string[] SolraLiaSymbologies =
        {
            "UPC-A", "UPC-E", "EAN-13/JAN13", "EAN-8/JAN8", "Code 128", "GS1-128", "Code 39", "Datamatrix", "QR Code"
        };

        /// <summary>
        /// The symbology parameter table of a connected scanner (Globals.ConnectedScannerParameters).
        /// </summary>
        internal static Dictionary<string, int> GetSymbologyParameters(this Scanner scanner)
        {
            return new Dictionary<string, int>(SymbologyAttributes);
        }

        /// <summary>
        /// Writes the app's default parameter set: the POS symbologies on, the others off.
        /// </summary>
        public static Task SetSolraLiaParameters(this Scanner scanner)
        {
            return Task.Run(() =>
            {
                foreach (KeyValuePair<string, int> symbology in SymbologyAttributes)
                {
                    ExecuteUpdateSymbologyPersistant(scanner, symbology.Value, System.Array.IndexOf(SolraLiaSymbologies, symbology.Key) >= 0);
                }
            });
        }

        /// <summary>
        /// Turns a symbology on or off; an id of -1 (not in the scanner's table) writes nothing.
        /// </summary>
        public static void ExecuteUpdateSymbologyPersistant(this Scanner scanner, int rmdAttribute, bool enabled)
        {
            if (rmdAttribute < 0)
            {
                return;
            }
            scanner.SetAttribute(rmdAttribute, enabled ? "True" : "False");
        }

        /// <summary>
        /// The attribute values as the RMD get response lists them:
        /// &lt;attribute&gt;&lt;id&gt;N&lt;/id&gt;&lt;datatype&gt;F&lt;/datatype&gt;&lt;value&gt;True&lt;/value&gt;&lt;/attribute&gt;
        /// for each requested attribute the scanner holds a value for.
        /// </summary>
        public static string ExecuteGetSymbologies(this Scanner scanner, List<int> rmdAttributes)
        {
            var xml = new StringBuilder();
            xml.Append("<outArgs><scannerID>").Append(scanner.Id).Append("</scannerID><arg-xml><response><attrib_list>");
            foreach (int rmdAttribute in rmdAttributes)
            {
                string value = rmdAttribute < 0 ? null : scanner.GetAttribute(rmdAttribute);
                if (value == null)
                {
                    continue;
                }
                xml.Append("<attribute><id>").Append(rmdAttribute).Append("</id><datatype>F</datatype><value>")
                    .Append(value).Append("</value></attribute>");
            }
            xml.Append("</attrib_list></response></arg-xml></outArgs>");
            return xml.ToString();
        }

        /// <summary>
        /// [volume, tone, duration] as the scanner holds them.
        /// </summary>
        public static List<int> GetBeeperSettings(this Scanner scanner)
        {
            return new List<int>
            {
                GetIntAttribute(scanner, BeeperVolumeAttribute),
                GetIntAttribute(scanner, BeeperToneAttribute),
                GetIntAttribute(scanner, BeeperDurationAttribute)
            };
        }

        public static void ExecuteSetBeeperVolume(this Scanner scanner, int volume)
        {
            scanner.SetAttribute(BeeperVolumeAttribute, volume.ToString());
        }

        public static void ExecuteSetBeeperTone(this Scanner scanner, int tone)
        {
            scanner.SetAttribute(BeeperToneAttribute, tone.ToString());
        }

        public static void ExecuteSetBeeperDuration(this Scanner scanner, int duration)
        {
            scanner.SetAttribute(BeeperDurationAttribute, duration.ToString());
        }

        static int GetIntAttribute(Scanner scanner, int rmdAttribute)
        {
            return int.TryParse(scanner.GetAttribute(rmdAttribute), out int value) ? value : BeeperDefault;
        }
    }
}
