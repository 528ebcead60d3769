/*
 * Builds an in-memory tree for the visual programming editor from language-specific XML files
 * under the application folder: icons, each icon's form entries, each form's commands, and the
 * shared data and source tables those commands point to. LoadIconList must run first. It fills
 * PrgIconList and descends through LoadFormList, LoadCmdList and FillCmdList for each record, then
 * calls LoadDataList and LoadDataSource_VisualProg, each of which depends on the arrays filled
 * before it. Each distinct data or source file name is read once, and its array is shared by
 * reference among all commands naming it. VisualXmlParser supplies the per-field lookups used by
 * every loader.
 */
using EditIcon.EditForm.EditCommand.EditData;
using RJCodeUI_M1;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static EvlaRo.ProgramData;

namespace EvlaRo.Programmazione
{
  public static class VisualProgClasses
  {
    /// <summary>
    /// Indexed in step with the distinct source file names gathered in LoadDataSource_VisualProg;
    /// each inner array holds one file's records and is referenced by every CommandData using that
    /// source.
    /// </summary>
    public static DataSource[][] DataSrcList;
    /// <summary>
    /// Filled by LoadIconList with one entry per RECORD in icon.xml, in file order; GetPrgIcon
    /// iterates it, so it must be loaded before any lookup.
    /// </summary>
    public static ProgIcon[] PrgIconList;
    /// <summary>
    /// One inner array per distinct data file name found in the commands' Data1 to Data3; the
    /// commands' FrmData slots hold references to these same arrays.
    /// </summary>
    public static CommandData[][] CmdDataList;

    public static void LoadIconList()
    {
      XmlDocument doc = new XmlDocument();
      // The folder depends on ProgramData.AppLanguage, so each language needs its own
      // XMLFiles/VISUAL tree; a missing file makes doc.Load throw and stops the whole load.
      string filePath = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/ICON/icon.xml");
      doc.Load(filePath);

      string path = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/ICON");
      // GetElementsByTagName finds RECORD elements at any depth in document order, and their count
      // fixes the array size.
      XmlNodeList lst = doc.GetElementsByTagName("RECORD");

      PrgIconList = new ProgIcon[lst.Count];
      for (int i = 0; i < lst.Count; i++)
      {
        PrgIconList[i] = new ProgIcon();
        XmlNodeList lst1 = lst[i].ChildNodes;
        VisualXmlParser.AssignField(lst1, "ID", out PrgIconList[i].Id);
        VisualXmlParser.AssignField(lst1, "Icon", out PrgIconList[i].Icon);
        VisualXmlParser.AssignField(lst1, "Form", out PrgIconList[i].Form);
        VisualXmlParser.AssignField(lst1, "Groupbox_name", out PrgIconList[i].GroupBoxName);
        VisualXmlParser.AssignField(lst1, "Row", out PrgIconList[i].Row);
        VisualXmlParser.AssignField(lst1, "Column", out PrgIconList[i].Column);
        // The form file is read again for every icon, even when several icons name the same one.
        LoadFormList(ref PrgIconList[i]);
        // The Icon(string, int, int) constructor picks the image in the .ico file closest to
        // 24x24.
        PrgIconList[i].Img = new Icon(Path.Combine(path, PrgIconList[i].Icon), 24, 24);
      }

      // These two calls must come after the icon loop and stay in this order: LoadDataList walks
      // the finished icon, form and command tree, and LoadDataSource_VisualProg walks the
      // CmdDataList it builds.
      LoadDataList();
      LoadDataSource_VisualProg();
    }

