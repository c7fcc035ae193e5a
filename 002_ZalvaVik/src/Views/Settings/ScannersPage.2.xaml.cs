using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalvaVik.Views.Settings
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ScannersPage: ContentPage
  {
  }
}
