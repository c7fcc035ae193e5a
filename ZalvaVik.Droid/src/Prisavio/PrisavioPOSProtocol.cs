/*
 * Runs till requests against the Prisavio client on the calling thread, and blocks on task results
 * until each callback-driven step answers. RunRequest lets one caller in at a time through a
 * semaphore. It then runs InitialisePrisavio, which creates the client if needed, logs in when no
 * capabilities exist and checks readiness, and dispatches by action. For payment and refund, step
 * 1 calls BeginTransaction, whose RequestCallback stores the created request in AppSwitchRequest;
 * step 2 calls DoTransaction to process it and waits on PrisavioCompletion. Step 1 must come
 * first, since step 2 reads the request and completion source it leaves behind.
 */
using System;
using System.Threading;
using IO.Prisavio.Client.Transaction.Action;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Config.Action;
using IO.Prisavio.Client.Config;
using Acr.UserDialogs;
using ZalvaVik.Droid;
using IO.Prisavio.Client.Domain;
using Serilog;
using Android.Runtime;
using System.Threading.Tasks;
using Plugin.CurrentActivity;
using Android.OS;
using IO.Prisavio.Client.Transaction;
using Android.Content;
using Xamarin.Forms;
using System.Security.Cryptography;
using Java.Util;
using Newtonsoft.Json;
using Android.Widget;
using Java.IO;
using Android.App;
using Xamarin.Essentials;

namespace ZalvaVik.Droid.Prisavio
{
    /// <summary>
    /// Bridges the till's request/response calls to the Prisavio client. Payments and refunds run in
    /// two steps: step 1 creates the request, step 2 processes it and waits for the outcome. All
    /// state is static, so only one flow can be live at a time.
    /// </summary>
    public static class PrisavioPOSProtocol
    {

        /// <summary>
        /// Semaphore with a count of one, local to the app's process; every request path releases
        /// it in the finally block, so an early return after login still frees it.
        /// </summary>
        private static Semaphore RequestSemaphora = new Semaphore(1, 1);

        /// <summary>
        /// Holds the request created in step 1 until step 2 processes it; it is cleared only when a
        /// call ends with a final response or an exception.
        /// </summary>
        private static IRequest AppSwitchRequest = null;
        /// <summary>
        /// Completed by the success or failure callbacks, by the spinner's cancel button, or by a
        /// processing error. Whichever comes first wins; the callbacks' later results are dropped.
        /// </summary>
        private static TaskCompletionSource<PrisavioPOSResponse> PrisavioCompletion = null;
        /// <summary>
        /// Gates the spinner helpers so pause/resume events outside a Prisavio call do not open or
        /// close dialogs.
        /// </summary>
        private static bool InPrisavioFlow = false;
        /// <summary>
        /// Remembered so the resume handler can reopen the spinner with the same title after the
        /// activity was paused.
        /// </summary>
        private static string lastSpinnerTitle = "";
        private static bool LoggedIn = false;
        /// <summary>
        /// The dialog opened most recently; ClosePrisavioSpinner may hide and dispose it several
        /// times in one call: after a step, on pause and in the finally block.
        /// </summary>
        private static IProgressDialog PrisavioSpinnerDialog;
        /// <summary>
        /// Read again on each access from the client's static holder, so it is null until NewClient
        /// has run in InitialisePrisavio.
        /// </summary>
        private static IClient PrisavioClient => global::IO.Prisavio.Client.Prisavio.ClientOrNull();

