/*
 * Builds a drive description from a live connection, handles the main window's clicks,
 * double-clicks and hover events, keeps the help panel up to date, and saves window settings on
 * close. UploadDrive drops any current link, opens a new one, reads the model string and the
 * register named Rswrev, and turns them into a Drive, closing the link only on the path that
 * returns that Drive. Many handlers act only when the current child form is a chfrmProject, and
 * switch that page's function view through SetFunctionPage. Help texts all go through SetInfoText,
 * which writes the three help labels that ClearInfoText and the hover handlers share.
 */
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._1.FormsMain;
using WelroBex;
using System.Diagnostics;
using System.UI.Widget;
using System.Windows.Input;
using ToolsGARDENIA;

namespace EvlaRo
{
    public partial class frmMainStart : MainStartBase
    {
        #region Initialize

        /// <summary>
        /// Returns null when the connection check fails, when the drive gives no model string (an
        /// error box is shown first), or when the Rswrev register is missing or gives no value.
        /// </summary>
        public static Drive? UploadDrive(ParametriConnessione connectionParameters)
        {
            // Any current connection is dropped before a new one is opened with the given
            // parameters.
            ProgramData.Disconnetti();

            ProgramData.ComandiComunicazione.OpenCommunicationToDrive(connectionParameters, 1);
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                // A null model string means the drive type is not handled, which leads to the
                // error branch below.
                string? indexerStringOnline = ProgramData.ComandiComunicazione.GetIndexerStringModelOnlineSYNC ();
                if (indexerStringOnline != null)
                {
                    PresetDrive presetDrive = PresetDrive.FromString(indexerStringOnline);

                    // Looks up the register by exact, case-sensitive name and takes the first
                    // match; with no match the read below yields null and the method returns null.
                    Register? rswrev = AppDatabase.DatabaseRegistri.Where(r => r.Name == "Rswrev" ).FirstOrDefault();
                    decimal? rswrevRead = rswrev?.ReadRegisterOnlineSYNC();
                    if (rswrevRead == null) return null;
                    ushort rswrevValue = (ushort)rswrevRead;
                    // The major firmware number is the high byte of the 16-bit value, e.g. 0x0612
                    // >> 8 gives 6.
                    var firmwareMajor = rswrevValue >> 8;
                    // Values up to 5 map to V05xx, 6 to V06xx and 7 to V07xx; anything higher
                    // falls back to V06xx, so 0x0900 (major 9) is handled as V06xx.
                    switch (firmwareMajor)
                    {
                        case <= 0b0101: presetDrive.FirmwareMajorVersion = DriveDefinition.EnumDriveFirmwareMajor.V05xx; break;
                        case 0b0110: presetDrive.FirmwareMajorVersion = DriveDefinition.EnumDriveFirmwareMajor.V06xx; break;
                        case 0b0111: presetDrive.FirmwareMajorVersion = DriveDefinition.EnumDriveFirmwareMajor.V07xx; break;
                        default: presetDrive.FirmwareMajorVersion = DriveDefinition.EnumDriveFirmwareMajor.V06xx; break;
                    }
                    // The firmware major is passed to the constructor before the preset, names and
                    // other fields are set.
                    Drive drive = new Drive(presetDrive.FirmwareMajorVersion);

                    drive.PresetDrive = presetDrive;
                    // Dots are removed from the model string, so "A.B" becomes "AB", and this
                    // stripped form is also used in the drive name.
                    drive.ModelString = indexerStringOnline.Replace(".", "");
                    drive.DriveName = "Upload " + drive.ModelString;
                    // Stores the full 16-bit value, not just the major byte used above.
                    drive.FirmwareVersionHEX = rswrevValue;

                    if (drive.PresetDrive.FieldBus == DriveDefinition.EnumDriveFieldbus.Profinet)
                    {
                        // On Profinet drives the project name starts equal to the name read from
                        // the drive's first axis.
                        drive.ProfinetNameDriver = ProgramData.ComandiComunicazione.ReadProfinetName(drive.GetAxis(0));
                        drive.ProfinetNameProject = drive.ProfinetNameDriver;
                    }

                    // The axis count comes from the preset's family; with a count of 2 the axes
                    // are named "Axis  #1" and "Axis  #2" (two spaces, as in the literal).
                    var axisCount = DriveDefinition.GetAxisCount(presetDrive.Family);
                    drive.SetNumOfAxes(axisCount);
                    for (ushort i = 0; i < axisCount; i++)
                        drive.GetAxis(i).AxisName = $"Axis  #{i + 1}";

                    // Keeps the parameters on the drive, so it can reconnect later, then closes
                    // the link before returning.
                    drive.ParametriConnessione = connectionParameters;
                    ProgramData.ComandiComunicazione.CloseCommunicationToDrive();
                    return drive;
                }
                else RJMessageBox.ShowError(ResourceTranslation.TipoDriveNonGestito);
            }
            return null;
        }

