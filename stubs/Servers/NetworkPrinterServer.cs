// Stand-in for a network receipt printer as the app's PrintService (002 Services/PrintService.cs)
// reaches it: a raw TCP socket (WIFI and FILE print, port 9100 by default) and HTTP POST (POST print,
// answered like an Epson ePOS printer). Every job is kept in memory and written to a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace ZalvaVik.Servers
{
    /// <summary>
    /// One print job as the printer received it.
    /// </summary>
    public class PrintJob
    {
        public int Number { get; set; }
        /// <summary>
        /// "TCP" or "HTTP".
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// The HTTP path and query (HTTP jobs only).
        /// </summary>
        public string Path { get; set; }
        public string ContentType { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// The file the job was written to.
        /// </summary>
        public string FilePath { get; set; }
        public DateTime Received { get; set; }
    }

    /// <summary>
    /// A network printer on 127.0.0.1: raw TCP on <see cref="TcpPort"/> (one job per connection,
    /// read until the sender closes it) and HTTP POST on <see cref="LocalHttpServer.Port"/> (any path;
    /// the body is the job). Jobs are numbered and written to OutputFolder/job-0001-tcp.bin etc.
    /// </summary>
    public class NetworkPrinterServer : LocalHttpServer
    {
        /// <summary>
        /// The raw print port the app falls back to (and the only one its FILE print uses).
        /// </summary>
        public const int RawPrintPort = 9100;

        private const string EposNamespace = "http://www.epson-pos.com/schemas/2011/03/epos-print";

        private readonly List<PrintJob> _jobs = new List<PrintJob>();
        private TcpListener _tcp;
        private int _number;

        public NetworkPrinterServer(string outputFolder)
        {
            OutputFolder = outputFolder ?? throw new ArgumentNullException(nameof(outputFolder));
        }

        public string OutputFolder { get; }

        /// <summary>
        /// The raw TCP port; 0 until started.
        /// </summary>
        public int TcpPort { get; private set; }

        /// <summary>
        /// The printer's IP address, as the app's print requests name it.
        /// </summary>
        public string Address => Host;

        public IReadOnlyList<PrintJob> Jobs
        {
            get { lock (_jobs) return _jobs.ToList(); }
        }

        /// <summary>
        /// Starts the TCP and HTTP sides, each on the port given or on a free one when it is 0.
        /// </summary>
        public void Start(int tcpPort = 0, int httpPort = 0)
        {
            Directory.CreateDirectory(OutputFolder);
            _tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            _tcp.Start();
            TcpPort = ((IPEndPoint)_tcp.LocalEndpoint).Port;
            _ = Task.Run(TcpAcceptLoop);
            StartHttp(httpPort);
        }

        public override void Stop()
        {
            var tcp = _tcp;
            _tcp = null;
            tcp?.Stop();
            base.Stop();
        }

        /// <summary>
        /// Waits until at least the given number of jobs has arrived; false on timeout.
        /// </summary>
        public bool WaitForJobs(int count, TimeSpan timeout)
        {
            var until = DateTime.UtcNow + timeout;
            lock (_jobs)
            {
                while (_jobs.Count < count)
                {
                    var left = until - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero)
                        return false;
                    Monitor.Wait(_jobs, left);
                }
                return true;
            }
        }

        private async Task TcpAcceptLoop()
        {
            var tcp = _tcp;
            while (tcp != null)
            {
                TcpClient client;
                try
                {
                    client = await tcp.AcceptTcpClientAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // Stop() ends the wait with an exception.
                    return;
                }

                _ = Task.Run(async () =>
                {
                    using (client)
                    using (var memory = new MemoryStream())
                    {
                        try
                        {
                            await client.GetStream().CopyToAsync(memory).ConfigureAwait(false);
                        }
                        catch (IOException)
                        {
                            // A reset after the data was sent still leaves a job.
                        }

                        if (memory.Length > 0)
                            Store("TCP", null, null, memory.ToArray());
                    }
                });
            }
        }

        protected override async Task HandleAsync(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                Respond(context, 405, "text/plain", "Only POST prints.");
                return;
            }

            byte[] data = await ReadBodyAsync(context.Request).ConfigureAwait(false);
            if (data.Length == 0)
            {
                Respond(context, 200, "text/xml; charset=utf-8", EposResponse(false, "SchemaError"));
                return;
            }

            Store("HTTP", context.Request.Url.PathAndQuery, context.Request.ContentType, data);
            Respond(context, 200, "text/xml; charset=utf-8", EposResponse(true, string.Empty));
        }

        private static string EposResponse(bool success, string code) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>"
            + $"<response success=\"{(success ? "true" : "false")}\" code=\"{code}\" status=\"251658262\" battery=\"0\" xmlns=\"{EposNamespace}\"></response>"
            + "</s:Body></s:Envelope>";

        private void Store(string channel, string path, string contentType, byte[] data)
        {
            lock (_jobs)
            {
                int number = ++_number;
                var job = new PrintJob
                {
                    Number = number,
                    Channel = channel,
                    Path = path,
                    ContentType = contentType,
                    Data = data,
                    FilePath = System.IO.Path.Combine(OutputFolder, $"job-{number:D4}-{channel.ToLowerInvariant()}.bin"),
                    Received = DateTime.UtcNow,
                };
                File.WriteAllBytes(job.FilePath, data);
                _jobs.Add(job);
                Monitor.PulseAll(_jobs);
                Log($"job {number} {channel} {data.Length} bytes -> {job.FilePath}");
            }
        }
    }
}
