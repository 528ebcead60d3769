namespace EvlaRo._1.FormsMain
{
    partial class frmDebug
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
            this.tbMessaggio = new TextBox();
            this.SuspendLayout();
            this.tbMessaggio.Dock = DockStyle.Fill;
            this.tbMessaggio.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.tbMessaggio.Multiline = true;
            this.tbMessaggio.ReadOnly = true;
            this.tbMessaggio.ScrollBars = ScrollBars.Both;
            this.tbMessaggio.WordWrap = false;
            this.ClientSize = new System.Drawing.Size(420, 500);
            this.Controls.Add(this.tbMessaggio);
            this.Name = "frmDebug";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Debug";
            this.ResumeLayout(false);
        }

        #endregion

        private TextBox tbMessaggio;
    }
}
