/*
 * Drives a two-phase serial download from one call to AntLdr, which first needs
 * ParseCommandLineArguments to accept six arguments. Phase one waits for 'C' and then sends the
 * loader file as 1024-byte packets, each framed with STX, a block number, its complement and a
 * CRC-16, and ends with EOT. Phase two waits for 'm', asks for flash geometry with 0x67, writes
 * the application in 4096-byte pages with 0x57 and ends with reboot 0x42. A DataReceived handler
 * fills a static ring buffer that the polling loops drain. A periodic timer sets a flag that
 * aborts either loop with -1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static Jalrevio.JalrevioUpdater;

namespace Jalrevio
{
    internal class XModem_Jalrevio
    {
        /// <summary>
        /// Used both as the first delay and as the repeat period of WaitForReceiverTimer, so the
        /// abort flag is set 10 s after the last restart of the timer.
        /// </summary>
        const int TimeoutMillisec = 10000;
        const byte SOH = 0x01;
        const byte STX = 0x02;
        const byte ACK = 0x06;
        const byte NAK = 0x15;
        const byte C = 0x43;
        const byte EOT = 0x04;
        const byte SUB = 0x1A;
        const byte CAN = 0x18;
        const byte EOF = 0x1A;
        /// <summary>
        /// Command bytes of the second phase: 0x67 requests flash information, 0x57 carries one
        /// page and 0x42 asks the device to reboot, as the AntLdr states use them.
        /// </summary>
        const byte MPROT_CMD_GETINFOEXTENDED = 0x67;
        const byte MPROT_CMD_WRITEPAGE = 0x57;
        const byte MPROT_CMD_REBOOT = 0x42;

        const string cStrHelp = "-H";
        const string cStrCommand = "-COMMANDWRITE";
        const string cStrComPort = "-TARGET:";
        const string cStrBaudrate = "-BPS:";
        const string cStrOffset = "-OFFSET";
        const string cStrLoader = "-LOADER:";
        const string cStrFile = "-FILE:";
        /// <summary>
        /// Filled by ParseCommandLineArguments and read by AntLdr; they are static, so each call
        /// overwrites the values of the call before.
        /// </summary>
        static string strTarget = string.Empty;
        static string strBaudrate = string.Empty;
        static string strOffset = string.Empty;
        static string strLoader = string.Empty;
        static string strFile = string.Empty;
        /// <summary>
        /// Created on the first AntLdr call and reused afterwards through Change, so later calls
        /// restart the same timer instead of creating another.
        /// </summary>
        static System.Threading.Timer WaitForReceiverTimer;

        ~XModem_Jalrevio()
        {
        }

        /// <summary>
        /// Joins two bytes high-first and casts to short, so 0xA5 and 0x3C give 0xA53C, which reads
        /// as the negative value -23236; calcCrc results come back in the same signed form, so the
        /// two compare as equal.
        /// </summary>
        static short BytesToShort(byte HighByte, byte LowByte)
        {
            short s;
            s = (short)((HighByte << 8) + LowByte);
            return s;
        }

        /// <summary>
        /// Builds a little-endian 32-bit value from four bytes passed highest first; ParseFlashType
        /// passes offsets +6,+5,+4,+3, so the bytes 00 08 00 00 at +3..+6 give 0x00000800, that is
        /// 2048.
        /// </summary>
        static UInt32 BytesToUInt(byte UpperHighByte, byte UpperLowByte, byte HighByte, byte LowByte)
        {
            UInt32 ul;
            ul = LowByte;
            ul += (UInt32)(HighByte << 8);
            ul += (UInt32)(UpperLowByte << 16);
            ul += (UInt32)(UpperHighByte << 24);
            return ul;
        }

        /// <summary>
        /// Instance field, unlike the static buffer state, so the SerialReceive handler and AntLdr
        /// must run on the same object.
        /// </summary>
        SerialPort serial;

        const int BUFF_SIZE = 65535;

        /// <summary>
        /// Shared between the DataReceived handler, which writes bytes and advances bWriteRxBuffer,
        /// and the AntLdr loops, which read bytes and advance bReadRxBuffer; the Contains checks in
        /// AntLdr also search the whole array, old bytes included.
        /// </summary>
        static byte[] abRecRingBuffer = new byte[BUFF_SIZE];

        /// <summary>
        /// The indices are ushort, so incrementing them wraps past 65535 on its own with no
        /// explicit modulo.
        /// </summary>
        static ushort bWriteRxBuffer;
        static ushort bReadRxBuffer;
        /// <summary>
        /// Set by the timer callback on a pool thread and polled by the AntLdr loops; AntLdr clears
        /// it only once, before the first loop.
        /// </summary>
        static bool bWaitForReceiverRunsOut;

        /// <summary>
        /// Phase one of AntLdr handles only the Sender states for re-init, file initiation, packet
        /// preparation, sending, EOT and ACK/NAK; in phase two, any state without its own case
        /// reaches the default branch, which sends reboot.
        /// </summary>
        enum States
        {
            Inactive,
            PrepareSegment,
            SendSegment,
            WaitForAckNak,
            ReceiverFileInitiation,
            ReceiverHeaderSearch,
            ReceiverBlockNumSearch,
            ReceiverBlockNumComplementSearch,
            ReceiverDataBytesSearch,
            ReceiverErrorCheckSearch,
            SenderReInitCom,
            SenderAwaitingFileInitiation,
            SenderPreparePacket,
            SenderPacketSent,
            SenderEotSent,
            SenderAwaitingAckNak,
            SenderAwaitingEotAckNak,
            SenderAlertForPossibleCancellation,
            SenderAwaitingEndOfFileConfirmation,
            SenderPacketSentWithoutError,
            SenderPacketSentWithError,
            SenderAwaitingMProtocolInitiation,
            SenderReadFlashTypeSent,
            SenderAwaitingFlashType,
            SenderMprotRebootSend,
            SenderAwaitingMprotAck
        }
        /// <summary>
        /// Expects exactly six arguments in fixed order: -COMMANDWRITE, -TARGET:, -BPS:, -OFFSET,
        /// -LOADER: and -FILE:. Prefixes are matched case-insensitively through ToUpper. Every
        /// argument is checked even after an error, so all messages pile up in Out_Message_display.
        /// A wrong count yields false without looking at any argument.
        /// </summary>
        private static bool ParseCommandLineArguments(string[] args)
        {
            bool bRetVal = true;

            if (6 == args.Length)
            {

                for (int i = 0; i < args.Length; i++)
                {
                    switch (i)
                    {
                        case 0: if (args[i].ToUpper().StartsWith(cStrCommand))
                            {
                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "0\r\n";
                                bRetVal = false;
                            }
                            break;
                        case 1:
                            if (args[i].ToUpper().StartsWith(cStrComPort))
                            {
                                // Takes the text after the last colon, so "-TARGET:COM3" yields
                                // "COM3"; the same rule is used for -BPS: and -OFFSET.
                                int i32Index = args[i].LastIndexOfAny(new char[] { (char)0x003a });
                                strTarget = args[i].Substring(i32Index + 1, args[i].Length - (i32Index + 1));
                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "1\r\n";
                                bRetVal = false;
                            }
                            break;
                        case 2:
                            if (args[i].ToUpper().StartsWith(cStrBaudrate))
                            {
                                int i32Index = args[i].LastIndexOfAny(new char[] { (char)0x003a });
                                strBaudrate = args[i].Substring(i32Index + 1, args[i].Length - (i32Index + 1));
                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "2\r\n";
                                bRetVal = false;
                            }
                            break;
                        case 3:
                            if (args[i].ToUpper().StartsWith(cStrOffset))
                            {
                                int i32Index = args[i].LastIndexOfAny(new char[] { (char)0x003a });
                                strOffset = args[i].Substring(i32Index + 1, args[i].Length - (i32Index + 1));
                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "3\r\n";
                                bRetVal = false;
                            }
                            break;
                        case 4:
                            if (args[i].ToUpper().StartsWith(cStrLoader))
                            {
                                // Uses the first colon, not the last, so a path keeps its drive
                                // colon: "-LOADER:C:\img\ldr.bin" yields "C:\img\ldr.bin" where
                                // LastIndexOfAny would give "\img\ldr.bin".
                                int i32Index = args[i].IndexOfAny(new char[] { (char)0x003a });
                                strLoader = args[i].Substring(i32Index + 1, args[i].Length - (i32Index + 1));

                                if (File.Exists(strLoader))
                                {
                                }
                                else
                                {
                                    // This branch assigns with = rather than +=, so it replaces
                                    // the message text gathered so far.
                                    JalrevioUpdater.Out_Message_display = EvlaRo.ResourceTranslation.ErroreFileInesistente + "-LOADER:\r\n";
                                    bRetVal = false;
                                }

                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "4\r\n";
                                bRetVal = false;
                            }
                            break;
                        case 5:
                            if (args[i].ToUpper().StartsWith(cStrFile))
                            {
                                // First colon again, for the same drive-letter reason as the
                                // loader path.
                                int i32Index = args[i].IndexOfAny(new char[] { (char)0x003a });
                                strFile = args[i].Substring(i32Index + 1, args[i].Length - (i32Index + 1));

                                if (File.Exists(strFile))
                                {
                                }
                                else
                                {
                                    JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreFileInesistente + "\r\n";
                                    bRetVal = false;
                                }

                            }
                            else
                            {
                                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreParametro + "5\r\n";
                                bRetVal = false;
                            }
                            break;
                        default:
                            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreConteggioParametri + args.Length.ToString() + "\r\n";
                            bRetVal = false;
                            break;
                    }
                }

                JalrevioUpdater.Out_Message_display += "Par 0:" + strTarget + "\r\n";
                JalrevioUpdater.Out_Message_display += "Par 1:" + strBaudrate + "\r\n";
                JalrevioUpdater.Out_Message_display += "Par 2:" + strOffset + "\r\n";
                JalrevioUpdater.Out_Message_display += "Par 3:" + System.IO.Path.GetFileName(strLoader) + "\r\n";
                JalrevioUpdater.Out_Message_display += "Par 4:" + System.IO.Path.GetFileName(strFile) + "\r\n";
            }
            else
            {
                JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreConteggioParametri + args.Length.ToString() + "\r\n";
                bRetVal = false;
            }

            return bRetVal;
        }
        /// <summary>
        /// Filled by ParseFlashType from the device's reply to 0x67; byteArrDeviceName must already
        /// hold a 20-byte array, which AntLdr allocates before phase two.
        /// </summary>
        struct FlashInformation
        {
            public UInt32 bytesPerPage;
            public UInt32 pageNumberShift;
            public UInt32 bytesOfSparePerPage;
            public UInt32 numberOfPagesPerBlock;
            public UInt32 numberOfBlocks;
            public byte[] byteArrDeviceName;
        }
        static FlashInformation FlashInfo;
        /// <summary>
        /// Prints the device name with the default text encoding and each numeric field twice,
        /// separated by " - ", with the same value on both sides.
        /// </summary>
        private static void ShowFlashType()
        {
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.TipoFlash + System.Text.Encoding.Default.GetString(FlashInfo.byteArrDeviceName) + "\r\n";
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.BytesPerPagina + FlashInfo.bytesPerPage.ToString() + " - " + FlashInfo.bytesPerPage.ToString() + "\r\n";
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.NumeroPagineShift + FlashInfo.pageNumberShift.ToString() + " - " + FlashInfo.pageNumberShift.ToString() + "\r\n";
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.BytestRiservaPerPagina + FlashInfo.bytesOfSparePerPage.ToString() + " - " + FlashInfo.bytesOfSparePerPage.ToString() + "\r\n";
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.NumeroPaginePerBlocco + FlashInfo.numberOfPagesPerBlock.ToString() + " - " + FlashInfo.numberOfPagesPerBlock.ToString() + "\r\n";
            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.NumeroDiBlocchi + FlashInfo.numberOfBlocks.ToString() + " - " + FlashInfo.numberOfBlocks.ToString() + "\r\n";
        }
        /// <summary>
        /// Returns the index of the first 0x67 byte, or 255 when the array holds none.
        /// </summary>
        static int FindMprotCmdGetinfoExtended(byte[] byteArrFlashType)
        {
            int iRetVal = 255;

            for (int i = 0; i < byteArrFlashType.Length; i++)
            {
                if (MPROT_CMD_GETINFOEXTENDED == byteArrFlashType[i])
                {
                    iRetVal = i;
                    break;
                }
            }
            return iRetVal;
        }
        /// <summary>
        /// Expects, from the found 0x67 byte on, a CRC low byte at +1 and a high byte at +2, then
        /// 40 bytes covered by that CRC. In those 40 bytes sit five little-endian 32-bit fields at
        /// +3, +7, +11, +15 and +19 and a 20-byte device name at +23. It returns true and shows the
        /// values only when the CRCs agree. Otherwise it reports the error and returns false.
        /// </summary>
        static bool ParseFlashType(byte[] byteArrFlashType)
        {
            bool blRetVal = false;

            // 3 + 40 is the command byte, the two CRC bytes and the 40-byte body; AntLdr passes a
            // BUFF_SIZE array, so for that caller this test always holds.
            if (byteArrFlashType.Length >= 3 + 40)
            {
                int iIndex = FindMprotCmdGetinfoExtended(byteArrFlashType);
                if (iIndex < byteArrFlashType.Length)
                {
                    if (iIndex + 40 <= byteArrFlashType.Length)
                    {
                        byte[] byteArrCrc = new byte[40];
                        Buffer.BlockCopy(byteArrFlashType, iIndex + 3, byteArrCrc, 0, 40);
                        // The CRC covers only the 40-byte body, not the command byte or the CRC
                        // bytes themselves.
                        short sCRC = calcCrc(byteArrCrc, 40);

                        // The received CRC is stored low byte first, hence +2 is passed as the
                        // high byte.
                        short sRxCRC = BytesToShort(byteArrFlashType[iIndex + 2], byteArrFlashType[iIndex + 1]);
                        if (sCRC == sRxCRC)
                        {
                            FlashInfo.bytesPerPage = BytesToUInt(byteArrFlashType[iIndex + 6], byteArrFlashType[iIndex + 5], byteArrFlashType[iIndex + 4], byteArrFlashType[iIndex + 3]);
                            FlashInfo.pageNumberShift = BytesToUInt(byteArrFlashType[iIndex + 10], byteArrFlashType[iIndex + 9], byteArrFlashType[iIndex + 8], byteArrFlashType[iIndex + 7]);
                            FlashInfo.bytesOfSparePerPage = BytesToUInt(byteArrFlashType[iIndex + 14], byteArrFlashType[iIndex + 13], byteArrFlashType[iIndex + 12], byteArrFlashType[iIndex + 11]);
                            FlashInfo.numberOfPagesPerBlock = BytesToUInt(byteArrFlashType[iIndex + 18], byteArrFlashType[iIndex + 17], byteArrFlashType[iIndex + 16], byteArrFlashType[iIndex + 15]);
                            FlashInfo.numberOfBlocks = BytesToUInt(byteArrFlashType[iIndex + 22], byteArrFlashType[iIndex + 21], byteArrFlashType[iIndex + 20], byteArrFlashType[iIndex + 19]);
                            Buffer.BlockCopy(byteArrFlashType, iIndex + 23, FlashInfo.byteArrDeviceName, 0, 20);
                            ShowFlashType();
                            blRetVal = true;
                        }
                        else
                        {
                            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreCRCTipoFlash + sCRC.ToString() + " - " + sRxCRC.ToString() + "\r\n";
                        }
                    }
                    else
                    {
                        JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreAnalisiTipoFlash + "\r\n";
                    }
                }
                else
                {
                    JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.ErroreAnalisiTipoFlash + "\r\n";
                }
            }
            return blRetVal;
        }

        /// <summary>
        /// CRC-16 with polynomial 0x1021, start value 0 and the most significant bit first, the
        /// form XModem-CRC uses. Example for the one byte 0x01: crc becomes 0x0100, seven shifts
        /// move that bit to 0x8000, and the eighth gives (0x8000 &lt;&lt; 1) ^ 0x1021, which the
        /// short cast cuts to 0x1021.
        /// </summary>
        static short calcCrc(byte[] data, int nLength)
        {
            short crc = 0;

            for (int i = 0; i < nLength; i++)
            {
                crc = (short)(crc ^ (data[i] << 8));
                for (int j = 0; j < 8; j++)
                {
                    // crc is sign-extended to int before the test, but bit 15 keeps its value, so
                    // the mask still picks the bit that is about to leave the 16-bit range.
                    if ((crc & 0x8000) != 0) crc = (short)((crc << 1) ^ 0x1021);
                    else crc <<= 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// Timer callback; it only raises the flag, and the polling loop in AntLdr decides when to
        /// close the port and return.
        /// </summary>
        private static void WaitForReceiverRoutine(object? notUsed)
        {
            bWaitForReceiverRunsOut = true;
        }
        /// <summary>
        /// Counts unread bytes between the read and write indices. When the writer has wrapped, for
        /// example write 10 and read 65530, the result is 10 + (65535 - 65530) = 15. Equal indices
        /// count as zero.
        /// </summary>
        private static int GetNrOfReceivedBytes()
        {
            int i32RetVal = 0;

            if (bWriteRxBuffer != bReadRxBuffer)
            {
                if (bWriteRxBuffer > bReadRxBuffer)
                {
                    i32RetVal = bWriteRxBuffer - bReadRxBuffer;
                }
                else
                {
                    i32RetVal = bWriteRxBuffer + (BUFF_SIZE - bReadRxBuffer);
                }
            }
            return i32RetVal;
        }

        /// <summary>
        /// Raised by SerialPort on a secondary thread, or called directly by the AntLdr loops under
        /// Mono. It copies every byte waiting at the port into the ring buffer and advances only
        /// the write index. Exceptions are caught and reported, not rethrown.
        /// </summary>
        private void SerialReceive(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                while ((serial.IsOpen) && (serial.BytesToRead > 0))
                {
                    int c = serial.ReadByte();
                    // ReadByte returns -1 at end of stream, which must not be stored as data.
                    if (c < 0)
                    {
                        break;
                    }
                    abRecRingBuffer[bWriteRxBuffer] = (byte)c;
                    bWriteRxBuffer++;
                }
            }
            catch (Exception ex)
            {
                JalrevioUpdater.Out_Message_display += "Exception in <SerialReceive>\r\n" + ex + "\r\n";
            }
        }
        /// <summary>
        /// Port error events are subscribed to but discarded here.
        /// </summary>
        private void Serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Returns 0 when the run reaches the reboot without a page-write failure and -1 on bad
        /// arguments, a port that fails to open, a timeout or a rejected page reply. Phase one
        /// keeps only the newest received byte in byteRx. Phase two lets each state drain the bytes
        /// it needs. Both loops poll without sleeping.
        /// </summary>
        public int AntLdr(string[] args)
        {
            if (false == ParseCommandLineArguments(args))
            {
                return -1;
            }

            // 4103 bytes of 0xFF, enough for the largest padded buffer, byteArrPacket01, and also
            // used for the 1024- and 1029-byte clears.
            byte[] byteArrBlockOfFilledWith255 = Enumerable.Repeat((byte)0xff, 4103).ToArray();
            States oldState = States.Inactive;
            Stopwatch stopwatch = Stopwatch.StartNew();
            int i32Baudrate = Convert.ToInt32(strBaudrate);
            int i32Offset = Convert.ToInt32(strOffset);

            // The ring buffer and its indices are static, so they are reset per call to drop bytes
            // left from an earlier run.
            abRecRingBuffer = new byte[BUFF_SIZE];
            bWriteRxBuffer = 0;
            bReadRxBuffer = 0;
            try
            {
                serial = new SerialPort();
                serial.PortName = strTarget;
                serial.BaudRate = i32Baudrate;
                serial.Handshake = Handshake.None;
                serial.Parity = System.IO.Ports.Parity.None;
                serial.DataBits = 8;
                serial.StopBits = System.IO.Ports.StopBits.One;
                serial.ReadTimeout = -1;
                serial.WriteTimeout = -1;
                // ReceivedBytesThreshold = 1 raises DataReceived for every byte; under Mono it is
                // left alone and the loops call SerialReceive themselves.
                if (Type.GetType("Mono.Runtime") == null) serial.ReceivedBytesThreshold = 1;
                JalrevioUpdater.Out_Message_display += "Open COM with Jalrevio\r\n";
                serial.Open();
                // Stale bytes are discarded before the handler is attached, so the first byte the
                // loop sees comes after the port was opened.
                serial.DiscardInBuffer();
                serial.DiscardOutBuffer();
                serial.DataReceived += new SerialDataReceivedEventHandler(SerialReceive);
                serial.ErrorReceived += new SerialErrorReceivedEventHandler(Serial_ErrorReceived);
            }
            catch (Exception ex)
            {
                JalrevioUpdater.Out_Message_display += ex + "\r\n";
                return -1;
            }

            JalrevioUpdater.Out_Message_display += "Preparing loader\r\n";

            FileInfo fI = new FileInfo(strLoader);
            FileStream fsLoader = new System.IO.FileStream(strLoader, FileMode.Open, FileAccess.Read);
            byte[] byteArrLDR = new byte[fI.Length];
            fsLoader.Read(byteArrLDR, 0, (int)fI.Length);
            fsLoader.Close();

            // byteArr1024 holds the data the CRC is taken over, and byteArrPacket is the 3-byte
            // header + 1024 data + 2-byte CRC frame that goes on the wire.
            byte[] byteArr1024 = new byte[1024];
            byte[] byteArrPacket = new byte[1029];

            // Block number and complement always add up to 0xFF: one is incremented and the other
            // decremented on each ACK, and both wrap as bytes.
            byte byteSegmentNumber = 0x01;
            byte bytrSegmentNumberComplement = 0xfe;
            int iBytesSent = 0;
            int iBytesSegment = 0;

            JalrevioUpdater.Out_Progress1_val = 0;
            JalrevioUpdater.Out_Progress1_max = (int)fI.Length;
            JalrevioUpdater.Out_Progress2_val = 0;
            JalrevioUpdater.Out_Progress2_max = 0;

            // The timer starts here and is restarted in phase one only when 'C' arrives, so the
            // wait for 'C' and the whole loader transfer after it must each end within 10 s of
            // their start.
            bWaitForReceiverRunsOut = false;
            if (WaitForReceiverTimer == null)
            {
                WaitForReceiverTimer
                = new System.Threading.Timer(
                            WaitForReceiverRoutine
                            , null
                            , TimeoutMillisec
                            , TimeoutMillisec);
            }
            else
            {
                WaitForReceiverTimer.Change(TimeoutMillisec, TimeoutMillisec);
            }


            States oCurrentState = States.SenderAwaitingFileInitiation;
            JalrevioUpdater.Out_Message_display += "Waiting file Initiation\r\n";
            int Data;
            byte byteRx = 0xff;
            // The only normal exit is SenderPacketSentWithoutError; every other way out is a
            // return from the timeout branch.
            while (oCurrentState != States.SenderPacketSentWithoutError)
            {
                // The stopwatch restarts on every state change, so ElapsedMilliseconds measures
                // time spent in the current state.
                if (oCurrentState != oldState)
                {
                    oldState = oCurrentState;
                    stopwatch = Stopwatch.StartNew();
                }

                // Only the SerialReceive call depends on Mono; the count in Data is read on every
                // pass.
                if (Type.GetType("Mono.Runtime") != null) SerialReceive(serial, null!); Data = GetNrOfReceivedBytes();
                // Drains all new bytes but keeps only the last one in byteRx; earlier bytes of the
                // same batch are seen only by the whole-buffer Contains check.
                if (0 != Data)
                {
                    byteRx = 0xff;
                    for (int j = 0; j < Data; j++)
                    {
                        byteRx = abRecRingBuffer[bReadRxBuffer];
                        bReadRxBuffer++;
                    }
                }
                if (true == bWaitForReceiverRunsOut)
                {
                    try
                    {
                        JalrevioUpdater.Out_Message_display += "\r\nClosing by TIMEOUT!!!\r\n";
                        JalrevioUpdater.Out_Message_display += $"CurrentState: {oCurrentState} \r\n";
                        serial.Close();
                    }
                    catch
                    {
                    }
                    return -1;
                }

                // Clamped so the progress value never exceeds the maximum set from the loader
                // length.
                if (iBytesSent <= JalrevioUpdater.Out_Progress1_max)
                {
                    JalrevioUpdater.Out_Progress1_val = iBytesSent; ;
                }
                else
                {
                    JalrevioUpdater.Out_Progress1_val = JalrevioUpdater.Out_Progress1_max;
                }
                switch (oCurrentState)
                {
                    // Closes the port and reopens it with pauses of 1.5 s and 0.5 s, then waits
                    // for 'C' again; this repeats about every three seconds until 'C' arrives or
                    // the timeout fires.
                    case States.SenderReInitCom:
                        JalrevioUpdater.Out_Message_display += "ReInit COM --> Closing\r\n";

                        serial.Close();
                        System.Threading.Thread.Sleep(1500);
                        JalrevioUpdater.Out_Message_display += "ReInit COM --> Opening\r\n";

                        serial.Open();
                        System.Threading.Thread.Sleep(500);
                        oCurrentState = States.SenderAwaitingFileInitiation;
                        break;
                    case States.SenderAwaitingFileInitiation:
                        // 'C' counts whether it is the newest byte or anywhere in the ring buffer
                        // since the buffer was last replaced.
                        if (byteRx == C || abRecRingBuffer.Contains(C))
                        {
                            oCurrentState = States.SenderPreparePacket;
                            WaitForReceiverTimer.Change(TimeoutMillisec, TimeoutMillisec);
                            // Replacing the array drops the 'C' already stored, so later
                            // whole-buffer searches start empty; the read and write indices keep
                            // their positions.
                            abRecRingBuffer = new byte[BUFF_SIZE];
                            byteRx = 0xff;
                        }
                        // Checked after the 'C' test, so a 'C' found after more than one second in
                        // this state is overridden by a re-init.
                        if (stopwatch.ElapsedMilliseconds > 1000)
                        {
                            oCurrentState = States.SenderReInitCom;
                        }
                        break;
                    case States.SenderPreparePacket:
                        if (iBytesSent < (int)fI.Length)
                        {
                            iBytesSegment = 1024;
                            // For the last, shorter block both buffers are first filled with 0xFF,
                            // so the unused tail goes out as 0xFF. Example: a 2500-byte loader
                            // gives blocks of 1024, 1024 and 452, and the third carries 572
                            // padding bytes.
                            if (((int)fI.Length - iBytesSent) < 1024)
                            {
                                //clean because we use jalrevio bios
                                Buffer.BlockCopy(byteArrBlockOfFilledWith255, 0, byteArr1024, 0, 1024);
                                Buffer.BlockCopy(byteArrBlockOfFilledWith255, 0, byteArrPacket, 0, 1029);
                                iBytesSegment = (int)fI.Length - iBytesSent;
                            }
                            Buffer.BlockCopy(byteArrLDR, iBytesSent, byteArr1024, 0, iBytesSegment);

                            byteArrPacket[0] = STX;
                            byteArrPacket[1] = byteSegmentNumber;
                            byteArrPacket[2] = bytrSegmentNumberComplement;
                            // The packet gets its data from the loader array, while the CRC is
                            // taken over byteArr1024; the two agree because both were filled with
                            // 0xFF first on a short block.
                            Buffer.BlockCopy(byteArrLDR, iBytesSent, byteArrPacket, 3, iBytesSegment);

                            short crc = calcCrc(byteArr1024, 1024);
                            // The CRC goes high byte first here, the opposite order from the
                            // phase-two page packets.
                            byteArrPacket[1027] = (byte)(crc >> 8);
                            byteArrPacket[1028] = (byte)(crc & 0xff);
                            oCurrentState = States.SenderPacketSent;
                        }
                        else
                        {
                            oCurrentState = States.SenderEotSent;
                        }
                        break;
                    case States.SenderPacketSent:
                        // A write failure is only reported; the state still moves on, and a
                        // missing reply ends in the timeout.
                        try
                        {
                            serial.Write(byteArrPacket, 0, 1029);
                        }
                        catch (Exception ex)
                        {
                            JalrevioUpdater.Out_Message_display += ex + "\r\n";
                        }
                        oCurrentState = States.SenderAwaitingAckNak;
                        break;
                    case States.SenderEotSent:
                        try
                        {
                            serial.Write(new byte[] { EOT }, 0, 1);
                        }
                        catch (Exception ex)
                        {
                            JalrevioUpdater.Out_Message_display += ex + "\r\n";
                        }
                        oCurrentState = States.SenderAwaitingEndOfFileConfirmation;
                        break;
                    case States.SenderAwaitingAckNak:
                        // ACK advances the offset and block number; NAK leaves byteArrPacket
                        // unchanged so SenderPacketSent resends the same frame.
                        if (ACK == byteRx)
                        {
                            oCurrentState = States.SenderPreparePacket;
                            iBytesSent += iBytesSegment;
                            byteSegmentNumber++;
                            bytrSegmentNumberComplement--;
                        }
                        if (NAK == byteRx)
                        {
                            oCurrentState = States.SenderPacketSent;
                        }
                        // byteRx is cleared so a single ACK or NAK is acted on once, since byteRx
                        // changes only when new bytes arrive.
                        byteRx = 0xff;
                        break;
                    case States.SenderAwaitingEndOfFileConfirmation:
                        if (ACK == byteRx)
                        {
                            oCurrentState = States.SenderPacketSentWithoutError;
                        }
                        if (NAK == byteRx)
                        {
                            // SenderPacketSentWithError has no case in this switch, so after a NAK
                            // to EOT the loop idles until the timeout returns -1.
                            oCurrentState = States.SenderPacketSentWithError;
                        }
                        byteRx = 0xff;
                        break;
                }
            }

            JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.OkPreparoLetturaTipoFlash + "\r\n";
            // The geometry is cleared and the name buffer allocated before phase two, since
            // ParseFlashType copies into byteArrDeviceName.
            FlashInfo.bytesPerPage = 0;
            FlashInfo.pageNumberShift = 0;
            FlashInfo.bytesOfSparePerPage = 0;
            FlashInfo.numberOfPagesPerBlock = 0;
            FlashInfo.numberOfBlocks = 0;
            FlashInfo.byteArrDeviceName = new byte[20];


            fI = new FileInfo(strFile);
            FileStream fsApplication = new System.IO.FileStream(strFile, FileMode.Open, FileAccess.Read);
            byte[] byteArrFile = new byte[fI.Length];
            fsApplication.Read(byteArrFile, 0, (int)fI.Length);
            fsApplication.Close();

            // byteArr4100 holds the 4-byte offset and 4096 data bytes the CRC is taken over;
            // byteArrPacket01 is command + 2 CRC bytes + offset + data, 4103 bytes in all.
            byte[] byteArr4100 = new byte[4100];
            byte[] byteArrPacket01 = new byte[4103];
            iBytesSent = 0;
            iBytesSegment = 0;

            oCurrentState = States.SenderAwaitingMProtocolInitiation;
            byteRx = 0xff;

            // byteArrRingBuffer gathers page-write replies and byteArrPayload gathers the
            // flash-information reply; their indices are bytes and wrap after 256.
            byte[] byteArrRingBuffer = new byte[BUFF_SIZE];
            byte[] byteArrPayload = new byte[BUFF_SIZE];
            byte ubPayloadIndex = 0;
            byte byteIndex = 0;
            bool blFlashTypeAvailable = false;
            bool blPageWriteError = false;

            JalrevioUpdater.Out_Progress2_val = 0;
            JalrevioUpdater.Out_Progress2_max = (int)fI.Length;

            while (States.SenderPacketSentWithoutError != oCurrentState)
            {
                if (oCurrentState != oldState)
                {
                    oldState = oCurrentState;
                    stopwatch = Stopwatch.StartNew();
                }

                // In this phase no bytes are drained here; they stay counted until a state that
                // reads them runs, so a reply that arrives while a packet is being built is picked
                // up on a later pass.
                if (Type.GetType("Mono.Runtime") != null) SerialReceive(serial, null!); Data = GetNrOfReceivedBytes();
                if (true == bWaitForReceiverRunsOut)
                {
                    try
                    {
                        JalrevioUpdater.Out_Message_display += "\r\nClosing by TIMEOUT!!!\r\n";
                        JalrevioUpdater.Out_Message_display += $"CurrentState: {oCurrentState} \r\n";
                        serial.Close();
                    }
                    catch
                    {
                    }
                    return -1;
                }
                if (iBytesSent <= JalrevioUpdater.Out_Progress2_max)
                {
                    JalrevioUpdater.Out_Progress2_val = iBytesSent;
                }
                else
                {
                    JalrevioUpdater.Out_Progress2_val = JalrevioUpdater.Out_Progress2_max;
                }
                switch (oCurrentState)
                {
                    case States.SenderAwaitingMProtocolInitiation:

                        if (Data != 0)
                        {
                            byteRx = 0xff;
                            for (int j = 0; j < Data; j++)
                            {
                                byteRx = abRecRingBuffer[bReadRxBuffer];
                                bReadRxBuffer++;
                            }
                            // The whole-buffer search also matches any 'm' stored since the buffer
                            // was replaced in phase one, not only bytes from this batch.
                            if (byteRx == 'm' || abRecRingBuffer.Contains((byte)'m'))
                            {
                                // Flash information is requested only once; each later 'm' leads
                                // straight to the next page.
                                oCurrentState = blFlashTypeAvailable ? States.SenderPreparePacket : States.SenderReadFlashTypeSent;
                                WaitForReceiverTimer.Change(TimeoutMillisec, TimeoutMillisec);
                                byteRx = 0xff;
                            }
                        }
                        break;
                    case States.SenderPreparePacket:
                        if (iBytesSent < (int)fI.Length)
                        {
                            iBytesSegment = 0x1000;
                            // The final page is padded with 0xFF as in phase one. Example: a
                            // 10000-byte file gives pages of 4096, 4096 and 1808 bytes, with 2288
                            // bytes of padding on the third.
                            if (((int)fI.Length - iBytesSent) < 0x1000)
                            {
                                //clean array with use jalrevio bios
                                Buffer.BlockCopy(byteArrBlockOfFilledWith255, 0, byteArr4100, 0, 4100);
                                Buffer.BlockCopy(byteArrBlockOfFilledWith255, 0, byteArrPacket01, 0, 4103);
                                iBytesSegment = (int)fI.Length - iBytesSent;
                            }
                            // The offset is written little-endian, so 0x00012345 becomes 45 23 01
                            // 00.
                            byteArr4100[0] = (byte)((i32Offset) & 0xff);
                            byteArr4100[1] = (byte)((i32Offset) >> 8);
                            byteArr4100[2] = (byte)((i32Offset) >> 16);
                            byteArr4100[3] = (byte)((i32Offset) >> 24);

                            Buffer.BlockCopy(byteArrFile, iBytesSent, byteArr4100, 4, iBytesSegment);

                            // The CRC covers the offset and the data, all 4100 bytes, but not the
                            // command byte.
                            short crc = calcCrc(byteArr4100, 4100);
                            byteArrPacket01[0] = (byte)MPROT_CMD_WRITEPAGE;
                            // The CRC is written low byte first, matching the order ParseFlashType
                            // reads from the device.
                            byteArrPacket01[1] = (byte)(crc & 0xff);
                            byteArrPacket01[2] = (byte)((crc) >> 8);

                            byteArrPacket01[3] = (byte)((i32Offset) & 0xff);
                            byteArrPacket01[4] = (byte)((i32Offset) >> 8);
                            byteArrPacket01[5] = (byte)((i32Offset) >> 16);
                            byteArrPacket01[6] = (byte)((i32Offset) >> 24);
                            Buffer.BlockCopy(byteArrFile, iBytesSent, byteArrPacket01, 7, iBytesSegment);

                            oCurrentState = States.SenderPacketSent;
                        }
                        else
                        {
                            oCurrentState = States.SenderMprotRebootSend;
                        }
                        break;
                    case States.SenderPacketSent:
                        try
                        {
                            serial.Write(byteArrPacket01, 0, 4103);
                        }
                        catch (Exception ex)
                        {
                            JalrevioUpdater.Out_Message_display += ex + "\r\n";
                        }
                        oCurrentState = States.SenderAwaitingMprotAck;
                        // The timer restarts on each page sent, so each page reply has 10 s to
                        // arrive.
                        WaitForReceiverTimer.Change(TimeoutMillisec, TimeoutMillisec);

                        break;
                    case States.SenderAwaitingMprotAck:
                        if (Data != 0)
                        {
                            for (int j = 0; j < Data; j++)
                            {
                                byteArrRingBuffer[byteIndex] = abRecRingBuffer[bReadRxBuffer];
                                bReadRxBuffer++;
                                byteIndex++;
                            }
                            // The reply is checked once at least four bytes are in. It is accepted
                            // only as 0x57 followed by three zero bytes, found at the first 0x57
                            // in the reply buffer. Any other reply sets blPageWriteError and leads
                            // to the reboot.
                            if (byteIndex >= 4)
                            {
                                oCurrentState = States.SenderMprotRebootSend;
                                blPageWriteError = true;
                                int pos = Array.IndexOf(byteArrRingBuffer, (byte)MPROT_CMD_WRITEPAGE);
                                if ((pos > -1) && (pos + 3) <= byteIndex)
                                {
                                    if (byteArrRingBuffer[pos] == MPROT_CMD_WRITEPAGE)
                                    {
                                        if (byteArrRingBuffer[pos + 1] == (byte)(0x00))
                                        {
                                            if (byteArrRingBuffer[pos + 2] == 0x00)
                                            {
                                                if (byteArrRingBuffer[pos + 3] == 0x00)
                                                {
                                                    oCurrentState = States.SenderPreparePacket;
                                                    byteIndex = 0;
                                                    iBytesSent += iBytesSegment;
                                                    // The offset grows by one per page, so it counts
                                                    // pages rather than bytes: -OFFSET:16 puts the three
                                                    // pages of the 10000-byte example at 16, 17 and 18.
                                                    i32Offset++;
                                                    blPageWriteError = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case States.SenderReadFlashTypeSent:
                        try
                        {
                            // Requests flash information with two zero bytes after the command,
                            // and restarts the reply index for the new answer.
                            serial.Write(new byte[] { MPROT_CMD_GETINFOEXTENDED, (byte)(0x00), (byte)(0x00) }, 0, 3);
                            ubPayloadIndex = 0;
                        }
                        catch (Exception ex)
                        {
                            JalrevioUpdater.Out_Message_display += ex + "\r\n";
                        }
                        oCurrentState = States.SenderAwaitingFlashType;
                        break;
                    case States.SenderAwaitingFlashType:

                        if (Data != 0)
                        {
                            byteRx = 0xff;
                            for (int j = 0; j < Data; j++)
                            {
                                byteArrPayload[ubPayloadIndex] = abRecRingBuffer[bReadRxBuffer];
                                byteRx = abRecRingBuffer[bReadRxBuffer];
                                bReadRxBuffer++;
                                ubPayloadIndex++;
                            }
                            // Parsing waits for at least 43 bytes, the size of a full reply; fewer
                            // keeps this state collecting.
                            if (ubPayloadIndex >= 3 + 40)
                            {
                                if (ParseFlashType(byteArrPayload))
                                {
                                    blFlashTypeAvailable = true;
                                    // When the last byte of the batch is 'm', the device is taken
                                    // as ready and paging starts at once; otherwise the loop goes
                                    // back to waiting for 'm'.
                                    if (byteRx == 'm')
                                    {
                                        oCurrentState = States.SenderPreparePacket;
                                        WaitForReceiverTimer.Change(TimeoutMillisec, TimeoutMillisec);
                                        byteRx = 0xff;
                                    }
                                    else
                                    {
                                        oCurrentState = States.SenderAwaitingMProtocolInitiation;
                                    }
                                }
                                else
                                {
                                    // A rejected reply skips paging and goes to the reboot without
                                    // setting blPageWriteError.
                                    oCurrentState = States.SenderMprotRebootSend;
                                }
                            }
                        }
                        break;
                    default:
                        // Reached by SenderMprotRebootSend and any other state without a case; it
                        // sends reboot and forces the loop's exit state, and this write is not
                        // wrapped in try.
                        serial.Write(new byte[] { MPROT_CMD_REBOOT, (byte)(0x00), (byte)(0x00) }, 0, 3);
                        oCurrentState = States.SenderPacketSentWithoutError;
                        break;
                }
            }
            // The success message depends only on the page-write check, the same flag that picks
            // the return value.
            if (!blPageWriteError) JalrevioUpdater.Out_Message_display += EvlaRo.ResourceTranslation.OkPreparoFile + "\r\n";
            try
            {
                serial.Close();
            }
            catch
            {
            }

            // -1 only when a page reply did not match; the other routes to the reboot, such as a
            // rejected flash-information reply, return 0.
            return blPageWriteError ? -1 : 0;
        }
    }
}
