namespace WelroBex
{
  /// <summary>
  /// All text fields start as empty strings, never null, so an instance that was never filled can
  /// be shown or compared without null checks.
  /// </summary>
  public class DriveStateInfo
  {
    /// <summary>
    /// Tipo di Drive
    /// </summary>
    public string DriveType { get; set; } = "";

    /// <summary>
    /// Indica la versione Firmware
    /// </summary>
    public string Firmware { get; set; } = "";

    /// <summary>
    /// Indica la versione Hardware
    /// </summary>
    public string Hardware { get; set; } = "";

    /// <summary>
    /// Numero di serie della scheda
    /// </summary>
    public string SerialNumber { get; set; } = "";

    /// <summary>
    /// Modalità di Controllo in esecuzione
    /// </summary>
    public string FunctionMode { get; set; } = "";

    /// <summary>
    /// Stato di esecuzione
    /// </summary>
    public string FunctionState { get; set; } = "";

    /// <summary>
    /// Temperatura interna 
    /// </summary>
    public string Temperature { get; set; } = "";

    /// <summary>
    /// Tensione di alimentazione
    /// </summary>
    public string Voltage { get; set; } = "";


    /// <summary>
    /// Nome Programma Utente
    /// </summary>
    public string UserProgram { get; set; } = "";

    /// <summary>
    /// These fields also start empty, so any that are never read from the drive stay as empty
    /// strings.
    /// </summary>
    public string FirmwareJalrevio { get; set; } = "";
    public string HardwareJalrevio { get; set; } = "";
    public string ModelJalrevio { get; set; } = "";
    public string FirmwareDateJalrevio { get; set; } = "";
    public string SerialString { get; set; } = "";
  }


}
