/*
 * Edits one digital output of the selected axis, chosen by BitNumber, showing offline values next
 * to online values. On Load it looks up three registers on the axis. Two are shared bit masks,
 * Rdefout and Routenable, where only bit BitNumber belongs to this output. The third is a whole
 * register whose name ends in the bit number. RefreshValue, from IRefreshableValue, copies both
 * sides into the controls, the change handlers write user edits back, and the two copy buttons
 * move all three registers from one side to the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using ModBusGARDENIA;
using RJCodeUI_M1.RJControls;
using WelroBex;
using ToolsGARDENIA;

namespace EvlaRo._2._5.ControlliAusiliari
{
    /// <summary>
    /// Handlers write only when their sender is the ActiveControl, so values set by RefreshValue
    /// are never written back to the registers.
    /// </summary>
    public class ucDigitalOutputConfig : UserControl, IRefreshableValue
    {
        /// <summary>OUTPUT DIGITALI (DIGITAL OUTPUT)</summary>
        private Register RDEFOUT;
        private RJLabel rjLabel3;
        private RJLabel rjLabel4;
        /// <summary>
        /// Whole-value register for this output's function; its value is used directly as the
        /// function combo index.
        /// </summary>
        private Register RFUNOXX;
        private RJLabel rjLabel2;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private RJLabel rjLabel1;
        private RJLabel rjLabel10;
        private RJLabel rjLabel11;
        /// <summary>
        /// Bit mask of output enables; bit BitNumber drives this output's toggles.
        /// </summary>
        private Register ROUTENABLE;
        private GroupBox gbOffline;
        private TableLayoutPanel tableLayoutPanel4;
        private GroupBox gbOnline;
        private IContainer components;
        private RJPanel rjPanel1;
        private RJComboBox cbActiveStateOffline;
        private RJButton btnCopyToOnline;
        private RJButton btnCopyToOffline;
        private RJToggleButton toogleEnableOnline;
        private RJComboBox cbActiveStateOnline;
        private RJToggleButton toogleEnableOffline;
        private RJComboBox cbFunzioneOnline;
        private RJComboBox cbFunzioneOffline;
        private TableLayoutPanel tableLayoutPanel1;

        public ucDigitalOutputConfig()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be set before Load, which reads it once to build the Rfuno register name.
        /// </summary>
        public int BitNumber { get; set; }
        public void RefreshValue()
        {
            // The online group stays usable only while the Modbus link reports connected.
            gbOnline.Enabled = (ProgramData.ComandiComunicazione as ModBus).CheckConnected();

            if (RDEFOUT != null)
            {
                // Raises the online refresh request; the controls below show the values the
                // register already holds.
                RDEFOUT.Online.RefreshRequest = true;
                // Example: offline value 5 (binary 101) with BitNumber 2 gives true, so index 1 is
                // selected.
                var value = Tools.GetBit(RDEFOUT.Offline.Value, BitNumber);
                // The focused control is skipped so a refresh does not overwrite a choice the user
                // is making.
                if (ActiveControl != cbActiveStateOffline) cbActiveStateOffline.SelectedIndex = value ? 1 : 0;
                var valueOnline = Tools.GetBit(RDEFOUT.Online.Value, BitNumber);
                if (ActiveControl != cbActiveStateOnline) cbActiveStateOnline.SelectedIndex = valueOnline ? 1 : 0;
            }

            if (ROUTENABLE != null)
            {
                ROUTENABLE.Online.RefreshRequest = true;
                var value = Tools.GetBit(ROUTENABLE.Offline.Value, BitNumber);
                if (ActiveControl != toogleEnableOffline) toogleEnableOffline.Checked = value;
                var valueOnline = Tools.GetBit(ROUTENABLE.Online.Value, BitNumber);
                if (ActiveControl != toogleEnableOnline) toogleEnableOnline.Checked = valueOnline;
            }

            if (RFUNOXX != null)
            {
                RFUNOXX.Online.RefreshRequest = true;
                // The register value is used unchanged as the index into the function list.
                if (ActiveControl != cbFunzioneOffline) cbFunzioneOffline.SelectedIndex = (int)RFUNOXX.Offline.Value;
                if (ActiveControl != cbFunzioneOnline) cbFunzioneOnline.SelectedIndex = (int)RFUNOXX.Online.Value;
            }
        }
        private void ucDigitalOutputConfig_Load(object sender, EventArgs e)
        {
            // With no axis selected the registers stay null, and RefreshValue skips them.
            Axis axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                RDEFOUT = axis.GetRegister("Rdefout", true);
                ROUTENABLE = axis.GetRegister("Routenable", true);
                // Example: BitNumber 3 looks up "Rfuno3".
                string register = "Rfuno" + BitNumber.ToString();
                RFUNOXX = axis.GetRegister(register, true);
            }
        }

        private void toogleEnableOffline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                // Read-modify-write keeps the other outputs' bits; e.g. value 6 with BitNumber 0
                // checked becomes 7.
                decimal value = ROUTENABLE.GetOfflineValue();
                value = Tools.SetBit(value, BitNumber, toogleEnableOffline.Checked);
                // The false argument pairs with GetOfflineValue above, so only the offline side is
                // changed.
                ROUTENABLE.WriteValue(value, false);
            }
        }
        private void cbActiveStateOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal value = RDEFOUT.GetOfflineValue();
                // Index 1 sets the bit and index 0 clears it, matching how RefreshValue maps the
                // bit to the index.
                value = Tools.SetBit(value, BitNumber, cbActiveStateOffline.SelectedIndex == 1);
                RDEFOUT.WriteValue(value, false);
            }
        }
        private void cbFunzioneOffline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                var lvalue = RFUNOXX.GetOfflineValue();
                // The combo index is written as the whole register value, with no bit masking.
                RFUNOXX.WriteValue(cbFunzioneOffline.SelectedIndex, false);
            }
        }
        private void toogleEnableOnline_CheckedChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                // Starts from the current online value so the other outputs' online bits are kept.
                decimal value = ROUTENABLE.GetOnlineValue();
                value = Tools.SetBit(value, BitNumber, toogleEnableOnline.Checked);
                ROUTENABLE.WriteValue(value, true);
            }
        }
        private void cbActiveStateOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                decimal value = RDEFOUT.GetOnlineValue();
                value = Tools.SetBit(value, BitNumber, cbActiveStateOnline.SelectedIndex == 1);
                RDEFOUT.WriteValue(value, true);
            }
        }
        private void cbFunzioneOnline_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveControl == sender)
            {
                var lvalue = RFUNOXX.GetOnlineValue();
                RFUNOXX.WriteValue(cbFunzioneOnline.SelectedIndex, true);
            }
        }

        private void btnCopyToOffline_Click(object sender, EventArgs e)
        {
            // Whole registers are copied, so the other outputs' bits in Rdefout and Routenable
            // move too; a register not found on Load is skipped by the null-conditional call.
            RDEFOUT?.WriteValue(RDEFOUT.GetOnlineValue(), false);
            ROUTENABLE?.WriteValue(ROUTENABLE.GetOnlineValue(), false);
            RFUNOXX?.WriteValue(RFUNOXX.GetOnlineValue(), false);
        }
        private void btnCopyToOnline_Click(object sender, EventArgs e)
        {
            // While disconnected the click does nothing.
            if (((ModBus)ProgramData.ComandiComunicazione).CheckConnected())
            {
                RDEFOUT?.WriteValue(RDEFOUT.GetOfflineValue(), true);
                ROUTENABLE?.WriteValue(ROUTENABLE.GetOfflineValue(), true);
                RFUNOXX?.WriteValue(RFUNOXX.GetOfflineValue(), true);
            }
        }

        /// <summary>
        /// Releases the designer components container before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the named resources, then a fixed style, fills the list and attaches the handler
        /// last.
        /// </summary>
        private void SetupCombo(RJComboBox combo, ComponentResourceManager resources, string name, int itemCount, EventHandler handler)
        {
            resources.ApplyResources(combo, name);
            combo.AutoCompleteMode = AutoCompleteMode.None;
            combo.AutoCompleteSource = AutoCompleteSource.None;
            combo.BackColor = Color.FromArgb(240, 245, 249);
            combo.BorderColor = Color.FromArgb(132, 129, 132);
            combo.BorderRadius = 0;
            combo.BorderSize = 1;
            combo.Customizable = false;
            combo.DataSource = null;
            combo.DropDownBackColor = Color.FromArgb(250, 252, 253);
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DropDownTextColor = Color.FromArgb(132, 129, 132);
            combo.IconColor = Color.FromArgb(31, 121, 180);
            object[] items = new object[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                // Item keys run name.Items, name.Items1, name.Items2 and so on; for itemCount 2
                // this reads "cbActiveStateOnline.Items" and "cbActiveStateOnline.Items1".
                items[i] = resources.GetString(name + ".Items" + (i == 0 ? "" : i.ToString()));
            }
            combo.Items.AddRange(items);
            combo.Name = name;
            // The combo starts with no selection until RefreshValue sets one.
            combo.SelectedIndex = -1;
            combo.Style = ControlStyle.Solid;
            combo.Texts = "";
            combo.OnSelectedIndexChanged += handler;
        }

        /// <summary>
        /// Applies the named resources and the shared grey label style.
        /// </summary>
        private void SetupLabel(RJLabel label, ComponentResourceManager resources, string name)
        {
            resources.ApplyResources(label, name);
            label.ForeColor = Color.FromArgb(132, 129, 132);
            label.LinkLabel = false;
            label.Name = name;
            label.Style = LabelStyle.Normal;
        }

        /// <summary>
        /// Gives the toggle blue on and grey off colours and hooks its CheckedChanged handler.
        /// </summary>
        private void SetupToggle(RJToggleButton toggle, ComponentResourceManager resources, string name, EventHandler handler)
        {
            toggle.Activated = false;
            resources.ApplyResources(toggle, name);
            toggle.Customizable = false;
            toggle.Name = name;
            toggle.OFF_BackBorderColor = Color.FromArgb(171, 171, 171);
            toggle.OFF_TextColor = Color.Gray;
            toggle.OFF_ToggleColor = Color.FromArgb(171, 171, 171);
            toggle.ON_BackBorderColor = Color.FromArgb(31, 121, 180);
            toggle.ON_TextColor = Color.FromArgb(132, 129, 132);
            toggle.ON_ToggleColor = Color.FromArgb(31, 121, 180);
            toggle.Style = ControlStyle.Solid;
            toggle.UseVisualStyleBackColor = true;
            toggle.CheckedChanged += handler;
        }

        /// <summary>
        /// Styles a copy button in solid blue with darker hover and press shades, then hooks its
        /// click handler.
        /// </summary>
        private void SetupCopyButton(RJButton button, ComponentResourceManager resources, string name, EventHandler handler)
        {
            button.BackColor = Color.FromArgb(31, 121, 180);
            button.BorderColor = Color.FromArgb(31, 121, 180);
            button.BorderRadius = 0;
            button.BorderSize = 0;
            button.Design = ButtonDesign.Normal;
            resources.ApplyResources(button, name);
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            button.ForeColor = Color.White;
            button.IconChar = IconChar.None;
            button.IconColor = Color.White;
            button.IconFont = IconFont.Auto;
            button.IconSize = 24;
            button.Name = name;
            button.Style = ControlStyle.Glass;
            button.UseVisualStyleBackColor = false;
            button.Click += handler;
        }

        /// <summary>
        /// Builds the layout. The outer table holds the offline group, the copy-to-offline button,
        /// the copy-to-online button and the online group in columns 0 to 3. Each group's table has
        /// labels in row 0, then the enable toggle, the active-state combo and the function combo
        /// in row 1. Layout stays suspended until every control is placed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucDigitalOutputConfig));
            rjPanel1 = new RJPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            gbOnline = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            cbFunzioneOnline = new RJComboBox();
            rjLabel1 = new RJLabel();
            cbActiveStateOnline = new RJComboBox();
            toogleEnableOnline = new RJToggleButton();
            rjLabel10 = new RJLabel();
            rjLabel11 = new RJLabel();
            btnCopyToOnline = new RJButton();
            gbOffline = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            rjLabel2 = new RJLabel();
            rjLabel3 = new RJLabel();
            cbFunzioneOffline = new RJComboBox();
            rjLabel4 = new RJLabel();
            toogleEnableOffline = new RJToggleButton();
            cbActiveStateOffline = new RJComboBox();
            btnCopyToOffline = new RJButton();
            rjPanel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            gbOnline.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            gbOffline.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();

            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 0;
            rjPanel1.Controls.Add(tableLayoutPanel1);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";

            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(gbOnline, 3, 0);
            tableLayoutPanel1.Controls.Add(btnCopyToOnline, 2, 0);
            tableLayoutPanel1.Controls.Add(gbOffline, 0, 0);
            tableLayoutPanel1.Controls.Add(btnCopyToOffline, 1, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";

            gbOnline.Controls.Add(tableLayoutPanel2);
            resources.ApplyResources(gbOnline, "gbOnline");
            gbOnline.Name = "gbOnline";
            gbOnline.TabStop = false;

            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(cbFunzioneOnline, 2, 1);
            tableLayoutPanel2.Controls.Add(rjLabel1, 0, 0);
            tableLayoutPanel2.Controls.Add(cbActiveStateOnline, 1, 1);
            tableLayoutPanel2.Controls.Add(toogleEnableOnline, 0, 1);
            tableLayoutPanel2.Controls.Add(rjLabel10, 1, 0);
            tableLayoutPanel2.Controls.Add(rjLabel11, 2, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";

            SetupCombo(cbFunzioneOnline, resources, "cbFunzioneOnline", 16, cbFunzioneOnline_OnSelectedIndexChanged);
            SetupLabel(rjLabel1, resources, "rjLabel1");
            SetupCombo(cbActiveStateOnline, resources, "cbActiveStateOnline", 2, cbActiveStateOnline_OnSelectedIndexChanged);
            SetupToggle(toogleEnableOnline, resources, "toogleEnableOnline", toogleEnableOnline_CheckedChanged);
            SetupLabel(rjLabel10, resources, "rjLabel10");
            SetupLabel(rjLabel11, resources, "rjLabel11");
            SetupCopyButton(btnCopyToOnline, resources, "btnCopyToOnline", btnCopyToOnline_Click);

            gbOffline.Controls.Add(tableLayoutPanel4);
            resources.ApplyResources(gbOffline, "gbOffline");
            gbOffline.Name = "gbOffline";
            gbOffline.TabStop = false;

            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(rjLabel2, 0, 0);
            tableLayoutPanel4.Controls.Add(rjLabel3, 1, 0);
            tableLayoutPanel4.Controls.Add(cbFunzioneOffline, 2, 1);
            tableLayoutPanel4.Controls.Add(rjLabel4, 2, 0);
            tableLayoutPanel4.Controls.Add(toogleEnableOffline, 0, 1);
            tableLayoutPanel4.Controls.Add(cbActiveStateOffline, 1, 1);
            tableLayoutPanel4.Name = "tableLayoutPanel4";

            SetupLabel(rjLabel2, resources, "rjLabel2");
            SetupLabel(rjLabel3, resources, "rjLabel3");
            SetupCombo(cbFunzioneOffline, resources, "cbFunzioneOffline", 16, cbFunzioneOffline_OnSelectedIndexChanged);
            SetupLabel(rjLabel4, resources, "rjLabel4");
            SetupToggle(toogleEnableOffline, resources, "toogleEnableOffline", toogleEnableOffline_CheckedChanged);
            SetupCombo(cbActiveStateOffline, resources, "cbActiveStateOffline", 2, cbActiveStateOffline_OnSelectedIndexChanged);
            SetupCopyButton(btnCopyToOffline, resources, "btnCopyToOffline", btnCopyToOffline_Click);

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(rjPanel1);
            Name = "ucDigitalOutputConfig";
            Load += ucDigitalOutputConfig_Load;
            rjPanel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            gbOnline.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            gbOffline.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
        }
    }
}
