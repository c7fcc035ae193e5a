using System;
using System.IO;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting;
using Serilog.Formatting.Display;
using Xamarin.Forms;
using ZalvaVik.DependencyServices;
using ZalvaVik.Logging;
using ZalvaVik.Services;

namespace ZalvaVik.Custom_Block
{
    /// <summary>
    /// Serilog sinks on the platform side: WriteTo.Native goes to the platform's log through the
    /// registered ILoggingProvider, WriteTo.NativeFile to the app's log file (LogFileService).
    /// </summary>
    public static class NativeSinkExtensions
    {
        /// <summary>
        /// Writes each event, rendered with the template, to the log file kept by LogFileService.
        /// </summary>
        public static LoggerConfiguration NativeFile(this LoggerSinkConfiguration writeTo, LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum, string fileTemplate = LoggingClient.FileTemplate, IFormatProvider formatProvider = null)
        {
            var formatter = new MessageTemplateTextFormatter(fileTemplate, formatProvider);
            return writeTo.Sink(new NativeFileSink(formatter), restrictedToMinimumLevel);
        }

        /// <summary>
        /// Hands the configuration to the platform's ILoggingProvider, which adds its own log sink.
        /// </summary>
        public static LoggerConfiguration Native(this LoggerSinkConfiguration writeTo, LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum, string template = LoggingClient.ConsoleTemplate, IFormatProvider formatProvider = null)
        {
            return DependencyService.Get<ILoggingProvider>().Native(writeTo, restrictedToMinimumLevel, template, formatProvider);
        }
    }

    /// <summary>
    /// Renders each event to text and appends it to the app's log file.
    /// </summary>
    public class NativeFileSink : ILogEventSink
    {
        readonly ITextFormatter formatter;

        public NativeFileSink(ITextFormatter formatter)
        {
            this.formatter = formatter;
        }

        public void Emit(LogEvent logEvent)
        {
            using (var writer = new StringWriter())
            {
                formatter.Format(logEvent, writer);
                LogFileService.WriteToLogFile(writer.ToString());
            }
        }
    }
}
