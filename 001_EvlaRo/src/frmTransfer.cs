/*
 * Runs a borderless, topmost progress window that moves register values, the block of variables V1
 * to V128 and the compiled program between the selected axis and the connected device, in either
 * direction. The Load handler queues per-register upload or download requests and records how many
 * are pending. The timer then polls that count to drive the progress bar. Once nothing is pending,
 * a single tick performs the bulk variable and program transfers and the optional EEPROM save,
 * then closes with OK. The closingAbort flag is shared by the cancel button, the progress callback
 * and the tick, and it turns the next tick into a cancel that clears every register request flag.
 */
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJForms;
using EvlaRo.Programmazione;
using WelroBex;
using System.UI.Widget;
using ToolsGARDENIA;
using static ModBusGARDENIA.ModBus;
using static EvlaRo.Programmazione.Compiler;
using static EvlaRo.Programmazione.CompilerResult;

namespace EvlaRo
{
    public partial class frmTransfer : RJCodeUI_M1.RJForms.RJBaseForm
    {
        /// <summary>
        /// The two operations are chosen independently, so one dialog can, for example, download
        /// registers and program together. None skips that part entirely.
        /// </summary>
        public enum RegistersOperation { None, Upload, Download }
        public enum ProgramOperation { None, Upload, Download }

