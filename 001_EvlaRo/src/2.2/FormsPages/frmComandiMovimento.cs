/*
 * Implements the manual motion-command page for the selected axis: it sends drive commands by
 * writing register values, edits motion, homing and current parameters through register text
 * boxes, and plots one register over time. The Load handler calls InitGUI, which binds controls to
 * register names and seeds the favourites grid, then starts a 50 ms timer. Each tick of
 * timerRefresh_Tick re-reads the connection state and the selected axis, rebuilds the GUI when the
 * axis or its favourites count changes, updates visibility from Rconfig, refreshes values, alarms
 * and the chart. The command handlers share the axisSelected field that the tick keeps current,
 * and most writes go through WriteRegisterOnlineSYNC.
 */
using ModBusGARDENIA;
using ToolsGARDENIA;
using System.Linq;
using WelroBex;
using FontAwesome.Sharp;
using RJCodeUI_M1;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using static RJCodeUI_M1.Settings.RJColors;
using RJCodeUI_M1.RJControls;
using EvlaRo._8._2.ClassiAusiliarie;
using System.Collections.Immutable;
using static WelroBex.EnumRegistri;
using static WelroBex.AxisHomeDefinition;
using EvlaRo._2._5.ControlliAusiliari;
using Q.Chart;

namespace EvlaRo._2._2.FormsPages;

public class frmComandiMovimento : RJBaseForm, IDetachableForm
{
    /// <summary>
    /// Axis the controls are bound to; assigned by InitGUI and by the tick, and null when no axis
    /// is selected, which the command handlers guard with null-conditional calls.
    /// </summary>
    private Axis axisSelected;
    /// <summary>
    /// Favourites count seen on the previous tick; a different count forces InitGUI so the grid
    /// picks up registers added by btnAddRegister_Click. It starts null, so the first tick always
    /// rebuilds.
    /// </summary>
    private int? prevFavoritesCount;
    /// <summary>
    /// Connection state of the previous tick, used to detect the offline-to-online edge that
    /// restarts the chart history.
    /// </summary>
    private bool wasOnline;
    /// <summary>
    /// Set while InitGUI writes the position boxes, so ucQuote_onTextChanged does not copy those
    /// values back into the axis.
    /// </summary>
    private bool updating;
    private Config? chartConfig;

    /// <summary>
    /// Rolling history of the plotted register, one sample per tick; the tick keeps it at 180
    /// entries between refreshes.
    /// </summary>
    private Queue<double> chartData = new Queue<double>();
    /// <summary>
    /// When true, the next online tick clears the history. It is set on reconnect, on axis change,
    /// while offline and when a new register is chosen to plot.
    /// </summary>
    private bool chartNeedInit = true;
    private DateTime startPlotTime = DateTime.Now;
    /// <summary>
    /// Name of the register sampled into the chart; btnPlotSelector_Click replaces it with the
    /// register selected in the grid.
    /// </summary>
    private string nameRegisterPlotted = "Rposact";

    public frmComandiMovimento()
    {
        // Drawing stays suspended until frmComandiManuali_Load calls ResumeDrawing after InitGUI,
        // so the form is not painted half built.
        ToolsControls.SuspendDrawing(this);
        InitializeComponent();

        // One series with an empty point list; the tick later refills series[0].data and passes
        // the same chartConfig to SetData again.
        var seriesLst = new List<Series>()
        {
            new()
            {
                data = new List<DataPoint>(),
                line = new LineOption()
                {
                    lineWidth = 3
                }
            },
        };

        chartConfig = new Config()
        {
            enableHover = true,
            enableCross = false,
            series = seriesLst
        };
        chartQuick.SetData(chartConfig);
    }

    private void frmComandiManuali_Load(object sender, EventArgs e)
    {
        // InitGUI must run before the timer starts, because the tick reads controls whose register
        // names it assigns.
        InitGUI();
        ToolsControls.ResumeDrawing(this);
        timerRefresh.Enabled = true;
    }

    /// <summary>
    /// Binds every register text box to its register name, loads the stored move positions, fills
    /// the homing-mode list and favourites grid, and rebuilds the register picker. With no selected
    /// axis, only the special-move button is hidden.
    /// </summary>
    private void InitGUI()
    {
        btnSpostaSpeciale.Visible = false;

        updating = true;
        axisSelected = ProgramData.Progetto.GetAxisSelected();
        if (axisSelected != null)
        {
            // jog
            ucRvel_Online.RegisterName = "Rvel";
            ucRvss_Online.RegisterName = "Rvss";

            // move movement
            ucRacc_Online.RegisterName = "Racc";
            ucRaccpro_Online.RegisterName = "Raccpro";
            ucRdec_Online.RegisterName = "Rdec";
            ucRdecpro_Online.RegisterName = "Rdecpro";
            ucRdeceme_Online.RegisterName = "Rdeceme";

            // The three position boxes show values stored on the axis rather than register values;
            // ucQuote_onTextChanged writes user edits back, and the updating flag stops this
            // assignment from doing so.
            ucQuotaAssoluta1.Text = axisSelected.UserMoveAbsolute1.ToString();
            ucQuotaAssoluta2.Text = axisSelected.UserMoveAbsolute2.ToString();
            ucQuotaRelativa.Text = axisSelected.UserMoveRelative.ToString();

            // homing
            ucRhvh_Online.RegisterName = "Rhvh";
            ucRhvl_Online.RegisterName = "Rhvl";
            ucRhacc_Online.RegisterName = "Rhacc";
            ucRegisterRhmaxspc_Online.RegisterName = "Rhmaxspc";
            ucRegisterRhofs_Online.RegisterName = "Rhofs";
            ucRegisterRhcurcoll_Online.RegisterName = "Rhcurcoll";
            ucRegisterRhtimcoll_Online.RegisterName = "Rhtimcoll";
            ucRegisterRhpos_Online.RegisterName = "Rhpos";
            cbTipoAzzeramento_Online.Tag = "Rhmode";

            // Items are key/value pairs so SelectComboBoxKvByEnum and GetComboBoxKvAs can map
            // between the Rhmode value and the entry.
            cbTipoAzzeramento_Online.Items.Clear();
            cbTipoAzzeramento_Online.ValueMember = "Key";
            cbTipoAzzeramento_Online.DisplayMember = "Value";
            foreach (AxisHomeDefinition.EnumHomeModes mode in Enum.GetValues<AxisHomeDefinition.EnumHomeModes>())
            {
                // Only modes whose enum value is zero or less are offered in the list.
                if (mode <= 0)
                {
                    var ss = AxisHomeDefinition.GetHomingDescription(mode);
                    KeyValuePair<AxisHomeDefinition.EnumHomeModes, string> kv = new(mode, ss);
                    cbTipoAzzeramento_Online.Items.Add(kv);
                }
            }

            // current test
            ucRcurnom_Online.RegisterName = "Rcurnom";
            ucRcurboost_Online.RegisterName = "Rcurboost";
            ucRcurred_Online.RegisterName = "Rcurred";

            // griglia registri

            ucGrigliaRegistri1.RegisterNameSelection.Clear();
            ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.FAVORITES;
            // An empty favourites list is seeded with nine default registers; since the list then
            // holds items, the seeding happens once per axis.
            if (axisSelected.FavoritesRegisters.Count == 0)
            {
                axisSelected.FavoritesRegisters.Add("Rposact");
                axisSelected.FavoritesRegisters.Add("Rposactreq");
                axisSelected.FavoritesRegisters.Add("Rtempact");
                axisSelected.FavoritesRegisters.Add("Rtensact");
                axisSelected.FavoritesRegisters.Add("Rmotenc");
                axisSelected.FavoritesRegisters.Add("Rflwdisp");
                axisSelected.FavoritesRegisters.Add("Riq");
                axisSelected.FavoritesRegisters.Add("Renc1pos");
                axisSelected.FavoritesRegisters.Add("Rencabsquote");
            }

            ucGrigliaRegistri1.LoadRegistersToControl();

            loadSelectableRegistersInComboBox();
        }
        updating = false;
    }

    /// <summary>
    /// Fills the register picker with registers whose name, description or Modbus address contains
    /// the filter text, compared case-insensitively in the current culture. An empty filter matches
    /// every register. Each item keeps the name as key and shows "name | description".
    /// </summary>
    private void loadSelectableRegistersInComboBox()
    {
        var selectableRegisters = axisSelected?.GetAllRegisters()
            .Where(
                r => r.Name.Contains(tbFilter.Text, StringComparison.CurrentCultureIgnoreCase)
                    || r.Description.Contains(tbFilter.Text, StringComparison.CurrentCultureIgnoreCase) 
                    || r.Online.IdMbAddr.ToString().Contains(tbFilter.Text, StringComparison.CurrentCultureIgnoreCase))
            .Select(r => new KeyValuePair<string, string>(r.Name, r.Name + " | " + r.Description))
            .ToList();

        cbSelectRegister.ValueMember = "Key";
        cbSelectRegister.DisplayMember = "Value";
        cbSelectRegister.DataSource = selectableRegisters;
        // With no selected axis the query yields null, and with no match it yields an empty list;
        // both leave the picker with no data source.
        if (selectableRegisters?.Count == 0) cbSelectRegister.DataSource = null;
    }

    /// <summary>
    /// Periodic refresh, every 50 ms as set in InitializeComponent. It skips work in the designer,
    /// after disposal and while hidden.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e)
    {
        if (DesignMode || IsDisposed || Disposing || !Visible) return;

        // Stopping here and starting at the end measures the next interval from the end of this
        // refresh, so slow register reads do not queue ticks back to back.
        timerRefresh.Stop();


        var isOnline = ProgramData.ComandiComunicazione.CheckConnected();

        // Rising edge of the connection: the chart history is restarted rather than joined to
        // samples taken before the link dropped.
        if (isOnline && wasOnline == false)
        {
            chartNeedInit = true;
        }

        wasOnline = isOnline;

        // disable all comand if offline
        pnlComandi.Enabled = isOnline;

        // if the selected axis has changed, update the GUI:
        var selectedAxis = ProgramData.Progetto.GetAxisSelected();
        // While no axis is selected this condition holds on every tick, so InitGUI runs each time
        // until one is chosen.
        if ((axisSelected == null || axisSelected != selectedAxis) || prevFavoritesCount != axisSelected?.FavoritesRegisters.Count)
        {
            InitGUI();
            axisSelected = selectedAxis;
            chartNeedInit = true;
        }

        prevFavoritesCount = axisSelected?.FavoritesRegisters.Count;

        // check if axis selected is valid --> current move command does not exists (e.g. pwm) --> all disabled
        if (axisSelected == null)
        {
            chartNeedInit = true;
        }
        else
        {
            btnVaiQuota1.Text = ResourceTranslation.Assoluta + "\r\n" + ucQuotaAssoluta1.Value.ToString();
            btnVaiQuota2.Text = ResourceTranslation.Assoluta + "\r\n" + ucQuotaAssoluta2.Value.ToString();

            var relativa = Math.Abs(ucQuotaRelativa.Value);
            btnSpostaRelativoPositivo.Text = ResourceTranslation.Relativa + "\r\n" + "+" + relativa.ToString();
            btnSpostaRelativoNegativo.Text = ResourceTranslation.Relativa + "\r\n" + "-" + relativa.ToString();
            // The relative step is stored as its absolute value; the sign comes only from which
            // relative button is pressed.
            axisSelected.UserMoveRelative = (int)relativa;

            var rconfig = (ENUM_RCONFIG)axisSelected.GetRegisterOnlineValue<ushort>("Rconfig");

            // Move commands are available when the mode decoded from Rconfig is a position or
            // speed mode, or when Rconfig is INCREMENTAL_START.
            var moveAvailable = AxisModes.FromRCONFIG(rconfig).functionMode is AxisModes.EnumFunctionMode.POSITION or AxisModes.EnumFunctionMode.SPEED || rconfig == ENUM_RCONFIG.INCREMENTAL_START;

            // The three listed configurations always show the move parameters, hide the plotter
            // and hide the labels toggled by switch_vsibility_pos_speed; any other configuration
            // shows the plotter and lets moveAvailable decide between the parameters and the
            // disabled-commands button.
            switch (rconfig)
            {
                case ENUM_RCONFIG.POSITION_VELOCITY:
                case ENUM_RCONFIG.POSITION_VELOCITY_ANGULAR:
                case ENUM_RCONFIG.INCREMENTAL_START_VELOCITY:
                    gbMoveParameters.Visible = true;
                    btnCommandsDisabled.Visible = false;
                    gbPlotter.Visible = false;
                    switch_vsibility_pos_speed(false);
                    break;
                default:
                    gbMoveParameters.Visible = moveAvailable;
                    btnCommandsDisabled.Visible = !moveAvailable;
                    gbPlotter.Visible = true;
                    switch_vsibility_pos_speed(true);
                    break;
            }


            gbManualCommands.Visible = moveAvailable;
            gbMovePositions.Visible = moveAvailable;
            gbHoming.Visible = moveAvailable;
            ucRvss_Online.Visible = moveAvailable;
            ucRdeceme_Online.Visible = moveAvailable;

            var rstsflg = axisSelected.GetRegisterOnlineValue<UInt16>("Rstsflg");
            // The phasing reset button is usable only while bit 0 of Rstsflg is clear.
            btnResetFasatura.Enabled = !rstsflg.GetBit(0);

            foreach (ucRegisterTextBox ctrl in this.GetAllControlsOfType<ucRegisterTextBox>())
            {
                // Boxes showing stored values always refresh; boxes bound to online values refresh
                // only while connected.
                if (ctrl.UseOnlineValue == false || isOnline)
                {
                    ctrl.RefreshValue();
                }
            }

            var homemodeReg = axisSelected.GetRegister("Rhmode");
            // The homing mode is synced from the drive only when the list does not have focus, so
            // a choice being made is not overwritten. The selection handler likewise writes only
            // when the list has focus, so this sync does not echo back.
            if (isOnline && this.ActiveControl != cbTipoAzzeramento_Online)
            {
                var homemode = (EnumHomeModes)homemodeReg.Online.Value;
                cbTipoAzzeramento_Online.SelectComboBoxKvByEnum(homemode);
            }

            var curmode = axisSelected.GetRegister("Rcurmode").Online.Value;
            // Highlights the button matching the active current mode: 1 colours the reduced
            // button, 2 the nominal button and 3 the boost button, matching the values their click
            // handlers write. 0 clears all three, and any other value leaves the colours
            // unchanged.
            switch (curmode)
            {
                case 0:
                    btnCorrenteNominale.IconColor = Color.White;
                    btnCorrenteRidotta.IconColor = Color.White;
                    btnCorrenteBoost.IconColor = Color.White;
                    break;

                case 1:
                    btnCorrenteNominale.IconColor = Color.White;
                    btnCorrenteRidotta.IconColor = ucLed.GetLedColor(ucLed.LedColors.ORANGE);
                    btnCorrenteBoost.IconColor = Color.White;
                    break;

                case 2:
                    btnCorrenteNominale.IconColor = ucLed.GetLedColor(ucLed.LedColors.GREEN);
                    btnCorrenteRidotta.IconColor = Color.White;
                    btnCorrenteBoost.IconColor = Color.White;
                    break;

                case 3:
                    btnCorrenteNominale.IconColor = Color.White;
                    btnCorrenteRidotta.IconColor = Color.White;
                    btnCorrenteBoost.IconColor = ucLed.GetLedColor(ucLed.LedColors.RED);
                    break;
            }

            ucDriveStatus1.RefreshValues();

            Register? rposact = axisSelected.GetRegister(nameRegisterPlotted);

            if (chartNeedInit)
            {
                startPlotTime = DateTime.Now;
                chartData.Clear();
                chartNeedInit = false;
            }

            // Chart update, for example with a 50 ms interval: after a reset the queue is padded
            // to 180 copies of the first sample, plus the new one, giving 181. The start time is
            // 50 × 181 = 9050 ms, so points run from -9.05 s down to -0.05 s in 50 ms steps.
            // Dequeue then drops the oldest, leaving 180 for the next tick.
            if (isOnline)
            {
                double val = (double)rposact.GetOnlineValue();
                while (chartData.Count < 180) chartData.Enqueue(val);
                chartData.Enqueue(val);

                chartQuick.series[0].data.Clear();
                int t = timerRefresh.Interval * chartData.Count;
                foreach (var item in chartData)
                {
                    chartQuick.series[0].data.Add(new Q.Chart.DataPoint(-t /1000.0, item));
                    t -= timerRefresh.Interval;
                }
                chartData.Dequeue();
                chartQuick.SetData(chartConfig);
            }

            gbPlotter.Text = nameRegisterPlotted + ": " + rposact.GetOnlineValue().ToString();
            ucGrigliaRegistri1.RefreshValues();


            // Uses Ralarm32 and falls back to Ralarm when the axis has no 32-bit alarm register.
            Register? rAlarm32 = axisSelected.GetRegister("Ralarm32");
            if (rAlarm32 is null) rAlarm32 = axisSelected.GetRegister("Ralarm");
            var val32 = rAlarm32.GetOnlineValue();
            // Shows the message for the lowest set alarm bit plus a count of the others. For
            // example, value 10 (bits 1 and 3) gives PopCount 2, suffix " +[1]" and the message
            // for bit 1. A zero value restores the default caption and colour.
            var Count32 = EvlaRo.BitOperations.PopCount((uint)val32);
            string Count32Out = Count32 > 1 ? $" +[{Count32 - 1}]" : "";
            var s32 = AllarmiMessaggi.GetMessaggioAllarme(EvlaRo.BitOperations.TrailingZeroCount((uint)val32), ProgramData.Progetto.GetDriveSelected().PresetDrive.DriveMotorType);
            btnAllarmi.Text = val32 == 0 ? ResourceTranslation.Allarmi : s32 + " " + Count32Out;
            btnAllarmi.BackColor = val32 == 0 ? Deactive : Delete;
        }

        // While offline the history is marked for reset, so reconnecting starts a fresh plot.
        if (!isOnline)
        {
            chartNeedInit = true;
        }

        timerRefresh.Start();
    }

