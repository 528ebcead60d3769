using NLog;

namespace ToolsGARDENIA
{
    /// <summary>
    /// Logger comune delle librerie GARDENIA (NLog)
    /// </summary>
    public static class LoggerGardenia
    {
        public static Logger Log { get; } = LogManager.GetLogger("GARDENIA");
    }
}
