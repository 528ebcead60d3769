// Stand-in for the toast library's System.UI.Widget namespace: Toast.Build(...).Show() and the list of the last messages.
namespace System.UI.Widget
{
    public class Toast
    {
        public enum PresetIcon { Success, Check, Caution, ERROR }

        readonly Form owner;
        readonly string title, message;
        readonly PresetIcon icon;

        Toast(Form owner, string title, string message, PresetIcon icon) { this.owner = owner; this.title = title; this.message = message; this.icon = icon; }

        public static Toast Build(Form owner, string title, string message, PresetIcon icon) => new Toast(owner, title, message, icon);

        /// <summary>Shows the notification for a few seconds and keeps its text in ToastManager.fifoMessages.</summary>
        public void Show()
        {
            ToastManager.Add($"{DateTime.Now:HH:mm:ss} {title}: {message}");
            Color color = icon == PresetIcon.ERROR ? Color.Firebrick : icon == PresetIcon.Caution ? Color.DarkOrange : Color.SeaGreen;
            string symbol = icon == PresetIcon.ERROR ? "✖" : icon == PresetIcon.Caution ? "!" : "✔";
            void show() => new EasyToast.ToastForm(owner, title, message, color, symbol, 4000).Show();
            var ui = owner ?? Application.OpenForms.Cast<Form>().FirstOrDefault(); // the window is made on the thread of the program's windows
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired) ui.BeginInvoke((Action)show);
            else show();
        }
    }

    public static class ToastManager
    {
        /// <summary>The last messages shown, oldest first.</summary>
        public static readonly Queue<string> fifoMessages = new Queue<string>();

        internal static void Add(string text)
        {
            lock (fifoMessages)
            {
                fifoMessages.Enqueue(text);
                while (fifoMessages.Count > 50) fifoMessages.Dequeue();
            }
        }
    }
}
