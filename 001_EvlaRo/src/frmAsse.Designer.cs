namespace EvlaRo
{
    partial class frmAsse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsse));
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rjLabel9 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.panelOffline = new RJCodeUI_M1.RJControls.RJPanel();
            this.ucAxisModeOffline = new EvlaRo._2._3.ControlliAusiliari.ucAxisMode();
            this.btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.panelOnline = new RJCodeUI_M1.RJControls.RJPanel();
            this.ucAxisModeOnline = new EvlaRo._2._3.ControlliAusiliari.ucAxisMode();
            this.ucGrigliaRegistri1 = new ucGrigliaRegistri();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroupCommon = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupCurrentLoop = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupSpeedLoop = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupPositionLoop = new RJCodeUI_M1.RJControls.RJButton();
            this.btnEnableBLSOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableFLSOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableSWLowOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableSWUppOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.ucLOWLIMOffline = new ucRegisterTextBox();
            this.ucRUPPLIMOffline = new ucRegisterTextBox();
            this.btnCopyLimitSwitchToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyLimitSwitchToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnEnableBLSOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableFLSOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableSWLowOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnEnableSWUppOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.ucLOWLIMOnline = new ucRegisterTextBox();
            this.ucRUPPLIMOnline = new ucRegisterTextBox();
            this.btnCopyResolutionToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyResolutionToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.ucRPHAGAINoffline = new ucRegisterTextBox();
            this.rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel6 = new RJCodeUI_M1.RJControls.RJLabel();
            this.ucRPHAGAINonline = new ucRegisterTextBox();
            this.btnCopyPhaseAdvanceToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyPhaseAdvanceToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.cbRSTPRESOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.cbRSTPRESOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.lblStepperResolutionOffline = new RJCodeUI_M1.RJControls.RJLabel();
            this.lblStepperResolutionOnline = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel7 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel8 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOffline.SuspendLayout();
            this.panelOnline.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 250;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.tableLayoutPanel1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.rjLabel9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel2, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelOffline, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyToOffline, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyToOnline, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.panelOnline, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucGrigliaRegistri1, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableBLSOffline, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableFLSOffline, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableSWLowOffline, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableSWUppOffline, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucLOWLIMOffline, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucRUPPLIMOffline, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyLimitSwitchToOffline, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyLimitSwitchToOnline, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableBLSOnline, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableFLSOnline, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableSWLowOnline, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnEnableSWUppOnline, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucLOWLIMOnline, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucRUPPLIMOnline, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyResolutionToOffline, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyResolutionToOnline, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucRPHAGAINoffline, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel5, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel6, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucRPHAGAINonline, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyPhaseAdvanceToOffline, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyPhaseAdvanceToOnline, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.cbRSTPRESOffline, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbRSTPRESOnline, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel4, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblStepperResolutionOffline, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblStepperResolutionOnline, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel8, 4, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.BodyLarge;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.tableLayoutPanel1.SetColumnSpan(this.rjLabel1, 2);
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(99)))));
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.BodyBold;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.tableLayoutPanel1.SetColumnSpan(this.rjLabel2, 2);
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(99)))));
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.BodyBold;
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.panelOffline.BorderRadius = 10;
            this.panelOffline.BorderSize = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.panelOffline, 2);
            this.panelOffline.Controls.Add(this.ucAxisModeOffline);
            this.panelOffline.Customizable = false;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.Name = "panelOffline";
            // 
            // ucAxisModeOffline
            // 
            resources.ApplyResources(this.ucAxisModeOffline, "ucAxisModeOffline");
            this.ucAxisModeOffline.Name = "ucAxisModeOffline";
            this.ucAxisModeOffline.ModeChanged += new System.EventHandler(this.ucDriveModeOffline_ModeChanged);
            this.ucAxisModeOffline.ControlClicked += new System.EventHandler(this.ucAxisModeOffline_ControlClicked);
            // 
            // btnCopyToOffline
            // 
            this.btnCopyToOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOffline.BorderRadius = 0;
            this.btnCopyToOffline.BorderSize = 0;
            this.btnCopyToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            resources.ApplyResources(this.btnCopyToOffline, "btnCopyToOffline");
            this.btnCopyToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnCopyToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyToOffline.IconSize = 24;
            this.btnCopyToOffline.Name = "btnCopyToOffline";
            this.btnCopyToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyToOffline.UseVisualStyleBackColor = false;
            this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
            // 
            // btnCopyToOnline
            // 
            this.btnCopyToOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOnline.BorderRadius = 0;
            this.btnCopyToOnline.BorderSize = 0;
            this.btnCopyToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            resources.ApplyResources(this.btnCopyToOnline, "btnCopyToOnline");
            this.btnCopyToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnCopyToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyToOnline.IconSize = 24;
            this.btnCopyToOnline.Name = "btnCopyToOnline";
            this.btnCopyToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyToOnline.UseVisualStyleBackColor = false;
            this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
            // 
            // panelOnline
            // 
            this.panelOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.panelOnline.BorderRadius = 10;
            this.panelOnline.BorderSize = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.panelOnline, 2);
            this.panelOnline.Controls.Add(this.ucAxisModeOnline);
            this.panelOnline.Customizable = false;
            resources.ApplyResources(this.panelOnline, "panelOnline");
            this.panelOnline.Name = "panelOnline";
            // 
            // ucAxisModeOnline
            // 
            resources.ApplyResources(this.ucAxisModeOnline, "ucAxisModeOnline");
            this.ucAxisModeOnline.Name = "ucAxisModeOnline";
            this.ucAxisModeOnline.ModeChanged += new System.EventHandler(this.ucDriveModeOnline_ModeChanged);
            this.ucAxisModeOnline.ControlClicked += new System.EventHandler(this.ucAxisModeOnline_ControlClicked);
            // 
            // ucGrigliaRegistri1
            // 
            resources.ApplyResources(this.ucGrigliaRegistri1, "ucGrigliaRegistri1");
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrigliaRegistri1, 6);
            this.ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
            this.ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
            this.ucGrigliaRegistri1.SearchText = "";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupCommon, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupCurrentLoop, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupSpeedLoop, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupPositionLoop, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnGroupCommon
            // 
            this.btnGroupCommon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupCommon.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupCommon.BorderRadius = 0;
            this.btnGroupCommon.BorderSize = 0;
            this.btnGroupCommon.Design = RJCodeUI_M1.RJControls.ButtonDesign.Text;
            resources.ApplyResources(this.btnGroupCommon, "btnGroupCommon");
            this.btnGroupCommon.FlatAppearance.BorderSize = 0;
            this.btnGroupCommon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnGroupCommon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnGroupCommon.ForeColor = System.Drawing.Color.White;
            this.btnGroupCommon.IconChar = FontAwesome.Sharp.IconChar.Magento;
            this.btnGroupCommon.IconColor = System.Drawing.Color.White;
            this.btnGroupCommon.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupCommon.IconSize = 24;
            this.btnGroupCommon.Name = "btnGroupCommon";
            this.btnGroupCommon.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnGroupCommon.UseVisualStyleBackColor = false;
            this.btnGroupCommon.Click += new System.EventHandler(this.btnGroupCommon_Click);
            // 
            // btnGroupCurrentLoop
            // 
            this.btnGroupCurrentLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupCurrentLoop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupCurrentLoop.BorderRadius = 0;
            this.btnGroupCurrentLoop.BorderSize = 0;
            this.btnGroupCurrentLoop.Design = RJCodeUI_M1.RJControls.ButtonDesign.Text;
            resources.ApplyResources(this.btnGroupCurrentLoop, "btnGroupCurrentLoop");
            this.btnGroupCurrentLoop.FlatAppearance.BorderSize = 0;
            this.btnGroupCurrentLoop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnGroupCurrentLoop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnGroupCurrentLoop.ForeColor = System.Drawing.Color.White;
            this.btnGroupCurrentLoop.IconChar = ((FontAwesome.Sharp.IconChar)(984167));
            this.btnGroupCurrentLoop.IconColor = System.Drawing.Color.White;
            this.btnGroupCurrentLoop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupCurrentLoop.IconSize = 32;
            this.btnGroupCurrentLoop.Name = "btnGroupCurrentLoop";
            this.btnGroupCurrentLoop.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnGroupCurrentLoop.UseVisualStyleBackColor = false;
            this.btnGroupCurrentLoop.Click += new System.EventHandler(this.btnGroupCurrentLoop_Click);
            // 
            // btnGroupSpeedLoop
            // 
            this.btnGroupSpeedLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupSpeedLoop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupSpeedLoop.BorderRadius = 0;
            this.btnGroupSpeedLoop.BorderSize = 0;
            this.btnGroupSpeedLoop.Design = RJCodeUI_M1.RJControls.ButtonDesign.Text;
            resources.ApplyResources(this.btnGroupSpeedLoop, "btnGroupSpeedLoop");
            this.btnGroupSpeedLoop.FlatAppearance.BorderSize = 0;
            this.btnGroupSpeedLoop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnGroupSpeedLoop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnGroupSpeedLoop.ForeColor = System.Drawing.Color.White;
            this.btnGroupSpeedLoop.IconChar = ((FontAwesome.Sharp.IconChar)(984167));
            this.btnGroupSpeedLoop.IconColor = System.Drawing.Color.White;
            this.btnGroupSpeedLoop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupSpeedLoop.IconSize = 32;
            this.btnGroupSpeedLoop.Name = "btnGroupSpeedLoop";
            this.btnGroupSpeedLoop.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnGroupSpeedLoop.UseVisualStyleBackColor = false;
            this.btnGroupSpeedLoop.Click += new System.EventHandler(this.btnGroupSpeedLoop_Click);
            // 
            // btnGroupPositionLoop
            // 
            this.btnGroupPositionLoop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupPositionLoop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnGroupPositionLoop.BorderRadius = 0;
            this.btnGroupPositionLoop.BorderSize = 0;
            this.btnGroupPositionLoop.Design = RJCodeUI_M1.RJControls.ButtonDesign.Text;
            resources.ApplyResources(this.btnGroupPositionLoop, "btnGroupPositionLoop");
            this.btnGroupPositionLoop.FlatAppearance.BorderSize = 0;
            this.btnGroupPositionLoop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnGroupPositionLoop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.btnGroupPositionLoop.ForeColor = System.Drawing.Color.White;
            this.btnGroupPositionLoop.IconChar = ((FontAwesome.Sharp.IconChar)(984167));
            this.btnGroupPositionLoop.IconColor = System.Drawing.Color.White;
            this.btnGroupPositionLoop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupPositionLoop.IconSize = 32;
            this.btnGroupPositionLoop.Name = "btnGroupPositionLoop";
            this.btnGroupPositionLoop.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnGroupPositionLoop.UseVisualStyleBackColor = false;
            this.btnGroupPositionLoop.Click += new System.EventHandler(this.btnGroupPositionLoop_Click);
            // 
            // btnEnableBLSOffline
            // 
            this.btnEnableBLSOffline.Activated = true;
            resources.ApplyResources(this.btnEnableBLSOffline, "btnEnableBLSOffline");
            this.btnEnableBLSOffline.Checked = true;
            this.btnEnableBLSOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableBLSOffline.Customizable = false;
            this.btnEnableBLSOffline.Name = "btnEnableBLSOffline";
            this.btnEnableBLSOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableBLSOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableBLSOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableBLSOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableBLSOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableBLSOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableBLSOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableBLSOffline.UseVisualStyleBackColor = true;
            this.btnEnableBLSOffline.CheckedChanged += new System.EventHandler(this.btnEnableBLSOffline_CheckedChanged);
            // 
            // btnEnableFLSOffline
            // 
            this.btnEnableFLSOffline.Activated = true;
            resources.ApplyResources(this.btnEnableFLSOffline, "btnEnableFLSOffline");
            this.btnEnableFLSOffline.Checked = true;
            this.btnEnableFLSOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableFLSOffline.Customizable = false;
            this.btnEnableFLSOffline.Name = "btnEnableFLSOffline";
            this.btnEnableFLSOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableFLSOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableFLSOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableFLSOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableFLSOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableFLSOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableFLSOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableFLSOffline.UseVisualStyleBackColor = true;
            this.btnEnableFLSOffline.CheckedChanged += new System.EventHandler(this.btnEnableFLSOffline_CheckedChanged);
            // 
            // btnEnableSWLowOffline
            // 
            this.btnEnableSWLowOffline.Activated = true;
            resources.ApplyResources(this.btnEnableSWLowOffline, "btnEnableSWLowOffline");
            this.btnEnableSWLowOffline.Checked = true;
            this.btnEnableSWLowOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableSWLowOffline.Customizable = false;
            this.btnEnableSWLowOffline.Name = "btnEnableSWLowOffline";
            this.btnEnableSWLowOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWLowOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableSWLowOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWLowOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWLowOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableSWLowOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWLowOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableSWLowOffline.UseVisualStyleBackColor = true;
            this.btnEnableSWLowOffline.CheckedChanged += new System.EventHandler(this.btnEnableSWLowOffline_CheckedChanged);
            // 
            // btnEnableSWUppOffline
            // 
            this.btnEnableSWUppOffline.Activated = true;
            resources.ApplyResources(this.btnEnableSWUppOffline, "btnEnableSWUppOffline");
            this.btnEnableSWUppOffline.Checked = true;
            this.btnEnableSWUppOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableSWUppOffline.Customizable = false;
            this.btnEnableSWUppOffline.Name = "btnEnableSWUppOffline";
            this.btnEnableSWUppOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWUppOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableSWUppOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWUppOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWUppOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableSWUppOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWUppOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableSWUppOffline.UseVisualStyleBackColor = true;
            this.btnEnableSWUppOffline.CheckedChanged += new System.EventHandler(this.btnEnableSWUppOffline_CheckedChanged);
            // 
            // ucLOWLIMOffline
            // 
            resources.ApplyResources(this.ucLOWLIMOffline, "ucLOWLIMOffline");
            this.ucLOWLIMOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucLOWLIMOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucLOWLIMOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucLOWLIMOffline.BorderRadius = 0;
            this.ucLOWLIMOffline.BorderSize = 2;
            this.ucLOWLIMOffline.Customizable = false;
            this.ucLOWLIMOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucLOWLIMOffline.MultiLine = false;
            this.ucLOWLIMOffline.Name = "ucLOWLIMOffline";
            this.ucLOWLIMOffline.NumericOnly = false;
            this.ucLOWLIMOffline.PasswordChar = false;
            this.ucLOWLIMOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucLOWLIMOffline.PlaceHolderText = null;
            this.ucLOWLIMOffline.RegisterName = "";
            this.ucLOWLIMOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucLOWLIMOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucLOWLIMOffline.UseOnlineValue = true;
            // 
            // ucRUPPLIMOffline
            // 
            resources.ApplyResources(this.ucRUPPLIMOffline, "ucRUPPLIMOffline");
            this.ucRUPPLIMOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucRUPPLIMOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucRUPPLIMOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucRUPPLIMOffline.BorderRadius = 0;
            this.ucRUPPLIMOffline.BorderSize = 2;
            this.ucRUPPLIMOffline.Customizable = false;
            this.ucRUPPLIMOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucRUPPLIMOffline.MultiLine = false;
            this.ucRUPPLIMOffline.Name = "ucRUPPLIMOffline";
            this.ucRUPPLIMOffline.NumericOnly = false;
            this.ucRUPPLIMOffline.PasswordChar = false;
            this.ucRUPPLIMOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucRUPPLIMOffline.PlaceHolderText = null;
            this.ucRUPPLIMOffline.RegisterName = "";
            this.ucRUPPLIMOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucRUPPLIMOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucRUPPLIMOffline.UseOnlineValue = true;
            // 
            // btnCopyLimitSwitchToOffline
            // 
            this.btnCopyLimitSwitchToOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyLimitSwitchToOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyLimitSwitchToOffline.BorderRadius = 0;
            this.btnCopyLimitSwitchToOffline.BorderSize = 0;
            this.btnCopyLimitSwitchToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyLimitSwitchToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyLimitSwitchToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyLimitSwitchToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyLimitSwitchToOffline, "btnCopyLimitSwitchToOffline");
            this.btnCopyLimitSwitchToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyLimitSwitchToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyLimitSwitchToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyLimitSwitchToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyLimitSwitchToOffline.IconSize = 24;
            this.btnCopyLimitSwitchToOffline.Name = "btnCopyLimitSwitchToOffline";
            this.tableLayoutPanel1.SetRowSpan(this.btnCopyLimitSwitchToOffline, 4);
            this.btnCopyLimitSwitchToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyLimitSwitchToOffline.UseVisualStyleBackColor = false;
            this.btnCopyLimitSwitchToOffline.Click += new System.EventHandler(this.btnCopyLimitSwitchToOffline_Click);
            // 
            // btnCopyLimitSwitchToOnline
            // 
            this.btnCopyLimitSwitchToOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyLimitSwitchToOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyLimitSwitchToOnline.BorderRadius = 0;
            this.btnCopyLimitSwitchToOnline.BorderSize = 0;
            this.btnCopyLimitSwitchToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyLimitSwitchToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyLimitSwitchToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyLimitSwitchToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyLimitSwitchToOnline, "btnCopyLimitSwitchToOnline");
            this.btnCopyLimitSwitchToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyLimitSwitchToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyLimitSwitchToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyLimitSwitchToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyLimitSwitchToOnline.IconSize = 24;
            this.btnCopyLimitSwitchToOnline.Name = "btnCopyLimitSwitchToOnline";
            this.tableLayoutPanel1.SetRowSpan(this.btnCopyLimitSwitchToOnline, 4);
            this.btnCopyLimitSwitchToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyLimitSwitchToOnline.UseVisualStyleBackColor = false;
            this.btnCopyLimitSwitchToOnline.Click += new System.EventHandler(this.btnCopyLimitSwitchToOnline_Click);
            // 
            // btnEnableBLSOnline
            // 
            this.btnEnableBLSOnline.Activated = true;
            resources.ApplyResources(this.btnEnableBLSOnline, "btnEnableBLSOnline");
            this.btnEnableBLSOnline.Checked = true;
            this.btnEnableBLSOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableBLSOnline.Customizable = false;
            this.btnEnableBLSOnline.Name = "btnEnableBLSOnline";
            this.btnEnableBLSOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableBLSOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableBLSOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableBLSOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableBLSOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableBLSOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableBLSOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableBLSOnline.UseVisualStyleBackColor = true;
            this.btnEnableBLSOnline.CheckedChanged += new System.EventHandler(this.btnEnableBLSOnline_CheckedChanged);
            // 
            // btnEnableFLSOnline
            // 
            this.btnEnableFLSOnline.Activated = true;
            resources.ApplyResources(this.btnEnableFLSOnline, "btnEnableFLSOnline");
            this.btnEnableFLSOnline.Checked = true;
            this.btnEnableFLSOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableFLSOnline.Customizable = false;
            this.btnEnableFLSOnline.Name = "btnEnableFLSOnline";
            this.btnEnableFLSOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableFLSOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableFLSOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableFLSOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableFLSOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableFLSOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableFLSOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableFLSOnline.UseVisualStyleBackColor = true;
            this.btnEnableFLSOnline.CheckedChanged += new System.EventHandler(this.btnEnableFLSOnline_CheckedChanged);
            // 
            // btnEnableSWLowOnline
            // 
            this.btnEnableSWLowOnline.Activated = true;
            resources.ApplyResources(this.btnEnableSWLowOnline, "btnEnableSWLowOnline");
            this.btnEnableSWLowOnline.Checked = true;
            this.btnEnableSWLowOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableSWLowOnline.Customizable = false;
            this.btnEnableSWLowOnline.Name = "btnEnableSWLowOnline";
            this.btnEnableSWLowOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWLowOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableSWLowOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWLowOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWLowOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableSWLowOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWLowOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableSWLowOnline.UseVisualStyleBackColor = true;
            this.btnEnableSWLowOnline.CheckedChanged += new System.EventHandler(this.btnEnableSWLowOnline_CheckedChanged);
            // 
            // btnEnableSWUppOnline
            // 
            this.btnEnableSWUppOnline.Activated = true;
            resources.ApplyResources(this.btnEnableSWUppOnline, "btnEnableSWUppOnline");
            this.btnEnableSWUppOnline.Checked = true;
            this.btnEnableSWUppOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableSWUppOnline.Customizable = false;
            this.btnEnableSWUppOnline.Name = "btnEnableSWUppOnline";
            this.btnEnableSWUppOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWUppOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.btnEnableSWUppOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.btnEnableSWUppOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWUppOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.btnEnableSWUppOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnEnableSWUppOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.btnEnableSWUppOnline.UseVisualStyleBackColor = true;
            this.btnEnableSWUppOnline.CheckedChanged += new System.EventHandler(this.btnEnableSWUppOnline_CheckedChanged);
            // 
            // ucLOWLIMOnline
            // 
            resources.ApplyResources(this.ucLOWLIMOnline, "ucLOWLIMOnline");
            this.ucLOWLIMOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucLOWLIMOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucLOWLIMOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucLOWLIMOnline.BorderRadius = 0;
            this.ucLOWLIMOnline.BorderSize = 2;
            this.ucLOWLIMOnline.Customizable = false;
            this.ucLOWLIMOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucLOWLIMOnline.MultiLine = false;
            this.ucLOWLIMOnline.Name = "ucLOWLIMOnline";
            this.ucLOWLIMOnline.NumericOnly = false;
            this.ucLOWLIMOnline.PasswordChar = false;
            this.ucLOWLIMOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucLOWLIMOnline.PlaceHolderText = null;
            this.ucLOWLIMOnline.RegisterName = "";
            this.ucLOWLIMOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucLOWLIMOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucLOWLIMOnline.UseOnlineValue = true;
            // 
            // ucRUPPLIMOnline
            // 
            resources.ApplyResources(this.ucRUPPLIMOnline, "ucRUPPLIMOnline");
            this.ucRUPPLIMOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucRUPPLIMOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucRUPPLIMOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucRUPPLIMOnline.BorderRadius = 0;
            this.ucRUPPLIMOnline.BorderSize = 2;
            this.ucRUPPLIMOnline.Customizable = false;
            this.ucRUPPLIMOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucRUPPLIMOnline.MultiLine = false;
            this.ucRUPPLIMOnline.Name = "ucRUPPLIMOnline";
            this.ucRUPPLIMOnline.NumericOnly = false;
            this.ucRUPPLIMOnline.PasswordChar = false;
            this.ucRUPPLIMOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucRUPPLIMOnline.PlaceHolderText = null;
            this.ucRUPPLIMOnline.RegisterName = "";
            this.ucRUPPLIMOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucRUPPLIMOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucRUPPLIMOnline.UseOnlineValue = true;
            // 
            // btnCopyResolutionToOffline
            // 
            this.btnCopyResolutionToOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyResolutionToOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyResolutionToOffline.BorderRadius = 0;
            this.btnCopyResolutionToOffline.BorderSize = 0;
            this.btnCopyResolutionToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyResolutionToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyResolutionToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyResolutionToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyResolutionToOffline, "btnCopyResolutionToOffline");
            this.btnCopyResolutionToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyResolutionToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyResolutionToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyResolutionToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyResolutionToOffline.IconSize = 24;
            this.btnCopyResolutionToOffline.Name = "btnCopyResolutionToOffline";
            this.btnCopyResolutionToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyResolutionToOffline.UseVisualStyleBackColor = false;
            this.btnCopyResolutionToOffline.Click += new System.EventHandler(this.btnCopyResolutionToOffline_Click);
            // 
            // btnCopyResolutionToOnline
            // 
            this.btnCopyResolutionToOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyResolutionToOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyResolutionToOnline.BorderRadius = 0;
            this.btnCopyResolutionToOnline.BorderSize = 0;
            this.btnCopyResolutionToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyResolutionToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyResolutionToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyResolutionToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyResolutionToOnline, "btnCopyResolutionToOnline");
            this.btnCopyResolutionToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyResolutionToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyResolutionToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyResolutionToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyResolutionToOnline.IconSize = 24;
            this.btnCopyResolutionToOnline.Name = "btnCopyResolutionToOnline";
            this.btnCopyResolutionToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyResolutionToOnline.UseVisualStyleBackColor = false;
            this.btnCopyResolutionToOnline.Click += new System.EventHandler(this.btnCopyResolutionToOnline_Click);
            // 
            // ucRPHAGAINoffline
            // 
            resources.ApplyResources(this.ucRPHAGAINoffline, "ucRPHAGAINoffline");
            this.ucRPHAGAINoffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucRPHAGAINoffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucRPHAGAINoffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucRPHAGAINoffline.BorderRadius = 0;
            this.ucRPHAGAINoffline.BorderSize = 2;
            this.ucRPHAGAINoffline.Customizable = false;
            this.ucRPHAGAINoffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucRPHAGAINoffline.MultiLine = false;
            this.ucRPHAGAINoffline.Name = "ucRPHAGAINoffline";
            this.ucRPHAGAINoffline.NumericOnly = false;
            this.ucRPHAGAINoffline.PasswordChar = false;
            this.ucRPHAGAINoffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucRPHAGAINoffline.PlaceHolderText = null;
            this.ucRPHAGAINoffline.RegisterName = "";
            this.ucRPHAGAINoffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucRPHAGAINoffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucRPHAGAINoffline.UseOnlineValue = true;
            // 
            // rjLabel5
            // 
            resources.ApplyResources(this.rjLabel5, "rjLabel5");
            this.rjLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel5.LinkLabel = false;
            this.rjLabel5.Name = "rjLabel5";
            this.rjLabel5.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // rjLabel6
            // 
            resources.ApplyResources(this.rjLabel6, "rjLabel6");
            this.rjLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel6.LinkLabel = false;
            this.rjLabel6.Name = "rjLabel6";
            this.rjLabel6.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // ucRPHAGAINonline
            // 
            resources.ApplyResources(this.ucRPHAGAINonline, "ucRPHAGAINonline");
            this.ucRPHAGAINonline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.ucRPHAGAINonline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucRPHAGAINonline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.ucRPHAGAINonline.BorderRadius = 0;
            this.ucRPHAGAINonline.BorderSize = 2;
            this.ucRPHAGAINonline.Customizable = false;
            this.ucRPHAGAINonline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.ucRPHAGAINonline.MultiLine = false;
            this.ucRPHAGAINonline.Name = "ucRPHAGAINonline";
            this.ucRPHAGAINonline.NumericOnly = false;
            this.ucRPHAGAINonline.PasswordChar = false;
            this.ucRPHAGAINonline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.ucRPHAGAINonline.PlaceHolderText = null;
            this.ucRPHAGAINonline.RegisterName = "";
            this.ucRPHAGAINonline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Bold;
            this.ucRPHAGAINonline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.ucRPHAGAINonline.UseOnlineValue = true;
            // 
            // btnCopyPhaseAdvanceToOffline
            // 
            this.btnCopyPhaseAdvanceToOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyPhaseAdvanceToOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyPhaseAdvanceToOffline.BorderRadius = 0;
            this.btnCopyPhaseAdvanceToOffline.BorderSize = 0;
            this.btnCopyPhaseAdvanceToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyPhaseAdvanceToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyPhaseAdvanceToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyPhaseAdvanceToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyPhaseAdvanceToOffline, "btnCopyPhaseAdvanceToOffline");
            this.btnCopyPhaseAdvanceToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyPhaseAdvanceToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyPhaseAdvanceToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyPhaseAdvanceToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyPhaseAdvanceToOffline.IconSize = 24;
            this.btnCopyPhaseAdvanceToOffline.Name = "btnCopyPhaseAdvanceToOffline";
            this.btnCopyPhaseAdvanceToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyPhaseAdvanceToOffline.UseVisualStyleBackColor = false;
            this.btnCopyPhaseAdvanceToOffline.Click += new System.EventHandler(this.btnCopyPhaseAdvanceToOffline_Click);
            // 
            // btnCopyPhaseAdvanceToOnline
            // 
            this.btnCopyPhaseAdvanceToOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyPhaseAdvanceToOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyPhaseAdvanceToOnline.BorderRadius = 0;
            this.btnCopyPhaseAdvanceToOnline.BorderSize = 0;
            this.btnCopyPhaseAdvanceToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Icon;
            this.btnCopyPhaseAdvanceToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyPhaseAdvanceToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.btnCopyPhaseAdvanceToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            resources.ApplyResources(this.btnCopyPhaseAdvanceToOnline, "btnCopyPhaseAdvanceToOnline");
            this.btnCopyPhaseAdvanceToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyPhaseAdvanceToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyPhaseAdvanceToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyPhaseAdvanceToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyPhaseAdvanceToOnline.IconSize = 24;
            this.btnCopyPhaseAdvanceToOnline.Name = "btnCopyPhaseAdvanceToOnline";
            this.btnCopyPhaseAdvanceToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bold;
            this.btnCopyPhaseAdvanceToOnline.UseVisualStyleBackColor = false;
            this.btnCopyPhaseAdvanceToOnline.Click += new System.EventHandler(this.btnCopyPhaseAdvanceToOnline_Click);
            // 
            // cbRSTPRESOffline
            // 
            resources.ApplyResources(this.cbRSTPRESOffline, "cbRSTPRESOffline");
            this.cbRSTPRESOffline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbRSTPRESOffline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbRSTPRESOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbRSTPRESOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbRSTPRESOffline.BorderRadius = 0;
            this.cbRSTPRESOffline.BorderSize = 1;
            this.cbRSTPRESOffline.Customizable = false;
            this.cbRSTPRESOffline.DataSource = null;
            this.cbRSTPRESOffline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbRSTPRESOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRSTPRESOffline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbRSTPRESOffline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbRSTPRESOffline.Items.AddRange(new object[] {
            resources.GetString("cbRSTPRESOffline.Items"),
            resources.GetString("cbRSTPRESOffline.Items1"),
            resources.GetString("cbRSTPRESOffline.Items2"),
            resources.GetString("cbRSTPRESOffline.Items3"),
            resources.GetString("cbRSTPRESOffline.Items4"),
            resources.GetString("cbRSTPRESOffline.Items5"),
            resources.GetString("cbRSTPRESOffline.Items6"),
            resources.GetString("cbRSTPRESOffline.Items7"),
            resources.GetString("cbRSTPRESOffline.Items8"),
            resources.GetString("cbRSTPRESOffline.Items9"),
            resources.GetString("cbRSTPRESOffline.Items10")});
            this.cbRSTPRESOffline.Name = "cbRSTPRESOffline";
            this.cbRSTPRESOffline.SelectedIndex = -1;
            this.cbRSTPRESOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.cbRSTPRESOffline.Texts = "";
            this.cbRSTPRESOffline.OnSelectedIndexChanged += new System.EventHandler(this.cbRSTPRESOffline_OnSelectedIndexChanged);
            // 
            // cbRSTPRESOnline
            // 
            resources.ApplyResources(this.cbRSTPRESOnline, "cbRSTPRESOnline");
            this.cbRSTPRESOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbRSTPRESOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbRSTPRESOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbRSTPRESOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbRSTPRESOnline.BorderRadius = 0;
            this.cbRSTPRESOnline.BorderSize = 1;
            this.cbRSTPRESOnline.Customizable = false;
            this.cbRSTPRESOnline.DataSource = null;
            this.cbRSTPRESOnline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbRSTPRESOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRSTPRESOnline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbRSTPRESOnline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbRSTPRESOnline.Items.AddRange(new object[] {
            resources.GetString("cbRSTPRESOnline.Items"),
            resources.GetString("cbRSTPRESOnline.Items1"),
            resources.GetString("cbRSTPRESOnline.Items2"),
            resources.GetString("cbRSTPRESOnline.Items3"),
            resources.GetString("cbRSTPRESOnline.Items4"),
            resources.GetString("cbRSTPRESOnline.Items5"),
            resources.GetString("cbRSTPRESOnline.Items6"),
            resources.GetString("cbRSTPRESOnline.Items7"),
            resources.GetString("cbRSTPRESOnline.Items8"),
            resources.GetString("cbRSTPRESOnline.Items9"),
            resources.GetString("cbRSTPRESOnline.Items10")});
            this.cbRSTPRESOnline.Name = "cbRSTPRESOnline";
            this.cbRSTPRESOnline.SelectedIndex = -1;
            this.cbRSTPRESOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Normal;
            this.cbRSTPRESOnline.Texts = "";
            this.cbRSTPRESOnline.OnSelectedIndexChanged += new System.EventHandler(this.cbRSTPRESOnline_OnSelectedIndexChanged);
            // 
            // rjLabel3
            // 
            resources.ApplyResources(this.rjLabel3, "rjLabel3");
            this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel3.LinkLabel = false;
            this.rjLabel3.Name = "rjLabel3";
            this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(this.rjLabel4, "rjLabel4");
            this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel4.LinkLabel = false;
            this.rjLabel4.Name = "rjLabel4";
            this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // lblStepperResolutionOffline
            // 
            resources.ApplyResources(this.lblStepperResolutionOffline, "lblStepperResolutionOffline");
            this.lblStepperResolutionOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblStepperResolutionOffline.LinkLabel = false;
            this.lblStepperResolutionOffline.Name = "lblStepperResolutionOffline";
            this.lblStepperResolutionOffline.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // lblStepperResolutionOnline
            // 
            resources.ApplyResources(this.lblStepperResolutionOnline, "lblStepperResolutionOnline");
            this.lblStepperResolutionOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblStepperResolutionOnline.LinkLabel = false;
            this.lblStepperResolutionOnline.Name = "lblStepperResolutionOnline";
            this.lblStepperResolutionOnline.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // rjLabel7
            // 
            resources.ApplyResources(this.rjLabel7, "rjLabel7");
            this.rjLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel7.LinkLabel = false;
            this.rjLabel7.Name = "rjLabel7";
            this.rjLabel7.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // rjLabel8
            // 
            resources.ApplyResources(this.rjLabel8, "rjLabel8");
            this.rjLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel8.LinkLabel = false;
            this.rjLabel8.Name = "rjLabel8";
            this.rjLabel8.Style = RJCodeUI_M1.RJControls.LabelStyle.Body;
            // 
            // frmAsse
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAsse";
            this.Load += new System.EventHandler(this.frmAsse_Load);
            this.rjPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelOffline.ResumeLayout(false);
            this.panelOnline.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel9;
        private ucGrigliaRegistri ucGrigliaRegistri1;
        private RJCodeUI_M1.RJControls.RJButton btnGroupPositionLoop;
        private RJCodeUI_M1.RJControls.RJButton btnGroupSpeedLoop;
        private RJCodeUI_M1.RJControls.RJButton btnGroupCurrentLoop;
        private RJCodeUI_M1.RJControls.RJButton btnGroupCommon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisModeOnline;
        private EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisModeOffline;
        private RJCodeUI_M1.RJControls.RJPanel panelOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJPanel panelOnline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RJCodeUI_M1.RJControls.RJLabel lblStepperResolutionOffline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableBLSOffline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableFLSOffline;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel3;
        private RJCodeUI_M1.RJControls.RJToggleButton rjToggleButton1;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableSWLowOffline;
        private ucRegisterTextBox ucRUPPLIMOnline;
        private ucRegisterTextBox ucLOWLIMOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableSWHighOffline;
        private ucRegisterTextBox ucRUPPLIMOffline;
        private ucRegisterTextBox ucLOWLIMOffline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableSWUppOffline;
        private RJCodeUI_M1.RJControls.RJLabel lblStepperResolutionOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableBLSOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableFLSOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableSWLowOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton btnEnableSWUppOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyLimitSwitchToOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyResolutionToOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyResolutionToOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyLimitSwitchToOnline;
        private ucRegisterTextBox ucRPHAGAINoffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel5;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel6;
        private ucRegisterTextBox ucRPHAGAINonline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyPhaseAdvanceToOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyPhaseAdvanceToOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbRSTPRESOffline;
        private RJCodeUI_M1.RJControls.RJComboBox cbRSTPRESOnline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel7;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel8;
    }
}
