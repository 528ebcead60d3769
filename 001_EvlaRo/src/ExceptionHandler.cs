/*
 * Two handlers for unhandled errors, wired up in Program.Main: one for exceptions on the Windows
 * Forms UI thread and one for the application domain. Each logs the exception text locally, sends
 * it to the web reporter and shows it in a message box.
 */
using System;
using RJCodeUI_M1;
using System.Threading;
using ToolsGARDENIA;

namespace EvlaRo
{
    public class ExceptionHandlerGARDENIA
    {
        public void OnThreadException(object sender, ThreadExceptionEventArgs t)
        {
            string errorMsg = "Thread Exception:\r\n";
            errorMsg += t.Exception.ToString();
            LoggerGardenia.Log.Error(errorMsg);
            LoggerWEB.ReportError(errorMsg);
            RJMessageBox.ShowError(errorMsg);
        }

        public void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string errorMsg = "Domain Exception:\r\n:";
            if (e.ExceptionObject is Exception ex)
            {
                errorMsg += ex.ToString();
            }
            LoggerGardenia.Log.Error(errorMsg);
            LoggerWEB.ReportError(errorMsg);
            RJMessageBox.ShowError(errorMsg);
        }
    }
}