        /// <summary>
        /// Blocks the caller until the request's step finishes and returns a response; exceptions
        /// inside the step come back as an unsuccessful response rather than being thrown. Example:
        /// a payment is called with Step 1, which returns the creation result, then again with Step
        /// 2, which returns the transaction outcome. A step other than 1 or 2 for payment or refund
        /// matches no branch and returns null.
        /// </summary>
        public static PrisavioPOSResponse RunRequest(PrisavioPOSRequest request)
        {
            // Set before any spinner call, because the spinner helpers do nothing while this is
            // false.
            InPrisavioFlow = true;
            Log.Debug("Prisavio (Start RunRequest): {id}, Step: {step}", request.RequestID, request.Step);
            // While this call runs, a pause of the main activity closes the spinner and a resume
            // reopens it; both handlers are detached again in finally.
            MainActivity.ActivityPauser += MainActivity_ActivityPauser;
            MainActivity.ActivityResumer += MainActivity_ActivityResumer;
            PrisavioPOSResponse response = null;
            // Stays false after step 1, so the finally block keeps AppSwitchRequest and
            // PrisavioCompletion for step 2.
            var responseFinal = false;

            try
            {
                // Callers on other threads wait here until the finally block of the running call
                // releases the single slot.
                RequestSemaphora.WaitOne(); // Only allow one request at a time.

                // Login is attempted only until it succeeds once in the process. The flag is never
                // set true here, so InitialisePrisavio runs on every request and skips the
                // credential step when capabilities already exist.
                if (!LoggedIn)
                {
                    StartPrisavioSpinner("Initializing Prisavio Client");
                    // .Result blocks this thread until the login or readiness callback completes
                    // the task.
                    var loggedIn = InitialisePrisavio(request).Result;
                    ClosePrisavioSpinner();
                    Log.Debug("Prisavio (Login): {}", loggedIn.Item1);
                    // Returning here still runs finally, which unhooks the handlers and releases
                    // the semaphore.
                    if (!loggedIn.Item1) return loggedIn.Item2;
                }

                switch (request.Prisavioaction)
                {
                    case PrisavioAction.Payment:

                        if (request.Step == 1)
                        {
                            // A new completion source for this transaction; BeginTransaction
                            // captures it, so the callbacks for this transaction complete this
                            // instance.
                            PrisavioCompletion = new TaskCompletionSource<PrisavioPOSResponse>();
                            Log.Debug("Prisavio (Begin Transaction Start)");
                            // Returns once the request is created or creation fails, not when the
                            // payment is done.
                            response = BeginTransaction(request).Result;
                            Log.Debug("Prisavio (Begin Transaction End)");
                        } 
                        else if (request.Step == 2)
                        {
                            Log.Debug("Prisavio (Process Transaction Start)");
                            StartPrisavioSpinner("Processing transaction");
                            // Processes the request stored by step 1; if that throws,
                            // PrisavioCompletion is completed with an error response, so the wait
                            // below still ends.
                            DoTransaction();
                            // Blocks until OnSuccess, OnFailure, the spinner's cancel button or
                            // DoTransaction's error path sets the result, whichever comes first.
                            response = PrisavioCompletion.Task.Result;
                            ClosePrisavioSpinner();
                            PrisavioCompletion = null;
                            // Marks the flow as finished, so the finally block also clears
                            // AppSwitchRequest.
                            responseFinal = true;
                            Log.Debug("Prisavio (Process Transaction End)");

                        }

                        break;
                    // Same two steps as the payment branch; only BeginTransaction builds a
                    // RefundTransaction instead.
                    case PrisavioAction.Refund:

                        if (request.Step == 1)
                        {
                            PrisavioCompletion = new TaskCompletionSource<PrisavioPOSResponse>();
                            Log.Debug("Prisavio (Begin Transaction Start)");
                            response = BeginTransaction(request).Result;
                            Log.Debug("Prisavio (Begin Transaction End)");
                        }
                        else if (request.Step == 2)
                        {
                            Log.Debug("Prisavio (Process Transaction Start)");
                            StartPrisavioSpinner("Processing transaction");
                            DoTransaction();
                            response = PrisavioCompletion.Task.Result;
                            ClosePrisavioSpinner();
                            PrisavioCompletion = null;
                            responseFinal = true;
                            Log.Debug("Prisavio (Process Transaction End)");

                        }

                        break;
                    case PrisavioAction.GetTransaction:

                        Log.Debug("Prisavio (Get Transaction Start)");
                        // A lookup runs in one call: the step-1 wait ends when the lookup has answered.
                        PrisavioCompletion = new TaskCompletionSource<PrisavioPOSResponse>();
                        response = BeginTransaction(request).Result;
                        // The final result replaces it, unless the lookup failed before it ran.
                        if (PrisavioCompletion.Task.IsCompleted)
                            response = PrisavioCompletion.Task.Result;

                        // A lookup has no second step, so the shared state is cleared in finally.
                        responseFinal = true;
                        Log.Debug("Prisavio (Get Transaction End)");

                        break;
                }

            }
            catch (Exception err)
            {
                // An exception ends the flow, so the stored request and completion source are
                // cleared and the next call has to start again with step 1.
                responseFinal = true;
                response = new PrisavioPOSResponse { RequestSuccessfull = false, HasPrisavioResult = false, Message = "Unknown error, prisavio failed with: " + err.Message };
                Log.Error(err, "Prisavio unknown error: {err}", err.Message);
            }
            finally
            {
                if (responseFinal)
                {
                    AppSwitchRequest = null;
                    PrisavioCompletion = null;
                }
                Log.Debug("Prisavio (End RunRequest): {id}, Step: {step}", request.RequestID, request.Step);
                MainActivity.ActivityPauser -= MainActivity_ActivityPauser;
                MainActivity.ActivityResumer -= MainActivity_ActivityResumer;
                // Closes any spinner still open, for example after an exception thrown between
                // opening and closing it. It has to run before InPrisavioFlow is reset, because
                // the helper returns early once that is false.
                ClosePrisavioSpinner();
                InPrisavioFlow = false;
                // Released last, after the shared fields are set or cleared, so the next caller
                // starts from the state this call left.
                RequestSemaphora.Release();

            }
            // Logs the response as JSON after the semaphore is released; a null response is
            // written as null.
            Log.Debug("Response: {resp}", JsonConvert.SerializeObject(response)); 

            return response;


        }

