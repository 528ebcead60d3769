namespace EvlaRo._2._8.BlockDiagram
{
    /// <summary>
    /// Linea del diagramma: unisce al centro i lati AnchorFrom, AnchorTo e AnchorT (derivazione), ognuno con la sua terminazione.
    /// Con ClickNavigateTo il click apre quel diagramma (nome della vista di ucBlockDiagramAnOverview).
    /// </summary>
    public class ucDiagramLine : ucDiagramBase
    {
        private string clickNavigateTo = "";

        public ANCHOR AnchorFrom { get; set; }
        public ANCHOR AnchorTo { get; set; }
        public ANCHOR AnchorT { get; set; }
        public ANCHORCAP AnchorCapFrom { get; set; }
        public ANCHORCAP AnchorCapTo { get; set; }
        public ANCHORCAP AnchorCapT { get; set; }

        public string ClickNavigateTo
        {
            get => clickNavigateTo;
            set
            {
                // Null is stored as "", so the cursor test and OnClick only need to compare with
                // "".
                clickNavigateTo = value ?? "";
                Cursor = clickNavigateTo == "" ? Cursors.Default : Cursors.Hand;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawBranch(e.Graphics, AnchorFrom, AnchorCapFrom);
            DrawBranch(e.Graphics, AnchorTo, AnchorCapTo);
            DrawBranch(e.Graphics, AnchorT, AnchorCapT);
        }

        private void DrawBranch(Graphics g, ANCHOR side, ANCHORCAP cap)
        {
            // Every branch starts at the centre, so two or three sides joined together draw an L
            // or a T.
            if (side != ANCHOR.NONE)
                DrawSegment(g, Center, SidePoint(side), cap);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // This searches only the form's direct child controls and takes the first overview.
            // Nothing happens without a form or an overview.
            if (ClickNavigateTo != "")
                FindForm()?.Controls.OfType<ucBlockDiagramAnOverview>().FirstOrDefault()?.ShowView(ClickNavigateTo);
        }
    }
}
