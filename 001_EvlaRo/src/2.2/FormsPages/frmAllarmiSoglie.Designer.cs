namespace EvlaRo._2._2.FormsPages;

partial class frmAllarmiSoglie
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllarmiSoglie));
        this.timerRefresh = new System.Windows.Forms.Timer(this.components);
        this.rjPanelMain = new RJCodeUI_M1.RJControls.RJPanel();
        this.tlpGrid = new System.Windows.Forms.TableLayoutPanel();
        this.btnCopyToOffline = new RJCodeUI_M1.RJControls.RJButton();
        this.btnCopyToOnline = new RJCodeUI_M1.RJControls.RJButton();
        this.rjLabel3 = new RJCodeUI_M1.RJControls.RJLabel();
        this.rjLabel4 = new RJCodeUI_M1.RJControls.RJLabel();
        this.ucSoglieAllarmiAvvisiOnline = new EvlaRo._2._5.ControlliAusiliari.ucSoglieAllarmiAvvisi();
        this.ucSoglieAllarmiAvvisiOffline = new EvlaRo._2._5.ControlliAusiliari.ucSoglieAllarmiAvvisi();
        this.rjLabelTitle = new RJCodeUI_M1.RJControls.RJLabel();
        this.rjPanelMain.SuspendLayout();
        this.tlpGrid.SuspendLayout();
        this.SuspendLayout();
        // 
        // timerRefresh
        // 
        this.timerRefresh.Enabled = true;
        this.timerRefresh.Interval = 250;
        this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
        // 
        // rjPanelMain
        // 
        this.rjPanelMain.BackColor = System.Drawing.Color.FromArgb(250, 252, 253);
        this.rjPanelMain.BorderRadius = 0;
        this.rjPanelMain.BorderSize = 0;
        this.rjPanelMain.Controls.Add(this.tlpGrid);
        this.rjPanelMain.Controls.Add(this.rjLabelTitle);
        this.rjPanelMain.Customizable = false;
        resources.ApplyResources(this.rjPanelMain, "rjPanelMain");
        this.rjPanelMain.Name = "rjPanelMain";
        // 
        // tlpGrid
        // 
        resources.ApplyResources(this.tlpGrid, "tlpGrid");
        this.tlpGrid.Controls.Add(this.btnCopyToOffline, 1, 1);
        this.tlpGrid.Controls.Add(this.btnCopyToOnline, 1, 2);
        this.tlpGrid.Controls.Add(this.rjLabel3, 0, 0);
        this.tlpGrid.Controls.Add(this.rjLabel4, 2, 0);
        this.tlpGrid.Controls.Add(this.ucSoglieAllarmiAvvisiOnline, 2, 1);
        this.tlpGrid.Controls.Add(this.ucSoglieAllarmiAvvisiOffline, 0, 1);
        this.tlpGrid.Name = "tlpGrid";
        // 
        // btnCopyToOffline
        // 
        resources.ApplyResources(this.btnCopyToOffline, "btnCopyToOffline");
        this.btnCopyToOffline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
        this.btnCopyToOffline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
        this.btnCopyToOffline.BorderRadius = 0;
        this.btnCopyToOffline.BorderSize = 0;
        this.btnCopyToOffline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
        this.btnCopyToOffline.FlatAppearance.BorderSize = 0;
        this.btnCopyToOffline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
        this.btnCopyToOffline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
        this.btnCopyToOffline.ForeColor = System.Drawing.Color.White;
        this.btnCopyToOffline.IconChar = FontAwesome.Sharp.IconChar.None;
        this.btnCopyToOffline.IconColor = System.Drawing.Color.White;
        this.btnCopyToOffline.IconFont = FontAwesome.Sharp.IconFont.Auto;
        this.btnCopyToOffline.IconSize = 24;
        this.btnCopyToOffline.Name = "btnCopyToOffline";
        this.btnCopyToOffline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
        this.btnCopyToOffline.UseVisualStyleBackColor = false;
        this.btnCopyToOffline.Click += new System.EventHandler(this.btnCopyToOffline_Click);
        // 
        // btnCopyToOnline
        // 
        resources.ApplyResources(this.btnCopyToOnline, "btnCopyToOnline");
        this.btnCopyToOnline.BackColor = System.Drawing.Color.FromArgb(31, 121, 180);
        this.btnCopyToOnline.BorderColor = System.Drawing.Color.FromArgb(31, 121, 180);
        this.btnCopyToOnline.BorderRadius = 0;
        this.btnCopyToOnline.BorderSize = 0;
        this.btnCopyToOnline.Design = RJCodeUI_M1.RJControls.ButtonDesign.Normal;
        this.btnCopyToOnline.FlatAppearance.BorderSize = 0;
        this.btnCopyToOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(29, 113, 169);
        this.btnCopyToOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(27, 106, 158);
        this.btnCopyToOnline.ForeColor = System.Drawing.Color.White;
        this.btnCopyToOnline.IconChar = FontAwesome.Sharp.IconChar.None;
        this.btnCopyToOnline.IconColor = System.Drawing.Color.White;
        this.btnCopyToOnline.IconFont = FontAwesome.Sharp.IconFont.Auto;
        this.btnCopyToOnline.IconSize = 24;
        this.btnCopyToOnline.Name = "btnCopyToOnline";
        this.btnCopyToOnline.Style = RJCodeUI_M1.RJControls.ControlStyle.Glass;
        this.btnCopyToOnline.UseVisualStyleBackColor = false;
        this.btnCopyToOnline.Click += new System.EventHandler(this.btnCopyToOnline_Click);
        // 
        // rjLabel3
        // 
        resources.ApplyResources(this.rjLabel3, "rjLabel3");
        this.rjLabel3.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
        this.rjLabel3.LinkLabel = false;
        this.rjLabel3.Name = "rjLabel3";
        this.rjLabel3.Style = RJCodeUI_M1.RJControls.LabelStyle.Subtitle;
        // 
        // rjLabel4
        // 
        resources.ApplyResources(this.rjLabel4, "rjLabel4");
        this.rjLabel4.ForeColor = System.Drawing.Color.FromArgb(99, 96, 99);
        this.rjLabel4.LinkLabel = false;
        this.rjLabel4.Name = "rjLabel4";
        this.rjLabel4.Style = RJCodeUI_M1.RJControls.LabelStyle.Subtitle;
        // 
        // ucSoglieAllarmiAvvisiOnline
        // 
        resources.ApplyResources(this.ucSoglieAllarmiAvvisiOnline, "ucSoglieAllarmiAvvisiOnline");
        this.ucSoglieAllarmiAvvisiOnline.Name = "ucSoglieAllarmiAvvisiOnline";
        this.tlpGrid.SetRowSpan(this.ucSoglieAllarmiAvvisiOnline, 2);
        this.ucSoglieAllarmiAvvisiOnline.UseOnlineValue = true;
        // 
        // ucSoglieAllarmiAvvisiOffline
        // 
        resources.ApplyResources(this.ucSoglieAllarmiAvvisiOffline, "ucSoglieAllarmiAvvisiOffline");
        this.ucSoglieAllarmiAvvisiOffline.Name = "ucSoglieAllarmiAvvisiOffline";
        this.tlpGrid.SetRowSpan(this.ucSoglieAllarmiAvvisiOffline, 2);
        this.ucSoglieAllarmiAvvisiOffline.UseOnlineValue = false;
        // 
        // rjLabelTitle
        // 
        resources.ApplyResources(this.rjLabelTitle, "rjLabelTitle");
        this.rjLabelTitle.ForeColor = System.Drawing.Color.FromArgb(31, 121, 180);
        this.rjLabelTitle.LinkLabel = false;
        this.rjLabelTitle.Name = "rjLabelTitle";
        this.rjLabelTitle.Style = RJCodeUI_M1.RJControls.LabelStyle.Title;
        // 
        // frmAllarmiSoglie
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.rjPanelMain);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "frmAllarmiSoglie";
        this.Load += new System.EventHandler(this.frmAllarmiSoglie_Load);
        this.rjPanelMain.ResumeLayout(false);
        this.rjPanelMain.PerformLayout();
        this.tlpGrid.ResumeLayout(false);
        this.tlpGrid.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Timer timerRefresh;
    private RJCodeUI_M1.RJControls.RJPanel rjPanelMain;
    private System.Windows.Forms.TableLayoutPanel tlpGrid;
    private RJCodeUI_M1.RJControls.RJLabel rjLabelTitle;
    private RJCodeUI_M1.RJControls.RJButton btnCopyToOnline;
    private RJCodeUI_M1.RJControls.RJButton btnCopyToOffline;
    private RJCodeUI_M1.RJControls.RJLabel rjLabel3;
    private RJCodeUI_M1.RJControls.RJLabel rjLabel4;
    private EvlaRo._2._5.ControlliAusiliari.ucSoglieAllarmiAvvisi ucSoglieAllarmiAvvisiOnline;
    private EvlaRo._2._5.ControlliAusiliari.ucSoglieAllarmiAvvisi ucSoglieAllarmiAvvisiOffline;
}
