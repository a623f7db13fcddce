/*
 * Looks up anchor families, with their approval report and brand details, that match an anchor
 * category, drilling method, specification, design type and base material, and returns them as a
 * DataSet. The single method first picks which image column to expose, then switches on the
 * category and builds one SQL text per case with string.Format, splicing the image column and the
 * integer filters into numbered placeholders. Mechanical, chemical and cast-in-place categories
 * each run their own query; any other category runs the union of all four sub-queries those cases
 * use. Both helpers it calls are members of this static partial class.
 */
using DALRONO.TORMEREX.Shared;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// This method gets the Anchors for the given Parameters
        /// </summary>
        /// <param name="anchorType"></param>
        /// <param name="selectedMethod"></param>
        /// <param name="specificationID"></param>
        /// <param name="designType"></param>
        /// <param name="baseMaterialID"></param>
        /// <returns></returns>
        public static DataSet GetAnchorsForCBP(AnchorTypes anchorType, int selectedMethod,
                                                                               int specificationID, int designType = 2, int baseMaterialID = 1)
        {
            // Runs before any query text is built, so whatever state it sets up is in place for
            // every branch below. It is called on each invocation, whichever category is chosen.
            // The placeholders below receive only int values and a fixed string, and string.Format
            // writes the ints using the current culture's number formatting.
            ChangeDecimalSeperatorToPeriod();
            // Holds the select-list fragment that every query branch below receives in its image
            // placeholder. Whatever value it ends with must keep the alias ImageId. The
            // multi-branch queries join their sub-selects with UNION ALL, which needs every branch
            // to have the same column count, and a UNION takes its column names from the first
            // branch. Every branch gets the same value, so the ImageId source is consistent across
            // the whole result.
            string imageColumn = string.Empty;
            // This default fragment exposes the family's ImageID column as ImageId. For example, a
            // call with specificationID 5 keeps this value, so every branch selects Af.ImageID AS
            // ImageId. Af is the Anchorfamily alias declared in each FROM clause.
            imageColumn = "Af.ImageID AS ImageId";

            // Only specification ID 38, marked TS in the code, swaps the source column; every
            // other ID, including zero or negative values, keeps the default. The swap changes
            // only the select list: the IMAGE join in each branch still matches on AF.ImageID, and
            // no filter changes. Tracing specificationID 38: imageColumn becomes Af.ImageforTS AS
            // ImageId, and that text lands in each image placeholder, up to four times in the
            // default case.
            if (specificationID == 38/*TS*/)
            {
                // This keeps the same alias ImageId as the default, so callers and UNION ALL
                // branches see one column name whichever source column was picked. Changing the
                // alias here would mean changing the default to match.
                imageColumn = "Af.ImageforTS AS ImageId";
            }

            // Starts as null, but every arm of the switch below, including default, assigns it the
            // helper's result, so the method never returns this initial null on its own account.
            DataSet ds = null;
            // Picks one SQL text per anchor category. Mechanical, chemical and cast-in-place get
            // dedicated queries; any other AnchorTypes value falls to default, which unions the
            // sub-queries of all three named cases. The cases filter on different parameters. The
            // mechanical query filters by base material, drilling method and specification. The
            // chemical query filters by drilling method, design type and specification. The
            // cast-in-place query filters by base material and specification. Every branch
            // requires AFBSL.IsActive = 1, so inactive family-brand-specification links never
            // appear.
            switch (anchorType)
            {
                // The mechanical case restricts to anchor group ID 1. Its inner joins require each
                // anchor to have at least one ACIMechanical row with an embedment and a material
                // row. The base material is read from ACIMechanicalMaterial, so a family qualifies
                // if any of its embedment materials matches baseMaterialID. The design type is
                // joined through AnchorApprovalLink and must be linked to some specification, but
                // it is not filtered, so approvals linked under any design type appear.
                case AnchorTypes.MechanicalAnchors:
                    // Placeholders map as {0} imageColumn, {1} baseMaterialID, {2} selectedMethod
                    // and {3} specificationID. For example, the values 1, 2 and 5 give BM.ID = 1,
                    // DB.DrillingMethodID = 2 and AFBSL.SpecificationID=5. DrillBit is a LEFT
                    // JOIN, yet the WHERE test on DB.DrillingMethodID drops anchors whose drill
                    // bit lookup finds nothing, because the resulting null fails the comparison.
                    // DISTINCT collapses the fan-out from embedments, materials and inserts, since
                    // only family, approval and brand columns are selected. A family still yields
                    // one row per distinct approval and brand pair.
                    ds = ExecuteQueryForDataSet(string.Format(@"
                                                SELECT DISTINCT
	                                                AF.ID AS AnchorFamilyID
	                                                ,AF.AnchorFamilyName
	                                                ,AF.AnchorGroupID
	                                                ,AG.AnchorGroupName
	                                                ,Af.AnchorTypeID
	                                                ,AType.AnchorTypeName
	                                                --,ACIM.IsDuctile
                                                    ,0 AS IsDuctile
                                                    ,{0}
	                                                ,AF.IsBendingAllowed
                                                ,Appr.ID AS ApprovalID
		                                                ,Appr.ApprovalReportNumber
		                                                ,Appr.ApprovalReportTitle
		                                                ,Appr.ApprovalStartDate
		                                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                                ,ApprOrg.OrganizationAbbreviation
		                                                --,AB.ID AS AnchorBrandId
	                                                    --,AB.AnchorBrandName
										                    ,AB.ID AS AnchorBrandId
	                                                    ,AB.AnchorBrandName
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
											Where AG.ID = 1
													AND AFBSL.IsActive = 1
                                                    AND BM.ID = {1}
                                                    AND DB.DrillingMethodID = {2}
                                                    AND AFBSL.SpecificationID={3}
													--Order by Af.DisplayOrder 
												", imageColumn, baseMaterialID, selectedMethod, specificationID));

                    // Leaves the mechanical result in ds. Unlike the chemical query, this one
                    // keeps every approval linked to a qualifying anchor rather than only the
                    // highest approval ID. A family with two approvals therefore comes back as two
                    // rows that differ in ApprovalID and the report columns. The insert joins are
                    // all LEFT JOINs and no filter uses their tables, so a mechanical anchor
                    // without inserts still qualifies.
                    break;
                // The chemical case restricts to anchor group ID 2, and most of its joins are
                // inner. An anchor qualifies only if it has an ACIChemical row, a drill bit with a
                // drilling method, and a base material with class and category. It also needs at
                // least one bond row with a hole condition and at least one insert with geometry,
                // family, steel, material chain and specifications. The three temperature range
                // joins are LEFT and unfiltered, so missing ranges do not exclude an anchor.
                case AnchorTypes.ChemicalAnchors:
                    // Placeholders map as {0} imageColumn, {1} selectedMethod, {2} designType, and
                    // {3} and {4} both specificationID. With method 2, design type 2 and
                    // specification 5, the query requires DT.ID = 2 and both the DTSPL and AFBSL
                    // specification IDs to equal 5. The SQ sub-query keeps only the link with the
                    // largest ApprovalId per anchor and design type. If anchor 10 links to
                    // approvals 4 and 7 under design type 2, only approval 7 survives the join.
                    // Because DTSPL must match too, the chosen design type must itself be linked
                    // to the specification.
                    ds = ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT 
	                                    AF.ID AS AnchorFamilyID
	                                    ,AF.AnchorFamilyName
	                                    ,AF.AnchorGroupID
	                                    ,AG.AnchorGroupName
	                                    ,Af.AnchorTypeID
	                                    ,AType.AnchorTypeName
	                                    ,0 AS IsDuctile 
	                                    ,{0}
	                                    ,AF.IsBendingAllowed
	                                    ,Appr.ID AS ApprovalID
	                                    ,Appr.ApprovalReportNumber
	                                    ,Appr.ApprovalReportTitle
	                                    ,Appr.ApprovalStartDate
	                                    ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
	                                    ,ApprOrg.OrganizationAbbreviation
	                                   ,AB.ID AS AnchorBrandId
	                                    ,AB.AnchorBrandName										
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
	                                    INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID
	                                    INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
	                                    INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID
	                                    ---------------INSERT JOINS---------------------------------------------------------
	                                    INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID
	                                    INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                                    INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                                    LEFT JOIN Coating C ON C.ID = I.CoatingID
	                                    INNER JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                                    INNER JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                    INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                    INNER JOIN Material M ON M.ID = MS.MaterialID
	                                    INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                    INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                    INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                    INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID
                                        INNER JOIN (SELECT MAX(ApprovalId) AS ApprovalID,AnchorID,DesignTypeID FROM AnchorApprovalLink
														GROUP BY AnchorID,DesignTypeID) SQ ON SQ.ApprovalID = Appr.ID AND SQ.AnchorID = A.ID AND SQ.DesignTypeID = DT.ID
                                    Where AG.ID = 2
										AND DB.DrillingMethodID = {1}
                                        AND DT.ID = {2}
	                                    AND DTSPL.SpecificationID = {3}
                                        AND AFBSL.SpecificationID={4}
										AND AFBSL.IsActive = 1 
												", imageColumn, selectedMethod, designType, specificationID, specificationID));
                    // Leaves the chemical result in ds. Coating is a LEFT JOIN, but the next join,
                    // to the coating's Specification, is inner on C.SpecificationID. An insert
                    // with no coating, or a coating without a specification, yields a null that
                    // matches nothing, and the row drops. A qualifying chemical anchor therefore
                    // needs at least one insert whose coating has a specification with an
                    // organization.
                    break;
                // The cast-in-place case runs two sub-queries, joined with UNION ALL, and both
                // restrict to anchor group ID 3 and to active links for the given specification.
                // Anchor type 6 is read through the ACIMechanical tables and filtered by base
                // material. Anchor types 8 and 12 are read through ACICastInPlace and its insert
                // link, with no base material or drilling method filter. The second half requires
                // at least one insert with geometry, family and steel material chain, while its
                // coating joins stay optional.
                case AnchorTypes.CastInPlaceAnchors:

                    // Placeholders map as {0} imageColumn, {1} baseMaterialID and {2}
                    // specificationID, then {3} imageColumn again and {4} specificationID again
                    // for the second half. For example, base material 1 and specification 5 put
                    // BM.ID = 1 in the first half and a SpecificationID of 5 in both halves. Every
                    // brace in this text is a placeholder, so a literal brace added to the SQL
                    // must be doubled. Otherwise string.Format throws FormatException, as it also
                    // does for an index beyond the argument list. The first half's drill bit and
                    // insert joins are LEFT and unfiltered.
                    ds = ExecuteQueryForDataSet(string.Format(@"
                                                
                                                SELECT DISTINCT
	                                                AF.ID AS AnchorFamilyID
	                                                ,AF.AnchorFamilyName
	                                                ,AF.AnchorGroupID
	                                                ,AG.AnchorGroupName
	                                                ,Af.AnchorTypeID
	                                                ,AType.AnchorTypeName
	                                                --,ACIM.IsDuctile
                                                    ,0 AS IsDuctile
                                                    ,{0}
	                                                ,AF.IsBendingAllowed
                                                ,Appr.ID AS ApprovalID
		                                                ,Appr.ApprovalReportNumber
		                                                ,Appr.ApprovalReportTitle
		                                                ,Appr.ApprovalStartDate
		                                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                                ,ApprOrg.OrganizationAbbreviation
		                                                ,AB.ID AS AnchorBrandId
		                                                ,AB.AnchorBrandName
                                                FROM 
                                                Anchor A
	                                                INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                                    INNER JOIN AnchorFamilyBrandSpecLink AFBSL ON Af.ID = AFBSL.AnchorFamilyID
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
											Where AG.ID = 3
													AND AFBSL.IsActive = 1													
                                                    AND BM.ID = {1}
                                                    AND AF.AnchorTypeID in (6)
                                                    AND AFBSL.SpecificationID = {2}

                                             		UNION ALL

					                                SELECT DISTINCT
	                                        AF.ID AS AnchorFamilyID
	                                        ,AF.AnchorFamilyName
	                                        ,AF.AnchorGroupID
	                                        ,AG.AnchorGroupName
	                                        ,Af.AnchorTypeID
	                                        ,AType.AnchorTypeName
	                                        ,0 AS IsDuctile  
	                                        ,{3}
	                                        ,AF.IsBendingAllowed
	                                        ,Appr.ID AS ApprovalID
		                                        ,Appr.ApprovalReportNumber
		                                        ,Appr.ApprovalReportTitle
		                                        ,Appr.ApprovalStartDate
		                                        ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                        ,ApprOrg.OrganizationAbbreviation
		                                        ,AB.ID AS AnchorBrandId
		                                        ,AB.AnchorBrandName
                                        FROM 
	                                        Anchor A
	                                        INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL ON Af.ID = AFBSL.AnchorFamilyID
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
	                                        INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                        INNER JOIN Material M ON M.ID = MS.MaterialID
	                                        INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                        INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                        INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                        INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                        LEFT JOIN [IMAGE] Img ON Img.ID = AF.ImageID
                                        Where 
	                                        AG.ID = 3
	                                        AND  AFBSL.IsActive = 1 
                                            AND Af.AnchorTypeID in (8,12)
                                            AND AFBSL.SpecificationID = {4}

						",
                            imageColumn,
                            baseMaterialID,
                            specificationID, imageColumn, specificationID
                                    ));
                    // Leaves the combined cast-in-place result in ds. UNION ALL keeps duplicates,
                    // but here it cannot create any across the two halves, because every row
                    // carries AF.AnchorTypeID, which is 6 in the first half and 8 or 12 in the
                    // second. DISTINCT still applies within each half separately. Both halves list
                    // the same eighteen columns in the same order, which UNION ALL needs. A column
                    // added to one half must be added to the other at the same position.
                    break;
                // Any other category runs four sub-queries joined by UNION ALL: the mechanical
                // query, the two cast-in-place halves and the chemical query. Each keeps the same
                // filters it has in its dedicated case. For the same arguments, the result is the
                // rows of all three named cases together. A change to one dedicated query has to
                // be repeated in the matching sub-query here to keep the two in step. Anchor group
                // IDs 1, 3 and 2, plus the anchor type filters within group 3, keep the branches
                // from overlapping.
                default:
                    // Fourteen arguments fill placeholders {0} to {13}. The mechanical part takes
                    // imageColumn, baseMaterialID, selectedMethod and specificationID. The type 6
                    // part takes imageColumn, baseMaterialID and specificationID. The types 8 and
                    // 12 part takes imageColumn and specificationID. The chemical part takes
                    // imageColumn, selectedMethod, designType and specificationID twice. Tracing
                    // base material 1, method 2, design type 2 and specification 5: {1} and {5}
                    // become 1, {2}, {10} and {11} become 2, and {3}, {6}, {8}, {12} and {13}
                    // become 5. Inserting a placeholder means renumbering every later one and the
                    // argument list together.
                    ds = ExecuteQueryForDataSet(string.Format(@" SELECT DISTINCT
	                                                AF.ID AS AnchorFamilyID
	                                                ,AF.AnchorFamilyName
	                                                ,AF.AnchorGroupID
	                                                ,AG.AnchorGroupName
	                                                ,Af.AnchorTypeID
	                                                ,AType.AnchorTypeName
	                                                --,ACIM.IsDuctile
                                                    ,0 AS IsDuctile
                                                    ,{0}
	                                                ,AF.IsBendingAllowed
                                                ,Appr.ID AS ApprovalID
		                                                ,Appr.ApprovalReportNumber
		                                                ,Appr.ApprovalReportTitle
		                                                ,Appr.ApprovalStartDate
		                                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                                ,ApprOrg.OrganizationAbbreviation
		                                                ,AB.ID AS AnchorBrandId
		                                                ,AB.AnchorBrandName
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
											Where AG.ID = 1
													AND AFBSL.IsActive = 1
                                                    AND BM.ID = {1}
                                                    AND DB.DrillingMethodID = {2}
                                                    AND AFBSL.SpecificationID={3}

									UNION ALL

                                            SELECT DISTINCT
	                                                AF.ID AS AnchorFamilyID
	                                                ,AF.AnchorFamilyName
	                                                ,AF.AnchorGroupID
	                                                ,AG.AnchorGroupName
	                                                ,Af.AnchorTypeID
	                                                ,AType.AnchorTypeName
	                                                --,ACIM.IsDuctile
                                                    ,0 AS IsDuctile
                                                    ,{4}
	                                                ,AF.IsBendingAllowed
                                                ,Appr.ID AS ApprovalID
		                                                ,Appr.ApprovalReportNumber
		                                                ,Appr.ApprovalReportTitle
		                                                ,Appr.ApprovalStartDate
		                                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                                ,ApprOrg.OrganizationAbbreviation
		                                                ,AB.ID AS AnchorBrandId
		                                                ,AB.AnchorBrandName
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
											Where AG.ID = 3
													AND AFBSL.IsActive = 1													
                                                    AND BM.ID = {5}
                                                    AND AF.AnchorTypeID in (6)
                                                    AND AFBSL.SpecificationID={6}

                                    UNION ALL

								SELECT DISTINCT
	                                AF.ID AS AnchorFamilyID
	                                ,AF.AnchorFamilyName
	                                ,AF.AnchorGroupID
	                                ,AG.AnchorGroupName
	                                ,Af.AnchorTypeID
	                                ,AType.AnchorTypeName
	                                ,0 AS IsDuctile  
	                                ,{7}
	                                ,AF.IsBendingAllowed
	                                ,Appr.ID AS ApprovalID
		                                ,Appr.ApprovalReportNumber
		                                ,Appr.ApprovalReportTitle
		                                ,Appr.ApprovalStartDate
		                                ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
		                                ,ApprOrg.OrganizationAbbreviation
		                                ,AB.ID AS AnchorBrandId
		                                ,AB.AnchorBrandName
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
	                                INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                INNER JOIN Material M ON M.ID = MS.MaterialID
	                                INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                LEFT JOIN [IMAGE] Img ON Img.ID = AF.ImageID
                                Where AFBSL.IsActive = 1
	                                AND AG.ID = 3	                                
                                    AND Af.AnchorTypeID in (8,12)
                                    AND AFBSL.SpecificationID={8}

									UNION ALL

									SELECT DISTINCT 
	                                    AF.ID AS AnchorFamilyID
	                                    ,AF.AnchorFamilyName
	                                    ,AF.AnchorGroupID
	                                    ,AG.AnchorGroupName
	                                    ,Af.AnchorTypeID
	                                    ,AType.AnchorTypeName
	                                    ,0 AS IsDuctile 
	                                    ,{9}
	                                    ,AF.IsBendingAllowed
	                                    ,Appr.ID AS ApprovalID
	                                    ,Appr.ApprovalReportNumber
	                                    ,Appr.ApprovalReportTitle
	                                    ,Appr.ApprovalStartDate
	                                    ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
	                                    ,ApprOrg.OrganizationAbbreviation
	                                    ,AB.ID AS AnchorBrandId
	                                    ,AB.AnchorBrandName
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
	                                    INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID
	                                    INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
	                                    INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID
	                                    ---------------INSERT JOINS---------------------------------------------------------
	                                    INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID
	                                    INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                                    INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                                    LEFT JOIN Coating C ON C.ID = I.CoatingID
	                                    INNER JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                                    INNER JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                    INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                    INNER JOIN Material M ON M.ID = MS.MaterialID
	                                    INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                    INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                    INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                    INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID
                                        INNER JOIN (SELECT MAX(ApprovalId) AS ApprovalID,AnchorID,DesignTypeID FROM AnchorApprovalLink
														GROUP BY AnchorID,DesignTypeID) SQ ON SQ.ApprovalID = Appr.ID AND SQ.AnchorID = A.ID AND SQ.DesignTypeID = DT.ID
									Where AG.ID = 2
											AND DB.DrillingMethodID = {10}
                                            AND DT.ID = {11}
	                                        AND DTSPL.SpecificationID = {12}
                                            AND AFBSL.SpecificationID={13}										
											AND AFBSL.IsActive = 1 ", imageColumn, baseMaterialID, selectedMethod, specificationID, imageColumn, baseMaterialID, specificationID,
                                        imageColumn, specificationID,
                                        imageColumn, selectedMethod, designType, specificationID, specificationID));
                    // Leaves the four-part result in ds. Column names come from the first
                    // sub-query, so renaming a column there renames it for callers. The same
                    // eighteen columns must stay in the same order in all four parts. Only the
                    // chemical part limits approvals to the highest ApprovalId per anchor and
                    // design type. The other three can return one row per distinct approval and
                    // brand for the same family.
                    break;
            }
            // Returns the DataSet from whichever branch ran, with no check of its own. A query
            // that matches nothing reaches the caller as whatever ExecuteQueryForDataSet produces
            // for an empty result. Exceptions from that helper or from string.Format propagate
            // unchanged.
            return ds;
        }
    }
}
