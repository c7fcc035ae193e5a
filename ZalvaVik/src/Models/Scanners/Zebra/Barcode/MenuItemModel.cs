/*
 * Holds one menu entry, described only by its name text.
 */
namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    public class MenuItemModel
    {
        public string Name { get; set; }
    }
}
