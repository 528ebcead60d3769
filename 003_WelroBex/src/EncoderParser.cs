/*
 * Loads and saves encoder definitions as XML files. ReadElencoEncoder finds every .xml file under
 * XMLFiles/ENCODERS and builds one Encoder from each through LeggiFileEncoder. That method maps
 * the child elements of the first RECORD to fields, and attaches registers that it finds by name
 * in AppDatabase.DatabaseRegistri. ScriviFileEncoder writes the same layout back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static WelroBex.Register;
using static WelroBex.DriveDefinition;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ToolsGARDENIA;

namespace WelroBex
{
  public static class EncoderParser
  {
    /// <summary>
    /// Ottiene l'elenco degli encoder nella cartella "XMLFiles\ENCODERS"
    /// </summary>
    public static List<Encoder> ReadElencoEncoder()
    {
      List<Encoder> retValue = new List<Encoder>();

      // The folder is resolved next to the executable, and the search includes subfolders. A
      // missing folder yields an empty list rather than an error.
      string encoderFileDir = Path.Combine(Application.StartupPath, "XMLFiles/ENCODERS/");
      if (Directory.Exists(encoderFileDir))
      {
        foreach (string file in Directory.GetFiles(encoderFileDir, "*.xml", SearchOption.AllDirectories))
        {
          Encoder enc = LeggiFileEncoder(file);
          // If XmlDocument.Load rejects any file, its exception ends the whole scan.
          retValue.Add(enc);
        }
      }

      return retValue;
    }


    /// <summary>
    /// Legge un encoder XML
    /// </summary>
    public static Encoder LeggiFileEncoder(string file)
    {
      Encoder enc = new Encoder();

      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(file);
      // Only the children of the first RECORD under the GARDENIA_Encoder root are read, and each
      // child's element name selects the field it fills.
      XmlNodeList elenco = xdoc.DocumentElement.SelectNodes("/GARDENIA_Encoder/RECORD")[0].ChildNodes;
      for (ushort i = 0; i < elenco.Count; i++)
      {
        string tempName = elenco[i].Name;
        string valore = elenco[i].InnerText;

        if (tempName == "Code")
        {
          // A Code that is not a number leaves 0.
          int.TryParse(valore, out int code);
          enc.Code = code;
        }
        else if (tempName == "Manufacturer")
        {
          enc.Manufacturer = valore;
        }
        else if (tempName == "Name")
        {
          enc.Name = valore;
        }
        else if (tempName == "Description")
        {
          enc.Description = valore;
        }
        else if (tempName == "MotorType")
        {
          // The match ignores case. An unknown name leaves SMD, the value 0.
          Enum.TryParse<EnumDriveMotorType>(valore, true, out EnumDriveMotorType result);
          enc.DriveMotorType = result;
        }
        else if (tempName.StartsWith("R"))
        {
          Register tempParameter = AppDatabase.DatabaseRegistri.Where(r => r.Name == tempName).FirstOrDefault();
          if (tempParameter != null)
          {
            Register newPar = Tools.CloneBinaron(tempParameter);
            newPar.Offline.Value = Tools.ParseDecimal(valore);
            enc.Registers.Add(newPar);
          }
        }
      }

      return enc;
    }


    /// <summary>
    /// Scrive un file encoder
    /// </summary>
    public static void ScriviFileEncoder(string file, Encoder encoder)
    {
      XmlWriterSettings set = new XmlWriterSettings();
      set.Indent = true;
      set.IndentChars = "    ";
      set.CloseOutput = true;
      using (XmlWriter writer = XmlWriter.Create(file, set))
      {
        writer.WriteStartElement("GARDENIA_Encoder");
        writer.WriteStartElement("RECORD");
        writer.WriteElementString("Code", encoder.Code.ToString());
        writer.WriteElementString("Manufacturer", encoder.Manufacturer);
        writer.WriteElementString("Name", encoder.Name);
        writer.WriteElementString("Description", encoder.Description);
        writer.WriteElementString("MotorType", encoder.DriveMotorType.ToString());
        writer.WriteComment("Registers");

        foreach (Register par in encoder.Registers)
        {
          // Each register becomes an element named after it, so LeggiFileEncoder reads it back
          // only if its name starts with R and exists in the database.
          writer.WriteElementString(par.Name, par.GetOfflineValue().ToString());
        }

        // These calls close RECORD and then the root. Disposing the writer closes the file as
        // well, because CloseOutput is set.
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
    }

  }
}
