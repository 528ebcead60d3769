/*
 * A user control for choosing an axis function mode (position, speed, torque or step/dir) and a
 * control mode (smart, open loop or closed loop) with radio buttons, and for converting that
 * choice to and from an ENUM_RCONFIG value through AxisModes. SetMode writes the radio buttons
 * while the shared updating flag is raised, so the CheckedChanged handlers do not raise
 * ModeChanged for changes made in code. User changes go through the handlers to OnModeChanged,
 * which raises ModeChanged and then calls SetMode(null, null) to refresh the warning colour on the
 * function table. Choosing torque forces closed loop and disables the other control modes.
 */
using WelroBex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvlaRo._2._3.ControlliAusiliari
{
    [DefaultEvent(nameof(ModeChanged))]
    public partial class ucAxisMode : UserControl
    {
        public ucAxisMode()
        {
            InitializeComponent();
            // Hooks Control_Click into this control through the ToolsGARDENIA helper so that
            // clicks come out as ControlClicked.
            ToolsGARDENIA.ToolsControls.AttachClickEventRecursive(this, Control_Click);
        }

        [Browsable(true)]
        public event EventHandler ModeChanged;

        [Browsable(true)]
        public event EventHandler ControlClicked;

        /// <summary>
        /// A null argument leaves that group as it is, so SetMode(null, null) only recomputes the
        /// function table colour. Checking a button here fires CheckedChanged, but updating keeps
        /// ModeChanged from being raised.
        /// </summary>
        public void SetMode(AxisModes.EnumFunctionMode? functionMode = null, AxisModes.EnumControlMode? controlMode = null)
        {
            updating = true;
            if (functionMode != null)
                switch (functionMode)
                {
                    // None has no button of its own, so it is shown by clearing all four.
                    case AxisModes.EnumFunctionMode.None:
                        rbPosition.Checked = false;
                        rbSpeed.Checked = false;
                        rbTorque.Checked = false;
                        rbStepDir.Checked = false;
                        break;

                    case AxisModes.EnumFunctionMode.Position:
                        rbPosition.Checked = true;
                        break;

                    case AxisModes.EnumFunctionMode.Speed:
                        rbSpeed.Checked = true;
                        break;

                    case AxisModes.EnumFunctionMode.Torque:
                        rbTorque.Checked = true;
                        break;

                    case AxisModes.EnumFunctionMode.StepDir:
                        rbStepDir.Checked = true;
                        break;
                }

            if (controlMode != null)
                switch (controlMode)
                {
                    case AxisModes.EnumControlMode.None:
                        rbSmartMode.Checked = false;
                        rbOpenLoop.Checked = false;
                        rbClosedLoop.Checked = false;
                        break;

                    case AxisModes.EnumControlMode.Smart:
                        rbSmartMode.Checked = true;
                        break;

                    case AxisModes.EnumControlMode.ClosedLoop:
                        rbClosedLoop.Checked = true;
                        break;

                    case AxisModes.EnumControlMode.OpenLoop:
                        rbOpenLoop.Checked = true;
                        break;
                }

            // The flag is lowered before the colour step. For example, after SetMode(None) no
            // function button is checked and the table turns orange.
            updating = false;
            if (!rbPosition.Checked && !rbSpeed.Checked && !rbTorque.Checked && !rbStepDir.Checked)
                tblFunction.BackColor = RJCodeUI_M1.Settings.RJColors.GARDENIA_Orange;
            else
                tblFunction.BackColor = Control.DefaultBackColor;
        }

        public void SetMode(EnumRegistri.ENUM_RCONFIG mode)
        {
            // FromRCONFIG returns a pair: Item1 is the function mode and Item2 is the control
            // mode.
            var modeResult = AxisModes.FromRCONFIG(mode);
            SetMode(modeResult.Item1, modeResult.Item2);
        }

        /// <summary>
        /// Only unchecked buttons are disabled, so the current choice stays usable until
        /// EnableAllFunctions is called.
        /// </summary>
        public void DisableNotCheckedFunction()
        {
            rbPosition.Enabled = rbPosition.Checked;
            rbSpeed.Enabled = rbSpeed.Checked;
            rbTorque.Enabled = rbTorque.Checked;
            rbStepDir.Enabled = rbStepDir.Checked;
        }

        public void EnableAllFunctions()
        {
            rbPosition.Enabled = true;
            rbSpeed.Enabled = true;
            rbTorque.Enabled = true;
            rbStepDir.Enabled = true;
        }

        public AxisModes.EnumControlMode GetControlMode()
        {
            // With no button checked, the result is None. If more than one were checked, the last
            // test below would win.
            var mode = AxisModes.EnumControlMode.None;
            if (rbSmartMode.Checked)
                mode = AxisModes.EnumControlMode.Smart;
            if (rbClosedLoop.Checked)
                mode = AxisModes.EnumControlMode.ClosedLoop;
            if (rbOpenLoop.Checked)
                mode = AxisModes.EnumControlMode.OpenLoop;
            return mode;
        }

        public AxisModes.EnumFunctionMode GetFunctionMode()
        {
            var mode = AxisModes.EnumFunctionMode.None;
            if (rbPosition.Checked)
                mode = AxisModes.EnumFunctionMode.Position;
            if (rbSpeed.Checked)
                mode = AxisModes.EnumFunctionMode.Speed;
            if (rbTorque.Checked)
                mode = AxisModes.EnumFunctionMode.Torque;
            if (rbStepDir.Checked)
                mode = AxisModes.EnumFunctionMode.StepDir;
            return mode;
        }

        public EnumRegistri.ENUM_RCONFIG GetRCONFIG()
        {
            var f = GetFunctionMode();
            var c = GetControlMode();
            return AxisModes.ToRCONFIG(f, c);
        }

        /// <summary>
        /// Unchecking a button also fires CheckedChanged, so only the button that became checked
        /// acts.
        /// </summary>
        private void rbFunctionMode_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            if (rb != null && rb.Checked)
            {
                // The caller's flag is saved, and updating is raised so that control-mode changes
                // made below do not raise a second ModeChanged. The saved value is restored before
                // OnModeChanged, so a user click notifies once, while a change made from inside
                // SetMode stays silent.
                var value = updating;
                updating = true;
                rbSmartMode.Enabled = true;
                rbClosedLoop.Enabled = true;
                rbOpenLoop.Enabled = true;
                // Torque allows only closed loop, which is enabled and selected here.
                if (rbTorque.Checked)
                {
                    rbSmartMode.Enabled = false;
                    rbClosedLoop.Enabled = true;
                    rbOpenLoop.Enabled = false;
                    rbClosedLoop.Checked = true;
                }
                // This ensures a control mode is always set, falling back to Smart, for example
                // after SetMode with EnumControlMode.None.
                if (!rbSmartMode.Checked && !rbOpenLoop.Checked && !rbClosedLoop.Checked)
                {
                    rbSmartMode.Checked = true;
                }
                updating = value;
                OnModeChanged();
            }
        }

        public void disable_step_dir()
        {
            rbStepDir.Enabled = false;
        }
        public void enable_step_dir()
        {
            rbStepDir.Enabled = true;
        }

        private void rbControlMode_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            if (rb != null && rb.Checked)
            {
                OnModeChanged();
            }
        }

        /// <summary>
        /// SetMode(null, null) recolours the function table after listeners have run, and it leaves
        /// updating false.
        /// </summary>
        protected virtual void OnModeChanged()
        {
            if (!updating)
            {
                ModeChanged?.Invoke(this, EventArgs.Empty);
                SetMode(null, null);
            }
        }

        private void Control_Click(object sender, EventArgs e)
        {
            // Clicks that happen while SetMode is writing the buttons are not forwarded.
            if (!updating)
                ControlClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; base.Dispose disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
