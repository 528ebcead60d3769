using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvlaRo
{
    public class ucDataGridViewExtended : DataGridView
    {
        /* [Extended DataGridView] This extended class draws the cursor and arrow in
         * the relative position in the grid. In addition, it shows an icon if the corresponding row is a bookmark.
         * Finally, it draws a header title for the headers of the rows */
        public string ColumnHeaderForRowsHeaders { get; set; } = "";

        /// <summary>
        /// -1 matches no row index, so no arrow is drawn.
        /// </summary>
        public int ArrowLineIndex { get; set; } = -1;

        public List<int> BookmarksList { get; set; } = new List<int>();

        /* CUSTOM DRAWINGS */
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            string rowNumber = (e.RowIndex + 1).ToString();
            // Pads the number with leading zeros to the digit count of RowCount, so a 120-row grid
            // shows row index 4 as "005".
            while (rowNumber.Length < RowCount.ToString().Length)
                rowNumber = "0" + rowNumber;

            // Preparazione delle dimensioni del testo per il numero di riga
            SizeF size = e.Graphics.MeasureString(rowNumber, Font);
            // Row headers only ever widen here, never shrink. The extra 20 px keeps the text,
            // drawn from X+15, clear of the bookmark dot and arrow at the left edge.
            if (RowHeadersWidth < (int)(size.Width + 20))
                RowHeadersWidth = (int)(size.Width + 20);

            Brush b = SystemBrushes.ControlText;
            e.Graphics.DrawString(rowNumber, Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + (e.RowBounds.Height - size.Height) / 2);

            // Disegna un cerchio se la riga è contrassegnata come preferita
            if (BookmarksList.Contains(e.RowIndex))
            {
                int circleX = e.RowBounds.Left + 2;
                int circleY = e.RowBounds.Top + e.RowBounds.Height / 2;
                // The 12 px circle is vertically centred by starting 6 px above the row's midline.
                e.Graphics.FillEllipse(Brushes.Red, circleX, circleY - 6, 12, 12); // Disegna il pallino rosso
                e.Graphics.DrawEllipse(Pens.DarkRed, circleX, circleY - 6, 12, 12); // Disegna il bordo del pallino
            }

            /* Arrow drawings */
            if (e.RowIndex == ArrowLineIndex)
            {
                int arrowX = e.RowBounds.Left;
                int arrowY = e.RowBounds.Top + e.RowBounds.Height / 2;
                using (Pen edgePen = new Pen(Brushes.Black, 6))
                {
                    edgePen.EndCap = LineCap.ArrowAnchor;
                    e.Graphics.DrawLine(edgePen, arrowX, arrowY, arrowX + 15, arrowY); // Freccia in nero
                    // The thinner, shorter gold arrow is drawn over the black one, leaving the
                    // black as an outline.
                    using (Pen innerPen = new Pen(Brushes.Gold, 3))
                    {
                        innerPen.EndCap = LineCap.ArrowAnchor;
                        e.Graphics.DrawLine(innerPen, arrowX + 2, arrowY, arrowX + 12, arrowY); // Freccia in gold
                    }
                }
            }
            base.OnRowPostPaint(e);
        }


        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex == -1 && e.ColumnIndex == -1) // Se si tratta della grande cella in alto in alto a sinistra
            {
                e.PaintBackground(e.CellBounds, false);

                // Add the title as a column header for rows headers
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics?.DrawString(ColumnHeaderForRowsHeaders, Font, Brushes.Black, e.CellBounds, sf);
                e.Handled = true;
            }
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Switching to None and back makes the final assignment a real change, so borders are
            // redrawn after a resize. The style always ends as Single.
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.Single;
        }
    }
}
