// Stand-in for Sentry.Serilog (SentrySerilogOptions and the WriteTo.Sentry sink): the sink starts the real Sentry
// SDK (package Sentry) with the options the app sets and hands each log event on to it as a Sentry event.
using System;
using Sentry;
using Sentry.Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Sentry.Serilog
{
    /// <summary>
    /// Sentry's options, as set up through the Serilog sink.
    /// </summary>
    public class SentrySerilogOptions : SentryOptions
    {
    }

    class SentrySink : ILogEventSink, IDisposable
    {
        readonly IDisposable sdk;

        public SentrySink(SentrySerilogOptions options)
        {
            // Like the package, the sink starts the SDK itself when it is given a DSN.
            if (!string.IsNullOrEmpty(options.Dsn))
                sdk = SentrySdk.Init(options);
        }

        public void Emit(LogEvent logEvent)
        {
            var sentryEvent = new SentryEvent(logEvent.Exception)
            {
                Message = new SentryMessage
                {
                    Message = logEvent.MessageTemplate.Text,
                    Formatted = logEvent.RenderMessage()
                },
                Level = ToSentryLevel(logEvent.Level),
                Logger = "Serilog"
            };
            foreach (var property in logEvent.Properties)
                sentryEvent.SetExtra(property.Key, property.Value.ToString());
            SentrySdk.CaptureEvent(sentryEvent);
        }

        public void Dispose()
        {
            sdk?.Dispose();
        }

        static SentryLevel ToSentryLevel(LogEventLevel level)
        {
            switch (level)
            {
                case LogEventLevel.Fatal:
                    return SentryLevel.Fatal;
                case LogEventLevel.Error:
                    return SentryLevel.Error;
                case LogEventLevel.Warning:
                    return SentryLevel.Warning;
                case LogEventLevel.Information:
                    return SentryLevel.Info;
                default:
                    return SentryLevel.Debug;
            }
        }
    }
}

namespace Serilog
{
    public static class SentrySinkExtensions
    {
        public static LoggerConfiguration Sentry(this LoggerSinkConfiguration loggerConfiguration, Action<SentrySerilogOptions> configureOptions)
        {
            var options = new SentrySerilogOptions();
            configureOptions?.Invoke(options);
            return loggerConfiguration.Sink(new SentrySink(options));
        }
    }
}
