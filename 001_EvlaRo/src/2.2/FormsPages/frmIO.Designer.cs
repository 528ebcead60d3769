namespace EvlaRo._2._2.FormsPages
{
    partial class frmIO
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIO));
            timerRefresh = new System.Windows.Forms.Timer(components);
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            rjPanel2 = new RJCodeUI_M1.RJControls.RJPanel();
            tableIO = new System.Windows.Forms.TableLayoutPanel();
            rjLabel14 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel15 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel17 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel18 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearInputMemory = new RJCodeUI_M1.RJControls.RJButton();
            rjLabel16 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearOutput = new RJCodeUI_M1.RJControls.RJButton();
            rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            bntAdvancedIOSettings = new RJCodeUI_M1.RJControls.RJButton();
            panelEditor = new RJCodeUI_M1.RJControls.RJPanel();
            rjPanel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            rjPanel2.SuspendLayout();
            tableIO.SuspendLayout();
            SuspendLayout();
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Interval = 250;
            timerRefresh.Tick += timerRefresh_Tick;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(tableLayoutPanel1);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(rjPanel2, 0, 2);
            tableLayoutPanel1.Controls.Add(rjLabel1, 0, 0);
            tableLayoutPanel1.Controls.Add(bntAdvancedIOSettings, 0, 1);
            tableLayoutPanel1.Controls.Add(panelEditor, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rjPanel2
            // 
            resources.ApplyResources(rjPanel2, "rjPanel2");
            rjPanel2.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel2.BorderRadius = 5;
            rjPanel2.BorderSize = 2;
            tableLayoutPanel1.SetColumnSpan(rjPanel2, 2);
            rjPanel2.Controls.Add(tableIO);
            rjPanel2.Customizable = false;
            rjPanel2.Name = "rjPanel2";
            // 
            // tableIO
            // 
            resources.ApplyResources(tableIO, "tableIO");
            tableIO.Controls.Add(rjLabel14, 4, 0);
            tableIO.Controls.Add(rjLabel15, 5, 0);
            tableIO.Controls.Add(rjLabel17, 8, 0);
            tableIO.Controls.Add(rjLabel18, 10, 0);
            tableIO.Controls.Add(rjLabel2, 3, 0);
            tableIO.Controls.Add(btnClearInputMemory, 2, 0);
            tableIO.Controls.Add(rjLabel16, 7, 0);
            tableIO.Controls.Add(btnClearOutput, 6, 0);
            tableIO.Controls.Add(rjLabel3, 1, 0);
            tableIO.Controls.Add(rjLabel4, 0, 0);
            tableIO.Name = "tableIO";
            tableIO.Click += tableIO_Click;
            // 
            // rjLabel14
            // 
            resources.ApplyResources(rjLabel14, "rjLabel14");
            rjLabel14.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel14.LinkLabel = false;
            rjLabel14.Name = "rjLabel14";
            rjLabel14.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel15
            // 
            resources.ApplyResources(rjLabel15, "rjLabel15");
            rjLabel15.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel15.LinkLabel = false;
            rjLabel15.Name = "rjLabel15";
            rjLabel15.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel17
            // 
            resources.ApplyResources(rjLabel17, "rjLabel17");
            rjLabel17.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel17.LinkLabel = false;
            rjLabel17.Name = "rjLabel17";
            rjLabel17.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel18
            // 
            resources.ApplyResources(rjLabel18, "rjLabel18");
            rjLabel18.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel18.LinkLabel = false;
            rjLabel18.Name = "rjLabel18";
            rjLabel18.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(rjLabel2, "rjLabel2");
            rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel2.LinkLabel = false;
            rjLabel2.Name = "rjLabel2";
            rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearInputMemory
            // 
            btnClearInputMemory.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnClearInputMemory.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnClearInputMemory.BorderRadius = 10;
            btnClearInputMemory.BorderSize = 0;
            btnClearInputMemory.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnClearInputMemory.FlatAppearance.BorderSize = 0;
            btnClearInputMemory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnClearInputMemory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnClearInputMemory, "btnClearInputMemory");
            btnClearInputMemory.ForeColor = System.Drawing.Color.White;
            btnClearInputMemory.IconChar = FontAwesome.Sharp.IconChar.Eraser;
            btnClearInputMemory.IconColor = System.Drawing.Color.White;
            btnClearInputMemory.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearInputMemory.IconSize = 24;
            btnClearInputMemory.Name = "btnClearInputMemory";
            btnClearInputMemory.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearInputMemory.UseVisualStyleBackColor = false;
            btnClearInputMemory.Click += btnClearInputMemory_Click;
            // 
            // rjLabel16
            // 
            resources.ApplyResources(rjLabel16, "rjLabel16");
            rjLabel16.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel16.LinkLabel = false;
            rjLabel16.Name = "rjLabel16";
            rjLabel16.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearOutput
            // 
            btnClearOutput.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnClearOutput.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnClearOutput.BorderRadius = 10;
            btnClearOutput.BorderSize = 0;
            btnClearOutput.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnClearOutput.FlatAppearance.BorderSize = 0;
            btnClearOutput.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnClearOutput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnClearOutput, "btnClearOutput");
            btnClearOutput.ForeColor = System.Drawing.Color.White;
            btnClearOutput.IconChar = FontAwesome.Sharp.IconChar.Eraser;
            btnClearOutput.IconColor = System.Drawing.Color.White;
            btnClearOutput.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearOutput.IconSize = 24;
            btnClearOutput.Name = "btnClearOutput";
            btnClearOutput.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearOutput.UseVisualStyleBackColor = false;
            btnClearOutput.Click += btnClearOutput_Click;
            // 
            // rjLabel3
            // 
            resources.ApplyResources(rjLabel3, "rjLabel3");
            rjLabel3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel3.LinkLabel = false;
            rjLabel3.Name = "rjLabel3";
            rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(rjLabel4, "rjLabel4");
            rjLabel4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel4.LinkLabel = false;
            rjLabel4.Name = "rjLabel4";
            rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // bntAdvancedIOSettings
            // 
            resources.ApplyResources(bntAdvancedIOSettings, "bntAdvancedIOSettings");
            bntAdvancedIOSettings.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bntAdvancedIOSettings.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bntAdvancedIOSettings.BorderRadius = 0;
            bntAdvancedIOSettings.BorderSize = 0;
            bntAdvancedIOSettings.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bntAdvancedIOSettings.FlatAppearance.BorderSize = 0;
            bntAdvancedIOSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bntAdvancedIOSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            bntAdvancedIOSettings.ForeColor = System.Drawing.Color.White;
            bntAdvancedIOSettings.IconChar = FontAwesome.Sharp.IconChar.None;
            bntAdvancedIOSettings.IconColor = System.Drawing.Color.White;
            bntAdvancedIOSettings.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bntAdvancedIOSettings.IconSize = 24;
            bntAdvancedIOSettings.Name = "bntAdvancedIOSettings";
            bntAdvancedIOSettings.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bntAdvancedIOSettings.UseVisualStyleBackColor = false;
            bntAdvancedIOSettings.Click += bntAdvancedIOSettings_Click;
            // 
            // panelEditor
            // 
            panelEditor.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            panelEditor.BorderRadius = 5;
            panelEditor.BorderSize = 2;
            panelEditor.Customizable = false;
            resources.ApplyResources(panelEditor, "panelEditor");
            panelEditor.Name = "panelEditor";
            tableLayoutPanel1.SetRowSpan(panelEditor, 2);
            // 
            // frmIO
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmIO";
            rjPanel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            rjPanel2.ResumeLayout(false);
            tableIO.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton11;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton12;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton23;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private System.Windows.Forms.TableLayoutPanel tableIO;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel16;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel17;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel18;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel2;
        private RJCodeUI_M1.RJControls.RJPanel panelEditor;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJButton btnClearInputMemory;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel14;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel15;
        private RJCodeUI_M1.RJControls.RJButton btnClearOutput;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
        private RJCodeUI_M1.RJControls.RJButton bntAdvancedIOSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RJCodeUI_M1.RJControls.RJProgressBar rjProgressBar1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
    }
}
