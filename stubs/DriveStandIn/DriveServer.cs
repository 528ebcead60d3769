// Stand-in for a GARDENIA drive: a Modbus TCP server on 127.0.0.1 (and Modbus RTU on a pseudo-terminal) that holds the drive's registers in memory.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Xml;

namespace DriveStandIn
{
    /// <summary>
    /// Server Modbus TCP: un banco di 65536 registri per unit id, FC03 / FC06 / FC16
    /// </summary>
    public sealed class DriveServer : IDisposable
    {
        private const byte ILLEGAL_FUNCTION = 1;
        private const byte ILLEGAL_DATA_ADDRESS = 2;
        private const byte ILLEGAL_DATA_VALUE = 3;

        /// <summary>
        /// Nome -> (indirizzo, 32 bit) dei registri, dal database registri del programma accanto all'eseguibile
        /// </summary>
        private static readonly Dictionary<string, (ushort Addr, bool Is32)> Registers = LoadRegisters();

        private readonly TcpListener listener;
        private readonly IReadOnlyDictionary<ushort, ushort> initialValues;
        private readonly Dictionary<byte, ushort[]> banks = new();

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public DriveServer(int port, IReadOnlyDictionary<ushort, ushort> initialValues)
        {
            this.initialValues = initialValues;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Dispose() => listener.Stop();

        /// <summary>
        /// Risponde in Modbus RTU sul dispositivo seriale indicato (un capo di una coppia di pseudo-terminali)
        /// </summary>
        public void ServeRtu(string device)
        {
            // lettura e scrittura su due flussi: un solo FileStream su un dispositivo riscrive i byte letti
            var input = new FileStream(device, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var output = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() => ServeRtu(input, output)) { IsBackground = true }.Start();
        }

        private void ServeRtu(Stream input, Stream output)
        {
            try
            {
                while (true)
                {
                    // richieste FC03 / FC06: 8 byte; FC16: 9 byte + i dati
                    byte[] frame = ReadExactly(input, 8);
                    if (frame[1] == 16) frame = frame.Concat(ReadExactly(input, frame[6] + 1)).ToArray();
                    if (Crc16(frame, frame.Length - 2) != (frame[frame.Length - 2] | (frame[frame.Length - 1] << 8))) continue;    // frame errato: nessuna risposta

                    byte[] reply = new[] { frame[0] }.Concat(Execute(frame[0], frame.Skip(1).Take(frame.Length - 3).ToArray())).ToArray();
                    ushort crc = Crc16(reply, reply.Length);
                    reply = reply.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
            catch (IOException) { }     // dispositivo chiuso
        }

        private static byte[] ReadExactly(Stream port, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = port.Read(buffer, read, count - read);
                if (n == 0) throw new IOException("dispositivo chiuso");
                read += n;
            }
            return buffer;
        }

        private static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket client = listener.AcceptSocket();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }        // listener fermato
            catch (InvalidOperationException) { }     // listener chiuso
        }

        private void Serve(Socket client)
        {
            using (client)
            {
                try
                {
                    byte[] header = new byte[7];
                    while (ReadExactly(client, header))
                    {
                        int length = (header[4] << 8) | header[5];
                        if (length < 2) break;
                        byte[] pdu = new byte[length - 1];
                        if (!ReadExactly(client, pdu)) break;

                        byte[] reply = Execute(header[6], pdu);
                        byte[] frame = new byte[7 + reply.Length];
                        Array.Copy(header, frame, 4);       // transaction id e protocol id come ricevuti
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        frame[6] = header[6];
                        Array.Copy(reply, 0, frame, 7, reply.Length);
                        client.Send(frame);     // una sola scrittura per risposta
                    }
                }
                catch (SocketException) { }
            }
        }

