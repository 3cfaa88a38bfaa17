// Stand-in for a SAML 2.0 identity provider (see IdentityProvider):
//   SAMLIdentityProvider.exe [http://127.0.0.1:8097/idp/] email=password ...
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SAMLIdentityProvider
{
    /// <summary>
    /// Runs an IdentityProvider at the given address with the email=password pairs, until the
    /// process ends.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? "http://127.0.0.1:8097/idp/";
            Dictionary<string, string> users = args.Where(a => !a.StartsWith("http") && a.Contains("="))
                .Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
            using (IdentityProvider provider = new IdentityProvider(address, users))
            {
                Console.WriteLine("SAML identity provider at {0}; metadata: {1}. Ctrl+C stops.", provider.Address, provider.MetadataUrl);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
