using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Inverts a bool in both directions. Used as a StaticResource from App.xaml and also written
    /// inline as a markup extension ({converters:BoolConverter}), so it provides itself as the value.
    /// </summary>
    public class BoolConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
