/*
 * Loads the test workbook for the given preset through LoadTestData and stores the resulting
 * DataSet in Globals.Default.TestData; any exception is logged as an error instead of being
 * thrown.
 */
using System;
using System.Linq;
using DALRONO.TORMEREX.DataAccess.Helper;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public static class LoadInitialData
    {
        public static void LoadTestDataFromExcel(DesignPresets presets)
        {
            try
            {
                LoadTestData.LoadDataFromExcel(presets);
                Globals.Default.TestData = LoadTestData.testData;
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error while loading test data from Excel - LoadTestDataFromExcel()", LogType.Error, ex);
            }
        }
    }
}
