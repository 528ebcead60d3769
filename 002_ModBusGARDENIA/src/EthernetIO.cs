/*
 * Carries Modbus TCP frames over one TCP socket. Init pings the device and then connects.
 * SendDataAndWaitResponse writes a request through SendData, then has GetData poll the socket
 * until the expected byte count, a Modbus exception reply, a timeout or a read failure ends the
 * wait. Received bytes collect in a shared buffer that is cleared at the start of each wait and
 * copied back to the caller on success. A one-slot semaphore serializes writes, and until Init
 * connects, sends report the channel as closed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using ToolsGARDENIA;

namespace ModBusGARDENIA
{
    public class EthernetIO
    {
        /// <summary>
        /// Null until Init creates it; each Init call replaces it, and Close shuts it without
        /// clearing the reference.
        /// </summary>
        private Socket? client;
        /// <summary>
        /// Reply bytes collected by GetData and copied out by SendDataAndWaitResponse when the wait
        /// succeeds.
        /// </summary>
        private readonly List<byte> DataBuffer;
        private IPEndPoint? ip;
        /// <summary>
        /// Read by GetIpAddress and written by SetIpAddress; Init connects to the bytes passed to
        /// it, not to this field.
        /// </summary>
        private IPAddress IpAddress;
        private readonly Semaphore ResourceLock;

        public EthernetIO()
        {
            IpAddress = new IPAddress(0);
            IpAddress = IPAddress.Parse("192.168.1.1");

            // Created with no free slot and a maximum of one, then released once, so it starts
            // available and works as a binary lock around SendData; a second Release without a
            // WaitOne would throw SemaphoreFullException.
            ResourceLock = new Semaphore(0, 1);
            ResourceLock.Release(1);
            DataBuffer = new List<byte>();
        }
        ~EthernetIO()
        {
            ResourceLock.Close();
        }       
        public ModBus.CommunicationExceptCode Init(byte[] ipaddr, int port, ref string Errore)
        {
            ModBus.CommunicationExceptCode ExitCode;
            // Ping also returns false when ipaddr has fewer than four bytes, so a short array ends
            // here as device-not-present instead of throwing.
            if(!Ping(ipaddr))
            {
                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_TCPDEVICENOTPRESET;
            }
            else
            {
                try
                {
                    client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    client.ExclusiveAddressUse = true;

                    client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontLinger, false);
                    // Zero means blocking receives never time out; GetData still never blocks,
                    // because it calls Receive only when Available reports bytes and enforces its
                    // own timeout.
                    client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 0);
                    // Disables Nagle buffering so short request frames go out at once.
                    client.NoDelay = true;
                    client.ReceiveBufferSize = 8192;
                    client.SendBufferSize = 8192;

                    string ipAddr = ipaddr[0].ToString() + "." + ipaddr[1].ToString() + "." + ipaddr[2].ToString() + "." + ipaddr[3].ToString();
                    ip = new IPEndPoint(IPAddress.Parse(ipAddr), port);
                    client.Connect(ip);

                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                }
                catch (Exception e)
                {
                    // The socket is closed on any failure in setting options, parsing or Connect,
                    // and errors from that close are swallowed so the open error code is still
                    // returned.
                    try
                    {
                        if (client != null)
                        {
                            client.Close();
                        }
                    }
                    catch { }
                    string errMsg = e.Message;
                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_OPENERROR;
                }
            }
            return ExitCode;
        }
        public ModBus.CommunicationExceptCode Close()
        {
            // A null client counts as already closed and returns success; a failing Close is tried
            // once more and reported as a close error.
            ModBus.CommunicationExceptCode ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            if (client != null)
            {
                try
                {
                    client.Close();
                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                }
                catch (Exception e)
                {
                    string errMsg = e.Message;
                    try
                    {
                        if (client != null)
                        {
                            client.Close();
                        }
                    }
                    catch { }

                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSEERROR;
                }
            }
            else
            {
                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
            }
            return ExitCode;
        }
        public byte[] GetIpAddress() { return IpAddress.GetAddressBytes(); }
        public bool SetIpAddress(byte[] ip)
        {
            bool ExitCode = false;
            try
            {
                // IPAddress accepts 4- or 16-byte arrays; null or any other length throws, giving
                // false and keeping the previous address.
                IpAddress = new IPAddress(ip);
                ExitCode = true;
            }
            catch
            {
                ExitCode = false;
            }

            return ExitCode;
        }
        public ModBus.CommunicationExceptCode SendData(ref List<byte> message)
        {
            ModBus.CommunicationExceptCode ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;
            // Waits with no timeout; the Release below runs on every path because exceptions from
            // Send are caught inside.
            ResourceLock.WaitOne();

            if (client != null)
            {
                if (client.Connected)
                {
                    try
                    {
                        client.Send(message.ToArray(), message.Count, SocketFlags.None);
                        ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                    }
                    catch (Exception)
                    {
                        ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_WRITEERROR;
                    }
                }
                else
                {
                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
                }
            }
            else
            {
                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
            }
            ResourceLock.Release(1);
            return ExitCode;
        }

        /// <summary>
        /// Requires a non-null client, which holds because it is called only after SendData
        /// succeeded. If the socket reports disconnected, the loop stops and
        /// COMMUNICATION_INPROGRESS is returned unchanged.
        /// </summary>
        private ModBus.CommunicationExceptCode GetData(ushort NumByteToWait, ushort Timeout, byte funcCode)
        {
            ModBus.CommunicationExceptCode ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;
            int TickStart;

            TickStart = Environment.TickCount;

            DataBuffer.Clear();

            while (client!.Connected && ExitCode == ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS)
            {
                try
                {
                    // TickCount is in milliseconds and is checked before each read, so with
                    // Timeout 500 the wait ends on the first pass after more than 500 ms.
                    if ((Environment.TickCount - TickStart) > Timeout)
                    {
                        ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_TIMEOUTERROR;
                    }
                    else if (client.Available > 0)
                    {
                        // Takes every byte queued right now, so one pass may add a partial frame
                        // or more than one frame.
                        byte[] buf = new byte[client.Available];
                        client.Receive(buf);

                        DataBuffer.AddRange(buf);

                        if (DataBuffer.Count >= NumByteToWait)
                        {
                            ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR;
                        }
                        else if (DataBuffer.Count == 9 && DataBuffer[7] == (0x80 | funcCode) && DataBuffer[8] != 0)
                        {
                            string dataBufferString = BitConverter.ToString(DataBuffer.ToArray());
                            LoggerGardenia.Log.Error("Ethernet ModBus error: DataBuffer: " + dataBufferString);
                            if (DataBuffer[8] == 2)
                                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_ILLEGALADDRESS;
                            else
                                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_CMD_REFUSED;
                        }
                    }
                    else
                    {
                        //Serve a non mettere il processore al 100%, e visto che altri porte contante utilizzano questa modalità
                        //non mi sembra il caso di mettere tempi calcolati nell'algoritmo.
                        System.Threading.Thread.Sleep(1);
                    }
                }
                catch
                {
                    ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_READERROR;
                }
            }

            return ExitCode;
        }
        /// <summary>
        /// On success, message is replaced by a copy of the reply bytes; on any other result it is
        /// left as sent.
        /// </summary>
        public ModBus.CommunicationExceptCode SendDataAndWaitResponse(ref List<byte> message, ushort NumByteToWait, ushort locTimeout, byte funcCode)
        {
            ModBus.CommunicationExceptCode ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_INPROGRESS;

            if (client != null)
            {
                ExitCode = SendData(ref message);
                if (ExitCode == ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR)
                {
                    ExitCode = GetData(NumByteToWait, locTimeout, funcCode);

                    if (ExitCode == ModBus.CommunicationExceptCode.COMMUNICATION_NOERROR)
                    {
                        message = new List<byte>(DataBuffer);
                    }
                }
            }
            else
            {
                ExitCode = ModBus.CommunicationExceptCode.COMMUNICATION_CLOSED;
            }
            return ExitCode;
        }
        public bool Ping(byte[] ipaddr)
        {
            Ping pingSender = new Ping();
            try
            {
                string ipAddr = ipaddr[0].ToString() + "." + ipaddr[1].ToString() + "." + ipaddr[2].ToString() + "." + ipaddr[3].ToString();
                // Waits at most 100 ms; any exception, including a short array, gives false.
                PingReply reply = pingSender.Send(ipAddr, 100);

                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Socket.Connected reflects the last operation, not a live probe of the peer.
        /// </summary>
        public bool CheckConnected()
        {
            if (client == null)
                return false;

            return client.Connected;
        }
    }
}
