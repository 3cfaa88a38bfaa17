using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using Decisions.ServiceManagement;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>
    /// The service-management module as the host would start it, on a fresh database: its licence
    /// check refuses it in the host (no licence), so the fixture runs the code behind the check
    /// itself -- the check with a licence for the module, the module's initializers, and its
    /// services hosted on a free port of 127.0.0.1 -- and the tests call them through 053's clients.
    /// </summary>
    [SetUpFixture]
    public class ServiceManagementFixture
    {
        private static readonly List<ServiceHost> services = new List<ServiceHost>();

        public static string Folder { get; private set; }

        /// <summary>The initializers that failed, by class name, with their error.</summary>
        public static Dictionary<string, Exception> FailedInitializers { get; } = new Dictionary<string, Exception>();

        public static Assembly Module
        {
            get { return typeof(ServiceManagementInitializer).Assembly; }
        }

        [OneTimeSetUp]
        public void Start()
        {
            Folder = Path.Combine(Path.GetTempPath(), "servicemanagement-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Folder, "sm.db"));
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/";

            // The licence check, with a licence for the module (the host has none and refuses it).
            new ServiceManagementInitializer().ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.ServiceManagement" } });

            Type[] types = Module.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters).ToArray();
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                foreach (Type type in types.Where(t => typeof(IInitializable).IsAssignableFrom(t) || typeof(IInitializableService).IsAssignableFrom(t)))
                {
                    try
                    {
                        object initializer = Activator.CreateInstance(type);
                        if (initializer is IInitializable)
                            ((IInitializable)initializer).Initialize();
                        else
                            ((IInitializableService)initializer).Initialize();
                    }
                    catch (Exception e)
                    {
                        FailedInitializers[type.FullName] = e is TargetInvocationException ? e.InnerException : e;
                        TestContext.Progress.WriteLine("initializer {0} failed: {1}", type.FullName, FailedInitializers[type.FullName]);
                    }
                }
            }

            // The module's services, and the platform's own (assignments, comments, ...) as the host
            // hosts them beside the modules'.
            Type[] platform = typeof(ServiceClientFactory).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters).ToArray();
            foreach (Type type in types.Concat(platform))
            {
                AutoRegisterServiceAttribute service = type.GetCustomAttribute<AutoRegisterServiceAttribute>();
                if (service == null)
                    continue;
                Type contract = service.Contract ?? type.GetInterfaces().FirstOrDefault(i => i.GetCustomAttribute<ServiceContractAttribute>() != null);
                if (contract == null)
                    continue;
                ServiceHost host = new ServiceHost(type, new Uri(ServiceClientFactory.BaseUrl + service.Name));
                host.Description.Name = service.Name;
                host.AddServiceEndpoint(contract, ServiceClientFactory.Binding, "");
                host.Description.Behaviors.Add(new PlatformServiceBehavior());
                try
                {
                    host.Open();
                    services.Add(host);
                }
                catch (Exception e)
                {
                    TestContext.Progress.WriteLine("service {0} not hosted: {1}", service.Name, e.Message);
                }
            }
        }

        [OneTimeTearDown]
        public void Stop()
        {
            foreach (ServiceHost host in services)
                host.Abort();
            Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static AbstractUserContext System
        {
            get { return new SystemUserContext(); }
        }

        public static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
