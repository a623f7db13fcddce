/*
 * Builds the list of warning and remark texts shown in a calculation report for three kinds of
 * business object: rectangular slab (CBP), soffit of deck member (SODM) and base mounted (BME).
 * Each public method reads the object's inputs, a copy of its CalculationResult and several flags
 * in Globals.Default, and appends one localized text for each check that fires. The two private
 * helpers set validity flags on that copy, and the calling method reads those flags right after. A
 * failure inside a public method is logged and leaves WarningsandRemarksforReport as an empty
 * list. The Globals flags are shared static state, so whatever values they hold at call time
 * decide those checks.
 */
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    /// <summary>
    /// Stateless; every method works only on its argument and on Globals.Default.
    /// </summary>
    public static class WarningsandRemarksforReport
    {
        /// <summary>
        /// Runs the fullest set of checks of the three methods, including design-method texts, load
        /// states 9 and 10, standoff, grout and steel profile checks that the other two methods do
        /// not run.
        /// </summary>
        public static void WarningsandRemarksforCBP(RectangularSlabBusinessObject rectangularSlabBusinessObject)
        {
            // Every exception is caught and logged, and the method returns normally. The old list
            // is cleared first and the new one assigned only at the end, so a failure midway
            // leaves an empty list, neither a partial one nor the previous calculation's. A null
            // SelectedAnchor, for example, ends up here.
            try
            {
                rectangularSlabBusinessObject.WarningsandRemarksforReport = new List<WarningsforReport>();
                // All later reads of anchor, temperature, edge, spacing and embedment data use
                // this cloned result, and the two validators write their flags onto it, not onto
                // the business object's CalculationResult property.
                AnchorForce earthquakeresult = ObjectCopier.Clone(rectangularSlabBusinessObject.CalculationResult);
                List < WarningsforReport > warnings = new List<WarningsforReport >();

                //Hilti warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 1 || earthquakeresult.SelectedAnchor.AnchorBrandId == 2 || earthquakeresult.SelectedAnchor.AnchorBrandId == 3 || earthquakeresult.SelectedAnchor.AnchorBrandId == 4)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescription });

                    // Design method 3 yields three entries in order: general description, the CEN
                    // text, then SelectedAnchorDescription2. Design method 38 yields general
                    // description, the AS text, then SelectedAnchorDescription2. Any other value
                    // yields only the general description.
                    if (Globals.Default.CurrentDesignMethodValue == 3)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescriptionforCEN });
                    }
                    if (Globals.Default.CurrentDesignMethodValue == 38)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescriptionforAS });
                    }
                    if (Globals.Default.CurrentDesignMethodValue == 3 || Globals.Default.CurrentDesignMethodValue == 38)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescription2 });
                    }
                }

                //Hilti Pipe Hanger warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 3)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedHiltiAnchorDescription });
                }
                //Hit hy200A overhead
                if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2 && rectangularSlabBusinessObject.SelectedDirection.Value == 2)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedDirectionOverhead });
                }

                // Values 2, 4, 6 and 8 add one pair of texts, and 9 and 10 add another pair. Every
                // other load state adds nothing, since there is no default case.
                switch (rectangularSlabBusinessObject.SelectedLoadState.Value)
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic1 });
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic2 });
                        break;
                    case 9:
                    case 10:
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic3 });
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic4 });
                        break;
                }

                //STandoff Type With Clamping 
                if (earthquakeresult.SelectedStandoffType.Value == 5)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStandoffwithClamping });
                }


                //Base Material Strength
                if (rectangularSlabBusinessObject.BaseMaterialStrength < Constants.Base_Material_Strength_Min() || rectangularSlabBusinessObject.BaseMaterialStrength > Constants.Base_Material_Strength_Max())
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedBaseMaterialStrength });
                }

                //ShortTerm and LongTerm Temparature
                if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2)
                {
                    if (Convert.ToDecimal(earthquakeresult.ShortTerm.TrimEnd(new char[] { '°', 'F' })) < -40 || Convert.ToDecimal(earthquakeresult.ShortTerm.TrimEnd(new char[] { '°', 'F' })) > 250)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedShortTermTemparature });
                    }
                    if (Convert.ToDecimal(earthquakeresult.LongTerm.TrimEnd(new char[] { '°', 'F' })) < -40 || Convert.ToDecimal(earthquakeresult.LongTerm.TrimEnd(new char[] { '°', 'F' })) > 250)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedLongTermTemparature });
                    }
                }

                //Base Material Thickness H<Hmin
                if (rectangularSlabBusinessObject.BaseMaterialThickness <= 0 || (rectangularSlabBusinessObject.BaseMaterialThickness < rectangularSlabBusinessObject.Hmin))
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.BaseMaterialThicknessforWarnings });
                }

                // Must run before the flag test below, because the four edge flags are read right
                // after and are set only by ValidateEdges.
                ValidateEdges(earthquakeresult);

                // One combined warning covers all four edges. It is added once however many edges
                // fail.
                if (!earthquakeresult.IsEdgeCxMinusValid || !earthquakeresult.IsEdgeCxPlusValid || !earthquakeresult.IsEdgeCyMinusValid || !earthquakeresult.IsEdgeCyPlusValid)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.EdgeCxCyWarnings });
                }

                //Thicknes (ts)
                if (rectangularSlabBusinessObject.Strength <= 0 && !Globals.Default.IsStrength_SingleAnchor_NoBP_forWarning)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStrength });
                }

                //Standoff Type and Distance
                if (rectangularSlabBusinessObject.SelectedStandoffType.Value != 1 && rectangularSlabBusinessObject.StandoffDistance <= 0)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStandoffDistance });
                }

                if (rectangularSlabBusinessObject.GroutStrength <= 0 )
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedGroutStrength });
                }
                // Warns when the global flag is false, so the result depends on whatever value it
                // held when this method ran.
                if (!Globals.Default.IsSteelProfileWarning)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SteelProfileWarning});
                }
                // Same order rule as the edges: the spacing flag is set on the copy here and read
                // on the next line.
                ValidateAnchorSpacing(earthquakeresult);
                if (!earthquakeresult.IsAnchorSpacingValid)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.AnchorSpacingWarning });
                }
                // Reads the CBP-specific global. The BME method reads a different flag for the
                // same warning text.
                if (!Globals.Default.IsAnchoronBasePlateforWarning)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.AnchoronBasePlateWarning });
				}
				// Embedment passes only when SelectedHnom is positive, strictly greater than three
				// diameters, and within HefMin..HefMax inclusive. Example: A_Diameter 0.5 and Hnom
				// 1.5 give 1.5 > 1.5, which is false, so the warning is added. Hnom 2 with HefMin
				// 2 and HefMax 4 passes.
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2)
				{
					if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
					{
						warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
					}
				}
				// Group 3 runs the same embedment test, but only for family ids 20, 36, 37 and 38.
				// Because groups 2 and 3 exclude each other, this warning is added at most once.
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 3)
				{
					if (earthquakeresult.SelectedAnchor.AnchorFamilyID == 20 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 36 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 37 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 38)
					{
						if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
						{
							warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
						}
					}
                }
                // Assigned only after every check has succeeded. The warnings appear in the order
                // the checks above ran.
                rectangularSlabBusinessObject.WarningsandRemarksforReport = warnings;
            }
            catch (Exception exp)
            {
                Log.WriteLog("Error while adding Warnings and Remarks to CBP Report", LogType.Error, exp);
            }

        }
        /// <summary>
        /// Runs a smaller subset of checks: brand descriptions, overhead direction, load states 2,
        /// 4, 6 and 8, base material strength and thickness, and embedment. It has no temperature,
        /// edge, spacing, strength or design-method checks. It clears the list first, so a failure
        /// leaves it empty.
        /// </summary>
        public static void WarningsandRemarksforSODM(SoffitOfDeckMemberBusinessObject soffitOfDeckMemberBusinessObject)
        {
            try
            {
                soffitOfDeckMemberBusinessObject.WarningsandRemarksforReport = new List<WarningsforReport>();
                AnchorForce earthquakeresult = ObjectCopier.Clone(soffitOfDeckMemberBusinessObject.CalculationResult);
                List<WarningsforReport> warnings = new List<WarningsforReport>();

                //Hilti warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 1 || earthquakeresult.SelectedAnchor.AnchorBrandId == 2 || earthquakeresult.SelectedAnchor.AnchorBrandId == 4)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescription });
                }

                //Hilti Pipe Hanger warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 3)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedHiltiAnchorDescription });
                }
                //Hit hy200A overhead
                if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2 && soffitOfDeckMemberBusinessObject.SelectedDirection.Value == 2)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedDirectionOverhead });
                }

                // Load states 9 and 10 add nothing here, unlike in the CBP method.
                switch (soffitOfDeckMemberBusinessObject.SelectedLoadState.Value)
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic1 });
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic2 });
                        break;

                }

              
                //Base Material Strength
                if (soffitOfDeckMemberBusinessObject.BaseMaterialStrength < Constants.Base_Material_Strength_Min() || soffitOfDeckMemberBusinessObject.BaseMaterialStrength > Constants.Base_Material_Strength_Max())
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedBaseMaterialStrength });
                }
                //Base Material Thickness H<Hmin
                if (soffitOfDeckMemberBusinessObject.BaseMaterialThickness <= 0 || (soffitOfDeckMemberBusinessObject.BaseMaterialThickness < soffitOfDeckMemberBusinessObject.Hmin))
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.BaseMaterialThicknessforWarnings });
                }
				// Same embedment rule as in the CBP method: Hnom must be positive, greater than 3
				// × A_Diameter, and within HefMin..HefMax inclusive.
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2)
				{
					if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
					{
						warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
					}
				}
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 3)
				{
					if (earthquakeresult.SelectedAnchor.AnchorFamilyID == 20 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 36 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 37 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 38)
					{
						if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
						{
							warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
						}
					}
				}

				soffitOfDeckMemberBusinessObject.WarningsandRemarksforReport = warnings;
            }
            catch (Exception exp)
            {
                Log.WriteLog("Error while adding Warnings and Remarks to SODM Report", LogType.Error, exp);
            }

        }

        /// <summary>
        /// Runs the CBP checks except the design-method texts, load states 9 and 10, standoff,
        /// grout and steel profile checks. It reads a BME-specific global for the base plate
        /// warning. It clears the list first, so a failure leaves it empty.
        /// </summary>
        public static void WarningsandRemarksforBME(BaseMountedBusinessObject baseMountedBusinessObject)
        {
            try
            {
                baseMountedBusinessObject.WarningsandRemarksforReport = new List<WarningsforReport>();
                AnchorForce earthquakeresult = ObjectCopier.Clone(baseMountedBusinessObject.CalculationResult);
                List<WarningsforReport> warnings = new List<WarningsforReport>();

                //Hilti warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 1 || earthquakeresult.SelectedAnchor.AnchorBrandId == 2 || earthquakeresult.SelectedAnchor.AnchorBrandId == 3 || earthquakeresult.SelectedAnchor.AnchorBrandId == 4)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedAnchorDescription });
                }

                //Hilti Pipe Hanger warnings
                if (earthquakeresult.SelectedAnchor.AnchorBrandId == 3)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedHiltiAnchorDescription });
                }

                if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2 && baseMountedBusinessObject.SelectedDirection.Value== 2)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedDirectionOverhead });
                }

                switch (baseMountedBusinessObject.SelectedLoadState.Value)
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic1 });
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStateSeismic2 });
                        break;

                }
                //Base Material Strength
                if (baseMountedBusinessObject.BaseMaterialStrength < Constants.Base_Material_Strength_Min() || baseMountedBusinessObject.BaseMaterialStrength > Constants.Base_Material_Strength_Max())
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedBaseMaterialStrength });
                }

                //ShortTerm and LongTerm Temparature
                if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2)
                {
                    // Same parsing as in CBP: trailing '°' and 'F' are trimmed, and -40..250
                    // inclusive passes. A value that fails to parse throws, and the catch leaves
                    // the list empty.
                    if (Convert.ToDecimal(earthquakeresult.ShortTerm.TrimEnd(new char[] { '°', 'F' })) < -40 || Convert.ToDecimal(earthquakeresult.ShortTerm.TrimEnd(new char[] { '°', 'F' })) > 250)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedShortTermTemparature });
                    }
                    if (Convert.ToDecimal(earthquakeresult.LongTerm.TrimEnd(new char[] { '°', 'F' })) < -40 || Convert.ToDecimal(earthquakeresult.LongTerm.TrimEnd(new char[] { '°', 'F' })) > 250)
                    {
                        warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedLongTermTemparature });
                    }
                }

                //Base Material Thickness H<Hmin
                if (baseMountedBusinessObject.BaseMaterialThickness <= 0 || (baseMountedBusinessObject.BaseMaterialThickness < baseMountedBusinessObject.Hmin))
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.BaseMaterialThicknessforWarnings });
                }

                // Has to precede the flag test that follows, which reads only what this call sets
                // on the cloned result.
                ValidateEdges(earthquakeresult);

                if (!earthquakeresult.IsEdgeCxMinusValid || !earthquakeresult.IsEdgeCxPlusValid || !earthquakeresult.IsEdgeCyMinusValid || !earthquakeresult.IsEdgeCyPlusValid)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.EdgeCxCyWarnings });
                }

                //Thicknes (ts)
                if (baseMountedBusinessObject.Strength <= 0 && !Globals.Default.IsStrength_SingleAnchor_NoBP_forWarning)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.SelectedStrength });
                }

                ValidateAnchorSpacing(earthquakeresult);
                if (!earthquakeresult.IsAnchorSpacingValid)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.AnchorSpacingWarning });
                }
                // Uses IsAnchoronBasePlateWarningforBME rather than the flag the CBP method reads.
                // A false value adds the warning.
                if (!Globals.Default.IsAnchoronBasePlateWarningforBME)
                {
                    warnings.Add(new WarningsforReport() { Value = LocalizedText.AnchoronBasePlateWarning });
                }
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 2)
				{
					// Embedment must be positive, above three diameters, and between HefMin and
					// HefMax inclusive, or the warning is added.
					if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
					{
						warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
					}
				}
				if (earthquakeresult.SelectedAnchor.AnchorGroupId == 3)
				{
					if (earthquakeresult.SelectedAnchor.AnchorFamilyID == 20 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 36 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 37 || earthquakeresult.SelectedAnchor.AnchorFamilyID == 38)
					{
						if (!(earthquakeresult.SelectedHnom > 0 && earthquakeresult.SelectedHnom > 3 * earthquakeresult.A_Diameter && earthquakeresult.SelectedHnom >= earthquakeresult.HefMin && earthquakeresult.SelectedHnom <= earthquakeresult.HefMax))
						{
							warnings.Add(new WarningsforReport() { Value = LocalizedText.CalcAllEmbedmentWarning });
						}
					}
				}
				// Reached only when no check threw. Otherwise the empty list assigned at the top
				// stays.
				baseMountedBusinessObject.WarningsandRemarksforReport = warnings;
            }
            catch (Exception exp)
            {
                Log.WriteLog("Error while adding Warnings and Remarks to BME Report", LogType.Error, exp);
            }

        }

        /// <summary>
        /// Sets one validity flag per edge direction (XM, XP, YM, YP). An edge is invalid when any
        /// spacing toward it reports IsEdgeSpacingGreaterThanA_Cmin as false. With no spacings
        /// toward an edge, that flag is true. Exceptions are logged and swallowed, so the flags not
        /// yet reached keep the values they had before the call.
        /// </summary>
        private static void ValidateEdges(AnchorForce anchorforce)
        {
            try
            {
                // FirstOrDefault returns null when no spacing matches, which marks the edge valid.
                // A single failing spacing toward XM is enough to mark it invalid.
                EdgeSpacing edgexminus = anchorforce.EdgeSpacings.Where(T => T.To == EdgePoints.XM && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgexminus != null)
                {
                    anchorforce.IsEdgeCxMinusValid = false;
                }
                else
                {
                    anchorforce.IsEdgeCxMinusValid = true;
                }
                EdgeSpacing edgexPlus = anchorforce.EdgeSpacings.Where(T => T.To == EdgePoints.XP && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgexPlus != null)
                {
                    anchorforce.IsEdgeCxPlusValid = false;
                }
                else
                {
                    anchorforce.IsEdgeCxPlusValid = true;
                }
                EdgeSpacing edgeyminus = anchorforce.EdgeSpacings.Where(T => T.To == EdgePoints.YM && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgeyminus != null)
                {
                    anchorforce.IsEdgeCyMinusValid = false;
                }
                else
                {
                    anchorforce.IsEdgeCyMinusValid = true;
                }
                EdgeSpacing edgeyPlus = anchorforce.EdgeSpacings.Where(T => T.To == EdgePoints.YP && !T.IsEdgeSpacingGreaterThanA_Cmin).FirstOrDefault();
                if (edgeyPlus != null)
                {
                    anchorforce.IsEdgeCyPlusValid = false;
                }
                else
                {
                    anchorforce.IsEdgeCyPlusValid = true;
                }
            }

            catch (Exception exp)
            {
                Log.WriteLog("Error on ValidateEdges method from Warnings and Remarks to CBP Report", LogType.Error, exp);
            }
        }
        /// <summary>
        /// Spacing is valid only when every entry in AnchorSpacings reports
        /// SpacingGreaterThanA_Smin as true. An empty collection counts as valid. If an exception
        /// is caught, IsAnchorSpacingValid keeps its previous value.
        /// </summary>
        private static void ValidateAnchorSpacing(AnchorForce anchorforce)
        {
            try
            {
                // One entry failing the minimum is enough: FirstOrDefault finds it and the flag
                // becomes false.
                AnchorSpacing anchorSpacing = anchorforce.AnchorSpacings.Where(T => !T.SpacingGreaterThanA_Smin).FirstOrDefault();
                if (anchorSpacing != null)
                {
                    anchorforce.IsAnchorSpacingValid = false;
                }
                else
                {
                    anchorforce.IsAnchorSpacingValid = true;
                }

            }

            catch (Exception exp)
            {
                Log.WriteLog("Error on ValidateAnchorSpacing method from Warnings and Remarks to CBP Report", LogType.Error, exp);
            }
        }
    }
}
