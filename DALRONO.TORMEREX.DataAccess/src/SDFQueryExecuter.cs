/*
 * Runs SQL Server Compact queries against a lookup database and returns the results as DataSets.
 * The static constructor builds connString once. It uses the ClickOnce data directory when the
 * application is network deployed, and otherwise the path held in Globals. ExecuteQueryForDataSet
 * holds a lock while it fills a DataSet through GetConnection. GetConnection creates and opens a
 * single shared connection on first use, and every later query reuses it.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Data.SqlServerCe;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.DataAccess
{
    public static class SDFQueryExecuter
    {
        /// <summary>
        /// Serializes ExecuteQueryForDataSet calls so the one shared connection is never used by
        /// two threads at once.
        /// </summary>
        static object _lockObject = new object();

        #region Variable Declarations

        private static SqlCeConnection sqlCeLookupConnection;

        public static string connString { get; set; }

        #endregion Variable Declarations

        #region Constructor
        static SDFQueryExecuter()
        {
            string dataDir = string.Empty;
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                dataDir = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.DataDirectory;
                connString = "Data Source='" + dataDir + "\\SDF\\Lookups.sdf' ; Max Database Size = 2056 ; Max Buffer Size = 1024";
            }
            else
            {
                dataDir = System.IO.Path.Combine(Globals.Default.SdfFilePath, Globals.Default.SdfFileName);
                connString = "Data Source=\"" + dataDir + "\" ; Max Database Size = 4091 ; Max Buffer Size = 2056";
            }
        }
        #endregion Constructor

        #region Execute Query For Dataset
        public static System.Data.DataSet ExecuteQueryForDataSet(string strSelectCommAnd)
        {
            lock (_lockObject)
            {
                DataSet ds = new DataSet();
                try
                {
                    // Fill runs under clones of Globals.CurrentCultureInfo, so data is read by the
                    // application culture; the thread keeps these cultures after the call returns.
                    System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Globals.CurrentCultureInfo.Clone();
                    System.Threading.Thread.CurrentThread.CurrentUICulture = (System.Globalization.CultureInfo)Globals.CurrentCultureInfo.Clone();
                    ds.Tables.Clear();
                    ds.Clear();
                    using (SqlCeDataAdapter dataadapt = new SqlCeDataAdapter(strSelectCommAnd, GetConnection))
                        dataadapt.Fill(ds);

                }
                catch (Exception exception)
                {
                    Log.WriteLog("Error in ExecuteQuery For DataSet :" + exception, LogType.Error, exception);
                }
                // On failure the error is logged and an empty or partly filled DataSet is returned
                // instead of an exception; the caller always receives a copy.
                return ds.Copy();
            }
        }
        #endregion Execute Query For Dataset

        #region Properties
        public static System.Data.SqlServerCe.SqlCeConnection GetConnection
        {
            get
            {
                try
                {
                    // The connection is kept once it exists and is reopened whenever it is closed,
                    // so if the first Open fails, the next call retries Open on the same object.
                    if (sqlCeLookupConnection == null)
                    {
                        sqlCeLookupConnection = new SqlCeConnection(connString);
                        sqlCeLookupConnection.Open();
                    }
                    else if (sqlCeLookupConnection.State == ConnectionState.Closed)
                    {
                        sqlCeLookupConnection.Open();
                    }
                    return sqlCeLookupConnection;
                }
                catch (Exception exception)
                {
                    // Failures to create or open the connection are logged as warnings, and null
                    // is returned rather than an exception.
                    Log.WriteLog(@"GetConnection: " + exception.Message, LogType.Warning);
                    return null;
                }
            }
        }
        #endregion Properties
    }
}
