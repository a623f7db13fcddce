/*
 * Backs the circular plate popup as a WPF binding source with one Radius property, a close command
 * and INotifyDataErrorInfo support over a per-property error dictionary. Reading HasErrors reports
 * the geometric-condition error state to Shared.Globals and, when any list holds an error, sends
 * the dictionary through the Messenger on a background task. It then answers from a separate check
 * that counts any non-null list.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularPlate
{
    using DALRONO.TORMEREX.UIPresentation.Utility;
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using BusinessLogic.Messages;
    using Logging;
    using Shared.Utility;
    using System.Windows;
    public class popUpCircularPlateViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Declarition
        /// <summary>
        /// Because this is a true constant, the logging branch in HasErrors always runs.
        /// </summary>
        private const bool s_bIsDebugLoggingEnabled = true; 
        #endregion
        #region  Event Handler Declaration
        /// <summary>
        /// The no-op initial handler keeps the event non-null.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (sender, e) => { };
        #endregion
        #region  Property Errors Declaration    
        /// <summary>
        /// Error messages keyed by property name, read by GetErrors, HasErrors and the background
        /// message task.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>(); 
        #endregion
        #region Constructor
        public popUpCircularPlateViewModel()
        {
            InitializeCommands();
        } 
        #endregion

        #region Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        } 
        #endregion
        #region Radius 
        private double _radius;
        public double Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                // Only the assignment is guarded, so PropertyChanged is raised on every set,
                // including one with an unchanged value.
                if (value != _radius)
                    _radius = value;
                RaisePropertyChanged("Radius");
            }
        }
        #endregion
        #region Commands
        public ICommand CloseButtonCommand { get; set; }

        private void InitializeCommands()
        {
            // CanClose always returns true, so the close command is never disabled.
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            
        }
        #region buttoncommands
        private bool CanClose(object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Closes whichever window is active; with none active nothing happens, and more
                // than one makes SingleOrDefault throw into the logged catch.
                Window temp = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (temp == null)
                {
                    return;

                }
                temp.Close();

            }
            catch (Exception ex)
            {
                    Log.WriteLog("Error while close click popupCircularPlateVM", LogType.ERROR, ex);

            }
        }
        #endregion
        #endregion
        #region  INotifyDataErrorInfo Members

        #region  INotifyDataErrorInfo members
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // Returns null for an unknown name, which WPF binding treats as no errors for that
            // property.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            else
            { return null; }
        }

        public bool HasErrors
        {
            get
            {
                // Example: a "Radius" key holding an empty list gives errorsPresent false, so
                // Globals is told there are no errors and no message is sent, yet
                // PropertyErrorsPresent below still makes HasErrors true.
                bool errorsPresent = ErrorsPresent();
                Shared.Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.GeometricCondition, errorsPresent);
                if (errorsPresent)
                {
                    try
                    {
                        // The getter does not wait for this task, and the catch only sees failures
                        // to start it, not exceptions inside Send.
                        Task.Factory.StartNew(() =>
                        {
                            Messenger.Default.Send(new ErrorMessages { ErrorMessage = _PropertyErrors, ErrorMessageType = Shared.ErrorMessageType.GeometricCondition });
                        });
                    }
                    catch (Exception ex)
                    {
                        if (s_bIsDebugLoggingEnabled)
                        {
                            Log.WriteLog("Error in HasErrors", LogType.ERROR, ex);
                        }

                        // A bare throw rethrows with the original stack trace after logging.
                        throw;
                    }
                }
                return PropertyErrorsPresent();
            }
        }
        #endregion

        #region HelperMethods
        /// <summary>
        /// True at the first list with one or more entries; false for an empty dictionary.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool retVal = false;

            foreach (List<string> item in _PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// True at the first non-null list, even an empty one.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool retVal = false;

            foreach (string item in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[item] != null)
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        } 
        #endregion
        #endregion
    }
}
