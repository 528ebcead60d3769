/*
 * Firmware updates are run over a serial link made of two pseudo-terminals. The constructor loads
 * the register database and starts socat in a new temporary folder. It points FTDI_PORTS at the
 * "pc" end and has a Bootloader serve the "drive" end. DSP tests write Intel HEX files built by
 * Record and check the Bootloader's Flash words. Jalrevio tests set the static JalrevioUpdater
 * fields and check its loader and QSPI bytes. Because those fields are static, each test sets
 * every field it relies on. Dispose clears the variable, kills socat and deletes the folder.
 */
using System.Diagnostics;
using System.Reflection;
using BootloaderStandIn;
using Firmware;
using Jalrevio;
using WelroBex;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// Aggiornamenti firmware del DSP e del modulo Jalrevio verso lo stand-in dei boot loader, su una coppia di pseudo-terminali
    /// (socat); il capo del programma è anche il dispositivo FTDI (FTDI_PORTS)
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per test instance keeps the pseudo-terminal links of different tests
        /// apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly Bootloader drive;

        public FirmwareTests()
        {
            AppDatabase.LoadResources();
            Directory.CreateDirectory(dir);
            // Two pty addresses make socat create a linked pair of raw, non-echoing
            // pseudo-terminals, with symlinks named pc and drive in the folder.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/pc pty,raw,echo=0,link={dir}/drive") { UseShellExecute = false })!;
            // Waits at most 50 × 100 ms = 5 s for socat to create the drive link, then pauses 100
            // ms more before either end is opened.
            for (int i = 0; i < 50 && !File.Exists($"{dir}/drive"); i++) Thread.Sleep(100);
            Thread.Sleep(100);
            // Set before any updater runs, so that the program treats the "pc" end as its FTDI
            // device.
            Environment.SetEnvironmentVariable("FTDI_PORTS", $"{dir}/pc");
            // Single throws unless the database holds exactly one register named Rloadsav; its
            // online Modbus address is handed to the Bootloader.
            drive = new Bootloader(AppDatabase.DatabaseRegistri.Single(r => r.Name == "Rloadsav").Online.IdMbAddr);
            drive.Serve($"{dir}/drive");
        }

        public void Dispose()
        {
            // Setting the variable to null removes it, so later tests in the process don't see
            // this folder's port.
            Environment.SetEnvironmentVariable("FTDI_PORTS", null);
            socat.Kill();
            Directory.Delete(dir, true);
        }

        /// <summary>Record Intel HEX con il suo checksum</summary>
        private static string Record(int type, int address, params byte[] data)
        {
            // Record layout: byte count, 16-bit address high byte first, record type, then the
            // data. Record(4, 0, 0x00, 0x08) gives the bytes 02 00 00 04 00 08.
            byte[] r = new[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // The checksum byte is the negated sum of all bytes, truncated to 8 bits. For 02 00 00
            // 04 00 08 the sum is 0x0E, so the checksum is 0xF2 and the text is ":020000040008F2".
            return ":" + string.Concat(r.Append((byte)-r.Sum(b => b)).Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// Writes the lines to fw.hex and runs the update for a 2837xS DSP at 20 MHz with read-back
        /// verification. The result is read from the static Out_Result_Done_OK once
        /// RunFirmwareUpdate returns.
        /// </summary>
        private bool AggiornaDsp(params string[] righe)
        {
            File.WriteAllLines($"{dir}/fw.hex", righe);
            var settings = new FirmwareUpdaterSettings { DSPType = FirmwareUpdater.DSPTypes.DSP_2837xS_20MHz, ComPort = $"{dir}/pc", FileCPU1 = $"{dir}/fw.hex", VerifyWrite = true };
            FirmwareUpdater.RunFirmwareUpdate(settings);
            return FirmwareUpdater.Out_Result_Done_OK;
        }

        [Fact]
        public void IlFirmwareDspSiScriveEVerificaNellaFlashDelDrive()
        {
            // indirizzi di parola: il record 04 dà i 16 bit alti (0x0008: la flash da 0x80000); tra i dati DLE, STX ed ETX;
            // l'ultima parola all'inizio di un blocco da 1024 parole
            Assert.True(AggiornaDsp(Record(4, 0, 0x00, 0x08), Record(0, 0x0000, 0x10, 0x10, 0x02, 0x03, 0x12, 0x34), Record(0, 0x8010, 0xAB, 0xCD), Record(0, 0x8400, 0x56, 0x78), Record(1, 0)),
                FirmwareUpdater.Out_Message_display);

            // Flash indexes count words from 0x80000, and each pair of data bytes makes one word,
            // high byte first: 10 10 → 0x1010. Word 3 was erased but never written, so it holds
            // 0xFFFF.
            Assert.Equal(new ushort[] { 0x1010, 0x0203, 0x1234, 0xFFFF }, drive.Flash.Take(4));
            Assert.Equal(0xABCD, drive.Flash[0x8010]);
            Assert.Equal(0x5678, drive.Flash[0x8400]);
            Assert.All(drive.Flash, w => Assert.NotEqual(0, w));     // ogni settore cancellato prima
        }

        [Fact]
        public void UnRecordHexConChecksumErratoFermaLAggiornamentoPrimaDiCancellare()
        {
            // The record's bytes sum to 0x48, so it ends in checksum B8. Changing the last data
            // byte to 35 keeps B8, and the checksum no longer matches.
            string errato = Record(0, 0x0000, 0x12, 0x34).Replace(":020000001234", ":020000001235");

            Assert.False(AggiornaDsp(Record(4, 0, 0x00, 0x08), errato, Record(1, 0)));
            // il testo nella lingua attuale del programma (ResourceTranslation è interna)
            object testo = typeof(FirmwareUpdater).Assembly.GetType("EvlaRo.ResourceTranslation").GetProperty("ErroreCheckSumFileFirmware", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.Contains((string)testo, FirmwareUpdater.Out_Message_display);
            // All words still at 0 show that no sector was erased before the bad record stopped
            // the update.
            Assert.All(drive.Flash, w => Assert.Equal(0, w));
        }

        [Fact]
        public void IlPacchettoJalrevioSiScriveNellaQspiDelModulo()
        {
            // The bytes are i × 7 truncated to 8 bits, a pattern that doesn't repeat with the
            // 4096-byte page size, so a shifted or misplaced page would not compare equal.
            byte[] firmware = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes($"{dir}/fw.elf", firmware);
            // The settings are packed into a .scantup file and unpacked again, so the update below
            // runs on the values that came through the round trip.
            chfrmJalrevioProg.PackUpdateFile(new JalrevioUpdaterSettings { Protocol = JalrevioUpdaterSettings.EnumProtocol.Profinet, FileJalrevioFW = $"{dir}/fw.elf", OffsetFirmwareFile = 507 }, $"{dir}/fw.scantup");
            JalrevioUpdaterSettings settings = chfrmJalrevioProg.UnpackUpdateFile($"{dir}/fw.scantup");

            JalrevioUpdater.ComPort = $"{dir}/pc";
            JalrevioUpdater.Parity = ModBusGARDENIA.RS232Parity.None;
            JalrevioUpdater.EnableBootFile = JalrevioUpdater.EnableConfFile = false;
            JalrevioUpdater.EnableFwFile = JalrevioUpdater.EnableBakFwFile = true;
            // The same file is used as firmware and as backup, which lets the last assertion
            // compare the two QSPI areas directly.
            JalrevioUpdater.FirmwareFilename = JalrevioUpdater.BackupFilename = settings.FileJalrevioFW;
            JalrevioUpdater.Qspi_Firmware_Offset = settings.OffsetFirmwareFile;
            JalrevioUpdater.Qspi_Backup_Offset = 22;
            JalrevioUpdater.StartJalrevioProg();

            Assert.True(JalrevioUpdater.Out_Result == 1, JalrevioUpdater.Out_Message_display);
            byte[] loader = File.ReadAllBytes(Path.Combine(Application.StartupPath, "JalrevioFlasher/Reserved/QSPI_loader.bin"));
            Assert.Equal(loader, drive.JalrevioLoader.Take(loader.Length));
            // pagine da 4096 byte dalla 507; l'ultima completata con 0xFF
            Assert.Equal(firmware.Concat(Enumerable.Repeat((byte)0xFF, 8192 - 5000)), drive.Qspi.Skip(507 * 4096).Take(8192));
            // la copia di riserva, dopo il riavvio del modulo che chiude il primo file
            Assert.Equal(drive.Qspi.Skip(507 * 4096).Take(8192), drive.Qspi.Skip(22 * 4096).Take(8192));
        }

        [Fact]
        public void UnaPaginaRifiutataDalModuloNonDaUnAggiornamentoRiuscito()
        {
            File.WriteAllBytes($"{dir}/fw.elf", new byte[5000]);
            JalrevioUpdater.ComPort = $"{dir}/pc";
            JalrevioUpdater.Parity = ModBusGARDENIA.RS232Parity.None;
            JalrevioUpdater.EnableBootFile = JalrevioUpdater.EnableConfFile = JalrevioUpdater.EnableBakFwFile = false;
            JalrevioUpdater.EnableFwFile = true;
            JalrevioUpdater.FirmwareFilename = $"{dir}/fw.elf";
            // Qspi.Length / 4096 is the number of pages, so page numbers run up to this value
            // minus one and this offset is one page past the end.
            JalrevioUpdater.Qspi_Firmware_Offset = drive.Qspi.Length / 4096;     // oltre la fine della QSPI
            JalrevioUpdater.StartJalrevioProg();

            Assert.NotEqual(1, JalrevioUpdater.Out_Result);
        }
    }
}
