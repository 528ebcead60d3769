/*
 * Loads a CANopen object list from an EDS file, shows it in a filterable grid, and keeps the
 * values of the rows on screen updated from the selected axis. The EDS file is picked by matching
 * the drive's family and motor type against file names, or chosen by the user through a dialog.
 * Each object is reached through fixed axis registers: the index and subindex are written, then a
 * command value is written to Rcancmd (1 after the new value when writing, 2 before reading
 * Rcanact). The UI-thread write path and the BackgroundWorker polling loop share lockBusy and the
 * editing flag. The worker restarts itself after each pass.
 */
using ModBusGARDENIA;
using NLog;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using RJCodeUI_M1.Utils;
using WelroBex;
using System.ComponentModel;
using System.Security.Policy;

namespace EvlaRo
{
    public partial class frmCANexplorer : RJBaseForm
    {
        /// <summary>
        /// Filled once in the Load handler and null until then, so the row loader returns early
        /// when no EDS file was loaded.
        /// </summary>
        private RegisterCAN[] CANObjects;
        /// <summary>
        /// Shared lock for the UI-thread write in CellEndEdit and the worker loop, so one
        /// index/subindex/command sequence cannot interleave with another on the same axis
        /// registers.
        /// </summary>
        object lockBusy = (bool)false;
        /// <summary>
        /// Set when any cell edit begins and cleared at the end of CellEndEdit; while it is true,
        /// the worker skips polling rows.
        /// </summary>
        bool editing;

        public frmCANexplorer()
        {
            InitializeComponent();
        }

        private void frmCANExplorer_Load(object sender, EventArgs e)
        {
            // The EdsFiles folder under the application folder must exist, because
            // Directory.GetFiles throws on a missing directory.
            String directoryEDS = Path.Combine(Application.StartupPath, "EdsFiles");
            String FileEDS = "";
            Drive driveselected = ProgramData.Progetto.GetDriveSelected();
            if (driveselected != null)
            {
                String motorString = driveselected.PresetDrive.DriveMotorType.ToString();
                String familyString = DriveDefinition.GetFamilyDescription(driveselected.PresetDrive.Family);
                // Takes the first file whose name contains both the family description and the
                // motor type string, ignoring case; any further matches are ignored.
                foreach (string pathfile in Directory.GetFiles(directoryEDS, "*.eds")) //Select the right file to load!
                {
                    String shortname = Path.GetFileName(pathfile);
                    if (shortname.Contains(familyString, StringComparison.InvariantCultureIgnoreCase) &&
                        shortname.Contains(motorString, StringComparison.InvariantCultureIgnoreCase))
                    {
                        FileEDS = pathfile;
                        break;
                    }
                }
            }

            // If no drive is selected or no name matched, the user picks the file, starting from
            // the last one used.
            if (FileEDS == "")
            {
                using (OpenFileDialog openFileDlg = new OpenFileDialog())
                {
                    openFileDlg.InitialDirectory = directoryEDS;
                    openFileDlg.FileName = Properties.Settings.Default.UltimoFileEDS;
                    if (openFileDlg.ShowDialog() == DialogResult.OK)
                        FileEDS = openFileDlg.FileName;
                }

            }
            // A cancelled dialog leaves the name empty, so an error is shown, CANObjects stays
            // null and the refresher is never started.
            if (FileEDS != "")
            {
                // Remembered so the dialog is prefilled next time.
                Properties.Settings.Default.UltimoFileEDS = FileEDS;
                lblCANFile.Text += " " + Path.GetFileName(FileEDS);
                CANObjects = CanOpenObjects.LoadCANRegistersFromFileEDS(FileEDS);
                InitializeDataGrid();     //Collect all needed data from file.
                // Started only after the grid has rows; RunWorkerCompleted starts it again after
                // every pass, so it keeps running for the life of the form.
                bwRefresh.RunWorkerAsync(); //Start refresher
            }
            else
                RJMessageBox.ShowError("File EDS per mappatura CAN assente!");
        }

