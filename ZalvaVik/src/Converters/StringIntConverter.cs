using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Shows an int in an Entry and reads the typed text back as an int. Text that is not a whole
    /// number reads back as 0.
    /// </summary>
    public class StringIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (int.TryParse(value as string, NumberStyles.Integer, culture, out int result))
            {
                return result;
            }
            return 0;
        }
    }
}
