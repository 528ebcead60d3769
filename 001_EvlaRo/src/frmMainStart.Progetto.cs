/*
 * Handles opening, saving, closing and autosaving projects for the main window, and refreshes its
 * toolbar and status bar from the drive connection. LoadProjectFromDisk picks a loader by file
 * extension and installs the result as ProgramData.Progetto. It then opens the project child form,
 * updates the recent-files menu and starts a forced autosave. The save handlers share
 * SaveProjectToDisk, and the timer handlers feed AutoSave and the connection checks. Those checks
 * share needModelAndFirmwareCheck, lastCheckedDrive, sDriveModelOnline and alarmsBits with
 * GestioneBottomStatusBar, which draws the bottom bar from values the tick has already read.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using EvlaRo.Properties;
using System.UI.Widget;
using WelroBex;
using EvlaRo._8._2.ClassiAusiliarie;
using ModBusGARDENIA;
using System.Runtime.CompilerServices;
using NetSparkleUpdater.Enums;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using Microsoft.Win32;
using MyChart;
using NetSparkleUpdater;
using RJCodeUI_M1;
using RJCodeUI_M1.RJControls;
using ToolsGARDENIA;
using RJColors = RJCodeUI_M1.Settings.RJColors;
using UIAppearance = RJCodeUI_M1.Settings.UIAppearance;

namespace EvlaRo {
	public partial class frmMainStart : MainStartBase {

		/// <summary>
		/// Opens a project or firmware file; mruMenuNumber is the position in the recent-files menu
		/// when the file was chosen there, and -1 when it came from elsewhere. The current
		/// connection is dropped and all child forms are closed before any loading, so nothing
		/// stays bound to the old project.
		/// </summary>
		public void LoadProjectFromDisk(string FilePath, int mruMenuNumber = -1) {
			Project newProject = null;
			var IsVersion4 = false;

			if (System.IO.File.Exists(FilePath)) {
				try {
					ProgramData.Disconnetti();
					CloseAllChildForm();
					// The extension is lower-cased first, so ".SCPRJ5" and ".scprj5" go down the
					// same branch.
					if (System.IO.Path.GetExtension(FilePath).ToLower() == ".scprj5") {
						newProject = Project.LoadFromFile(FilePath, runningVersion);
					}
					else if (System.IO.Path.GetExtension(FilePath).ToLower() == ".scprj") {
						IsVersion4 = true;
						// IsVersion4 records that this project came from a .scprj file by
						// conversion, so the path step after the try block leaves this project's
						// Path as set here.
						newProject = Converter4To5.Converti(FilePath);
					}
					else if (System.IO.Path.GetExtension(FilePath).ToLower() == ".scfwup") {
						// Firmware package files open the update form instead of a project;
						// returning here skips the recent-files update and the autosave below.
						chfrmDspProg dspUpdate = this.GetChildForm() as chfrmDspProg;
						if (dspUpdate != null)
							dspUpdate.Close();
						OpenChildForm<chfrmDspProg>(() => new chfrmDspProg(FilePath));
						return;
					}
					else if (System.IO.Path.GetExtension(FilePath).ToLower() == ".scantup") {
						// Same as the .scfwup branch, but with the other update form.
						chfrmJalrevioProg jalrevioUpdate = this.GetChildForm() as chfrmJalrevioProg;
						if (jalrevioUpdate != null)
							jalrevioUpdate.Close();
						OpenChildForm<chfrmJalrevioProg>(() => new chfrmJalrevioProg(FilePath));
						return;
					}
					else {
						RJMessageBox.ShowError(ResourceTranslation.EstensioneFileNonRiconosciuta + System.IO.Path.GetExtension(FilePath));
						return;
					}

					// A failed load still leaves a usable empty Project in ProgramData, so the
					// project form opened next always has data to bind to.
					if (newProject == null) {
						ProgramData.Progetto = new Project();
						RJMessageBox.ShowError(ResourceTranslation.ErroreDuranteIlCaricamentoDelProgetto + ProgramData.Progetto.Name);
					}
					else {
						ProgramData.Progetto = newProject;
					}
					OpenChildForm<chfrmProject>(() => new chfrmProject());

					// A file picked from the menu is moved to the top of it; a file opened from
					// elsewhere is added as a new entry.
					if (mruMenuNumber >= 0)
						mruMenu.SetFirstFile(mruMenuNumber);
					else
						mruMenu.AddFile(FilePath);
				}
				catch (Exception ex) {
					// On any exception a menu entry that was used is removed, so a file that
					// cannot be read is not offered again.
					RJMessageBox.ShowError(ResourceTranslation.ImpossibileCaricareIlFile + "\r\n\r\n" + FilePath);
					if (mruMenuNumber >= 0)
						mruMenu.RemoveFile(mruMenuNumber);
				}
				mruMenu.SaveToRegistry();
				// Only a project read directly from .scprj5 takes FilePath as its path, which lets
				// a later plain Save write back to that file.
				if (!IsVersion4 && newProject != null)
					ProgramData.Progetto.Path = FilePath;
				VisualizzaAnnotazioniProgetto();

				// Forced, so a snapshot is written even if the newest autosave already matches the
				// loaded project.
				AutoSave(true);
			}
			else {
				// File not exists
				if (mruMenuNumber >= 0) {
					// A missing file is dropped from the recent list, and the registry is written
					// right away.
					mruMenu.RemoveFile(mruMenuNumber);
					mruMenu.SaveToRegistry();
				}
				RJMessageBox.ShowError(ResourceTranslation.ErroreFileInesistente + "\r\n\r\n" + FilePath);
			}
		}

		/// <summary>
		/// Plain Save falls back to Save As when the project's path does not point to an existing
		/// file, for example a new project.
		/// </summary>
		private void salvaProgettoToolStripMenuItem_Click(object sender, EventArgs e) {
			if (!File.Exists(ProgramData.Progetto.Path)) {
				salvaProgettoConNomeToolStripMenuItem_Click(sender, e);
				return;
			}

			if (SaveProjectToDisk(ProgramData.Progetto.Path))
				Toast.Build(Program.MainForm, ResourceTranslation.Salvataggio, ResourceTranslation.Progetto + ProgramData.Progetto.Name, Toast.PresetIcon.Check).Show();
			else
				RJMessageBox.Show(ResourceTranslation.ErroreDuranteIlSalvataggioDelProgetto, ResourceTranslation.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Save As dialog. It starts in the remembered project folder, or else in a Projects folder
		/// under My Documents that it creates.
		/// </summary>
		private void salvaProgettoConNomeToolStripMenuItem_Click(object sender, EventArgs e) {
			using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog()) {
				if (Directory.Exists(Settings.Default.PrjDir))
					sfd.InitialDirectory = Settings.Default.PrjDir;
				else {
					try {
						sfd.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
						sfd.InitialDirectory += "/GARDENIA/EvlaRo5/Projects";
						Directory.CreateDirectory(sfd.InitialDirectory);
					}
					catch (System.Exception) {
						// If the folder cannot be created, only a log entry is written and the
						// dialog still opens.
						LoggerGardenia.Log.Error("Can't create default projects directory in " + sfd.InitialDirectory);
                    }
				}
				sfd.FileName = "";
				// The project type is listed first, and FilterIndex 1 makes .scprj5 the default.
				sfd.Filter = $"{ResourceTranslation.FileProgetto5}|*.scprj5|{ResourceTranslation.TuttiFile}";
				sfd.FilterIndex = 1;
				if (sfd.ShowDialog() == DialogResult.OK) {
					if (SaveProjectToDisk(sfd.FileName)) {
						Toast.Build(Program.MainForm, ResourceTranslation.Salvataggio, ResourceTranslation.Progetto + ProgramData.Progetto.Name, Toast.PresetIcon.Check).Show();
						if (sfd.FileName != "") {
							mruMenu.AddFile(sfd.FileName);
							mruMenu.SaveToRegistry();
						}
						// The chosen folder is saved in the settings, so the next Save As opens
						// there.
						Settings.Default.PrjDir = Path.GetDirectoryName(sfd.FileName);
						Settings.Default.Save();
					}
					else
						RJMessageBox.Show(ResourceTranslation.ErroreDuranteIlSalvataggioDelProgetto, ResourceTranslation.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Shared by Save and Save As: the project name is taken from the file name, e.g.
		/// "C:/p/Line1.scprj5" gives "Line1". The return value is whatever SaveToFile returns.
		/// </summary>
		private bool SaveProjectToDisk(string FilePath) {
			// A negative index is clamped to 0 before writing.
			if (ProgramData.Progetto.LastOpenFormIndex < 0)
				ProgramData.Progetto.LastOpenFormIndex = 0;
			ProgramData.Progetto.Name = Path.GetFileNameWithoutExtension(FilePath);
			// A null runningVersion is written as an empty string.
			ProgramData.Progetto.CreatedWithVersion = runningVersion ?? "";
			var ret = ProgramData.Progetto.SaveToFile(FilePath);
			// Both titles are refreshed even when the save failed.
			chfrmProject childFormProject = GetChildForm() as chfrmProject;
			if (childFormProject != null)
				childFormProject.UpdateTitle();
			this.UpdateTitle();
			return ret;
		}

		/// <summary>
		/// Writes timestamped snapshots of the project to the AutoSave folder under ApplicationData
		/// and keeps about maxFiles of them. It runs on a thread-pool task, and any exception is
		/// only logged.
		/// </summary>
		async void AutoSave(bool forceSave, int maxFiles = 24) {
			await Task.Run(() => {
				try {
					var autosaveFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/EvlaRo5/AutoSave";
					Directory.CreateDirectory(autosaveFolder);

					// Sort files to find oldest and last
					var autosaveFiles = Directory.EnumerateFiles(autosaveFolder).OrderBy(f => File.GetCreationTime(f));

					// Save only changes
					bool isChanged = true;
					// The newest snapshot is compared as text with the project's current XML. Both
					// leave out LastOpenFormIndex, so switching pages alone does not count as a
					// change.
					string lastFile = autosaveFiles.LastOrDefault();
					if (lastFile != null) {
						var lastProject = File.ReadAllText(lastFile); ;
						var currentProject = ProgramData.Progetto.GetXml(withLastOpenFormIndex: false);
						if (lastProject == currentProject)
							isChanged = false;
                    }
					if (forceSave || isChanged) {
						// Save current project as unique file
						if (ProgramData.Progetto != null && ProgramData.Progetto.Drives.Count > 0) {
							// The timestamp down to the second makes each snapshot name unique,
							// e.g. "Line1_AutoSave_20240101_120000.scprj5" (illustrative). A
							// project with no drives is not saved.
							var fileName = autosaveFolder + "/" + ProgramData.Progetto.Name + "_AutoSave_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".scprj5";
							ProgramData.Progetto.SaveToFile(fileName, updatePath:false, withLastOpenFormIndex:false);
						}

						// Delete oldest files when they exced max number
						if (autosaveFiles.Count() >= maxFiles) {
							// autosaveFiles is a deferred query, so Count and Take enumerate the
							// folder again and include the file just written. With maxFiles 24 and
							// 26 files, the 2 oldest by creation time are deleted; with exactly
							// 24, none are.
							var filesToTake = autosaveFiles.Count() - maxFiles;
							foreach (var f in autosaveFiles.Take(filesToTake))
								File.Delete(f);
						}
					}
				}
				catch (Exception) {
					LoggerGardenia.Log.Error("Autosave exception");
                }
			});
		}

		private void chiudiProgettoToolStripMenuItem_Click(object sender, EventArgs e) {
			ChiudiProgetto();
		}

		/// <summary>
		/// Asks before discarding unsaved changes unless forceClose is true, and returns false when
		/// the user does not answer Yes. Otherwise it disconnects and puts an empty Project in
		/// place before closing the forms.
		/// </summary>
		public bool ChiudiProgetto(bool forceClose = false) {
			if (IsProjectChanged() && !forceClose && RJMessageBox.Show(ResourceTranslation.StaiChiudendoUnProgettoConDeiDatiNonSalvati + "\r\n" + ResourceTranslation.IDatiNonSalvatiVerrannoPersi + "\r\n\r\n" + ResourceTranslation.VuoiContinuare, ResourceTranslation.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) {
				return false;
			}
			ProgramData.Disconnetti();
			ProgramData.Progetto = new Project();
			ClearInfoText();
			CloseAllChildForm();
			return true;
		}

		private void cancellaFileRecentiToolStripMenuItem_Click(object sender, EventArgs e) {
			mruMenu.RemoveAll();
			mruMenu.SaveToRegistry();
			// Passing false means a missing registry key is not treated as an error.
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(this.mruRegKey, false);
		}

		private void aggiornamentoFirmwareDriveToolStripMenuItem_Click(object sender, EventArgs e) {
			chfrmDspProg dspUpdate = this.GetChildForm() as chfrmDspProg;
			if (dspUpdate != null)
				dspUpdate.Close();
			// An empty path opens the update form with no file selected, and any open one is
			// closed first, the same as when a .scfwup file is loaded.
			OpenChildForm<chfrmDspProg>(() => new chfrmDspProg(""));
		}

		private void aggiornamentoFirmwareJalrevioToolStripMenuItem_Click(object sender, EventArgs e) {
			chfrmJalrevioProg jalrevioUpdate = this.GetChildForm() as chfrmJalrevioProg;
			if (jalrevioUpdate != null)
				jalrevioUpdate.Close();
			OpenChildForm<chfrmJalrevioProg>(() => new chfrmJalrevioProg(""));
		}

		/// <summary>
		/// Periodic refresh of the toolbar and the connection checks. The timer is stopped on entry
		/// and restarted on every exit path, including each early return. This keeps ticks from
		/// stacking up while a message box is open.
		/// </summary>
		private void timerUpdateStatus_Tick(object sender, EventArgs e) {
			timerUpdateStatus.Stop();
			// flip alternates on each tick and animates the connect button text while connecting.
			flip = !flip;

			chfrmProject childFormProject = GetChildForm() as chfrmProject;

			Drive driveSelected = ProgramData.Progetto.GetDriveSelected();
			Axis axisSelected = ProgramData.Progetto.GetAxisSelected();

			var isConnecting = ProgramData.ComandiComunicazione.IsConnecting();

			bool isConnected = ProgramData.ComandiComunicazione.CheckConnected() && !isConnecting;
			this.btnHalt.Visible = isConnected;
			this.btnMemorizza.Visible = isConnected;
			this.btnDownload.Visible = isConnected;
			this.rjMenuNote.Visible = childFormProject != null;

			bool CanConnect = ProgramData.Progetto != null && ProgramData.Progetto.Drives.Count > 0;
			// The "is var" pattern always matches, so this is only the bit test. A missing axis or
			// register gives null, which is read as 0. Bit 1 sets isUserProgramRunning and bit 0
			// sets isUserProgramInRun.
			bool isUserProgramRunning = axisSelected?.GetRegister("Rstsprg")?.ReadRegisterOnlineSYNC() is var Rstsprg && ToolsGARDENIA.Tools.GetBit(Rstsprg ?? 0, 1);
			bool isUserProgramInRun = ToolsGARDENIA.Tools.GetBit(Rstsprg ?? 0, 0);
			// Labels say "Drive" instead of "Axis" only when drive functionality is shown and the
			// selected drive has more than one axis.
			bool isDriveInMultiAxes = ProgramData.Progetto?.ShowingDriveFunctionality == true && (driveSelected?.GetNumOfAxesInDrive() is var n && n > 1);
			this.btnConnessione.Visible = CanConnect;
			// Run and Stop are shown when connected and either a user program is flagged or drive
			// functionality is shown. Run turns green when both bits are set, and Stop turns red
			// when bit 1 is set without bit 0.
			btnRunProgramma.Visible = isConnected && (isUserProgramRunning || ProgramData.Progetto?.ShowingDriveFunctionality == true);
			btnRunProgramma.IconColor = isUserProgramInRun && isUserProgramRunning ? RJColors.Confirm : System.Drawing.Color.White;
			btnStopProgramma.Visible = isConnected && (isUserProgramRunning || ProgramData.Progetto?.ShowingDriveFunctionality == true);
			btnStopProgramma.IconColor = isUserProgramRunning && !isUserProgramInRun ? RJColors.Delete : System.Drawing.Color.White;

			var snameAxisOrDrive = isDriveInMultiAxes ? ResourceTranslation.Drive : ResourceTranslation.Asse;
			this.btnMemorizza.Text = "EEPROM\r\n" + snameAxisOrDrive;
			this.btnDownload.Text = "Download\r\n" + snameAxisOrDrive;

			if (childFormProject != null && driveSelected != null && axisSelected != null) {
				var isSaveAsEsportaImportaPossible = childFormProject != null && childFormProject.GetActiveFormPage() is ISaveOpenDataForm;
				this.btnEsportaSuFile.Visible = isSaveAsEsportaImportaPossible;
				this.btnImportaDaFile.Visible = isSaveAsEsportaImportaPossible;

				var isSendAndReciveDataPossible = childFormProject != null && childFormProject.GetActiveFormPage() is ISendReciveDataForm;
				this.btnRicevi.Visible = isConnected && isSendAndReciveDataPossible;
				this.btnInvia.Visible = isConnected && isSendAndReciveDataPossible;

				// Choosing another drive forces the model and firmware check to run again for that
				// drive.
				if (driveSelected != lastCheckedDrive)
					needModelAndFirmwareCheck = true;
				lastCheckedDrive = driveSelected;

				if (isConnecting) {
					needModelAndFirmwareCheck = true;
					this.btnConnessione.Text = flip ? "..." : "..";
					this.btnConnessione.Enabled = true;
					var rConnectionError = ProgramData.ComandiComunicazione.GetErrorState();
					// A negative error state, or more than 10 seconds spent connecting, aborts the
					// attempt.
					if (rConnectionError < 0 || ProgramData.BackgroundCommunication.ConnectingDuration.TotalSeconds > 10) {
						ProgramData.Disconnetti();

						if (rConnectionError < 0) {
							// The negative code is shown by its name in the
							// CommunicationExceptCode enum, or as empty if it has none.
							var sConnectionErr = Enum.GetName(typeof(ModBus.CommunicationExceptCode), rConnectionError);
                            LoggerGardenia.Log.Error("Connecting error: " + sConnectionErr);
                            RJMessageBox.ShowError(ResourceTranslation.ErroreDiConnessione + "\r\n\r\n" + sConnectionErr);
						}
						else {
                            LoggerGardenia.Log.Error("Connection not completed within 10 seconds");
							RJMessageBox.ShowError(ResourceTranslation.ErroreDiConnessione + "\r\n\r\nTIMEOUT");
						}
						timerUpdateStatus.Start();

						return;
					}
				}
				else {
					this.btnConnessione.Enabled = true;
					if (isConnected) {
						// Runs once after each connection or drive change, until the firmware
						// check below clears needModelAndFirmwareCheck.
						if (needModelAndFirmwareCheck && driveSelected != null) {
							this.btnConnessione.Text = ResourceTranslation.ScollegaNF9;
							btnConnessione.IconChar = FontAwesome.Sharp.IconChar.PlugCircleXmark;
							// Dots are removed from the model read from the drive before it is
							// compared with the project's ModelString. A null reading skips the
							// model comparison.
							sDriveModelOnline = ProgramData.ComandiComunicazione.GetIndexerStringModelOnlineSYNC()?.Replace(".", "");
							if (sDriveModelOnline != null) {
								if (sDriveModelOnline != driveSelected?.ModelString) {
									ProgramData.Disconnetti();
									RJMessageBox.ShowError(ResourceTranslation.ModelloDriverIncoerente + "\r\n\r\n" + ResourceTranslation.ProgettoPerModello + driveSelected?.ModelString + "\r\n" + ResourceTranslation.OnlineTrovatoModello + sDriveModelOnline + "\r\n\r\n" + ResourceTranslation.ModificareIlProgettoConIlModelloCorretto);
									timerUpdateStatus.Start();
									return;
								}
							}

							var rFWver = axisSelected.ReadRegisterOnlineSYNC(nameof(DrivePowerBridgeAxis.Rswrev));
							if (rFWver != null) {
								// The high byte of the register is the major version and the low
								// byte the minor, e.g. 0x0512 gives 5 and 18, shown as "5.18". If
								// the register cannot be read, the flag stays set and the check
								// runs again on the next tick.
								int fw_ver_major = ((ushort)rFWver) >> 8;
								int fw_ver_minor = ((ushort)rFWver) & 0xff;
								// Firmware 4 gestisce la connessione a Firmware 5 senza errori ma in elenco rimane Firmware 4
								bool isProjectFW_5 = fw_ver_major == (int)driveSelected.PresetDrive.FirmwareMajorVersion;
								// The connection is also accepted when the drive reports major
								// version 4 but the project expects FIRMWARE_5.
								bool isFW4_with_FW5_project = driveSelected.PresetDrive.FirmwareMajorVersion == DriveDefinition.EnumDriveFirmwareMajor.FIRMWARE_5 && fw_ver_major == 4;
								if (!isProjectFW_5 && !isFW4_with_FW5_project) {
									ProgramData.Disconnetti();
									RJMessageBox.ShowError(ResourceTranslation.VersioneFirmwareIncoerente + "\r\n\r\n" + ResourceTranslation.ProgettoConFirmware + (int)(ushort)driveSelected.PresetDrive.FirmwareMajorVersion + ".XX\r\n" + ResourceTranslation.DriveConFirmware + $"{fw_ver_major}.{fw_ver_minor:D2}\r\n\r\n" + ResourceTranslation.ModificareLaVersioneFirmware);
									timerUpdateStatus.Start();
									return;
								}
								needModelAndFirmwareCheck = false;
								Toast.Build(Program.MainForm, ResourceTranslation.Connesso, $"Drive {driveSelected?.DriveName}\r\nAxis {axisSelected?.AxisName}", Toast.PresetIcon.Check).Show();
							}

						}
						
						// The FirmwareChanged warning is shown only after the checks have passed,
						// and it is shown once because the flag is cleared right after.
						if (!needModelAndFirmwareCheck) {
							if (driveSelected?.FirmwareChanged == true) {
								// Split the same way as the register above: high byte is major,
								// low byte is minor.
								int fw_ver_major = driveSelected.FirmwareVersionHEX >> 8;
								int fw_ver_minor = driveSelected.FirmwareVersionHEX & 0xff;
								// Delay because is running over toast messages
								Task.Run(() => {
									RJMessageBox.ShowWarning(ResourceTranslation.SincroniaFirmware + "\r\n\r\n" +
									ResourceTranslation.AggiornatoProgettoAV + fw_ver_major + "." + fw_ver_minor.ToString("D2") + "\r\n" +
									ResourceTranslation.SiConsigliaDiSalvareERicaricareIlProgetto + "\r\n" +
									ResourceTranslation.PerEventualiFunzioniAggiuntive);
								});
								driveSelected.FirmwareChanged = false;
							}
						}

						// The link is treated as lost when the background communication has not
						// refreshed for more than 20 seconds.
						if (ProgramData.BackgroundCommunication.LastRefreshDuration.TotalSeconds > 20) {
							LoggerGardenia.Log.Error("Comunication absent for over 20 seconds");
							ProgramData.Disconnetti();
							RJMessageBox.ShowError(ResourceTranslation.ErroreDiConnessione + "\r\n\r\nTIMEOUT DATA EXCHANGE");
							timerUpdateStatus.Start();
							return;
						}


						if (axisSelected != null) {
							// Ralarm32 is used when the axis has it, otherwise Ralarm. The value
							// is kept in alarmsBits for the status bar icons.
							var reg = axisSelected.GetRegister(nameof(DrivePowerBridgeAxis.Ralarm32))
								??
								axisSelected.GetRegister(nameof(DrivePowerBridgeAxis.Ralarm));
							if (reg != null) {
								alarmsBits = reg.GetOnlineValue();
							}
						}
					}
					else {
						// While disconnected the flag stays set, so the checks run on the next
						// connection.
						needModelAndFirmwareCheck = true;
						this.btnConnessione.Text = ResourceTranslation.CollegaNF9;
						btnConnessione.IconChar = FontAwesome.Sharp.IconChar.Plug;

					}
				}
			}
			GestioneBottomStatusBar();
			timerUpdateStatus.Start();
		}

		private void timerAutoSave_Tick(object sender, EventArgs e) {
			// Periodic autosave that is not forced, so a snapshot is written only when the project
			// differs from the newest one.
			AutoSave(false, maxFiles:24);
		}

		/// <summary>
		/// Draws the bottom status bar from the selected drive and axis and the background
		/// communication data. Any exception, or having no connection or no axis, resets the bar
		/// through resetStatusBar.
		/// </summary>
		private void GestioneBottomStatusBar() {

			if (ProgramData.Progetto != null) {
				Drive driveSelected = ProgramData.Progetto.GetDriveSelected();
				Axis axisSelected = ProgramData.Progetto.GetAxisSelected();

				bool isConnected = ProgramData.ComandiComunicazione.CheckConnected() && !ProgramData.ComandiComunicazione.IsConnecting();

				try {
					// Aggiorna sottofinestra stato comunicazione
					if (driveSelected != null) {
						// Channel 1 shows IP:port, channel 0 shows the serial port name, and any
						// other value shows a generic interface label.
						if (ProgramData.ComandiComunicazione.GetComChannelConnected() == 1) {
							lblStatusComunicationInterface.Text = driveSelected.ParametriConnessione.IPAddressGARDENIA?.ToString() + ":" + driveSelected.ParametriConnessione.IPPort.ToString();
						}
						else if (ProgramData.ComandiComunicazione.GetComChannelConnected() == 0) {
							lblStatusComunicationInterface.Text = driveSelected.ParametriConnessione.sComPort;
						}
						else {
							lblStatusComunicationInterface.Text = ResourceTranslation.Interfaccia;
						}
						if (axisSelected != null)
							lblStatusSlaveAddress.Text = "Address: " + (driveSelected.ParametriConnessione.IndirizzoAsse + axisSelected.SlaveAddress - 1).ToString();
					}
					if (isConnected && axisSelected != null) {
						
						var numOfItemReadInAvarage = ProgramData.BackgroundCommunication.AvarageRefreshCount;
						var avarageReadTime = ProgramData.BackgroundCommunication.AvarageRefreshTime;
						// When there is no average yet, the text becomes a growing row of dots
						// that restarts at "." once it is longer than 5 characters.
						if (numOfItemReadInAvarage > 0) {
							lblStatusComunication.Text = $"Read ~{numOfItemReadInAvarage} in {avarageReadTime}[ms]";
							// The text turns orange when block reads are not in use.
							if (!ProgramData.BackgroundCommunication.IsUsingBlockRead())
								lblStatusComunication.ForeColor = RJColors.GARDENIA_Orange;
							else
								lblStatusComunication.ForeColor = UIAppearance.TextColor;
						} else if (lblStatusComunication.Text.Length > 5) {
							lblStatusComunication.Text = ".";
						} else
							lblStatusComunication.Text += ".";
						// The heartbeat image blinks with HeartBeat, using the alarm image instead
						// of the normal one while alarmsBits is non-zero.
						if (alarmsBits != 0)
							lblStatusComunication.Image = ProgramData.BackgroundCommunication.HeartBeat ? imgHeartBeatAlarm : imgHeartBeatOff;
						else
							lblStatusComunication.Image = ProgramData.BackgroundCommunication.HeartBeat ? imgHeartBeatOn : imgHeartBeatOff;
						progressBarComunicazione.Visible = true;
						// Moves forward 10 on each call and wraps to 0 on reaching 100, so it
						// cycles every ten refreshes.
						progressBarComunicazione.Value += 10;
						if (progressBarComunicazione.Value >= 100)
							progressBarComunicazione.Value = 0;

						if (ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() == Mode32Bit.Intel_FirstLowWord)
							lblStatusEndianess.Text = "Intel";
						else
							lblStatusEndianess.Text = "Motorola";
						string s = axisSelected.GetRegisterOnlineValue<string>(nameof(DrivePowerBridgeAxis.Rtestintmot));
						// Rtestintmot is read as text: "0" gives a neutral label, "1234567890"
						// green, and any other value red.
						if (s == "0") {
							lblStatusEndianess.BackColor = Color.Transparent;
							lblStatusEndianess.ForeColor = Color.Black;
						}
						else if (s == "1234567890") {
							lblStatusEndianess.BackColor = RJColors.Confirm;
							lblStatusEndianess.ForeColor = Color.Black;
						}
						else {
							lblStatusEndianess.BackColor = RJColors.Delete;
							lblStatusEndianess.ForeColor = Color.Black;
						}
						// System ready
						if (ToolsGARDENIA.Tools.GetBit(axisSelected.GetRegisterOnlineValue<ushort>(nameof(DrivePowerBridgeAxis.Rstsflg)), 0)) {
							lblStatusDriveState.ForeColor = Color.Black;
							lblStatusDriveState.BackColor = RJColors.Confirm;
							lblStatusDriveState.Text = sDriveModelOnline + " " + ResourceTranslation.Abilitato;
							lblStatusDriveState.Image = Resources.DRIVE_GRN_16DPI;

						}
						else {
							lblStatusDriveState.ForeColor = Color.Black;
							lblStatusDriveState.BackColor = RJColors.GARDENIA_Orange;
							lblStatusDriveState.Text = sDriveModelOnline + " " + ResourceTranslation.Disabilitato;
							lblStatusDriveState.Image = Resources.DRIVE_BW_16DPI;
						}

						// Drive mode state
						var rconfig = axisSelected.GetRegisterOnlineValue<short>(nameof(DrivePowerBridgeAxis.Rconfig), true);
						string sRconfig = AxisModes.GetDescription((EnumRegistri.ENUM_RCONFIG)rconfig);
						// Alarms take priority over the mode text; a mode value of 0 is shown in
						// orange.
						if (alarmsBits != 0) {
							lblStatusDriveAlarms.ForeColor = Color.Black;
							lblStatusDriveAlarms.BackColor = RJColors.GARDENIA_Red;
							lblStatusDriveAlarms.Text = ResourceTranslation.DriveInAllarme;
							lblStatusDriveAlarms.Image = Resources.STATUS_ALARM_16DPI;
						}
						else if (rconfig == 0) {
							lblStatusDriveAlarms.ForeColor = Color.Black;
							lblStatusDriveAlarms.BackColor = RJColors.GARDENIA_Orange;
							lblStatusDriveAlarms.Text = sRconfig;
							lblStatusDriveAlarms.Image = Resources.STATUS_BW_16DPI;
						}
						else {
							lblStatusDriveAlarms.ForeColor = UIAppearance.TextColor;
							lblStatusDriveAlarms.BackColor = UIAppearance.BackgroundColor;
							lblStatusDriveAlarms.Text = sRconfig;
							lblStatusDriveAlarms.Image = Resources.STATUS_BW_16DPI;
						}
						// User program state
						var rResmic = axisSelected.GetRegisterOnlineValue<short>(nameof(DrivePowerBridgeAxis.Rstsprg), true);
						// Here bit 1 of Rstsprg means a user program is present and bit 0 that it
						// is running; with bit 1 clear, "not present" is shown whatever bit 0
						// holds.
						bool bUserProgDefined = ToolsGARDENIA.Tools.GetBit(rResmic, 1);
						bool bUserProgRunning = ToolsGARDENIA.Tools.GetBit(rResmic, 0);
						if (bUserProgDefined) {
							if (bUserProgRunning) {
								lblStatusUserProgram.Text = ResourceTranslation.ProgrammaInRun;
								lblStatusUserProgram.Image = imgPlayGreen;
							}
							else {
								lblStatusUserProgram.Text = ResourceTranslation.ProgrammaInStop;
								lblStatusUserProgram.Image = imgStopRed;
							}
						}
						else {
							lblStatusUserProgram.Text = ResourceTranslation.ProgrammaNonPresente;
							lblStatusUserProgram.Image = imgPlayGrey;
						}
					}
					else {
						resetStatusBar(axisSelected);
					}
				}
				catch (System.Exception ex) {
					resetStatusBar(axisSelected);
				}
			}
		}


	}


}
