/*
 * Holds indexer model entries read from a database XML file and looks them up in the shared
 * AppDatabase.DataBaseIndexer list. Lookups work either by a numeric ID or by values read from
 * three drive registers. LoadIndexerList builds the entries and tags each with the motor type
 * passed in. The two lookups only read the shared list and return null when nothing matches, so
 * that list has to be filled before they can find anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace WelroBex
{

    public class Indexer
    {
        /***************************************************
         * DataBase fields
         * ************************************************/
        public string Name;


        // The xml field Code concatenate MotorType and  ModelCode together in a short integer
        public int Type;



        /// <summary>
        /// Not read from the file: LoadIndexerList sets it from its argument, and GetIndexerById
        /// compares it with the high byte of the ID.
        /// </summary>
        public DriveDefinition.EnumDriveMotorType MotorType;

        /***************************************************
         * Calculate fields
         * ************************************************/
        public Indexer()
        {
            // An entry that keeps Type 0 can never be found by GetIndexerById, which returns null
            // for ID 0 before searching.
            Type = 0;
            Name = "";
            MotorType = DriveDefinition.EnumDriveMotorType.SMD;
        }


        /***************************************************
       * Static Method
       * ************************************************/

        // Load the "Indexer" section in database file
        public static List<Indexer> LoadIndexerList(string path, DriveDefinition.EnumDriveMotorType motorType)
        {
            // XmlDocument.Load throws on a missing file or malformed XML. Nothing here catches the
            // exception, so it reaches the caller.
            var xdoc = new XmlDocument();
            xdoc.Load(path);

            // Each element named RECORD anywhere in the document becomes one entry, in document
            // order. A file with no such elements gives an empty list.
            var records = xdoc.GetElementsByTagName("RECORD");

            var returnList = new List<Indexer>();

            for (var i = 0; i < records.Count; i++)
            {
                var elements = records[i].ChildNodes;
                var indexer = new Indexer();
                GetXmlField.Assign(elements, "Type", out indexer.Type);
                GetXmlField.Assign(elements, "Name", out indexer.Name);
                // Every entry from one file gets the motor type passed by the caller, whatever the
                // record holds.
                indexer.MotorType = motorType;
                returnList.Add(indexer);
            }

            return returnList;
        }


        public static Indexer GetIndexerById(ushort index_ID)
        {
            // ID 0 means no indexer and returns null without searching.
            if (index_ID == 0)
            {
                return null;
            }
            // The high byte of the ID is taken as the motor type, and a match also needs the full
            // 16-bit ID to equal Type. Example: ID 0x0205 gives motor type 2 and matches an entry
            // with Type 517 (0x0205) and MotorType 2.
            DriveDefinition.EnumDriveMotorType indexMotorType = (DriveDefinition.EnumDriveMotorType)(index_ID >> 8);
            return AppDatabase.DataBaseIndexer.FirstOrDefault(i => i.Type == index_ID && i.MotorType == indexMotorType);
        }

        /// <summary>
        /// Builds a model string from the three registers. Returns the first entry whose Name, with
        /// dots removed, equals that string, or null if none does.
        /// </summary>
        public static Indexer GetIndexerByRegs(ushort rindfamily, ushort rindmodel, ushort rindfieldbus)
        {
            var modelFamilyString = rindfamily.ToString();
            var modelEncoderBits = rindmodel & 0x0007;
            var modelSupplyBits = (rindmodel & 0x0038) >> 3;
            var modelMotorTypeBits = (rindmodel & 0x01c0) >> 6;
            var modelProtectionsBits = (rindmodel & 0x0E00) >> 9;;
            // Group values without a case keep "X", or "XXX" for the motor type, and that
            // placeholder becomes part of the string searched for.
            var modelNominalCurrentChar = "X";
            switch (modelEncoderBits)
            {
                case 1:
                    modelNominalCurrentChar = "L";
                    break;
                case 2:
                    modelNominalCurrentChar = "H";
                    break;
            }

            var modelPowerSupplyChar = "X";
            switch (modelSupplyBits)
            {
                case 1:
                    modelPowerSupplyChar = "I";
                    break;
                case 2:
                    modelPowerSupplyChar = "S";
                    break;
                case 3:
                    modelPowerSupplyChar = "L";
                    break;
            }

            var modelMotorTypeChar = "XXX";
            switch (modelMotorTypeBits)
            {
                case 1:
                    modelMotorTypeChar = "SMD";
                    break;
                case 2:
                    modelMotorTypeChar = "DMD";
                    break;
                case 3:
                    modelMotorTypeChar = "BMD";
                    break;
            }

            switch (modelProtectionsBits)
            {
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }

            var modelFieldbusString = "";
            // A value of 0 or above 11 has no case, so like 11 it adds nothing to the string.
            switch (rindfieldbus)
            {
                case 1:
                    modelFieldbusString = "UM";
                    break;
                case 2:
                    modelFieldbusString = "M";
                    break;
                case 3:
                    modelFieldbusString = "E";
                    break;
                case 4:
                    modelFieldbusString = "EA";
                    break;
                case 5:
                    modelFieldbusString = "P";
                    break;
                case 6:
                    modelFieldbusString = "PA";
                    break;
                case 7:
                    modelFieldbusString = "T";
                    break;
                case 8:
                    modelFieldbusString = "N";
                    break;
                case 9:
                    modelFieldbusString = "C";
                    break;
                case 10:
                    modelFieldbusString = "CA";
                    break;
                case 11:
                    modelFieldbusString = "";
                    break;
            }

            // The parts come in this order: motor type, family as a decimal number, current,
            // supply, fieldbus. Example: rindfamily 10, rindmodel 0x0049 and rindfieldbus 2 give
            // "SMD10LIM".
            var sModelString = $"{modelMotorTypeChar}{modelFamilyString}{modelNominalCurrentChar}{modelPowerSupplyChar}{modelFieldbusString}";

            // Dots in stored names are ignored, so a name written "SMD10.LIM" also matches. The
            // comparison is case-sensitive.
            return AppDatabase.DataBaseIndexer.FirstOrDefault(i => i.Name.Replace(".", "") == sModelString);


        }

    }
}
