namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucSoglieAllarmiAvvisi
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
            tlpSoglie = new System.Windows.Forms.TableLayoutPanel();
            lblAllarme = new RJCodeUI_M1.RJControls.RJLabel();
            lblAvviso = new RJCodeUI_M1.RJControls.RJLabel();
            tlpSoglie.SuspendLayout();
            SuspendLayout();
            // 
            // tlpSoglie
            // 
            tlpSoglie.AutoScroll = true;
            tlpSoglie.ColumnCount = 3;
            tlpSoglie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpSoglie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpSoglie.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tlpSoglie.Controls.Add(lblAllarme, 1, 0);
            tlpSoglie.Controls.Add(lblAvviso, 2, 0);
            tlpSoglie.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpSoglie.Name = "tlpSoglie";
            tlpSoglie.RowCount = 1;
            tlpSoglie.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            // 
            // lblAllarme
            // 
            lblAllarme.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAllarme.Name = "lblAllarme";
            lblAllarme.Text = "Allarme";
            lblAllarme.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAvviso
            // 
            lblAvviso.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAvviso.Name = "lblAvviso";
            lblAvviso.Text = "Avviso";
            lblAvviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucSoglieAllarmiAvvisi
            // 
            Controls.Add(tlpSoglie);
            Name = "ucSoglieAllarmiAvvisi";
            Size = new System.Drawing.Size(460, 360);
            tlpSoglie.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpSoglie;
        private RJCodeUI_M1.RJControls.RJLabel lblAllarme;
        private RJCodeUI_M1.RJControls.RJLabel lblAvviso;
    }
}
