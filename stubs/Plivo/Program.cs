// Stand-in for Plivo's REST API: starts it on this machine.
//   PlivoServer.exe [address] AuthId=AuthToken ...
// default address http://127.0.0.1:8097/; the settings' API URL is the address + "v1/Account".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace PlivoServer
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8097/";

        public static void Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultAddress;
            Dictionary<string, string> tokens = args.Where(a => !a.StartsWith("http") && a.Contains("="))
                .ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            if (tokens.Count == 0)
            {
                Console.Error.WriteLine("usage: PlivoServer.exe [address] AuthId=AuthToken ...");
                Environment.Exit(2);
            }
            using (PlivoServer server = new PlivoServer(address, tokens))
            {
                Console.WriteLine("Plivo at {0} (API URL {1}), accounts: {2}", address, server.ApiUrl, string.Join(", ", tokens.Keys));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
