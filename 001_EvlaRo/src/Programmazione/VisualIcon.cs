using EditIcon.EditForm.EditCommand.EditData;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EvlaRo.Programmazione
{
  /// <summary>
  /// Controlli dell'edit di un'icona (frmCmdEdit): scelta della form, comandi generali e avanzati, campi dei dati.
  /// Carica e salva i valori da/verso EditIcon.
  /// </summary>
  public class VisualIcon
  {
    private readonly ProgIcon ic;

    public TextBox CustomCode = new TextBox { AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
    public GroupBox FormGroup = new GroupBox();
    public VisualForm[] Fm;   // null per il blocco personalizzato

    public VisualIcon(ProgIcon ic)
    {
      this.ic = ic;
      if (ic.FormList == null)
        return;

      Fm = new VisualForm[ic.FormList.Length];
      for (int i = 0; i < Fm.Length; i++)
      {
        Fm[i] = new VisualForm
        {
          GenGroup = new GroupBox(),
          FormGenCommand = Crea(ic.FormList[i].CmdListGen),
          FormAdvCommand = Crea(ic.FormList[i].CmdListAdv)
        };
      }
    }

    private static VisualCommand[] Crea(FormCmd[] cmds)
    {
      return cmds.Select(cmd =>
      {
        var vc = new VisualCommand
        {
          CommData = Enumerable.Range(0, cmd.FrmData.Count(d => d != null)).Select(k => new VisualData()).ToArray()
        };
        vc.CheckData.CheckedChanged += (s, e) => Abilita(vc);
        return vc;
      }).ToArray();
    }

    // I campi di un comando sono modificabili solo se il comando è attivo
    private static void Abilita(VisualCommand vc)
    {
      foreach (VisualData vd in vc.CommData)
      {
        vd.FieldType.Enabled = vc.CheckData.Checked;
        if (vd.FieldInput != null)
          vd.FieldInput.Enabled = vc.CheckData.Checked;
      }
    }

    /// <summary>
    /// Riporta sui controlli (già disegnati) i valori della riga
    /// </summary>
    public void Load(EditIcon ei)
    {
      if (Fm == null)
      {
        // Turns both "\n" and "\r\n" into "\r\n" so the TextBox shows the line breaks.
        CustomCode.Text = ei.CustomCode.Replace("\r\n", "\n").Replace("\n", "\r\n");
        return;
      }
      for (int i = 0; i < Fm.Length; i++)
      {
        // Only the selected form receives the row; the others get null, which resets their
        // commands to the default state.
        Carica(i == ei.FormIndex ? ei : null, ic.FormList[i].CmdListGen, Fm[i].FormGenCommand);
        Carica(i == ei.FormIndex ? ei : null, ic.FormList[i].CmdListAdv, Fm[i].FormAdvCommand);
      }
      Fm[ei.FormIndex].SelButton.Checked = true;
    }

    private static void Carica(EditIcon ei, FormCmd[] cmds, VisualCommand[] vc)
    {
      for (int j = 0; j < cmds.Length; j++)
      {
        EditIcon.Comando c = ei?.Comandi.FirstOrDefault(x => x.Parameter == cmds[j].Parameter);
        // Commands without Check are always active; optional ones only if the saved command was
        // Attivo. An optional command missing from the row stays unchecked.
        vc[j].CheckData.Checked = !cmds[j].Check || (c?.Attivo ?? false);
        for (int k = 0; c != null && k < vc[j].CommData.Length; k++)
        {
          VisualData vd = vc[j].CommData[k];
          // A saved type outside the list is ignored and the current selection is kept.
          if (c.Tipo[k] < vd.FieldType.Items.Count)
            vd.FieldType.SelectedIndex = c.Tipo[k];  // ridisegna il campo per il tipo scelto
          // No type selected (-1) is read as type 0.
          CommandData cd = cmds[j].FrmData[k][Math.Max(vd.FieldType.SelectedIndex, 0)];
          if (cd.SaveType == FieldSaveType.Value && cd.DataSrc != null && vd.FieldInput is ComboBox cb)
            cb.SelectedIndex = Array.FindIndex(cd.DataSrc, s => s.Value == c.Valore[k]);
          else
            vd.FieldInput.Text = c.Valore[k];
        }
        // Runs even when Checked did not change, since CheckedChanged would not fire to update the
        // fields.
        Abilita(vc[j]);
      }
    }

    /// <summary>
    /// Scrive nella riga la form scelta e i valori dei suoi comandi
    /// </summary>
    public void Save(EditIcon ei)
    {
      if (Fm == null)
      {
        ei.CustomCode = CustomCode.Text;
        return;
      }
      // With no form button checked, form 0 is saved.
      ei.FormIndex = Math.Max(Array.FindIndex(Fm, f => f.SelButton.Checked), 0);
      // The list is rebuilt from scratch, so commands of the forms not chosen are dropped.
      ei.Comandi.Clear();
      Salva(ei, ic.FormList[ei.FormIndex].CmdListGen, Fm[ei.FormIndex].FormGenCommand);
      Salva(ei, ic.FormList[ei.FormIndex].CmdListAdv, Fm[ei.FormIndex].FormAdvCommand);
    }

    private static void Salva(EditIcon ei, FormCmd[] cmds, VisualCommand[] vc)
    {
      for (int j = 0; j < cmds.Length; j++)
      {
        var c = new EditIcon.Comando { Parameter = cmds[j].Parameter, Attivo = vc[j].CheckData.Checked };
        for (int k = 0; k < vc[j].CommData.Length; k++)
        {
          VisualData vd = vc[j].CommData[k];
          c.Tipo[k] = Math.Max(vd.FieldType.SelectedIndex, 0);
          CommandData cd = cmds[j].FrmData[k][c.Tipo[k]];
          // A combo with no selection falls back to its trimmed text.
          if (cd.SaveType == FieldSaveType.Value && cd.DataSrc != null && vd.FieldInput is ComboBox cb && cb.SelectedIndex >= 0)
            c.Valore[k] = cd.DataSrc[cb.SelectedIndex].Value;
          else
            c.Valore[k] = vd.FieldInput.Text.Trim();
        }
        ei.Comandi.Add(c);
      }
    }
  }

  public class VisualForm
  {
    public RadioButton SelButton;
    public GroupBox GenGroup;
    public GroupBox AdvGroup;
    public VisualCommand[] FormGenCommand;
    public VisualCommand[] FormAdvCommand;
  }

  public class VisualCommand
  {
    public CheckBox CheckData = new CheckBox();
    public VisualData[] CommData;
  }

  public class VisualData
  {
    public ComboBox FieldType = new ComboBox();   // tipo di dato, visibile solo se il campo ne ammette più di uno
    public Control FieldInput;                    // campo del valore, creato da frmCmdEdit per il tipo scelto
  }
}
