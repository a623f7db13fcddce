/*
 * Builds a DataSet of material choices for one anchor family and type, using one of three SQL
 * query shapes chosen by anchor group and then by family. Anchor-group requests use a query that
 * also requires deck embedment rows and returns class, type and steel grade. Four listed families
 * in the Accessory group get a query that keeps only active anchors and puts the material ID in
 * the type column. Other Accessory requests get a query without grade, and any other group yields
 * null. Every query joins the same approval, brand-link and material tables, keeps only active
 * brand links, and uses DISTINCT to collapse duplicate rows the joins produce.
 */
#define TRACE

using System;
using System.Data;
using System.Data.SqlServerCe;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;

// Load Lookup values via Dataset instead of SQLDataReader will be much faster when many values (combobox item values)
namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {

        /// <summary>
        /// The three ints are formatted straight into the SQL text, so a call with family 12 and
        /// type 3 produces "AF.ID = 12" and "AType.ID = 3" in the WHERE clause.
        /// </summary>
        public static DataSet GetAnchorMaterialsForSelectedAnchorSODM(int anchorFamilyID, int anchorGroupId, int anchorTypeID)
        {
            // Runs first on every path, including the path that returns null without querying.
            ChangeDecimalSeperatorToPeriod();
            string sql = string.Empty;
            DataSet ds = null;
            // Checked before the family switch, so the Anchor group returns here for every family,
            // including the four listed below.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // This SQL filters on the literal group 1 rather than the anchorGroupId argument.
                // The inner join to ACIMechanicalDeck drops any material with no deck row under
                // its embedments.
                ds = ExecuteQueryForDataSet(String.Format(@"SELECT DISTINCT 
									Af.ID AS [AnchorFamilyId] ,
									Af.AnchorFamilyName AS [AnchorFamily],
									AType.ID AS [AnchorTypeID],
									M.ID AS [MaterialID],
									MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName],
                                    MC.MaterialClassName,
                                    M.MaterialType,
                                    Ms.MaterialGrade
									--Af.AnchorTypeID,
									--AType.AnchorTypeName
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
									INNER JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ACIMechanicalEmbedmentID = ACIME.ID
								WHERE 
									AF.AnchorGroupId = 1
									AND AF.ID = {0}
									AND AType.ID = {1}
									AND AFBSL.IsActive = 1",
                                    anchorFamilyID, anchorTypeID));
                return ds;
            }

            // Only reached for groups other than Anchor.
            switch (anchorFamilyID)
            {
                case (int)AnchorFamily.FasTen:
                case (int)AnchorFamily.Power_Stud:
                case (int)AnchorFamily.Self_Drilling:
                case (int)AnchorFamily.Self_Drilling_Sure_Pac:
                    {
                        // For these families, a group that is neither Anchor nor Accessory breaks
                        // out of the switch and ends at the final return of null.
                        if (anchorGroupId == (int)AnchorGroup.Accessory)
                        {
                            // Unlike the other Accessory query, the AnchorTypeID column holds M.ID
                            // and MaterialGrade is returned. The MaterialClassName and
                            // MaterialType columns are absent, and A.IsAnchorActive = 1 excludes
                            // inactive anchors.
                            ds = ExecuteQueryForDataSet(String.Format(@"SELECT DISTINCT 
									Af.ID AS [AnchorFamilyId] ,
									Af.AnchorFamilyName AS [AnchorFamily],
									M.ID AS [AnchorTypeID],
									M.ID AS [MaterialID],
									MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName],
                                    Ms.MaterialGrade
									--Af.AnchorTypeID,
									--AType.AnchorTypeName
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
								WHERE 
									AF.AnchorGroupId = {0}
									AND AF.ID = {1}
									AND AType.ID = {2}
									AND AFBSL.IsActive = 1
									AND A.IsAnchorActive = 1", anchorGroupId,
                                    anchorFamilyID, anchorTypeID));
                            return ds;
                        }
                        // Falls through to the general Accessory check, which fails because the
                        // group is not Accessory on this path.
                        break;
                    }
            }

            // Handles Accessory requests for every family outside the switch list.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Has no deck join and no grade column. The LEFT JOIN to MaterialSteel stays in
                // the SQL but adds no column to the result.
                ds = ExecuteQueryForDataSet(String.Format(
                                    @"SELECT DISTINCT 
									Af.ID AS [AnchorFamilyId] ,
									Af.AnchorFamilyName AS [AnchorFamily],
									AType.ID AS [AnchorTypeID],
									M.ID AS [MaterialID],
									MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName],
                                    MC.MaterialClassName,
                                    M.MaterialType
									--Af.AnchorTypeID,
									--AType.AnchorTypeName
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
								WHERE 
									AF.AnchorGroupId = {0}
									AND AF.ID = {1}
									AND AType.ID = {2}
									AND AFBSL.IsActive = 1", anchorGroupId,
                                    anchorFamilyID, anchorTypeID));
                return ds;
            }

            // Reached only when the group is neither Anchor nor Accessory. ds is still null here,
            // so callers get null rather than an empty DataSet.
            return ds;
        }


     }
}
