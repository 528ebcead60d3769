/*
 * Hosts a block-diagram overview above a detail panel. Choosing a view swaps that view into the
 * panel. The DrawIO button renders a chosen draw.io file to "drawio.png" and shows it in a
 * zoomable picture control.
 */
using EvlaRo._2._8.BlockDiagram;

namespace EvlaRo
{
    public partial class frmDiagramBlock : Form
    {
        private DrawIORender drawIO;

        public frmDiagramBlock()
        {
            InitializeComponent();
        }

        private void ucBlockDiagramAnOverview1_OnViewClicked(UserControl? ctrlView)
        {
            // The panel shows only one view at a time; a null view leaves it empty.
            pnlDetail.Controls.Clear();

            if (ctrlView != null)
            {
                ctrlView.Dock = DockStyle.Fill;
                pnlDetail.Controls.Add(ctrlView);
            }
        }

        /// <summary>
        /// The last chosen file, kept so a later call can render it again without asking for a
        /// file.
        /// </summary>
        private string lastDrawIO = "";
        private void btnDrawIO_Click(object sender, EventArgs e)
        {
            // The dialog opens unless the sender is a `PictureBox`; a cancelled dialog keeps the
            // previously chosen path.
            if (sender is not PictureBox)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        lastDrawIO = ofd.FileName;
                    }

                }
            }

            if (string.IsNullOrEmpty(lastDrawIO))
            {
                return;
            }

            drawIO = new DrawIORender(lastDrawIO);
            // Renders at scale 4 and writes the image to the working directory; each run
            // overwrites the file that the picture control then loads.
            drawIO.RenderDrawIO(4).Save("drawio.png");

            pnlDetail.Controls.Clear();

            PictureBoxCtrl.PictureBoxZoomScroll pb = new PictureBoxCtrl.PictureBoxZoomScroll();
            pb.Picture = "drawio.png";
            pb.Dock = DockStyle.Fill;
            pnlDetail.Controls.Add(pb);
            pb.ZoomAll();
        }
    }
}
