/*
 * Edits the axis configuration of the selected drive in two matching columns: offline values kept
 * in the project and online values read from and written to the connected drive. A timer (250 ms
 * interval, set in the designer) re-reads the RCONFIG, RFLAG, RSTPRES, RPHAGAIN, RUPPLIM, RLOWLIM
 * and RSTSFLG registers from the selected axis on each tick. It then pushes their values into the
 * toggles, combo boxes, mode controls and register text boxes, and enables the online column only
 * while a connection is reported. User edits and the copy buttons write back through
 * ComandiRegisterExtension.WriteValue, whose last argument is false for the offline side and true
 * for the online side, as the paired handlers use it. Group buttons fill the register grid from a
 * per-group list of register names, trimmed to the registers the drive's first axis actually has.
 * SaveToFile/OpenFromFile and SendPageData/ReceivePageData move the same set of values to and from
 * an XML file or between the offline and online sides.
 */
using FontAwesome.Sharp;
using ModBusGARDENIA;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.UI.Widget;
using System.Windows.Forms;
using System.Xml;
using EvlaRo._2._3.ControlliAusiliari;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo
{
    public partial class frmAsse : RJCodeUI_M1.RJForms.RJBaseForm,ISendReciveDataForm, ISaveOpenDataForm
    {

        /// <summary>
        /// Drive seen on the previous tick; a different drive on the next tick triggers a rebuild
        /// of the group lists, and SaveToFile uses its model string in the suggested file name.
        /// </summary>
        private Drive lastDriveSelected;

        /// <summary>
        /// Group whose registers the grid currently shows; setButtonGroupVisibility reads it to
        /// move away from a group whose button is about to be hidden. It stays at its default NONE
        /// until frmAsse_Load selects COMMON.
        /// </summary>
        private EnumGroupViewAxisParameters groupSelected;
        /// <summary>
        /// Register names per group, rebuilt by DefineRegistersByFirmware. Every enum value needs a
        /// key here, because selectButtonGroup, SaveToFile, SendPageData and ReceivePageData index
        /// it directly with each enum value.
        /// </summary>
        Dictionary<EnumGroupViewAxisParameters, List<string>> dictGroupRegisters = new Dictionary<EnumGroupViewAxisParameters, List<string>>();
        /// <summary>
        /// NONE has an empty list, so looping over all enum values adds nothing for it.
        /// </summary>
        enum EnumGroupViewAxisParameters
        {
            NONE,
            COMMON,
            CURRENT_LOOP,
            SPEED_LOOP,
            POSITION_LOOP
        }

        /// <summary>
        /// Column the user last clicked on; it decides which panel is coloured as active and whose
        /// RCONFIG value sets the group button visibility. The default is OFFLINE.
        /// </summary>
        private ModeActive lastModeActive;
        enum ModeActive
        {
            OFFLINE,
            ONLINE,
        }
        /// <summary>
        /// Control mode shown by the online mode control at the end of the last tick, used to tell
        /// a change of control mode from a change of other options.
        /// </summary>
        private AxisModes.EnumControlMode lastOnlineControlMode;

        /// <summary>
        /// Register references refreshed on every tick from the selected axis; any of them stays
        /// null when the axis has no such register, so each handler checks for null before use.
        /// </summary>
        private Register RCONFIG;
        private Register RSTSFLG;
        private Register RFLAG;
        private Register RSTPRES;
        private Register RPHAGAIN;
        private Register RUPPLIM;
        private Register RLOWLIM;

        /// <summary>
        /// Starts with only the Common group button visible, binds the six register text boxes and
        /// picks whether the step/dir option is offered from the drive family.
        /// </summary>
        public frmAsse()
        {
            InitializeComponent();
            setButtonGroupVisibility(true, false, false, false);

            // The designer leaves RegisterName empty; the tick and the send/receive loops skip any
            // box with an empty name, so these names are what make the boxes live.
            ucRPHAGAINoffline.RegisterName = "Rphagain";
            // Offline boxes show and edit the project value, online boxes (UseOnlineValue true)
            // the drive value; each pair shares one register name.
            ucRPHAGAINoffline.UseOnlineValue = false;

            ucLOWLIMOffline.RegisterName = "Rlowlim";
            ucLOWLIMOffline.UseOnlineValue = false;

            ucRUPPLIMOffline.RegisterName = "Rupplim";
            ucRUPPLIMOffline.UseOnlineValue = false;


            ucRPHAGAINonline.RegisterName = "Rphagain";
            ucRPHAGAINonline.UseOnlineValue = true;

            ucLOWLIMOnline.RegisterName = "Rlowlim";
            ucLOWLIMOnline.UseOnlineValue = true;

            ucRUPPLIMOnline.RegisterName = "Rupplim";
            ucRUPPLIMOnline.UseOnlineValue = true;

            // Storing the drive now keeps the first tick from treating it as a change and
            // rebuilding the lists a second time.
            lastDriveSelected = ProgramData.Progetto.GetDriveSelected();
            DefineRegistersByFirmware(lastDriveSelected);
            if (ProgramData.Progetto.GetDriveSelected().PresetDrive.Family == DriveDefinition.EnumDriveFamily.SC4Digital_FOC_1)
            {
                ucAxisModeOffline.disable_step_dir();
                ucAxisModeOnline.disable_step_dir();
            }
            else
            {
                ucAxisModeOffline.enable_step_dir();
                ucAxisModeOnline.enable_step_dir();
            }
        }

        /// <summary>
        /// Rebuilds the group lists from a fixed set of register names, then drops every name the
        /// drive's first axis cannot resolve. For example, if that axis has no "Rkcvel", SPEED_LOOP
        /// becomes { "Rkpvel", "Rkivel" }. A null drive or a drive without axes returns early and
        /// keeps the previous lists.
        /// </summary>
        private void DefineRegistersByFirmware(Drive drive)
        {
            if (drive == null) return;
            var fw_major = drive.PresetDrive.FirmwareMajorVersion;
            // Availability is checked on the drive's first axis, not on the axis selected in the
            // project.
            Axis axisSelected = drive.Axes.FirstOrDefault();
            if (axisSelected == null) return;

            dictGroupRegisters = new Dictionary<EnumGroupViewAxisParameters, List<string>>
            {
                { EnumGroupViewAxisParameters.NONE, new List<string>() },
                {
                    EnumGroupViewAxisParameters.COMMON,
                    new List<string>() { "Rcurnom", "Rcurred", "Rcurboost", "Rtcred", "Rtboost", "Rvelmax" }
                },
                {
                    EnumGroupViewAxisParameters.CURRENT_LOOP,
                    new List<string>() { "Rkpiq", "Rkiiq", "Rkpid", "Rkiid", "Ridcorr", "Rcursmarterror", "Rcursmartdectime" }
                },
                {
                    EnumGroupViewAxisParameters.SPEED_LOOP,
                    new List<string>() { "Rkpvel", "Rkivel", "Rkcvel" }
                },
                {
                    EnumGroupViewAxisParameters.POSITION_LOOP,
                    new List<string>() { "Rkppos", "Rkipos", "Rkcipos", "Rkffpos", "Rkafpos", "Rdeadpos", "Rsettim" }
                },

            };

            foreach (EnumGroupViewAxisParameters groupKey in dictGroupRegisters.Keys)
            {
                // The list is copied with ToArray because removing from a list while enumerating
                // it directly would throw InvalidOperationException.
                foreach (string register in dictGroupRegisters[groupKey].ToArray())
                {
                    if (axisSelected.GetRegister(register) == null)
                        dictGroupRegisters[groupKey].Remove(register);
                }
            }
        }

        /// <summary>
        /// Selects and highlights the Common group once the form loads, which also fills the grid
        /// for the first time.
        /// </summary>
        private void frmAsse_Load(object sender, EventArgs e)
        {
            selectButtonGroup(btnGroupCommon, EnumGroupViewAxisParameters.COMMON);
        }

        /// <summary>
        /// Polls the selected drive and axis and brings every control on the form up to date. The
        /// timer is stopped while the tick runs and restarted at the end, so a slow tick cannot be
        /// re-entered by the next one.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // This check runs before Stop, so a hidden or disposing form leaves the timer running
            // and simply checks again on the next tick.
            if (DesignMode || IsDisposed || Disposing || !Visible)
                return;
            timerRefresh.Stop();

            var drive = ProgramData.Progetto.GetDriveSelected();
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();

            // Without a selected axis there is nothing to show; the timer is restarted and the
            // controls keep their last values.
            if (axisSelected == null)
            {
                timerRefresh.Start();
                return;
            }

            // On a drive change the group lists are rebuilt and the grid is reloaded for the same
            // group; passing a null button leaves the button colours as they are.
            if (drive != lastDriveSelected)
            {
                DefineRegistersByFirmware(drive);
                selectButtonGroup(null,(EnumGroupViewAxisParameters)groupSelected);

            }
            lastDriveSelected = drive;

            //Disabilito i limit switch
            btnEnableSWLowOnline.Enabled = connected;
            btnEnableSWUppOnline.Enabled = connected;
            btnEnableBLSOnline.Enabled = connected;
            btnEnableFLSOnline.Enabled = connected;
            cbRSTPRESOnline.Enabled = connected;

            // The online register boxes and the online mode control follow the same connection
            // state as the online toggles and combo box above.
            ucLOWLIMOnline.Enabled = connected;
            ucRUPPLIMOnline.Enabled = connected;
            ucRPHAGAINonline.Enabled = connected;

            ucAxisModeOnline.Enabled = connected;
            // Offline boxes refresh on every tick; online boxes refresh only while connected, and
            // boxes with no register name are skipped.
            foreach (ucRegisterTextBox ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
            {
                if (ctrl.RegisterName != "" && (!ctrl.UseOnlineValue || connected))
                    ctrl.RefreshValue();
            }


            // Registers are fetched again on each tick so the fields follow a change of the
            // selected axis.
            RSTSFLG = axisSelected.GetRegister("Rstsflg", true);
            RCONFIG = axisSelected.GetRegister("Rconfig", true);
            RFLAG = axisSelected.GetRegister("Rflag", true);
            RSTPRES = axisSelected.GetRegister("Rstpres", true);
            RPHAGAIN = axisSelected.GetRegister("Rphagain", true);
            RUPPLIM = axisSelected.GetRegister("Rupplim", true);
            RLOWLIM = axisSelected.GetRegister("Rlowlim", true);

            // RFLAG bits 2, 3, 4 and 5 drive the SW low, SW upper, BLS and FLS toggles in both
            // columns. A toggle that has focus is not overwritten, so a click in progress is not
            // undone. Because the CheckedChanged handlers only write when the sender is the active
            // control, these updates from code never write back to the register.
            if (RFLAG != null)
            {
                if (ActiveControl != btnEnableSWLowOffline)
                    btnEnableSWLowOffline.Checked = RFLAG.Offline.Value.GetBit(2);
                if (ActiveControl != btnEnableSWUppOffline)
                    btnEnableSWUppOffline.Checked = RFLAG.Offline.Value.GetBit(3);
                if (ActiveControl != btnEnableBLSOffline)
                    btnEnableBLSOffline.Checked = RFLAG.Offline.Value.GetBit(4);
                if (ActiveControl != btnEnableFLSOffline)
                    btnEnableFLSOffline.Checked = RFLAG.Offline.Value.GetBit(5);

                if (ActiveControl != btnEnableSWLowOnline)
                    btnEnableSWLowOnline.Checked = RFLAG.Online.Value.GetBit(2);
                if (ActiveControl != btnEnableSWUppOnline)
                    btnEnableSWUppOnline.Checked = RFLAG.Online.Value.GetBit(3);
                if (ActiveControl != btnEnableBLSOnline)
                    btnEnableBLSOnline.Checked = RFLAG.Online.Value.GetBit(4);
                if (ActiveControl != btnEnableFLSOnline)
                    btnEnableFLSOnline.Checked = RFLAG.Online.Value.GetBit(5);
            }

            if (RSTPRES != null)
            {
                if (ActiveControl != cbRSTPRESOffline)
                {

                    // The combo item is found by the exact text of the register value; when no
                    // item matches, FindStringExact returns -1 and the selection is cleared.
                    var selectedIndex = cbRSTPRESOffline.FindStringExact(RSTPRES.Offline.Value.ToString());
                    cbRSTPRESOffline.SelectedIndex = selectedIndex;
                }
                // Shows steps per revolution times RSTPRES, truncated to an int: a motor with 200
                // steps and RSTPRES 16 shows "3200 [Steps]".
                lblStepperResolutionOffline.Text = ((int) (axisSelected.Motore.StepsPerRevolution * RSTPRES.Offline.Value)) + " [Steps]";
                if (ActiveControl != cbRSTPRESOnline)
                {

                    var selectedIndex = cbRSTPRESOnline.FindStringExact(RSTPRES.Online.Value.ToString());
                    cbRSTPRESOnline.SelectedIndex = selectedIndex;
                }
                lblStepperResolutionOnline.Text = ((int) (axisSelected.Motore.StepsPerRevolution * RSTPRES.Online.Value)) + " [Steps]";
            }

            if (RCONFIG != null)
            {
                // The register value is cast to int and then to the enum, so a value outside the
                // enum still reaches SetMode as a plain number.
                EnumRegistri.ENUM_RCONFIG rconfigOffline = (EnumRegistri.ENUM_RCONFIG) (int) RCONFIG.GetOfflineValue();
                this.ucAxisModeOffline.SetMode(rconfigOffline);

                EnumRegistri.ENUM_RCONFIG rconfigOnline = (EnumRegistri.ENUM_RCONFIG) (int) RCONFIG.GetOnlineValue();
                this.ucAxisModeOnline.SetMode(rconfigOnline);
                // Recorded after SetMode so the next online ModeChanged can compare the user's
                // choice with what the drive reported.
                lastOnlineControlMode = ucAxisModeOnline.GetControlMode();
                // The active column's panel is coloured Confirm and the other Cancel, and the
                // group buttons follow that column's RCONFIG value.
                switch (lastModeActive)
                {
                    case ModeActive.OFFLINE:
                        panelOffline.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                        panelOnline.BackColor = RJCodeUI_M1.Settings.RJColors.Cancel;
                        setButtonGroupVisibility(rconfigOffline);
                        break;
                    case ModeActive.ONLINE:
                        panelOffline.BackColor = RJCodeUI_M1.Settings.RJColors.Cancel;
                        panelOnline.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
                        setButtonGroupVisibility(rconfigOnline);
                        break;
                }
            }

            // The grid is refreshed last, after any group change made by setButtonGroupVisibility
            // above.
            ucGrigliaRegistri1.RefreshValues();

            timerRefresh.Start();
        }

        /// <summary>
        /// Replaces the grid's register selection with the names of the given group and reloads the
        /// grid. A non-null button becomes the only highlighted group button; null keeps the
        /// current colours, as the drive-change path in the tick needs.
        /// </summary>
        private void selectButtonGroup(Button senderButton, EnumGroupViewAxisParameters group)
        {
            ucGrigliaRegistri1.RegisterNameSelection.Clear();
            if (senderButton != null)
            {
                btnGroupCommon.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
                btnGroupCurrentLoop.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
                btnGroupSpeedLoop.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
                btnGroupPositionLoop.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
                senderButton.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
            }
            foreach (string register in dictGroupRegisters[group])
            {
                ucGrigliaRegistri1.RegisterNameSelection.Add(register);
            }

            // An empty group adds a single empty name, so the selection handed to the grid is
            // never an empty list.
            if (ucGrigliaRegistri1.RegisterNameSelection.Count == 0)
            {
                ucGrigliaRegistri1.RegisterNameSelection.Add("");
            }
            // Set before LoadRegistersToControl; setButtonGroupVisibility depends on this value
            // being current.
            groupSelected = group;
            ucGrigliaRegistri1.LoadRegistersToControl();
        }

        private void btnGroupCommon_Click(object sender, EventArgs e)
        {
            selectButtonGroup(sender as Button, EnumGroupViewAxisParameters.COMMON);
        }

        private void btnGroupCurrentLoop_Click(object sender, EventArgs e)
        {
            selectButtonGroup(sender as Button, EnumGroupViewAxisParameters.CURRENT_LOOP);
        }

        private void btnGroupSpeedLoop_Click(object sender, EventArgs e)
        {
            selectButtonGroup(sender as Button, EnumGroupViewAxisParameters.SPEED_LOOP);
        }

        private void btnGroupPositionLoop_Click(object sender, EventArgs e)
        {
            selectButtonGroup(sender as Button, EnumGroupViewAxisParameters.POSITION_LOOP);
        }
        /// <summary>
        /// Shows or hides the four group buttons. If the shown group's button is about to be
        /// hidden, it clicks the button of the next lower group first. That click runs the group's
        /// handler, which updates groupSelected, so the following check sees the new group and the
        /// move can cascade. For example, with POSITION_LOOP shown and only common allowed, it goes
        /// Position → Speed → Current → Common.
        /// </summary>
        private void setButtonGroupVisibility(bool common = true, bool current = false, bool speed = false, bool position = false)
        {
            if (groupSelected == EnumGroupViewAxisParameters.POSITION_LOOP && !position)
                btnGroupSpeedLoop.PerformClick();
            btnGroupPositionLoop.Visible = position;

            if (groupSelected == EnumGroupViewAxisParameters.SPEED_LOOP && !speed)
                btnGroupCurrentLoop.PerformClick();
            btnGroupSpeedLoop.Visible = speed;


            if (groupSelected == EnumGroupViewAxisParameters.CURRENT_LOOP && !current)
                btnGroupCommon.PerformClick();
            btnGroupCurrentLoop.Visible = current;

            if (groupSelected == EnumGroupViewAxisParameters.COMMON && !common)
                btnGroupCommon.PerformClick();
            btnGroupCommon.Visible = common;
        }
        /// <summary>
        /// Maps a control mode to the group buttons it offers: off and serial/EtherCAT modes show
        /// Common only, most others add Current Loop, speed-closing modes add Speed Loop, and
        /// position modes show all four. A mode without a case leaves the buttons unchanged.
        /// </summary>
        private void setButtonGroupVisibility(EnumRegistri.ENUM_RCONFIG configuredMode)
        {
            switch (configuredMode)
            {
                case EnumRegistri.ENUM_RCONFIG.OFF:
                    setButtonGroupVisibility(common: true, current: false, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.TORQUE:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.ENTRYD:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.ENTRYQ:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.SPEED:
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_SPEED:
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_POSITION:
                case EnumRegistri.ENUM_RCONFIG.OPEN_LOOP_STEP_DIR:
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_SPEED:
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_POSITION:
                case EnumRegistri.ENUM_RCONFIG.SMART_LOOP_STEP_DIR:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.POSITION:
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_ENCODER:
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_SPEED_WITH_TACHIMETRIC:
                    setButtonGroupVisibility(common: true, current: true, speed: true, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.POSITION_TABLE:
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_POSITION:
                case EnumRegistri.ENUM_RCONFIG.CLOSED_LOOP_STEP_DIR:
                    setButtonGroupVisibility(common: true, current: true, speed: true, position: true);
                    break;
                case EnumRegistri.ENUM_RCONFIG.POSITION_PVT:
                    setButtonGroupVisibility(common: true, current: true, speed: true, position: true);
                    break;
                case EnumRegistri.ENUM_RCONFIG.RS232:
                    setButtonGroupVisibility(common: true, current: false, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.RS485:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.CANOPEN:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.FIELDBUS:
                    setButtonGroupVisibility(common: true, current: true, speed: false, position: false);
                    break;
                case EnumRegistri.ENUM_RCONFIG.ETHERCAT:
                    setButtonGroupVisibility(common: true, current: false, speed: false, position: false);
                    break;
            }
        }
        /// <summary>
        /// Stores the chosen offline mode straight into RCONFIG's offline value; the next tick
        /// reads it back into the control.
        /// </summary>
        private void ucDriveModeOffline_ModeChanged(object sender, EventArgs e)
        {
            int rconfig = (int)ucAxisModeOffline.GetRCONFIG();
            if (RCONFIG != null)
                RCONFIG.Offline.Value = rconfig;
        }

        /// <summary>
        /// Writes the chosen online mode to the drive only while connected. The write goes ahead
        /// when the control mode is unchanged or bit 0 of RSTSFLG is clear; otherwise the message
        /// IlModoDiControlloPuòEssereCambiatoSoloConAsseDisabilitato is shown. A refused choice is
        /// not kept, because the next tick sets the control back from the drive's RCONFIG.
        /// </summary>
        private void ucDriveModeOnline_ModeChanged(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected()) return;
            var selectedControlMode= ucAxisModeOnline.GetControlMode();

            if (RSTSFLG != null && RCONFIG != null)
            {
                decimal value = (decimal)RSTSFLG.GetOnlineValue();
                if (lastOnlineControlMode == selectedControlMode || !value.GetBit(0))
                {
                    EnumRegistri.ENUM_RCONFIG rconfig = ucAxisModeOnline.GetRCONFIG();
                    ProgramData.ComandiComunicazione.WriteRegisterOnline(RCONFIG, (int)rconfig);
                }
                else
                    Toast.Build(Program.MainForm, ResourceTranslation.Avviso, ResourceTranslation.IlModoDiControlloPuòEssereCambiatoSoloConAsseDisabilitato, Toast.PresetIcon.ERROR).Show();
            }
        }

        /// <summary>
        /// Copies the drive's RCONFIG into the project; this direction does not look at RSTSFLG,
        /// unlike btnCopyToOnline_Click.
        /// </summary>
        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            if (RCONFIG != null)
                ComandiRegisterExtension.WriteValue(RCONFIG, RCONFIG.Online.Value, false);
        }



        private void btnCopyResolutionToOffline_Click(object sender, EventArgs e)
        {
            if (RSTPRES != null)
                ComandiRegisterExtension.WriteValue(RSTPRES, RSTPRES.Online.Value, false);
        }

        private void btnCopyPhaseAdvanceToOffline_Click(object sender, EventArgs e)
        {
            if (RPHAGAIN != null)
                ComandiRegisterExtension.WriteValue(RPHAGAIN, RPHAGAIN.Online.Value, false);
        }

        /// <summary>
        /// Copies only bits 2–5 of RFLAG from online to offline and keeps the other offline bits:
        /// online 60 (bits 2–5 set) over offline 3 gives 63. The low and upper limit registers are
        /// copied whole.
        /// </summary>
        private void btnCopyLimitSwitchToOffline_Click(object sender, EventArgs e)
        {
            if (RFLAG != null)
            {
                decimal value_online = RFLAG.Online.Value;
                decimal value_offline = RFLAG.Offline.Value;
                value_offline = value_offline.SetBit(2, value_online.GetBit(2));
                value_offline = value_offline.SetBit(3, value_online.GetBit(3));
                value_offline = value_offline.SetBit(4, value_online.GetBit(4));
                value_offline = value_offline.SetBit(5, value_online.GetBit(5));
                ComandiRegisterExtension.WriteValue(RFLAG, value_offline, false);
            }
            if (RLOWLIM != null)
                ComandiRegisterExtension.WriteValue(RLOWLIM, RLOWLIM.Online.Value, false);
            if (RUPPLIM != null)
                ComandiRegisterExtension.WriteValue(RUPPLIM, RUPPLIM.Online.Value, false);
        }

        /// <summary>
        /// Writes the offline RCONFIG to the drive only when bit 0 of RSTSFLG is clear, the same
        /// condition the online mode control uses.
        /// </summary>
        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            //Se modalità disabilitato
            if (RSTSFLG != null && RCONFIG != null)
            {
                decimal value = (decimal)RSTSFLG.GetOnlineValue();
                if (!value.GetBit(0))
                {
                    ComandiRegisterExtension.WriteValue(RCONFIG, RCONFIG.Offline.Value, true);

                }
                else
                    Toast.Build(Program.MainForm, ResourceTranslation.Avviso, ResourceTranslation.IlModoDiControlloPuòEssereCambiatoSoloConAsseDisabilitato, Toast.PresetIcon.ERROR).Show();
            }
        }

        private void btnCopyResolutionToOnline_Click(object sender, EventArgs e)
        {
            if (RSTPRES != null)
                ComandiRegisterExtension.WriteValue(RSTPRES, RSTPRES.Offline.Value, true);
        }

        private void btnCopyPhaseAdvanceToOnline_Click(object sender, EventArgs e)
        {
            if (RPHAGAIN != null)
                ComandiRegisterExtension.WriteValue(RPHAGAIN, RPHAGAIN.Offline.Value, true);
        }

        /// <summary>
        /// Mirror of btnCopyLimitSwitchToOffline_Click: offline bits 2–5 are merged into the
        /// current online RFLAG, and both limit registers are sent whole.
        /// </summary>
        private void btnCopyLimitSwitchToOnline_Click(object sender, EventArgs e)
        {
            if (RFLAG != null)
            {
                decimal value_offline = RFLAG.Offline.Value;
                decimal value_online = RFLAG.Online.Value;
                value_online = value_online.SetBit(2, value_offline.GetBit(2));
                value_online = value_online.SetBit(3, value_offline.GetBit(3));
                value_online = value_online.SetBit(4, value_offline.GetBit(4));
                value_online = value_online.SetBit(5, value_offline.GetBit(5));
                ComandiRegisterExtension.WriteValue(RFLAG, value_online, true);
            }
            if (RLOWLIM != null)
                ComandiRegisterExtension.WriteValue(RLOWLIM, RLOWLIM.Offline.Value, true);
            if (RUPPLIM != null)
                ComandiRegisterExtension.WriteValue(RUPPLIM, RUPPLIM.Offline.Value, true);
        }

        /// <summary>
        /// Clicking a mode control makes its column the active one for panel colours and group
        /// button visibility on the next tick.
        /// </summary>
        private void ucAxisModeOnline_ControlClicked(object sender, EventArgs e)
        {
            lastModeActive = ModeActive.ONLINE;
        }

        private void ucAxisModeOffline_ControlClicked(object sender, EventArgs e)
        {
            lastModeActive = ModeActive.OFFLINE;
        }


        /// <summary>
        /// Sets or clears bit 4 of the current offline RFLAG value and writes it back. The
        /// ActiveControl check limits writes to user clicks, since the tick also changes Checked
        /// from code. FLS, SW low and SW upper work the same way with bits 5, 2 and 3.
        /// </summary>
        private void btnEnableBLSOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOfflineValue().SetBit(4, btnEnableBLSOffline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, false);
                }
            }
        }

        private void btnEnableFLSOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOfflineValue().SetBit(5, btnEnableFLSOffline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, false);
                }
            }
        }

        private void btnEnableSWLowOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOfflineValue().SetBit(2, btnEnableSWLowOffline.Checked); ;
                    ComandiRegisterExtension.WriteValue(RFLAG, val, false);
                }
            }
        }

        private void btnEnableSWUppOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOfflineValue().SetBit(3, btnEnableSWUppOffline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, false);
                }
            }
        }

        /// <summary>
        /// Parses the selected item's text as a decimal and writes it as the offline RSTPRES; like
        /// the toggles, this only writes for a change the user makes.
        /// </summary>
        private void cbRSTPRESOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RSTPRES != null)
                {
                    decimal value = ToolsGARDENIA.Tools.ParseDecimal(cbRSTPRESOffline.SelectedItem.ToString());
                    ComandiRegisterExtension.WriteValue(RSTPRES, value, false);
                }
            }
        }

        /// <summary>
        /// Same as the offline toggles but based on the online RFLAG value and written to the
        /// drive; the tick disables these controls while not connected.
        /// </summary>
        private void btnEnableBLSOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {

                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOnlineValue().SetBit(4, btnEnableBLSOnline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, true);
                }
            }
        }

        private void btnEnableFLSOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {

                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOnlineValue().SetBit(5, btnEnableFLSOnline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, true);
                }
            }
        }

        private void btnEnableSWLowOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOnlineValue().SetBit(2, btnEnableSWLowOnline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, true);
                }
            }
        }

        private void btnEnableSWUppOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {

                if (RFLAG != null)
                {
                    decimal val = RFLAG.GetOnlineValue().SetBit(3, btnEnableSWUppOnline.Checked);
                    ComandiRegisterExtension.WriteValue(RFLAG, val, true);
                }
            }
        }

        /// <summary>
        /// Sends the selected resolution to the drive; the tick disables this combo box while not
        /// connected.
        /// </summary>
        private void cbRSTPRESOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                if (RSTPRES != null)
                {
                    decimal value = ToolsGARDENIA.Tools.ParseDecimal(cbRSTPRESOnline.SelectedItem.ToString());
                    ComandiRegisterExtension.WriteValue(RSTPRES, value, true);
                }
            }
        }
        /// <summary>
        /// Asks for a file and writes the offline values of this page to it as XML, returning true
        /// only when the user confirmed the dialog and an axis is selected. The suggested name is
        /// the drive model and offline control mode, such as "&lt;model&gt;_&lt;mode&gt;.xml".
        /// </summary>
        public bool SaveToFile(SaveFileDialog sfd)
        {
            sfd.Filter = "Asse xml|*.xml";
            sfd.FileName = lastDriveSelected?.ModelString + "_" + ucAxisModeOffline.GetControlMode().ToString() + ".xml";
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected != null && sfd.ShowDialog() == DialogResult.OK)
            {
                List<RegisterValuesOnly> values = new List<RegisterValuesOnly>();
                values.Add(RegisterValuesOnly.FromRegister(RCONFIG));
                // RFLAG is stored as four separate bit entries, so loading a file changes only
                // bits 2–5 and keeps the other bits of the project value.
                values.Add(RegisterValuesOnly.FromRegister(RFLAG,false,2));
                values.Add(RegisterValuesOnly.FromRegister(RFLAG,false,3));
                values.Add(RegisterValuesOnly.FromRegister(RFLAG,false,4));
                values.Add(RegisterValuesOnly.FromRegister(RFLAG,false,5));
                values.Add(RegisterValuesOnly.FromRegister(RSTPRES));
                foreach (EnumGroupViewAxisParameters group in Enum.GetValues(typeof(EnumGroupViewAxisParameters)))
                {
                    foreach (string registerName in dictGroupRegisters[group])
                    {
                        var register = axisSelected.GetRegister(registerName);
                        if (register != null)
                        {
                            values.Add(RegisterValuesOnly.FromRegister(register));
                        }
                    }
                }
                // Adds the registers bound to the offline boxes (Rphagain, Rlowlim, Rupplim); the
                // online boxes share those names and are skipped so each is written once.
                foreach (ucRegisterTextBox ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    if (ctrl.RegisterName != "" && ctrl.UseOnlineValue == false)
                    {
                        var register = axisSelected.GetRegister(ctrl.RegisterName);
                        if (register != null)
                        {
                            values.Add(RegisterValuesOnly.FromRegister(register));
                        }
                    }
                }

                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
                {
                    Indent = true,
                    IndentChars = "    ",
                    CloseOutput = true,
                };
                // Produces <GARDENIA_AxisParameters><RECORD>, with one element per value named
                // after the register, which is the path OpenFromFile reads back.
                using (XmlWriter writer = XmlWriter.Create(sfd.FileName, xmlWriterSettings))
                {
                    writer.WriteStartElement("GARDENIA_AxisParameters");
                    writer.WriteStartElement("RECORD");
                    foreach (var value in values)
                    {
                        string tmp;
                        // A whole value is written as its decimal text; a bit entry is written as
                        // "[index]=0" or "[index]=1", so RFLAG bit 3 set gives "[3]=1".
                        if (value.BitIndex == null)
                        {
                            writer.WriteElementString(value.Name, value.Value.ToString());
                        }
                        else
                        {
                            int bitIndex = (int)value.BitIndex;
                            if (ToolsGARDENIA.Tools.GetBit(value.Value, bitIndex))
                                tmp = "1";
                            else
                                tmp = "0";
                            writer.WriteElementString(value.Name, "[" + bitIndex.ToString() + "]=" + tmp);
                        }
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Loads a file written by SaveToFile into the offline values of the selected axis; nothing
        /// is sent to the drive. Elements whose name does not start with "R" or does not resolve to
        /// a register of the axis are ignored.
        /// </summary>
        public void OpenFromFile(OpenFileDialog ofd)
        {
            ofd.Filter = "Asse xml|*.xml";
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (axisSelected != null && ofd.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(ofd.FileName);
                // Only the children of the first RECORD element are read.
                XmlNodeList nodeList = xdoc.DocumentElement.SelectNodes("/GARDENIA_AxisParameters/RECORD")[0].ChildNodes;
                for (ushort i = 0; i < nodeList.Count; i++)
                {
                    string registerName = nodeList[i].Name;
                    string registerValueOrBit = nodeList[i].InnerText;
                    if (registerName.StartsWith("R"))
                    {
                        var register = axisSelected.GetRegister(registerName);
                        if (register != null)
                        {
                            // For "[3]=1" the index text lies between position 1 and the "]=" at
                            // position 2, giving bit 3, and the text after "]=" is "1", so the bit
                            // is set.
                            if (registerValueOrBit.Contains("[") && registerValueOrBit.Contains("]="))
                            {
                                int firstBracket = registerValueOrBit.IndexOf("[") + 1;
                                int lastbracket = registerValueOrBit.IndexOf("]=");
                                int length = lastbracket - firstBracket;
                                int bitIndex = int.Parse(registerValueOrBit.Substring(firstBracket, length));
                                bool bitValue = int.Parse(registerValueOrBit.Substring(lastbracket + 2)) == 1;
                                // Each bit entry updates the current offline value, so several
                                // entries for the same register add up instead of replacing one
                                // another.
                                decimal newValue = ToolsGARDENIA.Tools.SetBit(register.Offline.Value, bitIndex, bitValue);
                                register.Offline.Value = newValue;
                            }
                            else
                            {
                                register.Offline.Value = ToolsGARDENIA.Tools.ParseDecimal(registerValueOrBit);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends the offline values of this page to the drive when connected and an axis is
        /// selected: the grid groups, RCONFIG, RFLAG bits 2–5 merged into the online value,
        /// RSTPRES, and the registers bound to the offline boxes.
        /// </summary>
        public void SendPageData()
        {
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (connected && axisSelected != null)
            {
                foreach (EnumGroupViewAxisParameters group in Enum.GetValues(typeof(EnumGroupViewAxisParameters)))
                {
                    foreach (string registerName in dictGroupRegisters[group])
                    {
                        // Registers in the group lists go through WriteRegisterOnlineSYNC with the
                        // offline value read by name, while the fixed registers below go through
                        // WriteValue.
                        decimal value = axisSelected.GetRegisterOfflineValue<decimal>(registerName);
                        ComandiAxisExtension.WriteRegisterOnlineSYNC(axisSelected, registerName, value);
                    }
                }

                if (RCONFIG != null)
                {
                    decimal value = RCONFIG.Offline.Value;
                    ComandiRegisterExtension.WriteValue(RCONFIG, value, true);

                }
                if (RFLAG != null)
                {
                    decimal val = RFLAG.Offline.Value;
                    decimal val_online = RFLAG.Online.Value;
                    val_online = val_online.SetBit(2, val.GetBit(2));
                    val_online = val_online.SetBit(3, val.GetBit(3));
                    val_online = val_online.SetBit(4, val.GetBit(4));
                    val_online = val_online.SetBit(5, val.GetBit(5));
                    ComandiRegisterExtension.WriteValue(RFLAG, val_online, true);
                }
                if (RSTPRES != null)
                {
                    decimal val = RSTPRES.Offline.Value;
                    ComandiRegisterExtension.WriteValue(RSTPRES, val, true);
                }
                // Offline boxes are used because they carry the same register names as the online
                // ones, so each bound register is sent once.
                foreach (ucRegisterTextBox ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    if (ctrl.RegisterName != null && ctrl.RegisterName != "" && ctrl.UseOnlineValue == false&& axisSelected!=null)
                    {
                        decimal? val = axisSelected.GetRegister(ctrl.RegisterName)?.GetOfflineValue();
                        if (val != null)
                            ComandiRegisterExtension.WriteValue(axisSelected.GetRegister(ctrl.RegisterName), (decimal)val, true);
                    }
                }

            }


        }

        /// <summary>
        /// Reverse of SendPageData: reads the online values into the project for the grid groups,
        /// RCONFIG, RSTPRES and RFLAG bits 2–5, keeping the other offline RFLAG bits.
        /// </summary>
        public void ReceivePageData()
        {
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            var axisSelected = ProgramData.Progetto.GetAxisSelected();
            if (connected && axisSelected != null)
            {
                foreach (EnumGroupViewAxisParameters group in Enum.GetValues(typeof(EnumGroupViewAxisParameters)))
                {
                    foreach (string registerName in dictGroupRegisters[group])
                    {
                        decimal value = axisSelected.GetRegisterOnlineValue<decimal>(registerName, false);
                        axisSelected.SetRegisterOfflineValue(registerName, value);
                    }
                }

                if (RCONFIG != null)
                {
                    decimal value = RCONFIG.Online.Value;
                    ComandiRegisterExtension.WriteValue(RCONFIG, value, false);
                }

                if (RSTPRES != null)
                {
                    decimal val = RSTPRES.Online.Value;
                    ComandiRegisterExtension.WriteValue(RSTPRES, val, false);
                }

                if (RFLAG != null)
                {
                    decimal val_online = RFLAG.Online.Value;
                    decimal val_offline = RFLAG.Offline.Value;
                    val_offline = val_offline.SetBit(2, val_online.GetBit(2));
                    val_offline = val_offline.SetBit(3, val_online.GetBit(3));
                    val_offline = val_offline.SetBit(4, val_online.GetBit(4));
                    val_offline = val_offline.SetBit(5, val_online.GetBit(5));
                    ComandiRegisterExtension.WriteValue(RFLAG, val_offline, false);
                }

                // Here the online boxes are used, so each bound register's drive value is copied
                // into its offline value once.
                foreach (ucRegisterTextBox ctrl in ToolsControls.GetAllControlsOfType<ucRegisterTextBox>(this))
                {
                    if (ctrl.RegisterName != null && ctrl.RegisterName != "" && ctrl.UseOnlineValue && axisSelected != null)
                    {
                        decimal? val = axisSelected.GetRegister(ctrl.RegisterName)?.GetOnlineValue();
                        if (val != null)
                            ComandiRegisterExtension.WriteValue(axisSelected.GetRegister(ctrl.RegisterName), (decimal)val, false);
                    }
                }
            }

        }
    }
}
