using System.Drawing;
using System.Windows.Forms;

namespace EvlaRo._2._5.ControlliAusiliari
{
    partial class ucLed
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, altrimenti false.</param>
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
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            radioButtonLed = new RJCodeUI_M1.RJControls.RJRadioButton();
            rjPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(radioButtonLed);
            rjPanel1.Customizable = false;
            rjPanel1.Dock = DockStyle.Top;
            rjPanel1.Location = new Point(0, 0);
            rjPanel1.Name = "rjPanel1";
            rjPanel1.Size = new Size(272, 25);
            rjPanel1.TabIndex = 0;
            // 
            // radioButtonLed
            // 
            radioButtonLed.AutoEllipsis = true;
            radioButtonLed.Checked = true;
            radioButtonLed.CheckedColor = Color.FromArgb(31, 121, 180);
            radioButtonLed.Customizable = false;
            radioButtonLed.Dock = DockStyle.Top;
            radioButtonLed.Font = new Font("Verdana", 9.5F);
            radioButtonLed.ForeColor = Color.FromArgb(132, 129, 132);
            radioButtonLed.Location = new Point(0, 0);
            radioButtonLed.MinimumSize = new Size(0, 21);
            radioButtonLed.Name = "radioButtonLed";
            radioButtonLed.Padding = new Padding(10, 0, 0, 0);
            radioButtonLed.Size = new Size(272, 25);
            radioButtonLed.TabIndex = 0;
            radioButtonLed.TabStop = true;
            radioButtonLed.UnCheckedColor = Color.FromArgb(104, 110, 134);
            radioButtonLed.UseVisualStyleBackColor = true;
            // 
            // ucLed
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            Name = "ucLed";
            Size = new Size(272, 25);
            rjPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJRadioButton radioButtonLed;
    }
}
