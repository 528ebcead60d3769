using NLog;

namespace ToolsGARDENIA
{
    /// <summary>
    /// Logger comune delle librerie GARDENIA (NLog)
    /// </summary>
    public static class LoggerGardenia
    {
        public static Logger Log { get; } = LogManager.GetLogger("GARDENIA");

        /// <summary>
        /// Registra nel log i click sui controlli della finestra (log di debug), una volta per click; con enable false smette
        /// </summary>
        public static void EnableControlEventLogs(Control control, bool enable)
        {
            control.Click -= LogClick;
            if (enable) control.Click += LogClick;
            foreach (Control child in control.Controls) EnableControlEventLogs(child, enable);
        }

        private static readonly EventHandler LogClick = (s, e) => Log.Debug("Click " + ((Control)s!).Name);
    }
}
