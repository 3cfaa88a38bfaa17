// Stand-in for Twilio's REST API: starts it on this machine.
//   TwilioServer.exe [address] AccountSid=AuthToken ...
// default address http://127.0.0.1:8096/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace TwilioServer
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8096/";

        public static void Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultAddress;
            Dictionary<string, string> tokens = args.Where(a => !a.StartsWith("http") && a.Contains("="))
                .ToDictionary(a => a.Substring(0, a.IndexOf('=')), a => a.Substring(a.IndexOf('=') + 1));
            if (tokens.Count == 0)
            {
                Console.Error.WriteLine("usage: TwilioServer.exe [address] AccountSid=AuthToken ...");
                Environment.Exit(2);
            }
            using (new TwilioServer(address, tokens))
            {
                Console.WriteLine("Twilio at {0}, accounts: {1}", address, string.Join(", ", tokens.Keys));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
