/*
 * Startup gate and application object for the desktop client. Main first runs
 * CheckAndForceInstallation, which records the data file path and running version in Globals,
 * reads a version XML from the UpdateCheckURL app setting and, when a newer version is listed,
 * offers the user a forced update. Main hands the arguments to SingleInstanceManager only when
 * that check returns true. App sets the WPF language to the current culture and catches unhandled
 * UI-thread exceptions, offering to save the open design before the error goes on.
 */
using CustomControls;
using DALRONO.TORMEREX.AutoUpdate;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using System.Xml;

namespace DALRONO.TORMEREX.UIPresentation
{
    public class EntryPoint
    {
        public static Version CurrentVersion;
        public static Version LatestVersion;
        private static string _drivename;
        private static string _installedpath;
        private static string _modifiedInstalledPath;

        [STAThread]
        public static void Main(string[] args)
        {
            // A false result ends the process here without starting the application, either after
            // a forced update or when the prompt was closed without Yes or No.
            if(CheckAndForceInstallation())
            {
                SingleInstanceManager application = new SingleInstanceManager();
                application.Run(args);
            }
            
        }

        /// <summary>
        /// Returns true to let the application start, and false after a forced update, a Cancel or
        /// other answer, or when another copy is already running. Any exception while reading the
        /// version feed is logged and also yields true, so an unreachable update server does not
        /// block startup.
        /// </summary>
        private static bool CheckAndForceInstallation()
        {
            Log.WriteLog("Force installation Main method: ", LogType.Information);
            try
	        {
                string fileName = "SDF";
                string applicationComanyFolderPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners"), "PDA");
                Globals.Default.SdfFilePath = Path.Combine(applicationComanyFolderPath, fileName);

                CurrentVersion = new Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                Globals.Default.ApplicationVersion = CurrentVersion.ToString();
                XmlDocument versionXML = new XmlDocument();
                versionXML.Load(System.Configuration.ConfigurationManager.AppSettings["UpdateCheckURL"]);
                // The relative path is evaluated from the document node, so it matches only a root
                // element named item; with no match or no version child, LatestVersion keeps its
                // earlier value.
                XmlNodeList nodelist = versionXML.SelectNodes("item");

                foreach(XmlNode node in nodelist)
                {
                    XmlNode versionNode = node.SelectSingleNode("version");
                    if(versionNode != null)
                    {
                        LatestVersion = new Version(versionNode.InnerText);
                    }
                }
                Log.WriteLog("Force installation CheckAndForceInstallation before check version: ", LogType.Information);
                if (LatestVersion > CurrentVersion)
                {
                    WPFMessageBoxResult result = WPFMessageBox.Show("Version Update Confirmation", "PDA support has been ended with " + CurrentVersion + " version, for latest features and updates, we recommend you to migrate to TORMEREX " + LatestVersion + ", Do you want to proceed ?", WPFMessageBoxButtons.YesNo);

                    switch (result)
                    {
                        case WPFMessageBoxResult.Yes:
                            {
                                Log.WriteLog("Force installation CheckAndForceInstallation after check version: ", LogType.Information);
                                AutoUpdater.isForceInstall = true;
                                // The process list includes this process itself, so a count above
                                // one means another process with the same executable name is
                                // already running.
                                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location)).Count() > 1)
                                {
                                    Log.WriteLog("An instance of PDA updater is running : ", LogType.Information);
                                    WPFMessageBox.Show("An instance of the PDA updater is already running.Please close this and try again.");
                                    return false;
                                }
                                Log.WriteLog("Force Installation : Update started at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt"), LogType.Information);
                                AutoUpdater.ForceInstallDownloadUpdate();
                                Log.WriteLog("Force Installation : Update Completed at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt"), LogType.Information);
                                Log.WriteLog("Force installation exit: ", LogType.Information);
                                // After the update finishes, the application is not started in
                                // this process.
                                return false;
                            }
                        // Choosing No keeps the current version and lets startup continue.
                        case WPFMessageBoxResult.No:
                            {
                                AutoUpdater.isForceInstall = false;
                                return true;
                            }
                        case WPFMessageBoxResult.Cancel:
                            {
                                AutoUpdater.isForceInstall = false;
                                return false;
                            }
                        default:
                            AutoUpdater.isForceInstall = false;
                            return false;
                    }
                }
                return true;
	        }
	        catch (System.Net.WebException ex)
	        {
                Log.WriteLog("Unable to check for updates. Check you internet connection. Exception : " + ex.Message, LogType.Error);
	        }
	        catch (Exception ex)
	        {
                Log.WriteLog("Exception : " + ex.Message, LogType.Error);
	        }

            Log.WriteLog("Force installation check ends: ", LogType.Information);
            return true;
        }

        static string callerPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Contoso Tools", "TORMEREX");
    }

    public partial class App : Application
    {
        public string Filepath { get; set; }
        private bool _IsFileLoaded;
        private bool _IsFileNamed;
        public App()
        {
            DispatcherUnhandledException += App_DispatcherUnhandledException;
            // WPF elements otherwise format dates and numbers with an en-US language; overriding
            // the default metadata here, once and before any element exists, makes bindings use
            // the current culture.
            System.Windows.FrameworkElement.LanguageProperty.OverrideMetadata(
           typeof(System.Windows.FrameworkElement),
           new System.Windows.FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage
                .GetLanguage(System.Globalization.CultureInfo
                .CurrentCulture.IetfLanguageTag)));
        }

        /// <summary>
        /// Handled is not set, so once the prompt is answered the exception keeps propagating as
        /// unhandled; the Yes branch only gives the user a chance to save first.
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            Log.WriteLog(e.Exception.ToString(), LogType.Error);
            WPFMessageBoxResult res = WPFMessageBox.Show(LocalizedText.ZalmeTo, LocalizedText.SaveError, WPFMessageBoxButtons.YesNoCancel, WPFMessageBoxImage.Error);
            switch (res)
            {
                case WPFMessageBoxResult.Yes:
                    {
                        var ddamenubar = new TORMEREXMenuBar();
                        // _IsFileNamed starts false and is set only here, so the first save builds
                        // a path from AppSettingsFolderPath and the design name, e.g. "Wall1"
                        // gives Wall1.pda in that folder, and any later call reuses Filepath as it
                        // stands.
                        Filepath = _IsFileNamed ? Filepath : Path.Combine(Path.Combine(Globals.Default.AppSettingsFolderPath, SerializedContent.Instance.DesignName + ".pda"));
                        _IsFileNamed = true;
                        _IsFileLoaded = true;
                        // Both flags are passed as true, marking the design as loaded and named
                        // for FileSaveOnexit; a fresh menu bar is created because this handler
                        // holds no reference to one.
                        ddamenubar.FileSaveOnexit(_IsFileLoaded,_IsFileNamed, Filepath);
                    } 
                    break;

                default:
                    break;
            }
        }
    }
}
