// Stand-in for the PictureBoxCtrl library: a picture loaded from a file, shown in a scrolling panel and zoomed to fit.
namespace PictureBoxCtrl
{
    public class PictureBoxZoomScroll : Panel
    {
        private readonly PictureBox pictureBox = new() { SizeMode = PictureBoxSizeMode.Zoom };
        private string picture;

        public PictureBoxZoomScroll()
        {
            AutoScroll = true;
            Controls.Add(pictureBox);
        }

        /// <summary>Path of the picture file shown</summary>
        public string Picture
        {
            get => picture;
            set
            {
                picture = value;
                using (var image = Image.FromFile(value)) pictureBox.Image = new Bitmap(image);
                pictureBox.Size = pictureBox.Image.Size;
            }
        }

        /// <summary>Zooms the picture so that all of it fits the panel</summary>
        public void ZoomAll()
        {
            pictureBox.Location = Point.Empty;
            pictureBox.Size = ClientSize;
        }
    }
}
