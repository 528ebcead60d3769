/*
 * Builds an IPv4 address from two 16-bit registers, using either their online or their offline
 * values.
 */
using WelroBex;
using System.Net;

namespace EvlaRo
{
    public static class RegisterDataConversion
    {
        public static IPAddress RegistersToIP(Register regIP_1_0, Register regIP_3_2, bool useOnlineValues = false)
        {
            UInt32 IPUint = 0;
            if (useOnlineValues)
            {
                IPUint = (UInt32)regIP_3_2.GetOnlineValue();
                IPUint <<= 16;
                IPUint |= (UInt32)regIP_1_0.GetOnlineValue();
            }
            else
            {
                IPUint = (UInt32)regIP_3_2.GetOfflineValue();
                IPUint <<= 16;
                IPUint |= (UInt32)regIP_1_0.GetOfflineValue();
            }
            // The 3_2 register is the high word. On little-endian hosts, reversing the bytes puts
            // the first octet first, so 0x0A00 and 0x0001 give 10.0.0.1.
            return new IPAddress(BitConverter.GetBytes(IPUint).Reverse().ToArray());
        }
    }
}
