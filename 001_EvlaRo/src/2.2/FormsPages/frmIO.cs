/*
 * Runs an I/O page that shows, for the selected drive and axis, one table row per physical pin
 * with status LEDs, edit buttons and analog bars, and keeps them in step with device registers. A
 * 250 ms timer tick notices a change of drive family or axis and rebuilds the grid through
 * InitGUI. It then reads live and configuration registers to recolor LEDs, relabel and move
 * buttons, and fill progress bars. Each created control carries its capability data in Tag, which
 * the refresh and click handlers read back to choose registers and bit positions. Clicking an edit
 * button loads a matching configuration control into panelEditor, double-clicking LEDs clears
 * memory bits or toggles outputs, and SendPageData and ReceivePageData copy a fixed register list
 * between its offline and online values.
 */
using FontAwesome.Sharp;
using Microsoft.VisualBasic.ApplicationServices;
using ModBusGARDENIA;
using NetSparkleUpdater.SignatureVerifiers;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.Settings;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using WelroBex.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.XPath;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static ToolsGARDENIA.Tools;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmIO : RJCodeUI_M1.RJForms.RJBaseForm, ISendReciveDataForm
    {
        /// <summary>
        /// Axis and drive family the grid was last built for. Both start null, so the first tick
        /// that finds a selection always runs InitGUI, and any later change of either triggers a
        /// rebuild.
        /// </summary>
        Axis? actualAxis = null;
        DriveDefinition.EnumDriveFamily? actualDriveFamily = null;
        /// <summary>
        /// Maps a generic Digital_Input index to the table row of the pin that carries it. InitGUI
        /// fills it, and the first row wins for a repeated index. The refresh reads it to move the
        /// BLS and FLS buttons onto the row of their assigned input.
        /// </summary>
        Dictionary<int, int> dictInputRows = new Dictionary<int, int>();
        /// <summary>
        /// Rows where InitGUI placed the Digital_In_Fixed_BLS and Digital_In_Fixed_FLS buttons. The
        /// refresh moves a button back to its row here when its assignment is unusable or collides
        /// with the other limit switch.
        /// </summary>
        int BLSDefaultRowIndex = 0;
        int FLSDefaultRowIndex = 0;
        /// <summary>
        /// Rows the BLS and FLS buttons were last moved to. Each limit-switch branch compares its
        /// own new row with the other one's stored row, so the two buttons are never left in the
        /// same cell.
        /// </summary>
        int BLSActualRowIndex = 0;
        int FLSActualRowIndex = 0;
        /// <summary>
        /// The 30 register names that SendPageData and ReceivePageData copy as a block. Besides the
        /// definition and enable registers, it holds Rfuni0 to Rfuni15 and Rfuno0 to Rfuno7, the
        /// same function registers the refresh reads per input and output index.
        /// </summary>
        private readonly string[] nomiRegistriDaInviare = new[]
        {
            "Rdefinp", "Rdeflsi", "Renfinp", "Renflsi",
            "Rdefout", "Routenable",
            "Rfuni0",  "Rfuni1",  "Rfuni2",  "Rfuni3",  "Rfuni4",  "Rfuni5",  "Rfuni6",  "Rfuni7",
            "Rfuni8",  "Rfuni9",  "Rfuni10", "Rfuni11", "Rfuni12", "Rfuni13", "Rfuni14", "Rfuni15",
            "Rfuno0",  "Rfuno1",  "Rfuno2",  "Rfuno3",  "Rfuno4",  "Rfuno5",  "Rfuno6",  "Rfuno7"
        };

        /// <summary>
        /// Time of the last configuration-register refresh. The tick compares it with DateTime.Now,
        /// so those registers are requested with a true flag at most about every 2 seconds.
        /// </summary>
        DateTime lastRefreshConfigRegs = DateTime.Now;
        /// <summary>
        /// Builds only the designer layout. The per-pin rows are created later, by the first timer
        /// tick that sees a selected drive or axis.
        /// </summary>
        public frmIO()
        {
            InitializeComponent();
            // Called after InitializeComponent, because tableIO and panelEditor exist only once
            // the designer code has run.
            tableIO.EnableDoubleBuffering();
            panelEditor.EnableDoubleBuffering();
        }

        /// <summary>
        /// Rebuilds every row below the header of tableIO for the given family and specialization.
        /// Each pin with at least one capability gets one row, with its label in column 0 and, per
        /// capability, LEDs and an edit button in fixed columns: 1–2 input LEDs, 3 limit-switch
        /// inputs, 4 special inputs, 5 generic input, 6–7 output LED and button, 8–9 analog input,
        /// 10–11 analog output. The refresh and BtnEdit_Click rely on this column scheme.
        /// </summary>
        private void InitGUI(EnumDriveFamily family, EnumDriveSpecialization specialization)
        {
            // Drawing and layout stay suspended for the whole rebuild and are resumed at the end.
            // The method has no early exit, so every run reaches those resumes.
            this.SuspendDrawing();
            this.tableIO.SuspendLayout();
            // Rimuovi mantiene solo la prima riga
            foreach (Control ctrl in tableIO.Controls.Where(c => tableIO.GetCellPosition(c).Row > 0, true))
            {
                ctrl.Controls.Clear();
                tableIO.Controls.Remove(ctrl);
            }
            // Row styles restart with a 50-pixel header. RowCount is set to 0 and raised before
            // each pin, so the first pin lands on row 1 and each pin's row index equals RowCount.
            tableIO.RowStyles.Clear();
            tableIO.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
            tableIO.RowCount = 0;
            // Cleared together with the rows, because its stored row indexes belong to the old
            // layout.
            dictInputRows.Clear();
            // Per ogni pin fisico
            foreach ((int port, int pin) in WelroBex.IODefinition.GetDrivePins(family))
            {
                // Pins with a null or empty capability list get no row at all.
                var driveCap = WelroBex.IODefinition.GetIOCapability(family, specialization, port, pin);
                if (driveCap != null && driveCap.Count > 0)
                {
                    // Nuova riga per il pin
                    tableIO.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                    tableIO.RowCount++;

                    // Intestazione pin
                    RJLabel lblPin = new RJLabel()
                    {
                        Anchor = AnchorStyles.Left,
                        TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                        Text = "M" + port.ToString() + "." + pin.ToString().PadLeft(2, '0')
                    };
                    AddTableControl(lblPin, 0, tableIO.RowCount, null);

                    // Rows that already received their two input LEDs. Since crIndex is the same
                    // for every capability of one pin, a pin with several input capabilities still
                    // gets only one pair of LEDs.
                    List<int> drawedControls = new List<int>();
                    foreach (var capability in driveCap)
                    {
                        // A new button per capability, tagged with that single capability. It
                        // joins the table only if a case below places it, so a skipped capability
                        // leaves it unused.
                        RJButton btnEdit = new RJButton();
                        btnEdit.IconChar = IconChar.None;
                        btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                        btnEdit.Text = "";
                        btnEdit.Dock = DockStyle.Fill;
                        btnEdit.Margin = new Padding(0);
                        btnEdit.Click += BtnEdit_Click;
                        btnEdit.Tag = capability;
                        // The current pin row, captured once so every control for this capability
                        // goes on the same row.
                        int crIndex = tableIO.RowCount;
                        switch (capability.Capability)
                        {
                            #region Ingressi digitali
                            case IOCapability.EnumIOCapability.Digital_Input:
                            case IOCapability.EnumIOCapability.Digital_In_Fixed_BLS:
                            case IOCapability.EnumIOCapability.Digital_In_Fixed_FLS:
                            case IOCapability.EnumIOCapability.Digital_In_Start:
                            case IOCapability.EnumIOCapability.Digital_In_Stop:
                            case IOCapability.EnumIOCapability.Digital_In_Fault_Reset:
                            case IOCapability.EnumIOCapability.Digital_In_Modbus_Start:
                            case IOCapability.EnumIOCapability.Digital_In_Mem_Reset:
                            case IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor:
                            case IOCapability.EnumIOCapability.Digital_In_LS_Input:
                            case IOCapability.EnumIOCapability.Digital_In_LS_Input_BLS:
                            case IOCapability.EnumIOCapability.Digital_In_LS_Input_FLS:
                            case IOCapability.EnumIOCapability.Digital_In_HardStart_Enable:
                            case IOCapability.EnumIOCapability.Digital_In_HardStart_High_Low:

                                // Only generic inputs are recorded, and a repeated index keeps its
                                // first row.
                                if (capability.Capability == IOCapability.EnumIOCapability.Digital_Input && !dictInputRows.ContainsKey(capability.Index))
                                {
                                    dictInputRows.Add(capability.Index, crIndex);
                                }

                                EvlaRo._2._5.ControlliAusiliari.ucLed ledInFilt;
                                EvlaRo._2._5.ControlliAusiliari.ucLed ledInCurr;

                                // crea i led solo una volta per ciascuna riga
                                if (!drawedControls.Contains(crIndex))
                                {
                                    drawedControls.Add(crIndex);
                                    // Both input LEDs are tagged with the pin's whole capability
                                    // list, not one capability, because the refresh and the
                                    // double-click handler loop over all of them to decide the LED
                                    // state.
                                    ledInFilt = new EvlaRo._2._5.ControlliAusiliari.ucLed();
                                    ledInFilt.Width = 28;
                                    ledInFilt.Anchor = AnchorStyles.Right;
                                    AddTableControl(ledInFilt, 1, crIndex, driveCap);

                                    ledInCurr = new EvlaRo._2._5.ControlliAusiliari.ucLed();
                                    ledInCurr.Width = 28;
                                    ledInCurr.Anchor = AnchorStyles.Right;
                                    // Only the column 2 LED reacts to double-click, which clears
                                    // the memory bits of this pin's inputs.
                                    ledInCurr.DoubleClick += inLedMem_DoubleClick;
                                    AddTableControl(ledInCurr, 2, crIndex, driveCap);
                                }

                                switch (capability.Capability)
                                {
                                    // toglie gli ingressi dedicati ai finecorsa se non attivi
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_BLS:
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_FLS:
                                        // AxisIndex 0 means the capability belongs to every axis.
                                        // Otherwise it is shown only for the axis whose zero-based
                                        // index is AxisIndex - 1; for example, AxisIndex 2 shows
                                        // only when SelectedAxisIndex is 1. The continue moves on
                                        // to the next capability, so the LEDs stay but no button
                                        // is added.
                                        if (capability.AxisIndex != 0 && ProgramData.Progetto.SelectedAxisIndex != (capability.AxisIndex - 1)) { continue; }
                                        AddTableControl(btnEdit, 3, crIndex, capability);
                                        // Records the row as the home position the refresh returns
                                        // the limit-switch button to.
                                        if (capability.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_FLS) { FLSDefaultRowIndex = crIndex; }
                                        if (capability.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_BLS) { BLSDefaultRowIndex = crIndex; }
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_LS_Input:
                                    case IOCapability.EnumIOCapability.Digital_In_LS_Input_BLS:
                                    case IOCapability.EnumIOCapability.Digital_In_LS_Input_FLS:
                                        if (capability.AxisIndex != 0 && ProgramData.Progetto.SelectedAxisIndex != (capability.AxisIndex - 1)) { continue; }
                                        // LS input buttons get a thick yellow border that sets
                                        // them apart from the other column 3 buttons.
                                        btnEdit.FlatAppearance.BorderColor = RJColors.Yellow;
                                        btnEdit.FlatAppearance.BorderSize = 3; // evidenzia il LOAD
                                        AddTableControl(btnEdit, 3, crIndex, capability);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Start:
                                    case IOCapability.EnumIOCapability.Digital_In_Stop:
                                    case IOCapability.EnumIOCapability.Digital_In_Fault_Reset:
                                    case IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor:
                                    case IOCapability.EnumIOCapability.Digital_In_Modbus_Start:
                                    case IOCapability.EnumIOCapability.Digital_In_Mem_Reset:
                                    case IOCapability.EnumIOCapability.Digital_In_HardStart_Enable:
                                    case IOCapability.EnumIOCapability.Digital_In_HardStart_High_Low:
                                        if (capability.AxisIndex != 0 && ProgramData.Progetto.SelectedAxisIndex != (capability.AxisIndex - 1)) { continue; }
                                        AddTableControl(btnEdit, 4, crIndex, capability);
                                        break;
                                    // Generic inputs are not filtered by axis here; their button
                                    // always goes to column 5.
                                    case IOCapability.EnumIOCapability.Digital_Input: // generico
                                        AddTableControl(btnEdit, 5, crIndex, capability);
                                        break;
                                }

                                break;
                            #endregion

                            #region Uscite digitali
                            // Each Digital_Output capability gets its own LED, without the
                            // once-per-row check used for inputs. The LED carries the pin's full
                            // list, and double-clicking it toggles output bits through
                            // OutDigital_DoubleClick.
                            case IOCapability.EnumIOCapability.Digital_Output:
                                EvlaRo._2._5.ControlliAusiliari.ucLed ledOut = new EvlaRo._2._5.ControlliAusiliari.ucLed();
                                ledOut.Width = 28;
                                ledOut.Anchor = AnchorStyles.Right;
                                ledOut.DoubleClick += OutDigital_DoubleClick;
                                AddTableControl(ledOut, 6, crIndex, driveCap);
                                AddTableControl(btnEdit, 7, crIndex, capability);
                                break;
                            #endregion

                            #region Ingresso analogico
                            case IOCapability.EnumIOCapability.Analog_Input:
                                // Placeholder text, shown until the first refresh writes the live
                                // reading.
                                btnEdit.Text = "50%";
                                AddTableControl(btnEdit, 8, crIndex, capability);
                                // The bar is tagged with the single capability, so the refresh can
                                // tell which analog register feeds it.
                                RJProgressBar pgbAnalogIn = new RJProgressBar()
                                {
                                    Dock = DockStyle.Fill,
                                    ShowValue = TextPosition.None,
                                    SliderHeight = 30,
                                    ChannelHeight = 30
                                };
                                pgbAnalogIn.EnableDoubleBuffering();
                                AddTableControl(pgbAnalogIn, 9, crIndex, capability);
                                break;
                            #endregion

                            #region Uscita analogica
                            case IOCapability.EnumIOCapability.Analog_Output:
                                btnEdit.Text = "50%";
                                AddTableControl(btnEdit, 10, crIndex, capability);
                                RJProgressBar pgbAnalogOut = new RJProgressBar()
                                {
                                    Dock = DockStyle.Fill,
                                    ShowValue = TextPosition.None,
                                    SliderHeight = 30,
                                    ChannelHeight = 30
                                };
                                pgbAnalogOut.EnableDoubleBuffering();
                                AddTableControl(pgbAnalogOut, 11, crIndex, capability);
                                break;
                                #endregion
                        }
                    }
                }
            }

            // aggiunge una riga in fondo
            tableIO.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            tableIO.RowCount++;

            tableIO.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tableIO.RowCount++;

            this.tableIO.ResumeLayout(true);
            this.ResumeDrawing();
        }

        /// <summary>
        /// For each name in nomiRegistriDaInviare, reads the register's offline value and writes it
        /// back with the flag true. Nothing happens when no axis is selected.
        /// </summary>
        public void SendPageData()
        {
            // Must run before the loop, otherwise an edit still held by the focused editor control
            // would be missed by the reads below.
            this.ValidateChildren(); // finish <leave> current control
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected != null)
            { // Invio dei registri
                foreach (string regName in nomiRegistriDaInviare)
                {
                    // GetRegister is called with false here, unlike the timer's live reads, which
                    // pass true.
                    Register r = axisSelected.GetRegister(regName, false);
                    decimal valOffline = r.GetOfflineValue();
                    r.WriteValue(valOffline, true);
                }
            }
        }

        /// <summary>
        /// Mirror of SendPageData: reads each listed register's online value and writes it with the
        /// flag false, the opposite flag to the send path.
        /// </summary>
        public void ReceivePageData()
        {
            this.ValidateChildren(); // finish <leave> current control

            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected != null)
            { // Ricezione dei registri
                foreach (string regName in nomiRegistriDaInviare)
                {
                    Register r = axisSelected.GetRegister(regName, false);
                    decimal valOnline = r.GetOnlineValue();
                    r.WriteValue(valOnline, false);
                }
            }
        }

        /// <summary>
        /// Sets Tag before adding, so the control carries its data from the moment it joins the
        /// table. The tag is the full capability list for LEDs, a single capability for buttons and
        /// bars, and null for the pin label.
        /// </summary>
        private void AddTableControl(Control ctrl, int col, int row, object? tag)
        {
            ctrl.Tag = tag;
            this.tableIO.Controls.Add(ctrl, col, row);
        }

        /// <summary>
        /// Runs on each 250 ms tick. It rebuilds the grid when the drive family or axis changes,
        /// then recolors LEDs, relabels and moves buttons, and updates the analog bars from the
        /// selected axis registers. Live state registers are requested with true on every tick;
        /// configuration registers only when refreshConfigReg is set.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Returns before Stop, so a hidden or disposed form leaves the timer running and
            // simply checks again on the next tick.
            if (this.DesignMode || this.IsDisposed || this.Disposing || !this.Visible)
            {
                return;
            }

            // Stopping here and restarting at the end keeps ticks from overlapping when register
            // reads and layout work take longer than the interval.
            timerRefresh.Stop();

            // Read once per tick, so every decision below uses the same connection state and
            // selection.
            var isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            var driveSelected = ProgramData.Progetto.GetDriveSelected();
            var axisSelected = ProgramData.Progetto.GetAxisSelected();

            // A change is noticed only for a non-null selection; while nothing is selected, the
            // last grid stays as it is.
            if ((driveSelected != null && actualDriveFamily != driveSelected.PresetDrive.Family)
                || (axisSelected != null && actualAxis != axisSelected))
            {
                actualDriveFamily = driveSelected.PresetDrive.Family;
                actualAxis = axisSelected;
                InitGUI(driveSelected.PresetDrive.Family, driveSelected.PresetDrive.Specialization);
                HighLightControl(null);
                // new DateTime() is the minimum date, so the 2-second check just below passes in
                // this same tick.
                lastRefreshConfigRegs = new DateTime(); // forza refresh dei registri di configurazione per aggiornare le descrizioni dei pin
            }

            bool refreshConfigReg = false;
            // Example: last refresh at 10.0 s and now 12.3 s gives 2.3 > 2, so the configuration
            // registers are requested and the time is reset; at 11.9 s they are not.
            if ((DateTime.Now - lastRefreshConfigRegs).TotalSeconds > 2)
            {
                refreshConfigReg = true;
                lastRefreshConfigRegs = DateTime.Now;
            }

            if (axisSelected != null)
            {
                // The Rconfig value is cast through int to the RCONFIG enum and decoded. Only the
                // first tuple item, the function mode, is kept; it is later passed to
                // GetDescription for the LS and special-input labels.
                var reg01 = axisSelected.GetRegister("Rconfig", true);
                AxisModes.EnumFunctionMode actualFunctionMode = AxisModes.FromRCONFIG((WelroBex.EnumRegistri.ENUM_RCONFIG)(int)reg01.GetValue(isConnected)).Item1; // decodifica la modalità operativa dal registro Rconfig

                // aggiorna il pannello di dettaglio aperto
                if (ToolsGARDENIA.ToolsControls.ToList(panelEditor.Controls, false).FirstOrDefault() is IRefreshableValue ctrlValue)
                {
                    ctrlValue.RefreshValue();
                }

                // Rinp, Rmeminp, Rlsi, Rmemlsi and Rout hold live state and are fetched with true
                // on every tick. The definition registers below use refreshConfigReg instead.
                Register regInp = axisSelected.GetRegister("Rinp", true);
                Register regMeminp = axisSelected.GetRegister("Rmeminp", true);
                Register regLsi = axisSelected.GetRegister("Rlsi", true);
                Register regMemlsi = axisSelected.GetRegister("Rmemlsi", true);
                Register regOut = axisSelected.GetRegister("Rout", true);
                Register regDefInp = axisSelected.GetRegister("Rdefinp", refreshConfigReg);
                Register regDefLsi = axisSelected.GetRegister("Rdeflsi", refreshConfigReg);
                Register regEnfInp = axisSelected.GetRegister("Renfinp", refreshConfigReg);
                Register regEnlLsi = axisSelected.GetRegister("Renflsi", refreshConfigReg);
                Register regDefOut = axisSelected.GetRegister("Rdefout", refreshConfigReg);

                Register regDefOutEn = axisSelected.GetRegister("Routenable", refreshConfigReg);

                // Rdefinpbls and Rdefinpfls give the input assigned to each limit switch, which is
                // looked up in dictInputRows. Rhwoptions supplies the option bits read for the LS
                // buttons.
                Register regDefBls = axisSelected.GetRegister("Rdefinpbls", refreshConfigReg);
                Register regDefFls = axisSelected.GetRegister("Rdefinpfls", refreshConfigReg);
                Register regHwOptions = axisSelected.GetRegister("Rhwoptions", refreshConfigReg);
                int indAsse = ProgramData.Progetto.SelectedAxisIndex;

                // azzera colore
                foreach (var ctrlLed in tableIO.Controls.OfType<ucLed>())
                {
                    ctrlLed.SetColor(ucLed.LedColors.GREY);

                    // The LED's column picks the registers. Column 1 reads Rinp or Rlsi, column 2
                    // the memory registers Rmeminp or Rmemlsi, and column 6 Rout. Digital_Input
                    // uses bit cap.Index, while the fixed and special inputs use fixed bits: FLS
                    // 0, BLS 1, Start 2, and so on up to BRK relay monitor 7.
                    int col = tableIO.GetCellPosition(ctrlLed).Column;
                    if (ctrlLed.Tag is List<IOCapability> capabilities)
                    {
                        // In column 1, generic inputs set sogliaOffline and LSI inputs set
                        // sogliaOnline, and each is counted in numIngressi. When a pin has several
                        // inputs of the same kind, each later one overwrites the earlier flag.
                        bool sogliaOffline = false;
                        bool sogliaOnline = false;
                        int numIngressi = 0;
                        bool filtroInOnline = false;
                        bool enableOut = false;

                        foreach (var cap in capabilities)
                        {
                            // Col 1 = Ingressi da LSI
                            if (col == 1)
                            {
                                switch (cap.Capability)
                                {
                                    case IOCapability.EnumIOCapability.Digital_Input:
                                        numIngressi++;
                                        sogliaOffline = regInp.Online.Value.GetBit(cap.Index);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_BLS:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(1);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_FLS:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(0);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Start:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(2);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Stop:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(3);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fault_Reset:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(4);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Modbus_Start:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(5);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Mem_Reset:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(6);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor:
                                        numIngressi++;
                                        sogliaOnline = regLsi.Online.Value.GetBit(7);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // Col 2 = Ingressi da LSI in memoria
                            if (col == 2)
                            {
                                switch (cap.Capability)
                                {
                                    case IOCapability.EnumIOCapability.Digital_Input:
                                        filtroInOnline = regMeminp.Online.Value.GetBit(cap.Index);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_BLS:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(1);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fixed_FLS:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(0);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Start:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(2);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Stop:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(3);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Fault_Reset:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(4);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Modbus_Start:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(5);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_Mem_Reset:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(6);
                                        break;
                                    case IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor:
                                        filtroInOnline = regMemlsi.Online.Value.GetBit(7);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // Col 6 = Uscite digitali
                            if (col == 6)
                            {
                                switch (cap.Capability)
                                {
                                    case IOCapability.EnumIOCapability.Digital_Output:
                                        enableOut = regOut.Online.Value.GetBit(cap.Index);
                                        break;
                                    default:
                                        break;
                                }
                            }

                            // abilita solo i led dell'asse selezionato
                            if (cap.AxisIndex == 0 || ProgramData.Progetto.SelectedAxisIndex == (cap.AxisIndex - 1))
                            {
                                ctrlLed.Enabled = true;
                            }
                            else
                            {
                                ctrlLed.Enabled = false;
                                ctrlLed.SetColor(ucLed.LedColors.GREY);
                            }
                        }

                        // Color rules are applied in order, and later ones win. With exactly one
                        // input, either flag gives green. Otherwise both flags give green, only
                        // the first gives pink, and only the second gives violet. Columns 2 and 6
                        // never count inputs, so they fall into the second branch with both flags
                        // false and stay grey before the orange and red checks.
                        if (ctrlLed.Enabled)
                        {
                            if (numIngressi == 1)
                            {
                                if (sogliaOffline | sogliaOnline)
                                {
                                    ctrlLed.SetColor(ucLed.LedColors.GREEN);
                                }
                            }
                            else
                            {
                                if (sogliaOffline & sogliaOnline)
                                {
                                    ctrlLed.SetColor(ucLed.LedColors.GREEN);
                                }
                                else
                                {
                                    if (sogliaOffline & !sogliaOnline)
                                    {
                                        ctrlLed.SetColor(ucLed.LedColors.PINK);
                                    }
                                    if (!sogliaOffline & sogliaOnline)
                                    {
                                        ctrlLed.SetColor(ucLed.LedColors.VIOLET);
                                    }

                                }
                            }

                            // A set memory bit turns the LED orange, replacing the green, pink or
                            // violet chosen above.
                            if (filtroInOnline) // ingresso in memoria
                            {
                                ctrlLed.SetColor(ucLed.LedColors.ORANGE);
                            }

                            // A set output bit wins over everything and turns the LED red; only
                            // column 6 LEDs can set enableOut.
                            if (enableOut) // uscita digitale attiva
                            {
                                ctrlLed.SetColor(ucLed.LedColors.RED);
                            }

                        }
                    }
                }

                // aggiorna pulsanti
                foreach (var btn in tableIO.Controls.OfType<RJButton>())
                {
                    // Only controls tagged with a single IOCapability are handled, which leaves
                    // the designer's header buttons untouched.
                    if (btn.Tag is IOCapability cap)
                    {
                        btn.IconChar = IconChar.None; ;
                        btn.IconColor = Color.White;
                        bool hasAnyOverride = false;
                        bool hasAnyOfflineOnlineDifference = false;
                        // Bit 0 of Rhwoptions drives LS button visibility, and the inverse of bit
                        // 1 is passed as enableLSI to GetDescription. Both become null when
                        // disconnected.
                        bool? armingSupported = (regHwOptions != null ? regHwOptions.Online.Value.GetBit(0) : false);
                        bool? enableLSI = (regHwOptions != null ? !regHwOptions.Online.Value.GetBit(1) : false);

                        if (!isConnected)
                        {
                            armingSupported = null;
                            enableLSI = null;
                        }

                        // ingressi assegnati ai finecorsa
                        int inNomorm = (int)regDefBls.GetOfflineValue(); // offline
                        int inNoLstOr = (int)regDefBls.GetOnlineValue(); // online

                        int inNofsnor = (int)regDefFls.GetOfflineValue(); // offline
                        int inNofsstr = (int)regDefFls.GetOnlineValue(); // online

                        int inNoSstart = 0xFF;
                        if (inNomorm != 0xFF)
                        {
                            inNoSstart = inNomorm;
                        }
                        if (isConnected && inNoLstOr != 0xFF)
                        {
                            inNoSstart = inNoLstOr;
                        }

                        int inNoSStop = 0xFF;
                        if (inNofsnor != 0xFF)
                        {
                            inNoSStop = inNofsnor;
                        }
                        if (isConnected && inNofsstr != 0xFF)
                        {
                            inNoSStop = inNofsstr;
                        }

                        // True when BLS and FLS resolve to the same real input. In that case both
                        // buttons go back to their home rows with a red icon.
                        bool editorSuggestion = inNoSstart != 0xFF && inNoSstart == inNoSStop;

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_Input)
                        {

                            #region Ingressi digitali
                            // Threshold and filter symbols are computed only for inputs of the
                            // selected axis. For other axes they stay empty, but the function
                            // symbol is still shown.
                            string simboloPerSoglia = "";
                            string simboloPerFiltro = "";

                            if (cap.AxisIndex == 0 || ProgramData.Progetto.SelectedAxisIndex == (cap.AxisIndex - 1))
                            {
                                // Offset
                                bool sogliaOffline = regDefInp.Offline.Value.GetBit(cap.Index);
                                // Online
                                bool sogliaOnline = regDefInp.Online.Value.GetBit(cap.Index);
                                if (sogliaOffline != sogliaOnline) { hasAnyOfflineOnlineDifference = true; }
                                simboloPerSoglia = SimboloPerSoglia(sogliaOffline, sogliaOnline);

                                // Offset
                                bool filtroInOffline = regEnfInp.Offline.Value.GetBit(cap.Index);
                                // Online
                                bool filtroInOnline = regEnfInp.Online.Value.GetBit(cap.Index);
                                if (filtroInOffline != filtroInOnline) { hasAnyOfflineOnlineDifference = true; }
                                simboloPerFiltro = SimboloPerFiltroIngresso(filtroInOffline, filtroInOnline);
                            }

                            // The function register is picked by index; for example, IN3 reads
                            // Rfuni3. A nonzero offline value, or a nonzero online value while
                            // connected, marks the button as overridden.
                            Register regRfuni = axisSelected.GetRegister($"Rfuni{cap.Index}", refreshConfigReg);
                            decimal funzioneOffline = regRfuni.Offline.Value; // Offset
                            decimal funzioneOnline = regRfuni.Online.Value; // Online
                            if (funzioneOffline != funzioneOnline) { hasAnyOfflineOnlineDifference = true; }

                            string simboloperFunzione = SimboloPerFunzione(funzioneOffline, funzioneOnline);

                            if (funzioneOffline != 0 || (isConnected && funzioneOnline != 0)) { hasAnyOverride = true; }
                            #endregion

                            // Example: threshold false on both sides, filter true on both, and
                            // function 0 everywhere give "▲ ≈  IN3  ".
                            btn.Text = simboloPerSoglia + " " + simboloPerFiltro + "  IN" + cap.Index + "  " + simboloperFunzione;
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_LS_Input
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_LS_Input_BLS
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_LS_Input_FLS)
                        {
                            // LS buttons show only a description. When connected and bit 0 of
                            // Rhwoptions is known, that bit decides visibility; otherwise the
                            // button stays visible.
                            btn.Text = IOCapability.GetDescription(cap.Capability, actualFunctionMode, actualDriveFamily, enableLSI);
                            if (isConnected && armingSupported.HasValue)
                            {
                                btn.Visible = armingSupported.Value;
                            }
                            else
                            {
                                btn.Visible = true;
                            }
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_FLS
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_BLS
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Start
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Stop
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fault_Reset
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Modbus_Start
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Mem_Reset
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_HardStart_Enable
                                || cap.Capability == IOCapability.EnumIOCapability.Digital_In_HardStart_High_Low)
                        {
                            string simboloPerSoglia = "";
                            string simboloPerFiltro = "";

                            // Special inputs read Rdeflsi and Renflsi at cap.Index, not the
                            // generic input registers.
                            if (cap.AxisIndex == 0 || ProgramData.Progetto.SelectedAxisIndex == (cap.AxisIndex - 1))
                            {
                                // Offset
                                bool sogliaOffline = regDefLsi.Offline.Value.GetBit(cap.Index);
                                // Online
                                bool sogliaOnline = regDefLsi.Online.Value.GetBit(cap.Index);
                                if (sogliaOffline != sogliaOnline) { hasAnyOfflineOnlineDifference = true; }
                                simboloPerSoglia = SimboloPerSoglia(sogliaOffline, sogliaOnline);

                                // Offset
                                bool filtroInOffline = regEnlLsi.Offline.Value.GetBit(cap.Index);
                                // Online
                                bool filtroInOnline = regEnlLsi.Online.Value.GetBit(cap.Index);
                                if (filtroInOffline != filtroInOnline) { hasAnyOfflineOnlineDifference = true; }
                                simboloPerFiltro = SimboloPerFiltroIngresso(filtroInOffline, filtroInOnline);
                            }

                            // Axis-specific entries get a suffix such as Ax2 for AxisIndex 2;
                            // shared entries get none.
                            string ax = cap.AxisIndex == 0 ? "" : $"Ax{cap.AxisIndex}";
                            btn.Text = simboloPerSoglia + " " + simboloPerFiltro + "  " + IOCapability.GetDescription(cap.Capability, actualFunctionMode, actualDriveFamily, enableLSI) + "  " + ax;
                            btn.IconColor = (isConnected && hasAnyOfflineOnlineDifference ? RJColors.FireOpal : Color.White);
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_BLS)
                        {
                            // Placement starts from the home row. When editorSuggestion is false,
                            // the row of the assigned generic input replaces it, and the online
                            // input takes precedence when connected. Example: inNomorm 4,
                            // inNoLstOr 6, connected, with dictInputRows {4:3, 6:5}, moves the
                            // button to row 5 of column 3. An input with no row, such as 0xFF,
                            // leaves it at home.
                            var targetCellPos = new TableLayoutPanelCellPosition(3, BLSDefaultRowIndex);
                            if (isConnected && inNomorm != inNoLstOr)
                            {
                                btn.IconColor = RJColors.FireOpal;
                            }

                            if (!editorSuggestion)
                            {
                                if (dictInputRows.ContainsKey(inNomorm)) { targetCellPos.Row = dictInputRows[inNomorm]; }
                                if (isConnected && dictInputRows.ContainsKey(inNoLstOr)) { targetCellPos.Row = dictInputRows[inNoLstOr]; }
                            }
                            BLSActualRowIndex = targetCellPos.Row; // serve a finecorsa flottante per evitare che si disallineino...
                            // If BLS would land where FLS last sat, it goes back home with a red
                            // icon. FLSActualRowIndex holds whatever the FLS branch stored last,
                            // which depending on control order may be from this tick or the
                            // previous one.
                            if (editorSuggestion || BLSActualRowIndex == FLSActualRowIndex) // override
                            {
                                targetCellPos.Row = BLSDefaultRowIndex;
                                btn.IconColor = RJColors.GARDENIA_Red;
                            }

                            tableIO.SetCellPosition(btn, targetCellPos);
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_FLS)
                        {
                            // Same placement steps as for BLS, using the Rdefinpfls values and
                            // FLSDefaultRowIndex; the collision check compares with the row BLS
                            // last stored.
                            var targetCellPos = new TableLayoutPanelCellPosition(3, FLSDefaultRowIndex);
                            if (isConnected && inNofsnor != inNofsstr)
                            {
                                btn.IconColor = RJColors.FireOpal;
                            }

                            if (!editorSuggestion)
                            {
                                if (dictInputRows.ContainsKey(inNofsnor)) { targetCellPos.Row = dictInputRows[inNofsnor]; }
                                if (isConnected && dictInputRows.ContainsKey(inNofsstr)) { targetCellPos.Row = dictInputRows[inNofsstr]; }
                            }
                            FLSActualRowIndex = targetCellPos.Row; // serve a finecorsa flottante per evitare che si disallineino...
                            if (editorSuggestion || BLSActualRowIndex == FLSActualRowIndex) // override
                            {
                                targetCellPos.Row = FLSDefaultRowIndex;
                                btn.IconColor = RJColors.GARDENIA_Red;
                            }

                            tableIO.SetCellPosition(btn, targetCellPos);
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Digital_Output)
                        {
                            #region Uscite digitali
                            // Output symbols come from Routenable for enable, Rdefout for
                            // threshold, and Rfuno at cap.Index for function; for example, OUT2
                            // reads Rfuno2. Example: enable true on both sides, threshold offline
                            // true and online false, and function 0 on both give "✓ ▼▲ OUT2 ".
                            string simboloPerAbil = "";
                            string simboloPerSoglia = "";


                            // Offset
                            bool enableOutOffline = regDefOutEn.Offline.Value.GetBit(cap.Index);
                            // Online
                            bool enableOutOnline = regDefOutEn.Online.Value.GetBit(cap.Index);
                            // Verifica differenze
                            if (enableOutOffline != enableOutOnline) { hasAnyOfflineOnlineDifference = true; }
                            simboloPerAbil = SimboloPerEnableUscita(enableOutOffline, enableOutOnline);


                            // Offset
                            bool thresholdOffline = regDefOut.Offline.Value.GetBit(cap.Index);
                            // Online
                            bool thresholdOnline = regDefOut.Online.Value.GetBit(cap.Index);
                            // Verifica differenze
                            if (thresholdOffline != thresholdOnline) { hasAnyOfflineOnlineDifference = true; }
                            simboloPerSoglia = SimboloPerSoglia(thresholdOffline, thresholdOnline);


                            Register regRfuno = axisSelected.GetRegister($"Rfuno{cap.Index}", refreshConfigReg);
                            decimal funzioneOffline = regRfuno.Offline.Value; // Offset
                            decimal funzioneOnline = regRfuno.Online.Value; // Online
                            if (funzioneOffline != funzioneOnline) { hasAnyOfflineOnlineDifference = true; }

                            string simboloperFunzione = SimboloPerFunzione(funzioneOffline, funzioneOnline);

                            btn.Text = simboloPerAbil + " " + simboloPerSoglia + " OUT" + cap.Index + " " + simboloperFunzione;
                            #endregion
                            if (funzioneOffline != 0 || (isConnected && funzioneOnline != 0)) { hasAnyOverride = true; }
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Analog_Input)
                        {
                            Register regRAnainp = null;
                            Register regRdefanainp = null;
                            int anainpDefVal = 0;
                            // Indexes 0, 1 and 2 map to Ranainp, Ranainp1 and Ranainp2, each with
                            // its Rdefanainp register and its own reference value. Any other index
                            // leaves both null, so the button keeps its "50%" text and no override
                            // is checked.
                            switch (cap.Index) // 0 1 2
                            {
                                case 0:
                                    regRAnainp = axisSelected.GetRegister("Ranainp", true);
                                    regRdefanainp = axisSelected.GetRegister("Rdefanainp", refreshConfigReg);
                                    anainpDefVal = 137;
                                    break;
                                case 1:
                                    regRAnainp = axisSelected.GetRegister("Ranainp1", true);
                                    regRdefanainp = axisSelected.GetRegister("Rdefanainp1", refreshConfigReg);
                                    anainpDefVal = 430;
                                    break;
                                case 2:
                                    regRAnainp = axisSelected.GetRegister("Ranainp2", true);
                                    regRdefanainp = axisSelected.GetRegister("Rdefanainp2", refreshConfigReg);
                                    anainpDefVal = 436;
                                    break;
                            }

                            if (regRAnainp != null)
                            {
                                decimal anainpRawValue = regRAnainp.GetOnlineValue();
                                btn.Text = $"AIN{cap.Index}: {anainpRawValue}";
                            }


                            if (regRdefanainp != null)
                            {
                                decimal anainpDefOffline = regRdefanainp.Offline.Value;
                                decimal anainpDefOnline = regRdefanainp.Online.Value;

                                // A definition value counts as overridden when it is nonzero and
                                // differs from the reference; zero counts as not set. Example for
                                // index 1, reference 430: offline 0 with online 430 is no
                                // override, while offline 500 is one.
                                if ((anainpDefOffline != anainpDefVal && anainpDefOffline != 0)
                                    || (isConnected && anainpDefOnline != 0 && anainpDefOnline != anainpDefVal))
                                {
                                    hasAnyOverride = true;
                                }

                                if (anainpDefOffline != anainpDefOnline) { hasAnyOfflineOnlineDifference = true; }
                            }
                        }

                        if (cap.Capability == IOCapability.EnumIOCapability.Analog_Output)
                        {
                            // Analog outputs always read Ranaout and Rdefanaout, whatever
                            // cap.Index is. The override rule is the same as for analog inputs,
                            // with reference 143.
                            Register regRAnaout = axisSelected.GetRegister("Ranaout", true);
                            if (regRAnaout != null)
                            {
                                decimal anaoutRawValue = regRAnaout.GetOnlineValue();
                                btn.Text = $"AOUT{cap.Index}: {anaoutRawValue}";
                            }

                            Register regRdefanaout = axisSelected.GetRegister("Rdefanaout", refreshConfigReg);
                            if (regRdefanaout != null)
                            {
                                int anaoutDefVal = 143;
                                decimal anaoutDefOffline = regRdefanaout.Offline.Value;
                                decimal anaoutDefOnline = regRdefanaout.Online.Value;

                                if ((anaoutDefOffline != 0 && anaoutDefOffline != anaoutDefVal)
                                    || (isConnected && anaoutDefOnline != 0 && anaoutDefOnline != anaoutDefVal))
                                {
                                    hasAnyOverride = true;
                                }

                                if (anaoutDefOffline != anaoutDefOnline) { hasAnyOfflineOnlineDifference = true; }
                            }
                        }

                        // Icon priority: an override shows an orange gear. When connected, any
                        // offline/online difference then replaces it with a red eye, which also
                        // replaces the icon color set by the limit-switch branches.
                        if (hasAnyOverride)
                        {
                            btn.IconColor = RJColors.GARDENIA_Orange;
                            btn.IconChar = IconChar.Gear;
                        }

                        if (isConnected && hasAnyOfflineOnlineDifference)
                        {
                            btn.IconColor = RJColors.GARDENIA_Red;
                            btn.IconChar = FontAwesome.Sharp.IconChar.Eye;
                        }
                    }
                }

                // aggiornla progress bar
                foreach (var pgb in tableIO.Controls.OfType<RJProgressBar>())
                {
                    // Bars tagged with one analog capability are filled from the same raw
                    // registers shown on the buttons.
                    if (pgb.Tag is IOCapability cap)
                    {
                        if (cap.Capability == IOCapability.EnumIOCapability.Analog_Input)
                        {
                            Register regRAnainp = null;
                            switch (cap.Index) // 0 1 2
                            {
                                case 0:
                                    regRAnainp = axisSelected.GetRegister("Ranainp", true);
                                    break;
                                case 1:
                                    regRAnainp = axisSelected.GetRegister("Ranainp1", true);
                                    break;
                                case 2:
                                    regRAnainp = axisSelected.GetRegister("Ranainp2", true);
                                    break;
                            }

                            if (regRAnainp != null)
                            {
                                int percentValue = 0;
                                decimal anainpRawValue = regRAnainp.GetOnlineValue();
                                if (anainpRawValue != 0)
                                {
                                    // Converts the raw value to a percent; for example, 2048 * 100
                                    // / 4095 = 50.01, rounded to 50. Math.Abs and Clamp keep the
                                    // bar within 0–100, while the sign picks the color: -2048
                                    // gives -50, shown as a bar of 50 in orange, and 8190 gives
                                    // 200, clamped to 100.
                                    percentValue = (int)Math.Round(anainpRawValue * 100 / 4095m);
                                }
                                pgb.Value = Math.Clamp(Math.Abs(percentValue), 0, 100);
                                pgb.SliderColor = (percentValue >= 0) ? RJColors.GARDENIA_Blue : RJColors.GARDENIA_Orange;
                            }
                        }
                        if (cap.Capability == IOCapability.EnumIOCapability.Analog_Output)
                        {
                            Register regRAnaout = axisSelected.GetRegister("Ranaout", true);
                            if (regRAnaout != null)
                            {
                                int percentValue = 0;
                                decimal anainpRawValue = regRAnaout.GetOnlineValue();
                                if (anainpRawValue != 0)
                                {
                                    // Same scaling with a full scale of 1023; for example, 512
                                    // gives 50.05, rounded to 50.
                                    percentValue = (int)Math.Round(anainpRawValue * 100 / 1023m);
                                }
                                pgb.Value = Math.Clamp(Math.Abs(percentValue), 0, 100);
                                pgb.SliderColor = (percentValue >= 0) ? RJColors.GARDENIA_Blue : RJColors.GARDENIA_Orange;
                            }
                        }
                    }
                }


            }

            // Restarts only after all updates are done, so the next tick fires a full interval
            // after this one ends.
            timerRefresh.Start();
        }

        /// <summary>
        /// Returns ✓ when the output is enabled on both sides, ❌ when disabled on both, and ≠ when
        /// offline and online disagree.
        /// </summary>
        private string SimboloPerEnableUscita(bool enableOutOffline, bool enableOutOnline)
        {
            string simboloPerAbil = "";

            if (enableOutOffline == enableOutOnline)
            {
                simboloPerAbil = enableOutOnline ? "✓" : "❌"; // scambiati: TRUE = attivo = ✓, FALSE = disattivo = ❌
            }
            else
            {
                simboloPerAbil = "≠";
            }

            return simboloPerAbil;
        }

        /// <summary>
        /// Returns ≈ when the filter is on both offline and online, = when it is off on both, and ≠
        /// when they differ.
        /// </summary>
        private string SimboloPerFiltroIngresso(bool filtroInOffline, bool filtroInOnline)
        {
            string simboloPerFiltro = "";

            if (filtroInOffline == filtroInOnline)
            {
                simboloPerFiltro = filtroInOnline ? "≈" : "=";
            }
            else
            {
                simboloPerFiltro = "≠";
            }

            return simboloPerFiltro;
        }

        /// <summary>
        /// Returns one arrow when both sides agree (▼ for true, ▲ for false) and two when they
        /// differ, offline first; offline true with online false gives ▼▲.
        /// </summary>
        private static string SimboloPerSoglia(bool sogliaOffline, bool sogliaOnline)
        {
            string simboloPerSoglia = "";


            if (sogliaOffline == sogliaOnline)
            {
                simboloPerSoglia = sogliaOnline ? "▼" : "▲";
            }
            else
            {
                simboloPerSoglia = (sogliaOffline ? "▼" : "▲") + (sogliaOnline ? "▼" : "▲");
            }

            return simboloPerSoglia;
        }

        /// <summary>
        /// Returns empty when both are 0, " (Fx)" when both hold the same nonzero value, and "
        /// (fx)" when they differ, so the letter case shows whether the sides agree.
        /// </summary>
        private static string SimboloPerFunzione(decimal funcOffline, decimal funcOnline)
        {
            string simboloPerFunzione = "";

            if (funcOffline == funcOnline)
            {
                simboloPerFunzione = funcOnline == 0 ? "" : " (Fx)";
            }
            else
            {
                simboloPerFunzione += " (fx)";
            }

            return simboloPerFunzione;
        }

        /// <summary>
        /// For each input capability in the LED's list, clears its memory bit at cap.Index: generic
        /// inputs in Rmeminp, and fixed or special inputs in Rmemlsi. ResetOnlineBitOnRegister
        /// writes nothing while disconnected.
        /// </summary>
        private void inLedMem_DoubleClick(object? sender, EventArgs e)
        {
            if (sender is Control ctrl && ctrl.Tag is List<IOCapability> capabilities)
            {
                foreach (var cap in capabilities)
                {
                    if (cap.Capability == IOCapability.EnumIOCapability.Digital_Input)
                    {
                        ResetOnlineBitOnRegister("Rmeminp", cap.Index);
                    }
                    if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_BLS
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_FLS
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Start
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Stop
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fault_Reset
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Modbus_Start
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_Mem_Reset
                        || cap.Capability == IOCapability.EnumIOCapability.Digital_In_BRK_Relay_Monitor
                        )
                    {
                        ResetOnlineBitOnRegister("Rmemlsi", cap.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the Rout bit of every Digital_Output capability on the pin; with two outputs on
        /// one pin, both bits flip on one double-click.
        /// </summary>
        private void OutDigital_DoubleClick(object? sender, EventArgs e)
        {
            if (sender is Control ctrl && ctrl.Tag is List<IOCapability> capabilities)
            {
                foreach (var cap in capabilities)
                {
                    if (cap.Capability == IOCapability.EnumIOCapability.Digital_Output)
                    {
                        ToogleOnlineBitOnRegister("Rout", cap.Index);
                    }
                }
            }
        }


        /// <summary>
        /// Reads the current value with GetValue(true), flips one bit and writes it back with the
        /// true flag. Example: 5 with bit 1 becomes 7, and a second call makes it 5 again. It does
        /// nothing unless an axis is selected and the link is connected.
        /// </summary>
        private void ToogleOnlineBitOnRegister(string sRegName, int bitPosition)
        {
            var actualAxis = ProgramData.Progetto.GetAxisSelected();
            var isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            if (actualAxis != null && isConnected)
            {
                var reg = actualAxis.GetRegister(sRegName, false);
                if (reg != null)
                {
                    var regValue = reg.GetValue(true);
                    bool bitState = regValue.GetBit(bitPosition);
                    decimal newRegValue = regValue.SetBit(bitPosition, !bitState);
                    reg.WriteValue(newRegValue, true);
                }
            }
        }

        /// <summary>
        /// Same read-modify-write as the toggle, but it always clears the bit. Example: 7 with bit
        /// 2 becomes 3; a bit that is already clear writes the same value again.
        /// </summary>
        private void ResetOnlineBitOnRegister(string sRegName, int bitPosition)
        {
            var actualAxis = ProgramData.Progetto.GetAxisSelected();
            var isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            if (actualAxis != null && isConnected)
            {
                var reg = actualAxis.GetRegister(sRegName, false);
                if (reg != null)
                {
                    decimal regValue = reg.GetValue(true);
                    decimal newRegValue = regValue.SetBit(bitPosition, false);
                    reg.WriteValue(newRegValue, true);
                }
            }
        }

        /// <summary>
        /// Resets every RJButton in tableIO, header buttons included, to the Deactive color, then
        /// colors the given control with the style color. Passing null or a non-control instead
        /// empties panelEditor, closing any open editor.
        /// </summary>
        private void HighLightControl(object obj)
        {
            foreach (RJButton ctrlToHighLight in tableIO.Controls.OfType<RJButton>())
            {
                ctrlToHighLight.BackColor = RJColors.Deactive;
            }

            if (obj is Control btn)
            {
                btn.BackColor = UIAppearance.StyleColor;
            }
            else
            {
                panelEditor.Controls.Clear();
            }
        }

        /// <summary>
        /// Picks the editor from the button's current column, so it depends on InitGUI's column
        /// scheme: 3 limit switch, 4 special input, 5 generic input, 7 output, 8 analog input, 10
        /// analog output. A column 3 button other than fixed BLS or FLS, such as an LS input, just
        /// clears the editor.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // panelEditor drawing is suspended for the swap and resumed at the end on every path.
            panelEditor.SuspendDrawing();
            // highlight solo del pulsante premuto
            if (sender is Control ctrl)
            {
                int col = tableIO.GetCellPosition(ctrl).Column;
                HighLightControl(ctrl);
                if (ctrl.Tag is IOCapability cap)
                {
                    Control? detailsCtrl = null;
                    switch (col)
                    {
                        case 3:
                            if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_BLS)
                            {
                                EvlaRo._2._5.ControlliAusiliari.ucDigitalInputLimitSwitchConfig digFlsBls = new EvlaRo._2._5.ControlliAusiliari.ucDigitalInputLimitSwitchConfig();
                                // ChooseBLSorFLS is false for BLS and true for FLS; BitNumber is
                                // the capability index.
                                digFlsBls.ChooseBLSorFLS = false;
                                digFlsBls.BitNumber = cap.Index;
                                detailsCtrl = digFlsBls;
                            }
                            else if (cap.Capability == IOCapability.EnumIOCapability.Digital_In_Fixed_FLS)
                            {
                                EvlaRo._2._5.ControlliAusiliari.ucDigitalInputLimitSwitchConfig digFlsBls = new EvlaRo._2._5.ControlliAusiliari.ucDigitalInputLimitSwitchConfig();
                                digFlsBls.ChooseBLSorFLS = true;
                                digFlsBls.BitNumber = cap.Index;
                                detailsCtrl = digFlsBls;
                            }
                            else
                            {
                                HighLightControl(null);
                            }
                            break;
                        case 4:
                            detailsCtrl = new EvlaRo._2._5.ControlliAusiliari.ucDigitalInputConfig() { IsSpecialInputLSI = true, BitNumber = cap.Index };
                            break;
                        case 5:
                            detailsCtrl = new EvlaRo._2._5.ControlliAusiliari.ucDigitalInputConfig() { IsSpecialInputLSI = false, BitNumber = cap.Index };
                            break;
                        case 7:
                            detailsCtrl = new EvlaRo._2._5.ControlliAusiliari.ucDigitalOutputConfig() { BitNumber = cap.Index };
                            break;
                        case 8:
                            detailsCtrl = new EvlaRo._2._5.ControlliAusiliari.ucAnalogInputConfig() { AnalogNumber = cap.Index };
                            break;
                        case 10:
                            detailsCtrl = new EvlaRo._2._5.ControlliAusiliari.ucAnalogOutputConfig() { AnalogNumber = cap.Index };
                            break;
                    }

                    // The old editor is removed only when a new one exists; for any other column
                    // the previous editor stays in place.
                    if (detailsCtrl != null)
                    {
                        panelEditor.Controls.Clear();
                        detailsCtrl.Dock = DockStyle.Fill;
                        panelEditor.Controls.Add(detailsCtrl);
                    }
                }
            }
            panelEditor.ResumeDrawing();
        }

        /// <summary>
        /// Clicking empty table space clears the highlight and closes the editor.
        /// </summary>
        private void tableIO_Click(object sender, EventArgs e)
        {
            HighLightControl(null);
        }

        /// <summary>
        /// Opens the common digital settings editor. HighLightControl(null) already empties
        /// panelEditor before the new control is added.
        /// </summary>
        private void bntAdvancedIOSettings_Click(object sender, EventArgs e)
        {
            HighLightControl(null);
            panelEditor.Controls.Clear();
            EvlaRo._2._5.ControlliAusiliari.ucDigitalCommonConfig commonDigitalConfig = new ucDigitalCommonConfig();
            commonDigitalConfig.Dock = DockStyle.Fill;
            panelEditor.Controls.Add(commonDigitalConfig);
        }

        /// <summary>
        /// Zeroes both memory registers in one click: Rmeminp for generic inputs and Rmemlsi for
        /// the fixed and special inputs. Each is written with the true flag only if the register
        /// exists.
        /// </summary>
        private void btnClearInputMemory_Click(object sender, EventArgs e)
        {
            var actualAxis = ProgramData.Progetto.GetAxisSelected();
            if (actualAxis != null)
            {
                Register? regInputLsiMem = actualAxis.GetRegister("Rmeminp", false);
                if (regInputLsiMem != null)
                {
                    regInputLsiMem.WriteValue(0, true);
                }
                Register? regInputInternalLsiMem = actualAxis.GetRegister("Rmemlsi", false);
                if (regInputInternalLsiMem != null)
                {
                    regInputInternalLsiMem.WriteValue(0, true);
                }
            }
        }

        /// <summary>
        /// Writes zero to Rout, switching off every output bit at once, while double-clicking an
        /// output LED flips only that pin's bits.
        /// </summary>
        private void btnClearOutput_Click(object sender, EventArgs e)
        {
            var actualAxis = ProgramData.Progetto.GetAxisSelected();
            if (actualAxis != null)
            {
                Register? regOutput = actualAxis.GetRegister("Rout", false);
                if (regOutput != null)
                {
                    regOutput.WriteValue(0, true);
                }
            }
        }
    }
}
