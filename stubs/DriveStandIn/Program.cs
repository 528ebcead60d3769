// Stand-in for a GARDENIA drive: starts the Modbus TCP server with the initial register values of DriveStandIn.values.
using System.Globalization;
using System.Xml;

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
            var values = LoadValues(valuesFile, Path.Combine(dir, "XMLFiles", "DATABASE", "REGISTERS_Database.xml"), motorola);

            using var server = new DriveServer(port, values);
            if (rtu > 0) server.ServeRtu(args[rtu + 1]);
            Console.WriteLine($"Drive stand-in in ascolto su 127.0.0.1:{server.Port}{(rtu > 0 ? " e in RTU su " + args[rtu + 1] : "")} ({values.Count} registri iniziali)");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Legge i valori iniziali "Nome = valore" e li mette all'indirizzo che il database registri dà a quel nome
        /// </summary>
        public static Dictionary<ushort, ushort> LoadValues(string valuesFile, string databaseFile, bool motorola)
        {
            var database = new XmlDocument();
            database.Load(databaseFile);
            var registers = new Dictionary<string, (ushort Addr, bool Is32)>();
            foreach (XmlNode record in database.GetElementsByTagName("RECORD"))
            {
                string name = record["Name"]?.InnerText ?? "";
                registers[name] = ((ushort)ParseNumber(record["ModbusAddr"]?.InnerText ?? "0"), (record["DataType"]?.InnerText ?? "").EndsWith("32"));
            }

            var values = new Dictionary<ushort, ushort>();
            foreach (string line in File.ReadAllLines(valuesFile))
            {
                string[] parts = line.Split('#')[0].Split('=');
                if (parts.Length != 2) continue;
                string name = parts[0].Trim();
                if (!registers.TryGetValue(name, out var reg)) throw new InvalidDataException($"Registro {name} non presente nel database");
                uint value = (uint)ParseNumber(parts[1]);
                if (reg.Is32)
                {
                    values[(ushort)(reg.Addr + (motorola ? 1 : 0))] = (ushort)value;
                    values[(ushort)(reg.Addr + (motorola ? 0 : 1))] = (ushort)(value >> 16);
                }
                else
                {
                    values[reg.Addr] = (ushort)value;
                }
            }
            return values;
        }

        private static long ParseNumber(string s)
        {
            s = s.Trim();
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? long.Parse(s.Substring(2), NumberStyles.HexNumber) : long.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
