using System.Drawing.Drawing2D;

namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Base degli elementi dei diagrammi a blocchi: spessore della linea e tratti con terminazione (pallino o freccia)
    /// </summary>
    public class ucDiagramBase : UserControl
    {
        /// <summary>Lato del controllo raggiunto dalla linea (NONE = nessuna linea)</summary>
        public enum ANCHOR { NONE, LEFT, RIGHT, TOP, BOTTOM }

        /// <summary>Terminazione sul lato: pallino, freccia verso il lato (IN, entra nel blocco vicino) o verso il centro (OUT)</summary>
        public enum ANCHORCAP { NONE, ROUND, ARROW_IN, ARROW_OUT }

        public ucDiagramBase()
        {
            // ResizeRedraw repaints everything on resize, because every shape is computed from
            // Width and Height.
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public int LineWidth { get; set; } = 1;

        protected PointF Center => new PointF(Width / 2f, Height / 2f);

        /// <summary>Punto medio del lato indicato</summary>
        protected PointF SidePoint(ANCHOR side) => side switch
        {
            ANCHOR.LEFT => new PointF(0, Height / 2f),
            ANCHOR.RIGHT => new PointF(Width - 1, Height / 2f),
            ANCHOR.TOP => new PointF(Width / 2f, 0),
            ANCHOR.BOTTOM => new PointF(Width / 2f, Height - 1),
            _ => Center
        };

        protected override void OnPaint(PaintEventArgs e)
        {
            // This is set before base.OnPaint, so Paint handlers and derived classes, which call
            // base first, draw anti-aliased.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }

        /// <summary>Tratto da 'from' a 'to' con la terminazione indicata sull'estremo 'to'</summary>
        protected void DrawSegment(Graphics g, PointF from, PointF to, ANCHORCAP cap)
        {
            using Pen pen = new Pen(ForeColor, LineWidth);
            using Brush brush = new SolidBrush(ForeColor);
            g.DrawLine(pen, from, to);
            float len = (float)Math.Sqrt((to.X - from.X) * (to.X - from.X) + (to.Y - from.Y) * (to.Y - from.Y));
            // A segment shorter than one pixel gets no cap. This also avoids dividing by a zero
            // length when from equals to.
            if (len < 1)
                return;
            // The cap grows with the pen: LineWidth 1 gives s = 6, and LineWidth 3 gives s = 10.
            float s = 4 + 2 * LineWidth; // dimensione della terminazione
            float dx = (to.X - from.X) / len, dy = (to.Y - from.Y) / len;
            switch (cap)
            {
                case ANCHORCAP.ROUND:
                    // The dot's centre sits s/2 back from 'to', so the dot ends at the endpoint.
                    g.FillEllipse(brush, to.X - dx * s / 2 - s / 2, to.Y - dy * s / 2 - s / 2, s, s);
                    break;
                case ANCHORCAP.ARROW_IN:
                    FillArrow(g, brush, to, dx, dy, s);
                    break;
                case ANCHORCAP.ARROW_OUT:
                    // The tip sits s back from 'to' and points toward 'from', so the arrow's base
                    // lies on the endpoint.
                    FillArrow(g, brush, new PointF(to.X - dx * s, to.Y - dy * s), -dx, -dy, s);
                    break;
            }
        }

        // punta in 'tip' rivolta nella direzione (dx, dy)
        private static void FillArrow(Graphics g, Brush brush, PointF tip, float dx, float dy, float s)
        {
            // The base centre is s behind the tip, with the other corners s/2 to each side along
            // (-dy, dx), so the arrow is s long and s wide.
            PointF b = new PointF(tip.X - dx * s, tip.Y - dy * s);
            g.FillPolygon(brush, new[] { tip, new PointF(b.X - dy * s / 2, b.Y + dx * s / 2), new PointF(b.X + dy * s / 2, b.Y - dx * s / 2) });
        }
    }
}