        private static bool ReadExactly(Socket client, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = client.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        /// <summary>
        /// Esegue la PDU sul banco dell'unità e ritorna la PDU di risposta
        /// </summary>
        public byte[] Execute(byte unit, byte[] pdu)
        {
            byte fc = pdu[0];
            if (fc != 3 && fc != 6 && fc != 16) return Exception(fc, ILLEGAL_FUNCTION);
            if (pdu.Length < 5) return Exception(fc, ILLEGAL_DATA_VALUE);
            int start = (pdu[1] << 8) | pdu[2];
            int qty = (pdu[3] << 8) | pdu[4];

            lock (banks)
            {
                ushort[] bank = Bank(unit);
                switch (fc)
                {
                    case 3:
                        if (qty < 1 || qty > 125) return Exception(fc, ILLEGAL_DATA_VALUE);
                        if (start + qty > bank.Length) return Exception(fc, ILLEGAL_DATA_ADDRESS);
                        byte[] data = new byte[2 + 2 * qty];
                        data[0] = fc;
                        data[1] = (byte)(2 * qty);
                        for (int i = 0; i < qty; i++)
                        {
                            data[2 + 2 * i] = (byte)(bank[start + i] >> 8);
                            data[3 + 2 * i] = (byte)bank[start + i];
                        }
                        return data;
                    case 6:
                        bank[start] = (ushort)qty;      // in FC06 il secondo campo è il valore
                        AfterWrite(bank, start, 1);
                        return pdu.Take(5).ToArray();
                    default:
                        if (qty < 1 || qty > 123 || pdu.Length < 6 || pdu[5] != 2 * qty || pdu.Length < 6 + 2 * qty) return Exception(fc, ILLEGAL_DATA_VALUE);
                        if (start + qty > bank.Length) return Exception(fc, ILLEGAL_DATA_ADDRESS);
                        for (int i = 0; i < qty; i++)
                        {
                            bank[start + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        }
                        AfterWrite(bank, start, qty);
                        return pdu.Take(5).ToArray();
                }
            }
        }

        /// <summary>
        /// Quello che il drive fa da sé dopo una scrittura, oltre a tenere i valori: il programma utente.
        /// Rprgcmd = 131 apre il download del programma (Rprglen = 0, nessun programma); le parole scritte nell'area programma
        /// (da Rprgusrprg al registro seguente del database) ne fanno la lunghezza Rprglen e il programma è presente (Rstsprg bit 1);
        /// Rprgrunmode = 2 manda in run il programma presente (Rstsprg bit 0), ogni altro valore lo ferma
        /// </summary>
        private static void AfterWrite(ushort[] bank, int start, int qty)
        {
            ushort prg = Registers["Rprgusrprg"].Addr, len = Registers["Rprglen"].Addr, sts = Registers["Rstsprg"].Addr;
            bool Written(string name) => start <= Registers[name].Addr && Registers[name].Addr < start + qty;
            if (Written("Rprgcmd") && bank[Registers["Rprgcmd"].Addr] == 131)
            {
                bank[len] = 0;
                bank[sts] &= 0xFFFC;
            }
            if (start >= prg && start < Registers.Values.Where(r => r.Addr > prg).Min(r => r.Addr))
            {
                bank[len] = (ushort)Math.Max(bank[len], start + qty - prg);
                bank[sts] |= 2;
            }
            if (Written("Rprgrunmode"))
            {
                bool run = bank[Registers["Rprgrunmode"].Addr] == 2 && (bank[sts] & 2) != 0;
                bank[sts] = (ushort)(run ? bank[sts] | 1 : bank[sts] & 0xFFFE);
            }
        }

        /// <summary>
        /// Legge i valori iniziali "Nome = valore" e li mette all'indirizzo che il database registri dà a quel nome
        /// </summary>
        public static Dictionary<ushort, ushort> LoadValues(string valuesFile, bool motorola)
        {
            var values = new Dictionary<ushort, ushort>();
            foreach (string line in File.ReadAllLines(valuesFile))
            {
                string[] parts = line.Split('#')[0].Split('=');
                if (parts.Length != 2) continue;
                string name = parts[0].Trim();
                if (!Registers.TryGetValue(name, out var reg)) throw new InvalidDataException($"Registro {name} non presente nel database");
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

        private static Dictionary<string, (ushort, bool)> LoadRegisters()
        {
            var database = new XmlDocument();
            database.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLFiles", "DATABASE", "REGISTERS_Database.xml"));
            var registers = new Dictionary<string, (ushort, bool)>();
            foreach (XmlNode record in database.GetElementsByTagName("RECORD"))
                registers[record["Name"]?.InnerText ?? ""] = ((ushort)ParseNumber(record["ModbusAddr"]?.InnerText ?? "0"), (record["DataType"]?.InnerText ?? "").EndsWith("32"));
            return registers;
        }

        private static long ParseNumber(string s)
        {
            s = s.Trim();
            return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? long.Parse(s.Substring(2), NumberStyles.HexNumber) : long.Parse(s, CultureInfo.InvariantCulture);
        }

        private ushort[] Bank(byte unit)
        {
            if (!banks.TryGetValue(unit, out ushort[]? bank))
            {
                bank = new ushort[65536];
                foreach (var kv in initialValues) bank[kv.Key] = kv.Value;
                banks[unit] = bank;
            }
            return bank;
        }

        private static byte[] Exception(byte fc, byte code) => new[] { (byte)(0x80 | fc), code };
    }
}
