/*
 * Pins down two ToolsGARDENIA behaviours: how partial numeric text is parsed, and how click
 * logging is switched on and off for a form's controls.
 */
using NLog;
using NLog.Targets;
using ToolsGARDENIA;
using Xunit;

namespace EvlaRo.Tests
{
    /// <summary>
    /// Le regole di ToolsGARDENIA su cui poggiano le caselle numeriche e il log dettagliato
    /// </summary>
    public class ToolsTests
    {
        [Fact]
        public void UnTestoCheNonEAncoraUnNumeroValeZero()
        {
            // Partial input counts as zero, so "" and "-" give 0. "1,5" reads the comma as the
            // decimal separator, and "0x1F" is hex: 1*16+15 = 31.
            Assert.Equal(new[] { 0m, 0m, -5m, 1.5m, 31m }, new[] { "", "-", "-5", "1,5", "0x1F" }.Select(Tools.ParseDecimal));
        }

        [Fact]
        public void IlLogDeiClickRegistraUnaVoltaOgniClickESiSpegne()
        {
            var memoria = new MemoryTarget("prova") { Layout = "${message}" };
            LogManager.Configuration.AddRuleForAllLevels(memoria);
            LogManager.ReconfigExistingLoggers();
            using var finestra = new Form();
            finestra.Show();
            var pulsante = new Button { Name = "btnProva" };
            finestra.Controls.Add(pulsante);
            try
            {
                LoggerGardenia.EnableControlEventLogs(finestra, true);
                // Enabling twice must not hook the click twice, since the assertion expects a
                // single line.
                LoggerGardenia.EnableControlEventLogs(finestra, true);
                pulsante.PerformClick();
                LoggerGardenia.EnableControlEventLogs(finestra, false);
                pulsante.PerformClick();
            }
            finally
            {
                // Removing the in-memory target restores the global NLog configuration that other
                // tests share.
                LogManager.Configuration.RemoveTarget(memoria.Name);
                LogManager.ReconfigExistingLoggers();
            }

            Assert.Equal(new[] { "Click btnProva" }, memoria.Logs.Where(l => l.StartsWith("Click")));
        }
    }
}
