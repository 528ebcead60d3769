using System.Runtime.ExceptionServices;
using DriveStandIn;
using EvlaRo._8._2.ClassiAusiliarie;
using ModBusGARDENIA;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// Invia / Ricevi di una pagina (ISendReciveDataForm): la pagina Parametri asse tra i registri offline dell'asse e il drive
    /// </summary>
    public class PageTests : IDisposable
    {
        private readonly DriveServer drive;
        private readonly Drive progettoDrive;
        private readonly Axis asse;

        public PageTests()
        {
            AppDatabase.LoadResources();
            drive = new DriveServer(0, new Dictionary<ushort, ushort> { [Indirizzo("Rswrev")] = 0x0662 });
            // il drive come lo crea frmDrive per un nuovo progetto (SMD1204LIE, un asse), col modo scelto in ucAxisMode
            progettoDrive = new Drive { DriveName = "Drive #1" };
            progettoDrive.ParametriConnessione.TipoConnessione = TipoConnessione.TCPIP;
            progettoDrive.ParametriConnessione.IPAddressGARDENIA = new IPAddressGARDENIA(new byte[] { 127, 0, 0, 1 });
            progettoDrive.ParametriConnessione.IPPort = (ushort)drive.Port;
            asse = progettoDrive.GetAxis(0)!;
            // The axis mode is set before the drive joins the project, as in a newly created
            // project.
            asse.WriteRegisterOffline("Rconfig", (int)EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION);
            ProgramData.Progetto = new Project();
            ProgramData.Progetto.AddDrive(progettoDrive);
        }

        public void Dispose()
        {
            ProgramData.Disconnetti();
            drive.Dispose();
        }

        private static ushort Indirizzo(string nome) => (ushort)AppDatabase.DatabaseRegistri.Single(r => r.Name == nome).Online.IdMbAddr;

        private ushort NelDrive(string nome)
        {
            // This is a raw function 3 request for one register. The reply is function, byte
            // count, then the value high byte first, hence r[2] << 8 | r[3].
            byte[] r = drive.Execute(1, new byte[] { 3, (byte)(Indirizzo(nome) >> 8), (byte)Indirizzo(nome), 0, 1 });
            return (ushort)(r[2] << 8 | r[3]);
        }

        // la pagina come la crea il pannello di progetto (SetFunctionPage), su un thread STA come ogni finestra
        private static void SuPagina(Action<ISendReciveDataForm> azione)
        {
            // An exception on the page thread is kept here, because one left unhandled there would
            // end the whole test process.
            Exception? errore = null;
            var t = new Thread(() =>
            {
                try
                {
                    using var progetto = new chfrmProject();
                    azione((ISendReciveDataForm)progetto.SetFunctionPage(chfrmProject.PageType.Asse));
                }
                catch (Exception e) { errore = e; }
            });
            // The apartment state can only be set before Start.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            // Rethrowing through ExceptionDispatchInfo keeps the page thread's stack trace in the
            // test failure.
            if (errore != null) ExceptionDispatchInfo.Capture(errore).Throw();
        }

        [Fact]
        public void InviaScriveNelDriveIValoriOfflineDellaPagina()
        {
            Assert.True(ProgramData.Connetti(progettoDrive, asse));
            asse.WriteRegisterOffline("Rcurnom", 1500);

            SuPagina(p => p.SendPageData());

            Assert.Equal(1500, NelDrive("Rcurnom"));
            Assert.Equal(1500m, asse.GetRegister("Rcurnom").Online.Value);
        }

        [Fact]
        public void RiceviCopiaNegliOfflineIValoriLettiDalDrive()
        {
            Assert.True(ProgramData.Connetti(progettoDrive, asse));
            drive.Execute(1, new byte[] { 6, (byte)(Indirizzo("Rcurred") >> 8), (byte)Indirizzo("Rcurred"), 0x03, 0x21 });
            // richiesta di aggiornamento come la fa la griglia della pagina: il polling di fondo legge il valore online
            asse.GetRegister("Rcurred", true);
            // This waits up to 5 s (100 × 50 ms) for the background polling to clear the refresh
            // request.
            for (int i = 0; i < 100 && asse.GetRegister("Rcurred").Online.RefreshRequest; i++) Thread.Sleep(50);

            SuPagina(p => p.ReceivePageData());

            Assert.Equal(801m, asse.GetRegisterOfflineValue<decimal>("Rcurred"));
        }

        [Fact]
        public void LaStringaSerialeEITipiDiAzzeramentoArrivanoInteriAlDrive()
        {
            Assert.True(ProgramData.Connetti(progettoDrive, asse));
            // la stringa seriale del setup tecnico, quattro caratteri a registro (frmTaratureCollaudo)
            string seriale = "SMD1204LIE-0123456789ABCDE-00042";
            // 32 characters fill eight registers of four characters each.
            for (int i = 0; i < 8; i++) Assert.True(asse.WriteTextToRegisterSYNC("Rindsnstring" + (i + 1), seriale.Substring(i * 4, 4)));
            Assert.Equal(seriale, string.Concat(Enumerable.Range(1, 8).Select(i => asse.ReadRegisterAsTextSYNC("Rindsnstring" + i))));
            // i tipi di azzeramento sono negativi (AxisHomeDefinition), come li scrive la pagina Manuali
            Assert.True(asse.WriteRegisterOnlineSYNC("Rhmode", (decimal)AxisHomeDefinition.EnumHomeModes.Battuta_Avanti));
            // The read-back shows that Battuta_Avanti arrives as -10, sign intact.
            Assert.Equal(-10m, asse.ReadRegisterOnlineSYNC("Rhmode"));
        }

        [Fact]
        public void SenzaCollegamentoNonSiSpostaNulla()
        {
            // Connetti is never called in this test, so both page actions run without a link.
            asse.WriteRegisterOffline("Rcurnom", 1500);
            asse.GetRegister("Rcurred").Online.Value = 800;

            SuPagina(p => { p.SendPageData(); p.ReceivePageData(); });

            Assert.Equal(0, NelDrive("Rcurnom"));
            Assert.NotEqual(800m, asse.GetRegisterOfflineValue<decimal>("Rcurred"));
        }
    }
}
