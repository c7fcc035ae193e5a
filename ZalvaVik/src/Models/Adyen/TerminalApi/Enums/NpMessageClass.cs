/*
 * Terminal API message classes Service, Device and Event, numbered from zero.
 */
namespace ZalvaVik.Models.Adyen.TerminalApi.Enums
{
    public enum NpMessageClass
    {
        Service,
        Device,
        Event
    }
}