        #endregion Initialize

        #region Event Handlers
        private void toggleTheme_CheckedChanged(object sender, EventArgs e)
        {
            ApplyAppearanceSettings();
        }

        /// <summary>
        /// Only a project page is refreshed on resize; other child forms are left as they are.
        /// </summary>
        private void frmMainStart_SizeChanged(object sender, EventArgs e)
        {
            if (GetChildForm() is chfrmProject page)
            {
                page.Refresh();
            }
        }

        // Mostra messaggio di aggiornamento
        private async void lblVersion_DoubleClick(object sender, EventArgs e)
        {
            // The toast is turned off so that a check the user asks for shows its result in the
            // update window instead; it is turned back on afterwards for the normal checks.
            if (sparkleUpdateDetector != null)
            {
                sparkleUpdateDetector.UseNotificationToast = false;
                await sparkleUpdateDetector.CheckForUpdatesAtUserRequest(false);

                // The update window opens only when the check found at least one appcast item.
                if (sparkleUpdateDetector.LatestAppCastItems.Count > 0)
                    sparkleUpdateDetector.ShowUpdateNeededUI(sparkleUpdateDetector.LatestAppCastItems, false, 5);

                // Re-Enable Notification toast for normal verification
                sparkleUpdateDetector.UseNotificationToast = true;
            }
        }