        /// <summary>
        /// Prefix shown in the label, the top button and the success toast.
        /// </summary>
        private readonly string msg;
        private RegistersOperation registerOperation;
        private ProgramOperation programOperation;
        private bool saveEEPROM;
        /// <summary>
        /// Pending request count taken at Load, after the requests are queued. Each tick compares
        /// it with the current count to compute the percentage done.
        /// </summary>
        private int totalToProcess;
        /// <summary>
        /// Set by the first tick that finds the device connected. The success toast and the
        /// communication-error check both depend on it.
        /// </summary>
        private bool wasOnline = false;
        /// <summary>
        /// Once true, progress updates stop and the next tick ends the dialog with Cancel and
        /// clears all pending register requests.
        /// </summary>
        private bool closingAbort = false;
        public frmTransfer(string msg, RegistersOperation registerOperation = RegistersOperation.None, ProgramOperation programOperation = ProgramOperation.None, bool saveEEPROM = false)
        {
            InitializeComponent();
            DisableFadeInEffect = true;
            // Activating the main form before this one is shown.
            if (Program.MainForm != null) Program.MainForm.Activate();
            this.msg = msg;
            this.registerOperation = registerOperation;
            this.programOperation = programOperation;
            this.saveEEPROM = saveEEPROM;
            // Cancel is the default result, so any close that does not reach the success path
            // reports Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void frmDownload_Load(object sender, EventArgs e)
        {
            // With no selected axis nothing is queued and the timer never starts, so the form just
            // stays open.
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis == null) return;
            if (registerOperation == RegistersOperation.Download)
            {
                // The register name and value are written as they stand, before any register is
                // queued for download.
                axis.WriteRegisterOnlineSYNC( "Rloadsav", 132);
                foreach (var r in axis.GetAllRegisters())
                {
                    // Variable registers are skipped because they travel together as one memory
                    // block in the tick, not one request at a time.
                    if (r is Variable) continue;
                    if (r.TransferRequired) axis.RequestRegisterToDownloadOfflineValue(r.Name);
                }
            }
            if (registerOperation == RegistersOperation.Upload)
            {
                foreach (var r in axis.GetAllRegisters())
                {
                    if (r is Variable) continue;
                    if (r.TransferRequired) r.Online.UploadRequest = true;
                }
            }
            if (programOperation == ProgramOperation.Download)
            {
                axis.WriteRegisterOnlineSYNC("Rprgcmd", 131);
            }
            if (programOperation == ProgramOperation.Upload)
            {
                // A protected program is uploaded only after the user's password is written to
                // Rprgusrpsw. After a 50 ms pause, protection is checked again; if it is still on,
                // the program upload is dropped, but the register operation still goes ahead.
                if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(axis))
                {
                    using RJInputForm f = new(ResourceTranslation.Password, ResourceTranslation.PasswordProgramma, RJInputForm.InputType.Integer);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // If the text does not parse, value stays 0 and 0 is written as the
                        // password.
                        ushort.TryParse(f.GetText(), out var value);
                        axis.WriteRegisterOnlineSYNC("Rprgusrpsw", value);
                        Thread.Sleep(50);
                        if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(axis))
                        {
                            RJMessageBox.ShowError(ResourceTranslation.PasswordErrataUploadProgrammaAnnullato);
                            programOperation = ProgramOperation.None;
                        }
                    }
                }
            }
            // Counted after all requests above are queued, so the bar starts at 0% and reaches
            // 100% when every one has been served.
            totalToProcess = CountPendingToProcess();
            timerRefresh.Start();
        }

        /// <summary>
        /// Packs V1 to V128 into 256 words, two per variable at offset (i-1)*2, in the word order
        /// the device reports. For example, V1 = 0x00012345 gives Intel words 0x2345, 0x0001 and
        /// Motorola words 0x0001, 0x2345.
        /// </summary>
        private short[] ConvertVariablesToMemoryData(Axis axis)
        {
            var VData = new short[256];
            for (var i = 1; i <= 128; i++)
            {
                var VName = "V" + i.ToString();
                var valReg = axis.GetRegister(VName, false);
                // V1 maps to words 0 and 1, and V128 maps to words 254 and 255.
                var Vaddress = (i - 1) * 2;
                Int32 val = (int)valReg.GetOfflineValue();
                var values = new short[2];
                if (ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() == Mode32Bit.Intel)
                {
                    values[0] = (short)(val & 0x0000FFFF);
                    values[1] = (short)(val >> 16);
                }
                else
                {
                    values[1] = (short)(val & 0x0000FFFF);
                    values[0] = (short)(val >> 16);
                }

                VData[Vaddress + 0] = values[0];
                VData[Vaddress + 1] = values[1];
            }
            return VData;
        }

        /// <summary>
        /// Inverse of ConvertVariablesToMemoryData. It reads 128 word pairs, so VData must hold at
        /// least 256 entries, and writes each rebuilt 32-bit value into V1 to V128.
        /// </summary>
        private void ConvertMemoryDataToVariables(short[] VData, Axis axis)
        {
            for (var i = 0; i < 128; i++)
            {
                Int32 val = 0;
                var index = i * 2;
                if (ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() == Mode32Bit.Intel)
                {
                    // The low word is masked because a short is sign-extended when it is widened
                    // to int. A low word of -1 (0xFFFF) with a high word of 0 gives 65535, not -1.
                    val = (VData[index + 1] << 16) + (VData[index] & 0x0000FFFF);
                }
                else
                {
                    val = (VData[index + 0] << 16) + (VData[index + 1] & 0x0000FFFF);
                }
                var VName = "V" + (i + 1).ToString();
                axis.GetRegister(VName, false).WriteValue(val, false);
            }
        }


        /// <summary>
        /// Returns 0 when disconnected or when no axis is selected. The tick treats a total of 0 as
        /// "nothing to wait for" and goes straight to the final transfers.
        /// </summary>
        private int CountPendingToProcess()
        {
            var isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (isConnected && axis != null)
            {
                return axis.GetAllRegisters().Where(r => r.IsUploadPending() || r.IsDownloadPending()).Count();
            }
            return 0;
        }

        /// <summary>
        /// Handed to the communication routines, which may call it from another thread. Invoke
        /// moves the label and bar update onto the UI thread. The label gets one dot per percent,
        /// so 100% shows 100 dots.
        /// </summary>
        void ProgressCallBack(string desc, int perc)
        {
            // Skipped once the form is closing, disposed, hidden or aborted, because Invoke on a
            // disposed form would throw.
            if (DesignMode || Disposing || IsDisposed || !Visible || closingAbort) return;
            Invoke(() =>
            {
                labelInfo.Text = msg + " " + desc + " " + new string('.', perc);
                labelInfo.Refresh();
                progressBar.Value = perc;
                progressBar.Refresh();
            });
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            var axis = ProgramData.Progetto.GetAxisSelected();

            if (DesignMode || Disposing || IsDisposed || axis == null) return;

            // The timer stays stopped while this tick runs, because the final phase can block for
            // a long time and further 250 ms ticks must not re-enter it. The timer is started
            // again at the end only if the dialog is not aborting.
            timerRefresh.Stop();
            var isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            var remainingToProcess = CountPendingToProcess();
            // For example, a total of 40 with 10 still pending gives 30 processed and a bar value
            // of 75.
            var processed = totalToProcess - remainingToProcess;

            //--> Verifico se sono online
            var saveOk = true;
            // Losing the connection at any point closes the dialog with Cancel immediately and
            // leaves the queued register requests in place.
            if (!isConnected)
            {
                RJMessageBox.ShowError(ResourceTranslation.NonOnline);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            else
            {
                wasOnline = true;

                //--> Info su avanzamento
                btnTop.Text = msg;
                if (totalToProcess != 0)
                {
                    // The value is clamped because requests added after Load can push the
                    // remaining count above the total and make processed negative.
                    progressBar.Value = Math.Clamp(processed * 100 / totalToProcess, 0, 100);
                }
                labelInfo.Text = ProgramData.BackgroundCommunication.LastRegisterRead + "... ";
            }

            //---> Trasferimento
            if (progressBar.Value >= 100 || totalToProcess == 0)
            {
                DialogResult = DialogResult.OK;
                //Scrittura Variabili
                if (registerOperation == RegistersOperation.Download)
                {
                    // The variable block is sent separately unless a program download follows with
                    // a CodeBin present and CodeOptionDownloadVariables set. In that case
                    // DownloadProgramma sends the variables built from the binary instead.
                    if (programOperation != ProgramOperation.Download || (axis.CodeBin == "" || !axis.CodeOptionDownloadVariables))
                    {
                        var VData = ConvertVariablesToMemoryData(axis);
                        if (!ProgramData.ComandiComunicazione.DownloadVariables(VData, ProgressCallBack))
                        {
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        ProgressCallBack("", 100);
                    }
                }
                //Scrittura codice
                if (programOperation == ProgramOperation.Download)
                {
                    //Compila in automatico se il codice non è vuoto
                    var source = "";
                    TipoSorgente tipoSorgente = TipoSorgente.Testo;
                    // Textual code takes priority over visual code. Visual code is first converted
                    // to text and then compiled the same way.
                    if (axis.CodeTextual != "")
                    {
                        tipoSorgente = TipoSorgente.Testo;
                        source = axis.CodeTextual;
                    }
                    else if (axis.CodeVisual != "")
                    {
                        tipoSorgente = TipoSorgente.Visuale;
                        var codice = new ucProgrammazioneVisuale();
                        codice.SetCode(axis.CodeVisual, true);
                        source = codice.CreateTxtPrg(null);
                    }
                    if (source != "")
                    {
                        CompilerResult compilerResult = Compiler.Compila(source, tipoSorgente);
                        if (compilerResult.Correct)
                        {
                            //Sovrascrivo codice
                            var lines = compilerResult.Result.Select(l => l.Compiled).ToArray();
                            Compiler.BuildFromBin(lines);
                            // The compiled lines replace CodeBin, joined with CRLF, which is the
                            // separator DownloadProgramma's Split expects below.
                            axis.CodeBin = string.Join("\r\n", lines);
                        }
                        else
                        {
                            RJMessageBox.Show(ResourceTranslation.ErroriCompilazione, ResourceTranslation.ProgrammaNonCompilatoCorrettamente, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }

                    if (axis.CodeBin != "")
                    {
                        btnTop.Text = ResourceTranslation.DownloadProgramma;
                        ProgressCallBack(ResourceTranslation.Programma, 0);
                        // saveEEPROM is passed as the flag that disables run-after-download, so a
                        // program is never started when a full EEPROM save is about to follow.
                        if (!DownloadProgramma(axis.CodeBin.Split("\r\n"), ProgressCallBack, saveEEPROM))
                        {
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        ProgressCallBack("", 100);
                    }
                }

                if (registerOperation == RegistersOperation.Upload)
                {
                    var shortVariables = ProgramData.ComandiComunicazione.UploadVariables(ProgressCallBack);
                    ConvertMemoryDataToVariables(shortVariables, axis);
                    ProgressCallBack("", 100);
                }
                if (programOperation == ProgramOperation.Upload)
                {
                    var memoryDataValues = ProgramData.ComandiComunicazione.UploadProgram(ProgressCallBack);
                    if (memoryDataValues.Length != 0)
                    {
                        var contatore = 0;
                        // The uploaded words are stored as CodeBin text: a fixed header line, then
                        // each word as four hex digits followed by a space, with a line break
                        // after every fourth word. For example, 6 words give one full line of 4
                        // and a last line of 2 with no line break.
                        axis.CodeBin = ":::: :::: :::: ::::\r\n";
                        foreach (var val in memoryDataValues)
                        {
                            axis.CodeBin += val.ToString("X4") + " ";
                            contatore++;
                            if (contatore > 3)
                            {
                                contatore = 0;
                                axis.CodeBin += "\r\n";
                            }
                        }
                    }
                    ProgressCallBack("", 100);
                }
                if (saveEEPROM)
                {
                    ProgressCallBack(" --> EEPROM Save", 100);
                    // saveOk is true unless this save runs and fails; a failure leads to the error
                    // below and the abort path.
                    saveOk = ProgramData.ComandiComunicazione.SaveAllInEEPROM(axis);
                }
                if (saveOk)
                {
                    if (wasOnline)
                    {
                        Toast.Build(Program.MainForm, ResourceTranslation.Download, ResourceTranslation.TrasmissioneCompletata + "\r\n" + msg, Toast.PresetIcon.Success).Show();
                    }
                    DialogResult = DialogResult.OK;
                    // Half-second pause before the window closes, on the UI thread.
                    Thread.Sleep(500);
                    Close();
                    return;
                }
                else
                {
                    RJMessageBox.Show(ResourceTranslation.ErroreSalvataggioSuEEPROM, ResourceTranslation.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    closingAbort = true;
                }
            }
            //---> Check for error on comm interruption
            if (wasOnline)
            {
                // A read error matters only for upload operations and a write error only for
                // download operations. Any match aborts the transfer and reports the register
                // named by the background communication.
                if (!isConnected
                    || (registerOperation == RegistersOperation.Upload && ProgramData.BackgroundCommunication.ErroreLettura)
                    || (programOperation == ProgramOperation.Upload && ProgramData.BackgroundCommunication.ErroreLettura)
                    || (registerOperation == RegistersOperation.Download && ProgramData.BackgroundCommunication.ErroreScrittura)
                    || (programOperation == ProgramOperation.Download && ProgramData.BackgroundCommunication.ErroreScrittura)
                    )
                {
                    var errorDiscription = ProgramData.BackgroundCommunication.registerInError;
                    RJMessageBox.Show(ResourceTranslation.ErroreInTrasmissione + "\n\n" + ResourceTranslation.RegistroIncongruente + errorDiscription, ResourceTranslation.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    closingAbort = true;
                }
            }

            // On abort, every register's download, upload, refresh and compare requests are
            // cleared, so no queued transfer carries on after the dialog closes.
            if (closingAbort)
            {
                if (axis != null)
                {
                    foreach (var reg in axis.GetAllRegisters())
                    {
                        reg.Offline.DownloadRequest = false;
                        reg.Online.UploadRequest = false;
                        reg.Online.RefreshRequest = false;
                        reg.Online.CompareRequest = false;
                    }
                }
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                timerRefresh.Start();
            }
        }


        /// <summary>
        /// Checks the device before writing: a running program must be stopped with the user's
        /// consent, and the Rindtype register must equal the model compiled into the binary.
        /// Variables and program are sent according to the axis options, the program counter
        /// register is reset, and the program is optionally saved or run. Returns true only if
        /// every step attempted succeeded.
        /// </summary>
        private bool DownloadProgramma(string[] binLines, Action<string, int> callBackProgress, bool disableRunAfterDownload)
        {
            if (binLines.Count() < 1)
            {
                RJMessageBox.ShowError(ResourceTranslation.NessunProgrammaDaTrasferire);
                return false;
            }

            var (compiledModel, variables, labelsOffset, programCode) = Compiler.BuildFromBin(binLines);

            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis == null) return false;

            var compiledTipo = compiledModel;

            var programInExecution = axis.ReadRegisterOnlineSYNC("Rstsprg");
            // A failed read is treated the same as a running program (bit 0 of Rstsprg set), so
            // the user is always asked before anything is overwritten.
            if (programInExecution == null || Tools.GetBit(programInExecution.Value, 0))
            {
                if (RJMessageBox.ShowWarningYesNo(ResourceTranslation.ProgrammaInEsecuzioneFermarloPrimaDiProcedereAlDownload) == DialogResult.Yes)
                {
                    if (!ProgramData.ComandiComunicazione.StopProgramInAxis(axis, false))
                    {
                        RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteLoStopDelProgramma);
                        return false;
                    }
                }
                else
                {
                    RJMessageBox.ShowError(ResourceTranslation.DownloadProgramma_ProgrammaInEsecuzioneNFermarloPrimaDiProcedereAlDownload);
                    return false;
                }
            }

            var indexerTipo = axis.ReadRegisterOnlineSYNC("Rindtype");
            // A failed read or a missing compiled model also rejects the download, so code is
            // never sent to a device of an unconfirmed type.
            if (indexerTipo == null || compiledTipo == null || indexerTipo.Value != compiledTipo)
            {
                RJMessageBox.ShowError(ResourceTranslation.DownloadProgramma_ModelloDiIndexerDiversoDaQuelloDelCodiceCompilato);
                return false;
            }

            callBackProgress?.Invoke(ResourceTranslation.DownloadProgramma_DownloadProgramma, 1);
            var variablesOk = true;
            if (axis.CodeOptionDownloadVariables && variables != null)
            {
                variablesOk = ProgramData.ComandiComunicazione.DownloadVariables(variables, callBackProgress);
            }
            var programOk = true;
            if (axis.CodeOptionDownloadProgram)
            {
                programOk = ProgramData.ComandiComunicazione.DownloadProgram(programCode, callBackProgress);
            }
            var saveOk = true;
            // The non-short-circuit & is used here only to combine two bools that are already
            // computed.
            if (variablesOk & programOk)
            {
                axis.WriteRegisterOnlineSYNC("Rprgcnt", 0);
                //Salvo su flash se presente l'opzione
                if (axis.CodeOptionDownloadSave)
                {
                    saveOk = ProgramData.ComandiComunicazione.SaveProgramInEEPROM(axis);
                    if (!saveOk)
                    {
                        RJMessageBox.ShowError(ResourceTranslation.DownloadProgramma_ErroreSalvataggioProgrammaInEEPROM);
                    }
                }
                //Esegue il programma se presente l'opzione
                var runOk = true;
                // The program is run only when nothing was saved to flash and the caller did not
                // disable running. With CodeOptionDownloadSave set, it is never started here.
                if (saveOk && axis.CodeOptionRunAfterDownload && !axis.CodeOptionDownloadSave && !disableRunAfterDownload)
                {
                    runOk = ProgramData.ComandiComunicazione.RunProgramInAxis(axis).Item1;
                }
                if (!runOk)
                {
                    RJMessageBox.ShowError(ResourceTranslation.DownloadProgramma_ErroreAvvioProgramma);
                }
                else
                {
                    Toast.Build(Program.MainForm, ResourceTranslation.DownloadProgramma, ResourceTranslation.Corretto, Toast.PresetIcon.Success).Show();
                }
            }
            else
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDownloadProgramma);
                if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(axis))
                {
                    RJMessageBox.ShowError(ResourceTranslation.PasswordAttiva);
                }
            }
            // A run failure is reported to the user but does not change the result, because runOk
            // is not part of the returned value.
            return variablesOk & programOk & saveOk;
        }

        /// <summary>
        /// Only raises the abort flag. The dialog actually closes on the next timer tick, which
        /// clears the queued requests and returns Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            closingAbort = true;
            RJMessageBox.Show(ResourceTranslation.TrasferimentoInterrotto, ResourceTranslation.Stop, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
