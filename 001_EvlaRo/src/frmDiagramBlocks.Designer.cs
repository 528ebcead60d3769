namespace EvlaRo
{
    partial class frmDiagramBlock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBlockDiagramAnOverview1 = new _2._8.BlockDiagram.ucBlockDiagramAnOverview();
            this.pnlDetail = new RJCodeUI_M1.RJControls.RJPanel();
            this.btnDrawIO = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucBlockDiagramAnOverview1
            // 
            this.ucBlockDiagramAnOverview1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucBlockDiagramAnOverview1.Location = new System.Drawing.Point(0, 0);
            this.ucBlockDiagramAnOverview1.Name = "ucBlockDiagramAnOverview1";
            this.ucBlockDiagramAnOverview1.Size = new System.Drawing.Size(1159, 166);
            this.ucBlockDiagramAnOverview1.TabIndex = 1;
            this.ucBlockDiagramAnOverview1.OnViewClicked += new EvlaRo._2._8.BlockDiagram.ucBlockDiagramAnOverview.ViewClickedEventHandler(this.ucBlockDiagramAnOverview1_OnViewClicked);
            // 
            // pnlDetail
            // 
            this.pnlDetail.BackColor = System.Drawing.Color.FromArgb(((int)(   ((byte)(250)))), ((int)(((byte)(252)))), ((int)(((byte)(253)))));
            this.pnlDetail.BorderRadius = 0;
            this.pnlDetail.BorderSize = 0;
            this.pnlDetail.Customizable = false;
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(0, 166);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(1159, 600);
            this.pnlDetail.TabIndex = 2;
            // 
            // btnDrawIO
            // 
            this.btnDrawIO.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnDrawIO.Location = new System.Drawing.Point(1013, 95);
            this.btnDrawIO.Name = "btnDrawIO";
            this.btnDrawIO.Size = new System.Drawing.Size(134, 49);
            this.btnDrawIO.TabIndex = 3;
            this.btnDrawIO.Text = "DrawIO";
            this.btnDrawIO.UseVisualStyleBackColor = true;
            this.btnDrawIO.Click += new System.EventHandler(this.btnDrawIO_Click);
            // 
            // frmDiagramBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 766);
            this.Controls.Add(this.btnDrawIO);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.ucBlockDiagramAnOverview1);
            this.DoubleBuffered = true;
            this.Name = "frmDiagramBlock";
            this.Text = "frmDiagramBlock";
            this.ResumeLayout(false);
        }

        #endregion
        private _2._8.BlockDiagram.ucBlockDiagramAnOverview ucBlockDiagramAnOverview1;
        private RJCodeUI_M1.RJControls.RJPanel pnlDetail;
        private Button btnDrawIO;
    }
}
