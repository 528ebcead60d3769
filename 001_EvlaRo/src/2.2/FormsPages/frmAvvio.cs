/*
 * A WinForms page that shows and edits an axis's start and homing parameters in two views: offline
 * values held in the project and online values on the connected device. A repeating timer re-reads
 * the selected axis and the connection state. When the axis changes it rebuilds the combo boxes,
 * then refreshes the register text boxes, the mode combos and the current-mode buttons. Combo and
 * button handlers write single registers straight to the offline or online side. SendPageData and
 * ReceivePageData copy the page's registers in bulk between the two sides, but only while the last
 * tick found a connection.
 */
#region

using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using EvlaRo._2._5.ControlliAusiliari;
using WelroBex;
using System.Diagnostics.CodeAnalysis;
using ToolsGARDENIA;

#endregion

namespace EvlaRo._2._2.FormsPages
{
    public partial class frmAvvio : RJBaseForm, ISendReciveDataForm
    {
        /// <summary>
        /// Axis the GUI was last built for; the tick compares it by reference with the project's
        /// selection to decide when InitGUI must run again.
        /// </summary>
        private Axis axisSelected;
        /// <summary>
        /// Connection state cached by the last tick. SendPageData, ReceivePageData and the
        /// start-to-offline copy button rely on it rather than querying the link again.
        /// </summary>
        private bool online;
        /// <summary>
        /// Raised for the duration of InitGUI's rebuild and lowered at its end.
        /// </summary>
        private bool updating;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerRefresh;
        private RJPanel rjPanel1;
        private RJLabel rjLabel9;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel2;
        private RJComboBox cbTipoAzzeramentoAvvioOffline;
        private RJComboBox cbTipoAzzeramento_Online;
        private ucRegisterTextBox ucRegisterRhpos_Online;
        private ucRegisterTextBox ucRegisterRhtimcoll_Online;
        private ucRegisterTextBox ucRegisterRhpos_Offline;
        private ucRegisterTextBox ucRegisterRhtimcoll_Offline;
        private ucRegisterTextBox ucRegisterRhcurcoll_Online;
        private ucRegisterTextBox ucRegisterRhcurcoll_Offline;
        private RJLabel rjLabel40;
        private ucRegisterTextBox ucRegisterRhofs_Online;
        private ucRegisterTextBox ucRegisterRhofs_Offline;
        private RJLabel rjLabel38;
        private ucRegisterTextBox ucRegisterRhmaxspc_Online;
        private ucRegisterTextBox ucRegisterRhmaxspc_Offline;
        private RJLabel rjLabel19;
        private RJLabel rjLabel36;
        private RJLabel rjLabel34;
        private RJLabel rjLabel15;
        private RJLabel rjLabel39;
        private ucRegisterTextBox ucRhacc_Online;
        private ucRegisterTextBox ucRstrthacc_Offline;
        private RJLabel rjLabel37;
        private RJLabel rjLabel20;
        private RJLabel rjLabel35;
        private ucRegisterTextBox ucRhvl_Online;
        private ucRegisterTextBox ucRstrthvl_Offline;
        private RJLabel rjLabel31;
        private RJLabel rjLabel22;
        private RJLabel rjLabel21;
        private RJLabel rjLabel47;
        private RJLabel rjLabel14;
        private RJLabel rjLabel23;
        private ucRegisterTextBox ucRhvh_Online;
        private ucRegisterTextBox ucRstrthvh_Offline;
        private RJLabel rjLabel24;
        private RJLabel rjLabel25;
        private GroupBox groupBox3;
        private RJLabel rjLabel44;
        private RJLabel rjLabel43;
        private RJLabel rjLabel30;
        private RJLabel rjLabel27;
        private ucRegisterTextBox ucRdecpro_Online;
        private ucRegisterTextBox ucRdecpro_Offline;
        private RJLabel rjLabel12;
        private RJLabel rjLabel13;
        private ucRegisterTextBox ucRdeceme_Online;
        private ucRegisterTextBox ucRdeceme_Offline;
        private RJLabel rjLabel16;
        private ucRegisterTextBox ucRdec_Online;
        private ucRegisterTextBox ucRstrtdec_Offline;
        private RJLabel rjLabel10;
        private RJLabel rjLabel17;
        private RJLabel rjLabel11;
        private ucRegisterTextBox ucRaccpro_Online;
        private ucRegisterTextBox ucRaccpro_Offline;
        private RJLabel rjLabel1;
        private RJLabel rjLabel8;
        private ucRegisterTextBox ucRacc_Online;
        private ucRegisterTextBox ucRstrtacc_Offline;
        private RJLabel rjLabel6;
        private RJLabel rjLabel7;
        private ucRegisterTextBox ucRvss_Online;
        private ucRegisterTextBox ucRstrtvss_Offline;
        private RJLabel rjLabel4;
        private RJLabel rjLabel5;
        private ucRegisterTextBox ucRvel_Online;
        private ucRegisterTextBox ucRstrtvel_Offline;
        private RJLabel rjLabel3;
        private RJLabel rjLabel42;
        private RJLabel rjLabel41;
        private RJLabel rjLabel2;
        private GroupBox groupBox6;
        private RJButton btnCorrenteBoost_Offline;
        private RJButton btnCorrenteRidotta_Offline;
        private RJButton btnCorrenteNominale_Offline;
        private RJLabel rjLabel33;
        private RJLabel rjLabel32;
        private RJLabel rjLabel28;
        private RJComboBox cbTipoAzzeramentoAvvioOnline;
        private RJLabel rjLabel29;
        private RJLabel rjLabel26;
        private RJLabel rjLabel18;
        private RJLabel rjLabel45;
        private RJButton btnCorrenteBoost_Online;
        private RJButton btnCorrenteRidotta_Online;
        private RJButton btnCorrenteNominale_Online;
        private RJLabel rjLabel52;
        private RJLabel rjLabel53;
        private ucRegisterTextBox ucRstrtdec_Online;
        private ucRegisterTextBox ucRstrtacc_Online;
        private ucRegisterTextBox ucRstrtvss_Online;
        private ucRegisterTextBox ucRstrtvel_Online;
        private RJLabel rjLabel46;
        private ucRegisterTextBox ucRstrthacc_Online;
        private ucRegisterTextBox ucRstrthvl_Online;
        private ucRegisterTextBox ucRstrthvh_Online;
        private RJButton btnCopyMovmentOnlineToOffline;
        private RJButton btnCopyMovmentOnlineToStart;
        private RJButton btnCopyCurrentOnlineToOffline;
        private RJButton btnCopyHomeOnlineToOffline;
        private RJButton btnCopyHomeOnlineToStart;
        private GroupBox groupBox1;
        private RJComboBox cbModoAvvio_Online;
        private RJComboBox cbModoAvvio_Offline;
        private RJButton btnCopyMovmentStartOnlineToOffline;
        private RJButton btnCopyHomeStartOnlineToOffline;
        private RJButton btnCopyStartModeOnlineToOffline;
        private RJButton btnCopyTipoAzzeramentoOnlineToOnlineStart;
        private RJButton btnCopyTipoAzzeramentoOnlineStartToOffline;
        private RJLabel rjLabel48;
        private RJLabel rjLabel49;
        private TableLayoutPanel tableLayoutPanel1;
        private RJButton btnCopyStartModeOfflineToOnline;
        private RJButton btnCopyHomeStartOnlineToOnline;
        private RJButton btnCopyMovmentStartOnlineToOnline;
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar1;

