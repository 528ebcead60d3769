/*
 * Sends Modbus frames over a serial port and collects the replies byte by byte. Init must succeed
 * first: it maps the stop-bit and parity arguments, opens the port and derives the inter-frame
 * silence from the baud rate. SendDataAndWaitResponse calls SendData, which waits out that silence
 * under a one-slot semaphore and writes the frame. It then calls GetData, which fills the shared
 * DataBuffer until it holds the expected length or a Modbus exception reply, or the timeout
 * passes. Time_last_char, set by Init and by every received byte, ties each reply to the silence
 * before the next request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;

using ToolsGARDENIA;
using ModBusGARDENIA.ClassiBase;

namespace ModBusGARDENIA
{
    public class SerialeUSB
    {
        private const int BROADCAST = 0;    //Indirizzo di broadcast
        /// <summary>
        /// Divided by the baud rate in Init to give the silence between frames in whole
        /// milliseconds.
        /// </summary>
        private const uint DELAY35 = 38400;        //Valore usato per i calcoli del tempo di stacco
        private const uint DELAY15 = 19200;        //Valore usato per i calcoli del tempo di stacco
        private const ushort ProgTxBlockSize = 32;         //Massimo numero di registri nella scrittura a blocchi

        private readonly SerialPort SerCom = new();         //Port seriale COM
        private int Slave_Address { get; set; } = 1;         //MODBUS Address del Servoazionamento
        private readonly List<byte> DataBuffer;         //Buffer di ricezione dati
        /// <summary>
        /// Milliseconds from Environment.TickCount; the subtraction in SendData stays correct
        /// across its wraparound because int arithmetic is unchecked by default.
        /// </summary>
        private int Time_last_char;        //Istante in cui è stato trasmesso l'ultimo carattere
        private int Time_silent_35;        //Tempo di stacco tra una trasmissione e l'altra
        private readonly System.Threading.Semaphore ResourceLock;       //Semaforo di accesso alla risorsa

        public SerialeUSB()
        {
            // Created with no free slot and released once, so it works as a mutex with a single
            // entry; SendData holds it only around the write.
            ResourceLock = new System.Threading.Semaphore(0, 1);
            ResourceLock.Release(1);            //Sblocco la risorsa

            DataBuffer = new List<byte>();
        }

        ~SerialeUSB()
        {
            //Rilascio il semaforo
            ResourceLock.Close();
        }

        public ModBus.CommunicationExceptCode Init(string Com, int Baud, string Par, int Stop, bool InfiniteRetry, ref string Errore)
        {
            Errore = "";

            ModBus.CommunicationExceptCode ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;
            try
            {
                Parity Pari;
                StopBits StopBit;

                // Any stop value other than 1 or 2 falls back to one stop bit.
                switch (Stop)
                {
                    case 1:
                        StopBit = StopBits.One;
                        break;
                    case 2:
                        StopBit = StopBits.Two;
                        break;
                    default:
                        StopBit = StopBits.One;
                        break;
                }

                // Upper-casing with a fixed culture makes the match independent of the thread
                // culture; an unrecognised string selects even parity, and a null string throws
                // and ends as COMMUNICATION_OPENERROR.
                switch (Par.ToUpper(new CultureInfo("en-US", false)))
                {
                    case "NONE":
                        Pari = Parity.None;
                        break;
                    case "EVEN":
                        Pari = Parity.Even;
                        break;
                    case "ODD":
                        Pari = Parity.Odd;
                        break;
                    default:
                        Pari = Parity.Even;
                        break;
                }

                SerCom.PortName = Com;
                SerCom.StopBits = StopBit;
                SerCom.Parity = Pari;
                SerCom.Handshake = Handshake.None;
                // With infinite retry the port keeps its existing timeouts, which for a newly
                // created SerialPort are infinite, so a write can block until it completes.
                if (InfiniteRetry == false)
                {
                    SerCom.ReadTimeout = 50;
                    SerCom.WriteTimeout = 50;
                }
                SerCom.BaudRate = Baud;
                SerCom.DataBits = 8;
                SerCom.Open();
                // Waiting before the discards means bytes that arrive during the first 50 ms after
                // opening are thrown away too.
                System.Threading.Thread.Sleep(50);
                // Finalization of the underlying stream is suppressed while the port is open;
                // Close re-registers it before closing.
                GC.SuppressFinalize(SerCom.BaseStream);
                SerCom.DiscardInBuffer();
                SerCom.DiscardOutBuffer();
                // Example: 9600 baud gives 38400/9600 = 4 ms; 57600 gives 0, which the floor below
                // raises to 2 ms.
                Time_silent_35 = (ushort)(DELAY35 / Baud);
                if (Time_silent_35 <= 2)
                {
                    Time_silent_35 = 2;
                }

                // Forzo l'inizializzazione del tempo di ultimo carattere
                Time_last_char = System.Environment.TickCount;
                
                ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
            }
            catch (Exception e)
            {
                try
                {
                    // Closes the port if it got as far as opening; any error here is ignored so
                    // the original failure is the one reported.
                    Close();
                }
                catch
                {
                }
                string s = e.Message;
                // SerialPort.Open throws UnauthorizedAccessException when another process holds
                // the port.
                if (e is UnauthorizedAccessException)
                {
                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_PORT_BUSY_OR_IN_USE;
                }
                else
                {
                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_OPENERROR;
                }
            }
            return ExCode;
        }

        public ModBus.CommunicationExceptCode Close()
        {
            ModBus.CommunicationExceptCode ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            if (SerCom.IsOpen == true)
            {
                // The finally block's NOERROR replaces the inner catch's code, so CLOSEERROR is
                // returned only if SerCom.Close or Dispose throws.
                try
                {
                    try
                    {
                        if (SerCom.BaseStream.CanRead)
                        {
                            GC.ReRegisterForFinalize(SerCom.BaseStream);
                        }
                        SerCom.DiscardInBuffer();
                        SerCom.DiscardOutBuffer();
                    }
                    catch (Exception ex)
                    {
                        string s = ex.Message;
                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSEERROR;
                    }
                    finally
                    {
                        SerCom.Close();
                        SerCom.Dispose();
                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSEERROR;
                }
            }
            else
            {
                ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
            }

            return ExCode;
        }

        public ModBus.CommunicationExceptCode SendData(ref List<byte> message)
        {
            ModBus.CommunicationExceptCode ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            // Alert other targets that we need the bus
            ResourceLock.WaitOne();

            // Do the transaction
            if (SerCom != null)
            {
                if (SerCom.IsOpen == true)
                {
                    //Controllo che sia passato il tempo minimo prima del nuovo accesso
                    int T = System.Environment.TickCount - Time_last_char;
                    if (T < Time_silent_35)
                    {
                        System.Threading.Thread.Sleep(Time_silent_35 - T);
                    }

                    try
                    {
                        // Drops unread bytes so that leftovers of an earlier exchange cannot be
                        // taken as the start of this reply.
                        SerCom.DiscardInBuffer();
                        SerCom.Write(message.ToArray(), 0, message.Count);
                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                    }
                    catch (Exception)
                    {
                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_WRITEERROR;
                    }
                }
                else
                {
                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
                }
            }
            else
            {
                ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
            }

            // Reached on every path, closed port and write failure included, because each branch
            // only sets ExCode.
            ResourceLock.Release(1);

            return ExCode;
        }

        //Funzione di attesa finché ho il numero corretto di byte in ricezione
        private ModBus.CommunicationExceptCode GetData(ushort NumByteToWait, ushort Timeout, byte funcCode)
        {
            // The timeout is measured from entry and not reset per byte, so it bounds the whole
            // reply; if the port closes mid-wait the loop ends and COMMUNICATION_INPROGRESS is
            // returned.
            ModBus.CommunicationExceptCode ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;
            int Start_time;
            byte[] RewindByte = new byte[5];

            if (ExCode == ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS)
            {
                Start_time = System.Environment.TickCount;
                DataBuffer.Clear();
                while (SerCom.IsOpen && (ExCode == ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS))
                {
                    try
                    {

                        //Controllo Timeout
                        if ((System.Environment.TickCount - Start_time) > Timeout)
                        {
                            ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_TIMEOUTERROR;
                        }
                        else
                        {
                            //Aspetto dati
                            if (SerCom.BytesToRead > 0)
                            {
                                // ReadByte is called only when bytes are waiting, so it does not
                                // block, and reading one byte at a time lets the exception check
                                // run at exactly the fifth byte.
                                RewindByte[0] = (byte)SerCom.ReadByte();
                                DataBuffer.Add(RewindByte[0]);
                                // Each received byte moves the reference point for the silence in
                                // the next SendData.
                                Time_last_char = System.Environment.TickCount;

                                // Length is tested first, so when NumByteToWait is 5 or less a
                                // five-byte exception reply ends as COMMUNICATION_NOERROR.
                                if (DataBuffer.Count >= NumByteToWait)
                                {
                                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                                }
                                else if ((DataBuffer.Count == 5) && (DataBuffer[1] == (0x80 | funcCode)) && (DataBuffer[2] != 0))
                                {
                                    //Ho ricevuto un messaggio di errore
                                    String HexStr = BitConverter.ToString(DataBuffer.ToArray());
                                    // A Modbus exception reply is the address, the function code
                                    // with bit 7 set, the exception code and two CRC bytes, five
                                    // in all; for function 0x03 the second byte is 0x83.
                                    LoggerGardenia.Log.Error("Serial ModBus error: DataBuffer: " + HexStr);
                                    // Illegal data address gets its own code; every other nonzero
                                    // exception code is reported as a refused command.
                                    if (DataBuffer[2] == BaseLib.MBUS_ILLEGAL_DATA_ADDRESS)
                                    {
                                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS;
                                    }
                                    else
                                    {
                                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CMD_REFUSED;
                                    }
                                }
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                    catch
                    {
                        // Any exception from the port during the wait ends it as
                        // COMMUNICATION_READERROR.
                        ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_READERROR;
                    }
                }
            }
            return ExCode;
        }

        public ModBus.CommunicationExceptCode SendDataAndWaitResponse(ref List<byte> message, ushort NumByteToWait, ushort locTimeout, byte funcCode)
        {
            ModBus.CommunicationExceptCode ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            // Do the transaction
            if (SerCom != null)
            {
                if (SerCom.IsOpen == true)
                {

                    // SendData releases the semaphore before returning, so the read that follows
                    // runs outside it.
                    ExCode = SendData(ref message);

                    if (ExCode == ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {
                        ExCode = GetData(NumByteToWait, locTimeout, funcCode);
                        if (ExCode == ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR)
                        {
                            // Copies DataBuffer because the next GetData clears it. On success the
                            // caller's request list is replaced by the raw reply, address and
                            // trailing bytes included; on failure it is left as sent.
                            message = new List<byte>(DataBuffer);
                        }
                    }
                }
                else
                {
                    ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
                }
            }
            else
            {
                ExCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
            }

            return ExCode;
        }

        public bool CheckConnected()
        {
            // Reports only whether the port is open, not whether a device answers.
            if ((SerCom != null) && (SerCom.IsOpen))
            {
                return true;
            }
            return false;
        }

    }
}
