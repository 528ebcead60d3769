namespace EvlaRo
{
    public partial class frmMainStart : MainStartBase
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainStart));
            pbSideMenuLogo = new PictureBox();
            timerUpdateStatus = new System.Windows.Forms.Timer(components);
            rjMenuProgetto = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuProgetto = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            nuovoProgettoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            apriProgettoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            salvaProgettoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            salvaProgettoConNomeToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            chiudiProgettoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            progettiRecentiToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            riceviProgettoDaAzionamentoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            rjMenuStrumenti = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuStrumenti = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            aggiornamentoFirmwareDSPToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            aggiornamentoFirmwareJalrevioToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            rjMenuSettings = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuImpostazioni = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            cancellaListaProgettiRecentiToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            btnSelezionaLingua = new ToolStripMenuItem();
            btnLinguaItaliano = new ToolStripMenuItem();
            btnLinguaInglese = new ToolStripMenuItem();
            rjMenuHelp = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuAiuto = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            informazioniSuToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            controlloAggiornamentiEvlaRoToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            installazioneDriverUSBToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            assistenzaRemotaToolStripMenuItem = new FontAwesome.Sharp.IconMenuItem();
            lblStatusDriveAlarms = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusDriveState = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusEndianess = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusSlaveAddress = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusComunicationInterface = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusComunication = new RJCodeUI_M1.RJControls.RJLabel();
            lblStatusUserProgram = new RJCodeUI_M1.RJControls.RJLabel();
            tableStatusBar = new TableLayoutPanel();
            progressBarComunicazione = new RJCodeUI_M1.RJControls.RJProgressBar();
            lblVersion = new RJCodeUI_M1.RJControls.RJLabel();
            toggleTheme = new RJCodeUI_M1.RJControls.RJToggleButton();
            rjMenuDocumentation = new RJCodeUI_M1.RJControls.RJMenuButton();
            rjDropdownMenuDocumenti = new RJCodeUI_M1.RJControls.RJDropdownMenu(components);
            popolatoDinamicamenteAllavvioToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItemDummy = new ToolStripMenuItem();
            toolTipInfo = new ToolTip(components);
            lblHelpTitle = new RJCodeUI_M1.RJControls.RJLabel();
            lblHelpDescription = new RJCodeUI_M1.RJControls.RJLabel();
            pnlSideMenuRight = new RJCodeUI_M1.RJControls.RJMenuPanel();
            btnToastNotitications = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnDownload = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnHalt = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnStopProgramma = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnRunProgramma = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnEsportaSuFile = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnImportaDaFile = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnMemorizza = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnRicevi = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnInvia = new RJCodeUI_M1.RJControls.RJMenuButton();
            btnConnessione = new RJCodeUI_M1.RJControls.RJMenuButton();
            timerAutoSave = new System.Windows.Forms.Timer(components);
            lblHelpHeader = new RJCodeUI_M1.RJControls.RJLabel();
            rjMenuNote = new RJCodeUI_M1.RJControls.RJMenuButton();
            pnlSideMenu.SuspendLayout();
            pnlSideMenuHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbSideMenuLogo).BeginInit();
            rjDropdownMenuProgetto.SuspendLayout();
            rjDropdownMenuStrumenti.SuspendLayout();
            rjDropdownMenuImpostazioni.SuspendLayout();
            rjDropdownMenuAiuto.SuspendLayout();
            tableStatusBar.SuspendLayout();
            rjDropdownMenuDocumenti.SuspendLayout();
            pnlSideMenuRight.SuspendLayout();
            SuspendLayout();
            // 
            // pnlSideMenu
            // 
            pnlSideMenu.BackColor = Color.FromArgb(24, 96, 144);
            pnlSideMenu.Controls.Add(lblHelpHeader);
            pnlSideMenu.Controls.Add(lblHelpTitle);
            pnlSideMenu.Controls.Add(lblHelpDescription);
            pnlSideMenu.Controls.Add(lblVersion);
            pnlSideMenu.Controls.Add(toggleTheme);
            pnlSideMenu.Controls.Add(rjMenuNote);
            pnlSideMenu.Controls.Add(rjMenuHelp);
            pnlSideMenu.Controls.Add(rjMenuDocumentation);
            pnlSideMenu.Controls.Add(rjMenuSettings);
            pnlSideMenu.Controls.Add(rjMenuStrumenti);
            pnlSideMenu.Controls.Add(rjMenuProgetto);
            resources.ApplyResources(pnlSideMenu, "pnlSideMenu");
            pnlSideMenu.StyleColorPercentage = -20;
            pnlSideMenu.Controls.SetChildIndex(rjMenuProgetto, 0);
            pnlSideMenu.Controls.SetChildIndex(rjMenuStrumenti, 0);
            pnlSideMenu.Controls.SetChildIndex(rjMenuSettings, 0);
            pnlSideMenu.Controls.SetChildIndex(rjMenuDocumentation, 0);
            pnlSideMenu.Controls.SetChildIndex(rjMenuHelp, 0);
            pnlSideMenu.Controls.SetChildIndex(rjMenuNote, 0);
            pnlSideMenu.Controls.SetChildIndex(toggleTheme, 0);
            pnlSideMenu.Controls.SetChildIndex(lblVersion, 0);
            pnlSideMenu.Controls.SetChildIndex(lblHelpDescription, 0);
            pnlSideMenu.Controls.SetChildIndex(lblHelpTitle, 0);
            pnlSideMenu.Controls.SetChildIndex(lblHelpHeader, 0);
            // 
            // pnlSideMenuHeader
            // 
            pnlSideMenuHeader.BackColor = Color.FromArgb(0, 97, 162);
            pnlSideMenuHeader.Controls.Add(pbSideMenuLogo);
            // 
            // pnlTitleBar
            // 
            pnlTitleBar.BackColor = Color.FromArgb(0, 97, 162);
            resources.ApplyResources(pnlTitleBar, "pnlTitleBar");
            // 
            // pnlDesktop
            // 
            pnlDesktop.BackColor = Color.White;
            resources.ApplyResources(pnlDesktop, "pnlDesktop");
            pnlDesktop.Paint += pnlDesktop_Paint;
            // 
            // pbSideMenuLogo
            // 
            pbSideMenuLogo.BackColor = Color.Transparent;
            pbSideMenuLogo.Image = Properties.Resources.logo_GARDENIA_White_Small;
            resources.ApplyResources(pbSideMenuLogo, "pbSideMenuLogo");
            pbSideMenuLogo.Name = "pbSideMenuLogo";
            pbSideMenuLogo.TabStop = false;
            pbSideMenuLogo.DoubleClick += pbSideMenuLogo_DoubleClick;
            // 
            // timerUpdateStatus
            // 
            timerUpdateStatus.Interval = 500;
            timerUpdateStatus.Tick += timerUpdateStatus_Tick;
            // 
            // rjMenuProgetto
            // 
            rjMenuProgetto.BackColor = Color.FromArgb(26, 102, 153);
            resources.ApplyResources(rjMenuProgetto, "rjMenuProgetto");
            rjMenuProgetto.Customizable = false;
            rjMenuProgetto.DropdownMenu = rjDropdownMenuProgetto;
            rjMenuProgetto.DropdownMenuOnlyWithRightClick = false;
            rjMenuProgetto.FlatAppearance.BorderSize = 0;
            rjMenuProgetto.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuProgetto.ForeColor = Color.White;
            rjMenuProgetto.IconChar = FontAwesome.Sharp.IconChar.DiagramProject;
            rjMenuProgetto.IconColor = Color.White;
            rjMenuProgetto.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuProgetto.IconSize = 28;
            rjMenuProgetto.Name = "rjMenuProgetto";
            rjMenuProgetto.StyleColorPercentage = -15;
            rjMenuProgetto.UseVisualStyleBackColor = false;
            rjMenuProgetto.Click += rjMenuProgetto_Click;
            // 
            // rjDropdownMenuProgetto
            // 
            rjDropdownMenuProgetto.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuProgetto, "rjDropdownMenuProgetto");
            rjDropdownMenuProgetto.ImageScalingSize = new Size(24, 24);
            rjDropdownMenuProgetto.Items.AddRange(new ToolStripItem[] { nuovoProgettoToolStripMenuItem, apriProgettoToolStripMenuItem, salvaProgettoToolStripMenuItem, salvaProgettoConNomeToolStripMenuItem, chiudiProgettoToolStripMenuItem, progettiRecentiToolStripMenuItem, riceviProgettoDaAzionamentoToolStripMenuItem });
            rjDropdownMenuProgetto.Name = "rjDropdownMenuProgetto";
            rjDropdownMenuProgetto.OwnerIsMenuButton = false;
            // 
            // nuovoProgettoToolStripMenuItem
            // 
            nuovoProgettoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            nuovoProgettoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.File;
            nuovoProgettoToolStripMenuItem.IconColor = Color.White;
            nuovoProgettoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            nuovoProgettoToolStripMenuItem.Name = "nuovoProgettoToolStripMenuItem";
            resources.ApplyResources(nuovoProgettoToolStripMenuItem, "nuovoProgettoToolStripMenuItem");
            nuovoProgettoToolStripMenuItem.Click += nuovoProgettoToolStripMenuItem_Click;
            // 
            // apriProgettoToolStripMenuItem
            // 
            apriProgettoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            apriProgettoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.FolderOpen;
            apriProgettoToolStripMenuItem.IconColor = Color.White;
            apriProgettoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            apriProgettoToolStripMenuItem.Name = "apriProgettoToolStripMenuItem";
            resources.ApplyResources(apriProgettoToolStripMenuItem, "apriProgettoToolStripMenuItem");
            apriProgettoToolStripMenuItem.Click += apriProgettoEsistenteToolStripMenuItem_Click;
            // 
            // salvaProgettoToolStripMenuItem
            // 
            salvaProgettoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            salvaProgettoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.FileArrowDown;
            salvaProgettoToolStripMenuItem.IconColor = Color.White;
            salvaProgettoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            salvaProgettoToolStripMenuItem.Name = "salvaProgettoToolStripMenuItem";
            resources.ApplyResources(salvaProgettoToolStripMenuItem, "salvaProgettoToolStripMenuItem");
            salvaProgettoToolStripMenuItem.Click += salvaProgettoToolStripMenuItem_Click;
            // 
            // salvaProgettoConNomeToolStripMenuItem
            // 
            salvaProgettoConNomeToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            salvaProgettoConNomeToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.FloppyDisk;
            salvaProgettoConNomeToolStripMenuItem.IconColor = Color.White;
            salvaProgettoConNomeToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            salvaProgettoConNomeToolStripMenuItem.Name = "salvaProgettoConNomeToolStripMenuItem";
            resources.ApplyResources(salvaProgettoConNomeToolStripMenuItem, "salvaProgettoConNomeToolStripMenuItem");
            salvaProgettoConNomeToolStripMenuItem.Click += salvaProgettoConNomeToolStripMenuItem_Click;
            // 
            // chiudiProgettoToolStripMenuItem
            // 
            chiudiProgettoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            chiudiProgettoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Xmark;
            chiudiProgettoToolStripMenuItem.IconColor = Color.White;
            chiudiProgettoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            chiudiProgettoToolStripMenuItem.Name = "chiudiProgettoToolStripMenuItem";
            resources.ApplyResources(chiudiProgettoToolStripMenuItem, "chiudiProgettoToolStripMenuItem");
            chiudiProgettoToolStripMenuItem.Click += chiudiProgettoToolStripMenuItem_Click;
            // 
            // progettiRecentiToolStripMenuItem
            // 
            progettiRecentiToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            progettiRecentiToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.List;
            progettiRecentiToolStripMenuItem.IconColor = Color.White;
            progettiRecentiToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            progettiRecentiToolStripMenuItem.Name = "progettiRecentiToolStripMenuItem";
            resources.ApplyResources(progettiRecentiToolStripMenuItem, "progettiRecentiToolStripMenuItem");
            // 
            // riceviProgettoDaAzionamentoToolStripMenuItem
            // 
            riceviProgettoDaAzionamentoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            riceviProgettoDaAzionamentoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Upload;
            riceviProgettoDaAzionamentoToolStripMenuItem.IconColor = Color.White;
            riceviProgettoDaAzionamentoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            riceviProgettoDaAzionamentoToolStripMenuItem.Name = "riceviProgettoDaAzionamentoToolStripMenuItem";
            resources.ApplyResources(riceviProgettoDaAzionamentoToolStripMenuItem, "riceviProgettoDaAzionamentoToolStripMenuItem");
            riceviProgettoDaAzionamentoToolStripMenuItem.Click += riceviProgettoDaAzionamentoToolStripMenuItem_Click;
            // 
            // rjMenuStrumenti
            // 
            rjMenuStrumenti.BackColor = Color.FromArgb(26, 102, 153);
            resources.ApplyResources(rjMenuStrumenti, "rjMenuStrumenti");
            rjMenuStrumenti.Customizable = false;
            rjMenuStrumenti.DropdownMenu = rjDropdownMenuStrumenti;
            rjMenuStrumenti.DropdownMenuOnlyWithRightClick = false;
            rjMenuStrumenti.FlatAppearance.BorderSize = 0;
            rjMenuStrumenti.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuStrumenti.ForeColor = Color.White;
            rjMenuStrumenti.IconChar = FontAwesome.Sharp.IconChar.ScrewdriverWrench;
            rjMenuStrumenti.IconColor = Color.White;
            rjMenuStrumenti.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuStrumenti.IconSize = 28;
            rjMenuStrumenti.Name = "rjMenuStrumenti";
            rjMenuStrumenti.StyleColorPercentage = -15;
            rjMenuStrumenti.UseVisualStyleBackColor = false;
            // 
            // rjDropdownMenuStrumenti
            // 
            rjDropdownMenuStrumenti.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuStrumenti, "rjDropdownMenuStrumenti");
            rjDropdownMenuStrumenti.ImageScalingSize = new Size(24, 24);
            rjDropdownMenuStrumenti.Items.AddRange(new ToolStripItem[] { aggiornamentoFirmwareDSPToolStripMenuItem, aggiornamentoFirmwareJalrevioToolStripMenuItem });
            rjDropdownMenuStrumenti.Name = "rjDropdownMenuStrumenti";
            rjDropdownMenuStrumenti.OwnerIsMenuButton = false;
            // 
            // aggiornamentoFirmwareDSPToolStripMenuItem
            // 
            aggiornamentoFirmwareDSPToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            aggiornamentoFirmwareDSPToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Wrench;
            aggiornamentoFirmwareDSPToolStripMenuItem.IconColor = Color.White;
            aggiornamentoFirmwareDSPToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            aggiornamentoFirmwareDSPToolStripMenuItem.Name = "aggiornamentoFirmwareDSPToolStripMenuItem";
            resources.ApplyResources(aggiornamentoFirmwareDSPToolStripMenuItem, "aggiornamentoFirmwareDSPToolStripMenuItem");
            aggiornamentoFirmwareDSPToolStripMenuItem.Click += aggiornamentoFirmwareDriveToolStripMenuItem_Click;
            // 
            // aggiornamentoFirmwareJalrevioToolStripMenuItem
            // 
            aggiornamentoFirmwareJalrevioToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            aggiornamentoFirmwareJalrevioToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Wrench;
            aggiornamentoFirmwareJalrevioToolStripMenuItem.IconColor = Color.White;
            aggiornamentoFirmwareJalrevioToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            aggiornamentoFirmwareJalrevioToolStripMenuItem.Name = "aggiornamentoFirmwareJalrevioToolStripMenuItem";
            resources.ApplyResources(aggiornamentoFirmwareJalrevioToolStripMenuItem, "aggiornamentoFirmwareJalrevioToolStripMenuItem");
            aggiornamentoFirmwareJalrevioToolStripMenuItem.Click += aggiornamentoFirmwareJalrevioToolStripMenuItem_Click;
            // 
            // rjMenuSettings
            // 
            rjMenuSettings.BackColor = Color.FromArgb(26, 102, 153);
            resources.ApplyResources(rjMenuSettings, "rjMenuSettings");
            rjMenuSettings.Customizable = false;
            rjMenuSettings.DropdownMenu = rjDropdownMenuImpostazioni;
            rjMenuSettings.DropdownMenuOnlyWithRightClick = false;
            rjMenuSettings.FlatAppearance.BorderSize = 0;
            rjMenuSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuSettings.ForeColor = Color.White;
            rjMenuSettings.IconChar = FontAwesome.Sharp.IconChar.Gear;
            rjMenuSettings.IconColor = Color.White;
            rjMenuSettings.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuSettings.IconSize = 28;
            rjMenuSettings.Name = "rjMenuSettings";
            rjMenuSettings.StyleColorPercentage = -15;
            rjMenuSettings.UseVisualStyleBackColor = false;
            // 
            // rjDropdownMenuImpostazioni
            // 
            rjDropdownMenuImpostazioni.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuImpostazioni, "rjDropdownMenuImpostazioni");
            rjDropdownMenuImpostazioni.ImageScalingSize = new Size(24, 24);
            rjDropdownMenuImpostazioni.Items.AddRange(new ToolStripItem[] { cancellaListaProgettiRecentiToolStripMenuItem, btnSelezionaLingua });
            rjDropdownMenuImpostazioni.Name = "rjDropdownMenuImpostazioni";
            rjDropdownMenuImpostazioni.OwnerIsMenuButton = false;
            // 
            // cancellaListaProgettiRecentiToolStripMenuItem
            // 
            cancellaListaProgettiRecentiToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            cancellaListaProgettiRecentiToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Broom;
            cancellaListaProgettiRecentiToolStripMenuItem.IconColor = Color.White;
            cancellaListaProgettiRecentiToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            cancellaListaProgettiRecentiToolStripMenuItem.Name = "cancellaListaProgettiRecentiToolStripMenuItem";
            resources.ApplyResources(cancellaListaProgettiRecentiToolStripMenuItem, "cancellaListaProgettiRecentiToolStripMenuItem");
            cancellaListaProgettiRecentiToolStripMenuItem.Click += cancellaFileRecentiToolStripMenuItem_Click;
            // 
            // btnSelezionaLingua
            // 
            btnSelezionaLingua.DropDownItems.AddRange(new ToolStripItem[] { btnLinguaItaliano, btnLinguaInglese });
            btnSelezionaLingua.ForeColor = Color.FromArgb(210, 228, 240);
            btnSelezionaLingua.Image = Properties.Resources.ItaEng24x24;
            btnSelezionaLingua.Name = "btnSelezionaLingua";
            resources.ApplyResources(btnSelezionaLingua, "btnSelezionaLingua");
            // 
            // btnLinguaItaliano
            // 
            btnLinguaItaliano.Image = Properties.Resources.Italiano48x48;
            btnLinguaItaliano.Name = "btnLinguaItaliano";
            resources.ApplyResources(btnLinguaItaliano, "btnLinguaItaliano");
            btnLinguaItaliano.Click += italianoToolStripMenuItem_Click;
            // 
            // btnLinguaInglese
            // 
            btnLinguaInglese.Image = Properties.Resources.English48x48;
            btnLinguaInglese.Name = "btnLinguaInglese";
            resources.ApplyResources(btnLinguaInglese, "btnLinguaInglese");
            btnLinguaInglese.Click += englishToolStripMenuItem_Click;
            // 
            // rjMenuHelp
            // 
            rjMenuHelp.BackColor = Color.FromArgb(26, 102, 153);
            resources.ApplyResources(rjMenuHelp, "rjMenuHelp");
            rjMenuHelp.Customizable = false;
            rjMenuHelp.DropdownMenu = rjDropdownMenuAiuto;
            rjMenuHelp.DropdownMenuOnlyWithRightClick = false;
            rjMenuHelp.FlatAppearance.BorderSize = 0;
            rjMenuHelp.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuHelp.ForeColor = Color.White;
            rjMenuHelp.IconChar = FontAwesome.Sharp.IconChar.CircleQuestion;
            rjMenuHelp.IconColor = Color.White;
            rjMenuHelp.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuHelp.IconSize = 28;
            rjMenuHelp.Name = "rjMenuHelp";
            rjMenuHelp.StyleColorPercentage = -15;
            rjMenuHelp.UseVisualStyleBackColor = false;
            // 
            // rjDropdownMenuAiuto
            // 
            rjDropdownMenuAiuto.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuAiuto, "rjDropdownMenuAiuto");
            rjDropdownMenuAiuto.ImageScalingSize = new Size(24, 24);
            rjDropdownMenuAiuto.Items.AddRange(new ToolStripItem[] { informazioniSuToolStripMenuItem, controlloAggiornamentiEvlaRoToolStripMenuItem, installazioneDriverUSBToolStripMenuItem, assistenzaRemotaToolStripMenuItem });
            rjDropdownMenuAiuto.Name = "rjDropdownMenuAiuto";
            rjDropdownMenuAiuto.OwnerIsMenuButton = false;
            // 
            // informazioniSuToolStripMenuItem
            // 
            informazioniSuToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            informazioniSuToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Info;
            informazioniSuToolStripMenuItem.IconColor = Color.White;
            informazioniSuToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            informazioniSuToolStripMenuItem.Name = "informazioniSuToolStripMenuItem";
            resources.ApplyResources(informazioniSuToolStripMenuItem, "informazioniSuToolStripMenuItem");
            informazioniSuToolStripMenuItem.Click += informazioniSuToolStripMenuItem_Click;
            // 
            // controlloAggiornamentiEvlaRoToolStripMenuItem
            // 
            controlloAggiornamentiEvlaRoToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            controlloAggiornamentiEvlaRoToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.ArrowsRotate;
            controlloAggiornamentiEvlaRoToolStripMenuItem.IconColor = Color.White;
            controlloAggiornamentiEvlaRoToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            controlloAggiornamentiEvlaRoToolStripMenuItem.Name = "controlloAggiornamentiEvlaRoToolStripMenuItem";
            resources.ApplyResources(controlloAggiornamentiEvlaRoToolStripMenuItem, "controlloAggiornamentiEvlaRoToolStripMenuItem");
            controlloAggiornamentiEvlaRoToolStripMenuItem.Click += controlloAggiornamentiEvlaRoToolStripMenuItem_Click;
            // 
            // installazioneDriverUSBToolStripMenuItem
            // 
            installazioneDriverUSBToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            installazioneDriverUSBToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.Usb;
            installazioneDriverUSBToolStripMenuItem.IconColor = Color.White;
            installazioneDriverUSBToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            installazioneDriverUSBToolStripMenuItem.Name = "installazioneDriverUSBToolStripMenuItem";
            resources.ApplyResources(installazioneDriverUSBToolStripMenuItem, "installazioneDriverUSBToolStripMenuItem");
            installazioneDriverUSBToolStripMenuItem.Click += installazioneUSBDriverToolStripMenuItem_Click;
            // 
            // assistenzaRemotaToolStripMenuItem
            // 
            assistenzaRemotaToolStripMenuItem.ForeColor = Color.FromArgb(210, 228, 240);
            assistenzaRemotaToolStripMenuItem.IconChar = FontAwesome.Sharp.IconChar.MessageDots;
            assistenzaRemotaToolStripMenuItem.IconColor = Color.White;
            assistenzaRemotaToolStripMenuItem.IconFont = FontAwesome.Sharp.IconFont.Auto;
            assistenzaRemotaToolStripMenuItem.Name = "assistenzaRemotaToolStripMenuItem";
            resources.ApplyResources(assistenzaRemotaToolStripMenuItem, "assistenzaRemotaToolStripMenuItem");
            assistenzaRemotaToolStripMenuItem.Click += assistenzaRemotaToolStripMenuItem_Click;
            // 
            // lblStatusDriveAlarms
            // 
            resources.ApplyResources(lblStatusDriveAlarms, "lblStatusDriveAlarms");
            lblStatusDriveAlarms.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusDriveAlarms.LinkLabel = false;
            lblStatusDriveAlarms.Name = "lblStatusDriveAlarms";
            lblStatusDriveAlarms.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            lblStatusDriveAlarms.DoubleClick += lblStatusDriveAlarms_DoubleClick;
            // 
            // lblStatusDriveState
            // 
            resources.ApplyResources(lblStatusDriveState, "lblStatusDriveState");
            lblStatusDriveState.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusDriveState.LinkLabel = false;
            lblStatusDriveState.Name = "lblStatusDriveState";
            lblStatusDriveState.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            lblStatusDriveState.DoubleClick += lblStatusDriveState_DoubleClick;
            // 
            // lblStatusEndianess
            // 
            resources.ApplyResources(lblStatusEndianess, "lblStatusEndianess");
            lblStatusEndianess.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusEndianess.LinkLabel = false;
            lblStatusEndianess.Name = "lblStatusEndianess";
            lblStatusEndianess.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            // 
            // lblStatusSlaveAddress
            // 
            resources.ApplyResources(lblStatusSlaveAddress, "lblStatusSlaveAddress");
            lblStatusSlaveAddress.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusSlaveAddress.LinkLabel = false;
            lblStatusSlaveAddress.Name = "lblStatusSlaveAddress";
            lblStatusSlaveAddress.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            // 
            // lblStatusComunicationInterface
            // 
            resources.ApplyResources(lblStatusComunicationInterface, "lblStatusComunicationInterface");
            lblStatusComunicationInterface.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusComunicationInterface.LinkLabel = false;
            lblStatusComunicationInterface.Name = "lblStatusComunicationInterface";
            lblStatusComunicationInterface.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            // 
            // lblStatusComunication
            // 
            resources.ApplyResources(lblStatusComunication, "lblStatusComunication");
            lblStatusComunication.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusComunication.LinkLabel = false;
            lblStatusComunication.Name = "lblStatusComunication";
            lblStatusComunication.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            lblStatusComunication.DoubleClick += lblStatusComunication_DoubleClick;
            // 
            // lblStatusUserProgram
            // 
            resources.ApplyResources(lblStatusUserProgram, "lblStatusUserProgram");
            lblStatusUserProgram.ForeColor = Color.FromArgb(132, 129, 132);
            lblStatusUserProgram.LinkLabel = false;
            lblStatusUserProgram.Name = "lblStatusUserProgram";
            lblStatusUserProgram.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            lblStatusUserProgram.DoubleClick += lblStatusUserProgram_DoubleClick;
            // 
            // tableStatusBar
            // 
            tableStatusBar.BackColor = Color.FromArgb(240, 245, 249);
            resources.ApplyResources(tableStatusBar, "tableStatusBar");
            tableStatusBar.Controls.Add(lblStatusUserProgram, 7, 0);
            tableStatusBar.Controls.Add(progressBarComunicazione, 1, 0);
            tableStatusBar.Controls.Add(lblStatusDriveAlarms, 6, 0);
            tableStatusBar.Controls.Add(lblStatusComunication, 0, 0);
            tableStatusBar.Controls.Add(lblStatusDriveState, 5, 0);
            tableStatusBar.Controls.Add(lblStatusComunicationInterface, 2, 0);
            tableStatusBar.Controls.Add(lblStatusSlaveAddress, 3, 0);
            tableStatusBar.Controls.Add(lblStatusEndianess, 4, 0);
            tableStatusBar.Name = "tableStatusBar";
            // 
            // progressBarComunicazione
            // 
            resources.ApplyResources(progressBarComunicazione, "progressBarComunicazione");
            progressBarComunicazione.BorderStyle = BorderStyle.None;
            progressBarComunicazione.ChannelColor = Color.LightSteelBlue;
            progressBarComunicazione.ChannelHeight = 14;
            progressBarComunicazione.Customizable = true;
            progressBarComunicazione.ForeBackColor = Color.FromArgb(31, 121, 180);
            progressBarComunicazione.ForeColor = Color.White;
            progressBarComunicazione.Name = "progressBarComunicazione";
            progressBarComunicazione.ShowMaximun = false;
            progressBarComunicazione.ShowValue = RJCodeUI_M1.RJControls.TextPosition.None;
            progressBarComunicazione.SliderColor = Color.FromArgb(31, 121, 180);
            progressBarComunicazione.SliderHeight = 10;
            progressBarComunicazione.SymbolAfter = "";
            progressBarComunicazione.SymbolBefore = "";
            progressBarComunicazione.Value = 50;
            // 
            // lblVersion
            // 
            resources.ApplyResources(lblVersion, "lblVersion");
            lblVersion.ForeColor = Color.FromArgb(132, 129, 132);
            lblVersion.LinkLabel = false;
            lblVersion.Name = "lblVersion";
            lblVersion.Style = RJCodeUI_M1.RJControls.LabelStyle.Standard;
            lblVersion.DoubleClick += lblVersion_DoubleClick;
            // 
            // toggleTheme
            // 
            toggleTheme.Activated = false;
            toggleTheme.Customizable = false;
            resources.ApplyResources(toggleTheme, "toggleTheme");
            toggleTheme.Name = "toggleTheme";
            toggleTheme.OFF_BackBorderColor = Color.FromArgb(171, 171, 171);
            toggleTheme.OFF_TextColor = Color.Gray;
            toggleTheme.OFF_ToggleColor = Color.FromArgb(171, 171, 171);
            toggleTheme.ON_BackBorderColor = Color.FromArgb(31, 121, 180);
            toggleTheme.ON_TextColor = Color.FromArgb(132, 129, 132);
            toggleTheme.ON_ToggleColor = Color.FromArgb(31, 121, 180);
            toggleTheme.Style = RJCodeUI_M1.RJControls.ControlStyle.Modern;
            toggleTheme.UseVisualStyleBackColor = true;
            toggleTheme.CheckedChanged += toggleTheme_CheckedChanged;
            // 
            // rjMenuDocumentation
            // 
            rjMenuDocumentation.BackColor = Color.FromArgb(26, 102, 153);
            resources.ApplyResources(rjMenuDocumentation, "rjMenuDocumentation");
            rjMenuDocumentation.Customizable = false;
            rjMenuDocumentation.DropdownMenu = rjDropdownMenuDocumenti;
            rjMenuDocumentation.DropdownMenuOnlyWithRightClick = false;
            rjMenuDocumentation.FlatAppearance.BorderSize = 0;
            rjMenuDocumentation.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuDocumentation.ForeColor = Color.White;
            rjMenuDocumentation.IconChar = FontAwesome.Sharp.IconChar.Book;
            rjMenuDocumentation.IconColor = Color.White;
            rjMenuDocumentation.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuDocumentation.IconSize = 28;
            rjMenuDocumentation.Name = "rjMenuDocumentation";
            rjMenuDocumentation.StyleColorPercentage = -15;
            rjMenuDocumentation.UseVisualStyleBackColor = false;
            // 
            // rjDropdownMenuDocumenti
            // 
            rjDropdownMenuDocumenti.ActiveMenuItem = false;
            resources.ApplyResources(rjDropdownMenuDocumenti, "rjDropdownMenuDocumenti");
            rjDropdownMenuDocumenti.ImageScalingSize = new Size(24, 24);
            rjDropdownMenuDocumenti.Items.AddRange(new ToolStripItem[] { popolatoDinamicamenteAllavvioToolStripMenuItem });
            rjDropdownMenuDocumenti.Name = "rjDropdownMenuDocumenti";
            rjDropdownMenuDocumenti.OwnerIsMenuButton = false;
            // 
            // popolatoDinamicamenteAllavvioToolStripMenuItem
            // 
            popolatoDinamicamenteAllavvioToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ToolStripMenuItemDummy });
            popolatoDinamicamenteAllavvioToolStripMenuItem.Name = "popolatoDinamicamenteAllavvioToolStripMenuItem";
            resources.ApplyResources(popolatoDinamicamenteAllavvioToolStripMenuItem, "popolatoDinamicamenteAllavvioToolStripMenuItem");
            // 
            // ToolStripMenuItemDummy
            // 
            ToolStripMenuItemDummy.Name = "ToolStripMenuItemDummy";
            resources.ApplyResources(ToolStripMenuItemDummy, "ToolStripMenuItemDummy");
            // 
            // lblHelpTitle
            // 
            resources.ApplyResources(lblHelpTitle, "lblHelpTitle");
            lblHelpTitle.ForeColor = Color.White;
            lblHelpTitle.LinkLabel = false;
            lblHelpTitle.Name = "lblHelpTitle";
            lblHelpTitle.Style = RJCodeUI_M1.RJControls.LabelStyle.Header1;
            // 
            // lblHelpDescription
            // 
            resources.ApplyResources(lblHelpDescription, "lblHelpDescription");
            lblHelpDescription.ForeColor = Color.White;
            lblHelpDescription.LinkLabel = false;
            lblHelpDescription.Name = "lblHelpDescription";
            lblHelpDescription.Style = RJCodeUI_M1.RJControls.LabelStyle.Header1;
            // 
            // pnlSideMenuRight
            // 
            pnlSideMenuRight.BackColor = Color.FromArgb(20, 81, 122);
            pnlSideMenuRight.BorderRadius = 0;
            pnlSideMenuRight.BorderSize = 0;
            pnlSideMenuRight.Controls.Add(btnToastNotitications);
            pnlSideMenuRight.Controls.Add(btnDownload);
            pnlSideMenuRight.Controls.Add(btnHalt);
            pnlSideMenuRight.Controls.Add(btnStopProgramma);
            pnlSideMenuRight.Controls.Add(btnRunProgramma);
            pnlSideMenuRight.Controls.Add(btnEsportaSuFile);
            pnlSideMenuRight.Controls.Add(btnImportaDaFile);
            pnlSideMenuRight.Controls.Add(btnMemorizza);
            pnlSideMenuRight.Controls.Add(btnRicevi);
            pnlSideMenuRight.Controls.Add(btnInvia);
            pnlSideMenuRight.Controls.Add(btnConnessione);
            pnlSideMenuRight.Customizable = true;
            resources.ApplyResources(pnlSideMenuRight, "pnlSideMenuRight");
            pnlSideMenuRight.Name = "pnlSideMenuRight";
            pnlSideMenuRight.StyleColorPercentage = 0;
            // 
            // btnToastNotitications
            // 
            btnToastNotitications.BackColor = Color.FromArgb(20, 81, 122);
            btnToastNotitications.Customizable = true;
            resources.ApplyResources(btnToastNotitications, "btnToastNotitications");
            btnToastNotitications.DropdownMenu = null;
            btnToastNotitications.DropdownMenuOnlyWithRightClick = false;
            btnToastNotitications.FlatAppearance.BorderSize = 0;
            btnToastNotitications.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnToastNotitications.ForeColor = Color.White;
            btnToastNotitications.IconChar = FontAwesome.Sharp.IconChar.MessageLines;
            btnToastNotitications.IconColor = Color.White;
            btnToastNotitications.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnToastNotitications.IconSize = 32;
            btnToastNotitications.Name = "btnToastNotitications";
            btnToastNotitications.StyleColorPercentage = 0;
            btnToastNotitications.UseVisualStyleBackColor = false;
            btnToastNotitications.Click += btnToastNotitications_Click;
            // 
            // btnDownload
            // 
            btnDownload.BackColor = Color.FromArgb(20, 81, 122);
            btnDownload.Customizable = true;
            resources.ApplyResources(btnDownload, "btnDownload");
            btnDownload.DropdownMenu = null;
            btnDownload.DropdownMenuOnlyWithRightClick = false;
            btnDownload.FlatAppearance.BorderSize = 0;
            btnDownload.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnDownload.ForeColor = Color.White;
            btnDownload.IconChar = FontAwesome.Sharp.IconChar.Download;
            btnDownload.IconColor = Color.White;
            btnDownload.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnDownload.IconSize = 30;
            btnDownload.Name = "btnDownload";
            btnDownload.StyleColorPercentage = 0;
            btnDownload.UseVisualStyleBackColor = false;
            btnDownload.Click += btnDownload_Click;
            btnDownload.MouseEnter += btnToolBar_Mouse_Enter;
            btnDownload.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnHalt
            // 
            btnHalt.BackColor = Color.FromArgb(20, 81, 122);
            btnHalt.Customizable = true;
            resources.ApplyResources(btnHalt, "btnHalt");
            btnHalt.DropdownMenu = null;
            btnHalt.DropdownMenuOnlyWithRightClick = false;
            btnHalt.FlatAppearance.BorderSize = 0;
            btnHalt.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnHalt.ForeColor = Color.White;
            btnHalt.IconChar = FontAwesome.Sharp.IconChar.Ban;
            btnHalt.IconColor = Color.FromArgb(234, 79, 82);
            btnHalt.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnHalt.IconSize = 30;
            btnHalt.Name = "btnHalt";
            btnHalt.StyleColorPercentage = 0;
            btnHalt.UseVisualStyleBackColor = false;
            btnHalt.Click += btnHalt_Click;
            btnHalt.MouseEnter += btnToolBar_Mouse_Enter;
            btnHalt.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnStopProgramma
            // 
            btnStopProgramma.BackColor = Color.FromArgb(20, 81, 122);
            btnStopProgramma.Customizable = true;
            resources.ApplyResources(btnStopProgramma, "btnStopProgramma");
            btnStopProgramma.DropdownMenu = null;
            btnStopProgramma.DropdownMenuOnlyWithRightClick = false;
            btnStopProgramma.FlatAppearance.BorderSize = 0;
            btnStopProgramma.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnStopProgramma.ForeColor = Color.White;
            btnStopProgramma.IconChar = FontAwesome.Sharp.IconChar.Stop;
            btnStopProgramma.IconColor = Color.White;
            btnStopProgramma.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnStopProgramma.IconSize = 30;
            btnStopProgramma.Name = "btnStopProgramma";
            btnStopProgramma.StyleColorPercentage = 0;
            btnStopProgramma.UseVisualStyleBackColor = false;
            btnStopProgramma.Click += btnStopProgramma_Click;
            btnStopProgramma.MouseEnter += btnToolBar_Mouse_Enter;
            btnStopProgramma.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnRunProgramma
            // 
            btnRunProgramma.BackColor = Color.FromArgb(20, 81, 122);
            btnRunProgramma.Customizable = true;
            resources.ApplyResources(btnRunProgramma, "btnRunProgramma");
            btnRunProgramma.DropdownMenu = null;
            btnRunProgramma.DropdownMenuOnlyWithRightClick = false;
            btnRunProgramma.FlatAppearance.BorderSize = 0;
            btnRunProgramma.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnRunProgramma.ForeColor = Color.White;
            btnRunProgramma.IconChar = FontAwesome.Sharp.IconChar.Play;
            btnRunProgramma.IconColor = Color.White;
            btnRunProgramma.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnRunProgramma.IconSize = 30;
            btnRunProgramma.Name = "btnRunProgramma";
            btnRunProgramma.StyleColorPercentage = 0;
            btnRunProgramma.UseVisualStyleBackColor = false;
            btnRunProgramma.Click += btnRunProgramma_Click;
            btnRunProgramma.MouseEnter += btnToolBar_Mouse_Enter;
            btnRunProgramma.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnEsportaSuFile
            // 
            btnEsportaSuFile.BackColor = Color.FromArgb(20, 81, 122);
            btnEsportaSuFile.Customizable = true;
            resources.ApplyResources(btnEsportaSuFile, "btnEsportaSuFile");
            btnEsportaSuFile.DropdownMenu = null;
            btnEsportaSuFile.DropdownMenuOnlyWithRightClick = false;
            btnEsportaSuFile.FlatAppearance.BorderSize = 0;
            btnEsportaSuFile.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnEsportaSuFile.ForeColor = Color.White;
            btnEsportaSuFile.IconChar = FontAwesome.Sharp.IconChar.FileExport;
            btnEsportaSuFile.IconColor = Color.White;
            btnEsportaSuFile.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnEsportaSuFile.IconSize = 30;
            btnEsportaSuFile.Name = "btnEsportaSuFile";
            btnEsportaSuFile.StyleColorPercentage = 0;
            btnEsportaSuFile.UseVisualStyleBackColor = false;
            btnEsportaSuFile.Click += btnEsportaSuFile_Click;
            btnEsportaSuFile.MouseEnter += btnToolBar_Mouse_Enter;
            btnEsportaSuFile.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnImportaDaFile
            // 
            btnImportaDaFile.BackColor = Color.FromArgb(20, 81, 122);
            btnImportaDaFile.Customizable = true;
            resources.ApplyResources(btnImportaDaFile, "btnImportaDaFile");
            btnImportaDaFile.DropdownMenu = null;
            btnImportaDaFile.DropdownMenuOnlyWithRightClick = false;
            btnImportaDaFile.FlatAppearance.BorderSize = 0;
            btnImportaDaFile.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnImportaDaFile.Flip = FontAwesome.Sharp.FlipOrientation.Horizontal;
            btnImportaDaFile.ForeColor = Color.White;
            btnImportaDaFile.IconChar = FontAwesome.Sharp.IconChar.FileExport;
            btnImportaDaFile.IconColor = Color.White;
            btnImportaDaFile.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnImportaDaFile.IconSize = 30;
            btnImportaDaFile.Name = "btnImportaDaFile";
            btnImportaDaFile.StyleColorPercentage = 0;
            btnImportaDaFile.UseVisualStyleBackColor = false;
            btnImportaDaFile.Click += btnImportaDaFile_Click;
            btnImportaDaFile.MouseEnter += btnToolBar_Mouse_Enter;
            btnImportaDaFile.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnMemorizza
            // 
            btnMemorizza.BackColor = Color.FromArgb(20, 81, 122);
            btnMemorizza.Customizable = true;
            resources.ApplyResources(btnMemorizza, "btnMemorizza");
            btnMemorizza.DropdownMenu = null;
            btnMemorizza.DropdownMenuOnlyWithRightClick = false;
            btnMemorizza.FlatAppearance.BorderSize = 0;
            btnMemorizza.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnMemorizza.ForeColor = Color.White;
            btnMemorizza.IconChar = FontAwesome.Sharp.IconChar.Microchip;
            btnMemorizza.IconColor = Color.White;
            btnMemorizza.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnMemorizza.IconSize = 30;
            btnMemorizza.Name = "btnMemorizza";
            btnMemorizza.StyleColorPercentage = 0;
            btnMemorizza.UseVisualStyleBackColor = false;
            btnMemorizza.Click += btnMemorizza_Click;
            btnMemorizza.MouseEnter += btnToolBar_Mouse_Enter;
            btnMemorizza.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnRicevi
            // 
            btnRicevi.BackColor = Color.FromArgb(20, 81, 122);
            btnRicevi.Customizable = true;
            resources.ApplyResources(btnRicevi, "btnRicevi");
            btnRicevi.DropdownMenu = null;
            btnRicevi.DropdownMenuOnlyWithRightClick = false;
            btnRicevi.FlatAppearance.BorderSize = 0;
            btnRicevi.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnRicevi.Flip = FontAwesome.Sharp.FlipOrientation.Horizontal;
            btnRicevi.ForeColor = Color.White;
            btnRicevi.IconChar = FontAwesome.Sharp.IconChar.Upload;
            btnRicevi.IconColor = Color.White;
            btnRicevi.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnRicevi.IconSize = 30;
            btnRicevi.Name = "btnRicevi";
            btnRicevi.Rotation = 90D;
            btnRicevi.StyleColorPercentage = 0;
            btnRicevi.UseVisualStyleBackColor = false;
            btnRicevi.Click += btnRicevi_Click;
            btnRicevi.MouseEnter += btnToolBar_Mouse_Enter;
            btnRicevi.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnInvia
            // 
            btnInvia.BackColor = Color.FromArgb(20, 81, 122);
            btnInvia.Customizable = true;
            resources.ApplyResources(btnInvia, "btnInvia");
            btnInvia.DropdownMenu = null;
            btnInvia.DropdownMenuOnlyWithRightClick = false;
            btnInvia.FlatAppearance.BorderSize = 0;
            btnInvia.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnInvia.ForeColor = Color.White;
            btnInvia.IconChar = FontAwesome.Sharp.IconChar.Upload;
            btnInvia.IconColor = Color.White;
            btnInvia.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnInvia.IconSize = 30;
            btnInvia.Name = "btnInvia";
            btnInvia.Rotation = 90D;
            btnInvia.StyleColorPercentage = 0;
            btnInvia.UseVisualStyleBackColor = false;
            btnInvia.Click += btnInvia_Click;
            btnInvia.MouseEnter += btnToolBar_Mouse_Enter;
            btnInvia.MouseLeave += btnToolBar_MouseLeave;
            // 
            // btnConnessione
            // 
            btnConnessione.BackColor = Color.FromArgb(20, 81, 122);
            btnConnessione.Customizable = true;
            resources.ApplyResources(btnConnessione, "btnConnessione");
            btnConnessione.DropdownMenu = null;
            btnConnessione.DropdownMenuOnlyWithRightClick = false;
            btnConnessione.FlatAppearance.BorderSize = 0;
            btnConnessione.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 114, 171);
            btnConnessione.ForeColor = Color.White;
            btnConnessione.IconChar = FontAwesome.Sharp.IconChar.Plug;
            btnConnessione.IconColor = Color.White;
            btnConnessione.IconFont = FontAwesome.Sharp.IconFont.Auto;
            btnConnessione.IconSize = 30;
            btnConnessione.Name = "btnConnessione";
            btnConnessione.StyleColorPercentage = 0;
            btnConnessione.UseVisualStyleBackColor = false;
            btnConnessione.Click += btnConnessione_Click;
            btnConnessione.MouseEnter += btnToolBar_Mouse_Enter;
            btnConnessione.MouseLeave += btnToolBar_MouseLeave;
            // 
            // timerAutoSave
            // 
            timerAutoSave.Enabled = true;
            timerAutoSave.Interval = 300000;
            timerAutoSave.Tick += timerAutoSave_Tick;
            // 
            // lblHelpHeader
            // 
            resources.ApplyResources(lblHelpHeader, "lblHelpHeader");
            lblHelpHeader.ForeColor = Color.White;
            lblHelpHeader.LinkLabel = false;
            lblHelpHeader.Name = "lblHelpHeader";
            lblHelpHeader.Style = RJCodeUI_M1.RJControls.LabelStyle.Header1;
            // 
            // rjMenuNote
            // 
            rjMenuNote.BackColor = Color.FromArgb(26, 102, 153);
            rjMenuNote.Customizable = false;
            resources.ApplyResources(rjMenuNote, "rjMenuNote");
            rjMenuNote.DropdownMenu = null;
            rjMenuNote.DropdownMenuOnlyWithRightClick = false;
            rjMenuNote.FlatAppearance.BorderSize = 0;
            rjMenuNote.FlatAppearance.MouseDownBackColor = Color.FromArgb(24, 96, 145);
            rjMenuNote.ForeColor = Color.White;
            rjMenuNote.IconChar = FontAwesome.Sharp.IconChar.ClipboardQuestion;
            rjMenuNote.IconColor = Color.White;
            rjMenuNote.IconFont = FontAwesome.Sharp.IconFont.Auto;
            rjMenuNote.IconSize = 28;
            rjMenuNote.Name = "rjMenuNote";
            rjMenuNote.StyleColorPercentage = -15;
            rjMenuNote.UseVisualStyleBackColor = false;
            rjMenuNote.Click += rjMenuNote_Click;
            rjMenuNote.MouseEnter += btnToolBar_Mouse_Enter;
            rjMenuNote.MouseLeave += btnToolBar_MouseLeave;
            // 
            // frmMainStart
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BorderColor = Color.FromArgb(83, 97, 212);
            BorderSize = 1;
            Controls.Add(tableStatusBar);
            Controls.Add(pnlSideMenuRight);
            FormBorderStyle = FormBorderStyle.Sizable;
            Name = "frmMainStart";
            SizeGripStyle = SizeGripStyle.Show;
            FormIconClicked += frmMainStart_FormIconClicked;
            Load += frmMainStart_Load;
            SizeChanged += frmMainStart_SizeChanged;
            Controls.SetChildIndex(pnlTitleBar, 0);
            Controls.SetChildIndex(pnlSideMenuRight, 0);
            Controls.SetChildIndex(tableStatusBar, 0);
            Controls.SetChildIndex(pnlDesktop, 0);
            pnlSideMenu.ResumeLayout(false);
            pnlSideMenuHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbSideMenuLogo).EndInit();
            rjDropdownMenuProgetto.ResumeLayout(false);
            rjDropdownMenuStrumenti.ResumeLayout(false);
            rjDropdownMenuImpostazioni.ResumeLayout(false);
            rjDropdownMenuAiuto.ResumeLayout(false);
            tableStatusBar.ResumeLayout(false);
            rjDropdownMenuDocumenti.ResumeLayout(false);
            pnlSideMenuRight.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
