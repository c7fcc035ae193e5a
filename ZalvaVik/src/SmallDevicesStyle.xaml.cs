/*
 * A Xamarin.Forms resource dictionary whose entries are loaded from its paired XAML.
 */
namespace ZalvaVik
{
	using Xamarin.Forms;
    
    
    public partial class SmallDevicesStyle : ResourceDictionary
    {

        /// <summary>
        /// One instance is created at type initialization and shared.
        /// </summary>
        public static SmallDevicesStyle SharedInstance { get; } = new SmallDevicesStyle();

        public SmallDevicesStyle()
        {
            this.InitializeComponent();
        }
    }
}
