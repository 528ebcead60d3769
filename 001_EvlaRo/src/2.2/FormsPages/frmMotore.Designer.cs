using RJCodeUI_M1.RJControls;

namespace EvlaRo._2._2.FormsPages
{
    partial class frmMotore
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
            this.pnlMotore = new System.Windows.Forms.Panel();
            this.cbMotore = new RJComboBox();
            this.lblFornitore = new RJLabel();
            this.lblDescrizione = new RJLabel();
            this.lblPassiGiro = new RJLabel();
            this.ucGrigliaRegistri1 = new ucGrigliaRegistri();
            this.pnlMotore.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMotore: motore da database e dati di targa
            // 
            this.pnlMotore.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMotore.Height = 150;
            this.pnlMotore.Controls.Add(new RJLabel { Text = "Motore", Location = new System.Drawing.Point(10, 14), AutoSize = true });
            this.pnlMotore.Controls.Add(new RJLabel { Text = "Fornitore", Location = new System.Drawing.Point(10, 50), AutoSize = true });
            this.pnlMotore.Controls.Add(new RJLabel { Text = "Descrizione", Location = new System.Drawing.Point(10, 80), AutoSize = true });
            this.pnlMotore.Controls.Add(new RJLabel { Text = "Passi/giro", Location = new System.Drawing.Point(10, 110), AutoSize = true });
            this.cbMotore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotore.Location = new System.Drawing.Point(160, 10);
            this.cbMotore.Name = "cbMotore";
            this.cbMotore.Size = new System.Drawing.Size(300, 30);
            this.cbMotore.OnSelectedIndexChanged += new System.EventHandler(this.cbMotore_OnSelectedIndexChanged);
            this.lblFornitore.AutoSize = true;
            this.lblFornitore.Location = new System.Drawing.Point(160, 50);
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(160, 80);
            this.lblPassiGiro.AutoSize = true;
            this.lblPassiGiro.Location = new System.Drawing.Point(160, 110);
            this.pnlMotore.Controls.Add(this.cbMotore);
            this.pnlMotore.Controls.Add(this.lblFornitore);
            this.pnlMotore.Controls.Add(this.lblDescrizione);
            this.pnlMotore.Controls.Add(this.lblPassiGiro);
            // 
            // ucGrigliaRegistri1
            // 
            this.ucGrigliaRegistri1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
            this.ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmMotore
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.ucGrigliaRegistri1);
            this.Controls.Add(this.pnlMotore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMotore";
            this.Text = "Motore";
            this.pnlMotore.ResumeLayout(false);
            this.pnlMotore.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Panel pnlMotore;
        private RJComboBox cbMotore;
        private RJLabel lblFornitore;
        private RJLabel lblDescrizione;
        private RJLabel lblPassiGiro;
        private ucGrigliaRegistri ucGrigliaRegistri1;
    }
}
