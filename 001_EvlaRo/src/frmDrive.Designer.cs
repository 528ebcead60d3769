namespace EvlaRo
{
    partial class frmDrive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrive));
            gbDriverName = new System.Windows.Forms.GroupBox();
            tbDriverName = new RJCodeUI_M1.RJControls.RJTextBox();
            cbCodiceMotore0 = new RJCodeUI_M1.RJControls.RJComboBox();
            label110 = new RJCodeUI_M1.RJControls.RJLabel();
            label111 = new RJCodeUI_M1.RJControls.RJLabel();
            cbCodiceEncoder0 = new RJCodeUI_M1.RJControls.RJComboBox();
            cbCodiceMotore1 = new RJCodeUI_M1.RJControls.RJComboBox();
            label5 = new RJCodeUI_M1.RJControls.RJLabel();
            label6 = new RJCodeUI_M1.RJControls.RJLabel();
            cbCodiceEncoder1 = new RJCodeUI_M1.RJControls.RJComboBox();
            cbCodiceMotore2 = new RJCodeUI_M1.RJControls.RJComboBox();
            label8 = new RJCodeUI_M1.RJControls.RJLabel();
            label9 = new RJCodeUI_M1.RJControls.RJLabel();
            cbCodiceEncoder2 = new RJCodeUI_M1.RJControls.RJComboBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            cbTensioneMotore0 = new RJCodeUI_M1.RJControls.RJComboBox();
            lblTensioneMotore0 = new RJCodeUI_M1.RJControls.RJLabel();
            ucAxisMode0 = new EvlaRo._2._3.ControlliAusiliari.ucAxisMode();
            tbModelloMotoreEncoder0 = new System.Windows.Forms.TextBox();
            btnLoadPowerSetupAxis1 = new RJCodeUI_M1.RJControls.RJButton();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnLoadPowerSetupAxis2 = new RJCodeUI_M1.RJControls.RJButton();
            cbTensioneMotore1 = new RJCodeUI_M1.RJControls.RJComboBox();
            lblTensioneMotore1 = new RJCodeUI_M1.RJControls.RJLabel();
            tbModelloMotoreEncoder1 = new System.Windows.Forms.TextBox();
            ucAxisMode1 = new EvlaRo._2._3.ControlliAusiliari.ucAxisMode();
            tbAxisName1 = new RJCodeUI_M1.RJControls.RJTextBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            btnLoadPowerSetupAxis3 = new RJCodeUI_M1.RJControls.RJButton();
            tbModelloMotoreEncoder2 = new System.Windows.Forms.TextBox();
            cbTensioneMotore2 = new RJCodeUI_M1.RJControls.RJComboBox();
            lblTensioneMotore2 = new RJCodeUI_M1.RJControls.RJLabel();
            ucAxisMode2 = new EvlaRo._2._3.ControlliAusiliari.ucAxisMode();
            tbAxisName2 = new RJCodeUI_M1.RJControls.RJTextBox();
            gbDriver = new System.Windows.Forms.GroupBox();
            tabControlMotoriEncoders = new System.Windows.Forms.TabControl();
            tabPageAxis1 = new System.Windows.Forms.TabPage();
            tbAxisName0 = new RJCodeUI_M1.RJControls.RJTextBox();
            tabPageAxis2 = new System.Windows.Forms.TabPage();
            tabPageAxis3 = new System.Windows.Forms.TabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnAutoDetect = new RJCodeUI_M1.RJControls.RJButton();
            cbFirmware = new RJCodeUI_M1.RJControls.RJComboBox();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            label109 = new RJCodeUI_M1.RJControls.RJLabel();
            cbFieldbus = new RJCodeUI_M1.RJControls.RJComboBox();
            label108 = new RJCodeUI_M1.RJControls.RJLabel();
            cbTipoAzionamento = new RJCodeUI_M1.RJControls.RJComboBox();
            label106 = new RJCodeUI_M1.RJControls.RJLabel();
            cbFamiglia = new RJCodeUI_M1.RJControls.RJComboBox();
            label105 = new RJCodeUI_M1.RJControls.RJLabel();
            cbSpecializzazione = new RJCodeUI_M1.RJControls.RJComboBox();
            label104 = new RJCodeUI_M1.RJControls.RJLabel();
            cbTensione = new RJCodeUI_M1.RJControls.RJComboBox();
            tbDriveLabel = new System.Windows.Forms.TextBox();
            lblFirmware = new RJCodeUI_M1.RJControls.RJLabel();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            btnConferma = new RJCodeUI_M1.RJControls.RJButton();
            btnAnnulla = new RJCodeUI_M1.RJControls.RJButton();
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            gbDriverName.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            gbDriver.SuspendLayout();
            tabControlMotoriEncoders.SuspendLayout();
            tabPageAxis1.SuspendLayout();
            tabPageAxis2.SuspendLayout();
            tabPageAxis3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            rjPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gbDriverName
            // 
            gbDriverName.Controls.Add(tbDriverName);
            gbDriverName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(gbDriverName, "gbDriverName");
            gbDriverName.Name = "gbDriverName";
            gbDriverName.TabStop = false;
            // 
            // tbDriverName
            // 
            tbDriverName.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbDriverName.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbDriverName.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbDriverName.BorderRadius = 0;
            tbDriverName.BorderSize = 2;
            tbDriverName.Customizable = false;
            resources.ApplyResources(tbDriverName, "tbDriverName");
            tbDriverName.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbDriverName.MultiLine = false;
            tbDriverName.Name = "tbDriverName";
            tbDriverName.NumericOnly = false;
            tbDriverName.PasswordChar = false;
            tbDriverName.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbDriverName.PlaceHolderText = "Azionamento 1";
            tbDriverName.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbDriverName.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cbCodiceMotore0
            // 
            cbCodiceMotore0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceMotore0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceMotore0.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceMotore0.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore0.BorderRadius = 0;
            cbCodiceMotore0.BorderSize = 1;
            cbCodiceMotore0.Customizable = false;
            cbCodiceMotore0.DataSource = null;
            resources.ApplyResources(cbCodiceMotore0, "cbCodiceMotore0");
            cbCodiceMotore0.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceMotore0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceMotore0.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore0.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceMotore0.Name = "cbCodiceMotore0";
            cbCodiceMotore0.SelectedIndex = -1;
            cbCodiceMotore0.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceMotore0.Texts = "";
            cbCodiceMotore0.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label110
            // 
            resources.ApplyResources(label110, "label110");
            label110.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label110.LinkLabel = false;
            label110.Name = "label110";
            label110.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label111
            // 
            resources.ApplyResources(label111, "label111");
            label111.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label111.LinkLabel = false;
            label111.Name = "label111";
            label111.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbCodiceEncoder0
            // 
            cbCodiceEncoder0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceEncoder0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceEncoder0.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceEncoder0.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder0.BorderRadius = 0;
            cbCodiceEncoder0.BorderSize = 1;
            cbCodiceEncoder0.Customizable = false;
            cbCodiceEncoder0.DataSource = null;
            resources.ApplyResources(cbCodiceEncoder0, "cbCodiceEncoder0");
            cbCodiceEncoder0.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceEncoder0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceEncoder0.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder0.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceEncoder0.Name = "cbCodiceEncoder0";
            cbCodiceEncoder0.SelectedIndex = -1;
            cbCodiceEncoder0.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceEncoder0.Texts = "";
            cbCodiceEncoder0.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // cbCodiceMotore1
            // 
            cbCodiceMotore1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceMotore1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceMotore1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceMotore1.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore1.BorderRadius = 0;
            cbCodiceMotore1.BorderSize = 1;
            cbCodiceMotore1.Customizable = false;
            cbCodiceMotore1.DataSource = null;
            resources.ApplyResources(cbCodiceMotore1, "cbCodiceMotore1");
            cbCodiceMotore1.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceMotore1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceMotore1.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore1.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceMotore1.Name = "cbCodiceMotore1";
            cbCodiceMotore1.SelectedIndex = -1;
            cbCodiceMotore1.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceMotore1.Texts = "";
            cbCodiceMotore1.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label5.LinkLabel = false;
            label5.Name = "label5";
            label5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label6.LinkLabel = false;
            label6.Name = "label6";
            label6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbCodiceEncoder1
            // 
            cbCodiceEncoder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceEncoder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceEncoder1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceEncoder1.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder1.BorderRadius = 0;
            cbCodiceEncoder1.BorderSize = 1;
            cbCodiceEncoder1.Customizable = false;
            cbCodiceEncoder1.DataSource = null;
            resources.ApplyResources(cbCodiceEncoder1, "cbCodiceEncoder1");
            cbCodiceEncoder1.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceEncoder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceEncoder1.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder1.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceEncoder1.Name = "cbCodiceEncoder1";
            cbCodiceEncoder1.SelectedIndex = -1;
            cbCodiceEncoder1.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceEncoder1.Texts = "";
            cbCodiceEncoder1.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // cbCodiceMotore2
            // 
            cbCodiceMotore2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceMotore2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceMotore2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceMotore2.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore2.BorderRadius = 0;
            cbCodiceMotore2.BorderSize = 1;
            cbCodiceMotore2.Customizable = false;
            cbCodiceMotore2.DataSource = null;
            resources.ApplyResources(cbCodiceMotore2, "cbCodiceMotore2");
            cbCodiceMotore2.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceMotore2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceMotore2.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceMotore2.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceMotore2.Name = "cbCodiceMotore2";
            cbCodiceMotore2.SelectedIndex = -1;
            cbCodiceMotore2.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceMotore2.Texts = "";
            cbCodiceMotore2.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label8.LinkLabel = false;
            label8.Name = "label8";
            label8.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label9.LinkLabel = false;
            label9.Name = "label9";
            label9.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbCodiceEncoder2
            // 
            cbCodiceEncoder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCodiceEncoder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbCodiceEncoder2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCodiceEncoder2.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder2.BorderRadius = 0;
            cbCodiceEncoder2.BorderSize = 1;
            cbCodiceEncoder2.Customizable = false;
            cbCodiceEncoder2.DataSource = null;
            resources.ApplyResources(cbCodiceEncoder2, "cbCodiceEncoder2");
            cbCodiceEncoder2.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCodiceEncoder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCodiceEncoder2.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCodiceEncoder2.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbCodiceEncoder2.Name = "cbCodiceEncoder2";
            cbCodiceEncoder2.SelectedIndex = -1;
            cbCodiceEncoder2.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbCodiceEncoder2.Texts = "";
            cbCodiceEncoder2.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel3);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(cbTensioneMotore0, 1, 3);
            tableLayoutPanel3.Controls.Add(lblTensioneMotore0, 0, 3);
            tableLayoutPanel3.Controls.Add(ucAxisMode0, 0, 5);
            tableLayoutPanel3.Controls.Add(cbCodiceMotore0, 1, 1);
            tableLayoutPanel3.Controls.Add(label110, 0, 1);
            tableLayoutPanel3.Controls.Add(cbCodiceEncoder0, 1, 2);
            tableLayoutPanel3.Controls.Add(label111, 0, 2);
            tableLayoutPanel3.Controls.Add(tbModelloMotoreEncoder0, 1, 0);
            tableLayoutPanel3.Controls.Add(btnLoadPowerSetupAxis1, 1, 4);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // cbTensioneMotore0
            // 
            cbTensioneMotore0.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTensioneMotore0.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTensioneMotore0.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTensioneMotore0.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore0.BorderRadius = 0;
            cbTensioneMotore0.BorderSize = 1;
            cbTensioneMotore0.Customizable = false;
            cbTensioneMotore0.DataSource = null;
            resources.ApplyResources(cbTensioneMotore0, "cbTensioneMotore0");
            cbTensioneMotore0.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTensioneMotore0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTensioneMotore0.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore0.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTensioneMotore0.Name = "cbTensioneMotore0";
            cbTensioneMotore0.SelectedIndex = -1;
            cbTensioneMotore0.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTensioneMotore0.Texts = "";
            cbTensioneMotore0.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // lblTensioneMotore0
            // 
            resources.ApplyResources(lblTensioneMotore0, "lblTensioneMotore0");
            lblTensioneMotore0.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblTensioneMotore0.LinkLabel = false;
            lblTensioneMotore0.Name = "lblTensioneMotore0";
            lblTensioneMotore0.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // ucAxisMode0
            // 
            resources.ApplyResources(ucAxisMode0, "ucAxisMode0");
            tableLayoutPanel3.SetColumnSpan(ucAxisMode0, 2);
            ucAxisMode0.Name = "ucAxisMode0";
            ucAxisMode0.ModeChanged += ucAxis_AnyChanged;
            // 
            // tbModelloMotoreEncoder0
            // 
            resources.ApplyResources(tbModelloMotoreEncoder0, "tbModelloMotoreEncoder0");
            tbModelloMotoreEncoder0.BackColor = System.Drawing.Color.Wheat;
            tbModelloMotoreEncoder0.Name = "tbModelloMotoreEncoder0";
            // 
            // btnLoadPowerSetupAxis1
            // 
            resources.ApplyResources(btnLoadPowerSetupAxis1, "btnLoadPowerSetupAxis1");
            btnLoadPowerSetupAxis1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis1.BorderRadius = 0;
            btnLoadPowerSetupAxis1.BorderSize = 0;
            btnLoadPowerSetupAxis1.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnLoadPowerSetupAxis1.FlatAppearance.BorderSize = 0;
            btnLoadPowerSetupAxis1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnLoadPowerSetupAxis1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnLoadPowerSetupAxis1.ForeColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis1.IconChar = FontAwesome.Sharp.IconChar.None;
            btnLoadPowerSetupAxis1.IconColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnLoadPowerSetupAxis1.IconSize = 24;
            btnLoadPowerSetupAxis1.Name = "btnLoadPowerSetupAxis1";
            btnLoadPowerSetupAxis1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnLoadPowerSetupAxis1.UseVisualStyleBackColor = false;
            btnLoadPowerSetupAxis1.Click += btnLoadPowerSetupAxis1_Click;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(btnLoadPowerSetupAxis2, 1, 4);
            tableLayoutPanel1.Controls.Add(cbTensioneMotore1, 1, 3);
            tableLayoutPanel1.Controls.Add(lblTensioneMotore1, 0, 3);
            tableLayoutPanel1.Controls.Add(tbModelloMotoreEncoder1, 1, 0);
            tableLayoutPanel1.Controls.Add(label6, 0, 2);
            tableLayoutPanel1.Controls.Add(label5, 0, 1);
            tableLayoutPanel1.Controls.Add(cbCodiceMotore1, 1, 1);
            tableLayoutPanel1.Controls.Add(cbCodiceEncoder1, 1, 2);
            tableLayoutPanel1.Controls.Add(ucAxisMode1, 0, 5);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnLoadPowerSetupAxis2
            // 
            resources.ApplyResources(btnLoadPowerSetupAxis2, "btnLoadPowerSetupAxis2");
            btnLoadPowerSetupAxis2.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis2.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis2.BorderRadius = 0;
            btnLoadPowerSetupAxis2.BorderSize = 0;
            btnLoadPowerSetupAxis2.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnLoadPowerSetupAxis2.FlatAppearance.BorderSize = 0;
            btnLoadPowerSetupAxis2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnLoadPowerSetupAxis2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnLoadPowerSetupAxis2.ForeColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis2.IconChar = FontAwesome.Sharp.IconChar.None;
            btnLoadPowerSetupAxis2.IconColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnLoadPowerSetupAxis2.IconSize = 24;
            btnLoadPowerSetupAxis2.Name = "btnLoadPowerSetupAxis2";
            btnLoadPowerSetupAxis2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnLoadPowerSetupAxis2.UseVisualStyleBackColor = false;
            btnLoadPowerSetupAxis2.Click += btnLoadPowerSetupAxis2_Click;
            // 
            // cbTensioneMotore1
            // 
            cbTensioneMotore1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTensioneMotore1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTensioneMotore1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTensioneMotore1.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore1.BorderRadius = 0;
            cbTensioneMotore1.BorderSize = 1;
            cbTensioneMotore1.Customizable = false;
            cbTensioneMotore1.DataSource = null;
            resources.ApplyResources(cbTensioneMotore1, "cbTensioneMotore1");
            cbTensioneMotore1.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTensioneMotore1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTensioneMotore1.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore1.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTensioneMotore1.Name = "cbTensioneMotore1";
            cbTensioneMotore1.SelectedIndex = -1;
            cbTensioneMotore1.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTensioneMotore1.Texts = "";
            cbTensioneMotore1.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // lblTensioneMotore1
            // 
            resources.ApplyResources(lblTensioneMotore1, "lblTensioneMotore1");
            lblTensioneMotore1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblTensioneMotore1.LinkLabel = false;
            lblTensioneMotore1.Name = "lblTensioneMotore1";
            lblTensioneMotore1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tbModelloMotoreEncoder1
            // 
            resources.ApplyResources(tbModelloMotoreEncoder1, "tbModelloMotoreEncoder1");
            tbModelloMotoreEncoder1.BackColor = System.Drawing.Color.Wheat;
            tbModelloMotoreEncoder1.Name = "tbModelloMotoreEncoder1";
            // 
            // ucAxisMode1
            // 
            resources.ApplyResources(ucAxisMode1, "ucAxisMode1");
            tableLayoutPanel1.SetColumnSpan(ucAxisMode1, 2);
            ucAxisMode1.Name = "ucAxisMode1";
            ucAxisMode1.ModeChanged += ucAxis_AnyChanged;
            // 
            // tbAxisName1
            // 
            tbAxisName1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbAxisName1.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName1.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbAxisName1.BorderRadius = 0;
            tbAxisName1.BorderSize = 2;
            tbAxisName1.Customizable = false;
            resources.ApplyResources(tbAxisName1, "tbAxisName1");
            tbAxisName1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName1.MultiLine = false;
            tbAxisName1.Name = "tbAxisName1";
            tbAxisName1.NumericOnly = false;
            tbAxisName1.PasswordChar = false;
            tbAxisName1.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbAxisName1.PlaceHolderText = "Asse 2";
            tbAxisName1.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbAxisName1.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(tableLayoutPanel4);
            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(btnLoadPowerSetupAxis3, 1, 4);
            tableLayoutPanel4.Controls.Add(tbModelloMotoreEncoder2, 1, 0);
            tableLayoutPanel4.Controls.Add(cbTensioneMotore2, 1, 3);
            tableLayoutPanel4.Controls.Add(lblTensioneMotore2, 0, 3);
            tableLayoutPanel4.Controls.Add(ucAxisMode2, 0, 5);
            tableLayoutPanel4.Controls.Add(cbCodiceEncoder2, 1, 2);
            tableLayoutPanel4.Controls.Add(cbCodiceMotore2, 1, 1);
            tableLayoutPanel4.Controls.Add(label9, 0, 2);
            tableLayoutPanel4.Controls.Add(label8, 0, 1);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnLoadPowerSetupAxis3
            // 
            resources.ApplyResources(btnLoadPowerSetupAxis3, "btnLoadPowerSetupAxis3");
            btnLoadPowerSetupAxis3.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnLoadPowerSetupAxis3.BorderRadius = 0;
            btnLoadPowerSetupAxis3.BorderSize = 0;
            btnLoadPowerSetupAxis3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnLoadPowerSetupAxis3.FlatAppearance.BorderSize = 0;
            btnLoadPowerSetupAxis3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnLoadPowerSetupAxis3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnLoadPowerSetupAxis3.ForeColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis3.IconChar = FontAwesome.Sharp.IconChar.None;
            btnLoadPowerSetupAxis3.IconColor = System.Drawing.Color.White;
            btnLoadPowerSetupAxis3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnLoadPowerSetupAxis3.IconSize = 24;
            btnLoadPowerSetupAxis3.Name = "btnLoadPowerSetupAxis3";
            btnLoadPowerSetupAxis3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnLoadPowerSetupAxis3.UseVisualStyleBackColor = false;
            btnLoadPowerSetupAxis3.Click += btnLoadPowerSetupAxis3_Click;
            // 
            // tbModelloMotoreEncoder2
            // 
            resources.ApplyResources(tbModelloMotoreEncoder2, "tbModelloMotoreEncoder2");
            tbModelloMotoreEncoder2.BackColor = System.Drawing.Color.Wheat;
            tbModelloMotoreEncoder2.Name = "tbModelloMotoreEncoder2";
            // 
            // cbTensioneMotore2
            // 
            cbTensioneMotore2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTensioneMotore2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTensioneMotore2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTensioneMotore2.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore2.BorderRadius = 0;
            cbTensioneMotore2.BorderSize = 1;
            cbTensioneMotore2.Customizable = false;
            cbTensioneMotore2.DataSource = null;
            resources.ApplyResources(cbTensioneMotore2, "cbTensioneMotore2");
            cbTensioneMotore2.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTensioneMotore2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTensioneMotore2.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensioneMotore2.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTensioneMotore2.Name = "cbTensioneMotore2";
            cbTensioneMotore2.SelectedIndex = -1;
            cbTensioneMotore2.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTensioneMotore2.Texts = "";
            cbTensioneMotore2.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // lblTensioneMotore2
            // 
            resources.ApplyResources(lblTensioneMotore2, "lblTensioneMotore2");
            lblTensioneMotore2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblTensioneMotore2.LinkLabel = false;
            lblTensioneMotore2.Name = "lblTensioneMotore2";
            lblTensioneMotore2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // ucAxisMode2
            // 
            resources.ApplyResources(ucAxisMode2, "ucAxisMode2");
            tableLayoutPanel4.SetColumnSpan(ucAxisMode2, 2);
            ucAxisMode2.Name = "ucAxisMode2";
            ucAxisMode2.ModeChanged += ucAxis_AnyChanged;
            // 
            // tbAxisName2
            // 
            tbAxisName2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbAxisName2.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName2.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbAxisName2.BorderRadius = 0;
            tbAxisName2.BorderSize = 2;
            tbAxisName2.Customizable = false;
            resources.ApplyResources(tbAxisName2, "tbAxisName2");
            tbAxisName2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName2.MultiLine = false;
            tbAxisName2.Name = "tbAxisName2";
            tbAxisName2.NumericOnly = false;
            tbAxisName2.PasswordChar = false;
            tbAxisName2.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbAxisName2.PlaceHolderText = "Asse 3";
            tbAxisName2.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbAxisName2.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // gbDriver
            // 
            gbDriver.Controls.Add(tabControlMotoriEncoders);
            gbDriver.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(gbDriver, "gbDriver");
            gbDriver.Name = "gbDriver";
            gbDriver.TabStop = false;
            // 
            // tabControlMotoriEncoders
            // 
            tabControlMotoriEncoders.Controls.Add(tabPageAxis1);
            tabControlMotoriEncoders.Controls.Add(tabPageAxis2);
            tabControlMotoriEncoders.Controls.Add(tabPageAxis3);
            resources.ApplyResources(tabControlMotoriEncoders, "tabControlMotoriEncoders");
            tabControlMotoriEncoders.Name = "tabControlMotoriEncoders";
            tabControlMotoriEncoders.SelectedIndex = 0;
            // 
            // tabPageAxis1
            // 
            tabPageAxis1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tabPageAxis1.Controls.Add(groupBox2);
            tabPageAxis1.Controls.Add(tbAxisName0);
            resources.ApplyResources(tabPageAxis1, "tabPageAxis1");
            tabPageAxis1.Name = "tabPageAxis1";
            // 
            // tbAxisName0
            // 
            tbAxisName0.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbAxisName0.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName0.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbAxisName0.BorderRadius = 0;
            tbAxisName0.BorderSize = 2;
            tbAxisName0.Customizable = false;
            resources.ApplyResources(tbAxisName0, "tbAxisName0");
            tbAxisName0.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbAxisName0.MultiLine = false;
            tbAxisName0.Name = "tbAxisName0";
            tbAxisName0.NumericOnly = false;
            tbAxisName0.PasswordChar = false;
            tbAxisName0.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbAxisName0.PlaceHolderText = "Asse 1";
            tbAxisName0.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbAxisName0.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tabPageAxis2
            // 
            tabPageAxis2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tabPageAxis2.Controls.Add(groupBox3);
            tabPageAxis2.Controls.Add(tbAxisName1);
            resources.ApplyResources(tabPageAxis2, "tabPageAxis2");
            tabPageAxis2.Name = "tabPageAxis2";
            // 
            // tabPageAxis3
            // 
            tabPageAxis3.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tabPageAxis3.Controls.Add(groupBox5);
            tabPageAxis3.Controls.Add(tbAxisName2);
            resources.ApplyResources(tabPageAxis3, "tabPageAxis3");
            tabPageAxis3.Name = "tabPageAxis3";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(btnAutoDetect, 0, 0);
            tableLayoutPanel2.Controls.Add(cbFirmware, 1, 6);
            tableLayoutPanel2.Controls.Add(rjLabel1, 0, 6);
            tableLayoutPanel2.Controls.Add(label109, 0, 5);
            tableLayoutPanel2.Controls.Add(cbFieldbus, 1, 5);
            tableLayoutPanel2.Controls.Add(label108, 0, 4);
            tableLayoutPanel2.Controls.Add(cbTipoAzionamento, 1, 1);
            tableLayoutPanel2.Controls.Add(label106, 0, 3);
            tableLayoutPanel2.Controls.Add(cbFamiglia, 1, 2);
            tableLayoutPanel2.Controls.Add(label105, 0, 2);
            tableLayoutPanel2.Controls.Add(cbSpecializzazione, 1, 4);
            tableLayoutPanel2.Controls.Add(label104, 0, 1);
            tableLayoutPanel2.Controls.Add(cbTensione, 1, 3);
            tableLayoutPanel2.Controls.Add(tbDriveLabel, 1, 0);
            tableLayoutPanel2.Controls.Add(lblFirmware, 2, 6);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnAutoDetect
            // 
            resources.ApplyResources(btnAutoDetect, "btnAutoDetect");
            btnAutoDetect.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnAutoDetect.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnAutoDetect.BorderRadius = 0;
            btnAutoDetect.BorderSize = 0;
            btnAutoDetect.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnAutoDetect.FlatAppearance.BorderSize = 0;
            btnAutoDetect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnAutoDetect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnAutoDetect.ForeColor = System.Drawing.Color.White;
            btnAutoDetect.IconChar = FontAwesome.Sharp.IconChar.Usb;
            btnAutoDetect.IconColor = System.Drawing.Color.White;
            btnAutoDetect.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnAutoDetect.IconSize = 32;
            btnAutoDetect.Name = "btnAutoDetect";
            btnAutoDetect.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnAutoDetect.UseVisualStyleBackColor = false;
            btnAutoDetect.Click += btnAutoDetect_Click;
            // 
            // cbFirmware
            // 
            cbFirmware.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbFirmware.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbFirmware.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbFirmware.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFirmware.BorderRadius = 0;
            cbFirmware.BorderSize = 1;
            cbFirmware.Customizable = false;
            cbFirmware.DataSource = null;
            resources.ApplyResources(cbFirmware, "cbFirmware");
            cbFirmware.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbFirmware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFirmware.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFirmware.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbFirmware.Name = "cbFirmware";
            cbFirmware.SelectedIndex = -1;
            cbFirmware.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbFirmware.Texts = "";
            cbFirmware.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label109
            // 
            resources.ApplyResources(label109, "label109");
            label109.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label109.LinkLabel = false;
            label109.Name = "label109";
            label109.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbFieldbus
            // 
            cbFieldbus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbFieldbus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbFieldbus.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbFieldbus.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFieldbus.BorderRadius = 0;
            cbFieldbus.BorderSize = 1;
            tableLayoutPanel2.SetColumnSpan(cbFieldbus, 2);
            cbFieldbus.Customizable = false;
            cbFieldbus.DataSource = null;
            resources.ApplyResources(cbFieldbus, "cbFieldbus");
            cbFieldbus.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbFieldbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFieldbus.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFieldbus.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbFieldbus.Name = "cbFieldbus";
            cbFieldbus.SelectedIndex = -1;
            cbFieldbus.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbFieldbus.Texts = "";
            cbFieldbus.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label108
            // 
            resources.ApplyResources(label108, "label108");
            label108.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label108.LinkLabel = false;
            label108.Name = "label108";
            label108.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbTipoAzionamento
            // 
            cbTipoAzionamento.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTipoAzionamento.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTipoAzionamento.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTipoAzionamento.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTipoAzionamento.BorderRadius = 0;
            cbTipoAzionamento.BorderSize = 1;
            tableLayoutPanel2.SetColumnSpan(cbTipoAzionamento, 2);
            cbTipoAzionamento.Customizable = false;
            cbTipoAzionamento.DataSource = null;
            resources.ApplyResources(cbTipoAzionamento, "cbTipoAzionamento");
            cbTipoAzionamento.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTipoAzionamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipoAzionamento.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTipoAzionamento.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTipoAzionamento.Name = "cbTipoAzionamento";
            cbTipoAzionamento.SelectedIndex = -1;
            cbTipoAzionamento.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTipoAzionamento.Texts = "";
            cbTipoAzionamento.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label106
            // 
            resources.ApplyResources(label106, "label106");
            label106.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label106.LinkLabel = false;
            label106.Name = "label106";
            label106.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbFamiglia
            // 
            cbFamiglia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbFamiglia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbFamiglia.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbFamiglia.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFamiglia.BorderRadius = 0;
            cbFamiglia.BorderSize = 1;
            tableLayoutPanel2.SetColumnSpan(cbFamiglia, 2);
            cbFamiglia.Customizable = false;
            cbFamiglia.DataSource = null;
            resources.ApplyResources(cbFamiglia, "cbFamiglia");
            cbFamiglia.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbFamiglia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFamiglia.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbFamiglia.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbFamiglia.Name = "cbFamiglia";
            cbFamiglia.SelectedIndex = -1;
            cbFamiglia.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbFamiglia.Texts = "";
            cbFamiglia.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label105
            // 
            resources.ApplyResources(label105, "label105");
            label105.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label105.LinkLabel = false;
            label105.Name = "label105";
            label105.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbSpecializzazione
            // 
            cbSpecializzazione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbSpecializzazione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSpecializzazione.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbSpecializzazione.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbSpecializzazione.BorderRadius = 0;
            cbSpecializzazione.BorderSize = 1;
            tableLayoutPanel2.SetColumnSpan(cbSpecializzazione, 2);
            cbSpecializzazione.Customizable = false;
            cbSpecializzazione.DataSource = null;
            resources.ApplyResources(cbSpecializzazione, "cbSpecializzazione");
            cbSpecializzazione.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbSpecializzazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSpecializzazione.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbSpecializzazione.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbSpecializzazione.Name = "cbSpecializzazione";
            cbSpecializzazione.SelectedIndex = -1;
            cbSpecializzazione.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbSpecializzazione.Texts = "";
            cbSpecializzazione.OnSelectedIndexChanged += ucAxis_AnyChanged;
            // 
            // label104
            // 
            resources.ApplyResources(label104, "label104");
            label104.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label104.LinkLabel = false;
            label104.Name = "label104";
            label104.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbTensione
            // 
            cbTensione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTensione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTensione.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTensione.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensione.BorderRadius = 0;
            cbTensione.BorderSize = 1;
            tableLayoutPanel2.SetColumnSpan(cbTensione, 2);
            cbTensione.Customizable = false;
            cbTensione.DataSource = null;
            resources.ApplyResources(cbTensione, "cbTensione");
            cbTensione.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTensione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTensione.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTensione.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTensione.Name = "cbTensione";
            cbTensione.SelectedIndex = -1;
            cbTensione.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTensione.Texts = "";
            cbTensione.OnSelectedIndexChanged += ucAxis_AnyChanged;
            cbTensione.OnSelectedIndexChanged += cbTensione_OnSelectedIndexChanged;
            // 
            // tbDriveLabel
            // 
            resources.ApplyResources(tbDriveLabel, "tbDriveLabel");
            tbDriveLabel.BackColor = System.Drawing.Color.Wheat;
            tableLayoutPanel2.SetColumnSpan(tbDriveLabel, 2);
            tbDriveLabel.Name = "tbDriveLabel";
            tbDriveLabel.TabStop = false;
            // 
            // lblFirmware
            // 
            resources.ApplyResources(lblFirmware, "lblFirmware");
            lblFirmware.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblFirmware.LinkLabel = false;
            lblFirmware.Name = "lblFirmware";
            lblFirmware.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            lblFirmware.DoubleClick += lblFirmware_DoubleClick;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // btnConferma
            // 
            btnConferma.BackColor = System.Drawing.Color.FromArgb(55, 159, 113);
            btnConferma.BorderColor = System.Drawing.Color.FromArgb(55, 159, 113);
            btnConferma.BorderRadius = 0;
            btnConferma.BorderSize = 0;
            btnConferma.Design = RJCodeUI_M1.RJControls.ButtonDesign.Confirm;
            btnConferma.FlatAppearance.BorderSize = 0;
            btnConferma.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 149, 106);
            btnConferma.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 139, 99);
            resources.ApplyResources(btnConferma, "btnConferma");
            btnConferma.ForeColor = System.Drawing.Color.White;
            btnConferma.IconChar = FontAwesome.Sharp.IconChar.Check;
            btnConferma.IconColor = System.Drawing.Color.White;
            btnConferma.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnConferma.IconSize = 24;
            btnConferma.Name = "btnConferma";
            btnConferma.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnConferma.UseVisualStyleBackColor = false;
            btnConferma.Click += btnConferma_Click;
            // 
            // btnAnnulla
            // 
            btnAnnulla.BackColor = System.Drawing.Color.FromArgb(104, 110, 134);
            btnAnnulla.BorderColor = System.Drawing.Color.FromArgb(104, 110, 134);
            btnAnnulla.BorderRadius = 0;
            btnAnnulla.BorderSize = 0;
            btnAnnulla.Design = RJCodeUI_M1.RJControls.ButtonDesign.Cancel;
            btnAnnulla.FlatAppearance.BorderSize = 0;
            btnAnnulla.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(97, 103, 125);
            btnAnnulla.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(91, 96, 117);
            resources.ApplyResources(btnAnnulla, "btnAnnulla");
            btnAnnulla.ForeColor = System.Drawing.Color.White;
            btnAnnulla.IconChar = FontAwesome.Sharp.IconChar.CircleXmark;
            btnAnnulla.IconColor = System.Drawing.Color.White;
            btnAnnulla.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnAnnulla.IconSize = 24;
            btnAnnulla.Name = "btnAnnulla";
            btnAnnulla.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnAnnulla.UseVisualStyleBackColor = false;
            btnAnnulla.Click += btnAnnulla_Click;
            // 
            // rjPanel1
            // 
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(btnAnnulla);
            rjPanel1.Controls.Add(btnConferma);
            rjPanel1.Controls.Add(gbDriverName);
            rjPanel1.Controls.Add(gbDriver);
            rjPanel1.Customizable = false;
            rjPanel1.Name = "rjPanel1";
            // 
            // frmDrive
            // 
            AcceptButton = btnConferma;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            CancelButton = btnAnnulla;
            ControlBox = false;
            Controls.Add(rjPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmDrive";
            gbDriverName.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox5.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            gbDriver.ResumeLayout(false);
            tabControlMotoriEncoders.ResumeLayout(false);
            tabPageAxis1.ResumeLayout(false);
            tabPageAxis2.ResumeLayout(false);
            tabPageAxis3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            rjPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbDriverName;
        private System.Windows.Forms.GroupBox gbDriver;
        private RJCodeUI_M1.RJControls.RJLabel label102;
        private RJCodeUI_M1.RJControls.RJLabel label104;
        private RJCodeUI_M1.RJControls.RJLabel label105;
        private RJCodeUI_M1.RJControls.RJLabel label106;
        private RJCodeUI_M1.RJControls.RJLabel label108;
        private RJCodeUI_M1.RJControls.RJLabel label109;
        private RJCodeUI_M1.RJControls.RJLabel label110;
        private RJCodeUI_M1.RJControls.RJLabel label111;
        public RJCodeUI_M1.RJControls.RJComboBox cbFieldbus;
        public RJCodeUI_M1.RJControls.RJComboBox cbSpecializzazione;
        public RJCodeUI_M1.RJControls.RJComboBox cbTensione;
        public RJCodeUI_M1.RJControls.RJComboBox cbTipoAzionamento;
        public RJCodeUI_M1.RJControls.RJComboBox cbFamiglia;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceEncoder0;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceMotore0;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox tbDriveLabel;
        private RJCodeUI_M1.RJControls.RJButton btnConferma;
        private RJCodeUI_M1.RJControls.RJButton btnAnnulla;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceMotore1;
        private RJCodeUI_M1.RJControls.RJLabel label5;
        private RJCodeUI_M1.RJControls.RJLabel label6;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceEncoder1;
        private System.Windows.Forms.GroupBox groupBox5;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceMotore2;
        private RJCodeUI_M1.RJControls.RJLabel label8;
        private RJCodeUI_M1.RJControls.RJLabel label9;
        public RJCodeUI_M1.RJControls.RJComboBox cbCodiceEncoder2;
        private System.Windows.Forms.TabControl tabControlMotoriEncoders;
        private System.Windows.Forms.TabPage tabPageAxis1;
        private System.Windows.Forms.TabPage tabPageAxis2;
        private System.Windows.Forms.TabPage tabPageAxis3;
        private RJCodeUI_M1.RJControls.RJTextBox tbDriverName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.TextBox tbModelloMotoreEncoder0;
        public System.Windows.Forms.TextBox tbModelloMotoreEncoder1;
        private EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisMode0;
        private EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisMode1;
        private EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisMode2;
        public RJCodeUI_M1.RJControls.RJComboBox cbTensioneMotore0;
        private RJCodeUI_M1.RJControls.RJLabel lblTensioneMotore0;
        public RJCodeUI_M1.RJControls.RJComboBox cbTensioneMotore1;
        private RJCodeUI_M1.RJControls.RJLabel lblTensioneMotore1;
        public RJCodeUI_M1.RJControls.RJComboBox cbTensioneMotore2;
        private RJCodeUI_M1.RJControls.RJLabel lblTensioneMotore2;
        public System.Windows.Forms.TextBox tbModelloMotoreEncoder2;
        private RJCodeUI_M1.RJControls.RJTextBox tbAxisName0;
        private RJCodeUI_M1.RJControls.RJTextBox tbAxisName1;
        private RJCodeUI_M1.RJControls.RJTextBox tbAxisName2;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        public RJCodeUI_M1.RJControls.RJComboBox cbFirmware;
        private RJCodeUI_M1.RJControls.RJButton btnLoadPowerSetupAxis1;
        private RJCodeUI_M1.RJControls.RJButton btnLoadPowerSetupAxis2;
        private RJCodeUI_M1.RJControls.RJButton btnLoadPowerSetupAxis3;
        private RJCodeUI_M1.RJControls.RJButton btnAutoDetect;
        private RJCodeUI_M1.RJControls.RJLabel lblFirmware;
    }
}
