/*
 * Holds application-wide state in static members: the open project, the background communication
 * loop, the drive command channel and the help window. Program.Main calls Initialize first, to
 * pick the language and culture and read marker files, and then LoadStartupDataResources. Connetti
 * and Disconnetti share ComandiComunicazione and BackgroundCommunication, and the background loop
 * is stopped before the channel closes.
 */
using ModBusGARDENIA;
using EvlaRo.Programmazione;
using WelroBex;
using EvlaRo._2._2.FormsPages;
using System.Globalization;
using System.Threading;

namespace EvlaRo
{
    public class ProgramData
    {
        public static string AppLanguage { get; private set; } = "it-IT";
        public static bool EnableAdvancedTool { get; set; } = false;
        public static bool EnableDebugLog { get; set; } = false;
        public const int DATA_NUM = 3;

        public static Project Progetto = new Project();
        public static BackgroundCom BackgroundCommunication = new BackgroundCom();
        public static ComandiComunicazione ComandiComunicazione = new ComandiComunicazione();
        /// <summary>
        /// Only one help window exists at a time; each Show*Help call closes the previous one
        /// first.
        /// </summary>
        static frmHelp frmHelp;

        public static void Initialize()
        {
            string pathDb = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string pathInstallLangIt = pathDb + @"/StepControl5/InstallLangIt.txt";
            string pathInstallLangEn = pathDb + @"/StepControl5/InstallLangEn.txt";
            bool existInstallIt = File.Exists(pathInstallLangIt);
            bool existInstallEn = File.Exists(pathInstallLangEn);

            try
            {
                // Either the saved setting or an installer marker file selects a language. The
                // English check runs second, so if both marker files exist, English wins. If
                // neither applies, the culture stays at the system default and AppLanguage takes
                // the saved value.
                if (Properties.Settings.Default.Language == "it-IT" | existInstallIt)
                {
                    Properties.Settings.Default.Language = "it-IT";
                    CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("it-IT", false);
                    CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("it-IT", false);
                }
                if (Properties.Settings.Default.Language == "en-EN" | existInstallEn)
                {
                    Properties.Settings.Default.Language = "en-EN";
                    CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-EN", false);
                    CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("en-EN", false);
                }
                Properties.Settings.Default.Save();
                AppLanguage = Properties.Settings.Default.Language;
            }
            catch
            {
                ToolsGARDENIA.LoggerGardenia.Log.Error("Culture info exception");
            }
            // Marker files mean a fresh install. A background task waits 5 s, reports the install,
            // then deletes the markers so later starts do not report it again. The task is not
            // awaited, so startup continues at once.
            if(existInstallIt|existInstallEn)
            {
                ToolsGARDENIA.LoggerGardenia.Log.Debug("New installation detected");
                Task t = Task.Run(() =>
                {
                    Thread.Sleep(5000);
                    if (ToolsGARDENIA.LoggerWEB.ReportNewInstall())
                    {
                        ToolsGARDENIA.LoggerGardenia.Log.Debug("New installation notified");
                    }
                    else
                    {
                        ToolsGARDENIA.LoggerGardenia.Log.Error("New installation NOT notified");
                    }
                    try
                    {
                        if(existInstallIt)
                        {
                            File.Delete(pathInstallLangIt);
                        }
                        if (existInstallEn)
                        {
                            File.Delete(pathInstallLangEn);
                        }
                    }
                    catch
                    {
                        ToolsGARDENIA.LoggerGardenia.Log.Error("Removing language temporary file forbidden");
                    }
                });
            }
            try
            {
                // Advanced tools are enabled only when this flag file exists in the application
                // data folder.
                EnableAdvancedTool = File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/StepControl5/gardenia.gardenia");
            }
            catch
            {
                ToolsGARDENIA.LoggerGardenia.Log.Error($"Can't read advanced tool flag");
            }
            // Resource lookups use whatever culture is current here, including the system default
            // when the language block above failed.
            ResourceTranslation.Culture = CultureInfo.CurrentCulture;
            WelroBex.ResourceTranslationRegistersName.Culture = CultureInfo.CurrentCulture;
        }

        public static void LoadStartupDataResources()
        {
            AppDatabase.LoadResources();
            ElencoIstruzioni.LoadInstructionList();
            VisualProgClasses.LoadIconList();
        }

        public static bool Connetti(Drive drive, Axis axis)
        {
            if (drive == null || axis == null) return false;
            // Any open connection is closed first, so a failed attempt leaves the program
            // disconnected.
            Disconnetti();

            // A drive or axis that is not in the project still gets a connection attempt; only the
            // selected indexes and the register reset are skipped.
            if (Progetto.Drives.Contains(drive))
            {
                Progetto.SelectedDriveIndex = (ushort)Progetto.Drives.IndexOf(drive);
            }

            if (drive.Axes.Contains(axis))
            {
                Progetto.SelectedAxisIndex = (ushort)drive.Axes.IndexOf(axis);
                // These four online values start at 0 for every new connection to this axis.
                axis.GetRegister("Rswrev")!.Online.Value = 0;
                axis.GetRegister("Rindtype")!.Online.Value = 0;
                axis.GetRegister("Rtestintmot")!.Online.Value = 0;
                axis.GetRegister("Rstsflg")!.Online.Value = 0;
            }
            ModBus.CommunicationExceptCode? connessione = ComandiComunicazione?.OpenCommunicationToDrive(drive.ParametriConnessione, axis.SlaveAddress);
            // A null result, when ComandiComunicazione is null, also counts as failure. The
            // background loop is started only on success.
            if (connessione != ModBus.CommunicationExceptCode.NoException) return false;
            BackgroundCommunication?.SetBackComToRun();
            return true;
        }

        public static void Disconnetti()
        {
            BackgroundCommunication?.SetBackComToStop();
            ComandiComunicazione?.CloseCommunicationToDrive();
            // Every disconnect, including the one inside Connetti, blocks the caller for 150 ms.
            Thread.Sleep(150);
        }

        private static void CloseFrm()
        {
            if (frmHelp != null)
            {
                frmHelp.Close();
                frmHelp.Dispose();
                GC.Collect();
            }
        }

        public static void ShowModbusHelp(string regName)
        {
            CloseFrm();

            string docRif = "Manuale_Modbus_IT";
            // Any language other than "en-EN" opens the Italian manual.
            if(AppLanguage == "en-EN") docRif = "Manual_Modbus_EN";
            frmHelp = new frmHelp(docRif, regName);
            frmHelp.Show();
        }
        public static void ShowCodeMILHelp()
        {
            CloseFrm();

            string docRif = "MIL_IT";
            if (AppLanguage == "en-EN") docRif = "MIL_EN";
            frmHelp = new frmHelp(docRif, "");
            frmHelp.Show();
        }
        public static void ShowCodeVisualHelp(string bookmark)
        {
            CloseFrm();

            string docRif = "Visuale_IT";
            if (AppLanguage == "en-EN") docRif = "parametrization_EN";
            frmHelp = new frmHelp(docRif, bookmark);
            frmHelp.Show();
        }
    }
}
