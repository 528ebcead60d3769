/*
 * Holds the catalogue of drive options as enums, plus static lookups that say which options each
 * drive family offers and how each option is labelled. A caller can pick a motor type and list its
 * families with GetFamilies, then ask GetVoltages, GetSpecialization, GetFieldBus and GetFirmwares
 * for the choices of one family. The Get...Description methods turn a chosen value into display
 * text, and BuildDriverString joins short codes of a full selection into one model string.
 * GetEncoder reports what encoder each slot of an SMD family can take. No state is kept, and each
 * array is built fresh on every call, so callers may change what they get.
 */
namespace WelroBex
{
  /// <summary>
  /// All members are static, and the class carries no data of its own.
  /// </summary>
  public class DriveDefinition
  {

    /// <summary>
    /// Tipo di motore del drive
    /// </summary>
    public enum EnumDriveMotorType
    {
      /// <summary>Stepper Motor Drive</summary>
      SMD = 0,
      /// <summary>Brushed DC Motor Drive</summary>
      DMD = 1,
      /// <summary>Brushless Motor Drive</summary>
      BMD = 2
    }
    
    /// <summary>
    /// Codici famiglia dei drive
    /// </summary>
    public enum EnumDriveFamily
    {
      /// <summary>1004</summary>
      _1004 = 0,
      /// <summary>1104</summary>
      _1104 = 1,
      /// <summary>1204</summary>
      _1204 = 2,
      /// <summary>2204</summary>
      _2204 = 3,
      /// <summary>3006</summary>
      _3006 = 4,
      /// <summary>3106</summary>
      _3106 = 5,
      /// <summary>5006</summary>
      _5006 = 6,
      /// <summary>5106</summary>
      _5106 = 7,
      /// <summary>5206</summary>
      _5206 = 8,
      /// <summary>6001</summary>
      _6001 = 9,

      /// <summary>Famiglie di altre linee di prodotto nominate dai chiamanti (nessun codice qui sopra)</summary>
      GARDENIA_SC = 10, GARDENIA_SP = 11, GARDENIA_SPS = 12, GARDENIA_CAN = 13, GARDENIA_CAP = 14, GARDENIA_CE = 15, GARDENIA_DSP = 16,
      /// <summary>
      /// These values continue the numbering after _6001, and none of them has a case in the
      /// lookups below, so every lookup handles them in its default branch.
      /// </summary>
      N315L = 17, N710L = 18, SMD6004 = 19,

      // Stessi valori con i nomi usati dai chiamanti
      SMD1104 = _1104, SMD1204 = _1204, SMD2204 = _2204, SMD5106 = _5106, SMD5206 = _5206, SMD6001 = _6001,
      /// <summary>
      /// An alias shares the number of the member it names, so a switch treats SMD1204 exactly like
      /// _1204 and SC4Digital_FOC_1 exactly like GARDENIA_DSP. ToString on such a value may print
      /// either name.
      /// </summary>
      SC4Digital_FOC_1 = GARDENIA_DSP
    }

    /// <summary>
    /// Codici Voltaggio dei Drive
    /// </summary>
    public enum EnumDriveVoltage
    {
      /// <summary>60 Vdc</summary>
      Low = 0,
      /// <summary>120 Vdc</summary>
      High = 1,
      /// <summary>48 Vac / 80 V</summary>
      V48AC_80V = 2,
      /// <summary>48 Vac / 220 V</summary>
      V48AC_220V = 3
    }

    /// <summary>
    /// Codici impossitazione (Modo di lavoro)dei Drive
    /// </summary>
    public enum EnumDriveSpecialization
    {
      /// <summary>"Indexer Dedicated"</summary>
      Indexer = 0,
      /// <summary>Step Direction</summary>
      StepDirection = 1,
      /// <summary>Drive speciale (solo modo avanzato, senza bus di campo)</summary>
      emsSpecial = 2
    }

    /// <summary>
    /// Codici Bus di campo dei Drive
    /// </summary>
    public enum EnumDriveFieldbus
    {
      /// <summary>Seriale 485 o 232</summary>
      ModbusRTU_Serial = 0,
      /// <summary>Con porta USB Device</summary>
      ModbusRTU_USB = 1,
      /// <summary>Connessione Eternet con protocollo Modbus</summary>
      Modbus_TCP = 2,
      /// <summary>Connessione CANOpenDS402</summary>
      CANopen = 3,
      /// <summary>
      /// Value 4 has no summary. GetFieldBusDescription labels it "Ethercat CoE DS402" and
      /// BuildDriverString codes it as T.
      /// </summary>
      Ethercat = 4,
      /// <summary>Connessione Profibus</summary>
      ProfibusDP = 5,
      /// <summary>Connessione Profinet</summary>
      ProfinetIRT = 6,
      /// <summary>Connessione Ethernet/IP</summary>
      EthernetIP = 7,
      /// <summary>Ethernet/IP e Profinet insieme</summary>
      Both = 8,

