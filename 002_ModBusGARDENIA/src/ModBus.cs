/*
 * Implements a Modbus master that sends read and write requests over either an RTU serial channel
 * or a TCP channel. OpenCommunication closes any previous channel and sets serCom or ethCom only
 * when Init succeeds. The SendFc methods build a PDU and pass it to Transaction, which serialises
 * callers under a lock and retries timeouts. TransactionRtu or TransactionTcp then frames the PDU,
 * sends it, checks the reply's echo fields and returns only the reply PDU. The protocollo argument
 * picks the channel, with 0 meaning RTU and any other value TCP.
 */
using System;
using System.Collections.Generic;
using ModBusGARDENIA.ClassiBase;
using ModBusGARDENIA.RegistersSetGet.Common;

namespace ModBusGARDENIA
{
    /// <summary>
    /// Protocollo ModBus master: RTU su seriale (SerialeUSB) e TCP (EthernetIO)
    /// </summary>
    public class ModBus
    {
        /// <summary>
        /// Zero means success and 1 means a transaction is in progress, while every failure is
        /// negative.
        /// </summary>
        public enum CommunicationExceptCode
        {
            COMMUNICATION_INPROGRESS = 1,
            COMMUNICATION_NOERROR = 0,
            NoException = COMMUNICATION_NOERROR,
            COMMUNICATION_CMD_REFUSED = -1,
            COMMUNICATION_READERROR = -2,
            COMMUNICATION_ILLEGALADDRESS = -3,
            COMMUNICATION_WRITEERROR = -4,
            COMMUNICATION_TIMEOUTERROR = -5,
            COMMUNICATION_CLOSED = -6,
            COMMUNICATION_CLOSEERROR = -7,
            COMMUNICATION_OPENERROR = -8,
            COMMUNICATION_PORT_BUSY_OR_IN_USE = -9,
            COMMUNICATION_TCPDEVICENOTPRESET = -10
        }

        private const int RETRY_NUMBER = 3;         //Tentativi per transazione se i retry non sono infiniti

        /// <summary>
        /// Each new instance copies this value into Timeout when it is constructed.
        /// </summary>
        public static ushort TimeoutDefault { get; set; } = 500;     //Timeout di comunicazione predefinito [ms]

        public ushort Timeout { get; set; }         //Timeout di comunicazione [ms]

        protected SerialeUSB? serCom;       //Canale seriale (RTU)
        protected EthernetIO? ethCom;       //Canale ethernet (TCP)

        private readonly object transactionLock = new();       //Una transazione alla volta
        private ushort transactionId;       //Identificativo transazione TCP
        /// <summary>
        /// With the default three tries, a transaction that keeps timing out is sent at most three
        /// times.
        /// </summary>
        private int retryCounter;       //Tentativi per transazione, 0 = infiniti

        public ModBus()
        {
            Timeout = TimeoutDefault;
            SetInfiniteRetry(false);
        }

        public void SetInfiniteRetry(bool infiniteRetry)
        {
            retryCounter = infiniteRetry ? 0 : RETRY_NUMBER;
        }

        public CommunicationExceptCode OpenCommunication(ParametriConnessione parametri)
        {
            CloseCommunication();
            SetInfiniteRetry(parametri.InfiniteRetry);
            string errore = "";
            switch (parametri.TipoConnessione)
            {
                case TipoConnessione.ETHERNET_TCP:
                // UDP is also opened through EthernetIO, with the same address and port.
                case TipoConnessione.ETHERNET_UDP:
                    EthernetIO eth = new();
                    CommunicationExceptCode ethCode = eth.Init(parametri.IPAddressGARDENIA.ToBytes(), parametri.IPPort, ref errore);
                    if (ethCode == CommunicationExceptCode.COMMUNICATION_NOERROR) ethCom = eth;
                    return ethCode;
                default:
                    SerialeUSB ser = new();
                    CommunicationExceptCode serCode = ser.Init(parametri.sComPort, (int)parametri.BaudRate, parametri.Parity.ToString(), (int)parametri.BitStop, parametri.InfiniteRetry, ref errore);
                    if (serCode == CommunicationExceptCode.COMMUNICATION_NOERROR) serCom = ser;
                    return serCode;
            }
        }

        public CommunicationExceptCode CloseCommunication()
        {
            CommunicationExceptCode exCode = CommunicationExceptCode.COMMUNICATION_NOERROR;
            SerialeUSB? ser = serCom;
            EthernetIO? eth = ethCom;
            // The fields are cleared before the channels are closed, so a transaction that starts
            // meanwhile gets COMMUNICATION_CLOSED. If both channels were open, the ethernet close
            // result is the one returned.
            serCom = null;
            ethCom = null;
            if (ser != null) exCode = ser.Close();
            if (eth != null) exCode = eth.Close();
            return exCode;
        }

        public bool CheckConnected()
        {
            return (serCom?.CheckConnected() ?? false) || (ethCom?.CheckConnected() ?? false);
        }

        /// <summary>
        /// FC03 lettura di qty registri da start: results contiene i valori letti, vuota se la lettura fallisce
        /// </summary>
        protected CommunicationExceptCode SendFc3(int protocollo, byte slave, ushort start, ushort qty, ref List<short> results)
        {
            byte[] pdu = { (byte)FunctionCode.ReadHoldingRegisters, (byte)(start >> 8), (byte)start, (byte)(qty >> 8), (byte)qty };
            // The expected reply PDU is the function code, a byte count and 2 bytes for each
            // register, so qty 2 expects 6 bytes.
            CommunicationExceptCode exCode = Transaction(protocollo, slave, pdu, 2 + 2 * qty, out List<byte> response);
            results.Clear();
            if (exCode == CommunicationExceptCode.COMMUNICATION_NOERROR)
            {
                // A byte count that differs from 2 × qty is treated as a read error even though
                // the transaction itself succeeded.
                if (response[1] != 2 * qty) return CommunicationExceptCode.COMMUNICATION_READERROR;
                for (int i = 0; i < qty; i++)
                {
                    // Each register is rebuilt big-endian as a signed short, so 0xFF 0xFE reads as
                    // -2.
                    results.Add((short)((response[2 + 2 * i] << 8) | response[3 + 2 * i]));
                }
            }
            return exCode;
        }

