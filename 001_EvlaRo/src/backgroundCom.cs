/*
 * Keeps the registers of the selected drive axis up to date over Modbus by running a state machine
 * on a background thread. Callers only set a requested state through SetStatusScansione,
 * SetBackComToRun or SetBackComToStop. The thread reads that request and moves ActualStatus
 * through STOP, RICHIESTA_RUN, RUN and RICHIESTA_STOP. In RUN it visits one register per loop
 * iteration and serves that register's pending compare, upload or download. Refresh requests are
 * queued and read together at the end of each pass by ContigousBlockRead, or read one by one after
 * a block read has failed. At the end of a pass it toggles HeartBeat, updates the timing averages
 * and publishes the registers touched in that pass.
 */
using ModBusGARDENIA;
using Newtonsoft.Json;
using System.Diagnostics;
using WelroBex;

namespace EvlaRo
{
    public class BackgroundCom
    {
        /// <summary>
        /// RESET does not end in RESET: it goes to NO_REQUEST, which the default branch turns into
        /// STOP on the next iteration.
        /// </summary>
        public enum StatoScansione
        {
            NO_REQUEST = 0,
            STOP,
            RICHIESTA_RUN,
            RUN,
            RICHIESTA_STOP,
            RESET
        }

        /// <summary>
        /// The field is static, so every new instance replaces the thread that KillBackgroundThread
        /// waits on.
        /// </summary>
        private static Thread? comunicationThread;
        /// <summary>
        /// Only the constructor and the background thread assign this field. Callers write
        /// RequestStatus, and the thread clears it to NO_REQUEST once it has acted on a request.
        /// </summary>
        private StatoScansione ActualStatus;
        private bool EndComunicationThread;
        private bool isConnecting;
        /// <summary>
        /// Index into currentAxis.GetAllRegisters(), advanced once per RUN iteration. It goes back
        /// to 0 at the end of each pass and on RICHIESTA_RUN, RESET and the default branch.
        /// </summary>
        private int RegisterPointer;
        private StatoScansione RequestStatus;
        /// <summary>
        /// Only ContigousBlockRead sets this to true, so Disconnected fires only if at least one
        /// block read succeeded since the last start.
        /// </summary>
        private bool wasConnected = false;

        // last fw variable used to log fw changes
        private int last_fw=0;

        // variables used to measure refresh speed
        public long AvarageRefreshTime { get; private set; } = 0;
        public long AvarageRefreshCount { get; private set; } = 0;
        /// <summary>
        /// Holds (elapsed ms, registers touched) for recent passes. Averages are computed once a
        /// fifth entry arrives, and then the oldest entry is dropped.
        /// </summary>
        public Queue<(long Time, int Count)> LastRefreshStat { get; private set; } = new(4);
        /// <summary>
        /// The stopwatch is not started until the first Restart at the end of a pass, so the first
        /// queued time is 0.
        /// </summary>
        private Stopwatch stopWatch = new Stopwatch();

        // last registers refreshed
        List<WelroBex.Register> registersToRefresh = new List<Register>();
        /// <summary>
        /// registersToRefresh gathers pending refreshes during a pass in block mode.
        /// refreshedRegisters collects every register touched in the pass. Both lists are cleared
        /// when the pass ends.
        /// </summary>
        List<WelroBex.Register> refreshedRegisters = new List<Register>();
        /// <summary>
        /// The same list instance is cleared and refilled from the background thread at the end of
        /// each pass.
        /// </summary>
        public List<WelroBex.Register> LastRefreshedRegisters { get; private set; } = new();

        /// <summary>
        /// Name of the last register whose download write failed. This class never clears it.
        /// </summary>
        public string registerInError = "";

