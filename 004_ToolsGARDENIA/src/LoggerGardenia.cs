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
        /// Registra nel log i click sui controlli della finestra (log di debug)
        /// </summary>
        public static void EnableControlEventLogs(Control control, bool enable)
        {
            if (enable) ToolsControls.AttachClickEventRecursive(control, (s, e) => Log.Debug("Click " + ((Control)s!).Name));
        }
    }
}
