namespace EvlaRo._2._8.BlockDiagram {
	partial class ucBlockDiagramFeedback {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			button1 = new Button();
			ucDiagramLine1 = new ucDiagramLine();
			ucDiagramLine2 = new ucDiagramLine();
			tableLayoutPanel1 = new TableLayoutPanel();
			button2 = new Button();
			ucDiagramSwitch1 = new ucDiagramSwitch();
			ucDiagramLine4 = new ucDiagramLine();
			ucDiagramSamplePoint2 = new ucDiagramSamplePoint();
			button3 = new Button();
			ucDiagramSamplePoint1 = new ucDiagramSamplePoint();
			ucDiagramLine5 = new ucDiagramLine();
			ucDiagramLine6 = new ucDiagramLine();
			label1 = new Label();
			label2 = new Label();
			ucDiagramLine7 = new ucDiagramLine();
			ucDiagramSamplePoint13 = new ucDiagramSamplePoint();
			ucDiagramSamplePoint14 = new ucDiagramSamplePoint();
			ucDiagramLine8 = new ucDiagramLine();
			ucDiagramLine9 = new ucDiagramLine();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// button1
			// 
			button1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.SetColumnSpan(button1, 2);
			button1.Location = new Point(93, 143);
			button1.Name = "button1";
			button1.Size = new Size(174, 64);
			button1.TabIndex = 0;
			button1.Text = "Calcolo\r\nVelocità RPM";
			button1.UseVisualStyleBackColor = true;
			// 
			// ucDiagramLine1
			// 
			ucDiagramLine1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine1.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine1.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine1.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine1.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
			ucDiagramLine1.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine1.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine1.ClickNavigateTo = "";
			ucDiagramLine1.LineWidth = 1;
			ucDiagramLine1.Location = new Point(270, 140);
			ucDiagramLine1.Name = "ucDiagramLine1";
			ucDiagramLine1.Size = new Size(90, 70);
			ucDiagramLine1.TabIndex = 1;
			// 
			// ucDiagramLine2
			// 
			ucDiagramLine2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine2.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine2.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine2.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine2.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
			ucDiagramLine2.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine2.AnchorTo = ucDiagramBase.ANCHOR.TOP;
			ucDiagramLine2.ClickNavigateTo = "";
			ucDiagramLine2.LineWidth = 1;
			ucDiagramLine2.Location = new Point(270, 280);
			ucDiagramLine2.Name = "ucDiagramLine2";
			ucDiagramLine2.Size = new Size(90, 70);
			ucDiagramLine2.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 10;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.999998F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			tableLayoutPanel1.Controls.Add(ucDiagramLine2, 3, 4);
			tableLayoutPanel1.Controls.Add(button1, 1, 2);
			tableLayoutPanel1.Controls.Add(button2, 1, 4);
			tableLayoutPanel1.Controls.Add(ucDiagramSwitch1, 4, 2);
			tableLayoutPanel1.Controls.Add(ucDiagramLine4, 3, 3);
			tableLayoutPanel1.Controls.Add(ucDiagramSamplePoint2, 5, 2);
			tableLayoutPanel1.Controls.Add(button3, 6, 2);
			tableLayoutPanel1.Controls.Add(ucDiagramSamplePoint1, 8, 2);
			tableLayoutPanel1.Controls.Add(ucDiagramLine5, 0, 4);
			tableLayoutPanel1.Controls.Add(ucDiagramLine6, 0, 2);
			tableLayoutPanel1.Controls.Add(label1, 4, 1);
			tableLayoutPanel1.Controls.Add(label2, 4, 4);
			tableLayoutPanel1.Controls.Add(ucDiagramLine7, 9, 2);
			tableLayoutPanel1.Controls.Add(ucDiagramSamplePoint13, 7, 4);
			tableLayoutPanel1.Controls.Add(ucDiagramSamplePoint14, 7, 5);
			tableLayoutPanel1.Controls.Add(ucDiagramLine8, 6, 4);
			tableLayoutPanel1.Controls.Add(ucDiagramLine9, 6, 5);
			tableLayoutPanel1.Controls.Add(ucDiagramLine1, 3, 2);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 7;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.285714F));
			tableLayoutPanel1.Size = new Size(902, 493);
			tableLayoutPanel1.TabIndex = 2;
			// 
			// button2
			// 
			button2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.SetColumnSpan(button2, 2);
			button2.Location = new Point(93, 283);
			button2.Name = "button2";
			button2.Size = new Size(174, 64);
			button2.TabIndex = 0;
			button2.Text = "Calcolo\r\nVelocità RPM";
			button2.UseVisualStyleBackColor = true;
			// 
			// ucDiagramSwitch1
			// 
			ucDiagramSwitch1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramSwitch1.ChoiceCount = 2;
			ucDiagramSwitch1.ChoiceSelected = 0;
			ucDiagramSwitch1.LineWidth = 1;
			ucDiagramSwitch1.Location = new Point(360, 140);
			ucDiagramSwitch1.Name = "ucDiagramSwitch1";
			tableLayoutPanel1.SetRowSpan(ucDiagramSwitch1, 2);
			ucDiagramSwitch1.Size = new Size(90, 140);
			ucDiagramSwitch1.TabIndex = 2;
			// 
			// ucDiagramLine4
			// 
			ucDiagramLine4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine4.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine4.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine4.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine4.AnchorFrom = ucDiagramBase.ANCHOR.BOTTOM;
			ucDiagramLine4.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine4.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine4.ClickNavigateTo = "";
			ucDiagramLine4.LineWidth = 1;
			ucDiagramLine4.Location = new Point(270, 210);
			ucDiagramLine4.Name = "ucDiagramLine4";
			ucDiagramLine4.Size = new Size(90, 70);
			ucDiagramLine4.TabIndex = 1;
			// 
			// ucDiagramSamplePoint2
			// 
			ucDiagramSamplePoint2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramSamplePoint2.FromLeft = true;
			ucDiagramSamplePoint2.LineWidth = 1;
			ucDiagramSamplePoint2.Location = new Point(450, 140);
			ucDiagramSamplePoint2.Name = "ucDiagramSamplePoint2";
			ucDiagramSamplePoint2.PassTrough = true;
			ucDiagramSamplePoint2.ReadOnly = true;
			tableLayoutPanel1.SetRowSpan(ucDiagramSamplePoint2, 2);
			ucDiagramSamplePoint2.SampleLabel = "Rfilvelactinp";
			ucDiagramSamplePoint2.SampleValue = "0";
			ucDiagramSamplePoint2.Size = new Size(90, 140);
			ucDiagramSamplePoint2.TabIndex = 3;
			// 
			// button3
			// 
			button3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tableLayoutPanel1.SetColumnSpan(button3, 2);
			button3.Location = new Point(543, 143);
			button3.Name = "button3";
			tableLayoutPanel1.SetRowSpan(button3, 2);
			button3.Size = new Size(174, 134);
			button3.TabIndex = 0;
			button3.Text = "Filtro\r\nPassa Basso";
			button3.UseVisualStyleBackColor = true;
			// 
			// ucDiagramSamplePoint1
			// 
			ucDiagramSamplePoint1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramSamplePoint1.FromLeft = true;
			ucDiagramSamplePoint1.LineWidth = 1;
			ucDiagramSamplePoint1.Location = new Point(720, 140);
			ucDiagramSamplePoint1.Name = "ucDiagramSamplePoint1";
			ucDiagramSamplePoint1.PassTrough = true;
			ucDiagramSamplePoint1.ReadOnly = true;
			tableLayoutPanel1.SetRowSpan(ucDiagramSamplePoint1, 2);
			ucDiagramSamplePoint1.SampleLabel = "Rfilvelactout";
			ucDiagramSamplePoint1.SampleValue = "0";
			ucDiagramSamplePoint1.Size = new Size(90, 140);
			ucDiagramSamplePoint1.TabIndex = 3;
			// 
			// ucDiagramLine5
			// 
			ucDiagramLine5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine5.AnchorCapFrom = ucDiagramBase.ANCHORCAP.ROUND;
			ucDiagramLine5.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine5.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine5.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
			ucDiagramLine5.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine5.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine5.ClickNavigateTo = "Step";
			ucDiagramLine5.LineWidth = 1;
			ucDiagramLine5.Location = new Point(0, 280);
			ucDiagramLine5.Name = "ucDiagramLine5";
			ucDiagramLine5.Size = new Size(90, 70);
			ucDiagramLine5.TabIndex = 4;
			// 
			// ucDiagramLine6
			// 
			ucDiagramLine6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine6.AnchorCapFrom = ucDiagramBase.ANCHORCAP.ROUND;
			ucDiagramLine6.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine6.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine6.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
			ucDiagramLine6.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine6.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine6.ClickNavigateTo = "Encoder";
			ucDiagramLine6.LineWidth = 1;
			ucDiagramLine6.Location = new Point(0, 140);
			ucDiagramLine6.Name = "ucDiagramLine6";
			ucDiagramLine6.Size = new Size(90, 70);
			ucDiagramLine6.TabIndex = 4;
			// 
			// label1
			// 
			label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			label1.Location = new Point(363, 70);
			label1.Name = "label1";
			label1.Size = new Size(84, 70);
			label1.TabIndex = 5;
			label1.Text = "Closed Loop";
			label1.TextAlign = ContentAlignment.BottomCenter;
			// 
			// label2
			// 
			label2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			label2.Location = new Point(363, 280);
			label2.Name = "label2";
			label2.Size = new Size(84, 70);
			label2.TabIndex = 5;
			label2.Text = "Open Loop\r\nSmart";
			label2.TextAlign = ContentAlignment.TopCenter;
			// 
			// ucDiagramLine7
			// 
			ucDiagramLine7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine7.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine7.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine7.AnchorCapTo = ucDiagramBase.ANCHORCAP.ROUND;
			ucDiagramLine7.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
			ucDiagramLine7.AnchorT = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine7.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine7.ClickNavigateTo = "Speed";
			ucDiagramLine7.LineWidth = 1;
			ucDiagramLine7.Location = new Point(810, 140);
			ucDiagramLine7.Name = "ucDiagramLine7";
			tableLayoutPanel1.SetRowSpan(ucDiagramLine7, 2);
			ucDiagramLine7.Size = new Size(92, 140);
			ucDiagramLine7.TabIndex = 4;
			// 
			// ucDiagramSamplePoint13
			// 
			ucDiagramSamplePoint13.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramSamplePoint13.FromLeft = true;
			ucDiagramSamplePoint13.LineWidth = 1;
			ucDiagramSamplePoint13.Location = new Point(630, 280);
			ucDiagramSamplePoint13.Name = "ucDiagramSamplePoint13";
			ucDiagramSamplePoint13.PassTrough = false;
			ucDiagramSamplePoint13.ReadOnly = true;
			ucDiagramSamplePoint13.SampleLabel = "Rfilfcvelactfc";
			ucDiagramSamplePoint13.SampleValue = "123";
			ucDiagramSamplePoint13.Size = new Size(90, 70);
			ucDiagramSamplePoint13.TabIndex = 7;
			// 
			// ucDiagramSamplePoint14
			// 
			ucDiagramSamplePoint14.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramSamplePoint14.FromLeft = true;
			ucDiagramSamplePoint14.LineWidth = 1;
			ucDiagramSamplePoint14.Location = new Point(630, 350);
			ucDiagramSamplePoint14.Name = "ucDiagramSamplePoint14";
			ucDiagramSamplePoint14.PassTrough = false;
			ucDiagramSamplePoint14.ReadOnly = true;
			ucDiagramSamplePoint14.SampleLabel = "Rfilfcvelactfo";
			ucDiagramSamplePoint14.SampleValue = "123";
			ucDiagramSamplePoint14.Size = new Size(90, 70);
			ucDiagramSamplePoint14.TabIndex = 8;
			// 
			// ucDiagramLine8
			// 
			ucDiagramLine8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine8.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine8.AnchorCapT = ucDiagramBase.ANCHORCAP.ARROW_IN;
			ucDiagramLine8.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine8.AnchorFrom = ucDiagramBase.ANCHOR.TOP;
			ucDiagramLine8.AnchorT = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine8.AnchorTo = ucDiagramBase.ANCHOR.BOTTOM;
			ucDiagramLine8.ClickNavigateTo = "";
			ucDiagramLine8.LineWidth = 1;
			ucDiagramLine8.Location = new Point(540, 280);
			ucDiagramLine8.Name = "ucDiagramLine8";
			ucDiagramLine8.Size = new Size(90, 70);
			ucDiagramLine8.TabIndex = 10;
			// 
			// ucDiagramLine9
			// 
			ucDiagramLine9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ucDiagramLine9.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine9.AnchorCapT = ucDiagramBase.ANCHORCAP.ARROW_IN;
			ucDiagramLine9.AnchorCapTo = ucDiagramBase.ANCHORCAP.NONE;
			ucDiagramLine9.AnchorFrom = ucDiagramBase.ANCHOR.TOP;
			ucDiagramLine9.AnchorT = ucDiagramBase.ANCHOR.RIGHT;
			ucDiagramLine9.AnchorTo = ucDiagramBase.ANCHOR.NONE;
			ucDiagramLine9.ClickNavigateTo = "";
			ucDiagramLine9.LineWidth = 1;
			ucDiagramLine9.Location = new Point(540, 350);
			ucDiagramLine9.Name = "ucDiagramLine9";
			ucDiagramLine9.Size = new Size(90, 70);
			ucDiagramLine9.TabIndex = 10;
			// 
			// ucBlockDiagramFeedback
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(tableLayoutPanel1);
			Name = "ucBlockDiagramFeedback";
			Size = new Size(902, 493);
			tableLayoutPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		private Button button1;
		private ucDiagramLine ucDiagramLine1;
		private ucDiagramLine ucDiagramLine2;
		private TableLayoutPanel tableLayoutPanel1;
		private ucDiagramLine ucDiagramLine4;
		private Button button2;
		private ucDiagramSwitch ucDiagramSwitch1;
		private Button button3;
		private ucDiagramSamplePoint ucDiagramSamplePoint1;
		private ucDiagramSamplePoint ucDiagramSamplePoint2;
		private ucDiagramLine ucDiagramLine5;
		private ucDiagramLine ucDiagramLine6;
		private Label label1;
		private Label label2;
		private ucDiagramLine ucDiagramLine7;
		private ucDiagramSamplePoint ucDiagramSamplePoint13;
		private ucDiagramSamplePoint ucDiagramSamplePoint14;
		private ucDiagramLine ucDiagramLine8;
		private ucDiagramLine ucDiagramLine9;
	}
}
