/*
 * Lets the user pick a local IPv4 interface, proposes an address range around it, and probes each
 * address in that range for a Modbus TCP drive. The constructor fills the interface list, and
 * selecting an interface fills the From and To boxes through CreaSottorete. btnCerca_Click then
 * scans the range in blocks of concurrent InterrogaAsync probes and lists the addresses that
 * answer. The field cts is non-null only while a scan is running, so the same button either starts
 * a scan or stops it, and closing the form cancels the scan too. btnOk_Click copies the chosen
 * drive's address into IpSelected.
 */
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJForms;
using WelroBex;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace EvlaRo
{
    /// <summary>
    /// Ricerca dei drive in rete: prova una lettura Modbus TCP (versione firmware) su ogni indirizzo dell'intervallo scelto dall'utente
    /// </summary>
    public partial class frmDiscover : RJBaseForm
    {
        /// <summary>
        /// MAX_INDIRIZZI caps how many addresses one scan may cover, and BLOCCO is how many probes
        /// run at the same time.
        /// </summary>
        const int MAX_INDIRIZZI = 1024, BLOCCO = 32;
        CancellationTokenSource? cts;

        public IPAddressGARDENIA IpSelected { get; private set; } = new IPAddressGARDENIA(new byte[] { 192, 168, 1, 1 });

        /// <summary>
        /// Indirizzo IPv4 di un'interfaccia locale con l'intervallo di indirizzi proposto per la ricerca
        /// </summary>
        class Sottorete
        {
            public string Testo = "";
            public uint Primo, Ultimo;
            public override string ToString() => Testo;
        }

        public frmDiscover()
        {
            InitializeComponent();
            try
            {
                // Interfaces that are down are skipped, and only IPv4 unicast addresses are
                // listed; one interface with several addresses gives one entry for each address.
                foreach (var ni in NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus != OperationalStatus.Down))
                    foreach (var ua in ni.GetIPProperties().UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork))
                        cbInterfacce.Items.Add(CreaSottorete(ni.Name, ua.Address, ua.IPv4Mask));
            }
            catch (Exception ex)
            {
                // A failure while listing the interfaces is only logged, so the form still opens
                // with an empty list and the user can type a range by hand.
                ToolsGARDENIA.LoggerGardenia.Log.Error("Elenco interfacce di rete: " + ex.Message);
            }
            if (cbInterfacce.Items.Count > 0)
                cbInterfacce.SelectedIndex = 0;
        }

        /// <summary>
        /// Propone la sottorete dell'interfaccia (al piu' 254 indirizzi attorno a quello locale); per il loopback il solo indirizzo locale
        /// </summary>
        private static Sottorete CreaSottorete(string nome, IPAddress ip, IPAddress? maschera)
        {
            // Addresses are handled as host-order uints so that the range can be computed with
            // masks and counted with subtraction; a missing mask or a loopback address is treated
            // as a /32.
            uint locale = ToUInt(ip), mask = maschera == null || IPAddress.IsLoopback(ip) ? 0xFFFFFFFF : ToUInt(maschera);
            uint primo = (locale & mask) + 1, ultimo = (locale | ~mask) - 1;
            // For a /32, or a /31 where primo ends up above ultimo (.10/31 gives .11 and .10),
            // only the local address itself is proposed.
            if (mask == 0xFFFFFFFF || primo > ultimo)
                primo = ultimo = locale;
            else if (ultimo - primo >= 254)
                (primo, ultimo) = ((locale & 0xFFFFFF00) + 1, (locale & 0xFFFFFF00) + 254);
            return new Sottorete { Testo = $"{nome} - {ip}", Primo = primo, Ultimo = ultimo };
        }

        private static uint ToUInt(IPAddress ip) => (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(ip.GetAddressBytes(), 0));

        private static IPAddress FromUInt(uint ip) => new IPAddress(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)ip)));

        private void cbInterfacce_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbInterfacce.SelectedItem is Sottorete s)
            {
                tbDa.Text = FromUInt(s.Primo).ToString();
                tbA.Text = FromUInt(s.Ultimo).ToString();
            }
        }

        private async void btnCerca_Click(object sender, EventArgs e)
        {
            // A click during a scan acts as Stop. The loop checks cancellation only between
            // blocks, so the block in progress still finishes.
            if (cts != null)
            {
                cts.Cancel();
                return;
            }
            if (!IPAddress.TryParse(tbDa.Text, out IPAddress? da) || !IPAddress.TryParse(tbA.Text, out IPAddress? a)
                || da.AddressFamily != AddressFamily.InterNetwork || a.AddressFamily != AddressFamily.InterNetwork
                || ToUInt(a) < ToUInt(da) || ToUInt(a) - ToUInt(da) >= MAX_INDIRIZZI)
            {
                RJMessageBox.ShowError(ResourceTranslation.Indirizzo + ": " + tbDa.Text + " - " + tbA.Text);
                return;
            }
            long primo = ToUInt(da), ultimo = ToUInt(a);
            int porta = (int)nudPorta.Value;
            // The probe reads the register whose database name is "Rswrev", or register 0 if no
            // such entry exists.
            ushort registro = AppDatabase.DatabaseRegistri.FirstOrDefault(r => r.Name == "Rswrev")?.Online.IdMbAddr ?? 0;
            cts = new CancellationTokenSource();
            btnCerca.Text = "Stop";
            lvDrive.Items.Clear();
            pbRicerca.Maximum = (int)(ultimo - primo + 1);
            pbRicerca.Value = 0;
            // Example: 100 addresses are probed in blocks of 32, 32, 32 and 4, and the progress
            // bar advances by each block's size.
            for (long ip = primo; ip <= ultimo && !cts.IsCancellationRequested; ip += BLOCCO)
            {
                var gruppo = Enumerable.Range(0, (int)Math.Min(BLOCCO, ultimo - ip + 1)).Select(i => FromUInt((uint)(ip + i))).ToList();
                string?[] risposte = await Task.WhenAll(gruppo.Select(addr => InterrogaAsync(addr, porta, registro)));
                // The form may have been closed while the block was awaited; in that case its
                // controls are no longer touched.
                if (IsDisposed)
                    return;
                // Results are in the same order as the addresses in gruppo. Only non-null answers
                // are listed, and each row's Tag holds the IPAddress that btnOk_Click reads back.
                for (int i = 0; i < gruppo.Count; i++)
                    if (risposte[i] != null)
                        lvDrive.Items.Add(new ListViewItem(new[] { gruppo[i].ToString(), risposte[i] }) { Tag = gruppo[i] });
                pbRicerca.Value += gruppo.Count;
            }
            cts.Dispose();
            cts = null;
            btnCerca.Text = "Cerca";
        }

        /// <summary>
        /// Legge con Modbus TCP (FC3, unita' 1) il registro della versione firmware: restituisce la versione letta,
        /// "Modbus" se il dispositivo risponde con un'eccezione, null se non risponde un dispositivo Modbus
        /// </summary>
        private static async Task<string?> InterrogaAsync(IPAddress addr, int porta, ushort registro)
        {
            using TcpClient client = new TcpClient();
            try
            {
                Task connessione = client.ConnectAsync(addr, porta);
                // Reading the exception of a connect that faults after the timeout has passed
                // keeps it from surfacing as an unobserved task exception.
                _ = connessione.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
                // Each address gets at most 300 ms to accept the TCP connection.
                if (await Task.WhenAny(connessione, Task.Delay(300)) != connessione || !client.Connected)
                    return null;
                NetworkStream stream = client.GetStream();
                // MBAP header with transaction id 1, protocol id 0, length 6 and unit 1, then FC3
                // with the big-endian register address and a quantity of 1.
                byte[] richiesta = { 0, 1, 0, 0, 0, 6, 1, 3, (byte)(registro >> 8), (byte)registro, 0, 1 };
                await stream.WriteAsync(richiesta, 0, richiesta.Length);
                byte[] risposta = new byte[11];
                // Nine bytes are enough for an exception reply (7 MBAP bytes, function code and
                // exception code). Once byte 7 shows function 3, eleven bytes are expected: the
                // byte count plus two data bytes.
                int letti = 0, attesi = 9;
                // One 500 ms deadline covers all the reads together, not each read separately.
                Task scadenza = Task.Delay(500);
                while (letti < attesi)
                {
                    Task<int> lettura = stream.ReadAsync(risposta, letti, attesi - letti);
                    // If the deadline passes first or the peer closes the stream (0 bytes read),
                    // the address is not counted as a drive.
                    if (await Task.WhenAny(lettura, scadenza) != lettura || await lettura == 0)
                        return null;
                    letti += lettura.Result;
                    if (letti >= 8 && risposta[7] == 3)
                        attesi = 11;
                }
                // A non-zero protocol id means the reply is not Modbus TCP.
                if (risposta[2] != 0 || risposta[3] != 0)
                    return null;
                // The high data byte is the major number and the low byte is padded to two digits,
                // so bytes 2 and 5 give "FW 2.05".
                return risposta[7] == 3 ? $"FW {risposta[9]}.{risposta[10]:D2}" : risposta[7] == 0x83 ? "Modbus" : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void lvDrive_SelectedIndexChanged(object sender, EventArgs e) => btnOk.Enabled = lvDrive.SelectedItems.Count > 0;

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (lvDrive.SelectedItems.Count == 0)
                return;
            // The selected row's Tag holds the IPAddress stored during the scan.
            IpSelected = new IPAddressGARDENIA(((IPAddress)lvDrive.SelectedItems[0].Tag).GetAddressBytes());
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancelling here ends a running scan after its current block.
        /// </summary>
        private void frmDiscover_FormClosing(object sender, FormClosingEventArgs e) => cts?.Cancel();
    }
}
