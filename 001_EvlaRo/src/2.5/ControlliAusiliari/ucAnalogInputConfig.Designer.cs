namespace EvlaRo._2._5.ControlliAusiliari
{
	partial class ucAnalogInputConfig
	{
		private System.ComponentModel.IContainer components;

		private RJCodeUI_M1.RJControls.RJPanel rjPanel1;

		private System.Windows.Forms.TableLayoutPanel tableGrid;

		private System.Windows.Forms.GroupBox gbOnline;

		private System.Windows.Forms.GroupBox gbOffline;

		private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;

		private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel1;

		private ucRegisterTextBox numMultiplierOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel13;

		private ucRegisterTextBox numDivisorOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel14;

		private ucRegisterTextBox numOffsetOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel25;

		private ucRegisterTextBox numDeadBandOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel24;

		private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel12;

		private ucRegisterTextBox numValueOnline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel20;

		private ucRegisterTextBox numMultiplierOffline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel21;

		private ucRegisterTextBox numDivisorOffline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel22;

		private ucRegisterTextBox numOffsetOffline;

		private ucRegisterTextBox numDeadBandOffline;

		private RJCodeUI_M1.RJControls.RJComboBox cbFunzioneOffline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel23;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel15;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel11;

		private ucRegisterTextBox numValueOffline;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel8;

		private RJCodeUI_M1.RJControls.RJComboBox rjComboBox1;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel5;

		private RJCodeUI_M1.RJControls.RJButton rjButton3;

		private ucLed ucLed1;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel7;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel4;

		private RJCodeUI_M1.RJControls.RJButton rjButton4;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel2;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel6;

		private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOffline;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel3;

		private RJCodeUI_M1.RJControls.RJComboBox rjComboBox2;

		private RJCodeUI_M1.RJControls.RJToggleButton toogleEnableOnline;

		private RJCodeUI_M1.RJControls.RJComboBox rjComboBox3;

		private RJCodeUI_M1.RJControls.RJComboBox rjComboBox4;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel10;

		private RJCodeUI_M1.RJControls.RJLabel rjLabel9;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvlaRo._2._5.ControlliAusiliari.ucAnalogInputConfig));
			this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
			this.tableGrid = new System.Windows.Forms.TableLayoutPanel();
			this.gbOnline = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numMultiplierOnline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel13 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numDivisorOnline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel14 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numOffsetOnline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel25 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numDeadBandOnline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel24 = new RJCodeUI_M1.RJControls.RJLabel();
			this.cbFunzioneOnline = new RJCodeUI_M1.RJControls.RJComboBox();
			this.rjLabel12 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numValueOnline = new EvlaRo.ucRegisterTextBox();
			this.btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
			this.gbOffline = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.rjLabel20 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numMultiplierOffline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel21 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numDivisorOffline = new EvlaRo.ucRegisterTextBox();
			this.rjLabel22 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numOffsetOffline = new EvlaRo.ucRegisterTextBox();
			this.numDeadBandOffline = new EvlaRo.ucRegisterTextBox();
			this.cbFunzioneOffline = new RJCodeUI_M1.RJControls.RJComboBox();
			this.rjLabel23 = new RJCodeUI_M1.RJControls.RJLabel();
			this.rjLabel15 = new RJCodeUI_M1.RJControls.RJLabel();
			this.rjLabel11 = new RJCodeUI_M1.RJControls.RJLabel();
			this.numValueOffline = new EvlaRo.ucRegisterTextBox();
			this.btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
			this.rjLabel8 = new RJCodeUI_M1.RJControls.RJLabel();
			this.rjComboBox1 = new RJCodeUI_M1.RJControls.RJComboBox();
			this.rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
			this.rjButton3 = new RJCodeUI_M1.RJControls.RJButton();
			this.ucLed1 = new EvlaRo._2._5.ControlliAusiliari.ucLed();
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
			this.tableGrid.SuspendLayout();
			this.gbOnline.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.gbOffline.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			base.SuspendLayout();
			this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.rjPanel1.BorderRadius = 0;
			this.rjPanel1.BorderSize = 0;
			this.rjPanel1.Controls.Add(this.tableGrid);
			this.rjPanel1.Customizable = false;
			resources.ApplyResources(this.rjPanel1, "rjPanel1");
			this.rjPanel1.Name = "rjPanel1";
			resources.ApplyResources(this.tableGrid, "tableGrid");
			this.tableGrid.Controls.Add(this.gbOnline, 3, 0);
			this.tableGrid.Controls.Add(this.btnCopyToOnline, 2, 0);
			this.tableGrid.Controls.Add(this.gbOffline, 0, 0);
			this.tableGrid.Controls.Add(this.btnCopyToOffline, 1, 0);
			this.tableGrid.Name = "tableGrid";
			this.gbOnline.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.gbOnline, "gbOnline");
			this.gbOnline.Name = "gbOnline";
			this.gbOnline.TabStop = false;
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.rjLabel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.numMultiplierOnline, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.rjLabel13, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.numDivisorOnline, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.rjLabel14, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.numOffsetOnline, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.rjLabel25, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.numDeadBandOnline, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.rjLabel24, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbFunzioneOnline, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.rjLabel12, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.numValueOnline, 2, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			resources.ApplyResources(this.rjLabel1, "rjLabel1");
			this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel1.LinkLabel = false;
			this.rjLabel1.Name = "rjLabel1";
			this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numMultiplierOnline, "numMultiplierOnline");
			this.numMultiplierOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numMultiplierOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numMultiplierOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numMultiplierOnline.BorderRadius = 0;
			this.numMultiplierOnline.BorderSize = 2;
			this.numMultiplierOnline.Customizable = false;
			this.numMultiplierOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numMultiplierOnline.MultiLine = false;
			this.numMultiplierOnline.Name = "numMultiplierOnline";
			this.numMultiplierOnline.NumericOnly = false;
			this.numMultiplierOnline.PasswordChar = false;
			this.numMultiplierOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numMultiplierOnline.PlaceHolderText = "1";
			this.numMultiplierOnline.RegisterName = "";
			this.numMultiplierOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numMultiplierOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMultiplierOnline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel13, "rjLabel13");
			this.rjLabel13.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel13.LinkLabel = false;
			this.rjLabel13.Name = "rjLabel13";
			this.rjLabel13.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numDivisorOnline, "numDivisorOnline");
			this.numDivisorOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numDivisorOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numDivisorOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numDivisorOnline.BorderRadius = 0;
			this.numDivisorOnline.BorderSize = 2;
			this.numDivisorOnline.Customizable = false;
			this.numDivisorOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numDivisorOnline.MultiLine = false;
			this.numDivisorOnline.Name = "numDivisorOnline";
			this.numDivisorOnline.NumericOnly = false;
			this.numDivisorOnline.PasswordChar = false;
			this.numDivisorOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numDivisorOnline.PlaceHolderText = "1";
			this.numDivisorOnline.RegisterName = "";
			this.numDivisorOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numDivisorOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numDivisorOnline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel14, "rjLabel14");
			this.rjLabel14.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel14.LinkLabel = false;
			this.rjLabel14.Name = "rjLabel14";
			this.rjLabel14.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numOffsetOnline, "numOffsetOnline");
			this.numOffsetOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numOffsetOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numOffsetOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numOffsetOnline.BorderRadius = 0;
			this.numOffsetOnline.BorderSize = 2;
			this.numOffsetOnline.Customizable = false;
			this.numOffsetOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numOffsetOnline.MultiLine = false;
			this.numOffsetOnline.Name = "numOffsetOnline";
			this.numOffsetOnline.NumericOnly = false;
			this.numOffsetOnline.PasswordChar = false;
			this.numOffsetOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numOffsetOnline.PlaceHolderText = "0";
			this.numOffsetOnline.RegisterName = "";
			this.numOffsetOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numOffsetOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numOffsetOnline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel25, "rjLabel25");
			this.rjLabel25.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel25.LinkLabel = false;
			this.rjLabel25.Name = "rjLabel25";
			this.rjLabel25.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numDeadBandOnline, "numDeadBandOnline");
			this.numDeadBandOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numDeadBandOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numDeadBandOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numDeadBandOnline.BorderRadius = 0;
			this.numDeadBandOnline.BorderSize = 2;
			this.numDeadBandOnline.Customizable = false;
			this.numDeadBandOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numDeadBandOnline.MultiLine = false;
			this.numDeadBandOnline.Name = "numDeadBandOnline";
			this.numDeadBandOnline.NumericOnly = false;
			this.numDeadBandOnline.PasswordChar = false;
			this.numDeadBandOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numDeadBandOnline.PlaceHolderText = "0";
			this.numDeadBandOnline.RegisterName = "";
			this.numDeadBandOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numDeadBandOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numDeadBandOnline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel24, "rjLabel24");
			this.tableLayoutPanel1.SetColumnSpan(this.rjLabel24, 2);
			this.rjLabel24.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel24.LinkLabel = false;
			this.rjLabel24.Name = "rjLabel24";
			this.rjLabel24.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.cbFunzioneOnline, "cbFunzioneOnline");
			this.cbFunzioneOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cbFunzioneOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cbFunzioneOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.cbFunzioneOnline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.cbFunzioneOnline.BorderRadius = 0;
			this.cbFunzioneOnline.BorderSize = 1;
			this.tableLayoutPanel1.SetColumnSpan(this.cbFunzioneOnline, 2);
			this.cbFunzioneOnline.Customizable = false;
			this.cbFunzioneOnline.DataSource = null;
			this.cbFunzioneOnline.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.cbFunzioneOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFunzioneOnline.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.cbFunzioneOnline.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.cbFunzioneOnline.Name = "cbFunzioneOnline";
			this.cbFunzioneOnline.SelectedIndex = -1;
			this.cbFunzioneOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.cbFunzioneOnline.Texts = "";
			resources.ApplyResources(this.rjLabel12, "rjLabel12");
			this.tableLayoutPanel1.SetColumnSpan(this.rjLabel12, 2);
			this.rjLabel12.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel12.LinkLabel = false;
			this.rjLabel12.Name = "rjLabel12";
			this.rjLabel12.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numValueOnline, "numValueOnline");
			this.numValueOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numValueOnline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numValueOnline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numValueOnline.BorderRadius = 0;
			this.numValueOnline.BorderSize = 2;
			this.tableLayoutPanel1.SetColumnSpan(this.numValueOnline, 2);
			this.numValueOnline.Customizable = false;
			this.numValueOnline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numValueOnline.MultiLine = false;
			this.numValueOnline.Name = "numValueOnline";
			this.numValueOnline.NumericOnly = false;
			this.numValueOnline.PasswordChar = false;
			this.numValueOnline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numValueOnline.PlaceHolderText = "0";
			this.numValueOnline.RegisterName = "";
			this.numValueOnline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Standard;
			this.numValueOnline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numValueOnline.UseOnlineValue = true;
			this.btnCopyToOnline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.btnCopyToOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.btnCopyToOnline.BorderRadius = 0;
			this.btnCopyToOnline.BorderSize = 0;
			this.btnCopyToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Left;
			resources.ApplyResources(this.btnCopyToOnline, "btnCopyToOnline");
			this.btnCopyToOnline.FlatAppearance.BorderSize = 0;
			this.btnCopyToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
			this.btnCopyToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
			this.btnCopyToOnline.ForeColor = System.Drawing.Color.White;
			this.btnCopyToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
			this.btnCopyToOnline.IconColor = System.Drawing.Color.White;
			this.btnCopyToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
			this.btnCopyToOnline.IconSize = 24;
			this.btnCopyToOnline.Name = "btnCopyToOnline";
			this.btnCopyToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Icon;
			this.btnCopyToOnline.UseVisualStyleBackColor = false;
			this.btnCopyToOnline.Click += new System.EventHandler(btnCopyToOnline_Click);
			this.gbOffline.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.gbOffline, "gbOffline");
			this.gbOffline.Name = "gbOffline";
			this.gbOffline.TabStop = false;
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.rjLabel20, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.numMultiplierOffline, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.rjLabel21, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.numDivisorOffline, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.rjLabel22, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.numOffsetOffline, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.numDeadBandOffline, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.cbFunzioneOffline, 2, 1);
			this.tableLayoutPanel4.Controls.Add(this.rjLabel23, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.rjLabel15, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.rjLabel11, 2, 2);
			this.tableLayoutPanel4.Controls.Add(this.numValueOffline, 2, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			resources.ApplyResources(this.rjLabel20, "rjLabel20");
			this.rjLabel20.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel20.LinkLabel = false;
			this.rjLabel20.Name = "rjLabel20";
			this.rjLabel20.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numMultiplierOffline, "numMultiplierOffline");
			this.numMultiplierOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numMultiplierOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numMultiplierOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numMultiplierOffline.BorderRadius = 0;
			this.numMultiplierOffline.BorderSize = 2;
			this.numMultiplierOffline.Customizable = false;
			this.numMultiplierOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numMultiplierOffline.MultiLine = false;
			this.numMultiplierOffline.Name = "numMultiplierOffline";
			this.numMultiplierOffline.NumericOnly = false;
			this.numMultiplierOffline.PasswordChar = false;
			this.numMultiplierOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numMultiplierOffline.PlaceHolderText = "1";
			this.numMultiplierOffline.RegisterName = "";
			this.numMultiplierOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numMultiplierOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numMultiplierOffline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel21, "rjLabel21");
			this.rjLabel21.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel21.LinkLabel = false;
			this.rjLabel21.Name = "rjLabel21";
			this.rjLabel21.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numDivisorOffline, "numDivisorOffline");
			this.numDivisorOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numDivisorOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numDivisorOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numDivisorOffline.BorderRadius = 0;
			this.numDivisorOffline.BorderSize = 2;
			this.numDivisorOffline.Customizable = false;
			this.numDivisorOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numDivisorOffline.MultiLine = false;
			this.numDivisorOffline.Name = "numDivisorOffline";
			this.numDivisorOffline.NumericOnly = false;
			this.numDivisorOffline.PasswordChar = false;
			this.numDivisorOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numDivisorOffline.PlaceHolderText = "1";
			this.numDivisorOffline.RegisterName = "";
			this.numDivisorOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numDivisorOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numDivisorOffline.UseOnlineValue = true;
			resources.ApplyResources(this.rjLabel22, "rjLabel22");
			this.rjLabel22.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel22.LinkLabel = false;
			this.rjLabel22.Name = "rjLabel22";
			this.rjLabel22.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numOffsetOffline, "numOffsetOffline");
			this.numOffsetOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numOffsetOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numOffsetOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numOffsetOffline.BorderRadius = 0;
			this.numOffsetOffline.BorderSize = 2;
			this.numOffsetOffline.Customizable = false;
			this.numOffsetOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numOffsetOffline.MultiLine = false;
			this.numOffsetOffline.Name = "numOffsetOffline";
			this.numOffsetOffline.NumericOnly = false;
			this.numOffsetOffline.PasswordChar = false;
			this.numOffsetOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numOffsetOffline.PlaceHolderText = "0";
			this.numOffsetOffline.RegisterName = "";
			this.numOffsetOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numOffsetOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numOffsetOffline.UseOnlineValue = true;
			resources.ApplyResources(this.numDeadBandOffline, "numDeadBandOffline");
			this.numDeadBandOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numDeadBandOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.numDeadBandOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numDeadBandOffline.BorderRadius = 0;
			this.numDeadBandOffline.BorderSize = 2;
			this.numDeadBandOffline.Customizable = false;
			this.numDeadBandOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numDeadBandOffline.MultiLine = false;
			this.numDeadBandOffline.Name = "numDeadBandOffline";
			this.numDeadBandOffline.NumericOnly = false;
			this.numDeadBandOffline.PasswordChar = false;
			this.numDeadBandOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numDeadBandOffline.PlaceHolderText = "0";
			this.numDeadBandOffline.RegisterName = "";
			this.numDeadBandOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Custom;
			this.numDeadBandOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numDeadBandOffline.UseOnlineValue = true;
			resources.ApplyResources(this.cbFunzioneOffline, "cbFunzioneOffline");
			this.cbFunzioneOffline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cbFunzioneOffline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cbFunzioneOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.cbFunzioneOffline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.cbFunzioneOffline.BorderRadius = 0;
			this.cbFunzioneOffline.BorderSize = 1;
			this.tableLayoutPanel4.SetColumnSpan(this.cbFunzioneOffline, 2);
			this.cbFunzioneOffline.Customizable = false;
			this.cbFunzioneOffline.DataSource = null;
			this.cbFunzioneOffline.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.cbFunzioneOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFunzioneOffline.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.cbFunzioneOffline.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.cbFunzioneOffline.Name = "cbFunzioneOffline";
			this.cbFunzioneOffline.SelectedIndex = -1;
			this.cbFunzioneOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.cbFunzioneOffline.Texts = "";
			resources.ApplyResources(this.rjLabel23, "rjLabel23");
			this.tableLayoutPanel4.SetColumnSpan(this.rjLabel23, 2);
			this.rjLabel23.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel23.LinkLabel = false;
			this.rjLabel23.Name = "rjLabel23";
			this.rjLabel23.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.rjLabel15, "rjLabel15");
			this.rjLabel15.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel15.LinkLabel = false;
			this.rjLabel15.Name = "rjLabel15";
			this.rjLabel15.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.rjLabel11, "rjLabel11");
			this.tableLayoutPanel4.SetColumnSpan(this.rjLabel11, 2);
			this.rjLabel11.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel11.LinkLabel = false;
			this.rjLabel11.Name = "rjLabel11";
			this.rjLabel11.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.numValueOffline, "numValueOffline");
			this.numValueOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.numValueOffline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numValueOffline.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
			this.numValueOffline.BorderRadius = 0;
			this.numValueOffline.BorderSize = 2;
			this.tableLayoutPanel4.SetColumnSpan(this.numValueOffline, 2);
			this.numValueOffline.Customizable = false;
			this.numValueOffline.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.numValueOffline.MultiLine = false;
			this.numValueOffline.Name = "numValueOffline";
			this.numValueOffline.NumericOnly = false;
			this.numValueOffline.PasswordChar = false;
			this.numValueOffline.PlaceHolderColor = System.Drawing.Color.DarkGray;
			this.numValueOffline.PlaceHolderText = "0";
			this.numValueOffline.RegisterName = "";
			this.numValueOffline.Style = RJCodeUI_M1.RJControls.TextBoxStyle.Standard;
			this.numValueOffline.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
			this.numValueOffline.UseOnlineValue = true;
			this.btnCopyToOffline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.btnCopyToOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.btnCopyToOffline.BorderRadius = 0;
			this.btnCopyToOffline.BorderSize = 0;
			this.btnCopyToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Left;
			resources.ApplyResources(this.btnCopyToOffline, "btnCopyToOffline");
			this.btnCopyToOffline.FlatAppearance.BorderSize = 0;
			this.btnCopyToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
			this.btnCopyToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
			this.btnCopyToOffline.ForeColor = System.Drawing.Color.White;
			this.btnCopyToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
			this.btnCopyToOffline.IconColor = System.Drawing.Color.White;
			this.btnCopyToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
			this.btnCopyToOffline.IconSize = 24;
			this.btnCopyToOffline.Name = "btnCopyToOffline";
			this.btnCopyToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Icon;
			this.btnCopyToOffline.UseVisualStyleBackColor = false;
			this.btnCopyToOffline.Click += new System.EventHandler(btnCopyToOffline_Click);
			resources.ApplyResources(this.rjLabel8, "rjLabel8");
			this.rjLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel2.SetColumnSpan(this.rjLabel8, 3);
			this.rjLabel8.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
			this.rjLabel8.LinkLabel = false;
			this.rjLabel8.Name = "rjLabel8";
			this.rjLabel8.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
			this.rjComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.rjComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.rjComboBox1.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.rjComboBox1.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox1.BorderRadius = 0;
			this.rjComboBox1.BorderSize = 1;
			this.rjComboBox1.Customizable = false;
			this.rjComboBox1.DataSource = null;
			resources.ApplyResources(this.rjComboBox1, "rjComboBox1");
			this.rjComboBox1.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.rjComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rjComboBox1.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox1.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjComboBox1.Items.AddRange(new object[2]
			{
				resources.GetString("rjComboBox1.Items"),
				resources.GetString("rjComboBox1.Items1")
			});
			this.rjComboBox1.Name = "rjComboBox1";
			this.rjComboBox1.SelectedIndex = -1;
			this.rjComboBox1.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.rjComboBox1.Texts = "";
			resources.ApplyResources(this.rjLabel5, "rjLabel5");
			this.rjLabel5.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel5.LinkLabel = false;
			this.rjLabel5.Name = "rjLabel5";
			this.rjLabel5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			this.rjButton3.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjButton3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjButton3.BorderRadius = 0;
			this.rjButton3.BorderSize = 0;
			this.rjButton3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Left;
			resources.ApplyResources(this.rjButton3, "rjButton3");
			this.rjButton3.FlatAppearance.BorderSize = 0;
			this.rjButton3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
			this.rjButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
			this.rjButton3.ForeColor = System.Drawing.Color.White;
			this.rjButton3.IconChar = FontAwesome.Sharp.IconChar.None;
			this.rjButton3.IconColor = System.Drawing.Color.White;
			this.rjButton3.IconFont = FontAwesome.Sharp.IconFont.Auto;
			this.rjButton3.IconSize = 24;
			this.rjButton3.Name = "rjButton3";
			this.rjButton3.Style = RJCodeUI_M1.RJControls.ControlStyle.Icon;
			this.rjButton3.UseVisualStyleBackColor = false;
			resources.ApplyResources(this.ucLed1, "ucLed1");
			this.ucLed1.HeaderText = "";
			this.ucLed1.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.ucLed1.MessageText = "";
			this.ucLed1.Name = "ucLed1";
			resources.ApplyResources(this.rjLabel7, "rjLabel7");
			this.rjLabel7.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel7.LinkLabel = false;
			this.rjLabel7.Name = "rjLabel7";
			this.rjLabel7.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.rjLabel4, "rjLabel4");
			this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel4.LinkLabel = false;
			this.rjLabel4.Name = "rjLabel4";
			this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			this.rjButton4.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjButton4.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjButton4.BorderRadius = 0;
			this.rjButton4.BorderSize = 0;
			this.rjButton4.Design = RJCodeUI_M1.RJControls.ButtonDesign.Left;
			resources.ApplyResources(this.rjButton4, "rjButton4");
			this.rjButton4.FlatAppearance.BorderSize = 0;
			this.rjButton4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
			this.rjButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
			this.rjButton4.ForeColor = System.Drawing.Color.White;
			this.rjButton4.IconChar = FontAwesome.Sharp.IconChar.None;
			this.rjButton4.IconColor = System.Drawing.Color.White;
			this.rjButton4.IconFont = FontAwesome.Sharp.IconFont.Auto;
			this.rjButton4.IconSize = 24;
			this.rjButton4.Name = "rjButton4";
			this.rjButton4.Style = RJCodeUI_M1.RJControls.ControlStyle.Icon;
			this.rjButton4.UseVisualStyleBackColor = false;
			resources.ApplyResources(this.rjLabel2, "rjLabel2");
			this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel2.LinkLabel = false;
			this.rjLabel2.Name = "rjLabel2";
			this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this.rjLabel6, "rjLabel6");
			this.rjLabel6.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel6.LinkLabel = false;
			this.rjLabel6.Name = "rjLabel6";
			this.rjLabel6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			this.toogleEnableOffline.Activated = false;
			resources.ApplyResources(this.toogleEnableOffline, "toogleEnableOffline");
			this.toogleEnableOffline.Customizable = false;
			this.toogleEnableOffline.Name = "toogleEnableOffline";
			this.toogleEnableOffline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
			this.toogleEnableOffline.OFF_TextColor = System.Drawing.Color.Gray;
			this.toogleEnableOffline.OFF_ToggleColor = System.Drawing.Color.FromArgb(171, 171, 171);
			this.toogleEnableOffline.ON_BackBorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.toogleEnableOffline.ON_TextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.toogleEnableOffline.ON_ToggleColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.toogleEnableOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.toogleEnableOffline.UseVisualStyleBackColor = true;
			this.rjComboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.rjComboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.rjComboBox2.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.rjComboBox2.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox2.BorderRadius = 0;
			this.rjComboBox2.BorderSize = 1;
			this.rjComboBox2.Customizable = false;
			this.rjComboBox2.DataSource = null;
			resources.ApplyResources(this.rjComboBox2, "rjComboBox2");
			this.rjComboBox2.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.rjComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rjComboBox2.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox2.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjComboBox2.Items.AddRange(new object[16]
			{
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
				resources.GetString("rjComboBox2.Items15")
			});
			this.rjComboBox2.Name = "rjComboBox2";
			this.rjComboBox2.SelectedIndex = -1;
			this.rjComboBox2.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.rjComboBox2.Texts = "";
			this.rjComboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.rjComboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.rjComboBox3.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.rjComboBox3.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox3.BorderRadius = 0;
			this.rjComboBox3.BorderSize = 1;
			this.rjComboBox3.Customizable = false;
			this.rjComboBox3.DataSource = null;
			resources.ApplyResources(this.rjComboBox3, "rjComboBox3");
			this.rjComboBox3.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.rjComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rjComboBox3.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox3.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjComboBox3.Items.AddRange(new object[16]
			{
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
				resources.GetString("rjComboBox3.Items15")
			});
			this.rjComboBox3.Name = "rjComboBox3";
			this.rjComboBox3.SelectedIndex = -1;
			this.rjComboBox3.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.rjComboBox3.Texts = "";
			resources.ApplyResources(this.rjLabel9, "rjLabel9");
			this.rjLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tableLayoutPanel2.SetColumnSpan(this.rjLabel9, 3);
			this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
			this.rjLabel9.LinkLabel = false;
			this.rjLabel9.Name = "rjLabel9";
			this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
			resources.ApplyResources(this.rjLabel3, "rjLabel3");
			this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel3.LinkLabel = false;
			this.rjLabel3.Name = "rjLabel3";
			this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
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
			this.toogleEnableOnline.Activated = false;
			resources.ApplyResources(this.toogleEnableOnline, "toogleEnableOnline");
			this.toogleEnableOnline.Customizable = false;
			this.toogleEnableOnline.Name = "toogleEnableOnline";
			this.toogleEnableOnline.OFF_BackBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
			this.toogleEnableOnline.OFF_TextColor = System.Drawing.Color.Gray;
			this.toogleEnableOnline.OFF_ToggleColor = System.Drawing.Color.FromArgb(171, 171, 171);
			this.toogleEnableOnline.ON_BackBorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.toogleEnableOnline.ON_TextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.toogleEnableOnline.ON_ToggleColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.toogleEnableOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.toogleEnableOnline.UseVisualStyleBackColor = true;
			this.rjComboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.rjComboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.rjComboBox4.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
			this.rjComboBox4.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox4.BorderRadius = 0;
			this.rjComboBox4.BorderSize = 1;
			this.rjComboBox4.Customizable = false;
			this.rjComboBox4.DataSource = null;
			resources.ApplyResources(this.rjComboBox4, "rjComboBox4");
			this.rjComboBox4.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
			this.rjComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.rjComboBox4.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjComboBox4.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
			this.rjComboBox4.Items.AddRange(new object[2]
			{
				resources.GetString("rjComboBox4.Items"),
				resources.GetString("rjComboBox4.Items1")
			});
			this.rjComboBox4.Name = "rjComboBox4";
			this.rjComboBox4.SelectedIndex = -1;
			this.rjComboBox4.Style = RJCodeUI_M1.RJControls.ControlStyle.Vuesion;
			this.rjComboBox4.Texts = "";
			resources.ApplyResources(this.rjLabel10, "rjLabel10");
			this.rjLabel10.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
			this.rjLabel10.LinkLabel = false;
			this.rjLabel10.Name = "rjLabel10";
			this.rjLabel10.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.rjPanel1);
			base.Name = "ucAnalogInputConfig";
			base.Load += new System.EventHandler(ucAnalogInputConfig_Load);
			this.rjPanel1.ResumeLayout(false);
			this.tableGrid.ResumeLayout(false);
			this.gbOnline.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.gbOffline.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
