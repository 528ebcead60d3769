/*
 * Edits and checks per-device identity and calibration values on the selected axis: three MAC
 * addresses, hardware revision, a numeric serial, a 32-character serial string, two current-adjust
 * values and 16 inputs with 8 outputs. Two 250 ms timers poll the axis. timerRefresh fills the
 * read-only fields through VisualizzaParametriOnline and shows the groups only for the drive's
 * axis 0, while timerIO recolors the I/O grid built in the Load handler. Each set button writes
 * registers with WriteRegisterOnlineSYNC and, once they succeed, writes a command value to
 * Rloadsav, then paints the button green or red. The last MAC address and serial code are kept in
 * application settings, so the write fields start from the stored values each time the form opens.
 */
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.Icons_RJ;
using RJCodeUI_M1.RJForms;
using static RJCodeUI_M1.RJMessageBox;
using RJCodeUI_M1.Settings;
using ToolsGARDENIA;

namespace EvlaRo
{
    public partial class frmTaratureCollaudo : RJBaseForm, _8._2.ClassiAusiliarie.IDetachableForm
    {
        /// <summary>
        /// Fills the three MAC write fields from the stored UltimoMacAddress as three consecutive
        /// addresses, and the serial write field from UtimoSerialCode.
        /// </summary>
        public frmTaratureCollaudo()
        {
            InitializeComponent();

            byte[] buffer = new byte[6];
            ulong thisMac = Properties.Settings.Default.UltimoMacAddress;
            // BitConverter.GetBytes returns the eight bytes of the ulong in machine order. On a
            // little-endian machine buffer[0] is the lowest byte, so fields 0..5 take buffer[5]
            // down to buffer[0] and show the 48-bit value most significant byte first. Example:
            // 0x001122334455 shows as 00:11:22:33:44:55, and buffer[6] and buffer[7] are ignored.
            buffer = BitConverter.GetBytes(thisMac);

            macAddressControlMAC0_Write.SetValue(0, buffer[5]);
            macAddressControlMAC0_Write.SetValue(1, buffer[4]);
            macAddressControlMAC0_Write.SetValue(2, buffer[3]);
            macAddressControlMAC0_Write.SetValue(3, buffer[2]);
            macAddressControlMAC0_Write.SetValue(4, buffer[1]);
            macAddressControlMAC0_Write.SetValue(5, buffer[0]);

            // The next addresses are plain integer increments, so a carry crosses fields: a base
            // ending in 44:FF gives 45:00 for MAC1.
            ulong mac1 = thisMac + 1;
            buffer = BitConverter.GetBytes(mac1);
            macAddressControlMAC1_Write.SetValue(0, buffer[5]);
            macAddressControlMAC1_Write.SetValue(1, buffer[4]);
            macAddressControlMAC1_Write.SetValue(2, buffer[3]);
            macAddressControlMAC1_Write.SetValue(3, buffer[2]);
            macAddressControlMAC1_Write.SetValue(4, buffer[1]);
            macAddressControlMAC1_Write.SetValue(5, buffer[0]);

            ulong mac2 = mac1 + 1;
            buffer = BitConverter.GetBytes(mac2);
            macAddressControlMAC2_Write.SetValue(0, buffer[5]);
            macAddressControlMAC2_Write.SetValue(1, buffer[4]);
            macAddressControlMAC2_Write.SetValue(2, buffer[3]);
            macAddressControlMAC2_Write.SetValue(3, buffer[2]);
            macAddressControlMAC2_Write.SetValue(4, buffer[1]);
            macAddressControlMAC2_Write.SetValue(5, buffer[0]);

            // UtimoSerialCode is shown as stored; the serial set handlers update it after
            // successful writes.
            numTBRserial_Write.Text = Properties.Settings.Default.UtimoSerialCode.ToString();
        }

