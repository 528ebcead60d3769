using RJCodeUI_M1.Settings;
using WelroBex;

namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Panoramica dell'anello di regolazione: Posizione -> Velocità -> Corrente, con la retroazione (Feedback) che torna alla posizione.
    /// Il click su un blocco (o su una linea con ClickNavigateTo) apre il suo diagramma di dettaglio con OnViewClicked
    /// (null se quel blocco non ha un diagramma).
    /// </summary>
    public class ucBlockDiagramAnOverview : ucDiagramBase
    {
        public delegate void ViewClickedEventHandler(UserControl? ctrlView);

        public event ViewClickedEventHandler? OnViewClicked;

        // nome della vista (come in ucDiagramLine.ClickNavigateTo) e testo del blocco
        private readonly (string Name, string Text)[] views =
        {
            ("Position", FunctionGeneratorDescription.GetFuncGenDestinationDescription(FunctionGeneratorDescription.EnumFuncGenDestination.Position)),
            ("Speed", FunctionGeneratorDescription.GetFuncGenDestinationDescription(FunctionGeneratorDescription.EnumFuncGenDestination.Speed)),
            ("Current", ResourceTranslation.CorrenteMotore),
            ("Feedback", "Feedback")
        };

        private string selectedView = "";

        /// <summary>Evidenzia il blocco indicato e ne mostra il diagramma</summary>
        public void ShowView(string name)
        {
            selectedView = name;
            Invalidate();
            // Invalidate first so the highlight moves. Each call creates a new diagram control,
            // and "Current" gives null.
            OnViewClicked?.Invoke(name switch
            {
                "Position" => new ucBlockDiagramPosition(),
                "Speed" => new ucBlockDiagramSpeed(),
                "Feedback" => new ucBlockDiagramFeedback(),
                _ => null
            });
        }

        // i primi tre blocchi in fila nella parte alta, il feedback sotto la velocità
        private Rectangle BlockRect(int i)
        {
            // Example with Width 600, Height 300: w = 100, h = 100. The top blocks are centred at
            // x = 100, 300, 500 with top y = 37. Feedback sits at x = 250, y = 162.
            int w = Width / 6, h = Height / 3;
            return i < 3
                ? new Rectangle(Width * (2 * i + 1) / 6 - w / 2, Height / 8, w, h)
                : new Rectangle(Width / 2 - w / 2, Height * 7 / 8 - h, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Indices follow views: 0 Position, 1 Speed, 2 Current, 3 Feedback. The segments below
            // assume exactly these four.
            Rectangle[] r = Enumerable.Range(0, views.Length).Select(BlockRect).ToArray();
            PointF Mid(Rectangle b, float fx, float fy) => new PointF(b.X + b.Width * fx, b.Y + b.Height * fy);
            DrawSegment(g, Mid(r[0], 1, 0.5f), Mid(r[1], 0, 0.5f), ANCHORCAP.ARROW_IN);
            DrawSegment(g, Mid(r[1], 1, 0.5f), Mid(r[2], 0, 0.5f), ANCHORCAP.ARROW_IN);
            // The return path runs down from the bottom of Current to Feedback's mid-height, then
            // into Feedback's right side. From Feedback's left side it runs across to below
            // Position and up into it.
            PointF corner = new PointF(Mid(r[2], 0.5f, 1).X, Mid(r[3], 0, 0.5f).Y);
            DrawSegment(g, Mid(r[2], 0.5f, 1), corner, ANCHORCAP.NONE);
            DrawSegment(g, corner, Mid(r[3], 1, 0.5f), ANCHORCAP.ARROW_IN);
            corner = new PointF(Mid(r[0], 0.5f, 1).X, corner.Y);
            DrawSegment(g, Mid(r[3], 0, 0.5f), corner, ANCHORCAP.NONE);
            DrawSegment(g, corner, Mid(r[0], 0.5f, 1), ANCHORCAP.ARROW_IN);
            for (int i = 0; i < r.Length; i++)
            {
                bool selected = views[i].Name == selectedView;
                using (Brush back = new SolidBrush(selected ? UIAppearance.StyleColor : BackColor))
                    g.FillRectangle(back, r[i]);
                using (Pen pen = new Pen(ForeColor, LineWidth))
                    g.DrawRectangle(pen, r[i]);
                TextRenderer.DrawText(g, views[i].Text, Font, r[i], selected ? Color.White : ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // There is no break. The top row ends at 11/24 of the height and Feedback starts at
            // 13/24, so at most one block matches.
            for (int i = 0; i < views.Length; i++)
            {
                if (BlockRect(i).Contains(e.Location))
                    ShowView(views[i].Name);
            }
        }
    }
}
