/*
 * Keeps this client's projects in step with a designer repository server. Every server call goes
 * through OnServer, which resolves the user's repository credentials (session cache first, then
 * the stored contact) and the URL from settings, and always closes the proxy. Local state is one
 * ModuleClientInfo per checked-out project and one ModuleResource per project entity, holding the
 * server revision and the entity's modified date at the last sync. Synchronised writes that pair
 * and IsModifiedLocally reads it to tell local edits from server edits. A checkout runs
 * StartCheckout, GetCheckoutResources, StartImportResources, polling IsCheckoutCompleted, then
 * FinishImportResources and CommitCheckout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Decisions.DesignerRepository.Shared;
using DecisionsServiceHost;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Services.Session;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// The designer repository on this client: entities of this platform belong to projects
    /// (ModuleResource), which are sent to (checked in) and brought from (checked out) a designer
    /// repository server, one branch of a project at a time (ModuleClientInfo), with each user's
    /// stored credentials for that server. A resource remembers the server revision it was last
    /// synchronised at and its modified date then, so local changes and server changes can be told apart.
    /// </summary>
    [AutoRegisterService("DesignerRepositoryClientService", typeof(IDesignerRepositoryClientService))]
    [RegisterUser]
    public class DesignerRepositoryClientService : AuthenticatedService, IDesignerRepositoryClientService
    {
        /// <summary>
        /// Used wherever a null branch name is passed, and it is the branch that Checkin creates
        /// new branches from.
        /// </summary>
        public const string TRUNK = "Trunk";
        /// <summary>
        /// ADDED, MODIFIED and DELETED are the Action values of ResourceCheckinInfo; Checkin only
        /// tells DELETED apart from the rest.
        /// </summary>
        private const string ADDED = "Added";
        private const string MODIFIED = "Modified";
        private const string DELETED = "Deleted";
        private static readonly Log log = new Log(typeof(DesignerRepositoryClientService));
        /// <summary>
        /// Keyed by session id and holding (account, password). GetRepositoryUserContext fills it
        /// from the stored contact, UpdateUserCredentials from given values, and
        /// ResetCachedCredentials drops the session's entry.
        /// </summary>
        private static readonly TimeBoundCache<string, Tuple<string, string>> credentialsCache = new TimeBoundCache<string, Tuple<string, string>>(TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(10));
        /// <summary>
        /// Checkout id mapped to (project, branch, revision or null), held only in this process's
        /// memory from StartCheckout until CommitCheckout or CancelCheckout removes it.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Tuple<string, string, string>> pendingCheckouts = new ConcurrentDictionary<string, Tuple<string, string, string>>();

        public static IDesignerRepositoryClientService Instance
        {
            get { return ServicesHolder.GetService<IDesignerRepositoryClientService>(() => new DesignerRepositoryClientService()); }
        }

        #region Credentials and the server

        /// <summary>The account name and password the user keeps for the repository server, if any.</summary>
        public static KeyValuePair<string, string>? GetCredentials(AbstractUserContext userContext)
        {
            // The contacts are read under a system context, and the first contact of the
            // repository contact type wins if there are several.
            OtherContact contact = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), userContext.GetAccount().AccountID)
                .FirstOrDefault(o => o.OtherContactTypeId == ClientRepositoryConstants.REPOSITORY_CONTACT_TYPE_ID);
            // No stored contact gives null, and GetRepositoryUserContext turns that into an
            // exception.
            if (contact == null)
                return null;
            return new KeyValuePair<string, string>(contact.Account, contact.Password);
        }

        /// <summary>The user of the repository server the user calls it as: the credentials given this session, else the stored ones.</summary>
        public static AbstractUserContext GetRepositoryUserContext(AbstractUserContext userContext)
        {
            // The session may be null. The cache is then neither read nor written, and the stored
            // contact is looked up on every call.
            string session = SessionService.GetInstance().GetSessionForUserContext(userContext);
            // A null from the indexer is taken as no cached entry for the session.
            Tuple<string, string> cached = session == null ? null : credentialsCache[session];
            if (cached != null)
                return new PasswordCredentialsUserContext(cached.Item1, cached.Item2);
            KeyValuePair<string, string>? credentials = GetCredentials(userContext);
            if (!credentials.HasValue)
                throw new Exception("User doesn't have credentials for the repository server");
            // Caching here lets later calls in the same session skip the contact lookup until the
            // entry leaves the cache.
            if (session != null)
                credentialsCache[session] = Tuple.Create(credentials.Value.Key, credentials.Value.Value);
            return new PasswordCredentialsUserContext(credentials.Value.Key, credentials.Value.Value);
        }

        /// <summary>The project an entity belongs to: its own, else that of the nearest folder above it that belongs to one.</summary>
        public static string GetModuleNameForEntity(string entityId)
        {
            // A null or empty id returns null without any lookup.
            if (string.IsNullOrEmpty(entityId))
                return null;
            ModuleResource resource = ModuleResource.GetModuleResources(entityId, null);
            if (resource != null)
                return resource.ModuleName;
            EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(entityId);
            string folderId = header != null ? header.FolderID : null;
            // Each folder id may be visited only once, so a cycle in the folder parents ends the
            // walk with null instead of looping. For example, if A's parent is B and B's parent is
            // A, the walk visits A and B, then Add fails on A.
            HashSet<string> seen = new HashSet<string>();
            while (!string.IsNullOrEmpty(folderId) && seen.Add(folderId))
            {
                // On the way up, only resources recorded with the folder type count.
                resource = ModuleResource.GetModuleResources(folderId, typeof(Folder).FullName);
                if (resource != null)
                    return resource.ModuleName;
                Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), folderId);
                // A missing folder or a folder with no parent gives a null id, which ends the
                // loop.
                folderId = folder != null ? folder.EntityFolderID : null;
            }
            return null;
        }

        private static string GetServerUrl()
        {
            string location = ModuleSettingsAccessor<DesignerRepositorySettings>.GetSettings().ServiceLocation;
            // Every OnServer call fails here, before connecting, when the setting is blank.
            if (string.IsNullOrWhiteSpace(location))
                throw new Exception("Repository URL missing on Repository Settings");
            location = location.TrimEnd('/');
            return location.EndsWith("/API/DesignerRepositoryService") ? location : location + "/API/DesignerRepositoryService";
        }

        /// <summary>Calls the server as the user.</summary>
        private static T OnServer<T>(AbstractUserContext userContext, Func<IDesignerRepositoryService, AbstractUserContext, T> call)
        {
            // Credentials are resolved before the proxy is opened, so their exception leaves no
            // proxy to close.
            AbstractUserContext repositoryUser = GetRepositoryUserContext(userContext);
            IDesignerRepositoryService proxy = RepositoryProxyHelper.GetProxy(GetServerUrl());
            try
            {
                // The delegate must finish all its use of the proxy before it returns. Bring
                // materialises its Select with ToArray inside the delegate, and Checkin runs its
                // whole start/upload/commit sequence in one.
                return call(proxy, repositoryUser);
            }
            finally
            {
                // The proxy is closed even when the delegate throws, and the exception still
                // reaches the caller.
                RepositoryProxyHelper.CloseProxy(proxy);
            }
        }

        private static void OnServer(AbstractUserContext userContext, Action<IDesignerRepositoryService, AbstractUserContext> call)
        {
            // Returns a dummy 0 so the action can go through the generic overload.
            OnServer(userContext, (proxy, user) => { call(proxy, user); return 0; });
        }

        private static SessionClientInfo CreateSessionInfo()
        {
            string machine = null;
            try
            {
                // A host name failure is only logged. The machine name stays null and the server
                // calls go ahead.
                machine = Dns.GetHostName();
            }
            catch (Exception e)
            {
                log.LogError(null, e);
            }
            // The version sent is that of the assembly holding AbstractUserContext.
            return new SessionClientInfo { MachineName = machine, PlatformVersionNumber = typeof(AbstractUserContext).Assembly.GetName().Version.ToString() };
        }

        public bool IsRepositoryServerConfigured(AbstractUserContext userContext)
        {
            // Only the setting is checked. The server is not contacted.
            return !string.IsNullOrWhiteSpace(ModuleSettingsAccessor<DesignerRepositorySettings>.GetSettings().ServiceLocation);
        }

        public bool IsRepositoryServerAccessible(AbstractUserContext userContext)
        {
            if (!IsRepositoryServerConfigured(userContext))
                return false;
            // No credentials are needed: the proxy is opened only to test that the URL answers.
            IDesignerRepositoryService proxy = RepositoryProxyHelper.GetProxy(GetServerUrl());
            try
            {
                return RepositoryProxyHelper.IsServerAccessible(proxy, GetServerUrl());
            }
            finally
            {
                RepositoryProxyHelper.CloseProxy(proxy);
            }
        }

        /// <summary>Whether the user has credentials that the server takes.</summary>
        public bool UserHasValidCredentialsForRepository(AbstractUserContext userContext)
        {
            // Any exception counts as invalid credentials and is logged rather than thrown,
            // including a missing URL or no stored credentials.
            try
            {
                OnServer(userContext, (proxy, user) => proxy.Ping(user));
                return true;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "Error calling remote repository");
                return false;
            }
        }

        /// <summary>Uses the credentials for this session; with <paramref name="updateAccount"/> they are stored with the user's account too.</summary>
        public void UpdateUserCredentials(AbstractUserContext userContext, string email, string password, bool updateAccount)
        {
            string session = SessionService.GetInstance().GetSessionForUserContext(userContext);
            // The session cache is set whether or not the account is updated, so later calls in
            // this session use these values before any stored contact.
            credentialsCache[session] = Tuple.Create(email, password);
            if (!updateAccount)
                return;
            string accountId = userContext.GetAccount().AccountID;
            // The existing repository contact is reused if there is one. Otherwise a new contact
            // is made, and only the new one gets RequiresPassword set.
            OtherContact contact = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), accountId)
                .FirstOrDefault(o => o.OtherContactTypeId == ClientRepositoryConstants.REPOSITORY_CONTACT_TYPE_ID)
                ?? new OtherContact { OtherContactTypeId = ClientRepositoryConstants.REPOSITORY_CONTACT_TYPE_ID, RequiresPassword = true };
            contact.Account = email;
            contact.Password = password;
            // The contact is saved under the caller's context and the account id, while the lookup
            // above ran as the system.
            OtherContactService.Instance.UpdateOtherContact(userContext, contact, accountId);
        }

        public string GetRepositoryUser(AbstractUserContext userContext)
        {
            // Throws when the user has neither session nor stored credentials.
            AbstractUserContext user = GetRepositoryUserContext(userContext);
            return user.GetCurrentUserString();
        }

        public void ResetCachedCredentials(AbstractUserContext userContext)
        {
            // Only this session's entry is removed; the stored contact stays, so the next server
            // call caches it again.
            credentialsCache.Remove(SessionService.GetInstance().GetSessionForUserContext(userContext));
        }

        #endregion

        #region Projects and branches

        public string[] GetModules(AbstractUserContext context)
        {
            // Each of these wrappers opens and closes its own proxy, so a method calling several
            // of them connects several times.
            return OnServer(context, (proxy, user) => proxy.GetModules(user));
        }

        public string[] GetBranches(AbstractUserContext context, string moduleName)
        {
            return OnServer(context, (proxy, user) => proxy.GetBranches(user, moduleName));
        }

        public bool ModuleExistsOnServer(AbstractUserContext context, string moduleName)
        {
            // Fetches the whole project list and matches the name exactly.
            return GetModules(context).Contains(moduleName);
        }

        public bool IsEntityFromModule(string entityId, string moduleName)
        {
            // Also true when moduleName is null and the entity belongs to no project.
            return GetModuleNameForEntity(entityId) == moduleName;
        }

        public bool IsModuleCheckout(AbstractUserContext context, string moduleName)
        {
            // A project counts as checked out once a ModuleClientInfo row exists for the name,
            // which Checkin, CommitCheckout and ForceCheckout create.
            return GetClientInfo(moduleName) != null;
        }

        public string GetBranchForModule(AbstractUserContext context, string moduleName)
        {
            ModuleClientInfo info = GetClientInfo(moduleName);
            return info != null ? info.BranchName : null;
        }

        public ModuleInfoFile[] GetInfoFiles(AbstractUserContext userContext, string moduleName, string branchName)
        {
            // A null branch means Trunk here and in the server calls below.
            return OnServer(userContext, (proxy, user) => proxy.GetModuleResources(user, moduleName, branchName ?? TRUNK));
        }

        public ModuleInfoFile[] GetInfoFilesByDate(AbstractUserContext userContext, string moduleName, string branchName, DateTime date)
        {
            return OnServer(userContext, (proxy, user) => proxy.GetModuleResourcesAsOfDate(user, moduleName, branchName ?? TRUNK, date));
        }

        public ModuleInfoFile[] GetInfoFilesByRevision(AbstractUserContext userContext, string moduleName, string branchName, string revision)
        {
            return OnServer(userContext, (proxy, user) => proxy.GetModuleResourcesAsOfRevision(user, moduleName, branchName ?? TRUNK, revision));
        }

        public ModuleCheckinInfo[] GetChekinLogs(AbstractUserContext userContext, string moduleName, string branchName, int count)
        {
            // CalculateDifferences passes 1 and uses the first entry as the branch's last
            // check-in.
            return OnServer(userContext, (proxy, user) => proxy.GetCheckinLogs(user, moduleName, branchName ?? TRUNK, count));
        }

        /// <summary>Removes the project from the server and from this client (its resources stay, outside any project).</summary>
        public void RemoveModule(AbstractUserContext userContext, string moduleClientInfoId)
        {
            // The argument is the ModuleClientInfo row id, not the project name.
            ModuleClientInfo info = new ORM<ModuleClientInfo>().Fetch(moduleClientInfoId);
            if (info == null)
                throw new Exception(string.Format("Project '{0}' not found", moduleClientInfoId));
            // The server delete runs first. If it throws, no local row is touched.
            OnServer(userContext, (proxy, user) => proxy.DeleteModule(user, info.ModuleName));
            // Only the project records are deleted; the entities they point at remain.
            foreach (ModuleResource resource in ModuleResource.GetResourcesOfModule(info.ModuleName))
                new ORM<ModuleResource>().Delete(resource);
            new ORM<ModuleClientInfo>().Delete(info);
            Log(userContext, info.ModuleName, info.BranchName, null, "Remove Project", null);
        }

        #endregion

        #region Project resources on this client

        /// <summary>A folder (and its entities, with its sub-folders if asked) as resources a project could take.</summary>
        public ExportModuleData[] GetModuleDataForFolder(AbstractUserContext userContext, string moduleName, string folderId, bool includeSubFolders, bool excludeHistoryFolders, bool excludeHiddenItems)
        {
            // Each entry's IncludedByEntityID is read as the entity that pulled it into the
            // export. A null there marks a top-level entry, such as the folder itself.
            ExportObjectInfo[] infos = ImportExportService.Instance.GetExportEntityObjectInfo(userContext, folderId, false);
            // Once an entry is skipped, its id goes here so that everything it includes is skipped
            // too. This relies on an includer being listed before what it includes.
            HashSet<string> excluded = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<ExportModuleData> result = new List<ExportModuleData>();
            foreach (ExportObjectInfo info in infos)
            {
                bool isFolder = info.TypeName == typeof(Folder).FullName;
                // With includeSubFolders false and folder F, an entity included by F is kept. A
                // sub-folder S included by F is kept too, but anything included by S is skipped,
                // and through the excluded set so is everything below it.
                bool under = info.IncludedByEntityID != null && (excluded.Contains(info.IncludedByEntityID) || (!includeSubFolders && info.IncludedByEntityID != folderId));
                // A history folder is a folder whose id ends in ".history". Skipping it drops its
                // whole content through the excluded set.
                bool history = excludeHistoryFolders && isFolder && info.EntityID.EndsWith(".history");
                AbstractFolderEntity entity = null;
                // The entity is loaded only when hidden items must be filtered and the entry is
                // not already skipped. An unknown type or a failed fetch counts as not hidden.
                if (!under && !history && excludeHiddenItems)
                {
                    Type type = TypeUtilities.FindTypeByFullName(info.TypeName, true);
                    entity = type == null ? null : new DynamicORM().Fetch(type, info.EntityID) as AbstractFolderEntity;
                }
                if (under || history || (entity != null && entity.Hidden))
                {
                    excluded.Add(info.EntityID);
                    continue;
                }
                // ToModuleData gives null for ids without a header. Those nulls are dropped at the
                // end, not excluded, so their content is still considered.
                result.Add(ToModuleData(info.EntityID));
            }
            return result.Where(d => d != null).ToArray();
        }

        /// <summary>Makes the entities resources of the project; gives them as changes to check in.</summary>
        public ResourceCheckinInfo[] AddExtraResourceToModule(AbstractUserContext userContext, ExportModuleData[] data, string moduleName, string branchName)
        {
            if (string.IsNullOrWhiteSpace(moduleName))
                throw new ArgumentNullException("moduleName");
            // A null data array is treated as empty.
            foreach (ExportModuleData item in data ?? new ExportModuleData[0])
                ImportExportSteps.AttachToModule(item, moduleName);
            HashSet<string> ids = new HashSet<string>((data ?? new ExportModuleData[0]).Select(d => d.EntityId));
            // The result is the project's full check-in list filtered to the given entities.
            // Entities already synced and unchanged therefore return nothing. This call also
            // reaches the server.
            return GetCheckinInfos(userContext, moduleName, branchName).Where(i => ids.Contains(i.Id)).ToArray();
        }

        /// <summary>The folders of the changes that are not resources of a project, so a checkout could not put the changes in place.</summary>
        public ExportModuleData[] GetMissingParents(AbstractUserContext userContext, ResourceCheckinInfo[] infos)
        {
            List<ExportModuleData> result = new List<ExportModuleData>();
            // Deletions are skipped because they place nothing and need no parent.
            foreach (ResourceCheckinInfo info in (infos ?? new ResourceCheckinInfo[0]).Where(i => i.Action != DELETED))
            {
                EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(info.Id);
                string folderId = header != null ? header.FolderID : null;
                // Skipped when the entity has no folder, when that folder is already listed, or
                // when the folder is itself among the changes.
                if (string.IsNullOrEmpty(folderId) || result.Any(r => r.EntityId == folderId) || (infos ?? new ResourceCheckinInfo[0]).Any(i => i.Id == folderId))
                    continue;
                // Only the immediate folder is checked, and a folder resource of any project
                // counts as present.
                if (ModuleResource.GetModuleResources(folderId, typeof(Folder).FullName) == null)
                {
                    ExportModuleData parent = ToModuleData(folderId);
                    if (parent != null)
                        result.Add(parent);
                }
            }
            return result.ToArray();
        }

        /// <summary>The project resources of an entity (a folder: with those of its content) that removing it from the project takes away.</summary>
        public ModuleResource[] GetClientRemovedResources(AbstractUserContext userContext, string entityId, string typeName)
        {
            List<ModuleResource> result = new List<ModuleResource>();
            ModuleResource own = ModuleResource.GetModuleResources(entityId, typeName);
            if (own != null)
                result.Add(own);
            if (typeName == typeof(Folder).FullName)
            {
                // The first export entry is taken to be the folder itself, already covered as own
                // above, so it is skipped.
                foreach (ExportObjectInfo info in ImportExportService.Instance.GetExportEntityObjectInfo(userContext, entityId, false).Skip(1))
                {
                    ModuleResource resource = ModuleResource.GetModuleResources(info.EntityID, info.TypeName);
                    if (resource != null)
                        result.Add(resource);
                }
            }
            return result.ToArray();
        }

        /// <summary>Removed resources that the server has: they go as deletions at the next check-in.</summary>
        public ResourceCheckinInfo[] GetServerRemovedResources(AbstractUserContext userContext, ModuleResource[] removedClientResources)
        {
            // Only resources with a revision were ever synced to the server. Removed resources
            // that were never checked in produce no deletion.
            return (removedClientResources ?? new ModuleResource[0])
                .Where(r => r.RevisionId != null)
                .Select(r => new ResourceCheckinInfo { Id = r.EntityId, Name = r.EntityName, TypeName = r.TypeName, ModuleName = r.ModuleName, Action = DELETED, LocalRevisionId = r.RevisionId })
                .ToArray();
        }

        public void RemoveFromClient(AbstractUserContext userContext, ModuleResource[] resources)
        {
            foreach (ModuleResource resource in resources ?? new ModuleResource[0])
                new ORM<ModuleResource>().Delete(resource.Id);
        }

        #endregion

        #region Check-in

        /// <summary>
        /// The project's changes on this client against its branch on the server: resources that
        /// the server does not have (Added), that changed here since they were synchronised
        /// (Modified), and those whose entity is gone here (Deleted).
        /// </summary>
        public ResourceCheckinInfo[] GetCheckinInfos(AbstractUserContext userContext, string moduleName, string branchName)
        {
            // Holds the entity ids in the branch's latest file list. When the project or the
            // branch is missing on the server the set is empty, so every existing resource reads
            // as Added and missing entities give no change. This can take three server round
            // trips.
            HashSet<string> onServer = new HashSet<string>(ModuleExistsOnServer(userContext, moduleName) && GetBranches(userContext, moduleName).Contains(branchName ?? TRUNK)
                ? GetInfoFiles(userContext, moduleName, branchName).Select(f => f.Id)
                : new string[0]);
            List<ResourceCheckinInfo> result = new List<ResourceCheckinInfo>();
            foreach (ModuleResource resource in ModuleResource.GetResourcesOfModule(moduleName))
            {
                EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(resource.EntityId);
                string action;
                // Entity gone here: Deleted only if the server has it. Otherwise the resource was
                // never checked in and nothing is reported.
                if (header == null)
                    action = onServer.Contains(resource.EntityId) ? DELETED : null;
                else if (!onServer.Contains(resource.EntityId))
                    action = ADDED;
                else
                    action = IsModifiedLocally(resource, header) ? MODIFIED : null;
                if (action == null)
                    continue;
                result.Add(new ResourceCheckinInfo
                {
                    Id = resource.EntityId,
                    Name = header != null ? header.EntityName : resource.EntityName,
                    TypeName = resource.TypeName,
                    Path = header != null ? FolderPath(header.FolderID) : null,
                    ModuleName = moduleName,
                    Action = action,
                    LocalRevisionId = resource.RevisionId,
                    ModifiedBy = header != null ? header.ModifiedBy : null,
                    ModifiedDate = header != null ? header.ModifiedDate : (DateTime?)null
                });
            }
            return result.ToArray();
        }

        /// <summary>The changes of every project checked out here.</summary>
        public ResourceCheckinInfo[] GetRecentChanges(AbstractUserContext userContext)
        {
            // Runs GetCheckinInfos once per checked-out project, each with its own server calls.
            return new ORM<ModuleClientInfo>().Fetch().SelectMany(m => GetCheckinInfos(userContext, m.ModuleName, m.BranchName)).ToArray();
        }

        /// <summary>
        /// Sends the changes to the project's branch as one new revision (making the project and the
        /// branch, from Trunk, when the server has none yet).
        /// </summary>
        public CheckinResult Checkin(AbstractUserContext userContext, string moduleName, string branchName, ResourceCheckinInfo[] infos, string notes)
        {
            // An empty or null change list throws before anything is sent.
            if (infos == null || infos.Length == 0)
                throw new Exception("Nothing to commit");
            string branch = branchName ?? TRUNK;
            // One session description, with machine name and platform version, is sent with every
            // server call of this check-in.
            SessionClientInfo session = CreateSessionInfo();
            List<string> errors = new List<string>();
            string revisionId = OnServer(userContext, (proxy, user) =>
            {
                // A project or branch the server lacks is created first; a new branch is made from
                // Trunk.
                if (!proxy.GetModules(user).Contains(moduleName))
                    proxy.CreateModule(user, session, moduleName);
                if (!proxy.GetBranches(user, moduleName).Contains(branch))
                    proxy.CreateBranch(user, session, moduleName, TRUNK, branch);
                // Every file call below carries this check-in id until Commit or Cancel.
                string checkinId = proxy.StartCheckin(user, session, moduleName, branch, notes);
                try
                {
                    foreach (ResourceCheckinInfo info in infos)
                    {
                        if (info.Action == DELETED)
                        {
                            proxy.DeleteModuleFile(user, checkinId, info.TypeName, info.Id);
                            continue;
                        }
                        // The entity is exported to a file, read, and the file deleted. Only the
                        // first exported file is sent.
                        FileInfo file = EntitySerializer.ExportEntities(info.TypeName, info.Id, false, null, false, false)[0];
                        FileData data = FileData.ReadFileData(file.FullName);
                        file.Delete();
                        EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(info.Id);
                        // LocalRevisionId tells the server which revision this change was made
                        // from. Name and path come from the entity as it is now, falling back to
                        // the change record when the entity is gone.
                        proxy.UpdateModuleFile(user, checkinId, info.LocalRevisionId, info.TypeName, info.Id, header != null ? header.EntityName : info.Name, header != null ? FolderPath(header.FolderID) : info.Path, data, null);
                    }
                }
                catch (Exception)
                {
                    // A failure on any file cancels the server check-in and rethrows. The local
                    // records below are then left unchanged.
                    proxy.Cancel(user, checkinId);
                    throw;
                }
                proxy.Commit(user, checkinId);
                // The check-in id is what this method records as the new revision id.
                return checkinId;
            });
            // Runs only after the server accepted the commit. Deleted resources lose their row.
            // The rest are synced at the new revision with their current modified date, so they
            // stop reading as Modified.
            foreach (ResourceCheckinInfo info in infos)
            {
                ModuleResource resource = ModuleResource.GetModuleResources(info.Id, info.TypeName);
                // Changes with no matching resource row are skipped.
                if (resource == null)
                    continue;
                if (info.Action == DELETED)
                    new ORM<ModuleResource>().Delete(resource);
                else
                    Synchronised(resource, moduleName, revisionId);
            }
            // The project row is created if needed and moved to the branch and revision just
            // written.
            ModuleClientInfo clientInfo = GetOrCreateClientInfo(moduleName);
            clientInfo.BranchName = branch;
            clientInfo.RevisionId = revisionId;
            clientInfo.LastCheckinDate = DateUtilities.Now();
            new ORM<ModuleClientInfo>().Store(clientInfo);
            Log(userContext, moduleName, branch, revisionId, "Checkin", notes);
            // The error list is returned as an array.
            return new CheckinResult { RevisionId = revisionId, Resources = infos, Errors = errors.ToArray() };
        }

        #endregion

        #region Checkout

        /// <summary>
        /// What bringing the server's resources would do here: new and server-changed ones are
        /// updated (merged when changed here too), and resources the server no longer has are removed.
        /// </summary>
        public CheckoutResources GetCheckoutResources(AbstractUserContext userContext, string moduleName, ModuleInfoFile[] repositoryResources)
        {
            List<ResourceCheckoutInfo> toUpdate = new List<ResourceCheckoutInfo>();
            List<ResourceCheckoutInfo> toMerge = new List<ResourceCheckoutInfo>();
            List<ResourceCheckoutInfo> toDelete = new List<ResourceCheckoutInfo>();
            HashSet<string> onServer = new HashSet<string>();
            foreach (ModuleInfoFile file in repositoryResources ?? new ModuleInfoFile[0])
            {
                onServer.Add(file.Id);
                ModuleResource local = ModuleResource.GetModuleResources(file.Id, file.TypeName);
                EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(file.Id);
                ResourceCheckoutInfo info = new ResourceCheckoutInfo { Id = file.Id, Name = file.Name, Path = file.Path, TypeName = file.TypeName, ServerRevisionId = file.ModifiedOnRevisionId, LocalRevisionId = local != null ? local.RevisionId : null };
                // No resource row, or the entity is gone here: the file is brought as new.
                if (local == null || header == null)
                {
                    info.IsNew = true;
                    info.Action = ADDED;
                    toUpdate.Add(info);
                }
                else if (local.RevisionId != file.ModifiedOnRevisionId)
                {
                    info.IsUpdated = true;
                    // Changed on the server and here: listed to merge. Changed only on the server:
                    // listed to update. For example, synced at R-3 and 10:00, server now at R-5,
                    // entity edited at 11:00 gives Merge.
                    if (IsModifiedLocally(local, header))
                    {
                        info.Action = "Merge";
                        toMerge.Add(info);
                    }
                    else
                    {
                        info.Action = "Updated";
                        toUpdate.Add(info);
                    }
                }
            }
            // Resources synced before and now absent from the server list are listed for deletion.
            // Never-synced resources are left alone.
            foreach (ModuleResource local in ModuleResource.GetResourcesOfModule(moduleName).Where(r => r.RevisionId != null && !onServer.Contains(r.EntityId)))
                toDelete.Add(new ResourceCheckoutInfo { Id = local.EntityId, Name = local.EntityName, TypeName = local.TypeName, LocalRevisionId = local.RevisionId, IsDeleted = true, Action = DELETED });
            return new CheckoutResources { ToUpdate = toUpdate.ToArray(), ToMerge = toMerge.ToArray(), ToDelete = toDelete.ToArray() };
        }

        /// <summary>Begins a checkout of a project's branch at a revision (null: its latest); gives the checkout's id.</summary>
        public string StartCheckout(AbstractUserContext context, string moduleName, string branchName, string revisionId, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            string id = Guid.NewGuid().ToString();
            // Nothing is fetched here; only the target is remembered under the new id.
            pendingCheckouts[id] = Tuple.Create(moduleName, branchName ?? TRUNK, revisionId);
            return id;
        }

        /// <summary>Begins a checkout of the branch as it was at a date.</summary>
        public string StartCheckoutofDate(AbstractUserContext context, string moduleName, string branchName, DateTime date)
        {
            // The revision for the date is the highest RevisionNumber among the files'
            // last-modified revisions. For R-9 and R-12 it picks R-12, where text order would pick
            // R-9. No files gives null, which means the latest.
            string revisionId = GetInfoFilesByDate(context, moduleName, branchName, date)
                .Select(f => f.ModifiedOnRevisionId).OrderByDescending(RevisionNumber).FirstOrDefault();
            return StartCheckout(context, moduleName, branchName, revisionId, null);
        }

        /// <summary>Ends a checkout: the project is checked out here, on its branch, at the revision.</summary>
        public void CommitCheckout(AbstractUserContext context, string checkoutId, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            Tuple<string, string, string> checkout;
            // A null id is replaced by "" because TryRemove throws on a null key. An unknown or
            // already used id throws.
            if (!pendingCheckouts.TryRemove(checkoutId ?? "", out checkout))
                throw new Exception(string.Format("Checkout '{0}' not found", checkoutId));
            ModuleClientInfo info = GetOrCreateClientInfo(checkout.Item1);
            info.BranchName = checkout.Item2;
            // With no revision given, the project is recorded at the highest revision its
            // resources are synced at; ids not of the form R-n rank as 0.
            info.RevisionId = checkout.Item3 ?? ModuleResource.GetResourcesOfModule(checkout.Item1).Select(r => r.RevisionId).Where(r => r != null).OrderByDescending(RevisionNumber).FirstOrDefault();
            info.LastCheckoutDate = DateUtilities.Now();
            new ORM<ModuleClientInfo>().Store(info);
            Log(context, info.ModuleName, info.BranchName, info.RevisionId, "Checkout", null);
        }

        public void CancelCheckout(AbstractUserContext context, string checkoutId, string errorMessage, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            Tuple<string, string, string> checkout;
            // An unknown id is ignored and nothing is logged.
            if (pendingCheckouts.TryRemove(checkoutId ?? "", out checkout))
                Log(context, checkout.Item1, checkout.Item2, checkout.Item3, "Checkout Cancelled", errorMessage);
        }

        /// <summary>
        /// Starts bringing the resources to update: each is a marker file in a new import session,
        /// which CheckoutRepositoryResourcesJob's threads download from the server; gives the session's id.
        /// </summary>
        public string StartImportResources(AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            string importSessionId = Guid.NewGuid().ToString();
            // Each resource to update becomes a file named by its position (0, 1, 2, and so on)
            // plus the job's extension, holding "id|type|revision|name".
            string directory = ImportExportSteps.GetImportDirectory(importSessionId);
            int index = 0;
            foreach (ResourceCheckoutInfo resource in resources != null && resources.ToUpdate != null ? resources.ToUpdate : new ResourceCheckoutInfo[0])
            {
                File.WriteAllText(Path.Combine(directory, (index++) + CheckoutRepositoryResourcesJob.TO_IMPORT_EXTENSION),
                    string.Join("|", resource.Id, resource.TypeName, resource.ServerRevisionId, resource.Name));
            }
            // Without access info, the configured URL and the calling user are used.
            AbstractRepositoryProxyAccessInfo access = accessInfo ?? new RepositoryClientProxyAccessInfo(GetServerUrl(), userContext);
            string branch = branchName ?? TRUNK;
            // Runs in the background and returns at once. NO_OF_THREADS workers all run the job
            // over the same import session. Callers poll IsCheckoutCompleted before
            // FinishImportResources.
            Task.Run(() => Parallel.For(0, CheckoutRepositoryResourcesJob.NO_OF_THREADS, i =>
                CheckoutRepositoryResourcesJob.CheckoutRepositoryResources(importSessionId, moduleName, branch, access)));
            return importSessionId;
        }

        public bool IsCheckoutCompleted(AbstractUserContext userContext, string importSessionId)
        {
            return CheckoutRepositoryResourcesJob.IsCheckoutCompleted(importSessionId);
        }

        public CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(AbstractUserContext userContext, string importSessionId)
        {
            return CheckoutRepositoryResourcesJob.GetCheckoutStatsForImportSession(importSessionId);
        }

        public void RetryCheckoutResources(AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, AbstractRepositoryProxyAccessInfo accessInfo)
        {
            // A null branch means Trunk and missing access info means the configured server, as in
            // StartImportResources.
            CheckoutRepositoryResourcesJob.RetryCheckoutRepositoryResources(importSessionId, moduleName, branchName ?? TRUNK, accessInfo ?? new RepositoryClientProxyAccessInfo(GetServerUrl(), userContext));
        }

        /// <summary>Records the resources changed both here and on the server (kept as they are here).</summary>
        public void AddMergedIssues(AbstractUserContext userContext, string importSessionId, CheckoutResources resources)
        {
            // Merge items are only logged, with no project or branch, and nothing of them is
            // imported.
            foreach (ResourceCheckoutInfo resource in resources != null && resources.ToMerge != null ? resources.ToMerge : new ResourceCheckoutInfo[0])
                Log(userContext, null, null, resource.ServerRevisionId, "Merge Issue", string.Format("'{0}' ({1}) changed here and on the server", resource.Name, resource.Id));
        }

        /// <summary>Records the resources the server no longer has (kept here).</summary>
        public void AddRemovedIssues(AbstractUserContext userContext, string importSessionId, CheckoutResources resources)
        {
            // The logged revision is the one the client last had.
            foreach (ResourceCheckoutInfo resource in resources != null && resources.ToDelete != null ? resources.ToDelete : new ResourceCheckoutInfo[0])
                Log(userContext, null, null, resource.LocalRevisionId, "Removed Issue", string.Format("'{0}' ({1}) is no longer on the server", resource.Name, resource.Id));
        }

        /// <summary>Imports what the session downloaded into the folder; the resources are then synchronised at their server revisions.</summary>
        public ImportResult FinishImportResources(AbstractUserContext userContext, string importSessionId, string moduleName, string branchName, string destinationFolderId, CheckoutResources resources)
        {
            FileData[] files = ImportExportSteps.GetImportSessionFiles(importSessionId);
            // Everything the session downloaded is imported into the destination folder in one
            // call.
            ImportResult result = ImportExportService.Instance.Import(userContext, files, destinationFolderId, ImportOptions.NoOptions);
            foreach (ResourceCheckoutInfo resource in resources != null && resources.ToUpdate != null ? resources.ToUpdate : new ResourceCheckoutInfo[0])
            {
                // Only entities the import reports are synced at their server revision. The rest
                // keep their old revision, so a later comparison lists them again.
                if (result.ImportedEntityIds.Contains(resource.Id))
                    Synchronised(ModuleResource.GetModuleResources(resource.Id, resource.TypeName) ?? NewResource(resource.Id, resource.TypeName, resource.Name), moduleName, resource.ServerRevisionId);
            }
            // The session is ended only after syncing, because the import result above is what the
            // sync is checked against.
            ImportExportSteps.EndImportSession(importSessionId);
            Log(userContext, moduleName, branchName ?? TRUNK, null, "Import", string.Format("{0} resources", files.Length));
            return result;
        }

        /// <summary>Brings every resource of the branch at the revision (null: latest), whatever changed here.</summary>
        public ImportResult ForceCheckout(AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, string revision)
        {
            string branch = branchName ?? TRUNK;
            // A null revision brings the branch's latest file list.
            ModuleInfoFile[] files = revision == null ? GetInfoFiles(userContext, moduleName, branch) : GetInfoFilesByRevision(userContext, moduleName, branch, revision);
            ImportResult result = Bring(userContext, moduleName, branch, destinationFolderId, files);
            ModuleClientInfo info = GetOrCreateClientInfo(moduleName);
            info.BranchName = branch;
            // With no revision given, the highest last-modified revision among the files is
            // recorded, or null if there are none.
            info.RevisionId = revision ?? files.Select(f => f.ModifiedOnRevisionId).OrderByDescending(RevisionNumber).FirstOrDefault();
            info.LastCheckoutDate = DateUtilities.Now();
            new ORM<ModuleClientInfo>().Store(info);
            Log(userContext, moduleName, branch, info.RevisionId, "Checkout", null);
            return result;
        }

        /// <summary>The changes here that reverting can undo (changed or removed resources).</summary>
        public ResourceCheckinInfo[] GetResourcesToRevert(AbstractUserContext userContext, string moduleName, string branchName)
        {
            // Added resources are left out because the server has nothing to bring back for them.
            return GetCheckinInfos(userContext, moduleName, branchName).Where(i => i.Action != ADDED).ToArray();
        }

        /// <summary>Brings the server's versions of the resources back, undoing the changes made here.</summary>
        public ImportResult Revert(AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] resources)
        {
            // The project's recorded branch and revision are not changed by a revert.
            ImportResult result = Bring(userContext, moduleName, branchName ?? TRUNK, destinationFolderId, resources ?? new ModuleInfoFile[0]);
            Log(userContext, moduleName, branchName ?? TRUNK, null, "Revert", string.Format("{0} resources", result.ImportedEntityIds.Length));
            return result;
        }

        private ImportResult Bring(AbstractUserContext userContext, string moduleName, string branchName, string destinationFolderId, ModuleInfoFile[] files)
        {
            // Each file is fetched at its own last-modified revision, and ToArray runs the fetches
            // before OnServer closes the proxy.
            FileData[] data = OnServer(userContext, (proxy, user) => files.Select(f => proxy.GetModuleFileAsOfRevision(user, moduleName, branchName, f.TypeName, f.Id, f.ModifiedOnRevisionId)).ToArray());
            ImportResult result = ImportExportService.Instance.Import(userContext, data, destinationFolderId, ImportOptions.NoOptions);
            // Every listed file is marked synchronised after the import, with a resource row
            // created when none exists.
            foreach (ModuleInfoFile file in files)
                Synchronised(ModuleResource.GetModuleResources(file.Id, file.TypeName) ?? NewResource(file.Id, file.TypeName, file.Name), moduleName, file.ModifiedOnRevisionId);
            return result;
        }

        #endregion

        #region Differences

        /// <summary>Compares the project here with its branch on the server; the report "Repository Different Resources" shows the result.</summary>
        public void CalculateDifferences(AbstractUserContext userContext, string moduleName)
        {
            ModuleClientInfo info = GetClientInfo(moduleName);
            // A project not checked out here is compared against Trunk.
            string branch = info != null ? info.BranchName : TRUNK;
            ModuleInfoFile[] serverFiles = ModuleExistsOnServer(userContext, moduleName) ? GetInfoFiles(userContext, moduleName, branch) : new ModuleInfoFile[0];
            // The last check-in is looked up only when the server has files for the branch.
            ModuleCheckinInfo last = serverFiles.Length == 0 ? null : GetChekinLogs(userContext, moduleName, branch, 1).FirstOrDefault();
            List<DiffResourceClientInfo> differences = new List<DiffResourceClientInfo>();
            ModuleResource[] locals = ModuleResource.GetResourcesOfModule(moduleName);
            foreach (ModuleInfoFile file in serverFiles)
            {
                DiffResourceClientInfo diff = new DiffResourceClientInfo(file);
                // Server files are matched to local resources by entity id only.
                ModuleResource local = locals.FirstOrDefault(r => r.EntityId == file.Id);
                EntityHeaderData header = local == null ? null : new ORM<EntityHeaderData>().Fetch(local.EntityId);
                if (local == null)
                {
                    diff.OnlyOnServer = true;
                    diff.Status = "Not checked out";
                }
                else
                {
                    diff.OnBothSides = header != null;
                    diff.DeletedOnClient = header == null;
                    diff.RevisionIdOnClient = local.RevisionId;
                    Describe(diff, header);
                    // Statuses are tried in order. A resource edited here reads "Modified on
                    // client" even when the server changed it too, and only an unedited one with a
                    // different synced revision reads "Modified on server".
                    diff.Status = header == null ? "Deleted on client" : IsModifiedLocally(local, header) ? "Modified on client" : local.RevisionId != file.ModifiedOnRevisionId ? "Modified on server" : "Unchanged";
                }
                differences.Add(diff);
            }
            // Local resources missing from the server list, whether never checked in or removed
            // there, are reported as only on the client.
            foreach (ModuleResource local in locals.Where(r => !serverFiles.Any(f => f.Id == r.EntityId)))
            {
                EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(local.EntityId);
                DiffResourceClientInfo diff = new DiffResourceClientInfo { Id = local.EntityId, TypeName = local.TypeName, Name = local.EntityName, OnlyOnClient = true, RevisionIdOnClient = local.RevisionId, Status = "Not on server" };
                Describe(diff, header);
                differences.Add(diff);
            }
            // Replaces the stored result, which GetLastModuleDifferences returns until the next
            // calculation.
            ModuleDifferencesHandler.SetModuleDifferences(new DiffModuleClientInfo
            {
                ModuleName = moduleName,
                BranchName = branch,
                RevisionIdOnClient = info != null ? info.RevisionId : null,
                RevisionIdOnServer = last != null ? last.RevisionId : null,
                LastCheckinDateOnServer = last != null ? last.Date : (DateTime?)null,
                LastCheckinByOnServer = last != null ? last.UserName : null,
                LastCheckinDate = info != null ? info.LastCheckinDate : null,
                LastCheckoutDate = info != null ? info.LastCheckoutDate : null,
                CalculatedDate = DateUtilities.Now(),
                ResourcesDifferences = differences.ToArray()
            });
        }

        private static void Describe(DiffResourceClientInfo diff, EntityHeaderData header)
        {
            // With no entity here, the client-side fields stay unset.
            if (header == null)
                return;
            diff.NameOnClient = header.EntityName;
            diff.PathOnClient = FolderPath(header.FolderID);
            diff.ModifiedByOnClient = header.ModifiedBy;
            diff.ModifiedDateOnClient = header.ModifiedDate;
        }

        public DiffModuleClientInfo GetLastModuleDifferences(AbstractUserContext userContext)
        {
            return ModuleDifferencesHandler.GetModuleDifferences();
        }

        #endregion

        #region Helpers

        private static ModuleClientInfo GetClientInfo(string moduleName)
        {
            // The first row whose module_name matches exactly is returned, or null.
            return new ORM<ModuleClientInfo>().Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName)).FirstOrDefault();
        }

        private static ModuleClientInfo GetOrCreateClientInfo(string moduleName)
        {
            // A new row is not stored here; callers set branch and revision and store it.
            return GetClientInfo(moduleName) ?? new ModuleClientInfo { Id = Guid.NewGuid().ToString(), ModuleName = moduleName };
        }

        private static ModuleResource NewResource(string entityId, string typeName, string name)
        {
            // The new row has no project, revision or synced date until Synchronised fills them.
            return new ModuleResource { Id = Guid.NewGuid().ToString(), EntityId = entityId, TypeName = typeName, EntityName = name };
        }

        /// <summary>The resource is now as the server's revision has it (and as the entity is here now).</summary>
        private static void Synchronised(ModuleResource resource, string moduleName, string revisionId)
        {
            EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(resource.EntityId);
            resource.ModuleName = moduleName;
            resource.RevisionId = revisionId;
            // The entity's modified date now becomes the baseline for IsModifiedLocally. With the
            // entity gone it is null, which later reads as modified.
            resource.SyncedModifiedDate = header != null ? header.ModifiedDate : (DateTime?)null;
            if (header != null)
                resource.EntityName = header.EntityName;
            new ORM<ModuleResource>().Store(resource);
        }

        private static bool IsModifiedLocally(ModuleResource resource, EntityHeaderData header)
        {
            // With no synced date the resource always counts as modified. For example, synced at
            // 10:00 and edited at 10:05 gives true, and edited at exactly 10:00 gives false.
            return !resource.SyncedModifiedDate.HasValue || header.ModifiedDate > resource.SyncedModifiedDate.Value;
        }

        private static ExportModuleData ToModuleData(string entityId)
        {
            EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(entityId);
            if (header == null)
                return null;
            return new ExportModuleData
            {
                EntityId = header.EntityId,
                EntityName = header.EntityName,
                TypeName = header.EntityTypeName,
                FolderId = header.FolderID,
                Path = FolderPath(header.FolderID),
                ModifiedDate = header.ModifiedDate,
                ModifiedBy = header.ModifiedBy
            };
        }

        private static string FolderPath(string folderId)
        {
            // A null or empty id, or an unknown folder, gives a null path.
            Folder folder = string.IsNullOrEmpty(folderId) ? null : FolderService.Instance.GetByID(new SystemUserContext(), folderId);
            return folder != null ? folder.FullPath : null;
        }

        /// <summary>The number of a revision id "R-n" (0 for none).</summary>
        internal static int RevisionNumber(string revisionId)
        {
            int number;
            // For example "R-12" gives 12, while "R-x", "12", null and a number too big for int
            // all give 0.
            return revisionId != null && revisionId.StartsWith("R-") && int.TryParse(revisionId.Substring(2), out number) ? number : 0;
        }

        private static void Log(AbstractUserContext userContext, string moduleName, string branchName, string revisionId, string action, string message)
        {
            // A failure to read the account is only logged; the entry is still written, with a
            // null email.
            string email = null;
            try
            {
                TorveNor.ServiceLayer.Services.Accounts.Account account = userContext.GetAccount();
                email = account != null ? account.EmailAddress : null;
            }
            catch (Exception e)
            {
                log.LogError(null, e);
            }
            // Each action is stored as its own row with a new id and the current date.
            new ORM<RepositoryActionsLog>().Store(new RepositoryActionsLog
            {
                Id = Guid.NewGuid().ToString(),
                ModuleName = moduleName,
                BranchName = branchName,
                RevisionId = revisionId,
                Date = DateUtilities.Now(),
                Action = action,
                Message = message,
                UserEmail = email
            });
        }

        #endregion
    }
}
