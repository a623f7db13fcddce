/*
 * Builds one of five SQL SELECT texts for insert sizes, chosen by anchor group, then by design
 * method or anchor family, runs it through ExecuteQueryForDataSet and returns the DataSet.
 * ChangeDecimalSeperatorToPeriod is always called first, before any query text is built. Parameter
 * values are written straight into the SQL with string.Format: integers as formatted numbers, and
 * the display size with each single quote doubled so it stays inside its quoted literal. Each
 * branch returns as soon as its query runs, and the column set differs by branch, so callers must
 * know which branch produced a result before reading columns by name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region "Methods"
        /// <summary>
        ///   Data returned for the selected Insert Size for CBP.
        /// </summary>
        /// <param name="insertFamilyId"></param>
        /// <param name="anchorFamilyId"></param>
        /// <returns></returns>
        public static DataSet LoadAllInsertSizesForCBP(int insertFamilyId,
                                                       int anchorFamilyId,
                                                       int anchorGroupId,
                                                       int anchorTypeID,
                                                       string anchorDisplaySize,
                                                       Int32 DrillingMethod,
                                                       Int32 SelectedDesignMethod)
        {

            //Succes/Failure are usting Commas for Separting thousands and decimal number
            ChangeDecimalSeperatorToPeriod();

            //Query changed based on concrete group
            string strQuery = string.Empty;

            // ds is assigned only inside a branch that also returns right away, so its null
            // starting value survives only to the final return; strQuery likewise starts empty and
            // is always overwritten before any query runs.
            DataSet ds = null;
            // Only group ids 1, 2 and 3 build a query; any other value skips every branch and the
            // method returns null, so callers must handle a null data set.
            if (anchorGroupId == (int)AnchorGroup.Anchor)     // For Mechanicals Group
            {
                // Mechanical anchors are filtered by family and display size only; insertFamilyId,
                // anchorTypeID, DrillingMethod and SelectedDesignMethod do not narrow this result.
                strQuery = string.Format(@"
									SELECT DISTINCT
	                                InsF.ID AS InsertFamilyId
	                                ,Af.ID AS AnchorFamilyId
	                                ,IG.DisplayNominalDiameter
	                                ,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
	                                ,DB.NominalDiameter AS DrillHoleSize
	                                ,DB.LengthMax
                                    , A.ID as AnchorID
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
									Where AF.ID = {0}
											AND AF.AnchorGroupId = 1
											AND A.AnchorDisplaySize = '{1}'
											", anchorFamilyId, (anchorDisplaySize ?? string.Empty).Replace("'", "''"));
                // The query runs only after ChangeDecimalSeperatorToPeriod has set the number
                // format, so decimal values read from the result use a period as separator.
                ds = ExecuteQueryForDataSet(strQuery);
                // Mechanical rows come only from anchors that have an ACIMechanical record with at
                // least one embedment, material and base material row, because those joins are
                // INNER. Drill bit and insert columns come through LEFT JOINs and may be null. The
                // SQL tests AnchorGroupId against the literal 1 instead of the parameter. DISTINCT
                // collapses the duplicates that the many embedment and material joins would
                // otherwise produce. A null anchorDisplaySize becomes an empty string, so only
                // anchors whose AnchorDisplaySize is empty will match. For example, a size of 1/2'
                // is sent as '1/2'''.
                return ds;
            }
            else if (anchorGroupId == (int)AnchorGroup.SleeveType) // For Chemical Anchors
            {

                //Added Q1,a1 and Handling extra section for Chemical Q1,A1
                if (SelectedDesignMethod == 3 || SelectedDesignMethod == 38)
                {
                    // Design methods 3 and 38 use this variant, which reads the display size from
                    // Anchor.AnchorDisplaySize into the DisplayNominalDiameter column and has no
                    // ORDER BY, so row order is left to the database.
                    strQuery = string.Format(@"SELECT DISTINCT
							InsF.ID AS InsertFamilyId
							,InsF.InsertFamilyName
							,Af.ID AS AnchorFamilyId
							,Af.AnchorFamilyName
							--,IG.DisplayNominalDiameter
							,IG.NominalDiameter As NominalDiameter
                            ,IG.NominalDiameter As OriginalDiameter
                            ,A.AnchorDisplaySize As DisplayNominalDiameter
                            ,A.ID as AnchorID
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
								Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
								Inner join ACIChemical ACICL ON ACICL.AnchorID = A.ID
								Inner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
								Inner Join [Insert] I ON ACICMIL.InsertID = I.ID
								Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
								Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
								Left join Coating C ON C.ID = I.CoatingID
								Left join Specification SC ON SC.ID = C.SpecificationID
								Left join Organization OC ON OC.ID = SC.OrganizationID
								Left Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
								Left join Specification MSS ON MSS.ID = Ms.SpecificationID
								Left join Organization OMs ON OMs.ID = MSS.OrganizationID
								Left Join DrillBit DB ON DB.ID = ACICL.DrillBitID
								Left join ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
								Left join HoleCondition HC ON HC.ID = ACICB.HoleConditionID  
                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
									Where AF.ID =  {0}
									AND AF.AnchorGroupId = {1} 
									ANd InsF.ID = {2}
                                    AND DB.DrillingMethodID ={3}"
                        , anchorFamilyId, anchorGroupId, insertFamilyId, DrillingMethod);

                }
                else
                {
                    // Other design methods return both the geometry's DisplayNominalDiameter and
                    // the anchor's AnchorDisplaySize, and order rows by anchor id; a caller
                    // reading the first row gets the lowest anchor id.
                    strQuery = string.Format(@"SELECT DISTINCT
                            A.ID,
							InsF.ID AS InsertFamilyId
							,InsF.InsertFamilyName
							,Af.ID AS AnchorFamilyId
							,Af.AnchorFamilyName
							,IG.DisplayNominalDiameter
							,IG.NominalDiameter As NominalDiameter
                            ,IG.NominalDiameter As OriginalDiameter
                            ,A.AnchorDisplaySize
                            ,A.ID as AnchorID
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
								Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
								Inner join ACIChemical ACICL ON ACICL.AnchorID = A.ID
								Inner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
								Inner Join [Insert] I ON ACICMIL.InsertID = I.ID
								Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
								Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
								Left join Coating C ON C.ID = I.CoatingID
								Left join Specification SC ON SC.ID = C.SpecificationID
								Left join Organization OC ON OC.ID = SC.OrganizationID
								Left Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
								Left join Specification MSS ON MSS.ID = Ms.SpecificationID
								Left join Organization OMs ON OMs.ID = MSS.OrganizationID
								Left Join DrillBit DB ON DB.ID = ACICL.DrillBitID
								Left join ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
								Left join HoleCondition HC ON HC.ID = ACICB.HoleConditionID   
                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
									Where AF.ID =  {0}
									AND AF.AnchorGroupId = {1} 
									ANd InsF.ID = {2}
                                    AND DB.DrillingMethodID ={3}
                                    ORDER BY A.ID ASC", anchorFamilyId, anchorGroupId, insertFamilyId, DrillingMethod);
                }
                // Both chemical variants compare DB.DrillingMethodID with DrillingMethod in the
                // WHERE clause. Although DrillBit is LEFT JOINed, an anchor with no drill bit has
                // a null DrillingMethodID, so the comparison is not true and that anchor is
                // dropped. The insert joins are INNER and InsF.ID must equal insertFamilyId, so
                // every returned row has a real insert. anchorDisplaySize plays no part in the
                // chemical branch.
                ds = ExecuteQueryForDataSet(strQuery);
                // Nut and washer columns come from LEFT JOINs through InsertNutWasherLink. An
                // insert with no link row still appears, with those columns null, and an insert
                // with several links yields one row per link. The column names also differ between
                // the two variants: under design methods 3 and 38, DisplayNominalDiameter holds
                // the anchor's display size. The other variant returns the geometry's
                // DisplayNominalDiameter and AnchorDisplaySize separately, plus A.ID both
                // unaliased and as AnchorID.
                return ds;
            }


            else if (anchorGroupId == (int)AnchorGroup.Accessory)    // For Cast In Place
            {
                // Anchor families 20, 36, 37 and 38 take the cast-in-place query without display
                // size, drill bit or active-brand filters; every other cast-in-place family goes
                // through the mechanical-style query below.
                if (anchorFamilyId == 20 || anchorFamilyId == 36 || anchorFamilyId == 37 || anchorFamilyId == 38)
                {
                    // Coating, steel and specification joins are INNER here, so an insert missing
                    // any of them is left out of the result rather than returned with nulls.
                    strQuery = string.Format(@"SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									,Af.ID AS AnchorFamilyId
									,Af.AnchorFamilyName
									,IG.DisplayNominalDiameter
									,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
									--,DB.NominalDiameter AS DrillHoleSize
									,Ms.MaterialYield 
									--,DB.LengthMax
									,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial
									,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter
                                    ,A.ID as AnchorID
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
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACICastInPlace ACICIP ON ACICIP.AnchorID = A.ID
									Inner Join ACICastInPlaceInsertLink ACICIPIL ON ACICIPIL.ACICastInPlaceID = ACICIP.ID
									Inner Join [Insert] I ON ACICIPIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									--Inner Join DrillBit DB ON DB.ID = ACICIP.DrillBitID
                                    LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                    LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
									Where AF.ID =  {0}
									AND AF.AnchorGroupId = 3 -- For CastInPlace",
                                        anchorFamilyId);
                    // DrillHoleSize and LengthMax are not selected in this branch, so consumers of
                    // cast-in-place rows must not rely on those columns.
                    ds = ExecuteQueryForDataSet(strQuery);
                    // ProductMaterial joins organization abbreviation, specification, coating, the
                    // word Grade, the abbreviation again and the grade, separated by spaces. With
                    // parts ORG, S1, C1 and G1 it yields "ORG S1 C1 Grade ORG G1".
                    // ProductMaterialFilter joins the same parts with no spaces, giving
                    // "ORGS1C1GradeORGG1". Under SQL Server's default null handling, a null in any
                    // part makes the whole string null.
                    return ds;
                }
                else
                {
                    //For Filtering Base Materials
                    strQuery = string.Format(@"
								SELECT DISTINCT
	                                InsF.ID AS InsertFamilyId
	                                ,Af.ID AS AnchorFamilyId
	                                ,IG.DisplayNominalDiameter
	                                ,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
	                                ,0 AS DrillHoleSize
	                                ,0 AS LengthMax
                                    , A.ID as AnchorID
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
									Where AF.ID = {0}
											AND AF.AnchorGroupId = {1}
											AND A.AnchorDisplaySize = '{2}'
                                            AND AFBSL.IsActive = 1		                                    
                                            AND AG.ID = 3
											", anchorFamilyId, anchorGroupId, (anchorDisplaySize ?? string.Empty).Replace("'", "''"));
                    // The constant zero DrillHoleSize and LengthMax columns give these rows the
                    // same shape as the mechanical result, so code reading those columns also
                    // works for cast-in-place anchors.
                    ds = ExecuteQueryForDataSet(strQuery);
                    // This path covers cast-in-place families other than 20, 36, 37 and 38. It
                    // returns only anchors whose display size equals anchorDisplaySize and whose
                    // brand link has IsActive = 1. AG.ID = 3 repeats the group restriction on the
                    // joined AnchorGroup row. As in the mechanical query, the anchor needs
                    // ACIMechanical embedment and material rows to appear at all. Insert, nut and
                    // washer columns arrive through LEFT JOINs and may be null.
                    return ds;
                }
            }

            // Reached only when the group id is not 1, 2 or 3, in which case ds is still null.
            return ds;
        }
        #endregion
    }
}
