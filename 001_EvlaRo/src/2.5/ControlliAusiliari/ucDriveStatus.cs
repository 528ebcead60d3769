/*
 * Shows the status of the currently selected axis as twelve indicator LEDs plus a text line giving
 * a disable reason. The designer method builds the controls, the Load handler replaces their
 * captions with translated text, and RefreshValues does the work each time it is called.
 * RefreshValues looks up the selected axis in ProgramData.Progetto and fetches the registers it
 * needs by name. Only while ProgramData.ComandiComunicazione reports a connection does it decode
 * their online values, bit by bit, into a colour and message for each LED. When not connected,
 * every LED is greyed and its message cleared.
 */
using ModBusGARDENIA;
using WelroBex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolsGARDENIA;

namespace EvlaRo._2._5.ControlliAusiliari
{
    /// <summary>
    /// A UserControl whose only fields are its child controls; the values it shows live in the LEDs
    /// and the label, so callers must call RefreshValues again to update them.
    /// </summary>
    public class ucDriveStatus : UserControl
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null unless something else does.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// InitializeComponent places the twelve LEDs in a one-column table; their numbers follow
        /// the order RefreshValues fills them, not strictly their rows, since ucLed7 sits in row 5
        /// and ucLed6 in row 6.
        /// </summary>
        private ucLed ucLed7;
        private ucLed ucLed12;
        private ucLed ucLed11;
        private ucLed ucLed10;
        private ucLed ucLed9;
        private ucLed ucLed8;
        private ucLed ucLed6;
        private ucLed ucLed5;
        private ucLed ucLed4;
        private ucLed ucLed3;
        private ucLed ucLed2;
        private ucLed ucLed1;
        private RJCodeUI_M1.RJControls.RJPanel rjPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Shows the disable event text while Rstsflg bit 0 is clear; RefreshValues sets both its
        /// text and its colour.
        /// </summary>
        private RJCodeUI_M1.RJControls.RJLabel lblDisableReason;

