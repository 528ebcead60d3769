namespace EvlaRo._2._2.FormsPages
{
    partial class frmProgrammazione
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgrammazione));
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.btnLockStatus = new FontAwesome.Sharp.IconButton();
            this.btnPassword = new RJCodeUI_M1.RJControls.RJButton();
            this.btnModoAvvio = new RJCodeUI_M1.RJControls.RJButton();
            this.lblModoAvvioAsse = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnRemoveCode = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCompiledCode = new RJCodeUI_M1.RJControls.RJButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnVisualProgramming = new RJCodeUI_M1.RJControls.RJButton();
            this.btnTextualProgramming = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.btnLockStatus);
            this.rjPanel1.Controls.Add(this.btnPassword);
            this.rjPanel1.Controls.Add(this.btnModoAvvio);
            this.rjPanel1.Controls.Add(this.lblModoAvvioAsse);
            this.rjPanel1.Controls.Add(this.btnRemoveCode);
            this.rjPanel1.Controls.Add(this.btnCompiledCode);
            this.rjPanel1.Controls.Add(this.pnlMain);
            this.rjPanel1.Controls.Add(this.btnVisualProgramming);
            this.rjPanel1.Controls.Add(this.btnTextualProgramming);
            this.rjPanel1.Controls.Add(this.rjLabel1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // btnLockStatus
            // 
            this.btnLockStatus.IconChar = FontAwesome.Sharp.IconChar.LockOpen;
            this.btnLockStatus.IconColor = System.Drawing.Color.Black;
            this.btnLockStatus.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnLockStatus.IconSize = 32;
            resources.ApplyResources(this.btnLockStatus, "btnLockStatus");
            this.btnLockStatus.Name = "btnLockStatus";
            this.btnLockStatus.UseVisualStyleBackColor = true;
            this.btnLockStatus.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnPassword
            // 
            this.btnPassword.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnPassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnPassword.BorderRadius = 0;
            this.btnPassword.BorderSize = 0;
            this.btnPassword.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            this.btnPassword.FlatAppearance.BorderSize = 0;
            this.btnPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.ForeColor = System.Drawing.Color.White;
            this.btnPassword.IconChar = FontAwesome.Sharp.IconChar.Key;
            this.btnPassword.IconColor = System.Drawing.Color.White;
            this.btnPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnPassword.IconSize = 24;
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnPassword.UseVisualStyleBackColor = false;
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // btnModoAvvio
            // 
            this.btnModoAvvio.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnModoAvvio.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnModoAvvio.BorderRadius = 0;
            this.btnModoAvvio.BorderSize = 0;
            this.btnModoAvvio.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            this.btnModoAvvio.FlatAppearance.BorderSize = 0;
            this.btnModoAvvio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnModoAvvio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnModoAvvio, "btnModoAvvio");
            this.btnModoAvvio.ForeColor = System.Drawing.Color.White;
            this.btnModoAvvio.IconChar = FontAwesome.Sharp.IconChar.PowerOff;
            this.btnModoAvvio.IconColor = System.Drawing.Color.White;
            this.btnModoAvvio.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnModoAvvio.IconSize = 24;
            this.btnModoAvvio.Name = "btnModoAvvio";
            this.btnModoAvvio.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnModoAvvio.UseVisualStyleBackColor = false;
            this.btnModoAvvio.Click += new System.EventHandler(this.btnModoAvvio_Click);
            // 
            // lblModoAvvioAsse
            // 
            resources.ApplyResources(this.lblModoAvvioAsse, "lblModoAvvioAsse");
            this.lblModoAvvioAsse.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblModoAvvioAsse.LinkLabel = false;
            this.lblModoAvvioAsse.Name = "lblModoAvvioAsse";
            this.lblModoAvvioAsse.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnRemoveCode
            // 
            this.btnRemoveCode.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnRemoveCode.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnRemoveCode.BorderRadius = 0;
            this.btnRemoveCode.BorderSize = 0;
            this.btnRemoveCode.Design = RJCodeUI_M1.RJControls.ButtonDesign.Delete;
            this.btnRemoveCode.FlatAppearance.BorderSize = 0;
            this.btnRemoveCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            this.btnRemoveCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            resources.ApplyResources(this.btnRemoveCode, "btnRemoveCode");
            this.btnRemoveCode.ForeColor = System.Drawing.Color.White;
            this.btnRemoveCode.IconChar = FontAwesome.Sharp.IconChar.TrashAlt;
            this.btnRemoveCode.IconColor = System.Drawing.Color.White;
            this.btnRemoveCode.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnRemoveCode.IconSize = 24;
            this.btnRemoveCode.Name = "btnRemoveCode";
            this.btnRemoveCode.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnRemoveCode.UseVisualStyleBackColor = false;
            this.btnRemoveCode.Click += new System.EventHandler(this.btnRemoveCode_Click);
            // 
            // btnCompiledCode
            // 
            this.btnCompiledCode.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCompiledCode.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCompiledCode.BorderRadius = 0;
            this.btnCompiledCode.BorderSize = 0;
            this.btnCompiledCode.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            this.btnCompiledCode.FlatAppearance.BorderSize = 0;
            this.btnCompiledCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCompiledCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnCompiledCode, "btnCompiledCode");
            this.btnCompiledCode.ForeColor = System.Drawing.Color.White;
            this.btnCompiledCode.IconChar = FontAwesome.Sharp.IconChar.Database;
            this.btnCompiledCode.IconColor = System.Drawing.Color.White;
            this.btnCompiledCode.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCompiledCode.IconSize = 24;
            this.btnCompiledCode.Name = "btnCompiledCode";
            this.btnCompiledCode.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnCompiledCode.UseVisualStyleBackColor = false;
            this.btnCompiledCode.Click += new System.EventHandler(this.btnCompiledCode_Click);
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.rjLabel2);
            this.pnlMain.Name = "pnlMain";
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnVisualProgramming
            // 
            this.btnVisualProgramming.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnVisualProgramming.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnVisualProgramming.BorderRadius = 0;
            this.btnVisualProgramming.BorderSize = 0;
            this.btnVisualProgramming.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            this.btnVisualProgramming.FlatAppearance.BorderSize = 0;
            this.btnVisualProgramming.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnVisualProgramming.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnVisualProgramming, "btnVisualProgramming");
            this.btnVisualProgramming.ForeColor = System.Drawing.Color.White;
            this.btnVisualProgramming.IconChar = FontAwesome.Sharp.IconChar.Th;
            this.btnVisualProgramming.IconColor = System.Drawing.Color.White;
            this.btnVisualProgramming.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnVisualProgramming.IconSize = 24;
            this.btnVisualProgramming.Name = "btnVisualProgramming";
            this.btnVisualProgramming.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnVisualProgramming.UseVisualStyleBackColor = false;
            this.btnVisualProgramming.Click += new System.EventHandler(this.btnVisualProgramming_Click);
            // 
            // btnTextualProgramming
            // 
            this.btnTextualProgramming.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTextualProgramming.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTextualProgramming.BorderRadius = 0;
            this.btnTextualProgramming.BorderSize = 0;
            this.btnTextualProgramming.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            this.btnTextualProgramming.FlatAppearance.BorderSize = 0;
            this.btnTextualProgramming.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnTextualProgramming.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnTextualProgramming, "btnTextualProgramming");
            this.btnTextualProgramming.ForeColor = System.Drawing.Color.White;
            this.btnTextualProgramming.IconChar = FontAwesome.Sharp.IconChar.AlignJustify;
            this.btnTextualProgramming.IconColor = System.Drawing.Color.White;
            this.btnTextualProgramming.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTextualProgramming.IconSize = 24;
            this.btnTextualProgramming.Name = "btnTextualProgramming";
            this.btnTextualProgramming.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnTextualProgramming.UseVisualStyleBackColor = false;
            this.btnTextualProgramming.Click += new System.EventHandler(this.btnTextualProgramming_Click);
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmProgrammazione
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmProgrammazione";
            this.Load += new System.EventHandler(this.frmStrumentiAsse_Load);
            this.rjPanel1.ResumeLayout(false);
            this.rjPanel1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJButton btnTextualProgramming;
        private RJCodeUI_M1.RJControls.RJButton btnVisualProgramming;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJButton btnCompiledCode;
        private RJCodeUI_M1.RJControls.RJButton btnRemoveCode;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJLabel lblModoAvvioAsse;
        private RJCodeUI_M1.RJControls.RJButton btnModoAvvio;
        private RJCodeUI_M1.RJControls.RJButton btnPassword;
        private FontAwesome.Sharp.IconButton btnLockStatus;
    }
}
