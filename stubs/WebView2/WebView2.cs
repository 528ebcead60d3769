// Stand-in for Microsoft.Web.WebView2 (its browser runtime does not exist on Linux): a plain control that shows the address it is sent to.
using System.ComponentModel;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, object options = null) =>
            Task.FromResult(new CoreWebView2Environment());
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs { }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        readonly Label address = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        Uri source;

        public WebView2()
        {
            Controls.Add(address);
        }

        public bool AllowExternalDrop { get; set; }
        public object CreationProperties { get; set; }
        public double ZoomFactor { get; set; } = 1;
        public Color DefaultBackgroundColor { get => BackColor; set => BackColor = value; }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>
        /// Returns a completed task and starts no browser, unlike WebView2, which creates its
        /// browser core here.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null) => Task.CompletedTask;

        /// <summary>The address shown; setting it "navigates" there: the address is displayed and NavigationCompleted raised.</summary>
        [Browsable(false)]
        public Uri Source
        {
            get => source;
            set
            {
                source = value;
                address.Text = value == null ? "" : value.IsFile ? Uri.UnescapeDataString(value.AbsolutePath) + value.Fragment : value.ToString();
                // Raised at once inside the setter with no page loaded, whereas WebView2 raises it
                // later, after the navigation finishes.
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
