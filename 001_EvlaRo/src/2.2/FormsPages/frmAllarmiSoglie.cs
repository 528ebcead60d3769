/*
 * Shows two threshold panels side by side, the left one working on offline register values and the
 * right one on online values, and refreshes both on every timer tick. The buttons and the
 * SendPageData and ReceivePageData methods copy values between the two panels. Save and open move
 * the selected axis's offline settings to and from an XML file; values read from a file are
 * written to the axis registers offline only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._2.FormsPages;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo._2._2.FormsPages;

[SuppressMessage("Usage", "CA1931:combinazione singolo carattere di sovraccarico del tipo WhereMethod non valida", Justification = "<Sospeso>")]
public partial class frmAllarmiSoglie : RJBaseForm, ISendReciveDataForm, ISaveOpenDataForm
{
    #region Constructors

    public frmAllarmiSoglie()
    {
        InitializeComponent();
        ToolsControls.EnableDoubleBuffering(this.ucSoglieAllarmiAvvisiOnline);
        ToolsControls.EnableDoubleBuffering(this.ucSoglieAllarmiAvvisiOffline);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns true only when a drive and an axis are both selected and the user confirms the
    /// dialog. The offline panel's GetRegisters is called before the parser writes the file. The
    /// suggested name ends with the axis motor voltage, so a voltage of 400 gives
    /// "Alarms-Voltage_400".
    /// </summary>
    public bool SaveToFile(SaveFileDialog sfd)
    {
        Drive selezionato = ProgramData.Progetto.GetDriveSelected();
        Axis asseSelected = ProgramData.Progetto.GetAxisSelected();
        if (selezionato != null && asseSelected != null)
        {
            sfd.Filter = "Alarm xml|*.xml";
            sfd.FileName = "Alarms-Voltage_" + asseSelected.MotorVoltage.ToString();

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                this.ucSoglieAllarmiAvvisiOffline.GetRegisters();
                AllarmiParser.ScriviFileAllarmiImpostazioni(sfd.FileName, selezionato.PresetDrive.DriveMotorType, asseSelected);
                return true;
            }
        }
        return false;
    }

    public void OpenFromFile(OpenFileDialog ofd)
    {
        ofd.RestoreDirectory = true;
        ofd.InitialDirectory = Path.Combine(Application.StartupPath, "XMLFiles/ALARMS/");
        ofd.Filter = "Alarm xml|*.xml";
        if (ofd.ShowDialog() == DialogResult.OK)
        {
            // The axis is looked up only after the dialog is confirmed; with no axis selected, the
            // file is not read.
            Axis asseSelected = ProgramData.Progetto.GetAxisSelected();
            if (asseSelected != null)
            {
                AllarmiImpostazioni registriLetti = AllarmiParser.LeggiFileAllarmiImpostazioni(ofd.FileName);
                foreach (RegisterValuesOnly valoreReg in registriLetti.RegisterValues)
                {
                    // Names in the file that match no register on this axis are skipped without
                    // error.
                    Register regTrovato = asseSelected.GetRegister(valoreReg.Name, false);
                    if (regTrovato != null)
                    {
                        regTrovato.WriteValueOffline(valoreReg.Value);
                    }
                }
            }
        }
    }

    public void SendPageData()
    {
        this.ucSoglieAllarmiAvvisiOffline.CopyToOnline();
    }


    public void ReceivePageData()
    {
        this.ucSoglieAllarmiAvvisiOnline.CopyToOffline();
    }
    #endregion

    #region Private Methods
    private void frmAllarmiSoglie_Load(object sender, EventArgs e)
    {
        // Skips setup in the designer or while the form is being torn down.
        if (this.DesignMode || this.IsDisposed || this.Disposing)
        {
            return;

        }
        InitGUI();
    }
    private void InitGUI()
    {

        // Sets the same modes again that InitializeComponent already assigned.
        this.ucSoglieAllarmiAvvisiOffline.UseOnlineValue = false;
        this.ucSoglieAllarmiAvvisiOnline.UseOnlineValue = true;
    }

    private void timerRefresh_Tick(object sender, EventArgs e)
    {
        // Does nothing while the page is hidden, so only a visible page refreshes.
        if (this.DesignMode || this.IsDisposed || this.Disposing || !this.Visible)
        {
            return;

        }
        this.ucSoglieAllarmiAvvisiOffline.RefreshValues();
        // While disconnected, the online panel is disabled but is still refreshed.
        this.ucSoglieAllarmiAvvisiOnline.Enabled = ProgramData.ComandiComunicazione.CheckConnected();
        this.ucSoglieAllarmiAvvisiOnline.RefreshValues();
    }
    private void btnCopyToOffline_Click(object sender, EventArgs e)
    {
        this.ucSoglieAllarmiAvvisiOnline.CopyToOffline();
    }

    private void btnCopyToOnline_Click(object sender, EventArgs e)
    {
        // Without a connection the click does nothing.
        if (ProgramData.ComandiComunicazione.CheckConnected())
        {
            this.ucSoglieAllarmiAvvisiOffline.CopyToOnline();
        }
    }

    #endregion
}
