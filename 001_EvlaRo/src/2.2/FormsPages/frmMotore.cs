/*
 * Shows and edits the motor assigned to the selected axis. A 200 ms timer looks up the selected
 * drive and axis. When the axis changes, it refills the motor combo and reloads the register grid.
 * On every tick it refreshes the nameplate labels and the grid values. Picking a motor in the
 * combo, or opening a motor XML file, assigns that motor to the axis and writes its registers into
 * the axis offline values. Saving writes a motor file that joins the assigned motor's nameplate
 * data with the grid's current registers, and send/receive are passed on to the grid.
 */
using RJCodeUI_M1.RJForms;
using WelroBex;

namespace EvlaRo._2._2.FormsPages
{
    /// <summary>
    /// Parametri del motore dell'asse: motore da database, dati di targa e registri del motore offline / online
    /// </summary>
    public partial class frmMotore : RJBaseForm, ISendReciveDataForm, ISaveOpenDataForm
    {
        /// <summary>
        /// Register names the grid is limited to; they are added once, in the constructor.
        /// </summary>
        static readonly string[] regMotore = { "Rmottype", "Rmotcode", "Rmotiph", "Rmottensnom", "Rmotvelnom", "Rmotres", "Rmotind", "Rmotkfm", "Rmotktq",
            "Rcurnom", "Rcurred", "Rcurboost", "Rtcred", "Rtboost", "Rbrakedelay", "Rbrakedlyopen", "Rbrakedlyclose" };
        /// <summary>
        /// Axis the combo and grid were last loaded for; each tick compares it with the current
        /// selection, and the combo and open-file paths write to it.
        /// </summary>
        Axis? axisSelected;

        public frmMotore()
        {
            InitializeComponent();
            ucGrigliaRegistri1.RegisterNameSelection.AddRange(regMotore);
        }

        public void SendPageData() => ucGrigliaRegistri1.SendRegistersToDrive();

        public void ReceivePageData() => ucGrigliaRegistri1.ReceiveRegistersFromDrive();

        public bool SaveToFile(SaveFileDialog sfd)
        {
            Motore? m = axisSelected?.Motore;
            sfd.Filter = "Motore xml|*.xml";
            sfd.FileName = $"Motore-{m?.Manufacturer}-{m?.Name}.xml";
            // No dialog opens when the axis has no motor, and the method then returns false.
            if (m == null || sfd.ShowDialog() != DialogResult.OK)
                return false;
            // Nameplate fields come from the assigned motor, but the register list comes from the
            // grid, so the file holds what the grid shows.
            MotoreParser.ScriviFileMotore(sfd.FileName, new Motore { Manufacturer = m.Manufacturer, Name = m.Name, Description = m.Description,
                DriveMotorType = m.DriveMotorType, StepsPerRevolution = m.StepsPerRevolution, Registers = ucGrigliaRegistri1.GetRegisters() });
            return true;
        }

        public void OpenFromFile(OpenFileDialog ofd)
        {
            ofd.Filter = "Motore xml|*.xml";
            ofd.InitialDirectory = Path.Combine(Application.StartupPath, "XMLFiles", "MOTORS");
            // Nothing opens until the timer has picked an axis at least once.
            if (axisSelected != null && ofd.ShowDialog() == DialogResult.OK)
                ApplicaMotore(axisSelected, MotoreParser.LeggiFileMotore(ofd.FileName));
        }

        /// <summary>
        /// Assegna il motore all'asse e ne copia i registri nei valori offline
        /// </summary>
        private static void ApplicaMotore(Axis axis, Motore motore)
        {
            axis.Motore = motore;
            // Registers the axis does not have are skipped by the null-conditional; only offline
            // values are written.
            foreach (Register reg in motore.Registers)
                axis.GetRegister(reg.Name)?.WriteValueOffline(reg.Offline.Value);
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            Drive? drive = ProgramData.Progetto.GetDriveSelected();
            Axis? axis = ProgramData.Progetto.GetAxisSelected();
            // The rest of the tick needs both a drive and an axis and a visible, live form.
            if (DesignMode || IsDisposed || Disposing || !Visible || drive == null || axis == null)
                return;
            if (axis != axisSelected)
            {
                axisSelected = axis;
                cbMotore.Items.Clear();
                // Only motors whose DriveMotorType matches the drive preset are listed.
                cbMotore.Items.AddRange(AppDatabase.DataBaseMotori.Where(m => m.DriveMotorType == drive.PresetDrive.DriveMotorType).ToArray());
                ucGrigliaRegistri1.LoadRegistersToControl();
            }
            // With no motor assigned, an empty Motore fills the labels.
            Motore motore = axis.Motore ?? new Motore();
            // While the user has focus on the combo, the timer leaves its selection alone.
            if (ActiveControl != cbMotore)
                cbMotore.ChooseComboBoxItemByIName(motore);
            lblFornitore.Text = motore.Manufacturer;
            lblDescrizione.Text = motore.Description;
            lblPassiGiro.Text = motore.StepsPerRevolution + " [Steps]";
            ucGrigliaRegistri1.RefreshValues();
        }

        private void cbMotore_OnSelectedIndexChanged(object? sender, EventArgs e)
        {
            // The focus test keeps the timer's own selection sync from reassigning the motor; only
            // a choice made by the user applies.
            if (ActiveControl == cbMotore && axisSelected != null && cbMotore.SelectedItem is Motore motore)
                ApplicaMotore(axisSelected, motore);
        }
    }
}
