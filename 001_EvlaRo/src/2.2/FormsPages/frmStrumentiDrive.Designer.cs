namespace EvlaRo._2._2.FormsPages
{
    using FontAwesome.Sharp;
    using RJCodeUI_M1.RJControls;
    using EvlaRo._2._5.ControlliAusiliari;
    using EvlaRo.Properties;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmStrumentiDrive
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStrumentiDrive));
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.rjPanel1 = new RJPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.rjPanel2 = new RJPanel();
            this.groupBox1 = new GroupBox();
            this.tableInfo = new TableLayoutPanel();
            this.rjLabel3 = new RJLabel();
            this.lblInfoModelloJalrevio = new RJLabel();
            this.rjLabel4 = new RJLabel();
            this.lblInfoHardwareJalrevio = new RJLabel();
            this.rjLabel14 = new RJLabel();
            this.lblInfoFirmwareJalrevio = new RJLabel();
            this.rjLabel5 = new RJLabel();
            this.lblInfoProgrammaUtente = new RJLabel();
            this.rjLabel6 = new RJLabel();
            this.lblInfoTensione = new RJLabel();
            this.rjLabel13 = new RJLabel();
            this.lblInfoTemperatura = new RJLabel();
            this.rjLabel7 = new RJLabel();
            this.lblInfoStatoAzionamento = new RJLabel();
            this.rjLabel8 = new RJLabel();
            this.lblInfoModoFunzionamento = new RJLabel();
            this.rjLabel12 = new RJLabel();
            this.lblInfoNumeroDiSerie = new RJLabel();
            this.rjLabel9 = new RJLabel();
            this.lblInfoHardware = new RJLabel();
            this.rjLabel10 = new RJLabel();
            this.lblInfoFirmware = new RJLabel();
            this.rjLabel11 = new RJLabel();
            this.lblInfoTipoDrive = new RJLabel();
            this.rjLabel2 = new RJLabel();
            this.lblFirmwareDateJalrevio = new RJLabel();
            this.lbSerialStringDescription = new RJLabel();
            this.lblSerialString = new RJLabel();
            this.btnDriveInfo = new RJButton();
            this.rjLabel1 = new RJLabel();
            this.rjPanelPictureBox = new RJPanel();
            this.groupBox2 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnRegistersConfrontFW = new RJButton();
            this.pbDriveModel = new PictureBox();
            this.btnRiavviaDrive = new RJButton();
            this.btnResetDrive = new RJButton();
            this.btnOpenManual = new RJButton();
            this.btnOpenDataSheet = new RJButton();
            this.btnUploadClone = new RJButton();
            this.btnDownloadClone = new RJButton();
            this.pbClone = new RJProgressBar();
            this.labelInfo = new RJLabel();
            this.rjPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.rjPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableInfo.SuspendLayout();
            this.rjPanelPictureBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbDriveModel).BeginInit();
            this.SuspendLayout();
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // rjPanel1
            // 
            this.rjPanel1.BackColor = Color.FromArgb(250, 252, 253);
            this.rjPanel1.BorderRadius = 0;
            this.rjPanel1.BorderSize = 0;
            this.rjPanel1.Controls.Add(this.tableLayoutPanel1);
            this.rjPanel1.Customizable = false;
            resources.ApplyResources(this.rjPanel1, "rjPanel1");
            this.rjPanel1.Name = "rjPanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.rjPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rjLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rjPanelPictureBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnUploadClone, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnDownloadClone, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbClone, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelInfo, 0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // rjPanel2
            // 
            this.rjPanel2.BackColor = Color.FromArgb(250, 252, 253);
            this.rjPanel2.BorderRadius = 10;
            this.rjPanel2.BorderSize = 2;
            this.rjPanel2.Controls.Add(this.groupBox1);
            this.rjPanel2.Customizable = false;
            resources.ApplyResources(this.rjPanel2, "rjPanel2");
            this.rjPanel2.Name = "rjPanel2";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableInfo);
            this.groupBox1.Controls.Add(this.btnDriveInfo);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableInfo
            // 
            resources.ApplyResources(this.tableInfo, "tableInfo");
            this.tableInfo.Controls.Add(this.rjLabel3, 0, 0);
            this.tableInfo.Controls.Add(this.lblInfoModelloJalrevio, 1, 11);
            this.tableInfo.Controls.Add(this.rjLabel4, 0, 1);
            this.tableInfo.Controls.Add(this.lblInfoHardwareJalrevio, 1, 10);
            this.tableInfo.Controls.Add(this.rjLabel14, 0, 11);
            this.tableInfo.Controls.Add(this.lblInfoFirmwareJalrevio, 1, 9);
            this.tableInfo.Controls.Add(this.rjLabel5, 0, 2);
            this.tableInfo.Controls.Add(this.lblInfoProgrammaUtente, 1, 8);
            this.tableInfo.Controls.Add(this.rjLabel6, 0, 3);
            this.tableInfo.Controls.Add(this.lblInfoTensione, 1, 7);
            this.tableInfo.Controls.Add(this.rjLabel13, 0, 10);
            this.tableInfo.Controls.Add(this.lblInfoTemperatura, 1, 6);
            this.tableInfo.Controls.Add(this.rjLabel7, 0, 4);
            this.tableInfo.Controls.Add(this.lblInfoStatoAzionamento, 1, 5);
            this.tableInfo.Controls.Add(this.rjLabel8, 0, 5);
            this.tableInfo.Controls.Add(this.lblInfoModoFunzionamento, 1, 4);
            this.tableInfo.Controls.Add(this.rjLabel12, 0, 9);
            this.tableInfo.Controls.Add(this.lblInfoNumeroDiSerie, 1, 3);
            this.tableInfo.Controls.Add(this.rjLabel9, 0, 6);
            this.tableInfo.Controls.Add(this.lblInfoHardware, 1, 2);
            this.tableInfo.Controls.Add(this.rjLabel10, 0, 7);
            this.tableInfo.Controls.Add(this.lblInfoFirmware, 1, 1);
            this.tableInfo.Controls.Add(this.rjLabel11, 0, 8);
            this.tableInfo.Controls.Add(this.lblInfoTipoDrive, 1, 0);
            this.tableInfo.Controls.Add(this.rjLabel2, 0, 12);
            this.tableInfo.Controls.Add(this.lblFirmwareDateJalrevio, 1, 12);
            this.tableInfo.Controls.Add(this.lbSerialStringDescription, 0, 13);
            this.tableInfo.Controls.Add(this.lblSerialString, 1, 13);
            this.tableInfo.Name = "tableInfo";
            // 
            // rjLabel3
            // 
            resources.ApplyResources(this.rjLabel3, "rjLabel3");
            this.rjLabel3.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel3.LinkLabel = false;
            this.rjLabel3.Name = "rjLabel3";
            this.rjLabel3.Style = LabelStyle.Normal;
            // 
            // lblInfoModelloJalrevio
            // 
            resources.ApplyResources(this.lblInfoModelloJalrevio, "lblInfoModelloJalrevio");
            this.lblInfoModelloJalrevio.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoModelloJalrevio.LinkLabel = false;
            this.lblInfoModelloJalrevio.Name = "lblInfoModelloJalrevio";
            this.lblInfoModelloJalrevio.Style = LabelStyle.Normal;
            // 
            // rjLabel4
            // 
            resources.ApplyResources(this.rjLabel4, "rjLabel4");
            this.rjLabel4.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel4.LinkLabel = false;
            this.rjLabel4.Name = "rjLabel4";
            this.rjLabel4.Style = LabelStyle.Normal;
            // 
            // lblInfoHardwareJalrevio
            // 
            resources.ApplyResources(this.lblInfoHardwareJalrevio, "lblInfoHardwareJalrevio");
            this.lblInfoHardwareJalrevio.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoHardwareJalrevio.LinkLabel = false;
            this.lblInfoHardwareJalrevio.Name = "lblInfoHardwareJalrevio";
            this.lblInfoHardwareJalrevio.Style = LabelStyle.Normal;
            // 
            // rjLabel14
            // 
            resources.ApplyResources(this.rjLabel14, "rjLabel14");
            this.rjLabel14.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel14.LinkLabel = false;
            this.rjLabel14.Name = "rjLabel14";
            this.rjLabel14.Style = LabelStyle.Normal;
            // 
            // lblInfoFirmwareJalrevio
            // 
            resources.ApplyResources(this.lblInfoFirmwareJalrevio, "lblInfoFirmwareJalrevio");
            this.lblInfoFirmwareJalrevio.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoFirmwareJalrevio.LinkLabel = false;
            this.lblInfoFirmwareJalrevio.Name = "lblInfoFirmwareJalrevio";
            this.lblInfoFirmwareJalrevio.Style = LabelStyle.Normal;
            // 
            // rjLabel5
            // 
            resources.ApplyResources(this.rjLabel5, "rjLabel5");
            this.rjLabel5.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel5.LinkLabel = false;
            this.rjLabel5.Name = "rjLabel5";
            this.rjLabel5.Style = LabelStyle.Normal;
            // 
            // lblInfoProgrammaUtente
            // 
            resources.ApplyResources(this.lblInfoProgrammaUtente, "lblInfoProgrammaUtente");
            this.lblInfoProgrammaUtente.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoProgrammaUtente.LinkLabel = false;
            this.lblInfoProgrammaUtente.Name = "lblInfoProgrammaUtente";
            this.lblInfoProgrammaUtente.Style = LabelStyle.Normal;
            // 
            // rjLabel6
            // 
            resources.ApplyResources(this.rjLabel6, "rjLabel6");
            this.rjLabel6.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel6.LinkLabel = false;
            this.rjLabel6.Name = "rjLabel6";
            this.rjLabel6.Style = LabelStyle.Normal;
            // 
            // lblInfoTensione
            // 
            resources.ApplyResources(this.lblInfoTensione, "lblInfoTensione");
            this.lblInfoTensione.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoTensione.LinkLabel = false;
            this.lblInfoTensione.Name = "lblInfoTensione";
            this.lblInfoTensione.Style = LabelStyle.Normal;
            // 
            // rjLabel13
            // 
            resources.ApplyResources(this.rjLabel13, "rjLabel13");
            this.rjLabel13.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel13.LinkLabel = false;
            this.rjLabel13.Name = "rjLabel13";
            this.rjLabel13.Style = LabelStyle.Normal;
            // 
            // lblInfoTemperatura
            // 
            resources.ApplyResources(this.lblInfoTemperatura, "lblInfoTemperatura");
            this.lblInfoTemperatura.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoTemperatura.LinkLabel = false;
            this.lblInfoTemperatura.Name = "lblInfoTemperatura";
            this.lblInfoTemperatura.Style = LabelStyle.Normal;
            // 
            // rjLabel7
            // 
            resources.ApplyResources(this.rjLabel7, "rjLabel7");
            this.rjLabel7.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel7.LinkLabel = false;
            this.rjLabel7.Name = "rjLabel7";
            this.rjLabel7.Style = LabelStyle.Normal;
            // 
            // lblInfoStatoAzionamento
            // 
            resources.ApplyResources(this.lblInfoStatoAzionamento, "lblInfoStatoAzionamento");
            this.lblInfoStatoAzionamento.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoStatoAzionamento.LinkLabel = false;
            this.lblInfoStatoAzionamento.Name = "lblInfoStatoAzionamento";
            this.lblInfoStatoAzionamento.Style = LabelStyle.Normal;
            // 
            // rjLabel8
            // 
            resources.ApplyResources(this.rjLabel8, "rjLabel8");
            this.rjLabel8.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel8.LinkLabel = false;
            this.rjLabel8.Name = "rjLabel8";
            this.rjLabel8.Style = LabelStyle.Normal;
            // 
            // lblInfoModoFunzionamento
            // 
            resources.ApplyResources(this.lblInfoModoFunzionamento, "lblInfoModoFunzionamento");
            this.lblInfoModoFunzionamento.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoModoFunzionamento.LinkLabel = false;
            this.lblInfoModoFunzionamento.Name = "lblInfoModoFunzionamento";
            this.lblInfoModoFunzionamento.Style = LabelStyle.Normal;
            // 
            // rjLabel12
            // 
            resources.ApplyResources(this.rjLabel12, "rjLabel12");
            this.rjLabel12.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel12.LinkLabel = false;
            this.rjLabel12.Name = "rjLabel12";
            this.rjLabel12.Style = LabelStyle.Normal;
            // 
            // lblInfoNumeroDiSerie
            // 
            resources.ApplyResources(this.lblInfoNumeroDiSerie, "lblInfoNumeroDiSerie");
            this.lblInfoNumeroDiSerie.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoNumeroDiSerie.LinkLabel = false;
            this.lblInfoNumeroDiSerie.Name = "lblInfoNumeroDiSerie";
            this.lblInfoNumeroDiSerie.Style = LabelStyle.Normal;
            // 
            // rjLabel9
            // 
            resources.ApplyResources(this.rjLabel9, "rjLabel9");
            this.rjLabel9.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel9.LinkLabel = false;
            this.rjLabel9.Name = "rjLabel9";
            this.rjLabel9.Style = LabelStyle.Normal;
            // 
            // lblInfoHardware
            // 
            resources.ApplyResources(this.lblInfoHardware, "lblInfoHardware");
            this.lblInfoHardware.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoHardware.LinkLabel = false;
            this.lblInfoHardware.Name = "lblInfoHardware";
            this.lblInfoHardware.Style = LabelStyle.Normal;
            // 
            // rjLabel10
            // 
            resources.ApplyResources(this.rjLabel10, "rjLabel10");
            this.rjLabel10.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel10.LinkLabel = false;
            this.rjLabel10.Name = "rjLabel10";
            this.rjLabel10.Style = LabelStyle.Normal;
            // 
            // lblInfoFirmware
            // 
            resources.ApplyResources(this.lblInfoFirmware, "lblInfoFirmware");
            this.lblInfoFirmware.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoFirmware.LinkLabel = false;
            this.lblInfoFirmware.Name = "lblInfoFirmware";
            this.lblInfoFirmware.Style = LabelStyle.Normal;
            // 
            // rjLabel11
            // 
            resources.ApplyResources(this.rjLabel11, "rjLabel11");
            this.rjLabel11.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel11.LinkLabel = false;
            this.rjLabel11.Name = "rjLabel11";
            this.rjLabel11.Style = LabelStyle.Normal;
            // 
            // lblInfoTipoDrive
            // 
            resources.ApplyResources(this.lblInfoTipoDrive, "lblInfoTipoDrive");
            this.lblInfoTipoDrive.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblInfoTipoDrive.LinkLabel = false;
            this.lblInfoTipoDrive.Name = "lblInfoTipoDrive";
            this.lblInfoTipoDrive.Style = LabelStyle.Normal;
            // 
            // rjLabel2
            // 
            resources.ApplyResources(this.rjLabel2, "rjLabel2");
            this.rjLabel2.ForeColor = Color.FromArgb(132, 129, 132);
            this.rjLabel2.LinkLabel = false;
            this.rjLabel2.Name = "rjLabel2";
            this.rjLabel2.Style = LabelStyle.Normal;
            // 
            // lblFirmwareDateJalrevio
            // 
            resources.ApplyResources(this.lblFirmwareDateJalrevio, "lblFirmwareDateJalrevio");
            this.lblFirmwareDateJalrevio.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblFirmwareDateJalrevio.LinkLabel = false;
            this.lblFirmwareDateJalrevio.Name = "lblFirmwareDateJalrevio";
            this.lblFirmwareDateJalrevio.Style = LabelStyle.Normal;
            // 
            // lbSerialStringDescription
            // 
            resources.ApplyResources(this.lbSerialStringDescription, "lbSerialStringDescription");
            this.lbSerialStringDescription.ForeColor = Color.FromArgb(132, 129, 132);
            this.lbSerialStringDescription.LinkLabel = false;
            this.lbSerialStringDescription.Name = "lbSerialStringDescription";
            this.lbSerialStringDescription.Style = LabelStyle.Normal;
            // 
            // lblSerialString
            // 
            resources.ApplyResources(this.lblSerialString, "lblSerialString");
            this.lblSerialString.ForeColor = Color.FromArgb(132, 129, 132);
            this.lblSerialString.LinkLabel = false;
            this.lblSerialString.Name = "lblSerialString";
            this.lblSerialString.Style = LabelStyle.Normal;
            // 
            // btnDriveInfo
            // 
            this.btnDriveInfo.BackColor = Color.FromArgb(31, 121, 180);
            this.btnDriveInfo.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnDriveInfo.BorderRadius = 0;
            this.btnDriveInfo.BorderSize = 0;
            this.btnDriveInfo.Design = ButtonDesign.Normal;
            resources.ApplyResources(this.btnDriveInfo, "btnDriveInfo");
            this.btnDriveInfo.FlatAppearance.BorderSize = 0;
            this.btnDriveInfo.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnDriveInfo.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            this.btnDriveInfo.ForeColor = Color.White;
            this.btnDriveInfo.IconChar = IconChar.None;
            this.btnDriveInfo.IconColor = Color.White;
            this.btnDriveInfo.IconFont = IconFont.Auto;
            this.btnDriveInfo.IconSize = 24;
            this.btnDriveInfo.Name = "btnDriveInfo";
            this.btnDriveInfo.Style = ControlStyle.Glass;
            this.btnDriveInfo.UseVisualStyleBackColor = false;
            // 
            // rjLabel1
            // 
            resources.ApplyResources(this.rjLabel1, "rjLabel1");
            this.rjLabel1.ForeColor = Color.FromArgb(31, 121, 180);
            this.rjLabel1.LinkLabel = false;
            this.rjLabel1.Name = "rjLabel1";
            this.rjLabel1.Style = LabelStyle.Title;
            // 
            // rjPanelPictureBox
            // 
            this.rjPanelPictureBox.BackColor = Color.FromArgb(250, 252, 253);
            this.rjPanelPictureBox.BorderRadius = 10;
            this.rjPanelPictureBox.BorderSize = 2;
            this.rjPanelPictureBox.Controls.Add(this.groupBox2);
            this.rjPanelPictureBox.Customizable = false;
            resources.ApplyResources(this.rjPanelPictureBox, "rjPanelPictureBox");
            this.rjPanelPictureBox.Name = "rjPanelPictureBox";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnRegistersConfrontFW, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.pbDriveModel, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnRiavviaDrive, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnResetDrive, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnOpenManual, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnOpenDataSheet, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnRegistersConfrontFW
            // 
            this.btnRegistersConfrontFW.BackColor = Color.FromArgb(31, 121, 180);
            this.btnRegistersConfrontFW.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnRegistersConfrontFW.BorderRadius = 0;
            this.btnRegistersConfrontFW.BorderSize = 0;
            this.btnRegistersConfrontFW.Design = ButtonDesign.Custom;
            this.btnRegistersConfrontFW.FlatAppearance.BorderSize = 0;
            this.btnRegistersConfrontFW.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnRegistersConfrontFW.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnRegistersConfrontFW, "btnRegistersConfrontFW");
            this.btnRegistersConfrontFW.ForeColor = Color.White;
            this.btnRegistersConfrontFW.IconChar = IconChar.CircleDot;
            this.btnRegistersConfrontFW.IconColor = Color.White;
            this.btnRegistersConfrontFW.IconFont = IconFont.Auto;
            this.btnRegistersConfrontFW.IconSize = 30;
            this.btnRegistersConfrontFW.Name = "btnRegistersConfrontFW";
            this.btnRegistersConfrontFW.Style = ControlStyle.Glass;
            this.btnRegistersConfrontFW.UseVisualStyleBackColor = false;
            this.btnRegistersConfrontFW.Click += new System.EventHandler(this.btnRegistersConfrontFW_Click);
            // 
            // pbDriveModel
            // 
            this.pbDriveModel.BackColor = Color.FromArgb(250, 252, 253);
            resources.ApplyResources(this.pbDriveModel, "pbDriveModel");
            this.pbDriveModel.InitialImage = Resources.logo_GARDENIA_White;
            this.pbDriveModel.Name = "pbDriveModel";
            this.pbDriveModel.TabStop = false;
            // 
            // btnRiavviaDrive
            // 
            this.btnRiavviaDrive.BackColor = Color.FromArgb(31, 121, 180);
            this.btnRiavviaDrive.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnRiavviaDrive.BorderRadius = 0;
            this.btnRiavviaDrive.BorderSize = 0;
            this.btnRiavviaDrive.Design = ButtonDesign.Normal;
            this.btnRiavviaDrive.FlatAppearance.BorderSize = 0;
            this.btnRiavviaDrive.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnRiavviaDrive.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnRiavviaDrive, "btnRiavviaDrive");
            this.btnRiavviaDrive.ForeColor = Color.White;
            this.btnRiavviaDrive.IconChar = IconChar.None;
            this.btnRiavviaDrive.IconColor = Color.White;
            this.btnRiavviaDrive.IconFont = IconFont.Auto;
            this.btnRiavviaDrive.IconSize = 24;
            this.btnRiavviaDrive.Name = "btnRiavviaDrive";
            this.btnRiavviaDrive.Style = ControlStyle.Glass;
            this.btnRiavviaDrive.UseVisualStyleBackColor = false;
            this.btnRiavviaDrive.Click += new System.EventHandler(this.btnRiavviaDrive_Click);
            // 
            // btnResetDrive
            // 
            this.btnResetDrive.BackColor = Color.FromArgb(234, 79, 82);
            this.btnResetDrive.BorderColor = Color.FromArgb(234, 79, 82);
            this.btnResetDrive.BorderRadius = 0;
            this.btnResetDrive.BorderSize = 0;
            this.btnResetDrive.Design = ButtonDesign.Custom;
            this.btnResetDrive.FlatAppearance.BorderSize = 0;
            this.btnResetDrive.FlatAppearance.MouseDownBackColor = Color.FromArgb(219, 74, 77);
            this.btnResetDrive.FlatAppearance.MouseOverBackColor = Color.FromArgb(205, 69, 72);
            resources.ApplyResources(this.btnResetDrive, "btnResetDrive");
            this.btnResetDrive.ForeColor = Color.White;
            this.btnResetDrive.IconChar = IconChar.TrashCan;
            this.btnResetDrive.IconColor = Color.White;
            this.btnResetDrive.IconFont = IconFont.Auto;
            this.btnResetDrive.IconSize = 24;
            this.btnResetDrive.Name = "btnResetDrive";
            this.btnResetDrive.Style = ControlStyle.Glass;
            this.btnResetDrive.UseVisualStyleBackColor = false;
            this.btnResetDrive.Click += new System.EventHandler(this.btnResetDrive_Click);
            // 
            // btnOpenManual
            // 
            this.btnOpenManual.BackColor = Color.FromArgb(31, 121, 180);
            this.btnOpenManual.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnOpenManual.BorderRadius = 0;
            this.btnOpenManual.BorderSize = 0;
            this.btnOpenManual.Design = ButtonDesign.Custom;
            this.btnOpenManual.FlatAppearance.BorderSize = 0;
            this.btnOpenManual.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnOpenManual.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnOpenManual, "btnOpenManual");
            this.btnOpenManual.ForeColor = Color.White;
            this.btnOpenManual.IconChar = IconChar.BookOpen;
            this.btnOpenManual.IconColor = Color.White;
            this.btnOpenManual.IconFont = IconFont.Auto;
            this.btnOpenManual.IconSize = 30;
            this.btnOpenManual.Name = "btnOpenManual";
            this.btnOpenManual.Style = ControlStyle.Glass;
            this.btnOpenManual.UseVisualStyleBackColor = false;
            this.btnOpenManual.Click += new System.EventHandler(this.btnOpenManual_Click);
            // 
            // btnOpenDataSheet
            // 
            this.btnOpenDataSheet.BackColor = Color.FromArgb(31, 121, 180);
            this.btnOpenDataSheet.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnOpenDataSheet.BorderRadius = 0;
            this.btnOpenDataSheet.BorderSize = 0;
            this.btnOpenDataSheet.Design = ButtonDesign.Custom;
            this.btnOpenDataSheet.FlatAppearance.BorderSize = 0;
            this.btnOpenDataSheet.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnOpenDataSheet.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            resources.ApplyResources(this.btnOpenDataSheet, "btnOpenDataSheet");
            this.btnOpenDataSheet.ForeColor = Color.White;
            this.btnOpenDataSheet.IconChar = (IconChar)0xF00BE;
            this.btnOpenDataSheet.IconColor = Color.White;
            this.btnOpenDataSheet.IconFont = IconFont.Auto;
            this.btnOpenDataSheet.IconSize = 30;
            this.btnOpenDataSheet.Name = "btnOpenDataSheet";
            this.btnOpenDataSheet.Style = ControlStyle.Glass;
            this.btnOpenDataSheet.UseVisualStyleBackColor = false;
            this.btnOpenDataSheet.Click += new System.EventHandler(this.btnOpenDataSheet_Click);
            // 
            // btnUploadClone
            // 
            this.btnUploadClone.BackColor = Color.FromArgb(31, 121, 180);
            this.btnUploadClone.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnUploadClone.BorderRadius = 0;
            this.btnUploadClone.BorderSize = 0;
            this.btnUploadClone.Design = ButtonDesign.Custom;
            resources.ApplyResources(this.btnUploadClone, "btnUploadClone");
            this.btnUploadClone.FlatAppearance.BorderSize = 0;
            this.btnUploadClone.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnUploadClone.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            this.btnUploadClone.ForeColor = Color.White;
            this.btnUploadClone.IconChar = IconChar.Microchip;
            this.btnUploadClone.IconColor = Color.White;
            this.btnUploadClone.IconFont = IconFont.Auto;
            this.btnUploadClone.IconSize = 30;
            this.btnUploadClone.Name = "btnUploadClone";
            this.btnUploadClone.Style = ControlStyle.Glass;
            this.btnUploadClone.UseVisualStyleBackColor = false;
            this.btnUploadClone.Click += new System.EventHandler(this.btnUploadClone_Click);
            // 
            // btnDownloadClone
            // 
            this.btnDownloadClone.BackColor = Color.FromArgb(31, 121, 180);
            this.btnDownloadClone.BorderColor = Color.FromArgb(31, 121, 180);
            this.btnDownloadClone.BorderRadius = 0;
            this.btnDownloadClone.BorderSize = 0;
            this.btnDownloadClone.Design = ButtonDesign.Custom;
            resources.ApplyResources(this.btnDownloadClone, "btnDownloadClone");
            this.btnDownloadClone.FlatAppearance.BorderSize = 0;
            this.btnDownloadClone.FlatAppearance.MouseDownBackColor = Color.FromArgb(29, 113, 169);
            this.btnDownloadClone.FlatAppearance.MouseOverBackColor = Color.FromArgb(27, 106, 158);
            this.btnDownloadClone.ForeColor = Color.White;
            this.btnDownloadClone.IconChar = IconChar.Microchip;
            this.btnDownloadClone.IconColor = Color.White;
            this.btnDownloadClone.IconFont = IconFont.Auto;
            this.btnDownloadClone.IconSize = 30;
            this.btnDownloadClone.Name = "btnDownloadClone";
            this.btnDownloadClone.Style = ControlStyle.Glass;
            this.btnDownloadClone.UseVisualStyleBackColor = false;
            this.btnDownloadClone.Click += new System.EventHandler(this.btnDownloadClone_Click);
            // 
            // pbClone
            // 
            resources.ApplyResources(this.pbClone, "pbClone");
            this.pbClone.BorderStyle = BorderStyle.None;
            this.pbClone.ChannelColor = Color.LightSteelBlue;
            this.pbClone.ChannelHeight = 6;
            this.tableLayoutPanel1.SetColumnSpan(this.pbClone, 2);
            this.pbClone.Customizable = true;
            this.pbClone.ForeBackColor = Color.RoyalBlue;
            this.pbClone.ForeColor = Color.White;
            this.pbClone.Name = "pbClone";
            this.pbClone.ShowMaximun = false;
            this.pbClone.ShowValue = TextPosition.Right;
            this.pbClone.SliderColor = Color.RoyalBlue;
            this.pbClone.SliderHeight = 6;
            this.pbClone.SymbolAfter = "";
            this.pbClone.SymbolBefore = "";
            this.pbClone.Value = 50;
            // 
            // labelInfo
            // 
            resources.ApplyResources(this.labelInfo, "labelInfo");
            this.tableLayoutPanel1.SetColumnSpan(this.labelInfo, 2);
            this.labelInfo.ForeColor = Color.FromArgb(132, 129, 132);
            this.labelInfo.LinkLabel = false;
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Style = LabelStyle.Normal;
            // 
            // frmStrumentiDrive
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.rjPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmStrumentiDrive";
            this.Load += new System.EventHandler(this.frmStrumentiDrive_Load);
            this.rjPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.rjPanel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableInfo.ResumeLayout(false);
            this.rjPanelPictureBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbDriveModel).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerRefresh;
        private RJPanel rjPanel1;
        private ucBitRegisterToogleButton rjToggleButton11;
        private ucBitRegisterToogleButton rjToggleButton12;
        private ucBitRegisterToogleButton rjToggleButton23;
        private RJLabel rjLabel1;
        private RJButton btnResetDrive;
        private RJButton btnRiavviaDrive;
        private RJButton btnDriveInfo;
        private PictureBox pbDriveModel;
        private RJLabel rjLabel2;
        private GroupBox groupBox1;
        private RJLabel rjLabel13;
        private RJLabel rjLabel12;
        private RJLabel rjLabel11;
        private RJLabel rjLabel10;
        private RJLabel rjLabel9;
        private RJLabel rjLabel8;
        private RJLabel rjLabel7;
        private RJLabel rjLabel6;
        private RJLabel rjLabel5;
        private RJLabel rjLabel4;
        private RJLabel rjLabel3;
        private RJLabel lblInfoModelloJalrevio;
        private RJLabel rjLabel14;
        private RJLabel lblInfoHardwareJalrevio;
        private RJLabel lblInfoFirmwareJalrevio;
        private RJLabel lblInfoProgrammaUtente;
        private RJLabel lblInfoTensione;
        private RJLabel lblInfoTemperatura;
        private RJLabel lblInfoStatoAzionamento;
        private RJLabel lblInfoModoFunzionamento;
        private RJLabel lblInfoNumeroDiSerie;
        private RJLabel lblInfoHardware;
        private RJLabel lblInfoFirmware;
        private RJLabel lblInfoTipoDrive;
        private RJPanel rjPanelPictureBox;
        private RJButton btnUploadClone;
        private RJPanel rjPanel2;
        private RJButton btnDownloadClone;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableInfo;
        private RJProgressBar pbClone;
        private RJLabel labelInfo;
        private RJButton btnOpenDataSheet;
        private RJButton btnOpenManual;
        private RJLabel lblFirmwareDateJalrevio;
        private RJLabel lbSerialStringDescription;
        private RJLabel lblSerialString;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox2;
        private RJButton btnRegistersConfrontFW;
    }
}
