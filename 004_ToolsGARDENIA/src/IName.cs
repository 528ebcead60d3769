namespace ToolsGARDENIA
{
    /// <summary>
    /// Oggetto identificato da un nome (motori, encoder ...)
    /// </summary>
    public interface IName
    {
        string Name { get; }
    }
}
