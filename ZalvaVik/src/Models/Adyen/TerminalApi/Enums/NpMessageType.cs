/*
 * Terminal API message direction, Request or Response, where Request is zero.
 */
namespace ZalvaVik.Models.Adyen.TerminalApi.Enums
{
    public enum NpMessageType
    {
        Request,
        Response
    }
}
