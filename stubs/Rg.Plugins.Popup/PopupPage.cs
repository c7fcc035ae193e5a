// Stand-in for Rg.Plugins.Popup.Pages.PopupPage: a ContentPage shown over the current page by PopupNavigation.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
