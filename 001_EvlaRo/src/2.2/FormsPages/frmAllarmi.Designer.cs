namespace EvlaRo._2._2.FormsPages
{
    partial class frmAllarmi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllarmi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            timerRefreshAllarmi = new System.Windows.Forms.Timer(components);
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLeds = new System.Windows.Forms.TableLayoutPanel();
            ucLedAlarmInfo = new EvlaRo._2._5.ControlliAusiliari.ucLed();
            ucLedWarningInfo = new EvlaRo._2._5.ControlliAusiliari.ucLed();
            lblTitoloStorico = new RJCodeUI_M1.RJControls.RJLabel();
            btnCancellaAllarmi = new RJCodeUI_M1.RJControls.RJButton();
            btnResetStorico = new RJCodeUI_M1.RJControls.RJButton();
            tableAlarmList = new System.Windows.Forms.TableLayoutPanel();
            dgvStoricoAllarmi = new RJCodeUI_M1.RJControls.RJDataGridView();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            lblInfoStorico = new RJCodeUI_M1.RJControls.RJLabel();
            bwRefreshStorico = new System.ComponentModel.BackgroundWorker();
            rjPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLeds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvStoricoAllarmi).BeginInit();
            SuspendLayout();
            // 
            // timerRefreshAllarmi
            // 
            timerRefreshAllarmi.Enabled = true;
            timerRefreshAllarmi.Interval = 250;
            timerRefreshAllarmi.Tick += timerRefreshAllarmi_Tick;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(tableLayoutPanel2);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(tableLeds, 0, 2);
            tableLayoutPanel2.Controls.Add(lblTitoloStorico, 1, 0);
            tableLayoutPanel2.Controls.Add(btnCancellaAllarmi, 0, 1);
            tableLayoutPanel2.Controls.Add(btnResetStorico, 1, 1);
            tableLayoutPanel2.Controls.Add(tableAlarmList, 0, 3);
            tableLayoutPanel2.Controls.Add(dgvStoricoAllarmi, 1, 3);
            tableLayoutPanel2.Controls.Add(rjLabel1, 0, 0);
            tableLayoutPanel2.Controls.Add(lblInfoStorico, 1, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLeds
            // 
            resources.ApplyResources(tableLeds, "tableLeds");
            tableLeds.Controls.Add(ucLedAlarmInfo, 0, 0);
            tableLeds.Controls.Add(ucLedWarningInfo, 1, 0);
            tableLeds.Name = "tableLeds";
            // 
            // ucLedAlarmInfo
            // 
            resources.ApplyResources(ucLedAlarmInfo, "ucLedAlarmInfo");
            ucLedAlarmInfo.HeaderText = "";
            ucLedAlarmInfo.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucLedAlarmInfo.MessageText = "Allarme";
            ucLedAlarmInfo.Name = "ucLedAlarmInfo";
            // 
            // ucLedWarningInfo
            // 
            resources.ApplyResources(ucLedWarningInfo, "ucLedWarningInfo");
            ucLedWarningInfo.HeaderText = "";
            ucLedWarningInfo.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            ucLedWarningInfo.MessageText = "Avviso";
            ucLedWarningInfo.Name = "ucLedWarningInfo";
            // 
            // lblTitoloStorico
            // 
            resources.ApplyResources(lblTitoloStorico, "lblTitoloStorico");
            lblTitoloStorico.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            lblTitoloStorico.LinkLabel = false;
            lblTitoloStorico.Name = "lblTitoloStorico";
            lblTitoloStorico.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // btnCancellaAllarmi
            // 
            resources.ApplyResources(btnCancellaAllarmi, "btnCancellaAllarmi");
            btnCancellaAllarmi.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCancellaAllarmi.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnCancellaAllarmi.BorderRadius = 0;
            btnCancellaAllarmi.BorderSize = 0;
            btnCancellaAllarmi.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnCancellaAllarmi.FlatAppearance.BorderSize = 0;
            btnCancellaAllarmi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnCancellaAllarmi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnCancellaAllarmi.ForeColor = System.Drawing.Color.White;
            btnCancellaAllarmi.IconChar = FontAwesome.Sharp.IconChar.Eraser;
            btnCancellaAllarmi.IconColor = System.Drawing.Color.White;
            btnCancellaAllarmi.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCancellaAllarmi.IconSize = 24;
            btnCancellaAllarmi.Name = "btnCancellaAllarmi";
            btnCancellaAllarmi.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            btnCancellaAllarmi.UseVisualStyleBackColor = false;
            btnCancellaAllarmi.Click += btnCancellaAllarmi_Click;
            // 
            // btnResetStorico
            // 
            resources.ApplyResources(btnResetStorico, "btnResetStorico");
            btnResetStorico.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnResetStorico.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnResetStorico.BorderRadius = 0;
            btnResetStorico.BorderSize = 0;
            btnResetStorico.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
            btnResetStorico.FlatAppearance.BorderSize = 0;
            btnResetStorico.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnResetStorico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            btnResetStorico.ForeColor = System.Drawing.Color.White;
            btnResetStorico.IconChar = FontAwesome.Sharp.IconChar.Eraser;
            btnResetStorico.IconColor = System.Drawing.Color.White;
            btnResetStorico.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnResetStorico.IconSize = 24;
            btnResetStorico.Name = "btnResetStorico";
            btnResetStorico.Style = RJCodeUI_M1.RJControls.ControlStyle.Solid;
            btnResetStorico.UseVisualStyleBackColor = false;
            btnResetStorico.Click += btnResetStorico_Click;
            // 
            // tableAlarmList
            // 
            resources.ApplyResources(tableAlarmList, "tableAlarmList");
            tableAlarmList.Name = "tableAlarmList";
            tableLayoutPanel2.SetRowSpan(tableAlarmList, 2);
            // 
            // dgvStoricoAllarmi
            // 
            dgvStoricoAllarmi.AllowUserToAddRows = false;
            dgvStoricoAllarmi.AllowUserToDeleteRows = false;
            dgvStoricoAllarmi.AllowUserToResizeRows = false;
            dgvStoricoAllarmi.AlternatingRowsColor = System.Drawing.Color.Empty;
            dgvStoricoAllarmi.AlternatingRowsColorApply = false;
            resources.ApplyResources(dgvStoricoAllarmi, "dgvStoricoAllarmi");
            dgvStoricoAllarmi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvStoricoAllarmi.BackgroundColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvStoricoAllarmi.BorderRadius = 13;
            dgvStoricoAllarmi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvStoricoAllarmi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dgvStoricoAllarmi.ColumnHeaderColor = System.Drawing.Color.MediumPurple;
            dgvStoricoAllarmi.ColumnHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            dgvStoricoAllarmi.ColumnHeaderHeight = 40;
            dgvStoricoAllarmi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvStoricoAllarmi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvStoricoAllarmi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvStoricoAllarmi.ColumnHeaderTextColor = System.Drawing.Color.White;
            dgvStoricoAllarmi.ColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvStoricoAllarmi.Customizable = false;
            dgvStoricoAllarmi.DgvBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvStoricoAllarmi.EnableHeadersVisualStyles = false;
            dgvStoricoAllarmi.GridColor = System.Drawing.Color.Gainsboro;
            dgvStoricoAllarmi.Name = "dgvStoricoAllarmi";
            dgvStoricoAllarmi.ReadOnly = true;
            dgvStoricoAllarmi.RowHeaderColor = System.Drawing.Color.WhiteSmoke;
            dgvStoricoAllarmi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvStoricoAllarmi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvStoricoAllarmi.RowHeadersVisible = false;
            dgvStoricoAllarmi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvStoricoAllarmi.RowHeight = 25;
            dgvStoricoAllarmi.RowsColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            dgvStoricoAllarmi.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvStoricoAllarmi.RowsTextColor = System.Drawing.Color.Gray;
            dgvStoricoAllarmi.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dgvStoricoAllarmi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvStoricoAllarmi.SelectionTextColor = System.Drawing.Color.Gray;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // lblInfoStorico
            // 
            resources.ApplyResources(lblInfoStorico, "lblInfoStorico");
            lblInfoStorico.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            lblInfoStorico.LinkLabel = false;
            lblInfoStorico.Name = "lblInfoStorico";
            lblInfoStorico.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // bwRefreshStorico
            // 
            bwRefreshStorico.WorkerReportsProgress = true;
            bwRefreshStorico.WorkerSupportsCancellation = true;
            bwRefreshStorico.DoWork += bwRefreshStorico_DoWork;
            bwRefreshStorico.ProgressChanged += bwRefreshStorico_ProgressChanged;
            bwRefreshStorico.RunWorkerCompleted += bwRefreshStorico_RunWorkerCompleted;
            // 
            // frmAllarmi
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmAllarmi";
            Load += frmAllarmi_Load;
            rjPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLeds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvStoricoAllarmi).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerRefreshAllarmi;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private System.Windows.Forms.TableLayoutPanel tableAlarmList;
        private RJCodeUI_M1.RJControls.RJButton btnResetStorico;
        private RJCodeUI_M1.RJControls.RJButton btnCancellaAllarmi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.ComponentModel.BackgroundWorker bwRefreshStorico;
        private RJCodeUI_M1.RJControls.RJDataGridView dgvStoricoAllarmi;
        private RJCodeUI_M1.RJControls.RJLabel lblTitoloStorico;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJLabel lblInfoStorico;
        private EvlaRo._2._5.ControlliAusiliari.ucLed ucLedAlarmInfo;
        private System.Windows.Forms.TableLayoutPanel tableLeds;
        private EvlaRo._2._5.ControlliAusiliari.ucLed ucLedWarningInfo;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton11;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton12;
        private EvlaRo._2._5.ControlliAusiliari.ucBitRegisterToogleButton rjToggleButton23;
    }
}
