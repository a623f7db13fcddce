/*
 * Gathers what a rebar results report shows: calculation inputs and results for the PIR and CIR
 * bars, project details, installation conditions, unit labels and equation images. Most string
 * getters substitute placeholder text when their backing field is null or whitespace.
 * Project-detail getters instead fall back to the matching member of the business object for
 * Globals.Default.SelectedDesignPreset, reached through that preset's singleton. Unit labels and
 * equation image files are picked on every read from Globals.Default.CurrentDesignUnit, where 1
 * gives the inch-pound forms. The constructor registers two messenger handlers that later replace
 * the warnings collection and store startup project details.
 */
namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    #region using

    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
    using DALRONO.TORMEREX.BusinessLogic.Models;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Shared.Utility;
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// Result screen through which total calculations are shown
    /// </summary>
    [Serializable]
    public class PIRResultMessage
    {
        #region -- Properties --

        /// <summary>
        /// Backing store for ErrorsAndWarnings. It stays null until the setter or the warnings
        /// message handler assigns a collection, and it is replaced as a whole rather than edited
        /// item by item in this class.
        /// </summary>
        private ObservableCollection<Warnings> _errorsAndWarnings;
        /// <summary>
        /// Raw size, grade, coating and excess-reinforcement texts for the PIR and CIR bars. The
        /// public getters never hand these back blank: they swap in placeholder text, and the two
        /// size getters also append a bar diameter.
        /// </summary>
        private string _pirRebarSize;
        private string _cirRebarSize;
        private string _pIRMaterialGrade;
        private string _cIRMaterialGrade;
        private string _pIRRebarCoating;
        private string _cIRRebarCoating;
        private string _pirExcessReinforcement;
        private string _cirExcessReinforcement;
        /// <summary>
        /// _loadDirection and _spliceClass work the same way and fall back to fixed placeholder
        /// text when blank.
        /// </summary>
        private string _loadDirection;
        private string _spliceClass;
        /// <summary>
        /// Project-detail fields, from here through _additionalComments. When one of them is null
        /// or whitespace, its getter reads the matching value from the selected preset's business
        /// object instead, so these fields hold only explicit overrides.
        /// </summary>
        private string _projectName;
        private string _designName;
        /// <summary>
        /// Unlike the string fields, the date falls back only when it is null, since a DateTime?
        /// has no whitespace form.
        /// </summary>
        private DateTime? _designDate;
        private string _company;
        private string _projectEngineer;
        private string _address;
        private string _phone;
        private string _email;
        private string _projectAddress;
        private string _additionalComments;

        public double YieldingFactor { get; set; } = 1.25;

        /// <summary>
        /// Minimum Development Length (Pure Compression, flexural reinforcement)
        /// </summary>
        public double LdMin { get; set; } = 12;

        /// <summary>
        /// Minimum Development Length (Shear Demands)
        /// </summary>
        public double LstMin { get; set; } = 12;

        /// <summary>
        /// Minimum Development Length (Seismic Compression, Flexural Reinforcement)
        /// </summary>
        public double LdcMin { get; set; } = 8;

        /// <summary>
        /// Minimum Development Length (Seismic Compression, Shear Reinforcement)
        /// </summary>
        public double LscMin { get; set; } = 12;

        /// <summary>
        /// ΨR for steel fibers embedded in concrete
        /// </summary>
        public double PsiR { get; set; } = 0.75;

        /// <summary>
        /// Defined by the engineer of record should not exceed 2500psi for seismic design. (Section 8.4.4 of ACI 318-14)
        /// </summary>
        public double ConcreteCompressiveStrength { get; set; } = 2500;

        /// <summary>
        /// Captured once from Globals.Default.CurrentCulture when the instance is created. A later
        /// culture change does not update it unless the property is set again.
        /// </summary>
        public string DesignLanguage { get; set; } = Globals.Default.CurrentCulture.ToString();

        /// <summary>
        /// DrillingLength and DrillingLengthForReport are independent. Nothing in this class
        /// derives the report string from the integer, so a caller that changes one must set the
        /// other as well.
        /// </summary>
        public int DrillingLength { get; set; }

        /// <summary>
        /// Drilling Length
        /// </summary>
        public string DrillingLengthForReport { get; set; }

        /// <summary>
        /// Same pairing as the drilling length: DevelopmentLengthForReport is not computed from
        /// DevelopmentLength in this class.
        /// </summary>
        public int DevelopmentLength { get; set; }

        public string DevelopmentLengthForReport { get; set; }

        /// <summary>
        /// Set independently of ErrorsAndWarnings. OnErrorsReceived replaces the collection but
        /// leaves this flag as it was, so the flag can disagree with the collection's contents.
        /// </summary>
        public bool HasErrorsAndWarnings { get; set; }

        /// <summary>
        /// pure compression calculation table
        /// </summary>
        public ObservableCollection<CalculationSummary> CalculationSummary { get; set; }

        /// <summary>
        /// Base Material Strength (fc')
        /// </summary>
        public double BaseMaterialStrength { get; set; }

        /// <summary>
        /// Lambda
        /// </summary>
        public double Lambda { get; set; }

        /// <summary>
        ///  d'
        /// </summary>
        public double BarDiameter { get; set; }

        /// <summary>
        /// fy
        /// </summary>
        public double YieldStrength { get; set; }

        /// <summary>
        /// ΨT
        /// </summary>
        public double PsiT { get; set; }

        /// <summary>
        /// ΨE
        /// </summary>
        public double PsiE { get; set; }

        /// <summary>
        /// The plain members hold the PIR bar's values and the CastIn members hold the cast-in
        /// bar's values. For example, PIRRebarSize appends BarDiameter, while CIRRebarSize appends
        /// BarDiameterCastIn.
        /// </summary>
        public double AreaRatio { get; set; }

        /// <summary>
        ///  ΨS
        /// </summary>
        public double PsiS { get; set; }

        /// <summary>
        /// d' cast In
        /// </summary>
        public double BarDiameterCastIn { get; set; }

        /// <summary>
        /// fy cast in
        /// </summary>
        public double YieldStrengthCastIn { get; set; }

        /// <summary>
        /// ΨT cast in
        /// </summary>
        public double PsiTCastIn { get; set; }

        /// <summary>
        /// ΨE cast in
        /// </summary>
        public double PsiECastIn { get; set; }

        /// <summary>
        /// ΨS cast in
        /// </summary>
        public double PsiSCastIn { get; set; }

        /// <summary>
        /// Area Ratio Cast in
        /// </summary>
        public double AreaRatioCastIn { get; set; }

        /// <summary>
        /// C1
        /// </summary>
        public double C1 { get; set; }

        /// <summary>
        /// Sb
        /// </summary>
        public double Sb { get; set; }

        /// <summary>
        /// Ktr
        /// </summary>
        public double Ktr { get; set; }

        /// <summary>
        /// c
        /// </summary>
        public double VarC { get; set; }

        /// <summary>
        /// required Reinforcement As
        /// </summary>
        public double AsRequired { get; set; }

        /// <summary>
        /// Provided As
        /// </summary>
        public double AsProvided { get; set; }

        /// <summary>
        /// LdCalc holds the numeric result and LdCalcForReport holds its display string. The class
        /// keeps no link between them, and Ld further down is a separate string again.
        /// </summary>
        public double LdCalc { get; set; }

        public string LdCalcForReport { get; set; }

        /// <summary>
        /// Ld
        /// </summary>
        public string Ld { get; set; }

        /// <summary>
        /// Ldrill
        /// </summary>
        public string Ldrill { get; set; }

        #region PIR CIR

        /// <summary>
        /// Cb
        /// </summary>
        public double Cb { get; set; }

        /// <summary>
        /// C1
        /// </summary>
        public double PIRC1 { get; set; }

        /// <summary>
        /// Sb
        /// </summary>
        public double PIRSb { get; set; }

        /// <summary>
        /// Provided Reinforcement PIRAs(in square Inches)
        /// </summary>
        public double PIRAsProvided { get; set; }

        /// <summary>
        /// Str
        /// </summary>
        public double Str { get; set; }

        /// <summary>
        /// Atr
        /// </summary>
        public double Atr { get; set; }

        /// <summary>
        /// Ntr
        /// </summary>
        public double Ntr { get; set; }

        /// <summary>
        /// Cb
        /// </summary>
        public double PIRCb { get; set; }

        /// <summary>
        /// c
        /// </summary>
        public double PIRVarC { get; set; }

        /// <summary>
        /// Numeric factor kept apart from the SpliceClass text. Choosing a class through
        /// SpliceClass does not change this value.
        /// </summary>
        public double SpliceClassFactor { get; set; }

        /// <summary>
        /// Ld
        /// </summary>
        public double PIRLdCalc { get; set; }

        /// <summary>
        /// Calculated Traverse (Shear) Lap Length
        /// </summary>
        public double PIRLstCalc { get; set; }

        /// <summary>
        /// Display form of PIRLstCalc, set by the caller. It is not refreshed when PIRLstCalc
        /// changes, and the CIR pair works the same way.
        /// </summary>
        public string PIRLstCalcForReport { get; set; }

        /// <summary>
        /// Cb
        /// </summary>
        public double CIRCb { get; set; }

        /// <summary>
        /// C1
        /// </summary>
        public double CIRC1 { get; set; }

        /// <summary>
        /// Sb
        /// </summary>
        public double CIRSb { get; set; }

        /// <summary>
        /// Atr
        /// </summary>
        public double PIRAtr { get; set; }

        /// <summary>
        /// Str
        /// </summary>
        public double PIRStr { get; set; }

        /// <summary>
        /// Ntr
        /// </summary>
        public double PIRNtr { get; set; }

        /// <summary>
        /// c
        /// </summary>
        public double CIRVarC { get; set; }

        /// <summary>
        /// Ld
        /// </summary>
        public double CIRLdCalc { get; set; }

        /// <summary>
        /// Calculated Traverse (Shear) Lap Length
        /// </summary>
        public double CIRLstCalc { get; set; }

        /// <summary>
        /// Set by callers only. Like the PIR counterpart, it keeps its old text if CIRLstCalc is
        /// updated without it.
        /// </summary>
        public string CIRLstCalcForReport { get; set; }

        /// <summary>
        /// Sbx
        /// </summary>
        public double Sbx { get; set; }

        /// <summary>
        /// Sby
        /// </summary>
        public double Sby { get; set; }

        #endregion

        /// <summary>
        /// true if fy is expected to yield
        /// </summary>
        public bool YieldExpected { get; set; }

        /// <summary>
        /// Set by callers. In this class it is not derived from YieldExpected or from the
        /// YieldingFactor default.
        /// </summary>
        public double IncreasingFactorDuetoYielding { get; set; }

        /// <summary>
        /// errors and warnings giving information about potential problems
        /// </summary>
        public ObservableCollection<Warnings> ErrorsAndWarnings
        {
            // Returns the stored collection itself, so callers that modify it change what this
            // instance reports. It reads null until something assigns it.
            get
            {
                return _errorsAndWarnings;
            }
            set
            {
                // Replaces the reference with no change notification, as the class raises none.
                _errorsAndWarnings = value;
            }
        }

        /// <summary>
        /// Lateral reinforcement is provided across the splice zone
        /// </summary>
        public bool TieReinforcement { get; set; }

        /// <summary>
        /// MaterialTemperature is a double and AdhesiveTemp is an int. They are separate values,
        /// and this class does no conversion between them.
        /// </summary>
        public double MaterialTemperature { get; set; }

        public int AdhesiveTemp { get; set; }

        /// <summary>
        /// Display text for the PIR bar size: the stored size followed by BarDiameter in
        /// parentheses, or a fixed placeholder when nothing usable was set.
        /// </summary>
        public string PIRRebarSize
        {
            get
            {
                // For example, a stored "#5" with BarDiameter 0.625 reads "#5 (0.625)". The
                // diameter is formatted by double.ToString(), which follows the current culture,
                // so some cultures print a decimal comma. A null, empty or whitespace size reads
                // the placeholder, and no diameter is shown.
                if (!string.IsNullOrWhiteSpace(_pirRebarSize))
                    return _pirRebarSize + " (" + BarDiameter.ToString() + ")";
                else
                    return "#3 - Default Text";
            }
            set
            {
                // Assigns only when the value differs, which ends in the same state as a plain
                // assignment. Storing a blank value brings the placeholder back on the next read.
                if (value != _pirRebarSize)
                    _pirRebarSize = value;
            }
        }

        /// <summary>
        /// Mirrors PIRRebarSize for the cast-in bar, appending BarDiameterCastIn instead of
        /// BarDiameter.
        /// </summary>
        public string CIRRebarSize
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cirRebarSize))
                    return _cirRebarSize + " (" + BarDiameterCastIn.ToString() + ")";
                else
                    return "#3 - Default Text";
            }
            set
            {
                if (value != _cirRebarSize)
                    _cirRebarSize = value;
            }
        }

        /// <summary>
        /// Returns the stored grade, or placeholder grade text when the field is null or
        /// whitespace. CIRMaterialGrade below behaves the same way with its own field.
        /// </summary>
        public string PIRMaterialGrade
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRMaterialGrade))
                    return _pIRMaterialGrade;
                else
                    return "A615 Grade 40 - Default Text";
            }
            set
            {
                if (value != _pIRMaterialGrade)
                    _pIRMaterialGrade = value;
            }
        }

        public string CIRMaterialGrade
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cIRMaterialGrade))
                    return _cIRMaterialGrade;
                else
                    return "A615 Grade 40 - Default Text";
            }
            set
            {
                if (value != _cIRMaterialGrade)
                    _cIRMaterialGrade = value;
            }
        }

        /// <summary>
        /// Coating text for the PIR bar. A blank value falls back to a "No" placeholder, unlike
        /// RebarCoating further down, whose placeholder names a coating.
        /// </summary>
        public string PIRRebarCoating
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pIRRebarCoating))
                    return _pIRRebarCoating;
                else
                    return "No - Default";
            }
            set
            {
                if (value != _pIRRebarCoating)
                    _pIRRebarCoating = value;
            }
        }

        public string CIRRebarCoating
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cIRRebarCoating))
                    return _cIRRebarCoating;
                else
                    return "No - Default";
            }
            set
            {
                if (value != _cIRRebarCoating)
                    _cIRRebarCoating = value;
            }
        }

        /// <summary>
        /// String form of the PIR excess-reinforcement choice, with its own placeholder. It is
        /// unrelated to the bool ExcessReinforcement and to the Yes/No text derived from that bool.
        /// </summary>
        public string PIRExcessReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_pirExcessReinforcement))
                    return _pirExcessReinforcement;
                else
                    return "No - Default";
            }
            set
            {
                if (value != _pirExcessReinforcement)
                    _pirExcessReinforcement = value;
            }
        }

        /// <summary>
        /// Cast-in counterpart of PIRExcessReinforcement, reading its own field with the same
        /// placeholder.
        /// </summary>
        public string CIRExcessReinforcement
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_cirExcessReinforcement))
                    return _cirExcessReinforcement;
                else
                    return "No - Default";
            }
            set
            {
                if (value != _cirExcessReinforcement)
                    _cirExcessReinforcement = value;
            }
        }

        /// <summary>
        /// Required areas, plus the cast-in provided area. PIRAsProvided sits in the PIR CIR region
        /// above, and nothing in this class compares provided against required.
        /// </summary>
        public double PIRAsRequired { get; set; }

        public double CIRAsProvided { get; set; }

        public double CIRAsRequired { get; set; }

        /// <summary>
        /// Compute Shear Reinforcement
        /// </summary>
        public bool CalculateTraverseReinforcement { get; set; }

        /// <summary>
        /// Edge_Distance and Spacing are plain caller-set values. C1, Sb and the Sbx/Sby pair are
        /// stored separately and are not derived from them.
        /// </summary>
        public double Edge_Distance { get; set; }

        public double Spacing { get; set; }

        /// <summary>
        /// Falls back to tension placeholder text when blank, so a report always shows some load
        /// direction even if none was chosen.
        /// </summary>
        public string LoadDirection
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadDirection))
                    return _loadDirection;
                else
                    return "Tension - Default Text";
            }
            set
            {
                if (value != _loadDirection)
                    _loadDirection = value;
            }
        }

        /// <summary>
        /// Returns the class text or a Class A placeholder. SpliceClassFactor is not updated from
        /// it.
        /// </summary>
        public string SpliceClass
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_spliceClass))
                    return _spliceClass;
                else
                    return "Class A - Default Text";
            }
            set
            {
                if (value != _spliceClass)
                    _spliceClass = value;
            }
        }

        /// <summary>
        /// Reads the explicit project name if one is set. Otherwise it asks the business object of
        /// the preset in Globals.Default.SelectedDesignPreset, so the result follows whichever
        /// preset is active at the moment of the read.
        /// </summary>
        public string ProjectName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectName))
                {
                    // Each case reads through that preset's singleton Instance. The fallback value
                    // is returned without being stored, so it is looked up again on every read and
                    // picks up later edits in the business object.
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectName;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.ProjectName;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.ProjectName;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectName;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.ProjectName;

                        // A preset outside the five cases returns the blank field as it is, which
                        // can be null, empty or whitespace.
                        default:
                            return _projectName;
                    }
                }
                else
                    return _projectName;
            }
            set
            {
                // Setting null or whitespace clears the override, so the getter falls back to the
                // preset again.
                if (value != _projectName)
                    _projectName = value;
            }
        }

        /// <summary>
        /// Same fallback as ProjectName. OnStartUpProjectMessage also writes here, and once it
        /// stores a non-blank name, the preset's DesignName is no longer consulted.
        /// </summary>
        public string DesignName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_designName))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignName;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.DesignName;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.DesignName;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignName;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.DesignName;

                        default:
                            return _designName;
                    }
                }
                else
                    return _designName;
            }
            set
            {
                if (value != _designName)
                    _designName = value;
            }
        }

        /// <summary>
        /// Falls back to the preset's DesignDate only when no date is stored. Any stored date,
        /// including DateTime.MinValue, is returned as is.
        /// </summary>
        public DateTime? DesignDate
        {
            get
            {
                if (_designDate == null)
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignDate;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.DesignDate;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.DesignDate;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignDate;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.DesignDate;

                        default:
                            return _designDate;
                    }
                }
                else
                    return _designDate;
            }
            set
            {
                // Comparison on DateTime? is lifted, so null against a value counts as different
                // and is stored. Setting null restores the fallback.
                if (value != _designDate)
                    _designDate = value;
            }
        }

        /// <summary>
        /// Company and the properties after it, through ProjectAddress, repeat the ProjectName
        /// pattern: an explicit value wins, and a blank one is replaced by the matching member of
        /// the active preset's business object.
        /// </summary>
        public string Company
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_company))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Company;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.Company;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.Company;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Company;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.Company;

                        default:
                            return _company;
                    }
                }
                else
                    return _company;
            }
            set
            {
                if (value != _company)
                    _company = value;
            }
        }

        public string ProjectEngineer
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectEngineer))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectEngineer;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.ProjectEngineer;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.ProjectEngineer;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectEngineer;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.ProjectEngineer;

                        default:
                            return _projectEngineer;
                    }
                }
                else
                    return _projectEngineer;
            }
            set
            {
                if (value != _projectEngineer)
                    _projectEngineer = value;
            }
        }

        public string Address
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_address))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Address;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.Address;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.Address;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Address;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.Address;

                        default:
                            return _address;
                    }
                }
                else
                    return _address;
            }
            set
            {
                if (value != _address)
                    _address = value;
            }
        }

        /// <summary>
        /// Phone follows the same pattern. A blank override is never written back, so the preset's
        /// value shows only while this field stays blank.
        /// </summary>
        public string Phone
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_phone))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Phone;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.Phone;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.Phone;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Phone;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.Phone;

                        default:
                            return _phone;
                    }
                }
                else
                    return _phone;
            }
            set
            {
                if (value != _phone)
                    _phone = value;
            }
        }

        public string Email
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_email))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.Email;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.Email;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.Email;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.Email;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.Email;

                        default:
                            return _email;
                    }
                }
                else
                    return _email;
            }
            set
            {
                if (value != _email)
                    _email = value;
            }
        }

        /// <summary>
        /// ProjectAddress is kept apart from Address, and each one falls back to its own member on
        /// the business object.
        /// </summary>
        public string ProjectAddress
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_projectAddress))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.ProjectAddress;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.ProjectAddress;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.ProjectAddress;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.ProjectAddress;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.ProjectAddress;

                        default:
                            return _projectAddress;
                    }
                }
                else
                    return _projectAddress;
            }
            set
            {
                if (value != _projectAddress)
                    _projectAddress = value;
            }
        }

        /// <summary>
        /// Falls back to the preset's DesignNotes member rather than to a member named
        /// AdditionalComments. OnStartUpProjectMessage fills it from the message's DesignNotes as
        /// well.
        /// </summary>
        public string AdditionalComments
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_additionalComments))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.DesignNotes;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.DesignNotes;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.DesignNotes;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.DesignNotes;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.DesignNotes;

                        default:
                            return _additionalComments;
                    }
                }
                else
                    return _additionalComments;
            }
            set
            {
                if (value != _additionalComments)
                    _additionalComments = value;
            }
        }

        /// <summary>
        /// Formats Globals.Default.ApplicationVersion for display, and uses a fixed four-part
        /// default when the global value is null or whitespace. The result is recomputed on each
        /// read.
        /// </summary>
        public string ProductVersion
        {
            get
            {
                var productVersion = "1.0.0.0";

                if (!string.IsNullOrWhiteSpace(Globals.Default.ApplicationVersion))
                {
                    // Splits on dots and rejoins the first four parts, so a value shaped a.b.c.d.e
                    // reads a.b.c.d and any part after the fourth is dropped.
                    var value = Globals.Default.ApplicationVersion.Split('.');
                    productVersion = value[0] + "." + value[1] + "." + value[2] + "." + value[3];
                }

                return productVersion;
            }
        }

        /// <summary>
        /// Anchor name shown on the report. SelectedAnchor further down holds the model separately,
        /// and this name is not taken from it.
        /// </summary>
        private string _selectedAnchorName;

        /// <summary>
        /// Returns the stored name, or a fixed placeholder name when nothing non-blank was set.
        /// </summary>
        public string SelectedAnchorName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_selectedAnchorName))
                    return _selectedAnchorName;
                else
                    return "Pure 110+ (Default)";
            }
            set
            {
                if (value != _selectedAnchorName)
                    _selectedAnchorName = value;
            }
        }

        private string _displayNominalDiameter;

        /// <summary>
        /// Nominal diameter text exactly as the caller gave it, with a placeholder when blank. It
        /// is separate from the numeric BarDiameter.
        /// </summary>
        public string DisplayNominalDiameter
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_displayNominalDiameter))
                    return _displayNominalDiameter;
                else
                    return "## (Default)";
            }
            set
            {
                if (value != _displayNominalDiameter)
                    _displayNominalDiameter = value;
            }
        }

        private string _material;

        /// <summary>
        /// Turns two raw material keys into spaced display text. Matching is exact and
        /// case-sensitive, so "normalweight" passes through unchanged.
        /// </summary>
        public string Material
        {
            get
            {
                // A null field reaches the default branch and reads null. Unlike most string
                // properties here, this one has no placeholder.
                switch (_material)
                {
                    case "Normalweight":
                        return "Normal Weight";

                    case "Sand-Lightweight":
                        return "Sand-Light Weight";

                    default:
                        return _material;
                }
            }
            set
            {
                if (value != _material)
                    _material = value;
            }
        }

        private AnchorModel _selectedAnchor;

        /// <summary>
        /// Plain holder for the selected anchor model. It has no fallback and can read null.
        /// </summary>
        public AnchorModel SelectedAnchor
        {
            get
            {
                return _selectedAnchor;
            }
            set
            {
                _selectedAnchor = value;
            }
        }

        /// <summary>
        /// Raw image bytes. XmlIgnore excludes them from XML serialization, so a serialized result
        /// carries no anchor or insert image data.
        /// </summary>
        private byte[] _anchorImage;

        [XmlIgnore]
        public byte[] AnchorImage
        {
            get
            {
                return _anchorImage;
            }
            set
            {
                // For arrays, != compares references, so a new array with identical bytes still
                // replaces the stored one.
                if (value != _anchorImage)
                    _anchorImage = value;
            }
        }

        private byte[] _insertImage;

        [XmlIgnore]
        public byte[] InsertImage
        {
            get
            {
                return _insertImage;
            }
            set
            {
                if (value != _insertImage)
                    _insertImage = value;
            }
        }

        /// <summary>
        /// Installation Conditions
        /// </summary>
        private string _drillMethod;

        /// <summary>
        /// Drill method text, with a hammer-drilled placeholder when blank. DrillBitDiameter,
        /// HoleCondition and ConcreteState below follow the same placeholder pattern, using a
        /// generic default text.
        /// </summary>
        public string DrillMethod
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_drillMethod))
                    return _drillMethod;
                else
                    return "Hammer Drilled (Default)";
            }
            set
            {
                if (value != _drillMethod)
                    _drillMethod = value;
            }
        }

        private string _drillBitDiameter;

        public string DrillBitDiameter
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_drillBitDiameter))
                    return _drillBitDiameter;
                else
                    return "Default Text";
            }
            set
            {
                if (value != _drillBitDiameter)
                    _drillBitDiameter = value;
            }
        }

        private string _holeCondition;

        public string HoleCondition
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_holeCondition))
                    return _holeCondition;
                else
                    return "Default Text";
            }
            set
            {
                if (value != _holeCondition)
                    _holeCondition = value;
            }
        }

        private string _baseMaterialType;

        /// <summary>
        /// Works like Material, but the two known keys map to names ending in Concrete; for
        /// example, "Sand-Lightweight" reads "Sand-Light Weight Concrete". Any other value,
        /// including null, passes through unchanged.
        /// </summary>
        public string BaseMaterialType
        {
            get
            {
                switch (_baseMaterialType)
                {
                    case "Normalweight":
                        return "Normal Weight Concrete";

                    case "Sand-Lightweight":
                        return "Sand-Light Weight Concrete";

                    default:
                        return _baseMaterialType;
                }
            }
            set
            {
                if (value != _baseMaterialType)
                    _baseMaterialType = value;
            }
        }

        private string _concreteState;

        public string ConcreteState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_concreteState))
                    return _concreteState;
                else
                    return "Default Text";
            }
            set
            {
                if (value != _concreteState)
                    _concreteState = value;
            }
        }

        /// <summary>
        /// Stress unit label, computed from Globals.Default.CurrentDesignUnit on each read, so it
        /// changes as soon as the global unit changes. There is no setter and no stored value.
        /// </summary>
        public string LabelPSI
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return "psi";
                else
                    return "MPa";
            }
        }

        private string _labelInch;

        /// <summary>
        /// Length label chosen the same way: unit 1 gives "inches", and any other unit value gives
        /// "mm".
        /// </summary>
        public string LabelInch
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return "inches";
                else
                    return "mm";
            }

            set
            {
                if (value != _labelInch)
                    _labelInch = value;
            }
        }

        private string _inchSquareMetric;

        /// <summary>
        /// Area label by the same unit check: "in²" for unit 1 and "mm²" otherwise.
        /// </summary>
        public string InchSquareMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return "in²";
                else
                    return "mm²";
            }

            set
            {
                if (value != _inchSquareMetric)
                    _inchSquareMetric = value;
            }
        }

        private string _psiNMetric;

        /// <summary>
        /// Uses "N/mm²" as its metric text, where LabelPSI uses "MPa", so pick the property whose
        /// wording the report needs. Both give "psi" for unit 1.
        /// </summary>
        public string PsiNMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return "psi";
                else
                    return "N/mm²";
            }

            set
            {
                if (value != _psiNMetric)
                    _psiNMetric = value;
            }
        }

        private string _designMethod;

        /// <summary>
        /// Falls back to the Name of the preset business object's SelectedDesignMethod.
        /// OnStartUpProjectMessage may store an explicit method name first, which then takes
        /// precedence.
        /// </summary>
        public string DesignMethod
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_designMethod))
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedDesignMethod.Name;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.SelectedDesignMethod.Name;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.SelectedDesignMethod.Name;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedDesignMethod.Name;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.SelectedDesignMethod.Name;

                        default:
                            return _designMethod;
                    }
                }
                else
                    return _designMethod;
            }
            set
            {
                if (value != _designMethod)
                    _designMethod = value;
            }
        }

        private string _postInstalledConnectionType;

        /// <summary>
        /// Inserts spaces into five compact type keys spelled like the DesignPresets members, so
        /// the ToString text of DesignPresets.StarterBars reads "Starter Bars". Unknown keys pass
        /// through unchanged.
        /// </summary>
        public string PostInstalledConnectionType
        {
            get
            {
                // The blank check only decides whether the switch runs. A null or whitespace field
                // is returned as stored, with no placeholder.
                if (!string.IsNullOrWhiteSpace(_postInstalledConnectionType))
                {
                    switch (_postInstalledConnectionType)
                    {
                        case "LapSplice":
                            return "Lap Splice";

                        case "StarterBars":
                            return "Starter Bars";

                        case "ShearDowels":
                            return "Shear Dowels";

                        case "SpecialMomentFrame":
                            return "Special Moment Frame";

                        case "SpecialStructuralWall":
                            return "Special Structural Wall";

                        default:
                            return _postInstalledConnectionType;
                    }
                }
                else
                    return _postInstalledConnectionType;
            }
            set
            {
                if (value != _postInstalledConnectionType)
                    _postInstalledConnectionType = value;
            }
        }

        private string _rebarSize;

        /// <summary>
        /// Generic rebar size text, built like PIRRebarSize and also appending BarDiameter. It
        /// reads its own field, so setting PIRRebarSize does not change it.
        /// </summary>
        public string RebarSize
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rebarSize))
                    return _rebarSize + " (" + BarDiameter.ToString() + ")";
                else
                    return "#3 - Default Text";
            }
            set
            {
                if (value != _rebarSize)
                    _rebarSize = value;
            }
        }

        private string _rebarCoating;

        /// <summary>
        /// The placeholder here names an epoxy coating, unlike the PIR and CIR coating properties,
        /// whose placeholder says No.
        /// </summary>
        public string RebarCoating
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_rebarCoating))
                    return _rebarCoating;
                else
                    return "Epoxy - Default";
            }
            set
            {
                if (value != _rebarCoating)
                    _rebarCoating = value;
            }
        }

        /// <summary>
        /// Source for ExcessReinforcementText; the text is derived from this flag on every read.
        /// </summary>
        public bool ExcessReinforcement { get; set; }

        private string _excessReinforcementText;

        /// <summary>
        /// Reads "Yes" when ExcessReinforcement is true and "No" otherwise.
        /// </summary>
        public string ExcessReinforcementText
        {
            get
            {
                if (ExcessReinforcement)
                    return "Yes";
                else
                    return "No";
            }
            set
            {
                if (value != _excessReinforcementText)
                    _excessReinforcementText = value;
            }
        }

        private string _tieReinforcementText;

        /// <summary>
        /// "Yes" or "No" derived from TieReinforcement in the same way.
        /// </summary>
        public string TieReinforcementText
        {
            get
            {
                if (TieReinforcement)
                    return "Yes";
                else
                    return "No";
            }
            set
            {
                if (value != _tieReinforcementText)
                    _tieReinforcementText = value;
            }
        }

        private string _loadState;

        /// <summary>
        /// Load state text, with a seismic placeholder when blank.
        /// </summary>
        public string LoadState
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_loadState))
                    return _loadState;
                else
                    return "Seismic - Default Text";
            }
            set
            {
                if (value != _loadState)
                    _loadState = value;
            }
        }

        /// <summary>
        /// Report for lap Splice
        /// </summary>
        public Image PIR_LapSlice_Report_Tension_Equation1
        {
            // Each equation image property loads a PNG below the application folder held in path
            // on every read, and returns a new Image that the caller then owns. Image.FromFile
            // throws FileNotFoundException when the file is absent.
            get
            {
                // Unit 1 picks the inch-pound equation file, and any other unit value picks the
                // metric file.
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_Tension_Eq1.png");
            }
        }

        /// <summary>
        /// In the unit-1 branch this reads the same file as Equation1; only the metric branch
        /// differs.
        /// </summary>
        public Image PIR_LapSlice_Report_Tension_Equation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_Tension_Eq2.png");
            }
        }

        /// <summary>
        /// Structural wall equation image, which shares the unit-1 file with the tension equations
        /// and has its own metric file.
        /// </summary>
        public Image PIR_SSW_Report_Equation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SSW_Eq1.png");
            }
        }

        /// <summary>
        /// Moment frame equations 1 to 4 use SMF_Equation files for unit 1. Equation4 below reuses
        /// SMF_Equation2 in that branch, while its metric file is its own.
        /// </summary>
        public Image PIR_SMF_Report_Equation1
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/SMF_Equation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SMF_Eq1.png");
            }
        }

        public Image PIR_SMF_Report_Equation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/SMF_Equation2.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SMF_Eq2.png");
            }
        }

        public Image PIR_SMF_Report_Equation3
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/SMF_Equation3.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SMF_Eq3.png");
            }
        }

        public Image PIR_SMF_Report_Equation4
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/SMF_Equation2.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SMF_Eq4.png");
            }
        }

        /// <summary>
        /// Shear dowel equation image, again sharing the unit-1 file with the tension equations.
        /// </summary>
        public Image PIR_SD_Report_Equation1
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_ShearDowels_Eq1.png");
            }
        }

        /// <summary>
        /// Cast-in compression equations 1 to 4 load CalcEquation2 through CalcEquation5 for unit
        /// 1, the same files as the post-installed set below. Only the metric files differ between
        /// the two sets.
        /// </summary>
        public Image PIR_LapSlice_Report_Compression_CastINEquation1
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation2.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_CastIn_Eq1.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_CastINEquation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation3.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_CastIn_Eq2.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_CastINEquation3
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation4.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_CastIn_Eq3.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_CastINEquation4
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation5.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_CastIn_Eq4.png");
            }
        }

        /// <summary>
        /// Post-installed counterpart of the cast-in images above, with identical unit-1 files.
        /// </summary>
        public Image PIR_LapSlice_Report_Compression_PostInstalled_Equation1
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation2.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_PostInstalled_Eq1.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_PostInstalled_Equation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation3.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_PostInstalled_Eq2.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_PostInstalled_Equation3
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation4.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_PostInstalled_Eq3.png");
            }
        }

        public Image PIR_LapSlice_Report_Compression_PostInstalled_Equation4
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation5.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_LS_PostInstalled_Eq4.png");
            }
        }

        /// <summary>
        /// Starter bar images. Equation1 uses the shared tension file, while Equation2 and
        /// Equation3 load files named for compression in their metric branch.
        /// </summary>
        public Image PIR_SB_Tension_Equation1
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation1.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SB_Tension_Eq1.png");
            }
        }

        public Image PIR_SB_Tension_Equation2
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation2.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SB_Compression_Eq1.png");
            }
        }

        public Image PIR_SB_Tension_Equation3
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == 1)
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/CalcEquation3.png");
                else
                    return Image.FromFile(path + @"/Images/PrintImages/CalculationImages/PIR_Metric_SB_Compression_Eq2.png");
            }
        }

        private byte[] _visualImage;

        /// <summary>
        /// User proves the visual image
        /// </summary>
        [XmlIgnore]
        public byte[] VisualImage
        {
            get
            {
                // Only null triggers the fallback, so an empty array counts as a stored image and
                // is returned as is.
                if (_visualImage == null)
                {
                    switch (Globals.Default.SelectedDesignPreset)
                    {
                        case DesignPresets.SpecialMomentFrame:
                            return SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.VisualImage;

                        case DesignPresets.LapSplice:
                            return LapSplice.Instance._lapspliceBusinessObject.VisualImage;

                        case DesignPresets.ShearDowels:
                            return ShearDowels.Instance._shearDowelsBusinessObject.VisualImage;

                        case DesignPresets.SpecialStructuralWall:
                            return SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.VisualImage;

                        case DesignPresets.StarterBars:
                            return StarterBar.Instance._starterBarBusinessObject.VisualImage;

                        default:
                            return _visualImage;
                    }
                }
                else
                    return _visualImage;
            }
            set
            {
                if (value != _visualImage)
                    _visualImage = value;
            }
        }

        /// <summary>
        /// True when BaseMaterialStrength is strictly below Constants.LS_CompressiveStrength(), so
        /// a value equal to the threshold counts as not visible. It is recomputed on each read.
        /// </summary>
        public bool IsCompressiveStrengthVisible
        {
            get
            {
                if (BaseMaterialStrength < Constants.LS_CompressiveStrength())
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Public and writable, so callers can place a value here that the getter below rounds. It
        /// starts at zero.
        /// </summary>
        public double _concreteCompressiveStrength_LS = 0.000;

        public double ConcreteCompressiveStrength_LS
        {
            get
            {
                // Below the threshold, the getter writes the fixed value into the field before
                // returning it. The field then keeps that value on later reads, even if
                // BaseMaterialStrength rises to or above the threshold afterwards.
                if (BaseMaterialStrength < Constants.LS_CompressiveStrength())
                    _concreteCompressiveStrength_LS = 0.333;

                // Rounds to three places using Math.Round's default midpoint-to-even rule, so a
                // stored 0.12349 reads 0.123. At or above the threshold with no earlier write, it
                // reads 0.
                return Math.Round(_concreteCompressiveStrength_LS, 3);
            }
        }

        /// <summary>
        /// Handler for the PIRResultMessage token. It replaces ErrorsAndWarnings with the sent
        /// collection reference and leaves HasErrorsAndWarnings alone.
        /// </summary>
        private void OnErrorsReceived(ObservableCollection<Warnings> obj)
        {
            ErrorsAndWarnings = obj;
        }

        /// <summary>
        /// Handler for the StartUpProjectMessageCheck token. It stores the method name, notes and
        /// design name as explicit values, which then override the preset fallbacks in their
        /// getters.
        /// </summary>
        private void OnStartUpProjectMessage(StartUpProjectMessage obj)
        {
            // Reads SelectedDesignMethod.Name directly, so the message must carry a selected
            // method for this line to succeed.
            DesignMethod = obj.SelectedDesignMethod.Name;
            AdditionalComments = obj.DesignNotes;
            DesignName = obj.DesignName;
        }

        #endregion

        #region -- Private Members--

        /// <summary>
        /// Application folder, set by a field initializer before the constructor body runs. The
        /// image getters prefix their relative paths with it.
        /// </summary>
        private string path = Utilities.GetApplicationFolder();

        #endregion

        #region -- Constructor/Destructor --

        /// <summary>
        /// Parameterless constructor, which is also the one XmlSerializer requires and runs, so
        /// deserializing an instance registers its handlers just as constructing one does.
        /// </summary>
        public PIRResultMessage()
        {
            // Both tokens are cleared before this instance registers under them. Registering first
            // would let the clearing remove the handlers just added.
            Messenger.Default.Unregister("PIRResultMessage");
            Messenger.Default.Unregister("StartUpProjectMessageCheck");

            // OnErrorsReceived and OnStartUpProjectMessage are private and are reached only
            // through these two registrations.
            Messenger.Default.Register<ObservableCollection<Warnings>>("PIRResultMessage", OnErrorsReceived);
            Messenger.Default.Register<StartUpProjectMessage>("StartUpProjectMessageCheck", OnStartUpProjectMessage);
        }

        #endregion
    }
}
