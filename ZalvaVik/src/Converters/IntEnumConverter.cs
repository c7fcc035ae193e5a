using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Binds an enum property to a Picker's SelectedIndex: the enum's number is the index, and an
    /// index picked is turned back into the enum of the bound property.
    /// </summary>
    public class IntEnumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Enum)
            {
                return System.Convert.ToInt32(value);
            }
            return -1;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is int index && targetType.IsEnum)
            {
                return Enum.ToObject(targetType, index);
            }
            return value;
        }
    }
}
