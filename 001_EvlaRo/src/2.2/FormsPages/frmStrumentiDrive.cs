/*
 * Shows a live status page for the selected drive and offers tools for it: reboot, full reset,
 * saving a clone to a JSON backup file, writing such a clone back, opening PDF documents and
 * copying register values from a loaded project. A one-second timer polls the drive.
 * timerRefresh_Tick reads registers of every axis into drive.StateInfo, and BindDataToGUI then
 * copies StateInfo into the labels, so the labels only ever show what the last poll stored. The
 * field actualDrive lets the tick notice that a different drive is selected and rebuild the layout
 * through InitGUI. The clone handlers run synchronously on the UI thread, disable the main form
 * through ShowCloneControls and report progress through ProgressCallBack.
 */
namespace EvlaRo._2._2.FormsPages
{
    using ModBusGARDENIA;
    using RJCodeUI_M1;
    using RJCodeUI_M1.RJForms;
    using EvlaRo._2._5.ControlliAusiliari;
    using EvlaRo._8._2.ClassiAusiliarie;
    using EvlaRo.Properties;
    using WelroBex;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ToolsGARDENIA;

    public partial class frmStrumentiDrive : RJBaseForm
    {
        /// <summary>
        /// Drive the page was last laid out for, compared by reference in timerRefresh_Tick. When
        /// the selected drive differs, it is stored here before InitGUI runs, so the nested tick
        /// started from InitGUI sees a match and does not rebuild a second time.
        /// </summary>
        private Drive? actualDrive;

        public frmStrumentiDrive()
        {
            this.InitializeComponent();
            this.InitGUI();
            // Fills the labels from whatever StateInfo already holds, so values from an earlier
            // poll appear at once. The tick started inside InitGUI reads nothing yet, because the
            // form is not visible during construction.
            this.BindDataToGUI();
        }

        private void frmStrumentiDrive_Load(object sender, EventArgs e)
        {
            //Verifica che non sia in modalità design e la form sia visibile
            if (!this.DesignMode && !this.IsDisposed && !this.Disposing && this.Visible)
            {
            }
        }

        /// <summary>
        /// Sizes the info table and sets the model name and picture for the selected drive, then
        /// runs one tick so the values are fresh. It does nothing when no project or no drive is
        /// selected.
        /// </summary>
        private void InitGUI()
        {
            Drive? drive = ProgramData.Progetto?.GetDriveSelected();
            if (drive != null)
            {
                this.SuspendLayout();
                ushort numOfAxes = drive.GetNumOfAxesInDrive();

                // The table stays hidden, with layout suspended, until the new row heights and
                // texts are in place, and is shown again after ResumeLayout.
                this.tableInfo.Visible = false;

                // Rows 4, 5, 7 and 8 hold the mode, state, voltage and user-program labels. These
                // are the only ones that get one line per axis. With two or more axes they get 56
                // instead of 28 so two lines fit; with one axis they stay at single height.
                this.tableInfo.RowStyles[4].Height = numOfAxes > 1 ? 56 : 28;
                this.tableInfo.RowStyles[5].Height = numOfAxes > 1 ? 56 : 28;
                this.tableInfo.RowStyles[7].Height = numOfAxes > 1 ? 56 : 28;
                this.tableInfo.RowStyles[8].Height = numOfAxes > 1 ? 56 : 28;

                this.btnDriveInfo.Text = drive.ModelString;
                // The drive's ModelString is also the resource key of its picture. When the lookup
                // gives no Bitmap, the previous image stays.
                if (ResourceIconeDrives.ResourceManager.GetObject(drive.ModelString) is Bitmap bitmap)
                    this.pbDriveModel.Image = bitmap;

                // Polls once right away instead of waiting for the first timer tick; the tick
                // itself returns at once while the form is not visible.
                this.timerRefresh_Tick(this.timerRefresh, EventArgs.Empty);

                this.ResumeLayout();
                this.tableInfo.Visible = true;
            }
        }

        /// <summary>
        /// Runs once a second (designer Interval 1000, enabled from the start) and on demand from
        /// InitGUI. It does no work while the form is hidden or being disposed, or while
        /// GetUploadDownloadProjectStatus returns true.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (this.DesignMode || this.IsDisposed || this.Disposing || !this.Visible)
                return;

            if (frmMainStart.GetUploadDownloadProjectStatus())
                return;

            // Stopped during the synchronous register reads and started again at the end, so the
            // next second counts from when this poll finished rather than from when it began.
            this.timerRefresh.Stop();
            Drive? drive = ProgramData.Progetto!.GetDriveSelected();

            if (drive == null)
                return;
            // For a newly selected drive, InitGUI calls this method again. That nested call finds
            // the drive equal to actualDrive and runs a full poll of its own before this one
            // continues.
            if (drive != this.actualDrive)
            {
                this.actualDrive = drive;
                this.InitGUI();
            }

            Axis? axis = drive.GetAxis(0);

