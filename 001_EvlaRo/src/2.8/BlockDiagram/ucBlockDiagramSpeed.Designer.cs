namespace EvlaRo._2._8.BlockDiagram {
    partial class ucBlockDiagramSpeed {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableFunctionMode = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableControlMode = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucDiagramOperation1 = new EvlaRo._2._8.BlockDiagram.ucDiagramOperation();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.ucDiagramSamplePoint5 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine7 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine1 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSwitch1 = new EvlaRo._2._8.BlockDiagram.ucDiagramSwitch();
            this.ucDiagramLine2 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine4 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine10 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint4 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint6 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint7 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint12 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint11 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint10 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint8 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint9 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine17 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint13 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint14 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint15 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint16 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine21 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine23 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint17 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint18 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint19 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine3 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint20 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine8 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine9 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.button2 = new System.Windows.Forms.Button();
            this.ucDiagramSamplePoint3 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine26 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine27 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine28 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine30 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine18 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine19 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine22 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine20 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine13 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine12 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine14 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine15 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine16 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint21 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint2 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.button1 = new System.Windows.Forms.Button();
            this.ucDiagramSamplePoint1 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramLine24 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine11 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine5 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.label1 = new System.Windows.Forms.Label();
            this.ucDiagramLineGotoFeedback = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine25 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine29 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramLine31 = new EvlaRo._2._8.BlockDiagram.ucDiagramLine();
            this.ucDiagramSamplePoint22 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.ucDiagramSamplePoint23 = new EvlaRo._2._8.BlockDiagram.ucDiagramSamplePoint();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableFunctionMode);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // tableFunctionMode
            // 
            this.tableFunctionMode.Location = new System.Drawing.Point(0, 0);
            this.tableFunctionMode.Name = "tableFunctionMode";
            this.tableFunctionMode.Size = new System.Drawing.Size(200, 100);
            this.tableFunctionMode.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableControlMode
            // 
            this.tableControlMode.Location = new System.Drawing.Point(0, 0);
            this.tableControlMode.Name = "tableControlMode";
            this.tableControlMode.Size = new System.Drawing.Size(200, 100);
            this.tableControlMode.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.692308F));
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramOperation1, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.button4, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.button3, 9, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint5, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine7, 12, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine1, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSwitch1, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine2, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine4, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine10, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint4, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint6, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint7, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint12, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint11, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint10, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint8, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint9, 10, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine17, 10, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint13, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint14, 11, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint15, 11, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint16, 11, 10);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine21, 9, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine23, 9, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint17, 8, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint18, 8, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint19, 8, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint20, 11, 11);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine8, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine9, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.button2, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint3, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine26, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine27, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine28, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine30, 9, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine18, 10, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine19, 10, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine22, 10, 10);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine20, 10, 11);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine13, 9, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine12, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine14, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine15, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine16, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint21, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint2, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.button1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine24, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine11, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLineGotoFeedback, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine25, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine29, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine31, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint22, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint23, 4, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1067, 708);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // ucDiagramOperation1
            // 
            this.ucDiagramOperation1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramOperation1.LineWidth = 1;
            this.ucDiagramOperation1.Location = new System.Drawing.Point(574, 295);
            this.ucDiagramOperation1.Name = "ucDiagramOperation1";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramOperation1, 2);
            this.ucDiagramOperation1.Size = new System.Drawing.Size(82, 118);
            this.ucDiagramOperation1.TabIndex = 8;
            // 
            // button4
            // 
            this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.button4, 2);
            this.button4.Location = new System.Drawing.Point(249, 416);
            this.button4.Name = "button4";
            this.tableLayoutPanel1.SetRowSpan(this.button4, 2);
            this.button4.Size = new System.Drawing.Size(158, 112);
            this.button4.TabIndex = 0;
            this.button4.Text = "RVELMAXC";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.button3, 2);
            this.button3.Location = new System.Drawing.Point(741, 298);
            this.button3.Name = "button3";
            this.tableLayoutPanel1.SetRowSpan(this.button3, 2);
            this.button3.Size = new System.Drawing.Size(158, 112);
            this.button3.TabIndex = 0;
            this.button3.Text = "PID\r\nVelocità";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // ucDiagramSamplePoint5
            // 
            this.ucDiagramSamplePoint5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint5.FromLeft = true;
            this.ucDiagramSamplePoint5.LineWidth = 1;
            this.ucDiagramSamplePoint5.Location = new System.Drawing.Point(902, 295);
            this.ucDiagramSamplePoint5.Name = "ucDiagramSamplePoint5";
            this.ucDiagramSamplePoint5.PassTrough = true;
            this.ucDiagramSamplePoint5.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramSamplePoint5, 2);
            this.ucDiagramSamplePoint5.SampleLabel = "Rpidveloutact";
            this.ucDiagramSamplePoint5.SampleValue = "0";
            this.ucDiagramSamplePoint5.Size = new System.Drawing.Size(82, 118);
            this.ucDiagramSamplePoint5.TabIndex = 3;
            // 
            // ucDiagramLine7
            // 
            this.ucDiagramLine7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine7.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine7.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine7.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine7.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine7.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine7.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine7.ClickNavigateTo = "Current";
            this.ucDiagramLine7.LineWidth = 1;
            this.ucDiagramLine7.Location = new System.Drawing.Point(984, 295);
            this.ucDiagramLine7.Name = "ucDiagramLine7";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramLine7, 2);
            this.ucDiagramLine7.Size = new System.Drawing.Size(83, 118);
            this.ucDiagramLine7.TabIndex = 4;
            // 
            // ucDiagramLine1
            // 
            this.ucDiagramLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine1.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine1.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine1.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine1.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine1.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine1.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine1.ClickNavigateTo = "";
            this.ucDiagramLine1.LineWidth = 1;
            this.ucDiagramLine1.Location = new System.Drawing.Point(492, 354);
            this.ucDiagramLine1.Name = "ucDiagramLine1";
            this.ucDiagramLine1.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine1.TabIndex = 7;
            // 
            // ucDiagramSwitch1
            // 
            this.ucDiagramSwitch1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSwitch1.ChoiceCount = 3;
            this.ucDiagramSwitch1.ChoiceSelected = 2;
            this.ucDiagramSwitch1.LineWidth = 1;
            this.ucDiagramSwitch1.Location = new System.Drawing.Point(164, 354);
            this.ucDiagramSwitch1.Name = "ucDiagramSwitch1";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramSwitch1, 3);
            this.ucDiagramSwitch1.Size = new System.Drawing.Size(82, 177);
            this.ucDiagramSwitch1.TabIndex = 9;
            // 
            // ucDiagramLine2
            // 
            this.ucDiagramLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine2.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine2.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine2.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine2.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine2.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine2.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine2.ClickNavigateTo = "";
            this.ucDiagramLine2.LineWidth = 1;
            this.ucDiagramLine2.Location = new System.Drawing.Point(492, 413);
            this.ucDiagramLine2.Name = "ucDiagramLine2";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramLine2, 2);
            this.ucDiagramLine2.Size = new System.Drawing.Size(82, 118);
            this.ucDiagramLine2.TabIndex = 7;
            // 
            // ucDiagramLine4
            // 
            this.ucDiagramLine4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine4.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine4.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine4.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine4.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine4.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine4.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine4.ClickNavigateTo = "Position";
            this.ucDiagramLine4.LineWidth = 1;
            this.ucDiagramLine4.Location = new System.Drawing.Point(0, 413);
            this.ucDiagramLine4.Name = "ucDiagramLine4";
            this.ucDiagramLine4.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine4.TabIndex = 4;
            // 
            // ucDiagramLine10
            // 
            this.ucDiagramLine10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine10.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine10.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine10.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine10.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine10.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine10.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine10.ClickNavigateTo = "Position";
            this.ucDiagramLine10.LineWidth = 1;
            this.ucDiagramLine10.Location = new System.Drawing.Point(0, 472);
            this.ucDiagramLine10.Name = "ucDiagramLine10";
            this.ucDiagramLine10.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine10.TabIndex = 4;
            // 
            // ucDiagramSamplePoint4
            // 
            this.ucDiagramSamplePoint4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint4.FromLeft = true;
            this.ucDiagramSamplePoint4.LineWidth = 1;
            this.ucDiagramSamplePoint4.Location = new System.Drawing.Point(656, 295);
            this.ucDiagramSamplePoint4.Name = "ucDiagramSamplePoint4";
            this.ucDiagramSamplePoint4.PassTrough = true;
            this.ucDiagramSamplePoint4.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramSamplePoint4, 2);
            this.ucDiagramSamplePoint4.SampleLabel = "Rpidvelinpact";
            this.ucDiagramSamplePoint4.SampleValue = "0";
            this.ucDiagramSamplePoint4.Size = new System.Drawing.Size(82, 118);
            this.ucDiagramSamplePoint4.TabIndex = 3;
            // 
            // ucDiagramSamplePoint6
            // 
            this.ucDiagramSamplePoint6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint6.FromLeft = true;
            this.ucDiagramSamplePoint6.LineWidth = 1;
            this.ucDiagramSamplePoint6.Location = new System.Drawing.Point(82, 413);
            this.ucDiagramSamplePoint6.Name = "ucDiagramSamplePoint6";
            this.ucDiagramSamplePoint6.PassTrough = true;
            this.ucDiagramSamplePoint6.ReadOnly = true;
            this.ucDiagramSamplePoint6.SampleLabel = "Rvel";
            this.ucDiagramSamplePoint6.SampleValue = "0";
            this.ucDiagramSamplePoint6.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint6.TabIndex = 3;
            // 
            // ucDiagramSamplePoint7
            // 
            this.ucDiagramSamplePoint7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint7.FromLeft = true;
            this.ucDiagramSamplePoint7.LineWidth = 1;
            this.ucDiagramSamplePoint7.Location = new System.Drawing.Point(82, 472);
            this.ucDiagramSamplePoint7.Name = "ucDiagramSamplePoint7";
            this.ucDiagramSamplePoint7.PassTrough = true;
            this.ucDiagramSamplePoint7.ReadOnly = true;
            this.ucDiagramSamplePoint7.SampleLabel = "";
            this.ucDiagramSamplePoint7.SampleValue = "0";
            this.ucDiagramSamplePoint7.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint7.TabIndex = 3;
            // 
            // ucDiagramSamplePoint12
            // 
            this.ucDiagramSamplePoint12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint12.FromLeft = true;
            this.ucDiagramSamplePoint12.LineWidth = 1;
            this.ucDiagramSamplePoint12.Location = new System.Drawing.Point(820, 0);
            this.ucDiagramSamplePoint12.Name = "ucDiagramSamplePoint12";
            this.ucDiagramSamplePoint12.PassTrough = false;
            this.ucDiagramSamplePoint12.ReadOnly = true;
            this.ucDiagramSamplePoint12.SampleLabel = "Rpidvelafct";
            this.ucDiagramSamplePoint12.SampleValue = "0";
            this.ucDiagramSamplePoint12.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint12.TabIndex = 3;
            // 
            // ucDiagramSamplePoint11
            // 
            this.ucDiagramSamplePoint11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint11.FromLeft = true;
            this.ucDiagramSamplePoint11.LineWidth = 1;
            this.ucDiagramSamplePoint11.Location = new System.Drawing.Point(820, 59);
            this.ucDiagramSamplePoint11.Name = "ucDiagramSamplePoint11";
            this.ucDiagramSamplePoint11.PassTrough = false;
            this.ucDiagramSamplePoint11.ReadOnly = true;
            this.ucDiagramSamplePoint11.SampleLabel = "Rpidvelffact";
            this.ucDiagramSamplePoint11.SampleValue = "0";
            this.ucDiagramSamplePoint11.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint11.TabIndex = 3;
            // 
            // ucDiagramSamplePoint10
            // 
            this.ucDiagramSamplePoint10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint10.FromLeft = true;
            this.ucDiagramSamplePoint10.LineWidth = 1;
            this.ucDiagramSamplePoint10.Location = new System.Drawing.Point(820, 118);
            this.ucDiagramSamplePoint10.Name = "ucDiagramSamplePoint10";
            this.ucDiagramSamplePoint10.PassTrough = false;
            this.ucDiagramSamplePoint10.ReadOnly = true;
            this.ucDiagramSamplePoint10.SampleLabel = "Rpidvelderact";
            this.ucDiagramSamplePoint10.SampleValue = "0";
            this.ucDiagramSamplePoint10.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint10.TabIndex = 3;
            // 
            // ucDiagramSamplePoint8
            // 
            this.ucDiagramSamplePoint8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint8.FromLeft = true;
            this.ucDiagramSamplePoint8.LineWidth = 1;
            this.ucDiagramSamplePoint8.Location = new System.Drawing.Point(820, 177);
            this.ucDiagramSamplePoint8.Name = "ucDiagramSamplePoint8";
            this.ucDiagramSamplePoint8.PassTrough = false;
            this.ucDiagramSamplePoint8.ReadOnly = true;
            this.ucDiagramSamplePoint8.SampleLabel = "Rpidvelintact";
            this.ucDiagramSamplePoint8.SampleValue = "0";
            this.ucDiagramSamplePoint8.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint8.TabIndex = 3;
            // 
            // ucDiagramSamplePoint9
            // 
            this.ucDiagramSamplePoint9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint9.FromLeft = true;
            this.ucDiagramSamplePoint9.LineWidth = 1;
            this.ucDiagramSamplePoint9.Location = new System.Drawing.Point(820, 236);
            this.ucDiagramSamplePoint9.Name = "ucDiagramSamplePoint9";
            this.ucDiagramSamplePoint9.PassTrough = false;
            this.ucDiagramSamplePoint9.ReadOnly = true;
            this.ucDiagramSamplePoint9.SampleLabel = "Rpidvelpropact";
            this.ucDiagramSamplePoint9.SampleValue = "0";
            this.ucDiagramSamplePoint9.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint9.TabIndex = 3;
            // 
            // ucDiagramLine17
            // 
            this.ucDiagramLine17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine17.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine17.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_OUT;
            this.ucDiagramLine17.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine17.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine17.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine17.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine17.ClickNavigateTo = "";
            this.ucDiagramLine17.LineWidth = 1;
            this.ucDiagramLine17.Location = new System.Drawing.Point(820, 413);
            this.ucDiagramLine17.Name = "ucDiagramLine17";
            this.ucDiagramLine17.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine17.TabIndex = 6;
            // 
            // ucDiagramSamplePoint13
            // 
            this.ucDiagramSamplePoint13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint13.FromLeft = true;
            this.ucDiagramSamplePoint13.LineWidth = 1;
            this.ucDiagramSamplePoint13.Location = new System.Drawing.Point(902, 413);
            this.ucDiagramSamplePoint13.Name = "ucDiagramSamplePoint13";
            this.ucDiagramSamplePoint13.PassTrough = false;
            this.ucDiagramSamplePoint13.ReadOnly = false;
            this.ucDiagramSamplePoint13.SampleLabel = "Rpidveltaukd";
            this.ucDiagramSamplePoint13.SampleValue = "0";
            this.ucDiagramSamplePoint13.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint13.TabIndex = 3;
            // 
            // ucDiagramSamplePoint14
            // 
            this.ucDiagramSamplePoint14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint14.FromLeft = true;
            this.ucDiagramSamplePoint14.LineWidth = 1;
            this.ucDiagramSamplePoint14.Location = new System.Drawing.Point(902, 472);
            this.ucDiagramSamplePoint14.Name = "ucDiagramSamplePoint14";
            this.ucDiagramSamplePoint14.PassTrough = false;
            this.ucDiagramSamplePoint14.ReadOnly = false;
            this.ucDiagramSamplePoint14.SampleLabel = "Rpidvelkff";
            this.ucDiagramSamplePoint14.SampleValue = "0";
            this.ucDiagramSamplePoint14.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint14.TabIndex = 3;
            // 
            // ucDiagramSamplePoint15
            // 
            this.ucDiagramSamplePoint15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint15.FromLeft = true;
            this.ucDiagramSamplePoint15.LineWidth = 1;
            this.ucDiagramSamplePoint15.Location = new System.Drawing.Point(902, 531);
            this.ucDiagramSamplePoint15.Name = "ucDiagramSamplePoint15";
            this.ucDiagramSamplePoint15.PassTrough = false;
            this.ucDiagramSamplePoint15.ReadOnly = false;
            this.ucDiagramSamplePoint15.SampleLabel = "Rpidvelkaf";
            this.ucDiagramSamplePoint15.SampleValue = "0";
            this.ucDiagramSamplePoint15.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint15.TabIndex = 3;
            // 
            // ucDiagramSamplePoint16
            // 
            this.ucDiagramSamplePoint16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint16.FromLeft = true;
            this.ucDiagramSamplePoint16.LineWidth = 1;
            this.ucDiagramSamplePoint16.Location = new System.Drawing.Point(902, 590);
            this.ucDiagramSamplePoint16.Name = "ucDiagramSamplePoint16";
            this.ucDiagramSamplePoint16.PassTrough = false;
            this.ucDiagramSamplePoint16.ReadOnly = false;
            this.ucDiagramSamplePoint16.SampleLabel = "Rpidvelkfffc";
            this.ucDiagramSamplePoint16.SampleValue = "0";
            this.ucDiagramSamplePoint16.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint16.TabIndex = 3;
            // 
            // ucDiagramLine21
            // 
            this.ucDiagramLine21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine21.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine21.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine21.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine21.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine21.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine21.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine21.ClickNavigateTo = "";
            this.ucDiagramLine21.LineWidth = 1;
            this.ucDiagramLine21.Location = new System.Drawing.Point(738, 413);
            this.ucDiagramLine21.Name = "ucDiagramLine21";
            this.ucDiagramLine21.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine21.TabIndex = 6;
            // 
            // ucDiagramLine23
            // 
            this.ucDiagramLine23.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine23.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine23.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine23.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine23.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine23.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine23.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine23.ClickNavigateTo = "";
            this.ucDiagramLine23.LineWidth = 1;
            this.ucDiagramLine23.Location = new System.Drawing.Point(738, 531);
            this.ucDiagramLine23.Name = "ucDiagramLine23";
            this.ucDiagramLine23.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine23.TabIndex = 6;
            // 
            // ucDiagramSamplePoint17
            // 
            this.ucDiagramSamplePoint17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint17.FromLeft = false;
            this.ucDiagramSamplePoint17.LineWidth = 1;
            this.ucDiagramSamplePoint17.Location = new System.Drawing.Point(656, 413);
            this.ucDiagramSamplePoint17.Name = "ucDiagramSamplePoint17";
            this.ucDiagramSamplePoint17.PassTrough = false;
            this.ucDiagramSamplePoint17.ReadOnly = false;
            this.ucDiagramSamplePoint17.SampleLabel = "Rpidvelkp";
            this.ucDiagramSamplePoint17.SampleValue = "0";
            this.ucDiagramSamplePoint17.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint17.TabIndex = 3;
            // 
            // ucDiagramSamplePoint18
            // 
            this.ucDiagramSamplePoint18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint18.FromLeft = false;
            this.ucDiagramSamplePoint18.LineWidth = 1;
            this.ucDiagramSamplePoint18.Location = new System.Drawing.Point(656, 472);
            this.ucDiagramSamplePoint18.Name = "ucDiagramSamplePoint18";
            this.ucDiagramSamplePoint18.PassTrough = false;
            this.ucDiagramSamplePoint18.ReadOnly = false;
            this.ucDiagramSamplePoint18.SampleLabel = "Rpidvelki";
            this.ucDiagramSamplePoint18.SampleValue = "0";
            this.ucDiagramSamplePoint18.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint18.TabIndex = 3;
            // 
            // ucDiagramSamplePoint19
            // 
            this.ucDiagramSamplePoint19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint19.FromLeft = false;
            this.ucDiagramSamplePoint19.LineWidth = 1;
            this.ucDiagramSamplePoint19.Location = new System.Drawing.Point(656, 531);
            this.ucDiagramSamplePoint19.Name = "ucDiagramSamplePoint19";
            this.ucDiagramSamplePoint19.PassTrough = false;
            this.ucDiagramSamplePoint19.ReadOnly = false;
            this.ucDiagramSamplePoint19.SampleLabel = "Rpidvelkd";
            this.ucDiagramSamplePoint19.SampleValue = "0";
            this.ucDiagramSamplePoint19.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint19.TabIndex = 3;
            // 
            // ucDiagramLine3
            // 
            this.ucDiagramLine3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine3.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine3.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine3.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine3.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine3.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine3.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine3.ClickNavigateTo = "Position";
            this.ucDiagramLine3.LineWidth = 1;
            this.ucDiagramLine3.Location = new System.Drawing.Point(0, 354);
            this.ucDiagramLine3.Name = "ucDiagramLine3";
            this.ucDiagramLine3.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine3.TabIndex = 4;
            // 
            // ucDiagramSamplePoint20
            // 
            this.ucDiagramSamplePoint20.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint20.FromLeft = true;
            this.ucDiagramSamplePoint20.LineWidth = 1;
            this.ucDiagramSamplePoint20.Location = new System.Drawing.Point(902, 649);
            this.ucDiagramSamplePoint20.Name = "ucDiagramSamplePoint20";
            this.ucDiagramSamplePoint20.PassTrough = false;
            this.ucDiagramSamplePoint20.ReadOnly = false;
            this.ucDiagramSamplePoint20.SampleLabel = "Rpidvelkaw";
            this.ucDiagramSamplePoint20.SampleValue = "0";
            this.ucDiagramSamplePoint20.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint20.TabIndex = 3;
            // 
            // ucDiagramLine8
            // 
            this.ucDiagramLine8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine8.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine8.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine8.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine8.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine8.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine8.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine8.ClickNavigateTo = "";
            this.ucDiagramLine8.LineWidth = 1;
            this.ucDiagramLine8.Location = new System.Drawing.Point(82, 177);
            this.ucDiagramLine8.Name = "ucDiagramLine8";
            this.ucDiagramLine8.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine8.TabIndex = 7;
            // 
            // ucDiagramLine9
            // 
            this.ucDiagramLine9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine9.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine9.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine9.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine9.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine9.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine9.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine9.ClickNavigateTo = "";
            this.ucDiagramLine9.LineWidth = 1;
            this.ucDiagramLine9.Location = new System.Drawing.Point(82, 236);
            this.ucDiagramLine9.Name = "ucDiagramLine9";
            this.ucDiagramLine9.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine9.TabIndex = 7;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.button2, 2);
            this.button2.Location = new System.Drawing.Point(249, 239);
            this.button2.Name = "button2";
            this.tableLayoutPanel1.SetRowSpan(this.button2, 2);
            this.button2.Size = new System.Drawing.Size(158, 112);
            this.button2.TabIndex = 0;
            this.button2.Text = "Filtro\r\nPassa Basso";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // ucDiagramSamplePoint3
            // 
            this.ucDiagramSamplePoint3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint3.FromLeft = true;
            this.ucDiagramSamplePoint3.LineWidth = 1;
            this.ucDiagramSamplePoint3.Location = new System.Drawing.Point(410, 236);
            this.ucDiagramSamplePoint3.Name = "ucDiagramSamplePoint3";
            this.ucDiagramSamplePoint3.PassTrough = true;
            this.ucDiagramSamplePoint3.ReadOnly = true;
            this.ucDiagramSamplePoint3.SampleLabel = "Rfilveloutact";
            this.ucDiagramSamplePoint3.SampleValue = "0";
            this.ucDiagramSamplePoint3.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint3.TabIndex = 3;
            // 
            // ucDiagramLine26
            // 
            this.ucDiagramLine26.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine26.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine26.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine26.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine26.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine26.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine26.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine26.ClickNavigateTo = "";
            this.ucDiagramLine26.LineWidth = 1;
            this.ucDiagramLine26.Location = new System.Drawing.Point(492, 295);
            this.ucDiagramLine26.Name = "ucDiagramLine26";
            this.ucDiagramLine26.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine26.TabIndex = 7;
            // 
            // ucDiagramLine27
            // 
            this.ucDiagramLine27.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine27.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine27.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine27.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine27.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine27.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine27.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine27.ClickNavigateTo = "";
            this.ucDiagramLine27.LineWidth = 1;
            this.ucDiagramLine27.Location = new System.Drawing.Point(492, 236);
            this.ucDiagramLine27.Name = "ucDiagramLine27";
            this.ucDiagramLine27.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine27.TabIndex = 7;
            // 
            // ucDiagramLine28
            // 
            this.ucDiagramLine28.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine28.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine28.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine28.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine28.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine28.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine28.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine28.ClickNavigateTo = "";
            this.ucDiagramLine28.LineWidth = 1;
            this.ucDiagramLine28.Location = new System.Drawing.Point(410, 413);
            this.ucDiagramLine28.Name = "ucDiagramLine28";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramLine28, 2);
            this.ucDiagramLine28.Size = new System.Drawing.Size(82, 118);
            this.ucDiagramLine28.TabIndex = 7;
            // 
            // ucDiagramLine30
            // 
            this.ucDiagramLine30.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine30.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine30.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine30.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine30.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine30.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine30.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine30.ClickNavigateTo = "";
            this.ucDiagramLine30.LineWidth = 1;
            this.ucDiagramLine30.Location = new System.Drawing.Point(738, 472);
            this.ucDiagramLine30.Name = "ucDiagramLine30";
            this.ucDiagramLine30.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine30.TabIndex = 11;
            // 
            // ucDiagramLine18
            // 
            this.ucDiagramLine18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine18.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine18.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_OUT;
            this.ucDiagramLine18.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine18.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine18.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine18.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine18.ClickNavigateTo = "";
            this.ucDiagramLine18.LineWidth = 1;
            this.ucDiagramLine18.Location = new System.Drawing.Point(820, 472);
            this.ucDiagramLine18.Name = "ucDiagramLine18";
            this.ucDiagramLine18.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine18.TabIndex = 6;
            // 
            // ucDiagramLine19
            // 
            this.ucDiagramLine19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine19.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine19.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_OUT;
            this.ucDiagramLine19.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine19.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine19.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine19.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine19.ClickNavigateTo = "";
            this.ucDiagramLine19.LineWidth = 1;
            this.ucDiagramLine19.Location = new System.Drawing.Point(820, 531);
            this.ucDiagramLine19.Name = "ucDiagramLine19";
            this.ucDiagramLine19.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine19.TabIndex = 6;
            // 
            // ucDiagramLine22
            // 
            this.ucDiagramLine22.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine22.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine22.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_OUT;
            this.ucDiagramLine22.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine22.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine22.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine22.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine22.ClickNavigateTo = "";
            this.ucDiagramLine22.LineWidth = 1;
            this.ucDiagramLine22.Location = new System.Drawing.Point(820, 590);
            this.ucDiagramLine22.Name = "ucDiagramLine22";
            this.ucDiagramLine22.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine22.TabIndex = 6;
            // 
            // ucDiagramLine20
            // 
            this.ucDiagramLine20.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine20.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine20.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_OUT;
            this.ucDiagramLine20.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine20.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine20.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine20.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine20.ClickNavigateTo = "";
            this.ucDiagramLine20.LineWidth = 1;
            this.ucDiagramLine20.Location = new System.Drawing.Point(820, 649);
            this.ucDiagramLine20.Name = "ucDiagramLine20";
            this.ucDiagramLine20.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine20.TabIndex = 6;
            // 
            // ucDiagramLine13
            // 
            this.ucDiagramLine13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine13.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine13.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine13.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine13.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine13.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine13.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine13.ClickNavigateTo = "";
            this.ucDiagramLine13.LineWidth = 1;
            this.ucDiagramLine13.Location = new System.Drawing.Point(738, 236);
            this.ucDiagramLine13.Name = "ucDiagramLine13";
            this.ucDiagramLine13.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine13.TabIndex = 6;
            // 
            // ucDiagramLine12
            // 
            this.ucDiagramLine12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine12.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine12.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine12.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine12.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine12.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine12.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine12.ClickNavigateTo = "";
            this.ucDiagramLine12.LineWidth = 1;
            this.ucDiagramLine12.Location = new System.Drawing.Point(738, 177);
            this.ucDiagramLine12.Name = "ucDiagramLine12";
            this.ucDiagramLine12.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine12.TabIndex = 6;
            // 
            // ucDiagramLine14
            // 
            this.ucDiagramLine14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine14.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine14.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine14.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine14.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine14.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine14.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine14.ClickNavigateTo = "";
            this.ucDiagramLine14.LineWidth = 1;
            this.ucDiagramLine14.Location = new System.Drawing.Point(738, 118);
            this.ucDiagramLine14.Name = "ucDiagramLine14";
            this.ucDiagramLine14.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine14.TabIndex = 6;
            // 
            // ucDiagramLine15
            // 
            this.ucDiagramLine15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine15.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine15.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine15.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine15.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine15.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine15.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine15.ClickNavigateTo = "";
            this.ucDiagramLine15.LineWidth = 1;
            this.ucDiagramLine15.Location = new System.Drawing.Point(738, 59);
            this.ucDiagramLine15.Name = "ucDiagramLine15";
            this.ucDiagramLine15.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine15.TabIndex = 6;
            // 
            // ucDiagramLine16
            // 
            this.ucDiagramLine16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine16.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine16.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine16.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine16.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine16.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine16.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine16.ClickNavigateTo = "";
            this.ucDiagramLine16.LineWidth = 1;
            this.ucDiagramLine16.Location = new System.Drawing.Point(738, 0);
            this.ucDiagramLine16.Name = "ucDiagramLine16";
            this.ucDiagramLine16.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine16.TabIndex = 6;
            // 
            // ucDiagramSamplePoint21
            // 
            this.ucDiagramSamplePoint21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint21.FromLeft = true;
            this.ucDiagramSamplePoint21.LineWidth = 1;
            this.ucDiagramSamplePoint21.Location = new System.Drawing.Point(82, 354);
            this.ucDiagramSamplePoint21.Name = "ucDiagramSamplePoint21";
            this.ucDiagramSamplePoint21.PassTrough = true;
            this.ucDiagramSamplePoint21.ReadOnly = true;
            this.ucDiagramSamplePoint21.SampleLabel = "Rfgout32";
            this.ucDiagramSamplePoint21.SampleValue = "0";
            this.ucDiagramSamplePoint21.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint21.TabIndex = 3;
            // 
            // ucDiagramSamplePoint2
            // 
            this.ucDiagramSamplePoint2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint2.FromLeft = true;
            this.ucDiagramSamplePoint2.LineWidth = 1;
            this.ucDiagramSamplePoint2.Location = new System.Drawing.Point(164, 236);
            this.ucDiagramSamplePoint2.Name = "ucDiagramSamplePoint2";
            this.ucDiagramSamplePoint2.PassTrough = true;
            this.ucDiagramSamplePoint2.ReadOnly = true;
            this.ucDiagramSamplePoint2.SampleLabel = "Rfilvelinpact";
            this.ucDiagramSamplePoint2.SampleValue = "0";
            this.ucDiagramSamplePoint2.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint2.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.button1, 2);
            this.button1.Location = new System.Drawing.Point(249, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(158, 53);
            this.button1.TabIndex = 0;
            this.button1.Text = "* 100/60";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ucDiagramSamplePoint1
            // 
            this.ucDiagramSamplePoint1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint1.FromLeft = true;
            this.ucDiagramSamplePoint1.LineWidth = 1;
            this.ucDiagramSamplePoint1.Location = new System.Drawing.Point(410, 59);
            this.ucDiagramSamplePoint1.Name = "ucDiagramSamplePoint1";
            this.ucDiagramSamplePoint1.PassTrough = true;
            this.ucDiagramSamplePoint1.ReadOnly = true;
            this.ucDiagramSamplePoint1.SampleLabel = "Rvelactfc";
            this.ucDiagramSamplePoint1.SampleValue = "0";
            this.ucDiagramSamplePoint1.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint1.TabIndex = 3;
            // 
            // ucDiagramLine24
            // 
            this.ucDiagramLine24.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine24.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine24.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine24.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine24.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine24.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine24.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine24.ClickNavigateTo = "";
            this.ucDiagramLine24.LineWidth = 1;
            this.ucDiagramLine24.Location = new System.Drawing.Point(492, 59);
            this.ucDiagramLine24.Name = "ucDiagramLine24";
            this.ucDiagramLine24.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine24.TabIndex = 13;
            // 
            // ucDiagramLine11
            // 
            this.ucDiagramLine11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine11.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine11.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine11.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine11.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine11.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine11.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine11.ClickNavigateTo = "";
            this.ucDiagramLine11.LineWidth = 1;
            this.ucDiagramLine11.Location = new System.Drawing.Point(164, 59);
            this.ucDiagramLine11.Name = "ucDiagramLine11";
            this.ucDiagramLine11.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine11.TabIndex = 4;
            // 
            // ucDiagramLine5
            // 
            this.ucDiagramLine5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine5.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine5.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine5.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine5.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine5.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine5.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine5.ClickNavigateTo = "";
            this.ucDiagramLine5.LineWidth = 1;
            this.ucDiagramLine5.Location = new System.Drawing.Point(82, 59);
            this.ucDiagramLine5.Name = "ucDiagramLine5";
            this.ucDiagramLine5.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine5.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 59);
            this.label1.TabIndex = 12;
            this.label1.Text = "Real Vel RPM";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDiagramLineGotoFeedback
            // 
            this.ucDiagramLineGotoFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLineGotoFeedback.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLineGotoFeedback.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLineGotoFeedback.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLineGotoFeedback.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLineGotoFeedback.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLineGotoFeedback.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLineGotoFeedback.ClickNavigateTo = "Feedback";
            this.ucDiagramLineGotoFeedback.LineWidth = 1;
            this.ucDiagramLineGotoFeedback.Location = new System.Drawing.Point(0, 59);
            this.ucDiagramLineGotoFeedback.Name = "ucDiagramLineGotoFeedback";
            this.ucDiagramLineGotoFeedback.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLineGotoFeedback.TabIndex = 4;
            // 
            // ucDiagramLine25
            // 
            this.ucDiagramLine25.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine25.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine25.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine25.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine25.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine25.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine25.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine25.ClickNavigateTo = "";
            this.ucDiagramLine25.LineWidth = 1;
            this.ucDiagramLine25.Location = new System.Drawing.Point(82, 118);
            this.ucDiagramLine25.Name = "ucDiagramLine25";
            this.ucDiagramLine25.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine25.TabIndex = 7;
            // 
            // ucDiagramLine29
            // 
            this.ucDiagramLine29.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine29.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine29.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine29.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine29.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.TOP;
            this.ucDiagramLine29.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine29.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine29.ClickNavigateTo = "";
            this.ucDiagramLine29.LineWidth = 1;
            this.ucDiagramLine29.Location = new System.Drawing.Point(246, 177);
            this.ucDiagramLine29.Name = "ucDiagramLine29";
            this.ucDiagramLine29.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine29.TabIndex = 6;
            // 
            // ucDiagramLine31
            // 
            this.ucDiagramLine31.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramLine31.AnchorCapFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine31.AnchorCapT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine31.AnchorCapTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine31.AnchorFrom = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine31.AnchorT = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine31.AnchorTo = EvlaRo._2._8.BlockDiagram.ucDiagramBase.ANCHOR.BOTTOM;
            this.ucDiagramLine31.ClickNavigateTo = "";
            this.ucDiagramLine31.LineWidth = 1;
            this.ucDiagramLine31.Location = new System.Drawing.Point(246, 118);
            this.ucDiagramLine31.Name = "ucDiagramLine31";
            this.ucDiagramLine31.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramLine31.TabIndex = 6;
            // 
            // ucDiagramSamplePoint22
            // 
            this.ucDiagramSamplePoint22.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint22.FromLeft = true;
            this.ucDiagramSamplePoint22.LineWidth = 1;
            this.ucDiagramSamplePoint22.Location = new System.Drawing.Point(328, 118);
            this.ucDiagramSamplePoint22.Name = "ucDiagramSamplePoint22";
            this.ucDiagramSamplePoint22.PassTrough = false;
            this.ucDiagramSamplePoint22.ReadOnly = true;
            this.ucDiagramSamplePoint22.SampleLabel = "Rfilvelfc";
            this.ucDiagramSamplePoint22.SampleValue = "0";
            this.ucDiagramSamplePoint22.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint22.TabIndex = 3;
            // 
            // ucDiagramSamplePoint23
            // 
            this.ucDiagramSamplePoint23.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDiagramSamplePoint23.FromLeft = true;
            this.ucDiagramSamplePoint23.LineWidth = 1;
            this.ucDiagramSamplePoint23.Location = new System.Drawing.Point(328, 177);
            this.ucDiagramSamplePoint23.Name = "ucDiagramSamplePoint23";
            this.ucDiagramSamplePoint23.PassTrough = false;
            this.ucDiagramSamplePoint23.ReadOnly = true;
            this.ucDiagramSamplePoint23.SampleLabel = "Rfilvelpg";
            this.ucDiagramSamplePoint23.SampleValue = "0";
            this.ucDiagramSamplePoint23.Size = new System.Drawing.Size(82, 59);
            this.ucDiagramSamplePoint23.TabIndex = 3;
            // 
            // ucBlockDiagramSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucBlockDiagramSpeed";
            this.Size = new System.Drawing.Size(1067, 708);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableFunctionMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableControlMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button1;
        private ucDiagramSamplePoint ucDiagramSamplePoint2;
        private System.Windows.Forms.Button button3;
        private ucDiagramLine ucDiagramLineGotoFeedback;
        private ucDiagramLine ucDiagramLine7;
        private ucDiagramLine ucDiagramLine5;
        private ucDiagramLine ucDiagramLine8;
        private ucDiagramLine ucDiagramLine9;
        private ucDiagramSamplePoint ucDiagramSamplePoint1;
        private System.Windows.Forms.Button button2;
        private ucDiagramSamplePoint ucDiagramSamplePoint3;
        private ucDiagramOperation ucDiagramOperation1;
        private ucDiagramSamplePoint ucDiagramSamplePoint4;
        private System.Windows.Forms.Button button4;
        private ucDiagramSamplePoint ucDiagramSamplePoint5;
        private ucDiagramLine ucDiagramLine1;
        private ucDiagramLine ucDiagramLine2;
        private ucDiagramSwitch ucDiagramSwitch1;
        private ucDiagramLine ucDiagramLine3;
        private ucDiagramLine ucDiagramLine4;
        private ucDiagramLine ucDiagramLine10;
        private ucDiagramSamplePoint ucDiagramSamplePoint6;
        private ucDiagramSamplePoint ucDiagramSamplePoint7;
        private ucDiagramSamplePoint ucDiagramSamplePoint12;
        private ucDiagramSamplePoint ucDiagramSamplePoint11;
        private ucDiagramSamplePoint ucDiagramSamplePoint10;
        private ucDiagramSamplePoint ucDiagramSamplePoint8;
        private ucDiagramSamplePoint ucDiagramSamplePoint9;
        private ucDiagramLine ucDiagramLine17;
        private ucDiagramSamplePoint ucDiagramSamplePoint13;
        private ucDiagramSamplePoint ucDiagramSamplePoint14;
        private ucDiagramSamplePoint ucDiagramSamplePoint15;
        private ucDiagramSamplePoint ucDiagramSamplePoint16;
        private ucDiagramLine ucDiagramLine21;
        private ucDiagramLine ucDiagramLine23;
        private ucDiagramSamplePoint ucDiagramSamplePoint17;
        private ucDiagramSamplePoint ucDiagramSamplePoint18;
        private ucDiagramSamplePoint ucDiagramSamplePoint19;
        private ucDiagramSamplePoint ucDiagramSamplePoint20;
        private ucDiagramLine ucDiagramLine26;
        private ucDiagramLine ucDiagramLine27;
        private ucDiagramLine ucDiagramLine28;
        private ucDiagramLine ucDiagramLine30;
        private ucDiagramLine ucDiagramLine18;
        private ucDiagramLine ucDiagramLine19;
        private ucDiagramLine ucDiagramLine22;
        private ucDiagramLine ucDiagramLine20;
        private ucDiagramLine ucDiagramLine13;
        private ucDiagramLine ucDiagramLine12;
        private ucDiagramLine ucDiagramLine14;
        private ucDiagramLine ucDiagramLine15;
        private ucDiagramLine ucDiagramLine16;
        private ucDiagramSamplePoint ucDiagramSamplePoint21;
        private ucDiagramLine ucDiagramLine11;
        private System.Windows.Forms.Label label1;
        private ucDiagramLine ucDiagramLine24;
        private ucDiagramLine ucDiagramLine25;
        private ucDiagramLine ucDiagramLine29;
        private ucDiagramLine ucDiagramLine31;
        private ucDiagramSamplePoint ucDiagramSamplePoint22;
        private ucDiagramSamplePoint ucDiagramSamplePoint23;
    }
}
