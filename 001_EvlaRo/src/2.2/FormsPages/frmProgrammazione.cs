/*
 * Shows the selected axis's program in one of three editors (textual, visual or compiled binary),
 * or a "no code" label, always as the single child of pnlMain. InitGUI chooses the editor from the
 * axis's stored code strings, and the editor methods record their choice in
 * TipoCodiceDaVisualizzare. A 250 ms timer polls the connection and the selected axis, rebuilds
 * the page when the axis changes and refreshes the hosted editor. From that mode it recolours the
 * menu buttons. Save and open are passed on to whichever editor currently sits in pnlMain.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ToolsGARDENIA;
using FastColoredTextBoxNS;
using WelroBex;
using EvlaRo._8._2.ClassiAusiliarie;
using RJCodeUI_M1;
using RJCodeUI_M1.Settings;


namespace EvlaRo._2._2.FormsPages
{
    public partial class frmProgrammazione : RJCodeUI_M1.RJForms.RJBaseForm, ISaveOpenDataForm, IDetachableForm
    {
        #region Items

        /// <summary>
        /// Last axis shown; the tick compares it by reference with the current selection to decide
        /// whether to rebuild.
        /// </summary>
        private Axis actualAxis;
        private bool actualOnline;

        /// <summary>
        /// Editors are created on first use and then reused, so switching back to a mode keeps the
        /// same instance; Controls.Clear only detaches them, it does not dispose them.
        /// </summary>
        private ucProgrammazioneTestuale textCode;
        private ucProgrammazioneVisuale visualCode;
        private ucVisualizzazioneBinario binCode;

        public enum ModalitaCodice { None, Testuale, Visuale, Compilato }

        #endregion
        #region Properties

        /// <summary>
        /// Set by each Inizializza method and read by the tick to colour the menu; InitGUI leaves
        /// it unchanged when no axis is selected.
        /// </summary>
        public ModalitaCodice TipoCodiceDaVisualizzare { get; private set; } = ModalitaCodice.None;
        #endregion

        #region Constructor

        public frmProgrammazione()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        private void frmStrumentiAsse_Load(object sender, EventArgs e)
        {
            // The timer is paused while the first layout is built and restarted afterwards.
            timerRefresh.Enabled = false;
            InitGUI();
            timerRefresh.Enabled = true;
        }

        /// <summary>
        /// Picks the editor by fixed priority: any non-empty CodeTextual wins, then CodeVisual,
        /// then CodeBin. For example, empty text with non-empty visual XML opens the visual editor.
        /// With no selected axis the panel is only cleared.
        /// </summary>
        private void InitGUI()
        {
            pnlMain.Controls.Clear();
            Axis actAxis = ProgramData.Progetto.GetAxisSelected();
            if (actAxis != null)
            {
                if (actAxis.CodeTextual != "")
                {
                    InizializzaProgrammazioneTestuale(actAxis.CodeTextual);
                }
                else if (actAxis.CodeVisual != "")
                {
                    InizializzaProgrammazioneVisuale(actAxis.CodeVisual);
                }
                else if (actAxis.CodeBin != "")
                {
                    InizializzaVisualizzazioneCompilato(actAxis.CodeBin);
                }
                else
                {
                    InizializzaProgrammazioneAssente();
                }
            }

            // Storing the axis here stops the next tick from rebuilding the same page again.
            actualAxis = actAxis;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            //evito il codice se non visibile
            if (this.DesignMode || this.IsDisposed || this.Disposing || (!this.Visible)) return;
            // The timer stays off while the register reads and UI updates run, and is re-enabled
            // at the end; the early return above leaves it running.
            timerRefresh.Enabled = false;

            bool online = ProgramData.ComandiComunicazione.CheckConnected();
            Axis actAxis = ProgramData.Progetto.GetAxisSelected();

            // When no axis is selected, both values stay null, so InitGUI runs on every tick.
            if (actualAxis == null || actualAxis != actAxis)
            {
                InitGUI();
            }

            actualAxis = actAxis;
            actualOnline = online;

            // Only the first child of pnlMain is refreshed, and only if it implements
            // IRefreshableValue.
            IRefreshableValue control = pnlMain.Controls.ToList(false).FirstOrDefault() as IRefreshableValue;
            if (control != null)
            {
                control.RefreshValue();
            }

            //aggiorniamo il colore del menu
            btnTextualProgramming.BackColor = (TipoCodiceDaVisualizzare == ModalitaCodice.Testuale ? RJColors.Confirm : RJColors.Deactive);
            btnVisualProgramming.BackColor = (TipoCodiceDaVisualizzare == ModalitaCodice.Visuale ? RJColors.Confirm : RJColors.Deactive);
            btnCompiledCode.BackColor = (TipoCodiceDaVisualizzare == ModalitaCodice.Compilato ? RJColors.Confirm : RJColors.Deactive);

            // The delete button is always visible; it turns red whenever a code mode is shown.
            btnRemoveCode.Visible = true;
            btnRemoveCode.BackColor = (TipoCodiceDaVisualizzare != ModalitaCodice.None ? RJColors.Delete : RJColors.Deactive);



            //start mode axis
            Register regStartMode = actualAxis?.GetRegister("Rstrtmode");
            // If the axis has no such register, the label keeps its previous text.
            if (regStartMode != null)
            {
                //ottieni descrizione
                AxisStartModeDefinition.EnumStartModes startMode = (AxisStartModeDefinition.EnumStartModes)regStartMode.GetValue(online);
                // The raw register value, read online or from the stored value as the online flag
                // selects, is cast to the start-mode enum to look up its description.
                lblModoAvvioAsse.Text = AxisStartModeDefinition.GetStartModeDescription(startMode);
            }
            if (online)
            {
                // « Rprgpswact » (Program Lock Active) read-only 0=lock active (modifiche bloccate, esecuzione ammessa) 1=lock free (modifiche & conferma parametri ammesse, esecuzione non ammessa)
                bool actLock = actualAxis?.GetRegisterOnlineValue<ushort>("Rprgpswact") == 1;
                // actLock is true only when an axis exists and the register reads 1; otherwise the
                // open lock and Confirm colour are shown. Offline, the icon keeps its last state.
                btnLockStatus.IconChar = actLock ? FontAwesome.Sharp.IconChar.Lock : FontAwesome.Sharp.IconChar.LockOpen;
                btnLockStatus.BackColor = actLock ? RJCodeUI_M1.Settings.RJColors.Delete : RJCodeUI_M1.Settings.RJColors.Confirm;
            }

            timerRefresh.Enabled = true;
        }

        #endregion

        #region Actions

        /// <summary>
        /// Asks for confirmation only when compiled code exists and no textual code does. On yes,
        /// only CodeVisual is cleared, and the textual editor then opens on the empty textual code.
        /// On no, nothing changes. With no axis, the editor opens on an empty string.
        /// </summary>
        private void btnTextualProgramming_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                string existingCode = axis.CodeBin;
                if (existingCode != "" && axis.CodeTextual == "")
                {
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.AttenzioneEliminareIlCodiceEsistente) != DialogResult.Yes)
                    {
                        return;
                    }
                    axis.CodeVisual = "";
                    this.InitGUI();
                }

            }
            InizializzaProgrammazioneTestuale(axis?.CodeTextual ?? "");
        }

        /// <summary>
        /// Mirror of the textual case: on confirmation it clears CodeTextual, keeps CodeBin, and
        /// opens the visual editor on the axis's visual XML.
        /// </summary>
        private void btnVisualProgramming_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                string existingCode = axis.CodeBin;
                if (existingCode != "" && axis.CodeVisual == "")
                {
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.AttenzioneEliminareIlCodiceEsistente) != DialogResult.Yes)
                    {
                        return;
                    }
                    axis.CodeTextual = "";
                    this.InitGUI();
                }
            }
            InizializzaProgrammazioneVisuale(axis?.CodeVisual ?? "");
        }

        /// <summary>
        /// Opens the binary viewer without confirmation, even when CodeBin is empty.
        /// </summary>
        private void btnCompiledCode_Click(object sender, EventArgs e)
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            InizializzaVisualizzazioneCompilato(axis?.CodeBin ?? "");
        }

        /// <summary>
        /// Clears all four code strings, CodeBlock included. The mode is reset before InitGUI
        /// because InitGUI does not touch it when no axis is selected.
        /// </summary>
        private void btnRemoveCode_Click(object sender, EventArgs e)
        {
            if (RJMessageBox.ShowYesNo(ResourceTranslation.AttenzioneEliminareTuttoIlCodiceDalProgetto) == DialogResult.Yes)
            {
                Axis axis = ProgramData.Progetto.GetAxisSelected();
                if (axis != null)
                {
                    axis.CodeTextual = "";
                    axis.CodeVisual = "";
                    axis.CodeBin = "";
                    axis.CodeBlock = "";
                }
                this.TipoCodiceDaVisualizzare = ModalitaCodice.None;
                this.InitGUI();
            }
        }

        #endregion
        #region Windows Window Menu
        private void InizializzaProgrammazioneTestuale(string code)
        {
            TipoCodiceDaVisualizzare = ModalitaCodice.Testuale;
            if (textCode == null)
            {
                textCode = new ucProgrammazioneTestuale();
            }
            // The code is loaded before the breakpoints are initialised, and both happen before
            // the editor is put into the panel.
            textCode.SetCode(code);
            textCode.InitBreakPoints();
            textCode.Dock = DockStyle.Fill;
            pnlMain.Controls.Clear();
            pnlMain.Controls.Add(textCode);
        }

        private void InizializzaProgrammazioneVisuale(string visualCodeXml)
        {
            this.TipoCodiceDaVisualizzare = ModalitaCodice.Visuale;

            if (visualCode == null)
            {
                visualCode = new ucProgrammazioneVisuale();
            }
            // The extra true argument is passed on every load from this page.
            visualCode.SetCode(visualCodeXml, true);
            visualCode.InitBreakPoints();
            visualCode.Dock = DockStyle.Fill;
            pnlMain.Controls.Clear();
            pnlMain.Controls.Add(visualCode);
            visualCode.Visible = true;
        }

        private void InizializzaVisualizzazioneCompilato(string code)
        {
            TipoCodiceDaVisualizzare = ModalitaCodice.Compilato;
            if (binCode == null)
            {
                binCode = new ucVisualizzazioneBinario();
            }
            binCode.Dock = DockStyle.Fill;
            binCode.SetCode(code);
            pnlMain.Controls.Clear();

            pnlMain.Controls.Add(binCode);
            binCode.Visible = true;
        }
        /// <summary>
        /// Builds a new centred label on each call, so the panel has one child and the tick finds
        /// nothing to refresh unless that label implements IRefreshableValue.
        /// </summary>
        private void InizializzaProgrammazioneAssente()
        {
            TipoCodiceDaVisualizzare = ModalitaCodice.None;
            pnlMain.Controls.Clear();
            pnlMain.Controls.Add(new RJCodeUI_M1.RJControls.RJLabel() { Text = ResourceTranslation.NessunCodicePresente, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill });
        }

        #endregion

        #region Import Export Code

        /// <summary>
        /// Passes the dialog to the current editor. An empty panel or the placeholder label gives
        /// an information message and false.
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd)
        {
            if (pnlMain.Controls.Count > 0)
            {
                if (pnlMain.Controls[0] is ISaveOpenDataForm data)
                {
                    return data.SaveToFile(sfd);
                }
            }
            RJMessageBox.ShowInformation(ResourceTranslation.SelezionareIlLinguaggioDaEsportare);
            return false;
        }

        /// <summary>
        /// If an editor is shown, the file is loaded into it. Otherwise, when connected, the
        /// program is uploaded from the drive through a modal transfer dialog. InitGUI then
        /// rebuilds the page from whatever code the axis now holds.
        /// </summary>
        public void OpenFromFile(OpenFileDialog ofd)
        {
            //forzo - pagina corrente se c'è
            if (pnlMain.Controls.Count > 0)
            {
                if (pnlMain.Controls[0] is ISaveOpenDataForm data)
                {
                    data.OpenFromFile(ofd);
                    return;
                }
            }

            //download da remoto
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                new frmTransfer("Upload program", frmTransfer.RegistersOperation.None, frmTransfer.ProgramOperation.Upload).ShowDialog();
                InitGUI();
            }
            else
            {
                RJMessageBox.Show(ResourceTranslation.CollegareIlDriveOSelezionareUnLinguaggio);
            }
        }
        #endregion


        /// <summary>
        /// Switches the hosting project form to its start-mode page; it does nothing when the
        /// parent form is of another type.
        /// </summary>
        private void btnModoAvvio_Click(object sender, EventArgs e)
        {
            if (ParentForm is chfrmProject crf)
            {
                crf.SetFunctionPage(chfrmProject.PageType.Avvio, crf.rjMenuButtonAvvio);
            }

        }

        /// <summary>
        /// Also wired to the lock-status icon button; the modal password dialog is disposed when it
        /// closes.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            using (frmPassword form = new frmPassword())
            {
                form.ShowDialog();
            }
        }
    }
}
