/*
 * Lists compiler messages, each drawn in its own colour, and lets the user double-click one that
 * carries a source row. That closes the dialog with Cancel and leaves the row in
 * SourceReferenceRow for the caller to read.
 */
using EvlaRo.Programmazione;

namespace EvlaRo
{
    /// <summary>
    /// Messaggi della compilazione del programma visuale.
    /// Doppio click su un messaggio con riga: chiude la finestra indicando la riga (SourceReferenceRow, da 1).
    /// </summary>
    public partial class frmOutputCompilazione : Form
    {
        /// <summary>
        /// The value stays -1 unless a message with a row was double-clicked.
        /// </summary>
        public int SourceReferenceRow { get; private set; } = -1;

        public frmOutputCompilazione()
        {
            InitializeComponent();
            Text = ResourceTranslation.ProgrammaVisuale;
        }

        /// <summary>
        /// A default colour is drawn as black. A row of 0 marks a message that refers to no source
        /// line, and double-clicking it does nothing.
        /// </summary>
        public void AddMessage(string text, Color color = default, int row = 0)
        {
            listBoxMessaggi.Items.Add(new CompilerResult.ColoredMessage(text, color.IsEmpty ? Color.Black : color, row));
        }

        private void listBoxMessaggi_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // e.Index is -1 when the list has nothing to draw, so only the background and the
            // focus rectangle are painted.
            if (e.Index >= 0 && listBoxMessaggi.Items[e.Index] is CompilerResult.ColoredMessage message)
            {
                using (SolidBrush brush = new SolidBrush(message.Color))
                    e.Graphics.DrawString(message.Text, listBoxMessaggi.Font, brush, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        private void listBoxMessaggi_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxMessaggi.SelectedItem is CompilerResult.ColoredMessage message && message.TextRowLine > 0)
            {
                SourceReferenceRow = message.TextRowLine;
                // Cancel is the result that tells the caller to move to the row, while the OK
                // button closes the dialog without one.
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