            // Values are read only when the selected drive has an axis 0 and the link is
            // connected. Otherwise StateInfo keeps its old strings and BindDataToGUI shows them
            // again.
            if (axis != null && ProgramData.ComandiComunicazione!.CheckConnected())
            {
                drive.StateInfo.DriveType = ProgramData.ComandiComunicazione.GetIndexerStringModelOnlineSYNC() ?? "";

                ulong sw = axis.GetRegisterOnlineValue<ulong>("Rswrev");
                // High byte and low byte are each printed as two decimal digits: 0x0512 gives
                // "05.18". Because sw is a ulong, any bits above the low 16 also end up in the
                // first part.
                drive.StateInfo.Firmware = (sw >> 8).ToString("00") + "." + (sw & 0xFF).ToString("00");

                ulong hw = axis.GetRegisterOnlineValue<ulong>("Rhwrev");
                // Same split as the firmware, but printed in hexadecimal: 0x0A03 gives "0A.03".
                drive.StateInfo.Hardware = (hw >> 8).ToString("X2") + "." + (hw & 0xFF).ToString("X2");

                drive.StateInfo.SerialNumber = axis.GetRegisterOnlineValue<int>("Rserial").ToString();

                // Read as signed, so a temperature below zero prints with a minus sign.
                short temperature = axis.GetRegisterOnlineValue<short>("Rtempact");
                drive.StateInfo.Temperature = temperature.ToString() + " °C";

                //Indexer info
                ushort firmwareGARDENIA = axis.GetRegisterOnlineValue<ushort>("Rswrevjalrevio");
                // Masking with 0xFF keeps each part to one byte: 0x0102 gives "01.02".
                drive.StateInfo.FirmwareJalrevio = ((firmwareGARDENIA >> 8) & 0xFF).ToString("00") + "." + (firmwareGARDENIA & 0xFF).ToString("00");

                ushort hardwareGARDENIA = axis.GetRegisterOnlineValue<ushort>("Rhwrevjalrevio");
                drive.StateInfo.HardwareJalrevio = ((hardwareGARDENIA >> 8) & 0xFF).ToString("00") + "." + (hardwareGARDENIA & 0xFF).ToString("00");


                ushort codeGARDENIA = axis.GetRegisterOnlineValue<ushort>("Rmodeljalrevio");
                // Padded to four digits, so 42 shows as "0042".
                drive.StateInfo.ModelJalrevio = codeGARDENIA.ToString("0000");

                // The year field has 7 bits and so is at most 127, which puts the printed year
                // between 2000 and 2127. Month and day are printed as two digits each, with no
                // range check on what the register holds.
                ushort firmwareDateJalrevio = axis.GetRegisterOnlineValue<ushort>("Rswdatejalrevio");
                //Year|Month|Day
                //Anno   => 7 bit maggior peso (+2000)
                //Mese   => 4 bit intermedi
                //Giorno => 5 bit minor peso

                drive.StateInfo.FirmwareDateJalrevio =
                    ((2000 + (firmwareDateJalrevio >> 9)).ToString("0000") + "/" +
                    ((firmwareDateJalrevio >> 5) & 0b1111).ToString("00") + "/" +
                    (firmwareDateJalrevio & 0b11111).ToString("00"));

                string? serialString = axis.ReadSerialString();
                // A null serial string becomes empty, which makes BindDataToGUI hide the
                // serial-string row.
                drive.StateInfo.SerialString = serialString ?? "";

                // These four strings collect one entry per axis. Each entry is followed by CRLF
                // when the drive has more than one axis, matching the double-height rows set in
                // InitGUI.
                string StrFunctionMode = "";
                string StrFunctionState = "";
                string StrVoltage = "";
                string StrUserProgram = "";

                // The loop below points the communication at each axis in turn. The address of
                // axis 0 is remembered here and restored after the loop, so later requests go to
                // it again.
                byte remindSlaveAddress = axis.SlaveAddress;
                ushort numOfAxes = drive.GetNumOfAxesInDrive();
                for (byte nAxis = 0; nAxis < numOfAxes; nAxis++)
                {
                    axis = drive.GetAxis(nAxis);
                    if (axis != null)
                    {
                        ProgramData.ComandiComunicazione.SetSlaveAddress(axis.SlaveAddress);
                        // Funzionamento
                        Register? modeReg = axis.GetRegister("Rconfig");
                        // A missing register gives 0 through the null fallback, and 0 is then
                        // described like any other mode value.
                        decimal tpmVal = modeReg?.ReadRegisterOnlineSYNC() ?? 0;
                        StrFunctionMode += AxisModes.GetDescription((EnumRegistri.ENUM_RCONFIG)tpmVal);
                        StrFunctionMode += numOfAxes > 1 ? "\r\n" : "";

                        // Stato funzionamento
                        Register? stsflgducal = axis.GetRegister("Rstsflg");
                        tpmVal = stsflgducal?.ReadRegisterOnlineSYNC() ?? 0;
                        // Bit 0 of Rstsflg chooses between the enabled and disabled text.
                        StrFunctionState += Tools.GetBit(tpmVal, 0) ? ResourceTranslation.Abilitato : ResourceTranslation.Disabilitato;
                        StrFunctionState += numOfAxes > 1 ? "\r\n" : "";

                        // Tensione
                        Register? tensactRegister = axis.GetRegister("Rtensact");
                        tpmVal = tensactRegister?.ReadRegisterOnlineSYNC() ?? 0;
                        // The decimal read value is printed as it is, followed by " Volt".
                        StrVoltage += tpmVal.ToString() + " Volt";
                        StrVoltage += numOfAxes > 1 ? "\r\n" : "";

                        // Programma
                        Register? stsRegister = axis.GetRegister("Rstsprg");
                        tpmVal = stsRegister?.ReadRegisterOnlineSYNC() ?? 0;
                        // Bit 1 of Rstsprg decides whether a program is reported at all. Only then
                        // does bit 0 pick Run or Stop, and the length and checksum are read.
                        if (Tools.GetBit(tpmVal, 1))
                        {
                            StrUserProgram += Tools.GetBit(tpmVal, 0) ? "Run" : "Stop";

                            Register? usedmemRegister = axis.GetRegister("Rprglen");
                            tpmVal = usedmemRegister?.ReadRegisterOnlineSYNC() ?? 0;
                            StrUserProgram += " [" + tpmVal.ToString() + "W]";

                            Register? crcchecksum = axis.GetRegister("Rprgprgcks");
                            tpmVal = crcchecksum?.ReadRegisterOnlineSYNC() ?? 0;
                            // The checksum is cast to int and printed in uppercase hexadecimal
                            // without padding: 4660 gives "CRC:1234".
                            StrUserProgram += " CRC:" + ((int)tpmVal).ToString("X");
                            StrUserProgram += numOfAxes > 1 ? "\r\n" : "";
                        }
                        else
                        {
                            StrUserProgram += ResourceTranslation.NonPresente;
                            StrUserProgram += numOfAxes > 1 ? "\r\n" : "";
                        }
                    }
                }
                ProgramData.ComandiComunicazione.SetSlaveAddress(remindSlaveAddress);

                drive.StateInfo.FunctionMode = StrFunctionMode;
                drive.StateInfo.FunctionState = StrFunctionState;
                drive.StateInfo.Voltage = StrVoltage;
                drive.StateInfo.UserProgram = StrUserProgram;
            }

