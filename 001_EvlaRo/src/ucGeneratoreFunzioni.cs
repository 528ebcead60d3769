/*
 * Shows the selected axis's function generator settings and writes the user's changes straight to
 * the drive. RefreshValues, called from outside, reads the online values of the four register text
 * boxes and the two combos. Each combo or button event writes a single register, and the control
 * is enabled only while the drive is connected.
 */
using WelroBex;
using static WelroBex.FunctionGeneratorDescription;

namespace EvlaRo
{
    /// <summary>
    /// Generatore di funzioni dell'asse selezionato (valori online dei registri Rfg*): forma d'onda (Rfgmode), destinazione (Rfgapplyto),
    /// valore minimo e massimo, frequenza, periodo e avvio / arresto (Rfgcmd 1 / 0)
    /// </summary>
    public partial class ucGeneratoreFunzioni : UserControl
    {
        public ucGeneratoreFunzioni()
        {
            InitializeComponent();
            // The combos are filled in Enum.GetValues order, and the selected index is written as
            // the register value, so that order has to match the drive's numbering.
            cbTipo.Items.AddRange(Enum.GetValues(typeof(EnumFuncGenType)).Cast<EnumFuncGenType>().Select(GetFuncGenTypeDescription).ToArray<object>());
            cbDestinazione.Items.AddRange(Enum.GetValues(typeof(EnumFuncGenDestination)).Cast<EnumFuncGenDestination>().Select(GetFuncGenDestinationDescription).ToArray<object>());
        }

        /// <summary>
        /// Aggiorna i valori mostrati con quelli online dell'asse selezionato; si modificano solo con il drive connesso
        /// </summary>
        public void RefreshValues()
        {
            Enabled = ProgramData.ComandiComunicazione.CheckConnected();
            foreach (ucRegisterTextBox tb in new[] { tbValMin, tbValMax, tbFreq, tbPeriodo })
            {
                tb.RefreshValue();
            }
            RefreshCombo(cbTipo, "Rfgmode");
            RefreshCombo(cbDestinazione, "Rfgapplyto");
        }

        /// <summary>
        /// Returns null when no axis is selected or the axis has no such register, and every caller
        /// then does nothing. The flag asks for a refresh only when reading.
        /// </summary>
        private static Register? GetRegister(string name, bool refreshRequest) => ProgramData.Progetto.GetAxisSelected()?.GetRegister(name, refreshRequest);

        private static void RefreshCombo(ComboBox cb, string registerName)
        {
            // While the list is dropped down, the combo is left alone so that a refresh does not
            // overwrite the choice the user is making.
            if (!cb.DroppedDown && GetRegister(registerName, true) is Register reg)
            {
                int index = (int)reg.Online.Value;
                // An online value beyond the list, for example 7 with four entries, clears the
                // selection instead of throwing.
                cb.SelectedIndex = index < cb.Items.Count ? index : -1;
            }
        }

        private void cbTipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetRegister("Rfgmode", false)?.WriteValue(cbTipo.SelectedIndex, true);
        }

        private void cbDestinazione_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GetRegister("Rfgapplyto", false)?.WriteValue(cbDestinazione.SelectedIndex, true);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Writing 1 to Rfgcmd starts the generator, and btnStop_Click writes 0 to stop it.
            GetRegister("Rfgcmd", false)?.WriteValue(1, true);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            GetRegister("Rfgcmd", false)?.WriteValue(0, true);
        }
    }
}
