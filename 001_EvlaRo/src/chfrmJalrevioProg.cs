/*
 * Lets the user pick a protocol, the files to flash and their offsets, then runs the device
 * programming on a worker thread and shows its progress. The protocol buttons and file pickers
 * only store state in this form's fields; butStartPrg_Click copies that state into static fields
 * of JalrevioUpdater before starting the thread that runs StartJalrevioProg. While the thread
 * runs, timer1_Tick polls the updater's static output fields to show messages, progress and the
 * final result, and also applies the chosen protocol to the visible panels. A .scantup package (a
 * zip holding the files and a settings.json) can be written by PackUpdateFile or read by
 * UnpackUpdateFile, whose extracted temporary folder is deleted when the form closes.
 */
using Jalrevio;
using ESDCommand;
using FTD2XX_NET;
using Maps;
using NLog.Layouts;
using System.ComponentModel;

namespace EvlaRo
{
    public partial class chfrmJalrevioProg :  RJCodeUI_M1.RJForms.RJChildForm
    {
        /// <summary>
        /// When filePath is not empty it names a .scantup package; its settings replace the
        /// defaults below and AutoStart makes the Load handler look for a connected device and
        /// offer to start programming.
        /// </summary>
        public chfrmJalrevioProg(string filePath = "")
        {
            // Must run first, since every following line touches controls it creates.
            InitializeComponent();

            // The package-creation button is shown only when the advanced tool option is on.
            btnCreaFileAggiornamento.Visible = ProgramData.EnableAdvancedTool;

            cbCOMPorts.Items.Clear();
            RefreshListaCOM();
            // FindStringExact returns -1 when the saved port is not in the list, which leaves the
            // combo with no selection.
            cbCOMPorts.SelectedIndex = cbCOMPorts.FindStringExact(Properties.Settings.Default.FlashComPort);

            // Zeroing both bars before the first timer tick keeps them empty until the updater
            // publishes real maximums.
            progressBar1.Maximum = 0;
            progressBar1.Value = 0;
            progressBar2.Maximum = 0;
            progressBar2.Value = 0;


            // Reset object and values
            Protocollo = Firmware.JalrevioUpdaterSettings.EnumProtocol.None;
            // Both group boxes stay hidden until a protocol is chosen; timer1_Tick shows them
            // again once Protocollo is no longer None.
            gbNomiFiles.Visible = false;
            gbProgrammazione.Visible = false;

            cbEnableBootFile.Checked = false;
            cbEnableConfFile.Checked = false;
            cbEnableFwFile.Checked = false;
            cbEnableBakFwFile.Checked = false;
            cbBackupFile.Checked = false;
            tbBackupFile.Enabled = false;
            butBackupFileName.Enabled = false;
            nudOffsetBackupFile.Enabled = false;

            // Set last folder file path
            BootLoaderFile = Path.Combine(Application.StartupPath, @"JalrevioFlasher/QSPI_bootloader.bin");
            ConfFile = Properties.Settings.Default.JalrevioLastMXPath;
            FirmwareFile = Properties.Settings.Default.JalrevioLastFirmwarePath;
            BackupFile = Properties.Settings.Default.JalrevioLastFirmwarePath;

            // Check arguments for update from file
            if (filePath != "")
            {
                // Paths in the returned settings already point into the extracted temporary
                // folder, so they can be used directly.
                Firmware.JalrevioUpdaterSettings settings = UnpackUpdateFile(filePath);

                Protocollo = settings.Protocol;
                BootLoaderFile = settings.FileJalrevioBootloader;
                ConfFile = settings.FileJalrevioConfig;
                FirmwareFile = settings.FileJalrevioFW;
                BackupFile = settings.FileJalrevioBackup;

                // A file stage is enabled only when the package named a file for it; an empty name
                // leaves that stage off.
                cbEnableBootFile.Checked = BootLoaderFile != "";
                cbEnableConfFile.Checked = ConfFile != "";
                cbEnableFwFile.Checked = FirmwareFile != "";
                cbEnableBakFwFile.Checked = BackupFile != "";

                nudOffsetBootloader.Value = settings.OffsetBootloader;
                nudOffsetConfFile.Value = settings.OffsetConfFile;
                nudOffsetFirmwareFile.Value = settings.OffsetFirmwareFile;
                nudOffsetBackupFile.Value = settings.OffsetBackupFile;

                AutoStart = true;
            }

            // The text boxes show only the file name; the full path stays in the fields used when
            // programming starts.
            tbBootLoaderFile.Text = Path.GetFileName(BootLoaderFile);
            tbConfFile.Text = Path.GetFileName(ConfFile);
            tbFirmwareFile.Text = Path.GetFileName(FirmwareFile);
            tbBackupFile.Text = Path.GetFileName(BackupFile);
        }

