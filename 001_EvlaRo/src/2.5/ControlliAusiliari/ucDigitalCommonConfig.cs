namespace EvlaRo._2._5.ControlliAusiliari
{
    /// <summary>
    /// Impostazioni comuni a tutti gli ingressi digitali: tempo di filtro degli ingressi (Rfilinp) e degli ingressi LSI (Rfillsi),
    /// offline e online, con la copia tra i due
    /// </summary>
    public partial class ucDigitalCommonConfig : UserControl, IRefreshableValue
    {
        public ucDigitalCommonConfig()
        {
            InitializeComponent();
        }

        public void RefreshValue()
        {
            // The online group is disabled while disconnected, but its boxes are still refreshed.
            gbOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();
            tbFilinpOffline.RefreshValue();
            tbFillsiOffline.RefreshValue();
            tbFilinpOnline.RefreshValue();
            tbFillsiOnline.RefreshValue();
        }

        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            tbFilinpOffline.CopyToOffline();
            tbFillsiOffline.CopyToOffline();
        }

        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            // Copying to online only happens when connected. Copying to offline works without a
            // connection.
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                tbFilinpOnline.CopyToOnline();
                tbFillsiOnline.CopyToOnline();
            }
        }
    }
}
