/*
 * Defines Bluetooth-related models and maps the ComInputType enum to display names and back.
 * GetUINamesList calls UIName for each enum value, so every member needs a case there.
 * UINameToEnum accepts only the exact strings UIName returns, giving a round trip such as
 * ComInputType.iOSMFI to "iOS MFI (CS Models)" and back.
 */
using CyvaNo.Abstractions.Connectivity.Bluetooth;
using System;
using System.Collections.Generic;

namespace ZalvaVik.Models.Bluetooth
{
    public class BTDevicesModel
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public static class ComInputTypes
    {
        const string android_bt = "Android BT";
        const string ios_bt_le = "iOS BT LE (DS Models)";
        const string ios_mfi = "iOS MFI (CS Models)";

        public static List<string> GetUINamesList()
        {
            var enumValues = Enum.GetValues(typeof(ComInputType));
            var navTypeNames = new List<string>(enumValues.Length);

            // Unboxing each value as int requires ComInputType's underlying type to be int. The
            // names follow Enum.GetValues order, sorted by value.
            foreach (int intValue in enumValues)
            {
                navTypeNames.Add(((ComInputType)intValue).UIName());
            }

            return navTypeNames;
        }

        public static string UIName(this ComInputType viewType)
        {
            switch (viewType)
            {
                case ComInputType.AndroidBT:
                    return android_bt;

                case ComInputType.iOSBTLE:
                    return ios_bt_le;

                case ComInputType.iOSMFI:
                    return ios_mfi;

                default:
                    throw new ArgumentException($"'{viewType}'-({(int)viewType}) Does not have a defined UI Name.");
            }
        }

        public static ComInputType UINameToEnum(string viewTypeUIName)
        {
            switch (viewTypeUIName)
            {
                case android_bt:
                    return ComInputType.AndroidBT;

                case ios_bt_le:
                    return ComInputType.iOSBTLE;

                case ios_mfi:
                    return ComInputType.iOSMFI;

                // Null, unknown or differently cased names throw ArgumentException.
                default:
                    throw new ArgumentException($"'{viewTypeUIName}' Does not have a defined Enum Type.");
            }
        }
    }

    /// <summary>
    /// It has the same Id and Name shape as ClientTypeModel, pairing a number with a label for one
    /// entry.
    /// </summary>
    public class ComTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

}
