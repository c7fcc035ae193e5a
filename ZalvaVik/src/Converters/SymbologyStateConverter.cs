using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Shows whether a symbology is turned on as "Enabled" or "Disabled", and reads that text back.
    /// </summary>
    public class SymbologyStateConverter : IValueConverter
    {
        const string enabled_ui = "Enabled";
        const string disabled_ui = "Disabled";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isEnabled && isEnabled ? enabled_ui : disabled_ui;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.Equals(value as string, enabled_ui);
        }
    }
}
