/*
 * Groups helpers for the POS pages: a success-or-error Result value, modal workflows that return a
 * page's outcome as a Task, a ZXing QR scan wrapper and an in-memory cache of barcode lookups.
 * Each ScanditWorkflows method claims its own running flag under one shared semaphore. If the flag
 * is already set, the method returns a task already completed with null. Otherwise it pushes a
 * modal page on the main thread and completes the task when Application.ModalPopped reports that
 * page type. BarcodeDataStore answers repeat lookups from memory until ClearData empties the
 * matching store.
 */
namespace ZalvaVik.Util {
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Xamarin.Essentials;

    /// <summary>
    /// Generic class that mimics functional approach with handling specific result type.
    /// Similar to System.Tuple
    /// </summary>
    /// <typeparam name="T">Value holder</typeparam>
    /// <typeparam name="E">Error holder</typeparam>
    public readonly struct Result<T, E> {
        /// <summary>
        /// A default(Result&lt;T, E&gt;) has this flag false, so it reads as a failure carrying
        /// default(E).
        /// </summary>
        readonly bool _success;
        public readonly T Value;
        public readonly E Error;

        private Result(T v, E e, bool success) {
            _success = success;
            Value = v;
            Error = e;
        }

        public bool IsOk
        {
            get
            {
                return _success;
            }
        }

        public static Result<T, E> Ok(T v) => new Result<T, E>(v, default(E), true);

        public static Result<T, E> Err(E e) => new Result<T, E>(default(T), e, false);

        /// <summary>
        /// Lets a plain T be returned where a Result is expected, always as success; the operator
        /// below does the same for E, as failure. When T and E are the same type, a bare value
        /// matches both, so use Ok or Err instead.
        /// </summary>
        public static implicit operator Result<T, E>(T v) => new Result<T, E>(v, default(E), true);

        public static implicit operator Result<T, E>(E e) => new Result<T, E>(default(T), e, false);
        /// <summary>
        /// Tests wether result has given value or an exception
        /// if <paramref name="success"/> is succeeded either returns value from success function
        /// or returns value from failure
        /// </summary>
        /// <param name="success"></param>
        /// <param name="failure"></param>
        /// <returns></returns>
        public R Match<R>(Func<T, R> success, Func<E, R> failure) {
            // Exactly one delegate runs. For example, Match(v => v.ToString(), e => "error") gives
            // the value's text for Ok and "error" for Err.
            return _success ? success(Value) : failure(Error);
        }
    }
}

namespace ZalvaVik.UiWorkflow {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using ZalvaVik.Util;
    using Xamarin.Forms;

    public class ScanditWorkflows
    {
        /// <summary>
        /// Completes with the text of the next ScanditScan message from a ScanditPageViewModel. It
        /// completes with null when the page closes without a scan or when a scan is already
        /// running.
        /// </summary>
        public static Task<string> ScanBarcode()
        {
            var _src = new TaskCompletionSource<string>();

            bool doProceed = false;
            // The flag is checked and set under _Sema, so two concurrent callers cannot both claim
            // it. doProceed records whether this call is the one that claimed it.
            _Sema.WaitOne();
            if (!ScanBarcodeRunning)
            {
                ScanBarcodeRunning = true;
                doProceed = true;
            }
            _Sema.Release();

            // A call that did not claim the flag gets a task already completed with null and opens
            // no page.
            if (!ScanBarcodeRunning || !doProceed)
            {
                _src.SetResult(null);
            }
            else
            {

                // A fresh object serves as the subscriber key, so the Unsubscribe call later
                // removes only this subscription.
                object obj = new object();

                // Start listening for message
                MessagingCenter.Subscribe<ViewModels.POS.ScanditFeatures.ScanditPageViewModel, string>(obj, MessageCenterEventKeys.ScanditScan,
                (sender, arg) =>
                {
                    // The result is set before the page is popped, so when ModalPopped fires the
                    // task is already complete and the handler leaves it as it is.
                    _src.SetResult(arg);

                    // Close Scandit page
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    });
                });