    /// <summary>
    /// Shows or hides the same five labels together; called from the Rconfig switch in the tick.
    /// </summary>
    void switch_vsibility_pos_speed(bool flg)
    {
        rjLabel4.Visible = flg;
        rjLabel5.Visible = flg;

        rjLabel16.Visible = flg;
        rjLabel17.Visible = flg;

        rjLabel30.Visible = flg;
    }

    private void btnAbilitaDrive_Click(object sender, EventArgs e)
    {
        JogEnableDrive();
    }

    private void btnDisabilitaDrive_Click(object sender, EventArgs e)
    {
        JogDisableDrive();
    }

    private void btnAllarmi_Click(object sender, EventArgs e)
    {
        if (ParentForm is chfrmProject parent)
        {
            parent.SetFunctionPage(chfrmProject.PageType.Allarmi, parent.rjMenuButtonAllarmi);
        }
    }

    /// <summary>
    /// Writes zero to both alarm registers, matching the fallback used when the alarms are
    /// displayed.
    /// </summary>
    private void btnCancellaAllarmi_Click(object sender, EventArgs e)
    {
        axisSelected?.WriteRegisterOnlineSYNC("Ralarm32", 0);
        axisSelected?.WriteRegisterOnlineSYNC("Ralarm", 0);
    }

    private void btnJogAvanti_Click(object sender, EventArgs e)
    {
        JogAvanti();
    }

    private void btnJogIndietro_Click(object sender, EventArgs e)
    {
        JogIndietro();
    }

    private void btnJogStop_Click(object sender, EventArgs e)
    {
        JogStop();
    }

    private void btnAbort_Click(object sender, EventArgs e)
    {
        JogAbort();
    }

    /// <summary>
    /// Prefixes the message with the local time to the millisecond, for example "14:03:07.215:
    /// JOG+".
    /// </summary>
    private void UpdateJogText(string msg)
    {
        tbInputs.Text = $"{DateTime.Now:HH:mm:ss.fff}: " + msg;
    }

