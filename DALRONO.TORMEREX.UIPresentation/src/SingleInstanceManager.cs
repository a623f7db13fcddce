/*
 * Hosts the WPF application through the Visual Basic WindowsFormsApplicationBase. OnStartup logs
 * the launch, sets a 10-second tooltip duration and the legacy default theme, then runs
 * SingleInstanceApplication. Run blocks until that application exits, after which Globals.Default
 * is saved with its profile information cleared. If anything throws, the same clear-and-save is
 * attempted and its errors are swallowed, then a crash report is handled. Depending on a setting,
 * the crash report either creates and sends a dump or shows a CrashReport window. OnStartup
 * returns false on both paths.
 */
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using SerializeObjectToXML = DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic.ApplicationServices;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Singleton Application manager class implementation
    /// Custom application manager class
    /// </summary>
    public class SingleInstanceManager : WindowsFormsApplicationBase
    {
        // Store the application instance
        SingleInstanceApplication _app;
        /// <summary>
        /// With false, the base class does not limit the program to one running instance.
        /// </summary>
        public SingleInstanceManager()
        {
            //set flag indicating whether this is single instance application or not.
            IsSingleInstance = false;
        }

        /// <summary>
        /// Startup event handler
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool OnStartup(Microsoft.VisualBasic.ApplicationServices.StartupEventArgs e)
        {
            try
            {
                Logging.Log.WriteLog("Application has launched", LogType.Trace);
                // Applies a 10000 ms tooltip display time to every UIElement.
                System.Windows.Controls.ToolTipService.ShowDurationProperty.OverrideMetadata(typeof(UIElement), new FrameworkPropertyMetadata(10000));
                //Set default theme
                ApplicationThemeHelper.UseLegacyDefaultTheme = true;
                if (ApplicationThemeHelper.ApplicationThemeName == null)
                {
                    ApplicationThemeHelper.UseLegacyDefaultTheme = true;
                }

                // Create the application instance
                _app = new SingleInstanceApplication();
                // Launch the application
                _app.Run();

                // Runs only after Run returns, once the WPF application has shut down. Clearing
                // the profile first means the saved Globals carries no profile information.
                SerializeObjectToXML.Repository repository = new SerializeObjectToXML.Repository();
                Globals.Default.ProfileInformation = null;
                repository.Save(Globals.Default);
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Application Crashed.", LogType.Error, ex);
                // Best effort only: save failures are swallowed so that the crash report still
                // runs.
                try
                {
                    Globals.Default.ProfileInformation = null;
                    SerializeObjectToXML.Repository repository = new SerializeObjectToXML.Repository();
                    repository.Save(Globals.Default);
                }
                catch { }
                ShowCrashReportInfo();
            }
            // Returning false stops the base class from continuing its own startup and run
            // sequence.
            return false;
        }

        /// <summary>
        /// Triggered if user tries to launch the already running application
        /// </summary>
        /// <param name="eventArgs"></param>
        protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
        {
            base.OnStartupNextInstance(eventArgs);
            // Brings the already running window to the front.
            _app.Activate();
        }

        /// <summary>
        /// Shows the crash report details page
        /// </summary>
        private void ShowCrashReportInfo()
        {
            try
            {
                // This setting chooses between generating and sending a dump automatically and
                // showing a CrashReport window.
                if (Properties.Settings.Default.SEND_CRASH_REPORT)
                {
                    //Generate Carsh report
                    Utilities.GetCreateCarshDumpFile();
                    RequestHandler requestHandler = new RequestHandler();
                    // Send Carsh data to the server
                    requestHandler.SendCarshData();
                }
                else
                {
                    // Borderless, non-resizable modal window sized to its CrashReport content and
                    // owned by the current main window.
                    Window dialog = new Window();
                    string appfolderpath = Utilities.GetApplicationFolder();

                    dialog.Content = new CrashReport();
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    dialog.WindowStyle = WindowStyle.None;
                    dialog.SizeToContent = SizeToContent.WidthAndHeight;
                    dialog.ResizeMode = ResizeMode.NoResize;
                    dialog.Owner = Application.Current.MainWindow;
                    // The icon is loaded by absolute URI from the application folder.
                    dialog.Icon = new BitmapImage(new Uri(appfolderpath + "/Images/Icon.jpg", UriKind.Absolute));
                    dialog.Title = "Crash Report";
                    // Blocks until the user closes the crash report window.
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error occurred during ShowCrashReportInfo", LogType.Error, ex);
            }
        }
    }
}
