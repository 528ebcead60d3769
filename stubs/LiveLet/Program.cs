// Stand-in for LiveLet, the remote assistance program that EvlaRo starts from its own folder (Aiuto > Assistenza remota):
// a small window saying that it was started, with the folder and the arguments it was started with.
namespace LiveLet
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var form = new Form { Text = "LiveLet", ClientSize = new Size(480, 120), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = $"LiveLet avviato: assistenza remota\r\nCartella: {Environment.CurrentDirectory}\r\nArgomenti: {string.Join(" ", args)}"
            });
            Application.Run(form);
        }
    }
}
