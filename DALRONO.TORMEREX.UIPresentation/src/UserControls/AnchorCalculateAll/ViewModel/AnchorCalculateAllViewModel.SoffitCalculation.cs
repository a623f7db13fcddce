/*
 * Runs the soffit-of-deck-member anchor check for one candidate anchor row (an AnchorData) at a
 * time, with one method for mechanical anchors and one for cast-in-place anchors. Each copies the
 * row's family, material, size and geometry values onto an AnchorForce and passes it to the
 * SoffitOfDeckMember singleton's CalculationEngine. It then writes the tension, shear and
 * interaction demand/capacity ratios back to the row as percent strings and marks the row valid or
 * invalid with an image and a text flag. Both methods then store the force in a view-model field
 * and hand it to the tension and shear graph builders. Exceptions are logged and not rethrown, so
 * a failure part-way can leave a row partly updated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using Constants = DALRONO.TORMEREX.Shared.Constants;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region [Methods]

        /// <summary>
        /// Fills and calculates a mechanical anchor. If the row is null, or its mechanical property
        /// list is null or empty, every setup step is skipped. The unchanged anchorForce is still
        /// stored and graphed, along with the possibly null row.
        /// </summary>
        public void CalculateSoffitMechanicalData(AnchorData additionalPropertyForMechanicalSoffit, AnchorForce anchorForce)
        {
            try
            {
                if (additionalPropertyForMechanicalSoffit != null)
                {
                    if (additionalPropertyForMechanicalSoffit.MechanicalAdditionalPropertiesList != null)
                    {
                        if (additionalPropertyForMechanicalSoffit.MechanicalAdditionalPropertiesList.Count > 0)
                        {
                            // FilterMechPropertiesForSODM picks the property set to use. From here
                            // on every write goes to the returned object, and the graph calls at
                            // the end receive that object too.
                            var result = FilterMechPropertiesForSODM(additionalPropertyForMechanicalSoffit);
                            if (result != null)
                            {
                                additionalPropertyForMechanicalSoffit = result;
                                anchorForce.A_Test_Strength = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.TestStrength;

                                // The family ID here comes from MechanicalAdditionalProperties,
                                // while SelectedAnchorMaterial below takes it from the row's own
                                // AnchorFamilyId.
                                anchorForce.SelectedAnchor = new AnchorFamily
                                {
                                    AnchorFamilyID = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.AnchorFamilyID,
                                    AnchorFamilyName = additionalPropertyForMechanicalSoffit.AnchorFamily,
                                    AnchorBrandId = additionalPropertyForMechanicalSoffit.AnchorBrandId,
                                    AnchorBrandName = additionalPropertyForMechanicalSoffit.AnchorBrand,
                                    AnchorGroupId = additionalPropertyForMechanicalSoffit.AnchorGroupId,
                                    AnchorGroupName = additionalPropertyForMechanicalSoffit.AnchorGroup,
                                    AnchorTypeID = additionalPropertyForMechanicalSoffit.AnchorTypeId,
                                    AnchorTypeName = additionalPropertyForMechanicalSoffit.AnchorType,
                                    IsDuctile = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.IsDuctile,
                                    ActiveAnchor = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.ActiveAnchor,
                                    IsSetActiveFromAnchorTree = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.IsSetActiveFromAnchorTree
                                };

                                anchorForce.SelectedAnchorMaterial = new AnchorMaterial
                                {
                                    AnchorFamilyID = additionalPropertyForMechanicalSoffit.AnchorFamilyId,
                                    AnchorFamilyName = additionalPropertyForMechanicalSoffit.AnchorFamily,
                                    AnchorTypeId = additionalPropertyForMechanicalSoffit.AnchorTypeId,
                                    AnchorTypeName = additionalPropertyForMechanicalSoffit.AnchorType,
                                    MaterialID = additionalPropertyForMechanicalSoffit.MaterialID
                                };

                                anchorForce.SelectedAnchorSize = new AnchorSize
                                {
                                    AnchorDiameter = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.AnchorDiameter,
                                    AnchorDisplaySize = additionalPropertyForMechanicalSoffit.AnchorDisplaySize,
                                    AnchorFamilyID = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.AnchorFamilyID,
                                    AnchorFamilyName = additionalPropertyForMechanicalSoffit.AnchorFamily,
                                    AnchorGroupId = additionalPropertyForMechanicalSoffit.AnchorGroupId,
                                    AnchorGroupName = additionalPropertyForMechanicalSoffit.AnchorGroup,
                                    AnchorTypeID = additionalPropertyForMechanicalSoffit.AnchorTypeId,
                                    AnchorTypeName = additionalPropertyForMechanicalSoffit.AnchorType,
                                    ConnectionStyleID = additionalPropertyForMechanicalSoffit.ConnectionStyleId
                                };

                                anchorForce.A_Heff = additionalPropertyForMechanicalSoffit.Hef;
                                anchorForce.A_Cmin = additionalPropertyForMechanicalSoffit.Cmin;
                                anchorForce.A_Smin = additionalPropertyForMechanicalSoffit.Smin;
                                // The size's mechanical property set is the filtered row's own
                                // MechanicalAdditionalProperties object, assigned by reference, so
                                // the engine reads the values the row carries.
                                anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties;

                                // Only connection style 2 gets the brittle flag, effective steel
                                // area, threads per inch and nominal diameter written to the
                                // size's property set. Kcr below is written for every style.
                                if (anchorForce.SelectedAnchorSize.ConnectionStyleID == 2)
                                {
                                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsBrittle = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.IsBrittle;
                                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.EffectiveSteelArea = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.EffectiveSteelArea;
                                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.ThreadsPerInch = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.ThreadsPerInch;
                                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.NominalDiameter = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.NominalDiameter;
                                }

                                anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.Kcr = additionalPropertyForMechanicalSoffit.MechanicalAdditionalProperties.Kcr;

                                anchorForce.A_Hmin = additionalPropertyForMechanicalSoffit.Hmin;
                                // The three ratios are zeroed before the engine runs. The validity
                                // test below treats all three being exactly zero as invalid.
                                anchorForce.DCR_N_Max = 0;
                                anchorForce.DCR_V_Max = 0;
                                anchorForce.DCR_Interaction = 0;

                                // The engine returns an AnchorForce, and the local variable is
                                // rebound to it. That returned object is what gets read, stored
                                // and graphed below.
                                anchorForce = TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculationEngine.Calculate(anchorForce);

                                // The loading image is replaced by the valid or invalid image
                                // further down in the same call, unless an exception is thrown
                                // first.
                                additionalPropertyForMechanicalSoffit.Image = _loadingImage;
                                // Each ratio is turned into a percentage rounded to two places.
                                // For example, 0.84567 becomes 84.567 and then 84.57, shown as
                                // "84.57 %". double.ToString uses the current culture's decimal
                                // separator.
                                double dcrn = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                                double dcrv = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                                double dcri = Math.Round(anchorForce.DCR_Interaction * 100, 2);

                                additionalPropertyForMechanicalSoffit.OutputValue1 = dcrn.ToString() + " %";
                                additionalPropertyForMechanicalSoffit.OutputValue2 = dcrv.ToString() + " %";
                                additionalPropertyForMechanicalSoffit.OutputValue3 = dcri.ToString() + " %";

                                // Multiplying by 200 and halving equals ratio × 100. So 100 means
                                // a ratio of exactly 1.0, which still passes, while 1.05 gives 105
                                // and fails.
                                var widthN = (anchorForce.DCR_N_Max * 200) / 2;
                                var widthV = (anchorForce.DCR_V_Max * 200) / 2;
                                var widthI = (anchorForce.DCR_Interaction * 200) / 2;
                                // SAMin is read in the condition below, after CheckSminValid has
                                // run on the calculated force.
                                CheckSminValid(anchorForce);
                                // The row is invalid if any ratio is over 100 percent, if all
                                // three ratios are exactly zero, if the engine cleared
                                // CanContinueCalculations, or if SAMin is true.
                                if (widthN > 100 || widthV > 100 || widthI > 100 || (widthN == 0 && widthV == 0 && widthI == 0) || !anchorForce.CanContinueCalculations || SAMin)
                                {
                                    additionalPropertyForMechanicalSoffit.Image = _invalidImage;
                                    additionalPropertyForMechanicalSoffit.IsValidAnchor = "Invalid";
                                    anchorForce.IsDesignValid = false;
                                }
                                else
                                {
                                    additionalPropertyForMechanicalSoffit.Image = _validImage;
                                    additionalPropertyForMechanicalSoffit.IsValidAnchor = "Valid";
                                    anchorForce.IsDesignValid = true;
                                }
                            }
                            else
                            {
                                // When the filter finds nothing, the row shows zero ratios and the
                                // invalid image. anchorForce is not touched here, so it keeps
                                // whatever IsDesignValid value it arrived with.
                                additionalPropertyForMechanicalSoffit.Image = _invalidImage;
                                additionalPropertyForMechanicalSoffit.IsValidAnchor = "InValid";
                                additionalPropertyForMechanicalSoffit.OutputValue1 = 0.ToString() + " %";
                                additionalPropertyForMechanicalSoffit.OutputValue2 = 0.ToString() + " %";
                                additionalPropertyForMechanicalSoffit.OutputValue3 = 0.ToString() + " %";
                            }
                        }
                    }
                }

                // This runs whether or not a calculation happened, so the stored force may be the
                // caller's unchanged object.
                selectedMechanicalAanchorForce = anchorForce;
                GetTensionGraphdata(anchorForce, additionalPropertyForMechanicalSoffit);
                GetShearGraphdata(anchorForce, additionalPropertyForMechanicalSoffit);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error " + ex, LogType.Error);
            }

        }

        /// <summary>
        /// Fills and calculates a cast-in-place anchor. It first chooses one size-property entry
        /// from the row's CIP list, then follows the same engine, percent and validity steps as the
        /// mechanical path. The row is dereferenced before its null check, so a null row throws,
        /// and the exception is logged.
        /// </summary>
        public void CalculateSoffitCIPData(AnchorData additionalPropertyForCIPSoffit, AnchorForce anchorForce)
        {
            try
            {
                // If the CIP list is null, this empty default object stays non-null. The check
                // further down then passes, and the calculation runs on its default values.
                AnchorSizeAdditionalPropertiesForCastInPlaceAnchors sizeAdditionalProperty = new AnchorSizeAdditionalPropertiesForCastInPlaceAnchors();
                // Both unit branches keep only entries with the first entry's embedment, the row's
                // material grade, the selected hole location, and a deck size no larger than the
                // form type's lower flute width. The non-metric branch also matches the hole
                // location in the first filter, via Convert.ToInt32.
                if (Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Metric)
                {
                    if (additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList != null)
                    {
                        // The ordering steps combine because LINQ ordering is stable. Sorting by
                        // Hmin descending and then by DeckSize descending picks the largest deck
                        // size, and breaks ties by the largest Hmin. For example, with a flute
                        // width of 4, entries (3, Hmin 4), (3, Hmin 5) and (4.5, Hmin 6) give (3,
                        // Hmin 5). An empty list never evaluates index 0 and yields null.
                        sizeAdditionalProperty = additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList.Where(t => t.EmbedmentNominal == additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList[0].EmbedmentNominal
                        && t.MaterialGrade == additionalPropertyForCIPSoffit.MaterialGrade).OrderByDescending(X => X.Hmin).ToList().Where(t =>
                        t.HoleLocationID == TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value &&
                              t.DeckSize <= TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower).OrderByDescending(x => x.DeckSize).FirstOrDefault();
                    }
                }
                else
                {
                    if (additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList != null)
                    {
                        sizeAdditionalProperty = additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList.Where(t => t.EmbedmentNominal == additionalPropertyForCIPSoffit.CIPAdditionalPropertiesList[0].EmbedmentNominal

                         && t.HoleLocationID == Convert.ToInt32(TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value) &&
                        t.MaterialGrade == additionalPropertyForCIPSoffit.MaterialGrade).OrderByDescending(X => X.Hmin).ToList().Where(t =>
                        t.HoleLocationID == TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLocation.Value &&
                      t.DeckSize <= TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType.FluteWidthLower).OrderByDescending(x => x.DeckSize).FirstOrDefault();
                    }
                }
                // A null selection means no entry fit the location and deck limits. It falls to
                // the else branch, which shows zero ratios and marks the row invalid.
                if (additionalPropertyForCIPSoffit != null && sizeAdditionalProperty != null)
                {
                    // Effective embedment comes from the row, while edge and spacing minimums come
                    // from the chosen size entry; spacing uses SminC.
                    anchorForce.A_Heff = additionalPropertyForCIPSoffit.Hef;
                    anchorForce.A_Cmin = sizeAdditionalProperty.Cmin;
                    anchorForce.A_Smin = sizeAdditionalProperty.SminC;
                    // The insert size is built from the chosen entry's diameter and yield, tying
                    // the selected insert to that size row.
                    anchorForce.SelectedInsertSize = new InsertSize
                    {
                        AnchorFamilyId = additionalPropertyForCIPSoffit.AnchorFamilyId,
                        DisplayNominalDiameter = sizeAdditionalProperty.DisplayNominalDiameter,
                        InsertFamilyId = sizeAdditionalProperty.InsertFamilyID,
                        MaterialYield = sizeAdditionalProperty.MaterialYield,
                        NominalDiameter = sizeAdditionalProperty.NominalDiameter
                    };
                    anchorForce.SelectedAnchor = new AnchorFamily
                    {
                        AnchorFamilyID = additionalPropertyForCIPSoffit.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCIPSoffit.AnchorFamily,
                        AnchorBrandId = additionalPropertyForCIPSoffit.AnchorBrandId,
                        AnchorBrandName = additionalPropertyForCIPSoffit.AnchorBrand,
                        AnchorGroupId = additionalPropertyForCIPSoffit.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCIPSoffit.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCIPSoffit.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCIPSoffit.AnchorType,
                        IsDuctile = sizeAdditionalProperty.IsDuctile
                    };

                    anchorForce.SelectedAnchorMaterial = new AnchorMaterial
                    {
                        AnchorFamilyID = additionalPropertyForCIPSoffit.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCIPSoffit.AnchorFamily,
                        AnchorTypeId = additionalPropertyForCIPSoffit.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCIPSoffit.AnchorType,
                        MaterialID = additionalPropertyForCIPSoffit.MaterialID
                    };

                    anchorForce.SelectedAnchorSize = new AnchorSize
                    {
                        AnchorDiameter = additionalPropertyForCIPSoffit.Diameter,
                        AnchorDisplaySize = sizeAdditionalProperty.AnchorDisplaySize,
                        AnchorFamilyID = additionalPropertyForCIPSoffit.AnchorFamilyId,
                        AnchorFamilyName = additionalPropertyForCIPSoffit.AnchorFamily,
                        AnchorGroupId = additionalPropertyForCIPSoffit.AnchorGroupId,
                        AnchorGroupName = additionalPropertyForCIPSoffit.AnchorGroup,
                        AnchorTypeID = additionalPropertyForCIPSoffit.AnchorTypeId,
                        AnchorTypeName = additionalPropertyForCIPSoffit.AnchorType,
                        ConnectionStyleID = additionalPropertyForCIPSoffit.ConnectionStyleId
                    };

                    // The chosen entry is attached by reference as the size's cast-in-place
                    // property set, and its CminF is also copied onto the force.
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = sizeAdditionalProperty;
                    anchorForce.CminF = sizeAdditionalProperty.CminF;
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Kcr = sizeAdditionalProperty.Kcr;
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.IsBrittle = sizeAdditionalProperty.IsBrittle;
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialUltimate = sizeAdditionalProperty.MaterialUltimate;
                    anchorForce.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors.MaterialYield = sizeAdditionalProperty.MaterialYield;
                    // Minimum member thickness and test strength also come from the chosen entry,
                    // not the row.
                    anchorForce.A_Hmin = sizeAdditionalProperty.Hmin;
                    anchorForce.A_Test_Strength = sizeAdditionalProperty.TestStrength;

                    // Unlike the mechanical path, the ratios are not zeroed before the engine
                    // runs.
                    additionalPropertyForCIPSoffit.Image = _loadingImage;
                    anchorForce = TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance.CalculationEngine.Calculate(anchorForce);

                    // These are the same two-place percentage strings as the mechanical path, so
                    // 0.5 shows as "50 %".
                    double dcrn = Math.Round(anchorForce.DCR_N_Max * 100, 2);
                    double dcrv = Math.Round(anchorForce.DCR_V_Max * 100, 2);
                    double dcri = Math.Round(anchorForce.DCR_Interaction * 100, 2);

                    additionalPropertyForCIPSoffit.OutputValue1 = dcrn.ToString() + " %";
                    additionalPropertyForCIPSoffit.OutputValue2 = dcrv.ToString() + " %";
                    additionalPropertyForCIPSoffit.OutputValue3 = dcri.ToString() + " %";

                    // Here CheckSminValid runs before the widths are computed, and SAMin is read
                    // in the condition below.
                    CheckSminValid(anchorForce);
                    var widthN = (anchorForce.DCR_N_Max * 200) / 2;
                    var widthV = (anchorForce.DCR_V_Max * 200) / 2;
                    var widthI = (anchorForce.DCR_Interaction * 200) / 2;

                    // These are the same invalid rules as the mechanical path. For example, ratios
                    // of 0.6, 0.4 and 0.9 give widths of 60, 40 and 90, which pass as long as
                    // CanContinueCalculations is true and SAMin is false.
                    if (widthN > 100 || widthV > 100 || widthI > 100 || (widthN == 0 && widthV == 0 && widthI == 0) || !anchorForce.CanContinueCalculations || SAMin)
                    {
                        additionalPropertyForCIPSoffit.Image = _invalidImage;
                        additionalPropertyForCIPSoffit.IsValidAnchor = "Invalid";
                        anchorForce.IsDesignValid = false;
                    }
                    else
                    {
                        additionalPropertyForCIPSoffit.Image = _validImage;
                        additionalPropertyForCIPSoffit.IsValidAnchor = "Valid";
                        anchorForce.IsDesignValid = true;
                    }
                }
                else
                {
                    // No fitting entry was found, so the row shows zero ratios in the " 0%" form
                    // and the force is marked not valid.
                    additionalPropertyForCIPSoffit.OutputValue1 = " 0%";
                    additionalPropertyForCIPSoffit.OutputValue2 = " 0%";
                    additionalPropertyForCIPSoffit.OutputValue3 = " 0%";
                    additionalPropertyForCIPSoffit.Image = _invalidImage;
                    additionalPropertyForCIPSoffit.IsValidAnchor = "Invalid";
                    anchorForce.IsDesignValid = false;
                }
                // The force is stored even when no calculation ran, so later graph or selection
                // code sees this call's outcome either way.
                selectedCIPAanchorForce = anchorForce;
                GetTensionGraphdata(anchorForce, additionalPropertyForCIPSoffit);
                GetShearGraphdata(anchorForce, additionalPropertyForCIPSoffit);
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null row or a missing selected location,
                // ends up here. The row may already hold the loading image or partial outputs.
                Log.WriteLog("Error CalculateCIPBoltsData:", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Turns on embedment editing for every adhesive and cast-in-place result row.
        /// </summary>
        private void SetEmbedmentEditable()
        {
            try
            {
                // All is used only as a loop. The lambda's assignment evaluates to true, so All
                // never stops early and sets the flag on each element. An empty collection does
                // nothing, and a null collection throws into the catch below.
                AdhesiveResults.All(t => t.IsEmbedmentEditingEnabled = true);
                CIPResults.All(t => t.IsEmbedmentEditingEnabled = true);
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in SetEmbedmentEditable():" + exception + Environment.NewLine, LogType.Error);
            }
        }

        #endregion
    }
}
