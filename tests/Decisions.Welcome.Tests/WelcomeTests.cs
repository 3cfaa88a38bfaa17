/*
 * Boots the module host once for the whole fixture against a throwaway database file and a free
 * loopback port, then checks what the welcome initializers leave behind and how the hosted landing
 * service answers through the generated client. The database variable and the client base URL are
 * set before the host starts, so that run sees this fixture's file and port. All tests share that
 * one database, so folders and accounts made by one test stay visible to the rest. The extern
 * alias keeps the client's types, such as its CMSSiteData, apart from the same-named server types
 * in the plainly imported namespaces.
 */
extern alias client;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Decisions.Samples;
using Decisions.Samples.Services;
using Decisions.Welcome;
using Decisions.Welcome.Services;
using NUnit.Framework;
using TorveNor;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.CMS.Content;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using LandingClient = client::Decisions.Samples.Services.InitialLandingBehaviorServiceClient;

namespace Decisions.Welcome.Tests
{
    /// <summary>
    /// The welcome module as the host starts it (its initializers on a fresh database) and hosts
    /// its "Initial Landing" service on a free port of 127.0.0.1, called through 017's client.
    /// </summary>
    [TestFixture]
    public class WelcomeTests
    {
        /// <summary>
        /// Path of this run's database file; Stop deletes it.
        /// </summary>
        private string database;
        /// <summary>
        /// Stays null if Start throws before OpenServices returns, which is why Stop falls back to
        /// an empty list.
        /// </summary>
        private List<ServiceHost> services;

        [OneTimeSetUp]
        public void Start()
        {
            // The GUID in the name gives every run its own empty file, so no data from an earlier
            // run can reach these tests.
            database = Path.Combine(Path.GetTempPath(), "welcome-" + Guid.NewGuid() + ".db");
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // The landing client and the hosted service meet at this base URL, on the port
            // FreePort just found.
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            // Start runs the module initializers on the fresh database; OpenServices then opens
            // the hosts and hands them back for teardown.
            services = ModuleHost.Start(TestContext.CurrentContext.TestDirectory).OpenServices();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Abort drops each host at once without waiting for calls in flight; the empty list
            // lets the rest of teardown still run when Start failed.
            foreach (ServiceHost service in services ?? new List<ServiceHost>())
                service.Abort();
            // Clearing the variable keeps this fixture's path from reaching later fixtures in the
            // same process.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        /// <summary>
        /// Binding to port 0 makes the OS assign a free ephemeral port on loopback; the listener is
        /// stopped so that port can be given to the services.
        /// </summary>
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Test]
        public void Start_up_makes_the_welcome_folders_and_the_landing_folder_the_portal_default()
        {
            // The initializer must place the content folder under the applications folder and give
            // it the welcome CMS behavior.
            Folder content = FolderService.Instance.GetByID(new SystemUserContext(), "WELCOMEPAGECONTENTFOLDER");
            Assert.That(content.EntityFolderID, Is.EqualTo("APPLICATIONS FOLDER"));
            Assert.That(content.GetFolderBehavior(), Is.InstanceOf<WelcomeCMSContentFolderBehavior>());

            Folder landing = FolderService.Instance.GetByID(new SystemUserContext(), InitialLandingBehaviorService.INITIALLANDING_FOLDER);
            Assert.That(landing.EntityName, Is.EqualTo("Welcome to Decisions"));
            Assert.That(landing.GetFolderBehavior(), Is.InstanceOf<InitialLandingBehavior>());

            PortalSettings settings = ModuleSettingsAccessor<PortalSettings>.GetSettings();
            // The portal's default folder is the landing folder by its ID, and showing the default
            // page is switched on.
            Assert.That(settings.DefaultFolderId, Is.EqualTo(landing.FolderID));
            Assert.That(settings.ShowDefaultPage, Is.True);
        }

