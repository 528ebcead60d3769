namespace EvlaRo
{
    partial class chfrmProject
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chfrmProject));
            pnlPage = new RJCodeUI_M1.RJControls.RJPanel();
            tableLayoutPanelFunctions = new System.Windows.Forms.TableLayoutPanel();
            rjMenuButtonParConnessione = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonAvvio = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjPanelAxisFunctions = new RJCodeUI_M1.RJControls.RJPanel();
            btnDisancora = new RJCodeUI_M1.RJControls.RJButton();
            rjButtonFunctionsWidth = new RJCodeUI_M1.RJControls.RJButton();
            rjMenuButtonAxisProgram = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonAxisTool = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonDriveTool = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonScope = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonIO = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonAllarmiSoglie = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonAllarmi = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonManuali = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonParRete = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonParCom = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonParAsse = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonParMotor = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonRegistriVariabili = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonSetupTecnico = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjMenuButtonParEncoder = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuPaste = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            incollaToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            tableLayoutPanelProject = new System.Windows.Forms.TableLayoutPanel();
            rjPanelProjectFunctions = new RJCodeUI_M1.RJControls.RJPanel();
            rjButtonEditDrive = new RJCodeUI_M1.RJControls.RJButton();
            rjButtonRemoveDrive = new RJCodeUI_M1.RJControls.RJButton();
            rjButtonAddDrive = new RJCodeUI_M1.RJControls.RJButton();
            rjButtonProjectWidth = new RJCodeUI_M1.RJControls.RJButton();
            imageListDrives = new System.Windows.Forms.ImageList(components);
            toolTipInfo = new System.Windows.Forms.ToolTip(components);
            rjDropdownMenuDrive = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            btnDriveMenuEdit = new FontAwesome.Sharp.IconMenuItem();
            btnDriveMenuDelete = new FontAwesome.Sharp.IconMenuItem();
            btnDriveMenuDatasheet = new FontAwesome.Sharp.IconMenuItem();
            btnDriveMenuManual = new FontAwesome.Sharp.IconMenuItem();
            copiaToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            spostaSuToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            spostaGiùToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            pnlClientArea.SuspendLayout();
            tableLayoutPanelFunctions.SuspendLayout();
            rjPanelAxisFunctions.SuspendLayout();
            rjDropdownMenuPaste.SuspendLayout();
            tableLayoutPanelProject.SuspendLayout();
            rjPanelProjectFunctions.SuspendLayout();
            rjDropdownMenuDrive.SuspendLayout();
            SuspendLayout();
            // 
            // pnlClientArea
            // 
            pnlClientArea.BackColor = System.Drawing.Color.White;
            pnlClientArea.Controls.Add(pnlPage);
            pnlClientArea.Controls.Add(tableLayoutPanelFunctions);
            pnlClientArea.Controls.Add(tableLayoutPanelProject);
            resources.ApplyResources(pnlClientArea, "pnlClientArea");
            // 
            // pnlPage
            // 
            pnlPage.BackColor = System.Drawing.Color.FromArgb(240, 245, 249);
            pnlPage.BorderRadius = 0;
            pnlPage.BorderSize = 0;
            pnlPage.Customizable = true;
            resources.ApplyResources(pnlPage, "pnlPage");
            pnlPage.Name = "pnlPage";
            // 
            // tableLayoutPanelFunctions
            // 
            resources.ApplyResources(tableLayoutPanelFunctions, "tableLayoutPanelFunctions");
            tableLayoutPanelFunctions.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParConnessione, 0, 1);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonAvvio, 0, 9);
            tableLayoutPanelFunctions.Controls.Add(rjPanelAxisFunctions, 0, 0);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonAxisProgram, 0, 15);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonAxisTool, 0, 16);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonDriveTool, 0, 4);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonScope, 0, 14);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonIO, 0, 6);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonAllarmiSoglie, 0, 8);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonAllarmi, 0, 7);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonManuali, 0, 5);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParRete, 0, 2);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParCom, 0, 3);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParAsse, 0, 10);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParMotor, 0, 11);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonRegistriVariabili, 0, 13);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonSetupTecnico, 0, 17);
            tableLayoutPanelFunctions.Controls.Add(rjMenuButtonParEncoder, 0, 12);
            tableLayoutPanelFunctions.Name = "tableLayoutPanelFunctions";
            // 
            // rjMenuButtonParConnessione
            // 
            resources.ApplyResources(rjMenuButtonParConnessione, "rjMenuButtonParConnessione");
            rjMenuButtonParConnessione.BackColor = System.Drawing.Color.FromArgb(26, 102, 153);
            rjMenuButtonParConnessione.Customizable = false;
            rjMenuButtonParConnessione.DropdownMenu = null;
            rjMenuButtonParConnessione.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParConnessione.FlatAppearance.BorderSize = 0;
            rjMenuButtonParConnessione.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(24, 96, 145);
            rjMenuButtonParConnessione.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParConnessione.IconChar = FontAwesome.Sharp.IconChar.Plug;
            rjMenuButtonParConnessione.IconColor = System.Drawing.Color.White;
            rjMenuButtonParConnessione.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParConnessione.IconSize = 28;
            rjMenuButtonParConnessione.Name = "rjMenuButtonParConnessione";
            rjMenuButtonParConnessione.StyleColorPercentage = -15;
            rjMenuButtonParConnessione.Tag = "";
            rjMenuButtonParConnessione.UseVisualStyleBackColor = false;
            rjMenuButtonParConnessione.Click += rjMenuButtonParConnessione_Click;
            // 
            // rjMenuButtonAvvio
            // 
            resources.ApplyResources(rjMenuButtonAvvio, "rjMenuButtonAvvio");
            rjMenuButtonAvvio.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonAvvio.Customizable = false;
            rjMenuButtonAvvio.DropdownMenu = null;
            rjMenuButtonAvvio.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonAvvio.FlatAppearance.BorderSize = 0;
            rjMenuButtonAvvio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonAvvio.ForeColor = System.Drawing.Color.White;
            rjMenuButtonAvvio.IconChar = FontAwesome.Sharp.IconChar.PowerOff;
            rjMenuButtonAvvio.IconColor = System.Drawing.Color.White;
            rjMenuButtonAvvio.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonAvvio.IconSize = 28;
            rjMenuButtonAvvio.Name = "rjMenuButtonAvvio";
            rjMenuButtonAvvio.StyleColorPercentage = -10;
            rjMenuButtonAvvio.UseVisualStyleBackColor = false;
            rjMenuButtonAvvio.Click += rjMenuButtonAvvio_Click;
            // 
            // rjPanelAxisFunctions
            // 
            resources.ApplyResources(rjPanelAxisFunctions, "rjPanelAxisFunctions");
            rjPanelAxisFunctions.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjPanelAxisFunctions.BorderRadius = 0;
            rjPanelAxisFunctions.BorderSize = 0;
            rjPanelAxisFunctions.Controls.Add(btnDisancora);
            rjPanelAxisFunctions.Controls.Add(rjButtonFunctionsWidth);
            rjPanelAxisFunctions.Customizable = true;
            rjPanelAxisFunctions.Name = "rjPanelAxisFunctions";
            // 
            // btnDisancora
            // 
            btnDisancora.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            btnDisancora.BorderColor = System.Drawing.Color.Black;
            btnDisancora.BorderRadius = 0;
            btnDisancora.BorderSize = 0;
            btnDisancora.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            btnDisancora.FlatAppearance.BorderSize = 0;
            btnDisancora.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            btnDisancora.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(btnDisancora, "btnDisancora");
            btnDisancora.ForeColor = System.Drawing.Color.White;
            btnDisancora.IconChar = (FontAwesome.Sharp.IconChar)985638;
            btnDisancora.IconColor = System.Drawing.Color.White;
            btnDisancora.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDisancora.IconSize = 32;
            btnDisancora.Name = "btnDisancora";
            btnDisancora.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            btnDisancora.UseVisualStyleBackColor = false;
            btnDisancora.Click += btnDisancora_Click;
            // 
            // rjButtonFunctionsWidth
            // 
            rjButtonFunctionsWidth.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjButtonFunctionsWidth.BorderColor = System.Drawing.Color.Black;
            rjButtonFunctionsWidth.BorderRadius = 0;
            rjButtonFunctionsWidth.BorderSize = 0;
            rjButtonFunctionsWidth.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            rjButtonFunctionsWidth.FlatAppearance.BorderSize = 0;
            rjButtonFunctionsWidth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            rjButtonFunctionsWidth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(rjButtonFunctionsWidth, "rjButtonFunctionsWidth");
            rjButtonFunctionsWidth.ForeColor = System.Drawing.Color.White;
            rjButtonFunctionsWidth.IconChar = FontAwesome.Sharp.IconChar.Bars;
            rjButtonFunctionsWidth.IconColor = System.Drawing.Color.White;
            rjButtonFunctionsWidth.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjButtonFunctionsWidth.IconSize = 24;
            rjButtonFunctionsWidth.Name = "rjButtonFunctionsWidth";
            rjButtonFunctionsWidth.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            rjButtonFunctionsWidth.UseVisualStyleBackColor = false;
            rjButtonFunctionsWidth.Click += rjButtonMenuFunctionsWidth_Click;
            // 
            // rjMenuButtonAxisProgram
            // 
            resources.ApplyResources(rjMenuButtonAxisProgram, "rjMenuButtonAxisProgram");
            rjMenuButtonAxisProgram.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonAxisProgram.Customizable = false;
            rjMenuButtonAxisProgram.DropdownMenu = null;
            rjMenuButtonAxisProgram.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonAxisProgram.FlatAppearance.BorderSize = 0;
            rjMenuButtonAxisProgram.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonAxisProgram.ForeColor = System.Drawing.Color.White;
            rjMenuButtonAxisProgram.IconChar = FontAwesome.Sharp.IconChar.Bug;
            rjMenuButtonAxisProgram.IconColor = System.Drawing.Color.White;
            rjMenuButtonAxisProgram.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonAxisProgram.IconSize = 28;
            rjMenuButtonAxisProgram.Name = "rjMenuButtonAxisProgram";
            rjMenuButtonAxisProgram.StyleColorPercentage = -10;
            rjMenuButtonAxisProgram.UseVisualStyleBackColor = false;
            rjMenuButtonAxisProgram.Click += rjMenuButtonAxisProgram_Click;
            // 
            // rjMenuButtonAxisTool
            // 
            resources.ApplyResources(rjMenuButtonAxisTool, "rjMenuButtonAxisTool");
            rjMenuButtonAxisTool.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonAxisTool.Customizable = false;
            rjMenuButtonAxisTool.DropdownMenu = null;
            rjMenuButtonAxisTool.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonAxisTool.FlatAppearance.BorderSize = 0;
            rjMenuButtonAxisTool.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonAxisTool.ForeColor = System.Drawing.Color.White;
            rjMenuButtonAxisTool.IconChar = (FontAwesome.Sharp.IconChar)984182;
            rjMenuButtonAxisTool.IconColor = System.Drawing.Color.White;
            rjMenuButtonAxisTool.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonAxisTool.IconSize = 28;
            rjMenuButtonAxisTool.Name = "rjMenuButtonAxisTool";
            rjMenuButtonAxisTool.StyleColorPercentage = -10;
            rjMenuButtonAxisTool.UseVisualStyleBackColor = false;
            rjMenuButtonAxisTool.Click += rjMenuButtonAxisTool_Click;
            // 
            // rjMenuButtonDriveTool
            // 
            resources.ApplyResources(rjMenuButtonDriveTool, "rjMenuButtonDriveTool");
            rjMenuButtonDriveTool.BackColor = System.Drawing.Color.FromArgb(26, 102, 153);
            rjMenuButtonDriveTool.Customizable = false;
            rjMenuButtonDriveTool.DropdownMenu = null;
            rjMenuButtonDriveTool.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonDriveTool.FlatAppearance.BorderSize = 0;
            rjMenuButtonDriveTool.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(24, 96, 145);
            rjMenuButtonDriveTool.ForeColor = System.Drawing.Color.White;
            rjMenuButtonDriveTool.IconChar = (FontAwesome.Sharp.IconChar)984182;
            rjMenuButtonDriveTool.IconColor = System.Drawing.Color.White;
            rjMenuButtonDriveTool.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonDriveTool.IconSize = 28;
            rjMenuButtonDriveTool.Name = "rjMenuButtonDriveTool";
            rjMenuButtonDriveTool.StyleColorPercentage = -15;
            rjMenuButtonDriveTool.Tag = "";
            rjMenuButtonDriveTool.UseVisualStyleBackColor = false;
            rjMenuButtonDriveTool.Click += rjMenuButtonDriveTool_Click;
            // 
            // rjMenuButtonScope
            // 
            resources.ApplyResources(rjMenuButtonScope, "rjMenuButtonScope");
            rjMenuButtonScope.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonScope.Customizable = false;
            rjMenuButtonScope.DropdownMenu = null;
            rjMenuButtonScope.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonScope.FlatAppearance.BorderSize = 0;
            rjMenuButtonScope.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonScope.ForeColor = System.Drawing.Color.White;
            rjMenuButtonScope.IconChar = (FontAwesome.Sharp.IconChar)985009;
            rjMenuButtonScope.IconColor = System.Drawing.Color.White;
            rjMenuButtonScope.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonScope.IconSize = 28;
            rjMenuButtonScope.Name = "rjMenuButtonScope";
            rjMenuButtonScope.StyleColorPercentage = -10;
            rjMenuButtonScope.UseVisualStyleBackColor = false;
            rjMenuButtonScope.Click += rjMenuButtonScope_Click;
            // 
            // rjMenuButtonIO
            // 
            resources.ApplyResources(rjMenuButtonIO, "rjMenuButtonIO");
            rjMenuButtonIO.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonIO.Customizable = false;
            rjMenuButtonIO.DropdownMenu = null;
            rjMenuButtonIO.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonIO.FlatAppearance.BorderSize = 0;
            rjMenuButtonIO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonIO.ForeColor = System.Drawing.Color.White;
            rjMenuButtonIO.IconChar = FontAwesome.Sharp.IconChar.Lightbulb;
            rjMenuButtonIO.IconColor = System.Drawing.Color.White;
            rjMenuButtonIO.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonIO.IconSize = 28;
            rjMenuButtonIO.Name = "rjMenuButtonIO";
            rjMenuButtonIO.StyleColorPercentage = -10;
            rjMenuButtonIO.UseVisualStyleBackColor = false;
            rjMenuButtonIO.Click += rjMenuButtonIO_Click;
            // 
            // rjMenuButtonAllarmiSoglie
            // 
            resources.ApplyResources(rjMenuButtonAllarmiSoglie, "rjMenuButtonAllarmiSoglie");
            rjMenuButtonAllarmiSoglie.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonAllarmiSoglie.Customizable = false;
            rjMenuButtonAllarmiSoglie.DropdownMenu = null;
            rjMenuButtonAllarmiSoglie.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonAllarmiSoglie.FlatAppearance.BorderSize = 0;
            rjMenuButtonAllarmiSoglie.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonAllarmiSoglie.ForeColor = System.Drawing.Color.White;
            rjMenuButtonAllarmiSoglie.IconChar = FontAwesome.Sharp.IconChar.TriangleExclamation;
            rjMenuButtonAllarmiSoglie.IconColor = System.Drawing.Color.White;
            rjMenuButtonAllarmiSoglie.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonAllarmiSoglie.IconSize = 28;
            rjMenuButtonAllarmiSoglie.Name = "rjMenuButtonAllarmiSoglie";
            rjMenuButtonAllarmiSoglie.StyleColorPercentage = -10;
            rjMenuButtonAllarmiSoglie.UseVisualStyleBackColor = false;
            rjMenuButtonAllarmiSoglie.Click += rjMenuButtonAllarmiSoglie_Click;
            // 
            // rjMenuButtonAllarmi
            // 
            resources.ApplyResources(rjMenuButtonAllarmi, "rjMenuButtonAllarmi");
            rjMenuButtonAllarmi.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonAllarmi.Customizable = false;
            rjMenuButtonAllarmi.DropdownMenu = null;
            rjMenuButtonAllarmi.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonAllarmi.FlatAppearance.BorderSize = 0;
            rjMenuButtonAllarmi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonAllarmi.ForeColor = System.Drawing.Color.White;
            rjMenuButtonAllarmi.IconChar = FontAwesome.Sharp.IconChar.TriangleExclamation;
            rjMenuButtonAllarmi.IconColor = System.Drawing.Color.White;
            rjMenuButtonAllarmi.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonAllarmi.IconSize = 28;
            rjMenuButtonAllarmi.Name = "rjMenuButtonAllarmi";
            rjMenuButtonAllarmi.StyleColorPercentage = -10;
            rjMenuButtonAllarmi.UseVisualStyleBackColor = false;
            rjMenuButtonAllarmi.Click += rjMenuButtonAllarmi_Click;
            // 
            // rjMenuButtonManuali
            // 
            resources.ApplyResources(rjMenuButtonManuali, "rjMenuButtonManuali");
            rjMenuButtonManuali.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonManuali.Customizable = false;
            rjMenuButtonManuali.DropdownMenu = null;
            rjMenuButtonManuali.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonManuali.FlatAppearance.BorderSize = 0;
            rjMenuButtonManuali.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonManuali.ForeColor = System.Drawing.Color.White;
            rjMenuButtonManuali.IconChar = FontAwesome.Sharp.IconChar.Hand;
            rjMenuButtonManuali.IconColor = System.Drawing.Color.White;
            rjMenuButtonManuali.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonManuali.IconSize = 28;
            rjMenuButtonManuali.Name = "rjMenuButtonManuali";
            rjMenuButtonManuali.StyleColorPercentage = -10;
            rjMenuButtonManuali.UseVisualStyleBackColor = false;
            rjMenuButtonManuali.Click += rjMenuButtonManuali_Click;
            // 
            // rjMenuButtonParRete
            // 
            resources.ApplyResources(rjMenuButtonParRete, "rjMenuButtonParRete");
            rjMenuButtonParRete.BackColor = System.Drawing.Color.FromArgb(26, 102, 153);
            rjMenuButtonParRete.Customizable = false;
            rjMenuButtonParRete.DropdownMenu = null;
            rjMenuButtonParRete.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParRete.FlatAppearance.BorderSize = 0;
            rjMenuButtonParRete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(24, 96, 145);
            rjMenuButtonParRete.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParRete.IconChar = (FontAwesome.Sharp.IconChar)986269;
            rjMenuButtonParRete.IconColor = System.Drawing.Color.White;
            rjMenuButtonParRete.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParRete.IconSize = 28;
            rjMenuButtonParRete.Name = "rjMenuButtonParRete";
            rjMenuButtonParRete.StyleColorPercentage = -15;
            rjMenuButtonParRete.Tag = "";
            rjMenuButtonParRete.UseVisualStyleBackColor = false;
            rjMenuButtonParRete.Click += rjMenuButtonParRete_Click;
            // 
            // rjMenuButtonParCom
            // 
            resources.ApplyResources(rjMenuButtonParCom, "rjMenuButtonParCom");
            rjMenuButtonParCom.BackColor = System.Drawing.Color.FromArgb(26, 102, 153);
            rjMenuButtonParCom.Customizable = false;
            rjMenuButtonParCom.DropdownMenu = null;
            rjMenuButtonParCom.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParCom.FlatAppearance.BorderSize = 0;
            rjMenuButtonParCom.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(24, 96, 145);
            rjMenuButtonParCom.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParCom.IconChar = FontAwesome.Sharp.IconChar.NetworkWired;
            rjMenuButtonParCom.IconColor = System.Drawing.Color.White;
            rjMenuButtonParCom.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParCom.IconSize = 28;
            rjMenuButtonParCom.Name = "rjMenuButtonParCom";
            rjMenuButtonParCom.StyleColorPercentage = -15;
            rjMenuButtonParCom.Tag = "";
            rjMenuButtonParCom.UseVisualStyleBackColor = false;
            rjMenuButtonParCom.Click += rjMenuButtonParCom_Click;
            // 
            // rjMenuButtonParAsse
            // 
            resources.ApplyResources(rjMenuButtonParAsse, "rjMenuButtonParAsse");
            rjMenuButtonParAsse.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonParAsse.Customizable = false;
            rjMenuButtonParAsse.DropdownMenu = null;
            rjMenuButtonParAsse.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParAsse.FlatAppearance.BorderSize = 0;
            rjMenuButtonParAsse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonParAsse.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParAsse.IconChar = (FontAwesome.Sharp.IconChar)986718;
            rjMenuButtonParAsse.IconColor = System.Drawing.Color.White;
            rjMenuButtonParAsse.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParAsse.IconSize = 28;
            rjMenuButtonParAsse.Name = "rjMenuButtonParAsse";
            rjMenuButtonParAsse.StyleColorPercentage = -10;
            rjMenuButtonParAsse.UseVisualStyleBackColor = false;
            rjMenuButtonParAsse.Click += rjMenuButtonParAsse_Click;
            // 
            // rjMenuButtonParMotor
            // 
            resources.ApplyResources(rjMenuButtonParMotor, "rjMenuButtonParMotor");
            rjMenuButtonParMotor.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonParMotor.Customizable = false;
            rjMenuButtonParMotor.DropdownMenu = null;
            rjMenuButtonParMotor.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParMotor.FlatAppearance.BorderSize = 0;
            rjMenuButtonParMotor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonParMotor.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParMotor.IconChar = (FontAwesome.Sharp.IconChar)983546;
            rjMenuButtonParMotor.IconColor = System.Drawing.Color.White;
            rjMenuButtonParMotor.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParMotor.IconSize = 28;
            rjMenuButtonParMotor.Name = "rjMenuButtonParMotor";
            rjMenuButtonParMotor.StyleColorPercentage = -10;
            rjMenuButtonParMotor.UseVisualStyleBackColor = false;
            rjMenuButtonParMotor.Click += rjButtonParMot_Click;
            // 
            // rjMenuButtonRegistriVariabili
            // 
            resources.ApplyResources(rjMenuButtonRegistriVariabili, "rjMenuButtonRegistriVariabili");
            rjMenuButtonRegistriVariabili.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonRegistriVariabili.Customizable = false;
            rjMenuButtonRegistriVariabili.DropdownMenu = null;
            rjMenuButtonRegistriVariabili.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonRegistriVariabili.FlatAppearance.BorderSize = 0;
            rjMenuButtonRegistriVariabili.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonRegistriVariabili.ForeColor = System.Drawing.Color.White;
            rjMenuButtonRegistriVariabili.IconChar = (FontAwesome.Sharp.IconChar)984305;
            rjMenuButtonRegistriVariabili.IconColor = System.Drawing.Color.White;
            rjMenuButtonRegistriVariabili.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonRegistriVariabili.IconSize = 28;
            rjMenuButtonRegistriVariabili.Name = "rjMenuButtonRegistriVariabili";
            rjMenuButtonRegistriVariabili.StyleColorPercentage = -10;
            rjMenuButtonRegistriVariabili.UseVisualStyleBackColor = false;
            rjMenuButtonRegistriVariabili.Click += rjMenuButtonRegistriVariabili_Click;
            // 
            // rjMenuButtonSetupTecnico
            // 
            resources.ApplyResources(rjMenuButtonSetupTecnico, "rjMenuButtonSetupTecnico");
            rjMenuButtonSetupTecnico.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonSetupTecnico.Customizable = false;
            rjMenuButtonSetupTecnico.DropdownMenu = null;
            rjMenuButtonSetupTecnico.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonSetupTecnico.FlatAppearance.BorderSize = 0;
            rjMenuButtonSetupTecnico.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonSetupTecnico.ForeColor = System.Drawing.Color.White;
            rjMenuButtonSetupTecnico.IconChar = FontAwesome.Sharp.IconChar.Gears;
            rjMenuButtonSetupTecnico.IconColor = System.Drawing.Color.White;
            rjMenuButtonSetupTecnico.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonSetupTecnico.IconSize = 28;
            rjMenuButtonSetupTecnico.Name = "rjMenuButtonSetupTecnico";
            rjMenuButtonSetupTecnico.StyleColorPercentage = -10;
            rjMenuButtonSetupTecnico.UseVisualStyleBackColor = false;
            rjMenuButtonSetupTecnico.Click += rjButtonSetupTecnico_Click;
            // 
            // rjMenuButtonParEncoder
            // 
            resources.ApplyResources(rjMenuButtonParEncoder, "rjMenuButtonParEncoder");
            rjMenuButtonParEncoder.BackColor = System.Drawing.Color.FromArgb(27, 108, 162);
            rjMenuButtonParEncoder.Customizable = false;
            rjMenuButtonParEncoder.DropdownMenu = null;
            rjMenuButtonParEncoder.DropdownMenuOnlyWithRightClick = false;
            rjMenuButtonParEncoder.FlatAppearance.BorderSize = 0;
            rjMenuButtonParEncoder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(25, 102, 153);
            rjMenuButtonParEncoder.ForeColor = System.Drawing.Color.White;
            rjMenuButtonParEncoder.IconChar = FontAwesome.Sharp.IconChar.CircleNotch;
            rjMenuButtonParEncoder.IconColor = System.Drawing.Color.White;
            rjMenuButtonParEncoder.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuButtonParEncoder.IconSize = 28;
            rjMenuButtonParEncoder.Name = "rjMenuButtonParEncoder";
            rjMenuButtonParEncoder.StyleColorPercentage = -10;
            rjMenuButtonParEncoder.UseVisualStyleBackColor = false;
            rjMenuButtonParEncoder.Click += rjMenuButtonParEncoder_Click;
            // 
            // rjDropdownMenuPaste
            // 
            rjDropdownMenuPaste.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuPaste, "rjDropdownMenuPaste");
            rjDropdownMenuPaste.ImageScalingSize = new System.Drawing.Size(24, 24);
            rjDropdownMenuPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { incollaToolStripMenuItem });
            rjDropdownMenuPaste.Name = "rjDropdownMenuPaste";
            rjDropdownMenuPaste.OwnerIsMenuButton = false;
            // 
            // incollaToolStripMenuItem
            // 
            incollaToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Paste;
            incollaToolStripMenuItem.IconColor = System.Drawing.Color.White;
            incollaToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            incollaToolStripMenuItem.Name = "incollaToolStripMenuItem";
            resources.ApplyResources(incollaToolStripMenuItem, "incollaToolStripMenuItem");
            incollaToolStripMenuItem.Click += incollaToolStripMenuItem_Click;
            // 
            // tableLayoutPanelProject
            // 
            resources.ApplyResources(tableLayoutPanelProject, "tableLayoutPanelProject");
            tableLayoutPanelProject.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            tableLayoutPanelProject.ContextMenuStrip = rjDropdownMenuPaste;
            tableLayoutPanelProject.Controls.Add(rjPanelProjectFunctions, 0, 0);
            tableLayoutPanelProject.Name = "tableLayoutPanelProject";
            // 
            // rjPanelProjectFunctions
            // 
            rjPanelProjectFunctions.BorderRadius = 0;
            rjPanelProjectFunctions.BorderSize = 0;
            rjPanelProjectFunctions.Controls.Add(rjButtonEditDrive);
            rjPanelProjectFunctions.Controls.Add(rjButtonRemoveDrive);
            rjPanelProjectFunctions.Controls.Add(rjButtonAddDrive);
            rjPanelProjectFunctions.Controls.Add(rjButtonProjectWidth);
            rjPanelProjectFunctions.Customizable = true;
            resources.ApplyResources(rjPanelProjectFunctions, "rjPanelProjectFunctions");
            rjPanelProjectFunctions.Name = "rjPanelProjectFunctions";
            // 
            // rjButtonEditDrive
            // 
            rjButtonEditDrive.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjButtonEditDrive.BorderColor = System.Drawing.Color.Black;
            rjButtonEditDrive.BorderRadius = 0;
            rjButtonEditDrive.BorderSize = 0;
            rjButtonEditDrive.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            rjButtonEditDrive.FlatAppearance.BorderSize = 0;
            rjButtonEditDrive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            rjButtonEditDrive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(rjButtonEditDrive, "rjButtonEditDrive");
            rjButtonEditDrive.ForeColor = System.Drawing.Color.White;
            rjButtonEditDrive.IconChar = FontAwesome.Sharp.IconChar.Pencil;
            rjButtonEditDrive.IconColor = System.Drawing.Color.White;
            rjButtonEditDrive.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjButtonEditDrive.IconSize = 24;
            rjButtonEditDrive.Name = "rjButtonEditDrive";
            rjButtonEditDrive.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            toolTipInfo.SetToolTip(rjButtonEditDrive, resources.GetString("rjButtonEditDrive.ToolTip"));
            rjButtonEditDrive.UseVisualStyleBackColor = false;
            rjButtonEditDrive.Click += rjButtonEditDrive_Click;
            // 
            // rjButtonRemoveDrive
            // 
            rjButtonRemoveDrive.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjButtonRemoveDrive.BorderColor = System.Drawing.Color.Black;
            rjButtonRemoveDrive.BorderRadius = 0;
            rjButtonRemoveDrive.BorderSize = 0;
            rjButtonRemoveDrive.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            rjButtonRemoveDrive.FlatAppearance.BorderSize = 0;
            rjButtonRemoveDrive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            rjButtonRemoveDrive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(rjButtonRemoveDrive, "rjButtonRemoveDrive");
            rjButtonRemoveDrive.ForeColor = System.Drawing.Color.White;
            rjButtonRemoveDrive.IconChar = FontAwesome.Sharp.IconChar.Minus;
            rjButtonRemoveDrive.IconColor = System.Drawing.Color.White;
            rjButtonRemoveDrive.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjButtonRemoveDrive.IconSize = 24;
            rjButtonRemoveDrive.Name = "rjButtonRemoveDrive";
            rjButtonRemoveDrive.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            toolTipInfo.SetToolTip(rjButtonRemoveDrive, resources.GetString("rjButtonRemoveDrive.ToolTip"));
            rjButtonRemoveDrive.UseVisualStyleBackColor = false;
            rjButtonRemoveDrive.Click += rjButtonRemoveDrive_Click;
            // 
            // rjButtonAddDrive
            // 
            rjButtonAddDrive.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjButtonAddDrive.BorderColor = System.Drawing.Color.Black;
            rjButtonAddDrive.BorderRadius = 0;
            rjButtonAddDrive.BorderSize = 0;
            rjButtonAddDrive.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            rjButtonAddDrive.FlatAppearance.BorderSize = 0;
            rjButtonAddDrive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            rjButtonAddDrive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(rjButtonAddDrive, "rjButtonAddDrive");
            rjButtonAddDrive.ForeColor = System.Drawing.Color.White;
            rjButtonAddDrive.IconChar = FontAwesome.Sharp.IconChar.Plus;
            rjButtonAddDrive.IconColor = System.Drawing.Color.White;
            rjButtonAddDrive.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjButtonAddDrive.IconSize = 24;
            rjButtonAddDrive.Name = "rjButtonAddDrive";
            rjButtonAddDrive.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            toolTipInfo.SetToolTip(rjButtonAddDrive, resources.GetString("rjButtonAddDrive.ToolTip"));
            rjButtonAddDrive.UseVisualStyleBackColor = false;
            rjButtonAddDrive.Click += rjButtonAddDrive_Click;
            // 
            // rjButtonProjectWidth
            // 
            rjButtonProjectWidth.BackColor = System.Drawing.Color.FromArgb(0, 87, 145);
            rjButtonProjectWidth.BorderColor = System.Drawing.Color.Black;
            rjButtonProjectWidth.BorderRadius = 0;
            rjButtonProjectWidth.BorderSize = 0;
            rjButtonProjectWidth.Design = (RJCodeUI_M1.RJControls.ButtonDesign)6;
            rjButtonProjectWidth.FlatAppearance.BorderSize = 0;
            rjButtonProjectWidth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 81, 136);
            rjButtonProjectWidth.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 76, 127);
            resources.ApplyResources(rjButtonProjectWidth, "rjButtonProjectWidth");
            rjButtonProjectWidth.ForeColor = System.Drawing.Color.White;
            rjButtonProjectWidth.IconChar = FontAwesome.Sharp.IconChar.Bars;
            rjButtonProjectWidth.IconColor = System.Drawing.Color.White;
            rjButtonProjectWidth.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjButtonProjectWidth.IconSize = 24;
            rjButtonProjectWidth.Name = "rjButtonProjectWidth";
            rjButtonProjectWidth.Style = (RJCodeUI_M1.RJControls.ControlStyle)1;
            rjButtonProjectWidth.UseVisualStyleBackColor = false;
            rjButtonProjectWidth.Click += rjButtonMenuProjectWidth_Click;
            // 
            // imageListDrives
            // 
            imageListDrives.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageListDrives.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageListDrives.ImageStream");
            imageListDrives.TransparentColor = System.Drawing.Color.Transparent;
            imageListDrives.Images.SetKeyName(0, "SMD1004HIC.png");
            imageListDrives.Images.SetKeyName(1, "SMD1004HIE.png");
            imageListDrives.Images.SetKeyName(2, "SMD1004HIM.png");
            imageListDrives.Images.SetKeyName(3, "SMD1004HIN.png");
            imageListDrives.Images.SetKeyName(4, "SMD1004HIP.png");
            imageListDrives.Images.SetKeyName(5, "SMD1004HIT.png");
            imageListDrives.Images.SetKeyName(6, "SMD1004HS.png");
            imageListDrives.Images.SetKeyName(7, "SMD1004HUM.png");
            imageListDrives.Images.SetKeyName(8, "SMD1004LIC.png");
            imageListDrives.Images.SetKeyName(9, "SMD1004LIE.png");
            imageListDrives.Images.SetKeyName(10, "SMD1004LIM.png");
            imageListDrives.Images.SetKeyName(11, "SMD1004LIN.png");
            imageListDrives.Images.SetKeyName(12, "SMD1004LIP.png");
            imageListDrives.Images.SetKeyName(13, "SMD1004LIT.png");
            imageListDrives.Images.SetKeyName(14, "SMD1004LS.png");
            imageListDrives.Images.SetKeyName(15, "SMD1004LUM.png");
            imageListDrives.Images.SetKeyName(16, "SMD1104HIC.png");
            imageListDrives.Images.SetKeyName(17, "SMD1104HIE.png");
            imageListDrives.Images.SetKeyName(18, "SMD1104HIM.png");
            imageListDrives.Images.SetKeyName(19, "SMD1104HIN.png");
            imageListDrives.Images.SetKeyName(20, "SMD1104HIP.png");
            imageListDrives.Images.SetKeyName(21, "SMD1104HIT.png");
            imageListDrives.Images.SetKeyName(22, "SMD1104HS.png");
            imageListDrives.Images.SetKeyName(23, "SMD1104HUM.png");
            imageListDrives.Images.SetKeyName(24, "SMD1104LIC.png");
            imageListDrives.Images.SetKeyName(25, "SMD1104LIE.png");
            imageListDrives.Images.SetKeyName(26, "SMD1104LIM.png");
            imageListDrives.Images.SetKeyName(27, "SMD1104LIN.png");
            imageListDrives.Images.SetKeyName(28, "SMD1104LIP.png");
            imageListDrives.Images.SetKeyName(29, "SMD1104LIT.png");
            imageListDrives.Images.SetKeyName(30, "SMD1104LS.png");
            imageListDrives.Images.SetKeyName(31, "SMD1104LUM.png");
            imageListDrives.Images.SetKeyName(32, "SMD1204HIC.png");
            imageListDrives.Images.SetKeyName(33, "SMD1204HIE.png");
            imageListDrives.Images.SetKeyName(34, "SMD1204HIM.png");
            imageListDrives.Images.SetKeyName(35, "SMD1204HIN.png");
            imageListDrives.Images.SetKeyName(36, "SMD1204HIP.png");
            imageListDrives.Images.SetKeyName(37, "SMD1204HIT.png");
            imageListDrives.Images.SetKeyName(38, "SMD1204HS.png");
            imageListDrives.Images.SetKeyName(39, "SMD1204HUM.png");
            imageListDrives.Images.SetKeyName(40, "SMD1204LIC.png");
            imageListDrives.Images.SetKeyName(41, "SMD1204LIE.png");
            imageListDrives.Images.SetKeyName(42, "SMD1204LIM.png");
            imageListDrives.Images.SetKeyName(43, "SMD1204LIN.png");
            imageListDrives.Images.SetKeyName(44, "SMD1204LIP.png");
            imageListDrives.Images.SetKeyName(45, "SMD1204LIT.png");
            imageListDrives.Images.SetKeyName(46, "SMD1204LS.png");
            imageListDrives.Images.SetKeyName(47, "SMD1204LUM.png");
            imageListDrives.Images.SetKeyName(48, "SMD2204HIC.png");
            imageListDrives.Images.SetKeyName(49, "SMD2204HIE.png");
            imageListDrives.Images.SetKeyName(50, "SMD2204HIM.png");
            imageListDrives.Images.SetKeyName(51, "SMD2204HIN.png");
            imageListDrives.Images.SetKeyName(52, "SMD2204HIP.png");
            imageListDrives.Images.SetKeyName(53, "SMD2204HIT.png");
            imageListDrives.Images.SetKeyName(54, "SMD2204HS.png");
            imageListDrives.Images.SetKeyName(55, "SMD2204HUM.png");
            imageListDrives.Images.SetKeyName(56, "SMD2204LIC.png");
            imageListDrives.Images.SetKeyName(57, "SMD2204LIE.png");
            imageListDrives.Images.SetKeyName(58, "SMD2204LIM.png");
            imageListDrives.Images.SetKeyName(59, "SMD2204LIN.png");
            imageListDrives.Images.SetKeyName(60, "SMD2204LIP.png");
            imageListDrives.Images.SetKeyName(61, "SMD2204LIT.png");
            imageListDrives.Images.SetKeyName(62, "SMD2204LS.png");
            imageListDrives.Images.SetKeyName(63, "SMD2204LUM.png");
            imageListDrives.Images.SetKeyName(64, "SMD3006HIC.png");
            imageListDrives.Images.SetKeyName(65, "SMD3006HIE.png");
            imageListDrives.Images.SetKeyName(66, "SMD3006HIM.png");
            imageListDrives.Images.SetKeyName(67, "SMD3006HIN.png");
            imageListDrives.Images.SetKeyName(68, "SMD3006HIP.png");
            imageListDrives.Images.SetKeyName(69, "SMD3006HIT.png");
            imageListDrives.Images.SetKeyName(70, "SMD3006HS.png");
            imageListDrives.Images.SetKeyName(71, "SMD3006HUM.png");
            imageListDrives.Images.SetKeyName(72, "SMD3006LIC.png");
            imageListDrives.Images.SetKeyName(73, "SMD3006LIE.png");
            imageListDrives.Images.SetKeyName(74, "SMD3006LIM.png");
            imageListDrives.Images.SetKeyName(75, "SMD3006LIN.png");
            imageListDrives.Images.SetKeyName(76, "SMD3006LIP.png");
            imageListDrives.Images.SetKeyName(77, "SMD3006LIT.png");
            imageListDrives.Images.SetKeyName(78, "SMD3006LS.png");
            imageListDrives.Images.SetKeyName(79, "SMD3006LUM.png");
            imageListDrives.Images.SetKeyName(80, "SMD5006HIC.png");
            imageListDrives.Images.SetKeyName(81, "SMD5006HIE.png");
            imageListDrives.Images.SetKeyName(82, "SMD5006HIM.png");
            imageListDrives.Images.SetKeyName(83, "SMD5006HIN.png");
            imageListDrives.Images.SetKeyName(84, "SMD5006HIP.png");
            imageListDrives.Images.SetKeyName(85, "SMD5006HIT.png");
            imageListDrives.Images.SetKeyName(86, "SMD5006HS.png");
            imageListDrives.Images.SetKeyName(87, "SMD5006HUM.png");
            imageListDrives.Images.SetKeyName(88, "SMD5006LIC.png");
            imageListDrives.Images.SetKeyName(89, "SMD5006LIE.png");
            imageListDrives.Images.SetKeyName(90, "SMD5006LIM.png");
            imageListDrives.Images.SetKeyName(91, "SMD5006LIN.png");
            imageListDrives.Images.SetKeyName(92, "SMD5006LIP.png");
            imageListDrives.Images.SetKeyName(93, "SMD5006LIT.png");
            imageListDrives.Images.SetKeyName(94, "SMD5006LS.png");
            imageListDrives.Images.SetKeyName(95, "SMD5006LUM.png");
            imageListDrives.Images.SetKeyName(96, "SMD5106HIC.png");
            imageListDrives.Images.SetKeyName(97, "SMD5106HIE.png");
            imageListDrives.Images.SetKeyName(98, "SMD5106HIM.png");
            imageListDrives.Images.SetKeyName(99, "SMD5106HIN.png");
            imageListDrives.Images.SetKeyName(100, "SMD5106HIP.png");
            imageListDrives.Images.SetKeyName(101, "SMD5106HIT.png");
            imageListDrives.Images.SetKeyName(102, "SMD5106HS.png");
            imageListDrives.Images.SetKeyName(103, "SMD5106HUM.png");
            imageListDrives.Images.SetKeyName(104, "SMD5106LIC.png");
            imageListDrives.Images.SetKeyName(105, "SMD5106LIE.png");
            imageListDrives.Images.SetKeyName(106, "SMD5106LIM.png");
            imageListDrives.Images.SetKeyName(107, "SMD5106LIN.png");
            imageListDrives.Images.SetKeyName(108, "SMD5106LIP.png");
            imageListDrives.Images.SetKeyName(109, "SMD5106LIT.png");
            imageListDrives.Images.SetKeyName(110, "SMD5106LS.png");
            imageListDrives.Images.SetKeyName(111, "SMD5106LUM.png");
            imageListDrives.Images.SetKeyName(112, "SMD5206HIC.png");
            imageListDrives.Images.SetKeyName(113, "SMD5206HIE.png");
            imageListDrives.Images.SetKeyName(114, "SMD5206HIM.png");
            imageListDrives.Images.SetKeyName(115, "SMD5206HIN.png");
            imageListDrives.Images.SetKeyName(116, "SMD5206HIP.png");
            imageListDrives.Images.SetKeyName(117, "SMD5206HIT.png");
            imageListDrives.Images.SetKeyName(118, "SMD5206HS.png");
            imageListDrives.Images.SetKeyName(119, "SMD5206HUM.png");
            imageListDrives.Images.SetKeyName(120, "SMD5206LIC.png");
            imageListDrives.Images.SetKeyName(121, "SMD5206LIE.png");
            imageListDrives.Images.SetKeyName(122, "SMD5206LIM.png");
            imageListDrives.Images.SetKeyName(123, "SMD5206LIN.png");
            imageListDrives.Images.SetKeyName(124, "SMD5206LIP.png");
            imageListDrives.Images.SetKeyName(125, "SMD5206LIT.png");
            imageListDrives.Images.SetKeyName(126, "SMD5206LS.png");
            imageListDrives.Images.SetKeyName(127, "SMD5206LUM.png");
            imageListDrives.Images.SetKeyName(128, "SMD6001HIC.png");
            imageListDrives.Images.SetKeyName(129, "SMD6001HIE.png");
            imageListDrives.Images.SetKeyName(130, "SMD6001HIM.png");
            imageListDrives.Images.SetKeyName(131, "SMD6001HIN.png");
            imageListDrives.Images.SetKeyName(132, "SMD6001HIP.png");
            imageListDrives.Images.SetKeyName(133, "SMD6001HIT.png");
            imageListDrives.Images.SetKeyName(134, "SMD6001HS.png");
            imageListDrives.Images.SetKeyName(135, "SMD6001HUM.png");
            imageListDrives.Images.SetKeyName(136, "SMD6001LIC.png");
            imageListDrives.Images.SetKeyName(137, "SMD6001LIE.png");
            imageListDrives.Images.SetKeyName(138, "SMD6001LIM.png");
            imageListDrives.Images.SetKeyName(139, "SMD6001LIN.png");
            imageListDrives.Images.SetKeyName(140, "SMD6001LIP.png");
            imageListDrives.Images.SetKeyName(141, "SMD6001LIT.png");
            imageListDrives.Images.SetKeyName(142, "SMD6001LS.png");
            imageListDrives.Images.SetKeyName(143, "SMD6001LUM.png");
            // 
            // rjDropdownMenuDrive
            // 
            rjDropdownMenuDrive.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuDrive, "rjDropdownMenuDrive");
            rjDropdownMenuDrive.ImageScalingSize = new System.Drawing.Size(24, 24);
            rjDropdownMenuDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnDriveMenuEdit, btnDriveMenuDelete, btnDriveMenuDatasheet, btnDriveMenuManual, copiaToolStripMenuItem, spostaSuToolStripMenuItem, spostaGiùToolStripMenuItem });
            rjDropdownMenuDrive.Name = "rjDropdownMenuDrive";
            rjDropdownMenuDrive.OwnerIsMenuButton = false;
            // 
            // btnDriveMenuEdit
            // 
            btnDriveMenuEdit.IconChar = FontAwesome.Sharp.IconChar.Pencil;
            btnDriveMenuEdit.IconColor = System.Drawing.Color.White;
            btnDriveMenuEdit.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDriveMenuEdit.Name = "btnDriveMenuEdit";
            resources.ApplyResources(btnDriveMenuEdit, "btnDriveMenuEdit");
            btnDriveMenuEdit.Click += btnDriveMenuEdit_Click;
            // 
            // btnDriveMenuDelete
            // 
            btnDriveMenuDelete.IconChar = FontAwesome.Sharp.IconChar.Minus;
            btnDriveMenuDelete.IconColor = System.Drawing.Color.White;
            btnDriveMenuDelete.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDriveMenuDelete.Name = "btnDriveMenuDelete";
            resources.ApplyResources(btnDriveMenuDelete, "btnDriveMenuDelete");
            btnDriveMenuDelete.Click += btnDriveMenuDelete_Click;
            // 
            // btnDriveMenuDatasheet
            // 
            btnDriveMenuDatasheet.IconChar = (FontAwesome.Sharp.IconChar)983230;
            btnDriveMenuDatasheet.IconColor = System.Drawing.Color.White;
            btnDriveMenuDatasheet.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDriveMenuDatasheet.Name = "btnDriveMenuDatasheet";
            resources.ApplyResources(btnDriveMenuDatasheet, "btnDriveMenuDatasheet");
            btnDriveMenuDatasheet.Click += btnDriveMenuDatasheet_Click;
            // 
            // btnDriveMenuManual
            // 
            btnDriveMenuManual.IconChar = FontAwesome.Sharp.IconChar.BookOpen;
            btnDriveMenuManual.IconColor = System.Drawing.Color.White;
            btnDriveMenuManual.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDriveMenuManual.Name = "btnDriveMenuManual";
            resources.ApplyResources(btnDriveMenuManual, "btnDriveMenuManual");
            btnDriveMenuManual.Click += btnDriveMenuManual_Click;
            // 
            // copiaToolStripMenuItem
            // 
            copiaToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Copy;
            copiaToolStripMenuItem.IconColor = System.Drawing.Color.White;
            copiaToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            copiaToolStripMenuItem.Name = "copiaToolStripMenuItem";
            resources.ApplyResources(copiaToolStripMenuItem, "copiaToolStripMenuItem");
            copiaToolStripMenuItem.Click += copiaToolStripMenuItem_Click;
            // 
            // spostaSuToolStripMenuItem
            // 
            spostaSuToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.ArrowUp;
            spostaSuToolStripMenuItem.IconColor = System.Drawing.Color.White;
            spostaSuToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            spostaSuToolStripMenuItem.Name = "spostaSuToolStripMenuItem";
            resources.ApplyResources(spostaSuToolStripMenuItem, "spostaSuToolStripMenuItem");
            spostaSuToolStripMenuItem.Click += spostaSuToolStripMenuItem_Click;
            // 
            // spostaGiùToolStripMenuItem
            // 
            spostaGiùToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.ArrowDown;
            spostaGiùToolStripMenuItem.IconColor = System.Drawing.Color.White;
            spostaGiùToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            spostaGiùToolStripMenuItem.Name = "spostaGiùToolStripMenuItem";
            resources.ApplyResources(spostaGiùToolStripMenuItem, "spostaGiùToolStripMenuItem");
            spostaGiùToolStripMenuItem.Click += spostaGiùToolStripMenuItem_Click;
            // 
            // chfrmProject
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            BorderSize = 1;
            Caption = "Gestione progetto";
            Name = "chfrmProject";
            FormClosing += chfrmProject_FormClosing;
            Load += chfrmProject_Load;
            Controls.SetChildIndex(pnlClientArea, 0);
            pnlClientArea.ResumeLayout(false);
            tableLayoutPanelFunctions.ResumeLayout(false);
            rjPanelAxisFunctions.ResumeLayout(false);
            rjDropdownMenuPaste.ResumeLayout(false);
            tableLayoutPanelProject.ResumeLayout(false);
            rjPanelProjectFunctions.ResumeLayout(false);
            rjDropdownMenuDrive.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private RJCodeUI_M1.RJControls.RJPanel pnlPage;
        public static System.Windows.Forms.TableLayoutPanel tableLayoutPanelFunctions;
        public static System.Windows.Forms.TableLayoutPanel tableLayoutPanelProject;
        private System.Windows.Forms.ImageList imageListDrives;
        private RJCodeUI_M1.RJControls.RJPanel rjPanelAxisFunctions;
        private RJCodeUI_M1.RJControls.RJButton rjButtonFunctionsWidth;
        private RJCodeUI_M1.RJControls.RJPanel rjPanelProjectFunctions;
        private RJCodeUI_M1.RJControls.RJButton rjButtonAddDrive;
        private RJCodeUI_M1.RJControls.RJButton rjButtonProjectWidth;
        private RJCodeUI_M1.RJControls.RJButton rjButtonRemoveDrive;
        private RJCodeUI_M1.RJControls.RJButton rjButtonEditDrive;
        private RJCodeUI_M1.RJControls.RJButton btnDisancora;
        private System.Windows.Forms.ToolTip toolTipInfo;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParAsse;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParCom;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParMotor;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonSetupTecnico;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonRegistriVariabili;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParRete;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParEncoder;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonManuali;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonAllarmi;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonAllarmiSoglie;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonIO;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonScope;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonDriveTool;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonAxisTool;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonAxisProgram;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonAvvio;
        public RJCodeUI_M1.RJControls.RJMenuButton rjMenuButtonParConnessione;
        private RJCodeUI_M1.RJControls.RJDropdownMenu rjDropdownMenuDrive;
        private FontAwesome.Sharp.IconMenuItem btnDriveMenuEdit;
        private FontAwesome.Sharp.IconMenuItem btnDriveMenuDelete;
        private FontAwesome.Sharp.IconMenuItem btnDriveMenuDatasheet;
        private FontAwesome.Sharp.IconMenuItem btnDriveMenuManual;
        private RJCodeUI_M1.RJControls.RJDropdownMenu rjDropdownMenuPaste;
        private FontAwesome.Sharp.IconMenuItem incollaToolStripMenuItem;
        private FontAwesome.Sharp.IconMenuItem copiaToolStripMenuItem;
        private FontAwesome.Sharp.IconMenuItem spostaSuToolStripMenuItem;
        private FontAwesome.Sharp.IconMenuItem spostaGiùToolStripMenuItem;
    }
}
