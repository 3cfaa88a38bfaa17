// Stand-in for the AR System SOAP service: starts it on this machine for one server and user.
//   RemedyServer.exe [host] server=<server name> user=password    default host http://127.0.0.1:8095
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace RemedyServer
{
    /// <summary>
    /// Reads a host, an AR server name and one user=password pair from the arguments, hosts the
    /// service at host/arsys/services/ARService with exception details in faults, then sleeps
    /// indefinitely.
    /// </summary>
    public static class Program
    {
        public const string DefaultHost = "http://127.0.0.1:8095";

        /// <summary>Hosts the service at {host}/arsys/services/ARService.</summary>
        public static ServiceHost Start(string host, ARService service)
        {
            ServiceHost serviceHost = new ServiceHost(service, new Uri(host.TrimEnd('/') + "/arsys/services/ARService"));
            serviceHost.AddServiceEndpoint(typeof(IARService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            serviceHost.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            serviceHost.Open();
            return serviceHost;
        }

        public static void Main(string[] args)
        {
            string host = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultHost;
            string server = args.Where(a => a.StartsWith("server=")).Select(a => a.Substring(7)).FirstOrDefault();
            string user = args.FirstOrDefault(a => !a.StartsWith("http") && !a.StartsWith("server=") && a.Contains("="));
            if (server == null || user == null)
            {
                Console.Error.WriteLine("usage: RemedyServer.exe [host] server=<server name> user=password");
                Environment.Exit(2);
            }
            string[] credentials = user.Split(new[] { '=' }, 2);
            Start(host, new ARService(server, credentials[0], credentials[1]));
            Console.WriteLine("AR System server {0} at {1}/arsys/services/ARService, user {2}", server, host.TrimEnd('/'), credentials[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
