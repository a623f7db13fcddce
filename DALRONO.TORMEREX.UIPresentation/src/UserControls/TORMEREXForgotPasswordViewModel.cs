/*
 * Drives a three-step password reset dialog: the user enters an email, answers the security
 * question the server returns, then sets a new password with the code handed back at the answer
 * step. Each send command shows the loader and runs its request on a BackgroundWorker. The DoWork
 * handler calls RequestHandler, maps the HTTP status and any error code found in the response text
 * to a localized ErrorMessage, and flips the panel visibility and highlight flags to move between
 * steps. The server's email and the submitted answer are kept in UsernameCopy and
 * SecurityAnswerCopy, so callClear can blank the visible fields without losing them; AuthCode is
 * sent along with the new password. After a successful reset the saved profile password is
 * updated, and the completed handler sends an ActivationProcessMessage through the Messenger to
 * show the login panel. Validation of the name, answer and password fields runs as tasks that fill
 * a per-property error dictionary exposed through INotifyDataErrorInfo.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Messages;
using DALRONO.TORMEREX.UIPresentation.Utility;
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

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// The three step panels are kept mutually exclusive: every navigation sets exactly one panel
    /// visibility to Visible and only the matching highlight to true.
    /// </summary>
    public class TORMEREXForgotPasswordViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// Set only by CloseActivationProcessDialog, from the application resource named
        /// ActivationDialog.
        /// </summary>
        ICustomContentDialog dialogActivationProcess;
        /// <summary>
        /// Passed to every LoginValidations call. It starts false and only callClear ever sets it
        /// to true, so validations started before the first clear receive false.
        /// </summary>
        private bool _validationFlag = false;

        /// <summary>
        /// Reset to false when a save starts. DoSendSavePassword sets it to true only when the
        /// reset response contains SC1002. OnSendSavePasswordCompleted reads it after the worker
        /// finishes to decide whether to return to login.
        /// </summary>
        public bool CanCloseForgotPasswordWindow = false;

        #region "BindingVariables"

        string _errorMessage;

        /// <summary>
        /// Email returned by the server in the username step. The answer and reset requests send
        /// this value, and it outlives clearFields, which blanks UserName.
        /// </summary>
        string _usernameCopy;

        /// <summary>
        /// Answer as it was when submitted. The reset request sends this value, and clearFields
        /// does not touch it.
        /// </summary>
        string _securityAnswerCopy;

        string _username;

        string _securityquestion;

        string _securityanswer;

        /// <summary>
        /// Code from a successful answer check, sent back together with the new password.
        /// </summary>
        string _authcode;

        string _newPassword;

        string _confirmPassword;

        Visibility _emailpanelvisibility;

        Visibility _loadVisibility;

        Visibility _securityquestionpanelvisibility;

        Visibility _passwordpanelvisibility;

        bool _emailHighlight;

        bool _securityHighlight;

        bool _passwordHighlight;

        #endregion "BindingVariables"

        #region "NotifyProperties"

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// The empty delegate initializer keeps this event non-null. The validation continuations
        /// therefore raise it with no null check; removing the initializer would make those calls
        /// throw when nobody has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Keyed by property name: UserName, SecurityAnswer and ConfirmPassword. Both password
        /// setters write the ConfirmPassword key. Entries are written from task continuations and
        /// read by GetErrors and HasErrors.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors
            = new ConcurrentDictionary<string, List<string>>();

        #endregion "NotifyProperties"

        /// <summary>
        /// Starts on the email step with the loader hidden. Values go through the setters so bound
        /// views get notifications. UserName is not set here, so no validation runs at
        /// construction.
        /// </summary>
        public TORMEREXForgotPasswordViewModel()
        {
            InitializeCommands();

            LoadVisibility = Visibility.Collapsed;
            EmailPanelVisibility = Visibility.Visible;
            SecurityQuestionPanelVisibility = Visibility.Collapsed;
            PasswordPanelVisibility = Visibility.Collapsed;

            EmailHighlight = true;
            SecurityHighlight = false;
            PasswordHighlight = false;

            ErrorMessage = "";
        }

        public ICommand CloseButtonCommand { get; set; }

        public ICommand DragCommand { get; set; }

        public ICommand SendUserNameButtonCommand { get; set; }

        public ICommand SendSecurityAnswerButtonCommand { get; set; }

        public ICommand SendSecurityAnswerBackButtonCommand { get; set; }

        public ICommand SendSavePasswordButtonCommand { get; set; }

        public ICommand NavigateLoginButtonCommand { get; set; }

        public ICommand NavigateUserNamePanelCommand { get; set; }

        public ICommand NavigateSecurityPanelCommand { get; set; }

        /// <summary>
        /// Wires each command to its handler. Every CanExecute predicate returns true, so this
        /// class never disables any of these commands.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);

            DragCommand = new CustomCommand(OnDragClick, CanDrag);

            SendUserNameButtonCommand = new CustomCommand(OnSendUsernameButtonClick, CanUsernameSend);

            SendSecurityAnswerButtonCommand = new CustomCommand(OnSendSecurityAnswerButton, CanSendSecurityAnswer);

            SendSecurityAnswerBackButtonCommand = new CustomCommand(OnSendSecurityAnswerBackButton, CanSendSecurityAnswerBack);

            SendSavePasswordButtonCommand = new CustomCommand(OnSendSavePasswordButton, CanSendSavePassword);

            NavigateLoginButtonCommand = new CustomCommand(OnNavigateLoginButtonCommand, CanNavigate);

            NavigateUserNamePanelCommand = new CustomCommand(OnNavigateUserNamePanelCommand, CanNavigate);

            NavigateSecurityPanelCommand = new CustomCommand(OnNavigateSecurityPanelCommand, CanNavigate);
        }

        private bool CanClose(object obj)
        {
            return true;
        }

        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Closes whichever application window is currently active; if none is active
                // nothing happens. SingleOrDefault throws if more than one window matches, and
                // that lands in the catch.
                var wnd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (wnd != null)
                    wnd.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close forgotpwd", LogType.Error, ex);
            }
        }

        private bool CanDrag(object obj)
        {
            return true;
        }

        private void OnDragClick(object obj)
        {
            try
            {
                // DragMove throws InvalidOperationException unless the left mouse button is down,
                // so a command fired any other way ends in the catch and is logged.
                var wnd = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (wnd != null)
                    wnd.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag forgotpwd", LogType.Error, ex);
            }
        }

        private bool CanNavigate(object obj)
        {
            return true;
        }

        /// <summary>
        /// Returns to the question panel and clears the typed fields. SecurityQuestion, AuthCode
        /// and the copies are left as they are, so the question text stays on screen.
        /// </summary>
        private void OnNavigateSecurityPanelCommand(object obj)
        {
            try
            {
                EmailPanelVisibility = Visibility.Collapsed;
                SecurityQuestionPanelVisibility = Visibility.Visible;
                PasswordPanelVisibility = Visibility.Collapsed;

                EmailHighlight = false;
                SecurityHighlight = true;
                PasswordHighlight = false;

                callClear();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while navigateUserNamePanelCommand", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Returns to the email step. Clearing blanks UserName, so the address must be typed again.
        /// </summary>
        private void OnNavigateUserNamePanelCommand(object obj)
        {
            try
            {
                EmailPanelVisibility = Visibility.Visible;
                SecurityQuestionPanelVisibility = Visibility.Collapsed;
                PasswordPanelVisibility = Visibility.Collapsed;

                EmailHighlight = true;
                SecurityHighlight = false;
                PasswordHighlight = false;

                callClear();

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while navigateLoginButtonCommand", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Clears the fields, then asks the Messenger's ActivationProcessMessage subscribers to
        /// show the user login panel with its buttons visible.
        /// </summary>
        private void OnNavigateLoginButtonCommand(object obj)
        {
            try
            {
                ActivationProcessMessage ObjMessage = new ActivationProcessMessage();
                ObjMessage.panelVisibility = VisibilePanel.UserLoginPanelVisibility;
                ObjMessage.buttonVisibility = ButtonVisibility.Visible;
                callClear();
                NavigateToLogin(ObjMessage);

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while navigateloginbuttonCommand", LogType.Error, ex);
            }
        }

        private bool CanUsernameSend(object obj)
        {
            return true;
        }

        /// <summary>
        /// Shows the loader and clears the last error, then runs the request off the UI thread.
        /// BackgroundWorker raises the completed event even when DoWork throws, so
        /// OnSendUsernameCompleted always hides the loader.
        /// </summary>
        private void OnSendUsernameButtonClick(object obj)
        {
            try
            {
                LoadVisibility = Visibility.Visible;
                ErrorMessage = "";

                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.DoWork += DoSendUsername;
                bgWorker.RunWorkerCompleted += OnSendUsernameCompleted;
                bgWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoadVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while sending username in ForgotPwd", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Has no try block. An exception here, such as a failed deserialize or a missing Message
        /// key, is caught by BackgroundWorker and passed to OnSendUsernameCompleted in e.Error,
        /// which only hides the loader.
        /// </summary>
        private void DoSendUsername(object sender, DoWorkEventArgs e)
        {
            RequestHandler requestHandler = new RequestHandler();
            ForgotMessageRequestModel forgetpwd = new ForgotMessageRequestModel();
            forgetpwd.Email = UserName;

            var response = requestHandler.ForgotPassword(forgetpwd);
            // A 200 response with a body carries the question and the server's email. A 200 with
            // null content leaves the email step showing with no message.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (response.Content != null)
                {
                    var returnresult = Newtonsoft.Json.JsonConvert.DeserializeObject<ResetPasswordSQAResponseModel>(response.Content);
                    SecurityQuestion = returnresult.SecretQuestion;
                    // Replaces the typed value with the server's email. UsernameCopy then keeps
                    // that email for the next two requests.
                    UserName = returnresult.Email;

                    UsernameCopy = UserName;

                    EmailPanelVisibility = Visibility.Collapsed;
                    SecurityQuestionPanelVisibility = Visibility.Visible;
                    PasswordPanelVisibility = Visibility.Collapsed;

                    EmailHighlight = false;
                    SecurityHighlight = true;
                    PasswordHighlight = false;

                    LoadVisibility = Visibility.Collapsed;
                }
            }
            else
            {
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // The body is parsed only so its Message entry can be checked. The code itself
                    // is found by a substring search of the raw body, so EC1004 anywhere in the
                    // text wins over EC1007, and a body with neither code gives ProcessError.
                    // Indexing Message throws if the key is absent.
                    var errorDictionary = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Content);

                    if ((errorDictionary["Message"]) != null && (response.Content).Contains("EC1004"))
                    {
                        ErrorMessage = LocalizedText.UserNotExistError;
                    }
                    else if ((errorDictionary["Message"]) != null && (response.Content).Contains("EC1007"))
                    {
                        ErrorMessage = LocalizedText.UserNameProcessError;
                    }
                    else
                    {
                        ErrorMessage = LocalizedText.ProcessError;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    // PreconditionFailed maps to the internet connection message. Any other non-OK
                    // status reuses UserNameProcessError.
                    ErrorMessage = LocalizedText.InternetConnectionError;
                }
                else
                {
                    ErrorMessage = LocalizedText.UserNameProcessError;
                }
            }
        }

        private void OnSendUsernameCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadVisibility = Visibility.Collapsed;
        }

        private bool CanSendSecurityAnswer(object obj)
        {
            return true;
        }

        /// <summary>
        /// Uses the same loader and worker pattern as the username step. DoSendSecurityAnswer
        /// catches its own exceptions, so after a logged failure the completed handler is what
        /// hides the loader.
        /// </summary>
        private void OnSendSecurityAnswerButton(object obj)
        {
            LoadVisibility = Visibility.Visible;
            ErrorMessage = "";
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += DoSendSecurityAnswer;
            bgWorker.RunWorkerCompleted += OnSendSecurityAnswerCompleted;
            bgWorker.RunWorkerAsync();
        }

        private void DoSendSecurityAnswer(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This runs on the worker thread, so this assignment and the later property sets
                // raise PropertyChanged off the UI thread.
                ErrorMessage = "";

                RequestHandler requestHandler = new RequestHandler();
                CheckSQAnswerInformationModel checkSQA = new CheckSQAnswerInformationModel();

                checkSQA.Email = UserName;

                // The server email from the first step is the value the request carries.
                checkSQA.Email = UsernameCopy;
                checkSQA.SecretQuestion = SecurityQuestion;
                checkSQA.Answer = SecurityAnswer;

                // Keeps the submitted answer for the reset request, even if SecurityAnswer is
                // cleared later.
                SecurityAnswerCopy = SecurityAnswer;

                var response = requestHandler.CheckSQAnswer(checkSQA);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null)
                    {
                        var returnresult = Newtonsoft.Json.JsonConvert.DeserializeObject<SQAInformation>(response.Content);
                        // Only an empty code is rejected; a null Code passes this test and is
                        // stored in AuthCode. With an empty code the question panel stays and
                        // ErrorMessage stays empty.
                        if (returnresult.Code != "")
                        {
                            SecurityQuestion = returnresult.SecretQuestion;

                            AuthCode = returnresult.Code;

                            // From here UserName holds the server email again, and the password
                            // panel becomes the only visible one.
                            UserName = returnresult.Email;

                            EmailPanelVisibility = Visibility.Collapsed;
                            SecurityQuestionPanelVisibility = Visibility.Collapsed;
                            PasswordPanelVisibility = Visibility.Visible;

                            EmailHighlight = false;
                            SecurityHighlight = false;
                            PasswordHighlight = true;

                            LoadVisibility = Visibility.Collapsed;
                        }
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // The body is parsed before the null check below, and a Message key is needed
                    // before either code can count. EC1004 is checked before EC1008. If neither
                    // matches, ErrorMessage keeps the empty value set above and the question panel
                    // is shown again.
                    var errorDictionary = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(response.Content);
                    if (response.Content != null)
                    {
                        if ((errorDictionary["Message"]) != null && (response.Content).Contains("EC1004"))
                        {
                            ErrorMessage = LocalizedText.UserNotExistError;
                        }
                        else if ((errorDictionary["Message"]) != null && (response.Content).Contains("EC1008"))
                        {
                            ErrorMessage = LocalizedText.SecretAnswerError;
                        }

                        EmailPanelVisibility = Visibility.Collapsed;
                        SecurityQuestionPanelVisibility = Visibility.Visible;
                        PasswordPanelVisibility = Visibility.Collapsed;

                        EmailHighlight = false;
                        SecurityHighlight = true;
                        PasswordHighlight = false;


                        LoadVisibility = Visibility.Collapsed;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    ErrorMessage = LocalizedText.InternetConnectionError;
                    LoadVisibility = Visibility.Collapsed;
                }
                else
                {
                    ErrorMessage = LocalizedText.ProcessError;
                    LoadVisibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while check SQ answer in ForgotPwd", LogType.Error, ex);
            }
        }

        private void OnSendSecurityAnswerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadVisibility = Visibility.Collapsed;
        }

        private bool CanSendSecurityAnswerBack(object obj)
        {
            return true;
        }

        /// <summary>
        /// Clears the typed fields and shows the question panel again. The copies, SecurityQuestion
        /// and AuthCode are kept, so a resubmitted answer still goes out with the first step's
        /// email.
        /// </summary>
        private void OnSendSecurityAnswerBackButton(object obj)
        {
            ErrorMessage = "";
            callClear();
            EmailPanelVisibility = Visibility.Collapsed;
            SecurityQuestionPanelVisibility = Visibility.Visible;
            PasswordPanelVisibility = Visibility.Collapsed;

            EmailHighlight = false;
            SecurityHighlight = true;
            PasswordHighlight = false;

        }

        private bool CanSendSavePassword(object obj)
        {
            return true;
        }

        /// <summary>
        /// Clears the close flag before starting, so a result from an earlier run cannot trigger
        /// navigation. A failure while starting the worker also shows a message box.
        /// </summary>
        private void OnSendSavePasswordButton(object obj)
        {
            try
            {
                LoadVisibility = Visibility.Visible;
                ErrorMessage = "";
                CanCloseForgotPasswordWindow = false;

                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.DoWork += DoSendSavePassword;
                bgWorker.RunWorkerCompleted += OnSendSavePasswordCompleted;
                bgWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoadVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while sending pwdButton in ForgotPwd", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SendPwdError, CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }
        }

        private void DoSendSavePassword(object sender, DoWorkEventArgs e)
        {
            try
            {
                ErrorMessage = "";

                RequestHandler requestHandler = new RequestHandler();
                ResetPasswordSQARequestModel resetpwdSQA = new ResetPasswordSQARequestModel();

                // The copies overwrite the live fields. The email and answer saved at earlier
                // steps are what the server receives, even after clearFields has blanked UserName
                // and SecurityAnswer.
                resetpwdSQA.Email = UserName;
                resetpwdSQA.Email = UsernameCopy;
                resetpwdSQA.Answer = SecurityAnswer;
                resetpwdSQA.Answer = SecurityAnswerCopy;
                resetpwdSQA.Code = AuthCode;
                // Both password fields are sent as typed; nothing in this method compares them.
                resetpwdSQA.Password = NewPassword;
                resetpwdSQA.ConfirmPassword = ConfirmPassword;

                var response = requestHandler.ResetPasswordSQA(resetpwdSQA);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null)
                    {
                        // Success needs both status 200 and the SC1002 code in the body. A 200
                        // without that code leaves the window open with an empty message.
                        if (response.Content.Contains("SC1002"))
                        {
                            Repository serializeObjectToXMLRepository = new Repository();
                            RequestHandler requestHandlerobj = new RequestHandler();
                            // Takes the global profile, sets its password to NewPassword and
                            // passes it to SetApplicationProfileInformation.
                            ApplicationProfile profile = Globals.Default.ProfileInformation;
                            profile.Password = NewPassword;
                            requestHandlerobj.SetApplicationProfileInformation(profile);

                            LoadVisibility = Visibility.Collapsed;
                            ErrorMessage = LocalizedText.PasswordSuccess;
                            // OnSendSavePasswordCompleted reads this after DoWork returns.
                            CanCloseForgotPasswordWindow = true;
                        }

                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // Codes are matched by substring in the order EC1004, EC1005, EC1008; an
                    // unmatched code leaves ErrorMessage empty. A null body skips this whole
                    // block, leaving the loader to the completed handler.
                    if (response.Content != null)
                    {
                        if ((response.Content).Contains("EC1004"))
                        {
                            ErrorMessage = LocalizedText.UserNotExistError;
                        }
                        else if ((response.Content).Contains("EC1005"))
                        {
                            ErrorMessage = LocalizedText.ResetPwdError;
                        }
                        else if ((response.Content).Contains("EC1008"))
                        {
                            ErrorMessage = LocalizedText.SecretAnswerError;
                        }

                        CanCloseForgotPasswordWindow = false;
                        LoadVisibility = Visibility.Collapsed;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                {
                    ErrorMessage = LocalizedText.InternetConnectionError;
                    CanCloseForgotPasswordWindow = false;
                    LoadVisibility = Visibility.Collapsed;
                }
                else
                {
                    ErrorMessage = LocalizedText.ProcessError;
                    CanCloseForgotPasswordWindow = false;
                    LoadVisibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while sending pwd in ForgotPwd", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Runs after DoSendSavePassword has finished, so CanCloseForgotPasswordWindow reflects
        /// this run. On success it sends the same login message as OnNavigateLoginButtonCommand but
        /// does not clear the fields, so the success message stays set.
        /// </summary>
        private void OnSendSavePasswordCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                LoadVisibility = Visibility.Collapsed;

                if (CanCloseForgotPasswordWindow)
                {
                    ActivationProcessMessage ObjMessage = new ActivationProcessMessage();
                    ObjMessage.panelVisibility = VisibilePanel.UserLoginPanelVisibility;
                    ObjMessage.buttonVisibility = ButtonVisibility.Visible;
                    NavigateToLogin(ObjMessage);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while sending pwd completed in ForgotPwd", LogType.Error, ex);
            }
        }

        #region "Methods"

        /// <summary>
        /// Broadcasts through the shared Messenger; this class holds no reference to the receiver.
        /// </summary>
        public void NavigateToLogin(ActivationProcessMessage ObjMessage)
        {
            Messenger.Default.Send(ObjMessage);
        }


        /// <summary>
        /// Closes the dialog stored in application resources under ActivationDialog, then sets that
        /// entry to null, so a second call finds nothing and does nothing. The cast throws if the
        /// resource holds some other type.
        /// </summary>
        void CloseActivationProcessDialog()
        {
            object result = Application.Current.Resources["ActivationDialog"];
            if (result != null)
            {
                dialogActivationProcess = (ICustomContentDialog)result;
                if (dialogActivationProcess != null)
                {
                    dialogActivationProcess.Close();
                    Application.Current.Resources["ActivationDialog"] = null;
                }
            }
        }

        /// <summary>
        /// Turns the validation flag off while clearFields blanks the fields, so the empty values
        /// are validated with false, then turns it on for later edits. Each setter reads the flag
        /// when it starts its validation, so tasks that finish later still use the value they were
        /// given.
        /// </summary>
        public void callClear()
        {
            _validationFlag = false;
            clearFields();
            _validationFlag = true;
        }

        /// <summary>
        /// Each assignment raises a change notification. The UserName, SecurityAnswer, NewPassword
        /// and ConfirmPassword assignments also start validation. SecurityQuestion, AuthCode and
        /// the copies are not touched.
        /// </summary>
        public void clearFields()
        {
            UserName = "";
            SecurityAnswer = "";
            NewPassword = "";
            ConfirmPassword = "";
            ErrorMessage = "";
        }
        #endregion

        #region "Bindingproperties"

        /// <summary>
        /// Like every setter in this region, it stores the value only when it differs but raises
        /// PropertyChanged every time.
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

                RaisePropertyChanged("ErrorMessage");
            }
        }

        public string UsernameCopy
        {
            get
            {
                return _usernameCopy;
            }
            set
            {
                if (value != _usernameCopy)
                {
                    _usernameCopy = value;
                }

                RaisePropertyChanged("UsernameCopy");
            }
        }

        public string SecurityAnswerCopy
        {
            get
            {
                return _securityAnswerCopy;
            }
            set
            {
                if (value != _securityAnswerCopy)
                {
                    _securityAnswerCopy = value;
                }

                RaisePropertyChanged("SecurityAnswerCopy");
            }
        }

        public string UserName
        {
            get
            {
                return _username;
            }

            set
            {
                if (value != _username)
                {
                    _username = value;
                }
                // Validation runs as a task. Its continuation first stores the new list and then
                // raises ErrorsChanged, and it runs on a thread-pool thread.
                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    _PropertyErrors["UserName"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("UserName"));
                });
                RaisePropertyChanged("UserName");
            }
        }

        public string SecurityQuestion
        {
            get
            {
                return _securityquestion;
            }
            set
            {
                if (value != _securityquestion)
                {
                    _securityquestion = value;
                }

                RaisePropertyChanged("SecurityQuestion");
            }
        }

        public string SecurityAnswer
        {
            get
            {
                return _securityanswer;
            }
            set
            {
                if (value != _securityanswer)
                {
                    _securityanswer = value;
                }
                // Same pattern as UserName, with the result stored under the SecurityAnswer key.
                LoginValidations.ValidateStringValue(value, _validationFlag).ContinueWith(errors =>
                {
                    _PropertyErrors["SecurityAnswer"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("SecurityAnswer"));
                });
                RaisePropertyChanged("SecurityAnswer");
            }
        }

        public string AuthCode
        {
            get
            {
                return _authcode;
            }
            set
            {
                if (value != _authcode)
                {
                    _authcode = value;
                }

                RaisePropertyChanged("AuthCode");
            }
        }
        public string NewPassword
        {
            get
            {
                return _newPassword;
            }
            set
            {
                if (value != _newPassword)
                {
                    _newPassword = value;
                }

                // Validates against the current ConfirmPassword and stores the result under
                // ConfirmPassword. Password errors therefore show on the confirm field whichever
                // box was edited, and whichever task finishes last sets the entry.
                LoginValidations.ValidatePassword(value, ConfirmPassword, _validationFlag).ContinueWith(errors =>
                {
                    _PropertyErrors["ConfirmPassword"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("ConfirmPassword"));
                });
                RaisePropertyChanged("NewPassword");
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

                LoginValidations.ValidatePassword(value, NewPassword, _validationFlag).ContinueWith(errors =>
                {
                    _PropertyErrors["ConfirmPassword"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("ConfirmPassword"));
                });
                RaisePropertyChanged("ConfirmPassword");
            }
        }

        public Visibility EmailPanelVisibility
        {
            get
            {
                return _emailpanelvisibility;
            }
            set
            {
                if (value != _emailpanelvisibility)
                {
                    _emailpanelvisibility = value;
                }

                RaisePropertyChanged("EmailPanelVisibility");
            }
        }

        /// <summary>
        /// Each send handler shows the loader and its completed handler hides it; some worker paths
        /// also hide it earlier.
        /// </summary>
        public Visibility LoadVisibility
        {
            get
            {
                return _loadVisibility;
            }
            set
            {
                if (value != _loadVisibility)
                {
                    _loadVisibility = value;
                }

                RaisePropertyChanged("LoadVisibility");
            }
        }

        public Visibility SecurityQuestionPanelVisibility
        {
            get
            {
                return _securityquestionpanelvisibility;
            }
            set
            {
                if (value != _securityquestionpanelvisibility)
                {
                    _securityquestionpanelvisibility = value;
                }

                RaisePropertyChanged("SecurityQuestionPanelVisibility");
            }
        }

        public Visibility PasswordPanelVisibility
        {
            get
            {
                return _passwordpanelvisibility;
            }
            set
            {
                if (value != _passwordpanelvisibility)
                {
                    _passwordpanelvisibility = value;
                }

                RaisePropertyChanged("PasswordPanelVisibility");
            }
        }


        public bool EmailHighlight
        {
            get
            {
                return _emailHighlight;
            }
            set
            {
                if (value != _emailHighlight)
                {
                    _emailHighlight = value;
                }

                RaisePropertyChanged("EmailHighlight");
            }
        }

        public bool SecurityHighlight
        {
            get
            {
                return _securityHighlight;
            }
            set
            {
                if (value != _securityHighlight)
                {
                    _securityHighlight = value;
                }

                RaisePropertyChanged("SecurityHighlight");
            }
        }
        public bool PasswordHighlight
        {
            get
            {
                return _passwordHighlight;
            }
            set
            {
                if (value != _passwordHighlight)
                {
                    _passwordHighlight = value;
                }

                RaisePropertyChanged("PasswordHighlight");
            }
        }



        #endregion

        #region "INotifyImplementation"

        /// <summary>
        /// The initializer already keeps PropertyChanged non-null; the ?. adds a second guard.
        /// </summary>
        void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the list last stored by a validation continuation. For a property that never had
        /// one it returns null; this includes NewPassword, whose results are stored under
        /// ConfirmPassword.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return _PropertyErrors[propertyName];
            return null;
        }

        /// <summary>
        /// The value returned is the one from PropertyErrorsPresent.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                ErrorsPresent();
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// True only when some stored list is both non-null and non-empty.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool presentFlag = false;
            foreach (List<string> errorList in _PropertyErrors.Values)
            {
                if (errorList != null && errorList.Count > 0)
                {
                    presentFlag = true;
                    break;
                }
            }

            return presentFlag;
        }

        /// <summary>
        /// True when any key holds a non-null list; an empty list counts as errors here.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool presentFlag = false;
            foreach (string key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    presentFlag = true;
                    break;
                }
            }

            return presentFlag;
        }
        #endregion
    }
}
