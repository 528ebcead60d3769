using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;

using System.Xml;
using ToolsGARDENIA;
using static WelroBex.Register;

namespace WelroBex
{
    /// <summary>
    /// Represent the register of a EvlaRo Drive
    /// </summary>
    public class Register
    {

        /// <summary>
        /// The online value of the register in case of offline the value shown will be the default value of the register
        /// </summary>
        public class RegisterOnlineDescriptor: INotifyPropertyChanged
        {
            /// <summary>
            /// Property has backing field to implement AOP by onpropertychanged
            /// </summary>
            private decimal value;

            /// <summary>
            /// Type of area to scan the value on the drive (coils, discrete, holds, input) 
            /// </summary>
            public UInt16 IdMbArea { get; set; }

            /// <summary>
            /// Register address to scan on the drive
            /// </summary>
            public UInt16 IdMbAddr { get; set; }

            /// <summary>
            /// Set if the updater need to scan that register
            /// </summary>
            public bool RefreshRequest { get; set; }

            /// <summary>
            /// Set if the drive parameters loader need to upload that register from drive
            /// </summary>
            public bool UploadRequest { get; set; }

            /// <summary>
            /// Set if the drive comparing need to refresh that register
            /// </summary>
            public bool CompareRequest { get; set; }

            /// <summary>
            /// If the value read is different from the offline setted
            /// </summary>
            public bool IsModified { get; set; }

            /// <summary>
            /// Value sent by drive via read online
            /// </summary>
            public decimal Value
            {
                get { return value; }
                set
                {
                    // PropertyChanged is raised on every assignment, even when the value does not
                    // change.
                    this.value = value;
                    OnPropertyChanged(nameof(Value));
                }
            }

            /// <summary>
            /// Modbus error code (IA or IV) in write to drive if any
            /// </summary>
            public int WrErrorCode { get; set; }

            /// <summary>
            /// Modbus error code (IA or IV) in read from drive if any
            /// </summary>
            public int RdErrorCode { get; set; }

            public event PropertyChangedEventHandler? PropertyChanged;
            public virtual void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public override string ToString()
            {
                return $"{IdMbAddr}# = {Value}";
            }

      
        }

        /// <summary>
        /// The offline value
        /// </summary>
        public class RegisterOfflineDescriptor : INotifyPropertyChanged
        {
            /// <summary>
            /// Property has backing field to implement AOP by onpropertychanged
            /// </summary>
            private decimal value;

            /// <summary>
            /// If the user changed that register or not
            /// </summary>
            public bool IsModified { get; set; }

            /// <summary>
            /// Offline change value event handling implementation
            /// </summary>
            public decimal Value
            {
                get { return value; }
                set
                {
                    // Same rule as the online value: every assignment raises PropertyChanged.
                    this.value = value;
                     OnPropertyChanged(nameof(Value)); 
                }
            } 

            /// <summary>
            /// Flag set to allow the download of this register is the offline value
            /// </summary>
            public bool DownloadRequest { get; set; }

            public event PropertyChangedEventHandler? PropertyChanged;
            public virtual void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

            public override string ToString()
            {
                return $"{Value}";
            }
        }

        /// <summary>
        /// For the data grid editor code
        /// </summary>
        public enum EnumRegisterEditor
        {
            /// <summary>
            /// Each alias below has the value of the member it names. Parsing either name gives the
            /// same value, but turning a value back into text may give either name.
            /// </summary>
            NUMERIC,
            SERIALBAUD,
            SERIALPARITY,
            ENDIANESS,
            CANBAUD,
            PROFIBUSBAUD,
            HALFIP,
            MACADDRES,

            // Stessi valori con i nomi usati dai chiamanti
            Numeric = NUMERIC, Baud = SERIALBAUD, DataBit = SERIALPARITY, Endianess = ENDIANESS,
            IO_Debounce = CANBAUD, IO_Canbus = PROFIBUSBAUD, IP = HALFIP, Mac = MACADDRES
        }

        /// <summary>
        /// Which data format is the register
        /// </summary>
        public enum EnumDataType
        {
            /// <summary>
            /// Every alias maps to one of these four, so GetDataType resolves them all. HEX16 and
            /// DEC16 are UInt16 and Int16; DEC32 is UInt32 and HEX32 is Int32.
            /// </summary>
            UInt16,        // 1 Word Unsigned
            Int16,         // 1 Word
            UInt32,      // 2 Word Unsigned
            Int32,      // 2 Word

