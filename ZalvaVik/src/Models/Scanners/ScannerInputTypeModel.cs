/*
 * Holds one scanner input type as a numeric id and a display name.
 */
namespace ZalvaVik.Models.Scanners
{
    public class ScannerInputTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
