/*
 * Builds and runs one SQL lookup that gathers, in a single DataSet, the bond, temperature, steel,
 * insert-geometry, drill-bit and nut/washer values for an adhesive anchor of the sleeve-type
 * group. The caller's selections are written straight into the WHERE clause by String.Format, and
 * the finished text goes to ExecuteQueryForDataSet from the shared LoadLookupValues partial class.
 * The unit system picks which Kc columns are read. The design method picks one of two query texts
 * that differ in how the diameter is matched and whether nut and washer rows are required. Any
 * other anchor group is rejected with NotSupportedException before a query is built or sent.
 */
using System;
using System.Data;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessObject;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region Load AdditionalProperties For Adhesive Anchors.

        /// <summary>
        /// Returns one row per distinct combination of chemical record, bond record, insert and
        /// nut/washer link that passes the filters. Base material, bond category and temperature
        /// set are not filtered, so several rows can come back for one selection, and the caller
        /// must pick among them. The int IDs are formatted as plain digits. An ID that matches no
        /// key, such as 0 where no row has ID 0, yields an empty result rather than an error.
        /// </summary>
        public static DataSet LoadInsertSizeAdditionalPropertiesForAdhesiveAnchors(int insertFamilyId, int anchorFamilyId, int anchorGroupId, int anchorTypeID, double nominalDiameter, int selectedHoleConditionId, int selectedDrillingMethodId, int insertFamilyID, int materialSteelOrganizationID, int materialSteelSpecificationID, int coatingID, int materialSteelID, int unit, int designMethod)  
        {
            // Holds the SQL fragment for the two Kc columns. It is spliced in at placeholder {0}
            // right after ACIC.BaseMaterialID in both query texts, so it must begin with a comma
            // to continue the select list.
            string kcTempQuery = string.Empty;
            // Only the Metric value takes this branch; every other unit value, including one
            // outside the enum, falls to the else branch and reads the unsuffixed columns.
            if (unit == (int)Globals.Unit.Metric)
            {
                // The metric columns are aliased to the same names as the non-metric ones, so code
                // reading the DataSet finds KcUncracked and KcCracked whatever the unit. For
                // example, with unit Metric the result column KcCracked holds
                // ACIC.KcCrackedMetric.
                kcTempQuery = ",ACIC.KcUncrackedMetric AS KcUncracked ,ACIC.KcCrackedMetric AS KcCracked ";
            }
            else
            {
                // Non-metric case: the unsuffixed columns are read and given the same aliases as
                // in the metric branch, so the result's column names never depend on the unit.
                kcTempQuery = ",ACIC.KcUncracked AS KcUncracked ,ACIC.KcCracked AS KcCracked ";
            }
            // Called before any String.Format below. Those calls pass no format provider, so the
            // double nominalDiameter is rendered with the current culture's decimal separator. A
            // SQL numeric literal needs a period, for example 0.5 rather than 0,5, which would
            // also be taken as two values in a comparison.
            ChangeDecimalSeperatorToPeriod();

            // Both query texts share their select list and nearly all joins. The approval,
            // design-type, brand, connection-style and organization joins add no selected columns.
            // They act as existence filters: an anchor lacking any of those links is dropped. They
            // can also multiply otherwise identical rows, which SELECT DISTINCT collapses. The
            // temperature ranges are LEFT JOINed and wrapped in COALESCE, so an unset range ID
            // reads as 0 rather than null.
            string queryString = string.Empty;
            // Only the sleeve-type anchor group has a query here. Every other group skips the
            // whole block and reaches the throw at the end of the method without touching the
            // database.
            if(anchorGroupId == (int)AnchorGroup.SleeveType)
            {
                // designMethod is compared against int constants of DesignMethod. The two CpD
                // variants share one query, and all other values, including unrecognised ones, use
                // the default query. The switch therefore always assigns queryString before the
                // return.
                switch (designMethod)
                {
                    // Both CpD labels share one section, so either value builds the same
                    // display-size query.
                    case DesignMethod.DesignMethodCpD:
                    // Unlike the default query, this one matches the diameter against
                    // A.AnchorDisplaySize as quoted text and returns that column as
                    // DisplayNominalDiameter. The double is formatted with default formatting, so
                    // 0.5 becomes '0.5', and only a stored display size spelled exactly that way
                    // matches. Its nut and washer joins after InsertNutWasherLink are INNER. An
                    // insert with no nut/washer link, or whose nut or washer geometry or family
                    // row is missing, drops out of the result entirely.
                    case DesignMethod.DesignMethodCpDCDV:
                        // adm calcs run off the display nominal diameter (not nominal diameter), so we use the anchorDisplaySize instead of the nominalDiameter here.
                        queryString = String.Format(@"SELECT DISTINCT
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
	                            ,MS.MaterialGrade
	                            ,MS.MaterialYield
	                            ,MS.MaterialUltimate
	                            ,MS.IsBrittle
	                            ,MS.MaterialID
	                            ,IG.ID AS InsertGeometryID
	                            ,IG.InsertFamilyID
	                            ,IG.NominalDiameter
	                            --,IG.DisplayNominalDiameter
                                ,A.AnchorDisplaySize AS DisplayNominalDiameter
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
	                            ,ACICLIL.AlphaSeismicV
								,ACICLIL.AlphaSeismicVC2
	                            ,I.ID AS InsertId   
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
                                INNER JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                            INNER JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            INNER JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                INNER JOIN Washer W ON W.WasherID = INWL.WasherID
	                            INNER JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            INNER JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
								Where 
									AF.ID =  {1} AND
									AF.AnchorGroupId = {2}
									AND HC.ID = {3}
									AND DB.DrillingMethodID = {4}
									AND A.AnchorDisplaySize = '{5}'
									AND InsF.ID = {6} 
									AND S.OrganizationID = {7}
									AND S.ID = {8}
									AND (C.ID = {9} OR 1 = 1)
									AND Ms.ID = {10}
									",
                                    kcTempQuery,
                                    anchorFamilyId,
                                    anchorGroupId,
                                    selectedHoleConditionId,
                                    selectedDrillingMethodId,
                                    nominalDiameter,
                                    insertFamilyId,
                                    materialSteelOrganizationID,
                                    materialSteelSpecificationID,
                                    coatingID,
                                    materialSteelID);
                        // Leaves the switch with the display-size query in queryString; control
                        // goes on to the shared return below.
                        break;
                    // Every design method other than the two CpD values lands here. A new design
                    // method therefore gets this query unless a case label is added above.
                    default:
                        // Matches IG.NominalDiameter numerically against the formatted double; for
                        // example, nominalDiameter 0.625 is written as the literal 0.625. The
                        // stored value must equal it exactly for the row to match. This query
                        // reads DisplayNominalDiameter from the insert geometry rather than the
                        // anchor. Nut and washer tables are LEFT JOINed here, so an insert without
                        // a nut/washer link still returns a row, with the nut and washer columns
                        // null. Callers reading those columns must allow for DBNull.
                        queryString = String.Format(@"SELECT DISTINCT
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
	                            ,ACICLIL.AlphaSeismicV
								,ACICLIL.AlphaSeismicVC2
	                            ,I.ID AS InsertId   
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
									AF.ID =  {1} AND
									AF.AnchorGroupId = {2}
									AND HC.ID = {3}
									AND DB.DrillingMethodID = {4}
									AND IG.NominalDiameter = {5}
									AND InsF.ID = {6} 
									AND S.OrganizationID = {7}
									AND S.ID = {8}
									AND (C.ID = {9} OR 1 = 1)
									AND Ms.ID = {10}
									",
                                    kcTempQuery,
                                    anchorFamilyId,
                                    anchorGroupId,
                                    selectedHoleConditionId,
                                    selectedDrillingMethodId,
                                    nominalDiameter,
                                    insertFamilyId,
                                    materialSteelOrganizationID,
                                    materialSteelSpecificationID,
                                    coatingID,
                                    materialSteelID); 
                        break; 
                }
                // Sends whichever query text the switch built to ExecuteQueryForDataSet and hands
                // its DataSet straight back, with no filtering, sorting or reshaping in this
                // method.
                return ExecuteQueryForDataSet(queryString); 
            }
            // Reached for any anchorGroupId other than sleeve-type. No query is built or sent, so
            // callers must either request only sleeve-type groups or handle NotSupportedException.
            throw new NotSupportedException();
        }
        #endregion
    }
}
