/*
 * Runs motor and encoder commissioning tests on the currently selected axis and shows a live log
 * of the drive's recent commands. A 250 ms timer feeds two angle gauges. It also enables the test
 * group only when an axis is selected, the link is up and the test toggle is on. Each test button
 * runs the same sequence: STO check, confirmation, snapshot of the registers it will overwrite,
 * drive setup, the test, then writing the snapshot back. A BackgroundWorker restarts itself after
 * every pass to read command-history entries, choosing one of two register schemes by firmware
 * version, and its completion handler binds the collected list to the grid.
 */
using FontAwesome.Sharp;
using ModBusGARDENIA;
using NLog;
using EvlaRo._2._5.ControlliAusiliari;
using EvlaRo._2._5.StrumentiDiagnostica;
using WelroBex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ToolsGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using EvlaRo._2._3.ChartControl;
using EvlaRo._2._4.ControlliAusiliari;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmStrumentiAsse : RJBaseForm
    {
        /// <summary>
        /// Set only by the abort button and cleared at the start of every test. Every wait loop in
        /// the tests and in the register snapshot polls it, including the loops inside Task.Run, so
        /// it is also read from worker threads.
        /// </summary>
        private bool abortTest;
        /// <summary>
        /// Register objects the tests overwrite. The list is refilled on every snapshot, and null
        /// lookups are dropped.
        /// </summary>
        private readonly System.Collections.Generic.List<Register> registersToSave = [];
        /// <summary>
        /// Seconds each wait loop allows before giving up; the encoder test's follow-up loop uses
        /// twice this, 10 s.
        /// </summary>
        private int TIMEOUT_S = 5;
        /// <summary>
        /// Name/value snapshot taken once the refresh has completed. The restore step writes
        /// exactly these back, so this list must cover every configuration register that
        /// inizializzaDrivePerTest changes.
        /// </summary>
        private readonly System.Collections.Generic.List<RegisterValuesOnly> registersSaved = [];
        /// <summary>
        /// Command-history rows built on the worker thread and read by the completion handler when
        /// it binds the grid.
        /// </summary>
        private readonly System.Collections.Generic.List<ComandoStorico> storicoComandi = [];
        /// <summary>
        /// Axis the page was last set up for; the timer compares it with the selected axis to
        /// detect a switch and reset the page.
        /// </summary>
        private Axis actualAxis;
        /// <summary>
        /// Connection state refreshed on every timer tick; the toggle handler and the worker read
        /// this cached value instead of querying the link themselves.
        /// </summary>
        private bool online;
        private bool online_mem;
        /// <summary>
        /// Lets the progress handler show the loading message until the first list is ready; it is
        /// cleared whenever the page is offline or updates are off.
        /// </summary>
        private bool primoAggiornamentoStoricoComandiEseguito;
        /// <summary>
        /// Marks that the ring scheme has already read the drive's whole buffer once. Nothing in
        /// this class resets it, so the full read happens once per form.
        /// </summary>
        bool first_round;
        /// <summary>
        /// Next ring slot to read in the ring scheme, kept within 0..15 and advanced by one for
        /// each new entry.
        /// </summary>
        int regcount;
        /// <summary>
        /// Sixteen-slot local copy of the ring, with index 0 the newest entry; the first slot whose
        /// time is TimeSpan.Zero ends the list when it is rebuilt.
        /// </summary>
        ComandoStorico.EnumSorgenteComandoStorico[] arrcmdStatus = new ComandoStorico.EnumSorgenteComandoStorico[16];
        ComandoStorico.EnumTipoComando[] arrcmdCommand = new ComandoStorico.EnumTipoComando[16];
        int[] arrcmdParameter = new int[16];
        TimeSpan[] arrcmdTime = new TimeSpan[16];
        /// <summary>
        /// Set whenever storicoComandi has new content and cleared once the completion handler has
        /// bound it, so the grid is rebound only after a change.
        /// </summary>
        bool doWork;

        /// <summary>
        /// Starts the history worker right away. While the update toggle is off, each pass only
        /// reports progress and sleeps, so the worker idles until updates are enabled.
        /// </summary>
        public frmStrumentiAsse()
        {
            InitializeComponent();
            InitGUI();
            this.bwStoricoComandi.RunWorkerAsync();
        }

        /// <summary>
        /// Only guards against design mode and disposal. All setup happens in the constructor and
        /// on the first timer tick.
        /// </summary>
        private void frmStrumentiAsse_Load(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed)
                return;

            if (Disposing)
                return;
        }

        /// <summary>
        /// Clears the grid's binding and its columns, including the designer's Column1, so the next
        /// binding generates columns that the completion handler addresses by index. It also
        /// switches history updates off, so after an axis change the user must enable them again.
        /// </summary>
        private void InitGUI()
        {
            Axis axisProject = ProgramData.Progetto.GetAxisSelected();

            toggleAggiornamentoStoricoComandi.Checked = false;

            this.dgvStoricoComandi.DataSource = null;
            this.dgvStoricoComandi.Columns.Clear();
        }
        /// <summary>
        /// Polls the selected axis four times a second (Interval 250) and keeps the gauges and the
        /// test-group state current.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;

            // The timer stays stopped for the whole handler and is restarted at the end, so slow
            // synchronous register reads cannot make ticks overlap.
            timerRefresh.Stop();

            Drive driveProject = ProgramData.Progetto.GetDriveSelected();
            Axis axisProject = ProgramData.Progetto.GetAxisSelected();

            // A changed or not-yet-set axis resets the grid, the history toggle and all four test
            // status rows before the page starts tracking the new axis.
            if (axisProject != actualAxis || actualAxis == null)
            {
                InitGUI();
                actualAxis = axisProject;
                Refresh_GUI();
            }
            online = ProgramData.ComandiComunicazione.CheckConnected();

            if ((actualAxis!=null) && (online))
            {
                // Fills the test current box from the live Rcurnom only while the box is empty, so
                // a value typed by the user is kept across ticks.
                if (tbCorrenteTest.Text == "")
                    tbCorrenteTest.Text = actualAxis.ReadRegisterOnlineSYNC("Rcurnom").ToString();

                // Maps the cached position to degrees, taking 200 counts as one turn, then wraps
                // the result into 0..359. Example: 250 gives 250*360/200 = 450, and 450 % 360 =
                // 90; -50 gives -90, which the next step turns into 270.
                decimal lettura = (actualAxis.GetRegister("Rposact", true).GetOnlineValue() * 360 / 200) % 360;
                // The C# remainder keeps the sign of the dividend, so a negative angle is shifted
                // up by 360.
                if (lettura < 0)
                {
                    lettura = 360 + lettura;
                }
                // Truncated to whole degrees before it reaches the gauge.
                this.rjcGaugeMotore.Value = (float)(int)lettura;

                // Same mapping for the encoder, taking 2048 counts as one turn and reading cached
                // values (SYNC false). Example: 1024 gives 180; -512 gives -90, which becomes 270.
                int lettura2 = (leggiPosizioneEncoder(actualAxis, false) * 360 / 2048) % 360;
                if (lettura2 < 0)
                {
                    lettura2 = 360 + lettura2;
                }
                this.rjcGaugeImpulsiEncoder.Value = (float)lettura2;
            }

            // The test group is usable only with an axis selected, the link up and the test toggle
            // on; losing the link disables it on the next tick.
            gbTestMotore.Enabled = ((actualAxis != null) && (online) && (toggleTestMotore.Checked));

            timerRefresh.Start();
        }
        #region Reset
        /// <summary>
        /// Asks for confirmation, then resets the selected drive through the communication layer
        /// and reports success or failure. Nothing is sent while the link is down.
        /// </summary>
        private void btnResetAsse_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected())
            {
                RJMessageBox.ShowError(ResourceTranslation.AsseNonOnline);
                return;
            }
            if (RJMessageBox.ShowYesNo(ResourceTranslation.EseguireIlResetCompletoDellAsse) == DialogResult.Yes)
            {
                Drive DriveSelezionato = ProgramData.Progetto.GetDriveSelected();
                if (ProgramData.ComandiComunicazione.ResetDrive(DriveSelezionato, false))
                {
                    RJMessageBox.ShowInformation(ResourceTranslation.ResetCompletatoCorrettamente);
                }
                else
                {
                    RJMessageBox.ShowError(ResourceTranslation.ErroreSuResetDellAsse);
                }
            }
        }
        #endregion
        /// <summary>
        ///  Salvo i registri da modificare per i test.
        /// </summary>
        private bool salvoRegistriPreTest(Axis axis, RJLabel lbl, RJButton btn)
        {
            // -> Salvo i Registri
            updateStatusGUI(lbl, ResourceTranslation.SalvoRegistri, btn, RJColors.FireOpal);
            // Collects the configuration registers that inizializzaDrivePerTest writes, so writing
            // this list back undoes that setup. Ralarm, Ralarm32, Rprgrunmode and Rhwconfig are
            // not included, so changes to them outlast the restore.
            if (axis != null)
            {
                registersToSave.Clear();
                registersToSave.Add(axis.GetRegister("Rconfig", false));
                registersToSave.Add(axis.GetRegister("Rcurmode", false));
                registersToSave.Add(axis.GetRegister("Rcurnom", false));
                registersToSave.Add(axis.GetRegister("Rvel", false));
                registersToSave.Add(axis.GetRegister("Racc", false));
                registersToSave.Add(axis.GetRegister("Rdec", false));
                registersToSave.Add(axis.GetRegister("Rstpres", false));
                registersToSave.Add(axis.GetRegister("Rposact", false));
                registersToSave.Add(axis.GetRegister("Rmotenc", false));
                registersToSave.Add(axis.GetRegister("Renc1pos", false));
                registersToSave.Add(axis.GetRegister("Rfuni0", false));
                registersToSave.Add(axis.GetRegister("Rfuni1", false));
                registersToSave.Add(axis.GetRegister("Rfuni2", false));
                registersToSave.Add(axis.GetRegister("Rfuni3", false));
                registersToSave.Add(axis.GetRegister("Rfuni4", false));
                registersToSave.Add(axis.GetRegister("Rfuni5", false));
                registersToSave.Add(axis.GetRegister("Rfuni6", false));
                registersToSave.Add(axis.GetRegister("Rfuni7", false));
                registersToSave.Add(axis.GetRegister("Rfuni8", false));
                registersToSave.Add(axis.GetRegister("Rfuni9", false));
                registersToSave.Add(axis.GetRegister("Rfuni10", false));
                registersToSave.Add(axis.GetRegister("Rfuni11", false));
                registersToSave.Add(axis.GetRegister("Rfuni12", false));
                registersToSave.Add(axis.GetRegister("Rfuni13", false));
                registersToSave.Add(axis.GetRegister("Rfuni14", false));
                registersToSave.Add(axis.GetRegister("Rfuni15", false));
            }
            // Null results from GetRegister are dropped so the loops below need no null checks.
            registersToSave.RemoveAll(r => r == null);

            var dt1 = DateTime.Now;
            foreach (var reg in registersToSave)
            {
                // Raising RefreshRequest asks for a fresh read of each register; the loop below
                // waits until every flag reads false again.
                reg.Online.RefreshRequest = true;
            }
            // Polls every 150 ms on the calling thread. A lost link, more than TIMEOUT_S seconds
            // or an abort ends the snapshot with an error and false, and the caller then runs no
            // test.
            while (registersToSave.Any(r => r.Online.RefreshRequest))
            {
                Thread.Sleep(150);
                if (!ProgramData.ComandiComunicazione.CheckConnected() || ((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S) || abortTest)
                {
                    RJMessageBox.ShowError(ResourceTranslation.OperazioneInterrottaPerErroriDiSalvataggioConfigurazione);
                    return false;
                }
            }

            registersSaved.Clear();
            foreach (var reg in registersToSave)
            {
                // Each register is cast to its values-only form, which keeps the name and the
                // value; the restore step reads only these entries.
                registersSaved.Add((RegisterValuesOnly)reg);
            }

            return true;
        }
        /// <summary>
        ///  Ripristino i registri modificati.
        /// </summary>
        private bool ripristinoRegistriPreTest(Axis axis)
        {
            // Writes each snapshot value back by name, in the order it was saved. The method
            // returns true once the writes are issued and has no other return.
            foreach (var reg in registersSaved)
            {
                axis.WriteRegisterOnlineSYNC(reg.Name, reg.Value);
            }

            return true;
        }
        private void updateStatusGUI(RJLabel lblStato, string sStato, RJButton btnTestResult, Color color)
        {
            // Invoke runs the update on the UI thread. Called from the UI thread it runs at once,
            // and called from a Task.Run body it blocks until the update is done. The Refresh
            // calls repaint immediately, so the status shows even while a blocking wait loop holds
            // the UI thread.
            base.Invoke(new Action(() =>
            {
                lblStato.Text = sStato;
                lblStato.Refresh();
                btnTestResult.BackColor = color;
                btnTestResult.Refresh();
            }));

        }
        /// <summary>
        /// Reads the live encoder count, choosing the register by firmware version and feedback
        /// type. SYNC true reads the drive directly and false uses the cached online value. A null
        /// axis, a null read or an unknown feedback type returns 0.
        /// </summary>
        private int leggiPosizioneEncoder(Axis axis, bool SYNC)
        {
            if (axis == null) return 0;

            decimal? result = 0;
            if (SYNC)
                result = axis.ReadRegisterOnlineSYNC("Rswrev");
            else
                result = axis.GetRegisterOnlineValue<decimal>("Rswrev", true);

            if (result != null)
            {
                // Rswrev holds one number in its high byte and one in its low byte; high*100+low
                // gives a single comparable value. Example: 0x0536 is 5*100 + 54 = 554, the first
                // value that takes the newer branch.
                int fw = (int)result;
                if ((((fw >> 8) * 100) + ((fw) & 0xFF)) < 554)
                {
                    decimal? enc = axis.ReadRegisterOnlineSYNC("Rmotenc");
                    if (enc != null)
                    {
                        return (int)enc;
                    }
                }
                else
                {
                    result = 0;
                    decimal? tipoEncoder = 0;
                    if (SYNC)
                        tipoEncoder = axis.ReadRegisterOnlineSYNC("Rencmotfbk");
                    else
                        tipoEncoder = axis.GetRegisterOnlineValue<decimal>("Rencmotfbk", true);
                    if (tipoEncoder != null)
                    {
                        // Rencmotfbk picks the source: 0..2 select Renc1pos..Renc3pos and 3
                        // selects Rencabsquote. Any other value leaves result at the 0 set above.
                        switch (tipoEncoder)
                        {
                            case 0:
                                if (SYNC)
                                    result = axis.ReadRegisterOnlineSYNC("Renc1pos");
                                else
                                    result = axis.GetRegisterOnlineValue<decimal>("Renc1pos", true);
                                break;
                            case 1:
                                if (SYNC)
                                    result = axis.ReadRegisterOnlineSYNC("Renc2pos");
                                else
                                    result = axis.GetRegisterOnlineValue<decimal>("Renc2pos", true);
                                break;
                            case 2:
                                if (SYNC)
                                    result = axis.ReadRegisterOnlineSYNC("Renc3pos");
                                else
                                    result = axis.GetRegisterOnlineValue<decimal>("Renc3pos", true);
                                break;
                            case 3:
                                if (SYNC)
                                    result = axis.ReadRegisterOnlineSYNC("Rencabsquote");
                                else
                                    result = axis.GetRegisterOnlineValue<decimal>("Rencabsquote", true);
                                break;
                        }
                        if (result != null)
                        {
                            // The decimal-to-int cast truncates any fraction.
                            return (int)result;
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Flips the encoder counting direction and stores the change both offline and online.
        /// Firmware below 554 toggles bit 1 of Rhwconfig; newer firmware toggles the mode register
        /// of the active feedback source.
        /// </summary>
        private void invertiDirezioneEncoderSYNC(Axis axis)
        {
            if (axis == null) return;

            decimal? result = axis.ReadRegisterOnlineSYNC("Rswrev");
            if (result != null)
            {
                int fw = (int)result;
                // Same packed version number as in leggiPosizioneEncoder.
                int fwV = ((fw >> 8) * 100) + ((fw) & 0xFF);
                if (fwV < 554)
                {
                    decimal? optionword = axis.ReadRegisterOnlineSYNC("Rhwconfig");
                    if (optionword != null)
                    {
                        var option = (int)optionword;
                        var bit3prev = Tools.GetBit(option, 1);
                        option = Tools.SetBit(option, 1, !bit3prev);
                        axis.WriteRegisterOfflineAndOnlineSYNC("Rhwconfig", option);
                    }
                }
                else
                {
                    decimal? tipoEncoder = axis.ReadRegisterOnlineSYNC("Rencmotfbk");
                    if (tipoEncoder != null)
                    {
                        switch (tipoEncoder)
                        {
                            case 0:
                                result = axis.ReadRegisterOnlineSYNC("Renc1mode");
                                // Turns 0 into 1 and any other value, including a null read, into
                                // 0. Example: 2 becomes 0.
                                axis.WriteRegisterOfflineAndOnlineSYNC("Renc1mode", (decimal)(result == 0 ? 1 : 0));
                                break;
                            case 1:
                                result = axis.ReadRegisterOnlineSYNC("Renc2mode");
                                if (fwV < 554)
                                {
                                    result = axis.ReadRegisterOnlineSYNC("Rextencmode");
                                    axis.WriteRegisterOfflineAndOnlineSYNC("Rextencmode", (decimal)(result == 0 ? 1 : 0));
                                }
                                else
                                    axis.WriteRegisterOfflineAndOnlineSYNC("Renc2mode", (decimal)(result == 0 ? 1 : 0));
                                break;
                            case 2:
                                result = axis.ReadRegisterOnlineSYNC("Renc3mode");
                                axis.WriteRegisterOfflineAndOnlineSYNC("Renc3mode", (decimal)(result == 0 ? 1 : 0));
                                break;
                            case 3:
                                result = axis.ReadRegisterOnlineSYNC("Rencabsmode");
                                if (result != null)
                                {
                                    // For this source only bit 0 of Rencabsmode is toggled, and
                                    // the rest of the word is written back unchanged.
                                    int option = (int)result;
                                    var bit0prev = Tools.GetBit(option, 0);
                                    option = Tools.SetBit(option, 0, !bit0prev);
                                    axis.WriteRegisterOfflineAndOnlineSYNC("Rencabsmode", option) ;
                                }
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the pulse count typed in tbImpulsiEncoder to the register that matches the
        /// firmware version and feedback source, offline and online.
        /// </summary>
        private bool impostaImpulsiGiroEncoderSYNC(Axis axis)
        {
            if (axis == null) return false;

            int impEnc;
            // Non-numeric text is replaced by 512 in the box, and the method returns true without
            // writing anything, so the user sees the default and can confirm again.
            if (!int.TryParse(tbImpulsiEncoder.Text, out impEnc))
            {
                impEnc = 512;
                tbImpulsiEncoder.Text = impEnc.ToString();
                return true;
            }

            decimal? result = axis.ReadRegisterOnlineSYNC("Rswrev");
            if (result != null)
            {
                int fw = (int)result;
                int fwV = ((fw >> 8) * 100) + ((fw) & 0xFF);
                // Below 615 the register depends only on firmware: Rmotencpuls under 554,
                // Renc1pulse from 554 to 614. Example: 600 writes Renc1pulse.
                if (fwV < 615)
                {
                    return axis.WriteRegisterOfflineAndOnlineSYNC(fwV < 554 ? "Rmotencpuls" : "Renc1pulse", impEnc);
                }
                else
                {
                    decimal? tipoEncoder = axis.ReadRegisterOnlineSYNC("Rencmotfbk");
                    if (tipoEncoder != null)
                    {
                        switch (tipoEncoder)
                        {
                            case 0:
                                return axis.WriteRegisterOfflineAndOnlineSYNC("Renc1pulse", impEnc);
                            case 1:
                                if (fwV < 554)
                                {
                                    return axis.WriteRegisterOfflineAndOnlineSYNC("Rextencpuls", impEnc);
                                }
                                else
                                {
                                    return axis.WriteRegisterOfflineAndOnlineSYNC("Renc2pulse", impEnc);
                                }
                            case 2:
                                return axis.WriteRegisterOfflineAndOnlineSYNC("Renc3pulse", impEnc);
                            // Feedback type 3 has no pulse count to set here, so the user gets an
                            // error and the method returns false.
                            case 3:
                                RJMessageBox.ShowError(ResourceTranslation.FunzioneNonSupportataPerEncoderAssoluto);
                                return false;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Reads the pulse count, choosing its register much as impostaImpulsiGiroEncoderSYNC does,
        /// so the box normally shows the register a later write changes. Feedback type 3, a null
        /// axis or a failed read give 0.
        /// </summary>
        private int leggiImpulsiGiroEncoderSYNC(Axis axis)
        {
            if (axis == null) return 0;

            decimal? result = 0;
            decimal? result2 = axis.ReadRegisterOnlineSYNC("Rswrev");
            if (result2 != null)
            {
                int fw = (int)result2;
                int fwV = ((fw >> 8) * 100) + ((fw) & 0xFF);
                if (fwV < 615)
                {
                    if (fwV < 554)
                    {
                        result = axis.ReadRegisterOnlineSYNC("Rmotencpuls");
                    }
                    else
                    {
                        result = axis.ReadRegisterOnlineSYNC("Renc1pulse");
                    }
                }
                else
                {
                    decimal? tipoEncoder = axis.ReadRegisterOnlineSYNC("Rencmotfbk");
                    if (tipoEncoder != null)
                    {
                        switch (tipoEncoder)
                        {
                            case 0:
                                if (fwV < 554)
                                {
                                    result = axis.ReadRegisterOnlineSYNC("Rmotencpuls");
                                }
                                else
                                {
                                    result = axis.ReadRegisterOnlineSYNC("Renc1pulse");
                                }
                                break;
                            case 1:
                                if (fwV < 554)
                                {
                                    result = axis.ReadRegisterOnlineSYNC("Rextencpuls");
                                }
                                else
                                {
                                    result = axis.ReadRegisterOnlineSYNC("Renc2pulse");
                                }
                                break;
                            case 2:
                                result = axis.ReadRegisterOnlineSYNC("Renc3pulse");
                                break;
                            case 3:
                                result = 0;
                                break;
                        }
                    }
                }
            }
            if (result != null)
            {
                return (int)result;
            }
            return 0;
        }
        /// <summary>
        /// Sets all four test rows back to "not run" in grey. It is called after an axis switch, so
        /// results never carry over to another axis.
        /// </summary>
        private void Refresh_GUI()
        {
            updateStatusGUI(lblStatoTest1, ResourceTranslation.TestNonEseguito, btnTestResult1, RJColors.LightGrey);
            updateStatusGUI(lblStatoTest2, ResourceTranslation.TestNonEseguito, btnTestResult2, RJColors.LightGrey);
            updateStatusGUI(lblStatoTest3, ResourceTranslation.TestNonEseguito, btnTestResult3, RJColors.LightGrey);
            updateStatusGUI(lblStatoTest4, ResourceTranslation.TestNonEseguito, btnTestResult4, RJColors.LightGrey);
        }
        /// <summary>
        /// Arms test mode. Switching on requires the cached online flag, then locks chfrmProject's
        /// project and function panels, makes sure the drive is disabled and loads the encoder
        /// pulse count into the box. Switching off unlocks the panels.
        /// </summary>
        private void toggleTestMotore_CheckedChanged(object sender, EventArgs e)
        {
            if (toggleTestMotore.Checked)
            {
                if (!online)
                {
                    RJMessageBox.ShowError(ResourceTranslation.ITestFunzionanoSoloSeLAsseCollegatoOnline);
                    // Setting Checked back to false raises this handler again, and its else branch
                    // re-enables the panels.
                    toggleTestMotore.Checked = false;
                    return;
                }
                chfrmProject.tableLayoutPanelProject.Enabled = false;
                chfrmProject.tableLayoutPanelFunctions.Enabled = false;
                Axis asseSelezionato = ProgramData.Progetto.GetAxisSelected();
                if (asseSelezionato != null)
                {
                    decimal? enableDrive = asseSelezionato.ReadRegisterOnlineSYNC("Rstsflg");
                    // A set bit 0 of Rstsflg means the drive is enabled, as the inline note says.
                    // A failed read is treated as enabled, so the user is asked either way.
                    if ((enableDrive == null) || (Tools.GetBit((decimal)enableDrive, 0) == true)) // se enable drive = 1
                    {
                        if (RJMessageBox.ShowYesNo(ResourceTranslation.LAsseVerràDisabilitatoPerProseguireRNDisabilitare) == DialogResult.Yes)
                        {
                            asseSelezionato.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Comando Disabilitazione (DRIVE DISABLE) NOTA: spegne il motore
                        }
                        else
                        {
                            toggleTestMotore.Checked = false;
                            return;
                        }
                    }
                    // Shows the drive's current pulse count, so the encoder test and the set
                    // button start from the drive's real value.
                    tbImpulsiEncoder.Text = leggiImpulsiGiroEncoderSYNC(asseSelezionato).ToString();
                }
                // A last confirmation. Refusing it turns the toggle off, but a disable command
                // written above is not undone.
                if (RJMessageBox.ShowYesNo(ResourceTranslation.AvvisoInizioTestAsse) != DialogResult.Yes)
                {
                    toggleTestMotore.Checked = false;
                    return;
                }
            }
            else
            {
                chfrmProject.tableLayoutPanelProject.Enabled = true;
                chfrmProject.tableLayoutPanelFunctions.Enabled = true;
            }
        }
        /// <summary>
        /// Puts the axis into a known test state: disable and wait, clear alarms, stop the command
        /// queue, set the configuration, zero the Rfuni registers and positions, and apply the test
        /// current, speed and ramps; the drive is then optionally enabled with a second wait.
        /// Returns false with a red status if either wait passes TIMEOUT_S or the test is aborted.
        /// </summary>
        private bool inizializzaDrivePerTest(Axis axis, bool abilitaDrive, bool closedLOOP, RJLabel lblStato, RJButton btnTestResult)
        {
            if (axis == null)
            {
                return false;
            }
            var dt1 = DateTime.Now;
            // -> Resetto drive
            updateStatusGUI(lblStato, ResourceTranslation.SetupAssePerTest, btnTestResult, RJColors.FireOpal);
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Comando Disabilitazione (DRIVE DISABLE) NOTA: spegne il motore

            updateStatusGUI(lblStato, ResourceTranslation.DisabilitazioneDelDrive, btnTestResult, RJColors.FireOpal);
            dt1 = DateTime.Now;
            // Polls every 50 ms until bit 0 clears, so the configuration writes below are made
            // while the drive reports disabled.
            while (Tools.GetBit((decimal)axis.ReadRegisterOnlineSYNC("Rstsflg"), 0) == true)  // attendo disabilitazione drive
            {
                if (((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S) || abortTest)
                {
                    updateStatusGUI(lblStato, ResourceTranslation.TimeOutDisabilitazioneDrive, btnTestResult, RJColors.Delete);
                    return false;
                }
                Thread.Sleep(50);
            }

            axis.WriteRegisterOnlineSYNC("Ralarm", 0);
            axis.WriteRegisterOnlineSYNC("Ralarm32", 0);
            axis.WriteRegisterOnlineSYNC("Rprgrunmode", 0); // Disattivo coda comandi
            if (closedLOOP)
            {
                axis.WriteRegisterOnlineSYNC("Rconfig", 32775); // Rposcutover = 1, limiti H/S, tuning off
            }
            else
            {
                axis.WriteRegisterOnlineSYNC("Rconfig", 32771); // Rposcutover = 0, limiti H/S, tuning off
            }
            // Every register written from here through the ramps is in the salvoRegistriPreTest
            // list, so the restore undoes it; any new write here needs a matching entry in that
            // list.
            axis.WriteRegisterOnlineSYNC("Rfuni0", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni1", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni2", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni3", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni4", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni5", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni6", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni7", 0);
            axis.WriteRegisterOnlineSYNC("Rfuni8", 0); // Disabilito interpolazione
            axis.WriteRegisterOnlineSYNC("Rfuni9", 0); // Disabilito interpolazione su drive slave
            axis.WriteRegisterOnlineSYNC("Rfuni10", 0); // Encoder virtuale = 0 disabilitato
            axis.WriteRegisterOnlineSYNC("Rfuni11", 0);  // Encoder virtuale = 0 disabilitato
            axis.WriteRegisterOnlineSYNC("Rfuni12", 0);  // Encoder virtuale = 0 disabilitato
            axis.WriteRegisterOnlineSYNC("Rfuni13", 0);  // Encoder virtuale = 0 disabilitato
            axis.WriteRegisterOnlineSYNC("Rfuni14", 0);  // Encoder virtuale = 0 disabilitato
            axis.WriteRegisterOnlineSYNC("Rfuni15", 0);  // Encoder virtuale = 0 disabilitato
            // The current comes from the text box, which the timer fills from Rcurnom while it is
            // empty.
            decimal corrente = Tools.ParseDecimal(tbCorrenteTest.Text);
            axis.WriteRegisterOnlineSYNC("Rcurnom", corrente); // Imposto corrente per il test
            axis.WriteRegisterOnlineSYNC("Rcurmode", 0); // Imposto corrente (0 = RCURNOM, arresto: mantenimento corrente 100%)
            axis.WriteRegisterOnlineSYNC("Rstpres", 1); // Parametro arresto resistivo = 1
            // Position counters start from zero before any motion is commanded.
            axis.WriteRegisterOnlineSYNC("Rposact", 0);
            axis.WriteRegisterOnlineSYNC("Rmotenc", 0);
            axis.WriteRegisterOnlineSYNC("Renc1pos", 0);
            axis.WriteRegisterOnlineSYNC("Rvel", (decimal)0.15); // Imposto velocità per il test
            axis.WriteRegisterOnlineSYNC("Racc", (decimal)0.5); // Imposto accelerazione per il test
            axis.WriteRegisterOnlineSYNC("Rdec", (decimal)0.5); // Imposto decelerazione per il test            

            // The connection test leaves the drive disabled, and the phasing test enables it
            // itself after changing Rhwconfig.
            if (abilitaDrive)
            {
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 2); // Comando Abilitazione (DRIVE ENABLE) NOTA: accende il motore
                updateStatusGUI(lblStato, ResourceTranslation.AbilitazioneDelDrive, btnTestResult, RJColors.FireOpal);
                dt1 = DateTime.Now;
                while (Tools.GetBit((decimal)axis.ReadRegisterOnlineSYNC("Rstsflg"), 0) == false)  // attendo abilitazione drive
                {
                    if (((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S) || abortTest)
                    {
                        updateStatusGUI(lblStato, ResourceTranslation.TimeOutAbilitazioneDrive, btnTestResult, RJColors.Delete);
                        return false;
                    }
                    Thread.Sleep(50);
                }
            }

            return true;
        }
        /// <summary>
        /// Blocks a test when bit 0 of Rhwoptions and bit 15 of Rstsflg1 are both set. A failed
        /// read counts as a cleared bit, so missing data lets the test go on.
        /// </summary>
        private static bool TestForSTOValid(Axis axis)
        {
            bool flgSTO = false;
            decimal? hwoptions = axis.ReadRegisterOnlineSYNC("Rhwoptions");
            bool? opt = hwoptions.HasValue ? Tools.GetBit(hwoptions.Value, 0) : null;
            flgSTO = (bool)(opt != null ? opt : false);

            bool flgEn = false;
            decimal? stsflg1 = axis.ReadRegisterOnlineSYNC("Rstsflg1");
            bool? sts = stsflg1.HasValue ? Tools.GetBit(stsflg1.Value, 15) : null;
            flgEn = (bool)(sts != null ? sts : false);

            if (flgSTO && flgEn)
            {
                RJMessageBox.ShowError(ResourceTranslation.AsseConFunzioneSTOAttivaRNTestInterrotto);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Effetta un test di avvio motore passo-passo.
        /// </summary>
        private void btnTestCollegamentoMotore_Click(object sender, EventArgs e)
        {
            // Cleared first, so an abort left over from an earlier test does not end this one at
            // once.
            abortTest = false;

            Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (axis == null) return;
            if (!TestForSTOValid(axis)) return;

            if (RJMessageBox.ShowYesNo(ResourceTranslation.AvvisoMagnetizazioneFasiPerTest) != DialogResult.Yes)
                return;

            // -> Salvo i Registri
            if (!salvoRegistriPreTest(axis, lblStatoTest1, btnTestResult1))
                return;

            // Setup leaves the drive disabled and in the open-loop configuration. If setup fails
            // the test is skipped, but the snapshot is still restored.
            if (inizializzaDrivePerTest(axis, false, false, lblStatoTest1, btnTestResult1))
            {

                // -> Inizio test
                axis.WriteRegisterOnlineSYNC("Rcmd1wr", 0); // svuota comandi in coda
                // Writing 0 before 2 clears any pending request, so the drive sees a fresh start;
                // bit 1 of Rcmd1rd then signals completion.
                axis.WriteRegisterOnlineSYNC("Rcmd1wr", 2); // richiede il test
                var dt1 = DateTime.Now;
                bool completato = false;
                while (true)
                {
                    var result = axis.ReadRegisterOnlineSYNC("Rcmd1rd");
                    if ((result != null) && (Tools.GetBit((int)result, 1) == true)) // se test completato
                    {
                        completato = true;
                        break;
                    }
                    // Polling ends on completion, after TIMEOUT_S seconds or on abort; only
                    // completion sets the flag used below.
                    if (((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S) || abortTest)
                        break;
                    updateStatusGUI(lblStatoTest1, ResourceTranslation.InCorso, btnTestResult1, RJColors.FireOpal);
                    Thread.Sleep(50);
                }
                axis.WriteRegisterOnlineSYNC("Rcmd1wr", 0); // svuota comandi in coda
                // -> Fine test
                decimal? al32 = axis.ReadRegisterOnlineSYNC("Ralarm32");
                // Passes only if the drive signalled completion and Ralarm32 reads exactly 0. A
                // null alarm read compares false and fails the test.
                base.Invoke(new Action(() =>
                {
                    if (completato && al32 == 0)
                    {
                        updateStatusGUI(lblStatoTest1, ResourceTranslation.TestFasiCorretto, btnTestResult1, RJColors.Confirm);
                    }
                    else
                    {
                        updateStatusGUI(lblStatoTest1, ResourceTranslation.TestFallito, btnTestResult1, RJColors.Delete);
                    }
                }));

                // The drive is disabled again before the registers are restored.
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Comando Disabilitazione (DRIVE DISABLE) NOTA: spegne il motore
            }

            // -> Ripristino Registri
            if (!ripristinoRegistriPreTest(axis))
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteIlRipristinoDeiValoriDiConfigurazionePreTest);
                return;
            }
        }
        /// <summary>
        /// Spins the motor and lets the user judge its direction. The drive keeps rotating while
        /// the message box is open, and the user's answer decides whether the direction bit is
        /// flipped.
        /// </summary>
        private void btnTestRotazioneMotore_Click(object sender, EventArgs e)
        {
            abortTest = false;

            Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (axis == null) return;
            if (!TestForSTOValid(axis)) return;

            if (RJMessageBox.ShowYesNo(ResourceTranslation.AvvisoInizoRotazioneTestAsse) != DialogResult.Yes)
                return;

            // -> Salvo i Registri
            if (!salvoRegistriPreTest(axis, lblStatoTest2, btnTestResult2))
                return;

            if (inizializzaDrivePerTest(axis, true, false, lblStatoTest2, btnTestResult2))
            {
                // -> Inizio test
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 32); // Comando 32: Rotazione
                // The box is modal and blocks the UI thread until OK, while the drive keeps
                // running command 32.
                RJMessageBox.ShowInformation(ResourceTranslation.PremereOKPerCompletareIlTest); // Test in attesa di chiusura
                // The pair 8 then 1 is the same stop-and-continue sequence used at the end of the
                // other tests.
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 8); // Interruzione test
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Continuo
                // -> Fine test 
                if (RJMessageBox.ShowYesNo(ResourceTranslation.IlSensoDiRotazioneDelMotoreÈCorretto) == DialogResult.Yes)
                {
                    updateStatusGUI(lblStatoTest2, ResourceTranslation.SensoDiRotazioneCorretto, btnTestResult2, RJColors.Confirm);
                }
                else
                {
                    updateStatusGUI(lblStatoTest2, ResourceTranslation.SensoDiRotazioneInvertitoRipetereIlTest, btnTestResult2, RJColors.FireOpal);
                    // A wrong direction toggles bit 2 of Rhwconfig on the drive. Rhwconfig is not
                    // in the saved list, so the flip survives the restore and a repeated run
                    // checks it.
                    var prevoption = axis.ReadRegisterOnlineSYNC("Rhwconfig").Value;
                    var bit3prev = Tools.GetBit(prevoption, 2);
                    prevoption = Tools.SetBit(prevoption, 2, !bit3prev);
                    axis.WriteRegisterOnlineSYNC("Rhwconfig", prevoption);
                }
                // -> Fine test
            }

            // -> Ripristino Registri
            if (!ripristinoRegistriPreTest(axis))
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteIlRipristinoDeiValoriDiConfigurazionePreTest);
                return;
            }
        }
        /// <summary>
        /// Turns the motor through one commanded move and measures the encoder. No change means no
        /// encoder; a decrease offers to invert the direction; an increase is followed live,
        /// showing the pulse count in tbImpulsiEncoder.
        /// </summary>
        private async void btnTestImpulsiGiroEncoder_Click(object sender, EventArgs e)
        {
            abortTest = false;

            Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (axis == null) return;
            if (!TestForSTOValid(axis)) return;

            if (RJMessageBox.ShowYesNo(ResourceTranslation.AvvisoRotazioneCompletaPerTest) != DialogResult.Yes)
                return;

            // The set button stays locked while the box is overwritten with measured values, and
            // it is enabled again after the test.
            btnImpostaImpulsiEncoder.Enabled = false;

            // -> Salvo i Registri
            int posEncStart = 0;
            if (!salvoRegistriPreTest(axis, lblStatoTest3, btnTestResult3))
                return;

            if (inizializzaDrivePerTest(axis, true, false, lblStatoTest3, btnTestResult3))
            {
                // Two start readings are taken: posEncStart feeds the live pulse count and
                // startposition feeds the direction check.
                posEncStart = leggiPosizioneEncoder(axis, true);

                axis.WriteRegisterOnlineSYNC("Rpostarg", 200);
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 0x100);
                tbImpulsiEncoder.Text = "0";
                updateStatusGUI(lblStatoTest3, ResourceTranslation.RotazioneDiTest, btnTestResult3, RJColors.FireOpal);
                var dt1 = DateTime.Now;
                bool assemovimentoteo = false;
                int startposition = leggiPosizioneEncoder(axis, true);
                // Waits until bit 3 of Rstsflg reads set. On timeout or abort the status turns
                // red, but the direction check below still runs.
                while (!assemovimentoteo)
                {
                    decimal flg = (decimal)axis.ReadRegisterOnlineSYNC("Rstsflg");
                    assemovimentoteo = Tools.GetBit(flg, 3);

                    if ((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S || abortTest)
                    {
                        updateStatusGUI(lblStatoTest3, ResourceTranslation.TimeOutMovimentoDrive, btnTestResult3, RJColors.Delete);
                        break;
                    }
                    Thread.Sleep(50);
                }
                int currentposition = leggiPosizioneEncoder(axis, true);
                int diffposition = currentposition - startposition;
                // The sign of the change since startposition decides the branch. Example: start
                // 100 and now 612 gives +512, which takes the live follow-up branch.
                if (diffposition == 0)
                {
                    axis.WriteRegisterOnlineSYNC("Rcmdwr", 8);
                    updateStatusGUI(lblStatoTest3, ResourceTranslation.EncoderNonRilevato, btnTestResult3, RJColors.Delete);
                    RJMessageBox.ShowError(ResourceTranslation.AvvisoInterruzioneTestEncoder);
                }
                else if (diffposition < 0)
                {
                    axis.WriteRegisterOnlineSYNC("Rcmdwr", 8);
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.RilevataDirezioneEncoderErrataInvertireLaDirezioneDellEncoder) == DialogResult.Yes)
                    {
                        // The inversion is written offline and online, and the restore step does
                        // not touch Rhwconfig or the mode registers, so the next run verifies it.
                        invertiDirezioneEncoderSYNC(axis);
                        updateStatusGUI(lblStatoTest3, ResourceTranslation.EncoderInvertitoDaVerificare, btnTestResult3, RJColors.FireOpal);
                        RJMessageBox.ShowInformation(ResourceTranslation.RipetereIlTestPerVerifica);
                    }
                    else
                    {
                        updateStatusGUI(lblStatoTest3, ResourceTranslation.EncoderInvertito, btnTestResult3, RJColors.Delete);
                        RJMessageBox.ShowError(ResourceTranslation.TestInterrotto);
                    }
                }
                else
                {
                    // Runs off the UI thread, so the form stays responsive while the axis moves;
                    // after the await the handler continues on the UI thread.
                    await Task.Run(() =>
                    {
                        // -> Fine test
                        var dt1 = DateTime.Now;
                        bool timeout = false;
                        bool driveEnabled = true;
                        assemovimentoteo = true;
                        // Loops while bit 3 and the enable bit 0 both stay set, for at most
                        // 2*TIMEOUT_S = 10 s, refreshing the box every 50 ms.
                        while (assemovimentoteo && !timeout && driveEnabled)
                        {
                            {
                                decimal stsflg = (decimal)axis.ReadRegisterOnlineSYNC("Rstsflg");
                                driveEnabled = Tools.GetBit(stsflg, 0);
                                assemovimentoteo = Tools.GetBit(stsflg, 3);
                                int posEncCurrent = leggiPosizioneEncoder(axis, true);
                                // For feedback types other than 3 the count is divided by 4, and
                                // the result is then rounded to an even number. Example: 2050
                                // gives 512.5, half of that is 256.25, which rounds to 256, and
                                // times 2 gives 512.
                                double deltaEnc = posEncCurrent - posEncStart;
                                if (axis.ReadRegisterOnlineSYNC("Rencmotfbk").Value != 3) // se !abs
                                    deltaEnc = deltaEnc / 4;
                                deltaEnc = Math.Round(deltaEnc / 2, MidpointRounding.AwayFromZero) * 2;
                                // The text box belongs to the UI thread, so the write goes through
                                // Invoke.
                                base.Invoke((Func<string>)(() => tbImpulsiEncoder.Text = deltaEnc.ToString()));
                            }
                            if (((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S * 2) || abortTest)
                            {
                                timeout = true;
                            }
                            Thread.Sleep(50);
                        }

                        // Success requires the move to end on its own: bit 3 clears while the
                        // drive is still enabled and before the deadline.
                        if (timeout || !driveEnabled)
                        {
                            updateStatusGUI(lblStatoTest3, ResourceTranslation.ErroreMovimentoAsse, btnTestResult3, RJColors.Delete);
                        }
                        else
                        {
                            updateStatusGUI(lblStatoTest3, ResourceTranslation.SensoEncoderCorretto, btnTestResult3, RJColors.Confirm);
                        }
                    });
                }
                // Stop and continue are sent in every outcome, including after the live loop ends.
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 8); // Interruzione test
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Continuo
            }

            btnImpostaImpulsiEncoder.Enabled = true;

            // -> Ripristino Registri
            if (!ripristinoRegistriPreTest(axis))
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteIlRipristinoDeiValoriDiConfigurazionePreTest);
                return;
            }
        }
        /// <summary>
        /// Re-phases motor and encoder. After setup with the drive disabled and in the closed-loop
        /// configuration, it toggles bit 3 of Rhwconfig, enables the drive and waits for it to
        /// report enabled without an alarm.
        /// </summary>
        private async void btnTestFasaturaMotore_Click(object sender, EventArgs e)
        {
            abortTest = false;

            Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (axis == null) return;
            if (!TestForSTOValid(axis)) return;

            if (RJMessageBox.ShowYesNo(ResourceTranslation.NuovaFasaturaMotoreEncoder) != DialogResult.Yes)
                return;

            // -> Salvo i Registri
            if (!salvoRegistriPreTest(axis, lblStatoTest4, btnTestResult4))
                return;
            if (inizializzaDrivePerTest(axis, false, true, lblStatoTest4, btnTestResult4))
            {

                // -> Inizio test
                ushort option = axis.GetRegisterOnlineValue<ushort>("Rhwconfig", true);
                option = Tools.SetBit(option, 3, !Tools.GetBit(option, 3)); // run correnti su LOOP
                axis.WriteRegisterOnlineSYNC("Rhwconfig", option);
                axis.WriteRegisterOnlineSYNC("Rcmdwr", 2); // Drive enable
                updateStatusGUI(lblStatoTest4, ResourceTranslation.AbilitazioneEFasatura, btnTestResult4, RJColors.FireOpal);

                await Task.Run(() =>
                {
                    var dt1 = DateTime.Now;
                    bool enflg = false;
                    bool alarm = false;
                    bool timeout = false;
                    // Ends on the first of: enable bit 0 set, a non-zero Ralarm32, or TIMEOUT_S or
                    // an abort. A null alarm read compares as not equal to 0 and counts as an
                    // alarm.
                    while (!enflg && !alarm && !timeout)
                    {
                        decimal? al32 = axis.ReadRegisterOnlineSYNC("Ralarm32");
                        alarm = al32 != 0;
                        decimal? stflg = axis.ReadRegisterOnlineSYNC("Rstsflg");
                        if (stflg != null)
                            enflg = Tools.GetBit((decimal)stflg, 0);
                        if (((DateTime.Now - dt1).TotalSeconds > TIMEOUT_S) || abortTest)
                        {
                            updateStatusGUI(lblStatoTest4, ResourceTranslation.TimeOutAbilitazioneDrive, btnTestResult4, RJColors.Delete);
                            timeout = true;
                        }
                        Thread.Sleep(50);
                    }
                    // Stop and continue are sent before the result is judged, whatever ended the
                    // loop.
                    axis.WriteRegisterOnlineSYNC("Rcmdwr", 8);
                    axis.WriteRegisterOnlineSYNC("Rcmdwr", 1);

                    // Success needs the enable bit with neither an alarm nor a timeout.
                    if (!enflg || alarm || timeout)
                    {
                        updateStatusGUI(lblStatoTest4, ResourceTranslation.ErroreDiFasatura, btnTestResult4, RJColors.Delete);
                    }
                    else
                    {
                        updateStatusGUI(lblStatoTest4, ResourceTranslation.FasaturaCorretta, btnTestResult4, RJColors.Confirm);
                    }
                });
            }
            // -> Ripristino Registri
            if (!ripristinoRegistriPreTest(axis))
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteIlRipristinoDeiValoriDiConfigurazionePreTest);
                return;
            }
        }
        #region Modifica Impulsi Encoder
        /// <summary>
        /// Shows the value from the box in the confirmation and, on Yes, writes it to the selected
        /// axis through impostaImpulsiGiroEncoderSYNC.
        /// </summary>
        private void btnImpostaImpulsiEncoder_Click(object sender, EventArgs e)
        {
            if (RJMessageBox.ShowYesNo($"{ResourceTranslation.ImpostareIlNumeroDiImpulsiA}{tbImpulsiEncoder.Text}?") == DialogResult.Yes)
            {
                Axis axis = ProgramData.Progetto.GetAxisSelected();
                impostaImpulsiGiroEncoderSYNC(axis);
            }
        }
        #endregion
        /// <summary>
        /// Raises abortTest, which each wait loop checks on its next pass, and sends the
        /// stop-and-continue pair to the drive.
        /// </summary>
        private void btnAbortTest_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            abortTest = true;
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 4); // ferma comandi in corso
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); // Continuo
        }
        /// <summary>
        /// Runs the given methods one after another, starting each only when the previous one has
        /// finished. It stops at the first false result or at the first method that does not finish
        /// within timeout. A timed-out task is not cancelled and keeps running, and an empty list
        /// returns true.
        /// </summary>
        private static async Task<bool> ExecuteMethodsWithTimeout(TimeSpan timeout, params Func<Task<bool>>[] methods)
        {
            // Flag per verificare il successo complessivo
            bool allMethodsSucceeded = true;

            // Cicla attraverso i metodi fornendo un timeout per ciascuno    
            foreach (var method in methods)
            {
                Task<bool> task = method.Invoke();

                // Attende che il task finisca o raggiunga il timeout
                if (await Task.WhenAny(task, Task.Delay(timeout)) == task)
                {
                    // Il task ha finito prima del timeout
                    if (!task.Result)
                    {
                        allMethodsSucceeded = false;
                        break; // Esci dal ciclo se uno dei task fallisce
                    }
                }
                else
                {
                    // Timeout raggiunto
                    allMethodsSucceeded = false;
                    break; // Esci dal ciclo in caso di timeout
                }
            }

            return allMethodsSucceeded;
        }

        #region StoricoComandi
        /// <summary>
        /// Chooses the history scheme from the drive's hex firmware version. It returns false, the
        /// eight-entry scheme, for 0x700..0x70E, 0x600..0x642 and anything up to 0x563, and true,
        /// the ring scheme, otherwise. Example: 0x640 gives false; 0x643 and 0x710 give true.
        /// </summary>
        private bool pick_StoricoComandiFunc()
        {
            Drive driveProject = ProgramData.Progetto.GetDriveSelected();

            if ((driveProject.FirmwareVersionHEX >= 0x700) && (driveProject.FirmwareVersionHEX <= 0x70E))
            {
                return false;
            }
            else if ((driveProject.FirmwareVersionHEX >= 0x600) && (driveProject.FirmwareVersionHEX <= 0x642))
            {
                return false;
            }
            else if (driveProject.FirmwareVersionHEX <= 0x563)
            {
                return false;
            }
            return true;
        }
        #region StoricoComandiV3(>7.40)
        /// <summary>
        /// Reads the existing ring backwards, starting at the slot before the drive's pointer and
        /// wrapping from 0 to 15. It stops at the first slot whose time is zero or when it is back
        /// at the pointer. Entries are stored newest first, both in the arrays and in
        /// storicoComandi.
        /// </summary>
        private void init_bwStoricoComandi_DoWork()
        {
            Axis axisProject = ProgramData.Progetto.GetAxisSelected();

            regcount = (int)axisProject.ReadRegisterOnlineSYNC("Rbufcmdptr");

            int i = 0;
            // Trace for regcount 3: p runs 2, 1, 0, then -1 becomes 15 and counts down to 4,
            // ending at 3. So at most 15 slots are read, and i stays below 16.
            for (int p = regcount - 1; p != regcount; p--)
            {
                if (p < 0) p = 15;
                // Writing the pointer selects which slot the following Rbufcmd reads return.
                axisProject.WriteRegisterOnlineSYNC("Rbufcmdptr", p);
                var result = axisProject.ReadRegisterOnlineSYNC("Rbufcmdtime");
                if (result != 0)
                {
                    var cmdstatus = axisProject.ReadRegisterOnlineSYNC("Rbufcmdstatus");
                    var cmdcommand = axisProject.ReadRegisterOnlineSYNC("Rbufcmdcommand");
                    var cmdparameter = axisProject.ReadRegisterOnlineSYNC("Rbufcmdparameter");

                    ComandoStorico.EnumSorgenteComandoStorico arrstatus = ComandoStorico.EnumSorgenteComandoStorico.Undefined;
                    Enum.TryParse(cmdstatus.ToString(), out arrstatus);
                    ComandoStorico.EnumTipoComando arrcommand = 0;
                    Enum.TryParse(cmdcommand.ToString(), out arrcommand);
                    int arrparameter = cmdparameter != null ? (int)cmdparameter : 0;
                    // The time value is read as milliseconds. Example: 90000 becomes 00:01:30.
                    TimeSpan arrtime = TimeSpan.FromMilliseconds((uint)result);

                    arrcmdStatus[i] = arrstatus;
                    arrcmdCommand[i] = arrcommand;
                    arrcmdParameter[i] = arrparameter;
                    arrcmdTime[i] = arrtime;

                    storicoComandi.Add(new ComandoStorico(arrtime, arrstatus, arrcommand, arrparameter));
                    i++;
                }
                else
                {
                    axisProject.WriteRegisterOnlineSYNC("Rbufcmdptr", p);
                    break;
                }
            }
            Thread.Sleep(100);
        }
        #endregion
        /// <summary>
        /// One pass of the history worker, running off the UI thread. Each pass ends with progress
        /// 100 and a 500 ms pause, and the completion handler starts the next pass.
        /// </summary>
        private void bwStoricoComandi_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!pick_StoricoComandiFunc())
            {
                #region StoricoComandiV2(6.40←7.40)
                // Eight-entry scheme: reads entries 0..7 by index through Rptroldcmd and rebuilds
                // the whole list on every pass while updates are on.
                bwStoricoComandi.ReportProgress(1);

                Axis axisProject = ProgramData.Progetto.GetAxisSelected();

                // online and the toggle are read from this worker thread; with either one off, the
                // pass only reports progress.
                if (online && (axisProject != null) && toggleAggiornamentoStoricoComandi.Checked)
                {
                    storicoComandi.Clear();
                    for (int i = 0; i < 8; i++)
                    {
                        if (bwStoricoComandi.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        axisProject.WriteRegisterOnlineSYNC("Rptroldcmd", i);
                        var cmdstatus = axisProject.ReadRegisterOnlineSYNC("Rbufcmdstatus");
                        var cmdcommand = axisProject.ReadRegisterOnlineSYNC("Rbufcmdcommand");
                        var cmdparameter = axisProject.ReadRegisterOnlineSYNC("Rbufcmdparameter");

                        ComandoStorico.EnumSorgenteComandoStorico comsorgente = ComandoStorico.EnumSorgenteComandoStorico.Undefined;
                        Enum.TryParse(cmdstatus.ToString(), out comsorgente);
                        ComandoStorico.EnumTipoComando comtipo = 0;
                        Enum.TryParse(cmdcommand.ToString(), out comtipo);
                        int comparam = cmdparameter != null ? (int)cmdparameter : 0;
                        storicoComandi.Add(new ComandoStorico(comsorgente, comtipo, comparam));

                        // Progress goes 0, 12, 25 ... 87 before the final 100, and the progress
                        // handler draws that many dashes.
                        bwStoricoComandi.ReportProgress(i * 100 / 8);
                        Thread.Sleep(100);
                    }
                    primoAggiornamentoStoricoComandiEseguito = true;
                    // In this scheme rebinding is requested after every full pass, even when
                    // nothing changed.
                    doWork = true;
                }

                bwStoricoComandi.ReportProgress(100);
                Thread.Sleep(500);
                #endregion
            }
            else
            {
                #region StoricoComandiV23(>7.40)
                // Ring scheme: the first pass reads the whole ring, and each later pass takes at
                // most one new entry.
                bwStoricoComandi.ReportProgress(1);

                Axis axisProject = ProgramData.Progetto.GetAxisSelected();

                if (online && (axisProject != null) && toggleAggiornamentoStoricoComandi.Checked)
                {
                    if (!first_round)
                    {
                        init_bwStoricoComandi_DoWork();

                        doWork = true;
                        first_round = true;
                    }

                    // The drive's current pointer. If it differs from regcount, the slot at
                    // regcount holds an entry not yet read.
                    var zresult = axisProject.ReadRegisterOnlineSYNC("Rbufcmdptr");
                    short cnt = (short)zresult;
                    if (bwStoricoComandi.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Selects slot regcount for the reads below.
                    axisProject.WriteRegisterOnlineSYNC("Rbufcmdptr", regcount);

                    if (regcount != cnt)
                    {
                        doWork = true;

                        // Shifts the local copy back by one slot, dropping index 15, to make room
                        // for the new entry at index 0.
                        for (int i = 15; i > 0; i--)
                        {
                            arrcmdStatus[i] = arrcmdStatus[i - 1];
                            arrcmdCommand[i] = arrcmdCommand[i - 1];
                            arrcmdParameter[i] = arrcmdParameter[i - 1];
                            arrcmdTime[i] = arrcmdTime[i - 1];
                        }

                        var cmdstatus = axisProject.ReadRegisterOnlineSYNC("Rbufcmdstatus");
                        var cmdcommand = axisProject.ReadRegisterOnlineSYNC("Rbufcmdcommand");
                        var cmdparameter = axisProject.ReadRegisterOnlineSYNC("Rbufcmdparameter");
                        var cmdtime = axisProject.ReadRegisterOnlineSYNC("Rbufcmdtime");
                        ComandoStorico.EnumSorgenteComandoStorico arrstatus = ComandoStorico.EnumSorgenteComandoStorico.Undefined;
                        Enum.TryParse(cmdstatus.ToString(), out arrstatus);
                        ComandoStorico.EnumTipoComando arrcommand = 0;
                        Enum.TryParse(cmdcommand.ToString(), out arrcommand);
                        int arrparameter = cmdparameter != null ? (int)cmdparameter : 0;
                        TimeSpan arrtime = TimeSpan.FromMilliseconds((uint)cmdtime);

                        arrcmdStatus[0] = arrstatus;
                        arrcmdCommand[0] = arrcommand;
                        arrcmdParameter[0] = arrparameter;
                        arrcmdTime[0] = arrtime;

                        // Rebuilds the list newest first and stops at the first slot with zero
                        // time; setting i to 16 ends the loop.
                        storicoComandi.Clear();
                        for (int i = 0; i < 16; i++)
                        {
                            if (arrcmdTime[i] != TimeSpan.Zero)
                            {
                                storicoComandi.Add(new ComandoStorico(arrcmdTime[i], arrcmdStatus[i], arrcmdCommand[i], arrcmdParameter[i]));
                            }
                            else
                            {
                                i = 16;
                            }
                        }

                        // Advances to the next slot, wrapping from 15 to 0. Example: with the
                        // drive pointer at 7 and regcount at 5, catching up takes two passes of at
                        // least 0.6 s each.
                        regcount++;
                        if (regcount > 15) regcount = 0;
                    }

                    Thread.Sleep(100);
                    primoAggiornamentoStoricoComandiEseguito = true;

                }

                bwStoricoComandi.ReportProgress(100);
                Thread.Sleep(500);
                #endregion
            }
        }
        /// <summary>
        /// Runs on the UI thread. While online with updates on, it shows the loading message until
        /// the first list is ready, then a bar with as many dashes as the percentage. Otherwise it
        /// shows Offline and clears the first-load flag, so the next load starts with the loading
        /// message again.
        /// </summary>
        private void bwStoricoComandi_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (bwStoricoComandi.CancellationPending) return;

            if (online && toggleAggiornamentoStoricoComandi.Checked)
            {
                if (!primoAggiornamentoStoricoComandiEseguito)
                {
                    lblInfoStoricoComandi.Text = ResourceTranslation.CaricamentoDatiInCorso;
                    this.dgvStoricoComandi.DataSource = null;
                }
                else
                    lblInfoStoricoComandi.Text = $"<{new string('-', e.ProgressPercentage)}>";
            }
            else
            {
                primoAggiornamentoStoricoComandiEseguito = false;
                lblInfoStoricoComandi.Text = $"Offline";
            }
            lblInfoStoricoComandi.Invalidate();
        }
        /// <summary>
        /// Keeps the worker loop alive by starting the next pass at the end. Once the form is
        /// hidden or being disposed, it disposes and closes the form instead, and no further pass
        /// starts.
        /// </summary>
        private void bwStoricoComandi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible)
            {
                this.Dispose();
                this.Close();
                return;
            }

            online_mem = online;
            if (!e.Cancelled && online && toggleAggiornamentoStoricoComandi.Checked)
            {
                if (doWork)
                {
                    doWork = false;
                    // Binds the list returned by Tools.CloneBinaron rather than the storicoComandi
                    // list itself.
                    this.dgvStoricoComandi.DataSource = ToolsGARDENIA.Tools.CloneBinaron(storicoComandi);

                    // Indices follow the order of the generated columns: columns 0 and 2 are
                    // hidden, and 1, 3 and 4 are shown.
                    dgvStoricoComandi.Columns[0].Visible = false;
                    dgvStoricoComandi.Columns[0].HeaderText = ResourceTranslation.Sorgente;
                    dgvStoricoComandi.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgvStoricoComandi.Columns[1].Visible = true;
                    dgvStoricoComandi.Columns[1].HeaderText = ResourceTranslation.SorgenteDescrizione;
                    dgvStoricoComandi.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgvStoricoComandi.Columns[2].Visible = false;
                    dgvStoricoComandi.Columns[2].HeaderText = ResourceTranslation.Tipo;
                    dgvStoricoComandi.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgvStoricoComandi.Columns[3].Visible = true;
                    dgvStoricoComandi.Columns[3].HeaderText = ResourceTranslation.TipoDescrizione;
                    dgvStoricoComandi.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    dgvStoricoComandi.Columns[4].Visible = true;
                    dgvStoricoComandi.Columns[4].HeaderText = ResourceTranslation.Parametro;
                    dgvStoricoComandi.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                    // The time column 5 is shown only for the ring scheme, the one that reads
                    // Rbufcmdtime.
                    if (pick_StoricoComandiFunc())
                    {
                        dgvStoricoComandi.Columns[5].Visible = true;
                        dgvStoricoComandi.Columns[5].HeaderText = ResourceTranslation.TempoDaAccensione;
                        dgvStoricoComandi.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    else
                    {
                        dgvStoricoComandi.Columns[5].Visible = false;
                        dgvStoricoComandi.Columns[5].HeaderText = ResourceTranslation.TempoDaAccensione;
                        dgvStoricoComandi.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }
            }
            // The next pass is started only from here, so one pass runs at a time.
            this.bwStoricoComandi.RunWorkerAsync();
        }
        #endregion
        #region Compare
        /// <summary>
        /// Opens the register comparison page in the parent chfrmProject. It needs a live
        /// connection and does nothing when the page is hosted in another form.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected())
            {
                RJMessageBox.ShowError(ResourceTranslation.AsseNonOnline);
                return;
            }

            chfrmProject chfrmproj = this.ParentForm as chfrmProject;
            if (chfrmproj != null)
            {
                chfrmproj.SetFunctionPage(chfrmProject.PageType.RegistriConfronto, null);
            }
        }
        #endregion
    }
}
