/*
 * Shows and edits the settings of one input bit of the selected axis, spread over three registers
 * that each have an offline and an online copy. Load finds the registers by name, RefreshValue
 * copies their bits and values into the widgets, and the change handlers write the edited values
 * back. The copy buttons move whole register values between the offline and online copies.
 */
using ModBusGARDENIA;

using EvlaRo._2._5;
using EvlaRo._2._5.ControlliAusiliari;

using WelroBex;

using System;
using System.Windows.Forms;

using ToolsGARDENIA;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucDigitalInputConfig : UserControl, IRefreshableValue
    {


        public ucDigitalInputConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index of the bit this control edits in the two bit-mask registers. It also forms the
        /// function register's name: BitNumber 3 reads "Rfuni3".
        /// </summary>
        public int BitNumber { get; set; }
        /// <summary>
        /// Defaults to true and is read in Load to choose register names and hide the function
        /// widgets, so it must be set before the control loads.
        /// </summary>
        public bool IsSpecialInputLSI { get; set; } = true;

        /// <summary>
        /// These stay null until Load finds a selected axis; RefreshValue skips any register that
        /// is null.
        /// </summary>
        Register RDEFXX;
        Register RENFXX;
        Register RFUNIXX;

        public void RefreshValue()
        {
            // The online group is usable only while the connection check passes.
            gbOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();

            if (RDEFXX != null)
            {
                // Sets RefreshRequest on the online copy on each pass, then shows the values
                // already held.
                RDEFXX.Online.RefreshRequest = true;

                bool val = RDEFXX.Offline.Value.GetBit(BitNumber);
                // The focused widget is not overwritten, so a choice the user is making is not
                // reset. Index 1 means the bit is set and index 0 means it is clear.
                if (ActiveControl != cbActiveStateOffline)
                {
                    cbActiveStateOffline.SelectedIndex = (val == true ? 1 : 0);
                }
                val = RDEFXX.Online.Value.GetBit(BitNumber);
                if (ActiveControl != cbActiveStateOnline)
                {
                    cbActiveStateOnline.SelectedIndex = (val == true ? 1 : 0);
                }
            }
            if (RENFXX != null)
            {
                RENFXX.Online.RefreshRequest = true;

                bool val = RENFXX.Offline.Value.GetBit(BitNumber);
                if (ActiveControl != toogleFilterOffline)
                {
                    toogleFilterOffline.Checked = val;
                }
                val = RENFXX.Online.Value.GetBit(BitNumber);
                if (ActiveControl != toogleFilterOnline)
                {
                    toogleFilterOnline.Checked = val;
                }
            }
            if (RFUNIXX != null)
            {
                RFUNIXX.Online.RefreshRequest = true;
                if (ActiveControl != cbFunzioneOffline)
                {
                    // The function register stores the list index directly, so a value of 5
                    // selects the sixth entry.
                    cbFunzioneOffline.SelectedIndex = (int)RFUNIXX.Offline.Value;
                }
                if (ActiveControl != cbFunzioneOnline)
                {
                    cbFunzioneOnline.SelectedIndex = (int)RFUNIXX.Online.Value;
                }

            }

        }

        private void ucDigitalInputConfig_Load(object sender, EventArgs e)
        {
            if (IsSpecialInputLSI)
            {
                cbFunzioneOffline.Visible = false;
                lblFunzioneOffline.Visible = false;
                cbFunzioneOnline.Visible = false;
                lblFunzioneOnline.Visible = false;

            }
            var asse = ProgramData.Progetto.GetAxisSelected();
            if (asse != null)
            {
                // When IsSpecialInputLSI is true, the "lsi" register names are used; otherwise the
                // "inp" names are used.
                RDEFXX = asse.GetRegister(IsSpecialInputLSI ? "Rdeflsi" : "Rdefinp", true);
                RENFXX = asse.GetRegister(IsSpecialInputLSI ? "Renflsi" : "Renfinp", true);
                string nome = "Rfuni" + (BitNumber).ToString();
                RFUNIXX = asse.GetRegister(nome, true);

            }

        }

        private void cbActiveStateOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change made in the focused widget is written back. Changes that RefreshValue
            // makes to unfocused widgets are ignored, which stops refreshes from writing values
            // back.
            if (ActiveControl == sender)
            {

                decimal val = RDEFXX.GetOfflineValue();
                // This is a read-modify-write that changes only BitNumber. For example, value 5
                // (101b) with BitNumber 1 and index 1 becomes 7 (111b).
                val = val.SetBit(BitNumber, cbActiveStateOffline.SelectedIndex == 1);
                // The flag false targets the offline copy; the online handlers pass true.
                RDEFXX.WriteValue(val, false);
            }

        }

        private void toogleFilterOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal val = RENFXX.GetOfflineValue();
                val = val.SetBit(BitNumber, toogleFilterOffline.Checked);
                RENFXX.WriteValue(val, false);
            }

        }

        private void cbFunzioneOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal val = RFUNIXX.GetOfflineValue();

                // The selected list index is written as the register value.
                RFUNIXX.WriteValue(cbFunzioneOffline.SelectedIndex, false);
            }

        }

        private void cbActiveStateOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {

                decimal val = RDEFXX.GetOnlineValue();
                val = val.SetBit(BitNumber, cbActiveStateOnline.SelectedIndex == 1);
                RDEFXX.WriteValue(val, true);
            }

        }

        private void toogleFilterOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal val = RENFXX.GetOnlineValue();
                val = val.SetBit(BitNumber, toogleFilterOnline.Checked);
                RENFXX.WriteValue(val, true);
            }

        }

        private void cbFunzioneOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal val = RFUNIXX.GetOnlineValue();

                RFUNIXX.WriteValue(cbFunzioneOnline.SelectedIndex, true);
            }

        }

        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            // Whole register values are copied, so bits of the other inputs that share the
            // register are copied too.
            RDEFXX?.WriteValue(RDEFXX.GetOnlineValue(), false);
            RENFXX?.WriteValue(RENFXX.GetOnlineValue(), false);
            RFUNIXX?.WriteValue(RFUNIXX.GetOnlineValue(), false);

        }

        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            // Nothing is written online unless the connection check passes.
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                RDEFXX?.WriteValue(RDEFXX.GetOfflineValue(), true);
                RENFXX?.WriteValue(RENFXX.GetOfflineValue(), true);
                RFUNIXX?.WriteValue(RFUNIXX.GetOfflineValue(), true);

            }

        }
    }
}
