using System.Drawing;
using System.Windows.Forms;

namespace EvlaRo._2._3.ControlliAusiliari
{
    partial class ucAxisMode
    {
        private bool updating = false;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableFunctionMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableControlMode;
        private System.Windows.Forms.GroupBox gbFunctionMode;
        private System.Windows.Forms.TableLayoutPanel tblFunction;
        private RJCodeUI_M1.RJControls.RJRadioButton rbStepDir;
        private RJCodeUI_M1.RJControls.RJRadioButton rbSpeed;
        private RJCodeUI_M1.RJControls.RJRadioButton rbPosition;
        private RJCodeUI_M1.RJControls.RJRadioButton rbTorque;
        private System.Windows.Forms.GroupBox gbControlMode;
        private System.Windows.Forms.TableLayoutPanel tblControl;
        private RJCodeUI_M1.RJControls.RJRadioButton rbOpenLoop;
        private RJCodeUI_M1.RJControls.RJRadioButton rbClosedLoop;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private RJCodeUI_M1.RJControls.RJRadioButton rbSmartMode;


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAxisMode));
            groupBox2 = new GroupBox();
            tableFunctionMode = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableControlMode = new TableLayoutPanel();
            gbFunctionMode = new GroupBox();
            tblFunction = new TableLayoutPanel();
            rbStepDir = new RJCodeUI_M1.RJControls.RJRadioButton();
            rbSpeed = new RJCodeUI_M1.RJControls.RJRadioButton();
            rbPosition = new RJCodeUI_M1.RJControls.RJRadioButton();
            rbTorque = new RJCodeUI_M1.RJControls.RJRadioButton();
            gbControlMode = new GroupBox();
            tblControl = new TableLayoutPanel();
            rbSmartMode = new RJCodeUI_M1.RJControls.RJRadioButton();
            rbOpenLoop = new RJCodeUI_M1.RJControls.RJRadioButton();
            rbClosedLoop = new RJCodeUI_M1.RJControls.RJRadioButton();
            rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            groupBox2.SuspendLayout();
            gbFunctionMode.SuspendLayout();
            tblFunction.SuspendLayout();
            gbControlMode.SuspendLayout();
            tblControl.SuspendLayout();
            rjPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableFunctionMode);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableFunctionMode
            // 
            resources.ApplyResources(tableFunctionMode, "tableFunctionMode");
            tableFunctionMode.Name = "tableFunctionMode";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // tableControlMode
            // 
            resources.ApplyResources(tableControlMode, "tableControlMode");
            tableControlMode.Name = "tableControlMode";
            // 
            // gbFunctionMode
            // 
            resources.ApplyResources(gbFunctionMode, "gbFunctionMode");
            gbFunctionMode.Controls.Add(tblFunction);
            gbFunctionMode.Name = "gbFunctionMode";
            gbFunctionMode.TabStop = false;
            // 
            // tblFunction
            // 
            resources.ApplyResources(tblFunction, "tblFunction");
            tblFunction.Controls.Add(rbStepDir, 2, 0);
            tblFunction.Controls.Add(rbSpeed, 1, 0);
            tblFunction.Controls.Add(rbPosition, 0, 0);
            tblFunction.Controls.Add(rbTorque, 3, 0);
            tblFunction.Name = "tblFunction";
            // 
            // rbStepDir
            // 
            resources.ApplyResources(rbStepDir, "rbStepDir");
            rbStepDir.CheckedColor = Color.FromArgb(31, 121, 180);
            rbStepDir.Customizable = false;
            rbStepDir.ForeColor = Color.FromArgb(132, 129, 132);
            rbStepDir.Name = "rbStepDir";
            rbStepDir.TabStop = true;
            rbStepDir.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbStepDir.UseVisualStyleBackColor = true;
            rbStepDir.CheckedChanged += rbFunctionMode_CheckedChanged;
            // 
            // rbSpeed
            // 
            resources.ApplyResources(rbSpeed, "rbSpeed");
            rbSpeed.CheckedColor = Color.FromArgb(31, 121, 180);
            rbSpeed.Customizable = false;
            rbSpeed.ForeColor = Color.FromArgb(132, 129, 132);
            rbSpeed.Name = "rbSpeed";
            rbSpeed.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbSpeed.UseVisualStyleBackColor = true;
            rbSpeed.CheckedChanged += rbFunctionMode_CheckedChanged;
            // 
            // rbPosition
            // 
            resources.ApplyResources(rbPosition, "rbPosition");
            rbPosition.Checked = true;
            rbPosition.CheckedColor = Color.FromArgb(31, 121, 180);
            rbPosition.Customizable = false;
            rbPosition.ForeColor = Color.FromArgb(132, 129, 132);
            rbPosition.Name = "rbPosition";
            rbPosition.TabStop = true;
            rbPosition.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbPosition.UseVisualStyleBackColor = true;
            rbPosition.CheckedChanged += rbFunctionMode_CheckedChanged;
            // 
            // rbTorque
            // 
            resources.ApplyResources(rbTorque, "rbTorque");
            rbTorque.CheckedColor = Color.FromArgb(31, 121, 180);
            rbTorque.Customizable = false;
            rbTorque.ForeColor = Color.FromArgb(132, 129, 132);
            rbTorque.Name = "rbTorque";
            rbTorque.TabStop = true;
            rbTorque.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbTorque.UseVisualStyleBackColor = true;
            rbTorque.CheckedChanged += rbFunctionMode_CheckedChanged;
            // 
            // gbControlMode
            // 
            resources.ApplyResources(gbControlMode, "gbControlMode");
            gbControlMode.Controls.Add(tblControl);
            gbControlMode.Name = "gbControlMode";
            gbControlMode.TabStop = false;
            // 
            // tblControl
            // 
            resources.ApplyResources(tblControl, "tblControl");
            tblControl.Controls.Add(rbSmartMode, 0, 0);
            tblControl.Controls.Add(rbOpenLoop, 1, 0);
            tblControl.Controls.Add(rbClosedLoop, 2, 0);
            tblControl.Name = "tblControl";
            // 
            // rbSmartMode
            // 
            resources.ApplyResources(rbSmartMode, "rbSmartMode");
            rbSmartMode.Checked = true;
            rbSmartMode.CheckedColor = Color.FromArgb(31, 121, 180);
            rbSmartMode.Customizable = false;
            rbSmartMode.ForeColor = Color.FromArgb(132, 129, 132);
            rbSmartMode.Name = "rbSmartMode";
            rbSmartMode.TabStop = true;
            rbSmartMode.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbSmartMode.UseVisualStyleBackColor = true;
            rbSmartMode.CheckedChanged += rbControlMode_CheckedChanged;
            // 
            // rbOpenLoop
            // 
            resources.ApplyResources(rbOpenLoop, "rbOpenLoop");
            rbOpenLoop.CheckedColor = Color.FromArgb(31, 121, 180);
            rbOpenLoop.Customizable = false;
            rbOpenLoop.ForeColor = Color.FromArgb(132, 129, 132);
            rbOpenLoop.Name = "rbOpenLoop";
            rbOpenLoop.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbOpenLoop.UseVisualStyleBackColor = true;
            rbOpenLoop.CheckedChanged += rbControlMode_CheckedChanged;
            // 
            // rbClosedLoop
            // 
            resources.ApplyResources(rbClosedLoop, "rbClosedLoop");
            rbClosedLoop.CheckedColor = Color.FromArgb(31, 121, 180);
            rbClosedLoop.Customizable = false;
            rbClosedLoop.ForeColor = Color.FromArgb(132, 129, 132);
            rbClosedLoop.Name = "rbClosedLoop";
            rbClosedLoop.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbClosedLoop.UseVisualStyleBackColor = true;
            rbClosedLoop.CheckedChanged += rbControlMode_CheckedChanged;
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(gbControlMode);
            rjPanel1.Controls.Add(gbFunctionMode);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // ucAxisMode
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            Name = "ucAxisMode";
            groupBox2.ResumeLayout(false);
            gbFunctionMode.ResumeLayout(false);
            tblFunction.ResumeLayout(false);
            tblFunction.PerformLayout();
            gbControlMode.ResumeLayout(false);
            tblControl.ResumeLayout(false);
            tblControl.PerformLayout();
            rjPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
