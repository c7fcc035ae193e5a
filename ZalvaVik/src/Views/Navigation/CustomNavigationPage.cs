using Xamarin.Forms;

namespace ZalvaVik.Views.Navigation
{
    /// <summary>
    /// The app's root navigation stack. The pages hide the navigation bar themselves and draw
    /// their own header, so the bar keeps the app's colours for the pages that show it (iOS).
    /// </summary>
    public class CustomNavigationPage : NavigationPage
    {
        public CustomNavigationPage(Page root) : base(root)
        {
            // Same values as the pages' own header (#F6F6F9) and bluePrimary in App.xaml.
            BarBackgroundColor = Color.FromHex("#F6F6F9");
            BarTextColor = Color.FromHex("#223E7C");
        }
    }
}
