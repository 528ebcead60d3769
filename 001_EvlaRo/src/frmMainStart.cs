/*
 * Main application window: it restores its saved size and position, applies a light or dark theme,
 * builds a documentation menu from PDF folders, runs periodic signed update checks, and turns
 * keyboard shortcuts into project commands. The constructor sets up the controls, the
 * recent-projects menu and the theme. The Load handler then fills the menus, starts the updater,
 * subscribes to communication drops, and only then starts the status timer. Project state lives in
 * the shared ProgramData.Progetto, which the new, open and change-detection code all read. A
 * static flag records whether a project transfer is running.
 */
using System;
using System.Text.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ModBusGARDENIA;
using EvlaRo.Properties;
using ToolsGARDENIA;
using static ToolsGARDENIA.ToolsControls;
using static ToolsGARDENIA.LoggerGardenia;
using EvlaRo._2._2.FormsPages;
using EvlaRo._2._2.MapUserControls;
using EasyToast;
using System.IO;
using System.IO.Compression;
using System.Resources;
using System.Xml.Linq;
using System.Net;
using System.Windows.Forms.Design;
using WelroBex;
using MruStripMenu;
using NetSparkleUpdater.AppCastHandlers;

using static ToolsGARDENIA.ToolsXML;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using System.Threading;
using System.Media;
using System.Security;
using System.Security.Policy;
using EvlaRo;
using EvlaRo._2._2.FormsPages.RTControl;
using RJCodeUI_M1;
using NetSparkleUpdater;

using NetSparkleUpdater.UI.WinForms;

using MyChart;
using MultiInterface;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Collections.Immutable;
using RJCodeUI_M1.ColorPickerControl;
using System.Drawing.Printing;
using RJCodeUI_M1.Settings;
using EvlaRo._2._2.FormsPages.DriveParameters;
using RJCodeUI_M1.Utils;
using QRCoder;
using System.Reflection;
using FCTB;
using EvlaRo.Forms;
using System.Diagnostics.Eventing.Reader;
using NetSparkleUpdater.Interfaces;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.SignatureVerifiers;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJProperterGrid;
using FontAwesome.Sharp;
using System.Drawing.Text;
using EvlaRo._2._2.FormsPages.JALREVIO;

