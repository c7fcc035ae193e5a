// Stand-in start: the command line that starts the local servers (Business Central web services,
// network printer, payment terminal) on 127.0.0.1 and prints what to enter in the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace ZalvaVik.Servers
{
    public static class Program
    {
        private const string Usage =
@"Usage: dotnet run --project stubs/Servers -- [--data FILE] [bc [--port N]]
         [printer [--port N] [--http-port N] [--out DIR]] [terminal [--port N]]
  bc        Business Central web services (SOAP)
  printer   network printer: raw TCP (default port 9100 if free) and HTTP POST
  terminal  Adyen payment terminal (Terminal API, NEXO encryption)
  No server named: all three. Ports not given are chosen free.
  --data    data set (default: sample-data.json beside the program)
  --out     folder the printer writes its jobs to (default: ./printer-jobs)
Stop with Ctrl+C or by typing quit.";

        public static int Main(string[] args)
        {
            string dataPath = Path.Combine(AppContext.BaseDirectory, ServerDataSet.SampleFileName);
            var chosen = new List<string>();
            var options = new Dictionary<string, Dictionary<string, string>>();
            string current = null;

            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg == "-h" || arg == "--help")
                {
                    Console.WriteLine(Usage);
                    return 0;
                }
                if (arg == "bc" || arg == "printer" || arg == "terminal")
                {
                    current = arg;
                    chosen.Add(arg);
                    options[arg] = new Dictionary<string, string>();
                    continue;
                }
                if (arg == "all")
                {
                    current = null;
                    continue;
                }
                if (arg.StartsWith("--") && i + 1 < args.Length)
                {
                    if (arg == "--data")
                        dataPath = args[++i];
                    else if (current != null)
                        options[current][arg] = args[++i];
                    else
                    {
                        Console.Error.WriteLine($"'{arg}' must follow a server name.\n{Usage}");
                        return 2;
                    }
                    continue;
                }

                Console.Error.WriteLine($"Unknown argument '{arg}'.\n{Usage}");
                return 2;
            }

            if (chosen.Count == 0)
            {
                chosen.AddRange(new[] { "bc", "printer", "terminal" });
                foreach (var name in chosen)
                    options[name] = new Dictionary<string, string>();
            }

            var data = ServerDataSet.Load(dataPath);
            var servers = new List<LocalHttpServer>();
            Action<string> log = line => Console.WriteLine(line);

            try
            {
                Console.WriteLine($"Data set: {Path.GetFullPath(dataPath)}");
                foreach (var name in chosen.Distinct())
                {
                    var opts = options[name];
                    switch (name)
                    {
                        case "bc":
                            var bc = new BusinessCentralServer(data.BusinessCentral) { Logger = log };
                            bc.Start(PortOption(opts, "--port"));
                            servers.Add(bc);
                            Console.WriteLine();
                            Console.WriteLine($"Business Central web services: {bc.BaseUrl}/{bc.Data.ServerInstance}/WS/");
                            Console.WriteLine("  Setup account: product \"Dynamics 365 Buisness Central (OnPrem)\"");
                            Console.WriteLine($"  URL (NavUrl):       {bc.ClientUrl}");
                            Console.WriteLine($"  WS URL (NavWSUrl):  {bc.WebServicesUrl}");
                            Console.WriteLine($"  Tenant (NavTenant): {bc.Data.Tenant}");
                            foreach (var user in bc.Data.Users)
                                Console.WriteLine($"  User / password:    {user.Username} / {user.Password}");
                            Console.WriteLine($"  Companies:          {string.Join(", ", bc.Data.Companies.Select(c => c.Name))}");
                            break;

                        case "printer":
                            string folder = opts.TryGetValue("--out", out var outFolder) ? outFolder : Path.Combine(Directory.GetCurrentDirectory(), "printer-jobs");
                            var printer = new NetworkPrinterServer(Path.GetFullPath(folder)) { Logger = log };
                            int tcpPort = opts.ContainsKey("--port") ? PortOption(opts, "--port") : (PortFree(NetworkPrinterServer.RawPrintPort) ? NetworkPrinterServer.RawPrintPort : 0);
                            printer.Start(tcpPort, PortOption(opts, "--http-port"));
                            servers.Add(printer);
                            Console.WriteLine();
                            Console.WriteLine($"Network printer: raw TCP {printer.Address}:{printer.TcpPort}, HTTP {printer.BaseUrl}/ ; jobs to {printer.OutputFolder}");
                            Console.WriteLine($"  WIFI print: {{\"RequestType\":\"WIFI\",\"BaseAddress\":\"{printer.Address}\",\"Port\":{printer.TcpPort},\"PrintJob\":\"<base64>\"}}");
                            Console.WriteLine($"  POST print: {{\"RequestType\":\"POST\",\"BaseAddress\":\"{printer.BaseUrl}\",\"Endpoint\":\"/cgi-bin/epos/service.cgi\",\"PrintJob\":\"<base64>\"}}");
                            if (printer.TcpPort != NetworkPrinterServer.RawPrintPort)
                                Console.WriteLine($"  (FILE print always uses port {NetworkPrinterServer.RawPrintPort}; this printer is not on it)");
                            break;

                        case "terminal":
                            var terminal = new PaymentTerminalServer(data.Terminal) { Logger = log };
                            terminal.Start(PortOption(opts, "--port"));
                            servers.Add(terminal);
                            Console.WriteLine();
                            Console.WriteLine($"Adyen payment terminal: {terminal.NexoUrl}  POIID {terminal.Data.POIID}");
                            Console.WriteLine($"  The page's AdyenProtocol request (IntegrationType LocalTerminal) names it: \"LocalTerminalIpAddress\":\"{terminal.NexoUrl}\"");
                            Console.WriteLine($"  Key: KeyIdentifier {terminal.Data.KeyIdentifier}, KeyVersion {terminal.Data.KeyVersion}, passphrase {terminal.Data.Passphrase}");
                            Console.WriteLine($"  Declined amounts: {string.Join(", ", terminal.Data.DeclinedAmounts.Select(r => $"{r.From}-{r.To} ({r.Reason})"))}");
                            break;
                    }
                }

                Console.WriteLine();
                Console.WriteLine("Running. Ctrl+C or 'quit' stops.");
                WaitForStop();
            }
            finally
            {
                foreach (var server in servers)
                    server.Stop();
            }

            return 0;
        }

        private static int PortOption(Dictionary<string, string> options, string name) =>
            options.TryGetValue(name, out var value) ? int.Parse(value) : 0;

        private static bool PortFree(int port)
        {
            try
            {
                var probe = new TcpListener(System.Net.IPAddress.Loopback, port);
                probe.Start();
                probe.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns on Ctrl+C, SIGTERM or a "quit" line; an input that ends (e.g. /dev/null) leaves
        /// the servers running until a signal comes.
        /// </summary>
        private static void WaitForStop()
        {
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); }))
            {
                var input = new Thread(() =>
                {
                    string line;
                    while ((line = Console.ReadLine()) != null)
                    {
                        if (line.Trim() == "quit" || line.Trim() == "exit")
                        {
                            stop.Set();
                            return;
                        }
                    }
                }) { IsBackground = true };
                input.Start();
                stop.Wait();
            }
        }
    }
}