        /// <summary>
        /// Control wins over Shift, and Shift over the D key, so only one action runs per
        /// double-click.
        /// </summary>
        private void pbSideMenuLogo_DoubleClick(object sender, EventArgs e)
        {
            if (ModifierKeys.HasFlag(Keys.Control))
            {
                // Button Color state
                ProgramData.EnableAdvancedTool = !ProgramData.EnableAdvancedTool;
                // The logo's orange background shows that the advanced tool mode is on.
                pbSideMenuLogo.BackColor = ProgramData.EnableAdvancedTool ? RJCodeUI_M1.Settings.RJColors.GARDENIA_Orange : Color.Transparent;

                if (GetChildForm() is chfrmProject page)
                {
                    // Reloads the open project page with the technical setup button so the page
                    // reflects the new advanced tool state.
                    page.CaricaProgetto(false, true, page.rjMenuButtonSetupTecnico);
                }
            }
            else if (ModifierKeys.HasFlag(Keys.Shift))
            {
                string? result = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                // Opens the StepControl5 folder under the user's application data folder; on Unix
                // it goes through xdg-open, as the trailing comment notes.
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", $"\"{result}/StepControl5/\"") : new ProcessStartInfo() { FileName = @$"{result}" + @"/StepControl5/", UseShellExecute = true }); // Mono non apre le cartelle con la shell: su Linux xdg-open
            }
            else if (Keyboard.IsKeyDown(Key.D))
            {
                // Control Enable Event Log
                ProgramData.EnableDebugLog = !ProgramData.EnableDebugLog;
                // Keyboard.IsKeyDown reads the D key's current state, so D must be held while
                // double-clicking.
                LoggerGardenia.EnableControlEventLogs(this, ProgramData.EnableDebugLog);
                RJMessageBox.ShowInformation("Verbose Debug Log is " + (ProgramData.EnableDebugLog ? "Enabled" : "Disabled"));
            }
        }

        private void frmMainStart_FormIconClicked(object sender, EventArgs e)
        {
            // GetDirectoryName can return null, for example for a root path; the folder opens only
            // when a directory is found and exists.
            var dir = Path.GetDirectoryName(ProgramData.Progetto.Path);
            if (dir != null && Directory.Exists(dir))
            {
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", $"\"{dir}\"") : new ProcessStartInfo() { FileName = @$"{dir}", UseShellExecute = true });
            }
        }

        private void VisualizzaAnnotazioniProgetto ()
        {
            // The panel is cleared first, so an empty note leaves it blank rather than showing
            // older text.
            ClearInfoText();
            if (ProgramData.Progetto.Note != "")
                SetInfoText(ResourceTranslation.Annotazioni, "~", ProgramData.Progetto.Note);
        }

        private void rjMenuNote_Click(object sender, EventArgs e)
        {
            // The input form is disposed on exit; the note changes only when the dialog returns
            // OK.
            using (RJInputForm inputForm = new RJInputForm(ResourceTranslation.Annotazioni, ProgramData.Progetto.Note, RJInputForm.InputType.RichText))
            {
                if (inputForm.ShowDialog() == DialogResult.OK)
                {
                    ProgramData.Progetto.Note = inputForm.GetText();
                    VisualizzaAnnotazioniProgetto();
                }
            }
        }

        /// <summary>
        /// Needs Ctrl held and at least one refresh statistic, since the first entry's Item1 is
        /// shown as the refresh time in ms.
        /// </summary>
        private void lblStatusComunication_DoubleClick(object sender, EventArgs e)
        {
            // CTRL + 2xClick open Debug Info
            if (ModifierKeys.HasFlag(Keys.Control) && ProgramData.BackgroundCommunication.LastRefreshStat.Count != 0)
            {
                // Builds the debug msg
                string msg = $"Refresh Time: {ProgramData.BackgroundCommunication.LastRefreshStat.FirstOrDefault().Item1}ms \r\n" +
                    $"Registers Count #{ProgramData.BackgroundCommunication.LastRefreshedRegisters.Count}\r\n";
                // Lists the last refreshed registers one per line under the count; the debug
                // window opens non-modal.
                msg += "\r\n" + string.Join("\r\n", ProgramData.BackgroundCommunication.LastRefreshedRegisters);

                // Open the Debug Window
                new frmDebug(msg).Show();
            }
        }

        private void lblStatusDriveState_DoubleClick(object sender, EventArgs e)
        {
            if (GetChildForm() is chfrmProject page)
            {
                // Double-clicking the drive state opens the motion commands page.
                page.SetFunctionPage(chfrmProject.PageType.ComandiMovimento, page.rjMenuButtonManuali);
            }
        }

        private void lblStatusDriveAlarms_DoubleClick(object sender, EventArgs e)
        {
            if (GetChildForm() is chfrmProject page)
            {
                // Any set alarm bit opens the alarms page; with alarmsBits at 0 it opens the axis
                // parameters page instead.
                if (alarmsBits != 0) page.SetFunctionPage(chfrmProject.PageType.Allarmi, page.rjMenuButtonAllarmi);
                else page.SetFunctionPage(chfrmProject.PageType.Asse, page.rjMenuButtonParAsse);
            }
        }

        private void lblStatusUserProgram_DoubleClick(object sender, EventArgs e)
        {
            if (GetChildForm() is chfrmProject page)
            {
                // Double-clicking the user program status opens the programming page.
                page.SetFunctionPage(chfrmProject.PageType.Programmazione, page.rjMenuButtonAxisProgram);
            }
        }

        public void SetInfoTextForRegister(string regName)
        {
            // The name is matched case-insensitively with invariant culture; an unknown register
            // clears the panel.
            if (AppDatabase.DatabaseRegistri.FirstOrDefault(r => r.Name.Equals(regName, StringComparison.InvariantCultureIgnoreCase)) is Register register)
            {
                SetInfoText("Help [F1]", regName, register.Description);
            }
            else ClearInfoText();
        }

        public void ClearInfoText()
        {
            SetInfoText("", "", "");
        }

        public void SetInfoText(string header, string title, string description)
        {
            lblHelpHeader.Text = header;
            lblHelpTitle.Text = title;
            lblHelpDescription.Text = description;
        }

        private void btnToastNotitications_Click(object sender, EventArgs e)
        {
            // Messages are joined one per line in the reverse of the collection's order; nothing
            // is shown when it is empty.
            if (ToastManager.fifoMessages.Count > 0)
                RJMessageBox.ShowInformation(String.Join("\r\n", ToastManager.fifoMessages.Reverse()));
        }

        private void btnToolBar_MouseLeave(object sender, EventArgs e)
        {
            ClearInfoText();
        }

        /// <summary>
        /// Hover help for the toolbar; the matching MouseLeave handler clears it again.
        /// </summary>
        private void btnToolBar_Mouse_Enter(object sender, EventArgs e)
        {
            if (sender is RJMenuButton rjMenuButton)
            {
                var drive = ProgramData.Progetto.GetDriveSelected();
                // True when drive functionality is not shown, no drive is selected, or the drive
                // has at most one axis; a two-axis drive in drive view gives false and the
                // all-axes texts.
                bool singleAxisSelected = !(ProgramData.Progetto.ShowingDriveFunctionality) || !(drive?.GetNumOfAxesInDrive() > 1);
                // Cases use nameof so a renamed control still matches its help text; unknown
                // buttons clear the panel.
                switch (rjMenuButton.Name)
                {
                    case nameof(btnConnessione):     SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.ConnetteDisconnetteIlDriveSelezionato); break;
                    case nameof(btnInvia):           SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.InviaLeInformazioniOfflineDellaPaginaAllAsseSelezionato); break;
                    case nameof(btnRicevi):          SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.AggiornaIValoriOfflineDellaPaginaLeggendoliDallAsseSelezionato); break;
                    case nameof(btnMemorizza):       SetInfoText("Help", rjMenuButton.Text, singleAxisSelected ? ResourceTranslation.SalvaSuMemoriaPermanenteIValoriDellaMemoriaVolatileNellAsseSelezionato : ResourceTranslation.SalvaSuMemoriaPermanenteIValoriDellaMemoriaDiTUTTIGliAssiDelDrive); break;
                    case nameof(btnImportaDaFile):   SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.ImportaIValoriDellaPaginaSelezionataDaUnFileEsterno); break;
                    case nameof(btnEsportaSuFile):   SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.EsportaIValoriDellaPaginaSelezionataSuDiUnFile); break;
                    case nameof(btnRunProgramma):    SetInfoText("Help", rjMenuButton.Text, singleAxisSelected ? ResourceTranslation.AvviaLEsecuzioneDelProgrammaPresenteNellAsseSelezionato : ResourceTranslation.AvviaLEsecuzioneDelProgrammaDiTUTTIGliAssiDelDrive); break;
                    case nameof(btnStopProgramma):   SetInfoText("Help", rjMenuButton.Text, singleAxisSelected ? ResourceTranslation.FermaIlProgrammaPresenteNellAsseSelezionato : ResourceTranslation.FermaIlProgrammaDiTUTTIGliAssiDelDrive); break;
                    case nameof(btnHalt):            SetInfoText("Help", rjMenuButton.Text, ResourceTranslation.FermaTUTTIGliAssiDelDrive); break;
                    case nameof(btnDownload):        SetInfoText("Help", rjMenuButton.Text, singleAxisSelected ? ResourceTranslation.DownloadDelProgettoSullAsseSelezionato : ResourceTranslation.DownloadDelProgettoSuTUTTIGliAssiDelDrive); break;
                    // The notes button shows the project notes instead of a fixed help text.
                    case nameof(rjMenuNote):         VisualizzaAnnotazioniProgetto();  break;
                    default: ClearInfoText(); break;
                }
            }
        }

        #endregion Event Handlers

        #region Overrides

        /// <summary>
        /// Returns false and keeps the window open when ChiudiProgetto(false) returns false.
        /// </summary>
        protected override bool CloseWindow()
        {
            if (ChiudiProgetto(false))
            {
                // The background thread is stopped before settings are saved and the application
                // exits.
                ProgramData.BackgroundCommunication.KillBackgroundThread();
                Properties.Settings.Default.FormMainIsMaximized = WindowState == FormWindowState.Maximized;
                // Position and size are saved only in the normal state, so maximized or minimized
                // bounds never overwrite them.
                if (WindowState == FormWindowState.Normal)
                {
                    Properties.Settings.Default.FormMainTop = Top;
                    Properties.Settings.Default.FormMainLeft = Left;
                    Properties.Settings.Default.FormMainHeight = Height;
                    Properties.Settings.Default.FormMainWidth = Width;
                }
                Properties.Settings.Default.Save();
                mruMenu.SaveToRegistry();

                // If Application.Exit throws, Environment.Exit(0) ends the process anyway.
                try
                {
                    Application.Exit();
                }
                catch { Environment.Exit(0); }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides

        private void pnlDesktop_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
