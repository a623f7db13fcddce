/*
 * Builds and runs lookup queries that return insert sizes or insert material types for a chosen
 * anchor family, anchor group and insert family, each as a DataSet. Each public method first calls
 * ChangeDecimalSeperatorToPeriod. It then picks one SQL text by the anchor group, fills it with
 * string.Format and hands it to ExecuteQueryForDataSet. The insert-size method serves only a small
 * set of accessory families and throws for anything else. The material-type method has separate
 * mechanical, adhesive and accessory queries, and returns null when the group matches none of
 * them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region LoadData to CIP, ADHESIVE & SODM
        /// <summary>
        /// This method will Get All Insert InsertSizes for CIP
        /// </summary>
        /// <param name="insertFamilyId">insertFamilyId</param>
        /// <param name="anchorFamilyID">anchorFamilyID</param>
        /// <param name="anchorGroupId">anchorGroupId</param>
        /// <returns>returns the insert sizes</returns>
        public static DataSet LoadAllInsertInsertSizesForCIPB(int insertFamilyId, int anchorFamilyID, int anchorGroupId)
        {
            // Runs before any SQL text is built. string.Format without a format provider renders
            // numbers with the current thread culture, so the state this call leaves affects how
            // numeric values appear in the query text; in this method they are all integers, but
            // the sibling method formats a double.
            ChangeDecimalSeperatorToPeriod();

            // Only the accessory group reaches a query. Any other group skips both checks and ends
            // at the exception at the bottom, so callers must route other groups elsewhere.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // The family must be one of these four ids. Any other accessory family falls
                // through to the same exception as a wrong group, so adding a family means
                // extending this list.
                if (anchorFamilyID == 20 || anchorFamilyID == 36 
                    || anchorFamilyID == 37 || anchorFamilyID == 38)
                {
                    // The parameters are integers placed straight into the SQL text, so no quoting
                    // is needed. Every join except the coating ones is INNER, so an insert lacking a
                    // nut-and-washer link, material or specification row drops out of the result.
                    // The coating, its specification and organization are LEFT joins, so an insert
                    // with no coating stays.
                    return ExecuteQueryForDataSet(string.Format("\r\n\t\t\t\t\t\t\t\t\tSELECT DISTINCT\r\n\t\t\t\t\t\t\t\t\t\tInsF.ID AS InsertFamilyId\r\n\t\t\t\t\t\t\t\t\t\t,Af.ID AS AnchorFamilyId\r\n\t\t\t\t\t\t\t\t\t\t,IG.DisplayNominalDiameter\r\n\t\t\t\t\t\t\t\t\t\t,IG.NominalDiameter As NominalDiameter\r\n                                        ,IG.NominalDiameter As OriginalDiameter\r\n                                        ,A.ID AS AnchorID\r\n                                        ,HNG.NutGeometryID AS NutGeometryID\r\n                                        ,HNG.NutHeight AS NutHeight\r\n                                        ,HNG.WidthAcrossCorners AS WidthAcrossCorners\r\n                                        ,HNG.WidthAcrossFlats AS WidthAcrossFlats\r\n                                        ,WG.WasherGeometryID AS WasherGeometryID\r\n                                        ,WG.WasherOD AS WasherOD\r\n                                        ,WG.WasherThickness AS WasherThickness\r\n                                        ,HNG.NutFamilyID AS NutFamilyID\r\n                                        ,WG.WasherFamilyID AS WasherFamilyID\r\n\t\t\t\t\t\t\t\t\tFROM \r\n\t\t\t\t\t\t\t\t\t\tAnchor A\r\n\t                                    INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID\r\n\t                                    INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID\r\n\t                                    INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID\r\n\t                                    INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID\r\n\t                                    INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID\r\n\t                                    INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID\r\n\t                                    INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID\r\n\t                                    INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID\r\n\t                                    INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID\r\n\t                                    INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID\r\n\t                                    INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID\r\n\t                                    INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID\r\n\t                                    INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID\r\n\t                                    ------------------------------------------------------------------------------------\r\n\t                                    INNER JOIN ACICastInPlace ACICIP ON ACICIP.AnchorID = A.ID\r\n\t                                    INNER JOIN ACICastInPlaceInsertLink ACICPIL ON ACICPIL.ACICastInPlaceID = ACICIP.ID \r\n\t                                    ---------------INSERT JOINS---------------------------------------------------------\r\n\t                                    INNER JOIN [Insert] I ON I.ID = ACICPIL.InsertID\r\n\t                                    INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID\r\n\t                                    INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID\r\n\t                                    LEFT JOIN Coating C ON C.ID = I.CoatingID\r\n\t                                    LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID\r\n\t                                    LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID\r\n\t                                    INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID\r\n\t                                    INNER JOIN Material M ON M.ID = MS.MaterialID\r\n\t                                    INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID\r\n\t                                    INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID\r\n\t                                    INNER JOIN Specification S ON S.ID = MS.SpecificationID \r\n\t                                    INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID\r\n                                        INNER JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID\r\n                                        INNER JOIN HeadNut HN ON HN.NutID = INWL.NutID\r\n\t                                    INNER JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID\r\n\t                                    INNER JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID\r\n                                        INNER JOIN Washer W ON W.WasherID = INWL.WasherID\r\n\t                                    INNER JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID\r\n\t                                    INNER JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID\r\n\t\t\t\t\t\t\t\t\tWhere AF.ID = {0}\r\n\t\t\t\t\t\t\t\t\t\t\tAND AF.AnchorGroupId = {1}\r\n\t\t\t\t\t\t\t\t\t\t\tAND InsF.ID = {2}\r\n\t\t\t\t\t\t\t\t\t\t\t",
                        anchorFamilyID, anchorGroupId, insertFamilyId));

                }
            }
            // Reached for every combination not accepted above. Callers get an exception here, not
            // null or an empty DataSet.
            throw new InvalidOperationException("This method should only be called for CastInPlaceBolt");
        }
        /// <summary>
        /// Get All Insert MaterialTypes for ADHESIVE,SODM,CIP
        /// </summary>
        /// <param name="insertFamilyId">insertFamilyId</param>
        /// <param name="anchorFamilyID">anchorFamilyID</param>
        /// <param name="anchorGroupId">anchorGroupId</param>
        /// <param name="anchorTypeID">anchorTypeID</param>
        /// <param name="anchorDisplaySize">anchorDisplaySize</param>
        /// <param name="insertSize">insertSize</param>
        /// <returns>returns the material types</returns>
        public static DataSet LoadAllInsertMaterialTypesForSODM(int insertFamilyId, int anchorFamilyID, int anchorGroupId,int anchorTypeID,string anchorDisplaySize,double insertSize)
        {
            // Called before formatting because insertSize is a double that string.Format writes
            // into the SQL with the current culture. For example, 0.5 must appear as 0.5 for the
            // equality test on IG.NominalDiameter to parse.
            ChangeDecimalSeperatorToPeriod();

            // Doubles every single quote so a quote inside the display size stays within the '{n}'
            // literal in the SQL text. For example, 1/2" 3'' would be written with four quotes in
            // a row. A null input stays null, and string.Format renders it as an empty string, so
            // the filter then compares against ''.
            string safeDisplaySize = anchorDisplaySize == null ? null : anchorDisplaySize.Replace("'", "''");

            // Stays null unless one of the three group branches below runs, so callers must handle
            // a null result for any other group.
            DataSet ds = null;

            // The mechanical query below compares AF.AnchorGroupId with the literal 1, not with
            // anchorGroupId. Its rows therefore depend on that fixed value as well as on this
            // branch being taken.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {
                // Inner joins to ACIMechanicalEmbedment and ACIMechanicalDeck keep only mechanical
                // entries that have at least one embedment with at least one deck row. No column
                // from those tables is selected, so several deck rows for one insert would repeat
                // rows that DISTINCT then collapses. ProductMaterial joins the material
                // organization abbreviation, specification name, coating description, the word
                // Grade, the abbreviation again and the grade, all separated by spaces. With
                // abbreviation X, spec S1, coating Zinc and grade 5 it gives "X S1 Zinc Grade X
                // 5"; ProductMaterialFilter is the same without spaces, "XS1ZincGradeX5". ImageId
                // comes from a LEFT join, so a family without an image still appears with a null
                // ImageId.
                ds = ExecuteQueryForDataSet(string.Format("\r\n\t\t\t\t\t\t\t\t\tSELECT DISTINCT\r\n\t\t\t\t\t\t\t\t\tInsF.ID AS InsertFamilyId\r\n\t\t\t\t\t\t\t\t\t,Af.ID AS AnchorFamilyId\r\n\t\t\t\t\t\t\t\t\t,IG.DisplayNominalDiameter\r\n\t\t\t\t\t\t\t\t\t,IG.NominalDiameter As NominalDiameter\r\n\t\t\t\t\t\t\t\t\t,DB.NominalDiameter AS DrillHoleSize\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialYield \r\n\t\t\t\t\t\t\t\t\t,Ms.IsBrittle\r\n\t\t\t\t\t\t\t\t\t,IG.EffectiveSteelArea\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialUltimate\r\n\t\t\t\t\t\t\t\t\t,IG.ThreadsPerInch\r\n\t\t\t\t\t\t\t\t\t,DB.LengthMax\r\n\t\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial\r\n\t\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter\r\n\t\t\t\t\t\t\t\t\t,OMs.ID AS MaterialSteelOrganizationID\r\n\t\t\t\t\t\t\t\t\t,MSS.ID AS MaterialSteelSpecificationID\r\n\t\t\t\t\t\t\t\t\t,C.ID   AS CoatingID\r\n\t\t\t\t\t\t\t\t\t--,ACIM.MaterialID  AS MaterialSteelID\r\n                                    ,Ms.ID  AS MaterialSteelID\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialGrade\r\n                                    ,IMG.ID AS ImageId\r\n\t\t\t\t\t\t\t\t\tFROM \r\n\t\t\t\t\t\t\t\t\tAnchor A\r\n\t\t\t\t\t\t\t\t\tInner join Anchorfamily Af on a.AnchorFamilyID = Af.ID\r\n\t\t\t\t\t\t\t\t\tInner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID\r\n\t\t\t\t\t\t\t\t\tInner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID\r\n\t\t\t\t\t\t\t\t\tInner Join [Insert] I ON ACIMLIL.InsertID = I.ID\r\n\t\t\t\t\t\t\t\t\tInner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID\r\n\t\t\t\t\t\t\t\t\tInner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID\r\n\t\t\t\t\t\t\t\t\tInner join Coating C ON C.ID = I.CoatingID\r\n\t\t\t\t\t\t\t\t\tInner join Specification SC ON SC.ID = C.SpecificationID\r\n\t\t\t\t\t\t\t\t\tInner join Organization OC ON OC.ID = SC.OrganizationID\r\n                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = InsF.ImageID\r\n\t\t\t\t\t\t\t\t\tInner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID\r\n\t\t\t\t\t\t\t\t\tInner join Specification MSS ON MSS.ID = Ms.SpecificationID\r\n\t\t\t\t\t\t\t\t\tInner join Organization OMs ON OMs.ID = MSS.OrganizationID\r\n\t\t\t\t\t\t\t\t\tInner Join DrillBit DB ON DB.ID = ACIM.DrillBitID\r\n\t\t\t\t\t\t\t\t\tINNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID\r\n\t\t\t\t\t\t\t\t\tINNER JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ACIMechanicalEmbedmentID = ACIME.ID\r\n\t\t\t\t\t\t\t\t\tWhere AF.ID = {0}\r\n\t\t\t\t\t\t\t\t\t\t\tAND AF.AnchorGroupId = 1\r\n\t\t\t\t\t\t\t\t\t\tAND A.AnchorDisplaySize = '{1}' \r\n\t\t\t\t\t\t\t\t\t\t\tAND IG.NominalDiameter = {2}     \r\n\t\t\t\t\t\t\t\t\t\t\tAND InsF.ID = {3}\r\n\t\t\t\t\t\t\t\t\t\t\t", anchorFamilyID
                    , safeDisplaySize,insertSize,insertFamilyId));
                // Returns straight away so the later group checks are never evaluated for this
                // group.
                return ds;
            }

            // This branch does not use anchorDisplaySize at all. Results are limited by family,
            // nominal diameter and insert family only, so every display size of the family
            // contributes rows.
            if (anchorGroupId == (int)AnchorGroup.SleeveType)
            {

                // Goes through ACIChemical and its insert link instead of the mechanical tables,
                // and takes the drill bit from the chemical row. The SQL fixes AF.AnchorGroupId at
                // the literal 2. It adds InsertFamilyName and AnchorFamilyName but lacks
                // IsBrittle, EffectiveSteelArea, MaterialUltimate and ThreadsPerInch, so code
                // reading the result must not expect the same columns as the other two branches.
                ds = ExecuteQueryForDataSet(string.Format("SELECT DISTINCT\r\n\t\t\t\t\t\t\t\tInsF.ID AS InsertFamilyId\r\n\t\t\t\t\t\t\t\t,InsF.InsertFamilyName\r\n\t\t\t\t\t\t\t\t,Af.ID AS AnchorFamilyId\r\n\t\t\t\t\t\t\t\t,Af.AnchorFamilyName\r\n\t\t\t\t\t\t\t\t,IG.DisplayNominalDiameter\r\n\t\t\t\t\t\t\t\t,IG.NominalDiameter As NominalDiameter\r\n\t\t\t\t\t\t\t\t,DB.NominalDiameter AS DrillHoleSize\r\n\t\t\t\t\t\t\t\t,Ms.MaterialYield \r\n\t\t\t\t\t\t\t\t,DB.LengthMax\r\n\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial\r\n\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter\r\n\t\t\t\t\t\t\t\t,OMs.ID AS MaterialSteelOrganizationID\r\n\t\t\t\t\t\t\t\t,MSS.ID AS MaterialSteelSpecificationID\r\n\t\t\t\t\t\t\t\t,C.ID   AS CoatingID\r\n\t\t\t\t\t\t\t\t,Ms.ID  AS MaterialSteelID\r\n\t\t\t\t\t\t\t\t,Ms.MaterialGrade\r\n                                ,IMG.ID AS ImageId\r\n\t\t\t\t\t\t\t\tFROM \r\n\t\t\t\t\t\t\t\tAnchor A\r\n\t\t\t\t\t\t\t\tInner join Anchorfamily Af on a.AnchorFamilyID = Af.ID\r\n\t\t\t\t\t\t\t\tInner join ACIChemical ACICL ON ACICL.AnchorID = A.ID\r\n\t\t\t\t\t\t\t\tInner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID\r\n\t\t\t\t\t\t\t\tInner Join [Insert] I ON ACICMIL.InsertID = I.ID\r\n\t\t\t\t\t\t\t\tInner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID\r\n\t\t\t\t\t\t\t\tInner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID\r\n\t\t\t\t\t\t\t\tInner join Coating C ON C.ID = I.CoatingID\r\n\t\t\t\t\t\t\t\tInner join Specification SC ON SC.ID = C.SpecificationID\r\n\t\t\t\t\t\t\t\tInner join Organization OC ON OC.ID = SC.OrganizationID\r\n                                LEFT JOIN [IMAGE] IMG ON IMG.ID = InsF.ImageID\r\n\t\t\t\t\t\t\t\tInner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID\r\n\t\t\t\t\t\t\t\tInner join Specification MSS ON MSS.ID = Ms.SpecificationID\r\n\t\t\t\t\t\t\t\tInner join Organization OMs ON OMs.ID = MSS.OrganizationID\r\n\t\t\t\t\t\t\t\tInner Join DrillBit DB ON DB.ID = ACICL.DrillBitID\r\n\t\t\t\t\t\t\t\tWhere AF.ID =  {0}\r\n\t\t\t\t\t\t\t\tAND AF.AnchorGroupId = 2 -- For Adhesive\r\n\t\t\t\t\t\t\t\tAND IG.NominalDiameter = {1}     \r\n\t\t\t\t\t\t\t\tAND InsF.ID = {2}   \r\n\t\t\t\t\t\t\t\t",
                    anchorFamilyID,insertSize,insertFamilyId));
                // Returns the adhesive result; as in the other branches, whatever
                // ExecuteQueryForDataSet yields is passed on unchanged.
                return ds;
            }

            // Accessory inserts are read from the same mechanical tables as the first branch, but
            // with a looser filter.
            if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                    // Unlike the first branch, this query passes anchorGroupId into the filter and
                    // has no embedment or deck joins, so a mechanical entry with no embedment rows
                    // can still return material types. It keeps the display-size filter, so a null
                    // display size matches only anchors whose AnchorDisplaySize is an empty
                    // string. The selected columns match the first branch, so both results can be
                    // read the same way.
                    ds = ExecuteQueryForDataSet(string.Format("SELECT DISTINCT\r\n\t\t\t\t\t\t\t\t\tInsF.ID AS InsertFamilyId\r\n\t\t\t\t\t\t\t\t\t,Af.ID AS AnchorFamilyId\r\n\t\t\t\t\t\t\t\t\t,IG.DisplayNominalDiameter\r\n\t\t\t\t\t\t\t\t\t,IG.NominalDiameter As NominalDiameter\r\n\t\t\t\t\t\t\t\t\t,DB.NominalDiameter AS DrillHoleSize\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialYield \r\n\t\t\t\t\t\t\t\t\t,Ms.IsBrittle\r\n\t\t\t\t\t\t\t\t\t,IG.EffectiveSteelArea\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialUltimate\r\n\t\t\t\t\t\t\t\t\t,IG.ThreadsPerInch\r\n\t\t\t\t\t\t\t\t\t,DB.LengthMax\r\n\t\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial\r\n\t\t\t\t\t\t\t\t\t,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter\r\n\t\t\t\t\t\t\t\t\t,OMs.ID AS MaterialSteelOrganizationID\r\n\t\t\t\t\t\t\t\t\t,MSS.ID AS MaterialSteelSpecificationID\r\n\t\t\t\t\t\t\t\t\t,C.ID   AS CoatingID\r\n\t\t\t\t\t\t\t\t\t,Ms.ID  AS MaterialSteelID\r\n                                    --,Ms.MaterialID  AS MaterialSteelID\r\n\t\t\t\t\t\t\t\t\t,Ms.MaterialGrade\r\n                                    ,IMG.ID AS ImageId\r\n\t\t\t\t\t\t\t\t\tFROM \r\n\t\t\t\t\t\t\t\t\tAnchor A\r\n\t\t\t\t\t\t\t\t\tInner join Anchorfamily Af on a.AnchorFamilyID = Af.ID\r\n\t\t\t\t\t\t\t\t\tInner join ACIMechanical ACIM ON ACIM.AnchorID = A.ID\r\n\t\t\t\t\t\t\t\t\tInner Join ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID\r\n\t\t\t\t\t\t\t\t\tInner Join [Insert] I ON ACIMLIL.InsertID = I.ID\r\n\t\t\t\t\t\t\t\t\tInner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID\r\n\t\t\t\t\t\t\t\t\tInner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID\r\n\t\t\t\t\t\t\t\t\tInner join Coating C ON C.ID = I.CoatingID\r\n\t\t\t\t\t\t\t\t\tInner join Specification SC ON SC.ID = C.SpecificationID\r\n\t\t\t\t\t\t\t\t\tInner join Organization OC ON OC.ID = SC.OrganizationID\r\n                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = InsF.ImageID\r\n\t\t\t\t\t\t\t\t\tInner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID\r\n\t\t\t\t\t\t\t\t\tInner join Specification MSS ON MSS.ID = Ms.SpecificationID\r\n\t\t\t\t\t\t\t\t\tInner join Organization OMs ON OMs.ID = MSS.OrganizationID\r\n\t\t\t\t\t\t\t\t\tInner Join DrillBit DB ON DB.ID = ACIM.DrillBitID\r\n\t\t\t\t\t\t\t\t\t--INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID\r\n\t\t\t\t\t\t\t\t\t--INNER JOIN [ACIMechanicalDeck] ACIMD ON ACIMD.ID = ACIME.ACIMechanicalID\r\n\t\t\t\t\t\t\t\t\tWhere AF.ID = {0}\r\n\t\t\t\t\t\t\t\t\t\t\tAND AF.AnchorGroupId = {1}\r\n\t\t\t\t\t\t\t\t\t\t\tAND A.AnchorDisplaySize = '{2}' \r\n\t\t\t\t\t\t\t\t\t\t\tAND IG.NominalDiameter = {3}     \r\n\t\t\t\t\t\t\t\t\t\t\tAND InsF.ID = {4}\r\n\t\t\t\t\t\t\t\t\t",
                        anchorFamilyID, anchorGroupId, safeDisplaySize, insertSize, insertFamilyId));
                // Leaves as soon as the accessory query has run, mirroring the two earlier
                // branches.
                return ds;
            }

            // Reached only when the group is none of the three handled above; ds is still null
            // here, unlike the insert-size method, which throws.
            return ds;
        }
        #endregion
    }
}
