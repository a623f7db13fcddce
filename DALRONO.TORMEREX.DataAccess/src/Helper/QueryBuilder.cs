/*
 * Builds SQL text for a SQL Server Compact database and inspects queries against it. The localized
 * queries read a translation column named after Globals.Default.CurrentCulture and fall back to
 * the English column where that translation is null. Other builders format an integer ID into
 * fixed query text. GetLocalizedQuery chains the inspection helpers: GetTableNames pulls table
 * names out of a query, GetTableColumnMappimgs reads each table's columns once, and
 * CheckIfTheTranslationExistsForTheTable sorts the tables by whether TranslationLookup lists them.
 * Every database read goes through SDFQueryExecuter.GetConnection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;
using DALRONO.TORMEREX.Shared;
namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public static class QueryBuilder
    {
        #region Local Methods
        /// <summary>
        /// Get base materials localized query
        /// </summary>
        /// <returns></returns>
        public static string GetBaseMaterialsLocalizedQuery()
        {
            string englishColumnName = "BM.BaseMaterialName";
            // The column is the culture enum's name prefixed with the alias, so Translation must
            // have a column of that exact name; for English this gives TL.English.
            string localColumnName = "TL." + Globals.Default.CurrentCulture.ToString();
            // The filter is on TLL, the right side of the left joins, so only materials with a
            // Translation row linked to the 'BaseMaterialName' lookup are returned; the CASE then
            // covers rows whose culture column is null.
            return (@"SELECT 
                                     BM.ID AS BaseMaterialID
                                    ,CASE WHEN " + localColumnName + " IS NULL THEN " + englishColumnName + @" ELSE " + localColumnName + @" END AS BaseMaterialName
                                     FROM BaseMaterial BM
                                     LEFT JOIN Translation TL ON TL.LookupID = BM.ID
                                     LEFT JOIN TranslationLookup TLL ON TLL.ID = TL.TranslationLookupID
                                     WHERE TLL.ColumnName = 'BaseMaterialName'"
                    );

        }


        internal static string GetLoadAllInsertMaterialForPIRLocalizedQuery(int familyID)
        {
            // DISTINCT collapses the rows multiplied by the approval, design type, specification
            // and brand link joins into one row per family, material and yield. ProductMaterial
            // joins organization abbreviation, specification, coating specification, the word
            // Grade and the material grade. familyID is an int, so {0} becomes plain digits.
            return (string.Format(@"SELECT DISTINCT
                                Af.ID AS FamilyId
                                ,Af.AnchorFamilyName
                                ,OrgSp.OrganizationAbbreviation + ' ' + S.SpecificationName + ', ' + CotSp.SpecificationName + ' ' +'Grade' + ' ' + Ms.MaterialGrade  AS ProductMaterial
                                ,MaterialYield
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
	                                INNER JOIN AnchorBrandAnchorFamilyLink ABFL ON ABFL.AnchorFamilyID = Af.ID
	                                INNER JOIN AnchorBrand AB on AB.ID = ABFL.AnchorBrandID
	                                INNER JOIN ConnectionStyle CS ON CS.ID = A.ConnectionStyleID
	                                INNER JOIN Organization ApprOrg ON ApprOrg.ID = Appr.OrganizationID
	                                INNER JOIN Organization DTSPOrg ON DTSPOrg.ID = DTSP.OrganizationID
	                                ------------------------------------------------------------------------------------
	                                 INNER JOIN ACIChemicalPIR ACIPIR ON ACIPIR.AnchorID = A.ID
	                                 INNER JOIN ACIChemicalPIRInsertLink ACICPITIL ON ACICPITIL.ACIChemicalPIRID = ACIPIR.ID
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
	                                  AF.IsAnchorFamilyActive = 1
	                                  AND  AB.IsAnchorBrandActive = 1 
	                                  AND Af.ID  = {0}", familyID));

        }

        /// <summary>
        /// The column chosen comes from Globals.Default.CurrentCulture, read directly here.
        /// </summary>
        internal static string GetLocalizedLabelsQuery(Cultures currentCulture)
        {
            string englishColumnName = "L.English";
            string localColumnName = "T." + Globals.Default.CurrentCulture.ToString();
            // For English both names become L.English, so the CASE yields L.English whether or not
            // a translation row exists.
            GetColumnNameBasedOnCulture(ref englishColumnName, ref localColumnName);
            // Only labels whose joined TranslationLookup row has LookupTableName 'Label' pass the
            // WHERE, which also drops labels with no translation row at all.
            return (@" SELECT 
	                            L.LabelName AS [LabelName]
	                            ,CASE WHEN " + localColumnName + " IS NULL THEN " + englishColumnName + @" ELSE " + localColumnName + @" END  AS LabelLocalName
	                            FROM Label L
	                            LEFT JOIN Translation T ON L.ID = T.LookupID
	                            LEFT JOIN TranslationLookup TL ON TL.ID =  T.TranslationLookupID
	                            WHERE
		                            TL.LookupTableName = 'Label'"
                    );
        }

        internal static string GetLocalizedErrorMessagesQuery(Cultures currentCulture)
        {
            string englishColumnName = "EM.English";
            string localColumnName = "T." + Globals.Default.CurrentCulture.ToString();
            // Same column swap as for labels: with English current, the CASE reads EM.English in
            // both branches.
            GetColumnNameBasedOnCulture(ref englishColumnName, ref localColumnName);
            return (@" SELECT 
	                            EM.ErrorMessageName AS [ErrorMessageName]
	                            ,CASE WHEN " + localColumnName + " IS NULL THEN " + englishColumnName + @" ELSE " + localColumnName + @" END  AS ErrorMessageLocalName
	                            FROM ErrorMessage EM
	                            LEFT JOIN Translation T ON EM.ID = T.LookupID
	                            LEFT JOIN TranslationLookup TL ON TL.ID =  T.TranslationLookupID
	                            WHERE
		                            TL.LookupTableName = 'ErrorMessage'"
                    );
        }



        /// <summary>
        /// Changes only localColumnName and only for English; for any other culture both arguments
        /// are left as the callers built them.
        /// </summary>
        private static void GetColumnNameBasedOnCulture(ref string englishColumnName, ref string localColumnName)
        {
            if (Globals.Default.CurrentCulture == Cultures.English)
            {
                localColumnName = englishColumnName;
            }
        }
        internal static string GetLoadConditionsLocalizedQuery(int specificationID)
        {
            // The empty verbatim string and the concatenations form one query text. Value and Name
            // alias the ID and condition text, and rows keep the DisplayOrder of the link rows for
            // the given specification.
            return string.Format(@"" +
                           "SELECT L.ID AS Value" +
                           " ,L.Condition AS Name" +
                           " FROM LoadCondition L " +
                           @"
                            Inner Join LoadConditionSpecificationLink LS ON L.ID = LS.LoadConditionID
                            Where SpecificationID = {0} ORDER BY DisplayOrder", specificationID);
        }

        /// <summary>
        /// Gets the localized query after checking the independent tables
        /// </summary>
        /// <param name="inputQuery">The input query.</param>
        /// <returns></returns>
        public static void GetLocalizedQuery(ref string inputQuery, ref string outputQuery)
        {
            // Each distinct table in the query costs one zero-row schema read and one
            // TranslationLookup read below.
            Dictionary<string, List<string>> tableColumnMappimgs = GetTableColumnMappimgs(GetTableNames(inputQuery));
            Dictionary<string, List<string>> independentTable = new Dictionary<string, List<string>>();
            Dictionary<string, List<string>> nonExistingTable = new Dictionary<string, List<string>>();
            // Every table lands in exactly one of the two dictionaries, keyed by the upper-cased
            // name GetTableNames produced, with its column list as the value.
            foreach (string tableName in tableColumnMappimgs.Keys)
            {
                if (CheckIfTheTranslationExistsForTheTable(tableName))
                {
                    independentTable.Add(tableName, tableColumnMappimgs[tableName]);
                }
                else
                {
                    nonExistingTable.Add(tableName, tableColumnMappimgs[tableName]);
                }
            }
        }



        private static bool CheckIfTheTranslationExistsForTheTable(string tableName)
        {
            // The table name is passed as a parameter rather than joined into the text, and a null
            // name is sent as an empty string.
            string query = @"Select 1 From TranslationLookup Where LookupTableName = @tableName";
            DataSet data = new DataSet();
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(query, SDFQueryExecuter.GetConnection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@tableName", tableName ?? string.Empty);
                adapter.Fill(data);
            }
            // The filled set holds one row per TranslationLookup entry for the table, and the
            // result is whatever IsDataSetUsable reports for it.
            return Shared.Utilities.IsDataSetUsable(data);
        }


        /// <summary>
        /// A table name that repeats, for example when a query joins the same table twice, is
        /// read only once.
        /// </summary>
        private static Dictionary<string, List<string>> GetTableColumnMappimgs(List<string> tableNames)
        {
            Dictionary<string, List<string>> tableColumnMapping = new Dictionary<string, List<string>>();
            foreach (string tableName in tableNames)
            {
                if (tableColumnMapping.ContainsKey(tableName))
                {
                    continue;
                }
                // Called once per distinct name, since repeats were skipped above.
                List<string> columnNames = GetColumnNames(tableName);
                tableColumnMapping.Add(tableName, columnNames);
            }
            return tableColumnMapping;
        }

        private static List<string> GetColumnNames(string tableName)
        {
            List<string> columnNames = new List<string>();
            // WHERE 1=0 returns no rows, but the adapter still builds the result table's schema,
            // so the column names are known without reading data.
            string query = @"Select * From " + tableName + @" Where 1=0 ";
            DataSet data = new DataSet();
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(query, SDFQueryExecuter.GetConnection))
            {
                adapter.Fill(data);
            }
            // Fill creates Tables[0] with its columns even when no row comes back, so this index
            // exists for any table the query can select from.
            foreach (DataColumn column in data.Tables[0].Columns)
            {
                columnNames.Add(column.ColumnName);
            }
            return columnNames;
        }

        /// <summary>
        /// Gets the table names.
        /// </summary>
        /// <param name="query">The query.</param>
        /// <returns></returns>
        public static List<string> GetTableNames(string query)
        {
            // Names are returned upper-cased and in query order, with repeats kept. For "SELECT *
            // FROM Anchor A INNER JOIN AnchorFamily AF ON ..." the result is ANCHOR, then
            // ANCHORFAMILY.
            List<string> tableNames = new List<string>();
            // The separator needs a space before FROM; a FROM written right after a tab or line
            // break does not split.
            string[] separators = new string[] { " FROM" };
            string[] splitSeparators = new string[] { " ", "\r", "\n", "\t" };
            // Only the text after the first " FROM" is used, and its first word is taken as the
            // table. A query without " FROM" yields a single array element, so index 1 throws
            // IndexOutOfRangeException.
            string[] words = query.ToUpperInvariant().Split(separators, StringSplitOptions.None)[1].Split(splitSeparators, StringSplitOptions.RemoveEmptyEntries);

            tableNames.Add(words[0]);
            words = null;
            // INNER JOIN and LEFT JOIN both end in " JOIN", so one separator catches both kinds.
            separators = new string[] { " JOIN" };
            // If JOIN appears only without a leading space, the split below returns a single
            // element and the loop adds nothing.
            if (query.ToUpperInvariant().Contains("JOIN"))
            {
                string[] wordsInFrom = query.ToUpperInvariant().Split(separators, StringSplitOptions.None);
                for (int i = 1; i < wordsInFrom.Length; i++)
                {
                    words = wordsInFrom[i].Split(splitSeparators, StringSplitOptions.RemoveEmptyEntries);
                    // The word right after each JOIN is taken as it stands, so a bracketed name
                    // stays bracketed, e.g. [INSERT], and an alias is never included.
                    tableNames.Add(words[0]);
                }
            }
            return tableNames;
        }
        #endregion

    }
}
