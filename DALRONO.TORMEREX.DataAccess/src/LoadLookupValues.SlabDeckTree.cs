/*
 * Builds the rows for the anchor selection tree by running one query that stacks five SELECT
 * branches with UNION ALL. The branches cover mechanical anchors without an insert, mechanical
 * anchors with an insert, adhesive anchors, and two cast-in-place groups. Every branch filters on
 * active brand links and the given specification, and the mechanical branches also filter on base
 * material and drilling method. Before the query runs, the adhesive WHERE body is built from the
 * arguments, then the global design-method value, then the isForTODM flag, in that order. It is
 * then inserted into the text as one piece.
 */
using System.Data;
using System.Windows.Forms;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        #region IntializeANchorTree

        /// <summary>
        /// Initialize anchor tree values
        /// </summary>
        public static DataSet GetAnchorTreeDataForRectangularSlabAndTopOfDeck(int selectedMethod, int specificationID, int designType, int baseMaterialID, bool isForTODM = false)
        {
            // Runs before the query is built and executed. Any culture-dependent formatting it
            // changes (for example the decimal separator) is already in effect while the text is
            // formatted and the results are read. Moving the call below the query would apply it
            // too late for this call.
            ChangeDecimalSeperatorToPeriod();

            // Default WHERE body for the adhesive branch, inserted whole at {6}. The adhesive
            // branch is the only one that filters on designType, through DT.ID, and on the
            // design-type specification link. The mechanical and cast-in branches ignore
            // designType. specificationID appears twice, once for the design-type link and once
            // for the brand link, so both must match for a row to qualify. Unlike the mechanical
            // branches, this filter has no base material condition. The adhesive branch joins
            // BaseMaterial but keeps every base material that has a chemical record. Values are
            // inserted with string.Format, so only the int parameters reach the text.
            string v_HoleConditionValidation = string.Format(@" AF.AnchorGroupId = 2 -- For Adhesive 
                                                AND AFBSL.IsActive = 1
                                                AND DB.DrillingMethodID = {0}
                                                AND DT.ID = {1}
                                                AND DTSPL.SpecificationID = {2}
                                                AND AFBSL.SpecificationID={3}
                                        ", selectedMethod, designType, specificationID, specificationID);

            // Two conditions lead to the same stricter filter: the global
            // CurrentDesignMethodValue, or the specificationID passed in. The check reads shared
            // global state, so the same arguments can produce different results depending on what
            // the rest of the program has set. Only the adhesive branch joins HoleCondition, which
            // is why the extra restriction is added to the adhesive filter and nowhere else.
            if (Shared.Globals.Default.CurrentDesignMethodValue == 3 ||
                Shared.Globals.Default.CurrentDesignMethodValue == 38 ||
                specificationID == 3 ||
                specificationID == 38)
            {
                // Same clause as the default filter, plus a restriction on the hole condition. The
                // two strings are kept as separate full copies, so a change to the shared
                // conditions must be made in both. Otherwise the two paths will filter differently
                // on more than the hole condition.
                v_HoleConditionValidation = string.Format(@" AF.AnchorGroupId = 2 -- For Adhesive 
                                                AND AFBSL.IsActive = 1
                                                AND DB.DrillingMethodID = {0}
                                                AND DT.ID = {1}
                                                AND DTSPL.SpecificationID = {2}
                                                AND AFBSL.SpecificationID={3}
                                                AND HC.ID=5
                                        ", selectedMethod, designType, specificationID, specificationID);
            }

            // The flag removes the adhesive rows entirely. The mechanical and cast-in branches are
            // unaffected, and the other arguments still filter them as usual.
            if (isForTODM == true)
            {
                // Replaces the entire adhesive WHERE body with a condition that is never true. The
                // adhesive branch then returns no rows, but it stays in the UNION ALL, so the
                // column layout and placeholder numbering do not change. This assignment runs
                // after the design-method check, so it wins over both filter variants. Moving it
                // above that check would let the check overwrite it and bring the adhesive rows
                // back. The leading space keeps the text from running into the preceding "Where"
                // keyword.
                v_HoleConditionValidation = " 1=0";
            }

            // UNION ALL pairs columns by position, so every branch must list the same number of
            // columns in the same order. The result takes its column names from the first branch.
            // DISTINCT applies within each branch only, so a row produced by two branches appears
            // twice. baseMaterialID fills {0}, {3} and {8}, selectedMethod fills {1} and {4},
            // specificationID fills {2}, {5}, {7} and {9}, and {6} receives the adhesive filter.
            // The cast-in-place bolt branch takes neither base material nor drilling method. Any
            // new placeholder must be added to this argument list in the same order.
            return ExecuteQueryForDataSet(string.Format(@"--//Mechanical without Insert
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
,ACIMMS.MaterialGrade
	                                        --,COALESCE(ACIMMatCl.MaterialClassName,'') + ' ' +  ACIMMat.MaterialType + ' ' + COALESCE(ACIMMS.MaterialGrade,'') AS [Material]
											,ACIMMat.MaterialType + ' ' + COALESCE(ACIMMS.MaterialGrade,'') + '' +COALESCE(ACIMMatCl.MaterialClassName,'')  AS [Material]
	                                        ,A.AnchorDiameter AS [Diameter]
                                            ,A.AnchorDiameter AS InitialDiameter
	                                        ,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
                                            ,COALESCE(ACIME.EmbedmentNominal,0) AS InitialEmbedment
	                                        ,A.AnchorDisplaySize
	                                        ,0 AS InsertFamilyId
	                                        ,'' AS InsertFamilyName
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
		                                        AND AFBSL.IsActive = 1
		                                        AND ConnectionStyleID <> 2 
		                                        AND BM.ID = {0}
                                                AND DB.DrillingMethodID = {1}
		                                        AND AFBSL.SpecificationID={2}
                                                AND A.IsAnchorActive=1
        

                                         UNION ALL
                                        --//Mechanical With Insert
                                        SELECT DISTINCT 
	                                        AF.AnchorGroupID
	                                        ,AG.AnchorGroupName as [AnchorGroup]
	                                        ,AType.ID AS [AnchorTypeID]
	                                        ,AType.AnchorTypeName AS [AnchorType]
	                                        ,AB.ID AS [AnchorBrandId]
	                                        ,AB.AnchorBrandName AS [AnchorBrand]
	                                        ,Af.ID AS [AnchorFamilyId] 
	                                        ,Af.AnchorFamilyName AS [AnchorFamily]
	                                        ,CS.ID AS [ConnectionStyleId]
	                                        ,CS.ConnectionStyleName AS [Style]
                                            ,ACIM.MaterialID AS MaterialID
,Ms.MaterialGrade
	                                        ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
	                                        ,IG.NominalDiameter AS [Diameter]
                                            ,IG.NominalDiameter AS InitialDiameter
	                                        ,EmbedmentNominal AS Embedment
                                            ,EmbedmentNominal AS InitialEmbedment
	                                        ,IG.DisplayNominalDiameter AS AnchorDisplaySize
	                                        ,InsF.ID AS InsertFamilyId
	                                        ,InsF.InsertFamilyName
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
                                                LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                                LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                            LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                            LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                                LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                            LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                            LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
                                        Where AG.ID = 1
		                                        AND AFBSL.IsActive = 1
		                                        AND ConnectionStyleID = 2
                                                AND BM.ID = {3}
                                                AND DB.DrillingMethodID = {4}
		                                        AND AFBSL.SpecificationID={5}
                                                AND A.IsAnchorActive=1
	                                         UNION ALL

                                        --//Adhesive		

                                        SELECT DISTINCT
                                        AF.AnchorGroupID
                                        ,AG.AnchorGroupName as [AnchorGroup]
                                        ,AType.ID AS [AnchorTypeID]
                                        ,AType.AnchorTypeName AS [AnchorType]
                                        ,AB.ID AS [AnchorBrandId]
                                        ,AB.AnchorBrandName AS [AnchorBrand]
                                        ,Af.ID AS [AnchorFamilyId] 
                                        ,Af.AnchorFamilyName AS [AnchorFamily]
                                        ,CS.ID AS [ConnectionStyleId]
                                        ,CS.ConnectionStyleName AS [Style]
                                        ,I.MaterialSteelID AS MaterialID
,Ms.MaterialGrade
                                        ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
                                        --,IG.NominalDiameter AS [Diameter]
                                        ,A.AnchorDiameter AS [Diameter]
                                         ,A.AnchorDiameter AS InitialDiameter
                                        ,HefMin AS Embedment
                                        ,HefMin AS InitialEmbedment
                                         --,IG.DisplayNominalDiameter AS AnchorDisplaySize
										,A.AnchorDisplaySize AS AnchorDisplaySize
                                        ,InsF.ID AS InsertFamilyId
                                        ,InsF.InsertFamilyName   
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
	                                    LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                                    LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                    INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                    INNER JOIN Material M ON M.ID = MS.MaterialID
	                                    INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                    INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                    INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                    INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                    LEFT JOIN [IMAGE] IMG ON IMG.ID = AF.ImageID
                                        LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                        LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                    LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                    LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                        LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                    LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                    LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
	                                        Where {6}
	 

                                        UNION ALL
                                        --//For Cast In Place Bolts
                                        SELECT DISTINCT
	                                        AF.AnchorGroupID
	                                        ,AG.AnchorGroupName as [AnchorGroup]
	                                        ,AType.ID AS [AnchorTypeID]
	                                        ,AType.AnchorTypeName AS [AnchorType]
	                                        ,AB.ID AS [AnchorBrandId]
	                                        ,AB.AnchorBrandName AS [AnchorBrand]
	                                        ,Af.ID AS [AnchorFamilyId] 
	                                        ,Af.AnchorFamilyName AS [AnchorFamily]
	                                        ,CS.ID AS [ConnectionStyleId]
	                                        ,CS.ConnectionStyleName AS [Style]
	                                        ,I.MaterialSteelID AS MaterialID
,Ms.MaterialGrade
	                                        ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
	                                        ,IG.NominalDiameter AS [Diameter]
                                            ,IG.NominalDiameter AS InitialDiameter
	                                        ,HefMin AS Embedment --as range of values are set
                                            ,HefMin AS InitialEmbedment
	                                        ,IG.DisplayNominalDiameter AS AnchorDisplaySize
	                                        ,InsF.ID AS InsertFamilyId
	                                        ,InsF.InsertFamilyName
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
                                            LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                            LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                        LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                        LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                            LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                        LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                        LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
                                        Where 
	                                        AF.AnchorTypeID in (8,12)
                                            AND AF.AnchorGroupId = 3
                                            AND AFBSL.IsActive = 1
                                            AND AFBSL.SpecificationID={7}
	                                        AND A.IsAnchorActive=1

                                        UNION ALL

                                        --For CastInPlace
                                        SELECT  DISTINCT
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
	                                        --,ACIM.MaterialID
                                            ,I.MaterialSteelID AS MaterialID
,Ms.MaterialGrade
											--,COALESCE(Mc.MaterialClassName,'') + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]
                                            ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
	                                        ,A.AnchorDiameter AS [Diameter]
                                            ,A.AnchorDiameter AS InitialDiameter
	                                        ,ACIME.EmbedmentNominal AS Embedment
                                            ,ACIME.EmbedmentNominal AS InitialEmbedment
	                                        ,A.AnchorDisplaySize
	                                        ,COALESCE(InsF.ID,0) AS InsertFamilyId
	                                        ,COALESCE(InsF.InsertFamilyName,'') AS InsertFamilyName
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
	                                        LEFT JOIN [IMAGE] IMG ON IMG.ID = InsF.ImageID
                                            LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = I.ID
                                            LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                        LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                        LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                            LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                        LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                        LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
	                                        Where   ACIMM.BaseMaterialID = {8}
                                                    AND AG.ID = 3
		                                            AND AFBSL.IsActive = 1
                                                    AND AF.AnchorTypeID in (6)
                                                    AND AFBSL.SpecificationID={9}
                                                    AND A.IsAnchorActive=1
                                                     ", baseMaterialID, selectedMethod, specificationID
                                                     , baseMaterialID,selectedMethod, specificationID, v_HoleConditionValidation, specificationID,baseMaterialID,specificationID
                                                      ));
        }

        #endregion

}
}
