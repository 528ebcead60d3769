// Stand-in for NetSparkleUpdater: reads the appcast at the given address and tells whether a newer version than the running one is there.
using System.Net;
using NetSparkleUpdater.AppCastHandlers;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Events;
using NetSparkleUpdater.Interfaces;

namespace NetSparkleUpdater
{
    /// <summary>One version offered by the appcast.</summary>
    public class AppCastItem
    {
        public string Title { get; set; }
        public string Version { get; set; }
        public string DownloadLink { get; set; }
    }

    public class SparkleUpdater
    {
        readonly string appcastUrl;
        readonly SynchronizationContext uiContext = SynchronizationContext.Current;

        public SparkleUpdater(string appcastUrl, ISignatureVerifier signatureVerifier)
        {
            this.appcastUrl = appcastUrl;
        }

        public IUIFactory UIFactory { get; set; }
        public bool ShowsUIOnMainThread { get; set; }
        public bool UseNotificationToast { get; set; }
        public SecurityProtocolType SecurityProtocolType { get; set; } = SecurityProtocolType.Tls12;

        /// <summary>The versions newer than the running one found by the last check, newest first.</summary>
        public List<AppCastItem> LatestAppCastItems { get; private set; } = new List<AppCastItem>();

        public event EventHandler<UpdateDetectedEventArgs> UpdateDetected;
        // Raised when an installer is about to run; this stand-in only reports new versions and installs nothing, so it keeps no handler.
        public event Action CloseApplication { add { } remove { } }

        static Version RunningVersion => (System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly()).GetName().Version;

        /// <summary>Downloads the appcast and keeps the items newer than the running version (no version is ever skipped here).</summary>
        public async Task<List<AppCastItem>> CheckForUpdatesAtUserRequest(bool ignoreSkippedVersions = false)
        {
            List<AppCastItem> items;
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType;
                using (var client = new WebClient())
                    items = XMLAppCast.Parse(await client.DownloadStringTaskAsync(appcastUrl).ConfigureAwait(false));
            }
            catch (Exception ex) when (ex is WebException || ex is System.Xml.XmlException || ex is UriFormatException)
            {
                items = new List<AppCastItem>();
            }
            var running = RunningVersion;
            LatestAppCastItems = items.Where(i => Version.TryParse(i.Version, out var v) && v > running)
                                      .OrderByDescending(i => Version.Parse(i.Version)).ToList();
            return LatestAppCastItems;
        }

        /// <summary>Checks now (if asked) and then every checkFrequency; raises UpdateDetected when a newer version is there.</summary>
        public async Task StartLoop(bool doInitialCheck, bool forceInitialCheck, TimeSpan checkFrequency)
        {
            if (!doInitialCheck && !forceInitialCheck) await Task.Delay(checkFrequency).ConfigureAwait(false);
            while (true)
            {
                if ((await CheckForUpdatesAtUserRequest().ConfigureAwait(false)).Count > 0)
                {
                    UpdateDetected?.Invoke(this, new UpdateDetectedEventArgs());
                    if (UseNotificationToast) OnUI(() => UIFactory?.ShowToast(LatestAppCastItems[0]));
                }
                await Task.Delay(checkFrequency).ConfigureAwait(false);
            }
        }

        public void ShowUpdateNeededUI(bool modal = false) => ShowUpdateNeededUI(LatestAppCastItems, modal);

        public void ShowUpdateNeededUI(List<AppCastItem> updates, bool modal = false, int maxItemsShown = int.MaxValue)
        {
            if (updates.Count > 0) OnUI(() => UIFactory?.ShowUpdateNeededUI(updates.Take(maxItemsShown).ToList(), RunningVersion.ToString(), modal));
        }

        void OnUI(Action a)
        {
            if (ShowsUIOnMainThread && uiContext != null) uiContext.Post(_ => a(), null);
            else a();
        }
    }
}

namespace NetSparkleUpdater.Events
{
    public class UpdateDetectedEventArgs : EventArgs { }
}

namespace NetSparkleUpdater.Enums
{
    public enum SecurityMode { OnlyVerifySoftwareDownloads }
}

namespace NetSparkleUpdater.Interfaces
{
    public interface ISignatureVerifier { }

    public interface IUIFactory
    {
        void ShowUpdateNeededUI(List<AppCastItem> updates, string installedVersion, bool modal);
        void ShowToast(AppCastItem update);
    }
}

namespace NetSparkleUpdater.SignatureVerifiers
{
    /// <summary>Verifies downloads with an Ed25519 key; this stand-in downloads no software, so there is nothing to verify.</summary>
    public class Ed25519Checker : Interfaces.ISignatureVerifier
    {
        public Ed25519Checker(Enums.SecurityMode mode, string publicKey, string publicKeyFile) { }
    }
}
