/*
 * Layout kinds PC and Tablet_Phone, where PC has the value zero.
 */
using System.Diagnostics.CodeAnalysis;


namespace ZalvaVik.Models.BC
{
    public enum ViewType
    {
        PC,
        Tablet_Phone
    }
}
