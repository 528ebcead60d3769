namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucDigitalInputLimitSwitchConfig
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
            pnlIngresso = new System.Windows.Forms.Panel();
            lblIngressoOffline = new RJCodeUI_M1.RJControls.RJLabel();
            cbIngressoOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            lblIngressoOnline = new RJCodeUI_M1.RJControls.RJLabel();
            cbIngressoOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            ucLsiConfig = new ucDigitalInputConfig();
            pnlIngresso.SuspendLayout();
            SuspendLayout();
            // 
            // pnlIngresso
            // 
            pnlIngresso.Controls.Add(lblIngressoOffline);
            pnlIngresso.Controls.Add(cbIngressoOffline);
            pnlIngresso.Controls.Add(lblIngressoOnline);
            pnlIngresso.Controls.Add(cbIngressoOnline);
            pnlIngresso.Dock = System.Windows.Forms.DockStyle.Top;
            pnlIngresso.Name = "pnlIngresso";
            pnlIngresso.Size = new System.Drawing.Size(1430, 40);
            // 
            // lblIngressoOffline
            // 
            lblIngressoOffline.Location = new System.Drawing.Point(6, 11);
            lblIngressoOffline.Name = "lblIngressoOffline";
            lblIngressoOffline.Size = new System.Drawing.Size(140, 20);
            lblIngressoOffline.Text = "Ingresso (offline)";
            // 
            // cbIngressoOffline
            // 
            cbIngressoOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbIngressoOffline.Location = new System.Drawing.Point(150, 7);
            cbIngressoOffline.Name = "cbIngressoOffline";
            cbIngressoOffline.Size = new System.Drawing.Size(120, 27);
            cbIngressoOffline.TabIndex = 0;
            cbIngressoOffline.SelectionChangeCommitted += cbIngressoOffline_SelectionChangeCommitted;
            // 
            // lblIngressoOnline
            // 
            lblIngressoOnline.Location = new System.Drawing.Point(300, 11);
            lblIngressoOnline.Name = "lblIngressoOnline";
            lblIngressoOnline.Size = new System.Drawing.Size(140, 20);
            lblIngressoOnline.Text = "Ingresso (online)";
            // 
            // cbIngressoOnline
            // 
            cbIngressoOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbIngressoOnline.Location = new System.Drawing.Point(444, 7);
            cbIngressoOnline.Name = "cbIngressoOnline";
            cbIngressoOnline.Size = new System.Drawing.Size(120, 27);
            cbIngressoOnline.TabIndex = 1;
            cbIngressoOnline.SelectionChangeCommitted += cbIngressoOnline_SelectionChangeCommitted;
            // 
            // ucLsiConfig
            // 
            ucLsiConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            ucLsiConfig.IsSpecialInputLSI = true;
            ucLsiConfig.Name = "ucLsiConfig";
            ucLsiConfig.TabIndex = 2;
            // 
            // ucDigitalInputLimitSwitchConfig
            // 
            Controls.Add(ucLsiConfig);
            Controls.Add(pnlIngresso);
            Name = "ucDigitalInputLimitSwitchConfig";
            Size = new System.Drawing.Size(1430, 151);
            Load += ucDigitalInputLimitSwitchConfig_Load;
            pnlIngresso.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlIngresso;
        private RJCodeUI_M1.RJControls.RJLabel lblIngressoOffline;
        private RJCodeUI_M1.RJControls.RJComboBox cbIngressoOffline;
        private RJCodeUI_M1.RJControls.RJLabel lblIngressoOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbIngressoOnline;
        private ucDigitalInputConfig ucLsiConfig;
    }
}
