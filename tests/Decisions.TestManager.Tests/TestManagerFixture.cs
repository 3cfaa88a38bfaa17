using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Decisions.TestManager.Service;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Tests
{
    /// <summary>
    /// The test-manager module as the host loads it, on a fresh database. Its licence check refuses
    /// it in the host (no licence), so the fixture runs the code behind the check: the module's
    /// initializers, and TestCaseService hosted with the host's plumbing on a free port of
    /// 127.0.0.1, called through 010's client. The module's settings name the folders where
    /// sessions and tasks are made.
    /// </summary>
    [SetUpFixture]
    public class TestManagerFixture
    {
        public const string ProjectFolderId = "TEST MANAGER TESTS";
        public const string SessionsFolderId = "TEST SESSIONS";
        public const string TasksFolderId = "TEST TASKS";

        private static ServiceHost service;

        public static ModuleHost Host { get; private set; }

        [OneTimeSetUp]
        public void Start()
        {
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "testmanager-" + Guid.NewGuid() + ".db"));
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);

            using (UserContextHolder.Register(new SystemUserContext()))
            {
                // The module's initializers, as the host runs them for a licensed module.
                foreach (Type type in typeof(TestCaseService).Assembly.GetTypes().Where(t => !t.IsAbstract && (typeof(IInitializable).IsAssignableFrom(t) || typeof(IInitializableService).IsAssignableFrom(t))))
                {
                    object initializer = Activator.CreateInstance(type, true);
                    if (initializer is IInitializable)
                        ((IInitializable)initializer).Initialize();
                    else
                        ((IInitializableService)initializer).Initialize();
                }
                FolderService.Instance.CreateRootFolder(new SystemUserContext(), ProjectFolderId, "Test Manager Tests", null);
                FolderService.Instance.CreateRootFolder(new SystemUserContext(), SessionsFolderId, "Test Sessions", null);
                FolderService.Instance.CreateRootFolder(new SystemUserContext(), TasksFolderId, "Tasks", null);
                TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
                settings.TestSessionDefaultFolder = SessionsFolderId;
                settings.TaskCreationFolder = TasksFolderId;
                ModuleSettingsAccessor<TestManagerSettings>.SaveSettings();
            }

            service = new ServiceHost(typeof(TestCaseService), new Uri(ServiceClientFactory.BaseUrl + "TestCaseService"));
            service.AddServiceEndpoint(typeof(ITestCaseService), ServiceClientFactory.Binding, "");
            service.Description.Behaviors.Add(new PlatformServiceBehavior());
            service.Open();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            if (service != null)
                service.Abort();
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A new test set folder in the project folder.</summary>
        public static string NewTestSet()
        {
            return FolderService.Instance.CreateSubFolder(new SystemUserContext(), null, "Set " + Guid.NewGuid().ToString("N").Substring(0, 8), typeof(TestSet).FullName, ProjectFolderId);
        }

        /// <summary>A new, empty test session folder in the sessions folder.</summary>
        public static string NewSession()
        {
            return FolderService.Instance.CreateSubFolder(new SystemUserContext(), null, "Session " + Guid.NewGuid().ToString("N").Substring(0, 8), typeof(TestSession).FullName, SessionsFolderId);
        }
    }
}
