/*
 * Extension methods that clamp a decimal to the register's range and store it in the register's
 * cached online or offline value, plus a read of the device value. Online writes and reads go
 * through ProgramData.ComandiComunicazione and only happen while it reports a connection. Offline
 * writes only update the cached Offline value and always succeed.
 */
using WelroBex;
using System;

namespace EvlaRo
{
    public static class ComandiRegisterExtension
    {
        public static bool WriteValueOnlineAndOffline(this WelroBex.Register register, decimal value)
        {
            // Both writes run before the results are combined, so the offline copy is updated even
            // when the device is unreachable. The result is true only if both succeeded.
            bool offline = register.WriteValueOffline(value);
            bool online = register.WriteValueOnline(value);
            return offline && online;
        }

        private static bool WriteValueOnline(this WelroBex.Register register, decimal value)
        {
            return register.WriteValue(value, useOnline: true);
        }

        public static bool WriteValueOffline(this WelroBex.Register register, decimal value)
        {
            return register.WriteValue(value, useOnline: false);
        }

        public static bool WriteValue(this WelroBex.Register register, decimal value, bool useOnline = true)
        {
            // Out-of-range input is clamped, not rejected: with a range of 0..100, a value of 150
            // is stored and sent as 100.
            value = Math.Clamp(value, register.ValoreMinimo, register.ValoreMassimo);

            if (useOnline)
            {
                if (ProgramData.ComandiComunicazione.CheckConnected())
                {
                    register.Online.IsModified = register.Online.Value != value;
                    register.Online.Value = value;

                    return ProgramData.ComandiComunicazione.WriteRegisterOnline(register, value);
                }

                return false;
            }

            register.Offline.IsModified = register.Offline.Value != value;
            register.Offline.Value = value;

            return true;
        }

        /// <summary>
        /// Effettua la lettura del valore del registro salvando il valore nella proprietà register.Online.Value
        /// </summary>
        public static decimal? ReadRegisterOnlineSYNC(this WelroBex.Register register)
        {
            // Null means either no connection or a failed read.
            if (ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.ComandiComunicazione.ReadRegisterOnline(register))
            {
                return register.Online.Value;
            }

            return null;
        }

    }
}