        private void InitializeDataGrid()
        {
            // The column names are the keys used by every Cells["..."] lookup in this form, so
            // renaming one breaks those lookups.
            dgvCANObjects.Columns.Clear();
            dgvCANObjects.AutoGenerateColumns = false;
            dgvCANObjects.Columns.Add("ObjectId", "Id Oggetto");
            dgvCANObjects.Columns[dgvCANObjects.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCANObjects.Columns.Add("Description", "Descrizione");
            dgvCANObjects.Columns[dgvCANObjects.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCANObjects.Columns.Add("Value", "Valore");
            dgvCANObjects.Columns[dgvCANObjects.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCANObjects.Columns.Add("Format", "Formato");
            dgvCANObjects.Columns[dgvCANObjects.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // An empty filter lists every object.
            LoadRegisterCANrows("");
        }

        /// <summary>
        /// Add the registers' rows header.
        /// </summary>
        /// <param name="filter">Filter</param>
        private void LoadRegisterCANrows(string filter)
        {
            if (CANObjects == null)
                return;
            // Rows match when the filter appears in the object id or the parameter name, ignoring
            // case; for example, filter "60" keeps every object whose id contains "60".
            List<RegisterCAN> FilteredObjects = new List<RegisterCAN>(CANObjects);
            if (filter != "")
            {
                FilteredObjects = new List<RegisterCAN>(CANObjects.Where(r => r.ObjectId.Contains(filter, StringComparison.OrdinalIgnoreCase)
                || r.ParameterName.Contains(filter, StringComparison.OrdinalIgnoreCase)));
            }
            // The whole grid is rebuilt each time, so any row index taken earlier may point at a
            // different object afterwards.
            dgvCANObjects.SuspendLayout();
            dgvCANObjects.Rows.Clear();
            foreach (RegisterCAN item in FilteredObjects)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewTextBoxCell() { Value = item.ObjectId };
                row.Cells.Add(cell); cell.ReadOnly = true;

                cell = new DataGridViewTextBoxCell() { Value = item.ParameterName };
                row.Cells.Add(cell); cell.ReadOnly = true;

                // Left editable here; CellBeginEdit decides per object whether an edit is really
                // allowed.
                cell = new DataGridViewTextBoxCell() { Value = item.Online.Value };
                row.Cells.Add(cell); cell.ReadOnly = false;
                DataGridViewComboBoxCell cellformat = new DataGridViewComboBoxCell();
                cellformat.Items.Clear();
                cellformat.Items.AddRange(Enum.GetNames(typeof(Register.EnumViewFormat)));
                // The combo box offers the enum names and starts on the name of the register's
                // current display format.
                cellformat.Value = cellformat.Items[cellformat.Items.IndexOf(item.FormatoVisualizzazione.ToString())];
                cellformat.FlatStyle = FlatStyle.Flat;
                row.Cells.Add(cellformat); cellformat.ReadOnly = false;
                dgvCANObjects.Rows.Add(row);
            }
            dgvCANObjects.ResumeLayout();
        }

        private void tbFilter_onTextChanged(object sender, EventArgs e)
        {
            // Called on every keystroke, so the grid is rebuilt after each character typed.
            LoadRegisterCANrows(tbFilter.Text);
        }

        /// <summary>
        /// Return the Register CAN object from the row.
        /// </summary>
        /// <param name="rowIndex">Row index of the grid view.</param>
        /// <returns>RegisterCAN, null if don't find register.</returns>
        private RegisterCAN? getRegisterAtRow(int rowIndex)
        {
            // Negative indexes, such as a header row, give null; otherwise the first object with
            // the row's id text is returned.
            if (rowIndex >= 0)
            {
                var objId = dgvCANObjects.Rows[rowIndex].Cells["ObjectId"].Value.ToString();
                return CANObjects.Where(c => c.ObjectId == objId).FirstOrDefault();
            }
            return null;
        }

        private void dgvCANObjects_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Puts the cell into edit mode at once; CellBeginEdit can still cancel it.
            dgvCANObjects.BeginEdit(true); // Starts modification when click on the grid
        }

        private void dgvCANObjects_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the click handler, so typing on a cell opens its editor.
            dgvCANObjects.BeginEdit(true); // Starts modification when a key is pressed on the grid
        }

        /// <summary>
        /// popup edit of the Value cell, of the grid view.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">DataGridViewCellCancelEventArgs, used for verify column and use of Modbus.</param>
        private void dgvCANObjects_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The connection is checked for every column, but it only matters for the Value
            // column.
            bool connected = ProgramData.ComandiComunicazione!.CheckConnected();

            if (e.ColumnIndex == dgvCANObjects.Columns["Value"].Index)
            {
                var objId = dgvCANObjects.Rows[e.RowIndex].Cells["ObjectId"].Value.ToString();
                RegisterCAN? reg = CANObjects.Where(c => c.ObjectId == objId).FirstOrDefault();
                var accessType = reg!.AccessType?.ToUpper();
                // The value cannot be edited when the form is disconnected, when the access type
                // is RO or CONST in any letter case, or when the object type is 0x8 or 0x9 (shown
                // as ARRAY and RECORD in the property panel).
                if (!connected || accessType == "RO" || accessType == "CONST" || reg.ObjectType == "0x8" || reg.ObjectType == "0x9")
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Also reached for the Format column, so changing the format pauses polling too.
            editing = true;
        }

        /// <summary>
        /// compile the Value cell, of the grid view, with widget edit of value, and edit of the register.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">DataGridViewCellEventArgs, used for verify cell end edit</param>
        private void dgvCANObjects_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCAN? registerCAN = getRegisterAtRow(e.RowIndex);
            if (registerCAN == null)
                return;
            // The chosen enum name is parsed back into the register, and the Value cell is
            // replaced with the editor that DataGridBinder gives for the new format.
            if (e.ColumnIndex == dgvCANObjects.Columns["Format"].Index)
            {
                var cell = dgvCANObjects.Rows[e.RowIndex].Cells["Format"];
                registerCAN.FormatoVisualizzazione = Enum.Parse<Register.EnumViewFormat>(cell.Value.ToString()!);
                dgvCANObjects.Rows[e.RowIndex].Cells["Value"] = DataGridBinder.GetEditControlForRegister(registerCAN!);
            }

            if (e.ColumnIndex == dgvCANObjects.Columns["Value"].Index)  // update the register on the drive
            {
                // The cell content is converted according to the register before the connection is
                // checked.
                var newvalue = DataGridBinder.CellToRegisterValue(dgvCANObjects.Rows[e.RowIndex].Cells["Value"], registerCAN);
                bool connected = ProgramData.ComandiComunicazione!.CheckConnected();
                var axisselected = ProgramData.Progetto.GetAxisSelected();
                // With no axis or no connection, the method returns before the write sequence.
                if (axisselected == null || !connected) return;
                var objId = dgvCANObjects.Rows[e.RowIndex].Cells["ObjectId"].Value.ToString();
                RegisterCAN? reg = CANObjects.Where(c => c.ObjectId == objId).FirstOrDefault();
                // Held for the whole sequence, so the worker cannot change the index or subindex
                // registers between these writes.
                lock (lockBusy)
                {
                    Register regCANidx = axisselected!.GetRegister("Rcanidx");
                    Register regCANsubidx = axisselected!.GetRegister("Rcansub");
                    Register regCANcommand = axisselected!.GetRegister("Rcancmd");
                    Register regCANnew = axisselected!.GetRegister("Rcannew");
                    // The first four characters of the object id are read as a hex index; for
                    // example, "6040" gives 0x6040 = 24640.
                    UInt16 index = Convert.ToUInt16(objId.Substring(0, 4), 16);
                    regCANidx.WriteValue((decimal)index);
                    // The subindex text is also hex; for example, "0A" gives 10.
                    int subidx = Convert.ToInt16(reg.SubNumber, 16);
                    regCANsubidx.WriteValue(subidx);
                    regCANnew.WriteValue(newvalue);
                    // The command is written last, once the index, subindex and new value are in
                    // place.
                    regCANcommand.WriteValue(1);
                }
            }
            // Clears the flag so the worker polls rows again on its next pass.
            editing = false;
        }

