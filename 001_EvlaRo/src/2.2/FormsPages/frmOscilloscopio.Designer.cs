namespace EvlaRo._2._2.FormsPages
{
    partial class frmOscilloscopio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOscilloscopio));
            timerRefresh = new System.Windows.Forms.Timer(components);
            panelChart = new RJCodeUI_M1.RJControls.RJPanel();
            chartScope = new Q.Chart.MyChart();
            contextMenuStripChart = new System.Windows.Forms.ContextMenuStrip(components);
            impostaPuntoDiMisura1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            impostaPuntoDiMisura2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cancellaPuntiDiMisuraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            esportaDatiCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            salvaImmagineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panleSetttings = new RJCodeUI_M1.RJControls.RJPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            tbFilterRegisters = new RJCodeUI_M1.RJControls.RJTextBox();
            cbRegisters = new RJCodeUI_M1.RJControls.RJComboBox();
            labelTitle = new RJCodeUI_M1.RJControls.RJLabel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            pbUploading = new RJCodeUI_M1.RJControls.RJProgressBar();
            cbStarContinuo = new RJCodeUI_M1.RJControls.RJCheckBox();
            rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            trackBarMaxSamples = new System.Windows.Forms.TrackBar();
            trackBarPreSamples = new System.Windows.Forms.TrackBar();
            toogleUseSameYAxis = new RJCodeUI_M1.RJControls.RJToggleButton();
            ucLedScopeStatus = new EvlaRo._2._5.ControlliAusiliari.ucLed();
            rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            lblMaxSamplesTime = new RJCodeUI_M1.RJControls.RJLabel();
            lblPreSamples = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel6 = new RJCodeUI_M1.RJControls.RJLabel();
            btnStop = new RJCodeUI_M1.RJControls.RJButton();
            btnStart = new RJCodeUI_M1.RJControls.RJButton();
            gbGeneratoreFunzioni = new System.Windows.Forms.GroupBox();
            ucGeneratoreFunzioni1 = new ucGeneratoreFunzioni();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            gbTrigger = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            btnClearRegTrigger = new RJCodeUI_M1.RJControls.RJButton();
            btnChooseRegTrigger = new RJCodeUI_M1.RJControls.RJButton();
            tbTriggerValue = new NumericTextBox();
            ucLedTriggerEnabled = new EvlaRo._2._5.ControlliAusiliari.ucLed();
            rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
            cbTriggerMode = new RJCodeUI_M1.RJControls.RJComboBox();
            rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cbTimeBase = new RJCodeUI_M1.RJControls.RJComboBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            btnChooseRegCH1 = new RJCodeUI_M1.RJControls.RJButton();
            ucRegCH4 = new ucRegisterTextBox();
            btnChooseRegCH4 = new RJCodeUI_M1.RJControls.RJButton();
            ucRegCH3 = new ucRegisterTextBox();
            btnChooseRegCH2 = new RJCodeUI_M1.RJControls.RJButton();
            ucRegCH2 = new ucRegisterTextBox();
            btnChooseRegCH3 = new RJCodeUI_M1.RJControls.RJButton();
            ucRegCH1 = new ucRegisterTextBox();
            lblRegCH1 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearRegCH4 = new RJCodeUI_M1.RJControls.RJButton();
            lblRegCH2 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearRegCH3 = new RJCodeUI_M1.RJControls.RJButton();
            lblRegCH3 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearRegCH2 = new RJCodeUI_M1.RJControls.RJButton();
            lblRegCH4 = new RJCodeUI_M1.RJControls.RJLabel();
            btnClearRegCH1 = new RJCodeUI_M1.RJControls.RJButton();
            panelChart.SuspendLayout();
            contextMenuStripChart.SuspendLayout();
            panleSetttings.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarMaxSamples).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBarPreSamples).BeginInit();
            gbGeneratoreFunzioni.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            gbTrigger.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Interval = 250;
            timerRefresh.Tick += timerRefresh_Tick;
            // 
            // panelChart
            // 
            panelChart.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            panelChart.BorderRadius = 5;
            panelChart.BorderSize = 2;
            panelChart.Controls.Add(chartScope);
            panelChart.Customizable = false;
            resources.ApplyResources(panelChart, "panelChart");
            panelChart.Name = "panelChart";
            // 
            // chartScope
            // 
            chartScope.ChartFont = new System.Drawing.Font("Verdana", 9F);
            chartScope.ContextMenuStrip = contextMenuStripChart;
            resources.ApplyResources(chartScope, "chartScope");
            chartScope.Name = "chartScope";
            // 
            // contextMenuStripChart
            // 
            contextMenuStripChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { impostaPuntoDiMisura1ToolStripMenuItem, impostaPuntoDiMisura2ToolStripMenuItem, cancellaPuntiDiMisuraToolStripMenuItem, esportaDatiCSVToolStripMenuItem, salvaImmagineToolStripMenuItem });
            contextMenuStripChart.Name = "contextMenuStripChart";
            resources.ApplyResources(contextMenuStripChart, "contextMenuStripChart");
            // 
            // impostaPuntoDiMisura1ToolStripMenuItem
            // 
            impostaPuntoDiMisura1ToolStripMenuItem.Name = "impostaPuntoDiMisura1ToolStripMenuItem";
            resources.ApplyResources(impostaPuntoDiMisura1ToolStripMenuItem, "impostaPuntoDiMisura1ToolStripMenuItem");
            impostaPuntoDiMisura1ToolStripMenuItem.Click += impostaPuntoDiMisura1ToolStripMenuItem_Click;
            // 
            // impostaPuntoDiMisura2ToolStripMenuItem
            // 
            impostaPuntoDiMisura2ToolStripMenuItem.Name = "impostaPuntoDiMisura2ToolStripMenuItem";
            resources.ApplyResources(impostaPuntoDiMisura2ToolStripMenuItem, "impostaPuntoDiMisura2ToolStripMenuItem");
            impostaPuntoDiMisura2ToolStripMenuItem.Click += impostaPuntoDiMisura2ToolStripMenuItem_Click;
            // 
            // cancellaPuntiDiMisuraToolStripMenuItem
            // 
            cancellaPuntiDiMisuraToolStripMenuItem.Name = "cancellaPuntiDiMisuraToolStripMenuItem";
            resources.ApplyResources(cancellaPuntiDiMisuraToolStripMenuItem, "cancellaPuntiDiMisuraToolStripMenuItem");
            cancellaPuntiDiMisuraToolStripMenuItem.Click += cancellaPuntiDiMisuraToolStripMenuItem_Click;
            // 
            // esportaDatiCSVToolStripMenuItem
            // 
            esportaDatiCSVToolStripMenuItem.Name = "esportaDatiCSVToolStripMenuItem";
            resources.ApplyResources(esportaDatiCSVToolStripMenuItem, "esportaDatiCSVToolStripMenuItem");
            esportaDatiCSVToolStripMenuItem.Click += esportaDatiCSVToolStripMenuItem_Click;
            // 
            // salvaImmagineToolStripMenuItem
            // 
            salvaImmagineToolStripMenuItem.Name = "salvaImmagineToolStripMenuItem";
            resources.ApplyResources(salvaImmagineToolStripMenuItem, "salvaImmagineToolStripMenuItem");
            salvaImmagineToolStripMenuItem.Click += salvaImmagineToolStripMenuItem_Click;
            // 
            // panleSetttings
            // 
            panleSetttings.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            panleSetttings.BorderRadius = 5;
            panleSetttings.BorderSize = 2;
            panleSetttings.Controls.Add(tableLayoutPanel2);
            panleSetttings.Customizable = false;
            resources.ApplyResources(panleSetttings, "panleSetttings");
            panleSetttings.Name = "panleSetttings";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(groupBox4, 0, 1);
            tableLayoutPanel2.Controls.Add(labelTitle, 0, 0);
            tableLayoutPanel2.Controls.Add(groupBox2, 0, 3);
            tableLayoutPanel2.Controls.Add(gbGeneratoreFunzioni, 1, 3);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanel2.Controls.Add(groupBox3, 1, 1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(tbFilterRegisters);
            groupBox4.Controls.Add(cbRegisters);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            // 
            // tbFilterRegisters
            // 
            tbFilterRegisters.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbFilterRegisters.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilterRegisters.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbFilterRegisters.BorderRadius = 0;
            tbFilterRegisters.BorderSize = 2;
            tbFilterRegisters.Customizable = false;
            resources.ApplyResources(tbFilterRegisters, "tbFilterRegisters");
            tbFilterRegisters.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilterRegisters.MultiLine = false;
            tbFilterRegisters.Name = "tbFilterRegisters";
            tbFilterRegisters.NumericOnly = false;
            tbFilterRegisters.PasswordChar = false;
            tbFilterRegisters.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbFilterRegisters.PlaceHolderText = "Ricerca..";
            tbFilterRegisters.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteBorder;
            tbFilterRegisters.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            tbFilterRegisters.onTextChanged += tbFilterRegisters_onTextChanged;
            // 
            // cbRegisters
            // 
            resources.ApplyResources(cbRegisters, "cbRegisters");
            cbRegisters.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbRegisters.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cbRegisters.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbRegisters.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbRegisters.BorderRadius = 0;
            cbRegisters.BorderSize = 1;
            cbRegisters.Customizable = false;
            cbRegisters.DataSource = null;
            cbRegisters.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbRegisters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            cbRegisters.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbRegisters.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbRegisters.Name = "cbRegisters";
            cbRegisters.SelectedIndex = -1;
            cbRegisters.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbRegisters.Texts = "";
            // 
            // labelTitle
            // 
            resources.ApplyResources(labelTitle, "labelTitle");
            labelTitle.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            labelTitle.LinkLabel = false;
            labelTitle.Name = "labelTitle";
            labelTitle.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pbUploading);
            groupBox2.Controls.Add(cbStarContinuo);
            groupBox2.Controls.Add(rjLabel3);
            groupBox2.Controls.Add(trackBarMaxSamples);
            groupBox2.Controls.Add(trackBarPreSamples);
            groupBox2.Controls.Add(toogleUseSameYAxis);
            groupBox2.Controls.Add(ucLedScopeStatus);
            groupBox2.Controls.Add(rjLabel2);
            groupBox2.Controls.Add(lblMaxSamplesTime);
            groupBox2.Controls.Add(lblPreSamples);
            groupBox2.Controls.Add(rjLabel6);
            groupBox2.Controls.Add(btnStop);
            groupBox2.Controls.Add(btnStart);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // pbUploading
            // 
            resources.ApplyResources(pbUploading, "pbUploading");
            pbUploading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            pbUploading.ChannelColor = System.Drawing.Color.LightSteelBlue;
            pbUploading.ChannelHeight = 12;
            pbUploading.Customizable = true;
            pbUploading.ForeBackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            pbUploading.ForeColor = System.Drawing.Color.White;
            pbUploading.Name = "pbUploading";
            pbUploading.ShowMaximun = true;
            pbUploading.ShowValue = RJCodeUI_M1.RJControls.TextPosition.None;
            pbUploading.SliderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            pbUploading.SliderHeight = 6;
            pbUploading.SymbolAfter = "";
            pbUploading.SymbolBefore = "";
            pbUploading.Value = 50;
            // 
            // cbStarContinuo
            // 
            resources.ApplyResources(cbStarContinuo, "cbStarContinuo");
            cbStarContinuo.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbStarContinuo.BorderSize = 1;
            cbStarContinuo.Check = false;
            cbStarContinuo.Customizable = false;
            cbStarContinuo.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbStarContinuo.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbStarContinuo.Name = "cbStarContinuo";
            cbStarContinuo.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbStarContinuo.UseVisualStyleBackColor = true;
            // 
            // rjLabel3
            // 
            resources.ApplyResources(rjLabel3, "rjLabel3");
            rjLabel3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel3.LinkLabel = false;
            rjLabel3.Name = "rjLabel3";
            rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // trackBarMaxSamples
            // 
            resources.ApplyResources(trackBarMaxSamples, "trackBarMaxSamples");
            trackBarMaxSamples.Name = "trackBarMaxSamples";
            trackBarMaxSamples.Scroll += trackBarSamples_Scroll;
            // 
            // trackBarPreSamples
            // 
            resources.ApplyResources(trackBarPreSamples, "trackBarPreSamples");
            trackBarPreSamples.Name = "trackBarPreSamples";
            trackBarPreSamples.Scroll += trackBarSamples_Scroll;
            // 
            // toogleUseSameYAxis
            // 
            toogleUseSameYAxis.Activated = false;
            resources.ApplyResources(toogleUseSameYAxis, "toogleUseSameYAxis");
            toogleUseSameYAxis.Customizable = true;
            toogleUseSameYAxis.Name = "toogleUseSameYAxis";
            toogleUseSameYAxis.OFF_BackBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
            toogleUseSameYAxis.OFF_TextColor = System.Drawing.Color.Gray;
            toogleUseSameYAxis.OFF_ToggleColor = System.Drawing.Color.FromArgb(171, 171, 171);
            toogleUseSameYAxis.ON_BackBorderColor = System.Drawing.Color.FromArgb(0, 97, 162);
            toogleUseSameYAxis.ON_TextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            toogleUseSameYAxis.ON_ToggleColor = System.Drawing.Color.FromArgb(0, 97, 162);
            toogleUseSameYAxis.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            toogleUseSameYAxis.UseVisualStyleBackColor = true;
            // 
            // ucLedScopeStatus
            // 
            resources.ApplyResources(ucLedScopeStatus, "ucLedScopeStatus");
            ucLedScopeStatus.HeaderText = "Stato oscilloscopio";
            ucLedScopeStatus.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucLedScopeStatus.MessageText = "";
            ucLedScopeStatus.Name = "ucLedScopeStatus";
            // 
            // rjLabel2
            // 
            resources.ApplyResources(rjLabel2, "rjLabel2");
            rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel2.LinkLabel = false;
            rjLabel2.Name = "rjLabel2";
            rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // lblMaxSamplesTime
            // 
            resources.ApplyResources(lblMaxSamplesTime, "lblMaxSamplesTime");
            lblMaxSamplesTime.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblMaxSamplesTime.LinkLabel = false;
            lblMaxSamplesTime.Name = "lblMaxSamplesTime";
            lblMaxSamplesTime.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // lblPreSamples
            // 
            resources.ApplyResources(lblPreSamples, "lblPreSamples");
            lblPreSamples.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblPreSamples.LinkLabel = false;
            lblPreSamples.Name = "lblPreSamples";
            lblPreSamples.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel6
            // 
            resources.ApplyResources(rjLabel6, "rjLabel6");
            rjLabel6.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel6.LinkLabel = false;
            rjLabel6.Name = "rjLabel6";
            rjLabel6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnStop
            // 
            btnStop.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnStop.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnStop.BorderRadius = 0;
            btnStop.BorderSize = 0;
            btnStop.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnStop.FlatAppearance.BorderSize = 0;
            btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnStop, "btnStop");
            btnStop.ForeColor = System.Drawing.Color.White;
            btnStop.IconChar = FontAwesome.Sharp.IconChar.None;
            btnStop.IconColor = System.Drawing.Color.White;
            btnStop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnStop.IconSize = 24;
            btnStop.Name = "btnStop";
            btnStop.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnStop.UseVisualStyleBackColor = false;
            btnStop.Click += btnStop_Click;
            // 
            // btnStart
            // 
            btnStart.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnStart.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnStart.BorderRadius = 0;
            btnStart.BorderSize = 0;
            btnStart.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnStart.FlatAppearance.BorderSize = 0;
            btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnStart, "btnStart");
            btnStart.ForeColor = System.Drawing.Color.White;
            btnStart.IconChar = FontAwesome.Sharp.IconChar.None;
            btnStart.IconColor = System.Drawing.Color.White;
            btnStart.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnStart.IconSize = 24;
            btnStart.Name = "btnStart";
            btnStart.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnStart.UseVisualStyleBackColor = false;
            btnStart.Click += btnStart_Click;
            // 
            // gbGeneratoreFunzioni
            // 
            gbGeneratoreFunzioni.Controls.Add(ucGeneratoreFunzioni1);
            resources.ApplyResources(gbGeneratoreFunzioni, "gbGeneratoreFunzioni");
            gbGeneratoreFunzioni.Name = "gbGeneratoreFunzioni";
            gbGeneratoreFunzioni.TabStop = false;
            // 
            // ucGeneratoreFunzioni1
            // 
            resources.ApplyResources(ucGeneratoreFunzioni1, "ucGeneratoreFunzioni1");
            ucGeneratoreFunzioni1.Name = "ucGeneratoreFunzioni1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(gbTrigger, 1, 0);
            tableLayoutPanel3.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // gbTrigger
            // 
            gbTrigger.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(gbTrigger, "gbTrigger");
            gbTrigger.Name = "gbTrigger";
            gbTrigger.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(btnClearRegTrigger, 4, 1);
            tableLayoutPanel1.Controls.Add(btnChooseRegTrigger, 3, 1);
            tableLayoutPanel1.Controls.Add(tbTriggerValue, 2, 1);
            tableLayoutPanel1.Controls.Add(ucLedTriggerEnabled, 0, 1);
            tableLayoutPanel1.Controls.Add(rjLabel5, 2, 0);
            tableLayoutPanel1.Controls.Add(cbTriggerMode, 1, 1);
            tableLayoutPanel1.Controls.Add(rjLabel4, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnClearRegTrigger
            // 
            resources.ApplyResources(btnClearRegTrigger, "btnClearRegTrigger");
            btnClearRegTrigger.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegTrigger.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegTrigger.BorderRadius = 0;
            btnClearRegTrigger.BorderSize = 0;
            btnClearRegTrigger.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnClearRegTrigger.FlatAppearance.BorderSize = 0;
            btnClearRegTrigger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnClearRegTrigger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            btnClearRegTrigger.ForeColor = System.Drawing.Color.White;
            btnClearRegTrigger.IconChar = FontAwesome.Sharp.IconChar.Broom;
            btnClearRegTrigger.IconColor = System.Drawing.Color.White;
            btnClearRegTrigger.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearRegTrigger.IconSize = 24;
            btnClearRegTrigger.Name = "btnClearRegTrigger";
            btnClearRegTrigger.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearRegTrigger.UseVisualStyleBackColor = false;
            btnClearRegTrigger.Click += btnClearRegTrigger_Click;
            // 
            // btnChooseRegTrigger
            // 
            resources.ApplyResources(btnChooseRegTrigger, "btnChooseRegTrigger");
            btnChooseRegTrigger.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegTrigger.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegTrigger.BorderRadius = 0;
            btnChooseRegTrigger.BorderSize = 0;
            btnChooseRegTrigger.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnChooseRegTrigger.FlatAppearance.BorderSize = 0;
            btnChooseRegTrigger.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChooseRegTrigger.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnChooseRegTrigger.ForeColor = System.Drawing.Color.White;
            btnChooseRegTrigger.IconChar = FontAwesome.Sharp.IconChar.None;
            btnChooseRegTrigger.IconColor = System.Drawing.Color.White;
            btnChooseRegTrigger.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChooseRegTrigger.IconSize = 24;
            btnChooseRegTrigger.Name = "btnChooseRegTrigger";
            btnChooseRegTrigger.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnChooseRegTrigger.UseVisualStyleBackColor = false;
            btnChooseRegTrigger.Click += btnChooseRegTrigger_Click;
            // 
            // tbTriggerValue
            // 
            resources.ApplyResources(tbTriggerValue, "tbTriggerValue");
            tbTriggerValue.Name = "tbTriggerValue";
            // 
            // ucLedTriggerEnabled
            // 
            resources.ApplyResources(ucLedTriggerEnabled, "ucLedTriggerEnabled");
            ucLedTriggerEnabled.HeaderText = "";
            ucLedTriggerEnabled.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucLedTriggerEnabled.MessageText = "";
            ucLedTriggerEnabled.Name = "ucLedTriggerEnabled";
            // 
            // rjLabel5
            // 
            resources.ApplyResources(rjLabel5, "rjLabel5");
            rjLabel5.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel5.LinkLabel = false;
            rjLabel5.Name = "rjLabel5";
            rjLabel5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // cbTriggerMode
            // 
            resources.ApplyResources(cbTriggerMode, "cbTriggerMode");
            cbTriggerMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTriggerMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cbTriggerMode.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTriggerMode.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTriggerMode.BorderRadius = 0;
            cbTriggerMode.BorderSize = 1;
            cbTriggerMode.Customizable = false;
            cbTriggerMode.DataSource = null;
            cbTriggerMode.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            cbTriggerMode.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTriggerMode.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTriggerMode.Items.AddRange(new object[] { resources.GetString("cbTriggerMode.Items"), resources.GetString("cbTriggerMode.Items1"), resources.GetString("cbTriggerMode.Items2") });
            cbTriggerMode.Name = "cbTriggerMode";
            cbTriggerMode.SelectedIndex = -1;
            cbTriggerMode.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTriggerMode.Texts = "";
            cbTriggerMode.OnSelectedIndexChanged += cbTriggerMode_OnSelectedIndexChanged;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(rjLabel4, "rjLabel4");
            rjLabel4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel4.LinkLabel = false;
            rjLabel4.Name = "rjLabel4";
            rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cbTimeBase);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // cbTimeBase
            // 
            resources.ApplyResources(cbTimeBase, "cbTimeBase");
            cbTimeBase.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cbTimeBase.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cbTimeBase.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            cbTimeBase.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTimeBase.BorderRadius = 0;
            cbTimeBase.BorderSize = 1;
            cbTimeBase.Customizable = false;
            cbTimeBase.DataSource = null;
            cbTimeBase.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            cbTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTimeBase.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            cbTimeBase.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            cbTimeBase.Name = "cbTimeBase";
            cbTimeBase.SelectedIndex = -1;
            cbTimeBase.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            cbTimeBase.Texts = "";
            cbTimeBase.OnSelectedIndexChanged += cbTimeBase_OnSelectedIndexChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tableLayoutPanel4);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            tableLayoutPanel2.SetRowSpan(groupBox3, 2);
            groupBox3.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(btnChooseRegCH1, 0, 0);
            tableLayoutPanel4.Controls.Add(ucRegCH4, 3, 3);
            tableLayoutPanel4.Controls.Add(btnChooseRegCH4, 0, 3);
            tableLayoutPanel4.Controls.Add(ucRegCH3, 3, 2);
            tableLayoutPanel4.Controls.Add(btnChooseRegCH2, 0, 1);
            tableLayoutPanel4.Controls.Add(ucRegCH2, 3, 1);
            tableLayoutPanel4.Controls.Add(btnChooseRegCH3, 0, 2);
            tableLayoutPanel4.Controls.Add(ucRegCH1, 3, 0);
            tableLayoutPanel4.Controls.Add(lblRegCH1, 2, 0);
            tableLayoutPanel4.Controls.Add(btnClearRegCH4, 1, 3);
            tableLayoutPanel4.Controls.Add(lblRegCH2, 2, 1);
            tableLayoutPanel4.Controls.Add(btnClearRegCH3, 1, 2);
            tableLayoutPanel4.Controls.Add(lblRegCH3, 2, 2);
            tableLayoutPanel4.Controls.Add(btnClearRegCH2, 1, 1);
            tableLayoutPanel4.Controls.Add(lblRegCH4, 2, 3);
            tableLayoutPanel4.Controls.Add(btnClearRegCH1, 1, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnChooseRegCH1
            // 
            resources.ApplyResources(btnChooseRegCH1, "btnChooseRegCH1");
            btnChooseRegCH1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH1.BorderRadius = 0;
            btnChooseRegCH1.BorderSize = 0;
            btnChooseRegCH1.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnChooseRegCH1.FlatAppearance.BorderSize = 0;
            btnChooseRegCH1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChooseRegCH1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnChooseRegCH1.ForeColor = System.Drawing.Color.White;
            btnChooseRegCH1.IconChar = FontAwesome.Sharp.IconChar.Plus;
            btnChooseRegCH1.IconColor = System.Drawing.Color.White;
            btnChooseRegCH1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChooseRegCH1.IconSize = 16;
            btnChooseRegCH1.Name = "btnChooseRegCH1";
            btnChooseRegCH1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnChooseRegCH1.UseVisualStyleBackColor = false;
            btnChooseRegCH1.Click += btnChooseRegCH1_Click;
            // 
            // ucRegCH4
            // 
            resources.ApplyResources(ucRegCH4, "ucRegCH4");
            ucRegCH4.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            ucRegCH4.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucRegCH4.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            ucRegCH4.BorderRadius = 0;
            ucRegCH4.BorderSize = 2;
            ucRegCH4.Customizable = false;
            ucRegCH4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            ucRegCH4.MultiLine = false;
            ucRegCH4.Name = "ucRegCH4";
            ucRegCH4.NumericOnly = false;
            ucRegCH4.PasswordChar = false;
            ucRegCH4.PlaceHolderColor = System.Drawing.Color.DarkGray;
            ucRegCH4.PlaceHolderText = "";
            ucRegCH4.RegisterName = "";
            ucRegCH4.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            ucRegCH4.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            ucRegCH4.UseOnlineValue = true;
            // 
            // btnChooseRegCH4
            // 
            resources.ApplyResources(btnChooseRegCH4, "btnChooseRegCH4");
            btnChooseRegCH4.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH4.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH4.BorderRadius = 0;
            btnChooseRegCH4.BorderSize = 0;
            btnChooseRegCH4.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnChooseRegCH4.FlatAppearance.BorderSize = 0;
            btnChooseRegCH4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChooseRegCH4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnChooseRegCH4.ForeColor = System.Drawing.Color.White;
            btnChooseRegCH4.IconChar = FontAwesome.Sharp.IconChar.Plus;
            btnChooseRegCH4.IconColor = System.Drawing.Color.White;
            btnChooseRegCH4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChooseRegCH4.IconSize = 16;
            btnChooseRegCH4.Name = "btnChooseRegCH4";
            btnChooseRegCH4.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnChooseRegCH4.UseVisualStyleBackColor = false;
            btnChooseRegCH4.Click += btnChooseRegCH4_Click;
            // 
            // ucRegCH3
            // 
            resources.ApplyResources(ucRegCH3, "ucRegCH3");
            ucRegCH3.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            ucRegCH3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucRegCH3.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            ucRegCH3.BorderRadius = 0;
            ucRegCH3.BorderSize = 2;
            ucRegCH3.Customizable = false;
            ucRegCH3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            ucRegCH3.MultiLine = false;
            ucRegCH3.Name = "ucRegCH3";
            ucRegCH3.NumericOnly = false;
            ucRegCH3.PasswordChar = false;
            ucRegCH3.PlaceHolderColor = System.Drawing.Color.DarkGray;
            ucRegCH3.PlaceHolderText = "";
            ucRegCH3.RegisterName = "";
            ucRegCH3.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            ucRegCH3.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            ucRegCH3.UseOnlineValue = true;
            // 
            // btnChooseRegCH2
            // 
            resources.ApplyResources(btnChooseRegCH2, "btnChooseRegCH2");
            btnChooseRegCH2.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH2.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH2.BorderRadius = 0;
            btnChooseRegCH2.BorderSize = 0;
            btnChooseRegCH2.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnChooseRegCH2.FlatAppearance.BorderSize = 0;
            btnChooseRegCH2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChooseRegCH2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnChooseRegCH2.ForeColor = System.Drawing.Color.White;
            btnChooseRegCH2.IconChar = FontAwesome.Sharp.IconChar.Plus;
            btnChooseRegCH2.IconColor = System.Drawing.Color.White;
            btnChooseRegCH2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChooseRegCH2.IconSize = 16;
            btnChooseRegCH2.Name = "btnChooseRegCH2";
            btnChooseRegCH2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnChooseRegCH2.UseVisualStyleBackColor = false;
            btnChooseRegCH2.Click += btnChooseRegCH2_Click;
            // 
            // ucRegCH2
            // 
            resources.ApplyResources(ucRegCH2, "ucRegCH2");
            ucRegCH2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            ucRegCH2.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucRegCH2.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            ucRegCH2.BorderRadius = 0;
            ucRegCH2.BorderSize = 2;
            ucRegCH2.Customizable = false;
            ucRegCH2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            ucRegCH2.MultiLine = false;
            ucRegCH2.Name = "ucRegCH2";
            ucRegCH2.NumericOnly = false;
            ucRegCH2.PasswordChar = false;
            ucRegCH2.PlaceHolderColor = System.Drawing.Color.DarkGray;
            ucRegCH2.PlaceHolderText = "";
            ucRegCH2.RegisterName = "";
            ucRegCH2.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            ucRegCH2.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            ucRegCH2.UseOnlineValue = true;
            // 
            // btnChooseRegCH3
            // 
            resources.ApplyResources(btnChooseRegCH3, "btnChooseRegCH3");
            btnChooseRegCH3.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChooseRegCH3.BorderRadius = 0;
            btnChooseRegCH3.BorderSize = 0;
            btnChooseRegCH3.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnChooseRegCH3.FlatAppearance.BorderSize = 0;
            btnChooseRegCH3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChooseRegCH3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnChooseRegCH3.ForeColor = System.Drawing.Color.White;
            btnChooseRegCH3.IconChar = FontAwesome.Sharp.IconChar.Plus;
            btnChooseRegCH3.IconColor = System.Drawing.Color.White;
            btnChooseRegCH3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChooseRegCH3.IconSize = 16;
            btnChooseRegCH3.Name = "btnChooseRegCH3";
            btnChooseRegCH3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnChooseRegCH3.UseVisualStyleBackColor = false;
            btnChooseRegCH3.Click += btnChooseRegCH3_Click;
            // 
            // ucRegCH1
            // 
            resources.ApplyResources(ucRegCH1, "ucRegCH1");
            ucRegCH1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            ucRegCH1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucRegCH1.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            ucRegCH1.BorderRadius = 0;
            ucRegCH1.BorderSize = 2;
            ucRegCH1.Customizable = false;
            ucRegCH1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            ucRegCH1.MultiLine = false;
            ucRegCH1.Name = "ucRegCH1";
            ucRegCH1.NumericOnly = false;
            ucRegCH1.PasswordChar = false;
            ucRegCH1.PlaceHolderColor = System.Drawing.Color.DarkGray;
            ucRegCH1.PlaceHolderText = "";
            ucRegCH1.RegisterName = "";
            ucRegCH1.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            ucRegCH1.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            ucRegCH1.UseOnlineValue = true;
            // 
            // lblRegCH1
            // 
            resources.ApplyResources(lblRegCH1, "lblRegCH1");
            lblRegCH1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRegCH1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblRegCH1.LinkLabel = false;
            lblRegCH1.Name = "lblRegCH1";
            lblRegCH1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearRegCH4
            // 
            resources.ApplyResources(btnClearRegCH4, "btnClearRegCH4");
            btnClearRegCH4.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH4.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH4.BorderRadius = 0;
            btnClearRegCH4.BorderSize = 0;
            btnClearRegCH4.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnClearRegCH4.FlatAppearance.BorderSize = 0;
            btnClearRegCH4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnClearRegCH4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            btnClearRegCH4.ForeColor = System.Drawing.Color.White;
            btnClearRegCH4.IconChar = FontAwesome.Sharp.IconChar.Broom;
            btnClearRegCH4.IconColor = System.Drawing.Color.White;
            btnClearRegCH4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearRegCH4.IconSize = 24;
            btnClearRegCH4.Name = "btnClearRegCH4";
            btnClearRegCH4.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearRegCH4.UseVisualStyleBackColor = false;
            btnClearRegCH4.Click += btnClearRegCH4_Click;
            // 
            // lblRegCH2
            // 
            resources.ApplyResources(lblRegCH2, "lblRegCH2");
            lblRegCH2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRegCH2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblRegCH2.LinkLabel = false;
            lblRegCH2.Name = "lblRegCH2";
            lblRegCH2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearRegCH3
            // 
            resources.ApplyResources(btnClearRegCH3, "btnClearRegCH3");
            btnClearRegCH3.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH3.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH3.BorderRadius = 0;
            btnClearRegCH3.BorderSize = 0;
            btnClearRegCH3.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnClearRegCH3.FlatAppearance.BorderSize = 0;
            btnClearRegCH3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnClearRegCH3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            btnClearRegCH3.ForeColor = System.Drawing.Color.White;
            btnClearRegCH3.IconChar = FontAwesome.Sharp.IconChar.Broom;
            btnClearRegCH3.IconColor = System.Drawing.Color.White;
            btnClearRegCH3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearRegCH3.IconSize = 24;
            btnClearRegCH3.Name = "btnClearRegCH3";
            btnClearRegCH3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearRegCH3.UseVisualStyleBackColor = false;
            btnClearRegCH3.Click += btnClearRegCH3_Click;
            // 
            // lblRegCH3
            // 
            resources.ApplyResources(lblRegCH3, "lblRegCH3");
            lblRegCH3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRegCH3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblRegCH3.LinkLabel = false;
            lblRegCH3.Name = "lblRegCH3";
            lblRegCH3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearRegCH2
            // 
            resources.ApplyResources(btnClearRegCH2, "btnClearRegCH2");
            btnClearRegCH2.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH2.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH2.BorderRadius = 0;
            btnClearRegCH2.BorderSize = 0;
            btnClearRegCH2.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnClearRegCH2.FlatAppearance.BorderSize = 0;
            btnClearRegCH2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnClearRegCH2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            btnClearRegCH2.ForeColor = System.Drawing.Color.White;
            btnClearRegCH2.IconChar = FontAwesome.Sharp.IconChar.Broom;
            btnClearRegCH2.IconColor = System.Drawing.Color.White;
            btnClearRegCH2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearRegCH2.IconSize = 24;
            btnClearRegCH2.Name = "btnClearRegCH2";
            btnClearRegCH2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearRegCH2.UseVisualStyleBackColor = false;
            btnClearRegCH2.Click += btnClearRegCH2_Click;
            // 
            // lblRegCH4
            // 
            resources.ApplyResources(lblRegCH4, "lblRegCH4");
            lblRegCH4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRegCH4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblRegCH4.LinkLabel = false;
            lblRegCH4.Name = "lblRegCH4";
            lblRegCH4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnClearRegCH1
            // 
            resources.ApplyResources(btnClearRegCH1, "btnClearRegCH1");
            btnClearRegCH1.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH1.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnClearRegCH1.BorderRadius = 0;
            btnClearRegCH1.BorderSize = 0;
            btnClearRegCH1.Design = RJCodeUI_M1.RJControls.ButtonDesign.IconButton;
            btnClearRegCH1.FlatAppearance.BorderSize = 0;
            btnClearRegCH1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnClearRegCH1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            btnClearRegCH1.ForeColor = System.Drawing.Color.White;
            btnClearRegCH1.IconChar = FontAwesome.Sharp.IconChar.Broom;
            btnClearRegCH1.IconColor = System.Drawing.Color.White;
            btnClearRegCH1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnClearRegCH1.IconSize = 24;
            btnClearRegCH1.Name = "btnClearRegCH1";
            btnClearRegCH1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            btnClearRegCH1.UseVisualStyleBackColor = false;
            btnClearRegCH1.Click += btnClearRegCH1_Click;
            // 
            // frmOscilloscopio
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelChart);
            Controls.Add(panleSetttings);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmOscilloscopio";
            Load += frmScope_Load;
            panelChart.ResumeLayout(false);
            contextMenuStripChart.ResumeLayout(false);
            panleSetttings.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)trackBarMaxSamples).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBarPreSamples).EndInit();
            gbGeneratoreFunzioni.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            gbTrigger.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJButton btnStart;
        private RJCodeUI_M1.RJControls.RJComboBox cbRegisters;
        private RJCodeUI_M1.RJControls.RJTextBox tbFilterRegisters;
        private RJCodeUI_M1.RJControls.RJComboBox cbTimeBase;
        private RJCodeUI_M1.RJControls.RJButton btnChooseRegCH2;
        private RJCodeUI_M1.RJControls.RJButton btnChooseRegCH1;
        private RJCodeUI_M1.RJControls.RJButton btnClearRegCH2;
        private RJCodeUI_M1.RJControls.RJButton btnClearRegCH1;
        private RJCodeUI_M1.RJControls.RJLabel lblRegCH2;
        private RJCodeUI_M1.RJControls.RJLabel lblRegCH1;
        private RJCodeUI_M1.RJControls.RJComboBox cbTriggerMode;
        private System.Windows.Forms.TrackBar trackBarPreSamples;
        private NumericTextBox tbTriggerValue;
        private RJCodeUI_M1.RJControls.RJLabel lblPreSamples;
        private System.Windows.Forms.TrackBar trackBarMaxSamples;
        private RJCodeUI_M1.RJControls.RJLabel lblMaxSamplesTime;
        private RJCodeUI_M1.RJControls.RJPanel panelChart;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
        private System.Windows.Forms.GroupBox gbTrigger;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel5;
        private RJCodeUI_M1.RJControls.RJButton btnChooseRegTrigger;
        private RJCodeUI_M1.RJControls.RJButton btnStop;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private EvlaRo._2._5.ControlliAusiliari.ucLed ucLedScopeStatus;
        private RJCodeUI_M1.RJControls.RJLabel lblRegCH4;
        private RJCodeUI_M1.RJControls.RJLabel lblRegCH3;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleUseSameYAxis;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel6;
        private RJCodeUI_M1.RJControls.RJButton btnChooseRegCH4;
        private RJCodeUI_M1.RJControls.RJButton btnChooseRegCH3;
        private RJCodeUI_M1.RJControls.RJButton btnClearRegCH4;
        private RJCodeUI_M1.RJControls.RJButton btnClearRegCH3;
        private RJCodeUI_M1.RJControls.RJButton btnClearRegTrigger;
        private Q.Chart.MyChart chartScope;
        private EvlaRo._2._5.ControlliAusiliari.ucLed ucLedTriggerEnabled;
        private System.Windows.Forms.GroupBox gbGeneratoreFunzioni;
        private System.Windows.Forms.GroupBox groupBox1;
        private RJCodeUI_M1.RJControls.RJCheckBox cbStarContinuo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private ucRegisterTextBox ucRegCH1;
        private ucRegisterTextBox ucRegCH4;
        private ucRegisterTextBox ucRegCH3;
        private ucRegisterTextBox ucRegCH2;
        private ucGeneratoreFunzioni ucGeneratoreFunzioni1;
        private RJCodeUI_M1.RJControls.RJPanel panleSetttings;
        private RJCodeUI_M1.RJControls.RJLabel labelTitle;
        private RJCodeUI_M1.RJControls.RJProgressBar pbUploading;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripChart;
        private System.Windows.Forms.ToolStripMenuItem impostaPuntoDiMisura1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem impostaPuntoDiMisura2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancellaPuntiDiMisuraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esportaDatiCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salvaImmagineToolStripMenuItem;
    }
}