    public static void LoadFormList(ref ProgIcon ic)
    {
      // An icon whose Form is exactly FORM_CUSTOM.XML (case-sensitive) gets no form list, and
      // later passes test FormList for null to skip it.
      if (ic.Form == "FORM_CUSTOM.XML")
      {
        ic.FormList = null;
        return;
      }
      XmlDocument doc = new XmlDocument();

      string path = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/FORM");
      doc.Load(Path.Combine(path, ic.Form));

      XmlNodeList lst = doc.GetElementsByTagName("RECORD");
      ic.FormList = new IconForm[lst.Count];
      for (int i = 0; i < lst.Count; i++)
      {
        XmlNodeList lst1 = lst[i].ChildNodes;
        VisualXmlParser.AssignField(lst1, "ID", out ic.FormList[i].Id);
        VisualXmlParser.AssignField(lst1, "Command_type", out ic.FormList[i].Command_type);
        VisualXmlParser.AssignField(lst1, "Command", out ic.FormList[i].Command);
        VisualXmlParser.AssignField(lst1, "View", out ic.FormList[i].View);
        VisualXmlParser.AssignField(lst1, "Row", out ic.FormList[i].Row);
        VisualXmlParser.AssignField(lst1, "Column", out ic.FormList[i].Column);
        // Each form entry loads its command file immediately, so a form file with N records
        // triggers N more file reads.
        LoadCmdList(ref ic.FormList[i]);
      }
    }

    public static void LoadCmdList(ref IconForm fr)
    {
      XmlDocument doc = new XmlDocument();
      string path = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/CMD");
      doc.Load(Path.Combine(path, fr.Command));

      XmlNodeList lst = doc.GetElementsByTagName("RECORD");
      fr.CmdList = new FormCmd[lst.Count];
      for (int i = 0; i < lst.Count; i++)
      {
        XmlNodeList lst1 = lst[i].ChildNodes;
        fr.CmdList[i] = new FormCmd();
        VisualXmlParser.AssignField(lst1, "ID", out fr.CmdList[i].Id);
        VisualXmlParser.AssignField(lst1, "Parameter", out fr.CmdList[i].Parameter);
        VisualXmlParser.AssignField(lst1, "Label", out fr.CmdList[i].Label);
        VisualXmlParser.AssignField(lst1, "Data1", out fr.CmdList[i].Data1);
        VisualXmlParser.AssignField(lst1, "Data2", out fr.CmdList[i].Data2);
        VisualXmlParser.AssignField(lst1, "Data3", out fr.CmdList[i].Data3);
        VisualXmlParser.AssignField(lst1, "Code", out fr.CmdList[i].Code);
        VisualXmlParser.AssignField(lst1, "Check", out fr.CmdList[i].Check);
        VisualXmlParser.AssignField(lst1, "View", out fr.CmdList[i].View);
        VisualXmlParser.AssignField(lst1, "Com_EN", out fr.CmdList[i].Com_EN);
        VisualXmlParser.AssignField(lst1, "Comment", out fr.CmdList[i].Comment);
        VisualXmlParser.AssignField(lst1, "Groupbox", out fr.CmdList[i].Groupbox);
        VisualXmlParser.AssignField(lst1, "Index", out fr.CmdList[i].Index);
        // Three slots, one each for Data1, Data2 and Data3; LoadDataList fills them later, and a
        // slot stays null when its field is DATA_NONE.
        fr.CmdList[i].FrmData = new CommandData[3][];
      }

      // Splitting into groups needs every command record parsed first.
      FillCmdList(ref fr);
    }

    static int CompareIndex(FormCmd obj1, FormCmd obj2)
    {
      return (obj2.Index.CompareTo(obj1.Index));
    }

    /// <summary>
    /// Keeps only visible commands, splits them by Groupbox into CmdListGen and CmdListAdv, and
    /// sorts each by ascending Index. For example, visible General commands with Index 3, 1, 2 end
    /// up ordered 1, 2, 3, while CmdList keeps file order.
    /// </summary>
    public static void FillCmdList(ref IconForm fr)
    {
      int i = 0;

      List<FormCmd> lstGen = new List<FormCmd>();
      List<FormCmd> lstAdv = new List<FormCmd>();
      foreach (FormCmd frm in fr.CmdList)
      {
        if (frm.View == false) continue;
        switch (frm.Groupbox)
        {
          case "General":
            lstGen.Add(frm);
            break;
          case "Advanced":
            lstAdv.Add(frm);
            break;
          default:
            // An unknown or missing Groupbox shows an error dialog and leaves the command out of
            // both lists, and loading continues.
            RJMessageBox.ShowError(string.Format(ResourceTranslation.ValoreNonValidoPerIlNodo, frm.Parameter, fr.Command, frm.Groupbox));
            break;
        }
      }

      // List.Sort is not stable, so commands that share an Index may come out in either order.
      lstGen.Sort((p1, p2) => p1.Index.CompareTo(p2.Index));
      fr.CmdListGen = new FormCmd[lstGen.Count];
      for (i = 0; i < lstGen.Count; i++)
        fr.CmdListGen[i] = lstGen[i];

      lstAdv.Sort((p1, p2) => p1.Index.CompareTo(p2.Index));
      fr.CmdListAdv = new FormCmd[lstAdv.Count];
      for (i = 0; i < lstAdv.Count; i++)
        fr.CmdListAdv[i] = lstAdv[i];


    }

