/*
 * A form page that edits one set of connection parameters, either serial RS232 or TCP/IP, and
 * keeps it in step with its controls. BindDataToControls copies the ParametriConnessione object
 * into the controls while bindingData is raised, so the change events this fires do not write
 * back. Every control event then calls UnbindDataFromControls, which reads all the controls back
 * into the object and saves the chosen COM port to settings. When the form has no ControlBox
 * (embedded mode), it also stores the object on the tracked drive. In that mode a timer follows
 * the project's selected drive and rebinds when it changes. With a ControlBox the form acts as a
 * dialog, and the Connect button commits the values and closes with OK.
 */
using FlexControls;
using FontAwesome.Sharp;
using Firmware;
using ModBusGARDENIA;
using EvlaRo.Properties;
using EvlaRo._2._2.FormsPages;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo
{
    public partial class frmConnessioneDrive : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance. Null means no drive is bound yet, so the next
        /// timer tick rebinds to the selected drive.
        /// </summary>
        private static Drive? actualDrive = null;

        /// <summary>
        /// The object being edited. In embedded mode it is replaced by the selected drive's own
        /// object, so edits apply to that object in place.
        /// </summary>
        public ParametriConnessione ParametriConnessione { get; private set; }

        /// <summary>
        /// While true, UnbindDataFromControls returns at once, so controls that are still being
        /// filled cannot overwrite the object with partial values.
        /// </summary>
        bool bindingData = true;
        /// <summary>
        /// Blocks the radio-button handlers, and the re-enabling done by the slave-address handler,
        /// during construction and default resets.
        /// </summary>
        bool NoUpdateSettings = true;
        public frmConnessioneDrive()
        {
            actualDrive = null;     // i valori iniziali non vanno nel drive: il timer lega la pagina al drive selezionato
            // Both flags are raised before InitializeComponent, so the values the designer sets
            // fire no write-back.
            NoUpdateSettings = true;
            bindingData = true;
            InitializeComponent();
            NoUpdateSettings = false;
            bindingData = false;
            InitCombBox();
            RefreshListaCOM();
            // Starts from a fresh object. If it has no COM port, the port saved in settings by the
            // last write-back is used.
            ParametriConnessione = new();
            if(ParametriConnessione.sComPort == "")
            {
                ParametriConnessione.sComPort = Settings.Default.FlashComPort;
            }
            BindDataToControls();

            // Force fire event in case of same value:
            rbUSBSerialeConnection.Checked = false;
            // Whatever type was bound, this sequence ends with the serial button checked. Because
            // both flags are down by now, each change runs the radio handlers, which switch the
            // panel and write the type back.
            rbEthernetConnection.Checked = true;
            rbEthernetConnection.Checked = false;
            rbUSBSerialeConnection.Checked = true;
        }

        // Events handler:
        private void frmConnessioneMaster_Load(object sender, EventArgs e)
        {
            // The Connect button is only useful when the form runs as a standalone dialog, which
            // is when it shows a ControlBox.
            btnConnetti.Visible = this.ControlBox;
        }

        private void InitCombBox()
        {
            // Slave Adddress:
            cbSlaveAddress.Items.Clear();
            // Item index equals address minus one, but every lookup goes through IndexOf on the
            // text. For example, address 1 is at index 0.
            for (int i = 1; i <= 125; i++)
            {
                cbSlaveAddress.Items.Add(i.ToString());
            }

            // 32 bit format:
            cb32BitFormat.Items.Clear();
            // The item order must match the indexes 0, 1 and 2 used by BindDataToControls and
            // SetDefaultParameters. UnbindDataFromControls compares the text ignoring case.
            cb32BitFormat.Items.Add("Intel");
            cb32BitFormat.Items.Add("Motorola");
            cb32BitFormat.Items.Add("Autodetect");

            // Parity:
            cbParity.Items.Clear();
            // Read back with Enum.TryParse ignoring case, so these texts must match the
            // RS232Parity member names.
            cbParity.Items.Add("EVEN");
            cbParity.Items.Add("ODD");
            cbParity.Items.Add("NONE");

            // Stop:
            cbStop.Items.Clear();
            // Enum.TryParse accepts a numeric string as the enum's underlying value, so "1" and
            // "2" map by number rather than by name. The baud-rate items below are read back the
            // same way.
            cbStop.Items.Add("1");
            cbStop.Items.Add("2");

            // Baud rate:
            cbBaudRate.Items.Clear();
            // Index order 0 to 7 matches the switch in BindDataToControls. Index 3 (9600) is the
            // fallback there and in SetDefaultParameters.
            cbBaudRate.Items.Add("1200");
            cbBaudRate.Items.Add("2400");
            cbBaudRate.Items.Add("4800");
            cbBaudRate.Items.Add("9600");
            cbBaudRate.Items.Add("19200");
            cbBaudRate.Items.Add("38400");
            cbBaudRate.Items.Add("57600");
            cbBaudRate.Items.Add("115200");

        }


        /// <summary>
        /// Only bindingData stops write-back, and it stays false here, so each control change below
        /// still runs UnbindDataFromControls. The COM port, connection type and timeout are left
        /// unchanged.
        /// </summary>
        private void SetDefaultParameters()
        {
            NoUpdateSettings = true;

            cbBaudRate.SelectedIndex = 3;                                                         // Default baud rate. 9600
            cbParity.SelectedIndex = 0;                                                           // Default parity. EVEN (PAR_EVEN)
            cbStop.SelectedIndex = 0;                                                             // Default stop. 1
            cb32BitFormat.SelectedIndex = 0;                                                      // Intel 32 mode

            // Resolves to index 0, the item "1".
            cbSlaveAddress.SelectedIndex = cbSlaveAddress.Items.IndexOf("1");
            cb32BitFormat.SelectedIndex = 0;                                                      // Default 32 bit format
            ipaddrIPSlave.Text = "0.0.0.0";                                                       // Default IP address
            tbTcpIpPort.Text = "502".ToString();                                                  // Default TCP/IP port
            cbInfinityRetry.Checked = false;                                                      // Default infinity retry: disabled

            NoUpdateSettings = false;
        }

        /// <summary>
        /// Only the serial framing combos and the 32-bit format combo are switched. Address, IP and
        /// port fields stay editable.
        /// </summary>
        private void EnableEntryParameters()
        {
            cbBaudRate.Enabled = true;
            cbParity.Enabled = true;
            cbStop.Enabled = true;
            cb32BitFormat.Enabled = true;
        }

        private void DisableEntryParameters()
        {
            cbBaudRate.Enabled = false;
            cbParity.Enabled = false;
            cbStop.Enabled = false;
            cb32BitFormat.Enabled = false;
        }

        private void SerModeDisplay()
        {
            rjPanelRS232.Visible = true;
            rjPanelETH.Visible = false;
        }

        private void ETHModeDisplay()
        {
            rjPanelRS232.Visible = false;
            rjPanelETH.Visible = true;
            // The Ethernet panel is moved onto the serial panel's position, so either mode appears
            // in the same place.
            rjPanelETH.Location = rjPanelRS232.Location;
        }

        private void RefreshListaCOM()
        {
            cbCOMPorts.Items.Clear();
            cbCOMPorts.Items.AddRange(SerCom.GetListOfSerialPorts());
            if (cbCOMPorts.Items.Count == 0)
            {
                // The "COM0" placeholder keeps the list non-empty, so index 0 always exists. The
                // refresh button relies on this when it reads Items[0].
                cbCOMPorts.Items.Add("COM0");
            }
        }

        /// <summary>
        /// Clearing the tracked drive makes it differ from any selected drive, so the next tick of
        /// a visible instance rebinds.
        /// </summary>
        static internal void ForceUpdate()
        {
            actualDrive = null;
        }

        private void TimerRefresh_Tick(object? sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || Visible == false)
            {
                return;
            }
            // The timer stays stopped while the body runs and restarts at the end.
            TimerRefresh.Enabled = false;
            btnConnetti.Visible = this.ControlBox;
            btnCopyFromProject.Visible = ProgramData.Progetto != null && actualDrive is not null;

            // Updates communication parameters on change axis drive:
            Drive? driveSelected = ProgramData.Progetto?.GetDriveSelected();
            // A reference comparison. It only applies in embedded mode, and only when the project
            // has a selected drive.
            if (actualDrive != driveSelected && driveSelected is not null && !ControlBox)
            {
                // The drive's object is taken by reference, so later write-backs modify it
                // directly.
                ParametriConnessione = driveSelected.ParametriConnessione;
                BindDataToControls();
                // Assigned after binding, so the drive counts as bound only once its values are
                // shown.
                actualDrive = driveSelected;
            }

            TimerRefresh.Enabled = true;
        }
        #region Communication parameters

        private void BindDataToControls()
        {
            bindingData = true;
            // TCP/IP/Serial:
            rbUSBSerialeConnection.Checked = ParametriConnessione.TipoConnessione == TipoConnessione.SerialeRS232;
            rbEthernetConnection.Checked = ParametriConnessione.TipoConnessione == TipoConnessione.TCPIP;

            if (rbEthernetConnection.Checked)
            {
                ETHModeDisplay();
            }
            else
            {
                SerModeDisplay();
            }

            // COMx port:
            try
            {
                // If the port is not in the list, IndexOf returns -1, which leaves no port
                // selected. The catch falls back to the first item.
                cbCOMPorts.SelectedIndex = cbCOMPorts.Items.IndexOf(ParametriConnessione.sComPort);
            }
            catch
            {
                cbCOMPorts.SelectedIndex = 0;
            }

            // Baud Rate:
            switch (ParametriConnessione.BaudRate)
            {
                case RS232BaudRate.Brate1200: cbBaudRate.SelectedIndex = 0; break;
                case RS232BaudRate.Brate2400: cbBaudRate.SelectedIndex = 1; break;
                case RS232BaudRate.Brate4800: cbBaudRate.SelectedIndex = 2; break;
                case RS232BaudRate.Brate9600: cbBaudRate.SelectedIndex = 3; break;
                case RS232BaudRate.Brate19200: cbBaudRate.SelectedIndex = 4; break;
                case RS232BaudRate.Brate38400: cbBaudRate.SelectedIndex = 5; break;
                case RS232BaudRate.Brate57600: cbBaudRate.SelectedIndex = 6; break;
                case RS232BaudRate.Brate115200: cbBaudRate.SelectedIndex = 7; break;
                // An unknown baud rate is shown as 9600. The object itself keeps its value until
                // the next write-back.
                default: cbBaudRate.SelectedIndex = 3; break;
            }

            // Parity
            switch (ParametriConnessione.Parity)
            {
                case RS232Parity.EVEN: cbParity.SelectedIndex = 0; break;
                case RS232Parity.ODD: cbParity.SelectedIndex = 1; break;
                case RS232Parity.NONE: cbParity.SelectedIndex = 2; break;
                default: cbParity.SelectedIndex = 0; break;
            }

            // Stop Bits:
            switch (ParametriConnessione.BitStop)
            {
                case RS232StopBits.Stop1: cbStop.SelectedIndex = 0; break;
                case RS232StopBits.Stop2: cbStop.SelectedIndex = 1; break;
                default: cbStop.SelectedIndex = 0; break;
            }

            // 32 bit format:
            switch (ParametriConnessione.Formato32bit)
            {
                case Mode32Bit.Intel: cb32BitFormat.SelectedIndex = 0; break;
                case Mode32Bit.Motorola: cb32BitFormat.SelectedIndex = 1; break;
                // Any value other than Intel or Motorola is shown as Autodetect.
                default: cb32BitFormat.SelectedIndex = 2; break;
            }

            // Time out:
            tbTimeout.Text = ParametriConnessione.Timeout.ToString();

            // Slave address:
            cbSlaveAddress.SelectedIndex = cbSlaveAddress.Items.IndexOf(ParametriConnessione.IndirizzoAsse.ToString());

            // Axis index on label:
            ushort axisIndex = ProgramData.Progetto.SelectedAxisIndex;
            // The label shows the project's selected axis index prefixed with "+". For example,
            // index 2 shows "+2".
            rjlblNumAsse.Text = "+" + axisIndex.ToString();

            // IP Address:
            ipaddrIPSlave.SetAddressBytes(ParametriConnessione.IPAddressGARDENIA.ToBytes());

            // TCP/IP port:
            tbTcpIpPort.Text = ParametriConnessione.IPPort.ToString();

            // Infinity retry:
            cbInfinityRetry.Checked = ParametriConnessione.InfiniteRetry;
            // Write-back is allowed again only after every control holds a value from the object.
            bindingData = false;
        }

        /// <summary>
        /// Reads every control into the object. A failed TryParse leaves its out value at the
        /// type's default, so an empty or unparsable field is stored as zero.
        /// </summary>
        private void UnbindDataFromControls()
        {
            if (bindingData)
            {
                return;
            }
            // TCP/IP/Serial:
            if (rbUSBSerialeConnection.Checked)
            {
                ParametriConnessione.TipoConnessione = TipoConnessione.SerialeRS232;
            }
            else
            {
                ParametriConnessione.TipoConnessione = TipoConnessione.TCPIP;
            }

            // COMx port:
            try
            {
                if (cbCOMPorts.SelectedItem != null)
                {
                    string? sComPort = cbCOMPorts.SelectedItem.ToString();
                    if (sComPort != null)
                        ParametriConnessione.sComPort = sComPort;
                }
            }
            catch
            {
                ParametriConnessione.sComPort = "";
            }

            // Baud Rate:
            Enum.TryParse(cbBaudRate.SelectedItem?.ToString(), true, out RS232BaudRate baudRate);
            // For example, the item "9600" parses as the enum value whose underlying number is
            // 9600.
            ParametriConnessione.BaudRate = baudRate;

            // Parity
            Enum.TryParse(cbParity.SelectedItem?.ToString(), true, out RS232Parity parity);
            ParametriConnessione.Parity = parity;

            // Stop Bits:
            Enum.TryParse(cbStop.SelectedItem?.ToString(), true, out RS232StopBits stopBits);
            ParametriConnessione.BitStop = stopBits;

            // 32 bit format:
            if (string.Compare(cb32BitFormat.SelectedItem?.ToString(), "INTEL", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ParametriConnessione.Formato32bit = Mode32Bit.Intel;
            }
            else if (string.Compare(cb32BitFormat.SelectedItem?.ToString(), "MOTOROLA", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ParametriConnessione.Formato32bit = Mode32Bit.Motorola;
            }
            else
            {
                ParametriConnessione.Formato32bit = default;                                    // Autodetect: neither Intel nor Motorola
            }

            // Time out:
            UInt16.TryParse(tbTimeout.Text, out ushort timeout);
            // An empty or non-numeric timeout, or one above 65535, is stored as 0.
            ParametriConnessione.Timeout = timeout;

            // Slave address:
            Byte.TryParse(cbSlaveAddress.SelectedItem?.ToString(), out byte slaveAddress);
            // When no address is selected, the parse fails and the address becomes 0.
            ParametriConnessione.IndirizzoAsse = slaveAddress;

            // IP Address:
            ParametriConnessione.IPAddressGARDENIA = new IPAddressGARDENIA(ipaddrIPSlave.IPAddress.GetAddressBytes());

            // TCP/IP port:
            UInt16.TryParse(tbTcpIpPort.Text, out ushort tcpIpPort);
            ParametriConnessione.IPPort = tcpIpPort;

            // Infinity retry:
            ParametriConnessione.InfiniteRetry = cbInfinityRetry.Checked;

            // Only in embedded mode is the edited object assigned to the bound drive.
            if (actualDrive != null && !ControlBox)
            {
                actualDrive.ParametriConnessione = ParametriConnessione;
            }

            // Every write-back persists the COM port. The constructor uses it as the starting port
            // for the next instance.
            if (cbCOMPorts.SelectedItem != null)
            {
                Settings.Default.FlashComPort = cbCOMPorts.SelectedItem.ToString();
                Settings.Default.Save();
            }

        }

        private void cbSlaveAddress_SelectedIndexChanged(object? sender, EventArgs e)
        {
            // After initialization, choosing an address re-enables the serial and format combos.
            if (NoUpdateSettings == false)
            {
                EnableEntryParameters();
            }
            UnbindDataFromControls();
        }

        private void ipaddrIPSlave_TextChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void tbTCPPort_TextChanged(object? sender, EventArgs e)
        {
            // Clamps the port to 0 through 65535. Non-numeric text, or a number beyond int range,
            // becomes 0. For example, "70000" becomes "65535" and "abc" becomes "0".
            int tcpIPort;
            try
            {
                tcpIPort = int.Parse(tbTcpIpPort.Text);
                if (tcpIPort < 0)
                {
                    tcpIPort = 0;
                }
                else if (tcpIPort > 65535)
                {
                    tcpIPort = 65535;
                }
            }
            catch
            {
                tcpIPort = 0;
            }
            // Assigning different text raises TextChanged again. The second pass produces the same
            // string, so the text stops changing.
            tbTcpIpPort.Text = tcpIPort.ToString();
            UnbindDataFromControls();
        }

        private void rbUSBSerialConnection_CheckedChanged(object? sender, EventArgs e)
        {
            // Switching type fires this handler and the Ethernet one. Only the newly checked
            // button changes the panel, and the last write-back sees the final state.
            if (!NoUpdateSettings)
            {
                if (rbUSBSerialeConnection.Checked)
                {
                    SerModeDisplay();
                    EnableEntryParameters();
                }
                UnbindDataFromControls();
            }
        }

        private void rbEthernetConnection_CheckedChanged(object? sender, EventArgs e)
        {
            if (!NoUpdateSettings)
            {
                if (rbEthernetConnection.Checked)
                {
                    ETHModeDisplay();
                    EnableEntryParameters();
                }
                UnbindDataFromControls();
            }
        }

        private void btnRefreshComPorts_Click(object? sender, EventArgs e)
        {
            RefreshListaCOM();
            // Items[0] always exists thanks to the placeholder. A port is only auto-selected when
            // exactly one real port is found.
            string? temp = cbCOMPorts.Items[0]?.ToString();
            if ((cbCOMPorts.Items.Count == 1) && (temp != "COM0"))
            {
                cbCOMPorts.SelectedIndex = 0;
            }
        }

        private void cbParity_SelectedIndexChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void cbStop_SelectedIndexChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void cb32BitFormat_SelectedIndexChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void cbInfinityRetry_CheckedChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void cbComPorts_SelectedIndexChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void cbBaudRate_SelectedIndexChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void tbTimeout_onTextChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void tbTcpIpPort_onTextChanged(object? sender, EventArgs e)
        {
            UnbindDataFromControls();
        }

        private void btnSetDefaultValues_Click(object? sender, EventArgs e)
        {
            // SetDefaultParameters raises the flag itself too. The final call stores the defaults
            // even though per-control write-backs already ran.
            NoUpdateSettings = true;
            SetDefaultParameters();
            NoUpdateSettings = false;
            UnbindDataFromControls();
        }

        private void btnConnetti_Click(object? sender, EventArgs e)
        {
            // Commits the current controls before saving settings, then closes with OK.
            UnbindDataFromControls();
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        private void btnAutoDiscover_Click(object? sender, EventArgs e)
        {
            if(Program.MainForm == null) return;

            // The main form is disabled while the discovery dialog is open and re-enabled
            // afterwards.
            Program.MainForm.Enabled = false;

            using(frmDiscover frmDiscover = new frmDiscover())
            {
                Program.MainForm.Activate();
                Program.MainForm.BringToFront();
                frmDiscover.DisableFadeInEffect = true;
                if(frmDiscover.ShowDialog() == DialogResult.OK)
                { 
                    // On OK, the connection switches to TCP/IP with the discovered address. These
                    // fields are written to the object directly, and BindDataToControls then shows
                    // them.
                    ParametriConnessione.TipoConnessione = TipoConnessione.TCPIP;
                    ParametriConnessione.IPAddressGARDENIA = frmDiscover.IpSelected;
                    BindDataToControls();
                }
            }

           Program.MainForm.Enabled = true;
        }

        private void btnCopyFromProject_Click(object? sender, EventArgs e)
        {

            if (ProgramData.Progetto != null && actualDrive != null)
            {

                // The IP address is taken from the offline register values of the drive's first
                // axis.
                Axis? refAsse = actualDrive.GetAxis(0);
                if (refAsse != null)
                {

                    // Each register holds two octets of the address.
                    decimal? ipAddr10 = refAsse.ReadRegisterOffline("Rethlocipaddr10");
                    decimal? ipAddr32 = refAsse.ReadRegisterOffline("Rethlocipaddr32");

                    if (ipAddr10 != null && ipAddr32 != null)
                    {

                        // Casting a decimal to uint truncates it. BitConverter returns the low
                        // byte first on a little-endian machine.
                        byte[] ipA = BitConverter.GetBytes((uint)ipAddr10.Value);
                        byte[] ipB = BitConverter.GetBytes((uint)ipAddr32.Value);

                        // The high byte of each register goes first. For example, register values
                        // 0x1234 (ipAddr32) and 0x5678 (ipAddr10) give the octets 0x12, 0x34,
                        // 0x56, 0x78.
                        byte[] ipAddr = new byte[4] { ipB[1], ipB[0], ipA[1], ipA[0] };

                        ParametriConnessione.IPAddressGARDENIA = new IPAddressGARDENIA(ipAddr);
                    }

                }
            }
            // Rebinds even when nothing was copied, so the controls always end up matching the
            // object.
            BindDataToControls();
        }
    }
}
