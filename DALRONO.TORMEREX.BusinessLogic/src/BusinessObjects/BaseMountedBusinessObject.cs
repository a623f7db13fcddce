/*
 * Holds the inputs, catalogue selections, results and report text of one base-mounted anchor
 * design as a single serializable object, built from private fields behind public properties. Many
 * setters store the new value and then call TriggerCalculation, which reruns CalculateBaseMounted
 * on the BaseMounted singleton, but only while CanCalculate is true. Other setters only store.
 * Report getters build text on each read from the current selections and from Globals.Default
 * (design unit, design method, preset, application version). A few of them read the singleton's
 * own business object rather than this instance. While CanCalculate is false, assignments only
 * fill fields, so an object can be populated without starting a calculation at each step.
 */
using DesignUnit = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.DesignUnit;
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using InsertSize = DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize;

using DALRONO.TORMEREX.Shared;

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnitsNet;
using DALRONO.TORMEREX.BusinessObject;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessObjects
{
    /// <summary>
    /// Marked Serializable, and its two XmlIgnore flags are left out of XML output. A freshly
    /// constructed or deserialized object therefore starts with CanCalculate false, and setters run
    /// while loading do not reach the calculation.
    /// </summary>
    [Serializable]
    public class BaseMountedBusinessObject
    {
        #region PrivateVaribales

        /// <summary>
        /// Identity and timestamps of the saved design file, held as plain values with no link to
        /// the calculation.
        /// </summary>
        string _fileUniqueID = null;
        DateTime _fileCreatedDate;
        DateTime _fileUpdatedDate;

        /// <summary>
        /// The selected anchor family drives the report getters Approval, ValidFromDate,
        /// ValidToDate, ValidRevisionDate and AnchorMaterialforReport, which fall back to empty
        /// text, DateTime.MinValue or the stored alternative while it is null.
        /// </summary>
        AnchorFamily _selectedAnchor = null;
        InsertSize _selectedInsertSize = null;
        AnchorMaterial _selectedAnchorMaterial;
        AnchorSize _selectedAnchorSize;
        InsertFamilyType _selectedInsertFamilyType;
        InsertMaterialType _selectedInsertMaterialType;
        BaseMaterialType _selectedBaseMaterialType = null;
        /// <summary>
        /// Concrete strength is stored as a plain double; its setter does not trigger
        /// recalculation, unlike the edge and spacing selections below it.
        /// </summary>
        double _baseMaterialStrength;
        State _selectedState = null;
        bool _isSupplemental = false;
        Edge _selectedEdge;
        SpacingTension _selectedSpacingTension;
        SpacingShear _selectedSpacingShear;
        bool _isAnchorTension = false;
        bool _isAnchorShear = false;
        TemperatureRange _selectedTemperatureRange = null;
        /// <summary>
        /// Short-term and long-term values are kept as strings, and each of their setters triggers
        /// a recalculation.
        /// </summary>
        string _shortTerm;
        string _longTerm;

        Method _selectedMethod;
        Direction _selectedDirection;
        string _selectedLocation;
        HoleCondition _selectedHoleCondition;
        bool _isCloslySpaced = false;
        bool _is_EQ_Location_Rooftop = false;
        double _buildingLength;
        double _buildingWidth;
        double _meanRoofHeight;
        double _equipmentElevation;
        bool _isReducedTorque = false;

        //StrengthDesignProperties
        double _baseMaterialThickness;
        /// <summary>
        /// The BaseMaterialForm type backs SelectedType, and a second field of the same type backs
        /// SelectedBaseMaterialFormType; the two are independent and both trigger recalculation.
        /// </summary>
        BaseMaterialForm _selectedType;
        /// <summary>
        /// Each edge has a text value and a separate flag; only the text setters trigger
        /// recalculation, so toggling a flag alone leaves results unchanged until another
        /// triggering setter runs.
        /// </summary>
        string _edgeCxMinus;
        bool _isEdgeCxMinus = false;
        string _edgeCxPlus;
        bool _isEdgeCxPlus = false;
        string _edgeCyMinus;
        bool _isEdgeCyMinus = false;
        string _edgeCyPlus;
        bool _isEdgeCyPlus = false;

        //base plate & anchor layout
        double _basePlateThickness;
        PlateShape _selectedPlateShape;
        int _strength;
        ProfileType _selectedProfileType;
        double _locationX;
        double _locationY;
        double _rotation;
        ProfileMember _selectedProfileMember;
        StandoffType _selectedStandoffType;
        double _standoffDistance;
        int _degofRestraint;
        PatternType _selectedPatternType;
        PatternType _selectedCustomPatternType;
        int _numberOfSides;
        int _count;

        //Equipment Loads 
        double _equipmentWeight;
        EquipmentShape _selectedEquipmentShape;
        EquipmentShape _selectedCustomEquipmentShape;
        double _equipmentHeight;
        double _equipmentLength;
        double _equipmentWidth;
        double _equipmentDiameter;
        double _cGx;
        double _cGy;
        double _cGz;
        bool _isCGxInsideEquipment = false;
        bool _isCGyInsideEquipment = false;

        //Equipment Loading decision
        LoadCombination _selectedLoadcombination;
        bool _isResultsinASD = false;
        double _forceZAxis;
        double _forceXAxis;
        double _forceYAxis;
        double _momentZAxis;
        double _momentXAxis;
        double _momentYAxis;
        string _combinationSet;
        /// <summary>
        /// Starts as "User Defined", the same value CombinationSet forces for its user-defined
        /// names, so a new object reports that until CLOmega is assigned while a non-user-defined
        /// set is selected.
        /// </summary>
        string _cLOmega = "User Defined";
        LoadState _selectedLoadState;
        SeismicConditionN _selectedSeismicConditionN;
        SeismicConditionV _selectedSeismicConditionV;
        double _loadReversalX;
        double _loadReversalY;
        double _sustainedLoadN;
        bool _isShorttermLoading;
        bool _isTorquedAnchor = false;
        BaseCondition _selectedBaseCondition;

        //Cover
        double _coverBase;
        double _coverEdge;
        //Output field
        string _criticalLoading;
        double _criticalAngle;

        /// <summary>
        /// Backs SelectedHnom, which assigns without an equality check and without recalculation.
        /// </summary>
        CBP.Hnom _selectedHNOM = null;

        /// <summary>
        /// Nullable minimum values; null means no value has been supplied, which differs from an
        /// explicit zero.
        /// </summary>
        double? a_Cmin;
        double? a_Smin;

        double _initialEmbedment;
        /// <summary>
        /// Per-object preset and method; the report getters in this class consult
        /// Globals.Default.SelectedDesignPreset and Globals.Default.SelectedDesignMethod instead of
        /// these.
        /// </summary>
        DesignPresets _selectedDesignPreset;
        DesignMethod _selectedDesignMethod;

        string _company;
        string _projectEngineer;
        string _address;
        string _phone;
        string _email;
        string _additionalComments;
        string _approval;

        DateTime _validFromDate;
        string _validFromDateString;
        DateTime _validToDate;
        string _validToDateString;
        DateTime _validRevisionDate;
        string _validRevisionDateString;
        string _baseMaterialType;
        string _anchorMaterialforReport;
        string _anchorMaterialforReport1;

        BaseMaterialForm _selectedBaseMaterialFormType;

        /// <summary>
        /// Public field rather than property; nothing here creates it, so it stays null until other
        /// code assigns it. XmlSerializer writes public fields as well as properties.
        /// </summary>
        public _2DLayoutData PlateAndAnchorData;
        string _labelInch;
        string _shortInch;
        bool _isTrilinearInteraction = false;
        string _inchMetric;
        string _inchMetricInBrace;
        string _inchSquareMetric;
        string _inchSquareMetricInBrace;
        string _psiMetric;
        string _psiMetricInBrace;
        string _psiNMetric;
        string _psiNMetricInBrace;
        string _lbMetric;
        string _lbMetricInBrace;
        string _inlbMetric;
        string _inlbMetricInBrace;
        string _farenheit;
        string _mphUnit;
        string _ftUnit;
        string _psfUnit;

        /// <summary>
        /// Gate checked by TriggerCalculation; with XmlIgnore it is never persisted and must be set
        /// again in memory after a load before setters can recalculate.
        /// </summary>
        [XmlIgnore]
        public bool CanCalculate { get; set; }
        /// <summary>
        /// Population flag kept only in memory; XmlIgnore keeps it out of saved files.
        /// </summary>
        [XmlIgnore]
        public bool IsDataPopulationComplete { get; set; }

        #endregion

        /// <summary>
        /// Parameterless constructor, also the one a serializer uses; it creates the load wizard so
        /// BMELoadWizard is non-null on any new object, while every other field keeps its
        /// initializer or default.
        /// </summary>
        public BaseMountedBusinessObject()
        {
            this.BMELoadWizard = new BMELoadWizard();
        }

        #region FileProperty
        /// <summary>
        /// File metadata accessors with no equality guard and no recalculation.
        /// </summary>
        public string FileUniqueID { get { return _fileUniqueID; } set { _fileUniqueID = value; } }
        public DateTime FileCreatedDate { get { return _fileCreatedDate; } set { _fileCreatedDate = value; } }
        public DateTime FileUpdatedDate { get { return _fileUpdatedDate; } set { _fileUpdatedDate = value; } }

        /// <summary>
        /// Created by the constructor but freely replaceable, including with null.
        /// </summary>
        public BMELoadWizard BMELoadWizard { get; set; }
        /// <summary>
        /// Assigns unconditionally and never recalculates; the new anchor still changes what the
        /// approval, validity-date and anchor-material report getters return on their next read.
        /// </summary>
        public AnchorFamily SelectedAnchor
        {
            get { return _selectedAnchor; }
            set
            {
                _selectedAnchor = value;
            }
        }

        /// <summary>
        /// Stored without recalculation; AnchorMaterialforReport prefers the insert size for
        /// bolt-stud and headed-insert anchors, and uses it as the second choice for other anchor
        /// groups.
        /// </summary>
        public InsertSize SelectedInsertSize
        {
            get { return _selectedInsertSize; }
            set
            {
                if (_selectedInsertSize != value)
                {
                    _selectedInsertSize = value;
                }
            }
        }
        
       


        /// <summary>
        /// Stored without recalculation; AnchorMaterialforReport uses it together with
        /// SelectedAnchorSize only in the bolt-stud case when no full insert selection exists.
        /// </summary>
        public AnchorMaterial SelectedAnchorMaterial
        {
            get { return _selectedAnchorMaterial; }
            set
            {
                if (value != _selectedAnchorMaterial)
                {
                    _selectedAnchorMaterial = value;
                }
            }
        }

        /// <summary>
        /// Stored without recalculation; AnchorMaterialforReport reads its AnchorDisplaySize for
        /// bolt-stud fallbacks and for anchor groups other than bolt stud and headed insert.
        /// </summary>
        public AnchorSize SelectedAnchorSize
        {
            get { return _selectedAnchorSize; }
            set
            {
                if (value != _selectedAnchorSize)
                {
                    _selectedAnchorSize = value;
                }
            }
        }

        /// <summary>
        /// Stored without recalculation; every non-empty AnchorMaterialforReport result that comes
        /// from an insert selection includes its InsertFamilyName.
        /// </summary>
        public InsertFamilyType SelectedInsertFamilyType
        {
            get { return _selectedInsertFamilyType; }
            set
            {
                if (value != _selectedInsertFamilyType)
                {
                    _selectedInsertFamilyType = value;
                    
                }
            }
        }

        /// <summary>
        /// Stored without recalculation; AnchorMaterialforReport takes ProductMaterialforReport
        /// plus MaterialGrade from it, or only ProductMaterial in its last fallback.
        /// </summary>
        public InsertMaterialType SelectedInsertMaterialType
        {
            get { return _selectedInsertMaterialType; }
            set
            {
                if (value != _selectedInsertMaterialType)
                {
                    _selectedInsertMaterialType = value;
                }
            }
        }   

        /// <summary>
        /// Triggers recalculation. Note that the BaseMaterialType report getter reads this
        /// selection from the singleton's business object, not from this instance.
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
                // Called outside the equality check, so reassigning the current value still reruns
                // the calculation while CanCalculate is true; the same holds for every setter here
                // that calls TriggerCalculation.
                TriggerCalculation(nameof(SelectedBaseMaterialType), this.SelectedBaseMaterialType);
            }
        }

        /// <summary>
        /// Stored only; a new strength does not start a calculation by itself.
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
            }
        }

        /// <summary>
        /// Stored only, with no recalculation.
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
            }
        }

        /// <summary>
        /// Stored only, with no recalculation.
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
            }
        }


        /// <summary>
        /// The edge, spacing and anchor tension or shear selections each trigger a recalculation
        /// after storing.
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
                TriggerCalculation(nameof(SelectedEdge), this.SelectedEdge);
            }
        }
        public SpacingTension SelectedSpacingTension
        {
            get { return _selectedSpacingTension; }
            set
            {
                if (value != _selectedSpacingTension)
                {
                    _selectedSpacingTension = value;
                }
                TriggerCalculation(nameof(SelectedSpacingTension), this.SelectedSpacingTension);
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
                TriggerCalculation(nameof(SelectedSpacingShear), this.SelectedSpacingShear);
            }
        }
        public bool IsAnchorTension
        {
            get { return _isAnchorTension; }
            set
            {
                if (value != _isAnchorTension)
                {
                    _isAnchorTension = value;
                }
                TriggerCalculation(nameof(IsAnchorTension), this.IsAnchorTension);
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
                TriggerCalculation(nameof(IsAnchorShear), this.IsAnchorShear);
            }
        }
        /// <summary>
        /// Triggers recalculation after storing; the field starts null, so the calculation may see
        /// no range until one is chosen.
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
                TriggerCalculation(nameof(SelectedTemperatureRange), this.SelectedTemperatureRange);
            }
        }


        /// <summary>
        /// String comparison here is by content, so assigning equal text skips the store, yet the
        /// calculation below still runs.
        /// </summary>
        public string ShortTerm
        {
            get { return _shortTerm; }
            set
            {
                if (value != _shortTerm)
                {
                    _shortTerm = value;
                }
                TriggerCalculation(nameof(ShortTerm), this.ShortTerm);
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
                TriggerCalculation(nameof(LongTerm), this.LongTerm);
            }
        }

        #endregion

        #region AnchorType

        /// <summary>
        /// In this region every setter triggers a recalculation except IsReducedTorque, which only
        /// stores.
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
                TriggerCalculation(nameof(SelectedMethod), this.SelectedMethod);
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
                TriggerCalculation(nameof(SelectedDirection), this.SelectedDirection);
            }
        }

        /// <summary>
        /// The location is free text compared by content; any assignment recalculates while
        /// CanCalculate is true.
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
                TriggerCalculation(nameof(SelectedLocation), this.SelectedLocation);
            }
        }

        public HoleCondition SelectedHoleCondition
        {
            get { return _selectedHoleCondition; }
            set
            {
                if (value != _selectedHoleCondition)
                {
                    _selectedHoleCondition = value;
                }
                TriggerCalculation(nameof(SelectedHoleCondition), this.SelectedHoleCondition);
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
                TriggerCalculation(nameof(IsCloslySpaced), this.IsCloslySpaced);
            }
        }
        public bool Is_EQ_Location_Rooftop
        {
            get { return _is_EQ_Location_Rooftop; }
            set
            {
                if (value != _is_EQ_Location_Rooftop)
                {
                    _is_EQ_Location_Rooftop = value;
                }
                TriggerCalculation(nameof(Is_EQ_Location_Rooftop), this.Is_EQ_Location_Rooftop);
            }
        }
        /// <summary>
        /// Building length, width and mean roof height, together with equipment elevation, each
        /// recalculate. MeanRoofHeight and EquipmentElevation also feed
        /// EquipmentNormalizedComponentHeight.
        /// </summary>
        public double BuildingLength
        {
            get { return _buildingLength; }
            set
            {
                if (value != _buildingLength)
                {
                    _buildingLength = value;
                }
                TriggerCalculation(nameof(BuildingLength), this.BuildingLength);
            }
        }
        public double BuildingWidth
        {
            get { return _buildingWidth; }
            set
            {
                if (value != _buildingWidth)
                {
                    _buildingWidth = value;
                }
                TriggerCalculation(nameof(BuildingWidth), this.BuildingWidth);
            }
        }
        public double MeanRoofHeight
        {
            get { return _meanRoofHeight; }
            set
            {
                if (value != _meanRoofHeight)
                {
                    _meanRoofHeight = value;
                }
                TriggerCalculation(nameof(MeanRoofHeight), this.MeanRoofHeight);
            }
        }
        public double EquipmentElevation
        {
            get { return _equipmentElevation; }
            set
            {
                if (value != _equipmentElevation)
                {
                    _equipmentElevation = value;
                }
                TriggerCalculation(nameof(EquipmentElevation), this.EquipmentElevation);
            }
        }

        /// <summary>
        /// Stored only; changing torque reduction does not start a calculation here.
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

        #endregion

        #region StrengthDesignProperties

        /// <summary>
        /// Stored only, unlike SelectedType and the edge texts in this region, which recalculate.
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
            }
        }

        /// <summary>
        /// Triggers recalculation; SelectedBaseMaterialFormType is a separate value of the same
        /// type.
        /// </summary>
        public BaseMaterialForm SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (value != _selectedType)
                {
                    _selectedType = value;
                }
                TriggerCalculation(nameof(SelectedType), this.SelectedType);
            }
        }

        /// <summary>
        /// Edge distance held as text; the setter recalculates, while its IsEdgeCxMinus flag below
        /// does not.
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
                TriggerCalculation(nameof(EdgeCxMinus), this.EdgeCxMinus);
            }
        }
        /// <summary>
        /// Flag stored only; no recalculation on change.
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
            }
        }
        public string EdgeCxPlus
        {
            get { return _edgeCxPlus; }
            set
            {
                if (value != _edgeCxPlus)
                {
                    _edgeCxPlus = value;
                }
                TriggerCalculation(nameof(EdgeCxPlus), this.EdgeCxPlus);
            }
        }
        /// <summary>
        /// Flag stored only; no recalculation on change.
        /// </summary>
        public bool IsEdgeCxPlus
        {
            get { return _isEdgeCxPlus; }
            set
            {
                if (value != _isEdgeCxPlus)
                {
                    _isEdgeCxPlus = value;
                }
            }
        }
        public string EdgeCyMinus
        {
            get { return _edgeCyMinus; }
            set
            {
                if (value != _edgeCyMinus)
                {
                    _edgeCyMinus = value;
                }
                TriggerCalculation(nameof(EdgeCyMinus), this.EdgeCyMinus);
            }
        }
        /// <summary>
        /// Flag stored only; no recalculation on change.
        /// </summary>
        public bool IsEdgeCyMinus
        {
            get { return _isEdgeCyMinus; }
            set
            {
                if (value != _isEdgeCyMinus)
                {
                    _isEdgeCyMinus = value;
                }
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
                TriggerCalculation(nameof(EdgeCyPlus), this.EdgeCyPlus);
            }
        }
        /// <summary>
        /// Flag stored only; no recalculation on change.
        /// </summary>
        public bool IsEdgeCyPlus
        {
            get { return _isEdgeCyPlus; }
            set
            {
                if (value != _isEdgeCyPlus)
                {
                    _isEdgeCyPlus = value;
                }
            }
        }
        #endregion

        #region BasePlateDesignProperties

        /// <summary>
        /// In this region the thickness, profile type, location, rotation, profile member, standoff
        /// distance, restraint and pattern type recalculate. The plate shape, strength, standoff
        /// type, custom pattern, side count and count only store.
        /// </summary>
        public double BasePlateThickness
        {
            get { return _basePlateThickness; }
            set
            {
                if (value != _basePlateThickness)
                {
                    _basePlateThickness = value;
                }
                TriggerCalculation(nameof(BasePlateThickness), this.BasePlateThickness);
            }
        }
        /// <summary>
        /// Stored only; choosing a plate shape alone does not recalculate.
        /// </summary>
        public PlateShape SelectedPlateShape
        {
            get { return _selectedPlateShape; }
            set
            {
                if (value != _selectedPlateShape)
                {
                    _selectedPlateShape = value;
                }
            }
        }
        /// <summary>
        /// Integer strength stored only; it is independent of GroutStrength.
        /// </summary>
        public int Strength
        {
            get { return _strength; }
            set
            {
                if (value != _strength)
                {
                    _strength = value;
                }
            }
        }
        public ProfileType SelectedProfileType
        {
            get { return _selectedProfileType; }
            set
            {
                if (value != _selectedProfileType)
                {
                    _selectedProfileType = value;
                }
                TriggerCalculation(nameof(SelectedProfileType), this.SelectedProfileType);
            }
        }
        /// <summary>
        /// Location and rotation each recalculate on any assignment, including an unchanged value.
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
                TriggerCalculation(nameof(LocationX), this.LocationX);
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
                TriggerCalculation(nameof(LocationY), this.LocationY);
            }
        }
        public double Rotation
        {
            get { return _rotation; }
            set
            {
                if (value != _rotation)
                {
                    _rotation = value;
                }
                TriggerCalculation(nameof(Rotation), this.Rotation);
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
                TriggerCalculation(nameof(SelectedProfileMember), this.SelectedProfileMember);
            }
        }
        /// <summary>
        /// Stored only, unlike StandoffDistance, which recalculates.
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
                TriggerCalculation(nameof(StandoffDistance), this.StandoffDistance);
            }
        }
        public int DegofRestraint
        {
            get { return _degofRestraint; }
            set
            {
                if (value != _degofRestraint)
                {
                    _degofRestraint = value;
                }
                TriggerCalculation(nameof(DegofRestraint), this.DegofRestraint);
            }
        }
        public PatternType SelectedPatternType
        {
            get { return _selectedPatternType; }
            set
            {
                if (value != _selectedPatternType)
                {
                    _selectedPatternType = value;
                }
                TriggerCalculation(nameof(SelectedPatternType), this.SelectedPatternType);
            }
        }
        /// <summary>
        /// Stored only, unlike SelectedPatternType, which recalculates.
        /// </summary>
        public PatternType SelectedCustomPatternType
        {
            get { return _selectedCustomPatternType; }
            set
            {
                if (value != _selectedCustomPatternType)
                {
                    _selectedCustomPatternType = value;
                }
            }
        }
        /// <summary>
        /// Backed by _numberOfSides and stored only.
        /// </summary>
        public int SelectedBPNumberOfSides
        {
            get { return _numberOfSides; }
            set
            {
                if (value != _numberOfSides)
                {
                    _numberOfSides = value;

                }
            }
        }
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
        /// Auto-property with no backing field, guard or recalculation.
        /// </summary>
        public int GroutStrength { get; set; }
        #endregion

        #region EquipmentLoad
        /// <summary>
        /// Weight recalculates; the shape and dimension setters that follow only store.
        /// </summary>
        public double EquipmentWeight
        {
            get { return _equipmentWeight; }
            set
            {
                if (value != _equipmentWeight)
                {
                    _equipmentWeight = value;
                }
                TriggerCalculation(nameof(EquipmentWeight), this.EquipmentWeight);
            }
        }
        /// <summary>
        /// Stored only; EquipmentDimentionsforReport reads its Value and expects this to be
        /// non-null when that getter runs.
        /// </summary>
        public EquipmentShape SelectedEquipmentShape
        {
            get { return _selectedEquipmentShape; }
            set
            {
                if (value != _selectedEquipmentShape)
                {
                    _selectedEquipmentShape = value;

                }
            }
        }
        public EquipmentShape SelectedCustomEquipmentShape
        {
            get { return _selectedCustomEquipmentShape; }
            set
            {
                if (value != _selectedCustomEquipmentShape)
                {
                    _selectedCustomEquipmentShape = value;

                }
            }
        }
        /// <summary>
        /// Equipment dimensions are stored only; they feed the dimension report text, not a
        /// recalculation.
        /// </summary>
        public double EquipmentHeight
        {
            get { return _equipmentHeight; }
            set
            {
                if (value != _equipmentHeight)
                {
                    _equipmentHeight = value;
                }
            }
        }
        public double EquipmentLength
        {
            get { return _equipmentLength; }
            set
            {
                if (value != _equipmentLength)
                {
                    _equipmentLength = value;
                }
            }
        }
        public double EquipmentWidth
        {
            get { return _equipmentWidth; }
            set
            {
                if (value != _equipmentWidth)
                {
                    _equipmentWidth = value;
                }
            }
        }
        public double EquipmentDiameter
        {
            get { return _equipmentDiameter; }
            set
            {
                if (value != _equipmentDiameter)
                {
                    _equipmentDiameter = value;

                }
            }
        }

        /// <summary>
        /// The centre-of-gravity coordinates each recalculate and also appear in
        /// EquipmentCenterofGravityforReport.
        /// </summary>
        public double CGx
        {
            get { return _cGx; }
            set
            {
                if (value != _cGx)
                {
                    _cGx = value;
                }
                TriggerCalculation(nameof(CGx), this.CGx);
            }
        }
        public double CGy
        {
            get { return _cGy; }
            set
            {
                if (value != _cGy)
                {
                    _cGy = value;
                }
                TriggerCalculation(nameof(CGy), this.CGy);
            }
        }
        public double CGz
        {
            get { return _cGz; }
            set
            {
                if (value != _cGz)
                {
                    _cGz = value;
                }
                TriggerCalculation(nameof(CGz), this.CGz);
            }
        }
        /// <summary>
        /// Inside-equipment flags are stored only.
        /// </summary>
        public bool IsCGxInsideEquipment
        {
            get { return _isCGxInsideEquipment; }
            set
            {
                if (value != _isCGxInsideEquipment)
                {
                    _isCGxInsideEquipment = value;
                }
            }
        }
        public bool IsCGyInsideEquipment
        {
            get { return _isCGyInsideEquipment; }
            set
            {
                if (value != _isCGyInsideEquipment)
                {
                    _isCGyInsideEquipment = value;
                }
            }
        }
        #endregion

        #region EquipmentLoadDecision
        /// <summary>
        /// The load combination and the ASD result flag recalculate on assignment; the force and
        /// moment components below only store.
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
                TriggerCalculation(nameof(SelectedLoadcombination), this.SelectedLoadcombination);
            }
        }
        public bool IsResultsinASD
        {
            get { return _isResultsinASD; }
            set
            {
                if (value != _isResultsinASD)
                {
                    _isResultsinASD = value;
                }
                TriggerCalculation(nameof(IsResultsinASD), this.IsResultsinASD);

            }
        }
        /// <summary>
        /// The three force and three moment components are stored only, so changing them does not
        /// recalculate until another triggering setter runs.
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
            }
        }

        /// <summary>
        /// Storing a new set also resets CLOmega for the three user-defined names, writing the
        /// field directly rather than through the CLOmega setter.
        /// </summary>
        public string CombinationSet
        {
            get { return _combinationSet; }
            set
            {
                if (value != _combinationSet)
                {
                    _combinationSet = value;

                }

                // Check whether new value is a user defined load combination set
                if (value == "User Defined Loads" || value == "User Defined Load" || value == "User Defined")
                {
                    _cLOmega = "User Defined";
                }

                // Runs after the CLOmega reset, so the calculation already sees the forced "User
                // Defined" value.
                TriggerCalculation(nameof(CombinationSet), this.CombinationSet);
            }
        }

        /// <summary>
        /// Load state and both seismic conditions recalculate on every assignment.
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
                TriggerCalculation(nameof(SelectedLoadState), this.SelectedLoadState);
            }
        }
        public SeismicConditionN SelectedSeismicConditionN
        {
            get { return _selectedSeismicConditionN; }
            set
            {
                if (value != _selectedSeismicConditionN)
                {
                    _selectedSeismicConditionN = value;
                }
                TriggerCalculation(nameof(SelectedSeismicConditionN), this.SelectedSeismicConditionN);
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
                TriggerCalculation(nameof(SelectedSeismicConditionV), this.SelectedSeismicConditionV);
            }
        }
        /// <summary>
        /// Load reversal values are stored only.
        /// </summary>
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
        /// Sustained load, short-term loading, torqued anchor and base condition each recalculate.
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
                TriggerCalculation(nameof(SustainedLoadN), this.SustainedLoadN);
            }
        }

        public bool IsShorttermLoading
        {
            get { return _isShorttermLoading; }
            set
            {
                if (value != _isShorttermLoading)
                {
                    _isShorttermLoading = value;
                }
                TriggerCalculation(nameof(IsShorttermLoading), this.IsShorttermLoading);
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

                TriggerCalculation(nameof(IsTorquedAnchor), this.IsTorquedAnchor);
            }
        }

        public BaseCondition SelectedBaseCondition
        {
            get { return _selectedBaseCondition; }
            set
            {
                if (value != _selectedBaseCondition)
                {
                    _selectedBaseCondition = value;
                }
                TriggerCalculation(nameof(SelectedBaseCondition), this.SelectedBaseCondition);
            }
        }


        /// <summary>
        /// Both cover values recalculate on assignment.
        /// </summary>
        public double CoverBase
        {
            get { return _coverBase; }
            set
            {
                if (value != _coverBase)
                {
                    _coverBase = value;
                }
                TriggerCalculation(nameof(CoverBase), this.CoverBase);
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
                TriggerCalculation(nameof(CoverEdge), this.CoverEdge);
            }
        }

        /// <summary>
        /// Defaults to "User Defined". While CombinationSet is exactly "User Defined Loads", "User
        /// Defined Load" or "User Defined", any new value is replaced by "User Defined". An assignment equal to the
        /// current value is ignored before that check, and no recalculation is triggered from here.
        /// </summary>
        public string CLOmega
        {
            get
            {
                return _cLOmega;
            }

            set
            {
                if (value != _cLOmega)
                {
                    // Editing is not allowed for a user defined load combination set.
                    if (this.CombinationSet == "User Defined Loads" ||
                        this.CombinationSet == "User Defined Load" ||
                        this.CombinationSet == "User Defined")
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
        #endregion
        #region Output Field

        /// <summary>
        /// Output values stored only; assigning them never starts a calculation.
        /// </summary>
        public string CriticalLoading
        {
            get { return _criticalLoading; }
            set
            {
                if (value != _criticalLoading)
                {
                    _criticalLoading = value;
                }
            }
        }
        public double CriticalAngle
        {
            get { return _criticalAngle; }
            set
            {
                if (value != _criticalAngle)
                {
                    _criticalAngle = value;
                }
            }
        }

        public CBP.Hnom SelectedHnom
        {
            get { return _selectedHNOM; }
            set { _selectedHNOM = value; }
        }
        /// <summary>
        /// Plain auto-properties with no guard or recalculation; CalculationResult is also
        /// consulted by AnchorMaterialforReport.
        /// </summary>
        public double Hef { get; set; }
        public double Hmin { get; set; }
        public CBP.AnchorForce CalculationResult { get; set; }

        /// <summary>
        /// Nullable comparison: null against a number counts as a change, and two nulls count as
        /// equal.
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
        /// Stored only, with no recalculation.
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
        /// Stored only; AdditionalComments and the interaction texts read Globals.Default's preset
        /// and method, not these.
        /// </summary>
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

        public DesignMethod SelectedDesignMethod
        {
            get { return _selectedDesignMethod; }
            set
            {
                if (value != _selectedDesignMethod)
                {
                    _selectedDesignMethod = value;
                }
            }
        }

        /// <summary>
        /// Plain text carried with the design; no guard or recalculation.
        /// </summary>
        public string SpecText { get; set; }

        public string ProductVersion
        {
            get
            {
                string productVersion = "1.0.0.0";

                if (!string.IsNullOrWhiteSpace(Globals.Default.ApplicationVersion))
                {
                    // Expects at least four dot-separated parts and keeps only the first four; for
                    // example "a.b.c.d.e" yields "a.b.c.d".
                    string[] _product = Globals.Default.ApplicationVersion.Split(new char[] { '.' });
                    productVersion = _product[0] + "." + _product[1] + "." + _product[2] + "." + _product[3];
                }

                return productVersion;
            }
        }

        /// <summary>
        /// Design and project details stored as given; DesignNotes is also the fallback text for
        /// AdditionalComments.
        /// </summary>
        public string DesignName { get; set; }
        public string DesignType { get; set; }
        public string ApplicationVersion { get; set; }
        public DateTime? DesignDate { get; set; }
        public string ProjectName { get; set; }
        public string ProjectAddress { get; set; }
        public string DesignNotes { get; set; }

        /// <summary>
        /// Contact fields below are plain text with an equality guard and no recalculation.
        /// </summary>
        public string Company
        {
            get
            {
                return _company;
            }
            set
            {
                if (value != _company)
                {
                    _company = value;
                }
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
                {
                    _projectEngineer = value;
                }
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
                {
                    _address = value;
                }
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
                {
                    _phone = value;
                }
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
                {
                    _email = value;
                }
            }
        }
        /// <summary>
        /// Returns the stored comment when it has visible text; otherwise it may borrow notes from
        /// the singleton.
        /// </summary>
        public string AdditionalComments
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_additionalComments))
                {
                    // Only under the BaseMounted preset does a blank comment fall back to
                    // DesignNotes of the singleton's business object, which need not be this
                    // instance.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
                    {
                        return BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance
                                   ._baseMountedBusinessObject.DesignNotes;
                    }
                    // Outside that preset a blank comment is returned as stored: null, empty or
                    // whitespace.
                    return _additionalComments;
                }

                return _additionalComments;
            }
            set
            {
                if (value != _additionalComments)
                {
                    _additionalComments = value;
                }
            }
        }

        /// <summary>
        /// The getter builds the approval text from SelectedAnchor on every read and returns ""
        /// with no anchor.
        /// </summary>
        public string Approval
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    // Tabs are stripped from the abbreviation and a missing part becomes empty
                    // text, joined by one space. So "AB\tC" with "123" gives "ABC 123", and with
                    // both parts null the result is a single space.
                    return $"{SelectedAnchor.OrganizationAbbreviation?.Replace("\t", string.Empty) ?? string.Empty} {SelectedAnchor.ApprovalReportNumber ?? string.Empty}";
                }

                return "";
            }
            set
            {
                if (value != _approval)
                {
                    _approval = value;
                }
            }
        }

        /// <summary>
        /// Taken from SelectedAnchor's ApprovalStartDate on each read; with no anchor it is
        /// DateTime.MinValue, which the string form shows as "-".
        /// </summary>
        public DateTime ValidFromDate
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    return SelectedAnchor.ApprovalStartDate;
                }

                return DateTime.MinValue;
            }
            set
            {
                if (value != _validFromDate)
                {
                    _validFromDate = value;
                }
            }
        }
        /// <summary>
        /// Gives "-" for DateTime.MinValue, otherwise a month abbreviation, a comma and a
        /// four-digit year. The month name follows the current culture because no format provider
        /// is passed.
        /// </summary>
        public string ValidFromDateString
        {
            get
            {
                if (ValidFromDate == DateTime.MinValue)
                {
                    return "-";
                }

                return ValidFromDate.ToString("MMM,yyyy");
            }
            set
            {
                if (value != _validFromDateString)
                {
                    _validFromDateString = value;
                }
            }
        }

        /// <summary>
        /// Taken from SelectedAnchor's ApprovalEndDate, or DateTime.MinValue with no anchor.
        /// </summary>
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
                {
                    _validToDate = value;
                }
            }
        }
        /// <summary>
        /// Same "-" rule and "MMM,yyyy" format as ValidFromDateString, applied to ValidToDate.
        /// </summary>
        public string ValidToDateString
        {
            get
            {
                if (ValidToDate == DateTime.MinValue)
                {
                    return "-";
                }

                return ValidToDate.ToString("MMM,yyyy");
            }
            set
            {
                if (value != _validFromDateString)
                {
                    _validFromDateString = value;
                }
            }
        }

        /// <summary>
        /// Taken from SelectedAnchor's ApprovalDateRevision, or DateTime.MinValue with no anchor.
        /// </summary>
        public DateTime ValidRevisionDate
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    return SelectedAnchor.ApprovalDateRevision;
                }

                return DateTime.MinValue;
            }
            set
            {
                if (value != _validRevisionDate)
                {
                    _validRevisionDate = value;
                }
            }
        }
        /// <summary>
        /// Same "-" rule and "MMM,yyyy" format, applied to ValidRevisionDate.
        /// </summary>
        public string ValidRevisionDateString
        {
            get
            {
                if (ValidRevisionDate == DateTime.MinValue)
                {
                    return "-";
                }

                return ValidRevisionDate.ToString("MMM,yyyy");
            }

            set
            {
                if (value != _validRevisionDateString)
                {
                    _validRevisionDateString = value;
                }
            }
        }

        /// <summary>
        /// Reads the base material selection of the singleton's business object, not this instance.
        /// The singleton must therefore exist whenever this getter runs, including during
        /// serialization.
        /// </summary>
        public string BaseMaterialType
        {
            get
            {
                if (BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseMaterialType != null)
                {
                    switch (BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseMaterialType.Name)
                    {
                        // Names must match exactly; any other name falls to the default and is
                        // reported as normal weight concrete.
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

                // Only when the singleton has no base material type does the getter return the
                // value stored through the setter.
                return _baseMaterialType;
            }

            set
            {
                if (value != _baseMaterialType)
                {
                    _baseMaterialType = value;
                }
            }
        }

        /// <summary>
        /// The description is rebuilt on every read while an anchor is selected and either the
        /// result is an active anchor or the anchor group is not BoltStud. In that case the stored
        /// field is overwritten, so a value assigned through the setter survives only until the
        /// next such read. With no anchor, or with a BoltStud anchor whose result is not active,
        /// AnchorMaterialforReport1 is returned instead. A missing CalculationResult counts as not
        /// active.
        /// </summary>
        public string AnchorMaterialforReport
        {
            get
            {
                if (SelectedAnchor != null)
                {
                    if (CalculationResult?.IsActiveAnchor == true || SelectedAnchor.AnchorGroupId != (int)SelectedAnchorGroupType.BoltStud)
                    {
                        // Starts null and is filled per branch before being joined into the
                        // description.
                        string materialGrade = default;
                        // Reached for a bolt-stud anchor only when the result is an active anchor,
                        // because the outer test lets bolt studs through on that condition alone.
                        if (SelectedAnchor.AnchorGroupId == (int)SelectedAnchorGroupType.BoltStud)
                        {
                            // A complete insert selection wins over anchor size and material. For
                            // example, size "1/2", family "F", report material "M" and grade "G"
                            // give "1/2 Ø F M G".
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                materialGrade = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " +
                                   SelectedInsertFamilyType.InsertFamilyName + " " + materialGrade;
                            }
                            else if (SelectedAnchorSize != null && SelectedAnchorMaterial != null)
                            {
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " +
                                    SelectedAnchorMaterial.MaterialType + " " + SelectedAnchorMaterial.MaterialClassName;
                            }
                            else
                            {
                                // With neither selection complete, the empty string is stored and
                                // returned rather than the AnchorMaterialforReport1 fallback.
                                _anchorMaterialforReport = string.Empty;
                            }
                        }

                        else if (SelectedAnchor.AnchorGroupId == (int)SelectedAnchorGroupType.HeadedInsert)
                        {
                            // Headed inserts use only the insert trio; anchor size and material
                            // are ignored here.
                            if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                materialGrade = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " +
                                    SelectedInsertFamilyType.InsertFamilyName + " " + materialGrade;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        else
                        {
                            // Other anchor groups prefer the anchor display size combined with
                            // insert family and material grade.
                            if (SelectedAnchorSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                materialGrade = SelectedInsertMaterialType.ProductMaterialforReport + " " + SelectedInsertMaterialType.MaterialGrade;
                                _anchorMaterialforReport = SelectedAnchorSize.AnchorDisplaySize + " Ø " +
                                    SelectedInsertFamilyType.InsertFamilyName + " " + materialGrade;
                            }
                            else if (SelectedInsertSize != null && SelectedInsertFamilyType != null && SelectedInsertMaterialType != null)
                            {
                                // This fallback uses ProductMaterial alone, without MaterialGrade,
                                // so its text differs from the other insert branches.
                                materialGrade = SelectedInsertMaterialType.ProductMaterial;
                                _anchorMaterialforReport = SelectedInsertSize.DisplayNominalDiameter + " Ø " +
                                    SelectedInsertFamilyType.InsertFamilyName + " " + materialGrade;
                            }
                            else
                            {
                                _anchorMaterialforReport = string.Empty;
                            }
                        }
                        // Returns the text just written, so the stored field always matches the
                        // last computed description.
                        return _anchorMaterialforReport;
                    }
                }
                return AnchorMaterialforReport1;

            }
            set
            {
                if (value != _anchorMaterialforReport)
                {
                    _anchorMaterialforReport = value;
                }
            }
        }
        /// <summary>
        /// Plain storage, returned by AnchorMaterialforReport when no anchor is selected or a
        /// bolt-stud result is inactive.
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
                {
                    _anchorMaterialforReport1 = value;
                }
            }
        }

        /// <summary>
        /// Image bytes are stored exactly as assigned; nothing here creates or validates them.
        /// </summary>
        public byte[] VisualImage { get; set; }
        public byte[] SelectedAnchorImage { get; set; }

        public string DesignLanguage { get; set; }

        /// <summary>
        /// Triggers recalculation, independently of SelectedType, which holds another value of the
        /// same type.
        /// </summary>
        public BaseMaterialForm SelectedBaseMaterialFormType
        {
            get { return _selectedBaseMaterialFormType; }
            set
            {
                if (value != _selectedBaseMaterialFormType)
                {
                    _selectedBaseMaterialFormType = value;
                }
                TriggerCalculation(nameof(SelectedBaseMaterialFormType), this.SelectedBaseMaterialFormType);
            }
        }

        /// <summary>
        /// Not created by the constructor, so it stays null until assigned.
        /// </summary>
        public List<WarningsforReport> WarningsandRemarksforReport { get; set; }

        /// <summary>
        /// Read-only; returns "psi" for every design unit, metric included.
        /// </summary>
        public string LabelPSI
        {
            get
            {
                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        return "psi";
                }
                return "psi";
            }
        }
        /// <summary>
        /// Returns "inches" for every design unit; assigning it does not change what it returns.
        /// </summary>
        public string LabelInch
        {
            get
            {
                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        return "inches";
                }

                return "inches";
            }
            set { _labelInch = value; }
        }
        /// <summary>
        /// Returns "in" for every design unit. The equipment dimension and centre-of-gravity texts
        /// append this, not InchMetric.
        /// </summary>
        public string ShortInch
        {
            get
            {
                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        return "in";
                }

                return "in";
            }
            set
            {
                if (value != _shortInch)
                {
                    _shortInch = value;
                }
            }
        }
        public bool IsTrilinearInteraction
        {
            get { return _isTrilinearInteraction; }
            set
            {
                if (value != _isTrilinearInteraction)
                {
                    _isTrilinearInteraction = value;
                }
                // Passes the field instead of the property, which makes no difference because
                // TriggerCalculation ignores both of its arguments.
                TriggerCalculation(nameof(IsTrilinearInteraction), this._isTrilinearInteraction);
            }
        }

        /// <summary>
        /// Builds a spaced label-value-unit line from the equipment shape.
        /// </summary>
        public string EquipmentDimentionsforReport
        {
            get
            {
                string EquipmentDimension = string.Empty;

                if (SelectedEquipmentShape.Value == 1) // rectangular, as in Calculations.EquipmentLoads
                {
                    // Five spaces separate each label, value and unit, and six separate groups.
                    // Length 10, width 5 and height 8 give "Length     10     in      Width     5
                    // in      Height     8     in".
                    EquipmentDimension = "Length" + "     " + (EquipmentLength) + "     " + ShortInch +
                    "      " + "Width" + "     " + (EquipmentWidth) + "     " + ShortInch +
                    "      " + "Height" + "     " + (EquipmentHeight) + "     " + (ShortInch);
                }
                else if (SelectedEquipmentShape.Value == 2) // round
                {
                    EquipmentDimension = "Diameter" + "     " + (EquipmentDiameter) + "     " + ShortInch +
                    "      " + "Height" + "     " + (EquipmentHeight) + "     " + ShortInch;
                }
                // Shape values other than 1 and 2 yield the empty string.
                return EquipmentDimension;
            }
        }
        public string EquipmentCenterofGravityforReport
        {
            get
            {
                // Each coordinate is followed by ShortInch, with five spaces between every piece;
                // the numbers are formatted with the current culture.
                string EquipmentCenterofGravity = "CGx" + "     " + (CGx) + "     " + ShortInch +
                    "     " + "CGy" + "     " + (CGy) + "     " + ShortInch +
                    "     " + "CGz" + "     " + (CGz) + "     " + ShortInch;
                return EquipmentCenterofGravity;
            }
        }
        public string EquipmentNormalizedComponentHeight
        {
            get
            {
                // Text rather than a ratio: an elevation of 20 and a roof height of 40 give
                // "20/40".
                return EquipmentElevation + "/" + MeanRoofHeight;
            }
        }
        /// <summary>
        /// Fixed reference text, independent of the design unit and method.
        /// </summary>
        public string Report_Shear_LeverArm_RefText
        {
            get
            {
                return "(bending per EN 1992-4:2018)";
            }
        }

        /// <summary>
        /// The exponent-5/3 interaction text uses the LRFD symbols when Globals.Default's method is
        /// load-and-resistance-factor, and the ASD symbols for any other method.
        /// </summary>
        public string Report_Interaction_ACI_CSA_EquationText1
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.LOAD_RESISTANCE_FACTOR_DESIGN) //LRFD
                {
                    return "( N~{f} / N~{r} )^{5/3} + ( V~{f} / V~{r} )^{5/3} <= 1.0";
                }
                else //ASD
                {
                    return "( N~{ua} / φ ∙ N~{n} )^{5/3} + ( V~{ua} / φ ∙ V~{n} )^{5/3} <= 1.0";
                }
            }
        }
        /// <summary>
        /// Linear interaction text divided by 1.2, with the same LRFD/ASD split on
        /// Globals.Default's design method.
        /// </summary>
        public string Report_Interaction_EquationText1
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.LOAD_RESISTANCE_FACTOR_DESIGN) //LRFD
                {
                    return "( ( N~{f} / N~{r} ) + ( V~{f} / V~{r} ) ) / 1.2 <= 1.0";
                }
                else //ASD
                {
                    return "( ( ( N~{ua} / φ . N~{n} ) + ( V~{ua} / φ . V~{n} ) ) / 1.2 ) <= 1.0";
                }
            }
        }

        /// <summary>
        /// Tension ratio text for the interaction report, chosen by the same method test.
        /// </summary>
        public string Report_Interaction_VariableEquationText2
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.LOAD_RESISTANCE_FACTOR_DESIGN)  //LRFD
                {
                    return "N~{f} / N~{r}";
                }
                else //ASD
                {
                    return "N~{ua} / φ ∙ N~{n}";
                }
            }
        }
        /// <summary>
        /// Shear ratio text for the interaction report, chosen by the same method test.
        /// </summary>
        public string Report_Interaction_VariableEquationText3
        {
            get
            {
                if (Globals.Default.SelectedDesignMethod.Value == DesignMethod.LOAD_RESISTANCE_FACTOR_DESIGN)  //LRFD
                {
                    return "V~{f} / V~{r}";
                }
                else //ASD
                {
                    return "V~{ua} / φ ∙ V~{n}";
                }
            }
        }
        /// <summary>
        /// The label properties from here on are read-only and return fixed symbol strings in the
        /// ~{...} notation; they do not depend on the design unit, method or any selection.
        /// </summary>
        public string AncLabel
        {
            get
            {
                return "A~{Nc}";
            }

        }
        public string Anc0Label
        {
            get
            {
                return "A~{Nc0}";
            }

        }
        public string AbrgLabel
        {
            get
            {
                return "A~{brg}";
            }

        }
        public string ANaLabel
        {
            get
            {
                return "A~{Na}";
            }

        }
        public string ANa0Label
        {
            get
            {
                return "A~{Na0}";
            }

        }
        public string AVcLabel
        {
            get
            {
                return "A~{Vc}";
            }

        }
        public string AVc0Label
        {
            get
            {
                return "A~{Vc0}";
            }

        }
        public string A3Label
        {
            get
            {
                return "a~{3}";
            }

        }
        public string CminLabel
        {
            get
            {
                return "c~{min}";
            }
        }

        public string CaminLabel
        {
            get
            {
                return "C~{amin}";
            }

        }
        public string CacLabel
        {
            get
            {
                return "c~{ac}";
            }

        }
        public string cNaLabel
        {
            get
            {
                return "φc~{Na}";
            }

        }
        public string caminLabel
        {
            get
            {
                return "c~{a,min}";
            }
        }
        public string ca1Label
        {
            get
            {
                return "c~{a1}";
            }
        }
        public string ca2Label
        {
            get
            {
                return "c~{a2}";
            }
        }
        public string ca1NewLabel
        {
            get
            {
                return "c'~{a1}";
            }
        }
        public string daLabel
        {
            get
            {
                return "d~{a}";
            }
        }
        public string ehLabel
        {
            get
            {
                return "e~{h}";
            }
        }

        public string e1Label
        {
            get
            {
                return "e~{1}";
            }
        }

        public string fcLabel
        {
            get
            {
                return "f'~{c}";
            }
        }
        public string fuminLabel
        {
            get
            {
                return "f~{u,min}";
            }
        }
        public string hef2Label
        {
            get
            {
                return "h’~{ef}";
            }

        }
        public string HefLabel
        {
            get
            {
                return "h~{ef}";
            }
        }
        public string HnomLabel
        {
            get
            {
                return "h~{nom}";
            }
        }
        public string HminLabel
        {
            get
            {
                return "h~{min}";
            }
        }
        public string kcLabel
        {
            get
            {
                return "k~{c}";
            }
        }
        public string kcpLabel
        {
            get
            {
                return "k~{cp}";
            }
        }
        public string leLabel
        {
            get
            {
                return "l~{e}";
            }
        }
        public string MsLabel
        {
            get
            {
                return "M~{s}";
            }
        }
        public string NbLabel
        {
            get
            {
                return "N~{b}";
            }
        }
        public string NbaLabel
        {
            get
            {
                return "N~{ba}";
            }
        }
        public string NnLabel
        {
            get
            {
                return "N~{n}";
            }
        }
        /// <summary>
        /// Returns the full text "1/2N~{sa}", not a bare symbol.
        /// </summary>
        public string NsLabel
        {
            get
            {
                return "1/2N~{sa}";
            }

        }
        public string NsaLabel
        {
            get
            {
                return "N~{sa}";
            }
        }
        public string NuaLabel
        {
            get
            {
                return "N~{ua}";
            }
        }
        public string NcbgLabel
        {
            get
            {
                return "N~{cbg}";
            }
        }
        /// <summary>
        /// This text carries a leading φ, while NpcrLabel below does not.
        /// </summary>
        public string NpuncrLabel
        {
            get
            {
                return "φN~{p,uncr}";
            }

        }
        public string NpcrLabel
        {
            get
            {
                return "N~{p,cr}";
            }

        }
        public string NpeqLabel
        {
            get
            {
                return "N~{p,eq}";
            }
        }
        public string NpnLabel
        {
            get
            {
                return "N~{pn}";
            }
        }
        public string NcbLabel
        {
            get
            {
                return "N~{cb}";
            }
        }
        public string NaLabel
        {
            get
            {
                return "N~{a}";
            }
        }
        public string NagLabel
        {
            get
            {
                return "N~{ag}";
            }
        }

        public string NuasLabel
        {
            get
            {
                return "N~{ua,s}";
            }
        }
        public string NsbLabel
        {
            get
            {
                return "N~{sb}";
            }
        }
        public string NsbgLabel
        {
            get
            {
                return "N~{sbg}";
            }
        }

        public string NcpLabel
        {
            get
            {
                return "N~{cp}";
            }
        }
        public string NcpgLabel
        {
            get
            {
                return "N~{cpg}";
            }
        }
        public string PercentsustLabel
        {
            get
            {
                return "%~{sust}";
            }
        }
        public string SminLabel
        {
            get
            {
                return "s~{min}";
            }
        }
        public string VbLabel
        {
            get
            {
                return "V~{b}";
            }
        }
        public string vuaLabel
        {
            get
            {
                return "V~{ua}";
            }
        }
        public string VsaLabel
        {
            get
            {
                return "V~{sa}";
            }
        }
        public string VsaeqLabel
        {
            get
            {
                return "V~{sa,eq}";
            }
        }
        public string VcbLabel
        {
            get
            {
                return "V~{cb}";
            }
        }
        public string VcbgLabel
        {
            get
            {
                return "V~{cbg}";
            }
        }
        public string VcpLabel
        {
            get
            {
                return "V~{cp}";
            }
        }
        public string VcpgLabel
        {
            get
            {
                return "V~{cpg}";
            }
        }
        /// <summary>
        /// The Ψ labels return fixed factor symbols with comma-separated subscripts inside the
        /// braces.
        /// </summary>
        public string ΨecNLabel
        {
            get
            {
                return "Ψ~{ec,N}";
            }
        }
        public string ΨedNLabel
        {
            get
            {
                return "Ψ~{ed,N}";
            }
        }
        public string ΨcNLabel
        {
            get
            {
                return "Ψ~{c,N}";
            }
        }
        public string ΨcpNLabel
        {
            get
            {
                return "Ψ~{cp,N}";
            }
        }
        public string ΨecNaLabel
        {
            get
            {
                return "Ψ~{ec,Na}";
            }
        }
        public string ΨedNaLabel
        {
            get
            {
                return "Ψ~{ed,Na}";
            }
        }

        public string ΨcpNaLabel
        {
            get
            {
                return "Ψ~{cp,Na}";
            }
        }
        public string ΨgNaLabel
        {
            get
            {
                return "Ψ~{g,Na}";
            }
        }
        public string ΨcPLabel
        {
            get
            {
                return "Ψ~{c,P}";
            }
        }
        public string ΨecVLabel
        {
            get
            {
                return "Ψ~{ec,V}";
            }
        }
        public string ΨedVLabel
        {
            get
            {
                return "Ψ~{ed,V}";
            }
        }
        public string ΨcVLabel
        {
            get
            {
                return "Ψ~{c,V}";
            }
        }
        public string ΨhVLabel
        {
            get
            {
                return "Ψ~{h,V}";
            }
        }
        public string λaLabel
        {
            get
            {
                return "λ~{a}";
            }
        }
        /// <summary>
        /// The φ labels prepend φ to the symbol text; the capital Φ in this property's name has no
        /// effect on the returned text.
        /// </summary>
        public string ΦNcbLabel
        {
            get
            {
                return "φN~{cb}";
            }
        }
        public string φNcbgLabel
        {
            get
            {
                return "φN~{cbg}";
            }
        }
        public string φNpnLabel
        {
            get
            {
                return "φN~{pn}";
            }
        }
        public string φNaLabel
        {
            get
            {
                return "φN~{a}";
            }
        }
        public string φNagLabel
        {
            get
            {
                return "φN~{ag}";
            }
        }
        public string φNsbLabel
        {
            get
            {
                return "φN~{sb}";
            }
        }
        public string φNsbgLabel
        {
            get
            {
                return "φN~{sbg}";
            }
        }
        public string φvsaLabel
        {
            get
            {
                return "φv~{sa}";
            }
        }
        public string φvsaeqLabel
        {
            get
            {
                return "φv~{sa,eq}";
            }
        }
        public string φVcbLabel
        {
            get
            {
                return "φV~{cb}";
            }
        }
        public string φVcbgLabel
        {
            get
            {
                return "φV~{cbg}";
            }
        }
        public string φVcpLabel
        {
            get
            {
                return "φV~{cp}";
            }
        }
        public string φVcpgLabel
        {
            get
            {
                return "φV~{cpg}";
            }
        }
        public string φNsaLabel
        {
            get
            {
                return "φN~{sa}";
            }
        }
        public string φseisLabel
        {
            get
            {
                return "φs~{eis}";
            }
        }
        public string φNbaLabel
        {
            get
            {
                return "φN~{ba}";
            }
        }
        public string φgroutLabel
        {
            get
            {
                return "φg~{rout}";
            }
        }
        public string τKLabel
        {
            get
            {
                return "τ~{K}";
            }

        }
        public string τKuncrLabel
        {
            get
            {
                return "τ~{K,uncr}";
            }
        }
        public string τKcrLabel
        {
            get
            {
                return "τ~{K,cr}";
            }
        }
        public string ℓLabel
        {
            get
            {
                return "ℓ";
            }
        }
        public string αMLabel
        {
            get
            {
                return "α~{M}";
            }
        }

        /// <summary>
        /// The EQ_ labels are fixed symbol strings as well; EQ_SF_Fv and EQ_WF_Fv both return
        /// "F~{v}".
        /// </summary>
        public string EQ_SDS
        {
            get { return "S~{DS}"; }
        }

        public string EQ_Rp
        {
            get { return "R~{p}"; }
        }

        public string EQ_Ap
        {
            get { return "a~{p}"; }
        }

        public string EQ_Ip
        {
            get { return "I~{p}"; }
        }

        public string EQ_Ω0
        {
            get { return "Ω~{0}"; }
        }

        public string EQ_Fp
        {
            get { return "F~{p}"; }
        }

        public string EQ_FpWp
        {
            get { return "F~{p}/W~{p}"; }
        }

        public string EQ_SF_Fv
        {
            get { return "F~{v}"; }
        }

        public string EQ_FvWp
        {
            get { return "F~{v}/W~{p}"; }
        }

        public string EQ_Kzt
        {
            get { return "K~{zt}"; }
        }

        public string EQ_Kd
        {
            get { return "K~{d}"; }
        }

        public string EQ_Lh
        {
            get { return "L~{h}"; }
        }

        public string EQ_Fh
        {
            get { return "F~{h}"; }
        }

        public string EQ_Ph
        {
            get { return "P~{h}"; }
        }

        public string EQ_WF_Fv
        {
            get { return "F~{v}"; }
        }

        public string EQ_Pv
        {
            get { return "P~{v}"; }
        }

        public string EQ_Kz
        {
            get { return "K~{z}"; }
        }

        public string EQ_qz
        {
            get { return "q~{z}"; }
        }

        public string EQ_Cf
        {
            get { return "C~{f}"; }
        }

        public string EQ_GCrh
        {
            get { return "GC~{rh}"; }
        }

        public string EQ_GCrv
        {
            get { return "GC~{rv}"; }

        }
        /// <summary>
        /// Fixed ductility ratio texts; the first includes the 1.2 factor in the denominator.
        /// </summary>
        public string AnchorDuctilityEqu1
        {
            get
            {
                return "N~{ua}/1.2N~{sa}";
            }
        }
        public string AnchorDuctilityEqu2
        {
            get
            {
                return "N~{ua}/N~{sa}";
            }
        }

        #region Report - Dynamic Unit Desgin label

        /// <summary>
        /// In this region each getter reads Globals.Default.CurrentDesignUnit on every read.
        /// Imperial gives the imperial text, and any other unit gives the metric text.
        /// </summary>
        public string InchMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "in";
                        }

                    default:
                        return "mm";
                }
            }

            set
            {
                if (value != _inchMetric)
                {
                    _inchMetric = value;
                }
            }
        }
        /// <summary>
        /// The bracketed form of InchMetric, switching between "(in)" and "(mm)".
        /// </summary>
        public string InchMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(in)";
                        }

                    default:
                        return "(mm)";
                }
            }

            set
            {
                if (value != _inchMetricInBrace)
                {
                    _inchMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Area unit text: "in²" for imperial, otherwise "mm²".
        /// </summary>
        public string InchSquareMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "in²";
                        }

                    default:
                        return "mm²";
                }
            }

            set
            {
                if (value != _inchSquareMetric)
                {
                    _inchSquareMetric = value;
                }
            }
        }
        public string InchSquareMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(in²)";
                        }

                    default:
                        return "(mm²)";
                }
            }

            set
            {
                if (value != _inchSquareMetricInBrace)
                {
                    _inchSquareMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Stress unit text: "psi" for imperial, otherwise "MPa".
        /// </summary>
        public string PsiMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "psi";
                        }

                    default:
                        return "MPa";
                }
            }

            set
            {
                if (value != _psiMetric)
                {
                    _psiMetric = value;
                }
            }
        }
        /// <summary>
        /// Bracketed stress unit; the metric text is "(Mpa)".
        /// </summary>
        public string PsiMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(psi)";
                        }

                    default:
                        return "(Mpa)";
                }
            }

            set
            {
                if (value != _psiMetricInBrace)
                {
                    _psiMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Stress unit with "N/mm²" as the metric text instead of MPa.
        /// </summary>
        public string PsiNMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "psi";
                        }

                    default:
                        return "N/mm²";
                }
            }

            set
            {
                if (value != _psiNMetric)
                {
                    _psiNMetric = value;
                }
            }
        }
        public string PsiNMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(psi)";
                        }

                    default:
                        return "(N/mm²)";
                }
            }

            set
            {
                if (value != _psiNMetricInBrace)
                {
                    _psiNMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Force unit text: "lb" for imperial, otherwise "kN".
        /// </summary>
        public string LbMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "lb";
                        }

                    default:
                        return "kN";
                }
            }

            set
            {
                if (value != _lbMetric)
                {
                    _lbMetric = value;
                }
            }
        }
        public string LbMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(lb)";
                        }

                    default:
                        return "(kN)";
                }
            }

            set
            {
                if (value != _lbMetricInBrace)
                {
                    _lbMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Moment unit text: "in-lb" for imperial, otherwise "kNm".
        /// </summary>
        public string InlbMetric
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "in-lb";
                        }

                    default:
                        return "kNm";
                }
            }

            set
            {
                if (value != _inlbMetric)
                {
                    _inlbMetric = value;
                }
            }
        }
        public string InlbMetricInBrace
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "(in-lb)";
                        }

                    default:
                        return "(kNm)";
                }
            }

            set
            {
                if (value != _inlbMetricInBrace)
                {
                    _inlbMetricInBrace = value;
                }
            }
        }

        /// <summary>
        /// Temperature unit text: "°F" for imperial, otherwise "°C".
        /// </summary>
        public string Farenheit
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "°F";
                        }

                    default:
                        return "°C";
                }
            }

            set
            {
                if (value != _farenheit)
                {
                    _farenheit = value;
                }
            }
        }

        /// <summary>
        /// Speed unit text: "mph" for imperial, otherwise "m/s".
        /// </summary>
        public string mphUnit
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "mph";
                        }

                    default:
                        return "m/s";
                }
            }

            set
            {
                if (value != _mphUnit)
                {
                    _mphUnit = value;
                }
            }
        }

        /// <summary>
        /// Length unit text: "ft" for imperial, otherwise "m".
        /// </summary>
        public string ftUnit
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "ft";
                        }

                    default:
                        return "m";
                }
            }

            set
            {
                if (value != _ftUnit)
                {
                    _ftUnit = value;
                }
            }
        }

        /// <summary>
        /// Pressure unit text: "psf" for imperial, otherwise "kN/m²".
        /// </summary>
        public string psfUnit
        {
            get
            {

                switch (Globals.Default.CurrentDesignUnit)
                {
                    case DesignUnit.Imperial:
                        {
                            return "psf";
                        }

                    default:
                        return "kN/m²";
                }
            }

            set
            {
                if (value != _psfUnit)
                {
                    _psfUnit = value;
                }
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Ignores both arguments and runs the whole base-mounted calculation on the singleton,
        /// which need not hold this instance.
        /// </summary>
        void TriggerCalculation(string name, object v)
        {
            // While false, the call does nothing, so assignments only store values.
            if (CanCalculate)
            {
                BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculateBaseMounted();
            }
        }
    }
}
