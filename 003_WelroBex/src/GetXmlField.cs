using System;
using System.Windows.Forms;
using System.Xml;
using ToolsGARDENIA;
using static WelroBex.Register;

namespace WelroBex
{
  /// <summary>
  /// Each overload takes the first node in the list whose Name matches exactly. A missing node is
  /// handled differently per overload: string gives null; ushort, int and float give 0; bool,
  /// TypeCode and the combo box throw.
  /// </summary>
  public class GetXmlField
  {

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out string value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        value = node.InnerText;
        return;
      }
      else
      {
        // The exception is thrown and caught right here, so a missing node never reaches the
        // caller. It only leaves value null.
        try
        {
          throw new ApplicationException(string.Format("Node \"{0}\" non individuato.", name));
        }
        catch
        {
          value = null;
        }
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out ushort value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // Uses the current culture. Text out of range, such as "70000", throws OverflowException,
        // and non-numeric text throws FormatException. Neither is caught here.
        value = ushort.Parse(node.InnerText);
        return;
      }
      else
      {
        // A missing node leaves value at 0, the same result as a node that holds "0".
        string.Format("Node \"{0}\" non individuato.", name);
        value = 0;
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out int value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // Uses the current culture. Text such as "1.5" throws FormatException and is not caught.
        value = int.Parse(node.InnerText);
        return;
      }
      else
      {
        string.Format("Node \"{0}\" non individuato.", name);
        value = 0;
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out float value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // The invariant culture makes "1.5" parse as one and a half whatever the machine's locale.
        value = float.Parse(node.InnerText, System.Globalization.CultureInfo.InvariantCulture);
        return;
      }
      else
      {
        string.Format("Node \"{0}\" non individuato.", name);
        value = 0;
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out bool value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // Only "0" and "1" are recognised. Any other text becomes false without an exception.
        value = Parse(node);
        return;
      }
      else
      {
        throw new ApplicationException(string.Format("Node \"{0}\" non individuato.", name));
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, out TypeCode value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // Uppercasing with a fixed en-US culture makes "signed16" match on any machine locale.
        // There is no Trim, so surrounding spaces fall to the default case.
        string temp = node.InnerText.ToUpper(new System.Globalization.CultureInfo("en-US", false));
        switch (temp)
        {
          case "SIGNED16":
            value = TypeCode.Int16;
            return;
          case "UNSIGNED16":
            value = TypeCode.UInt16;
            return;
          case "SIGNED32":
            value = TypeCode.Int32;
            return;
          case "UNSIGNED32":
            value = TypeCode.UInt32;
            return;
          case "STRING":
            value = TypeCode.String;
            return;
          default:
            // The message carries the uppercased node text, not the node name.
            throw new ApplicationException(string.Format("Valore non valido per il nodo {0}", temp));
        }
      }
      else
      {
        throw new ApplicationException(string.Format("Node \"{0}\" non individuato.", name));
      }
    }

    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    /// <param name="value">Valore che viene assegnato</param>
    public static void Assign(XmlNodeList lst, string name, ref ToolStripComboBox value)
    {
      XmlNode node = GetNode(lst, name);
      if (node != null)
      {
        // Items.IndexOf compares with Equals, so the node text must match an item exactly,
        // including case.
        int temp = value.Items.IndexOf(node.InnerText);
        if (temp != -1)
        {
          value.SelectedIndex = temp;
          return;
        }
        else
        {
          throw new ApplicationException(string.Format("Valore non valido per il nodo \"{0}\"", name));
        }
      }
      else
      {
        throw new ApplicationException(string.Format("Node \"{0}\" non individuato.", name));
      }
    }




    /// <summary>
    /// Assegna un valore prelevato da un nodo xml
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    public static T GetNodeValue<T>(XmlNodeList lst, string name)
    {
      // Normally the first node with a matching name decides the result. The one exception is
      // unknown EnumDataType text, which moves on to later nodes with the same name.
      foreach (XmlNode node in lst)
      {
        if (node.Name == name)
        {

          // This check runs before every type-specific branch, so an empty node never reaches a
          // parser.
          if (node.InnerText == "")
          {
            // Stringa vuota: devo tornare vuota a meno che non sia numerica.
            if (typeof(T) == typeof(string))
            {
              return (T)(object)"";
            }
            else
            {
              // For bool this is false; for numbers it is 0; for an enum it is the member with
              // value 0.
              return default(T);
            }
          }

          if (typeof(T) == typeof(bool))
          {
            // Only "0" means false. Any other non-empty text, including "false", means true,
            // unlike Parse below.
            if (node.InnerText == "0")
            {
              return (T)(object)false;
            }
            else
            {
              return (T)(object)true;
            }
          }

          if (typeof(T) == typeof(Register.EnumRegisterEditor))
          {
            // The text is uppercased and trimmed, and Enum.Parse is called case-sensitively. It
            // only matches members with upper-case names. Unknown text throws ArgumentException.
            return (T)Enum.Parse(typeof(Register.EnumRegisterEditor), node.InnerText.ToUpper().Trim());
          }

          if (typeof(T) == typeof(Register.EnumDataPermission))
          {
            string temp = node.InnerText.ToUpper().Trim();
            // "R" or "RO" gives ReadOnly and "W" or "WO" gives WriteOnly. Anything else, including
            // "RW" or unrecognised text, gives ReadWrite.
            if (temp == "R" || temp == "RO")
            {
              return (T)(object)Register.EnumDataPermission.ReadOnly;
            }
            if (temp == "W" || temp == "WO")
            {
              return (T)(object)Register.EnumDataPermission.WriteOnly;
            }
            return (T)(object)Register.EnumDataPermission.ReadWrite;
          }

          if (typeof(T) == typeof(EnumDataType))
          {
            // There is no Trim here, so surrounding spaces miss every case.
            switch (node.InnerText.ToUpper())
            {
              case "SIGNED16":
                return (T)(object)EnumDataType.Int16;
              case "UNSIGNED16":
                return (T)(object)EnumDataType.UInt16;
              case "SIGNED32":
                return (T)(object)EnumDataType.Int32;
              case "UNSIGNED32":
                return (T)(object)EnumDataType.UInt32;
              default:
                // Unknown text tries the next node with the same name. If none matches, the method
                // ends with default(T).
                continue;
            }
          }


          // This runs before the string branch, so a string field holding "0x10" comes back as
          // "16". Only the "0x" and "&H" prefixes are detected.
          if (node.InnerText.StartsWith("0x") || node.InnerText.StartsWith("&H"))
          {
            // Convert.ToInt64 with base 16 accepts a leading "0x", so only "&H" has to be
            // stripped. For example, "&HFF" gives 255. ChangeType then throws OverflowException if
            // the number does not fit T, such as "0x10000" read as ushort.
            return (T)Convert.ChangeType(Convert.ToInt64(node.InnerText.StartsWith("&H") ? node.InnerText.Substring(2) : node.InnerText, 16), typeof(T));
          }
          else
          {
            if (typeof(T) == typeof(decimal))
            {
              return (T)(object)Tools.ParseDecimal(node.InnerText);
            }
            else if (typeof(T) == typeof(string))
            {
              return (T)(object)node.InnerText;
            }
            else
            {
              // Convert.ChangeType uses the current culture for numbers. Text that cannot be
              // converted throws.
              return (T)Convert.ChangeType(node.InnerText, typeof(T));
            }
          }
        }
      }

      // With no matching node, a string comes back as null, while a node that is present but empty
      // gives "".
      return default(T);
    }

    /// <summary>
    /// Recupera un nodo preso da una lista di nodi
    /// </summary>
    /// <param name="lst">Lista dei nodi dove cercare il campo</param>
    /// <param name="name">Nome del campo da leggere nei nodi xml</param>
    public static XmlNode GetNode(XmlNodeList lst, string name)
    {
      // Linear scan with an exact, case-sensitive name comparison. Duplicate names are resolved by
      // taking the first one.
      foreach (XmlNode item in lst)
      {
        if (item.Name == name)
        {
          return item;
        }
      }

      return null;
    }

    /// <summary>
    /// Ottiene un bool da un nodo xml
    /// </summary>
    public static bool Parse(XmlNode node)
    {
      switch (node.InnerText)
      {
        case "0":
          return false;
        case "1":
          return true;
        // Any text other than "0" or "1", including an empty node, yields false.
        default:
          string.Format("Valore bool non valido per il nodo \"{0}\"", node.Name);
          return false;
      }
    }
  }
}
