using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZalvaVik.Converters
{
    /// <summary>
    /// Binds the stored authentication type (an int, SettingsModel.AuthenticationType) to a
    /// Picker's SelectedIndex and back. No page binds it any more; App.xaml still declares it.
    /// </summary>
    public class AuthenticationTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is int type ? type : 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An empty picker (index -1) keeps the default type 0.
            return value is int index && index >= 0 ? index : 0;
        }
    }
}
