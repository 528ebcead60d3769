using RJCodeUI_M1.RJControls;

namespace EvlaRo._2._2.FormsPages
{
    partial class frmRete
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
            this.pnlIndirizzi = new System.Windows.Forms.Panel();
            this.tbIpOffline = new RJTextBox();
            this.tbSubnetOffline = new RJTextBox();
            this.tbGatewayOffline = new RJTextBox();
            this.tbIpOnline = new RJTextBox();
            this.tbSubnetOnline = new RJTextBox();
            this.tbGatewayOnline = new RJTextBox();
            this.lblMac = new RJLabel();
            this.btnCopyToOffline = new RJButton();
            this.btnCopyToOnline = new RJButton();
            this.ucGrigliaRegistri1 = new ucGrigliaRegistri();
            this.pnlIndirizzi.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlIndirizzi: intestazioni, righe IP / subnet / gateway / MAC, pulsanti di copia
            // 
            this.pnlIndirizzi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIndirizzi.Height = 190;
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "Offline", Location = new System.Drawing.Point(160, 10), AutoSize = true });
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "Online", Location = new System.Drawing.Point(400, 10), AutoSize = true });
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "Indirizzo IP", Location = new System.Drawing.Point(10, 44), AutoSize = true });
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "Subnet mask", Location = new System.Drawing.Point(10, 79), AutoSize = true });
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "Gateway", Location = new System.Drawing.Point(10, 114), AutoSize = true });
            this.pnlIndirizzi.Controls.Add(new RJLabel { Text = "MAC", Location = new System.Drawing.Point(10, 152), AutoSize = true });
            this.tbIpOffline.Location = new System.Drawing.Point(160, 40);
            this.tbSubnetOffline.Location = new System.Drawing.Point(160, 75);
            this.tbGatewayOffline.Location = new System.Drawing.Point(160, 110);
            this.tbIpOnline.Location = new System.Drawing.Point(400, 40);
            this.tbSubnetOnline.Location = new System.Drawing.Point(400, 75);
            this.tbGatewayOnline.Location = new System.Drawing.Point(400, 110);
            foreach (RJTextBox tb in new[] { tbIpOffline, tbSubnetOffline, tbGatewayOffline, tbIpOnline, tbSubnetOnline, tbGatewayOnline })
            {
                tb.Size = new System.Drawing.Size(200, 30);
                tb.Validated += new System.EventHandler(this.tbIndirizzo_Validated);
                this.pnlIndirizzi.Controls.Add(tb);
            }
            this.lblMac.AutoSize = true;
            this.lblMac.Location = new System.Drawing.Point(160, 152);
            this.lblMac.Name = "lblMac";
            this.btnCopyToOffline.Location = new System.Drawing.Point(640, 40);
            this.btnCopyToOffline.Size = new System.Drawing.Size(180, 30);
            this.btnCopyToOffline.Text = "Online > Offline";
            this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
            this.btnCopyToOnline.Location = new System.Drawing.Point(640, 75);
            this.btnCopyToOnline.Size = new System.Drawing.Size(180, 30);
            this.btnCopyToOnline.Text = "Offline > Online";
            this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
            this.pnlIndirizzi.Controls.Add(this.lblMac);
            this.pnlIndirizzi.Controls.Add(this.btnCopyToOffline);
            this.pnlIndirizzi.Controls.Add(this.btnCopyToOnline);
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
            // frmRete
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.ucGrigliaRegistri1);
            this.Controls.Add(this.pnlIndirizzi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmRete";
            this.Text = "Rete";
            this.pnlIndirizzi.ResumeLayout(false);
            this.pnlIndirizzi.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Panel pnlIndirizzi;
        private RJTextBox tbIpOffline;
        private RJTextBox tbSubnetOffline;
        private RJTextBox tbGatewayOffline;
        private RJTextBox tbIpOnline;
        private RJTextBox tbSubnetOnline;
        private RJTextBox tbGatewayOnline;
        private RJLabel lblMac;
        private RJButton btnCopyToOffline;
        private RJButton btnCopyToOnline;
        private ucGrigliaRegistri ucGrigliaRegistri1;
    }
}
