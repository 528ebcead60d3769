using RJCodeUI_M1.RJControls;

namespace EvlaRo._2._2.FormsPages.FormSettingsIO
{
    partial class frmPopUpSceltaAssi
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
            this.clbAssi = new CheckedListBox();
            this.btnOk = new RJButton();
            this.btnAnnulla = new RJButton();
            this.SuspendLayout();
            this.clbAssi.CheckOnClick = true;
            this.clbAssi.SetBounds(10, 10, 260, 150);
            this.btnOk.SetBounds(60, 170, 100, 30);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Text = "OK";
            this.btnAnnulla.SetBounds(170, 170, 100, 30);
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Text = "Annulla";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(280, 210);
            this.Controls.Add(this.clbAssi);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmPopUpSceltaAssi";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Assi";
            this.ResumeLayout(false);
        }

        #endregion

        private CheckedListBox clbAssi;
        private RJButton btnOk;
        private RJButton btnAnnulla;
    }
}
