// Stand-in for a SharePoint server (see SharePointServer):
//   SharePointServer.exe [http://127.0.0.1:8096/sites/dev] user@example.com=password ...
//       [list=Title:Field/Type,Field/Type...] [library=Title:Field/Type,...]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SharePointServer
{
    /// <summary>
    /// Reads the site address, user=password pairs and list or library definitions, starts the
    /// server, and adds each list before running for good.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string site = args.FirstOrDefault(a => a.StartsWith("http")) ?? "http://127.0.0.1:8096/sites/dev";
            Dictionary<string, string> users = new Dictionary<string, string>();
            List<string[]> lists = new List<string[]>();
            foreach (string arg in args.Where(a => !a.StartsWith("http")))
            {
                string[] pair = arg.Split(new[] { '=' }, 2);
                if (pair.Length != 2)
                {
                    Console.Error.WriteLine("usage: SharePointServer.exe [site address] user=password ... [list=Title:Field/Type,...] [library=Title:Field/Type,...]");
                    return 2;
                }
                if (pair[0] == "list" || pair[0] == "library")
                    lists.Add(new[] { pair[0] }.Concat(pair[1].Split(new[] { ':' }, 2)).ToArray());
                else
                    users[pair[0]] = pair[1];
            }
            using (SharePointServer server = new SharePointServer(site, users))
            {
                foreach (string[] list in lists)
                    server.Site.AddList(list[1], list[0] == "library", list.Length > 2 ? list[2].Split(',') : new string[0]);
                Console.WriteLine("SharePoint stand-in: site {0}. Ctrl+C stops.", server.Site.Url);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
