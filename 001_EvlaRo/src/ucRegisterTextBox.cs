/*
 * Numeric text box tied by `RegisterName` to a register of the currently selected axis. Keystrokes
 * are filtered to digits, culture separators, minus sign and backspace. `Value` is re-parsed on
 * every text change and again on validation, and validation writes it into the register.
 * `RefreshValue` pulls the register's value back into the text, and the copy methods move a value
 * between the register's online and offline sides.
 */
using RJCodeUI_M1.Settings;
using WelroBex;
using System.Globalization;
using ToolsGARDENIA;

namespace EvlaRo
{
    public class ucRegisterTextBox : RJCodeUI_M1.RJControls.RJTextBox
    {
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Chooses which side of the register this box reads and writes: online when true, offline
        /// when false.
        /// </summary>
        public bool UseOnlineValue { get; set; } = true;

        public string RegisterName { get; set; } = "";

        public ucRegisterTextBox()
        {
            InitializeComponent();
            this.KeyPress += UcRegisterTextBox_KeyPress;
            this.Validated += UcRegisterTextBox_Validated;
            onTextChanged += UcRegisterTextBox_onTextChanged;
        }

        /// <summary>
        /// Parsed from `Text`; it is set only by the text-change and validation handlers.
        /// </summary>
        public decimal Value { get; private set; }

        private void UcRegisterTextBox_onTextChanged(object? sender, EventArgs e)
        {
            Value = Tools.ParseDecimal(Text);
        }

        private void UcRegisterTextBox_KeyPress(object? sender, KeyPressEventArgs e)
        {
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string separatorDecimale = numberFormatInfo.NumberDecimalSeparator;
            string separatorMigliaia = numberFormatInfo.NumberGroupSeparator;
            string segnoMeno = numberFormatInfo.NegativeSign;
            string input = e.KeyChar.ToString();

            // Separators and the minus sign are accepted at any position, so text such as "1-2"
            // can still be typed; `Tools.ParseDecimal` decides what it yields.
            if (!char.IsDigit(e.KeyChar) && !input.Equals(separatorDecimale) && !input.Equals(separatorMigliaia) &&
                !input.Equals(segnoMeno) && e.KeyChar != (char)8)
            {
                if (e.KeyChar == (char)13)
                {
                    // Enter moves focus to the parent, which makes the box lose focus and so
                    // raises `Validated`, which writes the value.
                    if (sender is Control textBox && textBox != null)
                    {
                        textBox.Parent?.Focus();
                    }

                    return;
                }

                // Marking the event handled suppresses every other character.
                e.Handled = true;
            }
        }

        private void UcRegisterTextBox_Validated(object? sender, EventArgs e)
        {
            Value = Tools.ParseDecimal(Text);
            // Nothing is written when no axis is selected or the axis has no register with this
            // name.
            if (ProgramData.Progetto.GetAxisSelected() is Axis ax)
            {
                if (ax.GetRegister(RegisterName, false) is Register reg)
                {
                    reg.WriteValue(Value, UseOnlineValue);
                    // The back colour is reset to the style colour only after a successful write.
                    this.BackColor = UIAppearance.StyleColor;
                }
            }
        }

        public void RefreshValue()
        {
            // While one of this box's own child controls has focus, the value is not overwritten.
            if (ActiveControl != null && ActiveControl.Parent == this)
            {
                return;
            }

            if (ProgramData.Progetto.GetAxisSelected() is Axis ax)
            {
                if (RegisterName != null && RegisterName != "")
                {
                    if (ax.GetRegister(RegisterName, true) is Register reg)
                    {
                        string format = "";
                        // Decimals outside 1 to 3 use the default format. For example, 2 decimals
                        // turn 3.14159 into "3.14".
                        switch (reg.Decimals)
                        {
                            case 0:
                                format = "";
                                break;
                            case 1:
                                format = "0.0";
                                break;
                            case 2:
                                format = "0.00";
                                break;
                            case 3:
                                format = "0.000";
                                break;
                        }
                        this.Text = reg.GetValue(UseOnlineValue).ToString(format);
                    }
                    else
                    {
                        // "???" is shown when the selected axis has no register with this name.
                        this.Text = "???";
                    }
                    base.ApplyAppearanceSettings();
                }
            }
        }

        public void CopyToOffline()
        {
            if (ProgramData.Progetto.GetAxisSelected() is Axis ax)
            {
                if (ax.GetRegister(RegisterName, true) is Register reg)
                {
                    // Copies the register's current online value into its offline side.
                    reg.WriteValue(reg.Online.Value, false);
                }
            }
        }

        public void CopyToOnline()
        {
            if (ProgramData.Progetto.GetAxisSelected() is Axis ax)
            {
                if (ax.GetRegister(RegisterName, true) is Register reg)
                {
                    // Copies the offline value into the online side, the reverse of
                    // `CopyToOffline`.
                    reg.WriteValue(reg.Offline.Value, true);
                }
            }
        }

        private void ucRegisterTextBox_MouseEnter(object? sender, EventArgs e)
        {
            Program.MainForm.SetInfoTextForRegister(RegisterName);
        }

        private void ucRegisterTextBox_MouseLeave(object? sender, EventArgs e)
        {
            Program.MainForm.ClearInfoText();
        }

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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.BorderFocusColor = System.Drawing.Color.FromArgb(108, 120, 218);
            this.Name = "ucRegisterTextBox";
            this.PlaceHolderColor = System.Drawing.Color.DarkGray;
            this.Size = new System.Drawing.Size(155, 27);
            this.MouseLeave += new System.EventHandler(this.ucRegisterTextBox_MouseLeave);
            this.MouseEnter += new System.EventHandler(this.ucRegisterTextBox_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
