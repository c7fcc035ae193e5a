/*
 * Input kinds AndroidBT, iOSBTLE and iOSMFI, numbered from zero.
 */
namespace ZalvaVik.Models.Bluetooth
{
    public enum ComInputType
    {
        AndroidBT,
        iOSBTLE,
        iOSMFI
    }
}
