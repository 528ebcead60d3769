// Le pagine e i controlli usano queste interfacce anche senza importarne il namespace
global using EvlaRo._8._2.ClassiAusiliarie;
using WelroBex;

namespace EvlaRo._8._2.ClassiAusiliarie;

/// <summary>
/// Pagina che invia al drive i suoi valori offline e riceve dal drive i valori online (pulsanti Invia / Ricevi)
/// </summary>
public interface ISendReciveDataForm
{
    void SendPageData();
    void ReceivePageData();
}

/// <summary>
/// Pagina che esporta / importa i suoi dati su file (pulsanti Esporta / Importa)
/// </summary>
public interface ISaveOpenDataForm
{
    bool SaveToFile(SaveFileDialog sfd);
    void OpenFromFile(OpenFileDialog ofd);
}

/// <summary>
/// Pagina che puo essere sganciata dal progetto in una finestra propria (pulsante Disancora)
/// </summary>
public interface IDetachableForm
{
}

/// <summary>
/// Controllo che aggiorna i valori mostrati dai registri dell'asse
/// </summary>
public interface IRefreshableValue
{
    void RefreshValue();
}

/// <summary>
/// Controllo utente che mostra un gruppo di registri offline o online
/// </summary>
public interface IUserControlForRegister
{
    /// <summary>
    /// Location, Size, Visible and Enabled match Control members, so a UserControl satisfies them
    /// without extra code.
    /// </summary>
    Point Location { get; set; }
    Size Size { get; set; }
    bool Visible { get; set; }
    bool Enabled { get; set; }
    void RefreshValues();
    void CopyToOffline();
    void CopyToOnline();
    /// <summary>
    /// These exchange values with the drive, while CopyToOffline and CopyToOnline are separate
    /// calls.
    /// </summary>
    void SendRegistersToDrive();
    void ReceiveRegistersFromDrive();
    List<Register> GetRegisters();
}
