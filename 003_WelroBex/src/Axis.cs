/*
 * Models one drive axis: its motor, four encoder slots, program code with download options,
 * favourite and plotted register lists, and a case-insensitive dictionary of registers and
 * variables keyed by name. The constructor fills that dictionary with clones from AppDatabase, so
 * AppDatabase.LoadResources must run first. Registers are picked by drive-type code and firmware
 * support, then every variable is added. The lookup helpers fall back to null, default or false
 * for unknown names. SaveAxisInStream and LoadAxisFromXmlNode use the same element names, and
 * loading only fills registers the axis already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;

namespace WelroBex
{
    public class Axis
    {
        /// <summary>
        /// Indici dei bit del registro di stato Rstsflg
        /// </summary>
        public static class BitStatoFlag
        {
            /// <summary>
            /// Bit index inside the Rstsflg value, counted from the least significant bit.
            /// </summary>
            public const int DriveOutputVoltageEnabledFlag_s0 = 0;
        }

        /// <summary>
        /// Indici dei bit del registro di stato programma Rstsprg
        /// </summary>
        public static class BitStatoProgramma
        {
            /// <summary>
            /// Bit indices inside the Rstsprg value: bit 0 and bit 1.
            /// </summary>
            public const int RunBit_s0 = 0;
            public const int TaskStart_s1 = 1;
        }

        /// <summary>
        /// This constructor leaves RegistersDictionary null. It must be assigned before
        /// AddRegister, any Get/Set register method or SaveAxisInStream is used, or those calls
        /// throw.
        /// </summary>
        public Axis()
        {
        }

        /// <summary>
        /// Costruttore del nuovo asse
        /// </summary>
        /// <remarks>
        /// Le variabili Var sono presenti in tutti i tipi di asse.
        /// </remarks>
        public Axis(byte slaveAddress, EnumDriveMotorType driveMotorType, ushort firmwareVersionHEX)
        {
            AxisName = string.Empty;
            ProgramName = string.Empty;
            SlaveAddress = slaveAddress;
            Motore = new Motore { Name = "M60SH65" };
            // Four entries are created because SaveAxisInStream and LoadAxisFromXmlNode index
            // slots 0 to 3 directly. A shorter list would throw there.
            EncodersList = new List<Encoder> { new Encoder { Name = "T-C" }, new Encoder { Name = "T-C" }, new Encoder { Name = "T-C" }, new Encoder { Name = "T-C" } };

            // OrdinalIgnoreCase lets "RCURMAX" and "Rcurmax" resolve to the same entry, and
            // AddRegister relies on it for replacement.
            RegistersDictionary = new Dictionary<string, Register>(StringComparer.OrdinalIgnoreCase);

            // With a firmware value of 0 no database registers are added, and the axis holds only
            // the variables added below.
            if (firmwareVersionHEX != 0)
            {
                // HBByte takes the low byte and LBByte the high byte. For example, 0x0100 gives
                // HBByte 0 and LBByte 1, so the version becomes 0x0162. A low byte that is not
                // zero leaves the value unchanged.
                int HBByte = firmwareVersionHEX & 0xFF;
                int LBByte = (firmwareVersionHEX >> 8) & 0xFF;

                if (HBByte == 0)
                {
                    firmwareVersionHEX = (ushort)((LBByte << 8) | 0x62);
                }

                string sDriveType = GetDriveMotorTypeCode(driveMotorType);
                // A register is chosen when its DriveType text contains the code for this motor
                // type, and it is then filtered by firmware range. Each chosen register is cloned,
                // so the axis never changes the shared database objects.
                List<Register> tempListRegisters = AppDatabase.DatabaseRegistri.Where(r => r.DriveType.Contains(sDriveType)).ToList();
                foreach (Register r in tempListRegisters)
                {
                    if (r.FirmwareSupport.Include(firmwareVersionHEX))
                    {
                        Register rClone = r.CloneBinaron();
                        AddRegister(rClone);
                    }
                }
            }

            // Variables are added after registers. A variable whose name matches a register,
            // ignoring case, replaces that register in the dictionary.
            foreach (Variable asseVariable in AppDatabase.DatabaseVariabili)
            {
                Variable clone = asseVariable.CloneBinaron<Variable>();
                AddRegister(clone);
            }
        }

        public string AxisName { get; set; } = "";
        public string ProgramName { get; set; } = "";
        public Motore Motore { get; set; } = new Motore();
        public EnumDriveVoltage MotorVoltage { get; set; }
        public List<Encoder> EncodersList { get; set; } = new List<Encoder>(4);
        public byte SlaveAddress { get; set; } = 1;

        public bool CodeOptionDownloadVariables { get; set; } = true;
        public bool CodeOptionDownloadProgram { get; set; } = true;
        public bool CodeOptionDownloadSave { get; set; } = true;
        public bool CodeOptionRunAfterDownload { get; set; } = false;
        public string CodePassword { get; set; } = "";
        public string CodeTextual { get; set; } = "";
        public string CodeVisual { get; set; } = "";
        public string CodeBlock { get; set; } = "";
        public string CodeBin { get; set; } = "";

        public List<string> FavoritesRegisters { get; set; } = new List<string>();

        public List<string> PlottedRegisters { get; set; } = new List<string>();
        public TimeSpan PlottedRegisterTimeWindow { get; set; } = TimeSpan.FromSeconds(30);

        public int UserMoveAbsolute1 { get; set; }
        public int UserMoveAbsolute2 { get; set; } = 200;
        public int UserMoveRelative { get; set; } = 200;

        public short[] UserLastRawScopeData { get; set; }
        public Dictionary<string, Register> RegistersDictionary { get; set; }

        /// <summary>
        /// Aggiunge un registro al dizionario.
        /// </summary>
        /// <param name="register">Il registro dal modbus.</param>
        public void AddRegister(Register register)
        {
            // A later entry with the same name, ignoring case, replaces the earlier one, so the
            // dictionary never holds duplicates.
            if (RegistersDictionary.ContainsKey(register.Name))
            {
                RegistersDictionary[register.Name] = register;
            }
            else
            {
                RegistersDictionary.Add(register.Name, register);
            }
        }

        /// <summary>
        /// Restituisce il registro del modbus corrispondente al nome.
        /// </summary>
        /// <param name="name">Il nome del nome del registro.</param>
        /// <returns>Il registro dal modbus.</returns>
        public Register GetRegister(string name, bool refreshRequest = false)
        {
            if (RegistersDictionary.ContainsKey(name))
            {
                if (refreshRequest) RegistersDictionary[name].Online.RefreshRequest = true;

                return RegistersDictionary[name];
            }

            return null;
        }

        /// <summary>
        /// Restituisce il valore online convertito del registro corrispondente al nome.
        /// </summary>
        /// <typeparam name="T">Il tipo in cui convertire il valore.</typeparam>
        /// <param name="name">Il nome del nome del registro.</param>
        /// <returns>Il valore online convertito del registro.</returns>
        public T GetRegisterOnlineValue<T>(string name, bool refreshRequest = false)
        {
            if (RegistersDictionary.ContainsKey(name))
            {
                Register r = RegistersDictionary[name];
                if (refreshRequest) r.Online.RefreshRequest = refreshRequest;

                return (T)Convert.ChangeType(r.Online.Value, typeof(T));
            }

            return default(T);
        }

        /// <summary>
        /// Restituisce il valore offline convertito del registro corrispondente al nome.
        /// </summary>
        /// <typeparam name="T">Il tipo in cui convertire il valore.</typeparam>
        /// <param name="name">Il nome del nome del registro.</param>
        /// <returns>Il valore offline convertito del registro.</returns>
        public T GetRegisterOfflineValue<T>(string name)
        {
            if (RegistersDictionary.ContainsKey(name))
            {
                return (T)Convert.ChangeType(RegistersDictionary[name].Offline.Value, typeof(T));
            }

            return default(T);
        }

        /// <summary>
        /// Imposta il valore offline di un registro corrispondente al nome.
        /// </summary>
        /// <param name="name">Il nome del registro.</param>
        /// <param name="value">Il valore da impostare.</param>
        /// <returns>true se l'operazione ha avuto successo, altrimenti false.</returns>
        public bool SetRegisterOfflineValue(string name, decimal value)
        {
            if (RegistersDictionary.ContainsKey(name))
            {
                RegistersDictionary[name].Offline.Value = value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Restituisce una lista di tutti i registri.
        /// </summary>
        /// <returns>Una lista di tutti i registri.</returns>
        public List<Register> GetAllRegisters()
        {
            // Returns a new list, so adding or removing items does not change the dictionary, but
            // the Register objects are the same instances.
            return RegistersDictionary.Values.ToList();
        }



        /// <summary>
        /// Segna un registro come richiesta di aggiornamento.
        /// </summary>
        public void SetRegisterToRefresh(string name)
        {
            Register r = GetRegister(name);
            if (r != null)
            {
                r.Online.RefreshRequest = true;
            }
        }
        /// <summary>
        /// Sets UploadRequest on the online side of the named register. Unknown names are ignored.
        /// </summary>
        public void RequestRegisterToUploadOnlineValue(string name)
        {
            Register r = GetRegister(name);
            if (r != null)
            {
                r.Online.UploadRequest = true;
            }
        }
        /// <summary>
        /// Sets DownloadRequest on the offline side of the named register. Unknown names are
        /// ignored.
        /// </summary>
        public void RequestRegisterToDownloadOfflineValue(string name)
        {
            Register r = GetRegister(name);
            if (r != null)
            {
                r.Offline.DownloadRequest = true;
            }
        }

        #region ===[ Lista Preferiti ]=====================================================

        public void AddFavorite(string name)
        {
            // The Contains check keeps each name at most once. Names are not checked against the
            // dictionary here, only at load time.
            if (!FavoritesRegisters.Contains(name)) FavoritesRegisters.Add(name);
        }

        public void RemoveFavorite(string name)
        {
            // Removing a name that is not in the list does nothing.
            if (FavoritesRegisters.Contains(name)) FavoritesRegisters.Remove(name);
        }

        #endregion

        #region ===[ Lista Plottati ]======================================================

        public void AddPlotted(string name)
        {
            // Same duplicate rule as favourites: a name is added only if absent.
            if (!PlottedRegisters.Contains(name)) PlottedRegisters.Add(name);
        }

        public void RemovePlotted(string name)
        {
            // Removing a name that is not in the list does nothing.
            if (PlottedRegisters.Contains(name)) PlottedRegisters.Remove(name);
        }

        #endregion

        #region ===[ Caricamento/Salvataggio su file ]=====================================

        /// <summary>
        /// Writes elements into whatever parent the caller has opened. Every element name here has
        /// a matching branch in LoadAxisFromXmlNode. It always returns true, and write errors
        /// surface as exceptions.
        /// </summary>
        public bool SaveAxisInStream(XmlWriter writer)
        {
            writer.WriteElementString("AxisName", AxisName);
            writer.WriteElementString("ProgramName", ProgramName);
            writer.WriteElementString("MotorManufacturer", Motore.Manufacturer);
            writer.WriteElementString("MotorName", Motore.Name);
            writer.WriteElementString("MotorDescription", Motore.Description);
            // StepsPerRevolution is cast to int before writing, because the loader reads it back
            // with int.Parse.
            writer.WriteElementString("MotorStepsPerRevolution", ((int)Motore.StepsPerRevolution).ToString());
            // The voltage is stored as its numeric value, and the loader casts int.Parse back to
            // the enum.
            writer.WriteElementString("MotorVoltage", ((int)MotorVoltage).ToString());
            writer.WriteElementString("Encoder1Manufacturer", EncodersList[0].Manufacturer);
            writer.WriteElementString("Encoder1Name", EncodersList[0].Name);
            writer.WriteElementString("Encoder1Description", EncodersList[0].Description);
            writer.WriteElementString("Encoder2Manufacturer", EncodersList[1].Manufacturer);
            writer.WriteElementString("Encoder2Name", EncodersList[1].Name);
            writer.WriteElementString("Encoder2Description", EncodersList[1].Description);
            writer.WriteElementString("Encoder3Manufacturer", EncodersList[2].Manufacturer);
            writer.WriteElementString("Encoder3Name", EncodersList[2].Name);
            writer.WriteElementString("Encoder3Description", EncodersList[2].Description);
            writer.WriteElementString("Encoder4Manufacturer", EncodersList[3].Manufacturer);
            writer.WriteElementString("Encoder4Name", EncodersList[3].Name);
            writer.WriteElementString("Encoder4Description", EncodersList[3].Description);

            // Code text is trimmed here and again on load, so surrounding whitespace never
            // survives a round trip.
            writer.WriteElementString("CodeTextual", CodeTextual.Trim());
            writer.WriteElementString("CodeVisual", CodeVisual.Trim());
            writer.WriteElementString("CodeBlock", CodeBlock.Trim());
            writer.WriteElementString("CodeBin", CodeBin.Trim());
            // Booleans become "1" or "0"; the loader treats anything other than "1" as false.
            writer.WriteElementString("CodeOptionDownloadVariables", CodeOptionDownloadVariables ? "1" : "0");
            writer.WriteElementString("CodeOptionDownloadProgram", CodeOptionDownloadProgram ? "1" : "0");
            writer.WriteElementString("CodeOptionDownloadSave", CodeOptionDownloadSave ? "1" : "0");
            writer.WriteElementString("CodeOptionRunAfterDownload", CodeOptionRunAfterDownload ? "1" : "0");

            // Names are joined with ";". The loader splits on the same character and keeps only
            // names that match a register.
            writer.WriteElementString("Favorites", string.Join(";", FavoritesRegisters));
            writer.WriteElementString("Plotted", string.Join(";", PlottedRegisters));
            // The single TimeSpan is written through its ToString; 30 seconds becomes "00:00:30",
            // which TimeSpan.Parse reads back.
            writer.WriteElementString("PlottedTimeWindow", string.Join(";", PlottedRegisterTimeWindow));

            writer.WriteElementString("UserMoveAbsolute1", UserMoveAbsolute1.ToString());
            writer.WriteElementString("UserMoveAbsolute2", UserMoveAbsolute2.ToString());
            writer.WriteElementString("UserMoveRelative", UserMoveRelative.ToString());

            writer.WriteStartElement("Registers");
            // Entries are ordered by Modbus address, so the file order is stable. Variables are
            // skipped here and written in their own section.
            foreach (Register r in RegistersDictionary.Values.OrderBy(x => x.Online.IdMbAddr))
            {
                if (r is Variable) continue;
                r.SaveToXml(writer);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("Variables");
            foreach (Register r in RegistersDictionary.Values.OrderBy(x => x.Online.IdMbAddr))
            {
                if (r is Variable)
                {
                    // A variable is saved only if its name starts with "V" or its description
                    // differs from its name. Any other variable is left out of the file, and on
                    // load it keeps the values its constructor clone gave it.
                    if (r.Name.StartsWith("V") || r.Description != r.Name)
                    {
                        r.SaveToXml(writer);
                    }
                }
            }
            writer.WriteEndElement();
            return true;
        }

        /// <summary>
        /// Expects an axis already built by the main constructor, with four encoder slots and a
        /// filled dictionary: only settings for registers it holds are loaded. Elements with
        /// unknown names are ignored. Returns false only for a null node; bad numbers or times
        /// throw from Parse.
        /// </summary>
        public static bool LoadAxisFromXmlNode(Axis axis, XmlNode axisNode)
        {
            bool loadOk = false;

            if (axisNode != null)
            {
                foreach (XmlNode dataValue in axisNode)
                {
                    if (dataValue.Name == "AxisName")
                    {
                        axis.AxisName = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "ProgramName")
                    {
                        axis.ProgramName = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "MotorManufacturer")
                    {
                        axis.Motore.Manufacturer = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "MotorName")
                    {
                        axis.Motore.Name = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "MotorDescription")
                    {
                        axis.Motore.Description = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "MotorStepsPerRevolution")
                    {
                        axis.Motore.StepsPerRevolution = int.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "MotorVoltage")
                    {
                        axis.MotorVoltage = (EnumDriveVoltage)int.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "Encoder1Manufacturer")
                    {
                        axis.EncodersList[0].Manufacturer = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder1Name")
                    {
                        axis.EncodersList[0].Name = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder1Description")
                    {
                        axis.EncodersList[0].Description = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder2Manufacturer")
                    {
                        axis.EncodersList[1].Manufacturer = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder2Name")
                    {
                        axis.EncodersList[1].Name = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder2Description")
                    {
                        axis.EncodersList[1].Description = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder3Manufacturer")
                    {
                        axis.EncodersList[2].Manufacturer = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder3Name")
                    {
                        axis.EncodersList[2].Name = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder3Description")
                    {
                        axis.EncodersList[2].Description = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder4Manufacturer")
                    {
                        axis.EncodersList[3].Manufacturer = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder4Name")
                    {
                        axis.EncodersList[3].Name = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "Encoder4Description")
                    {
                        axis.EncodersList[3].Description = dataValue.InnerText;
                    }
                    else if (dataValue.Name == "CodeTextual")
                    {
                        axis.CodeTextual = dataValue.InnerText.Trim();
                    }
                    else if (dataValue.Name == "CodeVisual")
                    {
                        axis.CodeVisual = dataValue.InnerText.Trim();
                    }
                    else if (dataValue.Name == "CodeBlock")
                    {
                        axis.CodeBlock = dataValue.InnerText.Trim();
                    }
                    else if (dataValue.Name == "CodeBin")
                    {
                        axis.CodeBin = dataValue.InnerText.Trim();
                    }
                    else if (dataValue.Name == "CodeOptionDownloadVariables")
                    {
                        axis.CodeOptionDownloadVariables = dataValue.InnerText == "1";
                    }
                    else if (dataValue.Name == "CodeOptionDownloadProgram")
                    {
                        axis.CodeOptionDownloadProgram = dataValue.InnerText == "1";
                    }
                    else if (dataValue.Name == "CodeOptionDownloadSave")
                    {
                        axis.CodeOptionDownloadSave = dataValue.InnerText == "1";
                    }
                    else if (dataValue.Name == "CodeOptionRunAfterDownload")
                    {
                        axis.CodeOptionRunAfterDownload = dataValue.InnerText == "1";
                    }
                    else if (dataValue.Name == "Favorites")
                    {
                        // The list is replaced, not merged, and names with no matching register
                        // are dropped. Registers and variables are created by the constructor, not
                        // here, so the check works whichever order the elements come in.
                        axis.FavoritesRegisters = new List<string>();
                        foreach (string s in dataValue.InnerText.Split(";"))
                        {
                            if (axis.GetRegister(s) != null)
                            {
                                axis.FavoritesRegisters.Add(s);
                            }
                        }
                    }
                    else if (dataValue.Name == "Plotted")
                    {
                        axis.PlottedRegisters = new List<string>();
                        foreach (string s in dataValue.InnerText.Split(";"))
                        {
                            if (axis.GetRegister(s) != null)
                            {
                                axis.PlottedRegisters.Add(s);
                            }
                        }
                    }
                    else if (dataValue.Name == "PlottedTimeWindow")
                    {
                        axis.PlottedRegisterTimeWindow = TimeSpan.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "UserMoveAbsolute1")
                    {
                        axis.UserMoveAbsolute1 = int.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "UserMoveAbsolute2")
                    {
                        axis.UserMoveAbsolute2 = int.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "UserMoveRelative")
                    {
                        axis.UserMoveRelative = int.Parse(dataValue.InnerText);
                    }
                    else if (dataValue.Name == "Registers")
                    {
                        // Each child's element name is the register name. Children with no
                        // matching register are skipped, and the rest load their stored values
                        // into the existing objects.
                        foreach (XmlNode registroNode in dataValue)
                        {
                            Register r = axis.GetRegister(registroNode.Name);
                            if (r != null)
                            {
                                r.LoadFromXml(registroNode);
                            }
                        }
                    }
                    else if (dataValue.Name == "Variables")
                    {
                        // Handled like Registers, because variables live in the same dictionary.
                        foreach (XmlNode registroNode in dataValue)
                        {
                            Register r = axis.GetRegister(registroNode.Name);
                            if (r != null)
                            {
                                r.LoadFromXml(registroNode);
                            }
                        }
                    }
                }

                // Rebuilds the dictionary in Modbus-address order and keeps the OrdinalIgnoreCase
                // comparer, so lookups stay case-insensitive after loading.
                axis.RegistersDictionary = axis.RegistersDictionary.OrderBy(r => r.Value.Online.IdMbAddr).ToDictionary(r => r.Key, r => r.Value, StringComparer.OrdinalIgnoreCase);

                loadOk = true;
            }

            return loadOk;
        }

        #endregion
    }
}