    /// <summary>
    /// Collects the distinct data file names across all commands, loads each once into CmdDataList,
    /// then points every command's FrmData slots at those shared arrays. For example, Data1 =
    /// A.xml, Data2 = DATA_NONE, Data3 = A.xml adds A.xml once; FrmData[0] and FrmData[2] then
    /// reference the same array, and FrmData[1] stays null.
    /// </summary>
    public static void LoadDataList()
    {
      int t;
      List<string> fdNames = new List<string>();

      //stabilisco del numero di esemplari di CommandData
      //lo faccio con un passaggio sulla lista di form e dei suoi comandi
      //parso i formData, inserendo i loro nomi in una lista. non consentendo la ripetizione.
      //alla fine avro' il numero effettivo di commad data esemplari.
      foreach (ProgIcon ic in PrgIconList)
      {
        if (ic.FormList != null)
        {
          foreach (IconForm fr in ic.FormList)
          {
            if (fr.CmdList == null) continue;
            foreach (FormCmd cmd in fr.CmdList)
            {
              // Names are matched exactly and case-sensitively, so names that differ only in case
              // are loaded as separate files.
              if (cmd.Data1 != "DATA_NONE" && !fdNames.Contains(cmd.Data1)) 
                fdNames.Add(cmd.Data1);

              if (cmd.Data2 != "DATA_NONE" && !fdNames.Contains(cmd.Data2)) 
                fdNames.Add(cmd.Data2);

              if (cmd.Data3 != "DATA_NONE" && !fdNames.Contains(cmd.Data3)) 
                fdNames.Add(cmd.Data3);
            }
          }
        }
      }


      Console.WriteLine("Capacity: {0}", fdNames.Capacity);
      Console.WriteLine("Count: {0}", fdNames.Count);

      foreach (var item in fdNames)
      {
        Console.WriteLine(item);
      }


      //facendo dei passaggi quindi inizializzo la lista dei commad data nella posizein memoria specicata nel campo frData
      //ed effetto la loro lettura da file xml.
      CmdDataList = new CommandData[fdNames.Count][];
      // Position i in CmdDataList matches position i in fdNames, and the second pass relies on
      // this to map names to arrays.
      for (int i = 0; i < fdNames.Count; i++)
        LoadDataFile(fdNames[i], ref CmdDataList[i]);

      //T termina se il commad data è gia letro da file xml, richiamando il command data gia estratto.
      foreach (ProgIcon ic in PrgIconList)
      {
        if (ic.FormList != null)
        {
          foreach (IconForm fr in ic.FormList)
          {
            if (fr.CmdList == null) continue;
            foreach (FormCmd cmd in fr.CmdList)
            {
              if (cmd.Data1 != "DATA_NONE")
              {
                // Every name other than DATA_NONE was added in the first pass, so IndexOf cannot
                // return -1 here.
                t = fdNames.IndexOf(cmd.Data1);
                cmd.FrmData[0] = CmdDataList[t];
              }

              if (cmd.Data2 != "DATA_NONE")
              {
                t = fdNames.IndexOf(cmd.Data2);
                cmd.FrmData[1] = CmdDataList[t];
              }

              if (cmd.Data3 != "DATA_NONE")
              {
                t = fdNames.IndexOf(cmd.Data3);
                cmd.FrmData[2] = CmdDataList[t];
              }
            }
          }
        }
      }
    }