        // when the correct refresh was done
        DateTime? correctRefresh = null;
        /// <summary>
        /// Measured from connectionBegin, which SetBackComToRun sets. Before the first call the
        /// result is huge because connectionBegin is DateTime.MinValue.
        /// </summary>
        public TimeSpan ConnectingDuration => DateTime.Now - connectionBegin;
        /// <summary>
        /// Time since the last successful read or write. It is zero while correctRefresh is null,
        /// which every STOP iteration sets.
        /// </summary>
        public TimeSpan LastRefreshDuration => correctRefresh == null ? TimeSpan.Zero : (DateTime.Now - (DateTime)correctRefresh);
        DateTime connectionBegin = DateTime.MinValue;

        /// <summary>
        /// Set to true each time RICHIESTA_RUN connects successfully, and set to false after a
        /// failed block read, which switches RUN to reading one register at a time.
        /// </summary>
        private bool USE_BLOCK_READ = true;

        /// <summary>
        /// The NO_REQUEST assignments are overwritten straight away, so the thread starts in STOP
        /// and idles until a run or reset request arrives.
        /// </summary>
        public BackgroundCom()
        {
            ActualStatus = StatoScansione.NO_REQUEST;
            RequestStatus = StatoScansione.NO_REQUEST;
            ActualStatus = StatoScansione.STOP;
            RequestStatus = StatoScansione.STOP;

            comunicationThread = new Thread(BackgroundThread);
            // As a background thread it does not keep the process alive on exit.
            comunicationThread.IsBackground = true;
            comunicationThread.Start();
        }

        /// <summary>
        /// Toggles once per completed pass over all registers. STOP forces it to false.
        /// </summary>
        public bool HeartBeat { get; private set; }
        public string? LastRegisterRead { get; private set; }
        /// <summary>
        /// ErroreLettura and ErroreScrittura latch to true on any failure and are cleared only when
        /// RICHIESTA_RUN connects successfully.
        /// </summary>
        public bool ErroreLettura { get; private set; }
        public bool ErroreScrittura { get; private set; }

        /// <summary>
        /// Both events are raised on the background thread with a null sender.
        /// </summary>
        public event EventHandler Connected;
        public event EventHandler Disconnected;

        /// <summary>
        /// Sets the end flag and spins without sleeping until the thread is no longer alive. The
        /// thread checks the flag only at the top of its loop, so the wait can last a full
        /// iteration, such as the 100 ms sleep in STOP or a pending Modbus call.
        /// </summary>
        public void KillBackgroundThread()
        {
            EndComunicationThread = true;
            bool esciRitardato = false;

            do
            {
                if (comunicationThread != null)
                {
                    if (!comunicationThread.IsAlive)
                        esciRitardato = true;
                }
                else
                    esciRitardato = true;
            } while (!esciRitardato);
        }

