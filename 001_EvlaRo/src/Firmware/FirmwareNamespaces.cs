// Spazi dei nomi importati dai file dell'aggiornamento firmware (SerCom.cs, FirmwareUpdater.cs, chfrmJalrevioProg.cs)
// che non contengono tipi propri: le classi che usano stanno nel namespace Firmware
namespace FirmwareUpdater { }
namespace FirmwareUpdate.COMminicazione { }
namespace ESDCommand { }