        /// <summary>
        /// The routine refresh the online value of view registers.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            // On any of these conditions the pass returns at once, and RunWorkerCompleted starts
            // the next pass.
            if (this.DesignMode || this.IsDisposed || this.Disposing || !this.Visible) return;
            // Grid rows can only be read on the UI thread, so Invoke takes a snapshot of the
            // displayed rows only (index, Value cell, object id), and only visible objects are
            // polled.
            var rows = (List<(int Index, DataGridViewCell Cell, string ObjId)>)Invoke(new Func<List<(int Index, DataGridViewCell Cell, string ObjId)>>(() =>
                dgvCANObjects.Rows.Cast<DataGridViewRow>().Where(r => r.Displayed)
                .Select(r => (r.Index, r.Cells["Value"], r.Cells["ObjectId"].Value.ToString()!)).ToList()));
            // Taken for the whole pass, so a value write from CellEndEdit waits until the pass has
            // finished.
            lock (lockBusy)
            {
                bool connected = ProgramData.ComandiComunicazione!.CheckConnected();
                var axisselected = ProgramData.Progetto.GetAxisSelected();
                if (axisselected != null && connected)
                {
                    foreach (var row in rows)
                    {
                        // Checked for each row, so an edit that starts partway through the pass
                        // skips the remaining rows.
                        if (!editing && !IsDisposed && !Disposing)
                        {
                            var objId = row.ObjId;
                            RegisterCAN? reg = CANObjects.Where(c => c.ObjectId == objId).FirstOrDefault();
                            Register regCANidx = axisselected!.GetRegister("Rcanidx");
                            Register regCANsubidx = axisselected!.GetRegister("Rcansub");
                            Register regCANcommand = axisselected!.GetRegister("Rcancmd");
                            Register regCANact = axisselected!.GetRegister("Rcanact");
                            // Same index and subindex encoding as the write path.
                            UInt16 index = Convert.ToUInt16(objId.Substring(0, 4), 16);
                            regCANidx.WriteValue((decimal)index);
                            int subidx = Convert.ToInt16(reg.SubNumber, 16);
                            regCANsubidx.WriteValue(subidx);
                            // Command 2 is written before the synchronous read of Rcanact that
                            // follows.
                            regCANcommand.WriteValue(2);

                            // A null read keeps the previous online value.
                            var readvalue = regCANact.ReadRegisterOnlineSYNC();
                            if (readvalue != null)
                                reg.Online.Value = readvalue.Value;

                            if (!IsDisposed && !Disposing && row.Index > -1)
                            {
                                var cell = row.Cell;
                                // The row index travels in the progress-percentage slot, and
                                // ProgressChanged uses it as a row index, not as a percentage.
                                bwRefresh.ReportProgress(row.Index, new CellAndRegisterCAN(cell, reg));
                            }
                            // With 50 ms per row plus 250 ms at the end, a pass over 10 displayed
                            // rows waits about 750 ms in addition to the bus traffic.
                            Thread.Sleep(50);
                        }
                    }
                }
            }
            Thread.Sleep(250);
        }

