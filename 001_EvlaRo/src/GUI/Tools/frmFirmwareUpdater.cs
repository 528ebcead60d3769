using RJCodeUI_M1;
using System.IO.Compression;

namespace EvlaRo.GUI.Tools
{
    /// <summary>
    /// Finestra di programmazione del firmware DSP: avvia Firmware.FirmwareUpdater in un thread e ne mostra avanzamento e messaggi
    /// </summary>
    public partial class frmFirmwareUpdater : Form
    {
        private readonly Firmware.FirmwareUpdaterSettings settings;
        private Thread? flashThread;
        private string tempDir = "";

        public frmFirmwareUpdater(Firmware.FirmwareUpdaterSettings settings)
        {
            InitializeComponent();
            this.settings = settings;

            lblTitle.Text = ResourceTranslation.AggiornamentoFirmwarePer + " " + WelroBex.DriveDefinition.GetFamilyDescription(settings.DriveFamily) + " (" + settings.DSPType + ")";
            btnStart.Text = ResourceTranslation.AvvioProgrammazione;
            btnStop.Text = ResourceTranslation.Stop;
            cbCOMPorts.Items.AddRange(Firmware.SerCom.GetListOfSerialPorts());
            cbCOMPorts.Text = settings.ComPort == "AUTO" ? Properties.Settings.Default.FlashComPort : settings.ComPort;
            tbFile.Text = settings.FileCPU1;
            Disposed += (s, e) => Termina();
        }

        /// <summary>Aggiornamento da file .scfwup: il pacchetto (zip) viene estratto in una cartella temporanea, i file firmware sono relativi ad essa</summary>
        public frmFirmwareUpdater(string filePath) : this(ApriPacchetto(filePath, out string dir))
        {
            tempDir = dir;
        }

        private static Firmware.FirmwareUpdaterSettings ApriPacchetto(string path, out string dir)
        {
            string d = dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ZipFile.ExtractToDirectory(path, d);
            var s = Firmware.FirmwareUpdaterSettings.ReadFromPackedFile(path) ?? new Firmware.FirmwareUpdaterSettings();
            string Estratto(string f) => f == "" ? "" : Path.Combine(d, f);
            s.FileCPU1 = Estratto(s.FileCPU1);
            s.FileCPU2 = Estratto(s.FileCPU2);
            s.FileCPU3 = Estratto(s.FileCPU3);
            s.FileCPU4 = Estratto(s.FileCPU4);
            return s;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            using var ofd = new OpenFileDialog { Filter = "Intel HEX (*.hex)|*.hex|" + ResourceTranslation.TuttiFile, FileName = settings.FileCPU1 };
            if (ofd.ShowDialog() != DialogResult.OK) return;
            settings.FileCPU1 = tbFile.Text = ofd.FileName;
            Properties.Settings.Default.FlashLastFirmwarePathCPU1 = ofd.FileName;
            Properties.Settings.Default.FlashLastFamilyFlashed = WelroBex.DriveDefinition.GetFamilyDescription(settings.DriveFamily);
            Properties.Settings.Default.Save();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (flashThread != null) return;
            if (cbCOMPorts.Text == "")
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreNessunaPortaSelezionata);
                return;
            }
            // la porta seriale serve al bootloader: chiudo la comunicazione Modbus
            ProgramData.Disconnetti();
            settings.ComPort = Properties.Settings.Default.FlashComPort = cbCOMPorts.Text;
            Properties.Settings.Default.Save();

            tbMessages.Clear();
            flashThread = new Thread(() => Firmware.FirmwareUpdater.RunFirmwareUpdate(settings)) { IsBackground = true };
            flashThread.Start();
            btnStart.Enabled = btnFile.Enabled = cbCOMPorts.Enabled = false;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (flashThread != null && flashThread.IsAlive) Firmware.FirmwareUpdater.StopRequest();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (flashThread == null) return;
            bool fine = !flashThread.IsAlive;

            tbMessages.AppendText(Interlocked.Exchange(ref Firmware.FirmwareUpdater.Out_Message_display, ""));
            progressBar1.Maximum = Firmware.FirmwareUpdater.Out_Progress_max;
            progressBar1.Value = Math.Min(Firmware.FirmwareUpdater.Out_Progress_val, progressBar1.Maximum);

            if (fine)
            {
                flashThread = null;
                btnStart.Enabled = btnFile.Enabled = cbCOMPorts.Enabled = true;
            }
        }

        private void Termina()
        {
            if (flashThread != null && flashThread.IsAlive) Firmware.FirmwareUpdater.StopRequest();
            try
            {
                if (tempDir != "") Directory.Delete(tempDir, true);
            }
            catch (Exception)
            {
                ToolsGARDENIA.LoggerGardenia.Log.Error("Unable to delete the temporary directory of the firmware update");
            }
        }
    }
}
