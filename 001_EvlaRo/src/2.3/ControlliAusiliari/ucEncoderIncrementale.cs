/*
 * Shows and edits the settings of one incremental encoder on the selected axis: counting mode or
 * rotation direction, pulses per revolution, and gear multiplier and divisor. RefreshValues picks
 * the registers from the encoder number and the drive firmware, loads the radio buttons and
 * register text boxes, and records the registers in dictRegInc. The copy, send, receive and
 * GetRegisters methods work only on that dictionary, so they see nothing until RefreshValues has
 * run once. The radio button handlers write the mode register directly, and clicks on child
 * controls raise ModeChanged unless a refresh is running.
 */
using ModBusGARDENIA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RJCodeUI_M1.RJControls;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using EvlaRo._2._3.ControlliAusiliari;

namespace EvlaRo._2._3.ControlliAusiliari
{
    /// <summary>
    /// Makes ModeChanged the event the designer wires up when the control is double-clicked.
    /// </summary>
    [DefaultEvent("ModeChanged")]
    public class ucEncoderIncrementale : UserControl, IUserControlForRegister
    {
        /// <summary>
        /// Registri connesso all'encoder incrementale
        /// </summary>
        private Register RENCXCODE;
        /// <summary>
        /// Mode register: either a per-encoder register holding 0 to 3, or on old firmware the
        /// shared "Rhwconfig" register, of which only bit 1 is used.
        /// </summary>
        private Register RENCXMODE;
        /// <summary>
        /// The gear registers are set only by the constructor; RefreshValues reuses them for either
        /// encoder number.
        /// </summary>
        private Register RGEARDIV;
        private Register RGEARMUL;
        private Register RMOTENCPULSX;

        /// <summary>
        /// Registri di memorizzazione dei registri da scrivere sulla memoria non volatile
        /// </summary>
        private readonly Dictionary<string, Register> dictRegInc = [];

        /// <summary>
        /// Flag per tenere traccia che si sta aggiornando
        /// </summary>
        private bool updating;

        /// <summary>
        /// Flag per compatibilità con versioni vecchie, migliorabile
        /// </summary>
        private bool flagOldVersion;

        /// <summary>
        /// Flag di utilizzo del valore online
        /// </summary>
        private readonly bool UseOnlineValue;

        private IContainer components;
        private GroupBox groupBox2;
        private TableLayoutPanel tableFunctionMode;
        private GroupBox groupBox1;
        private TableLayoutPanel tableControlMode;
        private RJPanel rjPanel1;
        private ucDataFrameVisualizer ucDataFrameVisualizer1;
        private RJRadioButton rbEncIncStepDir;
        private RJRadioButton rbEncIncStepDirX2;
        private RJRadioButton rbEncIncRotazioneInversa;
        private RJRadioButton rbEncIncRotazioneDefault;
        private RJLabel rjLabel16;
        private RJLabel rjLabel15;
        private GroupBox groupBox3;
        private GroupBox groupBox6;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private ucRegisterTextBox ucRegisterImpulsiGiro;
        private ucRegisterTextBox ucRegisterGearDivisor;
        private ucRegisterTextBox ucRegisterGearMultiplier;

        /// <summary>
        /// Set only by the two-argument constructor. RefreshValues recognizes only 1 and 2; any
        /// other value keeps the registers already held.
        /// </summary>
        public int IncrementalEncoderNumber { get; }

        public ucEncoderIncrementale()
        {
            // Painting stays suspended from construction until the Load handler resumes it.
            ToolsGARDENIA.ToolsControls.SuspendDrawing(this);
            InitializeComponent();

            // Aggiungi event handler per tutti i controlli figli
            AttachClickHandlersRecursive(this);
        }

