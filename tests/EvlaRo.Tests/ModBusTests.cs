/*
 * Tests the program's Modbus client, ModBusComandi, against a DriveServer that starts with an
 * empty register map. The TCP class connects to it on 127.0.0.1. The RTU class connects through
 * socat pseudo-terminal pairs. At the far end either the DriveServer serves frames, or the test
 * reads the raw request and writes the reply itself. Each test opens slave 1 (in the constructor
 * or in Connect) and closes the link again in Dispose. The tests check 16- and 32-bit round trips
 * in both word orders, exception replies turned into error codes while the link stays up, reads
 * after close, and CRC checking.
 */
using System.Diagnostics;
using DriveStandIn;
using ModBusGARDENIA;
using Xunit;

namespace EvlaRo.Tests
{
    public class ModBusTcpTests : IDisposable
    {
        /// <summary>
        /// Created with port 0; the port it actually listens on is read back from drive.Port when
        /// the connection parameters are built.
        /// </summary>
        private readonly DriveServer drive = new(0, new Dictionary<ushort, ushort>());
        private readonly ModBusComandi modbus = new();

        public ModBusTcpTests()
        {
            var parametri = new ParametriConnessione
            {
                TipoConnessione = TipoConnessione.TCPIP,
                IPAddressGARDENIA = new IPAddressGARDENIA(new byte[] { 127, 0, 0, 1 }),
                IPPort = (ushort)drive.Port
            };
            // If the link to slave 1 doesn't open, every test in the class fails here, before its
            // own body runs.
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR, modbus.OpenCommunicationToDrive(parametri, 1));
        }

        public void Dispose()
        {
            // The link is closed before the server is disposed. A test may already have closed it,
            // so closing twice must be accepted.
            modbus.CloseCommunicationToDrive();
            drive.Dispose();
        }

        [Fact]
        public void Registers16And32BitAreWrittenAndReadBackInBothWordOrders()
        {
            ushort err = 0;
            short v16 = 0;
            Assert.True(modbus.Drive_Write_Reg16(100, -1234, ref err));
            Assert.True(modbus.Drive_Read_Reg16(100, ref v16, ref err));
            Assert.Equal(-1234, v16);

            // The pairs are each word order and the index where the low 16 bits are expected:
            // INTEL puts the low word first, MOTOROLA second.
            foreach (var (format, lowWordIndex) in new[] { (Mode32Bit.INTEL, 0), (Mode32Bit.MOTOROLA, 1) })
            {
                // SetIntMot changes the word order for the 32-bit calls that follow; both passes
                // write the same register 200.
                modbus.SetIntMot(format);
                int v32 = 0;
                Assert.True(modbus.Drive_Write_Reg32(200, -123456789, ref err));
                Assert.True(modbus.Drive_Read_Reg32(200, ref v32, ref err));
                Assert.Equal(-123456789, v32);

                short[] words = new short[2];
                Assert.True(modbus.Drive_Read_N_Reg16(200, 2, ref words, ref err));
                // -123456789 is 0xF8A432EB, so the low word is 0x32EB. Reading the two registers
                // as plain 16-bit values shows which of them holds it.
                Assert.Equal(unchecked((short)(-123456789 & 0xFFFF)), words[lowWordIndex]);
            }
        }

