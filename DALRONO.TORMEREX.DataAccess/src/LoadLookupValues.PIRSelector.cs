/*
 * Provides static lookup and storage routines for the rest of the program. Most methods call
 * ChangeDecimalSeperatorToPeriod first, then run SQL through ExecuteQueryForDataSet and return the
 * DataSet or a value read from it. The image methods return bytes from an image table; LoadImage
 * falls back from LoadImageOnImageId to Placeholder.png re-encoded as JPEG. The label and
 * error-message loaders turn query rows into dictionaries and throw when nothing loads. The
 * DesignAnalytics methods each open their own SqlCeConnection to a local SDF file under the
 * startup folder to insert, read or delete rows, and they log failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess
{
    /// <summary>
    /// This class is responsible for loading the lookup values from the database
    /// </summary>
    public static partial class LoadLookupValues
    {

        /// <summary>
        /// This method retrieves all the records of Anchordata.
        /// </summary>
        /// <param name="anchorType">Anchor type</param>
        /// <returns>All the records of Anchordata.</returns>
        public static DataSet GetAnchorsForPIRAnchorSelector(AnchorTypes anchorType)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // returnValue is still null when the mechanical or cast-in-place branch returns it, so
            // callers get null for those types rather than an empty DataSet and must check for it.
            DataSet returnValue = null;
            DataTable result = null;

            // Only ChemicalAnchors and the default branch run a query. Any enum value other than
            // the three named cases falls into default and gets the same rows as ChemicalAnchors.
            switch (anchorType)
            {
                // Returns the null set right away, without touching the database.
                case AnchorTypes.MechanicalAnchors:
                    return returnValue;
                case AnchorTypes.ChemicalAnchors:


                    // The format string has no placeholders, so String.Format passes the text
                    // through unchanged. Every INNER JOIN must find a row, so a family is listed
                    // only if it has an approval, design type, active brand link, chemical PIR
                    // row, drill bit and insert material chain. The coating is LEFT JOINed, but
                    // the INNER JOIN on its specification right after it then drops rows with no
                    // coating. The LEFT JOIN to Image keeps families without an image, and ImageID
                    // is null for them.
                    returnValue = ExecuteQueryForDataSet(String.Format(@"SELECT DISTINCT
                                                     AF.ID AS AnchorFamilyID
                                                    ,AF.AnchorFamilyName
                                                    ,AType.ID AS AnchorTypeID
                                                    ,AType.AnchorTypeName
                                                    ,Img.[ID] AS ImageID
                                                    ,Appr.ID AS ApprovalID
                                                    ,Appr.ApprovalReportNumber
                                                    ,Appr.ApprovalReportTitle
                                                    ,Appr.ApprovalStartDate
                                                    ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
                                                    ,ApprOrg.OrganizationAbbreviation
                                                    ,AB.AnchorBrandName
                                                    ,AB.ID As AnchorBrandId
                                                    FROM
                                                    Anchor A
	                                                    INNER JOIN Anchorfamily AF on a.AnchorFamilyID = Af.ID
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
	                                                     INNER JOIN ACIChemicalPIR ACIPIR ON ACIPIR.AnchorID = A.ID
	                                                     INNER JOIN ACIChemicalPIRInsertLink ACICPITIL ON ACICPITIL.ACIChemicalPIRID = ACIPIR.ID
                                                         INNER JOIN DrillBit DB ON DB.ID = ACIPIR.DrillBitID
	                                                     INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                                                    ---------------INSERT JOINS---------------------------------------------------------
	                                                    INNER JOIN [Insert] I ON I.ID = ACICPITIL.InsertID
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
	                                                    LEFT JOIN  [Image] Img ON Img.ID = AF.ImageID
	                                                    WHERE
	                                                      AFBSL.IsActive = 1 
									        "));



                    // Assumes the query produced at least one table; Tables[0] throws if the
                    // DataSet has none.
                    var view = new DataView(returnValue.Tables[0]);
                    // ToTable(true, ...) keeps only these fourteen columns in this order and
                    // removes rows that are duplicates across them. DataTable column lookup
                    // ignores case when the match is unambiguous, which lets "ImageId" find the
                    // ImageID alias.
                    result = view.ToTable(true, "AnchorFamilyID", "AnchorFamilyName", "AnchorTypeID", "AnchorTypeName",
                        "ImageId", "ApprovalID", "ApprovalReportNumber",
                        "ApprovalReportTitle", "ApprovalStartDate", "ApprovalEndDate",
                        "ApprovalDateRevision", "OrganizationAbbreviation", "AnchorBrandName", "AnchorBrandId");

                    // The table from ToTable belongs to no DataSet yet, so it can be added to a
                    // new one. The query's own DataSet is dropped here.
                    returnValue = new DataSet();
                    returnValue.Tables.Add(result);

                    // Leaves the switch with the one-table DataSet, which the shared return below
                    // hands back.
                    break;
                // Like the mechanical case, returns null without a query.
                case AnchorTypes.CastInPlaceAnchors:
                    return returnValue;
                default:

                    // Runs the same joins, filter and columns as the ChemicalAnchors branch, but
                    // passes the text straight to ExecuteQueryForDataSet instead of through
                    // String.Format.
                    returnValue =
                        ExecuteQueryForDataSet(
                            @"SELECT  DISTINCT
                                     AF.ID AS AnchorFamilyID
                                    ,AF.AnchorFamilyName
                                    ,AType.ID AS AnchorTypeID
                                    ,AType.AnchorTypeName
                                    ,Img.[ID] AS ImageID
                                    ,Appr.ID AS ApprovalID
                                    ,Appr.ApprovalReportNumber
                                    ,Appr.ApprovalReportTitle
                                    ,Appr.ApprovalStartDate
                                    ,Appr.ApprovalEndDate
,Appr.ApprovalDateRevision
                                    ,ApprOrg.OrganizationAbbreviation
                                    ,AB.AnchorBrandName
                                    ,AB.ID As AnchorBrandId
                                    FROM 
	                                    Anchor A
	                                    INNER JOIN Anchorfamily AF on a.AnchorFamilyID = Af.ID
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
	                                     INNER JOIN ACIChemicalPIR ACIPIR ON ACIPIR.AnchorID = A.ID
	                                     INNER JOIN ACIChemicalPIRInsertLink ACICPITIL ON ACICPITIL.ACIChemicalPIRID = ACIPIR.ID
                                         INNER JOIN DrillBit DB ON DB.ID = ACIPIR.DrillBitID
	                                     INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                                    ---------------INSERT JOINS---------------------------------------------------------
	                                    INNER JOIN [Insert] I ON I.ID = ACICPITIL.InsertID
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
	                                    LEFT JOIN  [Image] Img ON Img.ID = AF.ImageID
	                                    WHERE
	                                      AFBSL.IsActive = 1 ");

                    // Same distinct projection as the chemical branch, so both branches return
                    // tables with identical columns.
                    var newview = new DataView(returnValue.Tables[0]);
                    result = newview.ToTable(true, "AnchorFamilyID", "AnchorFamilyName", "AnchorTypeID", "AnchorTypeName",
                        "ImageId", "ApprovalID", "ApprovalReportNumber",
                        "ApprovalReportTitle", "ApprovalStartDate", "ApprovalEndDate",
                        "ApprovalDateRevision", "OrganizationAbbreviation", "AnchorBrandName", "AnchorBrandId");

                    // Wraps the projected table in a fresh DataSet, as in the chemical branch.
                    returnValue = new DataSet();
                    returnValue.Tables.Add(result);

                    break;
            }
            // Reached only from the two querying branches; the other cases have already returned.
            return returnValue;
        }

        /// <summary>
        /// This method loads Placeholder.png as an image for the PIR Anchor Selector
        /// </summary>
        /// <returns></returns>
        public static byte[] LoadPlaceholderImage()
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            //Gets the image location and placeholder image
            Image placeholder = Image.FromFile(Utilities.GetApplicationFolder() + "\\Images\\Placeholder.png");

            //Convert image into byte(required for the report)
            using (MemoryStream ms = new MemoryStream())
            {
                // Whatever the file's format on disk, the bytes are re-encoded as JPEG, so
                // consumers of this array always receive JPEG data.
                placeholder.Save(ms, ImageFormat.Jpeg);
                // ToArray copies only the bytes written, not the whole internal buffer.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// This method loads DataBase Image or Image Placeholder
        /// </summary>
        /// <param name="imageID">ImageID</param>
        /// <returns>Image in ByteArray form</returns>
        public static byte[] LoadImage(int imageID, string tableName = "Image")
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();
            // Stays null unless the placeholder path runs.
            byte[] imgBytes = null;

            // Any non-null array from the database is returned as it is. A missing row, a null
            // column and a failed cast all come back as null and lead to the placeholder.
            byte[] image = LoadImageOnImageId(imageID, tableName);
            if (image != null)
            {
                return image;
            }

            //Gets the image location and placeholder image
            Image placeholder = Image.FromFile(Utilities.GetApplicationFolder() + "\\\\Images\\\\Placeholder.png");

            //Convert image into byte(required for the report)
            using (MemoryStream ms = new MemoryStream())
            {
                // Re-encodes the placeholder as JPEG, the same way LoadPlaceholderImage does.
                placeholder.Save(ms, ImageFormat.Jpeg);
                imgBytes = ms.ToArray();
            }
            // Reached only when no database image was found.
            return imgBytes;
        }

        /// <summary>
        /// This method load Image On ImageID
        /// </summary>
        /// <param name="imageID">Image ID</param>
        /// <returns></returns>
        public static byte[] LoadImageOnImageId(int imageID, string tableName = "Image")
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

           
            //get data from image table
            DataSet resultImage = ExecuteQueryForDataSet("Select [Image] From " + tableName + " Where ID = " + imageID);
            // Assigned on both branches of the try, so it is always set before the return below.
            byte[] data;
            // If IsDataSetUsable rejects the result, the method returns null at once without
            // reading any row.
            if (Utilities.IsDataSetUsable(resultImage))
            {
                // The try catches both an empty Rows collection and a value that is not byte[],
                // such as DBNull.
                try
                {
                    // The query text is built by appending tableName and imageID, and only the
                    // first column of the first row is read. With imageID 5 and the default table
                    // it reads "Select [Image] From Image Where ID = 5".
                    data = (byte[]) resultImage.Tables[0].Rows[0][0];
                }
                catch (Exception)
                {

                    // A failed read becomes null rather than an exception, so LoadImage can fall
                    // back to the placeholder.
                    data = null;
                }
              
            }
            else
            {
                // This null is what makes LoadImage use Placeholder.png.
                return null;
            }

            return data;
        }

        #region ACIChemicalPIR

        /// <summary>
        /// This Method retrieves all the Insert material based on the family id
        /// </summary>
        /// <param name="familyID">FamilyID</param>
        /// <returns>All the Insert material based on the family id</returns>
        public static DataSet LoadAllInsertMaterialForPIR(int familyID)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // QueryBuilder supplies the query text for the given family id, and this method
            // returns the DataSet unchanged.
            return ExecuteQueryForDataSet(QueryBuilder.GetLoadAllInsertMaterialForPIRLocalizedQuery(familyID));
        }

        #endregion

        #region DesignMethod

        /// <summary>
        /// This Method retrieves all the Sizes based on the family id
        /// </summary>
        /// <param name="familyID">FamilyId</param>
        /// <param name="productMaterial">productMaterial</param>
        /// <returns>All the records of Sizes based on the family id</returns>
        public static DataSet LoadAllInsertSizesOnFamilyIdSpecificationID(int familyID, string productMaterial)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Filters to one anchor family with active brand links and sorts by
            // ACIPIR.BarDiameter. The two material strings differ only in spacing. With
            // abbreviation X, specification S1, coating specification C1 and grade 60,
            // ProductMaterial is "X S1, C1 Grade 60" and ProductMaterialFilter is "XS1,
            // C1Grade60". Under SQL string rules, if any part is NULL the whole concatenation is
            // NULL.
            string loadAllInsertSizesOnFamilyIdSpecificationIDQuery = string.Format(@"SELECT DISTINCT
                                        Af.ID AS FamilyId
                                        ,Af.AnchorFamilyName
                                        ,A.AnchorDisplaySize AS DisplayNominalDiameter
                                        ,ACIPIR.BarDiameter As NominalDiameter
                                        ,ACIPIR.CCMin
                                        ,DB.NominalDiameter AS DrillHoleSize
                                        ,DB.DrillBitName
                                        ,Ms.MaterialYield 
                                        ,DB.LengthMax
                                        ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ', ' + CotSp.SpecificationName + ' ' + 'Grade' + ' ' + Ms.MaterialGrade  AS ProductMaterial
                                        ,OrgSp.OrganizationAbbreviation + S.SpecificationName + ', ' + CotSp.SpecificationName + 'Grade' + Ms.MaterialGrade AS ProductMaterialFilter
                                        FROM 
                                        Anchor A
	                                        INNER JOIN Anchorfamily AF on a.AnchorFamilyID = Af.ID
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
	                                        INNER JOIN ACIChemicalPIR ACIPIR ON ACIPIR.AnchorID = A.ID
	                                        INNER JOIN ACIChemicalPIRInsertLink ACICPITIL ON ACICPITIL.ACIChemicalPIRID = ACIPIR.ID
	                                        INNER JOIN DrillBit DB ON DB.ID = ACIPIR.DrillBitID
	                                        INNER JOIN DrillingMethod DM ON DM.ID = DB.DrillingMethodID
	                                        ---------------INSERT JOINS---------------------------------------------------------
	                                        INNER JOIN [Insert] I ON I.ID = ACICPITIL.InsertID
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
	                                        LEFT JOIN  [Image] Img ON Img.ID = AF.ImageID
	                                        WHERE
	                                          AFBSL.IsActive = 1	                                          
	                                          AND Af.ID  = {0}
                                           Order by ACIPIR.BarDiameter", familyID);
            
            // familyID goes into the text through {0} as an integer, so the WHERE clause always
            // receives a number.
            return ExecuteQueryForDataSet(loadAllInsertSizesOnFamilyIdSpecificationIDQuery);
        }

        #endregion

        #region Insert Wizard

        /// <summary>
        /// This method retrieves all the records of Family.
        /// </summary>
        /// <returns>All the records of Family.</returns>
        public static DataSet GetAllInsertFamilies()
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Returns every InsertFamily row, unfiltered and unsorted, with the columns renamed
            // for callers.
            return ExecuteQueryForDataSet("SELECT ID AS [InsertFamilyID],InsertFamilyName AS [InsertFamilyName] FROM InsertFamily");
        }

        /// <summary>
        /// This Method retrieves all the Insert material based on the insertFamilyID
        /// </summary>
        /// <param name="insertFamilyID">Insert Family ID</param>
        /// <returns>All the Insert material based on the insertFamilyID</returns>
        public static DataSet GetAllInsertMaterialOnFamilyId(int insertFamilyID)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Walks from the insert family through geometry, insert and steel to MaterialType.
            // DISTINCT returns each material type once even when many inserts share it. A family
            // with no inserts gives an empty table.
            return ExecuteQueryForDataSet(string.Format(@"SELECT DISTINCT
									MType.MaterialTypeName as InsertMaterialName
									,MType.ID AS InsertMaterialID
									FROM InsertFamily InsF
									INNER JOIN InsertGeometry IG ON IG.InsertFamilyID = InsF.ID
									INNER JOIN [Insert] Ins ON Ins.InsertGeometryID = IG.ID
									INNER JOIN MaterialSteel Mat ON Mat.ID = Ins.MaterialSteelID
									INNER JOIN MaterialType MType ON MType.ID = Mat.MaterialtypeID 
									WHERE
										Insf.ID = {0}
									", insertFamilyID));
        }

        #endregion

        #region Base Meterial

        /// <summary>
        /// This method retrieves all the records of Base Material.
        /// </summary>
        /// <returns>All the records of Base Material.</returns>
        internal static DataSet GetBaseMaterials()
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // QueryBuilder supplies the query text; the result is returned unchanged.
            return ExecuteQueryForDataSet(QueryBuilder.GetBaseMaterialsLocalizedQuery());
        }
        #endregion

        #region Common

        /// <summary>
        /// This method loads the application labels
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<string, string> LoadAllLocalizedLabels(Cultures currentCulture)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Filled from the query rows and returned only if it ends up with at least one entry.
            Dictionary<string, string> returnValue = new Dictionary<string, string>();
            try
            {
                // QueryBuilder builds the query for the requested culture.
                string localizedLabels = QueryBuilder.GetLocalizedLabelsQuery(currentCulture);
                DataSet resultSet = ExecuteQueryForDataSet(localizedLabels);

                // When the result is not usable, the loop is skipped and the count check below
                // throws.
                if (Utilities.IsDataSetUsable(resultSet))
                {
                    // Each row must have LabelName and LabelLocalName columns, or the indexer
                    // throws.
                    foreach (DataRow resultRow in resultSet.Tables[0].AsEnumerable())
                    {
                        // Dictionary.Add throws ArgumentException when a LabelName repeats, and
                        // that exception reaches the caller through the catch below. A DBNull
                        // value becomes an empty string through ToString.
                        returnValue.Add(resultRow["LabelName"].ToString(), resultRow["LabelLocalName"].ToString());
                    }
                }
                // An empty result is an error, so a successful return always holds at least one
                // label.
                if (returnValue.Count < 1)
                {
                    throw new ApplicationException("Unable to Load Localized Labels.");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the ApplicationException above, goes on to the caller.
                throw ex;
            }
            return returnValue;
        }

        /// <summary>
        /// This method loads the application Messages
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<string, string> LoadAllLocalizedErrorMessages(Cultures currentCulture)
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Built the same way as the labels dictionary, but keyed by ErrorMessageName.
            Dictionary<string, string> returnValue = new Dictionary<string, string>();
            try
            {

                // QueryBuilder builds the query for the requested culture.
                string localizedErrorMessages = QueryBuilder.GetLocalizedErrorMessagesQuery(currentCulture);
                DataSet resultSet = ExecuteQueryForDataSet(localizedErrorMessages);

                // An unusable result leaves the dictionary empty, which the count check below
                // turns into an exception.
                if (Utilities.IsDataSetUsable(resultSet))
                {
                    // Each row must have ErrorMessageName and ErrorMessageLocalName columns.
                    foreach (DataRow resultRow in resultSet.Tables[0].AsEnumerable())
                    {
                        // A repeated ErrorMessageName makes Add throw ArgumentException, which
                        // ends the whole load.
                        returnValue.Add(resultRow["ErrorMessageName"].ToString(), resultRow["ErrorMessageLocalName"].ToString());
                    }
                }
                // Guarantees that a successful return holds at least one message.
                if (returnValue.Count < 1)
                {
                    throw new ApplicationException("Unable to Load Localized ErrorMessages.");
                }
            }
            catch (Exception ex)
            {
                // Passes every failure on to the caller.
                throw ex;
            }
            return returnValue;
        }

        #endregion

        #region DesignMethods
        /// <summary>
        /// This method retrieves all the records of DesignMethods.
        /// </summary>
        /// <returns>All the records of DesignMethods.</returns>
        public static DataSet LoadDesignMethods()
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Lists only specifications of type 'Design Method'. Each is shown as organization
            // abbreviation, a space, then specification name, and sorted by the organization's
            // DisplayOrder and then by SpecificationRating. The Value/Name aliases give callers a
            // value-and-text pair for each row.
            return ExecuteQueryForDataSet(@"Select S.ID AS [Value], O.OrganizationAbbreviation + ' ' + SpecificationName AS [Name]
									FROM Specification S
									Inner Join Organization O ON S.OrganizationID = O.ID  
									Where SpecificationType = 'Design Method'
                                    Order by O.DisplayOrder,S.SpecificationRating");
        }
        #endregion DesignMethods   

        #region TTypes
        /// <summary>
        /// This method retrieves all the records of TopographyTypes.
        /// </summary>
        /// <returns>All the records of TopographyTypes.</returns>
        public static DataSet LoadTTypes()
        {
            //change the number formatter
            ChangeDecimalSeperatorToPeriod();

            // Returns Value/Name pairs sorted by DISPLAYORDER.
            return ExecuteQueryForDataSet(@"Select ID as Value, Name FROM TopographyTypes ORDER BY DISPLAYORDER");
        }
        #endregion

        #region GetVersion
        /// <summary>
        /// This method gets the version of the db and returns it.
        /// </summary>
        /// <param name="tableName">Name of the table</param>
        /// <returns> returns the version</returns>
        public static double GetVersion(string tableName = "AnchorFamily")
        {
            //change the number formatter
            LoadLookupValues.ChangeDecimalSeperatorToPeriod();
            // Stays 0.0 when the table has no Revision row or when anything fails, so 0.0 also
            // marks "unknown".
            double versionValue = 0.0;
            // Declared outside the try; nothing reads it after the catch.
            DataSet versionDataSet = null;
            try
            {
                // A null name becomes empty, and each single quote is doubled so the name stays
                // inside the SQL literal. For example, A'B is sent as A''B.
                string escapedTableName = (tableName ?? string.Empty).Replace("'", "''");
                // Matches Revision rows on TableName; the default is AnchorFamily.
                versionDataSet = LoadLookupValues.ExecuteQueryForDataSet("Select Version FROM Revision WHERE TableName = '" + escapedTableName + "'");
                // If the result is not usable, versionValue stays 0.0.
                if (Utilities.IsDataSetUsable(versionDataSet))
                {
                    versionValue = Convert.ToDouble(versionDataSet.Tables[0].Rows[0]["Version"]);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so callers cannot tell a failure from a real
                // 0.0 version.
                Log.WriteLog("Error in GetVersion(): " + ex.Message, LogType.Error);
            }
            return versionValue;
        }
        #endregion

        #region DAT

        /// <summary>
        /// This method inserts  the records in .Dat
        /// </summary>
        /// <param name="DesignFileId">DesignFileId</param>
        /// <param name="DesignFileName">DesignFileName</param>
        /// <param name="CreatedOn">CreatedOn</param>
        /// <param name="UpdatedOn">UpdatedOn</param>
        /// <param name="DesignFile">DesignFile</param>
        /// <param name="FileAnalyticsID">FileAnalyticsID</param>
        /// <param name="IsRead">IsRead</param>
        /// <param name="ApplicationName">ApplicationName</param>
        /// <param name="IsTesting">IsTesting</param>
        /// <param name="TriggerPoint">TriggerPoint</param>
        /// <param name="DesignLanguage">DesignLanguage</param>
        public static void InsertIntoDesignAnalyticsTable(string DesignFileId, string DesignFileName, string CreatedOn, string UpdatedOn, byte[] DesignFile, string FileAnalyticsID, int? IsRead, string ApplicationName, bool IsTesting, int TriggerPoint, string DesignLanguage)
        {
            // The file path is the startup folder, then the SDF subfolder, then
            // Globals.Default.SdfFileName, wrapped in single quotes for the connection string. The
            // read and delete methods below build the same string.
            string SDFFolderName = "SDF";
            string SDFFilePath = "DataSource='" + Path.Combine(Application.StartupPath, SDFFolderName, Globals.Default.SdfFileName)
                                        + "'";
            // The connection is created here but opened only after all parameters are set inside
            // the try.
            SqlCeConnection sdfcon = new SqlCeConnection(SDFFilePath);

            // A null id is stored as an empty string, which is what DeleteFromDesignAnalytics
            // matches when it is given null.
            string DesignFileIdData = DesignFileId != null
                ? DesignFileId
                : "";
                
            byte[] DesignFileData = DesignFile;
            // Both timestamps must match "MM/dd/yyyy HH:mm:ss zzz" exactly, zone offset included.
            // The null provider means the current culture. These parses run before the try, so a
            // null or badly formatted value throws to the caller and no row is written.
            DateTime CreatedOnDate = DateTime.ParseExact(CreatedOn, "MM/dd/yyyy HH:mm:ss zzz", null);
            DateTime UpdatedOnDate = DateTime.ParseExact(UpdatedOn, "MM/dd/yyyy HH:mm:ss zzz", null);
          
            var DesignAnalyticsID = FileAnalyticsID;
            // testing ends up equal to IsTesting in both cases.
            Boolean testing = IsTesting != true ? false : IsTesting;
            // CompareID is always null here and is written as a database NULL. UserId is always
            // written as an empty string.
            string CompareID = null;
            string userName = String.Empty;

            // From here on, every failure is logged and swallowed, so the method returns normally
            // whether or not the row was inserted.
            try
            {
                // The thirteen columns and the thirteen parameter names below are listed in the
                // same order. Each parameter added below must match one of these names.
                SqlCeCommand qry = new SqlCeCommand("INSERT INTO DesignAnalytics " +
                                                "(UserId,DesignFileId,DesignFileName,CreatedOn,UpdatedOn,DesignFile,IsRead,FileAnalyticsID,ApplicationName," +
                                                "CompareID,IsTesting,TriggerPoint,DesignLanguage)" +
                                                "VALUES" +
                                                "(@UserId,@UniqueDesignFileId,@DesignFileName,@CreatedDate,@UpdatedDate,@FileContent,@IsRead,@DesignAnalyticsID,@ApplicationName" +
                                                ",@CompareID,@Testing,@TriggerPoint,@DesignLanguage)", sdfcon);

                qry.Parameters.AddWithValue("@UserId", userName);
                qry.Parameters.AddWithValue("@UniqueDesignFileId", DesignFileIdData);
                qry.Parameters.AddWithValue("@DesignFileName", DesignFileName);
                qry.Parameters.AddWithValue("@CreatedDate", CreatedOnDate);
                qry.Parameters.AddWithValue("@UpdatedDate", UpdatedOnDate);
                qry.Parameters.AddWithValue("@FileContent", DesignFileData);
                // A null IsRead is sent as DBNull because AddWithValue cannot infer a type from a
                // null.
                qry.Parameters.AddWithValue("@IsRead", IsRead ?? (object)DBNull.Value);
                // A null FileAnalyticsID is written as a database NULL.
                qry.Parameters.AddWithValue("@DesignAnalyticsID", DesignAnalyticsID ?? (object)DBNull.Value);
                // ApplicationName, DesignFileName and DesignLanguage are passed as given, with no
                // null mapping.
                qry.Parameters.AddWithValue("@ApplicationName", ApplicationName);
                // The DBNull fallback always applies, because CompareID is never assigned.
                qry.Parameters.AddWithValue("@CompareID", CompareID ?? (object)DBNull.Value);
                qry.Parameters.AddWithValue("@Testing", testing);
                qry.Parameters.AddWithValue("@TriggerPoint", TriggerPoint);
                qry.Parameters.AddWithValue("@DesignLanguage", DesignLanguage);

                // The connection opens only after the command is fully built, so a failure while
                // adding parameters never leaves it open.
                sdfcon.Open();
                qry.ExecuteNonQuery();
                // Logs success along with the connection string, which contains the file path.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Inserted the record into Local SDF: " + SDFFilePath, DALRONO.TORMEREX.Logging.LogType.LogAlways);
                sdfcon.Close();
            }
            catch (Exception ex)
            {
                // Closes the connection on failure, since the Close in the try was skipped. The
                // error is logged with its message and not rethrown.
                sdfcon.Close();
                Logging.Log.WriteLog("Error in InsertIntoDesignAnalyticsTable method: " + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// This method gets the Data from the DesignAnalytics Table from Sdf
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDesignAnalyticsData()
        {
            // Uses the same SDF path scheme as InsertIntoDesignAnalyticsTable.
            string SDFFolderName = "SDF";
            string SDFFilePath = "DataSource='" + Path.Combine(Application.StartupPath, SDFFolderName, Globals.Default.SdfFileName)
                                        + "'";

            SqlCeConnection sdfcon = new SqlCeConnection(SDFFilePath);
            // Reads every column of every row; no filter is applied.
            string selectQuery = "Select * From DesignAnalytics";
            // Created before the try, so the caller always gets a DataSet. After a failure it may
            // have no tables, and the caller must check before reading Tables[0].
            DataSet outputDataSet = new DataSet();
            try
            {
                sdfcon.Open();
                using (SqlCeDataAdapter cmd = new SqlCeDataAdapter(selectQuery, sdfcon))
                {
                    // Fill adds one table for the SELECT, which the row check below relies on.
                    cmd.Fill(outputDataSet);
                    // The row count affects only the log message; the DataSet is returned either
                    // way.
                    if (outputDataSet.Tables[0].Rows.Count > 0)
                    {
                        Log.WriteLog("Read the record into Local SDF: " + SDFFilePath, LogType.LogAlways);
                    }
                    else
                    {
                        Log.WriteLog("No data in Local SDF: " + SDFFilePath, LogType.LogAlways);
                    }
                    // Closes the connection inside the using block, before the adapter is
                    // disposed.
                    sdfcon.Close();
                }
            }
            catch (Exception)
            {
                // Closes the connection if Open or Fill threw.
                sdfcon.Close();
                // The exception is not captured, so the log records only that this method failed.
                Log.WriteLog("Error in GetDesignAnalyticsData method: ", LogType.Error);
            }
            // Returns the filled DataSet, or the empty one after a failure.
            return outputDataSet;
        }

        /// <summary>
        /// This method deletes data from the sdf file
        /// </summary>
        /// <param name="designFileId">Design file id</param>
        /// <returns></returns>
        public static Boolean DeleteFromDesignAnalytics(string designFileId)
        {
            // Becomes true only after ExecuteNonQuery completes without throwing.
            Boolean IsDeleted = false;
            string SDFFolderName = "SDF";
            // Same SDF path scheme as the insert and read methods.
            string SDFFilePath = "DataSource='" + Path.Combine(Application.StartupPath, SDFFolderName, Globals.Default.SdfFileName)
                                       + "'";
            SqlCeConnection sdfcon = new SqlCeConnection(SDFFilePath);
            // Deletes every row with the given DesignFileId, so any duplicate ids go together.
            SqlCeCommand qry = new SqlCeCommand("delete from DesignAnalytics where DesignFileId=@DesignFileId", sdfcon);
            // null maps to an empty string, which matches rows that the insert method stored for a
            // null id.
            qry.Parameters.AddWithValue("@DesignFileId", designFileId ?? string.Empty);
           
            try
            {
                sdfcon.Open();
                qry.ExecuteNonQuery();
                // Set whenever the command runs, even if no row matched, because the affected-row
                // count is not checked.
                IsDeleted = true;
                Log.WriteLog("Deleted the record into Local SDF: " + SDFFilePath, LogType.LogAlways);
                sdfcon.Close();
               
            }
            catch (Exception ex)
            {
                // Closes the connection if Open or ExecuteNonQuery threw, then returns false.
                sdfcon.Close();
                IsDeleted = false;
                Log.WriteLog("Error in DeleteFromDesignAnalytics Method: " + ex.Message, LogType.Error);
            }
            return IsDeleted;
        }
        #endregion
    }
}
