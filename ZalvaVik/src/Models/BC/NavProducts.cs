/*
 * Maps each NavProductType value to a fixed display string and back again. GetUINamesList walks
 * the enum values and calls UIName on each one, so an enum member without a matching case makes
 * the list call throw. UINameToEnum reverses the mapping by exact, case-sensitive string match.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVik.Models.BC
{
    public static class NavProducts
    {
        /// <summary>
        /// These strings are both the displayed text and the lookup keys for UINameToEnum, so
        /// editing one changes which input parses. For example, only "Dynamics Nav" maps to
        /// NavProductType.Dynamics_Nav.
        /// </summary>
        const string none_ui = "None";
        const string nav_ui = "Dynamics Nav";
        const string bc_saas_ui = "Dynamics 365 Buisness Central (SaaS)";
        const string bc_onprem_ui = @"Dynamics 365 Buisness Central (OnPrem)";

        public static List<string> GetUINamesList()
        {
            var enumValues = Enum.GetValues(typeof(NavProductType));
            var navTypeNames = new List<string>(enumValues.Length);

            // Each boxed value is unboxed as int, which works only while the enum's underlying
            // type is int. The list follows Enum.GetValues order, sorted by value.
            foreach (int intValue in enumValues)
            {
                navTypeNames.Add(((NavProductType)intValue).UIName());
            }

            return navTypeNames;
        }

        public static string UIName(this NavProductType productType)
        {
            switch (productType)
            {
                case NavProductType.None:
                    return none_ui;

                case NavProductType.Dynamics_Nav:
                    return nav_ui;

                case NavProductType.Buisness_Central_SaaS:
                    return bc_saas_ui;

                case NavProductType.Buisness_Central_OnPrem:
                    return bc_onprem_ui;

                default:
                    throw new ArgumentException($"'{productType}'-({(int)productType}) Does not have a defined UI Name.");
            }
        }

        public static NavProductType UINameToEnum(string productTypeUIName)
        {
            switch (productTypeUIName)
            {
                case none_ui: 
                    return NavProductType.None;

                case nav_ui: 
                    return NavProductType.Dynamics_Nav;

                case bc_saas_ui: 
                    return NavProductType.Buisness_Central_SaaS;

                case bc_onprem_ui: 
                    return NavProductType.Buisness_Central_OnPrem;

                // A null or unrecognized name, including one that differs only in case, reaches
                // this branch and throws ArgumentException.
                default: 
                    throw new ArgumentException($"'{productTypeUIName}' Does not have a defined Enum Type.");
            }
        }
    }

}
