// The Android resource ids of this app (normally generated from Resources/ by the Android build): the theme and the
// two layouts the main activity names.
namespace ZalvaVik.Droid
{
    public partial class Resource
    {
        public partial class Layout
        {
            public const int Tabbar = 0x7f0b0000;
            public const int Toolbar = 0x7f0b0001;
        }

        public partial class Style
        {
            public const int MainTheme = 0x7f0f0000;
        }
    }
}
