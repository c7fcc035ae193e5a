/*
 * Sets up the app-wide Serilog logger with three sinks: Sentry for errors, plus a file sink and a
 * console sink that are gated by a setting. It also hooks unhandled exceptions and can send
 * one-off Sentry events. Init builds the pipeline and can be called again to rebuild it. Dispose
 * undoes the hook and silences logging. Events can opt out of the file or console sink by carrying
 * a boolean property, for example one pushed through LogContext, which Enrich.FromLogContext makes
 * visible to the filters. Sentry tags come from device info and settings read at the moment Init
 * runs.
 */
using System;
using System.Collections.Generic;
using Serilog;
using Serilog.Core;
using Xamarin.Forms;
using ZalvaVik.DependencyServices;
using Serilog.Events;
using ZalvaVik.Custom_Block;
using ZalvaVik.Models;
using Xamarin.Essentials;
using Sentry.Serilog;
using Sentry;

namespace ZalvaVik.Logging
{
    public class LoggingClient
    {
        /// <summary>
        /// Output template for the NativeFile sink: month/day and time, level, the message without
        /// quotes around strings (":l"), then a new line and any exception.
        /// </summary>
        public const string FileTemplate = "[{Timestamp:MM/dd-HH:mm:ss}][{Level}] {Message:l}{NewLine}{Exception}";
        public const string ConsoleTemplate = "[{Timestamp:HH:mm:ss}][{Level}] {Message:l} {Exception}";
        /// <summary>
        /// Property names the sink filters look for. A boolean true keeps the event out of that one
        /// sink only.
        /// </summary>
        public const string LOG_PROP_IGNORE_FILE = "IgnoreFileLog";
        public const string LOG_PROP_IGNORE_CONSOLE = "IgnoreConsoleLog";

        /// <summary>
        /// Makes sure the unhandled-exception handler is attached at most once, even when Init is
        /// called again to rebuild the logger. Dispose clears it.
        /// </summary>
        private static bool initGobal = false;
        /// <summary>
        /// Event ids already sent with oncePrSession set. Static and never cleared, so "session"
        /// here means the life of the process, including across Init/Dispose.
        /// </summary>
        private static List<string> EventTracker = new List<string>();

        /// <summary>
        /// Safe to call again after settings change. Each call flushes the old logger and builds a
        /// new one, so the Sentry tags and the FullLogging check pick up current values.
        /// </summary>
        public static void Init()
        {
            if (!initGobal)
            {
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                initGobal = true;
            }
            // Flushes and closes the previous logger before replacing it, so events buffered in
            // its sinks are not lost.
            Log.CloseAndFlush();
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .Enrich.FromLogContext()
                .WriteTo.Logger(lc => lc.WriteTo.Sentry(o => 
                    { 
                        // A fresh options object is filled for each build, so the tags are added
                        // to an empty set every time.
                        AppendSentryOptions(ref o); 
                    }), LogEventLevel.Error)
                .WriteTo.Logger(lc => lc.Filter.ByIncludingOnly(logEv =>
                    {
                        // FullLogging is read for every event, not once at build time, so turning
                        // it off silences the file sink at once without calling Init.
                        if (!Models.SettingsModel.FullLogging) return false;
                        if (!logEv.Properties.TryGetValue(LOG_PROP_IGNORE_FILE, out LogEventPropertyValue ignoreFile)) return true;
                        // Property present: the event passes only if its value is a scalar bool
                        // false. A value of true, or any non-bool value such as the string
                        // "false", keeps it out of the file.
                        return (ignoreFile is ScalarValue smval && smval.Value is bool ignoreFileBool)  ? ignoreFileBool is false : false;
                    }).WriteTo.NativeFile(LogEventLevel.Verbose, fileTemplate: FileTemplate))
                .WriteTo.Logger(lc => lc.Filter.ByIncludingOnly(logEv =>
                    {
                        // Same gating as the file sink, keyed on the console-ignore property
                        // instead.
                        if (!Models.SettingsModel.FullLogging) return false;
                        if (!logEv.Properties.TryGetValue(LOG_PROP_IGNORE_CONSOLE, out LogEventPropertyValue ignoreConsole)) return true;
                        return (ignoreConsole is ScalarValue smval && smval.Value is bool ignoreConsoleBool) ? ignoreConsoleBool is false : false;
                    }).WriteTo.Native(LogEventLevel.Verbose, ConsoleTemplate))
                .CreateLogger();
        }

