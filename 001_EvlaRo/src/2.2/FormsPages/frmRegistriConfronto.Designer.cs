using RJCodeUI_M1.RJControls;

namespace EvlaRo._2._2.FormsPages
{
    partial class frmRegistriConfronto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlComandi = new System.Windows.Forms.Panel();
            this.btnConfronta = new RJButton();
            this.btnCopyToOffline = new RJButton();
            this.btnCopyToOnline = new RJButton();
            this.lblStato = new RJLabel();
            this.dgvDifferenze = new RJDataGridView();
            this.pnlComandi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDifferenze)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlComandi
            // 
            this.pnlComandi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComandi.Height = 50;
            this.btnConfronta.Location = new System.Drawing.Point(10, 10);
            this.btnConfronta.Size = new System.Drawing.Size(150, 30);
            this.btnConfronta.Click += new System.EventHandler(this.btnConfronta_Click);
            this.btnCopyToOffline.Location = new System.Drawing.Point(170, 10);
            this.btnCopyToOffline.Size = new System.Drawing.Size(150, 30);
            this.btnCopyToOffline.Text = "Online > Offline";
            this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
            this.btnCopyToOnline.Location = new System.Drawing.Point(330, 10);
            this.btnCopyToOnline.Size = new System.Drawing.Size(150, 30);
            this.btnCopyToOnline.Text = "Offline > Online";
            this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
            this.lblStato.AutoSize = true;
            this.lblStato.Location = new System.Drawing.Point(500, 16);
            this.lblStato.Name = "lblStato";
            this.pnlComandi.Controls.Add(this.btnConfronta);
            this.pnlComandi.Controls.Add(this.btnCopyToOffline);
            this.pnlComandi.Controls.Add(this.btnCopyToOnline);
            this.pnlComandi.Controls.Add(this.lblStato);
            // 
            // dgvDifferenze
            // 
            this.dgvDifferenze.AllowUserToAddRows = false;
            this.dgvDifferenze.AllowUserToDeleteRows = false;
            this.dgvDifferenze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDifferenze.Name = "dgvDifferenze";
            this.dgvDifferenze.ReadOnly = true;
            this.dgvDifferenze.RowHeadersVisible = false;
            this.dgvDifferenze.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmRegistriConfronto
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvDifferenze);
            this.Controls.Add(this.pnlComandi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRegistriConfronto";
            this.Text = "Confronto registri";
            this.Load += new System.EventHandler(this.frmRegistriConfronto_Load);
            this.pnlComandi.ResumeLayout(false);
            this.pnlComandi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDifferenze)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Panel pnlComandi;
        private RJButton btnConfronta;
        private RJButton btnCopyToOffline;
        private RJButton btnCopyToOnline;
        private RJLabel lblStato;
        private RJDataGridView dgvDifferenze;
    }
}