            // Labels are refreshed even when nothing was read this time, and then show the last
            // stored values.
            this.BindDataToGUI();

            this.timerRefresh.Start();
        }

        /// <summary>
        /// Copies every StateInfo string of the selected drive into its label. It reads no
        /// registers, so it only shows what the last tick stored, and it does nothing when no drive
        /// is selected.
        /// </summary>
        private void BindDataToGUI()
        {
            Drive? drive = ProgramData.Progetto!.GetDriveSelected();
            if (drive == null)
                return;

            this.lblInfoTipoDrive.Text = drive.StateInfo.DriveType;
            this.lblInfoFirmware.Text = drive.StateInfo.Firmware;
            this.lblInfoHardware.Text = drive.StateInfo.Hardware;
            this.lblInfoNumeroDiSerie.Text = drive.StateInfo.SerialNumber;
            this.lblInfoTemperatura.Text = drive.StateInfo.Temperature;

            this.lblInfoFirmwareJalrevio.Text = drive.StateInfo.FirmwareJalrevio;
            this.lblInfoHardwareJalrevio.Text = drive.StateInfo.HardwareJalrevio;
            this.lblInfoModelloJalrevio.Text = drive.StateInfo.ModelJalrevio;
            this.lblFirmwareDateJalrevio.Text = drive.StateInfo.FirmwareDateJalrevio;
            this.lblSerialString.Text = drive.StateInfo.SerialString;

            this.lblInfoModoFunzionamento.Text = drive.StateInfo.FunctionMode;
            this.lblInfoStatoAzionamento.Text = drive.StateInfo.FunctionState;
            this.lblInfoTensione.Text = drive.StateInfo.Voltage;
            this.lblInfoProgrammaUtente.Text = drive.StateInfo.UserProgram;

            // The serial-string row, both caption and value, is shown only when there is a string
            // to show.
            if (!string.IsNullOrEmpty(this.lblSerialString.Text))
            {
                this.lblSerialString.Visible = true;
                this.lbSerialStringDescription.Visible = true;
            }
            else
            {
                this.lblSerialString.Visible = false;
                this.lbSerialStringDescription.Visible = false;
            }
        }

