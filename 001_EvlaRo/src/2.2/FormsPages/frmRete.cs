/*
 * Shows and edits the drive's network settings for the selected axis. A 200 ms timer reads the
 * offline and online IP, subnet and gateway into paired text boxes, builds the MAC list and
 * refreshes the register grid. Leaving a box writes the parsed address into its two registers, and
 * the buttons copy the six address registers between the two sides.
 */
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using WelroBex;
using System.Net;
using System.Net.Sockets;

namespace EvlaRo._2._2.FormsPages
{
    /// <summary>
    /// Impostazioni di rete del drive: indirizzo IP, subnet mask e gateway (coppie di registri 3.2 / 1.0) e indirizzi MAC
    /// </summary>
    public partial class frmRete : RJBaseForm, ISendReciveDataForm
    {
        /// <summary>
        /// Rows follow the text box order IP, subnet, gateway; index 0 holds the high half of the
        /// address and index 1 the low half.
        /// </summary>
        static readonly string[][] regIndirizzi = { new[] { "Rethlocipaddr32", "Rethlocipaddr10" }, new[] { "Rethsubnet32", "Rethsubnet10" }, new[] { "Rethgwaddr32", "Rethgwaddr10" } };
        // tre indirizzi MAC, ognuno in tre registri (byte 5-4, 3-2, 1-0)
        static readonly string[] regMac = { "Rethmacaddr054", "Rethmacaddr032", "Rethmacaddr010", "Rethmacaddr154", "Rethmacaddr132", "Rethmacaddr110", "Rethmacaddr254", "Rethmacaddr232", "Rethmacaddr210" };
        readonly RJTextBox[] tbOffline, tbOnline;
        /// <summary>
        /// Axis seen on the last tick; the edit and copy handlers act on it and do nothing while it
        /// is null.
        /// </summary>
        Axis? axisSelected;

        public frmRete()
        {
            InitializeComponent();
            tbOffline = new[] { tbIpOffline, tbSubnetOffline, tbGatewayOffline };
            tbOnline = new[] { tbIpOnline, tbSubnetOnline, tbGatewayOnline };
            ucGrigliaRegistri1.RegisterNameSelection.AddRange(regIndirizzi.SelectMany(r => r).Concat(regMac).Concat(new[] { "Rethintmot", "Rmdbport", "Rethtcptimeout" }));
        }

        public void SendPageData() => ucGrigliaRegistri1.SendRegistersToDrive();

        public void ReceivePageData() => ucGrigliaRegistri1.ReceiveRegistersFromDrive();

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            if (DesignMode || IsDisposed || Disposing || !Visible || axis == null)
                return;
            // When a different axis is selected, the grid must reload its registers before the
            // values are refreshed.
            if (axis != axisSelected)
            {
                axisSelected = axis;
                ucGrigliaRegistri1.LoadRegistersToControl();
            }
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            for (int i = 0; i < regIndirizzi.Length; i++)
            {
                MostraIndirizzo(tbOffline[i], axis, i, false);
                // While disconnected, the online boxes are disabled and keep their last text.
                tbOnline[i].Enabled = connected;
                if (connected)
                    MostraIndirizzo(tbOnline[i], axis, i, true);
            }
            // MAC letti dal drive, byte piu significativo per primo
            List<string> macs = new();
            // Each MAC takes three names, so up to three MACs are built; none are read while
            // disconnected, so the label is emptied.
            for (int m = 0; connected && m < regMac.Length; m += 3)
            {
                var regs = regMac.Skip(m).Take(3).Select(n => axis.GetRegister(n, true)).ToList();
                // A MAC with any missing register is left out. Each register gives two bytes, high
                // byte first: a value of 0x1A2B becomes 1A:2B.
                if (regs.All(r => r != null))
                    macs.Add(string.Join(":", regs.SelectMany(r => new[] { (int)r.Online.Value >> 8, (int)r.Online.Value & 0xFF }).Select(b => b.ToString("X2"))));
            }
            lblMac.Text = string.Join("   ", macs);
            btnCopyToOffline.Enabled = btnCopyToOnline.Enabled = connected;
            ucGrigliaRegistri1.RefreshValues();
        }

        private static void MostraIndirizzo(RJTextBox tb, Axis axis, int i, bool online)
        {
            // A focused box is not overwritten, so a tick does not erase what the user is typing.
            if (tb.ContainsFocus)
                return;
            Register? alto = axis.GetRegister(regIndirizzi[i][0], online), basso = axis.GetRegister(regIndirizzi[i][1], online);
            tb.Text = alto == null || basso == null ? "" : RegisterDataConversion.RegistersToIP(basso, alto, online).ToString();
        }

        private void tbIndirizzo_Validated(object? sender, EventArgs e)
        {
            bool online = Array.IndexOf(tbOnline, sender) >= 0;
            int i = Array.IndexOf(online ? tbOnline : tbOffline, sender);
            string testo = ((RJTextBox)sender!).Text;
            // un testo non valido viene sostituito dal valore del registro al refresh
            if (axisSelected == null || testo.Count(c => c == '.') != 3 || !IPAddress.TryParse(testo, out IPAddress? ip) || ip.AddressFamily != AddressFamily.InterNetwork)
                return;
            byte[] b = ip.GetAddressBytes();
            axisSelected.GetRegister(regIndirizzi[i][0])?.WriteValue(b[0] << 8 | b[1], online);
            axisSelected.GetRegister(regIndirizzi[i][1])?.WriteValue(b[2] << 8 | b[3], online);
        }

        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            foreach (string reg in regIndirizzi.SelectMany(r => r))
                axisSelected?.CopyOnlineToOfflineSYNC(reg);
        }

        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            foreach (string reg in regIndirizzi.SelectMany(r => r))
                axisSelected?.CopyOfflineToOnlineSYNC(reg);
        }
    }
}
