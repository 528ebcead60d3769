using EditIcon.EditForm.EditCommand.EditData;
using System;
using System.Drawing;
using System.Xml;

namespace EditIcon.EditForm.EditCommand.EditData
{
  /// <summary>
  /// Come si salva nel file il valore di un campo (DATA: Valore_Salvataggio_File)
  /// </summary>
  public enum FieldSaveType
  {
    /// <summary>
    /// First member, so an unset field is Undefined. LoadDataFile always replaces it with None or
    /// the parsed value.
    /// </summary>
    Undefined,
    None,   // il testo del campo
    Value   // il Value del dizionario per la voce scelta (indipendente dalla lingua)
  }
}

namespace EvlaRo.Programmazione
{
  /// <summary>
  /// Icona della toolbox del programma visuale (ICON/icon.xml)
  /// </summary>
  [Serializable]
  public class ProgIcon
  {
    public int Id;
    public string Icon;           // file .ico
    public string Form;           // file FORM, FORM_CUSTOM.XML per il blocco di codice personalizzato
    public string GroupBoxName;
    public int Row;
    public int Column;
    public IconForm[] FormList;   // null per il blocco personalizzato
    public Icon Img;
  }

  /// <summary>
  /// Tipo di comando scelto nell'edit dell'icona (FORM/*.xml)
  /// </summary>
  [Serializable]
  public struct IconForm
  {
    /// <summary>
    /// IconForm is a value type, so foreach and assignments copy it. Its arrays are still shared,
    /// because they are references.
    /// </summary>
    public int Id;
    public string Command_type;   // testo della scelta
    public string Command;        // file CMD
    public bool View;
    public int Row;
    public int Column;
    public FormCmd[] CmdList;     // in ordine di file: ordine del codice generato
    /// <summary>
    /// CmdListGen and CmdListAdv hold only commands with View true, sorted by Index, filled by
    /// FillCmdList.
    /// </summary>
    public FormCmd[] CmdListGen;
    public FormCmd[] CmdListAdv;
  }

  /// <summary>
  /// Comando di una form (CMD/*.xml): Code e Comment usano %1..%3 per i valori dei dati
  /// </summary>
  [Serializable]
  public class FormCmd
  {
    public int Id;
    public string Parameter;      // nome univoco nella form
    public string Label;
    public string Data1, Data2, Data3;  // file DATA o DATA_NONE
    public string Code;           // istruzione MIL generata
    public bool Check;            // 1: attivabile dall'utente, 0: sempre attivo
    public bool View;             // 0: non visualizzato, codice sempre generato
    public bool Com_EN;           // entra nel commento fisso
    public string Comment;
    public string Groupbox;       // General / Advanced
    public int Index;
    /// <summary>
    /// Three slots, one per Data1..Data3. Each points to an array shared with every other command
    /// that names the same DATA file.
    /// </summary>
    public CommandData[][] FrmData;
  }

  /// <summary>
  /// Tipo di dato ammesso per un campo di comando (DATA/*.xml)
  /// </summary>
  [Serializable]
  public class CommandData
  {
    public enum CtrlType { TextBox, ComboBox, ModBusTextBox }

    public int Id;
    public string Data_field_type;
    public string Source;         // NONE, REGISTERS_Database.xml, VARIABLES_Database.xml o file DICTIONARY
    public CtrlType Ctrl_type;
    public FieldSaveType SaveType;
    public bool Numeric;
    /// <summary>
    /// Set when Source is the registers or variables database. In that case DataSrc stays null.
    /// </summary>
    public bool UseSrcReg;
    public bool UseSrcVar;
    public DataSource[] DataSrc;
  }

  /// <summary>
  /// Voce di dizionario (DICTIONARY/*): testo visualizzato e valore scritto nel codice
  /// </summary>
  [Serializable]
  public class DataSource
  {
    public int Id;
    public string Description;
    public string Value;
  }

  public partial class VisualXmlParser
  {
    /// <summary>
    /// A missing node gives default(T) instead of throwing. A bool goes through Parse, so
    /// unrecognised text becomes false.
    /// </summary>
    public static void AssignField<T>(XmlNodeList lst, string name, out T value)
    {
      XmlNode nd = GetNode(lst, name);
      if (nd == null)
        value = default;
      else if (typeof(T) == typeof(bool))
        value = (T)(object)Parse(nd);
      else
        value = (T)Convert.ChangeType(nd.InnerText, typeof(T));
    }
  }
}
