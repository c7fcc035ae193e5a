/*
 * Maps view types to their UI labels and back, and lists every label in enum order for selection.
 * GetUINamesList runs each enum value through UIName, so an enum member without a switch case
 * makes it throw ArgumentException. Reverse lookups need the exact, case-sensitive label.
 * ViewTypeModel is a plain id/name pair.
 */
using System;
using System.Collections.Generic;

namespace ZalvaVik.Models.BC
{
    public static class ViewTypes
    {
        private const string pc_ui = "Windows";
        private const string tablet_phone_ui = "Tablet/Phone";

        public static List<string> GetUINamesList()
        {
            // Enum.GetValues orders members by underlying value, which sets the order of the
            // labels.
            Array values = Enum.GetValues(typeof(ViewType));
            List<string> uiNames = new List<string>(values.Length);
            foreach (ViewType val in values)
            {
                uiNames.Add(UIName(val));
            }
            return uiNames;
        }
        public static string UIName(this ViewType viewType)
        {
            switch (viewType)
            {
                case ViewType.PC:
                    return pc_ui;
                case ViewType.Tablet_Phone:
                    return tablet_phone_ui;
                default:
                    throw new ArgumentException($"'{viewType}'-({(int)viewType}) Does not have a defined UI Name.");
            }
        }

        /// <summary>
        /// Inverse of UIName. Only "Windows" and "Tablet/Phone" match exactly. Anything else,
        /// including null or different casing, throws.
        /// </summary>
        public static ViewType UINameToEnum(string viewTypeUIName)
        {
            switch (viewTypeUIName)
            {
                case pc_ui:
                    return ViewType.PC;
                case tablet_phone_ui:
                    return ViewType.Tablet_Phone;
                default:
                    throw new ArgumentException($"'{viewTypeUIName}' Does not have a defined Enum Type.");
            }
        }
    }

    public class ViewTypeModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
