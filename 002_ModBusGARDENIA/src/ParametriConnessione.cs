/*
 * Defines the option sets and the settings object for a Modbus link: connection kind, serial line
 * settings, 32-bit word order, timeout, retry mode, slave address and IP endpoint. Each enum gives
 * several names to one value, so callers using different spellings get identical values.
 * ParametriConnessione starts from a serial 9600-baud, even-parity, one-stop-bit, address-1 setup.
 * It keeps one shared flag that records whether the most recent assignment to the address, IP
 * address or port changed it.
 */
namespace ModBusGARDENIA
{
    /// <summary>
    /// The names after the first four are aliases that compare equal to them, and formatting a
    /// value that has several names may print any one of them.
    /// </summary>
    public enum TipoConnessione
    {
        SERIALE_USB = 0,
        SERIALE_1004 = 1,
        ETHERNET_TCP = 2,
        ETHERNET_UDP= 3,

        // Stessi valori con i nomi usati dai chiamanti
        USB = SERIALE_USB,
        ConnessioneSeriale = SERIALE_USB,
        SerialeRS232 = SERIALE_USB,
        COM = SERIALE_USB,
        SERIALE_COM = SERIALE_1004,
        ETHERNET_TCPIP = ETHERNET_TCP,
        TCPIP = ETHERNET_TCP,
        Ethernet = ETHERNET_TCP,
        Profinet = ETHERNET_TCP
    };

    /// <summary>
    /// Each value is the bit rate itself, so casting it to int gives the baud number that
    /// SerialeUSB.Init takes.
    /// </summary>
    public enum RS232BaudRate
    {
        BAUD1200 = 1200,
        BAUD2400 = 2400,
        BAUD4800 = 4800,
        BAUD9600 = 9600,
        BAUD19200 = 19200,
        BAUD38400 = 38400,
        BAUD57600 = 57600,
        BAUD115200 = 115200,

        Brate1200 = BAUD1200,
        Brate2400 = BAUD2400,
        Brate4800 = BAUD4800,
        Brate9600 = BAUD9600,
        Brate19200 = BAUD19200,
        Brate38400 = BAUD38400,
        Brate57600 = BAUD57600,
        Brate115200 = BAUD115200,

    }

    /// <summary>
    /// The upper-case names match, ignoring case, the strings SerialeUSB.Init recognises for
    /// parity.
    /// </summary>
    public enum RS232Parity
    {
        NONE = 0,
        EVEN = 1,
        ODD = 2,

        None = NONE,
        Even = EVEN,
        Odd = ODD
    }

    /// <summary>
    /// Values 1 and 2 are the numbers SerialeUSB.Init maps to one and two stop bits.
    /// </summary>
    public enum RS232StopBits
    {
        ONE = 1,
        TWO = 2,

        One = ONE,
        Two = TWO,
        Stop1 = ONE,
        Stop2 = TWO
    };

    public enum Mode32Bit
    {
        INTEL = 0x1,
        MOTOROLA = 0x2,

        Intel = INTEL,
        Intel_FirstLowWord = INTEL,
        IntelFormat_LSW = INTEL,
        Motorola = MOTOROLA
    };

    public class ParametriConnessione
    {
        /// <summary>
        /// Written by each of the three setters below, so it reflects only the latest of those
        /// assignments: true if it changed the value, false if it assigned the same value again,
        /// which also hides an earlier change.
        /// </summary>
        private bool _CambioSlave;
        private byte _IndirizzoAsse;
        private IPAddressGARDENIA _ipAddressGARDENIA;
        private ushort _ipPort;

        /// <summary>
        /// The address goes from 0 to 1 and the port from 0 to 502 here, so a new instance already
        /// reports CheckFlagCambioSlave() as true.
        /// </summary>
        public ParametriConnessione() 
        {
            sComPort = "";                  //Porta COM
            BaudRate = RS232BaudRate.BAUD9600;      //Baudrate
            Parity = RS232Parity.EVEN;                  //Parity
            BitStop = RS232StopBits.ONE;                 //BitStop
            Formato32bit = Mode32Bit.INTEL;              //Tipo di visualizzazione rappresentazione interi a 32bit
            Timeout = ModBus.TimeoutDefault;                     //Timeout di comunicazione
            InfiniteRetry = false;                  //Retry infiniti
            IndirizzoAsse = 1;                  //Stazione BU
            IPAddressGARDENIA = new IPAddressGARDENIA(new byte[] { 192, 168, 1, 1 });           //Indirizzo IP
            IPPort = 502;                   //IP Port
            TipoConnessione = TipoConnessione.SERIALE_USB;
        }

        public string sComPort { get; set; }

        public TipoConnessione TipoConnessione
        {
            get;
            set;
        }

        public RS232BaudRate BaudRate
        {
            get;
            set;
        }

        public RS232Parity Parity
        {
            get;
            set;
        }

        public RS232StopBits BitStop
        {
            get;
            set;
        }

        public Mode32Bit Formato32bit
        {
            get;
            set;
        }       //Tipo di visualizzazione rappresentazione interi a 32bit

        public ushort Timeout
        {
            get;
            set;
        }

        //Se retry infiniti
        public bool InfiniteRetry
        {
            get;
            set;
        }

        public byte IndirizzoAsse
        {
            get
            {
                return _IndirizzoAsse;
            }

            set
            {
                if (_IndirizzoAsse != value)
                {
                    _CambioSlave = true;
                }
                else
                {
                    _CambioSlave = false;
                }
                _IndirizzoAsse = value;
            }
        }

        public IPAddressGARDENIA IPAddressGARDENIA
        {
            get
            {
                return _ipAddressGARDENIA;
            }
            set
            {
                // Uses the != operator of IPAddressGARDENIA, which is reference inequality unless
                // that type overloads it.
                if (_ipAddressGARDENIA != value)
                { _CambioSlave = true; }
                else
                { _CambioSlave = false; }
                _ipAddressGARDENIA = value;
            }
        }

        public ushort IPPort
        {
            get
            {
                return _ipPort;
            }
            set
            {
                if (_ipPort != value)
                { _CambioSlave = true; }
                else
                { _CambioSlave = false; }
                _ipPort = value;
            }
        }

        /// <summary>
        /// Reading the flag does not clear it; only a later setter call with an unchanged value
        /// resets it.
        /// </summary>
        public bool CheckFlagCambioSlave()
        {
            return _CambioSlave;

        }
    }


}
