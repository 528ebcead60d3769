/*
 * Shows the registers of the project's selected axis in a grid, one row per register, with
 * address, name, description, unit, display format, an offline value, two transfer buttons and an
 * online value. LoadRegistersToControl rebuilds the rows from axis.GetAllRegisters, narrowed by
 * SearchText, RegisterNameSelection and FilterGroup. AddRow builds each row, and
 * ApplyValueCellSettings sets the limits, value and locked look of the value cells. Rows keep no
 * register reference, so every handler looks the register up again from the row's RegisterName
 * cell in the currently selected axis. CellEndEdit writes edits back, while RefreshValues rewrites
 * shown values and colours when called and pauses while the editing flag is set.
 */
using Microsoft.Web.WebView2.Core;
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.Settings;
using RJCodeUI_M1.Utils;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using System.Data;

namespace EvlaRo
{
    public partial class ucGrigliaRegistri : UserControl, IUserControlForRegister
    {
        /// <summary>
        /// Set by CellBeginEdit when an edit is allowed and cleared at the end of CellEndEdit.
        /// While it is true, RefreshValues skips every row, so a value being typed is not
        /// overwritten by a refresh.
        /// </summary>
        private bool editing = false;

        public ucGrigliaRegistri()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates dgvData. InitColumns then
            // replaces the designer's columns with the ones AddRow fills.
            InitColumns();
            ApplyAppearanceSettings();
        }

        /// <summary>
        /// Chooses which subset LoadRegistersToControl keeps. FAVORITES and PLOTTED use the axis
        /// lists, and REGISTERS and VARIABLES split the registers by whether they are a Variable.
        /// The communication groups each use a fixed list of register names.
        /// </summary>
        public enum EnumFilterGroup
        {
            REGISTERS,
            VARIABLES,
            MODBUS,
            CAN,
            PROFIBUS,
            ETHERNET,
            ETHERCAT,
            PROFINET,
            FAVORITES,
            PLOTTED,
            IP
        }


        /// <summary>
        /// Read only by LoadRegistersToControl, so a new value shows only after the next load. An
        /// unset property is REGISTERS, the first enum member with value 0.
        /// </summary>
        public EnumFilterGroup FilterGroup { get; set; }


