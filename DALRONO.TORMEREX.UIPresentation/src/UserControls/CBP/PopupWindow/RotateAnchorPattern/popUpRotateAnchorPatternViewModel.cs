/*
 * Backs the rotate anchor pattern popup with a rotation angle and direction plus a two-state
 * clockwise and anticlockwise toggle. The two rotate commands switch between the same two states:
 * they set the enable flags opposite to each other and swap the two background colour strings. The
 * close command shuts the active window. The INotifyDataErrorInfo members match the regular
 * polygon view model, but no code in this class adds entries to _PropertyErrors.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared.Utility;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RotateAnchorPattern
{
    internal class popUpRotateAnchorPatternViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Variables
        /// <summary>
        /// RotationAngle and RotationDirection carry no validation and are not touched by the
        /// rotate commands; they change only through their setters.
        /// </summary>
        private int _rotationAngle;
        private int _rotationDirection;
        /// <summary>
        /// Exactly one of the two enable flags is true after construction and after either rotate
        /// command runs.
        /// </summary>
        private bool _isRotationClockDirectionEnable;
        private bool _isRotationAntiClockDirectionEnable;
        /// <summary>
        /// The clock colour is "#000000" while IsRotationClockDirectionEnable is true and "#D1D3D4"
        /// while it is false; the anticlock colour is always the other one.
        /// </summary>
        private string _clockBackgroundColor;
        private string _antiClockBackgroundColor;
        #endregion
        #region Delegates
        /// <summary>
        /// Initialised with an empty delegate so it can be raised without a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion

        #region Constructor
        public popUpRotateAnchorPatternViewModel()
        {
            InitializeCommands();
        }
        #endregion
        #region PublicProperties

        /// <summary>
        /// Setters raise PropertyChanged on every assignment, even with an unchanged value, so
        /// bound targets refresh each time.
        /// </summary>
        public int RotationAngle
        {
            get => _rotationAngle;
            set
            {
                if (value != _rotationAngle)
                {
                    _rotationAngle = value;

                }
                RaisePropertyChanged(nameof(RotationAngle));
            }
        }
        public int RotationDirection
        {
            get => _rotationDirection;
            set
            {
                if (value != _rotationDirection)
                {
                    _rotationDirection = value;
                }
                RaisePropertyChanged(nameof(RotationDirection));
            }

        }
        public bool IsRotationClockDirectionEnable
        {
            get => _isRotationClockDirectionEnable;
            set
            {
                if (value != _isRotationClockDirectionEnable)
                {
                    _isRotationClockDirectionEnable = value;
                }
                RaisePropertyChanged(nameof(IsRotationClockDirectionEnable));

            }
        }
        public bool IsRotationAntiClockDirectionEnable
        {
            get => _isRotationAntiClockDirectionEnable;
            set
            {
                if (value != _isRotationAntiClockDirectionEnable)
                {
                    _isRotationAntiClockDirectionEnable = value;

                }
                RaisePropertyChanged(nameof(IsRotationAntiClockDirectionEnable));
            }
        }
        public string ClockBackgroundColor
        {
            get => _clockBackgroundColor;
            set
            {
                if (value != _clockBackgroundColor)
                {
                    _clockBackgroundColor = value;
                }
                RaisePropertyChanged(nameof(ClockBackgroundColor));
            }
        }
        public string AntiClockBackgroundColor
        {
            get => _antiClockBackgroundColor;
            set
            {
                if (value != _antiClockBackgroundColor)
                {
                    _antiClockBackgroundColor = value;
                }
                RaisePropertyChanged(nameof(AntiClockBackgroundColor));
            }
        }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand RotateClockCommand { get; set; }
        public ICommand RotateAntiClockCommand { get;set; }

        #endregion
        #region Methods
        /// <summary>
        /// Besides creating the commands, this sets the starting state, with the clockwise flag
        /// true, the anticlockwise flag false and matching colours, raising PropertyChanged for
        /// each before any handler is likely attached.
        /// </summary>
        private void InitializeCommands()
        {
            IsRotationClockDirectionEnable = true;
            IsRotationAntiClockDirectionEnable = false;
            ClockBackgroundColor = "#000000";
            AntiClockBackgroundColor = "#D1D3D4";
            this.RotateClockCommand = new CustomCommand(this.OnClockdirectionClick, this.CanClockDirection);
            this.RotateAntiClockCommand = new CustomCommand(this.OnAntiClockdirectionClick, this.CanAntiClockDirection);
            this.CloseButtonCommand = new CustomCommand(this.OnCloseButtonClick, this.CanClose);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Closes whichever window is active; if none is, nothing happens, and exceptions are
        /// logged rather than rethrown.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                var wd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                wd?.Close();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close popupRotateAnchorPatternVM", LogType.Error, ex);
            }
        }
        private bool CanClockDirection(object obj)
        {
            return true;
        }

        /// <summary>
        /// Moves to the second state: clockwise flag false, anticlockwise true, colours swapped.
        /// Running it twice leaves the same state, because it assigns fixed values rather than
        /// toggling them.
        /// </summary>
        private void OnClockdirectionClick(object obj)
        {
            IsRotationClockDirectionEnable = false;
            IsRotationAntiClockDirectionEnable = true;
            ClockBackgroundColor = "#D1D3D4";
            AntiClockBackgroundColor = "#000000";

        }
        private bool CanAntiClockDirection(object obj)
        {
            return true;
        }

        /// <summary>
        /// Restores the state InitializeCommands sets, undoing OnClockdirectionClick.
        /// </summary>
        private void OnAntiClockdirectionClick(object obj)
        {

            IsRotationClockDirectionEnable = true;
            IsRotationAntiClockDirectionEnable = false;
            ClockBackgroundColor = "#000000";
            AntiClockBackgroundColor = "#D1D3D4";

        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region INotifyDataErrorInfo

        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }
        /// <summary>
        /// Every read reports the error state to Globals under GeometricCondition. While
        /// _PropertyErrors is empty, ErrorsPresent is false, so no message is sent and
        /// PropertyErrorsPresent decides the result.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                var isError = ErrorsPresent();

                DALRONO.TORMEREX.Shared.Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, isError);
                if (isError)
                {
                    try
                    {

                        // Runs on a background task, so the send can happen after the getter
                        // returns; the catch covers only scheduling it.
                        Task.Factory.StartNew(() =>
                        {
                            Messenger.Default.Send<ErrorMessages>(new ErrorMessages { ErrorMessage = _PropertyErrors, ErrorMessageType = ErrorMessageType.GeometricCondition });
                        });


                    }
                    catch (Exception ex)
                    {
                        DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function HasErrors", LogType.Error, ex);
                        throw;
                    }

                    return true;
                }
                else
                {
                    var isPropertyErrorsPresent = PropertyErrorsPresent();

                    return isPropertyErrorsPresent;
                }

            }
        }
        /// <summary>
        /// True when any property has a non-null, non-empty list; stops at the first match.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool isError = false;
            foreach (var item in _PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    isError = true;
                    break;
                }
            }

            return isError;
        }
        /// <summary>
        /// Unlike ErrorsPresent, this counts a non-null empty list as an error.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool isError = false;
            foreach (string key in _PropertyErrors.Keys)
            {

                if (_PropertyErrors[key] != null)
                {
                    isError = true;
                    break;
                }
            }
            return isError;
        }
        #endregion

    }
}
