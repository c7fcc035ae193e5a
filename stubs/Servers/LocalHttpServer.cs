// Stand-in plumbing: the HTTP listener shared by the local servers (Business Central web services,
// network printer, payment terminal). Binds to 127.0.0.1 only.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZalvaVik.Servers
{
    /// <summary>
    /// A plain HttpListener on http://127.0.0.1:port/ that hands every request to HandleAsync.
    /// </summary>
    public abstract class LocalHttpServer : IDisposable
    {
        public const string Host = "127.0.0.1";

        private HttpListener _listener;

        /// <summary>
        /// The HTTP port; 0 until started.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// http://127.0.0.1:port (no trailing slash).
        /// </summary>
        public string BaseUrl => $"http://{Host}:{Port}";

        public bool IsRunning => _listener != null && _listener.IsListening;

        /// <summary>
        /// Gets one line per request handled (the command line prints them); may be null.
        /// </summary>
        public Action<string> Logger { get; set; }

        protected void Log(string line) => Logger?.Invoke($"[{GetType().Name}] {line}");

        /// <summary>
        /// Starts listening on the given port, or on a free one when the port is 0.
        /// </summary>
        protected void StartHttp(int port)
        {
            if (IsRunning)
                throw new InvalidOperationException("The server is already running.");

            Port = port == 0 ? FreePort() : port;
            _listener = new HttpListener();
            _listener.Prefixes.Add($"http://{Host}:{Port}/");
            _listener.Start();
            _ = Task.Run(AcceptLoop);
        }

        public virtual void Stop()
        {
            var listener = _listener;
            _listener = null;
            if (listener == null)
                return;

            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose() => Stop();

        private async Task AcceptLoop()
        {
            var listener = _listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // Stop() ends the wait with an exception.
                    return;
                }

                _ = Task.Run(async () =>
                {
                    try
                    {
                        await HandleAsync(context).ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine($"[{GetType().Name}] {ex}");
                        try
                        {
                            Respond(context, 500, "text/plain", ex.Message);
                        }
                        catch (Exception)
                        {
                        }
                    }
                });
            }
        }

        protected abstract Task HandleAsync(HttpListenerContext context);

        protected static async Task<byte[]> ReadBodyAsync(HttpListenerRequest request)
        {
            using (var memory = new MemoryStream())
            {
                await request.InputStream.CopyToAsync(memory).ConfigureAwait(false);
                return memory.ToArray();
            }
        }

        protected static void Respond(HttpListenerContext context, int statusCode, string contentType, string body)
        {
            Respond(context, statusCode, contentType, body == null ? Array.Empty<byte>() : Encoding.UTF8.GetBytes(body));
        }

        protected static void Respond(HttpListenerContext context, int statusCode, string contentType, byte[] body)
        {
            var response = context.Response;
            response.StatusCode = statusCode;
            if (!string.IsNullOrEmpty(contentType))
                response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            if (body.Length > 0)
                response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }

        /// <summary>
        /// A port on 127.0.0.1 that is free right now.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
