using FlexControls;
using FontAwesome.Sharp;
using RJCodeUI_M1.RJControls;

namespace EvlaRo
{
    partial class frmConnessioneDrive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnessioneDrive));
            TimerRefresh = new System.Windows.Forms.Timer(components);
            label12 = new RJLabel();
            label13 = new RJLabel();
            lblBaudRate = new RJLabel();
            lblIPAddress = new RJLabel();
            lblComPorts = new RJLabel();
            cbCOMPorts = new RJComboBox();
            cbBaudRate = new RJComboBox();
            lblStandard502 = new RJLabel();
            lblTCPPort = new RJLabel();
            rbUSBSerialeConnection = new RJRadioButton();
            lblSlaveAddress = new RJLabel();
            cbSlaveAddress = new RJComboBox();
            cb32BitFormat = new RJComboBox();
            cbParity = new RJComboBox();
            lbl32BitFormat = new RJLabel();
            lblParity = new RJLabel();
            cbStop = new RJComboBox();
            lblBitStop = new RJLabel();
            cbInfinityRetry = new RJCheckBox();
            rjPanel1 = new RJPanel();
            btnConnetti = new RJButton();
            btnAutoDiscover = new RJButton();
            btnSetDefaultValues = new RJButton();
            rjPanel3 = new RJPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            rbEthernetConnection = new RJRadioButton();
            rjPanel5 = new RJPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            tbTimeout = new RJTextBox();
            rjLabel1 = new RJLabel();
            rjlblNumAsse = new RJLabel();
            rjPanelETH = new RJPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            btnCopyFromProject = new RJButton();
            tbTcpIpPort = new RJTextBox();
            ipaddrIPSlave = new IPAddressControl();
            rjPanelRS232 = new RJPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            rjbtnRefreshComPorts = new RJButton();
            rjLabel9 = new RJLabel();
            rjPanel2 = new RJPanel();
            rjPanel1.SuspendLayout();
            rjPanel3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            rjPanel5.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            rjPanelETH.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            rjPanelRS232.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            rjPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // TimerRefresh
            // 
            TimerRefresh.Enabled = true;
            TimerRefresh.Interval = 250;
            TimerRefresh.Tick += TimerRefresh_Tick;
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.ForeColor = Color.FromArgb(132, 129, 132);
            label12.LinkLabel = false;
            label12.Name = "label12";
            label12.Style = LabelStyle.Normal;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.ForeColor = Color.FromArgb(132, 129, 132);
            label13.LinkLabel = false;
            label13.Name = "label13";
            label13.Style = LabelStyle.Normal;
            // 
            // lblBaudRate
            // 
            resources.ApplyResources(lblBaudRate, "lblBaudRate");
            lblBaudRate.ForeColor = Color.FromArgb(132, 129, 132);
            lblBaudRate.LinkLabel = false;
            lblBaudRate.Name = "lblBaudRate";
            lblBaudRate.Style = LabelStyle.Normal;
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(lblIPAddress, "lblIPAddress");
            lblIPAddress.ForeColor = Color.FromArgb(132, 129, 132);
            lblIPAddress.LinkLabel = false;
            lblIPAddress.Name = "lblIPAddress";
            lblIPAddress.Style = LabelStyle.Normal;
            // 
            // lblComPorts
            // 
            resources.ApplyResources(lblComPorts, "lblComPorts");
            lblComPorts.ForeColor = Color.FromArgb(132, 129, 132);
            lblComPorts.LinkLabel = false;
            lblComPorts.Name = "lblComPorts";
            lblComPorts.Style = LabelStyle.Normal;
            // 
            // cbCOMPorts
            // 
            cbCOMPorts.AutoCompleteMode = AutoCompleteMode.None;
            cbCOMPorts.AutoCompleteSource = AutoCompleteSource.None;
            cbCOMPorts.BackColor = Color.FromArgb(240, 245, 249);
            cbCOMPorts.BorderColor = Color.FromArgb(132, 129, 132);
            cbCOMPorts.BorderRadius = 0;
            cbCOMPorts.BorderSize = 1;
            cbCOMPorts.Customizable = false;
            cbCOMPorts.DataSource = null;
            resources.ApplyResources(cbCOMPorts, "cbCOMPorts");
            cbCOMPorts.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbCOMPorts.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCOMPorts.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbCOMPorts.IconColor = Color.FromArgb(31, 121, 180);
            cbCOMPorts.Name = "cbCOMPorts";
            cbCOMPorts.SelectedIndex = -1;
            cbCOMPorts.Style = ControlStyle.Glass;
            cbCOMPorts.Texts = "";
            cbCOMPorts.OnSelectedIndexChanged += cbComPorts_SelectedIndexChanged;
            // 
            // cbBaudRate
            // 
            cbBaudRate.AutoCompleteMode = AutoCompleteMode.None;
            cbBaudRate.AutoCompleteSource = AutoCompleteSource.None;
            cbBaudRate.BackColor = Color.FromArgb(240, 245, 249);
            cbBaudRate.BorderColor = Color.FromArgb(132, 129, 132);
            cbBaudRate.BorderRadius = 0;
            cbBaudRate.BorderSize = 1;
            cbBaudRate.Customizable = false;
            cbBaudRate.DataSource = null;
            cbBaudRate.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbBaudRate.DropDownStyle = ComboBoxStyle.DropDown;
            cbBaudRate.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbBaudRate.IconColor = Color.FromArgb(31, 121, 180);
            resources.ApplyResources(cbBaudRate, "cbBaudRate");
            cbBaudRate.Name = "cbBaudRate";
            cbBaudRate.SelectedIndex = -1;
            cbBaudRate.Style = ControlStyle.Glass;
            cbBaudRate.Texts = "";
            cbBaudRate.OnSelectedIndexChanged += cbBaudRate_SelectedIndexChanged;
            // 
            // lblStandard502
            // 
            resources.ApplyResources(lblStandard502, "lblStandard502");
            lblStandard502.ForeColor = Color.FromArgb(132, 129, 132);
            lblStandard502.LinkLabel = false;
            lblStandard502.Name = "lblStandard502";
            lblStandard502.Style = LabelStyle.Normal;
            // 
            // lblTCPPort
            // 
            resources.ApplyResources(lblTCPPort, "lblTCPPort");
            lblTCPPort.ForeColor = Color.FromArgb(132, 129, 132);
            lblTCPPort.LinkLabel = false;
            lblTCPPort.Name = "lblTCPPort";
            lblTCPPort.Style = LabelStyle.Normal;
            // 
            // rbUSBSerialeConnection
            // 
            rbUSBSerialeConnection.Checked = true;
            rbUSBSerialeConnection.CheckedColor = Color.FromArgb(31, 121, 180);
            rbUSBSerialeConnection.Customizable = false;
            resources.ApplyResources(rbUSBSerialeConnection, "rbUSBSerialeConnection");
            rbUSBSerialeConnection.ForeColor = Color.FromArgb(132, 129, 132);
            rbUSBSerialeConnection.Name = "rbUSBSerialeConnection";
            rbUSBSerialeConnection.TabStop = true;
            rbUSBSerialeConnection.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbUSBSerialeConnection.UseVisualStyleBackColor = true;
            rbUSBSerialeConnection.CheckedChanged += rbUSBSerialConnection_CheckedChanged;
            // 
            // lblSlaveAddress
            // 
            resources.ApplyResources(lblSlaveAddress, "lblSlaveAddress");
            lblSlaveAddress.ForeColor = Color.FromArgb(132, 129, 132);
            lblSlaveAddress.LinkLabel = false;
            lblSlaveAddress.Name = "lblSlaveAddress";
            lblSlaveAddress.Style = LabelStyle.Normal;
            // 
            // cbSlaveAddress
            // 
            cbSlaveAddress.AutoCompleteMode = AutoCompleteMode.None;
            cbSlaveAddress.AutoCompleteSource = AutoCompleteSource.None;
            cbSlaveAddress.BackColor = Color.FromArgb(240, 245, 249);
            cbSlaveAddress.BorderColor = Color.FromArgb(132, 129, 132);
            cbSlaveAddress.BorderRadius = 0;
            cbSlaveAddress.BorderSize = 1;
            cbSlaveAddress.Customizable = false;
            cbSlaveAddress.DataSource = null;
            resources.ApplyResources(cbSlaveAddress, "cbSlaveAddress");
            cbSlaveAddress.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbSlaveAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSlaveAddress.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbSlaveAddress.IconColor = Color.FromArgb(31, 121, 180);
            cbSlaveAddress.Name = "cbSlaveAddress";
            cbSlaveAddress.SelectedIndex = -1;
            cbSlaveAddress.Style = ControlStyle.Glass;
            cbSlaveAddress.Texts = "";
            cbSlaveAddress.OnSelectedIndexChanged += cbSlaveAddress_SelectedIndexChanged;
            // 
            // cb32BitFormat
            // 
            cb32BitFormat.AutoCompleteMode = AutoCompleteMode.None;
            cb32BitFormat.AutoCompleteSource = AutoCompleteSource.None;
            cb32BitFormat.BackColor = Color.FromArgb(240, 245, 249);
            cb32BitFormat.BorderColor = Color.FromArgb(132, 129, 132);
            cb32BitFormat.BorderRadius = 0;
            cb32BitFormat.BorderSize = 1;
            cb32BitFormat.Customizable = false;
            cb32BitFormat.DataSource = null;
            resources.ApplyResources(cb32BitFormat, "cb32BitFormat");
            cb32BitFormat.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cb32BitFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cb32BitFormat.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cb32BitFormat.IconColor = Color.FromArgb(31, 121, 180);
            cb32BitFormat.Name = "cb32BitFormat";
            cb32BitFormat.SelectedIndex = -1;
            cb32BitFormat.Style = ControlStyle.Glass;
            cb32BitFormat.Texts = "";
            cb32BitFormat.OnSelectedIndexChanged += cb32BitFormat_SelectedIndexChanged;
            // 
            // cbParity
            // 
            cbParity.AutoCompleteMode = AutoCompleteMode.None;
            cbParity.AutoCompleteSource = AutoCompleteSource.None;
            cbParity.BackColor = Color.FromArgb(240, 245, 249);
            cbParity.BorderColor = Color.FromArgb(132, 129, 132);
            cbParity.BorderRadius = 0;
            cbParity.BorderSize = 1;
            cbParity.Customizable = false;
            cbParity.DataSource = null;
            cbParity.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbParity.DropDownStyle = ComboBoxStyle.DropDown;
            cbParity.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbParity.IconColor = Color.FromArgb(31, 121, 180);
            resources.ApplyResources(cbParity, "cbParity");
            cbParity.Name = "cbParity";
            cbParity.SelectedIndex = -1;
            cbParity.Style = ControlStyle.Glass;
            cbParity.Texts = "";
            cbParity.OnSelectedIndexChanged += cbParity_SelectedIndexChanged;
            // 
            // lbl32BitFormat
            // 
            resources.ApplyResources(lbl32BitFormat, "lbl32BitFormat");
            lbl32BitFormat.ForeColor = Color.FromArgb(132, 129, 132);
            lbl32BitFormat.LinkLabel = false;
            lbl32BitFormat.Name = "lbl32BitFormat";
            lbl32BitFormat.Style = LabelStyle.Normal;
            // 
            // lblParity
            // 
            resources.ApplyResources(lblParity, "lblParity");
            lblParity.ForeColor = Color.FromArgb(132, 129, 132);
            lblParity.LinkLabel = false;
            lblParity.Name = "lblParity";
            lblParity.Style = LabelStyle.Normal;
            // 
            // cbStop
            // 
            cbStop.AutoCompleteMode = AutoCompleteMode.None;
            cbStop.AutoCompleteSource = AutoCompleteSource.None;
            cbStop.BackColor = Color.FromArgb(240, 245, 249);
            cbStop.BorderColor = Color.FromArgb(132, 129, 132);
            cbStop.BorderRadius = 0;
            cbStop.BorderSize = 1;
            cbStop.Customizable = false;
            cbStop.DataSource = null;
            cbStop.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbStop.DropDownStyle = ComboBoxStyle.DropDown;
            cbStop.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbStop.IconColor = Color.FromArgb(31, 121, 180);
            resources.ApplyResources(cbStop, "cbStop");
            cbStop.Name = "cbStop";
            cbStop.SelectedIndex = -1;
            cbStop.Style = ControlStyle.Glass;
            cbStop.Texts = "";
            cbStop.OnSelectedIndexChanged += cbStop_SelectedIndexChanged;
            // 
            // lblBitStop
            // 
            resources.ApplyResources(lblBitStop, "lblBitStop");
            lblBitStop.ForeColor = Color.FromArgb(132, 129, 132);
            lblBitStop.LinkLabel = false;
            lblBitStop.Name = "lblBitStop";
            lblBitStop.Style = LabelStyle.Normal;
            // 
            // cbInfinityRetry
            // 
            resources.ApplyResources(cbInfinityRetry, "cbInfinityRetry");
            cbInfinityRetry.BorderColor = Color.FromArgb(31, 121, 180);
            cbInfinityRetry.BorderSize = 1;
            cbInfinityRetry.Check = true;
            cbInfinityRetry.Checked = true;
            cbInfinityRetry.CheckState = CheckState.Checked;
            cbInfinityRetry.Customizable = false;
            cbInfinityRetry.ForeColor = Color.FromArgb(132, 129, 132);
            cbInfinityRetry.IconColor = Color.FromArgb(31, 121, 180);
            cbInfinityRetry.Name = "cbInfinityRetry";
            cbInfinityRetry.Style = ControlStyle.Glass;
            cbInfinityRetry.UseVisualStyleBackColor = true;
            cbInfinityRetry.CheckedChanged += cbInfinityRetry_CheckedChanged;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(btnConnetti);
            rjPanel1.Controls.Add(btnAutoDiscover);
            rjPanel1.Controls.Add(btnSetDefaultValues);
            rjPanel1.Controls.Add(rjPanel3);
            rjPanel1.Controls.Add(rjPanel5);
            rjPanel1.Controls.Add(rjPanelETH);
            rjPanel1.Controls.Add(rjPanelRS232);
            rjPanel1.Controls.Add(cbInfinityRetry);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // btnConnetti
            // 
            btnConnetti.BackColor = Color.FromArgb(31, 121, 180);
            btnConnetti.BorderColor = Color.FromArgb(31, 121, 180);
            btnConnetti.BorderRadius = 0;
            btnConnetti.BorderSize = 0;
            btnConnetti.Design = ButtonDesign.Normal;
            btnConnetti.FlatAppearance.BorderSize = 0;
            btnConnetti.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            btnConnetti.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnConnetti, "btnConnetti");
            btnConnetti.ForeColor = Color.White;
            btnConnetti.IconChar = IconChar.Plug;
            btnConnetti.IconColor = Color.White;
            btnConnetti.IconFont = IconFont.Auto;
            btnConnetti.IconSize = 24;
            btnConnetti.Name = "btnConnetti";
            btnConnetti.Style = ControlStyle.Solid;
            btnConnetti.UseVisualStyleBackColor = false;
            btnConnetti.Click += btnConnetti_Click;
            // 
            // btnAutoDiscover
            // 
            btnAutoDiscover.BackColor = Color.FromArgb(31, 121, 180);
            btnAutoDiscover.BorderColor = Color.FromArgb(31, 121, 180);
            btnAutoDiscover.BorderRadius = 0;
            btnAutoDiscover.BorderSize = 0;
            btnAutoDiscover.Design = ButtonDesign.Normal;
            btnAutoDiscover.FlatAppearance.BorderSize = 0;
            btnAutoDiscover.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            btnAutoDiscover.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnAutoDiscover, "btnAutoDiscover");
            btnAutoDiscover.ForeColor = Color.White;
            btnAutoDiscover.IconChar = IconChar.MagnifyingGlass;
            btnAutoDiscover.IconColor = Color.White;
            btnAutoDiscover.IconFont = IconFont.Auto;
            btnAutoDiscover.IconSize = 24;
            btnAutoDiscover.Name = "btnAutoDiscover";
            btnAutoDiscover.Style = ControlStyle.Solid;
            btnAutoDiscover.UseVisualStyleBackColor = false;
            btnAutoDiscover.Click += btnAutoDiscover_Click;
            // 
            // btnSetDefaultValues
            // 
            btnSetDefaultValues.BackColor = Color.FromArgb(250, 252, 253);
            btnSetDefaultValues.BorderColor = Color.FromArgb(31, 121, 180);
            btnSetDefaultValues.BorderRadius = 0;
            btnSetDefaultValues.BorderSize = 1;
            btnSetDefaultValues.Design = ButtonDesign.Normal;
            btnSetDefaultValues.FlatAppearance.BorderSize = 0;
            btnSetDefaultValues.FlatAppearance.MouseDownBackColor = Color.FromArgb(235, 236, 237);
            btnSetDefaultValues.FlatAppearance.MouseOverBackColor = Color.FromArgb(220, 221, 222);
            resources.ApplyResources(btnSetDefaultValues, "btnSetDefaultValues");
            btnSetDefaultValues.ForeColor = Color.FromArgb(31, 121, 180);
            btnSetDefaultValues.IconChar = IconChar.None;
            btnSetDefaultValues.IconColor = Color.FromArgb(31, 121, 180);
            btnSetDefaultValues.IconFont = IconFont.Auto;
            btnSetDefaultValues.IconSize = 24;
            btnSetDefaultValues.Name = "btnSetDefaultValues";
            btnSetDefaultValues.Style = ControlStyle.Glass;
            btnSetDefaultValues.UseVisualStyleBackColor = false;
            btnSetDefaultValues.Click += btnSetDefaultValues_Click;
            // 
            // rjPanel3
            // 
            rjPanel3.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel3.BorderRadius = 0;
            rjPanel3.BorderSize = 0;
            rjPanel3.Controls.Add(tableLayoutPanel1);
            rjPanel3.Customizable = false;
            resources.ApplyResources(rjPanel3, "rjPanel3");
            rjPanel3.Name = "rjPanel3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(rbUSBSerialeConnection, 0, 0);
            tableLayoutPanel1.Controls.Add(rbEthernetConnection, 0, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rbEthernetConnection
            // 
            rbEthernetConnection.CheckedColor = Color.FromArgb(31, 121, 180);
            rbEthernetConnection.Customizable = false;
            resources.ApplyResources(rbEthernetConnection, "rbEthernetConnection");
            rbEthernetConnection.ForeColor = Color.FromArgb(132, 129, 132);
            rbEthernetConnection.Name = "rbEthernetConnection";
            rbEthernetConnection.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbEthernetConnection.UseVisualStyleBackColor = true;
            rbEthernetConnection.CheckedChanged += rbEthernetConnection_CheckedChanged;
            // 
            // rjPanel5
            // 
            rjPanel5.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel5.BorderRadius = 0;
            rjPanel5.BorderSize = 0;
            rjPanel5.Controls.Add(tableLayoutPanel4);
            rjPanel5.Customizable = false;
            resources.ApplyResources(rjPanel5, "rjPanel5");
            rjPanel5.Name = "rjPanel5";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(tbTimeout, 1, 2);
            tableLayoutPanel4.Controls.Add(rjLabel1, 0, 2);
            tableLayoutPanel4.Controls.Add(rjlblNumAsse, 2, 0);
            tableLayoutPanel4.Controls.Add(lblSlaveAddress, 0, 0);
            tableLayoutPanel4.Controls.Add(cb32BitFormat, 1, 1);
            tableLayoutPanel4.Controls.Add(cbSlaveAddress, 1, 0);
            tableLayoutPanel4.Controls.Add(lbl32BitFormat, 0, 1);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tbTimeout
            // 
            resources.ApplyResources(tbTimeout, "tbTimeout");
            tbTimeout.BackColor = Color.FromArgb(240, 245, 249);
            tbTimeout.BorderColor = Color.FromArgb(31, 121, 180);
            tbTimeout.BorderFocusColor = Color.FromArgb(64, 141, 191);
            tbTimeout.BorderRadius = 0;
            tbTimeout.BorderSize = 2;
            tbTimeout.Customizable = false;
            tbTimeout.ForeColor = Color.FromArgb(132, 129, 132);
            tbTimeout.MultiLine = false;
            tbTimeout.Name = "tbTimeout";
            tbTimeout.NumericOnly = true;
            tbTimeout.PasswordChar = false;
            tbTimeout.PlaceHolderColor = Color.DarkGray;
            tbTimeout.PlaceHolderText = "1000";
            tbTimeout.Style = TextBoxStyle.FlaringLine;
            tbTimeout.TextAligment = HorizontalAlignment.Center;
            tbTimeout.onTextChanged += tbTimeout_onTextChanged;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = LabelStyle.Normal;
            // 
            // rjlblNumAsse
            // 
            resources.ApplyResources(rjlblNumAsse, "rjlblNumAsse");
            rjlblNumAsse.ForeColor = Color.FromArgb(132, 129, 132);
            rjlblNumAsse.LinkLabel = false;
            rjlblNumAsse.Name = "rjlblNumAsse";
            rjlblNumAsse.Style = LabelStyle.Normal;
            // 
            // rjPanelETH
            // 
            rjPanelETH.BackColor = Color.FromArgb(250, 252, 253);
            rjPanelETH.BorderRadius = 0;
            rjPanelETH.BorderSize = 0;
            rjPanelETH.Controls.Add(tableLayoutPanel2);
            rjPanelETH.Customizable = false;
            resources.ApplyResources(rjPanelETH, "rjPanelETH");
            rjPanelETH.Name = "rjPanelETH";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(btnCopyFromProject, 3, 0);
            tableLayoutPanel2.Controls.Add(tbTcpIpPort, 0, 1);
            tableLayoutPanel2.Controls.Add(lblIPAddress, 0, 0);
            tableLayoutPanel2.Controls.Add(lblStandard502, 2, 1);
            tableLayoutPanel2.Controls.Add(ipaddrIPSlave, 1, 0);
            tableLayoutPanel2.Controls.Add(lblTCPPort, 0, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnCopyFromProject
            // 
            btnCopyFromProject.BackColor = Color.FromArgb(31, 121, 180);
            btnCopyFromProject.BorderColor = Color.FromArgb(31, 121, 180);
            btnCopyFromProject.BorderRadius = 0;
            btnCopyFromProject.BorderSize = 0;
            btnCopyFromProject.Design = ButtonDesign.Normal;
            resources.ApplyResources(btnCopyFromProject, "btnCopyFromProject");
            btnCopyFromProject.FlatAppearance.BorderSize = 0;
            btnCopyFromProject.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            btnCopyFromProject.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            btnCopyFromProject.ForeColor = Color.White;
            btnCopyFromProject.IconChar = IconChar.None;
            btnCopyFromProject.IconColor = Color.White;
            btnCopyFromProject.IconFont = IconFont.Auto;
            btnCopyFromProject.IconSize = 24;
            btnCopyFromProject.Name = "btnCopyFromProject";
            btnCopyFromProject.Style = ControlStyle.Solid;
            btnCopyFromProject.UseVisualStyleBackColor = false;
            btnCopyFromProject.Click += btnCopyFromProject_Click;
            // 
            // tbTcpIpPort
            // 
            resources.ApplyResources(tbTcpIpPort, "tbTcpIpPort");
            tbTcpIpPort.BackColor = Color.FromArgb(240, 245, 249);
            tbTcpIpPort.BorderColor = Color.FromArgb(31, 121, 180);
            tbTcpIpPort.BorderFocusColor = Color.FromArgb(64, 141, 191);
            tbTcpIpPort.BorderRadius = 0;
            tbTcpIpPort.BorderSize = 2;
            tbTcpIpPort.Customizable = false;
            tbTcpIpPort.ForeColor = Color.FromArgb(132, 129, 132);
            tbTcpIpPort.MultiLine = false;
            tbTcpIpPort.Name = "tbTcpIpPort";
            tbTcpIpPort.NumericOnly = true;
            tbTcpIpPort.PasswordChar = false;
            tbTcpIpPort.PlaceHolderColor = Color.DarkGray;
            tbTcpIpPort.PlaceHolderText = "502";
            tbTcpIpPort.Style = TextBoxStyle.FlaringLine;
            tbTcpIpPort.TextAligment = HorizontalAlignment.Center;
            tbTcpIpPort.onTextChanged += tbTcpIpPort_onTextChanged;
            // 
            // ipaddrIPSlave
            // 
            ipaddrIPSlave.AllowInternalTab = false;
            ipaddrIPSlave.AutoHeight = true;
            ipaddrIPSlave.BackColor = SystemColors.Window;
            ipaddrIPSlave.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel2.SetColumnSpan(ipaddrIPSlave, 2);
            resources.ApplyResources(ipaddrIPSlave, "ipaddrIPSlave");
            ipaddrIPSlave.Name = "ipaddrIPSlave";
            ipaddrIPSlave.ReadOnly = false;
            ipaddrIPSlave.TextChanged += ipaddrIPSlave_TextChanged;
            // 
            // rjPanelRS232
            // 
            rjPanelRS232.BackColor = Color.FromArgb(250, 252, 253);
            rjPanelRS232.BorderRadius = 0;
            rjPanelRS232.BorderSize = 0;
            rjPanelRS232.Controls.Add(tableLayoutPanel3);
            rjPanelRS232.Customizable = false;
            resources.ApplyResources(rjPanelRS232, "rjPanelRS232");
            rjPanelRS232.Name = "rjPanelRS232";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(cbStop, 1, 3);
            tableLayoutPanel3.Controls.Add(cbParity, 1, 2);
            tableLayoutPanel3.Controls.Add(cbBaudRate, 1, 1);
            tableLayoutPanel3.Controls.Add(lblBaudRate, 0, 1);
            tableLayoutPanel3.Controls.Add(lblParity, 0, 2);
            tableLayoutPanel3.Controls.Add(lblBitStop, 0, 3);
            tableLayoutPanel3.Controls.Add(rjbtnRefreshComPorts, 1, 0);
            tableLayoutPanel3.Controls.Add(cbCOMPorts, 2, 0);
            tableLayoutPanel3.Controls.Add(lblComPorts, 0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // rjbtnRefreshComPorts
            // 
            rjbtnRefreshComPorts.BackColor = Color.FromArgb(31, 121, 180);
            rjbtnRefreshComPorts.BorderColor = Color.FromArgb(31, 121, 180);
            rjbtnRefreshComPorts.BorderRadius = 0;
            rjbtnRefreshComPorts.BorderSize = 0;
            rjbtnRefreshComPorts.Design = ButtonDesign.Normal;
            resources.ApplyResources(rjbtnRefreshComPorts, "rjbtnRefreshComPorts");
            rjbtnRefreshComPorts.FlatAppearance.BorderSize = 0;
            rjbtnRefreshComPorts.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            rjbtnRefreshComPorts.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            rjbtnRefreshComPorts.ForeColor = Color.White;
            rjbtnRefreshComPorts.IconChar = IconChar.None;
            rjbtnRefreshComPorts.IconColor = Color.White;
            rjbtnRefreshComPorts.IconFont = IconFont.Auto;
            rjbtnRefreshComPorts.IconSize = 24;
            rjbtnRefreshComPorts.Name = "rjbtnRefreshComPorts";
            rjbtnRefreshComPorts.Style = ControlStyle.Solid;
            rjbtnRefreshComPorts.UseVisualStyleBackColor = false;
            rjbtnRefreshComPorts.Click += btnRefreshComPorts_Click;
            // 
            // rjLabel9
            // 
            resources.ApplyResources(rjLabel9, "rjLabel9");
            rjLabel9.ForeColor = Color.FromArgb(31, 121, 180);
            rjLabel9.LinkLabel = false;
            rjLabel9.Name = "rjLabel9";
            rjLabel9.Style = LabelStyle.Title;
            // 
            // rjPanel2
            // 
            rjPanel2.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel2.BorderRadius = 0;
            rjPanel2.BorderSize = 0;
            rjPanel2.Controls.Add(rjPanel1);
            rjPanel2.Controls.Add(rjLabel9);
            rjPanel2.Customizable = false;
            resources.ApplyResources(rjPanel2, "rjPanel2");
            rjPanel2.Name = "rjPanel2";
            // 
            // frmConnessioneDrive
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            ControlBox = false;
            Controls.Add(rjPanel2);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConnessioneDrive";
            Load += frmConnessioneMaster_Load;
            rjPanel1.ResumeLayout(false);
            rjPanel1.PerformLayout();
            rjPanel3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            rjPanel5.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            rjPanelETH.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            rjPanelRS232.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            rjPanel2.ResumeLayout(false);
            rjPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer TimerRefresh;
        private RJLabel label12;
        private RJLabel label13;
        private RJLabel lblBaudRate;
        private RJLabel lblIPAddress;
        private RJLabel lblComPorts;
        public RJComboBox cbCOMPorts;
        public RJComboBox cbBaudRate;
        private RJLabel lblStandard502;
        private RJLabel lblTCPPort;
        private RJRadioButton rbUSBSerialeConnection;
        private RJLabel lblSlaveAddress;
        public RJComboBox cbSlaveAddress;
        public RJComboBox cb32BitFormat;
        public RJComboBox cbParity;
        private RJLabel lbl32BitFormat;
        private RJLabel lblParity;
        public RJComboBox cbStop;
        private RJLabel lblBitStop;
        private RJCheckBox cbInfinityRetry;
        private RJPanel rjPanel1;
        private RJPanel rjPanel5;
        private RJPanel rjPanelETH;
        private RJPanel rjPanelRS232;
        private RJButton rjbtnRefreshComPorts;
        private IPAddressControl ipaddrIPSlave;
        private RJLabel rjlblNumAsse;
        public RJRadioButton rbEthernetConnection;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private RJPanel rjPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private RJLabel rjLabel9;
        private RJPanel rjPanel2;
        private RJButton btnConnetti;
        private RJButton btnSetDefaultValues;
        private RJButton btnAutoDiscover;
        private RJLabel rjLabel1;
        private RJTextBox tbTimeout;
        private RJTextBox tbTcpIpPort;
        private RJButton btnCopyFromProject;
    }
}
