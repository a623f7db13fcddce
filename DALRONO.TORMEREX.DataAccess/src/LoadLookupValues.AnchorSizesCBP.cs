/*
 * Builds lookup data for anchor selection by running SQL through ExecuteQueryForDataSet, with the
 * caller's IDs written into the query text by string.Format. GetAnchorsizesForSelectedAnchorCBP
 * picks one of three queries by anchor group. It then keeps distinct rows over a fixed column list
 * and returns them as a new single-table DataSet. The other three methods each return one integer:
 * an embedment ID mapped across a comparison table, a chemical ID mapped the same way within one
 * insert, or an insert ID found from family, diameter, drill bit and hole condition. Every method
 * calls ChangeDecimalSeperatorToPeriod before building SQL. The integer lookups catch and log any
 * exception and return 0, but the DataSet method lets exceptions reach its caller.
 */
using System;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {        
        /// <summary>
        /// Returns anchor size rows for one anchor family, and anchorGroupId chooses the query. The
        /// Anchor branch filters by family, material and base material, the SleeveType branch by
        /// family and anchor type, and the Accessory branch by group and family. Any other group ID
        /// runs no query and returns null. Nothing here catches exceptions, so a failing query, or
        /// a result with no table at index 0, surfaces as an exception in the caller.
        /// </summary>
        public static DataSet GetAnchorsizesForSelectedAnchorCBP(int anchorFamilyId, int anchorGroupId, int anchorTypeID, int materialID
               , int designType = 1, int specificationID = 1, int baseMaterialID = 1)
        {
            // Called before any string.Format below writes values into the query text, so whatever
            // it sets is already in effect when the SQL is built.
            ChangeDecimalSeperatorToPeriod();
            // Stays null unless one of the three group branches runs, and that null is what the
            // final return gives back.
            DataSet dsdata = null;
            DataTable dtTable = null;

            // The SQL in this branch matches the group with the literal AG.ID = 1 instead of the
            // parameter. It INNER JOINs approval, design type, specification, brand, mechanical
            // embedment, material and base-material tables, so a family only yields rows when
            // every one of those links exists.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // The nut and washer columns come through LEFT JOINs on MechanicalNutWasherLink,
                // so they are DBNull for an anchor with no such link, and callers must allow for
                // that. Only rows with IsAnchorActive = 1 and the given base material are kept.
                // The Image blob is commented out of the SELECT, so only ImageId comes back.
                dsdata = ExecuteQueryForDataSet(
                       string.Format(@"SELECT  DISTINCT
	                            AF.ID AS AnchorFamilyID
		                            ,AF.AnchorFamilyName
		                            ,AF.AnchorGroupID
		                            ,AG.AnchorGroupName
		                            ,Af.AnchorTypeID
		                            ,AType.AnchorTypeName
		                            --,IMG.[Image]
		                            ,IMG.ID AS ImageId
		                            ,AnchorDiameterInsert
		                            ,AnchorDiameter
		                            ,InteractionExponet
		                            ,0 AS IsInteractionSP
		                            ,AnchorDiameterFixture
		                            ,AnchorDisplaySize
		                            ,ConnectionStyleID  
		                            ,ACIMMat.ID AS MaterialID
                                    ,A.ID AS AnchorID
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
                                LEFT JOIN MechanicalNutWasherLink MNWL ON MNWL.ACIMechanicalID = ACIM.ID                                
                                LEFT JOIN HeadNut HN ON HN.NutID = MNWL.NutID
	                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                LEFT JOIN Washer W ON W.WasherID = MNWL.WasherID
	                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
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
							AND AF.ID = {0}
							AND ACIMMat.ID = {1}
                            AND BM.ID = {2}
                            AND A.IsAnchorActive=1
							--ORDER BY AF.DisplayOrder", anchorFamilyId, materialID, baseMaterialID));

                // Wraps the first returned table so ToTable can project it. If the query returns
                // no table, this indexing throws.
                var dataView = new DataView(dsdata.Tables[0]);
                // ToTable(true, ...) keeps one row per distinct combination of the listed columns,
                // in the listed order. SELECT DISTINCT already returned these columns, so the
                // visible change is order: WidthAcrossFlats now comes before WidthAcrossCorners,
                // though the SQL selects them the other way round. Code that reads the columns by
                // index sees this order.
                dtTable = dataView.ToTable(true, "AnchorFamilyID", "AnchorFamilyName", "AnchorGroupID", "AnchorGroupName", "AnchorTypeID", "AnchorTypeName", "ImageId", "AnchorDiameterInsert", "AnchorDiameter", "InteractionExponet", "IsInteractionSP"
                    , "AnchorDiameterFixture", "AnchorDisplaySize", "ConnectionStyleID", "MaterialID", "AnchorID", "NutGeometryID", "NutHeight", "WidthAcrossFlats", "WidthAcrossCorners", "WasherGeometryID"
                    , "WasherOD", "WasherThickness", "NutFamilyID", "WasherFamilyID");

                // ToTable makes a table that belongs to no DataSet, which is why it can be added
                // to a new one. The caller gets only this projected table, not the DataSet the
                // query returned.
                dsdata = new DataSet();
                dsdata.Tables.Add(dtTable);

                return dsdata;
            }

            else if (anchorGroupId == (int)AnchorGroup.SleeveType)
            {
                // This query has no DISTINCT and no material, base-material or nut and washer
                // joins. It filters only by family, anchor type and active anchors, sorted by
                // AF.DisplayOrder. The rows it returns therefore have no MaterialID or nut and
                // washer columns, and callers must not expect them for this group.
                dsdata = ExecuteQueryForDataSet(
                        string.Format(@"SELECT 
								AF.ID AS AnchorFamilyID
								,AF.AnchorFamilyName
								,AF.AnchorGroupID
								,AG.AnchorGroupName
								,Af.AnchorTypeID
								,At.AnchorTypeName
								,I.Image
								,I.ID AS ImageId
								,AnchorDiameterInsert
								,AnchorDiameter
								,InteractionExponet
								,0 AS IsInteractionSP
								,AnchorDiameterFixture
								,AnchorDisplaySize
								,ConnectionStyleID
                                ,A.ID AS AnchorID
                                --,HNG.NutGeometryID AS NutGeometryID
                                --,HNG.NutHeight AS NutHeight
                                --,HNG.WidthAcrossCorners AS WidthAcrossCorners
                                --,HNG.WidthAcrossFlats AS WidthAcrossFlats
                                --,WG.WasherGeometryID AS WasherGeometryID
                                --,WG.WasherOD AS WasherOD
                                --,WG.WasherThickness AS WasherThickness
							FROM AnchorFamily AF
							Inner join AnchorGroup AG ON AG.ID = AF.AnchorGroupID
							Inner Join AnchorType AT ON AT.ID = AF.AnchorTypeID
							INNER JOIN Anchor A ON A.AnchorFamilyID = AF.ID
							LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
                            --LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = A.ID
                            --LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                        --LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                        --LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                            --LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                        --LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                        --LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
							Where AG.ID = 2
							AND AF.ID = {0}
							AND AT.ID = {1}
                            AND A.IsAnchorActive=1  
							ORDER BY AF.DisplayOrder", anchorFamilyId, anchorTypeID));

                // Same projection step as the Anchor branch, applied to the sleeve query's table.
                var dataView = new DataView(dsdata.Tables[0]);
                // Dedups on these 15 columns. It also drops the I.Image column that the SQL
                // returned, so the image data never reaches the caller, only ImageId. AnchorID is
                // in the list, so each active anchor still gives its own row.
                dtTable = dataView.ToTable(true, "AnchorFamilyID", "AnchorFamilyName", "AnchorGroupID", "AnchorGroupName", "AnchorTypeID", "AnchorTypeName", "ImageId", "AnchorDiameterInsert", "AnchorDiameter", "InteractionExponet", "IsInteractionSP"
                    , "AnchorDiameterFixture", "AnchorDisplaySize", "ConnectionStyleID", "AnchorID");

                // As in the other branches, the caller gets a fresh DataSet holding only the
                // projected table.
                dsdata = new DataSet();
                dsdata.Tables.Add(dtTable);

                return dsdata;
            }

            else if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Unlike the first branch, this SQL filters by the anchorGroupId parameter itself
                // and has no base-material filter. InsertNutWasherLink is LEFT JOINed, but the
                // HeadNut and Washer joins after it are INNER. An anchor whose insert lacks both a
                // nut and a washer link therefore drops out entirely, so nut and washer columns
                // here are never null from a missing link.
                dsdata = ExecuteQueryForDataSet(
                       string.Format(@"SELECT 
									AF.ID AS AnchorFamilyID
									,AF.AnchorFamilyName
									,AF.AnchorGroupID
									,AG.AnchorGroupName
									,Af.AnchorTypeID
									,AType.AnchorTypeName
									,I.[Image]
									,I.ID AS ImageId
									,AnchorDiameterInsert
									,AnchorDiameter
									,InteractionExponet
									,0 AS IsInteractionSP
									,AnchorDiameterFixture
									,AnchorDisplaySize
									,ConnectionStyleID, 
									--A.AnchorDiameter,
									--ACIME.EmbedmentEffective,
									--ACIME.EmbedmentNominal,
									M.ID AS MaterialID
									--ACIMM.Cmin,
									--ACIMM.SminC,
									--ACIMM.Hmin,
									--ACIMM.CminS,
									--ACIMM.Smin,
									--INS.ID AS InsertID,
									--InsF.ID AS InsertFamilyID,
									--InsF.InsertFamilyName,
                                    ,A.ID AS AnchorID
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
									INNER JOIN ACIMechanicalMaterial ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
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
                                    LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = INS.ID
                                    INNER JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                INNER JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                INNER JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    INNER JOIN Washer W ON W.WasherID = INWL.WasherID
	                                INNER JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                INNER JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
							Where AG.ID = {0}
							AND AF.ID = {1}
                            AND A.IsAnchorActive=1
							--ORDER BY AF.DisplayOrder", anchorGroupId, anchorFamilyId));

                // Same 25-column projection as the Anchor branch, so these two groups return
                // tables of identical shape. SELECT has no DISTINCT here, so this step also
                // removes duplicate rows that the one-to-many insert, embedment and material joins
                // can produce.
                var dataView = new DataView(dsdata.Tables[0]);
                dtTable = dataView.ToTable(true, "AnchorFamilyID", "AnchorFamilyName", "AnchorGroupID", "AnchorGroupName", "AnchorTypeID", "AnchorTypeName", "ImageId", "AnchorDiameterInsert", "AnchorDiameter", "InteractionExponet", "IsInteractionSP"
                    , "AnchorDiameterFixture", "AnchorDisplaySize", "ConnectionStyleID", "MaterialID", "AnchorID", "NutGeometryID", "NutHeight", "WidthAcrossFlats", "WidthAcrossCorners", "WasherGeometryID"
                    , "WasherOD", "WasherThickness", "NutFamilyID", "WasherFamilyID");

                // The returned DataSet holds just the projected table.
                dsdata = new DataSet();
                dsdata.Tables.Add(dtTable);

                return dsdata;
            }
            // Reached only when anchorGroupId matches none of the three groups, and dsdata is
            // still null at this point.
            return dsdata;
        }
        /// <summary>
        /// Maps an embedment ID between the two sides of ACIMechanicalEmbedmentComparision. When
        /// BrandId is 1 the input is looked up as the Braterio side and the Other side is returned;
        /// any other BrandId maps the reverse way. Returns 0 when no row matches or the query
        /// throws.
        /// </summary>
        public static int GetACIMechanicalEmbedmentIdForCompetitor(int BrandId, int aCIMechanicalEmbedmentId)
        {
            // Called before the query text is formatted, like every method in this class.
            ChangeDecimalSeperatorToPeriod();
            int CompetitorACIMechanicalEmbedmentId = 0;
            try
            {
                string query = string.Empty;
                // Picks the direction. With BrandId 1 and an input of 42, the query finds the row
                // whose ACIMechanicalEmbedmentIdBraterio is 42 and returns its
                // ACIMechanicalEmbedmentIdOther. Any other BrandId, 0 included, keys on the Other
                // column and returns the first.
                if (BrandId == 1)
                {
                    query = string.Format(@" SELECT ACIMechanicalEmbedmentIdOther AS CompetitiorEmbedmentId FROM ACIMechanicalEmbedmentComparision WHERE 
										ACIMechanicalEmbedmentIdBraterio = {0}", aCIMechanicalEmbedmentId);
                }
                else
                {
                    query = string.Format(@" SELECT ACIMechanicalEmbedmentIdBraterio AS CompetitiorEmbedmentId FROM ACIMechanicalEmbedmentComparision WHERE 
										ACIMechanicalEmbedmentIdOther = {0}", aCIMechanicalEmbedmentId);
                }

                // The ID is an int, so string.Format writes it as plain digits.
                DataSet dsACIEmbedmentId = ExecuteQueryForDataSet(query);
                // Row 0 is read only once IsDataSetUsable accepts the result. Otherwise the 0
                // default stands.
                if (DALRONO.TORMEREX.Shared.Utilities.IsDataSetUsable(dsACIEmbedmentId))
                {
                    // Only the first column of the first row is read. If several rows match, the
                    // rest are ignored, and since the SQL has no ORDER BY, the database decides
                    // which row comes first. A DBNull here makes Convert.ToInt32 throw, which
                    // lands in the catch and gives 0.
                    CompetitorACIMechanicalEmbedmentId = Convert.ToInt32(dsACIEmbedmentId.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, goes to the log. The error is
                // swallowed, so a caller cannot tell a failed query from a missing mapping.
                Logging.Log.WriteLog("Error in GetACIMechanicalEmbedmentIdForCompetitor() " + ex.ToString(), Logging.LogType.ERROR);
            }
            return CompetitorACIMechanicalEmbedmentId;
        }

        /// <summary>
        /// Maps an ACIChemical ID across ACIChemicalComparision within one insert. With brandId 1
        /// it looks the ID up in ACIChemicalIDBraterio and returns ACIChemicalIDOther; any other
        /// brandId maps the reverse way. The InsertID condition means the same chemical ID can map
        /// to different results for different inserts. It returns 0 when no row matches, when the
        /// value cannot convert, or when anything throws.
        /// </summary>
        public static int GetACIChemicalIdForCompetitor(int brandId, int insertId, int holeConditionId, int aciChemicalId)
        {
            ChangeDecimalSeperatorToPeriod();
            int CompetitorACIChemicalId = 0;
            try
            {
                string query = string.Empty;
                // Same direction rule as the embedment lookup. For example, brandId 1, chemical 7
                // and insert 3 select ACIChemicalIDOther from the row where ACIChemicalIDBraterio
                // = 7 and InsertID = 3.
                if (brandId == 1)
                {
                    query = string.Format(@"SELECT ACIChemicalIDOther AS CompetitiorACIChemicalId FROM ACIChemicalComparision WHERE 
										ACIChemicalIDBraterio = {0}
										AND InsertID = {1}", aciChemicalId, insertId);
                }
                else
                {
                    query = string.Format(@"SELECT ACIChemicalIDBraterio  AS CompetitiorACIChemicalId FROM ACIChemicalComparision WHERE 
										ACIChemicalIDOther = {0}
										AND InsertID = {1}", aciChemicalId, insertId);
                }
                // Runs the chosen query. Any exception it raises is caught below and turns into a
                // 0 result.
                DataSet dsACIChemicalId = ExecuteQueryForDataSet(query);
                if (DALRONO.TORMEREX.Shared.Utilities.IsDataSetUsable(dsACIChemicalId))
                {
                    // Takes the first row's first column only. A DBNull value throws here and ends
                    // as 0 through the catch.
                    CompetitorACIChemicalId = Convert.ToInt32(dsACIChemicalId.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed like the embedment lookup, so 0 means either no match or an
                // error.
                Logging.Log.WriteLog("Error in GetACIChemicalIdForCompetitor() " + ex.ToString(), Logging.LogType.ERROR);
            }
            return CompetitorACIChemicalId;
        }

        /// <summary>
        /// Finds one insert ID for a chemical anchor family from the displayed nominal diameter,
        /// insert family, drill bit nominal diameter and hole condition. Every join is INNER, so an
        /// insert lacking a coating, steel specification, drill bit or bond row for that hole
        /// condition is not found, and the method returns 0. It also returns 0 on any exception.
        /// </summary>
        public static int GetInsertId(int anchorFamilyId, string displayNominalDiameter, int insertFamilyId, double drillHoleSize, int holeConditionId)
        {
            // string.Format below writes the double drillHoleSize using the current culture, so
            // whatever this call sets must be in place before the query text is built.
            ChangeDecimalSeperatorToPeriod();
            int insertId = 0;
            try
            {
                // A null diameter becomes an empty string so Replace cannot throw. Each single
                // quote is doubled to stay inside the SQL string literal, so an input of a'b is
                // written as 'a''b'.
                string safeDisplayNominalDiameter = (displayNominalDiameter ?? string.Empty).Replace("'", "''");

                // DISTINCT leaves one row per matching insert. DB.NominalDiameter is compared for
                // exact equality with drillHoleSize as formatted text, so the value must match the
                // stored diameter exactly, with no tolerance.
                DataSet dsInsertId = ExecuteQueryForDataSet(string.Format(
                                      @"SELECT DISTINCT         
										I.ID AS InsertId	 
									FROM 
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACIChemical ACICL ON ACICL.AnchorID = A.ID
									Inner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
									Inner Join [Insert] I ON ACICMIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									Inner Join DrillBit DB ON DB.ID = ACICL.DrillBitID
									Inner join ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
									Inner join HoleCondition HC ON HC.ID = ACICB.HoleConditionID
										Where AF.ID =  {0}
										AND IG.DisplayNominalDiameter = '{1}'
										AND InsF.ID = {2}
										AND DB.NominalDiameter = {3}
										AND HC.ID = {4}
										", anchorFamilyId, safeDisplayNominalDiameter, insertFamilyId, drillHoleSize,
                                                            holeConditionId));

                // When the check fails, insertId keeps its 0 default.
                if (DALRONO.TORMEREX.Shared.Utilities.IsDataSetUsable(dsInsertId))
                {
                    // Several inserts can still match. Only the first row returned is used, and
                    // the SQL has no ORDER BY to fix which one that is.
                    insertId = Convert.ToInt32(dsInsertId.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and falls through to return 0, the same value as a search
                // with no match.
                Logging.Log.WriteLog("Error in GetInsertId() " + ex.ToString(), Logging.LogType.ERROR);
            }

            return insertId;
        }
              
    }//class
}//namespace
