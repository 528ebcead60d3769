/*
 * A communication page that shows the register grid filtered by protocol group and manages the
 * drive's Profinet name in two boxes: the offline box holds the project value and the online box
 * holds the value read from the device. On load, the group matching the selected drive's protocol
 * is chosen through its button, so all group switching runs through setFilterGroupButton. A 200 ms
 * timer refreshes grid values and, while the Profinet group is visible, keeps the offline box in
 * step with the project. The fields busyWriting and copyOffline let user edits and copy requests
 * take precedence over that timer. Sending and receiving page data is handed to the grid.
 */
using EasyToast;
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._2.Helpers;
using WelroBex;
using WelroBex.Comunicazione;
using WelroBex.enums;
using System;
using System.Windows.Forms;
using static WelroBex.Drive;

namespace EvlaRo._2._2.FormsPages {
    public partial class frmComunicazione : RJBaseForm,ISendReciveDataForm {
        /// <summary>
        /// The online name is read once at construction and is an empty string when there is no
        /// connection or no selected axis. That value is also stored as the drive's
        /// ProfinetNameDriver.
        /// </summary>
        public frmComunicazione() {
            InitializeComponent();
            Drive MyDrive = ProgramData.Progetto.GetDriveSelected();
            tbProfinetNameOnline.Text = ReadProfinetName();
            if (MyDrive != null) {
                MyDrive.ProfinetNameDriver = tbProfinetNameOnline.Text;
                tbProfinetNameOffline.Text = MyDrive.ProfinetNameProject;
            }
        }
        public void SendPageData() {
            ucGrigliaRegistri1.SendRegistersToDrive();
        }

        public void ReceivePageData() {
            ucGrigliaRegistri1.ReceiveRegistersFromDrive();
        }

        /// <summary>
        /// PerformClick goes through the normal click handlers, so highlighting, visibility and
        /// grid reload all happen. A drive with protocol None falls back to the Ethernet group.
        /// With no drive or a null protocol, no group is chosen and the grid keeps its designer
        /// filter of REGISTERS.
        /// </summary>
        private void frmParametriComunicazione_Load(object sender, EventArgs e) {
            if (!(ProgramData.Progetto.GetDriveSelected()?.DriveProtocol is null)) {
                switch (ProgramData.Progetto.GetDriveSelected().DriveProtocol) {
                    case ProtocolliDrive.ModBus: btnGroupModBus.PerformClick(); break;
                    case ProtocolliDrive.CAN: btnGroupCAN.PerformClick(); break;
                    case ProtocolliDrive.Profibus: btnGroupProfibus.PerformClick(); break;
                    case ProtocolliDrive.Profinet: btnGroupProfinet.PerformClick(); break;
                    case ProtocolliDrive.EtherNet: btnGroupEthernet.PerformClick(); break;
                    case ProtocolliDrive.Ethercat: btnGroupEthercat.PerformClick(); break;
                    case ProtocolliDrive.None: btnGroupEthernet.PerformClick(); break;
                }
            }

        }

        /// <summary>
        /// All six group buttons are reset to Deactive before btn is highlighted, so only one stays
        /// lit. A null btn, for example when the sender is not a Button, skips the highlight only.
        /// The restart reminder shows for MODBUS, CAN and PROFIBUS. The CAN explorer button shows
        /// for CAN and ETHERCAT, and the Profinet box shows only for PROFINET. The name selection
        /// is cleared before reloading so a selection does not carry over between groups.
        /// </summary>
        private void setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup flt, Button btn ) {
            lblRestartReminder.Visible = (flt == ucGrigliaRegistri.EnumFilterGroup.MODBUS || flt == ucGrigliaRegistri.EnumFilterGroup.CAN || flt == ucGrigliaRegistri.EnumFilterGroup.PROFIBUS);
            btnGroupModBus.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnGroupCAN.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnGroupProfibus.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnGroupEthernet.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnGroupEthercat.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnGroupProfinet.BackColor = RJCodeUI_M1.Settings.RJColors.Deactive;
            btnCANexplorer.Visible = (flt == ucGrigliaRegistri.EnumFilterGroup.CAN || flt == ucGrigliaRegistri.EnumFilterGroup.ETHERCAT);
            gbProfinetName.Visible =  (flt == ucGrigliaRegistri.EnumFilterGroup.PROFINET);
            if (btn != null) btn.BackColor = RJCodeUI_M1.Settings.RJColors.Confirm;
            ucGrigliaRegistri1.FilterGroup = flt;
            ucGrigliaRegistri1.RegisterNameSelection.Clear();
            ucGrigliaRegistri1.LoadRegistersToControl();
        }
        private void btnGroupModBus_Click(object sender, EventArgs e) {
            setFilterGroupButton( ucGrigliaRegistri.EnumFilterGroup.MODBUS, (sender as Button) );
        }

