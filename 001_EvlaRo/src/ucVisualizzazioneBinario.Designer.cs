using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvlaRo {
    partial class ucVisualizzazioneBinario {
        private System.ComponentModel.IContainer components = null;
        ushort OfflineCheckSum;
        ushort OnlineCheckSum;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVisualizzazioneBinario));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.cbInviaProgramma = new RJCodeUI_M1.RJControls.RJCheckBox();
            this.cbInviaVariabili = new RJCodeUI_M1.RJControls.RJCheckBox();
            this.lblCheckSum = new RJCodeUI_M1.RJControls.RJLabel();
            this.cbSalvaProgramma = new RJCodeUI_M1.RJControls.RJCheckBox();
            this.btnInviaProgramma = new RJCodeUI_M1.RJControls.RJButton();
            this.rjPanel2 = new RJCodeUI_M1.RJControls.RJPanel();
            this.cbRunAfterDownload = new RJCodeUI_M1.RJControls.RJCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.rjPanel1.SuspendLayout();
            this.rjPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tbCode);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.rjPanel1);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // tbCode
            // 
            resources.ApplyResources(this.tbCode, "tbCode");
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 5;
            this.rjPanel1.BorderSize = 2;
            this.rjPanel1.Controls.Add(this.cbRunAfterDownload);
            this.rjPanel1.Controls.Add(this.cbInviaProgramma);
            this.rjPanel1.Controls.Add(this.cbInviaVariabili);
            this.rjPanel1.Controls.Add(this.lblCheckSum);
            this.rjPanel1.Controls.Add(this.cbSalvaProgramma);
            this.rjPanel1.Controls.Add(this.btnInviaProgramma);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // cbInviaProgramma
            // 
            resources.ApplyResources(this.cbInviaProgramma, "cbInviaProgramma");
            this.cbInviaProgramma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbInviaProgramma.BorderSize = 1;
            this.cbInviaProgramma.Check = true;
            this.cbInviaProgramma.Checked = true;
            this.cbInviaProgramma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInviaProgramma.Customizable = false;
            this.cbInviaProgramma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbInviaProgramma.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbInviaProgramma.Name = "cbInviaProgramma";
            this.cbInviaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Standard;
            this.cbInviaProgramma.UseVisualStyleBackColor = true;
            this.cbInviaProgramma.CheckedChanged += new System.EventHandler(this.cbOpzioniInvio_CheckedChanged);
            // 
            // cbInviaVariabili
            // 
            resources.ApplyResources(this.cbInviaVariabili, "cbInviaVariabili");
            this.cbInviaVariabili.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbInviaVariabili.BorderSize = 1;
            this.cbInviaVariabili.Check = true;
            this.cbInviaVariabili.Checked = true;
            this.cbInviaVariabili.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInviaVariabili.Customizable = false;
            this.cbInviaVariabili.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbInviaVariabili.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbInviaVariabili.Name = "cbInviaVariabili";
            this.cbInviaVariabili.Style = RJCodeUI_M1.RJControls.ControlStyle.Standard;
            this.cbInviaVariabili.UseVisualStyleBackColor = true;
            this.cbInviaVariabili.CheckedChanged += new System.EventHandler(this.cbOpzioniInvio_CheckedChanged);
            // 
            // lblCheckSum
            // 
            resources.ApplyResources(this.lblCheckSum, "lblCheckSum");
            this.lblCheckSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblCheckSum.LinkLabel = false;
            this.lblCheckSum.Name = "lblCheckSum";
            this.lblCheckSum.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            // 
            // cbSalvaProgramma
            // 
            resources.ApplyResources(this.cbSalvaProgramma, "cbSalvaProgramma");
            this.cbSalvaProgramma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbSalvaProgramma.BorderSize = 1;
            this.cbSalvaProgramma.Check = true;
            this.cbSalvaProgramma.Checked = true;
            this.cbSalvaProgramma.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSalvaProgramma.Customizable = false;
            this.cbSalvaProgramma.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbSalvaProgramma.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbSalvaProgramma.Name = "cbSalvaProgramma";
            this.cbSalvaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Standard;
            this.cbSalvaProgramma.UseVisualStyleBackColor = true;
            this.cbSalvaProgramma.CheckedChanged += new System.EventHandler(this.cbOpzioniInvio_CheckedChanged);
            // 
            // btnInviaProgramma
            // 
            resources.ApplyResources(this.btnInviaProgramma, "btnInviaProgramma");
            this.btnInviaProgramma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnInviaProgramma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnInviaProgramma.BorderRadius = 0;
            this.btnInviaProgramma.BorderSize = 0;
            this.btnInviaProgramma.Design = RJCodeUI_M1.RJControls.ButtonDesign.Fill;
            this.btnInviaProgramma.FlatAppearance.BorderSize = 0;
            this.btnInviaProgramma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnInviaProgramma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnInviaProgramma.ForeColor = System.Drawing.Color.White;
            this.btnInviaProgramma.IconChar = FontAwesome.Sharp.IconChar.File;
            this.btnInviaProgramma.IconColor = System.Drawing.Color.White;
            this.btnInviaProgramma.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnInviaProgramma.IconSize = 24;
            this.btnInviaProgramma.Name = "btnInviaProgramma";
            this.btnInviaProgramma.Style = RJCodeUI_M1.RJControls.ControlStyle.Bordered;
            this.btnInviaProgramma.UseVisualStyleBackColor = false;
            this.btnInviaProgramma.Click += new System.EventHandler(this.btnInviaProgramma_Click);
            // 
            // rjPanel2
            // 
            resources.ApplyResources(this.rjPanel2, "rjPanel2");
            this.rjPanel2.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel2.BorderRadius = 0;
            this.rjPanel2.BorderSize = 2;
            this.rjPanel2.Controls.Add(this.splitContainer1);
            this.rjPanel2.Customizable = false;
            this.rjPanel2.Name = "rjPanel2";
            // 
            // cbRunAfterDownload
            // 
            resources.ApplyResources(this.cbRunAfterDownload, "cbRunAfterDownload");
            this.cbRunAfterDownload.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbRunAfterDownload.BorderSize = 1;
            this.cbRunAfterDownload.Check = true;
            this.cbRunAfterDownload.Checked = true;
            this.cbRunAfterDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRunAfterDownload.Customizable = false;
            this.cbRunAfterDownload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbRunAfterDownload.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbRunAfterDownload.Name = "cbRunAfterDownload";
            this.cbRunAfterDownload.Style = RJCodeUI_M1.RJControls.ControlStyle.Standard;
            this.cbRunAfterDownload.UseVisualStyleBackColor = true;
            this.cbRunAfterDownload.CheckedChanged += new System.EventHandler(this.cbOpzioniInvio_CheckedChanged);
            // 
            // ucVisualizzazioneBinario
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel2);
            this.Name = "ucVisualizzazioneBinario";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.rjPanel1.ResumeLayout(false);
            this.rjPanel1.PerformLayout();
            this.rjPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJPanel rjPanel2;
        private SplitContainer splitContainer1;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private ColumnHeader columnHeader1;
        private RJCodeUI_M1.RJControls.RJButton btnInviaProgramma;
        private RJCodeUI_M1.RJControls.RJCheckBox cbSalvaProgramma;
        private RJCodeUI_M1.RJControls.RJLabel lblCheckSum;
        private RJCodeUI_M1.RJControls.RJCheckBox cbInviaProgramma;
        private RJCodeUI_M1.RJControls.RJCheckBox cbInviaVariabili;
        private TextBox tbCode;
        private RJCodeUI_M1.RJControls.RJCheckBox cbRunAfterDownload;
    }
}