    /// <summary>
    /// The drive commands below share one pattern: a connection check that only shows an error
    /// message, a single value written to Rcmdwr (here 2; 1, 32, 64 and 8 in the methods that
    /// follow), then a note in tbInputs. Execution continues after the message.
    /// </summary>
    private void JogEnableDrive()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 2);

        UpdateJogText("ON");
    }

    private void JogDisableDrive()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 1);

        UpdateJogText("OFF");
    }

    private void JogAvanti()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 32);

        UpdateJogText("JOG+");
    }

    private void JogIndietro()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 64);

        UpdateJogText("JOG-");
    }

    private void JogStop()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 8);

        UpdateJogText("STOP");
    }

    /// <summary>
    /// Abort goes through AbortAxis on the communication layer rather than through a value written
    /// to Rcmdwr.
    /// </summary>
    private void JogAbort()
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        if (axisSelected != null) ProgramData.ComandiComunicazione.AbortAxis(axisSelected);
        UpdateJogText("ABORT");
    }

    /// <summary>
    /// Steps the jog speed by 0.5 from the value shown in the Rvel box, not from a fresh read, and
    /// without a connection check. Reached only from the Ctrl+NumPad shortcuts.
    /// </summary>
    private void JogSpeedDown()
    {
        axisSelected?.WriteRegisterOnlineSYNC("Rvel", (ucRvel_Online.Value - 0.5m));

        UpdateJogText("VEL-");
    }

    private void JogSpeedUp()
    {
        axisSelected?.WriteRegisterOnlineSYNC("Rvel", (ucRvel_Online.Value + 0.5m));

        UpdateJogText("VEL+");
    }

    private void btnMostraFormAvvio_Click(object sender, EventArgs e)
    {
        if (ParentForm is chfrmProject parent)
        {
            parent.SetFunctionPage(chfrmProject.PageType.Avvio, parent.rjMenuButtonAvvio);
        }
    }

    private void btnCommandsDisabled_Click(object sender, EventArgs e)
    {
        if (ParentForm is chfrmProject parent)
        {
            parent.SetFunctionPage(chfrmProject.PageType.Asse, parent.rjMenuButtonParAsse);
        }
    }

    /// <summary>
    /// Reloads the picker on every edit and opens its drop-down so matches are visible while
    /// typing.
    /// </summary>
    private void tbFilter_onTextChanged(object sender, EventArgs e)
    {
        loadSelectableRegistersInComboBox();
        cbSelectRegister.DropDownComboBox(true);
        Cursor = Cursors.Default;
    }

    private void tbFilter_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) //recognizes the keydown event that you made when you are in the `textbox`
        {
            e.IsInputKey = false; //let the combo box recognize the movement of `↓` or `UP` key.
        }
    }

    /// <summary>
    /// Up and Down move the picker selection while focus stays in the filter box; the bounds checks
    /// stop at the first and last items.
    /// </summary>
    private void tbFilter_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Down) //recognizes the keydown event that you made when you are in the `textbox`
        {
            e.Handled = true;
            if (cbSelectRegister.SelectedIndex < cbSelectRegister.Items.Count - 1) cbSelectRegister.SelectedIndex++;
        }

        if (e.KeyCode == Keys.Up)
        {
            e.Handled = true;
            if (cbSelectRegister.SelectedIndex > 0) cbSelectRegister.SelectedIndex--;
        }
    }

    /// <summary>
    /// Enter adds the highlighted register through the Add button's handler, then clears the
    /// filter.
    /// </summary>
    private void tbFilter_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            tbFilter.Validate();
            btnAddRegister.PerformClick();
            tbFilter.ResetText();
        }
    }

    /// <summary>
    /// Adds the chosen register name to the axis favourites and reloads the grid; the next tick
    /// sees the new count and runs InitGUI.
    /// </summary>
    private void btnAddRegister_Click(object sender, EventArgs e)
    {
        if (axisSelected != null && cbSelectRegister.SelectedItem is KeyValuePair<string, string> kvp)
        {
            axisSelected.FavoritesRegisters.Add(kvp.Key);
            ucGrigliaRegistri1.LoadRegistersToControl();
        }

        cbSelectRegister.DropDownComboBox(false);

    }

    /// <summary>
    /// Switching the plotted register restarts the history, so values of two registers are never
    /// mixed in one plot.
    /// </summary>
    private void btnPlotSelector_Click(object sender, EventArgs e)
    {
        var selectedRegister = ucGrigliaRegistri1.GetSelectedRegister();
        if (selectedRegister != null)
        {
            nameRegisterPlotted = selectedRegister.Name;
            chartNeedInit = true;
        }
    }

    /// <summary>
    /// Writes the target into Rpostarg first and sends the move command only if that write reports
    /// success: 128 for absolute moves, 256 for relative ones. The connection check only shows a
    /// message before the writes.
    /// </summary>
    private void GotoPosition(int Position, bool moveAbsolute)
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        if (axisSelected != null)
        {
            if (axisSelected.WriteRegisterOnlineSYNC("Rpostarg", Position))
            {
                if (moveAbsolute)
                {
                    axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 128);
                }
                else
                {
                    axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 256);
                }
            }
        }
    }

    private void btnVaiQuota1_Click(object sender, EventArgs e)
    {
        GotoPosition((int)ucQuotaAssoluta1.Value, true);
    }

    private void btnVaiQuota2_Click(object sender, EventArgs e)
    {
        GotoPosition((int)ucQuotaAssoluta2.Value, true);
    }

    private void btnSpostaRelativoPositivo_Click(object sender, EventArgs e)
    {
        var rel = (int)Math.Abs(ucQuotaRelativa.Value);
        GotoPosition(rel, false);
    }

    /// <summary>
    /// The negative button sends the negated magnitude, for example a relative box of -250 or 250
    /// sends -250; the positive button would send 250.
    /// </summary>
    private void btnSpostaRelativoNegativo_Click(object sender, EventArgs e)
    {
        var rel = (int)Math.Abs(ucQuotaRelativa.Value);
        GotoPosition(-rel, false);
    }

    /// <summary>
    /// Copies both absolute positions back to the axis whenever any of the three position boxes
    /// change. The relative step is stored by the tick instead.
    /// </summary>
    private void ucQuote_onTextChanged(object sender, EventArgs e)
    {
        if(updating) return;
        if (axisSelected != null)
        {
            axisSelected.UserMoveAbsolute1 = (int)ucQuotaAssoluta1.Value;
            axisSelected.UserMoveAbsolute2 = (int)ucQuotaAssoluta2.Value;
        }
    }

    private void btnAvviaAzzeramento_Click(object sender, EventArgs e)
    {
        if (!ProgramData.ComandiComunicazione.CheckConnected()) RJMessageBox.ShowError(ResourceTranslation.NonOnline);
        axisSelected?.WriteRegisterOnlineSYNC("Rcmdwr", 512);
    }

    /// <summary>
    /// Writes the chosen homing mode to Rhmode only for user changes, when the list has focus.
    /// </summary>
    private void cbTipoAzzeramento_Online_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.ActiveControl == cbTipoAzzeramento_Online)
        {
            var value = cbTipoAzzeramento_Online.GetComboBoxKvAs<EnumHomeModes>();
            axisSelected?.WriteRegisterOnlineSYNC("Rhmode", (decimal)value);
        }
    }

    private void btnCorrenteNominale_Click(object sender, EventArgs e)
    {
        axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 2);
    }

    private void btnCorrenteRidotta_Click(object sender, EventArgs e)
    {
        axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 1);
    }

    private void btnCorrenteBoost_Click(object sender, EventArgs e)
    {
        axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 3);
    }

    /// <summary>
    /// Toggles bit 3 of Rhwconfig with a read-modify-write, so the other bits keep their current
    /// online values.
    /// </summary>
    private void btnResetFasatura_Click(object sender, EventArgs e)
    {
        if (axisSelected != null)
        {
            var rhwconfig = axisSelected.GetRegisterOnlineValue<UInt16>("Rhwconfig");
            rhwconfig = rhwconfig.SetBit(3, !rhwconfig.GetBit(3));
            axisSelected.WriteRegisterOnlineSYNC("Rhwconfig", rhwconfig);
        }
    }

    private void btnSpostaSpeciale_Click(object sender, EventArgs e)
    {
        if (ParentForm is chfrmProject parent)
        {
            parent.SetFunctionPage(chfrmProject.PageType.ComandiMovimentoSpeciale, null);
        }
    }

    /// <summary>
    /// Ctrl+NumPad shortcuts in the read-only log box: 9 enable, 7 disable, 6 forward, 4 backward,
    /// 5 stop, 8 speed up and 2 speed down.
    /// </summary>
    private void tbInputs_KeyDown(object sender, KeyEventArgs e)
    {
        if (Control.ModifierKeys.HasFlag(Keys.Control))
        {
            if (e.KeyCode == Keys.NumPad7)
            {
                JogDisableDrive();
            }

            if (e.KeyCode == Keys.NumPad9)
            {
                JogEnableDrive();
            }

            if (e.KeyCode == Keys.NumPad5)
            {
                JogStop();
            }

            if (e.KeyCode == Keys.NumPad4)
            {
                JogIndietro();
            }

            if (e.KeyCode == Keys.NumPad6)
            {
                JogAvanti();
            }

            if (e.KeyCode == Keys.NumPad8)
            {
                JogSpeedUp();
            }

            if (e.KeyCode == Keys.NumPad2)
            {
                JogSpeedDown();
            }
        }
    }

    /// <summary>
    /// Disposing components also disposes timerRefresh, which InitializeComponent creates inside
    /// that container.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timerRefresh;
    private RJPanel pnlMain;
    private RJLabel lblTitle;
    private ucGrigliaRegistri ucGrigliaRegistri1;
    private ucDriveStatus ucDriveStatus1;
    private RJButton btnAbilitaDrive;
    private GroupBox groupBox1;
    private RJButton btnDisabilitaDrive;
    private TableLayoutPanel tableLayoutPanel1;
    private RJTextBox tbFilter;
    private RJButton btnAddRegister;
    private RJComboBox cbSelectRegister;
    private GroupBox gbManualCommands;
    private RJButton btnJogStop;
    private RJButton btnJogAvanti;
    private RJButton btnJogIndietro;
    private RJLabel rjLabel4;
    private RJLabel rjLabel5;
    private RJLabel rjLabel3;
    private RJLabel rjLabel2;
    private RJLabel rjLabel6;
    private RJLabel rjLabel7;
    private RJLabel rjLabel1;
    private RJLabel rjLabel8;
    private RJLabel rjLabel10;
    private RJLabel rjLabel11;
    private RJLabel rjLabel12;
    private RJLabel rjLabel13;
    private RJButton btnAllarmi;
    private GroupBox gbMoveParameters;
    private RJButton btnAbort;
    private RJButton btnCancellaAllarmi;
    private GroupBox gbHoming;
    private RJLabel rjLabel16;
    private RJLabel rjLabel17;
    private RJLabel rjLabel20;
    private RJLabel rjLabel21;
    private RJLabel rjLabel22;
    private RJLabel rjLabel23;
    private RJLabel rjLabel24;
    private RJLabel rjLabel25;
    private RJButton btnAvviaAzzeramento;
    private RJButton btnResetFasatura;
    private GroupBox gbMovePositions;
    private RJButton btnSpostaRelativoPositivo;
    private RJButton btnVaiQuota1;
    private ucRegisterTextBox ucQuotaRelativa;
    private ucRegisterTextBox ucQuotaAssoluta1;
    private RJLabel rjLabel18;
    private ucRegisterTextBox ucQuotaAssoluta2;
    private RJButton btnVaiQuota2;
    private RJButton btnSpostaRelativoNegativo;
    private GroupBox groupBox6;
    private RJLabel rjLabel28;
    private RJLabel rjLabel29;
    private RJButton btnCorrenteBoost;
    private RJButton btnCorrenteRidotta;
    private RJButton btnCorrenteNominale;
    private GroupBox gbPlotter;
    private Q.Chart.MyChart chartPosition;
    private RJPanel pnlComandi;
    private RJPanel pnlRegisters;
    private RJLabel rjLabel36;
    private RJLabel rjLabel34;
    private RJLabel rjLabel35;
    private RJLabel rjLabel31;
    private RJLabel rjLabel40;
    private RJLabel rjLabel38;
    private RJLabel rjLabel39;
    private RJLabel rjLabel37;
    private ucRegisterTextBox ucRdecpro_Online;
    private ucRegisterTextBox ucRdeceme_Online;
    private ucRegisterTextBox ucRdec_Online;
    private ucRegisterTextBox ucRaccpro_Online;
    private ucRegisterTextBox ucRacc_Online;
    private ucRegisterTextBox ucRvss_Online;
    private ucRegisterTextBox ucRvel_Online;
    private ucRegisterTextBox ucRegisterRhtimcoll_Online;
    private ucRegisterTextBox ucRegisterRhcurcoll_Online;
    private ucRegisterTextBox ucRegisterRhofs_Online;
    private ucRegisterTextBox ucRegisterRhmaxspc_Online;
    private ucRegisterTextBox ucRhacc_Online;
    private ucRegisterTextBox ucRhvl_Online;
    private ucRegisterTextBox ucRhvh_Online;
    private RJPanel pnlStato;
    private ucRegisterTextBox ucRcurred_Online;
    private ucRegisterTextBox ucRcurnom_Online;
    private ucRegisterTextBox ucRcurboost_Online;
    private RJLabel rjLabel33;
    private RJLabel rjLabel32;
    private RJComboBox cbTipoAzzeramento_Online;
    private RJLabel rjLabel47;
    private RJLabel rjLabel26;
    private ucRegisterTextBox ucRegisterRhpos_Online;
    private RJLabel rjLabel19;
    private RJLabel rjLabel15;
    private RJButton btnPlotSelector;
    private RJLabel rjLabel27;
    private RJLabel rjLabel44;
    private RJLabel rjLabel43;
    private RJLabel rjLabel30;
    private RJLabel rjLabel45;
    private RJLabel rjLabel41;
    private RJLabel rjLabel14;
    private RJLabel rjLabel46;
    private RJButton btnMostraFormAvvio;
    private Q.Chart.MyChart chartQuick;
    private RJButton btnCommandsDisabled;
    private RJButton btnSpostaSpeciale;
    private TextBox tbInputs;

    /// <summary>
    /// Builds the layout and wires every event handler; it also sets the 50 ms timer interval,
    /// which the tick uses as the chart's time step.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComandiMovimento));
        timerRefresh = new System.Windows.Forms.Timer(components);
        pnlMain = new RJPanel();
        btnMostraFormAvvio = new RJButton();
        pnlRegisters = new RJPanel();
        ucGrigliaRegistri1 = new ucGrigliaRegistri();
        tableLayoutPanel1 = new TableLayoutPanel();
        btnAddRegister = new RJButton();
        tbFilter = new RJTextBox();
        cbSelectRegister = new RJComboBox();
        btnPlotSelector = new RJButton();
        pnlStato = new RJPanel();
        ucDriveStatus1 = new ucDriveStatus();
        pnlComandi = new RJPanel();
        btnCommandsDisabled = new RJButton();
        gbPlotter = new GroupBox();
        chartQuick = new Q.Chart.MyChart();
        chartPosition = new Q.Chart.MyChart();
        groupBox6 = new GroupBox();
        btnCorrenteBoost = new RJButton();
        btnCorrenteRidotta = new RJButton();
        btnCorrenteNominale = new RJButton();
        ucRcurred_Online = new ucRegisterTextBox();
        ucRcurnom_Online = new ucRegisterTextBox();
        ucRcurboost_Online = new ucRegisterTextBox();
        rjLabel33 = new RJLabel();
        rjLabel32 = new RJLabel();
        rjLabel28 = new RJLabel();
        gbMovePositions = new GroupBox();
        ucQuotaAssoluta2 = new ucRegisterTextBox();
        btnSpostaSpeciale = new RJButton();
        btnVaiQuota2 = new RJButton();
        ucQuotaRelativa = new ucRegisterTextBox();
        ucQuotaAssoluta1 = new ucRegisterTextBox();
        btnSpostaRelativoNegativo = new RJButton();
        btnSpostaRelativoPositivo = new RJButton();
        btnVaiQuota1 = new RJButton();
        rjLabel26 = new RJLabel();
        rjLabel29 = new RJLabel();
        rjLabel18 = new RJLabel();
        gbHoming = new GroupBox();
        cbTipoAzzeramento_Online = new RJComboBox();
        rjLabel45 = new RJLabel();
        btnAvviaAzzeramento = new RJButton();
        rjLabel41 = new RJLabel();
        ucRegisterRhpos_Online = new ucRegisterTextBox();
        rjLabel46 = new RJLabel();
        rjLabel14 = new RJLabel();
        ucRegisterRhtimcoll_Online = new ucRegisterTextBox();
        ucRegisterRhcurcoll_Online = new ucRegisterTextBox();
        rjLabel40 = new RJLabel();
        ucRegisterRhofs_Online = new ucRegisterTextBox();
        rjLabel38 = new RJLabel();
        ucRegisterRhmaxspc_Online = new ucRegisterTextBox();
        rjLabel19 = new RJLabel();
        rjLabel36 = new RJLabel();
        rjLabel34 = new RJLabel();
        rjLabel15 = new RJLabel();
        rjLabel39 = new RJLabel();
        ucRhacc_Online = new ucRegisterTextBox();
        rjLabel37 = new RJLabel();
        rjLabel20 = new RJLabel();
        rjLabel35 = new RJLabel();
        ucRhvl_Online = new ucRegisterTextBox();
        rjLabel31 = new RJLabel();
        rjLabel22 = new RJLabel();
        rjLabel21 = new RJLabel();
        rjLabel47 = new RJLabel();
        rjLabel23 = new RJLabel();
        ucRhvh_Online = new ucRegisterTextBox();
        rjLabel24 = new RJLabel();
        rjLabel25 = new RJLabel();
        gbMoveParameters = new GroupBox();
        rjLabel44 = new RJLabel();
        rjLabel43 = new RJLabel();
        rjLabel30 = new RJLabel();
        rjLabel27 = new RJLabel();
        ucRdecpro_Online = new ucRegisterTextBox();
        rjLabel12 = new RJLabel();
        rjLabel13 = new RJLabel();
        ucRdeceme_Online = new ucRegisterTextBox();
        rjLabel16 = new RJLabel();
        rjLabel17 = new RJLabel();
        ucRdec_Online = new ucRegisterTextBox();
        rjLabel11 = new RJLabel();
        ucRaccpro_Online = new ucRegisterTextBox();
        rjLabel10 = new RJLabel();
        rjLabel1 = new RJLabel();
        rjLabel8 = new RJLabel();
        ucRacc_Online = new ucRegisterTextBox();
        rjLabel6 = new RJLabel();
        rjLabel7 = new RJLabel();
        ucRvss_Online = new ucRegisterTextBox();
        rjLabel4 = new RJLabel();
        rjLabel5 = new RJLabel();
        ucRvel_Online = new ucRegisterTextBox();
        rjLabel3 = new RJLabel();
        rjLabel2 = new RJLabel();
        gbManualCommands = new GroupBox();
        tbInputs = new TextBox();
        btnAbort = new RJButton();
        btnJogStop = new RJButton();
        btnJogAvanti = new RJButton();
        btnJogIndietro = new RJButton();
        groupBox1 = new GroupBox();
        btnResetFasatura = new RJButton();
        btnCancellaAllarmi = new RJButton();
        btnAbilitaDrive = new RJButton();
        btnAllarmi = new RJButton();
        btnDisabilitaDrive = new RJButton();
        lblTitle = new RJLabel();
        pnlMain.SuspendLayout();
        pnlRegisters.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        pnlStato.SuspendLayout();
        pnlComandi.SuspendLayout();
        gbPlotter.SuspendLayout();
        groupBox6.SuspendLayout();
        gbMovePositions.SuspendLayout();
        gbHoming.SuspendLayout();
        gbMoveParameters.SuspendLayout();
        gbManualCommands.SuspendLayout();
        groupBox1.SuspendLayout();
        SuspendLayout();
        // 
        // timerRefresh
        // 
        timerRefresh.Interval = 50;
        timerRefresh.Tick += timerRefresh_Tick;
        // 
        // pnlMain
        // 
        resources.ApplyResources(pnlMain, "pnlMain");
        pnlMain.BackColor = Color.FromArgb(250, 252, 253);
        pnlMain.BorderRadius = 0;
        pnlMain.BorderSize = 1;
        pnlMain.Controls.Add(btnMostraFormAvvio);
        pnlMain.Controls.Add(pnlRegisters);
        pnlMain.Controls.Add(pnlStato);
        pnlMain.Controls.Add(pnlComandi);
        pnlMain.Controls.Add(lblTitle);
        pnlMain.Customizable = false;
        pnlMain.Name = "pnlMain";
        // 
        // btnMostraFormAvvio
        // 
        btnMostraFormAvvio.BackColor = Color.FromArgb(250, 252, 253);
        btnMostraFormAvvio.BorderColor = Color.Black;
        btnMostraFormAvvio.BorderRadius = 0;
        btnMostraFormAvvio.BorderSize = 0;
        btnMostraFormAvvio.Design = (ButtonDesign)6;
        btnMostraFormAvvio.FlatAppearance.BorderSize = 0;
        btnMostraFormAvvio.FlatAppearance.MouseDownBackColor = Color.FromArgb(235, 236, 237);
        btnMostraFormAvvio.FlatAppearance.MouseOverBackColor = Color.FromArgb(220, 221, 222);
        resources.ApplyResources(btnMostraFormAvvio, "btnMostraFormAvvio");
        btnMostraFormAvvio.ForeColor = Color.FromArgb(234, 79, 82);
        btnMostraFormAvvio.IconChar = IconChar.None;
        btnMostraFormAvvio.IconColor = Color.White;
        btnMostraFormAvvio.IconFont = IconFont.Auto;
        btnMostraFormAvvio.IconSize = 24;
        btnMostraFormAvvio.Name = "btnMostraFormAvvio";
        btnMostraFormAvvio.Style = (ControlStyle)1;
        btnMostraFormAvvio.UseVisualStyleBackColor = false;
        btnMostraFormAvvio.Click += btnMostraFormAvvio_Click;
        // 
        // pnlRegisters
        // 
        pnlRegisters.BackColor = Color.FromArgb(250, 252, 253);
        pnlRegisters.BorderRadius = 10;
        pnlRegisters.BorderSize = 2;
        pnlRegisters.Controls.Add(ucGrigliaRegistri1);
        pnlRegisters.Controls.Add(tableLayoutPanel1);
        pnlRegisters.Customizable = false;
        resources.ApplyResources(pnlRegisters, "pnlRegisters");
        pnlRegisters.Name = "pnlRegisters";
        // 
        // ucGrigliaRegistri1
        // 
        resources.ApplyResources(ucGrigliaRegistri1, "ucGrigliaRegistri1");
        ucGrigliaRegistri1.FilterGroup = ucGrigliaRegistri.EnumFilterGroup.REGISTERS;
        ucGrigliaRegistri1.Name = "ucGrigliaRegistri1";
        ucGrigliaRegistri1.SearchText = "";
        // 
        // tableLayoutPanel1
        // 
        resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
        tableLayoutPanel1.Controls.Add(btnAddRegister, 2, 0);
        tableLayoutPanel1.Controls.Add(tbFilter, 0, 0);
        tableLayoutPanel1.Controls.Add(cbSelectRegister, 1, 0);
        tableLayoutPanel1.Controls.Add(btnPlotSelector, 3, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        // 
        // btnAddRegister
        // 
        btnAddRegister.BackColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(btnAddRegister, "btnAddRegister");
        btnAddRegister.BorderColor = Color.FromArgb(31, 121, 180);
        btnAddRegister.BorderRadius = 0;
        btnAddRegister.BorderSize = 1;
        btnAddRegister.Design = (ButtonDesign)0;
        btnAddRegister.FlatAppearance.BorderSize = 0;
        btnAddRegister.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnAddRegister.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        btnAddRegister.ForeColor = Color.White;
        btnAddRegister.IconChar = IconChar.Plus;
        btnAddRegister.IconColor = Color.White;
        btnAddRegister.IconFont = IconFont.Auto;
        btnAddRegister.IconSize = 24;
        btnAddRegister.Name = "btnAddRegister";
        btnAddRegister.Style = (ControlStyle)1;
        btnAddRegister.UseVisualStyleBackColor = false;
        btnAddRegister.Click += btnAddRegister_Click;
        // 
        // tbFilter
        // 
        resources.ApplyResources(tbFilter, "tbFilter");
        tbFilter.BackColor = Color.FromArgb(240, 245, 249);
        tbFilter.BorderColor = Color.FromArgb(132, 129, 132);
        tbFilter.BorderFocusColor = Color.FromArgb(64, 141, 191);
        tbFilter.BorderRadius = 0;
        tbFilter.BorderSize = 2;
        tbFilter.Customizable = false;
        tbFilter.ForeColor = Color.FromArgb(132, 129, 132);
        tbFilter.MultiLine = false;
        tbFilter.Name = "tbFilter";
        tbFilter.NumericOnly = false;
        tbFilter.PasswordChar = false;
        tbFilter.PlaceHolderColor = Color.DarkGray;
        tbFilter.PlaceHolderText = "Ricerca...";
        tbFilter.Style = (TextBoxStyle)0;
        tbFilter.TextAligment = HorizontalAlignment.Left;
        tbFilter.onTextChanged += tbFilter_onTextChanged;
        tbFilter.KeyDown += tbFilter_KeyDown;
        tbFilter.KeyPress += tbFilter_KeyPress;
        tbFilter.PreviewKeyDown += tbFilter_PreviewKeyDown;
        // 
        // cbSelectRegister
        // 
        resources.ApplyResources(cbSelectRegister, "cbSelectRegister");
        cbSelectRegister.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbSelectRegister.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbSelectRegister.BackColor = Color.FromArgb(240, 245, 249);
        cbSelectRegister.BorderColor = Color.FromArgb(132, 129, 132);
        cbSelectRegister.BorderRadius = 0;
        cbSelectRegister.BorderSize = 1;
        cbSelectRegister.Customizable = false;
        cbSelectRegister.DataSource = null;
        cbSelectRegister.DropDownBackColor = Color.FromArgb(250, 252, 253);
        cbSelectRegister.DropDownStyle = ComboBoxStyle.DropDown;
        cbSelectRegister.DropDownTextColor = Color.FromArgb(132, 129, 132);
        cbSelectRegister.IconColor = Color.FromArgb(31, 121, 180);
        cbSelectRegister.Name = "cbSelectRegister";
        cbSelectRegister.SelectedIndex = -1;
        cbSelectRegister.Style = (ControlStyle)0;
        cbSelectRegister.Texts = "";
        // 
        // btnPlotSelector
        // 
        btnPlotSelector.BackColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(btnPlotSelector, "btnPlotSelector");
        btnPlotSelector.BorderColor = Color.FromArgb(31, 121, 180);
        btnPlotSelector.BorderRadius = 0;
        btnPlotSelector.BorderSize = 1;
        btnPlotSelector.Design = (ButtonDesign)0;
        btnPlotSelector.FlatAppearance.BorderSize = 0;
        btnPlotSelector.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnPlotSelector.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        btnPlotSelector.ForeColor = Color.White;
        btnPlotSelector.IconChar = (IconChar)983338;
        btnPlotSelector.IconColor = Color.White;
        btnPlotSelector.IconFont = IconFont.Auto;
        btnPlotSelector.IconSize = 24;
        btnPlotSelector.Name = "btnPlotSelector";
        btnPlotSelector.Style = (ControlStyle)1;
        btnPlotSelector.UseVisualStyleBackColor = false;
        btnPlotSelector.Click += btnPlotSelector_Click;
        // 
        // pnlStato
        // 
        pnlStato.BackColor = Color.FromArgb(250, 252, 253);
        pnlStato.BorderRadius = 10;
        pnlStato.BorderSize = 2;
        pnlStato.Controls.Add(ucDriveStatus1);
        pnlStato.Customizable = false;
        resources.ApplyResources(pnlStato, "pnlStato");
        pnlStato.Name = "pnlStato";
        // 
        // ucDriveStatus1
        // 
        resources.ApplyResources(ucDriveStatus1, "ucDriveStatus1");
        ucDriveStatus1.Name = "ucDriveStatus1";
        // 
        // pnlComandi
        // 
        resources.ApplyResources(pnlComandi, "pnlComandi");
        pnlComandi.BackColor = Color.FromArgb(250, 252, 253);
        pnlComandi.BorderRadius = 10;
        pnlComandi.BorderSize = 2;
        pnlComandi.Controls.Add(btnCommandsDisabled);
        pnlComandi.Controls.Add(gbPlotter);
        pnlComandi.Controls.Add(groupBox6);
        pnlComandi.Controls.Add(gbMovePositions);
        pnlComandi.Controls.Add(gbHoming);
        pnlComandi.Controls.Add(gbMoveParameters);
        pnlComandi.Controls.Add(gbManualCommands);
        pnlComandi.Controls.Add(groupBox1);
        pnlComandi.Customizable = false;
        pnlComandi.Name = "pnlComandi";
        // 
        // btnCommandsDisabled
        // 
        btnCommandsDisabled.BackColor = Color.FromArgb(241, 136, 44);
        btnCommandsDisabled.BorderColor = Color.Black;
        btnCommandsDisabled.BorderRadius = 0;
        btnCommandsDisabled.BorderSize = 0;
        btnCommandsDisabled.Design = (ButtonDesign)6;
        btnCommandsDisabled.FlatAppearance.BorderSize = 0;
        btnCommandsDisabled.FlatAppearance.MouseDownBackColor = Color.FromArgb(226, 127, 41);
        btnCommandsDisabled.FlatAppearance.MouseOverBackColor = Color.FromArgb(212, 119, 38);
        resources.ApplyResources(btnCommandsDisabled, "btnCommandsDisabled");
        btnCommandsDisabled.ForeColor = Color.White;
        btnCommandsDisabled.IconChar = IconChar.None;
        btnCommandsDisabled.IconColor = Color.White;
        btnCommandsDisabled.IconFont = IconFont.Auto;
        btnCommandsDisabled.IconSize = 24;
        btnCommandsDisabled.Name = "btnCommandsDisabled";
        btnCommandsDisabled.Style = (ControlStyle)1;
        btnCommandsDisabled.UseVisualStyleBackColor = false;
        btnCommandsDisabled.Click += btnCommandsDisabled_Click;
        // 
        // gbPlotter
        // 
        gbPlotter.Controls.Add(chartQuick);
        gbPlotter.Controls.Add(chartPosition);
        resources.ApplyResources(gbPlotter, "gbPlotter");
        gbPlotter.Name = "gbPlotter";
        gbPlotter.TabStop = false;
        // 
        // chartQuick
        // 
        chartQuick.ChartFont = new Font("Verdana", 9F);
        resources.ApplyResources(chartQuick, "chartQuick");
        chartQuick.Name = "chartQuick";
        // 
        // chartPosition
        // 
        chartPosition.ChartFont = new Font("Verdana", 9F);
        resources.ApplyResources(chartPosition, "chartPosition");
        chartPosition.Name = "chartPosition";
        // 
        // groupBox6
        // 
        groupBox6.Controls.Add(btnCorrenteBoost);
        groupBox6.Controls.Add(btnCorrenteRidotta);
        groupBox6.Controls.Add(btnCorrenteNominale);
        groupBox6.Controls.Add(ucRcurred_Online);
        groupBox6.Controls.Add(ucRcurnom_Online);
        groupBox6.Controls.Add(ucRcurboost_Online);
        groupBox6.Controls.Add(rjLabel33);
        groupBox6.Controls.Add(rjLabel32);
        groupBox6.Controls.Add(rjLabel28);
        resources.ApplyResources(groupBox6, "groupBox6");
        groupBox6.Name = "groupBox6";
        groupBox6.TabStop = false;
        // 
        // btnCorrenteBoost
        // 
        btnCorrenteBoost.BackColor = Color.FromArgb(31, 121, 180);
        btnCorrenteBoost.BorderColor = Color.FromArgb(31, 121, 180);
        btnCorrenteBoost.BorderRadius = 0;
        btnCorrenteBoost.BorderSize = 0;
        btnCorrenteBoost.Design = (ButtonDesign)0;
        btnCorrenteBoost.FlatAppearance.BorderSize = 0;
        btnCorrenteBoost.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnCorrenteBoost.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnCorrenteBoost, "btnCorrenteBoost");
        btnCorrenteBoost.ForeColor = Color.White;
        btnCorrenteBoost.IconChar = (IconChar)985204;
        btnCorrenteBoost.IconColor = Color.White;
        btnCorrenteBoost.IconFont = IconFont.Auto;
        btnCorrenteBoost.IconSize = 40;
        btnCorrenteBoost.Name = "btnCorrenteBoost";
        btnCorrenteBoost.Style = (ControlStyle)1;
        btnCorrenteBoost.UseVisualStyleBackColor = false;
        btnCorrenteBoost.Click += btnCorrenteBoost_Click;
        // 
        // btnCorrenteRidotta
        // 
        btnCorrenteRidotta.BackColor = Color.FromArgb(31, 121, 180);
        btnCorrenteRidotta.BorderColor = Color.FromArgb(31, 121, 180);
        btnCorrenteRidotta.BorderRadius = 0;
        btnCorrenteRidotta.BorderSize = 0;
        btnCorrenteRidotta.Design = (ButtonDesign)0;
        btnCorrenteRidotta.FlatAppearance.BorderSize = 0;
        btnCorrenteRidotta.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnCorrenteRidotta.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnCorrenteRidotta, "btnCorrenteRidotta");
        btnCorrenteRidotta.ForeColor = Color.White;
        btnCorrenteRidotta.IconChar = (IconChar)985205;
        btnCorrenteRidotta.IconColor = Color.White;
        btnCorrenteRidotta.IconFont = IconFont.Auto;
        btnCorrenteRidotta.IconSize = 40;
        btnCorrenteRidotta.Name = "btnCorrenteRidotta";
        btnCorrenteRidotta.Style = (ControlStyle)1;
        btnCorrenteRidotta.UseVisualStyleBackColor = false;
        btnCorrenteRidotta.Click += btnCorrenteRidotta_Click;
        // 
        // btnCorrenteNominale
        // 
        btnCorrenteNominale.BackColor = Color.FromArgb(31, 121, 180);
        btnCorrenteNominale.BorderColor = Color.FromArgb(31, 121, 180);
        btnCorrenteNominale.BorderRadius = 0;
        btnCorrenteNominale.BorderSize = 0;
        btnCorrenteNominale.Design = (ButtonDesign)0;
        btnCorrenteNominale.FlatAppearance.BorderSize = 0;
        btnCorrenteNominale.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnCorrenteNominale.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnCorrenteNominale, "btnCorrenteNominale");
        btnCorrenteNominale.ForeColor = Color.White;
        btnCorrenteNominale.IconChar = (IconChar)983706;
        btnCorrenteNominale.IconColor = Color.White;
        btnCorrenteNominale.IconFont = IconFont.Auto;
        btnCorrenteNominale.IconSize = 40;
        btnCorrenteNominale.Name = "btnCorrenteNominale";
        btnCorrenteNominale.Style = (ControlStyle)1;
        btnCorrenteNominale.UseVisualStyleBackColor = false;
        btnCorrenteNominale.Click += btnCorrenteNominale_Click;
        // 
        // ucRcurred_Online
        // 
        ucRcurred_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRcurred_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRcurred_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRcurred_Online.BorderRadius = 0;
        ucRcurred_Online.BorderSize = 2;
        ucRcurred_Online.Customizable = false;
        resources.ApplyResources(ucRcurred_Online, "ucRcurred_Online");
        ucRcurred_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRcurred_Online.MultiLine = false;
        ucRcurred_Online.Name = "ucRcurred_Online";
        ucRcurred_Online.NumericOnly = false;
        ucRcurred_Online.PasswordChar = false;
        ucRcurred_Online.PlaceHolderColor = Color.DarkGray;
        ucRcurred_Online.PlaceHolderText = "";
        ucRcurred_Online.RegisterName = "";
        ucRcurred_Online.Style = (TextBoxStyle)3;
        ucRcurred_Online.TextAligment = HorizontalAlignment.Center;
        ucRcurred_Online.UseOnlineValue = true;
        // 
        // ucRcurnom_Online
        // 
        ucRcurnom_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRcurnom_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRcurnom_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRcurnom_Online.BorderRadius = 0;
        ucRcurnom_Online.BorderSize = 2;
        ucRcurnom_Online.Customizable = false;
        resources.ApplyResources(ucRcurnom_Online, "ucRcurnom_Online");
        ucRcurnom_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRcurnom_Online.MultiLine = false;
        ucRcurnom_Online.Name = "ucRcurnom_Online";
        ucRcurnom_Online.NumericOnly = false;
        ucRcurnom_Online.PasswordChar = false;
        ucRcurnom_Online.PlaceHolderColor = Color.DarkGray;
        ucRcurnom_Online.PlaceHolderText = "";
        ucRcurnom_Online.RegisterName = "";
        ucRcurnom_Online.Style = (TextBoxStyle)3;
        ucRcurnom_Online.TextAligment = HorizontalAlignment.Center;
        ucRcurnom_Online.UseOnlineValue = true;
        // 
        // ucRcurboost_Online
        // 
        ucRcurboost_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRcurboost_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRcurboost_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRcurboost_Online.BorderRadius = 0;
        ucRcurboost_Online.BorderSize = 2;
        ucRcurboost_Online.Customizable = false;
        resources.ApplyResources(ucRcurboost_Online, "ucRcurboost_Online");
        ucRcurboost_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRcurboost_Online.MultiLine = false;
        ucRcurboost_Online.Name = "ucRcurboost_Online";
        ucRcurboost_Online.NumericOnly = false;
        ucRcurboost_Online.PasswordChar = false;
        ucRcurboost_Online.PlaceHolderColor = Color.DarkGray;
        ucRcurboost_Online.PlaceHolderText = "";
        ucRcurboost_Online.RegisterName = "";
        ucRcurboost_Online.Style = (TextBoxStyle)3;
        ucRcurboost_Online.TextAligment = HorizontalAlignment.Center;
        ucRcurboost_Online.UseOnlineValue = true;
        // 
        // rjLabel33
        // 
        resources.ApplyResources(rjLabel33, "rjLabel33");
        rjLabel33.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel33.LinkLabel = false;
        rjLabel33.Name = "rjLabel33";
        rjLabel33.Style = (LabelStyle)0;
        // 
        // rjLabel32
        // 
        resources.ApplyResources(rjLabel32, "rjLabel32");
        rjLabel32.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel32.LinkLabel = false;
        rjLabel32.Name = "rjLabel32";
        rjLabel32.Style = (LabelStyle)0;
        // 
        // rjLabel28
        // 
        resources.ApplyResources(rjLabel28, "rjLabel28");
        rjLabel28.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel28.LinkLabel = false;
        rjLabel28.Name = "rjLabel28";
        rjLabel28.Style = (LabelStyle)0;
        // 
        // gbMovePositions
        // 
        gbMovePositions.Controls.Add(ucQuotaAssoluta2);
        gbMovePositions.Controls.Add(btnSpostaSpeciale);
        gbMovePositions.Controls.Add(btnVaiQuota2);
        gbMovePositions.Controls.Add(ucQuotaRelativa);
        gbMovePositions.Controls.Add(ucQuotaAssoluta1);
        gbMovePositions.Controls.Add(btnSpostaRelativoNegativo);
        gbMovePositions.Controls.Add(btnSpostaRelativoPositivo);
        gbMovePositions.Controls.Add(btnVaiQuota1);
        gbMovePositions.Controls.Add(rjLabel26);
        gbMovePositions.Controls.Add(rjLabel29);
        gbMovePositions.Controls.Add(rjLabel18);
        resources.ApplyResources(gbMovePositions, "gbMovePositions");
        gbMovePositions.Name = "gbMovePositions";
        gbMovePositions.TabStop = false;
        // 
        // ucQuotaAssoluta2
        // 
        ucQuotaAssoluta2.BackColor = Color.FromArgb(240, 245, 249);
        ucQuotaAssoluta2.BorderColor = Color.FromArgb(31, 121, 180);
        ucQuotaAssoluta2.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucQuotaAssoluta2.BorderRadius = 0;
        ucQuotaAssoluta2.BorderSize = 2;
        ucQuotaAssoluta2.Customizable = false;
        resources.ApplyResources(ucQuotaAssoluta2, "ucQuotaAssoluta2");
        ucQuotaAssoluta2.ForeColor = Color.FromArgb(132, 129, 132);
        ucQuotaAssoluta2.MultiLine = false;
        ucQuotaAssoluta2.Name = "ucQuotaAssoluta2";
        ucQuotaAssoluta2.NumericOnly = false;
        ucQuotaAssoluta2.PasswordChar = false;
        ucQuotaAssoluta2.PlaceHolderColor = Color.DarkGray;
        ucQuotaAssoluta2.PlaceHolderText = "";
        ucQuotaAssoluta2.RegisterName = "";
        ucQuotaAssoluta2.Style = (TextBoxStyle)3;
        ucQuotaAssoluta2.TextAligment = HorizontalAlignment.Center;
        ucQuotaAssoluta2.UseOnlineValue = true;
        ucQuotaAssoluta2.onTextChanged += ucQuote_onTextChanged;
        // 
        // btnSpostaSpeciale
        // 
        btnSpostaSpeciale.BackColor = Color.FromArgb(31, 121, 180);
        btnSpostaSpeciale.BorderColor = Color.FromArgb(31, 121, 180);
        btnSpostaSpeciale.BorderRadius = 0;
        btnSpostaSpeciale.BorderSize = 0;
        btnSpostaSpeciale.Design = (ButtonDesign)0;
        btnSpostaSpeciale.FlatAppearance.BorderSize = 0;
        btnSpostaSpeciale.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnSpostaSpeciale.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnSpostaSpeciale, "btnSpostaSpeciale");
        btnSpostaSpeciale.ForeColor = Color.White;
        btnSpostaSpeciale.IconChar = (IconChar)983617;
        btnSpostaSpeciale.IconColor = Color.White;
        btnSpostaSpeciale.IconFont = IconFont.Auto;
        btnSpostaSpeciale.IconSize = 30;
        btnSpostaSpeciale.Name = "btnSpostaSpeciale";
        btnSpostaSpeciale.Style = (ControlStyle)1;
        btnSpostaSpeciale.UseVisualStyleBackColor = false;
        btnSpostaSpeciale.Click += btnSpostaSpeciale_Click;
        // 
        // btnVaiQuota2
        // 
        btnVaiQuota2.BackColor = Color.FromArgb(31, 121, 180);
        btnVaiQuota2.BorderColor = Color.FromArgb(31, 121, 180);
        btnVaiQuota2.BorderRadius = 0;
        btnVaiQuota2.BorderSize = 0;
        btnVaiQuota2.Design = (ButtonDesign)0;
        btnVaiQuota2.FlatAppearance.BorderSize = 0;
        btnVaiQuota2.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnVaiQuota2.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnVaiQuota2, "btnVaiQuota2");
        btnVaiQuota2.ForeColor = Color.White;
        btnVaiQuota2.IconChar = (IconChar)984451;
        btnVaiQuota2.IconColor = Color.White;
        btnVaiQuota2.IconFont = IconFont.Auto;
        btnVaiQuota2.IconSize = 24;
        btnVaiQuota2.Name = "btnVaiQuota2";
        btnVaiQuota2.Style = (ControlStyle)1;
        btnVaiQuota2.UseVisualStyleBackColor = false;
        btnVaiQuota2.Click += btnVaiQuota2_Click;
        // 
        // ucQuotaRelativa
        // 
        ucQuotaRelativa.BackColor = Color.FromArgb(240, 245, 249);
        ucQuotaRelativa.BorderColor = Color.FromArgb(31, 121, 180);
        ucQuotaRelativa.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucQuotaRelativa.BorderRadius = 0;
        ucQuotaRelativa.BorderSize = 2;
        ucQuotaRelativa.Customizable = false;
        resources.ApplyResources(ucQuotaRelativa, "ucQuotaRelativa");
        ucQuotaRelativa.ForeColor = Color.FromArgb(132, 129, 132);
        ucQuotaRelativa.MultiLine = false;
        ucQuotaRelativa.Name = "ucQuotaRelativa";
        ucQuotaRelativa.NumericOnly = false;
        ucQuotaRelativa.PasswordChar = false;
        ucQuotaRelativa.PlaceHolderColor = Color.DarkGray;
        ucQuotaRelativa.PlaceHolderText = "";
        ucQuotaRelativa.RegisterName = "";
        ucQuotaRelativa.Style = (TextBoxStyle)3;
        ucQuotaRelativa.TextAligment = HorizontalAlignment.Center;
        ucQuotaRelativa.UseOnlineValue = true;
        ucQuotaRelativa.onTextChanged += ucQuote_onTextChanged;
        // 
        // ucQuotaAssoluta1
        // 
        ucQuotaAssoluta1.BackColor = Color.FromArgb(240, 245, 249);
        ucQuotaAssoluta1.BorderColor = Color.FromArgb(31, 121, 180);
        ucQuotaAssoluta1.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucQuotaAssoluta1.BorderRadius = 0;
        ucQuotaAssoluta1.BorderSize = 2;
        ucQuotaAssoluta1.Customizable = false;
        resources.ApplyResources(ucQuotaAssoluta1, "ucQuotaAssoluta1");
        ucQuotaAssoluta1.ForeColor = Color.FromArgb(132, 129, 132);
        ucQuotaAssoluta1.MultiLine = false;
        ucQuotaAssoluta1.Name = "ucQuotaAssoluta1";
        ucQuotaAssoluta1.NumericOnly = false;
        ucQuotaAssoluta1.PasswordChar = false;
        ucQuotaAssoluta1.PlaceHolderColor = Color.DarkGray;
        ucQuotaAssoluta1.PlaceHolderText = "";
        ucQuotaAssoluta1.RegisterName = "";
        ucQuotaAssoluta1.Style = (TextBoxStyle)3;
        ucQuotaAssoluta1.TextAligment = HorizontalAlignment.Center;
        ucQuotaAssoluta1.UseOnlineValue = true;
        ucQuotaAssoluta1.onTextChanged += ucQuote_onTextChanged;
        // 
        // btnSpostaRelativoNegativo
        // 
        btnSpostaRelativoNegativo.BackColor = Color.FromArgb(31, 121, 180);
        btnSpostaRelativoNegativo.BorderColor = Color.FromArgb(31, 121, 180);
        btnSpostaRelativoNegativo.BorderRadius = 0;
        btnSpostaRelativoNegativo.BorderSize = 0;
        btnSpostaRelativoNegativo.Design = (ButtonDesign)0;
        btnSpostaRelativoNegativo.FlatAppearance.BorderSize = 0;
        btnSpostaRelativoNegativo.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnSpostaRelativoNegativo.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnSpostaRelativoNegativo, "btnSpostaRelativoNegativo");
        btnSpostaRelativoNegativo.ForeColor = Color.White;
        btnSpostaRelativoNegativo.IconChar = (IconChar)983927;
        btnSpostaRelativoNegativo.IconColor = Color.White;
        btnSpostaRelativoNegativo.IconFont = IconFont.Auto;
        btnSpostaRelativoNegativo.IconSize = 30;
        btnSpostaRelativoNegativo.Name = "btnSpostaRelativoNegativo";
        btnSpostaRelativoNegativo.Style = (ControlStyle)1;
        btnSpostaRelativoNegativo.UseVisualStyleBackColor = false;
        btnSpostaRelativoNegativo.Click += btnSpostaRelativoNegativo_Click;
        // 
        // btnSpostaRelativoPositivo
        // 
        btnSpostaRelativoPositivo.BackColor = Color.FromArgb(31, 121, 180);
        btnSpostaRelativoPositivo.BorderColor = Color.FromArgb(31, 121, 180);
        btnSpostaRelativoPositivo.BorderRadius = 0;
        btnSpostaRelativoPositivo.BorderSize = 0;
        btnSpostaRelativoPositivo.Design = (ButtonDesign)0;
        btnSpostaRelativoPositivo.FlatAppearance.BorderSize = 0;
        btnSpostaRelativoPositivo.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnSpostaRelativoPositivo.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnSpostaRelativoPositivo, "btnSpostaRelativoPositivo");
        btnSpostaRelativoPositivo.ForeColor = Color.White;
        btnSpostaRelativoPositivo.IconChar = (IconChar)984089;
        btnSpostaRelativoPositivo.IconColor = Color.White;
        btnSpostaRelativoPositivo.IconFont = IconFont.Auto;
        btnSpostaRelativoPositivo.IconSize = 30;
        btnSpostaRelativoPositivo.Name = "btnSpostaRelativoPositivo";
        btnSpostaRelativoPositivo.Style = (ControlStyle)1;
        btnSpostaRelativoPositivo.UseVisualStyleBackColor = false;
        btnSpostaRelativoPositivo.Click += btnSpostaRelativoPositivo_Click;
        // 
        // btnVaiQuota1
        // 
        btnVaiQuota1.BackColor = Color.FromArgb(31, 121, 180);
        btnVaiQuota1.BorderColor = Color.FromArgb(31, 121, 180);
        btnVaiQuota1.BorderRadius = 0;
        btnVaiQuota1.BorderSize = 0;
        btnVaiQuota1.Design = (ButtonDesign)0;
        btnVaiQuota1.FlatAppearance.BorderSize = 0;
        btnVaiQuota1.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnVaiQuota1.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnVaiQuota1, "btnVaiQuota1");
        btnVaiQuota1.ForeColor = Color.White;
        btnVaiQuota1.IconChar = (IconChar)984451;
        btnVaiQuota1.IconColor = Color.White;
        btnVaiQuota1.IconFont = IconFont.Auto;
        btnVaiQuota1.IconSize = 24;
        btnVaiQuota1.Name = "btnVaiQuota1";
        btnVaiQuota1.Style = (ControlStyle)1;
        btnVaiQuota1.UseVisualStyleBackColor = false;
        btnVaiQuota1.Click += btnVaiQuota1_Click;
        // 
        // rjLabel26
        // 
        resources.ApplyResources(rjLabel26, "rjLabel26");
        rjLabel26.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel26.LinkLabel = false;
        rjLabel26.Name = "rjLabel26";
        rjLabel26.Style = (LabelStyle)0;
        // 
        // rjLabel29
        // 
        resources.ApplyResources(rjLabel29, "rjLabel29");
        rjLabel29.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel29.LinkLabel = false;
        rjLabel29.Name = "rjLabel29";
        rjLabel29.Style = (LabelStyle)0;
        // 
        // rjLabel18
        // 
        resources.ApplyResources(rjLabel18, "rjLabel18");
        rjLabel18.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel18.LinkLabel = false;
        rjLabel18.Name = "rjLabel18";
        rjLabel18.Style = (LabelStyle)0;
        // 
        // gbHoming
        // 
        gbHoming.Controls.Add(cbTipoAzzeramento_Online);
        gbHoming.Controls.Add(rjLabel45);
        gbHoming.Controls.Add(btnAvviaAzzeramento);
        gbHoming.Controls.Add(rjLabel41);
        gbHoming.Controls.Add(ucRegisterRhpos_Online);
        gbHoming.Controls.Add(rjLabel46);
        gbHoming.Controls.Add(rjLabel14);
        gbHoming.Controls.Add(ucRegisterRhtimcoll_Online);
        gbHoming.Controls.Add(ucRegisterRhcurcoll_Online);
        gbHoming.Controls.Add(rjLabel40);
        gbHoming.Controls.Add(ucRegisterRhofs_Online);
        gbHoming.Controls.Add(rjLabel38);
        gbHoming.Controls.Add(ucRegisterRhmaxspc_Online);
        gbHoming.Controls.Add(rjLabel19);
        gbHoming.Controls.Add(rjLabel36);
        gbHoming.Controls.Add(rjLabel34);
        gbHoming.Controls.Add(rjLabel15);
        gbHoming.Controls.Add(rjLabel39);
        gbHoming.Controls.Add(ucRhacc_Online);
        gbHoming.Controls.Add(rjLabel37);
        gbHoming.Controls.Add(rjLabel20);
        gbHoming.Controls.Add(rjLabel35);
        gbHoming.Controls.Add(ucRhvl_Online);
        gbHoming.Controls.Add(rjLabel31);
        gbHoming.Controls.Add(rjLabel22);
        gbHoming.Controls.Add(rjLabel21);
        gbHoming.Controls.Add(rjLabel47);
        gbHoming.Controls.Add(rjLabel23);
        gbHoming.Controls.Add(ucRhvh_Online);
        gbHoming.Controls.Add(rjLabel24);
        gbHoming.Controls.Add(rjLabel25);
        resources.ApplyResources(gbHoming, "gbHoming");
        gbHoming.Name = "gbHoming";
        gbHoming.TabStop = false;
        // 
        // cbTipoAzzeramento_Online
        // 
        cbTipoAzzeramento_Online.AutoCompleteMode = AutoCompleteMode.None;
        cbTipoAzzeramento_Online.AutoCompleteSource = AutoCompleteSource.None;
        cbTipoAzzeramento_Online.BackColor = Color.FromArgb(240, 245, 249);
        cbTipoAzzeramento_Online.BorderColor = Color.FromArgb(132, 129, 132);
        cbTipoAzzeramento_Online.BorderRadius = 0;
        cbTipoAzzeramento_Online.BorderSize = 1;
        cbTipoAzzeramento_Online.Customizable = false;
        cbTipoAzzeramento_Online.DataSource = null;
        cbTipoAzzeramento_Online.DropDownBackColor = Color.FromArgb(250, 252, 253);
        cbTipoAzzeramento_Online.DropDownStyle = ComboBoxStyle.DropDownList;
        cbTipoAzzeramento_Online.DropDownTextColor = Color.FromArgb(132, 129, 132);
        cbTipoAzzeramento_Online.IconColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(cbTipoAzzeramento_Online, "cbTipoAzzeramento_Online");
        cbTipoAzzeramento_Online.Name = "cbTipoAzzeramento_Online";
        cbTipoAzzeramento_Online.SelectedIndex = -1;
        cbTipoAzzeramento_Online.Style = (ControlStyle)0;
        cbTipoAzzeramento_Online.Texts = "";
        cbTipoAzzeramento_Online.OnSelectedIndexChanged += cbTipoAzzeramento_Online_OnSelectedIndexChanged;
        // 
        // rjLabel45
        // 
        resources.ApplyResources(rjLabel45, "rjLabel45");
        rjLabel45.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel45.LinkLabel = false;
        rjLabel45.Name = "rjLabel45";
        rjLabel45.Style = (LabelStyle)8;
        // 
        // btnAvviaAzzeramento
        // 
        btnAvviaAzzeramento.BackColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(btnAvviaAzzeramento, "btnAvviaAzzeramento");
        btnAvviaAzzeramento.BorderColor = Color.FromArgb(31, 121, 180);
        btnAvviaAzzeramento.BorderRadius = 0;
        btnAvviaAzzeramento.BorderSize = 1;
        btnAvviaAzzeramento.Design = (ButtonDesign)6;
        btnAvviaAzzeramento.FlatAppearance.BorderSize = 0;
        btnAvviaAzzeramento.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnAvviaAzzeramento.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        btnAvviaAzzeramento.ForeColor = Color.White;
        btnAvviaAzzeramento.IconChar = IconChar.Crosshairs;
        btnAvviaAzzeramento.IconColor = Color.White;
        btnAvviaAzzeramento.IconFont = IconFont.Auto;
        btnAvviaAzzeramento.IconSize = 30;
        btnAvviaAzzeramento.Name = "btnAvviaAzzeramento";
        btnAvviaAzzeramento.Style = (ControlStyle)1;
        btnAvviaAzzeramento.UseVisualStyleBackColor = false;
        btnAvviaAzzeramento.Click += btnAvviaAzzeramento_Click;
        // 
        // rjLabel41
        // 
        resources.ApplyResources(rjLabel41, "rjLabel41");
        rjLabel41.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel41.LinkLabel = false;
        rjLabel41.Name = "rjLabel41";
        rjLabel41.Style = (LabelStyle)8;
        // 
        // ucRegisterRhpos_Online
        // 
        ucRegisterRhpos_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRegisterRhpos_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRegisterRhpos_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRegisterRhpos_Online.BorderRadius = 0;
        ucRegisterRhpos_Online.BorderSize = 2;
        ucRegisterRhpos_Online.Customizable = false;
        resources.ApplyResources(ucRegisterRhpos_Online, "ucRegisterRhpos_Online");
        ucRegisterRhpos_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRegisterRhpos_Online.MultiLine = false;
        ucRegisterRhpos_Online.Name = "ucRegisterRhpos_Online";
        ucRegisterRhpos_Online.NumericOnly = false;
        ucRegisterRhpos_Online.PasswordChar = false;
        ucRegisterRhpos_Online.PlaceHolderColor = Color.DarkGray;
        ucRegisterRhpos_Online.PlaceHolderText = "";
        ucRegisterRhpos_Online.RegisterName = "";
        ucRegisterRhpos_Online.Style = (TextBoxStyle)3;
        ucRegisterRhpos_Online.TextAligment = HorizontalAlignment.Center;
        ucRegisterRhpos_Online.UseOnlineValue = true;
        // 
        // rjLabel46
        // 
        resources.ApplyResources(rjLabel46, "rjLabel46");
        rjLabel46.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel46.LinkLabel = false;
        rjLabel46.Name = "rjLabel46";
        rjLabel46.Style = (LabelStyle)8;
        // 
        // rjLabel14
        // 
        resources.ApplyResources(rjLabel14, "rjLabel14");
        rjLabel14.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel14.LinkLabel = false;
        rjLabel14.Name = "rjLabel14";
        rjLabel14.Style = (LabelStyle)8;
        // 
        // ucRegisterRhtimcoll_Online
        // 
        ucRegisterRhtimcoll_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRegisterRhtimcoll_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRegisterRhtimcoll_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRegisterRhtimcoll_Online.BorderRadius = 0;
        ucRegisterRhtimcoll_Online.BorderSize = 2;
        ucRegisterRhtimcoll_Online.Customizable = false;
        resources.ApplyResources(ucRegisterRhtimcoll_Online, "ucRegisterRhtimcoll_Online");
        ucRegisterRhtimcoll_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRegisterRhtimcoll_Online.MultiLine = false;
        ucRegisterRhtimcoll_Online.Name = "ucRegisterRhtimcoll_Online";
        ucRegisterRhtimcoll_Online.NumericOnly = false;
        ucRegisterRhtimcoll_Online.PasswordChar = false;
        ucRegisterRhtimcoll_Online.PlaceHolderColor = Color.DarkGray;
        ucRegisterRhtimcoll_Online.PlaceHolderText = "";
        ucRegisterRhtimcoll_Online.RegisterName = "";
        ucRegisterRhtimcoll_Online.Style = (TextBoxStyle)3;
        ucRegisterRhtimcoll_Online.TextAligment = HorizontalAlignment.Center;
        ucRegisterRhtimcoll_Online.UseOnlineValue = true;
        // 
        // ucRegisterRhcurcoll_Online
        // 
        ucRegisterRhcurcoll_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRegisterRhcurcoll_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRegisterRhcurcoll_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRegisterRhcurcoll_Online.BorderRadius = 0;
        ucRegisterRhcurcoll_Online.BorderSize = 2;
        ucRegisterRhcurcoll_Online.Customizable = false;
        resources.ApplyResources(ucRegisterRhcurcoll_Online, "ucRegisterRhcurcoll_Online");
        ucRegisterRhcurcoll_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRegisterRhcurcoll_Online.MultiLine = false;
        ucRegisterRhcurcoll_Online.Name = "ucRegisterRhcurcoll_Online";
        ucRegisterRhcurcoll_Online.NumericOnly = false;
        ucRegisterRhcurcoll_Online.PasswordChar = false;
        ucRegisterRhcurcoll_Online.PlaceHolderColor = Color.DarkGray;
        ucRegisterRhcurcoll_Online.PlaceHolderText = "";
        ucRegisterRhcurcoll_Online.RegisterName = "";
        ucRegisterRhcurcoll_Online.Style = (TextBoxStyle)3;
        ucRegisterRhcurcoll_Online.TextAligment = HorizontalAlignment.Center;
        ucRegisterRhcurcoll_Online.UseOnlineValue = true;
        // 
        // rjLabel40
        // 
        resources.ApplyResources(rjLabel40, "rjLabel40");
        rjLabel40.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel40.LinkLabel = false;
        rjLabel40.Name = "rjLabel40";
        rjLabel40.Style = (LabelStyle)0;
        // 
        // ucRegisterRhofs_Online
        // 
        ucRegisterRhofs_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRegisterRhofs_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRegisterRhofs_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRegisterRhofs_Online.BorderRadius = 0;
        ucRegisterRhofs_Online.BorderSize = 2;
        ucRegisterRhofs_Online.Customizable = false;
        resources.ApplyResources(ucRegisterRhofs_Online, "ucRegisterRhofs_Online");
        ucRegisterRhofs_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRegisterRhofs_Online.MultiLine = false;
        ucRegisterRhofs_Online.Name = "ucRegisterRhofs_Online";
        ucRegisterRhofs_Online.NumericOnly = false;
        ucRegisterRhofs_Online.PasswordChar = false;
        ucRegisterRhofs_Online.PlaceHolderColor = Color.DarkGray;
        ucRegisterRhofs_Online.PlaceHolderText = "";
        ucRegisterRhofs_Online.RegisterName = "";
        ucRegisterRhofs_Online.Style = (TextBoxStyle)3;
        ucRegisterRhofs_Online.TextAligment = HorizontalAlignment.Center;
        ucRegisterRhofs_Online.UseOnlineValue = true;
        // 
        // rjLabel38
        // 
        resources.ApplyResources(rjLabel38, "rjLabel38");
        rjLabel38.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel38.LinkLabel = false;
        rjLabel38.Name = "rjLabel38";
        rjLabel38.Style = (LabelStyle)0;
        // 
        // ucRegisterRhmaxspc_Online
        // 
        ucRegisterRhmaxspc_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRegisterRhmaxspc_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRegisterRhmaxspc_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRegisterRhmaxspc_Online.BorderRadius = 0;
        ucRegisterRhmaxspc_Online.BorderSize = 2;
        ucRegisterRhmaxspc_Online.Customizable = false;
        resources.ApplyResources(ucRegisterRhmaxspc_Online, "ucRegisterRhmaxspc_Online");
        ucRegisterRhmaxspc_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRegisterRhmaxspc_Online.MultiLine = false;
        ucRegisterRhmaxspc_Online.Name = "ucRegisterRhmaxspc_Online";
        ucRegisterRhmaxspc_Online.NumericOnly = false;
        ucRegisterRhmaxspc_Online.PasswordChar = false;
        ucRegisterRhmaxspc_Online.PlaceHolderColor = Color.DarkGray;
        ucRegisterRhmaxspc_Online.PlaceHolderText = "";
        ucRegisterRhmaxspc_Online.RegisterName = "";
        ucRegisterRhmaxspc_Online.Style = (TextBoxStyle)3;
        ucRegisterRhmaxspc_Online.TextAligment = HorizontalAlignment.Center;
        ucRegisterRhmaxspc_Online.UseOnlineValue = true;
        // 
        // rjLabel19
        // 
        resources.ApplyResources(rjLabel19, "rjLabel19");
        rjLabel19.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel19.LinkLabel = false;
        rjLabel19.Name = "rjLabel19";
        rjLabel19.Style = (LabelStyle)0;
        // 
        // rjLabel36
        // 
        resources.ApplyResources(rjLabel36, "rjLabel36");
        rjLabel36.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel36.LinkLabel = false;
        rjLabel36.Name = "rjLabel36";
        rjLabel36.Style = (LabelStyle)0;
        // 
        // rjLabel34
        // 
        resources.ApplyResources(rjLabel34, "rjLabel34");
        rjLabel34.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel34.LinkLabel = false;
        rjLabel34.Name = "rjLabel34";
        rjLabel34.Style = (LabelStyle)0;
        // 
        // rjLabel15
        // 
        resources.ApplyResources(rjLabel15, "rjLabel15");
        rjLabel15.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel15.LinkLabel = false;
        rjLabel15.Name = "rjLabel15";
        rjLabel15.Style = (LabelStyle)0;
        // 
        // rjLabel39
        // 
        resources.ApplyResources(rjLabel39, "rjLabel39");
        rjLabel39.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel39.LinkLabel = false;
        rjLabel39.Name = "rjLabel39";
        rjLabel39.Style = (LabelStyle)0;
        // 
        // ucRhacc_Online
        // 
        ucRhacc_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRhacc_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRhacc_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRhacc_Online.BorderRadius = 0;
        ucRhacc_Online.BorderSize = 2;
        ucRhacc_Online.Customizable = false;
        resources.ApplyResources(ucRhacc_Online, "ucRhacc_Online");
        ucRhacc_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRhacc_Online.MultiLine = false;
        ucRhacc_Online.Name = "ucRhacc_Online";
        ucRhacc_Online.NumericOnly = false;
        ucRhacc_Online.PasswordChar = false;
        ucRhacc_Online.PlaceHolderColor = Color.DarkGray;
        ucRhacc_Online.PlaceHolderText = "";
        ucRhacc_Online.RegisterName = "";
        ucRhacc_Online.Style = (TextBoxStyle)3;
        ucRhacc_Online.TextAligment = HorizontalAlignment.Center;
        ucRhacc_Online.UseOnlineValue = true;
        // 
        // rjLabel37
        // 
        resources.ApplyResources(rjLabel37, "rjLabel37");
        rjLabel37.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel37.LinkLabel = false;
        rjLabel37.Name = "rjLabel37";
        rjLabel37.Style = (LabelStyle)0;
        // 
        // rjLabel20
        // 
        resources.ApplyResources(rjLabel20, "rjLabel20");
        rjLabel20.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel20.LinkLabel = false;
        rjLabel20.Name = "rjLabel20";
        rjLabel20.Style = (LabelStyle)0;
        // 
        // rjLabel35
        // 
        resources.ApplyResources(rjLabel35, "rjLabel35");
        rjLabel35.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel35.LinkLabel = false;
        rjLabel35.Name = "rjLabel35";
        rjLabel35.Style = (LabelStyle)0;
        // 
        // ucRhvl_Online
        // 
        ucRhvl_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRhvl_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRhvl_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRhvl_Online.BorderRadius = 0;
        ucRhvl_Online.BorderSize = 2;
        ucRhvl_Online.Customizable = false;
        resources.ApplyResources(ucRhvl_Online, "ucRhvl_Online");
        ucRhvl_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRhvl_Online.MultiLine = false;
        ucRhvl_Online.Name = "ucRhvl_Online";
        ucRhvl_Online.NumericOnly = false;
        ucRhvl_Online.PasswordChar = false;
        ucRhvl_Online.PlaceHolderColor = Color.DarkGray;
        ucRhvl_Online.PlaceHolderText = "";
        ucRhvl_Online.RegisterName = "";
        ucRhvl_Online.Style = (TextBoxStyle)3;
        ucRhvl_Online.TextAligment = HorizontalAlignment.Center;
        ucRhvl_Online.UseOnlineValue = true;
        // 
        // rjLabel31
        // 
        resources.ApplyResources(rjLabel31, "rjLabel31");
        rjLabel31.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel31.LinkLabel = false;
        rjLabel31.Name = "rjLabel31";
        rjLabel31.Style = (LabelStyle)0;
        // 
        // rjLabel22
        // 
        resources.ApplyResources(rjLabel22, "rjLabel22");
        rjLabel22.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel22.LinkLabel = false;
        rjLabel22.Name = "rjLabel22";
        rjLabel22.Style = (LabelStyle)0;
        // 
        // rjLabel21
        // 
        resources.ApplyResources(rjLabel21, "rjLabel21");
        rjLabel21.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel21.LinkLabel = false;
        rjLabel21.Name = "rjLabel21";
        rjLabel21.Style = (LabelStyle)0;
        // 
        // rjLabel47
        // 
        resources.ApplyResources(rjLabel47, "rjLabel47");
        rjLabel47.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel47.LinkLabel = false;
        rjLabel47.Name = "rjLabel47";
        rjLabel47.Style = (LabelStyle)0;
        // 
        // rjLabel23
        // 
        resources.ApplyResources(rjLabel23, "rjLabel23");
        rjLabel23.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel23.LinkLabel = false;
        rjLabel23.Name = "rjLabel23";
        rjLabel23.Style = (LabelStyle)0;
        // 
        // ucRhvh_Online
        // 
        ucRhvh_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRhvh_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRhvh_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRhvh_Online.BorderRadius = 0;
        ucRhvh_Online.BorderSize = 2;
        ucRhvh_Online.Customizable = false;
        resources.ApplyResources(ucRhvh_Online, "ucRhvh_Online");
        ucRhvh_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRhvh_Online.MultiLine = false;
        ucRhvh_Online.Name = "ucRhvh_Online";
        ucRhvh_Online.NumericOnly = false;
        ucRhvh_Online.PasswordChar = false;
        ucRhvh_Online.PlaceHolderColor = Color.DarkGray;
        ucRhvh_Online.PlaceHolderText = "";
        ucRhvh_Online.RegisterName = "";
        ucRhvh_Online.Style = (TextBoxStyle)3;
        ucRhvh_Online.TextAligment = HorizontalAlignment.Center;
        ucRhvh_Online.UseOnlineValue = true;
        // 
        // rjLabel24
        // 
        resources.ApplyResources(rjLabel24, "rjLabel24");
        rjLabel24.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel24.LinkLabel = false;
        rjLabel24.Name = "rjLabel24";
        rjLabel24.Style = (LabelStyle)0;
        // 
        // rjLabel25
        // 
        resources.ApplyResources(rjLabel25, "rjLabel25");
        rjLabel25.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel25.LinkLabel = false;
        rjLabel25.Name = "rjLabel25";
        rjLabel25.Style = (LabelStyle)0;
        // 
        // gbMoveParameters
        // 
        gbMoveParameters.Controls.Add(rjLabel44);
        gbMoveParameters.Controls.Add(rjLabel43);
        gbMoveParameters.Controls.Add(rjLabel30);
        gbMoveParameters.Controls.Add(rjLabel27);
        gbMoveParameters.Controls.Add(ucRdecpro_Online);
        gbMoveParameters.Controls.Add(rjLabel12);
        gbMoveParameters.Controls.Add(rjLabel13);
        gbMoveParameters.Controls.Add(ucRdeceme_Online);
        gbMoveParameters.Controls.Add(rjLabel16);
        gbMoveParameters.Controls.Add(rjLabel17);
        gbMoveParameters.Controls.Add(ucRdec_Online);
        gbMoveParameters.Controls.Add(rjLabel11);
        gbMoveParameters.Controls.Add(ucRaccpro_Online);
        gbMoveParameters.Controls.Add(rjLabel10);
        gbMoveParameters.Controls.Add(rjLabel1);
        gbMoveParameters.Controls.Add(rjLabel8);
        gbMoveParameters.Controls.Add(ucRacc_Online);
        gbMoveParameters.Controls.Add(rjLabel6);
        gbMoveParameters.Controls.Add(rjLabel7);
        gbMoveParameters.Controls.Add(ucRvss_Online);
        gbMoveParameters.Controls.Add(rjLabel4);
        gbMoveParameters.Controls.Add(rjLabel5);
        gbMoveParameters.Controls.Add(ucRvel_Online);
        gbMoveParameters.Controls.Add(rjLabel3);
        gbMoveParameters.Controls.Add(rjLabel2);
        resources.ApplyResources(gbMoveParameters, "gbMoveParameters");
        gbMoveParameters.Name = "gbMoveParameters";
        gbMoveParameters.TabStop = false;
        // 
        // rjLabel44
        // 
        resources.ApplyResources(rjLabel44, "rjLabel44");
        rjLabel44.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel44.LinkLabel = false;
        rjLabel44.Name = "rjLabel44";
        rjLabel44.Style = (LabelStyle)8;
        // 
        // rjLabel43
        // 
        resources.ApplyResources(rjLabel43, "rjLabel43");
        rjLabel43.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel43.LinkLabel = false;
        rjLabel43.Name = "rjLabel43";
        rjLabel43.Style = (LabelStyle)8;
        // 
        // rjLabel30
        // 
        resources.ApplyResources(rjLabel30, "rjLabel30");
        rjLabel30.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel30.LinkLabel = false;
        rjLabel30.Name = "rjLabel30";
        rjLabel30.Style = (LabelStyle)8;
        // 
        // rjLabel27
        // 
        resources.ApplyResources(rjLabel27, "rjLabel27");
        rjLabel27.ForeColor = Color.FromArgb(234, 79, 82);
        rjLabel27.LinkLabel = false;
        rjLabel27.Name = "rjLabel27";
        rjLabel27.Style = (LabelStyle)8;
        // 
        // ucRdecpro_Online
        // 
        ucRdecpro_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRdecpro_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRdecpro_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRdecpro_Online.BorderRadius = 0;
        ucRdecpro_Online.BorderSize = 2;
        ucRdecpro_Online.Customizable = false;
        resources.ApplyResources(ucRdecpro_Online, "ucRdecpro_Online");
        ucRdecpro_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRdecpro_Online.MultiLine = false;
        ucRdecpro_Online.Name = "ucRdecpro_Online";
        ucRdecpro_Online.NumericOnly = false;
        ucRdecpro_Online.PasswordChar = false;
        ucRdecpro_Online.PlaceHolderColor = Color.DarkGray;
        ucRdecpro_Online.PlaceHolderText = "";
        ucRdecpro_Online.RegisterName = "";
        ucRdecpro_Online.Style = (TextBoxStyle)3;
        ucRdecpro_Online.TextAligment = HorizontalAlignment.Center;
        ucRdecpro_Online.UseOnlineValue = true;
        // 
        // rjLabel12
        // 
        resources.ApplyResources(rjLabel12, "rjLabel12");
        rjLabel12.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel12.LinkLabel = false;
        rjLabel12.Name = "rjLabel12";
        rjLabel12.Style = (LabelStyle)0;
        // 
        // rjLabel13
        // 
        resources.ApplyResources(rjLabel13, "rjLabel13");
        rjLabel13.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel13.LinkLabel = false;
        rjLabel13.Name = "rjLabel13";
        rjLabel13.Style = (LabelStyle)0;
        // 
        // ucRdeceme_Online
        // 
        ucRdeceme_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRdeceme_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRdeceme_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRdeceme_Online.BorderRadius = 0;
        ucRdeceme_Online.BorderSize = 2;
        ucRdeceme_Online.Customizable = false;
        resources.ApplyResources(ucRdeceme_Online, "ucRdeceme_Online");
        ucRdeceme_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRdeceme_Online.MultiLine = false;
        ucRdeceme_Online.Name = "ucRdeceme_Online";
        ucRdeceme_Online.NumericOnly = false;
        ucRdeceme_Online.PasswordChar = false;
        ucRdeceme_Online.PlaceHolderColor = Color.DarkGray;
        ucRdeceme_Online.PlaceHolderText = "";
        ucRdeceme_Online.RegisterName = "";
        ucRdeceme_Online.Style = (TextBoxStyle)3;
        ucRdeceme_Online.TextAligment = HorizontalAlignment.Center;
        ucRdeceme_Online.UseOnlineValue = true;
        // 
        // rjLabel16
        // 
        resources.ApplyResources(rjLabel16, "rjLabel16");
        rjLabel16.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel16.LinkLabel = false;
        rjLabel16.Name = "rjLabel16";
        rjLabel16.Style = (LabelStyle)0;
        // 
        // rjLabel17
        // 
        resources.ApplyResources(rjLabel17, "rjLabel17");
        rjLabel17.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel17.LinkLabel = false;
        rjLabel17.Name = "rjLabel17";
        rjLabel17.Style = (LabelStyle)0;
        // 
        // ucRdec_Online
        // 
        ucRdec_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRdec_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRdec_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRdec_Online.BorderRadius = 0;
        ucRdec_Online.BorderSize = 2;
        ucRdec_Online.Customizable = false;
        resources.ApplyResources(ucRdec_Online, "ucRdec_Online");
        ucRdec_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRdec_Online.MultiLine = false;
        ucRdec_Online.Name = "ucRdec_Online";
        ucRdec_Online.NumericOnly = false;
        ucRdec_Online.PasswordChar = false;
        ucRdec_Online.PlaceHolderColor = Color.DarkGray;
        ucRdec_Online.PlaceHolderText = "";
        ucRdec_Online.RegisterName = "";
        ucRdec_Online.Style = (TextBoxStyle)3;
        ucRdec_Online.TextAligment = HorizontalAlignment.Center;
        ucRdec_Online.UseOnlineValue = true;
        // 
        // rjLabel11
        // 
        resources.ApplyResources(rjLabel11, "rjLabel11");
        rjLabel11.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel11.LinkLabel = false;
        rjLabel11.Name = "rjLabel11";
        rjLabel11.Style = (LabelStyle)0;
        // 
        // ucRaccpro_Online
        // 
        ucRaccpro_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRaccpro_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRaccpro_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRaccpro_Online.BorderRadius = 0;
        ucRaccpro_Online.BorderSize = 2;
        ucRaccpro_Online.Customizable = false;
        resources.ApplyResources(ucRaccpro_Online, "ucRaccpro_Online");
        ucRaccpro_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRaccpro_Online.MultiLine = false;
        ucRaccpro_Online.Name = "ucRaccpro_Online";
        ucRaccpro_Online.NumericOnly = false;
        ucRaccpro_Online.PasswordChar = false;
        ucRaccpro_Online.PlaceHolderColor = Color.DarkGray;
        ucRaccpro_Online.PlaceHolderText = "";
        ucRaccpro_Online.RegisterName = "";
        ucRaccpro_Online.Style = (TextBoxStyle)3;
        ucRaccpro_Online.TextAligment = HorizontalAlignment.Center;
        ucRaccpro_Online.UseOnlineValue = true;
        // 
        // rjLabel10
        // 
        resources.ApplyResources(rjLabel10, "rjLabel10");
        rjLabel10.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel10.LinkLabel = false;
        rjLabel10.Name = "rjLabel10";
        rjLabel10.Style = (LabelStyle)0;
        // 
        // rjLabel1
        // 
        resources.ApplyResources(rjLabel1, "rjLabel1");
        rjLabel1.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel1.LinkLabel = false;
        rjLabel1.Name = "rjLabel1";
        rjLabel1.Style = (LabelStyle)0;
        // 
        // rjLabel8
        // 
        resources.ApplyResources(rjLabel8, "rjLabel8");
        rjLabel8.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel8.LinkLabel = false;
        rjLabel8.Name = "rjLabel8";
        rjLabel8.Style = (LabelStyle)0;
        // 
        // ucRacc_Online
        // 
        ucRacc_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRacc_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRacc_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRacc_Online.BorderRadius = 0;
        ucRacc_Online.BorderSize = 2;
        ucRacc_Online.Customizable = false;
        resources.ApplyResources(ucRacc_Online, "ucRacc_Online");
        ucRacc_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRacc_Online.MultiLine = false;
        ucRacc_Online.Name = "ucRacc_Online";
        ucRacc_Online.NumericOnly = false;
        ucRacc_Online.PasswordChar = false;
        ucRacc_Online.PlaceHolderColor = Color.DarkGray;
        ucRacc_Online.PlaceHolderText = "";
        ucRacc_Online.RegisterName = "";
        ucRacc_Online.Style = (TextBoxStyle)3;
        ucRacc_Online.TextAligment = HorizontalAlignment.Center;
        ucRacc_Online.UseOnlineValue = true;
        // 
        // rjLabel6
        // 
        resources.ApplyResources(rjLabel6, "rjLabel6");
        rjLabel6.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel6.LinkLabel = false;
        rjLabel6.Name = "rjLabel6";
        rjLabel6.Style = (LabelStyle)0;
        // 
        // rjLabel7
        // 
        resources.ApplyResources(rjLabel7, "rjLabel7");
        rjLabel7.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel7.LinkLabel = false;
        rjLabel7.Name = "rjLabel7";
        rjLabel7.Style = (LabelStyle)0;
        // 
        // ucRvss_Online
        // 
        ucRvss_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRvss_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRvss_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRvss_Online.BorderRadius = 0;
        ucRvss_Online.BorderSize = 2;
        ucRvss_Online.Customizable = false;
        resources.ApplyResources(ucRvss_Online, "ucRvss_Online");
        ucRvss_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRvss_Online.MultiLine = false;
        ucRvss_Online.Name = "ucRvss_Online";
        ucRvss_Online.NumericOnly = false;
        ucRvss_Online.PasswordChar = false;
        ucRvss_Online.PlaceHolderColor = Color.DarkGray;
        ucRvss_Online.PlaceHolderText = "";
        ucRvss_Online.RegisterName = "";
        ucRvss_Online.Style = (TextBoxStyle)3;
        ucRvss_Online.TextAligment = HorizontalAlignment.Center;
        ucRvss_Online.UseOnlineValue = true;
        // 
        // rjLabel4
        // 
        resources.ApplyResources(rjLabel4, "rjLabel4");
        rjLabel4.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel4.LinkLabel = false;
        rjLabel4.Name = "rjLabel4";
        rjLabel4.Style = (LabelStyle)0;
        // 
        // rjLabel5
        // 
        resources.ApplyResources(rjLabel5, "rjLabel5");
        rjLabel5.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel5.LinkLabel = false;
        rjLabel5.Name = "rjLabel5";
        rjLabel5.Style = (LabelStyle)0;
        // 
        // ucRvel_Online
        // 
        ucRvel_Online.BackColor = Color.FromArgb(240, 245, 249);
        ucRvel_Online.BorderColor = Color.FromArgb(31, 121, 180);
        ucRvel_Online.BorderFocusColor = Color.FromArgb(64, 141, 191);
        ucRvel_Online.BorderRadius = 0;
        ucRvel_Online.BorderSize = 2;
        ucRvel_Online.Customizable = false;
        resources.ApplyResources(ucRvel_Online, "ucRvel_Online");
        ucRvel_Online.ForeColor = Color.FromArgb(132, 129, 132);
        ucRvel_Online.MultiLine = false;
        ucRvel_Online.Name = "ucRvel_Online";
        ucRvel_Online.NumericOnly = false;
        ucRvel_Online.PasswordChar = false;
        ucRvel_Online.PlaceHolderColor = Color.DarkGray;
        ucRvel_Online.PlaceHolderText = "";
        ucRvel_Online.RegisterName = "";
        ucRvel_Online.Style = (TextBoxStyle)3;
        ucRvel_Online.TextAligment = HorizontalAlignment.Center;
        ucRvel_Online.UseOnlineValue = true;
        // 
        // rjLabel3
        // 
        resources.ApplyResources(rjLabel3, "rjLabel3");
        rjLabel3.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel3.LinkLabel = false;
        rjLabel3.Name = "rjLabel3";
        rjLabel3.Style = (LabelStyle)0;
        // 
        // rjLabel2
        // 
        resources.ApplyResources(rjLabel2, "rjLabel2");
        rjLabel2.ForeColor = Color.FromArgb(132, 129, 132);
        rjLabel2.LinkLabel = false;
        rjLabel2.Name = "rjLabel2";
        rjLabel2.Style = (LabelStyle)0;
        // 
        // gbManualCommands
        // 
        gbManualCommands.Controls.Add(tbInputs);
        gbManualCommands.Controls.Add(btnAbort);
        gbManualCommands.Controls.Add(btnJogStop);
        gbManualCommands.Controls.Add(btnJogAvanti);
        gbManualCommands.Controls.Add(btnJogIndietro);
        resources.ApplyResources(gbManualCommands, "gbManualCommands");
        gbManualCommands.Name = "gbManualCommands";
        gbManualCommands.TabStop = false;
        // 
        // tbInputs
        // 
        tbInputs.BackColor = Color.FromArgb(240, 245, 249);
        resources.ApplyResources(tbInputs, "tbInputs");
        tbInputs.ForeColor = Color.FromArgb(132, 129, 132);
        tbInputs.Name = "tbInputs";
        tbInputs.ReadOnly = true;
        tbInputs.KeyDown += tbInputs_KeyDown;
        // 
        // btnAbort
        // 
        btnAbort.BackColor = Color.FromArgb(31, 121, 180);
        btnAbort.BorderColor = Color.FromArgb(31, 121, 180);
        btnAbort.BorderRadius = 0;
        btnAbort.BorderSize = 0;
        btnAbort.Design = (ButtonDesign)6;
        btnAbort.FlatAppearance.BorderSize = 0;
        btnAbort.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnAbort.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnAbort, "btnAbort");
        btnAbort.ForeColor = Color.White;
        btnAbort.IconChar = IconChar.Ban;
        btnAbort.IconColor = Color.FromArgb(191, 31, 46);
        btnAbort.IconFont = IconFont.Auto;
        btnAbort.IconSize = 24;
        btnAbort.Name = "btnAbort";
        btnAbort.Style = (ControlStyle)1;
        btnAbort.UseVisualStyleBackColor = false;
        btnAbort.Click += btnAbort_Click;
        // 
        // btnJogStop
        // 
        btnJogStop.BackColor = Color.FromArgb(31, 121, 180);
        btnJogStop.BorderColor = Color.FromArgb(31, 121, 180);
        btnJogStop.BorderRadius = 0;
        btnJogStop.BorderSize = 0;
        btnJogStop.Design = (ButtonDesign)0;
        btnJogStop.FlatAppearance.BorderSize = 0;
        btnJogStop.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnJogStop.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnJogStop, "btnJogStop");
        btnJogStop.ForeColor = Color.White;
        btnJogStop.IconChar = IconChar.Stop;
        btnJogStop.IconColor = Color.White;
        btnJogStop.IconFont = IconFont.Auto;
        btnJogStop.IconSize = 24;
        btnJogStop.Name = "btnJogStop";
        btnJogStop.Style = (ControlStyle)1;
        btnJogStop.UseVisualStyleBackColor = false;
        btnJogStop.Click += btnJogStop_Click;
        // 
        // btnJogAvanti
        // 
        btnJogAvanti.BackColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(btnJogAvanti, "btnJogAvanti");
        btnJogAvanti.BorderColor = Color.FromArgb(31, 121, 180);
        btnJogAvanti.BorderRadius = 0;
        btnJogAvanti.BorderSize = 1;
        btnJogAvanti.Design = (ButtonDesign)6;
        btnJogAvanti.FlatAppearance.BorderSize = 0;
        btnJogAvanti.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnJogAvanti.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        btnJogAvanti.ForeColor = Color.White;
        btnJogAvanti.IconChar = IconChar.ArrowUp;
        btnJogAvanti.IconColor = Color.White;
        btnJogAvanti.IconFont = IconFont.Auto;
        btnJogAvanti.IconSize = 24;
        btnJogAvanti.Name = "btnJogAvanti";
        btnJogAvanti.Style = (ControlStyle)1;
        btnJogAvanti.UseVisualStyleBackColor = false;
        btnJogAvanti.Click += btnJogAvanti_Click;
        // 
        // btnJogIndietro
        // 
        btnJogIndietro.BackColor = Color.FromArgb(31, 121, 180);
        btnJogIndietro.BorderColor = Color.FromArgb(31, 121, 180);
        btnJogIndietro.BorderRadius = 0;
        btnJogIndietro.BorderSize = 0;
        btnJogIndietro.Design = (ButtonDesign)0;
        btnJogIndietro.FlatAppearance.BorderSize = 0;
        btnJogIndietro.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnJogIndietro.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnJogIndietro, "btnJogIndietro");
        btnJogIndietro.ForeColor = Color.White;
        btnJogIndietro.IconChar = IconChar.ArrowDown;
        btnJogIndietro.IconColor = Color.White;
        btnJogIndietro.IconFont = IconFont.Auto;
        btnJogIndietro.IconSize = 24;
        btnJogIndietro.Name = "btnJogIndietro";
        btnJogIndietro.Style = (ControlStyle)1;
        btnJogIndietro.UseVisualStyleBackColor = false;
        btnJogIndietro.Click += btnJogIndietro_Click;
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(btnResetFasatura);
        groupBox1.Controls.Add(btnCancellaAllarmi);
        groupBox1.Controls.Add(btnAbilitaDrive);
        groupBox1.Controls.Add(btnAllarmi);
        groupBox1.Controls.Add(btnDisabilitaDrive);
        resources.ApplyResources(groupBox1, "groupBox1");
        groupBox1.Name = "groupBox1";
        groupBox1.TabStop = false;
        // 
        // btnResetFasatura
        // 
        btnResetFasatura.BackColor = Color.FromArgb(31, 121, 180);
        btnResetFasatura.BorderColor = Color.FromArgb(31, 121, 180);
        btnResetFasatura.BorderRadius = 0;
        btnResetFasatura.BorderSize = 0;
        btnResetFasatura.Design = (ButtonDesign)0;
        btnResetFasatura.FlatAppearance.BorderSize = 0;
        btnResetFasatura.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnResetFasatura.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnResetFasatura, "btnResetFasatura");
        btnResetFasatura.ForeColor = Color.White;
        btnResetFasatura.IconChar = (IconChar)983272;
        btnResetFasatura.IconColor = Color.White;
        btnResetFasatura.IconFont = IconFont.Auto;
        btnResetFasatura.IconSize = 24;
        btnResetFasatura.Name = "btnResetFasatura";
        btnResetFasatura.Style = (ControlStyle)1;
        btnResetFasatura.UseVisualStyleBackColor = false;
        btnResetFasatura.Click += btnResetFasatura_Click;
        // 
        // btnCancellaAllarmi
        // 
        btnCancellaAllarmi.BackColor = Color.FromArgb(31, 121, 180);
        btnCancellaAllarmi.BorderColor = Color.FromArgb(31, 121, 180);
        btnCancellaAllarmi.BorderRadius = 0;
        btnCancellaAllarmi.BorderSize = 0;
        btnCancellaAllarmi.Design = (ButtonDesign)0;
        btnCancellaAllarmi.FlatAppearance.BorderSize = 0;
        btnCancellaAllarmi.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnCancellaAllarmi.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnCancellaAllarmi, "btnCancellaAllarmi");
        btnCancellaAllarmi.ForeColor = Color.White;
        btnCancellaAllarmi.IconChar = IconChar.Eraser;
        btnCancellaAllarmi.IconColor = Color.White;
        btnCancellaAllarmi.IconFont = IconFont.Auto;
        btnCancellaAllarmi.IconSize = 24;
        btnCancellaAllarmi.Name = "btnCancellaAllarmi";
        btnCancellaAllarmi.Style = (ControlStyle)1;
        btnCancellaAllarmi.UseVisualStyleBackColor = false;
        btnCancellaAllarmi.Click += btnCancellaAllarmi_Click;
        // 
        // btnAbilitaDrive
        // 
        btnAbilitaDrive.BackColor = Color.FromArgb(31, 121, 180);
        resources.ApplyResources(btnAbilitaDrive, "btnAbilitaDrive");
        btnAbilitaDrive.BorderColor = Color.FromArgb(31, 121, 180);
        btnAbilitaDrive.BorderRadius = 0;
        btnAbilitaDrive.BorderSize = 1;
        btnAbilitaDrive.Design = (ButtonDesign)6;
        btnAbilitaDrive.FlatAppearance.BorderSize = 0;
        btnAbilitaDrive.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnAbilitaDrive.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        btnAbilitaDrive.ForeColor = Color.White;
        btnAbilitaDrive.IconChar = IconChar.Play;
        btnAbilitaDrive.IconColor = Color.White;
        btnAbilitaDrive.IconFont = IconFont.Auto;
        btnAbilitaDrive.IconSize = 24;
        btnAbilitaDrive.Name = "btnAbilitaDrive";
        btnAbilitaDrive.Style = (ControlStyle)1;
        btnAbilitaDrive.UseVisualStyleBackColor = false;
        btnAbilitaDrive.Click += btnAbilitaDrive_Click;
        // 
        // btnAllarmi
        // 
        btnAllarmi.BackColor = Color.FromArgb(31, 121, 180);
        btnAllarmi.BorderColor = Color.FromArgb(31, 121, 180);
        btnAllarmi.BorderRadius = 0;
        btnAllarmi.BorderSize = 0;
        btnAllarmi.Design = (ButtonDesign)0;
        btnAllarmi.FlatAppearance.BorderSize = 0;
        btnAllarmi.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnAllarmi.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnAllarmi, "btnAllarmi");
        btnAllarmi.ForeColor = Color.White;
        btnAllarmi.IconChar = (IconChar)61553;
        btnAllarmi.IconColor = Color.White;
        btnAllarmi.IconFont = IconFont.Auto;
        btnAllarmi.IconSize = 24;
        btnAllarmi.Name = "btnAllarmi";
        btnAllarmi.Style = (ControlStyle)1;
        btnAllarmi.UseVisualStyleBackColor = false;
        btnAllarmi.Click += btnAllarmi_Click;
        // 
        // btnDisabilitaDrive
        // 
        btnDisabilitaDrive.BackColor = Color.FromArgb(31, 121, 180);
        btnDisabilitaDrive.BorderColor = Color.FromArgb(31, 121, 180);
        btnDisabilitaDrive.BorderRadius = 0;
        btnDisabilitaDrive.BorderSize = 0;
        btnDisabilitaDrive.Design = (ButtonDesign)0;
        btnDisabilitaDrive.FlatAppearance.BorderSize = 0;
        btnDisabilitaDrive.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
        btnDisabilitaDrive.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
        resources.ApplyResources(btnDisabilitaDrive, "btnDisabilitaDrive");
        btnDisabilitaDrive.ForeColor = Color.White;
        btnDisabilitaDrive.IconChar = IconChar.Stop;
        btnDisabilitaDrive.IconColor = Color.White;
        btnDisabilitaDrive.IconFont = IconFont.Auto;
        btnDisabilitaDrive.IconSize = 24;
        btnDisabilitaDrive.Name = "btnDisabilitaDrive";
        btnDisabilitaDrive.Style = (ControlStyle)1;
        btnDisabilitaDrive.UseVisualStyleBackColor = false;
        btnDisabilitaDrive.Click += btnDisabilitaDrive_Click;
        // 
        // lblTitle
        // 
        resources.ApplyResources(lblTitle, "lblTitle");
        lblTitle.ForeColor = Color.FromArgb(31, 121, 180);
        lblTitle.LinkLabel = false;
        lblTitle.Name = "lblTitle";
        lblTitle.Style = (LabelStyle)3;
        // 
        // frmComandiMovimento
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(pnlMain);
        FormBorderStyle = FormBorderStyle.None;
        Name = "frmComandiMovimento";
        Load += frmComandiManuali_Load;
        pnlMain.ResumeLayout(false);
        pnlRegisters.ResumeLayout(false);
        tableLayoutPanel1.ResumeLayout(false);
        pnlStato.ResumeLayout(false);
        pnlComandi.ResumeLayout(false);
        gbPlotter.ResumeLayout(false);
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        gbMovePositions.ResumeLayout(false);
        gbMovePositions.PerformLayout();
        gbHoming.ResumeLayout(false);
        gbHoming.PerformLayout();
        gbMoveParameters.ResumeLayout(false);
        gbMoveParameters.PerformLayout();
        gbManualCommands.ResumeLayout(false);
        gbManualCommands.PerformLayout();
        groupBox1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
