namespace EvlaRo._1.FormsMain
{
    /// <summary>
    /// Finestra di diagnostica: mostra le statistiche dell'ultimo giro di refresh della comunicazione
    /// </summary>
    public partial class frmDebug : Form
    {
        /// <summary>
        /// The selected text is cleared and the caret goes to the start, so the message opens
        /// unhighlighted and scrolled to the top.
        /// </summary>
        public frmDebug(string msg)
        {
            InitializeComponent();
            tbMessaggio.Text = msg;
            tbMessaggio.Select(0, 0);
        }
    }
}
