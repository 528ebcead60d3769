namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucDigitalInputConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDigitalInputConfig));
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbOffline = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbFunzioneOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel13 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel15 = new RJCodeUI_M1.RJControls.RJLabel();
            this.cbActiveStateOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.toogleFilterOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.lblFunzioneOffline = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.gbOnline = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cbFunzioneOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.toogleFilterOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.rjLabel16 = new RJCodeUI_M1.RJControls.RJLabel();
            this.cbActiveStateOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.lblFunzioneOnline = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel18 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel8 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjComboBox1 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjButton3 = new RJCodeUI_M1.RJControls.RJButton();
            this.ucLed1 = new ucLed();
            this.rjLabel7 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjButton4 = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel6 = new RJCodeUI_M1.RJControls.RJLabel();
            this.toogleEnableOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.rjComboBox2 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjComboBox3 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel9 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toogleEnableOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.rjComboBox4 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel10 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbOffline.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gbOnline.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.Controls.Add(this.gbOffline, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyToOnline, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbOnline, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyToOffline, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gbOffline
            // 
            this.gbOffline.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.gbOffline, "gbOffline");
            this.gbOffline.Name = "gbOffline";
            this.gbOffline.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.cbFunzioneOffline, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.rjLabel13, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rjLabel15, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.cbActiveStateOffline, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.toogleFilterOffline, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblFunzioneOffline, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // cbFunzioneOffline
            // 
            resources.ApplyResources(this.cbFunzioneOffline, "cbFunzioneOffline");
            this.cbFunzioneOffline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbFunzioneOffline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbFunzioneOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbFunzioneOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOffline.BorderRadius = 0;
            this.cbFunzioneOffline.BorderSize = 1;
            this.cbFunzioneOffline.Customizable = false;
            this.cbFunzioneOffline.DataSource = null;
            this.cbFunzioneOffline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbFunzioneOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunzioneOffline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOffline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbFunzioneOffline.Items.AddRange(new object[] {
            resources.GetString("cbFunzioneOffline.Items"),
            resources.GetString("cbFunzioneOffline.Items1"),
            resources.GetString("cbFunzioneOffline.Items2"),
            resources.GetString("cbFunzioneOffline.Items3"),
            resources.GetString("cbFunzioneOffline.Items4"),
            resources.GetString("cbFunzioneOffline.Items5"),
            resources.GetString("cbFunzioneOffline.Items6"),
            resources.GetString("cbFunzioneOffline.Items7"),
            resources.GetString("cbFunzioneOffline.Items8"),
            resources.GetString("cbFunzioneOffline.Items9"),
            resources.GetString("cbFunzioneOffline.Items10"),
            resources.GetString("cbFunzioneOffline.Items11"),
            resources.GetString("cbFunzioneOffline.Items12"),
            resources.GetString("cbFunzioneOffline.Items13"),
            resources.GetString("cbFunzioneOffline.Items14"),
            resources.GetString("cbFunzioneOffline.Items15"),
            resources.GetString("cbFunzioneOffline.Items16"),
            resources.GetString("cbFunzioneOffline.Items17"),
            resources.GetString("cbFunzioneOffline.Items18"),
            resources.GetString("cbFunzioneOffline.Items19"),
            resources.GetString("cbFunzioneOffline.Items20"),
            resources.GetString("cbFunzioneOffline.Items21"),
            resources.GetString("cbFunzioneOffline.Items22")});
            this.cbFunzioneOffline.Name = "cbFunzioneOffline";
            this.cbFunzioneOffline.SelectedIndex = -1;
            this.cbFunzioneOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.cbFunzioneOffline.Texts = "";
            this.cbFunzioneOffline.OnSelectedIndexChanged += new System.EventHandler(this.cbFunzioneOffline_OnSelectedIndexChanged);
            // 
            // rjLabel13
            // 
            resources.ApplyResources(this.rjLabel13, "rjLabel13");
            this.rjLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel13.LinkLabel = false;
            this.rjLabel13.Name = "rjLabel13";
            this.rjLabel13.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel15
            // 
            resources.ApplyResources(this.rjLabel15, "rjLabel15");
            this.rjLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel15.LinkLabel = false;
            this.rjLabel15.Name = "rjLabel15";
            this.rjLabel15.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbActiveStateOffline
            // 
            resources.ApplyResources(this.cbActiveStateOffline, "cbActiveStateOffline");
            this.cbActiveStateOffline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbActiveStateOffline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbActiveStateOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbActiveStateOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbActiveStateOffline.BorderRadius = 0;
            this.cbActiveStateOffline.BorderSize = 1;
            this.cbActiveStateOffline.Customizable = false;
            this.cbActiveStateOffline.DataSource = null;
            this.cbActiveStateOffline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbActiveStateOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActiveStateOffline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbActiveStateOffline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbActiveStateOffline.Items.AddRange(new object[] {
            resources.GetString("cbActiveStateOffline.Items"),
            resources.GetString("cbActiveStateOffline.Items1")});
            this.cbActiveStateOffline.Name = "cbActiveStateOffline";
            this.cbActiveStateOffline.SelectedIndex = -1;
            this.cbActiveStateOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.cbActiveStateOffline.Texts = "";
            this.cbActiveStateOffline.OnSelectedIndexChanged += new System.EventHandler(this.cbActiveStateOffline_OnSelectedIndexChanged);
            // 
            // toogleFilterOffline
            // 
            this.toogleFilterOffline.Activated = false;
            resources.ApplyResources(this.toogleFilterOffline, "toogleFilterOffline");
            this.toogleFilterOffline.Customizable = false;
            this.toogleFilterOffline.Name = "toogleFilterOffline";
            this.toogleFilterOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleFilterOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.toogleFilterOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleFilterOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleFilterOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.toogleFilterOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleFilterOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.toogleFilterOffline.UseVisualStyleBackColor = true;
            this.toogleFilterOffline.CheckedChanged += new System.EventHandler(this.toogleFilterOffline_CheckedChanged);
            // 
            // lblFunzioneOffline
            // 
            resources.ApplyResources(this.lblFunzioneOffline, "lblFunzioneOffline");
            this.lblFunzioneOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblFunzioneOffline.LinkLabel = false;
            this.lblFunzioneOffline.Name = "lblFunzioneOffline";
            this.lblFunzioneOffline.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnCopyToOnline
            // 
            this.btnCopyToOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOnline.BorderRadius = 0;
            this.btnCopyToOnline.BorderSize = 0;
            this.btnCopyToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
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
            this.btnCopyToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnCopyToOnline.UseVisualStyleBackColor = false;
            this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
            // 
            // gbOnline
            // 
            this.gbOnline.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.gbOnline, "gbOnline");
            this.gbOnline.Name = "gbOnline";
            this.gbOnline.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.cbFunzioneOnline, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.toogleFilterOnline, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.rjLabel16, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbActiveStateOnline, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblFunzioneOnline, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.rjLabel18, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // cbFunzioneOnline
            // 
            resources.ApplyResources(this.cbFunzioneOnline, "cbFunzioneOnline");
            this.cbFunzioneOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbFunzioneOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbFunzioneOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbFunzioneOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOnline.BorderRadius = 0;
            this.cbFunzioneOnline.BorderSize = 1;
            this.cbFunzioneOnline.Customizable = false;
            this.cbFunzioneOnline.DataSource = null;
            this.cbFunzioneOnline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbFunzioneOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunzioneOnline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOnline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbFunzioneOnline.Items.AddRange(new object[] {
            resources.GetString("cbFunzioneOnline.Items"),
            resources.GetString("cbFunzioneOnline.Items1"),
            resources.GetString("cbFunzioneOnline.Items2"),
            resources.GetString("cbFunzioneOnline.Items3"),
            resources.GetString("cbFunzioneOnline.Items4"),
            resources.GetString("cbFunzioneOnline.Items5"),
            resources.GetString("cbFunzioneOnline.Items6"),
            resources.GetString("cbFunzioneOnline.Items7"),
            resources.GetString("cbFunzioneOnline.Items8"),
            resources.GetString("cbFunzioneOnline.Items9"),
            resources.GetString("cbFunzioneOnline.Items10"),
            resources.GetString("cbFunzioneOnline.Items11"),
            resources.GetString("cbFunzioneOnline.Items12"),
            resources.GetString("cbFunzioneOnline.Items13"),
            resources.GetString("cbFunzioneOnline.Items14"),
            resources.GetString("cbFunzioneOnline.Items15"),
            resources.GetString("cbFunzioneOnline.Items16"),
            resources.GetString("cbFunzioneOnline.Items17"),
            resources.GetString("cbFunzioneOnline.Items18"),
            resources.GetString("cbFunzioneOnline.Items19"),
            resources.GetString("cbFunzioneOnline.Items20"),
            resources.GetString("cbFunzioneOnline.Items21"),
            resources.GetString("cbFunzioneOnline.Items22")});
            this.cbFunzioneOnline.Name = "cbFunzioneOnline";
            this.cbFunzioneOnline.SelectedIndex = -1;
            this.cbFunzioneOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.cbFunzioneOnline.Texts = "";
            this.cbFunzioneOnline.OnSelectedIndexChanged += new System.EventHandler(this.cbFunzioneOnline_OnSelectedIndexChanged);
            // 
            // toogleFilterOnline
            // 
            this.toogleFilterOnline.Activated = false;
            resources.ApplyResources(this.toogleFilterOnline, "toogleFilterOnline");
            this.toogleFilterOnline.Customizable = false;
            this.toogleFilterOnline.Name = "toogleFilterOnline";
            this.toogleFilterOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleFilterOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.toogleFilterOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleFilterOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleFilterOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.toogleFilterOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleFilterOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.toogleFilterOnline.UseVisualStyleBackColor = true;
            this.toogleFilterOnline.CheckedChanged += new System.EventHandler(this.toogleFilterOnline_CheckedChanged);
            // 
            // rjLabel16
            // 
            resources.ApplyResources(this.rjLabel16, "rjLabel16");
            this.rjLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel16.LinkLabel = false;
            this.rjLabel16.Name = "rjLabel16";
            this.rjLabel16.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbActiveStateOnline
            // 
            resources.ApplyResources(this.cbActiveStateOnline, "cbActiveStateOnline");
            this.cbActiveStateOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbActiveStateOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbActiveStateOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.cbActiveStateOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbActiveStateOnline.BorderRadius = 0;
            this.cbActiveStateOnline.BorderSize = 1;
            this.cbActiveStateOnline.Customizable = false;
            this.cbActiveStateOnline.DataSource = null;
            this.cbActiveStateOnline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbActiveStateOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbActiveStateOnline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbActiveStateOnline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbActiveStateOnline.Items.AddRange(new object[] {
            resources.GetString("cbActiveStateOnline.Items"),
            resources.GetString("cbActiveStateOnline.Items1")});
            this.cbActiveStateOnline.Name = "cbActiveStateOnline";
            this.cbActiveStateOnline.SelectedIndex = -1;
            this.cbActiveStateOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.cbActiveStateOnline.Texts = "";
            this.cbActiveStateOnline.OnSelectedIndexChanged += new System.EventHandler(this.cbActiveStateOnline_OnSelectedIndexChanged);
            // 
            // lblFunzioneOnline
            // 
            resources.ApplyResources(this.lblFunzioneOnline, "lblFunzioneOnline");
            this.lblFunzioneOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblFunzioneOnline.LinkLabel = false;
            this.lblFunzioneOnline.Name = "lblFunzioneOnline";
            this.lblFunzioneOnline.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel18
            // 
            resources.ApplyResources(this.rjLabel18, "rjLabel18");
            this.rjLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel18.LinkLabel = false;
            this.rjLabel18.Name = "rjLabel18";
            this.rjLabel18.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnCopyToOffline
            // 
            this.btnCopyToOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.btnCopyToOffline.BorderRadius = 0;
            this.btnCopyToOffline.BorderSize = 0;
            this.btnCopyToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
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
            this.btnCopyToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.btnCopyToOffline.UseVisualStyleBackColor = false;
            this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
            // 
            // rjLabel8
            // 
            resources.ApplyResources(this.rjLabel8, "rjLabel8");
            this.rjLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.rjLabel8, 3);
            this.rjLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(99)))));
            this.rjLabel8.LinkLabel = false;
            this.rjLabel8.Name = "rjLabel8";
            this.rjLabel8.Style = RJCodeUI_M1.RJControls.LabelStyle.BarText;
            // 
            // rjComboBox1
            // 
            this.rjComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.rjComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.rjComboBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.rjComboBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox1.BorderRadius = 0;
            this.rjComboBox1.BorderSize = 1;
            this.rjComboBox1.Customizable = false;
            this.rjComboBox1.DataSource = null;
            resources.ApplyResources(this.rjComboBox1, "rjComboBox1");
            this.rjComboBox1.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rjComboBox1.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox1.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjComboBox1.Items.AddRange(new object[] {
            resources.GetString("rjComboBox1.Items"),
            resources.GetString("rjComboBox1.Items1")});
            this.rjComboBox1.Name = "rjComboBox1";
            this.rjComboBox1.SelectedIndex = -1;
            this.rjComboBox1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.rjComboBox1.Texts = "";
            // 
            // rjLabel5
            // 
            resources.ApplyResources(this.rjLabel5, "rjLabel5");
            this.rjLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel5.LinkLabel = false;
            this.rjLabel5.Name = "rjLabel5";
            this.rjLabel5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjButton3
            // 
            this.rjButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjButton3.BorderRadius = 0;
            this.rjButton3.BorderSize = 0;
            this.rjButton3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.rjButton3, "rjButton3");
            this.rjButton3.FlatAppearance.BorderSize = 0;
            this.rjButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.rjButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.rjButton3.ForeColor = System.Drawing.Color.White;
            this.rjButton3.IconChar = FontAwesome.Sharp.IconChar.None;
            this.rjButton3.IconColor = System.Drawing.Color.White;
            this.rjButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.rjButton3.IconSize = 24;
            this.rjButton3.Name = "rjButton3";
            this.rjButton3.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.rjButton3.UseVisualStyleBackColor = false;
            // 
            // ucLed1
            // 
            resources.ApplyResources(this.ucLed1, "ucLed1");
            this.ucLed1.HeaderText = "";
            this.ucLed1.LedColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.ucLed1.MessageText = "";
            this.ucLed1.Name = "ucLed1";
            // 
            // rjLabel7
            // 
            resources.ApplyResources(this.rjLabel7, "rjLabel7");
            this.rjLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel7.LinkLabel = false;
            this.rjLabel7.Name = "rjLabel7";
            this.rjLabel7.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(this.rjLabel4, "rjLabel4");
            this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel4.LinkLabel = false;
            this.rjLabel4.Name = "rjLabel4";
            this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjButton4
            // 
            this.rjButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjButton4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjButton4.BorderRadius = 0;
            this.rjButton4.BorderSize = 0;
            this.rjButton4.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.rjButton4, "rjButton4");
            this.rjButton4.FlatAppearance.BorderSize = 0;
            this.rjButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(113)))), ((int)(((byte)(169)))));
            this.rjButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(106)))), ((int)(((byte)(158)))));
            this.rjButton4.ForeColor = System.Drawing.Color.White;
            this.rjButton4.IconChar = FontAwesome.Sharp.IconChar.None;
            this.rjButton4.IconColor = System.Drawing.Color.White;
            this.rjButton4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.rjButton4.IconSize = 24;
            this.rjButton4.Name = "rjButton4";
            this.rjButton4.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.rjButton4.UseVisualStyleBackColor = false;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel6
            // 
            resources.ApplyResources(this.rjLabel6, "rjLabel6");
            this.rjLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel6.LinkLabel = false;
            this.rjLabel6.Name = "rjLabel6";
            this.rjLabel6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // toogleEnableOffline
            // 
            this.toogleEnableOffline.Activated = false;
            resources.ApplyResources(this.toogleEnableOffline, "toogleEnableOffline");
            this.toogleEnableOffline.Customizable = false;
            this.toogleEnableOffline.Name = "toogleEnableOffline";
            this.toogleEnableOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleEnableOffline.OFF_TextColor = System.Drawing.Color.Gray;
            this.toogleEnableOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleEnableOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleEnableOffline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.toogleEnableOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleEnableOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.toogleEnableOffline.UseVisualStyleBackColor = true;
            // 
            // rjComboBox2
            // 
            this.rjComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.rjComboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.rjComboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.rjComboBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox2.BorderRadius = 0;
            this.rjComboBox2.BorderSize = 1;
            this.rjComboBox2.Customizable = false;
            this.rjComboBox2.DataSource = null;
            resources.ApplyResources(this.rjComboBox2, "rjComboBox2");
            this.rjComboBox2.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rjComboBox2.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox2.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjComboBox2.Items.AddRange(new object[] {
            resources.GetString("rjComboBox2.Items"),
            resources.GetString("rjComboBox2.Items1"),
            resources.GetString("rjComboBox2.Items2"),
            resources.GetString("rjComboBox2.Items3"),
            resources.GetString("rjComboBox2.Items4"),
            resources.GetString("rjComboBox2.Items5"),
            resources.GetString("rjComboBox2.Items6"),
            resources.GetString("rjComboBox2.Items7"),
            resources.GetString("rjComboBox2.Items8"),
            resources.GetString("rjComboBox2.Items9"),
            resources.GetString("rjComboBox2.Items10"),
            resources.GetString("rjComboBox2.Items11"),
            resources.GetString("rjComboBox2.Items12"),
            resources.GetString("rjComboBox2.Items13"),
            resources.GetString("rjComboBox2.Items14"),
            resources.GetString("rjComboBox2.Items15")});
            this.rjComboBox2.Name = "rjComboBox2";
            this.rjComboBox2.SelectedIndex = -1;
            this.rjComboBox2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.rjComboBox2.Texts = "";
            // 
            // rjComboBox3
            // 
            this.rjComboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.rjComboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.rjComboBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.rjComboBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox3.BorderRadius = 0;
            this.rjComboBox3.BorderSize = 1;
            this.rjComboBox3.Customizable = false;
            this.rjComboBox3.DataSource = null;
            resources.ApplyResources(this.rjComboBox3, "rjComboBox3");
            this.rjComboBox3.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rjComboBox3.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox3.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjComboBox3.Items.AddRange(new object[] {
            resources.GetString("rjComboBox3.Items"),
            resources.GetString("rjComboBox3.Items1"),
            resources.GetString("rjComboBox3.Items2"),
            resources.GetString("rjComboBox3.Items3"),
            resources.GetString("rjComboBox3.Items4"),
            resources.GetString("rjComboBox3.Items5"),
            resources.GetString("rjComboBox3.Items6"),
            resources.GetString("rjComboBox3.Items7"),
            resources.GetString("rjComboBox3.Items8"),
            resources.GetString("rjComboBox3.Items9"),
            resources.GetString("rjComboBox3.Items10"),
            resources.GetString("rjComboBox3.Items11"),
            resources.GetString("rjComboBox3.Items12"),
            resources.GetString("rjComboBox3.Items13"),
            resources.GetString("rjComboBox3.Items14"),
            resources.GetString("rjComboBox3.Items15")});
            this.rjComboBox3.Name = "rjComboBox3";
            this.rjComboBox3.SelectedIndex = -1;
            this.rjComboBox3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.rjComboBox3.Texts = "";
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.rjLabel9, 3);
            this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(99)))));
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.BarText;
            // 
            // rjLabel3
            // 
            resources.ApplyResources(this.rjLabel3, "rjLabel3");
            this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel3.LinkLabel = false;
            this.rjLabel3.Name = "rjLabel3";
            this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.rjLabel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjComboBox2, 9, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucLed1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.toogleEnableOnline, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjComboBox3, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjComboBox1, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjButton4, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjComboBox4, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjButton3, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.toogleEnableOffline, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel10, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel4, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel5, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel6, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel7, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel8, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel9, 7, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // toogleEnableOnline
            // 
            this.toogleEnableOnline.Activated = false;
            resources.ApplyResources(this.toogleEnableOnline, "toogleEnableOnline");
            this.toogleEnableOnline.Customizable = false;
            this.toogleEnableOnline.Name = "toogleEnableOnline";
            this.toogleEnableOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleEnableOnline.OFF_TextColor = System.Drawing.Color.Gray;
            this.toogleEnableOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.toogleEnableOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleEnableOnline.ON_TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.toogleEnableOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.toogleEnableOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.toogleEnableOnline.UseVisualStyleBackColor = true;
            // 
            // rjComboBox4
            // 
            this.rjComboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.rjComboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.rjComboBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.rjComboBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox4.BorderRadius = 0;
            this.rjComboBox4.BorderSize = 1;
            this.rjComboBox4.Customizable = false;
            this.rjComboBox4.DataSource = null;
            resources.ApplyResources(this.rjComboBox4, "rjComboBox4");
            this.rjComboBox4.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rjComboBox4.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjComboBox4.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.rjComboBox4.Items.AddRange(new object[] {
            resources.GetString("rjComboBox4.Items"),
            resources.GetString("rjComboBox4.Items1")});
            this.rjComboBox4.Name = "rjComboBox4";
            this.rjComboBox4.SelectedIndex = -1;
            this.rjComboBox4.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.rjComboBox4.Texts = "";
            // 
            // rjLabel10
            // 
            resources.ApplyResources(this.rjLabel10, "rjLabel10");
            this.rjLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel10.LinkLabel = false;
            this.rjLabel10.Name = "rjLabel10";
            this.rjLabel10.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // ucDigitalInputConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.Name = "ucDigitalInputConfig";
            this.Load += new System.EventHandler(this.ucDigitalInputConfig_Load);
            this.rjPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbOffline.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.gbOnline.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJComboBox cbActiveStateOffline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleFilterOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbActiveStateOnline;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleFilterOffline;
        private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox2;
        private ucLed ucLed1;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOnline;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox3;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox1;
        private RJCodeUI_M1.RJControls.RJButton rjButton4;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox4;
        private RJCodeUI_M1.RJControls.RJButton rjButton3;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel10;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel5;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel6;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel7;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel9;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel13;
        private RJCodeUI_M1.RJControls.RJLabel lblFunzioneOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel15;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel16;
        private RJCodeUI_M1.RJControls.RJLabel lblFunzioneOnline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel18;
        private System.Windows.Forms.GroupBox gbOnline;
        private System.Windows.Forms.GroupBox gbOffline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
