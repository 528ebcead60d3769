// Stand-in for a GARDENIA drive: a Modbus TCP server on 127.0.0.1 that holds the drive's registers in memory.
using System.Net;
using System.Net.Sockets;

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
            catch (ObjectDisposedException) { }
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
                        return pdu.Take(5).ToArray();
                    default:
                        if (qty < 1 || qty > 123 || pdu.Length < 6 || pdu[5] != 2 * qty || pdu.Length < 6 + 2 * qty) return Exception(fc, ILLEGAL_DATA_VALUE);
                        if (start + qty > bank.Length) return Exception(fc, ILLEGAL_DATA_ADDRESS);
                        for (int i = 0; i < qty; i++)
                        {
                            bank[start + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        }
                        return pdu.Take(5).ToArray();
                }
            }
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
