using RJCodeUI_M1.RJControls;

namespace EvlaRo
{
    partial class frmDiscover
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
            this.cbInterfacce = new ComboBox();
            this.tbDa = new TextBox();
            this.tbA = new TextBox();
            this.nudPorta = new NumericUpDown();
            this.btnCerca = new RJButton();
            this.pbRicerca = new ProgressBar();
            this.lvDrive = new ListView();
            this.btnOk = new RJButton();
            this.btnAnnulla = new RJButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.SuspendLayout();
            this.Controls.Add(new RJLabel { Text = "Interfaccia", Location = new System.Drawing.Point(10, 14), AutoSize = true });
            this.Controls.Add(new RJLabel { Text = "Da", Location = new System.Drawing.Point(10, 49), AutoSize = true });
            this.Controls.Add(new RJLabel { Text = "A", Location = new System.Drawing.Point(190, 49), AutoSize = true });
            this.Controls.Add(new RJLabel { Text = "Porta", Location = new System.Drawing.Point(10, 84), AutoSize = true });
            this.cbInterfacce.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInterfacce.SetBounds(90, 10, 340, 24);
            this.cbInterfacce.SelectedIndexChanged += new System.EventHandler(this.cbInterfacce_SelectedIndexChanged);
            this.tbDa.SetBounds(90, 45, 95, 24);
            this.tbA.SetBounds(210, 45, 95, 24);
            this.nudPorta.SetBounds(90, 80, 95, 24);
            this.nudPorta.Minimum = 1;
            this.nudPorta.Maximum = 65535;
            this.nudPorta.Value = 502;
            this.btnCerca.SetBounds(330, 44, 100, 30);
            this.btnCerca.Text = "Cerca";
            this.btnCerca.Click += new System.EventHandler(this.btnCerca_Click);
            this.pbRicerca.SetBounds(10, 115, 420, 12);
            this.lvDrive.SetBounds(10, 135, 420, 200);
            this.lvDrive.Columns.Add("IP", 200);
            this.lvDrive.Columns.Add("Firmware", 200);
            this.lvDrive.FullRowSelect = true;
            this.lvDrive.MultiSelect = false;
            this.lvDrive.View = View.Details;
            this.lvDrive.SelectedIndexChanged += new System.EventHandler(this.lvDrive_SelectedIndexChanged);
            this.lvDrive.DoubleClick += new System.EventHandler(this.btnOk_Click);
            this.btnOk.SetBounds(220, 345, 100, 30);
            this.btnOk.Enabled = false;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnAnnulla.SetBounds(330, 345, 100, 30);
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Text = "Annulla";
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(440, 385);
            this.Controls.Add(this.cbInterfacce);
            this.Controls.Add(this.tbDa);
            this.Controls.Add(this.tbA);
            this.Controls.Add(this.nudPorta);
            this.Controls.Add(this.btnCerca);
            this.Controls.Add(this.pbRicerca);
            this.Controls.Add(this.lvDrive);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmDiscover";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ricerca drive";
            this.FormClosing += new FormClosingEventHandler(this.frmDiscover_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComboBox cbInterfacce;
        private TextBox tbDa;
        private TextBox tbA;
        private NumericUpDown nudPorta;
        private RJButton btnCerca;
        private ProgressBar pbRicerca;
        private ListView lvDrive;
        private RJButton btnOk;
        private RJButton btnAnnulla;
    }
}