        /// <summary>
        /// Takes encoder 1's registers as the first set, whatever encoderNumber is; RefreshValues
        /// later replaces them to match the encoder number.
        /// </summary>
        public ucEncoderIncrementale(bool useOnlineValue, int encoderNumber):
            this()
        {
            UseOnlineValue = useOnlineValue;
            IncrementalEncoderNumber = encoderNumber;

            WelroBex.Drive d = ProgramData.Progetto.GetDriveSelected();
            WelroBex.Axis a = ProgramData.Progetto.GetAxisSelected();
            if (a != null)
            {
                ushort FirmwareVersionHex = d.FirmwareVersionHEX;
                // Decodes the version as high byte times 100 plus low byte: for example, 0x0532
                // gives 5*100 + 50 = 550, which is below 554, so "Rmotencpuls" is chosen.
                int majorVersion = (FirmwareVersionHex >> 8) * 100;
                int minorVersion = FirmwareVersionHex & 0x00FF;
                int driveSoftwareRelease = majorVersion + minorVersion;
                RENCXCODE = a.GetRegister("Renc1code", false);
                if (driveSoftwareRelease < 554)
                    RMOTENCPULSX = a.GetRegister("Rmotencpuls", false);
                else
                    RMOTENCPULSX = a.GetRegister("Renc1pulse", false);
                RENCXMODE = a.GetRegister("Renc1mode", false);
                RGEARMUL = a.GetRegister("Rgearmul", false);
                RGEARDIV = a.GetRegister("Rgeardiv", false);

            }
            // Overrides the designer's UseOnlineValue = true on the text boxes with the value
            // passed in.
            ucRegisterImpulsiGiro.UseOnlineValue = UseOnlineValue;
            ucRegisterGearMultiplier.UseOnlineValue = UseOnlineValue;
            ucRegisterGearDivisor.UseOnlineValue = UseOnlineValue;
        }

        /// <summary>
        /// Evento che viene scatenato quando l'utente effettua il cambio di modalità
        /// </summary>
        [Browsable(true)]
        public event EventHandler ModeChanged;

        private void ucEncoderIncrementale_Load(object sender, EventArgs e)
        {
            ToolsGARDENIA.ToolsControls.ResumeDrawing(this);
        }
        /// <summary>
        /// Attaches Control_Click to this control and every descendant that exists when the
        /// constructor runs. Controls added later do not raise ModeChanged on click.
        /// </summary>
        private void AttachClickHandlersRecursive(Control control)
        {
            control.Click += Control_Click;

            foreach (Control childControl in control.Controls)
            {
                AttachClickHandlersRecursive(childControl);
            }
        }

        /// <summary>
        /// While updating is true, as it is during RefreshValues, no ModeChanged is raised.
        /// </summary>
        protected virtual void OnModeChanged()
        {
            if (!updating)
                // Se l'evento ha abbonati, lo eseguo
                ModeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Control_Click(object sender, EventArgs e)
        {
            OnModeChanged();
        }
        private void rbEncIncRotazioneDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Writing only when the sender is the focused control keeps two kinds of change from
            // writing the register: the Checked assignments in RefreshValues, and the automatic
            // unchecking of the other radio button in the group.
            if (this.ActiveControl == sender)
                if (RENCXMODE.Name == "Rhwconfig")
                {
                    // For "Rhwconfig" the value is read, changed and written back, so that only
                    // bit 1 is cleared and the other configuration bits are kept.
                    ushort rHwConfigValue = (ushort)RENCXMODE.GetValue(UseOnlineValue);
                    // aggiorno il valore solo del bit di inversione direzione encoder
                    rHwConfigValue = ToolsGARDENIA.Tools.SetBit(rHwConfigValue, 1, false);
                    RENCXMODE?.WriteValue(rHwConfigValue, UseOnlineValue);
                }
                else
                    RENCXMODE?.WriteValue(0, UseOnlineValue);
        }

        private void rbEncIncRotazioneInversa_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the default-rotation handler: it sets bit 1 of "Rhwconfig", or writes 1 to a
            // per-encoder mode register.
            if (this.ActiveControl == sender)
                if (RENCXMODE.Name == "Rhwconfig")
                {
                    ushort rHwConfigValue = (ushort)RENCXMODE.GetValue(UseOnlineValue);
                    // aggiorno il valore solo del bit di inversione direzione encoder
                    rHwConfigValue = ToolsGARDENIA.Tools.SetBit(rHwConfigValue, 1, true);
                    RENCXMODE?.WriteValue(rHwConfigValue, UseOnlineValue);
                }
                else
                    RENCXMODE?.WriteValue(1, UseOnlineValue);
        }

