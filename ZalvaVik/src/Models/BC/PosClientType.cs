/*
 * POS client kinds Dragonglass, Transcendence and Custom, numbered from zero.
 */
namespace ZalvaVik.Models.BC
{
    public enum PosClientType
    {
        Dragonglass,
        Transcendence,
        Custom
    }
}
