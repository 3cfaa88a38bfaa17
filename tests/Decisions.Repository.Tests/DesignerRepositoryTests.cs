/*
 * Exercises the designer repository client against the repository server that this host itself
 * serves, reached through the host's base URL. Setup points the repository settings at that server
 * and creates a server account plus a designer account that stores the server account's
 * credentials. It then signs the designer in and makes one root folder. Each test creates its own
 * uniquely named folder and project under that root, so tests share accounts but not content. A
 * test builds a folder holding one note, checks it in as a new project with CreateProject, and
 * then drives check-in, checkout, merge detection, credential checks or an app store install.
 * Results are checked through both the client service and the stored entities.
 */
using System;
using System.IO;
using System.Linq;
using Decisions.DesignerRepository.Client;
using Decisions.DesignerRepository.Client.Service;
using DecisionsServiceHost;
using DesignerRepositoryServer;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.DesignerRepository;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Tests
{
    /// <summary>
    /// The designer repository (090) of this host with the designer repository server the host
    /// serves (stubs/DesignerRepositoryServer) on 127.0.0.1: projects and branches checked in and
    /// out, changes listed, an app installed from the server as an app store.
    /// </summary>
    [TestFixture]
    public class DesignerRepositoryTests
    {
        private const string Password = "secret-3";
        private readonly IDesignerRepositoryClientService service = DesignerRepositoryClientService.Instance;
        private Account repositoryUser;
        private SessionUserContext designerContext;
        private string designsFolderId;

        [OneTimeSetUp]
        public void Prepare()
        {
            // Cuts the trailing /API/ from the base URL to get the server root; this only works if
            // the base URL ends with that suffix.
            string serverUrl = TorveNor.ServiceClientFactory.BaseUrl.Substring(0, TorveNor.ServiceClientFactory.BaseUrl.Length - "/API/".Length);
            DesignerRepositorySettings settings = ModuleSettingsAccessor<DesignerRepositorySettings>.GetSettings();
            settings.ServiceLocation = serverUrl;
            ModuleSettingsAccessor<DesignerRepositorySettings>.SaveSettings();
            // This account is the one the repository server authenticates.
            repositoryUser = RepositoryFixture.NewAccount("server-user", Password);
            Account designer = RepositoryFixture.NewAccount("designer", Password);
            // The designer stores the server account's name and password, so client calls made in
            // the designer's context reach the server as that account.
            RepositoryFixture.StoreRepositoryCredentials(designer, repositoryUser.EmailAddress, Password);
            designerContext = RepositoryFixture.SignIn(designer, Password);
            // A random suffix keeps this root folder apart from others in the same database.
            designsFolderId = FolderService.Instance.CreateRootFolder(new SystemUserContext(), null, "Designer Projects " + Guid.NewGuid().ToString("N").Substring(0, 6), null);
        }

        private static string NewProjectName()
        {
            // Eight hex characters of a new GUID give each project its own name.
            return "Project" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Makes the folder's content a project and checks it in to Trunk; gives the revision.</summary>
        private string CreateProject(string project, Folder folder)
        {
            // Collects the folder's export data and adds it as resources of the project on Trunk.
            // Checking those resources in then creates the project together with its first
            // revision.
            ExportModuleData[] data = service.GetModuleDataForFolder(designerContext, project, folder.FolderID, true, true, false);
            ResourceCheckinInfo[] added = service.AddExtraResourceToModule(designerContext, data, project, "Trunk");
            return service.Checkin(designerContext, project, "Trunk", added, "first version").RevisionId;
        }

        [Test]
        public void A_project_and_a_branch_are_made_by_checking_in_and_the_changes_are_listed()
        {
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Invoices", "net 30");
            string project = NewProjectName();

            // The export data lists the folder first, then its note.
            Assert.That(service.GetModuleDataForFolder(designerContext, project, content.Item1.FolderID, true, true, false).Select(d => d.EntityId), Is.EqualTo(new[] { content.Item1.FolderID, content.Item2.Id }));
            string first = CreateProject(project, content.Item1);

            // Revision ids begin with R-.
            Assert.That(first, Does.StartWith("R-"));
            Assert.That(service.GetModules(designerContext), Does.Contain(project));
            Assert.That(service.GetBranches(designerContext, project), Is.EqualTo(new[] { "Trunk" }));
            // After the first check-in, every file on Trunk records the first revision as its last
            // change, and nothing is pending.
            Assert.That(service.GetInfoFiles(designerContext, project, "Trunk").Select(f => f.Id + "@" + f.ModifiedOnRevisionId), Is.EquivalentTo(new[] { content.Item1.FolderID + "@" + first, content.Item2.Id + "@" + first }));
            Assert.That(service.GetCheckinInfos(designerContext, project, "Trunk"), Is.Empty);
            // The note's entity id now maps to the project.
            Assert.That(DesignerRepositoryClientService.GetModuleNameForEntity(content.Item2.Id), Is.EqualTo(project));

            // Storing a change to the note makes it show as a single Modified check-in item.
            content.Item2.Text = "net 60";
            content.Item2.Store();
            ResourceCheckinInfo change = service.GetCheckinInfos(designerContext, project, "Trunk").Single();
            Assert.That(change.Id + ":" + change.Action, Is.EqualTo(content.Item2.Id + ":Modified"));
            Assert.That(service.GetRecentChanges(designerContext).Select(c => c.Id), Does.Contain(content.Item2.Id));

            // Checking in to a branch name that does not yet exist creates it from this change
            // alone, and the project then follows that branch.
            string feature = service.Checkin(designerContext, project, "Feature", new[] { change }, "longer terms").RevisionId;

            Assert.That(service.GetBranches(designerContext, project), Is.EquivalentTo(new[] { "Trunk", "Feature" }));
            Assert.That(service.GetBranchForModule(designerContext, project), Is.EqualTo("Feature"));
            Assert.That(service.GetChekinLogs(designerContext, project, "Feature", 1).Single().Notes, Is.EqualTo("longer terms"));
            Assert.That(service.GetInfoFiles(designerContext, project, "Feature").Single(f => f.Id == content.Item2.Id).ModifiedOnRevisionId, Is.EqualTo(feature));
            // Trunk still shows the note at the first revision, so the branch check-in left Trunk
            // alone.
            Assert.That(service.GetInfoFiles(designerContext, project, "Trunk").Single(f => f.Id == content.Item2.Id).ModifiedOnRevisionId, Is.EqualTo(first));
            // Both check-ins were logged locally.
            Assert.That(new ORM<RepositoryActionsLog>().Fetch().Count(l => l.ModuleName == project && l.Action == "Checkin"), Is.EqualTo(2));
        }

        [Test]
        public void Checkout_brings_a_projects_branch_back_into_a_folder()
        {
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Shipping", "by sea");
            string project = NewProjectName();
            CreateProject(project, content.Item1);
            // The source folder is deleted so the checkout has to rebuild it.
            FolderService.Instance.Delete(new SystemUserContext(), content.Item1.FolderID);

            ModuleInfoFile[] files = service.GetInfoFiles(designerContext, project, "Trunk");
            // With nothing left locally, every file on Trunk is listed for update.
            CheckoutResources resources = service.GetCheckoutResources(designerContext, project, files);
            Assert.That(resources.ToUpdate.Select(r => r.Id), Is.EquivalentTo(files.Select(f => f.Id)));
            // The steps run in this order: start the checkout, start the import, wait for it, read
            // its stats, finish the import, then commit the checkout.
            string checkout = service.StartCheckout(designerContext, project, "Trunk", null, null);
            string import = service.StartImportResources(designerContext, project, "Trunk", designsFolderId, resources, null);
            // The import runs in the background, so the test waits until it reports completion.
            RepositoryFixture.WaitFor(() => service.IsCheckoutCompleted(designerContext, import), "the resources to download");
            CheckoutRepositoryResourcesStats stats = service.GetCheckoutRepositoryResourcesStats(designerContext, import);
            // Two imports: the folder and its note.
            Assert.That(stats.Imported, Is.EqualTo(2));
            Assert.That(stats.Error, Is.EqualTo(0));
            ImportResult result = service.FinishImportResources(designerContext, import, project, "Trunk", designsFolderId, resources);
            service.CommitCheckout(designerContext, checkout, null);

            Assert.That(result.ImportedEntityIds, Is.EquivalentTo(files.Select(f => f.Id)));
            Folder back = FolderService.Instance.GetByID(designerContext, content.Item1.FolderID);
            // The folder comes back with its original id, under the same root, with the note's
            // original text.
            Assert.That(back.EntityFolderID, Is.EqualTo(designsFolderId));
            Assert.That(back.GetEntitiesOfType<TestNote>().Single().Text, Is.EqualTo("by sea"));
            Assert.That(service.IsModuleCheckout(designerContext, project), Is.True);
            Assert.That(service.GetCheckinInfos(designerContext, project, "Trunk"), Is.Empty);
            // After the commit nothing is pending and nothing is left to update.
            Assert.That(service.GetCheckoutResources(designerContext, project, service.GetInfoFiles(designerContext, project, "Trunk")).ToUpdate, Is.Empty);
        }

        [Test]
        public void A_resource_changed_here_and_on_the_server_is_merged_and_one_the_server_dropped_is_removed()
        {
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Billing", "monthly");
            // A nested folder gives the project a second resource that the server can drop.
            Tuple<Folder, TestNote> other = RepositoryFixture.NewFolderWithNote(content.Item1.FolderID, "Extra", "extra");
            string project = NewProjectName();
            CreateProject(project, content.Item1);

            // Another client sends a new version of the note and removes the extra folder.
            DesignerRepositoryService server = new DesignerRepositoryService();
            // The server is called directly with the server account's password credentials,
            // bypassing the client.
            PasswordCredentialsUserContext serverUser = RepositoryFixture.Credentials(repositoryUser, Password);
            // A server check-in opens a revision, changes files one by one and is then committed.
            string revision = server.StartCheckin(serverUser, null, project, "Trunk", "from elsewhere");
            // The note is exported while it still holds its checked-in text, and that export goes
            // to the server as a new revision.
            FileInfo exported = EntitySerializer.ExportEntities(typeof(TestNote).FullName, content.Item2.Id, false, null, false, false)[0];
            server.UpdateModuleFile(serverUser, revision, null, typeof(TestNote).FullName, content.Item2.Id, content.Item2.EntityName, null, FileData.ReadFileData(exported.FullName), null);
            // The export file is removed once its bytes have been read.
            exported.Delete();
            server.DeleteModuleFile(serverUser, revision, typeof(Folder).FullName, other.Item1.FolderID);
            server.Commit(serverUser, revision);
            // Changing the note locally after the server change makes both sides differ, which
            // calls for a merge.
            content.Item2.Text = "weekly";
            content.Item2.Store();

            CheckoutResources resources = service.GetCheckoutResources(designerContext, project, service.GetInfoFiles(designerContext, project, "Trunk"));

            // The note is to be merged at the server's new revision, nothing is a plain update,
            // and the dropped folder is to be deleted.
            Assert.That(resources.ToMerge.Select(r => r.Id + "@" + r.ServerRevisionId), Is.EqualTo(new[] { content.Item2.Id + "@" + revision }));
            Assert.That(resources.ToUpdate, Is.Empty);
            Assert.That(resources.ToDelete.Select(r => r.Id), Is.EqualTo(new[] { other.Item1.FolderID }));
            // The server's new revision no longer lists the nested folder.
            Assert.That(service.GetInfoFilesByRevision(designerContext, project, "Trunk", revision).Select(f => f.Id), Has.No.Member(other.Item1.FolderID));
        }

        [Test]
        public void Wrong_stored_credentials_are_refused_by_the_server()
        {
            Account wrong = RepositoryFixture.NewAccount("wrong-designer", Password);
            // A second designer stores the server account's name with a wrong password.
            RepositoryFixture.StoreRepositoryCredentials(wrong, repositoryUser.EmailAddress, "bad");
            SessionUserContext wrongContext = RepositoryFixture.SignIn(wrong, Password);

            // The credential check reports false for bad credentials, and a direct call fails with
            // a framework fault.
            Assert.That(service.UserHasValidCredentialsForRepository(designerContext), Is.True);
            Assert.That(service.UserHasValidCredentialsForRepository(wrongContext), Is.False);
            Assert.That(Assert.Throws<System.ServiceModel.FaultException<FrameworkFault>>(() => service.GetModules(wrongContext)).Message, Does.Contain("Invalid user name, password or session"));
        }

        [Test]
        public void An_app_of_the_app_store_is_installed_into_a_folder()
        {
            Tuple<Folder, TestNote> content = RepositoryFixture.NewFolderWithNote(designsFolderId, "Timesheets", "40 hours");
            string project = NewProjectName();
            CreateProject(project, content.Item1);
            string serverUrl = ModuleSettingsAccessor<DesignerRepositorySettings>.GetSettings().ServiceLocation;
            string storeName = "Store " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The store is registered with the repository server's address and a session of the
            // server account, in the application storage folder.
            new AppStoreConfiguration { EntityName = storeName, URL = serverUrl, NamedSessionKey = RepositoryFixture.SignIn(repositoryUser, Password).SessionValue, EntityFolderID = ClientRepositoryConstants.APPLICATION_STORAGE_DATA_FOLDER_ID }.Store();
            // A fresh root folder is the install target, so the installed folder is its only
            // subfolder.
            string targetId = FolderService.Instance.CreateRootFolder(new SystemUserContext(), null, "Installed " + Guid.NewGuid().ToString("N").Substring(0, 6), null);
            IAppStoreService appStore = AppStoreService.Instance;

            string session = appStore.StartInstallApplicationSession(designerContext);
            // Tree nodes join the store name and the project with a slash; a project node can be
            // installed but the store node itself cannot.
            string node = storeName + "/" + project;
            Assert.That(appStore.GetModulesNameForTree(designerContext, session), Does.Contain(node));
            Assert.That(appStore.CanInstall(designerContext, session, node), Is.True);
            Assert.That(appStore.CanInstall(designerContext, session, storeName), Is.False);
            Assert.That(appStore.GetModuleResources(designerContext, storeName, project).ToUpdate.Select(r => r.Id), Is.EquivalentTo(new[] { content.Item1.FolderID, content.Item2.Id }));
            // A copy context is taken for the node and the target, then the copy runs and the
            // session ends.
            string copy = appStore.GetProjectCopyContextId(designerContext, session, node, targetId);
            appStore.CopyAppFolderByContextId(designerContext, copy);
            appStore.FinishSession(session);

            Folder installed = FolderService.Instance.GetSubFolders(new SystemUserContext(), targetId).Single();
            Assert.That(installed.EntityName, Is.EqualTo(content.Item1.EntityName));
            // The installed folder is a copy with a new id, while the source folder keeps its own
            // note.
            Assert.That(installed.FolderID, Is.Not.EqualTo(content.Item1.FolderID));
            Assert.That(installed.GetEntitiesOfType<TestNote>().Single().Text, Is.EqualTo("40 hours"));
            Assert.That(FolderService.Instance.GetByID(new SystemUserContext(), content.Item1.FolderID).GetEntitiesOfType<TestNote>().Single().Id, Is.EqualTo(content.Item2.Id), "the source stays");
        }
    }
}
