/*
 * Builds SQL text and runs it to return a DataSet of cast-in-place anchor properties for one
 * anchor group, family, material and display size. There are two variants. The first joins
 * ACIMechanicalMaterial and filters by base material. The second joins ACIMechanicalDeck, adds
 * deck, approval and insert-steel columns, and can filter by hole location. Both follow the same
 * order: choose the Kuncr/Kcr source columns from the unit, call ChangeDecimalSeperatorToPeriod,
 * and check the group and family. Then they format the values into the query and pass it to
 * ExecuteQueryForDataSet, or throw NotSupportedException when the check fails.
 */
#region USING DIRECTIVES

using System.Data;
using System.Data.SqlClient;

#endregion

namespace DALRONO.TORMEREX.DataAccess
{
	public static partial class LoadLookupValues
	{

        /// <summary>
        /// Returns whatever ExecuteQueryForDataSet yields for the formatted query. It has one row
        /// per distinct combination of the selected columns, for anchors matching the group, base
        /// material, family, material and display size. Rows also require an active brand link and
        /// matches in every INNER JOIN table.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForCastInPlaceAnchors(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int materialID, string anchorDisplaySize,int baseMaterialID, int unit)
        {
            // Holds a SELECT-list fragment that later replaces placeholder {0}. It starts with a
            // comma so it follows the Category column directly.
            string aciMechanicalEmbedmentPropertyQuery = string.Empty;
            // Only an exact match with the Metric enum value picks the metric columns; every other
            // unit value falls through to the else branch.
            if (unit == (int)Shared.Globals.Unit.Metric)
            {
                // Both branches alias their columns to Kuncr and Kcr, so callers read the same
                // column names whatever the unit. For example, Metric selects ACIME.KuncrMetric
                // but still exposes it as Kuncr.
                aciMechanicalEmbedmentPropertyQuery = ",ACIME.KuncrMetric AS Kuncr " + ",ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                // Non-metric case: the stored Kuncr and Kcr columns are selected under their own
                // names.
                aciMechanicalEmbedmentPropertyQuery = ",ACIME.Kuncr AS Kuncr " + ",ACIME.Kcr AS Kcr ";
            }

	        // Runs after the unit fragment is chosen and before the query string is formatted or
	        // executed; the same call order is repeated in the SODM variant.
	        ChangeDecimalSeperatorToPeriod();

            // The query runs only for the Accessory group, and even then not for family IDs 20,
            // 36, 37 and 38. Any other group or family goes to the else branch.
            if (anchorGroupId == (int)AnchorGroup.Accessory && anchorFamilyID != 20 && anchorFamilyID != 36 && anchorFamilyID != 37 && anchorFamilyID != 38)
            {
                // Placeholder mapping: {0} unit fragment, {1} group, {2} base material, {3}
                // family, {4} material, {5} display size. Only the display size is placed inside
                // quotes. A null size becomes an empty string, and each single quote is doubled so
                // the text stays one SQL literal, e.g. 1/2' becomes '1/2'''. LEFT JOINs keep
                // anchors with no insert, nut or washer link, with those columns returned as NULL.
                // IsInteractionSP and KCP are constant zeros.
                var query =string.Format( @"SELECT  DISTINCT
										A.ID AS AnchorID 
										,A.AnchorFamilyID
										,AG.ID AS AnchorGroupID
										,A.IsAnchorActive
										,A.IsPrePositioned
										,A.IsThroughFixtured
										,A.IsFlushMounted
										,A.IsStandoffPermitted
										,A.IsClampingRequired
										,A.IsAnchorCrackApproved
										,A.AnchorDiameter
										,InteractionExponet
										,0 AS IsInteractionSP
										,A.AnchorDiameterInsert
										,A.AnchorDiameterFixture
										,A.ConnectionStyleID
										,A.AnchorDisplaySize
										,ACIME.ID AS ACIMechanicalEmbedmentID
										,ACIME.ACIMechanicalID
										,ACIME.EmbedmentNominal
										,ACIME.EmbedmentEffective
										,ACIME.HoleDepth
										,ACIME.AnchorLength
										,ACIME.AnchorLengthEffective
										,ACIME.Category
										--,ACIME.Kuncr
										--,ACIME.Kcr
                                        {0}
										,0 AS KCP
										,ACIME.FutaN
										,ACIME.Nsa
										,ACIME.nExp
										,ACIME.InstallationTorque
										,ACIMM.ID AS ACIMechanicalMaterial
										,FyaV 
										,FutaV   
										,TestStrength
										,ACIMM.BaseMaterialID
										,ACIMM.Hmin
										,ACIMM.Cmin
										,ACIMM.SminC
										,ACIMM.Smin
										,ACIMM.CminS
										,ACIMM.Cac
										,ACIMM.NpUncr
										,ACIMM.NpCr
										,ACIMM.NpEq
										,ACIMM.Vsa
										,ACIMM.VsaEq
										,ACIMM.Clearance
										,ACIML.DrillBitID
										,ACIML.SettingAccessoryID
										,ACIML.MaterialID
										,ACIML.MaterialSteelID
										,ACIML.IsDuctile
										,ACIML.AseN
										,ACIML.AseV
										,ACIML.PsiCN
										,ACIML.PsiCP
										,ACIML.Abrg
                                        ,ACIMIL.AlphaSeismicV
										,MS.MaterialClassID
										,MS.SpecificationID
										,MS.MaterialGrade
										,MS.MaterialYield
										,MS.MaterialUltimate
										,MS.IsBrittle
										,IG.ID AS InsertGeometryID
										,IG.InsertFamilyID
										,IG.NominalDiameter
										,IG.DisplayNominalDiameter
										,IG.ThreadsPerInch
										,IG.EffectiveSteelArea
										,IG.DistanceF
										,IG.DistanceFMin
										,IG.DistanceFMax
										,IG.DistanceC
										,IG.DistanceCMin
										,IG.DistanceCMax
										,IG.DistanceH
										,IG.DistanceHMin
										,IG.DistanceHMax
										,IG.DistanceAH
										,IG.DistanceAD
										,IG.BearingArea
                                        ,AB.ID AS AnchorBrandId
										,AB.AnchorBrandName
                                        ,HNG.NutGeometryID AS NutGeometryID
                                        ,HNG.NutHeight AS NutHeight
                                        ,HNG.WidthAcrossCorners AS WidthAcrossCorners
                                        ,HNG.WidthAcrossFlats AS WidthAcrossFlats
                                        ,WG.WasherGeometryID AS WasherGeometryID
                                        ,WG.WasherOD AS WasherOD
                                        ,WG.WasherThickness AS WasherThickness
                                        ,HNG.NutFamilyID AS NutFamilyID
                                        ,WG.WasherFamilyID AS WasherFamilyID
										FROM 
											Anchor A
											INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
											INNER JOIN ACIMechanical ACIML ON ACIML.AnchorID = A.ID
											INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
											INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
											INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
											INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
											INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
											INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
											INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
											INNER JOIN Organization OC ON OC.ID = Appr.OrganizationID
											LEFT JOIN  MaterialSteel Ms ON Ms.ID = ACIML.MaterialSteelID
											INNER JOIN Material M ON M.ID = ACIML.MaterialID
											INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
											INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIML.ID
											INNER JOIN ACIMechanicalMaterial ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
											INNER JOIN BaseMaterial BM ON BM.ID = ACIMM.BaseMaterialID
											LEFT JOIN  ACIMechanicalInsertLink ACIMIL ON ACIMIL.ACIMechanicalID = ACIML.ID                                
											LEFT JOIN  [Insert] INS ON INS.ID = ACIMIL.InsertID
											LEFT JOIN  InsertGeometry IG ON IG.ID = INS.InsertGeometryID
											LEFT JOIN  InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
											LEFT JOIN  Coating C ON C.ID = INS.CoatingID
											LEFT JOIN  Specification SC ON SC.ID = C.SpecificationID
											LEFT JOIN  Specification MSS ON MSS.ID = Ms.SpecificationID
											LEFT JOIN  Organization OMs ON OMs.ID = MSS.OrganizationID
											LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
                                            LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = INS.ID
                                            LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                        LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                        LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                            LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                        LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                        LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
										Where AG.ID = {1}
										AND ACIMM.BaseMaterialID = {2} 
										AND AF.ID = {3}
										AND M.ID = {4}
										AND A.AnchorDisplaySize = '{5}'
										AND AFBSl.IsActive = 1
										", aciMechanicalEmbedmentPropertyQuery,anchorGroupId, baseMaterialID, anchorFamilyID, materialID, (anchorDisplaySize ?? string.Empty).Replace("'", "''"));
                // The DataSet comes straight from ExecuteQueryForDataSet with no post-processing
                // here. An empty match yields whatever that method returns for zero rows.
                return ExecuteQueryForDataSet(query);
            }
            else
            {
                // Reached for every group other than Accessory and for the four excluded Accessory
                // families. No query is built or run in that case.
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Same lookup as LoadAdditionalPropertiesForCastInPlaceAnchors, but against
        /// ACIMechanicalDeck and without a base-material filter. It adds CminF, HoleLocationID,
        /// DeckSize, approval, image, organization and material columns. Material grade, yield,
        /// ultimate and IsBrittle come from the insert's steel (MST) rather than the mechanical
        /// steel. holeLocationId defaults to 0, meaning no hole-location filter.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForCastInPlaceAnchorsSODM(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int materialID, string anchorDisplaySize, int unit, int holeLocationId = 0)
        {
            // Same unit fragment as the first method; it fills placeholder {0} after
            // ACIME.Category.
            string aciMechanicalEmbedmentPropertyQuery = string.Empty;
            // Any unit value other than Metric selects the non-metric Kuncr/Kcr columns.
            if (unit == (int)Shared.Globals.Unit.Metric)
            {
                // The metric columns are aliased to Kuncr and Kcr, so the result schema does not
                // change with the unit.
                aciMechanicalEmbedmentPropertyQuery = ",ACIME.KuncrMetric AS Kuncr " + ",ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                // Non-metric columns keep their own names.
                aciMechanicalEmbedmentPropertyQuery = ",ACIME.Kuncr AS Kuncr " + ",ACIME.Kcr AS Kcr ";
            }

            // Same position in the sequence as in the first method: after the unit choice, before
            // formatting and executing the query.
            ChangeDecimalSeperatorToPeriod();

            // The always-true predicate lets placeholder {5} follow the final AND unconditionally.
            // This keeps the WHERE clause valid when no hole location is given.
            string holeLocationQuery = "1 = 1";
            // Zero is the "no filter" value, so a real hole location with ID 0 cannot be selected
            // through this parameter.
            if(holeLocationId != 0)
            {
                // Example: holeLocationId 5 produces "ACIMM.HoleLocationID = 5". ACIMM is the
                // alias of ACIMechanicalDeck in this query, not of ACIMechanicalMaterial.
                holeLocationQuery = string.Format("ACIMM.HoleLocationID = {0}" ,holeLocationId);
            }
            // Same gate as the first method: the Accessory group only, with family IDs 20, 36, 37
            // and 38 rejected.
            if (anchorGroupId == (int)AnchorGroup.Accessory && anchorFamilyID != 20 && anchorFamilyID != 36 && anchorFamilyID != 37 && anchorFamilyID != 38)
            {
                // Placeholder mapping: {0} unit fragment, {1} group, {2} family, {3} material, {4}
                // quoted display size with single quotes doubled, {5} the hole-location predicate.
                // FyaV and FutaV are fixed at 0, and Smin, CminS and Cac are returned as NULL, so
                // callers get those column names with no deck data behind them. INST reaches the
                // same insert as INS through ACIMIL.InsertID, and supplies the MST steel columns.
                var query = string.Format(@"SELECT  DISTINCT
								A.ID AS AnchorID 
								,A.AnchorFamilyID
								,AG.ID AS AnchorGroupID
								,A.IsAnchorActive
								,A.IsPrePositioned
								,A.IsThroughFixtured
								,A.IsFlushMounted
								,A.IsStandoffPermitted
								,A.IsClampingRequired
								,A.IsAnchorCrackApproved
								,A.AnchorDiameter
								,InteractionExponet
								,0 AS IsInteractionSP
								,A.AnchorDiameterInsert
								,A.AnchorDiameterFixture
								,A.ConnectionStyleID
								,A.AnchorDisplaySize
								,ACIME.ID AS ACIMechanicalEmbedmentID
								,ACIME.ACIMechanicalID
								,ACIME.EmbedmentNominal
								,ACIME.EmbedmentEffective
								,ACIME.HoleDepth
								,ACIME.AnchorLength
								,ACIME.AnchorLengthEffective
								,ACIME.Category
								--,ACIME.Kuncr
								--,ACIME.Kcr
                                {0}
								,0 AS KCP
								,ACIME.FutaN
								,ACIME.Nsa
								,ACIME.nExp
								,ACIME.InstallationTorque
								,ACIMM.ID AS ACIMechanicalMaterialID
								,0  AS FyaV 
								,0 AS FutaV   
								,3000 AS TestStrength --Hardcoded AS PER Business Requirement
								,ACIMM.BaseMaterialID
								,ACIMM.Hmin
								,ACIMM.Cmin
								,ACIMM.SminC
								,NULL AS Smin --,ACIMM.Smin
								,NULL AS CminS--,ACIMM.CminS
								,NULL AS Cac--,ACIMM.Cac
								,ACIMM.NpUncr
								,ACIMM.NpCr
								,ACIMM.NpEq
								,ACIMM.Vsa
								,ACIMM.VsaEq
								,ACIMM.Clearance
                                ,ACIMM.CminF
                                ,ACIMM.HoleLocationID
                                ,ACIMM.DeckSize
                                ,ACIMM.DeckSize
								,ACIML.DrillBitID
								,ACIML.SettingAccessoryID
								,ACIML.MaterialID
								,ACIML.MaterialSteelID
								,ACIML.IsDuctile
								,ACIML.AseN
								,ACIML.AseV
								,ACIML.PsiCN
								,ACIML.PsiCP
								,ACIML.Abrg
                                ,ACIMIL.AlphaSeismicV
								,MS.MaterialClassID
								,MS.SpecificationID
								--,MS.MaterialGrade
								--,MS.MaterialYield
								--,MS.MaterialUltimate
								--,MS.IsBrittle
                                ,MST.MaterialGrade
								,MST.MaterialYield
								,MST.MaterialUltimate
								,MST.IsBrittle
								,IG.ID AS InsertGeometryID
								,IG.InsertFamilyID
								,IG.NominalDiameter
								,IG.DisplayNominalDiameter
								,IG.ThreadsPerInch
								,IG.EffectiveSteelArea
								,IG.DistanceF
								,IG.DistanceFMin
								,IG.DistanceFMax
								,IG.DistanceC
								,IG.DistanceCMin
								,IG.DistanceCMax
								,IG.DistanceH
								,IG.DistanceHMin
								,IG.DistanceHMax
								,IG.DistanceAH
								,IG.DistanceAD
								,IG.BearingArea
                                ,AB.ID AS AnchorBrandId
								,AB.AnchorBrandName
                                ,I.ID
                                ,Appr.ApprovalReportNumber as Approval
                                ,Appr.ApprovalStartDate as IssuedDate
                                ,Appr.ApprovalEndDate
                                ,Appr.ApprovalDateRevision
                                ,I.ID AS ImageId
                                ,OC.OrganizationAbbreviation
                                ,M.MaterialType
                                ,MC.MaterialClassName
                                ,HNG.NutGeometryID AS NutGeometryID
                                ,HNG.NutHeight AS NutHeight
                                ,HNG.WidthAcrossCorners AS WidthAcrossCorners
                                ,HNG.WidthAcrossFlats AS WidthAcrossFlats
                                ,WG.WasherGeometryID AS WasherGeometryID
                                ,WG.WasherOD AS WasherOD
                                ,WG.WasherThickness AS WasherThickness
                                ,HNG.NutFamilyID AS NutFamilyID
                                ,WG.WasherFamilyID AS WasherFamilyID
								FROM 
									Anchor A
									INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
									INNER JOIN ACIMechanical ACIML ON ACIML.AnchorID = A.ID
									INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
									INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
									INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
									INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
                                    INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID								
									INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
									INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
									INNER JOIN Organization OC ON OC.ID = Appr.OrganizationID
									LEFT JOIN  MaterialSteel Ms ON Ms.ID = ACIML.MaterialSteelID
									INNER JOIN Material M ON M.ID = ACIML.MaterialID
									INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
									INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIML.ID
									INNER JOIN [ACIMechanicalDeck] ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
									INNER JOIN BaseMaterial BM ON BM.ID = ACIMM.BaseMaterialID
									LEFT JOIN  ACIMechanicalInsertLink ACIMIL ON ACIMIL.ACIMechanicalID = ACIML.ID
									LEFT JOIN  [Insert] INS ON INS.ID = ACIMIL.InsertID
									LEFT JOIN  InsertGeometry IG ON IG.ID = INS.InsertGeometryID
									LEFT JOIN  InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									LEFT JOIN  Coating C ON C.ID = INS.CoatingID
									LEFT JOIN  Specification SC ON SC.ID = C.SpecificationID
									LEFT JOIN  Specification MSS ON MSS.ID = Ms.SpecificationID
									LEFT JOIN  Organization OMs ON OMs.ID = MSS.OrganizationID
									LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
                                    LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = INS.ID
                                    LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
                                    LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
                                    LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
                                    LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
                                    LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
                                    ---------------INSERT JOINS---------------------------------------------------------
                                    LEFT JOIN [Insert] INST ON INST.ID = ACIMIL.InsertID
                                    LEFT JOIN InsertGeometry IGY ON IGY.ID = INST.InsertGeometryID
                                    LEFT JOIN InsertFamily InsFY ON InsFY.ID = IGY.InsertFamilyID
                                    LEFT JOIN Coating CT ON CT.ID = INST.CoatingID
                                    LEFT JOIN Specification CotSp ON CotSp.ID = CT.SpecificationID
                                    LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
                                    LEFT JOIN MaterialSteel MST ON MST.ID = INST.MaterialSteelID
                                    LEFT JOIN Material ML ON ML.ID = MST.MaterialID
                                    LEFT JOIN MaterialClass MCS ON MCS.ID = ML.MaterialClassID
                                    LEFT JOIN MaterialCategory MatCat ON MatCat.ID = MCS.MaterialCategoryID
                                    LEFT JOIN Specification S ON S.ID = MS.SpecificationID 
                                    LEFT JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = InsF.ImageID
                                    
						Where AG.ID = {1}
						AND AF.ID = {2}
			            AND M.ID = {3}
						AND A.AnchorDisplaySize = '{4}'
						AND AFBSL.IsActive = 1
                        AND {5}
						", aciMechanicalEmbedmentPropertyQuery, anchorGroupId, anchorFamilyID, materialID, (anchorDisplaySize ?? string.Empty).Replace("'", "''"), holeLocationQuery);
                // Returns the query result unchanged. Rows missing an approval, brand link or deck
                // record are already excluded by the INNER JOINs.
                return ExecuteQueryForDataSet(query);
            }
            else
            {
                // Thrown before any SQL is formatted when the group or family fails the check
                // above, so callers must handle NotSupportedException.
                throw new System.NotSupportedException();
            }
        }
    }
}