        /// <summary>
        /// Sorts the registers by Modbus address, splits them into blocks and reads each block with
        /// one ReadMemory call. It returns false on empty input or when any block read returns
        /// null. Blocks that were read successfully still update their registers even when another
        /// block fails.
        /// </summary>
        bool ContigousBlockRead(List<Register> allRegs)
        {

            bool errorInCom = false;
            // In INTEL order the low word of a 32-bit value sits at the lower address.
            bool intelMotorolaFormat = ProgramData.ComandiComunicazione.GetIntelMotorolaFormat() == Mode32Bit.INTEL;

            /*order registers for online value*/
            var orderedRegisters = allRegs.OrderBy(r => r.Online.IdMbAddr);
            if (!orderedRegisters.Any())
                return false;

            int contigouosBlockCount = 0;
            Dictionary<int, List<WelroBex.Register>> contigouosBlock = new Dictionary<int, List<WelroBex.Register>>();

            // firstContigousAdd is the start address of the current block, and
            // lastContigousRegisterAdd is the exclusive end of the words covered so far.
            int firstContigousAdd = orderedRegisters.First().Online.IdMbAddr;
            int lastContigousRegisterAdd = firstContigousAdd;

            foreach (var regToRead in orderedRegisters)
            {
                var localTotalBlockSize = regToRead.Online.IdMbAddr - firstContigousAdd;
                var localContBlockSize = lastContigousRegisterAdd - firstContigousAdd;
                // A new block starts when a register begins more than 12 words past the block
                // start or the covered extent already exceeds 16. Example with 16-bit registers at
                // 100, 105 and 113: 100 opens block 0, 105 joins it (offset 5, end 106), and 113
                // opens block 1 because its offset of 13 is over 12.
                if (contigouosBlock.Count == 0 || localTotalBlockSize > 12 || localContBlockSize > 16)
                {
                    firstContigousAdd = lastContigousRegisterAdd = regToRead.Online.IdMbAddr;
                    contigouosBlock.Add(contigouosBlockCount, new List<WelroBex.Register>());
                    contigouosBlockCount++;
                }
                else
                {
                    // A 32-bit register occupies two words, so the covered end moves one further.
                    lastContigousRegisterAdd = regToRead.Online.IdMbAddr + 1;
                    if (regToRead.FormatoDato == Register.EnumDataType.UInt32 || regToRead.FormatoDato == Register.EnumDataType.Int32)
                        lastContigousRegisterAdd += 1;
                }
                // The register goes into the block created most recently.
                contigouosBlock.Last().Value.Add(regToRead);
            }

            foreach (var blocco in contigouosBlock)
            {
                var firstReg = blocco.Value.FirstOrDefault();
                var lastReg = blocco.Value.LastOrDefault();
                if (firstReg == null || lastReg == null)
                    return false;
                int firstContigousRegisterAdd = firstReg.Online.IdMbAddr;
                int lastContigousRegisterAddEx = lastReg.Online.IdMbAddr + 1;
                if (lastReg.FormatoDato == Register.EnumDataType.UInt32 || lastReg.FormatoDato == Register.EnumDataType.Int32)
                    lastContigousRegisterAddEx += 1;
                // The block spans from the first register's address to the end of the last
                // register. Example: first register at 100 and an Int32 at 105 gives an end of
                // 107, so 7 words are read.
                ushort totalContigousRegisterSize = (ushort)(lastContigousRegisterAddEx - firstContigousRegisterAdd);
                short[] ret = ProgramData.ComandiComunicazione.ReadMemory((ushort)firstContigousRegisterAdd, totalContigousRegisterSize);
                // A null result marks the block as failed but the loop continues with the other
                // blocks.
                if (ret == null)
                    errorInCom = true;
                else
                    for (int c = 0; c < blocco.Value.Count; c++)
                    {
                        var reg = blocco.Value[c];

                        LastRegisterRead = reg.Name;
                        var result = default(decimal);
                        // Offset of this register's first word within the returned block.
                        var low16Index = reg.Online.IdMbAddr - firstContigousRegisterAdd;
                        switch (reg.FormatoDato)
                        {
                            case Register.EnumDataType.Int16: result = ret[low16Index]; break;
                            // The cast reinterprets the raw word as unsigned, so -1 becomes 65535.
                            case Register.EnumDataType.UInt16: result = (ushort)ret[low16Index]; break;
                            case Register.EnumDataType.Int32:
                                // Example with ret[i]=0x0001 and ret[i+1]=0x0002: INTEL gives
                                // 0x00020001 and the other order gives 0x00010002. Masking the low
                                // word with 0xFFFF stops sign extension from corrupting the high
                                // half.
                                if(intelMotorolaFormat)
                                    result = (ret[low16Index + 1] << 16) | (ret[low16Index] & 0xFFFF);
                                else
                                    result = (ret[low16Index + 0] << 16) | (ret[low16Index + 1] & 0xFFFF);
                                break;
                            case Register.EnumDataType.UInt32:
                                // Assembles the two words as bytes so the result is unsigned. The
                                // word order follows the same INTEL rule as Int32.
                                var bytes0 = BitConverter.GetBytes(ret[low16Index]);
                                var bytes1 = BitConverter.GetBytes(ret[low16Index + 1]);
                                if(intelMotorolaFormat)
                                    result = BitConverter.ToUInt32(new byte[] { bytes0[0], bytes0[1], bytes1[0], bytes1[1] });
                                else
                                    result = BitConverter.ToUInt32(new byte[] { bytes1[0], bytes1[1], bytes0[0], bytes0[1] });
                                break;
                        }
                        // Scales the raw value by 10^Decimals. For example, raw 1234 with Decimals
                        // 2 becomes 12.34.
                        reg.Online.Value = (decimal)result / (int)Math.Pow(10, reg.Decimals);

                        reg.Online.RefreshRequest = false;
                        refreshedRegisters.Add(reg);

                        // Only a successful block read marks the link as having been connected.
                        wasConnected = true;
                    }
            }

            return !errorInCom;
        }