            // Stessi valori con i nomi usati dai chiamanti
            Unsigned16Bit = UInt16, Signed16Bit = Int16, Unsigned32Bit = UInt32, Signed32Bit = Int32,
            U16 = UInt16, S16 = Int16, U32 = UInt32, S32 = Int32, e_short = Int16, uint32 = UInt32, int32 = Int32,
            HEX16 = UInt16, DEC16 = Int16, DEC32 = UInt32, HEX32 = Int32
        }

        /// <summary>
        /// Viewing output base value format
        /// </summary>
        public enum EnumViewFormat
        {
            DEC,
            HEX,
            BIN
        }

        /// <summary>
        /// Access of the register
        /// </summary>
        public enum EnumDataPermission
        {
            /// <summary>
            /// None and R both equal ReadOnly, so the download check treats them as ReadOnly.
            /// </summary>
            ReadOnly = 0,
            WriteOnly = 1,
            ReadWrite = 2,

            // Stessi valori con i nomi usati dai chiamanti
            R = ReadOnly, W = WriteOnly, None = ReadOnly
        }

        /// <summary>
        /// Online (drive) value descriptor of the register
        /// </summary>
        public RegisterOnlineDescriptor Online { get; set; } = new RegisterOnlineDescriptor();

        /// <summary>
        /// Offline value descriptor of the register
        /// </summary>
        public RegisterOfflineDescriptor Offline { get; set; } = new RegisterOfflineDescriptor();

