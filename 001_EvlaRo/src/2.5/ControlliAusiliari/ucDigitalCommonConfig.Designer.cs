namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucDigitalCommonConfig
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
            gbOffline = new System.Windows.Forms.GroupBox();
            lblFilinpOffline = new RJCodeUI_M1.RJControls.RJLabel();
            tbFilinpOffline = new ucRegisterTextBox();
            lblFillsiOffline = new RJCodeUI_M1.RJControls.RJLabel();
            tbFillsiOffline = new ucRegisterTextBox();
            gbOnline = new System.Windows.Forms.GroupBox();
            lblFilinpOnline = new RJCodeUI_M1.RJControls.RJLabel();
            tbFilinpOnline = new ucRegisterTextBox();
            lblFillsiOnline = new RJCodeUI_M1.RJControls.RJLabel();
            tbFillsiOnline = new ucRegisterTextBox();
            btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
            btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
            SuspendLayout();
            // 
            // gbOffline
            // 
            gbOffline.Controls.Add(lblFilinpOffline);
            gbOffline.Controls.Add(tbFilinpOffline);
            gbOffline.Controls.Add(lblFillsiOffline);
            gbOffline.Controls.Add(tbFillsiOffline);
            gbOffline.Location = new System.Drawing.Point(6, 6);
            gbOffline.Name = "gbOffline";
            gbOffline.Size = new System.Drawing.Size(296, 100);
            gbOffline.TabStop = false;
            gbOffline.Text = "Offline";
            // 
            // gbOnline
            // 
            gbOnline.Controls.Add(lblFilinpOnline);
            gbOnline.Controls.Add(tbFilinpOnline);
            gbOnline.Controls.Add(lblFillsiOnline);
            gbOnline.Controls.Add(tbFillsiOnline);
            gbOnline.Location = new System.Drawing.Point(448, 6);
            gbOnline.Name = "gbOnline";
            gbOnline.Size = new System.Drawing.Size(296, 100);
            gbOnline.TabStop = false;
            gbOnline.Text = "Online";
            // 
            // lblFilinpOffline
            // 
            lblFilinpOffline.Location = new System.Drawing.Point(10, 28);
            lblFilinpOffline.Name = "lblFilinpOffline";
            lblFilinpOffline.Size = new System.Drawing.Size(140, 20);
            lblFilinpOffline.Text = "Filtro ingressi";
            // 
            // tbFilinpOffline
            // 
            tbFilinpOffline.Location = new System.Drawing.Point(156, 24);
            tbFilinpOffline.Name = "tbFilinpOffline";
            tbFilinpOffline.RegisterName = "Rfilinp";
            tbFilinpOffline.Size = new System.Drawing.Size(130, 27);
            tbFilinpOffline.TabIndex = 0;
            tbFilinpOffline.UseOnlineValue = false;
            // 
            // lblFillsiOffline
            // 
            lblFillsiOffline.Location = new System.Drawing.Point(10, 62);
            lblFillsiOffline.Name = "lblFillsiOffline";
            lblFillsiOffline.Size = new System.Drawing.Size(140, 20);
            lblFillsiOffline.Text = "Filtro ingressi LSI";
            // 
            // tbFillsiOffline
            // 
            tbFillsiOffline.Location = new System.Drawing.Point(156, 58);
            tbFillsiOffline.Name = "tbFillsiOffline";
            tbFillsiOffline.RegisterName = "Rfillsi";
            tbFillsiOffline.Size = new System.Drawing.Size(130, 27);
            tbFillsiOffline.TabIndex = 1;
            tbFillsiOffline.UseOnlineValue = false;
            // 
            // lblFilinpOnline
            // 
            lblFilinpOnline.Location = new System.Drawing.Point(10, 28);
            lblFilinpOnline.Name = "lblFilinpOnline";
            lblFilinpOnline.Size = new System.Drawing.Size(140, 20);
            lblFilinpOnline.Text = "Filtro ingressi";
            // 
            // tbFilinpOnline
            // 
            tbFilinpOnline.Location = new System.Drawing.Point(156, 24);
            tbFilinpOnline.Name = "tbFilinpOnline";
            tbFilinpOnline.RegisterName = "Rfilinp";
            tbFilinpOnline.Size = new System.Drawing.Size(130, 27);
            tbFilinpOnline.TabIndex = 0;
            tbFilinpOnline.UseOnlineValue = true;
            // 
            // lblFillsiOnline
            // 
            lblFillsiOnline.Location = new System.Drawing.Point(10, 62);
            lblFillsiOnline.Name = "lblFillsiOnline";
            lblFillsiOnline.Size = new System.Drawing.Size(140, 20);
            lblFillsiOnline.Text = "Filtro ingressi LSI";
            // 
            // tbFillsiOnline
            // 
            tbFillsiOnline.Location = new System.Drawing.Point(156, 58);
            tbFillsiOnline.Name = "tbFillsiOnline";
            tbFillsiOnline.RegisterName = "Rfillsi";
            tbFillsiOnline.Size = new System.Drawing.Size(130, 27);
            tbFillsiOnline.TabIndex = 1;
            tbFillsiOnline.UseOnlineValue = true;
            // 
            // btnCopyToOnline
            // 
            btnCopyToOnline.Location = new System.Drawing.Point(308, 20);
            btnCopyToOnline.Name = "btnCopyToOnline";
            btnCopyToOnline.Size = new System.Drawing.Size(134, 32);
            btnCopyToOnline.Text = "Copia in online";
            btnCopyToOnline.Click += btnCopyToOnline_Click;
            // 
            // btnCopyToOffline
            // 
            btnCopyToOffline.Location = new System.Drawing.Point(308, 60);
            btnCopyToOffline.Name = "btnCopyToOffline";
            btnCopyToOffline.Size = new System.Drawing.Size(134, 32);
            btnCopyToOffline.Text = "Copia in offline";
            btnCopyToOffline.Click += btnCopyToOffline_Click;
            // 
            // ucDigitalCommonConfig
            // 
            Controls.Add(gbOffline);
            Controls.Add(btnCopyToOnline);
            Controls.Add(btnCopyToOffline);
            Controls.Add(gbOnline);
            Name = "ucDigitalCommonConfig";
            Size = new System.Drawing.Size(750, 112);
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbOffline;
        private RJCodeUI_M1.RJControls.RJLabel lblFilinpOffline;
        private ucRegisterTextBox tbFilinpOffline;
        private RJCodeUI_M1.RJControls.RJLabel lblFillsiOffline;
        private ucRegisterTextBox tbFillsiOffline;
        private System.Windows.Forms.GroupBox gbOnline;
        private RJCodeUI_M1.RJControls.RJLabel lblFilinpOnline;
        private ucRegisterTextBox tbFilinpOnline;
        private RJCodeUI_M1.RJControls.RJLabel lblFillsiOnline;
        private ucRegisterTextBox tbFillsiOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;
    }
}