    /// <summary>
    /// Sorts each CommandData by its Source. NONE is ignored, the registers and variables databases
    /// only set UseSrcReg or UseSrcVar, and any other file is loaded once from the DICTIONARY
    /// folder and shared through DataSrc.
    /// </summary>
    static void LoadDataSource_VisualProg()
    {
      string srcPath = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/DICTIONARY");

      List<string> dsNames = new List<string>();

      //stabiliscdo la lista dei datasource utilizzati
      foreach (CommandData[] v in CmdDataList)
      {
        foreach (CommandData d in v)
        {
          if (string.Compare(d.Source, "NONE", StringComparison.OrdinalIgnoreCase) == 0) continue;

          if (string.Compare(d.Source, @"REGISTERS_Database.xml", StringComparison.OrdinalIgnoreCase) == 0)
          {
            d.UseSrcReg = true;
            continue;
          }

          if (string.Compare(d.Source, @"VARIABLES_Database.xml", StringComparison.OrdinalIgnoreCase) == 0)
          {
            d.UseSrcVar = true;
            continue;
          }

          if (!dsNames.Contains(d.Source))
            dsNames.Add(d.Source);

        }
      }

      //ho estratto tutti i puntatori a campi  sorgente di tipo non statico

      DataSrcList = new DataSource[dsNames.Count][];
      // DataSrcList index i matches dsNames index i, which the assignment pass below depends on.
      for (int i = 0; i < dsNames.Count; i++)
        LoadSourceFile(srcPath, dsNames[i], ref DataSrcList[i]);


      //assegno ai command data i campi sorgente con un riferimente ad esemplari gia letti da file
      int t;
      foreach (CommandData[] v in CmdDataList)
      {
        foreach (CommandData x in v)
        {
          // The three skips from the first pass must be repeated here; otherwise IndexOf would
          // return -1 for a name never added, and the array access would throw.
          if (string.Compare(x.Source, "NONE", StringComparison.OrdinalIgnoreCase) == 0) continue;
          if (string.Compare(x.Source, @"REGISTERS_Database.xml", StringComparison.OrdinalIgnoreCase) == 0) continue;
          if (string.Compare(x.Source, @"VARIABLES_Database.xml", StringComparison.OrdinalIgnoreCase) == 0) continue;
          t = dsNames.IndexOf(x.Source);
          x.DataSrc = DataSrcList[t];
        }
      }

    }

    /// <summary>
    /// Reads one DATA file into fmd, one CommandData per RECORD, mapping the Control_type text to
    /// CtrlType and the optional Valore_Salvataggio_File node to SaveType.
    /// </summary>
    static void LoadDataFile(string name, ref CommandData[] fmd)
    {
      XmlDocument doc = new XmlDocument();

      string path = Path.Combine(Application.StartupPath, @"XMLFiles/VISUAL/" + ProgramData.AppLanguage + @"/DATA/");
      doc.Load(Path.Combine(path, name));

      string a;
      XmlNodeList lst = doc.GetElementsByTagName("RECORD");

      fmd = new CommandData[lst.Count];
      for (int i = 0; i < lst.Count; i++)
      {
        XmlNodeList lst1 = lst[i].ChildNodes;
        fmd[i] = new CommandData();

        VisualXmlParser.AssignField(lst1, "ID", out fmd[i].Id);
        VisualXmlParser.AssignField(lst1, "Data_field_type", out fmd[i].Data_field_type);
        VisualXmlParser.AssignField(lst1, "Control_type", out a);
        VisualXmlParser.AssignField(lst1, "Source", out fmd[i].Source);
        // SaveType ends as None both when the node is absent and when Enum.Parse throws on its
        // text, because the catch resets it.
        try
        {
          fmd[i].SaveType = FieldSaveType.None;
          XmlNode nd = VisualXmlParser.GetNode(lst1, "Valore_Salvataggio_File");
          if (nd != null)
          {
            fmd[i].SaveType = Enum.Parse<FieldSaveType>(nd.InnerText);
          }
        }
        catch
        {
          fmd[i].SaveType = FieldSaveType.None;
        }

        // The control type text is matched exactly, including case; an unknown or missing value
        // throws and aborts the whole load chain.
        switch (a)
        {
          case "TEXTBOX":
            fmd[i].Ctrl_type = CommandData.CtrlType.TextBox;
            break;
          case "Combobox":
            fmd[i].Ctrl_type = CommandData.CtrlType.ComboBox;
            break;
          case "TEXTBOX_M":
            fmd[i].Ctrl_type = CommandData.CtrlType.ModBusTextBox;
            break;
          default:
            throw new System.ApplicationException(string.Format(ResourceTranslation.ControlTypeNonValido, a));
        }

        // Only DATA_LABEL.xml, compared ignoring case, yields non-numeric fields; records from
        // every other data file are marked numeric.
        if (string.Compare(name, @"DATA_LABEL.xml", StringComparison.OrdinalIgnoreCase) == 0)
          fmd[i].Numeric = false;
        else
          fmd[i].Numeric = true;

      }

    }