        // queste procedure vengono eseguite nel thread parallelo per mantenere aggiornati i registri in real-time
        private void BackgroundThread()
        {
            // Each iteration handles exactly one state. The end flag is checked only here.
            while (!EndComunicationThread)
            {
                switch (ActualStatus)
                {
                    // STOP accepts only RICHIESTA_RUN or RESET. Any other request stays in
                    // RequestStatus until it is overwritten. Polling happens every 100 ms.
                    case StatoScansione.STOP:
                        HeartBeat = false;
                        isConnecting = false;
                        wasConnected = false;
                        if (RequestStatus == StatoScansione.RICHIESTA_RUN)
                        {
                            ActualStatus = StatoScansione.RICHIESTA_RUN;
                            RequestStatus = StatoScansione.NO_REQUEST;
                        }
                        else if (RequestStatus == StatoScansione.RESET)
                        {
                            ActualStatus = StatoScansione.RESET;
                            RequestStatus = StatoScansione.NO_REQUEST;
                        }
                        correctRefresh = null;
                        Thread.Sleep(100);
                        break;
                    // Resets the pass pointer and the statistics, then polls the connection every
                    // 100 ms until it connects or a stop is requested.
                    case StatoScansione.RICHIESTA_RUN:
                        RegisterPointer = 0;
                        isConnecting = true;
                        wasConnected = false;
                        AvarageRefreshCount = 0;
                        AvarageRefreshTime = 0;
                        LastRefreshStat.Clear();
                        if (((ModBus)ProgramData.ComandiComunicazione).CheckConnected())
                        {
                            correctRefresh = DateTime.Now;
                            ActualStatus = StatoScansione.RUN;
                            RequestStatus = StatoScansione.NO_REQUEST;
                            ErroreLettura = false;
                            ErroreScrittura = false;
                            USE_BLOCK_READ = true;
                        }
                        else
                        {
                            if (RequestStatus == StatoScansione.RICHIESTA_STOP)
                            {
                                ActualStatus = StatoScansione.RICHIESTA_STOP;
                                RequestStatus = StatoScansione.NO_REQUEST;
                            }
                            Thread.Sleep(100);
                        }
                        break;
                    // Each RUN iteration handles at most one register, the one at RegisterPointer.
                    case StatoScansione.RUN:

                        var currentDrive = ProgramData.Progetto.GetDriveSelected();
                        var currentAxis = ProgramData.Progetto.GetAxisSelected();

                        // With no drive or axis selected, RUN idles but still honours a stop
                        // request.
                        if (currentDrive == null || currentAxis == null)
                        {
                            if (RequestStatus == StatoScansione.RICHIESTA_STOP)
                            {
                                ActualStatus = StatoScansione.RICHIESTA_STOP;
                                RequestStatus = StatoScansione.NO_REQUEST;
                            }
                            Thread.Sleep(100);
                            break;
                        }

                        // Connected is raised once, when a connection attempt has finished and the
                        // link is up.
                        if (isConnecting && !ProgramData.ComandiComunicazione.IsConnecting())
                        {
                            isConnecting = false;
                            if (((ModBus)ProgramData.ComandiComunicazione).CheckConnected())
                                Connected?.Invoke(null, EventArgs.Empty);
                        }

                        if (((ModBus)ProgramData.ComandiComunicazione).CheckConnected())
                        {
                            var allReg = currentAxis.GetAllRegisters();

                            if (RegisterPointer < allReg.Count)
                            {
                                var currentReg = allReg[RegisterPointer];
                                // Until FirmwareVersionHEX is known (nonzero), every register
                                // except Rswrev is skipped, although the pointer still advances.
                                if (currentReg.Name == "Rswrev" || currentDrive.FirmwareVersionHEX != 0)  // skip until firmware version is known
                                {
                                    //temporary, disable multiwrite for slaves
                                    if (currentReg.MasterOnly && currentAxis.SlaveAddress > 1 && currentAxis.SlaveAddress != 125)
                                    {
                                        // MasterOnly registers on slave addresses above 1, other
                                        // than 125, have every request cleared and both values
                                        // zeroed.
                                        currentReg.Online.UploadRequest = false;
                                        currentReg.Online.RefreshRequest = false;
                                        currentReg.Online.CompareRequest = false;
                                        currentReg.Online.Value = (decimal)0;
                                        currentReg.Offline.DownloadRequest = false;
                                        currentReg.Offline.Value = (decimal)0;
                                    }
                                    //Disable Read-Write selected registers not present in the firmware
                                    if (!currentReg.FirmwareSupport.Include(currentDrive.FirmwareVersionHEX))
                                    {
                                        // Registers not supported by the drive firmware lose their
                                        // pending requests but keep their values.
                                        currentReg.Online.UploadRequest = false;
                                        currentReg.Online.RefreshRequest = false;
                                        currentReg.Online.CompareRequest = false;
                                        currentReg.Offline.DownloadRequest = false;
                                    }

                                    if (currentReg.Name == "Rswrev" || currentReg.Name == "Rindtype")
                                    {
                                        // Rswrev and Rindtype are refreshed on every pass. This
                                        // runs after the checks above, so it overrides them for
                                        // these two registers.
                                        currentReg.Online.RefreshRequest = true;
                                    }

                                    if (currentReg.IsRefreshPending())
                                    {
                                        if (USE_BLOCK_READ)
                                        {
                                            // In block mode the read is deferred to the end of the
                                            // pass.
                                            registersToRefresh.Add(currentReg);
                                        }
                                        else
                                        {
                                            // A failed single read still clears the request, so
                                            // the register is not retried until something asks for
                                            // it again.
                                            if (ProgramData.ComandiComunicazione.ReadRegisterOnline(currentReg))
                                            {
                                                currentReg.Online.RefreshRequest = false;
                                                LastRegisterRead = currentReg.Name;
                                                refreshedRegisters.Add(currentReg);
                                                correctRefresh = DateTime.Now;
                                            }
                                            else
                                            {
                                                ErroreLettura = true;
                                                currentReg.Online.RefreshRequest = false;
                                                ToolsGARDENIA.LoggerGardenia.Log.Error("Refresh per registro " + currentReg.Name);
                                            }
                                        }

                                    }

                                    if (currentReg.Name == "Rswrev")
                                    {
                                        // In block mode the queued read has not happened yet, so
                                        // this value comes from a previous pass. In single-read
                                        // mode it was just read.
                                        int current_fw = (int)currentReg.Online.Value;
                                        // last_fw is seeded from the drive's known version. A
                                        // later nonzero value that differs from it sets
                                        // FirmwareChanged.
                                        if (last_fw == 0)
                                        {
                                            last_fw = currentDrive.FirmwareVersionHEX;
                                        }
                                        if (current_fw != 0 && current_fw != last_fw)
                                        {
                                            currentDrive.FirmwareChanged = true;
                                            last_fw = current_fw;
                                        }
                                        // The high byte is compared with the preset major version.
                                        // For example, 0x0612 with major 6 sets 0x612, while
                                        // 0x0312 with major 3 is raised to 0x500.
                                        if (current_fw >> 8 == (ushort)currentDrive.PresetDrive.FirmwareMajorVersion)
                                        {
                                            currentDrive.FirmwareVersionHEX = (ushort)Math.Max(0x500, current_fw);
                                        }
                                    }

                                    // Read-only registers never take part in compare.
                                    if (currentReg.AccessoDato == Register.EnumDataPermission.R)
                                    {
                                        currentReg.Online.CompareRequest = false;
                                    }

                                    // Compare takes priority over upload, and upload over
                                    // download, so one register serves at most one of these per
                                    // pass. The register counts as touched even if the read or
                                    // write fails.
                                    if (currentReg.IsComparePending())
                                    {
                                        refreshedRegisters.Add(currentReg);
                                        if (ProgramData.ComandiComunicazione.ReadRegisterOnline(currentReg))
                                        {
                                            currentReg.Online.CompareRequest = false;
                                            LastRegisterRead = currentReg.Name;
                                            correctRefresh = DateTime.Now;
                                        }
                                        else
                                        {
                                            ErroreLettura = true;
                                            currentReg.Online.CompareRequest = false;
                                            ToolsGARDENIA.LoggerGardenia.Log.Error("Compare per registro " + currentReg.Name);
                                        }
                                    }
                                    else if (currentReg.IsUploadPending())
                                    {
                                        refreshedRegisters.Add(currentReg);
                                        if (ProgramData.ComandiComunicazione.ReadRegisterOnline(currentReg))
                                        {
                                            // IsModified compares the string forms of the old
                                            // offline value and the newly read online value,
                                            // before the offline copy is overwritten.
                                            currentReg.Offline.IsModified = currentReg.Offline.Value.ToString() != currentReg.Online.Value.ToString();
                                            currentReg.Offline.Value = currentReg.Online.Value;
                                            currentReg.Online.UploadRequest = false;
                                            LastRegisterRead = currentReg.Name;
                                            correctRefresh = DateTime.Now;
                                        }
                                        else
                                        {
                                            ErroreLettura = true;
                                            currentReg.Online.UploadRequest = false;
                                            ToolsGARDENIA.LoggerGardenia.Log.Error("Upload per registro " + currentReg.Name);
                                        }
                                    }
                                    else if (currentReg.IsDownloadPending())
                                    {
                                        refreshedRegisters.Add(currentReg);
                                        // Download sends the offline value to the drive.
                                        if (ProgramData.ComandiComunicazione.WriteRegisterOnline(currentReg, currentReg.Offline.Value))
                                        {
                                            currentReg.Offline.DownloadRequest = false;
                                            LastRegisterRead = currentReg.Name;
                                            correctRefresh = DateTime.Now;
                                        }
                                        else
                                        {
                                            ErroreScrittura = true;
                                            currentReg.Offline.DownloadRequest = false;
                                            registerInError = currentReg.Name;
                                            ToolsGARDENIA.LoggerGardenia.Log.Error("Dowload per registro " + currentReg.Name);
                                        }
                                    }

                                }
                                RegisterPointer++;
                            }
                            else
                            {
                                // End of a pass over all registers.
                                HeartBeat = !HeartBeat;
                                RegisterPointer = 0;
                                

                                // The block read runs only when no register has an upload,
                                // download or compare pending. Otherwise the queue is discarded
                                // below and RefreshRequest stays set, so those registers are
                                // queued again on a later pass.
                                if (!allReg.Where(r => r.IsUploadPending() || r.IsDownloadPending() || r.IsComparePending()).Any() && registersToRefresh.Count > 0)
                                {
                                    if (ContigousBlockRead(registersToRefresh))
                                    {
                                        foreach (var reg in registersToRefresh)
                                            currentAxis.GetRegister(reg.Name).Online.RefreshRequest = false;
                                    }
                                    else
                                    {
                                        // After a failure, RUN reads registers one at a time until
                                        // the next successful RICHIESTA_RUN.
                                        USE_BLOCK_READ = false;
                                        ErroreLettura = true;
                                        ToolsGARDENIA.LoggerGardenia.Log.Error("Error in optimized block read!");
                                    }
                                }
                                // Because ErroreLettura latches, after any read failure this stamp
                                // stops updating, and only the individual success paths keep
                                // updating correctRefresh.
                                if (!ErroreLettura)
                                {
                                    correctRefresh = DateTime.Now;
                                }
                                //Calcola la velocità del loop di refresh
                                LastRefreshStat.Enqueue((stopWatch.ElapsedMilliseconds, refreshedRegisters.Count));
                                // Example: times of 40, 50, 60, 50 and 50 ms average to 50, and
                                // then the oldest entry leaves the queue.
                                if (LastRefreshStat.Count > 4)
                                {
                                    AvarageRefreshTime = (long)LastRefreshStat.Average(x => x.Time);
                                    AvarageRefreshCount = (int)LastRefreshStat.Average(x => x.Count);
                                    LastRefreshStat.Dequeue();
                                }

                                LastRefreshedRegisters.Clear();
                                LastRefreshedRegisters.AddRange(refreshedRegisters);
                                refreshedRegisters.Clear();
                                registersToRefresh.Clear();
                                // Restarting before the 20 ms sleep means each measured pass
                                // includes that sleep.
                                stopWatch.Restart();
                                Thread.Sleep(20);
                            }
                        }
                        else  /*what to do if no connection*/
                        {
                            // A lost connection raises Disconnected only after a previous
                            // successful block read.
                            if (wasConnected)
                                Disconnected?.Invoke(null, EventArgs.Empty);

                            // The thread requests its own stop, which the check below handles
                            // immediately, so a dropped link ends in STOP and does not reconnect
                            // on its own.
                            RequestStatus = StatoScansione.RICHIESTA_STOP;
                        }

                        if (RequestStatus == StatoScansione.RICHIESTA_STOP)
                        {
                            ActualStatus = StatoScansione.RICHIESTA_STOP;
                            RequestStatus = StatoScansione.NO_REQUEST;
                        }

                        break;
                    // Takes one step to STOP and discards any request made in the meantime.
                    case StatoScansione.RICHIESTA_STOP:
                        wasConnected = false;
                        ActualStatus = StatoScansione.STOP;
                        RequestStatus = StatoScansione.NO_REQUEST;
                        break;
                    // Clears the connection state and passes through NO_REQUEST, which the default
                    // branch turns into STOP.
                    case StatoScansione.RESET:
                        isConnecting = false;
                        wasConnected = false;
                        RegisterPointer = 0;
                        RequestStatus = StatoScansione.STOP;
                        ActualStatus = StatoScansione.NO_REQUEST;
                        break;
                    default:
                        RegisterPointer = 0;
                        ActualStatus = StatoScansione.STOP;
                        RequestStatus = StatoScansione.NO_REQUEST;

                        break;
                }
            }
            // After the loop ends, GetStatusScansione reports STOP.
            ActualStatus = StatoScansione.STOP;
            RequestStatus = StatoScansione.NO_REQUEST;
        }

        /// <summary>
        /// Only records the request. The background thread acts on it on a later iteration, and a
        /// request the current state ignores waits until it is overwritten.
        /// </summary>
        public void SetStatusScansione(StatoScansione stato)
        {
            RequestStatus = stato;
        }

        public StatoScansione GetStatusScansione()
        {
            return ActualStatus;
        }

        /// <summary>
        /// Also timestamps the start that ConnectingDuration measures from.
        /// </summary>
        public void SetBackComToRun()
        {
            SetStatusScansione(StatoScansione.RICHIESTA_RUN);
            connectionBegin = DateTime.Now;
        }

        public void SetBackComToStop()
        {
            SetStatusScansione(StatoScansione.RICHIESTA_STOP);
        }

        public bool IsUsingBlockRead()
        {
            return USE_BLOCK_READ;
        }
    }
}
