// Stand-in for the chart library (Q.Chart, MyChart): line charts drawn with GDI+ on a UserControl - series, axes, legend, hover, measure points, CSV and PNG export.
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Text;

namespace Q.Chart
{
    public struct DataPoint
    {
        public double x, y;
        public DataPoint(double x, double y) { this.x = x; this.y = y; }
        public DataPoint(DateTime time, double y) : this(Util.ToTs(time), y) { }
    }

    public static class Util
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1);
        /// <summary>A time as milliseconds from 1970-01-01 (the x of a DataPoint made from a DateTime).</summary>
        public static double ToTs(DateTime time) => (time - epoch).TotalMilliseconds;
        public static DateTime FromTs(double ts) => epoch.AddMilliseconds(ts);
    }

    public class LineOption { public float lineWidth = 1; }

    public class YAxisOption { public string title = ""; }

    public class Series
    {
        public string legend = "", unit = "";
        public List<DataPoint> data = new List<DataPoint>();
        public LineOption line = new LineOption();
        public byte? dec;   // decimals of the values shown (null: as many as needed)
        public byte yaxis;  // index into Config.yaxes
    }

    public class Config
    {
        public List<Series> series = new List<Series>();
        public List<YAxisOption> yaxes = new List<YAxisOption>();
        public bool enableHover = true, enableCross = true;
        public bool isDate;   // x are times (Util.ToTs)
        public bool isTime;   // x are milliseconds
        public double Ypadding = 0.05; // room above and below the values, as a part of their range
    }

    public class MyChart : UserControl
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.Crimson, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Sienna, Color.Teal, Color.Olive };
        const int AxisWidth = 64;
        Config config = new Config();
        readonly double?[] measure = new double?[2];
        Point mouse = new Point(-1, -1), lastDown;
        Rectangle plot;
        double xMin, xMax;
        double[] yMin = { 0 }, yMax = { 1 };

        public MyChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public Font ChartFont { get; set; } = new Font("Verdana", 9f);

        /// <summary>The series of the configuration last set.</summary>
        public List<Series> series => config.series;

        public void SetData(Config config)
        {
            this.config = config ?? new Config();
            Invalidate();
        }

        public void PaintChart() => Refresh();
        public void RePaint() => Invalidate();

        /// <summary>Puts measure line 0 or 1 where the mouse was last pressed (where the context menu was opened).</summary>
        public void SetMeasurePoint(int index)
        {
            if (plot.Width > 0) measure[index] = XValue(Math.Max(plot.Left, Math.Min(plot.Right, lastDown.X)));
            Invalidate();
        }

        public void ResetMeasurePoint()
        {
            measure[0] = measure[1] = null;
            Invalidate();
        }

        /// <summary>Writes one row per sample: time (row x sampling, in seconds) and the value of each series, to fileName;
        /// a name without folder is proposed in a dialog that asks where to save.</summary>
        public bool SaveToCSV(string fileName, TimeSpan sampling)
        {
            if (!Path.IsPathRooted(fileName))
            {
                using (var sfd = new SaveFileDialog { FileName = fileName, Filter = "CSV (*.csv)|*.csv", DefaultExt = "csv" })
                {
                    if (sfd.ShowDialog() != DialogResult.OK) return false;
                    fileName = sfd.FileName;
                }
            }
            var list = config.series;
            var csv = new StringBuilder("t [s]");
            foreach (var s in list) csv.Append(';').Append(s.legend).Append(string.IsNullOrEmpty(s.unit) ? "" : " [" + s.unit + "]");
            int rows = list.Count == 0 ? 0 : list.Max(s => s.data.Count);
            for (int i = 0; i < rows; i++)
            {
                csv.AppendLine().Append((sampling.TotalSeconds * i).ToString(CultureInfo.CurrentCulture));
                foreach (var s in list) csv.Append(';').Append(i < s.data.Count ? s.data[i].y.ToString(CultureInfo.CurrentCulture) : "");
            }
            File.WriteAllText(fileName, csv.ToString());
            return true;
        }

        /// <summary>Asks where to save (proposing fileName) and writes the chart as a PNG picture.</summary>
        public void SaveToPng(string fileName)
        {
            using (var sfd = new SaveFileDialog { FileName = fileName, Filter = "PNG (*.png)|*.png", DefaultExt = "png" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
                {
                    using (var g = Graphics.FromImage(bmp)) Draw(g, false);
                    bmp.Save(sfd.FileName, ImageFormat.Png);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e) => Draw(e.Graphics, true);

        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); mouse = e.Location; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); mouse = new Point(-1, -1); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); lastDown = e.Location; }

        int AxisOf(Series s) => config.yaxes.Count > 1 ? Math.Min(s.yaxis, config.yaxes.Count - 1) : 0;
        float X(double v) => plot.Left + (float)((v - xMin) / (xMax - xMin) * plot.Width);
        float Y(int axis, double v) => plot.Bottom - (float)((v - yMin[axis]) / (yMax[axis] - yMin[axis]) * plot.Height);
        double XValue(int px) => xMin + (px - plot.Left) * (xMax - xMin) / plot.Width;

        string XLabel(double v) => config.isDate ? Util.FromTs(v).ToString("HH:mm:ss") : config.isTime ? v.ToString("0.###") + " ms" : v.ToString("G6");
        static string YLabel(Series s, double v) => s?.dec != null ? v.ToString("F" + s.dec) : v.ToString("G6");

        string Delta(double d) => config.isDate ? (d / 1000).ToString("0.###") + " s" : config.isTime ? d.ToString("0.###") + " ms" : d.ToString("G6");

        void Draw(Graphics g, bool interactive)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var shown = config.series.Where(s => s.data != null && s.data.Count > 0).ToList();
            int axes = Math.Max(1, config.yaxes.Count), lh = ChartFont.Height;
            plot = Rectangle.FromLTRB(8 + axes * AxisWidth, 2 * lh + 8, Width - 16, Height - lh - 12);
            if (plot.Width < 20 || plot.Height < 20) return;
            using (var text = new SolidBrush(ForeColor))
            using (var grid = new Pen(Color.FromArgb(60, ForeColor)))
            {
                g.DrawRectangle(grid, plot);
                if (shown.Count == 0) return;

                // Scale: x over all the points, y over the points of each axis
                xMin = shown.Min(s => s.data.Min(p => p.x)); xMax = shown.Max(s => s.data.Max(p => p.x));
                if (xMax <= xMin) { xMin -= 1; xMax += 1; }
                yMin = new double[axes]; yMax = new double[axes];
                for (int a = 0; a < axes; a++)
                {
                    var ys = shown.Where(s => AxisOf(s) == a).SelectMany(s => s.data.Select(p => p.y)).ToList();
                    double lo = ys.Count > 0 ? ys.Min() : 0, hi = ys.Count > 0 ? ys.Max() : 1, pad = (hi - lo) * config.Ypadding;
                    if (hi <= lo) pad = Math.Max(1, Math.Abs(hi) * 0.1);
                    yMin[a] = lo - pad; yMax[a] = hi + pad;
                }

                var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                var center = new StringFormat { Alignment = StringAlignment.Center };
                foreach (double v in global::MyChart.Scale.Ticks(xMin, xMax, Math.Max(2, plot.Width / 90)))
                {
                    g.DrawLine(grid, X(v), plot.Top, X(v), plot.Bottom);
                    g.DrawString(XLabel(v), ChartFont, text, X(v), plot.Bottom + 4, center);
                }
                for (int a = 0; a < axes; a++)
                {
                    var first = shown.FirstOrDefault(s => AxisOf(s) == a);
                    using (var axisBrush = new SolidBrush(axes > 1 && first != null ? palette[shown.IndexOf(first) % palette.Length] : ForeColor))
                    {
                        float right_x = plot.Left - 4 - (axes - 1 - a) * AxisWidth;
                        foreach (double v in global::MyChart.Scale.Ticks(yMin[a], yMax[a], Math.Max(2, plot.Height / 40)))
                        {
                            if (a == 0) g.DrawLine(grid, plot.Left, Y(a, v), plot.Right, Y(a, v));
                            g.DrawString(YLabel(first, v), ChartFont, axisBrush, right_x, Y(a, v), right);
                        }
                        if (config.yaxes.Count > a) g.DrawString(config.yaxes[a].title, ChartFont, axisBrush, right_x, plot.Top - lh - 2, new StringFormat { Alignment = StringAlignment.Far });
                    }
                }

                // Lines and legend
                var clip = g.Clip;
                float legendX = plot.Left;
                for (int i = 0; i < shown.Count; i++)
                {
                    var s = shown[i];
                    using (var pen = new Pen(palette[i % palette.Length], s.line?.lineWidth ?? 1))
                    {
                        g.SetClip(plot);
                        var pts = s.data.Select(p => new PointF(X(p.x), Y(AxisOf(s), p.y))).ToArray();
                        if (pts.Length > 1) g.DrawLines(pen, pts);
                        else g.FillEllipse(pen.Brush, pts[0].X - 3, pts[0].Y - 3, 6, 6);
                        g.Clip = clip;
                        string name = s.legend + (string.IsNullOrEmpty(s.unit) ? "" : " [" + s.unit + "]");
                        g.DrawLine(pen, legendX, 6 + lh / 2, legendX + 16, 6 + lh / 2);
                        g.DrawString(name, ChartFont, text, legendX + 20, 6);
                        legendX += 36 + g.MeasureString(name, ChartFont).Width;
                    }
                }

                // Measure lines and their distance
                using (var dash = new Pen(ForeColor) { DashStyle = DashStyle.Dash })
                    for (int m = 0; m < 2; m++)
                        if (measure[m] is double mv && mv >= xMin && mv <= xMax)
                        {
                            g.DrawLine(dash, X(mv), plot.Top, X(mv), plot.Bottom);
                            g.DrawString("M" + (m + 1) + " " + XLabel(mv), ChartFont, text, X(mv) + 2, plot.Top + 2 + m * lh);
                        }
                if (measure[0] is double m1 && measure[1] is double m2)
                    g.DrawString("Δ M2-M1 = " + Delta(m2 - m1), ChartFont, text, plot.Right, 6 + lh, new StringFormat { Alignment = StringAlignment.Far });

                // Values under the mouse
                if (interactive && plot.Contains(mouse) && (config.enableHover || config.enableCross))
                {
                    g.DrawLine(grid, mouse.X, plot.Top, mouse.X, plot.Bottom);
                    if (config.enableCross) g.DrawLine(grid, plot.Left, mouse.Y, plot.Right, mouse.Y);
                    if (config.enableHover)
                    {
                        double xv = XValue(mouse.X);
                        var lines = new List<string> { XLabel(xv) };
                        foreach (var s in shown)
                        {
                            var p = s.data.OrderBy(d => Math.Abs(d.x - xv)).First();
                            lines.Add(s.legend + ": " + YLabel(s, p.y) + " " + s.unit);
                        }
                        string tip = string.Join("\n", lines);
                        var size = g.MeasureString(tip, ChartFont);
                        float tx = mouse.X + 12 + size.Width > plot.Right ? mouse.X - 12 - size.Width : mouse.X + 12;
                        using (var back = new SolidBrush(Color.FromArgb(230, BackColor)))
                            g.FillRectangle(back, tx, mouse.Y + 12, size.Width, size.Height);
                        g.DrawRectangle(grid, tx, mouse.Y + 12, size.Width, size.Height);
                        g.DrawString(tip, ChartFont, text, tx, mouse.Y + 12);
                    }
                }
            }
        }
    }
}

namespace MyChart
{
    internal static class Scale
    {
        /// <summary>Round values (1, 2 or 5 times a power of ten apart) from min to max, about count of them.</summary>
        public static IEnumerable<double> Ticks(double min, double max, int count)
        {
            double raw = (max - min) / count, mag = Math.Pow(10, Math.Floor(Math.Log10(raw))), norm = raw / mag;
            double step = (norm < 1.5 ? 1 : norm < 3 ? 2 : norm < 7 ? 5 : 10) * mag;
            for (double v = Math.Ceiling(min / step) * step; v <= max; v += step) yield return Math.Abs(v) < step / 1e6 ? 0 : v;
        }
    }
}
