/*
 * Builds and runs two SQL lookups that each return a DataSet of anchor property rows: one for
 * adhesive anchors and one for mechanical anchors. Each method first picks unit-dependent column
 * expressions and other fragments, then fills them into a large SELECT with String.Format,
 * together with the caller's filter values. It passes the finished text to ExecuteQueryForDataSet.
 * Integer filters are written as plain digits. Text filters first go through EscapeSqlText, which
 * doubles single quotes so the value stays inside its quoted SQL literal. Both methods call
 * ChangeDecimalSeperatorToPeriod before formatting the query text.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Returns the adhesive-anchor rows for one anchor family, group, steel material (Ms.ID),
        /// brand link and display size. Each row joins chemical data, bond data, temperature
        /// ranges, insert geometry, steel, approval, nut and washer data. Most joins are INNER, so
        /// an anchor with no ACIChemicalBond, ACIChemicalInsertLink, insert or steel row produces
        /// no rows at all. One ACIChemical record can give several rows, for example one per bond
        /// row (hole condition) and one per approval or brand link. DISTINCT only collapses rows
        /// that are identical in every selected column.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForAdhesiveAnchorsCalculateAll(int anchorFamilyId, int anchorGroupId, int materialID, string anchorDisplaySize, int anchorBrandID, double Embedment, int unit, int specificationID)
        {
			// Column fragment that is inserted as {0}, directly after ACIC.BaseMaterialID. That
			// column has no trailing comma, so the fragment must start with one.
			string kcUncrackedAndCracked = string.Empty;
            // Only the metric unit selects the metric columns; every other unit value falls
            // through to the imperial-named columns.
            if (unit == (int)Globals.Unit.Metric)
			{
				// Both branches alias their columns to KcUncracked and KcCracked. Callers
				// therefore read the same column names whatever unit was requested.
				kcUncrackedAndCracked = ",ACIC.KcUncrackedMetric AS KcUncracked ,ACIC.KcCrackedMetric AS KcCracked ";
			}
			else
			{
				// Non-metric case: the same aliases as the metric branch, so the rest of the query
				// and the readers of the result do not change.
				kcUncrackedAndCracked = ",ACIC.KcUncracked AS KcUncracked ,ACIC.KcCracked AS KcCracked ";
			}

            // Fills {1}, which follows I.ID AS InsertId. The leading comma is needed for the same
            // reason as in the Kc fragment.
            string specificationImageIdCondition = ",Af.ImageID AS ImageId";
            // For specificationID 38 the image column comes from Af.ImageforTS instead of
            // Af.ImageID. It keeps the alias ImageId, so consumers see one column name either way.
            if (specificationID == 38)
            {
                specificationImageIdCondition = ",Af.ImageforTS AS ImageId";
            }
			// Called before String.Format builds the query text. Keep it ahead of the format call
			// so that whatever it changes is already in effect when the values are written into
			// the SQL.
			ChangeDecimalSeperatorToPeriod();
			// The escaped size is used twice, for {5} and {6}, because the WHERE clause matches it
			// against either A.AnchorDisplaySize or IG.DisplayNominalDiameter. If
			// anchorDisplaySize is null, EscapeSqlText returns null, String.Format writes an empty
			// string, and both comparisons become = ''.
			string safeDisplaySize = EscapeSqlText(anchorDisplaySize);
			// The placeholders map in argument order: {0} Kc columns, {1} image column, {2} family
			// ID, {3} group ID, {4} steel material ID, {5}/{6} escaped size, {7} brand ID, {8}
			// Embedment. COALESCE turns the long- and short-term temperatures of an unmatched LEFT
			// JOINed range into 0 instead of NULL. The ACIC.[DLS,N,T1]-style names need brackets
			// because they contain commas, and they are aliased to plain names.
			return ExecuteQueryForDataSet(String.Format(@"SELECT DISTINCT 
                                        ACIC.ID AS ACIChemicalID 
		                                ,ACIC.AnchorID
		                                ,ACIC.DrillBitID
		                                ,ACIC.BaseMaterialID		                              
                                         {0}
		                                ,ACIC.SpacingMin
		                                ,ACIC.EdgeMin
		                                ,ACIC.EdgeMinReduced
		                                ,ACIC.AlphaSeismic
		                                ,ACIC.nExpUncr
		                                ,ACIC.nExpCr
		                                ,ACIC.TempRange1ID
		                                ,ACIC.ShortTermLF1
		                                ,ACIC.TempRange2ID
		                                ,ACIC.ShortTermLF2
		                                ,ACIC.TempRangeID3
		                                ,ACIC.ShortTermLF3
                                        ,ACIC.TempRangeID4
								        ,ACIC.FactorK7
                                        ,ACIC.[DLS,N,T1] AS DLSNT1
										,ACIC.[ULS,N,T1] AS ULSNT1
										,ACIC.[DLS,V] AS DLSV
										,ACIC.[ULS,V] AS ULSV	
		                                ,ACICB.ID AS ACIChemicalBondID
		                                ,ACICB.ACIChemicalID
		                                ,ACICB.HoleConditionID
		                                ,ACICB.Phi
		                                ,ACICB.HefMin
		                                ,ACICB.HefMax
		                                ,ACICB.Category
		                                ,ACICB.TauUnCrackedT1
		                                ,ACICB.TauCrackedT1
		                                ,ACICB.TauUnCrackedT2
		                                ,ACICB.TauCrackedT2
		                                ,ACICB.TauUnCrackedT3
		                                ,ACICB.TauCrackedT3
                                        ,ACICB.TauUncrackedT4
								        ,ACICB.TauCrackedT4
								        ,ACICB.TauSeisT1C1
								        ,ACICB.TauSeisT1C2
								        ,ACICB.TauSeisT2C1
								        ,ACICB.TauSeisT2C2
								        ,ACICB.TauSeisT3C1
								        ,ACICB.TauSeisT3C2
								        ,ACICB.TauSeisT4C1
								        ,ACICB.TauSeisT4C2
								        ,ACICB.GammaInstNcr
								        ,ACICB.GammaInstNuncr
								        ,ACICB.GammaInstVconc 
	                                    ,ACICB.CcrSP  
		                                ,COALESCE(TR1.LongTermTemp,0)	AS A_TempLong1
		                                ,COALESCE(TR1.ShortTermTemp,0)	AS A_TempShort1
		                                ,COALESCE(TR2.LongTermTemp,0)	AS A_TempLong2
		                                ,COALESCE(TR2.ShortTermTemp,0)	AS A_TempShort2
		                                ,COALESCE(TR3.LongTermTemp,0)	AS A_TempLong3
		                                ,COALESCE(TR3.ShortTermTemp,0)	AS A_TempShort3
                                        ,COALESCE(TR4.LongTermTemp,0)	AS A_TempLong4
	                                    ,COALESCE(TR4.ShortTermTemp,0)	AS A_TempShort4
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
		                                ,DB.NominalDiameter AS DrillBitNominalDiameter
                                        ,DB.DrillingMethodID
		                                ,ACICLIL.AlphaSeismicV
                                        ,ACICLIL.AlphaSeismicVC2
		                                ,I.ID AS InsertId
		                                {1}
		                                ,Appr.ApprovalEndDate AS ApprovalEndDate
		                                ,Appr.ApprovalReportNumber AS ApprovalReportNumber
		                                ,Appr.ApprovalReportTitle AS ApprovalReportTitle
		                                ,Appr.ApprovalStartDate AS ApprovalStartDate
,Appr.ApprovalDateRevision
		                                ,Appr.OrganizationID
		                                ,Appr.ApprovalReportNumber as Approval 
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
	                                INNER JOIN ACIChemical ACIC ON ACIC.AnchorID = A.ID
	                                INNER JOIN DrillBit DB ON DB.ID = ACIC.DrillBitID
	                                INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                                INNER JOIN BaseMaterial BM ON BM.ID = ACIC.BaseMaterialID
	                                INNER JOIN MaterialClass BmMC ON BmMC.ID = BM.MaterialClassID
	                                INNER JOIN MaterialCategory BmMatCat ON BmMatCat.ID = BmMC.MaterialCategoryID
	                                LEFT JOIN ACITauTempRange TR1 ON TR1.ID = ACIC.TempRange1ID
	                                LEFT JOIN ACITauTempRange TR2 ON TR2.ID = ACIC.TempRange2ID
	                                LEFT JOIN ACITauTempRange TR3 ON TR3.ID = ACIC.TempRangeID3
                                    LEFT JOIN ACITauTempRange TR4 ON TR4.ID = ACIC.TempRangeID4
	                                INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID
	                                INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
	                                INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID
	                                ---------------INSERT JOINS---------------------------------------------------------
	                                INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID
	                                INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                                INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                                LEFT JOIN Coating C ON C.ID = I.CoatingID
									LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
									LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                INNER JOIN Material M ON M.ID = MS.MaterialID
	                                INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID  
                                    LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                    LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
									Where 
									AF.ID =  {2} 
									AND AF.AnchorGroupId = {3}										
									AND Ms.ID = {4}
								    AND (A.AnchorDisplaySize = '{5}' OR IG.DisplayNominalDiameter = '{6}')
									AND AFBSL.AnchorBrandID={7}
									--AND ACICB.HefMin={8}
									"
           ,kcUncrackedAndCracked, specificationImageIdCondition, anchorFamilyId, anchorGroupId, materialID, safeDisplaySize, safeDisplaySize, anchorBrandID, Embedment));
        }

        /// <summary>
        /// Returns the mechanical-anchor rows for one anchor family, anchor material (ACIMMat.ID),
        /// base material and display size, optionally narrowed to one steel grade. Each row joins
        /// embedment, material, insert, nut and washer data. Only the anchor group handled by the
        /// if branch below is supported; any other anchorGroupId throws. The insert, nut and washer
        /// tables are LEFT JOINed, so an anchor without an insert link still returns rows, with
        /// those columns NULL.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForMechanicalAnchors(int anchorFamilyID,
            int anchorGroupId,
            int anchorTypeID,
            int materialID,
            string anchorDisplaySize,
            int unit,
            int anchorBrandID = 1,
            int designType = 2,
            int baseMaterialID = 1,
            string materialGrade = "")
        {

			// Fills {0}, right after the M0Rks column. Like the adhesive fragment, it begins with
			// a comma and aliases metric and imperial columns to the same names, Kuncr and Kcr.
			string kuncr_AndKcr = string.Empty;
            // Only the metric unit picks the metric columns; any other value uses the plain Kuncr
            // and Kcr columns.
            if (unit == (int)Globals.Unit.Metric)
            {
                kuncr_AndKcr = ",ACIME.KuncrMetric AS Kuncr ,ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                kuncr_AndKcr = ",ACIME.Kuncr AS Kuncr ,ACIME.Kcr AS Kcr ";
            }

            // Runs before any value is formatted into the query text below.
            ChangeDecimalSeperatorToPeriod();
            // A base material ID of 0 is treated as the default 1. Example: a call with
            // baseMaterialID 0 produces ACIMM.BaseMaterialID = 1 in the WHERE clause.
            if (baseMaterialID == 0) { baseMaterialID = 1; }

            // "1 = 1" is an always-true condition. It keeps the fixed "AND {6}" in the WHERE
            // clause valid when no grade filter is wanted.
            string materialGradeCondition = "1 = 1";
            // Null, empty and whitespace-only grades all count as no grade and leave the
            // always-true condition in place.
            if (!string.IsNullOrWhiteSpace(materialGrade))
            {
                // The grade is escaped and quoted here, because {6} sits unquoted in the query
                // text. ACIMMS is LEFT JOINed, so rows with no MaterialSteel match have a NULL
                // grade and are excluded once this condition applies.
                materialGradeCondition = "ACIMMS.MaterialGrade = '" + EscapeSqlText(materialGrade) + "'";
            }
               
			string query = string.Empty;

            // Anchor group guard; the query text below also hard-codes AG.ID = 1 in its WHERE
            // clause.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // The SELECT returns the constant columns 0 AS IsInteractionSP and 0 AS KCP.
                // Readers that expect those columns get zero rather than a table value. The brand
                // is returned as AnchorBrandId and AnchorBrandName. Only brand links with
                // AFBSL.IsActive = 1 are kept.
                query = @"SELECT  DISTINCT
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
                                ,ACIME.GammaInstMcCr
                                ,ACIME.GammaInstMcUncr
                                ,ACIME.GammaInstMpCr
                                ,ACIME.GammaInstMpUncr
                                ,ACIME.GammaInstMspCr
                                ,ACIME.GammaInstMspUncr
                                ,ACIME.GammaInstVconc
                                ,ACIME.GammaMsN
                                ,ACIME.GammaMsV
                                ,ACIME.FactorK7
                                ,ACIME.GammaInstVconc
                                ,ACIME.FyaN
								,ACIME.M0Rks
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
                                ,ACIMM.VsaEqC2
                                ,ACIMM.NpEqC2
								,ACIMM.Clearance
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
								,ACIMMS.MaterialClassID
								,ACIMMS.SpecificationID
								,ACIMMS.MaterialGrade
								,ACIMMS.MaterialYield
								,ACIMMS.MaterialUltimate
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
                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
						Where AG.ID = 1
						AND ACIMM.BaseMaterialID = {1}
						AND AF.ID = {2}
						AND ACIMMat.ID = {3}
						AND A.AnchorDisplaySize = '{4}'
						--AND AB.ID = {5}						
                        AND AFBSL.IsActive=1
                        AND {6}
						";

                // Arguments fill {0} through {6} in order: Kuncr/Kcr columns, base material ID,
                // family ID, material ID, escaped display size, brand ID, grade condition. A null
                // display size becomes '' in the query, as in the adhesive method.
                return ExecuteQueryForDataSet(String.Format(query,
                    kuncr_AndKcr,
                    baseMaterialID,
                    anchorFamilyID,
                    materialID,
                    EscapeSqlText(anchorDisplaySize),
                    anchorBrandID, materialGradeCondition));
            }
            else
            {
                // Reached for every anchorGroupId other than AnchorGroup.Anchor; no query is run
                // in that case.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Makes a string usable inside a single-quoted SQL literal by doubling each single quote.
        /// Example: a'b becomes a''b, so the literal 'a''b' reads back as a'b. Callers must still
        /// supply the surrounding quotes themselves.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null input returns null rather than throwing. An empty string returns empty.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