        /// <summary>
        /// Builds the I/O grid with 16 equal percent columns and two equal rows. Every column of
        /// row 0 gets an input button, and only columns 0..7 of row 1 get output buttons.
        /// AggiornaIO finds these buttons by cell position, so the column index must keep matching
        /// the bit number.
        /// </summary>
        private void frmTaratureCollaudo_Load(object sender, EventArgs e)
        {

            tableIO.ColumnStyles.Clear();
            tableIO.ColumnCount = 16;
            for (var i = 0; i < 16; i++)
            {
                tableIO.ColumnStyles.Add(new ColumnStyle() { SizeType = SizeType.Percent, Width = 100 });
            }
            tableIO.RowStyles.Clear();
            tableIO.RowCount = 2;
            tableIO.RowStyles.Add(new RowStyle() { SizeType = SizeType.Percent, Height = 100 });
            tableIO.RowStyles.Add(new RowStyle() { SizeType = SizeType.Percent, Height = 100 });
            for (var i = 0; i < 16; i++)
            {
                Button lb = new Button();
                lb.Margin = new Padding(0);
                lb.Dock = DockStyle.Fill;
                // The label has two lines; for example i = 3 gives IN over 03.
                lb.Text = "IN\r\n" + i.ToString("00");
                tableIO.Controls.Add(lb, i, 0);
                if (i < 8)
                {
                    Button lbout = new Button();
                    lbout.Margin = new Padding(0);
                    lbout.Dock = DockStyle.Fill;
                    lbout.Text = "OUT\r\n" + i.ToString("00");
                    tableIO.Controls.Add(lbout, i, 1);
                }
            }

        }

