/*
 * Holds a snapshot of a drive taken for upload: its model text, firmware major version and the
 * time of capture.
 */
using ModBusGARDENIA;
using Newtonsoft.Json;
using EvlaRo;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;

namespace EvlaRo
{
    class DriveUpload
    {
        public DriveUpload()
        {
            
        }
        public DriveUpload(Drive drive)
        {
            DateTime = DateTime.Now;
            ModelString = drive.ModelString;
            ProfinetName = "";
            FirmwareMajorVersion = drive.PresetDrive.FirmwareMajorVersion;
            // The array has one slot per axis, but every slot starts null and must be filled by
            // the caller.
            AxisUploads = new AxisUpload[drive.Axes.Count];
        }
        public string ModelString { get; set; }
        public string ProfinetName { get; set; }
        public DriveDefinition.EnumDriveFirmwareMajor FirmwareMajorVersion { get; set; }
        public DateTime DateTime { get; set; }
        public AxisUpload[] AxisUploads { get; set; }
    }
}
