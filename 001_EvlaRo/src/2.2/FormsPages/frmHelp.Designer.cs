namespace EvlaRo._2._2.FormsPages
{
    partial class frmHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelp));
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            webView = new Microsoft.Web.WebView2.WinForms.WebView2();
            rjPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)webView).BeginInit();
            SuspendLayout();
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(webView);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // webView
            // 
            webView.AllowExternalDrop = false;
            webView.CreationProperties = null;
            webView.DefaultBackgroundColor = System.Drawing.Color.White;
            resources.ApplyResources(webView, "webView");
            webView.Name = "webView";
            webView.ZoomFactor = 1D;
            // 
            // frmHelp
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            Name = "frmHelp";
            FormClosing += frmHelp_FormClosing;
            Load += frmHelp_Load;
            ResizeEnd += frmHelp_ResizeEnd;
            Resize += frmHelp_Resize;
            rjPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }

        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView;
    }
}