        /// <summary>
        /// Reads the selected axis' registers into the read-only controls. tRefresh_Tick calls it
        /// only when connected, and it does nothing if no drive or axis is selected.
        /// </summary>
        private void VisualizzaParametriOnline()
        {
            byte[] buffer = new byte[6];
            ulong mac = 0;

            // Drive and axis are taken from the project's current selection on each call, so a new
            // selection shows up on the next tick.
            WelroBex.Drive drive = ProgramData.Progetto.GetDriveSelected();
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();

            if (drive != null && axis != null)
            {
                // Each MAC is assembled from three 16-bit registers, highest word first, with a
                // 16-bit shift after each. Example: 0x0011, 0x2233 and 0x4455 give 0x001122334455,
                // which the byte mapping below shows as 00:11:22:33:44:55.
                mac = (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr054", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr032", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr010", true);
                buffer = BitConverter.GetBytes(mac);
                macAddressControlMAC0_Read.SetValue(0, buffer[5]);
                macAddressControlMAC0_Read.SetValue(1, buffer[4]);
                macAddressControlMAC0_Read.SetValue(2, buffer[3]);
                macAddressControlMAC0_Read.SetValue(3, buffer[2]);
                macAddressControlMAC0_Read.SetValue(4, buffer[1]);
                macAddressControlMAC0_Read.SetValue(5, buffer[0]);

                mac = (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr154", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr132", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr110", true);
                buffer = BitConverter.GetBytes(mac);
                macAddressControlMAC1_Read.SetValue(0, buffer[5]);
                macAddressControlMAC1_Read.SetValue(1, buffer[4]);
                macAddressControlMAC1_Read.SetValue(2, buffer[3]);
                macAddressControlMAC1_Read.SetValue(3, buffer[2]);
                macAddressControlMAC1_Read.SetValue(4, buffer[1]);
                macAddressControlMAC1_Read.SetValue(5, buffer[0]);

                mac = (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr254", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr232", true);
                mac <<= 16;
                mac |= (ulong)axis.GetRegisterOnlineValue<ulong>("Rethmacaddr210", true);
                buffer = BitConverter.GetBytes(mac);
                macAddressControlMAC2_Read.SetValue(0, buffer[5]);
                macAddressControlMAC2_Read.SetValue(1, buffer[4]);
                macAddressControlMAC2_Read.SetValue(2, buffer[3]);
                macAddressControlMAC2_Read.SetValue(3, buffer[2]);
                macAddressControlMAC2_Read.SetValue(4, buffer[1]);
                macAddressControlMAC2_Read.SetValue(5, buffer[0]);

                var riaOffs = axis.GetRegisterOnlineValue<Int16>("Riaoffsel", true);
                numTBRiaoffs.Text = riaOffs.ToString();

                var riBOffs = axis.GetRegisterOnlineValue<Int16>("Riboffsel", true);
                numTBRiboffs.Text = riBOffs.ToString();


                // Rhwrev is split into two bytes: the high byte goes to field 0 and the low byte
                // to field 1, so 0x0102 fills the fields with 0x01 and 0x02.
                mac = axis.GetRegisterOnlineValue<ulong>("Rhwrev", true);
                tbHwVersionRead.SetValue(0, (int)(((mac) >> 8) & 0xFF));
                tbHwVersionRead.SetValue(1, (int)((mac) & 0xFF));

                mac = axis.GetRegisterOnlineValue<ulong>("Rserial", true);
                numTBRserial_Read.Text = mac.ToString();

                // A null string from ReadSerialString hides the serial-string group. Otherwise the
                // text after the last '-' is compared with the numeric serial shown just above.
                // Example: "ABC-123" with Rserial 123 gives the Confirm color, and with 124 the
                // red color. If the last segment is not an integer, the group keeps the default
                // color set first.
                string stringOrig = axis.ReadSerialString();
                if (stringOrig != null)
                {
                    gbSerialString.Visible = true;
                    tbSerialStringRead.Text = stringOrig;
                    gbSerialString.BackColor = Control.DefaultBackColor;
                    var aux_Stringsplit = stringOrig.Split('-');

                    var aux_string = aux_Stringsplit.LastOrDefault()?.Trim();
                    if (aux_string != null && int.TryParse(aux_string, out var number))
                    {
                        if (numTBRserial_Read.DecimalValue != number)
                        {
                            gbSerialString.BackColor = RJColors.GARDENIA_Red;
                        }
                        else
                        {
                            gbSerialString.BackColor = RJColors.Confirm;
                        }
                    }
                }
                else
                {
                    gbSerialString.Visible = false;
                }

                // The two current-adjust registers are read as signed 16-bit values and shown as
                // integers, so negative values such as -150 keep their sign.
                var dmef = axis.GetRegisterOnlineValue<Int16>("Radjcura", true);
                numTBRadjcura.Text = ((int)Int16.Parse(dmef.ToString())).ToString();
                dmef = axis.GetRegisterOnlineValue<Int16>("Radjcurb", true);
                numTBRadjcurb.Text = ((int)Int16.Parse(dmef.ToString())).ToString();

            }

        }


        /// <summary>
        /// Colors the I/O grid from Rinp and Rout. For column a, Tools.GetBit on bit a of each
        /// register picks the Confirm or Cancel color. When disconnected or with no axis, every
        /// grid button goes back to the default color.
        /// </summary>
        private void AggiornaIO()
        {
            bool isConnected = ProgramData.ComandiComunicazione.CheckConnected();
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (isConnected && axis != null)
            {
                ushort i = axis.GetRegisterOnlineValue<ushort>("Rinp", true);
                ushort o = axis.GetRegisterOnlineValue<ushort>("Rout", true);
                for (int a = 0; a < 16; a++)
                {
                    // Row 1 has no Button in columns 8..15, so only the first eight bits of Rout
                    // are shown, while all 16 bits of Rinp are.
                    if (tableIO.GetControlFromPosition(a, 0) is Button bI)
                        bI.BackColor = ToolsGARDENIA.Tools.GetBit(i, a) ? RJColors.Confirm : RJColors.Cancel;
                    if (tableIO.GetControlFromPosition(a, 1) is Button bO)
                        bO.BackColor = ToolsGARDENIA.Tools.GetBit(o, a) ? RJColors.Confirm : RJColors.Cancel;

                }
            }
            else
            {
                tableIO.GetAllControlsOfType<Button>().ToList().ForEach(b => b.BackColor = Control.DefaultBackColor);
            }
        }

        /// <summary>
        /// The guard returns come before Stop, so a hidden or disposing form leaves the timer
        /// running, and it tries again on the next tick.
        /// </summary>
        private void tRefresh_Tick(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            if (this.IsDisposed) return;
            if (this.Disposing) return;
            if (!Visible) return;
            // The timer is stopped while registers are read so ticks do not queue up behind a slow
            // read; the matching Start is at the end.
            timerRefresh.Stop();
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                VisualizzaParametriOnline();
            }
            else
            {
                // With no connection, the read fields are blanked to their empty separators or
                // empty text.
                macAddressControlMAC0_Read.Text = ":::::";
                macAddressControlMAC1_Read.Text = ":::::";
                macAddressControlMAC2_Read.Text = ":::::";
                numTBRserial_Read.Text = "";
                tbHwVersionRead.Text = ".";
                numTBRiaoffs.Text = "";
                numTBRiboffs.Text = "";
                numTBRadjcura.Text = "";
                numTBRadjcurb.Text = "";
            }

            WelroBex.Drive drive = ProgramData.Progetto.GetDriveSelected();
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            // The identity and I/O groups are visible only when the selected axis is the drive's
            // axis 0. With no drive or axis selected, their visibility stays as it was.
            // gbSerialString is handled in VisualizzaParametriOnline instead.
            if (drive != null && axis != null)
            {
                gbMacAddress0.Visible = axis == drive.GetAxis(0);
                gbMacAddress1.Visible = axis == drive.GetAxis(0);
                gbMacAddress2.Visible = axis == drive.GetAxis(0);

                gbHWRevision.Visible = axis == drive.GetAxis(0);
                gbSerial.Visible = axis == drive.GetAxis(0);

                gbIO.Visible = axis == drive.GetAxis(0);

                btnTestUscite.Visible = axis == drive.GetAxis(0);

            }




            timerRefresh.Start();
        }

        /// <summary>
        /// Same guard, stop, work, start pattern as tRefresh_Tick, on its own 250 ms timer set in
        /// the designer.
        /// </summary>
        private void timerIO_Tick(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            if (this.IsDisposed) return;
            if (this.Disposing) return;
            if (!Visible) return;
            timerIO.Stop();
            AggiornaIO();
            timerIO.Start();
        }

        /// <summary>
        /// Writes the value 138 to Rloadsav and shows the result in the button color. Nothing
        /// happens when no axis is selected or the link is down.
        /// </summary>
        private void bResetOffsetCorrente_Click(object sender, EventArgs e)
        {
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && ProgramData.ComandiComunicazione.CheckConnected())
            {
                bool ok = false;

                ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 138);

                bResetOffsetCorrente.BackColor = ok ? Color.Green : Color.Red;
            }
        }