        #region FormBaseMethods

        /// <summary>
        /// Calls the tick handler directly so the page can fill itself before the first timer
        /// interval. If the form is not visible yet, the guard returns at once and the timer's
        /// running state is left as the designer set it.
        /// </summary>
        public frmAvvio()
        {
            InitializeComponent();
            timerRefresh_Tick(null, null);
        }

        /// <summary>
        /// Binds every register text box to its register name and refills the home-mode and
        /// start-mode combos with key/value pairs. When no axis is selected, nothing is bound and
        /// only the updating flag is toggled.
        /// </summary>
        private void InitGUI()
        {
            updating = true;
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis is not null)
            {
                // Gives the axis a motor object when it has none, so later code that reads the
                // motor does not meet null.
                axis.Motore ??= new Motore();

                // Each row binds up to three boxes: the online working register (e.g. Rvel), the
                // offline start register (Rstrtvel) and the online start register (same name,
                // online side). Each box's UseOnlineValue setting decides which side it shows.
                ucRvel_Online.RegisterName = "Rvel"; ucRstrtvel_Offline.RegisterName = "Rstrtvel"; ucRstrtvel_Online.RegisterName = "Rstrtvel";
                ucRvss_Online.RegisterName = "Rvss"; ucRstrtvss_Offline.RegisterName = "Rstrtvss"; ucRstrtvss_Online.RegisterName = "Rstrtvss";
                ucRacc_Online.RegisterName = "Racc"; ucRstrtacc_Offline.RegisterName = "Rstrtacc"; ucRstrtacc_Online.RegisterName = "Rstrtacc";
                ucRaccpro_Offline.RegisterName = "Raccpro"; ucRaccpro_Online.RegisterName = "Raccpro"; ucRdec_Online.RegisterName = "Rdec";
                ucRstrtdec_Offline.RegisterName = "Rstrtdec"; ucRstrtdec_Online.RegisterName = "Rstrtdec"; ucRdecpro_Online.RegisterName = "Rdecpro";
                ucRdecpro_Offline.RegisterName = "Rdecpro"; ucRdeceme_Online.RegisterName = "Rdeceme"; ucRdeceme_Offline.RegisterName = "Rdeceme";

                // Homing rows follow the same pattern: working homing register online,
                // start-homing register offline and online.
                ucRhvh_Online.RegisterName = "Rhvh"; ucRstrthvh_Offline.RegisterName = "Rstrthvh"; ucRstrthvh_Online.RegisterName = "Rstrthvh";
                ucRhvl_Online.RegisterName = "Rhvl"; ucRstrthvl_Offline.RegisterName = "Rstrthvl"; ucRstrthvl_Online.RegisterName = "Rstrthvl";
                ucRhacc_Online.RegisterName = "Rhacc"; ucRstrthacc_Offline.RegisterName = "Rstrthacc"; ucRstrthacc_Online.RegisterName = "Rstrthacc";

                // These homing registers have no start counterpart, so the online and offline
                // boxes share one name.
                ucRegisterRhmaxspc_Online.RegisterName = "Rhmaxspc"; ucRegisterRhmaxspc_Offline.RegisterName = "Rhmaxspc";
                ucRegisterRhofs_Online.RegisterName = "Rhofs"; ucRegisterRhofs_Offline.RegisterName = "Rhofs";
                ucRegisterRhcurcoll_Online.RegisterName = "Rhcurcoll"; ucRegisterRhcurcoll_Offline.RegisterName = "Rhcurcoll";
                ucRegisterRhtimcoll_Online.RegisterName = "Rhtimcoll"; ucRegisterRhtimcoll_Offline.RegisterName = "Rhtimcoll";
                ucRegisterRhpos_Online.RegisterName = "Rhpos"; ucRegisterRhpos_Offline.RegisterName = "Rhpos";

                // Combo azzeramento avvio
                cbTipoAzzeramentoAvvioOffline.Tag = "Rstrthmode";
                // Items are cleared before refilling, so switching axes rebuilds the lists instead
                // of appending duplicates.
                cbTipoAzzeramentoAvvioOffline.Items.Clear();
                cbTipoAzzeramentoAvvioOffline.ValueMember = "Key";
                cbTipoAzzeramentoAvvioOffline.DisplayMember = "Value";
                cbTipoAzzeramentoAvvioOnline.Tag = "Rstrthmode";
                cbTipoAzzeramentoAvvioOnline.Items.Clear();
                cbTipoAzzeramentoAvvioOnline.ValueMember = "Key";
                cbTipoAzzeramentoAvvioOnline.DisplayMember = "Value";

                // Combo azzeramento online
                cbTipoAzzeramento_Online.Tag = "Rhmode";
                cbTipoAzzeramento_Online.Items.Clear();
                cbTipoAzzeramento_Online.ValueMember = "Key";
                cbTipoAzzeramento_Online.DisplayMember = "Value";

                // Enum.GetValues returns members in ascending underlying-value order. The <= test
                // therefore keeps Sul_Posto and every member numerically below it and drops any
                // above.
                foreach (AxisHomeDefinition.EnumHomeModes val in Enum.GetValues<AxisHomeDefinition.EnumHomeModes>())
                {
                    if (val <= AxisHomeDefinition.EnumHomeModes.Sul_Posto)
                    {
                        string desc = AxisHomeDefinition.GetHomingDescription(val);
                        // The same pair instance is added to all three combos, so each shows
                        // identical entries whose key is the enum member.
                        KeyValuePair<AxisHomeDefinition.EnumHomeModes, string> item = new(val, desc);
                        cbTipoAzzeramentoAvvioOffline.Items.Add(item);
                        cbTipoAzzeramentoAvvioOnline.Items.Add(item);
                        cbTipoAzzeramento_Online.Items.Add(item);
                    }
                }
                cbModoAvvio_Offline.Tag = "Rstrtmode";
                cbModoAvvio_Offline.Items.Clear();
                cbModoAvvio_Offline.ValueMember = "Key";
                cbModoAvvio_Offline.DisplayMember = "Value";

                cbModoAvvio_Online.Tag = "Rstrtmode";
                cbModoAvvio_Online.Items.Clear();
                cbModoAvvio_Online.ValueMember = "Key";
                cbModoAvvio_Online.DisplayMember = "Value";

                // Every start mode is listed, with no filter, in both start-mode combos.
                foreach (AxisStartModeDefinition.EnumStartModes val in Enum.GetValues<AxisStartModeDefinition.EnumStartModes>())
                {
                    string desc = AxisStartModeDefinition.GetStartModeDescription(val);
                    KeyValuePair<AxisStartModeDefinition.EnumStartModes, string> item = new(val, desc);
                    cbModoAvvio_Offline.Items.Add(item);
                    cbModoAvvio_Online.Items.Add(item);
                }
            }

