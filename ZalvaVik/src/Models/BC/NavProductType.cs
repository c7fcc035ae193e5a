/*
 * Product kinds with explicit values from zero to three, where None is zero.
 */
using System.Diagnostics.CodeAnalysis;


namespace ZalvaVik.Models.BC
{
    public enum NavProductType
    {
        None = 0,

        Buisness_Central_SaaS = 1,

        Buisness_Central_OnPrem = 2,

        Dynamics_Nav = 3

    }
}
