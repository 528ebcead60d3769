// Stand-in for the RJCodeUI_M1 library (text box, combo box, check/radio/toggle buttons, progress bar, gauge, data grid)
using RJCodeUI_M1.Settings;

namespace RJCodeUI_M1.RJControls
{
    public enum TextBoxStyle { Standard, None, Bold, Custom, Faded, Fancy, FlaringLine, Material, MatteBorder, MatteLine, UNDER_LINED_BLUE }

    public enum TextPosition { None, Right, Sliding }

    /// <summary>Text box inside a bordered container; key and mouse events of the inner box are raised by the container.</summary>
    public class RJTextBox : UserControl
    {
        readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        int borderSize = 1;

        public RJTextBox()
        {
            Controls.Add(box);
            Padding = new Padding(borderSize + 2);
            box.TextChanged += (s, e) => { OnTextChanged(e); onTextChanged?.Invoke(this, e); };
            box.KeyPress += (s, e) =>
            {
                if (NumericOnly && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
                else OnKeyPress(e);
            };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            box.MouseEnter += (s, e) => OnMouseEnter(e);
            box.MouseLeave += (s, e) => OnMouseLeave(e);
            box.Enter += (s, e) => Invalidate();
            box.Leave += (s, e) => Invalidate();
        }

        public event EventHandler onTextChanged;

        protected override Size DefaultSize => new Size(150, 30);

        public override string Text { get => box.Text; set => box.Text = value; }
        public bool MultiLine
        {
            get => box.Multiline;
            set { box.Multiline = value; box.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; }
        }
        public bool NumericOnly { get; set; }
        public bool PasswordChar { get => box.UseSystemPasswordChar; set => box.UseSystemPasswordChar = value; }
        public HorizontalAlignment TextAligment { get => box.TextAlign; set => box.TextAlign = value; }
        /// <summary>
        /// PlaceHolderText and PlaceHolderColor are only stored and never drawn, unlike RJCodeUI's
        /// text box, which shows the placeholder while the box is empty.
        /// </summary>
        public string PlaceHolderText { get; set; }
        public Color PlaceHolderColor { get; set; }
        public TextBoxStyle Style { get; set; }
        public bool Customizable { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;
        public Color BorderFocusColor { get; set; } = Color.SteelBlue;
        public int BorderRadius { get; set; }
        public int BorderSize { get => borderSize; set { borderSize = value; Padding = new Padding(value + 2); Invalidate(); } }

        /// <summary>Adds text at the end; an empty text changes nothing, as on Windows (Mono's text box would move caret and view to the end).</summary>
        public void AppendText(string text)
        {
            if (text.Length > 0) box.AppendText(text);
        }

        /// <summary>Takes the colours of the current appearance (a non customizable box only).</summary>
        public void ApplyAppearanceSettings()
        {
            if (Customizable) return;
            BackColor = UIAppearance.BackgroundColor;
            ForeColor = UIAppearance.TextColor;
        }

        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderSize <= 0) return;
            using var pen = new Pen(box.Focused ? BorderFocusColor : BorderColor, borderSize);
            float h = borderSize / 2f;
            e.Graphics.DrawRectangle(pen, h, h, Width - borderSize, Height - borderSize);
        }
    }

    public class RJComboBox : ComboBox
    {
        public RJComboBox()
        {
            SelectedIndexChanged += (s, e) => OnSelectedIndexChanged?.Invoke(this, e);
        }

        /// <summary>Raised when the selected item changes.</summary>
        public new event EventHandler OnSelectedIndexChanged;

        public string Texts { get => Text; set => Text = value; }
        public ControlStyle Style { get; set; }
        public bool Customizable { get; set; }
        /// <summary>
        /// The border, drop-down and icon colours, radius and size are only stored, so the standard
        /// combo box is drawn, unlike RJCodeUI's, which paints its own border and arrow icon.
        /// </summary>
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public Color DropDownBackColor { get; set; }
        public Color DropDownTextColor { get; set; }
        public Color IconColor { get; set; }

        /// <summary>Opens or closes the list.</summary>
        public void DropDownComboBox(bool open) => DroppedDown = open;

        /// <summary>Removes all the items and the text.</summary>
        public void Clear()
        {
            DataSource = null;
            Items.Clear();
            Text = "";
        }
    }

    public class RJCheckBox : CheckBox
    {
        public ControlStyle Style { get; set; }
        public bool Customizable { get; set; }
        public bool Check { get; set; }
        public Color BorderColor { get; set; }
        public int BorderSize { get; set; }
        public Color IconColor { get; set; }
    }

    /// <summary>Radio button drawn as a ring, filled with CheckedColor when checked (also used as a coloured LED).</summary>
    public class RJRadioButton : RadioButton
    {
        Color checkedColor = Color.FromArgb(31, 121, 180), unCheckedColor = Color.Gray;