        [Fact]
        public void ExceptionRepliesGiveTheirCodeAndKeepTheLink()
        {
            ushort err = 0;
            short[] words = new short[126];
            // Two registers from 65535 would run past the last 16-bit address, so the reply is an
            // illegal-address exception.
            Assert.False(modbus.Drive_Read_N_Reg16(65535, 2, ref words, ref err));
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS, modbus.GetErrorState());
            // 126 is one more than the 125 registers a single Modbus read may request; the test
            // expects COMMUNICATION_CMD_REFUSED for it.
            Assert.False(modbus.Drive_Read_N_Reg16(0, 126, ref words, ref err));
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_CMD_REFUSED, modbus.GetErrorState());

            // After both exception replies the link is still up, and a normal read still succeeds.
            Assert.True(modbus.CheckConnected());
            short v = 0;
            Assert.True(modbus.Drive_Read_Reg16(0, ref v, ref err));
        }

        [Fact]
        public void ReadAfterCloseReportsTheClosedLink()
        {
            modbus.CloseCommunicationToDrive();
            ushort err = 0;
            short v = 0;
            Assert.False(modbus.Drive_Read_Reg16(0, ref v, ref err));
            // After CloseCommunicationToDrive a read fails with COMMUNICATION_CLOSED, not a
            // timeout, and CheckConnected turns false.
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED, modbus.GetErrorState());
            Assert.False(modbus.CheckConnected());
        }
    }

    /// <summary>
    /// Modbus RTU su coppie di pseudo-terminali (socat): da un capo il programma, dall'altro lo stand-in o il test
    /// </summary>
    public class ModBusRtuTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "rtu" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A list so that Dispose kills every socat process the test started.
        /// </summary>
        private readonly List<Process> socat = new();
        private readonly ModBusComandi modbus = new();

        public void Dispose()
        {
            modbus.CloseCommunicationToDrive();
            socat.ForEach(p => p.Kill());
            Directory.Delete(dir, true);
        }

        /// <summary>Crea la coppia di pseudo-terminali e collega il programma al primo capo; ritorna il secondo</summary>
        private string Connect()
        {
            Directory.CreateDirectory(dir);
            socat.Add(Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/pc pty,raw,echo=0,link={dir}/drive") { UseShellExecute = false })!);
            for (int i = 0; i < 50 && !File.Exists($"{dir}/drive"); i++) Thread.Sleep(100);
            Thread.Sleep(100);
            // The 500 ms timeout bounds how long a read waits for a reply, including the read with
            // the bad CRC below.
            var parametri = new ParametriConnessione { sComPort = $"{dir}/pc", Timeout = 500 };
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR, modbus.OpenCommunicationToDrive(parametri, 1));
            return $"{dir}/drive";
        }

        [Fact]
        public void RegistersAndExceptionsGoThroughTheStandIn()
        {
            // The DriveServer serves the "drive" end that Connect returns once the program has
            // opened the other end.
            using var drive = new DriveServer(0, new Dictionary<ushort, ushort>());
            drive.ServeRtu(Connect());
            ushort err = 0;
            short v = 0;
            int v32 = 0;

            Assert.True(modbus.Drive_Write_Reg16(100, -1234, ref err));
            Assert.True(modbus.Drive_Read_Reg16(100, ref v, ref err));
            Assert.Equal(-1234, v);
            Assert.True(modbus.Drive_Write_Reg32(200, 1234567890, ref err));
            Assert.True(modbus.Drive_Read_Reg32(200, ref v32, ref err));
            Assert.Equal(1234567890, v32);

            short[] words = new short[2];
            Assert.False(modbus.Drive_Read_N_Reg16(65535, 2, ref words, ref err));
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS, modbus.GetErrorState());
            Assert.True(modbus.CheckConnected());
        }

        [Fact]
        public void LaPortaSiRiapreConLaParitaPariDelProgetto()
        {
            using var drive = new DriveServer(0, new Dictionary<ushort, ushort>());
            drive.ServeRtu(Connect());
            // The link is closed so that the same pseudo-terminal can be opened again with
            // different settings.
            modbus.CloseCommunicationToDrive();

            // riaperto, lo pseudo-terminale ha già tutto come chiesto tranne la parità, che su di esso non tiene
            var parametri = new ParametriConnessione { sComPort = $"{dir}/pc", Parity = RS232Parity.EVEN, Timeout = 500 };
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR, modbus.OpenCommunicationToDrive(parametri, 1));
            ushort err = 0;
            short v = 0;
            Assert.True(modbus.Drive_Write_Reg16(100, 77, ref err));
            Assert.True(modbus.Drive_Read_Reg16(100, ref v, ref err));
            Assert.Equal(77, v);
        }

        [Fact]
        public void FramesCarryTheCrcAndABadCrcIsAReadError()
        {
            string path = Connect();
            // Two streams on the device end, one for reading the request and one for writing the
            // reply. The buffer size of 1 keeps bytes from sitting in a stream buffer.
            using var device = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            using var reply = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            ushort err = 0;
            short v = 0;
            // The read runs on another task because it blocks until a reply or the timeout, while
            // this thread acts as the device.
            var read = Task.Run(() => modbus.Drive_Read_Reg16(0, ref v, ref err));

            // lettura del registro 0 dello slave 1: frame noto 01 03 00 00 00 01 84 0A
            byte[] request = new byte[8];
            // Read may return fewer bytes than asked for, so the loop runs until all 8 have
            // arrived.
            for (int n = 0; n < 8;) n += device.Read(request, n, 8 - n);
            // The last two bytes are the Modbus CRC-16, low byte first.
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x84, 0x0A }, request);
            // The frame has the full length of a one-register reply, with value 0x1234, but its
            // CRC is 00 00. The client therefore gets a complete frame and must reject it on the
            // CRC rather than time out.
            reply.Write(new byte[] { 0x01, 0x03, 0x02, 0x12, 0x34, 0x00, 0x00 }, 0, 7);
            reply.Flush();

            // Result waits for the read task to finish.
            Assert.False(read.Result);
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_READERROR, modbus.GetErrorState());
        }
    }
}