        /// <summary>
        /// Packs field 0 as the high byte and field 1 as the low byte, so 0x01 and 0x02 give
        /// 0x0102. Rloadsav 136 is written only after Rhwrev succeeds, and the button turns green
        /// only if both writes succeed.
        /// </summary>
        private void bHWRevision_Click(object sender, EventArgs e)
        {

            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && ProgramData.ComandiComunicazione.CheckConnected())
            {
                bool ok = false;

                ushort HW_ver = 0;
                HW_ver = (ushort)(tbHwVersionWrite.GetValue(0));
                HW_ver <<= 8;
                HW_ver |= (ushort)(tbHwVersionWrite.GetValue(1));
                ok = axis.WriteRegisterOnlineSYNC("Rhwrev", HW_ver);

                if (ok)
                {
                    ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 136);
                }
                bImpostaHwRevision.BackColor = ok ? Color.Green : Color.Red;
            }
        }

        private void bImpostaAdjCur_Click(object sender, EventArgs e)
        {

            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && ProgramData.ComandiComunicazione.CheckConnected())
            {

                // The designer sets the NumericUpDown range to -2000..2000, which keeps
                // Convert.ToInt16 within Int16.
                var valore = Convert.ToInt16(nUDRadjcura.Value);

                var ok = axis.WriteRegisterOnlineSYNC("Radjcura", valore);
                valore = Convert.ToInt16(nUDRadjcurb.Value);

                // Both register writes are attempted whatever the first result. The
                // non-short-circuit & then requires both before Rloadsav 144 is written, and the
                // button is green only if all three succeed.
                var ok2 = axis.WriteRegisterOnlineSYNC("Radjcurb", valore);
                bool ok3 = false;
                if (ok & ok2)
                {
                    ok3 = axis.WriteRegisterOnlineSYNC("Rloadsav", 144);
                }
                var ok4 = ok & ok2 & ok3;
                bImpostaAdjCur.BackColor = ok4 ? Color.Green : Color.Red;
            }

        }

        /// <summary>
        /// The MAC handlers check the connection object for null before CheckConnected and require
        /// a selected axis, because ImpostaMacAddress0/1/2 use the axis without checking it.
        /// </summary>
        private void bImpostaMacAddress_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione != null && ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.Progetto.GetAxisSelected() != null)
            {
                ImpostaMacAddress0();
            }

        }

        /// <summary>
        /// Writes MAC0, then advances the write field by one and saves it as UltimoMacAddress.
        /// ImpostaMacAddress0 returns nothing, so the counter advances and is saved whatever the
        /// write result; that result shows only in the button colors.
        /// </summary>
        private void bImpostaMacAddressInc1_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione != null && ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.Progetto.GetAxisSelected() != null)
            {
                ImpostaMacAddress0();

                ulong thisMac = 0;
                // Rebuilds the 48-bit value from the six fields, field 0 most significant.
                // Example: 00:11:22:33:44:FF gives 0x0011223344FF, and the increment gives
                // 00:11:22:33:45:00.
                thisMac = (ulong)(macAddressControlMAC0_Write.GetValue(0));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(1));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(2));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(3));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(4));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(5));

                thisMac++;
                Properties.Settings.Default.UltimoMacAddress = thisMac;
                Properties.Settings.Default.Save();

                byte[] buffer = new byte[6];
                buffer = BitConverter.GetBytes(thisMac);
                macAddressControlMAC0_Write.SetValue(0, buffer[5]);
                macAddressControlMAC0_Write.SetValue(1, buffer[4]);
                macAddressControlMAC0_Write.SetValue(2, buffer[3]);
                macAddressControlMAC0_Write.SetValue(3, buffer[2]);
                macAddressControlMAC0_Write.SetValue(4, buffer[1]);
                macAddressControlMAC0_Write.SetValue(5, buffer[0]);
            }
        }

        /// <summary>
        /// Writes three consecutive addresses starting from the MAC0 write field, then leaves
        /// base+3 in MAC0 and in settings. Example: a base ending in 10 writes MAC0 ending 10, MAC1
        /// ending 11 and MAC2 ending 12, then shows and stores an address ending 13. The MAC1 and
        /// MAC2 write fields are overwritten with the derived values before their writes. The
        /// counter is saved whatever the write results.
        /// </summary>
        private void bImpostaMacAddressInc3_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione != null && ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.Progetto.GetAxisSelected() != null)
            {
                ulong thisMac = 0;
                thisMac = (ulong)(macAddressControlMAC0_Write.GetValue(0));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(1));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(2));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(3));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(4));
                thisMac <<= 8;
                thisMac |= (ulong)(macAddressControlMAC0_Write.GetValue(5));

                // The value is written back to the MAC0 fields in the same byte order before
                // ImpostaMacAddress0 reads them.
                byte[] buffer = new byte[6];
                buffer = BitConverter.GetBytes(thisMac);
                macAddressControlMAC0_Write.SetValue(0, buffer[5]);
                macAddressControlMAC0_Write.SetValue(1, buffer[4]);
                macAddressControlMAC0_Write.SetValue(2, buffer[3]);
                macAddressControlMAC0_Write.SetValue(3, buffer[2]);
                macAddressControlMAC0_Write.SetValue(4, buffer[1]);
                macAddressControlMAC0_Write.SetValue(5, buffer[0]);

                ImpostaMacAddress0();
                thisMac++;
                buffer = BitConverter.GetBytes(thisMac);
                macAddressControlMAC1_Write.SetValue(0, buffer[5]);
                macAddressControlMAC1_Write.SetValue(1, buffer[4]);
                macAddressControlMAC1_Write.SetValue(2, buffer[3]);
                macAddressControlMAC1_Write.SetValue(3, buffer[2]);
                macAddressControlMAC1_Write.SetValue(4, buffer[1]);
                macAddressControlMAC1_Write.SetValue(5, buffer[0]);

                ImpostaMacAddress1();
                thisMac++;
                buffer = BitConverter.GetBytes(thisMac);
                macAddressControlMAC2_Write.SetValue(0, buffer[5]);
                macAddressControlMAC2_Write.SetValue(1, buffer[4]);
                macAddressControlMAC2_Write.SetValue(2, buffer[3]);
                macAddressControlMAC2_Write.SetValue(3, buffer[2]);
                macAddressControlMAC2_Write.SetValue(4, buffer[1]);
                macAddressControlMAC2_Write.SetValue(5, buffer[0]);
                ImpostaMacAddress2();
                // thisMac is now base+3, the first address not written by this handler.
                thisMac++;

                buffer = BitConverter.GetBytes(thisMac);
                macAddressControlMAC0_Write.SetValue(0, buffer[5]);
                macAddressControlMAC0_Write.SetValue(1, buffer[4]);
                macAddressControlMAC0_Write.SetValue(2, buffer[3]);
                macAddressControlMAC0_Write.SetValue(3, buffer[2]);
                macAddressControlMAC0_Write.SetValue(4, buffer[1]);
                macAddressControlMAC0_Write.SetValue(5, buffer[0]);



                Properties.Settings.Default.UltimoMacAddress = thisMac;
                Properties.Settings.Default.Save();
            }
        }


        private void bImpostaMacAddress1_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione != null && ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.Progetto.GetAxisSelected() != null)
            {
                ImpostaMacAddress1();
            }
        }

        private void bImpostaMacAddress2_Click(object sender, EventArgs e)
        {
            if (ProgramData.ComandiComunicazione != null && ProgramData.ComandiComunicazione.CheckConnected() && ProgramData.Progetto.GetAxisSelected() != null)
            {
                ImpostaMacAddress2();
            }
        }


        /// <summary>
        /// Writes the MAC0 fields as three 16-bit words, high byte first: fields 0-1 to
        /// Rethmacaddr054, 2-3 to Rethmacaddr032 and 4-5 to Rethmacaddr010. Each later write runs
        /// only if the previous one succeeded, and Rloadsav 140 follows only after all three. A
        /// selected axis is required; the callers check it.
        /// </summary>
        private void ImpostaMacAddress0()
        {
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            ushort toWrite = 0;
            bool ok = false;
            // Example: fields 0x00 and 0x11 give the word 0x0011.
            toWrite = (ushort)(macAddressControlMAC0_Write.GetValue(0));
            toWrite <<= 8;
            toWrite |= (ushort)(macAddressControlMAC0_Write.GetValue(1));
            ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr054", toWrite);
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC0_Write.GetValue(2));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC0_Write.GetValue(3));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr032", toWrite);
            }
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC0_Write.GetValue(4));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC0_Write.GetValue(5));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr010", toWrite);
            }
            if (ok)
            {
                ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 140);
            }
            // The 100 ms pause blocks the UI thread whatever the result, before the buttons are
            // colored.
            Thread.Sleep(100);
            if (!ok)
            {
                // All three MAC0 buttons share one color, since each of the three handlers ends up
                // here.
                bImpostaMacAddress.BackColor = Color.Red;
                bImpostaMacAddressInc1.BackColor = Color.Red;
                bImpostaMacAddressInc3.BackColor = Color.Red;
            }
            else
            {
                bImpostaMacAddress.BackColor = Color.Green;
                bImpostaMacAddressInc1.BackColor = Color.Green;
                bImpostaMacAddressInc3.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Same sequence as ImpostaMacAddress0 for the MAC1 fields and the Rethmacaddr1xx
        /// registers, coloring only its own button.
        /// </summary>
        private void ImpostaMacAddress1()
        {
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            ushort toWrite = 0;
            bool ok = false;
            toWrite = (ushort)(macAddressControlMAC1_Write.GetValue(0));
            toWrite <<= 8;
            toWrite |= (ushort)(macAddressControlMAC1_Write.GetValue(1));
            ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr154", toWrite);
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC1_Write.GetValue(2));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC1_Write.GetValue(3));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr132", toWrite);
            }
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC1_Write.GetValue(4));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC1_Write.GetValue(5));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr110", toWrite);
            }
            if (ok)
            {
                ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 140);
            }
            Thread.Sleep(100);
            if (!ok)
            {
                bImpostaMacAddress1.BackColor = Color.Red;
            }
            else
            {
                bImpostaMacAddress1.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Same sequence for the MAC2 fields and the Rethmacaddr2xx registers.
        /// </summary>
        private void ImpostaMacAddress2()
        {
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            ushort toWrite = 0;
            bool ok = false;
            toWrite = (ushort)(macAddressControlMAC2_Write.GetValue(0));
            toWrite <<= 8;
            toWrite |= (ushort)(macAddressControlMAC2_Write.GetValue(1));
            ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr254", toWrite);
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC2_Write.GetValue(2));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC2_Write.GetValue(3));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr232", toWrite);
            }
            if (ok)
            {
                toWrite = (ushort)(macAddressControlMAC2_Write.GetValue(4));
                toWrite <<= 8;
                toWrite |= (ushort)(macAddressControlMAC2_Write.GetValue(5));
                ok = axis.WriteRegisterOnlineSYNC("Rethmacaddr210", toWrite);
            }
            if (ok)
            {
                ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 140);
            }
            Thread.Sleep(100);
            if (!ok)
            {
                bImpostaMacAddress2.BackColor = Color.Red;
            }
            else
            {
                bImpostaMacAddress2.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// After a successful write, the field is parsed again, incremented and saved. This
        /// replaces the value ImpostaNumeroSeriale has just stored, so the setting and the field
        /// hold the next serial: writing 1000 leaves 1001.
        /// </summary>
        private void bImpostaSerialInc_Click(object sender, EventArgs e)
        {
            if (ImpostaNumeroSeriale())
            {
                ulong.TryParse(numTBRserial_Write.Text, out var serial);
                serial += 1;
                Properties.Settings.Default.UtimoSerialCode = serial;
                Properties.Settings.Default.Save();

                numTBRserial_Write.Text = serial.ToString();
            }



        }

        private void bImpostaSerial_Click(object sender, EventArgs e)
        {
            ImpostaNumeroSeriale();
        }

        /// <summary>
        /// Writes the write field to Rserial, then Rloadsav 136 if that succeeded, colors both
        /// serial buttons and stores the serial in settings on success. Returns false without
        /// touching anything when no axis is selected or the link is down. Text that does not parse
        /// as ulong (empty, negative or non-numeric) leaves serial at 0, and 0 is what gets
        /// written.
        /// </summary>
        private bool ImpostaNumeroSeriale()
        {
            bool ok = false;
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && ProgramData.ComandiComunicazione.CheckConnected())
            {

                ulong.TryParse(numTBRserial_Write.Text, out var serial);

                ok = axis.WriteRegisterOnlineSYNC("Rserial", serial);
                if (ok)
                {
                    ok = axis.WriteRegisterOnlineSYNC("Rloadsav", 136);
                }
                bImpostaSerial.BackColor = ok ? Color.Green : Color.Red;
                bImpostaSerialInc.BackColor = ok ? Color.Green : Color.Red;
                if (ok)
                {
                    Properties.Settings.Default.UtimoSerialCode = serial;
                    Properties.Settings.Default.Save();
                }
            }
            return ok;
        }



        /// <summary>
        /// Set while the output test runs, so a click during a run does nothing.
        /// </summary>
        private bool lockIOtest = false;
        /// <summary>
        /// Runs on a pool thread so the walk of about four seconds does not block the UI. Each of
        /// outputs 0..7 is set alone for 500 ms, since 1 &lt;&lt; b gives 1, 2, 4 up to 128, and
        /// then Rout is cleared. The finally block releases the flag even when a write throws, and
        /// an exception shows a message box. No connection check is made here.
        /// </summary>
        private void btnTestUscite_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                if (!lockIOtest)
                {
                    lockIOtest = true;
                    try
                    {
                        WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
                        if (axis != null)
                        {
                            for (int b = 0; b < 8; b++)
                            {
                                axis.WriteRegisterOnlineSYNC("Rout", (ushort)(1 << b));
                                Thread.Sleep(500);
                            }
                            axis.WriteRegisterOnlineSYNC("Rout", 0);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Errore durante il test");
                    }
                    finally
                    {
                        lockIOtest = false;
                    }
                }
            });
        }

        private void btnSetSerialString_Click(object sender, EventArgs e)
        {
            ImpostaSerialeStringaNumero();
        }

        /// <summary>
        /// Pads or truncates the text to exactly 32 characters and writes it as eight 4-character
        /// chunks to Rindsnstring1..8, then writes Rloadsav 136. Because &amp;= does not
        /// short-circuit, every write is attempted even after a failure, and ok is true only if all
        /// nine succeed. Returns false with no axis or no connection.
        /// </summary>
        private bool ImpostaSerialeStringaNumero()
        {
            WelroBex.Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null && ProgramData.ComandiComunicazione.CheckConnected())
            {
                // Example: "ABC-123" becomes "ABC-123" plus 25 spaces, so chunk 1 is "ABC-", chunk
                // 2 is "123 " and the rest are spaces. Text longer than 32 characters loses its
                // tail.
                var str = this.tbSerialString.Text.PadRight(32, ' ').Substring(0, 32);
                var ok = true;
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring1", str.Substring(0, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring2", str.Substring(4, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring3", str.Substring(8, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring4", str.Substring(12, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring5", str.Substring(16, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring6", str.Substring(20, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring7", str.Substring(24, 4));
                ok &= axis.WriteTextToRegisterSYNC("Rindsnstring8", str.Substring(28, 4));
                ok &= axis.WriteRegisterOnlineSYNC("Rloadsav", 136);

                btnSetSerialString.BackColor = ok ? Color.Green : Color.Red;
                if (ok)
                {
                    // The number after the last '-' is copied into the serial write field and
                    // written through ImpostaNumeroSeriale, so "ABC-123" writes 123; Trim removes
                    // the padding. With no '-', the whole trimmed text must parse as an integer,
                    // and otherwise Rserial is left alone.
                    var aux_Stringsplit = str.Split('-');

                    var aux_string = aux_Stringsplit.LastOrDefault()?.Trim();
                    if (aux_string != null && int.TryParse(aux_string, out var number))
                    {
                        numTBRserial_Write.Text = number.ToString();
                        ImpostaNumeroSeriale();
                    }
                }
                return ok;

            }
            return false;
        }

        /// <summary>
        /// Enter applies the string the same way as the button, after moving focus to the form.
        /// </summary>
        private void tbSerialString_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Focus();
                ImpostaSerialeStringaNumero();
            }

        }
    }


}
