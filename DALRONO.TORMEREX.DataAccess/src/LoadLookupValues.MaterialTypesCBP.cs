/*
 * Builds and runs SQL lookups that list the insert materials (steel grade, specification, coating
 * and image) offered for a given anchor family, insert family and nominal diameter. Both public
 * methods first set the thread's number format to use a period as the decimal separator. They then
 * format their arguments straight into SQL text with string.Format and pass that text to
 * ExecuteQueryForDataSet. LoadAllInsertMaterialTypesForCBP picks a query by anchor group and, for
 * the cast-in-place group, by family ID. LoadAllInsertMaterialTypeForCIPB serves only
 * cast-in-place families 20, 36, 37 and 38 and throws for anything else. The queries select
 * different column sets, so callers must read only columns that the chosen branch returns.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;

namespace DALRONO.TORMEREX.DataAccess
{
	public static partial class LoadLookupValues
	{
		/// <summary>
		/// Returns null when anchorGroupId matches none of Anchor, SleeveType or Accessory.
		/// DrillingMethod is read only by the SleeveType query, anchorDisplaySize only by the
		/// Anchor query, and DMProSpecID only through the filter placed into the Anchor query.
		/// </summary>
		public static DataSet LoadAllInsertMaterialTypesForCBP(int insertFamilyId, int anchorFamilyID, int anchorGroupId, int anchorTypeID, string anchorDisplaySize, double insertSize, int DrillingMethod, int DMProSpecID = 0)
		{
			// Must run before any string.Format below, because the doubles are formatted with the
			// thread's current culture. Under a culture with a comma decimal separator, an
			// insertSize of 0.375 would be written as 0,375, which SQL reads as two values. After
			// this call it is written as 0.375.
			ChangeDecimalSeperatorToPeriod();

			//Added for DM Pro
			DataSet ds = null;
            // Stays empty unless the family is 55, so the {4} slot in the Anchor query adds
            // nothing for other families.
            var DMProFilter = "";
			if (anchorFamilyID == 55)
            {
                // Adds a condition on the steel specification ID. With the default DMProSpecID of
                // 0 the appended text is " AND S.ID=0". Only the Anchor-group query receives it;
                // the other branches ignore it.
                DMProFilter = " AND S.ID=" + DMProSpecID.ToString();
			}

			// Materials come through the mechanical tables (ACIMechanical, embedment, base
			// material) and their insert link. The insert-side tables are LEFT JOINs, but the
			// equality tests on IG.NominalDiameter and InsF.ID in WHERE drop every row where no
			// insert matched. The SQL also hard-codes AF.AnchorGroupId = 1.
			if (anchorGroupId == (int)AnchorGroup.Anchor) //for Concrete pick NominalDiameter 
			{
				// anchorDisplaySize is replaced by an empty string when null, and its single
				// quotes are doubled so it stays inside the '{1}' literal; for example 1'2 becomes
				// 1''2. DISTINCT collapses the repeated rows that the approval, design-type, brand
				// and base-material joins produce without adding any selected column.
				ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
	                                InsF.ID AS InsertFamilyId
	                                ,Af.ID AS AnchorFamilyId
	                                ,IG.DisplayNominalDiameter
	                                ,IG.NominalDiameter As NominalDiameter
	                                ,DB.NominalDiameter AS DrillHoleSize
	                                ,Ms.MaterialYield 
									,Ms.IsBrittle
									,IG.EffectiveSteelArea
									,Ms.MaterialUltimate
									,IG.ThreadsPerInch
	                                ,DB.LengthMax
	                                ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade  AS ProductMaterial
	                                ,OrgSp.OrganizationAbbreviation   + S.SpecificationName    +  Ms.MaterialGrade  AS ProductMaterialFilter
	                                ,OrgSp.ID AS MaterialSteelOrganizationID
	                                ,S.ID AS MaterialSteelSpecificationID
	                                ,C.ID   AS CoatingID
	                                ,Ms.ID  AS MaterialSteelID
	                                ,Ms.MaterialGrade
	                                ,IMG.ID AS ImageId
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
									Where AF.ID = {0}
											AND AF.AnchorGroupId = 1
											AND A.AnchorDisplaySize = '{1}' 
											AND IG.NominalDiameter = {2}     
											AND InsF.ID = {3}
                                            {4}", anchorFamilyID, (anchorDisplaySize ?? string.Empty).Replace("'", "''"), insertSize, insertFamilyId, DMProFilter));
				// This branch returns IsBrittle, EffectiveSteelArea, MaterialUltimate and
				// ThreadsPerInch, which the SleeveType query does not select.
				return ds;
			}
			// The chemical lookup goes through ACIChemical and its insert link. Every join is
			// INNER except coating and image, so a row needs a drill bit whose DrillingMethodID
			// equals DrillingMethod and a full steel and specification chain. The group ID is
			// hard-coded in the SQL as 2.
			if (anchorGroupId == (int)AnchorGroup.SleeveType) //for Chemical
			{
				// The CASE on C.ID chooses the material label. An uncoated insert gets
				// MaterialClassName between specification and grade, giving organization,
				// specification, class and grade separated by spaces. A coated insert leaves the
				// class out. ProductMaterialFilter holds the same parts joined without spaces.
				ds = ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
	                            InsF.ID AS InsertFamilyId
	                            ,InsF.InsertFamilyName
	                            ,Af.ID AS AnchorFamilyId
	                            ,Af.AnchorFamilyName
	                            ,IG.DisplayNominalDiameter
	                            ,IG.NominalDiameter As NominalDiameter
	                            ,DB.NominalDiameter AS DrillHoleSize
	                            ,Ms.MaterialYield 
	                            ,DB.LengthMax
								,CASE WHEN C.ID IS NULL 
									THEN 
										OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' ' + MC.MaterialClassName + ' ' + Ms.MaterialGrade   
									ELSE
										OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade
									END AS ProductMaterial
								--,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade  AS ProductMaterial
								,CASE WHEN C.ID IS NULL 
									THEN 
										OrgSp.OrganizationAbbreviation   + S.SpecificationName + MC.MaterialClassName +  Ms.MaterialGrade 
									ELSE
										OrgSp.OrganizationAbbreviation   + S.SpecificationName    +  Ms.MaterialGrade
									END AS ProductMaterialFilter
								--,OrgSp.OrganizationAbbreviation   + S.SpecificationName    +  Ms.MaterialGrade  AS ProductMaterialFilter
	                            ,OrgSp.ID AS MaterialSteelOrganizationID
	                            ,S.ID AS MaterialSteelSpecificationID
	                            ,C.ID   AS CoatingID
	                            ,Ms.ID  AS MaterialSteelID
	                            ,Ms.MaterialGrade
	                            ,IMG.ID AS ImageId
	                            FROM 
	                            Anchor A
	                            INNER JOIN Anchorfamily Af on a.AnchorFamilyID = Af.ID
	                            --INNER JOIN AnchorGroup AG on AG.ID = Af.AnchorGroupID
	                            --INNER JOIN AnchorType AType ON AType.ID = AF.AnchorTypeID
	                            --INNER JOIN AnchorApprovalLink AAL ON AAL.AnchorId = A.ID
	                            --INNER JOIN Approval Appr ON Appr.ID = AAL.ApprovalID
	                            --INNER JOIN DesignType DT ON DT.ID = AAL.DesignTypeID
	                            --INNER JOIN DesignTypeSpecificationLink DTSPL ON DTSPL.DesignTypeID = DT.ID
	                            --INNER JOIN Specification DTSP ON DTSP.ID = DTSPL.SpecificationID
	                            --INNER JOIN AnchorBrandAnchorFamilyLink ABFL ON ABFL.AnchorFamilyID = Af.ID
	                            --INNER JOIN AnchorBrand AB on AB.ID = ABFL.AnchorBrandID
	                            --INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
	                            --INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID
	                            --INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID
	                            ------------------------------------------------------------------------------------
	                            INNER JOIN ACIChemical ACIC ON ACIC.AnchorID = A.ID
	                            INNER JOIN DrillBit DB ON DB.ID = ACIC.DrillBitID
	                            --INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                            --INNER JOIN BaseMaterial BM ON BM.ID = ACIC.BaseMaterialID
	                            --INNER JOIN MaterialClass BmMC ON BmMC.ID = BM.MaterialClassID
	                            --INNER JOIN MaterialCategory BmMatCat ON BmMatCat.ID = BmMC.MaterialCategoryID
	                            --LEFT JOIN ACITauTempRange TR1 ON TR1.ID = ACIC.TempRange1ID
	                            --LEFT JOIN ACITauTempRange TR2 ON TR2.ID = ACIC.TempRange2ID
	                            --LEFT JOIN ACITauTempRange TR3 ON TR3.ID = ACIC.TempRangeID3
	                            --INNER JOIN ACIChemicalBond ACICB ON ACICB.ACIChemicalID = ACIC.ID
	                            --INNER JOIN HoleCondition HC ON HC.ID = ACICB.HoleConditionID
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
	                            LEFT JOIN Image IMG ON IMG.ID =  InsF.ImageID
								Where AF.ID =  {0}
								AND AF.AnchorGroupId = 2 -- For Adhesive
								AND IG.NominalDiameter = {1}     
								AND InsF.ID = {2}   
                                AND DB.DrillingMethodID ={3}
								", anchorFamilyID, insertSize, insertFamilyId,DrillingMethod));
				
				// This branch adds InsertFamilyName and AnchorFamilyName but omits IsBrittle,
				// EffectiveSteelArea, MaterialUltimate and ThreadsPerInch.
				return ds;
			}
			if (anchorGroupId == (int)AnchorGroup.Accessory) //for cast-in-place
			{
				// Families 20, 36, 37 and 38 share one query through ACICastInPlace. Every other
				// family ID in this group goes to the default query.
				switch (anchorFamilyID)
				{
					case 20:
					case 36:
					case 37:
					case 38:
						// Coating, its specification and its organization are INNER JOINs here, so
						// an insert without a coating yields no row. ProductMaterial is built from
						// the steel organization, specification, coating description, the word
						// Grade, the organization abbreviation again and the grade.
						// ProductMaterialFilter is the same sequence without spaces. No drill-bit
						// columns are selected, and the group ID is hard-coded as 3.
						ds = ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
									InsF.ID AS InsertFamilyId
									,InsF.InsertFamilyName
									,Af.ID AS AnchorFamilyId
									,Af.AnchorFamilyName
									,IG.DisplayNominalDiameter
									,IG.NominalDiameter As NominalDiameter
									--,DB.NominalDiameter AS DrillHoleSize
									,Ms.MaterialYield 
									--,DB.LengthMax
									,OMs.OrganizationAbbreviation + ' ' + MSS.SpecificationName + ' ' + C.CoatingDescription + ' ' + 'Grade' + ' ' + OMs.OrganizationAbbreviation + ' ' + Ms.MaterialGrade  AS ProductMaterial
									,OMs.OrganizationAbbreviation   + MSS.SpecificationName   + C.CoatingDescription   + 'Grade'   + OMs.OrganizationAbbreviation   + Ms.MaterialGrade  AS ProductMaterialFilter
									,OMs.ID AS MaterialSteelOrganizationID
									,MSS.ID AS MaterialSteelSpecificationID
									,C.ID   AS CoatingID
									,Ms.ID  AS MaterialSteelID
									,Ms.MaterialGrade
									,IMG.ID AS ImageId
									FROM 
									Anchor A
									Inner join Anchorfamily Af on a.AnchorFamilyID = Af.ID
									Inner join ACICastInPlace ACICIP ON ACICIP.AnchorID = A.ID
									Inner Join ACICastInPlaceInsertLink ACICIPIL ON ACICIPIL.ACICastInPlaceID = ACICIP.ID
									Inner Join [Insert] I ON ACICIPIL.InsertID = I.ID
									Inner Join InsertGeometry IG ON IG.ID = I.InsertGeometryID
									Inner Join InsertFamily InsF ON InsF.ID = IG.InsertFamilyID
									Inner join Coating C ON C.ID = I.CoatingID
									Inner join Specification SC ON SC.ID = C.SpecificationID
									Inner join Organization OC ON OC.ID = SC.OrganizationID
									Inner Join MaterialSteel Ms ON Ms.ID = I.MaterialSteelID
									Inner join Specification MSS ON MSS.ID = Ms.SpecificationID
									Inner join Organization OMs ON OMs.ID = MSS.OrganizationID
									LEFT JOIN Image IMG ON IMG.ID =  InsF.ImageID
									--Inner Join DrillBit DB ON DB.ID = ACICIP.DrillBitID
									Where AF.ID =  {0}
									AND AF.AnchorGroupId = 3 -- For CastInPlace
									AND IG.NominalDiameter = {1}     
									AND InsF.ID = {2}   
									", anchorFamilyID, insertSize, insertFamilyId));
						// break leaves the result in ds; the return after the switch hands it
						// back.
						break;
					// Reuses the mechanical join path of the Anchor branch rather than the
					// cast-in-place tables.
					default:
						// DrillHoleSize and LengthMax are the constant 0, so the column list
						// matches the Anchor query's. AG is joined on AF.AnchorGroupID and must
						// also have ID 3, so rows appear only when the passed anchorGroupId is 3.
						// Rows are further limited to active brand-spec links and anchor type 6.
						ds = ExecuteQueryForDataSet(string.Format(@"
									SELECT DISTINCT
	                                InsF.ID AS InsertFamilyId
		                            ,Af.ID AS AnchorFamilyId
		                            ,IG.DisplayNominalDiameter
		                            ,IG.NominalDiameter As NominalDiameter
		                            ,0 AS DrillHoleSize
		                            ,Ms.MaterialYield 
									,Ms.IsBrittle
									,IG.EffectiveSteelArea
									,Ms.MaterialUltimate
									,IG.ThreadsPerInch
		                            ,0 AS LengthMax
		                            ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade  AS ProductMaterial
	                                ,OrgSp.OrganizationAbbreviation   + S.SpecificationName    +  Ms.MaterialGrade  AS ProductMaterialFilter
	                                ,OrgSp.ID AS MaterialSteelOrganizationID
	                                ,S.ID AS MaterialSteelSpecificationID
		                            ,C.ID   AS CoatingID
		                            ,Ms.ID  AS MaterialSteelID
		                            ,Ms.MaterialGrade
		                            ,IMG.ID AS ImageId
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
									Where AF.ID = {0}
											AND AF.AnchorGroupId = {1}
											AND IG.NominalDiameter = {2}     
											AND InsF.ID = {3}
                                            AND AG.ID = 3
		                                    AND AFBSL.IsActive = 1
                                            AND AF.AnchorTypeID in (6)
											", anchorFamilyID, anchorGroupId, insertSize, insertFamilyId));
						break;
				}

				// Both switch arms assign ds, so this returns a query result rather than the
				// initial null.
				return ds;
			}
			// Reached only for a group other than Anchor, SleeveType or Accessory, where ds is
			// still null.
			return ds;
		}

		/// <summary>
		/// Replaces the calling thread's culture with a clone of its current culture whose decimal
		/// separator is a period. The change stays on the thread after the method returns, so later
		/// formatting and parsing on that thread use it as well.
		/// </summary>
		private static void ChangeDecimalSeperatorToPeriod()
		{
			// Clone gives a writable copy. The current culture object may be read-only, and
			// assigning to its NumberFormat would then throw.
			var culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
			// Only NumberDecimalSeparator changes; the currency and percent separators keep the
			// culture's own values.
			culture.NumberFormat.NumberDecimalSeparator = ".";
			// Sets the group separator to the invariant comma. In cultures that use comma decimals
			// with period grouping, the group separator would otherwise also be a period and clash
			// with the new decimal separator.
			culture.NumberFormat.NumberGroupSeparator = CultureInfo.InvariantCulture.NumberFormat.NumberGroupSeparator;
			// CurrentCulture is what string.Format uses for the doubles in the queries. The UI
			// culture is set to the same object too.
			Thread.CurrentThread.CurrentCulture = culture;
			Thread.CurrentThread.CurrentUICulture = culture;
		}


		/// <summary>
		/// Returns insert materials for cast-in-place families 20, 36, 37 and 38 in the Accessory
		/// group, and throws InvalidOperationException for any other group or family. Unlike the
		/// matching branch of LoadAllInsertMaterialTypesForCBP, it keeps the approval, design-type
		/// and brand joins, so only anchors with those links appear. Its columns also omit
		/// MaterialGrade.
		/// </summary>
		public static DataSet LoadAllInsertMaterialTypeForCIPB(int insertFamilyId, double insertSize, int anchorGroupId, int anchorFamilyID)
		{
			// As in the other method, this keeps insertSize formatted with a period inside the SQL
			// text.
			ChangeDecimalSeperatorToPeriod();
			if (anchorGroupId == (int)AnchorGroup.Accessory)     //for cast-in-place
			{
				// Family IDs outside the four cases fall out of the switch without returning and
				// reach the throw below.
				switch (anchorFamilyID)
				{
					case 20:
					case 36:
					case 37:
					case 38:
						// Coating, its specification and organization are joined with LEFT JOIN,
						// so uncoated inserts appear too. DISTINCT removes the repeats that come
						// from the approval, design type and brand joins.
						return ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
	                                InsF.ID AS InsertFamilyId
	                                ,InsF.InsertFamilyName
	                                ,Af.ID AS AnchorFamilyId
	                                ,Af.AnchorFamilyName
	                                ,IG.DisplayNominalDiameter
	                                ,IG.NominalDiameter As NominalDiameter 
	                                ,MS.MaterialYield  
	                                ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ' '  + Ms.MaterialGrade  AS ProductMaterial
	                                ,OrgSp.OrganizationAbbreviation   + S.SpecificationName    +  Ms.MaterialGrade  AS ProductMaterialFilter
	                                ,OrgSp.ID AS MaterialSteelOrganizationID
	                                ,S.ID AS MaterialSteelSpecificationID
	                                ,C.ID   AS CoatingID
	                                ,Ms.ID  AS MaterialSteelID
	                                ,IMG.ID as ImageId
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
	                                LEFT JOIN Specification CotSp ON CotSp.ID = C.SpecificationID
	                                LEFT JOIN Organization OrgCotSp On OrgCotSp.ID = CotSp.OrganizationID
	                                INNER JOIN MaterialSteel MS ON Ms.ID = I.MaterialSteelID
	                                INNER JOIN Material M ON M.ID = MS.MaterialID
	                                INNER JOIN MaterialClass MC ON Mc.ID = M.MaterialClassID
	                                INNER JOIN MaterialCategory MatCat ON MatCat.ID = MC.MaterialCategoryID
	                                INNER JOIN Specification S ON S.ID = MS.SpecificationID 
	                                INNER JOIN Organization OrgSp ON OrgSp.ID = S.OrganizationID
	                                LEFT JOIN Image IMG ON IMG.ID =  InsF.ImageID
									Where AF.ID =  {0}
									AND AF.AnchorGroupId = {1} -- For CastInPlace
									AND IG.NominalDiameter = {2}     
									AND InsF.ID = {3}   
									", anchorFamilyID, anchorGroupId, insertSize, insertFamilyId));
				}
			}
			// Reached for any group other than Accessory, and for Accessory families other than
			// 20, 36, 37 and 38.
			throw new InvalidOperationException("Invalid method call. This method should be called only for CastInPlaceBolt");
		}

	}
}
