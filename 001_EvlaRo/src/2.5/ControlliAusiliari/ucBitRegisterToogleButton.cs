/*
 * Mirrors one bit of a named register on the currently selected axis as a toggle switch. When the
 * user flips the switch, the register's current value is read, bit BitNumber is set or cleared
 * (reversed when Invert is true), and the whole value is written back. RefreshValue goes the other
 * way and copies that bit into Checked. Set RegisterName, BitNumber and Invert, directly or
 * through SetupControl, before either path runs. UseOnlineValue is passed to both the read and the
 * write.
 */
using System.ComponentModel;
using EvlaRo._2._5.Core;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo._2._5.ControlliAusiliari
{
    public partial class ucBitRegisterToogleButton : RJCodeUI_M1.RJControls.RJToggleButton
    {
        /// <summary>
        /// Passed unchanged to both GetValue and WriteValue, so a toggle writes to the same source
        /// it read from.
        /// </summary>
        public bool UseOnlineValue { get; set; } = true;

        [CategoryAttribute("EvlaRo"),
          LocalizedDisplayName("#i_Register")]
        public string RegisterName { get; set; } = "";


        public ucBitRegisterToogleButton()
        {
            InitializeComponent();
            this.CheckedChanged += UcBitRegisterToogleButton_CheckedChanged;
        }

        [CategoryAttribute("EvlaRo"),
          LocalizedDisplayName("#i_BitNumber")]
        public UInt16 BitNumber { get; set; }
        [CategoryAttribute("EvlaRo"),
          LocalizedDisplayName("#i_Invert")]
        public bool Invert { get; set; } = false;

        public void SetupControl(string registerName, UInt16 bitNumber, bool invert = false)
        {
            RegisterName = registerName;
            BitNumber = bitNumber;
            Invert = invert;
        }



        /// <summary>
        /// Example: with Invert true and the switch turned on, setBit becomes false and bit
        /// BitNumber is cleared. The other bits keep the value read just before the write.
        /// </summary>
        private void UcBitRegisterToogleButton_CheckedChanged(object? sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing) return;

            var asse = ProgramData.Progetto.GetAxisSelected();
            if (asse != null)
            {
                Enabled = true;
                var curRegister = asse.GetRegister(RegisterName, false);
                if (curRegister != null)
                {
                    decimal state = curRegister.GetValue(UseOnlineValue);
                    bool setBit = Checked;
                    if (Invert)
                    {
                        setBit = !setBit;
                    }
                    state = Tools.SetBit(state, BitNumber, setBit);

                    curRegister.WriteValue(state, UseOnlineValue);
                }
            }
        }

        public void RefreshValue()
        {
            var asse = ProgramData.Progetto.GetAxisSelected();
            if (asse != null)
            {
                Enabled = true;
                var curRegister = asse.GetRegister(RegisterName, true);
                if (curRegister != null)
                {
                    // The handler is detached while Checked is assigned, so showing a value read
                    // from the register does not write it straight back. It is reattached after
                    // the assignment.
                    CheckedChanged -= UcBitRegisterToogleButton_CheckedChanged;

                    // Invert is applied here the same way as in the write path, so a read followed
                    // by a toggle stays consistent.
                    bool state = Tools.GetBit(curRegister.GetValue(UseOnlineValue), BitNumber);
                    if (Invert)
                    {
                        state = !state;
                    }
                    Checked = state;

                    CheckedChanged += UcBitRegisterToogleButton_CheckedChanged;
                }
            }
        }

        public void SetColors(Color colorON, Color colorOFF)
        {
            if (DesignMode || IsDisposed || Disposing) return;

            ON_ToggleColor = colorON;
            OFF_ToggleColor = colorOFF;
        }
    }
}
