namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucAnalogOutputConfig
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAnalogOutputConfig));
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.tableGrid = new System.Windows.Forms.TableLayoutPanel();
            this.gbOnline = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOnline = new System.Windows.Forms.TableLayoutPanel();
            this.cbFunzioneOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel20 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel23 = new RJCodeUI_M1.RJControls.RJLabel();
            this.numMultiplierOnline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel21 = new RJCodeUI_M1.RJControls.RJLabel();
            this.numDivisorOnline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel22 = new RJCodeUI_M1.RJControls.RJLabel();
            this.numOffsetOnline = new EvlaRo.ucRegisterTextBox();
            this.numvalueOnline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel24 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.gbOffline = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOffline = new System.Windows.Forms.TableLayoutPanel();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.cbFunzioneOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.numMultiplierOffline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel14 = new RJCodeUI_M1.RJControls.RJLabel();
            this.numDivisorOffline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel13 = new RJCodeUI_M1.RJControls.RJLabel();
            this.numOffsetOffline = new EvlaRo.ucRegisterTextBox();
            this.lblFunzioneOffline = new RJCodeUI_M1.RJControls.RJLabel();
            this.numValueOffline = new EvlaRo.ucRegisterTextBox();
            this.rjLabel15 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel8 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjComboBox1 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
            this.ucLed1 = new EvlaRo._2._5.ControlliAusiliari.ucLed();
            this.rjLabel7 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel6 = new RJCodeUI_M1.RJControls.RJLabel();
            this.toogleEnableOffline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.rjComboBox2 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjComboBox3 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel9 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            this.toogleEnableOnline = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.rjComboBox4 = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel10 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjPanel1.SuspendLayout();
            this.tableGrid.SuspendLayout();
            this.gbOnline.SuspendLayout();
            this.tableLayoutPanelOnline.SuspendLayout();
            this.gbOffline.SuspendLayout();
            this.tableLayoutPanelOffline.SuspendLayout();
            this.SuspendLayout();
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.tableGrid);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // tableGrid
            // 
            resources.ApplyResources(this.tableGrid, "tableGrid");
            this.tableGrid.Controls.Add(this.gbOnline, 3, 0);
            this.tableGrid.Controls.Add(this.btnCopyToOnline, 2, 0);
            this.tableGrid.Controls.Add(this.gbOffline, 0, 0);
            this.tableGrid.Controls.Add(this.btnCopyToOffline, 1, 0);
            this.tableGrid.Name = "tableGrid";
            // 
            // gbOnline
            // 
            this.gbOnline.Controls.Add(this.tableLayoutPanelOnline);
            resources.ApplyResources(this.gbOnline, "gbOnline");
            this.gbOnline.Name = "gbOnline";
            this.gbOnline.TabStop = false;
            // 
            // tableLayoutPanelOnline
            // 
            this.tableLayoutPanelOnline.Controls.Add(this.cbFunzioneOnline, 2, 1);
            this.tableLayoutPanelOnline.Controls.Add(this.rjLabel20, 0, 0);
            this.tableLayoutPanelOnline.Controls.Add(this.rjLabel23, 2, 0);
            this.tableLayoutPanelOnline.Controls.Add(this.numMultiplierOnline, 0, 1);
            this.tableLayoutPanelOnline.Controls.Add(this.rjLabel21, 0, 2);
            this.tableLayoutPanelOnline.Controls.Add(this.numDivisorOnline, 0, 3);
            this.tableLayoutPanelOnline.Controls.Add(this.rjLabel22, 1, 0);
            this.tableLayoutPanelOnline.Controls.Add(this.numOffsetOnline, 1, 1);
            this.tableLayoutPanelOnline.Controls.Add(this.numvalueOnline, 2, 3);
            this.tableLayoutPanelOnline.Controls.Add(this.rjLabel24, 2, 2);
            resources.ApplyResources(this.tableLayoutPanelOnline, "tableLayoutPanelOnline");
            this.tableLayoutPanelOnline.Name = "tableLayoutPanelOnline";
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
            this.tableLayoutPanelOnline.SetColumnSpan(this.cbFunzioneOnline, 2);
            this.cbFunzioneOnline.Customizable = false;
            this.cbFunzioneOnline.DataSource = null;
            this.cbFunzioneOnline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbFunzioneOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunzioneOnline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOnline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbFunzioneOnline.Name = "cbFunzioneOnline";
            this.cbFunzioneOnline.SelectedIndex = -1;
            this.cbFunzioneOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
            this.cbFunzioneOnline.Texts = "";
            // 
            // rjLabel20
            // 
            resources.ApplyResources(this.rjLabel20, "rjLabel20");
            this.rjLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel20.LinkLabel = false;
            this.rjLabel20.Name = "rjLabel20";
            this.rjLabel20.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel23
            // 
            resources.ApplyResources(this.rjLabel23, "rjLabel23");
            this.tableLayoutPanelOnline.SetColumnSpan(this.rjLabel23, 2);
            this.rjLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel23.LinkLabel = false;
            this.rjLabel23.Name = "rjLabel23";
            this.rjLabel23.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numMultiplierOnline
            // 
            resources.ApplyResources(this.numMultiplierOnline, "numMultiplierOnline");
            this.numMultiplierOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numMultiplierOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numMultiplierOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numMultiplierOnline.BorderRadius = 0;
            this.numMultiplierOnline.BorderSize = 2;
            this.numMultiplierOnline.Customizable = false;
            this.numMultiplierOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numMultiplierOnline.MultiLine = false;
            this.numMultiplierOnline.Name = "numMultiplierOnline";
            this.numMultiplierOnline.NumericOnly = false;
            this.numMultiplierOnline.PasswordChar = false;
            this.numMultiplierOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numMultiplierOnline.PlaceHolderText = "1";
            this.numMultiplierOnline.RegisterName = "";
            this.numMultiplierOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numMultiplierOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMultiplierOnline.UseOnlineValue = true;
            // 
            // rjLabel21
            // 
            resources.ApplyResources(this.rjLabel21, "rjLabel21");
            this.rjLabel21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel21.LinkLabel = false;
            this.rjLabel21.Name = "rjLabel21";
            this.rjLabel21.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numDivisorOnline
            // 
            resources.ApplyResources(this.numDivisorOnline, "numDivisorOnline");
            this.numDivisorOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numDivisorOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numDivisorOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numDivisorOnline.BorderRadius = 0;
            this.numDivisorOnline.BorderSize = 2;
            this.numDivisorOnline.Customizable = false;
            this.numDivisorOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numDivisorOnline.MultiLine = false;
            this.numDivisorOnline.Name = "numDivisorOnline";
            this.numDivisorOnline.NumericOnly = false;
            this.numDivisorOnline.PasswordChar = false;
            this.numDivisorOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numDivisorOnline.PlaceHolderText = "1";
            this.numDivisorOnline.RegisterName = "";
            this.numDivisorOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numDivisorOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDivisorOnline.UseOnlineValue = true;
            // 
            // rjLabel22
            // 
            resources.ApplyResources(this.rjLabel22, "rjLabel22");
            this.rjLabel22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel22.LinkLabel = false;
            this.rjLabel22.Name = "rjLabel22";
            this.rjLabel22.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numOffsetOnline
            // 
            resources.ApplyResources(this.numOffsetOnline, "numOffsetOnline");
            this.numOffsetOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numOffsetOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numOffsetOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numOffsetOnline.BorderRadius = 0;
            this.numOffsetOnline.BorderSize = 2;
            this.numOffsetOnline.Customizable = false;
            this.numOffsetOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numOffsetOnline.MultiLine = false;
            this.numOffsetOnline.Name = "numOffsetOnline";
            this.numOffsetOnline.NumericOnly = false;
            this.numOffsetOnline.PasswordChar = false;
            this.numOffsetOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numOffsetOnline.PlaceHolderText = "0";
            this.numOffsetOnline.RegisterName = "";
            this.numOffsetOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numOffsetOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffsetOnline.UseOnlineValue = true;
            // 
            // numvalueOnline
            // 
            resources.ApplyResources(this.numvalueOnline, "numvalueOnline");
            this.numvalueOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numvalueOnline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numvalueOnline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numvalueOnline.BorderRadius = 0;
            this.numvalueOnline.BorderSize = 2;
            this.tableLayoutPanelOnline.SetColumnSpan(this.numvalueOnline, 2);
            this.numvalueOnline.Customizable = false;
            this.numvalueOnline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numvalueOnline.MultiLine = false;
            this.numvalueOnline.Name = "numvalueOnline";
            this.numvalueOnline.NumericOnly = false;
            this.numvalueOnline.PasswordChar = false;
            this.numvalueOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numvalueOnline.PlaceHolderText = "0";
            this.numvalueOnline.RegisterName = "";
            this.numvalueOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numvalueOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numvalueOnline.UseOnlineValue = true;
            // 
            // rjLabel24
            // 
            resources.ApplyResources(this.rjLabel24, "rjLabel24");
            this.tableLayoutPanelOnline.SetColumnSpan(this.rjLabel24, 2);
            this.rjLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel24.LinkLabel = false;
            this.rjLabel24.Name = "rjLabel24";
            this.rjLabel24.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
            this.btnCopyToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bordered;
            this.btnCopyToOnline.UseVisualStyleBackColor = false;
            this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
            // 
            // gbOffline
            // 
            this.gbOffline.Controls.Add(this.tableLayoutPanelOffline);
            resources.ApplyResources(this.gbOffline, "gbOffline");
            this.gbOffline.Name = "gbOffline";
            this.gbOffline.TabStop = false;
            // 
            // tableLayoutPanelOffline
            // 
            this.tableLayoutPanelOffline.Controls.Add(this.rjLabel1, 0, 0);
            this.tableLayoutPanelOffline.Controls.Add(this.cbFunzioneOffline, 2, 1);
            this.tableLayoutPanelOffline.Controls.Add(this.numMultiplierOffline, 0, 1);
            this.tableLayoutPanelOffline.Controls.Add(this.rjLabel14, 0, 2);
            this.tableLayoutPanelOffline.Controls.Add(this.numDivisorOffline, 0, 3);
            this.tableLayoutPanelOffline.Controls.Add(this.rjLabel13, 1, 0);
            this.tableLayoutPanelOffline.Controls.Add(this.numOffsetOffline, 1, 1);
            this.tableLayoutPanelOffline.Controls.Add(this.lblFunzioneOffline, 2, 0);
            this.tableLayoutPanelOffline.Controls.Add(this.numValueOffline, 2, 3);
            this.tableLayoutPanelOffline.Controls.Add(this.rjLabel15, 2, 2);
            resources.ApplyResources(this.tableLayoutPanelOffline, "tableLayoutPanelOffline");
            this.tableLayoutPanelOffline.Name = "tableLayoutPanelOffline";
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
            this.tableLayoutPanelOffline.SetColumnSpan(this.cbFunzioneOffline, 2);
            this.cbFunzioneOffline.Customizable = false;
            this.cbFunzioneOffline.DataSource = null;
            this.cbFunzioneOffline.DropDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.cbFunzioneOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunzioneOffline.DropDownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.cbFunzioneOffline.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.cbFunzioneOffline.Name = "cbFunzioneOffline";
            this.cbFunzioneOffline.SelectedIndex = -1;
            this.cbFunzioneOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
            this.cbFunzioneOffline.Texts = "";
            // 
            // numMultiplierOffline
            // 
            resources.ApplyResources(this.numMultiplierOffline, "numMultiplierOffline");
            this.numMultiplierOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numMultiplierOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numMultiplierOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numMultiplierOffline.BorderRadius = 0;
            this.numMultiplierOffline.BorderSize = 2;
            this.numMultiplierOffline.Customizable = false;
            this.numMultiplierOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numMultiplierOffline.MultiLine = false;
            this.numMultiplierOffline.Name = "numMultiplierOffline";
            this.numMultiplierOffline.NumericOnly = false;
            this.numMultiplierOffline.PasswordChar = false;
            this.numMultiplierOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numMultiplierOffline.PlaceHolderText = "1";
            this.numMultiplierOffline.RegisterName = "";
            this.numMultiplierOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numMultiplierOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMultiplierOffline.UseOnlineValue = true;
            // 
            // rjLabel14
            // 
            resources.ApplyResources(this.rjLabel14, "rjLabel14");
            this.rjLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel14.LinkLabel = false;
            this.rjLabel14.Name = "rjLabel14";
            this.rjLabel14.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numDivisorOffline
            // 
            resources.ApplyResources(this.numDivisorOffline, "numDivisorOffline");
            this.numDivisorOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numDivisorOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numDivisorOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numDivisorOffline.BorderRadius = 0;
            this.numDivisorOffline.BorderSize = 2;
            this.numDivisorOffline.Customizable = false;
            this.numDivisorOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numDivisorOffline.MultiLine = false;
            this.numDivisorOffline.Name = "numDivisorOffline";
            this.numDivisorOffline.NumericOnly = false;
            this.numDivisorOffline.PasswordChar = false;
            this.numDivisorOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numDivisorOffline.PlaceHolderText = "1";
            this.numDivisorOffline.RegisterName = "";
            this.numDivisorOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numDivisorOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDivisorOffline.UseOnlineValue = true;
            // 
            // rjLabel13
            // 
            resources.ApplyResources(this.rjLabel13, "rjLabel13");
            this.rjLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel13.LinkLabel = false;
            this.rjLabel13.Name = "rjLabel13";
            this.rjLabel13.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numOffsetOffline
            // 
            resources.ApplyResources(this.numOffsetOffline, "numOffsetOffline");
            this.numOffsetOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numOffsetOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numOffsetOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numOffsetOffline.BorderRadius = 0;
            this.numOffsetOffline.BorderSize = 2;
            this.numOffsetOffline.Customizable = false;
            this.numOffsetOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numOffsetOffline.MultiLine = false;
            this.numOffsetOffline.Name = "numOffsetOffline";
            this.numOffsetOffline.NumericOnly = false;
            this.numOffsetOffline.PasswordChar = false;
            this.numOffsetOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numOffsetOffline.PlaceHolderText = "0";
            this.numOffsetOffline.RegisterName = "";
            this.numOffsetOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numOffsetOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numOffsetOffline.UseOnlineValue = true;
            // 
            // lblFunzioneOffline
            // 
            resources.ApplyResources(this.lblFunzioneOffline, "lblFunzioneOffline");
            this.tableLayoutPanelOffline.SetColumnSpan(this.lblFunzioneOffline, 2);
            this.lblFunzioneOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.lblFunzioneOffline.LinkLabel = false;
            this.lblFunzioneOffline.Name = "lblFunzioneOffline";
            this.lblFunzioneOffline.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // numValueOffline
            // 
            resources.ApplyResources(this.numValueOffline, "numValueOffline");
            this.numValueOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.numValueOffline.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(121)))), ((int)(((byte)(180)))));
            this.numValueOffline.BorderFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(141)))), ((int)(((byte)(191)))));
            this.numValueOffline.BorderRadius = 0;
            this.numValueOffline.BorderSize = 2;
            this.tableLayoutPanelOffline.SetColumnSpan(this.numValueOffline, 2);
            this.numValueOffline.Customizable = false;
            this.numValueOffline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.numValueOffline.MultiLine = false;
            this.numValueOffline.Name = "numValueOffline";
            this.numValueOffline.NumericOnly = false;
            this.numValueOffline.PasswordChar = false;
            this.numValueOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.numValueOffline.PlaceHolderText = "0";
            this.numValueOffline.RegisterName = "";
            this.numValueOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Faded;
            this.numValueOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            this.numValueOffline.UseOnlineValue = true;
            // 
            // rjLabel15
            // 
            resources.ApplyResources(this.rjLabel15, "rjLabel15");
            this.tableLayoutPanelOffline.SetColumnSpan(this.rjLabel15, 2);
            this.rjLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel15.LinkLabel = false;
            this.rjLabel15.Name = "rjLabel15";
            this.rjLabel15.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
            this.btnCopyToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Bordered;
            this.btnCopyToOffline.UseVisualStyleBackColor = false;
            this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
            // 
            // rjLabel8
            // 
            resources.ApplyResources(this.rjLabel8, "rjLabel8");
            this.rjLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel8.LinkLabel = false;
            this.rjLabel8.Name = "rjLabel8";
            this.rjLabel8.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
            this.rjComboBox1.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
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
            this.toogleEnableOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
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
            this.rjComboBox2.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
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
            this.rjComboBox3.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
            this.rjComboBox3.Texts = "";
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(96)))), ((int)(((byte)(99)))));
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.Linked;
            // 
            // rjLabel3
            // 
            resources.ApplyResources(this.rjLabel3, "rjLabel3");
            this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(129)))), ((int)(((byte)(132)))));
            this.rjLabel3.LinkLabel = false;
            this.rjLabel3.Name = "rjLabel3";
            this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
            this.toogleEnableOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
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
            this.rjComboBox4.Style = RJCodeUI_M1.RJControls.ControlStyle.Default;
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
            // ucAnalogOutputConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.Name = "ucAnalogOutputConfig";
            this.Load += new System.EventHandler(this.ucAnalogOutputConfig_Load);
            this.rjPanel1.ResumeLayout(false);
            this.tableGrid.ResumeLayout(false);
            this.gbOnline.ResumeLayout(false);
            this.tableLayoutPanelOnline.ResumeLayout(false);
            this.tableLayoutPanelOnline.PerformLayout();
            this.gbOffline.ResumeLayout(false);
            this.tableLayoutPanelOffline.ResumeLayout(false);
            this.tableLayoutPanelOffline.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private ucRegisterTextBox numMultiplierOffline;
        private ucRegisterTextBox numDivisorOffline;
        private ucRegisterTextBox numOffsetOffline;
        private ucRegisterTextBox numValueOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox4;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel14;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel13;
        private RJCodeUI_M1.RJControls.RJLabel lblFunzioneOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel15;
        private ucRegisterTextBox numMultiplierOnline;
        private ucRegisterTextBox numDivisorOnline;
        private ucRegisterTextBox numOffsetOnline;
        private ucRegisterTextBox numvalueOnline;
        private System.Windows.Forms.GroupBox gbOffline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOffline;
        private System.Windows.Forms.GroupBox gbOnline;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOnline;
        private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel20;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel22;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel23;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel21;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel24;
        private System.Windows.Forms.TableLayoutPanel tableGrid;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;
        private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel8;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel5;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel6;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel7;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel9;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel10;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox3;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox1;
        private RJCodeUI_M1.RJControls.RJComboBox rjComboBox2;
        private ucLed ucLed1;
        private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOnline;
    }
}
