using System.ComponentModel;
using System.Globalization;

namespace EvlaRo
{
    /// <summary>
    /// Cella numerica della griglia: nella casella di modifica si scrivono solo numeri e il valore confermato
    /// viene limitato a MinValue..MaxValue e arrotondato a DecimalPlaces decimali
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public int DecimalPlaces { get; set; }
        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;

        public override Type ValueType => typeof(string);

        public override object Clone()
        {
            // These properties are copied here so cells cloned from the column template keep the
            // same limits.
            var cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.DecimalPlaces = DecimalPlaces;
            cell.MinValue = MinValue;
            cell.MaxValue = MaxValue;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // la casella di modifica è condivisa con le altre celle di testo: il filtro vale solo per le celle numeriche
            DataGridView.EditingControl.KeyPress -= EditingControl_KeyPress;
            // Adding after removing keeps a single subscription however many times editing starts.
            DataGridView.EditingControl.KeyPress += EditingControl_KeyPress;
        }

        private static void EditingControl_KeyPress(object? sender, KeyPressEventArgs e)
        {
            if ((sender as IDataGridViewEditingControl)?.EditingControlDataGridView?.CurrentCell is DataGridViewNumericUpDownCell)
            {
                // Allows digits, control keys such as Backspace, and minus, dot and comma; any
                // other character is dropped.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0;
            }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // The comma becomes a dot so either separator parses. Unreadable text gives 0, which
            // is then clamped.
            decimal.TryParse(Convert.ToString(formattedValue)?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value);
            // The value is clamped, then rounded to even at the midpoint: with two decimals
            // "2,345" becomes "2.34" and "3,456" becomes "3.46".
            return Math.Round(Math.Max(MinValue, Math.Min(MaxValue, value)), DecimalPlaces).ToString("F" + DecimalPlaces);
        }
    }
}
