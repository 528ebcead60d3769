namespace EvlaRo
{
    /// <summary>
    /// Colonna della griglia con celle numeriche (DataGridViewNumericUpDownCell)
    /// </summary>
    public class DataGridViewNumericColumn : DataGridViewColumn
    {
        /// <summary>
        /// New cells are cloned from this template, so the limits and DecimalPlaces set on it carry
        /// over.
        /// </summary>
        public DataGridViewNumericColumn() : base(new DataGridViewNumericUpDownCell())
        {
        }
    }
}
