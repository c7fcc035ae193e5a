// Stand-in for Rg.Plugins.Popup.Popup (Android): Init must be called with the activity before a popup is pushed.
using Android.Content;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// True once Init has been called.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        public static void Init(Context context)
        {
            IsInitialized = true;
        }
    }
}
