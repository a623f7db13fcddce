using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows;
using System.Xml;
using CustomControls;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.AutoUpdate
{
    /// <summary>Unit of <see cref="AutoUpdater.RemindLaterAt"/>.</summary>
    public enum RemindLaterFormat
    {
        Days
    }

    /// <summary>
    /// Checks the update feed (an XML document whose root element is item, holding version and url),
    /// offers a newer version, downloads its installer and runs it, now or on the next launch.
    /// </summary>
    public static class AutoUpdater
    {
        /// <summary>Set when the user agreed to a forced migration at start-up: a downloaded update is installed at once.</summary>
        public static bool isForceInstall;

        /// <summary>Offer to skip the version found (Cancel in the prompt); a skipped version is not offered again.</summary>
        public static bool ShowSkipButton;

        /// <summary>Declining the prompt (No) silences the check for RemindLaterAt units of RemindLaterTimeSpan.</summary>
        public static bool ShowRemindLaterButton;

        /// <summary>Tell the user when the check fails or finds nothing newer.</summary>
        public static bool ReportErrors;

        /// <summary>The remind-later span is fixed by RemindLaterAt; no choice of it is offered.</summary>
        public static bool LetUserSelectRemindLater;

        public static RemindLaterFormat RemindLaterTimeSpan = RemindLaterFormat.Days;

        public static int RemindLaterAt = 2;

        /// <summary>True when an update was downloaded and is to be installed on the next launch.</summary>
        public static bool UpdateDuringNextLaunch { get; private set; }

        /// <summary>The downloaded installer.</summary>
        public static string UpdateLocation { get; private set; }

        private static Version skippedVersion;
        private static DateTime remindLaterUntil = DateTime.MinValue;

        private static Version InstalledVersion
        {
            get { return typeof(AutoUpdater).Assembly.GetName().Version; }
        }

        /// <summary>
        /// Checks the feed at <paramref name="appCast"/> and, when it names a newer version, asks whether
        /// to download it. Runs on the calling thread until the user has answered and any download ends.
        /// </summary>
        public static void Start(string appCast)
        {
            try
            {
                if (DateTime.Now < remindLaterUntil)
                {
                    return;
                }

                string url;
                Version latest = ReadFeed(appCast, out url);
                if (latest == null || latest <= InstalledVersion)
                {
                    if (ReportErrors)
                    {
                        WPFMessageBox.Show("Update", "You are using the latest version (" + InstalledVersion + ").", WPFMessageBoxButtons.OK, WPFMessageBoxImage.Information);
                    }
                    return;
                }
                if (latest.Equals(skippedVersion))
                {
                    return;
                }

                WPFMessageBoxResult answer = WPFMessageBox.Show("Update available",
                    "Version " + latest + " is available (installed: " + InstalledVersion + "). Do you want to download it now?",
                    ShowSkipButton ? WPFMessageBoxButtons.YesNoCancel : WPFMessageBoxButtons.YesNo, WPFMessageBoxImage.Information);
                switch (answer)
                {
                    case WPFMessageBoxResult.Yes:
                        UpdateLocation = Download(url);
                        if (isForceInstall || WPFMessageBox.Show("Update", "The update has been downloaded. Install it now? The program will close; otherwise it is installed on the next launch.",
                            WPFMessageBoxButtons.YesNo, WPFMessageBoxImage.Information) == WPFMessageBoxResult.Yes)
                        {
                            RunInstaller(UpdateLocation);
                            Application.Current?.Dispatcher.Invoke(() => Application.Current.Shutdown());
                        }
                        else
                        {
                            UpdateDuringNextLaunch = true;
                        }
                        break;
                    case WPFMessageBoxResult.No:
                        if (ShowRemindLaterButton)
                        {
                            remindLaterUntil = DateTime.Now.AddDays(RemindLaterAt);
                        }
                        break;
                    case WPFMessageBoxResult.Cancel:
                        skippedVersion = latest;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while checking for updates", LogType.Error, ex);
                if (ReportErrors)
                {
                    WPFMessageBox.Show("Update", "The update check failed: " + ex.Message, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// Installs the newest version now: runs the installer downloaded earlier for the next launch
        /// when it is still there, else downloads it from the feed at UpdateCheckURL. Errors are thrown
        /// to the caller.
        /// </summary>
        public static void ForceInstallDownloadUpdate()
        {
            string installer = DALRONO.TORMEREX.UIPresentation.Properties.Settings.Default.LAST_UPDATE_LOCATION;
            if (string.IsNullOrEmpty(installer) || !File.Exists(installer))
            {
                string url;
                ReadFeed(ConfigurationManager.AppSettings["UpdateCheckURL"], out url);
                installer = Download(url);
            }
            UpdateLocation = installer;
            RunInstaller(installer);
        }

        /// <summary>Reads the feed's version (the last one when several) and download location.</summary>
        internal static Version ReadFeed(string appCast, out string url)
        {
            XmlDocument feed = new XmlDocument();
            feed.Load(appCast);
            Version version = null;
            url = null;
            foreach (XmlNode item in feed.SelectNodes("item"))
            {
                XmlNode versionNode = item.SelectSingleNode("version");
                if (versionNode != null)
                {
                    version = new Version(versionNode.InnerText.Trim());
                    url = item.SelectSingleNode("url")?.InnerText.Trim();
                }
            }
            return version;
        }

        /// <summary>Downloads the file at <paramref name="url"/> into the temporary folder and returns its path.</summary>
        internal static string Download(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new InvalidOperationException("The update feed names no download location.");
            }
            Uri uri = new Uri(url);
            string fileName = Path.GetFileName(uri.LocalPath);
            string file = Path.Combine(Path.GetTempPath(), string.IsNullOrEmpty(fileName) ? "update.exe" : fileName);
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(uri, file);
            }
            Log.WriteLog("Update downloaded to " + file, LogType.Information);
            return file;
        }

        private static void RunInstaller(string installer)
        {
            Log.WriteLog("Starting the update installer " + installer, LogType.Information);
            Process.Start(new ProcessStartInfo(installer) { UseShellExecute = true });
        }
    }
}