        private void btnGroupCAN_Click(object sender, EventArgs e) {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.CAN, (sender as Button));
        }

        private void btnGroupProfibus_Click(object sender, EventArgs e) {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.PROFIBUS, (sender as Button));
        }

        private void btnGroupEthernet_Click(object sender, EventArgs e) {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.ETHERNET, (sender as Button));
        }

        private void btnGroupEthercat_Click(object sender, EventArgs e) {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.ETHERCAT, (sender as Button));
        }

        private void btnGroupProfinet_Click(object sender, EventArgs e) {
            setFilterGroupButton(ucGrigliaRegistri.EnumFilterGroup.PROFINET, (sender as Button));
        }

        /// <summary>
        /// The timer is stopped during the work and restarted at the end, so ticks do not pile up
        /// while RefreshValues runs.
        /// </summary>
        private async void timerRefresh_Tick(object sender, EventArgs e) {

                if (DesignMode || IsDisposed || Disposing || !Visible)
                    return;

                timerRefresh.Stop();
                
                ucGrigliaRegistri1.RefreshValues();

            // On each tick the offline box is overwritten with the project value unless
            // busyWriting is set. When busyWriting is set and copyOffline is also set, the online
            // text is copied into the box and the project, and both flags are cleared. For
            // example, a click on copy offline is applied within about one 200 ms tick.
            if (gbProfinetName.Visible) {
                Drive MyDrive = ProgramData.Progetto.GetDriveSelected();
                bool connected = ProgramData.ComandiComunicazione.CheckConnected();
                if (!busyWriting && MyDrive != null)
                    tbProfinetNameOffline.Text = MyDrive.ProfinetNameProject;
                else {
                    if (copyOffline && MyDrive != null) {
                        tbProfinetNameOffline.Text = tbProfinetNameOnline.Text;
                        MyDrive.ProfinetNameProject = tbProfinetNameOffline.Text;
                        copyOffline = false;
                        busyWriting = false;
                    }
                }

                // Without a connection the online box and its copy button are disabled; they are
                // re-enabled on the first tick that sees a connection.
                if (!connected) {
                    tbProfinetNameOnline.Enabled = false;
                    btnCopyOnline.Enabled = false;
                }
                else {
                    tbProfinetNameOnline.Enabled = true;
                    btnCopyOnline.Enabled= true;
                }
            }


                timerRefresh.Start();
            
        }

  


        private string ReadProfinetName() {
            string ret = "";
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
                Axis axis = ProgramData.Progetto.GetAxisSelected();
                if (connected && axis != null) { 
                ret = ProgramData.ComandiComunicazione.ReadProfinetName(axis);
                }
            return ret;
        }

        /// <summary>
        /// busyWriting is set only for the duration of the call. The method returns true when the
        /// write is skipped because there is no connection or no axis.
        /// </summary>
        private bool WriteProfinetName(string name) {
            busyWriting = true;
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            bool ret = true;
            if (connected && axis != null) { 
                ret = ProgramData.ComandiComunicazione.WriteProfinetName(axis, name);
            }
            busyWriting = false;
            return ret;
        }

        /// <summary>
        /// Enter validates the online box and moves focus to the form.
        /// </summary>
        private void tbProfinetNameOnline_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                tbProfinetNameOnline.Validate();
                Focus();
            }
        }

        /// <summary>
        /// This only acts when the page is hosted inside a chfrmProject.
        /// </summary>
        private void btnCANexplorer_Click(object sender, EventArgs e) {
            if (ParentForm is chfrmProject project)
                project.SetFunctionPage(chfrmProject.PageType.CANexplorer, null);
        }

        /// <summary>
        /// The online box and the drive's ProfinetNameDriver are updated only when connected and a
        /// drive is selected.
        /// </summary>
        private void bntReadNomeProfinet_Click(object sender, EventArgs e) {
            bool connected = ProgramData.ComandiComunicazione.CheckConnected();
            Drive MyDrive = ProgramData.Progetto.GetDriveSelected();
            if (connected && MyDrive != null) {
                tbProfinetNameOnline.Text = ReadProfinetName();
                MyDrive.ProfinetNameDriver = tbProfinetNameOnline.Text;
            }
        }

        private void bntWriteNomeProfinet_Click(object sender, EventArgs e) {
              WriteProfinetName(tbProfinetNameOnline.Text);
        }


        /// <summary>
        /// While busyWriting is true, the timer leaves the offline box alone, so text being typed
        /// is not replaced. It is set on mouse enter and cleared on Leave after the text is saved
        /// to the project.
        /// </summary>
        bool busyWriting = false;
        private void tbProfinetNameOffline_MouseEnter(object sender, EventArgs e) {
            busyWriting = true;
        }

        private void tbProfinetNameOffline_Leave(object sender, EventArgs e) {
            Drive MyDrive = ProgramData.Progetto.GetDriveSelected();
            if (MyDrive != null)
                MyDrive.ProfinetNameProject = tbProfinetNameOffline.Text;
            busyWriting = false;
        }

        /// <summary>
        /// Enter is swallowed and focus is taken from the box, so the Leave handler stores the name
        /// in the project.
        /// </summary>
        private void tbProfinetNameOffline_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                e.SuppressKeyPress = true;
                ActiveControl = null;
            }
        }

        /// <summary>
        /// copyOffline is consumed and reset by the next timer tick.
        /// </summary>
        bool copyOffline = false;
        private void btnCopyOffline_Click(object sender, EventArgs e) {
            busyWriting = true;
            copyOffline = true;
        }

        /// <summary>
        /// This changes only the online box; nothing is sent to the drive until the write button is
        /// pressed.
        /// </summary>
        private void btnCopyOnline_Click(object sender, EventArgs e) {
            tbProfinetNameOnline.Text = tbProfinetNameOffline.Text;
        }
    }
}