namespace EvlaRo
{
    public partial class frmMainStart : MainStartBase
    {
        /// <summary>
        /// Created in AvviaSparkleUpdateDetector during Load and null before that, which is why the
        /// manual update handler checks it first.
        /// </summary>
        NetSparkleUpdater.SparkleUpdater sparkleUpdateDetector;
        private bool flip;
        /// <summary>
        /// Recent-projects list attached to progettiRecentiToolStripMenuItem; choosing an entry
        /// calls OnMruFile.
        /// </summary>
        protected MruStripMenu.MruStripMenu mruMenu;
        private Drive lastCheckedDrive = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbSideMenuLogo;
        private System.Windows.Forms.Timer timerUpdateStatus;
        private RJMenuButton rjMenuHelp;
        private RJMenuButton rjMenuSettings;
        private RJMenuButton rjMenuStrumenti;
        private RJMenuButton rjMenuProgetto;
        private RJDropdownMenu rjDropdownMenuProgetto;
        private IconMenuItem nuovoProgettoToolStripMenuItem;
        private IconMenuItem apriProgettoToolStripMenuItem;
        private IconMenuItem salvaProgettoToolStripMenuItem;
        private IconMenuItem salvaProgettoConNomeToolStripMenuItem;
        private IconMenuItem chiudiProgettoToolStripMenuItem;
        private IconMenuItem progettiRecentiToolStripMenuItem;
        private IconMenuItem riceviProgettoDaAzionamentoToolStripMenuItem;
        private RJDropdownMenu rjDropdownMenuAiuto;
        private IconMenuItem informazioniSuToolStripMenuItem;
        private IconMenuItem controlloAggiornamentiEvlaRoToolStripMenuItem;
        private IconMenuItem installazioneDriverUSBToolStripMenuItem;
        private IconMenuItem assistenzaRemotaToolStripMenuItem;
        private RJDropdownMenu rjDropdownMenuImpostazioni;
        private IconMenuItem cancellaListaProgettiRecentiToolStripMenuItem;
        private RJDropdownMenu rjDropdownMenuStrumenti;
        private IconMenuItem aggiornamentoFirmwareDSPToolStripMenuItem;
        private IconMenuItem aggiornamentoFirmwareJalrevioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linguaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnSelezionaLingua;
        private System.Windows.Forms.ToolStripMenuItem btnLinguaItaliano;
        private System.Windows.Forms.ToolStripMenuItem btnLinguaInglese;
        private System.Windows.Forms.ToolStripButton btnSideConnect;
        private RJPanel rjPanel1;
        private RJLabel lblStatusEndianess;
        private RJLabel lblStatusSlaveAddress;
        private RJLabel lblStatusComunicationInterface;
        private RJLabel lblStatusComunication;
        private RJLabel lblStatusDriveState;
        private RJLabel lblStatusDriveAlarms;
        private RJLabel lblStatusUserProgram;
        private System.Windows.Forms.TableLayoutPanel tableStatusBar;
        private RJProgressBar progressBarComunicazione;
        private RJLabel lblVersion;
        private RJToggleButton toggleTheme;
        private RJMenuButton rjMenuDocumentation;
        private RJDropdownMenu rjDropdownMenuDocumenti;
        private System.Windows.Forms.ToolStripMenuItem popolatoDinamicamenteAllavvioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDummy;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private RJLabel lblHelpTitle;
        private RJLabel lblHelpDescription;
        private RJMenuPanel pnlSideMenuRight;
        private RJMenuButton btnConnessione;
        private RJMenuButton btnDownload;
        private RJMenuButton btnHalt;
        private RJMenuButton btnStopProgramma;
        private RJMenuButton btnRunProgramma;
        private RJMenuButton btnEsportaSuFile;
        private RJMenuButton btnImportaDaFile;
        private RJMenuButton btnMemorizza;
        private RJMenuButton btnRicevi;
        private RJMenuButton btnInvia;
        private System.Windows.Forms.Timer timerAutoSave;
        private RJMenuButton btnToastNotitications;
        private RJLabel lblHelpHeader;
        private RJMenuButton rjMenuNote;
        /// <summary>
        /// Registry subkey where the recent-files list is saved and from which it is reloaded at
        /// startup.
        /// </summary>
        private readonly string mruRegKey = "Software\\GARDENIA\\EvlaRo5\\MRU";
        /// <summary>
        /// Static so that GetUploadDownloadProjectStatus can be read without a form instance; each
        /// constructor run resets it to false.
        /// </summary>
        private static bool DownloadUploadProjectInProgress;

        public frmMainStart()
        {
            // Must run first, because every later statement uses controls created by the designer
            // code.
            InitializeComponent();

            //enable double buffering on the table layout panel
            tableStatusBar.EnableDoubleBuffering();

            // Field initializers run before the constructor body, so runningVersion and
            // buildVersion already hold values here.
            lblVersion.Text = getVersionText();

            // Keeps at most 10 entries, stored under mruRegKey.
            mruMenu = new MruStripMenu.MruStripMenu(progettiRecentiToolStripMenuItem, OnMruFile, mruRegKey, 10);
            mruMenu.LoadFromRegistry();

            // Manual placement is required, otherwise Windows ignores the Top and Left values read
            // from settings.
            StartPosition = FormStartPosition.Manual;
            // Clamping keeps a bad saved value within 0..9999; for example, a saved Top of -200
            // becomes 0.
            Top = Math.Clamp(EvlaRo.Properties.Settings.Default.FormMainTop, 0, 9999);
            Left = Math.Clamp(EvlaRo.Properties.Settings.Default.FormMainLeft, 0, 9999);
            // Width is kept in 640..6400 and height in 480..4800; a saved width of 300 becomes
            // 640.
            Width = Math.Clamp(EvlaRo.Properties.Settings.Default.FormMainWidth, 640, 6400);
            Height = Math.Clamp(EvlaRo.Properties.Settings.Default.FormMainHeight, 480, 4800);

            // Runs after the controls exist, because it reads toggleTheme.Checked and walks the
            // whole control tree.
            ApplyAppearanceSettings();

            DownloadUploadProjectInProgress = false;
        }

