/*
 * Maps each Adyen integration type to the label shown in the UI, and maps a label back to its
 * type. GetUINamesList builds the full label list by running every enum value through UIName, so
 * the two switches and the enum must stay in step. An enum member without a case makes both the
 * list build and the lookups throw ArgumentException. Matching on labels is exact and
 * case-sensitive.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVik.Models.Adyen
{
    public static class AdyenIntegrationTypes
    {
        private const string none_ui = "None";
        private const string ttp_ui = "Tap-To-Pay App";
        private const string lt_ui = "Local Terminal";
        public static List<string> GetUINamesList()
        {
            // Enum.GetValues returns members sorted by underlying value, which sets the order of
            // the labels in the list.
            Array values = Enum.GetValues(typeof(AdyenIntegrationType));
            List<string> uiNames = new List<string>(values.Length);
            foreach (AdyenIntegrationType val in values)
            {
                uiNames.Add(UIName(val));
            }
            return uiNames;
        }        
        public static string UIName(this AdyenIntegrationType posClientType)
        {
            switch (posClientType)
            {
                case AdyenIntegrationType.None:
                    return none_ui;
                case AdyenIntegrationType.TapToPay:
                    return ttp_ui;
                case AdyenIntegrationType.LocalTerminal:
                    return lt_ui;
                default:
                    // The message includes the name and the numeric value, for example "'5'-(5)"
                    // for an undefined cast value.
                    throw new ArgumentException($"'{posClientType}'-({(int)posClientType}) Does not have a defined UI Name.");
            }
        }

        /// <summary>
        /// Inverse of UIName. Only the exact label strings match, so "tap-to-pay app" throws.
        /// </summary>
        public static AdyenIntegrationType UINameToEnum(string posClientTypeUIName)
        {
            switch (posClientTypeUIName)
            {
                case none_ui:
                    return AdyenIntegrationType.None;
                case ttp_ui:
                    return AdyenIntegrationType.TapToPay;
                case lt_ui:
                    return AdyenIntegrationType.LocalTerminal;
                default:
                    throw new ArgumentException($"'{posClientTypeUIName}' Does not have a defined Enum Type.");
            }
        }

    }
}
