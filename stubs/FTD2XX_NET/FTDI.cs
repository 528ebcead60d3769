// Stand-in for FTD2XX_NET (the FTDI USB driver): lists the serial ports of this machine, and the devices named in FTDI_PORTS, as FTDI devices; the CBUS pins are kept in memory.
using System.IO.Ports;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            internal string PortName;
        }

        string openPort;
        byte pins;

        public bool IsOpen => openPort != null;

        /// <summary>The serial ports, then the devices of the FTDI_PORTS setting (paths separated as in PATH, e.g. pseudo-terminals).</summary>
        static FT_DEVICE_INFO_NODE[] Devices() => SerialPort.GetPortNames().OrderBy(p => p)
            .Concat((Environment.GetEnvironmentVariable("FTDI_PORTS") ?? "").Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
            .Select(p => new FT_DEVICE_INFO_NODE { Description = "USB Serial Port (" + p + ")", PortName = p }).ToArray();

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = (uint)Devices().Length;
            return FT_STATUS.FT_OK;
        }

        /// <summary>Fills the list (as far as it is long) with the devices found.</summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            var found = Devices();
            Array.Copy(found, devicelist, Math.Min(found.Length, devicelist.Length));
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByDescription(string description)
        {
            openPort = Devices().FirstOrDefault(d => d.Description == description)?.PortName;
            pins = 0;
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS Close()
        {
            openPort = null;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = openPort ?? "";
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        /// <summary>The CBUS pin states last set by SetBitMode.</summary>
        public FT_STATUS GetPinStates(ref byte BitMode)
        {
            if (!IsOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            BitMode = pins;
            return FT_STATUS.FT_OK;
        }

        /// <summary>In CBUS bit-bang mode (0x20) the high nibble of the mask sets the outputs, the low nibble their levels.</summary>
        public FT_STATUS SetBitMode(byte Mask, byte BitMode)
        {
            if (!IsOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            // This only stores the levels, while the real driver sets the device's CBUS pins and
            // its GetPinStates reads them back from the device.
            if (BitMode == 0x20) pins = (byte)(Mask & 0x0F);
            return FT_STATUS.FT_OK;
        }
    }
}