    /// <summary>
    /// Reads one source file into dts. When the file name contains HOME in any case, the ID node is
    /// not read, so Id keeps its default.
    /// </summary>
    static void LoadSourceFile(string path, string name, ref DataSource[] dts)
    {
      XmlDocument doc = new XmlDocument();
      doc.Load(Path.Combine(path, name));

      XmlNodeList lst = doc.GetElementsByTagName("RECORD");

      dts = new DataSource[lst.Count];
      for (int i = 0; i < lst.Count; i++)
      {
        XmlNodeList lst1 = lst[i].ChildNodes;
        dts[i] = new DataSource();

        if (!name.ToUpper().Contains("HOME"))
        {
          VisualXmlParser.AssignField(lst1, "ID", out dts[i].Id);
        }

        VisualXmlParser.AssignField(lst1, "Description", out dts[i].Description);
        VisualXmlParser.AssignField(lst1, "Value", out dts[i].Value);

      }
    }

    /// <summary>
    /// Returns the first icon whose Form equals name exactly, or null if none does; if PrgIconList
    /// is not loaded yet, the foreach throws NullReferenceException.
    /// </summary>
    public static ProgIcon GetPrgIcon(string name)
    {
      foreach (ProgIcon ico in PrgIconList)
      {
        if (ico.Form == name)
          return ico;
      }
      return null;
    }
  }

  public partial class VisualXmlParser
  {
    /// <summary>
    /// A missing node sets value to null rather than passing an error to the caller.
    /// </summary>
    public static void AssignField(XmlNodeList lst, string name, out string value)
    {
      XmlNode nd = GetNode(lst, name);
      if (nd != null)
      {
        value = nd.InnerText;
      }
      else
      {
        try
        {
          throw new ApplicationException(String.Format(ResourceTranslation.NodoNonIndividuato, name));
        }
        catch
        {
          value = null;
        }
      }
    }

    /// <summary>
    /// A missing node yields 0, while a present node with non-integer text makes int.Parse throw
    /// FormatException.
    /// </summary>
    public static void AssignField(XmlNodeList lst, string name, out int value)
    {
      XmlNode nd = GetNode(lst, name);
      if (nd != null)
      {
        value = int.Parse(nd.InnerText);
      }
      else
      {
        try
        {
          throw new ApplicationException(String.Format(ResourceTranslation.NodoNonIndividuato, name));
        }
        catch
        {
          value = 0;
        }
      }
    }

    /// <summary>
    /// Unlike the string and int overloads, a missing node here throws ApplicationException to the
    /// caller.
    /// </summary>
    public static void AssignField(XmlNodeList lst, string name, out bool value)
    {
      XmlNode nd = GetNode(lst, name);
      if (nd != null)
      {
        value = Parse(nd);
      }
      else
      {
        throw new ApplicationException(String.Format(ResourceTranslation.NodoNonIndividuato, name));
      }
    }

    /// <summary>
    /// Only the exact texts 0 and 1 are recognised; any other text, including true or false,
    /// returns false.
    /// </summary>
    public static bool Parse(XmlNode node)
    {
      switch (node.InnerText)
      {
        case "0":
          return false;
        case "1":
          return true;
        default:
          string.Format(ResourceTranslation.ValoreNonValidoPerIlNodo, node.Name);
          return false;
      }
    }

    /// <summary>
    /// Compares element names case-sensitively among the direct children in the list only, and
    /// returns the first match or null.
    /// </summary>
    public static XmlNode GetNode(XmlNodeList lst, string name)
    {
      foreach (XmlNode a in lst)
        if (a.Name == name)
          return a;

      return null;
    }

  }
}
