/*
 * Handles the main window's status bar reset and its toolbar and menu commands: language switch
 * with restart, connect and disconnect, sending and receiving page data, saving to EEPROM,
 * running, stopping and halting programs, exporting and importing files, and downloading or
 * uploading whole projects. Every handler works on the drive and axis selected in
 * ProgramData.Progetto and talks to the device through ProgramData.ComandiComunicazione. Actions
 * that span several axes of one drive switch the live connection to each axis in turn with
 * ProgramData.Connetti, then reconnect the axis that was selected before. Most handlers disable
 * the form while they run and enable it again before returning, so user input cannot start a
 * second operation on the same connection.
 */
using System.UI.Widget;
using FileCompressionLibrary;
using FontAwesome.Sharp;
using global::EvlaRo.Utility;
using ModBusGARDENIA;
using NetSparkle;
using NetSparkleUpdater.Interfaces;
using Newtonsoft.Json;
using RJCodeUI_M1;
using RJCodeUI_M1.Settings;
using WelroBex;
using static WelroBex.DriveDefinition;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvlaRo;

namespace EvlaRo
{
    public partial class frmMainStart : MainStartBase
    {
        #region FUNCTIONS

        /// <summary>
        /// Reset dello stato della barra di stato del programma
        /// </summary>
        private void resetStatusBar(Axis axis)
        {
            // Returns every status label and the progress bar to the theme colours and to their
            // default "no data" texts. Call it when no live connection exists. The axis argument
            // only decides what the alarm label shows.
            lblStatusComunication.BackColor = UIAppearance.BackgroundColor;
            lblStatusComunication.ForeColor = UIAppearance.TextColor;
            lblStatusComunication.Text = ResourceTranslation.Disconnesso;
            lblStatusComunication.Image = imgHeartBeatOff;

            // The progress bar is hidden and set back to zero, so a later transfer starts from an
            // empty bar.
            progressBarComunicazione.Visible = false;
            progressBarComunicazione.Value = 0;
            progressBarComunicazione.BackColor = UIAppearance.BackgroundColor;
            progressBarComunicazione.ForeColor = UIAppearance.TextColor;

            lblStatusComunicationInterface.Text = ResourceTranslation.Interfaccia;
            lblStatusComunicationInterface.BackColor = UIAppearance.BackgroundColor;
            lblStatusComunicationInterface.ForeColor = UIAppearance.TextColor;

            lblStatusSlaveAddress.Text = ResourceTranslation.Indirizzo;
            lblStatusSlaveAddress.BackColor = UIAppearance.BackgroundColor;
            lblStatusSlaveAddress.ForeColor = UIAppearance.TextColor;

            lblStatusEndianess.Text = ResourceTranslation.Endianess;
            lblStatusEndianess.BackColor = UIAppearance.BackgroundColor;
            lblStatusEndianess.ForeColor = UIAppearance.TextColor;

            lblStatusDriveState.Text = ResourceTranslation.StatoDrive;
            lblStatusDriveState.BackColor = UIAppearance.BackgroundColor;
            lblStatusDriveState.ForeColor = UIAppearance.TextColor;
            // With a null axis the null-conditional gives null, and null != 0 is true, so the
            // neutral "no drive connected" text is shown. The orange "not configured" warning
            // appears only when a real axis has an offline Rconfig value of exactly 0.
            if (axis?.GetRegisterOfflineValue<short>("Rconfig") != 0)
            {
                lblStatusDriveAlarms.Text = ResourceTranslation.NessunDriveConnesso;
                lblStatusDriveAlarms.BackColor = UIAppearance.BackgroundColor;
                lblStatusDriveAlarms.ForeColor = UIAppearance.TextColor;
            }
            else
            {
                lblStatusDriveAlarms.Text = ResourceTranslation.NonConfigurato;
                lblStatusDriveAlarms.BackColor = RJColors.GARDENIA_Orange;
                lblStatusDriveAlarms.ForeColor = Color.Black;

            }


            // The user program label goes back to "not present" with the grey play icon, whatever
            // state the program was in before.
            lblStatusUserProgram.Text = ResourceTranslation.ProgrammaNonPresente;
            lblStatusUserProgram.BackColor = UIAppearance.BackgroundColor;
            lblStatusUserProgram.ForeColor = UIAppearance.TextColor;
            lblStatusUserProgram.Image = imgPlayGrey;

        }


