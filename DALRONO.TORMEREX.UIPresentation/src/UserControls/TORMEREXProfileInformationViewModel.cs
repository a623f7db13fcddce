/*
 * Backs a profile-editing window. On construction it reads the encrypted local profile, cleans
 * placeholder values and copies them into bindable properties. Several setters start asynchronous
 * validation tasks, and their results reach the view through INotifyDataErrorInfo. Save and delete
 * each run on a BackgroundWorker. Save gets an access token, checks country, state and zip with
 * the service, then sends the update. On success it writes the edited values into the global
 * profile and into the business object of the selected design preset, and broadcasts messages.
 * Delete asks for confirmation on the UI thread, calls the service, removes the local profile file
 * and shuts the application down.
 */
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers;
using SerializeObjectToXML = DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXUserDetails.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Implements both binding interfaces by hand. PropertyChanged is raised from the property
    /// setters. ErrorsChanged is raised from validation continuations, which run on thread-pool
    /// threads, and the error lists they store go into _PropertyErrors.
    /// </summary>
    public class TORMEREXProfileInformationViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// The messages are cleared before the commands are built. InitializeCommands also loads
        /// the profile, so the bound properties are filled before the constructor returns and any
        /// view binds to them.
        /// </summary>
        public TORMEREXProfileInformationViewModel()
        {
            ErrorMessage = "";
            SuccessMessage = "";
            InitializeCommands();
        }

        /// <summary>
        /// Both events start with an empty delegate, so they can be invoked directly, as the
        /// validation continuations do for ErrorsChanged, without a null check even when no one is
        /// subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// All four commands are created in InitializeCommands. Each can-execute predicate returns
        /// true unconditionally, so the command itself never disables its button.
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }
        public ICommand DragCommand { get; set; }
        public ICommand SaveButtonCommand { get; set; }
        public ICommand DeleteButtonCommand { get; set; }

        /// <summary>
        /// Initializes the commands and loads the user profile
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            SaveButtonCommand = new CustomCommand(OnSaveButtonClick, CanSave);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            DeleteButtonCommand = new CustomCommand(OnDeleteButtonClick, CanDelete);

            // Loading runs after the commands are assigned. Any failure is caught inside
            // LoadUserInformation, so the window still gets working commands even when the profile
            // cannot be read.
            LoadUserInformation();
        }

        /// <summary>
        /// Maps the decrypted profile onto the properties. For most text fields an empty value or
        /// the "-" marker becomes "". Title and Country instead fall back to the literal words
        /// "Title" and "Country". Any failure, such as a missing file, a decryption error or a null
        /// profile, is logged and reported with a message box. Properties not reached keep their
        /// previous values, which are null on the first load.
        /// </summary>
        private void LoadUserInformation()
        {
            try
            {
                ErrorMessage = "";
                SuccessMessage = "";
                // Visibility.Visible is the enum's zero value, so the processing indicator starts
                // out visible until this line collapses it.
                ProcessingVisibility = System.Windows.Visibility.Collapsed;

                SerializeObjectToXML.Repository rep = new SerializeObjectToXML.Repository();
                // The profile lives at LocalApplicationData\Northwind Fasteners\PDA\RestCaller.xml.
                // DoDeleteProfile rebuilds the same path, so the two must be changed together.
                string FilePath = System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners"), "PDA");
                string userInfoFileName = System.IO.Path.Combine(FilePath, "RestCaller.xml");
                // If the decrypted result is null, the field accesses on the next lines throw
                // NullReferenceException, and the catch block below handles it like any other load
                // failure.
                ApplicationProfile profileInformation = rep.DecryptProfile<DALRONO.TORMEREX.Shared.ApplicationProfile>(userInfoFileName);
                // Writes the user's first and last name to the UI activity log each time the
                // profile is loaded.
                Log.WriteLog("Profileinfo " + profileInformation.FirstName + " GLS " + profileInformation.LastName, LogType.UIActivity);

                Id = profileInformation.Id;
                // Only an empty or null title falls back to "Title". Unlike the fields below, a
                // "-" title is kept as "-".
                Title = string.IsNullOrEmpty(profileInformation.Title) ? "Title" : profileInformation.Title;
                // Worked example: null → "", "-" → "", "Ana" → "Ana". On the first load _fname is
                // still null, so assigning "" skips validation in the FirstName setter and just
                // records a null error entry.
                FirstName = string.IsNullOrEmpty(profileInformation.FirstName) || profileInformation.FirstName == "-" ? "" : profileInformation.FirstName;
                MI = string.IsNullOrEmpty(profileInformation.Suffix) || profileInformation.Suffix == "-" ? "" : profileInformation.Suffix;
                LastName = string.IsNullOrEmpty(profileInformation.LastName) || profileInformation.LastName == "-" ? "" : profileInformation.LastName;
                AddressLine1 = string.IsNullOrEmpty(profileInformation.AddressLine1) || profileInformation.AddressLine1 == "-" ? "" : profileInformation.AddressLine1;
                AddressLine2 = string.IsNullOrEmpty(profileInformation.AddressLine2) || profileInformation.AddressLine2 == "-" ? "" : profileInformation.AddressLine2;
                City = string.IsNullOrEmpty(profileInformation.City) || profileInformation.City == "-" ? "" : profileInformation.City;
                // State and Zip are copied without the "-" mapping. Their setters may start
                // validation as soon as these values are assigned.
                State = profileInformation.State;
                Zip = profileInformation.Zip;
                // The "Country" placeholder is turned back into "" by DoSaveProfile before
                // anything is sent to the service.
                Country = string.IsNullOrEmpty(profileInformation.Country) ? "Country" : profileInformation.Country;
                Phone = string.IsNullOrEmpty(profileInformation.Phone) || profileInformation.Phone == "-" ? "" : profileInformation.Phone;
                Mobile = string.IsNullOrEmpty(profileInformation.Mobile) || profileInformation.Mobile == "-" ? "" : profileInformation.Mobile;
                PrimaryEmail = profileInformation.PrimaryEmail;
                Fax = string.IsNullOrEmpty(profileInformation.Fax) || profileInformation.Fax == "-" ? "" : profileInformation.Fax;
                OrganizationName = string.IsNullOrEmpty(profileInformation.OrganizationName) || profileInformation.OrganizationName == "-" ? "" : profileInformation.OrganizationName;
                OrganizationType = string.IsNullOrEmpty(profileInformation.OrganizationType) || profileInformation.OrganizationType == "-" ? "" : profileInformation.OrganizationType;
                HeadCount = string.IsNullOrEmpty(profileInformation.HeadCount) || profileInformation.HeadCount == "-" ? "" : profileInformation.HeadCount;
                Industry = string.IsNullOrEmpty(profileInformation.Industry) || profileInformation.Industry == "-" ? "" : profileInformation.Industry;
                // The question and answer are copied as stored. The Answer setter queues a
                // validation task on every assignment, including this one.
                SecretQuestion = profileInformation.SecretQuestion;
                Answer = profileInformation.SecretQuestionAnswer;
                PreferredLanguage = profileInformation.PreferredLanguage;
            }
            catch (Exception ex)
            {
                // The user sees the generic loading error. Details go only to the log.
                Log.WriteLog("Error while loading user info - LoadUserInformation()", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Closing is never blocked by the command.
        /// </summary>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// Closes whichever application window is currently active. If none is active, for example
        /// when focus is in another program, nothing happens. SingleOrDefault throws if more than
        /// one window matches, and that exception is logged by the catch below.
        /// </summary>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                var ActiveWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (ActiveWindow == null) return;
                ActiveWindow.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close profileInfo", LogType.Error, ex);
            }
        }

        private bool CanDrag(object obj)
        {
            return true;
        }

        /// <summary>
        /// Starts a window drag on the active window. WPF's DragMove throws
        /// InvalidOperationException when the left mouse button is not pressed, and the catch below
        /// only logs that case.
        /// </summary>
        private void OnDragClick(object obj)
        {
            try
            {
                var ActiveWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (ActiveWindow == null) return;
                ActiveWindow.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag profileInfo", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Saving is never disabled by the command. Field validity is not consulted here.
        /// </summary>
        private bool CanSave(object obj)
        {
            return true;
        }

        /// <summary>
        /// Shows the indicator and clears both messages before the worker starts, so results from
        /// an earlier save do not linger. DoSaveProfile runs on a pool thread.
        /// OnSaveProfileCompleted is raised through the synchronization context captured when the
        /// worker starts, which is the UI thread for a command invoked from the view.
        /// </summary>
        private void OnSaveButtonClick(object obj)
        {
            ProcessingVisibility = Visibility.Visible;
            ErrorMessage = "";
            SuccessMessage = "";

            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += DoSaveProfile;
                bw.RunWorkerCompleted += OnSaveProfileCompleted;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProcessingVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while save button click", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SavingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Runs on the worker thread in four steps: get a token, validate the location, send the
        /// update, then apply the result. The outcome is reported only through ErrorMessage or
        /// SuccessMessage, which are assigned from this thread. Many outcomes leave both messages
        /// empty, for example a validation reply with isSuccess false or an OK update reply without
        /// the success code.
        /// </summary>
        private void DoSaveProfile(object sender, DoWorkEventArgs e)
        {
            try
            {
                ApplicationProfile ProfileInformation = new ApplicationProfile();
                DALRONO.TORMEREX.Services.RequestHandler objHandler = new DALRONO.TORMEREX.Services.RequestHandler();
                // The token is requested with the email and password held in the global profile,
                // not with the PrimaryEmail being edited in this view.
                ProfileInformation = objHandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                objHandler.Access_Token = ProfileInformation.access_token;

                // Only Id, State, Country, Zip, PreferredLanguage, SecretQuestion and Answer come
                // from the bound properties. The other request fields are sent as fixed "" or "-"
                // values; "-" is the marker that LoadUserInformation maps back to an empty field.
                UpdateProfileRequestModel UpdateProfileRequestModel = new UpdateProfileRequestModel();
                UpdateProfileRequestModel.Id = Id;
                UpdateProfileRequestModel.Title = "";
                UpdateProfileRequestModel.FirstName = "-";
                UpdateProfileRequestModel.LastName = "-";
                UpdateProfileRequestModel.Suffix = "";
                UpdateProfileRequestModel.Mobile = "-";
                UpdateProfileRequestModel.Phone = "";
                UpdateProfileRequestModel.Fax = "";
                UpdateProfileRequestModel.AddressLine1 = "";
                UpdateProfileRequestModel.AddressLine2 = "";
                UpdateProfileRequestModel.City = "";
                UpdateProfileRequestModel.State = State;
                // Worked example: a Country still showing the "Country" placeholder is sent as "",
                // while "Canada" is sent unchanged.
                UpdateProfileRequestModel.Country = Country != "Country" ? Country : "";
                UpdateProfileRequestModel.Zip = Zip;
                UpdateProfileRequestModel.Industry = "";
                UpdateProfileRequestModel.OrganizationName = "";
                UpdateProfileRequestModel.OrganizationType = "";
                UpdateProfileRequestModel.HeadCount = "";
                UpdateProfileRequestModel.PreferredLanguage = PreferredLanguage;
                UpdateProfileRequestModel.SecretQuestion = SecretQuestion;
                UpdateProfileRequestModel.Answer = Answer;

                UserDetailsValidationRequestModel UserValidationRequestModel = new UserDetailsValidationRequestModel();
                UserValidationRequestModel.Country = UpdateProfileRequestModel.Country;
                UserValidationRequestModel.State = UpdateProfileRequestModel.State;
                // The zip is upper-cased only for validation, for example "ab1 2cd" becomes "AB1
                // 2CD"; the update request keeps the original casing. A null Zip throws here, and
                // the outer catch only logs it.
                UserValidationRequestModel.Zip = UpdateProfileRequestModel.Zip.ToUpper();

                // The validation service decides whether country, state and zip fit together. Its
                // reply also supplies data the update needs, so validation must come before the
                // update call.
                var validationResult = objHandler.UserDetailsValidation(UserValidationRequestModel);

                if (validationResult.StatusCode == HttpStatusCode.OK)
                {
                    ActivationProcessViewModel.UserDetailsValidationResult userValidation = new ActivationProcessViewModel.UserDetailsValidationResult();
                    // The OK body is JSON. FieldEngineerID and TerritoryID are taken from it and
                    // passed on in the update request even when isSuccess is false, though the
                    // update is then not sent.
                    userValidation = Newtonsoft.Json.JsonConvert.DeserializeObject<ActivationProcessViewModel.UserDetailsValidationResult>(validationResult.Content);
                    bool isvalidated = userValidation.isSuccess;
                    UpdateProfileRequestModel.FieldEngineerID = userValidation.FieldEngineerID;
                    UpdateProfileRequestModel.TerritoryID = userValidation.TerritoryID;

                    // When validation reports failure, no update is sent and no message is set, so
                    // the view shows neither error nor success.
                    if (isvalidated == true)
                    {
                        var response = objHandler.UpdateUserInfo(UpdateProfileRequestModel);
                        // A separate handler, without the access token assigned above, is used
                        // only for SetApplicationProfileInformation below.
                        DALRONO.TORMEREX.Services.RequestHandler objHandler1 = new DALRONO.TORMEREX.Services.RequestHandler();

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Success requires both HTTP 200 and the success code in the body. A
                            // 200 response without that code falls through with no message at all.
                            if (response.Content != null && response.Content.Contains("SC5000"))
                            {
                                // The edited values, including those sent to the service as "" or
                                // "-", are written into the profile taken from Globals. The result
                                // is then stored back into Globals and passed to
                                // SetApplicationProfileInformation.
                                ApplicationProfile UserInformation = Globals.Default.ProfileInformation;

                                UserInformation.Title = Title;
                                UserInformation.FirstName = FirstName;
                                UserInformation.LastName = LastName;
                                UserInformation.Suffix = MI;
                                UserInformation.Mobile = Mobile;
                                UserInformation.Phone = Phone;
                                UserInformation.Fax = Fax;
                                UserInformation.PrimaryEmail = PrimaryEmail;
                                UserInformation.AddressLine1 = AddressLine1;
                                UserInformation.AddressLine2 = AddressLine2;
                                UserInformation.City = City;
                                UserInformation.State = State;
                                UserInformation.Country = Country;
                                UserInformation.Zip = Zip;
                                UserInformation.Industry = Industry;
                                UserInformation.OrganizationName = OrganizationName;
                                UserInformation.OrganizationType = OrganizationType;
                                UserInformation.HeadCount = HeadCount;
                                UserInformation.PreferredLanguage = PreferredLanguage;
                                UserInformation.SecretQuestion = SecretQuestion;
                                UserInformation.SecretQuestionAnswer = Answer;

                                objHandler1.SetApplicationProfileInformation(UserInformation, null);
                                Globals.Default.ProfileInformation = UserInformation;
                                // Worked example: Mobile "555" and Phone "777" give "M: 555 P:
                                // 777". Mobile only gives "M: 555", Phone only gives " P: 777"
                                // with a leading space, and both empty give "". A null value is
                                // not equal to "", so a null Mobile with an empty Phone gives "M:
                                // ".
                                string phoneNumbers = string.Empty;
                                if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone != "")
                                {
                                    phoneNumbers = "M: " + Globals.Default.ProfileInformation.Mobile + " P: " + Globals.Default.ProfileInformation.Phone;
                                }
                                else if (Globals.Default.ProfileInformation.Mobile != "" && Globals.Default.ProfileInformation.Phone == "")
                                {
                                    phoneNumbers = "M: " + Globals.Default.ProfileInformation.Mobile;
                                }
                                else if (Globals.Default.ProfileInformation.Mobile == "" && Globals.Default.ProfileInformation.Phone != "")
                                {
                                    phoneNumbers = " P: " + Globals.Default.ProfileInformation.Phone;
                                }
                                // Copies phone, engineer name, address and company into the
                                // singleton business object of the active design preset.
                                // TopOfDeckMember and RectangularSlab both write to the
                                // RectangularSlab instance. Presets not listed here leave every
                                // business object untouched.
                                switch (Globals.Default.SelectedDesignPreset)
                                {
                                    case DesignPresets.StarterBars:
                                        StarterBar.Instance._starterBarBusinessObject.Phone = phoneNumbers;
                                        StarterBar.Instance._starterBarBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        // Address parts are joined with single spaces without
                                        // skipping empty parts. For example, AddressLine2 "" gives
                                        // "1 Main St  Springfield IL 62701" with a double space.
                                        StarterBar.Instance._starterBarBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        StarterBar.Instance._starterBarBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.LapSplice:
                                        LapSplice.Instance._lapspliceBusinessObject.Phone = phoneNumbers;
                                        LapSplice.Instance._lapspliceBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        LapSplice.Instance._lapspliceBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        LapSplice.Instance._lapspliceBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.ShearDowels:
                                        ShearDowels.Instance._shearDowelsBusinessObject.Phone = phoneNumbers;
                                        ShearDowels.Instance._shearDowelsBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        ShearDowels.Instance._shearDowelsBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        ShearDowels.Instance._shearDowelsBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.SpecialMomentFrame:
                                        SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Phone = phoneNumbers;
                                        SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.SpecialStructuralWall:
                                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Phone = phoneNumbers;
                                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.TopOfDeckMember:
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = phoneNumbers;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.SoffitOfDeckMember:
                                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Phone = phoneNumbers;
                                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.RectangularSlab:
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Phone = phoneNumbers;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        RectangularSlab.Instance._rectangularSlabBusinessObject.Company = UserInformation.OrganizationName;
                                        break;

                                    case DesignPresets.BaseMounted:
                                        BaseMounted.Instance._baseMountedBusinessObject.Phone = phoneNumbers;
                                        BaseMounted.Instance._baseMountedBusinessObject.ProjectEngineer = UserInformation.FirstName + " " + UserInformation.LastName;
                                        BaseMounted.Instance._baseMountedBusinessObject.Address = UserInformation.AddressLine1 + " " + UserInformation.AddressLine2 + " " + UserInformation.City + " " + UserInformation.State + " " + UserInformation.Zip;
                                        BaseMounted.Instance._baseMountedBusinessObject.Company = UserInformation.OrganizationName;
                                        break;
                                }
                                // Both messages use the same token and are told apart by payload
                                // type: first the updated profile, then the bool. SuccessMessage
                                // is set last, after the business objects and the recipients have
                                // been updated.
                                UserDetailsTriggered(UserInformation);
                                SaveProfileTriggered(true);
                                SuccessMessage = "Profile Updated Successfully!";

                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            // A 400 reply without this error code leaves both messages empty.
                            if (response.Content != null && response.Content.Contains("EC5004"))
                            {
                                ErrorMessage = "Unable to update user profile information.";
                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            ErrorMessage = "Unauthorized Access!";
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            // The service's PreconditionFailed status is shown as the localized
                            // internet-connection error.
                            ErrorMessage = LocalizedText.InternetConnectionError;
                        }
                        else
                        {
                            ErrorMessage = "Unable to update user profile information.";
                        }
                    }
                }
                else if (validationResult.StatusCode == HttpStatusCode.BadRequest)
                {
                    // The location codes are checked in order and the first match wins. A 400
                    // reply matching none of them sets no message. A null body throws, and the
                    // outer catch only logs it.
                    if (validationResult.Content.Contains("EC1003"))
                    {
                        ErrorMessage = LocalizedText.StateError;
                    }
                    else if (validationResult.Content.Contains("EC1004"))
                    {
                        ErrorMessage = LocalizedText.StateAndZipCodeError;
                    }
                    else if (validationResult.Content.Contains("EC1005"))
                    {
                        ErrorMessage = LocalizedText.ZipCodeError;
                    }
                }
                else
                {
                    // Any other validation status, such as 401 or 500, produces the generic update
                    // failure text.
                    ErrorMessage = "Unable to update user profile information.";
                }
            }
            catch (Exception ex)
            {
                // Because the exception is handled here, the worker still completes normally and
                // OnSaveProfileCompleted runs, but the user sees no message for this failure.
                Log.WriteLog("Error while updating user profile", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Broadcasts the bool under the "OnSaveProfileCompleted" token to whatever recipients are
        /// registered with the Messenger for that payload type.
        /// </summary>
        public void SaveProfileTriggered(bool canReportPreviewClose)
        {
            Messenger.Default.Send<bool>(canReportPreviewClose, "OnSaveProfileCompleted");
        }

        /// <summary>
        /// Shares its token with SaveProfileTriggered. Recipients registered for ApplicationProfile
        /// receive the updated profile.
        /// </summary>
        public void UserDetailsTriggered(ApplicationProfile UserInfo)
        {
            Messenger.Default.Send<ApplicationProfile>(UserInfo, "OnSaveProfileCompleted");
        }

        /// <summary>
        /// Runs after every save attempt, successful or not. It hides the indicator and gives the
        /// "DetailsPopup" element inside the main window's _topMenu a newly built
        /// TORMEREXUserDetailsViewModel as its DataContext.
        /// </summary>
        private void OnSaveProfileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProcessingVisibility = Visibility.Collapsed;
            TORMEREXUserDetailsViewModel obj = new TORMEREXUserDetailsViewModel();
            TORMEREXUserDetails.View.TORMEREXUserDetails popup = (TORMEREXUserDetails.View.TORMEREXUserDetails)((App.Current.MainWindow as MainWindow)._topMenu.FindName("DetailsPopup"));
            popup.DataContext = obj;
        }

        /// <summary>
        /// Deleting is never disabled by the command. Confirmation happens later, in
        /// DeleteConfirmationWindow.
        /// </summary>
        private bool CanDelete(object obj)
        {
            return true;
        }

        /// <summary>
        /// Mirrors the save flow. The outer worker only starts a second worker, which in turn runs
        /// the confirmation and the delete on the UI thread.
        /// </summary>
        private void OnDeleteButtonClick(object obj)
        {
            ProcessingVisibility = Visibility.Visible;
            ErrorMessage = "";
            SuccessMessage = "";

            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += DoDeleteProfile;
                bw.RunWorkerCompleted += OnDeleteProfileCompleted;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                ProcessingVisibility = Visibility.Collapsed;
                Log.WriteLog("Error while delete button click", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.SavingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// The outer worker finishes as soon as it has started the inner one, so this runs without
        /// waiting for the confirmation dialog or the delete call.
        /// </summary>
        private void OnDeleteProfileCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProcessingVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Starts the inner worker and returns at once. The inner worker has no completion handler,
        /// so nothing observes its end.
        /// </summary>
        private void DoDeleteProfile(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += DeleteConfirmationWindow;
                bw.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while deleting user account", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Dispatcher.Invoke blocks this worker thread while the whole body runs on the UI thread:
        /// the dialog, the token request, the delete call and the file removal. No and Cancel both
        /// return without calling the service. Any other result falls through the switch with no
        /// action.
        /// </summary>
        private void DeleteConfirmationWindow(object sender, DoWorkEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                WPFMessageBoxResult Result = WPFMessageBox.Show(LocalizedText.ZalmeTo, LocalizedText.DeleteConfirmation, WPFMessageBoxButtons.YesNoCancel);

                switch (Result)
                {
                    case WPFMessageBoxResult.No:
                        e.Cancel = true;
                        break;

                    case WPFMessageBoxResult.Cancel:
                        e.Cancel = true;
                        break;

                    case WPFMessageBoxResult.Yes:
                        ApplicationProfile ProfileInformation = new ApplicationProfile();
                        DALRONO.TORMEREX.Services.RequestHandler objHandler = new DALRONO.TORMEREX.Services.RequestHandler();
                        // As in DoSaveProfile, the token comes from the global profile's email and
                        // password.
                        ProfileInformation = objHandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                        objHandler.Access_Token = ProfileInformation.access_token;

                        UpdateProfileRequestModel UpdateProfileRequestModel = new UpdateProfileRequestModel();
                        // The request model only carries the Id passed to DeleteUser; none of its
                        // other fields are used.
                        UpdateProfileRequestModel.Id = Id;

                        var response = objHandler.DeleteUser(UpdateProfileRequestModel.Id);
                        DALRONO.TORMEREX.Services.RequestHandler objHandler1 = new DALRONO.TORMEREX.Services.RequestHandler();

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // On confirmed success the local profile file is removed, then the
                            // application shuts down. If the file is locked, an IOException sets
                            // the error text and returns before shutdown, so the application keeps
                            // running with the account already deleted on the service.
                            if (response.Content != null && response.Content.Contains("SC5000"))
                            {
                                string FilePath = System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners"), "PDA");
                                string userInfoFileName = Path.Combine(FilePath, "RestCaller.xml");

                                // A missing file is not an error. Shutdown still proceeds when
                                // there is nothing to delete.
                                if (File.Exists(userInfoFileName))
                                {
                                    try
                                    {
                                        File.Delete(userInfoFileName);
                                    }
                                    catch (System.IO.IOException)
                                    {
                                        ErrorMessage = "The file already being opened by another process.";
                                        return;
                                    }
                                }
                                // The flag is set before Shutdown is requested, so anything that
                                // runs during shutdown already sees it as true.
                                Globals.Default.closeAnyway = true;
                                System.Windows.Application.Current.Shutdown();
                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.BadRequest)
                        {
                            // As in the save path, a 400 reply without this error code leaves both
                            // messages empty.
                            if (response.Content != null && response.Content.Contains("EC5004"))
                            {
                                ErrorMessage = "Unable to delete user account.";
                            }
                        }
                        else if (response.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            ErrorMessage = "Unauthorized Access!";
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            ErrorMessage = LocalizedText.InternetConnectionError;
                        }
                        else
                        {
                            ErrorMessage = "Unable to delete user account.";
                        }
                        break;
                }
            }));
        }

        /// <summary>
        /// DefaultIndex is a plain property that raises no PropertyChanged, so a bound view only
        /// picks up a change when it reads the value again.
        /// </summary>
        private int _defaultIndex;
        public int DefaultIndex
        {
            get
            {
                return _defaultIndex;
            }

            set
            {
                _defaultIndex = value;
            }
        }

        /// <summary>
        /// Property names are passed as string literals, so each literal must match its property
        /// name exactly, or bindings will not refresh.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #region TORMEREXProfileInformationViewModel

        /// <summary>
        /// The setters in this region raise PropertyChanged even when the value is unchanged,
        /// whenever their notify call is reached. The inner check only avoids the redundant field
        /// write.
        /// </summary>
        private string _Id;
        public string Id
        {
            get { return _Id; }
            set
            {
                if (value != _Id)
                {
                    _Id = value;
                }
                RaisePropertyChanged("Id");
            }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (value != _title)
                {
                    _title = value;
                }
                RaisePropertyChanged("Title");
            }
        }

        /// <summary>
        /// SelectedTitle is kept separate from Title and is not read or written by the load or save
        /// paths shown here.
        /// </summary>
        private string _selectedtitle;
        public string SelectedTitle
        {
            get { return _selectedtitle; }
            set
            {
                if (value != _selectedtitle)
                {
                    _selectedtitle = value;
                }
                RaisePropertyChanged("SelectedTitle");
            }
        }

        /// <summary>
        /// Worked example: "Ana" is stored and its error entry becomes null. A later "" is stored
        /// and a validation task is queued with the first-name tooltip text. Assigning "" while
        /// _fname is still null is ignored and just records a null error. Only this setter and the
        /// ones with no validation raise PropertyChanged before the empty check.
        /// </summary>
        private string _fname;
        public string FirstName
        {
            get { return _fname; }
            set
            {
                if (value != _fname && value != "")
                {
                    _fname = value;
                }
                RaisePropertyChanged("FirstName");
                if (_fname != null && value == "")
                {
                    _fname = value;
                    // Validation runs as a task. Its continuation stores the result and raises
                    // ErrorsChanged on a pool thread.
                    LoginValidations.ValidateStringValue(value, LocalizedText.FirstNametooltip).ContinueWith(errors =>
                    {
                        // ErrorsChanged is raised after the error list is stored in this
                        // continuation. The same order is used in every validated setter.
                        _PropertyErrors["FirstName"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("FirstName"));
                    });
                }
                else
                {
                    // A null entry counts as no error for HasErrors. GetErrors returns null for
                    // it, the same as for a property never validated.
                    _PropertyErrors["FirstName"] = null;
                }
            }
        }

        private string _mI;

        public string MI
        {
            get { return _mI; }
            set
            {
                if (value != _mI)
                {
                    _mI = value;
                }
                RaisePropertyChanged("MI");
            }
        }

        private string _lastName;

        /// <summary>
        /// Unlike FirstName, this setter raises PropertyChanged only inside the empty-value branch.
        /// A non-empty assignment updates the field without notifying the view.
        /// </summary>
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (value != _lastName && value != "")
                {
                    _lastName = value;
                }
                // The empty branch runs only once a last name has been stored. Starting from null,
                // "" is ignored and the error entry is just set to null.
                if (_lastName != null && value == "")
                {
                    _lastName = value;
                    RaisePropertyChanged("LastName");
                    LoginValidations.ValidateStringValue(value, LocalizedText.LastNametooltip).ContinueWith(errors =>
                    {
                        _PropertyErrors["LastName"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("LastName"));
                    });
                }
                else
                {
                    _PropertyErrors["LastName"] = null;
                }
            }
        }

        private string _addressLine1;

        public string AddressLine1
        {
            get { return _addressLine1; }
            set
            {
                if (value != _addressLine1)
                {
                    _addressLine1 = value;
                }
                RaisePropertyChanged("AddressLine1");
            }
        }

        private string _addressLine2;
        public string AddressLine2
        {
            get { return _addressLine2; }
            set
            {
                if (value != _addressLine2)
                {
                    _addressLine2 = value;
                }
                RaisePropertyChanged("AddressLine2");
            }
        }

        private string _city;

        public string City
        {
            get { return _city; }
            set
            {
                if (value != _city)
                {
                    _city = value;
                }
                RaisePropertyChanged("City");
            }
        }

        private string _state;

        /// <summary>
        /// Follows the LastName pattern: a non-empty value is stored silently, and an empty one is
        /// stored, announced and checked with ValidateState.
        /// </summary>
        public string State
        {
            get { return _state; }
            set
            {
                if (value != _state && value != "")
                {
                    _state = value;
                }
                if (_state != null && value == "")
                {
                    _state = value;
                    RaisePropertyChanged("State");
                    LoginValidations.ValidateState(value).ContinueWith(errors =>
                    {
                        _PropertyErrors["State"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("State"));
                    });
                }
                else
                {
                    _PropertyErrors["State"] = null;
                }
            }
        }

        /// <summary>
        /// Country also holds the "Country" placeholder set by LoadUserInformation. DoSaveProfile
        /// treats that exact text as no country.
        /// </summary>
        private string _country;

        public string Country
        {
            get { return _country; }
            set
            {
                if (value != _country)
                {
                    _country = value;
                }
                RaisePropertyChanged("Country");
            }
        }

        /// <summary>
        /// SelectedCountry is independent of Country. The save path reads only Country.
        /// </summary>
        private string _selectedcountry;

        public string SelectedCountry
        {
            get { return _selectedcountry; }
            set
            {
                if (_selectedcountry != value)
                {
                    _selectedcountry = value;
                }
                RaisePropertyChanged("SelectedCountry");
            }
        }

        private string _zip;
        /// <summary>
        /// Worked example: with _zip null, "AB1" is stored, announced and validated. "" is stored
        /// and validated too, because the condition uses ||. Only a null value arriving while _zip
        /// is still null reaches the else branch. The second argument to ValidateZip is always true
        /// here.
        /// </summary>
        public string Zip
        {
            get { return _zip; }
            set
            {
                if (value != _zip && value != "")
                {
                    _zip = value;
                }
                // Once _zip is non-null, every assignment passes this condition and overwrites the
                // field with the incoming value, including null.
                if (_zip != null || (value == ""))
                {
                    _zip = value;
                    RaisePropertyChanged("Zip");
                    LoginValidations.ValidateZip(value, true).ContinueWith(errors =>
                    {
                        _PropertyErrors["Zip"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("Zip"));
                    });
                }
                else
                {
                    _PropertyErrors["Zip"] = null;
                }
            }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set
            {
                if (value != _phone)
                {
                    _phone = value;
                }
                RaisePropertyChanged("Phone");
            }
        }

        private string _mobile;
        /// <summary>
        /// Worked example: the first non-empty value is stored and then validated with
        /// ValidatePhoneNumber. Once _mobile is non-null, any later value, including "", overwrites
        /// it and is validated. A first assignment of "" leaves it null and records a null error.
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                if (value != _mobile && value != "")
                {
                    _mobile = value;
                }
                if (_mobile != null)
                {
                    _mobile = value;
                    RaisePropertyChanged("Mobile");
                    LoginValidations.ValidatePhoneNumber(value).ContinueWith(errors =>
                    {
                        _PropertyErrors["Mobile"] = errors.Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("Mobile"));
                    });
                }
                else
                {
                    _PropertyErrors["Mobile"] = null;
                }
            }
        }

        private string _fax;

        public string Fax
        {
            get { return _fax; }
            set
            {
                if (value != _fax)
                {
                    _fax = value;
                }
                RaisePropertyChanged("Fax");
            }
        }

        private string _primaryEmail;
        /// <summary>
        /// Every assignment queues validation, with the user-name message text rather than an
        /// email-specific one. The validation result is stored even when the value did not change.
        /// </summary>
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
                LoginValidations.ValidateStringValue(value, LocalizedText.ValidateUserName).ContinueWith(errors =>
                {
                    _PropertyErrors["PrimaryEmail"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("PrimaryEmail"));
                });
            }
        }

        private string _organizationName;

        public string OrganizationName
        {
            get { return _organizationName; }
            set
            {
                if (value != _organizationName)
                {
                    _organizationName = value;
                }
                RaisePropertyChanged("OrganizationName");
            }
        }

        private string _organizationType;

        public string OrganizationType
        {
            get { return _organizationType; }
            set
            {
                if (value != _organizationType)
                {
                    _organizationType = value;
                }
                RaisePropertyChanged("OrganizationType");
            }
        }

        private string _headCount;

        public string HeadCount
        {
            get { return _headCount; }
            set
            {
                if (value != _headCount)
                {
                    _headCount = value;
                }
                RaisePropertyChanged("HeadCount");
            }
        }

        private string _industry;

        public string Industry
        {
            get { return _industry; }
            set
            {
                if (value != _industry)
                {
                    _industry = value;
                }
                RaisePropertyChanged("Industry");
            }
        }

        private string _preferredLanguage;

        public string PreferredLanguage
        {
            get { return _preferredLanguage; }
            set
            {
                if (value != _preferredLanguage)
                {
                    _preferredLanguage = value;
                }
                RaisePropertyChanged("PreferredLanguage");
            }
        }

        private string _secretQuestion;

        public string SecretQuestion
        {
            get { return _secretQuestion; }
            set
            {
                if (value != _secretQuestion)
                {
                    _secretQuestion = value;
                }
                RaisePropertyChanged("SecretQuestion");
            }
        }

        private string _answer;

        /// <summary>
        /// Like PrimaryEmail, every assignment queues validation with the user-name message text,
        /// including the assignment made during the initial load.
        /// </summary>
        public string Answer
        {
            get { return _answer; }
            set
            {
                if (value != _answer)
                {
                    _answer = value;
                }
                RaisePropertyChanged("Answer");
                LoginValidations.ValidateStringValue(value, LocalizedText.ValidateUserName).ContinueWith(errors =>
                {
                    _PropertyErrors["Answer"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("Answer"));
                });
            }
        }

        private string _errorMessage;
        /// <summary>
        /// DoSaveProfile and DeleteConfirmationWindow set this. The save path sets it from the
        /// worker thread; the delete path sets it on the UI thread through the dispatcher.
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (value != _errorMessage)
                {
                    _errorMessage = value;
                }
                RaisePropertyChanged("ErrorMessage");
            }
        }

        private string _successMessage;
        /// <summary>
        /// Set only by a fully successful save, and cleared at the start of each save or delete.
        /// </summary>
        public string SuccessMessage
        {
            get { return _successMessage; }
            set
            {
                if (value != _successMessage)
                {
                    _successMessage = value;
                }
                RaisePropertyChanged("SuccessMessage");
            }
        }

        private string _username;
        /// <summary>
        /// Username is validated on each assignment, but the load, save and delete paths shown here
        /// never assign it.
        /// </summary>
        public string Username
        {
            get { return _username; }
            set
            {
                if (value != _username)
                {
                    _username = value;
                }
                RaisePropertyChanged("Username");
                LoginValidations.ValidateStringValue(value, LocalizedText.ValidateUserName).ContinueWith(errors =>
                {
                    _PropertyErrors["Username"] = errors.Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("Username"));
                });
            }
        }

        private Visibility _processingVisibility;
        /// <summary>
        /// Shown while a save or delete worker runs. The completion handlers collapse it.
        /// </summary>
        public Visibility ProcessingVisibility
        {
            get { return _processingVisibility; }
            set
            {
                if (value != _processingVisibility)
                {
                    _processingVisibility = value;
                }
                RaisePropertyChanged("ProcessingVisibility");
            }
        }

        #region HASERROR,GETERRORS,ERRORSCHANGED

        /// <summary>
        /// Validation continuations write to this dictionary from pool threads while the UI thread
        /// reads it, which is why it is a ConcurrentDictionary. Keys are property names. A null
        /// value means the property was cleared or never validated.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// Passing a null property name makes ContainsKey throw ArgumentNullException. Entries are
        /// only ever added or overwritten in this class, never removed, so a key found by
        /// ContainsKey is still present for the indexer that follows.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName)) return _PropertyErrors[propertyName];
            return null;
        }

        /// <summary>
        /// The result comes from PropertyErrorsPresent alone. It is true as soon as any key holds a
        /// non-null list, even an empty one. Example: a FirstName validation that stores an empty
        /// list still makes HasErrors true.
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
        /// True only when at least one stored list is non-null and has at least one message. It
        /// stops at the first such list.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool ErrorsPresent = false;
            foreach (List<string> ErrorList in _PropertyErrors.Values)
            {
                if (ErrorList != null && ErrorList.Count > 0)
                {
                    ErrorsPresent = true;
                    break;
                }
            }
            return ErrorsPresent;
        }

        /// <summary>
        /// True for the first key whose value is non-null, regardless of how many messages its list
        /// holds.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool PropertyErrorsPresent = false;
            foreach (string PropName in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[PropName] != null)
                {
                    PropertyErrorsPresent = true;
                    break;
                }
            }
            return PropertyErrorsPresent;
        }
        #endregion HASERROR,GETERRORS,ERRORSCHANGED

        #endregion TORMEREXProfileInformationViewModel
    }
}
