/*
 * Holds the display texts for licensing, account, validation and design-input screens, with a
 * built-in English fallback for each one. A translation can override any text by setting its
 * property. Almost every property pairs a private field with a getter that returns the stored text
 * only when it has a visible character, and a setter that stores the value and raises
 * PropertyChanged under the property's own name, so bound screens re-read it. SpacingTension is
 * the one computed label: on each read it checks the global design method and returns one of two
 * other properties. ZalmeTo and IsPipeConnectionDoubler are plain auto-properties with no fallback
 * and no notification.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows;


namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts: INotifyPropertyChanged
    {
        /// <summary>
        /// BraterioDesignAssist
        /// </summary>
        public string BraterioDesignAssist
        {
            // Every text property here follows one rule: a null, empty or whitespace-only stored
            // value is treated as unset, and the built-in English text is returned. A translation
            // therefore cannot blank a label out, because setting "" or " " brings the default
            // back.
            get
            {
                // When unset, this returns the same fallback text as PowersDesignAssist, so both
                // read alike until a translation sets one of them.
                if (!string.IsNullOrWhiteSpace(_braterioDesignAssist)) return _braterioDesignAssist;
                else return "POWERS DESIGN ASSIST";
            }
            // The inequality test only skips a redundant store; PropertyChanged is raised on every
            // set, even when the value is unchanged. Bound screens therefore re-read the text each
            // time a translation is loaded.
            set
            {
                if (value != _braterioDesignAssist) _braterioDesignAssist = value;
                // The name passed to RaisePropertyChanged must match the property name exactly, or
                // bindings to this property never refresh.
                RaisePropertyChanged("BraterioDesignAssist");
            }
        }

        /// <summary>
        /// As an auto-property this has no whitespace fallback and raises no PropertyChanged.
        /// Setting it to "" therefore returns "", and bound screens keep the old text until they
        /// read the property again. The initializer supplies "ZALMETO" until the first set.
        /// </summary>
        public string ZalmeTo { get; set; } = "ZALMETO";

        /// <summary>
        /// Starts as false. Like ZalmeTo it raises nothing when it changes, so a binding reads the
        /// value once and does not follow later sets. It is the only member here that is not a
        /// text.
        /// </summary>
        public bool IsPipeConnectionDoubler { get; set; }

        /// <summary>
        /// Setting this raises only "PowersDesignAssist". A screen bound to BraterioDesignAssist is
        /// not refreshed by it, even though the two share the same fallback text.
        /// </summary>
        public string PowersDesignAssist
        {
            get
            {
                // Trace: with the field null, the test fails and "POWERS DESIGN ASSIST" is
                // returned. After a set of "\t" it still fails, so the fallback comes back. After
                // a set of "Assist", that text is returned unchanged.
                if (!string.IsNullOrWhiteSpace(_powersDesignAssist)) return _powersDesignAssist;
                else return "POWERS DESIGN ASSIST";
            }
            set
            {
                // Assigning null also clears the field, and the getter then treats it as unset.
                // Assigning null, "" or spaces are all ways to restore the built-in text.
                if (value != _powersDesignAssist) _powersDesignAssist = value;
                RaisePropertyChanged("PowersDesignAssist");
            }
        }

        /// <summary>
        /// This has its own field and its own fallback. Setting it does not change
        /// PrivacyPolicyLine2, whose default uses different letter case.
        /// </summary>
        public string PrivacyPolicy
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_privacyPolicy)) return _privacyPolicy;
                else return "PRIVACY POLICY";
            }
            set
            {
                if (value != _privacyPolicy) _privacyPolicy = value;
                RaisePropertyChanged("PrivacyPolicy");
            }
        }
        /// <summary>
        /// The property is spelled Licence, and the raised name must keep that spelling. Passing
        /// "EndUserLicense" would leave screens bound to this property showing stale text.
        /// </summary>
        public string EndUserLicence
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_endUserLicence)) return _endUserLicence;
                else return "END USER LICENCE";
            }
            set
            {
                if (value != _endUserLicence) _endUserLicence = value;
                RaisePropertyChanged("EndUserLicence");
            }
        }
        /// <summary>
        /// A plain label with an upper-case fallback. Its getter and setter follow the shared
        /// pattern with no special cases.
        /// </summary>
        public string Reports
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_reports)) return _reports;
                else return "REPORTS";
            }
            set
            {
                if (value != _reports) _reports = value;
                RaisePropertyChanged("Reports");
            }
        }
           
        /// <summary>
        /// The property name says Components while its field says Component. The string passed to
        /// RaisePropertyChanged follows the property name, because that is the name bindings match.
        /// </summary>
        public string AnchorToProfile3DComponentsErrorMessage
        {
            get
            {
                // The fallback writes "anchor(s)" so that one text covers any count without
                // needing a format argument. It has no placeholders and can be shown as returned.
                if (!string.IsNullOrWhiteSpace(_anchorToProfile3DComponentErrorMessage)) return _anchorToProfile3DComponentErrorMessage;
                else return "Profile overlaps an anchor(s).";
            }
            set
            {
                if (value != _anchorToProfile3DComponentErrorMessage) _anchorToProfile3DComponentErrorMessage = value;
                RaisePropertyChanged("AnchorToProfile3DComponentsErrorMessage");
            }
        }
        public string AnchorToEquipment3DComponentsErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorToEquipment3DComponentErrorMessage)) return _anchorToEquipment3DComponentErrorMessage;
                else return "Equipment overlaps anchor(s).";
            }
            set
            {
                if (value != _anchorToEquipment3DComponentErrorMessage) _anchorToEquipment3DComponentErrorMessage = value;
                RaisePropertyChanged("AnchorToEquipment3DComponentsErrorMessage");
            }
        }
        /// <summary>
        /// Same pattern as the other overlap messages, again with Components in the property name
        /// and Component in the field name.
        /// </summary>
        public string ProfileToPlate3DComponentsErrorMessage
        {
            get
            {
                // This fallback is a complete sentence with no placeholders, so it needs no
                // arguments when shown.
                if (!string.IsNullOrWhiteSpace(_profileToPlate3DComponentErrorMessage)) return _profileToPlate3DComponentErrorMessage;
                else return "Profile extends outside of base plate.";
            }
            set
            {
                if (value != _profileToPlate3DComponentErrorMessage) _profileToPlate3DComponentErrorMessage = value;
                RaisePropertyChanged("ProfileToPlate3DComponentsErrorMessage");
            }
        }

        /// <summary>
        /// Unlike the two properties before it, both the property and its field use Components
        /// here.
        /// </summary>
        public string PlateToMaterial3DComponentsErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_plateToMaterial3DComponentsErrorMessage)) return _plateToMaterial3DComponentsErrorMessage;
                else return "Plate extends outside of the base material.";
            }
            set
            {
                if (value != _plateToMaterial3DComponentsErrorMessage) _plateToMaterial3DComponentsErrorMessage = value;
                RaisePropertyChanged("PlateToMaterial3DComponentsErrorMessage");
            }
        }       

        /// <summary>
        /// The default is a composite format string that needs two arguments, the lower and upper
        /// limits. For example, limits 1.0 and 3.0 give "Ωo Value Should be between 1 and 3". A
        /// translation must keep {0} and {1} and use no higher index, or string.Format throws a
        /// FormatException.
        /// </summary>
        public string ValidateLoadWizardOmegaErrorMessage
        {
            get
            {
                // Whitespace-only translations fall back here, so the format string always has its
                // two placeholders when nothing else is set.
                if (!string.IsNullOrWhiteSpace(_validateLoadWizardOmegaErrorMessage)) return _validateLoadWizardOmegaErrorMessage;
                else return "Ωo Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateLoadWizardOmegaErrorMessage) _validateLoadWizardOmegaErrorMessage = value;
                RaisePropertyChanged("ValidateLoadWizardOmegaErrorMessage");
            }
        }
        /// <summary>
        /// The same two-argument format rule as the Ωo message applies: {0} is the lower limit and
        /// {1} the upper.
        /// </summary>
        public string ValidateLoadWizardRdroErrorMessage
        {
            get
            {
                // Trace: formatting this fallback with limits 2 and 10 gives "RdRo Value Should be
                // between 2 and 10". A whitespace-only translation falls back to this text, so
                // both placeholders are always present.
                if (!string.IsNullOrWhiteSpace(_validateLoadWizardRdroErrorMessage)) return _validateLoadWizardRdroErrorMessage;
                else return "RdRo Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateLoadWizardRdroErrorMessage) _validateLoadWizardRdroErrorMessage = value;
                RaisePropertyChanged("ValidateLoadWizardRdroErrorMessage");
            }
        }

        /// <summary>
        /// This is a two-argument format string like the other load-wizard range messages; a
        /// translation must keep {0} and {1}.
        /// </summary>
        public string ValidateLoadWizardCLf1ErrorMessage
        {
            get
            {
                // Literal braces in a translation have to be written doubled, as "{{" and "}}". A
                // single brace that is not part of {0} or {1} makes string.Format throw a
                // FormatException.
                if (!string.IsNullOrWhiteSpace(_validateLoadWizardCLf1ErrorMessage)) return _validateLoadWizardCLf1ErrorMessage;
                else return "CLf1 Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateLoadWizardCLf1ErrorMessage) _validateLoadWizardCLf1ErrorMessage = value;
                RaisePropertyChanged("ValidateLoadWizardCLf1ErrorMessage");
            }
        }
        /// <summary>
        /// This is a two-argument format string like the other load-wizard range messages; a
        /// translation must keep {0} and {1}.
        /// </summary>
        public string ValidateLoadWizardCLf2ErrorMessage
        {
            get
            {
                // Apart from the name in its text, this fallback is the same as CLf1's. The two
                // messages are told apart only by that leading name, so a translation should keep
                // them distinct.
                if (!string.IsNullOrWhiteSpace(_validateLoadWizardCLf2ErrorMessage)) return _validateLoadWizardCLf2ErrorMessage;
                else return "CLf2 Value Should be between {0} and {1}";
            }
            set
            {
                if (value != _validateLoadWizardCLf2ErrorMessage) _validateLoadWizardCLf2ErrorMessage = value;
                RaisePropertyChanged("ValidateLoadWizardCLf2ErrorMessage");
            }
        } 

        /// <summary>
        /// This is the first of a run of properties whose setters store without comparing first.
        /// The getter still applies the same whitespace fallback.
        /// </summary>
        public string BaseMaterialStateErrorMessage
        {
            get
            {
                // This long fallback has no placeholders, so it is shown exactly as returned. A
                // translation replaces the whole sentence at once.
                if (!string.IsNullOrWhiteSpace(_baseMaterialStateErrorMessage)) return _baseMaterialStateErrorMessage;
                else return "When designing for a seismic design category other than non-seismic, cracked concrete must be selected as the base material state.";
            }
            // This setter and the ones below have no equality test, so they always store the value
            // and always raise PropertyChanged. The observable result is the same as in the
            // guarded setters.
            set
            {
                _baseMaterialStateErrorMessage = value;
                RaisePropertyChanged("BaseMaterialStateErrorMessage");
            }
        }

        public string CompareCountError
        {
            get
            {
                // The number 3 is part of the text only; changing the selection limit elsewhere
                // does not update this message.
                if (!string.IsNullOrWhiteSpace(_compareCountError)) return _compareCountError;
                else return "Maximum 3 anchors could be selected for comparison";
            }
            set
            {
                _compareCountError = value;
                RaisePropertyChanged("CompareCountError");
            }
        }

        /// <summary>
        /// The fallback writes BRATERIO in capitals inside a mixed-case sentence. The getter never
        /// changes case, so a translation is shown with whatever case it was stored in.
        /// </summary>
        public string BraterioAnchorMandatoryError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_braterioAnchorMandatoryError)) return _braterioAnchorMandatoryError;
                else return "At least one BRATERIO anchor should be selected for comparison";
            }
            set
            {
                _braterioAnchorMandatoryError = value;
                RaisePropertyChanged("BraterioAnchorMandatoryError");
            }
        }

        /// <summary>
        /// This message has no placeholder for error details. Any detail about the failure has to
        /// be shown separately from this text.
        /// </summary>
        public string CompareAnchorReportError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_compareAnchorReportError)) return _compareAnchorReportError;
                else return "Error occoured while generating compare anchor report";
            }
            set
            {
                _compareAnchorReportError = value;
                RaisePropertyChanged("CompareAnchorReportError");
            }
        }

        /// <summary>
        /// The property is spelled Licence while its field is _licenseGenerationError. The raised
        /// name follows the property, not the field.
        /// </summary>
        public string LicenceGenerationError
        {
            get
            {
                // Fallback returned when the field is null, empty or spaces. Its punctuation is
                // part of the literal and comes through unchanged.
                if (!string.IsNullOrWhiteSpace(_licenseGenerationError)) return _licenseGenerationError;
                else return "Unable to validate License key information , Please try again!";
            }
            set
            {
                _licenseGenerationError = value;
                RaisePropertyChanged("LicenceGenerationError");
            }
        }

        /// <summary>
        /// Independent of LicenceGenerationError. Each has its own field and raised name, so
        /// setting one leaves the other on its fallback.
        /// </summary>
        public string LicenceValidationError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_licenceValidationError)) return _licenceValidationError;
                else return "Error while Validating licence key";
            }
            set
            {
                _licenceValidationError = value;
                RaisePropertyChanged("LicenceValidationError");
            }
        }          

        /// <summary>
        /// Same unguarded setter pattern. Storing the same text twice raises PropertyChanged twice.
        /// </summary>
        public string CompetitorReportError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_competitorReportError)) return _competitorReportError;
                else return "Error occured While generating competitor report";
            }
            set
            {
                _competitorReportError = value;
                RaisePropertyChanged("CompetitorReportError");
            }
        }

        /// <summary>
        /// A plain message with no placeholders, returned as stored or as the fallback.
        /// </summary>
        public string ImageChangeError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_imageChangeError)) return _imageChangeError;
                else return "Error while change image in startup";
            }
            set
            {
                _imageChangeError = value;
                RaisePropertyChanged("ImageChangeError");
            }
        }

        /// <summary>
        /// The extra space between string and the name has no effect on the declaration. The setter
        /// raises "ComingSoon" on every assignment.
        /// </summary>
        public string  ComingSoon
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_comingSoon)) return _comingSoon;
                else return "Coming Soon";
            }
            set
            {
                _comingSoon = value;
                RaisePropertyChanged("ComingSoon");
            }
       } 

        /// <summary>
        /// Fallback used when the stored text has no visible character. This text has no
        /// placeholders, so it is complete as returned.
        /// </summary>
        public string ValidateDesignNameErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateDesignNameErrorMessage)) return _validateDesignNameErrorMessage;
                else return "Design Name should not be empty";
            }
            set
            {
                _validateDesignNameErrorMessage = value;
                RaisePropertyChanged("ValidateDesignNameErrorMessage");
            }
        }


        /// <summary>
        /// Mirrors ValidateDesignNameErrorMessage with its own field and raised name. Setting one
        /// message does not affect the other.
        /// </summary>
        public string ValidateProjectNameErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateProjectNameErrorMessage)) return _validateProjectNameErrorMessage;
                else return "Project Name should not be empty";
            }
            set
            {
                _validateProjectNameErrorMessage = value;
                RaisePropertyChanged("ValidateProjectNameErrorMessage");
            }
        }


        /// <summary>
        /// Third of the empty-field messages. Each of the three can be translated independently.
        /// </summary>
        public string ValidateProjectAddressErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateProjectAddressErrorMessage)) return _validateProjectAddressErrorMessage;
                else return "Project Address should not be empty";
            }
            set
            {
                _validateProjectAddressErrorMessage = value;
                RaisePropertyChanged("ValidateProjectAddressErrorMessage");
            }
        }

        /// <summary>
        /// Because whitespace counts as unset, a translation of only spaces still yields
        /// "Untitled". The returned default name is therefore never blank.
        /// </summary>
        public string Untitled
        {
            get
            {
                // Trace: field "Neu" returns "Neu". Field null or "   " returns "Untitled".
                if (!string.IsNullOrWhiteSpace(_untitled)) return _untitled;
                else return "Untitled";
            }
            set
            {
                _untitled = value;
                RaisePropertyChanged("Untitled");
            }
        }
        /// <summary>
        /// The three moment messages below differ only in the axis letter. Each has its own field
        /// and raised name, so each axis can be translated separately.
        /// </summary>
        public string ValidateMomentZErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateMomentZErrorMessage)) return _validateMomentZErrorMessage;
                else return "MomentZ can not be permitted";
            }
            set
            {
                _validateMomentZErrorMessage = value;
                RaisePropertyChanged("ValidateMomentZErrorMessage");
            }
        }
        /// <summary>
        /// Same as the MomentZ message with Y in its fallback. Setting it raises only
        /// "ValidateMomentYErrorMessage".
        /// </summary>
        public string ValidateMomentYErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateMomentYErrorMessage)) return _validateMomentYErrorMessage;
                else return "MomentY can not be permitted";
            }
            set
            {
                _validateMomentYErrorMessage = value;
                RaisePropertyChanged("ValidateMomentYErrorMessage");
            }
        }
        /// <summary>
        /// Same as the MomentZ message with X in its fallback. Setting it raises only
        /// "ValidateMomentXErrorMessage".
        /// </summary>
        public string ValidateMomentXErrorMessage
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_validateMomentXErrorMessage)) return _validateMomentXErrorMessage;
                else return "MomentX can not be permitted";
            }
            set
            {
                _validateMomentXErrorMessage = value;
                RaisePropertyChanged("ValidateMomentXErrorMessage");
            }
        }

        /// <summary>
        /// From here on the setters again compare with the stored value before assigning, while
        /// still raising on every call.
        /// </summary>
        public string LicenseSuccess
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_licenseSuccess)) return _licenseSuccess;
                else return "License key is successfully activated!";
            }
            set
            {
                if (value != _licenseSuccess) _licenseSuccess = value;
                RaisePropertyChanged("LicenseSuccess");
            }
        }
        /// <summary>
        /// The default ends with a trailing space because the recipient is appended directly after
        /// it. For example, "Successfully emailed license key to " followed by an address reads as
        /// one sentence, so a translation should also end with a space.
        /// </summary>
        public string LicenceRegisterSuccess
        {
            get
            {
                // IsNullOrWhiteSpace rejects only text made entirely of whitespace. A translation
                // such as "Sent to " keeps its trailing space and is returned untrimmed.
                if (!string.IsNullOrWhiteSpace(_licenceRegisterSuccess)) return _licenceRegisterSuccess;
                else return "Successfully emailed license key to ";
            }
            set
            {
                if (value != _licenceRegisterSuccess) _licenceRegisterSuccess = value;
                RaisePropertyChanged("LicenceRegisterSuccess");
            }
        }
        public string PasswordSuccess
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_passwordSuccess)) return _passwordSuccess;
                else return "Password reset successfully!";
            }
            set
            {
                if (value != _passwordSuccess) _passwordSuccess = value;
                RaisePropertyChanged("PasswordSuccess");
            }
        }
        public string SecretAnswerError
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_secretAnswerError)) return _secretAnswerError;
                else return "Invalid answer for secret question, please try with correct one!";
            }
            set
            {
                if (value != _secretAnswerError) _secretAnswerError = value;
                RaisePropertyChanged("SecretAnswerError");
            }
        }
        /// <summary>
        /// This is a one-argument format string taking the number of days left. For example, 5
        /// gives "Your trial will expire in 5 days." A translation must keep {0} and use no higher
        /// index.
        /// </summary>
        public string PreTrialMessage
        {
            get
            {
                // Trace: formatting with 5 gives "Your trial will expire in 5 days.", and with 0
                // gives "Your trial will expire in 0 days.". The getter itself does no formatting
                // and returns the raw pattern.
                if (!string.IsNullOrWhiteSpace(_preTrialMessage)) return _preTrialMessage;
                else return "Your trial will expire in {0} days.";
            }
            set
            {
                if (value != _preTrialMessage) _preTrialMessage = value;
                RaisePropertyChanged("PreTrialMessage");
            }
        }
        /// <summary>
        /// A plain label with no placeholder. Any day count shown beside it has to come from
        /// elsewhere.
        /// </summary>
        public string DaysRemaining
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_daysRemaining)) return _daysRemaining;
                else return "Days Remaining";
            }
            set
            {
                if (value != _daysRemaining) _daysRemaining = value;
                RaisePropertyChanged("DaysRemaining");
            }
        }
        /// <summary>
        /// Fallback "Activation Required". This label has its own field, separate from the
        /// activation message texts.
        /// </summary>
        public string ActivationRequired
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_activationRequired)) return _activationRequired;
                else return "Activation Required";
            }
            set
            {
                if (value != _activationRequired) _activationRequired = value;
                RaisePropertyChanged("ActivationRequired");
            }
        }
        /// <summary>
        /// The default starts in lower case mid-sentence, so it is shown after other text that
        /// begins the sentence. A translation has to continue whatever text precedes it.
        /// </summary>
        public string ActivationMsg1
        {
            get
            {
                // The 30-day figure is fixed text here and is not derived from any trial length
                // value.
                if (!string.IsNullOrWhiteSpace(_activationMsg1)) return _activationMsg1;
                else return "tool beyond the 30-day trial period, you must register get the Licence Key and activate it.";
            }
            set
            {
                if (value != _activationMsg1) _activationMsg1 = value;
                RaisePropertyChanged("ActivationMsg1");
            }
        }
        /// <summary>
        /// This fallback is a full sentence on its own. It is not a fragment that continues other
        /// text.
        /// </summary>
        public string LicenceMsg1
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_licenceMsg1)) return _licenceMsg1;
                else return "Your trial version of PDA has expired";
            }
            set
            {
                if (value != _licenceMsg1) _licenceMsg1 = value;
                RaisePropertyChanged("LicenceMsg1");
            }
        }
        /// <summary>
        /// The getter never changes case. A lower-case translation stays lower case even though
        /// every button fallback in this group is upper case.
        /// </summary>
        public string NewAccountButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_newAccountButton)) return _newAccountButton;
                else return "NEW ACCOUNT";
            }
            set
            {
                if (value != _newAccountButton) _newAccountButton = value;
                RaisePropertyChanged("NewAccountButton");
            }
        }
        /// <summary>
        /// The property name spells Licence while the fallback text spells LICENSE. Only the
        /// property name matters to bindings and to the raised name.
        /// </summary>
        public string EnterLicenceButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_enterLicenceButton)) return _enterLicenceButton;
                else return "ENTER LICENSE";
            }
            set
            {
                if (value != _enterLicenceButton) _enterLicenceButton = value;
                RaisePropertyChanged("EnterLicenceButton");
            }
        }
        /// <summary>
        /// Fallback "CONTINUE TRIAL". Same guarded setter as the other buttons.
        /// </summary>
        public string ContinueButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_continueButton)) return _continueButton;
                else return "CONTINUE TRIAL";
            }
            set
            {
                if (value != _continueButton) _continueButton = value;
                RaisePropertyChanged("ContinueButton");
            }
        }
        /// <summary>
        /// Fallback "ACTIVATE". Setting it raises only "ActivateButton".
        /// </summary>
        public string ActivateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_activateButton)) return _activateButton;
                else return "ACTIVATE";
            }
            set
            {
                if (value != _activateButton) _activateButton = value;
                RaisePropertyChanged("ActivateButton");
            }
        }
        /// <summary>
        /// Fallback "BACK". This button label has its own field and is independent of the other
        /// buttons.
        /// </summary>
        public string BackButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_backButton)) return _backButton;
                else return "BACK";
            }
            set
            {
                if (value != _backButton) _backButton = value;
                RaisePropertyChanged("BackButton");
            }
        }
        /// <summary>
        /// Fallback "SAVE". Same guarded setter pattern as the other buttons.
        /// </summary>
        public string SaveButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_saveButton)) return _saveButton;
                else return "SAVE";
            }
            set
            {
                if (value != _saveButton) _saveButton = value;
                RaisePropertyChanged("SaveButton");
            }
        }
        /// <summary>
        /// Fallback "EMAIL KEY". Setting it raises only "EmailKeyButton".
        /// </summary>
        public string EmailKeyButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_emailKeyButton)) return _emailKeyButton;
                else return "EMAIL KEY";
            }
            set
            {
                if (value != _emailKeyButton) _emailKeyButton = value;
                RaisePropertyChanged("EmailKeyButton");
            }
        }
        /// <summary>
        /// LoginButton and SignIn both fall back to "SIGN IN" but keep separate fields. Translating
        /// one leaves the other on its default.
        /// </summary>
        public string LoginButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loginButton)) return _loginButton;
                else return "SIGN IN";
            }
            set
            {
                if (value != _loginButton) _loginButton = value;
                RaisePropertyChanged("LoginButton");
            }
        }
        /// <summary>
        /// Fallback "NEXT". Same guarded setter as the other buttons.
        /// </summary>
        public string NextButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_nextButton)) return _nextButton;
                else return "NEXT";
            }
            set
            {
                if (value != _nextButton) _nextButton = value;
                RaisePropertyChanged("NextButton");
            }
        }
        /// <summary>
        /// A mixed-case header, unlike the upper-case buttons around it. Its fallback is returned
        /// exactly as written.
        /// </summary>
        public string LicenseKeyHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_licenseKeyHeader)) return _licenseKeyHeader;
                else return "License Key";
            }
            set
            {
                if (value != _licenseKeyHeader) _licenseKeyHeader = value;
                RaisePropertyChanged("LicenseKeyHeader");
            }
        }
        /// <summary>
        /// Fallback "New Account Registration". Setting it raises only "UserRegistrationHeader".
        /// </summary>
        public string UserRegistrationHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_userRegistrationHeader)) return _userRegistrationHeader;
                else return "New Account Registration";
            }
            set
            {
                if (value != _userRegistrationHeader) _userRegistrationHeader = value;
                RaisePropertyChanged("UserRegistrationHeader");
            }
        }
        /// <summary>
        /// Fallback "CREATE ACCOUNT". This is a separate field from NewAccountButton, so the two
        /// labels are translated independently.
        /// </summary>
        public string CreateAccountButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_createAccountButton)) return _createAccountButton;
                else return "CREATE ACCOUNT";
            }
            set
            {
                if (value != _createAccountButton) _createAccountButton = value;
                RaisePropertyChanged("CreateAccountButton");
            }
        }
        /// <summary>
        /// Fallback "Forgot Password". Same guarded setter pattern as the other headers.
        /// </summary>
        public string ForgotPasswordHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_forgotPasswordHeader)) return _forgotPasswordHeader;
                else return "Forgot Password";
            }
            set
            {
                if (value != _forgotPasswordHeader) _forgotPasswordHeader = value;
                RaisePropertyChanged("ForgotPasswordHeader");
            }
        }
        /// <summary>
        /// Raises "SignIn", not "LoginButton". Screens bound to LoginButton are not refreshed by
        /// this setter.
        /// </summary>
        public string SignIn
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_signIn)) return _signIn;
                else return "SIGN IN";
            }
            set
            {
                if (value != _signIn) _signIn = value;
                RaisePropertyChanged("SignIn");
            }
        }

        /// <summary>
        /// Fallback "Provide license key". Same guarded setter pattern.
        /// </summary>
        public string ProvideLicenseKey
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_provideLicenseKey)) return _provideLicenseKey;
                else return "Provide license key";
            }
            set
            {
                if (value != _provideLicenseKey) _provideLicenseKey = value;
                RaisePropertyChanged("ProvideLicenseKey");
            }
        }
        /// <summary>
        /// The leading "* " is part of the fallback text. A translation has to include its own
        /// marker if one should appear.
        /// </summary>
        public string ReqFields
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_reqFields)) return _reqFields;
                else return "* Required Fields";
            }
            set
            {
                if (value != _reqFields) _reqFields = value;
                RaisePropertyChanged("ReqFields");
            }
        }
        /// <summary>
        /// The property name is used as it stands, and the raised string must match it exactly, as
        /// "AlreadyHavAccount".
        /// </summary>
        public string AlreadyHavAccount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_alreadyHavAccount)) return _alreadyHavAccount;
                else return "Already have an account?";
            }
            set
            {
                if (value != _alreadyHavAccount) _alreadyHavAccount = value;
                RaisePropertyChanged("AlreadyHavAccount");
            }
        }
        /// <summary>
        /// Like ReqFields, this text starts with its own "* " marker. The whole sentence is
        /// replaced when a translation is set.
        /// </summary>
        public string Required
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_required)) return _required;
                else return "* Required: In order to facilitate our communication of critical application information we require an email address as well as regional location to identify your user account";
            }
            set
            {
                if (value != _required) _required = value;
                RaisePropertyChanged("Required");
            }
        }
        /// <summary>
        /// This text is shown before PrivacyPolicyLine2 to form one sentence, so the two
        /// translations have to read together.
        /// </summary>
        public string PrivacyPolicyLine
        {
            get
            {
                // This fallback has no trailing space. Any gap before the PrivacyPolicyLine2 text
                // has to come from how the two are laid out.
                if (!string.IsNullOrWhiteSpace(_privacyPolicyLine)) return _privacyPolicyLine;
                else return "For additional information see our";
            }
            set
            {
                if (value != _privacyPolicyLine) _privacyPolicyLine = value;
                RaisePropertyChanged("PrivacyPolicyLine");
            }
        }
        /// <summary>
        /// This holds the words that complete PrivacyPolicyLine. They are kept as a separate
        /// property so they can be shown apart from the lead-in text.
        /// </summary>
        public string PrivacyPolicyLine2
        {
            get
            {
                // This fallback is in mixed case, unlike the all-capitals PrivacyPolicy text. Each
                // property keeps its own field.
                if (!string.IsNullOrWhiteSpace(_privacyPolicyLine2)) return _privacyPolicyLine2;
                else return "Privacy Policy";
            }
            set
            {
                if (value != _privacyPolicyLine2) _privacyPolicyLine2 = value;
                RaisePropertyChanged("PrivacyPolicyLine2");
            }
        }
        /// <summary>
        /// The fallback is a yes/no question. It has no placeholder for naming the account.
        /// </summary>
        public string DeleteConfirmation
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_deleteConfirmation)) return _deleteConfirmation;
                else return "Do you want to delete account?";
            }
            set
            {
                if (value != _deleteConfirmation) _deleteConfirmation = value;
                RaisePropertyChanged("DeleteConfirmation");
            }
        }
        /// <summary>
        /// Inside this class the simple name Type now refers to this string property. Code added
        /// here that needs System.Type has to write it out in full.
        /// </summary>
        public string Type
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_type)) return _type;
                else return "Type";
            }
            set
            {
                if (value != _type) _type = value;
                RaisePropertyChanged("Type");
            }
        }
        /// <summary>
        /// Fallback "REINFORCEMENTS". Same guarded setter pattern as the other labels.
        /// </summary>
        public string Reinforcements
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_reinforcements)) return _reinforcements;
                else return "REINFORCEMENTS";
            }
            set
            {
                if (value != _reinforcements) _reinforcements = value;
                RaisePropertyChanged("Reinforcements");
            }
        }
        /// <summary>
        /// Fallback "Supplemental". Setting it raises only "Supplemental".
        /// </summary>
        public string Supplemental
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_supplemental)) return _supplemental;
                else return "Supplemental";
            }
            set
            {
                if (value != _supplemental) _supplemental = value;
                RaisePropertyChanged("Supplemental");
            }
        }
        /// <summary>
        /// A single-word label, independent of the four directional edge labels further down.
        /// </summary>
        public string Edge
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edge)) return _edge;
                else return "Edge";
            }
            set
            {
                if (value != _edge) _edge = value;
                RaisePropertyChanged("Edge");
            }
        }

        /// <summary>
        /// The label depends on the global design method: CEN and CEN2023 read SpacingTensionCEN,
        /// and every other method reads SpacingTensionACI. The getter checks the method on each
        /// read, so screens show the other label only after a PropertyChanged for SpacingTension is
        /// raised.
        /// </summary>
        public string SpacingTension
        {
            get
            {
                // Because this getter returns a value from SpacingTensionCEN or SpacingTensionACI,
                // it inherits their fallback texts, "Spacing" and "Spacing Tension".
                return Shared.Globals.Default.CurrentDesignMethodValue == BusinessObject.DesignMethod.CEN || Shared.Globals.Default.CurrentDesignMethodValue == BusinessObject.DesignMethod.EN1992_4 ? SpacingTensionCEN : SpacingTensionACI;
            }
            // The setter stores into _spacingTension and raises SpacingTension for every design
            // method. The value returned by the getter comes from the CEN or ACI property instead.
            set
            {
                // The condition tests for DesignMethod.CEN or DesignMethod.EN1992_4, the same two
                // values the getter tests. Any other method takes the else branch.
                if (Shared.Globals.Default.CurrentDesignMethodValue == BusinessObject.DesignMethod.CEN || Shared.Globals.Default.CurrentDesignMethodValue == BusinessObject.DesignMethod.EN1992_4)
                {
                    if (value != _spacingTension) _spacingTension = value;
                    RaisePropertyChanged("SpacingTension");
                }
                else
                {
                    if (value != _spacingTension) _spacingTension = value;
                    RaisePropertyChanged("SpacingTension");
                }

            }
        }
        /// <summary>
        /// This is the SpacingTension label used while the design method is CEN or CEN2023.
        /// </summary>
        public string SpacingTensionCEN
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacingTensionCEN)) return _spacingTensionCEN;
                else return "Spacing";
            }
            set
            {
                // This raises only "SpacingTensionCEN". A screen bound to SpacingTension keeps its
                // old text until "SpacingTension" itself is raised, for example by assigning
                // SpacingTension.
                _spacingTensionCEN = value;
                RaisePropertyChanged("SpacingTensionCEN");
            }
        }
        /// <summary>
        /// This is the SpacingTension label used for any design method other than CEN and CEN2023.
        /// </summary>
        public string SpacingTensionACI
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacingTensionACI)) return _spacingTensionACI;
                else return "Spacing Tension";
            }
            set
            {
                // Trace: under a method other than CEN and EN1992_4, with this field null,
                // SpacingTension returns "Spacing Tension". After this is set to "Tension
                // spacing", SpacingTension returns that text on its next read.
                _spacingTensionACI = value;
                RaisePropertyChanged("SpacingTensionACI");
            }
        }
        /// <summary>
        /// Unlike SpacingTension, this label does not depend on the design method. Every method
        /// reads the same field and the same fallback.
        /// </summary>
        public string SpacingShear
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacingShear)) return _spacingShear;
                else return "Spacing Shear";
            }
            set
            {
                if (value != _spacingShear) _spacingShear = value;
                RaisePropertyChanged("SpacingShear");
            }
        }
        /// <summary>
        /// Fallback "Anchor Tension". Same guarded setter pattern as the other labels.
        /// </summary>
        public string AnchorTension
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorTension)) return _anchorTension;
                else return "Anchor Tension";
            }
            set
            {
                if (value != _anchorTension) _anchorTension = value;
                RaisePropertyChanged("AnchorTension");
            }
        }
        /// <summary>
        /// Fallback "Anchor Shear". Setting it raises only "AnchorShear".
        /// </summary>
        public string AnchorShear
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorShear)) return _anchorShear;
                else return "Anchor Shear";
            }
            set
            {
                if (value != _anchorShear) _anchorShear = value;
                RaisePropertyChanged("AnchorShear");
            }
        }

        /// <summary>
        /// The upper-case section heading is kept apart from TemperatureRange. Translating one
        /// leaves the other on its fallback.
        /// </summary>
        public string TemperatureServiceRange
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_temperatureServiceRange)) return _temperatureServiceRange;
                else return "TEMPERATURE SERVICE RANGE";
            }
            set
            {
                if (value != _temperatureServiceRange) _temperatureServiceRange = value;
                RaisePropertyChanged("TemperatureServiceRange");
            }
        }

        /// <summary>
        /// Fallback "Temperature Range". Same guarded setter pattern as the other labels.
        /// </summary>
        public string TemperatureRange
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_temperatureRange)) return _temperatureRange;
                else return "Temperature Range";
            }
            set
            {
                if (value != _temperatureRange) _temperatureRange = value;
                RaisePropertyChanged("TemperatureRange");
            }
        }

        /// <summary>
        /// ShortTerm and LongTerm have separate fields. Each falls back on its own when unset.
        /// </summary>
        public string ShortTerm
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shortTerm)) return _shortTerm;
                else return "Short Term";
            }
            set
            {
                if (value != _shortTerm) _shortTerm = value;
                RaisePropertyChanged("ShortTerm");
            }
        }

        /// <summary>
        /// Fallback "Long Term". Setting it raises only "LongTerm".
        /// </summary>
        public string LongTerm
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_longTerm)) return _longTerm;
                else return "Long Term";
            }
            set
            {
                if (value != _longTerm) _longTerm = value;
                RaisePropertyChanged("LongTerm");
            }
        }

        /// <summary>
        /// Fallback "HOLE CONDITIONS". Same guarded setter pattern as the other headings.
        /// </summary>
        public string HoleConditions
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_holeConditions)) return _holeConditions;
                else return "HOLE CONDITIONS";
            }
            set
            {
                if (value != _holeConditions) _holeConditions = value;
                RaisePropertyChanged("HoleConditions");
            }
        }
        /// <summary>
        /// A generic label that is separate from the design-method value used by SpacingTension.
        /// Its text never changes with the method.
        /// </summary>
        public string Method
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_method)) return _method;
                else return "Method";
            }
            set
            {
                if (value != _method) _method = value;
                RaisePropertyChanged("Method");
            }
        }
        /// <summary>
        /// Fallback "Direction". Same guarded setter pattern as the other labels.
        /// </summary>
        public string Direction
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_direction)) return _direction;
                else return "Direction";
            }
            set
            {
                if (value != _direction) _direction = value;
                RaisePropertyChanged("Direction");
            }
        }
        /// <summary>
        /// Fallback "Location". Setting it raises only "Location".
        /// </summary>
        public string Location
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_location)) return _location;
                else return "Location";
            }
            set
            {
                if (value != _location) _location = value;
                RaisePropertyChanged("Location");
            }
        }
        /// <summary>
        /// The property name is used as it stands, and its field is _closlyspaced in lower case.
        /// The raised string must stay "CloslySpaced".
        /// </summary>
        public string CloslySpaced
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_closlyspaced)) return _closlyspaced;
                else return "Closely Spaced";
            }
            set
            {
                if (value != _closlyspaced) _closlyspaced = value;
                RaisePropertyChanged("CloslySpaced");
            }
        }

        /// <summary>
        /// A plural label with its own field. It is unrelated to SpacingTension and SpacingShear.
        /// </summary>
        public string Spacings
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spacings)) return _spacings;
                else return "Spacings";
            }
            set
            {
                _spacings = value;
                RaisePropertyChanged("Spacings");
            }
        }
        /// <summary>
        /// The property name keeps its lbl prefix, and the raised name must stay "lblThickness" to
        /// match it. The stored value lives in _thickness.
        /// </summary>
        public string lblThickness
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_thickness)) return _thickness;
                else return "Thickness";
            }
            set
            {
                _thickness = value;
                RaisePropertyChanged("lblThickness");
            }
        }
        /// <summary>
        /// Same unguarded setter pattern as the properties just above. Every assignment raises
        /// "Clearances".
        /// </summary>
        public string Clearances
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_clearances)) return _clearances;
                else return "Clearances";
            }
            set
            {
                _clearances = value;
                RaisePropertyChanged("Clearances");
            }
        }
        /// <summary>
        /// Fallback "Design Valid". Setting it raises only "DesignValid".
        /// </summary>
        public string DesignValid
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designValid)) return _designValid;
                else return "Design Valid";
            }
            set
            {
                _designValid = value;
                RaisePropertyChanged("DesignValid");
            }
        }
        /// <summary>
        /// The minus and plus suffixes tell apart the two edges along one axis, so a translation
        /// must keep the four edge labels distinct.
        /// </summary>
        public string EdgeCxMinus
        {
            get
            {
                // Trace: with the field null, "Edge Cx-" is returned. With "Bord x−" stored, that
                // text is returned unchanged.
                if (!string.IsNullOrWhiteSpace(_edgeCxMinus)) return _edgeCxMinus;
                else return "Edge Cx-";
            }
            set
            {
                _edgeCxMinus = value;
                RaisePropertyChanged("EdgeCxMinus");
            }
        }
        /// <summary>
        /// Fallback "Edge Cx+". Setting it raises only "EdgeCxPlus".
        /// </summary>
        public string EdgeCxPlus
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCxPlus)) return _edgeCxPlus;
                else return "Edge Cx+";
            }
            set
            {
                _edgeCxPlus = value;
                RaisePropertyChanged("EdgeCxPlus");
            }
        }
        /// <summary>
        /// Fallback "Edge Cy-". Setting it raises only "EdgeCyMinus".
        /// </summary>
        public string EdgeCyMinus
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCyMinus)) return _edgeCyMinus;
                else return "Edge Cy-";
            }
            set
            {
                _edgeCyMinus = value;
                RaisePropertyChanged("EdgeCyMinus");
            }
        }
        /// <summary>
        /// Fallback "Edge Cy+". Setting it raises only "EdgeCyPlus".
        /// </summary>
        public string EdgeCyPlus
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_edgeCyPlus)) return _edgeCyPlus;
                else return "Edge Cy+";
            }
            set
            {
                _edgeCyPlus = value;
                RaisePropertyChanged("EdgeCyPlus");
            }
        }
        /// <summary>
        /// The fallback is a single symbol; since whitespace counts as unset, a translation cannot
        /// replace the symbol with a blank.
        /// </summary>
        public string UnitDegrees
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_unitDegrees)) return _unitDegrees;
                else return "°";
            }
            set
            {
                _unitDegrees = value;
                RaisePropertyChanged("UnitDegrees");
            }
        }
        /// <summary>
        /// The property name is all upper case and its field is _bASEPLATE. The raised string must
        /// stay "BASEPLATE" to match the property.
        /// </summary>
        public string BASEPLATE
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_bASEPLATE)) return _bASEPLATE;
                else return "BASE PLATE";
            }
            set
            {
                _bASEPLATE = value;
                RaisePropertyChanged("BASEPLATE");
            }
        }

        /// <summary>
        /// Fallback "Plate Shape". Same unguarded setter as the other plate labels.
        /// </summary>
        public string PlateShape
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_plateShape)) return _plateShape;
                else return "Plate Shape";
            }
            set
            {
                _plateShape = value;
                RaisePropertyChanged("PlateShape");
            }
        }
        /// <summary>
        /// The last label in the class, following the same fallback and raise pattern. Its raised
        /// name is "EditGeometry".
        /// </summary>
        public string EditGeometry
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_editGeometry)) return _editGeometry;
                else return "Edit Geometry";
            }
            set
            {
                _editGeometry = value;
                RaisePropertyChanged("EditGeometry");
            }
        }
    }
}
