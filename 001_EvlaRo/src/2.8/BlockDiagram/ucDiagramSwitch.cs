namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Selettore: ChoiceCount ingressi da sinistra (uno per riga, equidistanti) e l'uscita a destra a metà altezza;
    /// la lama collega l'uscita all'ingresso ChoiceSelected (da 0)
    /// </summary>
    public class ucDiagramSwitch : ucDiagramBase
    {
        public int ChoiceCount { get; set; } = 2;
        public int ChoiceSelected { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The blade pivots at two thirds of the width, and the contacts sit at one third.
            PointF pivot = new PointF(Width * 2 / 3f, Height / 2f);
            for (int i = 0; i < ChoiceCount; i++)
            {
                // Contact i is centred in its row: with ChoiceCount 2 and Height 40, y = 10 and y
                // = 30.
                PointF contact = new PointF(Width / 3f, Height * (2 * i + 1) / (2f * ChoiceCount));
                DrawSegment(g, new PointF(0, contact.Y), contact, ANCHORCAP.ROUND);
                // A ChoiceSelected outside 0..ChoiceCount-1 draws no blade.
                if (i == ChoiceSelected)
                    DrawSegment(g, pivot, contact, ANCHORCAP.NONE);
            }
            // The segment is drawn toward the pivot, so the round cap marks the pivot.
            DrawSegment(g, SidePoint(ANCHOR.RIGHT), pivot, ANCHORCAP.ROUND);
        }
    }
}
