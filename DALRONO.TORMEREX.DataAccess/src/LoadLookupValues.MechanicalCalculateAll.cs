/*
 * Builds and runs one SQL query that returns, for a chosen mechanical anchor, every column a
 * calculation reads. These include anchor flags and geometry, each embedment row with its
 * installation factors, base-material values, steel and insert data, nut and washer geometry, and
 * brand and approval details. The unit argument picks which stored pair of Kuncr/Kcr columns is
 * read. The text is assembled with string.Format and passed to ExecuteQueryForDataSet, whose
 * DataSet is returned unchanged. ChangeDecimalSeperatorToPeriod is called before the text is
 * formatted, and any anchor group other than Anchor is rejected with an exception.
 */
using System;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {

        /// <summary>
        /// Returns the rows that match the base material, anchor family, material and display size.
        /// No active condition touches the embedment table, so all matching embedment rows of the
        /// selected anchor come back together in one DataSet.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForMechanicalAnchorsCalculateAll(int anchorFamilyID, int anchorGroupId, int anchorTypeID,
            int materialID, string anchorDisplaySize, int anchorBrandID, double Embedement, double diameter, int BaseMaterialID,int unit)
        {
            // Holds the SQL fragment placed at {0}. The empty start value is always replaced by
            // one of the two branches below, so the query never receives it.
            string KuncrKcrValues = string.Empty;
            // Any unit value other than the metric enum value takes the else branch and reads the
            // non-metric columns. That includes integers outside the enum.
            if(unit == (int)Shared.Globals.Unit.Metric)
            {
                // The leading comma is needed because the fragment follows the GammaMsN column
                // directly in the select list. Aliasing KuncrMetric and KcrMetric back to Kuncr
                // and Kcr gives both branches identical column names, so code reading the DataSet
                // uses the same names whatever the unit.
                KuncrKcrValues = ",ACIME.KuncrMetric AS Kuncr ,ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                // The non-metric columns are read as stored. The aliases restate their names so
                // this fragment has the same shape as the metric one. Changing the aliases in
                // either branch would change which column names callers see for that unit.
                KuncrKcrValues = ",ACIME.Kuncr AS Kuncr ,ACIME.Kcr AS Kcr ";
            }
            // Called before the format string is built, so whatever culture setting it applies is
            // already active when string.Format turns the arguments into text. This includes the
            // double arguments. It runs even when the group check below then throws.
            ChangeDecimalSeperatorToPeriod();

            // This check and the SQL condition AG.ID = 1 filter independently. The argument only
            // decides whether the query runs at all, and the SQL group filter never reads
            // anchorGroupId.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // Doubles every single quote so the value stays inside the quoted literals at {4}
                // and {5}. For example, a size written as 1/2' becomes 1/2'' in the text, and SQL
                // reads it back as 1/2'. A null size is turned into an empty string first, so
                // Replace is never called on null.
                string safeDisplaySize = (anchorDisplaySize ?? string.Empty).Replace("'", "''");
                // The display-size test ORs the anchor's own size with the linked insert
                // geometry's nominal diameter, so a match on either qualifies. When no insert is
                // linked, the IG columns are NULL and only A.AnchorDisplaySize can match. The LEFT
                // JOINs to nut-washer links and inserts can give several rows per embedment, and
                // DISTINCT removes only fully identical rows. AnchorMaterialForReport uses the
                // anchor size, material type and class when no insert family is linked. Otherwise
                // it uses the insert diameter, family, organization, specification and grade.
                return ExecuteQueryForDataSet(string.Format(
                                @"SELECT  DISTINCT
			                        A.ID AS AnchorID 
			                        ,A.AnchorFamilyID
			                        ,Af.AnchorFamilyName
			                        ,AG.AnchorGroupName
			                        ,Af.AnchorTypeID
			                        ,AType.AnchorTypeName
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
                                    ,ACIME.GammaInstMcUncr
							        ,ACIME.GammaInstMcCr
									,ACIME.GammaInstMpCr
									,ACIME.GammaInstMpUncr
							        ,ACIME.GammaInstMspCr
							        ,ACIME.GammaInstMspUncr
									,ACIME.GammaInstVconc
							        ,ACIME.GammaMsV
							        ,ACIME.GammaMsN
			                        --,ACIME.Kuncr
			                        --,ACIME.Kcr
                                    {0}
			                        ,0 AS KCP
			                        ,ACIME.FutaN
									,ACIME.FyaN
									,ACIME.FactorK7
			                        ,ACIME.Nsa
			                        ,ACIME.nExp
			                        ,ACIME.InstallationTorque
									,ACIME.M0Rks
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
                                    ,ACIMM.VsaEqC2
			                        ,ACIMM.Clearance
                                    ,ACIMM.FyaV
									,ACIMM.FutaV
                                    ,ACIMM.TestStrength
									,ACIMM.NpEqC2
									,ACIMM.VsaEqC2
									,ACIMM.AlphaGap
                                    ,ACIMM.CcrN
								    ,ACIMM.ScrN
								    ,ACIMM.CcrSP
								    ,ACIMM.ScrSP
								    ,ACIMM.DispDlsN
                                    ,ACIMM.DispDlsV
									,ACIMM.DispUlsN
									,ACIMM.DispUlsV
			                        ,ACIM.DrillBitID
			                        ,ACIM.SettingAccessoryID
			                        ,ACIM.MaterialID
			                        ,ACIM.MaterialSteelID
			                        ,ACIM.IsDuctile
			                        ,ACIM.AseN
			                        ,ACIM.AseV
			                        ,ACIM.PsiCN
			                        ,ACIM.PsiCP
			                        ,ACIM.Abrg
			                        ,MS.MaterialClassID
			                        ,MS.SpecificationID
                                    ,S.SpecificationName
			                        ,MS.MaterialGrade
									,MS.MaterialYield
									,MS.MaterialUltimate
                                    ,ACIMIL.AlphaSeismicV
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
			                        ,Appr.ApprovalEndDate
			                        ,Appr.ApprovalReportNumber
			                        ,Appr.ApprovalReportTitle
			                        ,Appr.ApprovalStartDate
,Appr.ApprovalDateRevision
			                        ,Appr.OrganizationID
			                        ,Appr.ApprovalReportNumber as Approval
			                        ,IMG.ID AS ImageId
			                        ,ApprOrg.OrganizationAbbreviation
                                    ,ACIMMat.MaterialType
									,ACIMMatCl.MaterialClassName
                                    ,CASE WHEN  InsF.InsertFamilyName IS NULL THEN A.AnchorDisplaySize +' ' + ACIMMat.MaterialType + ' ' + ACIMMatCl.MaterialClassName 
									ELSE IG.DisplayNominalDiameter +' ' + InsF.InsertFamilyName + ' ' + OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade  END AS AnchorMaterialForReport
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
	                        INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
	                        INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
	                        INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
	                        INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
	                        INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID
	                        INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID
	                        INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID
	                        INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
	                        INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
	                        INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
	                        INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID
	                        INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID
	                        ------------------------------------------------------------------------------------
	                        INNER JOIN ACIMechanical ACIM ON ACIM.AnchorID = A.ID
	                        INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID
	                        INNER JOIN ACIMechanicalMaterial ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
	                        INNER JOIN BaseMaterial BM ON BM.ID = ACIMM.BaseMaterialID
	                        LEFT JOIN DrillBit DB ON DB.ID = ACIM.DrillBitID
	                        LEFT JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                        LEFT JOIN SettingAccessory SA ON SA.ID = ACIM.SettingAccessoryID
	                        LEFT JOIN MaterialSteel ACIMMS ON ACIMMS.ID = ACIM.MaterialSteelID
	                        INNER JOIN Material ACIMMat ON ACIMMat.ID = ACIM.MaterialID
	                        INNER JOIN MaterialClass ACIMMatCl ON ACIMMatCl.ID = ACIMMat.MaterialClassID
	                        LEFT JOIN ACIMechanicalInsertLink ACIMIL ON ACIMIL.ACIMechanicalID = ACIM.ID
                            LEFT JOIN MechanicalNutWasherLink MNWL ON MNWL.ACIMechanicalID = ACIM.ID                                
                            LEFT JOIN HeadNut HN ON HN.NutID = MNWL.NutID
	                        LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                        LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                            LEFT JOIN Washer W ON W.WasherID = MNWL.WasherID
	                        LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                        LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
	
	                        ---------------INSERT JOINS---------------------------------------------------------
	                        LEFT JOIN [Insert] I ON I.ID = ACIMIL.InsertID
	                        LEFT JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                        LEFT JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                        LEFT JOIN Coating C ON C.ID = I.CoatingID
	                        LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                        LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                        LEFT JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                        LEFT JOIN Material M ON M.ID = MS.MaterialID
	                        LEFT JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                        LEFT JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                        LEFT JOIN Specification S ON S.ID = MS.SpecificationID 
	                        LEFT JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                        LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID
						Where AG.ID = 1
						AND ACIMM.BaseMaterialID = {1}
						AND AF.ID = {2}
						AND ACIM.MaterialID = {3}
						AND (A.AnchorDisplaySize = '{4}' OR IG.DisplayNominalDiameter = '{5}')
						--AND A.AnchorDiameter = {6} 
						--AND AB.ID = {7}
						AND AFBSL.IsActive = 1
						--AND EmbedmentNominal = {8}
						", KuncrKcrValues, BaseMaterialID, anchorFamilyID, materialID, safeDisplaySize,safeDisplaySize,
                             diameter,anchorBrandID,Embedement));
            }
            else
                throw new NotSupportedException("Only ACI mechanical anchors are supported.");
        }


    }
}
