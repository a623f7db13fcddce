/*
 * Holds every input, selection and report value for one rectangular slab anchor design, and turns
 * a change to most inputs into a recalculation. Setters for geometry, material, load and edge
 * inputs store the value and then call TriggerCalculation. That method asks the shared
 * RectangularSlab.Instance to run CalculateRectangularSlab, but only while CanCalculate is true.
 * Setters for seismic conditions, covers, displacements, anchor and insert selections and a few
 * flags only store. The rest is read-only report text: labels, clause references, equation strings
 * and equation images chosen from Globals.Default.SelectedDesignMethod and
 * Globals.Default.CurrentDesignUnit, plus phi or gamma factors read from CalculationResult. Many
 * of these getters dereference CalculationResult, SelectedAnchor or SelectedState with no null
 * check, so they should be read only after a calculation has filled those members.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP.LoadWizard;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP
{
    /// <summary>
    /// Models class to hold the rectangular slab information.
    /// </summary>
    [Serializable]
    public class RectangularSlabBusinessObject
    {
        #region Private Fields

        /// <summary>
        /// Identity and timestamps of the saved design file. This class only stores them; no logic
        /// here reads, compares or updates them on its own.
        /// </summary>
        private string _fileUniqueID;
        private DateTime _fileCreatedDate;
        private DateTime _fileUpdatedDate;
        /// <summary>
        /// Backing fields in this block are read and written only through their like-named
        /// properties. No getter or setter elsewhere in the class touches them directly, so a
        /// property's setter is the only route by which each field changes.
        /// </summary>
        private BaseMaterialForm _selectedType;
        private double _baseMaterialThickness;
        private bool _isReducedTorque;
        /// <summary>
        /// Each edge is held as a text value plus a separate on/off flag. Nothing in this class
        /// parses the text, so any string, including null or empty, is stored exactly as given and
        /// passed on unchanged.
        /// </summary>
        private string _edgeCxMinus;
        private bool _isEdgeCxMinus;
        private string _edgeCxPlus;
        private bool _isEdgeCxPlus;
        private string _edgeCyMinus;
        private bool _isEdgeCyMinus;
        private string _edgeCyPlus;
        private bool _isEdgeCyPlus;
        private double _basePlateThickness;
        private PlateShape _selectedPlateShape;
        private double _strength;
        private StandoffType _selectedStandoffType;
        private double _standoffDistance;
        /// <summary>
        /// Whole-number input. Its setter triggers a recalculation, like the plate and profile
        /// inputs around it, and there is no range check, so negative values are kept as given.
        /// </summary>
        private int _degofRestraint;
        private ProfileType _selectedProfileType;
        private ProfileMember _selectedProfileMember;
        /// <summary>
        /// Rotation, location and pattern are stored exactly as set. No range check or
        /// normalisation happens in this class before they reach a recalculation.
        /// </summary>
        private double _rotation;
        private double _locationX;
        private double _locationY;
        private PatternType _selectedPatternType;
        /// <summary>
        /// Unlike most geometry values, _count is set through a setter that never triggers a
        /// recalculation.
        /// </summary>
        private int _count;
        private BaseMaterialType _selectedBaseMaterialType;

        private double _baseMaterialStrength;
        /// <summary>
        /// The State object's Value string is compared with the literals "1" and "2" by the pullout
        /// and bond report getters. Other values lead those getters to empty text or a null image.
        /// </summary>
        private State _selectedState;
        private bool _isSupplemental;
        private bool _isCENSupplemental;
        private Edge _selectedEdge;
        private SpacingTension _selectedSpacingTension;
        private SpacingShear _selectedSpacingShear;
        private bool _isAnchorTension;
        private bool _isAnchorShear;
        private TemperatureRange _selectedTemperatureRange;
        /// <summary>
        /// Short-term and long-term values are kept as text, not numbers. Any string is stored and
        /// triggers a recalculation, with no parsing here.
        /// </summary>
        private string _shortTerm;
        private string _longTerm;
        private Method _selectedMethod;
        private Direction _selectedDirection;
        private string _selectedLocation;
        private HoleCondition _selectedHoleCondition;
        private bool _isCloslySpaced;
        private LoadCombination _selectedLoadcombination;
        private bool _isResultsinASD;
        /// <summary>
        /// Each of the six force and moment setters recalculates on its own, so loading all six
        /// values one after another while CanCalculate is true runs the calculation six times.
        /// </summary>
        private double _forceZAxis;
        private double _forceXAxis;
        private double _forceYAxis;
        private double _momentZAxis;
        private double _momentXAxis;
        private double _momentYAxis;
        /// <summary>
        /// Its exact text decides whether CLOmega is held at "User Defined". Both the
        /// CombinationSet setter and the CLOmega setter compare against the same three literal
        /// spellings.
        /// </summary>
        private string _combinationSet;
        private LoadState _selectedLoadState;
        /// <summary>
        /// The tension and shear seismic selections are stored without a recalculation. The shear
        /// report symbol reads CalculationResult.L_SeismicV, not this field.
        /// </summary>
        private SeismicConditionN _selectedSeismicConditionN;
        private SeismicConditionV _selectedSeismicConditionV;
        /// <summary>
        /// Load reversal values have setters that only store, with no recalculation, unlike
        /// SustainedLoadN, which triggers one.
        /// </summary>
        private double _loadReversalX;
        private double _loadReversalY;
        private double _sustainedLoadN;
        private bool _isShorttermLoading;
        private bool _isTorquedAnchor;
        private BaseCondition _selectedBaseCondition;
        /// <summary>
        /// Cover values only store. No code in this class reads them apart from their own getters,
        /// and they trigger no recalculation.
        /// </summary>
        private double _coverBase;
        private double _coverEdge;
        /// <summary>
        /// Displacement values only store and trigger no recalculation.
        /// </summary>
        private double _displacementN;
        private double _displacementV;
        private bool _isFilledHoles;

        /// <summary>
        /// The selected family feeds most anchor report text: approval number and dates, the bolt
        /// name, the material line and every AnchorGroupId test in the report getters.
        /// </summary>
        private AnchorFamily _selectedAnchor;
        private InsertSize _selectedInsertSize;
        private AnchorMaterial _selectedAnchorMaterial;
        private AnchorSize _selectedAnchorSize;
        private InsertFamilyType _selectedInsertFamilyType;
        private InsertMaterialType _selectedInsertMaterialType;
        /// <summary>
        /// Nullable, so a missing minimum differs from zero. The lifted != in the setter treats
        /// null to null as no change and null to 0 as a change.
        /// </summary>
        private double? a_Cmin;
        private double? a_Smin;
        private double _initialEmbedment;
        /// <summary>
        /// _selectedDesignPreset is stored only. Report getters read
        /// Globals.Default.SelectedDesignPreset or the RectangularSlab.Instance object's preset
        /// instead of this field.
        /// </summary>
        private DesignPresets _selectedDesignPreset;
        private string _designNotes;
        private DesignMethod _selectedDesignMethod;
        /// <summary>
        /// Exposed as SelectedHnom. The Embedment report line prints its Name, and a null selection
        /// prints as empty text there.
        /// </summary>
        private Hnom _selectedHNOM;

        /// <summary>
        /// A public field rather than a property. XmlSerializer writes public fields as well as
        /// public read/write properties, so this layout data is part of the serialized design.
        /// </summary>
        public _2DLayoutData PlateAndAnchorData;

        #endregion Private Fields

        /// <summary>
        /// Descriptive auto-properties with no change check and no recalculation. They are stored
        /// and returned exactly as assigned.
        /// </summary>
        public string DesignName { get; set; }
        public string DesignType { get; set; }
        public string ApplicationVersion { get; set; }
        public DateTime? DesignDate { get; set; }
        /// <summary>
        /// Embedment prints Hef through double.ToString(), so the decimal separator follows the
        /// current culture at the time of reading.
        /// </summary>
        public double Hef { get; set; }
        /// <summary>
        /// A wrapper over _selectedHNOM. Unlike the input setters, it never triggers a
        /// recalculation and has no change check.
        /// </summary>
        public Hnom SelectedHnom { get { return _selectedHNOM; } set { _selectedHNOM = value; } }
        /// <summary>
        /// Stored only. No logic in this class reads Hmin apart from its own getter.
        /// </summary>
        public double Hmin { get; set; }
        /// <summary>
        /// Set from outside after a calculation. Many report getters dereference it with no null
        /// check and throw NullReferenceException until it is assigned. The Gamma_Phi value
        /// getters, PhiS_Tension_SteelStrength_Value and AnchorMaterialforReport check it for null
        /// first.
        /// </summary>
        public AnchorForce CalculationResult { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. CanCalculate starts false, so a
        /// deserializer that fills the properties one at a time triggers no recalculation until a
        /// caller sets CanCalculate to true.
        /// </summary>
        public RectangularSlabBusinessObject()
        {
        }

        #region Public Properties

        public string FileUniqueID
        {
            get { return _fileUniqueID; }
            set { _fileUniqueID = value; }
        }

        public DateTime FileCreatedDate
        {
            get { return _fileCreatedDate; }
            set { _fileCreatedDate = value; }
        }

        public DateTime FileUpdatedDate
        {
            get { return _fileUpdatedDate; }
            set { _fileUpdatedDate = value; }
        }

        public BaseMaterialForm SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (value != _selectedType)
                    {
                        _selectedType = value;
                    }
                // Recalculates on every assignment, even when the value is unchanged, so setting
                // the same value again still triggers CalculateRectangularSlab whenever
                // CanCalculate is true.
                TriggerCalculation("SelectedType", SelectedType);
            }
        }

        /// <summary>
        /// The field is assigned before TriggerCalculation runs, so the new thickness is already in
        /// place when any recalculation starts. This order holds for every triggering setter in the
        /// class, and swapping the two steps would recalculate with the old value.
        /// </summary>
        public double BaseMaterialThickness
        {
            get { return _baseMaterialThickness; }
            set
            {
                if (value != _baseMaterialThickness)
                {
                    _baseMaterialThickness = value;
                }
                TriggerCalculation("BaseMaterialThickness", BaseMaterialThickness);
            }
        }

        /// <summary>
        /// IsReducedTorque only stores. A new value reaches a calculation only when another input
        /// triggers one or an outside caller starts it.
        /// </summary>
        public bool IsReducedTorque
        {
            get { return _isReducedTorque; }
            set
            {
                if (value != _isReducedTorque)
                {
                    _isReducedTorque = value;
                }
            }
        }

        /// <summary>
        /// Edge text is stored unparsed and compared by string value. Setting "6" twice stores it
        /// once, but because the trigger is outside the change check, it still recalculates twice.
        /// </summary>
        public string EdgeCxMinus
        {
            get { return _edgeCxMinus; }
            set
            {
                if (value != _edgeCxMinus)
                {
                    _edgeCxMinus = value;
                }
                TriggerCalculation("EdgeCxMinus", EdgeCxMinus);
            }
        }

        /// <summary>
        /// The flag and its text are separate properties. Turning an edge on and giving its
        /// distance are two assignments, and so two recalculations while CanCalculate is true.
        /// </summary>
        public bool IsEdgeCxMinus
        {
            get { return _isEdgeCxMinus; }
            set
            {
                if (value != _isEdgeCxMinus)
                {
                    _isEdgeCxMinus = value;
                }
                TriggerCalculation("IsEdgeCxMinus", IsEdgeCxMinus);
            }
        }

        /// <summary>
        /// Same store-then-recalculate rule as EdgeCxMinus, applied to the positive x side.
        /// </summary>
        public string EdgeCxPlus
        {
            get { return _edgeCxPlus; }
            set
            {
                if (value != _edgeCxPlus)
                {
                    _edgeCxPlus = value;
                }
                TriggerCalculation("EdgeCxPlus", EdgeCxPlus);
            }
        }

        public bool IsEdgeCxPlus
        {
            get { return _isEdgeCxPlus; }
            set
            {
                if (value != _isEdgeCxPlus)
                {
                    _isEdgeCxPlus = value;
                }
                TriggerCalculation("IsEdgeCxPlus", IsEdgeCxPlus);
            }
        }

        /// <summary>
        /// The y edges follow the same pattern. All four edges are independent, and turning a flag
        /// off does not clear the matching text.
        /// </summary>
        public string EdgeCyMinus
        {
            get { return _edgeCyMinus; }
            set
            {
                if (value != _edgeCyMinus)
                {
                    _edgeCyMinus = value;
                }
                TriggerCalculation("EdgeCyMinus", EdgeCyMinus);
            }
        }

        public bool IsEdgeCyMinus
        {
            get { return _isEdgeCyMinus; }
            set
            {
                if (value != _isEdgeCyMinus)
                {
                    _isEdgeCyMinus = value;
                }
                TriggerCalculation("IsEdgeCyMinus", IsEdgeCyMinus);
            }
        }

        public string EdgeCyPlus
        {
            get { return _edgeCyPlus; }
            set
            {
                if (value != _edgeCyPlus)
                {
                    _edgeCyPlus = value;
                }
                TriggerCalculation("EdgeCyPlus", EdgeCyPlus);
            }
        }

        public bool IsEdgeCyPlus
        {
            get { return _isEdgeCyPlus; }
            set
            {
                if (value != _isEdgeCyPlus)
                {
                    _isEdgeCyPlus = value;
                }
                TriggerCalculation("IsEdgeCyPlus", IsEdgeCyPlus);
            }
        }

        /// <summary>
        /// Base plate thickness and plate shape each trigger a recalculation. No check here ties
        /// the thickness to the chosen shape.
        /// </summary>
        public double BasePlateThickness //Baseplate
        {
            get { return _basePlateThickness; }
            set
            {
                if (value != _basePlateThickness)
                {
                    _basePlateThickness = value;
                }
                TriggerCalculation("BasePlateThickness", BasePlateThickness);
            }
        }

        public PlateShape SelectedPlateShape //Baseplate
        {
            get { return _selectedPlateShape; }
            set
            {
                if (value != _selectedPlateShape)

                {
                    _selectedPlateShape = value;
                }
                TriggerCalculation("SelectedPlateShape", SelectedPlateShape);
            }
        }

        /// <summary>
        /// Strength is stored without a range check, so zero or a negative value is kept and still
        /// triggers a recalculation.
        /// </summary>
        public double Strength
        {
            get { return _strength; }
            set
            {
                if (value != _strength)

                {
                    _strength = value;
                }
                TriggerCalculation("Strength", Strength);
            }
        }

        /// <summary>
        /// Standoff type and distance are independent. Setting a distance does not change the type,
        /// and each assignment recalculates on its own.
        /// </summary>
        public StandoffType SelectedStandoffType
        {
            get { return _selectedStandoffType; }
            set
            {
                if (value != _selectedStandoffType)

                {
                    _selectedStandoffType = value;
                }
                TriggerCalculation("SelectedStandoffType", SelectedStandoffType);
            }
        }

        public double StandoffDistance
        {
            get { return _standoffDistance; }
            set
            {
                if (value != _standoffDistance)

                {
                    _standoffDistance = value;
                }
                TriggerCalculation("StandoffDistance", StandoffDistance);
            }
        }

        /// <summary>
        /// An int input. Any value, including a negative one, is stored and triggers a
        /// recalculation.
        /// </summary>
        public int DegofRestraint
        {
            get { return _degofRestraint; }
            set
            {
                if (value != _degofRestraint)

                {
                    _degofRestraint = value;
                }
                TriggerCalculation("DegofRestraint", DegofRestraint);
            }
        }

        /// <summary>
        /// Profile type and profile member are stored separately. Selecting a new type leaves
        /// SelectedProfileMember as it was.
        /// </summary>
        public ProfileType SelectedProfileType
        {
            get { return _selectedProfileType; }
            set
            {
                if (value != _selectedProfileType)

                {
                    _selectedProfileType = value;
                }
                TriggerCalculation("SelectedProfileType", SelectedProfileType);
            }
        }

        public ProfileMember SelectedProfileMember
        {
            get { return _selectedProfileMember; }
            set
            {
                if (value != _selectedProfileMember)

                {
                    _selectedProfileMember = value;
                }
                TriggerCalculation("SelectedProfileMember", SelectedProfileMember);
            }
        }

        /// <summary>
        /// No normalisation takes place: 370 and 10 are stored as different values, and each
        /// assignment triggers its own recalculation.
        /// </summary>
        public double Rotation
        {
            get { return _rotation; }
            set
            {
                if (value != _rotation)

                {
                    _rotation = value;
                }
                TriggerCalculation("Rotation", Rotation);
            }
        }

        /// <summary>
        /// LocationX and LocationY are separate triggers, so moving a point along both axes
        /// recalculates twice while CanCalculate is true.
        /// </summary>
        public double LocationX
        {
            get { return _locationX; }
            set
            {
                if (value != _locationX)

                {
                    _locationX = value;
                }
                TriggerCalculation("LocationX", LocationX);
            }
        }

        public double LocationY
        {
            get { return _locationY; }
            set
            {
                if (value != _locationY)

                {
                    _locationY = value;
                }
                TriggerCalculation("LocationY", LocationY);
            }
        }

        /// <summary>
        /// Changing the pattern does not change Count. Count is a separate input that stores
        /// without recalculating.
        /// </summary>
        public PatternType SelectedPatternType
        {
            get { return _selectedPatternType; }
            set
            {
                if (value != _selectedPatternType)

                {
                    _selectedPatternType = value;
                }
                TriggerCalculation("SelectedPatternType", SelectedPatternType);
            }
        }

        /// <summary>
        /// Count only stores. A new anchor count reaches a calculation only when another input
        /// triggers one or an outside caller starts it.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set
            {
                if (value != _count)

                {
                    _count = value;
                }
            }
        }

        /// <summary>
        /// The BaseMaterialType report text reads the RectangularSlab.Instance object's selection.
        /// A change here reaches the report only when that instance holds this same object.
        /// </summary>
        public BaseMaterialType SelectedBaseMaterialType
        {
            get { return _selectedBaseMaterialType; }
            set
            {
                if (value != _selectedBaseMaterialType)

                {
                    _selectedBaseMaterialType = value;
                }
                TriggerCalculation("SelectedBaseMaterialType", SelectedBaseMaterialType);
            }
        }

        /// <summary>
        /// Base material strength is stored unchecked. LabelPSI and PsiMetric supply the unit text
        /// printed beside it in the report.
        /// </summary>
        public double BaseMaterialStrength
        {
            get { return _baseMaterialStrength; }
            set
            {
                if (value != _baseMaterialStrength)
                {
                    _baseMaterialStrength = value;
                }
                TriggerCalculation("BaseMaterialStrength", BaseMaterialStrength);
            }
        }

        /// <summary>
        /// Its Value is matched against the strings "1" and "2" by Nprcr_Report_Tension_Pullout and
        /// Report_Tension_BondStrength_Equation3. Those getters throw when no state is selected.
        /// </summary>
        public State SelectedState
        {
            get { return _selectedState; }
            set
            {
                if (value != _selectedState)

                {
                    _selectedState = value;
                }
                TriggerCalculation("SelectedState", SelectedState);
            }
        }

        /// <summary>
        /// The two supplemental flags are independent booleans, and each one triggers a
        /// recalculation.
        /// </summary>
        public bool IsSupplemental
        {
            get { return _isSupplemental; }
            set
            {
                if (value != _isSupplemental)
                {
                    _isSupplemental = value;
                }
                TriggerCalculation("IsSupplemental", IsSupplemental);
            }
        }

        public bool IsCENSupplemental
        {
            get { return _isCENSupplemental; }
            set
            {
                if (value != _isCENSupplemental)
                {
                    _isCENSupplemental = value;
                }
                TriggerCalculation("IsCENSupplemental", IsCENSupplemental);
            }
        }

        /// <summary>
        /// The edge selection is stored as given and triggers a recalculation. It does not touch
        /// the four edge text and flag pairs above.
        /// </summary>
        public Edge SelectedEdge
        {
            get { return _selectedEdge; }
            set
            {
                if (value != _selectedEdge)

                {
                    _selectedEdge = value;
                }
                TriggerCalculation("SelectedEdge", SelectedEdge);
            }
        }

        /// <summary>
        /// Tension spacing and shear spacing are separate selections, and each recalculates on
        /// assignment.
        /// </summary>
        public SpacingTension SelectedSpacingTension
        {
            get { return _selectedSpacingTension; }
            set
            {
                if (value != _selectedSpacingTension)

                {
                    _selectedSpacingTension = value;
                }
                TriggerCalculation("SelectedSpacingTension", SelectedSpacingTension);
            }
        }

        public SpacingShear SelectedSpacingShear
        {
            get { return _selectedSpacingShear; }
            set
            {
                if (value != _selectedSpacingShear)

                {
                    _selectedSpacingShear = value;
                }
                TriggerCalculation("SelectedSpacingShear", SelectedSpacingShear);
            }
        }

        /// <summary>
        /// IsAnchorTension and IsAnchorShear are separate flags. Nothing here requires either of
        /// them to be true.
        /// </summary>
        public bool IsAnchorTension
        {
            get { return _isAnchorTension; }
            set
            {
                if (value != _isAnchorTension)
                {
                    _isAnchorTension = value;
                }
                TriggerCalculation("IsAnchorTension", IsAnchorTension);
            }
        }

        public bool IsAnchorShear
        {
            get { return _isAnchorShear; }
            set
            {
                if (value != _isAnchorShear)
                {
                    _isAnchorShear = value;
                }
                TriggerCalculation("IsAnchorShear", IsAnchorShear);
            }
        }

        /// <summary>
        /// The temperature range recalculates on change. ShortTerm and LongTerm below are set
        /// separately and are not updated from it.
        /// </summary>
        public TemperatureRange SelectedTemperatureRange
        {
            get { return _selectedTemperatureRange; }
            set
            {
                if (value != _selectedTemperatureRange)

                {
                    _selectedTemperatureRange = value;
                }
                TriggerCalculation("SelectedTemperatureRange", SelectedTemperatureRange);
            }
        }

        public string ShortTerm
        {
            get { return _shortTerm; }
            set
            {
                if (value != _shortTerm)
                {
                    _shortTerm = value;
                }
                TriggerCalculation("ShortTerm", ShortTerm);
            }
        }

        public string LongTerm
        {
            get { return _longTerm; }
            set
            {
                if (value != _longTerm)
                {
                    _longTerm = value;
                }
                TriggerCalculation("LongTerm", LongTerm);
            }
        }

        /// <summary>
        /// SelectedMethod and SelectedDirection are plain selections. The report getters take their
        /// branch from Globals.Default.SelectedDesignMethod, not from SelectedMethod.
        /// </summary>
        public Method SelectedMethod
        {
            get { return _selectedMethod; }
            set
            {
                if (value != _selectedMethod)

                {
                    _selectedMethod = value;
                }
                TriggerCalculation("SelectedMethod", SelectedMethod);
            }
        }

        public Direction SelectedDirection
        {
            get { return _selectedDirection; }
            set
            {
                if (value != _selectedDirection)

                {
                    _selectedDirection = value;
                }
                TriggerCalculation("SelectedDirection", SelectedDirection);
            }
        }

        /// <summary>
        /// SelectedLocation is plain text compared by value. Setting the same text again stores
        /// nothing new but still recalculates.
        /// </summary>
        public string SelectedLocation
        {
            get { return _selectedLocation; }
            set
            {
                if (value != _selectedLocation)
                {
                    _selectedLocation = value;
                }
                TriggerCalculation("SelectedLocation", SelectedLocation);
            }
        }

        /// <summary>
        /// The hole condition and the closely spaced flag each trigger a recalculation.
        /// </summary>
        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set
            {
                if (value != _selectedHoleCondition)

                {
                    _selectedHoleCondition = value;
                }
                TriggerCalculation("SelectedHoleCondition", SelectedHoleCondition);
            }
        }

        public bool IsCloslySpaced
        {
            get { return _isCloslySpaced; }
            set
            {
                if (value != _isCloslySpaced)
                {
                    _isCloslySpaced = value;
                }
                TriggerCalculation("IsCloslySpaced", IsCloslySpaced);
            }
        }

        /// <summary>
        /// The load combination selection and CombinationSet are separate inputs. Only
        /// CombinationSet affects CLOmega.
        /// </summary>
        public LoadCombination SelectedLoadcombination
        {
            get { return _selectedLoadcombination; }
            set
            {
                if (value != _selectedLoadcombination)

                {
                    _selectedLoadcombination = value;
                }
                TriggerCalculation("SelectedLoadcombination", SelectedLoadcombination);
            }
        }

        /// <summary>
        /// IsResultsinASD triggers a recalculation. No report getter in this class reads it.
        /// </summary>
        public bool IsResultsinASD
        {
            get { return _isResultsinASD; }
            set
            {
                if (value != _isResultsinASD)
                {
                    _isResultsinASD = value;
                }
                TriggerCalculation("IsResultsinASD", IsResultsinASD);
            }
        }

        /// <summary>
        /// Forces and moments are stored without sign or range checks, so a negative value is kept
        /// as given.
        /// </summary>
        public double ForceZAxis
        {
            get { return _forceZAxis; }
            set
            {
                if (value != _forceZAxis)
                {
                    _forceZAxis = value;
                }
                TriggerCalculation("ForceZAxis", ForceZAxis);
            }
        }

        public double ForceXAxis
        {
            get { return _forceXAxis; }
            set
            {
                if (value != _forceXAxis)
                {
                    _forceXAxis = value;
                }
                TriggerCalculation("ForceXAxis", ForceXAxis);
            }
        }

        public double ForceYAxis
        {
            get { return _forceYAxis; }
            set
            {
                if (value != _forceYAxis)
                {
                    _forceYAxis = value;
                }
                TriggerCalculation("ForceYAxis", ForceYAxis);
            }
        }

        public double MomentZAxis
        {
            get { return _momentZAxis; }
            set
            {
                if (value != _momentZAxis)
                {
                    _momentZAxis = value;
                }
                TriggerCalculation("MomentZAxis", MomentZAxis);
            }
        }

        public double MomentXAxis
        {
            get { return _momentXAxis; }
            set
            {
                if (value != _momentXAxis)
                {
                    _momentXAxis = value;
                }
                TriggerCalculation("MomentXAxis", MomentXAxis);
            }
        }

        public double MomentYAxis
        {
            get { return _momentYAxis; }
            set
            {
                if (value != _momentYAxis)
                {
                    _momentYAxis = value;
                }
                TriggerCalculation("MomentYAxis", MomentYAxis);
            }
        }

        public string CombinationSet
        {
            get { return _combinationSet; }
            set
            {
                // Matching below is exact and case-sensitive. Only the three literal spellings pin
                // CLOmega; "user defined" in lower case leaves it as it is.
                if (value != _combinationSet)
                {
                    _combinationSet = value;
                }
                // Assigning a user defined load combination set also resets the backing field of
                // CLOmega directly, bypassing the CLOmega setter.
                if (value == "User Defined Loads" || value == "User Defined Load" || value == "User Defined")
                {
                    _cLOmega = "User Defined";
                }
                // By the time this recalculation starts, _cLOmega has already been reset for a
                // user defined set.
                TriggerCalculation("CombinationSet", CombinationSet);
            }
        }

        /// <summary>
        /// Nprcr_Report_Tension_Pullout reads SelectedLoadState.Value. When the state is "1" or
        /// "2", any Value other than 1 chooses NpeqLabel.
        /// </summary>
        public LoadState SelectedLoadState
        {
            get { return _selectedLoadState; }
            set
            {
                if (value != _selectedLoadState)

                {
                    _selectedLoadState = value;
                }
                TriggerCalculation("SelectedLoadState", SelectedLoadState);
            }
        }

        /// <summary>
        /// The seismic tension and shear selections only store. They do not trigger a
        /// recalculation.
        /// </summary>
        public SeismicConditionN SelectedSeismicConditionN
        {
            get { return _selectedSeismicConditionN; }
            set
            {
                if (value != _selectedSeismicConditionN)

                {
                    _selectedSeismicConditionN = value;
                }
            }
        }

        public SeismicConditionV SelectedSeismicConditionV
        {
            get { return _selectedSeismicConditionV; }
            set
            {
                if (value != _selectedSeismicConditionV)

                {
                    _selectedSeismicConditionV = value;
                }
            }
        }

        public double LoadReversalX
        {
            get { return _loadReversalX; }
            set
            {
                if (value != _loadReversalX)
                {
                    _loadReversalX = value;
                }
            }
        }

        public double LoadReversalY
        {
            get { return _loadReversalY; }
            set
            {
                if (value != _loadReversalY)
                {
                    _loadReversalY = value;
                }
            }
        }

        /// <summary>
        /// SustainedLoadN triggers a recalculation, while the load reversal values above do not.
        /// </summary>
        public double SustainedLoadN
        {
            get { return _sustainedLoadN; }
            set
            {
                if (value != _sustainedLoadN)
                {
                    _sustainedLoadN = value;
                }
                TriggerCalculation("SustainedLoadN", SustainedLoadN);
            }
        }

        /// <summary>
        /// Short-term loading recalculates on change. IsTorquedAnchor below only stores.
        /// </summary>
        public bool IsShorttermLoading
        {
            get { return _isShorttermLoading; }
            set
            {
                if (value != _isShorttermLoading)
                {
                    _isShorttermLoading = value;
                }
                TriggerCalculation("IsShorttermLoading", IsShorttermLoading);
            }
        }

        public bool IsTorquedAnchor
        {
            get { return _isTorquedAnchor; }
            set
            {
                if (value != _isTorquedAnchor)
                {
                    _isTorquedAnchor = value;
                }
            }
        }

        /// <summary>
        /// The base condition, covers, displacements and IsFilledHoles are stored only and trigger
        /// no recalculation.
        /// </summary>
        public BaseCondition SelectedBaseCondition
        {
            get { return _selectedBaseCondition; }
            set
            {
                if (value != _selectedBaseCondition)

                {
                    _selectedBaseCondition = value;
                }
            }
        }

        public double CoverBase
        {
            get { return _coverBase; }
            set
            {
                if (value != _coverBase)
                {
                    _coverBase = value;
                }
            }
        }

        public double CoverEdge
        {
            get { return _coverEdge; }
            set
            {
                if (value != _coverEdge)
                {
                    _coverEdge = value;
                }
            }
        }

        /// <summary>
        /// Starts as "User Defined" so the report shows that text until a combination set supplies
        /// another value.
        /// </summary>
        private string _cLOmega = "User Defined";

        /// <summary>
        /// Order matters: a value set before CombinationSet becomes a user defined set is
        /// overwritten by the CombinationSet setter. Assigning CLOmega never triggers a
        /// recalculation.
        /// </summary>
        public string CLOmega
        {
            get { return _cLOmega; }
            set
            {
                if (value != _cLOmega)
                {
                    // While a user defined load combination set is set, CLOmega stays "User
                    // Defined" whatever value is assigned.
                    if (CombinationSet == "User Defined Loads" || CombinationSet == "User Defined Load" || CombinationSet == "User Defined")
                    {
                        _cLOmega = "User Defined";
                    }
                    else
                    {
                        _cLOmega = value;
                    }
                }
            }
        }

        public double DisplacementN
        {
            get { return _displacementN; }
            set
            {
                if (value != _displacementN)
                {
                    _displacementN = value;
                }
            }
        }

        public double DisplacementV
        {
            get { return _displacementV; }
            set
            {
                if (value != _displacementV)
                {
                    _displacementV = value;
                }
            }
        }

        public bool IsFilledHoles
        {
            get { return _isFilledHoles; }
            set
            {
                if (value != _isFilledHoles)
                {
                    _isFilledHoles = value;
                }
            }
        }

        /// <summary>
        /// Get-only, so XmlSerializer leaves it out of the saved design. The text is fixed and does
        /// not depend on language or unit.
        /// </summary>
        public string YesLabel
        {
            get
            {
                return "Yes";
            }
        }

        public string NoLabel
        {
            get
            {
                return "No";
            }
        }

        /// <summary>
        /// Assigned with no comparison and no recalculation. Report getters derive the approval,
        /// dates, names and material text from it again on each read.
        /// </summary>
        public AnchorFamily SelectedAnchor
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
        /// Insert size, family and material are stored only. CIPBoltSelectedAnchor,
        /// AnchorMaterialforReport and AnchorDisplaysizeforReport combine them when they are read.
        /// </summary>
        public InsertSize SelectedInsertSize
        {
            get
            {
                return _selectedInsertSize;
            }
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                }
            }
        }

        /// <summary>
        /// Anchor size and anchor material are the fallback source for the material line when the
        /// insert selections are incomplete.
        /// </summary>
        public AnchorMaterial SelectedAnchorMaterial
        {
            get
            {
                return _selectedAnchorMaterial;
            }
            set
            {
                if (value != _selectedAnchorMaterial)

                {
                    _selectedAnchorMaterial = value;
                }
            }
        }

        public AnchorSize SelectedAnchorSize
        {
            get
            {
                return _selectedAnchorSize;
            }
            set
            {
                if (value != _selectedAnchorSize)

                {
                    _selectedAnchorSize = value;
                }
            }
        }

        public InsertFamilyType SelectedInsertFamilyType
        {
            get
            {
                return _selectedInsertFamilyType;
            }
            set
            {
                if (value != _selectedInsertFamilyType)

                {
                    _selectedInsertFamilyType = value;
                }
            }
        }

        public InsertMaterialType SelectedInsertMaterialType
        {
            get
            {
                return _selectedInsertMaterialType;
            }
            set
            {
                if (value != _selectedInsertMaterialType)

                {
                    _selectedInsertMaterialType = value;
                }
            }
        }

        /// <summary>
        /// Both minimums only store and trigger no recalculation.
        /// </summary>
        public double? A_Cmin
        {
            get { return a_Cmin; }

            set
            {
                if (value != a_Cmin)
                {
                    a_Cmin = value;
                }
            }
        }

        public double? A_Smin
        {
            get { return a_Smin; }

            set
            {
                if (value != a_Smin)
                {
                    a_Smin = value;
                }
            }
        }

        /// <summary>
        /// InitialEmbedment only stores. The Embedment report line prints Hef and SelectedHnom, not
        /// this value.
        /// </summary>
        public double InitialEmbedment
        {
            get { return _initialEmbedment; }
            set
            {
                if (value != _initialEmbedment)
                {
                    _initialEmbedment = value;
                }
            }
        }

        /// <summary>
        /// Stored only. AdditionalComments tests Globals.Default.SelectedDesignPreset instead of
        /// this value.
        /// </summary>
        public DesignPresets SelectedDesignPreset
        {
            get
            {
                return _selectedDesignPreset;
            }
            set
            {
                if (value != _selectedDesignPreset)

                {
                    _selectedDesignPreset = value;
                }
            }
        }

        /// <summary>
        /// When AdditionalComments has no text of its own, it may return the
        /// RectangularSlab.Instance object's DesignNotes. These notes therefore become the report
        /// comment when that instance holds this object.
        /// </summary>
        public string DesignNotes
        {
            get
            {
                return _designNotes;
            }
            set
            {
                if (value != _designNotes)
                    _designNotes = value;
            }
        }

        /// <summary>
        /// The report getters test Globals.Default.SelectedDesignMethod, not this property.
        /// Changing it here alone changes no label, reference or factor in this class.
        /// </summary>
        public DesignMethod SelectedDesignMethod
        {
            get
            {
                return _selectedDesignMethod;
            }
            set
            {
                if (value != _selectedDesignMethod)

                {
                    _selectedDesignMethod = value;
                }
            }
        }

        #endregion Public Properties

        #region Variables and Properties for TORMEREX Ensure Reports

        /// <summary>
        /// Gets or Sets a value indicating whether calculation can be continued.
        /// </summary>
        [XmlIgnore]
        public bool CanCalculate { get; set; }

        /// <summary>
        /// Gets or Sets a value indicating all required parameters to continue calculation is present.
        /// </summary>
        [XmlIgnore]
        public bool IsDataPopulationComplete { get; set; }

        public string ProductVersion
        {
            get
            {
                // Fallback text used when Globals.Default.ApplicationVersion is null, empty or
                // whitespace.
                string fileVersion = "1.0.0.0";
                if (!string.IsNullOrWhiteSpace(Globals.Default.ApplicationVersion))
                {
                    // Splits on '.' and joins only the first four parts again. A string with fewer
                    // than four parts makes the read at index 3 throw IndexOutOfRangeException,
                    // and a fifth part or any later one is dropped.
                    var arrVersion = Globals.Default.ApplicationVersion.Split('.');
                    fileVersion = arrVersion[0] + "." + arrVersion[1] + "." + arrVersion[2] + "." + arrVersion[3];
                }

                return fileVersion;
            }
        }

        /// <summary>
        /// The initialiser runs at construction, before a deserializer sets any property. A design
        /// file without this value therefore reports the local time at which the object was
        /// created.
        /// </summary>
        public DateTime? DesignDateforReport { get; set; } = DateTime.Now;

        /// <summary>
        /// Evaluated once at construction from the unit then set in Globals.Default. A later unit
        /// change does not update it, whereas the unit label getters read the unit on every call.
        /// </summary>
        public bool ShowMetricEquationOnReport { get; set; } = Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI;

        /// <summary>
        /// Header text from here to ProjectAddress is stored and returned unchanged. It is null
        /// until assigned and triggers no recalculation.
        /// </summary>
        public string ProjectName
        {
            get
            {
                return _projectName;
            }
            set
            {
                if (value != _projectName)
                    _projectName = value;
            }
        }

        public string Company
        {
            get
            {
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
                return _address;
            }
            set
            {
                if (value != _address)
                    _address = value;
            }
        }

        public string Phone
        {
            get
            {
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
                return _email;
            }
            set
            {
                if (value != _email)
                    _email = value;
            }
        }

        public string ProjectAddress
        {
            get
            {
                return _projectAddress;
            }
            set
            {
                if (value != _projectAddress)
                    _projectAddress = value;
            }
        }

        public string AdditionalComments
        {
            get
            {
                // When no comment has been set and the global preset is a rectangular slab, the
                // shared singleton's DesignNotes are returned instead. That is the singleton's
                // object, which need not be this instance.
                if (string.IsNullOrWhiteSpace(_additionalComments))
                {
                    DesignPresets selectedDesignPresets = Globals.Default.SelectedDesignPreset;

                    // TopOfDeckMember also takes the RectangularSlab.Instance notes. With any
                    // other preset, the stored value is returned even though it is null, empty or
                    // whitespace.
                    if (selectedDesignPresets == DesignPresets.RectangularSlab || selectedDesignPresets == DesignPresets.TopOfDeckMember)
                    {
                        return BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.DesignNotes;
                    }
                    return _additionalComments;
                }
                else
                {
                    return _additionalComments;
                }
            }
            set
            {
                if (value != _additionalComments)
                    _additionalComments = value;
            }
        }

        public string Embedment
        {
            get
            {
                // double.ToString() uses the current culture, so 4.5 prints as "4,5" in a culture
                // whose decimal separator is a comma.
                string heff = Hef.ToString();
                // A missing Hnom prints as an empty value rather than throwing; Hef is always
                // printed.
                string hnom = SelectedHnom == null ? "" : SelectedHnom.Name.ToString();

                // The unit text is inch for imperial designs and mm otherwise. For Hef 4.5
                // and Hnom "5" in imperial this gives "hef= 4.5 inch / hnom= 5 inch".
                string unit = Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial ? "inch" : "mm";
                // Any unit other than imperial prints mm. An SI design with Hef 110 and an Hnom
                // named "125" gives "hef= 110 mm / hnom= 125 mm". A non-null SelectedHnom whose
                // Name is null throws at Name.ToString().
                return "hef= " + heff + " " + unit + " / hnom= " + hnom + " " + unit;
            }
        }

        public string Approval
        {
            get
            {
                // The getter derives its value from SelectedAnchor each time. The setter stores
                // into _approval, which the getter never reads.
                if (SelectedAnchor != null)
                {
                    // CEN and AS show only the approval report number; other codes prefix the
                    // organization abbreviation with tabs removed.
                    if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN) || (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.AS))
                    {
                        return SelectedAnchor.ApprovalReportNumber;
                    }
                    else
                    {
                        if (SelectedAnchor.OrganizationAbbreviation != null)
                        {
                            // Tabs are removed from the abbreviation only. An abbreviation "ABC"
                            // followed by a tab, with report number "1234", gives "ABC 1234".
                            return SelectedAnchor.OrganizationAbbreviation.Replace("\t", string.Empty) + " " + SelectedAnchor.ApprovalReportNumber;
                        }
                        else
                        {
                            // Reached only when the abbreviation is null, so the string
                            // concatenation yields a leading space before the report number.
                            return SelectedAnchor.OrganizationAbbreviation + " " + SelectedAnchor.ApprovalReportNumber;
                        }
                    }
                }
                // With no anchor selected the result is an empty string, never null.
                return "";
            }
            set
            {
                if (value != _approval)
                    _approval = value;
            }
        }

        public DateTime ValidFromDate
        {
            get
            {
                // The approval dates come from SelectedAnchor on every read, so they change as
                // soon as another anchor is selected.
                if (SelectedAnchor != null)
                {
                    return SelectedAnchor.ApprovalStartDate;
                }

                // DateTime.MinValue marks "no anchor"; the *DateString properties turn it into
                // "-".
                return DateTime.MinValue;
            }
            set
            {
                if (value != _validFromDate)
                    _validFromDate = value;
            }
        }

        public string ValidFromDateString
        {
            get
            {
                // The test runs on the derived date, so an anchor whose ApprovalStartDate is
                // itself DateTime.MinValue also prints "-".
                if (ValidFromDate == DateTime.MinValue)
                {
                    return "-";
                }
                // Formats as month abbreviation, comma, four-digit year, such as "Mar,2021", in
                // the current culture.
                return ValidFromDate.ToString("MMM,yyyy");
            }
            set
            {
                if (value != _validFromDateString)
                    _validFromDateString = value;
            }
        }

        public DateTime ValidToDate
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    return SelectedAnchor.ApprovalEndDate;
                }
                return DateTime.MinValue;
            }
            set
            {
                if (value != _validToDate)
                    _validToDate = value;
            }
        }

        public string ValidToDateString
        {
            get
            {
                // End dates follow the same rule: no anchor, or an anchor end date equal to
                // DateTime.MinValue, prints "-".
                if (ValidToDate == DateTime.MinValue)
                {
                    return "-";
                }
                return ValidToDate.ToString("MMM,yyyy");
            }
            // This setter writes _validFromDateString, not _validToDateString; the getter ignores
            // stored values either way.
            set
            {
                if (value != _validFromDateString)
                    _validFromDateString = value;
            }
        }

        public DateTime ValidRevisionDate
        {
            get
            {
                // The revision date comes from ApprovalDateRevision. Like the other two dates, it
                // is DateTime.MinValue when no anchor is selected.
                if (SelectedAnchor != null)
                {
                    return SelectedAnchor.ApprovalDateRevision;
                }
                return DateTime.MinValue;
            }
            set
            {
                if (value != _validRevisionDate)
                    _validRevisionDate = value;
            }
        }

        public string ValidRevisionDateString
        {
            get
            {
                if (ValidRevisionDate == DateTime.MinValue)
                {
                    return "-";
                }
                // Uses the same "MMM,yyyy" format as the start and end dates, so all three
                // approval dates print alike in the current culture.
                return ValidRevisionDate.ToString("MMM,yyyy");
            }
            set
            {
                if (value != _validRevisionDateString)
                    _validRevisionDateString = value;
            }
        }

        public string LabelPSI
        {
            get
            {
                // Any unit value other than imperial, including one that is neither imperial nor
                // SI, gives "MPa".
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "psi";
                }
                else
                {
                    return "MPa";
                }
            }
        }

        public string LabelInch
        {
            get
            {
                // Imperial gives the long form "inches"; InchMetric gives "in" for the same unit.
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "inches";
                }
                else
                {
                    return "mm";
                }
            }
            set
            {
                if (value != _labelInch)
                    _labelInch = value;
            }
        }

        public string PostInstalledConnectionType
        {
            get
            {
                // The preset value read here does not affect the result, which is always
                // "Rectangular Slab".
                var isRS = BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedDesignPreset.ToString();

                // The preset read above still dereferences the RectangularSlab.Instance object, so
                // this getter throws when that object is null even though the result never
                // changes.
                return "Rectangular Slab";
            }
        }

        public string BaseMaterialType
        {
            get
            {
                //Return the contents of the Selected Base Material as displayed on the CBP main window and Reports
                if (BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType != null)
                {
                    // Reads the singleton's base material rather than this instance's. Unknown
                    // names fall back to "Normal Weight Concrete", and the stored
                    // _baseMaterialType is returned only when none is selected.
                    switch (BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType.Name)
                    {
                        // Names are matched exactly and case-sensitively. "normalweight" falls to
                        // the default case and prints the same text as "Normalweight".
                        case "Normalweight":
                            return "Normal Weight Concrete";

                        case "Sand-Lightweight":
                            return "Sand Light Weight Concrete";

                        case "All-Lightweight":
                            return "All Light Weight Concrete";

                        default:
                            return "Normal Weight Concrete";
                    }
                }
                else
                {
                    // _baseMaterialType holds whatever the setter last stored, and may be null.
                    return _baseMaterialType;
                }
            }
            set
            {
                if (value != _baseMaterialType)
                    _baseMaterialType = value;
            }
        }

        /// <summary>
        /// Raw image bytes stored as given. XmlSerializer writes a byte array as base64 text.
        /// </summary>
        public byte[] VisualImage { get; set; }

        public byte[] SelectedAnchorImage { get; set; }

        /// <summary>
        /// DesignLanguage is stored only. None of the label getters in this class read it, so all
        /// label text here is the same for every language setting.
        /// </summary>
        public string DesignLanguage { get; set; }

        /// <summary>
        /// Reads Globals.Default.ProfileInformation on every call, so the getter throws if
        /// ProfileInformation is null.
        /// </summary>
        public string Watermark
        {
            get
            {
                // Any non-empty license key selects the licensed watermark; an empty or null key
                // gives the trial text.
                if (!string.IsNullOrEmpty(Globals.Default.ProfileInformation.LicenseKey))
                {
                    return "Anchorcalc Studio";
                }
                else
                {
                    return "Trail Version";
                }
            }
        }

        /// <summary>
        /// Stored only. Nothing in this class builds, changes or reads SpecText.
        /// </summary>
        public string SpecText { get; set; }

        #endregion Variables and Properties for TORMEREX Ensure Reports

        #region Report Variables

        /// <summary>
        /// The header fields from _projectName through _projectAddress back the header properties
        /// above and stay null until assigned.
        /// </summary>
        private string _projectName;
        private string _company;
        private string _projectEngineer;
        private string _address;
        private string _phone;
        private string _email;
        private string _projectAddress;
        /// <summary>
        /// When _additionalComments is null, empty or whitespace, AdditionalComments goes on to
        /// check the design preset.
        /// </summary>
        private string _additionalComments;
        private string _approval;
        private DateTime _validFromDate;
        private string _validFromDateString;
        private DateTime _validToDate;
        private string _validToDateString;
        private DateTime _validRevisionDate;
        private string _validRevisionDateString;
        private string _labelInch;
        private string _baseMaterialType;

        #endregion Report Variables

        private double _groutStrength;

        /// <summary>
        /// Declared after the report section, yet like the main inputs it triggers a recalculation
        /// on every assignment, even when the value is unchanged.
        /// </summary>
        public double GroutStrength
        {
            get
            {
                return _groutStrength;
            }
            set
            {
                if (value != _groutStrength)

                {
                    _groutStrength = value;
                }
                TriggerCalculation("GroutStrength", GroutStrength);
            }
        }

        private string _cipBoltSelectedAnchor;

        public string CIPBoltSelectedAnchor
        {
            get
            {
                // Builds the name from the most specific combination available: family plus size
                // plus insert family, then family plus size, then family alone, then empty.
                if (SelectedAnchor != null && SelectedInsertSize != null && SelectedInsertFamilyType != null)
                {
                    // With family "X", nominal diameter "1/2" and insert family "Y", the result is
                    // "X 1/2 Y". An insert family without an insert size is ignored, and only the
                    // family name remains.
                    return SelectedAnchor.AnchorFamilyName + " " + SelectedInsertSize.DisplayNominalDiameter + " " + SelectedInsertFamilyType.InsertFamilyName;
                }
                else if (SelectedAnchor != null && SelectedInsertSize != null)
                {
                    return SelectedAnchor.AnchorFamilyName + " " + SelectedInsertSize.DisplayNominalDiameter;
                }
                else if (SelectedAnchor != null)
                {
                    return SelectedAnchor.AnchorFamilyName;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if (value != _cipBoltSelectedAnchor)
                    _cipBoltSelectedAnchor = value;
            }
        }

        private string _anchorMaterialforReport;

        public string AnchorMaterialforReport
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    // A missing CalculationResult counts as not active. The branch is taken for
                    // active anchors or any group other than 1.
                    // Group 1 is post-installed, 2 cast-in-place, and anything else adhesive, as
                    // the inline comments say.
                    if (CalculationResult?.IsActiveAnchor == true || SelectedAnchor.AnchorGroupId != 1)   // for CR anchors
                    {
                        // Group 1 prefers the complete set of insert size, family and material,
                        // and falls back to anchor size plus anchor material.
                        if (SelectedAnchor.AnchorGroupId == 1)    // postinstalled anchors
                        {
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                // With diameter "5/8", insert family "F", report material "M" and
                                // grade "G", this gives "5/8 Ø F M G".
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else if (SelectedAnchorSize != null && SelectedAnchorMaterial != null)
                            {
                                // The anchor fallback appends MaterialType and MaterialClassName.
                                // A size text such as 1/2" keeps its inch mark here, unlike in
                                // AnchorDisplaysizeforReport.
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedAnchorMaterial.MaterialType + " " + SelectedAnchorMaterial.MaterialClassName;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        else if (SelectedAnchor.AnchorGroupId == 2)  // cip
                        {
                            // Group 2 has no anchor-size fallback. Without all three insert
                            // selections the text is empty.
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        else                // adhesiv
                        {
                            // Any group other than 1 and 2 prefers the anchor display size with
                            // the insert family and material. It uses the insert diameter only
                            // when no anchor size is set.
                            if (SelectedAnchorSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                // This adhesive fallback uses ProductMaterial without the grade,
                                // unlike the matching branch at 1788.
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterial;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        // Only the active branch returns the composed text. The other branch fills
                        // _anchorMaterialforReport and falls through to AnchorMaterialforReport1,
                        // a separately stored value.
                        return _anchorMaterialforReport;
                    }
                    else // for PPA anchors PPA anchors are also a postinstalled anchors GroupId =1
                    {
                        if (SelectedAnchor.AnchorGroupId == 1)    // postinstalled anchors
                        {
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else if (SelectedAnchorSize != null && SelectedAnchorMaterial != null)
                            {
                                // In the non-active group 1 path the anchor type name is used
                                // where the active path uses MaterialClassName.
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedAnchorMaterial.MaterialType + " " + SelectedAnchorMaterial.AnchorTypeName;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        else if (SelectedAnchor.AnchorGroupId == 2)  // cip
                        {
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        else                // adhesiv
                        {
                            if (SelectedAnchorSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                string materialGradeForReport = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " + SelectedInsertFamilyType.InsertFamilyName + " " + materialGradeForReport;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                    }
                }
                // Returns the separately stored value, not the string composed above, when the
                // active branch is not taken.
                return AnchorMaterialforReport1;
            }
            // Every read with a SelectedAnchor rewrites _anchorMaterialforReport, so text assigned
            // here lasts only until the next such read.
            set
            {
                if (value != _anchorMaterialforReport)
                    _anchorMaterialforReport = value;
            }
        }

        private string _anchorMaterialforReport1;

        /// <summary>
        /// AnchorMaterialforReport returns this text when no anchor is selected, and when the
        /// anchor is in group 1 and CalculationResult does not mark it active.
        /// </summary>
        public string AnchorMaterialforReport1
        {
            get
            {
                return _anchorMaterialforReport1;
            }
            set
            {
                if (value != _anchorMaterialforReport1)
                    _anchorMaterialforReport1 = value;
            }
        }

        private string _anchorDisplaysizeforReport;

        public string AnchorDisplaysizeforReport
        {
            get
            {
                // The insert size takes priority over the anchor size. The anchor text loses its
                // double quote marks, so 1/2" becomes 1/2.
                if (SelectedInsertSize != null)
                    return SelectedInsertSize.NominalDiameter.ToString();
                else if (SelectedAnchorSize != null)
                    return SelectedAnchorSize.AnchorDisplaySize.Replace("\"", "");
                else
                    return string.Empty;
            }
            set
            {
                if (value != _anchorDisplaysizeforReport)
                    _anchorDisplaysizeforReport = value;
            }
        }

        /// <summary>
        /// Null until assigned. Nothing in this class creates or fills the list.
        /// </summary>
        public List<WarningsforReport> WarningsandRemarksforReport { get; set; }

        // New Model to hold the informations and the Datacollecations to report
        public List<LoadWizardDataCollection> ListLoadwizardDataCollectionfromBO { get; set; }

        /// <summary>
        /// IsCustomAnchor and CustomAnchorFileName are stored only. No getter in this class reads
        /// them.
        /// </summary>
        public bool IsCustomAnchor { get; set; }

        private string _customAnchorFileName;

        public string CustomAnchorFileName
        {
            get { return _customAnchorFileName; }
            set
            {
                if (value != _customAnchorFileName)
                    _customAnchorFileName = value;
            }
        }

        private bool _isTrilinearInteraction;

        public bool IsTrilinearInteraction
        {
            get { return _isTrilinearInteraction; }
            set
            {
                if (value != _isTrilinearInteraction)
                    _isTrilinearInteraction = value;
                // Unlike the other setters, this one passes the backing field, not the property,
                // to TriggerCalculation; the value is the same.
                TriggerCalculation("IsTrilinearInteraction", _isTrilinearInteraction);
            }
        }

        #region Report label variables

        private string _inchMetric;

        /// <summary>
        /// Short unit form: "in" for imperial, "mm" for any other unit.
        /// </summary>
        public string InchMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "in";
                }
                else
                {
                    return "mm";
                }
            }
            set
            {
                if (value != _inchMetric)
                    _inchMetric = value;
            }
        }

        private string _inchMetricInBrace;

        /// <summary>
        /// The same choice as InchMetric, wrapped in round brackets.
        /// </summary>
        public string InchMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(in)";
                }
                else
                {
                    return "(mm)";
                }
            }
            set
            {
                if (value != _inchMetricInBrace)
                    _inchMetricInBrace = value;
            }
        }

        private string _inchSquareMetric;

        /// <summary>
        /// Uses the superscript-two character directly, not the ^{} markup that the symbol labels
        /// use.
        /// </summary>
        public string InchSquareMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "in²";
                }
                else
                {
                    return "mm²";
                }
            }
            set
            {
                if (value != _inchSquareMetric)
                    _inchSquareMetric = value;
            }
        }

        private string _inchSquareMetricInBrace;

        public string InchSquareMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(in²)";
                }
                else
                {
                    return "(mm²)";
                }
            }
            set
            {
                if (value != _inchSquareMetricInBrace)
                    _inchSquareMetricInBrace = value;
            }
        }

        private string _psiMetric;

        /// <summary>
        /// Same text as LabelPSI. PsiNMetric gives "N/mm²" for the same metric case.
        /// </summary>
        public string PsiMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "psi";
                }
                else
                {
                    return "MPa";
                }
            }
            set
            {
                if (value != _psiMetric)
                    _psiMetric = value;
            }
        }

        private string _psiMetricInBrace;

        public string PsiMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(psi)";
                }
                else
                {
                    return "(MPa)";
                }
            }
            set
            {
                if (value != _psiMetricInBrace)
                    _psiMetricInBrace = value;
            }
        }

        private string _psiNMetric;

        public string PsiNMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "psi";
                }
                else
                {
                    return "N/mm²";
                }
            }
            set
            {
                if (value != _psiNMetric)
                    _psiNMetric = value;
            }
        }

        private string _psiNMetricInBrace;

        public string PsiNMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(psi)";
                }
                else
                {
                    // Metric text here is kN/mm², while PsiNMetric gives N/mm² without braces.
                    return "(kN/mm²)";
                }
            }
            set
            {
                if (value != _psiNMetricInBrace)
                    _psiNMetricInBrace = value;
            }
        }

        private string _lbMetric;

        /// <summary>
        /// The force unit pairs "lb" with "kN".
        /// </summary>
        public string LbMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "lb";
                }
                else
                {
                    return "kN";
                }
            }
            set
            {
                if (value != _lbMetric)
                    _lbMetric = value;
            }
        }

        private string _lbMetricInBrace;

        public string LbMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(lb)";
                }
                else
                {
                    return "(kN)";
                }
            }
            set
            {
                if (value != _lbMetricInBrace)
                    _lbMetricInBrace = value;
            }
        }

        private string _inlbMetric;

        /// <summary>
        /// The moment unit pairs "in-lb" with "kNm".
        /// </summary>
        public string InlbMetric
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "in-lb";
                }
                else
                {
                    return "kNm";
                }
            }
            set
            {
                if (value != _inlbMetric)
                    _inlbMetric = value;
            }
        }

        private string _inlbMetricInBrace;

        public string InlbMetricInBrace
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "(in-lb)";
                }
                else
                {
                    // The braced metric moment unit is Nm, while InlbMetric gives kNm.
                    return "(Nm)";
                }
            }
            set
            {
                if (value != _inlbMetricInBrace)
                    _inlbMetricInBrace = value;
            }
        }

        private string _farenheit;

        /// <summary>
        /// Returns "°C" for any unit other than imperial, whatever the property name suggests.
        /// </summary>
        public string Farenheit
        {
            get
            {
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return "°F";
                }
                else
                {
                    return "°C";
                }
            }
            set
            {
                if (value != _farenheit)
                    _farenheit = value;
            }
        }

        /// <summary>
        /// True for CSA and CSA19. The report getters below repeat this same two-way test inline
        /// instead of calling this property.
        /// </summary>
        public bool IsCSADesignMethod
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA ||
                    Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        // Tension
        #region Tension - SteelStrength

        public string Nsar_Report_Tension_SteelStrength
        {
            get
            {
                // CSA and CSA19 show NsarLabel. Every other method, including CEN, shows
                // φNsaLabel.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return NsarLabel;
                }
                else
                {
                    return φNsaLabel;
                }
            }
        }

        public string Nfa_Report_Tension_SteelStrength
        {
            get
            {
                // The load symbol is NfaLabel under CSA and NuaLabel for every other method.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return NfaLabel;
                }
                else
                {
                    return NuaLabel;
                }
            }
        }

        public string Phis_Report_Tension_SteelStrength
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return ΦsLabel;
                }
                else
                {
                    // Non-CSA methods get the plain "φ" literal rather than a label property.
                    return "φ";
                }
            }
        }

        public string D1_Report_Tension_SteelStrength_RefEq
        {
            get
            {
                // CSA uses one table text for both editions. ACI11 and ACI19 have their own, and
                // every other method, CEN included, gets the final text.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Table D.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Table D.4.1.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Table 17.5.2";
                }
                else
                {
                    return "Table 17.3.1.1";
                }
            }
        }

        public string Report_Tension_SteelStrength_RefText
        {
            get
            {
                // Unlike the equation numbers, clause texts separate CSA from CSA19. A method not
                // tested here gets the final ACI 318-14 text.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.6.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.6.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.5.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.6.1";
                }
                else
                {
                    return "ACI 318-14 17.4.1";
                }
            }
        }

        public double PhiS_Tension_SteelStrength_Value
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // CSA uses a fixed φs of 0.85 here. Other codes take PHI_Steel_N from the
                    // result, or 0 when no result exists.
                    return 0.85;
                }
                else if (CalculationResult != null)
                {
                    return CalculationResult.PHI_Steel_N;
                }
                return 0;
            }
        }

        #endregion

        #region Tension - ConcreteBreakout

        public string Report_Tension_ConcreteBreakout_RefText
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.6.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.6.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.5.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.6.2";
                }
                else
                {
                    return "ACI 318-14 17.4.2";
                }
            }
        }

        public string D3_Report_Tension_ConcreteBreakout_RefEq
        {
            get
            {
                // Equation numbers use one CSA text for both editions and then split ACI11, ACI19
                // and the rest. D4, D6 and D7 below follow the same pattern.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.2.1a";
                }
                else
                {
                    return "Eqn. 17.4.2.1a";
                }
            }
        }

        public string D4_Report_Tension_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.4";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-4";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.2.1b";
                }
                else
                {
                    return "Eqn. 17.4.2.1b";
                }
            }
        }

        public string D6_Report_Tension_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.6";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-6";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.2.2.1";
                }
                else
                {
                    return "Eqn. 17.4.2.2a";
                }
            }
        }

        public string D7_Report_Tension_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.7";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-7";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.2.2.3";
                }
                else
                {
                    return "Eqn. 17.4.2.2b";
                }
            }
        }

        /// <summary>
        /// path is the application folder captured when the object was built. A missing file makes
        /// Image.FromFile throw FileNotFoundException, and that exception reaches the report read.
        /// </summary>
        [XmlIgnore]
        public Image Report_Tension_ConcreteBreakout_Equation1
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // Image.FromFile keeps the file locked until the returned Image is disposed,
                    // and each get loads a new Image. Callers own disposal.
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation3.png");
                }
            }
        }

        /// <summary>
        /// Each read loads a new Image, so reading the property twice gives two objects that each
        /// need disposing.
        /// </summary>
        [XmlIgnore]
        public Image Report_Tension_ConcreteBreakout_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation4.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_ConcreteBreakout_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq3.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation5.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_ConcreteBreakout_Equation4
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // CSA splits this image by unit. Any unit other than imperial takes the metric
                    // file.
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq4_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_ConcreteBreakout_Eq4.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        // The non-CSA fourth breakout equation reuses the pryout equation images.
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation23.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Shear_Pryout_Equation.png");
                    }
                }
            }
        }

        public bool TensionConcreteBreakoutEqualtion3
        {
            get
            {
                // Throws when SelectedAnchor or CalculationResult is null. Group 3 returns true
                // only when Hnom exceeds HefMax or lies outside the band of 11 to 25 in imperial
                // or 279.40 to 635 mm in SI. 279.40 and 635 are 11 and 25 inches times 25.4.
                if (SelectedAnchor.AnchorGroupId == 1 ||
                    SelectedAnchor.AnchorGroupId == 2 ||
                    (SelectedAnchor.AnchorGroupId == 3 && CalculationResult.SelectedHnom > CalculationResult.HefMax))
                {
                    return true;
                }
                else if (SelectedAnchor.AnchorGroupId == 3)
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        // Imperial example: Hnom 12 with HefMax 14 fails the first test and lies
                        // inside the band, so the result is false. Hnom 10 lies outside the band
                        // and gives true.
                        if (CalculationResult.SelectedHnom >= 11 && CalculationResult.SelectedHnom <= 25)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI)
                    {
                        // SI example: Hnom 300, not above HefMax, lies inside the band and gives
                        // false. Hnom 250 gives true.
                        if (CalculationResult.SelectedHnom >= 279.40 && CalculationResult.SelectedHnom <= 635)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else {
                        // A design unit that is neither imperial nor SI hides the equation for
                        // group 3.
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public bool TensionConcreteBreakoutEquation4
        {
            get
            {
                // isRemark starts false, so group 3 with a unit that is neither imperial nor SI
                // returns false. HefMax is not checked here: imperial Hnom 20 above HefMax 18
                // makes both this and TensionConcreteBreakoutEqualtion3 true.
                bool isRemark = false;

                // This is the complement of the band test in TensionConcreteBreakoutEqualtion3 for
                // group 3: true only when Hnom lies inside 11 to 25 in or 279.40 to 635 mm. Other
                // groups always get false.
                if (SelectedAnchor.AnchorGroupId == 3)
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        if (CalculationResult.SelectedHnom >= 11 && CalculationResult.SelectedHnom <= 25)
                        {
                            isRemark = true;
                        }
                        else
                        {
                            isRemark = false;
                        }
                    }
                    else if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI)
                    {
                        if (CalculationResult.SelectedHnom >= 279.40 && CalculationResult.SelectedHnom <= 635)
                        {
                            isRemark = true;
                        }
                        else
                        {
                            isRemark = false;
                        }
                    }
                }
                else
                {
                    isRemark = false;
                }

                return isRemark;
            }
        }

        #endregion

        #region Tension - Pullout

        [XmlIgnore]
        public Image Report_Tension_PullOutStrength_Equation
        {
            get
            {
                // Chosen by unit alone. The design method has no effect on this image.
                if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionDeckPulloutCalcEquation8.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Tension_Pullout_Equation2.png");
                }
            }
        }

        public string Nbr_Report_Tension_ConcreteBreakout
        {
            get
            {
                // The basic breakout symbol is NbrLabel under CSA and NbLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return NbrLabel;
                }
                else
                {
                    return NbLabel;
                }
            }
        }

        public string Phic_Report_Tension_ConcreteBreakout
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return ΦcLabel;
                }
                else
                {
                    return "φ";
                }
            }
        }

        public string PhiSeis_Report_Tension_ConcreteBreakout
        {
            get
            {
                // The seismic factor symbol is RseisLabel under CSA and φseisLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return RseisLabel;
                }
                else
                {
                    return φseisLabel;
                }
            }
        }

        public string Ncbr_Report_Tension_ConcreteBreakout
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // A_GROUPING picks the group symbol (Ncbg) over the single-anchor one;
                    // CalculationResult must be non-null.
                    if (CalculationResult.A_GROUPING)
                    {
                        return NcbgrLabel;
                    }
                    else
                    {
                        return NcbrLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return NcbgLabel;
                    }
                    else
                    {
                        return φNcbLabel;
                    }
                }
            }
        }

        public double PhiC_Tension_ConcreteBreakout_Value
        {
            get
            {
                // CSA fixes 0.65. Other methods read PHI_N_Breakout with no null check, unlike the
                // steel factor getter above, which falls back to 0.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    return CalculationResult.PHI_N_Breakout;
                }
            }
        }

        public string Report_Tension_Pullout_RefText
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.6.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.6.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.5.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.6.3";
                }
                else
                {
                    return "ACI 318-14 17.4.3";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_Pullout_Equation1
        {
            get
            {
                // CSA imperial loads the Eq4_Imperial file and CSA metric loads Eq1. Other methods
                // also split by unit, between the report and metric folders.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_Pullout_Eq4_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_Pullout_Eq1.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportTensionCalcEquation7.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Tension_Pullout_Equation.png");
                    }
                }
            }
        }

        public string D15_Report_Tension_Pullout_RefEq
        {
            get
            {
                // Pullout equation numbers follow the same split as the breakout ones: CSA, ACI11,
                // ACI19 and a default.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.15";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-13";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.3.1";
                }
                else
                {
                    return "Eqn. 17.4.3.1";
                }
            }
        }

        public string D16_Report_Tension_Pullout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.16";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-14";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.3.2.2a";
                }
                else
                {
                    return "Eqn. 17.4.3.4";
                }
            }
        }

        public string D17_Report_Tension_Pullout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.17";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-15";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.3.2.2b";
                }
                else
                {
                    return "Eqn. 17.4.3.5";
                }
            }
        }

        public string Nprcr_Report_Tension_Pullout
        {
            get
            {
                string isNduc = string.Empty;
                // SelectedState must be set. SelectedLoadState is read only when the state Value
                // is "1" or "2".
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                     (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // State "1" and "2" with a load state other than 1 show the seismic pullout
                    // symbol and skip the cracked or uncracked choice. Any other state yields an
                    // empty string.
                    if (SelectedState.Value == "2" || SelectedState.Value == "1")
                    {
                        if (SelectedLoadState.Value != 1)
                        {
                            isNduc = NpeqLabel;
                            return isNduc;
                        }
                    }

                    if (SelectedState.Value == "1")
                    {
                        isNduc = NprcrLabel;
                    }
                    else if (SelectedState.Value == "2")
                    {
                        isNduc = NpruncrLabel;
                    }
                }
                else
                {
                    // Non-CSA example: state "1" with load state 1 gives NpcrLabel, and state "2"
                    // with load state 3 gives NpeqLabel before the cracked check is reached.
                    if (SelectedState.Value == "2" || SelectedState.Value == "1")
                    {
                        if (SelectedLoadState.Value != 1)
                        {
                            isNduc = NpeqLabel;
                            return isNduc;
                        }
                    }

                    if (SelectedState.Value == "1")
                    {
                        isNduc = NpcrLabel;
                    }
                    else if (SelectedState.Value == "2")
                    {
                        isNduc = NpuncrLabel;
                    }
                }
                return isNduc;
            }
        }

        public string Npr_Report_Tension_Pullout
        {
            get
            {
                // The nominal pullout symbol is NprLabel under CSA and φNpnLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return NprLabel;
                }
                else
                {
                    return φNpnLabel;
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_PulloutCIP_Equation2
        {
            get
            {
                // CSA loads the Eq2 pullout file. Other methods load report equation 40, and the
                // next getter loads Eq3 or equation 41.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_Pullout_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportCIPPryoutCalcEquation40.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_PulloutCIP_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_Pullout_Eq3.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportCIPPryoutCalcEquation41.png");
                }
            }
        }

        public double PhiC_Tension_Pullout_Value
        {
            get
            {
                // CSA fixes 0.65. Other methods read PHI_N_Pullout and need a non-null
                // CalculationResult.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    return CalculationResult.PHI_N_Pullout;
                }
            }
        }

        #endregion

        #region Tension - BondStrength

        public string Report_Tension_BondStrength_RefText
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.6.5";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.6.5";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.5.5";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.6.5";
                }
                else
                {
                    return "ACI 318-14 17.4.5";
                }
            }
        }

        public string D20_Report_Tension_BondStrength_RefEq
        {
            get
            {
                // Bond equation numbers use the same split: one CSA text, then ACI11, ACI19 and a
                // default.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.20";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-18";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.5.1a";
                }
                else
                {
                    return "Eqn. 17.4.5.1a";
                }
            }
        }

        public string D21_Report_Tension_BondStrength_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.21";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-19";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.5.1b";
                }
                else
                {
                    return "Eqn. 17.4.5.1a";
                }
            }
        }

        public string D24_Report_Tension_BondStrength_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.24";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-22";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.6.5.2.1";
                }
                else
                {
                    return "Eqn. 17.4.5.2";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_BondStrength_Equation1
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_BondStrength_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivBondCalcEquation30.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_BondStrength_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_BondStrength_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivBondCalcEquation31.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_BondStrength_Equation3
        {
            get
            {
                Image image = null;
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // States other than "1" or "2" return null, so the report must allow a missing
                    // image.
                    if (SelectedState.Value == "2")
                    {
                        image = Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_BondStrength_Eq3.png");
                    }
                    else if (SelectedState.Value == "1")
                    {
                        image = Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_BondStrength_Eq4.png");
                    }
                }
                else
                {
                    // Non-CSA methods map state "2" to equation 32 and state "1" to equation 33,
                    // the same order as the CSA Eq3 and Eq4 files.
                    if (SelectedState.Value == "2")
                    {
                        image = Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivBondCalcEquation32.png");
                    }
                    else if (SelectedState.Value == "1")
                    {
                        image = Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivBondCalcEquation33.png");
                    }
                }
                return image;
            }
        }

        public string Nbar_Report_Tension_BondStrength
        {
            get
            {
                // The basic bond symbol is NbarLabel under CSA and NbaLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return NbarLabel;
                }
                else
                {
                    return NbaLabel;
                }
            }
        }

        public string Nar_Report_Tension_BondStrength
        {
            get
            {
                // A_GROUPING chooses the group symbol. The non-CSA symbols carry the φ prefix in
                // both cases.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return NagrLabel;
                    }
                    else
                    {
                        return NarLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return φNagLabel;
                    }
                    else
                    {
                        return φNaLabel;
                    }
                }
            }
        }

        public double PhiC_Tension_BondStrength_Value
        {
            get
            {
                // CSA fixes 0.65. Other methods read PHI_Bond from the result.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    return CalculationResult.PHI_Bond;
                }
            }
        }

        public string Report_Tension_SustainedLoad_RefText
        {
            get
            {
                // Sustained load clause texts are split five ways: CSA, CSA19, ACI11, ACI19 and a
                // default.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.1.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.1.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.4.1.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.5.2.2";
                }
                else
                {
                    return "ACI 318-14 17.3.1.2";
                }
            }
        }

        public string D1E_Report_Tension_SustainedLoad_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // CSA reuses D.24 here, the same as the bond equation reference.
                    return "Eqn. D.24";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.5.2.2";
                }
                else
                {
                    return "Eqn. 17.4.5.2";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_SustainedLoad_Equation1
        {
            get
            {
                // Sustained load images come from the CSA SustainLoad files or from report
                // equations 34 and 35.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SustainLoad_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivSustainedCalcEquation34.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_SustainedLoad_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SustainLoad_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivSustainedCalcEquation35.png");
                }
            }
        }

        #endregion // Tension - BondStrength

        #region Tension - SideFaceBlowout

        public string Report_Tension_SideFaceBlowout_RefText
        {
            get
            {
                // ACI11 has no branch of its own here, so it gets the final ACI 318-14 text, as do
                // CEN and any other method.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.6.4";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.6.4";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.6.4";
                }
                else
                {
                    return "ACI 318-14 17.4.4";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_SideFaceBlowout_Equation1
        {
            get
            {
                // The first two side-face blowout images split by method and then by unit; the
                // third splits by method only.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SidefaceBlowout_Eq1_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SidefaceBlowout_Eq1.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportCIPBlowoutCalcEquation43.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Tension_SidefaceBlowout_Equation.png");
                    }
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_SideFaceBlowout_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SidefaceBlowout_Eq2_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SidefaceBlowout_Eq2.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportCIPBlowoutCalcEquation44.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Tension_SidefaceBlowout_Equation2.png");
                    }
                }
            }
        }

        [XmlIgnore]
        public Image Report_Tension_SideFaceBlowout_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Tension_SidefaceBlowout_Eq3.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportCIPBlowoutCalcEquation45.png");
                }
            }
        }

        public string D18_Report_Tension_SideFaceBlowout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.18";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D.16";
                }
                else
                {
                    // Every non-CSA code other than ACI 318-11, including ACI 318-19, gets the ACI
                    // 318-14 number.
                    return "Eqn. 17.4.4.1";
                }
            }
        }

        public string D19_Report_Tension_SideFaceBlowout_RefEq
        {
            get
            {
                // Same three-way split as D18: both CSA editions, then ACI11, then one text for
                // everything else.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.19";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D.17";
                }
                else
                {
                    return "Eqn. 17.4.4.2";
                }
            }
        }

        public string Nsbr_Report_Tension_SideFaceBlowout
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // The group symbol is used when A_GROUPING is true. CalculationResult must be
                    // set.
                    if (CalculationResult.A_GROUPING)
                    {
                        return NsbgrLabel;
                    }
                    else
                    {
                        return NsbrLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return φNsbgLabel;
                    }
                    else
                    {
                        return φNsbLabel;
                    }
                }
            }
        }

        public double PhiC_Tension_SideFaceBlowout_Value
        {
            get
            {
                // CSA fixes 0.65. Other methods read PHI_N_Blowout.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    return CalculationResult.PHI_N_Blowout;
                }
            }
        }

        #endregion // Tension - SideFaceBlowout

        // Shear
        #region Shear - SteelStrength

        public string Report_Shear_SteelStrength_RefText
        {
            get
            {
                // Shear steel clause texts follow the same five-way split as the tension ones.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.7.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.7.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.6.1";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.7.1";
                }
                else
                {
                    return "ACI 318-14 17.5.1";
                }
            }
        }

        public string Vsar_Report_Shear_SteelStrength
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // Load states 2, 4, 6 and 8 with any shear seismic condition other than "None"
                    // select the seismic steel shear symbol.
                    if (((CalculationResult.L_State.Value == 2) || (CalculationResult.L_State.Value == 4)
                        || (CalculationResult.L_State.Value == 6) || (CalculationResult.L_State.Value == 8)) && (CalculationResult.L_SeismicV.Name != "None"))
                    {
                        return VsareqLabel;
                    }
                    else
                    {
                        return VsarLabel;
                    }
                }
                else
                {
                    // L_SeismicV is read only when L_State matches, because && stops early.
                    // Example: state 4 with an L_SeismicV named "None" keeps φvsaLabel; state 3
                    // never selects the seismic symbol.
                    if (((CalculationResult.L_State.Value == 2) || (CalculationResult.L_State.Value == 4)
                        || (CalculationResult.L_State.Value == 6) || (CalculationResult.L_State.Value == 8)) && (CalculationResult.L_SeismicV.Name != "None"))
                    {
                        return φvsaeqLabel;
                    }
                    else
                    {
                        return φvsaLabel;
                    }
                }
            }
        }

        public double PhiS_Shear_SteelStrength_Value
        {
            get
            {
                // CSA fixes 0.85, the same as the tension steel factor. Other methods read
                // PHI_Steel_V.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.85;
                }
                else
                {
                    return CalculationResult.PHI_Steel_V;
                }
            }
        }

        #endregion // Shear - SteelStrength

        #region Shear - Lever_Arm

        public string Report_Shear_LeverArm_RefText
        {
            get
            {
                // The same fixed text for every design method.
                return "(bending per EN 1992-4:2018)";
            }
        }

        [XmlIgnore]
        public Image Report_Shear_LeverArm_Equation1
        {
            get
            {
                // Lever arm images split by method only.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_SteelLeverArm_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation8.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_LeverArm_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_SteelLeverArm_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation9.png");
                }
            }
        }

        public string Vfa_Report_Shear_LeverArm
        {
            get
            {
                // The shear load symbol is vfaLabel under CSA and vuaLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return vfaLabel;
                }
                else
                {
                    return vuaLabel;
                }
            }
        }

        public double PhiS_Shear_LeverArm_Value
        {
            get
            {
                // CSA fixes 0.85. Other methods read PHI_V_Steel_Lever.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.85;
                }
                else
                {
                    return CalculationResult.PHI_V_Steel_Lever;
                }
            }
        }

        #endregion // Shear - Lever_Arm

        #region Shear - ConcreteBreakout

        public string Report_Shear_ConcreteBreakout_RefText
        {
            get
            {
                // Shear breakout clause texts use the same five-way split.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.7.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.7.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.6.2";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.7.2";
                }
                else
                {
                    return "ACI 318-14 17.5.2";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_ConcreteBreakout_Equation1
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation14.png");
                }
            }
        }

        public string Report_Shear_ConcreteBreakout_EquationText1
        {
            get
            {
                // ~{} wraps subscript text and ^{} wraps superscript text, the same markup the
                // label properties use. The CSA text ends with V~{br}; other methods end with
                // V~{b}.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "V~{cbr} = ( A~{Vc} / A~{Vc0} ) . ψ~{ed,V} . ψ~{c,V} . ψ~{h,V} . V~{br}";
                }
                else
                {
                    return "V~{cb} = ( A~{Vc} / A~{Vc0} ) . ψ~{ed,V} . ψ~{c,V} . ψ~{h,V} . V~{b}";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_ConcreteBreakout_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation15.png");
                }
            }
        }

        public string Report_Shear_ConcreteBreakout_EquationText2
        {
            get
            {
                // The group form adds ψ~{ec,V}. The two method families differ only in the final
                // V~{br} or V~{b}.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "V~{cbg} = ( A~{Vc} / A~{Vc0} ) .  ψ~{ec,V} . ψ~{ed,V} . ψ~{c,V} . ψ~{h,v} . V~{br}";
                }
                else
                {
                    return "V~{cbg} = ( A~{Vc} / A~{Vc0} ) .  ψ~{ec,V} . ψ~{ed,V} . ψ~{c,V} . ψ~{h,v} . V~{b}";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_ConcreteBreakout_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        // Only imperial CSA separates group 3 into its own image; metric CSA uses
                        // one image for all groups.
                        if (SelectedAnchor.AnchorGroupId == 3)
                        {
                            return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq7_Imperial.png");
                        }
                        else
                        {
                            return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq5_Imperial.png");
                        }
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq3.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation16.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Shear_ConcreteBreakout_Equation2.png");
                    }
                }
            }
        }

        public string Report_Shear_ConcreteBreakout_EquationText3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // Under CSA, group 3 changes the imperial coefficient from 7 to 8 and the
                    // symbol from V~{br} to V~{b}; the metric coefficient stays 0.58.
                    // SelectedAnchor must be set on every path in this getter.
                    if (SelectedAnchor.AnchorGroupId == 3)
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                        {
                            return "V~{b} = ( 8 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                        }
                        else
                        {
                            return "V~{b} = ( 0.58 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                        }
                    }
                    else
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                        {
                            return "V~{br} = ( 7 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                        }
                        else
                        {
                            return "V~{br} = ( 0.58 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                        }
                    }
                }
                else
                {
                    // Only ACI 318-19 gives group 3 its own coefficient of 8 imperial or 0.66
                    // metric. Other non-CSA codes use 7 or 0.6.
                    if (SelectedAnchor.AnchorGroupId == 3 && Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                        {
                            return "V~{b} = ( 8 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                        else
                        {
                            return "V~{b} = ( 0.66 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                    }
                    else
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                        {
                            return "V~{b} = ( 7 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                        else
                        {
                            return "V~{b} = ( 0.6 . ( l~{e} / d~{a} )^{0.2} . (d~{a})^{0.5} ) . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                    }
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_ConcreteBreakout_Equation4
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // CSA imperial loads the Eq6_Imperial file and CSA metric loads Eq4.
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq6_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_ConcreteBreakout_Eq4.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Shear_ConcreteBreakout_Equation3.png");
                    }
                    // Imperial non-CSA designs have no fourth breakout image and return null.
                    return null;
                }
            }
        }

        public string Report_Shear_ConcreteBreakout_EquationText4
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return "V~{b} = 9 . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                    }
                    else
                    {
                        return "V~{b} = 3.75 . φ~{c} . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5} . R";
                    }
                }
                else
                {
                    // ACI19 uses 9 for imperial and 3.7 for metric. The CSA texts above use 9 and
                    // 3.75 and add φ~{c} and R.
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                        {
                            return "V~{b} = 9 . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                        else
                        {
                            return "V~{b} = 3.7 . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                    }
                    else
                    {
                        if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI)
                        {
                            return "V~{b} = 3.7 . λ~{a} . (" + fcLabel + ")^{0.5} . (c~{a1})^{1.5}";
                        }
                    }
                    // For non-CSA codes other than ACI 318-19 in imperial units, the text is
                    // empty, matching the null image above.
                    return "";
                }
            }
        }

        public string D32_Report_Shear_ConcreteBreakout_RefEq
        {
            get
            {
                // Shear breakout equation numbers: one CSA text, then ACI11, ACI19 and a default.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.32";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-30";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.7.2.1a";
                }
                else
                {
                    return "Eqn. 17.5.2.1a";
                }
            }
        }

        public string D33_Report_Shear_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.33";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-31";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.7.2.1b";
                }
                else
                {
                    return "Eqn. 17.5.2.1b";
                }
            }
        }

        public string D35_Report_Shear_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // Only CSA in imperial units separates group 3, giving D.37 instead of D.35.
                    // SelectedAnchor is read only on that path.
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        if (SelectedAnchor.AnchorGroupId == 3)
                        {
                            return "Eqn. D.37";
                        }
                        else
                        {
                            return "Eqn. D.35";
                        }
                    }
                    else
                    {
                        return "Eqn. D.35";
                    }
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-33";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.7.2.2.1a";
                }
                else
                {
                    return "Eqn. 17.5.2.2a";
                }
            }
        }

        public string D36_Report_Shear_ConcreteBreakout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.36";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-34";
                }           // ACI_19 or ACI_14
                else if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.SI)
                {
                    // After ACI11, the remaining methods choose by unit alone: SI gets this text,
                    // and imperial falls through to null.
                    return "Eqn. 17.5.2.2b";
                }
                return null;
            }
        }

        public string Vbr_Report_Shear_ConcreteBreakout
        {
            get
            {
                // The basic shear breakout symbol is VbrLabel under CSA and VbLabel otherwise.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return VbrLabel;
                }
                else
                {
                    return VbLabel;
                }
            }
        }

        public string Vcbr_Report_Shear_ConcreteBreakout
        {
            get
            {
                // The group symbol is used when A_GROUPING is true. The non-CSA symbols keep the φ
                // prefix.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return VcbgrLabel;
                    }
                    else
                    {
                        return VcbrLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return φVcbgLabel;
                    }
                    else
                    {
                        return φVcbLabel;
                    }
                }
            }
        }

        public double PhiC_Shear_ConcreteBreakout_Value
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    // CEN and AS return 0 here. Others return 0 when no first breakout result
                    // exists; CalculationResult itself must be non-null.
                    if ((Globals.Default.SelectedDesignMethod.Value != (int)DesignMethod.DesignMethodSelection.CEN) &&
                        (Globals.Default.SelectedDesignMethod.Value != (int)DesignMethod.DesignMethodSelection.AS))
                    {
                        if (CalculationResult.DCR_V_Breakout_1 != null)
                        {
                            return CalculationResult.DCR_V_Breakout_1.PHI_V_Breakout;
                        }
                        return 0;
                    }
                    return 0;
                }
            }
        }

        #endregion // Shear - ConcreteBreakoutStrength

        #region Shear - Pryout

        public string Report_Shear_Pryout_RefText
        {
            get
            {
                // Each earlier branch returns, so starting the ACI19 test with a new if instead of
                // else if gives the same result.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.7.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.7.3";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.6.3";
                }
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.7.3";
                }
                else
                {
                    return "ACI 318-14 17.5.3";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation1
        {
            get
            {
                // Pryout images split by method only up to Equation5. Equation6 also splits by
                // unit.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation18.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation19.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq3.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation20.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation4
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq4.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation21.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation5
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq5.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation22.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation6
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    // CSA imperial loads the Eq11_Imperial file, and CSA metric loads Eq6.
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq11_Imperial.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq6.png");
                    }
                }
                else
                {
                    if (Globals.Default.CurrentDesignUnit == (int)DesignUnit.Imperial)
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportShearCalcEquation23.png");
                    }
                    else
                    {
                        return Image.FromFile(path + "/Images/PrintImages/CBP/MetricEquations/Metric_Shear_Pryout_Equation.png");
                    }
                }
            }
        }

        public string D44_Report_Shear_Pryout_RefEq
        {
            get
            {
                // Pryout equation numbers: one CSA text, then ACI11, ACI19 and a default.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.44";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-40";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.7.3.1a";
                }
                else
                {
                    return "Eqn. 17.5.3.1a";
                }
            }
        }

        public string D45_Report_Shear_Pryout_RefEq
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.45";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-41";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.7.3.1b";
                }
                else
                {
                    return "Eqn. 17.5.3.1b";
                }
            }
        }

        public string Ncpr_Report_Shear_Pryout
        {
            get
            {
                // Tension pryout symbols carry no φ outside CSA, unlike Vcpr_Report_Shear_Pryout
                // below.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return NcpgrLabel;
                    }
                    else
                    {
                        return NcprLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return NcpgLabel;
                    }
                    else
                    {
                        return NcpLabel;
                    }
                }
            }
        }

        public string Vcpr_Report_Shear_Pryout
        {
            get
            {
                // Shear pryout symbols are the CSA group or single form, or otherwise the
                // φ-prefixed group or single form.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return VcpgrLabel;
                    }
                    else
                    {
                        return VcprLabel;
                    }
                }
                else
                {
                    if (CalculationResult.A_GROUPING)
                    {
                        return φVcpgLabel;
                    }
                    else
                    {
                        return φVcpLabel;
                    }
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation7
        {
            get
            {
                // These images come from CSA Eq7 to Eq10 or from report equations 36 to 39, one
                // for each getter.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq7.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivPryoutCalcEquation36.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation8
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq8.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivPryoutCalcEquation37.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation9
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq9.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivPryoutCalcEquation38.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Shear_Pryout_Equation10
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Shear_Pryout_Eq10.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportAdhesivPryoutCalcEquation39.png");
                }
            }
        }

        public double PhiC_Shear_Pryout_Value
        {
            get
            {
                // CSA fixes 0.65. Other methods read PHI_V_Pryout.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return 0.65;
                }
                else
                {
                    return CalculationResult.PHI_V_Pryout;
                }
            }
        }

        #endregion // Shear - Pryout

        #region Interaction

        public string Report_Interaction_RefText
        {
            get
            {
                // Interaction clause texts use the five-way split.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA)
                {
                    return "CSA A23.3-14 D.8";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19)
                {
                    return "CSA A23.3-19 D.8";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "ACI 318-11 D.7";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "ACI 318-19 17.8";
                }
                else
                {
                    return "ACI 318-14 17.6";
                }
            }
        }

        public string D46_Report_Interaction_RefEq
        {
            get
            {
                // Interaction equation numbers: one CSA text, then ACI11, ACI19 and a default.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "Eqn. D.46";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI11)
                {
                    return "Eqn. D-42";
                }
                else if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.ACI19)
                {
                    return "Eqn. 17.8.3";
                }
                else
                {
                    return "Eqn. 17.6.3";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation1
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq1.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation24.png");
                }
            }
        }

        public string Report_Interaction_ACI_CSA_EquationText1
        {
            get
            {
                // The 5/3 exponent form. Report_Interaction_EquationText1 gives the linear sum
                // divided by 1.2.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "( N~{f} / N~{r} )^{5/3} + ( V~{f} / V~{r} )^{5/3} <= 1.0";
                }
                else
                {
                    return "( N~{ua} / φ ∙ N~{n} )^{5/3} + ( V~{ua} / φ ∙ V~{n} )^{5/3} <= 1.0";
                }
            }
        }

        public string Report_Interaction_EquationText1
        {
            get
            {
                // The linear form divided by 1.2: a tension ratio of 0.6 and a shear ratio of 0.6
                // give 1.2 / 1.2 = 1.0, which still meets <= 1.0.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "( ( N~{f} / N~{r} ) + ( V~{f} / V~{r} ) ) / 1.2 <= 1.0";
                }
                else
                {
                    return "( ( ( N~{ua} / φ . N~{n} ) + ( V~{ua} / φ . V~{n} ) ) / 1.2 ) <= 1.0";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation2
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq2.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation25.png");
                }
            }
        }

        public string Report_Interaction_EquationText2
        {
            get
            {
                // Tension ratio text. Report_Interaction_EquationText3 gives the shear ratio.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "N~{f} / N~{r}";
                }
                else
                {
                    return "N~{ua} / φ ∙ N~{n}";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq3.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation26.png");
                }
            }
        }

        public string Report_Interaction_EquationText3
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "V~{f} / V~{r}";
                }
                else
                {
                    return "V~{ua} / φ ∙ V~{n}";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation4
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq4.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation27.png");
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation5
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq5.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation28.png");
                }
            }
        }

        public string Report_Interaction_EquationText5
        {
            get
            {
                // CSA adds the ^{ς} exponent; the non-CSA text has no exponent.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "( N~{f} / N~{r} )^{ς}";
                }
                else
                {
                    return "( N~{ua} / φ ∙ N~{n} )";
                }
            }
        }

        [XmlIgnore]
        public Image Report_Interaction_Equation6
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/CSA/CSA_Interaction_Eq6.png");
                }
                else
                {
                    return Image.FromFile(path + "/Images/PrintImages/CBP/ReportCalcEquations/ReportInteractionCalcEquation29.png");
                }
            }
        }

        public string Report_Interaction_EquationText6
        {
            get
            {
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                    (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "( V~{f} / V~{r} )^{ς}";
                }
                else
                {
                    return "V~{ua} / φ ∙ V~{n}";
                }
            }
        }

        public string Omega_Report_Factor
        {
            get
            {
                // CSA shows RdRoLabel. Other methods show OmegaLabel, whose text ends in "=".
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                     (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return RdRoLabel;
                }
                else
                {
                    return OmegaLabel;
                }
            }
        }

        #endregion // Interaction

        #region Phi Gamma Report Values

        public double Gamma_Phi_N_Steel_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    // CEN reports the γ partial factor; all other codes report the inverse value
                    // from the result. A missing result gives 0.
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_N_Steel;
                    }
                    else
                    {
                        return CalculationResult.Gamma_N_Steel_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_N_Breakout_Value
        {
            get
            {
                // Same rule as the steel value: CEN gets the γ factor, other methods the inverse
                // value, and a missing result gives 0.
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_N_Breakout;
                    }
                    else
                    {
                        return CalculationResult.Gamma_N_Breakout_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_N_Pullout_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_Pullout;
                    }
                    else
                    {
                        return CalculationResult.Gamma_Pullout_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_N_Bond_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_N_Bond;
                    }
                    else
                    {
                        return CalculationResult.Gamma_N_Bond_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_N_Splitting_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_Split;
                    }
                    else
                    {
                        return CalculationResult.Gamma_Split_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_V_Steel_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_V_Steel;
                    }
                    else
                    {
                        return CalculationResult.Gamma_V_Steel_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_V_Lever_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_Lever;
                    }
                    else
                    {
                        return CalculationResult.Gamma_Lever_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_V_Pryout_Value
        {
            get
            {
                if (CalculationResult != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.Gamma_Pryout;
                    }
                    else
                    {
                        return CalculationResult.Gamma_Pryout_Inv;
                    }
                }
                return 0;
            }
        }

        public double Gamma_Phi_V_ConcreteBreakout_Value
        {
            get
            {
                // Needs DCR_V_Breakout_1 as well as the result. If either is null, the value is 0.
                if (CalculationResult != null && CalculationResult.DCR_V_Breakout_1 != null)
                {
                    if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                    {
                        return CalculationResult.DCR_V_Breakout_1.Gamma;
                    }
                    else
                    {
                        return CalculationResult.DCR_V_Breakout_1.Gamma_Inv;
                    }
                }
                return 0;
            }
        }

        public string Gamma_Phi_Ms
        {
            get
            {
                // Only CEN switches to the γ symbol; every other method gets the φ form.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return γMsLabel;
                }
                else
                {
                    return ΦMsLabel;
                }
            }
        }

        public string Gamma_Phi_Mc
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return γMcLabel;
                }
                else
                {
                    return ΦMcLabel;
                }
            }
        }

        public string Gamma_Phi_Mp
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return γMpLabel;
                }
                else
                {
                    return ΦMpLabel;
                }
            }
        }

        public string Gamma_Phi_Msp
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return γMspLabel;
                }
                else
                {
                    return ΦMspLabel;
                }
            }
        }

        #endregion

        #region CEN Equation and Table numbers

        public string CEN_Tension_SteelStrength_Ref
        {
            get
            {
                // CEN gets its own table text; every other method gets Table 3.4.2.1.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.1";
                }
                else
                {
                    return "Table 3.4.2.1";
                }
            }
        }

        public string CEN_Tension_ConcreteBreakout_Ref1
        {
            get
            {
                // CEN equation numbers against the shared non-CEN numbering, in the same two-way
                // form as the tension reference above.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.1";
                }
                else
                {
                    return "Eqn. 6.2.3.1";
                }
            }
        }

        public string CEN_Tension_ConcreteBreakout_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.2";
                }
                else
                {
                    return "Eqn. 6.2.3.2";
                }
            }
        }

        public string CEN_Tension_ConcreteBreakout_Ref3
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.1";
                }
                else
                {
                    return "Table 3.4.2.1";
                }
            }
        }

        public string CEN_Tension_Pullout_Ref
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.1";
                }
                else
                {
                    return "Table 3.4.2.1";
                }
            }
        }

        public string CEN_Tension_Bond_Ref1
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.13";
                }
                else
                {
                    return "Eqn. 6.2.5.1";
                }
            }
        }

        public string CEN_Tension_Bond_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.14";
                }
                else
                {
                    return "Eqn. 6.2.5.2";
                }
            }
        }

        public string CEN_Tension_Bond_Ref3
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    // The CEN case returns an ACI-style table number while other codes get Table
                    // 3.4.2.1.
                    return "Table 17.3.1.1";
                }
                else
                {
                    return "Table 3.4.2.1";
                }
            }
        }

        public string CEN_Tension_Splitting_Ref1
        {
            get
            {
                // Splitting references follow the same CEN against non-CEN split.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.23";
                }
                else
                {
                    return "Eqn. 6.2.6.2(2)";
                }
            }
        }

        public string CEN_Tension_Splitting_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.1";
                }
                else
                {
                    return "Table 3.4.2.1";
                }
            }
        }

        public string CEN_Shear_SteelStrength_Ref1
        {
            get
            {
                // Shear steel references: the CEN equation or table, or otherwise the non-CEN
                // numbering.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.2";
                }
                else
                {
                    return "Eqn. 7.2.2.2(1)";
                }
            }
        }

        public string CEN_Shear_SteelStrength_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.2";
                }
                else
                {
                    return "Table 3.4.3.1";
                }
            }
        }

        public string CEN_Shear_LeverArm_Ref1
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.37";
                }
                else
                {
                    return "Eqn. 7.2.2.3(1)";
                }
            }
        }

        public string CEN_Shear_LeverArm_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.38";
                }
                else
                {
                    return "Eqn. 7.2.2.3(2)";
                }
            }
        }

        public string CEN_Shear_LeverArm_Ref3
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 6.2";
                }
                else
                {
                    // A single space rather than empty text keeps the report cell from collapsing.
                    return " ";
                }
            }
        }

        public string CEN_Shear_LeverArm_Ref4
        {
            get
            {
                // The mirror of Ref3: CEN gets the single space, and every other method gets a
                // table text.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return " ";
                }
                else
                {
                    return "Table 3.4.3.1";
                }
            }
        }

        public string CEN_Shear_Pryout1_Ref1
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.39a";
                }
                else
                {
                    return "Eqn. 7.2.4.1(1)";
                }
            }
        }

        public string CEN_Shear_Pryout1_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.39b";
                }
                else
                {
                    return "Eqn. 7.2.4.1(2)";
                }
            }
        }

        public string CEN_Shear_Pryout1_Ref3
        {
            get
            {
                // Same texts as CEN_Tension_ConcreteBreakout_Ref1; Pryout1_Ref4 likewise matches
                // Ref2.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.1";
                }
                else
                {
                    return "Eqn. 6.2.3.1";
                }
            }
        }

        public string CEN_Shear_Pryout1_Ref4
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.2";
                }
                else
                {
                    return "Eqn. 6.2.3.2";
                }
            }
        }

        public string CEN_Shear_Pryout1_Ref5
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.2";
                }
                else
                {
                    return "Table 3.4.3.1";
                }
            }
        }

        public string CEN_Shear_Pryout2_Ref1
        {
            get
            {
                // Same CEN equations as CEN_Shear_Pryout1_Ref1; only the non-CEN number changes
                // from (1) to (3).
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.39a";
                }
                else
                {
                    return "Eqn. 7.2.4.1(3)";
                }
            }
        }

        public string CEN_Shear_Pryout2_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.39b";
                }
                else
                {
                    return "Eqn. 7.2.4.1(4)";
                }
            }
        }

        public string CEN_Shear_Pryout2_Ref3
        {
            get
            {
                // Same texts as CEN_Tension_Bond_Ref1; Ref4 likewise matches
                // CEN_Tension_Bond_Ref2.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.13";
                }
                else
                {
                    return "Eqn. 6.2.5.1";
                }
            }
        }

        public string CEN_Shear_Pryout2_Ref4
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.14";
                }
                else
                {
                    return "Eqn. 6.2.5.2";
                }
            }
        }

        public string CEN_Shear_Pryout2_Ref5
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.2";
                }
                else
                {
                    return "Table 3.4.3.1";
                }
            }
        }

        public string CEN_Shear_ConcreteBreakout_Ref1
        {
            get
            {
                // Shear breakout references pair CEN equations 7.40 to 7.43 and Table 7.2 with the
                // non-CEN numbering.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.40";
                }
                else
                {
                    return "Eqn. 7.2.3.1";
                }
            }
        }

        public string CEN_Shear_ConcreteBreakout_Ref2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.41";
                }
                else
                {
                    return "Eqn. 7.2.3.2(1)";
                }
            }
        }

        public string CEN_Shear_ConcreteBreakout_Ref3
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.42";
                }
                else
                {
                    return "Eqn. 7.2.3.2(2)";
                }
            }
        }

        public string CEN_Shear_ConcreteBreakout_Ref4
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.43";
                }
                else
                {
                    return "Eqn. 7.2.3.2(3)";
                }
            }
        }

        public string CEN_Shear_ConcreteBreakout_Ref5
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Table 7.2";
                }
                else
                {
                    return "Table 3.4.3.1";
                }
            }
        }

        public string CEN_Interaction_Ref1
        {
            get
            {
                // Non-CEN methods get a single space, as in CEN_Shear_LeverArm_Ref3.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.54";
                }
                else
                {
                    return " ";
                }
            }
        }

        public string CEN_AS_Interaction_Ref1
        {
            get
            {
                // Tests two methods, CEN and AS, and returns "Eqn. C.9" for either one. All other
                // methods get a single space.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN
                    || Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.AS)
                {
                    return "Eqn. C.9";
                }
                else
                {
                    return " ";
                }
            }
        }

        public string CEN_Interaction_Ref2
        {
            get
            {
                // CEN gets Eqn. 7.55. Every other method gets Eqn. 8.2.1(1) rather than a blank.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "Eqn. 7.55";
                }
                else
                {
                    return "Eqn. 8.2.1(1)";
                }
            }
        }

        #endregion

        #region Label variables

        /// <summary>
        /// The fixed markup labels are expression-bodied and get-only, so XmlSerializer never
        /// writes them.
        /// </summary>
        public string mm3Label => "(mm^{3})";
        public string AncLabel => "A~{Nc}";
        public string Anc0Label => "A~{Nc0}";
        public string AbrgLabel => "A~{brg}";
        public string ANaLabel => "A~{Na}";
        public string ANa0Label => "A~{Na0}";
        public string AVcLabel => "A~{Vc}";
        public string AVc0Label => "A~{Vc0}";
        public string a3Label => "a~{3}";
        public string CminLabel => "c~{min}";
        /// <summary>
        /// C# names are case-sensitive, so CaminLabel ("C~{amin}") and caminLabel ("c~{a,min}") are
        /// separate members with different text.
        /// </summary>
        public string CaminLabel => "C~{amin}";
        public string CacLabel => "c~{ac}";
        public string cNaLabel => "c~{Na}";

        public string caminLabel => "c~{a,min}";

        public string ca1Label => "c~{a1}";

        public string ca2Label => "c~{a2}";

        public string ca1NewLabel => "c'~{a1}";

        public string ca1PLabel => "c~{a1'}";

        public string daLabel => "d~{a}";

        public string ehLabel => "e~{h}";

        public string e1Label => "e~{1}";

        /// <summary>
        /// Spliced into the shear breakout equation texts above, so changing it changes those
        /// strings as well.
        /// </summary>
        public string fcLabel => "f'~{c}";

        public string fuminLabel => "f~{u,min}";

        /// <summary>
        /// Uses ^{} superscript markup, not the ~{} subscript that most labels use.
        /// </summary>
        public string αmLabel => "α^{m}";

        /// <summary>
        /// Uses the typographic apostrophe ’, unlike the plain ' in fcLabel.
        /// </summary>
        public string hef2Label => "h’~{ef}";

        public string HefLabel => "h~{ef}";

        public string HnomLabel => "h~{nom}";

        public string HminLabel => "h~{min}";

        public string kcLabel => "k~{c}";

        public string kcpLabel => "k~{cp}";

        public string leLabel => "l~{e}";

        public string MsLabel => "M~{s}";

        public string NbLabel => "N~{b}";

        public string NbaLabel => "N~{ba}";

        public string NnLabel
        {
            get
            {
                // One of the few labels that reads the design method. CSA and CSA19 give the same
                // text as NsarLabel.
                if ((Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA) ||
                (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CSA19))
                {
                    return "N~{sar}";
                }
                else
                {
                    return "N~{n}";
                }
            }
        }

        /// <summary>
        /// The text includes the 1.2 factor, as AnchorDuctilityEqu1 does.
        /// </summary>
        public string NsLabel => "1.2N~{sa}";

        public string NsaLabel => "N~{sa}";

        public string NuaLabel => "N~{ua}";

        /// <summary>
        /// The text starts with φ although the name has none; it equals φNcbgLabel.
        /// </summary>
        public string NcbgLabel => "φN~{cbg}";

        /// <summary>
        /// The uncracked and cracked pullout symbols that Nprcr_Report_Tension_Pullout returns for
        /// the non-CSA states "2" and "1".
        /// </summary>
        public string NpuncrLabel => "N~{p,uncr}";

        public string NpcrLabel => "N~{p,cr}";

        /// <summary>
        /// Returned by Nprcr_Report_Tension_Pullout for either method family when the load state
        /// Value is not 1.
        /// </summary>
        public string NpeqLabel => "N~{p,eq}";

        public string NpnLabel => "N~{pn}";

        public string NcbLabel => "N~{cb}";

        public string NaLabel => "N~{a}";

        public string NagLabel => "N~{ag}";

        public string NuasLabel => "N~{ua,s}";

        public string NsbLabel => "N~{sb}";

        public string NsbgLabel => "N~{sbg}";

        public string NcpLabel => "N~{cp}";

        public string NcpgLabel => "N~{cpg}";

        /// <summary>
        /// A literal percent sign with a subscript; no formatting placeholder is involved.
        /// </summary>
        public string PercentsustLabel => "%~{sust}";

        public string SminLabel => "s~{min}";

        public string VbLabel => "V~{b}";

        public string vuaLabel => "V~{ua}";

        public string VsaLabel => "V~{sa}";

        public string VsaeqLabel => "V~{sa,eq}";

        public string VcbLabel => "V~{cb}";

        public string VcbgLabel => "V~{cbg}";

        public string VcpLabel => "V~{cp}";

        public string VcpgLabel => "V~{cpg}";

        public string ΨecNLabel => "Ψ~{ec,N}";

        public string ΨedNLabel => "Ψ~{ed,N}";

        public string ΨcNLabel => "Ψ~{c,N}";

        public string ΨcpNLabel => "Ψ~{cp,N}";

        public string ΨecNaLabel => "Ψ~{ec,Na}";

        public string ΨedNaLabel => "Ψ~{ed,Na}";

        public string ΨcpNaLabel => "Ψ~{cp,Na}";

        public string ΨgNaLabel => "Ψ~{g,Na}";

        public string ΨcPLabel => "Ψ~{c,P}";

        public string ΨecVLabel => "Ψ~{ec,V}";

        public string ΨedVLabel => "Ψ~{ed,V}";

        public string ΨcVLabel => "Ψ~{c,V}";

        public string ΨhVLabel => "Ψ~{h,V}";

        public string λaLabel => "λ~{a}";

        public string φNcbLabel => "φN~{cb}";

        public string φNcbgLabel => "φN~{cbg}";

        public string φNpnLabel => "φN~{pn}";

        public string φNaLabel => "φN~{a}";

        public string φNagLabel => "φN~{ag}";

        public string φNsbLabel => "φN~{sb}";

        public string φNsbgLabel => "φN~{sbg}";

        public string φvsaLabel => "φV~{sa}";

        public string φvsaeqLabel => "φV~{sa,eq}";

        public string φVcbLabel => "φV~{cb}";

        public string φVcbgLabel => "φV~{cbg}";

        public string φVcpLabel => "φV~{cp}";

        public string φVcpgLabel => "φV~{cpg}";

        public string φNsaLabel => "φN~{sa}";

        public string φseisLabel => "φs~{eis}";

        public string φNbaLabel => "φN~{ba}";

        public string φgroutLabel => "φg~{rout}";

        public string τKLabel => "τ~{K}";

        public string τKuncrLabel => "τ~{K,uncr}";

        public string τKcrLabel => "τ~{K,cr}";

        public string ℓLabel => "ℓ";

        /// <summary>
        /// From here on, the CSA counterparts mostly add r to the subscript of the non-CSA symbol,
        /// such as N~{sar} for N~{sa}.
        /// </summary>
        public string NsarLabel => "N~{sar}";

        public string NfaLabel => "N~{fa}";

        public string ΦsLabel => "φ~{s}";

        public string NbrLabel => "N~{br}";

        public string ΦcLabel => "φ~{c}";

        public string RseisLabel => "R~{seis}";

        public string NcbrLabel => "N~{cbr}";

        public string NcbgrLabel => "N~{cbgr}";

        /// <summary>
        /// This CSA symbol carries a φ prefix that the cracked variant NprcrLabel lacks.
        /// </summary>
        public string NpruncrLabel => "φN~{pr,uncr}";

        public string NprcrLabel => "N~{pr,cr}";

        public string NprLabel => "N~{pr}";

        public string VsarLabel => "V~{sar}";

        public string VsareqLabel => "V~{sar,eq}";

        public string vfaLabel => "V~{fa}";

        public string VbrLabel => "V~{br}";

        public string VcbrLabel => "V~{cbr}";

        public string VcbgrLabel => "V~{cbgr}";

        public string VcprLabel => "V~{cpr}";

        public string VcpgrLabel => "V~{cpgr}";

        public string NcprLabel => "N~{cpr}";

        public string NcpgrLabel => "N~{cpgr}";

        public string NbarLabel => "N~{bar}";

        public string NarLabel => "N~{ar}";

        public string NagrLabel => "N~{agr}";

        public string NsbrLabel => "N~{sbr}";

        public string NsbgrLabel => "N~{sbgr}";

        /// <summary>
        /// Ends with "=", unlike every other label in this class.
        /// </summary>
        public string OmegaLabel => "Ω~{o}=";

        public string RdRoLabel => "R~{d}R~{o}";

        public string RkseqLabel => "R~{k,s,eq}";

        public string NRksLabel => "N~{Rk, s}";

        public string γMsLabel => "γ~{Ms}";

        public string αeqLabel => "α~{eq}";

        public string γNreqDLSLabel => "δ~{N,req(DLS)}";

        public string γNseiDLSLabel => "δ~{N,sei(DLS)}";

        public string NRdsLabel => "N~{Rd,s}";

        /// <summary>
        /// NedLabel and NEdLabel return the same text.
        /// </summary>
        public string NedLabel => "N~{Ed}";

        public string ExLabel => "e~{x}";

        public string EyLabel => "e~{y}";

        public string AcNLabel => "A~{c,N}";

        public string A0cNLabel => "A^{0}~{c,N}";

        public string ΨsNLabel => "Ψ~{s,N}";

        public string ΨreNLabel => "Ψ~{re,N}";

        public string ΨMNLabel => "Ψ~{M,N}";

        public string ScrNLabel => "s~{cr,N}";

        public string CcrNLabel => "c~{cr,N}";

        public string K1Label => "k~{1}";

        public string FckLabel
        {
            get
            {
                // CEN gets "f~{ck}". Other methods get "f ’~{c}" with a space and a typographic
                // apostrophe, which differs from the "f'~{c}" in fcLabel.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "f~{ck}";
                }
                else
                {
                    return "f ’~{c}";
                }
            }
        }

        public string FckcylLabel
        {
            get
            {
                // The cylinder form of FckLabel, with the same CEN test.
                if (Globals.Default.SelectedDesignMethod.Value == (int)DesignMethod.DesignMethodSelection.CEN)
                {
                    return "f~{ck,cyl}";
                }
                else
                {
                    return "f ’~{c,cyl}";
                }
            }
        }

        /// <summary>
        /// ^{0} places a superscript zero ahead of the subscript, as in the other zero-superscript
        /// labels.
        /// </summary>
        public string N0RkcLabel => "N^{0}~{Rk,c}";

        public string NRkcLabel => "N~{Rk,c}";

        public string NRkspLabel => "N~{Rk,sp}";

        public string γMcLabel => "γ~{Mc}";

        public string NRdcLabel => "N~{Rd,c}";

        public string NEdLabel => "N~{Ed}";

        public string NRkpLabel => "N~{Rk,p}";

        public string γMpLabel => "γ~{Mp}";

        public string NRdpLabel => "N~{Rd,p}";

        public string ApNLabel => "A~{p,N}";

        public string A0pNLabel => "A^{0}~{p,N}";

        public string ΨsNaLabel => "Ψ~{s,Na}";

        public string ΨreNaLabel => "Ψ~{re,Na}";

        public string αsusLabel => "α~{sus}";

        public string ΨsusLabel => "Ψ~{sus}";

        public string τRkLabel => "τ~{Rk}";

        public string CcrNpLabel => "c~{cr,Np}";

        public string N0RkpLabel => "N^{0}~{Rk,p}";

        public string N0RkspLabel => "N^{0}~{Rk,sp}";

        public string ΨhspLabel => "Ψ~{h,sp}";

        public string ScrspLabel => "s~{cr,sp}";

        public string CcrspLabel => "c~{cr,sp}";

        /// <summary>
        /// Uses δ though the property name says γ; the same holds for the DLS labels above.
        /// </summary>
        public string γMspLabel => "δ~{Msp}";

        public string NRdspLabel => "N~{Rd,sp}";

        public string V0RksLabel => "V^{0}~{Rk,s}";

        public string K7Label => "k~{7}";

        public string VRksLabel => "V~{Rk,s}";

        public string αgapLabel => "α~{gap}";

        public string γVreqDLSLabel => "δ~{V,req(DLS)}";

        public string γVseiDLSLabel => "δ~{V,sei(DLS)}";

        public string VRdsLabel => "V~{Rd,s}";

        public string VEdLabel => "V~{Ed}";

        public string WelLabel => "W~{el}";

        public string FukLabel => "f~{uk}";

        public string LaLabel => "l~{a}";

        public string MRksLabel => "M~{Rk,s}";

        public string K8Label => "k~{8}";

        public string VRkcpLabel => "V~{Rk,cp}";

        public string VRdcpLabel => "V~{Rd,cp}";

        public string ScrNpLabel => "s~{cr,Np}";

        public string AcVLabel => "A~{c,V}";

        public string A0cVLabel => "A^{0}~{c,V}";

        public string ΨsVLabel => "Ψ~{s,V}";

        public string ΨαVLabel => "Ψ~{α,V}";

        public string ΨreVLabel => "Ψ~{re,V}";

        public string K9Label => "k~{9}";

        public string LfLabel => "l~{f}";

        public string C1Label => "c~{1}";

        public string V0RkcLabel => "V^{0}~{Rk,c}";

        public string VRkcLabel => "V~{Rk,c}";

        public string VRdcLabel => "V~{Rd,c}";

        public string VEdxLabel => "V~{Ed,x}";

        public string VEdyLabel => "V~{Ed,y}";

        public string MEdzLabel => "M~{Ed,z}";

        public string MEdxLabel => "M~{Ed,x}";

        public string MEdyLabel => "M~{Ed,y}";

        /// <summary>
        /// The φ symbols that the Gamma_Phi_* getters return for methods other than CEN.
        /// </summary>
        public string ΦMsLabel => "φ~{Ms}";

        public string ΦMcLabel => "φ~{Mc}";

        public string ΦMpLabel => "φ~{Mp}";

        public string ΦMspLabel => "φ~{Msp}";

        /// <summary>
        /// Ductility ratio texts built from the N~{ua}, 1.2N~{sa} and N~{n} symbols.
        /// </summary>
        public string AnchorDuctilityEqu1 => "N~{ua}/1.2N~{sa}";

        public string AnchorDuctilityEqu2 => "N~{ua}/N~{n}";

        #endregion
        #region Variable assigned to get the application Folder
        /// <summary>
        /// The folder is resolved once per instance; every equation image path is built from it
        /// with forward slashes.
        /// </summary>
        string path = Utilities.GetApplicationFolder();

        /// <summary>
        /// Values are matched against Globals.Default.CurrentDesignUnit as integers, so 1 means
        /// imperial and 2 means SI. Other values fall to the metric branches of most labels.
        /// </summary>
        private enum DesignUnit
        {
            Imperial = 1,
            SI = 2
        }
        #endregion
        #region TriggerCalculation

        /// <summary>
        /// Recalculation runs only while CanCalculate is true, so callers can set many inputs in a
        /// row without a recalculation each time. The name and value arguments are not used in this
        /// body.
        /// </summary>
        private void TriggerCalculation(string name, object v)
        {
            if (CanCalculate)
            {
                // RectangularSlab.Instance need not hold this object, so setting a property on
                // another instance still recalculates whatever that instance holds.
                BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.CalculateRectangularSlab();
            }
        }

        #endregion
    }
}
