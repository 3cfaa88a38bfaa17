/*
 * Runs the repository client module end to end against the repository server hosted in this same
 * process. One-time setup turns on the client's repository actions, creates an administrator, a
 * repository user who may add and may check out Development and Release items, and a designer
 * whose account stores that repository user's login, plus a root folder the designer fully
 * controls. The tests check a folder and its note in and back out, see a read-only user's check-in
 * refused with the server's own message, rerun the designer repository initializer, fire the
 * credentials check from many threads, and compare good, wrong and missing stored credentials.
 * Every test reads the fields setup fills, so setup must run first.
 */
extern alias client;
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Decisions.Repository.Data;
using Decisions.RepositoryClient.Service;
using NUnit.Framework;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using ClientActionFactory = client::Decisions.RepositoryClient.Actions.RepositoryActionFactory;
using ClientService = client::Decisions.RepositoryClient.Service.RepositoryClientService;
using ClientSettings = client::Decisions.Repository.Service.RepositorySettings;
using Server = Decisions.Repository.Service;

namespace Decisions.Repository.Tests
{
    /// <summary>
    /// The repository client module (022) of this host sending a folder's content to the repository
    /// server on 127.0.0.1 (the fixture's) and bringing it back, for a designer whose account keeps
    /// the server's credentials.
    /// </summary>
    [TestFixture]
    public class RepositoryClientModuleTests
    {
        /// <summary>
        /// Shared by every account made here, both to sign in and as the stored repository
        /// password; the designer's stored login works only because it repeats this value.
        /// </summary>
        private const string Password = "secret-2";
        private Account admin;
        private Account repositoryUser;
        private Account designer;
        /// <summary>
        /// Signed-in session of the designer; the client module uses it to find the designer's
        /// stored repository login for each call to the server.
        /// </summary>
        private SessionUserContext designerContext;
        /// <summary>
        /// Root folder where content is created before check-in and where checked-out items are put
        /// back.
        /// </summary>
        private string designsFolderId;