      // Stessi valori con i nomi usati dai chiamanti
      EtherNetIP = EthernetIP, Profinet = ProfinetIRT
    }

    /// <summary>
    /// Codici Firmware Major dei Drive
    /// </summary>
    public enum EnumDriveFirmwareMajor : ushort
    {
      /// <summary>Versione sconosciuta</summary>
      FW_Unknown = 0,
      /// <summary>Firmware Versione 5</summary>
      FW_05_XX_Or_Less = 5,
      /// <summary>Firmware Versione 6</summary>
      FW_06_XX = 6,
      /// <summary>Firmware Versione 7</summary>
      FW_07_XX = 7,

      // Stessi valori con i nomi usati dai chiamanti
      None = FW_Unknown, FIRMWARE_5 = FW_05_XX_Or_Less,
      /// <summary>
      /// The underlying numbers match the major version, with 0 for unknown, so
      /// (EnumDriveFirmwareMajor)6 gives FW_06_XX. The value 5 also stands for anything older.
      /// </summary>
      V05xx = FW_05_XX_Or_Less, V06xx = FW_06_XX, V07xx = FW_07_XX, Fw5 = FW_05_XX_Or_Less, Fw6 = FW_06_XX, Fw7 = FW_07_XX
    }

    /// <summary>
    /// There are four encoder kinds, numbered 0 to 3, and the aliases below reuse those same
    /// numbers.
    /// </summary>
    public enum EnumEncoderType
    {
      ENC1 = 0,
      ENC2 = 1,
      ENC3 = 2,
      ABS = 3,

      // Stessi valori con i nomi usati dai chiamanti
      INC_1024_SQUARE = ENC1, INC_2048_SQUARE = ENC2, INC_4096_SQUARE = ENC3, ABS_2048_MULTI = ABS
    }

    /// <summary>
    /// NONE is 0, so a default-initialised capability reads as no encoder. BOTH is an alias of UNI.
    /// </summary>
    public enum EnumEncoderCapability
    {
      NONE,
      INC,
      ABS,
      UNI,

      // Stessi valori con i nomi usati dai chiamanti
      BOTH = UNI
    }


    /// <summary>
    /// Only _2204 yields 3. Every other family, listed or not, yields 1, so the listed cases return
    /// the same value as the default branch.
    /// </summary>
    public static ushort GetAxisCount(EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._1004:
        case DriveDefinition.EnumDriveFamily._1104:
        case DriveDefinition.EnumDriveFamily._1204:
        case DriveDefinition.EnumDriveFamily._3006:
        case DriveDefinition.EnumDriveFamily._5006:
        case DriveDefinition.EnumDriveFamily._5106:
        case DriveDefinition.EnumDriveFamily._5206:
        case DriveDefinition.EnumDriveFamily._6001:
          return 1;
        case DriveDefinition.EnumDriveFamily._2204:
          return 3;
        default:
          return 1;
      }
    }

    /// <summary>
    /// _1104 is offered for both SMD and DMD, and _1204, _2204, _5206 and _6001 appear under both
    /// SMD and BMD. _1004, _3006 and _5006 are in no list.
    /// </summary>
    public static EnumDriveFamily[] GetFamilies(EnumDriveMotorType motorType)
    {
      switch (motorType)
      {
        case DriveDefinition.EnumDriveMotorType.SMD:
          return new EnumDriveFamily[]{
            EnumDriveFamily._1104,
            EnumDriveFamily._1204,
            EnumDriveFamily._2204,
            EnumDriveFamily._5106,
            EnumDriveFamily._5206,
            EnumDriveFamily._6001
          };
        case DriveDefinition.EnumDriveMotorType.DMD:
          return new EnumDriveFamily[] { EnumDriveFamily._1104 };
        case DriveDefinition.EnumDriveMotorType.BMD:
          return new EnumDriveFamily[] {
            EnumDriveFamily._1204,
            EnumDriveFamily._2204,
            EnumDriveFamily._5206,
            EnumDriveFamily._6001
          };
        default:
          // new EnumDriveFamily[1] holds one element with value 0, so an unknown motor type gets a
          // list containing _1004 rather than an empty list.
          return new EnumDriveFamily[1];
      }
    }

