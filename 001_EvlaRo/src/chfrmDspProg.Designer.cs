namespace EvlaRo
{
  partial class chfrmDspProg
  {
    /// <summary>
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione Windows Form

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chfrmDspProg));
            this.btnSMD2204 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnSMD1204 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnSMD5106 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnSMD1104 = new RJCodeUI_M1.RJControls.RJButton();
            this.labelTitle = new RJCodeUI_M1.RJControls.RJLabel();
            this.pictureBox1 = new RJCodeUI_M1.RJControls.RJPictureBox();
            this.btnSMD5206 = new RJCodeUI_M1.RJControls.RJButton();
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.pnlConfirm = new RJCodeUI_M1.RJControls.RJPanel();
            this.lblInfoUpdate = new RJCodeUI_M1.RJControls.RJLabel();
            this.lblUpdateTitle = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnContinua = new RJCodeUI_M1.RJControls.RJButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSMD6001 = new RJCodeUI_M1.RJControls.RJButton();
            this.pnlClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.rjPanel1.SuspendLayout();
            this.pnlConfirm.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlClientArea
            // 
            this.pnlClientArea.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.pnlClientArea.Controls.Add(this.rjPanel1);
            resources.ApplyResources(this.pnlClientArea, "pnlClientArea");
            // 
            // btnSMD2204
            // 
            resources.ApplyResources(this.btnSMD2204, "btnSMD2204");
            this.btnSMD2204.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD2204.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD2204.BorderRadius = 15;
            this.btnSMD2204.BorderSize = 1;
            this.btnSMD2204.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD2204.FlatAppearance.BorderSize = 0;
            this.btnSMD2204.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD2204.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD2204.ForeColor = System.Drawing.Color.White;
            this.btnSMD2204.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD2204.IconColor = System.Drawing.Color.White;
            this.btnSMD2204.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD2204.IconSize = 24;
            this.btnSMD2204.Name = "btnSMD2204";
            this.btnSMD2204.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD2204.UseVisualStyleBackColor = false;
            this.btnSMD2204.Click += new System.EventHandler(this.btnSMD2204_Click);
            // 
            // btnSMD1204
            // 
            resources.ApplyResources(this.btnSMD1204, "btnSMD1204");
            this.btnSMD1204.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD1204.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD1204.BorderRadius = 15;
            this.btnSMD1204.BorderSize = 1;
            this.btnSMD1204.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD1204.FlatAppearance.BorderSize = 0;
            this.btnSMD1204.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD1204.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD1204.ForeColor = System.Drawing.Color.White;
            this.btnSMD1204.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD1204.IconColor = System.Drawing.Color.White;
            this.btnSMD1204.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD1204.IconSize = 24;
            this.btnSMD1204.Name = "btnSMD1204";
            this.btnSMD1204.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD1204.UseVisualStyleBackColor = false;
            this.btnSMD1204.Click += new System.EventHandler(this.btnSMD1204_Click);
            // 
            // btnSMD5106
            // 
            resources.ApplyResources(this.btnSMD5106, "btnSMD5106");
            this.btnSMD5106.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD5106.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD5106.BorderRadius = 15;
            this.btnSMD5106.BorderSize = 1;
            this.btnSMD5106.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD5106.FlatAppearance.BorderSize = 0;
            this.btnSMD5106.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD5106.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD5106.ForeColor = System.Drawing.Color.White;
            this.btnSMD5106.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD5106.IconColor = System.Drawing.Color.White;
            this.btnSMD5106.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD5106.IconSize = 24;
            this.btnSMD5106.Name = "btnSMD5106";
            this.btnSMD5106.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD5106.UseVisualStyleBackColor = false;
            this.btnSMD5106.Click += new System.EventHandler(this.btnSMD5106_Click);
            // 
            // btnSMD1104
            // 
            resources.ApplyResources(this.btnSMD1104, "btnSMD1104");
            this.btnSMD1104.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD1104.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD1104.BorderRadius = 15;
            this.btnSMD1104.BorderSize = 1;
            this.btnSMD1104.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD1104.FlatAppearance.BorderSize = 0;
            this.btnSMD1104.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD1104.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD1104.ForeColor = System.Drawing.Color.White;
            this.btnSMD1104.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD1104.IconColor = System.Drawing.Color.White;
            this.btnSMD1104.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD1104.IconSize = 24;
            this.btnSMD1104.Name = "btnSMD1104";
            this.btnSMD1104.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD1104.UseVisualStyleBackColor = false;
            this.btnSMD1104.Click += new System.EventHandler(this.btnSMD1104_Click);
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.labelTitle.LinkLabel = false;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Style = RJCodeUI_M1.RJControls.LabelStyle.Heading1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.pictureBox1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.pictureBox1.BorderRadius = 0;
            this.pictureBox1.BorderSize = 0;
            this.pictureBox1.Customizable = false;
            this.pictureBox1.Image = global::EvlaRo.Properties.Resources.GARDENIA_Flasher;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnSMD5206
            // 
            resources.ApplyResources(this.btnSMD5206, "btnSMD5206");
            this.btnSMD5206.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD5206.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD5206.BorderRadius = 15;
            this.btnSMD5206.BorderSize = 1;
            this.btnSMD5206.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD5206.FlatAppearance.BorderSize = 0;
            this.btnSMD5206.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD5206.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD5206.ForeColor = System.Drawing.Color.White;
            this.btnSMD5206.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD5206.IconColor = System.Drawing.Color.White;
            this.btnSMD5206.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD5206.IconSize = 24;
            this.btnSMD5206.Name = "btnSMD5206";
            this.btnSMD5206.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD5206.UseVisualStyleBackColor = false;
            this.btnSMD5206.Click += new System.EventHandler(this.btnSMD5206_Click);
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.pnlConfirm);
            this.rjPanel1.Controls.Add(this.tableLayoutPanel1);
            this.rjPanel1.Controls.Add(this.labelTitle);
            this.rjPanel1.Controls.Add(this.pictureBox1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // pnlConfirm
            // 
            this.pnlConfirm.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.pnlConfirm.BorderRadius = 5;
            this.pnlConfirm.BorderSize = 1;
            this.pnlConfirm.Controls.Add(this.lblInfoUpdate);
            this.pnlConfirm.Controls.Add(this.lblUpdateTitle);
            this.pnlConfirm.Controls.Add(this.btnContinua);
            this.pnlConfirm.Customizable = false;
            resources.ApplyResources(this.pnlConfirm, "pnlConfirm");
            this.pnlConfirm.Name = "pnlConfirm";
            // 
            // lblInfoUpdate
            // 
            resources.ApplyResources(this.lblInfoUpdate, "lblInfoUpdate");
            this.lblInfoUpdate.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblInfoUpdate.LinkLabel = false;
            this.lblInfoUpdate.Name = "lblInfoUpdate";
            this.lblInfoUpdate.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // lblUpdateTitle
            // 
            resources.ApplyResources(this.lblUpdateTitle, "lblUpdateTitle");
            this.lblUpdateTitle.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.lblUpdateTitle.LinkLabel = false;
            this.lblUpdateTitle.Name = "lblUpdateTitle";
            this.lblUpdateTitle.Style = RJCodeUI_M1.RJControls.LabelStyle.Heading1;
            // 
            // btnContinua
            // 
            this.btnContinua.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnContinua.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnContinua.BorderRadius = 0;
            this.btnContinua.BorderSize = 0;
            this.btnContinua.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            resources.ApplyResources(this.btnContinua, "btnContinua");
            this.btnContinua.FlatAppearance.BorderSize = 0;
            this.btnContinua.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnContinua.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnContinua.ForeColor = System.Drawing.Color.White;
            this.btnContinua.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnContinua.IconColor = System.Drawing.Color.White;
            this.btnContinua.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnContinua.IconSize = 24;
            this.btnContinua.Name = "btnContinua";
            this.btnContinua.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnContinua.UseVisualStyleBackColor = false;
            this.btnContinua.Click += new System.EventHandler(this.btnContinua_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnSMD6001, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSMD1104, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSMD1204, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSMD2204, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSMD5206, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSMD5106, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnSMD6001
            // 
            resources.ApplyResources(this.btnSMD6001, "btnSMD6001");
            this.btnSMD6001.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD6001.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnSMD6001.BorderRadius = 15;
            this.btnSMD6001.BorderSize = 1;
            this.btnSMD6001.Design = RJCodeUI_M1.RJControls.ButtonDesign.Flat;
            this.btnSMD6001.FlatAppearance.BorderSize = 0;
            this.btnSMD6001.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnSMD6001.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnSMD6001.ForeColor = System.Drawing.Color.White;
            this.btnSMD6001.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnSMD6001.IconColor = System.Drawing.Color.White;
            this.btnSMD6001.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnSMD6001.IconSize = 24;
            this.btnSMD6001.Name = "btnSMD6001";
            this.btnSMD6001.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            this.btnSMD6001.UseVisualStyleBackColor = false;
            this.btnSMD6001.Click += new System.EventHandler(this.btnSMD6001_Click);
            // 
            // chfrmDspProg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.BorderSize = 1;
            this.Caption = "Programmatore DSP";
            this.Name = "chfrmDspProg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chfrmDspProg_FormClosing);
            this.pnlClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.rjPanel1.ResumeLayout(false);
            this.pnlConfirm.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

        #endregion
        private RJCodeUI_M1.RJControls.RJButton btnSMD2204;
    private RJCodeUI_M1.RJControls.RJButton btnSMD1204;
    private RJCodeUI_M1.RJControls.RJButton btnSMD5106;
    private RJCodeUI_M1.RJControls.RJButton btnSMD1104;
    private RJCodeUI_M1.RJControls.RJLabel labelTitle;
    private RJCodeUI_M1.RJControls.RJPictureBox pictureBox1;
    private RJCodeUI_M1.RJControls.RJButton btnSMD5206;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RJCodeUI_M1.RJControls.RJButton btnContinua;
        private RJCodeUI_M1.RJControls.RJLabel lblUpdateTitle;
        private RJCodeUI_M1.RJControls.RJLabel lblInfoUpdate;
        private RJCodeUI_M1.RJControls.RJPanel pnlConfirm;
        private RJCodeUI_M1.RJControls.RJButton btnSMD6001;
    }
}
