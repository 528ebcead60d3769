using DriveStandIn;
using ModBusGARDENIA;
using Xunit;

namespace EvlaRo.Tests
{
    public class ModBusTcpTests : IDisposable
    {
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
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR, modbus.OpenCommunicationToDrive(parametri, 1));
        }

        public void Dispose()
        {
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

            foreach (var (format, lowWordIndex) in new[] { (Mode32Bit.INTEL, 0), (Mode32Bit.MOTOROLA, 1) })
            {
                modbus.SetIntMot(format);
                int v32 = 0;
                Assert.True(modbus.Drive_Write_Reg32(200, -123456789, ref err));
                Assert.True(modbus.Drive_Read_Reg32(200, ref v32, ref err));
                Assert.Equal(-123456789, v32);

                short[] words = new short[2];
                Assert.True(modbus.Drive_Read_N_Reg16(200, 2, ref words, ref err));
                Assert.Equal(unchecked((short)(-123456789 & 0xFFFF)), words[lowWordIndex]);
            }
        }

        [Fact]
        public void ExceptionRepliesGiveTheirCodeAndKeepTheLink()
        {
            ushort err = 0;
            short[] words = new short[126];
            Assert.False(modbus.Drive_Read_N_Reg16(65535, 2, ref words, ref err));
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS, modbus.GetErrorState());
            Assert.False(modbus.Drive_Read_N_Reg16(0, 126, ref words, ref err));
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_CMD_REFUSED, modbus.GetErrorState());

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
            Assert.Equal(ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED, modbus.GetErrorState());
            Assert.False(modbus.CheckConnected());
        }
    }

    public class ModBusRtuTests
    {
        [Fact]
        public void RtuFrameCrcIsTheModbusOneLowByteFirst()
        {
            // lettura del registro 0 dello slave 1: frame noto 01 03 00 00 00 01 84 0A
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01 };
            Assert.Equal(0x0A84, ModBus.Crc16(frame, frame.Length));
        }
    }
}
