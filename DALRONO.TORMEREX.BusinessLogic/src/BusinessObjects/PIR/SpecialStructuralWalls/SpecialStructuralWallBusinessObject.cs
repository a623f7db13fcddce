/*
 * Stores the inputs of one special structural wall design and runs the wall calculation from the
 * property setters. Each input change reaches TriggerCalculation, which calls
 * SpecialStructuralWall.Instance.CalculateSpecialStructuralWall with no arguments, but only while
 * CanCalculate is true. Values can therefore be filled or loaded first and calculation enabled
 * afterwards. The yield-expected rebar, parameter and insert inputs sit next to the general
 * material inputs, and choosing an insert material feeds its yield into PI_Yield, which then
 * recalculates. File, design, project and image properties only hold values.
 */
using System;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls
{
    /// <summary>
    /// Holds the special structural wall design inputs. Unlike the other two design objects, it has
    /// no [Serializable] attribute. All input setters go through TriggerCalculation, and none post
    /// warnings.
    /// </summary>
    public class SpecialStructuralWallBusinessObject
    {
        /// <summary>
        /// Excluded from XML, so calculation stays off after loading until the caller enables it.
        /// </summary>
        [XmlIgnore]
        public bool CanCalculate { get; set; }

        /// <summary>
        /// The default yield is assigned while CanCalculate is false, so no calculation starts.
        /// </summary>
        public SpecialStructuralWallBusinessObject()
        {
            // XmlSerializer does not require [Serializable], so the XmlIgnore on CanCalculate
            // still applies when this type is serialized that way.
            this.PI_Yield = 4000;
        }

        #region General Properties
        /// <summary>
        /// The file bookkeeping fields below are plain storage and never start a calculation.
        /// </summary>
        private string _fileUniqueID;

        public string FileUniqueID
        {
            get { return _fileUniqueID; }
            set { _fileUniqueID = value; }
        }

        private DateTime _fileCreatedDate;

        public DateTime FileCreatedDate
        {
            get { return _fileCreatedDate; }
            set { _fileCreatedDate = value; }
        }

        private DateTime _fileUpdatedDate;

        public DateTime FileUpdatedDate
        {
            get { return _fileUpdatedDate; }
            set { _fileUpdatedDate = value; }
        }

        /// <summary>
        /// An auto-property with no side effects. Changing the K factor does not recalculate,
        /// unlike the inputs around it.
        /// </summary>
        public int Transverse_K_Factor { get; set; }

        /// <summary>
        /// Set to 4000 by the constructor and replaced by the MaterialYield of any non-null
        /// SelectedInsertMaterial. Whichever is assigned last wins.
        /// </summary>
        private int _pi_Yield;

        public int PI_Yield
        {
            get { return _pi_Yield; }
            // Recalculates even when the assigned yield equals the current one.
            set { if (value != _pi_Yield) { _pi_Yield = value; } TriggerCalculation("PI_Yield", this.PI_Yield); }
        }
        #endregion

        #region Material Tab Properties

        private Material _selectedMaterial;
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            set
            {
                _selectedMaterial = value;
                TriggerCalculation("SelectedMaterial", SelectedMaterial);
            }
        }

        /// <summary>
        /// LambdaA and the other Material tab inputs recalculate on every assignment. With
        /// CanCalculate true, writing the same value twice runs the wall calculation twice.
        /// </summary>
        private double _lambdaA;
        public double LambdaA
        {
            get { return _lambdaA; }
            set { _lambdaA = value; TriggerCalculation("LambdaA", this.LambdaA); }
        }

        private State _selectedState;
        public State SelectedState
        {
            get { return _selectedState; }
            set { _selectedState = value; TriggerCalculation("SelectedState", SelectedState); }
        }

        /// <summary>
        /// No range is checked here, so zero or negative values pass straight to the calculation.
        /// </summary>
        private double _strength;
        public double Strength
        {
            get { return _strength; }
            set { _strength = value; TriggerCalculation("Strength", this.Strength); }
        }

        private double _materialTemperature;
        public double MaterialTemperature
        {
            get { return _materialTemperature; }
            set { _materialTemperature = value; TriggerCalculation("MaterialTemperature", this.MaterialTemperature); }
        }

        private DrillBitType _selectedDrillBitType;
        public DrillBitType SelectedDrillBitType
        {
            get { return _selectedDrillBitType; }
            set { _selectedDrillBitType = value; TriggerCalculation("SelectedDrillBitType", SelectedDrillBitType); }
        }

        private HoleCondition _selectedHoleCondition;
        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set { _selectedHoleCondition = value; TriggerCalculation("SelectedHoleCondition", SelectedHoleCondition); }
        }

        private int _adhesiveTemp;
        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set { _adhesiveTemp = value; TriggerCalculation("AdhesiveTemp", this.AdhesiveTemp); }
        }

        private DesignMethod _selectedDesignMethod;
        public DesignMethod SelectedDesignMethod
        {
            get { return _selectedDesignMethod; }
            // Stored without starting a calculation, and the same holds for the preset and the
            // notes.
            set
            {
                if (value != _selectedDesignMethod)
                {
                    _selectedDesignMethod = value;
                }
            }
        }

        private DesignPresets _selectedDesignPreset;
        public DesignPresets SelectedDesignPreset
        {
            get { return _selectedDesignPreset; }
            set
            {
                if (value != _selectedDesignPreset)
                {
                    _selectedDesignPreset = value;
                }
            }
        }

        /// <summary>
        /// String != compares contents. Assigning identical text keeps the stored instance, and the
        /// notes never recalculate.
        /// </summary>
        private string _designNotes;

        public string DesignNotes
        {
            get { return _designNotes; }
            set
            {
                if (value != _designNotes)
                {
                    _designNotes = value;
                }
            }
        }
        #endregion

        #region Yield Expected Properties

        /// <summary>
        /// No other member of this class reads this flag. Toggling it changes no other property and
        /// only reruns the calculation.
        /// </summary>
        private bool _yieldExpected;

        public bool YieldExpected
        {
            get { return _yieldExpected; }
            // Toggling this flag, or assigning the same value again, always recalculates.
            set { if (value != _yieldExpected) { _yieldExpected = value; } TriggerCalculation("YieldExpected", this.YieldExpected); }
        }
        #endregion

        #region Yield Expected - Rebar Properties
        /// <summary>
        /// The yield-expected rebar setters store and recalculate unconditionally, with no
        /// comparison against the old value.
        /// </summary>
        private bool _rpiRebarCoatingYE;

        public bool RPIRebarCoatingYE
        {
            get { return _rpiRebarCoatingYE; }
            set { _rpiRebarCoatingYE = value; TriggerCalculation("RPIRebarCoatingYE", this.RPIRebarCoatingYE); }
        }

        private LocationFactor _locationFactorYE;
        public LocationFactor LocationFactorYE
        {
            get { return _locationFactorYE; }
            set { _locationFactorYE = value; TriggerCalculation("LocationFactorYE", LocationFactorYE); }
        }
        #endregion

        #region Yield Expected - Parameters Tab Properties 

        /// <summary>
        /// Exact double comparison has two edge cases. Assigning double.NaN never compares equal,
        /// so it recalculates every time. Switching between 0.0 and -0.0 compares equal, so the old
        /// value stays and nothing runs.
        /// </summary>
        private double _bmThickness;
        public double BMThickness
        {
            get { return _bmThickness; }
            // Only a real change recalculates, compared by exact double equality. The end cover,
            // edge distance and spacing setters below follow the same rule.
            set
            {
                if (_bmThickness != value)
                {
                    _bmThickness = value;
                    TriggerCalculation("BMThickness", this.BMThickness);
                }
            }
        }

        private double _bmEndCover;
        public double BMEndCover
        {
            get { return _bmEndCover; }
            set { if (_bmEndCover != value) { _bmEndCover = value; TriggerCalculation("BMEndCover", this.BMEndCover); } }
        }

        private double _pibEdgeDistanceYE;
        public double PIBEdgeDistanceYE
        {
            get { return _pibEdgeDistanceYE; }
            set { if (_pibEdgeDistanceYE != value) { _pibEdgeDistanceYE = value; TriggerCalculation("PIBEdgeDistanceYE", this.PIBEdgeDistanceYE); } }
        }

        private double _pibSpacingYE;
        public double PIBSpacingYE
        {
            get { return _pibSpacingYE; }
            set { if (_pibSpacingYE != value) { _pibSpacingYE = value; TriggerCalculation("PIBSpacingYE", this.PIBSpacingYE); } }
        }

        /// <summary>
        /// The load condition and design class setters below have no change check. Reassigning the
        /// current value still recalculates.
        /// </summary>
        private LoadCondition _selectedLoadCondition;
        public LoadCondition SelectedLoadCondition
        {
            get { return _selectedLoadCondition; }
            set { _selectedLoadCondition = value; TriggerCalculation("SelectedLoadCondition", SelectedLoadCondition); }
        }

        private DesignClass1 _selectedDesignClass1;
        public DesignClass1 SelectedDesignClass1
        {
            get { return _selectedDesignClass1; }
            set { _selectedDesignClass1 = value; TriggerCalculation("SelectedDesignClass1", SelectedDesignClass1); }
        }
        #endregion

        #region Yield Expected- Insert Tab Properties
        /// <summary>
        /// Every anchor assignment recalculates, including null and the anchor already held.
        /// </summary>
        private AnchorModel _selectedAnchor;
        public AnchorModel SelectedAnchor
        {
            get { return _selectedAnchor; }
            set { _selectedAnchor = value; TriggerCalculation("SelectedAnchor", SelectedAnchor); }
        }

        /// <summary>
        /// Example: a material with MaterialYield 60000 sets PI_Yield to 60000, and that setter
        /// runs one calculation. Assigning the same instance again is skipped entirely. Assigning
        /// null keeps 60000 and calls TriggerCalculation directly.
        /// </summary>
        private InsertMaterial _selectedInsertMaterial;
        public InsertMaterial SelectedInsertMaterial
        {
            get { return _selectedInsertMaterial; }
            // Recalculation happens through PI_Yield. A null value keeps the current yield.
            set
            {
                if (_selectedInsertMaterial != value)
                {
                    _selectedInsertMaterial = value;
                    if (value != null)
                        this.PI_Yield = value.MaterialYield;
                    else
                        TriggerCalculation("SelectedInsertMaterial", SelectedInsertMaterial);
                }
            }
        }

        /// <summary>
        /// A repeated assignment of the current instance does nothing. Any value that != reports as
        /// different, null included, is stored and recalculated.
        /// </summary>
        private InsertSize _selectedInsertSize;
        public InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value; TriggerCalculation("SelectedInsertSize", SelectedInsertSize);
                }
            }
        }
        #endregion

        #region Other Properties

        /// <summary>
        /// Stored only. Assigning it starts no calculation, and no member of this class writes to
        /// it.
        /// </summary>
        public PIRResultMessage PirResultMessage { get; set; }

        /// <summary>
        /// These descriptors are side-effect-free auto-properties. Without XmlIgnore, XmlSerializer
        /// includes them.
        /// </summary>
        public string DesignName { get; set; }

        public string DesignUnitValue { get; set; }

        public string DesignType { get; set; }

        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Nullable, so an undated design holds null.
        /// </summary>
        public DateTime? DesignDate { get; set; }

        public string ProjectName { get; set; }

        public string ProjectAddress { get; set; }

        public string Company { get; set; }

        public string ProjectEngineer { get; set; }

        public string Address { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }
        #endregion

        #region Image Binary
        /// <summary>
        /// Raw image bytes, written by XmlSerializer as base64. They never trigger a calculation.
        /// </summary>
        public byte[] VisualImage { get; set; }

        public byte[] SelectedAnchorImage { get; set; }

        public byte[] SelectedInsertImage { get; set; }

        #endregion

        #region Messaging
        /// <summary>
        /// Both arguments are unused. Every change runs the whole wall calculation when
        /// CanCalculate is true.
        /// </summary>
        private void TriggerCalculation(string name, object v)
        {
            // The flag is checked per call. Turning CanCalculate on does not itself recalculate;
            // the next input assignment does.
            if (CanCalculate)
                SpecialStructuralWall.Instance.CalculateSpecialStructuralWall();
        }

        /// <summary>
        /// Nothing in this class calls this method, and it ignores CanCalculate.
        /// </summary>
        private void TriggerWarnings(string propertyName, object property)
        {
            // Forwards the name and value as given, whereas TriggerCalculation discards them.
            SpecialStructuralWall.Instance.TriggerPostWarningsForSpecialStructuralWall(propertyName, property);
        }
        #endregion
    }
}
