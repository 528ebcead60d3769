/*
 * Models one drive of a configuration and moves it to and from XML. The drive holds a name, a
 * model code, a firmware version, preset characteristics, connection parameters, state info and a
 * list of axes. SaveDriveInStream writes one child element per value, plus one Axis element per
 * axis. LoadDriveFromXmlNode reads the same element names back, resolving the firmware version
 * first so that each rebuilt axis is created with it. SetNumOfAxes and GetAxis keep the axis list
 * sized, with axis numbers starting at 1 and list indices at 0, and the protocol is derived from
 * one character of the model code.
 */
using static WelroBex.DriveDefinition;
using ModBusGARDENIA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ToolsGARDENIA;
using static WelroBex.Drive;

namespace WelroBex
{
    public class Drive
    {
        /// <summary>
        /// Codes that DriveProtocol returns. None is -1, and the second group gives other names
        /// that share the values of the first; for example, EtherNet and ModbusTCP are both 4.
        /// </summary>
        public enum ProtocolliDrive
        {
            ModbusRTU   = 0, //MODBUS RTU
            CANopen     = 1, //Canopen
            ProfibusDP  = 2, //Profibus
            ProfinetIRT = 3, //Profinet IRT
            ModbusTCP   = 4, //Modbus TCP
            Ethercat    = 5, //Ethercat
            EthernetIP  = 6, //Ethernet IP
            None        = -1, //Nessun protocollo

            // Stessi valori con i nomi usati dai chiamanti
            ModBus = ModbusRTU, CAN = CANopen, Profibus = ProfibusDP, Profinet = ProfinetIRT, EtherNet = ModbusTCP,
        }

        /// <summary>
        /// PresetDrive already exists through its property initializer when this body runs.
        /// DriveMotorType and FirmwareVersionHEX must be set before SetNumOfAxes(1), because the
        /// single axis it creates takes both values. The version keeps the major in the high byte
        /// and 0 as minor, so a major value of 6 gives 0x0600, which is saved as "06.00".
        /// </summary>
        public Drive(
            EnumDriveFirmwareMajor firmwareMajor) 
        {
            DriveName = "";
            // Ten characters long, with a character at index 9 that is no protocol letter, so a
            // new drive reports ModbusRTU.
            ModelString = "___0000___";
            PresetDrive.DriveMotorType          = EnumDriveMotorType.SMD;
            PresetDrive.Family                  = EnumDriveFamily._1204;
            PresetDrive.FieldBus                = EnumDriveFieldbus.Modbus_TCP;
            PresetDrive.Specialization          = EnumDriveSpecialization.Indexer;
            PresetDrive.FirmwareMajorVersion    = firmwareMajor;
            FirmwareVersionHEX                  = (ushort)((ushort)firmwareMajor << 8);
            ParametriConnessione    = new ParametriConnessione();
            Axes = new List<Axis>();
            SetNumOfAxes(1);
        }
        /// <summary>
        /// Create a fake drive with modbus connection
        /// </summary>
        public Drive() : this((EnumDriveFirmwareMajor)6)
        {
        }

        public string DriveName { get; set; }

        public string ModelString { get; set; }

        /// <summary>
        /// Major in the high byte and minor in the low byte: 0x0612 is version 6.18.
        /// SaveDriveInStream writes it as "06.18", and ReadFirmwareVersionFromXml rebuilds the same
        /// number from that text.
        /// </summary>
        public ushort FirmwareVersionHEX { get; set; }

        public bool FirmwareChanged { get; set; }

        public PresetDrive PresetDrive { get; set; } = new PresetDrive();

        /// <summary>
        /// Reads the character at index 9 of ModelString case-sensitively: M, C, P, N, E, T and B
        /// select the matching protocol. A string shorter than ten characters, or any other
        /// character, yields ModbusRTU, so this property never returns None.
        /// </summary>
        public ProtocolliDrive DriveProtocol
        {
            get
            {
                if (ModelString.Length > 9)
                {
                    switch (ModelString.Substring(9, 1))
                    {
                        case "M":
                            return ProtocolliDrive.ModbusRTU;
                        case "C":
                            return ProtocolliDrive.CANopen;
                        case "P":
                            return ProtocolliDrive.ProfibusDP;
                        case "N":
                            return ProtocolliDrive.ProfinetIRT;
                        case "E":
                            return ProtocolliDrive.ModbusTCP;
                        case "T":
                            return ProtocolliDrive.Ethercat;
                        case "B":
                            return ProtocolliDrive.EthernetIP;
                    }
                }
                return ProtocolliDrive.ModbusRTU;
            }
        }

        public string ProfinetNameProject { get; set; } = "";

        public string ProfinetNameDriver { get; set; } = "";

