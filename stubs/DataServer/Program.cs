// Stand-in for the back-end data service: the console program.
// Usage: DataServer.exe [port (8090)] [database file (dataserver.db next to the program)]
using System;
using System.IO;
using System.Threading;

namespace TALTARIA.DataServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dataserver.db");
            var server = new Server(file, port);
            server.Start();
            Console.WriteLine("DataServer on " + server.Url + " (database " + Path.GetFullPath(file) + ")");
            if (Console.IsInputRedirected)
                Thread.Sleep(Timeout.Infinite);
            while (Console.ReadLine() != null)
            {
            }
            server.Stop();
        }
    }
}
