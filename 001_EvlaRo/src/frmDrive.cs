/*
 * Edits the configuration of one drive: the preset combo boxes (motor type, family, voltage,
 * specialization, fieldbus, firmware) and up to three axis tabs, each with a mode, motor, encoder
 * and motor voltage. CreateAndLoadDrive or LoadDrive must be called first. They fill the combo
 * lists, show the drive's values in the controls, then write the controls back into the working
 * copy. Every later control change goes through ucAxis_AnyChanged, which writes the controls into
 * the working drive and rebuilds the lists when motor type, family or firmware change. The
 * updating flag stops the events that the form's own writes raise. On confirm the drive is
 * validated, the user chooses which default register groups to reload from the databases and
 * power-setup XML files, and the drive is stored into or added to the project.
 */
using ModBusGARDENIA;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._3.ControlliAusiliari;
using WelroBex;
using System.Collections;
using System.Windows.Forms;
using ToolsGARDENIA;
using static WelroBex.AxisModes;
using static WelroBex.DriveDefinition;
using static WelroBex.EnumRegistri;

namespace EvlaRo
{
    public partial class frmDrive : RJCodeUI_M1.RJForms.RJBaseForm
    {
        #region Fields
        /// <summary>
        /// Checked by btnAnnulla_Click: while it is false, closing first asks the user to confirm
        /// that the parameters will be lost. It is public, and within this class it is only ever
        /// set back to true.
        /// </summary>
        public bool DatiSalvati = true;
        /// <summary>
        /// Number of axes the tab control is currently styled for. SetMultiAxisGUI restyles the
        /// tabs only when the family's axis count differs from this value, and it only records the
        /// counts 1 and 3.
        /// </summary>
        private int axesShowed = 0;
        /// <summary>
        /// Position of the drive in ProgramData.Progetto.Drives. btnConferma_Click replaces the
        /// drive at this index when editing, and selects this index afterwards. CreateAndLoadDrive
        /// receives it directly; LoadDrive finds it with IndexOf and leaves it as it was if the
        /// drive is not in the list.
        /// </summary>
        int DriveNum;
        /// <summary>
        /// Re-entrancy guard, set while the form writes to its own controls. While it is set,
        /// ucAxis_AnyChanged and SetMultiAxisGUI return at once instead of reacting to the
        /// selection and mode-change events those writes raise.
        /// </summary>
        bool updating = false;
        /// <summary>
        /// Motor type and family seen by the previous ucAxis_AnyChanged call. If the newly read
        /// combo values differ from them, the combo lists are rebuilt even when editedDrive already
        /// holds the new values. last_motorDriveType starts at the enum's default value.
        /// </summary>
        private EnumDriveFamily last_family = EnumDriveFamily.GARDENIA_SC;
        private EnumDriveMotorType last_motorDriveType;
        /// <summary>
        /// Working drive that every control edit is written into. For a drive from
        /// CreateAndLoadDrive it is the only drive. For an existing drive, btnConferma_Click
        /// compares it with originalDrive axis by axis to decide which defaults to offer.
        /// </summary>
        private Drive? editedDrive { get; set; } = null;
        /// <summary>
        /// Drive instance passed to LoadDrive, or null for a drive made by CreateAndLoadDrive. Null
        /// selects the add branch in btnConferma_Click. Otherwise the confirmed settings are
        /// written into this same instance, and it is stored back at DriveNum.
        /// </summary>
        private Drive? originalDrive { get; set; } = null;
        private bool flagChangeVoltageMotors = false;
        #endregion

