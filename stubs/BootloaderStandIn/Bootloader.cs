// Stand-in for the boot loaders of a GARDENIA drive on its serial line: the DSP serial boot ROM with its flash kernel (TMS320F28377S) and the Jalrevio module ROM and loader.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text;

namespace BootloaderStandIn
{
    /// <summary>
    /// Il drive visto dalla seriale durante un aggiornamento firmware:
    /// - applicazione: risponde alle scritture Modbus RTU (FC06); Rloadsav = 147, 148, 147 passa il modulo Jalrevio in boot;
    /// - ROM del DSP: 'A' per l'autobaud, poi la tabella di boot del kernel con l'eco di ogni byte; il kernel programma la flash
    ///   con i messaggi STX ... DLE ETX checksum;
    /// - ROM del Jalrevio: 'C' e XMODEM-1K del loader; il loader risponde al protocollo M (informazioni, pagine, riavvio).
    /// Le linee di reset del dispositivo FTDI non arrivano qui: dopo 5 s senza byte dal programma torna all'applicazione.
    /// </summary>
    public sealed class Bootloader
    {
        private const byte STX = 0x02, ETX = 0x03, EOT = 0x04, ACK = 0x06, DLE = 0x10, NAK = 0x15;
        private const int Quiet = 5000;
        private const uint FlashBase = 0x80000;
        // settori A..N della flash, in blocchi da 0x2000 parole
        private static readonly int[] Sectors = { 1, 1, 1, 1, 4, 4, 4, 4, 4, 4, 1, 1, 1, 1 };
        // versione API 1.0, PartID 0xFEF4 (TMS320F28377S), ClassID, revisione C, compatibilità API 1
        private static readonly byte[] ChipInfo = { 0x01, 0x00, 0xFE, 0xF4, 0x00, 0xF4, 0x00, 0x03, 0x00, 0x01 };
        private static readonly int[] Unlock = { 147, 148, 147 };

        private readonly ushort rloadsav;
        private readonly BlockingCollection<byte> rx = new();
        private Stream? output;
        private int unlockStep;

        /// <summary>La flash del DSP da 0x80000 (256K parole); all'inizio il firmware precedente, tutto 0</summary>
        public ushort[] Flash { get; } = new ushort[0x40000];
        /// <summary>La QSPI del modulo Jalrevio: 1024 pagine da 4096 byte</summary>
        public byte[] Qspi { get; } = Enumerable.Repeat((byte)0xFF, 1024 * 4096).ToArray();
        /// <summary>L'ultimo loader ricevuto dalla ROM del Jalrevio</summary>
        public byte[] JalrevioLoader { get; private set; } = new byte[0];

        public event Action<string>? Message;

        public Bootloader(ushort rloadsavAddress) => rloadsav = rloadsavAddress;

        /// <summary>
        /// Risponde sul dispositivo seriale indicato (un capo di una coppia di pseudo-terminali)
        /// </summary>
        public void Serve(string device)
        {
            // lettura e scrittura su due flussi: un solo FileStream su un dispositivo riscrive i byte letti
            var input = new FileStream(device, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(device, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] buffer = new byte[8192];
                try
                {
                    for (int n; (n = input.Read(buffer, 0, buffer.Length)) > 0;)
                        for (int i = 0; i < n; i++) rx.Add(buffer[i]);
                }
                catch (IOException) { }     // dispositivo chiuso
                rx.CompleteAdding();
            }) { IsBackground = true }.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        private sealed class LineQuiet : Exception { }