            updating = false;
        }

        /// <summary>
        /// Periodic refresh of the whole page. The timer is stopped while the work runs, so a slow
        /// pass (the SYNC communication calls) cannot overlap the next tick, and it is restarted at
        /// the end.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (DesignMode || IsDisposed || Disposing || !Visible) return;
            timerRefresh.Stop();
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            // The GUI is rebuilt on first use or whenever the project's selected axis is a
            // different object. axisSelected is assigned after InitGUI, which reads the selection
            // itself.
            if (axisSelected is null || axisSelected != axis)
            {
                InitGUI();
                axisSelected = axis;
            }
            online = ProgramData.ComandiComunicazione.CheckConnected();
            if (axisSelected is not null)
            {
                // Boxes that show offline values refresh on every tick. Boxes marked
                // UseOnlineValue refresh only while connected, so they keep their last value when
                // the link is down.
                foreach (ucRegisterTextBox rtb in this.GetAllControlsOfType<ucRegisterTextBox>())
                {
                    if (!rtb.UseOnlineValue || online) rtb.RefreshValue();
                }

                // Azzeramento
                Register? rmodeOnline = axisSelected.GetRegister("Rhmode", true);
                // No combo is overwritten while it is the active control, so a selection the user
                // is making is not replaced mid-edit. The write handlers check the same condition,
                // so a selection made here in code does not write back to the device.
                if (online && rmodeOnline is not null && ActiveControl != cbTipoAzzeramento_Online)
                {
                    // Enum.TryParse accepts the numeric text of the register value. If parsing
                    // fails, rmode keeps the enum's default (zero) and that entry is selected.
                    Enum.TryParse(rmodeOnline.Online.Value.ToString(), out AxisHomeDefinition.EnumHomeModes rmode);
                    cbTipoAzzeramento_Online.SelectComboBoxKvByEnum(rmode);
                }
                cbTipoAzzeramento_Online.Enabled = online;

                Register? rmodeAvvio = axisSelected.GetRegister("Rstrthmode", true);
                if (rmodeAvvio is not null)
                {
                    if (ActiveControl != cbTipoAzzeramentoAvvioOffline)
                    {
                        // The offline start-homing combo is refreshed whether connected or not,
                        // because its value comes from the project.
                        Enum.TryParse(rmodeAvvio.Offline.Value.ToString(), out AxisHomeDefinition.EnumHomeModes rmode);
                        cbTipoAzzeramentoAvvioOffline.SelectComboBoxKvByEnum(rmode);
                    }
                    if (ActiveControl != cbTipoAzzeramentoAvvioOnline)
                    {
                        // The online start-homing combo is refreshed from the online value even
                        // when disconnected; only its Enabled state follows the connection.
                        Enum.TryParse(rmodeAvvio.Online.Value.ToString(), out AxisHomeDefinition.EnumHomeModes rmode);
                        cbTipoAzzeramentoAvvioOnline.SelectComboBoxKvByEnum(rmode);
                    }
                }
                cbTipoAzzeramentoAvvioOnline.Enabled = online;

                // Avvio
                Register? rtmodeAvvio = axisSelected.GetRegister("Rstrtmode", true);
                if (rtmodeAvvio is not null)
                {
                    if (ActiveControl != cbModoAvvio_Offline)
                    {
                        // Unlike the homing combos, start mode is converted with a direct cast.
                        // The decimal-to-int step drops any fraction (e.g. 2.7 becomes 2).
                        AxisStartModeDefinition.EnumStartModes val = (AxisStartModeDefinition.EnumStartModes)(int)rtmodeAvvio.Offline.Value;
                        cbModoAvvio_Offline.SelectComboBoxKvByEnum(val);
                    }
                    if (online && ActiveControl != cbModoAvvio_Online)
                    {
                        AxisStartModeDefinition.EnumStartModes val = (AxisStartModeDefinition.EnumStartModes)(int)rtmodeAvvio.Online.Value;
                        cbModoAvvio_Online.SelectComboBoxKvByEnum(val);
                    }
                }
                cbModoAvvio_Online.Enabled = online;

                // Corrente
                Register? rcurmode = axisSelected.GetRegister("Rcurmode", true);
                if (rcurmode is not null)
                {
                    decimal rcurmodeOffline = rcurmode.Offline.Value;
                    // Offline current buttons are always enabled. The online set is enabled only
                    // while connected.
                    SetCurrentButtonColor(rcurmodeOffline, btnCorrenteNominale_Offline, btnCorrenteRidotta_Offline, btnCorrenteBoost_Offline, true);
                    decimal rcurmodeOnline = rcurmode.Online.Value;
                    SetCurrentButtonColor(rcurmodeOnline, btnCorrenteNominale_Online, btnCorrenteRidotta_Online, btnCorrenteBoost_Online, online);
                }
            }