        /// <summary>
        /// Version can be null, and in that case the concatenation in getVersionText writes an
        /// empty string.
        /// </summary>
        string runningVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
        string buildVersion = Program.GetBuildDate().ToString("yyyy/MM/dd HH:mm:ss");
        /// <summary>
        /// The heart-pulse icons are drawn once per form instance at 24 px in three colours, and
        /// the play and stop glyphs at 16 px.
        /// </summary>
        Image imgHeartBeatOn = FontAwesome.Sharp.IconChar.HeartPulse.ToBitmap(RJColors.GARDENIA_Blue, 24);
        Image imgHeartBeatOff = FontAwesome.Sharp.IconChar.HeartPulse.ToBitmap(RJColors.GARDENIA_Grey, 24);
        Image imgHeartBeatAlarm = FontAwesome.Sharp.IconChar.HeartPulse.ToBitmap(RJColors.Delete, 24);
        Image imgPlayGreen = FontAwesome.Sharp.IconChar.Play.ToBitmap(RJColors.Confirm, 16);
        Image imgStopRed = FontAwesome.Sharp.IconChar.Stop.ToBitmap(RJColors.Delete, 16);

        Image imgPlayGrey = FontAwesome.Sharp.IconChar.Play.ToBitmap(RJColors.GARDENIA_Grey, 16);
        /// <summary>
        /// Builds two lines: version, four spaces and language on the first line, then "Bld: " and
        /// the build timestamp; a language of "it" gives "X    it\r\nBld: yyyy/MM/dd HH:mm:ss".
        /// </summary>
        private string getVersionText()
        {
            return runningVersion + "    " + ProgramData.AppLanguage + "\r\nBld: " + buildVersion;
        }

        /// <summary>
        /// The timer is enabled last so that status updates start only after the menus, the updater
        /// and the disconnect handler are in place.
        /// </summary>
        private void frmMainStart_Load(object sender, EventArgs e)
        {
            CreaMenuDocumentazione();
            AvviaSparkleUpdateDetector();
            ProgramData.BackgroundCommunication.Disconnected += BackgroundCommunication_Disconnected;

            timerUpdateStatus.Enabled = true;
        }

        bool needModelAndFirmwareCheck = true;
        string sDriveModelOnline = "";

        #region DOWNLOAD/UPLOAD PROGRAM STATUS
        /// <summary>
        /// Lets other code ask whether a project transfer is running by reading the shared static
        /// flag.
        /// </summary>
        public static bool GetUploadDownloadProjectStatus()
        {
            return DownloadUploadProjectInProgress;
        }

        /// <summary>
        /// Must be paired with ResetUploadDownloadProjectStatus around a transfer; if the reset is
        /// skipped, the flag stays true until the form is constructed again.
        /// </summary>
        private void SetUploadDownloadProjectStatus()
        {
            DownloadUploadProjectInProgress = true;
        }

        private void ResetUploadDownloadProjectStatus()
        {
            DownloadUploadProjectInProgress = false;
        }
        #endregion

