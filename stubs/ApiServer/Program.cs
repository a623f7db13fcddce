// Stand-in for the program's server (APIBaseURL) and update feed (UpdateCheckURL): runs ApiServer until Enter is pressed.
using System;

namespace ApiServer
{
    public static class Program
    {
        /// <summary>Arguments: [port (default 8765)] [data folder] [feed version].</summary>
        public static void Main(string[] args)
        {
            using (var server = new Server(args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort,
                                              args.Length > 1 ? args[1] : null))
            {
                if (args.Length > 2)
                    server.LatestVersion = args[2];
                server.Start();
                Console.WriteLine("Listening on " + server.Address + ", data in " + server.DataFolder + ". Press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