        #region Constructors
        public frmDrive()
        {
            InitializeComponent();
            // The motor type combo cannot be changed by the user. Its selection only follows the
            // drive through unbindAllFromDrive, for example after btnAutoDetect_Click copies a
            // detected preset.
            cbTipoAzionamento.Enabled = false;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Create a new drive with default setting
        /// </summary>
        /// <param name="DriveNum"></param>
        public void CreateAndLoadDrive(int DriveNum)
        {
            // A new drive gets default names: "Drive #1" for DriveNum 0, "Drive #2" for 1, and
            // "Axis #1" for its first axis. It also gets the flash COM port from the application
            // settings. originalDrive is cleared so that confirming adds this drive instead of
            // replacing one.
            this.DriveNum = DriveNum;
            editedDrive = new Drive();
            editedDrive.DriveName = "Drive #" + (DriveNum + 1).ToString();
            Axis? driveAxis = editedDrive.GetAxis(0);
            if (driveAxis != null)
                driveAxis.AxisName = "Axis #1";
            editedDrive.ParametriConnessione.sComPort = Properties.Settings.Default.FlashComPort; // Setting the preset COM port
            originalDrive = null;
            updating = true;
            ToolsControls.SuspendDrawing(this);
            // Order matters here. The lists must be filled for the preset's motor type and family
            // before unbindAllFromDrive can select the drive's values. Only then does
            // bindGuiToDrive copy those selections back and rebuild each axis's register set.
            InitializeComboBoxes(editedDrive.PresetDrive.DriveMotorType, editedDrive.PresetDrive.Family);
            unbindAllFromDrive(editedDrive);
            bindGuiToDrive(editedDrive);
            ToolsControls.ResumeDrawing(this);
            updating = false;
        }

        /// <summary>
        /// Open an existing drive (and display it in the GUI)
        /// </summary>
        /// <param name="drive"></param>
        public void LoadDrive(Drive drive)
        {
            //Serve per non controllare lo step nel modo NON SU DRIVE DSP
            mode_step_dir_configuration(drive.PresetDrive.Family);

            // Store the original drive index in the model list, so it can be replaced if something changes
            if (ProgramData.Progetto.Drives.Contains(drive))
            {
                DriveNum = ProgramData.Progetto.Drives.IndexOf(drive);
            }

            // Edits go to the object returned by CloneBinaron, while originalDrive keeps the
            // reference taken from the project, so the two can be compared on confirm. The steps
            // after this follow the same fill, show and write-back order as CreateAndLoadDrive.
            editedDrive = drive.CloneBinaron<Drive>();
            originalDrive = drive;
            updating = true;
            ToolsControls.SuspendDrawing(this);
            InitializeComboBoxes(editedDrive.PresetDrive.DriveMotorType, editedDrive.PresetDrive.Family);
            unbindAllFromDrive(editedDrive);
            bindGuiToDrive(editedDrive);
            ToolsControls.ResumeDrawing(this);
            updating = false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialize all the controls in the windows, filling the combo boxes with their corresponding values, given a "Preset Drive" configuration.
        /// </summary>
        /// <param name="selectedDriveType">The value (or index) of the selected drive type</param>
        /// <param name="selectedFamily">The value (or index) of the selected part family</param>
        private void InitializeComboBoxes(EnumDriveMotorType selectedDriveType, EnumDriveFamily selectedFamily)
        {

            //Serve per non controllare lo step nel modo NON SU DRIVE DSP
            mode_step_dir_configuration(selectedFamily);

            // Each list is cleared and refilled from DriveDefinition for the given motor type and
            // family. Each item is a KeyValuePair with the enum as Key and its description as
            // Value. GetComboBoxKvAs and SelectComboBoxKvByEnum elsewhere in the form work through
            // that Key.
            updating = true;

            #region Fill drive GUI comboboxes

            cbTipoAzionamento.Items.Clear();

            // The motor type list is not filtered: it holds every EnumDriveMotorType value. The
            // family list depends on the motor type. Voltage, specialization, fieldbus and
            // firmware depend on both motor type and family.
            foreach (EnumDriveMotorType driveType in Enum.GetValues(typeof(EnumDriveMotorType)))
            {
                var driveDescription = DriveDefinition.GetDriveMotorTypeDescription(driveType);
                KeyValuePair<EnumDriveMotorType, string> driveMotorItem = new KeyValuePair<EnumDriveMotorType, string>(driveType, driveDescription);
                cbTipoAzionamento.Items.Add(driveMotorItem);
            }
            cbTipoAzionamento.ValueMember = "Key";
            cbTipoAzionamento.DisplayMember = "Value";

            cbFamiglia.Items.Clear();
            foreach (var driveFamily in GetFamilies(selectedDriveType))
            {
                var familyDescription = DriveDefinition.GetFamilyDescription(driveFamily);
                KeyValuePair<EnumDriveFamily, string> driveFamilyItem = new KeyValuePair<EnumDriveFamily, string>(driveFamily, familyDescription);
                cbFamiglia.Items.Add(driveFamilyItem);
            }
            cbFamiglia.ValueMember = "Key";
            cbFamiglia.DisplayMember = "Value";

            cbTensione.Items.Clear();
            foreach (var driveVoltage in GetVoltages(selectedDriveType, selectedFamily))
            {
                var voltageDescription = GetVoltageDescription(driveVoltage);
                KeyValuePair<EnumDriveVoltage, string> driveVoltageItem = new KeyValuePair<EnumDriveVoltage, string>(driveVoltage, voltageDescription);
                cbTensione.Items.Add(driveVoltageItem);
            }
            cbTensione.ValueMember = "Key";
            cbTensione.DisplayMember = "Value";

            cbSpecializzazione.Items.Clear();
            foreach (var driveSpecialization in GetSpecialization(selectedDriveType, selectedFamily))
            {
                var driveSpecDescr = GetSpecializationDescription(driveSpecialization);
                KeyValuePair<EnumDriveSpecialization, string> driveSpecItem = new KeyValuePair<EnumDriveSpecialization, string>(driveSpecialization, driveSpecDescr);
                cbSpecializzazione.Items.Add(driveSpecItem);
            }
            cbSpecializzazione.ValueMember = "Key";
            cbSpecializzazione.DisplayMember = "Value";

            cbFieldbus.Items.Clear();
            foreach (var driveFieldbus in GetFieldBus(selectedDriveType, selectedFamily))
            {
                var driveFieldBusDescr = GetFieldBusDescription(driveFieldbus);
                KeyValuePair<EnumDriveFieldbus, string> driveFieldBusItem = new KeyValuePair<EnumDriveFieldbus, string>(driveFieldbus, driveFieldBusDescr);
                cbFieldbus.Items.Add(driveFieldBusItem);
            }
            cbFieldbus.ValueMember = "Key";
            cbFieldbus.DisplayMember = "Value";

            cbFirmware.Items.Clear();
            foreach (var driveFirmware in GetFirmwares(selectedDriveType, selectedFamily))
            {
                var driveFirmwareDescr = GetFirmwareDescription(driveFirmware);
                KeyValuePair<EnumDriveFirmwareMajor, string> driveFirmwareItem = new KeyValuePair<EnumDriveFirmwareMajor, string>(driveFirmware, driveFirmwareDescr);
                cbFirmware.Items.Add(driveFirmwareItem);
            }
            cbFirmware.ValueMember = "Key";
            cbFirmware.DisplayMember = "Value";

            #endregion

            #region Fill motors and encoders GUI comboboxes

            // Motors and encoders are filtered by motor type only. The same arrays are added to
            // all three axis combos, so the three lists hold the same items in the same order.
            // This lets SetMultiAxisGUI copy a selection from axis 0 to the other axes by index.
            var suitableMotors = AppDatabase.DataBaseMotori
                .Where(m => m.DriveMotorType == selectedDriveType)
                .ToArray();
            cbCodiceMotore0.Items.Clear();
            cbCodiceMotore0.DisplayMember = "Name";
            cbCodiceMotore0.Items.AddRange(suitableMotors);

            cbCodiceMotore1.Items.Clear();
            cbCodiceMotore1.DisplayMember = "Name";
            cbCodiceMotore1.Items.AddRange(suitableMotors);

            cbCodiceMotore2.Items.Clear();
            cbCodiceMotore2.DisplayMember = "Name";
            cbCodiceMotore2.Items.AddRange(suitableMotors);

            var suitableEncoders = AppDatabase.DataBaseEncoder
               .Where(e => e.DriveMotorType == selectedDriveType)
               .ToArray();
            cbCodiceEncoder0.Items.Clear();
            cbCodiceEncoder0.DisplayMember = "Name";
            cbCodiceEncoder0.Items.AddRange(suitableEncoders);

            cbCodiceEncoder1.Items.Clear();
            cbCodiceEncoder1.DisplayMember = "Name";
            cbCodiceEncoder1.Items.AddRange(suitableEncoders);

            cbCodiceEncoder2.Items.Clear();
            cbCodiceEncoder2.DisplayMember = "Name";
            cbCodiceEncoder2.Items.AddRange(suitableEncoders);

            #endregion

            #region Fill GUI Motor Axis Voltage Comboboxes

            // The per-axis motor voltage lists come from the same GetVoltages call as the drive
            // voltage combo, so any value selectable in cbTensione can also be selected here.
            // CheckGUISettings, btnAutoDetect_Click and cbTensione_OnSelectedIndexChanged rely on
            // this when they push a drive voltage into all three axes.
            cbTensioneMotore0.Clear();
            foreach (var driveVoltage in GetVoltages(selectedDriveType, selectedFamily))
            {
                var voltageDescription = GetVoltageDescription(driveVoltage);
                KeyValuePair<EnumDriveVoltage, string> driveVoltageItem = new KeyValuePair<EnumDriveVoltage, string>(driveVoltage, voltageDescription);
                cbTensioneMotore0.Items.Add(driveVoltageItem);
            }
            cbTensioneMotore0.ValueMember = "Key";
            cbTensioneMotore0.DisplayMember = "Value";

            cbTensioneMotore1.Clear();
            foreach (var driveVoltage in GetVoltages(selectedDriveType, selectedFamily))
            {
                var voltageDescription = GetVoltageDescription(driveVoltage);
                KeyValuePair<EnumDriveVoltage, string> driveVoltageItem = new KeyValuePair<EnumDriveVoltage, string>(driveVoltage, voltageDescription);
                cbTensioneMotore1.Items.Add(driveVoltageItem);
            }
            cbTensioneMotore1.ValueMember = "Key";
            cbTensioneMotore1.DisplayMember = "Value";

            cbTensioneMotore2.Clear();
            foreach (var driveVoltage in GetVoltages(selectedDriveType, selectedFamily))
            {
                var voltageDescription = GetVoltageDescription(driveVoltage);
                KeyValuePair<EnumDriveVoltage, string> driveVoltageItem = new KeyValuePair<EnumDriveVoltage, string>(driveVoltage, voltageDescription);
                cbTensioneMotore2.Items.Add(driveVoltageItem);
            }
            cbTensioneMotore2.ValueMember = "Key";
            cbTensioneMotore2.DisplayMember = "Value";

            #endregion

            updating = false;
        }

        //Modifica per algoritmo inserimento dati ENCODERS
        //Modifica per algoritmo inserimento dati ALARMS
        #region Preconfiguration From Database

        /// <summary>
        /// Normalized encoder register algorithm (Algoritmo base encoder normalizzato),
        /// given the axis and the drive motor type
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="driveMotorType"></param>
        private void SetAxisEncoderRegisters(Axis axis, EnumDriveMotorType driveMotorType)
        {
            // Rencmotfbk selects which EncodersList slot is the motor feedback; for example, 3
            // reads EncodersList[3]. The encoder in that slot is matched by Name against the
            // encoder database. On a match, its code, manufacturer, name and description are
            // copied into the slot, and each register the record lists is written offline.
            // Registers the axis lacks are skipped. Without Rencmotfbk or a matching record,
            // nothing changes.
            var rfbkmotRegister = axis.GetRegister("Rencmotfbk", false);
            if (rfbkmotRegister != null)
            {
                var rfbkmotIndex = (int)rfbkmotRegister.GetOfflineValue();
                //Controllo che l'encoder sia effettivamente presente nel database. Se presente si procede.
                var correspondingEncoder = AppDatabase.DataBaseEncoder
               .Where(e => e.Name == axis.EncodersList[rfbkmotIndex].Name)
               .FirstOrDefault();
                if (correspondingEncoder != null)
                {
                    axis.EncodersList[rfbkmotIndex].Code = correspondingEncoder.Code;
                    axis.EncodersList[rfbkmotIndex].Manufacturer = correspondingEncoder.Manufacturer;
                    axis.EncodersList[rfbkmotIndex].Name = correspondingEncoder.Name;
                    axis.EncodersList[rfbkmotIndex].Description = correspondingEncoder.Description;
                    foreach (var register in correspondingEncoder.Registers)
                    {
                        var axisRegister = axis.GetRegister(register.Name, false);
                        if (axisRegister == null) continue;
                        axisRegister.WriteValueOffline(register.Offline.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Set the alarms default soglie given the voltage and drive motor type
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="voltage"></param>
        /// <param name="driveMotorType"></param>
        private void SetAxisAlarmsRegisters(Axis axis, EnumDriveVoltage voltage, EnumDriveMotorType driveMotorType)
        {
            // Load the drive ALARMS configuration, based on its series and phases
            var correspondingAlarmsPreset = AppDatabase.DataBaseAllarmiImpostazioni
                .Where(a => a.MotorType == driveMotorType && a.DriveVoltage == voltage)
                .FirstOrDefault();
            // Only the first preset that matches both the motor type and the drive voltage is
            // applied. With no match the axis keeps its current alarm thresholds, and registers
            // named in the preset but absent from the axis are skipped.
            if (correspondingAlarmsPreset != null)
            {
                foreach (var register in correspondingAlarmsPreset.RegisterValues)
                {
                    var axisRegister = axis.GetRegister(register.Name, false);
                    if (axisRegister == null) continue;
                    axisRegister.WriteValueOffline(register.Value!);
                }
            }
        }

        /// <summary>
        /// Normalized function registers algorithm (Algoritmo base funzioni normalizzato),
        /// given the drive, the axis and the drive family
        /// </summary>
        /// <param name="drive"></param>
        /// <param name="axis"></param>
        /// <param name="driveFamily"></param>
        private void SetAxisFunctionRegisters(Drive drive, Axis axis, EnumDriveFamily driveFamily)
        {
            // Rconfig is read and written back unchanged. The function mode decoded from it
            // selects which register set is written below.
            var rconfigValue = (ENUM_RCONFIG)axis.GetRegisterOfflineValue<ushort>("Rconfig");

            var rconfigRegister = axis.GetRegister("Rconfig", false);
            if (rconfigRegister == null) { }
            else { rconfigRegister.WriteValueOffline((ushort)rconfigValue); }

            bool value = false;
            // The threshold uses FirmwareToHex's encoding: 0x0536 is major 5 with a low byte of
            // 54. So "5.53" (0x0535) writes Rextencmode, and "5.54" or later writes Renc2mode.
            if (drive.FirmwareVersionHEX < 0x0536)
            {
                value = true;
            }

            // Select the function mode from the RCONFIG detection
            switch (AxisModes.FromRCONFIG(rconfigValue).Item1)
            {
                // Speed mode clears the input and output function registers and Rdefout, sets
                // Rstpres to 1, and makes the axis restart in FREE_RUNNING.
                case AxisModes.EnumFunctionMode.Speed:
                    // Impostazione registri di funzionamento (Speed)
                    // <#Rstpres#>
                    var rstpresRegisterSpeed = axis.GetRegister("Rstpres", false);
                    if (rstpresRegisterSpeed == null) { }
                    else { rstpresRegisterSpeed.WriteValueOffline(1); }
                    // <#Rfuni0#>
                    var rfuni0RegisterSpeed = axis.GetRegister("Rfuni0", false);
                    if (rfuni0RegisterSpeed == null) { }
                    else { rfuni0RegisterSpeed.WriteValueOffline(0); }
                    // <#Rfuni1#>
                    var rfuni1RegisterSpeed = axis.GetRegister("Rfuni1", false);
                    if (rfuni1RegisterSpeed == null) { }
                    else { rfuni1RegisterSpeed.WriteValueOffline(0); }
                    // <#Rfuni7#>
                    var rfuni7RegisterSpeed = axis.GetRegister("Rfuni7", false);
                    if (rfuni7RegisterSpeed == null) { }
                    else { rfuni7RegisterSpeed.WriteValueOffline(0); }
                    // <#Rdefout#>
                    var rdefoutRegisterEncoderSpeed = axis.GetRegister("Rdefout", false);
                    if (rdefoutRegisterEncoderSpeed == null) { }
                    else { rdefoutRegisterEncoderSpeed.WriteValueOffline(0); }
                    // <#Rfuno0#>
                    var rfuno0RegisterSpeed = axis.GetRegister("Rfuno0", false);
                    if (rfuno0RegisterSpeed == null) { }
                    else { rfuno0RegisterSpeed.WriteValueOffline(0); }
                    // <#Rextencmode#>
                    if (value)
                    {
                        var extencmodeRegisterSpeed = axis.GetRegister("Rextencmode", false);
                        if (extencmodeRegisterSpeed == null) { }
                        else { extencmodeRegisterSpeed.WriteValueOffline(0); }
                    }
                    else
                    {
                        var extencmode2RegisterSpeed = axis.GetRegister("Renc2mode", false);
                        if (extencmode2RegisterSpeed == null) { }
                        else { extencmode2RegisterSpeed.WriteValueOffline(0); }
                    }
                    // <#Rstrtmode#>
                    var rstrtmodeRegisterSpeed = axis.GetRegister("Rstrtmode", false);
                    if (rstrtmodeRegisterSpeed == null) { }
                    else { rstrtmodeRegisterSpeed.WriteValueOffline((int)EnumMR_RESTART.FREE_RUNNING); }
                    break;
                // DualSpeed, FreeRun, Advanced and Unknown modes write no function registers,
                // apart from the unchanged Rconfig above.
                case AxisModes.EnumFunctionMode.DualSpeed:
                    break;
                case AxisModes.EnumFunctionMode.FreeRun:
                    break;
                // Positioning sets Rstpres to 2 and, after the family switch, Rstrtmode to
                // POSITIONING for every family. The input and output assignments depend on the
                // family. A family not listed below, such as GARDENIA_SC, gets only those two
                // writes.
                case AxisModes.EnumFunctionMode.Positioning:
                    // Impostazione registri di funzionamento (Positioning)
                    // <#Rstpres#>
                    var rstpresRegister = axis.GetRegister("Rstpres", false);
                    if (rstpresRegister == null) { }
                    else { rstpresRegister.WriteValueOffline(2); }
                    switch (driveFamily)
                    {
                        // Special and PLC
                        case EnumDriveFamily.GARDENIA_SPS:
                        case EnumDriveFamily.GARDENIA_SP:
                            // <#Rfuni0#>
                            var rfuni0Register = axis.GetRegister("Rfuni0", false);
                            if (rfuni0Register == null) { }
                            else { rfuni0Register.WriteValueOffline((int)EnumMR_MOTION.INDEXER); }
                            // <#Rfuni1#>
                            var rfuni1Register = axis.GetRegister("Rfuni1", false);
                            if (rfuni1Register == null) { }
                            else { rfuni1Register.WriteValueOffline(1); }
                            // <#Rfuni7#>
                            var rfuni7Register = axis.GetRegister("Rfuni7", false);
                            if (rfuni7Register == null) { }
                            else { rfuni7Register.WriteValueOffline((int)EnumMR_SIGNALS_ST.MOVING); }
                            // <#Rfuno0#>
                            var rfuno0Register = axis.GetRegister("Rfuno0", false);
                            if (rfuno0Register == null) { }
                            else { rfuno0Register.WriteValueOffline((int)EnumMR_ASK_OUT0.END_OF_MOTION); }
                            // <#Rdefout#>
                            var rdefoutEncoder = axis.GetRegister("Rdefout", false);
                            if (rdefoutEncoder == null) { }
                            else { rdefoutEncoder.WriteValueOffline(1); }
                            // <#Rextencmode#>
                            if (value)
                            {
                                var extencmodeRegister = axis.GetRegister("Rextencmode", false);
                                if (extencmodeRegister == null) { }
                                else { extencmodeRegister.WriteValueOffline((int)EnumEA_OPERATING_MODE.NO_CONTROL); }
                            }
                            else
                            {
                                var extencmode_2Register = axis.GetRegister("Renc2mode", false);
                                if (extencmode_2Register == null) { }
                                else { extencmode_2Register.WriteValueOffline((int)EnumEA_OPERATING_MODE.NO_CONTROL); }
                            }
                            break;
                        // CAN
                        case EnumDriveFamily.GARDENIA_CAN:
                        // These families put the indexer on Rfuni2 and end-of-motion on Rfuno6. SP
                        // and SPS use Rfuni0 and Rfuno0 for these instead, and set Rdefout to 1
                        // rather than 64.
                        case EnumDriveFamily.GARDENIA_CAP:
                        case EnumDriveFamily.GARDENIA_CE:
                        case EnumDriveFamily.GARDENIA_DSP:
                            // <#Rfuni2#>
                            var rfuni2Register = axis.GetRegister("Rfuni2", false);
                            if (rfuni2Register == null) { }
                            else { rfuni2Register.WriteValueOffline((int)EnumMR_MOTION.INDEXER); }
                            // <#Rfuni0#>
                            var rfuni0RegisterCAN = axis.GetRegister("Rfuni0", false);
                            if (rfuni0RegisterCAN == null) { }
                            else { rfuni0RegisterCAN.WriteValueOffline(1); }
                            // <#Rfuni7#>
                            var rfuni7RegisterCAN = axis.GetRegister("Rfuni7", false);
                            if (rfuni7RegisterCAN == null) { }
                            else { rfuni7RegisterCAN.WriteValueOffline((int)EnumMR_SIGNALS_ST.MOVING); }
                            // <#Rfuno6#>
                            var rfuno0RegisterCAN = axis.GetRegister("Rfuno6", false);
                            if (rfuno0RegisterCAN == null) { }
                            else { rfuno0RegisterCAN.WriteValueOffline((int)EnumMR_ASK_OUT6.END_OF_MOTION); }
                            // <#Rdefout#>
                            var rdefoutRegisterCAN = axis.GetRegister("Rdefout", false);
                            if (rdefoutRegisterCAN == null) { }
                            else { rdefoutRegisterCAN.WriteValueOffline(64); }//Operazioni binarie {  0 (free) + 64 (home ok) +  0 (pos reached) + 0 (in motion) = 64 }
                            // <#Rextencmode#>
                            if (value)
                            {
                                var extencmodeRegisterCAN = axis.GetRegister("Rextencmode", false);
                                if (extencmodeRegisterCAN == null) { }
                                else { extencmodeRegisterCAN.WriteValueOffline((int)EnumEA_OPERATING_MODE.NO_CONTROL); }
                            }
                            else
                            {
                                var extencmode_2RegisterCAN = axis.GetRegister("Renc2mode", false);
                                if (extencmode_2RegisterCAN == null) { }
                                else { extencmode_2RegisterCAN.WriteValueOffline((int)EnumEA_OPERATING_MODE.NO_CONTROL); }
                            }
                            break;
                    }
                    // <#Rstrtmode#>
                    var rstrtmodeRegisterCAN = axis.GetRegister("Rstrtmode", false);
                    if (rstrtmodeRegisterCAN == null) { }
                    else { rstrtmodeRegisterCAN.WriteValueOffline((int)EnumMR_RESTART.POSITIONING); }
                    break;
                case AxisModes.EnumFunctionMode.Advanced:
                    break;
                case AxisModes.EnumFunctionMode.Unknown:
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Refreshes the axis motor from the motor database by name: manufacturer, name and
        /// description are copied, and each register in the record is written offline if the axis
        /// has it. Without a motor or a matching record nothing changes. The caller runs this after
        /// SetAxisPowerRegisters, so a register set by both keeps the database value.
        /// </summary>
        private void SetAxisMotorRegisters(Axis axis, EnumDriveMotorType driveMotorType)
        {
            if (axis.Motore != null)
            {
                var correspondingMotorPreset = AppDatabase.DataBaseMotori
                    .Where(m => m.Name == axis.Motore.Name)
                    .FirstOrDefault();
                if (correspondingMotorPreset != null)
                {
                    axis.Motore.Manufacturer = correspondingMotorPreset.Manufacturer;
                    axis.Motore.Name = correspondingMotorPreset.Name;
                    axis.Motore.Description = correspondingMotorPreset.Description;
                    foreach (var register in correspondingMotorPreset.Registers)
                    {
                        var axisRegister = axis.GetRegister(register.Name, false);
                        if (axisRegister == null) continue;
                        axisRegister.WriteValueOffline(register.Offline.Value!);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the power-setup register values for one axis from an XML file. The file is chosen
        /// by motor type, family description, the first letter of the axis motor voltage name,
        /// control mode and motor name. It returns false, after a warning, when the control mode
        /// has no file or the file does not exist, and true once the file has been read.
        /// </summary>
        private bool SetAxisPowerRegisters(Axis axis, EnumDriveMotorType driveMotorType, EnumDriveFamily driveFamily)
        {
            string strmotype = "";
            // A motor type other than SMD, DMD or BMD leaves strmotype empty in both the folder
            // and the file names.
            switch (driveMotorType)
            {
                case EnumDriveMotorType.SMD:
                    strmotype = "SMD";
                    break;
                case EnumDriveMotorType.DMD:
                    strmotype = "DMD";
                    break;
                case EnumDriveMotorType.BMD:
                    strmotype = "BMD";
                    break;
            }

            string strser = GetFamilyDescription(driveFamily);

            string path = System.IO.Path.Combine(Application.StartupPath, $"XMLFiles/POWERSETUP/{strmotype}/");

            string? imotore = axis.Motore?.Name;

            // Only the first character of the voltage enum member's name is used, so every member
            // whose name starts with V contributes "V".
            string? strvolt = Enum.GetName(axis.MotorVoltage)?.Substring(0, 1);

            // Example: with motor type DMD, a family described as F, voltage V48AC_80V and motor M
            // on a closed-loop axis, driverDescr is "DMDFV". The file read is
            // XMLFiles/POWERSETUP/DMD/DMDFV/ClosedLoop/DMDFV_M_Closed.xml under the startup
            // folder.
            string driverDescr = strmotype + strser + strvolt;


            path = path + driverDescr + "/";

            // OpenLoop and EasySmart share the SmartOpenLoop file. Any other control mode,
            // including Unknown, shows a warning and returns false without writing anything.
            switch (AxisModes.FromRCONFIG((ENUM_RCONFIG)axis.GetRegisterOfflineValue<ushort>("Rconfig")).Item2)
            {
                case AxisModes.EnumControlMode.OpenLoop:
                case AxisModes.EnumControlMode.EasySmart:
                    path += $"SmartOpenLoop/";
                    path = path + driverDescr + "_";
                    path = path + imotore + "_";
                    path += "Smart.xml";
                    break;
                case AxisModes.EnumControlMode.ClosedLoop:
                    path += $"ClosedLoop/";
                    path = path + driverDescr + "_";
                    path = path + imotore + "_";
                    path += "Closed.xml";
                    break;
                default:
                    RJMessageBox.ShowWarning(ResourceTranslation.ModoDiFunzionamentoNonDefinitoNNRegistriPowerSetupNonCaricati);
                    return false;
            }
            if (System.IO.File.Exists(path))
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(path);

                // Only the first RECORD under the GARDENIA_PowerSetup root is read. Each child
                // whose name starts with R, other than Name and comments, is taken as a register
                // name; its text is parsed as a decimal and written offline. Names the axis does
                // not know are skipped.
                var dsps = doc.DocumentElement?.SelectNodes("/GARDENIA_PowerSetup/RECORD");
                var nodi = dsps?[0].ChildNodes;
                if (nodi != null)
                {
                    ushort x;
                    for (x = 0; x < nodi.Count; x++)
                    {
                        var nome = nodi[x]?.Name;
                        if (nome != "Name" && nome != "#comment" && nome != null && nome.StartsWith("R"))
                        {
                            var valore = (nodi[x]?.InnerText).ParseDecimal();
                            var axisRegister = axis.GetRegister(nome, false);
                            if (axisRegister == null) continue;
                            axisRegister.WriteValueOffline(valore);
                        }
                    }
                }
            }
            else
            {
                // A missing file is reported and returns false.
                // LoadDeafultParametersForConfiguration does not check the result and goes on to
                // the motor registers.
                RJMessageBox.ShowWarning(ResourceTranslation.PresetDiConfigurazioneNonPresente);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the three smart-current registers through WriteRegisterOfflineAndOnlineSYNC. Only
        /// an EasySmart axis on CE, DSP or SC gets non-zero values: 100, 10 and 1000. EasySmart on
        /// CAN, CAP, SP or SPS, and every other control mode, get zeros. An EasySmart axis on a
        /// family in neither list is left unchanged.
        /// </summary>
        private void SetAxisDinamicCurrent(Axis axis, EnumDriveFamily driveFamily)
        {
            switch (AxisModes.FromRCONFIG((ENUM_RCONFIG)axis.GetRegisterOfflineValue<ushort>("Rconfig")).Item2)
            {
                case AxisModes.EnumControlMode.EasySmart:
                    switch (driveFamily)
                    {
                        case EnumDriveFamily.GARDENIA_CE:
                        case EnumDriveFamily.GARDENIA_DSP:
                        case EnumDriveFamily.GARDENIA_SC:
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartinctime", 100);
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmarterror", 10);
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartdectime", 1000);
                            break;
                        case EnumDriveFamily.GARDENIA_CAN:
                        case EnumDriveFamily.GARDENIA_CAP:
                        case EnumDriveFamily.GARDENIA_SP:
                        case EnumDriveFamily.GARDENIA_SPS:
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartinctime", 0);
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmarterror", 0);
                            axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartdectime", 0);
                            break;
                    }
                    break;
                default:
                    axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartinctime", 0);
                    axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmarterror", 0);
                    axis.WriteRegisterOfflineAndOnlineSYNC("Rcursmartdectime", 0);
                    break;
            }
        }
        /// <summary>
        /// Check the parameters from encoderCode
        /// </summary>
        private void CheckGUISettings(Drive drive)
        {
            // For each axis with a selected encoder, the code checks whether that encoder differs
            // by name from the one in the current feedback slot. If it does, the second character
            // of its name, in upper case, picks the mode: O or E gives OpenLoop with feedback 0, M
            // or S gives OpenLoop with feedback 3, and anything else gives EasySmart with feedback
            // 0. Axes in FreeRun, missing axes and axes without Rencmotfbk are skipped. Names need
            // at least two characters for Substring(1, 1).
            var selectedEncoder0 = cbCodiceEncoder0.SelectedItem as Encoder;
            if (selectedEncoder0 != null)
            {
                var axis = drive.GetAxis(0);
                var rfbkmotRegister = axis?.GetRegister("Rencmotfbk");
                if (axis != null && rfbkmotRegister != null &&
                    ucAxisMode0.GetFunctionMode() != AxisModes.EnumFunctionMode.FreeRun)
                {
                    var rfbkmotIndex = (int)rfbkmotRegister.GetOfflineValue();
                    if (selectedEncoder0.Name != axis.EncodersList[rfbkmotIndex].Name)
                    {
                        var encLine = selectedEncoder0.Name.Substring(1, 1).ToUpper();
                        if (encLine == "O" || encLine == "E")
                        {
                            ucAxisMode0.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister.WriteValueOffline(0);
                        }
                        else if (encLine == "M" || encLine == "S")
                        {
                            ucAxisMode0.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister.WriteValueOffline(3);
                        }
                        else
                        {
                            ucAxisMode0.SetMode(controlMode: AxisModes.EnumControlMode.EasySmart);
                            rfbkmotRegister.WriteValueOffline(0);
                        }
                    }
                }
            }
            // Same rule for the second axis. The three blocks differ only in the combo, the mode
            // control and the axis index.
            var selectedEncoder1 = cbCodiceEncoder1.SelectedItem as Encoder;
            if (selectedEncoder1 != null)
            {
                var axis2 = drive.GetAxis(1);
                var rfbkmotRegister1 = axis2?.GetRegister("Rencmotfbk");
                if (axis2 != null && rfbkmotRegister1 != null &&
                    ucAxisMode1.GetFunctionMode() != AxisModes.EnumFunctionMode.FreeRun)
                {
                    var rfbkmotIndex = (int)rfbkmotRegister1.GetOfflineValue();
                    if (selectedEncoder1.Name != axis2.EncodersList[rfbkmotIndex].Name)
                    {
                        var encLine = selectedEncoder1.Name.Substring(1, 1).ToUpper();
                        if (encLine == "O" || encLine == "E")
                        {
                            ucAxisMode1.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister1.WriteValueOffline(0);
                        }
                        else if (encLine == "M" || encLine == "S")
                        {
                            ucAxisMode1.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister1.WriteValueOffline(3);
                        }
                        else
                        {
                            ucAxisMode1.SetMode(controlMode: AxisModes.EnumControlMode.EasySmart);
                            rfbkmotRegister1.WriteValueOffline(0);
                        }
                    }
                }
            }
            var selectedEncoder2 = cbCodiceEncoder2.SelectedItem as Encoder;
            if (selectedEncoder2 != null)
            {
                var axis3 = drive.GetAxis(2);
                var rfbkmotRegister2 = axis3?.GetRegister("Rencmotfbk");
                if (axis3 != null && rfbkmotRegister2 != null &&
                    ucAxisMode2.GetFunctionMode() != AxisModes.EnumFunctionMode.FreeRun)
                {
                    var rfbkmotIndex = (int)rfbkmotRegister2.GetOfflineValue();
                    if (selectedEncoder2.Name != axis3.EncodersList[rfbkmotIndex].Name)
                    {
                        var encLine = selectedEncoder2.Name.Substring(1, 1).ToUpper();
                        if (encLine == "O" || encLine == "E")
                        {
                            ucAxisMode2.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister2.WriteValueOffline(0);
                        }
                        else if (encLine == "M" || encLine == "S")
                        {
                            ucAxisMode2.SetMode(controlMode: AxisModes.EnumControlMode.OpenLoop);
                            rfbkmotRegister2.WriteValueOffline(3);
                        }
                        else
                        {
                            ucAxisMode2.SetMode(controlMode: AxisModes.EnumControlMode.EasySmart);
                            rfbkmotRegister2.WriteValueOffline(0);
                        }
                    }
                }
            }

            // With the special specialization on a family that has more than one axis, the
            // specialization falls back to the first list entry. In either case axis 0 is then
            // forced to Advanced with its other functions disabled, and the fieldbus combo is
            // reset to its first entry, emptied and locked.
            ushort axesCount = DriveDefinition.GetAxisCount(cbFamiglia.GetComboBoxKvAs<DriveDefinition.EnumDriveFamily>());
            if (cbSpecializzazione.GetComboBoxKvAs<DriveDefinition.EnumDriveSpecialization>() == DriveDefinition.EnumDriveSpecialization.emsSpecial)
            {
                if (axesCount > 1)
                {
                    cbSpecializzazione.SelectedIndex = 0;
                }
                // Disable all other modes except Advanced
                ucAxisMode0.SetMode(functionMode: AxisModes.EnumFunctionMode.Advanced);
                ucAxisMode0.DisableNotCheckedFunction();
                cbFieldbus.SelectedIndex = 0;
                cbFieldbus.Text = "";
                cbFieldbus.Enabled = false;
            }
            else
            {
                // Any other specialization re-enables every function and the fieldbus combo. It
                // also picks the first entry of the specialization or fieldbus list when that list
                // has items but no selection.
                ucAxisMode0.EnableAllFunctions();
                cbFieldbus.Enabled = true;
                if (cbSpecializzazione.SelectedIndex < 0 && cbSpecializzazione.Items.Count > 0)
                    cbSpecializzazione.SelectedIndex = 0;
                if (cbFieldbus.SelectedIndex < 0 && cbFieldbus.Items.Count > 0)
                    cbFieldbus.SelectedIndex = 0;
            }
            // A V48AC_220V drive voltage also selects V48AC_220V in all three motor voltage
            // combos, overriding any choice made per axis.
            if (cbTensione.GetComboBoxKvAs<EnumDriveVoltage>() == EnumDriveVoltage.V48AC_220V)
            {
                cbTensioneMotore0.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_220V);
                cbTensioneMotore1.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_220V);
                cbTensioneMotore2.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_220V);
            }
        }

        /// <summary>
        /// Keeps the drive's axis count and the tab layout in line with the axis count of the
        /// selected family. When the count changes, the drive is resized. On growing to three,
        /// empty axis names get defaults, and axes 1 and 2 copy axis 0's modes and selections by
        /// index under the updating guard. bindGuiToDrive then writes the controls into the resized
        /// drive. Its nested call back here through bindControlsToDrivePreset finds the counts
        /// equal and skips this block.
        /// </summary>
        private void SetMultiAxisGUI(Drive? drive)
        {
            if (updating || drive == null) return;
            var axesCnt = DriveDefinition.GetAxisCount(cbFamiglia.GetComboBoxKvAs<DriveDefinition.EnumDriveFamily>());
            if (axesCnt != drive.Axes.Count())
            {
                drive.SetNumOfAxes(axesCnt);
                if (axesCnt == 3)
                {
                    updating = true; // Important: Avoid feedback loop on trigger events from the controls
                    if (string.IsNullOrEmpty(tbAxisName1.Text)) tbAxisName1.Text = "Axis #2";
                    if (string.IsNullOrEmpty(tbAxisName2.Text)) tbAxisName2.Text = "Axis #3";
                    ucAxisMode1.SetMode(ucAxisMode0.GetFunctionMode(), ucAxisMode0.GetControlMode());
                    ucAxisMode2.SetMode(ucAxisMode0.GetFunctionMode(), ucAxisMode0.GetControlMode());
                    cbCodiceEncoder1.SelectedIndex = cbCodiceEncoder0.SelectedIndex;
                    cbCodiceEncoder2.SelectedIndex = cbCodiceEncoder0.SelectedIndex;
                    cbCodiceMotore1.SelectedIndex = cbCodiceMotore0.SelectedIndex;
                    cbCodiceMotore2.SelectedIndex = cbCodiceMotore0.SelectedIndex;
                    cbTensioneMotore1.SelectedIndex = cbTensioneMotore0.SelectedIndex;
                    cbTensioneMotore2.SelectedIndex = cbTensioneMotore0.SelectedIndex;
                    updating = false;
                }
                bindGuiToDrive(drive);
            }

            // Tab styling only reacts to the counts 1 and 3; any other count leaves the tabs and
            // axesShowed unchanged.
            if (axesCnt != axesShowed)
            {
                // With one axis, the tab headers get a fixed height of 1 pixel and the first page
                // is selected, so only the first axis page is shown.
                if (axesCnt == 1)
                {
                    axesShowed = axesCnt;
                    tabControlMotoriEncoders.Appearance = TabAppearance.Normal;
                    tabControlMotoriEncoders.ItemSize = new Size(0, 1);
                    tabControlMotoriEncoders.SizeMode = TabSizeMode.Fixed;
                    tabControlMotoriEncoders.SelectedIndex = 0;
                }
                // With three axes, the headers are sized to the font height plus 5 pixels. Any
                // axis left in Advanced mode is switched to Positioning.
                if (axesCnt == 3)
                {
                    axesShowed = axesCnt;
                    tabControlMotoriEncoders.Appearance = TabAppearance.Normal;
                    tabControlMotoriEncoders.ItemSize = new Size(0, tabControlMotoriEncoders.Font.Height + 5);
                    tabControlMotoriEncoders.SizeMode = TabSizeMode.Normal;
                    if (ucAxisMode0.GetFunctionMode() == AxisModes.EnumFunctionMode.Advanced)
                    {
                        ucAxisMode0.SetMode(functionMode: EnumFunctionMode.Positioning);
                    }
                    if (ucAxisMode1.GetFunctionMode() == AxisModes.EnumFunctionMode.Advanced)
                    {
                        ucAxisMode1.SetMode(functionMode: EnumFunctionMode.Positioning);
                    }
                    if (ucAxisMode2.GetFunctionMode() == AxisModes.EnumFunctionMode.Advanced)
                    {
                        ucAxisMode2.SetMode(functionMode: EnumFunctionMode.Positioning);
                    }
                }
            }
        }
        /// <summary>
        /// Bind the current 3 available axes modes and settings to current drive
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucAxis_AnyChanged(object? sender, EventArgs e)
        {
            // InitializeComponent wires this handler to every combo's OnSelectedIndexChanged and
            // to each ucAxisMode's ModeChanged. It first updates the axis count, tabs and
            // encoder-derived settings. It then decides whether the lists need rebuilding, and
            // finally writes the controls into editedDrive.
            if (updating || editedDrive == null) return;
            SetMultiAxisGUI(editedDrive);
            CheckGUISettings(editedDrive);

            // Check preset drive parameters that require resetting
            EnumDriveMotorType newMotorDriveType = cbTipoAzionamento.GetComboBoxKvAs<EnumDriveMotorType>();
            EnumDriveFamily newFamily = cbFamiglia.GetComboBoxKvAs<EnumDriveFamily>();
            EnumDriveVoltage newVoltage = cbTensione.GetComboBoxKvAs<EnumDriveVoltage>();
            EnumDriveFirmwareMajor newFirmware = cbFirmware.GetComboBoxKvAs<EnumDriveFirmwareMajor>();

            // This comparison runs before bindGuiToDrive copies the combos into PresetDrive. Done
            // afterwards, the preset would always match the combos and the change would go
            // unnoticed.
            bool requiresReset = (newMotorDriveType != editedDrive.PresetDrive.DriveMotorType) || (newFamily != editedDrive.PresetDrive.Family);
            if (newMotorDriveType != last_motorDriveType || newFamily != last_family)
            {
                last_motorDriveType = newMotorDriveType;
                last_family = newFamily;
                requiresReset = true;
            }
            mode_step_dir_configuration(newFamily);
            // A change of firmware major resets the label to the major followed by ".xx"; an enum
            // value of 5 shows "5.xx". FirmwareToHex reads that label with a minor of 0, so
            // bindControlsToDrivePreset stores 0x0500.
            if (newFirmware != editedDrive.PresetDrive.FirmwareMajorVersion)
            {
                lblFirmware.Text = ((ushort)newFirmware).ToString() + ".xx";
                requiresReset = true;
            }

            // bindGuiToDrive runs with updating set, so the selections it makes do not re-enter
            // this handler. On a reset, the lists are rebuilt for the new type and family, and
            // unbindAllFromDrive reselects the values now held in editedDrive.
            updating = true; // Avoid feedback loop from events    
            bindGuiToDrive(editedDrive);
            if (requiresReset)
            {
                InitializeComboBoxes(newMotorDriveType, newFamily);
                unbindAllFromDrive(editedDrive);
            }
            updating = false;// restore updating state   
        }


        /// <summary>
        /// Manually change the firmware version
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblFirmware_DoubleClick(object sender, EventArgs e)
        {
            using RJInputForm dlg = new RJInputForm("Firmware", lblFirmware.Text, RJInputForm.InputType.StringInput);
            // Lets the user type an exact version, such as "5.36", which FirmwareToHex turns into
            // 0x0524. The major version is taken from the high byte (5), and unbindAllFromDrive
            // refreshes the combos and the label. Text that converts to 0, such as text without a
            // dot, is ignored.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var newResult = dlg.GetText();
                var newFirmware = FirmwareToHex(newResult);
                if (newFirmware != 0 && editedDrive != null)
                {
                    editedDrive.FirmwareVersionHEX = newFirmware;
                    editedDrive.PresetDrive.FirmwareMajorVersion = (EnumDriveFirmwareMajor)(newFirmware >> 8);
                    unbindAllFromDrive(editedDrive);
                }
            }
        }

        /// <summary>
        /// Converte il firmware dal formato stringa 3.24 nel corrispondente codice binario 0324
        /// </summary>
        /// <param name="fwString"></param>
        /// <returns></returns>
        private ushort FirmwareToHex(string fwString)
        {
            // The major goes to the high byte and the minor, parsed as decimal, to the low byte.
            // "3.24" gives 3 << 8 | 24 = 0x0318, which unbindAllFromDrive shows back as "03.24".
            // Text without a dot returns 0. A part that fails to parse counts as 0, so "5.xx"
            // gives 0x0500.
            if (fwString.Contains('.'))
            {
                var majString = fwString.Substring(0, fwString.IndexOf('.'));
                var minString = fwString.Substring(fwString.IndexOf('.') + 1);
                ushort major;
                ushort.TryParse(majString, out major);
                ushort minor;
                ushort.TryParse(minString, out minor);
                return (ushort)(major << 8 | minor);
            }
            return 0;
        }

        /// <summary>
        /// Bind the main "Preset Drive" settings (made with comboboxes) to the drive
        /// </summary>
        /// <param name="drive"></param>
        private void bindGuiToDrive(Drive? drive)
        {
            // Copies the controls into the drive. The preset comes first, because it can resize
            // the drive's axes; each axis follows.
            if (drive == null) return;

            // Bind the main drive settings (made with comboboxes) to the drive
            bindControlsToDrivePreset(drive);

            for (ushort axisNumber = 0; axisNumber < drive.GetNumOfAxesInDrive(); axisNumber++)
            {
                var axis = drive.GetAxis(axisNumber);

                // Clear and reinitialize default register values
                if (axis != null)
                {
                    // Each axis gets a fresh register set built for the current motor type and
                    // firmware. Offline values and descriptions carry over by name for registers
                    // present in both sets. Registers the new layout lacks are dropped, and new
                    // ones keep their defaults. This must follow bindControlsToDrivePreset, which
                    // sets the motor type and FirmwareVersionHEX used here.
                    var newAxis = new Axis(axis.SlaveAddress, drive.PresetDrive.DriveMotorType, drive.FirmwareVersionHEX);
                    foreach (var register in axis.GetAllRegisters())
                    {
                        var newRegister = newAxis.GetRegister(register.Name, false);
                        if (newRegister != null)
                        {
                            newRegister.WriteValue(register.GetOfflineValue(), false);
                            newRegister.Description = register.Description;
                        }
                    }
                    axis.RegistersDictionary = newAxis.RegistersDictionary;
                }

                // Runs after the rebuild, so the Rconfig, encoder code and motor taken from the
                // controls land in the new register set.
                bindGuiToAxis(drive, axisNumber);
            }

            updateLabels(drive);
        }

        /// <summary>
        /// Unbind all the 3 available axes modes and settings linked to the drive
        /// </summary>
        /// <param name="drive"></param>
        private void unbindAllFromDrive(Drive? drive)
        {
            if (drive == null) return;
            // Shows the drive in the controls, the opposite direction to bindGuiToDrive. updating
            // is set so the selections made here do not trigger ucAxis_AnyChanged.
            updating = true; // Avoid feedback loop

            // Bind all drive general parameters
            tbDriverName.Text = drive.DriveName;
            tbDriveLabel.Text = drive.ModelString;
            // Each preset value is selected by its enum. Whenever a combo ends with no selection
            // (-1), an error naming that field is shown, one message per field.
            cbTipoAzionamento.SelectComboBoxKvByEnum<EnumDriveMotorType>(drive.PresetDrive.DriveMotorType);
            if (cbTipoAzionamento.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.TipoDriveNonGestito);
            cbFamiglia.SelectComboBoxKvByEnum<EnumDriveFamily>(drive.PresetDrive.Family);
            if (cbFamiglia.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.FamigliaNonGestita);
            cbTensione.SelectComboBoxKvByEnum<EnumDriveVoltage>(drive.PresetDrive.Voltage);
            if (cbTensione.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.TensioneNonGestita);
            cbSpecializzazione.SelectComboBoxKvByEnum<EnumDriveSpecialization>(drive.PresetDrive.Specialization);
            if (cbSpecializzazione.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.SpecializzazioneNonGestita);
            cbFieldbus.SelectComboBoxKvByEnum<EnumDriveFieldbus>(drive.PresetDrive.FieldBus);
            if (cbFieldbus.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.BusDiCampoNonGestito);
            cbFirmware.SelectComboBoxKvByEnum<EnumDriveFirmwareMajor>(drive.PresetDrive.FirmwareMajorVersion);
            if (cbFirmware.SelectedIndex == -1) RJMessageBox.ShowError(ResourceTranslation.FirmwareNonRiconosciuto);
            // Utilizzo HEX perché più comodo per solo visualizzare il firmware ( poi se lo voglio andare a modificare sarà tipo int quindi
            // decimale e quindi da vedere HEX per capire i decimali )
            var fw = drive.FirmwareVersionHEX;
            // The low byte is shown in decimal: 0x0318 gives "03.24". A zero minor, as in 0x0500,
            // becomes "05.xx", which FirmwareToHex reads back with a minor of 0.
            var firmware = (fw >> 8).ToString("00") + "." + (fw & 0x00FF).ToString("00");
            if (firmware.EndsWith(".00")) firmware = firmware.Substring(0, firmware.Length - 3) + ".xx";
            lblFirmware.Text = firmware;

            // Bind other parameters for each axis
            unbindAxis(drive.GetAxis(0), tbAxisName0, ucAxisMode0, cbCodiceEncoder0, cbCodiceMotore0, cbTensioneMotore0);
            unbindAxis(drive.GetAxis(1), tbAxisName1, ucAxisMode1, cbCodiceEncoder1, cbCodiceMotore1, cbTensioneMotore1);
            unbindAxis(drive.GetAxis(2), tbAxisName2, ucAxisMode2, cbCodiceEncoder2, cbCodiceMotore2, cbTensioneMotore2);

            updateLabels(drive);

            updating = false;
        }

        /// <summary>
        /// Unbind all the axis settings might be linked to an axis object, to view the axis parameters in the GUI
        /// </summary>
        /// <param name="axis"></param>
        /// <param name="tbAxisName"></param>
        /// <param name="ucAxisMode"></param>
        /// <param name="cbCodiceEncoder"></param>
        /// <param name="cbCodiceMotore"></param>
        /// <param name="cbTensioneMotore"></param>
        private void unbindAxis(Axis? axis, RJTextBox tbAxisName,
            EvlaRo._2._3.ControlliAusiliari.ucAxisMode ucAxisMode, RJComboBox cbCodiceEncoder, RJComboBox cbCodiceMotore,
            RJComboBox cbTensioneMotore)
        {
            if (axis != null)
            {
                // Mode and motor are only shown when Rconfig has a decimal offline value. A motor
                // missing from the current list is shown as its name in angle brackets, for
                // example "<M>".
                tbAxisName.Text = axis.AxisName;
                var rconfigRegister = axis.GetRegister("Rconfig");
                if (rconfigRegister?.GetOfflineValue() is decimal rconfigValue)
                {
                    ucAxisMode.SetMode((ENUM_RCONFIG)rconfigValue);
                    cbCodiceMotore.ChooseComboBoxItemByIName(axis.Motore);
                    if (cbCodiceMotore.SelectedIndex == -1)
                    {
                        // If the combobox is not found, try to show the object name in the edit text
                        cbCodiceMotore.Text = '<' + axis.Motore.Name + '>';
                    }
                }
                // Rencmotfbk picks the register that holds the feedback encoder's code: 0 to 2 map
                // to Renc1code to Renc3code, and 3 maps to Rencabscode. Other values leave
                // encCodeAxis null. The encoder is then found in the database by that code, not by
                // the name kept in EncodersList.
                var rencmotfbkRegister = axis.GetRegister("Rencmotfbk");
                Register? encCodeAxis = null;
                if (rencmotfbkRegister?.GetOfflineValue() is decimal rencmotfbkValue)
                {
                    switch (rencmotfbkValue)
                    {
                        case 0: encCodeAxis = axis.GetRegister("Renc1code"); break;
                        case 1: encCodeAxis = axis.GetRegister("Renc2code"); break;
                        case 2: encCodeAxis = axis.GetRegister("Renc3code"); break;
                        case 3: encCodeAxis = axis.GetRegister("Rencabscode"); break;
                    }
                }

                var encoder = AppDatabase.DataBaseEncoder
                    .Where(e => e.Code == encCodeAxis?.GetOfflineValue())
                    .FirstOrDefault();
                cbCodiceEncoder.ChooseComboBoxItemByIName(encoder);
                cbTensioneMotore.SelectComboBoxKvByEnum<EnumDriveVoltage>(axis.MotorVoltage);
            }
        }

        /// <summary>
        /// Only bind to the drive the main Combobox settings
        /// </summary>
        /// <param name="drive"></param>
        private void bindControlsToDrivePreset(Drive drive)
        {
            // SetMultiAxisGUI runs first, so the drive already has the family's axis count when
            // bindGuiToDrive loops over its axes. The model string is rebuilt from the five preset
            // values. FirmwareVersionHEX is re-derived from the label, so a label reading "5.xx"
            // stores 0x0500.
            SetMultiAxisGUI(drive);
            drive.DriveName = tbDriverName.Text;
            drive.PresetDrive.DriveMotorType = cbTipoAzionamento.GetComboBoxKvAs<EnumDriveMotorType>();
            drive.PresetDrive.Family = cbFamiglia.GetComboBoxKvAs<EnumDriveFamily>();
            drive.PresetDrive.Voltage = cbTensione.GetComboBoxKvAs<EnumDriveVoltage>();
            drive.PresetDrive.Specialization = cbSpecializzazione.GetComboBoxKvAs<EnumDriveSpecialization>();
            drive.PresetDrive.FieldBus = cbFieldbus.GetComboBoxKvAs<EnumDriveFieldbus>();
            drive.PresetDrive.FirmwareMajorVersion = cbFirmware.GetComboBoxKvAs<EnumDriveFirmwareMajor>();
            drive.ModelString = DriveDefinition.BuildDriverString(drive.PresetDrive.DriveMotorType, drive.PresetDrive.Family, drive.PresetDrive.Voltage, drive.PresetDrive.Specialization, drive.PresetDrive.FieldBus);
            drive.FirmwareVersionHEX = FirmwareToHex(lblFirmware.Text);
        }

        /// <summary>
        /// bind the GUI to the selected axis number in the drive
        /// </summary>
        /// <param name="drive"></param>
        /// <param name="axisNumber"></param>
        private void bindGuiToAxis(Drive drive, ushort axisNumber)
        {
            // An axis number above 2 keeps these defaults: Rconfig 0, an empty name and
            // V48AC_220V.
            int rconfig = 0;
            string axisName = "";
            Motore? motore = null;
            Encoder? encoder = null;
            EnumDriveVoltage voltageMotor = EnumDriveVoltage.V48AC_220V;
            switch (axisNumber)
            {
                case 0:
                    rconfig = (int)ucAxisMode0.GetRCONFIG();
                    axisName = tbAxisName0.Text;
                    motore = cbCodiceMotore0.SelectedItem as Motore;
                    encoder = cbCodiceEncoder0.SelectedItem as Encoder;
                    voltageMotor = cbTensioneMotore0.GetComboBoxKvAs<EnumDriveVoltage>();
                    break;
                case 1:
                    rconfig = (int)ucAxisMode1.GetRCONFIG();
                    axisName = tbAxisName1.Text;
                    motore = cbCodiceMotore1.SelectedItem as Motore;
                    encoder = cbCodiceEncoder1.SelectedItem as Encoder;
                    voltageMotor = cbTensioneMotore1.GetComboBoxKvAs<EnumDriveVoltage>();
                    break;
                case 2:
                    rconfig = (int)ucAxisMode2.GetRCONFIG();
                    axisName = tbAxisName2.Text;
                    motore = cbCodiceMotore2.SelectedItem as Motore;
                    encoder = cbCodiceEncoder2.SelectedItem as Encoder;
                    voltageMotor = cbTensioneMotore2.GetComboBoxKvAs<EnumDriveVoltage>();
                    break;
            }
            // Get the current axis, given the axisNumber chosen
            var axis = drive.GetAxis(axisNumber);
            if (axis != null)
            {
                axis.AxisName = axisName;
                // Rstrtconf receives the same value as Rconfig.
                axis.SetRegisterOfflineValue("Rconfig", rconfig);
                axis.SetRegisterOfflineValue("Rstrtconf", rconfig);
                // With no motor or encoder selected, the axis keeps its current one. The motor
                // voltage below is always overwritten.
                if (motore != null)
                {
                    axis.Motore = motore;
                }
                if (encoder != null)
                {
                    // The slot is chosen by the database encoder's own Rencmotfbk register; for
                    // example, 3 stores the code in Rencabscode and the encoder in
                    // EncodersList[3]. The axis's own Rencmotfbk is not changed here, and an
                    // encoder record without that register is not applied.
                    var encTypeRegister = encoder.Registers.FirstOrDefault(r => r.Name == "Rencmotfbk");
                    if (encTypeRegister != null)
                    {
                        switch ((int)encTypeRegister.GetOfflineValue())
                        {
                            case 0:
                                axis.SetRegisterOfflineValue("Renc1code", encoder.Code);
                                axis.EncodersList[0] = encoder;
                                break;
                            case 1:
                                axis.SetRegisterOfflineValue("Renc2code", encoder.Code);
                                axis.EncodersList[1] = encoder;
                                break;
                            case 2:
                                axis.SetRegisterOfflineValue("Renc3code", encoder.Code);
                                axis.EncodersList[2] = encoder;
                                break;
                            case 3:
                                axis.SetRegisterOfflineValue("Rencabscode", encoder.Code);
                                axis.EncodersList[3] = encoder;
                                break;
                        }
                    }
                }

                axis.MotorVoltage = voltageMotor;

            }
        }

        /// <summary>
        /// Update the GUI labels
        /// </summary>
        /// <param name="drive"></param>
        private void updateLabels(Drive drive)
        {
            // Each axis box shows "motor-encoder", using the encoder in the slot that Rencmotfbk
            // points to. Axes missing from the drive leave their box unchanged.
            tbDriveLabel.Text = drive.ModelString;
            var axis0 = drive.GetAxis(0);
            if (axis0 != null)
            {
                var rencmotfbkRegister0 = axis0.GetRegister("Rencmotfbk");
                if (rencmotfbkRegister0 != null)
                {
                    var rfbkmotIndex0 = (int)rencmotfbkRegister0.GetOfflineValue();
                    tbModelloMotoreEncoder0.Text = axis0.Motore.Name + "-" + axis0.EncodersList[rfbkmotIndex0].Name;
                }
            }
            var axis1 = drive.GetAxis(1);
            if (axis1 != null)
            {
                var rencmotfbkRegister1 = axis1.GetRegister("Rencmotfbk");
                if (rencmotfbkRegister1 != null)
                {
                    var rfbkmotIndex1 = (int)rencmotfbkRegister1.GetOfflineValue();
                    tbModelloMotoreEncoder1.Text = axis1.Motore.Name + "-" + axis1.EncodersList[rfbkmotIndex1].Name;
                }
            }
            var axis2 = drive.GetAxis(2);
            if (axis2 != null)
            {
                var rencmotfbkRegister2 = axis2.GetRegister("Rencmotfbk");
                if (rencmotfbkRegister2 != null)
                {
                    var rfbkmotIndex2 = (int)rencmotfbkRegister2.GetOfflineValue();
                    tbModelloMotoreEncoder2.Text = axis2.Motore.Name + "-" + axis2.EncodersList[rfbkmotIndex2].Name;
                }

            }
        }
        #endregion

        #region Private Event Handlers
        /// <summary>
        /// Cancel edit, and close the window if it is not dirty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnnulla_Click(object? sender, EventArgs? e)
        {
            // Also runs on Escape, because this button is the form's CancelButton. Answering No
            // keeps the form open with the edits intact; Yes marks the data as saved and closes
            // the form.
            if (!DatiSalvati)
            {
                if (RJMessageBox.ShowYesNo(ResourceTranslation.ParametriVerrannoPersi) == DialogResult.Yes)
                {
                    DatiSalvati = true;
                }
                else
                {
                    return;
                }
            }
            Close();
        }


        /// <summary>
        /// Reloads default register groups for one axis, each guarded by its own flag, in a fixed
        /// order: encoder, then power-setup XML followed by the motor database, then alarms, then
        /// function registers. The feedback index is written after the encoder step, because
        /// SetAxisEncoderRegisters reads the current Rencmotfbk to find the slot to refresh.
        /// Dynamic current and the alarm mask are applied every time, whatever the flags.
        /// </summary>
        private void LoadDeafultParametersForConfiguration(Drive? drive, ushort axisNumber, bool loadEncoderRegisters, bool loadPowerAndMotorRegisters, bool loadAlarmsRegisters, bool loadFunctionMode, int? feedbackRestore)
        {
            if (drive == null) return;

            var axis = drive.GetAxis(axisNumber);
            if (axis != null)
            {
                // Normalized encoder register algorithm (Algoritmo base encoder normalizzato)
                if (loadEncoderRegisters)
                {
                    SetAxisEncoderRegisters(axis, drive.PresetDrive.DriveMotorType);
                }

                // Load power registers or motor registers, from database
                if (loadPowerAndMotorRegisters)
                {
                    SetAxisPowerRegisters(axis, drive.PresetDrive.DriveMotorType, drive.PresetDrive.Family);
                    SetAxisMotorRegisters(axis, drive.PresetDrive.DriveMotorType);
                }

                // Load warning and alarm registers, given the drive voltage and drive motor type
                if (loadAlarmsRegisters)
                {
                    SetAxisAlarmsRegisters(axis, drive.PresetDrive.Voltage, drive.PresetDrive.DriveMotorType);
                }

                // Load function registers
                if (loadFunctionMode)
                {
                    SetAxisFunctionRegisters(drive, axis, drive.PresetDrive.Family);
                }

                // Restore the feedback signal
                if (feedbackRestore != null)
                {
                    axis.WriteRegisterOffline("Rencmotfbk", (int)feedbackRestore);
                    // Only feedback 3 also writes Rencabsmode; any other restored value leaves it
                    // alone.
                    if (feedbackRestore == 3)
                    {
                        axis.WriteRegisterOffline("Rencabsmode", 0x92);
                    }
                }

                // Set default dynamic current for axis depending on control mode
                SetAxisDinamicCurrent(axis, drive.PresetDrive.Family);

                alarmMaskPreConfiguration(axis);
            }
        }

        /// <summary>
        /// Dialog for Motor Default values download
        /// </summary>
        /// <param name="axisNumber"></param>
        private void DialogPerDownloadValoriDefaultAsse(ushort axisNumber)
        {
            // On Yes, every default group is reloaded for one axis, with the feedback forced to 0.
            // For an existing drive this writes into originalDrive, the project's instance, at
            // once rather than on confirm. bindGuiToDrive first copies the current controls into
            // it, so the defaults match the shown motor, mode and voltage. The form is disabled
            // during the load.
            if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricareIValoriDiDefaultDriveMotoreEncoderAllarmiDellAsse) == DialogResult.Yes)
            {
                Enabled = false;
                bindGuiToDrive(originalDrive ?? editedDrive);
                LoadDeafultParametersForConfiguration(originalDrive ?? editedDrive, axisNumber, true, true, true, true, 0);
                Enabled = true;
                RJMessageBox.ShowInformation(ResourceTranslation.Completato);
            }
        }

        /// <summary>
        /// Download values on demand for specific Axis (Default values from database)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadPowerSetupAxis1_Click(object sender, EventArgs e)
        {
            // The three buttons map to the zero-based axis indices 0, 1 and 2.
            DialogPerDownloadValoriDefaultAsse(0);
        }

        private void btnLoadPowerSetupAxis2_Click(object sender, EventArgs e)
        {
            DialogPerDownloadValoriDefaultAsse(1);
        }

        private void btnLoadPowerSetupAxis3_Click(object sender, EventArgs e)
        {
            DialogPerDownloadValoriDefaultAsse(2);
        }

        /// <summary>
        /// Conferma quanto fatto precedentemente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Edits are written to editedDrive first, so the Rconfig check below sees the modes
            // currently shown.
            bindGuiToDrive(editedDrive);

            #region Driver modes check
            // Every axis must have a non-zero Rconfig, meaning a mode has been chosen. Otherwise
            // an error is shown and the form stays open with nothing saved.
            bool correct_driver_mode = true;
            foreach (var axis in editedDrive.Axes)
            {
                if (axis.GetRegisterOfflineValue<ushort>("Rconfig") == 0)
                {
                    correct_driver_mode = false;
                }
            }

            if (correct_driver_mode == false)
            {
                RJMessageBox.ShowError(ResourceTranslation.ConfigurareIlModoDiFunzionamentoPerTuttiGliAssi);
                return;
            }
            #endregion

            if (originalDrive != null)
            {
                // Update of existing drive
                // Define the boolean variables for each action, and store the decision when they are triggered

                int?[] restoreFB = new int?[3];
                // One entry per axis, three at most. restoreFB stays null for axes whose feedback
                // is not forced, and the BitArrays start all false.
                var encoderRestore = new BitArray(3);
                var motorRestore = new BitArray(3);
                var alarmsRestore = new BitArray(3);
                var functionRestore = new BitArray(3);
                // Modifica della catena di caricamento dei valori di default dal database
                // Apply modified logic based on which changes triggered
                //Questo blocco serve per far capire se caricare o meno i vari valori di default
                originalDrive.DriveName = tbDriverName.Text;

                // A drive voltage change offers the default alarm thresholds for every axis in a
                // single question.
                if (originalDrive.PresetDrive.Voltage != editedDrive.PresetDrive.Voltage)
                {
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricareLeSoglieDiAllarmeDiDefault) == DialogResult.Yes)
                    {
                        alarmsRestore.SetAll(true);
                    }
                }

                // Drive motor type drive series or drive phase -- are changed
                if (originalDrive.PresetDrive.DriveMotorType != editedDrive.PresetDrive.DriveMotorType ||
                    originalDrive.PresetDrive.Family != editedDrive.PresetDrive.Family ||
                    originalDrive.PresetDrive.FirmwareMajorVersion != editedDrive.PresetDrive.FirmwareMajorVersion ||
                    originalDrive.PresetDrive.Voltage != editedDrive.PresetDrive.Voltage)
                {
                    // A change in motor type, family, firmware major or voltage offers tuning
                    // defaults for all axes at once. Accepting also skips the per-axis tuning
                    // question below.
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricareValoriDefaultRegolazionePerAssi) == DialogResult.Yes)
                    {
                        motorRestore.SetAll(true);
                    }
                }

                // For each axis, the original and edited drives are compared three times: on
                // feedback slot and encoder; on Rconfig, motor name and motor voltage; and on
                // function mode. Each difference asks one question, unless that group is already
                // chosen for the axis. An axis the original lacks has a null Rconfig, which always
                // counts as a function mode change.
                for (ushort i = 0; i < editedDrive.GetNumOfAxesInDrive(); i++)
                {
                    // interrogo sull'asse la catena dei registri in memoria
                    var axisOriginal = originalDrive.GetAxis(i);
                    var rconfigOriginal = (ENUM_RCONFIG?)axisOriginal?.GetRegisterOfflineValue<ushort>("Rconfig");
                    var fmOriginal = AxisModes.FromRCONFIG(rconfigOriginal ?? default).Item1;

                    // interrogo sull'asse la tabella in memoria
                    var axisEdited = editedDrive.GetAxis(i);
                    var rconfigEdited = (ENUM_RCONFIG?)axisEdited?.GetRegisterOfflineValue<ushort>("Rconfig");
                    var fmEdited = AxisModes.FromRCONFIG(rconfigEdited ?? default).Item1;

                    var fbOriginal = axisOriginal?.GetRegisterOfflineValue<int>("Rencmotfbk");
                    var fbEdited = axisEdited?.GetRegisterOfflineValue<int>("Rencmotfbk");

                    var encOriginal = axisOriginal?.EncodersList[fbOriginal ?? 0];
                    var encEdited = axisEdited?.EncodersList[fbEdited ?? 0];

                    #region Rispristino di default al crambio di encoder

                    // "Unchanged" means the same feedback index and the same code and name for the
                    // encoder in that slot; a missing index is treated as slot 0.
                    if (fbOriginal == fbEdited && (encOriginal?.Code == encEdited?.Code) && encOriginal?.Name == encEdited?.Name)
                    {
                        // Nothing was changed in this axis: will not undergo further configuration
                    }
                    else
                    {
                        // Delegate the if for better understanding
                        if (!restoreFB[i].HasValue)
                        {
                            if (RJMessageBox.ShowYesNo(ResourceTranslation.CambiareIlFeedbackMotorePerLAsse + (i + 1).ToString() + " ?") == DialogResult.Yes)
                            {
                                restoreFB[i] = fbEdited;
                            }
                        }
                        // Do not restore feedback after edit: perform the encoder registers restore anyway
                        if (!encoderRestore[i])
                        {
                            if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricoValoriDiDefaultPerLEncoderDellAsse + (i + 1).ToString() + " ?") == DialogResult.Yes)
                            {
                                // Unfortunately the restore cannot be done already, but in a further step because of the mechanism to insert the feedback
                                // after the restore loop
                                encoderRestore[i] = true;
                            }
                        }
                    }
                    #endregion

                    #region Ripristino di default al cambio di modo, motore o tensione motore

                    // A motor only counts as changed when the edited axis has one.
                    if (rconfigOriginal != rconfigEdited ||
                        (axisEdited?.Motore != null && axisOriginal?.Motore?.Name != axisEdited.Motore.Name) ||
                        axisOriginal?.MotorVoltage != axisEdited?.MotorVoltage)
                    {
                        if (!motorRestore[i])
                        {
                            if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricareValoriDefaultRegolazionePerAsse + (i + 1).ToString() + " ?") == DialogResult.Yes)
                            {
                                motorRestore[i] = true;
                            }
                        }
                    }

                    #endregion

                    #region Rispristino di default al cambio del modo di funzionamento


                    // Se ho cambiato il modo di funzionamento dai valori originali, chiedi di ripristinare i registri funzione
                    if ((rconfigOriginal == null) || fmOriginal != fmEdited)
                        // Ho cambiato modo di funzionamento (Originale - Modificato)
                        if (fmEdited == EnumFunctionMode.Speed || fmEdited == EnumFunctionMode.Positioning)
                        {
                            // Function defaults are only offered when the new mode is Speed or
                            // Positioning, the modes for which SetAxisFunctionRegisters has
                            // register sets.
                            if (!functionRestore[i])
                            {
                                if (RJMessageBox.ShowYesNo(ResourceTranslation.CaricoValoreDefaultPerModoFunzionamento + (i + 1).ToString() + " ?") == DialogResult.Yes)
                                {
                                    functionRestore[i] = true;
                                }
                            }
                        }

                    #endregion

                    if (axisOriginal != null) alarmMaskPreConfiguration(axisOriginal);
                }

                // If any asked and confirmed, do the configuration reset
                bindGuiToDrive(originalDrive);
                // bindGuiToDrive has just copied the controls into originalDrive and rebuilt its
                // registers. The chosen defaults are then loaded axis by axis, and the drive is
                // stored back at DriveNum.
                Enabled = false;
                for (ushort axisNumber = 0; axisNumber < originalDrive.GetNumOfAxesInDrive(); axisNumber++)
                {
                    LoadDeafultParametersForConfiguration(originalDrive, axisNumber, encoderRestore[axisNumber], motorRestore[axisNumber],
                        alarmsRestore[axisNumber], functionRestore[axisNumber], restoreFB[axisNumber]);
                }
                Enabled = true;
                ProgramData.Progetto.SetDriveAtIndex(DriveNum, originalDrive);
            }
            else
            {
                // Add new drive, and reset configuration
                bindGuiToDrive(editedDrive);
                // A new drive always gets every default group, and each axis keeps the feedback
                // index it already has.
                Enabled = false;
                for (ushort axisNumber = 0; axisNumber < editedDrive.GetNumOfAxesInDrive(); axisNumber++)
                {
                    var axis = editedDrive.GetAxis(axisNumber);
                    var feedback = axis?.GetRegisterOfflineValue<int>("Rencmotfbk");
                    LoadDeafultParametersForConfiguration(editedDrive, axisNumber, true, true, true, true, feedback);
                    alarmMaskPreConfiguration(axis);
                }
                Enabled = true;
                ProgramData.Progetto.AddDrive(editedDrive);
            }

