/*
 * Builds SQL SELECT text for anchor and base-material lookup lists and returns the DataSet
 * produced by running it. Every query goes through one private helper, which passes the text on to
 * SDFQueryExecuter. Three methods filter mechanical anchor data by a single embedment id. Three
 * filter chemical anchor data by an insert id and a chemical id. The last method lists base
 * materials, with names taken from a culture-specific translation column. Every public method
 * calls ChangeDecimalSeperatorToPeriod before building its SQL text, and ids are written into that
 * text as formatted integers.
 */
namespace DALRONO.TORMEREX.DataAccess
{
    using System.Data;
    using DALRONO.TORMEREX.Shared;
    using DALRONO.TORMEREX.Logging;

    /// <summary>
    /// Lookups for the drop down lists.
    /// </summary>
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Gets ACI Mechanical  Anchor On ACI Mechanial EmbedmentId.
        /// </summary>
        /// <param name="aCIMechanicalEmbedmentID">The ACI Mechanical Embedment ID belonging to the selected competitor.</param>
        /// <returns>Data Setcontaining values which satisfy the filters</returns>
        public static DataSet GetACIMechanicalAnchorOnACIMechanicalEmbedmentID(int aCIMechanicalEmbedmentID)
        {
            // Runs before the SQL text is built. ExecuteQueryForDataSet repeats the same call just
            // before execution, so removing either call still leaves one call ahead of the query.
            ChangeDecimalSeperatorToPeriod();
            // The empty starting value is always replaced on the next line, so the string passed
            // on is never empty.
            string strSelectCommAnd = string.Empty;
            // Every INNER JOIN must find a match. An anchor family appears only if it has a
            // mechanical record with this embedment, a material and material class, an approval, a
            // brand link and a connection style. The LEFT JOINs to insert, coating, specification,
            // steel and image keep rows that lack those. Insert and coating tables are joined but
            // none of their columns are selected, so extra rows they add repeat the same selected
            // values and DISTINCT folds them together. Different approvals or brands still give
            // separate rows. Example: an id of 42 produces the clause ACIME.ID = 42.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT
							AF.ID AS AnchorFamilyID
							,AF.AnchorFamilyName
							,AF.AnchorGroupID
							,AG.AnchorGroupName
							,Af.AnchorTypeID
							,AType.AnchorTypeName
							,ACIML.IsDuctile
							--,I.Image
							,I.ID AS ImageId
							,AF.IsBendingAllowed
						,Appr.ID AS ApprovalID
						,Appr.ApprovalReportNumber
						,Appr.ApprovalReportTitle
						,Appr.ApprovalStartDate
						,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
						,OC.OrganizationAbbreviation
						,AB.ID AS AnchorBrandId
						,AB.AnchorBrandName
						FROM Anchor A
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
						Where AG.ID = 1
						AND ACIMM.BaseMaterialID = 1 --THIS IS HARDCODED FOR CBP --AFTER DISCUSSING WITH Business  
						AND AFBSL.IsActive = 1
						AND Appr.BaseMaterialID = 1
						AND ACIME.ID = {0}", aCIMechanicalEmbedmentID);

            // Hands the finished text to the private helper below, which repeats the
            // decimal-separator call and forwards the text to SDFQueryExecuter.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID.
        /// </summary>
        /// <param name="competitorId"> The Competitor Id.</param>
        /// <returns>Data Setcontaining values which satisfy the filters.</returns>
        public static DataSet GetACIMechanicalAnchorMaterialOnACIMechanicalEmbedmentID(int competitorId)
        {
            // Same preparation step as the other lookups; the helper repeats it before execution.
            ChangeDecimalSeperatorToPeriod();
            string strSelectCommAnd = string.Empty;
            // Uses the same joins and filters as the anchor query above but selects only family,
            // type and material columns. DISTINCT therefore leaves one row per distinct family,
            // type and material combination. AnchorTypeName is built from the material class name,
            // a space and the material type: class X with type Y gives "X Y". Under SQL Server's
            // default NULL concatenation, a NULL in either part makes the whole name NULL. The
            // parameter fills the ACIME.ID filter, the same slot the embedment id fills in the
            // method above.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT 
							Af.ID AS [AnchorFamilyId] ,
							Af.AnchorFamilyName AS [AnchorFamily],
							AType.ID AS [AnchorTypeID],
							M.ID AS [MaterialID],
							MC.MaterialClassName + ' ' +  M.MaterialType  [AnchorTypeName]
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
						Where AG.ID = 1
						AND ACIMM.BaseMaterialID = 1 --THIS IS HARDCODED FOR CBP --AFTER DISCUSSING WITH Business  
						AND AFBSL.IsActive = 1
						AND Appr.BaseMaterialID = 1
						AND ACIME.ID = {0}", competitorId);
            // Returns whatever DataSet the shared helper produces for this text.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Gets ACIMechanicalAnchor Size On ACIMechanicalEmbedmentID.
        /// </summary>
        /// <param name="competitorId"> The Competitor Id.</param>
        /// <returns>Data Setcontaining values which satisfy the filters.</returns>
        public static DataSet GetACIMechanicalAnchorSizeOnACIMechanicalEmbedmentID(int competitorId)
        {
            // Same preparation step as the other lookups, ahead of building the text.
            ChangeDecimalSeperatorToPeriod();
            string strSelectCommAnd = string.Empty;
            // The size columns (AnchorDiameterInsert, AnchorDiameter, InteractionExponet,
            // AnchorDiameterFixture, AnchorDisplaySize, ConnectionStyleID) carry no table alias.
            // SQL Server resolves each one to the single joined table that has such a column, and
            // rejects the query as ambiguous if a second joined table gains one. IsInteractionSP
            // is the constant 0 for every row. Rows differ by size, connection style and material,
            // so one family can yield several rows. The parameter again fills the ACIME.ID filter.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT
							AF.ID AS AnchorFamilyID
							,AF.AnchorFamilyName
							,AF.AnchorGroupID
							,AG.AnchorGroupName
							,Af.AnchorTypeID
							,AType.AnchorTypeName
							--,I.[Image]
							,I.ID AS ImageId
							,AnchorDiameterInsert
							,AnchorDiameter
							,InteractionExponet
							,0 AS IsInteractionSP
							,AnchorDiameterFixture
							,AnchorDisplaySize
							,ConnectionStyleID,
							M.ID AS MaterialID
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
						WHERE AG.ID = 1
						AND ACIMM.BaseMaterialID = 1 --THIS IS HARDCODED FOR CBP --AFTER DISCUSSING WITH Business  
						AND AFBSL.IsActive = 1
						AND Appr.BaseMaterialID = 1
						AND ACIME.ID = {0}", competitorId);
            // The result comes back through the same helper as the other mechanical lookups.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Gets ACIChemicalAnchor On ACIChemical IdInsertId.
        /// </summary>
        /// <param name="aciChemicalId">ACI Chemical Id.</param>
        /// <param name="insertId"> Insert Id.</param>
        /// <returns>Data Setcontaining values which satisfy the filters.</returns>
        public static DataSet GetACIChemicalAnchorOnACIChemicalIdInsertId(int aciChemicalId, int insertId)
        {
            // Same preparation step as the mechanical lookups.
            ChangeDecimalSeperatorToPeriod();
            string strSelectCommAnd = string.Empty;
            // The arguments are passed as insertId and then aciChemicalId, so {0} is the insert
            // filter and {1} the chemical filter; swapping the arguments would swap the filters.
            // The approval condition sits in the LEFT JOIN's ON clause. Anchors without an
            // approval on base material 1 therefore still come back, with NULL approval and
            // organization columns, instead of being dropped as a WHERE condition would do.
            // IsDuctile is the constant 0 here, whereas the mechanical query reads it from
            // ACIMechanical. Both result sets expose that column.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT 
								AF.ID AS AnchorFamilyID
								,AF.AnchorFamilyName
								,AF.AnchorGroupID
								,AG.AnchorGroupName
								,Af.AnchorTypeID
								,AType.AnchorTypeName
								,0 AS IsDuctile
								,Img.ID AS ImageId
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
								Anchor A
								INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
								INNER JOIN AnchorGroup AG ON AG.ID = AF.AnchorGroupID
								INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
								INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
								INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
								INNER JOIN ACIChemical ACICL ON ACICL.AnchorID = A.ID
								INNER JOIN ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
								INNER JOIN [Insert] I ON ACICMIL.InsertID = I.ID
								INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
								INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
								Left JOIN Coating C ON C.ID = I.CoatingID
								Left JOIN Specification SC ON SC.ID = C.SpecificationID
								Left JOIN Organization OC ON OC.ID = SC.OrganizationID
								Left JOIN MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
								Left JOIN Specification MSS ON MSS.ID = Ms.SpecificationID
								Left JOIN Organization OMs ON OMs.ID = MSS.OrganizationID
								Left JOIN DrillBit DB ON DB.ID = ACICL.DrillBitID
								Left JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
								Left JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
								Left JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
								Left JOIN Approval APP ON APP.ID = AAPL.ApprovalId and APP.BasematerialId = 1
								Left JOIN Organization ORG On ORG.ID = APP.OrganizationID
								LEFT JOIN [IMAGE] Img ON Img.ID = AF.ImageID
							 WHERE 
								I.ID =   {0}
								AND ACICL.ID =  {1}
								", insertId, aciChemicalId);
            // Executed through the shared helper; the caller receives its DataSet unchanged.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Gets ACIChemical AnchorMaterial On ACIChemicalIdInsertId.
        /// </summary>
        /// <param name="aciChemicalId">ACI Chemical Id.</param>
        /// <param name="insertId"> Insert Id.</param>
        /// <returns>Data Setcontaining values which satisfy the filters.</returns>
        public static DataSet GetACIChemicalAnchorMaterialOnACIChemicalIdInsertId(int aciChemicalId, int insertId)
        {
            // Same preparation step, repeated later by the helper.
            ChangeDecimalSeperatorToPeriod();
            string strSelectCommAnd = string.Empty;
            // Joins the same tables as the chemical anchor query but selects only type and family
            // columns. Rows multiplied by approvals, bonds, hole conditions or coatings collapse
            // under DISTINCT to one row per family and type pairing. The image join is absent
            // here, since no image column is selected. The argument order again maps {0} to the
            // insert id and {1} to the chemical id.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT 
							Af.AnchorTypeID
							,AType.AnchorTypeName
							,Af.ID AS [AnchorFamilyId]
							,Af.AnchorFamilyName AS [AnchorFamily]
						FROM 
							Anchor A
							INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
							INNER JOIN AnchorGroup AG ON AG.ID = AF.AnchorGroupID
							INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
							INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
							INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
							INNER JOIN ACIChemical ACICL ON ACICL.AnchorID = A.ID
							INNER JOIN ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
							INNER JOIN [Insert] I ON ACICMIL.InsertID = I.ID
							INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
							INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
							Left JOIN Coating C ON C.ID = I.CoatingID
							Left JOIN Specification SC ON SC.ID = C.SpecificationID
							Left JOIN Organization OC ON OC.ID = SC.OrganizationID
							Left JOIN MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
							Left JOIN Specification MSS ON MSS.ID = Ms.SpecificationID
							Left JOIN Organization OMs ON OMs.ID = MSS.OrganizationID
							Left JOIN DrillBit DB ON DB.ID = ACICL.DrillBitID
							Left JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
							Left JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
							Left JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
							Left JOIN Approval APP ON APP.ID = AAPL.ApprovalId and APP.BasematerialId = 1
							Left JOIN Organization ORG On ORG.ID = APP.OrganizationID
						 WHERE 
							I.ID =   {0}
							AND ACICL.ID =   {1}", insertId, aciChemicalId);
            // Returns the helper's DataSet for this family and type list.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Gets ACIChemical AnchorSize On ACIChemical IdInsertId.
        /// </summary>
        /// <param name="aciChemicalID">ACI Chemical Id.</param>
        /// <param name="insertId"> Insert Id.</param>
        /// <returns>Data Setcontaining values which satisfy the filters.</returns>
        public static DataSet GetACIChemicalAnchorSizeOnACIChemicalIdInsertId(int aciChemicalID, int insertId)
        {
            // Same preparation step before the text is built.
            ChangeDecimalSeperatorToPeriod();
            string strSelectCommAnd = string.Empty;
            // Img.Id and Img.ID AS ImageId return the same value under two column names. Both are
            // NULL when the family has no image, because the image table is LEFT JOINed. The
            // unaliased size columns follow the same resolution rule as in the mechanical size
            // query: each must exist in exactly one joined table. IsInteractionSP is always 0, and
            // {0} and {1} take the insert id and chemical id respectively.
            strSelectCommAnd = string.Format(@"SELECT DISTINCT
							AF.ID AS AnchorFamilyID
							,AF.AnchorFamilyName
							,AF.AnchorGroupID
							,AG.AnchorGroupName
							,Af.AnchorTypeID
							,AType.AnchorTypeName
							,Img.Id
							--,Img.Image
							,Img.ID AS ImageId
							,AnchorDiameterInsert
							,AnchorDiameter
							,InteractionExponet
							,0 AS IsInteractionSP
							,AnchorDiameterFixture
							,AnchorDisplaySize
							,ConnectionStyleID
							FROM 
								Anchor A
								INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
								INNER JOIN AnchorGroup AG ON AG.ID = AF.AnchorGroupID
								INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
								INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
								INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
								INNER JOIN ACIChemical ACICL ON ACICL.AnchorID = A.ID
								INNER JOIN ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
								INNER JOIN [Insert] I ON ACICMIL.InsertID = I.ID
								INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
								INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
								Left JOIN Coating C ON C.ID = I.CoatingID
								Left JOIN Specification SC ON SC.ID = C.SpecificationID
								Left JOIN Organization OC ON OC.ID = SC.OrganizationID
								Left JOIN MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
								Left JOIN Specification MSS ON MSS.ID = Ms.SpecificationID
								Left JOIN Organization OMs ON OMs.ID = MSS.OrganizationID
								Left JOIN DrillBit DB ON DB.ID = ACICL.DrillBitID
								Left JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
								Left JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
								Left JOIN AnchorApprovalLink AAPL ON AAPL.AnchorId = A.ID
								Left JOIN Approval APP ON APP.ID = AAPL.ApprovalId and APP.BasematerialId = 1
								Left JOIN Organization ORG On ORG.ID = APP.OrganizationID
								LEFT JOIN [IMAGE] Img ON Img.ID = AF.ImageID
							 WHERE 
								I.ID = {0}
								AND ACICL.ID = {1}", insertId, aciChemicalID);
            // Returns the DataSet produced for the chemical size query.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Executes the query for data set...
        /// </summary>
        /// <param name="strSelectCommAnd">The string select command AND.</param>
        /// <returns>DataSet.</returns>
        private static DataSet ExecuteQueryForDataSet(string strSelectCommAnd)
        {
            // Repeats the call each public method has already made, so any caller of this helper
            // gets it directly before the query runs.
            ChangeDecimalSeperatorToPeriod();
            // The complete SQL text is passed as one string with no parameters, so exactly what
            // the caller built is executed.
            return SDFQueryExecuter.ExecuteQueryForDataSet(strSelectCommAnd);
        }

        /// <summary>
        /// Retrieves list of materials according to the design method selected.
        /// This data contains the Name, Value and Image Id of the material.
        /// sorted by DisplayOrder
        /// </summary>
        /// <param name="SelectedDesignMethod">selected Design Method by the user</param>
        /// <param name="currentCulture">Current Culture Code</param>
        /// <returns>List of Materials</returns>
        public static DataSet GetMaterialBaseTypes(int SelectedDesignMethod, Cultures currentCulture)
        {
            // Names the English translation column, used as the fallback whenever the current
            // culture's column holds NULL.
            string strInitialEnglishCulture = "TM.English";
            // Prefixing the culture with "TM." turns it into a column reference on the
            // TranslationMenu alias TM. A culture that renders as X yields TM.X, so
            // TranslationMenu must have a column of that name or the query fails. The value comes
            // from Globals.Default.CurrentCulture.
            string strCurrentCulture = "TM." + Globals.Default.CurrentCulture;
            // Preparation step before the SQL text is assembled; ExecuteQueryForDataSet calls it
            // again.
            ChangeDecimalSeperatorToPeriod();
            // Always overwritten by one of the two branches below before execution.
            string strSelectCommAnd = "";
            // Design methods 3 and 38 read the CENAS strength columns and rename them
            // StrengthMinimum and StrengthMaximum. Both branches therefore return the same column
            // names, and code reading the result does not depend on which branch ran.
            if (SelectedDesignMethod == 3 || SelectedDesignMethod == 38)
            {//For ACI 
                // The CASE picks the current culture's text and falls back to English when that
                // text is NULL. Example: a row with NULL in TM.X but text in TM.English gets the
                // English text as Name. Only materials 1, 2 and 3 on base material 1 are returned.
                // Because the query uses SELECT DISTINCT, SQL Server requires DisplayOrder in the
                // select list for the ORDER BY, and it is there.
                strSelectCommAnd = @"SELECT Distinct CAST(M.ID AS INT) AS Value, 
                       CASE WHEN " + strCurrentCulture + @" IS NULL THEN " + strInitialEnglishCulture + @" ELSE " + strCurrentCulture + @" END  AS Name,
                              DisplayOrder,StrengthMinimumCENAS AS StrengthMinimum,StrengthMaximumCENAS AS StrengthMaximum,ImageID
                                    FROM MaterialClass MC
                                    INNER JOIN Material M ON M.MaterialClassId = MC.ID
                                    INNER JOIN BaseMaterial BM ON BM.MaterialClassID = MC.ID
                                    INNER JOIN TranslationMenu TM ON TM.TranslationMenuID = M.TranslationMenuID

                                    WHERE M.ID in (1, 2, 3)
                                            AND BM.ID = 1
                                        Order by DisplayOrder";
            }
            else
            {
                // Same query as the branch above, except it reads the plain StrengthMinimum and
                // StrengthMaximum columns directly.
                strSelectCommAnd = @"SELECT Distinct CAST(M.ID AS INT) AS Value, 
                       CASE WHEN " + strCurrentCulture + @" IS NULL THEN " + strInitialEnglishCulture + @" ELSE " + strCurrentCulture + @" END  AS Name,
                              DisplayOrder, StrengthMinimum,StrengthMaximum,ImageID
                                    FROM MaterialClass MC
                                    INNER JOIN Material M ON M.MaterialClassId = MC.ID
                                    INNER JOIN BaseMaterial BM ON BM.MaterialClassID = MC.ID
                                    INNER JOIN TranslationMenu TM ON TM.TranslationMenuID = M.TranslationMenuID

                                    WHERE M.ID in (1, 2, 3)
                                            AND BM.ID = 1
                                        Order by DisplayOrder";
            }

            // Runs whichever text the branch chose through the shared helper and returns its
            // DataSet.
            return ExecuteQueryForDataSet(strSelectCommAnd);
        }
    }
}
