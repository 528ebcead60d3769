/*
 * Each resize to a positive size snapshots the designer-built diagram into a bitmap; while
 * ShowBitmap is true, painting draws that snapshot over the client area and adds a red corner dot.
 */
using WelroBex;

namespace EvlaRo._2._8.BlockDiagram {
	public partial class ucBlockDiagramFeedback : UserControl {
		public bool ShowBitmap { get; set; }

		private Bitmap _bitmap;

		public ucBlockDiagramFeedback() {
			InitializeComponent();
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			// Bitmap rejects a zero size, so a collapsed control keeps its previous snapshot.
			if (this.Width <= 0 || this.Height <= 0) {
				return;
			}
			this._bitmap = new Bitmap(this.Width, this.Height);
			this.DrawToBitmap(_bitmap, this.ClientRectangle);
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			if (this.ShowBitmap) {
				e.Graphics.DrawImage(this._bitmap, this.ClientRectangle);
				e.Graphics.FillEllipse(Brushes.Red, 0, 0, 10, 10);
			}
		}
	}
}