        private void Run()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        byte b = Next(Timeout.Infinite);
                        if (b == 'A') Dsp();
                        else Modbus(b);
                    }
                    catch (LineQuiet)
                    {
                        Message?.Invoke("linea ferma: di nuovo l'applicazione");
                    }
                }
            }
            catch (EndOfStreamException) { }    // dispositivo chiuso
        }

        /// <summary>Il prossimo byte ricevuto, -1 se non arriva entro ms</summary>
        private int Read(int ms)
        {
            if (rx.TryTake(out byte b, ms)) return b;
            if (rx.IsCompleted) throw new EndOfStreamException();
            return -1;
        }

        private byte Next(int ms = Quiet)
        {
            int b = Read(ms);
            return b >= 0 ? (byte)b : throw new LineQuiet();
        }

        private byte[] Take(int count) => Enumerable.Range(0, count).Select(_ => Next()).ToArray();

        private void Send(params byte[] data)
        {
            output!.Write(data, 0, data.Length);
            output.Flush();
        }

        /// <summary>Applicazione: un frame Modbus RTU; risponde alle scritture FC06, eccezione 01 alle altre funzioni</summary>
        private void Modbus(byte slave)
        {
            var frame = new List<byte> { slave };
            frame.AddRange(Take(7));
            if (frame[1] == 16) frame.AddRange(Take(frame[6] + 1));
            if (Crc16(frame, frame.Count - 2) != (frame[frame.Count - 2] | frame[frame.Count - 1] << 8)) return;    // frame errato: nessuna risposta

            bool write = frame[1] == 6;
            byte[] reply = write ? frame.Take(6).ToArray() : new byte[] { slave, (byte)(0x80 | frame[1]), 1 };
            int crc = Crc16(reply, reply.Length);
            Send(reply.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray());

            if (write && (frame[2] << 8 | frame[3]) == rloadsav)
            {
                int value = frame[4] << 8 | frame[5];
                unlockStep = value == Unlock[unlockStep] ? unlockStep + 1 : value == Unlock[0] ? 1 : 0;
                if (unlockStep == Unlock.Length)
                {
                    unlockStep = 0;
                    Jalrevio();
                }
            }
        }

        /// <summary>
        /// ROM del DSP dopo l'autobaud: la tabella di boot del kernel (chiave 0x08AA, 8 parole riservate, punto d'ingresso,
        /// blocchi dimensione / indirizzo / dati fino a dimensione 0), parole little-endian, ogni byte in eco; poi il kernel
        /// </summary>
        private void Dsp()
        {
            Send((byte)'A');
            if (EchoWord() != 0x08AA) return;
            for (int i = 0; i < 10; i++) EchoWord();
            int words = 0;
            for (int n; (n = EchoWord()) != 0; words += n)
                for (int i = 0; i < n + 2; i++) EchoWord();
            Message?.Invoke($"DSP: kernel caricato ({words} parole)");
            Kernel();
        }

        private int EchoWord()
        {
            byte lo = Next();
            Send(lo);
            byte hi = Next();
            Send(hi);
            return lo | hi << 8;
        }

        /// <summary>Kernel di programmazione: esegue un messaggio alla volta e risponde DLE (eseguito) o NAK</summary>
        private void Kernel()
        {
            var buffer = new List<ushort>();
            int programmed = 0;
            try
            {
                while (true)
                {
                    byte[]? m = Receive();
                    if (m == null) continue;
                    uint addr = m.Length >= 5 ? (uint)(m[1] << 24 | m[2] << 16 | m[3] << 8 | m[4]) : 0;
                    bool ok = true;
                    switch (m.Length > 0 ? m[0] : 0)
                    {
                        case (byte)'0':     // cancellazione: un flag '1' per settore
                            for (int s = 0, start = 0; s < Sectors.Length; start += Sectors[s++] * 0x2000)
                                if (s + 1 < m.Length && m[s + 1] == '1')
                                    for (int i = 0; i < Sectors[s] * 0x2000; i++) Flash[start + i] = 0xFFFF;
                            break;
                        case (byte)'1':     // programmazione del buffer all'indirizzo: la flash porta i bit solo a 0
                            ok = InFlash(addr, buffer.Count);
                            for (int i = 0; ok && i < buffer.Count; i++) Flash[addr - FlashBase + i] &= buffer[i];
                            if (ok) programmed += buffer.Count;
                            break;
                        case (byte)'2':     // verifica del buffer all'indirizzo
                            ok = InFlash(addr, buffer.Count) && buffer.Select((w, i) => Flash[addr - FlashBase + i] == w).All(x => x);
                            break;
                        case (byte)'3':     // dati nel buffer, parole big-endian
                            for (int i = 1; i + 1 < m.Length; i += 2) buffer.Add((ushort)(m[i] << 8 | m[i + 1]));
                            ok = buffer.Count <= 1024;
                            break;
                        case (byte)'4':
                            buffer.Clear();
                            break;
                        case (byte)'5':     // informazioni sul chip: dopo la conferma, un messaggio di risposta
                        case (byte)'6':     // velocità: su uno pseudo-terminale non cambia nulla
                            break;
                        default:
                            ok = false;
                            break;
                    }
                    Send(ok ? DLE : NAK);
                    if (ok && m[0] == '5') Transmit(ChipInfo);
                }
            }
            finally
            {
                Message?.Invoke($"DSP: {programmed} parole programmate");
            }
        }

        private bool InFlash(uint addr, int count) => addr >= FlashBase && addr + count <= FlashBase + Flash.Length;

        /// <summary>Messaggio dal programma: STX, DLE in risposta, dati con DLE raddoppiato, DLE ETX, XOR dei byte dopo STX; null se errato</summary>
        private byte[]? Receive()
        {
            while (Next() != STX) { }
            Send(DLE);
            var m = new List<byte>();
            byte x = 0;
            while (true)
            {
                byte b = Next();
                x ^= b;
                if (b == DLE)
                {
                    b = Next();
                    x ^= b;
                    if (b == ETX) break;
                }
                m.Add(b);
            }
            if (Next() == x) return m.ToArray();
            Send(NAK);
            return null;
        }

        /// <summary>Messaggio al programma nella stessa cornice; il programma risponde DLE o NAK</summary>
        private void Transmit(byte[] data)
        {
            Send(STX);
            while (Next() != DLE) { }
            var frame = data.SelectMany(b => b == DLE ? new[] { DLE, DLE } : new[] { b }).Concat(new[] { DLE, ETX }).ToList();
            frame.Add(frame.Aggregate((byte)0, (x, b) => (byte)(x ^ b)));
            Send(frame.ToArray());
            Next();
        }

        /// <summary>ROM del Jalrevio: chiede il loader con 'C' (XMODEM-1K) finché il programma non lo invia, poi lo avvia</summary>
        private void Jalrevio()
        {
            Message?.Invoke("Jalrevio: in boot");
            while (true)
            {
                var quiet = Stopwatch.StartNew();
                do
                {
                    if (quiet.ElapsedMilliseconds > Quiet) throw new LineQuiet();
                    Send((byte)'C');
                } while (Read(300) != STX);
                JalrevioLoader = XmodemReceive();
                Message?.Invoke($"Jalrevio: loader ricevuto ({JalrevioLoader.Length} byte)");
                Thread.Sleep(100);      // avvio del loader
                MProtocol();
            }
        }

        /// <summary>Blocchi STX, numero, complemento, 1024 byte, CRC-16 (byte alto per primo): ACK se corretti, NAK se no; EOT chiude</summary>
        private byte[] XmodemReceive()
        {
            var data = new List<byte>();
            byte expected = 1;
            for (byte b = STX; b != EOT; b = Next())
            {
                if (b != STX) continue;
                byte n = Next(), nc = Next();
                byte[] block = Take(1024);
                int crc = Next() << 8 | Next();
                bool ok = (byte)~n == nc && Crc16Xmodem(block) == crc;
                if (ok && n == expected)
                {
                    data.AddRange(block);
                    expected++;
                }
                Send(ok ? ACK : NAK);
            }
            Send(ACK);
            return data.ToArray();
        }

        /// <summary>Loader: 'm' quando è pronto; 0x67 informazioni sulla flash, 0x57 scrittura di una pagina, 0x42 riavvio</summary>
        private void MProtocol()
        {
            var pages = new List<int>();
            Send((byte)'m');
            while (true)
            {
                switch (Next())
                {
                    case 0x67:
                        Take(2);
                        byte[] info = new byte[40];
                        // byte per pagina, shift del numero di pagina, byte di riserva per pagina, pagine per blocco, blocchi (little-endian)
                        Buffer.BlockCopy(new[] { 4096, 12, 0, 16, Qspi.Length / 4096 / 16 }, 0, info, 0, 20);
                        Encoding.ASCII.GetBytes("QSPI 32Mbit").CopyTo(info, 20);
                        ushort crc = Crc16Xmodem(info);
                        Send(new byte[] { 0x67, (byte)crc, (byte)(crc >> 8) }.Concat(info).Concat(new[] { (byte)'m' }).ToArray());
                        break;
                    case 0x57:
                        int pageCrc = Next() | Next() << 8;
                        byte[] page = Take(4100);     // indice di pagina little-endian, poi i dati
                        int index = BitConverter.ToInt32(page, 0);
                        bool ok = Crc16Xmodem(page) == pageCrc && index >= 0 && index < Qspi.Length / 4096;
                        if (ok)
                        {
                            Buffer.BlockCopy(page, 4, Qspi, index * 4096, 4096);
                            pages.Add(index);
                        }
                        Send(0x57, (byte)(ok ? 0 : 1), 0, 0);
                        break;
                    case 0x42:
                        Take(2);
                        Message?.Invoke($"Jalrevio: {pages.Count} pagine scritte dalla {pages.FirstOrDefault()}; riavvio");
                        return;
                }
            }
        }

        private static int Crc16(IList<byte> data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        private static ushort Crc16Xmodem(byte[] data)
        {
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b << 8;
                for (int bit = 0; bit < 8; bit++) crc = (crc & 0x8000) != 0 ? (crc << 1 ^ 0x1021) & 0xFFFF : crc << 1 & 0xFFFF;
            }
            return (ushort)crc;
        }
    }
}
