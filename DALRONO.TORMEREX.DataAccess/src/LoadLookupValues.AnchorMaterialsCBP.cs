/*
 * Looks up the materials, or for the chemical group only the anchor type, that apply to one anchor
 * family, anchor type and specification, and returns them as a DataSet. The anchor group argument
 * picks one of four SQL queries. Mechanical anchors use a query with a CASE-built display name,
 * and family 55 gets a variant of it. Chemical anchors get a query that returns only family and
 * type columns. Cast-in-place families 20, 36, 37 and 38 get an insert-material query, and other
 * accessory families fall through to a query over mechanical data. Each query is built by
 * formatting the integer arguments into the SQL text and is run through ExecuteQueryForDataSet,
 * and a group matching none of the three yields null.
 */
using DALRONO.TORMEREX.Logging;
using System.Data;
using System.Data.SqlServerCe;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region Anchor Material
        /// <summary>
        /// The returned columns depend on the branch. Mechanical and general accessory give
        /// AnchorFamilyId, AnchorFamily, AnchorTypeID, MaterialID, AnchorTypeName,
        /// MaterialClassName, MaterialType and MaterialGrade, and family 55 adds SpecificationID.
        /// Chemical gives AnchorTypeID, AnchorTypeName, AnchorFamilyId and AnchorFamily. The listed
        /// cast-in-place families give AnchorFamilyId, AnchorFamily, AnchorTypeID, MaterialID,
        /// AnchorTypeName and MaterialGrade. designType only filters in the chemical and listed
        /// cast-in-place queries, and specificationID filters every query.
        /// </summary>
        public static DataSet GetAnchorMaterialsForSelectedAnchorCBP(int anchorFamilyID, int anchorGroupId, int anchorTypeID, int designType = 1, int specificationID = 1)
        {
            // Called once on every path, before any branch formats its query text.
            ChangeDecimalSeperatorToPeriod();
            string SQLSelect = string.Empty;
            // Stays null unless a branch runs a query, and that null is what the final return
            // hands back when anchorGroupId matches no handled group.
            DataSet lstDs = null;

            // In this branch the WHERE clause uses the literal group 1 instead of the argument.
            // designType is ignored here, so rows are limited only by family, type, the brand-spec
            // link's specification and its active flag.
            if (anchorGroupId == (int)AnchorGroup.Anchor)        //1	Mechanical - Wedge
            {
                // Tables joined but never selected or filtered still act as existence checks
                // through the INNER joins. An anchor with no approval link, design type,
                // design-type specification link, brand, connection style, or mechanical
                // embedment, material and base material row yields no rows. The drill bit, setting
                // accessory, insert chain and image are LEFT joined, so their absence removes
                // nothing. DISTINCT folds the many joined rows into one row per material and
                // grade. For example, two embedments times three base materials for one material
                // give six joined rows but one result. The CASE adds the grade to the name only
                // when a steel grade exists.
                SQLSelect = string.Format(@"SELECT  DISTINCT
                                Af.ID AS [AnchorFamilyId] ,
                                Af.AnchorFamilyName AS [AnchorFamily],
                                AType.ID AS [AnchorTypeID],
                                ACIMMat.ID AS [MaterialID],
								CASE WHEN ACIMMS.MaterialGrade IS NULL 
									THEN ACIMMatCl.MaterialClassName + ' ' +  ACIMMat.MaterialType 
									ELSE
										ACIMMatCl.MaterialClassName + ' ' +  ACIMMat.MaterialType + ' ' + ACIMMS.MaterialGrade
									END AS [AnchorTypeName],
                                ACIMMatCl.MaterialClassName,
								ACIMMat.MaterialType,
                                ACIMMS.MaterialGrade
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
								WHERE 
									AF.AnchorGroupId = 1
									AND AF.ID = {0}
									AND AType.ID = {1}
                                    AND AFBSL.SpecificationID={2}
									AND AFBSL.IsActive = 1", anchorFamilyID, anchorTypeID, specificationID);
                // For family 55 the query just formatted is discarded and replaced by one that
                // also returns S.ID as SpecificationID. S is the specification of the insert's
                // steel and is reached only through LEFT joins, so it is null when the anchor has
                // no insert link or the steel has no specification. Because that column is part of
                // the DISTINCT list, one material can come back on several rows, one for each
                // distinct insert-steel specification.
                if (anchorFamilyID == 55)
                {
                    // Apart from the added SpecificationID column, the joins and filters match the
                    // query above, so a change to one usually has to be repeated in the other to
                    // keep both families consistent.
                    SQLSelect = string.Format(@"SELECT  DISTINCT
                                Af.ID AS [AnchorFamilyId] ,
                                Af.AnchorFamilyName AS [AnchorFamily],
                                AType.ID AS [AnchorTypeID],
                                ACIMMat.ID AS [MaterialID],
								CASE WHEN ACIMMS.MaterialGrade IS NULL 
									THEN ACIMMatCl.MaterialClassName + ' ' +  ACIMMat.MaterialType 
									ELSE
										ACIMMatCl.MaterialClassName + ' ' +  ACIMMat.MaterialType + ' ' + ACIMMS.MaterialGrade
									END AS [AnchorTypeName],
                                ACIMMatCl.MaterialClassName,
								ACIMMat.MaterialType,
                                ACIMMS.MaterialGrade,
                                S.ID as SpecificationID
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
								WHERE 
									AF.AnchorGroupId = 1
									AND AF.ID = {0}
									AND AType.ID = {1}
                                    AND AFBSL.SpecificationID={2}
									AND AFBSL.IsActive = 1", anchorFamilyID, anchorTypeID, specificationID);
                }
                // Runs whichever of the two texts was assigned last, then returns straight away,
                // so the accessory code further down is never reached for this group.
                lstDs = ExecuteQueryForDataSet(SQLSelect);
                return lstDs;
            }
            else if (anchorGroupId == (int)AnchorGroup.SleeveType)  //2	Chemical - Bonded
            {
                // Only family and type columns are selected, because the material columns are
                // commented out. The WHERE clause fixes both the family ID and the type ID, so
                // DISTINCT leaves one row per distinct family and type name pair. The result
                // therefore tells whether the combination exists for this design type and
                // specification rather than listing materials. A row needs a drill bit, a bond row
                // with a hole condition, and a full insert steel specification chain. Although
                // Coating is LEFT joined, the following INNER join on C.SpecificationID also drops
                // inserts without a coating specification. specificationID fills both {3} and {4},
                // and unlike the other branches there is no IsActive filter.
                SQLSelect = string.Format(@"SELECT DISTINCT
	                                    Af.AnchorTypeID
	                                    ,AType.AnchorTypeName
	                                    ,Af.ID AS [AnchorFamilyId]
	                                    ,Af.AnchorFamilyName AS [AnchorFamily]
                                        --,MC.MaterialClassName
                                        --,M.MaterialType
                                        --,MS.MaterialGrade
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
							        Where AG.ID = 2
							        AND AF.ID = {0}
							        AND AType.ID = {1}
                                    AND DT.ID = {2}
	                                AND DTSPL.SpecificationID = {3}
                                    AND AFBSL.SpecificationID={4}
                                    ", anchorFamilyID, anchorTypeID, designType, specificationID, specificationID);
                // Returns for the chemical group, so the cast-in-place and fallback queries below
                // are skipped.
                lstDs = ExecuteQueryForDataSet(SQLSelect);
                return lstDs;
            }
            else if (anchorGroupId == (int)AnchorGroup.Accessory) //3	Cast-In-Place
            {
                // Only these four family IDs take the cast-in-place query, and any other accessory
                // family falls through to the general query after this block. Here anchorGroupId
                // itself is formatted into the SQL, and the query also requires A.IsAnchorActive =
                // 1. The AnchorTypeID column is filled with M.ID, the same value as MaterialID, so
                // a caller reading AnchorTypeID for these families gets a material ID, not an
                // anchor type ID.
                if (anchorFamilyID == 20 || anchorFamilyID == 36 || anchorFamilyID == 37 || anchorFamilyID == 38)
                {
                    // The material name here has no grade, and grade is returned as its own
                    // column. Since the insert chain is all INNER joins apart from the coating, an
                    // insert without a steel specification removes the row.
                    SQLSelect = string.Format(@"SELECT DISTINCT 
	                                    Af.ID AS [AnchorFamilyId] ,
	                                    Af.AnchorFamilyName AS [AnchorFamily],
	                                    M.ID AS [AnchorTypeID],
	                                    M.ID AS [MaterialID],
	                                    MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName],
                                        MS.MaterialGrade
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
                                                                        WHERE 
	                                                                        AF.AnchorGroupId = {0}
	                                                                        AND AF.ID = {1}
	                                                                        AND AType.ID = {2}
                                                                            AND DT.ID = {3}
	                                                                        AND DTSPL.SpecificationID = {4}
                                                                            AND AFBSL.SpecificationID={5}
	                                                                        AND AFBSL.IsActive = 1
	                                                                        AND A.IsAnchorActive = 1
	                                    ", anchorGroupId, anchorFamilyID, anchorTypeID, designType, specificationID, specificationID);
                    // Returning here keeps the general accessory query below from running for
                    // these four families.
                    lstDs = ExecuteQueryForDataSet(SQLSelect);
                    return lstDs;

                }
            }
            // Reached only for an accessory family outside the four listed IDs, or for a group
            // matching none of the three branches. In the second case this test fails, and the
            // method returns null.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Accessory families in this query are read through their mechanical data. The
                // INNER joins to ACIMechanical and ACIMechanicalEmbedment mean the family needs a
                // mechanical row with at least one embedment. There is no DesignType join, so
                // designType has no effect. The steel grade comes from a LEFT join and may be
                // null, and AnchorTypeName never includes it. For example, one material with two
                // grades gives two rows with the same AnchorTypeName that differ only in
                // MaterialGrade.
                SQLSelect = string.Format(@"SELECT DISTINCT 
						                                Af.ID AS [AnchorFamilyId] ,
						                                Af.AnchorFamilyName AS [AnchorFamily],
						                                AType.ID AS [AnchorTypeID],
						                                M.ID AS [MaterialID],
						                                MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName],
                                                        MC.MaterialClassName,
                                                        M.MaterialType,
                                                        MS.MaterialGrade
						                                --Af.AnchorTypeID,
						                                --AType.AnchorTypeName
					                                FROM 
						                                Anchor A
						                                INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                                        INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
						                                INNER JOIN ACIMechanical ACIML ON ACIML.AnchorID = A.ID
						                                INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
						                                INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
						                                INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
						                                INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID						                                
						                                INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
						                                INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
						                                INNER JOIN Organization OC ON OC.ID = Appr.OrganizationID
						                                LEFT JOIN  MaterialSteel Ms ON Ms.ID = ACIML.MaterialSteelID
						                                INNER JOIN Material M ON M.ID = ACIML.MaterialID
						                                INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
						                                INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIML.ID
					                                WHERE 
						                                AF.AnchorGroupId = {0}
						                                AND AF.ID = {1}
						                                AND AType.ID = {2}
                                                        AND AFBSL.SpecificationID={3}
						                                AND AFBSL.IsActive = 1", anchorGroupId, anchorFamilyID, anchorTypeID, specificationID);
                // The result is not returned here; it is passed back by the shared return below.
                lstDs = ExecuteQueryForDataSet(SQLSelect);
            }
            // Holds the fallback query's DataSet, or null when anchorGroupId matched none of the
            // three handled groups.
            return lstDs;
        }

        #endregion
    }
}
