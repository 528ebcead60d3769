using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo
{
    public static class ComandiAxisExtension
    {
        // scrive immediatamente il registro direttamente del drive, i valori letti direttamente dal drive

        public static bool WriteRegisterOnlineSYNC(this Axis axis, string name, decimal value)
        {
            if (ProgramData.EnableDebugLog)
                LoggerGardenia.Log.Debug("WriteRegisterOnlineSYNC: " + name + " (" + value.ToString() + ")");
            bool ok = false;
            // An unknown register name returns false instead of throwing.
            if (axis.RegistersDictionary.ContainsKey(name))
            {
                ok = axis.RegistersDictionary[name].WriteValue((decimal)value, true);
            }
            return ok;
        }

        // legge immediatamente il registro direttamente del drive, i valori letti direttamente dal drive

        public static decimal? ReadRegisterOnlineSYNC(this Axis axis, string name)
        {
            if (ProgramData.EnableDebugLog)
                LoggerGardenia.Log.Debug("ReadRegisterOnlineSYNC: " + name);
            if (axis.RegistersDictionary.ContainsKey(name))
            {
                return axis.RegistersDictionary[name].ReadRegisterOnlineSYNC();
            }
            return null;
        }

        // scrive nel registro Offline e nel registro del drive, nel registro online arriva il valore nel giro di refresh

        public static bool WriteRegisterOfflineAndOnlineSYNC(this Axis axis, string name, decimal value)
        {
            // Short-circuit order: the offline copy is written first, and the drive is written
            // only if that succeeds. If the drive write then fails, the offline value stays
            // changed and the method returns false.
            return axis.WriteRegisterOffline(name, value) && axis.WriteRegisterOnlineSYNC(name, value);
        }

        // scrive nel registro Offline

        public static bool WriteRegisterOffline(this Axis axis, string name, decimal value)
        {
            bool ok = false;
            if (axis.RegistersDictionary.ContainsKey(name))
            {
                ok = axis.RegistersDictionary[name].WriteValue((decimal)value, false);
            }
            return ok;
        }

        // legge il registro Offline

        public static decimal? ReadRegisterOffline(this Axis axis, string name)
        {
            if (axis.RegistersDictionary.ContainsKey(name))
            {
                return axis.RegistersDictionary[name].Offline.Value;
            }
            return null;
        }

        // legge immediatamente dal drive, e copia il valore nel registro Offline, mentre la conversione va nel giro di refresh

        public static bool CopyOnlineToOfflineSYNC(this Axis axis, string name)
        {
            decimal? value = axis.ReadRegisterOnlineSYNC(name);
            // An unknown register or a null read returns false without touching the offline copy,
            // so the cast never sees null.
            return value != null && axis.WriteRegisterOffline(name, (decimal)value);
        }

        // legge dal registro Offline, e copia il valore direttamente nel registro online

        public static bool CopyOfflineToOnlineSYNC(this Axis axis, string name)
        {
            decimal? value = axis.ReadRegisterOffline(name);
            return value != null && axis.WriteRegisterOnlineSYNC(name, (decimal)value);
        }

        // narrowcasting conversione caratteri in testo

        public static bool WriteTextToRegisterSYNC(this Axis axis, string regName, string text4chars)
        {
            // Exactly four characters, because they are packed into one 32-bit register value.
            if (text4chars.Length != 4)
                throw new ArgumentException($"text should be 4 char long!");
            uint regValue = Tools.ConvertCharsToUInt32(text4chars);
            return axis.WriteRegisterOnlineSYNC(regName, regValue);
        }

        // narrowcasting conversione caratteri in testo

        public static string ReadRegisterAsTextSYNC(this Axis axis, string regName)
        {
            decimal? regValue = axis.ReadRegisterOnlineSYNC(regName);
            if (regValue != null)
            {
                // The decimal-to-uint cast drops any fraction and throws OverflowException for
                // values below zero or above uint range.
                return Tools.ConvertUInt32ToChars((uint)regValue);
            }
            // Four spaces keep the same length as a valid four-character result when the register
            // is unknown or unread.
            return "    ";
        }

        // read stringa seriale

        public static string? ReadSerialString(this Axis axis)
        {
            Register? reg = axis.GetRegister("Rindsnstring1", false);
            if (reg == null)
                return null;
            // Strips every character outside printable ASCII (space to tilde), such as padding
            // zeros, then trims. Eight registers of four characters give at most 32 characters.
            // Only Rindsnstring1 is checked for existence before reading all eight.
            return System.Text.RegularExpressions.Regex.Replace(
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring1", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring2", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring3", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring4", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring5", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring6", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring7", true)) +
                Tools.ConvertUInt32ToChars(axis.GetRegisterOnlineValue<uint>("Rindsnstring8", true)), @"[^\u0020-\u007E]", string.Empty).Trim();
        }
    }
}
