/*
 * Loads the full property set of mechanical anchors from the database as ADO.NET DataSets by
 * formatting SQL text and handing it to ExecuteQueryForDataSet. Both methods choose unit-specific
 * Kuncr/Kcr source columns and insert them at placeholder {0`}`, aliased so callers always read
 * columns named Kuncr and Kcr. Both call ChangeDecimalSeperatorToPeriod before the query text is
 * built. The first method searches by anchor family, material and display size, then narrows the
 * result to a fixed distinct column list. The second returns every row for one embedment ID
 * unchanged, with extra design factors and base material fixed to 1.
 */
using DALRONO.TORMEREX.Shared;
using System;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region Mechanical Anchors
        /// <summary>
        /// Returns a new DataSet with one table only when anchorGroupId equals AnchorGroup.Anchor;
        /// any other group throws NotImplementedException. anchorFamilyID, materialID and
        /// anchorDisplaySize fill placeholders {1}, {2} and {3} of the SQL text. The query itself
        /// also fixes AG.ID = 1 and requires an active brand link.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForMechanicalAnchorsSODM(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int materialID, string anchorDisplaySize, int unit, int anchorBrandID = 1)
        {
            // Holds the select-list fragment for placeholder {0}; it begins with a comma because
            // it follows ACIME.Category in the column list.
            string squery = string.Empty;

            // For Metric, KuncrMetric and KcrMetric are read but aliased to Kuncr and Kcr, so the
            // column names stay the same for both units. Every other unit value takes the else
            // branch and reads the plain columns.
            if (unit == (int)Globals.Unit.Metric)
            {
                squery = ",ACIME.KuncrMetric AS Kuncr ,ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                squery = ",ACIME.Kuncr AS Kuncr ,ACIME.Kcr AS Kcr ";
            }



            // Runs before string.Format builds the query text and before the query executes.
            ChangeDecimalSeperatorToPeriod();

            // Stays null unless the group check below succeeds; it is only returned inside that
            // branch.
            DataTable distinctTableMechanicalAnchorInformation = null;
            // This is the only path that returns a result; every other group value falls through
            // to the throw.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // Each single quote is doubled so that it remains inside the quoted '{3}' literal,
                // for example 3/8' becomes 3/8''. A null size stays null.
                string safeAnchorDisplaySize = anchorDisplaySize == null ? null : anchorDisplaySize.Replace("'", "''");

                // Each outer join on inserts, nut and washer links can repeat a base row once per
                // linked record. SELECT DISTINCT removes only rows that are identical in every
                // selected column. Constants stand in for some fields: FyaV and FutaV are 0,
                // TestStrength is 3000, and Smin, CminS and Cac are NULL. They exist so the
                // ToTable column list below can find them. Embedment data comes from
                // ACIMechanicalDeck, aliased ACIMM, and only the first table of the result is
                // used.
                DataView viewMec = new DataView(ExecuteQueryForDataSet(string.Format(@"SELECT  DISTINCT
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
								,3000 AS TestStrength -- Hardcoded AS PER Business Requirement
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
                                ,ACIMM.HoleLocationID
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
								,MSL.MaterialGrade
								--,MS.MaterialYield
								--,MS.MaterialUltimate
                                ,MSL.MaterialYield
								,MSL.MaterialUltimate
								,MSL.IsBrittle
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
            					,Appr.ApprovalStartDate as ApprovalStartDate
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
                               ---------------INSERT JOINS---------------------------------------------------------
								LEFT JOIN [Insert] IST ON IST.ID = ACIMIL.InsertID
								LEFT JOIN InsertGeometry IGY ON IGY.ID = IST.InsertGeometryID
								LEFT JOIN InsertFamily InsFY ON InsFY.ID = IGY.InsertFamilyID
								LEFT JOIN Coating CT ON CT.ID = IST.CoatingID
								LEFT JOIN Specification CotSp ON CotSp.ID = CT.SpecificationID
								LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
								LEFT JOIN MaterialSteel MSL ON MSL.ID = IST.MaterialSteelID
								LEFT JOIN Material ML ON ML.ID = MSL.MaterialID
								LEFT JOIN MaterialClass MCS ON MCS.ID = ML.MaterialClassID
								LEFT JOIN MaterialCategory MatCat ON MatCat.ID = MCS.MaterialCategoryID
								LEFT JOIN Specification S ON S.ID = MSL.SpecificationID 
								LEFT JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
								LEFT JOIN [IMAGE] IMG ON IMG.ID = InsFY.ImageID
                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = IST.ID
                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
						Where AG.ID = 1
						AND AF.ID = {1}
						AND M.ID = {2}
						AND A.AnchorDisplaySize = '{3}'
						--AND AB.ID = {4}						
                        AND AFBSL.IsActive=1
						", squery, anchorFamilyID, materialID, safeAnchorDisplaySize, anchorBrandID)).Tables[0]);

                // ToTable(true, ...) builds a new table containing only the named columns, in this
                // order, and keeps only the distinct rows among them. Selected columns not listed,
                // such as AnchorBrandName and the plain ID column, are dropped. Rows that differed
                // only in those columns therefore collapse into one. Every name here must match an
                // alias in the query, or ToTable throws.
                distinctTableMechanicalAnchorInformation = viewMec.ToTable(true, "AnchorID", "AnchorFamilyID", "AnchorGroupID", "IsAnchorActive",
                    "IsPrePositioned", "IsThroughFixtured", "IsFlushMounted", "IsStandoffPermitted",
                    "IsClampingRequired", "IsAnchorCrackApproved", "AnchorDiameter", "InteractionExponet",
                    "IsInteractionSP", "AnchorDiameterInsert", "AnchorDiameterFixture", "ConnectionStyleID", "AnchorDisplaySize",
                    "ACIMechanicalEmbedmentID", "ACIMechanicalID", "EmbedmentNominal", "EmbedmentEffective", "HoleDepth", "AnchorLength",
                    "AnchorLengthEffective", "Category", "Kuncr", "Kcr", "KCP", "FutaN", "Nsa", "nExp", "InstallationTorque", "ACIMechanicalMaterialID",
                    "FyaV", "FutaV", "TestStrength", "BaseMaterialID", "Hmin", "Cmin", "SminC", "Smin", "CminS", "Cac", "NpUncr", "NpCr", "NpEq",
                    "Vsa", "VsaEq", "Clearance", "DrillBitID", "SettingAccessoryID", "MaterialID", "MaterialSteelID", "IsDuctile", "AseN", "AseV", "PsiCN", "PsiCP", "Abrg", "AlphaSeismicV",
                    "MaterialClassID", "SpecificationID", "MaterialGrade", "MaterialYield", "MaterialUltimate", "IsBrittle",
                    "InsertGeometryID", "InsertFamilyID", "NominalDiameter", "DisplayNominalDiameter", "ThreadsPerInch", "EffectiveSteelArea", "DistanceF",
                    "DistanceFMin", "DistanceFMax", "DistanceC", "DistanceCMin", "DistanceCMax", "DistanceH", "DistanceHMin", "DistanceHMax", "DistanceAH", "DistanceAD", "BearingArea", "AnchorBrandId",
                    "HoleLocationID", "DeckSize", "Approval", "ApprovalStartDate", "ApprovalEndDate", "ApprovalDateRevision", "ImageId", "OrganizationAbbreviation", "MaterialType", "MaterialClassName", "NutGeometryID", "NutHeight", "WidthAcrossFlats", "WidthAcrossCorners",
                    "WasherGeometryID", "WasherOD", "WasherThickness", "NutFamilyID", "WasherFamilyID");

                // ToTable returns a table that belongs to no DataSet, so it can be added to the
                // new one here. A table that already belongs to a DataSet cannot be added to
                // another.
                return new DataSet() { Tables = { distinctTableMechanicalAnchorInformation } };
            }
            // Reached for every anchorGroupId other than AnchorGroup.Anchor, including when the
            // database would hold matching rows.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the DataSet from ExecuteQueryForDataSet as is, with no column narrowing or
        /// client-side distinct. The rows are limited to the embedment whose ID matches
        /// aCIMechanicalEmbedmentID. Group 1, an active brand link, and base material 1 on both the
        /// material row and the approval are also required. When nothing matches, the DataSet holds
        /// whatever empty result the query yields.
        /// </summary>
        public static DataSet LoadAdditionalPropertiesForMechanicalAnchorsOnACIMechanicalEmbedmentID(int aCIMechanicalEmbedmentID, int anchorBrandID, int unit)
        {
            // Same unit-dependent fragment as the first method, so both methods return Kuncr and
            // Kcr under the same names.
            string squery = string.Empty;

            // Only Metric selects the metric columns; every other unit value reads the plain ones.
            if (unit == (int)Globals.Unit.Metric)
            {
                squery = ",ACIME.KuncrMetric AS Kuncr ,ACIME.KcrMetric AS Kcr ";
            }
            else
            {
                squery = ",ACIME.Kuncr AS Kuncr ,ACIME.Kcr AS Kcr ";
            }

            // Called before the query text is formatted, in the same order as the first method.
            ChangeDecimalSeperatorToPeriod();

            // Unlike the first query, this one joins ACIMechanicalMaterial rather than
            // ACIMechanicalDeck and reads real Smin, CminS, Cac and the steel columns from MS. It
            // also adds the gamma, displacement and spacing columns. InteractionExponet, FyaV,
            // FutaV, FyaN and TestStrength are unqualified, so the database resolves each one from
            // whichever joined table has that column. Only {0} and {1} are filled.
            return ExecuteQueryForDataSet(string.Format(@"SELECT  DISTINCT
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
								,ACIME.FactorK7
								,ACIME.M0Rks
								,ACIME.GammaMsN
								,ACIME.GammaMsV
								,ACIME.GammaInstMcCr
								,ACIME.GammaInstMcUncr
								,ACIME.GammaInstMpCr
								,ACIME.GammaInstMpUncr
								,ACIME.GammaInstMspCr
								,ACIME.GammaInstMspUncr
								,ACIME.GammaInstVconc
								,ACIMM.ID AS ACIMechanicalMaterial
								,FyaV 
								,FutaV   
                                ,FyaN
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
								,ACIMM.ScrN
								,ACIMM.ScrSP
								,ACIMM.CcrN
								,ACIMM.CcrSP
								,ACIMM.DispDlsN
								,ACIMM.DispDlsV
								,ACIMM.DispUlsN
								,ACIMM.DispUlsV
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
						Where AG.ID = 1
						AND ACIMM.BaseMaterialID = 1 --THIS IS HARDCODED FOR CBP --AFTER DISCUSSING WITH Business  
						AND AFBSL.IsActive = 1
						AND Appr.BaseMaterialID = 1
						AND ACIME.ID = {1}
						", squery, aCIMechanicalEmbedmentID));
        }
        #endregion

    }
}
