/*
 * Lets the user pick a drive family, shows a confirmation panel with instructions for that family,
 * then builds firmware updater settings and embeds an updater form in the client area. Passing a
 * non-empty file path to the constructor skips the selection and embeds the updater for that file
 * at once. The familySelected field carries the choice from the family buttons to the Continue
 * button. If Continue is clicked before any family button, the field still holds the enum's
 * default value.
 */
using EvlaRo.Properties;
using static WelroBex.DriveDefinition;
using System;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using EvlaRo.Utils;
using ToolsGARDENIA;
using EvlaRo.GUI.Tools;

namespace EvlaRo
{
    public partial class chfrmDspProg : RJCodeUI_M1.RJForms.RJChildForm
    {
        /// <summary>
        /// Written only by ChooseFamily and read only by btnContinua_Click.
        /// </summary>
        private EnumDriveFamily familySelected;

        public chfrmDspProg(string filePath = "")
        {
            InitializeComponent();
            
            // With an empty path the family buttons stay visible; any other string replaces the
            // client area contents with the updater right away.
            if (filePath != "")
            {
                var frm = new frmFirmwareUpdater(filePath);
                ShowFirmwareForm(frm);
            }
        }

        private void btnSMD1104_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD1104);
        }
        private void btnSMD1204_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD1204);
        }
        private void btnSMD5106_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD5106);
        }
        private void btnSMD5206_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD5206);
        }
        private void btnSMD2204_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD2204);
        }
        private void btnSMD6001_Click(object sender, EventArgs e)
        {
            ChooseFamily(EnumDriveFamily.SMD6001);
        }

        private void chfrmDspProg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ToList takes a snapshot first, so the enumeration is not read while disposal
            // detaches controls from their parents.
            foreach (var c in pnlClientArea.GetAllControlsOfType<Control>().ToList()) c.Dispose();
        }

        private void ChooseFamily(EnumDriveFamily family)
        {
            // This must be set before Continue is pressed, because the settings below depend on
            // it.
            familySelected = family;

            lblUpdateTitle.Text = ResourceTranslation.AggiornamentoFirmwarePer + " " + WelroBex.DriveDefinition.GetFamilyDescription(family);
            string info = ResourceTranslation.InformazioniAggiornamentoFirmware;
            // Families not listed keep the generic information text. N315L shares the SMD1104
            // text.
            switch (family)
            {
                case EnumDriveFamily.N315L:
                case EnumDriveFamily.SMD1104:
                    info = ResourceTranslation.PerAttivareLaProceduraDiAggiornamentoSeguireISeguentiPassi;
                    break;
                case EnumDriveFamily.SMD1204:
                case EnumDriveFamily.SMD2204:
                case EnumDriveFamily.SMD5106:
                case EnumDriveFamily.SMD5206:
                case EnumDriveFamily.SMD6001:
                    info = ResourceTranslation.LaProceduraEsegueAutomaticamenteLoSpegnimento;
                    break;
            }
            lblInfoUpdate.Text = info;
            pnlConfirm.Visible = true;
        }

        private void btnContinua_Click(object sender, EventArgs e)
        {
            // These two defaults remain for any family the switch below does not match, such as
            // the enum's default when no family was chosen.
            var settings = new Firmware.FirmwareUpdaterSettings();
            settings.DSPType = Firmware.FirmwareUpdater.DSPTypes.DSP_2837xS_20MHz;
            settings.BaudRate = 115200;
            settings.DriveFamily = familySelected;

            switch (familySelected)
            {
                case EnumDriveFamily.N710L:
                case EnumDriveFamily.SMD6004:
                    settings.DSPType = Firmware.FirmwareUpdater.DSPTypes.DSP_28234_20MHz;
                    settings.BaudRate = 38400;
                    break;
                case EnumDriveFamily.N315L:
                case EnumDriveFamily.SMD1104:
                    settings.DSPType = Firmware.FirmwareUpdater.DSPTypes.DSP_28234_30MHz;
                    settings.BaudRate = 38400;
                    break;
                case EnumDriveFamily.SMD1204:
                case EnumDriveFamily.SMD2204:
                case EnumDriveFamily.SMD5106:
                case EnumDriveFamily.SMD5206:
                case EnumDriveFamily.SMD6001:
                    settings.DSPType = Firmware.FirmwareUpdater.DSPTypes.DSP_2837xS_20MHz;
                    settings.BaudRate = 1152000;
                    break;
            }
            settings.ComPort = EvlaRo.Properties.Settings.Default.FlashComPort;
            // The last CPU1 firmware path is reused only when the saved description of the last
            // flashed family equals this family's description. Otherwise this code leaves FileCPU1
            // unset.
            if(WelroBex.DriveDefinition.GetFamilyDescription(settings.DriveFamily) == Properties.Settings.Default.FlashLastFamilyFlashed)
            {
                settings.FileCPU1 = Properties.Settings.Default.FlashLastFirmwarePathCPU1;
            }

            var frm = new frmFirmwareUpdater(settings);
            ShowFirmwareForm(frm);
        }

        private void ShowFirmwareForm(frmFirmwareUpdater frmFlasher)
        {
            // TopLevel must be false before the form can be added as a child control. Dock Fill
            // sizes it to the client area.
            frmFlasher.TopLevel = false;
            frmFlasher.Dock = DockStyle.Fill;

            // Clearing removes the selection panel, so the updater becomes the only child of the
            // client area.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(frmFlasher);

            frmFlasher.BringToFront();
            frmFlasher.Show();
        }
    }
}
