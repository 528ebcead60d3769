/*
 * Wraps the ModBus base class with drive-level commands for one drive: opening and closing the
 * link, reading and writing 16- and 32-bit registers, enable and disable, homing, moves, jogs,
 * stop, analog and digital outputs, and limit-switch bits. OpenCommunicationToDrive must run
 * first, because it sets the unit address, the serial-or-Ethernet selector and the word order that
 * later SendFc3, SendFc6 and SendFc16 calls use. Each command stores its result in ErrorStatus for
 * GetErrorState, closes the link when an exchange fails, and clears the connecting flag when it
 * succeeds. A 32-bit value travels as two registers, and IntelMotoFormat decides which of the two
 * holds the low word.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using ToolsGARDENIA;
using System.Net.NetworkInformation;
using System.Runtime.ConstrainedExecution;
using NLog.Fluent;
using System.Threading;

namespace ModBusGARDENIA
{
    /// <summary>
    /// Takes its transport from ModBus: serCom, ethCom, Timeout, TimeoutDefault, OpenCommunication,
    /// CloseCommunication and the SendFc helpers. It adds only the state that says which drive to
    /// address and how to order 32-bit words.
    /// </summary>
    public class ModBusComandi : ModBus
    {
        /// <summary>
        /// GetDriveTestIntMot compares the value read from registers 42 and 43 with this constant.
        /// 1234567890 is 0x499602D2, so its low word is 0x02D2 (722) and its high word is 0x4996
        /// (18838). Because the two words differ, reading them in the wrong order gives a different
        /// number.
        /// </summary>
        private const int RTESTINTMOT_VAL = 1234567890;

        /// <summary>
        /// Word order for 32-bit values. 0 puts the low 16-bit word in the lower register (Intel),
        /// and 1 puts the high word there (Motorola). The conversion code treats any non-zero value
        /// as Motorola, but only 0 and 1 are ever stored.
        /// </summary>
        int IntelMotoFormat;
        /// <summary>
        /// Protocol selector passed as the first argument of every SendFc call and read by
        /// GetComChannelConnected: 0 for serial links (COM or USB), 1 for TCP or UDP.
        /// </summary>
        int Protocollo;

        /// <summary>
        /// Modbus unit address of the drive. OpenCommunicationToDrive keeps it within 1..125, but
        /// SetSlaveAddress can store any byte.
        /// </summary>
        byte SlaveAddressAct;

        /// <summary>
        /// Set by OpenCommunicationToDrive. It is cleared by a failed open, by a close, or by the
        /// first command that succeeds. Failed commands leave it unchanged, so IsConnecting stays
        /// true until some command gets through.
        /// </summary>
        bool waitingConnection;

        /// <summary>
        /// Result of the most recent open or drive command, returned by GetErrorState and cleared
        /// by ResetErrorState.
        /// </summary>
        CommunicationExceptCode ErrorStatus = CommunicationExceptCode.COMMUNICATION_NOERROR;

        /// <summary>
        /// Starts with unit address 1, serial protocol and Intel word order. Commands issued before
        /// OpenCommunicationToDrive use these defaults.
        /// </summary>
        public ModBusComandi(): base()
        {
            waitingConnection = false;
            SlaveAddressAct = 1;
            Protocollo = 0;     // Seriale
            IntelMotoFormat = 0;    // intel
            ErrorStatus = CommunicationExceptCode.COMMUNICATION_NOERROR;
            // Turns off the base class's infinite-retry setting before any exchange runs.
            SetInfiniteRetry(false);
        }

        /// <summary>
        /// Finalizer: if an instance is reclaimed without CloseCommunicationToDrive having been
        /// called, this closes the link. It runs on the finalizer thread at a time the program does
        /// not control, so a caller that needs the port released promptly must close it explicitly.
        /// </summary>
        ~ModBusComandi()
        {
            waitingConnection = false;
            CloseCommunication();
        }// ModBusComandi
    
        /// <summary>
        /// Combines two consecutive registers into an int using the current word order. In Intel
        /// order value[startIndex] is the low word and value[startIndex + 1] the high word;
        /// Motorola swaps them. Example in Intel order: {722, 18838} gives 18838 &lt;&lt; 16 | 722
        /// = 1234567890. The list must hold at least startIndex + 2 elements.
        /// </summary>
        private int ToInt32(
            List<short> value,
            int startIndex)
        {
            // some conversion is necessary
            if (IntelMotoFormat == 0)
            {
                return (int)((value[startIndex + 1] << 16) | (value[startIndex]));
            }
            else
            {
                return (int)((value[startIndex] << 16) | (value[startIndex + 1]));
             }
        }

        /// <summary>
        /// Same word pairing as ToInt32, with the combined bits cast to uint.
        /// </summary>
        private uint ToUInt32(
            List<short> value,
            int startIndex)
        {
            // some conversion is necessary
            if (IntelMotoFormat == 0)
            {
                return (uint)((value[startIndex + 1] << 16) | (value[startIndex]));
            }
            else
            {
                return (uint)((value[startIndex] << 16) | (value[startIndex + 1]));
             }
        }

        /// <summary>
        /// Configures this instance from the connection parameters, then opens the link through the
        /// base class. Address, protocol and word order are all worked out before the open, because
        /// every later command reads them. Out-of-range or unknown settings are replaced by
        /// defaults and written back into parametriComunicazione, so OpenCommunication receives the
        /// values actually in use.
        /// </summary>
        public CommunicationExceptCode OpenCommunicationToDrive(
            ParametriConnessione parametriComunicazione,
            byte slaveAddress)
        {
            // Both the default and the current timeout take the configured value. Drive_Enable and
            // Drive_Disable poll for three times Timeout.
            TimeoutDefault = parametriComunicazione.Timeout;    // Update Timeout value
            Timeout = parametriComunicazione.Timeout;
            // Marks the connection as pending. A failed open just below clears it, or the first
            // successful command does so later.
            waitingConnection = true;
            // calculate the address
            int tmpv = (int)(parametriComunicazione.IndirizzoAsse + slaveAddress - 1);
            // The address is the axis index plus slaveAddress minus one. IndirizzoAsse 3 with
            // slaveAddress 2 gives 4, and slaveAddress 1 leaves the axis index as it is. Any
            // result outside 1..125 falls back to address 1, for example 0 + 1 - 1 = 0 or 120 + 10
            // - 1 = 129.
            if ((tmpv >= 1) && (tmpv <= 125))
            {
                SlaveAddressAct = (byte)tmpv;
            }
            else
            {
                SlaveAddressAct = 1;
                // The axis index in the parameters is also reset to 1 along with the fallback
                // address.
                parametriComunicazione.IndirizzoAsse = 1;
            }
            // Calculate protocol to use
            switch (parametriComunicazione.TipoConnessione)
            {
                // Seriale
                case TipoConnessione.SERIALE_COM:
                case TipoConnessione.SERIALE_USB:       // PC without RS485 port use this
                    // Both serial connection kinds use protocol 0, so later commands and
                    // GetComChannelConnected go through serCom.
                    Protocollo = 0;
                    break;
                // Ethernet
                case TipoConnessione.ETHERNET_TCPIP:
                case TipoConnessione.ETHERNET_UDP:
                    // TCP and UDP share protocol 1, so this selector does not tell them apart.
                    // OpenCommunication receives the full parameters, including the exact
                    // connection type.
                    Protocollo = 1;
                    break;
                // Default
                default:
                    Protocollo = 0;
                    // An unknown connection type becomes serial and is rewritten as SERIALE_USB,
                    // so the parameters passed to OpenCommunication agree with Protocollo 0.
                    parametriComunicazione.TipoConnessione = TipoConnessione.SERIALE_USB;
                    break;
            }
            switch (parametriComunicazione.Formato32bit)
            {
                case Mode32Bit.INTEL:
                    IntelMotoFormat = 0;
                    break;
                case Mode32Bit.MOTOROLA:
                    IntelMotoFormat = 1;
                    break;
                default:
                    IntelMotoFormat = 0;
                    // An unknown 32-bit format becomes Intel and is rewritten the same way, so the
                    // parameters match IntelMotoFormat.
                    parametriComunicazione.Formato32bit = Mode32Bit.INTEL;
                    break;
            }
            ErrorStatus = CommunicationExceptCode.COMMUNICATION_NOERROR;
            // The base-class result replaces the status cleared just above and is what
            // GetErrorState reports after the open.
            ErrorStatus = OpenCommunication(parametriComunicazione);
            // A negative code means the open failed and ends the connecting state. Any other code
            // leaves waitingConnection set until a drive command succeeds.
            if (ErrorStatus < 0) waitingConnection = false;

            return ErrorStatus;
        }// OpenCommunicationToDrive

        /// <summary>
        /// Clears the connecting flag before closing, so IsConnecting reports false once the link
        /// is shut. It returns the base close result as it is and does not change ErrorStatus.
        /// </summary>
        public CommunicationExceptCode CloseCommunicationToDrive()
        {
            waitingConnection = false;
            return CloseCommunication();
        }// CloseCommunicationToDrive

        /// <summary>
        /// 0 for serial or 1 for Ethernet, as chosen by the last OpenCommunicationToDrive or the
        /// constructor default.
        /// </summary>
        public int GetProtocollo()
        {
            return (Protocollo);
        }

        public bool IsConnecting()
        {
            return (waitingConnection);
        }

        /// <summary>
        /// Maps the stored word order back to the enum. The INTEL initial value covers any stored
        /// value other than 0 or 1.
        /// </summary>
        public Mode32Bit GetIntelMotorolaFormat()
        {
            Mode32Bit returnFormat = Mode32Bit.INTEL;

            if (IntelMotoFormat == 0)
            { returnFormat = Mode32Bit.INTEL; }
            else if (IntelMotoFormat == 1)
            { returnFormat = Mode32Bit.MOTOROLA; }

            return (returnFormat);
        }// GetIntelMotorolaFormat

        /// <summary>
        /// Changes the word order for all later 32-bit reads and writes without reopening the link.
        /// Values other than INTEL or MOTOROLA leave it as it was. GetDriveTestIntMot can check the
        /// chosen order against the drive.
        /// </summary>
        public void SetIntMot(Mode32Bit intMot)
        {
            if (intMot == Mode32Bit.INTEL)
            { IntelMotoFormat = 0; }
            else if (intMot == Mode32Bit.MOTOROLA)
            { IntelMotoFormat = 1; }
        }

        /// <summary>
        /// Returns 0 when the protocol is serial and serCom exists and reports connected, and 1 for
        /// the same check on ethCom under the Ethernet protocol. Otherwise it returns -1. Only the
        /// channel that matches Protocollo is examined, so an open serial port is ignored while the
        /// protocol is Ethernet.
        /// </summary>
        public int GetComChannelConnected()
        {
            int retCom = -1;

            if (Protocollo == 0)
            {   // Serial
                if ((serCom != null) && serCom.CheckConnected())
                {
                    retCom = 0;
                }
            }
            else if (Protocollo == 1)
            {   // ETH
                if ((ethCom != null) && ethCom.CheckConnected())
                {
                    retCom = 1;
                }
            }

            return retCom;
        }// GetComChannelConnected

        public byte GetSlaveAddress()
        {
            return SlaveAddressAct;
        }// GetSlaveAddress

        /// <summary>
        /// Sets the unit address directly, without the 1..125 check applied at open; the next
        /// command uses the new address.
        /// </summary>
        public void SetSlaveAddress(byte adrs)
        {
            SlaveAddressAct = adrs;
        }// SetSlaveAddress

        /// <summary>
        /// Checks the word order by reading registers 42 and 43 as one 32-bit value. It returns -1
        /// when the read fails, 0 when the decoded value equals RTESTINTMOT_VAL, and 1 when it
        /// differs. Unlike the commands below, it does not close the link, clear waitingConnection
        /// or update ErrorStatus.
        /// </summary>
        public short GetDriveTestIntMot()
        {
            List<short> results = [];
            if ( SendFc3(
                     Protocollo,
                     SlaveAddressAct,
                     42,
                     2,
                     ref results) != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {
                return (-1);
            }
            else
            {
                // With registers 722 and 18838, Intel order decodes 1234567890 and returns 0. The
                // same words under Motorola order give 722 << 16 | 18838 = 47335830 and return 1.
                if (ToInt32(results, 0) == RTESTINTMOT_VAL)
                {
                    return (0);
                }
                return (1);
            }
        }// GetDriveTestIntMot

        /// <summary>
        /// Writes one register with function code 6. A refused command, read error or illegal
        /// address returns false and leaves the link open. Any other failure is treated as a lost
        /// connection and closes the link. Errore is 0 after success; on the first failure path it
        /// keeps the value the caller passed in.
        /// </summary>
        public bool Drive_Write_Reg16(ushort NumReg, short Valore, ref ushort Errore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Add(Valore);

            // results holds Valore and is passed by ref, so after the call it holds whatever
            // SendFc6 left in it.
            error = SendFc6(Protocollo, SlaveAddressAct, NumReg, ref results);
            // These three codes are the only failures that keep the link open. This same grouping
            // appears in the other register read and write methods that follow.
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED)        ||
                 (error == CommunicationExceptCode.COMMUNICATION_READERROR)         ||
                 (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico // Errore lettura o indirizzo non valido
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                // On a connection failure, Errore takes the first element of results as an
                // unsigned number, so a -1 there reads as 65535.
                Errore = (ushort)results[0];
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                exit = true;
            }
            // Only a successful exchange ends the connecting state. Every command below follows
            // the same rule, and a failure leaves the flag as it was.
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Write_Reg16

        /// <summary>
        /// Splits a 32-bit value into two registers from NumReg, written with function code 16.
        /// Example: Valore 100000 is 0x000186A0. Intel order sends 0x86A0 then 0x0001, and Motorola
        /// sends 0x0001 then 0x86A0.
        /// </summary>
        public bool Drive_Write_Reg32(ushort NumReg, int Valore, ref ushort Errore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            if (IntelMotoFormat == 0)
            {
                // Masking and the cast to short keep the bit pattern: 0x86A0 becomes -31072 as a
                // short and still goes out as 0x86A0.
                results.Add((short)(Valore & 0xFFFF));
                // Shifting a negative int right fills the high bits with ones, and the mask then
                // keeps only the 16 bits of the high word. For -1, both words are 0xFFFF.
                results.Add((short)((Valore >> 16) & 0xFFFF));
            }
            else
            {
                results.Add((short)((Valore >> 16) & 0xFFFF));
                results.Add((short)(Valore & 0xFFFF));
            }
            // Both words go in one function-code-16 request, so the two halves are sent together
            // rather than as separate single-register writes.
            error = SendFc16(Protocollo, SlaveAddressAct, NumReg, 2, ref results);
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED) ||   // Errore generico
                (error == CommunicationExceptCode.COMMUNICATION_READERROR) ||    //Errore lettura
                (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                // On a connection failure, Errore takes the second element of results, the
                // position where the value's second word was placed before the call.
                Errore = (ushort)results[1];
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Write_Reg32

        /// <summary>
        /// Writes NumReg consecutive registers from StartReg with function code 16, using a list
        /// copied from Valori. Errore changes only on success, where it becomes 0; both failure
        /// paths leave it as passed.
        /// </summary>
        public bool Drive_Write_N_Reg16(ushort StartReg, ushort NumReg, Int16[] Valori, ref ushort Errore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            // The spread builds a new list, so SendFc16 working through the ref argument cannot
            // replace or resize the caller's array.
            List<short> results = [.. Valori];
            error = SendFc16(Protocollo, SlaveAddressAct, StartReg, NumReg, ref results);
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED) ||   // Errore generico
                (error == CommunicationExceptCode.COMMUNICATION_READERROR) ||    //Errore lettura
                (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Write_N_Reg16

        /// <summary>
        /// Reads one register with function code 3. Errore is cleared first, so it is still 0 after
        /// a refused command, read error or illegal address. On that path Valore keeps its incoming
        /// value.
        /// </summary>
        public bool Drive_Read_Reg16(ushort NumReg, ref Int16 Valore, ref ushort Errore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];

            Errore = 0;

            // A register count of 1 makes results[0] the register value on success.
            error = SendFc3(Protocollo, SlaveAddressAct, NumReg, 1, ref results);
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED) ||   // Errore generico
                (error == CommunicationExceptCode.COMMUNICATION_READERROR) ||    //Errore lettura
                (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                if (results.Count > 0) Errore = (ushort)results[1];
                // After a connection failure the value reported is 0, and the link has already
                // been closed above.
                Valore = 0;
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                Valore = results[0];
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Read_Reg16

        /// <summary>
        /// Reads two registers from NumReg and builds one int through byte arrays rather than
        /// shifts. On the refused, read-error or illegal-address path Valore becomes 0 and Errore
        /// keeps its incoming value. Unlike Drive_Read_Reg16, Errore is not cleared before the
        /// exchange.
        /// </summary>
        public bool Drive_Read_Reg32(ushort NumReg, ref Int32 Valore, ref ushort Errore)
        {
            bool exit = false;
            List<short> results = [];

            CommunicationExceptCode error = SendFc3(Protocollo, SlaveAddressAct, NumReg, 2, ref results);
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED) ||   // Errore generico
                (error == CommunicationExceptCode.COMMUNICATION_READERROR) ||    //Errore lettura
                (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico
                Valore = 0;
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                if (results.Count > 0) Errore = (ushort)results[1];
                Valore = 0;
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                // On a little-endian machine, GetBytes gives each register low byte first. Joining
                // the first register's bytes before the second's therefore makes the first
                // register the low word. Example in Intel order: registers -31072 and 1 give bytes
                // A0 86 01 00, which ToInt32 reads as 0x000186A0 = 100000.
                byte[] tmpw1 = BitConverter.GetBytes(results[0]);
                byte[] tmpw2 = BitConverter.GetBytes(results[1]);
                if (IntelMotoFormat == 0)
                {
                    Valore = BitConverter.ToInt32(new byte[] { tmpw1[0],
                        tmpw1[1],
                        tmpw2[0],
                        tmpw2[1] }, 0);
                }
                else 
                { 
                    // Motorola order puts the second register's bytes first, making it the low
                    // word: registers 1 and -31072 also give 100000.
                    Valore = BitConverter.ToInt32(new byte[] { tmpw2[0],
                        tmpw2[1],
                        tmpw1[0],
                        tmpw1[1] }, 0);
                }
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Read_Reg32

        /// <summary>
        /// Reads NumReg registers from StartReg into the caller's array. Valori must already hold
        /// at least NumReg elements, because both failure paths zero the first NumReg entries and
        /// success copies by index. The array reference itself is never replaced, even though it is
        /// passed by ref.
        /// </summary>
        public bool Drive_Read_N_Reg16(ushort StartReg, ushort NumReg, ref Int16[] Valori, ref ushort Errore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            // The count sent to the drive is NumReg, and Valori's length is not checked against
            // it.
            error = SendFc3(Protocollo, SlaveAddressAct, StartReg, NumReg, ref results);
            if ((error == CommunicationExceptCode.COMMUNICATION_CMD_REFUSED) ||   // Errore generico
                (error == CommunicationExceptCode.COMMUNICATION_READERROR) ||    //Errore lettura
                (error == CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS))
            {   // Errore generico
                for (int cont = 0; cont < NumReg; cont++) Valori[cont] = 0;
                exit = false;
            }
            else if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                if (results.Count > 0) Errore = (ushort)results[1];
                for (int cont = 0; cont < NumReg; cont++) Valori[cont] = 0;
                exit = false;
            }
            else
            {  // Numero di errore
                Errore = 0;
                // The copy runs to results.Count, so if the reply holds fewer registers than
                // requested, the later entries keep their earlier contents.
                for (int cont = 0; cont < results.Count; cont++) Valori[cont] = results[cont];
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Read_N_Reg16

        /// <summary>
        /// Writes 2 to register 59, then polls register 199 until bit 0 is set, and returns true
        /// only once that bit is seen. Any failed exchange, the write or a poll, closes the link
        /// and returns false. If the bit never sets within the window, it returns false with
        /// ErrorStatus still NOERROR.
        /// </summary>
        public bool Drive_Enable()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            // Register 59 is the command register for this and the methods below, each with its
            // own value: 1, 2, 8, 32, 64, 128, 256 or 512. Each of these values is a distinct
            // power of two.
            results.Add(2);

            // Connessione
            error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                // Start of the polling window, measured in Environment.TickCount milliseconds.
                int tNow = Environment.TickCount;
                // The do-while always makes at least one read and sends reads back to back with no
                // pause. Example: with Timeout 500 it keeps polling for up to 1500 ms, or stops as
                // soon as bit 0 is set.
                do
                {
                    // The same list is reused for the read, and results[0] is then taken as the
                    // status word.
                    error = SendFc3(Protocollo, SlaveAddressAct, 199, 1, ref results);
                    if (error == CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {
                        // Only bit 0 matters here. Drive_Check_Moving tests bit 3 of the same
                        // register, and Drive_Read_Status returns all of it.
                        if ((results[0] & 0x0001) != 0)
                        {   // Abilitato
                            exit = true;
                        }
                        else
                        {    // Disattivo
                            exit = false;
                        }
                    }
                    else
                    {
                        CloseCommunication();
                        exit = false;
                        break;
                    }
                }
                while ((Environment.TickCount - tNow) <= (Timeout * 3) && (exit == false));
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive _Enable

        /// <summary>
        /// Mirrors Drive_Enable: writes 1 to register 59 and polls register 199 until bit 0 clears.
        /// It uses the same three-times-Timeout window and the same close-on-failure handling. If
        /// bit 0 is still set when the window ends, it returns false with ErrorStatus NOERROR.
        /// </summary>
        public bool Drive_Disable()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Add(1);
            error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                int tNow = Environment.TickCount;
                do
                {
                    error = SendFc3(Protocollo, SlaveAddressAct, 199, 1, ref results);
                    if (error == CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {
                        // A set bit means the state this method waits for has not been reached, so
                        // the loop continues.
                        if ((results[0] & 0x0001) != 0)
                        {   // Abilitato
                            exit = false;
                        }
                        else
                        {    // Disattivo
                            exit = true;
                        }
                    }
                    else
                    {
                        CloseCommunication();
                        exit = false;
                        break;
                    }
                }
                while (((Environment.TickCount - tNow) <= (Timeout * 3)) && (exit == false));
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Disable

        /// <summary>
        /// Loads the homing parameters, then writes 512 to register 59, stopping at the first write
        /// that fails. Mode goes to register 82, Vel_BLS to 83-84, Vel_0 to 85-86, Acc to 87-88 and
        /// Offset to 36-37. If a later write fails, the earlier parameters stay written and 512 is
        /// never sent.
        /// </summary>
        public bool Drive_Start_Homing(int Mode, long Vel_BLS, long Vel_0, long Acc, long Offset)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            // Only modes from -16 to 0 go ahead. Example: -5 is accepted, while 1 or -17 returns
            // false with no exchange and ErrorStatus set to NOERROR. Callers must therefore check
            // the return value to see a rejected mode.
            if (Mode > 0 || Mode < -16)
            {
                error = CommunicationExceptCode.COMMUNICATION_NOERROR;
                exit = false;
            }
            else
            {
                try
                {
                    // Within -16..0 the text round trip parses to the same value, so the mode
                    // becomes the single register for function code 6.
                    results.Add(Int16.Parse(Mode.ToString()));
                    exit = true;
                }
                catch
                {
                    error = CommunicationExceptCode.COMMUNICATION_NOERROR;
                    exit = false;
                }

                if (exit)
                {   // connessione
                    // If this single-register write fails, the link closes and none of the 32-bit
                    // parameters are sent.
                    error = SendFc6(Protocollo, SlaveAddressAct, 82, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        results.Clear();
                        if (IntelMotoFormat == 0)
                        {
                            // Each long is cast to UInt32, which keeps only its low 32 bits.
                            // Vel_BLS 70000 is 0x00011170 and goes out as 0x1170 then 0x0001 in
                            // Intel order, while 0x100000001 would go out as 1.
                            results.Add((short)((UInt32)Vel_BLS & 0xffff));
                            results.Add((short)(((UInt32)Vel_BLS >> 16) & 0xffff));
                        }
                        else
                        {
                            results.Add((short)(((UInt32)Vel_BLS >> 16) & 0xffff));
                            results.Add((short)((UInt32)Vel_BLS & 0xffff));
                        }
                        // Each parameter takes two registers, so the starting registers step by
                        // two: 83, 85, 87.
                        byte indirizzo_var16 = 83;   // variabile di partenza
                        error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {   // Errore connesione
                            CloseCommunication();
                            exit = false;
                        }
                        else
                        {
                            results.Clear();
                            if (IntelMotoFormat == 0)
                            {
                                results.Add((short)((UInt32)Vel_0 & 0xffff));
                                results.Add((short)(((UInt32)Vel_0 >> 16) & 0xffff));
                            }
                            else
                            {
                                results.Add((short)(((UInt32)Vel_0 >> 16) & 0xffff));
                                results.Add((short)((UInt32)Vel_0 & 0xffff));
                            }
                            indirizzo_var16 = 85; // Indirizzo variabile di partenza
                            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                            {   // Errore connesione
                                CloseCommunication();
                                exit = false;
                            }
                            else
                            {
                                results.Clear();
                                if (IntelMotoFormat == 0)
                                {
                                    results.Add((short)((UInt32)Acc & 0xffff));
                                    results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                                }
                                else
                                {
                                    results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                                    results.Add((short)((UInt32)Acc & 0xffff));
                                }
                                indirizzo_var16 = 87; // variabile di partenza
                                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                                {   // Errore connesione
                                    CloseCommunication();
                                    exit = false;
                                }
                                else
                                {
                                    results.Clear();
                                    if (IntelMotoFormat == 0)
                                    {
                                        results.Add((short)((UInt32)Offset & 0xffff));
                                        results.Add((short)(((UInt32)Offset >> 16) & 0xffff));
                                    }
                                    else
                                    {
                                        results.Add((short)(((UInt32)Offset >> 16) & 0xffff));
                                        results.Add((short)((UInt32)Offset & 0xffff));
                                    }
                                    indirizzo_var16 = 36; // variabile di partenza
                                    // The offset goes to registers 36 and 37, apart from the other
                                    // homing parameters, and the write of 512 waits for this write
                                    // to succeed.
                                    error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                                    {   // Errore connesione
                                        CloseCommunication();
                                        exit = false;
                                    }
                                    else
                                    {
                                        results.Clear();
                                        results.Add(512);
                                        error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                                        {   // Errore connesione
                                            CloseCommunication();
                                            exit = false;
                                        }
                                        else
                                        {
                                            exit = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Start_Homing

        /// <summary>
        /// Reads register 202 and returns its raw value, or -1 when the read fails and the link has
        /// been closed. A register that holds 0xFFFF also returns -1, and because of the check
        /// below it does not end the connecting state either.
        /// </summary>
        public short Drive_Check_Homing()
        {
            short retValue = -1;

            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            error = SendFc3(Protocollo, SlaveAddressAct, 202, 1, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                retValue = -1;
            }
            else
            {
                retValue = (short)results[0];
            }

            if (retValue != -1) waitingConnection = false;
            ErrorStatus = error;
            return retValue;
        }// Drive_Check_Homing

        /// <summary>
        /// Writes the motion profile and target, then writes 128 to register 59. Vel_ss goes to
        /// registers 65-66, Vel to 63-64, Acc to 67-68, Dec to 70-71 and Target_pos to 8-9, each in
        /// the current word order. The chain closes the link at the first failure, so 128 is sent
        /// only after every parameter write succeeded.
        /// </summary>
        public bool Drive_Go(long Vel_ss, long Vel, long Acc, long Dec, long Target_pos)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];

            results.Clear();
            if (IntelMotoFormat == 0)
            {
                results.Add((short)((UInt32)Vel_ss & 0xffff));
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
            }
            else
            {
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
                results.Add((short)((UInt32)Vel_ss & 0xffff));
            }
            byte indirizzo_var16 = 65;   // variabile di partenza
            // The first write already needs an open link; if it fails, the link is closed and no
            // other register is touched.
            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)((UInt32)Vel & 0xffff));
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                    results.Add((short)((UInt32)Vel & 0xffff));
                }
                indirizzo_var16 = 63; // Indirizzo variabile di partenza
                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    results.Clear();
                    if (IntelMotoFormat == 0)
                    {
                        results.Add((short)((UInt32)Acc & 0xffff));
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                    }
                    else
                    {
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                        results.Add((short)((UInt32)Acc & 0xffff));
                    }
                    indirizzo_var16 = 67; // variabile di partenza
                    error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        results.Clear();
                        if (IntelMotoFormat == 0)
                        {
                            results.Add((short)((UInt32)Dec & 0xffff));
                            results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                        }
                        else
                        {
                            results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                            results.Add((short)((UInt32)Dec & 0xffff));
                        }
                        indirizzo_var16 = 70; // variabile di partenza
                        // Dec goes to 70-71, the same registers Drive_STOP writes its deceleration
                        // to.
                        error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {   // Errore connesione
                            CloseCommunication();
                            exit = false;
                        }
                        else
                        {
                            results.Clear();
                            if (IntelMotoFormat == 0)
                            {
                                // Example: Target_pos -1000 becomes 0xFFFFFC18 after the UInt32
                                // cast and goes out as 0xFC18 then 0xFFFF in Intel order. Negative
                                // targets therefore keep their two's-complement form.
                                results.Add((short)((UInt32)Target_pos & 0xffff));
                                results.Add((short)(((UInt32)Target_pos >> 16) & 0xffff));
                            }
                            else
                            {
                                results.Add((short)(((UInt32)Target_pos >> 16) & 0xffff));
                                results.Add((short)((UInt32)Target_pos & 0xffff));
                            }
                            // Drive_Gor writes Num_passi to these same registers 8-9, and the two
                            // methods differ only in the value written to register 59 afterwards.
                            indirizzo_var16 = 8; // variabile di partenza
                            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                            {   // Errore connesione
                                CloseCommunication();
                                exit = false;
                            }
                            else
                            {
                                results.Clear();
                                results.Add(128);
                                // 128 is written only after all five parameter writes above have
                                // succeeded.
                                error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                                {   // Errore connesione
                                    CloseCommunication();
                                    exit = false;
                                }
                                else
                                {
                                    exit = true;
                                }
                            }
                        }
                    }
                }
            }

            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Go

        /// <summary>
        /// Same sequence and registers as Drive_Go, with Num_passi in registers 8-9 and 256 written
        /// to register 59 at the end. As in Drive_Go, a failed step closes the link and skips the
        /// rest, so the value 256 is never written after a partial setup.
        /// </summary>
        public bool Drive_Gor(long Vel_ss, long Vel, long Acc, long Dec, long Num_passi)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            if (IntelMotoFormat == 0)
            {
                results.Add((short)((UInt32)Vel_ss & 0xffff));
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
            }
            else
            {
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
                results.Add((short)((UInt32)Vel_ss & 0xffff));
            }
            byte indirizzo_var16 = 65;   // variabile di partenza
            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)((UInt32)Vel & 0xffff));
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                    results.Add((short)((UInt32)Vel & 0xffff));
                }
                indirizzo_var16 = 63; // Indirizzo variabile di partenza
                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    results.Clear();
                    if (IntelMotoFormat == 0)
                    {
                        results.Add((short)((UInt32)Acc & 0xffff));
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                    }
                    else
                    {
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                        results.Add((short)((UInt32)Acc & 0xffff));
                    }
                    indirizzo_var16 = 67; // variabile di partenza
                    error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        results.Clear();
                        if (IntelMotoFormat == 0)
                        {
                            results.Add((short)((UInt32)Dec & 0xffff));
                            results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                        }
                        else
                        {
                            results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                            results.Add((short)((UInt32)Dec & 0xffff));
                        }
                        indirizzo_var16 = 70; // variabile di partenza
                        error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {   // Errore connesione
                            CloseCommunication();
                            exit = false;
                        }
                        else
                        {
                            results.Clear();
                            if (IntelMotoFormat == 0)
                            {
                                // Example: Num_passi 200 is 0x000000C8. Intel order sends 200 then
                                // 0, and Motorola sends 0 then 200.
                                results.Add((short)((UInt32)Num_passi & 0xffff));
                                results.Add((short)(((UInt32)Num_passi >> 16) & 0xffff));
                            }
                            else
                            {
                                results.Add((short)(((UInt32)Num_passi >> 16) & 0xffff));
                                results.Add((short)((UInt32)Num_passi & 0xffff));
                            }
                            indirizzo_var16 = 8; // variabile di partenza
                            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                            {   // Errore connesione
                                CloseCommunication();
                                exit = false;
                            }
                            else
                            {
                                results.Clear();
                                results.Add(256);
                                // 256 in register 59 is the only difference from Drive_Go's final
                                // step.
                                error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                                {   // Errore connesione
                                    CloseCommunication();
                                    exit = false;
                                }
                                else
                                {
                                    exit = true;
                                }
                            }
                        }
                    }
                }
            }

            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Gor

        /// <summary>
        /// Reads register 199 and tests bit 3 (0x0008). It returns 0 when the bit is clear, 1 when
        /// set, and -1 when the read fails and the link has been closed. Example: 0x0009 has bits 0
        /// and 3 set and returns 1, while 0x0001 returns 0.
        /// </summary>
        public short Drive_Check_Moving()
        {
            short retValue = -1;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            error = SendFc3(Protocollo, SlaveAddressAct, 199, 1, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                retValue = -1;
            }
            else if ((results[0] & 0x0008) == 0)
            {   // Non si muove
                retValue = 0;
            }
            else
            {   // Si muove
                retValue = 1;
            }

            if (retValue != -1) waitingConnection = false;
            ErrorStatus = error;
            return retValue;
        }// Drive_Check_Moving

        /// <summary>
        /// Writes Vel_ss to registers 65-66, Vel to 63-64 and Acc to 67-68, then writes 64 to
        /// register 59. No deceleration and no position is sent; Drive_STOP is the method here that
        /// writes a deceleration without a target.
        /// </summary>
        public bool Drive_JOGCCW(long Vel_ss, long Vel, long Acc)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            if (IntelMotoFormat == 0)
            {
                results.Add((short)((UInt32)Vel_ss & 0xffff));
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
            }
            else
            {
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
                results.Add((short)((UInt32)Vel_ss & 0xffff));
            }
            byte indirizzo_var16 = 65;   // variabile di partenza
            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)((UInt32)Vel & 0xffff));
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                    results.Add((short)((UInt32)Vel & 0xffff));
                }
                indirizzo_var16 = 63; // Indirizzo variabile di partenza
                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    results.Clear();
                    if (IntelMotoFormat == 0)
                    {
                        results.Add((short)((UInt32)Acc & 0xffff));
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                    }
                    else
                    {
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                        results.Add((short)((UInt32)Acc & 0xffff));
                    }
                    indirizzo_var16 = 67; // variabile di partenza
                    error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        results.Clear();
                        results.Add(64);
                        // 64 is written only after the three parameter writes have succeeded.
                        error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {   // Errore connesione
                            CloseCommunication();
                            exit = false;
                        }
                        else
                        {
                            exit = true;
                        }
                    }
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_JOGCCW

        /// <summary>
        /// Identical to Drive_JOGCCW, except that the final value written to register 59 is 32
        /// instead of 64.
        /// </summary>
        public bool Drive_JOGCW(long Vel_ss, long Vel, long Acc)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            if (IntelMotoFormat == 0)
            {
                results.Add((short)((UInt32)Vel_ss & 0xffff));
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
            }
            else
            {
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
                results.Add((short)((UInt32)Vel_ss & 0xffff));
            }
            byte indirizzo_var16 = 65;   // variabile di partenza
            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)((UInt32)Vel & 0xffff));
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)(((UInt32)Vel >> 16) & 0xffff));
                    results.Add((short)((UInt32)Vel & 0xffff));
                }
                indirizzo_var16 = 63; // Indirizzo variabile di partenza
                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    results.Clear();
                    if (IntelMotoFormat == 0)
                    {
                        results.Add((short)((UInt32)Acc & 0xffff));
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                    }
                    else
                    {
                        results.Add((short)(((UInt32)Acc >> 16) & 0xffff));
                        results.Add((short)((UInt32)Acc & 0xffff));
                    }
                    indirizzo_var16 = 67; // variabile di partenza
                    error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        results.Clear();
                        results.Add(32);
                        error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                        if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {   // Errore connesione
                            CloseCommunication();
                            exit = false;
                        }
                        else
                        {
                            exit = true;
                        }
                    }
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_JOGCW

        /// <summary>
        /// Writes Vel_ss to registers 65-66 and Dec to 70-71, then writes 8 to register 59.
        /// Registers 65-66 and 70-71 keep these values afterwards. Every Go, Gor or jog call
        /// rewrites 65-66, and Go and Gor also rewrite 70-71.
        /// </summary>
        public bool Drive_STOP(long Vel_ss, long Dec)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            if (IntelMotoFormat == 0)
            {
                results.Add((short)((UInt32)Vel_ss & 0xffff));
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
            }
            else
            {
                results.Add((short)(((UInt32)Vel_ss >> 16) & 0xffff));
                results.Add((short)((UInt32)Vel_ss & 0xffff));
            }
            byte indirizzo_var16 = 65;   // variabile di partenza
            error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)((UInt32)Dec & 0xffff));
                    results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)(((UInt32)Dec >> 16) & 0xffff));
                    results.Add((short)((UInt32)Dec & 0xffff));
                }
                indirizzo_var16 = 70; // variabile di partenza
                error = SendFc16(Protocollo, SlaveAddressAct, indirizzo_var16, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    results.Clear();
                    results.Add(8);
                    // 8 is written only when both parameter writes succeeded; otherwise the link
                    // is already closed and register 59 is untouched.
                    error = SendFc6(Protocollo, SlaveAddressAct, 59, ref results);
                    if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {   // Errore connesione
                        CloseCommunication();
                        exit = false;
                    }
                    else
                    {
                        exit = true;
                    }
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_STOP

        /// <summary>
        /// Converts millivolts to a 0..1024 count with Valore * 1024 / 10000 in integer arithmetic
        /// and writes it to register 143. Example: 5000 mV gives 512, 10000 gives 1024, and 9 mV
        /// gives 0 because the division truncates. Values above 10000 return false before any
        /// exchange, leaving ErrorStatus and the link as they were.
        /// </summary>
        public bool Drive_Set_Ana_Out_mV(UInt16 Valore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            if (Valore > 10000) return false;   // max 10 V

            results.Clear();
            // The UInt16 is widened to int before the multiply, so 10000 * 1024 = 10240000 fits
            // without overflow.
            results.Add((Int16)(Valore * 1024/10000));
            error = SendFc6(Protocollo, SlaveAddressAct, 143, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Set_Ana_Out_mV

        /// <summary>
        /// Reads register 114 as a raw word. Valore is 0 after a failed read, which only the return
        /// value tells apart from a successful read of 0.
        /// </summary>
        public bool Drive_Read_DigInp(ref short Valore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            error = SendFc3(Protocollo, SlaveAddressAct, 114, 1, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                Valore = 0;
                exit = false;
            }
            else
            {
                Valore = results[0];
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Read_DigInp

        /// <summary>
        /// Reads registers 0 and 1 as one signed 32-bit value. Each word is masked to 16 bits
        /// before combining, which stops a negative short from sign-extending into the other half.
        /// Example in Intel order: registers -31072 and 1 give 0x000186A0 = 100000, and registers
        /// 0xFC18 and 0xFFFF give 0xFFFFFC18, which becomes -1000.
        /// </summary>
        public bool Drive_Read_Actual_Position(ref Int32 Valore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            error = SendFc3(Protocollo, SlaveAddressAct, 0, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                Valore = 0;
                exit = false;
            }
            else
            {
                UInt32 tmpv;
                if (IntelMotoFormat == 0)
                {
                    tmpv = (UInt32)(results[0] & 0xFFFF);
                    tmpv |= (UInt32)((results[1] << 16) & 0xFFFF0000);
                }
                else
                {
                    tmpv = (UInt32)(results[0] << 16 & 0xFFFF0000);
                    tmpv |= (UInt32)(results[1] & 0xFFFF);
                }
                // The unsigned bits are reinterpreted as Int32. In the default unchecked context,
                // values from 0x80000000 upward become negative positions.
                Valore = (Int32)tmpv;
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }//  Drive_Read_Actual_Position

        /// <summary>
        /// Writes Valore to register 119 as a single register. The cast to short keeps the bit
        /// pattern, so 0xFFFF goes out as -1.
        /// </summary>
        public bool Drive_Write_DigOut(UInt16 Valore)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            results.Add((short)(Valore));
            error = SendFc6(Protocollo, SlaveAddressAct, 119, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Write_DigOut

        /// <summary>
        /// Read-modify-write of the 32-bit word in registers 102-103. It reads the word in the
        /// current word order, sets bit 5 (0x20) and writes both registers back, so every other bit
        /// keeps the value just read. Nothing is written if the read fails. Example: 0x00000011
        /// becomes 0x00000031.
        /// </summary>
        public bool Drive_Enable_FLS()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            UInt32 temp_reg32 = 0x00000000;

            results.Clear();
            // The read and the later write are separate exchanges, so a change made to these
            // registers between them is replaced by the word written back.
            error = SendFc3(Protocollo, SlaveAddressAct, 102, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                if (IntelMotoFormat == 0)
                {
                    temp_reg32 = (UInt32)(results[0] & 0xFFFF);
                    temp_reg32 |= (UInt32)((results[1] << 16) & 0xFFFF0000);
                }
                else
                {
                    temp_reg32 = (UInt32)(results[0] << 16 & 0xFFFF0000);
                    temp_reg32 |= (UInt32)(results[1] & 0xFFFF);
                }
                // Setting a bit that is already set writes the same word back unchanged.
                temp_reg32 |= 0x0000000020;      // FLS
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    // The word is split back in the order it was read, so the word goes back in
                    // the same register order it was read in.
                    results.Add((short)(temp_reg32 & 0xffff));
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                    results.Add((short)(temp_reg32 & 0xffff));
                }

                error = SendFc16(Protocollo, SlaveAddressAct, 102, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    exit = true;
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Enable_FLS

        /// <summary>
        /// Same read-modify-write on registers 102-103 as Drive_Enable_FLS, but setting bit 4
        /// (0x10); for example, 0x00000021 becomes 0x00000031.
        /// </summary>
        public bool Drive_Enable_BLS()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            error = SendFc3(Protocollo, SlaveAddressAct, 102, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                UInt32 temp_reg32;
                if (IntelMotoFormat == 0)
                {
                    temp_reg32 = (UInt32)(results[0] & 0xFFFF);
                    temp_reg32 |= (UInt32)((results[1] << 16) & 0xFFFF0000);
                }
                else
                {
                    temp_reg32 = (UInt32)(results[0] << 16 & 0xFFFF0000);
                    temp_reg32 |= (UInt32)(results[1] & 0xFFFF);
                }
                temp_reg32 |= 0x00000010;      // BLS
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)(temp_reg32 & 0xffff));
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                    results.Add((short)(temp_reg32 & 0xffff));
                }

                error = SendFc16(Protocollo, SlaveAddressAct, 102, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    exit = true;
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Enable_BLS

        /// <summary>
        /// Clears bit 5 by ANDing with 0xFFFFFFDF, a mask with every bit set except 0x20; for
        /// example, 0x00000031 becomes 0x00000011. The read and the write are separate exchanges,
        /// as in Drive_Enable_FLS.
        /// </summary>
        public bool Drive_Disable_FLS()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            UInt32 temp_reg32 = 0x00000000;

            results.Clear();
            error = SendFc3(Protocollo, SlaveAddressAct, 102, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                if (IntelMotoFormat == 0)
                {
                    temp_reg32 = (UInt32)(results[0] & 0xFFFF);
                    temp_reg32 |= (UInt32)((results[1] << 16) & 0xFFFF0000);
                }
                else
                {
                    temp_reg32 = (UInt32)(results[0] << 16 & 0xFFFF0000);
                    temp_reg32 |= (UInt32)(results[1] & 0xFFFF);
                }
                temp_reg32 &= 0xFFFFFFDF;      // FLS OFF
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)(temp_reg32 & 0xffff));
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                    results.Add((short)(temp_reg32 & 0xffff));
                }
                error = SendFc16(Protocollo, SlaveAddressAct, 102, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    exit = true;
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Disable_FLS

        /// <summary>
        /// Clears bit 4 with the mask 0xFFFFFFEF; for example, 0x00000031 becomes 0x00000021.
        /// Between them, this method and the three above change only bits 4 and 5 of this word.
        /// </summary>
        public bool Drive_Disable_BLS()
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            results.Clear();
            error = SendFc3(Protocollo, SlaveAddressAct, 102, 2, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                exit = false;
            }
            else
            {
                UInt32 temp_reg32;
                if (IntelMotoFormat == 0)
                {
                    temp_reg32 = (UInt32)(results[0] & 0xFFFF);
                    temp_reg32 |= (UInt32)((results[1] << 16) & 0xFFFF0000);
                }
                else
                {
                    temp_reg32 = (UInt32)(results[0] << 16 & 0xFFFF0000);
                    temp_reg32 |= (UInt32)(results[1] & 0xFFFF);
                }
                temp_reg32 &= 0xFFFFFFEF;      // BLS OFF
                results.Clear();
                if (IntelMotoFormat == 0)
                {
                    results.Add((short)(temp_reg32 & 0xffff));
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                }
                else
                {
                    results.Add((short)((temp_reg32 >> 16) & 0xffff));
                    results.Add((short)(temp_reg32 & 0xffff));
                }

                error = SendFc16(Protocollo, SlaveAddressAct, 102, 2, ref results);
                if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
                {   // Errore connesione
                    CloseCommunication();
                    exit = false;
                }
                else
                {
                    exit = true;
                }
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Disable_BLS

        /// <summary>
        /// Reads register 0xC7, which is 199 in decimal. This is the register whose bits 0 and 3
        /// Drive_Enable, Drive_Disable and Drive_Check_Moving test, and here all 16 bits are
        /// returned. Status is 0 after a failed read.
        /// </summary>
        public bool Drive_Read_Status(ref UInt16 Status)
        {
            bool exit = false;
            CommunicationExceptCode error = CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            List<short> results = [];
            error = SendFc3(Protocollo, SlaveAddressAct, 0xC7, 1, ref results);
            if (error != CommunicationExceptCode.COMMUNICATION_NOERROR)
            {   // Errore connesione
                CloseCommunication();
                Status = 0;
                exit = false;
            }
            else
            {
                // The mask and cast turn a negative short into its unsigned form: -32768 becomes
                // 0x8000 (32768).
                Status = (UInt16)(results[0] & 0xFFFF);
                exit = true;
            }
            if (exit) waitingConnection = false;
            ErrorStatus = error;
            return exit;
        }// Drive_Read_Status

        /// <summary>
        /// Last code stored by an open or drive command. GetDriveTestIntMot and the over-range
        /// return of Drive_Set_Ana_Out_mV leave it unchanged, while a rejected homing mode sets it
        /// to NOERROR.
        /// </summary>
        public CommunicationExceptCode GetErrorState()
        {
            return (ErrorStatus);
        }

        /// <summary>
        /// Clears the stored code without touching the link or the connecting flag.
        /// </summary>
        public void ResetErrorState()
        {
            ErrorStatus = CommunicationExceptCode.COMMUNICATION_NOERROR;
        }// end of ResetErrorState

    }// ModBusComandi

}
