/*
 * xUnit tests that reload the shared static application database before each test and check it
 * against the distributed resource files. They check that a project with one configured drive
 * saves to a temporary file and reloads with identical XML and values, and that motor and encoder
 * files read back what was written. They also check that an EDS object is read by key name
 * whatever the key order, that registers are filtered by drive firmware, that a hexadecimal XML
 * value parses, and that an indexer is found by its numeric id.
 */
using System.Xml;
using ModBusGARDENIA;
using WelroBex;
using Xunit;
using static WelroBex.DriveDefinition;

// il database e i dati del programma sono statici: i test non girano in parallelo
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvlaRo.Tests
{
    public class WelroBexTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for every test, so LoadResources runs before
        /// each one.
        /// </summary>
        public WelroBexTests()
        {
            AppDatabase.LoadResources();
        }

        [Fact]
        public void IlDatabaseSiCaricaDaiFileDistribuiti()
        {
            // Single fails if no register or more than one register is named Rposact, so this also
            // checks that the name is unique.
            Register rposact = AppDatabase.DatabaseRegistri.Single(r => r.Name == "Rposact");
            Assert.Equal(0, rposact.Online.IdMbAddr);
            Assert.Equal("Posizione attuale", rposact.Description);
            // The exact count ties this test to the contents of the distributed variable file.
            Assert.Equal(256, AppDatabase.DatabaseVariabili.Count);
            Assert.NotEmpty(AppDatabase.DataBaseIndexer);
            Assert.NotEmpty(AppDatabase.DataBaseMotori);
            Assert.NotEmpty(AppDatabase.DataBaseEncoder);
            Assert.NotEmpty(AppDatabase.DataBaseAllarmiImpostazioni);
        }

        [Fact]
        public void IlProgettoSalvatoSiRicaricaUguale()
        {
            Drive drive = new Drive(EnumDriveFirmwareMajor.FW_06_XX) { DriveName = "Banco", ModelString = "SMD2204LIE" };
            drive.ParametriConnessione.BaudRate = RS232BaudRate.BAUD115200;
            drive.ParametriConnessione.sComPort = "/dev/ttyUSB0";
            drive.ParametriConnessione.IPAddressGARDENIA = new IPAddressGARDENIA(new byte[] { 10, 0, 0, 7 });
            // With two axes, GetAxis(1) below is the second axis.
            drive.SetNumOfAxes(2);
            Axis axis = drive.GetAxis(1);
            axis.SetRegisterOfflineValue("Rvel", 1234);
            // A negative value checks that the sign survives saving and reloading.
            axis.SetRegisterOfflineValue("V5", -7);
            axis.GetRegister("W3").Description = "Quota";
            axis.AddFavorite("Rvel");
            axis.CodeTextual = "VEL 100";
            Project project = new Project { Name = "Prova" };
            project.AddDrive(drive);
            string file = Path.GetTempFileName();

            Assert.True(project.SaveToFile(file));
            Project loaded = Project.LoadFromFile(file);

            // Comparing the whole XML catches any field lost in the round trip; the checks that
            // follow confirm specific values.
            Assert.Equal(project.GetXml(), loaded.GetXml());
            Axis loadedAxis = loaded.GetDrive(0).GetAxis(1);
            Assert.Equal(1234m, loadedAxis.GetRegisterOfflineValue<decimal>("Rvel"));
            Assert.Equal(-7m, loadedAxis.GetRegisterOfflineValue<decimal>("V5"));
            Assert.Equal("Quota", loadedAxis.GetRegister("W3").Description);
            Assert.Equal(RS232BaudRate.BAUD115200, loaded.GetDrive(0).ParametriConnessione.BaudRate);
            File.Delete(file);
        }

        [Fact]
        public void UnMotoreEUnEncoderSalvatiSuFileSiRicaricanoUguali()
        {
            string file = Path.GetTempFileName();
            try
            {
                MotoreParser.ScriviFileMotore(file, new Motore { Name = "M", StepsPerRevolution = 400 });
                Assert.Equal(400m, MotoreParser.LeggiFileMotore(file).StepsPerRevolution);

                // The same temporary file is reused, so the encoder overwrites the motor written
                // above.
                EncoderParser.ScriviFileEncoder(file, new Encoder { Name = "E", Code = 7 });
                Assert.Equal(7, EncoderParser.LeggiFileEncoder(file).Code);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UnOggettoDelFileEdsSiLeggePerChiave()
        {
            string file = Path.GetTempFileName();
            try
            {
                // una variabile senza ObjectType, con le chiavi in un altro ordine
                File.WriteAllLines(file, new[] { "[6040]", "ParameterName=Controlword", "AccessType=rw", "DataType=0x0006", "PDOMapping=1", "DefaultValue=0" });
                // Assert.Single returns the only element and fails if the file yields zero objects
                // or more than one.
                RegisterCAN oggetto = Assert.Single(CanOpenObjects.LoadCANRegistersFromFileEDS(file));
                // PDOMapping=1 must come back as true; the tuple checks all five fields in one
                // comparison.
                Assert.Equal(("Controlword", "0x0006", "rw", "0", true), (oggetto.ParameterName, oggetto.DataType, oggetto.AccessType, oggetto.DefaultValue, oggetto.PDOMapping));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UnRegistroFuoriDalFirmwareNonStaSullAsse()
        {
            // First throws unless the database holds at least one register whose firmware support
            // excludes 0x0562.
            Register register = AppDatabase.DatabaseRegistri.First(r => !r.FirmwareSupport.Include(0x0562));

            Assert.Null(new Drive(EnumDriveFirmwareMajor.FW_05_XX_Or_Less).GetAxis(0).GetRegister(register.Name));
            Assert.NotNull(new Drive(EnumDriveFirmwareMajor.FW_06_XX).GetAxis(0).GetRegister(register.Name));
        }

        [Fact]
        public void UnValoreScrittoInEsadecimaleSiLegge()
        {
            XmlDocument doc = new XmlDocument();
            // The parser must accept the 0x prefix: 0x1F is 1×16 + 15 = 31.
            doc.LoadXml("<Rflag Value=\"0x1F\" />");
            Register register = new Register();

            register.LoadFromXml(doc.DocumentElement);

            Assert.Equal(31m, register.Offline.Value);
            Assert.Equal(65535m, AppDatabase.DatabaseRegistri.Single(r => r.Name == "Rswrev").ValoreMassimo);
        }

        [Fact]
        public void UnIndexerTrovatoDalCodiceDaIlSuoModello()
        {
            Indexer indexer = Indexer.GetIndexerById(34);

            // Dots are removed from the name before comparing.
            Assert.Equal("SMD1204LIE", indexer.Name.Replace(".", ""));
        }
    }
}
