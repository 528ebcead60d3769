namespace EvlaRo._2._2.FormsPages
{
    partial class frmStrumentiAsse
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStrumentiAsse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.rjPanel2 = new RJCodeUI_M1.RJControls.RJPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.toggleTestMotore = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbHistoricCommands = new System.Windows.Forms.GroupBox();
            this.dgvStoricoComandi = new RJCodeUI_M1.RJControls.RJDataGridView();
            this.Column1 = new DataGridViewNumericColumn();
            this.lblInfoStoricoComandi = new RJCodeUI_M1.RJControls.RJLabel();
            this.toggleAggiornamentoStoricoComandi = new RJCodeUI_M1.RJControls.RJToggleButton();
            this.btnCompare = new RJCodeUI_M1.RJControls.RJButton();
            this.btnResetAsse = new RJCodeUI_M1.RJControls.RJButton();
            this.gbTestMotore = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAbortTest = new RJCodeUI_M1.RJControls.RJButton();
            this.lblStatoTest4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnImpostaImpulsiEncoder = new RJCodeUI_M1.RJControls.RJButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rjcGaugeMotore = new RJCodeUI_M1.RJControls.RJCGauge();
            this.rjcGaugeImpulsiEncoder = new RJCodeUI_M1.RJControls.RJCGauge();
            this.btnTestResult4 = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
            this.lblStatoTest3 = new RJCodeUI_M1.RJControls.RJLabel();
            this.tbImpulsiEncoder = new RJCodeUI_M1.RJControls.RJTextBox();
            this.lblStatoTest2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.rjLabel30 = new RJCodeUI_M1.RJControls.RJLabel();
            this.lblStatoTest1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.tbCorrenteTest = new RJCodeUI_M1.RJControls.RJTextBox();
            this.btnTestResult3 = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel28 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnTestCollegamentoMotore = new RJCodeUI_M1.RJControls.RJButton();
            this.btnTestResult2 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnTestRotazioneMotore = new RJCodeUI_M1.RJControls.RJButton();
            this.btnTestResult1 = new RJCodeUI_M1.RJControls.RJButton();
            this.btnTestImpulsiGiroEncoder = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            this.btnTestFasaturaMotore = new RJCodeUI_M1.RJControls.RJButton();
            this.rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            this.bwStoricoComandi = new System.ComponentModel.BackgroundWorker();
            this.rjPanel1.SuspendLayout();
            this.rjPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbHistoricCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoricoComandi)).BeginInit();
            this.gbTestMotore.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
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
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.rjPanel2);
            this.rjPanel1.Controls.Add(this.rjLabel1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // rjPanel2
            // 
            resources.ApplyResources(this.rjPanel2, "rjPanel2");
            this.rjPanel2.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel2.BorderRadius = 5;
            this.rjPanel2.BorderSize = 2;
            this.rjPanel2.Controls.Add(this.tableLayoutPanel3);
            this.rjPanel2.Customizable = false;
            this.rjPanel2.Name = "rjPanel2";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.toggleTestMotore, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.gbTestMotore, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // toggleTestMotore
            // 
            this.toggleTestMotore.Activated = false;
            resources.ApplyResources(this.toggleTestMotore, "toggleTestMotore");
            this.toggleTestMotore.Customizable = false;
            this.toggleTestMotore.Name = "toggleTestMotore";
            this.toggleTestMotore.OFF_BackBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.toggleTestMotore.OFF_TextColor = System.Drawing.Color.Gray;
            this.toggleTestMotore.OFF_ToggleColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.toggleTestMotore.ON_BackBorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.toggleTestMotore.ON_TextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.toggleTestMotore.ON_ToggleColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.toggleTestMotore.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.toggleTestMotore.UseVisualStyleBackColor = true;
            this.toggleTestMotore.CheckedChanged += new System.EventHandler(this.toggleTestMotore_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gbHistoricCommands, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCompare, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnResetAsse, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gbHistoricCommands
            // 
            this.gbHistoricCommands.Controls.Add(this.dgvStoricoComandi);
            this.gbHistoricCommands.Controls.Add(this.lblInfoStoricoComandi);
            this.gbHistoricCommands.Controls.Add(this.toggleAggiornamentoStoricoComandi);
            resources.ApplyResources(this.gbHistoricCommands, "gbHistoricCommands");
            this.gbHistoricCommands.Name = "gbHistoricCommands";
            this.gbHistoricCommands.TabStop = false;
            // 
            // dgvStoricoComandi
            // 
            this.dgvStoricoComandi.AllowUserToAddRows = false;
            this.dgvStoricoComandi.AllowUserToDeleteRows = false;
            this.dgvStoricoComandi.AllowUserToResizeRows = false;
            this.dgvStoricoComandi.AlternatingRowsColor = System.Drawing.Color.Empty;
            this.dgvStoricoComandi.AlternatingRowsColorApply = false;
            this.dgvStoricoComandi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStoricoComandi.BackgroundColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.dgvStoricoComandi.BorderRadius = 13;
            this.dgvStoricoComandi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStoricoComandi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvStoricoComandi.ColumnHeaderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.dgvStoricoComandi.ColumnHeaderFont = new System.Drawing.Font("Verdana", 9.5F);
            this.dgvStoricoComandi.ColumnHeaderHeight = 40;
            this.dgvStoricoComandi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStoricoComandi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvStoricoComandi, "dgvStoricoComandi");
            this.dgvStoricoComandi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStoricoComandi.ColumnHeaderTextColor = System.Drawing.Color.White;
            this.dgvStoricoComandi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgvStoricoComandi.ColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStoricoComandi.Customizable = false;
            this.dgvStoricoComandi.DgvBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.dgvStoricoComandi.EnableHeadersVisualStyles = false;
            this.dgvStoricoComandi.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvStoricoComandi.Name = "dgvStoricoComandi";
            this.dgvStoricoComandi.ReadOnly = true;
            this.dgvStoricoComandi.RowHeaderColor = System.Drawing.Color.WhiteSmoke;
            this.dgvStoricoComandi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStoricoComandi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStoricoComandi.RowHeadersVisible = false;
            this.dgvStoricoComandi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvStoricoComandi.RowHeight = 40;
            this.dgvStoricoComandi.RowsColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            this.dgvStoricoComandi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStoricoComandi.RowsTextColor = System.Drawing.Color.Gray;
            this.dgvStoricoComandi.RowTemplate.Height = 40;
            this.dgvStoricoComandi.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            this.dgvStoricoComandi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStoricoComandi.SelectionTextColor = System.Drawing.Color.Gray;
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // lblInfoStoricoComandi
            // 
            resources.ApplyResources(this.lblInfoStoricoComandi, "lblInfoStoricoComandi");
            this.lblInfoStoricoComandi.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblInfoStoricoComandi.LinkLabel = false;
            this.lblInfoStoricoComandi.Name = "lblInfoStoricoComandi";
            this.lblInfoStoricoComandi.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // toggleAggiornamentoStoricoComandi
            // 
            this.toggleAggiornamentoStoricoComandi.Activated = false;
            this.toggleAggiornamentoStoricoComandi.Customizable = false;
            resources.ApplyResources(this.toggleAggiornamentoStoricoComandi, "toggleAggiornamentoStoricoComandi");
            this.toggleAggiornamentoStoricoComandi.Name = "toggleAggiornamentoStoricoComandi";
            this.toggleAggiornamentoStoricoComandi.OFF_BackBorderColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.toggleAggiornamentoStoricoComandi.OFF_TextColor = System.Drawing.Color.Gray;
            this.toggleAggiornamentoStoricoComandi.OFF_ToggleColor = System.Drawing.Color.FromArgb(171, 171, 171);
            this.toggleAggiornamentoStoricoComandi.ON_BackBorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.toggleAggiornamentoStoricoComandi.ON_TextColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.toggleAggiornamentoStoricoComandi.ON_ToggleColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.toggleAggiornamentoStoricoComandi.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            this.toggleAggiornamentoStoricoComandi.UseVisualStyleBackColor = true;
            // 
            // btnCompare
            // 
            this.btnCompare.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCompare.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnCompare.BorderRadius = 0;
            this.btnCompare.BorderSize = 0;
            this.btnCompare.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            resources.ApplyResources(this.btnCompare, "btnCompare");
            this.btnCompare.FlatAppearance.BorderSize = 0;
            this.btnCompare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnCompare.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnCompare.ForeColor = System.Drawing.Color.White;
            this.btnCompare.IconChar = FontAwesome.Sharp.IconChar.ScaleBalanced;
            this.btnCompare.IconColor = System.Drawing.Color.White;
            this.btnCompare.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnCompare.IconSize = 24;
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnCompare.UseVisualStyleBackColor = false;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // btnResetAsse
            // 
            this.btnResetAsse.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnResetAsse.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnResetAsse.BorderRadius = 0;
            this.btnResetAsse.BorderSize = 0;
            this.btnResetAsse.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            resources.ApplyResources(this.btnResetAsse, "btnResetAsse");
            this.btnResetAsse.FlatAppearance.BorderSize = 0;
            this.btnResetAsse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            this.btnResetAsse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            this.btnResetAsse.ForeColor = System.Drawing.Color.White;
            this.btnResetAsse.IconChar = FontAwesome.Sharp.IconChar.TrashCan;
            this.btnResetAsse.IconColor = System.Drawing.Color.White;
            this.btnResetAsse.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnResetAsse.IconSize = 24;
            this.btnResetAsse.Name = "btnResetAsse";
            this.btnResetAsse.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnResetAsse.UseVisualStyleBackColor = false;
            this.btnResetAsse.Click += new System.EventHandler(this.btnResetAsse_Click);
            // 
            // gbTestMotore
            // 
            this.gbTestMotore.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.gbTestMotore, "gbTestMotore");
            this.gbTestMotore.Name = "gbTestMotore";
            this.gbTestMotore.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnAbortTest, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblStatoTest4, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnImpostaImpulsiEncoder, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.btnTestResult4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStatoTest3, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbImpulsiEncoder, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblStatoTest2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel30, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStatoTest1, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbCorrenteTest, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnTestResult3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel28, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnTestCollegamentoMotore, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnTestResult2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnTestRotazioneMotore, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnTestResult1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnTestImpulsiGiroEncoder, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.rjLabel2, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnTestFasaturaMotore, 0, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnAbortTest
            // 
            this.btnAbortTest.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnAbortTest.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            this.btnAbortTest.BorderRadius = 0;
            this.btnAbortTest.BorderSize = 0;
            this.tableLayoutPanel2.SetColumnSpan(this.btnAbortTest, 4);
            this.btnAbortTest.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            resources.ApplyResources(this.btnAbortTest, "btnAbortTest");
            this.btnAbortTest.FlatAppearance.BorderSize = 0;
            this.btnAbortTest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            this.btnAbortTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            this.btnAbortTest.ForeColor = System.Drawing.Color.White;
            this.btnAbortTest.IconChar = FontAwesome.Sharp.IconChar.TrashCan;
            this.btnAbortTest.IconColor = System.Drawing.Color.White;
            this.btnAbortTest.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnAbortTest.IconSize = 24;
            this.btnAbortTest.Name = "btnAbortTest";
            this.btnAbortTest.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnAbortTest.UseVisualStyleBackColor = false;
            this.btnAbortTest.Click += new System.EventHandler(this.btnAbortTest_Click);
            // 
            // lblStatoTest4
            // 
            resources.ApplyResources(this.lblStatoTest4, "lblStatoTest4");
            this.lblStatoTest4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblStatoTest4.LinkLabel = false;
            this.lblStatoTest4.Name = "lblStatoTest4";
            this.lblStatoTest4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnImpostaImpulsiEncoder
            // 
            this.btnImpostaImpulsiEncoder.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnImpostaImpulsiEncoder.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnImpostaImpulsiEncoder.BorderRadius = 0;
            this.btnImpostaImpulsiEncoder.BorderSize = 0;
            this.btnImpostaImpulsiEncoder.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.btnImpostaImpulsiEncoder, "btnImpostaImpulsiEncoder");
            this.btnImpostaImpulsiEncoder.FlatAppearance.BorderSize = 0;
            this.btnImpostaImpulsiEncoder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnImpostaImpulsiEncoder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnImpostaImpulsiEncoder.ForeColor = System.Drawing.Color.White;
            this.btnImpostaImpulsiEncoder.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnImpostaImpulsiEncoder.IconColor = System.Drawing.Color.White;
            this.btnImpostaImpulsiEncoder.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnImpostaImpulsiEncoder.IconSize = 24;
            this.btnImpostaImpulsiEncoder.Name = "btnImpostaImpulsiEncoder";
            this.btnImpostaImpulsiEncoder.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnImpostaImpulsiEncoder.UseVisualStyleBackColor = false;
            this.btnImpostaImpulsiEncoder.Click += new System.EventHandler(this.btnImpostaImpulsiEncoder_Click);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 4);
            this.tableLayoutPanel4.Controls.Add(this.rjcGaugeMotore, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.rjcGaugeImpulsiEncoder, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // rjcGaugeMotore
            // 
            this.rjcGaugeMotore.AlarmColor = System.Drawing.Color.FromArgb(120, 174, 210);
            resources.ApplyResources(this.rjcGaugeMotore, "rjcGaugeMotore");
            this.rjcGaugeMotore.BaseColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.rjcGaugeMotore.Customizable = false;
            this.rjcGaugeMotore.FillColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjcGaugeMotore.GaugeHeight = 150F;
            this.rjcGaugeMotore.GaugeWidth = 150F;
            this.rjcGaugeMotore.InnerStrokeWeight = 10F;
            this.rjcGaugeMotore.Name = "rjcGaugeMotore";
            this.rjcGaugeMotore.NormalColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjcGaugeMotore.StartAngle = -90F;
            this.rjcGaugeMotore.StrokeWeight = 30F;
            this.rjcGaugeMotore.SweepAngle = 360F;
            this.rjcGaugeMotore.ThresholdAlarm = 66F;
            this.rjcGaugeMotore.ThresholdWarning = 33F;
            this.rjcGaugeMotore.Value = 0F;
            this.rjcGaugeMotore.ValueFont = new System.Drawing.Font("Verdana", 21.75F);
            this.rjcGaugeMotore.ValueMax = 360F;
            this.rjcGaugeMotore.ValueMin = 0F;
            this.rjcGaugeMotore.ValueUnit = "Motore °";
            this.rjcGaugeMotore.ValueUnitFont = new System.Drawing.Font("Verdana", 8.25F);
            this.rjcGaugeMotore.WarningColor = System.Drawing.Color.FromArgb(75, 147, 195);
            // 
            // rjcGaugeImpulsiEncoder
            // 
            this.rjcGaugeImpulsiEncoder.AlarmColor = System.Drawing.Color.FromArgb(120, 174, 210);
            resources.ApplyResources(this.rjcGaugeImpulsiEncoder, "rjcGaugeImpulsiEncoder");
            this.rjcGaugeImpulsiEncoder.BaseColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.rjcGaugeImpulsiEncoder.Customizable = false;
            this.rjcGaugeImpulsiEncoder.FillColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjcGaugeImpulsiEncoder.GaugeHeight = 150F;
            this.rjcGaugeImpulsiEncoder.GaugeWidth = 150F;
            this.rjcGaugeImpulsiEncoder.InnerStrokeWeight = 10F;
            this.rjcGaugeImpulsiEncoder.Name = "rjcGaugeImpulsiEncoder";
            this.rjcGaugeImpulsiEncoder.NormalColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjcGaugeImpulsiEncoder.StartAngle = -90F;
            this.rjcGaugeImpulsiEncoder.StrokeWeight = 30F;
            this.rjcGaugeImpulsiEncoder.SweepAngle = 360F;
            this.rjcGaugeImpulsiEncoder.ThresholdAlarm = 66F;
            this.rjcGaugeImpulsiEncoder.ThresholdWarning = 33F;
            this.rjcGaugeImpulsiEncoder.Value = 0F;
            this.rjcGaugeImpulsiEncoder.ValueFont = new System.Drawing.Font("Verdana", 21.75F);
            this.rjcGaugeImpulsiEncoder.ValueMax = 360F;
            this.rjcGaugeImpulsiEncoder.ValueMin = 0F;
            this.rjcGaugeImpulsiEncoder.ValueUnit = "Encoder °";
            this.rjcGaugeImpulsiEncoder.ValueUnitFont = new System.Drawing.Font("Verdana", 8.25F);
            this.rjcGaugeImpulsiEncoder.WarningColor = System.Drawing.Color.FromArgb(75, 147, 195);
            // 
            // btnTestResult4
            // 
            this.btnTestResult4.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult4.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult4.BorderRadius = 0;
            this.btnTestResult4.BorderSize = 0;
            this.btnTestResult4.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            this.btnTestResult4.FlatAppearance.BorderSize = 0;
            this.btnTestResult4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnTestResult4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.btnTestResult4, "btnTestResult4");
            this.btnTestResult4.ForeColor = System.Drawing.Color.White;
            this.btnTestResult4.IconChar = (FontAwesome.Sharp.IconChar)0xF182A;
            this.btnTestResult4.IconColor = System.Drawing.Color.White;
            this.btnTestResult4.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestResult4.IconSize = 24;
            this.btnTestResult4.Name = "btnTestResult4";
            this.btnTestResult4.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestResult4.UseVisualStyleBackColor = false;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(this.rjLabel4, "rjLabel4");
            this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjLabel4.LinkLabel = false;
            this.rjLabel4.Name = "rjLabel4";
            this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // lblStatoTest3
            // 
            resources.ApplyResources(this.lblStatoTest3, "lblStatoTest3");
            this.lblStatoTest3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblStatoTest3.LinkLabel = false;
            this.lblStatoTest3.Name = "lblStatoTest3";
            this.lblStatoTest3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tbImpulsiEncoder
            // 
            resources.ApplyResources(this.tbImpulsiEncoder, "tbImpulsiEncoder");
            this.tbImpulsiEncoder.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tbImpulsiEncoder.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.tbImpulsiEncoder.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            this.tbImpulsiEncoder.BorderRadius = 0;
            this.tbImpulsiEncoder.BorderSize = 2;
            this.tbImpulsiEncoder.Customizable = false;
            this.tbImpulsiEncoder.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbImpulsiEncoder.MultiLine = false;
            this.tbImpulsiEncoder.Name = "tbImpulsiEncoder";
            this.tbImpulsiEncoder.NumericOnly = true;
            this.tbImpulsiEncoder.PasswordChar = false;
            this.tbImpulsiEncoder.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.tbImpulsiEncoder.PlaceHolderText = "512";
            this.tbImpulsiEncoder.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            this.tbImpulsiEncoder.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblStatoTest2
            // 
            resources.ApplyResources(this.lblStatoTest2, "lblStatoTest2");
            this.lblStatoTest2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblStatoTest2.LinkLabel = false;
            this.lblStatoTest2.Name = "lblStatoTest2";
            this.lblStatoTest2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel30
            // 
            resources.ApplyResources(this.rjLabel30, "rjLabel30");
            this.rjLabel30.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel30.LinkLabel = false;
            this.rjLabel30.Name = "rjLabel30";
            this.rjLabel30.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // lblStatoTest1
            // 
            resources.ApplyResources(this.lblStatoTest1, "lblStatoTest1");
            this.lblStatoTest1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblStatoTest1.LinkLabel = false;
            this.lblStatoTest1.Name = "lblStatoTest1";
            this.lblStatoTest1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // tbCorrenteTest
            // 
            resources.ApplyResources(this.tbCorrenteTest, "tbCorrenteTest");
            this.tbCorrenteTest.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            this.tbCorrenteTest.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.tbCorrenteTest.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            this.tbCorrenteTest.BorderRadius = 0;
            this.tbCorrenteTest.BorderSize = 2;
            this.tbCorrenteTest.Customizable = false;
            this.tbCorrenteTest.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.tbCorrenteTest.MultiLine = false;
            this.tbCorrenteTest.Name = "tbCorrenteTest";
            this.tbCorrenteTest.NumericOnly = true;
            this.tbCorrenteTest.PasswordChar = false;
            this.tbCorrenteTest.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.tbCorrenteTest.PlaceHolderText = "2000";
            this.tbCorrenteTest.Style = RJCodeUI_M1.RJControls.TextBoxStyle.FlaringLine;
            this.tbCorrenteTest.TextAligment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnTestResult3
            // 
            this.btnTestResult3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult3.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult3.BorderRadius = 0;
            this.btnTestResult3.BorderSize = 0;
            this.btnTestResult3.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            this.btnTestResult3.FlatAppearance.BorderSize = 0;
            this.btnTestResult3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnTestResult3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.btnTestResult3, "btnTestResult3");
            this.btnTestResult3.ForeColor = System.Drawing.Color.White;
            this.btnTestResult3.IconChar = (FontAwesome.Sharp.IconChar)0xF182A;
            this.btnTestResult3.IconColor = System.Drawing.Color.White;
            this.btnTestResult3.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestResult3.IconSize = 24;
            this.btnTestResult3.Name = "btnTestResult3";
            this.btnTestResult3.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestResult3.UseVisualStyleBackColor = false;
            // 
            // rjLabel28
            // 
            resources.ApplyResources(this.rjLabel28, "rjLabel28");
            this.rjLabel28.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel28.LinkLabel = false;
            this.rjLabel28.Name = "rjLabel28";
            this.rjLabel28.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnTestCollegamentoMotore
            // 
            this.btnTestCollegamentoMotore.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestCollegamentoMotore.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestCollegamentoMotore.BorderRadius = 0;
            this.btnTestCollegamentoMotore.BorderSize = 0;
            this.btnTestCollegamentoMotore.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.btnTestCollegamentoMotore, "btnTestCollegamentoMotore");
            this.btnTestCollegamentoMotore.FlatAppearance.BorderSize = 0;
            this.btnTestCollegamentoMotore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnTestCollegamentoMotore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnTestCollegamentoMotore.ForeColor = System.Drawing.Color.White;
            this.btnTestCollegamentoMotore.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnTestCollegamentoMotore.IconColor = System.Drawing.Color.White;
            this.btnTestCollegamentoMotore.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestCollegamentoMotore.IconSize = 24;
            this.btnTestCollegamentoMotore.Name = "btnTestCollegamentoMotore";
            this.btnTestCollegamentoMotore.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestCollegamentoMotore.UseVisualStyleBackColor = false;
            this.btnTestCollegamentoMotore.Click += new System.EventHandler(this.btnTestCollegamentoMotore_Click);
            // 
            // btnTestResult2
            // 
            this.btnTestResult2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult2.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult2.BorderRadius = 0;
            this.btnTestResult2.BorderSize = 0;
            this.btnTestResult2.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            this.btnTestResult2.FlatAppearance.BorderSize = 0;
            this.btnTestResult2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnTestResult2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.btnTestResult2, "btnTestResult2");
            this.btnTestResult2.ForeColor = System.Drawing.Color.White;
            this.btnTestResult2.IconChar = (FontAwesome.Sharp.IconChar)0xF182A;
            this.btnTestResult2.IconColor = System.Drawing.Color.White;
            this.btnTestResult2.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestResult2.IconSize = 24;
            this.btnTestResult2.Name = "btnTestResult2";
            this.btnTestResult2.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestResult2.UseVisualStyleBackColor = false;
            // 
            // btnTestRotazioneMotore
            // 
            this.btnTestRotazioneMotore.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestRotazioneMotore.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestRotazioneMotore.BorderRadius = 0;
            this.btnTestRotazioneMotore.BorderSize = 0;
            this.btnTestRotazioneMotore.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.btnTestRotazioneMotore, "btnTestRotazioneMotore");
            this.btnTestRotazioneMotore.FlatAppearance.BorderSize = 0;
            this.btnTestRotazioneMotore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnTestRotazioneMotore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnTestRotazioneMotore.ForeColor = System.Drawing.Color.White;
            this.btnTestRotazioneMotore.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnTestRotazioneMotore.IconColor = System.Drawing.Color.White;
            this.btnTestRotazioneMotore.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestRotazioneMotore.IconSize = 24;
            this.btnTestRotazioneMotore.Name = "btnTestRotazioneMotore";
            this.btnTestRotazioneMotore.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestRotazioneMotore.UseVisualStyleBackColor = false;
            this.btnTestRotazioneMotore.Click += new System.EventHandler(this.btnTestRotazioneMotore_Click);
            // 
            // btnTestResult1
            // 
            this.btnTestResult1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult1.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnTestResult1.BorderRadius = 0;
            this.btnTestResult1.BorderSize = 0;
            this.btnTestResult1.Design = RJCodeUI_M1.RJControls.ButtonDesign.Custom;
            this.btnTestResult1.FlatAppearance.BorderSize = 0;
            this.btnTestResult1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.btnTestResult1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            resources.ApplyResources(this.btnTestResult1, "btnTestResult1");
            this.btnTestResult1.ForeColor = System.Drawing.Color.White;
            this.btnTestResult1.IconChar = (FontAwesome.Sharp.IconChar)0xF182A;
            this.btnTestResult1.IconColor = System.Drawing.Color.White;
            this.btnTestResult1.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestResult1.IconSize = 24;
            this.btnTestResult1.Name = "btnTestResult1";
            this.btnTestResult1.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestResult1.UseVisualStyleBackColor = false;
            // 
            // btnTestImpulsiGiroEncoder
            // 
            this.btnTestImpulsiGiroEncoder.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestImpulsiGiroEncoder.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestImpulsiGiroEncoder.BorderRadius = 0;
            this.btnTestImpulsiGiroEncoder.BorderSize = 0;
            this.btnTestImpulsiGiroEncoder.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.btnTestImpulsiGiroEncoder, "btnTestImpulsiGiroEncoder");
            this.btnTestImpulsiGiroEncoder.FlatAppearance.BorderSize = 0;
            this.btnTestImpulsiGiroEncoder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnTestImpulsiGiroEncoder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnTestImpulsiGiroEncoder.ForeColor = System.Drawing.Color.White;
            this.btnTestImpulsiGiroEncoder.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnTestImpulsiGiroEncoder.IconColor = System.Drawing.Color.White;
            this.btnTestImpulsiGiroEncoder.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestImpulsiGiroEncoder.IconSize = 24;
            this.btnTestImpulsiGiroEncoder.Name = "btnTestImpulsiGiroEncoder";
            this.btnTestImpulsiGiroEncoder.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestImpulsiGiroEncoder.UseVisualStyleBackColor = false;
            this.btnTestImpulsiGiroEncoder.Click += new System.EventHandler(this.btnTestImpulsiGiroEncoder_Click);
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // btnTestFasaturaMotore
            // 
            this.btnTestFasaturaMotore.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestFasaturaMotore.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnTestFasaturaMotore.BorderRadius = 0;
            this.btnTestFasaturaMotore.BorderSize = 0;
            this.btnTestFasaturaMotore.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            resources.ApplyResources(this.btnTestFasaturaMotore, "btnTestFasaturaMotore");
            this.btnTestFasaturaMotore.FlatAppearance.BorderSize = 0;
            this.btnTestFasaturaMotore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            this.btnTestFasaturaMotore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            this.btnTestFasaturaMotore.ForeColor = System.Drawing.Color.White;
            this.btnTestFasaturaMotore.IconChar = FontAwesome.Sharp.IconChar.None;
            this.btnTestFasaturaMotore.IconColor = System.Drawing.Color.White;
            this.btnTestFasaturaMotore.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnTestFasaturaMotore.IconSize = 24;
            this.btnTestFasaturaMotore.Name = "btnTestFasaturaMotore";
            this.btnTestFasaturaMotore.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
            this.btnTestFasaturaMotore.UseVisualStyleBackColor = false;
            this.btnTestFasaturaMotore.Click += new System.EventHandler(this.btnTestFasaturaMotore_Click);
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // bwStoricoComandi
            // 
            this.bwStoricoComandi.WorkerReportsProgress = true;
            this.bwStoricoComandi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwStoricoComandi_DoWork);
            this.bwStoricoComandi.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwStoricoComandi_ProgressChanged);
            this.bwStoricoComandi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwStoricoComandi_RunWorkerCompleted);
            // 
            // frmStrumentiAsse
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStrumentiAsse";
            this.Load += new System.EventHandler(this.frmStrumentiAsse_Load);
            this.rjPanel1.ResumeLayout(false);
            this.rjPanel1.PerformLayout();
            this.rjPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbHistoricCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStoricoComandi)).EndInit();
            this.gbTestMotore.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerRefresh;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton11;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton12;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton23;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel2;
        private RJCodeUI_M1.RJControls.RJButton btnResetAsse;
        private RJCodeUI_M1.RJControls.RJButton btnTestCollegamentoMotore;
        private RJCodeUI_M1.RJControls.RJDataGridView dgvStoricoComandi;
        private System.Windows.Forms.GroupBox gbHistoricCommands;
        private System.ComponentModel.BackgroundWorker bwStoricoComandi;
        private RJCodeUI_M1.RJControls.RJLabel lblInfoStoricoComandi;
        private RJCodeUI_M1.RJControls.RJButton btnTestImpulsiGiroEncoder;
        private RJCodeUI_M1.RJControls.RJButton btnTestRotazioneMotore;
        private RJCodeUI_M1.RJControls.RJButton btnTestFasaturaMotore;
        private RJCodeUI_M1.RJControls.RJCGauge rjcGaugeMotore;
        private RJCodeUI_M1.RJControls.RJToggleButton toggleAggiornamentoStoricoComandi;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel28;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel30;
        private System.Windows.Forms.GroupBox gbTestMotore;
        private RJCodeUI_M1.RJControls.RJToggleButton toggleTestMotore;
        private RJCodeUI_M1.RJControls.RJButton btnAbortTest;
        private RJCodeUI_M1.RJControls.RJButton btnTestResult1;
        private RJCodeUI_M1.RJControls.RJLabel lblStatoTest1;
        private RJCodeUI_M1.RJControls.RJButton btnTestResult4;
        private RJCodeUI_M1.RJControls.RJButton btnTestResult3;
        private RJCodeUI_M1.RJControls.RJButton btnTestResult2;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
        private RJCodeUI_M1.RJControls.RJButton btnImpostaImpulsiEncoder;
        private RJCodeUI_M1.RJControls.RJCGauge rjcGaugeImpulsiEncoder;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private RJCodeUI_M1.RJControls.RJTextBox tbImpulsiEncoder;
        private RJCodeUI_M1.RJControls.RJTextBox tbCorrenteTest;
        private RJCodeUI_M1.RJControls.RJLabel lblStatoTest4;
        private RJCodeUI_M1.RJControls.RJLabel lblStatoTest3;
        private RJCodeUI_M1.RJControls.RJLabel lblStatoTest2;
        private RJCodeUI_M1.RJControls.RJButton btnCompare;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DataGridViewNumericColumn Column1;
    }
}
