/*
 * Process-wide static store of the XML databases: registers, variables, indexers per motor type,
 * motors, encoders and alarm presets. The lists start empty, so reads before LoadResources see no
 * data rather than null.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using static WelroBex.DriveDefinition;

namespace WelroBex
{
    public static class AppDatabase
    {
        public static List<Register> DatabaseRegistri { get; private set; } = new List<Register>();

        public static List<Variable> DatabaseVariabili { get; private set; } = new List<Variable>();

        public static List<Indexer> DataBaseIndexer { get; private set; } = new List<Indexer>();

        public static List<Motore> DataBaseMotori { get; private set; } = new List<Motore>();

        public static List<Encoder> DataBaseEncoder { get; private set; } = new List<Encoder>();

        public static List<AllarmiImpostazioni> DataBaseAllarmiImpostazioni { get; private set; } = new List<AllarmiImpostazioni>();

        /// <summary>
        /// The order matters. Registers load before alarm presets, because AllarmiParser filters
        /// preset registers against DatabaseRegistri. Axis constructors clone from DatabaseRegistri
        /// and DatabaseVariabili, so this should run before any axis is created.
        /// </summary>
        public static void LoadResources()
        {
            string databaseFolder = Path.Combine(Application.StartupPath, @"XMLFiles/DATABASE");
            DatabaseRegistri = Register.LoadAllRegistersFromXml(Path.Combine(databaseFolder, "REGISTERS_Database.xml"));
            DatabaseVariabili = Variable.LoadVariablesFromFile(Path.Combine(databaseFolder, "VARIABLES_Database.xml"));

            // The list is rebuilt on each call, so calling again does not duplicate entries. Each
            // indexer file is tagged with the motor type it is loaded for.
            DataBaseIndexer = new List<Indexer>();
            DataBaseIndexer.AddRange(Indexer.LoadIndexerList(Path.Combine(databaseFolder, "INDEXER_Database_SMD.xml"), EnumDriveMotorType.SMD));
            DataBaseIndexer.AddRange(Indexer.LoadIndexerList(Path.Combine(databaseFolder, "INDEXER_Database_DMD.xml"), EnumDriveMotorType.DMD));
            DataBaseIndexer.AddRange(Indexer.LoadIndexerList(Path.Combine(databaseFolder, "INDEXER_Database_BMD.xml"), EnumDriveMotorType.BMD));

            DataBaseMotori = MotoreParser.ReadElencoMotori();
            DataBaseEncoder = EncoderParser.ReadElencoEncoder();
            DataBaseAllarmiImpostazioni = AllarmiParser.ReadElencoAllarmiImpostazioni();
        }
    }
}