        /// <summary>
        /// Construttore istanza predefinita senza parametri
        /// passagio di istanza per riferimento.
        /// </summary>
        public Register()
        {
            // Editor, FormatoVisualizzazione and MasterOnly are not set here. They keep their type
            // defaults: NUMERIC, DEC and false.
            this.Name = "";
            this.Description = "";
            this.UM = "";
            this.Decimals = 0;
            this.ValoreMinimo = 0;
            this.ValoreMassimo = 0;
            this.ValoreDefault = 0;
            this.FormatoDato = EnumDataType.Int32;
            this.DriveType = "";
            this.Visibile = false;
            this.AccessoDato = EnumDataPermission.ReadWrite;
            // Starts as an empty list, so FirmwareSupportAsString has an instance to call.
            this.FirmwareSupport = new RangeList<ushort>();
            this.TransferRequired = false;

            //Setto parametri di default per classe offline value
            this.Offline.IsModified = false;
            this.Offline.Value = 0;
            this.Offline.DownloadRequest = false;

            //Setto parametri di default per classe online value
            this.Online.IdMbArea = 4;
            this.Online.IdMbAddr = 0;
            this.Online.RefreshRequest = false;
            this.Online.UploadRequest = false;
            this.Online.CompareRequest = false;
            this.Online.IsModified = false;
            this.Online.Value = 0;
            this.Online.WrErrorCode = 0;
            this.Online.RdErrorCode = 0;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string UM { get; set; }
        public UInt16 Decimals { get; set; }
        public decimal ValoreMinimo { get; set; }
        public decimal ValoreMassimo { get; set; }
        public decimal ValoreDefault { get; set; }
        public EnumDataType FormatoDato { get; set; }
        public string DriveType { get; set; }
        public bool Visibile { get; set; }
        public bool MasterOnly { get; set; }
        public EnumRegisterEditor Editor { get; set; }
        public EnumViewFormat FormatoVisualizzazione { get; set; }
        public EnumDataPermission AccessoDato { get; set; }
        public RangeList<UInt16> FirmwareSupport { get; set; }
        public string FirmwareSupportAsString
        {
            get { return this.FirmwareSupport.ToString(); }
        }

        /// <summary>
        /// If writing this register on drive, you could write data that will change hw settings, that will be applied only after!
        /// </summary>
        public bool TransferRequired { get; set; }

        /// <summary>
        /// Valore già passato per riferimento nelle variabili Value di OfflineDesc e OnlineDesc
        /// </summary>
        public bool ValoreCambiato => Online?.Value != Offline?.Value;

        /// <summary>
        /// Ritorna se la richiesta di download è in canna
        /// </summary>
        /// <returns></returns>
        public bool IsDownloadPending()
        {
            // All three conditions must hold. A register that is not marked TransferRequired is
            // never reported as pending, whatever its request flag.
            return Offline.DownloadRequest && TransferRequired && AccessoDato != EnumDataPermission.ReadOnly;
        }

        /// <summary>
        /// Ritorna se la richiesta di upload è in canna
        /// </summary>
        /// <returns></returns>
        public bool IsUploadPending()
        {
            // Mirrors the download check, but excludes WriteOnly (W) instead of ReadOnly.
            return Online.UploadRequest && TransferRequired && AccessoDato != EnumDataPermission.WriteOnly;
        }

        public bool IsComparePending()
        {
            return Online.CompareRequest;
        }

        public bool IsRefreshPending()
        {
            return Online.RefreshRequest;
        }

        /// <summary>
        /// Save the Value setted offline to the output xml file using the selected writer
        /// </summary>
        /// <param name="writer"></param>
        public void SaveToXml(XmlWriter writer)
        {
            // descrizione
            writer.WriteStartElement(this.Name);

            // valori
            writer.WriteAttributeString("Value", this.Offline.Value.ToString());

            // The element is named after Name, so Name must be a valid XML name; the writer
            // rejects an empty one. Value is written with decimal.ToString in the current culture.
            // Description is written only for Variable instances.
            if (this is Variable) writer.WriteAttributeString("Description", this.Description);

            writer.WriteEndElement();

            return;
        }

        /// <summary>
        /// Load the Offline value from xml file
        /// WARNING Set also the online value that is false, this because the drive comparer will refresh the registers and get the differences
        /// </summary>
        /// <param name="nodeReg"></param>
        public void LoadFromXml(XmlNode nodeReg)
        {
            // Format must be exactly DEC, HEX or BIN, or Enum.Parse throws. Attributes that are
            // absent keep their current values.
            if (nodeReg.Attributes["Format"] != null) this.FormatoVisualizzazione = (Register.EnumViewFormat)Enum.Parse(typeof(Register.EnumViewFormat), nodeReg.Attributes["Format"].Value);
            if (nodeReg.Attributes["Description"] != null) this.Description = nodeReg.Attributes["Description"].Value;

            // The Value attribute is required; without it this line throws.
            decimal value = ToolsGARDENIA.Tools.ParseDecimal(nodeReg.Attributes["Value"].Value);

            // Both sides get the file value and IsModified is cleared, so ValoreCambiato reads
            // false until the drive comparer refreshes Online.
            Offline.Value = value;
            Offline.IsModified = false;
            Online.Value = value;
            Online.IsModified = false;
        }

        /// <summary>
        /// Get the data type of that register
        /// </summary>
        /// <returns></returns>
        public Type GetDataType()
        {
            // Only a number outside the named members reaches the default branch, and it then
            // reads as UInt16.
            switch (FormatoDato)
            {
                case EnumDataType.UInt16:
                    return typeof(UInt16);
                case EnumDataType.Int16:
                    return typeof(Int16);
                case EnumDataType.UInt32:
                    return typeof(UInt32);
                case EnumDataType.Int32:
                    return typeof(Int32);
                default:
                    return typeof(UInt16);
            }
        }

        /// <summary>
        /// Ritorna il valore del registro offline o online in base al flag passato dal chiamante
        /// </summary>
        /// <param name="getOnlineValue">=false offline registers. =true online register value of drive</param>
        /// <returns></returns>
        public decimal GetValue(bool getOnlineValue) {
            if (getOnlineValue) return GetOnlineValue();
            return GetOfflineValue();
        }

        /// <summary>
        /// Return the offlie value
        /// </summary>
        /// <returns></returns>
        public decimal GetOfflineValue()
        {
            return this.Offline.Value;
        }

        /// <summary>
        /// Return the online (drive) value
        /// </summary>
        /// <returns></returns>
        public decimal GetOnlineValue()
        {
            return this.Online.Value;
        }

        /// <summary>
        /// Override del toString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string valore;

            valore = this.Name + " #" + (this.Online.IdMbAddr).ToString() + " = " + this.Offline.Value.ToString() + " | " + this.Online.Value.ToString();

            return valore;
        }

