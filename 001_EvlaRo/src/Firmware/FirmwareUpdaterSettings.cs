/*
 * Holds the settings for one firmware update and can load them from a zip package.
 * ReadFromPackedFile opens the archive, takes the first entry whose name ends in .json in any
 * letter case, and deserializes it with Json.NET. StringEnumConverter writes the enum properties
 * as names rather than numbers.
 */
using static Firmware.FirmwareUpdater;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WelroBex;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Firmware
{
    public class FirmwareUpdaterSettings
    {
        public FirmwareUpdaterSettings() { }
        [JsonConverter(typeof(StringEnumConverter))]
        public DSPTypes DSPType { get; set; }
        public string ComPort { get; set; } = "AUTO";
        public int BaudRate { get; set; } = 115200;
        public string FileCPU1 { get; set; } = "";
        public string FileCPU2 { get; set; } = "";
        public string FileCPU3 { get; set; } = "";
        public string FileCPU4 { get; set; } = "";
        [JsonConverter(typeof(StringEnumConverter))]
        public DriveDefinition.EnumDriveFamily DriveFamily { get; set; }
        /// <summary>
        /// Fourteen erase flags, all true by default.
        /// </summary>
        public bool[] EraseSector { get; set; } = Enumerable.Repeat(true, 14).ToArray();
        public bool VerifyWrite { get; set; }

        public static FirmwareUpdaterSettings ReadFromPackedFile(string path)
        {
            using (ZipArchive archive = ZipFile.OpenRead(path))
            {
                ZipArchiveEntry entry = archive.Entries.Where(e => e.FullName.EndsWith(".json", StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                // Only the first matching entry is read. A package with no .json entry returns
                // null rather than throwing.
                if (entry != null)
                {
                    using (StreamReader reader = new StreamReader(entry.Open()))
                        return JsonConvert.DeserializeObject<FirmwareUpdaterSettings>(reader.ReadToEnd());
                }
                else
                    return null;
            }
        }
    }
}
