/*
 * Updates the firmware of a jalrevio unit over a serial port, keeping all state in static fields
 * shared by every caller. StartJalrevioProg is the entry point: it clears the Out_* status fields
 * and runs Jalrevio_Program_seq. It then toggles FTDI CBUS pins through ResetMode5106 and finally
 * sets Out_Result and Out_Completed for the UI to read. The sequence first unlocks the drive over
 * Modbus by writing a series of codes to a register and closes that connection. It then hands each
 * enabled file to the XModem_Jalrevio loader at its QSPI offset. StopRequest may be called to
 * abort between phases and to end pin retries.
 */
using FTD2XX_NET;
using ModBusGARDENIA;
using RJCodeUI_M1;
using EvlaRo;
using WelroBex;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jalrevio
{
    public class JalrevioUpdater
    {
        /// <summary>
        /// All fields are static, so constructing an instance resets the phase, the stop flag and
        /// the shown status for every user of the class, even while a sequence is running.
        /// </summary>
        public JalrevioUpdater()
        {
            Fase_programmazione = 0;
            AntLdrExitRequest = false;
            Out_Message_display = "";
            Out_Progress1_max = 0;
            Out_Progress1_val = 0;
            Out_Progress2_max = 0;
            Out_Progress2_val = 0;
        }
        ~JalrevioUpdater()
        {
        }
        /// <summary>
        /// Sets the stop flag that Jalrevio_Program_seq reads at the top of each loop pass (sending
        /// it to phase 1000) and that RetryPinOp reads. It then waits 500 ms before closing the
        /// FTDI handle, if one exists.
        /// </summary>
        public void StopRequest()
        {
            JalrevioUpdater.AntLdrExitRequest = true;
            Thread.Sleep(500);
            if (myFtdiDevice != null)
                myFtdiDevice.Close();
        }
        /// <summary>
        /// QSPI byte offsets passed as -Offset to the loader in phases 3, 4, 6 and 7 respectively.
        /// </summary>
        public static int Qspi_Btldr_Offset = 0;
        public static int Qspi_ConfFile_Offset = 0;
        public static int Qspi_Firmware_Offset = 0;
        public static int Qspi_Backup_Offset = 0;
        /// <summary>
        /// A file is sent only when its Enable flag is true and its filename is non-empty;
        /// otherwise its phase just logs that the file is not requested.
        /// </summary>
        public static bool EnableBootFile = false;
        public static bool EnableConfFile = false;
        public static bool EnableFwFile = false;
        public static bool EnableBakFwFile = false;
        public static string BootLoaderFilename = "";
        public static string ConfFilename = "";
        public static string FirmwareFilename = "";
        public static string BackupFilename = "";
        /// <summary>
        /// Set by StartJalrevioProg before ResetMode5106 and cleared after it.
        /// FindAndOpenFTDIDevice and ResetMode5106 call methods on it, so it must be non-null while
        /// they run.
        /// </summary>
        static FTDI myFtdiDevice = null;
        /// <summary>
        /// Masks of the two pins that ResetMode5106 drives low and high in turn.
        /// </summary>
        static readonly int BIT2 = 0x04;
        static readonly int BIT3 = 0x08;
        private static int Fase_programmazione = 0;           //Stato della macchina a stati utilizzata per la sequenza di programmazione jalrevio
        /// <summary>
        /// Set by StopRequest; cleared again only by the constructor and by StartJalrevioProg after
        /// a run.
        /// </summary>
        private static bool AntLdrExitRequest = false;
        private static uint ftdiDeviceCount = 0;
        private static FTDI.FT_STATUS ftStatus = new FTDI.FT_STATUS();
        /// <summary>
        /// Filled by FindAndOpenFTDIDevice and left unchanged when it returns early, so it can
        /// still hold the list from an earlier call.
        /// </summary>
        private static FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList;
        public static Firmware.SerCom SerialCom = new Firmware.SerCom();
        public static string Out_Message_display = "";          //Messaggio di output da passare all'UI per la visualizzazione dello stato            
        public static int Out_Progress1_max = 0;                //valore massimo della barra di avanzamento numero 1/2 (0=no indicazione di progresso)
        public static int Out_Progress1_val = 0;                //valore corrente della barra di avanzamento 1
        public static int Out_Progress2_max = 0;                //valore massimo della barra di avanzamento numero 1/2(0=no indicazione di progresso)
        public static int Out_Progress2_val = 0;                //valore corrente della barra di avanzamento 1/2
        public static int Out_Result = 0;                       //1=ok -1:errore
        public static bool Out_Completed = false;              // se true il thread può terminare
        /// <summary>
        /// ResetMode5106 selects the FTDI device whose COM name equals this value, phase 0 opens
        /// Modbus on it, and phases 3 to 7 pass it as -Target.
        /// </summary>
        public static string ComPort = "";
        /// <summary>
        /// Parity and StopBits are used only for the Modbus connection in phase 0; ProgBaudRate
        /// goes only to the loader as -BPS.
        /// </summary>
        public static RS232Parity Parity = RS232Parity.Odd;
        public static RS232StopBits StopBits = RS232StopBits.One;
        public static int ProgBaudRate = 115200;

        /// <summary>
        /// Create a list of serial USB connected devices - API FTD2XX
        /// Requirement: driver FTDI 2.08 installed
        /// </summary>
        public static void FindAndOpenFTDIDevice()
        {
            // Determine the number of FTDI devices connected to the machine
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);

            // Check status
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                // A status error or a count of zero returns silently; only a list error is shown
                // to the user, in the message box below.
                return;
            }
            // If no device is found, return
            if (ftdiDeviceCount == 0)
            {
                return;
            }

            // Allocate storage for device info list
            ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[(int)ftdiDeviceCount];

            // Populate our device list
            ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);

            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                RJMessageBox.ShowError(ResourceTranslation.ErroreCompilazioneTabellaDeviceList + "\r\n" + ResourceTranslation.Errore + ":" + ftStatus.ToString());
            }
        }
        /// <summary>
        /// Routine che esegue la sequenza allo scopo di porre in modalità di programmazione la QSPI in jalrevio
        /// Se ok il chip è pronto a ricevere il file
        /// </summary>
        /// <returns></returns>
        public static bool ResetMode5106()
        {
            // Holds the COM name of the device currently open. It stays non-empty only when a
            // device matching ComPort was found and left open.
            string COMP = "";
            bool RetVal = false;
            // Closes any handle left from earlier, so each device can be opened afresh in the
            // search below.
            if (myFtdiDevice != null)
            {
                if (myFtdiDevice.IsOpen)
                {
                    myFtdiDevice.Close();
                }
            }
            FindAndOpenFTDIDevice();
            if (ftdiDeviceList != null)
            {
                // Opens each listed device by description and keeps the first whose COM port
                // equals ComPort, closing the others again. If none matches, COMP ends empty and
                // no pin is touched.
                foreach (FTDI.FT_DEVICE_INFO_NODE ftdiInfento in ftdiDeviceList)
                {
                    ftStatus = myFtdiDevice.OpenByDescription(ftdiInfento.Description); //devo aprire in base al nome della porta COM
                    if (ftStatus != FTDI.FT_STATUS.FT_OK)
                    {
                        myFtdiDevice.Close();
                        COMP = "";
                    }
                    else
                    {
                        FTDI.FT_STATUS Stat_read_port = myFtdiDevice.GetCOMPort(out COMP);
                        if (COMP != ComPort)
                        {
                            myFtdiDevice.Close();
                            COMP = "";
                        }
                        else
                            break;
                    }
                }
                if (COMP != "")
                {
                    if (myFtdiDevice.IsOpen)
                    {
                        //LIBERA IN ALTO => attende minimo 200ms e legge le porte DBus7-0				                       

                        byte DataBus = 0;

                        // Each pin read or write is repeated while RetryPinOp allows it. When
                        // retrying stops, the next step still runs with the current DataBus value.
                        do
                        {
                            ftStatus = myFtdiDevice.GetPinStates(ref DataBus);
                        } while (RetryPinOp(ftStatus));

                        // Pulls BIT2 low and keeps the other pins as read; mode 0x20 is the D2XX
                        // CBUS bit-bang mode. For example, if each read returns the last value
                        // written, pins read as 0x0F become 0x0B here, 0x03 after BIT3 is cleared,
                        // 0x07 when BIT2 is raised and 0x0F at the end.
                        DataBus &= (byte)~BIT2;

                        do
                        {
                            ftStatus = myFtdiDevice.SetBitMode(DataBus, 0x20);
                        } while (RetryPinOp(ftStatus));

                        // BIT2 stays low for 200 ms before BIT3 is pulled low.
                        Thread.Sleep(200);

                        do
                        {
                            ftStatus = myFtdiDevice.GetPinStates(ref DataBus);
                        } while (RetryPinOp(ftStatus));

                        DataBus &= (byte)~BIT3;

                        do
                        {
                            ftStatus = myFtdiDevice.SetBitMode(DataBus, 0x20);
                        } while (RetryPinOp(ftStatus));

                        do
                        {
                            ftStatus = myFtdiDevice.GetPinStates(ref DataBus);
                        } while (RetryPinOp(ftStatus));

                        // Order matters: BIT3 goes low while BIT2 is still low, then BIT2 is
                        // released first, and BIT3 only after the 500 ms pause below.
                        DataBus |= (byte)BIT2;

                        do
                        {
                            ftStatus = myFtdiDevice.SetBitMode(DataBus, 0x20);
                        } while (RetryPinOp(ftStatus));

                        //LIBERA IN BASSO
                        Thread.Sleep(500);

                        do
                        {
                            ftStatus = myFtdiDevice.GetPinStates(ref DataBus);
                        } while (RetryPinOp(ftStatus));

                        DataBus |= (byte)(BIT2 | BIT3);

                        do
                        {
                            ftStatus = myFtdiDevice.SetBitMode(DataBus, 0x20);
                        } while (RetryPinOp(ftStatus));

                        // Success depends only on this last write returning FT_OK; failed earlier
                        // steps do not change the result.
                        RetVal = ftStatus == FTDI.FT_STATUS.FT_OK;
                    }
                }
                // Closes the handle whether or not a matching device was found.
                myFtdiDevice.Close();
            }
            return RetVal;
        }
        /// <summary>
        /// Allows a retry only for a non-OK status other than I/O error, device not found, device
        /// not opened or invalid handle, and only while the device is open and no stop was
        /// requested. There is no count or delay, so a status that keeps matching retries until
        /// StopRequest sets the flag or closes the device.
        /// </summary>
        private static bool RetryPinOp(FTDI.FT_STATUS status)
        {
            return status != FTDI.FT_STATUS.FT_OK && myFtdiDevice != null && myFtdiDevice.IsOpen && !AntLdrExitRequest
                && status != FTDI.FT_STATUS.FT_IO_ERROR && status != FTDI.FT_STATUS.FT_DEVICE_NOT_FOUND
                && status != FTDI.FT_STATUS.FT_DEVICE_NOT_OPENED && status != FTDI.FT_STATUS.FT_INVALID_HANDLE;
        }
        /// <summary>
        /// Runs one complete update and publishes the outcome. Out_Result takes the sequence result
        /// (1 or -1), and Out_Completed turns true only after the pin reset and a final 500 ms
        /// wait.
        /// </summary>
        public static void StartJalrevioProg()
        {
            int ProgRetVal = 0;
            Out_Progress1_max = 0;
            Out_Progress1_val = 0;
            Out_Progress2_max = 0;
            Out_Progress2_val = 0;
            Out_Message_display = "";
            Out_Result = 0;
            Out_Completed = false;

            ProgRetVal = Jalrevio_Program_seq();

            Out_Progress1_max = 0;
            Out_Progress1_val = 0;
            Out_Progress2_max = 0;
            Out_Progress2_val = 0;

            Out_Message_display += "Reset FTDI";
            // A fresh FTDI object is created just for the pin reset and dropped afterwards, so
            // myFtdiDevice is null outside this window and StopRequest then has nothing to close.
            myFtdiDevice = new FTDI();
            ResetMode5106();
            myFtdiDevice = null;
            // Resetting the phase and the stop flag lets the next call start again at phase 0; a
            // stop requested before this point is consumed by this run.
            Fase_programmazione = 0;
            AntLdrExitRequest = false;
            Out_Progress1_max = 0;
            Out_Progress1_val = 0;
            Out_Progress2_max = 0;
            Out_Progress2_val = 0;
            Out_Message_display += "\r\n";
            Out_Result = ProgRetVal;
            Out_Completed = true;
            Thread.Sleep(500);
        }
        /// <summary>
        /// Runs a state machine until RetVal leaves 0. On success the phases go 0, 1, 2, 3, 4, 6,
        /// 7, 8 and 14; Modbus errors jump to 999 and a stop request to 1000. The phase is static
        /// and is not reset here, so a direct second call starts in the phase the first call ended
        /// in; StartJalrevioProg resets it to 0.
        /// </summary>
        public static int Jalrevio_Program_seq()
        {
            int RetVal = 0;
            XModem_Jalrevio antloader = new XModem_Jalrevio();
            while (RetVal == 0)
            {
                // The stop flag is checked only here, between phases, so this loop does not
                // interrupt a loader transfer that is already running.
                if (AntLdrExitRequest)
                    Fase_programmazione = 1000;
                switch (Fase_programmazione)
                {
                    case 0: // Apertura connessione Modbus con il drive
                        {
                            Out_Message_display = "";
                            Out_Message_display += ResourceTranslation.AvvioProgrammazione + "\r\n";
                            Out_Message_display += ResourceTranslation.AperturaPortaSeriale + ComPort + " ...\r\n";


                            // A temporary drive description carries the serial settings. The
                            // connection is opened on the shared ProgramData.ComandiComunicazione
                            // object, which CheckConnected then tests through a ModBus cast.
                            Drive TempDrive = new Drive();
                            TempDrive.ParametriConnessione.TipoConnessione = TipoConnessione.ConnessioneSeriale;
                            TempDrive.ParametriConnessione.sComPort = ComPort;
                            TempDrive.ParametriConnessione.Parity = Parity;
                            TempDrive.ParametriConnessione.BitStop = StopBits;
                            ProgramData.ComandiComunicazione.OpenCommunicationToDrive(TempDrive.ParametriConnessione, 1);
                            if (((ModBus)ProgramData.ComandiComunicazione).CheckConnected() == true)
                            {
                                Fase_programmazione++;
                            }
                            else
                            {
                                Out_Message_display += ResourceTranslation.ErroreAperturaPortaSeriale + "\r\n";
                                Out_Message_display += ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = 999;//Errore fatale
                            }
                        }
                        break;
                    case 1:
                        {
                            Out_Message_display += ResourceTranslation.AttivaComunicazioneJalrevio + "\r\n";
                            // Looks up the register by name in the application database. The codes
                            // 147, 148 and 147 must all be written in this order, and the first
                            // write that fails decides which error is logged before phase 999.
                            Register sendNoteReg = AppDatabase.DatabaseRegistri.FirstOrDefault(r => r.Name == "Rloadsav");
                            Out_Message_display += "Write sequence RLOADASV = 147->148->147\r\n";
                            if (!ProgramData.ComandiComunicazione.WriteRegisterOnline(sendNoteReg, 147))
                            {
                                Out_Message_display += ResourceTranslation.ErroreInvioCodice147primo + "\r\n";
                                Out_Message_display += ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = 999;//Errore fatale
                            }
                            else if (!ProgramData.ComandiComunicazione.WriteRegisterOnline(sendNoteReg, 148))
                            {
                                Out_Message_display += ResourceTranslation.ErroreInvioCodice148 + "\r\n";

                                Out_Message_display += ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = 999;//Errore fatale
                            }
                            else if (!ProgramData.ComandiComunicazione.WriteRegisterOnline(sendNoteReg, 147))
                            {
                                Out_Message_display += ResourceTranslation.ErroreInvioCodice147secondo + "\r\n";

                                Out_Message_display += ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = 999;//Errore fatale
                            }
                            else
                            {
                                //Chiudi COM viarm
                                ModBus.CommunicationExceptCode ResultClose = ProgramData.ComandiComunicazione.CloseCommunicationToDrive();
                                Out_Message_display += $"Close COM with result: {ResultClose}" + "\r\n";

                                // The Modbus link is closed before the loader phases, which pass
                                // the same ComPort to the loader. The close result is only logged,
                                // not checked.
                                Fase_programmazione++;
                            }
                        }
                        break;
                    case 2: //-----ATTIVA QSPI MODE------
                        // A fixed one-second pause before the first transfer; no command is sent
                        // to the drive in this phase.
                        Thread.Sleep(1000);
                        Fase_programmazione = 3;
                        break;
                    case 3: // ------ INVIO file BootLoader [-CommandWrite -Target:COM4 -BPS:115200 -Offset:307360 -Loader:Reserved\QSPI_loader.bin -File:IZARM.LDR]    
                        // Each transfer phase builds loader arguments as option strings. With
                        // ComPort COM4, ProgBaudRate 115200 and Qspi_Btldr_Offset 307360 they read
                        // -CommandWrite, -Target:COM4, -BPS:115200 and -Offset:307360. They are
                        // followed by the QSPI_loader.bin path under the JalrevioFlasher folder of
                        // the start-up directory and -File: with the file name.
                        if (EnableBootFile && (BootLoaderFilename != ""))
                        {
                            Out_Message_display += ResourceTranslation.InvioBootLoaderAdJalrevio + "\r\n";

                            string Cmd1 = "-CommandWrite";
                            string Cmd2 = "-Target:" + ComPort;
                            string Cmd3 = "-BPS:" + ProgBaudRate.ToString();
                            string Cmd4 = "-Offset:" + Qspi_Btldr_Offset.ToString();
                            string Cmd5 = "-Loader:" + System.IO.Path.Combine(Application.StartupPath, "JalrevioFlasher") + "/Reserved/QSPI_loader.bin";
                            string Cmd6 = "-File:" + BootLoaderFilename;
                            string[] ArgIn = { Cmd1, Cmd2, Cmd3, Cmd4, Cmd5, Cmd6 };
                            // A negative loader result sets RetVal to -1. The break leaves only
                            // the switch, the phase is not advanced, and the while condition then
                            // ends the sequence without the phase 999 messages.
                            if (antloader.AntLdr(ArgIn) < 0) { RetVal = -1; break; }
                        }
                        else Out_Message_display += ResourceTranslation.InvioBootLoaderNonRichiesto + "\r\n";
                        Fase_programmazione = 4;
                        break;
                    case 4:// ------ INVIO file Configurazione [-CommandWrite -Target:COM4 -BPS:115200 -Offset:458240 -Loader:Reserved\QSPI_loader.bin -File:C61.MX]     
                        if (EnableConfFile && (ConfFilename != ""))
                        {
                            Out_Message_display += ResourceTranslation.InvioMXadJalrevio + "\r\n";

                            string Cmd1 = "-CommandWrite";
                            string Cmd2 = "-Target:" + ComPort;
                            string Cmd3 = "-BPS:" + ProgBaudRate.ToString();
                            string Cmd4 = "-Offset:" + Qspi_ConfFile_Offset.ToString();
                            string Cmd5 = "-Loader:" + System.IO.Path.Combine(Application.StartupPath, "JalrevioFlasher") + "/Reserved/QSPI_loader.bin";
                            string Cmd6 = "-File:" + ConfFilename;
                            string[] ArgIn = { Cmd1, Cmd2, Cmd3, Cmd4, Cmd5, Cmd6 };
                            if (antloader.AntLdr(ArgIn) < 0) { RetVal = -1; break; }
                        }
                        else Out_Message_display += ResourceTranslation.InvioMXNonRichiesto + "\r\n";
                        // No phase 5 exists; after the configuration file the sequence goes
                        // straight to phase 6.
                        Fase_programmazione = 6;
                        break;

                    case 6: // ------ INVIO file Firmware [-CommandWrite -Target:COM4 -BPS:115200 -Offset:524288 -Loader:Reserved\QSPI_loader.bin -File:V2.00_022.ELF]
                        if (EnableFwFile && (FirmwareFilename != ""))
                        {
                            Out_Message_display += ResourceTranslation.InvioFirmwareJalrevio + "\r\n";

                            string Cmd1 = "-CommandWrite";
                            string Cmd2 = "-Target:" + ComPort;
                            string Cmd3 = "-BPS:" + ProgBaudRate.ToString();
                            string Cmd4 = "-Offset:" + Qspi_Firmware_Offset.ToString();
                            string Cmd5 = "-Loader:" + System.IO.Path.Combine(Application.StartupPath, "JalrevioFlasher") + "/Reserved/QSPI_loader.bin";
                            string Cmd6 = "-File:" + FirmwareFilename;
                            string[] ArgIn = { Cmd1, Cmd2, Cmd3, Cmd4, Cmd5, Cmd6 };
                            if (antloader.AntLdr(ArgIn) < 0) { RetVal = -1; break; }
                        }
                        else Out_Message_display += ResourceTranslation.InvioFirmwareNonRichiesto + "\r\n";
                        // A skipped transfer still advances the phase, so any mix of enabled files
                        // is accepted, including none.
                        Fase_programmazione = 7;
                        break;

                    case 7: // ------ INVIO file di Backup [-CommandWrite -Target:COM4 -BPS:115200 -Offset:1048576 -Loader:Reserved\QSPI_loader.bin -File:SM_3G_v.3.00_027.ELF]    
                        if (EnableBakFwFile && (BackupFilename != ""))
                        {
                            Out_Message_display += ResourceTranslation.InvioFileBackup + "\r\n";

                            string Cmd1 = "-CommandWrite";
                            string Cmd2 = "-Target:" + ComPort;
                            string Cmd3 = "-BPS:" + ProgBaudRate.ToString();
                            string Cmd4 = "-Offset:" + Qspi_Backup_Offset.ToString();
                            string Cmd5 = "-Loader:" + System.IO.Path.Combine(Application.StartupPath, "JalrevioFlasher") + "/Reserved/QSPI_loader.bin";
                            string Cmd6 = "-File:" + BackupFilename;
                            string[] ArgIn = { Cmd1, Cmd2, Cmd3, Cmd4, Cmd5, Cmd6 };
                            if (antloader.AntLdr(ArgIn) < 0) { RetVal = -1; break; }
                        }
                        else Out_Message_display += ResourceTranslation.InvioFileBackupNonRichiesto + "\r\n";
                        Fase_programmazione = 8;
                        break;

                    case 8: //------ RESET ------ A
                        Out_Message_display += ResourceTranslation.SequenzaDiProgrammazioneTerminata + "\r\n";
                        Thread.Sleep(500);
                        // The success path passes through phase 14 on the next loop pass, where
                        // RetVal becomes 1.
                        Fase_programmazione = 14; //Termine con ok
                        break;

                    case 14: //Termina con ok
                        Out_Message_display += ResourceTranslation.AggiornamentoFirmwareJalrevioOK + "\r\n";
                        Out_Progress1_max = 0;
                        Out_Progress1_val = 0;

                        // A value of 1 ends the while loop; StartJalrevioProg copies it to
                        // Out_Result.
                        RetVal = 1; // esito positivo
                        break;

                    case 999: //Errore fatale
                        Out_Message_display += ResourceTranslation.ErroreDuranteSequenzaProgrammazione + "\r\n";
                        Out_Message_display += ResourceTranslation.SpegnereDriveRiprovare + "\r\n";

                        Out_Progress1_max = 0;
                        Out_Progress1_val = 0;

                        RetVal = -1; // errore
                        break;
                    case 1000: //Interrotto da utente
                        Out_Message_display += ResourceTranslation.ProgrammazioneInterrottaUtente + "\r\n";
                        Out_Message_display += ResourceTranslation.SpegnereDriveRiprovare + "\r\n";

                        Out_Progress1_max = 0;
                        Out_Progress1_val = 0;

                        // A user stop returns -1 like an error, so Out_Result does not tell a stop
                        // apart from a failure.
                        RetVal = -1; // errore
                        break;
                    // Reached only when the phase holds a value without a case above. This error
                    // is shown in a message box instead of being appended to Out_Message_display.
                    default:
                        RJMessageBox.ShowError(ResourceTranslation.ErroreInternoSequenzaProgrammazione + Fase_programmazione.ToString());

                        Out_Progress1_max = 0;
                        Out_Progress1_val = 0;

                        RetVal = -1; // errore
                        break;
                }
            }
            return RetVal;
        }
    }
}
