// Stand-in for MSAL's Android-only AuthenticationContinuationHelper (namespace Microsoft.Identity.Client, in this
// assembly, beside the real MSAL package). The MSAL build used here signs in without an Android activity, so no
// activity result ever belongs to a pending MSAL sign-in.
using Android.App;
using Android.Content;

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        /// <summary>
        /// Hands an activity result to a pending interactive sign-in; returns false as none is waiting for one.
        /// </summary>
        public static bool SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data)
        {
            return false;
        }
    }
}
