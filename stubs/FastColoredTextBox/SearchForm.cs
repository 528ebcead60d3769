// Stand-in for FastColoredTextBox (namespace FCTB): the find / replace window of the editor.
using System.Text.RegularExpressions;
using FastColoredTextBoxNS;

namespace FCTB
{
    internal class SearchForm : Form
    {
        public SearchForm(FastColoredTextBox tb, bool replace)
        {
            Text = replace ? "Sostituisci" : "Trova";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            var what = new TextBox { Width = 220 };
            var with = new TextBox { Width = 220 };
            var next = new Button { Text = "Trova successivo", AutoSize = true };
            var one = new Button { Text = "Sostituisci", AutoSize = true };
            var all = new Button { Text = "Sostituisci tutto", AutoSize = true };
            next.Click += (s, e) => tb.FindNext(what.Text);
            one.Click += (s, e) =>
            {
                if (what.Text.Length > 0 && string.Equals(tb.SelectedText, what.Text, StringComparison.OrdinalIgnoreCase)) tb.SelectedText = with.Text;
                tb.FindNext(what.Text);
            };
            all.Click += (s, e) =>
            {
                // Always replaces case-insensitive literal text, unlike the FastColoredTextBox
                // replace window, which offers match case, whole word and regex options.
                if (what.Text.Length > 0) tb.Text = Regex.Replace(tb.Text, Regex.Escape(what.Text), with.Text.Replace("$", "$$"), RegexOptions.IgnoreCase);
            };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            panel.Controls.Add(new Label { Text = "Trova:", AutoSize = true });
            panel.Controls.Add(what);
            if (replace)
            {
                panel.Controls.Add(new Label { Text = "Sostituisci con:", AutoSize = true });
                panel.Controls.Add(with);
            }
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(next);
            if (replace) { buttons.Controls.Add(one); buttons.Controls.Add(all); }
            panel.Controls.Add(buttons);
            Controls.Add(panel);
            ClientSize = new Size(replace ? 360 : 260, replace ? 150 : 100);
            AcceptButton = next;
        }
    }
}
