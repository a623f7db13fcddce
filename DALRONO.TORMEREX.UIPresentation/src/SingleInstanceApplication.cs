/*
 * WPF application that drives startup. It shows a splash screen, waits a fixed time, creates the
 * MainWindow, then shows one first dialog. When a primary email and license key are both set, that
 * dialog is the EULA screen; the screen gets a startup-required flag that is true only when there
 * are no command-line arguments, plus the first argument as a file path. Otherwise the dialog is
 * the activation screen. Every dialog builder closes the splash, shows the main window, creates
 * the dialog through a DialogManager and subscribes to Globals.StartDesignClick. The dialog field
 * is shared state, so that event closes whichever dialog was created last.
 */
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.EULAScreen.View;
using System;
using System.Windows;
using DevExpress.Xpf.Core;
using CustomControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.Activation.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Threading;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Custom wpf appliation class
    /// </summary>
    public class SingleInstanceApplication : System.Windows.Application
    {
        /// <summary>
        /// Time in milliseconds that OnStartup sleeps after showing the splash.
        /// </summary>
        const int MINIMUM_SPLASH_TIME = 1000; // Miliseconds  
        const int SPLASH_FADE_TIME = 0; // Miliseconds  
        /// <summary>
        /// Set by every dialog builder, and closed by Globals_StartDesignClick.
        /// </summary>
        private ICustomContentDialog dialog;
        private MainWindow window;
        /// <summary>
        /// Must be assigned before GetEULAScreenScreen runs, because the EULAScreen constructor
        /// receives it.
        /// </summary>
        string StartFilePath = "";
        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                base.OnStartup(e);

                // The splash stays up through the sleep and MainWindow construction, and each
                // dialog builder closes it.
                DXSplashScreen.Show<TORMEREXSplashScreen>(WindowStartupLocation.CenterScreen, null, SplashScreenClosingMode.Default);
                // Blocks the startup thread for MINIMUM_SPLASH_TIME.
                Thread.Sleep(MINIMUM_SPLASH_TIME);
                window = new MainWindow();
                // Failures while choosing or showing the first dialog are logged and also reported
                // to the user. The outer catch only logs, for example when splash or window
                // creation fails.
                try
                {
                    
                    if (e.Args.Length > 0)
                    {
                        if (IsUserRegistrationCompleted())
                        {
                            // Only the first command-line argument is used.
                            StartFilePath = e.Args[0];
                            // False because a file was passed on the command line.
                            dialog = GetEULAScreenScreen(window,false);
                            dialog.Show();
                        }
                        else
                        {
                            dialog = GetActivationScreen(window);
                            dialog.Show();
                        } 
                    }
                    else
                    {
                        if (IsUserRegistrationCompleted())
                        {
                            // True because no file was passed.
                            dialog = GetEULAScreenScreen(window,true);
                            dialog.Show();
                        }
                        else
                        {
                            dialog = GetActivationScreen(window);
                            dialog.Show();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error occurred during OnStartup Action", LogType.Error, ex);
                    // The message box is the only user-visible sign that startup failed.
                    WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.StartUpError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during OnStartup Action", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Raised through Globals.StartDesignClick. It closes the current dialog if one has been
        /// created.
        /// </summary>
        private void Globals_StartDesignClick(object sender, EventArgs e)
        {
            if (dialog != null)
                dialog.Close();
        }

        /// <summary>
        /// Brings the main window to the front.
        /// </summary>
        public void Activate()
        {
            this.MainWindow.Activate();
        }
        /// <summary>
        /// Check user registration completed or not.
        /// </summary>
        /// <returns></returns>
        private bool IsUserRegistrationCompleted()
        {
            // Registration counts as complete only when both the primary email and the license key
            // are non-empty.
            if (String.IsNullOrEmpty(Globals.Default.ProfileInformation.PrimaryEmail))
                return false;
            if (String.IsNullOrEmpty(Globals.Default.ProfileInformation.LicenseKey))
                return false;
            return true;
        }
        /// <summary>
        /// Check Application mode trial or subscription
        /// </summary>
        /// <returns></returns>
        private bool IsApplicationInTrialMode()
        {
            // The remaining days are counted from the install date plus TrialDays. With 0, an
            // install date three days in the past gives -3, so RemainingDays becomes "00".
            int TrialDays = 0;
            bool isTrailMode = false;
            try
            {
                // Only a null license key means trial mode. An empty string counts as not trial
                // here.
                if (Globals.Default.ProfileInformation.LicenseKey == null)
                {
                    int remains = 0;
                    ApplicationProfile profile = Globals.Default.ProfileInformation;
                    remains = profile.AppInstallDate.AddDays(TrialDays).Subtract(DateTime.Now).Days;

                    if (remains > 0)
                    {
                        // "D2" pads to two digits, for example 7 becomes "07".
                        profile.RemainingDays = remains.ToString("D2");
                    }
                    else
                    {
                        profile.RemainingDays = "00";
                    }
                    isTrailMode = true;
                }
                else
                    isTrailMode = false;

                return isTrailMode;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as not in trial mode.
                Log.WriteLog("Error occurred during setting Startup Action", LogType.Error, ex);
            }
            return false;
        }
        /// <summary>
        /// Get Activation Screen
        /// </summary>
        /// <param name="ObjWindow"></param>
        /// <returns></returns>
        private ICustomContentDialog GetActivationScreen(MainWindow ObjWindow)
        {
            // The splash is closed before the main window is shown, so both are never visible
            // together.
            DXSplashScreen.Close();
            ObjWindow.Show();
            ActivationProcess ucProcess = new ActivationProcess();
            IDialogManager manager = new DialogManager(ObjWindow, Dispatcher);
            Globals.StartDesignClick += Globals_StartDesignClick;
            dialog = manager.CreateCustomContentDialog(ucProcess, DialogMode.Cancel);
            // Stored in application resources under "ActivationDialog" so other code can reach
            // this dialog.
            Application.Current.Resources["ActivationDialog"] = dialog;
            return dialog;
        }
        /// <summary>
        /// Get Start Action Screen
        /// </summary>
        /// <param name="ObjWindow"></param>
        /// <returns></returns>
        private ICustomContentDialog GetStarupActionScreen(MainWindow ObjWindow)
        {
            // Same pattern as the other builders, but the dialog is not placed in application
            // resources.
            DXSplashScreen.Close();
            ObjWindow.Show();
            StartupProject StartupProjectPage = new StartupProject();
            IDialogManager manager = new DialogManager(ObjWindow, Dispatcher);
            Globals.StartDesignClick += Globals_StartDesignClick;
            dialog = manager.CreateCustomContentDialog(StartupProjectPage, DialogMode.Cancel);
            return dialog;
        }
        /// <summary>
        /// Get Start Action Screen
        /// </summary>
        /// <param name="ObjWindow"></param>
        /// <returns></returns>
        private ICustomContentDialog GetEULAScreenScreen(MainWindow ObjWindow,bool IsStartupRequired)
        {
            DXSplashScreen.Close();
            ObjWindow.Show();
            EULAScreen EULAScreenScreen = new EULAScreen(IsStartupRequired, StartFilePath);
            IDialogManager manager = new DialogManager(ObjWindow, Dispatcher);
            Globals.StartDesignClick += Globals_StartDesignClick;
            dialog = manager.CreateCustomContentDialog(EULAScreenScreen, DialogMode.Cancel);
            // Stored in application resources under "EULAScreenDialog" so other code can reach
            // this dialog.
            Application.Current.Resources["EULAScreenDialog"] = dialog;
            return dialog;
        }
    }
}