        /// <summary>
        /// Loads the saved appearance settings, chooses the palette from the toggle state, then
        /// pushes it by reflection to every control that exposes a public ApplyAppearanceSettings,
        /// and finally recolours the side panels.
        /// </summary>
        public void ApplyAppearanceSettings()
        {
            //Import the theme settings from user configuration
            SettingsManager.LoadApperanceSettings();

            //Load the theme configurations
            if (toggleTheme.Checked)
            {
                // The dark palette is derived from the brand blue: backgrounds darkened by 20 to
                // 30 and text lightened by 70 to 80.
                UIAppearance.Theme = UITheme.Dark;

                UIAppearance.BackgroundColor = RJColors.GARDENIA_Blue.Darken(30);
                UIAppearance.ItemBackgroundColor = RJColors.GARDENIA_Blue.Darken(25);
                UIAppearance.ActiveBackgroundColor = RJColors.GARDENIA_Blue.Darken(20);
                UIAppearance.PrimaryTextColor = RJColors.GARDENIA_Blue.Lighten(70);
                UIAppearance.TextColor = RJColors.GARDENIA_Blue.Lighten(80);
                UIAppearance.StyleColor = RJColors.GARDENIA_Blue;
                UIAppearance.PrimaryStyleColor = UIAppearance.StyleColor.Lighten(15);
            }
            else
            {
                // The light palette uses fixed light colours, and the primary style colour is
                // darkened instead of lightened.
                UIAppearance.Theme = UITheme.Light;

                UIAppearance.BackgroundColor = RJColors.LightBackground;
                UIAppearance.ItemBackgroundColor = RJColors.LightItemBackground;
                UIAppearance.ActiveBackgroundColor = RJColors.LightActiveBackground;
                UIAppearance.PrimaryTextColor = RJColors.LightTextColor.Darken(15);
                UIAppearance.TextColor = RJColors.LightTextColor;
                UIAppearance.StyleColor = RJColors.GARDENIA_Blue;
                UIAppearance.PrimaryStyleColor = UIAppearance.StyleColor.Darken(15);
            }

            //Apply the appearance to every child control that supports it
            foreach (Control ctrl in ToolsControls.GetAllControlsOfType<Control>(this))
            {
                // GetMethod with only a name finds public methods only, and Invoke with null
                // passes no arguments, so the method must take none.
                var method = ctrl.GetType().GetMethod("ApplyAppearanceSettings");
                if (method != null)
                {
                    method.Invoke(ctrl, null);
                }
            }
            //Set the side menu color
            pnlSideMenu.BackColor = UIAppearance.PrimaryStyleColor.Darken(20);
            //Set the panel color
            pnlDesktop.BackColor = UIAppearance.PrimaryStyleColor.Darken(20);
            //Set the right side menu color
            pnlSideMenuRight.BackColor = UIAppearance.PrimaryStyleColor.Darken(20);
        }

