/*
 * A resource dictionary filled from its XAML, with one shared instance created when the class is
 * first used.
 */
namespace ZalvaVik
{
	using Xamarin.Forms;
    
    
    public partial class GeneralDevicesStyle : ResourceDictionary
    {

        public static GeneralDevicesStyle SharedInstance { get; } = new GeneralDevicesStyle();

        public GeneralDevicesStyle()
        {
            this.InitializeComponent();
        }
    }
}
