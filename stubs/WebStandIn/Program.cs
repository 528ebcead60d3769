// Stand-in for the update server and the telemetry server: starts the HTTP server with the appcast.xml shipped beside it.
namespace WebStandIn
{
    internal static class Program
    {
        /// <summary>
        /// WebStandIn &lt;porta&gt; [file appcast]
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("uso: WebStandIn <porta> [file appcast]");
                return 2;
            }
            string appcast = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appcast.xml");
            using var server = new WebServer(port, appcast);
            Console.WriteLine($"Server aggiornamenti e telemetria in ascolto su http://127.0.0.1:{server.Port}/ (appcast: {appcast})");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