        /// <summary>
        /// Ritorna tutti i registri definiti nel file xml
        /// </summary>
        /// <returns></returns>
        public static List<Register> LoadAllRegistersFromXml(string path)
        {
            // Every RECORD element becomes one register, at any depth and in document order.
            List<Register> registerReturn = new ();

            // Carica come XmlDocument per usare XPath di base
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

           
            // Prendo tutti i nodi 
            XmlNodeList registersXml = doc.GetElementsByTagName("RECORD");

            for (int i = 0; i < registersXml.Count; i++)
            {
                var iEl = registersXml[i];
                if (iEl != null)
                {
                    XmlNodeList columns = iEl.ChildNodes;

                    Register regTemp = new Register();
                    regTemp.Name = GetXmlField.GetNodeValue<string>(columns,"Name") ?? ""; ;
                    // Looked up by Name in the translated resources for the current UI culture.
                    // Yields "??" when there is no entry.
                    regTemp.Description = ResourceTranslationRegistersName.ResourceManager.GetString(regTemp.Name, CultureInfo.CurrentUICulture) ?? "??";
                    regTemp.UM = GetXmlField.GetNodeValue<string>(columns,"UM") ?? ""; ;
                    regTemp.Decimals = GetXmlField.GetNodeValue<UInt16>(columns,"Decimals");
                    regTemp.ValoreMinimo = GetXmlField.GetNodeValue<decimal>(columns, "MinimumValue");
                    regTemp.ValoreMassimo = GetXmlField.GetNodeValue<decimal>(columns, "MaximumValue");
                    regTemp.ValoreDefault = GetXmlField.GetNodeValue<decimal>(columns, "DefaultValue");
                    regTemp.FormatoDato = GetXmlField.GetNodeValue<EnumDataType>(columns,"DataType");
                    regTemp.DriveType = GetXmlField.GetNodeValue<string>(columns,"DriveType") ?? ""; ;
                    regTemp.Visibile = GetXmlField.GetNodeValue<bool>(columns,"Visible");
                    regTemp.MasterOnly = GetXmlField.GetNodeValue<bool>(columns,"MasterOnly");
                    regTemp.Editor = GetXmlField.GetNodeValue<EnumRegisterEditor>(columns,"Editor");
                    regTemp.AccessoDato = GetXmlField.GetNodeValue<EnumDataPermission>(columns,"DataAccess");
                    string fwStringRange = GetXmlField.GetNodeValue<string>(columns,"FirmwareSupport") ?? "";
                    // An empty string, or one with no bracket pairs, leaves no ranges.
                    regTemp.FirmwareSupport.Clear();
                    // Estrarre le sottostringhe tra parentesi quadre
                    // "[.*?]" è un pattern di espressione regolare che cerca qualsiasi cosa messa tra "[]"
                    MatchCollection matches = Regex.Matches(fwStringRange, @"\[(.*?)\]");

                    foreach (Match match in matches)
                    {
                        // Ignorare la prima e l'ultima parentesi quadra
                        var paramToParse = match.Value.Split('|');
                        // Example: "[1.2|3.4]" splits into "[1.2" and "3.4]". Once the brackets
                        // are dropped, 1.2 gives (1 << 8) | 2 = 258 and 3.4 gives 772, so the
                        // range is 258–772. Each part should stay within 0–255: the result is cut
                        // to 16 bits, and a low part above 255 spills into the high byte. A match
                        // without "|" or "." throws.
                        var val1 = paramToParse[0].Substring(1);
                        UInt16 VerMinH = UInt16.Parse(val1.Split('.')[0]);
                        UInt16 VerMinL = UInt16.Parse(val1.Split('.')[1]);
                        UInt16 VerMinV = (UInt16)((VerMinH << 8) | VerMinL);

                        var val2 = paramToParse[1].Substring(0, paramToParse[1].Length - 1);
                        UInt16 VerMaxH = UInt16.Parse(val2.Split('.')[0]);
                        UInt16 VerMaxL = UInt16.Parse(val2.Split('.')[1]);
                        UInt16 VerMaxV = (UInt16)((VerMaxH << 8) | VerMaxL);

                        // Each bracket pair adds its own range.
                        regTemp.FirmwareSupport.AddRange(VerMinV, VerMaxV);
                    }

                    regTemp.TransferRequired = GetXmlField.GetNodeValue<bool>(columns,"TransferRequired");

                    // The file's address and area replace the constructor defaults (area 4).
                    regTemp.Online.IdMbAddr = GetXmlField.GetNodeValue<UInt16>(columns,"ModbusAddr");
                    regTemp.Online.IdMbArea = GetXmlField.GetNodeValue<UInt16>(columns,"ModbusArea");

                    //Setto parametri di default per classe offline value
                    regTemp.Offline.IsModified = false;
                    regTemp.Offline.DownloadRequest = false;
                    // Offline and Online both start at the default, so a freshly loaded register
                    // shows no change.
                    regTemp.Offline.Value = regTemp.ValoreDefault;

                    //Setto parametri di default per classe online value
                    regTemp.Online.RefreshRequest = false;
                    regTemp.Online.UploadRequest = false;
                    regTemp.Online.IsModified = false;
                    regTemp.Online.Value = regTemp.ValoreDefault;

                    registerReturn.Add(regTemp);
                }
            }

            return registerReturn;
        }

 
    }
}
