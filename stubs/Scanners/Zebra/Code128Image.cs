// Stand-in plumbing for the Zebra barcode scanner SDK: draws the Scan-To-Connect barcode as a Code 128
// (code set B) symbol in a 24-bit BMP image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZebraBarcodeScannerSDK
{
    /// <summary>
    /// Encodes printable ASCII as Code 128 set B: start value 104, each character's value is its
    /// code minus 32, and the check value is the start plus each value times its position, mod 103.
    /// Those values' bar and space widths, then the stop, become modules with a 10-module quiet
    /// zone on each side. Each module is 2 pixels wide, and one such row is repeated 60 times in an
    /// uncompressed 24-bit BMP whose rows are padded to 4 bytes.
    /// </summary>
    internal static class Code128Image
    {
        // Bar and space widths of the Code 128 symbol values 0..105 (105 = start C); the stop follows.
        private static readonly string[] Patterns =
        (
            "212222 222122 222221 121223 121322 131222 122213 122312 132212 221213 221312 231212 112232 122132 122231 113222 " +
            "123122 123221 223211 221132 221231 213212 223112 312131 311222 321122 321221 312212 322112 322211 212123 212321 " +
            "232121 111323 131123 131321 112313 132113 132311 211313 231113 231311 112133 112331 132131 113123 113321 133121 " +
            "313121 211331 231131 213113 213311 213131 311123 311321 331121 312113 312311 332111 314111 221411 431111 111224 " +
            "111422 121124 121421 141122 141221 112214 112412 122114 122411 142112 142211 241211 221114 413111 241112 134111 " +
            "111242 121142 121241 114212 124112 124211 411212 421112 421211 212141 214121 412121 111143 111341 131141 114113 " +
            "114311 411113 411311 113141 114131 311141 411131 211412 211214 211232"
        ).Split(' ');

        private const string Stop = "2331112";
        private const int StartB = 104;
        private const int QuietModules = 10;
        private const int ModulePixels = 2;
        private const int Height = 60;

        /// <summary>
        /// The text (printable ASCII) as a Code 128 barcode in a BMP image.
        /// </summary>
        public static byte[] Create(string text)
        {
            var values = new List<int> { StartB };
            foreach (char c in text)
            {
                if (c < 32 || c > 126)
                {
                    throw new ArgumentException("Code 128 set B holds printable ASCII only.", nameof(text));
                }
                values.Add(c - 32);
            }
            int checksum = values[0];
            for (int i = 1; i < values.Count; i++)
            {
                checksum += values[i] * i;
            }
            values.Add(checksum % 103);

            var widths = new StringBuilder();
            foreach (int value in values)
            {
                widths.Append(Patterns[value]);
            }
            widths.Append(Stop);

            // One bool per module, true for a bar; widths alternate bar, space, bar, ...
            var modules = new List<bool>();
            modules.AddRange(new bool[QuietModules]);
            for (int i = 0; i < widths.Length; i++)
            {
                for (int w = 0; w < widths[i] - '0'; w++)
                {
                    modules.Add(i % 2 == 0);
                }
            }
            modules.AddRange(new bool[QuietModules]);

            return Bitmap(modules);
        }

        private static byte[] Bitmap(List<bool> modules)
        {
            int width = modules.Count * ModulePixels;
            int stride = (width * 3 + 3) / 4 * 4;
            var row = new byte[stride];
            for (int x = 0; x < width; x++)
            {
                byte shade = modules[x / ModulePixels] ? (byte)0 : (byte)255;
                row[x * 3] = row[x * 3 + 1] = row[x * 3 + 2] = shade;
            }

            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                int imageSize = stride * Height;
                writer.Write((byte)'B');
                writer.Write((byte)'M');
                writer.Write(54 + imageSize);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(width);
                writer.Write(Height);
                writer.Write((short)1);
                writer.Write((short)24);
                writer.Write(0);
                writer.Write(imageSize);
                writer.Write(2835);
                writer.Write(2835);
                writer.Write(0);
                writer.Write(0);
                for (int y = 0; y < Height; y++)
                {
                    writer.Write(row);
                }
                writer.Flush();
                return stream.ToArray();
            }
        }
    }
}
