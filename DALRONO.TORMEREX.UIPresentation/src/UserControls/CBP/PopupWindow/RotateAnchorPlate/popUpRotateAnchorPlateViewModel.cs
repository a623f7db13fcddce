/*
 * Holds the state of the rotate-anchor-plate popup for WPF binding. That state is an angle, a
 * direction value, and an enable flag and background value for each of the clockwise and
 * anticlockwise buttons. Construction enables the clockwise button and disables the anticlockwise
 * one, and each direction command swaps the two flags and the two background values. Every setter
 * raises PropertyChanged even when the value is unchanged. The INotifyDataErrorInfo members read a
 * per-property error dictionary, and reading HasErrors also updates global error state and
 * broadcasts that dictionary through the messenger.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RotateAnchorPlate
{
    public class popUpRotateAnchorPlateViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {

        private int _rotationAngle;
        private int _rotationDirection;
        private string _clockBackgroundColor;
        private string _antiClockBackgroundColor;

        private bool _isRotationClockDirectionEnable;
        private bool _isRotationAntiClockDirectionEnable;

        /// <summary>
        /// Initialised with an empty delegate, so the event field is never null.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to its list of messages. GetErrors returns the stored list for a
        /// known name, and HasErrors hands the whole dictionary to a background task.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        public popUpRotateAnchorPlateViewModel()
        {
            InitializeCommands();
        }
        public int RotationAngle
        {
            get { return _rotationAngle; }
            set
            {

                if (value != _rotationAngle)
                {
                    _rotationAngle = value;

                }
                // The comparison above only guards the assignment. The notification fires on every
                // set, so bound targets refresh even when the same value is assigned again; the
                // other setters follow the same pattern.
                RaisePropertyChanged("RotationAngle");
            }
        }

        public int RotationDirection
        {
            get { return _rotationDirection; }
            set
            {

                if (value != _rotationDirection)
                {
                    _rotationDirection = value;

                }
                RaisePropertyChanged("RotationDirection");
            }
        }

        public string ClockBackgroundColor
        {
            get { return _clockBackgroundColor; }
            set
            {

                if (value != _clockBackgroundColor)
                {
                    _clockBackgroundColor = value;

                }
                RaisePropertyChanged("ClockBackgroundColor");
            }
        }

        public string AntiClockBackgroundColor
        {
            get { return _antiClockBackgroundColor; }
            set
            {

                if (value != _antiClockBackgroundColor)
                {
                    _antiClockBackgroundColor = value;

                }
                RaisePropertyChanged("AntiClockBackgroundColor");
            }
        }

        public bool IsRotationClockDirectionEnable
        {
            get { return _isRotationClockDirectionEnable; }
            set
            {

                if (value != _isRotationClockDirectionEnable)
                {
                    _isRotationClockDirectionEnable = value;

                }
                RaisePropertyChanged("IsRotationClockDirectionEnable");
            }
        }
        public bool IsRotationAntiClockDirectionEnable
        {
            get { return _isRotationAntiClockDirectionEnable; }
            set
            {

                if (value != _isRotationAntiClockDirectionEnable)
                {
                    _isRotationAntiClockDirectionEnable = value;

                }
                RaisePropertyChanged("IsRotationAntiClockDirectionEnable");
            }
        }



        public ICommand CloseButtonCommand { get; set; }
        public ICommand RotateClockCommand { get; set; }
        public ICommand RotateAntiClockCommand { get; set; }

        /// <summary>
        /// Sets the starting button state before building the commands: clockwise enabled with
        /// background "#000000", anticlockwise disabled with "#D1D3D4". OnAntiClockdirectionClick
        /// restores these same four values.
        /// </summary>
        private void InitializeCommands()
        {
            IsRotationClockDirectionEnable = true;
            IsRotationAntiClockDirectionEnable = false;
            ClockBackgroundColor = "#000000";
            AntiClockBackgroundColor = "#D1D3D4";

            // The can-execute delegates passed to the three commands all return true for any
            // argument.
            RotateClockCommand = new Utility.CustomCommand(OnClockdirectionClick, CanClockDirection);
            RotateAntiClockCommand = new Utility.CustomCommand(OnAntiClockdirectionClick, CanAntiClockDirection);
            CloseButtonCommand = new Utility.CustomCommand(OnCloseButtonClick, CanClose);

        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Closes the active window in the same way as the view's closeWindow. Nothing happens if
        /// no window is active. If several windows report IsActive, SingleOrDefault throws and the
        /// exception is logged, not rethrown.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                var focusedWindow = Application.Current.Windows.OfType<System.Windows.Window>().SingleOrDefault(x => x.IsActive);

                if (focusedWindow == null)
                {
                    return;
                }
                focusedWindow.Close();
            }
            catch (Exception ex)
            {
                Logging.Log.WriteLog("Error while close in popupRotateAnchorPlateVM", Logging.LogType.ERROR, ex);
                return;
            }

        }

        private bool CanClockDirection(object obj)
        {
            return true;
        }

        /// <summary>
        /// Disables the clockwise button, enables the anticlockwise one and swaps the two
        /// background values. OnAntiClockdirectionClick is the exact mirror. Neither handler
        /// touches RotationAngle or RotationDirection.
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

        private void OnAntiClockdirectionClick(object obj)
        {
            IsRotationClockDirectionEnable = true;
            IsRotationAntiClockDirectionEnable = false;
            ClockBackgroundColor = "#000000";
            AntiClockBackgroundColor = "#D1D3D4";
        }


        #region implement INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region implement IDataErrorNotifyInfo
        /// <summary>
        /// Returns null, not an empty sequence, for a name with no entry. A null propertyName makes
        /// ConcurrentDictionary.ContainsKey throw ArgumentNullException.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            return null;
        }

        /// <summary>
        /// Reading this property has side effects. It reports the ErrorsPresent result to Globals
        /// as a geometric-condition state, and it queues a send of the dictionary whenever some
        /// list is non-empty. The returned value comes from PropertyErrorsPresent instead, which
        /// counts an empty list. Example: with {"X": []} the globals receive false, but HasErrors
        /// returns true.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool hasErrors = ErrorsPresent();
                Shared.Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.GeometricCondition, hasErrors);
                if (hasErrors)
                {
                    // The try surrounds only the StartNew call. An exception raised by Send while
                    // the task runs stays on the Task and is not caught here. Anything that is
                    // caught gets logged and rethrown to the reader of HasErrors.
                    try
                    {
                        System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            Shared.Utility.Messenger.Default.Send(new BusinessLogic.Messages.ErrorMessages()
                            {
                                ErrorMessage = this._PropertyErrors,
                                ErrorMessageType = Shared.ErrorMessageType.GeometricCondition
                            });
                        });
                    }
                    catch (Exception ex)
                    {
                        Logging.Log.WriteLog("Error in function HasErrors", Logging.LogType.ERROR, ex);
                        throw;
                    }
                }
                return PropertyErrorsPresent();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Stops at the first list that is non-null and holds at least one message. An empty
        /// dictionary, or one holding only null or empty lists, gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errorsExist = false;
            foreach (List<String> item in this._PropertyErrors.Values)
            {
                if (item != null && item.Count > 0)
                {
                    errorsExist = true;
                    break;
                }
            }
            return errorsExist;
        }

        /// <summary>
        /// Counts any key whose list is non-null, even an empty one. Each key is looked up again in
        /// the dictionary while the keys are enumerated.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool hasErrors = false;
            foreach (string item in this._PropertyErrors.Keys)
            {
                if (this._PropertyErrors[item] != null)
                {
                    hasErrors = true;
                    break;
                }
            }
            return hasErrors;
        }
        #endregion
    }
}
