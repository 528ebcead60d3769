/*
 * Shows a compiled binary program as read-only text for the selected axis. The user can download
 * it, save it to or load it from a .scbin file, and set the axis download options. SetCode
 * compiles the text to compute OfflineCheckSum. When the device is connected, RefreshValue reads
 * the device's program checksum into OnlineCheckSum and colours the label by whether the two
 * match. The four option check boxes read from and write to the selected axis, which is looked up
 * again on each call.
 */
using ModBusGARDENIA;
using Newtonsoft.Json;
using EvlaRo._8._2.ClassiAusiliarie;
using EvlaRo.Programmazione;
using System;
using System.Windows.Forms;

namespace EvlaRo {
    public partial class ucVisualizzazioneBinario : UserControl, ISaveOpenDataForm, IRefreshableValue {
        public ucVisualizzazioneBinario() {
            InitializeComponent();

            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null) {
                cbInviaVariabili.Checked = axis.CodeOptionDownloadVariables;
                cbInviaProgramma.Checked = axis.CodeOptionDownloadProgram;
                cbSalvaProgramma.Checked = axis.CodeOptionDownloadSave;
                cbRunAfterDownload.Checked = axis.CodeOptionRunAfterDownload;

            }
        }
        /// <summary>
        /// Only the program registers returned by BuildFromBin are used; their checksum is what
        /// RefreshValue compares with the device.
        /// </summary>
        internal void SetCode(string code) {
            tbCode.Text = code;
            (int? _, short[] RegWrite, short[] RegRd, short[] rProgramma) = Compiler.BuildFromBin(tbCode.Text.Split('\n'));
            OfflineCheckSum = Compiler.CalculateProgramCheckSum(rProgramma);
        }

        /// <summary>
        /// The sender decides which axis option changes. Whenever saving is on, the
        /// run-after-download box is hidden and unchecked.
        /// </summary>
        private void cbOpzioniInvio_CheckedChanged(object sender, EventArgs e) {
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null) {
                if (sender == cbInviaVariabili) axis.CodeOptionDownloadVariables = cbInviaVariabili.Checked;
                if (sender == cbInviaProgramma) axis.CodeOptionDownloadProgram = cbInviaProgramma.Checked;
                if (sender == cbSalvaProgramma) axis.CodeOptionDownloadSave = cbSalvaProgramma.Checked;
                if (sender == cbRunAfterDownload) axis.CodeOptionRunAfterDownload = cbRunAfterDownload.Checked;
                cbRunAfterDownload.Visible = !axis.CodeOptionDownloadSave;
                if (axis.CodeOptionDownloadSave) cbRunAfterDownload.Checked = false;
            }
        }

        private void btnInviaProgramma_Click(object sender, EventArgs e) {
            // Nothing is transferred unless the user confirms. The transfer dialog is modal and
            // asks for a program download with no register operation.
            var res = RJCodeUI_M1.RJMessageBox.ShowYesNo(ResourceTranslation.EffettuareIlDownloadDelCodice);
            if (res == DialogResult.Yes) {
                frmTransfer frmTransfer = new frmTransfer(ResourceTranslation.DownloadCodice, frmTransfer.RegistersOperation.None, frmTransfer.ProgramOperation.Download, false);
                frmTransfer.ShowDialog();
            }
        }

        /// <summary>
        /// Writes the text box content unchanged and returns true only when the user confirms the
        /// dialog.
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd) {
            sfd.InitialDirectory = EvlaRo.Properties.Settings.Default.PrjDir;
            sfd.Filter = ResourceTranslation.ProgrammaBinario + " |*.scbin";

            if (sfd.ShowDialog() == DialogResult.OK) {
                System.IO.File.WriteAllText(sfd.FileName, tbCode.Text);
                return true;
            } else return false;
        }

        public void OpenFromFile(OpenFileDialog ofd) {
            ofd.Filter = ResourceTranslation.ProgrammaBinario + " |*.scbin";
            if (ofd.ShowDialog() == DialogResult.OK) {
                var code = System.IO.File.ReadAllText(ofd.FileName);
                var axis = ProgramData.Progetto.GetAxisSelected();
                if (axis != null) {
                    // Existing textual, visual or block code is discarded only after the user
                    // agrees, and declining returns before anything is loaded. With no selected
                    // axis, the file is only shown.
                    if (axis.CodeTextual != "" || axis.CodeVisual != "" || axis.CodeBlock != "") {
                        DialogResult res = RJCodeUI_M1.RJMessageBox.ShowYesNo(ResourceTranslation.AttenzioneRNRNEliminareIlCodiceEsistenteNelProgetto);
                        if (res != DialogResult.Yes) return;
                    }

                    axis.CodeTextual = "";
                    axis.CodeVisual = "";
                    axis.CodeBlock = "";
                    axis.CodeBin = code;
                }

                // Shows the loaded text and recomputes OfflineCheckSum from it.
                SetCode(code); 
            }
        }

        public void RefreshValue() {
            if (DesignMode || IsDisposed || Disposing || !Visible) return;
            bool isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (isConnected && axis != null) {
                var pgm = axis.GetRegisterOnlineValue<ushort>("Rprgcnt", true);
                OnlineCheckSum = axis.GetRegisterOnlineValue<ushort>("Rprgprgcks", true);
            }

            // Offline, the label shows the local checksum in hex. Connected, it compares the two:
            // 1A2B against 1A2B gives the consistent text in the confirm colour, while 1A2B
            // against 0 shows 1A2B != 0 in the delete colour.
            if (!isConnected) {
                lblCheckSum.ForeColor = RJCodeUI_M1.Settings.UIAppearance.TextColor;
                lblCheckSum.Text = "CRC: " + OfflineCheckSum.ToString("X");
            } else {
                if (OfflineCheckSum == OnlineCheckSum) {
                    lblCheckSum.ForeColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                    lblCheckSum.Text = ResourceTranslation.CRCCoerente + " " + OnlineCheckSum.ToString("X");
                } else {
                    lblCheckSum.ForeColor = RJCodeUI_M1.Settings.RJColors.Delete;
                    lblCheckSum.Text = ResourceTranslation.CRCIncoerente + "  " + OfflineCheckSum.ToString("X") + " != " + OnlineCheckSum.ToString("X");
                }
            }
        }
    }
}
