/*
 * Renders a draw.io diagram file to a bitmap. The constructor reads the page size and every
 * `mxCell` that has an id into a flat `Cell` list. `RenderDrawIO` then walks that list and draws
 * each cell as a white box with its text. It also calls `DrawIOLines` on every cell to draw any
 * connector the cell describes. Positions are resolved by summing offsets up the parent chain with
 * `GetAbsoluteCoordinate`, then multiplying by the scale factor.
 */
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace EvlaRo
{
    public class DrawIORender
    {
        /// <summary>
        /// Flat list of every parsed cell in document order; lookups by id scan it linearly, so the
        /// first cell with a given id wins.
        /// </summary>
        private List<Cell> Cells;
        /// <summary>
        /// Page size in diagram units, taken from `mxGraphModel`; the bitmap size is this times the
        /// scale passed to `RenderDrawIO`.
        /// </summary>
        private int pageWidth;
        private int pageHeight;

        /// <summary>
        /// Parses the file eagerly, so a missing file or malformed XML throws here rather than at
        /// render time.
        /// </summary>
        public DrawIORender(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // `Descendants` covers the whole tree, so both lookups below find elements at any
                // nesting depth.
                IEnumerable<XElement> elements = XDocument.Load(fs).Descendants();

                // Find mxGraphModel element
                XElement? mxGraphModel = elements.FirstOrDefault(e => e.Name == "mxGraphModel");
                // `int.TryParse` writes 0 when the attribute is absent or not an integer, which
                // gives a zero-sized page.
                _ = int.TryParse(mxGraphModel?.Attribute("pageWidth")?.Value, out pageWidth);
                _ = int.TryParse(mxGraphModel?.Attribute("pageHeight")?.Value, out pageHeight);

                // Find all mxCell elements
                List<XElement> cells = elements.Where(e => e.Name == "mxCell").ToList();
                Cells = [];

                foreach (XElement cell in cells)
                {
                    string? id = cell.Attribute("id")?.Value;
                    string? parent = cell.Attribute("parent")?.Value;
                    string? source = cell.Attribute("source")?.Value;
                    string? target = cell.Attribute("target")?.Value;
                    string? value = cell.Attribute("value")?.Value;

                    // Parse geometry
                    XElement? geometryElement = cell.Element("mxGeometry");
                    // Only the literal "1" counts as relative; the flag is stored on the cell but
                    // not read by the rendering code.
                    bool relative = geometryElement?.Attribute("relative")?.Value == "1";
                    // A cell without `mxGeometry`, or a geometry missing an attribute, gets 0 for
                    // that value through `ParseFloat`'s null case.
                    float x = ParseFloat(geometryElement?.Attribute("x")?.Value);
                    float y = ParseFloat(geometryElement?.Attribute("y")?.Value);
                    float width = ParseFloat(geometryElement?.Attribute("width")?.Value);
                    float height = ParseFloat(geometryElement?.Attribute("height")?.Value);

                    // Construct the Cell object
                    if (id != null)
                    {
                        // Cells without an id are dropped, so they are never drawn and can never
                        // be resolved as a parent, source or target.
                        Cells.Add(new Cell(id, parent, source, target, value, relative, x, y, width, height, cell));
                    }
                }
            }
        }

        /// <summary>
        /// Converts a draw.io number to float, returning 0 for null input and for any text
        /// `decimal.TryParse` rejects.
        /// </summary>
        public static float ParseFloat(string? text)
        {
            if (text == null)
            {
                return 0.0f;
            }

            CultureInfo invariantCulture = new CultureInfo("en-US");
            invariantCulture.NumberFormat.NumberDecimalSeparator = ".";
            // Commas are turned into dots so both "1,5" and "1.5" parse as 1.5 under the
            // dot-decimal format above.
            text = text.Replace(',', '.');
            // On failure `TryParse` leaves `result` at 0, which becomes the return value.
            _ = decimal.TryParse(text, invariantCulture, out decimal result);
            return (float)result;
        }


        /// <summary>
        /// Resolves a cell's absolute top-left by recursively adding each ancestor's X/Y. Example:
        /// cell "2" at (40,60) with parent "1" at (10,5), whose parent "0" has no parent and sits
        /// at (0,0), yields (50,65). A null id gives null; an id with no matching cell gives (0,0).
        /// </summary>
        private static PointF? GetAbsoluteCoordinate(List<Cell> geometries, string? id)
        {
            if (id == null)
            {
                return null;
            }

            // Find the geometry with the specified id
            Cell? geometry = geometries.FirstOrDefault(g => g.Id == id);

            if (geometry != null)
            {
                // A cell whose own parent is null is treated as the root, and its stored X/Y are
                // returned unchanged.
                if (geometry.Parent != null)
                {
                    // Get the absolute coordinate of the parent
                    PointF? parentCoordinate = GetAbsoluteCoordinate(geometries, geometry.Parent);

                    // Calculate the absolute coordinate of the current geometry
                    return new PointF(parentCoordinate.Value.X + geometry.X, parentCoordinate.Value.Y + geometry.Y);
                }
                else
                {
                    // Root element, return its coordinate directly
                    return new PointF(geometry.X, geometry.Y);
                }
            }

            // If the geometry with the specified id is not found, return (0, 0)
            return new PointF();
        }

        /// <summary>
        /// Draws every cell onto a new bitmap of page size times `SCALE`, processing cells in list
        /// order so later cells paint over earlier ones. Each cell gets a filled rectangle, centred
        /// text and then its connector; the caller owns the returned bitmap.
        /// </summary>
        public Bitmap RenderDrawIO(int SCALE)
        {
            // Create a bitmap with the correct page width and height
            Bitmap bitmap = new Bitmap(pageWidth * SCALE, pageHeight * SCALE);
            // Everything below draws through this one `Graphics` on the returned bitmap.
            Graphics graphics = Graphics.FromImage(bitmap);

            // Draw a border around the paper edges
            graphics.DrawRectangle(Pens.Black, 0, 0, pageWidth - 1, pageHeight - 1);

            // Centred on both axes so each label sits in the middle of its cell's rectangle.
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Center;
            // Pen width grows with `SCALE` so box borders keep the same look at every zoom.
            Pen blackPen = new Pen(Brushes.Black, 1 * SCALE);

            // Coordinates relative from object to object must be overwritten as absolute coordinates
            foreach (Cell g in Cells)
            {
                // These are top-left corners of the connected cells, or null when the attribute is
                // absent. They are unscaled until the style step below shifts and scales them.
                PointF? sourcePoint = GetAbsoluteCoordinate(Cells, g.Source);
                PointF? targetPoint = GetAbsoluteCoordinate(Cells, g.Target);
                PointF? parentPoint = GetAbsoluteCoordinate(Cells, g.Parent);

                float x = g.X;
                float y = g.Y;

                // `parentPoint` is null only when the cell has no parent attribute; otherwise the
                // cell's local offset is moved into page coordinates.
                if ((parentPoint != null) && parentPoint.HasValue)
                {
                    x += parentPoint.Value.X;
                    y += parentPoint.Value.Y;
                }

                // Scaling is applied once here, after the parent offset is added, so X, Y, width
                // and height are all in bitmap pixels.
                RectangleF rectangle = new RectangleF(x * SCALE, y * SCALE, g.Width * SCALE, g.Height * SCALE);

                // Draw filled rectangle with white background
                graphics.FillRectangle(Brushes.White, rectangle);

                // Draw rectangle with black border
                graphics.DrawRectangle(blackPen, Rectangle.Round(rectangle));

                // Prepare the string to draw
                if ((g.Value != null) && (g.Value != ""))
                {
                    // Font size is 6 units per scale step, e.g. 24 at `SCALE` 4, and the font is
                    // disposed after each label.
                    using (Font font = new Font(FontFamily.GenericMonospace, 6 * SCALE))
                    {
                        string? textToDraw = g.Value;
                        // Only the inner text of the first `<font ...>...</font>` span is kept;
                        // other markup in the value is drawn as literal text.
                        Match fontMatch = Regex.Match(textToDraw, @"<font.*?>(.*?)<\/font>");

                        if (fontMatch.Success)
                        {
                            textToDraw = fontMatch.Groups[1].Value;
                        }

                        // Bold tags are stripped as plain strings after the font extraction,
                        // whether or not a font span was found.
                        textToDraw = textToDraw.Replace("<b>", "").Replace("</b>", "");

                        // Draw string in the middle of the rectangle
                        graphics.DrawString(textToDraw, font, Brushes.Black, rectangle, stringFormat);
                    }
                }

                // Get style
                string? style = g.XML?.Attribute("style")?.Value;
                // These default to 0, so a connector without these style keys anchors at the
                // top-left corner of the source and target cells.
                float exitX = 0;
                float exitY = 0;
                float entryX = 0;
                float entryY = 0;

                if (style != null)
                {
                    // Analyze exitX, exitY, entryX, entryY from style
                    IEnumerable<string> properties = style.Split(';').Select(prop => prop.Trim());

                    // The style is a ';'-separated list of key=value pairs, and the first trimmed
                    // segment containing the key name is taken.
                    string? exitXProp = properties.FirstOrDefault(p => p.Contains("exitX"));

                    if (exitXProp != null)
                    {
                        // Everything after the first '=' is parsed; a segment with no '=' is
                        // parsed whole because `IndexOf` returns -1.
                        exitX = ParseFloat(exitXProp.Substring(exitXProp.IndexOf('=') + 1));
                    }

                    string? exitYProp = properties.FirstOrDefault(p => p.Contains("exitY"));

                    if (exitYProp != null)
                    {
                        exitY = ParseFloat(exitYProp.Substring(exitYProp.IndexOf('=') + 1));
                    }

                    string? entryXProp = properties.FirstOrDefault(p => p.Contains("entryX"));

                    if (entryXProp != null)
                    {
                        entryX = ParseFloat(entryXProp.Substring(entryXProp.IndexOf('=') + 1));
                    }

                    string? entryYProp = properties.FirstOrDefault(p => p.Contains("entryY"));

                    if (entryYProp != null)
                    {
                        entryY = ParseFloat(entryYProp.Substring(entryYProp.IndexOf('=') + 1));
                    }

                    // The source cell itself is needed for its size, because exitX/exitY are
                    // fractions of the source's width and height.
                    Cell? SourceRef = Cells.FirstOrDefault(c => c.Id == g.Source);

                    if (sourcePoint.HasValue && (SourceRef != null))
                    {
                        float sr = SourceRef.Width * SCALE;
                        float el = SourceRef.Height * SCALE;
                        // Example: source at (100,40), size 80x40, `SCALE` 4, exitX=1, exitY=0.5
                        // gives (400+320, 160+80) = (720,240), the middle of the right edge.
                        float sx = (sourcePoint.Value.X * SCALE) + (exitX * sr);
                        float dy = (sourcePoint.Value.Y * SCALE) + (exitY * el);
                        sourcePoint = new PointF(sx, dy);
                    }

                    Cell? TargetRef = Cells.FirstOrDefault(c => c.Id == g.Target);

                    if (targetPoint.HasValue && (TargetRef != null))
                    {
                        float tr = TargetRef.Width * SCALE;
                        float ta = TargetRef.Height * SCALE;
                        // Same fraction rule on the target with entryX/entryY, e.g. entryX=0 and
                        // entryY=0.5 give the middle of the target's left edge.
                        float tx = (targetPoint.Value.X * SCALE) + (entryX * tr);
                        float ey = (targetPoint.Value.Y * SCALE) + (entryY * ta);
                        targetPoint = new PointF(tx, ey);
                    }
                }

                // Called for every cell; when no endpoint or route point is found in the cell,
                // nothing is drawn.
                DrawIOLines(graphics, SCALE, g.XML, sourcePoint, targetPoint, parentPoint);
            }

            return bitmap;
        }

        /// <summary>
        /// Builds and draws a cell's connector. Endpoints come from the resolved `source`/`target`
        /// arguments, or else from the geometry's `sourcePoint`/`targetPoint` children. Route
        /// points come from a "points" child. All values are offset by `parent` and multiplied by
        /// `SCALE`, matching the pixel space of `RenderDrawIO`.
        /// </summary>
        private static void DrawIOLines(Graphics g, int SCALE, XElement XML, PointF? source, PointF? target, PointF? parent)
        {
            List<PointF> waypoints = new List<PointF>();
            Pen blackPen = new Pen(Brushes.Black, 1 * SCALE);
            Pen bluePen = new Pen(Brushes.CornflowerBlue, 1 * SCALE);

            // Cicla all gli elementi mxGeometry
            foreach (XElement mxGeometry in XML.Elements("mxGeometry").Elements())
            {
                // Computed for every child of `mxGeometry`, but used only for the `sourcePoint`
                // and `targetPoint` children; an absent attribute gives 0.
                float x = ParseFloat(mxGeometry.Attribute("x")?.Value);
                float y = ParseFloat(mxGeometry.Attribute("y")?.Value);

                // The parent offset is added before scaling so these points land in the same pixel
                // space as the cell rectangles.
                if (parent.HasValue)
                {
                    x += parent.Value.X;
                    y += parent.Value.Y;
                }

                x *= SCALE;
                y *= SCALE;

                // Get the "mxPoint" element with "as" attribute has value "targetPoint" or "sourcePoint"

                XAttribute? asAttribute = mxGeometry.Attribute("as");
                // A free endpoint stored in the geometry is used only when the edge has no
                // connected cell for that end.
                if (asAttribute?.Value == "targetPoint")
                {
                    if (!target.HasValue)
                    {
                        target = new PointF(x, y);
                    }
                }
                else if (asAttribute?.Value == "sourcePoint")
                {
                    if (!source.HasValue)
                    {
                        source = new PointF(x, y);
                    }
                }
                else if (asAttribute?.Value == "points")
                {
                    // Each child of the "points" element is a route point in order, offset and
                    // scaled like the endpoints.
                    foreach (XElement point in mxGeometry.Elements())
                    {
                        float nx = ParseFloat(point.Attribute("x")?.Value);
                        float ny = ParseFloat(point.Attribute("y")?.Value);

                        if (parent.HasValue)
                        {
                            nx += parent.Value.X;
                            ny += parent.Value.Y;
                        }

                        nx *= SCALE;
                        ny *= SCALE;
                        waypoints.Add(new PointF(nx, ny));
                    }
                }
            }

            //If the path has no intermediate points defined add one, creating a right angle
            if (waypoints.Count == 0 && source.HasValue && target.HasValue)
            {
                // With no route points the connector bends once at (target.X, source.Y). Example:
                // source (0,0), target (100,50) gives the corner (100,0), so the line runs
                // horizontally and then vertically.
                float px = target.Value.X;
                float py = source.Value.Y;
                waypoints.Add(new PointF(px, py));
            }

            // Cicla i punti creando la lista dei punti plottate
            List<PointF> points = new List<PointF>();

            // The polyline starts at the source; the source is also put at the front of
            // `waypoints` so the first segment begins there.
            if (source.HasValue)
            {
                points.Add(source.Value);
            }

            if (source.HasValue)
            {
                waypoints.Insert(0, source.Value);
            }

            if (target.HasValue)
            {
                waypoints.Add(target.Value);
            }

            // Each segment adds its midpoint and then its end. Example: waypoints
            // (0,0),(100,0),(100,50) give the points (0,0),(50,0),(100,0),(100,25),(100,50).
            for (int i = 0; i < waypoints.Count - 1; i++)
            {
                float mx = (waypoints[i].X + waypoints[i + 1].X) / 2f;
                float my = (waypoints[i].Y + waypoints[i + 1].Y) / 2f;
                PointF middlePoint = new PointF(mx, my);
                points.Add(middlePoint);
                PointF nextPoint = new PointF(waypoints[i + 1].X, waypoints[i + 1].Y);
                points.Add(nextPoint);
            }

            if (points.Count > 0)
            {
                // Connectors are drawn in blue to set them apart from the black cell borders.
                g.DrawLines(bluePen, points.ToArray());
            }

            // Draw the centroids
            if (source.HasValue)
            {
                // The source end gets a filled dot and the target end an outline ring, both 10
                // units across times `SCALE`, to show the direction.
                FillCircle(g, Brushes.Black, source.Value.X, source.Value.Y, 10 * SCALE);
            }

            if (target.HasValue)
            {
                DrawCircle(g, blackPen, target.Value.X, target.Value.Y, 10 * SCALE);
            }
        }

        // Helper method to draw a circle centered at (x, y) with given size
        private static void DrawCircle(Graphics g, Pen pen, float x, float y, float size)
        {
            // Offsetting by the radius turns the centre point into the top-left corner that
            // `DrawEllipse` expects.
            float radius = size / 2f;
            g.DrawEllipse(pen, x - radius, y - radius, size, size);
        }

        // Helper method to fill a circle centered at (x, y) with given size
        private static void FillCircle(Graphics g, Brush brush, float x, float y, float size)
        {
            float radius = size / 2f;
            g.FillEllipse(brush, x - radius, y - radius, size, size);
        }

        // Define the Cell class to represent the parsed geometry
        class Cell
        {
            /// <summary>
            /// Parsed from `mxGeometry relative="1"` and stored for each cell, but not read during
            /// rendering.
            /// </summary>
            public bool Relative { get; set; }
            public float X { get; set; }
            public float Y { get; set; }
            public float Width { get; set; }
            public float Height { get; set; }
            public string Id { get; set; } = "";
            public string Parent { get; set; } = "";
            public string Source { get; set; } = "";
            public string Target { get; set; } = "";
            public string Value { get; set; } = "";

            /// <summary>
            /// The raw `mxCell` element, kept so rendering can read the style attribute and walk
            /// the child geometry points.
            /// </summary>
            public XElement? XML { get; set; } = null;

            // Constructor to initialize the Cell object
            public Cell(string id, string parent, string source, string target, string value, bool relative, float x, float y, float width, float height, XElement xml)
            {
                // Values are copied as parsed; ids referenced in parent, source or target are not
                // checked against other cells here.
                Id = id;
                Parent = parent;
                Source = source;
                Target = target;
                Value = value;
                Relative = relative;
                X = x;
                Y = y;
                Width = width;
                Height = height;
                XML = xml;
            }
        }
    }
}
