// Stand-in for EasyToast: the small borderless window of a toast notification, which closes itself after a few seconds.
namespace EasyToast
{
    internal class ToastForm : Form
    {
        static readonly List<ToastForm> open = new List<ToastForm>();
        readonly Form owner;

        public ToastForm(Form owner, string title, string message, Color color, string symbol, int milliseconds)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(320, 80);
            var mark = new Label { Dock = DockStyle.Left, Width = 48, BackColor = color, ForeColor = Color.White, Text = symbol, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 18, FontStyle.Bold) };
            var text = new Label { Dock = DockStyle.Fill, Padding = new Padding(8, 6, 4, 4), Text = title + "\r\n" + message };
            Controls.Add(text);
            Controls.Add(mark);
            foreach (Control c in Controls) c.Click += (s, e) => Close();
            var timer = new System.Windows.Forms.Timer { Interval = milliseconds };
            timer.Tick += (s, e) => { timer.Dispose(); Close(); };
            timer.Start();
        }

        protected override bool ShowWithoutActivation => true;

        // In the bottom right corner of the owner (or of the screen), above the toasts already shown
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 12, area.Bottom - (Height + 8) * (open.Count + 1) - 8);
            open.Add(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            open.Remove(this);
            base.OnFormClosed(e);
        }
    }
}
