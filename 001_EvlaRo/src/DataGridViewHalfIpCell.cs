/*
 * Gives a DataGridView a cell that stores a two-byte value and shows it as two decimal numbers
 * joined by a dot. SetValue turns typed text or a plain number into a byte[2]. GetFormattedValue
 * turns those bytes back into display text, and InitializeEditingControl fills a masked editor
 * with both bytes as three-digit fields. The HalfIpEditingControl editor writes its text to the
 * current cell when focus leaves, which sends it back through SetValue; Escape cancels the edit
 * instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvlaRo {
    public class DataGridViewHalfIpCell : DataGridViewTextBoxCell {

        public override Type EditType {
            get {
                return typeof(HalfIpEditingControl);
            }
        }

        public override Type ValueType {
            get {
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue {
            get {
                return 0;
            }
        }

        public override object Clone() {
            return base.Clone() as DataGridViewHalfIpCell;
        }

        /// <summary>
        /// Always stores a byte[2]. Text with a dot is split there and each side is parsed as a
        /// byte; a side that does not parse, such as 300, becomes 0. Text without a dot is read as
        /// one 16-bit number and split into high and low byte, so 513 gives [2, 1].
        /// </summary>
        protected override bool SetValue(int rowIndex, object value) {
            // Padding to seven characters does not change the parsed values: 1.2 becomes 00001.2,
            // and its first part 00001 still parses as 1.
            var val = value.ToString().PadLeft(7, '0');
            byte[] ret = new byte[2];
            if (val.Contains('.')) {
                var parts = val.Split('.');
                var first = parts[0];
                var second = parts[1];
                byte.TryParse(first, out var f1);
                ret[0] = f1;

                byte.TryParse(second, out var f2);
                ret[1] = f2;
            } else {
                var val16 = UInt16.Parse(val);
                ret[0] = (byte)(val16 >> 8);
                ret[1] = (byte)(val16 & 0xff);
            }
            return base.SetValue(rowIndex, ret);
        }
        protected override object GetValue(int rowIndex) {
            return base.GetValue(rowIndex);
        }
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) {

            // Only a stored byte[2] is rewritten, so [192, 168] shows as 192.168; any other value,
            // such as the int 0 of a new row, goes to the base formatter unchanged.
            var bytev = value as byte[];
            if (bytev is not null) {
                value = bytev[0].ToString() + "." + bytev[1].ToString();
            }

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter,
                formattedValueTypeConverter, context);
        }

        /// <summary>
        /// The grid reuses one editing control across cells, so clearing the undo history here
        /// keeps one cell's edits from being undone into the next. Throws when the cell has no grid
        /// or no editor is open.
        /// </summary>
        public override void DetachEditingControl() {
            DataGridView dataGridView = DataGridView;
            if(dataGridView is null || dataGridView.EditingControl is null)
                throw new InvalidOperationException();
            MaskedTextBox textBox = dataGridView.EditingControl as MaskedTextBox;
            if(textBox is not null) textBox.ClearUndo();
            base.DetachEditingControl();
        }

        /// <summary>
        /// Fills the editor from Value rather than from initialFormattedValue: bytes [2, 1] become
        /// 002.001, three digits per side to fill the 000.000 mask. The selection then starts at
        /// the first character and runs past the seven mask characters, so the whole value is
        /// selected.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            HalfIpEditingControl ctl = DataGridView.EditingControl as HalfIpEditingControl
                ;
            var bytev = Value as byte[];
            if (bytev is not null)
            {
                ctl.Text = bytev[0].ToString("D3") + "." + bytev[1].ToString("D3");
            } else
            {
                ctl.Text = Value.ToString();
            }            
            ctl.Select(0, 100);
        }
    }

    /// <summary>
    /// Masked editor the grid hosts for these cells. Escape sets Cancelling, and OnLeave then skips
    /// writing the text back.
    /// </summary>
    class HalfIpEditingControl : MaskedTextBox, IDataGridViewEditingControl {
        private bool Cancelling;

        public HalfIpEditingControl() {
            Mask = "000\\.000";
            base.Culture = System.Globalization.CultureInfo.InvariantCulture;
        }

        public Cursor EditingControlCursor { get { return base.Cursor; } }

        public virtual object EditingControlFormattedValue {
            get { return Text; }
            set { Text = value.ToString(); }
        }

        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) {
            return Text;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// Arrow, paging, Home, End and Escape keys stay in the editor instead of moving the grid
        /// between cells. The numeric-pad decimal key moves the caret to the dot, so typing
        /// continues in the second field. Any other key stays in the editor only when the grid does
        /// not want it.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey) {

            switch (key & Keys.KeyCode) {
                case Keys.Left:
                case Keys.Right:
                case Keys.Down:
                case Keys.Up:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                case Keys.Escape:
                    return true;
                case Keys.Decimal:
                    if (Text.Contains('.')) {
                        var index = Text.IndexOf('.');
                        SelectionStart = index;
                    }

                    return true;

                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll) {
        }

        public bool RepositionEditingControlOnValueChange {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView { get; set; }

        public bool EditingControlValueChanged { get; set; }

        Cursor IDataGridViewEditingControl.EditingPanelCursor { get { return EditingControlCursor; } }

        /// <summary>
        /// Writes the raw masked text, such as 192.168, to the current cell, whose SetValue parses
        /// it, then marks the cell dirty. Cancelling is cleared after the base handler so the next
        /// edit commits again.
        /// </summary>
        protected override void OnLeave(EventArgs e) {
            if (!Cancelling) {
                // Commit current edit to cell on LostFocus (useful if grid has
                DataGridView dataGridView = this.EditingControlDataGridView;
                dataGridView.CurrentCell.Value = this.Text;
                dataGridView.NotifyCurrentCellDirty(true);
                // keyboard focus when clicking on buttons)
            }
            base.OnLeave(e);
            Cancelling = false;
        }
        /// <summary>
        /// Handled and SuppressKeyPress stop the masked box from also processing the Escape key.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                // Cancel current edit
                Cancelling = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
                DataGridView dataGridView = this.EditingControlDataGridView;
                // Abort edit, returning cell to original value
                dataGridView.CancelEdit();
                // Exit and release edit mode
                dataGridView.EndEdit();
            }
            base.OnKeyDown(e);
        }
    }
}
