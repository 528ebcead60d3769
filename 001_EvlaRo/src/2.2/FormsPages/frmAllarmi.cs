/*
 * Shows the selected axis's live alarm and warning bits as a column of LEDs and lists the drive's
 * alarm history in a grid. At construction one LED is built for each of alarm bits 0 to 31 that
 * has a non-empty message, tagged with its bit index; the 250 ms timer then reads the alarm and
 * warning registers and colours each LED from that index. The history is read by a background
 * worker that the constructor starts and that RunWorkerCompleted restarts, so it runs as a
 * continuous loop. The worker fills storicoAllarmi off the UI thread, and the completion handler
 * binds the grid from it.
 */
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.Settings;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ToolsGARDENIA;

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmAllarmi : RJCodeUI_M1.RJForms.RJBaseForm
    {
        private bool primoAggiornamentoStoricoAllarmiEseguito = false;
        private bool busyRefreshStorico = false;
        private readonly List<AllarmeStorico> storicoAllarmi = new();
        /// <summary>
        /// One history row, held as two preformatted strings for display.
        /// </summary>
        private class AllarmeStorico
        {
            public string TimeSpan { get; set; } = "";
            public string Description { get; set; } = "";
            public AllarmeStorico() { }
            public AllarmeStorico(System.TimeSpan TimeSpan, string Description)
            {
                string ConvTimeSpan = "";
                // Zero-padded hours:minutes:seconds,milliseconds, e.g. 3723456 ms gives
                // "01:02:03,456"; TimeSpan.Hours excludes whole days, so 25 hours shows as
                // "01:00:00,000".
                ConvTimeSpan = $"{TimeSpan.Hours.ToString().PadLeft(2, '0')}:{TimeSpan.Minutes.ToString().PadLeft(2, '0')}:{TimeSpan.Seconds.ToString().PadLeft(2, '0')},{TimeSpan.Milliseconds.ToString().PadLeft(3, '0')}";
                this.TimeSpan = ConvTimeSpan;
                this.Description = Description;
            }
        }
        public frmAllarmi()
        {
            InitializeComponent();
            tableAlarmList.EnableDoubleBuffering();
            InitGUI();
            // Starts the first history read; every later read is started from
            // bwRefreshStorico_RunWorkerCompleted.
            bwRefreshStorico.RunWorkerAsync();
        }

        private void frmAllarmi_Load(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing) return;
            ucLedAlarmInfo.SetColor(ucLed.LedColors.RED);
            ucLedWarningInfo.SetColor(ucLed.LedColors.ORANGE);
        }
        private void InitGUI()
        {
            // The LED list is built once, so it reflects the axis and motor type selected when the
            // form is created.
            if (ProgramData.Progetto.GetAxisSelected() != null)
            {
                Dictionary<int, string> MsgAllarmi = new();
                for (int i = 0; i < 32; i++)
                {
                    string Msg = AllarmiMessaggi.GetMessaggioAllarme(i, ProgramData.Progetto.GetDriveSelected().PresetDrive.DriveMotorType);
                    // Bits with an empty message get no LED, so the list can have gaps in bit
                    // numbers.
                    if (Msg != "") MsgAllarmi.Add(i, Msg);
                }
                tableAlarmList.SuspendLayout();
                tableAlarmList.RowStyles.Clear();
                tableAlarmList.RowCount = 0;
                foreach (var item in MsgAllarmi)
                {
                    tableAlarmList.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                    tableAlarmList.RowCount++;
                    var ucLed = new ucLed();
                    ucLed.Margin = new Padding(0);
                    ucLed.Dock = DockStyle.Fill;
                    ucLed.HeaderText = $"[{item.Key}]";
                    ucLed.MessageText = item.Value;
                    // The timer tick reads this tag as the bit index to test in the alarm and
                    // warning registers.
                    ucLed.Tag = item.Key;
                    // The foreach variable is a fresh copy on each iteration, so each LED's
                    // handler shows help for its own bit.
                    ucLed.MouseEnter += (s, e) => SetInlineHelpMessage(item.Key);
                    ucLed.MouseLeave += (s, e) => Program.MainForm?.ClearInfoText();
                    tableAlarmList.Controls.Add(ucLed, 0, item.Key);
                }
                // Trailing row added after the last LED.
                tableAlarmList.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
                tableAlarmList.RowCount++;
                tableAlarmList.ResumeLayout();
            }
        }
        private void SetInlineHelpMessage(int i)
        {
            Drive drive = ProgramData.Progetto.GetDriveSelected();
            if (drive != null)
            {
                string message = AllarmiMessaggi.GetMessaggioAllarme(i, drive.PresetDrive.DriveMotorType);
                string description = AllarmiMessaggi.GetDescrizioneAllarme(i, drive.PresetDrive.DriveMotorType);
                Program.MainForm?.SetInfoText("Help", message, description);
            }
        }
        private void timerRefreshAllarmi_Tick(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible) return;
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                //aggiorno stato tasto cancella allarmi
                decimal Ralm = 0;
                // The 32-bit register is preferred; the legacy one is only used when the axis has
                // no Ralarm32.
                var regRalm = axis.GetRegister("Ralarm32", true);
                if (regRalm == null) regRalm = axis.GetRegister("Ralarm", true); //registro legacy
                if (regRalm != null) Ralm = regRalm.GetOnlineValue();
                if (Ralm != 0)
                    btnCancellaAllarmi.BackColor = RJColors.GARDENIA_Red;
                else
                    btnCancellaAllarmi.BackColor = RJColors.GARDENIA_Blue;

                decimal Rwarning32 = 0;
                var regRwarning = axis.GetRegister("Rwarning32", true);
                if (regRwarning == null) regRwarning = axis.GetRegister("Rwarning", true); //registro legacy
                if (regRwarning != null) Rwarning32 = regRwarning.GetOnlineValue();
                // An alarm bit turns the LED red; otherwise the warning bit chooses orange or
                // green, except for bits 9, 10 and 11, whose warnings are not shown. E.g. with no
                // alarms and warnings 0x1200, LED 9 stays green and LED 12 turns orange.
                foreach (ucLed ucLed in tableAlarmList.Controls.OfType<ucLed>())
                {
                    if (ucLed.Tag is int index)
                    {
                        bool statoAlarme = ToolsGARDENIA.Tools.GetBit(Ralm, index);
                        ucLed.SetColor(statoAlarme ? ucLed.LedColors.RED : ucLed.LedColors.GREEN);
                        if (!statoAlarme && (index != 9 && index != 10 && index != 11))//gli allarmi encoder sono ok
                        {
                            bool warning = ToolsGARDENIA.Tools.GetBit(Rwarning32, index);
                            ucLed.SetColor(warning ? ucLed.LedColors.ORANGE : ucLed.LedColors.GREEN);
                        }
                    }
                }
            }

        }

        private void btnCancellaAllarmi_Click(object sender, EventArgs e)
        {
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                // Both the legacy and the 32-bit alarm registers are cleared.
                axis.WriteRegisterOnlineSYNC("Ralarm", 0);
                axis.WriteRegisterOnlineSYNC("Ralarm32", 0);
            }
        }

        private void btnResetStorico_Click(object sender, EventArgs e)
        {
            // Cancels the read in progress; since the completion handler restarts the worker, the
            // history is read again on the next cycle.
            dgvStoricoAllarmi.DataSource = null;
            bwRefreshStorico.CancelAsync();
            var axis = ProgramData.Progetto.GetAxisSelected();
            var drive = ProgramData.Progetto.GetDriveSelected();
            if (axis == null || drive == null) return;
            // Firmware 0x0615 and later uses the buffer-reset register; older firmware resets by
            // writing a code to Ralmack.
            if (drive.FirmwareVersionHEX >= 0x0615)
                axis.WriteRegisterOnlineSYNC("Ralmbuffres", 1);
            else
            {
                int DriveResetCode = 3; //2.2 FmwResetAllarmi   
                axis.WriteRegisterOnlineSYNC("Ralmack", (decimal)DriveResetCode);
            }

        }

        private void bwRefreshStorico_DoWork(object sender, DoWorkEventArgs e)
        {
            // Skips the cycle if a previous read has not finished.
            if (busyRefreshStorico) return;
            busyRefreshStorico = true;
            bwRefreshStorico.ReportProgress(1);//show loading data message

            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            var drive = ProgramData.Progetto.GetDriveSelected();
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();

            // Nothing is read while the form is hidden or the drive is offline, but the cycle
            // still reports progress and sleeps.
            if (Visible && connected && drive != null  && axis != null)
            {
                if (drive.FirmwareVersionHEX >= 0x0615)
                    LeggiStoricoAllarmi(e, drive, axis);
                else
                    LeggiStoricoAllarmiLegacy(e, drive, axis);
                // Set after either reader returns, including a cancelled early return, so later
                // progress reports draw the bar instead of the loading text.
                primoAggiornamentoStoricoAllarmiEseguito = true;
            }

            bwRefreshStorico.ReportProgress(100);//show downloading animation
            busyRefreshStorico = false;
            // Pauses between cycles, since completion immediately starts the next one.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Reads the 16 history slots by writing the slot index to Ralmbuffptr and then reading its
        /// time and code. A slot is kept only if both reads succeed, the time is above zero and the
        /// code is non-zero. Each set bit of the code becomes its own row with the same timestamp,
        /// so code 0x5 gives rows for bits 0 and 2.
        /// </summary>
        private void LeggiStoricoAllarmi(DoWorkEventArgs doWorkEvent, Drive drive, Axis axis)
        {
            storicoAllarmi.Clear();
            for (int ptr = 0; ptr < 16; ptr++)
            {
                //leggo allarme in posizione ptr
                if (bwRefreshStorico.CancellationPending || !ProgramData.ComandiComunicazione.CheckConnected())
                {
                    doWorkEvent.Cancel = true;
                    return; //uscita
                }
                axis.WriteRegisterOnlineSYNC("Ralmbuffptr", ptr);
                decimal? RalmbuffTime = axis.ReadRegisterOnlineSYNC("Ralmbufftime");
                decimal? RalmbuffCode = axis.ReadRegisterOnlineSYNC("Ralmbuffcode");
                if (RalmbuffTime != null && RalmbuffCode != null && RalmbuffTime > 0)
                {
                    uint ALarmCode = (uint)RalmbuffCode.Value;
                    if (ALarmCode != 0)
                    {
                        string AlarmtextConverted = "";
                        for (int i = 0; i < 32; i++)
                        {
                            if (ToolsGARDENIA.Tools.GetBit(ALarmCode, i))
                            {
                                AlarmtextConverted = AllarmiMessaggi.GetMessaggioAllarme(i, drive.PresetDrive.DriveMotorType);
                                TimeSpan ts = TimeSpan.FromMilliseconds((int)RalmbuffTime.Value);
                                storicoAllarmi.Add(new AllarmeStorico(ts, AlarmtextConverted));
                            }
                        }
                    }
                }
                //aggiorna progress bar
                bwRefreshStorico.ReportProgress((int)(ptr * 100 / 16.0));
            }
        }
        /// <summary>
        /// Reads Ralmcnt buffer registers; each non-zero one becomes a single row. The inner loop
        /// overwrites the text, so the row carries the message of the highest set bit. Its time is
        /// zero, shown as "00:00:00,000".
        /// </summary>
        private void LeggiStoricoAllarmiLegacy(DoWorkEventArgs e, Drive drive, Axis axis)
        {
            storicoAllarmi.Clear();
            ushort register_RAlmCnt = axis.GetRegisterOnlineValue<ushort>("Ralmcnt", true);//lettura buffer allarmi
            for (int i = 0; i < register_RAlmCnt; i++)
            {
                string name_alarm_buffer = "Rbufalm0";
                // Drops the trailing "0" and appends the index, so i = 12 gives "Rbufalm12".
                name_alarm_buffer = name_alarm_buffer[..^1] + i.ToString();//cambio index array bit registro allarme
                ushort register_RbufAlm = axis.GetRegisterOnlineValue<ushort>(name_alarm_buffer, true);
                if (register_RbufAlm != 0)
                {
                    string AlarmtextConverted = "";
                    for (int ptr = 0; ptr < 16; ptr++)
                    {
                        if (register_RbufAlm.GetBit(ptr))
                        {
                            AlarmtextConverted = AllarmiMessaggi.GetMessaggioAllarme(ptr, drive.PresetDrive.DriveMotorType);
                        }
                    }
                    storicoAllarmi.Add(new AllarmeStorico(TimeSpan.FromSeconds(0), AlarmtextConverted));
                }
                bwRefreshStorico.ReportProgress((int)(i * 100 / 16.0));//aggiorna progress bar
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Runs on the UI thread. Until the first read has been made it shows the loading text and
        /// empties the grid; after that it draws a bar of one dash per percent, so 50 gives "&lt;"
        /// plus 50 dashes plus "&gt;". Disconnection clears the first-read flag so the loading text
        /// returns after reconnecting.
        /// </summary>
        private void bwRefreshStorico_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (bwRefreshStorico.CancellationPending) return;
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                if (!primoAggiornamentoStoricoAllarmiEseguito)
                {
                    lblInfoStorico.Text = ResourceTranslation.CaricamentoDatiInCorso;
                    dgvStoricoAllarmi.DataSource = null;
                }
                else lblInfoStorico.Text = "<" + new string('-', e.ProgressPercentage) + ">";
            }
            else
            {
                primoAggiornamentoStoricoAllarmiEseguito = false;
                lblInfoStorico.Text = "Offline";
            }
            lblInfoStorico.Invalidate();
        }

        /// <summary>
        /// The grid is rebound only after a complete, uncancelled read while still connected.
        /// Column headers are then set by position, first time and then alarm text. The worker is
        /// restarted in every case except while disposing.
        /// </summary>
        private void bwRefreshStorico_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing) return;
            if (!e.Cancelled && ProgramData.ComandiComunicazione.CheckConnected())
            {
                //aggiorno griglia
                dgvStoricoAllarmi.DataSource = storicoAllarmi.CloneBinaron();
                dgvStoricoAllarmi.Columns[0].HeaderText = ResourceTranslation.TempoDaAccensione;
                dgvStoricoAllarmi.Columns[1].HeaderText = ResourceTranslation.Allarme;
            }
            bwRefreshStorico.RunWorkerAsync();
        }

    }
}
