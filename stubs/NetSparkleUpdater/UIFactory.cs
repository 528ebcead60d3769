// Stand-in for NetSparkleUpdater.UI.WinForms: the windows that tell a newer version is available.
using NetSparkleUpdater.Interfaces;
using System.UI.Widget;

namespace NetSparkleUpdater.UI.WinForms
{
    public class UIFactory : IUIFactory
    {
        readonly Icon icon;
        public UIFactory(Icon applicationIcon) { icon = applicationIcon; }

        public void ShowUpdateNeededUI(List<AppCastItem> updates, string installedVersion, bool modal)
        {
            var form = new NetSparkle.UpdateAvailableForm(updates, installedVersion, icon);
            if (modal) form.ShowDialog(); else form.Show();
        }

        public void ShowToast(AppCastItem update) =>
            Toast.Build(null, "Aggiornamento disponibile", "Versione " + update.Version + " disponibile", Toast.PresetIcon.Check).Show();
    }
}

namespace NetSparkle
{
    internal class UpdateAvailableForm : Form
    {
        public UpdateAvailableForm(List<NetSparkleUpdater.AppCastItem> updates, string installedVersion, Icon icon)
        {
            Text = "Aggiornamento disponibile";
            if (icon != null) Icon = icon;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 260);
            var label = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8), Text = $"È disponibile la versione {updates[0].Version} (installata: {installedVersion})." };
            var list = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                Text = string.Join("\r\n\r\n", updates.Select(u => $"{u.Version}  {u.Title}\r\n{u.DownloadLink}")) };
            // Only a close button is offered and nothing is downloaded or installed, unlike
            // NetSparkle's update window, which has skip, remind-later and install buttons.
            var close = new Button { Dock = DockStyle.Bottom, Text = "Chiudi", DialogResult = DialogResult.OK };
            close.Click += (s, e) => Close();
            Controls.Add(list);
            Controls.Add(label);
            Controls.Add(close);
            AcceptButton = CancelButton = close;
            ActiveControl = close;
        }
    }
}