        public List<Axis> Axes { get; set; }

        public ParametriConnessione ParametriConnessione { get; set; }

        public DriveStateInfo StateInfo { get; set; } = new DriveStateInfo();
        
        /// <summary>
        /// Save drive in stream
        /// </summary>
        /// <param name="writer"></param>
        /// <returns></returns>
        public bool SaveDriveInStream(XmlWriter writer)
        {
            // Writes sibling elements into whatever element the caller has opened, so the caller
            // starts and ends the enclosing element. Connection enums are written as numbers and
            // the preset enums by name, matching how LoadDriveFromXmlNode parses each.
            writer.WriteElementString("DriveName",              DriveName);
            writer.WriteElementString("Model",                  ModelString);
            writer.WriteElementString("ConnectionType",         ((ushort)ParametriConnessione.TipoConnessione).ToString());
            writer.WriteElementString("IndirizzoAsse",          (ParametriConnessione.IndirizzoAsse).ToString());
            writer.WriteElementString("IPAddress",              ParametriConnessione.IPAddressGARDENIA.ToString());
            writer.WriteElementString("IPPort",                 ParametriConnessione.IPPort.ToString());
            writer.WriteElementString("RS232ComPort",           ParametriConnessione.sComPort);
            writer.WriteElementString("RS232BaudRate",          ((uint)ParametriConnessione.BaudRate).ToString());
            writer.WriteElementString("RS232Parity",            ((ushort)ParametriConnessione.Parity).ToString());
            writer.WriteElementString("RS232StopBits",          ((ushort)ParametriConnessione.BitStop).ToString());
            writer.WriteElementString("Mode32Bit",              ((ushort)ParametriConnessione.Formato32bit).ToString());
            writer.WriteElementString("DisableRetryCounter",    ParametriConnessione.InfiniteRetry.ToString());
            writer.WriteElementString("Timeout",                ParametriConnessione.Timeout.ToString());

            writer.WriteElementString("PresetDriveMotorType",           PresetDrive.DriveMotorType.ToString());
            writer.WriteElementString("PresetDriveFamily",              PresetDrive.Family.ToString());
            writer.WriteElementString("PresetDriveVoltage",             PresetDrive.Voltage.ToString());
            writer.WriteElementString("PresetDriveSpecialization",      PresetDrive.Specialization.ToString());
            writer.WriteElementString("PresetDriveFieldBus",            PresetDrive.FieldBus.ToString());
            writer.WriteElementString("PresetFirmwareMajorVersion",     PresetDrive.FirmwareMajorVersion.ToString());
            // Prints the high and low byte separately in decimal, each with at least two digits:
            // 0x0612 becomes "06.18".
            writer.WriteElementString("FirmwareVersion",                (FirmwareVersionHEX >> 8).ToString("00") + "." + (FirmwareVersionHEX & 0xff).ToString("00"));

            writer.WriteElementString("ProfinetNameProject", ProfinetNameProject);
            writer.WriteElementString("ProfinetNameDriver",  ProfinetNameDriver);

            writer.WriteElementString("StateInfo", Tools.AsJson<DriveStateInfo>(StateInfo));
            
            // Each axis writes its content between its own Axis tags, in list order; the loader
            // numbers axes by this order. The method returns true whenever it does not throw.
            foreach (Axis axis in Axes)
            {
                writer.WriteStartElement("Axis");
                axis.SaveAxisInStream(writer);
                writer.WriteEndElement();
            }
            return true;
        }

