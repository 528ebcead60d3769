/*
 * Builds drive presets from model code strings and manages a project holding an ordered list of
 * drives plus selection indices and UI state. PresetDrive.FromString reads fixed character
 * positions of the code and maps each one to a DriveDefinition enum. Project writes itself to XML
 * through GetXml and SaveToFile and reads it back through LoadFromFile, delegating each drive's
 * contents to Drive's own save and load methods inside a Drive element. Lookups of the selected
 * drive or axis go through GetDrive, which returns null for an index past the end of the list
 * instead of throwing.
 */
using System.Xml;
using ToolsGARDENIA;

namespace WelroBex
{
    public class PresetDrive
    {
        /// <summary>
        /// Decodes the code by position once dots are removed. For example, "SMD1204LIM" gives
        /// motor SMD, family _1204, Low voltage, Indexer and ModbusRTU_Serial. Positions 0 to 8 are
        /// read unconditionally, so a shorter string throws ArgumentOutOfRangeException from
        /// Substring.
        /// </summary>
        static public PresetDrive FromString(string description)
        {
            PresetDrive driveToReturn = new PresetDrive();

            // Dots are stripped first so that all the fixed character offsets below count only the
            // meaningful characters.
            description = description.Replace(".", "");

            // An unknown motor prefix leaves DriveMotorType at its enum default, because this
            // switch has no default branch.
            switch (description.Substring(0, 3).ToUpper())
            {
                case "SMD":
                    driveToReturn.DriveMotorType = DriveDefinition.EnumDriveMotorType.SMD;
                    break;
                case "DMD":
                    driveToReturn.DriveMotorType = DriveDefinition.EnumDriveMotorType.DMD;
                    break;
                case "BMD":
                    driveToReturn.DriveMotorType = DriveDefinition.EnumDriveMotorType.BMD;
                    break;
            }

            switch (description.Substring(3, 4).ToUpper())
            {
                case "1004":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._1004;
                    break;
                case "1104":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._1104;
                    break;
                case "1204":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._1204;
                    break;
                case "2204":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._2204;
                    break;
                case "3006":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._3006;
                    break;
                case "3106":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._3106;
                    break;
                case "5006":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._5006;
                    break;
                case "5106":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._5106;
                    break;
                case "5206":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._5206;
                    break;
                case "6001":
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._6001;
                    break;
                // Any family code not listed falls back to _1204, unlike the other fields, which
                // stay at their enum default.
                default:
                    driveToReturn.Family = DriveDefinition.EnumDriveFamily._1204;
                    break;
            }

            // Only L and H are recognised; any other letter leaves Voltage at its enum default.
            switch (description.Substring(7, 1).ToUpper())
            {
                case "L":
                    driveToReturn.Voltage = DriveDefinition.EnumDriveVoltage.Low;
                    break;
                case "H":
                    driveToReturn.Voltage = DriveDefinition.EnumDriveVoltage.High;
                    break;
            }

            switch (description.Substring(8, 1).ToUpper())
            {
                case "I":
                    driveToReturn.Specialization = DriveDefinition.EnumDriveSpecialization.Indexer;
                    break;
                case "S":
                    driveToReturn.Specialization = DriveDefinition.EnumDriveSpecialization.StepDirection;
                    break;
            }

            string type = "";
            // The fieldbus letter is optional: with only nine characters FieldBus keeps its enum
            // default.
            if (description.Length > 9)
            {
                type = description.Substring(9, 1).ToUpper();
                switch (type)
                {
                    case "M":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.ModbusRTU_Serial;
                        // A U in the specialization position turns an M fieldbus letter into USB
                        // instead of serial, so "SMD1204LUM" gives ModbusRTU_USB.
                        if (description.Substring(8, 1).ToUpper() == "U")
                            driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.ModbusRTU_USB;
                        break;
                    case "U":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.ModbusRTU_USB;
                        break;
                    case "E":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.Modbus_TCP;
                        break;
                    case "C":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.CANopen;
                        break;
                    case "P":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.ProfibusDP;
                        break;
                    case "N":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.ProfinetIRT;
                        break;
                    case "T":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.Ethercat;
                        break;
                    case "B":
                        driveToReturn.FieldBus = DriveDefinition.EnumDriveFieldbus.EthernetIP;
                        break;
                    default:
                        break;
                }

            }



            return driveToReturn;
        }

