// Stand-in for the boot loaders of a GARDENIA drive (DSP serial boot ROM and flash kernel, Jalrevio module loader): answers on a pseudo-terminal.
using System.Xml;

namespace BootloaderStandIn
{
    internal static class Program
    {
        /// <summary>
        /// BootloaderStandIn &lt;pseudo-terminale&gt;
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("uso: BootloaderStandIn <pseudo-terminale>");
                return 2;
            }
            var bootloader = new Bootloader(IndirizzoRloadsav(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLFiles", "DATABASE", "REGISTERS_Database.xml")));
            bootloader.Message += Console.WriteLine;
            bootloader.Serve(args[0]);
            Console.WriteLine($"Boot loader del drive in ascolto su {args[0]}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Indirizzo Modbus di Rloadsav nel database registri</summary>
        private static ushort IndirizzoRloadsav(string databaseFile)
        {
            var database = new XmlDocument();
            database.Load(databaseFile);
            string addr = database.SelectSingleNode("//RECORD[Name='Rloadsav']/ModbusAddr")?.InnerText ?? throw new InvalidDataException("Rloadsav non presente nel database");
            return ushort.Parse(addr);
        }
    }
}
