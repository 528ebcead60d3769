using System.Runtime.ExceptionServices;
using DriveStandIn;
using Microsoft.Win32;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// La finestra principale come la costruisce Program.Main, su un thread STA col suo ciclo di messaggi, per i test dalla finestra principale
    /// </summary>
    public sealed class FinestraPrincipale : IDisposable
    {
        public const string ChiaveRecenti = "Software\\GARDENIA\\EvlaRo5\\MRU";
        public readonly frmMainStart Form;
        /// <summary>L'AppData del programma per questi test (autosalvataggi, log), al posto di quello dell'utente</summary>
        public readonly string AppData = Path.Combine(Path.GetTempPath(), "evlaro-" + Guid.NewGuid().ToString("N"));
        private readonly string? xdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly List<string?> recenti = Enumerable.Range(1, 10).Select(i => Registry.CurrentUser.OpenSubKey(ChiaveRecenti)?.GetValue("File" + i) as string).ToList();
        private readonly string lingua = ProgramData.AppLanguage;
        private readonly Dictionary<string, object> impostazioni = new[] { "UpdateAppCastUrl", "TelemetryApiUrl", "PrjDir" }.ToDictionary(k => k, k => Impostazioni[k]);
        private readonly Thread ui;

        public static System.Configuration.SettingsBase Impostazioni => (System.Configuration.SettingsBase)typeof(ProgramData).Assembly.GetType("EvlaRo.Properties.Settings")!.GetProperty("Default")!.GetValue(null)!;

        public FinestraPrincipale()
        {
            _ = ToolsGARDENIA.LoggerGardenia.Log;      // il log resta quello dell'utente: NLog fissa la cartella a questo punto
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppData);
            // aggiornamenti e telemetria verso questa macchina, come nell'EvlaRo.exe.config che accompagna il programma
            Impostazioni["UpdateAppCastUrl"] = "http://127.0.0.1/dl/updates/EvlaRo5/appcast.xml";
            Impostazioni["TelemetryApiUrl"] = "http://127.0.0.1/_/api";
            frmMainStart? form = null;
            var mostrata = new ManualResetEventSlim();
            ui = new Thread(() =>
            {
                ProgramData.Initialize();
                ProgramData.LoadStartupDataResources();
                form = Program.MainForm = new frmMainStart();
                form.Shown += (s, e) => mostrata.Set();
                Application.Run(form);
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(mostrata.Wait(TimeSpan.FromSeconds(60)));
            Form = form!;
        }

        public void Dispose()
        {
            // con la finestra principale si chiudono le notifiche ancora aperte: nessuna finestra resta senza il suo thread
            Ui(() => { Form.ChiudiProgetto(true); Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close()); });
            ui.Join(TimeSpan.FromSeconds(10));
            // la lista dei progetti recenti dell'utente com'era
            using (var key = Registry.CurrentUser.CreateSubKey(ChiaveRecenti))
                for (int i = 0; i < 10; i++)
                    if (recenti[i] != null) key.SetValue("File" + (i + 1), recenti[i]!);
                    else key.DeleteValue("File" + (i + 1), false);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
            Directory.Delete(AppData, true);
            // le impostazioni, che il programma salva, e la lingua che ProgramData.Initialize ha letto da esse, come prima
            foreach (var i in impostazioni) Impostazioni[i.Key] = i.Value;
            Impostazioni.Save();
            typeof(ProgramData).GetProperty(nameof(ProgramData.AppLanguage))!.SetValue(null, lingua);
        }

        /// <summary>
        /// Esegue sul thread della finestra un'azione dell'utente e risponde alle finestre che essa apre (risposta torna false per
        /// quelle che lascia stare: avanzamento, notifiche); attende la fine dell'azione
        /// </summary>
        public void Esegui(Action azione, Func<Form, bool> risposta)
        {
            var fatta = new ManualResetEventSlim();
            Exception? errore = null;
            Form.BeginInvoke(() => { try { azione(); } catch (Exception e) { errore = e; } finally { fatta.Set(); } });
            var risposte = new HashSet<Form>();
            for (var fine = DateTime.Now.AddSeconds(90); !fatta.Wait(200);)
            {
                Assert.True(DateTime.Now < fine, "l'azione non finisce");
                Ui(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f != Form && f.TopLevel && f.Visible && !risposte.Contains(f) && risposta(f)) risposte.Add(f);
                });
            }
            if (errore != null) ExceptionDispatchInfo.Capture(errore).Throw();
        }

        /// <summary>Esegue sul thread della finestra, attendendo al più un minuto</summary>
        public T Ui<T>(Func<T> azione)
        {
            IAsyncResult r = Form.BeginInvoke(azione);
            Assert.True(r.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "la finestra non risponde");
            try { return (T)Form.EndInvoke(r)!; }
            catch (System.Reflection.TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException!).Throw(); throw; }
        }

        public void Ui(Action azione) => Ui<object?>(() => { azione(); return null; });

        public T Campo<T>(string nome) => (T)typeof(frmMainStart).GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(Form)!;

        public bool Visibile(string pulsante) => Ui(() => Campo<Button>(pulsante).Visible);

        /// <summary>Un pulsante della barra di destra, da premere quando il programma lo mostra</summary>
        public Action Pulsante(string nome)
        {
            Assert.True(Attendi(() => Visibile(nome)), nome);
            return Campo<Button>(nome).PerformClick;
        }

        public static IEnumerable<T> Controlli<T>(Control c) => c.Controls.Cast<Control>().SelectMany(x => (x is T t ? new[] { t } : Array.Empty<T>()).Concat(Controlli<T>(x)));

        /// <summary>Preme il pulsante della finestra col testo dato (messaggi: "OK", "Yes"; scelte: "Opzione 2" ...)</summary>
        public static bool Premi(Form f, string testo)
        {
            Button? b = Controlli<Button>(f).FirstOrDefault(x => x.Text.Replace("&", "") == testo);
            b?.PerformClick();
            return b != null;
        }

        /// <summary>Nella finestra di scelta file scrive il percorso e conferma</summary>
        public static bool File(Form f, string percorso)
        {
            ComboBox? nome = Controlli<ComboBox>(f).FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (nome == null) return false;
            nome.Text = percorso;
            return Premi(f, "Save") || Premi(f, "Open");
        }

        public static bool Si(Form f) => Premi(f, "Yes") || Premi(f, "OK");

        public static bool Attendi(Func<bool> condizione, int secondi = 20)
        {
            for (var fine = DateTime.Now.AddSeconds(secondi); DateTime.Now < fine; Thread.Sleep(100))
                if (condizione()) return true;
            return condizione();
        }

        public static string Testo(string chiave) => (string)typeof(ProgramData).Assembly.GetType("EvlaRo.ResourceTranslation")!.GetProperty(chiave, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)!.GetValue(null)!;
    }

    public class StartTests : IClassFixture<FinestraPrincipale>
    {
        private readonly FinestraPrincipale w;

        public StartTests(FinestraPrincipale finestra) => w = finestra;

        [Fact]
        public void LaFinestraPrincipaleApreIlProgettoDiEsempioESiCollegaAlDrive()
        {
            string Etichetta(string nome) => w.Ui(() => w.Form.Controls.Find(nome, true)[0].Text);

            // il drive SMD1204LIE firmware 6.98 del progetto di esempio, su una porta libera
            ushort Indirizzo(string nome) => (ushort)AppDatabase.DatabaseRegistri.Single(r => r.Name == nome).Online.IdMbAddr;
            using var drive = new DriveServer(0, new Dictionary<ushort, ushort>
            {
                [Indirizzo("Rswrev")] = 0x0662, [Indirizzo("Rindtype")] = 0xFFFF, [Indirizzo("Rindfamily")] = 1204, [Indirizzo("Rindmodel")] = 0x49,
                [Indirizzo("Rindfieldbus")] = 3, [Indirizzo("Rtestintmot")] = 1234567890 & 0xFFFF, [(ushort)(Indirizzo("Rtestintmot") + 1)] = 1234567890 >> 16,
            });
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'))!;

            w.Ui(() =>
            {
                w.Form.LoadProjectFromDisk(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5"));
                ProgramData.Progetto.GetDriveSelected().ParametriConnessione.IPPort = (ushort)drive.Port;
            });
            Thread.Sleep(500);      // la pagina Connessione mostra il drive del progetto
            // Formato 32 bit "Autodetect": il drive resta letto nel suo formato (Intel)
            w.Ui(() => ((ComboBox)w.Form.Controls.Find("cb32BitFormat", true)[0]).SelectedItem = "Autodetect");
            w.Ui(() => w.Form.ConnectDisconnect());   // F9
            Axis asse = ProgramData.Progetto.GetAxisSelected();
            Assert.Equal("SMD1204LIE", ProgramData.Progetto.GetDriveSelected().ModelString);

            // controllo di modello e firmware superato: la barra di stato mostra il modello letto e il collegamento resta
            Assert.True(FinestraPrincipale.Attendi(() => Etichetta("lblStatusDriveState").StartsWith("SMD1204LIE")));
            Assert.Equal("127.0.0.1:" + drive.Port, Etichetta("lblStatusComunicationInterface"));
            Assert.True(ProgramData.ComandiComunicazione.CheckConnected());
            // il polling di fondo gira, e un registro si legge dal drive attraverso l'asse
            Assert.True(FinestraPrincipale.Attendi(() => ProgramData.BackgroundCommunication.AvarageRefreshCount > 0, 10));
            Assert.Equal(1234567890m, asse.ReadRegisterOnlineSYNC("Rtestintmot"));

            w.Ui(() => w.Form.ConnectDisconnect());
            Assert.False(ProgramData.ComandiComunicazione.CheckConnected());
        }
    }
}
