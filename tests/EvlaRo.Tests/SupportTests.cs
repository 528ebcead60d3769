using System.Configuration;
using EvlaRo._2._2.FormsPages;
using Microsoft.Web.WebView2.WinForms;
using NetSparkleUpdater;
using ToolsGARDENIA;
using WebStandIn;
using Xunit;

namespace EvlaRo.Tests
{
    public class SupportTests : IDisposable
    {
        private readonly WebServer web = new(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appcast.xml"));
        /// <summary>
        /// The program's shared settings object, reached by reflection, so the values written here
        /// are the ones the program's own code reads.
        /// </summary>
        private readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(ProgramData).Assembly.GetType("EvlaRo.Properties.Settings")!.GetProperty("Default")!.GetValue(null)!;

        public SupportTests()
        {
            // gli indirizzi di aggiornamento e telemetria puntano allo stand-in, come fa EvlaRo.exe.config
            settings["UpdateAppCastUrl"] = $"http://127.0.0.1:{web.Port}/dl/updates/EvlaRo5/appcast.xml";
            settings["TelemetryApiUrl"] = $"http://127.0.0.1:{web.Port}/_/api";
        }

        public void Dispose() => web.Dispose();

        [Fact]
        public void HelpOpensTheManualOfTheLanguageAtTheBookmark()
        {
            ProgramData.ShowModbusHelp("Rposact");
            Uri modbus = HelpSource();
            ProgramData.ShowCodeVisualHelp("Comandi");
            Uri visual = HelpSource();

            Assert.EndsWith("/Documents_SC5/it-IT/Manuali/Manuale_Modbus_IT.pdf", modbus.AbsolutePath);
            Assert.Equal("#Rposact", modbus.Fragment);
            Assert.True(File.Exists(modbus.LocalPath));
            Assert.EndsWith("/Documents_SC5/it-IT/Manuali/Visuale_IT.pdf", visual.AbsolutePath);
            Assert.Equal("#Comandi", visual.Fragment);
        }

        /// <summary>
        /// Reads the page loaded in the newest help window, then disposes that window so that a
        /// later call finds the next window opened rather than this one.
        /// </summary>
        private static Uri HelpSource()
        {
            frmHelp help = Application.OpenForms.OfType<frmHelp>().Last();
            Uri source = ((WebView2)help.Controls.Find("webView", true).Single()).Source;
            help.Dispose();
            return source;
        }

        [Fact]
        public async Task UpdateCheckFindsTheNewerVersionOfTheAppcast()
        {
            var updater = new SparkleUpdater((string)settings["UpdateAppCastUrl"], null);

            List<AppCastItem> items = await updater.CheckForUpdatesAtUserRequest();

            // The appcast served from the output folder must yield exactly one item, and its
            // version must be newer than the program assembly's, or no update would be offered.
            Assert.Equal("5.0.1.0", Assert.Single(items).Version);
            Assert.True(Version.Parse(items[0].Version) > typeof(ProgramData).Assembly.GetName().Version);
        }

        [Fact]
        public async Task TelemetryCallsReachTheServerOfTheSetting()
        {
            (bool success, string result) = await LoggerWEB.TestRemoteAPI();

            Assert.True(success, result);
            Assert.Equal("/_/api/app_alive", Assert.Single(web.Received));
        }
    }
}
