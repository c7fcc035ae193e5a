using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
  public partial class ScannersPage: ContentPage
  {
  }
}