        /// <summary>
        /// Step/direction modes 2 and 3 exist only in per-encoder mode registers. With "Rhwconfig"
        /// nothing is written, and RefreshValues leaves both of these buttons unchecked.
        /// </summary>
        private void rbEncIncStepDir_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == sender)
            {
                if (RENCXMODE.Name != "Rhwconfig")
                    RENCXMODE?.WriteValue(2, UseOnlineValue);
            }
        }

        private void rbEncIncStepDirX2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ActiveControl == sender)
            {
                if (RENCXMODE.Name != "Rhwconfig")
                    RENCXMODE?.WriteValue(3, UseOnlineValue);
            }
        }

        /// <summary>
        /// Must run before the copy, send, receive or GetRegisters calls, because it fills
        /// dictRegInc. It returns at once if it is already running, if no axis is selected, or if
        /// the control is in design mode or being disposed.
        /// </summary>
        public void RefreshValues()
        {
            WelroBex.Axis a = ProgramData.Progetto.GetAxisSelected();
            WelroBex.Drive d = ProgramData.Progetto.GetDriveSelected();

            if (updating ||
                a == null ||
                DesignMode ||
                IsDisposed ||
                Disposing)
                return;

            // verifico la comunicazione
            ProgramData.ComandiComunicazione.CheckConnected();

            ushort firmwareVersionHex = d.FirmwareVersionHEX;

            // 1334 is 0x0536, which the constructor's formula turns into 554, so the two
            // thresholds agree. The one exception is 1280 (0x0500): it counts as old in the
            // constructor but as new here.
            flagOldVersion = firmwareVersionHex < 1334 && firmwareVersionHex != 1280;

            // Set before any control is reloaded and cleared at the end. In between, OnModeChanged
            // is silent and a nested RefreshValues returns at once.
            updating = true;
            if (IncrementalEncoderNumber == 1)
            {
                RENCXCODE = a.GetRegister("Renc1code", false);
                if (flagOldVersion)
                {
                    // vecchi drive
                    RMOTENCPULSX = a.GetRegister("Rmotencpuls", UseOnlineValue);
                    RENCXMODE = a.GetRegister("Rhwconfig", UseOnlineValue);
                }
                else
                {
                    RMOTENCPULSX = a.GetRegister("Renc1pulse", UseOnlineValue);
                    RENCXMODE = a.GetRegister("Renc1mode", UseOnlineValue);
                }
            }
            // Encoder 2 uses "Rextencpuls" and "Rextencmode" on old firmware, so it never takes
            // the shared "Rhwconfig" path.
            if (IncrementalEncoderNumber == 2)
            {
                RENCXCODE = a.GetRegister("Renc2code", false);
                if (flagOldVersion)
                {
                    // vecchi drive
                    RMOTENCPULSX = a.GetRegister("Rextencpuls", UseOnlineValue);
                    RENCXMODE = a.GetRegister("Rextencmode", UseOnlineValue);
                }
                else
                {
                    RMOTENCPULSX = a.GetRegister("Renc2pulse", UseOnlineValue);
                    RENCXMODE = a.GetRegister("Renc2mode", UseOnlineValue);
                }
            }

            if (RMOTENCPULSX != null)
            {
                ucRegisterImpulsiGiro.RegisterName = RMOTENCPULSX.Name;
                ucRegisterImpulsiGiro.RefreshValue();
            }
            // A per-encoder value from 0 to 3 checks exactly one button. Any other value leaves
            // all four unchecked.
            if (RENCXMODE.Name != "Rhwconfig")
            {
                decimal regVal = (decimal)RENCXMODE.GetValue(UseOnlineValue);
                rbEncIncRotazioneDefault.Checked = regVal == 0;
                rbEncIncRotazioneInversa.Checked = regVal == 1;
                rbEncIncStepDir.Checked = regVal == 2;
                rbEncIncStepDirX2.Checked = regVal == 3;
            }
            else
            {
                // Only bit 1 is kept, so the result is 0 or 2. For example, 0x0006 & 0x0002 = 2
                // selects inverse rotation.
                uint regVal = ((uint)RENCXMODE.GetValue(UseOnlineValue) & 0x0002);
                rbEncIncRotazioneDefault.Checked = regVal == 0;
                rbEncIncRotazioneInversa.Checked = regVal == 2;
                rbEncIncStepDir.Checked = false;
                rbEncIncStepDirX2.Checked = false;
            }
            if (RGEARMUL != null)
            {
                ucRegisterGearMultiplier.RegisterName = RGEARMUL.Name;
            }
            // Refreshed even when RGEARMUL is null; the text box then keeps its previous register
            // name.
            ucRegisterGearMultiplier.RefreshValue();

            // The divisor text box is renamed only when the divisor is a different register object
            // from the multiplier.
            if (RGEARDIV != null && RGEARMUL != RGEARDIV)
            {
                ucRegisterGearDivisor.RegisterName = RGEARDIV.Name;
            }
            ucRegisterGearDivisor.RefreshValue();

            // Rebuilt on every refresh. The keys are the field names, so the dictionary holds at
            // most five entries and never the same key twice.
            dictRegInc.Clear();
            if (RENCXCODE != null)
                dictRegInc.Add(nameof(RENCXCODE), RENCXCODE);
            if (RMOTENCPULSX != null)
                dictRegInc.Add(nameof(RMOTENCPULSX), RMOTENCPULSX);
            if (RENCXMODE != null)
                dictRegInc.Add(nameof(RENCXMODE), RENCXMODE);
            if (RGEARMUL != null)
                dictRegInc.Add(nameof(RGEARMUL), RGEARMUL);
            if (RGEARDIV != null)
                dictRegInc.Add(nameof(RGEARDIV), RGEARDIV);
            updating = false;
        }

        /// <summary>
        /// Scrive i registri offline
        /// </summary>
        public void CopyToOffline()
        {
            // Copies each register's online value into its offline copy; no communication takes
            // place.
            foreach (KeyValuePair<string, Register> kvp in dictRegInc)
                kvp.Value.WriteValue(kvp.Value.Online.Value, false);
        }

        /// <summary>
        /// Scrive i registri online
        /// </summary>
        public void CopyToOnline()
        {
            // The reverse of CopyToOffline: each offline value is written to the online copy.
            foreach (KeyValuePair<string, Register> kvp in dictRegInc)
                kvp.Value.WriteValue(kvp.Value.Offline.Value, true);
        }

        /// <summary>
        /// ValidateChildren first commits any pending text box edits. Then, only if the drive is
        /// connected, DownloadRequest is set on each offline register; nothing is sent from this
        /// method.
        /// </summary>
        public void SendRegistersToDrive()
        {
            this.ValidateChildren();
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                foreach (KeyValuePair<string, Register> kvp in dictRegInc)
                {
                    (kvp.Value).Offline.DownloadRequest = true;
                }
            }
        }

        /// <summary>
        /// Like SendRegistersToDrive, but sets UploadRequest on each online register.
        /// </summary>
        public void ReceiveRegistersFromDrive()
        {
            this.ValidateChildren();
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                foreach (KeyValuePair<string, Register> kvp in dictRegInc)
                {
                    (kvp.Value).Online.UploadRequest = true;
                }
            }
        }

        /// <summary>
        /// Returns a new list, so changes to it do not affect dictRegInc.
        /// </summary>
        public List<Register> GetRegisters()
        {
            return [.. dictRegInc.Values];
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: rjPanel1 holds the group boxes for gear ratio, step/direction
        /// modes, pulses per revolution and rotation direction. Texts and layout come from the
        /// resource file, and the four radio buttons are wired to the CheckedChanged handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEncoderIncrementale));
            groupBox2 = new GroupBox();
            tableFunctionMode = new TableLayoutPanel();
            groupBox1 = new GroupBox();
            tableControlMode = new TableLayoutPanel();
            rjPanel1 = new RJPanel();
            groupBox3 = new GroupBox();
            ucRegisterGearDivisor = new ucRegisterTextBox();
            ucRegisterGearMultiplier = new ucRegisterTextBox();
            rjLabel16 = new RJLabel();
            rjLabel15 = new RJLabel();
            groupBox6 = new GroupBox();
            rbEncIncStepDirX2 = new RJRadioButton();
            rbEncIncStepDir = new RJRadioButton();
            groupBox4 = new GroupBox();
            ucRegisterImpulsiGiro = new ucRegisterTextBox();
            groupBox5 = new GroupBox();
            rbEncIncRotazioneInversa = new RJRadioButton();
            rbEncIncRotazioneDefault = new RJRadioButton();
            groupBox2.SuspendLayout();
            rjPanel1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            SuspendLayout();

            groupBox2.Controls.Add(tableFunctionMode);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;

            resources.ApplyResources(tableFunctionMode, "tableFunctionMode");
            tableFunctionMode.Name = "tableFunctionMode";

            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;

            resources.ApplyResources(tableControlMode, "tableControlMode");
            tableControlMode.Name = "tableControlMode";

            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(groupBox3);
            rjPanel1.Controls.Add(groupBox6);
            rjPanel1.Controls.Add(groupBox4);
            rjPanel1.Controls.Add(groupBox5);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";

            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Controls.Add(ucRegisterGearDivisor);
            groupBox3.Controls.Add(ucRegisterGearMultiplier);
            groupBox3.Controls.Add(rjLabel16);
            groupBox3.Controls.Add(rjLabel15);
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;

            ucRegisterGearDivisor.BackColor = Color.FromArgb(240, 245, 249);
            ucRegisterGearDivisor.BorderColor = Color.FromArgb(31, 121, 180);
            ucRegisterGearDivisor.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucRegisterGearDivisor.BorderRadius = 0;
            ucRegisterGearDivisor.BorderSize = 2;
            ucRegisterGearDivisor.Customizable = false;
            resources.ApplyResources(ucRegisterGearDivisor, "ucRegisterGearDivisor");
            ucRegisterGearDivisor.ForeColor = Color.FromArgb(132, 129, 132);
            ucRegisterGearDivisor.MultiLine = false;
            ucRegisterGearDivisor.Name = "ucRegisterGearDivisor";
            ucRegisterGearDivisor.NumericOnly = false;
            ucRegisterGearDivisor.PasswordChar = false;
            ucRegisterGearDivisor.PlaceHolderColor = Color.DarkGray;
            ucRegisterGearDivisor.PlaceHolderText = "1";
            ucRegisterGearDivisor.RegisterName = "";
            ucRegisterGearDivisor.Style = TextBoxStyle.FlaringLine;
            ucRegisterGearDivisor.TextAligment = HorizontalAlignment.Center;
            ucRegisterGearDivisor.UseOnlineValue = true;

            ucRegisterGearMultiplier.BackColor = Color.FromArgb(240, 245, 249);
            ucRegisterGearMultiplier.BorderColor = Color.FromArgb(31, 121, 180);
            ucRegisterGearMultiplier.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucRegisterGearMultiplier.BorderRadius = 0;
            ucRegisterGearMultiplier.BorderSize = 2;
            ucRegisterGearMultiplier.Customizable = false;
            resources.ApplyResources(ucRegisterGearMultiplier, "ucRegisterGearMultiplier");
            ucRegisterGearMultiplier.ForeColor = Color.FromArgb(132, 129, 132);
            ucRegisterGearMultiplier.MultiLine = false;
            ucRegisterGearMultiplier.Name = "ucRegisterGearMultiplier";
            ucRegisterGearMultiplier.NumericOnly = false;
            ucRegisterGearMultiplier.PasswordChar = false;
            ucRegisterGearMultiplier.PlaceHolderColor = Color.DarkGray;
            ucRegisterGearMultiplier.PlaceHolderText = "1";
            ucRegisterGearMultiplier.RegisterName = "";
            ucRegisterGearMultiplier.Style = TextBoxStyle.FlaringLine;
            ucRegisterGearMultiplier.TextAligment = HorizontalAlignment.Center;
            ucRegisterGearMultiplier.UseOnlineValue = true;

            resources.ApplyResources(rjLabel16, "rjLabel16");
            rjLabel16.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel16.LinkLabel = false;
            rjLabel16.Name = "rjLabel16";
            rjLabel16.Style = LabelStyle.Normal;

            resources.ApplyResources(rjLabel15, "rjLabel15");
            rjLabel15.ForeColor = Color.FromArgb(132, 129, 132);
            rjLabel15.LinkLabel = false;
            rjLabel15.Name = "rjLabel15";
            rjLabel15.Style = LabelStyle.Normal;

            resources.ApplyResources(groupBox6, "groupBox6");
            groupBox6.Controls.Add(rbEncIncStepDirX2);
            groupBox6.Controls.Add(rbEncIncStepDir);
            groupBox6.Name = "groupBox6";
            groupBox6.TabStop = false;

            resources.ApplyResources(rbEncIncStepDirX2, "rbEncIncStepDirX2");
            rbEncIncStepDirX2.CheckedColor = Color.FromArgb(31, 121, 180);
            rbEncIncStepDirX2.Customizable = false;
            rbEncIncStepDirX2.ForeColor = Color.FromArgb(132, 129, 132);
            rbEncIncStepDirX2.Name = "rbEncIncStepDirX2";
            rbEncIncStepDirX2.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbEncIncStepDirX2.UseVisualStyleBackColor = true;
            rbEncIncStepDirX2.CheckedChanged += rbEncIncStepDirX2_CheckedChanged;

            resources.ApplyResources(rbEncIncStepDir, "rbEncIncStepDir");
            rbEncIncStepDir.CheckedColor = Color.FromArgb(31, 121, 180);
            rbEncIncStepDir.Customizable = false;
            rbEncIncStepDir.ForeColor = Color.FromArgb(132, 129, 132);
            rbEncIncStepDir.Name = "rbEncIncStepDir";
            rbEncIncStepDir.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbEncIncStepDir.UseVisualStyleBackColor = true;
            rbEncIncStepDir.CheckedChanged += rbEncIncStepDir_CheckedChanged;

            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Controls.Add(ucRegisterImpulsiGiro);
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;

            ucRegisterImpulsiGiro.BackColor = Color.FromArgb(240, 245, 249);
            ucRegisterImpulsiGiro.BorderColor = Color.FromArgb(31, 121, 180);
            ucRegisterImpulsiGiro.BorderFocusColor = Color.FromArgb(64, 141, 191);
            ucRegisterImpulsiGiro.BorderRadius = 0;
            ucRegisterImpulsiGiro.BorderSize = 2;
            ucRegisterImpulsiGiro.Customizable = false;
            resources.ApplyResources(ucRegisterImpulsiGiro, "ucRegisterImpulsiGiro");
            ucRegisterImpulsiGiro.ForeColor = Color.FromArgb(132, 129, 132);
            ucRegisterImpulsiGiro.MultiLine = false;
            ucRegisterImpulsiGiro.Name = "ucRegisterImpulsiGiro";
            ucRegisterImpulsiGiro.NumericOnly = false;
            ucRegisterImpulsiGiro.PasswordChar = false;
            ucRegisterImpulsiGiro.PlaceHolderColor = Color.DarkGray;
            ucRegisterImpulsiGiro.PlaceHolderText = "512";
            ucRegisterImpulsiGiro.RegisterName = "";
            ucRegisterImpulsiGiro.Style = TextBoxStyle.FlaringLine;
            ucRegisterImpulsiGiro.TextAligment = HorizontalAlignment.Center;
            ucRegisterImpulsiGiro.UseOnlineValue = true;

            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Controls.Add(rbEncIncRotazioneInversa);
            groupBox5.Controls.Add(rbEncIncRotazioneDefault);
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;

            resources.ApplyResources(rbEncIncRotazioneInversa, "rbEncIncRotazioneInversa");
            rbEncIncRotazioneInversa.CheckedColor = Color.FromArgb(31, 121, 180);
            rbEncIncRotazioneInversa.Customizable = false;
            rbEncIncRotazioneInversa.ForeColor = Color.FromArgb(132, 129, 132);
            rbEncIncRotazioneInversa.Name = "rbEncIncRotazioneInversa";
            rbEncIncRotazioneInversa.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbEncIncRotazioneInversa.UseVisualStyleBackColor = true;
            rbEncIncRotazioneInversa.CheckedChanged += rbEncIncRotazioneInversa_CheckedChanged;

            resources.ApplyResources(rbEncIncRotazioneDefault, "rbEncIncRotazioneDefault");
            rbEncIncRotazioneDefault.Checked = true;
            rbEncIncRotazioneDefault.CheckedColor = Color.FromArgb(31, 121, 180);
            rbEncIncRotazioneDefault.Customizable = false;
            rbEncIncRotazioneDefault.ForeColor = Color.FromArgb(132, 129, 132);
            rbEncIncRotazioneDefault.Name = "rbEncIncRotazioneDefault";
            rbEncIncRotazioneDefault.TabStop = true;
            rbEncIncRotazioneDefault.UnCheckedColor = Color.FromArgb(104, 110, 134);
            rbEncIncRotazioneDefault.UseVisualStyleBackColor = true;
            rbEncIncRotazioneDefault.CheckedChanged += rbEncIncRotazioneDefault_CheckedChanged;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            DoubleBuffered = true;
            Name = "ucEncoderIncrementale";
            Load += ucEncoderIncrementale_Load;
            groupBox2.ResumeLayout(false);
            rjPanel1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
