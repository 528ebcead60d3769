namespace EvlaRo
{
    partial class chfrmJalrevioProg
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chfrmJalrevioProg));
            timer1 = new System.Windows.Forms.Timer(components);
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            progressBar1 = new RJCodeUI_M1.RJControls.RJProgressBar();
            butStop = new RJCodeUI_M1.RJControls.RJButton();
            tbMessages = new RJCodeUI_M1.RJControls.RJTextBox();
            butConfFileName = new RJCodeUI_M1.RJControls.RJButton();
            tbConfFile = new RJCodeUI_M1.RJControls.RJTextBox();
            label2 = new RJCodeUI_M1.RJControls.RJLabel();
            label4 = new RJCodeUI_M1.RJControls.RJLabel();
            cbCOMPorts = new RJCodeUI_M1.RJControls.RJComboBox();
            butStartPrg = new RJCodeUI_M1.RJControls.RJButton();
            butBootLoaderFileName = new RJCodeUI_M1.RJControls.RJButton();
            tbBootLoaderFile = new RJCodeUI_M1.RJControls.RJTextBox();
            label1 = new RJCodeUI_M1.RJControls.RJLabel();
            butFirmwareFileName = new RJCodeUI_M1.RJControls.RJButton();
            tbFirmwareFile = new RJCodeUI_M1.RJControls.RJTextBox();
            label6 = new RJCodeUI_M1.RJControls.RJLabel();
            nudOffsetBootloader = new System.Windows.Forms.NumericUpDown();
            nudOffsetConfFile = new System.Windows.Forms.NumericUpDown();
            nudOffsetFirmwareFile = new System.Windows.Forms.NumericUpDown();
            nudOffsetBackupFile = new System.Windows.Forms.NumericUpDown();
            butBackupFileName = new RJCodeUI_M1.RJControls.RJButton();
            tbBackupFile = new RJCodeUI_M1.RJControls.RJTextBox();
            label8 = new RJCodeUI_M1.RJControls.RJLabel();
            progressBar2 = new RJCodeUI_M1.RJControls.RJProgressBar();
            cbBackupFile = new RJCodeUI_M1.RJControls.RJCheckBox();
            button4 = new RJCodeUI_M1.RJControls.RJButton();
            cbEnableBootFile = new RJCodeUI_M1.RJControls.RJCheckBox();
            cbEnableConfFile = new RJCodeUI_M1.RJControls.RJCheckBox();
            cbEnableFwFile = new RJCodeUI_M1.RJControls.RJCheckBox();
            cbEnableBakFwFile = new RJCodeUI_M1.RJControls.RJCheckBox();
            butEthercat = new RJCodeUI_M1.RJControls.RJButton();
            butProfiModbus = new RJCodeUI_M1.RJControls.RJButton();
            gbNomiFiles = new System.Windows.Forms.GroupBox();
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            btnCreaFileAggiornamento = new RJCodeUI_M1.RJControls.RJButton();
            btnDisancora = new RJCodeUI_M1.RJControls.RJButton();
            gbProgrammazione = new System.Windows.Forms.GroupBox();
            pnlClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudOffsetBootloader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetConfFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetFirmwareFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetBackupFile).BeginInit();
            gbNomiFiles.SuspendLayout();
            rjPanel1.SuspendLayout();
            gbProgrammazione.SuspendLayout();
            SuspendLayout();
            // 
            // pnlClientArea
            // 
            pnlClientArea.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            pnlClientArea.Controls.Add(rjPanel1);
            resources.ApplyResources(pnlClientArea, "pnlClientArea");
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 500;
            timer1.Tick += timer1_Tick;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // progressBar1
            // 
            resources.ApplyResources(progressBar1, "progressBar1");
            progressBar1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            progressBar1.ChannelColor = System.Drawing.Color.LightSteelBlue;
            progressBar1.ChannelHeight = 6;
            progressBar1.Customizable = true;
            progressBar1.ForeBackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            progressBar1.ForeColor = System.Drawing.Color.White;
            progressBar1.Name = "progressBar1";
            progressBar1.ShowMaximun = false;
            progressBar1.ShowValue = RJCodeUI_M1.RJControls.TextPosition.Right;
            progressBar1.SliderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            progressBar1.SliderHeight = 6;
            progressBar1.SymbolAfter = "";
            progressBar1.SymbolBefore = "";
            // 
            // butStop
            // 
            resources.ApplyResources(butStop, "butStop");
            butStop.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            butStop.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            butStop.BorderRadius = 0;
            butStop.BorderSize = 0;
            butStop.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            butStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            butStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            butStop.ForeColor = System.Drawing.Color.White;
            butStop.IconChar = FontAwesome.Sharp.IconChar.None;
            butStop.IconColor = System.Drawing.Color.White;
            butStop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butStop.IconSize = 24;
            butStop.Name = "butStop";
            butStop.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butStop.UseVisualStyleBackColor = false;
            butStop.Click += butStop_Click;
            // 
            // tbMessages
            // 
            resources.ApplyResources(tbMessages, "tbMessages");
            tbMessages.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbMessages.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbMessages.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbMessages.BorderRadius = 0;
            tbMessages.BorderSize = 2;
            tbMessages.Customizable = true;
            tbMessages.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbMessages.MultiLine = true;
            tbMessages.Name = "tbMessages";
            tbMessages.NumericOnly = false;
            tbMessages.PasswordChar = false;
            tbMessages.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbMessages.PlaceHolderText = null;
            tbMessages.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbMessages.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // butConfFileName
            // 
            butConfFileName.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butConfFileName.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butConfFileName.BorderRadius = 0;
            butConfFileName.BorderSize = 0;
            butConfFileName.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butConfFileName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butConfFileName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butConfFileName, "butConfFileName");
            butConfFileName.ForeColor = System.Drawing.Color.White;
            butConfFileName.IconChar = FontAwesome.Sharp.IconChar.None;
            butConfFileName.IconColor = System.Drawing.Color.White;
            butConfFileName.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butConfFileName.IconSize = 24;
            butConfFileName.Name = "butConfFileName";
            butConfFileName.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butConfFileName.UseVisualStyleBackColor = true;
            butConfFileName.Click += butConfFileName_Click;
            // 
            // tbConfFile
            // 
            tbConfFile.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbConfFile.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbConfFile.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbConfFile.BorderRadius = 0;
            tbConfFile.BorderSize = 2;
            tbConfFile.Customizable = false;
            resources.ApplyResources(tbConfFile, "tbConfFile");
            tbConfFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbConfFile.MultiLine = false;
            tbConfFile.Name = "tbConfFile";
            tbConfFile.NumericOnly = false;
            tbConfFile.PasswordChar = false;
            tbConfFile.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbConfFile.PlaceHolderText = null;
            tbConfFile.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbConfFile.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label2.LinkLabel = false;
            label2.Name = "label2";
            label2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label4.LinkLabel = false;
            label4.Name = "label4";
            label4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbCOMPorts
            // 
            cbCOMPorts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbCOMPorts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cbCOMPorts.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbCOMPorts.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCOMPorts.BorderRadius = 0;
            cbCOMPorts.BorderSize = 1;
            cbCOMPorts.Customizable = false;
            cbCOMPorts.DataSource = null;
            cbCOMPorts.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbCOMPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            cbCOMPorts.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbCOMPorts.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            resources.ApplyResources(cbCOMPorts, "bcCOMPorts");
            cbCOMPorts.Name = "bcCOMPorts";
            cbCOMPorts.SelectedIndex = -1;
            cbCOMPorts.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbCOMPorts.Texts = "";
            // 
            // butStartPrg
            // 
            butStartPrg.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butStartPrg.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butStartPrg.BorderRadius = 0;
            butStartPrg.BorderSize = 0;
            butStartPrg.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butStartPrg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butStartPrg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butStartPrg, "butStartPrg");
            butStartPrg.ForeColor = System.Drawing.Color.White;
            butStartPrg.IconChar = FontAwesome.Sharp.IconChar.None;
            butStartPrg.IconColor = System.Drawing.Color.White;
            butStartPrg.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butStartPrg.IconSize = 24;
            butStartPrg.Name = "butStartPrg";
            butStartPrg.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butStartPrg.UseVisualStyleBackColor = true;
            butStartPrg.Click += butStartPrg_Click;
            // 
            // butBootLoaderFileName
            // 
            butBootLoaderFileName.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butBootLoaderFileName.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butBootLoaderFileName.BorderRadius = 0;
            butBootLoaderFileName.BorderSize = 0;
            butBootLoaderFileName.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butBootLoaderFileName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butBootLoaderFileName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butBootLoaderFileName, "butBootLoaderFileName");
            butBootLoaderFileName.ForeColor = System.Drawing.Color.White;
            butBootLoaderFileName.IconChar = FontAwesome.Sharp.IconChar.None;
            butBootLoaderFileName.IconColor = System.Drawing.Color.White;
            butBootLoaderFileName.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butBootLoaderFileName.IconSize = 24;
            butBootLoaderFileName.Name = "butBootLoaderFileName";
            butBootLoaderFileName.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butBootLoaderFileName.UseVisualStyleBackColor = true;
            butBootLoaderFileName.Click += butBootLoaderFileName_Click;
            // 
            // tbBootLoaderFile
            // 
            tbBootLoaderFile.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbBootLoaderFile.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbBootLoaderFile.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbBootLoaderFile.BorderRadius = 0;
            tbBootLoaderFile.BorderSize = 2;
            tbBootLoaderFile.Customizable = false;
            resources.ApplyResources(tbBootLoaderFile, "tbBootLoaderFile");
            tbBootLoaderFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbBootLoaderFile.MultiLine = false;
            tbBootLoaderFile.Name = "tbBootLoaderFile";
            tbBootLoaderFile.NumericOnly = false;
            tbBootLoaderFile.PasswordChar = false;
            tbBootLoaderFile.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbBootLoaderFile.PlaceHolderText = null;
            tbBootLoaderFile.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbBootLoaderFile.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label1.LinkLabel = false;
            label1.Name = "label1";
            label1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // butFirmwareFileName
            // 
            butFirmwareFileName.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butFirmwareFileName.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butFirmwareFileName.BorderRadius = 0;
            butFirmwareFileName.BorderSize = 0;
            butFirmwareFileName.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butFirmwareFileName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butFirmwareFileName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butFirmwareFileName, "butFirmwareFileName");
            butFirmwareFileName.ForeColor = System.Drawing.Color.White;
            butFirmwareFileName.IconChar = FontAwesome.Sharp.IconChar.None;
            butFirmwareFileName.IconColor = System.Drawing.Color.White;
            butFirmwareFileName.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butFirmwareFileName.IconSize = 24;
            butFirmwareFileName.Name = "butFirmwareFileName";
            butFirmwareFileName.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butFirmwareFileName.UseVisualStyleBackColor = true;
            butFirmwareFileName.Click += butFirmwareFileName_Click;
            // 
            // tbFirmwareFile
            // 
            tbFirmwareFile.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbFirmwareFile.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFirmwareFile.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbFirmwareFile.BorderRadius = 0;
            tbFirmwareFile.BorderSize = 2;
            tbFirmwareFile.Customizable = false;
            resources.ApplyResources(tbFirmwareFile, "tbFirmwareFile");
            tbFirmwareFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFirmwareFile.MultiLine = false;
            tbFirmwareFile.Name = "tbFirmwareFile";
            tbFirmwareFile.NumericOnly = false;
            tbFirmwareFile.PasswordChar = false;
            tbFirmwareFile.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbFirmwareFile.PlaceHolderText = null;
            tbFirmwareFile.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbFirmwareFile.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label6.LinkLabel = false;
            label6.Name = "label6";
            label6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // nudOffsetBootloader
            // 
            resources.ApplyResources(nudOffsetBootloader, "nudOffsetBootloader");
            nudOffsetBootloader.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudOffsetBootloader.Name = "nudOffsetBootloader";
            // 
            // nudOffsetConfFile
            // 
            resources.ApplyResources(nudOffsetConfFile, "nudOffsetConfFile");
            nudOffsetConfFile.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudOffsetConfFile.Name = "nudOffsetConfFile";
            nudOffsetConfFile.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // nudOffsetFirmwareFile
            // 
            resources.ApplyResources(nudOffsetFirmwareFile, "nudOffsetFirmwareFile");
            nudOffsetFirmwareFile.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudOffsetFirmwareFile.Name = "nudOffsetFirmwareFile";
            nudOffsetFirmwareFile.Value = new decimal(new int[] { 507, 0, 0, 0 });
            // 
            // nudOffsetBackupFile
            // 
            resources.ApplyResources(nudOffsetBackupFile, "nudOffsetBackupFile");
            nudOffsetBackupFile.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudOffsetBackupFile.Name = "nudOffsetBackupFile";
            nudOffsetBackupFile.Value = new decimal(new int[] { 22, 0, 0, 0 });
            // 
            // butBackupFileName
            // 
            butBackupFileName.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butBackupFileName.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butBackupFileName.BorderRadius = 0;
            butBackupFileName.BorderSize = 0;
            butBackupFileName.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butBackupFileName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butBackupFileName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butBackupFileName, "butBackupFileName");
            butBackupFileName.ForeColor = System.Drawing.Color.White;
            butBackupFileName.IconChar = FontAwesome.Sharp.IconChar.None;
            butBackupFileName.IconColor = System.Drawing.Color.White;
            butBackupFileName.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butBackupFileName.IconSize = 24;
            butBackupFileName.Name = "butBackupFileName";
            butBackupFileName.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butBackupFileName.UseVisualStyleBackColor = true;
            butBackupFileName.Click += butBackupFileName_Click;
            // 
            // tbBackupFile
            // 
            tbBackupFile.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbBackupFile.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbBackupFile.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbBackupFile.BorderRadius = 0;
            tbBackupFile.BorderSize = 2;
            tbBackupFile.Customizable = false;
            resources.ApplyResources(tbBackupFile, "tbBackupFile");
            tbBackupFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbBackupFile.MultiLine = false;
            tbBackupFile.Name = "tbBackupFile";
            tbBackupFile.NumericOnly = false;
            tbBackupFile.PasswordChar = false;
            tbBackupFile.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbBackupFile.PlaceHolderText = null;
            tbBackupFile.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbBackupFile.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label8.LinkLabel = false;
            label8.Name = "label8";
            label8.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // progressBar2
            // 
            resources.ApplyResources(progressBar2, "progressBar2");
            progressBar2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            progressBar2.ChannelColor = System.Drawing.Color.LightSteelBlue;
            progressBar2.ChannelHeight = 6;
            progressBar2.Customizable = true;
            progressBar2.ForeBackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            progressBar2.ForeColor = System.Drawing.Color.White;
            progressBar2.Name = "progressBar2";
            progressBar2.ShowMaximun = false;
            progressBar2.ShowValue = RJCodeUI_M1.RJControls.TextPosition.Right;
            progressBar2.SliderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            progressBar2.SliderHeight = 6;
            progressBar2.SymbolAfter = "";
            progressBar2.SymbolBefore = "";
            // 
            // cbBackupFile
            // 
            resources.ApplyResources(cbBackupFile, "cbBackupFile");
            cbBackupFile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbBackupFile.BorderSize = 1;
            cbBackupFile.Check = true;
            cbBackupFile.Checked = true;
            cbBackupFile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbBackupFile.Customizable = false;
            cbBackupFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbBackupFile.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbBackupFile.Name = "cbBackupFile";
            cbBackupFile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbBackupFile.TabStop = false;
            cbBackupFile.UseVisualStyleBackColor = true;
            cbBackupFile.CheckedChanged += cbBackupFile_CheckedChanged;
            // 
            // button4
            // 
            button4.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            button4.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            button4.BorderRadius = 0;
            button4.BorderSize = 0;
            button4.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(button4, "button4");
            button4.ForeColor = System.Drawing.Color.White;
            button4.IconChar = FontAwesome.Sharp.IconChar.None;
            button4.IconColor = System.Drawing.Color.White;
            button4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            button4.IconSize = 24;
            button4.Name = "button4";
            button4.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            // 
            // cbEnableBootFile
            // 
            resources.ApplyResources(cbEnableBootFile, "cbEnableBootFile");
            cbEnableBootFile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableBootFile.BorderSize = 1;
            cbEnableBootFile.Check = true;
            cbEnableBootFile.Checked = true;
            cbEnableBootFile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbEnableBootFile.Customizable = false;
            cbEnableBootFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbEnableBootFile.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableBootFile.Name = "cbEnableBootFile";
            cbEnableBootFile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbEnableBootFile.UseVisualStyleBackColor = true;
            // 
            // cbEnableConfFile
            // 
            resources.ApplyResources(cbEnableConfFile, "cbEnableConfFile");
            cbEnableConfFile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableConfFile.BorderSize = 1;
            cbEnableConfFile.Check = true;
            cbEnableConfFile.Checked = true;
            cbEnableConfFile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbEnableConfFile.Customizable = false;
            cbEnableConfFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbEnableConfFile.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableConfFile.Name = "cbEnableConfFile";
            cbEnableConfFile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbEnableConfFile.UseVisualStyleBackColor = true;
            // 
            // cbEnableFwFile
            // 
            resources.ApplyResources(cbEnableFwFile, "cbEnableFwFile");
            cbEnableFwFile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableFwFile.BorderSize = 1;
            cbEnableFwFile.Check = true;
            cbEnableFwFile.Checked = true;
            cbEnableFwFile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbEnableFwFile.Customizable = false;
            cbEnableFwFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbEnableFwFile.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableFwFile.Name = "cbEnableFwFile";
            cbEnableFwFile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbEnableFwFile.UseVisualStyleBackColor = true;
            // 
            // cbEnableBakFwFile
            // 
            resources.ApplyResources(cbEnableBakFwFile, "cbEnableBakFwFile");
            cbEnableBakFwFile.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableBakFwFile.BorderSize = 1;
            cbEnableBakFwFile.Check = true;
            cbEnableBakFwFile.Checked = true;
            cbEnableBakFwFile.CheckState = System.Windows.Forms.CheckState.Checked;
            cbEnableBakFwFile.Customizable = false;
            cbEnableBakFwFile.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbEnableBakFwFile.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbEnableBakFwFile.Name = "cbEnableBakFwFile";
            cbEnableBakFwFile.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            cbEnableBakFwFile.UseVisualStyleBackColor = true;
            // 
            // butEthercat
            // 
            butEthercat.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butEthercat.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butEthercat.BorderRadius = 0;
            butEthercat.BorderSize = 0;
            butEthercat.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butEthercat.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butEthercat.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butEthercat, "butEthercat");
            butEthercat.ForeColor = System.Drawing.Color.White;
            butEthercat.IconChar = FontAwesome.Sharp.IconChar.None;
            butEthercat.IconColor = System.Drawing.Color.White;
            butEthercat.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butEthercat.IconSize = 24;
            butEthercat.Name = "butEthercat";
            butEthercat.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butEthercat.UseVisualStyleBackColor = true;
            butEthercat.Click += btnEthercat_Click;
            // 
            // butProfiModbus
            // 
            butProfiModbus.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butProfiModbus.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            butProfiModbus.BorderRadius = 0;
            butProfiModbus.BorderSize = 0;
            butProfiModbus.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            butProfiModbus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            butProfiModbus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(butProfiModbus, "butProfiModbus");
            butProfiModbus.ForeColor = System.Drawing.Color.White;
            butProfiModbus.IconChar = FontAwesome.Sharp.IconChar.None;
            butProfiModbus.IconColor = System.Drawing.Color.White;
            butProfiModbus.IconFont = FontAwesome.Sharp.IconFont.Auto;
            butProfiModbus.IconSize = 24;
            butProfiModbus.Name = "butProfiModbus";
            butProfiModbus.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            butProfiModbus.UseVisualStyleBackColor = true;
            butProfiModbus.Click += btmProfiModbus_Click;
            // 
            // gbNomiFiles
            // 
            gbNomiFiles.Controls.Add(cbEnableBakFwFile);
            gbNomiFiles.Controls.Add(cbEnableFwFile);
            gbNomiFiles.Controls.Add(cbEnableConfFile);
            gbNomiFiles.Controls.Add(cbEnableBootFile);
            gbNomiFiles.Controls.Add(cbBackupFile);
            gbNomiFiles.Controls.Add(nudOffsetBackupFile);
            gbNomiFiles.Controls.Add(butBackupFileName);
            gbNomiFiles.Controls.Add(tbBackupFile);
            gbNomiFiles.Controls.Add(nudOffsetFirmwareFile);
            gbNomiFiles.Controls.Add(label8);
            gbNomiFiles.Controls.Add(nudOffsetConfFile);
            gbNomiFiles.Controls.Add(label6);
            gbNomiFiles.Controls.Add(label1);
            gbNomiFiles.Controls.Add(nudOffsetBootloader);
            gbNomiFiles.Controls.Add(butFirmwareFileName);
            gbNomiFiles.Controls.Add(tbFirmwareFile);
            gbNomiFiles.Controls.Add(butBootLoaderFileName);
            gbNomiFiles.Controls.Add(tbBootLoaderFile);
            gbNomiFiles.Controls.Add(butConfFileName);
            gbNomiFiles.Controls.Add(tbConfFile);
            gbNomiFiles.Controls.Add(label2);
            resources.ApplyResources(gbNomiFiles, "gbNomiFiles");
            gbNomiFiles.Name = "gbNomiFiles";
            gbNomiFiles.TabStop = false;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(btnCreaFileAggiornamento);
            rjPanel1.Controls.Add(btnDisancora);
            rjPanel1.Controls.Add(gbProgrammazione);
            rjPanel1.Controls.Add(gbNomiFiles);
            rjPanel1.Controls.Add(butProfiModbus);
            rjPanel1.Controls.Add(cbCOMPorts);
            rjPanel1.Controls.Add(butEthercat);
            rjPanel1.Controls.Add(label4);
            rjPanel1.Controls.Add(button4);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // btnCreaFileAggiornamento
            // 
            btnCreaFileAggiornamento.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCreaFileAggiornamento.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCreaFileAggiornamento.BorderRadius = 0;
            btnCreaFileAggiornamento.BorderSize = 0;
            btnCreaFileAggiornamento.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnCreaFileAggiornamento.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnCreaFileAggiornamento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnCreaFileAggiornamento, "btnCreaFileAggiornamento");
            btnCreaFileAggiornamento.ForeColor = System.Drawing.Color.White;
            btnCreaFileAggiornamento.IconChar = FontAwesome.Sharp.IconChar.None;
            btnCreaFileAggiornamento.IconColor = System.Drawing.Color.White;
            btnCreaFileAggiornamento.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCreaFileAggiornamento.IconSize = 24;
            btnCreaFileAggiornamento.Name = "btnCreaFileAggiornamento";
            btnCreaFileAggiornamento.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            btnCreaFileAggiornamento.UseVisualStyleBackColor = true;
            btnCreaFileAggiornamento.Click += btnCreaFileAggiornamento_Click;
            // 
            // btnDisancora
            // 
            btnDisancora.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnDisancora.BorderColor = System.Drawing.Color.Black;
            btnDisancora.BorderRadius = 0;
            btnDisancora.BorderSize = 0;
            btnDisancora.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            btnDisancora.FlatAppearance.BorderSize = 0;
            btnDisancora.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnDisancora.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnDisancora, "btnDisancora");
            btnDisancora.ForeColor = System.Drawing.Color.White;
            btnDisancora.IconColor = System.Drawing.Color.White;
            btnDisancora.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDisancora.IconSize = 32;
            btnDisancora.Name = "btnDisancora";
            btnDisancora.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            btnDisancora.UseVisualStyleBackColor = false;
            btnDisancora.Click += btnDisancora_Click;
            // 
            // gbProgrammazione
            // 
            resources.ApplyResources(gbProgrammazione, "gbProgrammazione");
            gbProgrammazione.Controls.Add(tbMessages);
            gbProgrammazione.Controls.Add(butStartPrg);
            gbProgrammazione.Controls.Add(progressBar2);
            gbProgrammazione.Controls.Add(butStop);
            gbProgrammazione.Controls.Add(progressBar1);
            gbProgrammazione.Name = "gbProgrammazione";
            gbProgrammazione.TabStop = false;
            // 
            // chfrmJalrevioProg
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            BorderSize = 1;
            Caption = "Programmatore Jalrevio";
            Name = "chfrmJalrevioProg";
            FormClosing += Form1_FormClosing;
            Load += frmJalrevioProg_Load;
            pnlClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudOffsetBootloader).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetConfFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetFirmwareFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudOffsetBackupFile).EndInit();
            gbNomiFiles.ResumeLayout(false);
            gbNomiFiles.PerformLayout();
            rjPanel1.ResumeLayout(false);
            gbProgrammazione.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private RJCodeUI_M1.RJControls.RJProgressBar progressBar1;
        private RJCodeUI_M1.RJControls.RJButton butStop;
        private RJCodeUI_M1.RJControls.RJTextBox tbMessages;
        private RJCodeUI_M1.RJControls.RJButton butConfFileName;
        private RJCodeUI_M1.RJControls.RJTextBox tbConfFile;
        private RJCodeUI_M1.RJControls.RJLabel label2;
        private RJCodeUI_M1.RJControls.RJLabel label4;
        private RJCodeUI_M1.RJControls.RJComboBox cbCOMPorts;
        private RJCodeUI_M1.RJControls.RJButton butStartPrg;
        private RJCodeUI_M1.RJControls.RJButton butBootLoaderFileName;
        private RJCodeUI_M1.RJControls.RJTextBox tbBootLoaderFile;
        private RJCodeUI_M1.RJControls.RJLabel label1;
        private RJCodeUI_M1.RJControls.RJButton butFirmwareFileName;
        private RJCodeUI_M1.RJControls.RJTextBox tbFirmwareFile;
        private RJCodeUI_M1.RJControls.RJLabel label6;
        private System.Windows.Forms.NumericUpDown nudOffsetBootloader;
        private System.Windows.Forms.NumericUpDown nudOffsetConfFile;
        private System.Windows.Forms.NumericUpDown nudOffsetFirmwareFile;
        private System.Windows.Forms.NumericUpDown nudOffsetBackupFile;
        private RJCodeUI_M1.RJControls.RJButton butBackupFileName;
        private RJCodeUI_M1.RJControls.RJTextBox tbBackupFile;
        private RJCodeUI_M1.RJControls.RJLabel label8;
        private RJCodeUI_M1.RJControls.RJProgressBar progressBar2;
        private RJCodeUI_M1.RJControls.RJCheckBox cbBackupFile;
        private RJCodeUI_M1.RJControls.RJButton button4;
        private RJCodeUI_M1.RJControls.RJCheckBox cbEnableBootFile;
        private RJCodeUI_M1.RJControls.RJCheckBox cbEnableConfFile;
        private RJCodeUI_M1.RJControls.RJCheckBox cbEnableFwFile;
        private RJCodeUI_M1.RJControls.RJCheckBox cbEnableBakFwFile;
        private RJCodeUI_M1.RJControls.RJButton butEthercat;
        private RJCodeUI_M1.RJControls.RJButton butProfiModbus;
        private System.Windows.Forms.GroupBox gbNomiFiles;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private System.Windows.Forms.GroupBox gbProgrammazione;
        private RJCodeUI_M1.RJControls.RJButton btnDisancora;
        private RJCodeUI_M1.RJControls.RJButton btnCreaFileAggiornamento;
    }
}
