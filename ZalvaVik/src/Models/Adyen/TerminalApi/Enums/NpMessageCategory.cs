/*
 * Terminal API message category, where Payment is the only defined value.
 */
namespace ZalvaVik.Models.Adyen.TerminalApi.Enums
{
    public enum NpMessageCategory
    {
        Payment,
    }
}