        public bool Customizable { get; set; }
        public Color CheckedColor { get => checkedColor; set { checkedColor = value; Invalidate(); } }
        public Color UnCheckedColor { get => unCheckedColor; set { unCheckedColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var b = new SolidBrush(Parent?.BackColor ?? BackColor)) g.FillRectangle(b, ClientRectangle);
            int d = Math.Min(Height - 6, 14);
            var r = new Rectangle(Padding.Left + 1, (Height - d) / 2, d, d);
            Color c = Checked ? checkedColor : unCheckedColor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var p = new Pen(c, 1.5f)) g.DrawEllipse(p, r);
            if (Checked)
                using (var b = new SolidBrush(c)) g.FillEllipse(b, Rectangle.Inflate(r, -3, -3));
            TextRenderer.DrawText(g, Text, Font, new Rectangle(r.Right + 5, 0, Width - r.Right - 5, Height), Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>On/off switch: a push-like check box coloured with the ON / OFF colour of its state.</summary>
    public class RJToggleButton : CheckBox
    {
        Color onColor = Color.SteelBlue, offColor = Color.Silver;

        public RJToggleButton()
        {
            // A flat push-style check box stands in for RJCodeUI's drawn sliding switch. Only
            // ON_ToggleColor and OFF_ToggleColor take effect, as the back colour, while the border
            // and text colours are only stored.
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            Recolor();
        }

        public bool Activated { get => Checked; set => Checked = value; }
        public ControlStyle Style { get; set; }
        public bool Customizable { get; set; }
        public Color ON_ToggleColor { get => onColor; set { onColor = value; Recolor(); } }
        public Color OFF_ToggleColor { get => offColor; set { offColor = value; Recolor(); } }
        public Color ON_BackBorderColor { get; set; }
        public Color OFF_BackBorderColor { get; set; }
        public Color ON_TextColor { get; set; }
        public Color OFF_TextColor { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Recolor();
            base.OnCheckedChanged(e);
        }

        void Recolor() => BackColor = Checked ? onColor : offColor;
    }

    public class RJProgressBar : ProgressBar
    {
        /// <summary>
        /// Every property added here is only stored, so the standard progress bar is drawn with no
        /// channel, slider or value text, unlike RJCodeUI's bar, which paints them itself.
        /// </summary>
        public bool Customizable { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Color ChannelColor { get; set; }
        public int ChannelHeight { get; set; }
        public Color SliderColor { get; set; }
        public int SliderHeight { get; set; }
        public Color ForeBackColor { get; set; }
        public TextPosition ShowValue { get; set; }
        public bool ShowMaximun { get; set; }
        public string SymbolBefore { get; set; }
        public string SymbolAfter { get; set; }
    }

    /// <summary>Round gauge: an arc filled in proportion to Value between ValueMin and ValueMax, with the value and unit written inside.</summary>
    public class RJCGauge : Control
    {
        float value;

        public RJCGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public float Value { get => value; set { this.value = value; Invalidate(); } }
        public float ValueMin { get; set; }
        public float ValueMax { get; set; } = 100;
        public string ValueUnit { get; set; } = "";
        public Font ValueFont { get; set; } = DefaultFont;
        public Font ValueUnitFont { get; set; } = DefaultFont;
        public float StartAngle { get; set; } = -90;
        public float SweepAngle { get; set; } = 360;
        public float StrokeWeight { get; set; } = 20;
        public float InnerStrokeWeight { get; set; } = 10;
        public float GaugeWidth { get; set; } = 150;
        public float GaugeHeight { get; set; } = 150;
        public float ThresholdWarning { get; set; }
        public float ThresholdAlarm { get; set; }
        public Color BaseColor { get; set; } = Color.Gainsboro;
        public Color FillColor { get; set; } = Color.SteelBlue;
        public Color NormalColor { get; set; } = Color.SteelBlue;
        public Color WarningColor { get; set; } = Color.Orange;
        public Color AlarmColor { get; set; } = Color.Red;
        public bool Customizable { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float size = Math.Max(1, Math.Min(Math.Min(GaugeWidth, GaugeHeight), Math.Min(Width, Height)) - StrokeWeight);
            var r = new RectangleF((Width - size) / 2, (Height - size) / 2, size, size);
            float span = ValueMax - ValueMin;
            float part = span == 0 ? 0 : Math.Max(0, Math.Min(1, (value - ValueMin) / span));
            float percent = part * 100;
            Color fill = ThresholdAlarm > 0 && percent >= ThresholdAlarm ? AlarmColor : ThresholdWarning > 0 && percent >= ThresholdWarning ? WarningColor : NormalColor;
            using (var back = new Pen(BaseColor, InnerStrokeWeight)) g.DrawArc(back, r, StartAngle, SweepAngle);
            if (part > 0) using (var front = new Pen(fill, StrokeWeight)) g.DrawArc(front, r, StartAngle, SweepAngle * part);
            var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using var brush = new SolidBrush(ForeColor);
            g.DrawString(value.ToString("0.##"), ValueFont, brush, r, center);
            g.DrawString(ValueUnit, ValueUnitFont, brush, new RectangleF(r.X, r.Y + r.Height / 2 + ValueFont.Height / 2f, r.Width, ValueUnitFont.Height + 2), center);
        }
    }

    public class RJDataGridView : DataGridView
    {
        public bool Customizable { get; set; }
        public int BorderRadius { get; set; }
        public Color DgvBackColor { get; set; }
        public Color AlternatingRowsColor { get; set; }
        public bool AlternatingRowsColorApply { get; set; }
        public Color ColumnHeaderColor { get; set; }
        public Font ColumnHeaderFont { get; set; }
        public Color ColumnHeaderTextColor { get; set; }
        public Color RowHeaderColor { get; set; }
        public Color RowsColor { get; set; }
        public Color RowsTextColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionTextColor { get; set; }
        public int ColumnHeaderHeight { get => ColumnHeadersHeight; set => ColumnHeadersHeight = value; }
        public int RowHeight { get => RowTemplate.Height; set => RowTemplate.Height = value; }
        public DataGridViewAutoSizeColumnsMode ColumnsMode { get => AutoSizeColumnsMode; set => AutoSizeColumnsMode = value; }
    }
}
