using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.Shared.Utility;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// Helpers used across the program: data-set checks, folders, machine identity, PDFs, crash
    /// dumps and collection conversions.
    /// </summary>
    public static class Utilities
    {
        private static string CrashReportsFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(Log.LogFolder), "CrashReports"); }
        }

        /// <summary>True when the data set has a first table with at least one row.</summary>
        public static bool IsDataSetUsable(DataSet dataSet)
        {
            return dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0;
        }

        /// <summary>The folder the program runs from (no trailing separator).</summary>
        public static string GetApplicationFolder()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, '\\');
        }

        /// <summary>A business object is dirty when its XML differs from its saved copy's.</summary>
        public static bool IsBusinessObjectDirty<T>(T businessObject, T businessObjectCopy)
        {
            return Serialize.SerializeObject<T>(businessObject) != Serialize.SerializeObject<T>(businessObjectCopy);
        }

        /// <summary>Hands an error or warning to the panels that list them.</summary>
        public static void SendWarningsAndErrorMessages(RandomErrorMessage message)
        {
            Messenger.Default.Send(message, MessengerRegistrationContext.WarningsAndErrors);
            Messenger.Default.Send(message);
        }

        /// <summary>Values from min to max in steps of step, max included.</summary>
        public static List<double> GetRangeOfValues(double min, double max, double step)
        {
            var values = new List<double>();
            for (double value = min; value < max; value += step)
            {
                values.Add(value);
            }
            values.Add(max);
            return values;
        }

        /// <summary>The number the text holds, or positive infinity where it holds none.</summary>
        public static double GetDoubleValueOrPositiveInfinity(object value)
        {
            double result;
            return value != null && double.TryParse(value.ToString(), out result) ? result : double.PositiveInfinity;
        }

        public static bool IsEmpty(string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>The bytes of an image below the application folder.</summary>
        public static byte[] LoadImage(string relativePath)
        {
            string path = GetApplicationFolder() + relativePath.Replace('\\', Path.DirectorySeparatorChar);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public static string GetCpuId()
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                {
                    foreach (ManagementObject processor in searcher.Get())
                    {
                        return Convert.ToString(processor["ProcessorId"]);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetCpuId", LogType.Warning, ex);
            }
            return Environment.MachineName;
        }

        public static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        public static bool IsActiveInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>Writes a crash dump (.log) with the machine details and the latest log.</summary>
        public static void GetCreateCarshDumpFile()
        {
            Directory.CreateDirectory(CrashReportsFolder);
            File.WriteAllText(Path.Combine(CrashReportsFolder, "Crash_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log"), GetDumpData());
        }

        /// <summary>The text of a crash dump: machine, program version and the latest log file.</summary>
        public static string GetDumpData()
        {
            string dump = string.Format("Date: {0}{4}OS: {1}{4}CLR: {2}{4}Program: {3}{4}", DateTime.Now, Environment.OSVersion,
                Environment.Version, Assembly.GetEntryAssembly()?.GetName().Version, Environment.NewLine);
            if (Directory.Exists(Log.LogFolder))
            {
                var latestLog = new DirectoryInfo(Log.LogFolder).GetFiles().OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
                if (latestLog != null)
                {
                    dump += File.ReadAllText(latestLog.FullName);
                }
            }
            return dump;
        }

        /// <summary>
        /// Joins the PDF files into one file in the temporary folder and returns its path; the file
        /// is named outputFileName, or gets a new name when none is given.
        /// </summary>
        public static string MergePDFs(IEnumerable<string> pdfFiles, string outputFileName = null)
        {
            string outputPath = Path.Combine(Path.GetTempPath(), string.IsNullOrEmpty(outputFileName) ? Guid.NewGuid() + ".pdf" : outputFileName);
            using (var stream = new FileStream(outputPath, FileMode.Create))
            {
                var document = new Document();
                var copy = new PdfCopy(document, stream);
                document.Open();
                foreach (string file in pdfFiles.Where(File.Exists))
                {
                    var reader = new PdfReader(file);
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                    {
                        copy.AddPage(copy.GetImportedPage(reader, page));
                    }
                    reader.Close();
                }
                document.Close();
            }
            return outputPath;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }

        /// <summary>
        /// One T per row, each public settable property filled from the column of the same name
        /// (ignoring case) and converted to the property's type; DBNull leaves the default.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this DataTable table) where T : new()
        {
            var collection = new ObservableCollection<T>();
            var properties = typeof(T).GetProperties().Where(p => p.CanWrite && table.Columns.Contains(p.Name)).ToList();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (var property in properties)
                {
                    object value = row[property.Name];
                    if (value == DBNull.Value)
                    {
                        continue;
                    }
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type), null);
                }
                collection.Add(item);
            }
            return collection;
        }
    }
}
