/*
 * Reads lookup lists from a SQL Server CE database and returns each one as a DataSet, mostly
 * shaped as Value/Name pairs (often with an ImageID) for binding to selection controls. Each
 * method calls ChangeDecimalSeperatorToPeriod before handing SQL text to ExecuteQueryForDataSet.
 * Some queries are fixed strings; others add a culture column name, a design preset, a
 * specification ID or an anchor category. GetAnchorsForSODM returns wider anchor-family rows with
 * approval, organization and brand data.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess
{
	public static partial class LoadLookupValues
	{
		/// <summary>
		/// Picks each state's display name from the TranslationMenu column named after the global
		/// current culture, not from the currentCulture argument.
		/// </summary>
		public static DataSet GetStates(Cultures currentCulture)
		{
			string englishColumnName = "TM.English";
            string localColumnName = Globals.Default.CurrentCulture.ToString();

            // The column is qualified with the TM alias. A culture whose string form is X reads
            // TM.X, and the CASE falls back to TM.English for rows where that column is NULL.
            localColumnName = "TM." + localColumnName;
			ChangeDecimalSeperatorToPeriod();

			// The culture name is joined straight into the SQL text, so it must match an existing
			// TranslationMenu column or the query fails.
			return ExecuteQueryForDataSet("SELECT CAST(BMS.ID AS NVARCHAR) AS Value, CASE WHEN " + localColumnName + " IS NULL THEN " + englishColumnName + " ELSE " + localColumnName + " END  AS Name,BMS.ImageID FROM BaseMaterialState BMS INNER JOIN TranslationMenu TM ON TM.TranslationMenuID = BMS.TranslationMenuID Order by DisplayOrder");
		}

        public static DataSet GetDrillBitTypesForPIR()
        {
            // Value is cast to NVARCHAR here, so both Value and Name arrive as strings. Only
            // methods flagged IsPIR = 1 are returned, and disabled methods are not filtered out.
            ChangeDecimalSeperatorToPeriod();
            return ExecuteQueryForDataSet("SELECT CAST(ID AS NVARCHAR) AS Value, Method AS Name,ImageID FROM DrillingMethod Where IsPIR = 1 Order by DisplayOrder");
        }
       
        /// <summary>
        /// Unlike the PIR list, this list keeps ID uncast and also requires IsEnabled = 1.
        /// </summary>
        public static DataSet GetDrillBitTypesForCBP(DesignPresets designPreset)
        {
            ChangeDecimalSeperatorToPeriod();
            string cbpMethod = string.Empty;

            // A rectangular slab lists methods flagged IsCBP, and a soffit-of-deck member lists
            // those flagged IsSoffit.
            if (designPreset == DesignPresets.RectangularSlab)
            {
                cbpMethod = "SELECT ID AS Value, Method AS Name,ImageID FROM DrillingMethod WHERE IsCBP = 1 AND IsEnabled = 1 Order by DisplayOrder";
            }
            else if (designPreset == DesignPresets.SoffitOfDeckMember)
            {
                cbpMethod = "SELECT ID AS Value, Method AS Name,ImageID FROM DrillingMethod WHERE IsSoffit = 1 AND IsEnabled = 1 Order by DisplayOrder";
            }            

            // Any other preset leaves cbpMethod as string.Empty, and that text is what gets
            // executed.
            return ExecuteQueryForDataSet(cbpMethod);
        }

		public static DataSet GetHoleConditions(int selectedDesignMethod)
		{
			ChangeDecimalSeperatorToPeriod();
			// The integer is formatted directly into the WHERE clause. The link table ties each
			// hole condition to its specifications. With no ORDER BY, row order is whatever the
			// engine returns.
			return ExecuteQueryForDataSet(string.Format("SELECT CAST(ID AS NVARCHAR) AS Value, HoleConditionName AS Name,ImageID FROM HoleCondition Inner join  HoleConditionSpecificationLink ON HoleCondition.ID = HoleConditionSpecificationLink.HoleConditionID WHERE SpecificationID = {0}", selectedDesignMethod));
		}

		public static DataSet GetLocationFactors()
		{
			ChangeDecimalSeperatorToPeriod();
			// Only rows with ID = 1 are read. Factor comes back twice, as a float Value and as its
			// NVARCHAR text for Name.
			return ExecuteQueryForDataSet("SELECT CAST(Factor as float) AS Value, CAST(Factor AS NVARCHAR) AS Name FROM ReinforcementLocationFactor where ID = 1 Order by DisplayOrder");
		}

		public static DataSet GetLoadConditions(int designMethod)
		{
			ChangeDecimalSeperatorToPeriod();
			// QueryBuilder builds the SQL text for the given design method.
			return ExecuteQueryForDataSet(QueryBuilder.GetLoadConditionsLocalizedQuery(designMethod));
		}

		public static DataSet GetDesignClass1()
		{
			ChangeDecimalSeperatorToPeriod();
			// ID is left uncast here, so Value keeps the column's own type instead of being a
			// string.
			return ExecuteQueryForDataSet("SELECT ID  AS Value, Name  AS Name FROM DesignClass1 Order by DisplayOrder");
		}

		public static DataSet GetDesignClass2()
		{
			ChangeDecimalSeperatorToPeriod();
			return ExecuteQueryForDataSet("SELECT ID  AS Value, Name  AS Name FROM DesignClass2 Order by DisplayOrder");
		}
        
		/// <summary>
		/// Each row describes an anchor family together with one approval, its issuing organization
		/// and one active brand. A family with several approvals or brands therefore appears once
		/// per combination.
		/// </summary>
		public static DataSet GetAnchorsForSODM(AnchorTypes anchorType, int baseMaterialID)
		{
			ChangeDecimalSeperatorToPeriod();

			DataSet anchors = null;

            // The category selects one of three queries. All runs the mechanical and cast-in-place
            // queries joined by UNION ALL.
            switch (anchorType)
            {
                case AnchorTypes.All:
                    // The first half covers group 1 (mechanical) and reaches families only through
                    // ACIMechanicalDeck, embedment and ACIMechanical rows. The inner join to
                    // HoleLocation also drops deck rows without a matching hole location. The
                    // second half covers group 3 with AnchorTypeID 11. DISTINCT applies inside
                    // each half only, and UNION ALL keeps rows repeated across halves. Both halves
                    // must list the same columns in the same order, so the second emits a literal
                    // 0 for IsDuctile. The LEFT JOIN to IMAGE keeps families without an image,
                    // giving ImageId NULL.
                    anchors = ExecuteQueryForDataSet(@"SELECT DISTINCT
														AF.ID AS AnchorFamilyID
														,AF.AnchorFamilyName
														,AF.AnchorGroupID
														,AG.AnchorGroupName
														,Af.AnchorTypeID
														,At.AnchorTypeName
														,IsDuctile
														--,I.Image
														,I.ID AS ImageId
														,AF.IsBendingAllowed
														,APP.ID AS ApprovalID
															,APP.ApprovalReportNumber
															,APP.ApprovalReportTitle
															,APP.ApprovalStartDate
															,APP.ApprovalEndDate
,App.ApprovalDateRevision
															,ORG.OrganizationAbbreviation
															,AB.ID AS AnchorBrandId 
															,AB.AnchorBrandName
													FROM
														ACIMechanicalDeck ACIMD 
													INNER JOIN ACIMechanicalEmbedment ACIMEMB ON ACIMD.ACIMechanicalEmbedmentID = ACIMEMB.ID
													INNER JOIN ACIMechanical ACIM ON ACIM.ID = ACIMEMB.ACIMechanicalID
													INNER JOIN Anchor A ON A.ID = ACIM.AnchorID
													INNER JOIN AnchorFamily AF ON AF.ID = A.AnchorFamilyID
                                                    INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
													INNER JOIN AnchorGroup AG ON AG.ID = AF.AnchorGroupID
													INNER JOIN AnchorType AT ON AT.ID = AF.AnchorTypeID				
													INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
													LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
													INNER JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
													INNER JOIN Approval APP ON APP.ID = AAPL.ApprovalId 
													INNER Join Organization ORG On ORG.ID = APP.OrganizationID
													Inner Join HoleLocation HL On HL.HoleLocationID = ACIMD.HoleLocationID
													Where AFBSL.IsActive = 1
														AND AG.ID = 1						

													UNION ALL

													SELECT DISTINCT
														AF.ID AS AnchorFamilyID
														,AF.AnchorFamilyName
														,AF.AnchorGroupID
														,AG.AnchorGroupName
														,Af.AnchorTypeID
														,At.AnchorTypeName
														,0 AS IsDuctile--THIS NEEDS TO BE CHANGED - Business
														--,I.Image
														,I.ID AS ImageId
														,AF.IsBendingAllowed
                                                    ,APP.ID AS ApprovalID
															,APP.ApprovalReportNumber
															,APP.ApprovalReportTitle
															,APP.ApprovalStartDate
															,APP.ApprovalEndDate
,App.ApprovalDateRevision
															,ORG.OrganizationAbbreviation
															,AB.ID AS AnchorBrandId
															,AB.AnchorBrandName
													FROM 
                                                        AnchorFamily AF
                                                        INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
														Inner join AnchorGroup AG ON AG.ID = AF.AnchorGroupID
														Inner Join AnchorType AT ON AT.ID = AF.AnchorTypeID
														INNER JOIN Anchor A ON A.AnchorFamilyID = AF.ID					
														INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
														LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
                                                        INNER JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
														INNER JOIN Approval APP ON APP.ID = AAPL.ApprovalId 
														INNER Join Organization ORG On ORG.ID = APP.OrganizationID
													Where AFBSL.IsActive = 1
														AND AG.ID = 3						
                                                        AND Af.AnchorTypeID in (11)
									 ");
                    break;
                case AnchorTypes.MechanicalAnchors:
                    // Same SQL as the first half of the All query, limited to active brand links
                    // in group 1.
                    anchors = ExecuteQueryForDataSet(@"SELECT DISTINCT
														AF.ID AS AnchorFamilyID
														,AF.AnchorFamilyName
														,AF.AnchorGroupID
														,AG.AnchorGroupName
														,Af.AnchorTypeID
														,At.AnchorTypeName
														,IsDuctile
														--,I.Image
														,I.ID AS ImageId
														,AF.IsBendingAllowed
														,APP.ID AS ApprovalID
															,APP.ApprovalReportNumber
															,APP.ApprovalReportTitle
															,APP.ApprovalStartDate
															,APP.ApprovalEndDate
,App.ApprovalDateRevision
															,ORG.OrganizationAbbreviation
															,AB.ID AS AnchorBrandId 
															,AB.AnchorBrandName
													FROM
														ACIMechanicalDeck ACIMD 
													INNER JOIN ACIMechanicalEmbedment ACIMEMB ON ACIMD.ACIMechanicalEmbedmentID = ACIMEMB.ID
													INNER JOIN ACIMechanical ACIM ON ACIM.ID = ACIMEMB.ACIMechanicalID
													INNER JOIN Anchor A ON A.ID = ACIM.AnchorID
													INNER JOIN AnchorFamily AF ON AF.ID = A.AnchorFamilyID
                                                    INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
													INNER JOIN AnchorGroup AG ON AG.ID = AF.AnchorGroupID
													INNER JOIN AnchorType AT ON AT.ID = AF.AnchorTypeID				
													INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
													LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
													INNER JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
													INNER JOIN Approval APP ON APP.ID = AAPL.ApprovalId 
													INNER Join Organization ORG On ORG.ID = APP.OrganizationID
													Inner Join HoleLocation HL On HL.HoleLocationID = ACIMD.HoleLocationID
													Where AFBSL.IsActive = 1
														AND AG.ID = 1");
                    break;
                case AnchorTypes.CastInPlaceAnchors:
                    // Matches the second half of the All query. string.Format gets no arguments
                    // and the text has no placeholders, so the SQL passes through unchanged. The
                    // ORDER BY is commented out, so rows are unordered.
                    anchors = ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
																				AF.ID AS AnchorFamilyID
																				,AF.AnchorFamilyName
																				,AF.AnchorGroupID
																				,AG.AnchorGroupName
																				,Af.AnchorTypeID
																				,At.AnchorTypeName
																				,0 AS IsDuctile--THIS NEEDS TO BE CHANGED - Business
																				--,I.Image
																				,I.ID AS ImageId
																				,AF.IsBendingAllowed
																				,APP.ID AS ApprovalID
															,APP.ApprovalReportNumber
															,APP.ApprovalReportTitle
															,APP.ApprovalStartDate
															,APP.ApprovalEndDate
,App.ApprovalDateRevision
															,ORG.OrganizationAbbreviation
															,AB.ID AS AnchorBrandId
															,AB.AnchorBrandName
																			FROM AnchorFamily AF
                                                                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
																			Inner join Anchor A ON A.AnchorFamilyID = AF.ID
																			Inner join AnchorGroup AG ON AG.ID = AF.AnchorGroupID
																			Inner Join AnchorType AT ON AT.ID = AF.AnchorTypeID											
																			INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
																			LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
                                                                            INNER JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
		                                                                INNER JOIN Approval APP ON APP.ID = AAPL.ApprovalId 
		                                                                INNER Join Organization ORG On ORG.ID = APP.OrganizationID
																			Where AG.ID = 3
																				AND AFBSL.IsActive = 1												
                                                                                AND Af.AnchorTypeID in (11)
																			--Order by Af.DisplayOrder
																			"));
                    break;
            }

			// For an AnchorTypes value outside the three cases, no query runs and the method
			// returns null.
			return anchors;
		}
	}
}
