/*
 * Loads one DataSet of adhesive anchor design data for a single anchor size. For that size it
 * joins chemical, bond strength, temperature range, steel, insert geometry, drill bit, nut and
 * washer rows, filtered by anchor family, hole condition, drilling method, insert family and steel
 * selection. The method first fixes the Kc column fragment for the chosen unit and calls
 * ChangeDecimalSeperatorToPeriod. It then builds one of two nearly identical SELECT statements,
 * chosen by design method, and passes the finished text to ExecuteQueryForDataSet, whose result is
 * returned unchanged. Only the AnchorGroup.SleeveType group gets a query. Some parameters, such as
 * anchorTypeID and insertFamilyID, are taken but not used by the shown code.
 */
using System;
using System.Data;
using System.Globalization;
using DALRONO.TORMEREX.BusinessObject;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Loading insert  Geometry Properties for Adhesive Anchors
        /// </summary>
        public static DataSet LoadInsertSizeAdditionalPropertiesForAdhesiveAnchorsCEN(Int32 insertFamilyId, Int32 anchorFamilyId, Int32 anchorGroupId, Int32 anchorTypeID, String nominalDiameter, Int32 selectedHoleConditionId, Int32 selectedDrillingMethodId, Int32 insertFamilyID, Int32 materialSteelOrganizationID, Int32 materialSteelSpecificationID, Int32 coatingID, Int32 materialSteelID, Int32 unit, Int32 designMethod)
        {
            // Whatever the unit, one of the two branches below always overwrites this empty start
            // value, so the {0} slot in either query always receives a pair of column selects.
            // Each fragment starts with a comma because it is spliced straight after
            // ACIC.BaseMaterialID in the select list. With Metric, that part of the query reads
            // "ACIC.BaseMaterialID ,ACIC.KcUncrackedMetric AS KcUncracked ,ACIC.KcCrackedMetric AS
            // KcCracked ,ACIC.SpacingMin". Dropping the leading comma would make the SQL invalid.
            String unitColumns = String.Empty;

            // Any unit value other than Metric falls through to the non-metric Kc columns.
            if (unit == (int)Shared.Globals.Unit.Metric)
            {
                // Both branches alias their columns to the same names, KcUncracked and KcCracked.
                // Downstream code reads them the same way whatever unit is chosen.
                unitColumns = ",ACIC.KcUncrackedMetric AS KcUncracked " +
                                ",ACIC.KcCrackedMetric AS KcCracked ";
            }
            else
            {
                // The non-metric columns are aliased to their own names. The result set therefore
                // has exactly the same column names and positions as in the metric case, and only
                // the source values differ. The leading comma here is required for the same splice
                // after ACIC.BaseMaterialID as in the metric fragment.
                unitColumns = ",ACIC.KcUncracked AS KcUncracked " +
                                ",ACIC.KcCracked AS KcCracked ";
            }

            // This runs before any query text is built, so every number formatted into the SQL
            // below is formatted after it.
            ChangeDecimalSeperatorToPeriod();

            // Doubling single quotes keeps the size inside its SQL string literal in the EN 1992-4
            // query. For example, M12' becomes M12''. A null diameter is turned into an empty
            // string first, because calling Replace on null would throw.
            String escapedNominalDiameter = (nominalDiameter ?? String.Empty).Replace("'", "''");

            // This always gets reassigned in one of the two adhesive branches before it is
            // executed.
            String query = String.Empty;

            // Only the adhesive anchor group is supported. Any other group reaches the
            // NotImplementedException below, and no query is run for it.
            if (anchorGroupId == (int)AnchorGroup.SleeveType)
            {
                // The two EN 1992-4 editions key the size on the anchor's display size. Every
                // other design method keys it on the numeric insert geometry diameter.
                if (designMethod != DesignMethod.EN_1992_4_2011 && designMethod != DesignMethod.EN_1992_4_2018)
                {
                    // This value is written back with the invariant culture when the query is
                    // formatted. For example, 12.5 is emitted as "12.5" and never as "12,5", which
                    // SQL would read as two separate values.
                    Decimal nominalDiameterValue;
                    // The size is parsed with the invariant culture, so "12.5" reads as 12.5
                    // whatever the thread culture is. NumberStyles.Float does not allow group
                    // separators, so "12,5" fails here. A null, empty or non-numeric size fails as
                    // well and raises the ArgumentException. That text would otherwise land
                    // unquoted in the numeric comparison.
                    if (!Decimal.TryParse(nominalDiameter, NumberStyles.Float, CultureInfo.InvariantCulture, out nominalDiameterValue))
                    {
                        // The exception is thrown before any query text exists, so nothing is sent
                        // to the database. It is not caught in this method, so it reaches the
                        // caller with ParamName set to "nominalDiameter". Only this branch checks
                        // the size. A value such as "M12" stops here, yet the same text would be
                        // accepted as a display size by the EN 1992-4 branch. A value such as
                        // "12.50" passes, and because decimal keeps its scale it is written into
                        // the query as 12.50, which SQL compares numerically as equal to 12.5.
                        throw new ArgumentException("Nominal diameter must be a numeric value.", "nominalDiameter");
                    }

                    // This branch serves every design method except the two EN 1992-4 editions. It
                    // matches the size numerically on IG.NominalDiameter, which is not quoted, and
                    // takes DisplayNominalDiameter from the insert geometry. Missing temperature
                    // ranges come back as 0 through COALESCE. A missing nut or washer link leaves
                    // those columns null. The INNER JOINs drop any anchor that has no approval,
                    // design type, brand link, chemical bond or insert link row. DISTINCT removes
                    // the repeated rows that the fan-out of these joins would otherwise produce.
                    // If nothing matches, the query returns zero rows rather than failing.
                    query = String.Format("SELECT DISTINCT " +
                                                "ACIC.ID AS ACIChemicalID " +
                                                ",ACIC.AnchorID " +
                                                ",ACIC.DrillBitID " +
                                                ",ACIC.BaseMaterialID " +
                                                "{0} " +
                                                ",ACIC.SpacingMin " +
                                                ",ACIC.EdgeMin " +
                                                ",ACIC.EdgeMinReduced " +
                                                ",ACIC.AlphaSeismic " +
                                                ",ACIC.nExpUncr " +
                                                ",ACIC.nExpCr " +
                                                ",ACIC.TempRange1ID " +
                                                ",ACIC.ShortTermLF1 " +
                                                ",ACIC.TempRange2ID " +
                                                ",ACIC.ShortTermLF2 " +
                                                ",ACIC.TempRangeID3 " +
                                                ",ACIC.ShortTermLF3 " +
                                                ",ACIC.TempRangeID4" +
                                                ",ACIC.FactorK7" +
                                                ",ACIC.[DLS,N,T1] AS DLSNT1 " +
                                                ",ACIC.[ULS,N,T1] AS ULSNT1 " +
                                                ",ACIC.[DLS,V] AS DLSV " +
                                                ",ACIC.[ULS,V] AS ULSV " +                              
                                                ",ACICB.ID AS ACIChemicalBondID " +
                                                ",ACICB.ACIChemicalID " +
                                                ",ACICB.HoleConditionID " +
                                                ",ACICB.Phi " +
                                                ",ACICB.HefMin " +
                                                ",ACICB.HefMax " +
                                                ",ACICB.Category " +
                                                ",ACICB.TauUnCrackedT1 " +
                                                ",ACICB.TauCrackedT1 " +
                                                ",ACICB.TauUnCrackedT2 " +
                                                ",ACICB.TauCrackedT2 " +
                                                ",ACICB.TauUnCrackedT3 " +
                                                ",ACICB.TauCrackedT3 " +
                                                ",ACICB.TauUncrackedT4" +
                                                ",ACICB.TauCrackedT4" +
                                                ",ACICB.TauSeisT1C1" +
                                                ",ACICB.TauSeisT1C2" +
                                                ",ACICB.TauSeisT2C1" +
                                                ",ACICB.TauSeisT2C2" +
                                                ",ACICB.TauSeisT3C1" +
                                                ",ACICB.TauSeisT3C2" +
                                                ",ACICB.TauSeisT4C1" +
                                                ",ACICB.TauSeisT4C2" +
                                                ",ACICB.GammaInstNcr" +
                                                ",ACICB.GammaInstNuncr" +
                                                ",ACICB.GammaInstVconc" +
                                                ",ACICB.CcrSP" +
                                                ",COALESCE(TR1.LongTermTemp,0)	AS A_TempLong1 " +
                                                ",COALESCE(TR1.ShortTermTemp,0)	AS A_TempShort1 " +
                                                ",COALESCE(TR2.LongTermTemp,0)	AS A_TempLong2 " +
                                                ",COALESCE(TR2.ShortTermTemp,0)	AS A_TempShort2 " +
                                                ",COALESCE(TR3.LongTermTemp,0)	AS A_TempLong3 " +
                                                ",COALESCE(TR3.ShortTermTemp,0)	AS A_TempShort3 " +
                                                ",COALESCE(TR4.LongTermTemp,0)	AS A_TempLong4 " +
                                                ",COALESCE(TR4.ShortTermTemp,0)	AS A_TempShort4 " +
                                                ",MS.ID AS MaterialSteelID " +
                                                ",MS.MaterialClassID " +
                                                ",MS.SpecificationID " +
                                                ",MS.MaterialGrade " +
                                                ",MS.MaterialYield " +
                                                ",MS.MaterialUltimate " +
                                                ",MS.IsBrittle " +
                                                ",MS.MaterialID " +
                                                ",IG.ID AS InsertGeometryID " +
                                                ",IG.InsertFamilyID " +
                                                ",IG.NominalDiameter " +
                                                ",IG.DisplayNominalDiameter " +
                                                ",IG.ThreadsPerInch " +
                                                ",IG.EffectiveSteelArea " +
                                                ",IG.DistanceF " +
                                                ",IG.DistanceFMin " +
                                                ",IG.DistanceFMax " +
                                                ",IG.DistanceC " +
                                                ",IG.DistanceCMin " +
                                                ",IG.DistanceCMax " +
                                                ",IG.DistanceH " +
                                                ",IG.DistanceHMin " +
                                                ",IG.DistanceHMax " +
                                                ",IG.DistanceAH " +
                                                ",IG.DistanceAD " +
                                                ",IG.BearingArea " +
                                                ",DB.NominalDiameter AS DrillBitNominalDiameter " +
                                                ",ACICLIL.AlphaSeismicV " +
                                                ",ACICLIL.AlphaSeismicVC2" +
                                                ",I.ID AS InsertId " +
                                                ",A.IsStandoffPermitted " +
                                                ",A.IsClampingRequired " +
                                                ",A.IsAnchorCrackApproved " +
                                                ",HNG.NutGeometryID AS NutGeometryID " +
                                                ",HNG.NutHeight AS NutHeight " +
                                                ",HNG.WidthAcrossCorners AS WidthAcrossCorners " +
                                                ",HNG.WidthAcrossFlats AS WidthAcrossFlats " +
                                                ",WG.WasherGeometryID AS WasherGeometryID " + 
                                                ",WG.WasherOD AS WasherOD " + 
                                                ",WG.WasherThickness AS WasherThickness " + 
                                                ",HNG.NutFamilyID AS NutFamilyID " +
                                                ",WG.WasherFamilyID AS WasherFamilyID " +
                                                "FROM " +
                                                "Anchor A " +
                                                "INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID " +
                                                "INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID " +
                                                "INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID " +
                                                "INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID " +
                                                "INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID " +
                                                "INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID " +
                                                "INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID " +
                                                "INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID " +
                                                "INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID " +
                                                "INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID " +
                                                "INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID " +
                                                "INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID " +
                                                "INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID " +
                                                "------------------------------------------------------------------------------------ \r\n" +
                                                "INNER JOIN ACIChemical ACIC ON ACIC.AnchorID = A.ID " +
                                                "INNER JOIN DrillBit DB ON DB.ID = ACIC.DrillBitID " +
                                                "INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID " +
                                                "INNER JOIN BaseMaterial BM ON BM.ID = ACIC.BaseMaterialID " +
                                                "INNER JOIN MaterialClass BmMC ON BmMC.ID = BM.MaterialClassID " +
                                                "INNER JOIN MaterialCategory BmMatCat ON BmMatCat.ID = BmMC.MaterialCategoryID " +
                                                "LEFT JOIN ACITauTempRange TR1 ON TR1.ID = ACIC.TempRange1ID " +
                                                "LEFT JOIN ACITauTempRange TR2 ON TR2.ID = ACIC.TempRange2ID " +
                                                "LEFT JOIN ACITauTempRange TR3 ON TR3.ID = ACIC.TempRangeID3 " +
                                                "LEFT JOIN ACITauTempRange TR4 ON TR4.ID = ACIC.TempRangeID4 " +
                                                "INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID " +
                                                "INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID " +
                                                " INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID " +
                                                "---------------INSERT JOINS--------------------------------------------------------- \r\n" +
                                                "INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID " +
                                                "INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID " +
                                                "INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID " +
                                                "LEFT JOIN Coating C ON C.ID = I.CoatingID " +
		                                        "LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID " +
		                                        "LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID " +
                                                "INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID " +
                                                "INNER JOIN Material M ON M.ID = MS.MaterialID " +
                                                "INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID " +
                                                "INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID " +
                                                "INNER JOIN Specification S ON S.ID = MS.SpecificationID " +
                                                "INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID " +
                                                "LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID " +
                                                "LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID " +
                                                "LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID " +
		                                        "LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID " +
		                                        "LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID " +
                                                "LEFT JOIN Washer W ON W.WasherID = INWL.WasherID " +
		                                        "LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID " +
		                                        "LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID " +
										        "Where " +
											        "AF.ID =  {1} AND " +
											        "AF.AnchorGroupId = {2} " +
											        "AND HC.ID = {3} " +
											        "AND DB.DrillingMethodID = {4} " +
											        "AND IG.NominalDiameter = {5} " +
											        "AND InsF.ID = {6} " +
											        "AND S.OrganizationID = {7} " +
											        "AND S.ID = {8} " +
											        "AND (C.ID = {9} OR 1 = 1) " +
											        "AND Ms.ID = {10} "                                            
                                            , unitColumns, anchorFamilyId, anchorGroupId, selectedHoleConditionId, selectedDrillingMethodId, nominalDiameterValue.ToString(CultureInfo.InvariantCulture), insertFamilyId, materialSteelOrganizationID, materialSteelSpecificationID, coatingID, materialSteelID);
                }
                else
                {
                    // This branch is for EN 1992-4 (2011 and 2018). It matches the size as text on
                    // A.AnchorDisplaySize inside quotes, and it aliases that same column as
                    // DisplayNominalDiameter. Callers therefore read one column name in both
                    // branches, so the select lists of the two queries must keep the same columns,
                    // aliases and order. Any text, even an empty string, is accepted here, and a
                    // value that matches no display size gives zero rows.
                    query = String.Format("SELECT DISTINCT " +
                                                "ACIC.ID AS ACIChemicalID " +
                                                ",ACIC.AnchorID " +
                                                ",ACIC.DrillBitID " +
                                                ",ACIC.BaseMaterialID " +
                                                "{0} " +
                                                ",ACIC.SpacingMin " +
                                                ",ACIC.EdgeMin " +
                                                ",ACIC.EdgeMinReduced " +
                                                ",ACIC.AlphaSeismic " +
                                                ",ACIC.nExpUncr " +
                                                ",ACIC.nExpCr " +
                                                ",ACIC.TempRange1ID " +
                                                ",ACIC.ShortTermLF1 " +
                                                ",ACIC.TempRange2ID " +
                                                ",ACIC.ShortTermLF2 " +
                                                ",ACIC.TempRangeID3 " +
                                                ",ACIC.ShortTermLF3 " +
                                                ",ACIC.TempRangeID4" +
                                                ",ACIC.FactorK7" +
                                                ",ACIC.[DLS,N,T1] AS DLSNT1 " +
                                                ",ACIC.[ULS,N,T1] AS ULSNT1 " +
                                                ",ACIC.[DLS,V] AS DLSV " +
                                                ",ACIC.[ULS,V] AS ULSV " +                              
                                                ",ACICB.ID AS ACIChemicalBondID " +
                                                ",ACICB.ACIChemicalID " +
                                                ",ACICB.HoleConditionID " +
                                                ",ACICB.Phi " +
                                                ",ACICB.HefMin " +
                                                ",ACICB.HefMax " +
                                                ",ACICB.Category " +
                                                ",ACICB.TauUnCrackedT1 " +
                                                ",ACICB.TauCrackedT1 " +
                                                ",ACICB.TauUnCrackedT2 " +
                                                ",ACICB.TauCrackedT2 " +
                                                ",ACICB.TauUnCrackedT3 " +
                                                ",ACICB.TauCrackedT3 " +
                                                ",ACICB.TauUncrackedT4" +
                                                ",ACICB.TauCrackedT4" +
                                                ",ACICB.TauSeisT1C1" +
                                                ",ACICB.TauSeisT1C2" +
                                                ",ACICB.TauSeisT2C1" +
                                                ",ACICB.TauSeisT2C2" +
                                                ",ACICB.TauSeisT3C1" +
                                                ",ACICB.TauSeisT3C2" +
                                                ",ACICB.TauSeisT4C1" +
                                                ",ACICB.TauSeisT4C2" +
                                                ",ACICB.GammaInstNcr" +
                                                ",ACICB.GammaInstNuncr" +
                                                ",ACICB.GammaInstVconc" +
                                                ",ACICB.CcrSP" +
                                                ",COALESCE(TR1.LongTermTemp,0)	AS A_TempLong1 " +
                                                ",COALESCE(TR1.ShortTermTemp,0)	AS A_TempShort1 " +
                                                ",COALESCE(TR2.LongTermTemp,0)	AS A_TempLong2 " +
                                                ",COALESCE(TR2.ShortTermTemp,0)	AS A_TempShort2 " +
                                                ",COALESCE(TR3.LongTermTemp,0)	AS A_TempLong3 " +
                                                ",COALESCE(TR3.ShortTermTemp,0)	AS A_TempShort3 " +
                                                ",COALESCE(TR4.LongTermTemp,0)	AS A_TempLong4 " +
                                                ",COALESCE(TR4.ShortTermTemp,0)	AS A_TempShort4 " +
                                                ",MS.ID AS MaterialSteelID " +
                                                ",MS.MaterialClassID " +
                                                ",MS.SpecificationID " +
                                                ",MS.MaterialGrade " +
                                                ",MS.MaterialYield " +
                                                ",MS.MaterialUltimate " +
                                                ",MS.IsBrittle " +
                                                ",MS.MaterialID " +
                                                ",IG.ID AS InsertGeometryID " +
                                                ",IG.InsertFamilyID " +
                                                ",IG.NominalDiameter " +
                                                ",A.AnchorDisplaySize AS DisplayNominalDiameter " +
                                                ",IG.ThreadsPerInch " +
                                                ",IG.EffectiveSteelArea " +
                                                ",IG.DistanceF " +
                                                ",IG.DistanceFMin " +
                                                ",IG.DistanceFMax " +
                                                ",IG.DistanceC " +
                                                ",IG.DistanceCMin " +
                                                ",IG.DistanceCMax " +
                                                ",IG.DistanceH " +
                                                ",IG.DistanceHMin " +
                                                ",IG.DistanceHMax " +
                                                ",IG.DistanceAH " +
                                                ",IG.DistanceAD " +
                                                ",IG.BearingArea " +
                                                ",DB.NominalDiameter AS DrillBitNominalDiameter " +
                                                ",ACICLIL.AlphaSeismicV " +
                                                ",ACICLIL.AlphaSeismicVC2" +
                                                ",I.ID AS InsertId " +
                                                ",A.IsStandoffPermitted " +
                                                ",A.IsClampingRequired " +
                                                ",A.IsAnchorCrackApproved " +
                                                ",HNG.NutGeometryID AS NutGeometryID " +
                                                ",HNG.NutHeight AS NutHeight " +
                                                ",HNG.WidthAcrossCorners AS WidthAcrossCorners " +
                                                ",HNG.WidthAcrossFlats AS WidthAcrossFlats " +
                                                ",WG.WasherGeometryID AS WasherGeometryID " +
                                                ",WG.WasherOD AS WasherOD " +
                                                ",WG.WasherThickness AS WasherThickness " +
                                                ",HNG.NutFamilyID AS NutFamilyID " +
                                                ",WG.WasherFamilyID AS WasherFamilyID " +
                                                "FROM " +
                                                "Anchor A " +
                                                "INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID " +
                                                "INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID " +
                                                "INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID " +
                                                "INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID " +
                                                "INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID " +
                                                "INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID " +
                                                "INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID " +
                                                "INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID " +
                                                "INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID " +
                                                "INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID " +
                                                "INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID " +
                                                "INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID " +
                                                "INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID " +
                                                "------------------------------------------------------------------------------------ \r\n" +
                                                "INNER JOIN ACIChemical ACIC ON ACIC.AnchorID = A.ID " +
                                                "INNER JOIN DrillBit DB ON DB.ID = ACIC.DrillBitID " +
                                                "INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID " +
                                                "INNER JOIN BaseMaterial BM ON BM.ID = ACIC.BaseMaterialID " +
                                                "INNER JOIN MaterialClass BmMC ON BmMC.ID = BM.MaterialClassID " +
                                                "INNER JOIN MaterialCategory BmMatCat ON BmMatCat.ID = BmMC.MaterialCategoryID " +
                                                "LEFT JOIN ACITauTempRange TR1 ON TR1.ID = ACIC.TempRange1ID " +
                                                "LEFT JOIN ACITauTempRange TR2 ON TR2.ID = ACIC.TempRange2ID " +
                                                "LEFT JOIN ACITauTempRange TR3 ON TR3.ID = ACIC.TempRangeID3 " +
                                                "LEFT JOIN ACITauTempRange TR4 ON TR4.ID = ACIC.TempRangeID4 " +
                                                "INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID " +
                                                "INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID " +
                                                " INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID " +
                                                "---------------INSERT JOINS--------------------------------------------------------- \r\n" +
                                                "INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID " +
                                                "INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID " +
                                                "INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID " +
                                                "LEFT JOIN Coating C ON C.ID = I.CoatingID " +
		                                        "LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID " +
		                                        "LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID " +
                                                "INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID " +
                                                "INNER JOIN Material M ON M.ID = MS.MaterialID " +
                                                "INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID " +
                                                "INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID " +
                                                "INNER JOIN Specification S ON S.ID = MS.SpecificationID " +
                                                "INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID " +
                                                "LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID " +
                                                "LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID " +
                                                "LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID " +
		                                        "LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID " +
		                                        "LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID " +
                                                "LEFT JOIN Washer W ON W.WasherID = INWL.WasherID " +
		                                        "LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID " +
		                                        "LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID " +
										        "Where " +
											        "AF.ID =  {1} AND " +
											        "AF.AnchorGroupId = {2} " +
											        "AND HC.ID = {3} " +
											        "AND DB.DrillingMethodID = {4} " +
											        "AND A.AnchorDisplaySize = '{5}' " +
											        "AND InsF.ID = {6} " +
											        "AND S.OrganizationID = {7} " +
											        "AND S.ID = {8} " +
											        "AND (C.ID = {9} OR 1 = 1) " +
											        "AND Ms.ID = {10} "                                            
                                            , unitColumns, anchorFamilyId, anchorGroupId, selectedHoleConditionId, selectedDrillingMethodId, escapedNominalDiameter, insertFamilyId, materialSteelOrganizationID, materialSteelSpecificationID, coatingID, materialSteelID);

                }
                

                // The data set holds the rows from whichever of the two queries was built, with
                // the column names set by the aliases above.
                return ExecuteQueryForDataSet(query);
            }
            else
            {
                // Non-adhesive groups end here and are never sent to the database.
                throw new NotImplementedException();
            }
        }


    }
}
