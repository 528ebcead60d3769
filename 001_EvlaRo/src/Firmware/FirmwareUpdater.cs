/*
 * Drives a serial firmware download to a DSP: on 2837x types it can first set boot pins through an
 * FTDI device, then it uploads a flasher program given as hex text, parses up to four Intel HEX
 * firmware files into a word image and sends that image in blocks for erase, program and an
 * optional verify. RunFirmwareUpdate is the entry point. It resets the public Out_ status fields,
 * wraps FirmwareUpdateSequence between SetBootMode5106 and ResBootMode5106 for the 2837x types,
 * and turns the sequence's return code into Out_Result_Done_OK. FirmwareUpdateSequence is a state
 * machine over StateProgramSeq that loops until a terminal state sets its result to 1 or -1. While
 * it runs, it appends translated text to Out_Message_display and updates the progress fields. All
 * state is static and shared: the SerCom port object, the FTDI device list, the current phase and
 * the ExitRequest flag, which StopRequest sets and which both the state loop and the pin retries
 * check.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

using RJCodeUI_M1;

using FirmwareUpdate.COMminicazione;

using FTD2XX_NET;


namespace Firmware
{
    using System.Globalization;
    using static FTDI;

    /// <summary>
    /// Keeps all state in static members, so concurrent calls share one SerCom object, one FTDI
    /// device list, one phase value and one stop flag.
    /// </summary>
    public static class FirmwareUpdater
    {
        /// <summary>
        /// Progress range for the current phase. It is set to the flasher byte count during the
        /// upload and to the highest image word offset during programming and verify. It goes back
        /// to 0 between phases and at the end of RunFirmwareUpdate.
        /// </summary>
        public static int Out_Progress_max = 0;
        /// <summary>
        /// Current progress against Out_Progress_max: the flasher bytes written so far, or the next
        /// image word offset during programming and verify.
        /// </summary>
        public static int Out_Progress_val = 0;

        /// <summary>
        /// Cleared at the start of each run and set only at the end of RunFirmwareUpdate. It is
        /// true only when the sequence reached its success state, with return code 1.
        /// </summary>
        public static bool Out_Result_Done_OK = false;
        /// <summary>
        /// Set true by the error, user-stop and unknown-state branches of the sequence, and false
        /// on success. A run that stops because FileCPU1 is empty leaves it false.
        /// </summary>
        public static bool Out_Error = false;
        /// <summary>
        /// Running log of the update. Each phase appends translated lines ending in CR LF, plus
        /// chip info and the elapsed seconds. It is cleared only at the start of RunFirmwareUpdate,
        /// so it holds the whole run.
        /// </summary>
        public static String Out_Message_display = "";



        // Read/Write utilizzati dall'algoritmo di programmazione del firmware
        private static SerCom SerialCom = new SerCom();
        /// <summary>
        /// Masks for pin bits 2 and 3 of the FTDI pin state byte. SetBootMode5106 and
        /// ResBootMode5106 clear and set them in a fixed order.
        /// </summary>
        private static readonly int BIT2 = 0x04;
        private static readonly int BIT3 = 0x08;

        /// <summary>
        /// Number of firmware file slots, FileCPU1 to FileCPU4. SelezionaProssimoFileBootLoader
        /// also returns this value to mean that no further file is set, which ends the file loop in
        /// FineProgrammazione.
        /// </summary>
        private static readonly int MAX_CPU_FILES = 4;


        /// <summary>
        /// Stop flag raised by StopRequest. The state loop checks it at the top of each pass, and
        /// RetryPinOp stops retrying once it is set. RunFirmwareUpdate clears it at the end, so a
        /// request only affects the run in progress. A request raised while a long state is busy,
        /// such as the byte-by-byte flasher upload, takes effect only when that state returns to
        /// the loop.
        /// </summary>
        private static bool ExitRequest = false;

        /// <summary>
        /// Device count and last D2XX status, written by FindAndOpenFTDIDevice and the pin routines
        /// and kept between calls.
        /// </summary>
        private static uint ftdiDeviceCount = 0;
        private static FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;   //Status defined in D2XX to indicate operation result
        /// <summary>
        /// Filled by FindAndOpenFTDIDevice. It is replaced only when the count query succeeds and
        /// reports at least one device. After a failed or empty enumeration it still holds the list
        /// from an earlier call, or null if no call has filled it yet.
        /// </summary>
        private static FT_DEVICE_INFO_NODE[] ftdiDeviceList;  //FT_DEVICE_INFO_NODE structure arrary to store DevInfo, it is used to store FT_GetDviceInfoList function result.


        /// <summary>
        /// Only raises the flag. The sequence moves to InterruzioneProgrammazione on its next loop
        /// pass and closes the serial port there.
        /// </summary>
        public static void StopRequest()
        {
            ExitRequest = true;
        }


        /// <summary>
        /// DSP variant chosen in the settings. It selects the flasher hex file in
        /// LeggiFileBootLoader and the part codes LeggoInfoDSP accepts. It also decides whether
        /// RunFirmwareUpdate drives the boot pins, which happens only for the two 2837x values, and
        /// the 28232 value clears erase flags 4 to 7.
        /// </summary>
        public enum DSPTypes
        {
            DSP_28234_20MHz = 0,
            DSP_28234_30MHz = 1,
            DSP_28235_20MHz = 2,
            DSP_28235_30MHz = 3,
            DSP_2837xS_20MHz = 4,
            DSP_28232_20MHz = 5,
            DSP_2837xD_20MHz = 6
        };
        


        //----------------------------------------------
        // Macchina a stati per programmazione DSP
        //----------------------------------------------
        
        
        public enum StateProgramSeq
        {
            /// <summary>
            /// On success the phases run in declaration order down to FineProgrammazione, with
            /// VerificaFirmwareInviato only when VerifyWrite is set. FineProgrammazione loops back
            /// to LeggoFileFirmware while another file slot is filled. Any failure goes to
            /// ErroreProgrammazione and a stop request to InterruzioneProgrammazione. Those two,
            /// the last FineProgrammazione pass and the default branch end the loop.
            /// </summary>
            ApriPortaComunicazione,
            InizializzaSincronizzazione,
            InvioMessaggioSincronizzazione,
            LeggiFileBootLoader,
            InvioBootLoader,
            AttesaDopoBootLoader,
            CambioBaudRate,
            LeggoInfoDSP,
            AttesaDopoLetturaInfoDSP,
            LeggoFileFirmware,
            CancellazioneFlash,
            InvioFirmware,
            VerificaFirmwareInviato,
            FineProgrammazione,
            ErroreProgrammazione,
            InterruzioneProgrammazione
        }


        /// <summary>
        /// Current phase of FirmwareUpdateSequence, readable from outside while it runs. It keeps
        /// its last value after the sequence returns.
        /// </summary>
        public static StateProgramSeq Fase_programmazione { get; private set; }



        /// <summary>
        /// Fills ftdiDeviceList with the D2XX device info nodes and opens no device; callers open
        /// one afterwards. It returns silently when the count query fails or finds no device. It
        /// shows a warning box only when the list query fails.
        /// </summary>
        public static void FindAndOpenFTDIDevice(FTDI ftdi)
        {
            // The count is queried first so that the info array can be sized exactly.
            ftStatus = ftdi.GetNumberOfDevices(ref ftdiDeviceCount);

            //Check the operation result
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                return;
            }


            if (ftdiDeviceCount == 0)  //If no FTDI device is found
            {
                return;
            }

            //Set up device data structure
            ftdiDeviceList = new FT_DEVICE_INFO_NODE[ftdiDeviceCount];


            // Populate our device list
            ftStatus = ftdi.GetDeviceList(ftdiDeviceList);
            // A failed list query is reported, but the array is kept, so callers still iterate it.
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                RJMessageBox.ShowWarning("Errore in compilazione tabelle 'Device List'.\n\r(error: "+ ftStatus.ToString() + ")");
            }
        }


        /// <summary>
        /// Finds the FTDI device whose COM port name equals ComPort and then drives pin bits 2 and
        /// 3. The order is: both low, 100 ms, bit 3 high with bit 2 still low, 100 ms, then a final
        /// read. Returns true when a matching device was found and opened; the status of the pin
        /// steps is not part of the result. Any instance already open on entry is closed first.
        /// </summary>
        public static bool SetBootMode5106(FTDI ftdi, String ComPort)
        {
            String DeviceCOMName = "";
            bool result = false;

            if (ftdi != null)
            {
                if (ftdi.IsOpen)
                {
                    ftdi.Close();
                }
            }
           
            FindAndOpenFTDIDevice(ftdi);

            if (ftdiDeviceList != null)
            {
                // Opens each listed device by its description and reads its COM port. A non-match
                // is closed and the name cleared, while a match breaks out with the device still
                // open. If no device matches, DeviceCOMName ends empty and the pin steps are
                // skipped.
                foreach (FT_DEVICE_INFO_NODE node in ftdiDeviceList)
                {
                    ftStatus = ftdi.OpenByDescription(node.Description);
                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {
                        ftdi.GetCOMPort(out DeviceCOMName);
                        if (DeviceCOMName != ComPort)
                        {
                            ftdi.Close();
                            DeviceCOMName = "";
                        }
                        else break;
                    }
                    else
                    {
                        ftdi.Close();
                        DeviceCOMName = "";
                    }

                }

                // The name is non-empty only after a successful open whose port matched, and the
                // device must still be open.
                if (DeviceCOMName != "" && ftdi.IsOpen)
                {
                    // Each pin read and write repeats while RetryPinOp allows it, that is while
                    // the status is a non-fatal failure, the device is open and no stop was
                    // requested.
                    byte PioAState = 0x00;

                    // Da livello precedente l'FTDI è stato selezionato e aperto
                    do
                    {
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    // The pin state was read first so that only bits 2 and 3 change; the other
                    // bits of the byte are written back as read.
                    PioAState &= (byte)~BIT2; // Write 0 to reset DSP
                    PioAState &= (byte)~BIT3; // Write 0 to set boot mode

                    do
                    {
                        ftStatus = ftdi.SetBitMode(PioAState, 0x20);     // Set asynchronous bit-bang mode
                    } while (RetryPinOp(ftdi, ftStatus));

                    // Bit 2 stays low through both writes, and bit 3 goes high only after this
                    // pause.
                    Thread.Sleep(100);

                    do
                    {
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    PioAState |= (byte)BIT3; // Write 1 to set boot mode

                    do
                    {
                        ftStatus = ftdi.SetBitMode(PioAState, 0x20);     // Set asynchronous bit-bang mode
                    } while (RetryPinOp(ftdi, ftStatus));

                    // Second pause after bit 3 goes high. The read that follows only refreshes
                    // PioAState, and the pins are not changed again before the close below.
                    Thread.Sleep(100);

                    do
                    {
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    // result only reports that the matching device was reached. A pin step that
                    // stopped on a fatal status still gets here.
                    result = true;
                }
          
        
                // The device is closed whether or not a match was found. When no list exists at
                // all, the instance stays as it was after the initial close.
                ftdi.Close();
            }

            return (result);
        }


        /// <summary>
        /// Decides whether a pin operation should be repeated. It returns true only for a non-OK
        /// status that is not one of the four fatal codes listed, while the device is still open
        /// and no stop was requested. For example, FT_OK ends the loop at once, and so does
        /// FT_IO_ERROR. Any other failure code is retried with no delay and no count limit until
        /// one of these conditions changes.
        /// </summary>
        private static bool RetryPinOp(FTDI ftdi, FTDI.FT_STATUS status)
        {
            return status != FTDI.FT_STATUS.FT_OK && ftdi.IsOpen && !ExitRequest
                && status != FTDI.FT_STATUS.FT_IO_ERROR && status != FTDI.FT_STATUS.FT_DEVICE_NOT_FOUND
                && status != FTDI.FT_STATUS.FT_DEVICE_NOT_OPENED && status != FTDI.FT_STATUS.FT_INVALID_HANDLE;
        }

        /// <summary>
        /// Counterpart of SetBootMode5106, run after the sequence. It finds the same device, clears
        /// bit 3, sets bit 2, waits 100 ms, then sets both bits, so the pins end high in that
        /// order. Like SetBootMode5106, it returns true once the matching device was opened and
        /// closes the device before returning.
        /// </summary>
        public static bool ResBootMode5106(FTDI ftdi, String ComPort)
        {
            String DeviceCOMName = "";
            bool result = false;

            if (ftdi != null)
            {
                if (ftdi.IsOpen)
                {
                    ftdi.Close();
                }
            }

            FindAndOpenFTDIDevice(ftdi);

            if (ftdiDeviceList != null)
            {
                foreach (FT_DEVICE_INFO_NODE node in ftdiDeviceList)
                {
                    ftStatus = ftdi.OpenByDescription(node.Description);
                    if (ftStatus == FTDI.FT_STATUS.FT_OK)
                    {

                        ftdi.GetCOMPort(out DeviceCOMName);

                        if (DeviceCOMName != ComPort)
                        {
                            ftdi.Close();
                            DeviceCOMName = "";
                        }
                        else break;
                    }
                    else
                    {
                        ftdi.Close();
                        DeviceCOMName = "";
                    }
                }

                if (DeviceCOMName != "" && ftdi.IsOpen)
                {
                    byte PioAState = 0x00;

                    // Da livello precedente l'FTDI è stato selezionato e aperto
                    do
                    {
                        // Same read-modify-write pattern as in SetBootMode5106: only bits 2 and 3
                        // change, and the other bits are written back as read.
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    PioAState &= (byte)(~BIT3); // Write 0 to reset DSP

                    do
                    {
                        ftStatus = ftdi.SetBitMode(PioAState, 0x20);     // Set asynchronous bit-bang mode
                    } while (RetryPinOp(ftdi, ftStatus));

                    do
                    {
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    PioAState |= (byte)BIT2; // Write 1 to set boot mode

                    do
                    {
                        ftStatus = ftdi.SetBitMode(PioAState, 0x20);     // Set asynchronous bit-bang mode
                    } while (RetryPinOp(ftdi, ftStatus));

                    // Bit 3 low and bit 2 high are held for 100 ms before both go high.
                    Thread.Sleep(100);

                    do
                    {
                        ftStatus = ftdi.GetPinStates(ref PioAState);  //Get output
                    } while (RetryPinOp(ftdi, ftStatus));

                    // RESTORE PIN OUT
                    PioAState |= (byte)BIT3; // Write 1 to set boot mode
                    // Both bits are set in one write, so they change together at the end.
                    PioAState |= (byte)BIT2; // Write 1 to release DSP

                    do
                    {
                        ftStatus = ftdi.SetBitMode(PioAState, 0x20);     // Set asynchronous bit-bang mode
                    } while (RetryPinOp(ftdi, ftStatus));

                    result = true;
                }


                ftdi.Close();
            }

            return (result);
        }


        /// <summary>
        /// Entry point for a full update. It clears the Out_ fields and checks that FileCPU1 has a
        /// name. Unless SkipBootLoader is set, it drives the boot pins for the 2837x types. It then
        /// runs FirmwareUpdateSequence and restores the pins under the same conditions, whatever
        /// the outcome. SkipBootLoader also makes the sequence start after the flasher upload, at
        /// AttesaDopoBootLoader. The calling thread is blocked for the whole sequence plus a final
        /// 100 ms pause.
        /// </summary>
        public static void RunFirmwareUpdate(FirmwareUpdaterSettings settings, bool SkipBootLoader=false)
        {
            Out_Result_Done_OK = false;
            Out_Error = false;
            Out_Progress_max = 0;
            Out_Progress_val = 0;
            Out_Message_display = "";
            // Stays 0 when FileCPU1 is empty, which leaves Out_Result_Done_OK false without
            // setting Out_Error.
            int loop_control = 0;

            // Only FileCPU1 is required here. The other slots may be empty;
            // SelezionaProssimoFileBootLoader skips them.
            if (settings.FileCPU1 == "")
            {
                Out_Message_display += EvlaRo.ResourceTranslation.ErroreNomeFileFirmwareNonDefinito + "\r\n";
                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
            }
            else 
            {
                FTDI ftdi = new FTDI();

                if (!SkipBootLoader) 
                {
                    // impostazione boot mode
                    if (settings.DSPType == DSPTypes.DSP_2837xS_20MHz ||
                        settings.DSPType == DSPTypes.DSP_2837xD_20MHz )
                    {
                        // The return value is not used, so the sequence runs even when no device
                        // with that COM port was found.
                        SetBootMode5106(ftdi, settings.ComPort);
                    }
                }

                // Returns 1 on success and -1 on error or stop. It returns only once a terminal
                // state is reached.
                loop_control = FirmwareUpdateSequence(settings, SkipBootLoader);

                if (!SkipBootLoader)
                {
                    // ripristino boot mode
                    if (settings.DSPType == DSPTypes.DSP_2837xS_20MHz ||
                        settings.DSPType == DSPTypes.DSP_2837xD_20MHz )
                    {
                        // Runs after both success and failure, so the pins are put back for the
                        // 2837x types either way.
                        ResBootMode5106(ftdi, settings.ComPort);
                        ftdi = null;
                    }
                }
            }
            // Cleared after the sequence, so a StopRequest raised after this point stays set into
            // the next run.
            ExitRequest = false;
            Out_Progress_max = 0;
            Out_Progress_val = 0;
            Out_Message_display += "\r\n";
            // Only the success code 1 counts; -1 and the unchanged 0 both give false.
            Out_Result_Done_OK = loop_control > 0;
            Thread.Sleep(100);
        }



        /// <summary>
        /// Parses one Intel HEX record into Buffer_Dati as raw bytes: [0] byte count, [1] and [2]
        /// address high and low, [3] record type, then the data bytes. The trailing checksum is
        /// checked but not stored. On failure it returns false with Errore set to 1 at end of file,
        /// 2 when the line doesn't start with ':' and 3 on a checksum mismatch. Buffer_Dati must
        /// hold count+4 bytes.
        /// </summary>
        private static bool Read_Line_Firm(StreamReader FileReader,  byte[] Buffer_Dati, ref int Errore)
        {
            bool result = true;    
            string sCurrentLine;

            sCurrentLine = FileReader.ReadLine();
            if (sCurrentLine == null)
            {
                // End of file
                Errore = 1;
                return (false);
            }

            if (sCurrentLine[0] != ':')
            {
                // Invalid start
                Errore = 2;
                return (false);
            }

            // Byte count from the first two hex digits. The loop then reads count+4 bytes starting
            // again at this field, so the count, address and type bytes are included in both the
            // buffer and the checksum.
            int rlen  = Convert.ToInt16(sCurrentLine.Substring(1, 2).ToUpper(new CultureInfo("en-US", false)), 16);

            int chksum = 0;
            int noffset = 0x00;
            int i;
            for (i = 0; i < rlen + 4; i++)
            {
                byte dataByte = (byte)Convert.ToInt16(sCurrentLine.Substring(1 + i * 2, 2).ToUpper(new CultureInfo("en-US", false)), 16);
                chksum += dataByte;
                Buffer_Dati[noffset++] = dataByte;
            }
            // The checksum is the two's complement of the low byte of the sum. For
            // ":020000040008F2" the sum is 0x02+0x00+0x00+0x04+0x00+0x08 = 0x0E, and (0x100 -
            // 0x0E) & 0xFF = 0xF2, which matches the last field. The mask also handles sums of
            // 0x100 and above: 0x10E gives 0xF2 as well.
            chksum = ((0x100 - chksum) & 0xFF);

            // After the loop, i equals count+4, so this reads the two digits right after the last
            // data byte.
            int val = Convert.ToInt16(sCurrentLine.Substring(1 + i * 2, 2).ToUpper(new CultureInfo("en-US", false)), 16);

            if (chksum != val)
            {
                Errore = 3;
                return (false);
            }

            return (result);
        }



        /// <summary>
        /// State machine for one complete download; the phase order is on StateProgramSeq. Each
        /// loop pass runs one state and sets the next. Local variables carry data between states.
        /// FileReader passes from LeggiFileBootLoader to InvioBootLoader. DSP_ADDR_FLASH passes
        /// from LeggoInfoDSP to the parsing, program and verify steps. writedatabufferL and endaddr
        /// pass from LeggoFileFirmware to programming and verify. Returns 1 after the last file is
        /// written, or -1 from the error, stop and unknown-state branches.
        /// </summary>
        public static int FirmwareUpdateSequence(FirmwareUpdaterSettings settings, bool SkipBootLoader)
        {
            int loop_control = 0;
            int fileIndex = 0;
            StreamReader FileReader = null;

            // Word address that matches offset 0 of writedatabufferL. LeggoInfoDSP sets it from
            // the detected part code. It is used both to filter hex data and as the first
            // programming and verify address.
            uint DSP_ADDR_FLASH = 0;

            // Upper 16 bits of the address from the last type 04 record, combined with each data
            // record's 16-bit offset.
            uint writedataL = 0;
            // Firmware image as 16-bit words, indexed by word offset from DSP_ADDR_FLASH, covering
            // offsets 0 to 524287. Words the file doesn't set keep the fill value 0xFFFF.
            ushort[] writedatabufferL = new ushort[512 * 1024];

            // dbuf is reused for two jobs: the parsed hex record, and the outgoing block of up to
            // WriteWords words, which takes 2048 of its 4096 bytes.
            byte[] sbuf = new byte[4096];
            byte[] rbuf = new byte[4096];
            byte[] dbuf = new byte[4096];

            // startaddr is the next word offset to pack during program and verify. endaddr is the
            // highest offset written by any data record, and endaddr_flash is the copy verify
            // uses.
            uint startaddr = 0;
            uint endaddr = 0;
            uint endaddr_flash = 0;

            uint dataaddress = 0;


            int tempR = Environment.TickCount;
            int temp = 0;
            // Milliseconds to wait for the sync echo and for the flasher echo, measured with
            // Environment.TickCount.
            int timeout = 2000;

            // Words per programming or verify block. Each block goes out as WriteWords*2 bytes,
            // high byte first.
            int WriteWords = 1024;

            uint myaddress = 0;


            Fase_programmazione = StateProgramSeq.ApriPortaComunicazione;
            // Skipping the bootloader also skips opening the port at 38400 and the sync. The run
            // starts with the short pause before CambioBaudRate, which opens the port itself.
            if (SkipBootLoader)
            {
                Fase_programmazione = StateProgramSeq.AttesaDopoBootLoader;
            }


            // Timing for the elapsed seconds reported after the last file.
            Stopwatch stopwatch = Stopwatch.StartNew();

            // Runs until a terminal state sets loop_control to 1 or -1.
            while (loop_control == 0)
            {
                // Checked before each state runs, so a stop overrides whatever phase was set,
                // including the error phase. Both paths end with -1.
                if(ExitRequest) {
                    Fase_programmazione = StateProgramSeq.InterruzioneProgrammazione;
                }

                switch (Fase_programmazione)
                {
                    case StateProgramSeq.ApriPortaComunicazione:
                        {
                            // apertura porta comunicazione
                            Out_Message_display += EvlaRo.ResourceTranslation.AvvioProgrammazione + "\r\n";
                            Out_Message_display += EvlaRo.ResourceTranslation.AperturaPortaSeriale + settings.ComPort + " ...\r\n";

                            // The port is opened at 38400 for the sync and the flasher upload;
                            // CambioBaudRate reopens it later.
                            SerialCom.ComunicazioneSeriale_Init(settings.ComPort, 38400, "NONE", 1);


                            // Verifica riuscita comunicazione
                           if( SerialCom.IsOpen ) {
                                Fase_programmazione = StateProgramSeq.InizializzaSincronizzazione;
                            }
                            else {
                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreAperturaPortaSeriale + "\r\n";
                                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                            }
                            break;
                        }
                    case StateProgramSeq.InizializzaSincronizzazione:
                        {
                            Out_Message_display += EvlaRo.ResourceTranslation.RilevazioneBaudRate + "\r\n";
                            Fase_programmazione = StateProgramSeq.InvioMessaggioSincronizzazione;
                            break;
                        }
                    case StateProgramSeq.InvioMessaggioSincronizzazione:
                        {
                            // Sends the single byte 0x41 and waits up to timeout milliseconds for
                            // the same byte to come back. Any other byte received in the meantime
                            // is read and dropped.
                            sbuf[0] = 0x41;
                            SerialCom.Write(sbuf, 0, 1);

                            // Attesa sincronizzazione
                            tempR = Environment.TickCount;
                            temp = tempR;

                            Boolean verificaComunicazioneStatus = false;

                            // Busy-polls BytesToRead with no sleep until the echo arrives or the
                            // timeout expires.
                            while (temp - tempR < timeout)
                            {
                                temp = Environment.TickCount;

                                rbuf[0] = 0x00;

                                if (SerialCom.IsOpen && SerialCom.BytesToRead > 0)
                                {
                                    rbuf[0] = (byte)SerialCom.ReadByte();
                                    if (rbuf[0] == 0x41)
                                    {
                                        // Comunicazione stabilita
                                        Out_Message_display += EvlaRo.ResourceTranslation.BaudRateRilevato + "\r\n";
                                        Fase_programmazione = StateProgramSeq.LeggiFileBootLoader;
                                        verificaComunicazioneStatus = true;
                                        break;
                                    }
                                }

                            }

                            // No matching echo within the timeout ends the run as an error.
                            if (!verificaComunicazioneStatus)
                            {
                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreSincronizzazioneConDSP + "\r\n";
                                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                            }

                            break;
                        }
                    case StateProgramSeq.LeggiFileBootLoader:
                        {
                            // Leggo file di Boot Loader
                            try
                            {
                                // Each supported DSPType opens its own flasher file in the
                                // DspFlasher folder under the executable's startup path. The
                                // reader stays open for InvioBootLoader, which reads and closes
                                // it. If the StreamReader constructor throws, for example on a
                                // missing file, control goes to the catch below.
                                switch (settings.DSPType)
                                {
                                    case DSPTypes.DSP_28234_20MHz:
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_234_20MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_234_20MHz\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_28234_30MHz:
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_234_30MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_234_30MHz\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_28235_20MHz:
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_235_20MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_235_20MHz\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_28235_30MHz:
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_235_30MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_235_30MHz\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_2837xS_20MHz: // 37xS
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_37xS_20MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_37xS_20MHz\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_28232_20MHz:
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_232_20MHz.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_232_20MHz\r\n";
                                        // For the 28232 type, erase flags 4 to 7 (sectors E to H
                                        // in the CancellazioneFlash log) are cleared in the
                                        // caller's settings object, so they stay cleared after the
                                        // run. This doesn't happen when SkipBootLoader skips this
                                        // state.
                                        settings.EraseSector[4] = false;
                                        settings.EraseSector[5] = false;
                                        settings.EraseSector[6] = false;
                                        settings.EraseSector[7] = false;
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;
                                    case DSPTypes.DSP_2837xD_20MHz: // 37xD
                                        FileReader = new StreamReader(Application.StartupPath + "/DspFlasher/Flasher_37xD_20MHz_cpu01.hex");
                                        Out_Message_display += EvlaRo.ResourceTranslation.InvioBootLoader + "Flasher_37xD_20MHz_cpu01\r\n";
                                        Fase_programmazione = StateProgramSeq.InvioBootLoader;
                                        break;

                                    default:
                                        Out_Message_display += EvlaRo.ResourceTranslation.DSPNonGestito + "\r\n";
                                        Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        break;
                                }
                            }
                            catch
                            {
                                // Reached when the flasher file can't be opened for any reason.
                                // Progress is cleared before entering the error state.
                                Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderNonTrovato + "\r\n";
                                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Out_Progress_max = 0;
                                Out_Progress_val = 0;
                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                            }
                            break;
                        }
                    case StateProgramSeq.InvioBootLoader:
                        {
                            // Invio a romote DSP il programma di Boot Loader
                            ArrayList vet = new ArrayList();

                            string currentLine = "";

                            if (FileReader != null)
                            {
                                // Turns the flasher text into bytes. On each line, the characters
                                // '0'-'9' and 'A'-'F' are collected two at a time into one byte,
                                // and every other character is ignored. For the line "08 AA,1B"
                                // the bytes are 0x08, 0xAA and 0x1B. Lowercase hex digits are
                                // skipped, and a single digit left at the end of a line is dropped
                                // because myval is reset for each line.
                                while (currentLine != null)
                                {
                                    currentLine = FileReader.ReadLine();
                                    if (currentLine != null)
                                    {
                                        int cc = 0;
                                        string myval = "";
                                        while (cc < currentLine.Length)
                                        {
                                            if ((currentLine[cc] >= 0x30 + 0 && currentLine[cc] <= 0x30 + 9) || (currentLine[cc] >= 0x41 + 0 && currentLine[cc] <= 0x41 + 5))
                                            {
                                                myval += currentLine[cc];
                                                if (myval.Length == 2)
                                                {
                                                    vet.Add(Convert.ToInt16(myval.ToUpper(new CultureInfo("en-US", false)), 16));
                                                    myval = "";
                                                }
                                            }
                                            cc++;
                                        }
                                    }
                                }

                                // The reader opened in LeggiFileBootLoader is closed here after
                                // all lines are read.
                                FileReader.Close();
                                FileReader.Dispose();
                            }

                            byte[] vetB = new byte[vet.Count];
                            byte[] retB = new byte[vet.Count];

                            int wind = 0;
                            int rind = 0;

                            for (int ii = 0; ii < vet.Count; ii++)
                            {
                                // Each stored Int16 came from two hex digits and so lies in
                                // 0..255; its decimal text therefore parses into a byte.
                                vetB[ii] = Byte.Parse("" + vet[ii]);
                            }

                            // Progress during the upload counts bytes written against the
                            // flasher's total byte count.
                            Out_Progress_max = vetB.Length;

                            // invio byte per byte
                            do
                            {
                                // Writes one byte at a time and drains whatever echo has arrived
                                // after each write. retB therefore holds the echo in arrival
                                // order, and the wait below only needs to pick up the tail.
                                SerialCom.Write(vetB, wind++, 1);

                                Out_Progress_val = wind;

                                while (SerialCom.BytesToRead > 0)
                                {
                                    retB[rind++] = (byte)SerialCom.ReadByte();
                                }

                            } while (wind < vetB.Length);

                            // Verifica invio completo boot loader
                            tempR = Environment.TickCount;

                            // Wait to reply echo from DSP
                            do
                            {
                                // Keeps reading until as many bytes have come back as were sent,
                                // or until timeout ms have passed since the last byte was written.
                                while (SerialCom.BytesToRead > 0)
                                {
                                    retB[rind++] = (byte)SerialCom.ReadByte();
                                }

                                // verifica timeout
                                temp = Environment.TickCount;
                            } while (((temp - tempR) <= timeout) && (wind != rind));
                            

                            // Verifica ricezione risposta completa (con timeout)
                            rind = 0;
                            // Compares the echo with the sent bytes for indexes 0 to wind-2. The
                            // first mismatch ends the run as an error.
                            for (; rind < (wind - 1); rind++)
                            {
                                if (retB[rind] != vetB[rind])
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreRiletturaCarattereInviato + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                                }
                            }

                            // nessun errore
                            if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione)
                            {
                                Out_Message_display += EvlaRo.ResourceTranslation.BootLoaderInviatoDSP + "\r\n";
                                Fase_programmazione = StateProgramSeq.AttesaDopoBootLoader;
                            }

                            break;
                        }
                    case StateProgramSeq.AttesaDopoBootLoader:
                        {
                            // Attesa inserimento nuova velocità di comunicazione
                            Thread.Sleep(100);
                            // Progress is cleared before the baud change, which reports none.
                            Out_Progress_max = 0;
                            Out_Progress_val = 0;
                            Fase_programmazione = StateProgramSeq.CambioBaudRate;
                            break;
                        }
                    case StateProgramSeq.CambioBaudRate:
                        {
                            Out_Message_display += EvlaRo.ResourceTranslation.CambioBaudRate + "\r\n";
                            // Chiudo la com e la riapro a velocità più elevata selezionata
                            SerialCom.ComunicazioneSeriale_Close();
                            // The baud change happens in two stages. The port is first reopened at
                            // 9600 for Change_BaudRate, and only if that returns true is it closed
                            // and opened again at settings.BaudRate.
                            SerialCom.ComunicazioneSeriale_Init(settings.ComPort, 9600, "NONE", 1);


                            // Inizializzazione BootLoader
                            if (SerialCom.Change_BaudRate() == false)
                            {
                                // A failed Change_BaudRate leaves the port open at 9600; the error
                                // state closes it.
                                Out_Message_display += EvlaRo.ResourceTranslation.CambioBaudRateFallito + "\r\n";
                                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                            }
                            else
                            {
                                // Chiudo la com e la riapro a velocità più elevata selezionata
                                SerialCom.ComunicazioneSeriale_Close();
                                SerialCom.ComunicazioneSeriale_Init(settings.ComPort, settings.BaudRate, "NONE", 1);

                                if (SerialCom.IsOpen)
                                {
                                    Fase_programmazione = StateProgramSeq.LeggoInfoDSP;
                                }
                                else
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreAperturaPortaSeriale + "\r\n";
                                    Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                }
                            }
                            break;
                        }
                    case StateProgramSeq.LeggoInfoDSP:
                        {
                            // Leggo info dal DSP
                            // "Get_Chip_Info
                            int API = 0;
                            // Get_Chip_Info fills these fields. PGH selects the part name and
                            // flash base, CNH the class and REV the silicon revision. API is the
                            // flasher API version and SAR the API compatibility value, and both
                            // are shown in the log.
                            int PGH = 0;
                            int CNH = 0;
                            int REV = 0;
                            int SAR = 0;
                            int cyc = 0;

                            // Makes up to five Get_Chip_Info calls in total: the check runs after
                            // each failure, and cyc exceeds 3 only on the fifth. After the break,
                            // the code below still runs and logs the fields as they are, but the
                            // error phase set here is kept.
                            while (!SerialCom.Get_Chip_Info(ref API, ref PGH, ref CNH, ref REV, ref SAR))
                            {
                                if (cyc++ > 3)
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreRichiestaInformazioneDSP + "\r\n";
                                    Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                                }
                            }
                            // Shows the API version in hex as high byte dot low byte. For example,
                            // 0x0102 gives "1.2" and 0x0A0B gives "A.b", since only the major part
                            // is uppercased.
                            Out_Message_display += "APIVer: " + Convert.ToString(API >> 8, 16).ToUpper() + "." + Convert.ToString(API & 0xFF, 16) + "\r\n";
                            // Part codes of the 2833x/2823x family fit in one byte, while the
                            // 2837x codes use 16 bits. An unlisted code is logged as unknown and
                            // is checked again below.
                            switch (PGH)
                            {
                                case 0xEF:
                                    Out_Message_display += "PartID: TMS320F28335\r\n";
                                    break;
                                case 0xEE:
                                    Out_Message_display += "PartID: TMS320F28334\r\n";
                                    break;
                                case 0xED:
                                    Out_Message_display += "PartID: TMS320F28332\r\n";
                                    break;
                                case 0xE8:
                                    Out_Message_display += "PartID: TMS320F28235\r\n";
                                    break;
                                case 0xE7:
                                    Out_Message_display += "PartID: TMS320F28234\r\n";
                                    break;
                                case 0xE6:
                                    Out_Message_display += "PartID: TMS320F28232\r\n";
                                    break;
                                case 0xF8F4:
                                    Out_Message_display += "PartID: TMS320F28379S\r\n";
                                    break;
                                case 0xF9F4:
                                    Out_Message_display += "PartID: TMS320F28378S\r\n";
                                    break;
                                case 0xFEF4:
                                    Out_Message_display += "PartID: TMS320F28377S\r\n";
                                    break;
                                case 0xFDF4:
                                    Out_Message_display += "PartID: TMS320F28376S\r\n";
                                    break;
                                case 0xFCF4:
                                    Out_Message_display += "PartID: TMS320F28375S\r\n";
                                    break;
                                case 0xFBF4:
                                    Out_Message_display += "PartID: TMS320F28374S\r\n";
                                    break;
                                case 0xFEF3:
                                    Out_Message_display += "PartID: TMS320F28377D\r\n";
                                    break;
                                default:
                                    Out_Message_display += "PartID: Unknown\r\n";
                                    break;
                            }

                            switch (CNH)
                            {
                                case 0xE8:
                                    Out_Message_display += "ClassID: TMS320F2823x\r\n";
                                    break;
                                case 0xEF:
                                    Out_Message_display += "ClassID: TMS320F2833x\r\n";
                                    break;
                                default:
                                    Out_Message_display += "ClassID: Unknown 0x" + CNH.ToString("X") + "\r\n";
                                    break;
                            }

                            // REV values 1 to 3 map to revisions A to C. Other values are logged
                            // as unknown and don't stop the run.
                            if (REV == 0x01)
                            {
                                Out_Message_display += "RevID: Silicon Rev. A - TMS\r\n";
                            }
                            else if (REV == 0x02)
                            {
                                Out_Message_display += "RevID: Silicon Rev. B - TMS\r\n";
                            }
                            else if (REV == 0x03)
                            {
                                Out_Message_display += "RevID: Silicon Rev. C - TMS\r\n";
                            }
                            else
                            {
                                Out_Message_display += "RevID: Silicon Rev. Unknown\r\n";
                            }

                            Out_Message_display += "API Compatibility: " + SAR + "\r\n";


                            // Verifica compatibilità e seleziona indirizzo flash
                            switch (PGH)
                            {
                                // Second pass over PGH. It checks the detected part against the
                                // chosen DSPType and sets the flash base word address for the hex
                                // image: 0x300000, 0x320000 or 0x330000 for the three one-byte
                                // part pairs, and 0x80000 for the 2837x codes. The base is set
                                // even when the type check fails, but the run then stops here
                                // anyway. Unlisted codes are errors.
                                case 0xE8:
                                case 0xEF:
                                    {
                                        if (settings.DSPType != DSPTypes.DSP_28235_20MHz &&
                                            settings.DSPType != DSPTypes.DSP_28235_30MHz)
                                        {
                                            Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        }
                                        // selezione indirizzo programmabile (file hex)
                                        DSP_ADDR_FLASH = 0x300000;
                                        break;
                                    }
                                case 0xE7:
                                case 0xEE:
                                    {
                                        if (settings.DSPType != DSPTypes.DSP_28234_20MHz &&
                                            settings.DSPType != DSPTypes.DSP_28234_30MHz)
                                        {
                                            Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        }
                                        // selezione indirizzo programmabile (file hex)
                                        DSP_ADDR_FLASH = 0x320000;
                                        break;
                                    }
                                case 0xE6:
                                case 0xED:
                                    {
                                        if (settings.DSPType != DSPTypes.DSP_28232_20MHz)
                                        {
                                            Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        }
                                        // selezione indirizzo programmabile (file hex)
                                        DSP_ADDR_FLASH = 0x330000;
                                        break;
                                    }
                                case 0xF8F4:
                                case 0xF9F4:
                                case 0xFBF4:
                                case 0xFCF4:
                                case 0xFDF4:
                                case 0xFEF4:
                                    {
                                        if (settings.DSPType != DSPTypes.DSP_2837xS_20MHz)
                                        {
                                            Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        }
                                        // selezione indirizzo programmabile (file hex)
                                        DSP_ADDR_FLASH = 0x80000;
                                        break;
                                    }
                                case 0xFEF3:
                                    {
                                        if (settings.DSPType != DSPTypes.DSP_2837xD_20MHz)
                                        {
                                            Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        }
                                        // selezione indirizzo programmabile (file hex)
                                        DSP_ADDR_FLASH = 0x80000;
                                        break;
                                    }
                                default:
                                    Out_Message_display += EvlaRo.ResourceTranslation.FileBootLoaderSelezionaNonCorretto + "\r\n";
                                    Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                            }
                            

                            // Se non ci sono stati errori passo alla fase successiva
                            if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione) {
                                Fase_programmazione = StateProgramSeq.AttesaDopoLetturaInfoDSP;
                            }
                            break;
                        }
                    case StateProgramSeq.AttesaDopoLetturaInfoDSP:
                        {
                            Thread.Sleep(100);

                            // Starts the file loop at the first filled slot from index 0. If all
                            // four names are empty, it returns MAX_CPU_FILES, and
                            // LeggoFileFirmware reports a missing file name.
                            fileIndex = SelezionaProssimoFileBootLoader(settings, fileIndex);

                            Fase_programmazione = StateProgramSeq.LeggoFileFirmware;
                            break;
                        }
                    case StateProgramSeq.LeggoFileFirmware:
                        {
                            bool LoadFile = true;
                            int Errore = 0;

                            // Verifica selezione file

                            string currentFile = "";
                            // Maps fileIndex 0 to 3 to FileCPU1 to FileCPU4. Any other index
                            // leaves the name empty, which is an error.
                            if(fileIndex == 0) {
                                currentFile = settings.FileCPU1;
                            }
                            if(fileIndex == 1) {
                                currentFile = settings.FileCPU2;
                            }
                            if(fileIndex == 2) {
                                currentFile = settings.FileCPU3;
                            }
                            if(fileIndex == 3) {
                                currentFile = settings.FileCPU4;
                            }
                            
                            if (currentFile == "")
                            {
                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreNomeFileFirmwareNonDefinito + "\r\n";
                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                            }
                            else
                            {
                                // Any failure to open the file, not only a missing file, is
                                // reported as file not found.
                                try
                                {
                                    FileReader = new StreamReader(currentFile);
                                }
                                catch (Exception)
                                {
                                    FileReader = null;
                                }

                                // Controlla se il file firmware esiste
                                if (FileReader == null)
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreNomeDelFileFirmwareNonTrovato + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                }
                                else
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneDSPInCorso + "\r\n";

                                    // valori base funzionali al tutto 
                                    for (int cj = 0; cj < 512 * 1024; cj++)
                                    {
                                        // Refills the whole image with 0xFFFF for every file, so
                                        // one file's data doesn't carry into the next.
                                        writedatabufferL[cj] = 0xFFFF;
                                    }
                                    // Reads records until end of file, a type 01 record or an
                                    // error. Errore 1 (plain end of file) ends the loop without an
                                    // error, so a file without a type 01 record is still accepted.
                                    while (LoadFile)
                                    {

                                        // Read_Line_Firm fills dbuf. A false return is sorted by
                                        // Errore, and the final branch covers any code other than
                                        // 1, 2 or 3.
                                        if (!Read_Line_Firm(FileReader, dbuf, ref Errore))
                                        {
                                            if (Errore == 1) { LoadFile = false; break; } // x EOF
                                            else if (Errore == 2)
                                            {
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreDuranteLetturaFirmware + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            } // LETTURA
                                            else if (Errore == 3)
                                            {
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreCheckSumFileFirmware + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            } // CHK                      

                                            Out_Message_display += EvlaRo.ResourceTranslation.ErroreSconosciutoNelFileFirmware + "\r\n";
                                            Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                            LoadFile = false;
                                            break;
                                        }

                                        // dbuf[3] is the record type: 00 data, 01 end of file, 04
                                        // upper 16 address bits. Types 02, 03 and 05 are rejected
                                        // with the segment message, and any other value with the
                                        // record message.
                                        switch (dbuf[3])
                                        {
                                            // DATA
                                            case 0x00:
                                                // Record offset from address bytes 1 and 2, joined
                                                // with the upper word from the last 04 record.
                                                // Example: after ":020000040008F2", writedataL is
                                                // 0x0008, so a data record at offset 0x0010 starts
                                                // at word address 0x80010. With DSP_ADDR_FLASH at
                                                // 0x80000, its first word goes to image offset 0x10.
                                                dataaddress = ((uint)dbuf[1] << 8) | (uint)(dbuf[2] & 0xFF);
                                                uint address = ((writedataL & 0xFFFF) << 16) | (uint)(dataaddress & 0xFFFF);

                                                // Two data bytes make one word, high byte first, and
                                                // each word advances the address by one, so a record
                                                // with 16 data bytes fills 8 consecutive offsets.
                                                // Words below DSP_ADDR_FLASH are skipped while the
                                                // address still advances.
                                                for (int ind_cyc = 0; ind_cyc < (int)dbuf[0]; ind_cyc += 2)
                                                {
                                                    if( (address >= DSP_ADDR_FLASH) ) {
                                                        myaddress = address - DSP_ADDR_FLASH;
                                                        writedatabufferL[myaddress] = (ushort)((dbuf[ind_cyc + 4] << 8) | (ushort)(dbuf[ind_cyc + 5] & 0xFF));

                                                        // endaddr keeps the highest offset seen, so it marks
                                                        // the last word to program and verify. Gaps below it
                                                        // stay 0xFFFF.
                                                        if (myaddress > endaddr)
                                                        { 
                                                            endaddr = myaddress; 
                                                        }
                                                    }

                                                    ++address;
                                                }


                                                break;
                                            case 0x01:
                                                // A type 01 record ends reading; any lines after it
                                                // are ignored.
                                                LoadFile = false;
                                                break;
                                            case 0x02:
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreLetturaFirmwareSegment + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            case 0x03:
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreLetturaFirmwareSegment + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            case 0x04:
                                                // Data bytes 0 and 1 of a type 04 record become the
                                                // upper 16 bits of the following data addresses. The
                                                // value stays in effect, across files too, until the
                                                // next 04 record.
                                                writedataL = ((uint)dbuf[4] << 8) | ((uint)(dbuf[5] & 0xFF));
                                                break;
                                            case 0x05:
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreLetturaFirmwareSegment + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            default:
                                                Out_Message_display += EvlaRo.ResourceTranslation.ErroreLetturaFirmwareRecord + "\r\n";
                                                Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                                LoadFile = false;
                                                break;
                                            }
                                    }

                                    // The reader is closed whether parsing ended normally or on an
                                    // error.
                                    if (FileReader != null)
                                    {
                                        FileReader.Close();
                                        FileReader.Dispose();
                                    }

                                    // se non ci sono stati problemi in fase di verifica
                                    if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione)
                                    {
                                        Fase_programmazione = StateProgramSeq.CancellazioneFlash;
                                    }
                                }
                            }
                            break;
                        }
                    case StateProgramSeq.CancellazioneFlash:
                        {
                            // Erases each sector whose EraseSector flag is set, in index order 0
                            // to 13, and logs the letters A to N on one line; EraseSector needs at
                            // least 14 entries. This state runs again for every firmware file,
                            // because FineProgrammazione returns to LeggoFileFirmware. The first
                            // failed Sector_Erase stops the loop and ends the run.
                            Out_Message_display += EvlaRo.ResourceTranslation.CancellazioneSettori;

                            for (int ind_cyc = 0; ind_cyc < 14; ind_cyc++)
                            {
                                if (settings.EraseSector[ind_cyc])
                                {
                                    switch (ind_cyc)
                                    {
                                        case 0: Out_Message_display += ("...A"); break;
                                        case 1: Out_Message_display += ("...B"); break;
                                        case 2: Out_Message_display += ("...C"); break;
                                        case 3: Out_Message_display += ("...D"); break;
                                        case 4: Out_Message_display += ("...E"); break;
                                        case 5: Out_Message_display += ("...F"); break;
                                        case 6: Out_Message_display += ("...G"); break;
                                        case 7: Out_Message_display += ("...H"); break;
                                        case 8: Out_Message_display += ("...I"); break;
                                        case 9: Out_Message_display += ("...J"); break;
                                        case 10: Out_Message_display += ("...K"); break;
                                        case 11: Out_Message_display += ("...L"); break;
                                        case 12: Out_Message_display += ("...M"); break;
                                        case 13: Out_Message_display += ("...N"); break;
                                    }

                                    if (!SerialCom.Sector_Erase(ind_cyc))
                                    {
                                        Out_Message_display += EvlaRo.ResourceTranslation.ErroreDuranteLaCancellazione + "\r\n";
                                        Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrotta + "\r\n";
                                        Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        break;
                                    }
                                }
                            }
                            // Ends the sector log line even when an erase failed partway.
                            Out_Message_display += "\r\n";

                            if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione)
                            {
                                Fase_programmazione = StateProgramSeq.InvioFirmware;
                            }
                            break;
                        }
                    case StateProgramSeq.InvioFirmware:
                        {
                            // read records whether the current block has any word other than
                            // 0xFFFF. Blocks made only of the fill value are not sent.
                            bool read = false;
                            // dataaddress is the DSP word address of the current block. It moves
                            // in step with startaddr even for skipped blocks, so later blocks
                            // still land at DSP_ADDR_FLASH + startaddr.
                            dataaddress = DSP_ADDR_FLASH;
                            startaddr = 0;

                            Out_Progress_val = 0;
                            // endaddr is the progress maximum, so the bar advances in word
                            // offsets.
                            Out_Progress_max = (int)endaddr;

                            uint add=0;

                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneDSPInCorso + "\r\n";

                            do
                            {
                                read = false;
                                add = 0;

                                // Packs up to WriteWords words from startaddr, stopping after
                                // endaddr. Example with endaddr 2500: the blocks cover offsets
                                // 0-1023, 1024-2047 and 2048-2500 (453 words). startaddr then
                                // becomes 2501 and the outer loop ends.
                                for (; (add < WriteWords) && (add + startaddr <= endaddr); add++)
                                {
                                    dbuf[(add << 1) + 0] = (byte)((writedatabufferL[add + startaddr] >> 8) & 0xFF);
                                    dbuf[(add << 1) + 1] = (byte)(writedatabufferL[add + startaddr] & 0xFF);

                                    if (writedatabufferL[add + startaddr] != 0xFFFF)
                                    {
                                        read = true;
                                    }
                                }
                                // startaddr moves past the packed words whether or not the block
                                // is sent.
                                startaddr += add;
                                if (read)
                                {
                                    // Each sent block goes through Reset_Buffer, then Send_Buffer
                                    // with its byte count (words times two), then Program_Buffer
                                    // with the block address split into upper and lower 16 bits;
                                    // 0x80400 gives 0x8 and 0x400. The first call that returns
                                    // false ends the run. The break leaves the block loop, not the
                                    // switch.
                                    if (!SerialCom.Reset_Buffer())
                                    {
                                        Out_Message_display += EvlaRo.ResourceTranslation.ErroreBuffereResetDSP + "\r\n";
                                        Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        break;
                                    }
                                    if (!SerialCom.Send_Buffer(dbuf, (int)add << 1))
                                    {
                                        Out_Message_display += EvlaRo.ResourceTranslation.ErroreDuranteInvioBufferDSP + "\r\n";
                                        Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        break;
                                    }
                                    if (!SerialCom.Program_Buffer((int)((uint)(dataaddress) >> 16), (int)(dataaddress & 0xFFFF)))
                                    {
                                        Out_Message_display += EvlaRo.ResourceTranslation.ErrorePrigrammazioneBufferDSP + "\r\n";
                                        Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                        break;
                                    }
                                }

                                dataaddress += (uint)add;

                                // Progress is reported as the next offset to pack.
                                Out_Progress_val = (int)startaddr;

                            } while ((startaddr <= endaddr));

                            if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione)
                            {
                                Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneDSPCompletata + "\r\n";
                                Out_Progress_val = 0;

                                // Se richiesta verifica dopo invio firmware
                                if (settings.VerifyWrite)
                                {
                                    Fase_programmazione = StateProgramSeq.VerificaFirmwareInviato;
                                }
                                else
                                {
                                    Fase_programmazione = StateProgramSeq.FineProgrammazione;
                                }
                            }
                            break;
                        }
                    case StateProgramSeq.VerificaFirmwareInviato:
                        {
                            // Verify walks the same blocks as programming, from offset 0 to
                            // endaddr, but sends every block, including those left at 0xFFFF. It
                            // calls Verify_Buffer at the matching address instead of
                            // Program_Buffer.
                            uint readaddr2 = DSP_ADDR_FLASH;
                            endaddr_flash = endaddr;
                            startaddr = 0;

                            Out_Progress_val = 0;
                            Out_Progress_max = (int)endaddr_flash;

                            Out_Message_display += EvlaRo.ResourceTranslation.VerificaFirmwareDSPInCorso + "\r\n";

                            Out_Progress_val = 0;
                            Out_Progress_max = (int)endaddr_flash;

                            uint length = 0;

                            do
                            {
                                length = 0;
                                for (; (length < WriteWords) && (length + startaddr <= endaddr_flash); length++)
                                {
                                    dbuf[(length << 1) + 0] = (byte)((writedatabufferL[length + startaddr] >> 8) & 0xFF);
                                    dbuf[(length << 1) + 1] = (byte)(writedatabufferL[length + startaddr] & 0xFF);
                                }
                                startaddr += length;

                                if (!SerialCom.Reset_Buffer())
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreBuffereResetDSP + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                                }
                                if (!SerialCom.Send_Buffer(dbuf, (int)length << 1))
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreDuranteInvioBufferDSP + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                                }
                                if (!SerialCom.Verify_Buffer((int)(readaddr2 >> 16), (int)(readaddr2 & 0xFFFF)))
                                {
                                    Out_Message_display += EvlaRo.ResourceTranslation.ErroreLetturaFirmwareRecord + "\r\n";
                                    Fase_programmazione = StateProgramSeq.ErroreProgrammazione;
                                    break;
                                }

                                // readaddr2 moves by the block length, so it tracks DSP_ADDR_FLASH
                                // + startaddr.
                                readaddr2 += length;

                                Out_Progress_val = (int)startaddr;

                            } while ((startaddr <= endaddr_flash));

                            if (Fase_programmazione != StateProgramSeq.ErroreProgrammazione)
                            {
                                Out_Message_display += EvlaRo.ResourceTranslation.VerificaFirmwareDSPCorretta + "\r\n";
                                Fase_programmazione = StateProgramSeq.FineProgrammazione;
                            }
                            break;
                        }
                    case StateProgramSeq.FineProgrammazione:
                        {
                            Out_Message_display += EvlaRo.ResourceTranslation.TrasferimentoFirmwareCorretto + "\r\n";

                            // Moves to the next filled slot after the one just written. While one
                            // remains, the sequence goes back to LeggoFileFirmware, which reloads
                            // the image, erases the flagged sectors again and programs at the same
                            // DSP_ADDR_FLASH. Example: with FileCPU1 and FileCPU3 set and FileCPU2
                            // empty, index 1 leads to 2, then index 3 leads to 4 and the run
                            // finishes.
                            fileIndex++;
                            fileIndex = SelezionaProssimoFileBootLoader(settings, fileIndex);

                            if (fileIndex < MAX_CPU_FILES)
                            {
                                Fase_programmazione = StateProgramSeq.LeggoFileFirmware;
                            }
                            else
                            {
                                // The port is closed and the elapsed whole seconds logged only
                                // after the last file. loop_control 1 then ends the loop with
                                // success.
                                SerialCom.ComunicazioneSeriale_Close();
                                Out_Message_display += "" + (int)stopwatch.Elapsed.TotalSeconds + "[s]\r\n\r\n";
                                Out_Message_display += EvlaRo.ResourceTranslation.RiavviareIlDrive + "\r\n";
                                Out_Progress_max = 0;
                                Out_Progress_val = 0;
                                // Operazione riuscita
                                Out_Error = false;
                                loop_control = 1;
                            }
                            break;
                        }
                    // tutte le condizioni di errore portano qui
                    case StateProgramSeq.ErroreProgrammazione:
                        {
                            // Common end for every failure: it closes the port, clears progress,
                            // sets Out_Error and returns -1.
                            SerialCom.ComunicazioneSeriale_Close();
                            Out_Message_display += EvlaRo.ResourceTranslation.ErroreDuranteSequenzaProgrammazione + "\r\n";
                            Out_Message_display += EvlaRo.ResourceTranslation.SpegnereDriveRiprovare + "\r\n";
                            Out_Progress_max = 0;
                            Out_Progress_val = 0;
                            // Operazione FALLITA
                            Out_Error = true;
                            loop_control = -1;
                            break;
                        }
                    case StateProgramSeq.InterruzioneProgrammazione:
                        {
                            // Same cleanup as the error branch, with the user-stop message.
                            // ExitRequest stays set until RunFirmwareUpdate clears it.
                            SerialCom.ComunicazioneSeriale_Close();
                            Out_Message_display += EvlaRo.ResourceTranslation.ProgrammazioneInterrottaUtente + "\r\n";
                            Out_Message_display += EvlaRo.ResourceTranslation.SpegnereDriveRiprovare + "\r\n";
                            Out_Progress_max = 0;
                            Out_Progress_val = 0;
                            // Operazione FALLITA
                            Out_Error = true;
                            loop_control = -1;
                            break;
                        }

                    default:
                        {
                            // Any phase value without its own case shows an error box naming it
                            // and ends the run as a failure.
                            SerialCom.ComunicazioneSeriale_Close();
                            RJMessageBox.ShowError(EvlaRo.ResourceTranslation.ErroreSconosciutoNelFileFirmware + "\r\nState:" + Fase_programmazione);
                            Out_Progress_max = 0;
                            Out_Progress_val = 0;
                            // Operazione FALLITA
                            Out_Error = true;
                            loop_control = -1;
                            break;
                        }
                }
            }

            return (loop_control);
        }



        /// <summary>
        /// Returns the first slot index from actualIndex up to 3 whose file name is non-empty, or
        /// MAX_CPU_FILES when there is none. Example: with FileCPU1 empty and FileCPU2 set,
        /// actualIndex 0 gives 1. An actualIndex of 4 or more returns MAX_CPU_FILES directly.
        /// </summary>
        private static int SelezionaProssimoFileBootLoader(FirmwareUpdaterSettings settings, int actualIndex)
        {
            for(int cc=actualIndex; cc < MAX_CPU_FILES; cc++ ) {
                if( (cc == 0 && settings.FileCPU1 != "") ||
                    (cc == 1 && settings.FileCPU2 != "") ||
                    (cc == 2 && settings.FileCPU3 != "") ||
                    (cc == 3 && settings.FileCPU4 != "")) {

                        actualIndex = cc;
                        return( actualIndex );
                }
            }
            return ( MAX_CPU_FILES );
        }
    }
}