        /// <summary>
        /// FC06 scrittura del registro addr con values[0]
        /// </summary>
        protected CommunicationExceptCode SendFc6(int protocollo, byte slave, ushort addr, ref List<short> values)
        {
            byte[] pdu = { (byte)FunctionCode.WriteSingleRegister, (byte)(addr >> 8), (byte)addr, (byte)(values[0] >> 8), (byte)values[0] };
            // The reply to FC06 echoes the 5-byte request: function code, address and value.
            return Transaction(protocollo, slave, pdu, 5, out _);
        }

        /// <summary>
        /// FC16 scrittura di qty registri da start con values
        /// </summary>
        protected CommunicationExceptCode SendFc16(int protocollo, byte slave, ushort start, ushort qty, ref List<short> values)
        {
            List<byte> pdu = new() { (byte)FunctionCode.WriteMultipleRegisters, (byte)(start >> 8), (byte)start, (byte)(qty >> 8), (byte)qty, (byte)(2 * qty) };
            for (int i = 0; i < qty; i++)
            {
                pdu.Add((byte)(values[i] >> 8));
                pdu.Add((byte)values[i]);
            }
            // The FC16 reply is 5 bytes: function code, start address and quantity. The values are
            // not echoed.
            return Transaction(protocollo, slave, pdu.ToArray(), 5, out _);
        }

        /// <summary>
        /// Invia la PDU allo slave e attende la risposta di pduLength byte (codice funzione compreso)
        /// </summary>
        private CommunicationExceptCode Transaction(int protocollo, byte slave, byte[] pdu, int pduLength, out List<byte> responsePdu)
        {
            responsePdu = new List<byte>();
            lock (transactionLock)
            {
                CommunicationExceptCode exCode;
                int tentativi = 0;
                do
                {
                    exCode = protocollo == 0 ? TransactionRtu(slave, pdu, pduLength, ref responsePdu) : TransactionTcp(slave, pdu, pduLength, ref responsePdu);
                    tentativi++;
                }
                while (exCode == CommunicationExceptCode.COMMUNICATION_TIMEOUTERROR && CheckConnected() && (retryCounter == 0 || tentativi < retryCounter));
                return exCode;
            }
        }

        private CommunicationExceptCode TransactionRtu(byte slave, byte[] pdu, int pduLength, ref List<byte> responsePdu)
        {
            SerialeUSB? ser = serCom;
            if (ser == null) return CommunicationExceptCode.COMMUNICATION_CLOSED;

            List<byte> message = new() { slave };
            message.AddRange(pdu);
            // The CRC covers the slave address and the PDU, and its low byte goes first.
            ushort crc = Crc16(message, message.Count);
            message.Add((byte)crc);
            message.Add((byte)(crc >> 8));

            // The reply is expected to be the slave address, the PDU and two CRC bytes, so its
            // length is pduLength + 3.
            CommunicationExceptCode exCode = ser.SendDataAndWaitResponse(ref message, (ushort)(pduLength + 3), Timeout, pdu[0]);
            if (exCode != CommunicationExceptCode.COMMUNICATION_NOERROR) return exCode;

            int length = pduLength + 1;
            // The CRC is checked over the slave address and the PDU (pduLength + 1 bytes), and the
            // stored CRC is rebuilt with the low byte first.
            if (message[0] != slave || message[1] != pdu[0] || Crc16(message, length) != (message[length] | (message[length + 1] << 8)))
            {
                return CommunicationExceptCode.COMMUNICATION_READERROR;
            }
            responsePdu = message.GetRange(1, pduLength);
            return exCode;
        }

        private CommunicationExceptCode TransactionTcp(byte unit, byte[] pdu, int pduLength, ref List<byte> responsePdu)
        {
            EthernetIO? eth = ethCom;
            if (eth == null) return CommunicationExceptCode.COMMUNICATION_CLOSED;

            // The transaction id goes up by one for each request and wraps from 65535 to 0. It is
            // checked in the reply to match it to its request.
            ushort tid = ++transactionId;
            // The MBAP length field counts the unit id plus the PDU.
            int length = pdu.Length + 1;
            List<byte> message = new() { (byte)(tid >> 8), (byte)tid, 0, 0, (byte)(length >> 8), (byte)length, unit };
            message.AddRange(pdu);

            // The 7 MBAP bytes (transaction id, protocol id, length and unit id) come before the
            // reply PDU.
            CommunicationExceptCode exCode = eth.SendDataAndWaitResponse(ref message, (ushort)(pduLength + 7), Timeout, pdu[0]);
            if (exCode != CommunicationExceptCode.COMMUNICATION_NOERROR) return exCode;

            if (message[0] != (byte)(tid >> 8) || message[1] != (byte)tid || message[7] != pdu[0])
            {
                return CommunicationExceptCode.COMMUNICATION_READERROR;
            }
            responsePdu = message.GetRange(7, pduLength);
            return exCode;
        }

        /// <summary>
        /// CRC16 ModBus dei primi count byte (polinomio 0xA001, valore iniziale 0xFFFF): nel frame va prima il byte basso
        /// </summary>
        public static ushort Crc16(IList<byte> data, int count)
        {
            // Example: if the register ends at 0x1234, the frame carries 0x34 and then 0x12.
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
