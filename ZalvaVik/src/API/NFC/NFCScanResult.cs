/*
 * Carries a scanned tag's identifier together with its bytes as a hex string.
 */
namespace ZalvaVik.API.NFC
{
    public class NFCScanResult
    {
        public string Id { get; set; }
        public string HexBytes { get; set; }
    }
}
