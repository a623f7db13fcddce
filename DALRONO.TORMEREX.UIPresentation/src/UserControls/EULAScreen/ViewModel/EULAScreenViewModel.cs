/*
 * Backs the licence-agreement screen with three commands that act on the application's active
 * window and on dialogs stored in Application.Current.Resources. Agree either opens the
 * startup-project dialog, when IsStartupRequired is set, or closes the stored EULA dialog and
 * sends an OpenExternalFile message carrying StartFilePath. Disagree shuts the application down.
 * Showing the startup dialog subscribes to Shared.Globals.StartDesignClick, and that event then
 * closes the startup, EULA and activation dialogs together. The INotifyDataErrorInfo members
 * report errors from a dictionary keyed by property name.
 */
using System;
using CustomControls;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.UIPresentation.Messages;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Windows.Controls;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.EULAScreen.ViewModel
{
   public class EULAScreenViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private bool _isStartupRequired = false;
       private bool _isIAgree = false;
        private string _startFilePath = null;
        private ICustomContentDialog dialogEULAScreen;
        private ICustomContentDialog dialogActivationProcess;
        public bool IsStartupRequired
        { 
            get
            {             
                    return _isStartupRequired;
            }
            set
            {
                // PropertyChanged is raised on every assignment, including one that leaves the
                // value unchanged, and the same holds for the other two setters.
                if (value != _isStartupRequired)
                {
                    _isStartupRequired = value;
                }
                RaisePropertyChanged("IsStartupRequired");
            }
            
        }
        public bool IsIAgree
        {
            get
            {
                return _isIAgree;
            }
            set
            {
                if (value != _isIAgree)
                {
                    _isIAgree = value;
                }
                RaisePropertyChanged("IsIAgree");
            }

        }
        public string StartFilePath
        {
            get
            {
                return _startFilePath;
            }
            set
            {
                if (value != _startFilePath)
                {
                    _startFilePath = value;
                }
                RaisePropertyChanged("StartFilePath");
            }

        }
        public ICommand DragCommand { get; set; }
        public ICommand AgreebuttonCommand { get; set; }
        public ICommand DisAgreebuttonCommand { get; set; }

        /// <summary>
        /// Starting with an empty delegate means the event always has at least one handler.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to its list of error messages; GetErrors and HasErrors both read
        /// it.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
         new ConcurrentDictionary<string, List<string>>();

        public EULAScreenViewModel()
        {
            InitializeCommands();
        }
        private void InitializeCommands()
        {
            // CanDrag, CanAgree and CanDisAgree each return true, so all three commands can always
            // execute.
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            AgreebuttonCommand = new CustomCommand(OnAgreebuttonClick, CanAgree);
            DisAgreebuttonCommand = new CustomCommand(OnDisAgreebuttonClick, CanDisAgree);
        }
        #region CommandImpliments
        private bool CanDrag(object obj)
        {
            return true;
        }
        private void OnDragClick(object obj)
        {
            try
            {
                // SingleOrDefault gives null when no window is active and throws when more than
                // one is; the catch below logs that throw instead of letting it leave the command.
                var win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                // Window.DragMove throws InvalidOperationException unless the left mouse button is
                // pressed, and that case is logged by the same catch.
                if (win != null)
                    win.DragMove();

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag EULA", LogType.ERROR, ex);
            }
        }
        private bool CanAgree(object obj)
        {
            return true;
        }
        private void OnAgreebuttonClick(object obj)
        {
            try
            {
                // When the flag is set, the EULA dialog stays open beneath the startup dialog and
                // is only closed later by Globals_StartDesignClick.
                if(IsStartupRequired)
                {
                   NavigateToStartUp();

                }
                else
                {
                    // Closes the EULA dialog and then sends the path to any Messenger recipient
                    // registered for OpenExternalFile; a null StartFilePath is sent unchanged.
                    CloseEULAScreenDialog();
                    OpenExternalFile fileInfo = new OpenExternalFile();
                    fileInfo.ExternalFilePath = this.StartFilePath;
                    Shared.Utility.Messenger.Default.Send<OpenExternalFile>(fileInfo);
                }               
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while AgreebuttonClick , EULA", LogType.ERROR, ex);
            }
        }
        private bool CanDisAgree(object obj)
        {
            return true;
        }
        private void OnDisAgreebuttonClick(object obj)
        {
            try
            {
                // Ends the application with exit code 110 instead of the default 0.
                Application.Current.Shutdown(110);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while OnDisAgreebuttonClick , EULA", LogType.ERROR, ex);
            }
        }
        public void NavigateToStartUp()
        {
            try
            {
                // win is null when no window is active and is passed to DialogManager unchanged.
                var win = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                StartupProject startupScreen = new StartupProject();
                IDialogManager manager = new DialogManager(win, startupScreen.Dispatcher);
                dialog = manager.CreateCustomContentDialog(startupScreen, DialogMode.Cancel);
                // The new dialog is kept in the dialog field so that Globals_StartDesignClick can
                // close it; the handler is attached again on each call.
                Shared.Globals.StartDesignClick += Globals_StartDesignClick;
                dialog.Show();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while opening the startup project window", LogType.ERROR, ex);
            }

        }
        /// <summary>
        /// Finds the dialog under the resource key EULAScreenDialog. The cast throws
        /// InvalidCastException if that resource holds another type. Unlike the activation dialog,
        /// the entry stays in Resources after Close.
        /// </summary>
        private void CloseEULAScreenDialog()
        {
            object dialogObject = Application.Current.Resources["EULAScreenDialog"];
            if (dialogObject != null)
            {
                dialogEULAScreen = (ICustomContentDialog)dialogObject;
                if (dialogEULAScreen != null)
                {
                    dialogEULAScreen.Close();
                }
            }
        }
        private void CloseActivationProcessDialog()
        {
            object dialogObject = Application.Current.Resources["ActivationDialog"];
            if (dialogObject != null)
            {
                dialogActivationProcess = (ICustomContentDialog)dialogObject;
                if (dialogActivationProcess != null)
                {
                    dialogActivationProcess.Close();
                    // Clearing the entry makes a second call find null and return without closing
                    // anything.
                    Application.Current.Resources["ActivationDialog"] = null;
                }
            }
        }
        private ICustomContentDialog dialog;
        private void Globals_StartDesignClick(object sender, EventArgs e)
        {
            // If no startup dialog was stored, for example because CreateCustomContentDialog
            // returned null, none of the three dialogs is closed.
            if(dialog!=null)
            {
                dialog.Close();
                // Closing runs in this order: the startup dialog, then the EULA dialog, then the
                // activation dialog.
                CloseEULAScreenDialog();
                CloseActivationProcessDialog();
            }
        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            // Reading the delegate into a local first means a handler removed between the null
            // check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        public IEnumerable GetErrors(string propertyName)
        {
            // A property with no entry gives null, not an empty sequence.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }
        public bool HasErrors
        {
            get { return PropertyErrorsPresent(); }
        }

        private bool PropertyErrorsPresent()
        {
            bool IsPresent = false;
            // Any key whose list is not null counts as an error, even an empty list; for example
            // {"StartFilePath": []} makes HasErrors true.
            foreach (string Key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[Key] != null)
                {
                    IsPresent = true;
                    break;
                }
            }
            return IsPresent;
        }
    }
}