        /// <summary>
        /// Restarts the drive through the selected axis after a yes/no confirmation, or shows an
        /// error when not connected.
        /// </summary>
        private void btnRiavviaDrive_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione!.CheckConnected())
            {
                _ = RJMessageBox.ShowError(ResourceTranslation.DriveNonOnline);
                return;
            }

            if (RJMessageBox.ShowYesNo(ResourceTranslation.EseguireIlRiavvioDelDrive) == DialogResult.Yes)
            {
                // Background communication is told to stop before the restart writes, and the
                // connection is closed after them.
                ProgramData.BackgroundCommunication!.SetBackComToStop();

                Axis? selectedAxis = ProgramData.Progetto!.GetAxisSelected();
                if (selectedAxis != null)
                {
                    // The notice is shown from a pool thread so that it does not hold up the two
                    // writes that follow.
                    _ = Task.Run(() =>
                    {
                        _ = RJMessageBox.ShowInformation(ResourceTranslation.RiavvioInCorsoRNAttendereIlCompletamento);
                    });
                    // The two values go to Rloadsav one after the other, in this order; neither
                    // result is checked.
                    _ = selectedAxis.WriteRegisterOnlineSYNC("Rloadsav", 142);
                    _ = selectedAxis.WriteRegisterOnlineSYNC("Rloadsav", 143);

                    _ = ProgramData.ComandiComunicazione.CloseCommunicationToDrive();
                }
            }
        }

        /// <summary>
        /// Fully resets the selected drive after confirmation. The main form is disabled during the
        /// synchronous ResetDrive call and enabled again before the result message, so no other
        /// action can start meanwhile.
        /// </summary>
        private void btnResetDrive_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione!.CheckConnected())
            {
                _ = RJMessageBox.ShowError(ResourceTranslation.DriveNonOnline);
                return;
            }

            if (RJMessageBox.ShowYesNo(ResourceTranslation.EseguireIlRipristinoTotaleDelDrive) == DialogResult.Yes)
            {
                Program.MainForm!.Enabled = false;

                Drive? drive = ProgramData.Progetto!.GetDriveSelected();
                bool resetOk = ProgramData.ComandiComunicazione!.ResetDrive(drive!);

                Program.MainForm!.Enabled = true;

                if (resetOk)
                {
                    _ = RJMessageBox.ShowInformation(ResourceTranslation.ResetCompletatoCorrettamente);
                }
                else
                {
                    _ = RJMessageBox.ShowError(ResourceTranslation.ErroreSuResetDelDrive);
                }
            }
        }

        /// <summary>
        /// Shows the progress bar and text while a clone runs and disables the main form for that
        /// time. Calling it with false undoes both.
        /// </summary>
        private void ShowCloneControls(bool show)
        {
            Program.MainForm!.Enabled = !show;
            this.pbClone.Visible = show;
            this.labelInfo!.Visible = show;
        }

        /// <summary>
        /// Progress sink passed to the upload and download methods of the communication. Invoke
        /// runs the update on the UI thread. The text is the description followed by one dot per
        /// percent, so perc 3 shows " desc ...". Refresh repaints at once because the clone loops
        /// keep the UI thread busy until they end.
        /// </summary>
        private void ProgressCallBack(string desc, int perc)
        {
            this.Invoke((Action)delegate
           {
               this.labelInfo.Text = $" {desc} " + new string('.', perc);
               this.labelInfo.Refresh();
               this.pbClone.Value = perc;
               this.pbClone.Refresh();
           });
        }

        /// <summary>
        /// Saves a clone of the connected, selected drive to a file the user chooses. The default
        /// name is built from the model string with the .aecbkp extension.
        /// </summary>
        private void btnUploadClone_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione!.CheckConnected())
            {
                _ = RJMessageBox.ShowWarning(ResourceTranslation.IlDriveDeveEssereConnesso);
                return;
            }

            Drive? drive = ProgramData.Progetto!.GetDriveSelected();
            if (drive != null)
            {
                using SaveFileDialog saveFileDialog = new()
                {
                    FileName = "Clone_Upload_" + drive.ModelString + ".aecbkp"
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // From here every path, whether it succeeds or throws, ends in
                    // ShowCloneControls(false) after the catch.
                    this.ShowCloneControls(true);
                    try
                    {
                        DriveUpload driveUpload = new(drive);
                        // For each axis in order, this connects to it, reads variables, register
                        // values and then the user program, and stores all of them in the
                        // AxisUploads slot with the same index.
                        for (int axisIndex = 0; axisIndex < drive.Axes.Count; axisIndex++)
                        {
                            Axis axis = drive.Axes[axisIndex];
                            driveUpload.AxisUploads[axisIndex] = new AxisUpload(axis.SlaveAddress);
                            _ = ProgramData.Connetti(drive, axis);

                            ComandiComunicazione Comm = ProgramData.ComandiComunicazione!;
                            driveUpload.AxisUploads[axisIndex].VariablesV = Comm.UploadVariables(this.ProgressCallBack!);
                            driveUpload.AxisUploads[axisIndex].Registers = Comm.UploadRegistersValues(this.ProgressCallBack!);

                            bool askPw = true;
                            // A protected program needs a password first. The password is written
                            // to Rprgusrpsw and protection is checked again after 50 ms. If it is
                            // still on, this axis's program is left out but the rest of the upload
                            // goes on. Text that does not parse as a ushort is sent as 0.
                            if (ProgramData.ComandiComunicazione!.IsAxisProgramProtected(axis))
                            {
                                using (RJInputForm InputForm = new(ResourceTranslation.Password, ResourceTranslation.PasswordProgramma, RJInputForm.InputType.Number))
                                {
                                    if (InputForm.ShowDialog() == DialogResult.OK)
                                    {
                                        _ = ushort.TryParse(InputForm.GetText(), out ushort password);
                                        _ = axis.WriteRegisterOnlineSYNC("Rprgusrpsw", password);
                                        Thread.Sleep(50);
                                        if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(axis))
                                        {
                                            askPw = false;
                                            _ = RJMessageBox.ShowError(ResourceTranslation.PasswordErrataUploadProgrammaAnnullato);
                                        }
                                    }
                                }
                            }
                            if (askPw)
                            {
                                driveUpload.AxisUploads[axisIndex].UserProgramData = Comm.UploadProgram(this.ProgressCallBack!);
                            }
                        }
                        //Prendo il nome profinet da una degli assi
                        driveUpload.ProfinetName = ProgramData.ComandiComunicazione.ReadProfinetName(drive.Axes[0]);

                        // The whole clone is written as indented JSON; WriteAllText replaces an
                        // existing file of the same name.
                        string jsonString = JsonSerializer.Serialize(driveUpload, new JsonSerializerOptions { WriteIndented = true });
                        File.WriteAllText(saveFileDialog.FileName, jsonString);

                        _ = RJMessageBox.ShowInformation(ResourceTranslation.UploadCompletatoCorrettamente);
                    }
                    catch (Exception)
                    {
                        // Any exception in the loop, the serialization or the file write ends here
                        // with one generic message.
                        _ = RJMessageBox.ShowError(ResourceTranslation.ErroreUpload);
                    }
                    this.ShowCloneControls(false);
                }
            }
        }

        /// <summary>
        /// Writes a clone file back to the connected, selected drive, axis by axis, and saves each
        /// fully written axis to EEPROM.
        /// </summary>
        private void btnDownloadClone_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione!.CheckConnected())
            {
                _ = RJMessageBox.ShowWarning(ResourceTranslation.IlDriveDeveEssereConnesso);
                return;
            }

            using OpenFileDialog openFileDialog = new()
            {
                Filter = "Clone Backup Files | *.aecbkp"
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Drive drive = ProgramData.Progetto!.GetDriveSelected()!;

                    string jsonString = File.ReadAllText(openFileDialog.FileName);
                    // Invalid JSON throws here and leads to the generic download error in the
                    // catch.
                    DriveUpload driveUpload = JsonSerializer.Deserialize<DriveUpload>(jsonString)!;
                    bool downloadedProfinetName = false;

                    // Ferma il funzionamento di tutti gli assi
                    ProgramData.ComandiComunicazione!.HaltAllAxis(drive);
                    // All axes are halted and given half a second before the file is checked
                    // against the drive.
                    Thread.Sleep(500);

                    // The backup is rejected when its model string or its firmware major version
                    // differs from the connected drive. These returns leave before the progress
                    // controls are shown.
                    if (driveUpload.ModelString != drive.ModelString)
                    {
                        _ = RJMessageBox.ShowError(ResourceTranslation.AttenzioneIlModelloDelBackupÈDifferenteDaQuelloDelDriveCollegato);
                        return;
                    }

                    if (driveUpload.FirmwareMajorVersion != drive.PresetDrive!.FirmwareMajorVersion)
                    {
                        _ = RJMessageBox.ShowError(ResourceTranslation.AttenzioneLaVersioneDiFirmwareÈDifferenteDaQuellaDelDriveCollegato);
                        return;
                    }

                    this.ShowCloneControls(true);
                    // Axis i of the drive receives slot i of AxisUploads, so the file needs a slot
                    // for every axis of the drive.
                    for (int axisIndex = 0; axisIndex < drive.Axes.Count; axisIndex++)
                    {
                        Axis axis = drive.Axes[axisIndex];
                        _ = ProgramData.Connetti(drive, axis);

                        ComandiComunicazione Comm = ProgramData.ComandiComunicazione;
                        bool resultVariables = Comm.DownloadVariables(driveUpload.AxisUploads[axisIndex].VariablesV, this.ProgressCallBack!);
                        bool resultRegisters = Comm.DownloadRegistersValues(driveUpload.AxisUploads[axisIndex].Registers, this.ProgressCallBack!);
                        bool askPw = true;

                        // Same password step as the upload. A wrong password skips only this
                        // axis's program.
                        if (ProgramData.ComandiComunicazione!.IsAxisProgramProtected(axis))
                        {
                            using (RJInputForm InputForm = new(ResourceTranslation.Password, ResourceTranslation.PasswordProgramma, RJInputForm.InputType.Number))
                            {
                                if (InputForm.ShowDialog() == DialogResult.OK)
                                {
                                    _ = ushort.TryParse(InputForm.GetText(), out ushort password);
                                    _ = axis.WriteRegisterOnlineSYNC("Rprgusrpsw", password);
                                    Thread.Sleep(50);
                                    if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(axis))
                                    {
                                        askPw = false;
                                        _ = RJMessageBox.ShowError(ResourceTranslation.PasswordErrataDownloadProgrammaAnnullato);
                                    }
                                }
                            }
                        }
                        // Stays true when the program step is skipped, so the skipped program does
                        // not block the EEPROM save below.
                        bool resultProgram = true;
                        if (askPw)
                        {
                            resultProgram = Comm.DownloadProgram(driveUpload.AxisUploads[axisIndex].UserProgramData, this.ProgressCallBack!);
                        }

                        // Scrittura Profinet name
                        bool fProfinetName = true;
                        // The Profinet question is asked only on the first axis, whatever the
                        // answer, and later axes keep fProfinetName true. When the drive's stored
                        // name is empty, nothing is written and the step still counts as done.
                        if (!downloadedProfinetName)
                        {
                            // Chiedo se scrivere il profinet name
                            DialogResult DialogProfinetName = RJMessageBox.ShowYesNo(ResourceTranslation.ConfermaScritturaProfinetName);
                            if (DialogProfinetName == DialogResult.Yes)
                            {
                                // Non tutti i software possono scrivere profinet name (Tipo IOLogic, motion device e tutte le vecchie genereazioni)
                                // In questo caso il profinet name letto dal controller è stringa vuota
                                if (drive.ProfinetNameDriver != "")
                                {
                                    // The name is written through axis 0 and copied into the drive
                                    // model only when the write succeeds.
                                    fProfinetName = ProgramData.ComandiComunicazione.WriteProfinetName(drive.Axes[0], driveUpload.ProfinetName!);
                                    if (fProfinetName)
                                        drive.ProfinetNameDriver = driveUpload.ProfinetName!;
                                }
                            }
                            // Setto Flag a prescindere che si scriva o meno, solo alla prima volta
                            downloadedProfinetName = true;
                        }

                        // Only an axis whose four steps all succeeded is saved to EEPROM. Each
                        // axis reports its own result, so a two-axis drive shows two messages.
                        if (resultVariables && resultRegisters && resultProgram && fProfinetName)
                        {
                            if (ProgramData.ComandiComunicazione.SaveAllInEEPROM(axis))
                            {
                                _ = RJMessageBox.ShowInformation(ResourceTranslation.DownloadCompletatoCorrettamente);
                            }
                            else
                            {
                                _ = RJMessageBox.ShowInformation(ResourceTranslation.ErroreSalvataggioSuEEPROM);
                            }
                        }
                        else
                        {
                            // Each failed step gets its own error message. The EEPROM save is
                            // skipped for this axis, but the loop goes on to the next one.
                            if (!resultVariables)
                            {
                                _ = RJMessageBox.ShowError(ResourceTranslation.ErroreSuDownloadVariabili);
                            }
                            if (!resultRegisters)
                            {
                                _ = RJMessageBox.ShowError(ResourceTranslation.ErroreSuDownloadRegistri + "\r\n" + ResourceTranslation.VerificareTramiteLogs);
                            }
                            if (!resultProgram)
                            {
                                _ = RJMessageBox.ShowError(ResourceTranslation.ErroreSuDownloadProgramma);
                            }
                            if (!fProfinetName)
                            {
                                _ = RJMessageBox.ShowError(ResourceTranslation.ErroreDownload);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    _ = RJMessageBox.ShowError(ResourceTranslation.ErroreDownload);
                }
                this.ShowCloneControls(false);
            }
        }

        private void btnOpenDataSheet_Click(object? sender, EventArgs? e)
        {
            OpenDriveDataSheet();
        }

        private void btnOpenManual_Click(object sender, EventArgs e)
        {
            OpenDriveManual();
        }

        private void btnRegistersConfrontFW_Click(object sender, EventArgs e)
        {
            ConfrontoRegistersByFirmware();
        }

        /// <summary>
        /// Opens the first PDF under Documents_SC5/&lt;app language&gt;, searched in all
        /// subfolders, whose file name contains "Datasheet" and the selected drive's family
        /// description but neither "xS" nor "SSI". All matches ignore case, so "XS" is excluded
        /// too. Nothing opens when no file matches.
        /// </summary>
        public static void OpenDriveDataSheet()
        {
            Drive? drive = ProgramData.Progetto!.GetDriveSelected();
            if (drive != null)
            {
                IEnumerable<string> directory = Directory.GetFiles(Application.StartupPath + "/Documents_SC5/" + ProgramData.AppLanguage, "*.pdf", SearchOption.AllDirectories);
                foreach (string file in directory)
                {
                    bool hasDataSheet = Path.GetFileName(file).Contains("Datasheet", StringComparison.OrdinalIgnoreCase);
                    string family = DriveDefinition.GetFamilyDescription(drive!.PresetDrive!.Family);
                    bool hasFamilyDescription = Path.GetFileName(file).Contains(family, StringComparison.OrdinalIgnoreCase);
                    bool hasXS = Path.GetFileName(file).Contains("xS", StringComparison.OrdinalIgnoreCase);
                    bool hasSSI = Path.GetFileName(file).Contains("SSI", StringComparison.OrdinalIgnoreCase);

                    if (hasDataSheet && hasFamilyDescription && !hasXS && !hasSSI)
                    {
                        using Process newProcess = new();
                        // On Unix the file is handed to xdg-open as a quoted argument; elsewhere
                        // the shell opens the PDF itself through UseShellExecute.
                        newProcess.StartInfo.FileName = file; if (Environment.OSVersion.Platform == PlatformID.Unix) { newProcess.StartInfo.FileName = "xdg-open"; newProcess.StartInfo.Arguments = $"\"{file}\""; } // su Linux i documenti li apre xdg-open
                        newProcess.StartInfo.UseShellExecute = true;
                        _ = newProcess.Start();
                        // Only the first match, in the order GetFiles returns, is opened.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same search as for the data sheet, but the name must contain "Manual" and the family
        /// description, with no exclusions.
        /// </summary>
        public static void OpenDriveManual()
        {
            Drive? drive = ProgramData.Progetto!.GetDriveSelected();
            if (drive != null)
            {
                IEnumerable<string> directory = Directory.GetFiles(Application.StartupPath + "/Documents_SC5/" + ProgramData.AppLanguage, "*.pdf", SearchOption.AllDirectories);
                foreach (string file in directory)
                {
                    bool hasManual = Path.GetFileName(file).Contains("Manual", StringComparison.OrdinalIgnoreCase);
                    string family = DriveDefinition.GetFamilyDescription(drive!.PresetDrive!.Family);
                    bool hasFamilyDescription = Path.GetFileName(file).Contains(family, StringComparison.OrdinalIgnoreCase);

                    if (hasManual && hasFamilyDescription)
                    {
                        using Process newProcess = new();
                        newProcess.StartInfo.FileName = file; if (Environment.OSVersion.Platform == PlatformID.Unix) { newProcess.StartInfo.FileName = "xdg-open"; newProcess.StartInfo.Arguments = $"\"{file}\""; } // su Linux i documenti li apre xdg-open
                        newProcess.StartInfo.UseShellExecute = true;
                        _ = newProcess.Start();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies register values from a project file chosen by the user into the offline registers
        /// of the selected drive, translating register names with the table below. The loaded
        /// project must hold one drive of the same family as the active drive, and nothing is sent
        /// to the drive.
        /// </summary>
        private static void ConfrontoRegistersByFirmware()
        {
            //Nome e quantità registri da copiare
            Dictionary<string, string> registerName4to5 = new()
            {
                {"Rextencvel","Renc2vel"},//08D9 13,17 Speed of external encoder
                {"Rextencvelmul","Renc1topvelmul"},//7763 20,21 Gear ratio multiplier for the speed of external encoder (from encoder 1)
                {"Rextencveldiv","Renc1topveldiv"},//7764 20,21 Gear ratio divider for the speed of external encoder (from encoder 1)
                {"Rextencotopvel","Renc2topvel"},//8EB3 13,23 Speed of external encoder transmitted to motor encoder
                {"Rextenctopvelmul","Renc2velmul"},//8EB4 13,23 Gear ratio multiplier for the speed of external encoder transmitted to motor encoder
                {"Rextenctopveldiv","Renc2veldiv"},//8EB5 13,23 Gear ratio divider for the speed of external encoder transmitted to motor encoder
                {"Rssiencturnbit","Rencabsturnsbit"},//8F33 13,50 Number of bits of the round counter of external SSI absolute encoder
                {"Rssienccountsbit","Rencabsposbit"},//8F35 13,51 Number of bits of the counter of the single round of external SSI absolute encoder
                {"Rssienccounts","Rencabspos"},//8F36 13,52 Counter of shaft of external SSI absolute encoder
                {"Rssiencturns","Rencabsturns"},//8F37 13,53 Counter of rounds of external SSI absolute encoder
                {"Rextencmode","Renc2mode"},//08D1 13,11 configuration mode of external encoder (ex. =2 encoder absolute SSI external)
                {"Rmotenc","Renc1pos"},//08D2 13,8 Position read from the internal motor encoder
                {"Rextenc","Renc2pos"},//08DA 13,18 Position of the external encoder
                {"Rmotencper","Renc1period"},//08D4 13,10 Resolution of internal motor encoder
                {"Rextencper","Renc2period"},//08DB 13,19 Resolution of the external encoder
                {"Rnewencper","Rencnewperiod"},//6080 17,5 New resolution of external encoder for the writing of external encoder zero
                {"Rswrev","Rindswrev"},//7FFF 16,2 Firmware version of the indexer
                {"Rhwrev","Rindhwrev"},//7FFE 16,1 Hardware version of the indexer
                {"Rserial","Rindsn"},//7FFD 16,3 Serial number of the indexer
                {"Rmottype","Rmotcode"},//08F0 13,32 Motor type according to brushless motors nomenclature in the catalogue
                {"Rextencpuls","Renc2pulse"},//08ED 13,34 Optical encoder number
                {"Rmotencpuls","Renc1pulse"},//08D0 13,35 Motor encoder pulse per round
                {"Rmotres","Rmotphaseres"},//08F1 13,36 Phases resistance for each motor phase
                {"Rmotind","Rmotindd"},//08F2 13,37 Phases inductance for each motor phase
                {"Rmottensnom","Rmottensnom"},//08F3 13,38 Motor nominal voltage
                {"Rmotiph","Rmotcurnom"},//08F4 13,39 Phases nominal current for each phase
                {"Rmotvelnom","Rmotvelnom"},//08F5 13,40 Motor nominal speed
                {"Rtouchprobestatus","Rtouchprobestatus"},
                {"Rtouchprobepos1pos","Rtouchprobepos1pos"},
                {"Rtouchprobepos1neg","Rtouchprobepos1neg"},
                {"Rtouchprobepos2pos","Rtouchprobepos2pos"},
                {"Rtouchprobepos2neg","Rtouchprobepos2neg"},
                {"Rtouchprobe1inpdef","Rtouchprobe1inp"},
                {"Rtouchprobe2inpdef","Rtouchprobe2inp"},
                {"Rswrevjalrevio","Rswrevjalrevio"},
                {"Rhwrevjalrevio","Rhwrevjalrevio"},
            };

            // Stays null when the dialog is cancelled or LoadFromFile gives null; the try block
            // then shows the cancellation message.
            Project? progetto5 = null;
            Drive? driveAttivo = ProgramData.Progetto!.GetDriveSelected();
            if (RJMessageBox.ShowYesNo(ResourceTranslation.ContinuareConversione4To5) == DialogResult.No)
            {
                return;
            }
            // The connection is closed before the file dialog opens, even if the user then
            // cancels.
            ProgramData.Disconnetti();
            Thread.Sleep(100);

            using (OpenFileDialog openFileDialog = new())
            {
                openFileDialog.Title = "Seleziona un file";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                // Imposta i filtri di file
                openFileDialog.Filter = "Tutti i file (*.*)|*.*|File di testo (*.txt)|*.txt|Immagini (*.jpg;*.png)|*.jpg;*.png";
                // Index 1 selects the first filter, the one for all files.
                openFileDialog.FilterIndex = 1;

                // Imposta se deve ricordare l'ultima cartella visitata
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Multiselect = false;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Carica il progetto dal file selezionato
                    progetto5 = Project.LoadFromFile(openFileDialog.FileName);
                }
            }
            try
            {
                if (progetto5 == null)
                {
                    _ = RJMessageBox.ShowError(ResourceTranslation.ConversioneAnnullata);
                    return;
                }
                // Only a single-drive project is accepted, and its drive's family must match the
                // active drive.
                if (progetto5.Drives.Count > 1)
                {
                    _ = RJMessageBox.ShowError(ResourceTranslation.MultiprogettoNoConversione);
                    return;
                }
                if (driveAttivo!.PresetDrive!.Family != progetto5.Drives[0].PresetDrive!.Family)
                {
                    _ = RJMessageBox.ShowError(ResourceTranslation.DriveDiversiNoConversione);
                    return;
                }

                //Prendo tutti i registri prefissati dagli assi del drive
                for (int i = 0; i < driveAttivo.Axes.Count; i++)
                {
                    // Keys are register names in the loaded project and values are names in the
                    // active drive. A Dictionary enumerates Keys and Values in the same order, so
                    // ElementAt(j) on both gives one pair. The keys must stay distinct, because
                    // the initializer calls Add, which throws on a duplicate.
                    for (int j = 0; j < registerName4to5.Count; j++)
                    {
                        // Axis i of the loaded drive pairs with axis i of the active drive. If the
                        // loaded drive has fewer axes, the index throws and the catch shows the
                        // conversion error; values copied before that stay in place.
                        Register? registroDriveSenzaAssi = progetto5.Drives[0].Axes[i].GetRegister(registerName4to5.Keys.ElementAt(j));
                        Register? registroDriveConAssi = driveAttivo.Axes[i].GetRegister(registerName4to5.Values.ElementAt(j));
                        if (registroDriveSenzaAssi != null && registroDriveConAssi != null)
                        {
                            // Pairs where either register is missing are skipped; the copy only
                            // changes offline values.
                            registroDriveConAssi.WriteValueOffline(registroDriveSenzaAssi.GetOfflineValue());
                        }
                    }
                }
            }
            catch (Exception)
            {
                _ = RJMessageBox.ShowError(ResourceTranslation.ErroreConversione);
                return;
            }
            // Reached only when the copy loop ran without an exception.
            _ = RJMessageBox.ShowInformation(ResourceTranslation.ConversioneCompletata);
        }
    }
}