        /// <summary>
        /// The column names are the keys used throughout the class, as in Cells["RegisterName"] and
        /// Columns["Online"]. AddRow adds cells by position, so this order must stay: address,
        /// name, description, UM, format, Offline, Upload, Download, Online.
        /// </summary>
        private void InitColumns()
        {
            dgvData.SuspendLayout();
            dgvData.Columns.Clear();
            dgvData.AutoGenerateColumns = false;
            dgvData.Columns.Add("Address", ResourceTranslation.Indirizzo);
            // Columns[^1] is the column just added, so each following line configures that column.
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dgvData.Columns.Add("RegisterName", ResourceTranslation.NomeRegistro);
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvData.Columns.Add("Description", ResourceTranslation.Descrizione);
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvData.Columns.Add("UM", "UM");
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvData.Columns.Add("Format", ResourceTranslation.Formato);
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvData.Columns.Add("Offline", "Offline");
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvData.Columns[^1].CellTemplate = new DataGridViewNumericUpDownCell();
            // Value columns can't be sorted, so clicking their header doesn't reorder rows by
            // value.
            dgvData.Columns[^1].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The "<" and ">" headers match the button texts AddRow puts in these columns.
            // CellClick tells the buttons apart by these column names.
            dgvData.Columns.Add("Upload", "<");
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            dgvData.Columns.Add("Download", ">");
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;

            dgvData.Columns.Add("Online", "Online");
            dgvData.Columns[^1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dgvData.Columns[^1].CellTemplate = new DataGridViewNumericUpDownCell();
            dgvData.Columns[^1].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvData.ResumeLayout();
        }

        public void ApplyAppearanceSettings()
        {
        }

        #region Grid
        /// <summary>
        /// Aggiunge la riga al controllo, con le colonne di selezione da/verso azionamento
        /// </summary>
        private void AddRow(RJDataGridView dgv, Register regDesc, Axis axis)
        {
            // Registers flagged as not visible never get a row, whatever filter is active.
            if (!regDesc.Visibile)
                return;
            DataGridViewRow row = new DataGridViewRow();

            //Address
            DataGridViewCell cell;
            cell = new DataGridViewTextBoxCell();
            // The address shown is the Modbus address of the online value. The '#' search in
            // LoadRegistersToControl matches this same number.
            cell.Value = regDesc.Online.IdMbAddr;
            row.Cells.Add(cell);
            // Only the Variable description (below) and the format and value cells can be edited.
            // The other text cells are locked.
            cell.ReadOnly = true;

            //Name
            cell = new DataGridViewTextBoxCell();
            cell.Value = regDesc.Name;
            row.Cells.Add(cell);
            cell.ReadOnly = true;

            //Description
            cell = new DataGridViewTextBoxCell();
            cell.Value = regDesc.Description;
            row.Cells.Add(cell);
            // Only a Variable keeps an editable description. CellEndEdit copies the edited text
            // into reg.Description.
            if (regDesc is not Variable)
                cell.ReadOnly = true;


            //UM
            cell = new DataGridViewTextBoxCell();
            cell.Value = regDesc.UM;
            row.Cells.Add(cell);
            cell.ReadOnly = true;

            //fomato visualizzazione
            if (regDesc.Editor == Register.EnumRegisterEditor.Numeric)
            {
                // Only Numeric registers get a format drop-down. Its items are the EnumViewFormat
                // names, so CellEndEdit can parse the chosen text back with Enum.Parse.
                DataGridViewComboBoxCell cb = new DataGridViewComboBoxCell();
                cb.Items.Clear();
                cb.Items.AddRange(Enum.GetNames(typeof(Register.EnumViewFormat)));
                // The current format is selected by finding its name among the items, which makes
                // the cell value that same string.
                cb.Value = cb.Items[cb.Items.IndexOf(regDesc.FormatoVisualizzazione.ToString())];
                cb.FlatStyle = FlatStyle.Flat;
                row.Cells.Add(cb);
            }
            else
            {
                // Other editors get an empty locked text cell, so the row still has a cell at the
                // format position.
                DataGridViewTextBoxCell txtb = new DataGridViewTextBoxCell();
                row.Cells.Add(txtb);
                txtb.ReadOnly = true;
            }
        


            //Offline
            var cellOffline = DataGridBinder.GetEditControlForRegister(regDesc);
            // true selects the offline side: reg.Offline.Value, plus the locking rule for offline
            // cells that don't need transfer.
            ApplyValueCellSettings(cellOffline, regDesc, true);
            row.Cells.Add(cellOffline);

            //Upload e download
            DataGridViewButtonCell cellButton = new DataGridViewButtonCell();
            cellButton.Value = "<";
            cellButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            row.Cells.Add(cellButton);
            DataGridViewButtonCell cellButton2 = new DataGridViewButtonCell();
            cellButton2.Value = ">";
            cellButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            row.Cells.Add(cellButton2);

            //Online
            var cellOnline = DataGridBinder.GetEditControlForRegister(regDesc);
            // false takes reg.Online.Value, and the cell is locked only when the register has no
            // data access.
            ApplyValueCellSettings(cellOnline, regDesc, false);
            row.Cells.Add(cellOnline);

            // The row is added only once all nine cells exist in column order.
            dgv.Rows.Add(row);
        }



        /// <summary>
        /// Returns null for the header row (index -1), with no project, or with no selected axis.
        /// Otherwise it finds the register by the name shown in the row, in whichever axis is
        /// selected now.
        /// </summary>
        private Register? GetRegisterAtRow(int rowIndex)
        {
            if (rowIndex >= 0 && ProgramData.Progetto != null)
            {
                Axis? axis = ProgramData.Progetto.GetAxisSelected();
                if (axis != null)
                {
                    string? regName = dgvData.Rows[rowIndex].Cells["RegisterName"].Value.ToString();
                    if (regName != null)
                    {
                        return axis.GetRegister(regName, false);
                    }
                }
            }
            return null;
        }

        private void dgvData_CellMouseEnter(object? sender, DataGridViewCellEventArgs e)
        {
            // Hovering a data row shows that register's info text in the main form, and
            // CellMouseLeave clears it.
            Register? reg = GetRegisterAtRow(e.RowIndex);
            if (reg != null)
            {
                Program.MainForm.SetInfoTextForRegister(reg.Name);
            }
        }

        private void dgvData_CellMouseLeave(object? sender, DataGridViewCellEventArgs e)
        {
            Program.MainForm.ClearInfoText();
        }


        private void dgvData_CellClick(object? sender, DataGridViewCellEventArgs e)
        {
            // The connection state matters only for the Download button. Upload and plain edits
            // work offline too.
            bool connected = ProgramData.ComandiComunicazione.CheckConnected(); //valuta abilitazione campo online
            Register? reg = GetRegisterAtRow(e.RowIndex);
            if (reg == null)
                return;
            Program.MainForm.SetInfoTextForRegister(reg.Name);
            // The "<" button copies the register's online value into its offline value locally
            // with WriteValue(..., false). If the register doesn't require transfer, the click
            // falls through to BeginEdit instead.
            if (e.ColumnIndex == dgvData.Columns["Upload"].Index && reg.TransferRequired)
            {
                reg.WriteValue(reg.Online.Value, false);
            }
            else if (connected && e.ColumnIndex == dgvData.Columns["Download"].Index && reg.TransferRequired)
            {
                // The ">" button sends the offline value to the drive, but only while connected.
                // When disconnected, the click also reaches BeginEdit below.
                ProgramData.ComandiComunicazione.WriteRegisterOnline(reg, reg.Offline.Value); //scrittura dei valori sul drive
            }
            else
            {
                // The designer sets EditMode to EditProgrammatically, so editing starts only
                // through BeginEdit calls like this one. Read-only cells do not enter edit mode.
                dgvData.BeginEdit(true);
            }
        }

        /// <summary>
        /// Doppio click  edit valore in cella
        /// </summary>
        private void dgvData_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            if (dgvData.CurrentCell != null)
            {
                // Like a click or any key press, a double-click opens the editor on the current
                // cell.
                dgvData.BeginEdit(true);
            }
        }

