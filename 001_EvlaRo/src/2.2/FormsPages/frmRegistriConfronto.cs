/*
 * Compares the project's offline register values with values read back from the drive for the
 * selected axis. Confronta runs on load and on the button. It picks the registers, sets
 * CompareRequest on their online side and raises confrontoInCorso. The timer polls
 * IsComparePending until no register is pending. It then lists the registers with ValoreCambiato,
 * and each row's Tag holds its Register. The copy buttons use those tags to write the chosen
 * registers in one direction, then rebuild the list.
 */
using RJCodeUI_M1;
using RJCodeUI_M1.RJForms;
using WelroBex;

namespace EvlaRo._2._2.FormsPages
{
    /// <summary>
    /// Confronto registri: rilegge dal drive i registri da trasferire dell'asse e mostra quelli diversi dal progetto
    /// </summary>
    public partial class frmRegistriConfronto : RJBaseForm
    {
        Axis? axisSelected;
        List<Register> registri = new();
        /// <summary>
        /// Set by Confronta, and cleared by the timer when reading finishes or is interrupted; the
        /// timer does nothing while it is false.
        /// </summary>
        bool confrontoInCorso;

        public frmRegistriConfronto()
        {
            InitializeComponent();
            btnConfronta.Text = ResourceTranslation.Confronta;
            dgvDifferenze.Columns.Add("Indirizzo", ResourceTranslation.Indirizzo);
            dgvDifferenze.Columns.Add("Nome", ResourceTranslation.NomeRegistro);
            dgvDifferenze.Columns.Add("Descrizione", ResourceTranslation.Descrizione);
            dgvDifferenze.Columns.Add("Offline", "Offline");
            dgvDifferenze.Columns.Add("Online", "Online");
            dgvDifferenze.Columns["Descrizione"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void frmRegistriConfronto_Load(object sender, EventArgs e) => Confronta();

        private void btnConfronta_Click(object sender, EventArgs e) => Confronta();

        /// <summary>
        /// Richiede al thread di comunicazione la rilettura dei registri da confrontare
        /// </summary>
        private void Confronta()
        {
            axisSelected = ProgramData.Progetto.GetAxisSelected();
            dgvDifferenze.Rows.Clear();
            if (axisSelected == null || !ProgramData.ComandiComunicazione.CheckConnected())
            {
                lblStato.Text = ResourceTranslation.AsseNonOnline;
                return;
            }
            Axis axis = axisSelected;
            // Variables are excluded; a register must be visible, need transfer and be read-write.
            // MasterOnly registers are kept only when SlaveAddress is 0, 1 or 125, so an axis at
            // address 3 skips them.
            registri = axis.GetAllRegisters().Where(r => r is not Variable && r.Visibile && r.TransferRequired && r.AccessoDato == Register.EnumDataPermission.ReadWrite
                && (!r.MasterOnly || axis.SlaveAddress <= 1 || axis.SlaveAddress == 125)).OrderBy(r => r.Online.IdMbAddr).ToList();
            // The timer counts these flags to measure progress.
            registri.ForEach(r => r.Online.CompareRequest = true);
            confrontoInCorso = true;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (!confrontoInCorso || IsDisposed || Disposing)
                return;
            // A disconnect or a change of axis stops the compare, and the flags already set are
            // left as they are.
            if (!ProgramData.ComandiComunicazione.CheckConnected() || axisSelected != ProgramData.Progetto.GetAxisSelected())
            {
                confrontoInCorso = false;
                lblStato.Text = ResourceTranslation.Interrotto;
                return;
            }
            int daLeggere = registri.Count(r => r.IsComparePending());
            // With 40 registers and 12 still pending, the label ends with "28/40".
            lblStato.Text = $"{ResourceTranslation.InCorso} {registri.Count - daLeggere}/{registri.Count}";
            if (daLeggere == 0)
            {
                confrontoInCorso = false;
                MostraDifferenze();
            }
        }

        private void MostraDifferenze()
        {
            dgvDifferenze.Rows.Clear();
            // The Tag lets RegistriScelti get back to the Register behind each row.
            foreach (Register r in registri.Where(r => r.ValoreCambiato))
                dgvDifferenze.Rows[dgvDifferenze.Rows.Add(r.Online.IdMbAddr, r.Name, r.Description, r.Offline.Value, r.Online.Value)].Tag = r;
            lblStato.Text = $"{ResourceTranslation.Completato}: {dgvDifferenze.Rows.Count}";
        }

        /// <summary>
        /// Registri delle righe selezionate, o di tutte se nessuna e' selezionata
        /// </summary>
        private IEnumerable<Register> RegistriScelti()
        {
            // When no row is selected, every listed row is used.
            var righe = dgvDifferenze.SelectedRows.Count > 0 ? dgvDifferenze.SelectedRows.Cast<DataGridViewRow>() : dgvDifferenze.Rows.Cast<DataGridViewRow>();
            return righe.Select(row => (Register)row.Tag).ToList();
        }

        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            // This passes false, where the Offline > Online button passes true. Rebuilding the
            // list afterwards drops the registers whose values no longer differ.
            foreach (Register r in RegistriScelti())
                r.WriteValue(r.Online.Value, false);
            MostraDifferenze();
        }

        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            // Writing to the drive needs a connection; the copy to offline does not check for one.
            if (!ProgramData.ComandiComunicazione.CheckConnected())
            {
                RJMessageBox.ShowError(ResourceTranslation.AsseNonOnline);
                return;
            }
            foreach (Register r in RegistriScelti())
                r.WriteValue(r.Offline.Value, true);
            MostraDifferenze();
        }
    }
}
