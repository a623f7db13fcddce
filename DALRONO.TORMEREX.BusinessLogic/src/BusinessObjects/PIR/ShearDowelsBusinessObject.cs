/*
 * Stores the inputs of one shear dowel design and runs the shear dowel calculation from inside the
 * property setters. Input setters hand off to TriggerCalculation, which calls
 * ShearDowels.Instance.CalculateShearDowels with no arguments, but only while the shared
 * CanCalculate flag is true. A caller can therefore fill or load every value first and switch
 * calculation on afterwards. Setters fire at different times: Material tab and rebar inputs fire
 * on every assignment, Parameters tab numbers and insert choices fire only on change, and file,
 * design, project and image properties never fire. Choosing an insert material copies its yield
 * into PI_Yield, and that setter then drives the recalculation.
 */
using System;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR
{
    /// <summary>
    /// Holds the design inputs for a shear dowel design. When CanCalculate is true, most setters
    /// re-run ShearDowels.Instance.CalculateShearDowels synchronously.
    /// </summary>
    [Serializable]
    public class ShearDowelsBusinessObject
    {
        /// <summary>
        /// Excluded from XML so a loaded file starts with calculation off. Setters then run no
        /// calculation while the object is being filled.
        /// </summary>
        [XmlIgnore]
        public bool CanCalculate { get; set; }

        /// <summary>
        /// The default yield is set while CanCalculate is still false, so construction never starts
        /// a calculation.
        /// </summary>
        public ShearDowelsBusinessObject()
        {
            this.PI_Yield = 4000;
        }

        #region General Properties
        /// <summary>
        /// The file bookkeeping values below are plain field-backed properties. Assigning them
        /// never starts a calculation, whatever CanCalculate holds.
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
        /// Starts at 4000 from the constructor. It is replaced whenever a non-null
        /// SelectedInsertMaterial is assigned, so the last of the two assignments decides the
        /// yield.
        /// </summary>
        private int _pi_Yield;

        public int PI_Yield
        {
            get { return _pi_Yield; }
            // The calculation runs even when the value is unchanged, so assigning the same yield
            // again still recalculates.
            set { if (value != _pi_Yield) { _pi_Yield = value; } TriggerCalculation("PI_Yield", this.PI_Yield); }
        }
        #endregion

        #region Material Tab Properties

        private Material _selectedMaterial;
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            // Every assignment recalculates, including null or the same instance. Unlike the
            // Parameters tab setters, there is no equality check here.
            set
            {
                _selectedMaterial = value;
                TriggerCalculation("SelectedMaterial", SelectedMaterial);
            }
        }

        /// <summary>
        /// LambdaA and the other Material tab inputs have no equality check. With CanCalculate
        /// true, assigning 1.0 and then 1.0 again runs CalculateShearDowels twice.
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
        /// Strength is stored as given. No range or sign is checked here, so zero or a negative
        /// value reaches the calculation unchanged.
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
        #endregion

        #region Rebar Properties
        /// <summary>
        /// Every rebar setter in this region stores and recalculates unconditionally. None of them
        /// compares the old and new values.
        /// </summary>
        private bool _rpiRebarCoating;

        public bool RPIRebarCoating
        {
            get { return _rpiRebarCoating; }
            set { _rpiRebarCoating = value; TriggerCalculation("RPIRebarCoating", this.RPIRebarCoating); }
        }

        private LocationFactor _locationFactor;
        public LocationFactor LocationFactor
        {
            get { return _locationFactor; }
            set { _locationFactor = value; TriggerCalculation("LocationFactor", LocationFactor); }
        }

        private bool _rpiExcess;

        public bool RpiExcess
        {
            get { return _rpiExcess; }
            set { _rpiExcess = value; TriggerCalculation("RpiExcess", this.RpiExcess); }
        }

        private double _rpiAsReq;

        public double RPIAsReq
        {
            get { return _rpiAsReq; }
            set { _rpiAsReq = value; TriggerCalculation("RPIAsReq", this.RPIAsReq); }
        }


        private double _rpiAsProv;

        public double RPIAsProv
        {
            get { return _rpiAsProv; }
            set { _rpiAsProv = value; TriggerCalculation("RPIAsProv", this.RPIAsProv); }
        }
        #endregion

        #region Parameters Tab Properties
        /// <summary>
        /// The Parameters tab doubles compare with !=, which has two edge cases. Because NaN never
        /// equals itself, assigning double.NaN recalculates every time. Because 0.0 and -0.0
        /// compare equal, changing one to the other keeps the old value and runs nothing.
        /// </summary>
        private double _wallWidth;
        public double WallWidth
        {
            get { return _wallWidth; }
            // Only a real change recalculates. The comparison is exact double equality, so a tiny
            // floating-point difference counts as a change.
            set
            {
                if (_wallWidth != value)
                {
                    _wallWidth = value;
                    TriggerCalculation("WallWidth", this.WallWidth);
                }
            }
        }

        private double _endCover;
        public double EndCover
        {
            get { return _endCover; }
            set { if (_endCover != value) { _endCover = value; TriggerCalculation("EndCover", this.EndCover); } }
        }

        private double _edgeDistance;

        public double EdgeDistance
        {
            get { return _edgeDistance; }
            set
            {
                if (_edgeDistance != value)
                {
                    _edgeDistance = value;
                    TriggerCalculation("EdgeDistance", this.EdgeDistance);
                }
            }
        }

        private double _spacingX;

        public double SpacingX
        {
            get { return _spacingX; }
            set
            {
                if (_spacingX != value)
                {
                    _spacingX = value;
                    TriggerCalculation("SpacingX", this.SpacingX);
                }
            }
        }

        private double _spacingY;

        public double SpacingY
        {
            get { return _spacingY; }
            set
            {
                if (_spacingY != value)
                {
                    _spacingY = value;
                    TriggerCalculation("SpacingY", this.SpacingY);
                }
            }
        }

        /// <summary>
        /// Unlike the numeric inputs around it, the load condition has no change check, so
        /// reassigning the current condition still recalculates.
        /// </summary>
        private LoadCondition _selectedLoadCondition;
        public LoadCondition SelectedLoadCondition
        {
            get { return _selectedLoadCondition; }
            set { _selectedLoadCondition = value; TriggerCalculation("SelectedLoadCondition", SelectedLoadCondition); }
        }
        #endregion

        #region Insert Tab Properties
        /// <summary>
        /// The anchor is stored and recalculated on every assignment, including null and the
        /// instance already held.
        /// </summary>
        private AnchorModel _selectedAnchor;
        public AnchorModel SelectedAnchor
        {
            get { return _selectedAnchor; }
            set { _selectedAnchor = value; TriggerCalculation("SelectedAnchor", SelectedAnchor); }
        }

        /// <summary>
        /// Example: assigning a material whose MaterialYield is 60000 stores the material, sets
        /// PI_Yield to 60000, and that setter runs one calculation. Assigning the same instance
        /// again fails the != test, so nothing is stored and nothing runs. Assigning null
        /// afterwards leaves PI_Yield at 60000 and calls TriggerCalculation directly.
        /// </summary>
        private InsertMaterial _selectedInsertMaterial;
        public InsertMaterial SelectedInsertMaterial
        {
            get { return _selectedInsertMaterial; }
            // Yield is copied into PI_Yield, and that setter recalculates. A null value keeps the
            // current yield.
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
        /// Assigning the current instance again does nothing. Any value that != reports as
        /// different, including null, is stored and recalculated.
        /// </summary>
        private InsertSize _selectedInsertSize;
        public InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            // The comparison is by reference unless InsertSize overrides the != operator, so an
            // equal but separate instance still recalculates.
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value; TriggerCalculation("SelectedInsertSize", SelectedInsertSize);
                }
            }
        }
        #endregion

        #region Design Tab + Other Properties
        /// <summary>
        /// Stored only. Assigning it starts no calculation, and no member of this class writes to
        /// it.
        /// </summary>
        public PIRResultMessage PirResultMessage { get; set; }

        private DesignMethod _selectedDesignMethod;
        public DesignMethod SelectedDesignMethod
        {
            get { return _selectedDesignMethod; }
            // Design method, preset and notes are stored only and never start a calculation.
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
        /// String != compares text, so assigning equal text keeps the existing string instance.
        /// Either way, the notes never trigger a calculation.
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

        /// <summary>
        /// These design and project descriptors are auto-properties with no side effects. They
        /// carry no XmlIgnore, so XmlSerializer writes them, unlike CanCalculate.
        /// </summary>
        public string DesignName { get; set; }

        public string DesignUnitValue { get; set; }

        public string DesignType { get; set; }

        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Nullable, so a design with no date holds null rather than a default DateTime.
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
        /// The images are raw bytes, which XmlSerializer writes as base64 text. Assigning them
        /// never recalculates.
        /// </summary>
        public byte[] VisualImage { get; set; }

        public byte[] SelectedAnchorImage { get; set; }

        public byte[] SelectedInsertImage { get; set; }

        #endregion

        #region Messaging
        /// <summary>
        /// Both arguments are ignored. Any input change runs the full calculation, and nothing runs
        /// while CanCalculate is false.
        /// </summary>
        private void TriggerCalculation(string name, object v)
        {
            // CanCalculate is read at call time. Switching it to true does not run anything by
            // itself; the first recalculating setter assigned after that does.
            if(this.CanCalculate)
                ShearDowels.Instance.CalculateShearDowels();
        }

        /// <summary>
        /// Nothing in this class calls this method. Unlike calculation, it is not gated by
        /// CanCalculate.
        /// </summary>
        private void TriggerWarnings(string propertyName, object property)
        {
            // Passes the property name and value on unchanged, whereas TriggerCalculation drops
            // both.
            ShearDowels.Instance.TriggerPostWarningsForShearDowels(propertyName, property);
        }
        #endregion
    }
}
