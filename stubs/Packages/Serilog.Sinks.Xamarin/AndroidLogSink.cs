// Stand-in for Serilog.Sinks.Xamarin's Android sink (WriteTo.AndroidLog): each event is rendered with the output
// template and written as a line to the phone's log (Serilog.Sinks.Xamarin.StandIn.Logcat).
using System;
using System.IO;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting;
using Serilog.Formatting.Display;
using Serilog.Sinks.Xamarin;
using Serilog.Sinks.Xamarin.StandIn;

namespace Serilog
{
    public static class LoggerConfigurationXamarinExtensions
    {
        const string DefaultAndroidLogOutputTemplate = "[{Level}] {Message:l}{NewLine:l}{Exception:l}";

        public static LoggerConfiguration AndroidLog(this LoggerSinkConfiguration sinkConfiguration, LogEventLevel restrictedToMinimumLevel = LevelAlias.Minimum, string outputTemplate = DefaultAndroidLogOutputTemplate, IFormatProvider formatProvider = null)
        {
            var formatter = new MessageTemplateTextFormatter(outputTemplate ?? DefaultAndroidLogOutputTemplate, formatProvider);
            return sinkConfiguration.Sink(new AndroidLogSink(formatter), restrictedToMinimumLevel);
        }
    }
}

namespace Serilog.Sinks.Xamarin
{
    class AndroidLogSink : ILogEventSink
    {
        readonly ITextFormatter formatter;

        public AndroidLogSink(ITextFormatter formatter)
        {
            this.formatter = formatter;
        }

        public void Emit(LogEvent logEvent)
        {
            using (var text = new StringWriter())
            {
                formatter.Format(logEvent, text);
                Logcat.Write(Priority(logEvent.Level), text.ToString().TrimEnd('\r', '\n'));
            }
        }

        static char Priority(LogEventLevel level)
        {
            switch (level)
            {
                case LogEventLevel.Verbose:
                    return 'V';
                case LogEventLevel.Debug:
                    return 'D';
                case LogEventLevel.Information:
                    return 'I';
                case LogEventLevel.Warning:
                    return 'W';
                case LogEventLevel.Error:
                    return 'E';
                default:
                    return 'F';
            }
        }
    }
}
