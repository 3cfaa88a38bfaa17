/*
 * Builds and tears down repository test data: a root folder, modules, branches, resources,
 * resource files and checkins, all created through the repository objects creator, FolderService,
 * DocumentService or direct stores. Every creation helper records what it made in a protected
 * collection, and Dispose deletes those records, so a provider should be wrapped in a using block.
 * The stub subclass creates the root folder in its constructor, because modules are created under
 * RepositoryFolderId and need that folder first. Its Init methods then build module/branch trees,
 * or a branch holding one resource with per-revision files and checkins.
 */
using System;
using System.Collections.Generic;
using System.Net;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace Decisions.DesignerRepository.UnitTests;

/// <summary>
/// Base provider that remembers every object it creates so Dispose can remove it again; subclasses
/// call the protected Create helpers in parent-before-child order.
/// </summary>
internal class RepositoryTestDataProviderBase : IDisposable
{
    /// <summary>
    /// A stack so that enumeration in Dispose runs last-pushed first: resources and branches go
    /// before their modules, and the root folder, pushed first, goes last.
    /// </summary>
    protected Stack<Folder> folders = new Stack<Folder>();
    protected List<RepositoryModule> modules = new List<RepositoryModule>();
    protected List<RepositoryBranch> branches = new List<RepositoryBranch>();
    protected List<Document> docs = new List<Document>();
    protected List<RepositoryResource> resources = new List<RepositoryResource>();
    protected List<RepositoryResourceFile> files = new List<RepositoryResourceFile>();
    protected List<RepositoryCheckin> checkins = new List<RepositoryCheckin>();
    /// <summary>
    /// Shared creator used for modules, branches and the first checkin of InitResourceFiles.
    /// </summary>
    protected IRepositoryObjectsCreator repositoryObjectsCreator = RepositoryObjectsCreator.Instance;

    /// <summary>
    /// Id of the folder that CreateRootFolder creates and that every module is placed under;
    /// overriding it moves the whole test tree.
    /// </summary>
    public virtual string RepositoryFolderId => "REPOSITORY_FOLDER_TEST";

    /// <summary>
    /// Generates a test session client information.
    /// </summary>
    /// <returns>The test session client information.</returns>
    public virtual SessionClientInfo GetTestSessionInfo()
    {
        // InitResourceFiles passes this to CreateCheckin, so that checkin carries the local host
        // name and the caller IP from UserContextHolder.
        return new SessionClientInfo()
        {
            MachineName = Dns.GetHostName(),
            IpAddress = UserContextHolder.GetCallerIpAddress(),
            PlatformVersionNumber = "7.0.0.64695"
        };
    }

    /// <summary>
    /// Creates a module folder under RepositoryFolderId and returns its FolderID, which
    /// CreateBranch and CreateResource use as the parent.
    /// </summary>
    protected string CreateModule(string moduleName, string revisionId)
    {
        Folder folder = repositoryObjectsCreator.CreateModule(new SystemUserContext(), moduleName, moduleName, RepositoryFolderId, revisionId);
        modules.Add(folder.GetExtensionData<RepositoryModule>());
        folders.Push(folder);
        return folder.FolderID;
    }

    /// <summary>
    /// Creates a branch folder inside the given module folder; both the RepositoryBranch extension
    /// data and the folder are tracked for Dispose.
    /// </summary>
    protected string CreateBranch(string branchName, string moduleFolderId, string revisionId)
    {
        Folder folder = repositoryObjectsCreator.CreateBranch(new SystemUserContext(), branchName, moduleFolderId, revisionId);
        branches.Add(folder.GetExtensionData<RepositoryBranch>());
        folders.Push(folder);
        return folder.FolderID;
    }

    protected void CreateRootFolder()
    {
        DynamicORM dynamicORM = new DynamicORM();
        AbstractUserContext userContext = new SystemUserContext();

        // In empty solution will be only default framework folders which will be deleted while checkin with tests.
        // So create the parent(Unit Tests) folder which will be not deleted while testsing checkin.
        Folder rootFolder = FolderService.Instance.GetFolderByPath(userContext, "Unit Tests");
        if (rootFolder == null)
            FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

        // An existing repository folder is reused and returns before the push below, so Dispose
        // never deletes a folder this provider did not create.
        Folder folder = (Folder)dynamicORM.Fetch(typeof(Folder), RepositoryFolderId);
        if (folder != null)
            return;

        folder = new Folder(RepositoryFolderId, RepositoryFolderId, rootFolder.FolderID);
        // The behavior type marks the new folder as a repositories folder.
        folder.FolderBehaviorType = typeof(RepositoriesFolderBehavior).FullName;
        dynamicORM.Store(folder);
        folders.Push(folder);
    }