            timerRefresh.Start();
        }

        /// <summary>
        /// Highlights the button matching the current mode: 1 is reduced (orange), 2 is nominal
        /// (green), 3 is boost (red), 0 leaves all white. The click handlers write these same
        /// codes. Any other value leaves the colours as they were, but Enabled is still applied.
        /// </summary>
        private void SetCurrentButtonColor(decimal currentModeValue, RJButton btnNominale, RJButton btnRidotta, RJButton btnBoost, bool enabled)
        {
            switch (currentModeValue)
            {
                case 0: btnNominale.IconColor = Color.White; btnRidotta.IconColor = Color.White; btnBoost.IconColor = Color.White; break;
                case 1: btnNominale.IconColor = Color.White; btnRidotta.IconColor = ucLed.GetLedColor(ucLed.LedColors.ORANGE); btnBoost.IconColor = Color.White; break;
                case 2: btnNominale.IconColor = ucLed.GetLedColor(ucLed.LedColors.GREEN); btnRidotta.IconColor = Color.White; btnBoost.IconColor = Color.White; break;
                case 3: btnNominale.IconColor = Color.White; btnRidotta.IconColor = Color.White; btnBoost.IconColor = ucLed.GetLedColor(ucLed.LedColors.RED); break;
            }
            btnNominale.Enabled = enabled;
            btnRidotta.Enabled = enabled;
            btnBoost.Enabled = enabled;
        }
        #endregion

        /// <summary>
        /// Pushes the page's offline values to the device. It does nothing unless the last tick saw
        /// a connection and an axis is selected.
        /// </summary>
        public void SendPageData()
        {
            if (!online) return;
            if (axisSelected is not null)
            {
                // The three mode registers have no text box, so they are copied explicitly before
                // the loop.
                ComandiAxisExtension.CopyOfflineToOnlineSYNC(axisSelected, "Rstrtmode");
                ComandiAxisExtension.CopyOfflineToOnlineSYNC(axisSelected, "Rstrthmode");
                ComandiAxisExtension.CopyOfflineToOnlineSYNC(axisSelected, "Rcurmode");
                foreach (ucRegisterTextBox rtb in this.GetAllControlsOfType<ucRegisterTextBox>())
                {
                    // Only boxes bound to a register and showing offline values take part. A
                    // register that cannot be found or has no offline value is skipped, not
                    // treated as an error.
                    if (rtb.RegisterName != "" && !rtb.UseOnlineValue)
                    {
                        // Scrivo i parametri visibili...
                        decimal? val = axisSelected.GetRegister(rtb.RegisterName, false)?.GetOfflineValue();
                        if (val is not null)
                        {
                            Register? r = axisSelected.GetRegister(rtb.RegisterName, false);
                            if (r is null) continue;
                            // The flag passed here is true. ReceivePageData passes false for the
                            // opposite direction.
                            r.WriteValue(val.Value, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of SendPageData: it pulls the mode registers and the online-side boxes' values
        /// from the device. It runs only while connected with an axis selected.
        /// </summary>
        public void ReceivePageData()
        {
            if (!online) return;
            if (axisSelected is not null)
            {
                ComandiAxisExtension.CopyOnlineToOfflineSYNC(axisSelected, "Rstrtmode");
                ComandiAxisExtension.CopyOnlineToOfflineSYNC(axisSelected, "Rstrthmode");
                ComandiAxisExtension.CopyOnlineToOfflineSYNC(axisSelected, "Rcurmode");
                foreach (ucRegisterTextBox rtb in this.GetAllControlsOfType<ucRegisterTextBox>())
                {
                    // Here only boxes showing online values are used, each bound to a register
                    // name.
                    if (rtb.RegisterName != "" && rtb.UseOnlineValue)
                    {
                        // Scrivo i parametri visibili...
                        decimal? val = axisSelected.GetRegister(rtb.RegisterName, false)?.GetOnlineValue();
                        if (val is not null)
                        {
                            Register? r = axisSelected.GetRegister(rtb.RegisterName, false);
                            if (r is null) continue;
                            r.WriteValue(val.Value, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Offline click handlers change only the project value (2 is nominal). The button colours
        /// catch up on the next tick.
        /// </summary>
        private void btnCorrenteNominale_Offline_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOffline("Rcurmode", 2);
        }

        private void btnCorrenteRidotta_Offline_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOffline("Rcurmode", 1);
        }

        private void btnCorrenteBoost_Offline_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOffline("Rcurmode", 3);
        }

        /// <summary>
        /// Online handlers write to the device synchronously with the same codes as the offline
        /// handlers. They do nothing when no axis is selected.
        /// </summary>
        private void btnCorrenteNominale_Online_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 2);
        }

        private void btnCorrenteRidotta_Online_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 1);
        }

        private void btnCorrenteBoost_Online_Click(object sender, EventArgs e)
        {
            axisSelected?.WriteRegisterOnlineSYNC("Rcurmode", 3);
        }

        /// <summary>
        /// Writes only when the user changed the combo, that is, while it has focus. Selections set
        /// by the tick happen while another control is active and are ignored.
        /// </summary>
        private void cbModoAvvio_Online_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbModoAvvio_Online)
            {
                // The selected pair's enum key is cast to its integer value, the same number the
                // tick reads back from the register.
                int val = (int)cbModoAvvio_Online.GetComboBoxKvAs<AxisStartModeDefinition.EnumStartModes>();
                axisSelected?.WriteRegisterOnlineSYNC("Rstrtmode", val);
            }
        }

        private void cbModoAvvio_Offline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbModoAvvio_Offline)
            {
                int val = (int)cbModoAvvio_Offline.GetComboBoxKvAs<AxisStartModeDefinition.EnumStartModes>();
                axisSelected?.WriteRegisterOffline("Rstrtmode", val);
            }
        }

        /// <summary>
        /// Same pattern for the working home mode, which has only an online combo.
        /// </summary>
        private void cbTipoAzzeramento_Online_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTipoAzzeramento_Online)
            {
                int val = (int)cbTipoAzzeramento_Online.GetComboBoxKvAs<AxisHomeDefinition.EnumHomeModes>();
                axisSelected?.WriteRegisterOnlineSYNC("Rhmode", val);
            }
        }

        /// <summary>
        /// Start-homing mode as chosen in the online combo, written to the device.
        /// </summary>
        private void cbTipoAzzeramentoAvvioOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTipoAzzeramentoAvvioOnline)
            {
                int val = (int)cbTipoAzzeramentoAvvioOnline.GetComboBoxKvAs<AxisHomeDefinition.EnumHomeModes>();
                axisSelected?.WriteRegisterOnlineSYNC("Rstrthmode", val);
            }
        }

        /// <summary>
        /// Start-homing mode as chosen in the offline combo, stored in the project only.
        /// </summary>
        private void cbTipoAzzeramentoAvvioOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == cbTipoAzzeramentoAvvioOffline)
            {
                int val = (int)cbTipoAzzeramentoAvvioOffline.GetComboBoxKvAs<AxisHomeDefinition.EnumHomeModes>();
                axisSelected?.WriteRegisterOffline("Rstrthmode", val);
            }
        }

        /// <summary>
        /// Copies the working motion values on the device into their start counterparts on the
        /// device. It checks the connection live instead of using the cached flag.
        /// </summary>
        private void btnCopyMovmentOnlineToStart_Click(object sender, EventArgs e)
        {
            if (!ProgramData.ComandiComunicazione.CheckConnected() || axisSelected is null) return;
            // Each read/write pair stands alone: a failed read (null) skips only that parameter,
            // and the remaining ones are still copied.
            decimal? val = ComandiAxisExtension.ReadRegisterOnlineSYNC(axisSelected, "Rvel");
            if (val is not null) axisSelected.WriteRegisterOnlineSYNC("Rstrtvel", val.Value);
            val = ComandiAxisExtension.ReadRegisterOnlineSYNC(axisSelected, "Rvss");
            if (val is not null) axisSelected.WriteRegisterOnlineSYNC("Rstrtvss", val.Value);
            val = ComandiAxisExtension.ReadRegisterOnlineSYNC(axisSelected, "Racc");
            if (val is not null) axisSelected.WriteRegisterOnlineSYNC("Rstrtacc", val.Value);
            val = ComandiAxisExtension.ReadRegisterOnlineSYNC(axisSelected, "Rdec");
            if (val is not null) axisSelected.WriteRegisterOnlineSYNC("Rstrtdec", val.Value);
        }

        /// <summary>
        /// Copies the four start-motion registers from the device into the project. It relies on
        /// the connection state cached by the last tick.
        /// </summary>
        private void btnCopyMovmentStartOnlineToOffline_Click(object sender, EventArgs e)
        {
            if (!online || axisSelected is null) return;
            axisSelected.CopyOnlineToOfflineSYNC("Rstrtvel");
            axisSelected.CopyOnlineToOfflineSYNC("Rstrtvss");
            axisSelected.CopyOnlineToOfflineSYNC("Rstrtacc");
            axisSelected.CopyOnlineToOfflineSYNC("Rstrtdec");
        }
    }
}
