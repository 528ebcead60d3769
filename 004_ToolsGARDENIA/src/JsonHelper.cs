namespace ToolsGARDENIA
{
    /// <summary>
    /// Funzioni di utilità JSON
    /// </summary>
    public static class JsonHelper
    {
    }
}
