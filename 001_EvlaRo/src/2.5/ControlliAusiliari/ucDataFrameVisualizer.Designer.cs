using System.Drawing;
using System.Windows.Forms;

namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucDataFrameVisualizer
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDataFrameVisualizer));
            pnlAbsEncFrame = new RJCodeUI_M1.RJControls.RJPanel();
            tableFrame = new TableLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            rjLabel2 = new RJCodeUI_M1.RJControls.RJLabel();
            rjLabel1 = new RJCodeUI_M1.RJControls.RJLabel();
            lblAbsEncDataCorrectnes = new RJCodeUI_M1.RJControls.RJLabel();
            pnlAbsEncFrame.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlAbsEncFrame
            // 
            pnlAbsEncFrame.BackColor = Color.FromArgb(250, 252, 253);
            pnlAbsEncFrame.BorderRadius = 0;
            pnlAbsEncFrame.BorderSize = 1;
            pnlAbsEncFrame.Controls.Add(tableFrame);
            pnlAbsEncFrame.Controls.Add(tableLayoutPanel1);
            pnlAbsEncFrame.Customizable = false;
            resources.ApplyResources(pnlAbsEncFrame, "pnlAbsEncFrame");
            pnlAbsEncFrame.Name = "pnlAbsEncFrame";
            resources.ApplyResources(tableFrame, "tableFrame");
            tableFrame.Name = "tableFrame";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(rjLabel2, 1, 0);
            tableLayoutPanel1.Controls.Add(rjLabel1, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rjLabel2
            // 
            resources.ApplyResources(rjLabel2, "rjLabel2");
            rjLabel2.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel2.LinkLabel = false;
            rjLabel2.Name = "rjLabel2";
            rjLabel2.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // lblAbsEncDataCorrectnes
            // 
            lblAbsEncDataCorrectnes.BackColor = Color.Transparent;
            resources.ApplyResources(lblAbsEncDataCorrectnes, "lblAbsEncDataCorrectnes");
            lblAbsEncDataCorrectnes.ForeColor = Color.FromArgb(132, 129, 132);
            lblAbsEncDataCorrectnes.LinkLabel = false;
            lblAbsEncDataCorrectnes.Name = "lblAbsEncDataCorrectnes";
            lblAbsEncDataCorrectnes.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // ucDataFrameVisualizer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlAbsEncFrame);
            Controls.Add(lblAbsEncDataCorrectnes);
            Name = "ucDataFrameVisualizer";
            pnlAbsEncFrame.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private RJCodeUI_M1.RJControls.RJPanel pnlAbsEncFrame;
        private RJCodeUI_M1.RJControls.RJLabel lblAbsEncDataCorrectnes;
        private TableLayoutPanel tableFrame;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel1;
        private RJCodeUI_M1.RJControls.RJLabel rjLabel2;
        private TableLayoutPanel tableLayoutPanel1;
    }
}