                // Check if SCanndit page is closed outside of workaround (by back button for example)
                EventHandler<ModalPoppedEventArgs> del = null;
                // The delegate is declared as null first so the lambda can refer to itself and
                // detach from ModalPopped.
                del = (object sender, ModalPoppedEventArgs arg) =>
                {
                    // The exact type is compared, so other modal pages that close in between are
                    // ignored. This handler is the only place that clears ScanBarcodeRunning,
                    // whether the page closed after a scan or through the back button.
                    if (arg.Modal.GetType() == typeof(Views.POS.Scandit.ScanditPage))
                    {
                        Application.Current.ModalPopped -= del;
                        MessagingCenter.Unsubscribe<ViewModels.POS.ScanditFeatures.ScanditPageViewModel, string>(obj, MessageCenterEventKeys.ScanditScan);

                        // If task still pendeing, close it
                        if (!_src.Task.IsCompleted)
                        {
                            _src.SetResult(null);
                        }

                        _Sema.WaitOne();
                        ScanBarcodeRunning = false;
                        _Sema.Release();
                    }
                };

                // The message subscription and this handler are both attached before the page push
                // is queued.
                Application.Current.ModalPopped += del;

                // Open Scandit page
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Views.POS.Scandit.ScanditPage());
                });
            }

            return _src.Task;
        }

        /// <summary>
        /// A single-slot semaphore guards the running flags of all three workflows. Each flag stays
        /// true from a successful claim until its page is popped, which stops the same page from
        /// being opened twice.
        /// </summary>
        static public Semaphore _Sema = new Semaphore(1, 1);
        static public bool ScanBarcodeRunning = false;
        static public bool FindItemScanRunning = false;
        static public bool ItemInfoScanningRunning = false;

        /// <summary>
        /// Opens a FindItemPage for the given barcode. The returned task only ever completes with
        /// null, either at once when the page is already open or when it is popped, so it signals
        /// that the page closed rather than carrying data.
        /// </summary>
        internal static Task<object> FindItemScan(string barcode)
        {
            var _src = new TaskCompletionSource<object>();

            bool doProceed = false;
            _Sema.WaitOne();
            if (!FindItemScanRunning)
            {
                FindItemScanRunning = true;
                doProceed = true;
            }
            _Sema.Release();

            if (!FindItemScanRunning || !doProceed)
            {
                _src.SetResult(null);
            }
            else
            {
                // Open Find item page
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Views.POS.FindItem.FindItemPage(barcode));
                });


                EventHandler<ModalPoppedEventArgs> del = null;
                del = (object sender, ModalPoppedEventArgs arg) =>
                {
                    if (arg.Modal.GetType() == typeof(Views.POS.FindItem.FindItemPage))
                    {
                        Application.Current.ModalPopped -= del;
                        
                        // If task still pendeing, close it
                        if (!_src.Task.IsCompleted)
                        {
                            _src.SetResult(null);
                        }

                        FindItemScanRunning = false;
                    }
                };

                Application.Current.ModalPopped += del;
            }

            return _src.Task;
        }

        /// <summary>
        /// Follows the same pattern as FindItemScan for ItemInfoPage, with its own flag; the task
        /// again completes only with null.
        /// </summary>
        internal static Task<object> ItemInfoScanning()
        {
            var _src = new TaskCompletionSource<object>();

            bool doProceed = false;
            _Sema.WaitOne();
            if (!ItemInfoScanningRunning)
            {
                ItemInfoScanningRunning = true;
                doProceed = true;
            }
            _Sema.Release();

            if (!ItemInfoScanningRunning || !doProceed)
            {
                _src.SetResult(null);
            }
            else
            {
                // Open Item info page
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.Navigation.PushModalAsync(new Views.POS.ItemInfo.ItemInfoPage());
                });


                EventHandler<ModalPoppedEventArgs> del = null;
                del = (object sender, ModalPoppedEventArgs arg) =>
                {
                    if (arg.Modal.GetType() == typeof(Views.POS.ItemInfo.ItemInfoPage))
                    {
                        Application.Current.ModalPopped -= del;

                        // If task still pendeing, close it
                        if (!_src.Task.IsCompleted)
                        {
                            _src.SetResult(null);
                        }

                        ItemInfoScanningRunning = false;
                    }
                };

                Application.Current.ModalPopped += del;
            }

            return _src.Task;
        }
    }

    class ZXingQrWorkflows
    {
        /// <summary>
        /// Scans one code with the ZXing mobile scanner, restricted to QR_CODE, and returns its
        /// text, or null when Scan yields no result.
        /// </summary>
        public static async Task<string> ScanQRCode()
        {
            var scanner = new ZXing.Mobile.MobileBarcodeScanner();
            scanner.FlashButtonText = "";
            scanner.AutoFocus();
            scanner.TopText = "Scan Setup QR";

            var scanSettings = new ZXing.Mobile.MobileBarcodeScanningOptions() { PossibleFormats = new List<ZXing.BarcodeFormat>() { ZXing.BarcodeFormat.QR_CODE }, DelayBetweenAnalyzingFrames=5, DelayBetweenContinuousScans = 5 };

            var barcodeResult = await scanner.Scan(scanSettings);

            if (barcodeResult != null)
            {
                // Strips byte-order marks (U+FEFF) and zero-width spaces (U+200B) from both ends
                // of the text. The same characters in the middle, and ordinary whitespace, are
                // kept.
                return barcodeResult.Text.Trim('\uFEFF', '\u200B');
            }

            return null;
        }

        
    }
}