            // Carica il progetto/drive, e lo seleziona per mostrare via all'utente la funzionalità del programma
            chfrmProject? frmProject = (Parent?.Parent?.Parent as chfrmProject);
            // Selects this drive and its first axis. When the form sits three parents below a
            // chfrmProject, that project view is reloaded; otherwise only the selection changes
            // before the form closes with OK.
            ProgramData.Progetto.SelectedDriveIndex = (ushort)DriveNum;
            ProgramData.Progetto.SelectedAxisIndex = 0;
            ProgramData.Progetto.ShowingDriveFunctionality = true;
            frmProject?.CaricaProgetto(true, false, frmProject.rjMenuButtonParConnessione);
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Uses Rmaskalm32 when the axis has it, and Rmaskalm otherwise. OpenLoop and EasySmart
        /// clear bit 4 (as numbered by SetBit) of the offline mask, while ClosedLoop and Unknown
        /// set it. Any other control mode leaves the mask unchanged.
        /// </summary>
        private void alarmMaskPreConfiguration(Axis? axis)
        {
            var rconfig_curr = (ENUM_RCONFIG)axis.GetRegisterOfflineValue<ushort>("Rconfig");

            Register? alarm = axis.GetRegister("Rmaskalm32", false) != null ? axis.GetRegister("Rmaskalm32", false) : axis.GetRegister("Rmaskalm", false);

            decimal new_value = 0;

            switch (AxisModes.FromRCONFIG(rconfig_curr).Item2)
            {
                case AxisModes.EnumControlMode.OpenLoop:
                case AxisModes.EnumControlMode.EasySmart:
                    new_value = alarm.Offline.Value.SetBit(4, false);
                    alarm.WriteValueOffline(new_value);
                    break;
                case AxisModes.EnumControlMode.ClosedLoop:
                case AxisModes.EnumControlMode.Unknown:
                    new_value = alarm.Offline.Value.SetBit(4, true);
                    alarm.WriteValueOffline(new_value);
                    break;
            }
        }

