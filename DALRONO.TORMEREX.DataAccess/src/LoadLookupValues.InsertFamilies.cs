/*
 * Builds and runs SQL lookups that return the distinct insert families (ID and name) linked to one
 * anchor family, each method handing back the DataSet that ExecuteQueryForDataSet yields. Each
 * method first calls ChangeDecimalSeperatorToPeriod. It then picks one query text by comparing
 * anchorGroupId with AnchorGroup members and writes the integer IDs, and where used the
 * quote-doubled display size, straight into the SQL before executing it. The variants differ
 * mainly in which joins are inner (dropping anchors that lack the joined rows) and which are left
 * (keeping them). The two cast-in-place methods accept only the Accessory group and four fixed
 * family IDs and throw otherwise, while the other two return null for groups they don't handle.
 */
using System;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {        


        /// <summary>
        /// This method should be called for Mechanical and Screw anchor
        /// </summary>
        /// <param name="anchorGroupId">It should be called only if AnchorGroup is 1 and 3</param>
        public static DataSet LoadInsertFamilyTypesForSODM(int anchorFamilyID, int anchorGroupId, int anchorTypeID, string anchorDisplaySize)
        {
            // Runs before the group is checked, so it runs even when the method ends by returning
            // null.
            ChangeDecimalSeperatorToPeriod();

            // Stays null unless one of the two branches below matches, so any other anchorGroupId,
            // including SleeveType, comes back as null here.
            DataSet ds = null;

            // The query in this branch writes AnchorGroupId = 1 into the SQL rather than using
            // anchorGroupId, so once this branch is taken only the family ID and display size
            // affect the result.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // Inner joins through the drill bit, embedment and deck rows mean a family is
                // returned only if the anchor has a drill bit and at least one deck row under an
                // embedment; DISTINCT collapses the many rows these one-to-many joins produce into
                // one per family. The display size is turned from null into empty and each ' is
                // doubled, so 1/2' becomes 1/2'' inside the quoted SQL literal.
                ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									 --,Af.ID AS AnchorFamilyID
									 --,AF.AnchorGroupID
									 --,AF.AnchorTypeID
									FROM 
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID
									Inner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
									Inner Join [Insert] I ON ACIMLIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									Inner Join DrillBit DB ON DB.ID = ACIM.DrillBitID
									INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID
									INNER JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ACIMechanicalEmbedmentID = ACIME.ID
									Where AF.ID ={0} 
										  AND AF.AnchorGroupId = 1--For Mechanical Anchor  
										  AND A.AnchorDisplaySize = '{1}'
									", anchorFamilyID, (anchorDisplaySize ?? string.Empty).Replace("'", "''")));
                return ds;
            }
            else if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Same joins as the Anchor branch minus embedment and deck, and DrillBit is a left
                // join; as no drill bit column is selected, that join neither adds nor removes
                // families after DISTINCT. Here the group filter comes from anchorGroupId itself
                // as {1}, with the display size moved to {2}.
                ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									 --,Af.ID AS AnchorFamilyID
									 --,AF.AnchorGroupID
									 --,AF.AnchorTypeID
									FROM 
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID
									Inner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
									Inner Join [Insert] I ON ACIMLIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									LEFT Join DrillBit DB ON DB.ID = ACIM.DrillBitID
									Where AF.ID ={0} 
										  AND AF.AnchorGroupId = {1}--For Mechanical Anchor  
										  AND A.AnchorDisplaySize = '{2}'
									", anchorFamilyID, anchorGroupId, (anchorDisplaySize ?? string.Empty).Replace("'", "''")));
                return ds;
            }
            // Reached only when anchorGroupId matched neither branch; ds is still null at this
            // point.
            return ds;

        }


        /// <summary>
        /// This method should be called for Mechanical, Adhesive and Screw anchor
        /// </summary>
        /// <param name="anchorGroupId">It should be called only if AnchorGroup is 1, 2 and 3</param>
        public static DataSet LoadInsertFamilyTypesForCBP(int anchorFamilyID, int anchorGroupId, int anchorTypeID, string anchorDisplaySize)
        {
            // Runs before the group is checked, so it also runs when the method ends by returning
            // null.
            ChangeDecimalSeperatorToPeriod();

            // Null is returned at the end only when anchorGroupId is none of Anchor, SleeveType or
            // Accessory.
            DataSet ds = null;

            // As in LoadInsertFamilyTypesForSODM, the SQL of this branch fixes AnchorGroupId = 1
            // instead of using the argument.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // Inner joins to approval, design type specification, brand, connection style,
                // embedment material, base material and the mechanical material class decide which
                // anchors count, but everything from the insert link onward is a left join. An
                // anchor of this family and size with no linked insert therefore still yields a
                // row whose InsertFamilyId and InsertFamilyName are null, and DISTINCT leaves at
                // most one such row beside the real families. Drill bit, setting accessory and
                // image joins select nothing and filter nothing.
                ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
	                                    InsF.ID AS InsertFamilyId
	                                    ,InsF.InsertFamilyName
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
									Where AF.ID ={0} 
										  AND AF.AnchorGroupId = 1--For Mechanical Anchor  
										  AND A.AnchorDisplaySize = '{1}'
									", anchorFamilyID, (anchorDisplaySize ?? string.Empty).Replace("'", "''")));
                return ds;
            }
            else if (anchorGroupId == (int)AnchorGroup.SleeveType)
            {
                // Anchors are reached through ACIChemical and its insert link with inner joins
                // only, and the filter fixes AnchorGroupId = 2 without using anchorDisplaySize, so
                // families for every display size of the anchor family are returned; only {0}
                // appears in the format string.
                ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									 --,Af.ID AS AnchorFamilyID
									 --,AF.AnchorGroupID
									 --,AF.AnchorTypeID
									FROM 
									Anchor A
	                                INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
	                                --INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
	                                --INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
	                                --INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
	                                --INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
	                                --INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID
	                                --INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID
	                                --INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID
	                                --INNER JOIN AnchorBrandAnchorFamilyLink ABFL ON ABFL.AnchorFamilyID = Af.ID
	                                --INNER JOIN AnchorBrand AB on AB.ID = ABFL.AnchorBrandID
	                                --INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
	                                --INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID
	                                --INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID
	                                ------------------------------------------------------------------------------------
	                                INNER JOIN ACIChemical ACIC ON ACIC.AnchorID = A.ID
	                                --INNER JOIN DrillBit DB ON DB.ID = ACIC.DrillBitID
	                                --INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                                --INNER JOIN BaseMaterial BM ON BM.ID = ACIC.BaseMaterialID
	                                --INNER JOIN MaterialClass BmMC ON BmMC.ID = BM.MaterialClassID
	                                --INNER JOIN MaterialCategory BmMatCat ON BmMatCat.ID = BmMC.MaterialCategoryID
	                                --LEFT JOIN ACITauTempRange TR1 ON TR1.ID = ACIC.TempRange1ID
	                                --LEFT JOIN ACITauTempRange TR2 ON TR2.ID = ACIC.TempRange2ID
	                                --LEFT JOIN ACITauTempRange TR3 ON TR3.ID = ACIC.TempRangeID3
	                                --INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID
	                                --INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
	                                INNER JOIN ACIChemicalInsertLink ACICLIL ON ACICLIL.ACIChemicalID =  ACIC.ID
	                                ---------------INSERT JOINS---------------------------------------------------------
	                                INNER JOIN [Insert] I ON I.ID = ACICLIL.InsertID
	                                INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
	                                INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
	                                --LEFT JOIN Coating C ON C.ID = I.CoatingID
	                                --INNER JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                                --INNER JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                --INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                --INNER JOIN Material M ON M.ID = MS.MaterialID
	                                --INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                --INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                --INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                --INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID 
									Where AF.ID ={0}  
										  AND AF.AnchorGroupId = 2--For Adhesive Anchor
									", anchorFamilyID));
                return ds;
            }
            else if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Same query text as the Accessory branch of LoadInsertFamilyTypesForSODM, so a
                // change to one leaves the two methods returning different families unless both
                // are edited.
                ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									 --,Af.ID AS AnchorFamilyID
									 --,AF.AnchorGroupID
									 --,AF.AnchorTypeID
									FROM 
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID
									Inner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
									Inner Join [Insert] I ON ACIMLIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									LEFT Join DrillBit DB ON DB.ID = ACIM.DrillBitID
									Where AF.ID ={0} 
										  AND AF.AnchorGroupId = {1}--For Mechanical Anchor  
										  AND A.AnchorDisplaySize = '{2}'
									", anchorFamilyID, anchorGroupId, (anchorDisplaySize ?? string.Empty).Replace("'", "''")));
                return ds;
            }
            // Null here means anchorGroupId matched none of the three branches.
            return ds;

        }



        /// <summary>
        /// Should be called only for CastInPlaceBolt
        /// </summary>
        /// <param name="anchorGroupId">Should be called for CastInPlaceBolt (anchor group ID = 3)alone</param>
        public static DataSet LoadInsertFamilyTypesForCIPB(int anchorFamilyID, int anchorGroupId, int anchorTypeID)
        {

            // Runs before the gating checks, so it runs even when the call ends in the exception
            // below.
            ChangeDecimalSeperatorToPeriod();

            // Any group other than Accessory skips to the throw below, unlike the two methods
            // above, which return null.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Only family IDs 20, 36, 37 and 38 reach the query; any other ID leaves the
                // switch and hits the throw, so Accessory with family 21 throws.
                switch (anchorFamilyID)
                {
                    case 20:
                    case 36:
                    case 37:
                    case 38:
                        {
                            // Inner joins run through approval, design type specification, brand
                            // and connection style, then ACICastInPlace and its insert link, then
                            // the insert's steel, material, class, category and specification.
                            // Only the coating chain is a left join, so inserts without a coating
                            // still count. The group filter takes anchorGroupId, which the check
                            // above limits to the Accessory value.
                            return ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
										InsF.ID AS InsertFamilyId
										,InsF.InsertFamilyName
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

									Where AF.ID = {0}
									AND AnchorGroupID = {1}
									", anchorFamilyID, anchorGroupId));
                        }
                }
            }
            // Reached when anchorGroupId isn't Accessory or the family ID isn't one of the four
            // cases; the message names CastInPlaceBolt whatever the input was.
            throw (new InvalidOperationException("Invalid method call. This method should be called only for CastInPlaceBolt"));
        }



        /// <summary>
        /// Same gating as LoadInsertFamilyTypesForCIPB (Accessory group and family 20, 36, 37 or
        /// 38, otherwise InvalidOperationException) but with a shorter join set: no approval,
        /// design type, brand or material class joins. The coating and steel specification joins
        /// are inner, so an insert lacking a coating or steel specification is left out, where
        /// LoadInsertFamilyTypesForCIPB keeps uncoated inserts.
        /// </summary>
        public static DataSet LoadInsertFamilyTypesForCIPBSODM(int anchorFamilyID, int anchorGroupId, int anchorTypeID)
        {

            // Runs before the gating checks, so it runs even when the call ends in the exception
            // below.
            ChangeDecimalSeperatorToPeriod();

            // Any group other than Accessory goes straight to the throw at the end.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Only the four listed family IDs reach the query; every other ID falls through to
                // the exception.
                switch (anchorFamilyID)
                {
                    case 20:
                    case 36:
                    case 37:
                    case 38:
                        {
                            // Every join is inner, so each returned family needs a cast-in-place
                            // insert link plus coating and steel specification rows with their
                            // organizations; DISTINCT gives one row per family, and the group
                            // filter again receives the Accessory value.
                            return ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
										InsF.ID AS InsertFamilyId
										,InsF.InsertFamilyName
									FROM
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACICastInPlace ACCIPM ON ACCIPM.AnchorID = A.ID
									Inner Join ACICastInPlaceInsertLink ACICIPIL ON ACICIPIL.ACICastInPlaceID = ACCIPM.ID
									Inner Join [Insert] I ON ACICIPIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID

									Where AF.ID = {0}
									AND AnchorGroupID = {1}
									", anchorFamilyID, anchorGroupId));
                        }
                }
            }
            // Same failure as LoadInsertFamilyTypesForCIPB for any group or family outside the
            // accepted set, with the same message.
            throw (new InvalidOperationException("Invalid method call. This method should be called only for CastInPlaceBolt"));
        }



    }
}
