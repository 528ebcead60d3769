/*
 * Shows the selected axis's registers in a grid grouped as registers, variables, favorites or
 * plotted, and can chart the plotted ones live. A 250 ms timer drives everything: each tick
 * reloads the grid when the selected axis or its favorites count changes, refreshes values, and,
 * only in the plotted group, appends one sample per plotted register to dictRegsValueToPlot and
 * redraws the chart. The group buttons reset the filter text, selection and grid through
 * setFilterGroupButton. Favorites can be saved to and loaded from .favjson files. The chart's
 * context menu pauses the timer, sets measure points, exports the chart and edits the axis's time
 * window.
 */
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using EvlaRo._2._2.FormsPages;
using EvlaRo._7._2_TreeAction_AutoExecute;
using EvlaRo._8._2.ClassiAusiliarie;
using EvlaRo.DriveServices;
using EvlaRo.Properties;
using EvlaRo.Riclassificazione;
using WelroBex;
using System.Drawing;
using System.Text.Json;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmRegistriVariabili : RJBaseForm, ISendReciveDataForm, IDetachableForm
    {
        /// <summary>
        /// The axis the grid was last loaded for. The timer compares it with the project's current
        /// selection to detect a change of axis.
        /// </summary>
        Axis? axisSelected = null;
        /// <summary>
        /// Sample history per plotted register name. It is cleared whenever the axis changes or the
        /// chart is cleared, so traces never mix axes.
        /// </summary>
        Dictionary<string, List<Q.Chart.DataPoint>> dictRegsValueToPlot = new Dictionary<string, List<Q.Chart.DataPoint>>();

        public frmRegistriVariabili()
        {
            InitializeComponent();
            // The chart panel stays hidden until the plotted group is active. The timer tick
            // toggles it from then on.
            splitContainer.Panel2Collapsed = true;
            axisSelected = ProgramData.Progetto.GetAxisSelected();
        }

        public void SendPageData()
        {
            ucGrigliaRegistri1.SendRegistersToDrive();
        }

        public void ReceivePageData()
        {
            ucGrigliaRegistri1.ReceiveRegistersFromDrive();
        }

        private void frmRegistriVariabili_Load(object sender, EventArgs e)
        {
            // Selecting the registers group on load fills the grid before the first tick.
            // PerformClick passes the button as sender, so it gets highlighted.
            btnGroupRegister.PerformClick();
        }

        /// <summary>
        /// Highlights btn (none when it is null), shows the save and open buttons only for the
        /// favorites group, and reloads the grid for flt with an empty search and no selected rows.
        /// </summary>
        private void setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup flt, RJButton? btn)
        {
            btnGroupRegister.BackColor = RJColors.Deactive;
            btnGroupVariables.BackColor = RJColors.Deactive;
            btnGroupFavorites.BackColor = RJColors.Deactive;
            btnGroupPlotted.BackColor = RJColors.Deactive;

            if (btn != null)
                btn.BackColor = RJColors.Confirm;

            btnSaveFavorites.Visible = btn == btnGroupFavorites;
            btnOpenFavorites.Visible = btn == btnGroupFavorites;

            // The handler is detached while the box is cleared, so clearing does not trigger a
            // single-register filter. The search is reset directly on the grid below.
            tbFilter.onTextChanged -= tbFilter_onTextChanged;
            tbFilter.Text = "";
            tbFilter.onTextChanged += tbFilter_onTextChanged;

            ucGrigliaRegistri1.FilterGroup = flt;
            ucGrigliaRegistri1.SearchText = "";
            ucGrigliaRegistri1.RegisterNameSelection.Clear();
            ucGrigliaRegistri1.LoadRegistersToControl();
        }


        private void tbFilter_onTextChanged(object? sender, EventArgs e)
        {
            // Runs on every keystroke and narrows the grid to entries matching the typed text.
            ucGrigliaRegistri1.SetFilterSingleRegister(tbFilter.Text);
        }

        private void btnGroupRegister_Click(object sender, EventArgs e)
        {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.REGISTERS, sender as RJButton);
        }

        private void btnGroupVariables_Click(object sender, EventArgs e)
        {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.VARIABLES, sender as RJButton);
        }

        private void btnGroupFavorites_Click(object sender, EventArgs e)
        {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.FAVORITES, sender as RJButton);
        }

        private void btnGroupPlotted_Click(object sender, EventArgs e)
        {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.PLOTTED, sender as RJButton);
        }

        /// <summary>
        /// Favorites count seen on the previous tick. A different count, for example after adding a
        /// favorite from the grid, forces a reload. Null until the first tick with an axis.
        /// </summary>
        int? prevFavoritesCount = null;
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer is left running while the form is hidden or disposing, so refreshing
            // resumes by itself when it becomes visible.
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;

            // Stopping during the work and starting at the end measures the 250 ms interval from
            // the end of each refresh, not from its start.
            timerRefresh.Stop();

            var selecAxis = ProgramData.Progetto.GetAxisSelected();
            // Reloads when no axis was known yet, when another axis is selected, or when the
            // favorites count changed. It then adopts the new axis, which may be null.
            if (axisSelected == null || axisSelected != selecAxis ||
                prevFavoritesCount != axisSelected.FavoritesRegisters.Count)
            {
                ucGrigliaRegistri1.LoadRegistersToControl();
                dictRegsValueToPlot.Clear();
                axisSelected = selecAxis;
            }

            prevFavoritesCount = axisSelected?.FavoritesRegisters.Count;
            ucGrigliaRegistri1.RefreshValues();

            // The chart panel is shown and sampled only in the plotted group. Other groups
            // collapse it, and no samples are collected while it is hidden.
            if (ucGrigliaRegistri1.FilterGroup == ucGrigliaRegistri.EnumFilterGroup.PLOTTED)
            {
                splitContainer.Panel2Collapsed = false;
                UpdateChart();
            }
            else
            {
                splitContainer.Panel2Collapsed = true;
            }

            timerRefresh.Start();
        }

        private void btnSaveFavorites_Click(object sender, EventArgs e)
        {
            if (axisSelected == null)
                return;

            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Favorites Registers|*.favjson";
                saveFileDialog.FileName = "Favorites.favjson";
                saveFileDialog.InitialDirectory = Settings.Default.UltimaCartellaPreferiti;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    List<RegisterFavoriteSettings> arrSettings = new List<RegisterFavoriteSettings>();

                    // Names whose register cannot be found are silently left out of the file.
                    foreach (var regname in axisSelected.FavoritesRegisters)
                    {
                        var register = axisSelected.GetRegister(regname, false);
                        if (register != null)
                        {
                            RegisterFavoriteSettings setRegister = new RegisterFavoriteSettings(register);
                            arrSettings.Add(setRegister);
                        }
                    }
                                        
                    // Writes an indented JSON array of per-register settings. This is the format
                    // that the open handler's second parse reads back.
                    string json = JsonSerializer.Serialize(arrSettings, new JsonSerializerOptions { WriteIndented = true });
                    // Scrive il file, sovrascrivendo se esiste già
                    File.WriteAllText(saveFileDialog.FileName, json);

                    // Remembers the folder, so both file dialogs start there next time.
                    Settings.Default.UltimaCartellaPreferiti = Path.GetDirectoryName(saveFileDialog.FileName)!;
                    Settings.Default.Save();
                }
            }
        }

        private void btnOpenFavorites_Click(object sender, EventArgs e)
        {
            if (axisSelected == null)
                return;

            using (OpenFileDialog saveFileDialog = new OpenFileDialog())
            {
                saveFileDialog.Filter = "Favorites Registers|*.favjson";
                saveFileDialog.FileName = "Favorites.favjson";
                saveFileDialog.InitialDirectory = Settings.Default.UltimaCartellaPreferiti;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Two file formats are accepted. A plain array of names is tried first.
                    // Anything else makes that parse throw, which is logged, and the file is then
                    // read as an array of RegisterFavoriteSettings.
                    string json = File.ReadAllText(saveFileDialog.FileName);
                    List<string>? arrsStr = null;
                    try
                    {
                        arrsStr = JsonSerializer.Deserialize<List<string>>(json);
                    }
                    catch (Exception)
                    {
                        ToolsGARDENIA.LoggerGardenia.Log.Warn("Old favorites format not recognized.");
                    }

                    if (arrsStr != null)
                    {
                        // Plain name lists replace the axis's favorites list as a whole, with no
                        // display formats applied.
                        axisSelected.FavoritesRegisters = arrsStr;
                    }
                    else
                    {
                        var arrSettings = JsonSerializer.Deserialize<List<RegisterFavoriteSettings>>(json);
                        if (arrSettings != null)
                        {
                            // Each saved name is kept even if the axis has no such register. The
                            // view format is restored only for registers that exist.
                            axisSelected.FavoritesRegisters.Clear();

                            foreach (var setReg in arrSettings)
                            {
                                axisSelected.FavoritesRegisters.Add(setReg.Name);
                                var register = axisSelected.GetRegister(setReg.Name, false);
                                if (register != null)
                                {
                                    register.FormatoVisualizzazione = setReg.ViewFormat;
                                }
                            }
                        }
                    }

                    // Reloads the grid so that the favorites group reflects the loaded list right
                    // away.
                    ucGrigliaRegistri1.LoadRegistersToControl();

                    Settings.Default.UltimaCartellaPreferiti = Path.GetDirectoryName(saveFileDialog.FileName)!;
                    Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// Samples each plotted register once and redraws all series. Nothing is sampled or drawn
        /// while communication is down or no axis is selected, so gaps in a trace come from time
        /// skipped, not from zero values.
        /// </summary>
        private void UpdateChart()
        {
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            Axis? selecAxis = ProgramData.Progetto.GetAxisSelected();
            if (connected && selecAxis != null)
            {
                foreach (var regName in selecAxis.PlottedRegisters)
                {
                    var regVal = selecAxis.GetRegisterOnlineValue<decimal>(regName, false);
                    if (!dictRegsValueToPlot.ContainsKey(regName))
                        dictRegsValueToPlot.Add(regName, new List<Q.Chart.DataPoint>());

                    // The value read online is stored as a double against the current wall-clock
                    // time.
                    dictRegsValueToPlot[regName].Add(new Q.Chart.DataPoint(DateTime.Now, (double)regVal));

                    // Drops samples from the front until the oldest is within the axis time
                    // window, always keeping at least one. For example, with a 10 s window and
                    // samples every 250 ms plus processing time, about 40 points remain, and the
                    // oldest point is removed once it is more than 10 s old.
                    while (true)
                    {
                        var tsFirst = Q.Chart.Util.FromTs(dictRegsValueToPlot[regName].FirstOrDefault().x);
                        var dt = DateTime.Now - tsFirst;

                        if (dictRegsValueToPlot[regName].Count > 1 &&
                            dt > selecAxis.PlottedRegisterTimeWindow)
                        {
                            // togliamo il primo
                            dictRegsValueToPlot[regName].RemoveAt(0);
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                List<Q.Chart.Series> arr = new List<Q.Chart.Series>();
                foreach (var regName in selecAxis.PlottedRegisters)
                {
                    Register? reg = selecAxis.GetRegister(regName, false);
                    // Each series gets a copy of the history, so later sampling does not change
                    // data the chart already holds. The unit comes from the register and is empty
                    // when the register is not found.
                    arr.Add(new()
                    {
                        legend = regName,
                        data = new List<Q.Chart.DataPoint>(dictRegsValueToPlot[regName]),
                        line = new Q.Chart.LineOption() { lineWidth = 3 },
                        unit = reg?.UM ?? "",
                    });
                }

                chartTraces.SetData(new Q.Chart.Config()
                {
                    series = arr,
                    enableHover = true,
                    enableCross = false,
                    isDate = true,
                });
            }
        }

        private void btnClearChart_Click(object sender, EventArgs e)
        {
            dictRegsValueToPlot.Clear();
            // Giving the chart an empty config and repainting blanks it. The measure points are
            // reset, so they do not refer to removed data.
            chartTraces.SetData(new Q.Chart.Config());
            chartTraces.PaintChart();
            chartTraces.ResetMeasurePoint();
        }

        private void pausaRiprendiGraficoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pausing stops the refresh timer, which also stops grid value updates. The grey
            // background marks the paused state.
            if (timerRefresh.Enabled)
                timerRefresh.Stop();
            else
                timerRefresh.Start();

            chartTraces.BackColor = timerRefresh.Enabled ? Color.White : Color.LightGray;
            chartTraces.RePaint();
        }

        private void impostaPuntoDiMisura1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chartTraces.SetMeasurePoint(0);
        }

        private void impostaPuntoDiMisura2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            chartTraces.SetMeasurePoint(1);
        }

        private void esportaGraficoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dr = ProgramData.Progetto.GetDriveSelected();
            var ax = ProgramData.Progetto.GetAxisSelected();
            // The drive and axis names, which may be empty, plus a timestamp with no colons, make
            // the file name unique per second and valid on Windows.
            string filename = $"Trace {dr?.DriveName} {ax?.AxisName} {DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.csv";
            // The export sampling period is taken from the timer interval, 250 ms as configured,
            // although actual spacing can be longer because each tick's work delays the next.
            TimeSpan sampling = TimeSpan.FromMilliseconds(timerRefresh.Interval);
            chartTraces.SaveToCSV(filename, sampling);
        }

        private void salvaImmagineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dr = ProgramData.Progetto.GetDriveSelected();
            var ax = ProgramData.Progetto.GetAxisSelected();
            string filename = $"Trace {dr?.DriveName} {ax?.AxisName} {DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.png";
            chartTraces.SaveToPng(filename);
        }

        private void chartContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The list is rebuilt each time the menu opens. The current axis window is preselected
            // only if it matches one of these fixed choices exactly. Otherwise nothing is
            // selected.
            cbTraceChartTimeRange.Items.Clear();
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromSeconds(10));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromSeconds(30));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromSeconds(60));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromMinutes(5));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromMinutes(15));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromMinutes(30));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromMinutes(60));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromHours(5));
            cbTraceChartTimeRange.Items.Add(TimeSpan.FromHours(10));

            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                for (int i = 0; i < cbTraceChartTimeRange.Items.Count; i++)
                {
                    var itm = cbTraceChartTimeRange.Items[i];
                    if(itm is TimeSpan)
                    {
                        TimeSpan ts = (TimeSpan)itm;
                        if(ts == axis.PlottedRegisterTimeWindow)
                        {
                            cbTraceChartTimeRange.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A choice becomes the axis's trace window, which UpdateChart uses to trim history on the
        /// next tick. The menu is closed only when an axis is selected.
        /// </summary>
        private void cbTraceChartTimeRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            var itm = cbTraceChartTimeRange.SelectedItem;
            if (itm is TimeSpan)
            {
                TimeSpan ts = (TimeSpan)itm;
                Axis? axis = ProgramData.Progetto.GetAxisSelected();
                if(axis != null)
                {
                    axis.PlottedRegisterTimeWindow = ts;
                    chartContextMenu.Close();
                }
            }
        }
    }
}
