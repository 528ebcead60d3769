namespace EvlaRo
{
    partial class frmTaratureCollaudo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaratureCollaudo));
            gbMacAddress0 = new System.Windows.Forms.GroupBox();
            bImpostaMacAddressInc3 = new RJCodeUI_M1.RJControls.RJButton();
            bImpostaMacAddressInc1 = new RJCodeUI_M1.RJControls.RJButton();
            bImpostaMacAddress = new RJCodeUI_M1.RJControls.RJButton();
            macAddressControlMAC0_Write = new FlexControls.MACAddressControl();
            macAddressControlMAC0_Read = new FlexControls.MACAddressControl();
            timerRefresh = new System.Windows.Forms.Timer(components);
            groupBox2 = new System.Windows.Forms.GroupBox();
            numTBRiboffs = new NumericTextBox();
            numTBRiaoffs = new NumericTextBox();
            bResetOffsetCorrente = new RJCodeUI_M1.RJControls.RJButton();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            gbHWRevision = new System.Windows.Forms.GroupBox();
            tbHwVersionRead = new FlexControls.TwoHexControl();
            tbHwVersionWrite = new FlexControls.TwoHexControl();
            bImpostaHwRevision = new RJCodeUI_M1.RJControls.RJButton();
            gbSerial = new System.Windows.Forms.GroupBox();
            numTBRserial_Read = new NumericTextBox();
            numTBRserial_Write = new NumericTextBox();
            bImpostaSerialInc = new RJCodeUI_M1.RJControls.RJButton();
            bImpostaSerial = new RJCodeUI_M1.RJControls.RJButton();
            btnSetSerialString = new RJCodeUI_M1.RJControls.RJButton();
            tbSerialStringRead = new RJCodeUI_M1.RJControls.RJTextBox();
            tbSerialString = new RJCodeUI_M1.RJControls.RJTextBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            numTBRadjcurb = new NumericTextBox();
            numTBRadjcura = new NumericTextBox();
            bImpostaAdjCur = new RJCodeUI_M1.RJControls.RJButton();
            nUDRadjcurb = new System.Windows.Forms.NumericUpDown();
            nUDRadjcura = new System.Windows.Forms.NumericUpDown();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            gbMacAddress1 = new System.Windows.Forms.GroupBox();
            bImpostaMacAddress1 = new RJCodeUI_M1.RJControls.RJButton();
            macAddressControlMAC1_Write = new FlexControls.MACAddressControl();
            macAddressControlMAC1_Read = new FlexControls.MACAddressControl();
            gbMacAddress2 = new System.Windows.Forms.GroupBox();
            bImpostaMacAddress2 = new RJCodeUI_M1.RJControls.RJButton();
            macAddressControlMAC2_Write = new FlexControls.MACAddressControl();
            macAddressControlMAC2_Read = new FlexControls.MACAddressControl();
            gbIO = new System.Windows.Forms.GroupBox();
            tableIO = new System.Windows.Forms.TableLayoutPanel();
            btnTestUscite = new RJCodeUI_M1.RJControls.RJButton();
            timerIO = new System.Windows.Forms.Timer(components);
            gbSerialString = new System.Windows.Forms.GroupBox();
            gbMacAddress0.SuspendLayout();
            groupBox2.SuspendLayout();
            gbHWRevision.SuspendLayout();
            gbSerial.SuspendLayout();
            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nUDRadjcurb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nUDRadjcura).BeginInit();
            gbMacAddress1.SuspendLayout();
            gbMacAddress2.SuspendLayout();
            gbIO.SuspendLayout();
            gbSerialString.SuspendLayout();
            SuspendLayout();
            // 
            // gbMacAddress0
            // 
            gbMacAddress0.Controls.Add(bImpostaMacAddressInc3);
            gbMacAddress0.Controls.Add(bImpostaMacAddressInc1);
            gbMacAddress0.Controls.Add(bImpostaMacAddress);
            gbMacAddress0.Controls.Add(macAddressControlMAC0_Write);
            gbMacAddress0.Controls.Add(macAddressControlMAC0_Read);
            resources.ApplyResources(gbMacAddress0, "gbMacAddress0");
            gbMacAddress0.Name = "gbMacAddress0";
            gbMacAddress0.TabStop = false;
            // 
            // bImpostaMacAddressInc3
            // 
            bImpostaMacAddressInc3.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddressInc3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddressInc3.BorderRadius = 0;
            bImpostaMacAddressInc3.BorderSize = 0;
            bImpostaMacAddressInc3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaMacAddressInc3.FlatAppearance.BorderSize = 0;
            bImpostaMacAddressInc3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaMacAddressInc3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaMacAddressInc3, "bImpostaMacAddressInc3");
            bImpostaMacAddressInc3.ForeColor = System.Drawing.Color.White;
            bImpostaMacAddressInc3.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaMacAddressInc3.IconColor = System.Drawing.Color.White;
            bImpostaMacAddressInc3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaMacAddressInc3.IconSize = 24;
            bImpostaMacAddressInc3.Name = "bImpostaMacAddressInc3";
            bImpostaMacAddressInc3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaMacAddressInc3.UseVisualStyleBackColor = false;
            bImpostaMacAddressInc3.Click += bImpostaMacAddressInc3_Click;
            // 
            // bImpostaMacAddressInc1
            // 
            bImpostaMacAddressInc1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddressInc1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddressInc1.BorderRadius = 0;
            bImpostaMacAddressInc1.BorderSize = 0;
            bImpostaMacAddressInc1.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaMacAddressInc1.FlatAppearance.BorderSize = 0;
            bImpostaMacAddressInc1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaMacAddressInc1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaMacAddressInc1, "bImpostaMacAddressInc1");
            bImpostaMacAddressInc1.ForeColor = System.Drawing.Color.White;
            bImpostaMacAddressInc1.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaMacAddressInc1.IconColor = System.Drawing.Color.White;
            bImpostaMacAddressInc1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaMacAddressInc1.IconSize = 24;
            bImpostaMacAddressInc1.Name = "bImpostaMacAddressInc1";
            bImpostaMacAddressInc1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaMacAddressInc1.UseVisualStyleBackColor = false;
            bImpostaMacAddressInc1.Click += bImpostaMacAddressInc1_Click;
            // 
            // bImpostaMacAddress
            // 
            bImpostaMacAddress.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress.BorderRadius = 0;
            bImpostaMacAddress.BorderSize = 0;
            bImpostaMacAddress.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaMacAddress.FlatAppearance.BorderSize = 0;
            bImpostaMacAddress.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaMacAddress.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaMacAddress, "bImpostaMacAddress");
            bImpostaMacAddress.ForeColor = System.Drawing.Color.White;
            bImpostaMacAddress.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaMacAddress.IconColor = System.Drawing.Color.White;
            bImpostaMacAddress.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaMacAddress.IconSize = 24;
            bImpostaMacAddress.Name = "bImpostaMacAddress";
            bImpostaMacAddress.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaMacAddress.UseVisualStyleBackColor = false;
            bImpostaMacAddress.Click += bImpostaMacAddress_Click;
            // 
            // macAddressControlMAC0_Write
            // 
            macAddressControlMAC0_Write.AllowInternalTab = false;
            macAddressControlMAC0_Write.AutoHeight = true;
            macAddressControlMAC0_Write.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC0_Write.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC0_Write, "macAddressControlMAC0_Write");
            macAddressControlMAC0_Write.Name = "macAddressControlMAC0_Write";
            macAddressControlMAC0_Write.ReadOnly = false;
            // 
            // macAddressControlMAC0_Read
            // 
            macAddressControlMAC0_Read.AllowInternalTab = false;
            macAddressControlMAC0_Read.AutoHeight = true;
            macAddressControlMAC0_Read.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC0_Read.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC0_Read, "macAddressControlMAC0_Read");
            macAddressControlMAC0_Read.Name = "macAddressControlMAC0_Read";
            macAddressControlMAC0_Read.ReadOnly = true;
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Interval = 250;
            timerRefresh.Tick += tRefresh_Tick;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(numTBRiboffs);
            groupBox2.Controls.Add(numTBRiaoffs);
            groupBox2.Controls.Add(bResetOffsetCorrente);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label1);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // numTBRiboffs
            // 
            resources.ApplyResources(numTBRiboffs, "numTBRiboffs");
            numTBRiboffs.Name = "numTBRiboffs";
            numTBRiboffs.ReadOnly = true;
            // 
            // numTBRiaoffs
            // 
            resources.ApplyResources(numTBRiaoffs, "numTBRiaoffs");
            numTBRiaoffs.Name = "numTBRiaoffs";
            numTBRiaoffs.ReadOnly = true;
            // 
            // bResetOffsetCorrente
            // 
            bResetOffsetCorrente.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bResetOffsetCorrente.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bResetOffsetCorrente.BorderRadius = 0;
            bResetOffsetCorrente.BorderSize = 0;
            bResetOffsetCorrente.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bResetOffsetCorrente.FlatAppearance.BorderSize = 0;
            bResetOffsetCorrente.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bResetOffsetCorrente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bResetOffsetCorrente, "bResetOffsetCorrente");
            bResetOffsetCorrente.ForeColor = System.Drawing.Color.White;
            bResetOffsetCorrente.IconChar = FontAwesome.Sharp.IconChar.None;
            bResetOffsetCorrente.IconColor = System.Drawing.Color.White;
            bResetOffsetCorrente.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bResetOffsetCorrente.IconSize = 24;
            bResetOffsetCorrente.Name = "bResetOffsetCorrente";
            bResetOffsetCorrente.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bResetOffsetCorrente.UseVisualStyleBackColor = false;
            bResetOffsetCorrente.Click += bResetOffsetCorrente_Click;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // gbHWRevision
            // 
            gbHWRevision.Controls.Add(tbHwVersionRead);
            gbHWRevision.Controls.Add(tbHwVersionWrite);
            gbHWRevision.Controls.Add(bImpostaHwRevision);
            resources.ApplyResources(gbHWRevision, "gbHWRevision");
            gbHWRevision.Name = "gbHWRevision";
            gbHWRevision.TabStop = false;
            // 
            // tbHwVersionRead
            // 
            tbHwVersionRead.AllowInternalTab = false;
            tbHwVersionRead.AutoHeight = true;
            tbHwVersionRead.BackColor = System.Drawing.SystemColors.Window;
            tbHwVersionRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(tbHwVersionRead, "tbHwVersionRead");
            tbHwVersionRead.Name = "tbHwVersionRead";
            tbHwVersionRead.ReadOnly = true;
            // 
            // tbHwVersionWrite
            // 
            tbHwVersionWrite.AllowInternalTab = false;
            tbHwVersionWrite.AutoHeight = true;
            tbHwVersionWrite.BackColor = System.Drawing.SystemColors.Window;
            tbHwVersionWrite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(tbHwVersionWrite, "tbHwVersionWrite");
            tbHwVersionWrite.Name = "tbHwVersionWrite";
            tbHwVersionWrite.ReadOnly = false;
            // 
            // bImpostaHwRevision
            // 
            bImpostaHwRevision.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaHwRevision.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaHwRevision.BorderRadius = 0;
            bImpostaHwRevision.BorderSize = 0;
            bImpostaHwRevision.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaHwRevision.FlatAppearance.BorderSize = 0;
            bImpostaHwRevision.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaHwRevision.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaHwRevision, "bImpostaHwRevision");
            bImpostaHwRevision.ForeColor = System.Drawing.Color.White;
            bImpostaHwRevision.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaHwRevision.IconColor = System.Drawing.Color.White;
            bImpostaHwRevision.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaHwRevision.IconSize = 24;
            bImpostaHwRevision.Name = "bImpostaHwRevision";
            bImpostaHwRevision.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaHwRevision.UseVisualStyleBackColor = false;
            bImpostaHwRevision.Click += bHWRevision_Click;
            // 
            // gbSerial
            // 
            gbSerial.Controls.Add(numTBRserial_Read);
            gbSerial.Controls.Add(numTBRserial_Write);
            gbSerial.Controls.Add(bImpostaSerialInc);
            gbSerial.Controls.Add(bImpostaSerial);
            resources.ApplyResources(gbSerial, "gbSerial");
            gbSerial.Name = "gbSerial";
            gbSerial.TabStop = false;
            // 
            // numTBRserial_Read
            // 
            resources.ApplyResources(numTBRserial_Read, "numTBRserial_Read");
            numTBRserial_Read.Name = "numTBRserial_Read";
            numTBRserial_Read.ReadOnly = true;
            // 
            // numTBRserial_Write
            // 
            resources.ApplyResources(numTBRserial_Write, "numTBRserial_Write");
            numTBRserial_Write.Name = "numTBRserial_Write";
            // 
            // bImpostaSerialInc
            // 
            bImpostaSerialInc.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaSerialInc.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaSerialInc.BorderRadius = 0;
            bImpostaSerialInc.BorderSize = 0;
            bImpostaSerialInc.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaSerialInc.FlatAppearance.BorderSize = 0;
            bImpostaSerialInc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaSerialInc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaSerialInc, "bImpostaSerialInc");
            bImpostaSerialInc.ForeColor = System.Drawing.Color.White;
            bImpostaSerialInc.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaSerialInc.IconColor = System.Drawing.Color.White;
            bImpostaSerialInc.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaSerialInc.IconSize = 24;
            bImpostaSerialInc.Name = "bImpostaSerialInc";
            bImpostaSerialInc.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaSerialInc.UseVisualStyleBackColor = false;
            bImpostaSerialInc.Click += bImpostaSerialInc_Click;
            // 
            // bImpostaSerial
            // 
            bImpostaSerial.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaSerial.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaSerial.BorderRadius = 0;
            bImpostaSerial.BorderSize = 0;
            bImpostaSerial.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaSerial.FlatAppearance.BorderSize = 0;
            bImpostaSerial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaSerial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaSerial, "bImpostaSerial");
            bImpostaSerial.ForeColor = System.Drawing.Color.White;
            bImpostaSerial.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaSerial.IconColor = System.Drawing.Color.White;
            bImpostaSerial.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaSerial.IconSize = 24;
            bImpostaSerial.Name = "bImpostaSerial";
            bImpostaSerial.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaSerial.UseVisualStyleBackColor = false;
            bImpostaSerial.Click += bImpostaSerial_Click;
            // 
            // btnSetSerialString
            // 
            btnSetSerialString.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSetSerialString.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSetSerialString.BorderRadius = 0;
            btnSetSerialString.BorderSize = 0;
            btnSetSerialString.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnSetSerialString.FlatAppearance.BorderSize = 0;
            btnSetSerialString.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnSetSerialString.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnSetSerialString, "btnSetSerialString");
            btnSetSerialString.ForeColor = System.Drawing.Color.White;
            btnSetSerialString.IconChar = FontAwesome.Sharp.IconChar.None;
            btnSetSerialString.IconColor = System.Drawing.Color.White;
            btnSetSerialString.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnSetSerialString.IconSize = 24;
            btnSetSerialString.Name = "btnSetSerialString";
            btnSetSerialString.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnSetSerialString.UseVisualStyleBackColor = false;
            btnSetSerialString.Click += btnSetSerialString_Click;
            // 
            // tbSerialStringRead
            // 
            tbSerialStringRead.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbSerialStringRead.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbSerialStringRead.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbSerialStringRead.BorderRadius = 0;
            tbSerialStringRead.BorderSize = 2;
            tbSerialStringRead.Customizable = false;
            resources.ApplyResources(tbSerialStringRead, "tbSerialStringRead");
            tbSerialStringRead.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbSerialStringRead.MultiLine = false;
            tbSerialStringRead.Name = "tbSerialStringRead";
            tbSerialStringRead.NumericOnly = false;
            tbSerialStringRead.PasswordChar = false;
            tbSerialStringRead.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbSerialStringRead.PlaceHolderText = null;
            tbSerialStringRead.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbSerialStringRead.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tbSerialString
            // 
            tbSerialString.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbSerialString.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbSerialString.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbSerialString.BorderRadius = 0;
            tbSerialString.BorderSize = 2;
            tbSerialString.Customizable = false;
            resources.ApplyResources(tbSerialString, "tbSerialString");
            tbSerialString.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbSerialString.MultiLine = false;
            tbSerialString.Name = "tbSerialString";
            tbSerialString.NumericOnly = false;
            tbSerialString.PasswordChar = false;
            tbSerialString.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbSerialString.PlaceHolderText = null;
            tbSerialString.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbSerialString.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            tbSerialString.KeyDown += tbSerialString_KeyDown;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(numTBRadjcurb);
            groupBox5.Controls.Add(numTBRadjcura);
            groupBox5.Controls.Add(bImpostaAdjCur);
            groupBox5.Controls.Add(nUDRadjcurb);
            groupBox5.Controls.Add(nUDRadjcura);
            groupBox5.Controls.Add(label3);
            groupBox5.Controls.Add(label5);
            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;
            // 
            // numTBRadjcurb
            // 
            resources.ApplyResources(numTBRadjcurb, "numTBRadjcurb");
            numTBRadjcurb.Name = "numTBRadjcurb";
            numTBRadjcurb.ReadOnly = true;
            // 
            // numTBRadjcura
            // 
            resources.ApplyResources(numTBRadjcura, "numTBRadjcura");
            numTBRadjcura.Name = "numTBRadjcura";
            numTBRadjcura.ReadOnly = true;
            // 
            // bImpostaAdjCur
            // 
            bImpostaAdjCur.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaAdjCur.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaAdjCur.BorderRadius = 0;
            bImpostaAdjCur.BorderSize = 0;
            bImpostaAdjCur.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaAdjCur.FlatAppearance.BorderSize = 0;
            bImpostaAdjCur.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaAdjCur.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaAdjCur, "bImpostaAdjCur");
            bImpostaAdjCur.ForeColor = System.Drawing.Color.White;
            bImpostaAdjCur.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaAdjCur.IconColor = System.Drawing.Color.White;
            bImpostaAdjCur.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaAdjCur.IconSize = 24;
            bImpostaAdjCur.Name = "bImpostaAdjCur";
            bImpostaAdjCur.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaAdjCur.UseVisualStyleBackColor = false;
            bImpostaAdjCur.Click += bImpostaAdjCur_Click;
            // 
            // nUDRadjcurb
            // 
            resources.ApplyResources(nUDRadjcurb, "nUDRadjcurb");
            nUDRadjcurb.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            nUDRadjcurb.Minimum = new decimal(new int[] { 2000, 0, 0, int.MinValue });
            nUDRadjcurb.Name = "nUDRadjcurb";
            // 
            // nUDRadjcura
            // 
            resources.ApplyResources(nUDRadjcura, "nUDRadjcura");
            nUDRadjcura.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            nUDRadjcura.Minimum = new decimal(new int[] { 2000, 0, 0, int.MinValue });
            nUDRadjcura.Name = "nUDRadjcura";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // gbMacAddress1
            // 
            gbMacAddress1.Controls.Add(bImpostaMacAddress1);
            gbMacAddress1.Controls.Add(macAddressControlMAC1_Write);
            gbMacAddress1.Controls.Add(macAddressControlMAC1_Read);
            resources.ApplyResources(gbMacAddress1, "gbMacAddress1");
            gbMacAddress1.Name = "gbMacAddress1";
            gbMacAddress1.TabStop = false;
            // 
            // bImpostaMacAddress1
            // 
            bImpostaMacAddress1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress1.BorderRadius = 0;
            bImpostaMacAddress1.BorderSize = 0;
            bImpostaMacAddress1.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaMacAddress1.FlatAppearance.BorderSize = 0;
            bImpostaMacAddress1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaMacAddress1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaMacAddress1, "bImpostaMacAddress1");
            bImpostaMacAddress1.ForeColor = System.Drawing.Color.White;
            bImpostaMacAddress1.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaMacAddress1.IconColor = System.Drawing.Color.White;
            bImpostaMacAddress1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaMacAddress1.IconSize = 24;
            bImpostaMacAddress1.Name = "bImpostaMacAddress1";
            bImpostaMacAddress1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaMacAddress1.UseVisualStyleBackColor = false;
            bImpostaMacAddress1.Click += bImpostaMacAddress1_Click;
            // 
            // macAddressControlMAC1_Write
            // 
            macAddressControlMAC1_Write.AllowInternalTab = false;
            macAddressControlMAC1_Write.AutoHeight = true;
            macAddressControlMAC1_Write.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC1_Write.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC1_Write, "macAddressControlMAC1_Write");
            macAddressControlMAC1_Write.Name = "macAddressControlMAC1_Write";
            macAddressControlMAC1_Write.ReadOnly = false;
            // 
            // macAddressControlMAC1_Read
            // 
            macAddressControlMAC1_Read.AllowInternalTab = false;
            macAddressControlMAC1_Read.AutoHeight = true;
            macAddressControlMAC1_Read.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC1_Read.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC1_Read, "macAddressControlMAC1_Read");
            macAddressControlMAC1_Read.Name = "macAddressControlMAC1_Read";
            macAddressControlMAC1_Read.ReadOnly = true;
            // 
            // gbMacAddress2
            // 
            gbMacAddress2.Controls.Add(bImpostaMacAddress2);
            gbMacAddress2.Controls.Add(macAddressControlMAC2_Write);
            gbMacAddress2.Controls.Add(macAddressControlMAC2_Read);
            resources.ApplyResources(gbMacAddress2, "gbMacAddress2");
            gbMacAddress2.Name = "gbMacAddress2";
            gbMacAddress2.TabStop = false;
            // 
            // bImpostaMacAddress2
            // 
            bImpostaMacAddress2.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress2.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            bImpostaMacAddress2.BorderRadius = 0;
            bImpostaMacAddress2.BorderSize = 0;
            bImpostaMacAddress2.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            bImpostaMacAddress2.FlatAppearance.BorderSize = 0;
            bImpostaMacAddress2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            bImpostaMacAddress2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(bImpostaMacAddress2, "bImpostaMacAddress2");
            bImpostaMacAddress2.ForeColor = System.Drawing.Color.White;
            bImpostaMacAddress2.IconChar = FontAwesome.Sharp.IconChar.None;
            bImpostaMacAddress2.IconColor = System.Drawing.Color.White;
            bImpostaMacAddress2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            bImpostaMacAddress2.IconSize = 24;
            bImpostaMacAddress2.Name = "bImpostaMacAddress2";
            bImpostaMacAddress2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            bImpostaMacAddress2.UseVisualStyleBackColor = false;
            bImpostaMacAddress2.Click += bImpostaMacAddress2_Click;
            // 
            // macAddressControlMAC2_Write
            // 
            macAddressControlMAC2_Write.AllowInternalTab = false;
            macAddressControlMAC2_Write.AutoHeight = true;
            macAddressControlMAC2_Write.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC2_Write.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC2_Write, "macAddressControlMAC2_Write");
            macAddressControlMAC2_Write.Name = "macAddressControlMAC2_Write";
            macAddressControlMAC2_Write.ReadOnly = false;
            // 
            // macAddressControlMAC2_Read
            // 
            macAddressControlMAC2_Read.AllowInternalTab = false;
            macAddressControlMAC2_Read.AutoHeight = true;
            macAddressControlMAC2_Read.BackColor = System.Drawing.SystemColors.Window;
            macAddressControlMAC2_Read.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(macAddressControlMAC2_Read, "macAddressControlMAC2_Read");
            macAddressControlMAC2_Read.Name = "macAddressControlMAC2_Read";
            macAddressControlMAC2_Read.ReadOnly = true;
            // 
            // gbIO
            // 
            gbIO.Controls.Add(tableIO);
            resources.ApplyResources(gbIO, "gbIO");
            gbIO.Name = "gbIO";
            gbIO.TabStop = false;
            // 
            // tableIO
            // 
            resources.ApplyResources(tableIO, "tableIO");
            tableIO.Name = "tableIO";
            // 
            // btnTestUscite
            // 
            btnTestUscite.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnTestUscite.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnTestUscite.BorderRadius = 0;
            btnTestUscite.BorderSize = 0;
            btnTestUscite.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnTestUscite.FlatAppearance.BorderSize = 0;
            btnTestUscite.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnTestUscite.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnTestUscite, "btnTestUscite");
            btnTestUscite.ForeColor = System.Drawing.Color.White;
            btnTestUscite.IconChar = FontAwesome.Sharp.IconChar.None;
            btnTestUscite.IconColor = System.Drawing.Color.White;
            btnTestUscite.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnTestUscite.IconSize = 24;
            btnTestUscite.Name = "btnTestUscite";
            btnTestUscite.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnTestUscite.UseVisualStyleBackColor = false;
            btnTestUscite.Click += btnTestUscite_Click;
            // 
            // timerIO
            // 
            timerIO.Enabled = true;
            timerIO.Interval = 250;
            timerIO.Tick += timerIO_Tick;
            // 
            // gbSerialString
            // 
            gbSerialString.Controls.Add(btnSetSerialString);
            gbSerialString.Controls.Add(tbSerialString);
            gbSerialString.Controls.Add(tbSerialStringRead);
            resources.ApplyResources(gbSerialString, "gbSerialString");
            gbSerialString.Name = "gbSerialString";
            gbSerialString.TabStop = false;
            // 
            // frmTaratureCollaudo
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            Controls.Add(gbSerialString);
            Controls.Add(btnTestUscite);
            Controls.Add(gbIO);
            Controls.Add(gbMacAddress2);
            Controls.Add(gbMacAddress1);
            Controls.Add(groupBox5);
            Controls.Add(gbSerial);
            Controls.Add(gbHWRevision);
            Controls.Add(groupBox2);
            Controls.Add(gbMacAddress0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MinimizeBox = false;
            Name = "frmTaratureCollaudo";
            Load += frmTaratureCollaudo_Load;
            gbMacAddress0.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            gbHWRevision.ResumeLayout(false);
            gbSerial.ResumeLayout(false);
            gbSerial.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nUDRadjcurb).EndInit();
            ((System.ComponentModel.ISupportInitialize)nUDRadjcura).EndInit();
            gbMacAddress1.ResumeLayout(false);
            gbMacAddress2.ResumeLayout(false);
            gbIO.ResumeLayout(false);
            gbSerialString.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbMacAddress0;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbHWRevision;
        private System.Windows.Forms.GroupBox gbSerial;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nUDRadjcurb;
        private System.Windows.Forms.NumericUpDown nUDRadjcura;
        private System.Windows.Forms.GroupBox gbMacAddress1;
        private System.Windows.Forms.GroupBox gbMacAddress2;
        private RJCodeUI_M1.RJControls.RJButton bImpostaMacAddressInc3;
        private RJCodeUI_M1.RJControls.RJButton bImpostaMacAddressInc1;
        private RJCodeUI_M1.RJControls.RJButton bImpostaMacAddress;
        private FlexControls.MACAddressControl macAddressControlMAC0_Write;
        private FlexControls.MACAddressControl macAddressControlMAC0_Read;
        private FlexControls.MACAddressControl macAddressControlMAC1_Write;
        private FlexControls.MACAddressControl macAddressControlMAC1_Read;
        private FlexControls.MACAddressControl macAddressControlMAC2_Write;
        private FlexControls.MACAddressControl macAddressControlMAC2_Read;
        private RJCodeUI_M1.RJControls.RJButton bResetOffsetCorrente;
        private RJCodeUI_M1.RJControls.RJButton bImpostaHwRevision;
        private RJCodeUI_M1.RJControls.RJButton bImpostaSerialInc;
        private RJCodeUI_M1.RJControls.RJButton bImpostaSerial;
        private RJCodeUI_M1.RJControls.RJButton bImpostaAdjCur;
        private RJCodeUI_M1.RJControls.RJButton bImpostaMacAddress1;
        private RJCodeUI_M1.RJControls.RJButton bImpostaMacAddress2;
        private NumericTextBox numTBRiboffs;
        private NumericTextBox numTBRiaoffs;
        private NumericTextBox numTBRserial_Read;
        private NumericTextBox numTBRserial_Write;
        private NumericTextBox numTBRadjcurb;
        private NumericTextBox numTBRadjcura;
        private FlexControls.TwoHexControl tbHwVersionRead;
        private FlexControls.TwoHexControl tbHwVersionWrite;
        private System.Windows.Forms.GroupBox gbIO;
        private System.Windows.Forms.TableLayoutPanel tableIO;
        private RJCodeUI_M1.RJControls.RJButton btnTestUscite;
        private System.Windows.Forms.Timer timerIO;
        private RJCodeUI_M1.RJControls.RJButton btnSetSerialString;
        private RJCodeUI_M1.RJControls.RJTextBox tbSerialString;
        private RJCodeUI_M1.RJControls.RJTextBox tbSerialStringRead;
        private System.Windows.Forms.GroupBox gbSerialString;
    }
}
