/*
 * Carries register and memory traffic to a connected drive over the inherited Modbus word and
 * block calls, and builds larger operations on top of it: EEPROM saves, program and variable
 * transfer, running, stopping and resetting axes, Profinet name access and device identification.
 * Register values are scaled by 10^Decimals on the way out and back in, and bulk memory moves in
 * blocks of at most 16 words. Many operations address registers by name on whichever axis
 * ProgramData has selected. So the multi-axis loops call ProgramData.Connetti for each axis and
 * afterwards reconnect the axis that was selected before. Several steps raise the shared Timeout
 * for a while and then set it back to ModBus.TimeoutDefault.
 */
using FastColoredTextBoxNS;
using Microsoft.Win32;
using EvlaRo;
using EvlaRo.Programmazione;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EvlaRo
{
    public class ComandiComunicazione : ModBusGARDENIA.ModBusComandi
    {
        /// <summary>
        /// Largest number of 16-bit words sent in one block read or write. ReadMemory and
        /// WriteMemory split longer transfers into blocks of this size, so 40 words go as 16, 16
        /// and 8.
        /// </summary>
        private const int MAX_WORD_CONTIGUOS_READ_WRITE = 16;

        /// <summary>
        /// Command codes that SaveEEPROM writes into Rloadsav. Members without an explicit value
        /// take the previous value plus one, so SaveVariables is 130, SaveTasks is 131 and
        /// SaveOffsetCurrentSensor is 137.
        /// </summary>
        public enum EnumEEPROMSave { SaveRegisters = 129, SaveVariables, SaveTasks, SaveHwRevSerial = 136, SaveOffsetCurrentSensor, SaveMACAddress = 140, SaveAmplificationCurrent = 144, SaveTriggerLevelDigitalIn = 145, SaveRPWMMode = 145 }

        #region Register

        /// <summary>
        /// Clamps the value, updates the cached online value and its modified flag, converts the
        /// value to a scaled integer of the register's data format and writes one 16-bit or 32-bit
        /// register. A failed write, or a data format outside the four handled cases, returns false
        /// and logs the error state.
        /// </summary>
        public bool WriteRegisterOnline(WelroBex.Register reg, decimal newValue)
        {
            ushort rdErrorCode = 0;
            bool res = false;

            //Controlli
            newValue = Math.Clamp(newValue, reg.ValoreMinimo, reg.ValoreMassimo);

            reg.Online.IsModified = newValue != reg.Online.Value;
            reg.Online.Value = newValue;

            // The device holds fixed-point integers. With Decimals = 2, 12.345 becomes 1234.5
            // here, and the integer casts below drop the fraction, so 1234 is sent.
            decimal valueForDevice = (newValue * (int)Math.Pow(10, reg.Decimals));

            //Scrivo il registro
            switch (reg.FormatoDato)
            {
                case WelroBex.Register.EnumDataType.Unsigned16Bit:
                    {
                        byte[] d = BitConverter.GetBytes((ushort)valueForDevice);
                        // Reassembling the little-endian bytes keeps the unsigned bit pattern
                        // while fitting the signed parameter. For example, 40000 (0x9C40) is
                        // passed as the short -25536, which carries the same 16 bits.
                        short newValueReversed = (short)(d[1] << 8 | d[0]);
                        res = Drive_Write_Reg16(reg.Online.IdMbAddr, newValueReversed, ref rdErrorCode);
                    }
                    break;
                case WelroBex.Register.EnumDataType.Signed16Bit:
                    {
                        short newValueReversed = (short)valueForDevice;
                        res = Drive_Write_Reg16(reg.Online.IdMbAddr, newValueReversed, ref rdErrorCode);
                    }
                    break;
                case WelroBex.Register.EnumDataType.Unsigned32Bit:
                    {
                        byte[] d = BitConverter.GetBytes((uint)valueForDevice);
                        // The same reinterpretation for 32 bits: 3,000,000,000 is passed as an int
                        // with the bit pattern 0xB2D05E00.
                        int newValueReversed = d[3] << 24 | d[2] << 16 | d[1] << 8 | d[0];
                        res = Drive_Write_Reg32(reg.Online.IdMbAddr, newValueReversed, ref rdErrorCode);
                    }
                    break;
                case WelroBex.Register.EnumDataType.Signed32Bit:
                    {
                        int newValueReversed = (int)valueForDevice;
                        res = Drive_Write_Reg32(reg.Online.IdMbAddr, newValueReversed, ref rdErrorCode);
                    }
                    break;
            }

            //Gestisco gli errori
            if (!res)
            {
                var err = GetErrorState();
                ToolsGARDENIA.LoggerGardenia.Log.Error("Errore scrittura registro:" + reg + "\r\n" + err.ToString());
            }

            return res;
        }

        /// <summary>
        /// Looks the register up by name on the currently selected axis. With no axis selected,
        /// nothing is sent and the result is false.
        /// </summary>
        public bool WriteRegisterOnline(string regName, decimal value)
        {
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                var reg = axis.GetRegister(regName);
                return WriteRegisterOnline(reg, value);
            }
            return false;
        }

        /// <summary>
        /// Reads one register in its data format and stores the result, divided by 10^Decimals, in
        /// Online.Value. RdErrorCode becomes 0 on success and -1 on failure. A failed read stores 0
        /// as the value. A data format outside the four cases returns false, stores 0 and leaves
        /// RdErrorCode unchanged.
        /// </summary>
        public bool ReadRegisterOnline(WelroBex.Register regDescr)
        {
            bool res = false;
            Int16 rd16 = 0;
            Int32 rd32 = 0;
            ushort rdErrorCode = 0;
            decimal valueForSoftware = 0;
            switch (regDescr.FormatoDato)
            {
                case WelroBex.Register.EnumDataType.Signed16Bit:
                    res = Drive_Read_Reg16(regDescr.Online.IdMbAddr, ref rd16, ref rdErrorCode);
                    if (res)
                    {
                        valueForSoftware = rd16;
                        regDescr.Online.RdErrorCode = 0;
                    }
                    else
                    {
                        valueForSoftware = 0;
                        regDescr.Online.RdErrorCode = -1;
                    }
                    break;
                case WelroBex.Register.EnumDataType.Unsigned16Bit:
                    res = Drive_Read_Reg16(regDescr.Online.IdMbAddr, ref rd16, ref rdErrorCode);
                    if (res)
                    {
                        // The word arrives as a signed short, and casting it to ushort restores
                        // the unsigned reading, so -25536 becomes 40000.
                        valueForSoftware = (ushort)rd16;
                        regDescr.Online.RdErrorCode = 0;
                    }
                    else
                    {
                        valueForSoftware = 0;
                        regDescr.Online.RdErrorCode = -1;
                    }
                    break;
                case WelroBex.Register.EnumDataType.Signed32Bit:
                    res = Drive_Read_Reg32(regDescr.Online.IdMbAddr, ref rd32, ref rdErrorCode);
                    if (res)
                    {
                        valueForSoftware = rd32;
                        regDescr.Online.RdErrorCode = 0;
                    }
                    else
                    {
                        valueForSoftware = 0;
                        regDescr.Online.RdErrorCode = -1;
                    }
                    break;
                case WelroBex.Register.EnumDataType.Unsigned32Bit:
                    res = Drive_Read_Reg32(regDescr.Online.IdMbAddr, ref rd32, ref rdErrorCode);
                    if (res)
                    {
                        // In the same way, an int of -1 becomes 4,294,967,295 for an unsigned
                        // 32-bit register.
                        valueForSoftware = (uint)rd32;
                        regDescr.Online.RdErrorCode = 0;
                    }
                    else
                    {
                        valueForSoftware = 0;
                        regDescr.Online.RdErrorCode = -1;
                    }
                    break;
            }

            // Scales back to the user's units: a raw 1234 with Decimals = 2 is stored as 12.34.
            regDescr.Online.Value = (valueForSoftware / ((int)Math.Pow(10, regDescr.Decimals)));
            return res;
        }

        /// <summary>
        /// Asks the device to store a group of data in EEPROM and waits for it to finish. Rloadsav
        /// is set to 0 and then to the save code, and only the second write decides whether to
        /// wait. After a one-second pause, Reepsts is polled every 100 ms for up to 3 s until bits
        /// 3, 5, 7, 9 and 11 are all clear. A null axis returns false without touching the timeout.
        /// </summary>
        public bool SaveEEPROM(WelroBex.Axis axis, EnumEEPROMSave saveType)
        {
            bool res = false;

            if (axis != null)
            {
                // A longer timeout covers the slower EEPROM commands. It is set back to the
                // default at the end of this block, whether or not the save succeeded.
                ProgramData.ComandiComunicazione.Timeout = 3000; // 3s

                var Rloadsav = axis.GetRegister("Rloadsav");

                //Ritardo per dare il tempo se ci sono stati comandi non finiti di eseguire
                WriteRegisterOnline(Rloadsav, 0);
                var writeOk = WriteRegisterOnline(Rloadsav, (int)saveType);

                Thread.Sleep(1000);
                if (writeOk)
                {
                    var timeoutTime = DateTime.Now.AddSeconds(3);
                    while (DateTime.Now < timeoutTime)
                    {
                        var reepsts = axis.ReadRegisterOnlineSYNC("Reepsts");
                        // A failed read counts as 0, which has no busy bit set and so ends the
                        // wait as a success.
                        var valReepsts = reepsts ?? 0;
                        var fEepromVariablesBusyFlag = ToolsGARDENIA.Tools.GetBit(valReepsts, 3);
                        var fEepromMotorBusyFlag = ToolsGARDENIA.Tools.GetBit(valReepsts, 5);
                        var fEepromDioBusyFlag = ToolsGARDENIA.Tools.GetBit(valReepsts, 7);
                        var fEepromStedBusyFlag = ToolsGARDENIA.Tools.GetBit(valReepsts, 9);
                        var fEepromComBusyFlag = ToolsGARDENIA.Tools.GetBit(valReepsts, 11);
                        // The save counts as done only when none of the five busy flags is set.
                        // For example, Reepsts = 0x0028 has bits 3 and 5 set and keeps the loop
                        // waiting.
                        bool eepbusy = fEepromVariablesBusyFlag || fEepromMotorBusyFlag || fEepromDioBusyFlag || fEepromStedBusyFlag || fEepromComBusyFlag;

                        if (!eepbusy)
                        {
                            res = true;
                            break;
                        }
                        Thread.Sleep(100);
                    }
                }

                ProgramData.ComandiComunicazione.Timeout = ModBusGARDENIA.ModBus.TimeoutDefault;
            }

            return res;
        }

        /// <summary>
        /// Writes 1 to Rprgcmd, then polls bit 7 of Reepsts every 100 ms for up to 3 s. Once that
        /// bit is clear, the variables are saved as well through SaveEEPROM, and the result is true
        /// only if that save also succeeds. Running out of time or a failed command write gives
        /// false and logs an error.
        /// </summary>
        public bool SaveProgramInEEPROM(WelroBex.Axis axis)
        {
            bool res = false;

            if (axis != null)
            {
                ProgramData.ComandiComunicazione.Timeout = 3000; // 3s

                var Rprgcmd = axis.GetRegister("Rprgcmd");

                //Ritardo per dare il tempo se ci sono stati comandi non finiti di eseguire
                var writeOk = WriteRegisterOnline(Rprgcmd, 1);

                Thread.Sleep(100);
                if (writeOk)
                {
                    var timeoutTime = DateTime.Now.AddSeconds(3);
                    while (DateTime.Now < timeoutTime)
                    {
                        var reepsts = axis.ReadRegisterOnlineSYNC("Reepsts");

                        var fEepromProgramBusyFlag = ToolsGARDENIA.Tools.GetBit(reepsts ?? 0, 7);

                        if (!fEepromProgramBusyFlag)
                        {
                            res = true;
                            // SaveEEPROM sets and resets the shared timeout itself, so the default
                            // timeout is already back in place after this call.
                            if (SaveEEPROM(axis, EnumEEPROMSave.SaveVariables))
                                break;
                            else
                            {
                                res = false;
                                break;
                            }
                        }
                        Thread.Sleep(100);
                    }
                }

                ProgramData.ComandiComunicazione.Timeout = ModBusGARDENIA.ModBus.TimeoutDefault;
            }

            if (!res)
                ToolsGARDENIA.LoggerGardenia.Log.Error("Error SaveProg");

            return res;
        }

        public bool SaveRegisterAndVariablesInEEPROM(WelroBex.Axis axis)
        {
            // Both saves are attempted in this order even if the first fails, and each failure is
            // logged on its own.
            bool res1 = SaveEEPROM(axis, EnumEEPROMSave.SaveRegisters);
            if (!res1)
                ToolsGARDENIA.LoggerGardenia.Log.Error("Error SaveRegisters");

            bool res2 = SaveEEPROM(axis, EnumEEPROMSave.SaveVariables);
            if (!res2)
                ToolsGARDENIA.LoggerGardenia.Log.Error("Error SaveVariables");

            return res1 && res2;
        }

        public bool SaveAllInEEPROM(WelroBex.Axis axis)
        {
            // The program save runs even if the register or variable save failed, and it saves the
            // variables a second time through SaveEEPROM.
            bool res1 = SaveRegisterAndVariablesInEEPROM(axis);
            bool res2 = SaveProgramInEEPROM(axis);
            return res1 && res2;
        }

        /// <summary>
        /// Writes 139 and then 149 to Rloadsav on the given axis, with 250 ms pauses and a 6 s
        /// timeout, then restores the default timeout. The second write is sent even if the first
        /// failed.
        /// </summary>
        public bool ApplyIpSettings(WelroBex.Drive drive, WelroBex.Axis axis)
        {
            ProgramData.ComandiComunicazione.Timeout = 6000; // 6s
            //Applico reset IP-Address
            bool applyOk1 = axis.WriteRegisterOnlineSYNC("Rloadsav", 139); //139=ResetIpAddress

            Thread.Sleep(250);
            //xEEP = EEP Boot
            bool applyOk2 = axis.WriteRegisterOnlineSYNC("Rloadsav", 149); //149=Reset //via software

            Thread.Sleep(250);
            ProgramData.ComandiComunicazione.Timeout = ModBusGARDENIA.ModBus.TimeoutDefault;

            return applyOk1 && applyOk2;
        }

        public short[] UploadVariables(Action<string, int> progressCallBack = null)
        {
            // Reads 256 words starting at the Modbus address of V1 on the selected axis. The
            // result is null if any block fails.
            ushort address = (ushort)ProgramData.Progetto.GetAxisSelected().GetRegister("V1").Online.IdMbAddr;
            return ReadMemory(address, 256, progressCallBack);
        }

        public bool DownloadVariables(short[] dataV, Action<string, int> progressCallBack = null)
        {
            // Code 133 is written to Rloadsav before any data. If the device rejects it, no
            // variable memory is written.
            if (!WriteRegisterOnline("Rloadsav", 133)) //133xV1R
                return false;

            ushort address = (ushort)ProgramData.Progetto.GetAxisSelected().GetRegister("V1").Online.IdMbAddr;
            // Wraps the caller's callback so that every progress report carries the fixed label
            // and only the percentage comes from WriteMemory.
            Action<string, int> cbk = (desc, perc) =>
                {
                    progressCallBack?.Invoke("VAR V1..128", perc);
                };
            return WriteMemory(address, dataV, cbk);
        }

        public WelroBex.RegisterValuesOnly[] UploadRegistersValues(Action<string, int> progressCallBack = null)
        {
            List<WelroBex.RegisterValuesOnly> regs = new List<WelroBex.RegisterValuesOnly>();

            var axis = ProgramData.Progetto.GetAxisSelected();
            // Takes only registers that are readable and marked for transfer. Variables, hidden
            // registers and write-only ones are left out, and the rest are read in ascending
            // Modbus address order.
            var driveRegisters = axis.GetAllRegisters().OrderBy(r => r.Online.IdMbAddr).Where(r => (r is not WelroBex.Variable) && r.Visibile && r.TransferRequired && r.AccessoDato != WelroBex.Register.EnumDataPermission.W);

            int i = 0;
            foreach (WelroBex.Register reg in driveRegisters)
            {
                // A failed read does not stop the upload. That register's value is then the 0 that
                // ReadRegisterOnline stored.
                ReadRegisterOnline(reg);
                regs.Add((WelroBex.RegisterValuesOnly)reg);

                if (progressCallBack != null)
                {
                    // The percentage is computed before the counter moves on, so with four
                    // registers the reports are 0, 25, 50 and 75.
                    var perc = (i * 100) / driveRegisters.Count();
                    i++;
                    progressCallBack.Invoke($"Register: {reg.Name} <- {reg.Online.Value}", perc);
                }
            }

            return regs.ToArray();
        }


        /// <summary>
        /// Writes each saved name and value to the selected axis, continuing past failures and
        /// logging each one. The result is false if any write failed. With no selected axis,
        /// nothing is written and the result is true.
        /// </summary>
        public bool DownloadRegistersValues(WelroBex.RegisterValuesOnly[] regsToWrite, Action<string, int> progressCallBack = null)
        {
            int i = 0;

            bool error = false;
            var axis = ProgramData.Progetto.GetAxisSelected();
            if (axis != null)
            {
                foreach (var reg in regsToWrite)
                {
                    if (!axis.WriteRegisterOnlineSYNC(reg.Name, reg.Value))
                    {
                        error = true;
                        ToolsGARDENIA.LoggerGardenia.Log.Error($"Clone restore: DownloadRegistersValues: {reg.Name} -> {reg.Value}");
                    }
                    if (progressCallBack != null)
                    {
                        var perc = (i * 100) / regsToWrite.Count();
                        i++;
                        progressCallBack.Invoke($"Register: {reg.Name} -> {reg.Value}", perc);
                    }
                }
            }
            return !error;
        }

        public short[] UploadProgram(Action<string, int> progressCallBack = null)
        {
            var axis = ProgramData.Progetto.GetAxisSelected();
            // The start of program memory comes from Rprgusrprg, and its length in words comes
            // from a fresh read of Rprglen. A failed length read gives 0 words and an empty array.
            ushort address = (ushort)axis.GetRegister("Rprgusrprg").Online.IdMbAddr;

            var reg = axis.GetRegister("Rprglen");
            ReadRegisterOnline(reg);
            ushort len = (ushort)reg.Online.Value;
            return ReadMemory(address, len, progressCallBack);
        }

        /// <summary>
        /// Downloads a compiled program in a fixed order. The program must not be running
        /// (Rprgrunmode reads 0), and the device must accept command 131 on Rprgcmd and report 0 in
        /// Rprgcmdsts. Then the words are written, and finally their checksum goes to Rprgprgcks.
        /// Any failed step returns false at once.
        /// </summary>
        public bool DownloadProgram(short[] data, Action<string, int> progressCallBack = null)
        {
            var axis = ProgramData.Progetto.GetAxisSelected();

            decimal? readSts = axis.ReadRegisterOnlineSYNC("Rprgrunmode");
            // For a nullable decimal, null != 0 is true, so a failed status read also stops the
            // download.
            if (readSts != 0)
                return false;

            //131xDP
            bool setDP = axis.WriteRegisterOnlineSYNC("Rprgcmd", 131);
            var rdsts = axis.ReadRegisterOnlineSYNC("Rprgcmdsts");
            if (!setDP || rdsts != 0)
                return false;

            ushort addrProgram = (ushort)axis.GetRegister("Rprgusrprg").Online.IdMbAddr;

            Action<string, int> cbk = (desc, perc) =>
            {
                progressCallBack?.Invoke("Program", perc);
            };
            if (!WriteMemory(addrProgram, data, cbk))
                return false;

            // The checksum is computed from exactly the words just written, so it has to follow
            // the memory write.
            ushort prgcheckSum = (ushort)Programmazione.Compiler.CalculateProgramCheckSum(data);
            //17xPRGC
            if (!WriteRegisterOnline("Rprgprgcks", prgcheckSum))
                return false;

            return true;
        }

        /// <summary>
        /// Reads len words in blocks of at most 16 from consecutive addresses and reports progress
        /// after each block. A failed block, or a nonzero low byte in the returned error code,
        /// makes the whole call return null and drops what was already read. A len of 0 gives an
        /// empty array.
        /// </summary>
        public short[]? ReadMemory(ushort address, ushort len, Action<string, int> progressCallBack = null)
        {
            List<short> res = new List<short>();

            ushort count = 0;
            while (count < len)
            {
                ushort pkt = 0;
                ushort rdErrorCode = 0;
                // pkt = maximum single transfer
                if ((len - count) > MAX_WORD_CONTIGUOS_READ_WRITE)
                    pkt = MAX_WORD_CONTIGUOS_READ_WRITE;
                else
                    pkt = (ushort)(len - count);

                short[] data = new short[pkt];
                // Each block starts count words past the base address. With len = 40 the blocks
                // start at address, address + 16 and address + 32, and they report 40, 80 and 100
                // percent.
                ushort address4Read = (ushort)(address + count);
                bool rdOk = Drive_Read_N_Reg16(address4Read, pkt, ref data, ref rdErrorCode);
                count += pkt;

                if (progressCallBack != null)
                    progressCallBack("Memory", (count * 100) / len);

                if ((rdErrorCode & 0x00ff) == 0 && rdOk)
                    foreach (var read in data)
                        res.Add(read);
                else
                    return null;
            }
            return res.ToArray();
        }

        /// <summary>
        /// Writes the array in blocks of at most 16 words to consecutive addresses. It stops at the
        /// first failed block or nonzero low error byte and returns false, with the earlier blocks
        /// already written. An empty array writes nothing and returns true.
        /// </summary>
        public bool WriteMemory(ushort address, short[] data, Action<string, int> progressCallBack = null)
        {
            int count = 0;
            while (count < data.Length)
            {
                ushort pkt = 0;
                ushort rdErrorCode = 0;
                // pkt = maximum single transfer
                if ((data.Length - count) > MAX_WORD_CONTIGUOS_READ_WRITE)
                    pkt = MAX_WORD_CONTIGUOS_READ_WRITE;
                else
                    pkt = (ushort)(data.Length - count);

                short[] out_data = new short[pkt];
                // Copies the next slice of up to 16 words. For 40 words the slices are elements
                // 0-15, 16-31 and 32-39.
                Array.Copy(data, count, out_data, 0, pkt);
                ushort address4Write = (ushort)(address + count);
                bool wrOk = Drive_Write_N_Reg16(address4Write, pkt, out_data, ref rdErrorCode);
                count += pkt;

                if (progressCallBack != null)
                    progressCallBack("Memory", (count * 100) / data.Length);

                if (((rdErrorCode & 0x00ff) != 0) || !wrOk)
                    return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Connects to each axis of the drive in turn and halts it, then reconnects the axis that
        /// was selected before if the loop left a different one selected.
        /// </summary>
        internal void HaltAllAxis(WelroBex.Drive drive)
        {
            var curAxis = ProgramData.Progetto.GetAxisSelected();
            foreach(var a in drive.Axes)
            {
                ProgramData.Connetti(drive, a);
                HaltAxis(a);
            }

            //Reimposto l'asse precedente
            if (curAxis != ProgramData.Progetto.GetAxisSelected())
                ProgramData.Connetti(drive, curAxis);

        }

        /// <summary>
        /// Clears flags, sets program mode 0, zeroes the program counter, sends the stop command
        /// and stops the field generator, in that order. The result of each write is ignored.
        /// </summary>
        internal void HaltAxis(WelroBex.Axis axis)
        {
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 4); //Clear all non clearable flags
            axis.WriteRegisterOnlineSYNC("Rprgrunmode", 0);
            axis.WriteRegisterOnlineSYNC("Rprgcnt", 0);
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 1); //Stop
            axis.WriteRegisterOnlineSYNC("Rfgcmd", 0); //Stop field gen.
        }

        internal void AbortAxis(WelroBex.Axis axis)
        {
            axis.WriteRegisterOnlineSYNC("Rcmdwr", 4); //Clear all non clearable flags
        }

        /// <summary>
        /// Controlla lo stop e/o spento degli assi connessi
        /// </summary>
        internal bool CheckAxisStopppedDisabled(WelroBex.Axis axis, bool checkProgramStop = true, bool checkMotorDisable = false)
        {
            // Returns true when RunBit_s0 is set in Rstsprg or, if checkMotorDisable is set, when
            // DriveOutputVoltageEnabledFlag_s0 is set in Rstsflg. A failed read counts as neither
            // bit being set. A null axis returns true.
            if (axis == null)
                return true;
            if (checkProgramStop)
            {
                var rStsPrg = axis.ReadRegisterOnlineSYNC("Rstsprg");
                if (rStsPrg != null && ToolsGARDENIA.Tools.GetBit((int)rStsPrg, WelroBex.Axis.BitStatoProgramma.RunBit_s0))
                    return true;
            }

            if (checkMotorDisable)
            {
                var rStsFlg = axis.ReadRegisterOnlineSYNC("Rstsflg");
                if (rStsFlg != null && ToolsGARDENIA.Tools.GetBit((int)rStsFlg, WelroBex.Axis.BitStatoFlag.DriveOutputVoltageEnabledFlag_s0))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Controlla se un asse è in movimento verificando lo stato (programma running/stop, stato motor)
        /// </summary>
        internal bool IsAnyAxisStopppedDisabled(WelroBex.Drive drive, bool checkStop = true, bool checkDisable = false)
        {
            // Stops at the first axis for which CheckAxisStopppedDisabled returns true. The
            // previous selection is restored on both the early exit and the normal exit.
            var curAxis = ProgramData.Progetto.GetAxisSelected();
            foreach (var a in drive.Axes)
            {
                ProgramData.Connetti(drive, a);
                if (CheckAxisStopppedDisabled(a, checkStop, checkDisable))
                {
                    //Reimposto l'asse precedente
                    if (curAxis != ProgramData.Progetto.GetAxisSelected())
                        ProgramData.Connetti(drive, curAxis);
                    return true;
                }
            }

            //Reimposto l'asse precedente
            if (curAxis != ProgramData.Progetto.GetAxisSelected())
                ProgramData.Connetti(drive, curAxis);

            return false;
        }

        /// <summary>
        /// Effettua il reset del driver
        /// </summary>
        internal bool ResetDrive(WelroBex.Drive drive, bool allAxis = true)
        {
            // For each chosen axis, sends the same halt sequence as HaltAxis, then 135 to
            // Rloadsav, waits 500 ms and expects Reepsts to read 0. A nonzero or failed read logs
            // an error, ends the loop and makes the result false, so later axes are not reset.
            if (drive == null)
                return false;

            bool error = false;
            var curAxis = ProgramData.Progetto.GetAxisSelected();
            int i = 0;
            Cursor.Current = Cursors.WaitCursor;
            foreach (var ax in drive.Axes)
            {
                // With allAxis false, only the currently selected axis is reset. The check is made
                // per axis, and Connetti is called only for the axis that matches.
                if (allAxis || (ax == ProgramData.Progetto.GetAxisSelected()))
                {
                    ProgramData.Connetti(drive, ax);
                    ax.WriteRegisterOnlineSYNC("Rcmdwr", 4); //Clear all non clearable flags
                    ax.WriteRegisterOnlineSYNC("Rprgrunmode", 0);
                    ax.WriteRegisterOnlineSYNC("Rprgcnt", 0);
                    ax.WriteRegisterOnlineSYNC("Rcmdwr", 1); //Disable
                    ax.WriteRegisterOnlineSYNC("Rfgcmd", 0); //Disable
                    ax.WriteRegisterOnlineSYNC("Rloadsav", 135); //Partial load registers from Eeprom

                    Thread.Sleep(500);
                    var reepsts = ax.ReadRegisterOnlineSYNC("Reepsts");
                    if (reepsts != 0)
                    {
                        ToolsGARDENIA.LoggerGardenia.Log.Error($"Error during ResetDrive() REEPSTS={reepsts}");
                        error = true;
                        Cursor.Current = Cursors.Arrow;
                        break;
                    }
                }
                i++;
            }
            Cursor.Current = Cursors.Arrow;

            //Reimposto l'asse precedente
            if (curAxis != ProgramData.Progetto.GetAxisSelected())
                ProgramData.Connetti(drive, curAxis);

            return !error;
        }

        /// <summary>
        /// Avvio il programma in un'asse specifico
        /// </summary>
        internal (bool res, string reason) RunProgramInAxis(WelroBex.Axis axis)
        {
            // Checks the program state before and after the start command. A program that is
            // already running, or one whose TaskStart_s1 bit is clear, is refused without any
            // write. A failed status read counts as 0, which reports the program as missing. After
            // 2 is written to Rprgrunmode, RunBit_s0 must be set when Rstsprg is read again 250 ms
            // later.
            if (!CheckConnected())
                return (false, ResourceTranslation.NonOnline);

            short rstsPrg = (short)(axis.ReadRegisterOnlineSYNC("Rstsprg") ?? 0);
            if (ToolsGARDENIA.Tools.GetBit(rstsPrg, WelroBex.Axis.BitStatoProgramma.RunBit_s0))
                return (false, ResourceTranslation.ProgrammaGiaAvviato);
            if (!ToolsGARDENIA.Tools.GetBit(rstsPrg, WelroBex.Axis.BitStatoProgramma.TaskStart_s1))
                return (false, ResourceTranslation.ProgrammaNonPresenteONonValido);

            if (!axis.WriteRegisterOnlineSYNC("Rprgrunmode", 2))
                return (false, ResourceTranslation.ComandoDiAvvioNonAccettato);

            Thread.Sleep(250);//needs a good delay or wait reading status RunBit to be set
            rstsPrg = (short)(axis.ReadRegisterOnlineSYNC("Rstsprg") ?? 0);
            if (!ToolsGARDENIA.Tools.GetBit(rstsPrg, WelroBex.Axis.BitStatoProgramma.RunBit_s0))
                return (false, ResourceTranslation.IlProgrammaNonSiAvvia);

            return (true, "");
        }

        /// <summary>
        /// Avvio i programmi  di tutti gli assi del driver
        /// </summary>
        internal bool RunAllAxis(WelroBex.Drive drive)
        {
            // Every axis is attempted even after a failure. The reasons are dropped, and the
            // result is true only if all axes started.
            var curAxis = ProgramData.Progetto.GetAxisSelected();
            bool res = true;
            foreach (var a in drive.Axes)
            {
                ProgramData.Connetti(drive, a);
                var ret = RunProgramInAxis(a);
                res &= ret.res;
            }

            //Reimposto l'asse precedente
            if (curAxis != ProgramData.Progetto.GetAxisSelected())
                ProgramData.Connetti(drive, curAxis);

            return res;
        }

        /// <summary>
        /// Effettua lo stop del programma in un'asse specifico e facoltativamente puo resettare il puntatore delle istruzioni programma
        /// </summary>
        internal bool StopProgramInAxis(WelroBex.Axis axis, bool resetProgramCounter = false)
        {
            // The short-circuit order matters: the program counter is zeroed only when the stop
            // write succeeded and a reset was requested. Without a reset, the result is just that
            // of the stop write.
            return axis.WriteRegisterOnlineSYNC("Rprgrunmode", 0) && (!resetProgramCounter || axis.WriteRegisterOnlineSYNC("Rprgcnt", 0));
        }

        /// <summary>
        /// Effettua lo stop del programma di tutti gli assi connessii e facoltativamente puo resettare il puntatore delle istruzioni programma
        /// </summary>
        internal bool StopAllAxis(WelroBex.Drive drive)
        {
            // Stops every axis with the program counter reset, continues past failures and
            // restores the previous selection.
            var curAxis = ProgramData.Progetto.GetAxisSelected();
            bool res = true;
            foreach (var a in drive.Axes)
            {
                ProgramData.Connetti(drive, a);
                var ret = StopProgramInAxis(a, true);
                res &= ret;
            }

            //Reimposto l'asse precedente
            if (curAxis != ProgramData.Progetto.GetAxisSelected())
                ProgramData.Connetti(drive, curAxis);

            return res;
        }

        /// <summary>
        /// Se True il programma è protetto in scrittura
        /// </summary>
        internal bool IsAxisProgramProtected(WelroBex.Axis axis)
        {
            // Only an exact read of 1 counts as protected. A failed read or any other value
            // returns false.
            var Rprgpswact = axis.ReadRegisterOnlineSYNC("Rprgpswact");
            return Rprgpswact != null && Rprgpswact == 1;
        }

        #region Profinet Name
        public string ReadProfinetName(WelroBex.Axis axis)
        {
            // Sets the name buffer to read mode with code 11. Then, for each position up to 240,
            // it sets Rprofinetnameptr and reads one character from Rprofinetnamechr, stopping at
            // a NUL. A failed mode write or pointer write returns an empty string, and a failed
            // character read skips that position.
            string res = "";
            //N.B. Eseguire dopo aver scritto la password: addr=187,1xPI
            if (axis != null)
            {
                //Imposta la modalità corrente
                if (!axis.WriteRegisterOnlineSYNC("Rloadsav", 11)) //11xPN lettura
                    return res;

                for (int i = 0; i < 240; i++)
                {
                    if (!axis.WriteRegisterOnlineSYNC("Rprofinetnameptr", i)) //197-i
                        return "";

                    var chr = (char?)axis.ReadRegisterOnlineSYNC("Rprofinetnamechr");
                    if (chr != null)
                    {
                        char c = (char)chr;
                        if (c == '\0')
                            break;
                        res = res + c;
                    }
                }
            }
            return res;
        }

        public bool WriteProfinetName(WelroBex.Axis axis, string name)
        {
            //N.B. Eseguire dopo aver scritto la password
            byte[] data = ASCIIEncoding.ASCII.GetBytes(name);

            // Code 151 opens the name buffer for writing, and code 150 at the end commits it. The
            // results of the pointer writes are not checked.
            axis.WriteRegisterOnlineSYNC("Rloadsav", 151); //151xPS

            bool ok = true;
            int cnt = 0;
            foreach (byte b in data)
            {
                axis.WriteRegisterOnlineSYNC("Rprofinetnameptr", cnt); //200xPR
                ok = axis.WriteRegisterOnlineSYNC("Rprofinetnamechr", (int)b);
                if (!ok)
                    break;
                cnt++;
            }

            // A terminating 0 is written after the characters, even after a failed character, and
            // its result is combined with the loop's result.
            ok = axis.WriteRegisterOnlineSYNC("Rprofinetnamechr", 0) && ok;


            if (!axis.WriteRegisterOnlineSYNC("Rloadsav", 150)) //150xPW Scrittura
                return false;

            return ok;

        }
        #endregion

        public string GetIndexerStringModelOnlineSYNC()
        {
            // Identifies the connected device from the global register database rather than from
            // an axis. A Rindtype value other than 0xFFFF is looked up as an indexer id. 0xFFFF
            // switches to a lookup by the family, model and fieldbus registers, and all three must
            // read successfully. Null is returned when offline, when Rindtype is missing or
            // unreadable, or when no indexer matches.
            if (ProgramData.ComandiComunicazione.CheckConnected())
            {
                var reg_Rindtype = WelroBex.AppDatabase.DatabaseRegistri.Where(r => r.Name == "Rindtype").FirstOrDefault();
                if (reg_Rindtype != null)
                {
                    var valIndtype = reg_Rindtype.ReadRegisterOnlineSYNC();
                    if (valIndtype != null)
                    {
                        if ((ushort)valIndtype != 0xffff)
                        {
                            var ind = WelroBex.Indexer.GetIndexerById((ushort)valIndtype);
                            if (ind == null) return null;
                            return ind.Name;
                        }
                        else
                        {
                            var reg_Rindfamily = WelroBex.AppDatabase.DatabaseRegistri.Where(r => r.Name == "Rindfamily").FirstOrDefault();
                            var reg_Rindmodel = WelroBex.AppDatabase.DatabaseRegistri.Where(r => r.Name == "Rindmodel").FirstOrDefault();
                            var reg_Rindfieldbus = WelroBex.AppDatabase.DatabaseRegistri.Where(r => r.Name == "Rindfieldbus").FirstOrDefault();
                            var valIndFamily = reg_Rindfamily.ReadRegisterOnlineSYNC();
                            var valIndModel = reg_Rindmodel.ReadRegisterOnlineSYNC();
                            var valIndFieldbus = reg_Rindfieldbus.ReadRegisterOnlineSYNC();
                            if (valIndFamily == null || valIndModel == null || valIndFieldbus == null) return null;

                            var ind = WelroBex.Indexer.GetIndexerByRegs((ushort)valIndFamily, (ushort)valIndModel, (ushort)valIndFieldbus);
                            if (ind == null) return null;
                            return ind.Name;
                        }
                    }
                }
            }

            return null;
        }

        internal bool CompareIpSettingsOfflineOnline(WelroBex.Drive drive)
        {
            bool differenceDetected = false;

            // Only the first axis is used. After code 10 is written to Rloadsav and a 50 ms pause,
            // each of the six address, subnet and gateway registers is read. Its online value is
            // then compared with its offline value, and any mismatch makes the result true.
            var axis = drive .GetAxis(0);
            if (axis != null)
            {
                //Imposta la modalità corrente
                axis.WriteRegisterOnlineSYNC("Rloadsav", 10); //10xEPL Load registers from EPROM Low
                Thread.Sleep(50);
                var regList = new string[] { "Rethlocipaddr10", "Rethlocipaddr32", "Rethsubnet10", "Rethsubnet32", "Rethgwaddr10", "Rethgwaddr32" };
                foreach (var regName in regList)
                {
                    axis.ReadRegisterOnlineSYNC(regName);

                    var reg = axis.GetRegister(regName);

                    if (reg.Online.Value != reg.Offline.Value)
                        differenceDetected = true;
                }
            }

            return differenceDetected;
        }
    }
}
