// Stand-in for the GSP / e-Way Bill server: starts GspServer on a URL prefix with a store file.
// Usage: EwbGspServer.exe [url-prefix] [store-file]
using System;
using System.IO;
using System.Threading;

namespace EwbGspServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:5080/";
            string storeFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.json");
            new GspServer(prefix, storeFile).Start();
            Console.WriteLine("GSP stand-in listening on " + prefix + " with store " + storeFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
