namespace EvlaRo
{
    /// <summary>
    /// Schermata di avvio, mostrata durante il caricamento dei database
    /// </summary>
    public partial class frmSplashForm : Form
    {
        public frmSplashForm()
        {
            InitializeComponent();
            // In December the Christmas background is used; every other month gets the standard
            // one.
            BackgroundImage = DateTime.Now.Month == 12 ? Properties.Resources.SplashEvlaRo5_Christmas : Properties.Resources.SplashEvlaRo5;
            lblVersion.Text = "v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