        private void dgvData_KeyDown(object? sender, KeyEventArgs e)
        {
            if (dgvData.CurrentCell != null)
            {
                dgvData.BeginEdit(true);
            }
        }

        private void dgvData_CellBeginEdit(object? sender, DataGridViewCellCancelEventArgs e)
        {
            //Impedisce la modifica dei valori online se non connesso
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            // The online editor is cancelled while disconnected, so editing stays false and
            // nothing will be written to the drive.
            if (e.ColumnIndex == dgvData.Columns["Online"].Index && !connected)
            {
                e.Cancel = true;
                return;
            }
            editing = true;
        }


        private void dgvData_CellEndEdit(object? sender, DataGridViewCellEventArgs e)
        {
            // Only the column that was edited is handled. Each branch below reads the cell and
            // updates the register.
            Register? reg = GetRegisterAtRow(e.RowIndex);
            if (reg == null)
                return;

            //Description
            if (e.ColumnIndex == dgvData.Columns["Description"].Index)
            {
                DataGridViewCell cell = dgvData.Rows[e.RowIndex].Cells["Description"];
                // The cell value is replaced by its string form. The register gets "" if that
                // string is null.
                string? s = cell.Value.ToString();
                cell.Value = s;
                reg.Description = s ?? "";
            }
            //Format
            if (e.ColumnIndex == dgvData.Columns["Format"].Index)
            {
                DataGridViewCell cell = dgvData.Rows[e.RowIndex].Cells["Format"];
                // The cell holds one of the EnumViewFormat names added in AddRow, so parsing it
                // back gives the chosen format.
                reg.FormatoVisualizzazione = Enum.Parse<Register.EnumViewFormat>(cell.Value.ToString());
                //aggiorna anche le colonne valore per aggiornare il numero di decimali correnti
                dgvData.Rows[e.RowIndex].Cells["Offline"] = DataGridBinder.GetEditControlForRegister(reg);
                dgvData.Rows[e.RowIndex].Cells["Online"] = DataGridBinder.GetEditControlForRegister(reg);
                ApplyValueCellSettings(dgvData.Rows[e.RowIndex].Cells["Offline"], reg, true);
                ApplyValueCellSettings(dgvData.Rows[e.RowIndex].Cells["Online"], reg, false);
            }
            if (e.ColumnIndex == dgvData.Columns["Offline"].Index)
            {
                // The edited cell is converted to a decimal register value and stored locally.
                // This is the same WriteValue(..., false) call the Upload button uses.
                decimal newVal = DataGridBinder.CellToRegisterValue(dgvData.Rows[e.RowIndex].Cells["Offline"], reg);
                reg.WriteValue(newVal, false);
            }
            if (e.ColumnIndex == dgvData.Columns["Online"].Index)
            {
                // The online edit goes straight to the drive. CellBeginEdit already refused this
                // column while disconnected.
                decimal newVal = DataGridBinder.CellToRegisterValue(dgvData.Rows[e.RowIndex].Cells["Online"], reg);
                EvlaRo.ProgramData.ComandiComunicazione.WriteRegisterOnline(reg, newVal);
            }
            editing = false;
        }

