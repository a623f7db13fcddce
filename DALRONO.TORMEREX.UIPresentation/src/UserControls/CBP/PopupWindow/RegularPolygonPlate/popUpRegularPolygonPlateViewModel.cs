/*
 * Backs the regular polygon popup with bindable SideCount and SideLength values and reports
 * validation through INotifyDataErrorInfo. Each SideCount assignment checks the value, stores or
 * clears an error list in _PropertyErrors, raises ErrorsChanged and sends the message, or an empty
 * one, through Shared.Utilities. HasErrors reads that dictionary and, as a side effect, reports
 * the geometric-condition state to Globals and broadcasts the errors through Messenger. Closing
 * clears the SideCount error before shutting the active window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.PopupWindow.RegularPolygonPlate
{
    public class popUpRegularPolygonPlateViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Variables
        private int _sideCount;
        private double _sideLength;
        #endregion
        #region Delegates
        /// <summary>
        /// Starts with an empty delegate so it can be invoked without a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to its error list; a cleared property keeps its key with a null
        /// value rather than being removed.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion

        #region Constructor
        public popUpRegularPolygonPlateViewModel()
        {
            InitializeCommands();
        }
        #endregion
        #region PublicProperties
        public int SideCount
        {
            get => _sideCount;
            // PropertyChanged and validation run on every assignment, even when the value is
            // unchanged. A count of 2 or less, including 0 or a negative, stores the one-message
            // list; anything above sets the entry to null and sends an empty message in its place.
            set
            {
                if (value != _sideCount)
                {
                    _sideCount = value;

                }
                RaisePropertyChanged(nameof(SideCount));
                if (_sideCount <= 2)
                {
                    var list = new List<string>();
                    list.Add("Only Whole Numbers Greater than 2 are permitted");
                    _PropertyErrors[nameof(SideCount)] = list;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(SideCount)));
                    Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("Only Whole Numbers Greater than 2 are permitted", null));
                }
                else
                {
                    _PropertyErrors[nameof(SideCount)] = null;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(SideCount)));
                    Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("", null));
                }


            }
        }
        /// <summary>
        /// No validation is attached; any double, including 0 or a negative, is stored.
        /// </summary>
        public double SideLength
        {
            get => _sideLength;
            set
            {
                if (value != _sideLength)
                {
                    _sideLength = value;
                }
                RaisePropertyChanged(nameof(SideLength));
            }
        }
        public ICommand CloseButtonCommand { get; set; }


        #endregion
        #region Methods
        private void InitializeCommands()
        {
            this.CloseButtonCommand = new CustomCommand(this.OnCloseButtonClick, this.CanClose);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Does nothing, not even clearing the error, when no window is active. Otherwise it clears
        /// the SideCount error and sends an empty message before closing, so an invalid count is
        /// not left reported after the popup goes away.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                var wd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (wd == null) return;

                RaisePropertyChanged(nameof(SideCount));
                _PropertyErrors[nameof(SideCount)] = null;
                ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(SideCount)));
                Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage("", null));
           
                wd.Close();
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while close popupRegularPolygonPlateVM", LogType.Error, ex);

            }
        }
        #endregion
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region INotifyDataErrorInfo

        /// <summary>
        /// Returns null both for a property never validated and for one whose error was cleared.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }
        /// <summary>
        /// Reading this getter has side effects: each read passes the result to
        /// Globals.OnErrorsAndWarningsChanged and, when errors exist, starts a background task that
        /// sends the live dictionary through Messenger.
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

                        // The catch covers only starting the task; an exception thrown by Send
                        // inside the task is not caught here.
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
                    // With the values this class stores, null or a one-message list, this also
                    // returns false whenever ErrorsPresent did.
                    var isPropertyErrorsPresent = PropertyErrorsPresent();

                    return isPropertyErrorsPresent;
                }

            }
        }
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
