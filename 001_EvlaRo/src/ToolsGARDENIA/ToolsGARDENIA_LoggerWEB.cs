/*
 * Sends telemetry as HTTP GET requests, with the server base address swapped in from application
 * settings. Each report appends the program GUID as a path segment, plus extra data where needed:
 * an escaped version/build/host/user string on start, or the escaped message on errors. All of
 * them go through CallUrlAsync, which turns every outcome into a (success, text) tuple. Start and
 * error reports do not wait for the request; stop waits up to 2 s and new-install up to 5 s.
 */
using System;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using NLog;

namespace ToolsGARDENIA;

/// <summary>
/// Playing with WEB access using HttpClient 
/// 
/// </summary>
public static class LoggerWEB
{
    // Remove trailing slash to avoid double slashes when concatenating endpoints
    private const string REMOTE_API_APP_ALIVE = "https://telemetry.example/_/api/app_alive";
    private const string REMOTE_API_APP_START = "https://telemetry.example/_/api/app_start";
    private const string REMOTE_API_APP_STOP = "https://telemetry.example/_/api/app_stop";
    private const string REMOTE_API_APP_ERROR = "https://telemetry.example/_/api/app_error";
    private const string REMOTE_API_NEW_INSTALL = "https://telemetry.example/_/api/app_new_install";



    /// <summary>
    /// Catches every exception. A success status returns the response body, any other status
    /// returns "Status Code:" plus the code, and an exception returns "Exception:" plus its
    /// message.
    /// </summary>
    private static async Task<(bool success, string result)> CallUrlAsync(string url)
    {
        // l'indirizzo del server di telemetria viene dalle impostazioni
        url = url.Replace("https://telemetry.example/_/api", EvlaRo.Properties.Settings.Default.TelemetryApiUrl);
        try
        {
            // A new client is created for each call and disposed when it ends.
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);
                client.Timeout = TimeSpan.FromSeconds(30);

                HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    string resp = await response.Content.ReadAsStringAsync();
                    return (true, resp);
                }
                else
                {
                    return (false, "Status Code:" + response.StatusCode.ToString());
                }
            }
        }
        catch (Exception e)
        {
            return (false, "Exception:" + e.Message);
        }
    }



    static string BuildInfo()
    {
        var ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        DateTime buildDate = EvlaRo.Program.GetBuildDate();
        string machine  = Environment.MachineName;
        string user = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
        string info = $"V:{ver} | Bld:{buildDate} | Host:{machine} | User:{user}";
        // Escaping lets the spaces, colons and '|' separators travel as one URL path segment.
        return Uri.EscapeDataString(info);
    }

    internal static void ReportAppStart()
    {
        string info = BuildInfo(); 
        // The task is discarded, so startup never waits and any failure goes unseen.
        _ = CallUrlAsync(REMOTE_API_APP_START+"/" + EvlaRo.Program.GUID.ToString()+"/"+ info);
    }

    internal static void ReportAppStop()
    {
        // This blocks the caller for at most 2 seconds; whether the request finished in time is
        // ignored.
        _ = CallUrlAsync(REMOTE_API_APP_STOP + "/" + EvlaRo.Program.GUID.ToString()).Wait(2000);
    }

    internal static void ReportError(string msg)
    {
        _ = CallUrlAsync(REMOTE_API_APP_ERROR + "/" + EvlaRo.Program.GUID.ToString()+"/"+ Uri.EscapeDataString(msg));
    }

    internal static bool ReportNewInstall()
    {
        // True only means the request task ended within 5 s, because CallUrlAsync turns failures
        // and error statuses into a completed result instead of throwing.
        return CallUrlAsync(REMOTE_API_NEW_INSTALL + "/" + EvlaRo.Program.GUID.ToString()).Wait(5000);
    }

    /// <summary>
    /// This is the only call the caller can await to read the success flag and response text.
    /// </summary>
    public static Task<(bool success, string result)> TestRemoteAPI()
    {
        return CallUrlAsync(REMOTE_API_APP_ALIVE);
    }

}
