/*
 * Shows a PDF help document in a WebView2 window and keeps the window's position, size and
 * maximized state in application settings between openings. The constructor applies the saved
 * bounds, Load creates the browser environment and then calls OpenDocAtBookmark, which navigates
 * to the chosen PDF or shows an error and closes the form. The resize handlers force repaints, and
 * FormClosing writes the bounds back.
 */
using Microsoft.Web.WebView2.Core;
using RJCodeUI_M1;
using System;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmHelp : Form
    {
        private readonly string docName = "";
        private readonly string bookmark = "";

        public frmHelp(string docName, string bookmark)
        {
            InitializeComponent();
            this.docName = docName;
            this.bookmark = bookmark;
            webView.NavigationCompleted += WebView_NavigationCompleted;

            if (Properties.Settings.Default.FormHelpIsMaximized)
            {
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                // Saved values are clamped so that a bad setting cannot place the window
                // off-screen or make it tiny; for example, a stored width of 100 becomes 400.
                Top = Math.Clamp(Properties.Settings.Default.FormHelpTop, 0, 9999);
                Left = Math.Clamp(Properties.Settings.Default.FormHelpLeft, 0, 9999);
                Width = Math.Clamp(Properties.Settings.Default.FormHelpWidth, 400, 6400);
                Height = Math.Clamp(Properties.Settings.Default.FormHelpHeight, 200, 4800);
            }
        }

        private void WebView_NavigationCompleted(object? sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Hiding and re-showing the control after each navigation makes it lay out and draw
            // again.
            webView.Visible = false;
            webView.Visible = true;
        }

        private async void frmHelp_Load(object sender, EventArgs e)
        {
            lastWindowState = WindowState;

            // Prendi un persorso dove poter scrivere
            var CurrentFolder = Path.GetTempPath();
            // The temp path is used as the WebView2 user data folder because that folder must be
            // writable.
            var Environment = await CoreWebView2Environment.CreateAsync(null, CurrentFolder, null);

            await webView.EnsureCoreWebView2Async(Environment);

            OpenDocAtBookmark();

            BringToFront();
            webView.Focus();
            webView.Update();
        }

        public void OpenDocAtBookmark()
        {
            string rootFolder = Application.StartupPath + "/Documents_SC5/" + ProgramData.AppLanguage;
            // Paths are sorted and the last one whose full path contains docName, ignoring case,
            // wins, so "Manual_v1.pdf" and "Manual_v2.pdf" yield v2. An empty docName matches any
            // PDF.
            var latestDocFile = Directory.Exists(rootFolder) ? Directory.GetFiles(rootFolder, "*.pdf", SearchOption.AllDirectories).Order().LastOrDefault((f) => f.Contains(docName, StringComparison.InvariantCultureIgnoreCase)) : null;
            if (latestDocFile is not null)
            {
                // The bookmark goes in the URL fragment so the PDF viewer opens at that
                // destination.
                webView.Source = new("file://" + latestDocFile + "#" + bookmark);
            }
            else
            {
                RJMessageBox.ShowError(docName + "\r\n\r\n" + ResourceTranslation.DocumentazioneNonTrovataNellaCartella + "\r\n" + rootFolder);
                Close();
            }
        }

        private void frmHelp_ResizeEnd(object sender, EventArgs e)
        {
            Refresh();
        }


        private FormWindowState lastWindowState = FormWindowState.Normal;

        private void frmHelp_Resize(object sender, EventArgs e)
        {
            // required because despite Refresh() in ResizeEnd, font-rendering is wrong when the Window hits the top of the screen
            if (WindowState != lastWindowState)
            {
                Refresh();
            }
            lastWindowState = WindowState;
        }

        private void frmHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.FormHelpIsMaximized = (WindowState == FormWindowState.Maximized);
            // Bounds are stored only in the normal state, so the maximized size never replaces the
            // restore bounds.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.FormHelpTop = Top;
                Properties.Settings.Default.FormHelpLeft = Left;
                Properties.Settings.Default.FormHelpHeight = Height;
                Properties.Settings.Default.FormHelpWidth = Width;
            }
            Properties.Settings.Default.Save();
        }
    }
}
