/*
 * Implements a serial-port link to a device boot loader, framing each command as STX, a
 * DLE-stuffed payload, then DLE, ETX and an XOR checksum. SerCom extends SerialPort, so
 * ComunicazioneSeriale_Init must open the port before any command method runs, and
 * ComunicazioneSeriale_Close releases it. Every public command builds a payload whose first byte
 * is an ASCII command digit and hands it to Invia_Messaggio, which performs the STX/DLE handshake
 * and waits for a DLE acknowledge or NAK. Get_Chip_Info is the only command that then calls
 * Wait_Answer to receive a framed reply, acknowledging it with DLE or rejecting it with NAK after
 * checking the checksum.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using RJCodeUI_M1;
using FirmwareUpdater;
using System.Globalization;

namespace Firmware
{
    public class SerCom : SerialPort
    {
        /// <summary>
        /// Timeout in milliseconds, compared against differences of Environment.TickCount in both
        /// handshake loops.
        /// </summary>
        private const int REPLY_TIMEOUT = 8000;
        /// <summary>
        /// Size of the small command buffers and the maximum number of payload bytes Get_Chip_Info
        /// accepts from a reply.
        /// </summary>
        private const int LEN_BUF_RX = 100; //100
        #region COSTANTS
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte DLE = 0x10;
        private const byte NAK = 0x15;
        #endregion
        ~SerCom()
        {
        }

        #region PUBLIC FUNCTIONS
        /// <summary>
        /// Returns port names in a normalized "COM" + digits form, plus any name starting with "/"
        /// unchanged.
        /// </summary>
        public static string[] GetListOfSerialPorts()
        {
            List<string> comList = new List<string>();

            //Get all com ports and exclude ports different than COM1...COM255
            foreach (string s in SerialPort.GetPortNames())
            {
                // A name starting with "/" is kept as is; any other name of three characters or
                // fewer is dropped.
                if (s.StartsWith("/")) comList.Add(s); else if (s.Length > 3)
                {
                    string sC = "COM";
                    string sN = "";
                    // Only the digits after the first three characters are kept, whatever those
                    // three characters are, so "COM12" gives "COM12" and "ttyS0" gives "COM0".
                    foreach (char c in s.Substring(3).ToCharArray())
                    {
                        if (Char.IsDigit(c))
                            sN += c;
                    }
                    // int.Parse throws when no digits were found or the number overflows; the
                    // catch then skips that name, so only names with a parsable number are added.
                    try
                    {
                        int i = int.Parse(sN);
                        sC += sN;
                        comList.Add(sC);
                    }
                    catch { }
                }
            }
            return comList.ToArray();
        }
        #endregion

        #region Init & Close
        /// <summary>
        /// Configures and opens the port, returning false after showing an error box if opening
        /// fails; callers must check the result before sending commands.
        /// </summary>
        public bool ComunicazioneSeriale_Init(string Com, int Baud, string Par, int Stop)
        {
            //APRO LA PORTA DI COMUNICAZIONE SERIALE
            Parity parity = Parity.Even;
            StopBits stopBits = StopBits.One;

            // Only 1 and 2 select a stop-bit setting; any other value falls back to one stop bit.
            switch (Stop)
            {
                case 1:
                    stopBits = StopBits.One; break;
                case 2:
                    stopBits = StopBits.Two; break;
                default:
                    stopBits = StopBits.One; break;
            }

            // Uppercasing with a fixed en-US culture makes the match case-insensitive regardless
            // of the machine's current culture; unrecognized parity names fall back to Even.
            string ParitaMaiuscola = Par.ToUpper(new CultureInfo("en-US", false));
            switch (ParitaMaiuscola)
            {
                case "NONE":
                    parity = Parity.None; break;
                case "EVEN":
                    parity = Parity.Even; break;
                case "ODD":
                    parity = Parity.Odd; break;
                default:
                    parity = Parity.Even; break;
            }

            this.PortName = Com;
            this.StopBits = stopBits;
            this.Parity = parity;
            this.Handshake = Handshake.None;
            this.RtsEnable = false;
            this.DtrEnable = false;
            this.BaudRate = Baud;
            this.DataBits = 8;

            try
            {
                this.Open();
                // Gives the newly opened port a quarter second before the first command is
                // written.
                Thread.Sleep(250);
                // Suppresses finalization of the underlying stream; ComunicazioneSeriale_Close
                // re-registers it before closing, so the two calls are meant to be paired.
                GC.SuppressFinalize(this.BaseStream);
            }
            catch (Exception ex)
            {
                // Any exception from Close is swallowed so the original open error is the one
                // reported.
                try
                {
                    this.Close();
                }
                catch
                {
                }
                RJMessageBox.ShowError(EvlaRo.ResourceTranslation.Errore + "\r\n" + ex.Message + "\r\n" + EvlaRo.ResourceTranslation.DuranteAperturaPorta);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Closes the port only if it is open, re-registering the stream for finalization first;
        /// errors are reported in a message box rather than thrown.
        /// </summary>
        public void ComunicazioneSeriale_Close()
        {
            //CHIUDO LA PORTA SERIALE
            try
            {
                if (this.IsOpen)
                {
                    if (this.BaseStream.CanRead)
                    {
                        GC.ReRegisterForFinalize(this.BaseStream);
                    }

                    try
                    {
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        RJMessageBox.ShowError(EvlaRo.ResourceTranslation.Errore + "\r\n" + ex.Message + "\r\n" + EvlaRo.ResourceTranslation.DuranteLaChiusuraDellaPorta);
                    }
                }
            }
            catch (Exception ex)
            {
                RJMessageBox.ShowError(EvlaRo.ResourceTranslation.Errore + "\r\n" + ex.Message + "\r\n" + EvlaRo.ResourceTranslation.DuranteReRegisterForFinalizeDellaPorta);
            }
        }
        #endregion


        #region Private functions
        /// <summary>
        /// Sends one framed message and returns true only when the device acknowledges it with DLE;
        /// NAK, or no STX handshake or final reply within REPLY_TIMEOUT, gives false. The loop
        /// polls BytesToRead continuously, so it blocks the calling thread until it finishes.
        /// </summary>
        private bool Invia_Messaggio(byte[] MessaggioBuf, int MessaggioLen)
        {
            bool Esito = true;
            int State = 0;
            bool Fine = false;
            byte Received = 0;
            byte Checksum = 0;
            int Passo = 0;
            while (!Fine)
            {
                switch (State)
                {
                    case 0: // 1) Check if no incoming DLE and send STX
                        {
                            byte[] Messaggio = { STX };
                            this.Write(Messaggio, 0, 1);
                            // Starts the timeout window for the device's DLE reply to STX.
                            Passo = System.Environment.TickCount;
                            State++;
                        }
                        break;
                    case 1: // 1b) Check if DLE is received
                        // Bytes other than DLE are read and discarded while waiting.
                        if (this.BytesToRead != 0)
                        {
                            Received = (byte)this.ReadByte();
                            if (Received == DLE)
                            {
                                Checksum = 0;
                                State++;
                            }
                        }
                        // Subtracting TickCount values keeps the elapsed time correct even when
                        // the tick counter wraps around.
                        if ((System.Environment.TickCount - Passo) > REPLY_TIMEOUT) //controllo se è passato il tempo dall'inizio
                        {
                            Esito = false;
                            Fine = true;
                        }
                        break;

                    // Each DLE in the payload is doubled so the receiver cannot confuse it with
                    // the DLE before ETX. The two XORs of a doubled DLE cancel, so the checksum
                    // equals the XOR of the unstuffed payload.
                    case 2: // 2) BYTE Stuffing
                        {
                            // Stuffing can double the payload length, so this buffer holds at most
                            // 4096 stuffed bytes.
                            byte[] Buf = new byte[4096];
                            int BufLen = 0;
                            for (int i = 0; i < MessaggioLen; i++)
                            {
                                if (MessaggioBuf[i] == DLE)
                                {
                                    Buf[BufLen++] = DLE;
                                    Checksum ^= DLE;
                                    Buf[BufLen++] = DLE;
                                    Checksum ^= DLE;
                                }
                                else
                                {
                                    Buf[BufLen++] = MessaggioBuf[i];
                                    Checksum ^= MessaggioBuf[i];
                                }
                            }
                            this.Write(Buf, 0, BufLen);
                        }
                        State++;
                        break;

                    // Example for payload {0x34}: the checksum is 0x34 after the payload, 0x24
                    // after XOR with DLE, then 0x27 after XOR with ETX, so the bytes written are
                    // 02, 34, 10, 03, 27.
                    case 3: // 3) End OF STX
                        {
                            //BYTE DI FINE STX - ETX - CHECKSUM
                            byte[] Messaggio = { DLE };
                            this.Write(Messaggio, 0, 1);
                            Checksum ^= DLE;
                            Messaggio[0] = ETX;
                            this.Write(Messaggio, 0, 1);
                            Checksum ^= ETX;
                            Messaggio[0] = (byte)((Checksum) & 0xFF);
                            this.Write(Messaggio, 0, 1);
                            // Restarts the timeout window for the final acknowledge.
                            Passo = System.Environment.TickCount;
                            State++;
                        }
                        break;
                    // DLE means the frame was accepted and NAK means it was rejected; any other
                    // byte is ignored until the timeout.
                    case 4:// 7) Check if DLE is received
                        if (this.BytesToRead != 0)
                        {
                            Received = (byte)this.ReadByte();
                            if (Received == DLE)
                            {
                                Esito = true;
                                Fine = true;
                            }
                            else if (Received == NAK)
                            {
                                Esito = false;
                                Fine = true;
                            }
                            else
                                Received = 0;
                        }
                        if ((System.Environment.TickCount - Passo) > REPLY_TIMEOUT) //controllo se è passato il tempo dall'inizio
                        {
                            Esito = false;
                            Fine = true;
                        }
                        break;
                    default:
                        Esito = false;
                        Fine = true;
                        break;
                }
            }
            return Esito;
        }
        /// <summary>
        /// Receives one framed reply from the device into Messaggio, appending from the caller's
        /// MessaggioLen, and returns true only if the checksum matches. It mirrors Invia_Messaggio
        /// with the roles swapped.
        /// </summary>
        private bool Wait_Answer(ref byte[] Messaggio, ref int MessaggioLen, int MaxMessaggioLen)
        {
            bool Esito = true;
            int State = 0;
            bool Fine = false;
            byte Received = 0;
            byte Checksum = 0;
            int Passo = 0;
            bool DLE_ricevuto = false;

            #region 1) Check if no incoming STX - Try to find START OF STX
            // The timeout for the initial STX counts from entry; bytes other than STX are
            // discarded.
            Passo = System.Environment.TickCount;
            State = 0;
            while (!Fine)
            {
                switch (State)
                {
                    case 0:// 1) Check if STX is received
                        if (this.BytesToRead != 0)
                        {
                            Received = (byte)this.ReadByte();
                            if (Received == STX)
                            {
                                State++;
                                break;
                            }
                        }
                        if ((System.Environment.TickCount - Passo) > REPLY_TIMEOUT) //controllo se è passato il tempo dall'inizio
                        {
                            Esito = false;
                            Fine = true;
                        }
                        break;
                    // Answering STX with DLE tells the device to start sending the payload.
                    case 1: // 1b) Send DLE
                        {
                            byte[] Risposta = { DLE };
                            this.Write(Risposta, 0, 1);

                            Checksum = 0;
                            DLE_ricevuto = false;
                            State++;
                        }
                        break;
                    case 2: // 2) Receive caracter and stuff it                           
                        if (this.BytesToRead != 0)
                        {
                            Received = (byte)this.ReadByte();
                            // Every received byte is XORed into the checksum, including stuffing
                            // DLEs and the closing DLE and ETX, matching how Invia_Messaggio
                            // computes it.
                            Checksum ^= Received;
                            if (Received == DLE)
                            {
                                // The first DLE only sets the flag; a second DLE in a row stores a
                                // single DLE, undoing the sender's stuffing.
                                if (DLE_ricevuto == false)
                                {
                                    DLE_ricevuto = true;
                                }
                                else
                                {
                                    DLE_ricevuto = false;
                                    // Bytes beyond MaxMessaggioLen are not stored but still count
                                    // toward the checksum, so an overlong reply can still pass and
                                    // arrive truncated.
                                    if (MessaggioLen < MaxMessaggioLen) Messaggio[MessaggioLen++] = Received;
                                }
                            }
                            else
                            {
                                // ETX ends the frame only right after a DLE; a bare ETX is
                                // ordinary data.
                                if (Received == ETX)
                                {
                                    if (DLE_ricevuto == true)
                                    {
                                        Passo = System.Environment.TickCount;
                                        State++;
                                    }
                                    else
                                    {
                                        if (MessaggioLen < MaxMessaggioLen) Messaggio[MessaggioLen++] = Received;
                                    }
                                }
                                else
                                {
                                    if (MessaggioLen < MaxMessaggioLen) Messaggio[MessaggioLen++] = Received;
                                }
                            }
                            // The timer is reset on every byte, so in this state the timeout
                            // measures silence between bytes, not the total transfer time.
                            Passo = System.Environment.TickCount;
                        }
                        if ((System.Environment.TickCount - Passo) > REPLY_TIMEOUT) //controllo se è passato il tempo dall'inizio
                        {
                            Esito = false;
                            Fine = true;
                        }
                        break;

                    // The byte after DLE ETX is the checksum. A match is acknowledged with DLE and
                    // a mismatch with NAK, the same replies Invia_Messaggio expects.
                    case 3: // 3) Receive Checksum end send Ack or Nak                            
                        if (this.BytesToRead != 0)
                        {
                            Received = (byte)this.ReadByte();
                            if (Received != Checksum)
                            {
                                byte[] Risposta = { NAK };
                                this.Write(Risposta, 0, 1);                               
                                Esito = false;
                                Fine = true;
                            }
                            else
                            {
                                byte[] Risposta = { DLE };
                                this.Write(Risposta, 0, 1);
                                Esito = true;
                                Fine = true;
                            }
                        }
                        else if ((System.Environment.TickCount - Passo) > REPLY_TIMEOUT) //controllo se è passato il tempo dall'inizio
                        {
                            Esito = false;
                            Fine = true;
                        }
                        break;
                    default:
                        Esito = false;
                        Fine = true;
                        break;
                }
            }
            #endregion
            return Esito;
        }
        #endregion

        #region Boot command: materasso!
        //	"Sect # type", NULL, "1..14:erase, 0:no erase",
        public bool Sector_Erase(int Num_sector) //comando 1
        {
            // Byte 0 is the command digit '0' and bytes 1 to 14 are one flag per sector, each '0'
            // by default.
            byte[] Messaggio = { 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x30 };
            int MessaggioLen = 15;

            // Sector n sets byte 1+n to '1', so sector 3 marks byte 4 and sector 13 marks the last
            // byte. Values 14 and up return false without sending anything, and only one sector is
            // flagged per call.
            if (Num_sector < 14)            
                Messaggio[1 + Num_sector] = 0x31;            
            else
                return false;            
            return Invia_Messaggio(Messaggio, MessaggioLen);
        }
        /// <summary>
        /// Sends the single command byte '4'.
        /// </summary>
        public bool Reset_Buffer() //comando 4
        {
            byte[] Messaggio = new byte[LEN_BUF_RX];
            int MessaggioLen = 0;
            MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x34;
            return Invia_Messaggio(Messaggio, MessaggioLen) ? true : false;
        }
        /// <summary>
        /// Sends '3' followed by the caller's bytes copied unchanged; with the command byte the
        /// buffer leaves room for 4095 data bytes.
        /// </summary>
        public bool Send_Buffer(byte[] BufferDati, int Buffer_Length) // comando 3
        {
            byte[] Messaggio = new byte[4096];
            int MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x33; //33 Buffer in Hex ASCII (xxxx)

            for (int i = 0; i < Buffer_Length; i++)                
                Messaggio[MessaggioLen++] = BufferDati[i];            
            return Invia_Messaggio(Messaggio, MessaggioLen) ? true : false;
        }
        /// <summary>
        /// Sends '1' and a 32-bit address as four big-endian bytes, using only the low 16 bits of
        /// each int. For example, MSW 0x0012 and LSW 0x3456 give 31, 00, 12, 34, 56.
        /// </summary>
        public bool Program_Buffer(int MSW_Flash_address, int LSW_Flash_address) //comando 1
        {
            byte[] Messaggio = new byte[LEN_BUF_RX];
            int MessaggioLen = 0;
            MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x31; //31 Program 32 bitsin Hex ASCII (xxxxxxxx)

            Messaggio[MessaggioLen++] = (byte)((MSW_Flash_address & 0xFF00) >> 8);
            Messaggio[MessaggioLen++] = (byte)(MSW_Flash_address & 0xFF);
            Messaggio[MessaggioLen++] = (byte)((LSW_Flash_address & 0xFF00) >> 8);
            Messaggio[MessaggioLen++] = (byte)(LSW_Flash_address & 0xFF);
            return Invia_Messaggio(Messaggio, MessaggioLen) ? true : false;
        }
        /// <summary>
        /// Same layout as Program_Buffer, but with command byte '2'.
        /// </summary>
        public bool Verify_Buffer(int MSW_Flash_address, int LSW_Flash_address)  //comando 2
        {
            byte[] Messaggio = new byte[100];
            int MessaggioLen = 0;
            MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x32; //32 Verify 32 bitsin Hex ASCII (xxxx)

            Messaggio[MessaggioLen++] = (byte)((MSW_Flash_address & 0xFF00) >> 8);
            Messaggio[MessaggioLen++] = (byte)(MSW_Flash_address & 0xFF);
            Messaggio[MessaggioLen++] = (byte)((LSW_Flash_address & 0xFF00) >> 8);
            Messaggio[MessaggioLen++] = (byte)(LSW_Flash_address & 0xFF);

            return Invia_Messaggio(Messaggio, MessaggioLen) ? true : false;
        }
        /// <summary>
        /// Sends '6' followed by an ASCII code ('0' to ':') for the baud rate stored in settings;
        /// unlisted rates send '3', the code used for 9600. The local port's own BaudRate is not
        /// changed here.
        /// </summary>
        public bool Change_BaudRate()
        {
            byte[] Messaggio = new byte[LEN_BUF_RX];
            int MessaggioLen = 0;
            MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x36; //36 Change BaudRate in Hex ASCII (x)
            switch (EvlaRo.Properties.Settings.Default.FlashBaudrate)
            {
                case 1200:
                    Messaggio[MessaggioLen++] = 0x30; break;
                case 2400:
                    Messaggio[MessaggioLen++] = 0x31; break;
                case 4800:
                    Messaggio[MessaggioLen++] = 0x32; break;
                case 9600:
                    Messaggio[MessaggioLen++] = 0x33; break;
                case 19200:
                    Messaggio[MessaggioLen++] = 0x34; break;
                case 38400:
                    Messaggio[MessaggioLen++] = 0x35; break;
                case 57600:
                    Messaggio[MessaggioLen++] = 0x36; break;
                case 115200:
                    Messaggio[MessaggioLen++] = 0x37; break;
                case 256000:
                    Messaggio[MessaggioLen++] = 0x38; break;
                case 576000:
                    Messaggio[MessaggioLen++] = 0x39; break;
                case 1152000:
                    Messaggio[MessaggioLen++] = 0x3A; break;
                default:
                    Messaggio[MessaggioLen++] = 0x33; break;
            }
            return Invia_Messaggio(Messaggio, MessaggioLen) ? true : false;
        }
        /// <summary>Richiede informazioni sul chip in uso</summary>
        /// <param name="APIVer">Versione dell'API di boot ROM presente, diversa da DSP-BIOS API versione</param>
        /// <param name="PartID">Part Id shifted 4 bit a sinistra e 4bit a 1</param>
        /// <param name="ClassID">Part Id shifted 4 bit a destra e 4bit a 1</param>
        /// <param name="RevID">RevId del chip</param>
        /// <param name="APIComp">Revisione del file DSP_ROM_API_Structure.h con cui é stato compilato</param>
        public bool Get_Chip_Info(ref int APIVer, ref int PartID, ref int ClassID, ref int RevID, ref int APIComp)
        {
            // The same buffer first carries the one-byte request and then receives the reply.
            byte[] Messaggio = new byte[LEN_BUF_RX];
            int MessaggioLen = 0;

            MessaggioLen = 0;
            Messaggio[MessaggioLen++] = 0x35; //35 Get chip info in Hex ASCII (x)

            if (!Invia_Messaggio(Messaggio, MessaggioLen))
                return false;

            // Resetting the length makes Wait_Answer write the reply from index 0, overwriting the
            // request byte.
            MessaggioLen = 0;
            if (!Wait_Answer(ref Messaggio, ref MessaggioLen, LEN_BUF_RX))
                return false;

            // The first ten reply bytes are read as five big-endian 16-bit values; for example,
            // bytes 01 and 02 give APIVer 0x0102, which is 258.
            APIVer = ((Messaggio[0] & 0xFF) << 8) + (Messaggio[1] & 0xFF);
            PartID = ((Messaggio[2] & 0xFF) << 8) + (Messaggio[3] & 0xFF);
            ClassID = ((Messaggio[4] & 0xFF) << 8) + (Messaggio[5] & 0xFF);
            RevID = ((Messaggio[6] & 0xFF) << 8) + (Messaggio[7] & 0xFF);
            APIComp = ((Messaggio[8] & 0xFF) << 8) + (Messaggio[9] & 0xFF);

            return true;
        }
        #endregion
    }
}
