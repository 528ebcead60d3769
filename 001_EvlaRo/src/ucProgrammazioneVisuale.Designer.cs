namespace EvlaRo
{
    partial class ucProgrammazioneVisuale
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

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProgrammazioneVisuale));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button11 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblToolBox = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.gbToolBox = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dgvCodiceVisuale = new ucDataGridViewExtended();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.UptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DowntoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ColortoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagliaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incollaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ucGrigliaRegistri1 = new ucGrigliaRegistri();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpenExamples = new System.Windows.Forms.ToolStripButton();
            this.btnCompile = new System.Windows.Forms.ToolStripButton();
            this.lblCheckSum = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnUndo = new FontAwesome.Sharp.IconToolStripButton();
            this.btnRedo = new FontAwesome.Sharp.IconToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnContinue = new FontAwesome.Sharp.IconToolStripButton();
            this.btnPause = new FontAwesome.Sharp.IconToolStripButton();
            this.btnStep = new FontAwesome.Sharp.IconToolStripButton();
            this.btnRemoveBreakPoints = new FontAwesome.Sharp.IconToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSeguiProgramma = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEventCounter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbFind = new System.Windows.Forms.ToolStripTextBox();
            this.btnFind = new FontAwesome.Sharp.IconToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodiceVisuale)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button11);
            this.splitContainer1.Panel1.Controls.Add(this.lblToolBox);
            this.splitContainer1.Panel1.Controls.Add(this.button10);
            this.splitContainer1.Panel1.Controls.Add(this.button9);
            this.splitContainer1.Panel1.Controls.Add(this.button3);
            this.splitContainer1.Panel1.Controls.Add(this.gbToolBox);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.button2);
            this.splitContainer1.Panel1.Controls.Add(this.dgvCodiceVisuale);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucGrigliaRegistri1);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.ImageList = this.imageList1;
            this.button11.Name = "button11";
            this.toolTip1.SetToolTip(this.button11, resources.GetString("button11.ToolTip"));
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "UP_32DPI.png");
            this.imageList1.Images.SetKeyName(1, "DELETE_32DPI.png");
            this.imageList1.Images.SetKeyName(2, "DOWN_32DPI.png");
            this.imageList1.Images.SetKeyName(3, "PASTE_32DPI.png");
            this.imageList1.Images.SetKeyName(4, "COPY_32DPI.png");
            this.imageList1.Images.SetKeyName(5, "CUT_32DPI.png");
            // 
            // lblToolBox
            // 
            resources.ApplyResources(this.lblToolBox, "lblToolBox");
            this.lblToolBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblToolBox.Name = "lblToolBox";
            // 
            // button10
            // 
            resources.ApplyResources(this.button10, "button10");
            this.button10.ImageList = this.imageList1;
            this.button10.Name = "button10";
            this.toolTip1.SetToolTip(this.button10, resources.GetString("button10.ToolTip"));
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.ImageList = this.imageList1;
            this.button9.Name = "button9";
            this.toolTip1.SetToolTip(this.button9, resources.GetString("button9.ToolTip"));
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.ImageList = this.imageList1;
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.rowMoveDn_Click);
            // 
            // gbToolBox
            // 
            resources.ApplyResources(this.gbToolBox, "gbToolBox");
            this.gbToolBox.Name = "gbToolBox";
            this.gbToolBox.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageList = this.imageList1;
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.rowMoveUp_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageList = this.imageList1;
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.rowDelete_Click);
            // 
            // dgvCodiceVisuale
            // 
            this.dgvCodiceVisuale.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvCodiceVisuale, "dgvCodiceVisuale");
            this.dgvCodiceVisuale.ArrowLineIndex = -1;
            this.dgvCodiceVisuale.BookmarksList = ((System.Collections.Generic.List<int>)(resources.GetObject("dgvCodiceVisuale.BookmarksList")));
            this.dgvCodiceVisuale.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvCodiceVisuale.ColumnHeaderForRowsHeaders = "";
            this.dgvCodiceVisuale.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCodiceVisuale.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvCodiceVisuale.Name = "dgvCodiceVisuale";
            this.dgvCodiceVisuale.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCodiceVisuale.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DgvCodiceVisualeCellBeginEdit);
            this.dgvCodiceVisuale.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCodiceVisualeCellEndEdit);
            this.dgvCodiceVisuale.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvCodiceVisualeCellMouseClick);
            this.dgvCodiceVisuale.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvCodiceVisualeCellMouseDoubleClick);
            this.dgvCodiceVisuale.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvCodiceVisualeCellPainting);
            this.dgvCodiceVisuale.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvCodiceVisualeRowsAdded);
            this.dgvCodiceVisuale.DragEnter += new System.Windows.Forms.DragEventHandler(this.DgvCodiceVisualeDragEnter);
            this.dgvCodiceVisuale.DragOver += new System.Windows.Forms.DragEventHandler(this.DgvCodiceVisualeDragOver);
            this.dgvCodiceVisuale.DragLeave += new System.EventHandler(this.DgvCodiceVisualeDragLeave);
            this.dgvCodiceVisuale.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DgvCodiceVisualeMouseDown);
            this.dgvCodiceVisuale.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DgvCodiceVisualeMouseMove);
            this.dgvCodiceVisuale.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DgvCodiceVisualeMouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.UptoolStripMenuItem,
            this.DeltoolStripMenuItem,
            this.DowntoolStripMenuItem,
            this.toolStripSeparator2,
            this.ColortoolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.copiaToolStripMenuItem,
            this.tagliaToolStripMenuItem,
            this.incollaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // UptoolStripMenuItem
            // 
            this.UptoolStripMenuItem.Image = global::EvlaRo.Properties.Resources.UP_16DPI;
            this.UptoolStripMenuItem.Name = "UptoolStripMenuItem";
            resources.ApplyResources(this.UptoolStripMenuItem, "UptoolStripMenuItem");
            this.UptoolStripMenuItem.Click += new System.EventHandler(this.rowMoveUp_Click);
            // 
            // DeltoolStripMenuItem
            // 
            this.DeltoolStripMenuItem.Image = global::EvlaRo.Properties.Resources.DELETE_16DPI;
            this.DeltoolStripMenuItem.Name = "DeltoolStripMenuItem";
            resources.ApplyResources(this.DeltoolStripMenuItem, "DeltoolStripMenuItem");
            this.DeltoolStripMenuItem.Click += new System.EventHandler(this.rowDelete_Click);
            // 
            // DowntoolStripMenuItem
            // 
            this.DowntoolStripMenuItem.Image = global::EvlaRo.Properties.Resources.DOWN_16DPI;
            this.DowntoolStripMenuItem.Name = "DowntoolStripMenuItem";
            resources.ApplyResources(this.DowntoolStripMenuItem, "DowntoolStripMenuItem");
            this.DowntoolStripMenuItem.Click += new System.EventHandler(this.rowMoveDn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // ColortoolStripMenuItem
            // 
            this.ColortoolStripMenuItem.Image = global::EvlaRo.Properties.Resources.CUSTOM_BLUE_16DPI;
            this.ColortoolStripMenuItem.Name = "ColortoolStripMenuItem";
            resources.ApplyResources(this.ColortoolStripMenuItem, "ColortoolStripMenuItem");
            this.ColortoolStripMenuItem.Click += new System.EventHandler(this.ChgBckColor_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copiaToolStripMenuItem
            // 
            this.copiaToolStripMenuItem.Name = "copiaToolStripMenuItem";
            resources.ApplyResources(this.copiaToolStripMenuItem, "copiaToolStripMenuItem");
            this.copiaToolStripMenuItem.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // tagliaToolStripMenuItem
            // 
            this.tagliaToolStripMenuItem.Name = "tagliaToolStripMenuItem";
            resources.ApplyResources(this.tagliaToolStripMenuItem, "tagliaToolStripMenuItem");
            this.tagliaToolStripMenuItem.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // incollaToolStripMenuItem
            // 
            this.incollaToolStripMenuItem.Name = "incollaToolStripMenuItem";
            resources.ApplyResources(this.incollaToolStripMenuItem, "incollaToolStripMenuItem");
            this.incollaToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            // 
            // ucGrigliaRegistri1
            // 
            resources.ApplyResources(this.ucGrigliaRegistri1, "ucGrigliaRegistri1");
            this.ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
            this.ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
            this.ucGrigliaRegistri1.SearchText = "";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenExamples,
            this.btnCompile,
            this.lblCheckSum,
            this.toolStripSeparator8,
            this.toolStripLabel1,
            this.btnUndo,
            this.btnRedo,
            this.toolStripSeparator6,
            this.btnContinue,
            this.btnPause,
            this.btnStep,
            this.btnRemoveBreakPoints,
            this.toolStripSeparator7,
            this.btnSeguiProgramma,
            this.toolStripSeparator4,
            this.btnEventCounter,
            this.toolStripSeparator5,
            this.tbFind,
            this.btnFind});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnOpenExamples
            // 
            this.btnOpenExamples.Image = global::EvlaRo.Properties.Resources.OPEN_EXAMPLE_32DPI;
            resources.ApplyResources(this.btnOpenExamples, "btnOpenExamples");
            this.btnOpenExamples.Name = "btnOpenExamples";
            this.btnOpenExamples.Click += new System.EventHandler(this.btnOpenExamples_Click);
            // 
            // btnCompile
            // 
            this.btnCompile.Image = global::EvlaRo.Properties.Resources.COMPILA_32DPI;
            resources.ApplyResources(this.btnCompile, "btnCompile");
            this.btnCompile.Name = "btnCompile";
            this.btnCompile.Click += new System.EventHandler(this.Compile_Click);
            // 
            // lblCheckSum
            // 
            this.lblCheckSum.Name = "lblCheckSum";
            resources.ApplyResources(this.lblCheckSum, "lblCheckSum");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // btnUndo
            // 
            this.btnUndo.IconChar = (FontAwesome.Sharp.IconChar)0xF054C;
            this.btnUndo.IconColor = System.Drawing.Color.Black;
            this.btnUndo.IconFont = FontAwesome.Sharp.IconFont.Auto;
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.IconChar = (FontAwesome.Sharp.IconChar)0xF044E;
            this.btnRedo.IconColor = System.Drawing.Color.Black;
            this.btnRedo.IconFont = FontAwesome.Sharp.IconFont.Auto;
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // btnContinue
            // 
            this.btnContinue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnContinue.IconChar = FontAwesome.Sharp.IconChar.Play;
            this.btnContinue.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnContinue.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnContinue.Name = "btnContinue";
            resources.ApplyResources(this.btnContinue, "btnContinue");
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnPause
            // 
            this.btnPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPause.IconChar = FontAwesome.Sharp.IconChar.Pause;
            this.btnPause.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnPause.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnPause.Name = "btnPause";
            resources.ApplyResources(this.btnPause, "btnPause");
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnStep
            // 
            this.btnStep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStep.IconChar = FontAwesome.Sharp.IconChar.ForwardStep;
            this.btnStep.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnStep.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnStep.Name = "btnStep";
            resources.ApplyResources(this.btnStep, "btnStep");
            this.btnStep.Click += new System.EventHandler(this.btnStep_Click);
            // 
            // btnRemoveBreakPoints
            // 
            this.btnRemoveBreakPoints.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveBreakPoints.IconChar = (FontAwesome.Sharp.IconChar)0xF0766;
            this.btnRemoveBreakPoints.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnRemoveBreakPoints.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnRemoveBreakPoints.Name = "btnRemoveBreakPoints";
            resources.ApplyResources(this.btnRemoveBreakPoints, "btnRemoveBreakPoints");
            this.btnRemoveBreakPoints.Click += new System.EventHandler(this.btnRemoveBreakPoints_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // btnSeguiProgramma
            // 
            this.btnSeguiProgramma.CheckOnClick = true;
            this.btnSeguiProgramma.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnSeguiProgramma, "btnSeguiProgramma");
            this.btnSeguiProgramma.Name = "btnSeguiProgramma";
            this.btnSeguiProgramma.Click += new System.EventHandler(this.btnSeguiProgramma_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btnEventCounter
            // 
            resources.ApplyResources(this.btnEventCounter, "btnEventCounter");
            this.btnEventCounter.CheckOnClick = true;
            this.btnEventCounter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEventCounter.Name = "btnEventCounter";
            this.btnEventCounter.Click += new System.EventHandler(this.btnEventCounter_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tbFind
            // 
            this.tbFind.Name = "tbFind";
            resources.ApplyResources(this.tbFind, "tbFind");
            this.tbFind.TextChanged += new System.EventHandler(this.tbFind_TextChanged);
            // 
            // btnFind
            // 
            this.btnFind.IconChar = FontAwesome.Sharp.IconChar.MagnifyingGlass;
            this.btnFind.IconColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.btnFind.IconFont = FontAwesome.Sharp.IconFont.Auto;
            this.btnFind.Name = "btnFind";
            resources.ApplyResources(this.btnFind, "btnFind");
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // ucProgrammazioneVisuale
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label1);
            this.Name = "ucProgrammazioneVisuale";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCodiceVisuale)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbToolBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem UptoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DowntoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeltoolStripMenuItem;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer T1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ColortoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incollaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ToolStripMenuItem tagliaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.ToolStripButton btnOpenExamples;
        private System.Windows.Forms.ToolStripButton btnCompile;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private FontAwesome.Sharp.IconToolStripButton btnUndo;
        private FontAwesome.Sharp.IconToolStripButton iconToolStripButton2;
        private FontAwesome.Sharp.IconToolStripButton btnStep;
        private FontAwesome.Sharp.IconToolStripButton btnContinue;
        private FontAwesome.Sharp.IconToolStripButton btnPause;
        private FontAwesome.Sharp.IconToolStripButton btnRemoveBreakPoints;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel lblCheckSum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private FontAwesome.Sharp.IconToolStripButton btnRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripTextBox tbFind;
        private FontAwesome.Sharp.IconToolStripButton btnFind;
        private System.Windows.Forms.ToolStripButton btnSeguiProgramma;
        private ucGrigliaRegistri ucGrigliaRegistri1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnEventCounter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label lblToolBox;
        private ucDataGridViewExtended dgvCodiceVisuale;
    }
}
