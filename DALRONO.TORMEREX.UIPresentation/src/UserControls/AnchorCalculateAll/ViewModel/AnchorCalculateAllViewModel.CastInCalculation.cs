/*
 * Evaluates one anchor row for the anchor calculate-all view. Each public method clones the
 * incoming AnchorForce and fills the clone's selections and geometry from the row's AnchorData. It
 * then runs a calculation engine and writes the tension, shear and interaction percentages and a
 * Valid or Invalid verdict back onto the row. CalculateCIPBoltsData and CalculateCIPData use the
 * RectangularSlab engine and also call CheckStandOffDistance, while CalculateBMEMechanicalData
 * uses the BaseMounted engine and skips that check. The flags SAMin, CA1 to CA4 and
 * IsStandOffDistanceValid are instance fields, read right after the check calls on the same force.
 * The final force is stored in selectedCIPAanchorForce or selectedMechanicalAanchorForce and
 * handed to GetTensionGraphdata and GetShearGraphdata, and any exception is logged and swallowed.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    using DALRONO.TORMEREX.Shared.Utility;
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
    using BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using BusinessLogic.BusinessObjects.CBP;
    using BusinessLogic.Models.CBP;
    using BusinessObjects.BusinessObjects;
    using Logging;
    using Shared;

    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        // These repeat members built in AnchorCalculateAllViewModel.cs and AnchorCalculateAllViewModel.Bindings.cs (the fuller copies).
//        #region Public Properties

//        public ObservableCollection<AnchorData> AnchorSize { get; set; }

//        public DataSet AnchorData { get; set; }

//        /// <summary>
//        /// These flags are set by CheckValuesValid. When any of them is true, the anchor being
//        /// evaluated is marked invalid.
//        /// </summary>
//        public bool SAMin;
//        public bool CA1;
//        public bool CA2;
//        public bool CA3;
//        public bool CA4;
//        /// <summary>
//        /// When true, the cast-in paths mark the anchor invalid.
//        /// </summary>
//        public bool IsStandOffDistanceValid;

//        /// <summary>
//        /// Image bytes assigned to each row to show its loading, valid or invalid state.
//        /// </summary>
//        public byte[] _invalidImage;
//        public byte[] _validImage;
//        public byte[] _loadingImage;

//        #endregion Public Properties

//        #region Private Properties

//        public RectangularSlabBusinessObject _rectangularSlabBusinessObject;


//        /// <summary>
//        /// These hold the last force evaluated by the mechanical path and by the cast-in paths.
//        /// </summary>
//        private AnchorForce selectedMechanicalAanchorForce;
//        private AnchorForce selectedCIPAanchorForce;

//        private BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors additionalPropertyForCastInPlace;
//        private BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors additionalPropertyForMechanical;

//        #endregion Private Properties


        #region Public Methods

        public void CalculateCIPBoltsData(AnchorData additionalPropertyForCastInPlace, AnchorForce anchorForceOriginal)
        {
            // Any exception thrown below is caught at the end and only logged, whether it is a
            // FormatException from double.Parse on Embedment or one raised in the calculation
            // engine or the graph methods. The row keeps whatever outputs and image were set
            // before the failure, so a failure after the loading image is assigned leaves
            // _loadingImage on the row.
            try
            {
                // All later writes go to the object returned by ObjectCopier.Clone. The caller's
                // anchorForceOriginal reference is never reassigned here, so the same original can
                // be passed in for every row.
                AnchorForce _anchorForce = ObjectCopier.Clone(anchorForceOriginal);

                #region CIP Bolt data

                // With no row or no CastInPlaceBoltAdditionalProperties, nothing is calculated and
                // no verdict or outputs are set on the row. The clone is still stored in
                // selectedCIPAanchorForce and passed to the graph methods below.
                if (additionalPropertyForCastInPlace != null && additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties != null)
                {
                    // External Cast-In-Place Insert Anchors

                    #region CIP Bolt

                    var castInPlaceBoltData = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties;

                    // Embedment is parsed with the current culture, and text that does not parse
                    // throws and ends the method through the catch. hnom feeds both the effective
                    // depth and the minimum thickness below.
                    var hnom = double.Parse(additionalPropertyForCastInPlace.Embedment);

                    double? distanceH = castInPlaceBoltData.DistanceH;

                    // Report depth is hnom minus DistanceH, with a missing DistanceH counted as 0,
                    // rounded to three places. For example, hnom 5 and DistanceH 0.625 give 4.375,
                    // while a null DistanceH gives 5.
                    _anchorForce.SelectedAhefforReport = Math.Round((hnom - (distanceH ?? 0)),3);
                    _anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForCastInPlace.Embedment);

                    // The slab object's torqued flag picks the minimum edge and spacing rule. When
                    // torqued, a NominalDiameter of 0.75 gives 4.5 for both A_Cmin and A_Smin.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.IsTorquedAnchor)
                    {
                        _anchorForce.A_Cmin = 6 * (castInPlaceBoltData.NominalDiameter);
                       
                        _anchorForce.A_Smin = 6 * (castInPlaceBoltData.NominalDiameter);
                    }
                    else {
                        // When not torqued, edge distance is the slab's CoverEdge plus half of
                        // DistanceC, and spacing is four diameters. For example, CoverEdge 1.5,
                        // DistanceC 1.25 and NominalDiameter 0.75 give A_Cmin 2.125 and A_Smin 3.
                        _anchorForce.A_Cmin = RectangularSlab.Instance._rectangularSlabBusinessObject.CoverEdge + 0.5 * (castInPlaceBoltData.DistanceC);
                       
                        _anchorForce.A_Smin = 4 * (castInPlaceBoltData.NominalDiameter);
                        
                    }

                    // The selections below copy this row's family, brand, group, type, material
                    // and size onto the clone, so the engine and the report read the row's values
                    // in place of those the original force carried.
                    _anchorForce.SelectedInsertSize = new InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForCastInPlace.AnchorFamilyId,
                        DisplayNominalDiameter = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.DisplayNominalDiameter,
                        InsertFamilyId = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                        MaterialYield = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.MaterialYield,
                        NominalDiameter = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.NominalDiameter
                    };

                    _anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = new BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt()
                    {
                        MaterialGrade = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.MaterialGrade,
                        Cac = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.Cac,
                        NominalDiameter = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.NominalDiameter,
                        IsBrittle = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsBrittle,
                        EffectiveSteelArea = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.EffectiveSteelArea,
                        MaterialYield = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.MaterialYield,
                        MaterialUltimate = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.MaterialUltimate,
                        ThreadsPerInch = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.ThreadsPerInch,
                        InsertFamilyID = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                        BearingArea = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.BearingArea
                    };

                    _anchorForce.SelectedAnchor = new BusinessLogic.Models.CBP.AnchorFamily()
                    {
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorBrandId = additionalPropertyForCastInPlace.AnchorBrandId,
                        AnchorBrandName = additionalPropertyForCastInPlace.AnchorBrand,
                        AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType
                    };

                    _anchorForce.SelectedAnchorMaterial = new AnchorMaterial()
                    {
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorTypeId = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType,
                        MaterialID = additionalPropertyForCastInPlace.MaterialID,
                    };

                    _anchorForce.SelectedAnchorSize = new AnchorSize()
                    {
                        AnchorDiameter = additionalPropertyForCastInPlace.Diameter,
                        AnchorDisplaySize = additionalPropertyForCastInPlace.AnchorDisplaySize,
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType,
                        ConnectionStyleID = additionalPropertyForCastInPlace.ConnectionStyleId
                    };

                    // The insert size's additional properties are then set to castInPlaceBoltData
                    // itself, replacing the object built in the initializer above. The next lines
                    // take HefMax, HefMin, BearingArea and DistanceC from the same source.
                    _anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt =
                        castInPlaceBoltData;
                    _anchorForce.HefMax = castInPlaceBoltData.HefMax;
                    _anchorForce.HefMin = castInPlaceBoltData.HefMin;
                    _anchorForce.BearingArea = castInPlaceBoltData.BearingArea;
                    _anchorForce.DistanceC = castInPlaceBoltData.DistanceC;
                    _anchorForce.SelectedHnom = Double.Parse(additionalPropertyForCastInPlace.Embedment);
                    // GetAnchorDiameter runs only after the anchor, material, size and insert
                    // selections are attached, so it receives them on _anchorForce.
                    _anchorForce.A_Diameter = RectangularSlab.Instance.CalculationEngine.GetAnchorDiameter(_anchorForce);
                    // A_Hmin is recomputed only when the slab's Hef is nonzero. Otherwise it keeps
                    // the value carried over by the clone, and that value is what gets rounded
                    // onto the row next.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.Hef != 0)
                    {
                        // This branch tests the flag on the anchor force, not the slab object's
                        // flag used for the edge rule above. When torqued, hnom 5 and Diameter
                        // 0.75 give 9.5; otherwise hnom 5 plus CoverBase 1.5 gives 6.5.
                        if (_anchorForce.IsTorquedAnchor)
                        {
                            _anchorForce.A_Hmin = (hnom + (6*additionalPropertyForCastInPlace.Diameter));
                        }
                        else
                        {
                            _anchorForce.A_Hmin =
                                (hnom + (RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase));
                        }
                    }
                    // The row shows A_Hmin rounded to two places, so 9.4999 becomes 9.5, while the
                    // force keeps the unrounded value.
                    additionalPropertyForCastInPlace.A_Hmin = Math.Round(_anchorForce.A_Hmin, 2);

                    _anchorForce.IsStandoffPermitted = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsStandoffPermitted;
                    _anchorForce.IsClampingRequired = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsClampingRequired;
                    _anchorForce.IsAnchorCrackApproved = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsAnchorCrackApproved;
                    // A_Heff uses the same formula as the report depth, so the engine and the
                    // report both use hnom minus DistanceH, rounded to three places.
                    _anchorForce.A_Heff = Math.Round((hnom - (distanceH ?? 0)),3);

                    additionalPropertyForCastInPlace.Image = _loadingImage;

                    // The engine's return value replaces _anchorForce, so every read below uses
                    // the object that Calculate returns.
                    _anchorForce = RectangularSlab.Instance.CalculationEngine.Calculate(_anchorForce);
                    // Displayed percentages are the DCR ratios times 100, rounded to two places.
                    // For example, a DCR_N_Max of 0.87346 becomes 87.35 and the row shows "87.35
                    // %", formatted with the current culture.
                    double tensionMax = Math.Round((_anchorForce.DCR_N_Max * 100), 2);
                    double shearMax = Math.Round((_anchorForce.DCR_V_Max * 100), 2);
                    double combineMax = Math.Round((_anchorForce.DCR_Interaction * 100), 2);

                    additionalPropertyForCastInPlace.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue3 = combineMax.ToString() + " %";

                    // The validity test uses the unrounded values. A ratio of 1.00004 therefore
                    // shows as "100 %" but still counts as over 100 and marks the row invalid.
                    double tensionutilization = (_anchorForce.DCR_N_Max * 100);
                    double shearutilization = (_anchorForce.DCR_V_Max * 100);
                    double combineUtilisation = (_anchorForce.DCR_Interaction * 100);
                    // SAMin and CA1 to CA4 are instance fields that the test below reads right
                    // after this call. The call must stay before the test, or the test could read
                    // flags left over from the previous row.
                    CheckValuesValid(_anchorForce);
                    // Nut height and washer thickness come from the bolt properties, with 0 used
                    // when those properties are absent, and are passed to the standoff check along
                    // with the calculated force.
                    double nutHeight = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties != null
                        ? additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.NutHeight
                        : 0;
                    double washerThickness =
                        additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties != null
                            ? additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.WasherThickness
                            : 0;
                    // The test below reads IsStandOffDistanceValid after this call, and a true
                    // value marks the row invalid.
                    CheckStandOffDistance(_anchorForce, nutHeight, washerThickness);

                    // The row is invalid if any utilisation exceeds 100, if all three are exactly
                    // 0, if the engine cleared CanContinueCalculations, or if any check flag is
                    // true. It is valid only when none of these hold.
                    if ((tensionutilization > 100) || (shearutilization > 100) ||(combineUtilisation > 100)||(tensionutilization==0 && shearutilization == 0&& combineUtilisation == 0) || (!_anchorForce.CanContinueCalculations) || SAMin || CA1 || CA2|| 
                        CA3 || CA4|| IsStandOffDistanceValid)
                    {
                        // Image, the IsValidAnchor text and the force's IsDesignValid are set
                        // together in each branch, so the row display and the stored force agree.
                        additionalPropertyForCastInPlace.Image = _invalidImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Invalid";
                        _anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForCastInPlace.Image = _validImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Valid";
                        _anchorForce.IsDesignValid = true;
                    }
                    
                    #endregion CIP Bolt
                }
                #endregion CIP Bolt data

                // The field keeps only the last force evaluated. CalculateCIPData writes the same
                // field, so after a batch it holds whichever cast-in row ran last.
                selectedCIPAanchorForce = _anchorForce;

                // Graph data is built from the final force and the same row after the verdict is
                // set, so both graph methods see IsDesignValid.
                GetTensionGraphdata(_anchorForce, additionalPropertyForCastInPlace);
                GetShearGraphdata(_anchorForce, additionalPropertyForCastInPlace);
            }
            catch (Exception e)
            {
                Log.WriteLog("Error CalculateCIPBoltsData:", LogType.ERROR, e);
            }
        }

        /// <summary>
        /// Evaluates a concrete insert row in the same way as CalculateCIPBoltsData, but takes Hef,
        /// Cmin and Smin directly from the row instead of deriving them from bolt geometry and slab
        /// cover. When the row has no CIPAdditionalProperties, it reports a zero, invalid result.
        /// </summary>
        public void CalculateCIPData(AnchorData additionalPropertyForCastInPlace, AnchorForce anchorForceOriginal)
        {
            try
            {
                AnchorForce _anchorForce = ObjectCopier.Clone(anchorForceOriginal);

                #region Concrete Insert data

                // When CIPAdditionalProperties is present the row is calculated; otherwise the
                // else branch below shows 0% outputs and marks the row invalid.
                if (additionalPropertyForCastInPlace != null && additionalPropertyForCastInPlace.CIPAdditionalProperties != null)
                {
                    #region Concrete Insert (CIP)


                    // Effective depth, minimum edge and minimum spacing come straight from the
                    // row's own values, with no torque or cover rule applied. The spacing the
                    // engine sees is the row's Smin, because it is assigned last.
                    _anchorForce.A_Heff = additionalPropertyForCastInPlace.Hef;
                    _anchorForce.A_Cmin = additionalPropertyForCastInPlace.Cmin;
                    _anchorForce.A_Smin = additionalPropertyForCastInPlace.CIPAdditionalProperties.SminC;
                    _anchorForce.A_Smin = additionalPropertyForCastInPlace.Smin;
                    // The report pairs the parsed Embedment with the row's Hef. A non-numeric
                    // Embedment throws here and ends the method through the catch.
                    _anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForCastInPlace.Embedment);
                    _anchorForce.SelectedAhefforReport = additionalPropertyForCastInPlace.Hef;
                    _anchorForce.SelectedInsertSize = new InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForCastInPlace.AnchorFamilyId,
                        DisplayNominalDiameter =
                            additionalPropertyForCastInPlace.CIPAdditionalProperties.DisplayNominalDiameter,
                        InsertFamilyId = additionalPropertyForCastInPlace.CIPAdditionalProperties.InsertFamilyID,
                        MaterialYield = additionalPropertyForCastInPlace.CIPAdditionalProperties.MaterialYield,
                        NominalDiameter = additionalPropertyForCastInPlace.CIPAdditionalProperties.NominalDiameter
                    };

                    _anchorForce.SelectedAnchor = new BusinessLogic.Models.CBP.AnchorFamily()
                    {
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorBrandId = additionalPropertyForCastInPlace.AnchorBrandId,
                        AnchorBrandName = additionalPropertyForCastInPlace.AnchorBrand,
                        AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType
                    };

                    _anchorForce.SelectedAnchorMaterial = new AnchorMaterial()
                    {
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorTypeId = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType,
                        MaterialID = additionalPropertyForCastInPlace.MaterialID,
                    };

                    _anchorForce.SelectedAnchorSize = new AnchorSize()
                    {
                        AnchorDiameter = additionalPropertyForCastInPlace.Diameter,
                        AnchorDisplaySize = additionalPropertyForCastInPlace.AnchorDisplaySize,
                        AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily,
                        AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCastInPlace.AnchorType,
                        ConnectionStyleID = additionalPropertyForCastInPlace.ConnectionStyleId
                    };

                    // The size's cast-in additional properties are set to the row's
                    // CIPAdditionalProperties object. The writes below then assign Kcr,
                    // EffectiveSteelArea, MaterialYield and MaterialUltimate through that
                    // property, taking the values from the same source.
                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors =
                        additionalPropertyForCastInPlace.CIPAdditionalProperties;

                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Kcr =
                        additionalPropertyForCastInPlace.CIPAdditionalProperties.Kcr;
                    // The diameter is derived after the size selections are attached, so
                    // GetAnchorDiameter receives them.
                    _anchorForce.A_Diameter = RectangularSlab.Instance.CalculationEngine.GetAnchorDiameter(_anchorForce);

                    // Test strength and the standoff, clamping and crack approval flags all come
                    // from CIPAdditionalProperties and go to the engine.
                    _anchorForce.A_Test_Strength = additionalPropertyForCastInPlace.CIPAdditionalProperties.TestStrength;

                    _anchorForce.IsStandoffPermitted = additionalPropertyForCastInPlace.CIPAdditionalProperties.IsStandoffPermitted;
                    _anchorForce.IsClampingRequired = additionalPropertyForCastInPlace.CIPAdditionalProperties.IsClampingRequired;
                    _anchorForce.IsAnchorCrackApproved = additionalPropertyForCastInPlace.CIPAdditionalProperties.IsAnchorCrackApproved;

                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.EffectiveSteelArea =
                           additionalPropertyForCastInPlace.CIPAdditionalProperties.EffectiveSteelArea;
                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield =
                        additionalPropertyForCastInPlace.CIPAdditionalProperties.MaterialYield;
                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate =
                        additionalPropertyForCastInPlace.CIPAdditionalProperties.MaterialUltimate;
                    
                    additionalPropertyForCastInPlace.Image = _loadingImage;

                    // The engine and rounding match the bolt path: a DCR_V_Max of 0.5 shows as "50
                    // %", and any unrounded utilisation above 100 marks the row invalid.
                    _anchorForce = RectangularSlab.Instance.CalculationEngine.Calculate(_anchorForce);
                    double tensionMax = Math.Round((_anchorForce.DCR_N_Max * 100), 2);
                    double shearMax = Math.Round((_anchorForce.DCR_V_Max * 100), 2);
                    double combineMax = Math.Round((_anchorForce.DCR_Interaction * 100), 2);

                    additionalPropertyForCastInPlace.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue3 = combineMax.ToString() + " %";

                    double tensionutilization = (_anchorForce.DCR_N_Max * 100);
                    double shearutilization = (_anchorForce.DCR_V_Max * 100);
                    double combineUtilisation = (_anchorForce.DCR_Interaction * 100);
                    // CheckValuesValid and then CheckStandOffDistance must both run before the
                    // test, which reads the flags they leave on this instance.
                    CheckValuesValid(_anchorForce);
                    double nutHeight = additionalPropertyForCastInPlace.CIPAdditionalProperties != null
                        ? additionalPropertyForCastInPlace.CIPAdditionalProperties.NutHeight
                        : 0;
                    double washerThickness =
                        additionalPropertyForCastInPlace.CIPAdditionalProperties != null
                            ? additionalPropertyForCastInPlace.CIPAdditionalProperties.WasherThickness
                            : 0;
                    CheckStandOffDistance(_anchorForce, nutHeight, washerThickness);
                    // Same rule as the bolt path, including the standoff flag, so a standoff
                    // failure alone is enough to mark an insert row invalid.
                    if ((tensionutilization > 100) || (shearutilization > 100) || (combineUtilisation > 100) || (tensionutilization == 0 && shearutilization == 0 && combineUtilisation == 0) || (!_anchorForce.CanContinueCalculations) || SAMin || CA1 || CA2
                        || CA3 || CA4 || IsStandOffDistanceValid)
                    {
                        additionalPropertyForCastInPlace.Image = _invalidImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Invalid";
                        _anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForCastInPlace.Image = _validImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Valid";
                        _anchorForce.IsDesignValid = true;
                    }
                    #endregion Concrete Insert (CIP)
                }
                else
                {
                    // Without insert properties the row gets fixed " 0%" texts, which have a
                    // leading space unlike the "x %" form above, and is marked invalid. The clone
                    // is still stored and graphed below.
                    additionalPropertyForCastInPlace.OutputValue1 = " 0%";
                    additionalPropertyForCastInPlace.OutputValue2 = " 0%";
                    additionalPropertyForCastInPlace.OutputValue3 = " 0%";
                    additionalPropertyForCastInPlace.Image = _invalidImage;
                    additionalPropertyForCastInPlace.IsValidAnchor = "Invalid";
                    _anchorForce.IsDesignValid = false;
                }
                #endregion Concrete Insert data

                // This shares selectedCIPAanchorForce with CalculateCIPBoltsData, so whichever of
                // the two runs later leaves its force in the field.
                selectedCIPAanchorForce = _anchorForce;

                GetTensionGraphdata(_anchorForce, additionalPropertyForCastInPlace);
                GetShearGraphdata(_anchorForce, additionalPropertyForCastInPlace);
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller gets no signal, and the row may
                // keep a partial state such as _loadingImage.
                Log.WriteLog("Error CalculateCIPBoltsData:", LogType.ERROR, e);
            }
        }

        /// <summary>
        /// Evaluates a mechanical anchor row with the BaseMounted engine instead of
        /// RectangularSlab. It copies Hef, Cmin and Smin from the row, runs the calculation on a
        /// worker task and waits for it, then decides validity without any standoff check.
        /// </summary>
        public void CalculateBMEMechanicalData(AnchorData additionalPropertyForMechanical, AnchorForce anchorForceOriginal)
        {
            try
            {
                AnchorForce _anchorForce = ObjectCopier.Clone(anchorForceOriginal);

                #region Mechanical Anchors data

                // A missing row or missing MechanicalAdditionalProperties leaves the row's outputs
                // and image unchanged, while the unchanged clone is still stored and graphed.
                if (additionalPropertyForMechanical != null && additionalPropertyForMechanical.MechanicalAdditionalProperties != null)
                {
                    // These writes need the clone's SelectedAnchor to be non-null; otherwise the
                    // exception is caught and logged. The AnchorFamily built next takes the same
                    // three values from MechanicalAdditionalProperties.
                    _anchorForce.SelectedAnchor.ActiveAnchor = additionalPropertyForMechanical.MechanicalAdditionalProperties.ActiveAnchor;
                    _anchorForce.SelectedAnchor.IsDuctile = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsDuctile;
                    _anchorForce.SelectedAnchor.IsSetActiveFromAnchorTree = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsSetActiveFromAnchorTree;

                    #region Options

                    // The family id here comes from MechanicalAdditionalProperties, whereas the
                    // material below takes AnchorFamilyId from the row itself.
                    _anchorForce.SelectedAnchor = new BusinessLogic.Models.CBP.AnchorFamily()
                    {
                        AnchorFamilyID = additionalPropertyForMechanical.MechanicalAdditionalProperties.AnchorFamilyID,
                        AnchorFamilyName = additionalPropertyForMechanical.AnchorFamily,
                        AnchorBrandId = additionalPropertyForMechanical.AnchorBrandId,
                        AnchorBrandName = additionalPropertyForMechanical.AnchorBrand,
                        AnchorGroupId = additionalPropertyForMechanical.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForMechanical.AnchorGroup,
                        AnchorTypeID = additionalPropertyForMechanical.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForMechanical.AnchorType,
                        IsDuctile = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsDuctile,
                        ActiveAnchor = additionalPropertyForMechanical.MechanicalAdditionalProperties.ActiveAnchor,
                        IsSetActiveFromAnchorTree = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsSetActiveFromAnchorTree
                };

                    // Unlike the cast-in paths, the material here also carries the row's
                    // MaterialGrade.
                    _anchorForce.SelectedAnchorMaterial = new AnchorMaterial()
                    {
                        AnchorFamilyID = additionalPropertyForMechanical.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForMechanical.AnchorFamily,
                        AnchorTypeId = additionalPropertyForMechanical.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForMechanical.AnchorType,
                        MaterialID = additionalPropertyForMechanical.MaterialID,
                        MaterialGrade = additionalPropertyForMechanical.MaterialGrade
    };

                    _anchorForce.SelectedAnchorSize = new AnchorSize()
                    {
                        AnchorDiameter = additionalPropertyForMechanical.MechanicalAdditionalProperties.AnchorDiameter,
                        AnchorDisplaySize = additionalPropertyForMechanical.AnchorDisplaySize,
                        AnchorFamilyID = additionalPropertyForMechanical.MechanicalAdditionalProperties.AnchorFamilyID,
                        AnchorFamilyName = additionalPropertyForMechanical.AnchorFamily,
                        AnchorGroupId = additionalPropertyForMechanical.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForMechanical.AnchorGroup,
                        AnchorTypeID = additionalPropertyForMechanical.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForMechanical.AnchorType,
                        ConnectionStyleID = additionalPropertyForMechanical.ConnectionStyleId
                    };
                    #endregion Options

                    // Effective depth, minimum edge and minimum spacing are taken from the row's
                    // values. The report pairs Hef with the parsed Embedment, which throws on
                    // non-numeric text.
                    _anchorForce.A_Heff = additionalPropertyForMechanical.Hef;
                    _anchorForce.SelectedAhefforReport = additionalPropertyForMechanical.Hef;
                    _anchorForce.A_Cmin = additionalPropertyForMechanical.Cmin;
                    _anchorForce.A_Smin = additionalPropertyForMechanical.Smin;
                    _anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForMechanical.Embedment);
                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = additionalPropertyForMechanical.MechanicalAdditionalProperties;
                    // The diameter comes from the BaseMounted engine and is computed after the
                    // mechanical properties are attached to the size, so it receives them.
                    _anchorForce.A_Diameter = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculationEngine.GetAnchorDiameter(_anchorForce);

                    _anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr =
                        additionalPropertyForMechanical.MechanicalAdditionalProperties.Kcr;

                    _anchorForce.IsStandoffPermitted = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsStandoffPermitted;
                    _anchorForce.IsClampingRequired = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsClampingRequired;
                    _anchorForce.IsAnchorCrackApproved = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsAnchorCrackApproved;
                    // StartNew runs CalculateBaseMountedFinalResult on a thread-pool thread. The
                    // outer task's Result is the task that method returns, and the second Result
                    // waits for that task's own result, so this method blocks until the
                    // calculation finishes.
                    var task = Task.Factory.StartNew(() =>
                    {

                        return BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance.CalculateBaseMountedFinalResult(_anchorForce);
                    });

                    // A failure inside the task surfaces here as an AggregateException from Result
                    // and ends the method through the catch.
                    _anchorForce = task.Result.Result;
                   
                    // The loading image is set after the result has already arrived, and the valid
                    // or invalid image below replaces it in this same call.
                    additionalPropertyForMechanical.Image = _loadingImage;

                    // Rounded percentages are displayed as in the cast-in paths; for example, a
                    // DCR_Interaction of 1.2 shows as "120 %" and marks the row invalid.
                    double tensionMax = Math.Round((_anchorForce.DCR_N_Max * 100), 2);
                    double shearMax = Math.Round((_anchorForce.DCR_V_Max * 100), 2);
                    double combineMax = Math.Round((_anchorForce.DCR_Interaction * 100), 2);

                    additionalPropertyForMechanical.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForMechanical.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForMechanical.OutputValue3 = combineMax.ToString() + " %";

                    double tensionutilization = (_anchorForce.DCR_N_Max * 100);
                    double shearutilization = (_anchorForce.DCR_V_Max * 100);
                    double combineUtilisation = (_anchorForce.DCR_Interaction * 100);
                    // Only CheckValuesValid runs here, and the test below leaves out
                    // IsStandOffDistanceValid, so standoff never affects a mechanical row.
                    CheckValuesValid(_anchorForce);
                    if ((tensionutilization > 100) || (shearutilization > 100) || (combineUtilisation > 100) || (tensionutilization == 0 && shearutilization == 0 && combineUtilisation == 0) || (!_anchorForce.CanContinueCalculations) || SAMin || CA1 || CA2
                        || CA3 || CA4)
                    {
                        additionalPropertyForMechanical.Image = _invalidImage;
                        additionalPropertyForMechanical.IsValidAnchor = "Invalid";
                        _anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForMechanical.Image = _validImage;
                        additionalPropertyForMechanical.IsValidAnchor = "Valid";
                        _anchorForce.IsDesignValid = true;
                    }

                }
                #endregion Mechanical Anchors data

                // The mechanical result is kept in its own field, separate from the cast-in
                // result, and is then used for the tension and shear graphs.
                selectedMechanicalAanchorForce = _anchorForce;

                GetTensionGraphdata(_anchorForce, additionalPropertyForMechanical);
                GetShearGraphdata(_anchorForce, additionalPropertyForMechanical);
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, and the row keeps whatever state it had reached
                // when the exception was thrown.
                Log.WriteLog("Error in CalculateBMEMechanicalData:", LogType.ERROR, e);
            }
        }

        #endregion Public Methods

    }
}
