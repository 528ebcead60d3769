using System;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using RJCodeUI_M1.RJForms;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo
{
    public class frmPassword : RJBaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private RJButton btnInviaProgramma;
        private RJTextBox tbActualPassword;
        private RJTextBox tbNewPasswordConfirmation;
        private RJTextBox tbNewPassword;
        private RJButton btnChangePassword;
        private RJButton btnRemovePasswordAndCode;
        private RJButton btnExit;
        private RJLabel rjLabel1;
        private RJLabel rjLabel9;
        private RJButton btnSendPassword;
        private RJButton btnResetPassword;

        public frmPassword()
        {
            InitializeComponent();
        }

        private void frmPassword_Load(object sender, EventArgs e)
        {
            /* Code execution if form LOAD event */
            if (ProgramData.ComandiComunicazione.CheckConnected() == false)
            {
                this.Close();
                Task.Run(() => { RJMessageBox.ShowError(ResourceTranslation.NonOnline); return; });
            }

            // Password locking status
            UpdatePasswordLockStatus();
        }

        private void UpdatePasswordLockStatus()
        {
            // Check if the current axis has password protection
            bool isProtected = false;
            var currentAxis = ProgramData.Progetto.GetAxisSelected();
            if (currentAxis != null)
            {
                tbActualPassword.Text = currentAxis.CodePassword;
                isProtected = ProgramData.ComandiComunicazione.IsAxisProgramProtected(currentAxis);
            }

            // If axis == protected then
            tbActualPassword.Visible = isProtected;
            btnSendPassword.Visible = isProtected;
            btnResetPassword.Visible = !isProtected;
        }

        private void btnSendPassword_Click(object sender, EventArgs e)
        {
            // Get the send password for the memory
            var currentAxis = ProgramData.Progetto.GetAxisSelected();
            if (currentAxis == null)
                return;
            ushort.TryParse(tbActualPassword.Text, out ushort pw);
            currentAxis.WriteRegisterOnlineSYNC("Rprgusrpsw", pw);
            System.Threading.Thread.Sleep(50);

            if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(currentAxis))
            {
                RJMessageBox.ShowError(ResourceTranslation.PasswordErrata);
                return;
            }
            currentAxis.CodePassword = tbActualPassword.Text;
            this.Close();
        }

        private void btnResetPassword_Click(object sender, EventArgs e)
        {
            // Reset the firmware password
            var currentAxis = ProgramData.Progetto.GetAxisSelected();
            if (currentAxis == null)
                return;
            currentAxis.WriteRegisterOnlineSYNC("Rprgusrpsw", 0M);
            this.Close();
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            // First check the passwords align
            if (tbNewPassword.Text != tbNewPasswordConfirmation.Text)
            {
                tbNewPassword.Text = "";
                tbNewPasswordConfirmation.Text = "";
                RJMessageBox.ShowError(ResourceTranslation.LaPasswordDiConfermaNonCorrisponde);
                return;
            }

            // Check connection is ON && program is not in editing mode
            if (ProgramData.ComandiComunicazione.CheckConnected() == false)
            {
                RJMessageBox.ShowError(ResourceTranslation.NonOnline);
                return;
            }

            // Current axis
            Axis currentAxis = ProgramData.Progetto.GetAxisSelected();
            if (currentAxis == null)
                return;
            if (currentAxis.ReadRegisterOnlineSYNC("Rprgrunmode") != 0)
            {
                RJMessageBox.ShowError(ResourceTranslation.ProgrammaInEsecuzioneOperazioneInterrotta);
                return;
            }

            // Check if current axis has password activated, then need to authenticate
            if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(currentAxis))
            {
                int pwCurrent;
                int.TryParse(tbActualPassword.Text, out pwCurrent);
                currentAxis.WriteRegisterOnlineSYNC("Rprgusrpsw", pwCurrent);
                System.Threading.Thread.Sleep(50);

                if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(currentAxis))
                {
                    RJMessageBox.ShowError(ResourceTranslation.PasswordErrata);
                    return;
                }
            }

            // Verify if the password is numeric
            int pwNew;
            if (int.TryParse(tbNewPassword.Text, out pwNew) == false || pwNew < 0 || pwNew > 65536)
            {
                RJMessageBox.ShowError(ResourceTranslation.PasswordNumericaCompresa);
                return;
            }

            // Send new password
            currentAxis.WriteRegisterOnlineSYNC("Rprgnewpsw", pwNew);
            currentAxis.WriteRegisterOnlineSYNC("Rprgcmd", 130);
            System.Threading.Thread.Sleep(50);
            currentAxis.WriteRegisterOnlineSYNC("Rprgusrpsw", 0);
            System.Threading.Thread.Sleep(50);

            if (ProgramData.ComandiComunicazione.IsAxisProgramProtected(currentAxis) == false)
            {
                RJMessageBox.ShowError(ResourceTranslation.AzionamentoNonProtettoDaPassword);
                return;
            }
            currentAxis.CodePassword = tbNewPassword.Text;
            UpdatePasswordLockStatus();
            RJMessageBox.ShowInformation(ResourceTranslation.PasswordApplicataCorrettamente);
        }

        private void btnRemovePasswordAndCode_Click(object sender, EventArgs e)
        {
            // Retrieve the current axis
            var currentAxis = ProgramData.Progetto.GetAxisSelected();
            if (currentAxis == null)
                return;

            // Show MsgBox to request the choice of the user
            if (RJMessageBox.ShowYesNo(ResourceTranslation.AttenzioneRNRNCancellarePasswordEProgramma) != DialogResult.Yes)
                return;

            // Check connection is ON && program is not in editing mode
            if (ProgramData.ComandiComunicazione.CheckConnected() == false)
            {
                RJMessageBox.ShowError(ResourceTranslation.NonOnline);
                return;
            }

            if (currentAxis.ReadRegisterOnlineSYNC("Rprgrunmode") != 0)
            {
                RJMessageBox.ShowError(ResourceTranslation.ProgrammaInEsecuzioneOperazioneInterrotta);
                return;
            }

            // Set and heck for errors on the setting to complete operation or not.
            currentAxis.WriteRegisterOnlineSYNC("Rprgcmd", 129);
            System.Threading.Thread.Sleep(250);
            decimal? reg = currentAxis.ReadRegisterOnlineSYNC("Reepsts");
            if (reg == null || reg.Value.GetBit(7) || reg.Value.GetBit(8) || reg.Value.GetBit(9))
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteResetPassword);
                return;
            }
            UpdatePasswordLockStatus();
            RJMessageBox.ShowInformation(ResourceTranslation.CancellazioneCompletataCorrettamente);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassword));
            tbActualPassword = new RJTextBox();
            tbNewPassword = new RJTextBox();
            tbNewPasswordConfirmation = new RJTextBox();
            btnChangePassword = new RJButton();
            btnRemovePasswordAndCode = new RJButton();
            btnExit = new RJButton();
            rjLabel1 = new RJLabel();
            rjLabel9 = new RJLabel();
            btnSendPassword = new RJButton();
            btnResetPassword = new RJButton();
            SuspendLayout();
            // 
            // tbActualPassword
            // 
            tbActualPassword.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbActualPassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            tbActualPassword.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbActualPassword.BorderRadius = 0;
            tbActualPassword.BorderSize = 2;
            tbActualPassword.Customizable = false;
            resources.ApplyResources(tbActualPassword, "tbActualPassword");
            tbActualPassword.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbActualPassword.MultiLine = false;
            tbActualPassword.Name = "tbActualPassword";
            tbActualPassword.NumericOnly = true;
            tbActualPassword.PasswordChar = true;
            tbActualPassword.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbActualPassword.PlaceHolderText = "Password";
            tbActualPassword.Style = RJCodeUI_M1.RJControls.TextBoxStyle.UNDER_LINED_BLUE;
            tbActualPassword.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tbNewPassword
            // 
            tbNewPassword.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbNewPassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            tbNewPassword.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbNewPassword.BorderRadius = 0;
            tbNewPassword.BorderSize = 2;
            tbNewPassword.Customizable = false;
            resources.ApplyResources(tbNewPassword, "tbNewPassword");
            tbNewPassword.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbNewPassword.MultiLine = false;
            tbNewPassword.Name = "tbNewPassword";
            tbNewPassword.NumericOnly = true;
            tbNewPassword.PasswordChar = true;
            tbNewPassword.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbNewPassword.PlaceHolderText = "Nuova Password";
            tbNewPassword.Style = RJCodeUI_M1.RJControls.TextBoxStyle.UNDER_LINED_BLUE;
            tbNewPassword.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tbNewPasswordConfirmation
            // 
            tbNewPasswordConfirmation.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            tbNewPasswordConfirmation.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            tbNewPasswordConfirmation.BorderFocusColor = System.Drawing.Color.FromArgb(64, 141, 191);
            tbNewPasswordConfirmation.BorderRadius = 0;
            tbNewPasswordConfirmation.BorderSize = 2;
            tbNewPasswordConfirmation.Customizable = false;
            resources.ApplyResources(tbNewPasswordConfirmation, "tbNewPasswordConfirmation");
            tbNewPasswordConfirmation.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            tbNewPasswordConfirmation.MultiLine = false;
            tbNewPasswordConfirmation.Name = "tbNewPasswordConfirmation";
            tbNewPasswordConfirmation.NumericOnly = true;
            tbNewPasswordConfirmation.PasswordChar = true;
            tbNewPasswordConfirmation.PlaceHolderColor = System.Drawing.Color.DarkGray;
            tbNewPasswordConfirmation.PlaceHolderText = "Conferma Password";
            tbNewPasswordConfirmation.Style = RJCodeUI_M1.RJControls.TextBoxStyle.UNDER_LINED_BLUE;
            tbNewPasswordConfirmation.TextAligment = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // btnChangePassword
            // 
            btnChangePassword.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChangePassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnChangePassword.BorderRadius = 0;
            btnChangePassword.BorderSize = 0;
            btnChangePassword.Design = RJCodeUI_M1.RJControls.ButtonDesign.NORMAL;
            btnChangePassword.FlatAppearance.BorderSize = 0;
            btnChangePassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnChangePassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnChangePassword, "btnChangePassword");
            btnChangePassword.ForeColor = System.Drawing.Color.White;
            btnChangePassword.IconChar = FontAwesome.Sharp.IconChar.PasswordField;
            btnChangePassword.IconColor = System.Drawing.Color.White;
            btnChangePassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnChangePassword.IconSize = 24;
            btnChangePassword.Name = "btnChangePassword";
            btnChangePassword.Style = RJCodeUI_M1.RJControls.ControlStyle.Custom;
            btnChangePassword.UseVisualStyleBackColor = false;
            btnChangePassword.Click += btnChangePassword_Click;
            // 
            // btnRemovePasswordAndCode
            // 
            btnRemovePasswordAndCode.BackColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnRemovePasswordAndCode.BorderColor = System.Drawing.Color.FromArgb(234, 79, 82);
            btnRemovePasswordAndCode.BorderRadius = 0;
            btnRemovePasswordAndCode.BorderSize = 0;
            btnRemovePasswordAndCode.Design = RJCodeUI_M1.RJControls.ButtonDesign.IMPLICIT_YELLOW;
            btnRemovePasswordAndCode.FlatAppearance.BorderSize = 0;
            btnRemovePasswordAndCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(219, 74, 77);
            btnRemovePasswordAndCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(205, 69, 72);
            resources.ApplyResources(btnRemovePasswordAndCode, "btnRemovePasswordAndCode");
            btnRemovePasswordAndCode.ForeColor = System.Drawing.Color.White;
            btnRemovePasswordAndCode.IconChar = FontAwesome.Sharp.IconChar.DeleteLeft;
            btnRemovePasswordAndCode.IconColor = System.Drawing.Color.White;
            btnRemovePasswordAndCode.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnRemovePasswordAndCode.IconSize = 24;
            btnRemovePasswordAndCode.Name = "btnRemovePasswordAndCode";
            btnRemovePasswordAndCode.Style = RJCodeUI_M1.RJControls.ControlStyle.Custom;
            btnRemovePasswordAndCode.UseVisualStyleBackColor = false;
            btnRemovePasswordAndCode.Click += btnRemovePasswordAndCode_Click;
            // 
            // btnExit
            // 
            btnExit.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnExit.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnExit.BorderRadius = 0;
            btnExit.BorderSize = 0;
            btnExit.Design = RJCodeUI_M1.RJControls.ButtonDesign.NORMAL;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnExit, "btnExit");
            btnExit.ForeColor = System.Drawing.Color.White;
            btnExit.IconChar = FontAwesome.Sharp.IconChar.X;
            btnExit.IconColor = System.Drawing.Color.White;
            btnExit.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnExit.IconSize = 24;
            btnExit.Name = "btnExit";
            btnExit.Style = RJCodeUI_M1.RJControls.ControlStyle.Custom;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(rjLabel1, "rjLabel1");
            rjLabel1.ForeColor = System.Drawing.Color.FromArgb(132, 129, 132);
            rjLabel1.LinkLabel = false;
            rjLabel1.Name = "rjLabel1";
            rjLabel1.Style = RJCodeUI_M1.RJControls.LabelStyle.Heading;
            // 
            // rjLabel9
            // 
            resources.ApplyResources(rjLabel9, "rjLabel9");
            rjLabel9.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
            rjLabel9.LinkLabel = false;
            rjLabel9.Name = "rjLabel9";
            rjLabel9.Style = RJCodeUI_M1.RJControls.LabelStyle.SubTitle;
            // 
            // btnSendPassword
            // 
            btnSendPassword.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSendPassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnSendPassword.BorderRadius = 0;
            btnSendPassword.BorderSize = 0;
            btnSendPassword.Design = RJCodeUI_M1.RJControls.ButtonDesign.NORMAL;
            btnSendPassword.FlatAppearance.BorderSize = 0;
            btnSendPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnSendPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnSendPassword, "btnSendPassword");
            btnSendPassword.ForeColor = System.Drawing.Color.White;
            btnSendPassword.IconChar = FontAwesome.Sharp.IconChar.LockOpen;
            btnSendPassword.IconColor = System.Drawing.Color.White;
            btnSendPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnSendPassword.IconSize = 24;
            btnSendPassword.Name = "btnSendPassword";
            btnSendPassword.Style = RJCodeUI_M1.RJControls.ControlStyle.Custom;
            btnSendPassword.UseVisualStyleBackColor = false;
            btnSendPassword.Click += btnSendPassword_Click;
            // 
            // btnResetPassword
            // 
            btnResetPassword.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnResetPassword.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
            btnResetPassword.BorderRadius = 0;
            btnResetPassword.BorderSize = 0;
            btnResetPassword.Design = RJCodeUI_M1.RJControls.ButtonDesign.NORMAL;
            btnResetPassword.FlatAppearance.BorderSize = 0;
            btnResetPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
            btnResetPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
            resources.ApplyResources(btnResetPassword, "btnResetPassword");
            btnResetPassword.ForeColor = System.Drawing.Color.White;
            btnResetPassword.IconChar = FontAwesome.Sharp.IconChar.Lock;
            btnResetPassword.IconColor = System.Drawing.Color.White;
            btnResetPassword.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnResetPassword.IconSize = 24;
            btnResetPassword.Name = "btnResetPassword";
            btnResetPassword.Style = RJCodeUI_M1.RJControls.ControlStyle.Custom;
            btnResetPassword.UseVisualStyleBackColor = false;
            btnResetPassword.Click += btnResetPassword_Click;
            // 
            // frmPassword
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnResetPassword);
            Controls.Add(btnSendPassword);
            Controls.Add(rjLabel9);
            Controls.Add(rjLabel1);
            Controls.Add(btnRemovePasswordAndCode);
            Controls.Add(tbNewPasswordConfirmation);
            Controls.Add(tbNewPassword);
            Controls.Add(tbActualPassword);
            Controls.Add(btnChangePassword);
            Controls.Add(btnExit);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPassword";
            TopMost = true;
            Load += frmPassword_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
