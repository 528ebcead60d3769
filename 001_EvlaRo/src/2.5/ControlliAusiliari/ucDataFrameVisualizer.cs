/*
 * Shows a frame of up to 64 bits as a column of numbered cells. Each cell is coloured by the field
 * it falls in: the ignored bits come first, then the turn bits, then the position bits, and any
 * bits left up to the frame length take the end colour. Every length setter calls RefreshValues.
 * It shows OK when the three field lengths add up exactly to the frame length and Error!
 * otherwise. It rebuilds the grid when the frame length has changed and recolours the cells when
 * any length has changed.
 */
using RJCodeUI_M1.Settings;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucDataFrameVisualizer : UserControl
    {
        public Color ColorIgnored { get; set; } = RJColors.Deactive;
        public Color ColorTurn { get; set; } = RJColors.Confirm;
        public Color ColorPosition { get; set; } = RJColors.Sky;
        public Color ColorEnd { get; set; } = RJColors.Delete;

        public ucDataFrameVisualizer()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        public uint LenghtFrame
        {
            get => lengthFrame;
            set
            {
                // The upper bound caps the grid at 64 rows, so 80 becomes 64. The lower bound of 0
                // has no effect on a uint.
                lengthFrame = Math.Clamp(value, 0, 64);
                RefreshValues();
            }

        }
        private uint lengthFrame;
        /// <summary>
        /// Not clamped; cells beyond the frame are skipped by the index &lt; lengthFrame checks in
        /// updateGrid.
        /// </summary>
        public uint LenghtIgnored
        {
            get => lengthIgnored;
            set
            {
                lengthIgnored = value;
                RefreshValues();
            }
        }
        private uint lengthIgnored;
        public uint LenghtTurn
        {
            get => lengthTurn;
            set
            {
                lengthTurn = value;
                RefreshValues();
            }
        }
        private uint lengthTurn;
        public uint LenghtPosition
        {
            get => lengthPosition;
            set
            {
                lengthPosition = value;
                RefreshValues();
            }
        }
        private uint lengthPosition;

        /// <summary>
        /// Builds one row per frame bit, with the bit index in column 0 and a flat button in column
        /// 1 whose colour updateGrid sets. A row with a height of 0 is added after the bit rows.
        /// </summary>
        private void InitGrid()
        {
            SuspendLayout();

            tableFrame.ColumnCount = 2;
            tableFrame.RowCount = (int)lengthFrame + 1;
            // Old cells are removed before the new rows are filled, so rebuilding does not stack
            // controls.
            tableFrame.Controls.Clear();
            tableFrame.ColumnStyles.Clear();
            tableFrame.RowStyles.Clear();

            tableFrame.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tableFrame.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            for (int i = 0; i < tableFrame.RowCount - 1; i++)
            {
                tableFrame.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

                //Counter
                var lbl = new Label();
                lbl.Text = i.ToString();
                lbl.Dock = DockStyle.Fill;
                lbl.AutoSize = false;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                tableFrame.Controls.Add(lbl, 0, i);

                Button btn = new()
                {
                    FlatStyle = FlatStyle.Flat,
                    Margin = new Padding(0),
                    Dock = DockStyle.Fill
                };
                tableFrame.Controls.Add(btn, 1, i);
            }

            tableFrame.RowCount += 1;
            tableFrame.RowStyles.Add(new RowStyle(SizeType.Absolute, 0));

            ResumeLayout();
        }

        /// <summary>
        /// Each loop starts where the previous one stopped, and every loop stops at lengthFrame.
        /// Example: frame 10, ignored 2, turn 3, position 4 gives rows 0–1 ignored, 2–4 turn, 5–8
        /// position and 9 end. With ignored 12, all 10 rows are ignored and the later loops do
        /// nothing. The method needs the buttons that InitGrid created for the current frame
        /// length.
        /// </summary>
        private void updateGrid()
        {
            int index = 0;
            int start = index;
            for (index = 0; index < start + lengthIgnored && index < lengthFrame; index++)
            {
                tableFrame.GetControlFromPosition(1, index).BackColor = ColorIgnored;

            }
            start = index;
            for (; index < start + lengthTurn && index < lengthFrame; index++)
            {
                tableFrame.GetControlFromPosition(1, index).BackColor = ColorTurn;

            }
            start = index;
            for (; index < start + lengthPosition && index < lengthFrame; index++)
            {
                tableFrame.GetControlFromPosition(1, index).BackColor = ColorPosition;
            }
            for (; index < lengthFrame; index++)
            {
                tableFrame.GetControlFromPosition(1, index).BackColor = ColorEnd;
            }
        }
        /// <summary>
        /// The lengths last drawn, compared against in RefreshValues. They start at 0, so a frame
        /// length of 0 never builds a grid.
        /// </summary>
        private uint _lengthFrame;
        private uint _lengthIgnored;
        private uint _lengthTurn;
        private uint _lengthPosition;

        public void RefreshValues()
        {
            // Example: 2 + 3 + 4 = 9 against a frame of 10 shows Error!.
            if (lengthIgnored + lengthTurn + lengthPosition == lengthFrame)
            {
                lblAbsEncDataCorrectnes.Text = "OK";
                lblAbsEncDataCorrectnes.ForeColor = RJColors.Confirm;
                lblAbsEncDataCorrectnes.BackColor = UIAppearance.BackgroundColor;
            }
            else
            {
                lblAbsEncDataCorrectnes.Text = "Error!";
                lblAbsEncDataCorrectnes.ForeColor = Color.Black;
                lblAbsEncDataCorrectnes.BackColor = RJColors.Delete;
            }

            // A rebuilt grid has uncoloured buttons, so it is always recoloured right after.
            if (lengthFrame != _lengthFrame)
            {
                this.InitGrid();
                updateGrid();
            }
            if (lengthIgnored != _lengthIgnored || lengthTurn != _lengthTurn || lengthPosition != _lengthPosition)
            {
                updateGrid();
            }

            // Recorded after drawing, so the next call compares against what is on screen.
            _lengthFrame = lengthFrame;
            _lengthIgnored = lengthIgnored;
            _lengthTurn = lengthTurn;
            _lengthPosition = lengthPosition;
        }

    }
}
