/*
 * Shows each analog output register twice, once as its offline copy and once as its online copy,
 * and lets the user copy whole sets of values from one side to the other. Load binds the register
 * text boxes to their registers and fills the two function combo boxes. RefreshValue enables the
 * online side only while connected, refreshes the text boxes, caches the function register from
 * the selected axis and selects the matching combo entries. The selection handlers and both copy
 * buttons write through ComandiRegisterExtension.WriteValue, so nothing is written to the function
 * register before a refresh has found an axis.
 */
using WelroBex;
using static WelroBex.IODefinition;
using ToolsGARDENIA;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucAnalogOutputConfig : UserControl, IRefreshableValue
    {
        #region PROPERTIES

        public int AnalogNumber { get; set; }
       
        /// <summary>
        /// Function register of the selected axis; it is reassigned on every RefreshValue that
        /// finds an axis and stays null before that, which is why each writer checks it.
        /// </summary>
        private Register RDEFANAOUT;

        #endregion

        public ucAnalogOutputConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each register gets two boxes with the same RegisterName, and UseOnlineValue picks which
        /// copy a box shows, so the offline and online boxes differ only in that flag.
        /// </summary>
        private void ucAnalogOutputConfig_Load(object sender, EventArgs e)
        {
            numMultiplierOffline.RegisterName = "Rmulanaout";
            numMultiplierOffline.UseOnlineValue = false;

            numMultiplierOnline.RegisterName = "Rmulanaout";
            numMultiplierOnline.UseOnlineValue = true;

            numDivisorOffline.RegisterName = "Rdivanaout";
            numDivisorOffline.UseOnlineValue = false;

            numDivisorOnline.RegisterName = "Rdivanaout";
            numDivisorOnline.UseOnlineValue = true;

            numOffsetOffline.RegisterName = "Roffsanaout";
            numOffsetOffline.UseOnlineValue = false;
            
            numOffsetOnline.RegisterName = "Roffsanaout";
            numOffsetOnline.UseOnlineValue = true;
            
            numValueOffline.RegisterName = "Ranaout";
            numValueOffline.UseOnlineValue = false;

            numvalueOnline.RegisterName = "Ranaout";
            numvalueOnline.UseOnlineValue = true;


            cbFunzioneOffline.Items.Clear();
            // Key and Value are the property names of the KeyValuePair items added below, so the
            // value is the enum member and the text is its description.
            cbFunzioneOffline.ValueMember = "Key";
            cbFunzioneOffline.DisplayMember = "Value";
            cbFunzioneOnline.Items.Clear();
            cbFunzioneOnline.ValueMember = "Key";
            cbFunzioneOnline.DisplayMember = "Value";


            // The same pair instance goes into both combos, so both list the functions in the same
            // order given by Tools.SortEnum.
            foreach (EnumFunctionAnalogOut item in Tools.SortEnum<EnumFunctionAnalogOut>())
            {
                string Description = IODefinition.GetAnalogOutFunctionDescription(item);
                var kv = new System.Collections.Generic.KeyValuePair<EnumFunctionAnalogOut, string>(item, Description);
                cbFunzioneOffline.Items.Add(kv);
                cbFunzioneOnline.Items.Add(kv);
            }

            cbFunzioneOffline.OnSelectedIndexChanged += CbFunzioneOffline_OnSelectedIndexChanged;
            cbFunzioneOnline.OnSelectedIndexChanged += CbFunzioneOnline_OnSelectedIndexChanged;



        }


        public void RefreshValue()
        {
            // The online group is greyed out whenever the connection check fails, even while the
            // offline side keeps refreshing.
            gbOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();

            Axis? Asse = ProgramData.Progetto!.GetAxisSelected();
            if (Asse != null)
            {
                foreach (var ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    ctrl.RefreshValue();
                }

                RDEFANAOUT = Asse.GetRegister("Rdefanaout", true)!;
                if (RDEFANAOUT!=null)
                {
                    // A combo that has focus is not reselected, so a refresh cannot overwrite a
                    // choice the user is making. The stored number is cast to the enum by value,
                    // so a stored 2 selects the member whose value is 2.
                    if (ActiveControl != cbFunzioneOffline)
                    {
                        EnumFunctionAnalogOut Selezione = (EnumFunctionAnalogOut)(int)RDEFANAOUT.GetOfflineValue();
                        ToolsComboBox.SelectComboBoxKvByEnum(cbFunzioneOffline, Selezione);
                    }
                    if (ActiveControl != cbFunzioneOnline)
                    {
                        EnumFunctionAnalogOut Selezione = (EnumFunctionAnalogOut)(int)RDEFANAOUT.GetOnlineValue();
                        ToolsComboBox.SelectComboBoxKvByEnum(cbFunzioneOnline, Selezione);
                    }
                }
            }

        }


        private void CbFunzioneOffline_OnSelectedIndexChanged(object? sender, EventArgs e)
        {
            // Only a change made while the combo is the active control is written back. Selections
            // made by RefreshValue happen while the combo is not active, so they do not trigger a
            // write.
            if (ActiveControl== sender)
            {
                EnumFunctionAnalogOut Selezione = ToolsComboBox.GetComboBoxKvAs<EnumFunctionAnalogOut>(cbFunzioneOffline);
                int NewValue = (int)Selezione;
                if (RDEFANAOUT != null) ComandiRegisterExtension.WriteValue(RDEFANAOUT, NewValue, false);
            }
        }
        private void CbFunzioneOnline_OnSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                EnumFunctionAnalogOut Selezione = ToolsComboBox.GetComboBoxKvAs<EnumFunctionAnalogOut>(cbFunzioneOnline);
                int NewValue = (int)Selezione;
                if (RDEFANAOUT != null) ComandiRegisterExtension.WriteValue(RDEFANAOUT, NewValue, true);
            }

        }

        /// <summary>
        /// Writes each register's online value to the offline side with the false flag used by the
        /// offline handler. This runs without a connection check, and each register is written once
        /// per box bound to it.
        /// </summary>
        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            Axis? Asse = ProgramData.Progetto!.GetAxisSelected();
            if (Asse != null)
            {

                foreach (var ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    Register R = Asse.GetRegister(ctrl.RegisterName, false)!;
                    ComandiRegisterExtension.WriteValue(R, R.Online.Value, false);
                }

                if (RDEFANAOUT != null)
                {
                    ComandiRegisterExtension.WriteValue(RDEFANAOUT, RDEFANAOUT.Online.Value, false);
                }

            }
        }
        /// <summary>
        /// Does the reverse of the offline copy, and only while connected: it writes every offline
        /// value, including the function register, with the true flag.
        /// </summary>
        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {

                Axis? Asse = ProgramData.Progetto!.GetAxisSelected();

                if (Asse != null)
                {

                    foreach (var ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                    {
                        Register R = Asse.GetRegister(ctrl.RegisterName, false)!;
                        ComandiRegisterExtension.WriteValue(R, R.Offline.Value, true);
                    }

                    if (RDEFANAOUT != null)
                    {
                        ComandiRegisterExtension.WriteValue(RDEFANAOUT, RDEFANAOUT.Offline.Value, true);
                    }
                }
            }
        }
    }
}
