/*
 * Builds SQL text for anchor and insert lookups, runs it through ExecuteQueryForDataSet and hands
 * back the DataSet that call returns. Each method first calls ChangeDecimalSeperatorToPeriod, then
 * formats its arguments straight into a SELECT DISTINCT string. One method loads bond, steel and
 * geometry properties for a single chemical anchor and insert. One loads insert properties for a
 * few cast-in-place accessory families and throws for any other input. One loads insert sizes for
 * screw-overhead anchors, choosing its query by anchor group and family.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DALRONO.TORMEREX.DataAccess
{
	/// <summary>
	/// Data Access methods
	/// </summary>
	public static partial class LoadLookupValues
	{
		#region *** Load additional Properties for chemical Anchors on ACIChemicalID ***

		/// <summary>
		/// Get additional properties for chemical Anchors
		/// </summary>
		/// <returns>DataSet</returns>
		public static DataSet LoadAdditionalPropertiesForChemicalAnchorsOnACIChemicalIdID(int aciChemicalId, int insertId, int holeConditionId, int unit)
		{
            // Picks which pair of Kc columns is spliced into the select list as placeholder {0}.
            // Both branches use the aliases KcUncracked and KcCracked, so readers of the DataSet
            // see the same column names whatever the unit. For example, a metric unit yields
            // ",ACICL.KcUncrackedMetric AS KcUncracked ,ACICL.KcCrackedMetric AS KcCracked ".
            string kcProperty = string.Empty;
            // The unit argument is compared as an int against the Metric enum value. Any other
            // value, including one outside the enum, takes the non-metric columns.
            if (unit == (int)Shared.Globals.Unit.Metric)
            {
                kcProperty = ",ACICL.KcUncrackedMetric AS KcUncracked "
                            + ",ACICL.KcCrackedMetric AS KcCracked ";
            }
            else
            {
                kcProperty = ",ACICL.KcUncracked AS KcUncracked "
                            + ",ACICL.KcCracked AS KcCracked ";
            }

			// Called before any query text is formatted. string.Format renders numbers using the
			// current culture, so this call has to come first to affect the SQL text.
			ChangeDecimalSeperatorToPeriod();

			#region *** Build Query String ***

			string selectClause = string.Empty;
            
			// The placeholder order differs from the parameter order: {1} is insertId, {2} is
			// aciChemicalId and {3} is holeConditionId. The four temperature-range joins are LEFT
			// joins, and COALESCE turns a missing range into 0 for each A_TempLong and A_TempShort
			// column. The WHERE clause filters on HoleConditionID, a column on the bond side of a
			// LEFT join. Because of that filter, a chemical row with no bond row carrying that
			// hole condition produces no result. DISTINCT collapses rows that the one-to-many
			// joins duplicate.
			selectClause = string.Format(@"SELECT DISTINCT
									ACICL.ID AS ACIChemicalID 
									,ACICL.AnchorID
									,ACICL.DrillBitID
									,ACICL.BaseMaterialID
									{0}
                                    ,ACICL.SpacingMin
									,ACICL.EdgeMin
									,ACICL.EdgeMinReduced
									,ACICL.AlphaSeismic
									,ACICL.nExpUncr
									,ACICL.nExpCr
									,ACICL.TempRange1ID
									,ACICL.ShortTermLF1
									,ACICL.TempRange2ID
									,ACICL.ShortTermLF2
									,ACICL.TempRangeID3
									,ACICL.ShortTermLF3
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
									,COALESCE(ACITau1.LongTermTemp,0)	AS A_TempLong1
									,COALESCE(ACITau1.ShortTermTemp,0)	AS A_TempShort1
									,COALESCE(ACITau2.LongTermTemp,0)	AS A_TempLong2
									,COALESCE(ACITau2.ShortTermTemp,0)	AS A_TempShort2
									,COALESCE(ACITau3.LongTermTemp,0)	AS A_TempLong3
									,COALESCE(ACITau3.ShortTermTemp,0)	AS A_TempShort3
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
									,ACICMIL.AlphaSeismicV
                                    ,ACICMIL.AlphaSeismicVC2
									,I.Id as InsertID
								FROM 
								Anchor A
								Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
								Inner join ACIChemical ACICL ON ACICL.AnchorID = A.ID
								Inner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
								Inner Join [Insert] I ON ACICMIL.InsertID = I.ID
								Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
								Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
								left join Coating C ON C.ID = I.CoatingID
								left join Specification SC ON SC.ID = C.SpecificationID
								left join Organization OC ON OC.ID = SC.OrganizationID
								left Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
								left join Specification MSS ON MSS.ID = Ms.SpecificationID
								left join Organization OMs ON OMs.ID = MSS.OrganizationID
								left Join DrillBit DB ON DB.ID = ACICL.DrillBitID
								left Join ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
								left JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
								LEFT JOIN ACITauTempRange ACITau1 ON ACITau1.ID = ACICL.TempRange1ID
								LEFT JOIN ACITauTempRange ACITau2 ON ACITau2.ID = ACICL.TempRange2ID
								LEFT JOIN ACITauTempRange ACITau3 ON ACITau3.ID = ACICL.TempRangeID3
                                LEFT JOIN ACITauTempRange TR4 ON TR4.ID = ACICL.TempRangeID4
								Where 
									I.Id = {1}
									AND ACICL.ID  = {2}
									AND HoleConditionID  = {3}
									", kcProperty, insertId, aciChemicalId, holeConditionId);

			#endregion

            // Whatever ExecuteQueryForDataSet returns for the built text is passed back unchanged.
            return ExecuteQueryForDataSet(selectClause);
		}

		#endregion

		#region *** Load All Insert Sizes For CastInPlaceBolts ***

		/// <summary>
		/// Load  Insert sizes for CastInPlaceBolts
		/// </summary>
		/// <returns>DataSet</returns>
		public static DataSet LoadInsertSizeAdditionalPropertiesForCastInPlaceBolt(int insertFamilyId1,
																					int anchorFamilyId,
																					int anchorGroupId,
																					int anchorTypeID,
																					double nominalDiameter,
																					int insertFamilyId,
																					int materialSteelOrganizationID,
																					int materialSteelSpecificationID,
																					int coatingID,
		                                                                            int materialSteelID)
		{
			// Runs before the query is formatted. This matters here because nominalDiameter is a
			// double and is written into the SQL as text.
			ChangeDecimalSeperatorToPeriod();

			// Only the Accessory group combined with anchor family 20, 36, 37 or 38 reaches a
			// query. Any other group or family falls through to the exception below. For example,
			// group Accessory with family 36 runs the query, while group Accessory with family 14
			// throws.
			if (anchorGroupId == (int)AnchorGroup.Accessory &&
				(anchorFamilyId == 20 ||
				anchorFamilyId == 36 ||
				anchorFamilyId == 37 ||
				anchorFamilyId == 38))
			{
				// The placeholders map in order: {0} anchorFamilyId, {1} anchorGroupId, {2}
				// nominalDiameter, {3} insertFamilyId, {4} materialSteelOrganizationID, {5}
				// materialSteelSpecificationID, {6} coatingID, {7} materialSteelID. Coating is
				// LEFT joined, but the inner join to the coating's specification and the C.ID
				// filter mean a result row still needs a matching coating. The nominal diameter is
				// matched by equality against its formatted text. The caller must therefore pass
				// the value exactly as stored.
				return ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
                                 ACICIP.AnchorID
	                            ,ACICIP.BaseMaterialID 
	                            ,ACICIP.HefMax
	                            ,ACICIP.HefMin
	                            ,I.ID AS InsertID 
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
                                ,A.IsStandoffPermitted
                                ,A.IsClampingRequired
                                ,A.IsAnchorCrackApproved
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
	                            INNER JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                            INNER JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                            INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                            INNER JOIN Material M ON M.ID = MS.MaterialID
	                            INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                            INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                            INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                            INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
								                            Where 
									                            AF.ID =  {0} AND
									                            AF.AnchorGroupId = {1}
									                            AND IG.NominalDiameter = {2}
									                            AND InsF.ID = {3} 
									                            AND S.OrganizationID = {4}
									                            AND S.ID = {5}
									                            AND C.ID = {6}
									                            AND Ms.ID = {7}	",
				                                    anchorFamilyId,
				                                    anchorGroupId,
				                                    nominalDiameter,
				                                    insertFamilyId,
				                                    materialSteelOrganizationID,
				                                    materialSteelSpecificationID,
				                                    coatingID,
				                                    materialSteelID));
			}

			// Callers reach this line for every group and family pair not accepted above. They
			// receive a plain Exception with the message "Invalid Method Call", not an empty
			// DataSet.
			throw new Exception("Invalid Method Call");
		}

		#endregion

		#region *** Load All Insert Sizes For SOCON and SODM ***

		/// <summary>
		/// Load  Insert sizes for ScrewOverhead ( SOCON | SODM )  
		/// </summary>
		/// <returns>DataSet</returns>
		public static DataSet LoadAllInsertSizesForSODM(int insertFamilyId, int anchorFamilyId, int anchorGroupId, int anchorTypeID, string anchorDisplaySize)
		{
			// Runs first, as in the other loaders, before any query string is formatted.
			ChangeDecimalSeperatorToPeriod();

            // Doubles each single quote so the display size stays inside the quoted '...' literal
            // in the WHERE clause. For example, 3/8' becomes 3/8''. A null argument stays null,
            // and string.Format writes null as an empty string, so the filter becomes
            // A.AnchorDisplaySize = ''.
            string displaySize = anchorDisplaySize == null ? null : anchorDisplaySize.Replace("'", "''");

            string query = string.Empty;

            // Stays null unless one of the group branches below runs. Callers must therefore
            // handle a null result.
            DataSet newDataSet = null;
			// The Anchor group branch (SOCON) returns its DataSet directly. Its SQL filters on the
			// literal AnchorGroupId = 1 instead of formatting the anchorGroupId argument, so only
			// anchorFamilyId ({0}) and displaySize ({1}) are substituted.
			if (anchorGroupId == (int)AnchorGroup.Anchor) // SOCON
			{
                #region *** For SOCON ***

				// IG.NominalDiameter is selected twice, as NominalDiameter and as
				// OriginalDiameter, so both columns start with the same value. The INNER JOIN to
				// ACIMechanicalDeck on ACIMechanicalEmbedmentID keeps only anchors whose embedment
				// has at least one deck row. The commented-out lines inside the SQL string are SQL
				// comments and add no columns.
				query = string.Format(@"
									SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,Af.ID AS AnchorFamilyId
									,IG.DisplayNominalDiameter
									,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
									,DB.NominalDiameter AS DrillHoleSize
									--,Ms.MaterialYield 
									,DB.LengthMax
									--,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial
									--,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter
                                    ,A.ID as AnchorID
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
									Where AF.ID = {0}
											AND AF.AnchorGroupId = 1
											AND A.AnchorDisplaySize = '{1}'
											", anchorFamilyId, displaySize);

				newDataSet = ExecuteQueryForDataSet(query);

				// Returns here, so the Accessory check below never runs for the Anchor group.
				return newDataSet;

				#endregion
			}

			// The Accessory group branch (SODM) builds one of two queries depending on the family,
			// then runs whichever was built.
			if (anchorGroupId == (int)AnchorGroup.Accessory) // SODM 
			{
				// Family 14 gets a query whose deck join differs from the other accessory
				// families. Every other accessory family uses the same query shape as SOCON, but
				// with the group taken from the argument.
				if (anchorFamilyId == 14)
				{
					// The deck table is LEFT joined here, matching ACIMD.ID to
					// ACIME.ACIMechanicalID. Embedment rows with no deck match still return a row,
					// and no deck columns are selected. Placeholders: {0} anchorFamilyId, {1}
					// anchorGroupId, {2} displaySize.
					query = string.Format(@"SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,Af.ID AS AnchorFamilyId
									,IG.DisplayNominalDiameter
									,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
									,DB.NominalDiameter AS DrillHoleSize
									--,Ms.MaterialYield 
									,DB.LengthMax
									--,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial
									--,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter
                                    ,A.ID as AnchorID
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
									LEFT JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ID = ACIME.ACIMechanicalID
									Where AF.ID = {0}
										AND AF.AnchorGroupId = {1}
										AND A.AnchorDisplaySize = '{2}'
                                        ", anchorFamilyId, anchorGroupId, displaySize);
				}
				else
				{
					// Uses an INNER JOIN to ACIMechanicalDeck through ACIMechanicalEmbedmentID, as
					// the SOCON query does. An anchor with no deck row for its embedment is
					// therefore left out. Unlike SOCON, the group filter here is the formatted
					// anchorGroupId.
					query = string.Format(@"SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,Af.ID AS AnchorFamilyId
									,IG.DisplayNominalDiameter
									,IG.NominalDiameter As NominalDiameter
                                    ,IG.NominalDiameter As OriginalDiameter
									,DB.NominalDiameter AS DrillHoleSize
									--,Ms.MaterialYield 
									,DB.LengthMax
									--,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial
									--,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter
                                    ,A.ID as AnchorID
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
									Where AF.ID = {0}
										AND AF.AnchorGroupId = {1}
										AND A.AnchorDisplaySize = '{2}'
                                        ", anchorFamilyId, anchorGroupId, displaySize);
				}


				// The same call serves both accessory queries. Only the query text chosen above
				// differs.
				newDataSet = ExecuteQueryForDataSet(query);

				return newDataSet;
			}

			// Reached only when anchorGroupId is neither Anchor nor Accessory. No query runs, and
			// the method returns null.
			return newDataSet;
		}

        #endregion
    }
}