        /// <summary>
        /// Search all the serial ports available
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAutoDetect_Click(object sender, EventArgs e)
        {
            // Disconnects first, then looks for an FTDI device whose COM port also appears in the
            // system serial port list.
            ProgramData.Disconnetti();

            int index = 0;
            FTD2XX_NET.FTDI myftdi = new FTD2XX_NET.FTDI();
            uint IT = 0;
            myftdi.GetNumberOfDevices(ref IT);
            FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] nodes = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[IT];
            myftdi.GetDeviceList(nodes);

            string? sporta = null;
            // Devices that fail to open are skipped. If several devices match, the last matching
            // one wins, because the outer loop continues after a match.
            foreach (var node in nodes.Where(f => f != null))
            {
                if (myftdi.OpenByDescription(node.Description) != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    myftdi.Close();
                    continue;
                }
                myftdi.GetCOMPort(out string porta);

                foreach (var item in Firmware.SerCom.GetListOfSerialPorts())
                {
                    if (porta == item.ToString())
                    {
                        sporta = porta;
                        myftdi.Close();
                        break;
                    }
                    index++;
                }
                myftdi.Close();
            }

            if (sporta != null)
            {
                Enabled = false;

                // Upload the drive in the background and compare it
                ParametriConnessione parametriConnessione = new ParametriConnessione
                {
                    sComPort = sporta
                };
                // The detected drive's preset and firmware are copied only after the user agrees.
                // The controls are then refreshed from editedDrive, written back with the
                // registers rebuilt, and checked by CheckGUISettings, in that order.
                var drive = frmMainStart.UploadDrive(parametriConnessione);
                if (drive != null && editedDrive != null)
                {
                    if (RJMessageBox.ShowYesNo(ResourceTranslation.DriveRilevato + "\r\n\r\n" + drive.ModelString + "\r\n\r\n" +
                        ResourceTranslation.SullaPorta + parametriConnessione.sComPort + "\r\n\r\n" + ResourceTranslation.VuoiUtilizzareQuestoModello) == DialogResult.Yes)
                    {
                        // Update the drive but don't recalculate things
                        editedDrive.PresetDrive = drive.PresetDrive;
                        editedDrive.FirmwareVersionHEX = drive.FirmwareVersionHEX;
                        unbindAllFromDrive(editedDrive);
                        bindGuiToDrive(editedDrive);
                        CheckGUISettings(editedDrive);

                        //Force Voltage Motors to 48V
                        if (drive.PresetDrive.Voltage == EnumDriveVoltage.V48AC_80V)
                        {
                            cbTensioneMotore0.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                            cbTensioneMotore1.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                            cbTensioneMotore2.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                        }

                        //Force Auto Detect
                        editedDrive.ParametriConnessione.TipoConnessione = TipoConnessione.USB;
                        // The detected port becomes the drive's USB connection setting, replacing
                        // the preset COM port.
                        editedDrive.ParametriConnessione.sComPort = parametriConnessione.sComPort;
                        frmConnessioneDrive.ForceUpdate();
                    }
                    // Step/dir availability follows the detected family even when the user
                    // declines the model.
                    mode_step_dir_configuration(drive.PresetDrive.Family);
                }
                else
                {
                    RJMessageBox.ShowError(ResourceTranslation.DriveNonRilevatoCorrettamente);
                }
                // The form is re-enabled in both outcomes. When no USB drive is found, only a
                // notice is shown.
                Enabled = true;
            }
            else
            {
                RJMessageBox.ShowInformation(ResourceTranslation.NessunDriveRilevatoTramiteUSB);
            }
        }

