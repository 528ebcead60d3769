using System.Globalization;

namespace EvlaRo
{
    /// <summary>
    /// Casella di testo che accetta solo numeri (cifre, segno meno e separatore decimale '.' o ',')
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>Valore numerico del testo (0 se vuoto o non valido)</summary>
        public decimal DecimalValue =>
            decimal.TryParse(Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0;

        /// <summary>Parte intera del valore</summary>
        public int IntValue => (int)Math.Clamp(Math.Truncate(DecimalValue), int.MinValue, int.MaxValue);

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Signs and separators pass in any number and position; text that then fails to parse
            // reads as 0 through DecimalValue.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0;
            base.OnKeyPress(e);
        }
    }
}
