/*
 * Looks up the anchor sizes for one anchor family by joining the anchor, approval, material,
 * embedment, deck, insert, nut and washer tables in a single SQL query. The caller's group id
 * picks one of two query shapes: plain anchors are filtered by family and material, and
 * accessories by group, family and active brand link. Each branch then collapses the joined rows
 * to distinct size rows through a DataView and wraps that table in a fresh DataSet. The method
 * returns null when the group id matches neither branch.
 */
using System;
using System.Data;
using DALRONO.TORMEREX.Logging;
using Convert = System.Convert;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// Method to get Anchors Sizes for Selected Anchor
        /// </summary>
        public static DataSet GetAnchorsizesForSelectedAnchorSODM(int anchorFamilyId, int anchorGroupId, int anchorTypeID, int materialID, int holeLocationId)
        {
            #region update decimal separator
            // Called first, before either query is built, so it runs on both branches and on the
            // fall-through path.
            ChangeDecimalSeperatorToPeriod();
            #endregion

            string whereEquipmentID = String.Empty;

            // Stays null unless one of the two group branches runs, and the final return hands
            // that null back to the caller.
            DataSet dataSetAnchor = null;
            System.Data.DataTable dataTable = null;

            // Plain anchors take their nut and washer geometry from MechanicalNutWasherLink, which
            // is keyed on the mechanical record. Accessories take it from InsertNutWasherLink,
            // which is keyed on the insert.
            if (anchorGroupId == (int)AnchorGroup.Anchor)
            {

                // The family and material ids are formatted straight into the query text as {0}
                // and {1}. The group filter is the literal 1, not a placeholder. Every nut and
                // washer join is a LEFT JOIN, so those columns come back as DBNull when no link
                // exists instead of dropping the row.
                dataSetAnchor = ExecuteQueryForDataSet(String.Format(@"SELECT 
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
									INNER JOIN ACIMechanicalDeck ACIMM ON ACIMM.ACIMechanicalEmbedmentID = ACIME.ID
									INNER JOIN BaseMaterial BM ON BM.ID = ACIMM.BaseMaterialID
									LEFT JOIN  ACIMechanicalInsertLink ACIMIL ON ACIMIL.ACIMechanicalID = ACIML.ID
                                    LEFT JOIN MechanicalNutWasherLink MNWL ON MNWL.ACIMechanicalID = ACIML.ID                                
                                    LEFT JOIN HeadNut HN ON HN.NutID = MNWL.NutID
	                                LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    LEFT JOIN Washer W ON W.WasherID = MNWL.WasherID
	                                LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
									LEFT JOIN  [Insert] INS ON INS.ID = ACIMIL.InsertID
									LEFT JOIN  InsertGeometry IG ON IG.ID = INS.InsertGeometryID
									LEFT JOIN  InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									LEFT JOIN  Coating C ON C.ID = INS.CoatingID
									LEFT JOIN  Specification SC ON SC.ID = C.SpecificationID
									LEFT JOIN  Specification MSS ON MSS.ID = Ms.SpecificationID
									LEFT JOIN  Organization OMs ON OMs.ID = MSS.OrganizationID
									LEFT JOIN [IMAGE] I ON I.ID = AF.ImageID
							Where AG.ID = 1
							AND AF.ID = {0}
							AND M.ID = {1}
							--ORDER BY AF.DisplayOrder",
                    anchorFamilyId, materialID));

                // Tables[0] must exist in the returned set. The view reads every row the joins
                // produced, duplicates included.
                DataView dw = new DataView(dataSetAnchor.Tables[0]);

                // ToTable with distinct set to true keeps one row per distinct combination of the
                // listed columns. For example, an anchor with two approvals and three deck rows
                // yields six joined rows, which collapse to one when all listed values agree. The
                // binary Image column is left out, so only ImageId travels on. Any name here that
                // is missing from the query's columns makes ToTable throw.
                dataTable = dw.ToTable(true, new string[]{"AnchorFamilyID",     
                        "AnchorFamilyName",
                        "AnchorGroupID",
                        "AnchorGroupName",
                        "AnchorTypeID",
                        "AnchorTypeName",
                        "ImageId",
                        "AnchorDiameterInsert",
                        "AnchorDiameter",
                        "InteractionExponet",
                        "IsInteractionSP",
                        "AnchorDiameterFixture",
                        "AnchorDisplaySize",
                        "ConnectionStyleID",
                        "MaterialID",
                        "AnchorID",
                        "NutGeometryID",
                        "NutHeight",
                        "WidthAcrossFlats",
                        "WidthAcrossCorners",
                        "WasherGeometryID",
                        "WasherOD",
                        "WasherThickness",
                        "NutFamilyID",
                        "WasherFamilyID"});

                // ToTable builds a new table that belongs to no DataSet, so it can be added to
                // this new set. The caller receives exactly one table.
                dataSetAnchor = new DataSet();
                dataSetAnchor.Tables.Add(dataTable);

                return dataSetAnchor;
            }
            else if (anchorGroupId == (int)AnchorGroup.Accessory)
            {
                // Differs from the anchor query in three ways. It filters on the caller's group id
                // through {0} rather than a literal. It requires AFBSL.IsActive = 1. It applies no
                // material filter, so materialID has no effect on this branch.
                dataSetAnchor = ExecuteQueryForDataSet(String.Format(@"SELECT 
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
                                    LEFT JOIN InsertNutWasherLink INWL ON INWL.InsertId = INS.ID
                                    LEFT JOIN HeadNut HN ON HN.NutID = INWL.NutID
	                                LEFT JOIN HeadNutGeometry HNG ON HNG.NutGeometryID = HN.NutGeometryID
	                                LEFT JOIN HeadNutFamily HNF ON HNF.NutFamilyID = HNG.NutFamilyID
                                    LEFT JOIN Washer W ON W.WasherID = INWL.WasherID
	                                LEFT JOIN WasherGeometry WG ON WG.WasherGeometryID = W.WasherGeometryID
	                                LEFT JOIN WasherFamily WF ON WF.WasherFamilyID = WG.WasherFamilyID
							Where AG.ID = {0}
							AND AF.ID = {1}
                            --AND ACIMM.HoleLocationID= {2}
                            AND AFBSL.IsActive =1
							--ORDER BY AF.DisplayOrder",
                    anchorGroupId, anchorFamilyId, holeLocationId));

                // Same distinct projection as the anchor branch. Here the nut and washer values
                // depend on the insert reached through ACIMechanicalInsertLink, so rows with no
                // insert keep DBNull in those columns.
                DataView dw = new DataView(dataSetAnchor.Tables[0]);

                // The column list matches the anchor branch exactly, so both branches return the
                // same table shape.
                dataTable = dw.ToTable(true, new string[]{"AnchorFamilyID",     
                        "AnchorFamilyName",
                        "AnchorGroupID",
                        "AnchorGroupName",
                        "AnchorTypeID",
                        "AnchorTypeName",
                        "ImageId",
                        "AnchorDiameterInsert",
                        "AnchorDiameter",
                        "InteractionExponet",
                        "IsInteractionSP",
                        "AnchorDiameterFixture",
                        "AnchorDisplaySize",
                        "ConnectionStyleID",
                        "MaterialID",
                        "AnchorID",
                        "NutGeometryID",
                        "NutHeight",
                        "WidthAcrossFlats",
                        "WidthAcrossCorners",
                        "WasherGeometryID",
                        "WasherOD",
                        "WasherThickness",
                        "NutFamilyID",
                        "WasherFamilyID"});

                // The result is repackaged the same way as in the anchor branch, so callers can
                // read Tables[0] whichever group matched.
                dataSetAnchor = new DataSet();
                dataSetAnchor.Tables.Add(dataTable);

                return dataSetAnchor;

            }


            // Reached only when anchorGroupId equals neither AnchorGroup.Anchor nor
            // AnchorGroup.Accessory. dataSetAnchor is still null at this point.
            return dataSetAnchor;
        }
    }
}
