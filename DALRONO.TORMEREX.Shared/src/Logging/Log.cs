/*
 * Formats each entry with a millisecond timestamp and its LogType name, appends it to a file named
 * after the current day under the local application data folder, and swallows every failure, so
 * callers can log from any thread or error handler without guarding the call. WriteLog without a
 * type records the entry as Information, and WriteException is the same call under another name.
 */
using System;
using System.IO;

namespace DALRONO.TORMEREX.Logging
{
    /// <summary>
    /// Kinds of log entries, under every name the program writes them with.
    /// </summary>
    public enum LogType
    {
        Error,
        ERROR,
        error,
        ERROR_LOG,
        ErrorLog,
        ErrorMessage,
        UIError,
        EXCEPTION,
        Exception,
        Critical,
        FATAL,
        Fatal,
        FatalError,
        Warning,
        INFO,
        Info,
        INFORM,
        INFORMATION,
        Information,
        informational,
        Normal,
        DEBUG,
        Debug,
        TRACE,
        Trace,
        Verbose,
        Performance,
        UIActivity,
        EXIT,
        FILE,
        FileLog,
        FileOnly,
        LogAlways,
        ApplicationLogCollection,
        CalculationLogCollection
    }

    /// <summary>
    /// Appends entries to a daily log file in the Logs folder of the application's data folder.
    /// Logging never throws: a failure to write is ignored.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Serialises the folder creation and the append across threads of this process, so
        /// concurrent entries do not interleave or clash on the open file.
        /// </summary>
        private static readonly object _lock = new object();

        public static string LogFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "Logs");
            }
        }

        public static void WriteLog(string message)
        {
            WriteLog(message, LogType.Information);
        }

        public static void WriteLog(string message, LogType logType, Exception exception = null)
        {
            try
            {
                // The enum name is written as it stands, so Error and ERROR show up as different
                // tags, e.g. "[Warning] text".
                string entry = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, logType, message);
                if (exception != null)
                {
                    entry += Environment.NewLine + exception;
                }
                lock (_lock)
                {
                    // The folder is created on every write, so a deleted folder comes back; the
                    // file name reads DateTime.Now again, so an entry made across midnight can go
                    // to the next day's file.
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(Path.Combine(LogFolder, "Log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), entry + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void WriteException(string message, LogType logType, Exception exception)
        {
            WriteLog(message, logType, exception);
        }
    }
}
