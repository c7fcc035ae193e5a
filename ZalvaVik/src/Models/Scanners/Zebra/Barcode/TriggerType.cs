/*
 * Zebra barcode trigger kinds HARD and SOFT, where HARD is zero.
 */
namespace ZalvaVik.Models.Scanners.Zebra.Barcode
{
    public enum TriggerType
    {
        HARD,
        SOFT
    }
}
