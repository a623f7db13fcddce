/*
 * Loads the anchor selection tree for one specification as a single DataSet. The method calls
 * ChangeDecimalSeperatorToPeriod, then formats its two integer arguments into one SQL text and
 * hands that text to ExecuteQueryForDataSet. The query stacks three UNION ALL branches: mechanical
 * anchors whose connection style is not 2, mechanical anchors with connection style 2 that are
 * read through their inserts, and adhesive anchors in group 2 that are read through their inserts
 * and filtered by drilling method.
 */
using System.Data;
using System.Data.SqlServerCe;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess
{
    public static partial class LoadLookupValues
    {
        /// <summary>
        /// The specification ID fills three placeholders, {0}, {1} and {3}, and the drilling method
        /// fills {2}; only the adhesive branch reads the drilling method, so mechanical rows are
        /// the same for any drillingMethodType. For example, GetAnchorTreeDataCEN(5) yields
        /// AFBSL.SpecificationID=5 in every branch and DB.DrillingMethodID = 1 in the adhesive
        /// branch. All three branches also require AFBSL.IsActive = 1 and A.IsAnchorActive=1.
        /// </summary>
        public static DataSet GetAnchorTreeDataCEN(int specificationID, int drillingMethodType = 1)
        {
            // Fix issue when current culture is different than invariant culture and the value of number will not be correct
            ChangeDecimalSeperatorToPeriod();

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
                                                ,Ms.ID As MaterialSteelID
												,Ms.MaterialGrade
												,COALESCE(Mc.MaterialClassName,'') + ' ' +  M.MaterialType + ' ' + COALESCE(Ms.MaterialGrade,'') AS [Material]

												,A.AnchorDiameter AS [Diameter]
												,COALESCE(ACIME.EmbedmentNominal,0) AS Embedment
												,A.AnchorDisplaySize
												,0 AS InsertFamilyId
												,'' AS InsertFamilyName
											FROM 
												Anchor A
												Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                                INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
												Inner join ACIMechanical ACIML ON ACIML.AnchorID = A.ID
												Inner join AnchorGroup AG on AG.ID = Af.AnchorGroupID
												Inner join AnchorType AType ON AType.ID = AF.AnchorTypeID
												Inner join AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
												Inner join Approval Appr ON Appr.ID = AAL.ApprovalID						
												Inner Join AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
												Inner join ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
												Inner join Organization OC ON OC.ID = Appr.OrganizationID
												LEFT Join MaterialSteel Ms ON Ms.ID = ACIML.MaterialSteelID
												INNER JOIN Material M ON M.ID = ACIML.MaterialID
												Inner join MaterialClass MC ON Mc.ID = M.MaterialClassID
												INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIML.ID
						 
											Where 
												AF.AnchorGroupId = 1
												AND AFBSL.IsActive = 1
												AND ConnectionStyleID <> 2--NOT INTERNALLY THREADED
                                                AND AFBSL.SpecificationID={0}
                                                AND A.IsAnchorActive=1

											UNION ALL

											--FOR MECHANICAL ANCHORS WITH INSERTS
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
												,M.ID AS MaterialID
                                                ,Ms.ID As MaterialSteelID
												,Ms.MaterialGrade
												,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
												,IG.NominalDiameter AS [Diameter]
												,EmbedmentNominal AS Embedment
												,IG.DisplayNominalDiameter AS AnchorDisplaySize
                                                --,A.AnchorDisplaySize
												,InsF.ID AS InsertFamilyId
												,InsF.InsertFamilyName
											FROM 
											Anchor A
											INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
                                            INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
											INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
											INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
											INNER JOIN ACIMechanical ACIM ON ACIM.AnchorID = A.ID
											INNER JOIN ACIMechanicalInsertLink ACIMLIL ON ACIMLIL.ACIMechanicalID = ACIM.ID
											INNER JOIN ACIMechanicalEmbedment ACIME ON ACIME.ACIMechanicalID = ACIM.ID
											INNER JOIN [Insert] I ON ACIMLIL.InsertID = I.ID
											INNER JOIN InsertGeometry IG ON IG.ID = I.InsertGeometryID
											INNER JOIN InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
											LEFT JOIN Coating C ON C.ID = I.CoatingID
                                            LEFT JOIN Specification SC ON SC.ID = C.SpecificationID
                                            LEFT JOIN Organization OC ON OC.ID = SC.OrganizationID
											INNER JOIN MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
											INNER JOIN Specification MSS ON MSS.ID = Ms.SpecificationID
											INNER JOIN Organization OMs ON OMs.ID = MSS.OrganizationID
											INNER JOIN DrillBit DB ON DB.ID = ACIM.DrillBitID							
											INNER JOIN AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
											INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
											INNER JOIN Material M ON M.ID = ACIM.MaterialID
											Where 
												AF.AnchorGroupId = 1
												AND AFBSL.IsActive = 1
												AND ConnectionStyleID = 2 --INTERNALLY THREADE
                                                AND AFBSL.SpecificationID={1}
                                                AND A.IsAnchorActive=1

										UNION ALL

										--FOR ADHESIVE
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
                                        ,Ms.ID As MaterialSteelID
										,Ms.MaterialGrade
										,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + Ms.MaterialGrade  AS Material
										,IG.NominalDiameter AS [Diameter]
										,HefMin AS Embedment
										--,IG.DisplayNominalDiameter AS AnchorDisplaySize
                                        ,A.AnchorDisplaySize
										,InsF.ID AS InsertFamilyId
										,InsF.InsertFamilyName                                    
											FROM 
												Anchor A
												Inner join Anchorfamily AF on a.AnchorFamilyID = Af.ID
                                                INNER JOIN AnchorFamilyBrandSpecLink AFBSL on Af.ID = AFBSL.AnchorFamilyID
												Inner join AnchorGroup AG on AG.ID = Af.AnchorGroupID
												Inner join AnchorType AType ON AType.ID = AF.AnchorTypeID
												Inner join AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
												Inner join Approval Appr ON Appr.ID = AAL.ApprovalID						
												Inner Join AnchorBrand AB on AB.ID = AFBSL.AnchorBrandID
												Inner join ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
												Inner join ACIChemical ACICL ON ACICL.AnchorID = A.ID
												Inner Join ACIChemicalInsertLink ACICMIL ON ACICMIL.ACIChemicalID = ACICL.ID
												Inner Join [Insert] I ON ACICMIL.InsertID = I.ID
												Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
												Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
												LEFT join Coating C ON C.ID = I.CoatingID
												LEFT join Specification SC ON SC.ID = C.SpecificationID
												LEFT join Organization OC ON OC.ID = SC.OrganizationID
												Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
												Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
												Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
												Inner Join DrillBit DB ON DB.ID = ACICL.DrillBitID
												Inner Join ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACICL.ID
												INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
												LEFT JOIN ACITauTempRange ACITau1 ON ACITau1.ID = ACICL.TempRange1ID
												LEFT JOIN ACITauTempRange ACITau2 ON ACITau2.ID = ACICL.TempRange2ID
												LEFT JOIN ACITauTempRange ACITau3 ON ACITau3.ID = ACICL.TempRangeID3
											Where --AF.ID =  16 AND
												 AF.AnchorGroupId = 2 -- For Adhesive 
												AND DB.DrillingMethodID = {2}
												AND AFBSL.IsActive = 1
                                                AND AFBSL.SpecificationID={3}	
                                                AND A.IsAnchorActive=1
                                         ", specificationID, specificationID, drillingMethodType, specificationID));
        }
    }
}
