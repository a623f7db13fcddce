using System;
using System.Data.SqlServerCe;
using System.IO;

namespace DALRONO.TORMEREX.DataAccess.LookupsBuilder
{
    /// <summary>
    /// Writes the lookups database: LookupsBuilder &lt;database file&gt; &lt;sql file&gt;... runs each SQL
    /// file, in order, on a new empty database, which takes the file name only once every file has run.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string databaseFile = args[0];
            string newFile = databaseFile + ".new";
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(databaseFile)));
            File.WriteAllBytes(newFile, new byte[0]);
            using (var connection = new SqlCeConnection("Data Source='" + newFile + "'"))
            {
                connection.Open();
                for (int i = 1; i < args.Length; i++)
                {
                    new SqlCeCommand(File.ReadAllText(args[i]), connection).ExecuteNonQuery();
                }
            }
            File.Delete(databaseFile);
            File.Move(newFile, databaseFile);
            return 0;
        }
    }
}