        /// <summary>
        /// Cancelling the dialog clears the bootloader path to "", so a cancel both removes the
        /// previous choice and empties the text box.
        /// </summary>
        private void butBootLoaderFileName_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Path.Combine(Application.StartupPath, "JalrevioFlasher");
            openFileDialog1.FileName = Path.Combine(Application.StartupPath, @"JalrevioFlasher/QSPI_bootloader.bin");
            openFileDialog1.Filter = ResourceTranslation.FileBinario + @"|" + ResourceTranslation.TuttiFile;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                BootLoaderFile = openFileDialog1.FileName;
            }
            else
            {
                BootLoaderFile = "";
            }
            tbBootLoaderFile.Text = Path.GetFileName(BootLoaderFile);
        }

        private void butConfFileName_Click(object sender, EventArgs e)
        {
            // Reading the saved settings is wrapped so a failure there still lets the dialog open
            // with its current values.
            try
            {
                openFileDialog1.FileName = Properties.Settings.Default.JalrevioLastMXPath;
                openFileDialog1.InitialDirectory = Properties.Settings.Default.JalrevioLastFolder;
            }
            catch (Exception)
            {
            }
            openFileDialog1.Filter = ResourceTranslation.FileBinario + @"|" + ResourceTranslation.TuttiFile;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // On OK the chosen path and its folder are saved to user settings so the next
                // dialog opens there; on cancel the configuration path is cleared.
                ConfFile = openFileDialog1.FileName;
                Properties.Settings.Default.JalrevioLastMXPath = openFileDialog1.FileName;
                Properties.Settings.Default.JalrevioLastFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                Properties.Settings.Default.Save();
            }
            else
            {
                ConfFile = "";
            }
            tbConfFile.Text = Path.GetFileName(ConfFile);
        }

        /// <summary>
        /// Same pattern as the configuration picker, but the firmware path has its own saved
        /// setting while sharing the last-folder setting.
        /// </summary>
        private void butFirmwareFileName_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.FileName = Properties.Settings.Default.JalrevioLastFirmwarePath;
                openFileDialog1.InitialDirectory = Properties.Settings.Default.JalrevioLastFolder;
            }
            catch (Exception)
            {
            }
            openFileDialog1.Filter = ResourceTranslation.FileBinario + @"|" + ResourceTranslation.TuttiFile;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FirmwareFile = openFileDialog1.FileName;
                Properties.Settings.Default.JalrevioLastFirmwarePath = openFileDialog1.FileName;
                Properties.Settings.Default.JalrevioLastFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                Properties.Settings.Default.Save();
            }
            else
            {
                FirmwareFile = "";
            }
            tbFirmwareFile.Text = Path.GetFileName(FirmwareFile);

            // While no separate backup is chosen, the backup path follows the firmware path,
            // including being cleared to "" when the dialog is cancelled.
            if (!cbBackupFile.Checked)
            {
                BackupFile = FirmwareFile;
                tbBackupFile.Text = Path.GetFileName(BackupFile);
            }
        }

        /// <summary>
        /// The backup choice is not written to user settings, and cancelling clears it.
        /// </summary>
        private void butBackupFileName_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = ResourceTranslation.FileBinario + @"|" + ResourceTranslation.TuttiFile;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                BackupFile = openFileDialog1.FileName;
            }
            else
            {
                BackupFile = "";
            }
            tbBackupFile.Text = Path.GetFileName(BackupFile);
        }


        /// <summary>
        /// Only asks the running updater to stop; the thread ends on its own and timer1_Tick then
        /// reports the outcome.
        /// </summary>
        private void butStop_Click(object sender, EventArgs e)
        {
            if (AntLdrThread != null && AntLdrThread.IsAlive)
            {
                AntLdr.StopRequest();
            }
        }

        /// <summary>
        /// The selected port is stored in user settings here; the constructor reads the same
        /// setting to preselect it next time.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cbCOMPorts.SelectedItem != null)
            {
                Properties.Settings.Default.FlashComPort = cbCOMPorts.SelectedItem.ToString() ?? "";
            }

            // Closing blocks the UI thread, polling every 50 ms, until the worker has stopped, so
            // the form is not torn down while the updater still runs.
            if (AntLdrThread != null && AntLdrThread.IsAlive)
            {
                AntLdr.StopRequest();

                while (AntLdrThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
            }

            // Removes the folder extracted by UnpackUpdateFile; a failure is only logged and does
            // not stop the form from closing.
            try
            {
                if (lastTempDir != "")
                {
                    Directory.Delete(lastTempDir, true);
                }
            }
            catch (Exception)
            {
                ToolsGARDENIA.LoggerGardenia.Log.Error("Unable to delete the temporary directory of the jalrevio update");
            }
        }

        /// <summary>
        /// The updater instance is created here, so butStop_Click and the closing handler rely on
        /// Load having run before they call StopRequest.
        /// </summary>
        private void frmJalrevioProg_Load(object sender, EventArgs e)
        {
            AntLdr = new JalrevioUpdater();

            // With a package given, each FTDI device is opened by its description and asked for
            // its COM port; a matching entry in the combo is selected.
            if (AutoStart)
            {
                int index = 0;
                FTDI myFtdiDevice = new FTDI();
                uint ftdiDeviceCount = 0;
                FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;
                // Determine the number of FTDI devices connected to the machine
                ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);

                // The array is sized from the reported count and filled by GetDeviceList; entries
                // that stay null are skipped by the Where filter below.
                FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

                // Populate our device list
                myFtdiDevice.GetDeviceList(ftdiDeviceList);

                bool found = false;

                // The inner break only leaves the port loop, so when several devices match, the
                // last one found stays selected.
                foreach (FTDI.FT_DEVICE_INFO_NODE usbDevice in ftdiDeviceList.Where(f => f != null))
                {
                    ftStatus = myFtdiDevice.OpenByDescription(usbDevice.Description);
                    if (ftStatus != FTDI.FT_STATUS.FT_OK)
                    {
                        myFtdiDevice.Close();
                        continue;
                    }
                    ftStatus = myFtdiDevice.GetCOMPort(out string comPort);
                    {
                        index = 0;
                        foreach (var PortName in cbCOMPorts.Items)
                        {
                            if (comPort == PortName.ToString())
                            {
                                found = true;
                                cbCOMPorts.SelectedIndex = index;
                                myFtdiDevice.Close();
                                break;
                            }
                            index++;
                        }
                        myFtdiDevice.Close();
                    }
                }

                // If a port was found the user confirms before programming starts with the same
                // handler as the start button; otherwise a message asks to connect the USB cable.
                if (found)
                {
                    if (RJCodeUI_M1.RJMessageBox.ShowYesNo(ResourceTranslation.RilevatoDriveSu + "\r\n" + cbCOMPorts.Text + "\r\n" + ResourceTranslation.AvviareLAggiornamento) == DialogResult.Yes)
                    {
                        butStartPrg_Click(null, null);
                        return;
                    }
                }
                else
                {
                    RJCodeUI_M1.RJMessageBox.Show(ResourceTranslation.CollegareCavoUSBVeriricareProgrammare, false);
                }
            }
        }

        /// <summary>
        /// Runs every 500 ms from the designer settings and is the only place that moves updater
        /// output into the controls.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The message buffer is emptied after each read, so each text is appended once.
            tbMessages.AppendText(JalrevioUpdater.Out_Message_display);
            JalrevioUpdater.Out_Message_display = "";

            progressBar1.Maximum = JalrevioUpdater.Out_Progress1_max;
            progressBar1.Value = JalrevioUpdater.Out_Progress1_val;

            progressBar2.Maximum = JalrevioUpdater.Out_Progress2_max;
            progressBar2.Value = JalrevioUpdater.Out_Progress2_val;

            // The result is shown only after the thread has ended and the updater flagged
            // completion; clearing Out_Completed first keeps the message from showing again on
            // later ticks. An Out_Result above zero counts as success.
            if(AntLdrThread != null &&  AntLdrThread.IsAlive == false && JalrevioUpdater.Out_Completed)
            {
                JalrevioUpdater.Out_Completed = false;
                Task.Run(()=>
                {
                    if(JalrevioUpdater.Out_Result > 0)
                        RJCodeUI_M1.RJMessageBox.ShowInformation("Programmazione completata");
                    else
                        RJCodeUI_M1.RJMessageBox.ShowError("Errore durante la programmazione!");
                }); 
            }

            // The protocol buttons only change Protocollo; this switch, on every tick, sets the
            // file-label text, shows both panels and highlights the chosen button, while None
            // hides the panels.
            switch (Protocollo)
            {
                case Firmware.JalrevioUpdaterSettings.EnumProtocol.Ethercat:
                    label2.Text = ResourceTranslation.NomeFileRemanent;
                    gbNomiFiles.Visible = true;
                    gbProgrammazione.Visible = true;
                    butEthercat.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                    butProfiModbus.BackColor = RJCodeUI_M1.Settings.UIAppearance.StyleColor;
                    break;
                case Firmware.JalrevioUpdaterSettings.EnumProtocol.Profinet:
                    label2.Text = ResourceTranslation.NomeFileMX;
                    gbNomiFiles.Visible = true;
                    gbProgrammazione.Visible = true;
                    butEthercat.BackColor = RJCodeUI_M1.Settings.UIAppearance.StyleColor;
                    butProfiModbus.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                    break;
                default:
                    label2.Text = "";
                    gbNomiFiles.Visible = false;
                    gbProgrammazione.Visible = false;
                    butEthercat.BackColor = RJCodeUI_M1.Settings.UIAppearance.StyleColor;
                    butProfiModbus.BackColor = RJCodeUI_M1.Settings.UIAppearance.StyleColor;
                    break;
            }

        }

        /// <summary>
        /// Does nothing when no protocol is chosen or a programming thread is still alive, so a
        /// second click while running is ignored.
        /// </summary>
        private void butStartPrg_Click(object sender, EventArgs e)
        {
            ProgramData.Disconnetti();
            // Quit if no protocol selected
            if (Protocollo == Firmware.JalrevioUpdaterSettings.EnumProtocol.None)
                return;
            if (AntLdrThread != null && AntLdrThread.IsAlive)
                return;
            tbMessages.Text = "";
            JalrevioUpdater.Out_Message_display = "";
            // Background communication is stopped before the updater is set up and started.
            ProgramData.BackgroundCommunication.SetBackComToStop();

            // All parameters go into static fields of JalrevioUpdater that the worker reads, so
            // they must be set before the thread starts. The link is fixed at 115200 baud, no
            // parity, one stop bit.
            JalrevioUpdater.ComPort = cbCOMPorts.Text;
            JalrevioUpdater.ProgBaudRate = 115200;
            JalrevioUpdater.Parity = ModBusGARDENIA.RS232Parity.None;
            JalrevioUpdater.StopBits = ModBusGARDENIA.RS232StopBits.One;

            // Each offset goes through its text form; a control value of 507 becomes "507" and
            // then the integer 507.
            JalrevioUpdater.Qspi_Btldr_Offset = int.Parse(nudOffsetBootloader.Value.ToString());
            JalrevioUpdater.Qspi_ConfFile_Offset = int.Parse(nudOffsetConfFile.Value.ToString());
            JalrevioUpdater.Qspi_Firmware_Offset = int.Parse(nudOffsetFirmwareFile.Value.ToString());
            JalrevioUpdater.Qspi_Backup_Offset = int.Parse(nudOffsetBackupFile.Value.ToString());

            JalrevioUpdater.BootLoaderFilename = BootLoaderFile;
            JalrevioUpdater.ConfFilename = ConfFile;
            JalrevioUpdater.FirmwareFilename = FirmwareFile;
            JalrevioUpdater.BackupFilename = BackupFile;

            // Each checkbox decides whether its file stage runs, independent of whether a path is
            // set.
            JalrevioUpdater.EnableBootFile = cbEnableBootFile.Checked;
            JalrevioUpdater.EnableConfFile = cbEnableConfFile.Checked;
            JalrevioUpdater.EnableFwFile = cbEnableFwFile.Checked;
            JalrevioUpdater.EnableBakFwFile = cbEnableBakFwFile.Checked;

            AntLdrThread = new Thread(Jalrevio.JalrevioUpdater.StartJalrevioProg);
            AntLdrThread.Start();

            // Waits until the thread reports alive, so later IsAlive checks in timer1_Tick and the
            // stop handler see it as running.
            while (AntLdrThread.IsAlive != true)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Checked means a separate backup file: its controls are enabled and only the displayed
        /// name is cleared, while BackupFile keeps its previous path until the backup picker
        /// replaces it. Unchecked links the backup back to the firmware file and locks its
        /// controls.
        /// </summary>
        private void cbBackupFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBackupFile.Checked)
            {
                tbBackupFile.Text = "";
                tbBackupFile.Enabled = true;
                butBackupFileName.Enabled = true;
                nudOffsetBackupFile.Enabled = true;
            }
            else
            {
                BackupFile = FirmwareFile;
                tbBackupFile.Text = Path.GetFileName(BackupFile);
                tbBackupFile.Enabled = false;
                butBackupFileName.Enabled = false;
                nudOffsetBackupFile.Enabled = false;
            }
        }

        /// <summary>
        /// After a refresh, the only port is selected automatically unless it is the "COM0" entry
        /// that RefreshListaCOM adds when no port exists.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            RefreshListaCOM();
            if (cbCOMPorts.Items.Count == 1)
            {
                if (cbCOMPorts.Items[0]?.ToString() != "COM0")
                {
                    cbCOMPorts.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// An empty port list gets the single entry "COM0", so the combo is never left without
        /// items.
        /// </summary>
        private void RefreshListaCOM()
        {
            cbCOMPorts.Items.Clear();
            cbCOMPorts.Items.AddRange(Firmware.SerCom.GetListOfSerialPorts());
            if (cbCOMPorts.Items.Count == 0)
                cbCOMPorts.Items.Add("COM0");
        }

        /// <summary>
        /// Selects Ethercat and writes its preset stage switches and offsets; it differs from the
        /// other preset only in the configuration offset, 7 instead of 6.
        /// </summary>
        private void btnEthercat_Click(object sender, EventArgs e)
        {
            Protocollo = Firmware.JalrevioUpdaterSettings.EnumProtocol.Ethercat;

            cbEnableBootFile.Checked = true;
            cbEnableConfFile.Checked = true;
            cbEnableFwFile.Checked = true;
            cbEnableBakFwFile.Checked = true;
            // Unchecking cbBackupFile fires its handler, which links the backup file to the
            // firmware file again.
            cbBackupFile.Checked = false;

            nudOffsetBootloader.Value = 0;
            nudOffsetConfFile.Value = 7;
            nudOffsetFirmwareFile.Value = 507;
            nudOffsetBackupFile.Value = 22;
        }

        private void btmProfiModbus_Click(object sender, EventArgs e)
        {
            Protocollo = Firmware.JalrevioUpdaterSettings.EnumProtocol.Profinet;

            cbEnableBootFile.Checked = true;
            cbEnableConfFile.Checked = true;
            cbEnableFwFile.Checked = true;
            cbEnableBakFwFile.Checked = true;
            cbBackupFile.Checked = false;

            nudOffsetBootloader.Value = 0;
            nudOffsetConfFile.Value = 6;
            nudOffsetFirmwareFile.Value = 507;
            nudOffsetBackupFile.Value = 22;


        }

        /// <summary>
        /// Detaches the child form returned by the main form from its parent container and makes it
        /// a top-level, resizable tool window sized to this form's minimum size.
        /// </summary>
        private void btnDisancora_Click(object sender, EventArgs e)
        {
            Form? chfrmProg = Program.MainForm.GetChildForm();
            if (chfrmProg != null && chfrmProg.Parent != null)
            {
                chfrmProg.Parent.Controls.Remove(chfrmProg);
                chfrmProg.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                chfrmProg.Size = this.MinimumSize;
                chfrmProg.TopLevel = true;
            }

        }

        /// <summary>
        /// Decompress the zip file into a tempdir and find the settings.json. Modifies path names to the correct temp file in the settings object. 
        /// </summary>
        /// <param name="path">Path of a .scantup file</param>
        /// <returns>Deserialized json settings object</returns>
        public static Firmware.JalrevioUpdaterSettings UnpackUpdateFile(string path)
        {
            // The folder is kept in the static lastTempDir so the closing handler can delete it; a
            // later call replaces the stored folder.
            lastTempDir = Directory.CreateTempSubdirectory().FullName;
            System.IO.Compression.ZipFile.ExtractToDirectory(path, lastTempDir);
            var files = Directory.GetFiles(lastTempDir);
            // Only files at the top of the extracted folder are searched, and the first .json that
            // deserializes to a non-null object is used.
            foreach (var file in files)
            {
                if (file.EndsWith(".json", StringComparison.InvariantCultureIgnoreCase))
                {
                    var settings = Newtonsoft.Json.JsonConvert.DeserializeObject<Firmware.JalrevioUpdaterSettings>(File.ReadAllText(file));
                    if (settings != null)
                    {
                        // Each non-empty name stored in the package is turned into a full path
                        // inside the extracted folder; empty names stay "" so that stage stays
                        // disabled.
                        if (settings.FileJalrevioBootloader != "")
                            settings.FileJalrevioBootloader = ResolvePackageFile(lastTempDir, settings.FileJalrevioBootloader);
                        if (settings.FileJalrevioConfig != "")
                            settings.FileJalrevioConfig = ResolvePackageFile(lastTempDir, settings.FileJalrevioConfig);
                        if (settings.FileJalrevioFW != "")
                            settings.FileJalrevioFW = ResolvePackageFile(lastTempDir, settings.FileJalrevioFW);
                        if (settings.FileJalrevioBackup != "")
                            settings.FileJalrevioBackup = ResolvePackageFile(lastTempDir, settings.FileJalrevioBackup);
                        return settings;
                    }
                }
            }
            // With no usable settings file a default settings object is returned.
            return new Firmware.JalrevioUpdaterSettings();
        }

        /// <summary>
        /// Resolves name against baseDir and throws unless the result lies inside it. With root
        /// C:\t\x, "fw.bin" gives C:\t\x\fw.bin, while "..\fw.bin" gives C:\t\fw.bin, which fails
        /// the check. Adding the trailing separator to the prefix keeps a sibling such as C:\t\x2
        /// from passing.
        /// </summary>
        private static string ResolvePackageFile(string baseDir, string name)
        {
            string root = Path.GetFullPath(baseDir);
            string full = Path.GetFullPath(Path.Combine(root, name));
            string prefix = root.EndsWith(Path.DirectorySeparatorChar) ? root : root + Path.DirectorySeparatorChar;
            if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Update file references a file outside the package: " + name);
            return full;
        }

        /// <summary>
        /// Compress the given settings on the file given by path and copy the file has relative inside the zip
        /// </summary>
        /// <param name="settings">Settings Class</param>
        /// <param name="path">Abs path of output file</param>
        /// <returns>True if the file is packaged correctly.</returns>
        public static bool PackUpdateFile(Firmware.JalrevioUpdaterSettings settings, string path)
        {
            // The package is assembled in its own temporary folder, removed once the zip has been
            // written.
            string tmpDir = Directory.CreateTempSubdirectory().FullName;

            // For each non-empty path the file is copied into the folder and the settings field is
            // replaced by the bare file name, so the caller's settings object is changed by this
            // call.
            if (settings.FileJalrevioBootloader != "")
            {
                var updateFile = Path.Combine(tmpDir, Path.GetFileName(settings.FileJalrevioBootloader));
                File.Copy(settings.FileJalrevioBootloader, updateFile);
                settings.FileJalrevioBootloader = Path.GetFileName(settings.FileJalrevioBootloader);
            }
            if (settings.FileJalrevioConfig != "")
            {
                var updateFile = Path.Combine(tmpDir, Path.GetFileName(settings.FileJalrevioConfig));
                File.Copy(settings.FileJalrevioConfig, updateFile);
                settings.FileJalrevioConfig = Path.GetFileName(settings.FileJalrevioConfig);
            }
            if (settings.FileJalrevioFW != "")
            {
                var updateFile = Path.Combine(tmpDir, Path.GetFileName(settings.FileJalrevioFW));
                File.Copy(settings.FileJalrevioFW, updateFile);
                settings.FileJalrevioFW = Path.GetFileName(settings.FileJalrevioFW);
            }
            if (settings.FileJalrevioBackup != "")
            {
                // The backup is copied only when no file with that name is already present; this
                // covers the usual case where the backup path equals the firmware path, whose copy
                // is already there.
                var updateFile = Path.Combine(tmpDir, Path.GetFileName(settings.FileJalrevioBackup));
                if (!File.Exists(updateFile))
                    File.Copy(settings.FileJalrevioBackup, updateFile, false);
                settings.FileJalrevioBackup = Path.GetFileName(settings.FileJalrevioBackup);
            }

            var settings_string = Newtonsoft.Json.JsonConvert.SerializeObject(settings, Newtonsoft.Json.Formatting.Indented);
            File.WriteAllText(Path.Combine(tmpDir, "settings.json"), settings_string);

            // An existing output file is removed first, so choosing an existing name overwrites
            // it.
            if (File.Exists(path))
                File.Delete(path);

            System.IO.Compression.ZipFile.CreateFromDirectory(tmpDir, path);
            Directory.Delete(tmpDir, true);

            // Reaching here means packaging succeeded; failures along the way surface as
            // exceptions instead of a false result.
            return true;
        }

        private Firmware.JalrevioUpdaterSettings BindDataToSettings()
        {
            // Collects the current form state with full file paths and "AUTO" as the port;
            // PackUpdateFile later reduces the paths to file names.
            var settings = new Firmware.JalrevioUpdaterSettings()
            {
                ComPort = "AUTO",
                Protocol = this.Protocollo,
                FileJalrevioBootloader = BootLoaderFile,
                FileJalrevioConfig = ConfFile,
                FileJalrevioFW = FirmwareFile,
                FileJalrevioBackup = BackupFile,
                OffsetBootloader = int.Parse(nudOffsetBootloader.Value.ToString()),
                OffsetConfFile = int.Parse(nudOffsetConfFile.Value.ToString()),
                OffsetFirmwareFile = int.Parse(nudOffsetFirmwareFile.Value.ToString()),
                OffsetBackupFile = int.Parse(nudOffsetBackupFile.Value.ToString()),
            };
            return settings;
        }

        private void btnCreaFileAggiornamento_Click(object sender, EventArgs e)
        {
            var setting = BindDataToSettings();

            var sfd = new SaveFileDialog();
            // The suggested name comes from the firmware file, for example a firmware path ending
            // in app_v2.bin gives "Jalrevio Update app_v2.scantup".
            sfd.FileName = @"Jalrevio Update " + Path.GetFileNameWithoutExtension(setting.FileJalrevioFW) + ".scantup";
            sfd.Filter = "Jalrevio Update|*.scantup";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                chfrmJalrevioProg.PackUpdateFile(setting, sfd.FileName);
            }
        }

        private Jalrevio.JalrevioUpdater AntLdr;
        /// <summary>
        /// Null until programming is first started; every caller checks it before use.
        /// </summary>
        private Thread? AntLdrThread;
        /// <summary>
        /// Set only when the form was opened with a package path, and read once by the Load
        /// handler.
        /// </summary>
        private bool AutoStart = false;
        /// <summary>
        /// Read by timer1_Tick to choose which panels and button highlights to show, and by
        /// butStartPrg_Click to refuse starting with None.
        /// </summary>
        private Firmware.JalrevioUpdaterSettings.EnumProtocol Protocollo = Firmware.JalrevioUpdaterSettings.EnumProtocol.None;

        /// <summary>
        /// These hold full paths, where "" means no file; the text boxes show only the names.
        /// </summary>
        private string BootLoaderFile = "";
        private string ConfFile = "";
        private string FirmwareFile = "";
        private string BackupFile = "";
        private static string lastTempDir = ""; // used to store the latest temporary directory of update file.
    }
}
