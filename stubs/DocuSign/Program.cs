// Stand-in for the DocuSign API 3.0 SOAP service: starts it on this machine for one account.
//   DocuSignServer.exe [address] user=password key=<integrator key> account=<account id>
// default address http://127.0.0.1:8094/api/3.0/dsapi.asmx
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace DocuSignServer
{
    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8094/api/3.0/dsapi.asmx";

        /// <summary>Hosts the service for the account at the address.</summary>
        public static ServiceHost Start(string address, EnvelopeService service)
        {
            ServiceHost host = new ServiceHost(service, new Uri(address));
            // The stub serves plain HTTP on this machine, where DocuSign's own SOAP endpoint is
            // reached only over HTTPS.
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 40 * 4 * 1024 * 1024 };
            host.AddServiceEndpoint(typeof(IEnvelopeService), binding, "");
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultAddress;
            Func<string, string> named = name => args.Where(a => a.StartsWith(name + "=")).Select(a => a.Substring(name.Length + 1)).FirstOrDefault();
            string user = args.FirstOrDefault(a => !a.StartsWith("http") && a.Contains("=") && !a.StartsWith("key=") && !a.StartsWith("account="));
            if (user == null || named("key") == null || named("account") == null)
            {
                Console.Error.WriteLine("usage: DocuSignServer.exe [address] user=password key=<integrator key> account=<account id>");
                Environment.Exit(2);
            }
            DocuSignAccount account = new DocuSignAccount
            {
                UserName = user.Substring(0, user.IndexOf('=')), Password = user.Substring(user.IndexOf('=') + 1),
                IntegratorKey = named("key"), AccountId = named("account")
            };
            ServiceHost host = Start(address, new EnvelopeService(account));
            Console.WriteLine("DocuSign at {0}, account {1}, user {2}", address, account.AccountId, account.UserName);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
