/*
 * Builds and grades anchor designs for the all-anchors calculation view. Each candidate row
 * (AnchorData) is copied into an AnchorForce, filled with that row's catalogue properties, run
 * through RectangularSlab.Instance.CalculationEngine, and marked Valid or Invalid with tension,
 * shear and interaction percentages. The grade depends on the view-model flags SAMin, CA1 to CA4
 * and IsStandOffDistanceValid, where true means a failed check. CheckValuesValid and
 * CheckStandOffDistance write these flags on the instance, and the calculate methods read them
 * right afterwards. GetCIPCalculationsData instead sends CIPResults in parallel to cast-in-place
 * calculators chosen by design preset. The calculate methods and CheckStandOffDistance log
 * exceptions instead of throwing them.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;
using DALRONO.TORMEREX.DataAccess.Helper;
using SP = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Sends each CIPResults row to a per-anchor calculation chosen by the global design
        /// preset. Rows of the Headed, Threaded, Deformed or Undeformed families are skipped in
        /// both branches. Any preset other than RectangularSlab, TopOfDeckMember or BaseMounted
        /// leaves every row untouched, and every row receives the same anchorForceOriginal.
        /// </summary>
        public void GetCIPCalculationsData(SP.AnchorForce anchorForceOriginal)
        {
            try
            {
                if (Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.RectangularSlab || Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.TopOfDeckMember)
                {
                    // Rows are processed concurrently, so the order in which they finish is not
                    // fixed. An exception from any row surfaces as an AggregateException after the
                    // loop and is logged by the catch below.
                    Parallel.ForEach(CIPResults, additionalPropertyForCastInPlace =>
                    {
                        if (additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            CalculateCIPData(additionalPropertyForCastInPlace, anchorForceOriginal);
                        }
                    });
                }
                else if (Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.BaseMounted)
                {
                    // Applies the same family filter as the branch above, but base-mounted rows go
                    // to CalculateBMECIPData instead of CalculateCIPData.
                    Parallel.ForEach(CIPResults, additionalPropertyForCastInPlace =>
                    {
                        if (additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed
                            && additionalPropertyForCastInPlace.AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            CalculateBMECIPData(additionalPropertyForCastInPlace, anchorForceOriginal);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error GetCIPBoltsCalculationsData:", LogType.Error, ex);
            }
        }


        /// <summary>
        /// To Check The Spacings are valid
        /// </summary>
        public void CheckValuesValid(SP.AnchorForce _anchorForceData)
        {
            // Each flag becomes true when its check fails. SAMin is set when any anchor spacing
            // has SpacingGreaterThanA_Smin false. CA1, CA2, CA3 and CA4 are set when an edge
            // spacing toward YM, XM, XP or YP, respectively, fails its A_Cmin test. An empty
            // collection leaves a flag false, and the calculate methods treat any true flag as an
            // invalid design.
            if (_anchorForceData.AnchorSpacings.Where(T => T.SpacingGreaterThanA_Smin == false).FirstOrDefault() != null)
            {
                SAMin = true;
            }
            else
            {
                SAMin = false;
            }
            // Edge spacings are filtered by their To edge so each side gets its own flag. A
            // failing spacing toward any other edge value sets none of the four.
            if (_anchorForceData.EdgeSpacings.Where(T => T.To == SP.EdgePoints.YM && T.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
            {
                CA1 = true;
            }
            else
            {
                CA1 = false;
            }
            if (_anchorForceData.EdgeSpacings.Where(T => T.To == SP.EdgePoints.XM && T.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
            {
                CA2 = true;
            }
            else
            {
                CA2 = false;
            }
            if (_anchorForceData.EdgeSpacings.Where(T => T.To == SP.EdgePoints.XP && T.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
            {
                CA3 = true;
            }
            else
            {
                CA3 = false;
            }
            if (_anchorForceData.EdgeSpacings.Where(T => T.To == SP.EdgePoints.YP && T.IsEdgeSpacingGreaterThanA_Cmin == false).FirstOrDefault() != null)
            {
                CA4 = true;
            }
            else
            {
                CA4 = false;
            }
        }


        /// <summary>
        /// Recomputes only SAMin, by the same rule as CheckValuesValid, and leaves CA1 to CA4 as
        /// they were.
        /// </summary>
        public void CheckSminValid(SP.AnchorForce _anchorForceData)
        {
            if (_anchorForceData.AnchorSpacings.Where(T => T.SpacingGreaterThanA_Smin == false).FirstOrDefault() != null)
            {
                SAMin = true;
            }
            else
            {
                SAMin = false;
            }
        }

        /// <summary>
        /// Sets IsStandOffDistanceValid true when the standoff distance lies outside the range
        /// allowed for the selected standoff type. Despite the name, true means the check failed:
        /// both calculate methods mark the anchor Invalid when the flag is true.
        /// </summary>
        public void CheckStandOffDistance(SP.AnchorForce _anchorForceData, double nutHeight = 0, double washerThickness = 0)
        {
            try
            {
                // Cleared first so that every path not reaching a failing case ends with the flag
                // false, including a caught exception.
                IsStandOffDistanceValid = false;
                double valueConversion = 1.00;
                if (Shared.Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial)
                {
                    valueConversion = 1.00;
                }
                else
                {
                    // 25.4 is millimetres per inch. It scales inch-based values when the design
                    // unit is not Imperial, so 0.75 becomes 19.05.
                    valueConversion = 25.4;
                }

                // Under MetricMethod or MetricMethodACI318_19, nut height and washer thickness are
                // used as given. Under any other design method they are multiplied by
                // valueConversion, so with a non-imperial unit 0.5 becomes 12.7. With the Imperial
                // unit the factor is 1 and nothing changes.
                nutHeight = _anchorForceData.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.MetricMethod || _anchorForceData.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.MetricMethodACI318_19 ? nutHeight : (valueConversion * nutHeight);
                washerThickness = _anchorForceData.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.MetricMethod || _anchorForceData.SelectedDesignMethod.Value == DALRONO.TORMEREX.BusinessObject.DesignMethod.MetricMethodACI318_19 ? washerThickness : (valueConversion * washerThickness);

                if (_anchorForceData != null)
                {
                    // The standoff check runs only when the product permits standoff and the
                    // preset is Appendix C or D. Otherwise IsStandOffDistanceValid stays false, so
                    // an earlier anchor's failure is not carried over.
                    if (_anchorForceData.IsStandoffPermitted)
                    {
                        // Outside the RectangularSlab and TopOfDeckMember presets, BaseMounted
                        // included, no standoff limit is applied and the flag stays false.
                        if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.RectangularSlab || DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.TopOfDeckMember)
                        {
                            switch (_anchorForceData.SelectedStandoffType.Value)
                            {
                                case (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.StandOffType.AllThreadInsideSlab:
                                    // The recess minimum is two nuts plus two washers, rounded to
                                    // three decimals. For example, nut 0.5 and washer 0.125 give
                                    // 1.25, so a standoff of 1.0 fails, as does anything above
                                    // StandOffValue(). Both bounds are inclusive.
                                    double recessMin = Math.Round(2 * nutHeight + 2 * washerThickness, 3);
                                    if (!(_anchorForceData.StandoffDistance >= recessMin && _anchorForceData.StandoffDistance <= Shared.Constants.StandOffValue()))
                                    {
                                        IsStandOffDistanceValid = true;
                                        return;
                                    }
                                    else
                                    {
                                        IsStandOffDistanceValid = false;
                                        break;
                                    }
                                case (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.StandOffType.ClampingValue:
                                    // Clamping needs one nut plus one washer. With nut 0.5 and
                                    // washer 0.125 the lowest passing standoff is 0.625.
                                    double standoffMin = Math.Round(nutHeight + washerThickness, 3);
                                    if (!(_anchorForceData.StandoffDistance >= standoffMin && _anchorForceData.StandoffDistance <= Shared.Constants.StandOffValue()))
                                    {
                                        IsStandOffDistanceValid = true;
                                        return;
                                    }
                                    else
                                    {
                                        IsStandOffDistanceValid = false;
                                        break;
                                    }
                                case (int)DALRONO.TORMEREX.BusinessLogic.CatalogueIds.StandOffType.GroutPad:
                                    double groutedMin = Math.Round(nutHeight + washerThickness, 3);
                                    // The grout pad minimum is never below 0.75 in the current
                                    // unit, or 19.05 when valueConversion is 25.4. Nut 0.375 plus
                                    // washer 0.125 gives 0.5, which is raised to 0.75; nut 0.5
                                    // plus washer 0.375 gives 0.875, which is kept.
                                    double min = groutedMin <= 0.75 * valueConversion ? 0.75 * valueConversion : groutedMin;
                                    if (!(_anchorForceData.StandoffDistance >= min && _anchorForceData.StandoffDistance <= Shared.Constants.StandOffValue()))
                                    {
                                        IsStandOffDistanceValid = true;
                                        return;
                                    }
                                    else
                                    {
                                        IsStandOffDistanceValid = false;
                                        break;
                                    }
                                // Standoff types not listed above pass the check.
                                default:
                                    IsStandOffDistanceValid = false;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in CheckStandOffDistance Method", LogType.Error, ex);
            }
        }

        public void CalculateMechanicalData(AnchorData additionalPropertyForMechanical, SP.AnchorForce anchorForceOriginal)
        {
            try
            {
                // Every assignment below targets the object returned by ObjectCopier.Clone, not
                // the anchorForceOriginal reference itself.
                var anchorForce = Shared.Utility.ObjectCopier.Clone(anchorForceOriginal);
                // A row without mechanical properties cannot be calculated. It drops to the else
                // branch, which reports 0% and Invalid.
                if (additionalPropertyForMechanical != null && additionalPropertyForMechanical.MechanicalAdditionalProperties != null)
                {
                    anchorForce.A_Test_Strength = additionalPropertyForMechanical.MechanicalAdditionalProperties.TestStrength;
                    // The anchor family, material and size are rebuilt from the row, so the engine
                    // calculates this candidate instead of whatever selection the cloned force
                    // carried.
                    anchorForce.SelectedAnchor = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorFamily()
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
                    anchorForce.SelectedAnchorMaterial = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorMaterial()
                    {
                        AnchorFamilyID = additionalPropertyForMechanical.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForMechanical.AnchorFamily,
                        AnchorTypeId = additionalPropertyForMechanical.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForMechanical.AnchorType,
                        MaterialID = additionalPropertyForMechanical.MaterialID,
                        MaterialType = additionalPropertyForMechanical.MechanicalAdditionalProperties.MaterialType,
                        MaterialClassName = additionalPropertyForMechanical.MechanicalAdditionalProperties.MaterialClassName,
                        MaterialGrade = additionalPropertyForMechanical.MechanicalAdditionalProperties.MaterialGrade
                    };
                    anchorForce.SelectedAnchorSize = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorSize()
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
                    anchorForce.A_Heff = additionalPropertyForMechanical.Hef;
                    anchorForce.A_Cmin = additionalPropertyForMechanical.Cmin;
                    anchorForce.A_Smin = additionalPropertyForMechanical.Smin;

                    // Embedment is a string parsed with double.Parse under the current culture. A
                    // non-numeric value throws, and the catch logs it before this row's outputs or
                    // image are updated.
                    anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForMechanical.Embedment);
                    anchorForce.SelectedAhefforReport = (additionalPropertyForMechanical.Hef);

                    // SelectedAnchorSize and its mechanical properties are in place before
                    // GetAnchorDiameter receives the force on the next line.
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors =
                    additionalPropertyForMechanical.MechanicalAdditionalProperties;
                    anchorForce.A_Diameter = RectangularSlab.Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr = additionalPropertyForMechanical.MechanicalAdditionalProperties.Kcr;
                    anchorForce.A_Hmin = additionalPropertyForMechanical.Hmin;
                    anchorForce.IsStandoffPermitted = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = additionalPropertyForMechanical.MechanicalAdditionalProperties.IsAnchorCrackApproved;
                    anchorForce.AnchorLengthEffective = additionalPropertyForMechanical.MechanicalAdditionalProperties.AnchorLengthEffective;
                    // Calculate's return value replaces the local force. The DCR fields and
                    // CanContinueCalculations read below come from that result.
                    anchorForce = RectangularSlab.Instance.CalculationEngine.Calculate(anchorForce);
                    additionalPropertyForMechanical.Image = _loadingImage;

                    // These are the display values, rounded to two decimals: a DCR of 0.8734
                    // becomes 87.34 and is shown as "87.34 %".
                    var nRatio = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    var vRatio = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    var interaction = Math.Round(anchorForce.DCR_Interaction * 100, 2);

                    additionalPropertyForMechanical.OutputValue1 = nRatio.ToString() + " %";
                    additionalPropertyForMechanical.OutputValue2 = vRatio.ToString() + " %";
                    additionalPropertyForMechanical.OutputValue3 = interaction.ToString() + " %";

                    // These are DCR × 100 without rounding, so the grade can disagree with the
                    // displayed text. A DCR of 1.00004 is shown as "100 %" but gives 100.004,
                    // which is above 100 and marks the anchor Invalid.
                    var tensionPercentForOutput = anchorForce.DCR_N_Max * (200) / 2;
                    var shearPercentForOutput = anchorForce.DCR_V_Max * (200) / 2;
                    var interactionPercentFOrOutput = anchorForce.DCR_Interaction * (200) / 2;
                    // These two checks write SAMin, CA1 to CA4 and IsStandOffDistanceValid on this
                    // view model. They must run after Calculate and before the condition below
                    // that reads those flags.
                    CheckValuesValid(anchorForce);
                    double nutHeight = additionalPropertyForMechanical.MechanicalAdditionalProperties != null ? additionalPropertyForMechanical.MechanicalAdditionalProperties.NutHeight : 0;
                    double washerThickness = additionalPropertyForMechanical.MechanicalAdditionalProperties != null ? additionalPropertyForMechanical.MechanicalAdditionalProperties.WasherThickness : 0;
                    CheckStandOffDistance(anchorForce, nutHeight, washerThickness);
                    // The anchor is Invalid when any ratio exceeds 100, when all three ratios are
                    // exactly zero, when CanContinueCalculations is false, or when any spacing,
                    // edge or standoff flag is true. Because && binds tighter than ||, the zero
                    // test needs all three at zero: tension 0, shear 40 and interaction 0 does not
                    // trip it.
                    if ((tensionPercentForOutput > 100 || shearPercentForOutput > 100 || interactionPercentFOrOutput > 100 || tensionPercentForOutput == 0 && shearPercentForOutput == 0 && interactionPercentFOrOutput == 0) || (!anchorForce.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 || IsStandOffDistanceValid))
                    {
                        additionalPropertyForMechanical.Image = _invalidImage;
                        additionalPropertyForMechanical.IsValidAnchor = "Invalid";
                        anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForMechanical.Image = _validImage;
                        additionalPropertyForMechanical.IsValidAnchor = "Valid";
                        anchorForce.IsDesignValid = true;

                    }
                }
                else
                {
                    // Here the clone is not calculated; it is only marked with IsDesignValid
                    // false.
                    additionalPropertyForMechanical.OutputValue1 = " 0%";
                    additionalPropertyForMechanical.OutputValue2 = " 0%";
                    additionalPropertyForMechanical.OutputValue3 = " 0%";

                    additionalPropertyForMechanical.Image = _invalidImage;
                    additionalPropertyForMechanical.IsValidAnchor = "Invalid";
                    anchorForce.IsDesignValid = false;
                }
                // Both branches reach this point, so the force from this call, calculated or not,
                // becomes selectedMechanicalAanchorForce and is passed to both graph builders.
                selectedMechanicalAanchorForce = anchorForce;
                GetTensionGraphdata(anchorForce, additionalPropertyForMechanical);
                GetShearGraphdata(anchorForce, additionalPropertyForMechanical);
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in CalculateMechanicalData:", LogType.Error, ex);
            }
        }

        public void CalculateAdhesiveData(AnchorData additionalPropertyForAdhesive, SP.AnchorForce anchorForceOriginal)
        {
            try
            {
                DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors additionalPropertyForAdhesive_Insert = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors();
                var anchorForce = Shared.Utility.ObjectCopier.Clone(anchorForceOriginal);
                // Picks the first insert entry whose hole condition and drilling method match the
                // selections on the RectangularSlab singleton's business object. If none matches,
                // the result is null and the row goes to the else branch as Invalid with 0%.
                additionalPropertyForAdhesive_Insert = additionalPropertyForAdhesive.AdhesiveAdditionalPropertiesList.Where(
                    x => x.HoleConditionID == Convert.ToInt32(BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHoleCondition.Value) &&
                    x.DrillingMethodID == Convert.ToInt32(BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedMethod.Value)).FirstOrDefault();
                if (additionalPropertyForAdhesive != null && additionalPropertyForAdhesive_Insert != null)
                {
                    // SelectedInsertSize is built before Calc_Hmins_ADH below reads its
                    // NominalDiameter.
                    anchorForce.SelectedInsertSize = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForAdhesive.AnchorFamilyId,
                        DisplayNominalDiameter = additionalPropertyForAdhesive_Insert.DisplayNominalDiameter,
                        InsertFamilyId = additionalPropertyForAdhesive_Insert.InsertFamilyID,
                        MaterialYield = additionalPropertyForAdhesive_Insert.MaterialYield,
                        NominalDiameter = additionalPropertyForAdhesive_Insert.NominalDiameter,
                    };

                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = additionalPropertyForAdhesive_Insert;

                    anchorForce.SelectedAnchor = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorFamily()
                    {
                        AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily,
                        AnchorBrandId = additionalPropertyForAdhesive.AnchorBrandId,
                        AnchorBrandName = additionalPropertyForAdhesive.AnchorBrand,
                        AnchorGroupId = additionalPropertyForAdhesive.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForAdhesive.AnchorGroup,
                        AnchorTypeID = additionalPropertyForAdhesive.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForAdhesive.AnchorType,
                    };

                    anchorForce.SelectedAnchorMaterial = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorMaterial()
                    {
                        AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily,
                        AnchorTypeId = additionalPropertyForAdhesive.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForAdhesive.AnchorType,
                        MaterialID = additionalPropertyForAdhesive.MaterialID
                    };
                    anchorForce.SelectedAnchorSize = new DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorSize()
                    {
                        AnchorDiameter = additionalPropertyForAdhesive.Diameter,
                        AnchorDisplaySize = additionalPropertyForAdhesive.AnchorDisplaySize,
                        AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily,
                        AnchorGroupId = additionalPropertyForAdhesive.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForAdhesive.AnchorGroup,
                        AnchorTypeID = additionalPropertyForAdhesive.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForAdhesive.AnchorType,
                        ConnectionStyleID = additionalPropertyForAdhesive.ConnectionStyleId
                    };

                    // Adhesive rows use the parsed embedment as effective depth, whereas
                    // mechanical rows take Hef. The same string is parsed again for both report
                    // fields and SelectedHnom, so all four hold the same value.
                    anchorForce.A_Heff = double.Parse(additionalPropertyForAdhesive.Embedment);

                    // The minimum edge distance comes from the matched insert entry:
                    // EdgeMinReduced when the slab business object has IsReducedTorque set,
                    // EdgeMin otherwise. Smin still comes from the row.
                    if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.IsReducedTorque)
                    {
                        anchorForce.A_Cmin = additionalPropertyForAdhesive_Insert.EdgeMinReduced;
                    }
                    else
                    {
                        anchorForce.A_Cmin = additionalPropertyForAdhesive_Insert.EdgeMin;
                    }
                    anchorForce.A_Smin = additionalPropertyForAdhesive.Smin;

                    anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForAdhesive.Embedment);
                    anchorForce.SelectedAhefforReport = double.Parse(additionalPropertyForAdhesive.Embedment);
                    anchorForce.BearingArea = additionalPropertyForAdhesive.BearingArea;

                    anchorForce.HefMin = additionalPropertyForAdhesive.HefMin;
                    anchorForce.HefMax = additionalPropertyForAdhesive.HefMax;
                    anchorForce.SelectedHnom = double.Parse(additionalPropertyForAdhesive.Embedment);
                    anchorForce.A_Diameter = RectangularSlab.Instance.CalculationEngine.GetAnchorDiameter(anchorForce);

                    // Hmin is derived from the drill bit, the embedment and the insert nominal
                    // diameter. It is written back onto the row as well as into the force, so the
                    // row shows the value used in the calculation.
                    additionalPropertyForAdhesive.Hmin = global::DALRONO.TORMEREX.DataAccess.Helper.Utility.Calc_Hmins_ADH(additionalPropertyForAdhesive.DrillBitId, double.Parse(additionalPropertyForAdhesive.Embedment), anchorForce.SelectedInsertSize.NominalDiameter);
                    anchorForce.A_Hmin = additionalPropertyForAdhesive.Hmin;
                    anchorForce.IsStandoffPermitted = additionalPropertyForAdhesive_Insert.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = additionalPropertyForAdhesive_Insert.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = additionalPropertyForAdhesive_Insert.IsAnchorCrackApproved;
                    // The row keeps this loading image until the grade below replaces it with the
                    // valid or invalid image.
                    additionalPropertyForAdhesive.Image = _loadingImage;
                    anchorForce = RectangularSlab.Instance.CalculationEngine.Calculate(anchorForce);

                    // Display text uses two-decimal rounding, while the grade uses the unrounded
                    // DCR × 100, exactly as in CalculateMechanicalData.
                    var nRatio = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    var vRatio = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    var interaction = Math.Round(anchorForce.DCR_Interaction * 100, 2);

                    additionalPropertyForAdhesive.OutputValue1 = nRatio.ToString() + " %";
                    additionalPropertyForAdhesive.OutputValue2 = vRatio.ToString() + " %";
                    additionalPropertyForAdhesive.OutputValue3 = interaction.ToString() + " %";

                    var tensionPercentForOutput = anchorForce.DCR_N_Max * (200) / 2;
                    var shearPercentForOutput = anchorForce.DCR_V_Max * (200) / 2;
                    var interactionPercentFOrOutput = anchorForce.DCR_Interaction * (200) / 2;
                    CheckValuesValid(anchorForce);

                    // Nut height and washer thickness for the standoff check come from the matched
                    // insert entry, not from the row.
                    double nutHeight = additionalPropertyForAdhesive_Insert != null ? additionalPropertyForAdhesive_Insert.NutHeight : 0;
                    double washerThickness = additionalPropertyForAdhesive_Insert != null ? additionalPropertyForAdhesive_Insert.WasherThickness : 0;
                    CheckStandOffDistance(anchorForce, nutHeight, washerThickness);
                    // The grade follows the same rules as the mechanical path. Any ratio above
                    // 100, all three exactly zero, a halted calculation, or any failed spacing,
                    // edge or standoff flag makes the row Invalid.
                    if (tensionPercentForOutput > 100 || shearPercentForOutput > 100 ||
                        interactionPercentFOrOutput > 100 || tensionPercentForOutput == 0 && shearPercentForOutput == 0 && interactionPercentFOrOutput == 0
                        || !anchorForce.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 || IsStandOffDistanceValid)
                    {
                        additionalPropertyForAdhesive.Image = _invalidImage;
                        additionalPropertyForAdhesive.IsValidAnchor = "Invalid";
                        anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForAdhesive.Image = _validImage;
                        additionalPropertyForAdhesive.IsValidAnchor = "Valid";
                        anchorForce.IsDesignValid = true;
                    }

                }
                else
                {
                    // This branch is reached when no insert entry matches the current hole
                    // condition and drilling method.
                    additionalPropertyForAdhesive.OutputValue1 = " 0%";
                    additionalPropertyForAdhesive.OutputValue2 = " 0%";
                    additionalPropertyForAdhesive.OutputValue3 = " 0%";

                    additionalPropertyForAdhesive.Image = _invalidImage;
                    additionalPropertyForAdhesive.IsValidAnchor = "Invalid";
                    anchorForce.IsDesignValid = false;
                }
                // On both branches, the force from this call becomes selectedAdhesiveAanchorForce
                // and is passed to the tension and shear graph builders.
                selectedAdhesiveAanchorForce = anchorForce;
                GetTensionGraphdata(anchorForce, additionalPropertyForAdhesive);
                GetShearGraphdata(anchorForce, additionalPropertyForAdhesive);
            }
            catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error CalculateAdhesiveData:", LogType.Error, ex);
            }
        }
    }
}
