// Stand-in for the Salesforce REST API: starts it on this machine.
//   SalesforceServer.exe [address] token=User Name ...
// default address http://127.0.0.1:8091/; each token=name gives an access token and its user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SalesforceServer
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8091/";

        public static void Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultAddress;
            Dictionary<string, string> tokens = args.Where(a => !a.StartsWith("http") && a.Contains("="))
                .ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            if (tokens.Count == 0)
            {
                Console.Error.WriteLine("usage: SalesforceServer.exe [address] token=User Name ...");
                Environment.Exit(2);
            }
            using (new SalesforceServer(address, tokens))
            {
                Console.WriteLine("Salesforce at {0}, users: {1}", address, string.Join(", ", tokens.Values));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
