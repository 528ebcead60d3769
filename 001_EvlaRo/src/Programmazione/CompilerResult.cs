namespace EvlaRo.Programmazione;

/// <summary>
/// Risultato di una compilazione MIL: messaggi per l'utente, righe compilate e numero di errori
/// </summary>
public class CompilerResult
{
    /// <summary>
    /// Messaggio colorato; TextRowLine è la riga (da 1) del sorgente testuale o visuale a cui si riferisce, 0 se nessuna
    /// </summary>
    public class ColoredMessage
    {
        public string Text { get; }
        public Color Color { get; }
        public int TextRowLine { get; }

        public ColoredMessage(string text, Color color, int textRowLine = 0)
        {
            Text = text;
            Color = color;
            TextRowLine = textRowLine;
        }

        public override string ToString() => Text;
    }

    /// <summary>
    /// Riga compilata ("P0004  10000001   :   sorgente"); ProgramAddress è l'indirizzo della prima parola, -1 se non è programma
    /// </summary>
    public class CompiledLine
    {
        public string Compiled { get; }
        public int SourceTextRowIndex { get; }
        public int SourceVisualRowIndex { get; }
        public int ProgramAddress { get; }

        public CompiledLine(string compiled, int sourceTextRowIndex, int sourceVisualRowIndex)
        {
            Compiled = compiled;
            SourceTextRowIndex = sourceTextRowIndex;
            SourceVisualRowIndex = sourceVisualRowIndex;
            // Hex address from characters 1-4; e.g. "P0004…" gives 4, "P0010…" gives 16. Lines not
            // starting with "P" get -1.
            ProgramAddress = compiled.StartsWith("P") ? Convert.ToInt32(compiled.Substring(1, 4), 16) : -1;
        }
    }

    public List<ColoredMessage> Messages { get; } = new List<ColoredMessage>();
    public List<CompiledLine> Result { get; } = new List<CompiledLine>();
    public int ErrorCount { get; private set; }
    public bool Correct => ErrorCount == 0;
    public int DriverModelId { get; set; }

    public void AddText(string text) => AddText(text, Color.Black);

    public void AddText(string text, Color color) => Messages.Add(new ColoredMessage(text, color));

    public void AddError(string text, int row = 0)
    {
        Messages.Add(new ColoredMessage(text, Color.Red, row));
        // Only errors are counted, so Correct stays true no matter how many AddText messages are
        // added.
        ErrorCount++;
    }

    public void AddCompiledLine(string compiled, string source, int sourceTextRowIndex, int sourceVisualRowIndex = 0)
    {
        Result.Add(new CompiledLine(compiled, sourceTextRowIndex, sourceVisualRowIndex));
    }

    /// <summary>
    /// Accoda il risultato di una sezione compilata a parte
    /// </summary>
    public void Combine(CompilerResult other)
    {
        // Messages and lines are appended after the existing ones, keeping section order.
        Messages.AddRange(other.Messages);
        Result.AddRange(other.Result);
        ErrorCount += other.ErrorCount;
        // A section whose DriverModelId is 0 keeps the current value, so the last section with a
        // nonzero value wins.
        if (other.DriverModelId != 0)
            DriverModelId = other.DriverModelId;
    }
}