        /// <summary>
        /// Reverses Init. After this, Log calls go nowhere until Init runs again.
        /// </summary>
        public static void Dispose()
        {
            if (initGobal)
            {
                AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
                initGobal = false;
            }
            Log.CloseAndFlush();
            // Logger.None discards everything, so later Log calls do not reach the disposed sinks.
            Log.Logger = Logger.None;
        }
        
        /// <summary>
        /// Logged at Fatal, so it passes the Error threshold and also reaches Sentry, not only the
        /// gated file and console sinks.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Serilog.Log.Fatal((Exception)e.ExceptionObject, "Unhandled exception occoured! Device is terminating={IsTerminating}", e.IsTerminating);
            // The process is about to end, so buffered events are flushed now. A non-terminating
            // exception leaves the logger open.
            if (e.IsTerminating) Log.CloseAndFlush();
        }

        /// <summary>
        /// Fills the options Sentry.Serilog passes in. Device tags are always added. Settings-based
        /// tags are added only when their value is non-empty, so blank settings produce no empty
        /// tags.
        /// </summary>
        private static void AppendSentryOptions(ref SentrySerilogOptions o)
        {
            o.Dsn = "https://publickey@sentry.example/1";
            o.CaptureFailedRequests = true;
            // Responses in the 400–499 client-error range join the status codes reported as failed
            // requests.
            o.FailedRequestStatusCodes.Add((400, 499));
            o.FailedRequestStatusCodes.Remove(401);
            o.FailedRequestStatusCodes.Remove(403);
            o.Environment = Envrionment;
            o.Release = Release;
            // A rate of 1.0 samples every trace.
            o.TracesSampleRate = 1.0;
            o.DefaultTags.Add("Manufacturer", DeviceInfo.Manufacturer);
            o.DefaultTags.Add("DeviceType", DeviceInfo.DeviceType.ToString());
            o.DefaultTags.Add("Idiom", DeviceInfo.Idiom.ToString());
            o.DefaultTags.Add("Model", DeviceInfo.Model);
            o.DefaultTags.Add("Version", DeviceInfo.Version.ToString());
            o.DefaultTags.Add("OSVersion", System.Environment.OSVersion.ToString());
            o.DefaultTags.Add("RuntimePlatform", Device.RuntimePlatform);
            if (!string.IsNullOrEmpty(SettingsModel.NavTenant)) o.DefaultTags.Add("Tenant", SettingsModel.NavTenant);
            if (!string.IsNullOrEmpty(SettingsModel.NavCompany)) o.DefaultTags.Add("Company", SettingsModel.NavCompany);
            if (!string.IsNullOrEmpty(SettingsModel.NavEnvironmentType)) o.DefaultTags.Add("EnvironmentType", SettingsModel.NavEnvironmentType);
            if (!string.IsNullOrEmpty(SettingsModel.NavEnvironmentTypeName)) o.DefaultTags.Add("EnvironmentTypeName", SettingsModel.NavEnvironmentTypeName);
            if (!string.IsNullOrEmpty(SettingsModel.DeviceNo)) o.DefaultTags.Add("DeviceNo", SettingsModel.DeviceNo);
            if (!string.IsNullOrEmpty(SettingsModel.DeviceUniqId)) o.DefaultTags.Add("DeviceUniqId", SettingsModel.DeviceUniqId);            
        }

        /// <summary>
        /// With oncePrSession true, only the first call for a given id reaches Sentry. For example,
        /// "Login" twice sends one event. With false, the call always sends and does not record the
        /// id, so a later true call can still send once.
        /// </summary>
        public static void TrackSentryEvent(string eventId, bool oncePrSession = true)
        {
            var tracked = EventTracker.Contains(eventId);
            // An id recorded earlier blocks only calls that ask for once-per-session. A false call
            // skips this return.
            if (oncePrSession && tracked) return;
            if (oncePrSession) EventTracker.Add(eventId);
            SentrySdk.CaptureMessage(eventId, scope => {
                // Each event gets its own tag key built from the id, for example "event.Login" =
                // "Login". A null id gives key "event." with an empty value.
                scope.SetTag($"event.{eventId}", eventId ?? "");
            }, Sentry.SentryLevel.Info);                        
        }

        private static string Envrionment => "production";

        /// <summary>
        /// Resolved through the Xamarin DependencyService each time Release is read. A null version
        /// becomes an empty string.
        /// </summary>
        private static string Release => DependencyService.Get<IAppVersionProvider>().AppVersion() ?? "";
    }
}
