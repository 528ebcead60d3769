// Stand-in for the RJCodeUI_M1 library (base form, child form hosted by the main window, input dialog)
using FontAwesome.Sharp;

namespace RJCodeUI_M1.RJForms
{
    /// <summary>Form with its own close / maximize / minimize buttons, which the derived window places in its title bar.</summary>
    public class RJBaseForm : Form
    {
        protected Button btnClose = new Button { Name = "btnClose", Text = "X", FlatStyle = FlatStyle.Flat, TabStop = false };
        protected Button btnMaximize = new Button { Name = "btnMaximize", Text = "□", FlatStyle = FlatStyle.Flat, TabStop = false };
        protected Button btnMinimize = new Button { Name = "btnMinimize", Text = "_", FlatStyle = FlatStyle.Flat, TabStop = false };

        public RJBaseForm()
        {
            btnClose.Click += (s, e) => CloseWindow();
            btnMaximize.Click += (s, e) => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            btnMinimize.Click += (s, e) => WindowState = FormWindowState.Minimized;
        }

        /// <summary>Run by the close button: closes the form; a derived form may refuse (false) or end the program.</summary>
        protected virtual bool CloseWindow()
        {
            Close();
            return true;
        }

        public string Caption { get => Text; set => Text = value; }
        public Color BorderColor { get; set; }
        public int BorderSize { get; set; }
        public bool Resizable { get; set; }
        public bool PrimaryForm { get; set; }
        public bool DisableFadeInEffect { get; set; }

        public void MaximizeWindow() => WindowState = FormWindowState.Maximized;
    }

    /// <summary>Form that the main window shows inside its desktop panel.</summary>
    public class RJChildForm : RJBaseForm
    {
        /// <summary>Panel that holds the content of the child form.</summary>
        protected Panel pnlClientArea = new Panel { Name = "pnlClientArea", Dock = DockStyle.Fill };
        bool isChildForm;

        public RJChildForm() => Controls.Add(pnlClientArea);

        /// <summary>True while the form is hosted by the main window: it then has no border of its own.</summary>
        public bool IsChildForm
        {
            get => isChildForm;
            set { isChildForm = value; if (value) FormBorderStyle = FormBorderStyle.None; }
        }
        public int MarkerPosition { get; set; }
        public IconChar FormIcon { get; set; }
    }

    /// <summary>Modal dialog that asks the user for one value of the given type.</summary>
    public class RJInputForm : Form
    {
        public enum InputType { StringInput, RichText, Integer, Number }

        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        readonly InputType type;

        public RJInputForm(string title, string text, InputType inputType)
        {
            type = inputType;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            bool rich = inputType == InputType.RichText;
            ClientSize = new Size(360, rich ? 260 : 110);
            if (rich)
            {
                box.Multiline = box.AcceptsReturn = true;
                box.ScrollBars = ScrollBars.Vertical;
            }
            // a text that is not a number cannot start a numeric field: it is shown as the request instead
            bool numeric = inputType != InputType.StringInput && !rich;
            bool valid = !numeric || decimal.TryParse(text, out _);
            box.Text = valid ? text : "";
            if (numeric) box.KeyPress += Box_KeyPress;
            var lbl = new Label { Text = valid ? title : text, Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(box);
            Controls.Add(lbl);
            Controls.Add(buttons);
            Padding = new Padding(8);
            if (!rich) AcceptButton = ok;
            CancelButton = cancel;
        }

        void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool allowed = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (type == InputType.Number && (e.KeyChar.ToString() == sep || e.KeyChar == '-'));
            e.Handled = !allowed;
        }

        /// <summary>Value typed by the user.</summary>
        public string GetText() => box.Text;
    }
}