        /// <summary>
        /// Load drive data from xml node
        /// </summary>
        /// <param name="drive"></param>
        /// <param name="driveNode"></param>
        /// <returns></returns>
        public bool LoadDriveFromXmlNode(Drive drive, XmlNode driveNode)
        {
            // Read before the element loop so that Axis elements get the firmware version even
            // when they precede FirmwareVersion in the file.
            ushort firmwareVersionHex = ReadFirmwareVersionFromXml(driveNode);
            // The method fills the drive argument rather than this instance. It returns false only
            // when driveNode is null, and in that case drive is left untouched.
            bool ret = false;
            IPAddressGARDENIA ip = default;
            if (driveNode != null)
            {
                // Existing axes are discarded and rebuilt only from Axis elements. Unknown element
                // names are ignored, and values with no element keep what drive already held.
                drive.Axes = new List<Axis>();
                foreach (XmlNode subnode in driveNode)
                {
                    if (subnode.Name == "DriveName")
                    {
                        drive.DriveName = subnode.InnerText;
                    }
                    else if (subnode.Name == "Model")
                    {
                        drive.ModelString = subnode.InnerText;
                    }
                    else if (subnode.Name == "ConnectionType")
                    {
                        // When parsing fails, TryParse sets tmp to 0, so bad text becomes 0 rather
                        // than keeping the previous value; the numeric cases below behave the same
                        // way.
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.TipoConnessione = (TipoConnessione)tmp;
                    }
                    else if (subnode.Name == "IndirizzoAsse")
                    {
                        byte tmp = 0;
                        byte.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.IndirizzoAsse = (byte)tmp;
                    }
                    else if (subnode.Name == "IPAddress")
                    {
                        IPAddressGARDENIA.TryParse(subnode.InnerText, out ip);
                        drive.ParametriConnessione.IPAddressGARDENIA = ip;
                    }
                    else if (subnode.Name == "IPPort")
                    {
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.IPPort = (ushort)tmp;
                    }
                    else if (subnode.Name == "RS232ComPort")
                    {
                        drive.ParametriConnessione.sComPort = Environment.OSVersion.Platform == PlatformID.Unix ? subnode.InnerText : subnode.InnerText.ToUpper(); // su Linux la porta è il percorso del dispositivo, che distingue le maiuscole
                    }
                    else if (subnode.Name == "RS232BaudRate")
                    {
                        uint tmp = 0;
                        uint.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.BaudRate = (RS232BaudRate)tmp;
                    }
                    else if (subnode.Name == "RS232Parity")
                    {
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.Parity = (RS232Parity)tmp;
                    }
                    else if (subnode.Name == "RS232StopBits")
                    {
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.BitStop = (RS232StopBits)tmp;
                    }
                    else if (subnode.Name == "Mode32Bit")
                    {
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        drive.ParametriConnessione.Formato32bit = (Mode32Bit)tmp;
                    }
                    else if (subnode.Name == "DisableRetryCounter")
                    {
                        // The saver writes bool.ToString, which gives "True" or "False", so the
                        // text is lower-cased first; any text other than true sets false.
                        if (subnode.InnerText.ToLower() == "true")
                        {
                            drive.ParametriConnessione.InfiniteRetry = true;
                        }
                        else
                        {
                            drive.ParametriConnessione.InfiniteRetry = false;
                        }
                    }
                    else if (subnode.Name == "Timeout")
                    {
                        ushort tmp = 0;
                        ushort.TryParse(subnode.InnerText, out tmp);
                        // Unparsable text or 0 gives ModBus.TimeoutDefault, so a loaded timeout is
                        // never 0 when this element is present.
                        if (tmp != 0)
                        {
                            drive.ParametriConnessione.Timeout = tmp;
                        }
                        else
                        {
                            drive.ParametriConnessione.Timeout = ModBus.TimeoutDefault;
                        }
                    }
                    else if (subnode.Name == "PresetDriveMotorType")
                    {
                        // Enum.TryParse reads the names the saver writes; on failure the out value
                        // is the enum default (0), and that value is assigned anyway.
                        EnumDriveMotorType motor; Enum.TryParse(subnode.InnerText, out motor);
                        drive.PresetDrive.DriveMotorType = motor;
                    }
                    else if (subnode.Name == "PresetDriveFamily")
                    {
                        EnumDriveFamily family; Enum.TryParse(subnode.InnerText, out family);
                        drive.PresetDrive.Family = family;
                    }
                    else if (subnode.Name == "PresetDriveVoltage")
                    {
                        EnumDriveVoltage voltage; Enum.TryParse(subnode.InnerText, out voltage);
                        drive.PresetDrive.Voltage = voltage;
                    }
                    else if (subnode.Name == "PresetDriveSpecialization")
                    {
                        EnumDriveSpecialization spec; Enum.TryParse(subnode.InnerText, out spec);
                        drive.PresetDrive.Specialization = spec;
                    }
                    else if (subnode.Name == "PresetDriveFieldBus")
                    {
                        EnumDriveFieldbus fieldbus; Enum.TryParse(subnode.InnerText, out fieldbus);
                        drive.PresetDrive.FieldBus = fieldbus;
                    }
                    else if (subnode.Name == "PresetFirmwareMajorVersion")
                    {
                        EnumDriveFirmwareMajor fwMajorVersion = EnumDriveFirmwareMajor.FW_06_XX; Enum.TryParse(subnode.InnerText, out fwMajorVersion);
                        drive.PresetDrive.FirmwareMajorVersion = fwMajorVersion;
                    }
                    else if (subnode.Name == "FirmwareVersion")
                    { 
                        // Uses the value resolved at the start instead of reparsing, so an
                        // unreadable or zero version falls back to the preset major in the high
                        // byte, or to 0.
                        drive.FirmwareVersionHEX = firmwareVersionHex;
                    }
                    else if (subnode.Name == "ProfinetNameProject")
                    {
                        drive.ProfinetNameProject = subnode.InnerText;
                    }
                    else if (subnode.Name == "ProfinetNameDriver")
                    {
                        drive.ProfinetNameDriver = subnode.InnerText;
                    }
                    else if (subnode.Name == "StateInfo")
                    {
                        // A null result from FromJson is replaced by a new DriveStateInfo, so
                        // StateInfo is not null after this element.
                        drive.StateInfo = Tools.FromJson<DriveStateInfo>(subnode.InnerText) ?? new DriveStateInfo();
                    }                   
                    else if (subnode.Name == "Axis")
                    {
                        // Numbers the axis one above those already added, so the first loaded axis
                        // is 1, and an axis whose load fails leaves its number for the next Axis
                        // element. The motor type is whatever PresetDrive holds at this point; the
                        // saver writes PresetDriveMotorType before any Axis element.
                        Axis axis = new Axis((byte)(drive.Axes.Count() + 1), drive.PresetDrive.DriveMotorType, firmwareVersionHex);
                        if (Axis.LoadAxisFromXmlNode(axis, subnode))
                        {
                            drive.Axes.Add(axis);
                        }
                    }
                }
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Get firmware version from <FirmwareVersion> tag in xml
        /// </summary>
        /// <param name="driveNode"></param>
        /// <returns></returns>
        public static ushort ReadFirmwareVersionFromXml(XmlNode driveNode)
        {
            if (driveNode == null)
            {
                return 0;
            }
            // The first FirmwareVersion element of the form major.minor decides: "06.18" gives (6
            // << 8) | 18 = 0x0612, and extra dots are ignored past the second part. Text without a
            // dot, parts that are not integers, or a result of 0 such as "00.00" are skipped, and
            // the search moves on to later elements.
            foreach (XmlNode subnode in driveNode)
            {
                if (subnode.Name == "FirmwareVersion")
                { 
                    if(subnode.InnerText.Contains('.'))
                    {
                        string major = subnode.InnerText.Split('.')[0];
                        string minor = subnode.InnerText.Split('.')[1];
                        if (int.TryParse(major, out int majorNum) && int.TryParse(minor, out int minorNum))
                        {
                            ushort hex = (ushort)((majorNum << 8) | minorNum);
                            if (hex != 0)
                            {
                                return hex;
                            }
                        }
                    }
                }
            }
            // Fallback: the preset major name, parsed as the enum, goes into the high byte with
            // minor 0. The method returns 0 when neither element yields a value.
            foreach (XmlNode subnode in driveNode)
            {
                if (subnode.Name == "PresetFirmwareMajorVersion")
                {
                    EnumDriveFirmwareMajor fwMajorVersion;
                    if (Enum.TryParse(subnode.InnerText, out fwMajorVersion))
                    {
                        return (ushort)((ushort)fwMajorVersion << 8);
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Set num of axes in the drive
        /// </summary>
        /// <param name="NumOfAxes"></param>
        public void SetNumOfAxes(ushort NumOfAxes)
        {
            // Builds a list of exactly NumOfAxes entries. Axes already at an index are kept,
            // missing ones are created numbered N+1 with the current motor type and firmware
            // version, and surplus axes are dropped. For example, with two axes, SetNumOfAxes(3)
            // adds axis 3 and SetNumOfAxes(1) keeps only the first.
            List<Axis> axes=new List<Axis>(NumOfAxes);
            for (ushort N = 0; N < NumOfAxes; N++)
            {
                Axis m_Axis = GetAxis(N);
                if (m_Axis is not null)
                {
                    axes.Add(m_Axis);
                }
                else
                {
                    m_Axis = new Axis((byte)(N+1),this.PresetDrive.DriveMotorType, FirmwareVersionHEX);
                    axes.Add(m_Axis);
                }
            }
            // Replaced only after the loop, because GetAxis reads the old list while the new one
            // is being filled.
            Axes = axes;
        }

        /// <summary>
        /// Get asse dalla drive
        /// </summary>
        /// <param name="AxisNum"></param>
        /// <returns></returns>
        public Axis GetAxis(ushort AxisNum)
        {
            // AxisNum is a zero-based index, so GetAxis(0) returns axis number 1. A null list or
            // an index past the end returns null instead of throwing.
            if (Axes is not null && AxisNum < Axes.Count)
            {
                return Axes[AxisNum];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Restituisci il numero di assi configurati
        /// </summary>
        /// <returns></returns>
        public ushort GetNumOfAxesInDrive()
        {
            // Unlike GetAxis, this counts Axes with no null check, so it expects the list to be
            // set, as the constructor and LoadDriveFromXmlNode do.
            return (ushort)this.Axes.Count;
        }
    }
}
