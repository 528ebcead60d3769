// Stand-in for FastColoredTextBox (FastColoredTextBoxNS): the code editor, over a Windows Forms RichTextBox; styles become colour runs
// (their font styles are not applied: a RichTextBox on Mono misplaces text after tabs on lines that mix fonts).
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace FastColoredTextBoxNS
{
    /// <summary>
    /// Only Custom exists here and no built-in highlighting is done, whereas FastColoredTextBox
    /// also offers languages such as CSharp, VB, HTML, XML and SQL, each with its own highlighter.
    /// </summary>
    public enum Language { Custom }
    public enum FCTBAction { Undo, Redo, Cut, Copy, Paste, SelectAll, FindDialog, ReplaceDialog, CustomAction }

    public struct Place
    {
        public int iChar, iLine;
        public Place(int iChar, int iLine) { this.iChar = iChar; this.iLine = iLine; }
    }

    public abstract class Style { }

    public class TextStyle : Style
    {
        public Brush ForeBrush, BackgroundBrush;
        public FontStyle FontStyle;
        public TextStyle(Brush foreBrush, Brush backgroundBrush, FontStyle fontStyle) { ForeBrush = foreBrush; BackgroundBrush = backgroundBrush; FontStyle = fontStyle; }
    }

    public class MarkerStyle : Style
    {
        public Brush BackgroundBrush;
        public MarkerStyle(Brush backgroundBrush) { BackgroundBrush = backgroundBrush; }
    }

    /// <summary>
    /// Carries no colours in this stub, unlike the library's class, which holds the colours of the
    /// folding and other service markers.
    /// </summary>
    [Serializable]
    public class ServiceColors { }

    public class TextChangedEventArgs : EventArgs
    {
        public Range ChangedRange { get; }
        public TextChangedEventArgs(Range changedRange) { ChangedRange = changedRange; }
    }

    public class PaintLineEventArgs : EventArgs
    {
        public int LineIndex { get; }
        public Rectangle LineRect { get; }
        public Graphics Graphics { get; }
        public PaintLineEventArgs(int lineIndex, Rectangle lineRect, Graphics graphics) { LineIndex = lineIndex; LineRect = lineRect; Graphics = graphics; }
    }

    public class CustomActionEventArgs : EventArgs
    {
        public FCTBAction Action { get; }
        public CustomActionEventArgs(FCTBAction action) { Action = action; }
    }

    public class HotkeysMapping : Dictionary<Keys, FCTBAction>
    {
        // Ctrl+Z, Y, X, C, V, A, F, H: Undo, Redo, Cut, Copy, Paste, SelectAll, FindDialog, ReplaceDialog (the order of FCTBAction)
        public void InitDefault()
        {
            // Only these eight Ctrl+letter shortcuts are bound, so other keys such as the arrows,
            // Home, End and Delete are left to the RichTextBox; the library's default map binds
            // those keys and further Ctrl combinations to editor actions too.
            const string letters = "ZYXCVAFH";
            for (int i = 0; i < letters.Length; i++) this[System.Windows.Forms.Keys.Control | (System.Windows.Forms.Keys)letters[i]] = (FCTBAction)i;
        }
    }

    public class Bookmark
    {
        public int LineIndex { get; internal set; }
    }

    public class Bookmarks : IEnumerable<Bookmark>
    {
        internal readonly List<Bookmark> list = new List<Bookmark>();
        readonly Control owner;
        internal Bookmarks(Control owner) { this.owner = owner; }
        public int Count => list.Count;
        public bool Contains(int lineIndex) => list.Any(b => b.LineIndex == lineIndex);
        public void Add(int lineIndex) { if (!Contains(lineIndex)) list.Add(new Bookmark { LineIndex = lineIndex }); owner.Invalidate(); }
        public void Remove(int lineIndex) { list.RemoveAll(b => b.LineIndex == lineIndex); owner.Invalidate(); }
        public void Clear() { list.Clear(); owner.Invalidate(); }
        public IEnumerator<Bookmark> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A stretch of the text, from character start to character end.</summary>
    public class Range
    {
        readonly FastColoredTextBox tb;
        internal int start, end;
        internal bool isSelection;
        internal Range(FastColoredTextBox tb, int start, int end) { this.tb = tb; this.start = start; this.end = end; }
        public Range(FastColoredTextBox tb, int iLine) : this(tb, tb.LineStart(iLine), tb.LineEnd(iLine)) { }

        public string Text => tb.Text.Substring(start, end - start);
        public bool IsEmpty => start == end;

        public void SelectAll()
        {
            start = 0; end = tb.Text.Length;
            if (isSelection) tb.Selection = this;
        }

        public IEnumerable<Range> GetRanges(string regexPattern, RegexOptions options = RegexOptions.None)
        {
            foreach (Match m in Regex.Matches(Text, regexPattern, options))
                yield return new Range(tb, start + m.Index, start + m.Index + m.Length);
        }

        public void SetStyle(Style style) => tb.SetStyle(style, start, end, true);

        public void SetStyle(Style style, string regexPattern, RegexOptions options = RegexOptions.None)
        {
            foreach (var r in GetRanges(regexPattern, options).ToList()) r.SetStyle(style);
        }

        public void ClearStyle(params Style[] styles)
        {
            foreach (var s in styles) tb.SetStyle(s, start, end, false);
        }

        /// <summary>The run of characters matching the pattern around the start of this range (e.g. the word under the caret).</summary>
        public Range GetFragment(string allowedSymbolsPattern)
        {
            var rx = new Regex(allowedSymbolsPattern);
            string t = tb.Text;
            int s = start, e = start;
            while (s > 0 && rx.IsMatch(t[s - 1].ToString())) s--;
            while (e < t.Length && rx.IsMatch(t[e].ToString())) e++;
            return new Range(tb, s, e);
        }

        // This editor does not fold blocks, so there are no folding markers to clear.
        public void ClearFoldingMarkers() { }
    }

    public class AutocompleteMenu
    {
        public AutocompleteListView Items { get; }
        public AutocompleteMenu(FastColoredTextBox tb) { Items = new AutocompleteListView(tb); }
    }

    /// <summary>The drop-down list of words offered while typing a word of at least two letters.</summary>
    public class AutocompleteListView : ListBox
    {
        List<string> words = new List<string>();
        readonly FastColoredTextBox tb;
        int wordStart;

        internal AutocompleteListView(FastColoredTextBox tb)
        {
            this.tb = tb;
            Visible = false;
            TabStop = false;
            tb.Controls.Add(this);
            tb.autocomplete = this;
            DoubleClick += (s, e) => Complete();
        }

        public void SetAutocompleteItems(IEnumerable<string> items) => words = items.Distinct().OrderBy(w => w).ToList();

        internal void Refill(string text, int caret, Point caretPos)
        {
            wordStart = caret;
            while (wordStart > 0 && (char.IsLetterOrDigit(text[wordStart - 1]) || text[wordStart - 1] == '_')) wordStart--;
            string prefix = text.Substring(wordStart, caret - wordStart);
            var found = prefix.Length < 2 ? new List<string>() : words.Where(w => w.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && w.Length > prefix.Length).ToList();
            if (found.Count == 0) { Visible = false; return; }
            BeginUpdate();
            Items.Clear();
            Items.AddRange(found.ToArray());
            EndUpdate();
            SelectedIndex = 0;
            Bounds = new Rectangle(caretPos, new Size(200, Math.Min(found.Count, 8) * ItemHeight + 4));
            Visible = true;
            BringToFront();
        }

        internal bool HandleKey(Keys key)
        {
            if (!Visible) return false;
            switch (key)
            {
                case Keys.Down: SelectedIndex = Math.Min(SelectedIndex + 1, Items.Count - 1); return true;
                case Keys.Up: SelectedIndex = Math.Max(SelectedIndex - 1, 0); return true;
                case Keys.Enter: case Keys.Tab: Complete(); return true;
                case Keys.Escape: Visible = false; return true;
            }
            return false;
        }

        void Complete()
        {
            if (SelectedItem is string word) tb.ReplaceWord(wordStart, word);
            Visible = false;
        }
    }

    public class FastColoredTextBox : UserControl, ISupportInitialize
    {
        class Editor : RichTextBox
        {
            internal Func<Keys, bool> KeyHandler;
            internal Action Painted;
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => KeyHandler(keyData) || base.ProcessCmdKey(ref msg, keyData);
            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                if (m.Msg == 0x000F) Painted?.Invoke(); // WM_PAINT: draw the PaintLine overlays over the text
            }
        }

        class Gutter : Panel
        {
            public Gutter() { DoubleBuffered = true; ResizeRedraw = true; }
        }

        readonly Editor box;
        readonly Gutter gutter;
        readonly System.Windows.Forms.Timer selectionTimer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly List<Style> styles = new List<Style>();      // registered styles: where text styles overlap, the first registered wins
        List<ulong> masks = new List<ulong>();                 // one bit per registered style, for each character
        readonly Stack<string> undo = new Stack<string>(), redo = new Stack<string>();
        internal AutocompleteListView autocomplete;
        string text = "";
        int batch, dirtyFrom = int.MaxValue, dirtyTo = -1, leftPadding, lastTyped = -2;
        bool busy, undoing;

        public FastColoredTextBox()
        {
            Bookmarks = new Bookmarks(this);
            Font = new Font("Courier New", 9.75f);
            box = new Editor { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, WordWrap = false, AcceptsTab = true, DetectUrls = false, HideSelection = false, ScrollBars = RichTextBoxScrollBars.Both };
            gutter = new Gutter { Dock = DockStyle.Left };
            Controls.Add(box);
            Controls.Add(gutter);
            UpdateGutterWidth();
            box.KeyHandler = HandleKey;
            box.Painted = () => { gutter.Invalidate(); using (var g = box.CreateGraphics()) { g.TranslateTransform(-box.Left, -box.Top); PaintLines(g); } };
            gutter.Paint += (s, e) => PaintGutter(e.Graphics);
            box.HandleCreated += (s, e) => box.BeginInvoke((Action)(() => Dirty(0, text.Length))); // colours given before the handle exists are lost on Mono
            box.TextChanged += Box_TextChanged;
            box.SelectionChanged += (s, e) => { if (!busy) { selectionTimer.Stop(); selectionTimer.Start(); } };
            selectionTimer.Tick += (s, e) => { selectionTimer.Stop(); Batch(() => SelectionChangedDelayed?.Invoke(this, EventArgs.Empty)); };
            foreach (Control c in new Control[] { box, gutter })
            {
                c.MouseUp += (s, e) => OnMouseClick(Shift(c, e));
                c.MouseDown += (s, e) =>
                {
                    if (autocomplete != null) autocomplete.Visible = false;
                    if (e.Clicks == 2) OnMouseDoubleClick(Shift(c, e));
                };
            }
        }

        // Lines end with '\n' alone, as in a Windows RichTextBox (a RichTextBox on Mono draws tabs wrongly on "\r\n" lines)
        static string Norm(string s) => (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n');

        static MouseEventArgs Shift(Control c, MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);

        #region Proprieta impostate dal Designer
        /// <summary>
        /// Apart from BookmarkColor and LeftPadding, these properties only keep their values here:
        /// setting Zoom, AutoIndent, IsReplaceMode, SelectionColor or CaretBlinking changes
        /// nothing, and CharHeight and CharWidth read 0 until set, whereas FastColoredTextBox acts
        /// on them and measures the characters from its font.
        /// </summary>
        public char[] AutoCompleteBracketsList { get; set; }
        public bool AutoIndent { get; set; }
        public string AutoIndentCharsPatterns { get; set; }
        public Brush BackBrush { get; set; }
        public Color BookmarkColor { get; set; } = Color.Red;
        public int CharHeight { get; set; }
        public int CharWidth { get; set; }
        public string CommentPrefix { get; set; }
        public int DefaultMarkerSize { get; set; }
        public Color DisabledColor { get; set; }
        public bool IsReplaceMode { get; set; }
        public Padding Paddings { get; set; }
        public Color SelectionColor { get; set; }
        public ServiceColors ServiceColors { get; set; }
        public int Zoom { get; set; } = 100;
        public Language Language { get; set; }
        public bool CaretBlinking { get; set; } = true;
        public int LeftPadding { get => leftPadding; set { leftPadding = value; UpdateGutterWidth(); } }
        #endregion

        public new event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler SelectionChangedDelayed;
        public event EventHandler<PaintLineEventArgs> PaintLine;
        public event EventHandler<CustomActionEventArgs> CustomAction;

        public HotkeysMapping HotkeysMapping { get; } = new HotkeysMapping();
        public Bookmarks Bookmarks { get; }

        /// <summary>Hotkeys as "KEYS=ACTION" pairs separated by ';' (e.g. "Control, Z=Undo").</summary>
        public string Hotkeys
        {
            get => string.Join(";", HotkeysMapping.Select(p => p.Key + "=" + p.Value));
            set
            {
                HotkeysMapping.Clear();
                foreach (var pair in (value ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=');
                    HotkeysMapping[(Keys)Enum.Parse(typeof(Keys), kv[0])] = (FCTBAction)Enum.Parse(typeof(FCTBAction), kv[1]);
                }
            }
        }

        public override string Text
        {
            get => text;
            set
            {
                if (box == null) return;
                if (!undoing) { undo.Push(text); redo.Clear(); }
                lastTyped = -2;
                busy = true;
                box.Text = Norm(value);
                busy = false;
                text = box.Text;
                masks = new List<ulong>(new ulong[text.Length]);
                Changed(0, text.Length);
            }
        }

        public Range Range => new Range(this, 0, text.Length);
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = Norm(value); }
        public Range Selection
        {
            get => new Range(this, box.SelectionStart, box.SelectionStart + box.SelectionLength) { isSelection = true };
            set { box.Select(value.start, value.end - value.start); box.ScrollToCaret(); }
        }
        public int LeftIndent => gutter.Width;
        public bool UndoEnabled => undo.Count > 0;
        public bool RedoEnabled => redo.Count > 0;

        public Range GetLine(int iLine) => new Range(this, iLine);

        /// <summary>Selects the whole line and scrolls it into view.</summary>
        public void SetSelectedLine(int iLine)
        {
            int s = LineStart(iLine);
            box.Select(s, LineEnd(iLine) - s);
            box.ScrollToCaret();
        }

        public Place PointToPlace(Point point)
        {
            int i = box.GetCharIndexFromPosition(new Point(Math.Max(1, point.X - box.Left), point.Y - box.Top));
            int line = LineOf(i);
            return new Place(i - LineStart(line), line);
        }

        public void ClearUndo() { undo.Clear(); redo.Clear(); }
        /// <summary>
        /// Each undo step is a snapshot of the whole text put back through Text, so the selection
        /// is not put back and the restored text gets styles only from the TextChanged handlers;
        /// FastColoredTextBox instead undoes its recorded edit commands.
        /// </summary>
        public void Undo() { if (UndoEnabled) { redo.Push(text); Restore(undo.Pop()); } }
        public void Redo() { if (RedoEnabled) { undo.Push(text); Restore(redo.Pop()); } }
        void Restore(string t) { undoing = true; Text = t; undoing = false; }

        public void Copy() { if (box.SelectionLength > 0) Clipboard.SetText(box.SelectedText); }
        public void Cut() { Copy(); if (box.SelectionLength > 0) box.SelectedText = ""; }
        public void Paste() { if (Clipboard.ContainsText()) SelectedText = Clipboard.GetText(); }
        public void ShowFindDialog() => new FCTB.SearchForm(this, false).Show(FindForm());
        public void ShowReplaceDialog() => new FCTB.SearchForm(this, true).Show(FindForm());

        internal void FindNext(string what)
        {
            if (what.Length == 0) return;
            int i = text.IndexOf(what, Math.Min(box.SelectionStart + box.SelectionLength, text.Length), StringComparison.OrdinalIgnoreCase);
            if (i < 0) i = text.IndexOf(what, StringComparison.OrdinalIgnoreCase);
            if (i >= 0) { box.Select(i, what.Length); box.ScrollToCaret(); }
        }

        internal void ReplaceWord(int wordStart, string word)
        {
            box.Select(wordStart, box.SelectionStart - wordStart);
            box.SelectedText = word;
        }

        bool HandleKey(Keys key)
        {
            if (autocomplete != null && autocomplete.HandleKey(key)) return true;
            if (!HotkeysMapping.TryGetValue(key, out var action)) return false;
            switch (action)
            {
                case FCTBAction.Undo: Undo(); break;
                case FCTBAction.Redo: Redo(); break;
                case FCTBAction.Cut: Cut(); break;
                case FCTBAction.Copy: Copy(); break;
                case FCTBAction.Paste: Paste(); break;
                case FCTBAction.SelectAll: Selection.SelectAll(); break;
                case FCTBAction.FindDialog: ShowFindDialog(); break;
                case FCTBAction.ReplaceDialog: ShowReplaceDialog(); break;
                default: CustomAction?.Invoke(this, new CustomActionEventArgs(action)); break;
            }
            return true;
        }

        #region Righe
        internal int LineStart(int line)
        {
            int p = 0;
            while (line-- > 0)
            {
                int n = text.IndexOf('\n', p);
                if (n < 0) return text.Length;
                p = n + 1;
            }
            return p;
        }

        internal int LineEnd(int line)
        {
            int n = text.IndexOf('\n', LineStart(line));
            return n < 0 ? text.Length : n;
        }

        static int CountLines(string s, int from, int to) { int n = 0; for (int i = from; i < to; i++) if (s[i] == '\n') n++; return n; }
        int LineOf(int pos) => CountLines(text, 0, Math.Min(pos, text.Length));
        int LineHeight => Font.Height;
        #endregion

        void Box_TextChanged(object sender, EventArgs e)
        {
            if (busy) return;
            string old = text, now = box.Text;
            int p = 0, max = Math.Min(old.Length, now.Length), q = 0;
            while (p < max && old[p] == now[p]) p++;
            while (q < max - p && old[old.Length - 1 - q] == now[now.Length - 1 - q]) q++;
            masks.RemoveRange(p, old.Length - q - p);
            masks.InsertRange(p, new ulong[now.Length - q - p]);
            int line = CountLines(old, 0, p), removed = CountLines(old, p, old.Length - q), added = CountLines(now, p, now.Length - q);
            if (removed != added)
            {
                Bookmarks.list.RemoveAll(b => b.LineIndex > line && b.LineIndex <= line + removed);
                foreach (var b in Bookmarks.list) if (b.LineIndex > line) b.LineIndex += added - removed;
            }
            bool typed = now.Length == old.Length + 1 && q == old.Length - p && char.IsLetterOrDigit(now[p]);
            if (!(typed && p == lastTyped + 1)) { undo.Push(old); redo.Clear(); } // the letters typed one after another make one undo step
            lastTyped = typed ? p : -2;
            text = now;
            Changed(p, now.Length - q);
            if (autocomplete != null && box.Focused)
            {
                var pt = box.GetPositionFromCharIndex(box.SelectionStart);
                autocomplete.Refill(text, box.SelectionStart, new Point(box.Left + pt.X, box.Top + pt.Y + LineHeight));
            }
        }

        // Raises TextChanged for the whole lines from..to, then paints the styles they got
        void Changed(int from, int to)
        {
            int s = from == 0 ? 0 : text.LastIndexOf('\n', from - 1) + 1;
            int e = text.IndexOf('\n', Math.Min(to, text.Length));
            if (e < 0) e = text.Length;
            Batch(() =>
            {
                Dirty(s, e);
                TextChanged?.Invoke(this, new TextChangedEventArgs(new Range(this, s, e)));
            });
            gutter.Invalidate();
        }

        #region Stili
        internal void SetStyle(Style style, int from, int to, bool on)
        {
            int k = styles.IndexOf(style);
            if (k < 0)
            {
                if (!on) return;
                // Up to 64 styles can be registered here, one per bit of a mask, while
                // FastColoredTextBox allows at most 16 styles per control.
                if (styles.Count == 64) throw new InvalidOperationException("Too many styles");
                styles.Add(style);
                k = styles.Count - 1;
            }
            ulong bit = 1UL << k;
            int first = -1, last = -1;
            for (int i = from; i < to; i++)
            {
                ulong m = on ? masks[i] | bit : masks[i] & ~bit;
                if (m == masks[i]) continue;
                masks[i] = m;
                if (first < 0) first = i;
                last = i;
            }
            if (first >= 0) Dirty(first, last + 1);
        }

        void Dirty(int from, int to)
        {
            dirtyFrom = Math.Min(dirtyFrom, from);
            dirtyTo = Math.Max(dirtyTo, to);
            if (batch == 0) Flush();
        }

        void Batch(Action a)
        {
            batch++;
            try { a(); }
            finally { if (--batch == 0) Flush(); }
        }

        // Gives each run of characters with the same styles its colours
        void Flush()
        {
            int from = dirtyFrom, to = Math.Min(dirtyTo, text.Length);
            dirtyFrom = int.MaxValue; dirtyTo = -1;
            if (to <= from) return;
            busy = true;
            int selStart = box.SelectionStart, selLength = box.SelectionLength;
            for (int i = from; i < to;)
            {
                int j = i + 1;
                while (j < to && masks[j] == masks[i]) j++;
                TextStyle ts = null; MarkerStyle ms = null;
                for (int k = 0; k < styles.Count; k++)
                    if ((masks[i] >> k & 1) != 0)
                    {
                        if (styles[k] is TextStyle t) ts ??= t;
                        else if (styles[k] is MarkerStyle m) ms ??= m;
                    }
                box.Select(i, j - i);
                box.SelectionColor = ColorOf(ts?.ForeBrush) ?? box.ForeColor;
                box.SelectionBackColor = ColorOf(ms?.BackgroundBrush ?? ts?.BackgroundBrush) ?? box.BackColor;
                i = j;
            }
            box.Select(selStart, selLength);
            busy = false;
        }

        // Colour of a solid brush, blended over the background where it is transparent
        Color? ColorOf(Brush brush)
        {
            if (!(brush is SolidBrush sb)) return null;
            Color c = sb.Color, b = box.BackColor;
            int Mix(int x, int y) => (x * c.A + y * (255 - c.A)) / 255;
            return Color.FromArgb(Mix(c.R, b.R), Mix(c.G, b.G), Mix(c.B, b.B));
        }
        #endregion

        #region Disegno
        void UpdateGutterWidth()
        {
            if (gutter != null) gutter.Width = leftPadding + TextRenderer.MeasureText("00000", Font).Width;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateGutterWidth();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            gutter?.Invalidate();
            box?.Invalidate();
        }

        IEnumerable<(int line, int y)> VisibleLines()
        {
            int first = LineOf(box.GetCharIndexFromPosition(new Point(1, 1))), count = CountLines(text, 0, text.Length) + 1;
            for (int i = first; i < count; i++)
            {
                int s = LineStart(i);
                int y = s < text.Length || s == 0 ? box.GetPositionFromCharIndex(s).Y : box.GetPositionFromCharIndex(s - 1).Y + LineHeight;
                if (y > box.ClientSize.Height) yield break;
                yield return (i, y + box.Top);
            }
        }

        void PaintLines(Graphics g)
        {
            if (PaintLine == null) return;
            foreach (var (line, y) in VisibleLines())
                PaintLine(this, new PaintLineEventArgs(line, new Rectangle(LeftIndent, y, ClientSize.Width - LeftIndent, LineHeight), g));
        }

        // Line numbers and bookmarks; the PaintLine handlers draw here too (what they draw left of the text lands in this margin)
        void PaintGutter(Graphics g)
        {
            foreach (var (line, y) in VisibleLines())
            {
                if (Bookmarks.Contains(line))
                    using (var b = new SolidBrush(BookmarkColor)) g.FillEllipse(b, 2, y + 2, LineHeight - 4, LineHeight - 4);
                TextRenderer.DrawText(g, (line + 1).ToString(), Font, new Rectangle(0, y, LeftIndent - leftPadding, LineHeight), Color.Teal, TextFormatFlags.Right);
            }
            PaintLines(g);
        }
        #endregion

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) selectionTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
