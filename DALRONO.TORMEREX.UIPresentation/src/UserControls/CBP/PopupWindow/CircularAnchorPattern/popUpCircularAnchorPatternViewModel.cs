/*
 * Backs the circular anchor pattern popup as a WPF binding source: four pattern values raise
 * PropertyChanged, a close command shuts the active window, and INotifyDataErrorInfo is answered
 * from a per-property error dictionary. Reading HasErrors also reports the geometric-condition
 * error state to Shared.Globals. When any property has a non-empty error list, HasErrors also
 * sends the whole dictionary through the Messenger on a background task.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.CircularAnchorPattern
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
    public class popUpCircularAnchorPatternViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Declarition
        /// <summary>
        /// Because this is a true constant, the logging branch in HasErrors always runs.
        /// </summary>
        private const bool s_bIsDebugLoggingEnabled = true; 
        #endregion
        #region  Event Handler Declaration
        /// <summary>
        /// Initialized with a no-op handler so the event is never null.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (sender, e) => { };
        #endregion
        #region  Property Errors Declaration    
        /// <summary>
        /// Maps a property name to its error messages; GetErrors, HasErrors and the message sent
        /// from HasErrors all use this same instance.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>(); 
        #endregion
        #region Constructor
        public popUpCircularAnchorPatternViewModel()
        {
            InitializeCommands();
        }
        #endregion
        #region Properties
        #region CircularAnchorPattern Propertes
        #region anchors Count
        private int _anchorCount;
        public int AnchorCount
        {
            get
            {
                return _anchorCount;
            }
            set
            {
                // The if guards only the assignment, so PropertyChanged fires on every set, even
                // when the value is unchanged; the other three properties behave the same way.
                if (value != _anchorCount)
                    _anchorCount = value;
                RaisePropertyChanged("AnchorCount");
            }
        }
        #endregion
        #region Anchor Radius
        private double _patternRadius;
        public double PatternRadius
        {
            get
            {
                return _patternRadius;
            }
            set
            {
                if (value != _patternRadius)
                    _patternRadius = value;
                RaisePropertyChanged("PatternRadius");
            }
        }
        #endregion
        #region Pattern Eccentricty in X-Axis
        private double _patternEccentrictyX;
        public double PatternEccentrictyX
        {
            get
            {
                return _patternEccentrictyX;
            }
            set
            {
                if (value != _patternEccentrictyX)
                    _patternEccentrictyX = value;
                RaisePropertyChanged("PatternEccentrictyX");
            }
        }
        #endregion
        #region Pattern Eccentricty in Y-Axis
        private double _patternEccentrictyY;
        public double PatternEccentrictyY
        {
            get
            {
                return _patternEccentrictyY;
            }
            set
            {
                if (value != _patternEccentrictyY)
                    _patternEccentrictyY = value;
                RaisePropertyChanged("PatternEccentrictyY");
            }
        }
        #endregion

        #endregion
        #endregion
        #region Commands
        public ICommand CloseButtonCommand { get; set; }
        #region Initialize CommandMethods
        private void InitializeCommands()
        {
            // CanClose always returns true, so the command is always executable.
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
        } 
        #endregion
        #region buttoncommands
        private bool CanClose(object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Closes whichever window is currently active, not necessarily the one bound to
                // this view model; with no active window nothing happens, and several make
                // SingleOrDefault throw, which is logged.
                Window temp = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (temp == null)
                {
                    return;

                }
                temp.Close();

            }
            catch (Exception ex)
            {
                    Log.WriteLog("Error while close click", LogType.ERROR, ex);

            }
        }
        #endregion
        #endregion
        #region  PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region  INotifyDataErrorInfo Members
        #region  INotifyDataErrorInfo members
        /// <summary>
        /// Returns the stored list for a known property name and null otherwise, which WPF binding
        /// treats as no errors.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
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
                // ErrorsPresent counts only non-empty lists, but the return value comes from
                // PropertyErrorsPresent, which counts any non-null list. A key with an empty list
                // therefore reports no errors to Globals and sends no message, yet HasErrors
                // returns true.
                bool errorsPresent = ErrorsPresent();
                Shared.Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.GeometricCondition, errorsPresent);
                if (errorsPresent)
                {
                    try
                    {
                        // The send runs on a thread-pool task, so the getter does not wait for it;
                        // the catch only sees failures in starting the task, not exceptions thrown
                        // inside Send.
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

                        // A bare throw keeps the original stack trace after logging.
                        throw;
                    }
                }
                return PropertyErrorsPresent();
            }
        }
        #endregion

        #region HelperMethods
        /// <summary>
        /// Stops at the first list with at least one entry; an empty dictionary yields false.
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
        /// Stops at the first non-null list, whether or not it is empty.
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
