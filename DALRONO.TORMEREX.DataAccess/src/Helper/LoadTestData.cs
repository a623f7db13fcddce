/*
 * Reads every worksheet of an Excel workbook into a DataSet holding one table per sheet.
 * LoadDataFromExcel picks the file from the preset and opens a connection only to list the sheet
 * names. It then calls makeDataTableFromSheetName once per sheet, and each of those calls fills a
 * table over its own connection. The finished DataSet replaces both the static testData field and
 * Globals.Default.TestData.
 */
using System;
using System.Data.OleDb;
using System.Data;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public static class LoadTestData
    {
        /// <summary>
        /// Holds the result of the latest load; each call to LoadDataFromExcel starts it over as a
        /// new DataSet, so tables from an earlier workbook are dropped.
        /// </summary>
        public static DataSet testData = new DataSet();
        public static DataSet LoadDataFromExcel(DesignPresets presets = DesignPresets.RectangularSlab, string filePath = "")
        {
            #region intialize variables
            string filename = string.Empty;
            string excelConnectionString = string.Empty;
            testData = new DataSet();

            string appPath = System.Windows.Forms.Application.StartupPath;

            switch (presets)
            {
                case DesignPresets.LapSplice: filename = appPath + @"\TestData\SampleDataLapSplice.xlsx"; break;
                case DesignPresets.ShearDowels: filename = appPath + @"\TestData\SampleDataShearDowels.xlsx"; break;
                case DesignPresets.SpecialMomentFrame: filename = appPath + @"\TestData\SampleDataSpecialMomentFrame.xlsx"; break;
                case DesignPresets.SpecialStructuralWall: filename = appPath + @"\TestData\SampleDataSpecialStructuralWall.xlsx"; break;
                case DesignPresets.StarterBars: filename = appPath + @"\TestData\SampleDataStarterBar.xlsx"; break;
                // RectangularSlab, which is the default preset, and any other preset without a
                // case use filePath, so the caller must pass a path for them.
                default: filename = @"" + filePath; break;
            }

            // HDR=YES reads the first row of each sheet as column names, and IMEX=1 makes the ACE
            // provider read mixed-type columns as text.
            excelConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0; data source='" + filename + "'" + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\" ";

            #endregion intialize variables
            using (OleDbConnection excelConn = new OleDbConnection(excelConnectionString))
            {
            excelConn.Open();
            DataTable dtSchemaTable = excelConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            DataTable tableExcelSheet;
            for (int i = 0; i <= dtSchemaTable.Rows.Count - 1; i++)
            {
                tableExcelSheet = makeDataTableFromSheetName(filename, dtSchemaTable.Rows[i]["TABLE_NAME"].ToString());
                // The schema gives sheet names with a trailing '$', for example Sheet1$, and
                // trimming it names the table Sheet1.
                tableExcelSheet.TableName = dtSchemaTable.Rows[i]["TABLE_NAME"].ToString().Trim(new char[] { '$' });
                testData.Tables.Add(tableExcelSheet);
            }
            }

            return Globals.Default.TestData = testData;

        }


        private static DataTable makeDataTableFromSheetName(string filename, string sheetName)
        {
            //
            //import from excel .xlsx
            //
            string excelConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0; data source='" + filename + "'" + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\" ";
            OleDbConnection excelConn = new OleDbConnection(excelConnectionString);
            DataTable datatable = new DataTable();
            OleDbDataAdapter oleda = new OleDbDataAdapter("select * from [" + sheetName + "]", excelConn);
            oleda.Fill(datatable);

            return datatable;
        }
    }
}