        /// <summary>
        /// Shortcuts are handled at form level so they work whichever child control has focus;
        /// returning true stops further key handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 is context help: in the programming page the help depends on whether code is
            // shown as text or visually, otherwise Modbus help is opened for the topic named in
            // lblHelpTitle.
            if (keyData == Keys.F1)
            {
                // Both type tests must succeed; any other active child form or page falls through
                // to the Modbus help branch.
                if (GetChildForm() is chfrmProject chfp && chfp.GetActiveFormPage() is frmProgrammazione frmAlgMil)
                {
                    if (frmAlgMil.TipoCodiceDaVisualizzare == frmProgrammazione.ModalitaCodice.Testuale)
                        ProgramData.ShowCodeMILHelp();
                    else if (frmAlgMil.TipoCodiceDaVisualizzare == frmProgrammazione.ModalitaCodice.Visuale)
                        ProgramData.ShowCodeVisualHelp("Comandi");
                }
                else
                    ProgramData.ShowModbusHelp(lblHelpTitle.Text);

                // Return true to indicate that you have processed the key/
                return true;
            }
            else if (keyData == (Keys.Control | Keys.N))
            {
                // Menu handlers are called directly with a null sender, so these handlers must not
                // depend on sender.
                nuovoProgettoToolStripMenuItem_Click(null, EventArgs.Empty);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.I))
            {
                riceviProgettoDaAzionamentoToolStripMenuItem_Click(null, EventArgs.Empty);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                salvaProgettoToolStripMenuItem_Click(null, EventArgs.Empty);
                return true;
            }
            else if (keyData == (Keys.Control | Keys.O))
            {
                apriProgettoEsistenteToolStripMenuItem_Click(null, EventArgs.Empty);
                return true;
            }
            else if (keyData == (Keys.F9))
            {
                // F9 toggles the drive connection through ConnectDisconnect.
                ConnectDisconnect();
                return true;
            }
            else
            {
                // Call the base class ProcessCmdKey 
                // to process any commands that you 
                // do not handle.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #region INSTALLAZIONE DRIVER USB
        /// <summary>
        /// Looks for the USB serial driver by scanning driver-store folder names for "FTDIBUS" and,
        /// if none is found, offers to run the bundled installer with elevation.
        /// </summary>
        public void VerificaDriverUSB()
        {
            try
            {
                // On Unix the flag starts true, so no prompt appears there.
                bool isPresent = Environment.OSVersion.Platform == PlatformID.Unix; // su Linux il driver FTDI (ftdi_sio) è nel kernel
                // On Unix this Windows path does not exist, so the Exists check skips the scan.
                string pathToSearch = Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\System32\\DriverStore\\FileRepository\\";
                if (System.IO.Directory.Exists(pathToSearch))
                {
                    foreach (string path in System.IO.Directory.GetDirectories(pathToSearch))
                    {
                        // ToUpper makes the name match case-insensitive.
                        if (path.ToUpper().Contains("FTDIBUS"))
                        {
                            isPresent = true;
                            break;
                        }
                    }
                }
                if (!isPresent)
                {
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.DriverUSBNonRilevatoInstallare) == DialogResult.Yes)
                    {
                        //invocare il file di installazione
                        using (Process process = Process.Start(new ProcessStartInfo
                        {
                            Arguments = "",
                            FileName = Application.StartupPath + "/USBDriver/CDM212364_Setup.exe",
                            WindowStyle = ProcessWindowStyle.Normal,
                            CreateNoWindow = false,       // Do not create a console window
                            Verb = "runas",               // Run as admin
                            UseShellExecute = true      // Start the process using the OS shell
                        }))
                        {
                            if (process != null)
                            {
                                // Blocks the UI thread until the installer exits; the exit code is
                                // read but not used.
                                process.WaitForExit();
                                _ = process.ExitCode;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Also reached when Process.Start throws, for example when the user declines the
                // elevation prompt.
                RJMessageBox.ShowError(ResourceTranslation.ImpossibileRilevareLInstallazioneDelDriverUSB);
            }
        }
        /// <summary>
        /// Clearing first lets the menu be rebuilt without duplicate entries; the folder depends on
        /// the current language.
        /// </summary>
        private void CreaMenuDocumentazione()
        {
            try
            {
                rjMenuDocumentation.DropdownMenu.Items.Clear();

                // For example, language "it" gives StartupPath/Documents_SC5/it.
                string path = Application.StartupPath + "/Documents_SC5/" + ProgramData.AppLanguage;

                AggiungiMenuDocumentazione(path, rjMenuDocumentation.DropdownMenu.Items);
            }
            catch (Exception ex)
            {
                // A missing language folder makes Directory.GetDirectories throw, and that case
                // ends here as a warning.
                RJMessageBox.ShowWarning(ResourceTranslation.ImpossibileTrovareIManuali);
            }
        }
        #endregion

        #region - AGGIORNAMENTO SOFTWARE -
        /// <summary>
        /// Sets up the updater to verify Ed25519 signatures on downloads only, use a Windows Forms
        /// UI with the application icon and TLS 1.2, and then starts its background loop.
        /// </summary>
        private void AvviaSparkleUpdateDetector()
        {
            // Needs sc5.ico in the application base directory; the Icon constructor throws if the
            // file is missing.
            Icon updateIcon = new Icon(AppDomain.CurrentDomain.BaseDirectory + "/sc5.ico");


            // The appcast URL comes from user settings; the key string and the .pub file name are
            // both given to the signature checker.
            sparkleUpdateDetector = new NetSparkleUpdater.SparkleUpdater(EvlaRo.Properties.Settings.Default.UpdateAppCastUrl, //URL del file di versione
                                new Ed25519Checker(SecurityMode.OnlyVerifySoftwareDownloads, "<ED25519_PUBLIC_KEY>", @"NetSparkle_Ed25519.pub")
                                )
            {
                UIFactory = new NetSparkleUpdater.UI.WinForms.UIFactory(updateIcon),
                ShowsUIOnMainThread = true,
                UseNotificationToast = true,
                SecurityProtocolType = SecurityProtocolType.Tls12,
            };

            // The event can be raised off the UI thread, so the label is changed through Invoke.
            sparkleUpdateDetector.UpdateDetected += (object sender, NetSparkleUpdater.Events.UpdateDetectedEventArgs e) =>
            {
                lblVersion.Invoke(() =>
                {
                    lblVersion.Text = ResourceTranslation.AggiornamentoDisponibile + "\r\n" + getVersionText();
                    lblVersion.ForeColor = RJColors.GARDENIA_Orange;
                });
                sparkleUpdateDetector?.ShowUpdateNeededUI(false);
            };

            // The updater raises this when the application has to close for an installation;
            // Application.Exit closes every form.
            sparkleUpdateDetector.CloseApplication += () => //NEW closeApplication event
            {
                System.Windows.Forms.Application.Exit();
            };

            // now we can start the stuff. Also let's check for updates on start!
            // we will also do periodic update check (every 4 hours) automatically
            // NOTE: you don't have to call CheckForUpdates after StartLoop - StartLoop starts an operating check right off the bat (after waiting initialDelayInMilliseconds first)
            var task = sparkleUpdateDetector.StartLoop(true, true, TimeSpan.FromHours(4));
        }

        /// <summary>
        /// The toast is turned off during a check the user asked for, so the result appears as a
        /// dialog; the toast setting is restored afterwards.
        /// </summary>
        private async void controlloAggiornamentiEvlaRoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sparkleUpdateDetector != null)
            {
                sparkleUpdateDetector.UseNotificationToast = false;
                await sparkleUpdateDetector.CheckForUpdatesAtUserRequest();
                // The update dialog opens only when the appcast returned at least one item.
                if (sparkleUpdateDetector.LatestAppCastItems.Count > 0)
                {
                    sparkleUpdateDetector.ShowUpdateNeededUI(sparkleUpdateDetector.LatestAppCastItems);
                }
                sparkleUpdateDetector.UseNotificationToast = true;
            }
        }

        #endregion

        #region - DOCUMENTAZIONE -

        /// <summary>
        /// Recursive: each subfolder becomes a submenu, and PDFs are listed only in leaf folders,
        /// so a PDF next to subfolders does not appear; for example, Manuals/Drive/x.pdf becomes
        /// Manuals &gt; Drive &gt; x.
        /// </summary>
        private void AggiungiMenuDocumentazione(string directory, ToolStripItemCollection menu)
        {
            string[] subFolders = Directory.GetDirectories(directory);
            foreach (string subfolder in subFolders)
            {
                string nomeSubFolder = System.IO.Path.GetRelativePath(directory, subfolder);

                IconMenuItem menuItem = new IconMenuItem() { Text = nomeSubFolder, IconChar = FontAwesome.Sharp.IconChar.Book, IconColor = Color.White };
                menu.Add(menuItem);

                AggiungiMenuDocumentazione(subfolder, menuItem.DropDownItems);
            }

            // A folder with any subfolder stops here, after its children have been built.
            if (subFolders.Count() > 0)
            {
                return;
            }

            //==> è l'ultimo livello dell'albero: preparo la voce di menu
            string[] files = Directory.GetFiles(directory, "*.pdf", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < files.Length; i++)
            {
                // The per-iteration local is captured by the click lambda, so each item opens its
                // own file.
                string file = files[i];
                IconMenuItem menuItem = new IconMenuItem() { Text = System.IO.Path.GetFileNameWithoutExtension(file), IconChar = FontAwesome.Sharp.IconChar.BookOpen, IconColor = Color.White };

                menuItem.Tag = file;
                menuItem.Click += (obj, e) =>
                {
                    using (Process p = new Process())
                    {
                        // Outside Unix the shell opens the PDF with its associated viewer; on Unix
                        // xdg-open gets the quoted path as its argument.
                        p.StartInfo.FileName = file; if (Environment.OSVersion.Platform == PlatformID.Unix) { p.StartInfo.FileName = "xdg-open"; p.StartInfo.Arguments = $"\"{file}\""; } // Mono non apre i documenti con la shell: su Linux li apre xdg-open
                        p.StartInfo.UseShellExecute = true;
                        // Disposing the Process object after Start releases only the handle; the
                        // viewer keeps running.
                        p.Start();
                    }
                };
                menu.Add(menuItem);
            }
        }
        #endregion

        /// <summary>
        /// Any failure to start the assistance program is reported with a single error message.
        /// </summary>
        private void assistenzaRemotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo()
                {
                    FileName = Application.StartupPath + "/LiveLet.exe",
                    UseShellExecute = true
                });
            }
            catch
            {
                RJMessageBox.ShowError(ResourceTranslation.ImpossibileAvviareLApplicativoDiAssistenza);
            }

        }
        #region - ALTRE FUNZIONALITA di menu-
        /// <summary>
        /// On Unix, xdg-open is given the quoted driver folder; on Windows the shell opens the
        /// folder itself.
        /// </summary>
        private void installazioneUSBDriverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //invocare il file di installazione
            Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? new ProcessStartInfo("xdg-open", $"\"{Application.StartupPath}/USBDriver/\"") : new ProcessStartInfo()
            {
                FileName = Application.StartupPath + "/USBDriver/",
                UseShellExecute = true
            });
        }

        private void informazioniSuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenChildForm(() => new chfrmAboutBox());
        }

        /// <summary>
        /// Asks for confirmation only when a project with drives is open, then requires
        /// ChiudiProgetto(false) to succeed before it creates a new project, opens the project form
        /// on its Drive page, and adds a drive.
        /// </summary>
        private void nuovoProgettoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ProgramData.Progetto != null && ProgramData.Progetto.Drives.Count > 0)
            {
                if (RJMessageBox.Show(ResourceTranslation.SeiSicuroDiVolerAprireUnNuovoProgetto, ResourceTranslation.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (ChiudiProgetto(false))
            {

                ProgramData.Progetto = new WelroBex.Project { Name = ResourceTranslation.NuovoProgetto };

                chfrmProject chfp = new chfrmProject();

                // The lambda returns the instance already built, so SetFunctionPage below acts on
                // the form that was opened.
                OpenChildForm(() => chfp);

                var child = chfp.SetFunctionPage(chfrmProject.PageType.Drive);
                if (child is frmDrive frmDrive)
                {
                    // Passes the drive count of the newly created project.
                    frmDrive.CreateAndLoadDrive(ProgramData.Progetto.GetNumOfDrivesInProject());
                }
            }
        }

        /// <summary>
        /// Does nothing unless a project with at least one drive is loaded.
        /// </summary>
        private void rjMenuProgetto_Click(object sender, EventArgs e)
        {
            if (ProgramData.Progetto != null && ProgramData.Progetto.Drives.Count > 0)
            {
                OpenChildForm(() => new chfrmProject());
            }
        }

        /// <summary>
        /// Recent-list callback; the entry position is passed on, unlike the open dialog, which
        /// passes -1.
        /// </summary>
        private void OnMruFile(int number, String filename)
        {
            LoadProjectFromDisk(filename, number);
        }

        /// <summary>
        /// A never-saved project counts as changed when it has drives; a saved one is compared as
        /// XML against its file, ignoring view-state elements; if the file is missing the result is
        /// false.
        /// </summary>
        public bool IsProjectChanged()
        {
            // An empty Path marks a project that has never been saved; a null Path takes the else
            // branch, where File.Exists returns false.
            if (ProgramData.Progetto.Path == "")
            {
                return ProgramData.Progetto.Drives.Count > 0;
            }
            else
            {
                if (System.IO.File.Exists(ProgramData.Progetto.Path))
                {
                    //controllo se il file è stato modificato rispetto all'ultimo salvataggio

                    //recupero il testo dal file sul disco
                    string txtOrigine = System.IO.File.ReadAllText(ProgramData.Progetto.Path);

                    //recupero il testo dalla memoria del PC
                    string txtCorrente = ProgramData.Progetto.GetXml();

                    //confronto se ci sono differenze
                    List<(XElement, XElement)> differenze = ToolsGARDENIA.ToolsXML.FindChanges(txtOrigine ?? "", txtCorrente ?? "");

                    //elimino dall'elenco delle differenze le informazioni di dato FittizioPerConsentireLaAperturaDelFile
                    differenze.RemoveAll(x => x.Item1.Name == "Project");
                    // Drops differences that only record the path or selection and view state, so
                    // changing only SelectedAxisIndex empties the list and gives false; a string
                    // compared with XName matches only elements without a namespace.
                    differenze.RemoveAll(x => x.Item1.Name == "Path");
                    differenze.RemoveAll(x => x.Item1.Name == "SelectedDriveIndex");
                    differenze.RemoveAll(x => x.Item1.Name == "SelectedAxisIndex");
                    differenze.RemoveAll(x => x.Item1.Name == "LastOpenFormIndex");
                    differenze.RemoveAll(x => x.Item1.Name == "ShowingDriveFunctionality");

                    return differenze.Count > 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Starts in the last used project folder, or else creates and uses a default folder under
        /// Documents, and remembers the folder of the chosen file after a successful open.
        /// </summary>
        private void apriProgettoEsistenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                if (System.IO.Directory.Exists(Properties.Settings.Default.PrjDir))
                    openFileDialog1.InitialDirectory = Properties.Settings.Default.PrjDir;
                else
                {
                    try
                    {
                        //prova a creare la cartella predefinita dei progetti se non esiste
                        openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                        openFileDialog1.InitialDirectory += "/GARDENIA/EvlaRo5/Projects";
                        System.IO.Directory.CreateDirectory(openFileDialog1.InitialDirectory);
                    }
                    catch (Exception ex)
                    {
                        // The failure is only logged; the dialog still opens with whatever
                        // InitialDirectory holds.
                        Log.Error("Can't create default projects directory in: " + openFileDialog1.InitialDirectory);
                    }
                }

                openFileDialog1.FileName = "";
                // Offers four file types: two project formats and two update packages; all of them
                // go through LoadProjectFromDisk.
                openFileDialog1.Filter = ResourceTranslation.FileProgetto5 + "|*.scprj5";
                openFileDialog1.Filter += "|" + ResourceTranslation.FileProgetto4 + "|*.scprj";
                openFileDialog1.Filter += "|" + ResourceTranslation.FileUpdate + "|*.scfwup";
                openFileDialog1.Filter += "|" + ResourceTranslation.JalrevioUpdate + "|*.scantup";


                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // -1 is passed in place of a recent-list position.
                    LoadProjectFromDisk(openFileDialog1.FileName, -1);

                    // The folder is saved only after the dialog returns OK.
                    Properties.Settings.Default.PrjDir = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
                    Properties.Settings.Default.Save();
                }
            }
        }

        private decimal alarmsBits;
        #endregion
    }
}
