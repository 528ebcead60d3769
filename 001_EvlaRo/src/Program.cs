/*
 * Starts the application in a fixed order. It installs the exception handlers, then sets up
 * culture and settings. It shows a splash screen on its own thread while startup resources load,
 * and then runs the main form until it closes. The main form's Shown event closes the splash, so
 * the splash stays up until the main window is on screen.
 */
using ModBusGARDENIA;
using EvlaRo.Programmazione;
using WelroBex;
using System.Reflection;
using ToolsGARDENIA;

namespace EvlaRo
{
    public class Program
    {
        /// <summary>
        /// A new value is generated on each start of the process.
        /// </summary>
        public static Guid GUID { get; private set; } = Guid.NewGuid();
        public static frmMainStart MainForm;

        [STAThread]
        static void Main(string[] args)
        {
            // Handlers are registered before any window exists; SetUnhandledExceptionMode below is
            // only allowed before the first control is created.
            ExceptionHandlerGARDENIA exceptionHandlerGARDENIA = new ExceptionHandlerGARDENIA();
            // Gestisci eccezioni nei thread UI (come eventi e delegati)
            Application.ThreadException += new ThreadExceptionEventHandler(exceptionHandlerGARDENIA.OnThreadException);

            // Set the unhandled exception mode to force all Windows Forms errors to go through
            // our handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

            // Gestisci eccezioni negli altri thread
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(exceptionHandlerGARDENIA.CurrentDomain_UnhandledException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.SetHighDpiMode(HighDpiMode.DpiUnaware);
            LoggerGardenia.Log.Debug("Application Start");
            LoggerWEB.ReportAppStart();
            
            ProgramData.Initialize();

            frmSplashForm SplashForm = new frmSplashForm();
            // The splash runs its own message loop on a separate thread, so it keeps painting
            // while the main thread loads resources. The 1.5 s sleep lets it appear before that
            // work starts.
            Thread t = new Thread(new ThreadStart(delegate
            {
                Application.Run(SplashForm);
            }));
            t.Start();
            Thread.Sleep(1500);

            ProgramData.LoadStartupDataResources();
            MainForm = new frmMainStart();
            MainForm.Shown += delegate (object? obj, EventArgs ea)
            {
                if (Properties.Settings.Default.FormMainIsMaximized)
                {
                    MainForm.MaximizeWindow();
                }
                MainForm.BringToFront();
                MainForm.Activate();
                // A first command-line argument is taken as a project file path and loaded once
                // the window is shown.
                if (args.Length > 0)
                {
                    LoggerGardenia.Log.Debug($"Loading arg: {args[0]}");
                    MainForm.LoadProjectFromDisk(args[0]);
                }
                MainForm.VerificaDriverUSB();
                if (SplashForm != null && !SplashForm.Disposing && !SplashForm.IsDisposed)
                {
                    // The splash belongs to the other thread, so it is closed through Invoke.
                    SplashForm.Invoke(new Action(() => SplashForm.Close()));
                }
            };
            Application.Run(MainForm);

            LoggerGardenia.Log.Debug("Application Stop");
            LoggerWEB.ReportAppStop();
        }

        public static DateTime GetBuildDate()
        {
            var attribute = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute<BuildDateAttribute>();
            // Returns default(DateTime) when the assembly has no build date attribute.
            return attribute?.DateTime ?? default;
        }

    }
}
