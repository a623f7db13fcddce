/*
 * Stores the inputs of one starter bar design and reacts to input changes in two ways.
 * TriggerCalculation reruns StarterBar.Instance.CalculateStarterBars only while CanCalculate is
 * true. TriggerWarnings hands the changed property's name and value to
 * StarterBar.Instance.TriggerPostWarningsForStarterBars with no such gate. The PI_ values, LambdaA
 * and base material strength recalculate on every assignment, most parameter and insert setters
 * only on change, and several Material tab setters post warnings instead. A chosen insert material
 * supplies PI_Yield, which then drives the recalculation.
 */
using System;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars
{
    /// <summary>
    /// Holds the starter bar design inputs. Some setters recalculate when CanCalculate is true,
    /// while material, temperature, drill bit, hole, adhesive and load condition setters only post
    /// warnings.
    /// </summary>
    [Serializable]
    public class StarterBarBusinessObject
    {
        /// <summary>
        /// Excluded from XML so a deserialized object starts with calculation off.
        /// </summary>
        [XmlIgnore]
        public bool CanCalculate { get; set; }

        /// <summary>
        /// Sets the default yield before CanCalculate can be true, so construction does not
        /// calculate.
        /// </summary>
        public StarterBarBusinessObject()
        {
            // XmlIgnore keeps CanCalculate out of the XML, so only the ungated warning setters
            // react while a loaded object is being filled.
            this.PI_Yield = 4000;
        }

        #region General Properties
        /// <summary>
        /// The file bookkeeping fields below are plain storage with no calculation or warning.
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
        /// An auto-property with no side effects. Changing it neither recalculates nor posts
        /// warnings.
        /// </summary>
        public int Transverse_K_Factor { get; set; }

        /// <summary>
        /// Example with CanCalculate true: assigning 12 and then 12 again runs CalculateStarterBars
        /// twice. The if only decides whether the field is written, not whether the calculation
        /// runs.
        /// </summary>
        private double _pi_Diameter;

        public double PI_Diameter
        {
            get { return _pi_Diameter; }
            // The calculation runs on every assignment, including an unchanged value. All the PI_
            // setters in this region share this pattern.
            set
            {
                if (value != _pi_Diameter)
                {
                    _pi_Diameter = value;
                }
                TriggerCalculation("PI_Diameter", this.PI_Diameter);
            }
        }

        private bool _pi_Coated;

        public bool PI_Coated
        {
            get { return _pi_Coated; }
            set
            {
                if (value != _pi_Coated)
                {
                    _pi_Coated = value;
                }
                TriggerCalculation("PI_Coated", this.PI_Coated);
            }
        }

        private double _pi_Spacing;

        public double PI_Spacing
        {
            get { return _pi_Spacing; }
            set
            {
                if (value != _pi_Spacing)
                {
                    _pi_Spacing = value;
                }
                TriggerCalculation("PI_Spacing", this.PI_Spacing);
            }
        }

        private double _pi_Edge_Distance;

        public double PI_Edge_Distance
        {
            get { return _pi_Edge_Distance; }
            set
            {
                if (value != _pi_Edge_Distance)
                {
                    _pi_Edge_Distance = value;
                }
                TriggerCalculation("PI_Edge_Distance", this.PI_Edge_Distance);
            }
        }

        private bool _pi_Excess_Reinforcement;

        public bool PI_Excess_Reinforcement
        {
            get { return _pi_Excess_Reinforcement; }
            set
            {
                if (value != _pi_Excess_Reinforcement)
                {
                    _pi_Excess_Reinforcement = value;
                }
                TriggerCalculation("PI_Excess_Reinforcement", this.PI_Excess_Reinforcement);
            }
        }

        private double _pi_Area_Required;

        public double PI_Area_Required
        {
            get { return _pi_Area_Required; }
            set
            {
                if (value != _pi_Area_Required)
                {
                    _pi_Area_Required = value;
                }
                TriggerCalculation("PI_Area_Required", this.PI_Area_Required);
            }
        }

        private double _pi_Area_Provided;

        public double PI_Area_Provided
        {
            get { return _pi_Area_Provided; }
            set
            {
                if (value != _pi_Area_Provided)
                {
                    _pi_Area_Provided = value;
                }
                TriggerCalculation("PI_Area_Provided", this.PI_Area_Provided);
            }
        }

        /// <summary>
        /// Set to 4000 by the constructor. A non-null SelectedInsertMaterial overwrites it with
        /// that material's MaterialYield, so the later of the two assignments decides the yield.
        /// </summary>
        private int _pi_Yield;

        public int PI_Yield
        {
            get { return _pi_Yield; }
            set
            {
                if (value != _pi_Yield)
                {
                    _pi_Yield = value;
                }
                TriggerCalculation("PI_Yield", this.PI_Yield);
            }
        }

        private double _pi_Psi_T;

        public double PI_Psi_T
        {
            get { return _pi_Psi_T; }
            set
            {
                if (value != _pi_Psi_T)
                {
                    _pi_Psi_T = value;
                }
                TriggerCalculation("PI_Psi_T", this.PI_Psi_T);
            }
        }

        /// <summary>
        /// Although not prefixed PI_, LambdaA and Base_Material_Strength also recalculate on every
        /// assignment, including an unchanged value.
        /// </summary>
        private double _lambdaA;

        public double LambdaA
        {
            get { return _lambdaA; }
            set
            {
                if (value != _lambdaA)
                {
                    _lambdaA = value;
                }
                TriggerCalculation("LambdaA", this.LambdaA);
            }
        }

        /// <summary>
        /// No range is checked here, so zero or a negative strength is stored and passed on as
        /// given.
        /// </summary>
        private double _base_Material_Strength;

        public double Base_Material_Strength
        {
            get { return _base_Material_Strength; }
            set
            {
                if (value != _base_Material_Strength)
                {
                    _base_Material_Strength = value;
                }
                TriggerCalculation("Base_Material_Strength", this.Base_Material_Strength);
            }
        }
        #endregion

        #region Material Tab Properties

        private Material _selectedMaterial;
        public Material SelectedMaterial
        {
            get { return _selectedMaterial; }
            // This setter only posts warnings, with no recalculation. Warnings are not gated by
            // CanCalculate, so they are raised while the object is still being filled, for example
            // during deserialization.
            set { _selectedMaterial = value; TriggerWarnings("SelectedMaterial", SelectedMaterial); }
        }

        private State _selectedState;
        public State SelectedState
        {
            get { return _selectedState; }
            // The stored state starts neither a calculation nor a warning.
            set { _selectedState = value; ; }
        }

        /// <summary>
        /// Temperature, drill bit, hole condition and adhesive temperature only post warnings.
        /// Changing any of them alone never runs CalculateStarterBars.
        /// </summary>
        private double _materialTemperature;
        public double MaterialTemperature
        {
            get { return _materialTemperature; }
            set { _materialTemperature = value; TriggerWarnings("MaterialTemperature", this.MaterialTemperature); }
        }


        private bool _tieReinforcement;

        public bool TieReinforcement
        {
            get { return _tieReinforcement; }
            // Unlike the other Material tab setters, tie reinforcement recalculates instead of
            // posting warnings.
            set { _tieReinforcement = value; TriggerCalculation("TieReinforcement", this.TieReinforcement); }
        }

        private DrillBitType _selectedDrillBitType;
        public DrillBitType SelectedDrillBitType
        {
            get { return _selectedDrillBitType; }
            set { _selectedDrillBitType = value; TriggerWarnings("SelectedDrillBitType", SelectedDrillBitType); }
        }

        private HoleCondition _selectedHoleCondition;
        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set { _selectedHoleCondition = value; TriggerWarnings("SelectedHoleCondition", SelectedHoleCondition); }
        }

        private int _adhesiveTemp;
        public int AdhesiveTemp
        {
            get { return _adhesiveTemp; }
            set { _adhesiveTemp = value; TriggerWarnings("AdhesiveTemp", this.AdhesiveTemp); }
        }
        #endregion

        #region Parameters Tab Properties
        /// <summary>
        /// Assigning double.NaN always counts as a change and recalculates. Moving between 0.0 and
        /// -0.0 counts as equal, keeps the old value and runs nothing.
        /// </summary>
        private double _thickness;
        public double Thickness
        {
            get { return _thickness; }
            // Recalculates only when the thickness value actually changes, compared by exact
            // double equality.
            set
            {
                if (_thickness != value)
                {
                    _thickness = value;
                    TriggerCalculation("Thickness", this.Thickness);
                }
            }
        }
        #endregion

        #region Insert Tab Properties
        /// <summary>
        /// Every anchor assignment recalculates, including null and the current anchor.
        /// </summary>
        private AnchorModel _selectedAnchor;
        public AnchorModel SelectedAnchor
        {
            get { return _selectedAnchor; }
            set { _selectedAnchor = value; TriggerCalculation("SelectedAnchor", SelectedAnchor); }
        }

        /// <summary>
        /// Example: a material with MaterialYield 60000 sets PI_Yield to 60000, and that setter
        /// runs one calculation. Assigning the same instance again is skipped. Assigning null keeps
        /// 60000 and calls TriggerCalculation directly.
        /// </summary>
        private InsertMaterial _selectedInsertMaterial;
        public InsertMaterial SelectedInsertMaterial
        {
            get { return _selectedInsertMaterial; }
            // Recalculates indirectly through PI_Yield, which always recalculates. A null value
            // keeps the current yield.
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
        /// Reassigning the current instance does nothing. Any value that != reports as different,
        /// null included, is stored and recalculated.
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


        /// <summary>
        /// Recalculates only on an exact double change. NaN always counts as changed.
        /// </summary>
        private double _endCover;
        public double EndCover
        {
            get { return _endCover; }
            set { if (_endCover != value) { _endCover = value; TriggerCalculation("EndCover", this.EndCover); } }
        }

        private LoadCondition _selectedLoadCondition;
        public LoadCondition SelectedLoadCondition
        {
            get { return _selectedLoadCondition; }
            // Changing the load condition posts warnings but does not recalculate.
            set { _selectedLoadCondition = value; TriggerWarnings("SelectedLoadCondition", SelectedLoadCondition); }
        }

        /// <summary>
        /// There is no change check, so reassigning the current design class still recalculates.
        /// </summary>
        private DesignClass1 _selectedDesignClass1;

        public DesignClass1 SelectedDesignClass1
        {
            get { return _selectedDesignClass1; }
            set { _selectedDesignClass1 = value; TriggerCalculation("SelectedDesignClass1", SelectedDesignClass1); }
        }

        #endregion

        #region Design Tab + Other Properties
        /// <summary>
        /// Stored only. Assigning it starts no calculation or warning, and no member of this class
        /// writes to it.
        /// </summary>
        public PIRResultMessage PirResultMessage { get; set; }

        /// <summary>
        /// Plain auto-properties, so changing the design method or preset starts no calculation.
        /// </summary>
        public DesignMethod SelectedDesignMethod { get; set; }

        public DesignPresets SelectedDesignPreset { get; set; }

        /// <summary>
        /// String != compares text. Equal text keeps the stored instance, and the notes never
        /// calculate or warn.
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
        /// These descriptors are side-effect-free auto-properties. Lacking XmlIgnore, they are
        /// written by XmlSerializer.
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
        /// Raw image bytes, which XmlSerializer writes as base64. Assigning them starts nothing.
        /// </summary>
        public byte[] VisualImage { get; set; }

        public byte[] SelectedAnchorImage { get; set; }

        public byte[] SelectedInsertImage { get; set; }

        #endregion

        #region Calculations & Warnings

        /// <summary>
        /// The name and value are ignored. Every change runs the whole starter bar calculation, but
        /// only when CanCalculate is true.
        /// </summary>
        private void TriggerCalculation(string name, object v)
        {
            // CanCalculate is read at each call. Enabling it runs nothing until the next
            // recalculating setter is assigned.
            if (CanCalculate)
                StarterBar.Instance.CalculateStarterBars();
        }

        /// <summary>
        /// Runs regardless of CanCalculate. The property name and value are forwarded so the
        /// warning logic can tell which input changed.
        /// </summary>
        private void TriggerWarnings(string propertyName, object property)
        {
            // Each caller passes its new value as object, so value types such as the double
            // temperature or the int adhesive temperature arrive boxed.
            StarterBar.Instance.TriggerPostWarningsForStarterBars(propertyName, property);
        }

        #endregion
    }
}