        public ucDriveStatus()
        {
            // Builds and lays out the child controls and hooks the Load handler; nothing else in
            // the control works before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, after InitializeComponent, so these translated captions replace the
        /// literal HeaderText values set in the designer.
        /// </summary>
        private void ucDriveStatus_Load(object sender, EventArgs e)
        {
            this.ucLed1.SetHeaderText(ResourceTranslation.AbilitazioneHardware);
            this.ucLed2.SetHeaderText(ResourceTranslation.AbilitazioneSoftware);
            this.ucLed3.SetHeaderText(ResourceTranslation.CorrenteMotore);
            this.ucLed4.SetHeaderText(ResourceTranslation.FinecorsaHardwareAvanti);
            this.ucLed5.SetHeaderText(ResourceTranslation.FinecorsaHardwareIndietro);
            this.ucLed6.SetHeaderText(ResourceTranslation.LimiteSoftwareAvanti);
            this.ucLed7.SetHeaderText(ResourceTranslation.LimiteSoftwareIndietro);
            this.ucLed8.SetHeaderText(ResourceTranslation.Home);
            this.ucLed9.SetHeaderText(ResourceTranslation.StatoCAN);
            this.ucLed10.SetHeaderText(ResourceTranslation.StatoProfibus);
            this.ucLed11.SetHeaderText(ResourceTranslation.Programma);
            this.ucLed12.SetHeaderText(ResourceTranslation.STO);
        }

        /// <summary>
        /// Reads the selected axis's registers and repaints the indicators from their current
        /// online values; returns without touching the display when no axis is selected.
        /// </summary>
        public void RefreshValues()
        {
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis is null)
            {
                // With no axis the LEDs and the label keep whatever they showed last.
                return;
            }

            // Registers are looked up by name before the connection check, but their values are
            // only read inside the connected branch.
            Register Rtensact = axis.GetRegister("Rtensact", true);
            Register Rtensmin = axis.GetRegister("Rtensmin", true);
            Register Rcurmodeact = axis.GetRegister("Rcurmodeact", true);
            Register Rlsi = axis.GetRegister("Rlsi", true);
            Register Rflag = axis.GetRegister("Rflag", true);
            Register Rstsflg = axis.GetRegister("Rstsflg", true);
            Register Rstsflg1 = axis.GetRegister("Rstsflg1", true);
            Register Rhsts = axis.GetRegister("Rhsts", true);
            Register Rcansts = axis.GetRegister("Rcansts", true);
            Register Rprofists = axis.GetRegister("Rprofists", true);
            Register Rstsprg = axis.GetRegister("Rstsprg", true);
            Register Rhwoptions = axis.GetRegister("Rhwoptions", true);

            // Each LED below is decided on its own; an LED whose switch or if-chain has no
            // matching case keeps its previous colour and message.
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                // Example: Rtensact 24 and Rtensmin 20 gives green; a tie also gives green because
                // the comparison is inclusive.
                if (Rtensact.GetOnlineValue() >= Rtensmin.GetOnlineValue())
                {
                    this.ucLed1.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.TensionePresente, true);
                }
                else
                {
                    this.ucLed1.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.TensioneAssente, true);
                }

                // Bit 0 of Rstsflg drives ucLed2 here and also decides, further down, whether the
                // disable reason is read.
                bool enableHardware = Tools.GetBit(Rstsflg.GetOnlineValue(), 0);
                if (enableHardware)
                {
                    this.ucLed2.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Attiva, true);
                }
                else
                {
                    this.ucLed2.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Disattiva, true);
                }

                // Modes 0 to 4 each map to a colour; any other value leaves ucLed3 as it was.
                switch (Rcurmodeact.GetOnlineValue())
                {
                    case 0: this.ucLed3.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Nessuna, true); break;
                    case 1: this.ucLed3.SetColorAndMessage(ucLed.LedColors.ORANGE, ResourceTranslation.Ridotta, true); break;
                    case 2: this.ucLed3.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Nominale, true); break;
                    case 3: this.ucLed3.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Boost, true); break;
                    case 4: this.ucLed3.SetColorAndMessage(ucLed.LedColors.BLUE, ResourceTranslation.RiduzioneAutomatica, true); break;
                }

                // Each travel limit pairs a command bit from Rflag with a status bit (Rlsi for the
                // two hardware limits, Rstsflg1 for the software ones): both set gives red and
                // tripped, the command alone gives green and armed, and with no command the LED is
                // grey whatever the status bit says, passing false as the last argument.
                bool avantiComandato = Tools.GetBit(Rflag.GetOnlineValue(), 5);
                bool avantiEsterno = Tools.GetBit(Rlsi.GetOnlineValue(), 0);
                if (avantiComandato && avantiEsterno)
                {
                    this.ucLed4.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Intervenuto, true);
                }
                else if (avantiComandato && !avantiEsterno)
                {
                    this.ucLed4.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Abilitato, true);
                }
                else
                {
                    this.ucLed4.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Escluso, false);
                }

                // Same pattern for the reverse hardware limit, on Rflag bit 4 and Rlsi bit 1.
                bool indietroComandato = Tools.GetBit(Rflag.GetOnlineValue(), 4);
                bool indietroEsterno = Tools.GetBit(Rlsi.GetOnlineValue(), 1);
                if (indietroComandato && indietroEsterno)
                {
                    this.ucLed5.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Intervenuto, true);
                }
                else if (indietroComandato && !indietroEsterno)
                {
                    this.ucLed5.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Abilitato, true);
                }
                else
                {
                    this.ucLed5.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Escluso, false);
                }

                // Forward software limit: Rflag bit 3 with Rstsflg1 bit 6.
                bool limiteSoftwareAvantiComandato = Tools.GetBit(Rflag.GetOnlineValue(), 3);
                bool limiteSoftwareAvanti = Tools.GetBit(Rstsflg1.GetOnlineValue(), 6);
                if (limiteSoftwareAvantiComandato && limiteSoftwareAvanti)
                {
                    this.ucLed6.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Intervenuto, true);
                }
                else if (limiteSoftwareAvantiComandato && !limiteSoftwareAvanti)
                {
                    this.ucLed6.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Abilitato, true);
                }
                else
                {
                    this.ucLed6.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Escluso, false);
                }

                // Reverse software limit: Rflag bit 2 with Rstsflg1 bit 5.
                bool limiteSoftwareIndietroComandato = Tools.GetBit(Rflag.GetOnlineValue(), 2);
                bool limiteSoftwareIndietro = Tools.GetBit(Rstsflg1.GetOnlineValue(), 5);
                if (limiteSoftwareIndietroComandato && limiteSoftwareIndietro)
                {
                    this.ucLed7.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Intervenuto, true);
                }
                else if (limiteSoftwareIndietroComandato && !limiteSoftwareIndietro)
                {
                    this.ucLed7.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Abilitato, true);
                }
                else
                {
                    this.ucLed7.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Escluso, false);
                }


                // Home
                bool posUnknown = Tools.GetBit(Rstsflg.GetOnlineValue(), 0);
                // Bit 2 of Rstsflg is tested before bit 8, so a completed homing shows green even
                // if the no-home event bit is also set.
                bool hpe = Tools.GetBit(Rstsflg.GetOnlineValue(), 2);
                bool eventoNoHome = Tools.GetBit(Rstsflg.GetOnlineValue(), 8);
                decimal hsts = Rhsts.GetOnlineValue();

                if (hpe) //Azzeramento eseguito
                {
                    this.ucLed8.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.AzzeratoCorrettamente, true);
                }
                else if (eventoNoHome)
                {
                    // Within the no-home event, zero in Rhsts is reported as an unknown error;
                    // otherwise the lowest set bit among 0 to 7 picks the message. For example,
                    // Rhsts 12 (bits 2 and 3) shows the bit-2 message, and a value with only bits
                    // above 7 set falls through to the generic terminated-with-error text.
                    if (hsts == 0)
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.ErroreSconosciuto, true);
                    }
                    else if (Tools.GetBit(hsts, 0))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.ORANGE, ResourceTranslation.HomingInCorso, true);
                    }
                    else if (Tools.GetBit(hsts, 1))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.AzionamentoNonAbilitato, true);
                    }
                    else if (Tools.GetBit(hsts, 2))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.SpazioMassimoSuperato, true);
                    }
                    else if (Tools.GetBit(hsts, 3))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.InterventoBLS, true);
                    }
                    else if (Tools.GetBit(hsts, 4))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.InterventoFLS, true);
                    }
                    else if (Tools.GetBit(hsts, 5))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Interrotto, true);
                    }
                    else if (Tools.GetBit(hsts, 6))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.HomeSconosciuto, true);
                    }
                    else if (Tools.GetBit(hsts, 7))
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.InBattutaAdAnelloAperto, true);
                    }
                    else
                    {
                        this.ucLed8.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.TerminatoConErrore, true);
                    }
                }
                else //Azzeramento non eseguito
                {
                    // Neither bit 2 nor bit 8 set means homing has not been done.
                    this.ucLed8.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.NonAzzerato, true);
                }

                // CAN
                decimal cansts = Rcansts.GetOnlineValue();

                // Tools.BoolsToBinary packs the low four bits of Rcansts into stateCan and the
                // next four into stateNmt; the comparisons below depend on the bit order that
                // helper uses.
                int stateCan = Tools.BoolsToBinary(
                    new bool[]
                    {
                        Tools.GetBit(cansts, 0),
                        Tools.GetBit(cansts, 1),
                        Tools.GetBit(cansts, 2),
                        Tools.GetBit(cansts, 3),
                    }
                 );
                int stateNmt = Tools.BoolsToBinary(
                    new bool[]
                    {
                       Tools.GetBit(cansts, 4),
                       Tools.GetBit(cansts, 5),
                       Tools.GetBit(cansts, 6),
                       Tools.GetBit(cansts, 7),
                    }
                 );
                // A raw value of zero is tested first, so it reads as disabled rather than going
                // through the stateCan checks. Any case not named below leaves ucLed9 unchanged:
                // stateCan 1, 2 or above 7, or stateCan 0 with a stateNmt other than 1, 2 or 5.
                if (cansts == 0)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.GREY, "Disabled", false);
                }
                else if (stateCan == 3)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.RED, "Warning limit reached", true);
                }
                else if (stateCan == 4)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.RED, "Error Control", true);
                }
                else if (stateCan == 5)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.RED, "Sync Error", true);
                }
                else if (stateCan == 6)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.RED, "Event Timer", true);
                }
                else if (stateCan == 7)
                {
                    this.ucLed9.SetColorAndMessage(ucLed.LedColors.RED, "Bus Off", true);
                }
                else if (stateCan == 0)
                {
                    if (stateNmt == 1)
                    {
                        this.ucLed9.SetColorAndMessage(ucLed.LedColors.ORANGE, "Pre Operational", true);
                    }
                    else if (stateNmt == 2)
                    {
                        this.ucLed9.SetColorAndMessage(ucLed.LedColors.ORANGE, "Stopped", true);
                    }
                    else if (stateNmt == 5)
                    {
                        this.ucLed9.SetColorAndMessage(ucLed.LedColors.GREEN, "Operational", true);
                    }
                }

                decimal profiSts = Rprofists.GetOnlineValue();
                // Unlike the current-mode and program switches, this one has a default, so every
                // value gives a result: 0 to 3 and 255 are named, and anything else is shown as
                // unknown in red.
                switch (profiSts)
                {
                    case 0: this.ucLed10.SetColorAndMessage(ucLed.LedColors.GREY, "Disabled", false); break;
                    case 1: this.ucLed10.SetColorAndMessage(ucLed.LedColors.ORANGE, "Parametrization", true); break;
                    case 2: this.ucLed10.SetColorAndMessage(ucLed.LedColors.ORANGE, "Configuration", true); break;
                    case 3: this.ucLed10.SetColorAndMessage(ucLed.LedColors.GREEN, "DataExchange", true); break;
                    case 255: this.ucLed10.SetColorAndMessage(ucLed.LedColors.RED, "FatalError", true); break;
                    default: this.ucLed10.SetColorAndMessage(ucLed.LedColors.RED, "Unknow", true); break;
                }

                decimal stsPrg = Rstsprg.GetOnlineValue();
                // Values outside 0 to 3 leave ucLed11 as it was.
                switch (stsPrg)
                {
                    case 0: this.ucLed11.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Nessuno, false); break;
                    case 1: this.ucLed11.SetColorAndMessage(ucLed.LedColors.RED, ResourceTranslation.Errore, true); break;
                    case 2: this.ucLed11.SetColorAndMessage(ucLed.LedColors.RED, "STOP", true); break;
                    case 3: this.ucLed11.SetColorAndMessage(ucLed.LedColors.GREEN, "RUN", true); break;
                }

                //STO
                bool stoActive = Tools.GetBit(Rhwoptions.GetOnlineValue(), 0);
                // With Rhwoptions bit 0 set, Rstsflg1 bit 15 set gives orange and clear gives
                // green; with Rhwoptions bit 0 clear the LED is grey whatever bit 15 says.
                bool stoEnIn = Tools.GetBit(Rstsflg1.GetOnlineValue(), 15);
                if (stoActive && stoEnIn)
                {
                    this.ucLed12.SetColorAndMessage(ucLed.LedColors.ORANGE, ResourceTranslation.SicuroCoppiaDisinserita, true);
                }
                else if (stoActive && !stoEnIn)
                {
                    this.ucLed12.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.NonSicuro, true);
                }
                else
                {
                    this.ucLed12.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.Escluso, false);
                }

                // The disable event is read only when Rstsflg bit 0 is clear; otherwise
                // disableEvent stays null and the label is cleared below.
                decimal? disableEvent = null;
                if (!enableHardware) // Ha priorità questa cosa
                {
                    // The null-conditional call means a missing Rdisableevent register also leaves
                    // disableEvent null instead of throwing.
                    disableEvent = axis.GetRegister("Rdisableevent", true)?.GetOnlineValue();
                }
                // Both null and zero clear the label; any other value is shown in orange, cast to
                // int and turned into a message by AllarmiMessaggi.GetMessaggioDisabilitazione,
                // prefixed with the translated event caption.
                if (disableEvent != null && disableEvent != 0)
                {
                    lblDisableReason.ForeColor = disableEvent != 0 ? RJCodeUI_M1.Settings.RJColors.GARDENIA_Orange : RJCodeUI_M1.Settings.UIAppearance.TextColor;
                    string messaggio = AllarmiMessaggi.GetMessaggioDisabilitazione((int)disableEvent.Value);
                    lblDisableReason.Text = ResourceTranslation.EventoDisabilitazione + ": " + messaggio;
                }
                else
                {
                    lblDisableReason.ForeColor = RJCodeUI_M1.Settings.UIAppearance.TextColor;
                    lblDisableReason.Text = "";
                }

            }
            else
            {
                // Disconnected: every LED goes grey with an empty message, so no reading from an
                // earlier connection stays on screen.
                this.ucLed1.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed2.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed3.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed4.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed5.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed6.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed7.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed8.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed9.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed10.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed11.SetColorAndMessage(ucLed.LedColors.GREY, "", true);
                this.ucLed12.SetColorAndMessage(ucLed.LedColors.GREY, "", true);

                // Only the label colour is reset here; its text stays as the last connected call
                // left it.
                lblDisableReason.ForeColor = RJCodeUI_M1.Settings.UIAppearance.TextColor;
            }
        }

        /// <summary>
        /// Frees the components container when disposing from code, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and stacks the twelve LEDs in a table inside a group box inside
        /// rjPanel1. It applies sizes and positions from the resource file and wires the Load
        /// handler. Layout is suspended during setup and resumed at the end without forcing an
        /// immediate relayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDriveStatus));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucLed12 = new ucLed();
            this.ucLed11 = new ucLed();
            this.ucLed10 = new ucLed();
            this.ucLed9 = new ucLed();
            this.ucLed8 = new ucLed();
            this.ucLed6 = new ucLed();
            this.ucLed7 = new ucLed();
            this.ucLed5 = new ucLed();
            this.ucLed4 = new ucLed();
            this.ucLed3 = new ucLed();
            this.ucLed2 = new ucLed();
            this.ucLed1 = new ucLed();
            this.rjPanel1 = new RJCodeUI_M1.RJControls.RJPanel();
            this.lblDisableReason = new RJCodeUI_M1.RJControls.RJLabel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.rjPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ucLed12, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.ucLed11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.ucLed10, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ucLed9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ucLed8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ucLed6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucLed7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucLed5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucLed4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucLed3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucLed2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucLed1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ucLed12
            // 
            resources.ApplyResources(this.ucLed12, "ucLed12");
            this.ucLed12.HeaderText = "STO";
            this.ucLed12.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed12.MessageText = "";
            this.ucLed12.Name = "ucLed12";
            // 
            // ucLed11
            // 
            resources.ApplyResources(this.ucLed11, "ucLed11");
            this.ucLed11.HeaderText = "Programma";
            this.ucLed11.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed11.MessageText = "";
            this.ucLed11.Name = "ucLed11";
            // 
            // ucLed10
            // 
            resources.ApplyResources(this.ucLed10, "ucLed10");
            this.ucLed10.HeaderText = "Profibus";
            this.ucLed10.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed10.MessageText = "";
            this.ucLed10.Name = "ucLed10";
            // 
            // ucLed9
            // 
            resources.ApplyResources(this.ucLed9, "ucLed9");
            this.ucLed9.HeaderText = "CAN";
            this.ucLed9.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed9.MessageText = "";
            this.ucLed9.Name = "ucLed9";
            // 
            // ucLed8
            // 
            resources.ApplyResources(this.ucLed8, "ucLed8");
            this.ucLed8.HeaderText = "Home";
            this.ucLed8.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed8.MessageText = "";
            this.ucLed8.Name = "ucLed8";
            // 
            // ucLed6
            // 
            resources.ApplyResources(this.ucLed6, "ucLed6");
            this.ucLed6.HeaderText = "Limite Software Avanti";
            this.ucLed6.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed6.MessageText = "";
            this.ucLed6.Name = "ucLed6";
            // 
            // ucLed7
            // 
            resources.ApplyResources(this.ucLed7, "ucLed7");
            this.ucLed7.HeaderText = "Limite Software Indietro";
            this.ucLed7.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed7.MessageText = "";
            this.ucLed7.Name = "ucLed7";
            // 
            // ucLed5
            // 
            resources.ApplyResources(this.ucLed5, "ucLed5");
            this.ucLed5.HeaderText = "Finecorsa Indietro";
            this.ucLed5.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed5.MessageText = "";
            this.ucLed5.Name = "ucLed5";
            // 
            // ucLed4
            // 
            resources.ApplyResources(this.ucLed4, "ucLed4");
            this.ucLed4.HeaderText = "Finecorsa Avanti";
            this.ucLed4.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed4.MessageText = "";
            this.ucLed4.Name = "ucLed4";
            // 
            // ucLed3
            // 
            resources.ApplyResources(this.ucLed3, "ucLed3");
            this.ucLed3.HeaderText = "Corrente";
            this.ucLed3.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed3.MessageText = "";
            this.ucLed3.Name = "ucLed3";
            // 
            // ucLed2
            // 
            resources.ApplyResources(this.ucLed2, "ucLed2");
            this.ucLed2.HeaderText = "Abilitazione Software";
            this.ucLed2.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed2.MessageText = "";
            this.ucLed2.Name = "ucLed2";
            // 
            // ucLed1
            // 
            resources.ApplyResources(this.ucLed1, "ucLed1");
            this.ucLed1.HeaderText = "Abilitazione Hardware";
            this.ucLed1.LedColor = System.Drawing.Color.FromArgb(31, 121, 180);
            this.ucLed1.MessageText = "";
            this.ucLed1.Name = "ucLed1";
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.groupBox1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // lblDisableReason
            // 
            resources.ApplyResources(this.lblDisableReason, "lblDisableReason");
            this.lblDisableReason.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            this.lblDisableReason.LinkLabel = false;
            this.lblDisableReason.Name = "lblDisableReason";
            this.lblDisableReason.Style = RJCodeUI_M1.RJControls.LabelStyle.Normal;
            // 
            // ucDriveStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblDisableReason);
            this.Controls.Add(this.rjPanel1);
            this.Name = "ucDriveStatus";
            this.Load += new System.EventHandler(this.ucDriveStatus_Load);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.rjPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
