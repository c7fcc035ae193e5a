/*
 * Maps each PosClientType value to a display name and a page number, and parses display names back
 * into the enum. GetUINamesList builds the full name list by calling UIName on every enum value,
 * so each enum member needs a case in UIName. PageID returns fixed numbers for two types and reads
 * the custom number from SettingsModel.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVik.Models.BC
{
    public static class PosClientTypes
    {
        /// <summary>
        /// These strings are lookup keys for UINameToEnum as well as display text. "Transcendence"
        /// parses to PosClientType.Transcendence only when it is spelled and cased exactly like
        /// this.
        /// </summary>
        const string drag_ui = "Dragonglass";
        const string tran_ui = "Transcendence";
        const string cust_ui = "Custom";

        public static List<string> GetUINamesList()
        {
            var enumValues = Enum.GetValues(typeof(PosClientType));
            var posTypeNames = new List<string>(enumValues.Length);

            foreach (int intValue in enumValues)
            {
                posTypeNames.Add(((PosClientType)intValue).UIName());
            }

            return posTypeNames;
        }

        public static string UIName(this PosClientType posClientType)
        {
            switch (posClientType)
            {
                case PosClientType.Dragonglass:
                    return drag_ui;

                case PosClientType.Transcendence:
                    return tran_ui;

                case PosClientType.Custom:
                    return cust_ui;

                default:
                    throw new ArgumentException($"'{posClientType}'-({(int)posClientType}) Does not have a defined UI Name.");
            }
        }

        public static int PageID(this PosClientType posClientType)
        {
            switch (posClientType)
            {
                case PosClientType.Dragonglass:
                    return 6150750; // New POS Drag Page ID                    

                case PosClientType.Transcendence:
                    return 6150700; // New POS Tran Page ID

                case PosClientType.Custom:
                    // This is read from SettingsModel.CustomPOSPageID on every call rather than
                    // fixed, so a changed setting is returned the next time this runs.
                    return SettingsModel.CustomPOSPageID;

                default:
                    throw new ArgumentException($"'{posClientType}'-({(int)posClientType}) Does not have a defined Page ID.");
            }
        }

        public static PosClientType UINameToEnum(string posClientTypeUIName)
        {
            switch (posClientTypeUIName)
            {
                case drag_ui:
                    return PosClientType.Dragonglass;

                case tran_ui:
                    return PosClientType.Transcendence;

                case cust_ui:
                    return PosClientType.Custom;

                // Null or unknown names throw ArgumentException instead of falling back to a
                // default type.
                default:
                    throw new ArgumentException($"'{posClientTypeUIName}' Does not have a defined Enum Type.");
            }
        }
    }
}
