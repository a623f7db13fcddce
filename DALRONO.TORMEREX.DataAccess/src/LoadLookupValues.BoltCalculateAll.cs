/*
 * Builds one SQL query for a single anchor selection, runs it and returns the rows as a DataSet.
 * The family ID picks the tables within group 3: the cast-in-place tables for one fixed set of
 * families, and the mechanical tables for any other family of that group. The unit argument only
 * chooses which Kuncr/Kcr columns the mechanical query reads. Every argument is written into the
 * SQL text by string.Format, so the decimal separator is switched to a period first, and
 * apostrophes in the display size are doubled. The query then goes to ExecuteQueryForDataSet, the
 * same runner the other LoadLookupValues lookups use.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Returns the stored properties of one anchor selection as a DataSet. Group 3 families 20,
        /// 36, 37 and 38 are read from the cast-in-place tables; other group 3 families are read
        /// from the mechanical tables.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForCastInPlaceBoltAnchorsCalculateAll(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int materialID, string anchorDisplaySize, int anchorBrandID, double Embedement, int baseMaterialId, int unit)
        {
            // Holds the Kuncr and Kcr select columns for the chosen unit system. Only the
            // mechanical query uses it.
            string strKductmetric = string.Empty;
            // Only unit 2 selects the metric columns. Any other value, including 0, falls through
            // to the imperial ones.
            if (unit == (int)Shared.Globals.Unit.Metric)
            {
                //metric values          
                strKductmetric = @",ACIME.KuncrMetric AS Kuncr " + ",ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                //Imperial Values
                strKductmetric = @",ACIME.Kuncr AS Kuncr " + ",ACIME.Kcr AS Kcr ";
            }
            // Runs before any query text is built, because numeric arguments are formatted into
            // the SQL string by string.Format.
            ChangeDecimalSeperatorToPeriod();
            // Only the two group 3 branches below set this. With any other group ID it stays
            // string.Empty, and that empty text is what ExecuteQueryForDataSet receives at the
            // end.
            string sQuery = string.Empty;
            // Doubles each apostrophe so the size stays inside its quoted SQL literal, e.g. O'X
            // becomes O''X. A null size stays null, and string.Format writes null as an empty
            // string, so the filter then compares against ''.
            string safeDisplaySize = anchorDisplaySize == null ? null : anchorDisplaySize.Replace("'", "''");

            // These four family IDs are the cast-in-place families of group 3. Keep this list in
            // step with the exclusion list in the mechanical branch, or a family would match both
            // branches or neither.
            if (anchorGroupId == (int)AnchorGroup.Accessory && (anchorFamilyID == 20 || anchorFamilyID == 36 || anchorFamilyID == 37 || anchorFamilyID == 38))
            {
                // DISTINCT removes identical rows that the nut and washer LEFT JOINs can produce
                // when an insert has several link rows. Rows still differ per approval, insert and
                // nut/washer combination, so the result can hold several rows. Material is matched
                // on the insert's MaterialSteel ID. The Kuncr/Kcr columns are not selected here,
                // so the unit argument has no effect on this branch.
                sQuery = string.Format(@"SELECT DISTINCT
                                Af.ID AS AnchorFamilyID,
                                Af.AnchorGroupID,
                                Af.AnchorTypeID,
                                AB.ID AS AnchorBrandID,
                                 ACICIP.AnchorID
                                ,ACICIP.BaseMaterialID 
                                ,ACICIP.HefMax
                                ,ACICIP.HefMin
                                ,ACICPIL.InsertID 
                                ,MS.ID AS MaterialSteelID
                                ,MS.MaterialClassID
                                ,MS.SpecificationID
                                ,S.SpecificationName
                                ,MS.MaterialGrade
                                ,MS.MaterialYield
                                ,MS.MaterialUltimate
                                ,MS.IsBrittle
                                ,MS.MaterialID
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
                                ,Appr.ApprovalReportNumber as Approval
                                ,Appr.ApprovalStartDate as IssuedDate
                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
                                ,IMG.ID AS ImageId
                                ,ApprOrg.OrganizationAbbreviation
                                ,M.MaterialType
                                ,MC.MaterialClassName
                                ,A.IsStandoffPermitted
                                ,A.IsClampingRequired
                                ,A.IsAnchorCrackApproved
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
                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
	                        INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
	                        INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
	                        INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
	                        INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
	                        INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID
	                        INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID
	                        INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID	                        
	                        INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
	                        INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
	                        INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID
	                        INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID
                            LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID
	                        ------------------------------------------------------------------------------------
	                        INNER JOIN ACICastInPlace ACICIP ON ACICIP.AnchorID = A.ID
	                        INNER JOIN ACICastInPlaceInsertLink ACICPIL ON ACICPIL.ACICastInPlaceID = ACICIP.ID 
	                        ---------------INSERT JOINS---------------------------------------------------------
	                        INNER JOIN [Insert] I ON I.ID = ACICPIL.InsertID
	                        INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                        INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                        LEFT JOIN Coating C ON C.ID = I.CoatingID
	                        LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                        LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                        INNER JOIN MaterialSteel MS ON MS.ID = I.MaterialSteelID
	                        INNER JOIN Material M ON M.ID = MS.MaterialID
	                        INNER JOIN MaterialClass MC ON MC.ID = M.MaterialClassID
	                        INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                        INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                        INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
                            LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                            LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                        LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                        LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                            LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                        LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                        LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
            Where 
            	AF.ID = {0}
            	AND AF.AnchorGroupId = 3
            	AND AB.ID={1}
            	AND AFBSL.IsActive = 1
            	AND IG.DisplayNominalDiameter = '{2}'
            	--AND IG.NominalDiameter={3}
            	AND AType.ID = {4}
            	AND Ms.ID = {5}
            	", anchorFamilyID, anchorBrandID, safeDisplaySize, Embedement, anchorTypeID, materialID);
            }
            else
            {
                // Same family list as above, negated. Mechanical anchors come from ACIMechanical
                // and its embedment and base-material tables.
                if (anchorFamilyID != 20 && anchorFamilyID != 36 && anchorFamilyID != 37 && anchorFamilyID != 38 && anchorGroupId == (int)AnchorGroup.Accessory)
                {
                     // The unit-specific columns are spliced in at {0}. They are aliased to Kuncr
                     // and Kcr, so callers read the same column names in both unit systems. KCP
                     // and IsInteractionSP are returned as constant 0 for every row. MST is LEFT
                     // JOINed, but the WHERE filter on MST.ID drops every anchor without a linked
                     // insert steel, so in effect the join behaves as an inner one. Rows are also
                     // limited to the given base material and to active brand links. DISTINCT
                     // collapses duplicate rows produced by the joins.
                     sQuery = string.Format(@"SELECT  DISTINCT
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
                                ,MST.IsBrittle
								,MST.MaterialUltimate
								,MST.MaterialYield
								,MS.MaterialGrade
								--,MS.MaterialYield
								--,MS.MaterialUltimate
								--,MS.IsBrittle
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
                                ,Appr.ApprovalReportNumber as Approval
            	                ,Appr.ApprovalStartDate as IssuedDate
                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
            	                ,I.ID AS ImageId
            	                ,OC.OrganizationAbbreviation
                                ,M.MaterialType
                                ,MC.MaterialClassName
                                ,MSS.SpecificationName
                                ,A.IsStandoffPermitted
                                ,A.IsClampingRequired
                                ,A.IsAnchorCrackApproved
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
                                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = INST.ID
                                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
								Where AG.ID = {1}
						AND ACIMM.BaseMaterialID = {2}
						AND AF.ID = {3}
						AND MST.ID = {4}
						AND A.AnchorDisplaySize = '{5}'						
                        AND AFBSL.IsActive=1", strKductmetric, anchorGroupId, baseMaterialId, anchorFamilyID, materialID, safeDisplaySize);
                }
            }
            // The query string is run as built. Because every value is embedded in the text, the
            // decimal-separator change above must stay in effect until this call.
            return ExecuteQueryForDataSet(sQuery);
        }
    }
}
