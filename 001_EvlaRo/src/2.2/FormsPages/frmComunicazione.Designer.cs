namespace EvlaRo._2._2.FormsPages {
    partial class frmComunicazione {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComunicazione));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroupModBus = new RJCodeUI_M1.RJControls.RJButton();
            this.lblRestartReminder = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnGroupCAN = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupProfibus = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCANexplorer = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupEthernet = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupEthercat = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupProfinet = new RJCodeUI_M1.RJControls.RJButton();
            this.ucGrigliaRegistri1 = new ucGrigliaRegistri();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjLabel9 = new RJCodeUI_M1.RJControls.RJLabel();
            this.bntReadNomeProfinet = new RJCodeUI_M1.RJControls.RJButton();
            this.bntWriteNomeProfinet = new RJCodeUI_M1.RJControls.RJButton();
            this.tbProfinetNameOffline = new RJCodeUI_M1.RJControls.RJTextBox();
            this.tbProfinetNameOnline = new RJCodeUI_M1.RJControls.RJTextBox();
            this.gbProfinetName = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbProfinetName.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnGroupModBus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRestartReminder, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGroupCAN, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnGroupProfibus, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCANexplorer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnGroupEthernet, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnGroupEthercat, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnGroupProfinet, 5, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnGroupModBus
            // 
            this.btnGroupModBus.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupModBus.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupModBus.BorderRadius = 0;
            this.btnGroupModBus.BorderSize = 0;
            this.btnGroupModBus.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupModBus, "btnGroupModBus");
            this.btnGroupModBus.FlatAppearance.BorderSize = 0;
            this.btnGroupModBus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupModBus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupModBus.ForeColor = System.Drawing.Color.White;
            this.btnGroupModBus.IconChar = FontAwesome.Sharp.IconChar.WaveSquare;
            this.btnGroupModBus.IconColor = System.Drawing.Color.White;
            this.btnGroupModBus.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupModBus.IconSize = 24;
            this.btnGroupModBus.Name = "btnGroupModBus";
            this.btnGroupModBus.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupModBus.UseVisualStyleBackColor = false;
            this.btnGroupModBus.Click += new System.EventHandler(this.btnGroupModBus_Click);
            // 
            // lblRestartReminder
            // 
            this.lblRestartReminder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.lblRestartReminder, 3);
            resources.ApplyResources(this.lblRestartReminder, "lblRestartReminder");
            this.lblRestartReminder.ForeColor = System.Drawing.Color.FromArgb(105, 103, 105);
            this.lblRestartReminder.LinkLabel = false;
            this.lblRestartReminder.Name = "lblRestartReminder";
            this.lblRestartReminder.Style = RJCodeUI_M1.RJControls.LabelStyle.Custom2;
            // 
            // btnGroupCAN
            // 
            this.btnGroupCAN.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupCAN.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupCAN.BorderRadius = 0;
            this.btnGroupCAN.BorderSize = 0;
            this.btnGroupCAN.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupCAN, "btnGroupCAN");
            this.btnGroupCAN.FlatAppearance.BorderSize = 0;
            this.btnGroupCAN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupCAN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupCAN.ForeColor = System.Drawing.Color.White;
            this.btnGroupCAN.IconChar = FontAwesome.Sharp.IconChar.Dog;
            this.btnGroupCAN.IconColor = System.Drawing.Color.White;
            this.btnGroupCAN.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupCAN.IconSize = 24;
            this.btnGroupCAN.Name = "btnGroupCAN";
            this.btnGroupCAN.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupCAN.UseVisualStyleBackColor = false;
            this.btnGroupCAN.Click += new System.EventHandler(this.btnGroupCAN_Click);
            // 
            // btnGroupProfibus
            // 
            this.btnGroupProfibus.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupProfibus.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupProfibus.BorderRadius = 0;
            this.btnGroupProfibus.BorderSize = 0;
            this.btnGroupProfibus.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupProfibus, "btnGroupProfibus");
            this.btnGroupProfibus.FlatAppearance.BorderSize = 0;
            this.btnGroupProfibus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupProfibus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupProfibus.ForeColor = System.Drawing.Color.White;
            this.btnGroupProfibus.IconChar = FontAwesome.Sharp.IconChar.Bus;
            this.btnGroupProfibus.IconColor = System.Drawing.Color.White;
            this.btnGroupProfibus.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupProfibus.IconSize = 24;
            this.btnGroupProfibus.Name = "btnGroupProfibus";
            this.btnGroupProfibus.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupProfibus.UseVisualStyleBackColor = false;
            this.btnGroupProfibus.Click += new System.EventHandler(this.btnGroupProfibus_Click);
            // 
            // btnCANexplorer
            // 
            this.btnCANexplorer.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCANexplorer.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCANexplorer.BorderRadius = 0;
            this.btnCANexplorer.BorderSize = 0;
            this.btnCANexplorer.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnCANexplorer, "btnCANexplorer");
            this.btnCANexplorer.FlatAppearance.BorderSize = 0;
            this.btnCANexplorer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCANexplorer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCANexplorer.ForeColor = System.Drawing.Color.White;
            this.btnCANexplorer.IconChar = FontAwesome.Sharp.IconChar.MagnifyingGlass;
            this.btnCANexplorer.IconColor = System.Drawing.Color.White;
            this.btnCANexplorer.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCANexplorer.IconSize = 24;
            this.btnCANexplorer.Name = "btnCANexplorer";
            this.btnCANexplorer.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnCANexplorer.UseVisualStyleBackColor = false;
            this.btnCANexplorer.Click += new System.EventHandler(this.btnCANexplorer_Click);
            // 
            // btnGroupEthernet
            // 
            this.btnGroupEthernet.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEthernet.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEthernet.BorderRadius = 0;
            this.btnGroupEthernet.BorderSize = 0;
            this.btnGroupEthernet.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupEthernet, "btnGroupEthernet");
            this.btnGroupEthernet.FlatAppearance.BorderSize = 0;
            this.btnGroupEthernet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupEthernet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupEthernet.ForeColor = System.Drawing.Color.White;
            this.btnGroupEthernet.IconChar = FontAwesome.Sharp.IconChar.Ethernet;
            this.btnGroupEthernet.IconColor = System.Drawing.Color.White;
            this.btnGroupEthernet.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupEthernet.IconSize = 24;
            this.btnGroupEthernet.Name = "btnGroupEthernet";
            this.btnGroupEthernet.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupEthernet.UseVisualStyleBackColor = false;
            this.btnGroupEthernet.Click += new System.EventHandler(this.btnGroupEthernet_Click);
            // 
            // btnGroupEthercat
            // 
            this.btnGroupEthercat.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEthercat.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEthercat.BorderRadius = 0;
            this.btnGroupEthercat.BorderSize = 0;
            this.btnGroupEthercat.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupEthercat, "btnGroupEthercat");
            this.btnGroupEthercat.FlatAppearance.BorderSize = 0;
            this.btnGroupEthercat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupEthercat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupEthercat.ForeColor = System.Drawing.Color.White;
            this.btnGroupEthercat.IconChar = FontAwesome.Sharp.IconChar.Cat;
            this.btnGroupEthercat.IconColor = System.Drawing.Color.White;
            this.btnGroupEthercat.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupEthercat.IconSize = 24;
            this.btnGroupEthercat.Name = "btnGroupEthercat";
            this.btnGroupEthercat.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupEthercat.UseVisualStyleBackColor = false;
            this.btnGroupEthercat.Click += new System.EventHandler(this.btnGroupEthercat_Click);
            // 
            // btnGroupProfinet
            // 
            this.btnGroupProfinet.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupProfinet.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupProfinet.BorderRadius = 0;
            this.btnGroupProfinet.BorderSize = 0;
            this.btnGroupProfinet.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom1;
            resources.ApplyResources(this.btnGroupProfinet, "btnGroupProfinet");
            this.btnGroupProfinet.FlatAppearance.BorderSize = 0;
            this.btnGroupProfinet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupProfinet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupProfinet.ForeColor = System.Drawing.Color.White;
            this.btnGroupProfinet.IconChar = FontAwesome.Sharp.IconChar.DiagramProject;
            this.btnGroupProfinet.IconColor = System.Drawing.Color.White;
            this.btnGroupProfinet.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupProfinet.IconSize = 24;
            this.btnGroupProfinet.Name = "btnGroupProfinet";
            this.btnGroupProfinet.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnGroupProfinet.UseVisualStyleBackColor = false;
            this.btnGroupProfinet.Click += new System.EventHandler(this.btnGroupProfinet_Click);
            // 
            // ucGrigliaRegistri1
            // 
            resources.ApplyResources(this.ucGrigliaRegistri1, "ucGrigliaRegistri1");
            this.ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
            this.ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
            this.ucGrigliaRegistri1.SearchText = "";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 200;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.Custom3;
            // 
            // bntReadNomeProfinet
            // 
            resources.ApplyResources(this.bntReadNomeProfinet, "bntReadNomeProfinet");
            this.bntReadNomeProfinet.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.bntReadNomeProfinet.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.bntReadNomeProfinet.BorderRadius = 0;
            this.bntReadNomeProfinet.BorderSize = 0;
            this.bntReadNomeProfinet.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom6;
            this.bntReadNomeProfinet.FlatAppearance.BorderSize = 0;
            this.bntReadNomeProfinet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.bntReadNomeProfinet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.bntReadNomeProfinet.ForeColor = System.Drawing.Color.White;
            this.bntReadNomeProfinet.IconChar = FontAwesome.Sharp.IconChar.CircleArrowLeft;
            this.bntReadNomeProfinet.IconColor = System.Drawing.Color.Transparent;
            this.bntReadNomeProfinet.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.bntReadNomeProfinet.IconSize = 24;
            this.bntReadNomeProfinet.Name = "bntReadNomeProfinet";
            this.bntReadNomeProfinet.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.bntReadNomeProfinet.UseVisualStyleBackColor = false;
            this.bntReadNomeProfinet.Click += new System.EventHandler(this.bntReadNomeProfinet_Click);
            // 
            // bntWriteNomeProfinet
            // 
            resources.ApplyResources(this.bntWriteNomeProfinet, "bntWriteNomeProfinet");
            this.bntWriteNomeProfinet.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.bntWriteNomeProfinet.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.bntWriteNomeProfinet.BorderRadius = 0;
            this.bntWriteNomeProfinet.BorderSize = 0;
            this.bntWriteNomeProfinet.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom6;
            this.bntWriteNomeProfinet.FlatAppearance.BorderSize = 0;
            this.bntWriteNomeProfinet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.bntWriteNomeProfinet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.bntWriteNomeProfinet.ForeColor = System.Drawing.Color.White;
            this.bntWriteNomeProfinet.IconChar = FontAwesome.Sharp.IconChar.CircleArrowRight;
            this.bntWriteNomeProfinet.IconColor = System.Drawing.Color.Transparent;
            this.bntWriteNomeProfinet.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.bntWriteNomeProfinet.IconSize = 24;
            this.bntWriteNomeProfinet.Name = "bntWriteNomeProfinet";
            this.bntWriteNomeProfinet.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.bntWriteNomeProfinet.UseVisualStyleBackColor = false;
            this.bntWriteNomeProfinet.Click += new System.EventHandler(this.bntWriteNomeProfinet_Click);
            // 
            // tbProfinetNameOffline
            // 
            resources.ApplyResources(this.tbProfinetNameOffline, "tbProfinetNameOffline");
            this.tbProfinetNameOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tbProfinetNameOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.tbProfinetNameOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            this.tbProfinetNameOffline.BorderRadius = 0;
            this.tbProfinetNameOffline.BorderSize = 2;
            this.tbProfinetNameOffline.Customizable = false;
            this.tbProfinetNameOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbProfinetNameOffline.MultiLine = false;
            this.tbProfinetNameOffline.Name = "tbProfinetNameOffline";
            this.tbProfinetNameOffline.NumericOnly = false;
            this.tbProfinetNameOffline.PasswordChar = false;
            this.tbProfinetNameOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.tbProfinetNameOffline.PlaceHolderText = null;
            this.tbProfinetNameOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Fancy;
            this.tbProfinetNameOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbProfinetNameOffline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProfinetNameOffline_KeyDown);
            this.tbProfinetNameOffline.Leave += new System.EventHandler(this.tbProfinetNameOffline_Leave);
            this.tbProfinetNameOffline.MouseEnter += new System.EventHandler(this.tbProfinetNameOffline_MouseEnter);
            // 
            // tbProfinetNameOnline
            // 
            resources.ApplyResources(this.tbProfinetNameOnline, "tbProfinetNameOnline");
            this.tbProfinetNameOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tbProfinetNameOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.tbProfinetNameOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            this.tbProfinetNameOnline.BorderRadius = 0;
            this.tbProfinetNameOnline.BorderSize = 2;
            this.tbProfinetNameOnline.Customizable = false;
            this.tbProfinetNameOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbProfinetNameOnline.MultiLine = false;
            this.tbProfinetNameOnline.Name = "tbProfinetNameOnline";
            this.tbProfinetNameOnline.NumericOnly = false;
            this.tbProfinetNameOnline.PasswordChar = false;
            this.tbProfinetNameOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.tbProfinetNameOnline.PlaceHolderText = null;
            this.tbProfinetNameOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Fancy;
            this.tbProfinetNameOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbProfinetNameOnline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProfinetNameOnline_KeyDown);
            // 
            // gbProfinetName
            // 
            this.gbProfinetName.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.gbProfinetName, "gbProfinetName");
            this.gbProfinetName.Name = "gbProfinetName";
            this.gbProfinetName.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.rjLabel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbProfinetNameOnline, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel2, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbProfinetNameOffline, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.bntReadNomeProfinet, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.bntWriteNomeProfinet, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnCopyOffline, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnCopyOnline, 2, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(105, 103, 105);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Custom2;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(105, 103, 105);
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Custom2;
            // 
            // btnCopyOffline
            // 
            resources.ApplyResources(this.btnCopyOffline, "btnCopyOffline");
            this.btnCopyOffline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyOffline.BorderRadius = 0;
            this.btnCopyOffline.BorderSize = 0;
            this.btnCopyOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom6;
            this.btnCopyOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyOffline.IconChar = FontAwesome.Sharp.IconChar.CircleArrowLeft;
            this.btnCopyOffline.IconColor = System.Drawing.Color.Transparent;
            this.btnCopyOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyOffline.IconSize = 24;
            this.btnCopyOffline.Name = "btnCopyOffline";
            this.btnCopyOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnCopyOffline.UseVisualStyleBackColor = false;
            this.btnCopyOffline.Click += new System.EventHandler(this.btnCopyOffline_Click);
            //  
            // btnCopyOnline
            //  
            resources.ApplyResources(this.btnCopyOnline, "btnCopyOnline");
            this.btnCopyOnline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyOnline.BorderRadius = 0;
            this.btnCopyOnline.BorderSize = 0;
            this.btnCopyOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom6;
            this.btnCopyOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyOnline.IconChar = FontAwesome.Sharp.IconChar.CircleArrowLeft;
            this.btnCopyOnline.IconColor = System.Drawing.Color.Transparent;
            this.btnCopyOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyOnline.IconSize = 24;
            this.btnCopyOnline.Name = "btnCopyOnline";
            this.btnCopyOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Fancy;
            this.btnCopyOnline.UseVisualStyleBackColor = false;
            this.btnCopyOnline.Click += new System.EventHandler(this.btnCopyOnline_Click);

            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbProfinetName, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ucGrigliaRegistri1, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // frmComunicazione
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.rjLabel9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmComunicazione";
            this.Load += new System.EventHandler(this.frmParametriComunicazione_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbProfinetName.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RJCodeUI_M1.RJControls.RJButton btnGroupModBus;
        private RJCodeUI_M1.RJControls.RJButton btnGroupCAN;
        private RJCodeUI_M1.RJControls.RJButton btnGroupProfibus;
        private RJCodeUI_M1.RJControls.RJButton btnGroupEthernet;
        private RJCodeUI_M1.RJControls.RJButton btnGroupEthercat;
        private RJCodeUI_M1.RJControls.RJButton btnGroupProfinet;
        private ucGrigliaRegistri ucGrigliaRegistri1;
        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel9;
        private RJCodeUI_M1.RJControls.RJLabel lblRestartReminder;
        private RJCodeUI_M1.RJControls.RJButton btnCANexplorer;
        private RJCodeUI_M1.RJControls.RJButton bntReadNomeProfinet;
        private RJCodeUI_M1.RJControls.RJButton bntWriteNomeProfinet;
        private RJCodeUI_M1.RJControls.RJTextBox tbProfinetNameOffline;
        private RJCodeUI_M1.RJControls.RJTextBox tbProfinetNameOnline;
        private System.Windows.Forms.GroupBox gbProfinetName;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private RJCodeUI_M1.RJControls.RJButton btnCopyOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyOnline;
    }
}
