namespace EvlaRo
{
    /// <summary>
    /// Casella per un indirizzo Modbus scritto come "M" seguito dal numero del registro (es. M1234): la "M" resta davanti alle cifre
    /// </summary>
    public class ModbusTextBox : TextBox
    {
        public ModbusTextBox()
        {
            MaxLength = 6; // M65535
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Entering an empty box seeds the prefix and puts the caret after it, so typed digits
            // follow the M.
            if (Text == "")
            {
                Text = "M";
                SelectionStart = 1;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Any edit, paste included, is rebuilt as M plus its digits: "x1m2" becomes "M12". An
            // empty box stays empty.
            string text = Text == "" ? "" : "M" + new string(Text.Where(char.IsDigit).ToArray());
            if (text != Text)
            {
                // Setting Text re-enters this method, which then finds nothing to change and
                // raises the event once.
                Text = text;
                SelectionStart = text.Length;
                return;
            }
            base.OnTextChanged(e);
        }
    }
}
