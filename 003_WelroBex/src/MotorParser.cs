/*
 * Reads motor definitions from XML files under XMLFiles/MOTORS/ beside the executable and writes
 * one motor back in the same layout. ReadElencoMotori searches that folder and its subfolders and
 * passes each file to LeggiFileMotore. LeggiFileMotore maps the children of the first RECORD under
 * GARDENIA_Motor onto a Motore. Elements whose names start with R become registers taken from
 * AppDatabase.DatabaseRegistri.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using project = WelroBex;
using ToolsGARDENIA;
using System.Windows.Forms;
using System.IO;

namespace WelroBex
{
    public static class MotoreParser
    {
        public static List<Motore> ReadElencoMotori()
        {
            List<Motore> newElencoMotori = new List<Motore>();


            string intestazione = Path.Combine(Application.StartupPath, "XMLFiles/MOTORS/");
            // A missing folder gives an empty list. A file that is not well-formed XML makes Load
            // throw, which nothing here catches.
            if (Directory.Exists(intestazione))
            {
                foreach (string files in Directory.GetFiles(intestazione, "*.xml", SearchOption.AllDirectories))
                {
                    Motore tempMotore = LeggiFileMotore(files);
                    newElencoMotori.Add(tempMotore);
                }
            }
            return newElencoMotori;
        }

        public static Motore LeggiFileMotore(string file)
        {
            Motore tempMotore = new Motore();

            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(file);
            // Only the first RECORD is read. A repeated scalar element overwrites the earlier
            // value.
            XmlNodeList xList = xDoc.DocumentElement.SelectNodes("/GARDENIA_Motor/RECORD")[0].ChildNodes;
            for (ushort zz = 0; zz < xList.Count; zz++)
            {
                string tempName = xList[zz].Name;
                string tempValue = xList[zz].InnerText;
                if (tempName == "Manufacturer")
                    tempMotore.Manufacturer = tempValue;
                else if (tempName == "Name")
                    tempMotore.Name = tempValue;
                else if (tempName == "Description")
                    tempMotore.Description = tempValue;
                else if (tempName == "MotorType")
                {
                    DriveDefinition.EnumDriveMotorType mDriver;
                    // Case is ignored. On failure mDriver is the enum's default value, which
                    // replaces the SMD set by the constructor.
                    Enum.TryParse<DriveDefinition.EnumDriveMotorType>(tempValue, true, out mDriver);
                    tempMotore.DriveMotorType = mDriver;
                }
                else if (tempName == "StepsPerRevolution")
                {
                    decimal nPositions = Tools.ParseDecimal(tempValue);
                    tempMotore.StepsPerRevolution = nPositions;
                }
                else if (tempName.StartsWith("R"))
                {
                    // Exact name match. A name with no database entry is dropped.
                    Register? tempRegister = AppDatabase.DatabaseRegistri.Where(r => r.Name == $"{tempName}").FirstOrDefault();
                    if (tempRegister != null)
                    {
                        Register newRegister = Tools.CloneBinaron(tempRegister);
                        newRegister.Offline.Value = Tools.ParseDecimal(tempValue);
                        tempMotore.Registers.Add(newRegister);
                    }

                }
            }
            return tempMotore;
        }

        public static void ScriviFileMotore(string file, Motore motore)
        {
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings { Indent = true, IndentChars = "    ", CloseOutput = true };
            using (XmlWriter xmlWriter = XmlWriter.Create(file, xmlWriterSettings))
            {
                xmlWriter.WriteStartElement("GARDENIA_Motor");
                xmlWriter.WriteStartElement("RECORD");
                xmlWriter.WriteElementString("Manufacturer", motore.Manufacturer);
                xmlWriter.WriteElementString("Name", motore.Name);
                xmlWriter.WriteElementString("Description", motore.Description);
                xmlWriter.WriteElementString("MotorType", $"{motore.DriveMotorType}");
                // The decimal is formatted with the current culture and read back through
                // Tools.ParseDecimal.
                xmlWriter.WriteElementString("StepsPerRevolution", $"{motore.StepsPerRevolution}");
                // On reading, this comment node's name does not start with R, so it is skipped.
                xmlWriter.WriteComment($"Registers");
                foreach (Register reg in motore.Registers)
                {
                    // The element name is reg.Name, so reading it back only works for names
                    // starting with R.
                    xmlWriter.WriteElementString(reg.Name, $"{reg.GetOfflineValue()}");
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
        }
    }
}