        /// <summary>
        /// Handler for MainActivity's resume event during a call; reopens the spinner with the last
        /// title.
        /// </summary>
        private static void MainActivity_ActivityResumer(object sender, string e)
        {
            StartPrisavioSpinner(lastSpinnerTitle);
        }

        /// <summary>
        /// Handler for MainActivity's pause event during a call; the resume handler reopens the
        /// spinner afterwards.
        /// </summary>
        private static void MainActivity_ActivityPauser(object sender, string e)
        {
            ClosePrisavioSpinner();
        }

        /// <summary>
        /// Opens a cancellable loading dialog and records its title. Cancelling completes
        /// PrisavioCompletion with a "User aborted task" response, which ends the step-2 wait; a
        /// later answer from the payment app is then dropped by TrySetResult in OnSuccess or
        /// OnFailure.
        /// </summary>
        public static void StartPrisavioSpinner(string title)
        {
            if (!InPrisavioFlow) return;
            lastSpinnerTitle = title;
            PrisavioSpinnerDialog = UserDialogs.Instance.Loading(
                title, onCancel: () =>
                {
                    // Only a completion source that exists and is not yet finished is set, so a
                    // cancel after the outcome has arrived changes nothing.
                    if (PrisavioCompletion != null && !PrisavioCompletion.Task.IsCompleted)
                    {
                        PrisavioCompletion.SetResult(new PrisavioPOSResponse { RequestSuccessfull = false, HasPrisavioResult = false, Message = "User aborted task" });
                    }
                }, cancelText: "\n\nCancel", show: true);

        }

        /// <summary>
        /// Does nothing outside a Prisavio call, so pause events at other times leave dialogs
        /// alone.
        /// </summary>
        public static void ClosePrisavioSpinner()
        {
            if (!InPrisavioFlow) return;
            if (PrisavioSpinnerDialog != null)
            {
                PrisavioSpinnerDialog.Hide();
                PrisavioSpinnerDialog.Dispose();
            }
        }