namespace ZalvaVik.Services {
    using System.Threading.Tasks;

    /// <summary>
    /// Keeps two independent caches, one per response size; useBig selects both the cache and the
    /// SOAP call in every method.
    /// </summary>
    class BarcodeDataStore
    {

        static System.Collections.Concurrent.ConcurrentDictionary<string, string> s_smallBarcodeDataStore = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
        static System.Collections.Concurrent.ConcurrentDictionary<string, string> s_largeBarcodeDataStore = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();

        public static async Task<string> GetData(string barcode, bool useBig = false)
        {
            System.Collections.Concurrent.ConcurrentDictionary<string, string> dataStore;
            if (useBig)
            {
                dataStore = s_largeBarcodeDataStore;
            }
            else
            {
                dataStore = s_smallBarcodeDataStore;
            }

            string data;

            // A hit returns without a network call. A null barcode makes the dictionary throw
            // ArgumentNullException.
            if (dataStore.TryGetValue(barcode, out data))
            {
                return data;
            }
            else
            {
                string response = null;

                if (!useBig)
                {
                    response = await API.Http.BcSoapAPI.GetBarcodeInfoSmall(barcode);
                }
                else
                {
                    response = await API.Http.BcSoapAPI.GetBarcodeInfoLarge(barcode);
                }

                // If two callers miss at the same time, both call the API and TryAdd keeps the
                // first value, but each caller still returns its own response. A null response is
                // cached too, so HasData then reports true and later calls get null from the
                // cache.
                dataStore.TryAdd(barcode, response);

                return response;
            }
        }

        public static bool HasData(string barcode, bool useBig = false)
        {
            System.Collections.Concurrent.ConcurrentDictionary<string,string> dataStore = null;

            if (useBig)
            {
                dataStore = s_largeBarcodeDataStore;
            }
            else
            {
                dataStore = s_smallBarcodeDataStore;
            }

            // Reports only that the key exists; the stored value may be null.
            return dataStore.ContainsKey(barcode);
        }

        public static void ClearData(bool useBig = false)
        {
            System.Collections.Concurrent.ConcurrentDictionary<string, string> dataStore = null;

            if (useBig)
            {
                dataStore = s_largeBarcodeDataStore;
            }
            else
            {
                dataStore = s_smallBarcodeDataStore;
            }

            // Empties only the selected store; the other keeps its entries.
            dataStore.Clear();
        }
    }
}
