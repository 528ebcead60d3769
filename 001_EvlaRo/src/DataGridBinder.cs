/*
 * Maps register definitions onto DataGridView cells and converts values both ways between the
 * register's number and what the cell shows. GetEditControlForRegister picks the cell type.
 * RegisterToCellValue turns a raw register value into that cell's display value, and
 * CellToRegisterValue reads an edited cell back to a decimal. The two conversions must agree: a
 * combo-box cell stores the register value as the index of its item, so the item order built here
 * is the value encoding.
 */
using WelroBex;
using System.Windows.Forms;

namespace EvlaRo
{
    public static class DataGridBinder
    {
        public static DataGridViewCell GetEditControlForRegister(Register reg)
        {
            // Any view format other than DEC gets a plain text cell whatever the editor, so hex
            // and binary values are typed as text and parsed back in CellToRegisterValue.
            if (reg.FormatoVisualizzazione != Register.EnumViewFormat.DEC)
                return (new DataGridViewTextBoxCell());

            switch (reg.Editor)
            {
                case Register.EnumRegisterEditor.Numeric:
                    return new DataGridViewNumericUpDownCell();
                case Register.EnumRegisterEditor.Baud:
                    // Item position is the stored value: index 0 is "1200" and index 3 is "9600".
                    // Inserting or reordering items changes what every existing register value
                    // means.
                    DataGridViewComboBoxCell cbComaBaud = new DataGridViewComboBoxCell();
                    cbComaBaud.Items.Add("1200");
                    cbComaBaud.Items.Add("2400");
                    cbComaBaud.Items.Add("4800");
                    cbComaBaud.Items.Add("9600");
                    cbComaBaud.Items.Add("19200");
                    cbComaBaud.Items.Add("38400");
                    cbComaBaud.Items.Add("57600");
                    cbComaBaud.Items.Add("115200");
                    return cbComaBaud;
                case Register.EnumRegisterEditor.DataBit:
                    DataGridViewComboBoxCell cbComaDataBit = new DataGridViewComboBoxCell();
                    // Only the order of these localized texts matters for the stored index, so the
                    // translated wording can change freely.
                    cbComaDataBit.Items.Add(ResourceTranslation.NessunParita1BitStop);
                    cbComaDataBit.Items.Add(ResourceTranslation.ParitaPari1BitStop);
                    cbComaDataBit.Items.Add(ResourceTranslation.ParitaDispari1BitStop);
                    cbComaDataBit.Items.Add(ResourceTranslation.NessunaParita1BitStop);
                    cbComaDataBit.Items.Add(ResourceTranslation.ParitaPari2BitStop);
                    cbComaDataBit.Items.Add(ResourceTranslation.ParitaDispari2BitStop);
                    return cbComaDataBit;
                case Register.EnumRegisterEditor.Endianess:
                    DataGridViewComboBoxCell cbEndianess = new DataGridViewComboBoxCell();
                    cbEndianess.Items.Add(ResourceTranslation.IntelLittleEndian);
                    cbEndianess.Items.Add(ResourceTranslation.MOtorolaBigEndian);
                    return cbEndianess;

                case Register.EnumRegisterEditor.IO_Debounce:
                    DataGridViewComboBoxCell cbComa = new DataGridViewComboBoxCell();
                    cbComa.Items.Add("10");
                    cbComa.Items.Add("20");
                    cbComa.Items.Add("50");
                    cbComa.Items.Add("125");
                    cbComa.Items.Add("250");
                    cbComa.Items.Add("500");
                    cbComa.Items.Add("800");
                    cbComa.Items.Add("1000");
                    return cbComa;
                case Register.EnumRegisterEditor.IO_Canbus:
                    DataGridViewComboBoxCell cbComaCan = new DataGridViewComboBoxCell();
                    cbComaCan.Items.Add("Autobitrate");
                    cbComaCan.Items.Add("9.6");
                    cbComaCan.Items.Add("19.2");
                    cbComaCan.Items.Add("45.4");
                    cbComaCan.Items.Add("93.7");
                    cbComaCan.Items.Add("187.5");
                    cbComaCan.Items.Add("500");
                    cbComaCan.Items.Add("1.5M");
                    cbComaCan.Items.Add("3M");
                    cbComaCan.Items.Add("6M");
                    cbComaCan.Items.Add("12M");
                    return cbComaCan;
                case Register.EnumRegisterEditor.IP:
                    return new DataGridViewHalfIpCell();
                case Register.EnumRegisterEditor.Mac:
                    return new DataGridViewHalfMACAddressCell();
                default:
                    return new DataGridViewNumericUpDownCell();
            }
        }

