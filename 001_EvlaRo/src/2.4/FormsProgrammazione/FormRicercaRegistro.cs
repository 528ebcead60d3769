/*
 * Dialog for picking a register. It lists the registers from AppDatabase that are visible and have
 * a name and a description, narrows them as the filter text changes, and keeps the chosen name for
 * the caller, who may also preset it to highlight an entry.
 */
using WelroBex;

namespace EvlaRo._2._4.FormsProgrammazione
{
    /// <summary>
    /// Ricerca di un registro per nome o descrizione (editor del programma visuale)
    /// </summary>
    public partial class FormRicercaRegistro : Form
    {
        private string selectedRegisterName = "";

        /// <summary>Registro scelto; impostato prima di aprire la finestra lo evidenzia nell'elenco</summary>
        public string SelectedRegisterName
        {
            get => selectedRegisterName;
            set
            {
                // Null is stored as empty. Only an entry that is currently listed can be
                // highlighted; a name hidden by the filter is kept but not selected.
                selectedRegisterName = value ?? "";
                // Item text is the trimmed name, so a preset name with surrounding spaces finds
                // nothing.
                ListViewItem item = listViewRegistri.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == selectedRegisterName);
                if (item != null)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                }
            }
        }

        public FormRicercaRegistro()
        {
            InitializeComponent();
            Text = ResourceTranslation.NomeRegistro;
            columnNome.Text = ResourceTranslation.NomeRegistro;
            columnDescrizione.Text = ResourceTranslation.Descrizione;
            Filtra();
        }

        // Gli stessi registri che offre la casella dei registri dell'editor
        private void Filtra()
        {
            // An empty filter matches every register, because Contains with an empty string is
            // true.
            string filtro = textBoxFiltro.Text.Trim();
            listViewRegistri.BeginUpdate();
            listViewRegistri.Items.Clear();
            foreach (Register r in AppDatabase.DatabaseRegistri.Where(r => r.Name != "" && r.Description != "" && r.Visibile))
            {
                if (r.Name.Contains(filtro, StringComparison.OrdinalIgnoreCase) || r.Description.Contains(filtro, StringComparison.OrdinalIgnoreCase))
                    listViewRegistri.Items.Add(new ListViewItem(new[] { r.Name.Trim(), r.Description }));
            }
            listViewRegistri.EndUpdate();
        }

        private void textBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            Filtra();
        }

        private void listViewRegistri_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored name changes only when an item is selected, so clearing the list keeps
            // the last choice.
            if (listViewRegistri.SelectedItems.Count > 0)
                selectedRegisterName = listViewRegistri.SelectedItems[0].Text;
            btnOk.Enabled = listViewRegistri.SelectedItems.Count > 0;
        }

        private void listViewRegistri_DoubleClick(object sender, EventArgs e)
        {
            // A double click with nothing selected does not close the dialog.
            if (listViewRegistri.SelectedItems.Count > 0)
                DialogResult = DialogResult.OK;
        }
    }
}
