using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Firmware
{
    /// <summary>
    /// Impostazioni dell'aggiornamento del modulo Jalrevio (settings.json dentro un file .scantup)
    /// </summary>
    public class JalrevioUpdaterSettings
    {
        public enum EnumProtocol
        {
            None,
            Ethercat,
            Profinet
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public EnumProtocol Protocol { get; set; }
        public string ComPort { get; set; } = "AUTO";
        public string FileJalrevioBootloader { get; set; } = "";
        public string FileJalrevioConfig { get; set; } = "";
        public string FileJalrevioFW { get; set; } = "";
        public string FileJalrevioBackup { get; set; } = "";
        public int OffsetBootloader { get; set; }
        public int OffsetConfFile { get; set; }
        public int OffsetFirmwareFile { get; set; }
        public int OffsetBackupFile { get; set; }
    }
}
