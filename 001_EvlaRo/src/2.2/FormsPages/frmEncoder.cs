/*
 * Drives a page that shows and edits the motor feedback selection and the encoder data of the
 * currently selected axis, with the offline project values and the online drive values side by
 * side. A 250 ms timer polls the selected axis, rebuilds the page through InitGUI when the axis
 * changes, and keeps both feedback combo boxes and the two embedded encoder user controls in step
 * with the feedback register. selectButtonGroup swaps in the user controls and name fields for the
 * chosen encoder type. The updating flag is raised around programmatic changes so the timer and
 * the text-change handler ignore them. The send, receive, save and open methods of the page
 * interfaces all go through the feedback register and the offline encoder control.
 */
using RJCodeUI_M1;
using RJCodeUI_M1.RJForms;
using RJCodeUI_M1.Settings;
using EvlaRo._2._3.ControlliAusiliari;
using EvlaRo._2._5.ControlliAusiliari;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using System.Windows.Forms;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;

namespace EvlaRo._2._2.FormsPages;

public partial class frmEncoder : RJBaseForm, ISendReciveDataForm, ISaveOpenDataForm
{
    /// <summary>
    /// Axis the page was last built for; each tick compares it with the project's selected axis to
    /// decide whether InitGUI must run again.
    /// </summary>
    Axis? axisSelected;
    /// <summary>
    /// Motor feedback register "Rencmotfbk", fetched again from the selected axis on every tick;
    /// its value decides which encoder group is shown. When it is null, readers fall back to 0 or
    /// skip the write.
    /// </summary>
    Register? RENCMOTFBK;
    /// <summary>
    /// Offline-side encoder user control, created by selectButtonGroup and replaced on every group
    /// selection.
    /// </summary>
    IUserControlForRegister? ucEncOffline;
    /// <summary>
    /// Online-side counterpart of ucEncOffline, created and replaced at the same time.
    /// </summary>
    IUserControlForRegister? ucEncOnline;
    /// <summary>
    /// Encoder type last selected; its integer value is used as the index into
    /// axisSelected.EncodersList.
    /// </summary>
    EnumEncoderType encTypeSelected;
    /// <summary>
    /// Raised while the page itself changes controls, so timerRefresh_Tick and tbEncoder_Changed
    /// return early instead of reacting to those changes.
    /// </summary>
    bool updating = false;
    public frmEncoder()
    {
        InitializeComponent();
    }


    #region ***** public  methods *****************************************************************

