using RJCodeUI_M1.RJControls;
using System.Windows.Forms;
using System;

namespace EvlaRo
{
    partial class chfrmAboutBox
    {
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chfrmAboutBox));
            tableLayoutPanel = new TableLayoutPanel();
            rjLabel1 = new RJLabel();
            labelProductName = new RJLabel();
            labelVersion = new RJLabel();
            labelCopyright = new RJLabel();
            labelCompanyName = new RJLabel();
            tbAssemblies = new RJTextBox();
            labelDescription = new RJLabel();
            pbQrCode = new PictureBox();
            timerRefresh = new System.Windows.Forms.Timer(components);
            pnlClientArea.SuspendLayout();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbQrCode).BeginInit();
            SuspendLayout();
            // 
            // pnlClientArea
            // 
            resources.ApplyResources(this.pnlClientArea, "pnlClientArea");
            this.pnlClientArea.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.pnlClientArea.Controls.Add(this.tableLayoutPanel);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tableLayoutPanel.Controls.Add(this.rjLabel1, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelProductName, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelVersion, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelCopyright, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCompanyName, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.tbAssemblies, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDescription, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.pbQrCode, 0, 5);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // labelProductName
            // 
            resources.ApplyResources(this.labelProductName, "labelProductName");
            this.labelProductName.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.labelProductName.LinkLabel = false;
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.labelVersion.LinkLabel = false;
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // labelCopyright
            // 
            resources.ApplyResources(this.labelCopyright, "labelCopyright");
            this.labelCopyright.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.labelCopyright.LinkLabel = false;
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // labelCompanyName
            // 
            resources.ApplyResources(this.labelCompanyName, "labelCompanyName");
            this.labelCompanyName.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.labelCompanyName.LinkLabel = false;
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // tbAssemblies
            // 
            resources.ApplyResources(this.tbAssemblies, "tbAssemblies");
            this.tbAssemblies.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tbAssemblies.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbAssemblies.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            this.tbAssemblies.BorderRadius = 10;
            this.tbAssemblies.BorderSize = 1;
            this.tbAssemblies.Customizable = true;
            this.tbAssemblies.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbAssemblies.MultiLine = true;
            this.tbAssemblies.Name = "tbAssemblies";
            this.tbAssemblies.NumericOnly = false;
            this.tbAssemblies.PasswordChar = false;
            this.tbAssemblies.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.tbAssemblies.PlaceHolderText = "Assemblies";
            this.tableLayoutPanel.SetRowSpan(this.tbAssemblies, 5);
            this.tbAssemblies.Style = RJCodeUI_M1.RJControls.TextBoxStyle.None;
            this.tbAssemblies.TabStop = false;
            this.tbAssemblies.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.labelDescription.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.labelDescription.LinkLabel = false;
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Style = RJCodeUI_M1.RJControls.LabelStyle.None;
            // 
            // pbQrCode
            // 
            resources.ApplyResources(this.pbQrCode, "pbQrCode");
            this.pbQrCode.Name = "pbQrCode";
            this.pbQrCode.TabStop = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // chfrmAboutBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.BorderSize = 1;
            this.Caption = "AboutBox";
            this.Name = "chfrmAboutBox";
            this.pnlClientArea.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbQrCode).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private RJLabel labelProductName;
        private RJLabel labelCompanyName;
        private RJTextBox tbAssemblies;
        private RJLabel labelVersion;
        private RJLabel labelCopyright;
        private RJLabel labelDescription;
        private RJLabel rjLabel1;
        private System.Windows.Forms.Timer timerRefresh;
        private PictureBox pbQrCode;
    }
}
