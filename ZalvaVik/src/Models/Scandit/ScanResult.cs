/*
 * Carries one scan outcome: the decoded code text and a success flag.
 */
namespace ZalvaVik.Models.Scandit
{
    public class ScanResult
    {
        public string Code { get; set; }
        public bool Success { get; set; }
    }
}
