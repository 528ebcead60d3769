namespace ToolsGARDENIA
{
    /// <summary>
    /// Voce generica delle liste: testo mostrato e dato associato
    /// </summary>
    public class GenericProperty
    {
        public string Label { get; set; } = "";

        public string Data { get; set; } = "";

        public override string ToString()
        {
            return Label;
        }
    }
}
