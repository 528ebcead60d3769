using RJCodeUI_M1.RJControls;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using System.Windows.Forms;
using static WelroBex.DriveDefinition;

namespace EvlaRo._2._2.FormsPages
{
    partial class frmEncoder
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer timerRefresh;
        private RJPanel rjPanel1;
        private RJLabel rjLabel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RJLabel rjLabel1;
        private RJPanel panelOnline;
        private RJLabel rjLabel2;
        private RJPanel panelOffline;
        private RJButton btnCopyEncoderToOffline;
        private RJButton btnCopyEncoderToOnline;
        private TableLayoutPanel tableLayoutPanel2;
        private RJButton btnGroupEncoder1;
        private RJButton btnGroupEncoder2;
        private RJButton btnGroupEncoder3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RJComboBox cbFeedBackMotoreOnline;
        private RJComboBox cbFeedBackMotoreOffline;
        private RJButton btnCopyFeedbackToOnline;
        private RJButton btnCopyFeedbackToOffline;
        private TableLayoutPanel tableLayoutPanel3;
        private RJLabel rjLabel5;
        public System.Windows.Forms.TextBox tbFornitoreEncoder;
        public System.Windows.Forms.TextBox tbNomeEncoder;
        private RJLabel rjLabel4;
        public System.Windows.Forms.TextBox tbDescrizioneEncoder;
        private RJLabel rjLabel3;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEncoder));
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
            this.tbDescrizioneEncoder = new System.Windows.Forms.TextBox();
            this.tbFornitoreEncoder = new System.Windows.Forms.TextBox();
            this.rjLabel5 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.tbNomeEncoder = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGroupEncoder1 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupEncoder2 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnGroupEncoder3 = new RJCodeUI_M1.RJControls.RJButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbFeedBackMotoreOnline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.btnCopyFeedbackToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnCopyFeedbackToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.panelOnline = new RJCodeUI_M1.RJControls.RJPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbFeedBackMotoreOffline = new RJCodeUI_M1.RJControls.RJComboBox();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.panelOffline = new RJCodeUI_M1.RJControls.RJPanel();
            this.btnCopyEncoderToOffline = new RJCodeUI_M1.RJControls.RJButton();
            this.btnCopyEncoderToOnline = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel9 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.tableLayoutPanel1);
            this.rjPanel1.Controls.Add(this.rjLabel9);
            this.rjPanel1.Customizable = false;
            this.rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyFeedbackToOnline, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyFeedbackToOffline, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelOnline, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelOffline, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyEncoderToOffline, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCopyEncoderToOnline, 2, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.rjLabel3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbDescrizioneEncoder, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tbFornitoreEncoder, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.rjLabel5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rjLabel4, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbNomeEncoder, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // rjLabel3
            // 
            resources.ApplyResources(this.rjLabel3, "rjLabel3");
            this.tableLayoutPanel3.SetColumnSpan(this.rjLabel3, 3);
            this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel3.LinkLabel = false;
            this.rjLabel3.Name = "rjLabel3";
            this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tbDescrizioneEncoder
            // 
            resources.ApplyResources(this.tbDescrizioneEncoder, "tbDescrizioneEncoder");
            this.tbDescrizioneEncoder.BackColor = System.Drawing.Color.Wheat;
            this.tableLayoutPanel3.SetColumnSpan(this.tbDescrizioneEncoder, 2);
            this.tbDescrizioneEncoder.Name = "tbDescrizioneEncoder";
            this.tbDescrizioneEncoder.TextChanged += new System.EventHandler(this.tbEncoder_Changed);
            // 
            // tbFornitoreEncoder
            // 
            resources.ApplyResources(this.tbFornitoreEncoder, "tbFornitoreEncoder");
            this.tbFornitoreEncoder.BackColor = System.Drawing.Color.Wheat;
            this.tbFornitoreEncoder.Name = "tbFornitoreEncoder";
            this.tbFornitoreEncoder.TextChanged += new System.EventHandler(this.tbEncoder_Changed);
            // 
            // rjLabel5
            // 
            resources.ApplyResources(this.rjLabel5, "rjLabel5");
            this.rjLabel5.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel5.LinkLabel = false;
            this.rjLabel5.Name = "rjLabel5";
            this.rjLabel5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(this.rjLabel4, "rjLabel4");
            this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel4.LinkLabel = false;
            this.rjLabel4.Name = "rjLabel4";
            this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tbNomeEncoder
            // 
            resources.ApplyResources(this.tbNomeEncoder, "tbNomeEncoder");
            this.tbNomeEncoder.BackColor = System.Drawing.Color.Wheat;
            this.tbNomeEncoder.Name = "tbNomeEncoder";
            this.tbNomeEncoder.TextChanged += new System.EventHandler(this.tbEncoder_Changed);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupEncoder1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupEncoder2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnGroupEncoder3, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnGroupEncoder1
            // 
            this.btnGroupEncoder1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder1.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder1.BorderRadius = 0;
            this.btnGroupEncoder1.BorderSize = 0;
            this.btnGroupEncoder1.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design2;
            resources.ApplyResources(this.btnGroupEncoder1, "btnGroupEncoder1");
            this.btnGroupEncoder1.FlatAppearance.BorderSize = 0;
            this.btnGroupEncoder1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupEncoder1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupEncoder1.ForeColor = System.Drawing.Color.White;
            this.btnGroupEncoder1.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            this.btnGroupEncoder1.IconColor = System.Drawing.Color.White;
            this.btnGroupEncoder1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupEncoder1.IconSize = 24;
            this.btnGroupEncoder1.Name = "btnGroupEncoder1";
            this.btnGroupEncoder1.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnGroupEncoder1.UseVisualStyleBackColor = false;
            this.btnGroupEncoder1.Click += new System.EventHandler(this.btnGroupEncoder1_Click);
            // 
            // btnGroupEncoder2
            // 
            this.btnGroupEncoder2.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder2.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder2.BorderRadius = 0;
            this.btnGroupEncoder2.BorderSize = 0;
            this.btnGroupEncoder2.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design2;
            resources.ApplyResources(this.btnGroupEncoder2, "btnGroupEncoder2");
            this.btnGroupEncoder2.FlatAppearance.BorderSize = 0;
            this.btnGroupEncoder2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupEncoder2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupEncoder2.ForeColor = System.Drawing.Color.White;
            this.btnGroupEncoder2.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            this.btnGroupEncoder2.IconColor = System.Drawing.Color.White;
            this.btnGroupEncoder2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupEncoder2.IconSize = 32;
            this.btnGroupEncoder2.Name = "btnGroupEncoder2";
            this.btnGroupEncoder2.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnGroupEncoder2.UseVisualStyleBackColor = false;
            this.btnGroupEncoder2.Click += new System.EventHandler(this.btnGroupEncoder2_Click);
            // 
            // btnGroupEncoder3
            // 
            this.btnGroupEncoder3.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder3.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnGroupEncoder3.BorderRadius = 0;
            this.btnGroupEncoder3.BorderSize = 0;
            this.btnGroupEncoder3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design2;
            resources.ApplyResources(this.btnGroupEncoder3, "btnGroupEncoder3");
            this.btnGroupEncoder3.FlatAppearance.BorderSize = 0;
            this.btnGroupEncoder3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnGroupEncoder3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnGroupEncoder3.ForeColor = System.Drawing.Color.White;
            this.btnGroupEncoder3.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            this.btnGroupEncoder3.IconColor = System.Drawing.Color.White;
            this.btnGroupEncoder3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnGroupEncoder3.IconSize = 32;
            this.btnGroupEncoder3.Name = "btnGroupEncoder3";
            this.btnGroupEncoder3.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnGroupEncoder3.UseVisualStyleBackColor = false;
            this.btnGroupEncoder3.Click += new System.EventHandler(this.btnGroupEncoder3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbFeedBackMotoreOnline);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbFeedBackMotoreOnline
            // 
            resources.ApplyResources(this.cbFeedBackMotoreOnline, "cbFeedBackMotoreOnline");
            this.cbFeedBackMotoreOnline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbFeedBackMotoreOnline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbFeedBackMotoreOnline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.cbFeedBackMotoreOnline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.cbFeedBackMotoreOnline.BorderRadius = 0;
            this.cbFeedBackMotoreOnline.BorderSize = 1;
            this.cbFeedBackMotoreOnline.Customizable = false;
            this.cbFeedBackMotoreOnline.DataSource = null;
            this.cbFeedBackMotoreOnline.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.cbFeedBackMotoreOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeedBackMotoreOnline.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.cbFeedBackMotoreOnline.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.cbFeedBackMotoreOnline.Name = "cbFeedBackMotoreOnline";
            this.cbFeedBackMotoreOnline.SelectedIndex = -1;
            this.cbFeedBackMotoreOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Minimized;
            this.cbFeedBackMotoreOnline.Texts = "";
            this.cbFeedBackMotoreOnline.OnSelectedIndexChanged += new System.EventHandler(this.cbFeedBackMotoreOnline_OnSelectedIndexChanged);
            // 
            // btnCopyFeedbackToOnline
            // 
            resources.ApplyResources(this.btnCopyFeedbackToOnline, "btnCopyFeedbackToOnline");
            this.btnCopyFeedbackToOnline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyFeedbackToOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyFeedbackToOnline.BorderRadius = 0;
            this.btnCopyFeedbackToOnline.BorderSize = 0;
            this.btnCopyFeedbackToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design1;
            this.btnCopyFeedbackToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyFeedbackToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyFeedbackToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyFeedbackToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyFeedbackToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyFeedbackToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyFeedbackToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyFeedbackToOnline.IconSize = 24;
            this.btnCopyFeedbackToOnline.Name = "btnCopyFeedbackToOnline";
            this.btnCopyFeedbackToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnCopyFeedbackToOnline.UseVisualStyleBackColor = false;
            this.btnCopyFeedbackToOnline.Click += new System.EventHandler(this.btnCopyFeedbackToOnline_Click);
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.H6;
            // 
            // btnCopyFeedbackToOffline
            // 
            resources.ApplyResources(this.btnCopyFeedbackToOffline, "btnCopyFeedbackToOffline");
            this.btnCopyFeedbackToOffline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyFeedbackToOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyFeedbackToOffline.BorderRadius = 0;
            this.btnCopyFeedbackToOffline.BorderSize = 0;
            this.btnCopyFeedbackToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design1;
            this.btnCopyFeedbackToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyFeedbackToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyFeedbackToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyFeedbackToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyFeedbackToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyFeedbackToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyFeedbackToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyFeedbackToOffline.IconSize = 24;
            this.btnCopyFeedbackToOffline.Name = "btnCopyFeedbackToOffline";
            this.btnCopyFeedbackToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnCopyFeedbackToOffline.UseVisualStyleBackColor = false;
            this.btnCopyFeedbackToOffline.Click += new System.EventHandler(this.btnCopyFeedbackToOffline_Click);
            // 
            // panelOnline
            // 
            this.panelOnline.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.panelOnline.BorderRadius = 10;
            this.panelOnline.BorderSize = 2;
            this.panelOnline.Customizable = false;
            resources.ApplyResources(this.panelOnline, "panelOnline");
            this.panelOnline.Name = "panelOnline";
            this.panelOnline.Paint += new System.Windows.Forms.PaintEventHandler(this.panelOnline_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbFeedBackMotoreOffline);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbFeedBackMotoreOffline
            // 
            resources.ApplyResources(this.cbFeedBackMotoreOffline, "cbFeedBackMotoreOffline");
            this.cbFeedBackMotoreOffline.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cbFeedBackMotoreOffline.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cbFeedBackMotoreOffline.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.cbFeedBackMotoreOffline.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.cbFeedBackMotoreOffline.BorderRadius = 0;
            this.cbFeedBackMotoreOffline.BorderSize = 1;
            this.cbFeedBackMotoreOffline.Customizable = false;
            this.cbFeedBackMotoreOffline.DataSource = null;
            this.cbFeedBackMotoreOffline.DropDownBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.cbFeedBackMotoreOffline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFeedBackMotoreOffline.DropDownTextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.cbFeedBackMotoreOffline.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.cbFeedBackMotoreOffline.Name = "cbFeedBackMotoreOffline";
            this.cbFeedBackMotoreOffline.SelectedIndex = -1;
            this.cbFeedBackMotoreOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Minimized;
            this.cbFeedBackMotoreOffline.Texts = "";
            this.cbFeedBackMotoreOffline.OnSelectedIndexChanged += new System.EventHandler(this.cbFeedBackMotoreOffline_OnSelectedIndexChanged);
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.H6;
            // 
            // panelOffline
            // 
            this.panelOffline.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.panelOffline.BorderRadius = 10;
            this.panelOffline.BorderSize = 2;
            this.panelOffline.Customizable = false;
            resources.ApplyResources(this.panelOffline, "panelOffline");
            this.panelOffline.Name = "panelOffline";
            // 
            // btnCopyEncoderToOffline
            // 
            resources.ApplyResources(this.btnCopyEncoderToOffline, "btnCopyEncoderToOffline");
            this.btnCopyEncoderToOffline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyEncoderToOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyEncoderToOffline.BorderRadius = 0;
            this.btnCopyEncoderToOffline.BorderSize = 0;
            this.btnCopyEncoderToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design1;
            this.btnCopyEncoderToOffline.FlatAppearance.BorderSize = 0;
            this.btnCopyEncoderToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyEncoderToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyEncoderToOffline.ForeColor = System.Drawing.Color.White;
            this.btnCopyEncoderToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyEncoderToOffline.IconColor = System.Drawing.Color.White;
            this.btnCopyEncoderToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyEncoderToOffline.IconSize = 24;
            this.btnCopyEncoderToOffline.Name = "btnCopyEncoderToOffline";
            this.btnCopyEncoderToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnCopyEncoderToOffline.UseVisualStyleBackColor = false;
            this.btnCopyEncoderToOffline.Click += new System.EventHandler(this.btnCopyEncoderToOffline_Click);
            // 
            // btnCopyEncoderToOnline
            // 
            resources.ApplyResources(this.btnCopyEncoderToOnline, "btnCopyEncoderToOnline");
            this.btnCopyEncoderToOnline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyEncoderToOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCopyEncoderToOnline.BorderRadius = 0;
            this.btnCopyEncoderToOnline.BorderSize = 0;
            this.btnCopyEncoderToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Design1;
            this.btnCopyEncoderToOnline.FlatAppearance.BorderSize = 0;
            this.btnCopyEncoderToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCopyEncoderToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCopyEncoderToOnline.ForeColor = System.Drawing.Color.White;
            this.btnCopyEncoderToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnCopyEncoderToOnline.IconColor = System.Drawing.Color.White;
            this.btnCopyEncoderToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCopyEncoderToOnline.IconSize = 24;
            this.btnCopyEncoderToOnline.Name = "btnCopyEncoderToOnline";
            this.btnCopyEncoderToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Materialized;
            this.btnCopyEncoderToOnline.UseVisualStyleBackColor = false;
            this.btnCopyEncoderToOnline.Click += new System.EventHandler(this.btnCopyEncoderToOnline_Click);
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.Bold;
            // 
            // frmEncoder
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEncoder";
            this.rjPanel1.ResumeLayout(false);
            this.rjPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