    /// <summary>
    /// Stores a resource as a plain folder under the branch, with RepositoryResource as its
    /// extension data, and returns that extension data so callers can use its EntityId as the
    /// folder for resource files.
    /// </summary>
    protected RepositoryResource CreateResource(AbstractUserContext userContext, string resourceName, string branchId, string id, string typeName, string initialRevisionId, string lastRevisionId, bool deleted = false)
    {
        var resource = new Folder(resourceName, branchId);
        RepositoryResource repResource = new RepositoryResource
        {
            InitialRevisionId = initialRevisionId,
            LastRevisionId = lastRevisionId,
            Id = id,
            TypeName = typeName
        };
        resource.ExtensionData = repResource;

        FolderService.Instance.Save(userContext, resource);

        folders.Push(resource);
        resources.Add(repResource);

        return repResource;
    }

    /// <summary>
    /// Saves a database-stored document inside the resource folder, carrying the revision id in a
    /// RepositoryResourceFile extension.
    /// </summary>
    protected void CreateResourceFile(AbstractUserContext userContext, string entityName, string resourceId, string revisionId)
    {
        var document = new Document
        {
            EntityName = entityName,
            EntityFolderID = resourceId,
            ForceDatabaseStorage = true
        };
        RepositoryResourceFile repFile = new RepositoryResourceFile
        {
            RevisionId = revisionId
        };
        document.ExtensionData = repFile;
        DocumentService.Instance.Save(userContext, document);

        docs.Add(document);
        files.Add(repFile);
    }

    /// <summary>
    /// Deletes extension data and documents first, then the folders, in stack order.
    /// </summary>
    public virtual void Dispose()
    {
        DynamicORM dynamicORM = new DynamicORM();

        foreach (RepositoryBranch item in branches)
            dynamicORM.Delete(item, true);

        foreach (RepositoryModule item in modules)
            dynamicORM.Delete(item, true);

        foreach (RepositoryResource item in resources)
            dynamicORM.Delete(item, true);

        foreach (Document item in docs)
            dynamicORM.Delete(item, true);

        foreach (Folder item in folders)
            dynamicORM.Delete(item, true);
    }
}

/// <summary>
/// Test-facing provider whose constructor guarantees the root folder exists before any Init call.
/// </summary>
internal class RepositoryTestDataProviderStub : RepositoryTestDataProviderBase
{
    public RepositoryTestDataProviderStub()
    {
        CreateRootFolder();
    }

    /// <summary>
    /// Each name becomes a separate module with an empty revision id.
    /// </summary>
    public void InitModules(string[] moduleNames)
    {
        foreach (string moduleName in moduleNames)
        {
            CreateModule(moduleName, "");
        }
    }

    /// <summary>
    /// Creates one module and puts every listed branch inside it.
    /// </summary>
    public void InitBranches(string moduleName, string[] branchNames)
    {
        string moduleId = CreateModule(moduleName, "");
        foreach (string branchName in branchNames)
        {
            CreateBranch(branchName, moduleId, "");
        }
    }

    /// <summary>
    /// Builds module1/Trunk at R-1 with one checkin, then one resource (initial revision R-2) and,
    /// per entry of revisionIds, a file and a completed checkin. For example, revisionIds
    /// {"R-2","R-3"} yields two files and checkins "checkin R-2" and "checkin R-3", so three
    /// checkins in all.
    /// </summary>
    public void InitResourceFiles(string resourceName, string lastRevisonId, string[] revisionIds)
    {
        AbstractUserContext userContext = new SystemUserContext();
        var moduleFolderId = CreateModule("module1", "R-1");
        var branchFolderId = CreateBranch("Trunk", moduleFolderId, "R-1");
        RepositoryCheckin c = repositoryObjectsCreator.CreateCheckin(GetTestSessionInfo(), "checkin R-1", "", branchFolderId, "R-1", false, "Completed", RepositoryState.Init);
        checkins.Add(c);
        RepositoryResource resource = CreateResource(userContext, resourceName, branchFolderId, "ResourceId2", "Report", "R-2", lastRevisonId, false);
        foreach (string rev in revisionIds)
        {
            CreateResourceFile(userContext, resourceName + "File", resource.EntityId, rev);
            RepositoryCheckin checkin = new RepositoryCheckin
            {
                EntityName = String.Format("checkin {0}", rev),
                RevisionId = rev,
                EntityFolderID = branchFolderId,
                State = "Completed",
                RepositoryState = RepositoryState.Init
            };
            // These checkins are stored directly rather than through the creator.
            checkin.Store();
            checkins.Add(checkin);
        }
    }

    /// <summary>
    /// Returns a copy, so callers can't change the tracked list.
    /// </summary>
    internal RepositoryResource[] GetAllResources()
    {
        return resources.ToArray();
    }
}