        public static object RegisterToCellValue(Register reg, object regValue, DataGridViewCell cell)
        {
            // Null or empty input returns the integer 0, not a formatted string. Otherwise the
            // value is carried on as upper-cased text.
            object cellValue = 0;
            if (regValue == null || regValue.ToString() == "") return 0;
            Register.EnumDataType tDato = reg.FormatoDato;
            cellValue = regValue.ToString().ToUpper();
            // For a combo box the value is an item index: 2 selects Items[2]. An index at or past
            // the item count falls through to the format switch and is shown as a number.
            if (cell is DataGridViewComboBoxCell)
            {
                DataGridViewComboBoxCell cb = (DataGridViewComboBoxCell)cell;
                int cellValInt = Convert.ToInt32(cellValue);
                if (cellValInt < cb.Items.Count)
                {
                    cellValue = cb.Items[cellValInt];
                    return cellValue;
                }
            }

            switch (reg.FormatoVisualizzazione)
            {
                case Register.EnumViewFormat.DEC:
                    string sFormat = "";
                    // Decimals above 3 leave the format empty, the same as 0. With Decimals 2,
                    // "12" becomes "12.00". Parsing and formatting follow the current culture, so
                    // the separator may be a comma.
                    switch (reg.Decimals)
                    {
                        case 0: sFormat = ""; break;
                        case 1: sFormat = "0.0"; break;
                        case 2: sFormat = "0.00"; break;
                        case 3: sFormat = "0.000"; break;
                    }
                    return Convert.ToDecimal(cellValue).ToString(sFormat);
                case Register.EnumViewFormat.HEX:
                    // Pads the hex text to 16 characters and keeps characters 8 to 15, the low 32
                    // bits: 0x1A gives "1A", and -1 gives "FFFFFFFFFFFFFFFF" cut to "FFFFFFFF".
                    return Convert.ToInt64(cellValue).ToString("X").PadLeft(16, ' ').Substring(8, 8).Trim();
                case Register.EnumViewFormat.BIN:
                    // Keeps only digits, so a sign is dropped: "-5" becomes "5". Padding is 32
                    // bits for int32 and uint32 and 16 otherwise, so 5 becomes "0000000000000101".
                    cellValue = string.Join("", cellValue.ToString().Where(char.IsDigit));
                    int cellLengthString = reg.FormatoDato == Register.EnumDataType.int32 || reg.FormatoDato == Register.EnumDataType.uint32 ? 32 : 16;
                    return Convert.ToString(Convert.ToInt64(cellValue), 2).PadLeft(cellLengthString, '0');
                default:
                    return 0;
            }
        }

        public static decimal CellToRegisterValue(DataGridViewCell cell, Register reg)
        {
            if (cell.Value == null || cell.Value.ToString() == "") return 0;
            if (cell is DataGridViewComboBoxCell)
            {
                // Returns the index of the selected item, the inverse of the combo lookup in
                // RegisterToCellValue. A value not among the items yields -1.
                return ((DataGridViewComboBoxCell)cell).Items.IndexOf(((DataGridViewComboBoxCell)cell).Value);
            }
            if (cell is DataGridViewHalfIpCell)
            {
                byte[] bytes = ((DataGridViewHalfIpCell)cell).Value as byte[];
                if (bytes != null)
                {
                    // The first byte is the high byte: {1, 2} gives 1 * 256 + 2 = 258.
                    return (decimal)((ushort)bytes[0] * 256 + (ushort)bytes[1]);
                }
                return 0;
            }
            if (cell is DataGridViewHalfMACAddressCell)
            {
                byte[] bytes = ((DataGridViewHalfMACAddressCell)cell).Value as byte[];
                if (bytes != null)
                {
                    return (decimal)((ushort)bytes[0] * 256 + (ushort)bytes[1]);
                }
                return 0;
            }
            object val = cell.Value;
            switch (reg.FormatoVisualizzazione)
            {
                case Register.EnumViewFormat.DEC:
                    return ToolsGARDENIA.Tools.ParseDecimal(val.ToString());
                case Register.EnumViewFormat.HEX:
                    // Left-pads to 8 hex digits and keeps the first 8, so "1A" reads as 26 and
                    // "FFFFFFFF" reads as -1. This matches the 32-bit text that
                    // RegisterToCellValue produces.
                    return Convert.ToInt32(val.ToString().PadLeft(8, '0').Substring(0, 8), 16);
                case Register.EnumViewFormat.BIN:
                    return Convert.ToInt32(val.ToString(), 2);
                default:
                    break;
            }
            return 0;
        }
    }
}
