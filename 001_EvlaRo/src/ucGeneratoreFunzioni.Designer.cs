namespace EvlaRo
{
    partial class ucGeneratoreFunzioni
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
            lblTipo = new RJCodeUI_M1.RJControls.RJLabel();
            cbTipo = new RJCodeUI_M1.RJControls.RJComboBox();
            lblDestinazione = new RJCodeUI_M1.RJControls.RJLabel();
            cbDestinazione = new RJCodeUI_M1.RJControls.RJComboBox();
            lblValMin = new RJCodeUI_M1.RJControls.RJLabel();
            tbValMin = new ucRegisterTextBox();
            lblValMax = new RJCodeUI_M1.RJControls.RJLabel();
            tbValMax = new ucRegisterTextBox();
            lblFreq = new RJCodeUI_M1.RJControls.RJLabel();
            tbFreq = new ucRegisterTextBox();
            lblPeriodo = new RJCodeUI_M1.RJControls.RJLabel();
            tbPeriodo = new ucRegisterTextBox();
            btnStart = new RJCodeUI_M1.RJControls.RJButton();
            btnStop = new RJCodeUI_M1.RJControls.RJButton();
            SuspendLayout();
            // 
            // lblTipo
            // 
            lblTipo.Location = new System.Drawing.Point(6, 12);
            lblTipo.Name = "lblTipo";
            lblTipo.Size = new System.Drawing.Size(92, 20);
            lblTipo.Text = "Tipo";
            // 
            // cbTipo
            // 
            cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipo.Location = new System.Drawing.Point(100, 8);
            cbTipo.Name = "cbTipo";
            cbTipo.Size = new System.Drawing.Size(106, 27);
            cbTipo.TabIndex = 0;
            cbTipo.SelectionChangeCommitted += cbTipo_SelectionChangeCommitted;
            // 
            // lblDestinazione
            // 
            lblDestinazione.Location = new System.Drawing.Point(212, 12);
            lblDestinazione.Name = "lblDestinazione";
            lblDestinazione.Size = new System.Drawing.Size(92, 20);
            lblDestinazione.Text = "Destinazione";
            // 
            // cbDestinazione
            // 
            cbDestinazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDestinazione.Location = new System.Drawing.Point(306, 8);
            cbDestinazione.Name = "cbDestinazione";
            cbDestinazione.Size = new System.Drawing.Size(106, 27);
            cbDestinazione.TabIndex = 1;
            cbDestinazione.SelectionChangeCommitted += cbDestinazione_SelectionChangeCommitted;
            // 
            // lblValMin
            // 
            lblValMin.Location = new System.Drawing.Point(6, 46);
            lblValMin.Name = "lblValMin";
            lblValMin.Size = new System.Drawing.Size(92, 20);
            lblValMin.Text = "Valore minimo";
            // 
            // tbValMin
            // 
            tbValMin.Location = new System.Drawing.Point(100, 42);
            tbValMin.Name = "tbValMin";
            tbValMin.RegisterName = "Rfgvalmin";
            tbValMin.Size = new System.Drawing.Size(106, 27);
            tbValMin.TabIndex = 2;
            // 
            // lblValMax
            // 
            lblValMax.Location = new System.Drawing.Point(212, 46);
            lblValMax.Name = "lblValMax";
            lblValMax.Size = new System.Drawing.Size(92, 20);
            lblValMax.Text = "Valore massimo";
            // 
            // tbValMax
            // 
            tbValMax.Location = new System.Drawing.Point(306, 42);
            tbValMax.Name = "tbValMax";
            tbValMax.RegisterName = "Rfgvalmax";
            tbValMax.Size = new System.Drawing.Size(106, 27);
            tbValMax.TabIndex = 3;
            // 
            // lblFreq
            // 
            lblFreq.Location = new System.Drawing.Point(6, 80);
            lblFreq.Name = "lblFreq";
            lblFreq.Size = new System.Drawing.Size(92, 20);
            lblFreq.Text = "Frequenza";
            // 
            // tbFreq
            // 
            tbFreq.Location = new System.Drawing.Point(100, 76);
            tbFreq.Name = "tbFreq";
            tbFreq.RegisterName = "Rfgfreq";
            tbFreq.Size = new System.Drawing.Size(106, 27);
            tbFreq.TabIndex = 4;
            // 
            // lblPeriodo
            // 
            lblPeriodo.Location = new System.Drawing.Point(212, 80);
            lblPeriodo.Name = "lblPeriodo";
            lblPeriodo.Size = new System.Drawing.Size(92, 20);
            lblPeriodo.Text = "Periodo";
            // 
            // tbPeriodo
            // 
            tbPeriodo.Location = new System.Drawing.Point(306, 76);
            tbPeriodo.Name = "tbPeriodo";
            tbPeriodo.RegisterName = "Rfgperiod";
            tbPeriodo.Size = new System.Drawing.Size(106, 27);
            tbPeriodo.TabIndex = 5;
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(100, 112);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(106, 32);
            btnStart.TabIndex = 6;
            btnStart.Text = "Avvia";
            btnStart.Click += btnStart_Click;
            // 
            // btnStop
            // 
            btnStop.Location = new System.Drawing.Point(306, 112);
            btnStop.Name = "btnStop";
            btnStop.Size = new System.Drawing.Size(106, 32);
            btnStop.TabIndex = 7;
            btnStop.Text = "Ferma";
            btnStop.Click += btnStop_Click;
            // 
            // ucGeneratoreFunzioni
            // 
            Controls.Add(lblTipo);
            Controls.Add(cbTipo);
            Controls.Add(lblDestinazione);
            Controls.Add(cbDestinazione);
            Controls.Add(lblValMin);
            Controls.Add(tbValMin);
            Controls.Add(lblValMax);
            Controls.Add(tbValMax);
            Controls.Add(lblFreq);
            Controls.Add(tbFreq);
            Controls.Add(lblPeriodo);
            Controls.Add(tbPeriodo);
            Controls.Add(btnStart);
            Controls.Add(btnStop);
            Name = "ucGeneratoreFunzioni";
            Size = new System.Drawing.Size(420, 152);
            ResumeLayout(false);
        }

        private RJCodeUI_M1.RJControls.RJLabel lblTipo;
        private RJCodeUI_M1.RJControls.RJComboBox cbTipo;
        private RJCodeUI_M1.RJControls.RJLabel lblDestinazione;
        private RJCodeUI_M1.RJControls.RJComboBox cbDestinazione;
        private RJCodeUI_M1.RJControls.RJLabel lblValMin;
        private ucRegisterTextBox tbValMin;
        private RJCodeUI_M1.RJControls.RJLabel lblValMax;
        private ucRegisterTextBox tbValMax;
        private RJCodeUI_M1.RJControls.RJLabel lblFreq;
        private ucRegisterTextBox tbFreq;
        private RJCodeUI_M1.RJControls.RJLabel lblPeriodo;
        private ucRegisterTextBox tbPeriodo;
        private RJCodeUI_M1.RJControls.RJButton btnStart;
        private RJCodeUI_M1.RJControls.RJButton btnStop;
    }
}
