// Stand-in for the update server and the telemetry server: an HTTP server on 127.0.0.1 that serves the appcast file and acknowledges the telemetry calls.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace WebStandIn
{
    /// <summary>
    /// Server HTTP: GET .../appcast.xml restituisce il file appcast; le chiamate di telemetria (app_alive, app_start,
    /// app_stop, app_error, app_new_install) sono registrate e confermate con "OK"; il resto è 404
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        private static readonly string[] TelemetryApi = { "app_alive", "app_start", "app_stop", "app_error", "app_new_install" };

        private readonly HttpListener listener = new();
        private readonly string appcastFile;

        public int Port { get; }

        /// <summary>Le chiamate di telemetria ricevute, con il percorso decodificato</summary>
        public ConcurrentQueue<string> Received { get; } = new();

        public WebServer(int port, string appcastFile)
        {
            this.appcastFile = appcastFile;
            if (port == 0)
            {
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
            }
            Port = port;
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Close();

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException) { return; }
                string path = context.Request.Url.AbsolutePath;
                string call = Uri.UnescapeDataString(path);
                int status = 200;
                byte[] body;
                if (path.EndsWith("/appcast.xml", StringComparison.OrdinalIgnoreCase))
                {
                    context.Response.ContentType = "application/xml";
                    body = File.ReadAllBytes(appcastFile);
                }
                else if (path.Split('/').Any(TelemetryApi.Contains))
                {
                    Received.Enqueue(call);
                    body = Encoding.UTF8.GetBytes("OK");
                }
                else
                {
                    status = 404;
                    body = Encoding.UTF8.GetBytes("Not found");
                }
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {context.Request.HttpMethod} {call} -> {status}");
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
