namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Punto di campionamento: linea orizzontale con un pallino al centro, nome del segnale sopra e valore sotto
    /// (modificabile se non ReadOnly). La linea arriva da sinistra (FromLeft) o da destra e con PassTrough prosegue oltre il punto.
    /// </summary>
    public class ucDiagramSamplePoint : ucDiagramBase
    {
        private readonly TextBox tbValue = new TextBox { BorderStyle = BorderStyle.FixedSingle, TextAlign = HorizontalAlignment.Center };
        private string sampleLabel = "";

        public ucDiagramSamplePoint()
        {
            Controls.Add(tbValue);
        }

        public bool FromLeft { get; set; } = true;
        public bool PassTrough { get; set; }
        /// <summary>
        /// ReadOnly and SampleValue pass straight through to the text box; nothing is stored here.
        /// </summary>
        public bool ReadOnly { get => tbValue.ReadOnly; set => tbValue.ReadOnly = value; }
        public string SampleValue { get => tbValue.Text; set => tbValue.Text = value; }

        public string SampleLabel
        {
            get => sampleLabel;
            // Null becomes "", and Invalidate redraws the label, which is painted rather than held
            // in a control.
            set { sampleLabel = value ?? ""; Invalidate(); }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The box starts 6 px below the mid-line with a 2 px margin on each side. The width is
            // kept at least 1 so a narrow control never gives a non-positive width.
            tbValue.SetBounds(2, Height / 2 + 6, Math.Max(Width - 4, 1), tbValue.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PointF c = Center;
            DrawSegment(e.Graphics, c, SidePoint(FromLeft ? ANCHOR.LEFT : ANCHOR.RIGHT), ANCHORCAP.NONE);
            if (PassTrough)
                DrawSegment(e.Graphics, c, SidePoint(FromLeft ? ANCHOR.RIGHT : ANCHOR.LEFT), ANCHORCAP.NONE);
            // The dot grows with the pen: LineWidth 1 gives r = 4, an 8 px dot.
            float r = 3 + LineWidth;
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.FillEllipse(brush, c.X - r, c.Y - r, 2 * r, 2 * r);
            // The label area ends just above the dot. The text is bottom-aligned and cut with an
            // ellipsis if it is too wide.
            TextRenderer.DrawText(e.Graphics, SampleLabel, Font, new Rectangle(0, 0, Width, (int)(c.Y - r)), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom | TextFormatFlags.EndEllipsis);
        }
    }
}
