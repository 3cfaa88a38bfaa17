/*
 * Tests the repository server both over its wire client and through its in-process service
 * instance, under one administrator made once. Most tests create their own uniquely named module,
 * so items from one test never show up in another. The helpers check one entity in per session,
 * take the single item out of a completed session, and run report sources the way the platform's
 * reports do. The tests cover the licence refusal of the hosted server module, revision numbering
 * and session states, item states and the actions they allow, per-user rights and their refusals,
 * the modules, check-in and checkout reports, the portal handler names and module export, and
 * folder-filtered check-in history.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Decisions.Repository.Data;
using Decisions.Repository.Service.Datasources;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;
using Server = Decisions.Repository.Service;

namespace Decisions.Repository.Tests
{
    /// <summary>
    /// The repository server (043), behind its licence check, called over its wire contract through
    /// 025's client; the administration of access through the server's own service (as its module calls it).
    /// </summary>
    [TestFixture]
    public class RepositoryServerTests
    {
        /// <summary>
        /// One password for every account these tests create.
        /// </summary>
        private const string Password = "secret-1";
        /// <summary>
        /// One wire client serves all tests; each call carries its own user context, so the client
        /// holds no per-user state.
        /// </summary>
        private readonly RepositoryServiceClient client = new RepositoryServiceClient();
        private Account admin;
        /// <summary>
        /// The admin's name and password, sent with every call the admin makes.
        /// </summary>
        private PasswordCredentialsUserContext adminContext;

        [OneTimeSetUp]
        public void CreateAdministrator()
        {
            admin = RepositoryFixture.NewAccount("admin", Password, AccountService.AdministratorsGroupId);
            adminContext = RepositoryFixture.Credentials(admin, Password);
        }

        private FolderData NewModule()
        {
            // Eight characters of a new guid keep module names unique; the admin creates them
            // because only users with add rights may.
            return client.CreateBaseModule(adminContext, "Module " + Guid.NewGuid().ToString("N").Substring(0, 8));
        }

        private static byte[] Bytes(string text)
        {
            // UTF-8 on both sides, so texts compared with GetString round-trip exactly.
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>Checks one entity in (a new one, or a new revision of a stored one) in a session of its own; gives the completed session.</summary>
        private RepositorySessionInfo CheckIn(AbstractUserContext user, FolderData module, string entityId, string text, ItemState state, bool update = false)
        {
            // Each call opens its own session, so every CheckIn completes exactly one revision.
            string session = client.StartCheckinSession(user);
            if (update)
            {
                // An update names only the stored entity; no module path is passed, so the entity
                // must already have been added.
                client.UpdateItem(user, session, false, entityId, null, Bytes(text), "changed", null, DateTime.Now, "designer", state, "0.0");
            }
            else
            {
                // A new entity is added under the module's path as a TestNote named "Entity " plus
                // its id, with version tag "0.0".
                client.AddItem(user, session, module.FullPath, entityId, null, "Entity " + entityId, "TestNote", typeof(TestNote).FullName, Bytes(text), "added", null, DateTime.Now, "designer", state, "0.0");
            }
            // Completing the session assigns its revision and returns session info whose Items
            // hold what each call produced.
            return client.CompleteCheckinSession(user, session);
        }

        private static RepositoryItemInfo ItemOf(RepositorySessionInfo session)
        {
            // Assumes the session held exactly one item; Single throws otherwise, and its output
            // is cast to the stored item's info.
            return (RepositoryItemInfo)session.Items.Single().OutputValue;
        }

        [Test]
        public void The_licence_check_refuses_the_server_module_on_this_platform()
        {
            // The hosted server module records the licence refusal, and the host registers no
            // service of that name.
            Assert.That(RepositoryFixture.RepositoryServerModule.Refusal, Does.Contain("Your license does not grant access to the Decisions Repository Hosting"));
            Assert.That(RepositoryFixture.Host.Services.Any(s => s.Name == "RepositoryService"), Is.False);
        }

        [Test]
        public void A_checkin_session_stores_the_entity_as_a_new_revision_that_is_listed_and_read_back()
        {
            FolderData module = NewModule();
            string entityId = Guid.NewGuid().ToString();

            // The second call updates the same entity, so it completes the next revision: a first
            // revision of 7 gives 8.
            RepositorySessionInfo first = CheckIn(adminContext, module, entityId, "first text", ItemState.Development);
            RepositorySessionInfo second = CheckIn(adminContext, module, entityId, "second text", ItemState.Development, true);

            // A finished session reports the state Completed.
            Assert.That(first.State, Is.EqualTo("Completed"));
            Assert.That(second.Revision, Is.EqualTo(first.Revision + 1));
            RepositoryItemInfo item = client.GetRepositoryItemInfoById(adminContext, ItemOf(second).Id);
            Assert.That(item.Revision, Is.EqualTo(second.Revision));
            // The uploader is taken from the caller's account, not from the "designer" text passed
            // to AddItem.
            Assert.That(item.UploadedBy, Is.EqualTo(admin.EmailAddress));
            Assert.That(item.VersionTag, Is.EqualTo("0.0"));
            Assert.That(Encoding.UTF8.GetString(client.GetItemData(adminContext, ItemOf(first).Id)), Is.EqualTo("first text"));
            Assert.That(Encoding.UTF8.GetString(client.GetItemData(adminContext, ItemOf(second).Id)), Is.EqualTo("second text"));

            // One entity is listed once however many revisions it has; both revisions sit in its
            // Versions.
            RepositoryItemReturn stored = client.ListItemsInModule(adminContext, module.Id, false).Single();
            Assert.That(stored.EntityId, Is.EqualTo(entityId));
            Assert.That(stored.Revision, Is.EqualTo(second.Revision));
            Assert.That(stored.Versions.Select(v => v.Revision), Is.EquivalentTo(new[] { first.Revision.Value, second.Revision.Value }));
            // Revisions for the module's path come newest first.
            Assert.That(client.GetRevisionListForRepositoryPath(adminContext, module.FullPath).Select(r => r.Revision), Is.EqualTo(new[] { second.Revision.Value, first.Revision.Value }));
            Assert.That(client.GetRevisions(adminContext).Select(r => r.Revision), Does.Contain(first.Revision.Value).And.Contain(second.Revision.Value));
            Assert.That(client.IsEntityStoredInRepository(adminContext, entityId), Is.True);
        }

        [Test]
        public void Revisions_go_by_the_order_sessions_complete_in_and_an_open_or_cancelled_session_gives_none()
        {
            FolderData module = NewModule();
            // Three sessions are opened in this order; numbering will follow when they complete,
            // not when they open.
            string early = client.StartCheckinSession(adminContext);
            string late = client.StartCheckinSession(adminContext);
            string cancelled = client.StartCheckinSession(adminContext);
            string earlyItem = client.AddItem(adminContext, early, module.FullPath, Guid.NewGuid().ToString(), null, "early", "TestNote", typeof(TestNote).FullName, Bytes("e"), null, null, null, null, ItemState.Development, null);
            string lateItem = client.AddItem(adminContext, late, module.FullPath, Guid.NewGuid().ToString(), null, "late", "TestNote", typeof(TestNote).FullName, Bytes("l"), null, null, null, null, ItemState.Development, null);
            string cancelledEntity = Guid.NewGuid().ToString();
            string cancelledItem = client.AddItem(adminContext, cancelled, module.FullPath, cancelledEntity, null, "cancelled", "TestNote", typeof(TestNote).FullName, Bytes("c"), null, null, null, null, ItemState.Development, null);

            // An item in an open session cannot be found by id.
            Assert.That(client.GetRepositoryItemInfoById(adminContext, earlyItem), Is.Null, "an item is not seen before its session completes");
            // Late completes first and so gets the lower number: if late gets 10, early gets 11.
            int lateRevision = client.CompleteCheckinSession(adminContext, late).Revision.Value;
            int earlyRevision = client.CompleteCheckinSession(adminContext, early).Revision.Value;
            // The cancelled session never completes, so its item is never stored.
            client.CancelCheckinSession(adminContext, cancelled);

            Assert.That(earlyRevision, Is.EqualTo(lateRevision + 1));
            Assert.That(client.GetRepositoryItemInfoById(adminContext, earlyItem).Revision, Is.EqualTo(earlyRevision));
            Assert.That(client.GetRepositoryItemInfoById(adminContext, cancelledItem), Is.Null);
            Assert.That(client.IsEntityStoredInRepository(adminContext, cancelledEntity), Is.False);
            Assert.That(client.ListItemsInModule(adminContext, module.Id, false).Select(i => i.EntityName), Is.EquivalentTo(new[] { "early", "late" }));
            // No revision 0 is ever listed, so open or cancelled sessions leave no placeholder
            // revision.
            Assert.That(client.GetRevisions(adminContext).Select(r => r.Revision), Has.No.Member(0));

            // A completed session takes no more items; the fault names the session's state.
            FaultException closed = Assert.Throws<FaultException<FrameworkFault>>(() => client.AddItem(adminContext, late, module.FullPath, Guid.NewGuid().ToString(), null, "too late", "TestNote", typeof(TestNote).FullName, Bytes("x"), null, null, null, null, ItemState.Development, null));
            Assert.That(closed.Message, Does.Contain("is Completed"));
            // A cancelled session cannot be completed afterwards.
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.CompleteCheckinSession(adminContext, cancelled)).Message, Does.Contain("is Cancelled"));
        }

        [Test]
        public void SetItemState_changes_a_revisions_state_and_the_state_decides_its_actions()
        {
            FolderData module = NewModule();
            RepositoryItemInfo item = ItemOf(CheckIn(adminContext, module, Guid.NewGuid().ToString(), "text", ItemState.Development));
            // The stored server entity is fetched straight from the database to read the actions
            // it offers.
            Server.Data.RepositoryItem stored = new ORM<Server.Data.RepositoryItem>().Fetch(item.Id);
            string[] developmentActions = stored.GetActions(adminContext, new EntityActionType[0]).Select(a => a.Name).ToArray();

            client.SetItemState(adminContext, item.Id, ItemState.Release);

            Assert.That(client.GetRepositoryItemInfoById(adminContext, item.Id).State, Is.EqualTo("Release"));
            // A Release revision marks its listed item as having a production release.
            Assert.That(client.ListItemsInModule(adminContext, module.Id, false).Single().HasProductionRelease, Is.True);
            string[] releaseActions = new ORM<Server.Data.RepositoryItem>().Fetch(item.Id).GetActions(adminContext, new EntityActionType[0]).Select(a => a.Name).ToArray();
            Assert.That(developmentActions, Does.Contain("Set item state").And.Contain("Delete this revision"));
            // In Release the state can no longer be changed, but the revision can still be
            // deleted.
            Assert.That(releaseActions, Does.Not.Contain("Set item state").And.Contain("Delete this revision"));
            client.SetItemState(adminContext, item.Id, ItemState.Beta);
            // Fetched again so the actions reflect the Beta state just set.
            string[] betaActions = new ORM<Server.Data.RepositoryItem>().Fetch(item.Id).GetActions(adminContext, new EntityActionType[0]).Select(a => a.Name).ToArray();
            // Beta leaves only the action that opens the item's folder.
            Assert.That(betaActions, Is.EqualTo(new[] { "Open Item's Folder" }));
        }

        [Test]
        public void Access_rights_are_kept_per_user_and_the_user_reads_its_own()
        {
            FolderData readable = NewModule();
            FolderData writable = NewModule();
            Account user = RepositoryFixture.NewAccount("reader", Password);
            Server.RepositoryService server = Server.RepositoryService.Instance;

            // Repository-wide: no adding, and checkout only of Release and Hotfix items.
            server.SetUserAccessToRepository(adminContext, user.AccountID, false, new[] { Server.ItemState.Release, Server.ItemState.Hotfix });
            server.SetUserAccessForModule(adminContext, readable.Id, user.AccountID, Server.RepositoryPermission.Read);
            server.SetUserAccessForModule(adminContext, writable.Id, user.AccountID, Server.RepositoryPermission.ReadWrite);
            RepositoryAccess access = client.GetMyAccessToRepository(RepositoryFixture.Credentials(user, Password));

            Assert.That(access.AccountId, Is.EqualTo(user.AccountID));
            Assert.That(access.CanAdd, Is.False);
            Assert.That(access.CanCheckoutStates, Is.EquivalentTo(new[] { ItemState.Release, ItemState.Hotfix }));
            // Each module right is reported as a pair of module and permission, compared here as
            // "id=permission".
            Assert.That(access.Modules.Select(m => m.Item1.Id + "=" + m.Item2), Is.EquivalentTo(new[] { readable.Id + "=Read", writable.Id + "=ReadWrite" }));
            Assert.That(client.GetSharedRepositoryPermissionForUser(adminContext, user.AccountID, writable.Id), Is.EqualTo(RepositoryPermission.ReadWrite));
            // Asking for ReadWrite root modules leaves out the read-only one.
            Assert.That(client.GetMyRootModules(RepositoryFixture.Credentials(user, Password), RepositoryPermission.ReadWrite).Select(m => m.Id), Is.EqualTo(new[] { writable.Id }));

            // Revoking repository access empties the states the user may check out.
            server.RevokeUserAccessToRepository(adminContext, user.AccountID);
            Assert.That(client.GetMyAccessToRepository(RepositoryFixture.Credentials(user, Password)).CanCheckoutStates, Is.Empty);
        }

        [Test]
        public void A_user_may_only_do_what_its_rights_allow()
        {
            FolderData module = NewModule();
            Account user = RepositoryFixture.NewAccount("designer", Password);
            PasswordCredentialsUserContext userContext = RepositoryFixture.Credentials(user, Password);
            // The user may check out Release items only and may only read this module.
            Server.RepositoryService.Instance.SetUserAccessToRepository(adminContext, user.AccountID, false, new[] { Server.ItemState.Release });
            Server.RepositoryService.Instance.SetUserAccessForModule(adminContext, module.Id, user.AccountID, Server.RepositoryPermission.Read);
            // Two stored items in the module: one in a state the user may not check out, one it
            // may.
            RepositoryItemInfo development = ItemOf(CheckIn(adminContext, module, Guid.NewGuid().ToString(), "work in progress", ItemState.Development));
            RepositoryItemInfo release = ItemOf(CheckIn(adminContext, module, Guid.NewGuid().ToString(), "released", ItemState.Release));

            // Each refusal below comes from the server with a message naming the missing right.
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.CreateBaseModule(userContext, "Mine")).Message, Does.Contain("rights to add modules"));
            // This session stays open through the refused AddItem and is used again below for the
            // user's own area.
            string session = client.StartCheckinSession(userContext);
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.AddItem(userContext, session, module.FullPath, Guid.NewGuid().ToString(), null, "n", "TestNote", typeof(TestNote).FullName, Bytes("x"), null, null, null, null, ItemState.Development, null)).Message, Does.Contain("rights to add items"));
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.GetItemData(userContext, development.Id)).Message, Does.Contain("checkout items in state 'Development'"));
            Assert.That(Encoding.UTF8.GetString(client.GetItemData(userContext, release.Id)), Is.EqualTo("released"));
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.SetItemState(userContext, release.Id, ItemState.Development)).Message, Does.Contain("rights to change"));
            // Access administration runs in-process and throws UnauthorizedAccessException rather
            // than a fault.
            Assert.That(Assert.Throws<UnauthorizedAccessException>(() => Server.RepositoryService.Instance.SetUserAccessToRepository(userContext, user.AccountID, true, null)).Message, Does.Contain("Only administrators"));
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.Ping(RepositoryFixture.Credentials(user, "wrong"))).Message, Does.Contain("Invalid user name or password"));
            // 025's second client, whose contract declares no FrameworkFault, reads the server's refusal too.
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => new Server.RepositoryServiceClient().Ping(RepositoryFixture.Credentials(user, "wrong"))).Message, Does.Contain("Invalid user name or password"));

            // The user's own area takes its items; another user cannot read them.
            string own = client.AddItem(userContext, session, "Repository (User)", Guid.NewGuid().ToString(), null, "mine", "TestNote", typeof(TestNote).FullName, Bytes("private"), null, null, null, null, ItemState.Development, null);
            // Completing stores the item that was added to the user's own area.
            client.CompleteCheckinSession(userContext, session);
            // The user's own item lives in the area returned as the user's repository.
            Assert.That(client.GetAreaByRepositoryItemId(userContext, own).Id, Is.EqualTo(client.GetMyRepository(userContext).Id));
            Assert.That(Encoding.UTF8.GetString(client.GetItemData(userContext, own)), Is.EqualTo("private"));
            Account other = RepositoryFixture.NewAccount("other", Password);
            // Another user is refused the first user's private item even with valid credentials.
            Assert.That(Assert.Throws<FaultException<FrameworkFault>>(() => client.GetItemData(RepositoryFixture.Credentials(other, Password), own)).Message, Does.Contain("items of another user"));
        }

        [Test]
        public void The_reports_list_modules_check_ins_and_checkouts()
        {
            FolderData module = NewModule();
            string entityId = Guid.NewGuid().ToString();
            RepositoryItemInfo item = ItemOf(CheckIn(adminContext, module, entityId, "reported", ItemState.Development));
            // Reading the item's data records a checkout by the admin, which the checkouts report
            // then lists.
            client.GetItemData(adminContext, item.Id);

            // Modules are listed from the repository's root folder.
            DataTable modules = Run(new RepositoryModulesDataSource { FolderId = Decisions.Repository.Service.RepositoryConstants.ROOT_FOLDER_ID });
            DataTable history = Run(new RepositoryItemCheckInHistoryDatasource());
            // The checked-out items source returns its table itself rather than shaping a select
            // for Run.
            DataTable checkouts = new CheckedOutItemsDatasource { FolderId = module.Id }.GetData();

            Assert.That(modules.Rows.Cast<DataRow>().Select(r => r["entity_name"]), Does.Contain(module.Name));
            DataRow checkIn = history.Rows.Cast<DataRow>().Single(r => (string)r["repository_item_id"] == item.Id);
            Assert.That(checkIn["stored_entity_id"], Is.EqualTo(entityId));
            Assert.That(checkIn["module_name"], Is.EqualTo(module.Name));
            Assert.That(checkIn["email_address"], Is.EqualTo(admin.EmailAddress));
            // The recorded size is the byte count of the UTF-8 text.
            Assert.That(Convert.ToInt32(checkIn["item_size"]), Is.EqualTo(Bytes("reported").Length));
            DataRow checkout = checkouts.Rows.Cast<DataRow>().Single();
            Assert.That(checkout["by_email"], Is.EqualTo(admin.EmailAddress));
            Assert.That(checkout["repository_item_id"], Is.EqualTo(item.Id));
            // A checkout counts as remotely modified only after a change notification.
            Assert.That(checkout["remote_modified"], Is.EqualTo(false));

            // The notification marks the admin's checkout of this item as changed remotely and
            // records who changed it.
            client.SendRepositoryEntityChangedNotification(adminContext, admin.EmailAddress, entityId, item.Id, "someone@example.com", DateTime.Now);
            CheckedOutItemsDatasource modified = new CheckedOutItemsDatasource { FolderId = module.Id, ShowOnlyRemoteModified = true };
            // Filtering to remotely modified checkouts leaves just this one, showing the changer's
            // address.
            Assert.That(modified.GetData().Rows.Cast<DataRow>().Single()["remote_modified_by_email"], Is.EqualTo("someone@example.com"));
        }

        [Test]
        public void The_servers_actions_name_the_portals_handlers_and_Export_Module_exports_the_modules_latest_revisions()
        {
            SystemUserContext system = new SystemUserContext();
            // A new root folder with a random suffix, fully granted to the admin so the note can
            // be created in it.
            string designs = FolderService.Instance.CreateRootFolder(system, null, "Server designs " + Guid.NewGuid().ToString("N").Substring(0, 6), null);
            FolderService.Instance.SetAccountPermission(system, designs, admin.AccountID, FolderPermission.AllPermissions);
            TestNote note = RepositoryFixture.NewFolderWithNote(designs, "Invoices", "due in May").Item2;
            Server.Actions.RepositoryActionFactory factory = new Server.Actions.RepositoryActionFactory();
            // Before any check-in the note offers only add-to-repository.
            Assert.That(factory.GetActions(adminContext, new EntityActionType[0], note, note.Id).Select(RepositoryFixture.HandlerOf),
                Is.EqualTo(new[] { "Decisions.Repository.SL.AddToRepositoryActionHandler" }));
            FolderData module = NewModule();
            // The stored data is the serialized note, so an export can turn it back into a
            // TestNote.
            CheckIn(adminContext, module, note.Id, Encoding.UTF8.GetString(EntitySerializer.Serialize(new object[] { note })), ItemState.Development);
            note.Text = "due in June";
            // The second revision carries the changed text and becomes the latest.
            RepositoryItemInfo latest = ItemOf(CheckIn(adminContext, module, note.Id, Encoding.UTF8.GetString(EntitySerializer.Serialize(new object[] { note })), ItemState.Development, true));
            Assert.That(factory.GetActions(adminContext, new EntityActionType[0], note, note.Id).Select(RepositoryFixture.HandlerOf),
                Is.EqualTo(new[] { "Decisions.Repository.SL.CheckinActionHandler", "Decisions.Repository.SL.ViewRepositoryEntityInfoActionHandler" }));
            // A folder always offers both checkout handlers.
            Assert.That(factory.GetActions(adminContext, new EntityActionType[0], FolderService.Instance.GetByID(system, designs), designs).Select(RepositoryFixture.HandlerOf),
                Does.Contain("Decisions.Repository.SL.CheckoutVersionActionHandler").And.Contain("Decisions.Repository.SL.CheckoutUserModuleActionHandler"));

            // What ExportRepositoryModuleActionHandler asks of the server for the module's "Export Module".
            Server.Actions.ExportRepositoryModuleAction export = new Server.Data.RepositoryModuleFolderBehavior()
                .GetFolderActions(FolderService.Instance.GetByID(system, module.Id), new BaseActionType[0], new EntityActionType[0])
                .OfType<Server.Actions.ExportRepositoryModuleAction>().Single();
            Assert.That(RepositoryFixture.HandlerOf(export), Is.EqualTo("Decisions.Repository.SL.ExportRepositoryModuleActionHandler"));
            // For each item, the id of its highest-revision version; with one item this is just
            // the latest check-in.
            string[] latestRevisions = client.ListItemsInModule(adminContext, export.ModuleId, true).Select(i => i.Versions.OrderByDescending(v => v.Revision).First().Id).ToArray();
            Assert.That(latestRevisions, Is.EqualTo(new[] { latest.Id }));
            TorveNor.Data.DataTypes.FileData file = client.ExportItems(adminContext, latestRevisions);
            // The exported file is named with the .decObj extension.
            Assert.That(file.FileName, Does.EndWith(".decObj"));
            // Deserializing the export yields only the latest revision's text.
            Assert.That(EntitySerializer.Deserialize(file.Contents).OfType<TestNote>().Select(n => n.Text), Is.EqualTo(new[] { "due in June" }));
        }

        /// <summary>Runs a report source as the platform's report does: the source shapes the select, which runs on the database.</summary>
        private static DataTable Run(TorveNor.Design.Report.ReportFilterSourceBase source)
        {
            // The source adds its tables and filters to an empty statement, which is then run on
            // the database.
            CompositeSelectStatement statement = new CompositeSelectStatement();
            source.Apply(statement);
            // Only the first table of the result is used.
            return new DynamicORM().RunQuery(statement).Tables[0];
        }

        [Test]
        public void The_check_in_history_of_an_item_folder_without_all_versions_lists_that_folders_check_ins()
        {
            FolderData module = NewModule();
            RepositoryItemInfo item = ItemOf(CheckIn(adminContext, module, Guid.NewGuid().ToString(), "in its folder", ItemState.Development));
            // Finds, from the unfiltered history, the folder the server stored this item in.
            string itemFolderId = (string)Run(new RepositoryItemCheckInHistoryDatasource()).Rows.Cast<DataRow>().Single(r => (string)r["repository_item_id"] == item.Id)["entity_folder_id"];

            // Filtered to that folder without all versions, the history holds only this item's
            // check-in.
            DataTable history = Run(new RepositoryItemCheckInHistoryDatasource { FolderId = itemFolderId, ShowAllVersions = false });

            Assert.That(history.Rows.Cast<DataRow>().Select(r => r["repository_item_id"]), Is.EqualTo(new[] { item.Id }));
        }
    }
}