        [Test]
        public void A_moved_content_folder_is_put_back_at_the_next_start()
        {
            Folder content = FolderService.Instance.GetByID(new SystemUserContext(), "WELCOMEPAGECONTENTFOLDER");
            // Moving the folder under the landing folder and saving it stands for a user moving
            // it.
            content.EntityFolderID = InitialLandingBehaviorService.INITIALLANDING_FOLDER;
            FolderService.Instance.Save(new SystemUserContext(), content);

            // Running the initializer again stands for the next start, and must move the folder
            // back, so the shared database is left as the other tests expect.
            new WelcomeInitializer().Initialize();

            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), "WELCOMEPAGECONTENTFOLDER").EntityFolderID, Is.EqualTo("APPLICATIONS FOLDER"));
        }

        [Test]
        public void GetCMSSite_gives_the_site_and_a_page_per_child_folder_oldest_first()
        {
            SystemUserContext system = new SystemUserContext();
            // A folder counts as a CMS site once ContentData is stored under its ID; the refused
            // case below has none.
            string site = FolderService.Instance.CreateRootFolder(system, "CMS SITE", "Site", null);
            new ContentData { EntityId = site, Title = "Our site" }.Store();
            // Zeta is created before Alpha, so creation order and alphabetical order differ and a
            // sort by name would fail the assert.
            foreach (string page in new[] { "Zeta", "Alpha" })
            {
                string pageId = FolderService.Instance.CreateSubFolder(system, null, page, null, site);
                new ContentData { EntityId = pageId, Title = page + " page" }.Store();
                // Creation dates a clear step apart.
                Thread.Sleep(20);
            }

            // The call goes over HTTP to the hosted service and returns the client's own
            // CMSSiteData type.
            client::Decisions.Samples.CMSSiteData data = new LandingClient().GetCMSSite(system, site);

            Assert.That(data.cmsSite.Title, Is.EqualTo("Our site"));
            Assert.That(data.cmsPages.Select(p => p.Title), Is.EqualTo(new[] { "Zeta page", "Alpha page" }));
        }

        [Test]
        public void Signing_in_through_the_client_gives_the_account_a_session_and_a_wrong_password_a_fault()
        {
            AccountService.Instance.AddNewAccount(new SystemUserContext(), new Account { EmailAddress = "ann@example.com" }, null, "ann-pw");
            LandingClient client = new LandingClient();

            // With the right password the service returns a session context that the server-side
            // account service resolves back to the same account.
            SessionUserContext session = client.GetSessionUserContext("ann@example.com", "ann-pw");

            Assert.That(AccountService.Instance.GetAccountForContext(session).EmailAddress, Is.EqualTo("ann@example.com"));
            // A wrong password comes back across the wire as a typed FrameworkFault whose message
            // begins with "Login failed".
            FaultException<FrameworkFault> fault = Assert.Throws<FaultException<FrameworkFault>>(() => client.GetSessionUserContext("ann@example.com", "wrong"));
            Assert.That(fault.Detail.Message, Does.StartWith("Login failed"));
        }

        [Test]
        public void GetCMSSite_of_a_folder_without_content_is_refused()
        {
            // A root folder with no ContentData stored, unlike the site built above.
            string folder = FolderService.Instance.CreateRootFolder(new SystemUserContext(), "NOT A SITE", "Plain folder", null);

            FaultException<FrameworkFault> fault = Assert.Throws<FaultException<FrameworkFault>>(() => new LandingClient().GetCMSSite(new SystemUserContext(), folder));
            Assert.That(fault.Detail.Message, Does.Contain("CMS site doesnot exist"));
        }

        [Test]
        public void The_landing_folder_offers_the_quick_start_actions_after_the_proposed_ones()
        {
            Folder landing = FolderService.Instance.GetByID(new SystemUserContext(), InitialLandingBehaviorService.INITIALLANDING_FOLDER);
            // The proposed action passed in must keep first place in the result.
            BaseActionType proposed = new BaseActionType("Open");

            // The landing behavior appends its quick-start actions after the proposed ones; no
            // entity actions are passed.
            BaseActionType[] actions = ((DefaultFolderBehavior)landing.GetFolderBehavior()).GetFolderActions(landing, new[] { proposed }, new EntityActionType[0]);

            Assert.That(actions.Select(a => a.Name), Is.EqualTo(new[]
            {
                "Open", "Create Flow", "Create Rule", "Create Form", "Create Report", "Create Page", "Add User",
                "Integrate with Web Service", "Integrate with Database", "Get Help"
            }));
            // Skip(1).Take(6) covers the five Create actions and Add User, which must be primary;
            // the integration and help actions are not checked here.
            Assert.That(actions.Skip(1).Take(6).Select(a => a.DisplayType), Is.All.EqualTo(ActionDisplayType.Primary));
            // Exactly one of the actions is a RunFlowAction, and it has no category.
            Assert.That(actions.OfType<TorveNor.ServiceLayer.Services.ConfigurationStorage.RunFlowAction>().Single().Category, Is.Null);
        }
    }
}
