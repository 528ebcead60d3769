using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace EvlaRo.Properties;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.9.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
  private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

  public static Settings Default => defaultInstance;

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("10")]
  public int FormMainTop
  {
    get
    {
      return (int)this["FormMainTop"];
    }
    set
    {
      this["FormMainTop"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("50")]
  public int FormMainLeft
  {
    get
    {
      return (int)this["FormMainLeft"];
    }
    set
    {
      this["FormMainLeft"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("1000")]
  public int FormMainHeight
  {
    get
    {
      return (int)this["FormMainHeight"];
    }
    set
    {
      this["FormMainHeight"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("1600")]
  public int FormMainWidth
  {
    get
    {
      return (int)this["FormMainWidth"];
    }
    set
    {
      this["FormMainWidth"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("True")]
  public bool DownloadChoiceVar
  {
    get
    {
      return (bool)this["DownloadChoiceVar"];
    }
    set
    {
      this["DownloadChoiceVar"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("True")]
  public bool DownloadChoicePrg
  {
    get
    {
      return (bool)this["DownloadChoicePrg"];
    }
    set
    {
      this["DownloadChoicePrg"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("False")]
  public bool TooltipEnable
  {
    get
    {
      return (bool)this["TooltipEnable"];
    }
    set
    {
      this["TooltipEnable"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("-16777216")]
  public int PrgTxtForecolor
  {
    get
    {
      return (int)this["PrgTxtForecolor"];
    }
    set
    {
      this["PrgTxtForecolor"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("-1")]
  public int PrgTxtBackcolor
  {
    get
    {
      return (int)this["PrgTxtBackcolor"];
    }
    set
    {
      this["PrgTxtBackcolor"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("Courier New, 9.75pt")]
  public Font PrgTxtFont
  {
    get
    {
      return (Font)this["PrgTxtFont"];
    }
    set
    {
      this["PrgTxtFont"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("False")]
  public bool TaskUploadAll
  {
    get
    {
      return (bool)this["TaskUploadAll"];
    }
    set
    {
      this["TaskUploadAll"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("38400")]
  public int FlashBaudrate
  {
    get
    {
      return (int)this["FlashBaudrate"];
    }
    set
    {
      this["FlashBaudrate"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string PrjDir
  {
    get
    {
      return (string)this["PrjDir"];
    }
    set
    {
      this["PrjDir"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("0")]
  public ulong UltimoMacAddress
  {
    get
    {
      return ((ulong)(this["UltimoMacAddress"]));
    }
    set
    {
      this["UltimoMacAddress"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting()]
  [global::System.Diagnostics.DebuggerNonUserCode()]
  [global::System.Configuration.DefaultSettingValue("0")]
  public ulong UtimoSerialCode
  {
    get
    {
      return ((ulong)(this["UtimoSerialCode"]));
    }
    set
    {
      this["UtimoSerialCode"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting()]
  [global::System.Diagnostics.DebuggerNonUserCode()]
  [global::System.Configuration.DefaultSettingValue("0")]
  public ulong UltimoMacAddress1
  {
    get
    {
      return ((ulong)(this["UltimoMacAddress1"]));
    }
    set
    {
      this["UltimoMacAddress1"] = value;
    }
  }
  [global::System.Configuration.UserScopedSetting()]
  [global::System.Diagnostics.DebuggerNonUserCode()]
  [global::System.Configuration.DefaultSettingValue("0")]
  public ulong UltimoMacAddress2
  {
    get
    {
      return ((ulong)(this["UltimoMacAddress2"]));
    }
    set
    {
      this["UltimoMacAddress2"] = value;
    }
  }

  [UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("COM1")]
  public string FlashComPort
  {
    get
    {
      return (string)this["FlashComPort"];
    }
    set
    {
      this["FlashComPort"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("")]
  public string UltimoFileEDS
  {
    get
    {
      return ((string)(this["UltimoFileEDS"]));
    }
    set
    {
      this["UltimoFileEDS"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("en-EN")]
  public string Language
  {
    get
    {
      return ((string)(this["Language"]));
    }
    set
    {
      this["Language"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("False")]
  public bool FormMainIsMaximized
  {
    get
    {
      return ((bool)(this["FormMainIsMaximized"]));
    }
    set
    {
      this["FormMainIsMaximized"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string JalrevioLastMXPath
  {
    get
    {
      return ((string)(this["JalrevioLastMXPath"]));
    }
    set
    {
      this["JalrevioLastMXPath"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string JalrevioLastFirmwarePath
  {
    get
    {
      return ((string)(this["JalrevioLastFirmwarePath"]));
    }
    set
    {
      this["JalrevioLastFirmwarePath"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string FlashLastFirmwarePathCPU1
  {
    get
    {
      return ((string)(this["FlashLastFirmwarePathCPU1"]));
    }
    set
    {
      this["FlashLastFirmwarePathCPU1"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string FlashLastFamilyFlashed
  {
    get
    {
      return ((string)(this["FlashLastFamilyFlashed"]));
    }
    set
    {
      this["FlashLastFamilyFlashed"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("10")]
  public int FormHelpTop
  {
    get
    {
      return ((int)(this["FormHelpTop"]));
    }
    set
    {
      this["FormHelpTop"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("500")]
  public int FormHelpLeft
  {
    get
    {
      return ((int)(this["FormHelpLeft"]));
    }
    set
    {
      this["FormHelpLeft"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("800")]
  public int FormHelpHeight
  {
    get
    {
      return ((int)(this["FormHelpHeight"]));
    }
    set
    {
      this["FormHelpHeight"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("600")]
  public int FormHelpWidth
  {
    get
    {
      return ((int)(this["FormHelpWidth"]));
    }
    set
    {
      this["FormHelpWidth"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("False")]
  public bool FormHelpIsMaximized
  {
    get
    {
      return ((bool)(this["FormHelpIsMaximized"]));
    }
    set
    {
      this["FormHelpIsMaximized"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string FlashLastFirmwarePathCPU2
  {
    get
    {
      return ((string)(this["FlashLastFirmwarePathCPU2"]));
    }
    set
    {
      this["FlashLastFirmwarePathCPU2"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string UltimaCartellaPreferiti
  {
    get
    {
      return ((string)(this["UltimaCartellaPreferiti"]));
    }
    set
    {
      this["UltimaCartellaPreferiti"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("\"\"")]
  public string JalrevioLastFolder
  {
    get
    {
      return ((string)(this["JalrevioLastFolder"]));
    }
    set
    {
      this["JalrevioLastFolder"] = value;
    }
  }

  [global::System.Configuration.UserScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("")]
  public string QuoteOfTheDay
  {
    get
    {
      return ((string)(this["QuoteOfTheDay"]));
    }
    set
    {
      this["QuoteOfTheDay"] = value;
    }
  }

  [global::System.Configuration.ApplicationScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("https://updates.example/dl/updates/EvlaRo5/appcast.xml")]
  public string UpdateAppCastUrl
  {
    get
    {
      return ((string)(this["UpdateAppCastUrl"]));
    }
  }

  [global::System.Configuration.ApplicationScopedSetting]
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.Configuration.DefaultSettingValue("https://telemetry.example/_/api")]
  public string TelemetryApiUrl
  {
    get
    {
      return ((string)(this["TelemetryApiUrl"]));
    }
  }

  private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
  {
  }

  private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
  {
  }
}
