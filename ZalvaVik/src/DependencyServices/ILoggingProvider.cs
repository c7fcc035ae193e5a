/*
 * Lets each platform add its own Serilog file sink to a LoggerConfiguration, with the given
 * minimum level, output template and format provider.
 */
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using System;

namespace ZalvaVik.DependencyServices
{
    public interface ILoggingProvider
    {
        //For logging the Serilog based File logger.
        LoggerConfiguration Native(LoggerSinkConfiguration writeTo, LogEventLevel loglevel = LogEventLevel.Verbose, string outputtemplate = "", IFormatProvider formatProvider = null);
    }
}