        [OneTimeSetUp]
        public void Prepare()
        {
            SystemUserContext system = new SystemUserContext();
            // The settings object is changed in memory and then saved; without SaveSettings the
            // flag would not reach the stored row that the initializer test reads later.
            ClientSettings settings = TorveNor.ServiceLayer.ModuleSettingsAccessor<ClientSettings>.GetSettings();
            settings.ShowRepositoryActions = true;
            TorveNor.ServiceLayer.ModuleSettingsAccessor<ClientSettings>.SaveSettings();
            // Guards that the client points at the server hosted by this process, so check-ins
            // land where the fixture can read them.
            Assert.That(settings.ServiceLocation, Is.EqualTo(TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService"));

            admin = RepositoryFixture.NewAccount("server-admin", Password, AccountService.AdministratorsGroupId);
            repositoryUser = RepositoryFixture.NewAccount("repository-user", Password);
            // Only an administrator may set access, hence the admin's credentials; true here is
            // the flag the server test shows surfacing as CanAdd, and the two states are the ones
            // this user may check out.
            Server.RepositoryService.Instance.SetUserAccessToRepository(RepositoryFixture.Credentials(admin, Password), repositoryUser.AccountID, true, new[] { Server.ItemState.Development, Server.ItemState.Release });

            designer = RepositoryFixture.NewAccount("designer", Password);
            // The module calls the server with this stored login, not the designer's own, so all
            // remote calls run as the repository user.
            RepositoryFixture.StoreRepositoryCredentials(designer, repositoryUser.EmailAddress, Password);
            designerContext = RepositoryFixture.SignIn(designer, Password);
            // A six-character guid suffix keeps the folder name distinct on every run.
            designsFolderId = FolderService.Instance.CreateRootFolder(system, null, "Designs " + Guid.NewGuid().ToString("N").Substring(0, 6), null);
            // Without full rights the designer could neither create content in this folder nor
            // check items back into it.
            FolderService.Instance.SetAccountPermission(system, designsFolderId, designer.AccountID, FolderPermission.AllPermissions);
        }

        [Test]
        public void Checkin_sends_a_folders_content_to_the_server_and_checkout_brings_it_back()
        {
            // The service runs for its caller ([RegisterUser]), as the host runs it.
            using (UserContextHolder.Register(designerContext))
            {
                // Runs only while the designer's context is registered, since the hosted service
                // takes its caller from there.
                CheckinAndCheckout();
            }
        }

        private void CheckinAndCheckout()
        {
            // Item1 is the new folder and Item2 the note inside it.
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Orders", "ship on Friday");
            Folder folder = content.Item1;
            // The module's service as the portal's screens reach it: hosted, through 005's client.
            RepositoryClientServiceClient service = new RepositoryClientServiceClient();
            ClientActionFactory factory = new ClientActionFactory();
            // Before any check-in a folder offers both checkout handlers and a note offers only
            // add-to-repository; the handler names must match in this order.
            Assert.That(factory.GetActions(designerContext, new EntityActionType[0], folder, folder.FolderID).Select(RepositoryFixture.HandlerOf),
                Is.EqualTo(new[] { "Decisions.Repository.SL.CheckoutVersionActionHandler", "Decisions.Repository.SL.CheckoutUserModuleActionHandler" }));
            Assert.That(factory.GetActions(designerContext, new EntityActionType[0], content.Item2, content.Item2.Id).Select(RepositoryFixture.HandlerOf),
                Is.EqualTo(new[] { "Decisions.Repository.SL.AddToRepositoryActionHandler" }));
            // A new module per test run, named with a random suffix so it cannot collide with an
            // earlier one.
            FolderData module = service.CreateBaseModule(designerContext, "Client Module " + Guid.NewGuid().ToString("N").Substring(0, 6));

            // The folder comes first and its note second, both flagged new because the server
            // holds neither yet.
            CheckinObjectInfo[] toCheckin = service.GetCheckinItemObjectInfo(designerContext, folder.FolderID, false);
            Assert.That(toCheckin.Select(i => i.EntityID), Is.EqualTo(new[] { folder.FolderID, content.Item2.Id }));
            Assert.That(toCheckin.All(i => i.IsNew), Is.True);
            // Both ids go into the new module in one session as Development items.
            service.CheckinLocalItemsInSession(designerContext, toCheckin.Select(i => i.EntityID).ToArray(), module.FullPath, false, ItemState.Development, null, "first check-in");

            // Once stored, the note's actions switch to check-in and view-info, which is how the
            // action factory tells a stored entity from a new one.
            Assert.That(factory.GetActions(designerContext, new EntityActionType[0], content.Item2, content.Item2.Id).Select(RepositoryFixture.HandlerOf),
                Is.EqualTo(new[] { "Decisions.Repository.SL.CheckinActionHandler", "Decisions.Repository.SL.ViewRepositoryEntityInfoActionHandler" }));
            // Reads through the server's own client as the repository user, the account whose
            // login the designer stored, so it sees what the module wrote.
            RepositoryItemReturn[] stored = new RepositoryServiceClient().ListItemsInModule(RepositoryFixture.Credentials(repositoryUser, Password), module.Id, false);
            Assert.That(stored.Select(s => s.EntityId), Is.EquivalentTo(new[] { folder.FolderID, content.Item2.Id }));
            // Each stored item carries the Development state and the single tag "0.0".
            Assert.That(stored.All(s => s.State == "Development" && s.Tags.SequenceEqual(new[] { "0.0" })), Is.True);

            // Deleting the local folder as the system user makes the checkout a real restore
            // rather than a no-op.
            FolderService.Instance.Delete(new SystemUserContext(), folder.FolderID);
            // Checkout info comes back as a tree: the only top entry is the folder, with the note
            // nested in its FolderContents.
            CheckoutObjectInfo[] toCheckout = service.GetCheckoutObjectsInfo(designerContext, module.FullPath, null, null, new[] { ItemState.Development }, true);
            CheckoutObjectInfo folderInfo = toCheckout.Single();
            Assert.That(folderInfo.EntityId, Is.EqualTo(folder.FolderID));
            // The designs folder still exists, so the folder's parent is not reported missing.
            Assert.That(folderInfo.ParentFolderMissing, Is.False);
            CheckoutObjectInfo noteInfo = folderInfo.FolderContents.Single();
            Assert.That(noteInfo.EntityId, Is.EqualTo(content.Item2.Id));
            // Order matters: the folder is checked out into the designs folder first, so the
            // note's target, the folder's original id, exists when the note follows.
            service.CheckoutRepositoryItem(designerContext, folderInfo.Item.Id, designsFolderId);
            service.CheckoutRepositoryItem(designerContext, noteInfo.Item.Id, folder.FolderID);

            Folder back = FolderService.Instance.GetByID(designerContext, folder.FolderID);
            // The folder returns under its original id and original parent.
            Assert.That(back.EntityFolderID, Is.EqualTo(designsFolderId));
            TestNote note = back.GetEntitiesOfType<TestNote>().Single();
            Assert.That(note.Id, Is.EqualTo(content.Item2.Id));
            Assert.That(note.Text, Is.EqualTo("ship on Friday"));
            // The restored note is recorded as coming from the repository.
            Assert.That(service.IsLocalEntityFromRepository(designerContext, note.Id), Is.True);
            // Asking again with true for the unchanged folder lists nothing.
            Assert.That(service.GetCheckinItemObjectInfo(designerContext, folder.FolderID, true), Is.Empty, "nothing changed since the checkout");
        }

        [Test]
        public void A_readers_checkin_through_the_hosted_service_gets_the_servers_rights_message()
        {
            // The designer checks content in first, so the module holds items that the reader then
            // tries to change.
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Invoices", "due in May");
            string[] ids = { content.Item1.FolderID, content.Item2.Id };
            RepositoryClientServiceClient service = new RepositoryClientServiceClient();
            FolderData module = service.CreateBaseModule(designerContext, "Read Module " + Guid.NewGuid().ToString("N").Substring(0, 6));
            service.CheckinLocalItemsInSession(designerContext, ids, module.FullPath, false, ItemState.Development, null, "first");
            Account reader = RepositoryFixture.NewAccount("reader", Password);
            // The reader gets Read on this module only and no repository-wide access.
            Server.RepositoryService.Instance.SetUserAccessForModule(RepositoryFixture.Credentials(admin, Password), module.Id, reader.AccountID, Server.RepositoryPermission.Read);
            Account readerDesigner = RepositoryFixture.NewAccount("reader-designer", Password);
            // This designer's stored login names the reader, so the module reaches the server as a
            // read-only user.
            RepositoryFixture.StoreRepositoryCredentials(readerDesigner, reader.EmailAddress, Password);

            // The server's refusal, which the module's operation sends on, reaches the caller of the hosted service.
            FaultException refused = Assert.Throws<FaultException<FrameworkFault>>(() => service.CheckinLocalItemsInSession(
                RepositoryFixture.SignIn(readerDesigner, Password), ids, module.FullPath, false, ItemState.Development, null, "reader"));
            // The message is the server's, passed on unchanged; it names the folder, the first id
            // sent.
            Assert.That(refused.Message, Is.EqualTo("User doesn't have rights to change '" + content.Item1.EntityName + "'"));
        }

        [Test]
        public void The_designer_repositorys_start_keeps_the_stored_repository_settings()
        {
            // The designer repository's initializer, as each start of the host runs it.
            Type initializer = typeof(Decisions.DesignerRepository.Client.DesignerRepositorySettings).Assembly.GetType("Decisions.DesignerRepository.Client.Initializer");
            ((IInitializable)Activator.CreateInstance(initializer, true)).Initialize();
            // Exactly one settings row must exist after the initializer runs; Single fails if it
            // added another.
            ClientSettings stored = new TorveNor.Data.ORMapper.ORM<ClientSettings>().Fetch().Single();
            // The flag saved in setup survives the initializer's start.
            Assert.That(stored.ShowRepositoryActions, Is.True);
            Assert.That(stored.ServiceLocation, Is.EqualTo(TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService"));
        }

        [Test]
        public void Requests_at_the_same_time_each_reach_the_server()
        {
            // Shared by all threads, so it is only changed through Interlocked.
            int failed = 0;
            // Eight threads checking five times each give forty overlapping calls through the one
            // shared Instance.
            Thread[] requests = Enumerable.Range(0, 8).Select(_ => new Thread(() =>
            {
                for (int i = 0; i < 5; i++)
                    if (!ClientService.Instance.UserHasValidCredentialsForRepository(designerContext))
                        Interlocked.Increment(ref failed);
            })).ToArray();
            // All threads start before any is joined, so their calls overlap.
            foreach (Thread request in requests)
                request.Start();
            // Joining every thread before reading the count makes the total final.
            foreach (Thread request in requests)
                request.Join();

            Assert.That(failed, Is.EqualTo(0));
            // One more check after the burst shows the module still answers correctly.
            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(designerContext), Is.True);
        }

        [Test]
        public void Wrong_or_missing_stored_credentials_give_the_modules_error()
        {
            Account wrong = RepositoryFixture.NewAccount("wrong", Password);
            // Right user name, wrong password.
            RepositoryFixture.StoreRepositoryCredentials(wrong, repositoryUser.EmailAddress, "not the password");
            SessionUserContext wrongContext = RepositoryFixture.SignIn(wrong, Password);
            // This account stores no repository login at all.
            SessionUserContext noneContext = RepositoryFixture.SignIn(RepositoryFixture.NewAccount("none", Password), Password);

            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(designerContext), Is.True);
            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(wrongContext), Is.False);
            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(noneContext), Is.False);
            // Wrong credentials reach the server and come back as its fault; missing ones stop in
            // the module before any call, as a plain Exception.
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => ClientService.Instance.GetModules(wrongContext, null)).Message, Does.Contain("Invalid user name or password"));
            Assert.That(Assert.Throws<Exception>(() => ClientService.Instance.GetModules(noneContext, null)).Message, Is.EqualTo("User doesn't have credentials for remote server"));

            // Credentials given in this session take precedence over the wrong ones stored on the
            // account.
            ClientService.Instance.UpdateUserCredentials(wrongContext, repositoryUser.EmailAddress, Password, false);
            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(wrongContext), Is.True, "the credentials given this session win");
            // Clearing the session's cached login falls back to the stored wrong password, so the
            // check fails again.
            ClientService.Instance.ResetCachedCredentials(wrongContext);
            Assert.That(ClientService.Instance.UserHasValidCredentialsForRepository(wrongContext), Is.False);
        }
    }
}
