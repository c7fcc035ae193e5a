/*
 * Lets shared logging setup send Serilog events to the Android log through the DependencyService;
 * the default template prints the level in brackets, then the message and any exception as plain
 * text.
 */
using System;
using ZalvaVik.DependencyServices;
using ZalvaVik.Droid.Logging;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

[assembly: Xamarin.Forms.Dependency(typeof(NativeLogger))]
namespace ZalvaVik.Droid.Logging
{
    public class NativeLogger : ILoggingProvider
    {
        public LoggerConfiguration Native(LoggerSinkConfiguration writeTo, LogEventLevel loglevel = LevelAlias.Minimum, string outputtemplate = "[{Level}] {Message:l}{NewLine:l}{Exception:l}", IFormatProvider formatProvider = null)
        {
            return writeTo.AndroidLog(loglevel, outputtemplate, formatProvider);
        }
    }
}
