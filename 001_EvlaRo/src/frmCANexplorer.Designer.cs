namespace EvlaRo
{
    partial class frmCANexplorer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCANexplorer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvCANObjects = new RJCodeUI_M1.RJControls.RJDataGridView();
            bwRefresh = new System.ComponentModel.BackgroundWorker();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            lblCANFile = new RJCodeUI_M1.RJControls.RJLabel();
            tbFilter = new RJCodeUI_M1.RJControls.RJTextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label9 = new RJCodeUI_M1.RJControls.RJLabel();
            label8 = new RJCodeUI_M1.RJControls.RJLabel();
            label15 = new RJCodeUI_M1.RJControls.RJLabel();
            LMaxValue = new RJCodeUI_M1.RJControls.RJLabel();
            LAccessType = new RJCodeUI_M1.RJControls.RJLabel();
            label12 = new RJCodeUI_M1.RJControls.RJLabel();
            LMinValue = new RJCodeUI_M1.RJControls.RJLabel();
            label6 = new RJCodeUI_M1.RJControls.RJLabel();
            LDataType = new RJCodeUI_M1.RJControls.RJLabel();
            label14 = new RJCodeUI_M1.RJControls.RJLabel();
            label11 = new RJCodeUI_M1.RJControls.RJLabel();
            LDefaultValue = new RJCodeUI_M1.RJControls.RJLabel();
            label13 = new RJCodeUI_M1.RJControls.RJLabel();
            LSubNumber = new RJCodeUI_M1.RJControls.RJLabel();
            LObjType = new RJCodeUI_M1.RJControls.RJLabel();
            label7 = new RJCodeUI_M1.RJControls.RJLabel();
            label17 = new RJCodeUI_M1.RJControls.RJLabel();
            label10 = new RJCodeUI_M1.RJControls.RJLabel();
            label5 = new RJCodeUI_M1.RJControls.RJLabel();
            label16 = new RJCodeUI_M1.RJControls.RJLabel();
            label4 = new RJCodeUI_M1.RJControls.RJLabel();
            label1 = new RJCodeUI_M1.RJControls.RJLabel();
            label2 = new RJCodeUI_M1.RJControls.RJLabel();
            label3 = new RJCodeUI_M1.RJControls.RJLabel();
            label18 = new RJCodeUI_M1.RJControls.RJLabel();
            LBusErr = new RJCodeUI_M1.RJControls.RJLabel();
            label20 = new RJCodeUI_M1.RJControls.RJLabel();
            label21 = new RJCodeUI_M1.RJControls.RJLabel();
            LRxMsg = new RJCodeUI_M1.RJControls.RJLabel();
            LTxMsg = new RJCodeUI_M1.RJControls.RJLabel();
            label24 = new RJCodeUI_M1.RJControls.RJLabel();
            label25 = new RJCodeUI_M1.RJControls.RJLabel();
            LOvrErr = new RJCodeUI_M1.RJControls.RJLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label27 = new RJCodeUI_M1.RJControls.RJLabel();
            label28 = new RJCodeUI_M1.RJControls.RJLabel();
            label29 = new RJCodeUI_M1.RJControls.RJLabel();
            label30 = new RJCodeUI_M1.RJControls.RJLabel();
            LSWAddress = new RJCodeUI_M1.RJControls.RJLabel();
            label32 = new RJCodeUI_M1.RJControls.RJLabel();
            label33 = new RJCodeUI_M1.RJControls.RJLabel();
            label34 = new RJCodeUI_M1.RJControls.RJLabel();
            LNodeID = new RJCodeUI_M1.RJControls.RJLabel();
            LBaudRate = new RJCodeUI_M1.RJControls.RJLabel();
            LHwAddress = new RJCodeUI_M1.RJControls.RJLabel();
            label38 = new RJCodeUI_M1.RJControls.RJLabel();
            groupBox3 = new System.Windows.Forms.GroupBox();
            LCanError = new RJCodeUI_M1.RJControls.RJLabel();
            LCanStatus = new RJCodeUI_M1.RJControls.RJLabel();
            groupBox4 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)dgvCANObjects).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // dgvCANObjects
            // 
            dgvCANObjects.AllowUserToAddRows = false;
            dgvCANObjects.AllowUserToDeleteRows = false;
            dgvCANObjects.AllowUserToResizeRows = false;
            dgvCANObjects.AlternatingRowsColor = System.Drawing.Color.Empty;
            dgvCANObjects.AlternatingRowsColorApply = false;
            resources.ApplyResources(dgvCANObjects, "dgvCANObjects");
            dgvCANObjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvCANObjects.BackgroundColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvCANObjects.BorderRadius = 20;
            dgvCANObjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvCANObjects.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dgvCANObjects.ColumnHeaderColor = System.Drawing.Color.MediumPurple;
            dgvCANObjects.ColumnHeaderFont = new System.Drawing.Font("Verdana", 9.5F);
            dgvCANObjects.ColumnHeaderHeight = 40;
            dgvCANObjects.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvCANObjects.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvCANObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvCANObjects.ColumnHeaderTextColor = System.Drawing.Color.White;
            dgvCANObjects.ColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvCANObjects.Customizable = false;
            dgvCANObjects.DgvBackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dgvCANObjects.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvCANObjects.EnableHeadersVisualStyles = false;
            dgvCANObjects.GridColor = System.Drawing.Color.Gainsboro;
            dgvCANObjects.Name = "dgvCANObjects";
            dgvCANObjects.RowHeaderColor = System.Drawing.Color.WhiteSmoke;
            dgvCANObjects.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvCANObjects.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvCANObjects.RowHeadersVisible = false;
            dgvCANObjects.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvCANObjects.RowHeight = 40;
            dgvCANObjects.RowsColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            dgvCANObjects.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvCANObjects.RowsTextColor = System.Drawing.Color.Gray;
            dgvCANObjects.RowTemplate.Height = 40;
            dgvCANObjects.SelectionBackColor = System.Drawing.Color.FromArgb(213, 199, 241);
            dgvCANObjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvCANObjects.SelectionTextColor = System.Drawing.Color.Gray;
            dgvCANObjects.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(dgvCANObjects_CellBeginEdit);
            dgvCANObjects.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvCANObjects_CellClick);
            dgvCANObjects.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgvCANObjects_CellEndEdit);
            dgvCANObjects.SelectionChanged += new System.EventHandler(dgvCANObjects_SelectionChanged);
            dgvCANObjects.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvCANObjects_KeyDown);
            // 
            // bwRefresh
            // 
            bwRefresh.WorkerReportsProgress = true;
            bwRefresh.WorkerSupportsCancellation = true;
            bwRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(bwRefresh_DoWork);
            bwRefresh.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwRefresh_ProgressChanged);
            bwRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bwRefresh_RunWorkerCompleted);
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
            // 
            // lblCANFile
            // 
            resources.ApplyResources(lblCANFile, "lblCANFile");
            lblCANFile.ForeColor = System.Drawing.Color.FromArgb(105, 103, 105);
            lblCANFile.LinkLabel = false;
            lblCANFile.Name = "lblCANFile";
            lblCANFile.Style = RJCodeUI_M1.RJControls.LabelStyle.Subtitle;
            // 
            // tbFilter
            // 
            resources.ApplyResources(tbFilter, "tbFilter");
            tbFilter.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbFilter.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilter.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbFilter.BorderRadius = 0;
            tbFilter.BorderSize = 2;
            tbFilter.Customizable = false;
            tbFilter.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbFilter.MultiLine = false;
            tbFilter.Name = "tbFilter";
            tbFilter.NumericOnly = false;
            tbFilter.PasswordChar = false;
            tbFilter.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbFilter.PlaceHolderText = "Ricerca...";
            tbFilter.Style = RJCodeUI_M1.RJControls.TextBoxStyle.MatteLine;
            tbFilter.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            tbFilter.onTextChanged += new System.EventHandler(tbFilter_onTextChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(LMaxValue);
            groupBox2.Controls.Add(LAccessType);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(LMinValue);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(LDataType);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(LDefaultValue);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(LSubNumber);
            groupBox2.Controls.Add(LObjType);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label4);
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label9.LinkLabel = false;
            label9.Name = "label9";
            label9.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label8.LinkLabel = false;
            label8.Name = "label8";
            label8.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label15.LinkLabel = false;
            label15.Name = "label15";
            label15.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LMaxValue
            // 
            resources.ApplyResources(LMaxValue, "LMaxValue");
            LMaxValue.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LMaxValue.LinkLabel = false;
            LMaxValue.Name = "LMaxValue";
            LMaxValue.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LAccessType
            // 
            resources.ApplyResources(LAccessType, "LAccessType");
            LAccessType.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LAccessType.LinkLabel = false;
            LAccessType.Name = "LAccessType";
            LAccessType.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label12.LinkLabel = false;
            label12.Name = "label12";
            label12.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LMinValue
            // 
            resources.ApplyResources(LMinValue, "LMinValue");
            LMinValue.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LMinValue.LinkLabel = false;
            LMinValue.Name = "LMinValue";
            LMinValue.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label6.LinkLabel = false;
            label6.Name = "label6";
            label6.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LDataType
            // 
            resources.ApplyResources(LDataType, "LDataType");
            LDataType.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LDataType.LinkLabel = false;
            LDataType.Name = "LDataType";
            LDataType.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label14.LinkLabel = false;
            label14.Name = "label14";
            label14.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label11.LinkLabel = false;
            label11.Name = "label11";
            label11.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LDefaultValue
            // 
            resources.ApplyResources(LDefaultValue, "LDefaultValue");
            LDefaultValue.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LDefaultValue.LinkLabel = false;
            LDefaultValue.Name = "LDefaultValue";
            LDefaultValue.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label13.LinkLabel = false;
            label13.Name = "label13";
            label13.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LSubNumber
            // 
            resources.ApplyResources(LSubNumber, "LSubNumber");
            LSubNumber.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LSubNumber.LinkLabel = false;
            LSubNumber.Name = "LSubNumber";
            LSubNumber.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LObjType
            // 
            resources.ApplyResources(LObjType, "LObjType");
            LObjType.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LObjType.LinkLabel = false;
            LObjType.Name = "LObjType";
            LObjType.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label7.LinkLabel = false;
            label7.Name = "label7";
            label7.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label17.LinkLabel = false;
            label17.Name = "label17";
            label17.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label10.LinkLabel = false;
            label10.Name = "label10";
            label10.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label5.LinkLabel = false;
            label5.Name = "label5";
            label5.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label16.LinkLabel = false;
            label16.Name = "label16";
            label16.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label4.LinkLabel = false;
            label4.Name = "label4";
            label4.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label1.LinkLabel = false;
            label1.Name = "label1";
            label1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label2.LinkLabel = false;
            label2.Name = "label2";
            label2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label3.LinkLabel = false;
            label3.Name = "label3";
            label3.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label18.LinkLabel = false;
            label18.Name = "label18";
            label18.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LBusErr
            // 
            resources.ApplyResources(LBusErr, "LBusErr");
            LBusErr.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LBusErr.LinkLabel = false;
            LBusErr.Name = "LBusErr";
            LBusErr.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label20.LinkLabel = false;
            label20.Name = "label20";
            label20.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label21.LinkLabel = false;
            label21.Name = "label21";
            label21.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LRxMsg
            // 
            resources.ApplyResources(LRxMsg, "LRxMsg");
            LRxMsg.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LRxMsg.LinkLabel = false;
            LRxMsg.Name = "LRxMsg";
            LRxMsg.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LTxMsg
            // 
            resources.ApplyResources(LTxMsg, "LTxMsg");
            LTxMsg.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LTxMsg.LinkLabel = false;
            LTxMsg.Name = "LTxMsg";
            LTxMsg.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label24.LinkLabel = false;
            label24.Name = "label24";
            label24.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label25.LinkLabel = false;
            label25.Name = "label25";
            label25.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LOvrErr
            // 
            resources.ApplyResources(LOvrErr, "LOvrErr");
            LOvrErr.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LOvrErr.LinkLabel = false;
            LOvrErr.Name = "LOvrErr";
            LOvrErr.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label18);
            groupBox1.Controls.Add(LBusErr);
            groupBox1.Controls.Add(label20);
            groupBox1.Controls.Add(label21);
            groupBox1.Controls.Add(LRxMsg);
            groupBox1.Controls.Add(LTxMsg);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(LOvrErr);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label27.LinkLabel = false;
            label27.Name = "label27";
            label27.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label28.LinkLabel = false;
            label28.Name = "label28";
            label28.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label29.LinkLabel = false;
            label29.Name = "label29";
            label29.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label30.LinkLabel = false;
            label30.Name = "label30";
            label30.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LSWAddress
            // 
            resources.ApplyResources(LSWAddress, "LSWAddress");
            LSWAddress.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LSWAddress.LinkLabel = false;
            LSWAddress.Name = "LSWAddress";
            LSWAddress.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label32.LinkLabel = false;
            label32.Name = "label32";
            label32.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label33.LinkLabel = false;
            label33.Name = "label33";
            label33.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label34.LinkLabel = false;
            label34.Name = "label34";
            label34.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LNodeID
            // 
            resources.ApplyResources(LNodeID, "LNodeID");
            LNodeID.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LNodeID.LinkLabel = false;
            LNodeID.Name = "LNodeID";
            LNodeID.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LBaudRate
            // 
            resources.ApplyResources(LBaudRate, "LBaudRate");
            LBaudRate.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LBaudRate.LinkLabel = false;
            LBaudRate.Name = "LBaudRate";
            LBaudRate.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LHwAddress
            // 
            resources.ApplyResources(LHwAddress, "LHwAddress");
            LHwAddress.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LHwAddress.LinkLabel = false;
            LHwAddress.Name = "LHwAddress";
            LHwAddress.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            label38.LinkLabel = false;
            label38.Name = "label38";
            label38.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label27);
            groupBox3.Controls.Add(label28);
            groupBox3.Controls.Add(label29);
            groupBox3.Controls.Add(label30);
            groupBox3.Controls.Add(LSWAddress);
            groupBox3.Controls.Add(label32);
            groupBox3.Controls.Add(label33);
            groupBox3.Controls.Add(label34);
            groupBox3.Controls.Add(LNodeID);
            groupBox3.Controls.Add(LBaudRate);
            groupBox3.Controls.Add(LHwAddress);
            groupBox3.Controls.Add(label38);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // LCanError
            // 
            LCanError.BackColor = System.Drawing.Color.Transparent;
            LCanError.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LCanError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(LCanError, "LCanError");
            LCanError.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LCanError.LinkLabel = false;
            LCanError.Name = "LCanError";
            LCanError.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // LCanStatus
            // 
            LCanStatus.BackColor = System.Drawing.Color.Transparent;
            LCanStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LCanStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(LCanStatus, "LCanStatus");
            LCanStatus.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            LCanStatus.LinkLabel = false;
            LCanStatus.Name = "LCanStatus";
            LCanStatus.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(LCanStatus);
            groupBox4.Controls.Add(LCanError);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            // 
            // frmCANexplorer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(tbFilter);
            Controls.Add(groupBox4);
            Controls.Add(lblCANFile);
            Controls.Add(rjLabel1);
            Controls.Add(dgvCANObjects);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmCANexplorer";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmCANexplorer_FormClosing);
            Load += new System.EventHandler(frmCANExplorer_Load);
            ((System.ComponentModel.ISupportInitialize)dgvCANObjects).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private RJCodeUI_M1.RJControls.RJDataGridView dgvCANObjects;
        private System.ComponentModel.BackgroundWorker bwRefresh;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJLabel lblCANFile;
        private RJCodeUI_M1.RJControls.RJTextBox tbFilter;
        private System.Windows.Forms.GroupBox groupBox2;
        private RJCodeUI_M1.RJControls.RJLabel label9;
        private RJCodeUI_M1.RJControls.RJLabel label8;
        private RJCodeUI_M1.RJControls.RJLabel label15;
        private RJCodeUI_M1.RJControls.RJLabel LMaxValue;
        private RJCodeUI_M1.RJControls.RJLabel LAccessType;
        private RJCodeUI_M1.RJControls.RJLabel label12;
        private RJCodeUI_M1.RJControls.RJLabel LMinValue;
        private RJCodeUI_M1.RJControls.RJLabel label6;
        private RJCodeUI_M1.RJControls.RJLabel LDataType;
        private RJCodeUI_M1.RJControls.RJLabel label14;
        private RJCodeUI_M1.RJControls.RJLabel label11;
        private RJCodeUI_M1.RJControls.RJLabel LDefaultValue;
        private RJCodeUI_M1.RJControls.RJLabel label13;
        private RJCodeUI_M1.RJControls.RJLabel LSubNumber;
        private RJCodeUI_M1.RJControls.RJLabel LObjType;
        private RJCodeUI_M1.RJControls.RJLabel label7;
        private RJCodeUI_M1.RJControls.RJLabel label17;
        private RJCodeUI_M1.RJControls.RJLabel label10;
        private RJCodeUI_M1.RJControls.RJLabel label5;
        private RJCodeUI_M1.RJControls.RJLabel label16;
        private RJCodeUI_M1.RJControls.RJLabel label4;
        private RJCodeUI_M1.RJControls.RJLabel label1;
        private RJCodeUI_M1.RJControls.RJLabel label2;
        private RJCodeUI_M1.RJControls.RJLabel label3;
        private RJCodeUI_M1.RJControls.RJLabel label18;
        private RJCodeUI_M1.RJControls.RJLabel LBusErr;
        private RJCodeUI_M1.RJControls.RJLabel label20;
        private RJCodeUI_M1.RJControls.RJLabel label21;
        private RJCodeUI_M1.RJControls.RJLabel LRxMsg;
        private RJCodeUI_M1.RJControls.RJLabel LTxMsg;
        private RJCodeUI_M1.RJControls.RJLabel label24;
        private RJCodeUI_M1.RJControls.RJLabel label25;
        private RJCodeUI_M1.RJControls.RJLabel LOvrErr;
        private System.Windows.Forms.GroupBox groupBox1;
        private RJCodeUI_M1.RJControls.RJLabel label27;
        private RJCodeUI_M1.RJControls.RJLabel label28;
        private RJCodeUI_M1.RJControls.RJLabel label29;
        private RJCodeUI_M1.RJControls.RJLabel label30;
        private RJCodeUI_M1.RJControls.RJLabel LSWAddress;
        private RJCodeUI_M1.RJControls.RJLabel label32;
        private RJCodeUI_M1.RJControls.RJLabel label33;
        private RJCodeUI_M1.RJControls.RJLabel label34;
        private RJCodeUI_M1.RJControls.RJLabel LNodeID;
        private RJCodeUI_M1.RJControls.RJLabel LBaudRate;
        private RJCodeUI_M1.RJControls.RJLabel LHwAddress;
        private RJCodeUI_M1.RJControls.RJLabel label38;
        private System.Windows.Forms.GroupBox groupBox3;
        private RJCodeUI_M1.RJControls.RJLabel label39;
        private System.Windows.Forms.Panel panel1;
        private RJCodeUI_M1.RJControls.RJLabel label40;
        private System.Windows.Forms.GroupBox groupBox4;
        private RJCodeUI_M1.RJControls.RJLabel LCanError;
        private RJCodeUI_M1.RJControls.RJLabel LCanStatus;
    }
}
