/*
 * Backs the About dialog: the constructor builds the close and drag commands and then fills
 * LicenseInfo from the profile's license key, using a localized error text when there is no key.
 * Both commands look up the single active window at the moment they run and drag or close it, and
 * any failure is logged instead of thrown.
 */
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>   AboutViewModel. </summary>
    /// 
    /// <seealso cref="T:System.ComponentModel.INotifyPropertyChanged"/>
    public class AboutViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        #region Constructor
        /// <summary>   Initializes a new instance of the AboutViewModel
        /// class. </summary>
        public AboutViewModel()
        {
            // Commands are created first, so they exist even if reading the license below fails.
            InitializeCommands();
            try
            {
                // A null ProfileInformation throws here and lands in the catch below, which shows
                // the same error text as a missing key.
                if (Globals.Default.ProfileInformation.LicenseKey != null)
                {
                    string license = Globals.Default.ProfileInformation.LicenseKey.ToString();
                    // Example: a key whose ToString gives ABC-123 is shown as "License Key
                    // ABC-123".
                    LicenseInfo = string.Format("License Key {0}", license);
                }
                else
                {
                    LicenseInfo = DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.ApplicationRegisterError;
                }
            }
            catch (Exception ex)
            {
                LicenseInfo = DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts.LocalizedText.ApplicationRegisterError;
                Log.WriteLog("Error AboutVM - Application is not registered!", LogType.error, ex);
            }
        }
        #endregion

        #region Commands
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }

        /// <summary>
        /// Both commands are always enabled because CanClose and CanDrag return true for any
        /// parameter.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(
                OnCloseButtonClick,
                CanClose);
            DragCommand = new CustomCommand(
                OnDragClick,
                CanDrag);
        }
        private bool CanClose(object obj)
        {
            return true;
        }
        private bool CanDrag(object obj)
        {
            return true;
        }
        private void OnDragClick(object obj)
        {
            try
            {
                // SingleOrDefault returns null when no window is active and throws if more than
                // one reports IsActive; that throw is caught and logged below.
                var window = System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }
                // DragMove throws InvalidOperationException unless the left mouse button is down,
                // so invoking this command any other way only produces a logged error.
                window.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag in AboutVM", LogType.error, ex);
            }
        }
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Same active-window lookup as dragging; if no window is active the click does
                // nothing.
                var window = System.Windows.Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                {
                    return;
                }
                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error whileclose in AboutVM", LogType.error, ex);
            }
        }
        #endregion
        #region Properties
        /// <summary>   Gets or sets the license information. </summary>
        /// 
        /// <value> Information describing the license. </value>
        private string _licenseInfo;

        public string LicenseInfo
        {
            get
            {
                return _licenseInfo;
            }
            set
            {
                if (value != _licenseInfo)
                {
                    _licenseInfo = value;
                }
                // The notification is raised on every set, even when the value is unchanged.
                RaisePropertyChanged("LicenseInfo");
            }
        }
        #endregion
        #region INotifyPropertyChanged Implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
