/*
 * Fills each anchor result in a collection with catalogue values looked up from the database, with
 * one method each for mechanical, adhesive and cast-in-place anchors. Each method walks its
 * collection and reads the result's identifiers and embedment. It calls the matching
 * LoadLookupValues query, turns the first table of the returned DataSet into typed rows, picks one
 * or more of them and writes their values back onto the same AnchorData object. The mechanical and
 * cast-in-place paths also read the base material thickness and other slab values from the
 * RectangularSlab singleton. Lookup results are kept in instance fields of the view model, so
 * after a call they hold what the last processed result produced. An exception is logged and ends
 * the loop, leaving every later result without additional values.
 */
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.PDFViewer;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel: System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Updates each mechanical result in place; CurrentDesignUnit and the view model's
        /// _baseMaterialID go into the lookup alongside the result's own identifiers, embedment and
        /// diameter.
        /// </summary>
        public void GetAdditionalValuesForMechanical(ObservableCollection<AnchorData> MechanicalResults, int CurrentDesignUnit)
        {
            try
            {
                foreach (AnchorData dr in MechanicalResults)
                {
                    int AnchorFamilyID = dr.AnchorFamilyId;
                    int AnchorGroupID = dr.AnchorGroupId;
                    int AnchorTypeID = dr.AnchorTypeId;
                    int MaterialID = dr.MaterialID;
                    string AnchorDisplaySize = dr.AnchorDisplaySize;
                    int AnchorBrandID = dr.AnchorBrandId;
                    // Embedment is held as text; double.Parse uses the current culture, and text
                    // that is null or not a number throws, which the outer catch logs before
                    // stopping the whole loop.
                    double Embedement = double.Parse(dr.Embedment);
                   
                    // The returned DataSet is stored in a shared field and overwritten for each
                    // result.
                    additionalValues = LoadLookupValues.LoadAdditionalPropertiesForMechanicalAnchorsCalculateAll(AnchorFamilyID
                                                                , AnchorGroupID
                                                                , AnchorTypeID
                                                                , MaterialID
                                                                , AnchorDisplaySize
                                                                , AnchorBrandID
                                                                , Embedement
                                                                , dr.Diameter
                                                                , _baseMaterialID, CurrentDesignUnit);

                    // A result whose first table has no rows is left unchanged, and the loop moves
                    // on to the next one.
                    if (additionalValues.Tables[0].Rows.Count != 0)
                    {
                        
                        // The slab thickness decides below which row, among those with the same
                        // nominal embedment, is chosen by its Hmin.
                        double baseMaterialThickness = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                        // Rows of the first table become typed objects in a shared collection,
                        // from which one row is picked in the steps that follow.
                        additionalPropertiesForMechanicalAnchors = additionalValues.Tables[0].ToObservableCollection<DALRONO.TORMEREX.BusinessLogic.Models.CBP.AnchorSizeAdditionalPropertiesForMechanicalAnchors>();
                        double SelectedHnom = 0;
                        // The nominal embedment must equal the parsed embedment exactly; with no
                        // such row, the first row's nominal embedment is used instead. For
                        // example, embedment 3.25 with rows at 2.5 and 3.25 selects 3.25, while
                        // 3.0 falls back to whatever nominal the first row carries.
                        AnchorSizeAdditionalPropertiesForMechanicalAnchors item = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == Embedement).FirstOrDefault();
                        if (item != null)
                            SelectedHnom = item.EmbedmentNominal;
                        else
                            SelectedHnom = additionalPropertiesForMechanicalAnchors[0].EmbedmentNominal;
                        
                        // Among rows with that nominal embedment, prefer the one with the largest
                        // Hmin that still fits in the slab. With Hmin values 5 and 8, a thickness
                        // of 6 picks the row with Hmin 5 and a thickness of 10 picks 8.
                        additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == SelectedHnom && baseMaterialThickness >= t.Hmin).OrderByDescending(X => X.Hmin).FirstOrDefault();
                        if (additionalPropertyForMechanical == null)
                        {
                            // When no row fits, take the row whose Hmin exceeds the thickness by
                            // the least, so a thickness of 4 with Hmin values 5 and 8 picks 5.
                            additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == SelectedHnom && baseMaterialThickness < t.Hmin).OrderBy(X => X.Hmin).FirstOrDefault();
                        }
                        if (additionalPropertyForMechanical == null)
                        {
                            // As a last resort, take the first row with that nominal embedment,
                            // whatever its Hmin.
                            additionalPropertyForMechanical = additionalPropertiesForMechanicalAnchors.Where(t => t.EmbedmentNominal == SelectedHnom).FirstOrDefault();
                        }
                        // The chosen row is attached to the result, and its effective embedment
                        // feeds both Hef and A_Hmin.
                        dr.MechanicalAdditionalProperties = additionalPropertyForMechanical;
                        dr.Hef = additionalPropertyForMechanical.EmbedmentEffective;
                        dr.Hmin = additionalPropertyForMechanical.Hmin;
                        dr.A_Hmin = additionalPropertyForMechanical.EmbedmentEffective;
                        // A zero CminS or Smin means the pair is not compared, so edge and spacing
                        // come straight from Cmin and SminC. Otherwise each takes the smaller of
                        // its pair: Cmin 4, CminS 3, Smin 6 and SminC 5 give Cmin 3 and Smin 5.
                        if (additionalPropertyForMechanical.CminS == 0 || additionalPropertyForMechanical.Smin == 0)
                        {
                            dr.Cmin = additionalPropertyForMechanical.Cmin;
                            dr.Smin = additionalPropertyForMechanical.SminC;
                        }
                        else
                        {
                            try
                            {
                                dr.Cmin = Math.Min(additionalPropertyForMechanical.Cmin, additionalPropertyForMechanical.CminS);
                                dr.Smin = Math.Min(additionalPropertyForMechanical.Smin, additionalPropertyForMechanical.SminC);
                            }
                            catch (Exception)
                            {
                                // The rethrow hands the exception to the outer catch, which logs
                                // it and ends processing of all remaining results.
                                throw;
                            }                                
                        }
                        dr.DrillBitId = additionalPropertyForMechanical.DrillBitID;
                        dr.SelectedHnom = SelectedHnom;
                        // Each following line reads a design value from the selected row and
                        // writes it to the same named property of the row object now held by the
                        // result.
                        dr.MechanicalAdditionalProperties.Nsa = additionalPropertyForMechanical.Nsa;
                        dr.MechanicalAdditionalProperties.MaterialClassName = additionalPropertyForMechanical.MaterialClassName;
                        dr.MechanicalAdditionalProperties.MaterialGrade = additionalPropertyForMechanical.MaterialGrade;
                        dr.MechanicalAdditionalProperties.ApprovalReportNumber = additionalPropertyForMechanical.ApprovalReportNumber;
                        dr.MechanicalAdditionalProperties.ApprovalReportTitle = additionalPropertyForMechanical.ApprovalReportTitle;
                        dr.MechanicalAdditionalProperties.MaterialType = additionalPropertyForMechanical.MaterialType;
                        dr.MechanicalAdditionalProperties.MaterialUltimate = additionalPropertyForMechanical.MaterialUltimate;
                        dr.MechanicalAdditionalProperties.MaterialYield = additionalPropertyForMechanical.MaterialYield;
                        dr.MechanicalAdditionalProperties.Vsa = additionalPropertyForMechanical.Vsa;
                        dr.MechanicalAdditionalProperties.AseV = additionalPropertyForMechanical.AseV;
                        dr.MechanicalAdditionalProperties.AseN = additionalPropertyForMechanical.AseN;
                        dr.MechanicalAdditionalProperties.FyaV = additionalPropertyForMechanical.FyaV;
                        dr.MechanicalAdditionalProperties.FutaV = additionalPropertyForMechanical.FutaV;
                        dr.MechanicalAdditionalProperties.CcrN = additionalPropertyForMechanical.CcrN;
                        dr.MechanicalAdditionalProperties.ScrN = additionalPropertyForMechanical.ScrN;
                        dr.MechanicalAdditionalProperties.CcrSP = additionalPropertyForMechanical.CcrSP;
                        dr.MechanicalAdditionalProperties.ScrSP = additionalPropertyForMechanical.ScrSP;
                        dr.MechanicalAdditionalProperties.DispDlsN = additionalPropertyForMechanical.DispDlsN;
                        dr.MechanicalAdditionalProperties.DispDlsV = additionalPropertyForMechanical.DispDlsV;
                        dr.MechanicalAdditionalProperties.GammaMsN = additionalPropertyForMechanical.GammaMsN;
                        dr.MechanicalAdditionalProperties.GammaMsV = additionalPropertyForMechanical.GammaMsV;
                        dr.MechanicalAdditionalProperties.GammaInstMcCr = additionalPropertyForMechanical.GammaInstMcCr;
                        dr.MechanicalAdditionalProperties.GammaInstVconc = additionalPropertyForMechanical.GammaInstVconc;
                        dr.MechanicalAdditionalProperties.PsiCP = additionalPropertyForMechanical.PsiCP;
                        dr.MechanicalAdditionalProperties.M0Rks = additionalPropertyForMechanical.M0Rks;
                        dr.MechanicalAdditionalProperties.FactorK7 = additionalPropertyForMechanical.FactorK7;
                        dr.MechanicalAdditionalProperties.VsaEq = additionalPropertyForMechanical.VsaEq;
                        dr.MechanicalAdditionalProperties.VsaEqC2 = additionalPropertyForMechanical.VsaEqC2;
                       
                    }

                }
            }
            catch (Exception e)
            {
                // Errors are only logged, so the caller gets no sign that some results were not
                // filled.
                Log.WriteLog("Error at GetAdditionalValuesForMechanical():" + e + Environment.NewLine, LogType.ERROR);
            }
        }
        /// <summary>
        /// Updates each adhesive result in place; SelectedDesignMethodValue goes both into the
        /// lookup and into choosing which hole conditions are walked.
        /// </summary>
        public void GetAdditionalValuesForAdhesive(ObservableCollection<AnchorData> AdhesiveResults, int CurrentDesignUnit, int SelectedDesignMethodValue)
        {
            try
            {
                foreach (AnchorData dr in AdhesiveResults)
                {
                    int AnchorFamilyID = dr.AnchorFamilyId;
                    int AnchorGroupID = dr.AnchorGroupId;
                    int AnchorTypeID = dr.AnchorTypeId;
                    int MaterialID = dr.MaterialID;
                    string AnchorDisplaySize = dr.AnchorDisplaySize;
                    int AnchorBrandID = dr.AnchorBrandId;
                    double Embedement = double.Parse(dr.Embedment);

                    additionalValues = LoadLookupValues.LoadAdditionalPropertiesForAdhesiveAnchorsCalculateAll(AnchorFamilyID
                                                                    , AnchorGroupID
                                                                    , MaterialID
                                                                    , AnchorDisplaySize
                                                                    , AnchorBrandID
                                                                    , Embedement
                                                                    , CurrentDesignUnit
                                                                    , SelectedDesignMethodValue);
                    // A null DataSet leaves the result unchanged.
                    if (additionalValues != null)
                    {
                        additionalPropertiesForAdhesiveAnchors = additionalValues.Tables[0].ToObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                        // HoleConditions and Methods are shared fields reloaded for every result,
                        // and the drilling methods come from the rectangular slab preset.
                        HoleConditions = HoleCondition.GetHoleConditions(SelectedDesignMethodValue);
                        Methods = Method.GetMethods(DesignPresets.RectangularSlab);
                        // The list is rebuilt for each result, so rows from an earlier call do not
                        // accumulate.
                        dr.AdhesiveAdditionalPropertiesList = new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                        if (additionalPropertiesForAdhesiveAnchors != null)
                        {
                            // For each hole condition, in the order returned, and for each
                            // drilling method, the first row matching both IDs is added to the
                            // list. A result with two hole conditions and two methods can
                            // therefore gain up to four rows.
                            foreach (HoleCondition _holeCondition in HoleConditions)
                            {
                                ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors> tempAdditionalproperties = new ObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>();
                                InsertSizeAdditionalPropertiesForAdhesiveAnchors item = new InsertSizeAdditionalPropertiesForAdhesiveAnchors();
                                // Rows are filtered by hole condition, with the condition's Value
                                // converted to an int before the comparison.
                                tempAdditionalproperties = ExtensionMethods.ToObservableCollection<InsertSizeAdditionalPropertiesForAdhesiveAnchors>(additionalPropertiesForAdhesiveAnchors.Where(x => x.HoleConditionID == Convert.ToInt32(_holeCondition.Value)));
                                if (tempAdditionalproperties.Count > 0)
                                {
                                    foreach (Method _method in Methods)
                                    {
                                        item = tempAdditionalproperties.Where(a => a.DrillingMethodID == Convert.ToInt32(_method.Value)).FirstOrDefault();
                                        if (item != null)
                                        {
                                            additionalPropertyForAdhesive = item;
                                            dr.AdhesiveAdditionalPropertiesList.Add(additionalPropertyForAdhesive);
                                            // These scalar fields are overwritten on every match,
                                            // so they end up holding the values of the last hole
                                            // condition and method pair that found a row. With no
                                            // match at all, they keep their earlier values.
                                            dr.SelectedHnom = additionalPropertyForAdhesive.HefMin;
                                            dr.Cmin = additionalPropertyForAdhesive.EdgeMin;
                                            dr.Smin = additionalPropertyForAdhesive.SpacingMin;
                                            dr.DrillBitId = additionalPropertyForAdhesive.DrillBitID;
                                            dr.Hef = additionalPropertyForAdhesive.HefMin;
                                            // Hmin is derived by Calc_Hmins_ADH from the drill
                                            // bit, the effective embedment just set to HefMin and
                                            // the diameter. DrillBitId and Hef must therefore be
                                            // assigned before this call.
                                            dr.Hmin = global::DALRONO.TORMEREX.DataAccess.Helper.Utility.Calc_Hmins_ADH(dr.DrillBitId, dr.Hef, dr.Diameter);
                                            dr.HefMin = additionalPropertyForAdhesive.HefMin;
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
                // As in the mechanical path, the error is logged and the remaining results are
                // skipped.
                Log.WriteLog("Error at GetAdditionalValuesForAdhesive():" + ex + Environment.NewLine, LogType.ERROR);
            }
        }

        /// <summary>
        /// Updates cast-in-place results in place. Only results in anchor group 3 receive values,
        /// and the anchor family decides which lookup row type is used.
        /// </summary>
        public void GetAdditionalValuesForCIP(ObservableCollection<AnchorData> CIPResults, int CurrentDesignUnit)
        {
            try
            {
                foreach (AnchorData dr in CIPResults)
                {
                    int AnchorFamilyID = dr.AnchorFamilyId;
                    int AnchorGroupID = dr.AnchorGroupId;
                    int AnchorTypeID = dr.AnchorTypeId;
                    int MaterialID = dr.MaterialID;
                    string AnchorDisplaySize = dr.AnchorDisplaySize;
                    int AnchorBrandID = dr.AnchorBrandId;
                    // The parsed embedment is passed to the lookups; the bolt branch parses the
                    // same text again for the embedment it stores on the result.
                    double Embedement = Convert.ToDouble(dr.Embedment);
                    // The thickness is read once per result and is used only by the Hmin selection
                    // in the default branch.
                    double baseMaterialThickness = BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialThickness;
                    
                    switch (AnchorFamilyID)
                    {
                        // Headed, threaded, deformed and undeformed families are loaded as
                        // cast-in-place bolts.
                        case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed: case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded: case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed: case (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed:
                            // Results in these families outside group 3 get no lookup and are left
                            // unchanged.
                            if (AnchorGroupID == 3)
                            {
                                additionalValues = LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceBoltAnchorsCalculateAll(AnchorFamilyID
                                                                    , AnchorGroupID
                                                                        , AnchorTypeID
                                                                        , MaterialID
                                                                        , AnchorDisplaySize
                                                                        , AnchorBrandID
                                                                        , Embedement
                                                                        , _baseMaterialID
                                                                        , CurrentDesignUnit);
                                // An empty first table skips the result, as for mechanical anchors.
                                if (additionalValues != null && additionalValues.Tables[0].Rows.Count != 0)
                                {
                                    additionalPropertiesForCastInPlaceBoltAnchors = additionalValues.Tables[0].ToObservableCollection<InsertSizeAdditionalPropertiesForCastInPlaceBolt>();
                                    // Only the first returned row is used for these bolt families.
                                    additionalPropertyForCastInPlaceBolt = additionalPropertiesForCastInPlaceBoltAnchors[0];
                                    dr.CastInPlaceBoltAdditionalProperties = additionalPropertyForCastInPlaceBolt;
                                    // Hef takes the row's minimum effective embedment, while
                                    // SelectedHnom below keeps the result's own embedment.
                                    dr.Hef = additionalPropertyForCastInPlaceBolt.HefMin;
                                    double FinalEmbedment = 0;
                                    FinalEmbedment = double.Parse(dr.Embedment);
                                    // A_Hmin is set to the embedment plus the slab's base cover
                                    // only when the slab's Hef is nonzero; embedment 6 with cover
                                    // 1.5 gives 7.5. Otherwise A_Hmin keeps its earlier value.
                                    if (BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.Hef != 0)
                                    {
                                        dr.A_Hmin = FinalEmbedment + BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                                    }
                                    dr.BearingArea = additionalPropertyForCastInPlaceBolt.BearingArea;
                                    dr.HefMin = additionalPropertyForCastInPlaceBolt.HefMin;
                                    dr.HefMax = additionalPropertyForCastInPlaceBolt.HefMax;
                                    dr.DistanceC = additionalPropertyForCastInPlaceBolt.DistanceC;
                                    dr.SelectedHnom = FinalEmbedment;
                                    // These lines read the material and approval values from the
                                    // selected row and write them to the same properties of the
                                    // object attached to the result.
                                    dr.CastInPlaceBoltAdditionalProperties.MaterialClassName = additionalPropertyForCastInPlaceBolt.MaterialClassName;
                                    dr.CastInPlaceBoltAdditionalProperties.MaterialGrade = additionalPropertyForCastInPlaceBolt.MaterialGrade;
                                    dr.CastInPlaceBoltAdditionalProperties.ApprovalReportNumber = additionalPropertyForCastInPlaceBolt.ApprovalReportNumber;
                                    dr.CastInPlaceBoltAdditionalProperties.ApprovalReportTitle = additionalPropertyForCastInPlaceBolt.ApprovalReportTitle;
                                    dr.CastInPlaceBoltAdditionalProperties.MaterialType = additionalPropertyForCastInPlaceBolt.MaterialType;
                                    dr.CastInPlaceBoltAdditionalProperties.MaterialUltimate = additionalPropertyForCastInPlaceBolt.MaterialUltimate;
                                    dr.CastInPlaceBoltAdditionalProperties.MaterialYield = additionalPropertyForCastInPlaceBolt.MaterialYield;
                                    dr.CastInPlaceBoltAdditionalProperties.OrganizationAbbreviation = additionalPropertyForCastInPlaceBolt.OrganizationAbbreviation;
                                }
                            }
                            break;
                        
                        default:
                            // Inside the default branch the family test always holds, since those
                            // four families are handled by the first case, so the group test alone
                            // decides.
                            if (AnchorFamilyID != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Headed && AnchorFamilyID != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Threaded && AnchorFamilyID != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Deformed && AnchorFamilyID != (int)BusinessLogic.CatalogueIds.ACIFamilyID.Undeformed && AnchorGroupID == 3)
                            {
                                additionalValues = LoadLookupValues.LoadAdditionalPropertiesForCastInPlaceBoltAnchorsCalculateAll(AnchorFamilyID
                                                                    , AnchorGroupID
                                                                        , AnchorTypeID
                                                                        , MaterialID
                                                                        , AnchorDisplaySize
                                                                        , AnchorBrandID
                                                                        , Embedement
                                                                        , _baseMaterialID
                                                                        , CurrentDesignUnit);
                                if (additionalValues != null && additionalValues.Tables[0].Rows.Count != 0)
                                {
                                    additionalPropertiesForCIPAnchors = additionalValues.Tables[0].ToObservableCollection<AnchorSizeAdditionalPropertiesForCastInPlaceAnchors>();
                                    double SelectedHnom = 0;
                                    // SelectedHnom here is the first row's nominal embedment, not
                                    // the result's embedment.
                                    SelectedHnom = additionalPropertiesForCIPAnchors[0].EmbedmentNominal;
                                    // This first lookup matches on the result's existing
                                    // SelectedHnom and takes the row with the largest Hmin that is
                                    // no more than the slab thickness.
                                    AnchorSizeAdditionalPropertiesForCastInPlaceAnchors item = additionalPropertiesForCIPAnchors.Where(t => t.EmbedmentNominal == dr.SelectedHnom && baseMaterialThickness >= t.Hmin).OrderByDescending(X => X.Hmin).FirstOrDefault();
                                    // The fallback takes the row with that first-row nominal whose
                                    // Hmin exceeds the slab thickness by the least; Hmin values 8
                                    // and 10 with a thickness of 6 pick 8.
                                    if(item==null)
                                        item = additionalPropertiesForCIPAnchors.Where(t => t.EmbedmentNominal == SelectedHnom && baseMaterialThickness < t.Hmin).OrderBy(X => X.Hmin).FirstOrDefault();
                                    // The last step takes the first row with that nominal, which
                                    // can be the row SelectedHnom was taken from.
                                    if(item ==null)
                                        item = additionalPropertiesForCIPAnchors.Where(t => t.EmbedmentNominal == SelectedHnom).FirstOrDefault();
                                    dr.Hef = item.EmbedmentEffective;
                                    dr.Hmin = item.Hmin;
                                    // Unlike the mechanical path, Cmin and SminC are taken as they
                                    // are, without being compared with CminS or Smin.
                                    dr.Cmin = item.Cmin;
                                    dr.Smin = item.SminC;
                                    dr.A_Hmin = item.EmbedmentEffective;
                                    dr.DrillBitId = item.DrillBitID;
                                    // The result's SelectedHnom is replaced only after the first
                                    // lookup above has already used its previous value.
                                    dr.SelectedHnom = SelectedHnom;
                                    dr.CIPAdditionalProperties = item;
                                    dr.CIPAdditionalProperties.MaterialClassName = item.MaterialClassName;
                                    dr.CIPAdditionalProperties.MaterialGrade = item.MaterialGrade;
                                    dr.CIPAdditionalProperties.ApprovalReportNumber = item.ApprovalReportNumber;
                                    dr.CIPAdditionalProperties.ApprovalReportTitle = item.ApprovalReportTitle;
                                    dr.CIPAdditionalProperties.MaterialType = item.MaterialType;
                                    dr.CIPAdditionalProperties.MaterialUltimate = item.MaterialUltimate;
                                    dr.CIPAdditionalProperties.MaterialYield = item.MaterialYield;
                                    dr.CIPAdditionalProperties.OrganizationAbbreviation = item.OrganizationAbbreviation;
                                }
                            }
                            break;
                    }
                    
                }
            }
            catch(Exception ex)
            {
                // The error is logged and the remaining cast-in-place results are left as they
                // were.
                Log.WriteLog("Error at GetAdditionalValuesForCIP():" + ex + Environment.NewLine, LogType.ERROR);
            }
        }
    }
}
