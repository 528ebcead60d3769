/*
 * Gives a DataGridView a cell that stores a two-byte value and shows it as two hex pairs joined by
 * a colon. It follows the same path as the dotted two-byte cell: SetValue builds a byte[2], and
 * GetFormattedValue and InitializeEditingControl print it as uppercase hex. The editor derives
 * from HalfIpEditingControl, so it commits or cancels the edit the same way.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EvlaRo {
    public class DataGridViewHalfMACAddressCell : DataGridViewTextBoxCell {

        public override Type EditType {
            get {
                return typeof(MACAddressEditingControl);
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
            return base.Clone() as DataGridViewHalfMACAddressCell;
        }

        /// <summary>
        /// Text with a colon is parsed as two hex bytes. Each byte falls back to 0 when it is not
        /// valid hex or exceeds FF. Padding to five characters turns A:1F into 0A:1F, giving [0x0A,
        /// 0x1F]. Text without a colon is read as a decimal 16-bit number, so 513 gives [2, 1].
        /// </summary>
        protected override bool SetValue(int rowIndex, object value) {
            var val = value.ToString().PadLeft(5, '0');
            byte[] ret = new byte[2];
            if (val.Contains(':')) {
                var parts = val.Split(':');
                var first = parts[0];
                var second = parts[1];
                try {
                    ret[0] = Convert.ToByte(first, 16);
                } catch (Exception) {
                    ret[0] = 0;
                }

                try {
                    ret[1] = Convert.ToByte(second, 16);
                } catch (Exception) {
                    ret[1] = 0;
                }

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

            var bytev = value as byte[];
            if (bytev is not null) {
                // X2 prints each byte as two uppercase hex digits, so [10, 31] shows as 0A:1F.
                value = bytev[0].ToString("X2") + ":" + bytev[1].ToString("X2");
            }

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter,
                formattedValueTypeConverter, context);
        }

        public override void DetachEditingControl() {
            DataGridView dataGridView = DataGridView;
            if(dataGridView is null || dataGridView.EditingControl is null)
                throw new InvalidOperationException();
            MaskedTextBox textBox = dataGridView.EditingControl as MaskedTextBox;
            if(textBox is not null) textBox.ClearUndo();
            base.DetachEditingControl();
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle) {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            MACAddressEditingControl ctl = DataGridView.EditingControl as MACAddressEditingControl
                ;
            var bytev = Value as byte[];
            if (bytev is not null) {
                ctl.Text = bytev[0].ToString("X2") + ":" + bytev[1].ToString("X2");
            } else {
                ctl.Text = Value.ToString();
            }
            ctl.Select(0, 100);
        }
    }

    /// <summary>
    /// Replaces only the mask. The &gt; uppercases typed letters and each A requires a letter or
    /// digit, giving two pairs around a fixed colon; key handling, commit on leave and Escape
    /// cancel come from the base editor.
    /// </summary>
    class MACAddressEditingControl : HalfIpEditingControl {
        public MACAddressEditingControl() {
            Mask = ">AA:AA";
        }
    }
}
