/*
 * Calculates one candidate anchor row in the anchor "calculate all" grid for three base-mounted
 * anchor kinds: adhesive, cast-in-place bolts and other cast-in-place anchors. Each method copies
 * the incoming AnchorForce and fills its selected anchor, material, size, insert size and geometry
 * limits from the row's AnchorData. It then runs
 * BaseMounted.Instance.CalculateBaseMountedFinalResult and blocks until it finishes. The resulting
 * ratios are written back to the row as percent strings with a Valid or Invalid image, the result
 * is stored in a selected-force field, and the tension and shear graph data are rebuilt from it.
 * Any exception is logged and stops the method, leaving the row and the selected-force field as
 * they were at that point.
 */
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region CalculateBMEAdhesiveData
        /// <summary>
        /// Fills a copied AnchorForce from an adhesive anchor row, calculates it, and updates the
        /// row's outputs, image and validity text. It also stores the copy in
        /// selectedAdhesiveAanchorForce and refreshes both graphs. The row's
        /// AdhesiveAdditionalPropertiesList must hold an entry for the hole condition and drilling
        /// method currently selected on the base-mounted business object. Otherwise the row is
        /// shown as 0% and Invalid.
        /// </summary>
        public void CalculateBMEAdhesiveData(BusinessObjects.BusinessObjects.AnchorData additionalPropertyForAdhesive, AnchorForce anchorForceOriginal)
        {
            try
            {
                // All edits go to the object returned by ObjectCopier.Clone. The method never
                // writes to anchorForceOriginal itself.
                AnchorForce anchorForce = ObjectCopier.Clone(anchorForceOriginal);
                var item = new InsertSizeAdditionalPropertiesForAdhesiveAnchors();
                // Picks the first property set whose hole condition and drilling method IDs match
                // the current selections. FirstOrDefault gives null when nothing matches, and that
                // null sends the row to the 0% Invalid branch below.
                item = additionalPropertyForAdhesive.AdhesiveAdditionalPropertiesList.Where(x => x.HoleConditionID == Convert.ToInt32(BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition.Value) && x.DrillingMethodID == Convert.ToInt32(BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod.Value)).FirstOrDefault();
                if (additionalPropertyForAdhesive != null && item != null)
                {
                    // The insert size is built from the matched property set, except for
                    // AnchorFamilyId, which comes from the row.
                    anchorForce.SelectedInsertSize = new InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForAdhesive.AnchorFamilyId,
                        DisplayNominalDiameter = item.DisplayNominalDiameter,
                        InsertFamilyId = item.InsertFamilyID,
                        MaterialYield = item.MaterialYield,
                        NominalDiameter = item.NominalDiameter
                    };
                    // Attaches the full matched property set so the calculation can read the
                    // adhesive-specific values for this hole condition and drilling method.
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = item;

                    anchorForce.SelectedAnchor = new AnchorFamily() { AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId, AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily, AnchorBrandId = additionalPropertyForAdhesive.AnchorBrandId, AnchorBrandName = additionalPropertyForAdhesive.AnchorBrand, AnchorGroupId = additionalPropertyForAdhesive.AnchorGroupId, AnchorGroupName = additionalPropertyForAdhesive.AnchorGroup, AnchorTypeID = additionalPropertyForAdhesive.AnchorTypeId, AnchorTypeName = additionalPropertyForAdhesive.AnchorType };
                    anchorForce.SelectedAnchorMaterial = new AnchorMaterial() { AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId, AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily, AnchorTypeId = additionalPropertyForAdhesive.AnchorTypeId, AnchorTypeName = additionalPropertyForAdhesive.AnchorType, MaterialID = additionalPropertyForAdhesive.MaterialID, MaterialGrade = additionalPropertyForAdhesive.MaterialGrade };
                    anchorForce.SelectedAnchorSize = new AnchorSize() { AnchorDiameter = additionalPropertyForAdhesive.Diameter, AnchorDisplaySize = additionalPropertyForAdhesive.AnchorDisplaySize, AnchorFamilyID = additionalPropertyForAdhesive.AnchorFamilyId, AnchorFamilyName = additionalPropertyForAdhesive.AnchorFamily, AnchorGroupId = additionalPropertyForAdhesive.AnchorGroupId, AnchorGroupName = additionalPropertyForAdhesive.AnchorGroup, AnchorTypeID = additionalPropertyForAdhesive.AnchorTypeId, AnchorTypeName = additionalPropertyForAdhesive.AnchorType, ConnectionStyleID = additionalPropertyForAdhesive.ConnectionStyleId };
                    // double.Parse throws on an Embedment string that is not a number. The catch
                    // below then logs the error, and neither the row outputs nor
                    // selectedAdhesiveAanchorForce are set.
                    anchorForce.A_Heff = double.Parse(additionalPropertyForAdhesive.Embedment);
                    //Edge
                    if (BaseMounted.Instance._baseMountedBusinessObject.IsReducedTorque)
                    {
                        // The reduced-torque option uses the reduced minimum edge distance from
                        // the matched property set instead of the normal one.
                        anchorForce.A_Cmin = item.EdgeMinReduced;
                    }
                    else
                    {
                        anchorForce.A_Cmin = item.EdgeMin;
                    }
                    //S
                    anchorForce.A_Smin = additionalPropertyForAdhesive.Smin;
                    // The report nominal embedment, the report effective embedment and A_Heff all
                    // come from the same parsed Embedment value. No cover is subtracted for
                    // adhesive anchors.
                    anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForAdhesive.Embedment);
                    anchorForce.SelectedAhefforReport = anchorForce.A_Heff;
                    anchorForce.BearingArea = additionalPropertyForAdhesive.BearingArea;
                    anchorForce.HefMin = additionalPropertyForAdhesive.HefMin;
                    anchorForce.HefMax = additionalPropertyForAdhesive.HefMax;

                    anchorForce.SelectedHnom = double.Parse(additionalPropertyForAdhesive.Embedment);
                    // GetAnchorDiameter is called after the anchor, material, size and insert size
                    // above are set, and it is passed the whole object.
                    anchorForce.A_Diameter = BaseMounted.Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
                    // Minimum member thickness comes from the drill bit, the embedment and the
                    // insert's nominal diameter. It is saved on the row for display and copied to
                    // A_Hmin for the calculation.
                    additionalPropertyForAdhesive.Hmin = global::DALRONO.TORMEREX.DataAccess.Helper.Utility.Calc_Hmins_ADH(additionalPropertyForAdhesive.DrillBitId, double.Parse(additionalPropertyForAdhesive.Embedment), anchorForce.SelectedInsertSize.NominalDiameter);
                    anchorForce.A_Hmin = additionalPropertyForAdhesive.Hmin;
                    anchorForce.IsStandoffPermitted = item.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = item.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = item.IsAnchorCrackApproved;
                    // CalculateBaseMountedFinalResult returns a task, so StartNew yields a task of
                    // a task. The first .Result waits for the outer delegate and the second waits
                    // for the inner result, which keeps the whole call synchronous on this thread.
                    // A failure surfaces as an AggregateException and is handled by the catch.
                    var task = Task.Factory.StartNew(() => BaseMounted.Instance.CalculateBaseMountedFinalResult(anchorForce));
                    anchorForce = task.Result.Result;
                    // This image is replaced by the valid or invalid image a few lines down, in
                    // the same call.
                    additionalPropertyForAdhesive.Image = _loadingImage;
                    // Ratios are shown as percent with two decimals. For example, DCR_N_Max 0.8734
                    // becomes "87.34 %".
                    var tensionMax = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    var shearMax = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    var combineMax = Math.Round(anchorForce.DCR_Interaction * 100, 2);
                    additionalPropertyForAdhesive.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForAdhesive.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForAdhesive.OutputValue3 = combineMax.ToString() + " %";
                    // DCR × 200 / 2 equals DCR × 100, left unrounded for the check below. For
                    // example, DCR 1.00004 shows as "100 %" but gives 100.004 here, which is above
                    // 100 and marks the row Invalid.
                    double DCR_N_todiplay = anchorForce.DCR_N_Max * 200 / 2;
                    double DCR_V_todiplay = anchorForce.DCR_V_Max * 200 / 2;
                    double Cal_todiplay = anchorForce.DCR_Interaction * 200 / 2;
                    CheckValuesValid(anchorForce);

                    // The row is Invalid when any ratio exceeds 100 percent, when all three ratios
                    // are exactly 0, or when the calculation cleared CanContinueCalculations. It
                    // is also Invalid when any of the flags SAMin or CA1 to CA4, read right after
                    // CheckValuesValid, is true.
                    if (DCR_N_todiplay > 100 || DCR_V_todiplay > 100 || Cal_todiplay > 100 || (DCR_N_todiplay == 0 && DCR_V_todiplay == 0 && Cal_todiplay == 0) || !anchorForce.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 == true)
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
                    // This branch is reached when no property set matched. No calculation runs,
                    // and anchorForce is the unchanged copy.
                    additionalPropertyForAdhesive.OutputValue1 = " 0%" ;
                    additionalPropertyForAdhesive.OutputValue2 = " 0%";
                    additionalPropertyForAdhesive.OutputValue3 = " 0%";
                    additionalPropertyForAdhesive.Image = _invalidImage;
                    additionalPropertyForAdhesive.IsValidAnchor = "Invalid";
                    anchorForce.IsDesignValid = false;
                }
                // The copy is stored and graphed on every path that gets this far, including the
                // Invalid branches. The graphs therefore always follow the last adhesive row
                // calculated.
                selectedAdhesiveAanchorForce = anchorForce;
                {
                    GetTensionGraphdata(anchorForce, additionalPropertyForAdhesive);
                    GetShearGraphdata(anchorForce, additionalPropertyForAdhesive);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error CalculateBMEAdhesiveData:", LogType.Error, ex);
            }
        }
        #endregion

        #region CalculateBMECIPBoltsData
        /// <summary>
        /// Fills a copied AnchorForce from a cast-in-place bolt row, calculates it, and updates the
        /// row's outputs. The result is stored in selectedCIPAanchorForce and the graphs are
        /// refreshed. When the row or its CastInPlaceBoltAdditionalProperties is null, no
        /// calculation runs and the row's outputs are left unchanged. The plain copy is still
        /// stored and graphed.
        /// </summary>
        public void CalculateBMECIPBoltsData(BusinessObjects.BusinessObjects.AnchorData additionalPropertyForCastInPlace, AnchorForce anchorForceOriginal)
        {
            try
            {
                AnchorForce anchorForce = ObjectCopier.Clone(anchorForceOriginal);

                if (additionalPropertyForCastInPlace != null && additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties != null)
                {
                    var item = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties;
                    // Embedment is parsed once here and reused for the effective embedment and
                    // A_Hmin. A non-numeric value throws before any field of the copy changes.
                    var embedment = double.Parse(additionalPropertyForCastInPlace.Embedment);
                    // DistanceH may be null, and then nothing is subtracted from the embedment.
                    double? coveragevalue = item.DistanceH;

                    // The report value is the effective embedment, computed the same way as
                    // A_Heff further down.
                    anchorForce.SelectedAhefforReport = Math.Round(embedment - (coveragevalue != null ? coveragevalue.Value : 0), 3);
                    anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForCastInPlace.Embedment);
                    // This branch reads the torque flag from the business object. For example, a
                    // 0.75 nominal diameter gives 4.5 for both edge and spacing. Without torque,
                    // CoverEdge 1.5 and DistanceC 1.25 give a minimum edge of 2.125, and the
                    // spacing is 4 × 0.75 = 3.0.
                    if (BaseMounted.Instance._baseMountedBusinessObject.IsTorquedAnchor == true)
                    {
                        anchorForce.A_Cmin = 6.0 * item.NominalDiameter;
                        anchorForce.A_Smin = 6.0 * item.NominalDiameter;
                    }
                    else
                    {
                        anchorForce.A_Cmin = BaseMounted.Instance._baseMountedBusinessObject.CoverEdge + 0.5 * item.DistanceC;
                        anchorForce.A_Smin = 4.0 * item.NominalDiameter;
                    }
                    anchorForce.SelectedInsertSize = new InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForCastInPlace.AnchorFamilyId,
                        DisplayNominalDiameter = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.DisplayNominalDiameter,
                        InsertFamilyId = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.InsertFamilyID,
                        MaterialYield = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.MaterialYield,
                        NominalDiameter = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.NominalDiameter,
                    };
                    // The bolt properties are copied field by field into a new object attached to
                    // the insert size.
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = new BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt()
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
                        BearingArea = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.BearingArea,
                    };
                    anchorForce.SelectedAnchor = new AnchorFamily() { AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorBrandId = additionalPropertyForCastInPlace.AnchorBrandId, AnchorBrandName = additionalPropertyForCastInPlace.AnchorBrand, AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId, AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup, AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType };
                    anchorForce.SelectedAnchorMaterial = new AnchorMaterial() { AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorTypeId = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType, MaterialID = additionalPropertyForCastInPlace.MaterialID };
                    anchorForce.SelectedAnchorSize = new AnchorSize() { AnchorDiameter = additionalPropertyForCastInPlace.Diameter, AnchorDisplaySize = additionalPropertyForCastInPlace.AnchorDisplaySize, AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId, AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup, AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType, ConnectionStyleID = additionalPropertyForCastInPlace.ConnectionStyleId };

                    // This replaces the object built above with the row's own property instance,
                    // so the calculation receives that instance itself.
                    anchorForce.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = item;
                    anchorForce.HefMax = item.HefMax;
                    anchorForce.HefMin = item.HefMin;
                    anchorForce.BearingArea = item.BearingArea;
                    anchorForce.DistanceC = item.DistanceC;
                    anchorForce.SelectedHnom = double.Parse(additionalPropertyForCastInPlace.Embedment);
                    // The diameter is worked out only after the insert size and anchor size for
                    // this row are in place.
                    anchorForce.A_Diameter = BaseMounted.Instance.CalculationEngine.GetAnchorDiameter(anchorForce);
                    // A_Hmin is recomputed only when the business object's Hef is nonzero.
                    // Otherwise it keeps whatever value the copy carried over.
                    if (BaseMounted.Instance._baseMountedBusinessObject.Hef != 0)
                    {
                        // This test reads the torque flag on the copied AnchorForce. For example,
                        // a torqued anchor with embedment 12 and Diameter 0.75 gives 12 + 4.5 =
                        // 16.5. A non-torqued anchor gets embedment plus CoverBase.
                        if (anchorForce.IsTorquedAnchor)
                        {
                            anchorForce.A_Hmin = embedment + 6.0 * additionalPropertyForCastInPlace.Diameter;
                        }
                        else
                        {
                            anchorForce.A_Hmin = embedment + BaseMounted.Instance._baseMountedBusinessObject.CoverBase;
                        }
                    }

                    // The row gets a display copy rounded to two decimals, while the calculation
                    // keeps the unrounded value.
                    additionalPropertyForCastInPlace.A_Hmin = Math.Round(anchorForce.A_Hmin, 2);
                    anchorForce.IsStandoffPermitted = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsStandoffPermitted;
                    anchorForce.IsClampingRequired = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsClampingRequired;
                    anchorForce.IsAnchorCrackApproved = additionalPropertyForCastInPlace.CastInPlaceBoltAdditionalProperties.IsAnchorCrackApproved;
                    // The formula is the same as for SelectedAhefforReport, so the calculated and
                    // reported effective embedments agree.
                    anchorForce.A_Heff = Math.Round(embedment - (coveragevalue != null ? coveragevalue.Value : 0), 3);
                    var task = Task.Factory.StartNew(() => BaseMounted.Instance.CalculateBaseMountedFinalResult(anchorForce));
                    anchorForce = task.Result.Result;
                    // This image is replaced by the valid or invalid image a few lines down, in
                    // the same call.
                    additionalPropertyForCastInPlace.Image = _loadingImage;
                    var tensionMax = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    var shearMax = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    var combineMax = Math.Round(anchorForce.DCR_Interaction * 100, 2);
                    additionalPropertyForCastInPlace.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue3 = combineMax.ToString() + " %";
                    // This is DCR × 100, unrounded, and it uses the same 100-percent and all-zero
                    // rules as the adhesive method.
                    double DCR_N_todiplay = anchorForce.DCR_N_Max * 200 / 2;
                    double DCR_V_todiplay = anchorForce.DCR_V_Max * 200 / 2;
                    double Cal_todiplay = anchorForce.DCR_Interaction * 200 / 2;
                    CheckValuesValid(anchorForce);
                    // The same invalidity test as the adhesive method, using the flags read after
                    // CheckValuesValid.
                    if (DCR_N_todiplay > 100 || DCR_V_todiplay > 100 || Cal_todiplay > 100 || (DCR_N_todiplay == 0 && DCR_V_todiplay == 0 && Cal_todiplay == 0) || !anchorForce.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 == true)
                    {
                        additionalPropertyForCastInPlace.Image = _invalidImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Invalid";
                        anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForCastInPlace.Image = _validImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Valid";
                        anchorForce.IsDesignValid = true;
                    }
                }
                // Cast-in-place bolt and cast-in-place anchor rows write the same field, so the
                // last one calculated decides what is stored and graphed.
                selectedCIPAanchorForce = anchorForce;
                {
                    GetTensionGraphdata(anchorForce, additionalPropertyForCastInPlace);
                    GetShearGraphdata(anchorForce, additionalPropertyForCastInPlace);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error CalculateBMECIPBoltsData:", LogType.Error, ex);
            }
        }
        #endregion

        #region CalculateBMECIPData
        /// <summary>
        /// Fills a copied AnchorForce from a cast-in-place anchor row whose CIPAdditionalProperties
        /// is set, calculates it, and updates the row's outputs. The result is stored in
        /// selectedCIPAanchorForce and the graphs are refreshed. When that property object or the
        /// row is null, no calculation runs and the row's outputs stay unchanged.
        /// </summary>
        public void CalculateBMECIPData(BusinessObjects.BusinessObjects.AnchorData additionalPropertyForCastInPlace, AnchorForce anchorForceOriginal)
        {
            try
            {
                AnchorForce anchorForce = ObjectCopier.Clone(anchorForceOriginal);

                if (additionalPropertyForCastInPlace != null && additionalPropertyForCastInPlace.CIPAdditionalProperties != null)
                {
                    // The effective embedment is taken straight from the row's Hef, with no cover
                    // subtracted. The report value below uses the same number.
                    anchorForce.A_Heff = additionalPropertyForCastInPlace.Hef;
                    anchorForce.A_Cmin = additionalPropertyForCastInPlace.Cmin;
                    anchorForce.A_Smin = additionalPropertyForCastInPlace.CIPAdditionalProperties.SminC;
                    // The minimum spacing passed to the calculation is the row's Smin.
                    anchorForce.A_Smin = additionalPropertyForCastInPlace.Smin;
                    // Parsing Embedment here can throw. The catch then logs it, and
                    // selectedCIPAanchorForce is not updated.
                    anchorForce.SelectedHnomforReport = double.Parse(additionalPropertyForCastInPlace.Embedment);
                    anchorForce.SelectedAhefforReport = additionalPropertyForCastInPlace.Hef;
                    anchorForce.SelectedInsertSize = new InsertSize()
                    {
                        AnchorFamilyId = additionalPropertyForCastInPlace.AnchorFamilyId,
                        DisplayNominalDiameter = additionalPropertyForCastInPlace.CIPAdditionalProperties.DisplayNominalDiameter,
                        InsertFamilyId = additionalPropertyForCastInPlace.CIPAdditionalProperties.InsertFamilyID,
                        MaterialYield = additionalPropertyForCastInPlace.CIPAdditionalProperties.MaterialYield,
                        NominalDiameter = additionalPropertyForCastInPlace.CIPAdditionalProperties.NominalDiameter,
                    };
                    anchorForce.SelectedAnchor = new AnchorFamily() { AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorBrandId = additionalPropertyForCastInPlace.AnchorBrandId, AnchorBrandName = additionalPropertyForCastInPlace.AnchorBrand, AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId, AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup, AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType };
                    anchorForce.SelectedAnchorMaterial = new AnchorMaterial() { AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorTypeId = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType, MaterialID = additionalPropertyForCastInPlace.MaterialID };
                    anchorForce.SelectedAnchorSize = new AnchorSize() { AnchorDiameter = additionalPropertyForCastInPlace.Diameter, AnchorDisplaySize = additionalPropertyForCastInPlace.AnchorDisplaySize, AnchorFamilyID = additionalPropertyForCastInPlace.AnchorFamilyId, AnchorFamilyName = additionalPropertyForCastInPlace.AnchorFamily, AnchorGroupId = additionalPropertyForCastInPlace.AnchorGroupId, AnchorGroupName = additionalPropertyForCastInPlace.AnchorGroup, AnchorTypeID = additionalPropertyForCastInPlace.AnchorTypeId, AnchorTypeName = additionalPropertyForCastInPlace.AnchorType, ConnectionStyleID = additionalPropertyForCastInPlace.ConnectionStyleId };
                    // The row's own CIPAdditionalProperties instance is attached to the anchor
                    // size, so the calculation reads its values, including Kcr.
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = additionalPropertyForCastInPlace.CIPAdditionalProperties;
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Kcr = additionalPropertyForCastInPlace.CIPAdditionalProperties.Kcr;
                    // The diameter is resolved once the insert size, anchor size and attached
                    // properties are set.
                    anchorForce.A_Diameter = BaseMounted.Instance.CalculationEngine.GetAnchorDiameter(anchorForce);

                    // The loading image is set before the blocking calculation. It is replaced by
                    // the valid or invalid image after the result returns.
                    additionalPropertyForCastInPlace.Image = _loadingImage;

                    // The effective anchor length is set to zero on the copy before calculating,
                    // rather than carried over from the input.
                    anchorForce.AnchorLengthEffective = 0;
                    anchorForce.IsAnchorCrackApproved = additionalPropertyForCastInPlace.CIPAdditionalProperties.IsAnchorCrackApproved;

                    // This blocks this thread until the inner calculation task completes, as in
                    // the other two methods.
                    var task = Task.Factory.StartNew(() => BaseMounted.Instance.CalculateBaseMountedFinalResult(anchorForce));
                    anchorForce = task.Result.Result;
                    // For example, DCR_Interaction 0.456789 is shown as "45.68 %".
                    var tensionMax = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    var shearMax = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    var combineMax = Math.Round(anchorForce.DCR_Interaction * 100, 2);
                    additionalPropertyForCastInPlace.OutputValue1 = tensionMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue2 = shearMax.ToString() + " %";
                    additionalPropertyForCastInPlace.OutputValue3 = combineMax.ToString() + " %";
                    // This is DCR × 100, unrounded, and it drives the validity test below.
                    double DCR_N_todiplay = anchorForce.DCR_N_Max * 200 / 2;
                    double DCR_V_todiplay = anchorForce.DCR_V_Max * 200 / 2;
                    double Cal_todiplay = anchorForce.DCR_Interaction * 200 / 2;
                    CheckValuesValid(anchorForce);
                    // The same invalidity rules as the other two methods: any ratio over 100
                    // percent, all ratios zero, CanContinueCalculations false, or any flag set.
                    if (DCR_N_todiplay > 100 || DCR_V_todiplay > 100 || Cal_todiplay > 100 || (DCR_N_todiplay == 0 && DCR_V_todiplay == 0 && Cal_todiplay == 0) || !anchorForce.CanContinueCalculations || SAMin || CA1 || CA2 || CA3 || CA4 == true)
                    {
                        additionalPropertyForCastInPlace.Image = _invalidImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Invalid";
                        anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForCastInPlace.Image = _validImage;
                        additionalPropertyForCastInPlace.IsValidAnchor = "Valid";
                        anchorForce.IsDesignValid = true;
                    }
                }
                // This shares selectedCIPAanchorForce with the bolt method, so the graphs show
                // whichever cast-in-place row was calculated last.
                selectedCIPAanchorForce = anchorForce;
                {
                    GetTensionGraphdata(anchorForce, additionalPropertyForCastInPlace);
                    GetShearGraphdata(anchorForce, additionalPropertyForCastInPlace);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the method returns, leaving the row and
                // selectedCIPAanchorForce as they were when the exception occurred.
                Log.WriteLog("Error CalculateBMECIPBoltsData:", LogType.Error, ex);
            }
        }
        #endregion
    }
}
