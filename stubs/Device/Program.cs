// The device program's start: plays the phone with the app installed and reads the user's commands from standard
// input, one a line (type help). The device's data folder is the first argument, else $ZALVAVIK_DATA_DIR, else
// ./device-data.
using System;

namespace ZalvaVik.Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var dataDirectory = args.Length > 0 ? args[0] : null;
            using (var phone = new Phone(dataDirectory))
            {
                var output = Console.Out;
                phone.Notice += text =>
                {
                    lock (output)
                        output.WriteLine(text);
                };
                var screen = phone.Start();
                lock (output)
                {
                    output.WriteLine("The phone's data folder: " + phone.DataDirectory + " (the system log is logcat.txt there). Type help for the commands.");
                    output.WriteLine(screen);
                }
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    var result = phone.Execute(line);
                    lock (output)
                    {
                        output.WriteLine(result);
                        output.WriteLine();
                    }
                    if (line.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase))
                        break;
                }
            }
            return 0;
        }
    }
}