    /// <summary>
    /// Proposes a default file name built from the manufacturer and name boxes, e.g. "ABC" and "E1"
    /// give "Encoder-ABC-E1". It returns true only when the dialog is confirmed and the file is
    /// written.
    /// </summary>
    public bool SaveToFile(System.Windows.Forms.SaveFileDialog sfd)
    {
        sfd.Filter = "Encoder xml|*.xml";
        sfd.FileName = $"Encoder-{tbFornitoreEncoder.Text}-{tbNomeEncoder.Text}";

        if (sfd.ShowDialog() == DialogResult.OK)
        {
            Encoder encoder = new Encoder();
            encoder.Manufacturer = tbFornitoreEncoder.Text;
            encoder.Name = tbNomeEncoder.Text;
            encoder.Description = tbDescrizioneEncoder.Text;
            if (ucEncOffline != null)
            {
                // The register list starts from the offline control's registers, and the feedback
                // register is appended after them so a later OpenFromFile can check the file
                // against the active encoder type.
                encoder.Registers = ucEncOffline.GetRegisters();
            }
            if (RENCMOTFBK != null)
            {
                encoder.Registers.Add(RENCMOTFBK);
            }
            EncoderParser.ScriviFileEncoder(sfd.FileName, encoder);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Loads an encoder file, checks that its feedback value suits the selected encoder type, and
    /// then copies its identity and registers onto the selected axis as offline values.
    /// </summary>
    public void OpenFromFile(System.Windows.Forms.OpenFileDialog ofd)
    {
        ofd.RestoreDirectory = true;
        ofd.InitialDirectory =
            System.IO.Path.Combine(Application.StartupPath, @"XMLFiles/ENCODERS/");
        ofd.Filter = "Encoder xml|*.xml";
        if (ofd.ShowDialog() == DialogResult.OK)
        {
            Encoder? encoder = EncoderParser.LeggiFileEncoder(ofd.FileName);
            if (axisSelected != null && encoder != null)
            {
                // Finds the file's feedback register by the name of this axis's feedback register.
                // Without it nothing is applied.
                Register? r = encoder.Registers.FirstOrDefault(r => r.Name == RENCMOTFBK?.Name);
                if (r != null)
                {
                    Decimal value = r.GetOfflineValue();
                    // Feedback values 0, 1 and 2 count as compatible with the incremental types,
                    // and value 3 counts as compatible with the absolute type.
                    bool abilitataAS1123 = value == Decimal.Zero || value == Decimal.One || value == new decimal(2);
                    bool abilitataAS1053 = value == new decimal(3);
                    // Example: a file whose feedback value is 3, loaded while INC_2048_SQUARE is
                    // selected, leaves abilitataAS1123 false, so an error is shown and nothing is
                    // applied.
                    if (encTypeSelected == EnumEncoderType.ABS_2048_MULTI
                        && !abilitataAS1053
                        || encTypeSelected == EnumEncoderType.INC_1024_SQUARE
                        && !abilitataAS1123
                        || encTypeSelected == EnumEncoderType.INC_2048_SQUARE
                        && !abilitataAS1123
                        || encTypeSelected == EnumEncoderType.INC_4096_SQUARE
                        && !abilitataAS1123)
                    {
                        RJCodeUI_M1.RJMessageBox.ShowError(ResourceTranslation.EncoderNonCompatibleSulloConLaTipologiaAttiva);
                        return;
                    }

                    // The enum's numeric value is compared with the axis's offline feedback value.
                    // The user is asked about the change only when they differ.
                    if (((Decimal)encTypeSelected != RENCMOTFBK?.GetOfflineValue())
                        && RJCodeUI_M1.RJMessageBox.ShowYesNo(ResourceTranslation.CambiareIlFeedbackMotorePerLAsse + "?") == DialogResult.Yes)
                    {
                        RENCMOTFBK?.WriteValueOffline((Decimal)encTypeSelected);
                    }




                    // Keeps the three TextChanged events below from reaching tbEncoder_Changed,
                    // which would otherwise overwrite the EncodersList entry just copied from the
                    // file.
                    updating = true;
                    axisSelected.EncodersList[(int)encTypeSelected].Code = encoder.Code;
                    axisSelected.EncodersList[(int)encTypeSelected].Manufacturer = encoder.Manufacturer;
                    axisSelected.EncodersList[(int)encTypeSelected].Name = encoder.Name;
                    axisSelected.EncodersList[(int)encTypeSelected].Description = encoder.Description;
                    tbFornitoreEncoder.Text = encoder.Manufacturer;
                    tbNomeEncoder.Text = encoder.Name;
                    tbDescrizioneEncoder.Text = encoder.Description;
                    // Every register except the feedback one is written into the axis's offline
                    // value.
                    foreach (var reg in encoder.Registers)
                    {
                        if (reg.Name != RENCMOTFBK?.Name)
                        {
                            // The file's register names are mapped to the selected encoder's
                            // registers by replacing "1". For example, with INC_2048_SQUARE,
                            // "Renc1code" becomes "Renc2code".
                            if (reg.Name.Contains("1"))
                            {
                                if (encTypeSelected == EnumEncoderType.INC_1024_SQUARE)
                                {
                                    reg.Name = reg.Name.Replace("1", "1");
                                }
                                if (encTypeSelected == EnumEncoderType.INC_2048_SQUARE)
                                {
                                    reg.Name = reg.Name.Replace("1", "2");
                                }
                                if (encTypeSelected == EnumEncoderType.INC_4096_SQUARE)
                                {
                                    reg.Name = reg.Name.Replace("1", "3");
                                }
                            }
                            // Registers the axis does not have come back null and are skipped.
                            Register? r1 = axisSelected.GetRegister(reg.Name);
                            r1?.WriteValueOffline(reg.Offline.Value);
                        }
                    }
                    updating = false;
                }
            }
        }
    }


    /// <summary>
    /// Clearing ActiveControl moves focus off the combo boxes, so the next tick resyncs both of
    /// them. The feedback register is flagged for download, and the offline control sends its own
    /// registers.
    /// </summary>
    public void SendPageData()
    {
        ActiveControl = null;
        if (RENCMOTFBK != null)
            RENCMOTFBK.Offline.DownloadRequest = true;


        ucEncOffline?.SendRegistersToDrive();
    }

    /// <summary>
    /// Mirrors SendPageData, but flags the feedback register for upload and asks the offline
    /// control to receive its registers from the drive.
    /// </summary>
    public void ReceivePageData()
    {
        ActiveControl = null;
        if (RENCMOTFBK != null)
            RENCMOTFBK.Online.UploadRequest = true;
        ucEncOffline?.ReceiveRegistersFromDrive();
    }

    #endregion

    #region ***** private methods *****************************************************************

    /// <summary>
    /// Rebuilds the buttons and combo items from the drive preset's encoder capabilities for slots
    /// 1 to 3, then selects the group matching the feedback register. It runs under updating so the
    /// selections it makes are not treated as user edits.
    /// </summary>
    private void InitGUI()
    {
        updating = true;
        btnGroupEncoder1.Visible = false;
        btnGroupEncoder2.Visible = false;
        btnGroupEncoder3.Visible = false;

        // The Data strings are matched against feedback register values, both by the timer's
        // ChooseComboBoxItemByData and by the combo handlers through ParseDecimal.
        MotorFeedBack fd1 = new MotorFeedBack { Label = ResourceTranslation.ENCODERINCREMENTALE1, Data = "0" };
        MotorFeedBack fd2 = new MotorFeedBack { Label = ResourceTranslation.ENCODERINCREMENTALE2, Data = "1" };
        MotorFeedBack fd3 = new MotorFeedBack { Label = ResourceTranslation.ENCODERINCREMENTALE3, Data = "2" };
        MotorFeedBack fd4 = new MotorFeedBack { Label = ResourceTranslation.ENCODERASSOLUTO, Data = "3" };

        Drive? drive = ProgramData.Progetto?.GetDriveSelected();
        EnumDriveMotorType motorType = drive.PresetDrive.DriveMotorType;
        EnumDriveFamily driveFamily = drive.PresetDrive.Family;

        EnumEncoderCapability cap1 = GetEncoder(motorType, driveFamily, 1);
        EnumEncoderCapability cap2 = GetEncoder(motorType, driveFamily, 2);
        EnumEncoderCapability cap3 = GetEncoder(motorType, driveFamily, 3);

        cbFeedBackMotoreOnline.Items.Clear();
        cbFeedBackMotoreOffline.Items.Clear();


        if (cap1 != EnumEncoderCapability.NONE)
        {
            btnGroupEncoder1.Visible = true;
            cbFeedBackMotoreOnline.Items.Add(fd1);
            cbFeedBackMotoreOffline.Items.Add(fd1);

        }
        if (cap2 != EnumEncoderCapability.NONE)
        {
            btnGroupEncoder2.Visible = true;
            cbFeedBackMotoreOnline.Items.Add(fd2);
            cbFeedBackMotoreOffline.Items.Add(fd2);
        }

        // The absolute group and its combo entry appear when any of the three slots reports BOTH
        // or ABS.
        if (cap1 == EnumEncoderCapability.BOTH
            || cap2 == EnumEncoderCapability.BOTH
            || cap3 == EnumEncoderCapability.BOTH
            || cap1 == EnumEncoderCapability.ABS
            || cap2 == EnumEncoderCapability.ABS
            || cap3 == EnumEncoderCapability.ABS)
        {
            btnGroupEncoder3.Visible = true;
            cbFeedBackMotoreOnline.Items.Add(fd4);
            cbFeedBackMotoreOffline.Items.Add(fd4);
        }



        bool connected = ProgramData.ComandiComunicazione.CheckConnected();
        // The value is read from the online side when connected and from the offline side
        // otherwise, the same way the timer passes true or false to GetValue. A value of 0 selects
        // encoder 1, 1 selects encoder 2, and 3 selects the absolute group.
        Decimal value = RENCMOTFBK != null ? RENCMOTFBK.GetValue(connected) : 0;
        if (value == 0)
        {
            selectENC1_INC1();
        }
        if (value == 1)
        {
            selectENC2_INC2();
        }
        if (value == 3)
        {
            selectENC3_ABS();
        }
        updating = false;
    }

    /// <summary>
    /// Runs every 250 ms and is the page's only link to the project's current axis and connection
    /// state.
    /// </summary>
    private void timerRefresh_Tick(object sender, EventArgs e)
    {
        Axis? axis = ProgramData.Progetto?.GetAxisSelected();

        // Skips the tick while the form is hidden, disposing, being designed, or in a programmatic
        // update, and when no axis is selected.
        if (DesignMode || IsDisposed || Disposing || !Visible || updating || axis == null)
        {
            return;
        }
        // Assigned before InitGUI runs, so the rebuild reads the feedback register of the newly
        // selected axis.
        RENCMOTFBK = axis?.GetRegister("Rencmotfbk", true);

        // Rebuilds only when the selected axis changes. On the first tick axisSelected is null, so
        // the page is built then.
        if (axisSelected == null || axisSelected != axis)
        {
            InitGUI();
        }
        axisSelected = axis;


        bool connected = ProgramData.ComandiComunicazione.CheckConnected();
        cbFeedBackMotoreOnline.Enabled = connected;
        // A combo box the user is working in is not overwritten. The offline combo shows the
        // offline feedback value and the online combo shows the online one.
        if (ActiveControl != cbFeedBackMotoreOffline)
        {

            int value = RENCMOTFBK != null ? (int)RENCMOTFBK.GetValue(false) : 0;

            ToolsComboBox.ChooseComboBoxItemByData(cbFeedBackMotoreOffline, value.ToString());
        }
        if (ActiveControl != cbFeedBackMotoreOnline)
        {
            Decimal ffb = RENCMOTFBK != null ? RENCMOTFBK.GetValue(true) : 0;
            ToolsComboBox.ChooseComboBoxItemByData(cbFeedBackMotoreOnline, ffb.ToString());
        }
        // The user controls are created hidden by selectButtonGroup. They are shown only here,
        // after their first refresh, and the online one is enabled only while connected.
        if (ucEncOffline != null)
        {
            ucEncOffline.RefreshValues();
            ucEncOffline.Visible = true;
        }
        if (ucEncOnline != null)
        {
            ucEncOnline.RefreshValues();
            ucEncOnline.Visible = true;
            ucEncOnline.Enabled = connected;
        }
    }


    /// <summary>
    /// Marks the chosen button with RJColors.Confirm and the others with RJColors.Deactive,
    /// replaces both panels' user controls for the encoder type, and loads the name fields from the
    /// axis's EncodersList entry at that type's index.
    /// </summary>
    private void selectButtonGroup(System.Windows.Forms.Button senderButton, EnumEncoderType encType)
    {
        updating = true;
        encTypeSelected = encType;
        SuspendLayout();
        btnGroupEncoder1.BackColor = RJColors.Deactive;
        btnGroupEncoder2.BackColor = RJColors.Deactive;
        btnGroupEncoder3.BackColor = RJColors.Deactive;
        if (senderButton != null)
            senderButton.BackColor = RJColors.Confirm;



        // Removes the previous user controls before the new ones are added, so each panel holds at
        // most one.
        panelOffline.Controls.Clear();
        panelOnline.Controls.Clear();

        switch (encTypeSelected)
        {
            case EnumEncoderType.INC_1024_SQUARE:
                ucEncOffline = new ucEncoderIncrementale(false, 1);
                ucEncOnline = new ucEncoderIncrementale(true, 1);
                break;
            case EnumEncoderType.INC_2048_SQUARE:
                ucEncOffline = new ucEncoderIncrementale(false, 2);
                ucEncOnline = new ucEncoderIncrementale(true, 2);
                break;
            case EnumEncoderType.ABS_2048_MULTI:
                ucEncOffline = new ucEncoderAssoluto(false);
                ucEncOnline = new ucEncoderAssoluto(true);
                break;
        }
        if (ucEncOffline != null)
        {
            ucEncOffline.Location = new System.Drawing.Point(5, 5);
            ucEncOffline.Size = new Size(panelOffline.Size.Width - 10, panelOffline.Size.Height - 10);
            ucEncOffline.Visible = false;
            ((Control)ucEncOffline).Dock = System.Windows.Forms.DockStyle.Fill;

            panelOffline.Controls.Add((Control)ucEncOffline);
        }

        if (ucEncOnline != null)
        {
            ucEncOnline.Location = new System.Drawing.Point(5, 5);
            ucEncOnline.Size = new Size(panelOnline.Size.Width - 10, panelOnline.Size.Height - 10);
            ucEncOnline.Visible = false;
            ((Control)ucEncOnline).Dock = System.Windows.Forms.DockStyle.Fill;
            panelOnline.Controls.Add((Control)ucEncOnline);
        }


        Axis? axis = ProgramData.Progetto?.GetAxisSelected();
        if (axis != null)
        {
            switch (encTypeSelected)
            {
                case EnumEncoderType.INC_1024_SQUARE:
                    axis.GetRegister("Renc1code")?.GetOfflineValue();
                    break;
                case EnumEncoderType.INC_2048_SQUARE:
                    axis.GetRegister("Renc2code")?.GetOfflineValue();
                    break;
                case EnumEncoderType.INC_4096_SQUARE:
                    axis.GetRegister("Renc3code")?.GetOfflineValue();
                    break;
                case EnumEncoderType.ABS_2048_MULTI:
                    axis.GetRegister("Rencabscode")?.GetOfflineValue();
                    break;
            }
            // These assignments raise TextChanged, which tbEncoder_Changed ignores because
            // updating is still true.
            tbFornitoreEncoder.Text = axis.EncodersList[(int)encTypeSelected].Manufacturer;
            tbNomeEncoder.Text = axis.EncodersList[(int)encTypeSelected].Name;
            tbDescrizioneEncoder.Text = axis.EncodersList[(int)encTypeSelected].Description;
        }

        ResumeLayout();
        updating = false;
    }
    /// <summary>
    /// These three wrappers map a button, or a feedback value of 0, 1 or 3, to its encoder type.
    /// </summary>
    private void selectENC1_INC1()
    {
        selectButtonGroup(btnGroupEncoder1, EnumEncoderType.INC_1024_SQUARE);
    }
    private void selectENC2_INC2()
    {
        selectButtonGroup(btnGroupEncoder2, EnumEncoderType.INC_2048_SQUARE);
    }
    private void selectENC3_ABS()
    {
        selectButtonGroup(btnGroupEncoder3, EnumEncoderType.ABS_2048_MULTI);
    }
    #endregion

    #region ***** events *********************************************************

    private void btnGroupEncoder1_Click(object sender, EventArgs e)
    {
        selectENC1_INC1();
    }
    private void btnGroupEncoder2_Click(object sender, EventArgs e)
    {
        selectENC2_INC2();
    }
    private void btnGroupEncoder3_Click(object sender, EventArgs e)
    {
        selectENC3_ABS();
    }

    /// <summary>
    /// Acts only when the user is working in the combo box. The timer's programmatic selection also
    /// raises this event, but the combo is not active then, so nothing is written back.
    /// </summary>
    private void cbFeedBackMotoreOffline_OnSelectedIndexChanged(object sender, EventArgs e)
    {

        if (ActiveControl == cbFeedBackMotoreOffline)
        {
            if (cbFeedBackMotoreOffline.SelectedItem is MotorFeedBack fb && fb != null)
            {
                Decimal value = 0;
                if (RENCMOTFBK != null)
                {

                    // Writes the chosen value to the offline side, then reads it back so the shown
                    // group follows what the register actually holds.
                    RENCMOTFBK.WriteValue((Decimal)Tools.ParseDecimal(fb.Data), false);
                    value = RENCMOTFBK.GetOfflineValue();
                }
                if (value == 0)
                {
                    selectENC1_INC1();
                }
                if (value == 1)
                {
                    selectENC2_INC2();
                }
                if (value == 3)
                {
                    selectENC3_ABS();
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as the offline handler, but the value is written to the drive through the
    /// communication layer and the online value is read back.
    /// </summary>
    private void cbFeedBackMotoreOnline_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (ActiveControl == cbFeedBackMotoreOnline)
        {
            if (cbFeedBackMotoreOnline.SelectedItem is MotorFeedBack fb && fb != null)
            {
                Decimal value = 0;
                if (RENCMOTFBK != null)
                {
                    ProgramData.ComandiComunicazione.WriteRegisterOnline(RENCMOTFBK, (Decimal)Tools.ParseDecimal(fb.Data));
                    value = RENCMOTFBK.GetOnlineValue();
                }
                if (value == 0)
                {
                    selectENC1_INC1();
                }
                if (value == 1)
                {
                    selectENC2_INC2();
                }
                if (value == 3)
                {
                    selectENC3_ABS();
                }
            }
        }
    }

    /// <summary>
    /// Copies the online feedback value into the offline side. It does nothing while disconnected.
    /// </summary>
    private void btnCopyFeedbackToOffline_Click(object sender, EventArgs e)
    {
        if (ProgramData.ComandiComunicazione.CheckConnected())
        {

            RENCMOTFBK?.WriteValue(RENCMOTFBK.Online.Value, false);
        }
    }

    /// <summary>
    /// Copies the offline feedback value to the online side, again only while connected.
    /// </summary>
    private void btnCopyFeedbackToOnline_Click(object sender, EventArgs e)
    {
        if (ProgramData.ComandiComunicazione.CheckConnected())
        {

            RENCMOTFBK?.WriteValue(RENCMOTFBK.Offline.Value, true);
        }
    }


    /// <summary>
    /// Copies between the two encoder user controls. Both buttons act only while connected.
    /// </summary>
    private void btnCopyEncoderToOffline_Click(object sender, EventArgs e)
    {
        if (ProgramData.ComandiComunicazione.CheckConnected())
        {
            ucEncOnline?.CopyToOffline();
        }
    }
    private void btnCopyEncoderToOnline_Click(object sender, EventArgs e)
    {
        if (ProgramData.ComandiComunicazione.CheckConnected())
        {
            ucEncOffline?.CopyToOnline();
        }
    }

    /// <summary>
    /// Each user edit of the three boxes replaces the EncodersList entry at the selected type's
    /// index with a new Encoder of code 9999. It also writes 999 into the matching code register:
    /// index 0 goes to Renc1code, 1 to Renc2code, 2 to Renc3code and 3 to Rencabscode.
    /// </summary>
    private void tbEncoder_Changed(object sender, EventArgs e)
    {
        if (updating)
        {
            return;
        }
        if (axisSelected != null)
        {
            int index = (int)encTypeSelected;
            Encoder ecdr = new Encoder
            {
                Code = 9999,
                Manufacturer = tbFornitoreEncoder.Text,
                Name = tbNomeEncoder.Text,
                Description = tbDescrizioneEncoder.Text
            };
            axisSelected.EncodersList[index] = ecdr;
            Register? reg = null;
            switch (index)
            {
                case 0:
                    reg = axisSelected.GetRegister("Renc1code");
                    break;
                case 1:
                    reg = axisSelected.GetRegister("Renc2code");
                    break;
                case 2:
                    reg = axisSelected.GetRegister("Renc3code");
                    break;
                case 3:
                    reg = axisSelected.GetRegister("Rencabscode");
                    break;
            }


            reg?.WriteValueOffline(999);
        }
    }


    private void panelOnline_Paint(object sender, PaintEventArgs e)
    {

    }
    #endregion 
}