        /// <summary>
        /// Resolves to (true, null) when the client is ready, or to (false, response) saying why it
        /// is not. It creates the client when none is registered and logs in when no capabilities
        /// are known. It then asks for readiness, and an unauthenticated readiness leads to a
        /// further login attempt.
        /// </summary>
        private static Task<Tuple<bool, PrisavioPOSResponse>> InitialisePrisavio(PrisavioPOSRequest request)
        {
            var initTcs = new TaskCompletionSource<Tuple<bool, PrisavioPOSResponse>>();

            // The client is created only while none is registered, so later requests reuse it
            // together with its login state.
            if (PrisavioClient == null)
            {
                //Create a Client for Prisavio
                var integrator = PrisavioUtil.GetIntegrator(request);
                var options = new ClientOptions(global::Android.App.Application.Context, integrator);

                //Create the client options with the logger
                var clientOptionsWithLog = new ClientOptions(
                    global::Android.App.Application.Context,
                    integrator,
#pragma warning disable XA0001 // Find issues with Android APIs
                    (ComponentName)null,
#pragma warning restore XA0001 // Find issues with Android APIs
#pragma warning disable XA0001 // Find issues with Android APIs
                    (Handler)null,
#pragma warning restore XA0001 // Find issues with Android APIs
                    new LogOptions(global::Android.Util.LogPriority.Verbose, (Java.IO.File)null, null));

                // Install the SDK. This initializes the SDK and provides you access to it, keep a reference for yourself.
                global::IO.Prisavio.Client.Prisavio.NewClient(clientOptionsWithLog);
            }

            Tuple<bool, PrisavioPOSResponse> loginResult = null;

            // Login runs only when no capabilities are known; otherwise loginResult stays null and
            // the readiness check decides.
            if (PrisavioClient.ClientManager.Capabilities == null)
                loginResult = Login(request).Result;

            if (loginResult != null && !loginResult.Item1)
            {
                // Waits at most 8000 ms for the alert, so the failure is returned even if the
                // dialog is never dismissed.
                UserDialogs.Instance.AlertAsync("Could not login to prisavio. Verify that you are using the correct credentials.").Wait(8000);

                initTcs.SetResult(loginResult);

                return initTcs.Task;
            }

            // Readiness answers through this callback. The branches are checked in order, so a
            // client that is not configured is reported as such even if it is also locked.
            CapabilitiesUtil.Readiness(PrisavioClient, new Callback<IReadiness>(async (readiness, failure) =>
            {
                if (readiness == null)
                {
                    // No readiness object came back: the call fails with no message but is marked
                    // as a Prisavio result.
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, new PrisavioPOSResponse { HasPrisavioResult = true, RequestSuccessfull = false }));
                }
                else if (readiness.Ready)
                {
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(true, null));
                }
                else if (!readiness.Configured)
                {
                    await UserDialogs.Instance.AlertAsync("Prisavio is not configured. Please open Prisavio and ensure everything is configured correctly.");
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, new PrisavioPOSResponse { HasPrisavioResult = true, RequestSuccessfull = false }));
                }
                else if (readiness.Quarantined)
                {
                    var time = PrisavioClient.ClientManager.QuarantinedUntil.IntValue() * 1000;
                    await UserDialogs.Instance.AlertAsync("Prisavio is quarantined. Please wait ~" + time + " seconds before trying again.");
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, new PrisavioPOSResponse { HasPrisavioResult = true, RequestSuccessfull = false }));
                }
                else if (readiness.Locked)
                {
                    await UserDialogs.Instance.AlertAsync("Prisavio is Locked. Please aquire a new set of credentials to unlock Prisavio again.");
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, new PrisavioPOSResponse { HasPrisavioResult = true, RequestSuccessfull = false }));
                }
                else if (!readiness.Authenticated)
                {
                    // Blocks inside the callback until the login attempt completes, then passes
                    // its result on unchanged.
                    initTcs.SetResult(Login(request).Result);
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync("Unknown Error occoured while connecting to Prisavio, please contact support!");
                    initTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, new PrisavioPOSResponse { HasPrisavioResult = false, RequestSuccessfull = false }));
                }

            }));

            return initTcs.Task;
        }

        /// <summary>
        /// Resolves to (true, null) on success, or to (false, response) with the failure mapped by
        /// FinalizeResponseObj. The first lambda supplies the username and password when the client
        /// asks for credentials. The success lambda stores the integrator ID and credentials in
        /// SecureStorage before completing.
        /// </summary>
        private static Task<Tuple<bool, PrisavioPOSResponse>> Login(PrisavioPOSRequest request)
        {
            var loginTcs = new TaskCompletionSource<Tuple<bool, PrisavioPOSResponse>>();

            var loginAction = new IO.Prisavio.Client.Config.Action.LoginPrisavio(true,
                                               (req, state, key, cb) =>
                                               {
                                                   PrisavioUtil.Log("Attempting Login....", PrisavioUtil.LogLevel.OK);
                                                   var credentials = UsernamePassword.Of(request.PrisavioUsername.ToCharArray(), request.PrisavioPassword);
                                                   cb.Invoke(req, credentials);
                                               },
                                               (req, result) =>
                                               {
                                                   PrisavioUtil.Log("Login success", PrisavioUtil.LogLevel.OK);
                                                   // Both writes are waited on before the task
                                                   // completes, so they have finished when RunRequest
                                                   // continues.
                                                   SecureStorage.SetAsync("IntegratorID", request.IntegratorID).Wait();
                                                   SecureStorage.SetAsync("IntegratorCredentials", new string(request.IntegratorCredentials)).Wait();
                                                   loginTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(true, null));
                                               },
                                               (manager, req, failure) =>
                                               {
                                                   var response = PrisavioUtil.FinalizeResponseObj(false, true, "Auth Fail", req, null, failure, null);
                                                   PrisavioUtil.Log("Login Failed", PrisavioUtil.LogLevel.WARNING, req, failure: failure);
                                                   loginTcs.SetResult(new Tuple<bool, PrisavioPOSResponse>(false, response));
                                               });

            // The created login request is processed at once; its outcome comes back through the
            // lambdas above.
            PrisavioClient.ConfigManager.RequestFor(
                loginAction,
                new RequestForCallback((req) =>
                {
                    req.Process();
                    PrisavioUtil.Log("Processing request", PrisavioUtil.LogLevel.OK);

                }));

            return loginTcs.Task;
        }

        /// <summary>
        /// Creates the Prisavio request for the action and resolves once creation succeeds or fails.
        /// The transaction's final outcome arrives later through OnSuccess or OnFailure into
        /// PrisavioCompletion.
        /// </summary>
        private static Task<PrisavioPOSResponse> BeginTransaction(PrisavioPOSRequest request)
        {
            // Completed by RequestCallback when the request is created, by an early failure
            // callback, or by the catch block; the IsCompleted checks keep only the first result.
            var beginTcs = new TaskCompletionSource<PrisavioPOSResponse>();
            // The callbacks complete this transaction's source, even when a cancel has completed it
            // or a later transaction has replaced it by the time the payment app answers.
            var completion = PrisavioCompletion;
            try
            {
                switch (request.Prisavioaction)
                {
                    case PrisavioAction.Payment:
                        var paymentTransaction = new PaymentTransaction(
    PrisavioUtil.GetAmount(request.Amount, request.Currency),
    (req, tran) =>
    {
        OnSuccess(completion, "PaymentTransaction", req, tran);
    },
    (man, req, fail, tran) =>
    {
        // A failure before creation finishes also has to release the step-1 wait; OnFailure then
        // completes PrisavioCompletion as well.
        if (!beginTcs.Task.IsCompleted)
        {
            var response = new PrisavioPOSResponse { RequestSuccessfull = false, HasPrisavioResult = true };

            response.Message = fail?.Message ?? "";
            beginTcs.SetResult(response);
        }
        OnFailure(completion, "PaymentTransaction", man, req, fail, tran);
    },
    null);

                        // RequestCallback sets the receipt options, stores the request for step 2
                        // and completes beginTcs.
                        PrisavioClient.TransactionManager.RequestFor(paymentTransaction, (req) =>
                        {
                            RequestCallback(req, request, beginTcs);
                        });
                        break;
                    case PrisavioAction.Refund:
                        var refundTransaction = new RefundTransaction(
PrisavioUtil.GetAmount(request.Amount, request.Currency),
(req, tran) =>
{
    OnSuccess(completion, "RefundTransaction", req, tran);
},
(man, req, fail, tran) =>
{
    if (!beginTcs.Task.IsCompleted)
    {
        var response = new PrisavioPOSResponse { RequestSuccessfull = false, HasPrisavioResult = true };

        response.Message = fail?.Message ?? "";

        beginTcs.SetResult(response);
    }
    OnFailure(completion, "RefundTransaction", man, req, fail, tran);
},
null);


                        PrisavioClient.TransactionManager.RequestFor(refundTransaction, (req) =>
                        {
                            RequestCallback(req, request, beginTcs);
                        });
                        break;
                    case PrisavioAction.GetTransaction:
                        // The lookup creates no request to process: its callback gets the transaction or the failure.
                        var getTransaction = new Callback<ITransaction>((tran, fail) =>
        {
            if (fail == null)
            {
                OnSuccess(completion, "GetTransaction", null, tran);
                // OnSuccess has just completed this source, unless a cancel did so before it, so
                // this read returns at once.
                beginTcs.TrySetResult(completion.Task.Result);
                return;
            }
            OnFailure(completion, "GetTransaction", null, null, fail, tran);
            if (!beginTcs.Task.IsCompleted)
            {
                var response = new PrisavioPOSResponse { RequestSuccessfull = false, HasPrisavioResult = true };

                response.Message = fail?.Message ?? "";

                beginTcs.SetResult(response);
            }
        });

                        // A false return completes beginTcs with a local failure, so RunRequest is
                        // not left waiting on the callback.
                        if (!GetTransaction.Call(PrisavioClient.TransactionManager, request.RequestID, getTransaction))
                            beginTcs.TrySetResult(PrisavioUtil.FinalizeResponseObj(success: false, hasPrisavioState: false, "GetTransaction was not accepted"));
                        break;
                }
            }
            catch (Exception err)
            {
                // The alert is not awaited; the error response is returned straight away.
                UserDialogs.Instance.AlertAsync("Prisavio encountered an error: " + err.Message);

                var response = PrisavioUtil.FinalizeResponseObj(success: false, hasPrisavioState: false, msg: err.Message);

                PrisavioUtil.Log("Error creating the transaction: " + err.Message, PrisavioUtil.LogLevel.ERROR);
                if (!beginTcs.Task.IsCompleted)
                {
                    beginTcs.SetResult(response);
                }
            }

            return beginTcs.Task;
        }
        /// <summary>
        /// Runs when the transaction manager hands over the created request. It asks for a local
        /// receipt and the display locale for the cardholder, and keeps the request in
        /// AppSwitchRequest for DoTransaction. It then completes the step-1 task; success means the
        /// request is in the Created state.
        /// </summary>
        private static void RequestCallback(IRequest req, PrisavioPOSRequest request, TaskCompletionSource<PrisavioPOSResponse> tcs)
        {
            try
            {
                var transactionOptions = req.Options.JavaCast<ITransactionRequestOptions>();
                transactionOptions.Receipt = Tier.Local;
                transactionOptions.CardHolderLocale = Locale.GetDefault(Locale.Category.Display);
                AppSwitchRequest = req;
                bool success = (req != null && req.State == RequestState.Created);
                bool hasPrisavioState = (req != null && req.State != null);
                var response = PrisavioUtil.FinalizeResponseObj(success: success, hasPrisavioState : hasPrisavioState, "Successfully created Request", req);

                PrisavioUtil.Log($"Proccessing {request.Prisavioaction} Transaction", PrisavioUtil.LogLevel.OK);
                if (!tcs.Task.IsCompleted)
                {
                    tcs.SetResult(response);
                }
            }
            catch (Exception err)
            {
                var response = PrisavioUtil.FinalizeResponseObj(success: false, hasPrisavioState:false, err.Message);

                PrisavioUtil.Log("Error creating the transaction: " + err.Message, PrisavioUtil.LogLevel.ERROR);
                if (!tcs.Task.IsCompleted)
                {
                    tcs.SetResult(response);
                }
            }

        }
        /// <summary>
        /// Starts processing of the request stored by step 1; the outcome arrives later through the
        /// transaction's callbacks, not from this call.
        /// </summary>
        private static void DoTransaction()
        {
            try
            {
                AppSwitchRequest.Process();
            }
            catch (System.Exception err)
            {
                var response = PrisavioUtil.FinalizeResponseObj(success: false, hasPrisavioState:false, err.Message);

                PrisavioUtil.Log("Error processing transaction: " + err.Message, PrisavioUtil.LogLevel.ERROR);

                PrisavioCompletion.SetResult(response);
            }

        }

        /// <summary>
        /// Completing the transaction's source unblocks the waiting step, unless a cancel or an
        /// error has already completed it.
        /// </summary>
        private static void OnSuccess(TaskCompletionSource<PrisavioPOSResponse> completion, string type, IRequest request, ITransaction transaction, IReceipt receipt = null)
        {
            Log.Debug("Prisavio (OnSuccess): {id}, State: {state}", request?.Id, request?.State?.Name());
            var response = PrisavioUtil.FinalizeResponseObj(success: true, hasPrisavioState:true, type + " OK", request: request, transaction: transaction, receipt: receipt);
            PrisavioUtil.Log($"{type} success", PrisavioUtil.LogLevel.OK, request, transaction, null, receipt);

            completion.TrySetResult(response);
        }

        /// <summary>
        /// Passes no message, so FinalizeResponseObj takes the failure's own message.
        /// </summary>
        private static void OnFailure(TaskCompletionSource<PrisavioPOSResponse> completion, string type, IManager manager, IRequest request, IFailure failure, ITransaction transaction, IReceipt receipt = null)
        {
            Log.Debug("Prisavio (OnFailure): {id}, State: {state}, FailMsg: {failure}", request?.Id, request?.State?.Name(), failure?.FailureMessage);
            var response = PrisavioUtil.FinalizeResponseObj(success: false, hasPrisavioState: true, request: request, transaction: transaction, failure: failure, receipt: receipt);

            PrisavioUtil.Log($"{type} failure", PrisavioUtil.LogLevel.ERROR, request, transaction, failure, receipt);

            // TrySetResult keeps whichever result came first, such as a user cancel.
            completion.TrySetResult(response);

        }

    }
}
