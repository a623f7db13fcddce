/*
 * View model for the grid anchor pattern popup. It exposes counts, spacings, eccentricities and
 * two on/off options as properties that raise PropertyChanged on every assignment. Setting either
 * count re-derives whether the exclude-corners and shell-pattern options are available, and four
 * commands flip each option's pair of On/Off enable flags together with the background color
 * strings of its buttons. A close command shuts the active window. For validation it keeps a
 * per-property error dictionary; reading HasErrors reports the error state to Globals and, when
 * any list is non-empty, sends the errors out through Messenger on a background task.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.GridAnchorPattern.View;
using System.Windows.Media.TextFormatting;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.GridAnchorPattern
{
    /// <summary>
    /// ViewModel for grid anchor pattern
    /// </summary>
    public class popUpGridAnchorPatternViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Declaration

        /// <summary>
        /// Backing fields: every setter below assigns only when the value changes, but raises
        /// PropertyChanged for its name on each call.
        /// </summary>
        private int _countRows;
        private int _countColumns;
        private double _spacingRows;
        private double _spacingColumns;
        private double _patternEccentrictyX;
        private double _patternEccentrictyY;
        private bool _IsExcludeCorners;
        /// <summary>
        /// For each option, the Enable field says whether the option can be used at all, and the
        /// On/Off pair says which of its two buttons is clickable; On clickable means the option is
        /// currently off.
        /// </summary>
        private bool _IsExcludeCornersEnable;
        private bool _IsExcludeCornersEnableOn;
        private bool _IsExcludeCornersEnableOff;

        private bool _isShellPattern;
        private bool _isShellPatternEnable;
        private bool _isShellPatternEnableON;
        private bool _isShellPatternEnableOff;
        /// <summary>
        /// Color strings for the four toggle buttons; after construction the two buttons of a pair
        /// always carry opposite values, because the commands swap them together.
        /// </summary>
        private string _excludeONButtonBackgroundColor;
        private string _excludeOFFButtonBackgroundColor;
        private string _shellPatternONButtonBackgroundColor;
        private string _shellPatternOFFButtonBackgroundColor;

        #endregion

        #region Constructor
        /// <summary>
        /// constructor of popup window view model
        /// </summary>
        public popUpGridAnchorPatternViewModel()
        {
                // InitializeCommands also sets flags and colors, and the assignments that follow
                // overwrite them. After construction, shell pattern has On disabled, Off enabled,
                // ON color "#D1D3D4" and OFF "#000000". Exclude corners has On disabled, Off
                // enabled, ON "#000000" and OFF "#D1D3D4".
                InitializeCommands();
                IsShellPatternEnableON = false;
                IsShellPatternEnableOff = true;
                ShellPatternONButtonBackgroundColor = "#D1D3D4";
                ShellPatternOFFButtonBackgroundColor = "#000000";
                IsExcludeCornersEnableOn = false;
                IsExcludeCornersEnableOff = true;
                ExcludeONButtonBackgroundColor = "#000000";
                ExcludeOFFButtonBackgroundColor = "#D1D3D4";
        }

        #endregion

        #region Properties

        /// <summary>
        /// To Get & Set Row Count value
        /// </summary>
        public int CountRows
        {
            get { return _countRows; }

            set
            {
                if (value != _countRows)
                {
                    _countRows = value;
                }
                
                // Evaluated on every set, even an unchanged one, against the stored column count,
                // so the result depends on which count was set last. Both counts must be at least
                // 3. With columns still 0, CountRows = 4 disables both options; a later
                // CountColumns = 5 sees rows 4 and enables them. Either branch resets the On/Off
                // pairs, so an earlier toggle is lost, while the button colors stay as they were.
                if (value >= 3 && _countColumns >= 3)
                {
                    IsExcludeCornersEnable = true;
                    IsExcludeCornersEnableOn = false;
                    IsExcludeCornersEnableOff = true;
                    IsShellPatternEnable = true;
                    IsShellPatternEnableON = false;
                    IsShellPatternEnableOff = true;
                }
                else
                {
                    // If either count is below 3, as in a 2 x 5 grid, both options become
                    // unavailable and their On flags return to true, the same pair state as after
                    // an Off click.
                    IsExcludeCornersEnable = false;
                    IsExcludeCornersEnableOn = true;
                    IsExcludeCornersEnableOff = false;
                    IsShellPatternEnable = false;
                    IsShellPatternEnableON = true;
                    IsShellPatternEnableOff = false;
                }
                RaisePropertyChanged("CountRows");
            }
        }

        /// <summary>
        /// To Get & Set Column Count value
        /// </summary>
        public int CountColumns
        {
            get { return _countColumns; }

            set
            {
                if (value != _countColumns)
                {
                    _countColumns = value;
                }
                // Same rule as CountRows with the roles swapped: the new column value is checked
                // against the stored row count, so columns 3 with rows 2 disables both options.
                if (value >= 3 && _countRows >= 3 )
                {
                    IsExcludeCornersEnable = true;
                    IsExcludeCornersEnableOn = false;
                    IsExcludeCornersEnableOff = true;
                    IsShellPatternEnable = true;
                    IsShellPatternEnableON = false;
                    IsShellPatternEnableOff = true;
                }
                else
                {
                    IsExcludeCornersEnable = false;
                    IsExcludeCornersEnableOn = true;
                    IsExcludeCornersEnableOff = false;
                    IsShellPatternEnable = false;
                    IsShellPatternEnableON = true;
                    IsShellPatternEnableOff = false;
                }
                RaisePropertyChanged("CountColumns");
            }
        }

        /// <summary>
        /// To Get & Set Spacing Row value
        /// </summary>
        public double SpacingRows
        {
            get { return _spacingRows; }

            set
            {
                if (value != _spacingRows)
                {
                    _spacingRows = value;
                }

                RaisePropertyChanged("SpacingRows");
            }
        }

        /// <summary>
        /// To Get & Set Spacing Column value
        /// </summary>
        public double SpacingColumns
        {
            get { return _spacingColumns; }

            set
            {
                if (value != _spacingColumns)
                {
                    _spacingColumns = value;
                }
                RaisePropertyChanged("SpacingColumns");
            }
        }

        /// <summary>
        /// To Get & Set PatternEccentrictyX value
        /// </summary>
        public double PatternEccentrictyX
        {
            get { return _patternEccentrictyX; }

            set
            {
                if (value != _patternEccentrictyX)
                {
                    _patternEccentrictyX = value;
                }
                RaisePropertyChanged("PatternEccentrictyX");
            }
        }

        /// <summary>
        /// To Get & Set PatternEccentrictyY value
        /// </summary>
        public double PatternEccentrictyY
        {
            get { return _patternEccentrictyY; }

            set
            {
                if (value != _patternEccentrictyY)
                {
                    _patternEccentrictyY = value;
                }
                RaisePropertyChanged("PatternEccentrictyY");
            }
        }

        /// <summary>
        /// To Get & Set Exclude Corners value
        /// </summary>
        public bool IsExcludeCorners
        {
            // IsExcludeCorners and IsShellPattern are not changed by any command or count setter
            // in this class; those change only the enable flags and colors.
            get { return _IsExcludeCorners; }

            set
            {
                if (value != _IsExcludeCorners)
                {
                    _IsExcludeCorners = value;
                }
                RaisePropertyChanged("IsExcludeCorners");
            }
        }

        /// <summary>
        /// To Get & Set Exclude Corners Enable value
        /// </summary>
        public bool IsExcludeCornersEnable
        {
            // Set only by the count setters. It is true exactly when the count just set and the
            // stored other count are both at least 3.
            get { return _IsExcludeCornersEnable; }

            set
            {
                if (value != _IsExcludeCornersEnable)
                {
                    _IsExcludeCornersEnable = value;
                }
                RaisePropertyChanged("IsExcludeCornersEnable");
            }
        }

        /// <summary>
        /// To Get & Set Exclude Corners On Enable value
        /// </summary>
        public bool IsExcludeCornersEnableOn
        {
            // True means the On button may be clicked; OnExcludeCornersOnClick clears it and sets
            // the Off flag, and OnExcludeCornersOffClick does the reverse.
            get { return _IsExcludeCornersEnableOn; }

            set
            {
                if (value != _IsExcludeCornersEnableOn)
                {
                    _IsExcludeCornersEnableOn = value;
                }
                RaisePropertyChanged("IsExcludeCornersEnableOn");
            }
        }

        /// <summary>
        /// To Get & Set Exclude Corners Off Enable value
        /// </summary>
        public bool IsExcludeCornersEnableOff
        {
            get { return _IsExcludeCornersEnableOff; }

            set
            {
                if (value != _IsExcludeCornersEnableOff)
                {
                    _IsExcludeCornersEnableOff = value;
                }
                RaisePropertyChanged("IsExcludeCornersEnableOff");
            }
        }

        /// <summary>
        /// To Get & Set Shell Pattern value
        /// </summary>
        public bool IsShellPattern
        {
            get { return _isShellPattern; }

            set
            {
                if (value != _isShellPattern)
                {
                    _isShellPattern = value;
                }
                RaisePropertyChanged("IsShellPattern");
            }
        }

        /// <summary>
        /// To Get & Set Shell Pattern Enable value
        /// </summary>
        public bool IsShellPatternEnable
        {
            get { return _isShellPatternEnable; }

            set
            {
                if (value != _isShellPatternEnable)
                {
                    _isShellPatternEnable = value;
                }
                RaisePropertyChanged("IsShellPatternEnable");
            }
        }

        /// <summary>
        /// To Get & Set Shell Pattern On Enable value
        /// </summary>
        public bool IsShellPatternEnableON
        {
            // Shell pattern counterpart of IsExcludeCornersEnableOn: true means the On button may
            // be clicked.
            get { return _isShellPatternEnableON; }

            set
            {
                if (value != _isShellPatternEnableON)
                {
                    _isShellPatternEnableON = value;
                }
                RaisePropertyChanged("IsShellPatternEnableON");
            }
        }

        /// <summary>
        /// To Get & Set Shell Pattern Off Enable value
        /// </summary>
        public bool IsShellPatternEnableOff
        {
            get { return _isShellPatternEnableOff; }

            set
            {
                if (value != _isShellPatternEnableOff)
                {
                    _isShellPatternEnableOff = value;
                }
                RaisePropertyChanged("IsShellPatternEnableOff");
            }
        }

        /// <summary>
        /// Holds a color string for binding; the setter does not check its format.
        /// </summary>
        public string ExcludeONButtonBackgroundColor
        {
            get { return _excludeONButtonBackgroundColor; }
            set
            {
                if (value != _excludeONButtonBackgroundColor)
                {
                    _excludeONButtonBackgroundColor = value;
                }
                RaisePropertyChanged("ExcludeONButtonBackgroundColor");
            }
        }

        public string ExcludeOFFButtonBackgroundColor
        {
            get { return _excludeOFFButtonBackgroundColor; }
            set
            {
                if (value != _excludeOFFButtonBackgroundColor)
                {
                    _excludeOFFButtonBackgroundColor = value;
                }
                RaisePropertyChanged("ExcludeOFFButtonBackgroundColor");
            }
        }

        public string ShellPatternONButtonBackgroundColor
        {
            get { return _shellPatternONButtonBackgroundColor; }
            set
            {
                if (value != _shellPatternONButtonBackgroundColor)
                {
                    _shellPatternONButtonBackgroundColor = value;
                }
                RaisePropertyChanged("ShellPatternONButtonBackgroundColor");
            }
        }

        public string ShellPatternOFFButtonBackgroundColor
        {
            get { return _shellPatternOFFButtonBackgroundColor; }
            set
            {
                if (value != _shellPatternOFFButtonBackgroundColor)
                {
                    _shellPatternOFFButtonBackgroundColor = value;
                }
                RaisePropertyChanged("ShellPatternOFFButtonBackgroundColor");
            }
        }

        /// <summary>
        /// Created in InitializeCommands; each wraps an execute method and a can-execute method in
        /// CustomCommand.
        /// </summary>
        public ICommand ExcludeCornersOnCommand { get; set; }
        public ICommand ExcludeCornersOffCommand { get; set; }
        public ICommand ShellPatternOnCommand { get; set; }
        public ICommand ShellPatternOffCommand { get; set; }

        public ICommand CloseButtonCommand { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        ///initialize commands
        /// </summary>
        private void InitializeCommands()
        {
            IsExcludeCornersEnableOn = true;
            IsExcludeCornersEnableOff = false;
            IsShellPatternEnableON = true;
            IsShellPatternEnableOff = false;
            ExcludeONButtonBackgroundColor = "#000000";
            ExcludeOFFButtonBackgroundColor = "#D1D3D4";
            ShellPatternONButtonBackgroundColor = "#000000";
            ShellPatternOFFButtonBackgroundColor = "#D1D3D4";
            // Every can-execute method returns true, so the commands never disable themselves;
            // availability rests on the Enable and On/Off flags.
            ExcludeCornersOnCommand = new CustomCommand(OnExcludeCornersOnClick, CanExcludeCornersOn);
            ExcludeCornersOffCommand = new CustomCommand(OnExcludeCornersOffClick, CanExcludeCornersOff);
            ShellPatternOnCommand = new CustomCommand(OnShellPatternOnClick, CanShellPatternOn);
            ShellPatternOffCommand = new CustomCommand(OnShellPatternOffClick, CanShellPatternOff);
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
        }
        /// <summary>
        /// We can close the window
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanClose(object obj)
        {
            return true;
        }
        /// <summary>
        /// When user click on close button
        /// </summary>
        /// <param name="obj"></param>
        private void OnCloseButtonClick(object obj)
        {
            // Closes whichever window is active, found the same way as the view's closeWindow. Any
            // exception, including SingleOrDefault finding more than one active window, is logged
            // and not rethrown.
            try
            {
                var window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null) return;
                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close popupgridAnchorPlateVM", LogType.Error, ex);
            }
        }
        /// <summary>
        /// We can Click on ExcludeCorners On Command
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanExcludeCornersOn(object obj)
        {
            return true;
        }

        private void OnExcludeCornersOnClick(object obj)
        {
            // Turning the option on disables On, enables Off and swaps the two colors. The Off
            // handler is the exact reverse, so repeated clicks alternate between the two states.
            IsExcludeCornersEnableOn = false;
            IsExcludeCornersEnableOff = true;
            ExcludeONButtonBackgroundColor = "#D1D3D4";
            ExcludeOFFButtonBackgroundColor = "#000000";
        }

        /// <summary>
        /// We can Click on ExcludeCorners Off Command
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanExcludeCornersOff(object obj)
        {
            return true;
        }

        private void OnExcludeCornersOffClick(object obj)
        {
            IsExcludeCornersEnableOn = true;
            IsExcludeCornersEnableOff = false;
            ExcludeONButtonBackgroundColor = "#000000";
            ExcludeOFFButtonBackgroundColor = "#D1D3D4";
        }

        /// <summary>
        /// We can Click on ShellPattern On Command
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanShellPatternOn(object obj)
        {
            return true;
        }

        private void OnShellPatternOnClick(object obj)
        {
            // Same swap as the exclude-corners handlers, applied to the shell pattern pair.
            IsShellPatternEnableON = false;
            IsShellPatternEnableOff = true;
            ShellPatternONButtonBackgroundColor = "#D1D3D4";
            ShellPatternOFFButtonBackgroundColor = "#000000";
        }

        /// <summary>
        /// We can Click on ShellPattern Off Command
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanShellPatternOff(object obj)
        {
            return true;
        }

        private void OnShellPatternOffClick(object obj)
        {
            IsShellPatternEnableON = true;
            IsShellPatternEnableOff = false;
            ShellPatternONButtonBackgroundColor = "#000000";
            ShellPatternOFFButtonBackgroundColor = "#D1D3D4";
        }

        #endregion;

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            // The null check lets properties be set before any listener subscribes, as the
            // constructor does, without throwing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region INotifyDataErrorInfo implementation

        /// <summary>
        /// Initialized with an empty delegate so it can be invoked without a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Error lists keyed by property name. A key whose list is empty still counts for HasErrors
        /// but not for the broadcast; see PropertyErrorsPresent.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Get Error Details
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Returns the stored list for a known name and null for an unknown one; a null name
            // makes ContainsKey throw ArgumentNullException.
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }

        /// <summary>
        /// check for the Present of Error 
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Computed once and used both for the Globals notification and to decide whether
                // to broadcast. Globals is told on every read of HasErrors, including reads with
                // no errors.
                var isErrorsPresent = ErrorsPresent();
                //if there is erro or warning change in the Command Manager, 
                // and it will enable or disable validate and analyse befor calculation or code check 
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, isErrorsPresent);
                if (isErrorsPresent)
                {

                    try
                    {
                        // The message is sent on a thread-pool task, so HasErrors returns without
                        // waiting. The catch covers only starting the task; an exception thrown
                        // inside the lambda is not caught here.
                        Task.Factory.StartNew((Action)(() =>
                    {
                        Messenger.Default.Send(new ErrorMessages()
                        {
                            ErrorMessage = _PropertyErrors,
                            ErrorMessageType = ErrorMessageType.GeometricCondition,
                        });
                    }));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error in HasErrors", LogType.Error, ex);
                        throw;
                    }
                }
                // The return value comes from PropertyErrorsPresent, not isErrorsPresent. With
                // {"CountRows": []}, no message is sent and Globals gets false, yet HasErrors
                // returns true.
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// To Check wheather ther is Any Errors are Present or Not
        /// </summary>
        /// <returns></returns>
        private bool ErrorsPresent()
        {
            var isPresent = false;
            // Returns true as soon as one list is non-null and non-empty; an empty dictionary
            // gives false.
            foreach (List<string> errors in _PropertyErrors.Values)
            {
                if (errors != null && errors.Count > 0)
                {
                    isPresent = true;
                    break;
                }
            }
            return isPresent;
        }

        /// <summary>
        /// To Check Property have Any Errors
        /// </summary>
        /// <returns></returns>
        private bool PropertyErrorsPresent()
        {
            var isPresent = false;
            // Any key whose list is non-null counts, whatever its length, so a single empty list
            // is enough to return true.
            foreach (string propName in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[propName] != null)
                {
                    isPresent = true;
                    break;
                }
            }
            return isPresent;
        }

        #endregion
    }
}