        /// <summary>
        /// Change the motors voltage if the Drive voltage is different from the nominal one
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbTensione_OnSelectedIndexChanged(object sender, EventArgs e)
        {

            // Subscribed to the same event after ucAxis_AnyChanged. Choosing V48AC_80V sets all
            // three motor voltages to it, unless the original drive already had that voltage. For
            // a new drive originalDrive is null, so the comparison always differs.
            EnumDriveVoltage new_tipoTensione = cbTensione.GetComboBoxKvAs<EnumDriveVoltage>();


            if (new_tipoTensione == EnumDriveVoltage.V48AC_80V)
            {
                if (new_tipoTensione != originalDrive?.PresetDrive.Voltage)
                {
                    cbTensioneMotore0.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                    cbTensioneMotore1.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                    cbTensioneMotore2.SelectComboBoxKvByEnum<EnumDriveVoltage>(EnumDriveVoltage.V48AC_80V);
                }
            }
        }

        /// <summary>
        /// Modifica dei parametri Step/Dir variabili in base se il driver è connesso Su DSP OFF o meno
        /// </summary>
        /// <param name="selectedfamily"></param>
        private void mode_step_dir_configuration(EnumDriveFamily selectedfamily)
        {
            //Se il drive è della famiglia DSP disabilita lo step/dir.
            if (selectedfamily == EnumDriveFamily.GARDENIA_DSP)
            {
                // Called from LoadDrive, InitializeComboBoxes, ucAxis_AnyChanged and
                // btnAutoDetect_Click, so the three mode controls follow whichever family is
                // current.
                ucAxisMode0.disable_step_dir();
                ucAxisMode1.disable_step_dir();
                ucAxisMode2.disable_step_dir();
                return;
            }

            //Altrimenti fitta come qualsiasi altra famiglia
            ucAxisMode0.enable_step_dir();
            ucAxisMode1.enable_step_dir();
            ucAxisMode2.enable_step_dir();
        }
        #endregion
    }
}
