/*
 * Holds caption and label text for confirmation, report-printing, project cover, layout popup and
 * load-wizard screens as bindable string properties. Each getter returns its stored text when that
 * text has at least one non-whitespace character, and otherwise returns a fixed English literal,
 * so a label is never blank even before any text is assigned. Each setter stores the new value and
 * then calls RaisePropertyChanged with the property's own name, once per assignment. Every
 * property reads and writes only its own backing field, so no property depends on another. No call
 * order is required, because reading a property before it has been set simply yields its fallback.
 */
#region # using statements 

using System.ComponentModel;

#endregion

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region

        /// <summary>
        /// The first instance of the pattern used by every property below. IsNullOrWhiteSpace
        /// treats null, "" and blank strings alike as unset. For example, after assigning "   " the
        /// field holds three spaces, but the getter returns "CANCEL".
        /// </summary>
        public string UserCancel
        {
            get
            {
                // The stored text is returned exactly as assigned, not trimmed. A translated value
                // such as " Annuler " keeps its surrounding spaces once it passes this test.
                if (!string.IsNullOrWhiteSpace(_userCancel))
                {
                    return _userCancel;
                }
                return "CANCEL";
            }
            set
            {
                // != on strings compares characters, not references, so assigning text equal to
                // the current value leaves the field as it is. The guard only skips the write, not
                // the notification below.
                if (value != _userCancel)
                {
                    _userCancel = value;
                }
                // Called outside the if block, so listeners are notified on every assignment,
                // including a repeat of the same text or a blank value that makes the getter
                // switch to its fallback. The name is a literal, so it must be edited by hand if
                // the property is renamed.
                RaisePropertyChanged("UserCancel");
            }
        }

        /// <summary>
        /// Same fallback scheme, with the uppercase literal "DELETE ACCOUNT" shown until a
        /// non-blank value is assigned.
        /// </summary>
        public string UserDeleteAccount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_userDeleteAccount))
                {
                    return _userDeleteAccount;
                }
                return "DELETE ACCOUNT";
            }
            set
            {
                if (value != _userDeleteAccount)
                {
                    _userDeleteAccount = value;
                }
                RaisePropertyChanged("UserDeleteAccount");
            }
        }

        /// <summary>
        /// Independent of PrintDesignReport further down. The two share similar wording but have
        /// separate fields, and their fallbacks differ in letter case, so each can be replaced on
        /// its own.
        /// </summary>
        public string PrintDesignHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printDesignHeader))
                {
                    return _printDesignHeader;
                }
                return "PRINT DESIGN REPORT";
            }
            set
            {
                if (value != _printDesignHeader)
                {
                    _printDesignHeader = value;
                }
                RaisePropertyChanged("PrintDesignHeader");
            }
        }

        /// <summary>
        /// The fallback here is a short sentence rather than a caption. A null or blank assignment
        /// therefore shows "Comparision anchor not available", with that spelling as written in the
        /// literal.
        /// </summary>
        public string ComparisionAnchorInfo
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_comparisionAnchorInfo))
                {
                    return _comparisionAnchorInfo;
                }
                return "Comparision anchor not available";
            }
            set
            {

                // Unlike most setters in this class, the value is written without an equality
                // check. Because rewriting an equal string changes nothing observable and the
                // notification fires either way, the result matches the guarded setters.
                _comparisionAnchorInfo = value; 

                RaisePropertyChanged("ComparisionAnchorInfo");
            }
        }

        /// <summary>
        /// Forms a pair with FullReport: the two have separate backing fields and the fallbacks
        /// "Short Summary Report" and "Full Summary Report", so clearing one does not affect the
        /// other.
        /// </summary>
        public string ShortReport
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_shortReport))
                {
                    return _shortReport;
                }
                return "Short Summary Report";
            }
            set
            {
                if (value != _shortReport)
                {
                    _shortReport = value;
                }
                RaisePropertyChanged("ShortReport");
            }
        }

        /// <summary>
        /// A blank assignment reverts only this caption to "Full Summary Report". ShortReport keeps
        /// whatever text it holds.
        /// </summary>
        public string FullReport
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_fullReport))
                {
                    return _fullReport;
                }
                return "Full Summary Report";
            }
            set
            {
                if (value != _fullReport)
                {
                    _fullReport = value;
                }
                RaisePropertyChanged("FullReport");
            }
        }

        /// <summary>
        /// The fallback "Project Data and Summary" is returned whenever _projectDataSummary is
        /// null, empty or only whitespace.
        /// </summary>
        public string ProjectDataSummary
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectDataSummary))
                {
                    return _projectDataSummary;
                }
                return "Project Data and Summary";
            }
            set
            {
                if (value != _projectDataSummary)
                {
                    _projectDataSummary = value;
                }
                RaisePropertyChanged("ProjectDataSummary");
            }
        }

        /// <summary>
        /// Returns "Geometry and Load Information" until _geoLoadInfo receives text with a visible
        /// character.
        /// </summary>
        public string GeoLoadInfo
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_geoLoadInfo))
                {
                    return _geoLoadInfo;
                }
                return "Geometry and Load Information";
            }
            set
            {
                if (value != _geoLoadInfo)
                {
                    _geoLoadInfo = value;
                }
                RaisePropertyChanged("GeoLoadInfo");
            }
        }

        /// <summary>
        /// Same getter and setter shape. The fallback literal is "Detailed Results", even though
        /// the property name is abbreviated.
        /// </summary>
        public string DetailResults
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_detailResults))
                {
                    return _detailResults;
                }
                return "Detailed Results";
            }
            set
            {
                if (value != _detailResults)
                {
                    _detailResults = value;
                }
                RaisePropertyChanged("DetailResults");
            }
        }

        /// <summary>
        /// The fallback "Reference Documentation" is the expanded form of the abbreviated property
        /// name. Bindings must still use RefDoc, the name passed to RaisePropertyChanged.
        /// </summary>
        public string RefDoc
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_refDoc))
                {
                    return _refDoc;
                }
                return "Reference Documentation";
            }
            set
            {
                if (value != _refDoc)
                {
                    _refDoc = value;
                }
                RaisePropertyChanged("RefDoc");
            }
        }

        /// <summary>
        /// Falls back to "Approval Report". Assigning null clears the stored text, so later reads
        /// return this literal again.
        /// </summary>
        public string ApprovalReport
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_approvalReport))
                {
                    return _approvalReport;
                }
                return "Approval Report";
            }
            set
            {
                if (value != _approvalReport)
                {
                    _approvalReport = value;
                }
                RaisePropertyChanged("ApprovalReport");
            }
        }

        /// <summary>
        /// Falls back to "Technical Literature" when _techLiterature has no visible character.
        /// </summary>
        public string TechLiterature
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_techLiterature))
                {
                    return _techLiterature;
                }
                return "Technical Literature";
            }
            set
            {
                if (value != _techLiterature)
                {
                    _techLiterature = value;
                }
                RaisePropertyChanged("TechLiterature");
            }
        }

        /// <summary>
        /// The fallback is a full phrase beginning with "Include", which reads as an option caption
        /// rather than a section title.
        /// </summary>
        public string IncludeCompetitorAnchorReport
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_includeCompetitorAnchorReport))
                {
                    return _includeCompetitorAnchorReport;
                }
                return "Include Competitor Anchor Report";
            }
            set
            {

                // The second setter in this class with no equality guard. An equal value is
                // written back and the notification still fires, which matches what the guarded
                // setters do.
                _includeCompetitorAnchorReport = value; 

                RaisePropertyChanged("IncludeCompetitorAnchorReport");

            }
        }

        /// <summary>
        /// The fallback is "Instruction Card". Clearing this property leaves all the other report
        /// captions untouched.
        /// </summary>
        public string InstCard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_instCard))
                {
                    return _instCard;
                }
                return "Instruction Card";
            }
            set
            {
                if (value != _instCard)
                {
                    _instCard = value;
                }
                RaisePropertyChanged("InstCard");
            }
        }

        /// <summary>
        /// One of several properties whose fallback is "CANCEL". Each has its own field, so
        /// translating this one leaves UserCancel, PrintCancel and the popup cancel captions on
        /// their own text or fallbacks.
        /// </summary>
        public string RepCancel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_repCancel))
                {
                    return _repCancel;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _repCancel)
                {
                    _repCancel = value;
                }
                RaisePropertyChanged("RepCancel");
            }
        }

        /// <summary>
        /// Pairs with RepCancel as the two button captions of the same group, with the fallback
        /// "GENERATE".
        /// </summary>
        public string RepGenerate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_repGenerate))
                {
                    return _repGenerate;
                }
                return "GENERATE";
            }
            set
            {
                if (value != _repGenerate)
                {
                    _repGenerate = value;
                }
                RaisePropertyChanged("RepGenerate");
            }
        }

        /// <summary>
        /// Mixed-case fallback "Print Project Summary", unlike the all-caps "PRINT DESIGN REPORT"
        /// of PrintDesignHeader. Any replacement text is shown exactly as assigned.
        /// </summary>
        public string PrintProjectHeader
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printProjectHeader))
                {
                    return _printProjectHeader;
                }
                return "Print Project Summary";
            }
            set
            {
                if (value != _printProjectHeader)
                {
                    _printProjectHeader = value;
                }
                RaisePropertyChanged("PrintProjectHeader");
            }
        }

        /// <summary>
        /// The fallback is a whole instruction sentence. A replacement is returned unchanged, so
        /// its punctuation and length are entirely up to the assigned text.
        /// </summary>
        public string PrintNote
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printNote))
                {
                    return _printNote;
                }
                return "Select the designs you would like to include in the Project Print.";
            }
            set
            {
                if (value != _printNote)
                {
                    _printNote = value;
                }
                RaisePropertyChanged("PrintNote");
            }
        }

        /// <summary>
        /// The first of three column-style captions with the fallbacks "Design Name", "Design Date"
        /// and "Design Type". Each is stored separately.
        /// </summary>
        public string PrintDesignName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printDesignName))
                {
                    return _printDesignName;
                }
                return "Design Name";
            }
            set
            {
                if (value != _printDesignName)
                {
                    _printDesignName = value;
                }
                RaisePropertyChanged("PrintDesignName");
            }
        }

        /// <summary>
        /// Holds only caption text. The getter performs no date handling of any kind, so whatever
        /// string is assigned is returned unchanged.
        /// </summary>
        public string PrintDesignDate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printDesignDate))
                {
                    return _printDesignDate;
                }
                return "Design Date";
            }
            set
            {
                if (value != _printDesignDate)
                {
                    _printDesignDate = value;
                }
                RaisePropertyChanged("PrintDesignDate");
            }
        }

        /// <summary>
        /// Falls back to "Design Type" under the same whitespace rule as its two neighbours.
        /// </summary>
        public string PrintDesignType
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printDesignType))
                {
                    return _printDesignType;
                }
                return "Design Type";
            }
            set
            {
                if (value != _printDesignType)
                {
                    _printDesignType = value;
                }
                RaisePropertyChanged("PrintDesignType");
            }
        }

        /// <summary>
        /// Separate from PrintNextButton further down, which has its own field _printnextButton.
        /// Both fall back to "NEXT", but assigning one does not change the other.
        /// </summary>
        public string PrintNext
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printNext))
                {
                    return _printNext;
                }
                return "NEXT";
            }
            set
            {
                if (value != _printNext)
                {
                    _printNext = value;
                }
                RaisePropertyChanged("PrintNext");
            }
        }

        /// <summary>
        /// Like PrintCancelButton, this falls back to "CANCEL", through an independent field and
        /// notification name.
        /// </summary>
        public string PrintCancel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printCancel))
                {
                    return _printCancel;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _printCancel)
                {
                    _printCancel = value;
                }
                RaisePropertyChanged("PrintCancel");
            }
        }

        /// <summary>
        /// The fallback "Project Cover Page Information" acts as a heading for the cover-field
        /// captions that follow, from ProjName through DesignerName.
        /// </summary>
        public string ProjCoverInfo
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projCoverInfo))
                {
                    return _projCoverInfo;
                }
                return "Project Cover Page Information";
            }
            set
            {
                if (value != _projCoverInfo)
                {
                    _projCoverInfo = value;
                }
                RaisePropertyChanged("ProjCoverInfo");
            }
        }

        /// <summary>
        /// Holds the caption for a project-name field, not the name itself. The getter only ever
        /// returns either assigned text or the literal "Project Name".
        /// </summary>
        public string ProjName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projName))
                {
                    return _projName;
                }
                return "Project Name";
            }
            set
            {
                if (value != _projName)
                {
                    _projName = value;
                }
                RaisePropertyChanged("ProjName");
            }
        }
        /// <summary>
        /// Falls back to "Project Country". The setter has the same guard and unconditional
        /// notification as the others.
        /// </summary>
        public string ProjCountry
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projCountry))
                {
                    return _projCountry;
                }
                return "Project Country";
            }
            set
            {
                if (value != _projCountry)
                {
                    _projCountry = value;                  
                }
                RaisePropertyChanged("ProjCountry");
            }
        }
        /// <summary>
        /// Falls back to "Project State" whenever _projState is blank.
        /// </summary>
        public string ProjState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projState))
                {
                    return _projState;
                }
                return "Project State";
            }
            set
            {
                if (value != _projState)
                {
                    _projState = value;
                }
                RaisePropertyChanged("ProjState");
            }
        }
        /// <summary>
        /// The fallback is "Project Area Code". The value is stored and returned as a string, with
        /// no numeric parsing.
        /// </summary>
        public string ProjAreaCode
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projAreaCode))
                {
                    return _projAreaCode;
                }
                return "Project Area Code";
            }
            set
            {
                if (value != _projAreaCode)
                {
                    _projAreaCode = value;
                }
                RaisePropertyChanged("ProjAreaCode");
            }
        }
        /// <summary>
        /// The fallback "Project Street Address" is longer than the property name suggests. A
        /// translation replaces the whole literal, not just part of it.
        /// </summary>
        public string ProjAddress
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projAddress))
                {
                    return _projAddress;
                }
                return "Project Street Address";
            }
            set
            {
                if (value != _projAddress)
                {
                    _projAddress = value;
                }
                RaisePropertyChanged("ProjAddress");
            }
        }
        /// <summary>
        /// Falls back to "Designer Title". Assigning whitespace stores that whitespace but still
        /// makes reads return the literal.
        /// </summary>
        public string DesignerTitle
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designerTitle))
                {
                    return _designerTitle;
                }
                return "Designer Title";
            }
            set
            {
                if (value != _designerTitle)
                {
                    _designerTitle = value;
                }
                RaisePropertyChanged("DesignerTitle");
            }
        }
        /// <summary>
        /// Falls back to "Designer Company" under the same non-blank rule.
        /// </summary>
        public string DesignerCompany
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designerCompany))
                {
                    return _designerCompany;
                }
                return "Designer Company";
            }
            set
            {
                if (value != _designerCompany)
                {
                    _designerCompany = value;
                }
                RaisePropertyChanged("DesignerCompany");
            }
        }
        /// <summary>
        /// A caption only. Nothing here validates or formats an address, and the getter returns
        /// either the assigned string or "Contact Email".
        /// </summary>
        public string ContactEmail
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_contactEmail))
                {
                    return _contactEmail;
                }
                return "Contact Email";
            }
            set
            {
                if (value != _contactEmail)
                {
                    _contactEmail = value;
                }
                RaisePropertyChanged("ContactEmail");
            }
        }
        /// <summary>
        /// The same applies to "Contact Phone": no digit or format checks, just text or fallback.
        /// </summary>
        public string ContactPhone
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_contactPhone))
                {
                    return _contactPhone;
                }
                return "Contact Phone";
            }
            set
            {
                if (value != _contactPhone)
                {
                    _contactPhone = value;
                }
                RaisePropertyChanged("ContactPhone");
            }
        }
        /// <summary>
        /// Falls back to "Project Notes". Multi-line assigned text counts as set as long as any
        /// character is not whitespace.
        /// </summary>
        public string ProjectNotes
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_projectNotes))
                {
                    return _projectNotes;
                }
                return "Project Notes";
            }
            set
            {
                if (value != _projectNotes)
                {
                    _projectNotes = value;
                }
                RaisePropertyChanged("ProjectNotes");
            }
        }
        /// <summary>
        /// The last cover caption, falling back to "Designer Name". It is declared after
        /// ProjectNotes here, but the declaration order has no effect on behaviour.
        /// </summary>
        public string DesignerName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_designerName))
                {
                    return _designerName;
                }
                return "Designer Name";
            }
            set
            {
                if (value != _designerName)
                {
                    _designerName = value;
                }
                RaisePropertyChanged("DesignerName");
            }
        }


        /// <summary>
        /// Falls back to "PREVIOUS". Of the three wizard captions, only this one has no earlier
        /// counterpart among the print properties.
        /// </summary>
        public string PreviousButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_previousButton))
                {
                    return _previousButton;
                }
                return "PREVIOUS";
            }
            set
            {
                if (value != _previousButton)
                {
                    _previousButton = value;
                }
                RaisePropertyChanged("PreviousButton");
            }
        }


        /// <summary>
        /// The field name _printnextButton differs in casing from the property name. The
        /// notification uses the property spelling "PrintNextButton", which is what bindings must
        /// match.
        /// </summary>
        public string PrintNextButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printnextButton))
                {
                    return _printnextButton;
                }
                return "NEXT";
            }
            set
            {
                if (value != _printnextButton)
                {
                    _printnextButton = value;
                }
                RaisePropertyChanged("PrintNextButton");
            }
        }

        /// <summary>
        /// The same casing difference applies here: the field is _printcancelButton, but the
        /// notification name is "PrintCancelButton".
        /// </summary>
        public string PrintCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printcancelButton))
                {
                    return _printcancelButton;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _printcancelButton)
                {
                    _printcancelButton = value;
                }
                RaisePropertyChanged("PrintCancelButton");
            }
        }

        /// <summary>
        /// The field _printdesignReport is distinct from _printDesignHeader. This property falls
        /// back to mixed-case "Print Design Report".
        /// </summary>
        public string PrintDesignReport
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_printdesignReport))
                {
                    return _printdesignReport;
                }
                return "Print Design Report";
            }
            set
            {
                if (value != _printdesignReport)
                {
                    _printdesignReport = value;
                }
                RaisePropertyChanged("PrintDesignReport");
            }
        }

        /// <summary>
        /// Falls back to "COPY TEXT". The property holds only the caption; no clipboard work
        /// happens here.
        /// </summary>
        public string CopyTextButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_copyTextButton))
                {
                    return _copyTextButton;
                }
                return "COPY TEXT";
            }
            set
            {
                if (value != _copyTextButton)
                {
                    _copyTextButton = value;
                }
                RaisePropertyChanged("CopyTextButton");
            }
        }

        /// <summary>
        /// Falls back to "CLOSE". The name CloseSpectButton is used exactly as the notification
        /// key.
        /// </summary>
        public string CloseSpectButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_closeSpectButton))
                {
                    return _closeSpectButton;
                }
                return "CLOSE";
            }
            set
            {
                if (value != _closeSpectButton)
                {
                    _closeSpectButton = value;
                }
                RaisePropertyChanged("CloseSpectButton");
            }
        }

        /// <summary>
        /// Falls back to "CANCEL" and pairs with SaveHoleLayout as two separate captions.
        /// </summary>
        public string CancelHoleLayout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cancelHoleLayout))
                {
                    return _cancelHoleLayout;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _cancelHoleLayout)
                {
                    _cancelHoleLayout = value;
                }
                RaisePropertyChanged("CancelHoleLayout");
            }
        }

        /// <summary>
        /// Falls back to "SAVE". Only the caption is held; nothing is saved by this setter.
        /// </summary>
        public string SaveHoleLayout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_saveHoleLayout))
                {
                    return _saveHoleLayout;
                }
                return "SAVE";
            }
            set
            {
                if (value != _saveHoleLayout)
                {
                    _saveHoleLayout = value;
                }
                RaisePropertyChanged("SaveHoleLayout");
            }
        }

        /// <summary>
        /// Falls back to "Anchor Coordinates" when the field is blank.
        /// </summary>
        public string AnchorCoordinates
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_anchorCoordinates))
                {
                    return _anchorCoordinates;
                }
                return "Anchor Coordinates";
            }
            set
            {
                if (value != _anchorCoordinates)
                {
                    _anchorCoordinates = value;
                }
                RaisePropertyChanged("AnchorCoordinates");
            }
        }

        /// <summary>
        /// Falls back to "Slot Direction" under the shared whitespace rule.
        /// </summary>
        public string SlotDirection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_slotDirection))
                {
                    return _slotDirection;
                }
                return "Slot Direction";
            }
            set
            {
                if (value != _slotDirection)
                {
                    _slotDirection = value;
                }
                RaisePropertyChanged("SlotDirection");
            }
        }

        /// <summary>
        /// The fallback " Eccentr X" is 10 characters and starts with a space, which is returned as
        /// part of the text. A replacement value keeps only the spacing it brings itself.
        /// </summary>
        public string EccentrX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_eccentrX))
                {
                    return _eccentrX;
                }
                return " Eccentr X";
            }
            set
            {
                if (value != _eccentrX)
                {
                    _eccentrX = value;
                }
                RaisePropertyChanged("EccentrX");
            }
        }

        /// <summary>
        /// Mirrors EccentrX with " Eccentr Y", including the leading space. The two properties are
        /// stored and notified independently.
        /// </summary>
        public string EccentrY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_eccentrY))
                {
                    return _eccentrY;
                }
                return " Eccentr Y";
            }
            set
            {
                if (value != _eccentrY)
                {
                    _eccentrY = value;
                }
                RaisePropertyChanged("EccentrY");
            }
        }

        /// <summary>
        /// Falls back to "CANCEL", separate from CancelHoleLayout despite the matching default.
        /// </summary>
        public string CancelPlateLayout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cancelPlateLayout))
                {
                    return _cancelPlateLayout;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _cancelPlateLayout)
                {
                    _cancelPlateLayout = value;
                }
                RaisePropertyChanged("CancelPlateLayout");
            }
        }

        /// <summary>
        /// Falls back to "SAVE", separate from SaveHoleLayout.
        /// </summary>
        public string SavePlateLayout
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_savePlateLayout))
                {
                    return _savePlateLayout;
                }
                return "SAVE";
            }
            set
            {
                if (value != _savePlateLayout)
                {
                    _savePlateLayout = value;
                }
                RaisePropertyChanged("SavePlateLayout");
            }
        }

        /// <summary>
        /// The property name is all capitals, while the field is _equipmentLoading. The
        /// notification string repeats the capitalised property name, and bindings depend on that
        /// spelling.
        /// </summary>
        public string EQUIPMENTLOADING
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentLoading))
                {
                    return _equipmentLoading;
                }
                return "EQUIPMENT LOADING";
            }
            set
            {
                if (value != _equipmentLoading)
                {
                    _equipmentLoading = value;
                }
                RaisePropertyChanged("EQUIPMENTLOADING");
            }
        }

        /// <summary>
        /// Same naming split as EQUIPMENTLOADING: the field is _calculateWindLoading and the
        /// notification key is "CALCULATEWINDLOADING".
        /// </summary>
        public string CALCULATEWINDLOADING
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculateWindLoading))
                {
                    return _calculateWindLoading;
                }
                return "CALCULATE WIND LOADING";
            }
            set
            {
                if (value != _calculateWindLoading)
                {
                    _calculateWindLoading = value;
                }
                RaisePropertyChanged("CALCULATEWINDLOADING");
            }
        }

        /// <summary>
        /// Falls back to "Activate". A single-word value like this still counts as set only if it
        /// contains a non-whitespace character.
        /// </summary>
        public string Activate
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_activate))
                {
                    return _activate;
                }
                return "Activate";
            }
            set
            {
                if (value != _activate)
                {
                    _activate = value;
                }
                RaisePropertyChanged("Activate");
            }
        }

        /// <summary>
        /// Falls back to "WIND CONDITIONS" and notifies under the capitalised name
        /// "WINDCONDITIONS".
        /// </summary>
        public string WINDCONDITIONS
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_windConditions))
                {
                    return _windConditions;
                }
                return "WIND CONDITIONS";
            }
            set
            {
                if (value != _windConditions)
                {
                    _windConditions = value;
                }
                RaisePropertyChanged("WINDCONDITIONS");
            }
        }

        /// <summary>
        /// Falls back to "Exposure Class" when _exposureClass is null or blank.
        /// </summary>
        public string ExposureClass
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_exposureClass))
                {
                    return _exposureClass;
                }
                return "Exposure Class";
            }
            set
            {
                if (value != _exposureClass)
                {
                    _exposureClass = value;
                }
                RaisePropertyChanged("ExposureClass");
            }
        }

        /// <summary>
        /// A caption only. The getter returns text, not a velocity value, and falls back to "Wind
        /// Velocity".
        /// </summary>
        public string WindVelocity
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_windVelocity))
                {
                    return _windVelocity;
                }
                return "Wind Velocity";
            }
            set
            {
                if (value != _windVelocity)
                {
                    _windVelocity = value;
                }
                RaisePropertyChanged("WindVelocity");
            }
        }

        /// <summary>
        /// The fallback " Equipment Surface" begins with a space, so the default caption is
        /// returned padded by one character.
        /// </summary>
        public string EquipmentSurface
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_equipmentSurface))
                {
                    return _equipmentSurface;
                }
                return " Equipment Surface";
            }
            set
            {
                if (value != _equipmentSurface)
                {
                    _equipmentSurface = value;
                }
                RaisePropertyChanged("EquipmentSurface");
            }
        }

        /// <summary>
        /// The fallback " WIND DIRECTIONALITY" also carries one leading space. The notification key
        /// has no spaces at all.
        /// </summary>
        public string WINDDIRECTIONALITY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_windDirectionality))
                {
                    return _windDirectionality;
                }
                return " WIND DIRECTIONALITY";
            }
            set
            {
                if (value != _windDirectionality)
                {
                    _windDirectionality = value;
                }
                RaisePropertyChanged("WINDDIRECTIONALITY");
            }
        }

        /// <summary>
        /// The fallback is " kd", three characters with a leading space. The notification name is
        /// the lowercase "kd", matching the property exactly.
        /// </summary>
        public string kd
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_kd))
                {
                    return _kd;
                }
                return " kd";
            }
            set
            {
                if (value != _kd)
                {
                    _kd = value;
                }
                RaisePropertyChanged("kd");
            }
        }

        /// <summary>
        /// Falls back to "TOPOGRAPHY" and notifies as "TOPOGRAPHY".
        /// </summary>
        public string TOPOGRAPHY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_topography))
                {
                    return _topography;
                }
                return "TOPOGRAPHY";
            }
            set
            {
                if (value != _topography)
                {
                    _topography = value;
                }
                RaisePropertyChanged("TOPOGRAPHY");
            }
        }

        /// <summary>
        /// Falls back to "Consider Topography", independent of TOPOGRAPHY above.
        /// </summary>
        public string ConsiderTopography
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_considerTopography))
                {
                    return _considerTopography;
                }
                return "Consider Topography";
            }
            set
            {
                if (value != _considerTopography)
                {
                    _considerTopography = value;
                }
                RaisePropertyChanged("ConsiderTopography");
            }
        }

        /// <summary>
        /// Unlike kd, the fallback "kzt" has no leading space and is returned exactly as the three
        /// letters.
        /// </summary>
        public string kzt
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_kzt))
                {
                    return _kzt;
                }
                return "kzt";
            }
            set
            {
                if (value != _kzt)
                {
                    _kzt = value;
                }
                RaisePropertyChanged("kzt");
            }
        }

        /// <summary>
        /// The fallback "  Lh" is four characters, with two leading spaces. It is returned as is,
        /// because the getter never trims.
        /// </summary>
        public string Lh
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_lh))
                {
                    return _lh;
                }
                return "  Lh";
            }
            set
            {
                if (value != _lh)
                {
                    _lh = value;
                }
                RaisePropertyChanged("Lh");
            }
        }

        /// <summary>
        /// The fallback "  Distance" also has two leading spaces, matching the padding used by Lh.
        /// </summary>
        public string Distance
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_distance))
                {
                    return _distance;
                }
                return "  Distance";
            }
            set
            {
                if (value != _distance)
                {
                    _distance = value;
                }
                RaisePropertyChanged("Distance");
            }
        }

        /// <summary>
        /// The fallback "  GUST FACTORS" carries two leading spaces. The notification key
        /// "GUSTFACTORS" has none.
        /// </summary>
        public string GUSTFACTORS
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_gustFactors))
                {
                    return _gustFactors;
                }
                return "  GUST FACTORS";
            }
            set
            {
                if (value != _gustFactors)
                {
                    _gustFactors = value;
                }
                RaisePropertyChanged("GUSTFACTORS");
            }
        }

        /// <summary>
        /// The fallback " CALCULATE SEISMIC LOADING" has one leading space, unlike "CALCULATE WIND
        /// LOADING", which has none.
        /// </summary>
        public string CALCULATESEISMICLOADING
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calculateSeismicLoading))
                {
                    return _calculateSeismicLoading;
                }
                return " CALCULATE SEISMIC LOADING";
            }
            set
            {
                if (value != _calculateSeismicLoading)
                {
                    _calculateSeismicLoading = value;
                }
                RaisePropertyChanged("CALCULATESEISMICLOADING");
            }
        }

        /// <summary>
        /// The fallback " SEISMIC CONDITIONS" begins with a space, while WINDCONDITIONS has no such
        /// padding.
        /// </summary>
        public string SEISMICCONDITIONS
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_seismicConditions))
                {
                    return _seismicConditions;
                }
                return " SEISMIC CONDITIONS";
            }
            set
            {
                if (value != _seismicConditions)
                {
                    _seismicConditions = value;
                }
                RaisePropertyChanged("SEISMICCONDITIONS");
            }
        }

        /// <summary>
        /// The fallback is the single character "g", and the notification name is also "g".
        /// Assigning " " reverts the getter to that literal.
        /// </summary>
        public string g
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_g))
                {
                    return _g;
                }
                return "g";
            }
            set
            {
                if (value != _g)
                {
                    _g = value;
                }
                RaisePropertyChanged("g");
            }
        }

        /// <summary>
        /// Falls back to "RESULTANT FORCES" and notifies as "RESULTANTFORCES".
        /// </summary>
        public string RESULTANTFORCES
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_resultantForces))
                {
                    return _resultantForces;
                }
                return "RESULTANT FORCES";
            }
            set
            {
                if (value != _resultantForces)
                {
                    _resultantForces = value;
                }
                RaisePropertyChanged("RESULTANTFORCES");
            }
        }

        /// <summary>
        /// Falls back to "Angle Increment". Only caption text is held, not a numeric step.
        /// </summary>
        public string AngleIncrement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_angleIncrement))
                {
                    return _angleIncrement;
                }
                return "Angle Increment";
            }
            set
            {
                if (value != _angleIncrement)
                {
                    _angleIncrement = value;
                }
                RaisePropertyChanged("AngleIncrement");
            }
        }

        /// <summary>
        /// The fallback names a design standard inside a single literal. A translated replacement
        /// must supply that reference itself, because nothing is appended to it.
        /// </summary>
        public string Calcinacc
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_calcinacc))
                {
                    return _calcinacc;
                }
                return "Calculations in accordance with:ASCE 7-10";
            }
            set
            {
                if (value != _calcinacc)
                {
                    _calcinacc = value;
                }
                RaisePropertyChanged("Calcinacc");
            }
        }

        /// <summary>
        /// Falls back to mixed-case "Update". UpdateLoadWizard further down has its own uppercase
        /// "UPDATE" default.
        /// </summary>
        public string Update
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_update))
                {
                    return _update;
                }
                return "Update";
            }
            set
            {
                if (value != _update)
                {
                    _update = value;
                }
                RaisePropertyChanged("Update");
            }
        }

        /// <summary>
        /// Falls back to "Apply", separate from ApplyLoadWizard and its uppercase default.
        /// </summary>
        public string Apply
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_apply))
                {
                    return _apply;
                }
                return "Apply";
            }
            set
            {
                if (value != _apply)
                {
                    _apply = value;
                }
                RaisePropertyChanged("Apply");
            }
        }

        /// <summary>
        /// The only cancel caption with the mixed-case fallback "Cancel". All the others default to
        /// "CANCEL".
        /// </summary>
        public string Cancel
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cancel))
                {
                    return _cancel;
                }
                return "Cancel";
            }
            set
            {
                if (value != _cancel)
                {
                    _cancel = value;
                }
                RaisePropertyChanged("Cancel");
            }
        }

        /// <summary>
        /// Falls back to "ENTER COMPONENT LOADS". The property name is shorter than the literal,
        /// but the notification uses the property name.
        /// </summary>
        public string EnterComponents
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_enterComponents))
                {
                    return _enterComponents;
                }
                return "ENTER COMPONENT LOADS";
            }
            set
            {
                if (value != _enterComponents)
                {
                    _enterComponents = value;
                }
                RaisePropertyChanged("EnterComponents");
            }
        }

        /// <summary>
        /// Falls back to "CANCEL", stored apart from Cancel and the other cancel captions.
        /// </summary>
        public string CancelLoadWizard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cancelLoadWizard))
                {
                    return _cancelLoadWizard;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _cancelLoadWizard)
                {
                    _cancelLoadWizard = value;
                }
                RaisePropertyChanged("CancelLoadWizard");
            }
        }
        /// <summary>
        /// Falls back to "UPDATE", independent of the mixed-case Update property.
        /// </summary>
        public string UpdateLoadWizard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_updateLoadWizard))
                {
                    return _updateLoadWizard;
                }
                return "UPDATE";
            }
            set
            {
                if (value != _updateLoadWizard)
                {
                    _updateLoadWizard = value;
                }
                RaisePropertyChanged("UpdateLoadWizard");
            }
        }

        /// <summary>
        /// Falls back to "APPLY", independent of Apply.
        /// </summary>
        public string ApplyLoadWizard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_applyLoadWizard))
                {
                    return _applyLoadWizard;
                }
                return "APPLY";
            }
            set
            {
                if (value != _applyLoadWizard)
                {
                    _applyLoadWizard = value;
                }
                RaisePropertyChanged("ApplyLoadWizard");
            }
        }

        /// <summary>
        /// The fallback "Load Combination: " ends in a colon and a trailing space, which are
        /// returned as is. A replacement must include any separator it needs.
        /// </summary>
        public string LoadCombinationLoadWizard
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadCombinationLoadWizard))
                {
                    return _loadCombinationLoadWizard;
                }
                return "Load Combination: ";
            }
            set
            {
                if (value != _loadCombinationLoadWizard)
                {
                    _loadCombinationLoadWizard = value;
                }
                RaisePropertyChanged("LoadCombinationLoadWizard");
            }
        }

        /// <summary>
        /// Falls back to "Component Loads" when _componentLoads is blank.
        /// </summary>
        public string ComponentLoads
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_componentLoads))
                {
                    return _componentLoads;
                }
                return "Component Loads";
            }
            set
            {
                if (value != _componentLoads)
                {
                    _componentLoads = value;
                }
                RaisePropertyChanged("ComponentLoads");
            }
        }

        /// <summary>
        /// The first of the popup captions. It falls back to "Anchor Count", and nothing here
        /// counts anything.
        /// </summary>
        public string PopupAnchorCount
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupAnchorCount))
                {
                    return _popupAnchorCount;
                }
                return "Anchor Count";
            }
            set
            {
                if (value != _popupAnchorCount)
                {
                    _popupAnchorCount = value;
                }
                RaisePropertyChanged("PopupAnchorCount");
            }
        }

        /// <summary>
        /// Falls back to "Pattern Radius" under the same non-blank rule.
        /// </summary>
        public string PopupPatternRadius
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupPatternRadius))
                {
                    return _popupPatternRadius;
                }
                return "Pattern Radius";
            }
            set
            {
                if (value != _popupPatternRadius)
                {
                    _popupPatternRadius = value;
                }
                RaisePropertyChanged("PopupPatternRadius");
            }
        }

        /// <summary>
        /// Shares its fallback "Pattern Eccentricity X" with PopupGridPatternX, but uses a separate
        /// field, so the two can hold different text.
        /// </summary>
        public string PopupPatternX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupPatternX))
                {
                    return _popupPatternX;
                }
                return "Pattern Eccentricity X";
            }
            set
            {
                if (value != _popupPatternX)
                {
                    _popupPatternX = value;
                }
                RaisePropertyChanged("PopupPatternX");
            }
        }

        /// <summary>
        /// Shares "Pattern Eccentricity Y" with PopupGridPatternY, again through its own field and
        /// notification name.
        /// </summary>
        public string PopupPatternY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupPatternY))
                {
                    return _popupPatternY;
                }
                return "Pattern Eccentricity Y";
            }
            set
            {
                if (value != _popupPatternY)
                {
                    _popupPatternY = value;
                }
                RaisePropertyChanged("PopupPatternY");
            }
        }

        /// <summary>
        /// Falls back to "GENERATE". PopupGridGenerateButton defaults to the same word but is
        /// stored separately.
        /// </summary>
        public string PopupGenerateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupGenerateButton))
                {
                    return _popupGenerateButton;
                }
                return "GENERATE";
            }
            set
            {
                if (value != _popupGenerateButton)
                {
                    _popupGenerateButton = value;
                }
                RaisePropertyChanged("PopupGenerateButton");
            }
        }

        /// <summary>
        /// Falls back to "CANCEL", one of several independent cancel captions.
        /// </summary>
        public string PopupCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupCancelButton))
                {
                    return _popupCancelButton;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _popupCancelButton)
                {
                    _popupCancelButton = value;
                }
                RaisePropertyChanged("PopupCancelButton");
            }
        }

        /// <summary>
        /// Same default text as PopupPatternX. Assigning to either property notifies only under its
        /// own name.
        /// </summary>
        public string PopupGridPatternX
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupGridPatternX))
                {
                    return _popupGridPatternX;
                }
                return "Pattern Eccentricity X";
            }
            set
            {
                if (value != _popupGridPatternX)
                {
                    _popupGridPatternX = value;
                }
                RaisePropertyChanged("PopupGridPatternX");
            }
        }

        /// <summary>
        /// Same default text as PopupPatternY, kept apart by _popupGridPatternY.
        /// </summary>
        public string PopupGridPatternY
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupGridPatternY))
                {
                    return _popupGridPatternY;
                }
                return "Pattern Eccentricity Y";
            }
            set
            {
                if (value != _popupGridPatternY)
                {
                    _popupGridPatternY = value;
                }
                RaisePropertyChanged("PopupGridPatternY");
            }
        }

        /// <summary>
        /// Falls back to "Exclude Corners". Only the caption is stored, not an option state.
        /// </summary>
        public string PopupExcludeCorners
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupExcludeCorners))
                {
                    return _popupExcludeCorners;
                }
                return "Exclude Corners";
            }
            set
            {
                if (value != _popupExcludeCorners)
                {
                    _popupExcludeCorners = value;
                }
                RaisePropertyChanged("PopupExcludeCorners");
            }
        }

        /// <summary>
        /// Falls back to "Shell Pattern" when _popupShellPattern is blank.
        /// </summary>
        public string PopupShellPattern
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupShellPattern))
                {
                    return _popupShellPattern;
                }
                return "Shell Pattern";
            }
            set
            {
                if (value != _popupShellPattern)
                {
                    _popupShellPattern = value;
                }
                RaisePropertyChanged("PopupShellPattern");
            }
        }

        /// <summary>
        /// Falls back to "Count - Rows". Together with PopupCountCols it captions a row and column
        /// pair.
        /// </summary>
        public string PopupCountRows
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupCountRows))
                {
                    return _popupCountRows;
                }
                return "Count - Rows";
            }
            set
            {
                if (value != _popupCountRows)
                {
                    _popupCountRows = value;
                }
                RaisePropertyChanged("PopupCountRows");
            }
        }

        /// <summary>
        /// Falls back to "Count - Columns", stored independently of the rows caption.
        /// </summary>
        public string PopupCountCols
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupCountCols))
                {
                    return _popupCountCols;
                }
                return "Count - Columns";
            }
            set
            {
                if (value != _popupCountCols)
                {
                    _popupCountCols = value;
                }
                RaisePropertyChanged("PopupCountCols");
            }
        }

        /// <summary>
        /// Falls back to "Spacing - Rows". Only text is held here, not a spacing value.
        /// </summary>
        public string PopupSpaceRows
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupSpaceRows))
                {
                    return _popupSpaceRows;
                }
                return "Spacing - Rows";
            }
            set
            {
                if (value != _popupSpaceRows)
                {
                    _popupSpaceRows = value;
                }
                RaisePropertyChanged("PopupSpaceRows");
            }
        }

        /// <summary>
        /// Falls back to "Spacing - Columns" under the shared whitespace test.
        /// </summary>
        public string PopupSpaceCols
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupSpaceCols))
                {
                    return _popupSpaceCols;
                }
                return "Spacing - Columns";
            }
            set
            {
                if (value != _popupSpaceCols)
                {
                    _popupSpaceCols = value;
                }
                RaisePropertyChanged("PopupSpaceCols");
            }
        }

        /// <summary>
        /// Falls back to "GENERATE", separate from PopupGenerateButton.
        /// </summary>
        public string PopupGridGenerateButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupGridGenerateButton))
                {
                    return _popupGridGenerateButton;
                }
                return "GENERATE";
            }
            set
            {
                if (value != _popupGridGenerateButton)
                {
                    _popupGridGenerateButton = value;
                }
                RaisePropertyChanged("PopupGridGenerateButton");
            }
        }

        /// <summary>
        /// The last property. It falls back to "CANCEL", and its setter, like every other setter
        /// here, notifies even when the assigned text equals the stored text.
        /// </summary>
        public string PopupGridCancelButton
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_popupGridCancelButton))
                {
                    return _popupGridCancelButton;
                }
                return "CANCEL";
            }
            set
            {
                if (value != _popupGridCancelButton)
                {
                    _popupGridCancelButton = value;
                }
                RaisePropertyChanged("PopupGridCancelButton");
            }
        }

        #endregion
        
    }

}
