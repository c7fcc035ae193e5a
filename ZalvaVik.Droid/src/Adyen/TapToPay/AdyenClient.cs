using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.Render;
using ZalvaVik.Models.Adyen;
using ZalvaVik.Util;
using Serilog;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ZalvaVik.Droid.Adyen.TapToPay
{
    /// <summary>
    /// Coordinates the Tap to Pay flow: it sends the payment intent and completes the pending task
    /// when a matching intent comes back, on abort, or when the web view was killed.
    /// </summary>
    public class AdyenClient
    {
        /// <summary>
        /// Set from MainActivity through Init; SendIntentAsync starts activities on it, so it must
        /// be set first.
        /// </summary>
        private static MainActivity _activity;
        public static void Init(MainActivity activity)
        {
            _activity = activity;
        }

        /// <summary>
        /// The site the app links are hosted on must be listed in the manifest, only one host per scheme is allowed.
        /// </summary>
        public static readonly string MERCHANT_SCHEME = "valvavompos%3A%2F%2Fcom.valvavo.mpos/tap-to-pay";
        public static readonly string ADYEN_APPLINK_BASE_TEST = "https://www.adyen.com/test/";
        public static readonly string ADYEN_APPLINK_BASE_LIVE = "https://www.adyen.com/";

        private static bool InAdyenFlow = false;

        // Need different handlers depending on if the user goes back to app using the back button
        // or if the app is in the background and is activated using the Android task switcher.
        // The TaskCompletionSource is set from within the Adyen intent resolver function as a result of handling the data received from Adyen.
        private static TaskCompletionSource<Result<Intent, string>> IntentTaskSrc;

        // Used to resolve TaskCompletionSource when all goes well
        private static Action<Intent> IntentResolver;

        // Shown while the intent is being handled, hidden when app receives an intent, or a task switcher event fires.
        private static IProgressDialog IntentCancelDialog;

        /// <summary>
        /// Keyed by service ID. Add throws if the same ID is cached twice, and entries are never
        /// removed here.
        /// </summary>
        private static Dictionary<string, Intent> CachedAdyenIntents = new Dictionary<string, Intent>();

        /// <summary>
        /// Used to create cached intents from webview kills, so they can be retrieved from the MainActivity.
        /// </summary>

        public static string CurrentCachedServiceId = "";

        /// <summary>
        /// Function handling commands sent from Adyen Javascript service.
        /// </summary>
        public static async Task<AdyenProtocolResponse> RunAdyenRequest(AdyenProtocolRequest request)
        {
            switch(request.RequestType)
            {
                case AdyenRequestType.IsBoarded:
                    return await DependencyService.Get<IAdyenBoardingService>().IsBoarded(request);
                case AdyenRequestType.BoardWithToken:
                    return await DependencyService.Get<IAdyenBoardingService>().Board(request);
                
                case AdyenRequestType.TerminalApiRequest:
                    switch(request.IntegrationType)
                    {
                        case AdyenIntegrationType.TapToPay:
                            return await DependencyService.Get<IAdyenTerminalApiService>().TerminalApiRequest_TapToPay(request);
                        case AdyenIntegrationType.LocalTerminal:
                            return await DependencyService.Get<IAdyenTerminalApiService>().TerminalApiRequest_LocalTerminal(request);
                        default:
                            throw new ArgumentException("This is a programming error, the type of Adyen payment integration is not valid!");
                    }

                case AdyenRequestType.Abort:
                    // Abort any already ongoing transactions.
                    if (IntentTaskSrc != null && !IntentTaskSrc.Task.IsCompleted)
                    {
                        // Completes a waiting SendIntentAsync with an error string, which then
                        // unregisters its lifecycle handlers.
                        IntentTaskSrc.SetResult("User aborted request");
                    }

                    // Abort during payment is handled by the javascript code, aborting the termnal api request in progress
                    // This is only to abort any in progress intents, eg. board or addDevice are not completed.
                    return new AdyenProtocolResponse()
                    {
                        Success = true,
                        ResponseType = AdyenRequestType.Abort,
                    };
                
                case AdyenRequestType.CachedLookup:
                    // Not awaited; the lookup returns its response synchronously.
                    return DependencyService.Get<IAdyenTerminalApiService>().CachedLookup_TapToPay(request);
                default:
                    return new AdyenProtocolResponse()
                    {
                        Success = false,
                        ResponseType = AdyenRequestType.Abort,
                        Error = $"The operation '{request.RequestType}' is not defined."
                    };
            }
        }

        /// <summary>
        /// Sends an Intent to Tap to Pay, awaits response and resolves it
        /// </summary>
        /// <param name="uri">An Android Uri, id est the redirectURL from a Adyen LookupResponse or any valid Android Uri.</param>
        /// <returns>The arbitrary intent result as a string or error message.</returns>
        public static async Task<Result<Intent, string>> SendIntentAsync(global::Android.Net.Uri uri)
        {
            // Replaced on each call; only one flow can be pending, because a second call would
            // orphan the first task.
            IntentTaskSrc = new TaskCompletionSource<Result<Intent, string>>();

            // Only returned if neither the await nor a catch assigns a value.
            Result<Intent, string> result = "Programming error!";

            try
            {
                InAdyenFlow = true;
                // Handlers are added before the activity starts so the pause and resume caused by
                // leaving the app are caught.
                MainActivity.ActivityResumer += AdyenIntentActivityResumer;
                MainActivity.ActivityPauser += AdyenIntentActivityPauser;

                Intent intent = new Intent(Intent.ActionView, uri);

                IntentResolver = (Intent intent) =>
                {
                    if (IntentCancelDialog != null)
                    {
                        IntentCancelDialog.Dispose();
                        IntentCancelDialog = null;
                    }

                    IntentResolver = null;

                    InAdyenFlow = false;
                    // Assumes the task is still pending; AdyenOnNewIntent checks this before
                    // calling.
                    IntentTaskSrc.SetResult(intent);
                };
                _activity.StartActivity(intent);

                result = await IntentTaskSrc.Task;
            }
            catch (ActivityNotFoundException)
            {
                return "The Tap to Pay activity was not found, ensure it is installed.";
            }
            catch (Exception ex)
            {
                return $"Unknown error occoured: {ex.Message}";
            }
            finally
            {
                // Runs on every exit path, so handlers never pile up across calls and the resume
                // dialog logic is switched off.
                InAdyenFlow = false;
                MainActivity.ActivityResumer -= AdyenIntentActivityResumer;
                MainActivity.ActivityPauser -= AdyenIntentActivityPauser;
            }

            // Hand back result to awaiter of function
            return result;
        }
        
        // Called from MainActivity
        internal static void AdyenOnNewIntent(Intent intent)
        {
            // Should be mpospos://testmerchant/tap-to-pay?data=SOMEESCAPEDJSON
            if(intent.Data == null)
            {
                return;
            }

            // Only intents for this app's host and the "tap-to-pay" path are handled; others pass
            // through untouched.
            if(!intent.Data.Host.Equals("com.valvavo.mpos"))
            {
                return;
            }

            // Assumes the URI has at least one path segment; one with none would throw here.
            if(!intent.Data.PathSegments[0].Equals("tap-to-pay"))
            {
                return;
            }

            if(HybridWebViewRenderer.WebViewKilled)
            {
                Log.Debug("Webview was killed during Adyen flow.");
                // Cached under the service ID that was current at the time, so the sale can be
                // resumed later through GetCahcedAdyenIntent.
                CachedAdyenIntents.Add(CurrentCachedServiceId, intent);

                if (IntentTaskSrc != null && !IntentTaskSrc.Task.IsCompleted)
                {
                    IntentTaskSrc.SetResult("Webview Killed.");
                }

                UserDialogs.Instance.AlertAsync(
                    "The POS page was closed in the background by the system, due to low memory. Try to close apps not in use to free up some memory. The result from the transaction was stored please go to the POS and resume the sale.",
                    "Pos page closed by system.",
                    "ok");
                return;
            }

            // Intent Resolver will dispose of the progress dialog and remove the resolver. (App is forwarded to foreground)
            if (IntentTaskSrc != null && !IntentTaskSrc.Task.IsCompleted && IntentResolver != null)
            {
                IntentResolver(intent);
                return;
            }

            Log.Error("Received Adyen like intent, but no function to resolve it, and webview was not killed.!");
        }

        /// <summary>
        /// Returns null when no intent was cached for the service ID.
        /// </summary>
        public static Intent GetCahcedAdyenIntent(string serviceId)
        {
            Intent result;
            if(CachedAdyenIntents.TryGetValue(serviceId, out result))
            {
                return result;
            }

            return null;
        }

        // These functions are turned on in the TapToPay implementation of the pos terminal api and will capture events that are 
        // driven by action from the user, eg. the action of going to a different app from the mpos tap to pay webview.
        private static void AdyenIntentActivityResumer(object sender, string s)
        {
            if(!InAdyenFlow)
            {
                return;
            }

            // If webview has been killed, execution should in theory be stopped, eg. breakpoint.
            if(HybridWebViewRenderer.WebViewKilled)
            {
                return;
            }

            // On return to the app without a result, shows a cancellable wait; Abort completes the
            // task with an error only if it is still pending.
            IntentCancelDialog = UserDialogs.Instance.Loading(
                "Waiting for Adyen response...",
                () =>
                {
                    if (IntentTaskSrc == null)
                    {
                        return;
                    }

                    if (IntentTaskSrc.Task.IsCompleted)
                    {
                        return;
                    }

                    IntentTaskSrc.SetResult("User aborted request");
                }, "\nAbort");
        }
        private static void AdyenIntentActivityPauser(object sender, string s)
        {
            if (!InAdyenFlow)
            {
                return;
            }

            // Leaving the app again hides the wait dialog; the next resume creates a new one.
            if (IntentCancelDialog == null)
            {
                return;
            }
            IntentCancelDialog.Dispose();
            IntentCancelDialog = null;
        }
    }
}
