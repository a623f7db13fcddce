/*
 * Loads lookup lists for an anchor selection screen and returns each one as a DataSet whose first
 * table holds the rows. Most methods paste integer IDs into SQL text with string.Format or
 * concatenation and pass it to ExecuteQueryForDataSet; LoadApprovalConditions builds its table in
 * memory instead. The filter methods share one rule: an ID of 0 means no filter, which is done
 * either with an always-true "OR 1 = 1" or by leaving the clause out. Most lists name their
 * columns Value and Name, and the approval loader takes the Value from LoadApprovalConditions as
 * approvalConditionId. Every method calls ChangeDecimalSeperatorToPeriod before doing anything
 * else.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using DALRONO.TORMEREX.Shared;

#endregion

namespace DALRONO.TORMEREX.DataAccess
{
	public static partial class LoadLookupValues
	{
		
		#region Load Diameters based on the Anchor Group, Anchor Type, Brand and Style IDs

		/// <summary>
		/// Returns one table of anchor, material, diameter and embedment rows for the given
		/// specification, combined from the four query branches.
		/// </summary>
		public static DataSet GetSoffitAnchorData(int specificationID)
		{
			// The four branches differ as follows. Branch one takes group 1 anchors whose
			// connection style is not 2, with fixed insert columns 0 and ''. Branch two takes
			// group 1, brand 1 and style 2 anchors, leaving out family 10, and requires an insert
			// through INNER JOINs. Branch three takes group 3 family 15 only, with optional
			// inserts, so its insert columns can be NULL. Branch four takes all of group 3 and
			// requires inserts. Branch one builds Material as type, grade, class, while the others
			// build it as class, type, grade, so UNION keeps those rows apart.
			ChangeDecimalSeperatorToPeriod();

			// Four SELECTs are joined by UNION, so every branch must list the same number of
			// columns in the same order, with matching types. UNION also drops rows that are
			// repeated across branches. All four placeholders {0} to {3} take the same
			// specificationID, so every branch is limited to one specification.
			return ExecuteQueryForDataSet(string.Format(@"--FOR MECHANICAL

										--FOR MECHANICAL ANCHORS WITHOUT INSERTS
                                       SELECT DISTINCT
                                            AF.AnchorGroupId
                                            ,AG.AnchorGroupName as [AnchorGroup]
                                            ,AType.ID AS [AnchorTypeID]
                                            ,AType.AnchorTypeName AS [AnchorType]
                                            ,AB.ID AS [AnchorBrandId]
                                            ,AB.AnchorBrandName AS [AnchorBrand]
                                            ,Af.ID AS [AnchorFamilyId] 
                                            ,Af.AnchorFamilyName AS [AnchorFamily]
                                            ,CS.ID AS [ConnectionStyleId]
                                            ,CS.ConnectionStyleName AS [Style]
                                            ,ACIML.MaterialID
                                            ,Ms.ID AS MaterialSteelID
,Ms.MaterialGrade
                                             --,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
											, M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') + '' +COALESCE(Mc.MaterialClassName,'') AS [Material]
                                            ,A.AnchorDiameter AS [Diameter]
                                            ,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
                                            ,A.AnchorDisplaySize
                                            ,0 AS InsertFamilyId
                                            ,'' AS InsertFamilyName
                                            -- ,0 AS HoleLocationID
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
                                            Where 
                                            AF.AnchorGroupId = 1
                                            AND AFBSL.IsActive = 1
                                            AND ConnectionStyleID <> 2--NOT INTERNALLY THREADED
                                            AND AFBSL.SpecificationID={0}

                                            UNION 

                                            --WITH INSERTS

                                            SELECT DISTINCT
                                            AF.AnchorGroupId
                                            ,AG.AnchorGroupName as [AnchorGroup]
                                            ,AType.ID AS [AnchorTypeID]
                                            ,AType.AnchorTypeName AS [AnchorType]
                                            ,AB.ID AS [AnchorBrandId]
                                            ,AB.AnchorBrandName AS [AnchorBrand]
                                            ,Af.ID AS [AnchorFamilyId] 
                                            ,Af.AnchorFamilyName AS [AnchorFamily]
                                            ,CS.ID AS [ConnectionStyleId]
                                            ,CS.ConnectionStyleName AS [Style]
                                            ,ACIM.MaterialID
                                            ,Ms.ID AS MaterialSteelID
,Ms.MaterialGrade
                                            ,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
                                            ,A.AnchorDiameter AS [Diameter]
                                            ,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
                                            ,A.AnchorDisplaySize												
                                            ,InsF.ID AS InsertFamilyId
                                            ,InsF.InsertFamilyName AS InsertFamilyName
                                            --,0 AS HoleLocationID
                                            FROM 
                                            Anchor A
                                            Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
                                            Inner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID									
                                            INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
                                            INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
                                            INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
                                            INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID                                            
                                            INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
                                            INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
                                            Inner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
                                            Inner Join [Insert] I ON ACIMLIL.InsertID = I.ID
                                            Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
                                            Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
                                            Inner join Coating C ON C.ID = I.CoatingID
                                            Inner join Specification SC ON SC.ID = C.SpecificationID
                                            Inner join Organization OC ON OC.ID = SC.OrganizationID
                                            Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
                                            INNER JOIN Material M ON M.ID = ACIM.MaterialID
                                            INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
                                            Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
                                            Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
                                            Inner Join DrillBit DB ON DB.ID = ACIM.DrillBitID
                                            INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID
                                            INNER JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ACIMechanicalEmbedmentID = ACIME.ID
                                            Where 
                                            AF.AnchorGroupId = 1
                                            AND AB.ID=1
                                            AND AFBSL.IsActive = 1
                                            AND AF.ID!=10
                                            AND ConnectionStyleID = 2--NOT INTERNALLY THREADED
                                            AND AFBSL.SpecificationID={1}
			                                
                                            UNION

											SELECT DISTINCT										                                    
		                                    AF.AnchorGroupId
		                                    ,AG.AnchorGroupName as [AnchorGroup]
		                                    ,AType.ID AS [AnchorTypeID]
		                                    ,AType.AnchorTypeName AS [AnchorType]
		                                    ,AB.ID AS [AnchorBrandId]
		                                    ,AB.AnchorBrandName AS [AnchorBrand]
		                                    ,Af.ID AS [AnchorFamilyId] 
		                                    ,Af.AnchorFamilyName AS [AnchorFamily]
		                                    ,CS.ID AS [ConnectionStyleId]
		                                    ,CS.ConnectionStyleName AS [Style]
		                                    ,M.ID AS MaterialID
                                            ,Ms.ID AS MaterialSteelID
,Ms.MaterialGrade
		                                     --,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
											,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
											--, M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') + ' ' +COALESCE(Mc.MaterialClassName,'') AS [Material]
		                                    ,A.AnchorDiameter AS [Diameter]
		                                    ,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
		                                    ,A.AnchorDisplaySize
		                                    ,InsF.ID AS InsertFamilyId
		                                    ,InsF.InsertFamilyName AS InsertFamilyName
                                           -- ,ACIMM.HoleLocationID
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
		                                    INNER JOIN ACIMechanicalDeck ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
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
		                                    Where	AG.ID = 3
				                                    AND AFBSL.IsActive =1
                                                    AND AF.ID = 15
                                                    AND AFBSL.SpecificationID={2}

                                            UNION

                                            SELECT DISTINCT										                                    
		                                    AF.AnchorGroupId
		                                    ,AG.AnchorGroupName as [AnchorGroup]
		                                    ,AType.ID AS [AnchorTypeID]
		                                    ,AType.AnchorTypeName AS [AnchorType]
		                                    ,AB.ID AS [AnchorBrandId]
		                                    ,AB.AnchorBrandName AS [AnchorBrand]
		                                    ,Af.ID AS [AnchorFamilyId] 
		                                    ,Af.AnchorFamilyName AS [AnchorFamily]
		                                    ,CS.ID AS [ConnectionStyleId]
		                                    ,CS.ConnectionStyleName AS [Style]		                                    
                                            ,M.ID AS MaterialID
                                            ,Ms.ID AS MaterialSteelID
,Ms.MaterialGrade
		                                     --,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
											,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
											--, M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') + ' ' +COALESCE(Mc.MaterialClassName,'') AS [Material]
		                                    ,A.AnchorDiameter AS [Diameter]
		                                    ,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
		                                    ,A.AnchorDisplaySize
		                                    ,InsF.ID AS InsertFamilyId
		                                    ,InsF.InsertFamilyName AS InsertFamilyName
                                            --,ACIMM.HoleLocationID
		                                    FROM 
		                                  Anchor A
                                            Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
                                            Inner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID									
                                            INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
                                            INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
                                            INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
                                            INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID                                            
                                            INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
                                            INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
                                            Inner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
                                            Inner Join [Insert] I ON ACIMLIL.InsertID = I.ID
                                            Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
                                            Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
                                            Inner join Coating C ON C.ID = I.CoatingID
                                            Inner join Specification SC ON SC.ID = C.SpecificationID
                                            Inner join Organization OC ON OC.ID = SC.OrganizationID
                                            Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
                                            INNER JOIN Material M ON M.ID = ACIM.MaterialID
                                            INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
                                            Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
                                            Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
                                            Inner Join DrillBit DB ON DB.ID = ACIM.DrillBitID
                                            INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID
                                              /*Alex- Made Left Join from Inner for BangIt ++ [M10 (M10 - M12 Multi),M12 (M10 - M12 Multi)] SODM*/
                                            LEFT JOIN [ACIMechanicalDeck] ACIMM ON ACIMM.ID = ACIME.ACIMechanicalID
		                                    Where	AG.ID = 3
				                                    AND AFBSL.IsActive =1
												AND AFBSL.SpecificationID={3}", specificationID, specificationID, specificationID, specificationID));
		}
		


		/// <summary>
		/// Reads the nominal diameter of one drill bit by ID, or returns 0.0 when it is not found
		/// or has no value.
		/// </summary>
		public static double LoadDrillBitNominalDiameterOnDrillBitId(int drillBitId)
		{
			ChangeDecimalSeperatorToPeriod();

			// Stays 0.0 when no usable row comes back or the column is NULL, so callers get 0
			// rather than an exception.
			var drillBitNominalDiameter = 0.0;
			// drillBitId is an int, so the formatted text is only digits and an optional minus
			// sign.
			DataSet dataSet = ExecuteQueryForDataSet(string.Format("SELECT NominalDiameter from DrillBit where ID = {0}", drillBitId));
			// The first row of the first table is read only after this check passes.
			if (Utilities.IsDataSetUsable(dataSet))
			{
				// A NULL column comes back as DBNull, whose ToString is the empty string, so NULL
				// skips the conversion and the result stays 0.0.
				if (dataSet.Tables[0].Rows[0]["NominalDiameter"].ToString() != string.Empty)
				{
					// Only the first row is read. If several rows share the ID, the rest are
					// ignored.
					drillBitNominalDiameter = Convert.ToDouble(dataSet.Tables[0].Rows[0]["NominalDiameter"]);
				}
			}

			// A stored diameter of 0 and a missing or NULL one both give 0.0, so callers cannot
			// tell them apart.
			return drillBitNominalDiameter;
		}

		#endregion
		
		#region Load Approvals
		/// <summary>
		/// The Value column matches approvalConditionId in
		/// LoadApprovalsOnAnchorGroupandAnchorTypeID, where 1 is read as OR. The table is built in
		/// memory and no query runs.
		/// </summary>
		public static DataSet LoadApprovalConditions()
		{
			// Called here for the same order as the other loaders, even though no query runs and
			// no number is parsed.
			ChangeDecimalSeperatorToPeriod();

			// The table has no name and is the only one in the set, so callers reach it as
			// Tables[0], the same way they read query results.
			var dataSet = new DataSet();
			var dataTable = new DataTable();
			// The Value and Name columns match the pair returned by the other list loaders, so the
			// same binding code can show this list too.
			dataTable.Columns.Add("Value", typeof(int));
			dataTable.Columns.Add("Name", typeof(string));
			dataTable.Rows.Add(new object[] { 1, "OR" });
			// Only 1 is tested by the approval loader. Any other value, 2 included, takes the
			// branch that builds the AND subqueries.
			dataTable.Rows.Add(new object[] { 2, "AND" });
			dataSet.Tables.Add(dataTable);
			return dataSet;
		}

		/// <summary>
		/// anchorGroupId and anchorTypeId of 0 mean all. approvalIds and approvalConditionId narrow
		/// the result by approval.
		/// </summary>
		public static DataSet LoadApprovalsOnAnchorGroupandAnchorTypeID(int anchorGroupId, int anchorTypeId, string approvalIds, int approvalConditionId)
		{
			// Called before any clause text is formatted.
			ChangeDecimalSeperatorToPeriod();

			// An ID of 0 means no filter. The clause still prints the ID, but "OR 1 = 1" makes it
			// true for every row. For example, 0 gives " (AG.ID = 0 OR 1 = 1) ".
			string anchorGroupIdClause = anchorGroupId == 0 ? string.Format(" (AG.ID = {0} OR 1 = 1) ", anchorGroupId) : string.Format(" AG.ID = {0} ", anchorGroupId);
			// Same rule as the group clause above. For example, anchorTypeId 5 gives " AType.Id =
			// 5 ", and 0 gives " (AType.Id = 0 OR 1 = 1) ".
			string anchorTypeIdClause = anchorTypeId == 0 ? string.Format(" (AType.Id = {0} OR 1 = 1) ", anchorTypeId) : string.Format(" AType.Id = {0} ", anchorTypeId);
			// Every path below assigns this variable, so the WHERE never gets an empty approval
			// part.
			string approvalClause = string.Empty;

			// approvalIds is a comma-separated list such as "0,7". Every entry must parse as an
			// int, or Convert.ToInt32 throws FormatException. For example, an empty string or "a"
			// fails here.
			string[] approvalIdsArray = approvalIds.Split(',');
			// Becomes true as soon as any entry, not only one of the first two, is nonzero.
			bool approvalsSelected = false;

			// Every entry up to the first nonzero one is parsed and so checked. For example,
			// "7,0,x" stops at 7 and never reads "x".
			foreach (var id in approvalIdsArray)
			{
				// Convert.ToInt32(string) throws on text that is not an integer, so a bad entry
				// before the first nonzero one ends the method.
				if (Convert.ToInt32(id) != 0)
				{
					approvalsSelected = true;
					break;
				}
			}

			// When any entry is nonzero, the first two entries are read by index, so the list must
			// then hold at least two entries. A single nonzero entry such as "7" throws
			// IndexOutOfRangeException.
			if (approvalsSelected)
			{
				// Only the first two entries decide which form the clause takes. For example,
				// "0,0,5" has a nonzero entry, yet both of its first two are 0.
				int approvalIdOne = Convert.ToInt32(approvalIdsArray[0]);
				int approvalIdTwo = Convert.ToInt32(approvalIdsArray[1]);

				// In the "0,0,5" case the filter becomes "1 = 1", so the 5 has no effect and every
				// approval is allowed.
				if (approvalIdOne == 0 && approvalIdTwo == 0)
				{
					// Keeps the AND chain valid while placing no limit on approvals.
					approvalClause = "1 = 1";
				}
				else if ((approvalIdOne == 0 && approvalIdTwo != 0) || (approvalIdTwo == 0 && approvalIdOne != 0))
				{
					// Exactly one of the first two IDs is nonzero here. Every entry that parses is
					// copied in invariant-culture form, so "0,7" produces " Appr.ID in (0,7) ".
					var numericApprovalIds = new List<string>();
					// Entries after the first two are included here, so "0,7,9" gives " Appr.ID in
					// (0,7,9) ".
					foreach (var id in approvalIdsArray)
					{
						int parsedId;
						// TryParse drops entries that were never checked by the first loop. For
						// example, "7,0,x" gives " Appr.ID in (7,0) ".
						if (int.TryParse(id, out parsedId))
						{
							numericApprovalIds.Add(parsedId.ToString(CultureInfo.InvariantCulture));
						}
					}
					// The list always holds at least the first two entries, because both already
					// parsed above, so the IN list is never empty.
					approvalClause = " Appr.ID in (" + string.Join(",", numericApprovalIds) + ") ";
				}
				else if (approvalIdOne != 0 && approvalIdTwo != 0)
				{
					// The approvalConditionId values match LoadApprovalConditions: 1 builds the OR
					// clause, and any other value takes the else branch.
					if (approvalConditionId == 1)
					{
						// Matches anchors linked to either approval. Entries after the second are
						// ignored here and in the AND form.
						approvalClause = string.Format(" (Appr.ID = {0} OR Appr.ID = {1}) ", approvalIdOne, approvalIdTwo);
					}
					else
					{
						// Each joined row carries only one Appr.ID, so "Appr.ID = a AND Appr.ID =
						// b" could never be true. Two subqueries on AnchorApprovalLink check
						// instead that the same anchor is linked to both approvals.
						approvalClause = string.Format(" (A.ID IN (SELECT AnchorID FROM AnchorApprovalLink WHERE ApprovalID = {0}) AND A.ID IN (SELECT AnchorID FROM AnchorApprovalLink WHERE ApprovalID = {1})) ", approvalIdOne, approvalIdTwo);
					}
				}
			}
			else
			{
				// No nonzero approval ID was given, so the approval filter is dropped.
				approvalClause = "1 = 1";
			}

			// The empty value is overwritten at once by the next statement.
			var whereCaluse = string.Empty;
			// All three parts are joined with AND, so each must be a complete boolean expression.
			// "1 = 1" stands in wherever a part places no limit.
			whereCaluse = "WHERE " + anchorGroupIdClause + " AND " + anchorTypeIdClause + " AND " + approvalClause +
							" ";

			// The selected columns are connection styles, returned as Value/Name pairs. DISTINCT
			// removes the repeats caused by the many-to-many approval join.
			return ExecuteQueryForDataSet("SELECT " +
											"DISTINCT " +
											"CS.ID AS [Value]" +
											",CS.ConnectionStyleName  AS [Name] " +
										"FROM Anchor A " +
										"Inner Join AnchorFamily AF ON AF.ID = A.AnchorFamilyID " +
										"Inner Join AnchorGroup AG ON AG.ID = AF.AnchorGroupID " +
										"Inner Join AnchorType AType On AType.ID = Af.AnchorTypeID " +
										"Inner Join AnchorApprovalLink AAPL ON AAPL.AnchorID = A.ID " +
										"Inner Join Approval Appr ON Appr.ID = AAPL.ApprovalId " +
										"Inner Join ConnectionStyle CS On CS.ID = A.ConnectionStyleID " +
											whereCaluse);
		}

		/// <summary>
		/// A 0 for either ID drops that filter, and both 0 gives no WHERE clause at all. Rows are
		/// distinct approvals, with Value as the ID and Name as the report number.
		/// </summary>
		public static DataSet LoadApprovalsOnAnchorGroupandAnchorTypeID(int anchorGroupId, int anchorTypeId)
		{
			// Called before the WHERE text is formatted.
			ChangeDecimalSeperatorToPeriod();

			string whereClause = string.Empty;
			// With both IDs at 0 the query ends after its last join, so approvals from every group
			// and type are returned.
			if (anchorGroupId == 0 && anchorTypeId == 0)
			{
				whereClause = string.Empty;
			}
			else if (anchorTypeId != 0 && anchorGroupId != 0)
			{
				// For example, group 2 and type 5 give " WHERE AG.ID = 2 AND AType.Id = 5".
				whereClause = string.Format(" WHERE AG.ID = {0} AND AType.Id = {1}", anchorGroupId, anchorTypeId);
			}
			else if (anchorTypeId != 0)
			{
				// Reached when the type is nonzero and the group is 0, so only the type filter
				// applies.
				whereClause = string.Format(" WHERE AType.Id = {0}", anchorTypeId);
			}
			else if (anchorTypeId == 0)
			{
				// Reached only when anchorGroupId is nonzero and anchorTypeId is 0, because the
				// earlier branches cover every other case.
				whereClause = string.Format(" WHERE AG.ID = {0}", anchorGroupId);
			}
			// There is no ORDER BY, so the query places no order on the rows. The approval join
			// keeps only approvals linked to at least one anchor.
			return ExecuteQueryForDataSet("SELECT " +
											"DISTINCT " +
											"Appr.ID AS Value " +
											",Appr.ApprovalReportNumber  AS Name " +
										"FROM Anchor A " +
										"Inner Join AnchorFamily AF ON AF.ID = A.AnchorFamilyID " +
										"Inner Join AnchorGroup AG ON AG.ID = AF.AnchorGroupID " +
										"Inner Join AnchorType AType On AType.ID = Af.AnchorTypeID " +
										"Inner Join AnchorApprovalLink AAPL ON AAPL.AnchorID = A.ID " +
										"Inner Join Approval Appr ON Appr.ID = AAPL.ApprovalId " +
											whereClause);
		}

		/// <summary>
		/// Returns anchor types as Value/Name pairs for one anchor group. An ID of 0 returns the
		/// types of all groups.
		/// </summary>
		public static DataSet LoadAnchorTypesOnAnchorGroupId(int anchorGroupId)
		{
			// Called before the clause text is formatted.
			ChangeDecimalSeperatorToPeriod();
			// SQL gives AND a higher precedence than OR, but no AND follows in this query, so the
			// OR appended below covers the whole condition.
			string whereClause = string.Format(" AG.ID = {0} ", anchorGroupId);

			if (anchorGroupId == 0)
			{
				// With no group selected, appending "OR 1 = 1" makes the whole WHERE true, so
				// anchor types from every group are returned. For example, " AG.ID = 0 OR 1 = 1".
				whereClause = whereClause + "OR 1 = 1";
			}

			// The INNER JOINs from Anchor mean only anchor types used by at least one anchor are
			// listed.
			return ExecuteQueryForDataSet("SELECT " +
											"DISTINCT " +
											"AType.ID AS Value " +
											",AType.AnchorTypeName AS Name " +
										"FROM Anchor A " +
										"Inner Join AnchorFamily AF ON AF.ID = A.AnchorFamilyID " +
										"Inner Join AnchorGroup AG ON AG.ID = AF.AnchorGroupID " +
										"Inner Join AnchorType AType On AType.ID = Af.AnchorTypeID " +
											"Where " + whereClause);
		}

		/// <summary>
		/// Starts from Anchor with INNER JOINs, so a group with no anchors is not listed. DISTINCT
		/// collapses the one-row-per-anchor result to one row per group.
		/// </summary>
		public static DataSet LoadAllAnchorGroups()
		{
			// Called before the query runs, the same as the other loaders.
			ChangeDecimalSeperatorToPeriod();

			// Value is taken from AF.AnchorGroupID rather than AG.ID. The join makes the two
			// equal, so either would give the same ID.
			return ExecuteQueryForDataSet(
				   "SELECT " +
					"DISTINCT " +
					"AF.AnchorGroupID AS Value" +
					",AG.AnchorGroupName AS Name" +
					" FROM Anchor A" +
					  " Inner Join AnchorFamily AF ON AF.ID = A.AnchorFamilyID" +
					  " Inner Join AnchorGroup AG ON AG.ID = AF.AnchorGroupID");
		}
		#endregion
		
		/// <summary>
		/// Returns every row of Usage as Value/Name pairs, with no filter and no parameters.
		/// </summary>
		public static DataSet LoadApplicationTypes()
		{
			// Called before the query runs, the same as the other loaders.
			ChangeDecimalSeperatorToPeriod();

			// Rows come back in DisplayOrder, so list order follows the data rather than ID or
			// name.
			return ExecuteQueryForDataSet("Select ID as Value, Type as Name FROM Usage Order By DisplayOrder");
		}
	}
}
