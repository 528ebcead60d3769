using EvlaRo.Programmazione;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml;

namespace EvlaRo
{
  /// <summary>
  /// Dati di una riga del programma visuale (Tag della riga): icona, form scelta e valori dei comandi.
  /// Genera il codice MIL, il commento fisso e l'XML della riga.
  /// </summary>
  [Serializable]
  public class EditIcon
  {
    /// <summary>
    /// Stato di un comando della form scelta: attivo, tipo di dato e valore di ogni campo
    /// </summary>
    [Serializable]
    public class Comando
    {
      public string Parameter = "";
      public bool Attivo;
      /// <summary>
      /// Valore has three slots, but the loops index both arrays up to DATA_NUM, so the sizes must
      /// agree.
      /// </summary>
      public int[] Tipo = new int[ProgramData.DATA_NUM];
      public string[] Valore = { "", "", "" };
    }

    public ProgIcon Ic;
    public int FormIndex;
    public string CustomCode = "";
    public List<Comando> Comandi = new List<Comando>();

    public EditIcon(ProgIcon ic)
    {
      Ic = ic;
    }

    /// <summary>
    /// Accoda il codice MIL della riga; la label, se c'è, va su una riga propria
    /// </summary>
    public void GetCode(ref StringBuilder sb, string label)
    {
      // An empty or blank label writes no line.
      if (!string.IsNullOrWhiteSpace(label))
        sb.AppendLine(label.Trim());

      // A null form list marks a custom code block. Its text is copied with blank lines dropped
      // and any trailing carriage return removed.
      if (Ic.FormList == null)
      {
        foreach (string riga in CustomCode.Split('\n'))
          if (riga.Trim() != "")
            sb.AppendLine(riga.TrimEnd('\r'));
        return;
      }

      // Only active commands produce code, each indented by 16 spaces.
      foreach (FormCmd cmd in Ic.FormList[FormIndex].CmdList.Where(Attivo))
        sb.AppendLine("".PadLeft(16) + Sostituisci(cmd, cmd.Code, false));
    }

    /// <summary>
    /// Commento fisso della riga: i commenti dei comandi attivi con i valori scelti
    /// </summary>
    public void GetFixedComment(ref string fix)
    {
      if (Ic.FormList == null)
      {
        fix = ResourceTranslation.BloccoDiCodicePersonalizzato;
        return;
      }
      // Commands with Com_EN false never appear in the comment, even when active.
      var commenti = Ic.FormList[FormIndex].CmdList.Where(c => c.Com_EN && Attivo(c)).Select(c => Sostituisci(c, c.Comment, true));
      fix = string.Join(" ", commenti);
    }

    public void GetXml(XmlWriter w)
    {
      w.WriteElementString("FormIndex", FormIndex.ToString());
      // Code is written only for custom blocks; SetXml reads it back as empty when it is absent.
      if (Ic.FormList == null)
        w.WriteElementString("Code", CustomCode);
      foreach (Comando c in Comandi)
      {
        w.WriteStartElement("Command");
        w.WriteAttributeString("Parameter", c.Parameter);
        w.WriteAttributeString("Active", c.Attivo ? "1" : "0");
        for (int k = 0; k < ProgramData.DATA_NUM; k++)
        {
          // Attributes are numbered from 1, so Type1 and Data1 hold slot 0.
          w.WriteAttributeString("Type" + (k + 1), c.Tipo[k].ToString());
          w.WriteAttributeString("Data" + (k + 1), c.Valore[k]);
        }
        w.WriteEndElement();
      }
    }

    public void SetXml(int numero_riga, XmlNodeList nodes)
    {
      VisualXmlParser.AssignField(nodes, "FormIndex", out FormIndex);
      VisualXmlParser.AssignField(nodes, "Code", out CustomCode);
      CustomCode ??= "";
      // A custom block has no form list, so only FormIndex 0 is accepted there.
      if (FormIndex < 0 || FormIndex >= (Ic.FormList?.Length ?? 1))
        throw new EvenException(string.Format(ResourceTranslation.ErroreNellaRiga0DelProgrammaVisuale, numero_riga));

      // Cleared first so that reading replaces earlier commands instead of adding to them.
      Comandi.Clear();
      foreach (XmlNode nd in nodes)
      {
        if (nd.Name != "Command")
          continue;
        // Only "1" marks a command active. A missing attribute reads as inactive, and a missing
        // Type or Data reads as 0 or "".
        var c = new Comando { Parameter = nd.Attributes["Parameter"]?.Value ?? "", Attivo = nd.Attributes["Active"]?.Value == "1" };
        for (int k = 0; k < ProgramData.DATA_NUM; k++)
        {
          int.TryParse(nd.Attributes["Type" + (k + 1)]?.Value, out c.Tipo[k]);
          c.Valore[k] = nd.Attributes["Data" + (k + 1)]?.Value ?? "";
        }
        Comandi.Add(c);
      }
    }

    // Un comando genera codice se è nascosto, obbligatorio o scelto dall'utente
    private bool Attivo(FormCmd cmd)
    {
      // A command with no saved state counts as inactive unless it is hidden or mandatory.
      return !cmd.View || !cmd.Check || (Cerca(cmd)?.Attivo ?? false);
    }

    private Comando Cerca(FormCmd cmd)
    {
      // Commands are matched by Parameter; when there are duplicates, the first one wins.
      return Comandi.FirstOrDefault(c => c.Parameter == cmd.Parameter);
    }

    // %1..%3 -> valori dei campi: nel codice il valore salvato, nel commento il testo visualizzato
    private string Sostituisci(FormCmd cmd, string testo, bool visualizzato)
    {
      Comando c = Cerca(cmd);
      testo ??= "";
      // Without saved state the placeholders stay in the text unchanged.
      for (int k = 0; c != null && k < ProgramData.DATA_NUM; k++)
      {
        string valore = c.Valore[k];
        CommandData[] dati = cmd.FrmData?[k];
        // Tipo[k] selects which data list applies. A value with no matching description is shown
        // as saved.
        if (visualizzato && dati != null && c.Tipo[k] < dati.Length && dati[c.Tipo[k]].DataSrc != null)
          valore = dati[c.Tipo[k]].DataSrc.FirstOrDefault(s => s.Value == valore)?.Description ?? valore;
        testo = testo.Replace("%" + (k + 1), valore);
      }
      return testo;
    }
  }

  /// <summary>
  /// Riga del programma visuale copiata negli appunti
  /// </summary>
  [Serializable]
  public class SerializableVisualProgramRow
  {
    public bool? Abilitazione;
    public string Etichetta;
    public Icon Icona;
    public string CommentoFisso;
    public string CommentoUtente;
    public int? Colore;
    public EditIcon EditIcon;
  }

  /// <summary>
  /// Errore nella lettura di una riga del programma visuale
  /// </summary>
  public class EvenException : ApplicationException
  {
    public bool Visualizza = true;

    public EvenException(string message) : base(message)
    {
    }
  }
}
