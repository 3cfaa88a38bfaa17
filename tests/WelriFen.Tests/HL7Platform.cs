using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen.Tests
{
    /// <summary>
    /// The platform the HL7 module runs in, for every test: a fresh database, the host started on
    /// the test folder (it refuses the module: its licence check stays in force), then the code
    /// behind the check run directly -- the module's start-up and its two WCF services hosted with
    /// the host's plumbing at 127.0.0.1.
    /// </summary>
    [SetUpFixture]
    public class HL7Platform
    {
        public const string AdminPassword = "hl7-admin-pass";
        public const string InterfacesFolderId = "78FB984A-78F5-4C00-971B-F8FF28BA619B";

        private static string database;
        private static readonly List<ServiceHost> serviceHosts = new List<ServiceHost>();

        public static ModuleHost Host { get; private set; }

        public static string TempFolder { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            TempFolder = Path.Combine(Path.GetTempPath(), "hl7-" + Path.GetRandomFileName());
            Directory.CreateDirectory(TempFolder);
            database = Path.Combine(TempFolder, "platform.db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            Environment.SetEnvironmentVariable("TORVENOR_ADMIN_PASSWORD", AdminPassword);
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_SOCKET_PORT", FreePort().ToString());
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_HUB_URL", "http://127.0.0.1:" + FreePort() + "/decisions/agenthub");
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";

            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);

            // Behind the licence check: the module's start-up, and its services as the host hosts them.
            new HL7Initializer().Initialize();
            serviceHosts.Add(Open(typeof(HL7InterfaceService), typeof(IHL7InterfaceService), "HL7InterfaceService"));
            serviceHosts.Add(Open(typeof(HL7InitializeService), typeof(IHL7InitializeService), "HL7InitializeService"));
        }

        [OneTimeTearDown]
        public void Stop()
        {
            foreach (ServiceHost serviceHost in serviceHosts)
            {
                serviceHost.Abort();
            }
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            try
            {
                Directory.Delete(TempFolder, true);
            }
            catch (IOException)
            {
            }
        }

        private static ServiceHost Open(Type implementation, Type contract, string name)
        {
            // As the host opens a module's service (ModuleHost.OpenServices).
            ServiceHost serviceHost = new ServiceHost(implementation, new Uri(ServiceClientFactory.BaseUrl + name));
            serviceHost.Description.Name = name;
            serviceHost.AddServiceEndpoint(contract, ServiceClientFactory.Binding, "");
            serviceHost.Description.Behaviors.Add(new PlatformServiceBehavior());
            serviceHost.Open();
            return serviceHost;
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A new folder under the test's temporary folder.</summary>
        public static string NewFolder(string name)
        {
            string folder = Path.Combine(TempFolder, name + "-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Waits (up to 20 s) until the condition holds, and fails the test if it never does.</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    Assert.Fail("Timed out waiting for " + what);
                }
                Thread.Sleep(100);
            }
        }
    }
}
