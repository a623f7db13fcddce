/*
 * Declares the private instance state of a class that holds the application's user-facing texts,
 * one field for each label, heading, menu entry, button caption, tooltip, warning, error message
 * and help text. Most fields are single strings, while a run of calculation symbols and one
 * sustained-load entry are string arrays, so one name can carry several pieces. Nothing in this
 * file assigns, reads or checks a field, and because they are private only code of this class can.
 * The class implements INotifyPropertyChanged, whose PropertyChanged event is how bound views
 * learn of a change; writing a field raises no such event by itself.
 */
using System;
using System.ComponentModel;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    /// <summary>
    /// Helper class to support localization for texts across the application, for each culture.
    /// </summary>
    public partial class LocalizedTexts : INotifyPropertyChanged
    {
        #region Private Fields
        // Built once in LocalizedTexts.Menus.cs (with its English start value); this repeat is left out:
        // /// <summary>
        // /// Static, so one instance is shared by the whole process, and every screen that reads it
        // /// sees the same set of texts. It stays alive for as long as the process runs, not just
        // /// while a given screen is open.
        // /// </summary>
        // private static LocalizedTexts _loadLocalizedValues;
        // /// <summary>
        // /// Also static, so only one language is in force at a time for the whole process, not one
        // /// per window or per thread. Every instance text field below is meant to hold its text in
        // /// this culture.
        // /// </summary>
        // private static Cultures _currentCulture;

        /// <summary>
        /// From here on, each private string holds one user-facing text. A field stays null until
        /// something assigns it, and null is not the same as an empty text.
        /// </summary>
        private string _profileInformation;
        /// <summary>
        /// Every field here is an instance field, so each LocalizedTexts object reserves its own
        /// reference slot for every text: eight bytes per field in a 64-bit process and four in a
        /// 32-bit one, whether the field is null or not. Two instances can therefore hold different
        /// texts under the same name, and changing one object's text leaves the other's untouched.
        /// </summary>
        private string _startDesign;
        private string _startButton;
        private string _selectProjectFolder;
        /// <summary>
        /// C# identifiers are case sensitive, and these names mix their casing: _dname is all lower
        /// case after the prefix, while _dDate and _dMethod capitalise the second part. A reference
        /// written as _dName would not compile, so new code has to copy each name exactly as it is
        /// declared here.
        /// </summary>
        private string _dname;
        private string _dDate;
        private string _dMethod;
        private string _dUnits;
        private string _dType;
        private string _dPresets;
        private string _dNotes;
        private string _news;
        private string _recentProjects;
        /// <summary>
        /// A string is immutable, so a text can only change by storing a new string in its field.
        /// Writing a reference is atomic in .NET, so a reader on another thread sees the whole old
        /// text or the whole new one. No field here is volatile or guarded by a lock, though, so
        /// while many fields are being reassigned such a reader can see some old and some new texts
        /// at once.
        /// </summary>
        private string _open;
        private string _browse;
        /// <summary>
        /// _loadCondition is one of several separate load-condition texts; _loadConditionHeader,
        /// _loadConditions and the _loadConditionsLoad fields further down are distinct members.
        /// Assigning one leaves the others as they were, so a view bound to another of them keeps
        /// its old text, or null if nothing has set it.
        /// </summary>
        private string _loadCondition;
        private string _pleaseSelect;
        private string _postInstalledReinforcementBar;
        private string _castInPlaceReinforcedBar;
        /// <summary>
        /// Several headings have a menu item with matching wording declared below, for example
        /// _aboutPDAHeading and _aboutPDAMenuItem, or _helpPDFHeading and _helpPDFMenuItem. They
        /// are independent strings, so changing a heading does not change the menu text, and both
        /// must be assigned when a language is filled in or one of them stays null.
        /// </summary>
        private string _aboutPDAHeading;
        private string _anchorHoleLayoutHeading;
        private string _basePlateHeading;
        private string _anchorFiltersHeading;
        private string _circularAnchorHeading;
        private string _circularPlateHeading;
        private string _gridAnchorHeading;
        private string _loadWizardHeading;
        private string _polygonPlateHeading;
        private string _rotateAnchorHeading;
        private string _rotateAnchorPlateHeading;
        private string _settingsHeading;
        private string _userProfileHeading;
        private string _printDesignHeading;
        private string _reportHeading;
        private string _speciTexttHeading;
        private string _generalNotesHeading;
        private string _anchorSpecificationHeading;
        private string _helpPDFHeading;
        private string _customAnchorHeading;
        private string _designConditions;
        private string _visualModel;
        private string _anchors;
        private string _anchorSelection;
        private string _homeMenuItem;
        private string _newMenuItem;
        private string _openMenuItem;
        private string _saveMenuItem;
        private string _saveAsMenuItem;
        private string _recProjMenuItem;
        private string _exitMenuItem;
        private string _toolsMenuItem;
        private string _drawSpecMenuItem;
        private string _generalNotesMenuItem;
        private string _anchorSpecificationMenuItem;
        private string _helpPDFMenuItem;
        private string _customAnchorMenuItem;
        private string _exportMenuItem;
        private string _reportMenuItem;
        private string _importMenuItem;
        private string _printMenuItem;
        private string _printDesignMenuItem;
        private string _printProjectMenuItem;
        private string _tormeRexHelpMenuItem;
        private string _aboutTORMEREXMenuItem;
        private string _aboutPDAMenuItem;
        private string _activationTORMEREXMenuItem;
        private string _checkUpdatesMenuItem;
        private string _helpMenuItem;
        private string _cultureMenuItem;
        private string _sendCrashMenuItem;
        /// <summary>
        /// _englishCultureMenuItem and _chineseCultureMenuItem are captions only. Storing a string
        /// in them does not change which language is in force; like any other field here they hold
        /// whatever text was last assigned to this object.
        /// </summary>
        private string _englishCultureMenuItem;
        private string _chineseCultureMenuItem;
        private string _updateAvailMenuItem;
        private string _releaseNotesMenuItem;
        private string _loadConditionHeader;
        private string _pIRDesignTypesHeader;
        /// <summary>
        /// _labeldesignClass1 and _labeldesignClass2 are two numbered fields, not an array, so code
        /// cannot pick one by an index value. A class number chosen at run time has to be mapped to
        /// one field or the other by explicit code that names it.
        /// </summary>
        private string _labeldesignClass1;
        private string _labeldesignClass2;
        private string _baseMaterial;
        private string _thickness;
        /// <summary>
        /// Several unit labels come as a set of three fields: a plain one, one with the Imp suffix
        /// and one with the Metric suffix. All three members of a set must be kept together when a
        /// set is added, renamed or removed.
        /// </summary>
        private string _shortInchMeasurement;
        private string _shortInchMeasurementImp;
        private string _shortInchMeasurementMetric;
        private string _shortFeetMeasurement;
        private string _shortFeetMeasurementImp;
        private string _shortFeetMeasurementMetric;
        private string _endCover;
        private string _postinstalledbar;
        private string _edgeDistance;
        private string _spacing;
        private string _spacingPICI;
        private string _castinPlaceBar;
        private string _wallWidth;
        private string _spacingX;
        private string _spacingY;
        private string _wallThickness;
        private string _postInstalledBarYE;
        private string _postInstalledBarYNE;
        private string _baseMaterialProperties;
        private string _material;
        private string _lambdaA;
        private string _pSI;
        private string _pSIImp;
        private string _pSIMetric;
        private string _psf;
        private string _psfImp;
        private string _psfMetric;
        /// <summary>
        /// _ft and _ftMeasurement are two separate fields and, unlike the inch, feet, pressure and
        /// temperature labels, have no Imp or Metric partner in this list; _mph and
        /// _weightMeasurement also stand alone. Giving one of them a per-system variant means
        /// declaring the new fields beside it.
        /// </summary>
        private string _ft;
        private string _ftMeasurement;
        private string _mph;
        private string _state;
        private string _strength;
        private string _materialTemp;
        private string _farenheit;
        private string _farenheitImp;
        private string _farenheitMetric;
        private string _weightMeasurement;
        private string _tieReinforcement;
        /// <summary>
        /// _holeCondition and _holeConditions, declared further down, differ only by the final s
        /// and are separate members; the same holds for _drillingMethod against _method and
        /// _installationDrillMethod. Because every one of them is a string, reading the wrong field
        /// still compiles, and the only sign is the wrong text on screen.
        /// </summary>
        private string _drillBitType;
        private string _drillingMethod;
        private string _holeCondition;
        private string _anchorProperties;
        private string _adhesiveTemp;
        private string _reinPostInstalled;
        private string _rebarCoating;
        private string _yieldExpected;
        private string _locationFactor;
        private string _excess;
        private string _asReq;
        /// <summary>
        /// The third field of this set is spelt with a capital I, unlike its two partners. Any
        /// rename or search has to match that exact casing, because C# names are case sensitive.
        /// </summary>
        private string _inchSquareMesurement;
        private string _inchSquareMesurementImp;
        private string _InchSquareMesurementMetric;
        private string _asProv;
        private string _calculateTrans;
        private string _atr;
        private string _str;
        private string _ntr;
        private string _reinforcementCastIn;
        private string _reducedTorque;
        /// <summary>
        /// _inchesMeasurement and _inchMeasurement, declared further down, are separate from the
        /// _shortInchMeasurement and _inchSquareMesurement sets, and neither has Imp or Metric
        /// partners in this list. Code that needs an inch label per unit system has to use the set
        /// fields, not these two.
        /// </summary>
        private string _inchesMeasurement;
        private string _leDrillingLength;
        private string _ldBarDevelopemntLength;
        private string _chemicalAnchors;
        private string _castInPlaceAnchors;
        private string _mechanicalAnchors;

        /// <summary>
        /// These three fields are separate from _leDrillingLength and _ldBarDevelopemntLength
        /// declared just above. Two fields with similar names are different members, so both must
        /// be kept when editing.
        /// </summary>
        private string _developLength;
        private string _spliceLength;
        private string _drillingLength;

        private string _baseMaterialCalculationSummary;
        private string _postInstalledRebar;
        private string _castInRebar;
        private string _ldMeasurement;
        /// <summary>
        /// _unit and _unitPSI are separate from the _pSI, _pSIImp and _pSIMetric set declared
        /// above. Assigning that set leaves _unitPSI as it was, so a screen that reads _unitPSI
        /// needs it filled in on its own.
        /// </summary>
        private string _unit;
        private string _unitPSI;

        private string _intermediateCalculationValues;
        /// <summary>
        /// _ldYield and _ldNYield are a pair whose names differ by a single letter, N. Swapping
        /// them still compiles and shows up only as the wrong caption.
        /// </summary>
        private string _ldYield;
        private string _ldNYield;

        #region Print
        /// <summary>
        /// This region groups only the fields used for the print header. The region markers are for
        /// the editor and have no effect on how the code compiles or runs.
        /// </summary>
        private string _designInformation;
        /// <summary>
        /// _projectName here is distinct from _projName in the project cover list and from
        /// _printDesignName in the print list, and _pAddress is distinct from _projectAddress and
        /// _projAddress. Each is assigned and read on its own, so filling one leaves its
        /// look-alikes null.
        /// </summary>
        private string _projectName;
        private string _pAddress;
        private string _designerInformation;
        /// <summary>
        /// _dcompany, _company and _designerCompany are three different company texts. Likewise
        /// _designerAddress, _designerPhone and _designerEmail sit apart from the _specifier and
        /// _contact fields declared later, and each group has to be filled separately.
        /// </summary>
        private string _dcompany;
        private string _pEngineer;
        private string _designerAddress;
        private string _designerPhone;
        private string _designerEmail;
        private string _additionalNotes;
        /// <summary>
        /// Both spellings, licence and license, occur in field names across this class, for example
        /// _licence, _licenceInUse, _licenseError and _licenseKeyHeader. They are different
        /// identifiers, so a text search for one spelling misses the fields that use the other.
        /// </summary>
        private string _licence;

        #endregion

        /// <summary>
        /// _pdasupportEmail holds a text in the current language like any other field here. Nothing
        /// in its declaration fixes or checks what it contains.
        /// </summary>
        private string _privacyStat;
        private string _pdaaboutText;
        private string _pdasupportEmail;
        /// <summary>
        /// Each _navBar field holds one section caption. These are plain strings with no index
        /// attached, so the order in which the sections appear on screen is not set by the order of
        /// this list.
        /// </summary>
        private string _navBarinstallationConditions;
        private string _navBargeometricConditions;
        private string _navBarLoadConditions;
        private string _navBarWarningErrors;
        private string _navBarCalculationSummary;
        private string _navBarProjectDetails;
        private string _serialNumber;
        private string _description;
        private string _selectedAnchorDescription;
        /// <summary>
        /// There are several variants of the selected anchor description, told apart only by their
        /// suffixes (forCEN, forAS, 2). Each is a separate member, and which one is shown is
        /// decided by name elsewhere, not by this field list.
        /// </summary>
        private string _selectedAnchorDescriptionforCEN;
        private string _selectedAnchorDescription2;
        private string _selectedAnchorDescriptionforAS;
        private string _selectedHiltiAnchorDescription;
        private string _selectedDirectionOverhead;
        /// <summary>
        /// The four _selectedStateSeismic fields are separate strings, not an array. To use a
        /// number chosen at run time, code has to map it to a field by hand: a value of 3 must
        /// become a reference to _selectedStateSeismic3 through a switch or if chain, and a value
        /// of 5 matches no field in this list.
        /// </summary>
        private string _selectedStateSeismic1;
        private string _selectedStateSeismic2;
        private string _selectedStateSeismic3;
        private string _selectedStateSeismic4;
        private string _selectedStandoffwithClamping;
        private string _selectedBaseMaterialStrength;
        private string _selectedStrength;
        private string _selectedStandoffDistance;
        private string _selectedGroutStrength;
        private string _selectedShortTermTemparature;
        private string _selectedLongTermTemparature;
        /// <summary>
        /// The warning fields here are separate from error messages on related subjects, such as
        /// _baseMaterialThicknessErrorMessageCBP and _anchorOnBasePlateErrorMessage further down.
        /// _anchoronBasePlateWarning and _anchorOnBasePlateErrorMessage also differ in the case of
        /// one letter as well as in their suffix, so each has to be referred to by its exact name.
        /// </summary>
        private string _baseMaterialThicknessforWarnings;
        private string _edgeCxCyWarnings;
        private string _steelProfileWarning;
        private string _anchorSpacingWarning;
        private string _anchoronBasePlateWarning;
        private string _calcAllEmbedmentWarning;
        private string _longTermTempValidation;
        private string _shortTermTempValidation;
        /// <summary>
        /// The _specifier fields carry the same subjects as the _designer and _contact fields
        /// elsewhere in this list (address, phone, email), but they are different members. Filling
        /// one group leaves the others unchanged.
        /// </summary>
        private string _projectInformation;
        private string _company;
        private string _projectEngineer;
        private string _specifierAddress;
        private string _specifierPhone;
        private string _specifierEmail;
        private string _specifierProject;
        private string _projectAddress;
        private string _specifierComments;
        private string _selectedAnchorInformation;
        /// <summary>
        /// _selectedAnchorName and the other _selectedAnchor fields that follow are separate from
        /// the _selectedAnchorDescription variants above. Updating a description does not update
        /// the name, material or approval texts, and the reverse is also true.
        /// </summary>
        private string _selectedAnchorName;
        private string _selectedAnchorNominalRebarSize;
        private string _selectedAnchorMaterial;
        private string _selectedAnchorApproval;
        private string _selectedAnchorIssuedValidDate;
        private string _installationInformation;
        private string _installationDrillMethod;
        private string _installationDrillBitDiameter;
        private string _installationBaseMaterialTemperature;
        private string _installationAdhesiveCartridgeTemperature;
        private string _installationEffectiveEmbedment;
        private string _installationTorque;
        private string _installationMinimumTemperature;
        private string _installationHoleCondition;
        private string _baseMaterialInformation;
        private string _baseMaterialType;
        private string _baseMaterialConcreteState;
        private string _baseMaterialConcreteCompressiveStrength;
        /// <summary>
        /// _summarySpliceLength, _calSpliceLength, _calResultsSummarySpliceLength and _spliceLength
        /// are four distinct fields for related captions. The summary and calculation groups repeat
        /// several subjects under different prefixes, so changing the wording for one subject can
        /// mean editing more than one field.
        /// </summary>
        private string _summaryResults;
        private string _summaryDesignMethod;
        private string _summaryPostInstalledConnectionType;
        private string _summaryDevelopmentLength;
        private string _summarySpliceLength;
        private string _summaryDrillLength;
        private string _geometricConditions;
        private string _designInputs;
        /// <summary>
        /// In this list the CIP print entries stop after AreaRequired, while the PIR entries go on
        /// with ConfiningReinforcement and RebarYieldingExpected. The two lists are therefore not
        /// strictly parallel, and code that walks them side by side has to allow for the extra PIR
        /// entries.
        /// </summary>
        private string _printPIRSection;
        private string _printPIRRebarSize;
        private string _printPIRMaterialGrade;
        private string _printPIRRebarCoating;
        private string _printPIRExcessReinforcement;
        private string _printPIRAreaProvided;
        private string _printPIRAreaRequired;
        private string _printPIRConfiningReinforcement;
        private string _printPIRRebarYieldingExpected;
        private string _printCIPSection;
        private string _printCIPRebarSize;
        private string _printCIPMaterialGrade;
        private string _printCIPRebarCoating;
        private string _printCIPExcessReinforcement;
        private string _printCIPAreaProvided;
        private string _printCIPAreaRequired;
        private string _loadConditions;
        private string _loadConditionsLoadState;
        private string _loadConditionsLoadDirection;
        private string _loadConditionsDesignClass;
        private string _calculations;
        private string _calPostInstalledReinforcement;
        private string _calPostInstalledReinforcementLP;
        private string _calSpliceLength;
        private string _calRemarksandWarnings;
        private string _calculationsDesignStandard;
        private string _calculationsDesignCase;
        private string _calCastInReinforcement;
        private string _calCIPExcessReinforcementFactor;
        private string _calResultsSummary;
        private string _calResultsSummarySpliceLength;
        private string _calResultsSummaryDevelopmentLength;
        private string _calDrillingLength;
        private string _calConfiningReinforcementFactor;
        private string _calFactorforconcretecompressivestrength;
        private string _calRebarYieldingLikelytoOccur;
        private string _calIncreasingFactorDuetoYielding;
        /// <summary>
        /// _designNotesInformationText is separate from _validateDesignNotesErrorMessage declared
        /// further down. One is descriptive text and the other a message, and assigning one does
        /// not fill the other.
        /// </summary>
        private string _designNotesInformationText;



        #region PIR
        /// <summary>
        /// The numbered pairs of error messages (1 and 2) are separate fields. A message split into
        /// two parts needs both fields to stay present and in step.
        /// </summary>
        private string _pIRStarterBarLambdaAErrorMessage1;
        private string _pIRStarterBarLambdaAErrorMessage2;
        private string _pIRStarterBarValidateStrengthErrorMessage1;
        private string _pIRStarterBarValidateStrengthErrorMessage2;
        /// <summary>
        /// _designNameErrorMessage sits inside the PIR region only because of where it is declared,
        /// since regions group by position and not by name. It is also a separate field from
        /// _validateDesignNameErrorMessage, which is declared much later.
        /// </summary>
        private string _designNameErrorMessage;
        #endregion

        /// <summary>
        /// _excessReinErrorMessage lies between the PIR and WALL BASE PLATE regions but still
        /// inside the outer Private Fields region. Each #endregion closes the most recently opened
        /// #region, so deleting or moving one marker without its partner leaves the directives
        /// unbalanced, and the compiler rejects that.
        /// </summary>
        private string _excessReinErrorMessage;

        #region WALL BASE PLATE

        /// <summary>
        /// Only the lines between this region's markers belong to it, whatever their prefix. Each
        /// message here is declared only with the number 1, unlike the numbered 1 and 2 pairs in
        /// the PIR region above, so code written for those pairs cannot assume a second part exists
        /// here.
        /// </summary>
        private string _pIRStarterBarValidateMaterialTemperatureErrorMessage1;
        private string _pIRStarterBarValidateAdhesiveTemperatureError1;
        private string _pIRStarterBarValidateEndCoverErrorMessage1;
        private string _pIRStarterBarValidateEdgeDistanceErrorMessage1;
        private string _pIRStarterBarValidateSpacingErrorMessage1;

        private string _pIRStarterBarPostValidateDrillBitTypeErrorMessage1;
        private string _pIRStarterBarPostValidateThicknessErrorMessage1;

        /// <summary>
        /// _temperatureErrorMessage, _shortTermTemperatureErrorMessage and
        /// _longTermTemperatureErrorMessage are three independent texts.
        /// _longTermShortTermTemperatureComparisionErrorMessage further down is a fourth, so a
        /// check that compares the two temperatures has its own message rather than reusing either
        /// single one.
        /// </summary>
        private string _temperatureErrorMessage;
        private string _shortTermTemperatureErrorMessage;
        private string _longTermTemperatureErrorMessage;
        #endregion

        /// <summary>
        /// Several messages exist once per case and are told apart only by a suffix such as
        /// ForRectangularSlab, ForSODM or CBP. Since the suffix is just part of the name, the right
        /// message for a case has to be picked by code that names the field, and a new case needs
        /// its own field.
        /// </summary>
        private string _validateStrengthMessageForRectangularSlab;
        private string _validateStrengthMessageForSODM;
        private string _validateBasePlateStrengthErrorMessage;
        private string _basePlateThicknessErrorMessage;
        private string _standoffDistanceErrorMessage;
        private string _groutStrengthErrorMessage;
        private string _noPlateAnchorCountErrorMessage;
        private string _standoffDistanceMaximumLimitErrorMessage;
        private string _steelProfileErrorMessage;
        /// <summary>
        /// These are the messages. The captions on the same subject are the separate fields
        /// _loadReversalX and _loadReversalY declared further down, and renaming one of a caption
        /// and message pair does not rename the other.
        /// </summary>
        private string _loadReversalXErrorMessage;
        private string _loadReversalYErrorMessage;
        private string _alphaSusErrorMessage;
        private string _sustainedLoadNErrorMessage;
        private string _validateCoverBaseErrorMessage;

        private string _validateDesignNotesErrorMessage;
        private string _validateCoverEdgeErrorMessage;
        private string _validateDiameterMinValueErrorMessage;
        private string _validateDiameterMaxValueErrorMessage;
        private string _validateEmbedmentMinValueErrorMessage;
        private string _validateEmbedmentMaxValueErrorMessage;
        /// <summary>
        /// The four edge messages run in the order Cx minus, Cx plus, Cy minus, Cy plus, which
        /// matches the caption fields _edgeCxMinus to _edgeCyPlus declared later. The match is by
        /// name only, and nothing in the types links a caption to its message.
        /// </summary>
        private string _edgeDistanceMaximumErrorMessage;
        private string _edgeCxMinusErrorMessage;
        private string _edgeCxPlusErrorMessage;
        private string _edgeCyMinusErrorMessage;
        private string _edgeCyPlusErrorMessage;
        /// <summary>
        /// _firstNametooltip and _lastNametooltip are tooltip texts kept among the validation
        /// messages. Because they are private, a control can reach them only through a member of
        /// this class.
        /// </summary>
        private string _validateUserName;
        private string _firstNametooltip;
        private string _lastNametooltip;


        private string _validatePasswordCheck;
        private string _validatePhone;
        private string _validateEmail;
        private string _validateState;
        /// <summary>
        /// _validateZip, _validateZipCode, _zipCodeError and _stateAndzipCodeError are four
        /// separate texts. The combined state-and-zip message is its own field, so showing it
        /// instead of the two single messages is a choice made where the message is picked.
        /// </summary>
        private string _validateZip;
        private string _validateZipCode;
        private string _baseMaterialThicknessErrorMessageCBP;
        private string _baseMaterialThicknessErrorMessageSODM;
        private string _minimumAnchorSpacingRequirementErrorMessage;
        private string _minimumEdgeSpacingRequirementErrorMessage;
        /// <summary>
        /// _validText, _invalidDesign and _designValid, which is declared later, are three
        /// independent strings about validity. None of them is a flag; they only hold the words
        /// shown for a result that is decided somewhere else.
        /// </summary>
        private string _validText;
        private string _invalidDesign;
        private string _standOffConditionErrorMessageForCBP;
        private string _temperatureRequirementsErrorMessageForCBP;
        private string _basePlateNotSelectedWarning;
        private string _sustainedLoadErrorMessageForCBP;

        /// <summary>
        /// One steel failure message is kept for each design standard named in the field suffix.
        /// Adding a standard means adding another field next to these rather than reusing one of
        /// them.
        /// </summary>
        private string _steelFailureDoesNotGovernErrorMessageforACI14;
        private string _steelFailureDoesNotGovernErrorMessageforACI19;
        private string _steelFailureDoesNotGovernErrorMessageforACI11;
        private string _steelFailureDoesNotGovernErrorMessageforCENandAS;
        private string _seismicLoadsWithUnCrackedConcreteErrorMessage;
        private string _seismicLoadsWithUnCrackedConcreteErrorMessageforCEN;
        /// <summary>
        /// The C1 and C2 entries here are separate fields, as are _anchorDisplacementC1ErrorMessage
        /// and _anchorDisplacementC2ErrorMessage below. Choosing between them by the C number has
        /// to be written out explicitly, because no field is indexed.
        /// </summary>
        private string _alphaSeismicVforSeismicC1;
        private string _alphaSeismicVC2forSeismicC2;
        private string _seismicNotPermittedStandoffErrorMessage;
        private string _perprndicularShearForceErrorMessage;
        private string _anchorOnBasePlateErrorMessage;
        private string _anchorTooCloseToBasePlateEdgeErrorMessage;
        /// <summary>
        /// C2 is declared before C1 here, and that order has no effect: none of these fields has an
        /// initializer, so nothing runs in declaration order. If initializers were added, the
        /// language runs them in textual order within this declaration, and that order would then
        /// matter.
        /// </summary>
        private string _anchorDisplacementC2ErrorMessage;
        private string _anchorDisplacementC1ErrorMessage;
        private string _anchorNotApprovedErrorMessage;
        private string _torsionLoadingErrorMessage;
        private string _sustainedTensionAndShortTermLoadingErrorMessage;
        private string _embedmentBelowMinimumLimitErrorMessage;
        /// <summary>
        /// _noLoadingConditionsDefined and _noLoadsEnteredErrorMessage, a few lines further down,
        /// are two different texts on a similar subject. Each must be assigned separately or it
        /// stays null.
        /// </summary>
        private string _noLoadingConditionsDefined;
        private string _embedmentAboveMaximumLimitErrorMessage;
        private string _designOverutilized;
        private string _crackedConcreteStateError;
        private string _clampingRequiredError;
        private string _basePlateStandOffError;
        private string _designDisplacementNError;
        private string _designDisplacementVError;
        private string _appliedShearLoadEccentricityXAxisErrorMessage;
        private string _concreteCompressiveStrengthErrorMessage;
        private string _forceMaximumError;
        private string _cAMinErrorMessage;
        private string _sAminErrorMessage;
        private string _noLoadsEnteredErrorMessage;
        private string _longTermShortTermTemperatureComparisionErrorMessage;
        private string _noteOverStrengthFactor;
        private string _baseMaterialStrengthLessThanTestStrengthErrorMessage;
        private string _baseMaterialStrengthForCastInPlaceAnchorsErrorMessage;
        private string _baseMaterialStrengthForNonCastInPlaceAnchorsErrorMessage;
        private string _appliedShearLoadEccentricityYAxisErrorMessage;
        private string _spacingAndEdgeErrorMessageCmin1;
        private string _spacingAndEdgeErrorMessageCmin2;
        /// <summary>
        /// The extra spaces after "string" on these lines have no effect on the declaration.
        /// </summary>
        private string  _spacingAndEdgeErrorMessageSmin1;
        private string  _spacingAndEdgeErrorMessageSmin2;      
        private string  _deckLocationErrorMessageForSODM;
        private string  _deckSizeErrorMessageForSODM;
        /// <summary>
        /// The sign-in, licence and activation error texts from here on are each a separate field.
        /// A message for a failing step has to be chosen by naming the field for that step, since
        /// nothing maps an error kind to a text.
        /// </summary>
        private string _signInError;
        private string _internetConnectionError;
        private string _invalidCredentialsError;
        private string _unauthorizedError;
        private string _unauthorizedSignFirst;
        private string _licenseMismatchError;
        private string _licenseError;
        private string _licenceInUse;
        private string _activationFail;
        private string _activationError;
        private string _processError;
        private string _emailExistError;
        private string _createError;
        private string _createFailError;
        private string _stateError;
        private string _zipCodeError;
        private string _stateAndzipCodeError;
        private string _licenseGenerateKeyError;
        private string _applicationRegisterError;
        private string _loadingError;
        private string _anchorRequest;
        private string _saveError;
        /// <summary>
        /// _drillWarning, _selectedHoleConditionWarning and _holeConditionWarning are separate from
        /// _reportGenerationHoleConditionError further down. A warning shown during input and an
        /// error during report generation on the same subject use different fields.
        /// </summary>
        private string _drillWarning;
        private string _selectedHoleConditionWarning;
        private string _holeConditionWarning;
        private string _sendPwdError;
        private string _savingError;
        private string _startUpError;
        private string _docLoadError;
        private string _docValidationError;
        private string _generalNotesError;
        private string _specificationTextLoadingError;
        private string _helpPDFLoadingError;
        private string _reportCloseError;
        private string _validValueWarning;
        private string _reportGenerationError;
        private string _reportGenerationHoleConditionError;
        private string _setActiveError;
        private string _printWarning;
        private string _recentFileError;
        private string _userNotExistError;
        private string _userNameProcessError;
        private string _resetPwdError;
        /// <summary>
        /// _error is one generic text, distinct from the many specific messages around it. Reading
        /// it where a specific message was meant still compiles, since all are strings.
        /// </summary>
        private string _error;
        private string _showNodes;
        private string _braterioDesignAssist;
        private string _powersDesignAssist;
        private string _privacyPolicy;
        private string _endUserLicence;

        /// <summary>
        /// _reports is separate from _reportHeading and _reportMenuItem declared near the top. All
        /// three have to be assigned for every language, or the ones left out stay null.
        /// </summary>
        private string _reports;

        /// <summary>
        /// Each of these 3D component messages is a separate field, and _errorInLoading3D at the
        /// end of the class is another, independent one.
        /// </summary>
        private string _anchorToProfile3DComponentErrorMessage;
        private string _anchorToEquipment3DComponentErrorMessage;
        private string _profileToPlate3DComponentErrorMessage;
        private string _plateToMaterial3DComponentsErrorMessage;
        private string _validateLoadWizardOmegaErrorMessage;
        private string _validateLoadWizardRdroErrorMessage;
        private string _validateLoadWizardCLf1ErrorMessage;
        private string _validateLoadWizardCLf2ErrorMessage;
        private string _baseMaterialStateErrorMessage;
        private string _compareCountError;
        private string _braterioAnchorMandatoryError;
        private string _compareAnchorReportError;
        private string _licenseGenerationError;
        private string _licenceValidationError;
        private string _competitorReportError;
        private string _imageChangeError;
        private string _comingSoon;
        private string _validateDesignNameErrorMessage;
        private string _validateProjectNameErrorMessage;
        private string _validateProjectAddressErrorMessage;
        private string _untitled;

        /// <summary>
        /// The moment messages are declared in the order Z, Y, X. Declaration order has no meaning
        /// for fields without initializers, so code pairing them with axes must name each field
        /// rather than rely on position.
        /// </summary>
        private string _validateMomentZErrorMessage;
        private string _validateMomentYErrorMessage;
        private string _validateMomentXErrorMessage;
        /// <summary>
        /// The success texts here sit next to their error counterparts elsewhere in the list, such
        /// as _licenseSuccess beside _licenseError. They are not linked, so updating one wording
        /// leaves the other as it was.
        /// </summary>
        private string _licenseSuccess;
        private string _licenceRegisterSuccess;
        private string _passwordSuccess;
        private string _secretAnswerError;
        private string _preTrialMessage;
        private string _daysRemaining;
        private string _activationRequired;
        private string _activationMsg1;
        private string _licenceMsg1;
        /// <summary>
        /// _backButton, _nextButton and _saveButton here are distinct from _previousButton,
        /// _printnextButton, _userSave and _saveHoleLayout further down. Each dialog's caption
        /// lives in its own field, so a wording change for one dialog does not carry over to
        /// another.
        /// </summary>
        private string _newAccountButton;
        private string _enterLicenceButton;
        private string _continueButton;
        private string _activateButton;
        private string _backButton;
        private string _saveButton;
        private string _emailKeyButton;
        private string _loginButton;
        private string _nextButton;
        private string _licenseKeyHeader;
        private string _userRegistrationHeader;
        private string _createAccountButton;
        private string _forgotPasswordHeader;
        private string _signIn;
        private string _provideLicenseKey;
        private string _reqFields;
        private string _alreadyHavAccount;
        private string _required;
        /// <summary>
        /// _privacyPolicyLine and _privacyPolicyLine2 are two numbered line fields next to
        /// _privacyPolicy and _privacyStat. Text split across the two line fields appears in full
        /// only when both are read.
        /// </summary>
        private string _privacyPolicyLine;
        private string _privacyPolicyLine2;
        private string _deleteConfirmation;
        private string _type;
        private string _reinforcements;
        private string _supplemental;
        private string _edge;
        /// <summary>
        /// _spacingTension has CEN and ACI variants beside it, while _spacingShear has none in this
        /// list. The field names carry no selection rule, so which variant appears is decided by
        /// the code that names one of them.
        /// </summary>
        private string _spacingTension;
        private string _spacingTensionCEN;
        private string _spacingTensionACI;
        private string _spacingShear;
        private string _anchorTension;
        private string _anchorShear;
        private string _temperatureServiceRange;
        private string _temperatureRange;
        private string _shortTerm;
        private string _longTerm;
        private string _holeConditions;
        private string _method;
        private string _direction;
        private string _location;
        /// <summary>
        /// _closlyspaced is separate from the help text _helpHoleConditionsCloselySpacedToggle in
        /// the Help region. The two spell the subject differently, so a search on one spelling does
        /// not find the other.
        /// </summary>
        private string _closlyspaced;
        private string _spacings;
        private string _lblThickness;
        private string _clearances;
        private string _designValid;
        private string _edgeCxMinus;
        private string _edgeCxPlus;
        private string _edgeCyMinus;
        private string _edgeCyPlus;
        private string _unitDegrees;
        /// <summary>
        /// _bASEPLATE starts with a lower-case b followed by capitals and has to be written exactly
        /// that way. Names such as _basePlateHeading and _basePlateDimensions belong to other
        /// fields.
        /// </summary>
        private string _bASEPLATE;
        private string _plateShape;
        private string _editGeometry;
        private string _editButtonText;
        private string _standoffType;
        private string _standoffDistance;
        private string _degofRestraint;
        private string _groutStrength;
        private string _steelProfile;
        private string _profileType;
        private string _profileMember;
        private string _rotation;
        private string _locationX;
        private string _locationY;
        private string _anchor;
        private string _patternType;
        private string _editLayout;
        private string _count;
        private string _designLoads;
        private string _loadCombination;
        private string _loadWizard;
        /// <summary>
        /// _openButtonText, _open and _openMenuItem are three different fields. The same kind of
        /// split exists for _editButtonText, which is separate from _editGeometry and _editLayout.
        /// </summary>
        private string _openButtonText;
        private string _resultsinASD;

        /// <summary>
        /// These fields are declared with a doubled space, and some have a space before the
        /// semicolon. Both are whitespace only and do not change the type or access of the fields.
        /// </summary>
        private  string _resultantLoads;
        private  string _forceZAxis;
        private  string _forceXAxis;
        private  string _forceYAxis;
        private  string _momentZAxis;
        private  string _momentXAxis ;
        private  string _momentYAxis;
        private  string _combinationSet;
        private  string _unitlbs;
        /// <summary>
        /// The underscore in _unitlbs_eq_wt is part of the identifier. It makes this a different
        /// field from _unitlbs.
        /// </summary>
        private  string _unitlbs_eq_wt;
        /// <summary>
        /// The pound-unit labels have near-identical names: _unitlbs, _unitlbs_eq_wt, _unitlb,
        /// _unitlbTODM, _unitftlbs and _unitlbf. Each is its own field, and a one-letter slip such
        /// as _unitlb for _unitlbs still compiles and only changes the text shown.
        /// </summary>
        private  string _unitlb ;
        private  string _unitlbTODM;
        private  string _unitftlbs ;
        private  string _unitlbf ;
        private string _loadingFactors;
        private string _loadState;
        /// <summary>
        /// The seismic condition texts come as separate N, CEN and ACI variants, and then a V
        /// variant after the _sustainedLoadN array. No variant is a fallback for another, so every
        /// one that is read must be assigned.
        /// </summary>
        private string _seismicConditionN;
        private string _seismicConditionCEN;
        private string _seismicConditionACI;
        /// <summary>
        /// Unlike the label fields around it, this is a string array, so one name holds several
        /// texts. The declaration fixes neither how many elements there are nor their order.
        /// </summary>
        private string[] _sustainedLoadN;
        /// <summary>
        /// _seismicConditionV is a plain string even though _sustainedLoadN just above it is an
        /// array. Indexing works only on the array, so code treating these neighbours alike has to
        /// respect their different types.
        /// </summary>
        private string _seismicConditionV;
        private string _loadReversalX;
        private string _loadReversalY;
        private string _unitPercentage;
        private string _shortTermLoading;
        private string _torquedAnchor;
        private string _baseCondtion;
        private string _coverBase;
        private string _coverEdge;
        private string _inchMeasurement;
        private string _displacementN;
        private string _displacementV;
        private string _filledHoles;
        /// <summary>
        /// _sideCount, _sideLength, _radius and the button captions here have popup counterparts
        /// declared later, such as _popupAnchorCount and _popupGenerateButton. The two sets are
        /// independent fields, so a caption shown both inline and in a popup has to be set in both
        /// places.
        /// </summary>
        private string _sideCount;
        private string _sideLength;
        private string _generateButton;
        private string _cancelButton;
        private string _radius;
        private string _circularGenerateButton;
        private string _circularCancelButton;
        private string _rotationAngle;
        private string _rotationDirection;
        private string _degMeasurement;
        private string _rotateButton;
        private string _rotateCancel;
        private string _countRows;
        private string _countColumns;
        private string _spacingRows;
        private string _spacingColumns;
        /// <summary>
        /// _patternEccentrictyX and _patternEccentrictyY are separate from _eccentrX, _eccentrY,
        /// _popupPatternX and _popupGridPatternX declared further down. Six fields cover the X and
        /// Y subject across these screens, and each is assigned on its own.
        /// </summary>
        private string _patternEccentrictyX;
        private string _patternEccentrictyY;
        private string _excludeCorners;
        private string _shellPattern;
        /// <summary>
        /// _on and _off are texts, not boolean values. A toggle's state is not stored here, only
        /// the two captions that a display can pick between.
        /// </summary>
        private string _on;
        private string _off;
        private string _anchorCount ;
        private string _patternRadius;
        private string _userDefined;
        private string _showValidOnly;
        private string _application;
        private string _productCategories;
        private string _group;
        private string _productRatings;
        /// <summary>
        /// _approval1 and _approval2 are two numbered fields rather than an array, so a third
        /// approval caption would need a new field and new code that names it.
        /// </summary>
        private string _approval1;
        private string _approval2;
        private string _style;
        private string _productAttributes;
        private string _anchorMaterial;
        private string _productSizing;
        /// <summary>
        /// _anchorMinimum and _anchorMaximum are captions only. Every field in this list is a
        /// string, a String or a string array, so no numeric limit for the MinValue and MaxValue
        /// messages is held in any of them.
        /// </summary>
        private string _anchorMinimum;
        private string _anchorMaximum;
        private string _diameter;
        private string _embedment;
        private string _resetButton;
        private string _applyButton;
        /// <summary>
        /// _crashLine, _crashLine1 and _pdacrashLineDefault are three separate crash-dialog texts,
        /// and _tellMore has a separate _tellMoreDefault partner. A Default variant is just another
        /// field; nothing in the declarations makes it a fallback when its partner is null.
        /// </summary>
        private string _crashLine;
        private string _pdacrashLineDefault;
        private string _crashLine1;
        private string _tellMoreDefault;
        private string _tellMore;
        private string _pgDetailsConfig;
        private string _crashCheck;
        private string _dontSendButton;
        private string _sendButton;
        private string _crashHeading;
        private string _userProfile;
        private string _userSave;
        private string _userCancel;
        private string _userDeleteAccount;
        /// <summary>
        /// _printDesignHeader is separate from _printDesignHeading and _printDesignMenuItem near
        /// the top, and _printProjectHeader from _printProjectMenuItem. Each print screen caption
        /// therefore has to be filled in its own field.
        /// </summary>
        private string _printDesignHeader;
        private string _comparisionAnchorInfo;
        private string _shortReport;
        private string _fullReport;
        private string _projectDataSummary;
        private string _geoLoadInfo;
        private string _detailResults;
        private string _refDoc;
        private string _approvalReport;
        private string _techLiterature;
        private string _includeCompetitorAnchorReport;
        private string _instCard;
        private string _repCancel;
        private string _repGenerate;
        private string _printProjectHeader;
        private string _printNote;
        private string _printDesignName;
        private string _printDesignDate;
        private string _printDesignType;
        private string _printNext;
        private string _printCancel;
        private string _projCoverInfo;
        private string _projName;
        private string _projCountry;
        private string _projState;
        private string _projAreaCode;
        private string _projAddress;
        private string _designerTitle;
        private string _designerCompany;
        private string _contactEmail;
        private string _contactPhone;
        private string _projectNotes ;
        private string _designerName;
        private string _previousButton ;
        private string _printnextButton;
        private string _printcancelButton;
        private string _printdesignReport;
        private string _copyTextButton;
        private string _closeSpectButton;
        /// <summary>
        /// The hole layout and plate layout dialogs each have their own save and cancel captions,
        /// _saveHoleLayout and _cancelHoleLayout here and _savePlateLayout and _cancelPlateLayout a
        /// few lines down. The wording for one dialog can differ from the other.
        /// </summary>
        private string _cancelHoleLayout;
        private string _saveHoleLayout;
        private string _anchorCoordinates;
        private string _slotDirection;
        private string _eccentrX;
        private string _eccentrY;
        private string _cancelPlateLayout;
        private string _savePlateLayout;
        private string _equipmentLoading;
        private string _calculateWindLoading;
        private string _activate;
        private string _windConditions;
        private string _exposureClass;
        private string _windVelocity;
        private string _equipmentSurface;
        private string _windDirectionality;
        /// <summary>
        /// _kd and _kzt each have a message, _kdValueErrorMessage and _kztValueErrorMessage,
        /// declared near the end of the class. Caption and message are separate fields, so both
        /// have to be kept in step when the subject changes.
        /// </summary>
        private string _kd;

        private string _topography;
        private string _considerTopography;
        private string _kzt;
        private string _lh;
        private string _distance;
        private string _gustFactors;
        private string _calculateSeismicLoading;
        private string _seismicConditions;
        private string _g;
        private string _resultantForces;
        private string _angleIncrement;
        private string _calcinacc;
        /// <summary>
        /// _update, _apply and _cancel are separate from the load-wizard captions
        /// _updateLoadWizard, _applyLoadWizard and _cancelLoadWizard just below, and from
        /// _applyButton and _cancelButton earlier. Seven or more cancel-like fields exist across
        /// this list, each with its own text.
        /// </summary>
        private string _update;
        private string _apply;
        private string _cancel;
        private string _enterComponents;
        private string _cancelLoadWizard;
        private string _updateLoadWizard;
        private string _applyLoadWizard;
        private string _loadCombinationLoadWizard;
        private string _componentLoads;
        /// <summary>
        /// The popup fields repeat subjects of captions declared earlier, for example
        /// _popupRotationAngle and _rotationAngle, or _popupDeg and _degMeasurement. They are not
        /// linked, so matching wording has to be assigned to each of them.
        /// </summary>
        private string _popupAnchorCount;
        private string _popupPatternRadius;
        private string _popupPatternX;
        private string _popupPatternY;
        private string _popupGenerateButton;
        private string _popupCancelButton;
        private string _popupGridPatternX;
        private string _popupGridPatternY;
        private string _popupExcludeCorners;
        private string _popupShellPattern;
        private string _popupCountRows;
        private string _popupCountCols;
        private string _popupSpaceRows;
        private string _popupSpaceCols;
        private string _popupGridGenerateButton;
        private string _popupGridCancelButton;
        private string _popupSnapToGrid;
        private string _popupViewGrid;
        private string _popupAnchorHoleOkButton;
        private string _popupAnchorHoleCancelButton;
        /// <summary>
        /// The base plate popup has its own snap, grid, ok and cancel captions, separate from the
        /// anchor hole popup's _popupAnchorHoleOkButton and _popupAnchorHoleCancelButton and from
        /// the grid pattern captions above.
        /// </summary>
        private string _popupBasePlateSnapToGrid;
        private string _popupNodeAdditionRule;
        private string _popupBasePlateViewGrid;
        private string _popupBasePlateOkButton;
        private string _popupBasePlateCancelButton;
        private string _lastNode;
        private string _nearestNode;
        private string _popupRotationAngle;
        private string _popupDeg;
        private string _popupRotationDirection;

        private string _popupRotateAnchorButton;
        private string _popupRotateCancelButton;
        /// <summary>
        /// _tension and _shear are separate from _tensionLabel and _shearLabel a few lines down.
        /// Two fields per subject mean a change of wording has to be made in whichever one each
        /// view reads.
        /// </summary>
        private string _tension;
        private string _shear;
        private string _interaction;
        private string _utilization;
        private string _tensionLabel;
        private string _shearLabel;
        private string _combination;

        /// <summary>
        /// _steelStrength and _steelStrengthW are two distinct fields that differ only by the
        /// trailing W, and both sit beside the other strength captions as plain strings, unlike the
        /// symbol arrays that follow.
        /// </summary>
        private string _designProof;
        private string _steelStrength;
        private string _steelStrengthW;
        private string _concreteBreakoutStrength;
        private string _pryoutStrength;
        private string _pulloutStrength;
        private string _bondStrength;
        private string _splitCEN;
        private string _sideFaceBlowoutStrength;

        /// <summary>
        /// From here on, the calculation symbols are stored as string arrays rather than single
        /// strings, so each symbol can be held as more than one piece. An unassigned array is null,
        /// which is different from an empty array. Any code that reads these must handle both
        /// cases.
        /// </summary>
        private string[] _nedSign;
        private string[] _vedSign;


        /// <summary>
        /// Each symbol array has a fixed length once created. If _nrdSign were assigned new
        /// string[2], indexes 0 and 1 would be valid and both would start null; reading index 2
        /// throws IndexOutOfRangeException, and adding a third piece means creating a new array.
        /// </summary>
        private string[] _nrdSign;
        private string[] _nrdspSign;
        private string[] _mrks0Sign;
        private string[] _mrksSign;
        private string[] _vrdSign;


        /// <summary>
        /// Arrays compare by reference, not by content. Two arrays holding the same pieces are not
        /// equal under ==, so checking whether a symbol is unchanged requires an element-by-element
        /// comparison such as SequenceEqual.
        /// </summary>
        private string[] _nrkfSign;
        private string[] _nrkfSpSign;


        private string[] _vrkfSign;


        private string[] _nrk0Sign;
        private string[] _nrk0SpSign;


        private string[] _vrk0Sign;

        /// <summary>
        /// Each symbol array is a separate reference. If two fields were assigned the same array,
        /// changing an element through one would also show through the other.
        /// </summary>
        private string[] _hefSign;

        private string[] _areaActSign;
        private string[] _areaRefSign;

        private string[] _gammaSign;
        private string[] _gammaSpSign;
        private string[] _gammaNBRSign;

        /// <summary>
        /// Storing a new array in a symbol field replaces only the field's reference. Code that
        /// captured the old array earlier keeps reading the old pieces, so a language switch
        /// reaches such a reader only if it reads the field again.
        /// </summary>
        private string[] _alphaEqSign;
        private string[] _alphaGapSign;
        private string[] _alphaMSign;
        private string[] _laSign;
        private string[] _a3Sign;


        private string[] _e1Sign;


        private string[] _psiNSSign;

        private string[] _psiNRESign;

        private string[] _psiNECSign;

        private string[] _psiNMSign;

        private string[] _psiHSpSign;

        /// <summary>
        /// Capitalisation inside these names is part of each identifier; _sCRSPSign and _cCRSPSign
        /// differ only in their first letter after the underscore, and _sCRNSign and _cCRNSign
        /// likewise.
        /// </summary>
        private string[] _sCRNSign;

        private string[] _sCRSPSign;
        private string[] _cCRNSign;
        private string[] _cCRSPSign;

        private string[] _fckSign;

        /// <summary>
        /// _dispDlsNSign, _dispDlsNVSign, _dispDlsNAncSign and _dispDlsNAncVSign differ only by
        /// inner letters. Each is its own array reference, so assigning one leaves the other three
        /// as they were.
        /// </summary>
        private string[] _dispDlsNSign;

        private string[] _dispDlsNVSign;

        private string[] _dispDlsNAncSign;
        private string[] _dispDlsNAncVSign;

        private string[] _nrdNBRSign;

        private string[] _nrdpSign;

        private string[] _nrkfNBRSign;

        private string[] _nrkfNPulloutSign;

        private string[] _gammaNPulloutSign;

        private string[] _nExpSign;

        private string[] _nsaSign;
        private string[] _nuaSign;


        private string[] _ncbgSign;

        private string[] _ncbSign;

        /// <summary>
        /// This identifier begins with the Greek letter φ after the underscore. C# accepts Unicode
        /// letters in identifiers, so the file must keep an encoding that preserves that character.
        /// </summary>
        private string[] _φnpnSign;

        /// <summary>
        /// _npSign, _npnSign and _φnpnSign are three distinct arrays. A reference that drops or
        /// adds one letter names a different field, and since all three share a type the slip still
        /// compiles.
        /// </summary>
        private string[] _npSign;

        private string[] _npnSign;

        private string[] _naSign;

        private string[] _nagSign;

        private string[] _nsbSign;

        private string[] _vsaSign;

        private string[] _vuaSign;

        /// <summary>
        /// This is the same φ-prefixed naming as above. _φvcbgSign and _vcbgSign are two distinct
        /// fields.
        /// </summary>
        private string[] _φvcbgSign;

        private string[] _vcbgSign;

        /// <summary>
        /// The trailing g separates paired fields here: _vcpgSign and _vcpSign, and _ncpSign and
        /// _ncpgSign, are different arrays even though each pair differs by that one letter.
        /// </summary>
        private string[] _vcpgSign;


        private string[] _ncpSign;

        private string[] _ncpgSign;

        private string[] _vcpSign;
        /// <summary>
        /// After the last symbol array, the fields return to plain strings holding single texts.
        /// </summary>
        private string _customYes;
        private string _specificationNote;
        private string _compare;
        private string _calculate;
        private string _calculateAllHeading;
        private string _calculateAllAnchors;
        /// <summary>
        /// _pdalicenceAgreementHeading, _agreementCheck, _acceptButton and _declineButton are only
        /// captions. Whether the agreement was accepted is not stored in any of these fields.
        /// </summary>
        private string _pdalicenceAgreementHeading;
        private string _agreementCheck;
        private string _acceptButton;
        private string _declineButton;
        private string _equipmentLocation;
        private string _rooftop;
        private string _buildingLength;
        private string _buildingWidth;
        private string _meanRoofHeight;
        private string _equipmentElevation;
        private string _equipment;
        private string _weight;
        private string _shape;
        private string _height;
        private string _length;
        private string _width;
        /// <summary>
        /// _cGx, _cGy and _cGz are captions, separate from _equipmentCGzErrorMessage and the CGx,
        /// CGy and CGz Diameter messages. Changing a caption's wording leaves every message as it
        /// was.
        /// </summary>
        private string _cGx;
        private string _cGy;
        private string _cGz;

        /// <summary>
        /// The letters "Volecity" in this field name are part of the identifier. References to it
        /// must use that exact spelling.
        /// </summary>
        private string _windVolecityErrorMessage;
        /// <summary>
        /// Every entry from here down to _equipmentCGzErrorMessage is one message for one input,
        /// each in its own field. An input with no entry in this run has no message of its own
        /// here.
        /// </summary>
        private string _kdValueErrorMessage;
        private string _kztValueErrorMessage;
        private string _gustEffectValueErrorMessage;
        private string _spectralAccelerationValueErrorMessage;
        private string _responseFactorValueErrorMessage;
        private string _importanceFactorValueErrorMessage;

        private string _amplicationFactorValueErrorMessage;

        private string _overStrengthValueErrorMessage;

        private string _angleIncrementValueErrorMessage;
        private string _buildingLengthValueErrorMessage;
        private string _buildingWidthValueErrorMessage;
        private string _meanRoofHeightValueErrorMessage;
        private string _equipmentElevationValueErrorMessage;
        private string _equipmentWeightValueErrorMessage;
        private string _equipmentHeightValueErrorMessage;
        private string _equipmentLengthValueErrorMessage;
        private string _equipmentWidthValueErrorMessage;
        private string _equipmentDiameterValueErrorMessage;
        private string _equipmentCGzErrorMessage;
        /// <summary>
        /// _criticalLoading and _criticalAngle are captions beside _angleIncrement declared
        /// earlier. They hold text only, with no value of the angle itself.
        /// </summary>
        private string _criticalLoading;
        private string _criticalAngle;
        /// <summary>
        /// _standoffConditionWithClamping and _standoffConditionOversized are separate from
        /// _standoffConditionErrorMessageForCBP and _clampingRequiredError declared earlier.
        /// Caption and message on the same standoff subject live in different fields.
        /// </summary>
        private string _standoffConditionWithClamping;
        private string _standoffConditionOversized;
        private string _baseMaterialDimensions;
        private string _basePlateDimensions;
        private string _loadsDimensions;
        private string _anchorSpacingDimensions;
        private string _anchorNumbering;
        private string _locationDimensions;
        private string _equipmentDimensions;
        /// <summary>
        /// _interactionYesMessage and _interactionNoMessage are two texts for the two outcomes.
        /// Which one shows is not decided by these declarations; they hold text only.
        /// </summary>
        private string _advancedInteraction;
        private string _interactionYesMessage;
        private string _interactionNoMessage;
        /// <summary>
        /// _forceResErrorMessage is separate from the NoBP and BPSO variants declared at the end of
        /// the class. A case that matches one of those variants needs that variant's own field, not
        /// this general one.
        /// </summary>
        private string _forceResErrorMessage;
        /// <summary>
        /// These CG fields named with "Diameter" are separate from _equipmentCGzErrorMessage
        /// declared above. Both exist side by side.
        /// </summary>
        private string _equipmentCGxDiameterValueErrorMessage;
        private string _equipmentCGyDiameterValueErrorMessage;
        private string _equipmentCGzDiameterValueErrorMessage;


        #region Help

        /// <summary>
        /// The help texts are kept apart from the captions they sit beside, for example
        /// _helpReducedTorque against _reducedTorque and _helpMaterialThickness against _thickness,
        /// so a caption and its help can be changed independently.
        /// </summary>
        private string _helpMaterialType;
        private string _helpMaterialStrength;
        private string _helpMaterialState;
        private string _helpReinforcementSplittingToggle;
        private string _helpReinforcementEdge;
        private string _helpReinforcementAnchorTensionToggle;
        /// <summary>
        /// The underscores around N and V in _helpReinforcementBreakout_N_Toggle and
        /// _helpReinforcementBreakout_V_Toggle are part of the identifiers and must be written in
        /// every reference.
        /// </summary>
        private string _helpReinforcementBreakout_N_Toggle;
        private string _helpReinforcementAnchorShearToggle;
        private string _helpReinforcementBreakout_V_Toggle;
        private string _helpEnvironmentalShortTerm;
        private string _helpEnvironmentalLongTerm;
        private string _helpHoleConditionsMethod;
        private string _helpHoleConditionsDirection;
        private string _helpHoleConditionsState;
        private string _helpHoleConditionsCloselySpacedToggle;
        private string _helpReducedTorque;


        /// <summary>
        /// The help fields come in groups by screen area (material, base plate, steel profile,
        /// steel layout, resultant load). The blank lines between the groups only mark them
        /// visually and do not affect compilation.
        /// </summary>
        private string _helpMaterialShape;
        private string _helpMaterialThickness;
        private string _helpMaterialEdgeToggle;
        private string _helpMaterialEdgeDistance;

        private string _helpBasePlateShape;
        private string _helpBasePlateEditGeometryButton;
        private string _helpBasePlateStrength;
        private string _helpBasePlateThickness;
        private string _helpBasePlateStandOff;
        private string _helpBasePlateHeight;
        private string _helpBasePlateRestraint;

        private string _helpSteelProfileShape;
        private string _helpSteelProfileMember;
        private string _helpSteelProfileRotation;
        private string _helpSteelProfilePosition;

        private string _helpSteelLayoutPattern;
        private string _helpSteelLayoutPatternRotate;
        private string _helpSteelLayoutEditGeometryButton;
        private string _helpSteelLayoutCount;

        /// <summary>
        /// _helpResultantLoadingFactorSeismicCondition_N and _V use underscores before their final
        /// letter, unlike the _seismicConditionN and _seismicConditionV captions. They are
        /// different identifiers, so each has to be spelt as declared.
        /// </summary>
        private string _helpResultantLoadWizardButton;
        private string _helpResultantLoadCombinationSet;
        private string _helpResultantLoadAxial;
        private string _helpResultantLoadAppliedMoment;
        private string _helpResultantLoadingFactorSeismicDesign;
        private string _helpResultantLoadingFactorSeismicCondition_N;
        private string _helpResultantLoadingFactorSeismicCondition_V;
        private string _helpResultantLoadingFactorReversal;
        private string _helpResultantLoadingFactorSustained;
        private string _helpResultantLoadingFactorShortTerm;
        private string _helpResultantLoadingFactorTorqued;
        private string _helpResultantLoadingFactorExposure;
        private string _helpResultantLoadingFactorCoverBase;
        private string _helpResultantLoadingFactorCoverEdge;

        #endregion


        /// <summary>
        /// These fields are declared with String, the System type. It is the same type as the
        /// string keyword used everywhere else, so mixing the two changes nothing.
        /// </summary>
        private String _forceResErrorMessageNoBPMultiAnchors;
        private String _forceResErrorMessageNoBPMomentsX;
        private String _forceResErrorMessageNoBPMomentsY;
        /// <summary>
        /// The BPSO variants come as an X and Y pair, like the NoBP moment variants above them.
        /// Each axis has its own field, so a message for one axis is chosen by naming that field.
        /// </summary>
        private String _forceResErrorMessageBPSOSingleRowMomentsX;
        private String _forceResErrorMessageBPSOSingleRowMomentsY;

        /// <summary>
        /// This is the last field of the class. The #endregion after it closes the region opened
        /// for the private fields at the top.
        /// </summary>
        private String _errorInLoading3D;
        #endregion
    }
}
