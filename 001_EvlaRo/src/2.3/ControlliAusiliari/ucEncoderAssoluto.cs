/*
 * Edits an absolute encoder's configuration registers for the axis selected in the project, as a
 * WinForms user control. The bool constructor looks up nine registers on that axis and keeps them
 * in dictRegAbs, which the copy, send, receive and GetRegisters methods walk. It also binds seven
 * register text boxes to register names. RefreshValues pulls values into those boxes and unpacks
 * the mode register's bits into three combos and five checkboxes, with the updating flag raised so
 * their change handlers do not write back. User edits go the other way through
 * WriteControlsToRegisters, which repacks every bit into the mode register, and a click on any
 * child raises ModeChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ModBusGARDENIA;
using RJCodeUI_M1.Classes;
using RJCodeUI_M1.RJControls;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo._2._3.ControlliAusiliari
{
    /// <summary>
    /// Makes ModeChanged the event the designer creates a handler for when the control is
    /// double-clicked.
    /// </summary>
    [DefaultEvent("ModeChanged")]
    public class ucEncoderAssoluto : UserControl, IUserControlForRegister
    {
        /// <summary>
        /// Keyed by the upper-case register names. It stays empty when no axis is selected at
        /// construction, and then copy, send, receive and GetRegisters all do nothing.
        /// </summary>
        private readonly Dictionary<string, Register> dictRegAbs = new Dictionary<string, Register>();
        #region Declaration Registri
        private Register RENCABSCODE;
        private Register RENCABSBITRATE;
        private Register RENCABSFRAMEBIT;
        private Register RENCABSFRAMEPAUSE;
        /// <summary>
        /// A packed bit field: bits 0 to 8 map to the combos and checkboxes, and bits 9 to 15 are
        /// always written as zero. It is the only register this class decodes and writes itself.
        /// </summary>
        private Register RENCABSMODE;
        private Register RENCABSPOSBIT;
        private Register RENCABSPREBIT;
        private Register RENCABSPULSE;
        private Register RENCABSTURNSBIT;
        /// <summary>
        /// True only while RefreshValues is pushing register values into the controls. Handlers and
        /// OnModeChanged check it so that programmatic changes neither write registers nor raise
        /// ModeChanged.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Set only by the bool constructor and passed through to every Register read and write
        /// here. The parameterless constructor leaves it false.
        /// </summary>
        private readonly bool UseOnlineValue = false;
        #endregion

        private IContainer components;
        private GroupBox groupBox2;
        private TableLayoutPanel tableFunctionMode;
        private GroupBox groupBox1;
        private TableLayoutPanel tableControlMode;
        private RJPanel rjPanel1;
        private RJLabel rjLabel3;
        private RJComboBox cbDataAlignment;
        private RJLabel rjLabel1;
        private RJLabel rjLabel2;
        private RJComboBox cbEncoderAbsDirection;
        private RJComboBox cbDataCodification;
        private RJLabel lblLengthPostion;
        private RJLabel lblLengthTurn;
        private RJLabel lblLenghtIgnored;
        private RJLabel lblLenghtTotal;
        private RJLabel rjLabel4;
        private RJCheckBox cbAbilitaFasaturaSenzaMovimento;
        private RJCheckBox cbAbilitaPresetHardware;
        private RJCheckBox cbAbilitaCheckIniziale;
        private RJCheckBox cbAbilitaLetturaEncoder;
        private RJLabel rjLabel11;
        private RJLabel rjLabel12;
        private ucDataFrameVisualizer ucDataFrameVisualizer1;
        private ucRegisterTextBox ucEncoderAbsImpulsiGiro;
        private ucRegisterTextBox ucLengthPostion;
        private ucRegisterTextBox ucLengthTurn;
        private ucRegisterTextBox ucLenghtIgnored;
        private ucRegisterTextBox ucLenghtTotal;
        private ucRegisterTextBox ucTempoDiPausa;
        private ucRegisterTextBox ucBitRateClock;
        private RJCheckBox cbAbilitaComplementoHardware;

        /// <summary>
        /// Used alone, this constructor leaves every register null and dictRegAbs empty. The
        /// null-conditional write in WriteControlsToRegisters tolerates that. The three legend
        /// labels take the visualizer's segment colours so they match its drawing.
        /// </summary>
        public ucEncoderAssoluto()
        {
            // Paired with ResumeDrawing in the Load handler, so drawing stays suspended until the
            // control is loaded.
            ToolsControls.SuspendDrawing(this);
            InitializeComponent();
            DoubleBuffered = true;
            lblLenghtIgnored.ForeColor = Color.White;
            lblLenghtIgnored.BackColor = ucDataFrameVisualizer1.ColorIgnored;
            lblLengthTurn.ForeColor = Color.White;
            lblLengthTurn.BackColor = ucDataFrameVisualizer1.ColorTurn;
            lblLengthPostion.ForeColor = Color.White;
            lblLengthPostion.BackColor = ucDataFrameVisualizer1.ColorPosition;
            // Must follow InitializeComponent, because the recursion only reaches children that
            // already exist.
            AttachClickHandlersRecursive(this);
        }
        /// <summary>
        /// Chains to this() first, so the text boxes exist before their RegisterName and
        /// UseOnlineValue are set.
        /// </summary>
        public ucEncoderAssoluto(bool useOnlineValue)
            : this()
        {
            this.UseOnlineValue = useOnlineValue;
            var a = ProgramData.Progetto.GetAxisSelected();
            // Without a selected axis the register fields stay null, but the text boxes below
            // still receive their register names.
            if (a != null)
            {
                RENCABSCODE = a.GetRegister("Rencabscode");
                RENCABSPULSE = a.GetRegister("Rencabspulse");
                RENCABSFRAMEBIT = a.GetRegister("Rencabsframebit");
                RENCABSPREBIT = a.GetRegister("Rencabsprebit");
                RENCABSTURNSBIT = a.GetRegister("Rencabsturnsbit");
                RENCABSPOSBIT = a.GetRegister("Rencabsposbit");
                RENCABSMODE = a.GetRegister("Rencabsmode");
                RENCABSBITRATE = a.GetRegister("Rencabsbitrate");
                RENCABSFRAMEPAUSE = a.GetRegister("Rencabsframepause");
                #region dictRegAbs
                dictRegAbs.Add("RENCABSCODE", RENCABSCODE);
                dictRegAbs.Add("RENCABSPULSE", RENCABSPULSE);
                dictRegAbs.Add("RENCABSFRAMEBIT", RENCABSFRAMEBIT);
                dictRegAbs.Add("RENCABSPREBIT", RENCABSPREBIT);
                dictRegAbs.Add("RENCABSTURNSBIT", RENCABSTURNSBIT);
                dictRegAbs.Add("RENCABSPOSBIT", RENCABSPOSBIT);
                dictRegAbs.Add("RENCABSMODE", RENCABSMODE);
                dictRegAbs.Add("RENCABSBITRATE", RENCABSBITRATE);
                dictRegAbs.Add("RENCABSFRAMEPAUSE", RENCABSFRAMEPAUSE);
                #endregion
            }

            ucEncoderAbsImpulsiGiro.RegisterName = "Rencabspulse";
            ucEncoderAbsImpulsiGiro.UseOnlineValue = useOnlineValue;
            ucLenghtTotal.RegisterName = "Rencabsframebit";
            ucLenghtTotal.UseOnlineValue = useOnlineValue;
            ucLenghtIgnored.RegisterName = "Rencabsprebit";
            ucLenghtIgnored.UseOnlineValue = useOnlineValue;
            ucLengthTurn.RegisterName = "Rencabsturnsbit";
            ucLengthTurn.UseOnlineValue = useOnlineValue;
            ucLengthPostion.RegisterName = "Rencabsposbit";
            ucLengthPostion.UseOnlineValue = useOnlineValue;
            ucBitRateClock.RegisterName = "Rencabsbitrate";
            ucBitRateClock.UseOnlineValue = useOnlineValue;
            ucTempoDiPausa.RegisterName = "Rencabsframepause";
            ucTempoDiPausa.UseOnlineValue = useOnlineValue;
        }

        [Browsable(true)]
        public event EventHandler ModeChanged;

        private void ucEncoderAssoluto_Load(object sender, EventArgs e)
        {
            ToolsControls.ResumeDrawing(this);
        }
        /// <summary>
        /// Depth-first over the whole tree present at the time of the call. Controls added later
        /// get no Click handler.
        /// </summary>
        private void AttachClickHandlersRecursive(Control control)
        {
            // Collega l'evento a questo controllo
            control.Click += Control_Click;

            // Applica ricorsivamente a tutti i figli
            foreach (Control child in control.Controls)
            {
                AttachClickHandlersRecursive(child);
            }
        }
        /// <summary>
        /// Swallowed during a refresh, so only clicks outside RefreshValues reach subscribers.
        /// </summary>
        protected virtual void OnModeChanged()
        {
            if (!updating)
                ModeChanged?.Invoke(this, EventArgs.Empty);
        }
        private void Control_Click(object sender, EventArgs e)
        {
            OnModeChanged();
        }
        /// <summary>
        /// Packs the controls into the mode word, first argument as bit 0, matching the bits
        /// RefreshValues reads. For example, direction index 1, codification index 0, alignment
        /// index 2 (bit 0 false, bit 1 true) and only the reading checkbox checked sets bits 0, 3
        /// and 4, giving 1 + 8 + 16 = 25. The whole word is rewritten, so bits 9 to 15 are cleared.
        /// </summary>
        private void WriteControlsToRegisters()
        {
            var value = Tools.BoolsToBinary(cbEncoderAbsDirection.SelectedIndex == 1,
                cbDataCodification.SelectedIndex == 1,
                Tools.GetBit(cbDataAlignment.SelectedIndex, 0), Tools.GetBit(cbDataAlignment.SelectedIndex, 1),
                cbAbilitaLetturaEncoder.Checked, cbAbilitaCheckIniziale.Checked, cbAbilitaFasaturaSenzaMovimento.Checked,
                cbAbilitaPresetHardware.Checked, cbAbilitaComplementoHardware.Checked, false, false, false, false,
                false, false, false);
            // No write when no axis was available at construction.
            RENCABSMODE?.WriteValue(value, UseOnlineValue);
        }
        /// <summary>
        /// Wired to OnSelectedIndexChanged of the three combos, not to a Validated event. The
        /// updating guard matters because RefreshValues sets SelectedIndex, which fires this
        /// handler.
        /// </summary>
        private void someControl_Validated(object sender, EventArgs e)
        {
            if (updating)
                return;

            WriteControlsToRegisters();
        }
        private void cbAbilitaLetturaEncoder_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            // Writes only when this checkbox is the control's ActiveControl, so Checked changes
            // made in code outside a refresh do not reach the register.
            if (this.ActiveControl == sender)
            {
                WriteControlsToRegisters();
            }
        }
        private void cbAbilitaCheckIniziale_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (this.ActiveControl == sender)
            {
                WriteControlsToRegisters();
            }
        }
        private void cbAbilitaFasaturaSenzaMovimento_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (this.ActiveControl == sender)
            {
                WriteControlsToRegisters();
            }
        }
        private void cbAbilitaPresetHardware_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (this.ActiveControl == sender)
            {
                WriteControlsToRegisters();
            }
        }
        private void cbAbilitaComplementoHardware_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (this.ActiveControl == sender)
            {
                WriteControlsToRegisters();
            }
        }
        /// <summary>
        /// Called only at the end of RefreshValues, so the frame drawing reflects the register
        /// values of the last refresh rather than unsaved typing. The designer defaults are frame
        /// 35, ignored 8, turn 11, position 16.
        /// </summary>
        private void UpdateFrameVisualizerData()
        {
            ucDataFrameVisualizer1.LenghtFrame = (uint)ucLenghtTotal.Value;
            ucDataFrameVisualizer1.LenghtIgnored = (uint)ucLenghtIgnored.Value;
            ucDataFrameVisualizer1.LenghtTurn = (uint)ucLengthTurn.Value;
            ucDataFrameVisualizer1.LenghtPosition = (uint)ucLengthPostion.Value;
        }

        /// <summary>
        /// Returns early in the designer, while disposing, with no selected axis, or when a refresh
        /// is already running, so it cannot re-enter.
        /// </summary>
        public void RefreshValues()
        {
            ProgramData.ComandiComunicazione.CheckConnected();
            var a = ProgramData.Progetto.GetAxisSelected();
            if (this.DesignMode || updating || this.IsDisposed || this.Disposing || a == null)
                return;
            updating = true;
            #region Update registri complessi
            ucEncoderAbsImpulsiGiro.RefreshValue();
            ucLenghtTotal.RefreshValue();
            ucLenghtIgnored.RefreshValue();
            ucLengthTurn.RefreshValue();
            ucLengthPostion.RefreshValue();
            ucBitRateClock.RefreshValue();
            ucTempoDiPausa.RefreshValue();
            #endregion
            #region Update registri semplici
            // The register is fetched again on every refresh, replacing the field that
            // WriteControlsToRegisters uses.
            RENCABSMODE = a.GetRegister("Rencabsmode", true);
            if (RENCABSMODE != null)
            {
                var mode = RENCABSMODE.GetValue(UseOnlineValue);
                // Bits 2 and 3 form the alignment combo index. For example, mode 12 (binary 1100)
                // sets both bits and selects index 3.
                var dataAlignmentValue = Tools.BoolsToBinary(Tools.GetBit(mode,2),Tools.GetBit(mode,3));
                //BIT 0
                if (this.ActiveControl != cbEncoderAbsDirection)
                {
                    cbEncoderAbsDirection.SelectedIndex = (Tools.GetBit(mode, 0))
                        ? 1
                        : 0;
                }
                //BIT 1
                if (this.ActiveControl != cbDataCodification)
                {
                    cbDataCodification.SelectedIndex = (Tools.GetBit(mode, 1))
                        ? 1
                        : 0;
                }
                //BIT 2-3
                if (this.ActiveControl != cbDataAlignment)
                {
                    cbDataAlignment.SelectedIndex = dataAlignmentValue;
                }
                //BIT 4
                cbAbilitaLetturaEncoder.Checked = Tools.GetBit(mode, 4);
                //BIT 5
                cbAbilitaCheckIniziale.Checked = Tools.GetBit(mode, 5);
                //BIT 6
                cbAbilitaFasaturaSenzaMovimento.Checked = Tools.GetBit(mode, 6);
                //BIT 7
                cbAbilitaPresetHardware.Checked = Tools.GetBit(mode, 7);
                //BIT 8
                cbAbilitaComplementoHardware.Checked = Tools.GetBit(mode, 8);
            }
            #endregion

            UpdateFrameVisualizerData();

            updating = false;

        }
        /// <summary>
        /// Writes each register's Online value with WriteValue's default second argument.
        /// CopyToOnline is the mirror image, writing Offline values with true.
        /// </summary>
        public void CopyToOffline()
        {
            foreach (var item in dictRegAbs)
            {
                item.Value.WriteValue(item.Value.Online.Value);
            }
        }
        public void CopyToOnline()
        {
            foreach (var item in dictRegAbs)
            {
                item.Value.WriteValue(item.Value.Offline.Value, true);
            }
        }
        public void SendRegistersToDrive()
        {
            // Raises validation on the child controls first, so edits handled in their validation
            // events are processed before the transfer flags are set.
            this.ValidateChildren();
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                foreach (var item in dictRegAbs)
                {
                    // Only raises a per-register flag. Nothing here waits for or checks the
                    // transfer, and nothing is flagged when not connected.
                    item.Value.Offline.DownloadRequest = true;
                }
            }
        }
        public void ReceiveRegistersFromDrive()
        {
            this.ValidateChildren();
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                foreach (var item in dictRegAbs)
                {
                    item.Value.Online.UploadRequest = true;
                }
            }
        }
        /// <summary>
        /// Returns a new list on each call, and it is empty when the dictionary was never filled.
        /// </summary>
        public List<Register> GetRegisters()
        {
            return dictRegAbs.Values.ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides styling, it wires the three combos to someControl_Validated,
        /// each checkbox to its own CheckedChanged handler, and Load to resume drawing. Every text
        /// box starts with an empty RegisterName, which the bool constructor later fills in.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEncoderAssoluto));
            groupBox2 = new GroupBox();
            tableFunctionMode = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableControlMode = new TableLayoutPanel();
            rjPanel1 = new RJPanel();
            ucTempoDiPausa = new ucRegisterTextBox();
            ucBitRateClock = new ucRegisterTextBox();
            ucLengthPostion = new ucRegisterTextBox();
            ucLengthTurn = new ucRegisterTextBox();
            ucLenghtIgnored = new ucRegisterTextBox();
            ucLenghtTotal = new ucRegisterTextBox();
            ucEncoderAbsImpulsiGiro = new ucRegisterTextBox();
            ucDataFrameVisualizer1 = new ucDataFrameVisualizer();
            rjLabel11 = new RJLabel();
            rjLabel4 = new RJLabel();
            lblLenghtIgnored = new RJLabel();
            cbAbilitaFasaturaSenzaMovimento = new RJCheckBox();
            lblLenghtTotal = new RJLabel();
            cbDataCodification = new RJComboBox();
            cbAbilitaComplementoHardware = new RJCheckBox();
            cbAbilitaPresetHardware = new RJCheckBox();
            lblLengthTurn = new RJLabel();
            cbEncoderAbsDirection = new RJComboBox();
            cbAbilitaLetturaEncoder = new RJCheckBox();
            rjLabel3 = new RJLabel();
            rjLabel2 = new RJLabel();
            lblLengthPostion = new RJLabel();
            cbAbilitaCheckIniziale = new RJCheckBox();
            cbDataAlignment = new RJComboBox();
            rjLabel12 = new RJLabel();
            rjLabel1 = new RJLabel();
            groupBox2.SuspendLayout();
            rjPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableFunctionMode);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // tableFunctionMode
            // 
            resources.ApplyResources(tableFunctionMode, "tableFunctionMode");
            tableFunctionMode.Name = "tableFunctionMode";
            // 
            // groupBox1
            // 
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // tableControlMode
            // 
            resources.ApplyResources(tableControlMode, "tableControlMode");
            tableControlMode.Name = "tableControlMode";
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(ucTempoDiPausa);
            rjPanel1.Controls.Add(ucBitRateClock);
            rjPanel1.Controls.Add(ucLengthPostion);
            rjPanel1.Controls.Add(ucLengthTurn);
            rjPanel1.Controls.Add(ucLenghtIgnored);
            rjPanel1.Controls.Add(ucLenghtTotal);
            rjPanel1.Controls.Add(ucEncoderAbsImpulsiGiro);
            rjPanel1.Controls.Add(ucDataFrameVisualizer1);
            rjPanel1.Controls.Add(rjLabel11);
            rjPanel1.Controls.Add(rjLabel4);
            rjPanel1.Controls.Add(lblLenghtIgnored);
            rjPanel1.Controls.Add(cbAbilitaFasaturaSenzaMovimento);
            rjPanel1.Controls.Add(lblLenghtTotal);
            rjPanel1.Controls.Add(cbDataCodification);
            rjPanel1.Controls.Add(cbAbilitaComplementoHardware);
            rjPanel1.Controls.Add(cbAbilitaPresetHardware);
            rjPanel1.Controls.Add(lblLengthTurn);
            rjPanel1.Controls.Add(cbEncoderAbsDirection);
            rjPanel1.Controls.Add(cbAbilitaLetturaEncoder);
            rjPanel1.Controls.Add(rjLabel3);
            rjPanel1.Controls.Add(rjLabel2);
            rjPanel1.Controls.Add(lblLengthPostion);
            rjPanel1.Controls.Add(cbAbilitaCheckIniziale);
            rjPanel1.Controls.Add(cbDataAlignment);
            rjPanel1.Controls.Add(rjLabel12);
            rjPanel1.Controls.Add(rjLabel1);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // ucTempoDiPausa
            // 
            ucTempoDiPausa.BackColor = Color.FromArgb(240, 245, 249);
            ucTempoDiPausa.BorderColor = Color.FromArgb(31, 121, 180);
            ucTempoDiPausa.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucTempoDiPausa.BorderRadius = 0;
            ucTempoDiPausa.BorderSize = 2;
            ucTempoDiPausa.Customizable = false;
            resources.ApplyResources(ucTempoDiPausa, "ucTempoDiPausa");
            ucTempoDiPausa.ForeColor = Color.FromArgb(132, 129, 132);
            ucTempoDiPausa.MultiLine = false;
            ucTempoDiPausa.Name = "ucTempoDiPausa";
            ucTempoDiPausa.NumericOnly = false;
            ucTempoDiPausa.PasswordChar = false;
            ucTempoDiPausa.PlaceHolderColor = Color.DarkGray;
            ucTempoDiPausa.PlaceHolderText = "10";
            ucTempoDiPausa.RegisterName = "";
            ucTempoDiPausa.Style = TextBoxStyle.FlaringLine;
            ucTempoDiPausa.TextAligment = HorizontalAlignment.Center;
            ucTempoDiPausa.UseOnlineValue = true;
            // 
            // ucBitRateClock
            // 
            ucBitRateClock.BackColor = Color.FromArgb(240, 245, 249);
            ucBitRateClock.BorderColor = Color.FromArgb(31, 121, 180);
            ucBitRateClock.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucBitRateClock.BorderRadius = 0;
            ucBitRateClock.BorderSize = 2;
            ucBitRateClock.Customizable = false;
            resources.ApplyResources(ucBitRateClock, "ucBitRateClock");
            ucBitRateClock.ForeColor = Color.FromArgb(132, 129, 132);
            ucBitRateClock.MultiLine = false;
            ucBitRateClock.Name = "ucBitRateClock";
            ucBitRateClock.NumericOnly = false;
            ucBitRateClock.PasswordChar = false;
            ucBitRateClock.PlaceHolderColor = Color.DarkGray;
            ucBitRateClock.PlaceHolderText = "20";
            ucBitRateClock.RegisterName = "";
            ucBitRateClock.Style = TextBoxStyle.FlaringLine;
            ucBitRateClock.TextAligment = HorizontalAlignment.Center;
            ucBitRateClock.UseOnlineValue = true;
            // 
            // ucLengthPostion
            // 
            ucLengthPostion.BackColor = Color.FromArgb(240, 245, 249);
            ucLengthPostion.BorderColor = Color.FromArgb(31, 121, 180);
            ucLengthPostion.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucLengthPostion.BorderRadius = 0;
            ucLengthPostion.BorderSize = 2;
            ucLengthPostion.Customizable = false;
            resources.ApplyResources(ucLengthPostion, "ucLengthPostion");
            ucLengthPostion.ForeColor = Color.FromArgb(132, 129, 132);
            ucLengthPostion.MultiLine = false;
            ucLengthPostion.Name = "ucLengthPostion";
            ucLengthPostion.NumericOnly = false;
            ucLengthPostion.PasswordChar = false;
            ucLengthPostion.PlaceHolderColor = Color.DarkGray;
            ucLengthPostion.PlaceHolderText = "11";
            ucLengthPostion.RegisterName = "";
            ucLengthPostion.Style = TextBoxStyle.FlaringLine;
            ucLengthPostion.TextAligment = HorizontalAlignment.Center;
            ucLengthPostion.UseOnlineValue = true;
            // 
            // ucLengthTurn
            // 
            ucLengthTurn.BackColor = Color.FromArgb(240, 245, 249);
            ucLengthTurn.BorderColor = Color.FromArgb(31, 121, 180);
            ucLengthTurn.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucLengthTurn.BorderRadius = 0;
            ucLengthTurn.BorderSize = 2;
            ucLengthTurn.Customizable = false;
            resources.ApplyResources(ucLengthTurn, "ucLengthTurn");
            ucLengthTurn.ForeColor = Color.FromArgb(132, 129, 132);
            ucLengthTurn.MultiLine = false;
            ucLengthTurn.Name = "ucLengthTurn";
            ucLengthTurn.NumericOnly = false;
            ucLengthTurn.PasswordChar = false;
            ucLengthTurn.PlaceHolderColor = Color.DarkGray;
            ucLengthTurn.PlaceHolderText = "16";
            ucLengthTurn.RegisterName = "";
            ucLengthTurn.Style = TextBoxStyle.FlaringLine;
            ucLengthTurn.TextAligment = HorizontalAlignment.Center;
            ucLengthTurn.UseOnlineValue = true;
            // 
            // ucLenghtIgnored
            // 
            ucLenghtIgnored.BackColor = Color.FromArgb(240, 245, 249);
            ucLenghtIgnored.BorderColor = Color.FromArgb(31, 121, 180);
            ucLenghtIgnored.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucLenghtIgnored.BorderRadius = 0;
            ucLenghtIgnored.BorderSize = 2;
            ucLenghtIgnored.Customizable = false;
            resources.ApplyResources(ucLenghtIgnored, "ucLenghtIgnored");
            ucLenghtIgnored.ForeColor = Color.FromArgb(132, 129, 132);
            ucLenghtIgnored.MultiLine = false;
            ucLenghtIgnored.Name = "ucLenghtIgnored";
            ucLenghtIgnored.NumericOnly = false;
            ucLenghtIgnored.PasswordChar = false;
            ucLenghtIgnored.PlaceHolderColor = Color.DarkGray;
            ucLenghtIgnored.PlaceHolderText = "8";
            ucLenghtIgnored.RegisterName = "";
            ucLenghtIgnored.Style = TextBoxStyle.FlaringLine;
            ucLenghtIgnored.TextAligment = HorizontalAlignment.Center;
            ucLenghtIgnored.UseOnlineValue = true;
            // 
            // ucLenghtTotal
            // 
            ucLenghtTotal.BackColor = Color.FromArgb(240, 245, 249);
            ucLenghtTotal.BorderColor = Color.FromArgb(31, 121, 180);
            ucLenghtTotal.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucLenghtTotal.BorderRadius = 0;
            ucLenghtTotal.BorderSize = 2;
            ucLenghtTotal.Customizable = false;
            resources.ApplyResources(ucLenghtTotal, "ucLenghtTotal");
            ucLenghtTotal.ForeColor = Color.FromArgb(132, 129, 132);
            ucLenghtTotal.MultiLine = false;
            ucLenghtTotal.Name = "ucLenghtTotal";
            ucLenghtTotal.NumericOnly = false;
            ucLenghtTotal.PasswordChar = false;
            ucLenghtTotal.PlaceHolderColor = Color.DarkGray;
            ucLenghtTotal.PlaceHolderText = "35";
            ucLenghtTotal.RegisterName = "";
            ucLenghtTotal.Style = TextBoxStyle.FlaringLine;
            ucLenghtTotal.TextAligment = HorizontalAlignment.Center;
            ucLenghtTotal.UseOnlineValue = true;
            // 
            // ucEncoderAbsImpulsiGiro
            // 
            ucEncoderAbsImpulsiGiro.BackColor = Color.FromArgb(240, 245, 249);
            ucEncoderAbsImpulsiGiro.BorderColor = Color.FromArgb(31, 121, 180);
            ucEncoderAbsImpulsiGiro.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucEncoderAbsImpulsiGiro.BorderRadius = 0;
            ucEncoderAbsImpulsiGiro.BorderSize = 2;
            ucEncoderAbsImpulsiGiro.Customizable = false;
            resources.ApplyResources(ucEncoderAbsImpulsiGiro, "ucEncoderAbsImpulsiGiro");
            ucEncoderAbsImpulsiGiro.ForeColor = Color.FromArgb(132, 129, 132);
            ucEncoderAbsImpulsiGiro.MultiLine = false;
            ucEncoderAbsImpulsiGiro.Name = "ucEncoderAbsImpulsiGiro";
            ucEncoderAbsImpulsiGiro.NumericOnly = false;
            ucEncoderAbsImpulsiGiro.PasswordChar = false;
            ucEncoderAbsImpulsiGiro.PlaceHolderColor = Color.DarkGray;
            ucEncoderAbsImpulsiGiro.PlaceHolderText = "2048";
            ucEncoderAbsImpulsiGiro.RegisterName = "";
            ucEncoderAbsImpulsiGiro.Style = TextBoxStyle.FlaringLine;
            ucEncoderAbsImpulsiGiro.TextAligment = HorizontalAlignment.Center;
            ucEncoderAbsImpulsiGiro.UseOnlineValue = true;
            // 
            // ucDataFrameVisualizer1
            // 
            ucDataFrameVisualizer1.BorderStyle = BorderStyle.FixedSingle;
            ucDataFrameVisualizer1.ColorEnd = Color.FromArgb(234, 79, 82);
            ucDataFrameVisualizer1.ColorIgnored = Color.FromArgb(111, 127, 148);
            ucDataFrameVisualizer1.ColorPosition = Color.FromArgb(90, 146, 246);
            ucDataFrameVisualizer1.ColorTurn = Color.FromArgb(55, 159, 113);
            resources.ApplyResources(ucDataFrameVisualizer1, "ucDataFrameVisualizer1");
            ucDataFrameVisualizer1.LenghtFrame = 35u;
            ucDataFrameVisualizer1.LenghtIgnored = 8u;
            ucDataFrameVisualizer1.LenghtPosition = 16u;
            ucDataFrameVisualizer1.LenghtTurn = 11u;
            ucDataFrameVisualizer1.Name = "ucDataFrameVisualizer1";
            // 
            // rjLabel11
            // 
            resources.ApplyResources(rjLabel11, "rjLabel11");
            rjLabel11.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel11.LinkLabel = false;
            rjLabel11.Name = "rjLabel11";
            rjLabel11.Style = LabelStyle.Normal;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(rjLabel4, "rjLabel4");
            rjLabel4.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel4.LinkLabel = false;
            rjLabel4.Name = "rjLabel4";
            rjLabel4.Style = LabelStyle.Normal;
            // 
            // lblLenghtIgnored
            // 
            resources.ApplyResources(lblLenghtIgnored, "lblLenghtIgnored");
            lblLenghtIgnored.ForeColor = Color.FromArgb(132, 129, 132);
            lblLenghtIgnored.LinkLabel = false;
            lblLenghtIgnored.Name = "lblLenghtIgnored";
            lblLenghtIgnored.Style = LabelStyle.Normal;
            // 
            // cbAbilitaFasaturaSenzaMovimento
            // 
            resources.ApplyResources(cbAbilitaFasaturaSenzaMovimento, "cbAbilitaFasaturaSenzaMovimento");
            cbAbilitaFasaturaSenzaMovimento.BorderColor = Color.FromArgb(31, 121, 180);
            cbAbilitaFasaturaSenzaMovimento.BorderSize = 1;
            cbAbilitaFasaturaSenzaMovimento.Check = false;
            cbAbilitaFasaturaSenzaMovimento.Customizable = false;
            cbAbilitaFasaturaSenzaMovimento.ForeColor = Color.FromArgb(132, 129, 132);
            cbAbilitaFasaturaSenzaMovimento.IconColor = Color.FromArgb(31, 121, 180);
            cbAbilitaFasaturaSenzaMovimento.Name = "cbAbilitaFasaturaSenzaMovimento";
            cbAbilitaFasaturaSenzaMovimento.Style = ControlStyle.Solid;
            cbAbilitaFasaturaSenzaMovimento.UseVisualStyleBackColor = true;
            cbAbilitaFasaturaSenzaMovimento.CheckedChanged += cbAbilitaFasaturaSenzaMovimento_CheckedChanged;
            // 
            // lblLenghtTotal
            // 
            resources.ApplyResources(lblLenghtTotal, "lblLenghtTotal");
            lblLenghtTotal.ForeColor = Color.FromArgb(132, 129, 132);
            lblLenghtTotal.LinkLabel = false;
            lblLenghtTotal.Name = "lblLenghtTotal";
            lblLenghtTotal.Style = LabelStyle.Normal;
            // 
            // cbDataCodification
            // 
            resources.ApplyResources(cbDataCodification, "cbDataCodification");
            cbDataCodification.AutoCompleteMode = AutoCompleteMode.None;
            cbDataCodification.AutoCompleteSource = AutoCompleteSource.None;
            cbDataCodification.BackColor = Color.FromArgb(240, 245, 249);
            cbDataCodification.BorderColor = Color.FromArgb(132, 129, 132);
            cbDataCodification.BorderRadius = 0;
            cbDataCodification.BorderSize = 1;
            cbDataCodification.Customizable = false;
            cbDataCodification.DataSource = null;
            cbDataCodification.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbDataCodification.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDataCodification.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbDataCodification.IconColor = Color.FromArgb(31, 121, 180);
            cbDataCodification.Items.AddRange(new object[] {
            resources.GetString("cbDataCodification.Items"),
            resources.GetString("cbDataCodification.Items1")});
            cbDataCodification.Name = "cbDataCodification";
            cbDataCodification.SelectedIndex = -1;
            cbDataCodification.Style = ControlStyle.Solid;
            cbDataCodification.Texts = "";
            cbDataCodification.OnSelectedIndexChanged += someControl_Validated;
            // 
            // cbAbilitaComplementoHardware
            // 
            resources.ApplyResources(cbAbilitaComplementoHardware, "cbAbilitaComplementoHardware");
            cbAbilitaComplementoHardware.BorderColor = Color.FromArgb(31, 121, 180);
            cbAbilitaComplementoHardware.BorderSize = 1;
            cbAbilitaComplementoHardware.Check = false;
            cbAbilitaComplementoHardware.Customizable = false;
            cbAbilitaComplementoHardware.ForeColor = Color.FromArgb(132, 129, 132);
            cbAbilitaComplementoHardware.IconColor = Color.FromArgb(31, 121, 180);
            cbAbilitaComplementoHardware.Name = "cbAbilitaComplementoHardware";
            cbAbilitaComplementoHardware.Style = ControlStyle.Solid;
            cbAbilitaComplementoHardware.UseVisualStyleBackColor = true;
            cbAbilitaComplementoHardware.CheckedChanged += cbAbilitaComplementoHardware_CheckedChanged;
            // 
            // cbAbilitaPresetHardware
            // 
            resources.ApplyResources(cbAbilitaPresetHardware, "cbAbilitaPresetHardware");
            cbAbilitaPresetHardware.BorderColor = Color.FromArgb(31, 121, 180);
            cbAbilitaPresetHardware.BorderSize = 1;
            cbAbilitaPresetHardware.Check = false;
            cbAbilitaPresetHardware.Customizable = false;
            cbAbilitaPresetHardware.ForeColor = Color.FromArgb(132, 129, 132);
            cbAbilitaPresetHardware.IconColor = Color.FromArgb(31, 121, 180);
            cbAbilitaPresetHardware.Name = "cbAbilitaPresetHardware";
            cbAbilitaPresetHardware.Style = ControlStyle.Solid;
            cbAbilitaPresetHardware.UseVisualStyleBackColor = true;
            cbAbilitaPresetHardware.CheckedChanged += cbAbilitaPresetHardware_CheckedChanged;
            // 
            // lblLengthTurn
            // 
            resources.ApplyResources(lblLengthTurn, "lblLengthTurn");
            lblLengthTurn.ForeColor = Color.FromArgb(132, 129, 132);
            lblLengthTurn.LinkLabel = false;
            lblLengthTurn.Name = "lblLengthTurn";
            lblLengthTurn.Style = LabelStyle.Normal;
            // 
            // cbEncoderAbsDirection
            // 
            resources.ApplyResources(cbEncoderAbsDirection, "cbEncoderAbsDirection");
            cbEncoderAbsDirection.AutoCompleteMode = AutoCompleteMode.None;
            cbEncoderAbsDirection.AutoCompleteSource = AutoCompleteSource.None;
            cbEncoderAbsDirection.BackColor = Color.FromArgb(240, 245, 249);
            cbEncoderAbsDirection.BorderColor = Color.FromArgb(132, 129, 132);
            cbEncoderAbsDirection.BorderRadius = 0;
            cbEncoderAbsDirection.BorderSize = 1;
            cbEncoderAbsDirection.Customizable = false;
            cbEncoderAbsDirection.DataSource = null;
            cbEncoderAbsDirection.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbEncoderAbsDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEncoderAbsDirection.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbEncoderAbsDirection.IconColor = Color.FromArgb(31, 121, 180);
            cbEncoderAbsDirection.Items.AddRange(new object[] {
            resources.GetString("cbEncoderAbsDirection.Items"),
            resources.GetString("cbEncoderAbsDirection.Items1")});
            cbEncoderAbsDirection.Name = "cbEncoderAbsDirection";
            cbEncoderAbsDirection.SelectedIndex = -1;
            cbEncoderAbsDirection.Style = ControlStyle.Solid;
            cbEncoderAbsDirection.Texts = "";
            cbEncoderAbsDirection.OnSelectedIndexChanged += someControl_Validated;
            // 
            // cbAbilitaLetturaEncoder
            // 
            resources.ApplyResources(cbAbilitaLetturaEncoder, "cbAbilitaLetturaEncoder");
            cbAbilitaLetturaEncoder.BorderColor = Color.FromArgb(31, 121, 180);
            cbAbilitaLetturaEncoder.BorderSize = 1;
            cbAbilitaLetturaEncoder.Check = false;
            cbAbilitaLetturaEncoder.Customizable = false;
            cbAbilitaLetturaEncoder.ForeColor = Color.FromArgb(132, 129, 132);
            cbAbilitaLetturaEncoder.IconColor = Color.FromArgb(31, 121, 180);
            cbAbilitaLetturaEncoder.Name = "cbAbilitaLetturaEncoder";
            cbAbilitaLetturaEncoder.Style = ControlStyle.Solid;
            cbAbilitaLetturaEncoder.UseVisualStyleBackColor = true;
            cbAbilitaLetturaEncoder.CheckedChanged += cbAbilitaLetturaEncoder_CheckedChanged;
            // 
            // rjLabel3
            // 
            resources.ApplyResources(rjLabel3, "rjLabel3");
            rjLabel3.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel3.LinkLabel = false;
            rjLabel3.Name = "rjLabel3";
            rjLabel3.Style = LabelStyle.Normal;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(rjLabel2, "rjLabel2");
            rjLabel2.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel2.LinkLabel = false;
            rjLabel2.Name = "rjLabel2";
            rjLabel2.Style = LabelStyle.Normal;
            // 
            // lblLengthPostion
            // 
            resources.ApplyResources(lblLengthPostion, "lblLengthPostion");
            lblLengthPostion.ForeColor = Color.FromArgb(132, 129, 132);
            lblLengthPostion.LinkLabel = false;
            lblLengthPostion.Name = "lblLengthPostion";
            lblLengthPostion.Style = LabelStyle.Normal;
            // 
            // cbAbilitaCheckIniziale
            // 
            resources.ApplyResources(cbAbilitaCheckIniziale, "cbAbilitaCheckIniziale");
            cbAbilitaCheckIniziale.BorderColor = Color.FromArgb(31, 121, 180);
            cbAbilitaCheckIniziale.BorderSize = 1;
            cbAbilitaCheckIniziale.Check = false;
            cbAbilitaCheckIniziale.Customizable = false;
            cbAbilitaCheckIniziale.ForeColor = Color.FromArgb(132, 129, 132);
            cbAbilitaCheckIniziale.IconColor = Color.FromArgb(31, 121, 180);
            cbAbilitaCheckIniziale.Name = "cbAbilitaCheckIniziale";
            cbAbilitaCheckIniziale.Style = ControlStyle.Solid;
            cbAbilitaCheckIniziale.UseVisualStyleBackColor = true;
            cbAbilitaCheckIniziale.CheckedChanged += cbAbilitaCheckIniziale_CheckedChanged;
            // 
            // cbDataAlignment
            // 
            resources.ApplyResources(cbDataAlignment, "cbDataAlignment");
            cbDataAlignment.AutoCompleteMode = AutoCompleteMode.None;
            cbDataAlignment.AutoCompleteSource = AutoCompleteSource.None;
            cbDataAlignment.BackColor = Color.FromArgb(240, 245, 249);
            cbDataAlignment.BorderColor = Color.FromArgb(132, 129, 132);
            cbDataAlignment.BorderRadius = 0;
            cbDataAlignment.BorderSize = 1;
            cbDataAlignment.Customizable = false;
            cbDataAlignment.DataSource = null;
            cbDataAlignment.DropDownBackColor = Color.FromArgb(250, 252, 253);
            cbDataAlignment.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDataAlignment.DropDownTextColor = Color.FromArgb(132, 129, 132);
            cbDataAlignment.IconColor = Color.FromArgb(31, 121, 180);
            cbDataAlignment.Items.AddRange(new object[] {
            resources.GetString("cbDataAlignment.Items"),
            resources.GetString("cbDataAlignment.Items1"),
            resources.GetString("cbDataAlignment.Items2"),
            resources.GetString("cbDataAlignment.Items3")});
            cbDataAlignment.Name = "cbDataAlignment";
            cbDataAlignment.SelectedIndex = -1;
            cbDataAlignment.Style = ControlStyle.Solid;
            cbDataAlignment.Texts = "";
            cbDataAlignment.OnSelectedIndexChanged += someControl_Validated;
            // 
            // rjLabel12
            // 
            resources.ApplyResources(rjLabel12, "rjLabel12");
            rjLabel12.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel12.LinkLabel = false;
            rjLabel12.Name = "rjLabel12";
            rjLabel12.Style = LabelStyle.Normal;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = LabelStyle.Normal;
            // 
            // ucEncoderAssoluto
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            DoubleBuffered = true;
            Name = "ucEncoderAssoluto";
            Load += ucEncoderAssoluto_Load;
            groupBox2.ResumeLayout(false);
            rjPanel1.ResumeLayout(false);
            rjPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
