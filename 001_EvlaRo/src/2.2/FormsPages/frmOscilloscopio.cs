/*
 * Drives an oscilloscope page that configures up to four channel registers plus a trigger on the
 * selected axis, starts an acquisition on the drive, downloads the captured buffer and plots it. A
 * 250 ms timer is the engine: it reloads settings when the axis changes or the link comes back
 * online, polls the scope status register, and on the end-of-acquisition bit reads the buffer in
 * chunks and hands it to the chart. REGS_Channels holds the channels being edited, while
 * acquiredChannels is a snapshot taken when settings are read or an acquisition starts, and it
 * decides how the raw words are decoded. UpdateLabelsAndSampleSize is called after every edit to
 * recompute sample size, slider limits and labels.
 */
using FontAwesome.Sharp;
using Newtonsoft.Json;
using Q.Chart;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using EvlaRo._2._5.ControlliAusiliari;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using ToolsGARDENIA;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmOscilloscopio : RJBaseForm, ISaveOpenDataForm, IDetachableForm
    {
        public frmOscilloscopio()
        {
            InitializeComponent();
        }

        private void frmScope_Load(object sender, EventArgs e)
        {

        }
        #region IDetachableForm

        /// <summary>
        /// Suggests a CSV name built from drive name, axis name and a timestamp, and returns false
        /// if the dialog is cancelled. Otherwise it returns the chart's own result. The export uses
        /// the selected time base, or 250 µs when the combo holds no TimeSpan.
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd)
        {
            var drive = ProgramData.Progetto.GetDriveSelected();
            var axis = ProgramData.Progetto.GetAxisSelected();
            var fileName = $"Scope {drive?.DriveName} {axis?.AxisName} {DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.csv";
            var timeBase = cbTimeBase.SelectedValue is TimeSpan selectedTimeBase ? selectedTimeBase : TimeSpan.FromMicroseconds(MICROSECONDS_PER_SAMPLE);
            sfd.FileName = fileName;
            sfd.Filter = "CSV (*.csv)|*.csv";
            if (sfd.ShowDialog() != DialogResult.OK) return false;
            return chartScope.SaveToCSV(sfd.FileName, timeBase);
        }

        public void OpenFromFile(OpenFileDialog ofd)
        {
            RJMessageBox.ShowWarning("Not Implemented!");
        }

        #endregion

        #region consts and fields

        /// <summary>
        /// Starting slider maximum set in InitGUI; UpdateLabelsAndSampleSize replaces it with a
        /// limit based on the bytes per sample.
        /// </summary>
        private const int MAX_SCOPE_MEMORY = 1000;
        /// <summary>
        /// Base time unit for the Rscopetimebase register: that register stores the time base as a
        /// multiple of this value, so 1 ms is written as 4.
        /// </summary>
        private const int MICROSECONDS_PER_SAMPLE = 250;
        /// <summary>
        /// Upper bound on registers fetched per buffer read; a 300-word capture is read as 64, 64,
        /// 64, 64 and 44.
        /// </summary>
        private const ushort MAX_REG_PER_READ = 64;

        private WelroBex.Axis? axisSelected = null;
        /// <summary>
        /// Flipped on every tick and on every chunk read, so the status LED alternates between two
        /// colours while data is arriving.
        /// </summary>
        private bool blink = false;
        private Point? prevPosition = null;
        private int readScopeDataPointer = 0;
        /// <summary>
        /// Channel registers as currently chosen in the page; a null entry means the channel is
        /// unused.
        /// </summary>
        private readonly WelroBex.Register[] REGS_Channels = new WelroBex.Register[4];
        /// <summary>
        /// Copy of REGS_Channels taken on start or when settings are read back; decoding walks this
        /// layout, so editing channels after a start does not shift how the downloaded words are
        /// split.
        /// </summary>
        private readonly WelroBex.Register[] acquiredChannels = new WelroBex.Register[4];
        private WelroBex.Register? REG_Trigger = null;

        /// <summary>
        /// Entries are shown by key and matched by value. The order matters: InitGUI picks index 2
        /// for 1 ms, and ReadScopeSettingsFromRegs finds an entry by comparing whole microseconds.
        /// </summary>
        private readonly Dictionary<string, TimeSpan> timeBases = new Dictionary<string, TimeSpan>()
        {
            {"250 μs", TimeSpan.FromMicroseconds(MICROSECONDS_PER_SAMPLE)},
            {"500 μs", TimeSpan.FromMicroseconds(500)},
            {"1 ms", TimeSpan.FromMilliseconds(1) },
            {"2 ms", TimeSpan.FromMilliseconds(2) },
            {"5 ms", TimeSpan.FromMilliseconds(5) },
            {"10 ms", TimeSpan.FromMilliseconds(10) },
            {"50 ms", TimeSpan.FromMilliseconds(50) },
            {"100 ms", TimeSpan.FromMilliseconds(100) },
            {"250 ms", TimeSpan.FromMilliseconds(250) },
            {"500 ms", TimeSpan.FromMilliseconds(500) },
        };

        private bool scopeStarted = false;
        /// <summary>
        /// Previous connection state, used by the timer to spot an offline-to-online change and
        /// reload the configuration then.
        /// </summary>
        private bool wasOnline = false;
        /// <summary>
        /// Sum of the marshalled sizes of the non-null channel registers, so one sample takes this
        /// many bytes; it is 0 when no channel is set.
        /// </summary>
        private int totBytesPerSample;
        /// <summary>
        /// Number of 16-bit words written to Rscopesamples at start; the download falls back to it
        /// when that register cannot be read.
        /// </summary>
        private int totSampleToRequest;
        private bool updatingGUI = false;
        ToolTip tooltip = new ToolTip();

        #endregion

        #region init GUI

        private void InitGUI()
        {
            this.updatingGUI = true;
            cbTimeBase.DisplayMember = "Key";
            cbTimeBase.ValueMember = "Value";
            // The combo is bound to KeyValuePair items, so SelectedValue is a TimeSpan and Items
            // holds KeyValuePair<string, TimeSpan> values.
            cbTimeBase.DataSource = this.timeBases.ToList();
            cbTimeBase.SelectedIndex = 2; //1ms
            cbTriggerMode.SelectedIndex = 0; // no trigger
            tbTriggerValue.Text = "0";
            trackBarPreSamples.Maximum = MAX_SCOPE_MEMORY;
            trackBarMaxSamples.Maximum = MAX_SCOPE_MEMORY;
            trackBarMaxSamples.Value = MAX_SCOPE_MEMORY;
            tbFilterRegisters.Text = "";

            var axis = ProgramData.Progetto.GetAxisSelected();
            var online = ProgramData.ComandiComunicazione.CheckConnected();
            // Reads the drive's current scope setup so the controls match it, then redraws the
            // last capture kept on the axis. With a null capture the chart is cleared.
            ReadScopeSettingsFromRegs(online, axis);

            this.CaricaDatiGrafico(axis?.UserLastRawScopeData);
            this.updatingGUI = false;
        }

        public void ReadScopeSettingsFromRegs(bool online, Axis? axis)
        {
            // Without an axis or a connection nothing is read and the controls keep the defaults
            // set by InitGUI.
            var dt = MICROSECONDS_PER_SAMPLE;
            if (axis == null) return;
            if (!online) return;

            var dataCh1 = axis.ReadRegisterOnlineSYNC("Rscopedata1");
            var dataCh2 = axis.ReadRegisterOnlineSYNC("Rscopedata2");
            var dataCh3 = axis.ReadRegisterOnlineSYNC("Rscopedata3");
            var dataCh4 = axis.ReadRegisterOnlineSYNC("Rscopedata4");
            var timeBase = axis.ReadRegisterOnlineSYNC("Rscopetimebase");
            var trgreg = axis.ReadRegisterOnlineSYNC("Rscopedtrg");
            var trgmode = axis.ReadRegisterOnlineSYNC("Rscopetrgmode");
            var trgval = axis.ReadRegisterOnlineSYNC("Rscopetrgval");
            var samples = axis.ReadRegisterOnlineSYNC("Rscopesamples");
            var trgpre = axis.ReadRegisterOnlineSYNC("Rscopetrgpre");

            // Each channel address read from the drive is turned back into a register by matching
            // Online.IdMbAddr; an address that matches no register leaves that channel null.
            var regs = axis.GetAllRegisters();
            REGS_Channels[0] = regs.Where(r => r.Online.IdMbAddr == dataCh1).FirstOrDefault();
            REGS_Channels[1] = regs.Where(r => r.Online.IdMbAddr == dataCh2).FirstOrDefault();
            REGS_Channels[2] = regs.Where(r => r.Online.IdMbAddr == dataCh3).FirstOrDefault();
            REGS_Channels[3] = regs.Where(r => r.Online.IdMbAddr == dataCh4).FirstOrDefault();
            Array.Copy(REGS_Channels, acquiredChannels, REGS_Channels.Length);
            // Converts the register multiple to microseconds, so 4 gives 4 * 250 = 1000, which
            // selects the "1 ms" entry; if nothing matches, the current selection stays.
            var timeBaseMicroseconds = timeBase * dt;
            for (int i = 0; i < cbTimeBase.Items.Count; i++)
            {
                var item = cbTimeBase.Items[i];
                if (item is KeyValuePair<string, TimeSpan>)
                {
                    if ((int)((KeyValuePair<string, TimeSpan>)item).Value.TotalMicroseconds == timeBaseMicroseconds)
                    {
                        cbTimeBase.SelectedIndex = i;
                        break;
                    }
                }
            }
            REG_Trigger = axis.GetAllRegisters().Where(r => r.Online.IdMbAddr == trgreg).FirstOrDefault();
            tbTriggerValue.Text = trgval.ToString();
            if (trgmode != null) cbTriggerMode.SelectedIndex = (int)trgmode.Value;

            // The first call recomputes totBytesPerSample and the slider limits for the channels
            // just read, so the word counts below can be turned into samples. The second call
            // refreshes the labels with the new slider values.
            UpdateLabelsAndSampleSize();
            // Reverses the start conversion from samples to 16-bit words; with 6 bytes per sample,
            // 300 words gives 300 / 6 * 2 = 100 samples.
            if (totBytesPerSample != 0) trackBarPreSamples.Value = (int)trgpre.Value / totBytesPerSample * 2;
            if (totBytesPerSample != 0) trackBarMaxSamples.Value = (int)samples.Value / totBytesPerSample * 2;
            UpdateLabelsAndSampleSize();
        }

        private void cbTimeBase_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabelsAndSampleSize();
        }

        /// <summary>
        /// Central refresh after any change: recomputes bytes per sample, redraws the four channel
        /// rows, sets the trigger LED and input, and limits both sliders to the memory the chosen
        /// channels allow. It returns at once, with nothing updated, while the time-base combo has
        /// no TimeSpan selected.
        /// </summary>
        private void UpdateLabelsAndSampleSize()
        {
            if (!(cbTimeBase.SelectedValue is TimeSpan)) return;
            var timeBase = (TimeSpan)cbTimeBase.SelectedValue;
            totBytesPerSample = 0;
            foreach (var reg in REGS_Channels.Where(r => r != null))
            {
                // A 16-bit register adds 2 bytes and a 32-bit one adds 4, so channels of 2, 4 and
                // 2 bytes give 8 bytes per sample.
                totBytesPerSample += System.Runtime.InteropServices.Marshal.SizeOf(reg.GetDataType());
            }

            UpdateChannelsGUI(0, lblRegCH1, ucRegCH1, btnClearRegCH1);
            UpdateChannelsGUI(1, lblRegCH2, ucRegCH2, btnClearRegCH2);
            UpdateChannelsGUI(2, lblRegCH3, ucRegCH3, btnClearRegCH3);
            UpdateChannelsGUI(3, lblRegCH4, ucRegCH4, btnClearRegCH4);


            // Index 0 is the no-trigger mode, so any higher index turns the LED orange and enables
            // the trigger value box.
            if (cbTriggerMode.SelectedIndex > 0)
            {
                ucLedTriggerEnabled.SetColor(ucLed.LedColors.ORANGE);
                tbTriggerValue.Enabled = true;
            }
            else
            {
                ucLedTriggerEnabled.SetColor(ucLed.LedColors.GREY);
                tbTriggerValue.Enabled = false;
            }

            gbTrigger.Text = "Trigger" + (REG_Trigger != null ? ": " + REG_Trigger.Name : "");
            btnClearRegTrigger.BackColor = REG_Trigger != null ? RJColors.Delete : UIAppearance.ActiveBackgroundColor;

            // mem è 1000 di default e 2000 di massimo
            // ogni sample è composto da due o quattro byte per canale
            // quindi in 2000 byte ci possono essere 2000/totBytesPerSample campioni
            int maxSamples = 0;
            // With 4 bytes per sample the sliders top out at 500 samples and get a tick every 5.
            // With no channels the maximum and the tick step are both 0.
            if (totBytesPerSample != 0) maxSamples = 2000 / totBytesPerSample;
            // Each value is clamped before Maximum changes, so the assigned value never lies above
            // either the old or the new range.
            trackBarPreSamples.Value = Math.Clamp(trackBarPreSamples.Value, 0, maxSamples);
            trackBarPreSamples.Maximum = maxSamples;
            trackBarPreSamples.TickFrequency = trackBarPreSamples.Maximum / 100;
            trackBarMaxSamples.Value = Math.Clamp(trackBarMaxSamples.Value, 0, maxSamples);
            trackBarMaxSamples.Maximum = maxSamples;
            trackBarMaxSamples.TickFrequency = trackBarMaxSamples.Maximum / 100;

            // A maximum-samples value of 0 is replaced by the full range so a start never asks for
            // an empty capture unless no channel is set.
            if (trackBarMaxSamples.Value == 0) trackBarMaxSamples.Value = trackBarMaxSamples.Maximum;

            // Shows the duration covered by the slider as minutes, seconds and milliseconds: 500
            // samples at 1 ms gives 00:00.500, and 500 samples at 500 ms gives 04:10.000.
            lblPreSamples.Text = "mm:ss.ms" + "\n" + DateTime.MinValue.Add(timeBase * trackBarPreSamples.Value).ToString("mm:ss.fff");
            lblMaxSamplesTime.Text = "mm:ss.ms" + "\n" + DateTime.MinValue.Add(timeBase * trackBarMaxSamples.Value).ToString("mm:ss.fff");
        }

        /// <summary>
        /// Fills one channel row from REGS_Channels[ch]; an empty channel blanks the label and the
        /// register box and gives the clear button the normal background instead of the delete
        /// colour.
        /// </summary>
        private void UpdateChannelsGUI(int ch, RJCodeUI_M1.RJControls.RJLabel label, ucRegisterTextBox ucReg, RJButton btnDelete)
        {
            if (REGS_Channels[ch] != null)
            {
                label.Text = REGS_Channels[ch].Name + " | " + REGS_Channels[ch].Description;
                ucReg.RegisterName = REGS_Channels[ch].Name;
                btnDelete.BackColor = RJColors.Delete;
            }
            else
            {
                label.Text = "";
                ucReg.RegisterName = "";
                btnDelete.BackColor = RJCodeUI_M1.Settings.UIAppearance.ActiveBackgroundColor;
            }
        }

        /// <summary>
        /// Fills the register combo with every register of the selected axis whose name or
        /// description contains the filter text, ignoring case. An empty filter matches all
        /// registers. Each item keeps the name as key and shows "name | description".
        /// </summary>
        private void tbFilterRegisters_onTextChanged(object sender, EventArgs e)
        {
            if (this.axisSelected != null)
            {
                var list = this.axisSelected.GetAllRegisters()
                    .Where(r =>
                    r.Name.Contains(tbFilterRegisters.Text, StringComparison.CurrentCultureIgnoreCase) ||
                    r.Description.Contains(tbFilterRegisters.Text, StringComparison.CurrentCultureIgnoreCase)
                    )
                    .Select(r => new KeyValuePair<string, string>(r.Name, r.Name + " | " + r.Description))
                    .ToList();
                if (list.Count > 0)
                {
                    cbRegisters.ValueMember = "Key";
                    cbRegisters.DisplayMember = "Value";
                    cbRegisters.DataSource = list;
                }
                else
                {
                    cbRegisters.DataSource = null;
                }
            }
            // The list is only dropped open when something has been typed, so clearing the box
            // does not pop it up.
            if (tbFilterRegisters.Text.Length > 0) cbRegisters.DropDownComboBox(true);
            this.Cursor = Cursors.Default;

            UpdateLabelsAndSampleSize();
        }

        /// <summary>
        /// Puts the register selected in the combo on the given channel. Without an axis or a
        /// KeyValuePair selection the channel is left as it was, but the page is still refreshed.
        /// </summary>
        private void AdddRegisterToChannel(int channelIndex)
        {
            if (this.axisSelected != null && cbRegisters.SelectedItem != null)
            {
                if (cbRegisters.SelectedItem is KeyValuePair<string, string>)
                {
                    var item = (KeyValuePair<string, string>)cbRegisters.SelectedItem;
                    this.REGS_Channels[channelIndex] = axisSelected.GetRegister(item.Key);
                }
            }
            UpdateLabelsAndSampleSize();
        }

        private void RemoveRegisterFromChannel(int channelIndex)
        {
            this.REGS_Channels[channelIndex] = null;
            UpdateLabelsAndSampleSize();
        }

        private void btnChooseRegCH1_Click(object sender, EventArgs e) { AdddRegisterToChannel(0); }
        private void btnChooseRegCH2_Click(object sender, EventArgs e) { AdddRegisterToChannel(1); }
        private void btnChooseRegCH3_Click(object sender, EventArgs e) { AdddRegisterToChannel(2); }
        private void btnChooseRegCH4_Click(object sender, EventArgs e) { AdddRegisterToChannel(3); }

        /// <summary>
        /// Picks the trigger source the same way channels are picked; the trigger register does not
        /// count toward bytes per sample.
        /// </summary>
        private void btnChooseRegTrigger_Click(object sender, EventArgs e)
        {
            if (this.axisSelected != null && cbRegisters.SelectedItem != null)
            {
                if (cbRegisters.SelectedItem is KeyValuePair<string, string>)
                {
                    var item = (KeyValuePair<string, string>)cbRegisters.SelectedItem;
                    this.REG_Trigger = axisSelected.GetRegister(item.Key);

                }
            }
            UpdateLabelsAndSampleSize();
        }


        private void btnClearRegCH1_Click(object sender, EventArgs e) { RemoveRegisterFromChannel(0); }
        private void btnClearRegCH2_Click(object sender, EventArgs e) { RemoveRegisterFromChannel(1); }
        private void btnClearRegCH3_Click(object sender, EventArgs e) { RemoveRegisterFromChannel(2); }
        private void btnClearRegCH4_Click(object sender, EventArgs e) { RemoveRegisterFromChannel(3); }

        /// <summary>
        /// Clearing the trigger also sets the mode back to index 0, which disables the trigger
        /// value box on refresh.
        /// </summary>
        private void btnClearRegTrigger_Click(object sender, EventArgs e)
        {
            this.REG_Trigger = null;
            cbTriggerMode.SelectedIndex = 0;
            UpdateLabelsAndSampleSize();
        }

        private void cbTriggerMode_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabelsAndSampleSize();
        }

        private void trackBarSamples_Scroll(object sender, EventArgs e)
        {
            UpdateLabelsAndSampleSize();
        }


        #endregion

        #region timer acquisizione

        /// <summary>
        /// The timer is stopped for the whole handler because the buffer download awaits background
        /// reads, and a new tick must not start while one is running. It is started again at the
        /// end.
        /// </summary>
        private async void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible) return;
            timerRefresh.Stop();

            var axisSel = ProgramData.Progetto.GetAxisSelected();
            var online = ProgramData.ComandiComunicazione.CheckConnected();
            // Settings are reloaded when no axis has been seen yet, when the selected axis changes
            // or when the link has just come online. axisSelected is updated only after InitGUI.
            if (axisSelected == null || axisSelected != axisSel || (online && !wasOnline))
            {
                this.InitGUI(); //serve fare il reread della configurazione
                axisSelected = axisSel;
            }
            wasOnline = online;

            // Keeps the chart background in step with the application theme, repainting only when
            // it differs.
            if (chartScope.BackColor != UIAppearance.BackgroundColor)
            {
                chartScope.BackColor = UIAppearance.BackgroundColor;
                chartScope.RePaint();
            }

            ucGeneratoreFunzioni1.RefreshValues();
            ucRegCH1.RefreshValue();
            ucRegCH2.RefreshValue();
            ucRegCH3.RefreshValue();
            ucRegCH4.RefreshValue();

            blink = !blink;

            #region leggo registro Rscopestatus

            // Stays 0 when offline or without an axis, which shows the LED grey with no message.
            int rscopestatus = 0;
            if (ProgramData.ComandiComunicazione.CheckConnected() && axisSelected != null)
            {
                var tmp = axisSelected.ReadRegisterOnlineSYNC("Rscopestatus");
                if (tmp != null) rscopestatus = (int)tmp;
            }

            // Each later bit overrides the earlier ones, so the highest set bit from 0 to 4
            // decides the LED: for example, bits 0 and 2 both set show orange waiting-for-trigger.
            ucLedScopeStatus.SetHeaderText(Tools.GetBit(rscopestatus, 0) ? ResourceTranslation.Abilitato : ResourceTranslation.Disabilitato);
            ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREY, "");
            if (Tools.GetBit(rscopestatus, 0))
                ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Abilitato);
            if (Tools.GetBit(rscopestatus, 1))
                ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.StartAcquisizione);
            if (Tools.GetBit(rscopestatus, 2))
                ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.ORANGE, ResourceTranslation.AttesaTrigger);
            if (Tools.GetBit(rscopestatus, 3))
                ucLedScopeStatus.SetColorAndMessage(blink ? ucLed.LedColors.GREEN_LIGHT : ucLed.LedColors.GREEN_DARK, ResourceTranslation.InAcquisizione);
            if (Tools.GetBit(rscopestatus, 4))
                ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREY, ResourceTranslation.FineAcquisizione);

            #endregion

            pbUploading.Visible = Tools.GetBit(rscopestatus, 4);
            // Bit 4 starts the download. scopeStarted is cleared first and the loop runs until all
            // requested words are in rawScopeData.
            if (Tools.GetBit(rscopestatus, 4)) // get data
            {
                this.scopeStarted = false;
                var rawScopeData = new List<short>();
                int readOffset = 0;
                // This local count takes the value from the drive and hides the field; the field
                // is used only when the read returns null.
                var totSampleToRequest = (int)(axisSelected.ReadRegisterOnlineSYNC("Rscopesamples") ?? this.totSampleToRequest);

                while (readOffset < totSampleToRequest)
                {
                    //leggi a pezzi e aggiorna barra

                    blink = !blink;
                    if (blink)
                        ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREEN, ResourceTranslation.Lettura);
                    else
                        ucLedScopeStatus.SetColorAndMessage(ucLed.LedColors.GREEN_DARK, ResourceTranslation.LetturaProgress);
                    ucLedScopeStatus.Refresh();
                    // Progress as a percentage of words read: 128 of 300 shows 42.
                    this.pbUploading.Value = Math.Clamp(readOffset * 100 / totSampleToRequest, 0, 100);
                    this.pbUploading.Refresh();

                    // The last chunk is shortened to the words left, so no read goes past the
                    // requested total.
                    var regCount = (ushort)Math.Min(MAX_REG_PER_READ, totSampleToRequest - readOffset);
                    await Task.Run(() =>
                    {
                        // Each chunk sets the buffer offset by writing readOffset to Rscopebuffer,
                        // then reads regCount words starting at that register's address. The
                        // blocking calls run off the UI thread, and chunks are appended in order
                        // because each one is awaited before the next.
                        var regIndex = axisSelected.GetRegister("Rscopebuffer");
                        regIndex.WriteValue((decimal)readOffset, true);
                        regIndex.ReadRegisterOnlineSYNC();
                        var data = new short[regCount];
                        ushort Exception = 0x0000;
                        ProgramData.ComandiComunicazione.Drive_Read_N_Reg16(regIndex.Online.IdMbAddr, regCount, ref data, ref Exception);
                        rawScopeData.AddRange(data);
                    });
                    readOffset += regCount;
                }

                #region write Rscopecmd in reset

                // Writes 0 to Rscopecmd after the download, the same value the stop button writes.
                axisSelected.GetRegister("Rscopecmd", false).WriteValue(0, true);

                #endregion

                this.CaricaDatiGrafico(rawScopeData.ToArray());
                // In continuous mode a new acquisition is started straight away with the current
                // settings.
                if (cbStarContinuo.Checked) this.btnStart.PerformClick();
            }
            timerRefresh.Start();
        }

        #endregion

        #region start - stop - consigli frequenze

        /// <summary>
        /// Refuses to start when no drive is selected or its firmware value is below 0x61D, or when
        /// there is no connection. It then writes the channel, trigger, pre-trigger, time base and
        /// sample registers before the command. Nothing is written when no axis has been seen by
        /// the timer yet.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (drive == null || drive.FirmwareVersionHEX < 0x61D)
            {
                RJMessageBox.ShowError(ResourceTranslation.LaFunzioneOscilloscopioRichiedeFirmwareSuperiore);
                return;
            }
            if (ProgramData.ComandiComunicazione.CheckConnected() == false)
            {
                RJMessageBox.ShowError(ResourceTranslation.NonOnline);
                return;
            }

            if (this.axisSelected != null)
            {
                var regData1 = axisSelected.GetRegister("Rscopedata1");
                var regData2 = axisSelected.GetRegister("Rscopedata2");
                var regData3 = axisSelected.GetRegister("Rscopedata3");
                var regData4 = axisSelected.GetRegister("Rscopedata4");
                // Channels with no register get 65535 in place of a register address.
                regData1.WriteValueOnlineAndOffline(REGS_Channels[0] == null ? 65535 : REGS_Channels[0].Online.IdMbAddr);
                regData2.WriteValueOnlineAndOffline(REGS_Channels[1] == null ? 65535 : REGS_Channels[1].Online.IdMbAddr);
                regData3.WriteValueOnlineAndOffline(REGS_Channels[2] == null ? 65535 : REGS_Channels[2].Online.IdMbAddr);
                regData4.WriteValueOnlineAndOffline(REGS_Channels[3] == null ? 65535 : REGS_Channels[3].Online.IdMbAddr);
                // Snapshot of the channels the drive will sample; CaricaDatiGrafico decodes the
                // returned buffer with this layout.
                Array.Copy(REGS_Channels, acquiredChannels, REGS_Channels.Length);

                var regCmdTrg = axisSelected.GetRegister("Rscopedtrg");
                regCmdTrg.WriteValueOnlineAndOffline(REG_Trigger == null ? 65535 : REG_Trigger.Online.IdMbAddr);
                axisSelected.GetRegister("Rscopetrgval").WriteValueOnlineAndOffline(tbTriggerValue.IntValue);
                axisSelected.GetRegister("Rscopetrgmode").WriteValueOnlineAndOffline(cbTriggerMode.SelectedIndex);

                var regPreSample = axisSelected.GetRegister("Rscopetrgpre");
                // Converts samples to 16-bit words: 100 samples at 6 bytes each gives 300 words.
                var preSamples = trackBarPreSamples.Value * totBytesPerSample / 2; //diviso 2 per convertire da byte a short 16bit
                regPreSample.WriteValueOnlineAndOffline(preSamples);

                var regTimeBase = axisSelected.GetRegister("Rscopetimebase");
                ushort timeBase = 1;
                if (cbTimeBase.SelectedValue is TimeSpan)
                {
                    var tmp = (TimeSpan)cbTimeBase.SelectedValue;
                    // Written as a multiple of 250 µs: 1 ms gives 4 and 500 ms gives 2000. It
                    // stays 1 when the combo holds no TimeSpan.
                    timeBase = (ushort)(tmp.TotalMicroseconds / MICROSECONDS_PER_SAMPLE);
                }
                regTimeBase.WriteValueOnlineAndOffline(timeBase);

                var regSamples = axisSelected.GetRegister("Rscopesamples");
                // Kept in the field so the download can fall back to it if Rscopesamples cannot be
                // read later.
                this.totSampleToRequest = trackBarMaxSamples.Value * totBytesPerSample / 2; //diviso 2 per convertire da byte a short 16bit
                regSamples.WriteValueOnlineAndOffline(this.totSampleToRequest);

                var regPointer = axisSelected.GetRegister("Rscopestatus", true);
                regPointer.WriteValueOnlineAndOffline(0); // reset pointer

                var regCmd = axisSelected.GetRegister("Rscopecmd", false);
                // The command is written last, after every setting it depends on is in place.
                regCmd.WriteValueOnlineAndOffline(3);

                this.readScopeDataPointer = 0;

                this.scopeStarted = true;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Unchecking continuous mode prevents the next completed download from starting a new
            // acquisition.
            var axis = this.axisSelected;
            if (axis != null) axis.WriteRegisterOnlineSYNC("Rscopecmd", 0);
            cbStarContinuo.Checked = false;
        }

        #endregion

        #region chart

        /// <summary>
        /// Turns the raw word buffer into one data series per acquired channel and sends it to the
        /// chart. It also stores the buffer on the selected axis so InitGUI can redraw it later. A
        /// null buffer clears the chart.
        /// </summary>
        private void CaricaDatiGrafico(short[]? rawScopeData)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible) return;

            if (rawScopeData == null)
            {
                this.chartScope.SetData(new Config());
                return;
            }

            var axis = ProgramData.Progetto.GetAxisSelected();
            axis.UserLastRawScopeData = rawScopeData;

            var dataChannel = new List<DataPoint>[] {
                new List < DataPoint >(),
                new List < DataPoint >(),
                new List < DataPoint >(),
                new List < DataPoint >()
            };

            var timeBasespan = TimeSpan.FromMicroseconds(MICROSECONDS_PER_SAMPLE);
            if (cbTimeBase.SelectedValue is TimeSpan)
            {
                var timeBaseTmp = (TimeSpan)cbTimeBase.SelectedValue;
                timeBasespan = timeBaseTmp;
            }

            var inputIndex = 0;
            var index = 0;
            var rawScopeDataArray = rawScopeData.ToArray();
            var anyChannel = acquiredChannels.Any(r => r != null);
            // The buffer is interleaved: each sample holds, in channel order, every non-null
            // acquired channel, each taking its size / 2 words. With a 2-byte channel 1 and a
            // 4-byte channel 3, one sample uses 3 words.
            while (anyChannel && inputIndex < rawScopeDataArray.Length)
            {
                // X value is the sample index times the selected time base, so sample 3 at 1 ms
                // plots at 3 ms.
                var time = index * timeBasespan;
                var channelIndex = 0;
                foreach (var reg in acquiredChannels)
                {
                    if (reg != null)
                    {
                        var regSize = System.Runtime.InteropServices.Marshal.SizeOf(reg.GetDataType()); //leggo la grandezza
                        var intDataArray = new short[regSize / 2];
                        Array.Copy(rawScopeDataArray, inputIndex, intDataArray, 0, regSize / 2);
                        var byteList = new List<byte>();
                        foreach (var intData in intDataArray)
                        {
                            // Words are rebuilt into bytes in order, so for a 4-byte register the
                            // first word becomes the low half on a little-endian machine: words 1
                            // and 2 give 131073.
                            var tmpbyte = BitConverter.GetBytes(intData);
                            byteList.AddRange(tmpbyte);
                        }

                        double ch1 = 0;
                        if (byteList.Count == 2) ch1 = BitConverter.ToInt16(byteList.ToArray());
                        if (byteList.Count == 4) ch1 = BitConverter.ToInt32(byteList.ToArray());
                        // Scales by the register's decimal count: raw 1234 with 2 decimals plots
                        // as 12.34.
                        if (reg.Decimals != 0) ch1 /= Math.Pow(10, reg.Decimals);
                        dataChannel[channelIndex].Add(new DataPoint(time.TotalMilliseconds, ch1));
                        inputIndex += regSize / 2;
                    }
                    channelIndex++;
                }
                index++;
            }

            var series = new List<Series>();
            var yaxes = new List<YAxisOption>();
            var i = 0;
            foreach (var channelData in dataChannel)
            {
                if (channelData.Count > 0 && acquiredChannels[i] != null)
                {
                    series.Add(new Series()
                    {
                        legend = acquiredChannels[i].Name,
                        data = dataChannel[i],
                        unit = acquiredChannels[i].UM,
                        dec = (byte)acquiredChannels[i].Decimals,
                        line = new LineOption()
                        {
                            lineWidth = 3f
                        },
                        yaxis = (byte)(toogleUseSameYAxis.Checked ? 0 : series.Count)
                    });
                    if (!toogleUseSameYAxis.Checked) yaxes.Add(new YAxisOption() { title = acquiredChannels[i].Name });
                }
                i++;
            }
            this.chartScope.SetData(new Config()
            {
                series = series,
                yaxes = yaxes,
                isTime = true,
                Ypadding = 0.1
            });
            this.chartScope.RePaint();
        }


        #endregion

        private void impostaPuntoDiMisura1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Measure points 0 and 1 are the two markers offered by the chart context menu.
            this.chartScope.SetMeasurePoint(0);
        }
        private void impostaPuntoDiMisura2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chartScope.SetMeasurePoint(1);
        }

        private void cancellaPuntiDiMisuraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.chartScope.ResetMeasurePoint();
        }

        private void esportaDatiCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after the export, and the export's success value is not used
            // here.
            using (var sfd = new System.Windows.Forms.SaveFileDialog())
            {
                this.SaveToFile(sfd);
            }
        }

        private void salvaImmagineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var drive = ProgramData.Progetto.GetDriveSelected();
            var axis = ProgramData.Progetto.GetAxisSelected();

            // Uses the same name pattern as the CSV export but with a .png extension, and passes
            // only a file name without a folder.
            var fileName = $"Scope {drive?.DriveName} {axis?.AxisName} {DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.png";
            this.chartScope.SaveToPng(fileName);
        }
    }
}
