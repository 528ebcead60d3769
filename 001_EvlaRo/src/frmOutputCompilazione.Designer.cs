namespace EvlaRo
{
    partial class frmOutputCompilazione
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
            listBoxMessaggi = new System.Windows.Forms.ListBox();
            btnOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // listBoxMessaggi
            // 
            listBoxMessaggi.Dock = System.Windows.Forms.DockStyle.Fill;
            listBoxMessaggi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBoxMessaggi.HorizontalScrollbar = true;
            listBoxMessaggi.IntegralHeight = false;
            listBoxMessaggi.Name = "listBoxMessaggi";
            listBoxMessaggi.DrawItem += listBoxMessaggi_DrawItem;
            listBoxMessaggi.DoubleClick += listBoxMessaggi_DoubleClick;
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(600, 32);
            btnOk.Text = "OK";
            // 
            // frmOutputCompilazione
            // 
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(600, 400);
            Controls.Add(listBoxMessaggi);
            Controls.Add(btnOk);
            Name = "frmOutputCompilazione";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxMessaggi;
        private System.Windows.Forms.Button btnOk;
    }
}
