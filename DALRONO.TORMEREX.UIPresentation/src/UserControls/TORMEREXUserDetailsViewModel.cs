/*
 * A WPF view model that copies the signed-in user's names and primary email from the global
 * profile when it is constructed, and derives initials, a display name, a tooltip and a visibility
 * from those names. The constructor calls InitializeCommands, which wires the profile command and
 * then fills the name properties; each setter raises PropertyChanged so bindings read the new
 * values. The command opens a modal profile window. If that fails, it logs the error and shows a
 * message box. The error members answer INotifyDataErrorInfo queries from a dictionary of messages
 * keyed by property name.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXLogin.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using static DALRONO.TORMEREX.Logging.Log;
using static DALRONO.TORMEREX.Shared.Utilities;
using Rs = DALRONO.TORMEREX.DataAccess.Helper;
namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public class TORMEREXUserDetailsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region ErrorHandling...
        /// <summary>
        /// Starting with an empty delegate means the event can be raised without first checking for
        /// subscribers.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to its messages; an entry whose list is null is not counted as an
        /// error by PropertyErrorsPresent.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion ErrorHandling...
        public TORMEREXUserDetailsViewModel()
        {
            InitializeCommands();
        }
        public ICommand OpenProfileInfoButtonCommand { get; set; }
        //Initialize the commands which are used to handle the button click events and bind them to the UI.
        private void InitializeCommands()
        {
            OpenProfileInfoButtonCommand = new CustomCommand(OnOpenProfileInfoButtonClick, CanOpenProfileInfo);
            // The names are copied only when a profile exists and has an email or a username;
            // otherwise they stay null, so the derived properties return null and visibility is
            // Collapsed.
            if (Globals.Default.ProfileInformation != null)
            {
                if (Globals.Default.ProfileInformation.PrimaryEmail != null || Globals.Default.ProfileInformation.Username != null)
                {
                    FirstName = Globals.Default.ProfileInformation.FirstName;
                    LastName = Globals.Default.ProfileInformation.LastName;
                    PrimaryEmail = Globals.Default.ProfileInformation.PrimaryEmail;
                    // Logs both the global profile names and the copied property values, so the
                    // two can be compared.
                    Log.WriteLog("Userdetails " + (Globals.Default.ProfileInformation.FirstName + " GLS " + Globals.Default.ProfileInformation.LastName + "Fs " + FirstName + "LS " + LastName), LogType.Info);
                }
            }
        }
        //Return true to enable the OpenProfileInfoButtonCommand command
        private bool CanOpenProfileInfo(Object obj)
        {
            return true;
        }
        //Executes the logic for OpenProfileInfoButtonCommand click event.
        private void OnOpenProfileInfoButtonClick(Object obj)
        {
            try
            {
                if (Globals.Default.ProfileInformation != null)
                {
                    // The folder path is joined with the image path to build an absolute URI for
                    // the window icon; a path that does not form a valid absolute URI makes the
                    // Uri constructor throw, which the catch below handles.
                    string applicationPath = GetApplicationFolder();
                    Window wnd;
                    // Borderless, fixed-size and sized to its content, centred on screen and owned
                    // by the main window so it stays above it.
                    wnd = new Window
                    {
                        Content = new TORMEREXLogin.View.ProfileInformation(),
                        WindowStartupLocation = WindowStartupLocation.CenterScreen,
                        WindowStyle = WindowStyle.None,
                        SizeToContent = SizeToContent.WidthAndHeight,
                        ResizeMode = ResizeMode.NoResize,
                        Owner = Application.Current.MainWindow,
                        Icon = new BitmapImage(new Uri(applicationPath + @"/Images/Icon.jpg", UriKind.Absolute)),
                        Title = "Profile Information",
                    };

                    // ShowDialog blocks this handler until the profile window is closed.
                    wnd.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while building or showing the window ends up here, is
                // logged, and is then reported to the user in a message box.
                Log.WriteLog("Error while loading user profile-info button click - OnOpenProfileInfoButtonClick", LogType.Error, ex);

                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, CustomControls.WPFMessageBoxButtons.Ok, CustomControls.WPFMessageBoxImage.Error);
            }
        }
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Returns the stored list for a known property and null for any other name.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            else
                return null;
        }
        #region Properties
        string _fname;
        string _lastName;

        string _primaryEmail;

        string _profileInitails;
        string _profileName;
        string _profilTooplip;
        System.Windows.Visibility _profileVisibility;
        public string FirstName
        {
            get { return _fname; }
            set
            {
                // The notification is raised even when the value is unchanged.
                if (value != _fname)
                {
                    _fname = value;
                }
                RaisePropertyChanged("FirstName");
            }
        }
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (value != _lastName)
                {
                    _lastName = value;
                }
                RaisePropertyChanged("LastName");
            }
        }
        public string PrimaryEmail
        {
            get { return _primaryEmail; }
            set
            {
                if (value != _primaryEmail)
                {
                    _primaryEmail = value;
                }
                RaisePropertyChanged("PrimaryEmail");
            }
        }
        public string ProfileInitails
        {
            get
            {
                if (FirstName != null && LastName != null)
                {
                    // Takes the first character of each name, for example "Ada" and "Lovelace"
                    // give "AL"; an empty name makes the index throw.
                    _profileInitails = FirstName[0].ToString() + LastName[0];
                    return _profileInitails;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The condition is false only when the value equals both names. Either way the
                // getter recomputes from the names, so the stored value is not returned and the
                // setter mainly raises the notification.
                if (value != _fname || value != _lastName)
                {
                    _profileInitails = value;
                }
                RaisePropertyChanged("ProfileInitails");
            }
        }
        public string ProfileName
        {
            get
            {
                // String concatenation treats null as empty, so a missing last name gives "Ada "
                // and two missing names give a single space.
                _profileName = FirstName + " " + LastName;
                return _profileName;
            }
            set
            {
                // As with the initials, the getter rebuilds the name each time, so the value
                // assigned here is not what it returns.
                if (value != _fname || value != _lastName)
                {
                    _profileName = value;
                }
                RaisePropertyChanged("ProfileName");
            }
        }
        public string ProfilTooplip
        {
            get
            {
                if (FirstName != null && LastName != null)
                {
                    // For example "Ada" and "Lovelace" give "Ada Lovelace is signed in"; if either
                    // name is null, the getter returns null.
                    _profilTooplip = FirstName + " " + LastName + " is signed in";
                    return _profilTooplip;
                }
                else { return null; }
            }
            set
            {
                if (value != _fname || value != _lastName)
                {
                    _profilTooplip = value;
                }
                RaisePropertyChanged("ProfilTooplip");
            }
        }
        public Visibility ProfileVisibility
        {
            get
            {
                // Visible only when both names are set; the getter overwrites the field each time,
                // so a value assigned through the setter lasts only until the next read.
                if (FirstName != null && LastName != null)
                {
                    _profileVisibility = Visibility.Visible;
                }
                else { _profileVisibility = Visibility.Collapsed; }
                return _profileVisibility;
            }
            set
            {
                _profileVisibility = value;
                RaisePropertyChanged("ProfileVisibility");
            }
        }


        #endregion Properties
        public event PropertyChangedEventHandler PropertyChanged;
        #region ErrorHandling...
        public bool HasErrors { get { return PropertyErrorsPresent(); } }
        bool PropertyErrorsPresent()
        {
            bool bRet = false;
            foreach (string sKey in _PropertyErrors.Keys)
            {
                // Returns true at the first key whose list is not null, even if that list is
                // empty; with no keys it returns false.
                if (_PropertyErrors[sKey] != null)
                {
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }
        #endregion ErrorHandling...
    }
}
