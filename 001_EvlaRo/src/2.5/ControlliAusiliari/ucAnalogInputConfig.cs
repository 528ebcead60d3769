/*
 * Edits the settings of one analog input on the selected axis, with matching offline and online
 * panels for multiplier, divisor, offset, dead band, function and value. On Load each register
 * text box gets a register name built from AnalogNumber, and both function combo boxes are filled
 * from the function enum. RefreshValue, through IRefreshableValue, enables the online panel only
 * while connected, reloads every register text box and sets the function combo boxes from the
 * function register. Picking a function writes it to the same register, offline or online, and the
 * two copy buttons move all shown values from one side to the other.
 */
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using WelroBex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucAnalogInputConfig : UserControl, IRefreshableValue
    {
        /// <summary>
        /// Selects the register name suffix: 1 and 2 add "1" and "2", and any other value uses the
        /// bare names, so AnalogNumber must be set before Load runs.
        /// </summary>
        public int AnalogNumber { get; set; } = 0;
        /// <summary>
        /// Value written to the function register in place of NONE, one per input; RefreshValue
        /// replaces these starting values with the Modbus address of Ranainp, Ranainp1 and Ranainp2
        /// once connected with an axis selected.
        /// </summary>
        int regAddressDefaultAnalog0 = 0x89;
        int regAddressDefaultAnalog1 = 0x1AE;
        int regAddressDefaultAnalog2 = 0x1B4;

        public ucAnalogInputConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cached function register; it stays null until an axis is selected, and
        /// GetFunctionRegister fills it.
        /// </summary>
        private Register RDEFANAINPXX = null;

        /// <summary>
        /// Looks up the function register by name on first use and reuses it afterwards; with no
        /// selected axis it returns null and tries again on the next call.
        /// </summary>
        private Register GetFunctionRegister()
        {
            if (RDEFANAINPXX == null)
            {
                string regNameFn = "Rdefanainp";
                if (AnalogNumber == 1) regNameFn = "Rdefanainp1";
                if (AnalogNumber == 2) regNameFn = "Rdefanainp2";
                var axisSelected = ProgramData.Progetto.GetAxisSelected();
                if (axisSelected != null)
                    RDEFANAINPXX = axisSelected.GetRegister(regNameFn, true);
            }
            return RDEFANAINPXX;
        }

        private void ucAnalogInputConfig_Load(object sender, EventArgs e)
        {
            // Each pair of text boxes shares one register name and differs only in UseOnlineValue,
            // e.g. AnalogNumber 2 binds both multiplier boxes to "Rmulanainp2".
            string regNameVal = "Rmulanainp";
            if (AnalogNumber == 1) regNameVal = "Rmulanainp1";
            if (AnalogNumber == 2) regNameVal = "Rmulanainp2";
            numMultiplierOffline.RegisterName = regNameVal;
            numMultiplierOffline.UseOnlineValue = false;
            numMultiplierOnline.RegisterName = regNameVal;
            numMultiplierOnline.UseOnlineValue = true;

            regNameVal = "Rdivanainp";
            if (AnalogNumber == 1) regNameVal = "Rdivanainp1";
            if (AnalogNumber == 2) regNameVal = "Rdivanainp2";
            numDivisorOffline.RegisterName = regNameVal;
            numDivisorOffline.UseOnlineValue = false;
            numDivisorOnline.RegisterName = regNameVal;
            numDivisorOnline.UseOnlineValue = true;

            regNameVal = "Roffsanainp";
            if (AnalogNumber == 1) regNameVal = "Roffsanainp1";
            if (AnalogNumber == 2) regNameVal = "Roffsanainp2";
            numOffsetOffline.RegisterName = regNameVal;
            numOffsetOffline.UseOnlineValue = false;
            numOffsetOnline.RegisterName = regNameVal;
            numOffsetOnline.UseOnlineValue = true;

            regNameVal = "Rdeadanainp";
            if (AnalogNumber == 1) regNameVal = "Rdeadanainp1";
            if (AnalogNumber == 2) regNameVal = "Rdeadanainp2";
            numDeadBandOffline.RegisterName = regNameVal;
            numDeadBandOffline.UseOnlineValue = false;
            numDeadBandOnline.RegisterName = regNameVal;
            numDeadBandOnline.UseOnlineValue = true;

            // Loads the function register early so RefreshValue, which only reads the field, can
            // update the combo boxes.
            GetFunctionRegister();

            #region Combo funzione
            cbFunzioneOffline.Items.Clear();
            cbFunzioneOffline.ValueMember = "Key";
            cbFunzioneOffline.DisplayMember = "Value";
            cbFunzioneOnline.Items.Clear();
            cbFunzioneOnline.ValueMember = "Key";
            cbFunzioneOnline.DisplayMember = "Value";
            // The same KeyValuePair goes into both lists, so both combo boxes show the same
            // entries in the order SortEnum returns them.
            foreach (IODefinition.EnumFunctionAnalogIn item in ToolsGARDENIA.Tools.SortEnum<IODefinition.EnumFunctionAnalogIn>())
            {
                var desc = IODefinition.GetAnalogInFunctionDescription(item);

                KeyValuePair<IODefinition.EnumFunctionAnalogIn, string> thisKVP = new KeyValuePair<IODefinition.EnumFunctionAnalogIn, string>(item, desc);
                cbFunzioneOffline.Items.Add(thisKVP);
                cbFunzioneOnline.Items.Add(thisKVP);
            }
            // Handlers are attached after the lists are filled, so adding items raises no writes.
            this.cbFunzioneOffline.OnSelectedIndexChanged += CbFunzioneOffline_OnSelectedIndexChanged;
            this.cbFunzioneOnline.OnSelectedIndexChanged += CbFunzioneOnline_OnSelectedIndexChanged;
            #endregion

            #region Valore
            {
                string regName = "Ranainp";
                if (AnalogNumber == 1) regName = "Ranainp1";
                if (AnalogNumber == 2) regName = "Ranainp2";
                numValueOffline.RegisterName = regName;
                numValueOffline.UseOnlineValue = false;
                numValueOnline.RegisterName = regName;
                numValueOnline.UseOnlineValue = true;
            }
            #endregion

        }

        public void RefreshValue()
        {
            // When not connected the method returns here, so no text box and neither combo box is
            // refreshed, offline side included.
            gbOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();        
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected == null || !gbOnline.Enabled)
            {
                return;
            }

            {
                regAddressDefaultAnalog0 = axisSelected.GetRegister("Ranainp", false).Online.IdMbAddr;
                regAddressDefaultAnalog1 = axisSelected.GetRegister("Ranainp1", false).Online.IdMbAddr;
                regAddressDefaultAnalog2 = axisSelected.GetRegister("Ranainp2", false).Online.IdMbAddr;
            }

            foreach (var item in ToolsGARDENIA.ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
            {
                item.RefreshValue();
            }

            // A combo box that has focus is skipped, so a refresh cannot override a choice the
            // user is making.
            if (RDEFANAINPXX != null)
            {
                if (this.ActiveControl != this.cbFunzioneOffline)
                {
                    IODefinition.EnumFunctionAnalogIn curValOff = (IODefinition.EnumFunctionAnalogIn)(int)RDEFANAINPXX.GetOfflineValue();
                    // A register holding the input's own default address is shown as NONE, e.g.
                    // AnalogNumber 1 and a value equal to regAddressDefaultAnalog1 selects NONE.
                    if ((this.AnalogNumber == 0) && (int)curValOff == this.regAddressDefaultAnalog0)
                        curValOff = IODefinition.EnumFunctionAnalogIn.NONE;
                    if ((this.AnalogNumber == 1) && (int)curValOff == this.regAddressDefaultAnalog1)
                        curValOff = IODefinition.EnumFunctionAnalogIn.NONE;
                    if ((this.AnalogNumber == 2) && (int)curValOff == this.regAddressDefaultAnalog2)
                        curValOff = IODefinition.EnumFunctionAnalogIn.NONE;

                    ToolsComboBox.SelectComboBoxKvByEnum(this.cbFunzioneOffline, curValOff);
                }
                if (this.ActiveControl != this.cbFunzioneOnline)
                {
                    IODefinition.EnumFunctionAnalogIn curValOn = (IODefinition.EnumFunctionAnalogIn)(int)RDEFANAINPXX.GetOnlineValue();
                    if ((this.AnalogNumber == 0) && (int)curValOn == this.regAddressDefaultAnalog0)
                        curValOn = IODefinition.EnumFunctionAnalogIn.NONE;
                    if ((this.AnalogNumber == 1) && (int)curValOn == this.regAddressDefaultAnalog1)
                        curValOn = IODefinition.EnumFunctionAnalogIn.NONE;
                    if ((this.AnalogNumber == 2) && (int)curValOn == this.regAddressDefaultAnalog2)
                        curValOn = IODefinition.EnumFunctionAnalogIn.NONE;

                    ToolsComboBox.SelectComboBoxKvByEnum(this.cbFunzioneOnline, curValOn);
                }
            }

        }
        private void CbFunzioneOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only when the combo box has focus; selections made by RefreshValue through
            // SelectComboBoxKvByEnum fire this event too and must not be written back.
            if (this.ActiveControl == sender)
            {
                int valueToWrite = (int)ToolsComboBox.GetComboBoxKvAs<IODefinition.EnumFunctionAnalogIn>(cbFunzioneOffline);
                // NONE is stored as the input's default address, the reverse of the mapping in
                // RefreshValue; for an AnalogNumber other than 0, 1 or 2 the NONE value itself is
                // written.
                if (valueToWrite == (int)IODefinition.EnumFunctionAnalogIn.NONE)
                {
                    if ((this.AnalogNumber == 0)) valueToWrite = this.regAddressDefaultAnalog0;
                    if ((this.AnalogNumber == 1)) valueToWrite = this.regAddressDefaultAnalog1;
                    if ((this.AnalogNumber == 2)) valueToWrite = this.regAddressDefaultAnalog2;
                }
                // The final false writes the offline value; the online handler below passes true.
                GetFunctionRegister()?.WriteValue((decimal)valueToWrite, false);
            }
        }
        private void CbFunzioneOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == sender)
            {
                int valueToWrite = (int)ToolsComboBox.GetComboBoxKvAs<IODefinition.EnumFunctionAnalogIn>(cbFunzioneOnline);
                if (valueToWrite == (int)IODefinition.EnumFunctionAnalogIn.NONE)
                {
                    if ((this.AnalogNumber == 0)) valueToWrite = this.regAddressDefaultAnalog0;
                    if ((this.AnalogNumber == 1)) valueToWrite = this.regAddressDefaultAnalog1;
                    if ((this.AnalogNumber == 2)) valueToWrite = this.regAddressDefaultAnalog2;
                }
                GetFunctionRegister()?.WriteValue((decimal)valueToWrite, true);
            }
        }

        /// <summary>
        /// Copies online to offline for every register text box on the control, then for the
        /// function register, without checking the connection.
        /// </summary>
        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected != null)
            {
                foreach (var item in ToolsGARDENIA.ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    var register = axisSelected.GetRegister(item.RegisterName, false);
                    register.WriteValue(register.Online.Value, false);
                }
                // If GetFunctionRegister returns null, the null-conditional call skips the whole
                // write, including reading RDEFANAINPXX.Online.Value.
                GetFunctionRegister()?.WriteValue(RDEFANAINPXX.Online.Value, false);
            }
        }
        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            // VERSO LO STEP !
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                var axisSelected = ProgramData.Progetto.GetAxisSelected();
                if (axisSelected != null)
                {
                    foreach (var item in ToolsGARDENIA.ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                    {
                        // Disabled text boxes are left out of the copy to the device.
                        if (item.Enabled)
                        {
                            var register = axisSelected.GetRegister(item.RegisterName, false);
                            register.WriteValue(register.Offline.Value, true);
                        }
                    }
                    // Sends the offline function value with the same null-conditional guard as the
                    // offline copy above.
                    GetFunctionRegister()?.WriteValue(RDEFANAINPXX.Offline.Value, true);
                }
            }
        }

    }
}
