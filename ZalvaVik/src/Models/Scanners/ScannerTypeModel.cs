/*
 * Holds one scanner type as a numeric id and a display name.
 */
namespace ZalvaVik.Models.Scanners
{
    public class ScannerTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
