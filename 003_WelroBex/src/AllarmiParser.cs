/*
 * Reads and writes alarm preset XML files, each shaped as a GARDENIA_Alarm root holding a RECORD
 * with motor type, voltage and register elements. Reading scans the application's XMLFiles/ALARMS
 * folder and turns each file into an AllarmiImpostazioni. Only register names found in
 * AppDatabase.DatabaseRegistri are kept, so that database must be loaded first. Writing takes the
 * fixed PresetRegisterNames list and stores each register's offline value from an Axis.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;

namespace WelroBex
{
    public class AllarmiParser
    {
        /// <summary>
        /// These are the registers a written preset contains, in this element order. The reader
        /// does not use this list: it accepts any R-prefixed element that the register database
        /// knows.
        /// </summary>
        public static readonly string[] PresetRegisterNames = new string[]
        {
            "Rtensmax", "Rtensmin", "Rtempalm", "Rcurmax", "Rmaxi2t", "Rflwmax", "Rflwtim", "Rposalmtime", "Rpostimeout", "Rflwencerr", "Rmaskalm",
            "Rovvwrn", "Runvwrn", "Rtempwrn", "Rovcwrn", "Rwrni2t", "Rflwwrn", "Rposwrntime", "Rpostimeoutwrn", "Rmaskwrn"
        };

        /// <summary>
        /// Returns one entry per .xml file, subfolders included. A missing folder gives an empty
        /// list rather than an error. A file that fails to load stops the whole scan.
        /// </summary>
        public static List<AllarmiImpostazioni> ReadElencoAllarmiImpostazioni()
        {
            List<AllarmiImpostazioni> resultList = new List<AllarmiImpostazioni>();
            string folder = Path.Combine(Application.StartupPath, @"XMLFiles/ALARMS/");
            if (Directory.Exists(folder))
            {
                string[] motorFiles = Directory.GetFiles(folder, "*.xml", SearchOption.AllDirectories);
                foreach (string file in motorFiles)
                {
                    AllarmiImpostazioni motore = LeggiFileAllarmiImpostazioni(file);
                    resultList.Add(motore);
                }
            }

            return resultList;
        }

        public static AllarmiImpostazioni LeggiFileAllarmiImpostazioni(string file)
        {
            List<RegisterValuesOnly> listRegistri = new List<RegisterValuesOnly>();

            XmlDocument doc = new XmlDocument();
            doc.Load(file);

            // Only the first RECORD is read. If the root holds none, indexing [0] throws.
            XmlNodeList listNodes = doc.DocumentElement.SelectNodes("/GARDENIA_Alarm/RECORD")[0].ChildNodes;

            // These defaults stay only when the element is absent. If the element is present but
            // not a valid enum name or number, TryParse sets the value to the enum's zero value
            // instead.
            EnumDriveVoltage voltage = EnumDriveVoltage.Low;
            EnumDriveMotorType motorType = EnumDriveMotorType.SMD;

            for (ushort i = 0; i < listNodes.Count; ++i)
            {
                string tempName = listNodes[i].Name;
                string tempValue = listNodes[i].InnerText;

                if (tempName == "MotorVoltage")
                {
                    Enum.TryParse(tempValue, out voltage);
                }
                else if (tempName == "MotorType")
                {
                    Enum.TryParse(tempValue, out motorType);
                }
                else if (tempName.StartsWith("R"))
                {
                    Register r = AppDatabase.DatabaseRegistri.Where(x => x.Name == tempName).FirstOrDefault();

                    if (r != null)
                    {
                        RegisterValuesOnly registro = new RegisterValuesOnly { Name = tempName, Value = tempValue.ParseDecimal() };
                        listRegistri.Add(registro);
                    }
                }
            }

            AllarmiImpostazioni motor = new AllarmiImpostazioni(motorType, voltage, listRegistri);
            return motor;
        }

        /// <summary>
        /// Overwrites the file. MotorVoltage is written as the enum name, which Enum.TryParse in
        /// the reader accepts just as it accepts numbers. The motor type comes from the parameter,
        /// not from the axis.
        /// </summary>
        public static void ScriviFileAllarmiImpostazioni(string file, EnumDriveMotorType motorType, Axis axis)
        {
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.IndentChars = "    ";
            xmlWriterSettings.CloseOutput = true; // Chiudo il file automaticamente alla fine della scrittura.

            // Scrittura file
            using (XmlWriter writer = XmlWriter.Create(file, xmlWriterSettings))
            {
                writer.WriteStartElement("GARDENIA_Alarm");
                writer.WriteStartElement("RECORD");

                writer.WriteElementString("MotorType", motorType.ToString());
                writer.WriteElementString("MotorVoltage", axis.MotorVoltage.ToString());

                writer.WriteComment("Registers");

                foreach (string registerName in PresetRegisterNames)
                {
                    // A name the axis does not hold reads as default(decimal), so the file gets 0
                    // for it instead of failing.
                    decimal value = axis.GetRegisterOfflineValue<decimal>(registerName);
                    writer.WriteElementString(registerName, value.ToString());
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
