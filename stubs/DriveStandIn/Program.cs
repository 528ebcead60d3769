// Stand-in for a GARDENIA drive: starts the Modbus TCP server with the initial register values of DriveStandIn.values.
namespace DriveStandIn
{
    internal static class Program
    {
        /// <summary>
        /// DriveStandIn &lt;porta&gt; [file valori] [--motorola] [--rtu &lt;pseudo-terminale&gt;]
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("uso: DriveStandIn <porta> [file valori] [--motorola] [--rtu <pseudo-terminale>]");
                return 2;
            }
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            int rtu = Array.IndexOf(args, "--rtu");
            string valuesFile = args.Skip(1).Where((a, i) => !a.StartsWith("--") && i != rtu).FirstOrDefault() ?? Path.Combine(dir, "DriveStandIn.values");
            bool motorola = args.Contains("--motorola");
            var values = DriveServer.LoadValues(valuesFile, motorola);

            using var server = new DriveServer(port, values);
            if (rtu > 0) server.ServeRtu(args[rtu + 1]);
            Console.WriteLine($"Drive stand-in in ascolto su 127.0.0.1:{server.Port}{(rtu > 0 ? " e in RTU su " + args[rtu + 1] : "")} ({values.Count} registri iniziali)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
