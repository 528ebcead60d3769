namespace EvlaRo._2._4.FormsProgrammazione
{
    partial class FormRicercaRegistro
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBoxFiltro = new System.Windows.Forms.TextBox();
            listViewRegistri = new System.Windows.Forms.ListView();
            columnNome = new System.Windows.Forms.ColumnHeader();
            columnDescrizione = new System.Windows.Forms.ColumnHeader();
            panelPulsanti = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            panelPulsanti.SuspendLayout();
            SuspendLayout();
            // 
            // textBoxFiltro
            // 
            textBoxFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            textBoxFiltro.Name = "textBoxFiltro";
            textBoxFiltro.TabIndex = 0;
            textBoxFiltro.TextChanged += textBoxFiltro_TextChanged;
            // 
            // listViewRegistri
            // 
            listViewRegistri.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnNome, columnDescrizione });
            listViewRegistri.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewRegistri.FullRowSelect = true;
            listViewRegistri.HideSelection = false;
            listViewRegistri.MultiSelect = false;
            listViewRegistri.Name = "listViewRegistri";
            listViewRegistri.TabIndex = 1;
            listViewRegistri.View = System.Windows.Forms.View.Details;
            listViewRegistri.SelectedIndexChanged += listViewRegistri_SelectedIndexChanged;
            listViewRegistri.DoubleClick += listViewRegistri_DoubleClick;
            // 
            // columnNome
            // 
            columnNome.Width = 160;
            // 
            // columnDescrizione
            // 
            columnDescrizione.Width = 400;
            // 
            // panelPulsanti
            // 
            panelPulsanti.Controls.Add(btnCancel);
            panelPulsanti.Controls.Add(btnOk);
            panelPulsanti.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelPulsanti.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            panelPulsanti.Name = "panelPulsanti";
            panelPulsanti.Size = new System.Drawing.Size(600, 40);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 30);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Enabled = false;
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(100, 30);
            btnOk.TabIndex = 2;
            btnOk.Text = "Ok";
            // 
            // FormRicercaRegistro
            // 
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(600, 450);
            Controls.Add(listViewRegistri);
            Controls.Add(textBoxFiltro);
            Controls.Add(panelPulsanti);
            Name = "FormRicercaRegistro";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            panelPulsanti.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.TextBox textBoxFiltro;
        private System.Windows.Forms.ListView listViewRegistri;
        private System.Windows.Forms.ColumnHeader columnNome;
        private System.Windows.Forms.ColumnHeader columnDescrizione;
        private System.Windows.Forms.FlowLayoutPanel panelPulsanti;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
    }
}
