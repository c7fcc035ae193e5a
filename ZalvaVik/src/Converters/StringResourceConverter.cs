using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Turns a resource key into the string the application resources hold under it. A key that
    /// is not found is shown as it is.
    /// </summary>
    public class StringResourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string key && Application.Current != null && Application.Current.Resources.TryGetValue(key, out object resource))
            {
                return resource?.ToString();
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
