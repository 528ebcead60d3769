/*
 * Runs main-window jobs against the shared `FinestraPrincipale` fixture and checks the results in
 * the project model, the registry, toast messages, files and the simulated drive's registers.
 * xUnit builds a new instance of the class for each test, so each test gets its own temporary
 * folder, its own copy of the example project and, if it calls `Drive()`, its own simulated drive.
 * The window, however, lives across tests, so `Dispose` closes the project and waits until the
 * window shows it disconnected before the next test starts. Tests that connect must call `Drive()`
 * before `ApriBancoECollega`, which reads the server's port. UI work goes through `w.Ui` or
 * `w.Esegui`, which also answer the dialogs an action opens.
 */
using System.UI.Widget;
using DriveStandIn;
using EvlaRo._2._5.ControlliAusiliari;
using EvlaRo.Programmazione;
using ModBusGARDENIA;
using Microsoft.Win32;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// Lavori 1, 2, 3, 6, 7, 8, 17, 19 dalla finestra principale: file di progetto, drive a tre assi, ricezione dal drive, trasferimenti
    /// di pagina ed EEPROM, pagina sganciata, editor degli I/O, download completo, run / stop / halt del programma, programma visuale, verso il drive
    /// simulato con i valori che lo accompagnano
    /// </summary>
    public class ProjectJobsTests : IClassFixture<FinestraPrincipale>, IDisposable
    {
        /// <summary>
        /// Source text of a small program. The download test sets it as the axis source and also
        /// compiles it itself to get the expected words. V1's 500 in the variable section is what
        /// the drive must hold afterwards.
        /// </summary>
        private const string Sorgente = "<INDEXER>\r\n        SMD1204LIE\r\n<PROG>\r\nINIZIO  MOV     1000,RPOSTARG\r\n        POSA    V1\r\n        JMP     A,INIZIO\r\n<VAR>\r\n        V1      500\r\n";

        /// <summary>
        /// Shared by every test in the class through `IClassFixture`, so its state carries over
        /// from one test to the next unless cleaned up.
        /// </summary>
        private readonly FinestraPrincipale w;
        /// <summary>
        /// A new GUID per instance, and so per test. `File.Copy` in `ApriBancoECollega` therefore
        /// never finds an existing target.
        /// </summary>
        private readonly string cartella = Path.Combine(Path.GetTempPath(), "evlaro-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null in tests that never call `Drive()`. That is why `Dispose` uses `?.` and the
        /// helpers use `!`.
        /// </summary>
        private DriveServer? drive;

        public ProjectJobsTests(FinestraPrincipale finestra)
        {
            w = finestra;
            Directory.CreateDirectory(cartella);
            // The toast queue is static and outlives tests. Clearing it under its own lock means
            // the later `Contains` checks see only this test's messages.
            lock (ToastManager.fifoMessages) ToastManager.fifoMessages.Clear();
        }

        public void Dispose()
        {
            w.Ui(Application.DoEvents);     // la finestra finisce di disegnare prima di chiudere il progetto
            w.Ui(() => w.Form.ChiudiProgetto(true));
            // scollegato: la barra di destra lo mostra prima del test seguente
            Assert.True(FinestraPrincipale.Attendi(() => !w.Visibile("btnDownload")));
            // Disposed only after the wait above confirms the disconnect, so the window
            // disconnects while the server is still running.
            drive?.Dispose();
            Directory.Delete(cartella, true);
        }

        /// <summary>
        /// Searches registers first, then variables. `Single` throws if the name is absent or
        /// appears more than once in the joined list. The address is truncated to `ushort` for the
        /// Modbus frames.
        /// </summary>
        private static ushort Indirizzo(string nome) => (ushort)AppDatabase.DatabaseRegistri.Concat(AppDatabase.DatabaseVariabili).Single(r => r.Name == nome).Online.IdMbAddr;

        private ushort NelDrive(int indirizzo)
        {
            // Modbus read-holding-registers PDU: function 3, address high and low byte, quantity
            // 0x0001, sent to unit 1. For example, address 0x1234 gives {3, 0x12, 0x34, 0, 1}.
            byte[] r = drive!.Execute(1, new byte[] { 3, (byte)(indirizzo >> 8), (byte)indirizzo, 0, 1 });
            // The reply is the function code, a byte count, then the value in big-endian order. A
            // reply of {3, 2, 0x04, 0xD2} gives 0x04D2 = 1234.
            return (ushort)(r[2] << 8 | r[3]);
        }

        /// <summary>Il drive simulato con i valori di DriveStandIn.values e quelli dati</summary>
        private void Drive(Dictionary<ushort, ushort>? valori = null)
        {
            var iniziali = DriveServer.LoadValues(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriveStandIn.values"), false);
            // Given values overwrite the file's values at the same address. A null argument adds
            // nothing, so the drive starts with the file's values alone.
            foreach (var v in valori ?? new()) iniziali[v.Key] = v.Value;
            // Port 0 lets the server take a free port. Callers read it back from `drive.Port`.
            drive = new DriveServer(0, iniziali);
        }

        /// <summary>Una copia del progetto di esempio, aperta e collegata al drive simulato</summary>
        private Axis ApriBancoECollega(bool collega = true)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent directory at a time from the test binaries until it reaches the
            // folder that holds the example project.
            while (!System.IO.File.Exists(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'))!;
            string banco = Path.Combine(cartella, "Banco.scprj5");
            // The copy lives in the per-test folder, so saves and autosaves made by the window
            // never touch the example file itself.
            System.IO.File.Copy(Path.Combine(dir, "001_EvlaRo", "Examples", "Banco.scprj5"), banco);
            w.Ui(() => w.Form.LoadProjectFromDisk(banco));
            // Without a connection, the axis is returned exactly as loaded.
            if (!collega) return ProgramData.Progetto.GetAxisSelected();
            w.Ui(() =>
            {
                // The port is set on the UI thread before `ConnectDisconnect`, so the connection
                // goes to this test's server. This needs `Drive()` to have run.
                ProgramData.Progetto.GetDriveSelected().ParametriConnessione.IPPort = (ushort)drive!.Port;
                w.Form.ConnectDisconnect();
            });
            // The download button appears only once connected. `Attendi` polls this for up to its
            // default of 20 seconds.
            Assert.True(FinestraPrincipale.Attendi(() => w.Visibile("btnDownload")));
            return ProgramData.Progetto.GetAxisSelected();
        }

        [Fact]
        public void UnProgettoSalvatoConNomeVaNeiRecentiSiRiapreDaLiESiSalvaDaSolo_UnProgettoV4SiConverte()
        {
            string autosave = Path.Combine(w.AppData, "EvlaRo5", "AutoSave");
            // The autosave folder sits under the fixture's temporary AppData. It is emptied so the
            // file counts below start from a known state.
            if (Directory.Exists(autosave)) Directory.Delete(autosave, true);
            Directory.CreateDirectory(autosave);
            // Thirty empty files, each one day newer than the last, with index 00 the oldest.
            // Opening the project adds one copy, making 31. Keeping 24 removes the 7 oldest, 00 to
            // 06. That leaves 07 to 29 (23 files) plus the new project copy, which is the 24
            // checked below.
            for (int i = 0; i < 30; i++)
            {
                string finto = Path.Combine(autosave, $"Vecchio_AutoSave_{i:D2}.scprj5");
                System.IO.File.WriteAllText(finto, "");
                System.IO.File.SetLastWriteTime(finto, new DateTime(2020, 1, 1).AddDays(i));
            }
            Drive();
            Axis asse = ApriBancoECollega();
            // aprendo il progetto se ne salva una copia: ne restano le 24 più recenti
            Assert.True(FinestraPrincipale.Attendi(() => Directory.GetFiles(autosave, "Banco_AutoSave_*").Length == 1 && Directory.GetFiles(autosave).Length == 24));
            Assert.False(System.IO.File.Exists(Path.Combine(autosave, "Vecchio_AutoSave_06.scprj5")));

            // Salva progetto con nome: il file va in cima ai progetti recenti
            string copia = Path.Combine(cartella, "Copia.scprj5");
            // Changed before saving, so reopening the copy later proves the value was written to
            // disk.
            asse.WriteRegisterOffline("Rcurnom", 1234);
            // `Esegui` clicks the menu item. `File` types the path into the file dialog and
            // presses Save.
            w.Esegui(w.Campo<ToolStripMenuItem>("salvaProgettoConNomeToolStripMenuItem").PerformClick, f => FinestraPrincipale.File(f, copia));
            // `File1` is the first entry of the recent list, the newest one.
            Assert.Equal(copia, Registry.CurrentUser.OpenSubKey(FinestraPrincipale.ChiaveRecenti)!.GetValue("File1"));
            Assert.Contains("Copia", w.Form.GetChildForm().Text);

            // dai progetti recenti si riapre la copia, coi valori salvati
            w.Ui(() => w.Form.ChiudiProgetto(true));
            var progettiRecenti = w.Campo<ToolStripMenuItem>("progettiRecentiToolStripMenuItem");
            // Entry 0 of the recent-projects menu is the copy just saved.
            w.Ui(progettiRecenti.DropDownItems[0].PerformClick);
            Assert.Equal(copia, ProgramData.Progetto.Path);
            Assert.Equal(1234m, ProgramData.Progetto.GetAxisSelected().GetRegisterOfflineValue<decimal>("Rcurnom"));
            // il salvataggio automatico a tempo salva i cambiamenti
            w.Ui(() => ProgramData.Progetto.GetAxisSelected().WriteRegisterOffline("Rcurnom", 1300));
            // Calls the private timer handler by reflection with a null sender, so the test need
            // not wait for the timer's own interval.
            void SalvataggioATempo() => w.Ui(() => typeof(frmMainStart).GetMethod("timerAutoSave_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(w.Form, new object?[] { null, EventArgs.Empty }));
            SalvataggioATempo();
            // Polls until some autosave of the copy carries the new value.
            Assert.True(FinestraPrincipale.Attendi(() => Directory.GetFiles(autosave, "Copia_AutoSave_*").Any(f => System.IO.File.ReadAllText(f).Contains("<Rcurnom Value=\"1300\""))));
            // senza cambiamenti non si aggiunge una copia (il nome della copia cambia ogni secondo)
            int copie = Directory.GetFiles(autosave, "Copia_AutoSave_*").Length;
            // Waits more than a second, so a new autosave would get a new name rather than reuse
            // the previous one.
            Thread.Sleep(1100);
            SalvataggioATempo();
            // Gives a save that finishes later time to appear before the files are counted again.
            Thread.Sleep(1500);
            Assert.Equal(copie, Directory.GetFiles(autosave, "Copia_AutoSave_*").Length);

            // un progetto della versione 4 (firmware scelto: 6)
            string v4 = Path.Combine(cartella, "Vecchio.scprj");
            // A minimal version-4 project: one drive node with its type tag and axis address, two
            // registers in a currents group, and a program with one line.
            System.IO.File.WriteAllText(v4, "<Progetto><Nodo Nam=\"Progetto\" Txt=\"Progetto:Vecchio\"/>" +
                "<Nodo Nam=\"Azionamento\" Txt=\"Asse X\"><Nodo Nam=\"Tipoazionamento\" TagN=\"Rindtype\" TagV=\"34\"/><Nodo Nam=\"Indirizzoasse\" Txt=\"Indirizzo asse:3\"/>" +
                "<Nodo Nam=\"Correnti\"><Nodo Nam=\"Corrente nominale\" TagN=\"Rcurnom\" TagV=\"1500\"/><Nodo Nam=\"Impulsi encoder\" TagN=\"Rmotencpuls\" TagV=\"4000\"/></Nodo>" +
                "<Nodo Nam=\"Programma\" Txt=\"Programma:prova.scsrc\"><Riga Txt=\"INIZIO  JMP A,INIZIO\"/></Nodo></Nodo></Progetto>");
            // The firmware choice dialog is answered with "Opzione 2". Any other dialog gets Yes
            // or OK.
            w.Esegui(() => w.Form.LoadProjectFromDisk(v4), f => FinestraPrincipale.Premi(f, "Opzione 2") || FinestraPrincipale.Si(f));
            Drive vecchio = ProgramData.Progetto.GetDriveSelected();
            Assert.Equal(("Vecchio", "SMD1204LIE", DriveDefinition.EnumDriveFirmwareMajor.Fw6), (ProgramData.Progetto.Name, vecchio.ModelString, vecchio.PresetDrive.FirmwareMajorVersion));
            Axis asseX = Assert.Single(vecchio.Axes);
            // The old file's `Rmotencpuls` value, 4000, comes back under the register name
            // `Renc1pulse`.
            Assert.Equal(("Asse X", 3, 1500m, 4000m), (asseX.AxisName, (int)asseX.SlaveAddress, asseX.GetRegisterOfflineValue<decimal>("Rcurnom"), asseX.GetRegisterOfflineValue<decimal>("Renc1pulse")));
            Assert.Equal("INIZIO  JMP A,INIZIO", asseX.CodeTextual.Trim());

            // Impostazioni > Cancella lista progetti recenti
            w.Ui(w.Campo<ToolStripMenuItem>("cancellaListaProgettiRecentiToolStripMenuItem").PerformClick);
            Assert.Empty(progettiRecenti.DropDownItems);
            // Clearing the list removes the whole registry key. The fixture puts the user's list
            // back when it is disposed.
            Assert.Null(Registry.CurrentUser.OpenSubKey(FinestraPrincipale.ChiaveRecenti));
        }

        [Fact]
        public void RiceviProgettoDaAzionamentoAggiungeIlDriveConIValoriEIlProgrammaDelDrive()
        {
            // Seeds the values the upload reads back: the current, variable V1, and the first
            // program word with the program length and status. Address values not listed here come
            // from the values file.
            Drive(new()
            {
                [Indirizzo("Rcurnom")] = 1500, [Indirizzo("V1")] = 77,
                [Indirizzo("Rprgusrprg")] = 0x2810, [Indirizzo("Rprglen")] = 2, [Indirizzo("Rstsprg")] = 2,
            });
            // Left unconnected: the receive command opens its own connection dialog, which is
            // filled in below.
            ApriBancoECollega(false);
            Drive banco = ProgramData.Progetto.GetDriveSelected();
            Thread.Sleep(500);      // la pagina Connessione mostra il drive del progetto
            // Progetto > Ricevi progetto da azionamento (Ctrl+I): collegamento TCP al drive, poi registri, variabili e programma
            w.Esegui(() => w.Form.riceviProgettoDaAzionamentoToolStripMenuItem_Click(null, EventArgs.Empty), f =>
            {
                // The connection dialog gets TCP, localhost and the server's port, then Connect.
                // Returning true stops `Esegui` offering that window again. Every other window
                // gets Yes or OK.
                if (f is frmConnessioneDrive c)
                {
                    ((RadioButton)c.Controls.Find("rbEthernetConnection", true)[0]).Checked = true;
                    c.Controls.Find("ipaddrIPSlave", true)[0].Text = "127.0.0.1";
                    c.Controls.Find("tbTcpIpPort", true)[0].Text = drive!.Port.ToString();
                    ((Button)c.Controls.Find("btnConnetti", true)[0]).PerformClick();
                    return true;
                }
                return FinestraPrincipale.Si(f);
            });

            Drive ricevuto = ProgramData.Progetto.GetDriveSelected();
            // The received drive is appended after the example project's drive and becomes the
            // selected one.
            Assert.Equal(new[] { banco, ricevuto }, ProgramData.Progetto.Drives);
            Axis asse = Assert.Single(ricevuto.Axes);
            // The name is "Upload " plus the model string. The firmware value is not among the
            // values given above, so it comes from the values file.
            Assert.Equal(("Upload SMD1204LIE", 0x0662), (ricevuto.DriveName, (int)ricevuto.FirmwareVersionHEX));
            Assert.Equal((1500m, 77m), (asse.GetRegisterOfflineValue<decimal>("Rcurnom"), asse.GetRegisterOfflineValue<decimal>("V1")));
            // The length is 2, but only the first word was seeded, so the second word reads back
            // as 0000.
            Assert.Equal(":::: :::: :::: ::::\r\n2810 0000 ", asse.CodeBin);
            // collegato all'asse 0 coi parametri dati; il drive del progetto tiene i suoi
            Assert.True(FinestraPrincipale.Attendi(() => w.Visibile("btnDownload")));
            w.Ui(() => Assert.Equal("127.0.0.1:" + drive!.Port, w.Campo<Control>("lblStatusComunicationInterface").Text));
            // The example drive keeps its own TCP settings, port 5020. The receive dialog's
            // parameters do not overwrite them.
            Assert.Equal((TipoConnessione.TCPIP, 5020), (banco.ParametriConnessione.TipoConnessione, (int)banco.ParametriConnessione.IPPort));
        }

        /// <summary>
        /// `Find` searches all nested controls. `Single` throws unless exactly one control has the
        /// name.
        /// </summary>
        private static T Controllo<T>(Control c, string nome) where T : Control => (T)c.Controls.Find(nome, true).Single();

        [Fact]
        public void UnDriveATreAssiHaUnaLinguettaPerAsse()
        {
            ApriBancoECollega(false);
            var progetto = (chfrmProject)w.Form.GetChildForm();
            TabControl assi = w.Ui(() =>
            {
                // The "+" button adds a drive and shows its page. Its family is then switched to
                // one with three axes.
                Controllo<Button>(progetto, "rjButtonAddDrive").PerformClick();       // "+": nuovo drive
                Form drive = progetto.GetActiveFormPage()!;
                Controllo<RJCodeUI_M1.RJControls.RJComboBox>(drive, "cbFamiglia").SelectComboBoxKvByEnum(DriveDefinition.EnumDriveFamily._2204);
                return Controllo<TabControl>(drive, "tabControlMotoriEncoders");
            });
            // Lets pending layout and painting run, so the tab rectangles are measured after the
            // control has been laid out.
            w.Ui(Application.DoEvents);

            // A tab whose rectangle has zero height has no visible tab. Each of tabs 0, 1 and 2 is
            // checked.
            w.Ui(() => Assert.All(Enumerable.Range(0, 3), i => Assert.True(assi.GetTabRect(i).Height > 0, "linguetta " + i)));
        }

        [Fact]
        public void IlDriveSpostatoSuOGiuRestaQuelloSelezionato()
        {
            ApriBancoECollega(false);
            var progetto = (chfrmProject)w.Form.GetChildForm();
            // Reads a private menu item of the project form by reflection and returns its
            // `PerformClick`, bound to that item.
            Action Voce(string nome) => ((ToolStripMenuItem)typeof(chfrmProject).GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(progetto)!).PerformClick;
            w.Ui(Voce("copiaToolStripMenuItem"));
            w.Ui(Voce("incollaToolStripMenuItem"));       // la copia, in fondo e selezionata
            // Index 1: the pasted copy sits after the example project's drive.
            Drive copia = ProgramData.Progetto.Drives[1];

            // After moving up and again after moving down, the selection must still be the same
            // object, the moved copy.
            w.Ui(Voce("spostaSuToolStripMenuItem"));
            Assert.Same(copia, ProgramData.Progetto.GetDriveSelected());
            w.Ui(Voce("spostaGiùToolStripMenuItem"));
            Assert.Same(copia, ProgramData.Progetto.GetDriveSelected());
        }

        [Fact]
        public void UnDriveDiUnAssePortatoATreAssiSiConferma()
        {
            ApriBancoECollega(false);      // il drive del Banco ha un asse
            var progetto = (chfrmProject)w.Form.GetChildForm();
            Form drive = w.Ui(() =>
            {
                Controllo<Button>(progetto, "rjButtonEditDrive").PerformClick();
                Form pagina = progetto.GetActiveFormPage()!;
                // Switching to the three-axis family brings up three axis-mode controls. Each one
                // is given a mode before confirming.
                Controllo<RJCodeUI_M1.RJControls.RJComboBox>(pagina, "cbFamiglia").SelectComboBoxKvByEnum(DriveDefinition.EnumDriveFamily._2204);
                for (int i = 0; i < 3; i++)
                    Controllo<EvlaRo._2._3.ControlliAusiliari.ucAxisMode>(pagina, "ucAxisMode" + i).SetMode(EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION);
                return pagina;
            });

            // `Si` answers the confirmation that changing the number of axes brings up.
            w.Esegui(Controllo<Button>(drive, "btnConferma").PerformClick, FinestraPrincipale.Si);

            Assert.Equal(3, ProgramData.Progetto.GetDriveSelected().GetNumOfAxesInDrive());
        }

        [Fact]
        public void IPulsantiDegliIngressiEUsciteAnalogicheEDelleUsciteDigitaliApronoIlLoroEditor()
        {
            ApriBancoECollega(false);
            var progetto = (chfrmProject)w.Form.GetChildForm();
            w.Ui(() =>
            {
                // The same two steps other tests use to open a page from the project panel, here
                // the I/O page.
                ProgramData.Progetto.ShowingDriveFunctionality = false;
                progetto.CaricaProgetto(false, false, progetto.rjMenuButtonIO);
            });

            // la tabella dei pin si costruisce dalla famiglia del drive quando la pagina è in vista
            Control Trova(string nome) => Controllo<Control>(progetto.GetActiveFormPage()!, nome);
            // Only buttons whose `Tag` is an `IOCapability` of the asked kind. Buttons with
            // another tag, or none, drop out through `as` and `?.`.
            Button[] Pulsanti(IOCapability.EnumIOCapability c) => Trova("tableIO").Controls.OfType<Button>().Where(b => (b.Tag as IOCapability)?.Capability == c).ToArray();
            // Polls on the UI thread until the pin table has been built, shown by analog output
            // buttons existing.
            Assert.True(FinestraPrincipale.Attendi(() => w.Ui(() => Pulsanti(IOCapability.EnumIOCapability.Analog_Output).Length > 0)));

            foreach (var (capacita, editor) in new[] { (IOCapability.EnumIOCapability.Analog_Input, typeof(ucAnalogInputConfig)), (IOCapability.EnumIOCapability.Analog_Output, typeof(ucAnalogOutputConfig)) })
                w.Ui(() =>
                {
                    // Clicking the first button of each kind must load exactly one editor, of the
                    // matching type, into the editor panel.
                    Pulsanti(capacita)[0].PerformClick();
                    Assert.IsType(editor, Trova("panelEditor").Controls.Cast<Control>().Single());
                });

            // l'editor di un'uscita digitale dice quale campo e quale pulsante è quale
            w.Ui(() =>
            {
                Pulsanti(IOCapability.EnumIOCapability.Digital_Output)[0].PerformClick();
                Control uscita = Trova("panelEditor").Controls.Cast<Control>().Single();
                // The digital output editor's labels and copy buttons must all carry non-empty
                // text.
                Assert.All(new[] { "rjLabel1", "rjLabel2", "rjLabel3", "rjLabel4", "rjLabel10", "rjLabel11", "btnCopyToOnline", "btnCopyToOffline" },
                    nome => Assert.NotEqual("", Controllo<Control>(uscita, nome).Text));
            });
        }

        [Fact]
        public void UnProgrammaVisualeDiDueComandiSiMostraConLeIconeESiCompila()
        {
            Axis asse = ApriBancoECollega(false);
            // A visual program of two records: a positioning form with a position of 1000, and a
            // stop form.
            asse.CodeVisual = "<VISUAL_PROGRAM><HEADER><INDEXER>SMD1204LIE</INDEXER><VERSIONE>PRG_5013</VERSIONE></HEADER>"
                + "<RECORD><Rem>0</Rem><Label /><Color /><Form>FORM_POSIZIONAMENTO.xml</Form><Comment /><FormIndex>0</FormIndex><Command Parameter=\"QUOTA\" Active=\"1\" Type1=\"0\" Data1=\"1000\" /></RECORD>"
                + "<RECORD><Rem>0</Rem><Label /><Color /><Form>FORM_ARRESTO.xml</Form><Comment /><FormIndex>2</FormIndex></RECORD></VISUAL_PROGRAM>";
            var progetto = (chfrmProject)w.Form.GetChildForm();

            // `SetFunctionPage` returns the page form, and the grid is looked up inside it.
            DataGridView griglia = w.Ui(() => Controllo<DataGridView>(progetto.SetFunctionPage(chfrmProject.PageType.Programmazione), "dgvCodiceVisuale"));
            w.Ui(Application.DoEvents);

            // i due comandi e la riga nuova; la colonna delle icone dà alla cella immagini da disegnare
            w.Ui(() => Assert.Equal(3, griglia.RowCount));
            w.Ui(() => Assert.All(griglia.Rows.Cast<DataGridViewRow>().Take(2), r => Assert.IsAssignableFrom<Image>(r.Cells[2].FormattedValue)));
            Assert.NotEqual("", asse.CodeBin);          // compilato all'apertura della pagina

            // toolbox, pulsanti e griglia non si coprono: ognuno tocca solo sé stesso
            Rectangle[] posti = w.Ui(() => griglia.Parent.Controls.Cast<Control>().Select(c => c.Bounds).ToArray());
            // Each rectangle must intersect exactly one rectangle in the list, namely itself. Any
            // overlap between two controls makes that count 2 and fails.
            Assert.All(posti, a => Assert.Single(posti, b => b.IntersectsWith(a)));
        }

        [Fact]
        public void SganciaMetteLaPaginaInUnaFinestraPropria()
        {
            ApriBancoECollega(false);
            var progetto = (chfrmProject)w.Form.GetChildForm();
            Form pagina = w.Ui(() => progetto.SetFunctionPage(chfrmProject.PageType.Programmazione));
            // The handle is taken before undocking so the check below can see that the window was
            // recreated.
            IntPtr finestra = w.Ui(() => pagina.Handle);

            w.Ui(() => Controllo<Button>(progetto, "btnDisancora").PerformClick());

            // Once undocked, the page is a visible top-level window with no parent.
            w.Ui(() => Assert.True(pagina.TopLevel && pagina.Visible && pagina.Parent == null));
            Assert.NotEqual(finestra, w.Ui(() => pagina.Handle));      // la finestra della pagina rifatta di primo livello
            // The page is closed here because it is no longer inside the project window.
            w.Ui(pagina.Close);
        }

        [Fact]
        public void MemorizzaEsportaEImportaDallaBarraDestra()
        {
            Drive();
            Axis asse = ApriBancoECollega();
            var progetto = (chfrmProject)w.Form.GetChildForm();
            w.Ui(() =>
            {
                ProgramData.Progetto.ShowingDriveFunctionality = false;
                // Opens the axis parameters page, whose right-bar buttons are used below.
                progetto.CaricaProgetto(false, false, progetto.rjMenuButtonParAsse);
            });

            // Memorizza: registri, variabili e programma dell'asse in EEPROM (Rloadsav 129 / 130, Rprgcmd 1; Reepsts senza occupato)
            w.Esegui(w.Pulsante("btnMemorizza"), FinestraPrincipale.Si);
            // `Testo` returns the text in the application's current language, so the match does
            // not depend on the language.
            Assert.Contains(ToastManager.fifoMessages, m => m.EndsWith(FinestraPrincipale.Testo("Salvataggio") + ": " + FinestraPrincipale.Testo("Corretto")));
            // The drive must end with 130, the second of the two save commands, in `Rloadsav`, and
            // 1 in `Rprgcmd`.
            Assert.Equal((130, 1), (NelDrive(Indirizzo("Rloadsav")), NelDrive(Indirizzo("Rprgcmd"))));

            // Esporta i parametri asse su file, poi Importa li riporta negli offline (le finestre dei file partono dalla cartella dei progetti)
            FinestraPrincipale.Impostazioni["PrjDir"] = cartella;
            string file = Path.Combine(cartella, "Asse.xml");
            asse.WriteRegisterOffline("Rcurnom", 1500);
            w.Esegui(w.Pulsante("btnEsportaSuFile"), f => FinestraPrincipale.File(f, file));
            // Overwritten after the export, so a value of 1500 after the import can only have come
            // from the file.
            asse.WriteRegisterOffline("Rcurnom", 700);
            w.Esegui(w.Pulsante("btnImportaDaFile"), f => FinestraPrincipale.File(f, file));
            Assert.Equal(1500m, asse.GetRegisterOfflineValue<decimal>("Rcurnom"));
        }

        [Fact]
        public void GliAnelliEIComandiManualiSeguonoIlModoDellAsse()
        {
            Drive();
            Axis asse = ApriBancoECollega();
            var progetto = (chfrmProject)w.Form.GetChildForm();
            // la pagina aperta dal pannello di progetto, il suo giro di aggiornamento per ogni modo, poi quali dei controlli si vedono
            List<string> Visibili(RJCodeUI_M1.RJControls.RJMenuButton pulsante, string registro, EnumRegistri.ENUM_RCONFIG[] modi, params string[] controlli) => w.Ui(() =>
            {
                ProgramData.Progetto.ShowingDriveFunctionality = false;
                progetto.CaricaProgetto(false, false, pulsante);
                var pagina = progetto.GetActiveFormPage();
                var campi = controlli.Select(c => (Control)pagina.GetType().GetField(c, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(pagina)!).ToList();
                return modi.Select(modo =>
                {
                    asse.WriteRegisterOffline(registro, (int)modo);
                    // Modbus write-single-register PDU: function 6, address high and low byte,
                    // value high byte 0, value low byte.
                    drive!.Execute(1, new byte[] { 6, (byte)(Indirizzo(registro) >> 8), (byte)Indirizzo(registro), 0, (byte)modo });
                    asse.GetRegister(registro).Online.Value = (int)modo;
                    pagina.GetType().GetMethod("timerRefresh_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(pagina, new object?[] { null, EventArgs.Empty });
                    return string.Join(",", campi.Where(c => c.Visible).Select(c => c.Name));
                }).ToList();
            });

            // Position loop shows all four groups. Speed loop drops the position group. Open loop
            // keeps only the common and current groups.
            Assert.Equal(new[] { "btnGroupCommon,btnGroupCurrentLoop,btnGroupSpeedLoop,btnGroupPositionLoop", "btnGroupCommon,btnGroupCurrentLoop,btnGroupSpeedLoop", "btnGroupCommon,btnGroupCurrentLoop" },
                Visibili(progetto.rjMenuButtonParAsse, "Rconfig", new[] { EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION, EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_ENCODER, EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION },
                    "btnGroupCommon", "btnGroupCurrentLoop", "btnGroupSpeedLoop", "btnGroupPositionLoop"));
            // i movimenti manuali per un asse in posizione ad anello chiuso, non per lo step / direzione
            Assert.Equal(new[] { "gbMovePositions", "btnCommandsDisabled" },
                Visibili(progetto.rjMenuButtonManuali, "Rconfig", new[] { EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION, EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_STEP_DIR }, "gbMovePositions", "btnCommandsDisabled"));
            // lo stato azionamento della pagina mostra lo stato NMT della rete CAN (Rcansts, bit 4-7): fermo, operativo
            object Campo(object o, string nome) => o.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(o)!;
            // The high nibbles of 0x20 and 0x50 are 2 and 5. After each refresh, the status LED
            // must read "Stopped" and then "Operational".
            Assert.Equal(new[] { "Stopped", "Operational" }, new[] { 0x20, 0x50 }.Select(stato => w.Ui(() =>
            {
                var pagina = progetto.GetActiveFormPage();
                drive!.Execute(1, new byte[] { 6, (byte)(Indirizzo("Rcansts") >> 8), (byte)Indirizzo("Rcansts"), 0, (byte)stato });
                asse.GetRegister("Rcansts").Online.Value = stato;
                pagina.GetType().GetMethod("timerRefresh_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(pagina, new object?[] { null, EventArgs.Empty });
                // The LED is a private field of a private control of the page, so it is reached by
                // reflection in two steps.
                return ((ucLed)Campo(Campo(pagina, "ucDriveStatus1"), "ucLed9")).MessageText;
            })).ToArray());
        }

        [Fact]
        public void EsportaDellOscilloscopioScriveUnaRigaACampioneAllaBaseTempi()
        {
            // l'ultima acquisizione del drive: canale 1 Rcurnom, gli altri liberi, base tempi 10 ms (40 x 250 μs)
            Drive(new() { [Indirizzo("Rscopedata1")] = Indirizzo("Rcurnom"), [Indirizzo("Rscopedata2")] = 65535, [Indirizzo("Rscopedata3")] = 65535, [Indirizzo("Rscopedata4")] = 65535, [Indirizzo("Rscopetimebase")] = 40 });
            Axis asse = ApriBancoECollega();
            // Three raw samples stand in for the drive's last capture.
            asse.UserLastRawScopeData = new short[] { 10, 20, 30 };
            var progetto = (chfrmProject)w.Form.GetChildForm();
            w.Ui(() =>
            {
                ProgramData.Progetto.ShowingDriveFunctionality = false;
                progetto.CaricaProgetto(false, false, progetto.rjMenuButtonScope);
            });

            FinestraPrincipale.Impostazioni["PrjDir"] = cartella;
            string file = Path.Combine(cartella, "Scope.csv");
            w.Esegui(w.Pulsante("btnEsportaSuFile"), f => FinestraPrincipale.File(f, file));

            // Skips the header row and reads the first column, replacing a decimal comma so
            // invariant parsing works. Sample i is at i × 0.01 s, so sample 2 gives 0.02.
            Assert.Equal(new[] { 0, 0.01, 0.02 }, System.IO.File.ReadAllLines(file).Skip(1).Select(r => double.Parse(r.Split(';')[0].Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Contains(ToastManager.fifoMessages, m => m.EndsWith(file));
            // The window must be enabled again once the export is done.
            Assert.True(w.Ui(() => w.Form.Enabled));
        }

        [Fact]
        public void DownloadPortaNelDriveRegistriVariabiliEProgrammaCompilato()
        {
            Drive();
            Axis asse = ApriBancoECollega();
            asse.WriteRegisterOffline("Rcurnom", 1234);
            // Set as the axis source so the download compiles it.
            asse.CodeTextual = Sorgente;

            // `Si` confirms the download prompt.
            w.Esegui(w.Pulsante("btnDownload"), FinestraPrincipale.Si);

            Assert.Contains(ToastManager.fifoMessages, m => m.Contains(FinestraPrincipale.Testo("TrasmissioneCompletata")));
            Assert.Equal(1234, NelDrive(Indirizzo("Rcurnom")));
            Assert.Equal(500, NelDrive(Indirizzo("V1")));
            // The expected words come from compiling the same source and taking the code from
            // `BuildFromBin`'s result.
            var (_, _, _, codice) = Compiler.BuildFromBin(Compiler.Compila(Sorgente, Compiler.TipoSorgente.Testo).Result.Select(l => l.Compiled).ToArray());
            // Compares word by word, reading one consecutive address per word starting at
            // `Rprgusrprg`.
            Assert.Equal(codice.Select(c => (ushort)c), Enumerable.Range(Indirizzo("Rprgusrprg"), codice.Length).Select(NelDrive));
            Assert.Equal(Compiler.CalculateProgramCheckSum(codice), NelDrive(Indirizzo("Rprgprgcks")));
        }

        [Fact]
        public void RunStopEHaltDelProgrammaSiVedonoNellaBarraDiStato()
        {
            // Seeds a two-word program with the status value that makes the status bar first read
            // the stop text.
            Drive(new() { [Indirizzo("Rprgusrprg")] = 0x2810, [Indirizzo("Rprglen")] = 2, [Indirizzo("Rstsprg")] = 2 });
            ApriBancoECollega();
            string StatoProgramma() => w.Ui(() => w.Campo<Control>("lblStatusUserProgram").Text);
            Assert.True(FinestraPrincipale.Attendi(() => StatoProgramma() == FinestraPrincipale.Testo("ProgrammaInStop")));

            w.Esegui(w.Pulsante("btnRunProgramma"), FinestraPrincipale.Si);
            // A run mode of 2 in the drive is what the Run button wrote.
            Assert.Equal(2, NelDrive(Indirizzo("Rprgrunmode")));
            Assert.True(FinestraPrincipale.Attendi(() => StatoProgramma() == FinestraPrincipale.Testo("ProgrammaInRun")));

            // Stop and Halt answer no windows: their `risposta` always returns false.
            w.Esegui(w.Pulsante("btnStopProgramma"), f => false);
            Assert.True(FinestraPrincipale.Attendi(() => StatoProgramma() == FinestraPrincipale.Testo("ProgrammaInStop")));

            w.Esegui(w.Pulsante("btnRunProgramma"), FinestraPrincipale.Si);
            Assert.True(FinestraPrincipale.Attendi(() => StatoProgramma() == FinestraPrincipale.Testo("ProgrammaInRun")));
            w.Esegui(w.Pulsante("btnHalt"), f => false);
            Assert.True(FinestraPrincipale.Attendi(() => StatoProgramma() == FinestraPrincipale.Testo("ProgrammaInStop")));
            // After Halt, the drive holds run mode 0 and a command register value of 1.
            Assert.Equal((0, 1), (NelDrive(Indirizzo("Rprgrunmode")), NelDrive(Indirizzo("Rcmdwr"))));
        }
    }
}
