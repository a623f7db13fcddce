/*
 * Backs the activation window as a WPF view model that switches between sign-in, registration,
 * forgot-password and license-key panels and calls the account and licensing services through
 * RequestHandler. Text inputs validate themselves asynchronously in their setters and publish the
 * results through INotifyDataErrorInfo from the shared _PropertyErrors map. Login, registration,
 * key activation and key issue each run on a BackgroundWorker: the DoX method calls the service
 * and maps the HTTP status and body codes to ErrorMessage or SuccessMessage and to panel
 * visibilities, and the completion handler hides the processing indicator. Closing or finishing
 * either opens the startup-project dialog, when an activation dialog is stored in the application
 * resources, or closes the active window.
 */
using System;
using CustomControls;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.UIPresentation.Messages;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXUserDetails.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.EULAScreen.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using Newtonsoft.Json;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using RestSharp;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// One instance holds the state of every panel, so moving between panels only flips the four
    /// panel visibilities and clears the inputs through callClear; no panel-specific view model is
    /// created.
    /// </summary>
    public class ActivationProcessViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Fields
        /// <summary>
        /// Receives the dialog stored under Resources["ActivationDialog"] when
        /// closeActivationProcessDialog closes it; it is not read anywhere else.
        /// </summary>
        private ICustomContentDialog dialogActivationProcess;
        /// <summary>
        /// Holds the most recent dialog opened by NavigateToStartUp or EULAOnFirstStart;
        /// Globals_StartDesignClick closes whichever dialog it holds at that moment, so opening a
        /// second one replaces the reference to the first.
        /// </summary>
        private ICustomContentDialog dialog;
        private Window startWindow;
        /// <summary>
        /// Scratch flag shared by all validating setters: each one sets it from whether its own new
        /// value is non-empty and then passes it to the validator, so its value never carries
        /// meaning from one setter to the next.
        /// </summary>
        private bool _validationFlag;
        /// <summary>
        /// Written by DoActivation on the worker thread and read by OnActivationCompleted on the UI
        /// thread; OnActivatebuttonClick resets it to false first, and only the "SC4001" branch of
        /// DoActivation sets it true.
        /// </summary>
        public bool CanCloseActivationWindow;

        /// <summary>
        /// Starts with an empty delegate so the validation continuations can invoke it directly
        /// without a null check, even before any view has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to the error list returned by its latest completed validation. The
        /// continuations that write it can run on thread-pool threads while GetErrors and HasErrors
        /// read it from the UI, which the concurrent dictionary allows.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();
        #endregion
        #region Properties
        public int DefaultIndex { get; set; }
        private string _remainingdays;
        /// <summary>
        /// Like the other plain properties in this class, the setter stores the value only when it
        /// differs but raises PropertyChanged on every assignment, including one with an unchanged
        /// value.
        /// </summary>
        public string RemainingDays
        {
            get
            {
                return _remainingdays;
            }

            set
            {
                if (value != _remainingdays)
                {
                    _remainingdays = value;
                }
                this.RaisePropertyChanged("RemainingDays");
            }
        }
        private string _pretrialexpMessage;
        public string PreTrialMessage
        {
            get
            {
                // The getter rebuilds the text on every read by formatting the localized template
                // with RemainingDays as its only argument, so a value assigned through the setter
                // is replaced on the next read.
                string messageformate = LocalizedText.PreTrialMessage;
                _pretrialexpMessage = string.Format(messageformate, RemainingDays);
                return _pretrialexpMessage;
            }

            set
            {
                if (value != _pretrialexpMessage)
                {
                    _pretrialexpMessage = value;
                }
                this.RaisePropertyChanged("PreTrialMessage");
            }
        }
        private string _errorMessage;
        /// <summary>
        /// Shared status text for all panels: each command handler clears it on click and the
        /// matching worker method sets at most one localized message, or leaves it empty when an
        /// exception is only logged.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }

            set
            {
                if (value != _errorMessage)
                {
                    _errorMessage = value;
                }
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        private string _successMessage;
        /// <summary>
        /// Set only by DoActivation on successful activation and by DoGenerateNewKey when a key is
        /// issued; the enter-license, activate, back and generate handlers clear it.
        /// </summary>
        public string SuccessMessage
        {
            get
            {
                return _successMessage;
            }

            set
            {
                if (value != _successMessage)
                {
                    _successMessage = value;
                }
                this.RaisePropertyChanged("SuccessMessage");
            }
        }
        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                if (value != _title)
                {
                    _title = value;
                }
                this.RaisePropertyChanged("Title");
            }
        }
        private string _fname;
        public string FirstName
        {
            get
            {
                return _fname;
            }

            set
            {
                if (value != _fname)
                {
                    _fname = value;
                }
                this.RaisePropertyChanged("FirstName");

                // The flag passed to ValidateStringValue is true for any non-empty name and false
                // for null or ""; for example "Ann" passes true while the empty string set by
                // clearFields passes false.
                if (_fname != null && _fname != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                // Validation is asynchronous: when the task completes, its continuation raises
                // ErrorsChanged for FirstName and stores the returned list under that name in
                // _PropertyErrors. Entries are keyed only by name, so whichever validation task
                // finishes last decides the stored errors, and the view reads them through
                // GetErrors.
                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.FirstName)));
                    _PropertyErrors[nameof(this.FirstName)] = errors.Result;
                });
            }
        }
        private string _mI;
        public string MI
        {
            get
            {
                return _mI;
            }

            set
            {
                if (value != _mI)
                {
                    _mI = value;
                }
                this.RaisePropertyChanged("MI");
            }
        }
        private string _lastName;
        public string LastName
        {
            get
            {
                return _lastName;
            }

            set
            {
                if (value != _lastName)
                {
                    _lastName = value;
                }
                this.RaisePropertyChanged("LastName");

                // Same pattern as FirstName: a non-empty last name passes true and an empty or
                // null one passes false, and the result is stored under LastName when the task
                // completes.
                if (_lastName != null && _lastName != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.LastName)));
                    _PropertyErrors[nameof(this.LastName)] = errors.Result;
                });
            }
        }
        private string _password = string.Empty;
        private string _confirmPassword = string.Empty;
        private string _loginPassword;
        public string LoginPassword
        {
            get
            {
                return _loginPassword;
            }

            set
            {
                if (value != _loginPassword)
                {
                    _loginPassword = value;
                }
                // Validated like the names; the same raw value is what DoLogin sends to the login
                // service and then copies into the deserialized profile before persisting it.
                if (_loginPassword != null && _loginPassword != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }
                // The continuation stores its result under LoginPassword; here PropertyChanged is
                // raised after the validation task has been started, while most setters raise it
                // before.
                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.LoginPassword)));
                    _PropertyErrors[nameof(this.LoginPassword)] = errors.Result;
                });
                this.RaisePropertyChanged("LoginPassword");
            }
        }
        private string _loginUserName;
        public string LoginUserName
        {
            get
            {
                return _loginUserName;
            }

            set
            {
                if (value != _loginUserName)
                {
                    _loginUserName = value;
                }
                // Non-empty user names pass true to ValidateStringValue; DoLogin sends this value
                // together with LoginPassword.
                if (_loginUserName != null && _loginUserName != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }
                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.LoginUserName)));
                    _PropertyErrors[nameof(this.LoginUserName)] = errors.Result;
                });
                this.RaisePropertyChanged("LoginUserName");
            }
        }
        private string _address1;
        public string Address1
        {
            get
            {
                return _address1;
            }

            set
            {
                if (value != _address1)
                {
                    _address1 = value;
                }
                this.RaisePropertyChanged("Address1");
            }
        }
        private string _address2;
        public string Address2
        {
            get
            {
                return _address2;
            }

            set
            {
                if (value != _address2)
                {
                    _address2 = value;
                }
                this.RaisePropertyChanged("Address2");
            }
        }
        private string _city;
        public string City
        {
            get
            {
                return _city;
            }

            set
            {
                if (value != _city)
                {
                    _city = value;
                }
                this.RaisePropertyChanged("City");
            }
        }
        private string _state;
        public string State
        {
            get
            {
                return _state;
            }

            set
            {
                if (value != _state)
                {
                    _state = value;
                }
                this.RaisePropertyChanged("State");
            }
        }
        private string _language;
        public string Language
        {
            get
            {
                return _language;
            }

            set
            {
                if (value != _language)
                {
                    _language = value;
                }
                this.RaisePropertyChanged("Language");
            }
        }
        private string _zip;
        public string Zip
        {
            get
            {
                return _zip;
            }

            set
            {
                if (value != _zip)
                {
                    _zip = value;
                }
                this.RaisePropertyChanged("Zip");
                // The flag is computed after PropertyChanged, from the stored _zip, so a null or
                // empty Zip passes false and any other text passes true to ValidateZip.
                if (_zip != null && _zip != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                // ValidateZip's result lands under Zip; DoRegistration later sends Zip uppercased
                // to the location check, so a null Zip makes ToUpper throw there and the failure
                // is only logged.
                LoginValidations.ValidateZip(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.Zip)));
                    _PropertyErrors[nameof(this.Zip)] = errors.Result;
                });
            }
        }
        private string _country;
        public string Country
        {
            get
            {
                return _country;
            }

            set
            {
                if (value != _country)
                {
                    _country = value;
                }
                this.RaisePropertyChanged("Country");
            }
        }
        private string _phone;
        public string Phone
        {
            get
            {
                return _phone;
            }

            set
            {
                if (value != _phone)
                {
                    _phone = value;
                }
                this.RaisePropertyChanged("Phone");
            }
        }
        private string _mobile;
        public string Mobile
        {
            get
            {
                return _mobile;
            }

            set
            {
                if (value != _mobile)
                {
                    _mobile = value;
                }
                this.RaisePropertyChanged("Mobile");
                // Mobile goes through ValidatePhoneNumber, but DoRegistration sends the
                // placeholder "-" as the account's mobile rather than this value.
                if (_mobile != null && _mobile != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }
                LoginValidations.ValidatePhoneNumber(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.Mobile)));
                    _PropertyErrors[nameof(this.Mobile)] = errors.Result;
                });
            }
        }
        private string _email;
        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                if (value != _email)
                {
                    _email = value;
                }
                this.RaisePropertyChanged("Email");
                // A non-empty email passes true to ValidateEmail; DoRegistration uses this same
                // value as both the account email and the account user name.
                if (_email != null && _email != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateEmail(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.Email)));
                    _PropertyErrors[nameof(this.Email)] = errors.Result;
                });
            }
        }
        private string _securityQuestion;
        public string SecurityQuestion
        {
            get
            {
                return _securityQuestion;
            }

            set
            {
                if (value != _securityQuestion)
                {
                    _securityQuestion = value;
                }
                this.RaisePropertyChanged("SecurityQuestion");
            }
        }
        private string _securityQuestionAnswer;
        public string SecurityQuestionAnswer
        {
            get
            {
                return _securityQuestionAnswer;
            }

            set
            {
                if (value != _securityQuestionAnswer)
                {
                    _securityQuestionAnswer = value;
                }
                this.RaisePropertyChanged("SecurityQuestionAnswer");
                // Unlike the other validated setters, the flag depends on the chosen question and
                // not on the answer: with SecurityQuestion null an answer of "blue" still passes
                // false, and with any question selected an empty answer passes true.
                bool stringValueFlag = true;

                if (SecurityQuestion == null)
                {
                    stringValueFlag = false;
                }

                LoginValidations.ValidateStringValue(value, stringValueFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.SecurityQuestionAnswer)));
                    _PropertyErrors[nameof(this.SecurityQuestionAnswer)] = errors.Result;
                });
            }
        }
        /// <summary>
        /// Password and ConfirmPassword are validated as a pair; their backing fields start as
        /// empty strings, so the partner passed to ValidatePassword is not null before either box
        /// is first edited.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                if (value != _password)
                {
                    _password = value;
                }
                this.RaisePropertyChanged("Password");
                if (_password != null && _password != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                // The single result list of ValidatePassword is stored under both ConfirmPassword
                // and Password, so a mismatch shows on both boxes; this setter passes Password
                // first and ConfirmPassword second.
                LoginValidations.ValidatePassword(value, ConfirmPassword, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.ConfirmPassword)));
                    _PropertyErrors[nameof(this.ConfirmPassword)] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.Password)));
                    _PropertyErrors[nameof(this.Password)] = errors.Result;
                });
            }
        }

        public string ConfirmPassword
        {
            get
            {
                return _confirmPassword;
            }

            set
            {
                if (value != _confirmPassword)
                {
                    _confirmPassword = value;
                }
                this.RaisePropertyChanged("ConfirmPassword");
                if (_confirmPassword != null && _confirmPassword != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                // Mirror of the Password setter with the arguments swapped: for Password "ab1" and
                // ConfirmPassword "ab2" this call is ValidatePassword("ab2", "ab1", true), and its
                // result again overwrites the entries under both names.
                LoginValidations.ValidatePassword(value, Password, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.ConfirmPassword)));
                    _PropertyErrors[nameof(this.ConfirmPassword)] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.Password)));
                    _PropertyErrors[nameof(this.Password)] = errors.Result;
                });
            }
        }
        private string _userName;
        public string UserName
        {
            get
            {
                return _userName;
            }

            set
            {
                if (value != _userName)
                {
                    _userName = value;
                }
                this.RaisePropertyChanged("UserName");

                // A non-empty user name passes true and an empty or null one false; the result is
                // stored under UserName when the task completes.
                if (_userName != null && _userName != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.UserName)));
                    _PropertyErrors[nameof(this.UserName)] = errors.Result;
                });
            }
        }
        private System.Windows.Visibility _activateKeyPanellvisibility;
        /// <summary>
        /// The four panel visibilities are always set together by the handlers, with exactly one of
        /// them Visible. Visibility.Visible is the enum's default value, so all four report Visible
        /// until the first handler runs.
        /// </summary>
        public System.Windows.Visibility ActivateKeyPanelVisibility
        {
            get
            {
                return _activateKeyPanellvisibility;
            }

            set
            {
                if (value != _activateKeyPanellvisibility)
                {
                    _activateKeyPanellvisibility = value;
                }
                this.RaisePropertyChanged("ActivateKeyPanelVisibility");
            }
        }
        private System.Windows.Visibility _userRegistrationPanelvisibility;
        public System.Windows.Visibility UserRegistrationPanelVisibility
        {
            get
            {
                return _userRegistrationPanelvisibility;
            }

            set
            {
                if (value != _userRegistrationPanelvisibility)
                {
                    _userRegistrationPanelvisibility = value;
                }
                this.RaisePropertyChanged("UserRegistrationPanelVisibility");
            }
        }
        private System.Windows.Visibility _userLoginPanelVisibility;
        public System.Windows.Visibility UserLoginPanelVisibility
        {
            get
            {
                return _userLoginPanelVisibility;
            }

            set
            {
                if (value != _userLoginPanelVisibility)
                {
                    _userLoginPanelVisibility = value;
                }
                this.RaisePropertyChanged("UserLoginPanelVisibility");
            }
        }
        private System.Windows.Visibility _forgotPasswordPanelVisibility;
        public System.Windows.Visibility ForgotPasswordPanelVisibility
        {
            get
            {
                return _forgotPasswordPanelVisibility;
            }

            set
            {
                if (value != _forgotPasswordPanelVisibility)
                {
                    _forgotPasswordPanelVisibility = value;
                }
                this.RaisePropertyChanged("ForgotPasswordPanelVisibility");
            }
        }
        private System.Windows.Visibility _processingVisibility;
        /// <summary>
        /// Shown by each service click before its worker starts; collapsed by InitializeCommands,
        /// by each completion handler and, for login, activation and registration, when starting
        /// the worker throws.
        /// </summary>
        public System.Windows.Visibility ProcessingVisibility
        {
            get
            {
                return _processingVisibility;
            }

            set
            {
                if (value != _processingVisibility)
                {
                    _processingVisibility = value;
                }
                this.RaisePropertyChanged("ProcessingVisibility");
            }
        }
        private System.Windows.Visibility _licensekeyenterVisibility;
        /// <summary>
        /// Set Visible by the registration button and by Back; no handler here collapses it.
        /// </summary>
        public System.Windows.Visibility LicensekeyenterVisibility
        {
            get
            {
                return _licensekeyenterVisibility;
            }

            set
            {
                if (value != _licensekeyenterVisibility)
                {
                    _licensekeyenterVisibility = value;
                }
                this.RaisePropertyChanged("LicensekeyenterVisibility");
            }
        }
        private System.Windows.Visibility _cancelVisibility;
        /// <summary>
        /// Only ever collapsed, by the registration button and by Back.
        /// </summary>
        public System.Windows.Visibility CancelVisibility
        {
            get
            {
                return _cancelVisibility;
            }

            set
            {
                if (value != _cancelVisibility)
                {
                    _cancelVisibility = value;
                }
                this.RaisePropertyChanged("CancelVisibility");
            }
        }
        private System.Windows.Visibility _backVisibility;
        /// <summary>
        /// Visible from the constructor onward; only OnSwitchPanel collapses it, and only when the
        /// message asks for a collapsed button.
        /// </summary>
        public System.Windows.Visibility BackVisibility
        {
            get
            {
                return _backVisibility;
            }

            set
            {
                if (value != _backVisibility)
                {
                    _backVisibility = value;
                }
                this.RaisePropertyChanged("BackVisibility");
            }
        }
        private System.Windows.Visibility _loginBtnVisibility;
        /// <summary>
        /// Visible only while the stored profile has no primary email; login, registration and the
        /// enter-license button recompute it from Globals.Default.ProfileInformation.
        /// </summary>
        public System.Windows.Visibility LoginBtnVisibility
        {
            get
            {
                return _loginBtnVisibility;
            }

            set
            {
                if (value != _loginBtnVisibility)
                {
                    _loginBtnVisibility = value;
                }
                this.RaisePropertyChanged("LoginBtnVisibility");
            }
        }
        private string _keyPart1;
        public string KeyPart1
        {
            get
            {
                return _keyPart1;
            }

            set
            {
                if (value != _keyPart1)
                {
                    _keyPart1 = value;
                }
                this.RaisePropertyChanged("KeyPart1");
                // Each of the five key parts is validated on its own as a non-empty string;
                // DoActivation later trims the five parts and joins them with hyphens into one
                // key.
                if (_keyPart1 != null && _keyPart1 != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.KeyPart1)));
                    _PropertyErrors[nameof(this.KeyPart1)] = errors.Result;
                });
            }
        }

        private string _keyPart2;
        public string KeyPart2
        {
            get
            {
                return _keyPart2;
            }

            set
            {
                if (value != _keyPart2)
                {
                    _keyPart2 = value;
                }
                this.RaisePropertyChanged("KeyPart2");
                // Same check as KeyPart1, with the result stored under KeyPart2.
                if (_keyPart2 != null && _keyPart2 != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.KeyPart2)));
                    _PropertyErrors[nameof(this.KeyPart2)] = errors.Result;
                });
            }
        }

        private string _keyPart3;
        public string KeyPart3
        {
            get
            {
                return _keyPart3;
            }

            set
            {
                if (value != _keyPart3)
                {
                    _keyPart3 = value;
                }
                this.RaisePropertyChanged("KeyPart3");
                // Same check as KeyPart1, with the result stored under KeyPart3.
                if (_keyPart3 != null && _keyPart3 != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.KeyPart3)));
                    _PropertyErrors[nameof(this.KeyPart3)] = errors.Result;
                });
            }
        }
        private string _keyPart4;
        public string KeyPart4
        {
            get
            {
                return _keyPart4;
            }

            set
            {
                if (value != _keyPart4)
                {
                    _keyPart4 = value;
                }
                this.RaisePropertyChanged("KeyPart4");
                // Same check as KeyPart1, with the result stored under KeyPart4.
                if (_keyPart4 != null && _keyPart4 != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.KeyPart4)));
                    _PropertyErrors[nameof(this.KeyPart4)] = errors.Result;
                });
            }
        }
        private string _keyPart5;
        public string KeyPart5
        {
            get
            {
                return _keyPart5;
            }

            set
            {
                if (value != _keyPart5)
                {
                    _keyPart5 = value;
                }
                this.RaisePropertyChanged("KeyPart5");
                // Same check as KeyPart1, with the result stored under KeyPart5.
                if (_keyPart5 != null && _keyPart5 != "")
                {
                    _validationFlag = true;
                }
                else
                {
                    _validationFlag = false;
                }

                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.KeyPart5)));
                    _PropertyErrors[nameof(this.KeyPart5)] = errors.Result;
                });
            }
        }
        private string _currentApplicationVersion;
        public string CurrentApplicationVersion
        {
            get
            {
                return _currentApplicationVersion;
            }

            set
            {
                _currentApplicationVersion = Globals.Default.ApplicationVersion;
            }
        }
        private string _softwareName;
        public string SoftwareName
        {
            get
            {
                return _softwareName;
            }

            set
            {
                _softwareName = "PDA";
            }
        }


        #endregion
        #region constructor
        public ActivationProcessViewModel()
        {
            // Commands are created first so they exist when the view binds; the message fields
            // then start empty instead of null, and the back button starts visible.
            InitializeCommands();
            this.ErrorMessage = "";
            this.SuccessMessage = "";
            this.BackVisibility = System.Windows.Visibility.Visible;
            // Registers for ActivationProcessMessage sent under this token, so other parts of the
            // program can switch this window to the sign-in panel through OnSwitchPanel.
            Messenger.Default.Register<ActivationProcessMessage>("ActivationProcessMessageFP", OnSwitchPanel);
        }
        /// <summary>
        /// Acts only on a request for the login panel: it shows that panel and hides the other
        /// three, and hides the back button only when the message asks for it; any other panel
        /// request is ignored and leaves the state unchanged.
        /// </summary>
        public void OnSwitchPanel(ActivationProcessMessage ObjMessage)
        {
            if (ObjMessage.panelVisibility == VisibilePanel.UserLoginPanelVisibility)
            {
                this.ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
                this.UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
                this.UserLoginPanelVisibility = System.Windows.Visibility.Visible;
                this.ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;

                if (ObjMessage.buttonVisibility == ButtonVisibility.Collapsed)
                {
                    this.BackVisibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        #endregion
        #region CloseButton
        public ICommand CloseButtonCommand { get; set; }
        #endregion
        #region DragCommand
        public ICommand DragCommand { get; set; }
        #endregion
        #region Registartionbutton
        public ICommand RegistartionbuttonCommand { get; set; }
        #endregion
        #region Enterlicensebutton
        public ICommand EnterlicensebuttonCommand { get; set; }
        #endregion
        #region Continuebutton
        public ICommand ContinuebuttonCommand { get; set; }
        #endregion
        #region Activatebutton
        public ICommand ActivatebuttonCommand { get; set; }
        #endregion
        #region Backbutton
        public ICommand BackbuttonCommand { get; set; }
        #endregion
        #region Register
        public ICommand RegisterCommand { get; set; }
        #endregion
        #region Cancelbutton
        public ICommand CancelButtonCommand { get; set; }
        #endregion
        #region Login
        public ICommand LoginButtonCommand { get; set; }
        #endregion
        #region SigninLink
        public ICommand SignInLinkCommand { get; set; }
        #endregion
        #region ForgotPassword
        public ICommand ForgotPasswordCommand { get; set; }
        #endregion
        #region GenerateNewKey
        public ICommand GenerateNewKeyCommand { get; set; }
        #endregion

        #region Initialize
        private void InitializeCommands()
        {
            // Collapses the processing indicator so the window does not open in a busy state.
            this.ProcessingVisibility = Visibility.Collapsed;
            // Every CanX predicate below returns true, so all commands stay enabled at all times
            // and pending validation errors never disable a button.
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            RegistartionbuttonCommand = new CustomCommand(OnRegistartionbuttonClick, CanRegistartion);
            EnterlicensebuttonCommand = new CustomCommand(OnEnterlicensebuttonClick, CanEnterlicense);
            ContinuebuttonCommand = new CustomCommand(OnContinuebuttonClick, CanContinue);
            ActivatebuttonCommand = new CustomCommand(OnActivatebuttonClick, CanActivate);
            BackbuttonCommand = new CustomCommand(OnBackbuttonClick, CanBack);
            RegisterCommand = new CustomCommand(OnRegisterClick, CanRegister);
            CancelButtonCommand = new CustomCommand(OnCancelButtonClick, CanCancel);
            LoginButtonCommand = new CustomCommand(OnLoginButtonClick, CanLogin);
            SignInLinkCommand = new CustomCommand(OnSignInLinkClick, CanSignIn);
            ForgotPasswordCommand = new CustomCommand(OnForgotPasswordClick, CanForgotPassword);
            GenerateNewKeyCommand = new CustomCommand(OnGenerateNewKeyClick, CanGenerateNewKey);
            // English is the starting language; clearFields and the registration button reset it
            // to the same value.
            Language = "English";
        }
        #endregion
        #region   Commanding
        #region CloseClick
        private bool CanClose(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Closes through the same branch as Continue and Cancel: when an activation dialog is
        /// stored in the resources the startup-project dialog opens, otherwise the active window
        /// closes.
        /// </summary>
        private void OnCloseButtonClick(Object obj)
        {
            try
            {

                // A ResourceDictionary returns null for a missing key, so this test is false both
                // when the key was never set and after closeActivationProcessDialog has cleared
                // it.
                if (System.Windows.Application.Current.Resources["ActivationDialog"] != null)
                {
                    NavigateToStartUp();
                }
                else
                {
                    // SingleOrDefault throws when more than one window is active and returns null
                    // when none is; the null case leaves the method, and any exception is logged
                    // by the catch below.
                    Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                    if (window == null)
                        return;
                    window.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close , ActivationVM", LogType.ERROR, ex);
            }
        }
        #endregion
        #region Drag
        private bool CanDrag(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Moves the active window with the mouse; DragMove throws unless the left mouse button is
        /// held down, and that exception is only logged here.
        /// </summary>
        private void OnDragClick(Object obj)
        {
            try
            {
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag ActivationVM", LogType.ERROR, ex);
            }
        }
        #endregion
        #region Login
        private bool CanLogin(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Shows the processing indicator and clears the previous error, then runs DoLogin on a
        /// BackgroundWorker; OnLoginCompleted hides the indicator again afterwards.
        /// </summary>
        private void OnLoginButtonClick(Object obj)
        {
            try
            {
                ProcessingVisibility = Visibility.Visible;
                ErrorMessage = "";
                // DoWork runs on a thread-pool thread, and RunWorkerCompleted is raised back on
                // the thread that called RunWorkerAsync when that thread has a synchronization
                // context, as the UI thread does.
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(DoLogin);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLoginCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProcessingVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while login button click", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Signs in with LoginUserName and LoginPassword, persists the profile returned by the
        /// service, and on success moves straight to the license-key panel.
        /// </summary>
        private void DoLogin(object sender, DoWorkEventArgs e)
        {
            try
            {
                RequestHandler requesthandler = new RequestHandler();

                IRestResponse serviceResponse = requesthandler.Login(LoginUserName, LoginPassword);

                if (serviceResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (serviceResponse.Content != null)
                    {
                        RequestHandler updApplicationProfile = new RequestHandler();
                        Repository serializeProfile = new Repository();
                        // A 200 response is deserialized into ApplicationProfile and its Password
                        // is replaced by LoginPassword before SetApplicationProfileInformation
                        // stores it, with null passed for the license part.
                        ApplicationProfile applicationProfile = JsonConvert.DeserializeObject<ApplicationProfile>(serviceResponse.Content);
                        applicationProfile.Password = LoginPassword;
                        updApplicationProfile.SetApplicationProfileInformation(applicationProfile, null);

                        // The login button decision reads the global profile rather than the
                        // deserialized one, so it reflects whatever
                        // SetApplicationProfileInformation has left in
                        // Globals.Default.ProfileInformation.
                        if (String.IsNullOrEmpty(Globals.Default.ProfileInformation.PrimaryEmail))
                        {
                            LoginBtnVisibility = System.Windows.Visibility.Visible;
                        }
                        else
                        {
                            LoginBtnVisibility = System.Windows.Visibility.Collapsed;
                        }
                        // After a successful sign-in the license-key panel is shown and the other
                        // three panels are hidden.
                        ActivateKeyPanelVisibility = System.Windows.Visibility.Visible;
                        UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
                        UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
                        ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A 400 response reports invalid credentials only when it has a body; a 400
                    // without a body leaves ErrorMessage empty.
                    if (serviceResponse.Content != null)
                    {
                        ErrorMessage = LocalizedText.InvalidCredentialsError;
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    ErrorMessage = LocalizedText.UnauthorizedError;
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    // 412 Precondition Failed is mapped to the internet connection message, here
                    // and in every other service call in this class.
                    ErrorMessage = LocalizedText.InternetConnectionError;
                }
                else
                {
                    // Any other status code, for example 500, shows the generic sign-in error.
                    ErrorMessage = LocalizedText.SignInError;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a body that does not deserialize, are only logged, so
                // ErrorMessage keeps the empty value set on click.
                Log.WriteLog("Error while login functionality", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Runs whatever the outcome of DoLogin, hiding the indicator and binding a new
        /// TORMEREXUserDetailsViewModel to the main window's DetailsPopup so it picks up the
        /// current profile; there is no try block here, so a failing cast propagates.
        /// </summary>
        private void OnLoginCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            ProcessingVisibility = Visibility.Collapsed;
            var pdaUserDetailsViewModel = new TORMEREXUserDetailsViewModel();
            ((TORMEREXUserDetails.View.TORMEREXUserDetails)((MainWindow)Application.Current.MainWindow)._topMenu.FindName("DetailsPopup")).DataContext = pdaUserDetailsViewModel;
        }

        #endregion
        #region SignInLink
        private bool CanSignIn(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Switches to the sign-in panel after clearing the error and every input.
        /// </summary>
        private void OnSignInLinkClick(Object obj)
        {

            ErrorMessage = "";
            callClear();
            ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
            UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
            UserLoginPanelVisibility = System.Windows.Visibility.Visible;
            ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
        }
        #endregion
        #region  Register Panel
        private bool CanRegistartion(Object obj)
        {
            return true;
        }

        /// <summary>
        /// Opens the registration panel after clearing the error and inputs; both branches of the
        /// license-key test set the same panels, hide Cancel, show the license entry link and reset
        /// the language to English.
        /// </summary>
        private void OnRegistartionbuttonClick(Object obj)
        {
            ErrorMessage = "";

            callClear();
            if (Globals.Default.ProfileInformation.LicenseKey == null)
            {
                ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
                UserRegistrationPanelVisibility = System.Windows.Visibility.Visible;
                UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
                ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
                CancelVisibility = System.Windows.Visibility.Collapsed;
                LicensekeyenterVisibility = System.Windows.Visibility.Visible;
                Language = "English";
            }
            else
            {
                ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
                UserRegistrationPanelVisibility = System.Windows.Visibility.Visible;
                UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
                ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
                CancelVisibility = System.Windows.Visibility.Collapsed;
                LicensekeyenterVisibility = System.Windows.Visibility.Visible;
                Language = "English";
            }
        }
        #endregion
        #region License Panel
        private bool CanEnterlicense(Object obj)
        {
            return true;
        }

        /// <summary>
        /// Opens the license-key panel with both messages and all inputs cleared; the login button
        /// shows only when no primary email is stored, as in DoLogin.
        /// </summary>
        private void OnEnterlicensebuttonClick(Object obj)
        {
            ErrorMessage = "";
            SuccessMessage = "";
            callClear();
            ActivateKeyPanelVisibility = System.Windows.Visibility.Visible;
            UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
            UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
            ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
            if (String.IsNullOrEmpty(Globals.Default.ProfileInformation.PrimaryEmail))
            {
                LoginBtnVisibility = System.Windows.Visibility.Visible;
            }
            else
            {
                LoginBtnVisibility = System.Windows.Visibility.Collapsed;
            }
        }
        #endregion
        #region Continue
        private bool CanContinue(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Same navigation as the close button, but clears ErrorMessage first.
        /// </summary>
        private void OnContinuebuttonClick(Object obj)
        {
            ErrorMessage = "";
            try
            {

                if (System.Windows.Application.Current.Resources["ActivationDialog"] != null)
                {
                    NavigateToStartUp();
                }
                else
                {
                    Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                    if (window == null)
                        return;
                    window.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while continue button click", LogType.ERROR, ex);
            }
        }
        #endregion
        #region Activate
        private bool CanActivate(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Resets CanCloseActivationWindow before the worker starts, so a result left from an
        /// earlier attempt cannot close the window, then runs DoActivation on a BackgroundWorker.
        /// </summary>
        private void OnActivatebuttonClick(Object obj)
        {
            try
            {
                ProcessingVisibility = Visibility.Visible;
                ErrorMessage = "";
                SuccessMessage = "";
                CanCloseActivationWindow = false;
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(DoActivation);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnActivationCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProcessingVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while activate button click", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Activates the five-part key for the stored confirmation code with a fresh access token;
        /// only a 200 body containing "SC4001" persists the license and allows the window to close.
        /// </summary>
        private void DoActivation(object sender, DoWorkEventArgs e)
        {
            try
            {

                ApplicationProfile userProfile = new ApplicationProfile();
                RequestHandler requesthandler = new RequestHandler();

                // The token is requested with the email and password kept in the global profile,
                // which DoLogin and DoRegistration store, rather than with the current inputs; its
                // access_token is attached to the same handler used for the activation call.
                userProfile = requesthandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                requesthandler.Access_Token = userProfile.access_token;
                LicenseKeyActivationRequestModel licenseKeyActivationRequestModel = new LicenseKeyActivationRequestModel();
                // The parts are trimmed and joined with hyphens: " AB12", "CD34 ", "EF56", "GH78",
                // "IJ90" give "AB12-CD34-EF56-GH78-IJ90". A null part makes Trim throw, and the
                // catch below only logs it and keeps the window open.
                licenseKeyActivationRequestModel.ClientAppKey = string.Format("{0}-{1}-{2}-{3}-{4}", KeyPart1.Trim(), KeyPart2.Trim(), KeyPart3.Trim(), KeyPart4.Trim(), KeyPart5.Trim());
                licenseKeyActivationRequestModel.ConfirmationCode = Globals.Default.ProfileInformation.ConfirmationCode;
                // This local record copies the key and confirmation code and stamps ActivationDate
                // with the local time the request is built, before the service is called; it is
                // what gets persisted on success.
                LicenseKeyActivationResponse licenseKeyActivationResponse = new LicenseKeyActivationResponse();
                licenseKeyActivationResponse.LicenseKey = licenseKeyActivationRequestModel.ClientAppKey;
                licenseKeyActivationResponse.ConfirmationCode = licenseKeyActivationRequestModel.ConfirmationCode;
                licenseKeyActivationResponse.ActivationDate = DateTime.Now;
                IRestResponse serviceResponse = requesthandler.ActivateLicenseKey(licenseKeyActivationRequestModel);


                if (serviceResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (serviceResponse.Content != null)
                    {
                        // The body is tested by substring in this order, so a body containing
                        // several codes takes the first matching branch; a 200 response without a
                        // body sets no message and leaves the flag false.
                        if (serviceResponse.Content.Contains("SC4001"))
                        {
                            RequestHandler updateLicenseProfile = new RequestHandler();
                            Repository serializeProfile = new Repository();
                            LicenseInformation licenseInformation = new LicenseInformation();
                            licenseInformation.LicenseKey = licenseKeyActivationResponse.LicenseKey;
                            licenseInformation.ConfirmationCode = licenseKeyActivationResponse.ConfirmationCode;
                            licenseInformation.ActivationDate = licenseKeyActivationResponse.ActivationDate;
                            // Persists only the license part of the profile, passing null for the
                            // user profile, and then sets the flag that lets OnActivationCompleted
                            // close the window.
                            updateLicenseProfile.SetApplicationProfileInformation(null, licenseInformation);

                            SuccessMessage = LocalizedText.LicenseSuccess;
                            CanCloseActivationWindow = true;
                        }
                        else if (serviceResponse.Content.Contains("SC4002"))
                        {
                            ErrorMessage = LocalizedText.LicenseMismatchError;
                            CanCloseActivationWindow = false;
                        }
                        else if (serviceResponse.Content.Contains("EC4003"))
                        {
                            ErrorMessage = LocalizedText.LicenceInUse;
                            CanCloseActivationWindow = false;
                        }
                        else
                        {
                            ErrorMessage = LocalizedText.LicenseError;
                            CanCloseActivationWindow = false;
                        }
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // For 400 responses, "EC4003" takes precedence over "EC4004", and any other
                    // body shows the general activation error; a 400 without a body sets no
                    // message.
                    if (serviceResponse.Content != null)
                    {
                        if (serviceResponse.Content.Contains("EC4003"))
                        {
                            ErrorMessage = LocalizedText.LicenceInUse;
                            CanCloseActivationWindow = false;
                        }
                        else if (serviceResponse.Content.Contains("EC4004"))
                        {
                            ErrorMessage = LocalizedText.ActivationFail;
                            CanCloseActivationWindow = false;
                        }
                        else
                        {
                            ErrorMessage = LocalizedText.ActivationError;
                            CanCloseActivationWindow = false;
                        }
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    ErrorMessage = LocalizedText.UnauthorizedError;

                    CanCloseActivationWindow = false;
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    ErrorMessage = LocalizedText.InternetConnectionError;

                    CanCloseActivationWindow = false;
                }
                else
                {
                    ErrorMessage = LocalizedText.ProcessError;

                    CanCloseActivationWindow = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed token request or a null key part, keeps the
                // window open and is only logged.
                CanCloseActivationWindow = false;
                Log.WriteLog("Error while licence activation check", LogType.ERROR, ex);
            }

        }
        /// <summary>
        /// Runs on the UI thread after DoActivation; when activation succeeded it navigates exactly
        /// as the close button does, otherwise it only hides the indicator so the error can be
        /// read.
        /// </summary>
        private void OnActivationCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ProcessingVisibility = Visibility.Collapsed;
                if (CanCloseActivationWindow)
                {
                    if (System.Windows.Application.Current.Resources["ActivationDialog"] != null)
                    {
                        NavigateToStartUp();
                    }
                    else
                    {
                        Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                        if (window == null)
                            return;
                        window.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error after activation process", LogType.ERROR, ex);
            }
        }
        #endregion
        #region Back
        private bool CanBack(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Always returns to the registration panel, whichever panel was showing before, after
        /// clearing both messages and all inputs.
        /// </summary>
        private void OnBackbuttonClick(Object obj)
        {
            ErrorMessage = "";
            SuccessMessage = "";
            callClear();
            ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
            UserRegistrationPanelVisibility = System.Windows.Visibility.Visible;
            UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
            ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
            CancelVisibility = System.Windows.Visibility.Collapsed;
            LicensekeyenterVisibility = System.Windows.Visibility.Visible;
        }
        #endregion
        #region  register
        private bool CanRegister(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Shows the indicator and runs DoRegistration on a BackgroundWorker;
        /// OnRegistrationCompleted hides the indicator whatever the outcome.
        /// </summary>
        private void OnRegisterClick(Object obj)
        {
            try
            {
                ProcessingVisibility = Visibility.Visible;
                ErrorMessage = "";
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(DoRegistration);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRegistrationCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProcessingVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while user register click", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Registers in two calls: first the state, country and zip are checked by the service, and
        /// only when that check succeeds is the account created and the returned profile stored,
        /// after which the license-key panel is shown.
        /// </summary>
        private void DoRegistration(object sender, DoWorkEventArgs e)
        {
            try
            {

                // Fields the panel does not collect are sent as the placeholder "-" (Title as ""),
                // while the email serves as both the email and the user name.
                CreateAccountRequestModel createUser = new CreateAccountRequestModel();  //create service request new object
                createUser.Title = "";
                createUser.FirstName = "-";
                createUser.Suffix = "-";
                createUser.LastName = "-";
                createUser.Phone = "-";
                createUser.Email = Email;
                createUser.Username = Email;
                createUser.Mobile = "-";
                createUser.SecretQuestion = SecurityQuestion;
                createUser.Answer = SecurityQuestionAnswer;
                createUser.Password = Password;
                createUser.ConfirmPassword = ConfirmPassword;

                createUser.PreferredLanguage = Language;
                createUser.AddressLine1 = "-";
                createUser.AddressLine2 = "-";
                createUser.City = "-";
                createUser.State = State;
                createUser.Country = Country;
                createUser.Zip = Zip;
                createUser.ConfirmationCode = Globals.Default.ProfileInformation.ConfirmationCode;
                // The machine identifier comes from Utilities.GetCpuId, and the confirmation code
                // from the stored global profile.
                createUser.MACId = Utilities.GetCpuId();
                createUser.SoftwareName = "PDA";
                createUser.Version = Globals.Default.ApplicationVersion;



                RequestHandler requesthandler = new RequestHandler();
                UserDetailsValidationRequestModel userDetailsValidationRequestModel = new UserDetailsValidationRequestModel();
                userDetailsValidationRequestModel.Country = createUser.Country;
                userDetailsValidationRequestModel.State = createUser.State;
                // Only the zip is uppercased for the location check, for example "k1a 0b1" is sent
                // as "K1A 0B1"; the account request itself keeps Zip as typed.
                userDetailsValidationRequestModel.Zip = createUser.Zip.ToUpper();

                IRestResponse serviceResponse = requesthandler.UserDetailsValidation(userDetailsValidationRequestModel);
                if (serviceResponse.StatusCode == HttpStatusCode.OK)
                {
                    UserDetailsValidationResult resultData = new UserDetailsValidationResult();
                    // The field-engineer and territory ids are copied into the account request
                    // before isSuccess is tested; both are nullable, so a response without them
                    // leaves them null.
                    resultData = JsonConvert.DeserializeObject<UserDetailsValidationResult>(serviceResponse.Content);
                    bool response = resultData.isSuccess;
                    createUser.FieldEngineerID = resultData.FieldEngineerID;
                    createUser.TerritoryID = resultData.TerritoryID;
                    // When the check returns 200 but isSuccess is false, no account is created and
                    // no message is set.
                    if (response)
                    {
                        IRestResponse registerServiceResponse = requesthandler.Register(createUser);

                        if (registerServiceResponse.StatusCode == HttpStatusCode.OK)
                        {
                            if (registerServiceResponse.Content != null)
                            {
                                RegistrationProfile registrationProfile = JsonConvert.DeserializeObject<RegistrationProfile>(registerServiceResponse.Content);
                                ApplicationProfile applicationProfile = new ApplicationProfile();
                                // The profile id is the value of the first claim, so a response
                                // with no claims throws here and the failure is only logged.
                                applicationProfile.Id = registrationProfile.claims[0].value;
                                // The stored profile uses "" where the request sent "-" for
                                // Suffix, Phone and the address lines and city, keeps "-" for the
                                // names and Mobile, and takes the email from the service response
                                // rather than from the input.
                                applicationProfile.Title = "";
                                applicationProfile.FirstName = "-";
                                applicationProfile.Suffix = "";
                                applicationProfile.LastName = "-";
                                applicationProfile.Phone = "";
                                applicationProfile.Mobile = "-";
                                applicationProfile.SecretQuestion = SecurityQuestion;
                                applicationProfile.SecretQuestionAnswer = SecurityQuestionAnswer;
                                applicationProfile.Password = Password;
                                applicationProfile.PrimaryEmail = registrationProfile.email;
                                applicationProfile.PreferredLanguage = Language;
                                applicationProfile.AddressLine1 = "";
                                applicationProfile.AddressLine2 = "";
                                applicationProfile.City = "";
                                applicationProfile.State = State;
                                applicationProfile.Country = Country;
                                applicationProfile.Zip = Zip;
                                applicationProfile.CurrentApplicationVersion = CurrentApplicationVersion;
                                applicationProfile.SoftwareName = SoftwareName;

                                RequestHandler updateprofile = new RequestHandler();
                                // The new profile is persisted with a null license part, and the
                                // window then moves to the license-key panel exactly as after a
                                // sign-in.
                                updateprofile.SetApplicationProfileInformation(applicationProfile, null);

                                if (String.IsNullOrEmpty(Globals.Default.ProfileInformation.PrimaryEmail))
                                {
                                    LoginBtnVisibility = System.Windows.Visibility.Visible;
                                }
                                else
                                {
                                    LoginBtnVisibility = System.Windows.Visibility.Collapsed;
                                }
                                ActivateKeyPanelVisibility = System.Windows.Visibility.Visible;
                                UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
                                UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
                                ForgotPasswordPanelVisibility = System.Windows.Visibility.Collapsed;
                            }

                        }
                        else if (registerServiceResponse.StatusCode == HttpStatusCode.BadRequest)
                        {
                            if (registerServiceResponse.Content != null)
                            {
                                // A 400 body is first parsed as a flat string dictionary; a body
                                // that does not fit that shape throws, and the catch only logs it,
                                // leaving ErrorMessage empty.
                                Dictionary<string, string> resultvalidationError = JsonConvert.DeserializeObject<Dictionary<string, string>>(registerServiceResponse.Content);
                                // Codes are tested in this order: "EC1000", then "EC1001" or
                                // "EC1002"; any other non-empty dictionary gives the fixed English
                                // prompt, and an empty one gives the generic failure.
                                if (registerServiceResponse.Content.Contains("EC1000"))
                                {
                                    ErrorMessage = LocalizedText.EmailExistError;
                                }
                                else if (registerServiceResponse.Content.Contains("EC1001") || registerServiceResponse.Content.Contains("EC1002"))
                                {
                                    ErrorMessage = LocalizedText.CreateError;
                                }
                                else if (resultvalidationError != null && resultvalidationError.Count() > 0)
                                {
                                    ErrorMessage = "Please Enter valid details";
                                }
                                else
                                {
                                    ErrorMessage = LocalizedText.CreateFailError;
                                }
                            }

                        }
                        else if (registerServiceResponse.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            ErrorMessage = LocalizedText.UnauthorizedError;

                        }
                        else if (registerServiceResponse.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            ErrorMessage = LocalizedText.InternetConnectionError;

                        }
                        else if (registerServiceResponse != null && registerServiceResponse.ErrorMessage != null && registerServiceResponse.ErrorMessage.Contains("closed by the server"))
                        {
                            // The null checks come first, so a response without a transport error
                            // message falls through to the generic failure; one whose message
                            // contains the phrase tested above is shown as a connection problem.
                            ErrorMessage = LocalizedText.InternetConnectionError;
                        }
                        else
                        {
                            ErrorMessage = LocalizedText.CreateFailError;
                        }
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.BadRequest)
                {

                    // A 400 from the location check maps "EC1003", "EC1004" and "EC1005" to state,
                    // state-and-zip and zip messages; a body with none of them leaves ErrorMessage
                    // empty.
                    if (serviceResponse.Content.Contains("EC1003"))
                    {
                        ErrorMessage = LocalizedText.StateError;
                    }
                    else if (serviceResponse.Content.Contains("EC1004"))
                    {
                        ErrorMessage = LocalizedText.StateAndZipCodeError;
                    }
                    else if (serviceResponse.Content.Contains("EC1005"))
                    {
                        ErrorMessage = LocalizedText.ZipCodeError;
                    }
                }
                else if (serviceResponse != null && serviceResponse.ErrorMessage != null && serviceResponse.ErrorMessage.Contains("azurewebsites"))
                {
                    // When the location check fails with a transport error whose message contains
                    // the host fragment tested above, the connection message is shown; any other
                    // failure gives the generic creation error.
                    ErrorMessage = LocalizedText.InternetConnectionError;
                }
                else
                {
                    ErrorMessage = LocalizedText.CreateFailError;
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as a null Zip, an unparsable body or an empty claims list are
                // only logged.
                Log.WriteLog("Error while user register process", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// Same UI-thread follow-up as OnLoginCompleted: it hides the indicator and rebinds
        /// DetailsPopup to a new TORMEREXUserDetailsViewModel, whether or not registration
        /// succeeded.
        /// </summary>
        private void OnRegistrationCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            ProcessingVisibility = Visibility.Collapsed;
            var pdaUserDetailsViewModel = new TORMEREXUserDetailsViewModel();
            ((TORMEREXUserDetails.View.TORMEREXUserDetails)((MainWindow)Application.Current.MainWindow)._topMenu.FindName("DetailsPopup")).DataContext = pdaUserDetailsViewModel;
        }
        #endregion
        #region cancel
        private bool CanCancel(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Same navigation as Close, but without a try block, so an exception from SingleOrDefault
        /// propagates to the caller.
        /// </summary>
        private void OnCancelButtonClick(Object obj)
        {
            if (System.Windows.Application.Current.Resources["ActivationDialog"] != null)
            {
                NavigateToStartUp();
            }
            else
            {
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.Close();
            }
        }
        #endregion
        #region Forgot Password
        private bool CanForgotPassword(Object obj)
        {
            return true;
        }

        /// <summary>
        /// Shows the forgot-password panel after clearing the error and all inputs.
        /// </summary>
        private void OnForgotPasswordClick(Object obj)
        {
            ErrorMessage = "";
            callClear();
            ActivateKeyPanelVisibility = System.Windows.Visibility.Collapsed;
            UserRegistrationPanelVisibility = System.Windows.Visibility.Collapsed;
            UserLoginPanelVisibility = System.Windows.Visibility.Collapsed;
            ForgotPasswordPanelVisibility = System.Windows.Visibility.Visible;
        }

        private void GetAccessToken(string username, string password)
        {
            ErrorMessage = "";
            try
            {
                RequestHandler requesthandler = new RequestHandler();
                if (!String.IsNullOrEmpty(requesthandler.GetAccessToken(LoginUserName, LoginPassword).ErrorMessage))
                {
                    ErrorMessage = LocalizedText.ProcessError;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting access token", LogType.ERROR, ex);
            }
        }

        #endregion
        #region GenerateNewKey
        private bool CanGenerateNewKey(Object obj)
        {
            return true;
        }
        /// <summary>
        /// Clears both messages and runs DoGenerateNewKey on a BackgroundWorker;
        /// OnGenerateNewKeyCompleted hides the indicator afterwards.
        /// </summary>
        private void OnGenerateNewKeyClick(Object obj)
        {
            try
            {
                ProcessingVisibility = Visibility.Visible;
                ErrorMessage = "";
                SuccessMessage = "";
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(DoGenerateNewKey);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnGenerateNewKeyCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while new licenceKey generate click", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Asks the service to issue a new key for the stored confirmation code, using an access
        /// token obtained with the stored email and password as in DoActivation.
        /// </summary>
        private void DoGenerateNewKey(object sender, DoWorkEventArgs e)
        {
            try
            {

                ApplicationProfile userProfile = new ApplicationProfile();
                RequestHandler requesthandler = new RequestHandler();

                userProfile = requesthandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                requesthandler.Access_Token = userProfile.access_token;

                LicenseIssueRequestModel licenseKeyIssueRequestModel = new LicenseIssueRequestModel();
                licenseKeyIssueRequestModel.ConfirmationCode = Globals.Default.ProfileInformation.ConfirmationCode;

                IRestResponse serviceResponse = requesthandler.IssueLicenseKey(licenseKeyIssueRequestModel);


                if (serviceResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (serviceResponse.Content != null)
                    {
                        if (serviceResponse.Content.Contains("SC4000"))
                        {
                            // On a 200 body containing "SC4000" the success text is followed by a
                            // space and the stored primary email; any other 200 body sets no
                            // message.
                            SuccessMessage = LocalizedText.LicenceRegisterSuccess + " " + Globals.Default.ProfileInformation.PrimaryEmail;
                        }

                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (serviceResponse.Content != null)
                    {
                        // Only a 400 body containing "EC4002" sets an error; other 400 bodies, and
                        // one without content, leave both messages empty.
                        if (serviceResponse.Content.Contains("EC4002"))
                        {
                            ErrorMessage = LocalizedText.LicenseGenerateKeyError;
                        }
                    }
                }
                else if (serviceResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // 401 responses ask the user to sign in first, unlike the generic unauthorized
                    // text used by login and activation.
                    ErrorMessage = LocalizedText.UnauthorizedSignInFirst;

                }
                else if (serviceResponse.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    ErrorMessage = LocalizedText.InternetConnectionError;

                }
                else
                {
                    ErrorMessage = LocalizedText.ProcessError;

                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a failed token request, are only logged and leave both
                // messages empty.
                Log.WriteLog("Error while activating new key process", LogType.ERROR, ex);

            }
        }
        private void OnGenerateNewKeyCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            ProcessingVisibility = Visibility.Collapsed;
        }
        #endregion
        #region supportclasss
        /// <summary>
        /// Clears every input through its setter, so each one raises PropertyChanged and each
        /// validating setter reruns its validation on the emptied value; the flag is true once
        /// clearing ends.
        /// </summary>
        public void callClear()
        {
            _validationFlag = false;
            clearFields();
            _validationFlag = true;
        }
        /// <summary>
        /// Title, SecurityQuestion and Country are set to null rather than "".
        /// SecurityQuestionAnswer is cleared before SecurityQuestion, so its validation still sees
        /// the previously chosen question.
        /// </summary>
        public void clearFields()
        {
            #region clearregistration
            FirstName = "";
            LastName = "";
            Email = "";
            LoginPassword = "";
            LoginUserName = "";
            Mobile = "";
            Phone = "";
            Password = "";
            ConfirmPassword = "";
            SecurityQuestionAnswer = "";
            KeyPart1 = "";
            KeyPart2 = "";
            KeyPart3 = "";
            KeyPart4 = "";
            KeyPart5 = "";
            MI = "";
            Title = null;
            Language = "English";
            SecurityQuestion = null;
            Country = null;
            Address1 = "";
            Address2 = "";
            City = "";
            State = "";
            Zip = "";
            #endregion
        }
        /// <summary>
        /// Handler for Globals.StartDesignClick: it closes the current startup or EULA dialog and
        /// then the activation dialog, whose resource entry is cleared so later Close, Continue and
        /// Cancel clicks close the active window instead of reopening the startup dialog.
        /// </summary>
        private void Globals_StartDesignClick(object sender, EventArgs e)
        {
            if (dialog != null)
            {
                dialog.Close();
                closeActivationProcessDialog();
            }
        }
        /// <summary>
        /// Opens the EULA screen as a dialog owned by the active window, showing the license
        /// document under the application folder, and stores the dialog under
        /// Resources["EULAScreenDialog"]; failures are only logged.
        /// </summary>
        public void EULAOnFirstStart()
        {
            try
            {
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                string url = Utilities.GetApplicationFolder() + @"\Resources\Documents\LicenseE.pdf";

                var eulaScreenWindow = new EULAScreen.View.EULAScreen(true, url);

                IDialogManager _dialogManager = new DialogManager(window, eulaScreenWindow.Dispatcher);
                dialog = _dialogManager.CreateCustomContentDialog(eulaScreenWindow, DialogMode.Cancel);
                Application.Current.Resources["EULAScreenDialog"] = dialog;
                // Subscribes Globals_StartDesignClick each time this method runs, so repeated
                // calls add further subscriptions and the handler then runs once per subscription.
                Globals.StartDesignClick += Globals_StartDesignClick;
                dialog.Show();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while opening the startup project window", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Opens the StartupProject window as a dialog over the active window and keeps it in
        /// dialog so Globals_StartDesignClick can close it; failures are only logged.
        /// </summary>
        public void NavigateToStartUp()
        {
            try
            {
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                var startupwindow = new StartupProject();  // Instance of the window you want to open.

                IDialogManager _dialogManager = new DialogManager(window, startupwindow.Dispatcher);
                dialog = _dialogManager.CreateCustomContentDialog(startupwindow, DialogMode.Cancel);
                // As in EULAOnFirstStart, every call adds another subscription to
                // Globals.StartDesignClick.
                Globals.StartDesignClick += Globals_StartDesignClick;
                dialog.Show();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while opening the startup project window", LogType.ERROR, ex);
            }
        }
        /// <summary>
        /// Closes the dialog stored under Resources["ActivationDialog"], if any, and sets that
        /// entry to null; after this, the resource checks in Close, Continue, Cancel and
        /// OnActivationCompleted take their close-the-window branch.
        /// </summary>
        private void closeActivationProcessDialog()
        {
            var dialogObj = System.Windows.Application.Current.Resources["ActivationDialog"];
            if (dialogObj != null)
            {
                dialogActivationProcess = (ICustomContentDialog)dialogObj;
                if (dialogActivationProcess != null)
                {
                    dialogActivationProcess.Close();
                    System.Windows.Application.Current.Resources["ActivationDialog"] = null;
                }
            }
        }
        /// <summary>
        /// Json.NET target for the location-check response: isSuccess gates account creation, and
        /// the two nullable ids are copied into the account request.
        /// </summary>
        public class UserDetailsValidationResult
        {
            public bool isSuccess;
            public int? FieldEngineerID;
            public int? TerritoryID;
        }
        #endregion
        #endregion
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name when at least one handler is subscribed; every
        /// property setter in this class calls it.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region INotifyDataErrorInfo Members
        /// <summary>
        /// Returns the stored list for a property, which may be empty, or null when that property
        /// has never completed a validation.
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
        /// Recomputed on every read from _PropertyErrors; no change notification is raised for
        /// HasErrors itself.
        /// </summary>
        public bool HasErrors
        {
            get { return PropertyErrorsPresent(); }
        }

        /// <summary>
        /// Reports true as soon as any key holds a non-null list, even an empty one: with {"Zip":
        /// an empty list} the result is true, and only an empty map or one holding nothing but null
        /// lists gives false.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            var hasPropertyErrors = false;
            foreach (var key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    hasPropertyErrors = true;
                    break;
                }
            }
            return hasPropertyErrors;
        }
        #endregion
    }
}