        public DriveDefinition.EnumDriveMotorType DriveMotorType { get; set; }
        public DriveDefinition.EnumDriveFamily Family { get; set; }
        public DriveDefinition.EnumDriveVoltage Voltage { get; set; }
        public DriveDefinition.EnumDriveSpecialization Specialization { get; set; }
        public DriveDefinition.EnumDriveFieldbus FieldBus { get; set; }
        /// <summary>
        /// FromString never sets this property, so it stays at its enum default unless a caller
        /// assigns it.
        /// </summary>
        public DriveDefinition.EnumDriveFirmwareMajor FirmwareMajorVersion { get; set; }

    }

    /// <summary>
    /// Represents the intermediate container for the project 
    /// </summary>
    public class Project
    {

        /// <summary>
        /// Written by GetXml and read back by LoadFromFile as text parsed with Boolean.Parse.
        /// </summary>
        public bool ShowingDriveFunctionality { get; set; } = true;
        /// <summary>
        /// List order defines the drive indices that SelectedDriveIndex and GetDrive refer to, and
        /// it is also the order drives are written to XML.
        /// </summary>
        public List<Drive> Drives { get; private set; } = new List<Drive>();

        public string Name { get; set; } = "";

        public string Note { get; set; } = "";

        public string Path { get; set; } = "";

        /// <summary>
        /// LoadFromFile only restores this when given a running version; otherwise it stays empty.
        /// </summary>
        public string CreatedWithVersion { get; set; } = "";

        /// <summary>
        /// Costruttore new instance
        /// </summary>
        public Project() { }

        /// <summary>
        /// Indice del drive selezionato nel progetto
        /// </summary>
        public UInt16 SelectedDriveIndex { get; set; }

        /// <summary>
        /// Indice dell'asse selezionato nel drive dell progetto
        /// </summary>
        public UInt16 SelectedAxisIndex { get; set; }

        /// <summary>
        /// Indice dell'ultima finestra aperta prima di chiudere il progetto
        /// </summary>
        public int LastOpenFormIndex { get; set; }

        /// <summary>
        /// Ritorna l'XML pronto per l'esportazione sotto forma di stringa
        /// </summary>
        /// <returns></returns>
        public string GetXml(bool withLastOpenFormIndex = true)
        {
            // Any exception while building the XML is logged and turned into a null return, which
            // SaveToFile treats as failure.
            try
            {
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.IndentChars = "    ";
                // The StringWriter still holds the text after XmlWriter releases it, and it is
                // read only once the inner using block has ended.
                settings.CloseOutput = true;

                using StringWriter sw = new StringWriter();
                // Ending this block disposes the XmlWriter, which flushes pending output and
                // closes open elements, so the text must be read after the block and not inside
                // it.
                using (XmlWriter w = XmlWriter.Create(sw, settings))
                {
                    w.WriteStartElement("Project");
                    w.WriteElementString("CreatedWithVersion", CreatedWithVersion);
                    w.WriteElementString("Name", Name);
                    w.WriteElementString("Note", Note);
                    w.WriteElementString("Path", Path);
                    w.WriteElementString("SelectedDriveIndex", SelectedDriveIndex.ToString());
                    w.WriteElementString("SelectedAxisIndex", SelectedAxisIndex.ToString());
                    // When the index is left out, LoadFromFile finds no such element and
                    // LastOpenFormIndex stays 0 in the loaded project.
                    if (withLastOpenFormIndex) w.WriteElementString("LastOpenFormIndex", LastOpenFormIndex.ToString());
                    w.WriteElementString("ShowingDriveFunctionality", ShowingDriveFunctionality.ToString());

                    //Salvo tutti i drive
                    foreach (Drive drive in Drives)
                    {
                        // Each drive is wrapped in its own Drive element, which is the node name
                        // LoadFromFile looks for before handing the node to LoadDriveFromXmlNode.
                        w.WriteStartElement("Drive");
                        drive.SaveDriveInStream(w);
                        w.WriteEndElement();
                    }



                    w.WriteEndElement(); // Chiusura tag Project
                }

                // Returns the whole project as indented XML text with four-space indentation.
                return sw.ToString();
            }
            catch (Exception)
            {
                // The exception itself is discarded; only this fixed message reaches the log.
                LoggerGardenia.Log.Error("Error crating project XML for save in GetXml");
                return null;
            }

        }

