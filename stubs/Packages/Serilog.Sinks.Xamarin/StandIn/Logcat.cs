// Stand-in for the phone's system log (logcat) as the Serilog Android sink writes to it: lines
// "<priority>/<tag>: <message>" on a TextWriter the device program chooses (standard error unless set).
using System;
using System.IO;

namespace Serilog.Sinks.Xamarin.StandIn
{
    public static class Logcat
    {
        static readonly object gate = new object();

        /// <summary>
        /// Where log lines go; null drops them.
        /// </summary>
        public static TextWriter Writer { get; set; } = Console.Error;

        /// <summary>
        /// Tag written before each line.
        /// </summary>
        public static string Tag { get; set; } = "mono-stdout";

        internal static void Write(char priority, string message)
        {
            var writer = Writer;
            if (writer == null)
                return;
            lock (gate)
            {
                writer.WriteLine($"{priority}/{Tag}: {message}");
                writer.Flush();
            }
        }
    }
}
