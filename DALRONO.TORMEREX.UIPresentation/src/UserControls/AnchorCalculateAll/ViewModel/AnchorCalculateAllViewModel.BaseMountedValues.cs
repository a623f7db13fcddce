/*
 * Attaches catalogue design values to anchor candidates from lookup tables, then runs each
 * candidate's strength calculation in parallel. The three fill methods walk a candidate collection
 * in order and query a LoadLookupValues method for each candidate. They turn the first returned
 * table into model rows, pick one or more rows, and copy embedment, thickness, edge, spacing and
 * drill bit values onto the candidate. They write through shared view-model fields such as
 * additionalValues, the per-kind row collections and the single chosen row, and these are
 * overwritten for every candidate. Each fill method wraps its whole loop in one try, so the first
 * failing candidate stops the rest and is only logged. The calculation methods iterate the
 * MechanicalResults, AdhesiveResults and CIPResults properties and pick a calculation from the
 * global design preset.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    #region USING

    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows;
    using BusinessLogic.BusinessObjects.CBP;
    using BusinessLogic.Models.CBP;
    using BusinessObjects.BusinessObjects;
    using DataAccess.Helper;
    using BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using Logging;
    using Shared;
    using DataAccess;
    using BusinessLogic.Models;

    #endregion USING
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged

    {
        #region Functions

        /// <summary>
        /// Candidates are updated in place and nothing is returned. The slab thickness comes from
        /// the RectangularSlab singleton and the base material from the _baseMaterialID field, both
        /// read at call time rather than passed in.
        /// </summary>
        public void GetAdditionalValuesForMechanicalBME(ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> MechanicalResults, Int32 CurrentDesignUnit)
        {
            try
            {                
                foreach (BusinessObjects.BusinessObjects.AnchorData dr in MechanicalResults )
                {
                    // The catalogue keys are copied from the candidate and passed unchanged to the
                    // lookup. AnchorTypeId and Diameter are sent for mechanical anchors but not
                    // for adhesive ones.
                    var AnchorFamilyId = dr.AnchorFamilyId;
                    var AnchorGroupId = dr.AnchorGroupId;
                    var AnchorTypeId = dr.AnchorTypeId;
                    var MaterialID = dr.MaterialID;
                    var AnchorDisplaySize = dr.AnchorDisplaySize;
                    var AnchorBrandId = dr.AnchorBrandId;
                    // double.Parse throws on a null or non-numeric embedment, which ends the whole
                    // loop through the outer catch.
                    double Embedement = double.Parse(dr.Embedment);

                    // The result is kept in the shared additionalValues field, so after the loop
                    // it holds the DataSet of the last candidate looked up. A null result throws
                    // on the next line and ends the loop.
                    additionalValues = DALRONO.TORMEREX.DataAccess.LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsCalculateAll
                        (AnchorFamilyId, AnchorGroupId, AnchorTypeId, MaterialID,
                          AnchorDisplaySize, AnchorBrandId, Embedement, dr.Diameter, _baseMaterialID, CurrentDesignUnit);
                    // An empty first table skips the candidate. An empty table list would throw
                    // here and stop the loop.
                    if (additionalValues.Tables[0].Rows.Count != 0)
                    {
                        // The thickness is read fresh for each candidate that has rows, and is
                        // compared against each row's Hmin in the selection below.
                        double BaseMaterialThickness = RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                        // The converted rows replace the shared
                        // additionalPropertiesForMechanicalAnchors collection for this candidate.
                        // Only the first table is read, even if the DataSet holds more.
                        additionalPropertiesForMechanicalAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors>(additionalValues.Tables[0]);
                        Double SelectedHnom = 0D;
                        // Uses the row whose nominal embedment exactly matches the candidate's
                        // embedment. Otherwise it falls back to the first row's nominal embedment.
                        // Matching is exact double equality, so 3.25 and 3.2500001 do not match.
                        var exactMatch = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == Embedement).FirstOrDefault();
                        if (exactMatch != null)
                        {
                            SelectedHnom = exactMatch.EmbedmentNominal;
                        }
                        else
                        {
                            // Example: an embedment of 3.25 with rows listed as nominal 2 then 4
                            // finds no exact match. The nominal 2 is then used for every later
                            // filter, whatever that row's Hmin.
                            SelectedHnom = additionalPropertiesForMechanicalAnchors[0].EmbedmentNominal;
                        }
                        // The first choice is the thickest minimum-thickness row that still fits
                        // the slab. For example, with a slab of 6 and rows with Hmin 4, 5 and 8,
                        // the row with 5 is chosen.
                        additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors
                            .Where(t => t.EmbedmentNominal == SelectedHnom && BaseMaterialThickness >= t.Hmin).OrderByDescending(X => X.Hmin).FirstOrDefault();
                        if (additionalPropertyForMechanical == null)
                        {
                            // If no row fits the slab, the next choice is the smallest Hmin above
                            // the slab thickness. In the example above with a slab of 3, the row
                            // with 4 is chosen.
                            additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors
                                .Where(t => t.EmbedmentNominal == SelectedHnom && BaseMaterialThickness < t.Hmin).OrderBy(X => X.Hmin).FirstOrDefault();
                        }
                        if (additionalPropertyForMechanical == null)
                        {
                            // This last fallback can only succeed if a row with this nominal
                            // embedment exists. If none does, the result is null and the next line
                            // throws.
                            additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == SelectedHnom).FirstOrDefault();
                        }
                        // The whole chosen row is kept on the candidate alongside the individual
                        // values copied out below.
                        dr.MechanicalAdditionalProperties = additionalPropertyForMechanical;
                        // Hef takes the row's effective embedment. SelectedHnom, written at the
                        // end, records the nominal embedment the row was chosen by.
                        dr.Hef = additionalPropertyForMechanical.EmbedmentEffective;
                        dr.Hmin = additionalPropertyForMechanical.Hmin;
                        // A_Hmin is set to the effective embedment here, not to Hmin.
                        dr.A_Hmin = additionalPropertyForMechanical.EmbedmentEffective;
                        // A zero CminS or Smin means the table has no second edge/spacing pair. In
                        // that case the spacing comes from SminC rather than Smin.
                        if (additionalPropertyForMechanical.CminS == 0 || additionalPropertyForMechanical.Smin == 0)
                        {
                            // In this branch Cmin is used as is, even when only CminS is zero. For
                            // example, Cmin 4, CminS 0 and SminC 5 give Cmin 4 and Smin 5.
                            dr.Cmin = additionalPropertyForMechanical.Cmin;
                            dr.Smin = additionalPropertyForMechanical.SminC;
                        }
                        else
                        {
                            try

                            {
                                // When both pairs are present, the smaller value of each pair is
                                // used. For example, Cmin 4 with CminS 3 gives 3, and Smin 6 with
                                // SminC 5 gives 5.
                                dr.Cmin = Math.Min(additionalPropertyForMechanical.Cmin, additionalPropertyForMechanical.CminS);
                                dr.Smin = Math.Min(additionalPropertyForMechanical.Smin, additionalPropertyForMechanical.SminC);
                            }
                            catch (Exception)
                            {

                                throw;
                            }
                            
                        }
                        // A candidate whose table was empty skips all of these assignments and
                        // keeps whatever values it had before this call.
                        dr.DrillBitId = additionalPropertyForMechanical.DrillBitID;
                        dr.SelectedHnom = SelectedHnom;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log label omits the BME suffix, so entries from this method appear under the
                // plain mechanical label.
                Log.WriteLog($"Error at GetAdditionalValuesForMechanical():{ex}{Environment.NewLine}", LogType.Error);
            }
        }

        /// <summary>
        /// Candidates are updated in place and nothing is returned. Each candidate gets a list of
        /// matching rows plus scalar values copied from the matches.
        /// </summary>
        public void GetAdditionalValuesForAdhesiveBME(ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> AdhesiveResults, Int32 CurrentDesignUnit, int SelectedDesignMethodValue)
        {
            try
            {                                
                foreach (BusinessObjects.BusinessObjects.AnchorData dr in AdhesiveResults)
                {                    
                    var AnchorFamilyId = dr.AnchorFamilyId;
                    var AnchorGroupId = dr.AnchorGroupId;
                    var AnchorTypeId = dr.AnchorTypeId;
                    var MaterialID = dr.MaterialID;
                    var AnchorDisplaySize = dr.AnchorDisplaySize;
                    var AnchorBrandId = dr.AnchorBrandId;
                    // As in the mechanical method, a null or non-numeric embedment throws here and
                    // ends the loop for every remaining candidate.
                    double Embedement = double.Parse(dr.Embedment);

                    // The method parameters CurrentDesignUnit and SelectedDesignMethodValue are
                    // not used for this lookup; the global settings are passed instead.
                    additionalValues = DALRONO.TORMEREX.DataAccess.LoadLookupValues.LoadAdditionalPropertiesForAdhesiveAnchorsCalculateAll
                      (AnchorFamilyId, AnchorGroupId, MaterialID, AnchorDisplaySize,
                          AnchorBrandId, Embedement,
                          Globals.Default.CurrentDesignUnit, Globals.Default.SelectedDesignMethod.Value);
                    // This checks only the DataSet for null. An empty row set leads to an empty
                    // list, and the candidate's scalar fields are left unchanged.
                    if (additionalValues != null)
                    {
                        // Tables[0] is read without checking the table count, so a DataSet with no
                        // tables throws here and stops the loop.
                        additionalPropertiesForAdhesiveAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CBP.InsertSizeAdditionalPropertiesForAdhesiveAnchors>(additionalValues.Tables[0]);
                        // The hole condition and method lists are rebuilt for every candidate and
                        // stored in shared view-model fields.
                        HoleConditions = DALRONO.TORMEREX.BusinessLogic.Models.HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);
                        // The method list is always fetched for the RectangularSlab preset,
                        // whatever preset is currently selected.
                        Methods = DALRONO.TORMEREX.BusinessLogic.Models.Method.GetMethods(DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab);
                        // The list is replaced on every call, so entries from an earlier run are
                        // not carried over.
                        dr.AdhesiveAdditionalPropertiesList = new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                        if (additionalPropertiesForAdhesiveAnchors != null)
                        {
                            // Hole conditions form the outer loop and drilling methods the inner
                            // one. The list is therefore ordered by hole condition first, then by
                            // method in the order Methods holds them.
                            foreach (HoleCondition _holeCondition in HoleConditions)
                            {
                                var holeConditionRows = new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                                InsertSizeAdditionalPropertiesForAdhesiveAnchors methodRow = new InsertSizeAdditionalPropertiesForAdhesiveAnchors();
                                // A row belongs to a hole condition when its HoleConditionID
                                // equals the condition's Value converted to an integer. A
                                // non-numeric Value makes Convert.ToInt32 throw.
                                holeConditionRows = ExtensionMethods.ToObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>(additionalPropertiesForAdhesiveAnchors.Where(x => x.HoleConditionID == Convert.ToInt32(_holeCondition.Value)));
                                // A hole condition with no rows adds nothing and leaves the
                                // candidate's scalar values untouched.
                                if (holeConditionRows.Count > 0)
                                {
                                    foreach (Method _method in Methods)
                                    {
                                        // Only the first row for each hole condition and drilling
                                        // method pair is taken.
                                        methodRow = holeConditionRows.Where(a => a.DrillingMethodID == Convert.ToInt32(_method.Value)).FirstOrDefault();
                                        if (methodRow != null)
                                        {
                                            // The shared additionalPropertyForAdhesive field ends
                                            // up holding the last row matched for the last
                                            // candidate.
                                            additionalPropertyForAdhesive = methodRow;
                                            dr.AdhesiveAdditionalPropertiesList.Add(additionalPropertyForAdhesive);
                                            // Scalar fields are overwritten on every match, so the
                                            // candidate ends with the values of the last pair
                                            // found. For example, with hole conditions A, B,
                                            // methods X, Y and rows only for (A, X) and (B, Y),
                                            // the list holds both rows. SelectedHnom, Hef, Cmin,
                                            // Smin and the drill bit then come from (B, Y).
                                            // SelectedHnom and Hef both take the row's minimum
                                            // embedment.
                                            dr.SelectedHnom = additionalPropertyForAdhesive.HefMin;
                                            dr.Hef = additionalPropertyForAdhesive.HefMin;
                                            dr.Cmin = additionalPropertyForAdhesive.EdgeMin;
                                            dr.Smin = additionalPropertyForAdhesive.SpacingMin;
                                            dr.DrillBitId = additionalPropertyForAdhesive.DrillBitID;
                                            dr.Hef = additionalPropertyForAdhesive.HefMin;
                                            // Hmin is derived from the drill bit, effective
                                            // embedment and diameter just assigned. For that
                                            // reason it must come after the DrillBitId and Hef
                                            // assignments.
                                            dr.Hmin = global::DALRONO.TORMEREX.DataAccess.Helper.Utility.Calc_Hmins_ADH(dr.DrillBitId, dr.Hef, dr.Diameter);
                                            dr.HefMin = additionalPropertyForAdhesive.HefMin;
                                            // HefMin and HefMax carry the row's embedment range
                                            // onto the candidate.
                                            dr.HefMax = additionalPropertyForAdhesive.HefMax;
                                            dr.BearingArea = additionalPropertyForAdhesive.BearingArea;
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // As with the mechanical method, the log label omits the BME suffix.
                Log.WriteLog($"Error at GetAdditionalValuesForAdhesive():{ex}{Environment.NewLine}", LogType.Error);
            }
        }

        /// <summary>
        /// Only candidates with AnchorGroupId 3 are processed, and any other group is left
        /// unchanged. The four ACI families listed below read bolt rows, and every other family
        /// reads anchor rows through the same lookup.
        /// </summary>
        public void GetAdditionalValuesForCIPBME(ObservableCollection<BusinessObjects.BusinessObjects.AnchorData> CIPResults, Int32 CurrentDesignUnit)
        {
            try
            {
                
                foreach (BusinessObjects.BusinessObjects.AnchorData dr in CIPResults)
                {
                    var AnchorFamilyId = dr.AnchorFamilyId;
                    var AnchorGroupId = dr.AnchorGroupId;
                    var AnchorTypeId = dr.AnchorTypeId;
                    var MaterialID = dr.MaterialID;
                    var AnchorDisplaySize = dr.AnchorDisplaySize;
                    var AnchorBrandId = dr.AnchorBrandId;
                    double Embedement = Convert.ToDouble(dr.Embedment);
                    // The slab thickness is read for every candidate, but only the non-bolt branch
                    // compares rows with it.
                    double BaseMaterialThickness = RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;

                    // Candidates in these four families take bolt rows that carry HefMin, HefMax,
                    // bearing area and DistanceC. Any other family in group 3 takes the else
                    // branch.
                    if ((AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded || AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed) && AnchorGroupId == 3 )
                    {
                        // Both branches call the same lookup with the same arguments and differ
                        // only in the model type the table is converted to.
                        additionalValues = DALRONO.TORMEREX.DataAccess.LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceBoltAnchorsCalculateAll
                       (AnchorFamilyId, AnchorGroupId, AnchorTypeId, MaterialID,
                         AnchorDisplaySize, AnchorBrandId,
                        Embedement, _baseMaterialID, CurrentDesignUnit);
                        // An empty first table skips the candidate, as for mechanical anchors.
                        if (additionalValues != null && additionalValues.Tables[0].Rows.Count != 0)
                        {
                            additionalPropertiesForCastInPlaceBoltAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<BusinessObjects.BusinessObjects.InsertSizeAdditionalPropertiesForCastInPlaceBolt>(additionalValues.Tables[0]);
                            // Only the first row is used.
                            additionalPropertyForCastInPlaceBolt = additionalPropertiesForCastInPlaceBoltAnchors[0];
                            dr.CastInPlaceBoltAdditionalProperties = additionalPropertyForCastInPlaceBolt;
                            // Hef takes the row's minimum embedment, not the candidate's embedment
                            // parsed below.
                            dr.Hef = additionalPropertyForCastInPlaceBolt.HefMin;

                            double FinalEmbedment = 0;
                            // The embedment string is parsed again for A_Hmin, this time with
                            // double.Parse.
                            FinalEmbedment = double.Parse(dr.Embedment);

                            // A_Hmin is set only when the slab Hef is non-zero; otherwise the
                            // candidate keeps its earlier A_Hmin. For example, an embedment of 8
                            // with a cover of 2 gives 10.
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.Hef != 0)
                            {
                                dr.A_Hmin = FinalEmbedment + RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                            }

                            dr.BearingArea = additionalPropertyForCastInPlaceBolt.BearingArea;
                            dr.HefMin = additionalPropertyForCastInPlaceBolt.HefMin;
                            dr.HefMax = additionalPropertyForCastInPlaceBolt.HefMax;
                            // DistanceC, bearing area and the Hef range are copied only for the
                            // four bolt families. The non-bolt branch sets none of them.
                            dr.DistanceC = additionalPropertyForCastInPlaceBolt.DistanceC;
                        }
                    }
                    else
                    {
                        // This repeats the family test negated, so every group 3 candidate takes
                        // exactly one of the two lookups.
                        if (AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed && AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded && AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed && AnchorFamilyId != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed && AnchorGroupId == 3)
                        {
                            additionalValues = DALRONO.TORMEREX.DataAccess.LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceBoltAnchorsCalculateAll
                       (AnchorFamilyId, AnchorGroupId, AnchorTypeId, MaterialID,
                         AnchorDisplaySize, AnchorBrandId,
                        Embedement, _baseMaterialID, CurrentDesignUnit);
                            if (additionalValues != null && additionalValues.Tables[0].Rows.Count != 0)
                            {
                                // Non-bolt rows go into additionalPropertiesForCIPAnchors, a
                                // separate shared collection from the bolt rows.
                                additionalPropertiesForCIPAnchors = DALRONO.TORMEREX.Shared.Utilities.ToObservableCollection<BusinessObjects.BusinessObjects.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>(additionalValues.Tables[0]);
                                Double SelectedHnom = 0D;
                                // The first row's nominal embedment is taken directly. Unlike the
                                // mechanical method, there is no exact match against the
                                // candidate's embedment.
                                SelectedHnom = additionalPropertiesForCIPAnchors[0].EmbedmentNominal;
                                                                   
                                // This first filter compares against dr.SelectedHnom, not the
                                // local SelectedHnom, and keeps rows with Hmin at or below the
                                // slab thickness. The fallbacks that follow use the first row's
                                // nominal embedment.
                                var additionalProperties = additionalPropertiesForCIPAnchors
                                    .Where(t => t.EmbedmentNominal == dr.SelectedHnom && BaseMaterialThickness >= t.Hmin).OrderByDescending(X => X.Hmin).FirstOrDefault();
                                // Example: a slab of 6, rows of nominal 4 with Hmin 5 and 8, and a
                                // dr.SelectedHnom other than 4. The first filter finds nothing, so
                                // this fallback picks the row with Hmin 8 as the smallest above
                                // the slab.
                                if (additionalProperties == null)
                                {
                                    additionalProperties = additionalPropertiesForCIPAnchors
                                        .Where(t => t.EmbedmentNominal == SelectedHnom && BaseMaterialThickness < t.Hmin).OrderBy(X => X.Hmin).FirstOrDefault();
                                }
                                if (additionalProperties == null)
                                {
                                    additionalProperties = additionalPropertiesForCIPAnchors.Where(t => t.EmbedmentNominal == SelectedHnom).FirstOrDefault();
                                }
                                // additionalProperties is null when no row has the first row's
                                // nominal embedment, and that case throws here.
                                dr.Hef = additionalProperties.EmbedmentEffective;
                                dr.Hmin = additionalProperties.Hmin;
                                dr.Cmin = additionalProperties.Cmin;
                                // Cmin comes straight from Cmin and Smin from SminC, with none of
                                // the CminS and Smin comparison made for mechanical anchors.
                                dr.Smin = additionalProperties.SminC;
                                // A_Hmin takes the effective embedment, as in the mechanical
                                // method.
                                dr.A_Hmin = additionalProperties.EmbedmentEffective;
                                dr.DrillBitId = additionalProperties.DrillBitID;
                                dr.CIPAdditionalProperties = additionalProperties;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log label omits the BME suffix, matching the other two fill methods.
                Log.WriteLog($"Error at GetAdditionalValuesForCIP():{ex}{Environment.NewLine}", LogType.Error);
            }
        }

       
        /// <summary>
        /// RectangularSlab and TopOfDeckMember use the slab calculation, BaseMounted uses the BME
        /// variant, and any other preset calculates nothing. The same anchorForceOriginal instance
        /// is handed to every iteration.
        /// </summary>
        public void GetMechanicalCalculationsData(AnchorForce anchorForceOriginal)
        {
            try
            {
                if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab || DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.TopOfDeckMember)
                {
                    // The lambda parameter is one AnchorData candidate, not an additional-property
                    // row.
                    Parallel.ForEach(MechanicalResults, additionalPropertyForMechanical =>
                    {
                        // Parallel.ForEach runs candidates concurrently in no fixed order. An
                        // exception in any iteration surfaces as an AggregateException, which the
                        // catch below logs. A null MechanicalResults throws ArgumentNullException
                        // and is logged the same way.
                        CalculateMechanicalData(additionalPropertyForMechanical, anchorForceOriginal);
                    });
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
                {
                    Parallel.ForEach(MechanicalResults, additionalPropertyForMechanical =>
                    {
                        CalculateBMEMechanicalData(additionalPropertyForMechanical, anchorForceOriginal);
                    });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog($"Error GetMechanicalCalculationsData:{ex}{Environment.NewLine}", LogType.Error);
            }
        }
        /// <summary>
        /// The preset picks the calculation in the same way as for mechanical anchors, and a preset
        /// outside the three named ones leaves AdhesiveResults uncalculated.
        /// </summary>
        public void GetAdhesiveCalculationsData(AnchorForce anchorForceOriginal)
        {
            try
            {
                if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset ==   DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab || DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.TopOfDeckMember)
                {
                    // Each iteration receives one AnchorData candidate, and all iterations share
                    // the same anchorForceOriginal.
                    Parallel.ForEach(AdhesiveResults, additionalPropertyForAdhesive =>
                    {
                        CalculateAdhesiveData(additionalPropertyForAdhesive, anchorForceOriginal);
                    });
                }
                else  if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
                {
                    Parallel.ForEach(AdhesiveResults, additionalPropertyForAdhesive =>
                    {
                        CalculateBMEAdhesiveData(additionalPropertyForAdhesive, anchorForceOriginal);
                    });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog($"Error GetAdhesiveCalculationsData:{ex}{Environment.NewLine}", LogType.Error);
            }

        }

        /// <summary>
        /// Only candidates in the four ACI bolt families are calculated. Other CIPResults entries,
        /// including group 3 candidates filled through the non-bolt branch, are skipped under every
        /// preset.
        /// </summary>
        public void GetCIPBoltsCalculationsData(AnchorForce anchorForceOriginal)
        {
            try
            {
                if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.RectangularSlab || DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.TopOfDeckMember)
                {
                    Parallel.ForEach(CIPResults, additionalPropertyForCastInPlaceBolt =>
                    {
                        // The family test is the same as in the fill method, but AnchorGroupId is
                        // not checked here.
                        if (additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded
                          || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            CalculateCIPBoltsData(additionalPropertyForCastInPlaceBolt, anchorForceOriginal);
                        }
                    });
                }
                else if (DALRONO.TORMEREX.Shared.Globals.Default.SelectedDesignPreset == DALRONO.TORMEREX.Shared.DesignPresets.BaseMounted)
                {
                    Parallel.ForEach(CIPResults, additionalPropertyForCastInPlaceBolt =>
                    {
                        if (additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded
                          || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed || additionalPropertyForCastInPlaceBolt.AnchorFamilyId == (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed)
                        {
                            CalculateBMECIPBoltsData(additionalPropertyForCastInPlaceBolt, anchorForceOriginal);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // Unlike the other two calculation methods, this passes the exception as a
                // separate argument instead of embedding it in the message text.
                Log.WriteLog("Error GetCIPBoltsCalculationsData:", LogType.Error, ex);
            }

        }

        #endregion
    }
}
