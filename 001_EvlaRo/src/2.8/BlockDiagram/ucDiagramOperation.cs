namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Nodo sommatore: i due ingressi arrivano da sinistra (a un quarto e a tre quarti dell'altezza) ed entrano
    /// nel cerchio dall'alto e dal basso; l'uscita va a destra a metà altezza
    /// </summary>
    public class ucDiagramOperation : ucDiagramBase
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            PointF c = Center;
            // The radius is a sixth of the smaller side: a 60 x 90 control gives r = 10.
            float r = Math.Min(Width, Height) / 6f;
            foreach (float y in new[] { Height / 4f, Height * 3 / 4f })
            {
                PointF corner = new PointF(c.X, y);
                DrawSegment(g, new PointF(0, y), corner, ANCHORCAP.NONE);
                // Each input turns down or up at the centre column and stops at the circle's edge,
                // at c.Y - r or c.Y + r.
                DrawSegment(g, corner, new PointF(c.X, y < c.Y ? c.Y - r : c.Y + r), ANCHORCAP.ARROW_IN);
            }
            DrawSegment(g, new PointF(c.X + r, c.Y), SidePoint(ANCHOR.RIGHT), ANCHORCAP.NONE);
            using Pen pen = new Pen(ForeColor, LineWidth);
            g.DrawEllipse(pen, c.X - r, c.Y - r, 2 * r, 2 * r);
            g.DrawLine(pen, c.X - r / 2, c.Y, c.X + r / 2, c.Y);
            g.DrawLine(pen, c.X, c.Y - r / 2, c.X, c.Y + r / 2);
        }
    }
}