        /// <summary>
        /// Salva il progetto in un file XML su disco.
        /// </summary>
        /// <param name="fileName">Percorso completo con estensione xml</param>
        /// <returns>True se non ci sono errori</returns>
        public bool SaveToFile(string fileName, bool updatePath = true, bool withLastOpenFormIndex = true)
        {
            try
            {
                // Path is updated before GetXml runs, so the Path element written to the file
                // equals fileName; with updatePath false the previous Path is written instead.
                if(updatePath)
                    Path = fileName;
                string xmlContent = GetXml(withLastOpenFormIndex);
                // A null from GetXml means the XML could not be built; nothing is written to disk
                // in that case.
                if (xmlContent == null) return false;
                System.IO.File.WriteAllText(fileName, xmlContent);
            }
            catch (Exception)
            {
                LoggerGardenia.Log.Error("Error saving project to file in SaveToFile");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Leggi Project da file XML
        /// </summary>
        /// <param name="FilePath">Percorso database xml</param>
        /// <param name="runningVersion">Versione in esecuzione, se null la versione del file non viene letta</param>
        public static Project LoadFromFile(string FilePath, string? runningVersion = null)
        {

            // File read and XML parse errors are not caught here and propagate to the caller, as
            // do the number parsing errors in the loop below.
            string xmlString = System.IO.File.ReadAllText(FilePath);

            // Carica come XmlDocument per usare XPath di base
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlString);

            // Ottieni il nodo "Project"
            XmlNode? nodeProject = doc.DocumentElement?.SelectSingleNode("/Project");
            // A file whose root is not a Project element yields null instead of an empty project.
            if (nodeProject != null)
            {
                Project projectLoaded = new Project();

                foreach (XmlNode projectChildNode in nodeProject)
                {
                    // Children are matched by element name, so their order in the file does not
                    // matter and unknown elements are skipped.
                    if (runningVersion != null && projectChildNode.Name == "CreatedWithVersion")
                    {
                        projectLoaded.CreatedWithVersion = projectChildNode.InnerText;
                    }
                    else if (projectChildNode.Name == "Name")
                    {
                        projectLoaded.Name = projectChildNode.InnerText;
                    }
                    else if (projectChildNode.Name == "Note")
                    {
                        projectLoaded.Note = projectChildNode.InnerText;
                    }
                    else if (projectChildNode.Name == "Path")
                    {
                        projectLoaded.Path = projectChildNode.InnerText;
                    }
                    else if (projectChildNode.Name == "SelectedDriveIndex")
                    {
                        projectLoaded.SelectedDriveIndex = UInt16.Parse(projectChildNode.InnerText);
                    }
                    else if (projectChildNode.Name == "SelectedAxisIndex")
                    {
                        projectLoaded.SelectedAxisIndex = UInt16.Parse(projectChildNode.InnerText);
                    }
                    else if (projectChildNode.Name == "LastOpenFormIndex")
                    {
                        projectLoaded.LastOpenFormIndex = Int32.Parse(projectChildNode.InnerText);
                    }
                    else if (projectChildNode.Name == "ShowingDriveFunctionality")
                    {
                        // Boolean.Parse accepts the "True" or "False" text that GetXml writes with
                        // bool.ToString.
                        projectLoaded.ShowingDriveFunctionality = Boolean.Parse(projectChildNode.InnerText);
                    }
                    else if (projectChildNode.Name == "Drive")
                    {
                        // Each drive starts with the default firmware major version, and
                        // LoadDriveFromXmlNode receives the new drive as its target together with
                        // its XML node.
                        Drive driveAdded = new Drive(default(DriveDefinition.EnumDriveFirmwareMajor));
                        bool success = driveAdded.LoadDriveFromXmlNode(driveAdded, projectChildNode);

                        // A drive whose load fails is dropped without notice, so the loaded list
                        // can be shorter than the number of Drive elements and later indices shift
                        // down.
                        if (success)
                        {
                            projectLoaded.AddDrive(driveAdded);
                        }
                    }
                }

                // The stored Path element is overridden by the location the file was actually read
                // from.
                projectLoaded.Path = FilePath;
                return projectLoaded;
            }
            else
            {
                // Callers must check for null, because this is how a missing Project root is
                // reported.
                return null;
            }
        }

        /// <summary>
        /// Ritorna il drive del progetto all'indice indicato
        /// </summary>
        /// <param name="DriveNum"></param>
        /// <returns></returns>
        public Drive? GetDrive(UInt16 DriveNum)
        {
            if (Drives == null) Drives = new List<Drive>();
            // An index equal to or past Count returns null, for example index 2 with two drives;
            // the empty-list test is already covered by the first comparison.
            return DriveNum >= Drives.Count || Drives.Count == 0 ? null : Drives[DriveNum];
        }

        /// <summary>
        /// Ritorna il drive selezionato nel progetto
        /// </summary>
        /// <returns></returns>
        public Drive? GetDriveSelected()
        {
            return GetDrive(SelectedDriveIndex);
        }

        /// <summary>
        /// Ritorna l'asse selezionato nel drive selezionato nel progetto
        /// </summary>
        /// <returns>null if never selected an axis in this drive project otherwise the axis instance</returns>
        public Axis? GetAxisSelected()
        {
            Drive? DriveProj = GetDrive(SelectedDriveIndex);
            if (DriveProj == null) return null;
            // Returns whatever GetAxis gives for the stored axis index; the drive is only looked
            // up here, never changed.
            return DriveProj.GetAxis(SelectedAxisIndex);
        }

        /// <summary>
        /// Aggiunge un drive al progetto
        /// </summary>
        /// <returns> The number of drives in this project</returns>
        public ushort AddDrive(Drive DriveData)
        {
            if (Drives == null) Drives = new List<Drive>();
            Drives.Add(DriveData);
            // The returned count is one more than the new drive's index, so adding to an empty
            // project returns 1 and the drive sits at index 0.
            return (ushort)Drives.Count;
        }

        /// <summary>
        /// Set the drive at the index selected, useful for do some change.
        /// </summary>
        /// <param name="driveIndex"></param>
        /// <param name="DriveData"></param>
        public void SetDriveAtIndex(int driveIndex, Drive DriveData)
        {
            // Replaces an existing entry only; an index outside the list throws
            // ArgumentOutOfRangeException from the List indexer rather than appending.
            Drives[driveIndex] = DriveData;
        }

        /// <summary>
        /// Ritorna la stringa che identifica il modello del drive
        /// </summary>
        /// <param name="DriveNum"></param>
        /// <returns></returns>
        public string GetDriveModel(UInt16 DriveNum)
        {
            // An out-of-range index gives an empty string instead of throwing; a valid index
            // returns that drive's ModelString.
            return DriveNum >= Drives.Count ? string.Empty : Drives[DriveNum].ModelString;
        }


        /// <summary>
        /// Tell the number of drives that are in this project
        /// </summary>
        /// <returns></returns>
        public UInt16 GetNumOfDrivesInProject()
        {
            // The cast to UInt16 assumes fewer than 65536 drives, and a null list is reported as
            // zero drives.
            return (UInt16) (Drives != null ? Drives.Count : 0);
        }
    }
}