        /// <summary>
        /// Update the value in the grid view.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Cell and Register used.</param>
        private void bwRefresh_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing)
                return;
            if (e.UserState is CellAndRegisterCAN userState)
            {
                // The filter may have rebuilt the grid since the snapshot, so an index past the
                // current row count is dropped.
                if (e.ProgressPercentage >= dgvCANObjects.Rows.Count)
                    return;
                var axisselected = ProgramData.Progetto.GetAxisSelected();
                // A cell the user is editing keeps its typed text.
                if (!userState.Cell.IsInEditMode)
                    userState.Cell.Value = DataGridBinder.RegisterToCellValue(userState.RegCAN, userState.RegCAN.Online.Value, userState.Cell);
                Color colordefault = dgvCANObjects.Rows[e.ProgressPercentage].DefaultCellStyle.BackColor;
                Color colorback = UIAppearance.BackgroundColor;
                Color colordark = ColorEditor.Darken(colordefault, 15);
                // Each update swaps the row background between the theme background and a version
                // darkened by 15, so a row blinks every time it is refreshed.
                dgvCANObjects.Rows[e.ProgressPercentage].DefaultCellStyle.BackColor = colordefault == colorback ? colordark : colorback;
            }
        }

        /// <summary>
        /// Works done, restart it.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e"></param>
        private void bwRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing)
                return;
            // The bus status labels are refreshed only while the form is visible, an axis is
            // selected and the connection is up.
            bool connected = ProgramData.ComandiComunicazione!.CheckConnected();
            var axisselected = ProgramData.Progetto.GetAxisSelected();
            if (axisselected != null && connected && Visible)
                UpdateStatusLabels(axisselected);

            // Starts the next pass whatever the result of this one, unless the form is disposed.
            bwRefresh.RunWorkerAsync();
        }

        /// <summary>
        /// Use register of current axis to update display bus status.
        /// </summary>
        /// <param name="axis">Current axis used.</param>
        private void UpdateStatusLabels(Axis axis)
        {
            // These counters are shown as the register's online value converted to text.
            LTxMsg.Text = axis.GetRegisterOnlineValue<string>("Rcantx")!;
            LRxMsg.Text = axis.GetRegisterOnlineValue<string>("Rcanrx")!;
            LOvrErr.Text = axis.GetRegisterOnlineValue<string>("Rcanovr")!;
            LBusErr.Text = axis.GetRegisterOnlineValue<string>("Rcanerr")!;
            int baudrate = axis.GetRegisterOnlineValue<int>("Rcanbaud");
            // Codes 0 to 7 map to fixed bit rates, and any other code shows "???".
            switch (baudrate)
            {
                case 0: LBaudRate.Text = "10 Kbit/s"; break;
                case 1: LBaudRate.Text = "20 Kbit/s"; break;
                case 2: LBaudRate.Text = "50 Kbit/s"; break;
                case 3: LBaudRate.Text = "100 Kbit/s"; break;
                case 4: LBaudRate.Text = "250 Kbit/s"; break;
                case 5: LBaudRate.Text = "500 Kbit/s"; break;
                case 6: LBaudRate.Text = "800 Kbit/s"; break;
                case 7: LBaudRate.Text = "1000 Kbit/s"; break;
                default: LBaudRate.Text = "??? Kbit/s"; break;
            }
            int hwaddr = axis.GetRegisterOnlineValue<int>("Rcanaddr");
            int swaddr = axis.GetRegisterOnlineValue<int>("Rrotsw");
            // The node id is the sum of the hardware address and the switch address; for example,
            // 2 and 3 show node 5.
            LNodeID.Text = (hwaddr + swaddr).ToString();
            LHwAddress.Text = hwaddr.ToString();
            LSWAddress.Text = swaddr.ToString();

            var status = axis.GetRegisterOnlineValue<int>("Rcansts");
            // The low four bits hold the error code; for example, a status of 0x53 gives error 3,
            // which shows WARNING LIMIT.
            switch (status & 0xF)
            {
                case 0x00:
                    LCanError.Text = "NO ERROR";
                    LCanError.BackColor = Color.DarkSlateGray;
                    LCanError.ForeColor = Color.Lime;
                    break;
                case 0x03:
                    LCanError.Text = "WARNING LIMIT";
                    LCanError.BackColor = Color.DarkRed;
                    LCanError.ForeColor = Color.MistyRose;
                    break;
                case 0x04:
                    LCanError.Text = "ERROR CONTROL";
                    LCanError.BackColor = Color.DarkRed;
                    LCanError.ForeColor = Color.MistyRose;
                    break;
                case 0x05:
                    LCanError.Text = "SYNC ERROR";
                    LCanError.BackColor = Color.DarkRed;
                    LCanError.ForeColor = Color.MistyRose;
                    break;
                case 0x06:
                    LCanError.Text = "EVENT TIMER ERROR";
                    LCanError.BackColor = Color.DarkRed;
                    LCanError.ForeColor = Color.MistyRose;
                    break;
                case 0x07:
                    LCanError.Text = "BUS OFF";
                    LCanError.BackColor = Color.DarkRed;
                    LCanError.ForeColor = Color.MistyRose;
                    break;
                default:
                    LCanError.Text = "UNKNOW";
                    LCanError.BackColor = SystemColors.Control;
                    LCanError.ForeColor = SystemColors.WindowText;
                    break;
            }
            // Bits 4 to 7 hold the bus state, so 0x53 gives state 5, which shows OPERATIONAL;
            // higher bits are ignored.
            switch ((status & 0xF0) >> 4)
            {
                case 0:
                    LCanStatus.Text = "INITIALISING";
                    LCanStatus.BackColor = Color.Gold;
                    LCanStatus.ForeColor = SystemColors.WindowText;
                    break;
                case 1:
                    LCanStatus.Text = "PRE-OPERATIONAL";
                    LCanStatus.BackColor = Color.DarkSlateGray;
                    LCanStatus.ForeColor = Color.Lime;
                    break;
                case 2:
                    LCanStatus.Text = "STOPPED";
                    LCanStatus.BackColor = Color.DarkSlateGray;
                    LCanStatus.ForeColor = Color.Lime;
                    break;
                case 5:
                    LCanStatus.Text = "OPERATIONAL";
                    LCanStatus.BackColor = Color.DarkSlateGray;
                    LCanStatus.ForeColor = Color.Lime;
                    break;
                default:
                    LCanStatus.Text = "UNKNOW";
                    LCanStatus.BackColor = SystemColors.Control;
                    LCanStatus.ForeColor = SystemColors.WindowText;
                    break;
            }
        }

        /// <summary>
        /// Display the registers' properies on the group box.
        /// </summary>
        /// <param name="sender">Not used</param>
        /// <param name="e">Register selected</param>
        private void dgvCANObjects_SelectionChanged(object sender, EventArgs e)
        {
            // Displays the properties of the CAN registry on the right in the appropriate fields
            if (dgvCANObjects.SelectedRows.Count > 0)
            {
                // Only the first selected row is used for the property panel.
                var selrow = dgvCANObjects.SelectedRows[0];
                var objId = selrow.Cells["ObjectId"].Value.ToString();
                RegisterCAN? regCAN = CANObjects.Where(c => c.ObjectId == objId).FirstOrDefault();
                UpdatePropertyLabels(regCAN!);
            }
        }

        /// <summary>
        /// Update the registers' properties on the group.
        /// </summary>
        /// <param name="regCAN">Register selected.</param>
        private void UpdatePropertyLabels(RegisterCAN regCAN)
        {
            // The null subindex is replaced with "0" in the shared object itself, so later reads
            // and writes of this object also use subindex 0.
            if (regCAN.SubNumber == null)
                regCAN.SubNumber = "0";
            LSubNumber.Text = regCAN.SubNumber;
            // The type code also changes the subindex label: VAR shows SubIndex, ARRAY and RECORD
            // show Element, and any other code keeps the label's previous text.
            switch (regCAN.ObjectType)
            {
                case "0x7": LObjType.Text = "VAR"; label16.Text = "SubIndex"; break;
                case "0x8": LObjType.Text = "ARRAY"; label16.Text = "Element"; break;
                case "0x9": LObjType.Text = "RECORD"; label16.Text = "Element"; break;
                default: LObjType.Text = regCAN.ObjectType; break;
            }
            // Known data-type codes are shown as type names; any other code is shown as its raw
            // text.
            switch (regCAN.DataType)
            {
                case "0x0002": LDataType.Text = "Integer8"; break;
                case "0x0003": LDataType.Text = "Integer16"; break;
                case "0x0004": LDataType.Text = "Integer32"; break;
                case "0x0005": LDataType.Text = "Unsigned8"; break;
                case "0x0006": LDataType.Text = "Unsigned16"; break;
                case "0x0007": LDataType.Text = "Unsigned32"; break;
                case "0x0009": LDataType.Text = "Visible_STRING"; break;
                default: LDataType.Text = regCAN.DataType; break;
            }
            LDefaultValue.Text = regCAN.DefaultValue;
            LMinValue.Text = regCAN.LowLimit;
            LMaxValue.Text = regCAN.HighLimit;
            LAccessType.Text = regCAN.AccessType;
        }

        private void frmCANexplorer_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Holds the grid cell and its register together, so the worker can pass both through
        /// ReportProgress to the UI thread.
        /// </summary>
        private class CellAndRegisterCAN
        {
            public DataGridViewCell Cell { get; private set; }
            public RegisterCAN RegCAN { get; private set; }

            public CellAndRegisterCAN(DataGridViewCell cell, RegisterCAN regCAN)
            {
                Cell = cell;
                RegCAN = regCAN;
            }
        }
    }
}
