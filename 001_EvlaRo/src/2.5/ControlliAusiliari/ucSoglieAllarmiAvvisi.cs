using WelroBex;

namespace EvlaRo._2._5.ControlliAusiliari
{
    /// <summary>
    /// Soglie di allarme e di avviso dell'asse selezionato (i registri di AllarmiParser.PresetRegisterNames), offline oppure online
    /// secondo UseOnlineValue: una riga per grandezza con la soglia di allarme e, se esiste, quella di avviso
    /// </summary>
    public partial class ucSoglieAllarmiAvvisi : UserControl
    {
        // registro di allarme e registro di avviso della stessa grandezza (null se non c'è l'avviso)
        private static readonly (string Allarme, string? Avviso)[] soglie =
        {
            ("Rtensmax", "Rovvwrn"), ("Rtensmin", "Runvwrn"), ("Rtempalm", "Rtempwrn"), ("Rcurmax", "Rovcwrn"),
            ("Rmaxi2t", "Rwrni2t"), ("Rflwmax", "Rflwwrn"), ("Rflwtim", null), ("Rposalmtime", "Rposwrntime"),
            ("Rpostimeout", "Rpostimeoutwrn"), ("Rflwencerr", null), ("Rmaskalm", "Rmaskwrn")
        };

        private readonly List<ucRegisterTextBox> caselle = new List<ucRegisterTextBox>();
        private bool useOnlineValue = true;

        public ucSoglieAllarmiAvvisi()
        {
            InitializeComponent();
            // Threshold rows follow the designer's header row 0. RowCount++ returns the old count,
            // so with RowCount 1 the first threshold goes in row 1 and RowCount becomes 2.
            tlpSoglie.SuspendLayout();
            for (int i = 0; i < soglie.Length; i++)
            {
                int row = tlpSoglie.RowCount++;
                tlpSoglie.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                // The label text is looked up by the alarm register name. A missing resource
                // leaves the label empty.
                tlpSoglie.Controls.Add(new Label
                {
                    Text = ResourceTranslationRegistersName.ResourceManager.GetString(soglie[i].Allarme),
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleLeft
                }, 0, row);
                AddCasella(soglie[i].Allarme, 1, row);
                // Quantities without a warning register leave column 2 of their row empty.
                if (soglie[i].Avviso is string avviso)
                {
                    AddCasella(avviso, 2, row);
                }
            }
            tlpSoglie.ResumeLayout();
        }

        /// <summary>true: valori online del drive, false: valori offline del progetto</summary>
        public bool UseOnlineValue
        {
            get => useOnlineValue;
            set
            {
                useOnlineValue = value;
                // The setting is pushed to every box created so far. New boxes take the current
                // value in AddCasella.
                caselle.ForEach(tb => tb.UseOnlineValue = value);
            }
        }

        private void AddCasella(string registerName, int column, int row)
        {
            var tb = new ucRegisterTextBox { RegisterName = registerName, UseOnlineValue = useOnlineValue, Dock = DockStyle.Fill };
            caselle.Add(tb);
            tlpSoglie.Controls.Add(tb, column, row);
        }

        public void RefreshValues() => caselle.ForEach(tb => tb.RefreshValue());

        public void CopyToOffline() => caselle.ForEach(tb => tb.CopyToOffline());

        public void CopyToOnline() => caselle.ForEach(tb => tb.CopyToOnline());

        /// <summary>Registri delle soglie dell'asse selezionato</summary>
        public List<Register> GetRegisters()
        {
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            // Names not found on the axis are dropped. With no axis selected, the list is empty.
            return caselle.Select(tb => axis?.GetRegister(tb.RegisterName, false)).OfType<Register>().ToList();
        }
    }
}
