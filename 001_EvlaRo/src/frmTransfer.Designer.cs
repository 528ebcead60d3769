using RJCodeUI_M1.RJControls;

namespace EvlaRo
{
    partial class frmTransfer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransfer));
            rjPanel1 = new RJPanel();
            btnCancel = new RJButton();
            labelInfo = new RJLabel();
            btnTop = new RJMenuButton();
            progressBar = new RJProgressBar();
            timerRefresh = new System.Windows.Forms.Timer(components);
            rjPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // rjPanel1
            // 
            rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            rjPanel1.BorderRadius = 0;
            rjPanel1.BorderSize = 2;
            rjPanel1.Controls.Add(btnCancel);
            rjPanel1.Controls.Add(labelInfo);
            rjPanel1.Controls.Add(btnTop);
            rjPanel1.Controls.Add(progressBar);
            rjPanel1.Customizable = false;
            resources.ApplyResources(rjPanel1, "rjPanel1");
            rjPanel1.Name = "rjPanel1";
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(104, 110, 134);
            btnCancel.BorderColor = Color.FromArgb(104, 110, 134);
            btnCancel.BorderRadius = 0;
            btnCancel.BorderSize = 1;
            btnCancel.Design = ButtonDesign.Cancel;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(97, 103, 125);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(91, 96, 117);
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.ForeColor = Color.White;
            btnCancel.IconChar = FontAwesome.Sharp.IconChar.CircleXmark;
            btnCancel.IconColor = Color.White;
            btnCancel.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnCancel.IconSize = 24;
            btnCancel.Name = "btnCancel";
            btnCancel.Style = ControlStyle.Glass;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // labelInfo
            // 
            resources.ApplyResources(labelInfo, "labelInfo");
            labelInfo.ForeColor = Color.FromArgb(132, 129, 132);
            labelInfo.LinkLabel = false;
            labelInfo.Name = "labelInfo";
            labelInfo.Style = LabelStyle.Normal;
            // 
            // btnTop
            // 
            btnTop.BackColor = Color.FromArgb(31, 121, 180);
            btnTop.Customizable = false;
            resources.ApplyResources(btnTop, "btnTop");
            btnTop.DropdownMenu = null;
            btnTop.DropdownMenuOnlyWithRightClick = false;
            btnTop.FlatAppearance.BorderSize = 0;
            btnTop.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnTop.ForeColor = Color.White;
            btnTop.IconChar = FontAwesome.Sharp.IconChar.Download;
            btnTop.IconColor = Color.White;
            btnTop.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnTop.IconSize = 32;
            btnTop.Name = "btnTop";
            btnTop.StyleColorPercentage = 0;
            btnTop.UseVisualStyleBackColor = false;
            // 
            // progressBar
            // 
            progressBar.BorderStyle = BorderStyle.None;
            progressBar.ChannelColor = Color.LightSteelBlue;
            progressBar.ChannelHeight = 6;
            progressBar.Customizable = true;
            progressBar.ForeBackColor = Color.RoyalBlue;
            progressBar.ForeColor = Color.White;
            resources.ApplyResources(progressBar, "progressBar");
            progressBar.Name = "progressBar";
            progressBar.ShowMaximun = false;
            progressBar.ShowValue = TextPosition.Sliding;
            progressBar.SliderColor = Color.RoyalBlue;
            progressBar.SliderHeight = 6;
            progressBar.SymbolAfter = "";
            progressBar.SymbolBefore = "";
            // 
            // timerRefresh
            // 
            timerRefresh.Interval = 250;
            timerRefresh.Tick += timerRefresh_Tick;
            // 
            // frmTransfer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(rjPanel1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDownloadUpload";
            Resizable = false;
            SizeGripStyle = SizeGripStyle.Hide;
            TopMost = true;
            Load += frmDownload_Load;
            rjPanel1.ResumeLayout(false);
            rjPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private RJPanel rjPanel1;
        private RJMenuButton btnTop;
        private RJProgressBar progressBar;
        private RJLabel labelInfo;
        private System.Windows.Forms.Timer timerRefresh;
        private RJButton btnCancel;
    }
}