        #endregion // FUNCTIONS

        #region BUTTONS

        /// <summary>
        /// Gestione cambio lingua in italiano
        /// </summary>
        private void italianoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the culture name to CambioLingua, which stores it in the settings and offers
            // a restart.
            CambioLingua("it-IT");
        }

        /// <summary>
        /// Gestione cambio lingua in inglese
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the culture name "en-EN" unchanged to CambioLingua, like the Italian item.
            CambioLingua("en-EN");
        }

        /// <summary>
        /// Gestione cambio lingua
        /// </summary>
        private void CambioLingua(string language)
        {
            // The language is saved before the user is asked anything. If the restart prompt is
            // cancelled, the new language still takes effect at the next normal start.
            Properties.Settings.Default.Language = language;
            Properties.Settings.Default.Save();
            // Any answer other than Cancel goes on to close and restart.
            if (RJMessageBox.Show(ResourceTranslation.EvlaRoloVerràRiavviatoPerApplicareLeModifiche, ResourceTranslation.Attenzione, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.Cancel)
            {
                try
                {

                    // Chiudi il programma
                    if (CloseWindow() == true)
                    {
                        // A new instance starts only when CloseWindow reports that the window
                        // really closed. Otherwise the current instance keeps running and no
                        // second copy is launched.
                        Process.Start(System.Windows.Forms.Application.ExecutablePath);
                    }
                }
                catch (Exception ex)
                {

                    // Any exception thrown while closing or launching the executable is only
                    // logged. No message is shown to the user.
                    ToolsGARDENIA.LoggerGardenia.Log.Error("Error in language change");
                }
            }
        }

        /// <summary>
        /// Gestione connect/disconnect
        /// </summary>
        private void btnConnessione_Click(object sender, EventArgs e)
        {
            ConnectDisconnect();
        }

        /// <summary>
        /// Toggles the connection. It connects when there is no usable connection and a drive is
        /// selected, and in every other case it disconnects. Nothing happens when no project is
        /// loaded.
        /// </summary>
        public void ConnectDisconnect()
        {
            if (ProgramData.Progetto != null)
            {
                // A connection still being set up counts as not connected. Pressing the button
                // during that phase therefore goes down the connect path again, not the disconnect
                // path.
                bool isConnected = ProgramData.ComandiComunicazione.CheckConnected() && !ProgramData.ComandiComunicazione.IsConnecting();
                Drive drive = ProgramData.Progetto.GetDriveSelected();
                Axis axis = ProgramData.Progetto.GetAxisSelected();

                // When not connected and no drive is selected, the else branch runs and
                // Disconnetti is called.
                if (!isConnected && drive != null)
                {
                    #region CLOSE OPEN FORM
                    // Chiudo finestra azionamento se presente
                    var childFormProject = this.GetChildForm() as chfrmProject;
                    if (childFormProject != null)
                    {
                        // An open drive page is closed before connecting, so it is not left
                        // holding data from the earlier connection state.
                        var drivePage = childFormProject.GetActiveFormPage() as frmDrive;
                        if (drivePage != null)
                            drivePage.Close();
                    }
                    #endregion //CLOSE OPEN FORM

                    #region AXIS 0 IP ADDRESS CHECK
                    // Controllo l'indirizzo IP solo per Ethernet/Profinet
                    if (drive.ParametriConnessione.TipoConnessione == TipoConnessione.Ethernet || drive.ParametriConnessione.TipoConnessione == TipoConnessione.Profinet)
                    {
                        var axis0 = drive.GetAxis(0);

                        if (axis0 != null)
                        {
                            var dbIp1 = axis0.GetRegister("Rethlocipaddr10");
                            var dbIp2 = axis0.GetRegister("Rethlocipaddr32");
                            var driveIP = RegisterDataConversion.RegistersToIP(dbIp1, dbIp2);

                            if (drive.ParametriConnessione.IPAddressGARDENIA.ToString() != driveIP.ToString())
                            {
                                Toast.Build(null, ResourceTranslation.Attenzione, ResourceTranslation.ConnessioneVersoIndirizzRNdiversoDaQuelloDiProgetto, Toast.PresetIcon.Caution).Show();
                            }
                        }
                    }
                    #endregion //AXIS 0 IP ADDRESS CHECK

                    #region FORCE OR SELECT CONNECTION AXIS
                    // With no axis selected, the first axis of the drive is used. If the drive has
                    // no axes, axis stays null and Connetti receives null.
                    if (axis == null)
                    {
                        //Forza connessione all'asse 0
                        axis = drive.Axes.FirstOrDefault();
                    }
                    // When Connetti fails, the error text from the communication layer is added to
                    // the message. The method then returns without changing anything else.
                    if (!ProgramData.Connetti(drive, axis))
                    {
                        RJMessageBox.ShowError(ResourceTranslation.ErroreDiConnessione + "\r\n\r\n" + ProgramData.ComandiComunicazione.GetErrorState().ToString());
                        return;
                    }
                    #endregion // FORCE OR SELECT CONNECTION AXIS
                }
                else
                {
                    ProgramData.Disconnetti();
                }
            }
        }

        /// <summary>
        /// Gestione eventi disconnessione imprevista
        /// </summary>
        private void BackgroundCommunication_Disconnected(object sender, EventArgs e)
        {
            // This event can arrive after the form has started closing. The check avoids showing a
            // dialog over a disposed form.
            if (!IsDisposed && !Disposing)
            {
                Drive drive = ProgramData.Progetto.GetDriveSelected();
                // The drive name is read with ?. so a missing selection still gives a message,
                // just without a name.
                RJMessageBox.ShowError(ResourceTranslation.DisconnessioneImprevistaDalDrive + " " + drive?.DriveName);
            }
        }

        /// <summary>
        /// Sends the offline values of the active page to the drive. It needs a live connection and
        /// an active page that implements ISendReciveDataForm. Every other case ends with the "not
        /// enabled" message.
        /// </summary>
        private void btnInvia_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected())
            {
                RJMessageBox.Show(ResourceTranslation.AzionamentoNonCollegato, false);
                return;
            }
            var childFormProject = this.GetChildForm() as chfrmProject;
            if (childFormProject != null)
            {
                var drivePage = childFormProject.GetActiveFormPage() as ISendReciveDataForm;
                if (drivePage != null)
                {
                    //Disable main window
                    this.Enabled = false;
                    DialogResult res;
                    var axis = ProgramData.Progetto.GetAxisSelected();
                    // When this check reports true, the user gets the warning prompt about
                    // programs still running, in place of the plain yes/no question.
                    if (ProgramData.ComandiComunicazione.CheckAxisStopppedDisabled(axis, true, true))
                    {
                        res = RJMessageBox.ShowWarningYesNo(ResourceTranslation.InviareIValoriOfflineAlDriveAncheSegliProgrammiStaGirando);
                    }
                    else
                    {
                        res = RJMessageBox.ShowYesNo(ResourceTranslation.InviareIValoriOfflineAlDrive);
                    }
                    if (res == DialogResult.Yes)
                    {
                        // SendPageData queues the page's values. The modal frmTransfer dialog then
                        // shows the download, and it blocks until the transfer dialog is closed.
                        drivePage.SendPageData();
                        var indata = new frmTransfer(ResourceTranslation.Download);
                        indata.ShowDialog();
                    }
                    // The form is enabled again whatever the user answered, before the early
                    // return that skips the "not enabled" message.
                    this.Enabled = true;
                    return;
                }
            }
            RJMessageBox.Show(ResourceTranslation.NonAbilitato, false);
        }

        private void btnRicevi_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected())
            {
                RJMessageBox.Show(ResourceTranslation.AzionamentoNonCollegato, false);
                return;
            }
            var childFormProject = this.GetChildForm() as chfrmProject;
            if (childFormProject != null)
            {
                var drivePage = childFormProject.GetActiveFormPage() as ISendReciveDataForm;
                if (drivePage != null)
                {
                    // Receiving overwrites the offline values, so the user confirms first. Here
                    // the form is disabled only after a Yes, unlike the send handler.
                    DialogResult res = RJMessageBox.Show(ResourceTranslation.SovrascrivereIValoriOfflineConIDatiLettiDalDrive, ResourceTranslation.Upload, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        this.Enabled = false;
                        // ReceivePageData starts the read. The frmTransfer dialog shows the upload
                        // and blocks until it closes.
                        drivePage.ReceivePageData();
                        var indata = new frmTransfer(ResourceTranslation.Upload);
                        indata.ShowDialog();
                        this.Enabled = true;
                    }
                    return;
                }
            }
            RJMessageBox.Show(ResourceTranslation.NonAbilitato, false);
        }

        /// <summary>
        /// Saves the drive's register values to EEPROM. The handler is async void so the multi-axis
        /// loop can await each save without freezing the UI. With drive functionality shown and
        /// more than one axis, it saves every axis. In every other case it saves only the selected
        /// axis.
        /// </summary>
        private async void btnMemorizza_Click(object sender, EventArgs e)
        {
            Enabled = false;
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (ProgramData.Progetto.ShowingDriveFunctionality && drive?.GetNumOfAxesInDrive() > 1)
            {
                DialogResult dlgr = RJMessageBox.Show(ResourceTranslation.MemorizzareTuttiGliAssiDelDrive, "EEPROM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgr == DialogResult.Yes)
                {
                    // When this check reports true for any axis, saving is refused with the "stop
                    // programs" error, and nothing is written.
                    if (ProgramData.ComandiComunicazione.IsAnyAxisStopppedDisabled(drive))
                    {
                        RJMessageBox.ShowError(ResourceTranslation.FermareProgrammiPerContinuare);
                        Enabled = true;
                        return;
                    }

                    Axis prevAxis = ProgramData.Progetto.GetAxisSelected();
                    foreach (var axis in drive.Axes)
                    {
                        // The connection is switched to this axis unless it is both the previously
                        // selected axis and the first axis of the drive. In that one case the
                        // current connection is reused.
                        if (axis != prevAxis || axis != drive.Axes.FirstOrDefault())
                        {
                            ProgramData.Connetti(drive, axis);
                        }

                        // Each axis is saved on a worker thread and awaited in order, so axes are
                        // written one after another, never in parallel.
                        var success = await Task.Run(() => ProgramData.ComandiComunicazione.SaveAllInEEPROM(axis));

                        if (success)
                        {
                            Toast.Build(Program.MainForm, ResourceTranslation.Salvataggio, ResourceTranslation.Corretto, Toast.PresetIcon.Success).Show();
                        }
                        else
                        {
                            // On the first failure the loop stops and the method returns. Axes
                            // after the failed one are not saved, and the previous axis is not
                            // reconnected.
                            RJMessageBox.ShowError(ResourceTranslation.ErroreSalvataggio);
                            Enabled = true;
                            return;
                        }
                    }

                    // After all axes are saved, the connection goes back to the axis that was
                    // selected before the loop.
                    ProgramData.Connetti(drive, prevAxis);
                }
            }
            else
            {
                DialogResult dlgr = RJMessageBox.Show(ResourceTranslation.MemorizzareIValoriDellAsseInEEPROM, "EEPROM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgr == DialogResult.Yes)
                {
                    var axis = ProgramData.Progetto.GetAxisSelected();
                    // When this check reports true, a program is taken to be running. After
                    // confirmation only registers and variables are saved, and a failure on that
                    // path shows no error.
                    if (ProgramData.ComandiComunicazione.CheckAxisStopppedDisabled(axis))
                    {
                        var ret = RJMessageBox.Show(ResourceTranslation.RilevatoProgrammaInEsecuzionePerSalvareRegistriFermare, "EEPROM", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (ret == DialogResult.Yes)
                        {
                            if (ProgramData.ComandiComunicazione.SaveRegisterAndVariablesInEEPROM(axis))
                            {
                                Toast.Build(Program.MainForm, ResourceTranslation.Salvataggio, ResourceTranslation.Corretto, Toast.PresetIcon.Success).Show();
                            }
                        }
                    }
                    else
                    {
                        // This single-axis save runs on the UI thread, unlike the multi-axis path,
                        // which uses Task.Run.
                        if (ProgramData.ComandiComunicazione.SaveAllInEEPROM(axis))
                        {
                            Toast.Build(Program.MainForm, ResourceTranslation.Salvataggio, ResourceTranslation.Corretto, Toast.PresetIcon.Success).Show();
                        }
                        else
                        {
                            RJMessageBox.ShowError(ResourceTranslation.ErroreSalvataggio);
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Starts user programs. In multi-axis drive view a single RunAllAxis call covers the whole
        /// drive. Otherwise the selected axis is started, and a failure shows the message returned
        /// in Item2.
        /// </summary>
        private void btnRunProgramma_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (ProgramData.Progetto.ShowingDriveFunctionality && drive?.GetNumOfAxesInDrive() > 1)
            {
                DialogResult res = RJMessageBox.Show(ResourceTranslation.AvviareTuttiIProgrammiDelDrive, "RUN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    if (ProgramData.ComandiComunicazione.RunAllAxis(drive))
                    {
                        Toast.Build(Program.MainForm, ResourceTranslation.Programma, ResourceTranslation.Avviato, Toast.PresetIcon.Success).Show();
                    }
                }
            }
            else
            {
                DialogResult res = RJMessageBox.Show(ResourceTranslation.AvviareIlProgrammaNellAsse, "RUN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    var axis = ProgramData.Progetto.GetAxisSelected();
                    // RunProgramInAxis returns a pair. Item1 is success, and Item2 is the error
                    // text shown when Item1 is false.
                    var result = ProgramData.ComandiComunicazione.RunProgramInAxis(axis);
                    if (result.Item1)
                    {
                        Toast.Build(Program.MainForm, ResourceTranslation.Programma, ResourceTranslation.Avviato, Toast.PresetIcon.Success).Show();
                    }
                    else
                    {
                        RJMessageBox.ShowError(result.Item2);
                    }
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Stops user programs without asking for confirmation. In multi-axis drive view it stops
        /// the whole drive, otherwise only the selected axis, and only if one is selected.
        /// </summary>
        private void btnStopProgramma_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (ProgramData.Progetto.ShowingDriveFunctionality && drive?.GetNumOfAxesInDrive() > 1)
            {
                if (ProgramData.ComandiComunicazione.StopAllAxis(drive))
                {
                    Toast.Build(Program.MainForm, ResourceTranslation.Programma, ResourceTranslation.Fermato, Toast.PresetIcon.Success).Show();
                }
            }
            else
            {
                var axis = ProgramData.Progetto.GetAxisSelected();
                if (axis != null && ProgramData.ComandiComunicazione.StopProgramInAxis(axis))
                {
                    Toast.Build(Program.MainForm, ResourceTranslation.Programma, ResourceTranslation.Fermato, Toast.PresetIcon.Success).Show();
                }
            }
            this.Enabled = true;
        }

        private void btnHalt_Click(object sender, EventArgs e)
        {
            // The status timer is paused while halt commands go out, so periodic polling does not
            // run at the same time. It is restarted afterwards.
            timerUpdateStatus.Stop();
            this.Enabled = false;
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (drive != null)
            {
                ProgramData.ComandiComunicazione.HaltAllAxis(drive);
            }
            this.Enabled = true;
            timerUpdateStatus.Start();
            // The "sent" toast appears every time, even when no drive was selected and no command
            // was sent.
            Toast.Build(Program.MainForm, "Halt All!", ResourceTranslation.Inviato, Toast.PresetIcon.Success).Show();
        }

        private void btnEsportaSuFile_Click(object sender, EventArgs e)
        {
            var childFormProject = this.GetChildForm() as chfrmProject;
            if (childFormProject != null)
            {
                // Export works only for pages that implement ISaveOpenDataForm. Other pages are
                // ignored without any message.
                var drivePage = childFormProject.GetActiveFormPage() as EvlaRo._8._2.ClassiAusiliarie.ISaveOpenDataForm;
                if (drivePage != null)
                {
                    this.Enabled = false;

                    // ValidateChildren runs the validation of the page's controls first, so edits
                    // still pending in a field are committed before the data is written out.
                    childFormProject.ValidateChildren();

                    using (var sfd = new SaveFileDialog())
                    {
                        // The dialog opens in the last project folder. After a successful save
                        // that setting is updated to the chosen file's folder.
                        sfd.InitialDirectory = Properties.Settings.Default.PrjDir;
                        if (drivePage.SaveToFile(sfd))
                        {
                            Properties.Settings.Default.PrjDir = Path.GetDirectoryName(sfd.FileName);
                            Toast.Build(Program.MainForm, ResourceTranslation.Esportazione, ResourceTranslation.EseguitaCorrettamenteIn + "\r\n" + sfd.FileName, Toast.PresetIcon.Success).Show();

                        }
                    }
                    this.Enabled = true;
                }
            }
        }

        private void btnImportaDaFile_Click(object sender, EventArgs e)
        {
            var childFormProject = this.GetChildForm() as chfrmProject;
            if (childFormProject != null)
            {
                // Import uses the same ISaveOpenDataForm pages as export, and also ignores other
                // pages without any message.
                var drivePage = childFormProject.GetActiveFormPage() as EvlaRo._8._2.ClassiAusiliarie.ISaveOpenDataForm;
                if (drivePage != null)
                {
                    this.Enabled = false;

                    childFormProject.ValidateChildren();

                    using (var ofd = new OpenFileDialog())
                    {
                        ofd.InitialDirectory = Properties.Settings.Default.PrjDir;
                        try
                        {

                            // Any exception from reading or parsing the chosen file is caught and
                            // shown as a generic error. The form is enabled again afterwards.
                            drivePage.OpenFromFile(ofd);
                        }
                        catch (Exception ex)
                        {
                            RJMessageBox.ShowError("Error opening file!");
                        }
                    }
                    this.Enabled = true;
                }
            }
        }


        private void btnDownload_Click(object sender, EventArgs e)
        {
            DownloadAll();
        }

        /// <summary>
        /// Downloads registers and program to the drive and then offers to apply fieldbus network
        /// settings. It returns true only when the last transfer dialog shown closed with OK. It
        /// returns false on refusal, on a missing drive or axis, and when no transfer ran.
        /// </summary>
        public bool DownloadAll(bool askConfirmation = true)
        {
            this.Enabled = false;
            // res starts as Yes, so with askConfirmation false the transfer runs with no prompt.
            // res2 starts as None, so the method returns false unless a transfer dialog actually
            // closes with OK.
            DialogResult res = DialogResult.Yes;
            DialogResult res2 = DialogResult.None;

            if (this.GetChildForm() is chfrmProject && ProgramData.Progetto != null)
            {

                var drive = ProgramData.Progetto.GetDriveSelected();
                var axisSelected = ProgramData.Progetto.GetAxisSelected();

                //verifica se drive è null (nessun drive presente) o se axis non è stato ancora selezionato
                if (drive == null || axisSelected == null)
                {
                    this.Enabled = true;
                    return false;
                }

                // The online and offline IP settings are compared before any transfer, while the
                // drive still has its old configuration. The result is used after the download.
                bool ipIsChanged = ProgramData.ComandiComunicazione.CompareIpSettingsOfflineOnline(drive);

                if (ProgramData.Progetto.ShowingDriveFunctionality && drive?.GetNumOfAxesInDrive() > 1)
                {
                    // When this check reports true, the whole-drive download is refused. The user
                    // is told to disable all axes and stop their programs.
                    if (ProgramData.ComandiComunicazione.IsAnyAxisStopppedDisabled(drive, true, true))
                    {
                        RJMessageBox.ShowError(ResourceTranslation.DisabilitareTuttiGliAssiEFermareIProgrammiPerIlDownload);
                        this.Enabled = true;
                        return false;
                    }
                    else
                    {
                        if (askConfirmation)
                        {
                            string axesList = "";
                            foreach (Axis axis in drive.Axes)
                            {
                                // Builds the list of axis names shown in the confirmation, one per
                                // line, for example "\r\nAxis1\r\nAxis2".
                                axesList += "\r\n" + axis.AxisName;
                            }

                            res = RJMessageBox.ShowYesNo(ResourceTranslation.InviareGliAssi + "\r\n " + axesList + " \r\n\r\n" + ResourceTranslation.DelDrive + drive.DriveName + "?");
                        }
                        if (res == DialogResult.Yes)
                        {
                            // Each axis gets its own connection and its own modal transfer dialog.
                            // The 250 ms pause follows every reconnect. Cancel in any dialog stops
                            // the loop, so later axes are skipped.
                            this.SetUploadDownloadProjectStatus();
                            foreach (Axis axis in drive.Axes)
                            {
                                ProgramData.Connetti(drive, axis);
                                Thread.Sleep(250);
                                var indata = new frmTransfer("Download: " + axis.AxisName, frmTransfer.RegistersOperation.Download, frmTransfer.ProgramOperation.Download, true);
                                res2 = indata.ShowDialog();
                                if (res2 == DialogResult.Cancel)
                                {
                                    break;
                                }
                            }
                            // The selected axis is reconnected even after a cancel. The
                            // upload/download status is reset afterwards.
                            ProgramData.Connetti(drive, axisSelected);
                            this.ResetUploadDownloadProjectStatus();
                        }
                    }
                }
                else
                {
                    // In single-axis mode the same refusal applies when the check reports true for
                    // the selected axis.
                    if (ProgramData.ComandiComunicazione.CheckAxisStopppedDisabled(axisSelected, true, true))
                    {
                        RJMessageBox.ShowError(ResourceTranslation.DisabilitareLAsseEFermareIlProgrammaIlDownload);
                        this.Enabled = true;
                        return false;
                    }
                    if (askConfirmation)
                    {
                        res = RJMessageBox.ShowYesNo(ResourceTranslation.InviareIlProgettoDellAsseAxis + " " + axisSelected.AxisName);
                    }
                    if (res == DialogResult.Yes)
                    {
                        this.SetUploadDownloadProjectStatus();
                        var indata = new frmTransfer("Download: " + axisSelected.AxisName, frmTransfer.RegistersOperation.Download, frmTransfer.ProgramOperation.Download, true);
                        res2 = indata.ShowDialog();
                        this.ResetUploadDownloadProjectStatus();
                    }
                }

                // Trasferimento delle impostazioni
                if (drive?.PresetDrive.FieldBus == EnumDriveFieldbus.EtherNetIP || drive?.PresetDrive.FieldBus == EnumDriveFieldbus.Profinet || drive?.PresetDrive.FieldBus == EnumDriveFieldbus.Both)
                {
                    var newIP = drive.ParametriConnessione.IPAddressGARDENIA.ToBytes();
                    var oldIP1 = BitConverter.GetBytes((uint)axisSelected.ReadRegisterOffline("Rethlocipaddr10").Value);
                    var oldIP2 = BitConverter.GetBytes((uint)axisSelected.ReadRegisterOffline("Rethlocipaddr32").Value);
                    // Only the low two bytes of each register are used, high byte first, with the
                    // 32 register first. On a little-endian machine, Rethlocipaddr32 = 0x0A14 and
                    // Rethlocipaddr10 = 0x1E28 give the bytes {0x0A, 0x14, 0x1E, 0x28}.
                    var oldIP = (new Byte[] { oldIP2[1], oldIP2[0], oldIP1[1], oldIP1[0] });
                    IPAddressGARDENIA oldIPGardenia = new IPAddressGARDENIA(oldIP);

                    // The non-short-circuit | evaluates both sides. Either a byte difference or a
                    // change found before the download is enough to offer applying the settings.
                    if (!newIP.SequenceEqual(oldIP) | ipIsChanged)
                    {
                        //Differnt IP in project, ask to apply settings
                        res = RJMessageBox.ShowYesNo(ResourceTranslationRegistersName.TrasferitaNuovaConfigurazioneIpApplicareLeImpostazioni);
                        if (res == DialogResult.Yes)
                        {
                            // After the new IP settings are applied, the connection is dropped,
                            // because the drive may now answer on a different address.
                            ProgramData.ComandiComunicazione.ApplyIpSettings(drive, axisSelected);
                            ProgramData.Disconnetti();
                        }
                    }
                    // Only the pure Profinet preset offers writing the station name, not Both. An
                    // empty project name skips the write.
                    if (drive?.PresetDrive.FieldBus == EnumDriveFieldbus.Profinet)
                    {
                        res = RJMessageBox.ShowYesNo(ResourceTranslation.ConfermaScritturaProfinetName);
                        if (res == DialogResult.Yes)
                        {
                            if (drive?.ProfinetNameProject != "")
                            {
                                // The driver-side name is updated only when the write succeeds. A
                                // failed write shows the download error.
                                if (ProgramData.ComandiComunicazione.WriteProfinetName(axisSelected, drive.ProfinetNameProject))
                                    drive.ProfinetNameDriver = drive.ProfinetNameProject;
                                else
                                    _ = RJMessageBox.ShowError(ResourceTranslation.ErroreDownload);
                            }
                        }
                    }
                }
            }
            this.Enabled = true;

            // In multi-axis mode res2 holds the result of the last dialog shown, so a cancel on
            // any axis makes the method return false.
            return res2 == DialogResult.OK;
        }

        /// <summary>
        /// Creates a new drive in the project from a device. The user enters connection parameters
        /// first, and UploadDrive builds the drive from them. A null result means the device could
        /// not be reached.
        /// </summary>
        public void riceviProgettoDaAzionamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frmConnessioneDrive ConnForm = new frmConnessioneDrive();

            ConnForm.StartPosition = FormStartPosition.CenterParent;
            ConnForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            ConnForm.ControlBox = true;

            // The connection dialog is shown with an empty title bar text.
            ConnForm.Text = "";

            if (ConnForm.ShowDialog() == DialogResult.OK)
            {

                ToolsGARDENIA.LoggerGardenia.Log.Debug("--> Uploading project from drive..");

                this.Enabled = false;
                Drive drive = UploadDrive(ConnForm.ParametriConnessione);
                if (drive != null)
                {
                    ProgramData.Progetto.Drives.Add(drive);
                    // The new drive becomes the selected one. Its list index is stored as a
                    // ushort.
                    ProgramData.Progetto.SelectedDriveIndex = (ushort)ProgramData.Progetto.Drives.IndexOf(drive);

                    if (RJMessageBox.ShowYesNo(ResourceTranslation.ImportareRegistriEProgramma) == DialogResult.Yes)
                    {
                        this.SetUploadDownloadProjectStatus();
                        // Each axis is connected in turn and its registers and program are
                        // uploaded in a modal dialog. Cancel in any dialog removes the new drive
                        // from the project and stops the loop.
                        foreach (Axis axis in drive.Axes)
                        {
                            ProgramData.Connetti(drive, axis);
                            var indata = new frmTransfer("Upload Register and Program", frmTransfer.RegistersOperation.Upload, frmTransfer.ProgramOperation.Upload);
                            if (indata.ShowDialog() == DialogResult.Cancel)
                            {
                                ProgramData.Progetto.Drives.Remove(drive);
                                drive = null;
                                break;
                            }
                        }
                        this.ResetUploadDownloadProjectStatus();
                        // After the per-axis uploads the connection is closed, so the reconnect
                        // below starts fresh.
                        ProgramData.Disconnetti();
                    }
                    if (drive != null)
                    {
                        // A drive that was kept is reconnected on axis 0. A drive removed after a
                        // cancel is skipped, because drive was set to null.
                        ProgramData.Connetti(drive, drive.GetAxis(0)); //try connect to axis 0
                    }
                }
                else
                {
                    RJMessageBox.ShowError(ResourceTranslation.ImpossibileCollegarsiAlDrive);
                }
                this.Enabled = true;

                // Forzo la finestra principale a ricaricare l'albero di visualizzazione
#pragma warning disable WFO5001 // Il tipo è solo  a scopo di valutazione e potrebbe subire modifiche o essere rimosso in futuro. Eliminare questa riga per non visualizzare l'avviso.
                var childFormProject = this.GetChildForm() as chfrmProject;
                if (childFormProject != null)
                {
                    // La pagina dei progetti è già aperta, la ricarico
                    childFormProject.CaricaProgetto(true, false, childFormProject.rjMenuButtonParConnessione);
                }
                else
                {
                    // La pagina dei progetti non è aperta, la carico
                    OpenChildForm<chfrmProject>(() => new chfrmProject());
                    // After OpenChildForm the child form is read again, because the new project
                    // page exists only from this point on.
                    childFormProject = this.GetChildForm() as chfrmProject;
                    if (childFormProject != null)
                    {
                        // La pagina dei progetti è stata aperta, la ricarico
                        childFormProject.CaricaProgetto(true, false, childFormProject.rjMenuButtonParConnessione);
                    }
                }
#pragma warning restore WFO5001 // Il tipo è solo  a scopo di valutazione e potrebbe subire modifiche o essere rimosso in futuro. Eliminare questa riga per non visualizzare l'avviso.
            }
        }
        #endregion //BUTTONS
    }
}
