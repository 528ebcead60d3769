using DriveStandIn;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    public class StartTests
    {
        static bool Attendi(Func<bool> condizione, int secondi)
        {
            for (var fine = DateTime.Now.AddSeconds(secondi); DateTime.Now < fine; Thread.Sleep(100))
                if (condizione()) return true;
            return condizione();
        }

        static System.Configuration.SettingsBase Impostazioni => (System.Configuration.SettingsBase)typeof(ProgramData).Assembly.GetType("EvlaRo.Properties.Settings")!.GetProperty("Default")!.GetValue(null)!;

        [Fact]
        public void LaFinestraPrincipaleApreIlProgettoDiEsempioESiCollegaAlDrive()
        {
            // aggiornamenti e telemetria verso questa macchina, come nell'EvlaRo.exe.config che accompagna il programma
            Impostazioni["UpdateAppCastUrl"] = "http://127.0.0.1/dl/updates/EvlaRo5/appcast.xml";
            Impostazioni["TelemetryApiUrl"] = "http://127.0.0.1/_/api";
            // la finestra principale come la costruisce Program.Main (senza la pausa dello splash), su un thread STA con il suo ciclo di messaggi
            frmMainStart? form = null;
            var mostrata = new ManualResetEventSlim();
            var ui = new Thread(() =>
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
            void Ui(Action azione) => form!.Invoke(azione);
            string Etichetta(string nome) => (string)form!.Invoke(new Func<string>(() => form.Controls.Find(nome, true)[0].Text));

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

            Ui(() =>
            {
                form!.LoadProjectFromDisk(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5"));
                ProgramData.Progetto.GetDriveSelected().ParametriConnessione.IPPort = (ushort)drive.Port;
                form.ConnectDisconnect();   // F9
            });
            Axis asse = ProgramData.Progetto.GetAxisSelected();
            Assert.Equal("SMD1204LIE", ProgramData.Progetto.GetDriveSelected().ModelString);

            // controllo di modello e firmware superato: la barra di stato mostra il modello letto e il collegamento resta
            Assert.True(Attendi(() => Etichetta("lblStatusDriveState").StartsWith("SMD1204LIE"), 20));
            Assert.Equal("127.0.0.1:" + drive.Port, Etichetta("lblStatusComunicationInterface"));
            Assert.True(ProgramData.ComandiComunicazione.CheckConnected());
            // il polling di fondo gira, e un registro si legge dal drive attraverso l'asse
            Assert.True(Attendi(() => ProgramData.BackgroundCommunication.AvarageRefreshCount > 0, 10));
            Assert.Equal(1234567890m, asse.ReadRegisterOnlineSYNC("Rtestintmot"));

            Ui(() => form!.ConnectDisconnect());
            Assert.False(ProgramData.ComandiComunicazione.CheckConnected());
            Ui(() => form!.Close());
            Assert.True(ui.Join(TimeSpan.FromSeconds(10)));
        }
    }
}
