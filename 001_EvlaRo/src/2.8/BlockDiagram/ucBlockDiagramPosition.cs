/*
 * Draws a fixed block diagram in a bordered user control, placing connector lines and one labelled
 * sample point on an 11-column by 6-row grid of equal percentage cells.
 */
using EvlaRo.Analysis;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvlaRo._2._8.BlockDiagram
{
    public class ucBlockDiagramPosition : UserControl
    {
        private bool updating = false;
        private IContainer components = null;
    


        public ucBlockDiagramPosition()
        {
             InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout stays suspended while the grid and its cells are set up, so placement is worked
        /// out once on resume.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ucDiagramLine5 = new ucDiagramLine();
            this.ucDiagramLine6 = new ucDiagramLine();
            this.ucDiagramLine7 = new ucDiagramLine();
            this.ucDiagramSamplePoint13 = new ucDiagramSamplePoint();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.09091F));
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramLine7, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramSamplePoint13, 9, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 16.666666F));
            this.tableLayoutPanel1.Size = new Size(617, 372);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // ucDiagramLine5
            // 
            this.ucDiagramLine5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.ucDiagramLine5.AnchorCapFrom = ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine5.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine5.AnchorCapTo = ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine5.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine5.AnchorT = ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine5.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;   
            this.ucDiagramLine5.LineWidth = 1;
            this.ucDiagramLine5.Location = new Point(0, 248);
            this.ucDiagramLine5.Name = "ucDiagramLine5";
            this.ucDiagramLine5.Size = new Size(56, 62);
            this.ucDiagramLine5.TabIndex = 4;
            // 
            // ucDiagramLine6
            // 
            this.ucDiagramLine6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.ucDiagramLine6.AnchorCapFrom = ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine6.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine6.AnchorCapTo = ucDiagramBase.ANCHORCAP.ARROW_IN;
            this.ucDiagramLine6.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine6.AnchorT = ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine6.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine6.LineWidth = 1;
            this.ucDiagramLine6.Location = new Point(0, 124);
            this.ucDiagramLine6.Name = "ucDiagramLine6";
            this.ucDiagramLine6.Size = new Size(56, 62);
            this.ucDiagramLine6.TabIndex = 4;
            // 
            // ucDiagramLine7
            // 
            this.ucDiagramLine7.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.ucDiagramLine7.AnchorCapFrom = ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine7.AnchorCapT = ucDiagramBase.ANCHORCAP.NONE;
            this.ucDiagramLine7.AnchorCapTo = ucDiagramBase.ANCHORCAP.ROUND;
            this.ucDiagramLine7.AnchorFrom = ucDiagramBase.ANCHOR.LEFT;
            this.ucDiagramLine7.AnchorT = ucDiagramBase.ANCHOR.NONE;
            this.ucDiagramLine7.AnchorTo = ucDiagramBase.ANCHOR.RIGHT;
            this.ucDiagramLine7.LineWidth = 1;
            this.ucDiagramLine7.Location = new Point(560, 124);
            this.ucDiagramLine7.Name = "ucDiagramLine7";
            this.tableLayoutPanel1.SetRowSpan(this.ucDiagramLine7, 2);
            this.ucDiagramLine7.Size = new Size(57, 124);
            this.ucDiagramLine7.TabIndex = 4;
            // 
            // ucDiagramSamplePoint13
            // 
            this.ucDiagramSamplePoint13.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            this.ucDiagramSamplePoint13.FromLeft = true;
            this.ucDiagramSamplePoint13.LineWidth = 1;
            this.ucDiagramSamplePoint13.Location = new Point(504, 124);
            this.ucDiagramSamplePoint13.Name = "ucDiagramSamplePoint13";
            this.ucDiagramSamplePoint13.PassTrough = false;
            this.ucDiagramSamplePoint13.ReadOnly = false;
            this.ucDiagramSamplePoint13.SampleLabel = "Rposact";
            this.ucDiagramSamplePoint13.SampleValue = "123";
            this.ucDiagramSamplePoint13.Size = new Size(56, 62);
            this.ucDiagramSamplePoint13.TabIndex = 8;

            // 
            // ucBlockDiagramPostion
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle=BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucBlockDiagramPostion";
            this.Size = new Size(617, 372);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TableLayoutPanel tableLayoutPanel1;
        private ucDiagramLine ucDiagramLine5;
        private ucDiagramLine ucDiagramLine6;
        private ucDiagramLine ucDiagramLine7;
        private ucDiagramSamplePoint ucDiagramSamplePoint13;
    }
}
