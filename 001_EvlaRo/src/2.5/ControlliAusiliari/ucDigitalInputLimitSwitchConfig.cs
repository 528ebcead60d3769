using WelroBex;

namespace EvlaRo._2._5.ControlliAusiliari
{
    /// <summary>
    /// Finecorsa indietro (BLS) o avanti (FLS): ingresso digitale che lo comanda (Rdefinpbls / Rdefinpfls, 0xFF = il suo
    /// ingresso dedicato) e, come per gli altri ingressi LSI, stato attivo e filtro del suo bit (ucDigitalInputConfig)
    /// </summary>
    public partial class ucDigitalInputLimitSwitchConfig : UserControl, IRefreshableValue
    {
        /// <summary>
        /// Written when list item 0 (the dedicated input) is chosen. Any stored value of 16 or more
        /// is shown as item 0, so saving it writes 0xFF back.
        /// </summary>
        private const int IngressoDedicato = 0xFF;
        private const int NumeroIngressi = 16;

        private Register? RDEFINPXLS;

        public ucDigitalInputLimitSwitchConfig()
        {
            InitializeComponent();
        }

        /// <summary>true: finecorsa avanti (FLS), false: finecorsa indietro (BLS)</summary>
        public bool ChooseBLSorFLS { get; set; }

        /// <summary>Bit del finecorsa nei registri LSI</summary>
        public int BitNumber
        {
            get => ucLsiConfig.BitNumber;
            set => ucLsiConfig.BitNumber = value;
        }

        private void ucDigitalInputLimitSwitchConfig_Load(object sender, EventArgs e)
        {
            // Item 0 is the dedicated input, labelled FLS or BLS. Items 1..16 are IN0..IN15.
            // ChooseBLSorFLS must be set before Load, because the labels and the register name are
            // fixed here.
            object[] items = new[] { ChooseBLSorFLS ? "FLS" : "BLS" }.Concat(Enumerable.Range(0, NumeroIngressi).Select(i => "IN" + i)).ToArray<object>();
            cbIngressoOffline.Items.AddRange(items);
            cbIngressoOnline.Items.AddRange(items);
            RDEFINPXLS = ProgramData.Progetto.GetAxisSelected()?.GetRegister(ChooseBLSorFLS ? "Rdefinpfls" : "Rdefinpbls", true);
        }

        public void RefreshValue()
        {
            cbIngressoOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();
            if (RDEFINPXLS != null)
            {
                // The online combo shows the last value received. This asks for a new read that a
                // later refresh will show.
                RDEFINPXLS.Online.RefreshRequest = true;
                // An open drop-down is left alone, so the periodic refresh does not replace the
                // item the user is picking.
                if (!cbIngressoOffline.DroppedDown)
                {
                    cbIngressoOffline.SelectedIndex = ToIndex(RDEFINPXLS.Offline.Value);
                }
                if (!cbIngressoOnline.DroppedDown)
                {
                    cbIngressoOnline.SelectedIndex = ToIndex(RDEFINPXLS.Online.Value);
                }
            }
            ucLsiConfig.RefreshValue();
        }

        // voce 0 = ingresso dedicato, voce n = ingresso INn-1
        private static int ToIndex(decimal value) => value < NumeroIngressi ? (int)value + 1 : 0;

        /// <summary>
        /// This is the inverse of ToIndex. Index 3 -&gt; IN2 -&gt; value 2, and index 0 -&gt; 0xFF.
        /// </summary>
        private static int ToValue(int index) => index > 0 ? index - 1 : IngressoDedicato;

        private void cbIngressoOffline_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RDEFINPXLS?.WriteValue(ToValue(cbIngressoOffline.SelectedIndex), false);
        }

        private void cbIngressoOnline_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RDEFINPXLS?.WriteValue(ToValue(cbIngressoOnline.SelectedIndex), true);
        }
    }
}