    /// <summary>
    /// The result depends on the family. _1204, _2204, _5106, _5206 and _6001 offer both Low and
    /// High.
    /// </summary>
    public static EnumDriveVoltage[] GetVoltages(EnumDriveMotorType motorType, EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._1004:
        case DriveDefinition.EnumDriveFamily._1104:
        case DriveDefinition.EnumDriveFamily._3006:
        case DriveDefinition.EnumDriveFamily._5006:
          // This is a one-element array whose element defaults to 0, so these families offer only
          // Low. The default branch gives the same result for families without a case.
          return new EnumDriveVoltage[1];
        case DriveDefinition.EnumDriveFamily._1204:
          return new EnumDriveVoltage[] { 
            EnumDriveVoltage.Low, 
            EnumDriveVoltage.High 
          };
        case DriveDefinition.EnumDriveFamily._2204:
          return new EnumDriveVoltage[] { 
            EnumDriveVoltage.Low, 
            EnumDriveVoltage.High 
          };
        case DriveDefinition.EnumDriveFamily._5106:
          return new EnumDriveVoltage[] { 
            EnumDriveVoltage.Low, 
            EnumDriveVoltage.High 
          };
        case DriveDefinition.EnumDriveFamily._5206:
          return new EnumDriveVoltage[] { 
            EnumDriveVoltage.Low, 
            EnumDriveVoltage.High 
          };
        case DriveDefinition.EnumDriveFamily._6001:
          return new EnumDriveVoltage[] { 
            EnumDriveVoltage.Low, 
            EnumDriveVoltage.High 
          };
        default:
          return new EnumDriveVoltage[1];
      }
    }
    
    /// <summary>
    /// Every listed family except _2204 offers Indexer and StepDirection. emsSpecial is never
    /// offered here.
    /// </summary>
    public static EnumDriveSpecialization[] GetSpecialization(EnumDriveMotorType motorType, EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._1004:
        case DriveDefinition.EnumDriveFamily._1104:
          return new EnumDriveSpecialization[] {
            EnumDriveSpecialization.Indexer,
            EnumDriveSpecialization.StepDirection
          };
        case DriveDefinition.EnumDriveFamily._1204:
        case DriveDefinition.EnumDriveFamily._3006:
        case DriveDefinition.EnumDriveFamily._5006:
        case DriveDefinition.EnumDriveFamily._5106:
        case DriveDefinition.EnumDriveFamily._5206:
          return new EnumDriveSpecialization[] { 
            EnumDriveSpecialization.Indexer,
            EnumDriveSpecialization.StepDirection
          };
        case DriveDefinition.EnumDriveFamily._2204:
          // The single default element is Indexer, so _2204 and any family without a case offer
          // Indexer only.
          return new EnumDriveSpecialization[1];
        case DriveDefinition.EnumDriveFamily._6001:
          return new EnumDriveSpecialization[] { 
            EnumDriveSpecialization.Indexer,
            EnumDriveSpecialization.StepDirection
          };
        default:
          return new EnumDriveSpecialization[1];
      }
    }

    /// <summary>
    /// Families fall into three groups: the 1004/1104 group adds USB and TCP to serial, CANopen and
    /// Profibus; the 3006/5006 group has only those last three; the remaining group adds Ethercat
    /// and ProfinetIRT. EthernetIP and Both never appear here.
    /// </summary>
    public static EnumDriveFieldbus[] GetFieldBus(EnumDriveMotorType motorType, EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._1004:
        case DriveDefinition.EnumDriveFamily._1104:
          return new EnumDriveFieldbus[] { 
            EnumDriveFieldbus.ModbusRTU_Serial, 
            EnumDriveFieldbus.ModbusRTU_USB, 
            EnumDriveFieldbus.Modbus_TCP, 
            EnumDriveFieldbus.CANopen, 
            EnumDriveFieldbus.ProfibusDP 
          };
        case DriveDefinition.EnumDriveFamily._3006:
        case DriveDefinition.EnumDriveFamily._5006:
          return new EnumDriveFieldbus[] { 
            EnumDriveFieldbus.ModbusRTU_Serial, 
            EnumDriveFieldbus.CANopen, 
            EnumDriveFieldbus.ProfibusDP 
          };
        case DriveDefinition.EnumDriveFamily._1204:
        case DriveDefinition.EnumDriveFamily._2204:
        case DriveDefinition.EnumDriveFamily._5106:
        case DriveDefinition.EnumDriveFamily._5206:
        case DriveDefinition.EnumDriveFamily._6001:
          return new EnumDriveFieldbus[] { 
            EnumDriveFieldbus.ModbusRTU_Serial, 
            EnumDriveFieldbus.ModbusRTU_USB, 
            EnumDriveFieldbus.Modbus_TCP, 
            EnumDriveFieldbus.CANopen, 
            EnumDriveFieldbus.Ethercat, 
            EnumDriveFieldbus.ProfibusDP, 
            EnumDriveFieldbus.ProfinetIRT 
          };
        default:
          // Families without a case, including every GARDENIA one, are offered ModbusRTU_USB
          // alone.
          return new EnumDriveFieldbus[]{ EnumDriveFieldbus.ModbusRTU_USB };
      }
    }

    /// <summary>
    /// _5006 is limited to version 5 or older, and _6001 to versions 6 and 7. The
    /// 1204/2204/5106/5206 group gets 5, 6 and 7, and families without a case fall back to 6 alone.
    /// FW_Unknown is never offered.
    /// </summary>
    public static EnumDriveFirmwareMajor[] GetFirmwares(EnumDriveMotorType motorType, EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._5006:
          return new EnumDriveFirmwareMajor[]{ EnumDriveFirmwareMajor.FW_05_XX_Or_Less };
        case DriveDefinition.EnumDriveFamily._1004:
        case DriveDefinition.EnumDriveFamily._1104:
        case DriveDefinition.EnumDriveFamily._3006:
          return new EnumDriveFirmwareMajor[] { EnumDriveFirmwareMajor.FW_05_XX_Or_Less, DriveDefinition.EnumDriveFirmwareMajor.FW_06_XX };
        case DriveDefinition.EnumDriveFamily._1204:
        case DriveDefinition.EnumDriveFamily._2204:
        case DriveDefinition.EnumDriveFamily._5106:
        case DriveDefinition.EnumDriveFamily._5206:
          return new EnumDriveFirmwareMajor[] { EnumDriveFirmwareMajor.FW_05_XX_Or_Less, DriveDefinition.EnumDriveFirmwareMajor.FW_06_XX, DriveDefinition.EnumDriveFirmwareMajor.FW_07_XX };
        case DriveDefinition.EnumDriveFamily._6001:
          return new EnumDriveFirmwareMajor[] { DriveDefinition.EnumDriveFirmwareMajor.FW_06_XX, DriveDefinition.EnumDriveFirmwareMajor.FW_07_XX };
        default:
          return new EnumDriveFirmwareMajor[] { DriveDefinition.EnumDriveFirmwareMajor.FW_06_XX };
      }
    }

    public static string GetDriveMotorTypeDescription(EnumDriveMotorType motorType)
    {
      switch (motorType)
      {
        case DriveDefinition.EnumDriveMotorType.SMD:
          return "[SMD] Stepper Motor";
        case DriveDefinition.EnumDriveMotorType.DMD:
          return "[DMD] Brushed DC Motor";
        case DriveDefinition.EnumDriveMotorType.BMD:
          return "[BMD] Brushless Motor";
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// Returns the family number as four digits of text. Aliases such as SMD5106 give the same text
    /// as _5106, while families without a case give XXXX. BuildDriverString uses this text as its
    /// family part.
    /// </summary>
    public static string GetFamilyDescription(EnumDriveFamily family)
    {
      switch (family)
      {
        case DriveDefinition.EnumDriveFamily._1004:
          return "1004";
        case DriveDefinition.EnumDriveFamily._1104:
          return "1104";
        case DriveDefinition.EnumDriveFamily._1204:
          return "1204";
        case DriveDefinition.EnumDriveFamily._2204:
          return "2204";
        case DriveDefinition.EnumDriveFamily._3006:
          return "3006";
        case DriveDefinition.EnumDriveFamily._5006:
          return "5006";
        case DriveDefinition.EnumDriveFamily._5106:
          return "5106";
        case DriveDefinition.EnumDriveFamily._5206:
          return "5206";
        case DriveDefinition.EnumDriveFamily._6001:
          return "6001";
        default:
          return "XXXX";
      }
    }



    /// <summary>
    /// Only Low and High have labels, so V48AC_80V and V48AC_220V come back as "Unknown".
    /// </summary>
    public static string GetVoltageDescription(EnumDriveVoltage voltage)
    {
      switch (voltage)
      {
        case DriveDefinition.EnumDriveVoltage.Low:
          return "[L] 60 Vdc";
        case DriveDefinition.EnumDriveVoltage.High:
          return "[H] 120 Vdc";
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// emsSpecial has no case and returns "Unknown".
    /// </summary>
    public static string GetSpecializationDescription(EnumDriveSpecialization specilization)
    {
      switch (specilization)
      {
        case DriveDefinition.EnumDriveSpecialization.Indexer:
          return "[I] Indexer";
        case DriveDefinition.EnumDriveSpecialization.StepDirection:
          return "[S] Step Direction";
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// Both has no case and returns "Unknown". The aliases EtherNetIP and Profinet share their
    /// values with EthernetIP and ProfinetIRT, so they get those labels. Each bracketed letter
    /// matches the code BuildDriverString uses for that fieldbus. EthernetIP has no letter here but
    /// is coded B there.
    /// </summary>
    public static string GetFieldBusDescription(EnumDriveFieldbus fieldBus)
    {
      switch (fieldBus)
      {
        case DriveDefinition.EnumDriveFieldbus.ModbusRTU_Serial:
          return "[M] Modbus RTU on 232/485";
        case DriveDefinition.EnumDriveFieldbus.ModbusRTU_USB:
          return "[M] Modbus RTU on USB";
        case DriveDefinition.EnumDriveFieldbus.Modbus_TCP:
          return "[E] Modbus TCP";
        case DriveDefinition.EnumDriveFieldbus.CANopen:
          return "[C] CanOpen DS402";
        case DriveDefinition.EnumDriveFieldbus.ProfibusDP:
          return "[P] Profibus";
        case DriveDefinition.EnumDriveFieldbus.ProfinetIRT:
          return "[N] ProfiNet";
        case DriveDefinition.EnumDriveFieldbus.Ethercat:
          return "[T] Ethercat CoE DS402";
        case DriveDefinition.EnumDriveFieldbus.EthernetIP:
          return "Ethernet IP";
        default:
          return "Unknown";
      }
    }

    /// <summary>
    /// FW_Unknown, and any value outside the enum, prints as "Firmware ?.XX".
    /// </summary>
    public static string GetFirmwareDescription(EnumDriveFirmwareMajor firmware)
    {
      switch (firmware)
      {
        case DriveDefinition.EnumDriveFirmwareMajor.FW_05_XX_Or_Less:
          return "Firmware <= 5.XX";
        case DriveDefinition.EnumDriveFirmwareMajor.FW_06_XX:
          return "Firmware 6.XX";
        case DriveDefinition.EnumDriveFirmwareMajor.FW_07_XX:
          return "Firmware 7.XX";
        default:
          return "Firmware ?.XX";
      }
    }

    public static string BuildDriverString(EnumDriveMotorType motorType, EnumDriveFamily family, EnumDriveVoltage voltage, EnumDriveSpecialization specialization, EnumDriveFieldbus fieldbus)
    {
      string mt = "SMD";
      switch (motorType)
      {
        case DriveDefinition.EnumDriveMotorType.SMD:
          mt = "SMD";
          break;
        case DriveDefinition.EnumDriveMotorType.DMD:
          mt = "DMD";
          break;
        case DriveDefinition.EnumDriveMotorType.BMD:
          mt = "BMD";
          break;
        default:
          break;
      }


      string fam = "0000";
      // Because the family text comes from GetFamilyDescription, families without a case put XXXX
      // in the model string.
      fam = GetFamilyDescription(family);


      string vtg = "L";
      switch (voltage)
      {
        case DriveDefinition.EnumDriveVoltage.Low:
          vtg = "L";
          break;
        case DriveDefinition.EnumDriveVoltage.High:
          vtg = "H";
          break;
        default:
          break;
      }

      string spec = "I";
      switch (specialization)
      {
        case DriveDefinition.EnumDriveSpecialization.Indexer:
          spec = "I";
          break;
        case DriveDefinition.EnumDriveSpecialization.StepDirection:
          spec = "S";
          break;
        default:
          break;
      }

      string fb = "E";
      switch (fieldbus)
      {
        case DriveDefinition.EnumDriveFieldbus.ModbusRTU_Serial:
          fb = "M";
          break;
        case DriveDefinition.EnumDriveFieldbus.ModbusRTU_USB:
          fb = "M";
          break;
        case DriveDefinition.EnumDriveFieldbus.Modbus_TCP:
          fb = "E";
          break;
        case DriveDefinition.EnumDriveFieldbus.CANopen:
          fb = "C";
          break;
        case DriveDefinition.EnumDriveFieldbus.ProfibusDP:
          fb = "P";
          break;
        case DriveDefinition.EnumDriveFieldbus.ProfinetIRT:
          fb = "N";
          break;
        case DriveDefinition.EnumDriveFieldbus.Ethercat:
          fb = "T";
          break;
        case DriveDefinition.EnumDriveFieldbus.EthernetIP:
          fb = "B";
          break;
        default:
          break;
      }

      // Step-direction drives carry no fieldbus letter, so SMD, _1104, Low, StepDirection, CANopen
      // gives SMD1104LS. For every other specialization, serial Modbus forces IM, and USB Modbus
      // replaces the specialization letter with U. So SMD, _5206, Low, Indexer, ModbusRTU_USB
      // gives SMD5206LUM.
      if (spec == "S")
        fb = "";
      else
      {
        if (fieldbus == DriveDefinition.EnumDriveFieldbus.ModbusRTU_Serial)
        {
          spec = "I";
          fb = "M";
        }

        if (fieldbus == DriveDefinition.EnumDriveFieldbus.ModbusRTU_USB)
        {
          spec = "U";
          fb = "M";
        }
      }


      return mt + fam + vtg + spec + fb;
    }

    /// <summary>
    /// Uses the same codes as the motor part of BuildDriverString, but an unknown value gives XXX
    /// here, while BuildDriverString keeps SMD.
    /// </summary>
    public static string GetDriveMotorTypeCode(EnumDriveMotorType motorType)
    {
      switch (motorType)
      {
        case DriveDefinition.EnumDriveMotorType.SMD:
          return "SMD";
        case DriveDefinition.EnumDriveMotorType.DMD:
          return "DMD";
        case DriveDefinition.EnumDriveMotorType.BMD:
          return "BMD";
        default:
          return "XXX";
      }
    }

    /// <summary>
    /// Only SMD drives have an encoder table. DMD, BMD and any other motor type report NONE for
    /// every slot, without looking at the family or the number.
    /// </summary>
    public static EnumEncoderCapability GetEncoder(EnumDriveMotorType motorType, EnumDriveFamily family, int EncoderNumber)
    {
      switch (motorType)
      {
        case EnumDriveMotorType.SMD:
          return GetEnumEncoderSMD(family, EncoderNumber);
        case EnumDriveMotorType.DMD:
        case EnumDriveMotorType.BMD:
        default:
          return EnumEncoderCapability.NONE;
      }
    }

    /// <summary>
    /// Descrive la capacità encoder di ogni famiglia
    /// </summary>
    private static DriveDefinition.EnumEncoderCapability GetEnumEncoderSMD(EnumDriveFamily family, int EncoderNumber)
    {
      // Each table has three entries, one for each of slots 1 to 3. capabilities stays null for
      // families without a case, which makes the result NONE for any EncoderNumber.
      EnumEncoderCapability[] capabilities = null;
      switch (family)
      {
        case EnumDriveFamily._1004:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.NONE};
          break;
        case EnumDriveFamily._1104:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.ABS
          };
          break;
        case EnumDriveFamily._1204:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.UNI,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.NONE
          };
          break;
        case EnumDriveFamily._2204:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.NONE,
            EnumEncoderCapability.NONE
          };
          break;
        case EnumDriveFamily._3006:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.NONE,
            EnumEncoderCapability.NONE
          };
          break;
        case EnumDriveFamily._5006:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.ABS
          };
          break;
        case EnumDriveFamily._5106:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.ABS
          };
          break;
        case EnumDriveFamily._5206:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.ABS
          };
          break;
        case EnumDriveFamily._6001:
          capabilities = new DriveDefinition.EnumEncoderCapability[]{
            EnumEncoderCapability.INC,
            EnumEncoderCapability.INC,
            EnumEncoderCapability.ABS
          };
          break;
      }

      // EncoderNumber counts from 1. For _1104, slot 3 reads index 2 and gives ABS, while slot 1
      // gives INC; for _1204, slot 1 gives UNI. On a listed family, a number outside 1 to 3 throws
      // IndexOutOfRangeException.
      return capabilities == null ? EnumEncoderCapability.NONE : capabilities[EncoderNumber - 1];
    }
  }
}
