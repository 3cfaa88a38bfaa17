// Stand-in for a ServiceNow instance: starts its incident and sys_user SOAP services on this
// machine, with one administrator in sys_user.
//   ServiceNowServer.exe [address] user=password    default http://127.0.0.1:8092/
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace ServiceNowServer
{
    /// <summary>
    /// Hosts the incident and sys_user services with WCF over basic HTTP until disposed, both
    /// sharing one user table seeded with the administrator; Main reads the address and
    /// user=password arguments and keeps the instance open for good.
    /// </summary>
    public class ServiceNowInstance : IDisposable
    {
        private readonly ServiceHost incidents;
        private readonly ServiceHost users;

        /// <summary>Hosts incident.do and sys_user.do under the address, with the administrator's credentials.</summary>
        public ServiceNowInstance(string address, string adminUser, string adminPassword)
        {
            Uri root = new Uri(address.EndsWith("/") ? address : address + "/");
            Table userTable = new Table("sys_user", null);
            userTable.Insert(new Decisions.ServiceNow.SysUserReference.insert { user_name = adminUser, user_password = adminPassword, name = "System Administrator" }, adminUser);
            incidents = Open(new IncidentTable(userTable), typeof(IIncidentTable), new Uri(root, "incident.do"));
            users = Open(new UserTable(userTable), typeof(IUserTable), new Uri(root, "sys_user.do"));
        }

        private static ServiceHost Open(object service, Type contract, Uri address)
        {
            ServiceHost host = new ServiceHost(service, address);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            return host;
        }

        public void Dispose()
        {
            incidents.Close();
            users.Close();
        }
    }

    public static class Program
    {
        public const string DefaultAddress = "http://127.0.0.1:8092/";

        public static void Main(string[] args)
        {
            string address = args.FirstOrDefault(a => a.StartsWith("http")) ?? DefaultAddress;
            string admin = args.FirstOrDefault(a => !a.StartsWith("http") && a.Contains("="));
            if (admin == null)
            {
                Console.Error.WriteLine("usage: ServiceNowServer.exe [address] user=password");
                Environment.Exit(2);
            }
            string[] credentials = admin.Split(new[] { '=' }, 2);
            using (new ServiceNowInstance(address, credentials[0], credentials[1]))
            {
                Console.WriteLine("ServiceNow at {0}incident.do?SOAP and {0}sys_user.do?SOAP, administrator {1}", address, credentials[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
