using System.Collections.Generic;
using System.Text;
using ToolsGARDENIA;
using static WelroBex.DriveDefinition;

namespace WelroBex
{
  public class Encoder : IName
  {


    /// <summary>
    /// Registers starts as an empty list, never null, so callers can add registers right away.
    /// </summary>
    public Encoder()
    {
      Registers = new List<Register>();
    }


    /// <summary>
    /// Codice Encoder
    /// </summary>
    public int Code { get; set; }

    /// <summary>
    /// Descrizione della costruttore
    /// </summary>
    public string Manufacturer { get; set; } = "";

    /// <summary>
    /// Descrizione dell'encoder
    /// </summary>
    public string Description { get; set; } = "";

    /// <summary>
    /// Elenco parametri
    /// </summary>
    public List<Register> Registers { get; set; } = new List<Register>();

    /// <summary>
    /// Tipo di motore abbinabile al drive
    /// </summary>
    public EnumDriveMotorType DriveMotorType { get; set; }

    /// <summary>
    /// Codice encoder
    /// </summary>
    public string Name { get; set; } = "";




    /// <summary>
    /// Lists and combo boxes show the Name, which is empty until set.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }


  }
}