        /// <summary>
        /// Numeric cells take decimals, minimum and maximum from the register, and the value comes
        /// from the offline or online side. A cell is locked and greyed when the register has no
        /// data access. It is also locked when it is the offline cell of a register that needs no
        /// transfer. Example: AccessoDato None with offline false gives a read-only online cell
        /// with the Deactive background, and its text colour is left to RefreshValues.
        /// </summary>
        private static void ApplyValueCellSettings(DataGridViewCell cell, Register reg, bool offline)
        {
            if (cell is DataGridViewNumericUpDownCell n)
            {
                n.DecimalPlaces = reg.Decimals;
                n.MinValue = reg.ValoreMinimo;
                n.MaxValue = reg.ValoreMassimo;
            }
            cell.Value = DataGridBinder.RegisterToCellValue(reg, offline ? reg.Offline.Value : reg.Online.Value, cell);
            if (reg.AccessoDato == Register.EnumDataPermission.None || (offline && !reg.TransferRequired))
            {
                cell.ReadOnly = true;
                if (offline)
                    cell.Style.ForeColor = Color.White;
                cell.Style.BackColor = RJColors.Deactive;
            }
        }
        #endregion

        #region Menu
        private void addToFavoritesToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            // ValidateChildren commits any value still being edited before the selected rows are
            // read.
            ValidateChildren();
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    // Each selected row's register is added by name to the selected axis's
                    // favourites. The grid is not reloaded, so the rows stay as they are.
                    ProgramData.Progetto.GetAxisSelected()?.AddFavorite(reg.Name);
                }
            }
        }

        private void removeFromFavoritesToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ValidateChildren();
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    ProgramData.Progetto.GetAxisSelected()?.RemoveFavorite(reg.Name);
                }
            }
            // Reloading makes removed registers drop out of the grid when the FAVORITES view is
            // active.
            LoadRegistersToControl();
        }

        private void addToPlottedToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ValidateChildren();
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    ProgramData.Progetto.GetAxisSelected()?.AddPlotted(reg.Name);
                }
            }
        }

        private void removeFromPlottedToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ValidateChildren();
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    ProgramData.Progetto.GetAxisSelected()?.RemovePlotted(reg.Name);
                }
            }
            // Reloading makes removed registers drop out of the grid when the PLOTTED view is
            // active.
            LoadRegistersToControl();
        }

        private void helpToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ValidateChildren();
            // Help opens only for the first selected row, even when several rows are selected.
            if (dgvData.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvData.SelectedRows[0];
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    //vai a help online di modbus assegnato al registro
                    ProgramData.ShowModbusHelp(reg.Name);
                }
            }
        }


        private void infoRegisterToolStripMenuItem_Click(object? sender, EventArgs e)
        {
            ValidateChildren();
            // One message box is shown for each selected row, one after another.
            foreach (DataGridViewRow row in dgvData.SelectedRows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                if (reg != null)
                {
                    RJMessageBox.Show($"Name:       {reg.Name}\r\n" +
                        $"FW:         {reg.FirmwareSupport}\r\n" +
                        $"Format:     {reg.FormatoDato}\r\n" +
                        $"Access:     {reg.AccessoDato}\r\n" +
                        $"Default:    {reg.ValoreDefault}\r\n" +
                        $"Min:        {reg.ValoreMinimo}\r\n" +
                        $"Max:        {reg.ValoreMassimo}\r\n" +
                        $"Decimals:   {reg.Decimals}\r\n" +
                        $"UM:         {reg.UM}\r\n" +
                        $"Transfer:   {reg.TransferRequired}", true);

                }
            }
        }

        #endregion

        #region IRegistersUserControl

        internal void SetFilterSingleRegister(string text)
        {
            // The tree selection is cleared so only the text (plus FilterGroup) decides what is
            // shown, and then the grid is rebuilt.
            RegisterNameSelection.Clear();
            SearchText = text;
            LoadRegistersToControl();
        }

        /// <summary>
        /// The object RefreshValues locks on, so calls from different threads don't run the row
        /// loop at the same time.
        /// </summary>
        object lockBusy = false;

        /// <summary>
        /// Needs both a drive and an axis selected; otherwise the current rows are left untouched.
        /// The rows are cleared and the register list is narrowed step by step: search text, tree
        /// selection, group, then the master-only rule in the final loop.
        /// </summary>
        public void LoadRegistersToControl()
        {
            Drive? drv = ProgramData.Progetto.GetDriveSelected();
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            if (drv == null || axis == null)
                return;
            dgvData.SuspendLayout();
            dgvData.Rows.Clear();
            var regs = axis.GetAllRegisters();
            // Text that is blank after trimming skips text filtering. Any other text is used
            // untrimmed below.
            if (SearchText.Trim() != "")
            {
                string flt = SearchText;
                if (flt.StartsWith('#'))
                {
                    // Example "#12": if exactly one register has address 12, only it is shown.
                    // Otherwise every register whose address text starts with "12" is kept, such
                    // as 12, 120 and 1234. If the text after '#' isn't a ushort, as in "#abc" or
                    // "#70000", this step keeps every register.
                    if (ushort.TryParse(flt[1..], out ushort fltAddres))
                    {
                        var byAddress = regs.Where(r => r.Online.IdMbAddr == fltAddres);
                        if (byAddress.Count() == 1)
                        {
                            regs = new(byAddress);
                        }
                        else
                        {
                            byAddress = regs.Where(r => r.Online.IdMbAddr.ToString().StartsWith(fltAddres.ToString()));
                            regs = new(byAddress);
                        }
                    }
                }
                else
                {
                    // The text is split on spaces, and every word must appear, ignoring case, in
                    // the name, the description or the address text. Example: "vel max" keeps a
                    // register whose name holds "vel" and whose description holds "max".
                    string[] subFlt = flt.Split(" ");
                    regs = new(regs.Where(reg => subFlt.All(searchText =>
                            reg.Name.Contains(searchText, StringComparison.CurrentCultureIgnoreCase) ||
                            reg.Description.Contains(searchText, StringComparison.CurrentCultureIgnoreCase) ||
                            reg.Online.IdMbAddr.ToString().Contains(searchText, StringComparison.CurrentCultureIgnoreCase))));
                }
            }
            //se nometab contiene nome registro selezionato nell'albero
            if (RegisterNameSelection.Count > 0)
            {
                // A tree selection keeps only registers whose names are in the list, matched
                // exactly and case-sensitively.
                regs = new(regs.Where(r => RegisterNameSelection.Contains(r.Name)));
            }
            //filtra il tipo di registri
            if (FilterGroup == EnumFilterGroup.FAVORITES)
            {
                // The axis's saved name lists decide membership, so this view changes as
                // favourites or plotted entries are added or removed.
                var favorites = axis.FavoritesRegisters;
                regs = new(regs.Where(r => favorites.Contains(r.Name)));
            }
            else if (FilterGroup == EnumFilterGroup.PLOTTED)
            {
                var favorites = axis.PlottedRegisters;
                regs = new(regs.Where(r => favorites.Contains(r.Name)));
            }
            else if (FilterGroup == EnumFilterGroup.REGISTERS)
            {
                regs = new(regs.Where(r => r is not Variable));
            }
            else if (FilterGroup == EnumFilterGroup.VARIABLES)
            {
                regs = new(regs.Where(r => r is Variable));
            }
            else
            {
                // The communication groups keep only registers whose name is in their fixed list.
                List<string> filterRegisterName = new();
                switch (FilterGroup)
                {
                    case EnumFilterGroup.MODBUS:
                        filterRegisterName.AddRange(new string[] { "Rserbaud", "Rserpar", "Rserdly", "Rseraddr", "Rintmot", "Rextmdbtime" });
                        break;
                    case EnumFilterGroup.CAN:
                        filterRegisterName.AddRange(new string[] { "Rcanaddr", "Rcanbaud" });
                        break;
                    case EnumFilterGroup.PROFIBUS:
                        filterRegisterName.AddRange(new string[] { "Rprofibaud", "Rprofiaddr" });
                        break;
                    case EnumFilterGroup.ETHERNET:
                        filterRegisterName.AddRange(new string[] { "Rethintmot", "Rethlocipaddr32", "Rethlocipaddr10", "Rethsubnet32", "Rethsubnet10", "Rethgwaddr32", "Rethgwaddr10",
                            "Rethprotsock1", "Rethprotsock2", "Rethprotsock3", "Rethprotsock4", "Rethtcptimeout" });
                        break;
                    case EnumFilterGroup.ETHERCAT:
                        filterRegisterName.AddRange(new string[] { "Rethercatid" });
                        break;
                    case EnumFilterGroup.PROFINET:
                        filterRegisterName.AddRange(new string[] { "Rprofinetnamestr" });
                        break;
                    case EnumFilterGroup.FAVORITES:
                        break;
                    case EnumFilterGroup.PLOTTED:
                        break;
                    case EnumFilterGroup.IP:
                        break;
                }
                regs = new(regs.Where(r => filterRegisterName.Contains(r.Name)));
            }

            //aggiunge registri a griglia
            foreach (var reg in regs)
            {
                // Master-only registers appear only when the axis slave address is at most 1 or
                // exactly 125. With slave address 3 they are hidden. RefreshValues applies the
                // same rule.
                if (!reg.MasterOnly || axis.SlaveAddress <= 1 || axis.SlaveAddress == 125)
                    AddRow(this.dgvData, reg, axis);
            }
            dgvData.ResumeLayout();
        }

        public List<Register> GetRegisters()
        {
            // Builds one entry per grid row, in row order, by looking each row's name up in the
            // selected axis.
            List<Register> list = new();
            foreach (DataGridViewRow row in dgvData.Rows)
            {
                Register? reg = GetRegisterAtRow(row.Index);
                list.Add(reg);
            }
            return list;
        }

        public Register? GetSelectedRegister()
        {
            if (dgvData.SelectedRows.Count == 0)
                return null;
            // Only the first selected row is used.
            return GetRegisterAtRow(dgvData.SelectedRows[0].Index);
        }

        /// <summary>
        /// trasferisce i valori di offline dei registri in griglia all'azionamento
        /// </summary>
        public void SendRegistersToDrive()
        {
            // Nothing happens unless connected with an axis selected. Only registers now in the
            // grid, after all filters, are asked of the axis, which handles the transfer.
            ValidateChildren();
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            if (connected && axis != null)
            {
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    string regName = row.Cells["RegisterName"].Value.ToString();
                    axis.RequestRegisterToDownloadOfflineValue(regName);
                }
            }
        }

        /// <summary>
        /// richiede i valori di online dei registri in griglia per copiarli in offline
        /// </summary>
        public void ReceiveRegistersFromDrive()
        {
            // As in SendRegistersToDrive, only the rows now shown are covered, and only while
            // connected with an axis selected.
            ValidateChildren();
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            if (connected && axis != null)
            {
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    string regName = row.Cells["RegisterName"].Value.ToString();
                    axis.RequestRegisterToUploadOnlineValue(regName);
                }
            }
        }

        public void RefreshValues()
        {
            //se il controllo non è mostrato non richiede il refresh, perchè altrimenti causa lock della form madre
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;
            // The connection state is read once per refresh and used for every row's colours.
            lock (lockBusy)
            {
                bool connected = ProgramData.ComandiComunicazione.CheckConnected(); //valuta abilitazione campo online
                Axis? axis = ProgramData.Progetto.GetAxisSelected();
                if (axis == null)
                    return;
                foreach (DataGridViewRow row in dgvData.Rows)
                {
                    // Rows scrolled out of view are skipped, and so is every row while a cell is
                    // being edited.
                    if (!row.Displayed || editing)
                    {
                        continue;
                    }

                    string regName = row.Cells["RegisterName"].Value.ToString();
                    // true is passed here, while GetRegisterAtRow passes false.
                    Register reg = axis.GetRegister(regName, true);
                    if (reg.MasterOnly && axis.SlaveAddress > 1 && axis.SlaveAddress != 125)
                        continue;

                    //aggiorna descrizione
                    DataGridViewCell cellDesc = row.Cells["Description"];
                    // Each value is rewritten only when its cell is not in edit mode.
                    if (!cellDesc.IsInEditMode)
                        cellDesc.Value = reg.Description;

                    //Offline
                    DataGridViewCell cellOff = row.Cells["Offline"];
                    if (!cellOff.IsInEditMode)
                    {
                        cellOff.Value = DataGridBinder.RegisterToCellValue(reg, reg.Offline.Value, cellOff);
                        // Read-only offline cells keep the Deactive background set by
                        // ApplyValueCellSettings. Editable ones turn FantasyColorScheme12 when the
                        // offline value is marked modified.
                        if (!cellOff.ReadOnly)
                            cellOff.Style.BackColor = reg.Offline.IsModified ? RJColors.FantasyColorScheme12 : UIAppearance.BackgroundColor;
                    }

                    //Download
                    DataGridViewCell cellUpload = row.Cells["Download"];
                    // The Download button column's background shows whether sending to the drive
                    // is possible now.
                    cellUpload.Style.BackColor = connected ? UIAppearance.BackgroundColor : RJColors.Deactive;

                    //Online
                    DataGridViewCell cellOn = row.Cells["Online"];
                    if (!cellOn.IsInEditMode)
                    {
                        cellOn.Value = DataGridBinder.RegisterToCellValue(reg, reg.Online.Value, cellOn);
                        // While disconnected the online cell is greyed with white text. Once
                        // connected, its colours show whether the online value is modified.
                        if (!connected)
                        {
                            cellOn.Style.BackColor = RJColors.Deactive;
                            cellOn.Style.ForeColor = Color.White;
                        }
                        else
                        {
                            cellOn.Style.BackColor = reg.Online.IsModified ? RJColors.FantasyColorScheme12 : UIAppearance.BackgroundColor;
                            cellOn.Style.ForeColor = DefaultForeColor;
                        }
                    }
                }
            }
        }
        #endregion // IRegistersUserControl

        #region IUserControlForRegister

        public void CopyToOffline()
        {
        }

        public void CopyToOnline()
        {
        }

        private void dgvData_CellPainting(object? sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (row -1) keep their own style.
            if (e.RowIndex < 0)
                return;
            // The format and button columns are drawn 10 darker than
            // UIAppearance.ItemBackgroundColor, recomputed on every paint.
            if (e.ColumnIndex == dgvData.Columns["Format"].Index ||
                e.ColumnIndex == dgvData.Columns["Upload"].Index ||
                e.ColumnIndex == dgvData.Columns["Download"].Index)
                e.CellStyle.BackColor = ColorEditor.Darken(UIAppearance.ItemBackgroundColor, 10);
        }

        //La proprieta Location di IUserControlForRegister punta a Location del controllo utente
        Point IUserControlForRegister.Location { get => base.Location; set => base.Location = value; }
        /// <summary>
        /// The explicit interface members pass straight through to the control's own Size and
        /// Visible.
        /// </summary>
        Size IUserControlForRegister.Size { get => base.Size; set => base.Size = value; }
        bool IUserControlForRegister.Visible { get => base.Visible; set => base.Visible = value; }

        /// <summary>
        /// A leading '#' makes LoadRegistersToControl search by address. This and
        /// RegisterNameSelection are read only when LoadRegistersToControl runs, so set them before
        /// calling it.
        /// </summary>
        public string SearchText { get; set; } = "";
        public List<string> RegisterNameSelection = new List<string>();
        #endregion //IUserControlForRegister
    }
}
