using RJCodeUI_M1.RJForms;
using WelroBex;

namespace EvlaRo._2._2.FormsPages.FormSettingsIO
{
    /// <summary>
    /// Finestra di scelta degli assi del drive selezionato
    /// </summary>
    public partial class frmPopUpSceltaAssi : RJBaseForm
    {
        public frmPopUpSceltaAssi()
        {
            InitializeComponent();
            // With no drive selected the list stays empty and AssiScelti returns an empty list.
            foreach (Axis axis in ProgramData.Progetto.GetDriveSelected()?.Axes ?? new List<Axis>())
                clbAssi.Items.Add(axis);
            // Items stay Axis objects, which AssiScelti casts back; only the shown text comes from
            // AxisName.
            clbAssi.DisplayMember = nameof(Axis.AxisName);
        }

        /// <summary>
        /// Assi spuntati dall'utente
        /// </summary>
        public List<Axis> AssiScelti => clbAssi.CheckedItems.Cast<Axis>().ToList();
    }
}
