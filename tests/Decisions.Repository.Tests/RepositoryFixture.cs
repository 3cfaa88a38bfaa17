using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Decisions.Repository.Service;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Tests
{
    /// <summary>
    /// The host with the repository modules beside the tests, on a fresh database, its services on a
    /// free port of 127.0.0.1. The repository server (043) is refused by its licence check, so the
    /// fixture starts the code behind it as a licensed platform would: its initializer, and its
    /// service hosted with the host's own plumbing at the platform's address + "RepositoryService".
    /// </summary>
    [SetUpFixture]
    public class RepositoryFixture
    {
        private static List<ServiceHost> services;
        private static ServiceHost repositoryServer;

        public static ModuleHost Host { get; private set; }

        public static Module RepositoryServerModule
        {
            get { return Host.Modules.Single(m => m.Name == "Decisions.Repository.Service"); }
        }

        [OneTimeSetUp]
        public void Start()
        {
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", Path.Combine(Path.GetTempPath(), "repository-" + Guid.NewGuid() + ".db"));
            ServiceClientFactory.BaseUrl = "http://127.0.0.1:" + FreePort() + "/decisions/Primary/API/";
            Host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            services = Host.OpenServices();

            Type initializer = typeof(RepositoryService).Assembly.GetType("Decisions.Repository.Service.Initializer");
            ((IInitializable)Activator.CreateInstance(initializer, true)).Initialize();
            repositoryServer = new ServiceHost(typeof(RepositoryService), new Uri(ServiceClientFactory.BaseUrl + "RepositoryService"));
            repositoryServer.AddServiceEndpoint(typeof(Decisions.Repository.Data.IRepositoryService), ServiceClientFactory.Binding, "");
            repositoryServer.Description.Behaviors.Add(new PlatformServiceBehavior());
            repositoryServer.Open();
        }

        [OneTimeTearDown]
        public void Stop()
        {
            foreach (ServiceHost service in (services ?? new List<ServiceHost>()).Concat(new[] { repositoryServer }).Where(s => s != null))
            {
                service.Abort();
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A new account (a unique e-mail address) with the password, in the groups given.</summary>
        public static Account NewAccount(string name, string password, params string[] groups)
        {
            SystemUserContext system = new SystemUserContext();
            Account account = AccountService.Instance.AddNewAccount(system, new Account { EmailAddress = name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com" }, null, password);
            if (groups.Length > 0)
            {
                AccountService.Instance.AddAccountToGroups(system, account.AccountID, groups);
            }
            return AccountService.Instance.GetByID(system, account.AccountID);
        }

        public static PasswordCredentialsUserContext Credentials(Account account, string password)
        {
            return new PasswordCredentialsUserContext(account.EmailAddress, password);
        }

        /// <summary>Signs the account in (a session of this platform).</summary>
        public static SessionUserContext SignIn(Account account, string password)
        {
            return AccountService.Instance.LoginUser(Credentials(account, password));
        }

        /// <summary>Stores the repository server's account name and password with an account (as the user's "other contact").</summary>
        public static void StoreRepositoryCredentials(Account account, string repositoryUser, string repositoryPassword)
        {
            OtherContact contact = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), account.AccountID)
                .FirstOrDefault(o => o.OtherContactTypeId == RepositoryConstants.REPOSITORY_CONTACT_TYPE_ID)
                ?? new OtherContact { OtherContactTypeId = RepositoryConstants.REPOSITORY_CONTACT_TYPE_ID };
            contact.Account = repositoryUser;
            contact.Password = repositoryPassword;
            OtherContactService.Instance.UpdateOtherContact(new SystemUserContext(), contact, account.AccountID);
        }

        /// <summary>A new folder (a unique name) under the parent, with a note in it; gives the folder and the note.</summary>
        public static Tuple<Folder, TestNote> NewFolderWithNote(string parentId, string name, string text)
        {
            SystemUserContext system = new SystemUserContext();
            string folderId = FolderService.Instance.CreateSubFolder(system, null, name + " " + Guid.NewGuid().ToString("N").Substring(0, 6), null, parentId);
            TestNote note = new TestNote { EntityName = "Note of " + name, EntityFolderID = folderId, Text = text };
            note.Store();
            return Tuple.Create(FolderService.Instance.GetByID(system, folderId), note);
        }

        /// <summary>The client-side handler that runs the action, found as the portal's action runner finds it.</summary>
        public static string HandlerOf(TorveNor.ServiceLayer.Actions.BaseActionType action)
        {
            return Decisions.Silverlight.UI.Actions.ActionRunner.GetHandlerType(action).FullName;
        }

        /// <summary>Waits until the condition holds (at most 30 seconds).</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > until)
                {
                    Assert.Fail("Timed out waiting for " + what);
                }
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>A designer's entity kept in a folder: what the repositories check in and out.</summary>
    [ORMEntity]
    [Writable]
    public class TestNote : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        public string Id { get; set; }

        [ORMField]
        [WritableValue]
        public string Text { get; set; }
    }
}
