/*
 * Converts a project saved as XML, whose elements are identified by a Nam attribute, into a
 * Project of drives and axes. Converti parses the file and passes its root to ParseXmlDrives.
 * ParseXmlDrives asks the user once for a firmware major version, then walks the Azionamento
 * elements in document order. It groups them into drives and fills each axis's name, slave
 * address, register values and program code. ProcessRegister reinterprets each stored integer in
 * the register's data format and scales it by its decimals. Any exception during conversion makes
 * Converti return null.
 */
using ModBusGARDENIA;
using RJCodeUI_M1;
using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;
using System.IO.Ports;
using System.Text;
using System.Xml.Linq;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;

namespace EvlaRo._8._2.ClassiAusiliarie
{
    public class Converter4To5
    {
        /// <summary>
        /// Registers whose value is also written into a second register. Keys match
        /// case-insensitively, so a TagN of rmotencpuls also writes Renc1pulse.
        /// </summary>
        static Dictionary<string, string> specialRegisterMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Rmotencpuls", "Renc1pulse" },
            { "Rextencmode", "Renc2mode" },
        };

        /// <summary>
        /// Returns null on any failure, such as an unreadable file, malformed XML or an exception
        /// while parsing drives, so callers cannot tell the causes apart.
        /// </summary>
        public static Project? Converti(string pathSource)
        {
            try
            {

                Project progetto = new();

                string pathScsrc = pathSource;

                XElement? root = XDocument.Parse(File.ReadAllText(pathScsrc)).Root;
                if (root != null)
                {
                    //trovo il nome del progetto
                    string? nameProgetto = FindNodesByNamAttribute(root, "Progetto")?.FirstOrDefault()?.Attribute("Txt")?.Value;
                    if (nameProgetto != null)
                    {
                        // Keeps only the text after the last colon, so a Txt of Progetto:Linea1
                        // gives Linea1; text without a colon is used whole.
                        progetto.Name = nameProgetto.Split(':').Last();
                    }

                    foreach (Drive drive in ParseXmlDrives(root))
                    {
                        progetto.AddDrive(drive);
                    }

                }

                return progetto;

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads TagN and TagV from the first descendant whose Nam equals NamValue. A missing node
        /// or attribute gives an empty name or a zero value, so zero also means absent.
        /// </summary>
        private static (string, decimal) GetTagsByNamAttribute(XElement node, string NamValue)
        {

            XElement? foundNode = FindNodesByNamAttribute(node, NamValue).FirstOrDefault();

            if (foundNode != null && foundNode.HasAttributes)
            {
                string TagNValue = "";
                decimal TagVValue = 0;

                XAttribute? TagNAttribute = foundNode.Attribute("TagN");
                if (TagNAttribute != null)
                {
                    TagNValue = TagNAttribute.Value;
                }

                XAttribute? TagVAttribute = foundNode.Attribute("TagV");
                if (TagVAttribute != null)
                {
                    TagVValue = TagVAttribute.Value.ParseDecimal();
                }

                return (TagNValue, TagVValue);
            }

            return ("", 0);
        }

        private static List<XElement> FindNodesByNamAttribute(XElement node, string NamValue)
        {
            // Searches descendants only, not the node itself, compares Nam case-sensitively and
            // keeps matches in document order.
            List<XElement> foundNodes = node.Descendants()
                               .Where(n => n.Attribute("Nam") != null && n.Attribute("Nam")?.Value == NamValue)
                               .ToList();
            return foundNodes;
        }


        private static List<Drive> ParseXmlDrives(XElement node)
        {
            List<Drive> drives = new();
            Drive? selectedDrive = null; ushort idAxe = 0;

            // Asked once before the loop, so every drive in the file gets the same firmware
            // version.
            EnumDriveFirmwareMajor selectedFirmeware = askFirmwareSelection();

            XElement[] azionamenti = FindNodesByNamAttribute(node, "Azionamento").ToArray();
            foreach (XElement azionamento in azionamenti)
            {
                // The drive type comes from the numeric TagV of Tipoazionamento; a missing entry
                // gives id 0.
                Indexer i = Indexer.GetIndexerById((ushort)GetTagsByNamAttribute(azionamento, "Tipoazionamento").Item2);

                // Models whose name contains 22.04 are three-axis drives. Consecutive such entries
                // fill axes 0, 1 and 2 of one drive, and a fourth starts a new drive. Any other
                // model gets a fresh single-axis drive.
                if (!i.Name.Contains("22.04"))
                {
                    selectedDrive = new Drive(selectedFirmeware);
                    idAxe = 0;
                }
                else
                {
                    // A new three-axis drive starts when there is none yet, when the current one
                    // is single-axis, or when axis index 2 is already filled.
                    if (selectedDrive == null || selectedDrive.Axes.Count == 1 || idAxe == 2)
                    {
                        selectedDrive = new Drive(selectedFirmeware);
                        selectedDrive.SetNumOfAxes(3);
                        idAxe = 0;
                    }
                    else
                        idAxe++;
                }


                Axis axis = selectedDrive.GetAxis(idAxe);
                axis.AxisName = azionamento.Attribute("Txt").Value;


                var indirizzoAsse = FindNodesByNamAttribute(azionamento, "Indirizzoasse").Attributes().FirstOrDefault(a => a.Name == "Txt");
                if (indirizzoAsse != null)
                {
                    // If the text after the last colon is not a byte, such as 300 or letters, addr
                    // stays 0.
                    byte.TryParse(indirizzoAsse.Value.Split(':').LastOrDefault(), out byte addr);
                    axis.SlaveAddress = addr;
                }





                // set all register values
                foreach (XElement elem in azionamento.Descendants())
                {

                    XAttribute? tagN = elem.Attribute("TagN");
                    XAttribute? tagV = elem.Attribute("TagV");
                    if (tagN != null && tagV != null)
                    {
                        string key = tagN.Value;
                        decimal value = tagV.Value.ParseDecimal();
                        ProcessRegister(axis, key, value);

                        // Check for special cases
                        if (specialRegisterMap.TryGetValue(key, out var additionalRegister))
                        {
                            Register reg = axis.GetRegister(additionalRegister);
                            ProcessRegister(axis, additionalRegister, value);
                        }
                    }
                }

                // read codes
                var programmas = FindNodesByNamAttribute(azionamento, "Programma");
                // The file extension in the first Txt among the Programma elements decides which
                // code field is set. The code joins the Txt of all their descendants, one line
                // each.
                var scsrcCode = programmas.Attributes().FirstOrDefault(a => a.Name == "Txt");
                if (scsrcCode != null)
                {
                    StringBuilder code = new();
                    foreach (var item in programmas.Descendants())
                    {
                        code.AppendLine(item.Attribute("Txt").Value);
                    }

                    if (scsrcCode.Value.Contains(".scpvx"))
                    {
                        axis.CodeVisual = code.ToString();

                        ucProgrammazioneVisuale.ImportaVariabiliSuAsse(axis, axis.CodeVisual);
                    }
                    else if (scsrcCode.Value.Contains(".scsrc"))
                        axis.CodeTextual = code.ToString();
                    else if (scsrcCode.Value.Contains(".scbin"))
                        axis.CodeBin = code.ToString();
                }

                // A drive is added only when complete: a single-axis drive at once, a three-axis
                // drive after axis index 2 is filled.
                if (selectedDrive.Axes.Count == 1 || (selectedDrive.Axes.Count == 3 && idAxe == 2))
                {
                    // The model string is the indexer name without dots, so 22.04 becomes 2204,
                    // and it selects the preset.
                    selectedDrive.ModelString = i.Name.Replace(".", "");
                    selectedDrive.PresetDrive = PresetDrive.FromString(selectedDrive.ModelString);
                    selectedDrive.PresetDrive.FirmwareMajorVersion = selectedFirmeware;
                    drives.Add(selectedDrive);
                }

            }
            if (selectedFirmeware != EnumDriveFirmwareMajor.Fw5)
                RJMessageBox.ShowWarning(ResourceTranslation.RegistriNonPiuEsistenti);
            return drives;
        }

        /// <summary>
        /// The stored value is a raw integer. The cast to long drops any fraction, and the low
        /// bytes are reread in the register's width and sign, then divided by 10 to the register's
        /// decimals. For example, 65535 in an S16 register becomes -1, and 1234 with two decimals
        /// becomes 12.34. Other formats leave the offline value unchanged.
        /// </summary>
        private static void ProcessRegister(Axis axis, string regName, decimal? regValue)
        {
            Register? reg = axis.GetRegister(regName);
            if (reg == null)
                return;

            // Convert the value to a byte array or appropriate type
            byte[] toBytes = BitConverter.GetBytes((long)regValue);

            decimal divider = (decimal)Math.Pow(10, reg.Decimals);
            // Handle based on data format
            switch (reg.FormatoDato)
            {
                case Register.EnumDataType.U16:
                    reg.Offline.Value = (decimal)BitConverter.ToUInt16(toBytes) / divider;
                    break;
                case Register.EnumDataType.S16:
                    reg.Offline.Value = (decimal)BitConverter.ToInt16(toBytes) / divider;
                    break;
                case Register.EnumDataType.U32:
                    reg.Offline.Value = (decimal)BitConverter.ToUInt32(toBytes) / divider;
                    break;
                case Register.EnumDataType.S32:
                    reg.Offline.Value = (decimal)BitConverter.ToInt32(toBytes) / divider;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Maps the three dialog options to Fw5, Fw6 and Fw7; any other result falls back to Fw5.
        /// </summary>
        static EnumDriveFirmwareMajor askFirmwareSelection()
        {
            switch (RJMessageBox.ShowMultipleOptions(ResourceTranslation.SelezionareVersioneFWSchedaDaUtilizzare, RJMessageBox.EnumTypeOptions.Option_3))
            {
                case RJMessageBox.EnumTypeOptions.OptionOne: return EnumDriveFirmwareMajor.Fw5;
                case RJMessageBox.EnumTypeOptions.OptionTwo: return EnumDriveFirmwareMajor.Fw6;
                case RJMessageBox.EnumTypeOptions.OptionThree: return EnumDriveFirmwareMajor.Fw7;
            }
            return EnumDriveFirmwareMajor.Fw5;
        }
    }
}
