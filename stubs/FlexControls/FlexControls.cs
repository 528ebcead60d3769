// Stand-in for FlexControls: input boxes made of separate fields (IP address, MAC address, two hexadecimal bytes) over TextBoxes.
using System.Globalization;
using System.Net;

namespace FlexControls
{
    /// <summary>A row of fields with a separator between them; each field holds one number (decimal up to 255, or two hex digits).</summary>
    public abstract class FlexFieldControl : UserControl
    {
        readonly TextBox[] fields;
        readonly bool hex;
        readonly char separator;
        bool allowInternalTab, autoHeight, readOnly;

        protected FlexFieldControl(int count, char separator, bool hex)
        {
            this.hex = hex;
            this.separator = separator;
            fields = new TextBox[count];
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            for (int i = 0; i < count; i++)
            {
                if (i > 0) row.Controls.Add(new Label { Text = separator.ToString(), AutoSize = true, Margin = new Padding(0, 3, 0, 0) });
                var field = fields[i] = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, MaxLength = hex ? 2 : 3, Width = hex ? 22 : 30, Margin = new Padding(1, 3, 1, 0) };
                int next = i + 1;
                field.KeyPress += (s, e) =>
                {
                    if (e.KeyChar == separator && next < count) { fields[next].Focus(); fields[next].SelectAll(); e.Handled = true; }
                    else if (!char.IsControl(e.KeyChar) && !(hex ? Uri.IsHexDigit(e.KeyChar) : char.IsDigit(e.KeyChar))) e.Handled = true;
                };
                field.TextChanged += (s, e) => OnTextChanged(EventArgs.Empty);
                field.Leave += (s, e) => { if (field.Text != "") field.Text = Format(Parse(field.Text)); };
                row.Controls.Add(field);
            }
            Controls.Add(row);
            AllowInternalTab = false;
        }

        int Parse(string s) => int.TryParse(s, hex ? NumberStyles.HexNumber : NumberStyles.None, CultureInfo.InvariantCulture, out int v) ? Math.Min(v, 255) : 0;
        string Format(int v) => hex ? v.ToString("X2") : v.ToString();

        /// <summary>When true, Tab moves between the fields; else it leaves the control.</summary>
        public bool AllowInternalTab
        {
            get => allowInternalTab;
            set { allowInternalTab = value; for (int i = 0; i < fields.Length; i++) fields[i].TabStop = value || i == 0; }
        }

        /// <summary>When true, the height follows the font.</summary>
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; FitHeight(); } }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; foreach (var f in fields) f.ReadOnly = value; }
        }

        public override Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; foreach (var f in fields) f.BackColor = value; }
        }

        /// <summary>The fields joined by the separator, e.g. "192.168.1.1"; setting it splits the text at the separators.</summary>
        public override string Text
        {
            get => fields == null ? "" : string.Join(separator.ToString(), fields.Select(f => f.Text));
            set
            {
                if (fields == null) return;
                var parts = (value ?? "").Split(separator);
                for (int i = 0; i < fields.Length; i++) fields[i].Text = i < parts.Length && parts[i].Trim() != "" ? Format(Parse(parts[i].Trim())) : "";
            }
        }

        public int GetValue(int index) => Parse(fields[index].Text);
        public void SetValue(int index, int value) => fields[index].Text = Format(value & 0xFF);

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        public new BorderStyle BorderStyle { get => base.BorderStyle; set { base.BorderStyle = value; FitHeight(); } }

        void FitHeight()
        {
            if (autoHeight && fields != null) Height = fields[0].PreferredHeight + 6 + (BorderStyle == BorderStyle.None ? 0 : 4);
        }
    }

    public class IPAddressControl : FlexFieldControl
    {
        public IPAddressControl() : base(4, '.', false) { }

        public IPAddress IPAddress => new IPAddress(Enumerable.Range(0, 4).Select(i => (byte)GetValue(i)).ToArray());

        public void SetAddressBytes(byte[] bytes)
        {
            for (int i = 0; i < 4; i++) SetValue(i, bytes[i]);
        }
    }

    public class MACAddressControl : FlexFieldControl
    {
        public MACAddressControl() : base(6, ':', true) { }
    }

    public class TwoHexControl : FlexFieldControl
    {
        public TwoHexControl() : base(2, '.', true) { }
    }
}
