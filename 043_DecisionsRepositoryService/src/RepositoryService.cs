/*
 * Keeps a versioned store of serialized entities in platform folders, and each public method first
 * resolves the caller's account before reading or changing it. Module folders hold item folders;
 * each item folder keeps one RepositoryItem row per revision, and the bytes sit in
 * RepositoryItemData rows that several items may share. A write runs as a check-in session:
 * AddItem or UpdateItem add items with no revision yet, and CompleteCheckinSession stamps the
 * session's number on them, while CancelCheckinSession drops them. Until that stamp, IsVisible
 * hides the items from every read path. Checkout reads the latest matching items, imports their
 * bytes into a local folder and records the local revision and checkout per entity. Access comes
 * from folder permissions on modules, ownership of the user's area, and the per-account
 * RepositoryAccessSetting. When the settings point at a remote server, a shared WCF channel
 * factory is used, and each call opens a channel and closes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Repository.Service.Behaviors;
using Decisions.Repository.Service.Data;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Notification;

namespace Decisions.Repository.Service
{
    /// <summary>
    /// The repository server. Modules are folders under "Repository"; each stored entity has an item
    /// folder in its module (or in the user area of its owner) that holds one RepositoryItem per
    /// revision, its bytes in RepositoryItemData. Items are checked in through a session, and get the
    /// session's revision number when it completes; items of sessions not completed are not seen.
    /// Each user has an area folder under "Repository (User)"; an item folder belongs to the area of
    /// the user who added it. Rights: RepositoryAccessSetting (adding modules, states that may be
    /// checked out) and account permissions on module folders. The module's own code calls it as
    /// Instance (the contract of Decisions.Repository.Service); clients call it over the repository's
    /// wire contract (Decisions.Repository.Data.IRepositoryService, below).
    /// </summary>
    [AutoRegisterService("RepositoryService", typeof(Decisions.Repository.Data.IRepositoryService))]
    public partial class RepositoryService : IRepositoryService
    {
        /// <summary>
        /// The OtherContact type whose Account and Password fields hold an account's sign-in for
        /// the repository server.
        /// </summary>
        private const string CONTACT_TYPE_ID = RepositoryConstants.REPOSITORY_CONTACT_TYPE_ID;
        private static readonly Log log = new Log(typeof(RepositoryService));
        /// <summary>
        /// A single instance serves both in-process callers and the auto-registered service
        /// endpoint, so every member keeps its state in the store, apart from the shared factory
        /// below.
        /// </summary>
        private static readonly RepositoryService instance = new RepositoryService();
        /// <summary>
        /// Created lazily by GetRemoteServer and cleared by ResetRemoteServer; both touch it only
        /// inside the same lock, so one thread can't hand out channels from a factory another
        /// thread is closing.
        /// </summary>
        private static ChannelFactory<Decisions.Repository.Data.IRepositoryService> remoteFactory;

        public static RepositoryService Instance
        {
            get { return instance; }
        }

        #region Credentials and the remote server

        /// <summary>The account name and password an account keeps for the repository server, if any.</summary>
        internal static KeyValuePair<string, string>? GetCredentials(string accountId)
        {
            // The lookup runs under a system context because the caller may not be allowed to read
            // its own contact records; the first contact of the repository type wins if there are
            // several.
            OtherContact contact = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), accountId)
                .FirstOrDefault(o => o.OtherContactTypeId == CONTACT_TYPE_ID);
            if (contact == null)
                return null;
            return new KeyValuePair<string, string>(contact.Account, contact.Password);
        }

        /// <summary>Forgets the channel to the remote server, so the next call uses the saved settings.</summary>
        internal static void ResetRemoteServer()
        {
            // Close on a factory can throw when it is faulted or busy; Abort then tears it down
            // without waiting, and in both cases the field is nulled so the next call builds a
            // fresh factory.
            lock (typeof(RepositoryService))
            {
                if (remoteFactory != null)
                {
                    try
                    {
                        remoteFactory.Close();
                    }
                    catch (Exception)
                    {
                        remoteFactory.Abort();
                    }
                }
                remoteFactory = null;
            }
        }

        private static Decisions.Repository.Data.IRepositoryService GetRemoteServer()
        {
            RepositorySettings settings = ModuleSettingsAccessor<RepositorySettings>.GetSettings();
            // A blank location is refused before any channel exists, so a missing setting gives a
            // clear message rather than a WCF address error.
            if (string.IsNullOrWhiteSpace(settings.ServiceLocation))
                throw new Exception("Repository Server is missing on Repository Settings");
            // A value that already starts with "http" (which also covers https) is taken as a full
            // URL. Any other value is read as a host name, optionally with a port, and is wrapped
            // into the fixed API path over plain http.
            string url = settings.ServiceLocation.StartsWith("http")
                ? settings.ServiceLocation
                : string.Format("http://{0}/decisions/Primary/API/RepositoryService", settings.ServiceLocation);
            lock (typeof(RepositoryService))
            {
                // One factory serves every endpoint, and the URL is supplied per channel. So a
                // changed ServiceLocation takes effect on the next call without a reset, while
                // binding changes need ResetRemoteServer. The quotas are raised to the maximum
                // because item bytes travel as single arrays.
                if (remoteFactory == null)
                    remoteFactory = new ChannelFactory<Decisions.Repository.Data.IRepositoryService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = { MaxArrayLength = int.MaxValue } });
                // The caller owns the returned channel and must pass it to CloseRemote when done,
                // as the methods below do in finally blocks.
                return remoteFactory.CreateChannel(new EndpointAddress(url));
            }
        }

        private static void CloseRemote(Decisions.Repository.Data.IRepositoryService remote)
        {
            ICommunicationObject channel = remote as ICommunicationObject;
            if (channel == null)
                return;
            // A faulted WCF channel throws on Close, so it is aborted instead; a channel that is
            // not a communication object needs no cleanup.
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else
                channel.Close();
        }

        private static AbstractUserContext GetRemoteUserContext(AbstractUserContext userContext)
        {
            // The remote server is called with the stored repository credentials of the local
            // caller, not with the caller's own session, so a user without stored credentials
            // can't reach it at all.
            KeyValuePair<string, string>? credentials = GetCredentials(Caller(userContext).AccountID);
            if (!credentials.HasValue)
                throw new Exception("User doesn't have credentials for remote server");
            return new PasswordCredentialsUserContext(credentials.Value.Key, credentials.Value.Value);
        }

        public bool IsUsingRemoteRepository(AbstractUserContext userContext)
        {
            return !ModuleSettingsAccessor<RepositorySettings>.GetSettings().UseLocalRepository;
        }

        /// <summary>
        /// With the local repository, any signed-in user; with a remote one, a user whose stored
        /// credentials the remote server accepts.
        /// </summary>
        public bool UserHasValidCredentialsForRepository(AbstractUserContext userContext)
        {
            // Unlike Caller, this returns false instead of throwing, so it can be used as a plain
            // check before calling other members.
            Account account = userContext == null ? null : userContext.GetAccount();
            if (account == null)
                return false;
            if (!IsUsingRemoteRepository(userContext))
                return true;
            // Missing credentials are caught here without a network round trip; only users who
            // have them cost a Ping to the remote server.
            if (!GetCredentials(account.AccountID).HasValue)
                return false;
            Decisions.Repository.Data.IRepositoryService remote = null;
            try
            {
                remote = GetRemoteServer();
                remote.Ping(GetRemoteUserContext(userContext));
                return true;
            }
            catch (Exception e)
            {
                log.LogError(null, e, "Error calling remote repository");
                return false;
            }
            finally
            {
                if (remote != null)
                    CloseRemote(remote);
            }
        }

        public void Ping(AbstractUserContext userContext)
        {
            // Nothing is returned. Ping succeeds exactly when Caller resolves an account, which
            // makes it the check that UserHasValidCredentialsForRepository runs against the remote
            // server.
            Caller(userContext);
        }

        #endregion

        #region Modules

        public FolderData CreateBaseModule(AbstractUserContext context, string name)
        {
            Account account = Caller(context);
            // Base modules live directly under the shared root, so the right comes from the
            // account's access setting, not from a folder permission.
            if (!GetAccess(account).CanAdd)
                throw new UnauthorizedAccessException("User doesn't have rights to add modules to the repository");
            return CreateModule(account, RepositoryConstants.ROOT_FOLDER_ID, name);
        }

        public FolderData CreateSubModule(AbstractUserContext context, string parentId, string name)
        {
            Account account = Caller(context);
            // GetModuleFolder throws for ids that aren't modules, the root or user-area folders,
            // so an item folder can't become the parent of a module.
            Folder parent = GetModuleFolder(parentId);
            // Only full ReadWrite on the parent permits a sub-module; Read alone is refused.
            if (GetPermission(account, parent.FolderID) != RepositoryPermission.ReadWrite)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to add modules to '{0}'", parent.EntityName));
            return CreateModule(account, parent.FolderID, name);
        }

        private FolderData CreateModule(Account account, string parentId, string name)
        {
            // Blank names are refused, and so is a name already used by any folder under the same
            // parent. Two modules of one name can therefore never be siblings, but the same name
            // may appear under different parents.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");
            SystemUserContext system = new SystemUserContext();
            if (FolderService.Instance.GetFolderByParentIDAndName(system, parentId, name) != null)
                throw new Exception(string.Format("Module '{0}' already exists", name));
            // The folder is created under a system context, since the caller's rights were checked
            // above. The behavior type name is what later marks it as a module for SubModules,
            // ItemFoldersUnder and GetModuleFolder.
            string id = FolderService.Instance.CreateSubFolder(system, null, name, typeof(RepositoryModuleFolderBehavior).FullName, parentId);
            // The one who creates a module may read and write in it.
            if (!account.IsAdministrator())
                FolderService.Instance.SetAccountPermission(system, id, account.AccountID, ToFolderPermission(RepositoryPermission.ReadWrite));
            // The folder is read back by id so the result carries the full path that the store
            // assigned.
            return ToFolderData(FolderService.Instance.GetByID(system, id));
        }

        /// <summary>The modules in a repository (the shared one when no id is given) that the user may read.</summary>
        public FolderData[] GetModules(AbstractUserContext context, string repositoryId)
        {
            Account account = Caller(context);
            // Only direct children are returned; a null or empty id means the shared root. Modules
            // on which the account has no permission are left out, while those with Read or
            // ReadWrite are kept.
            return SubModules(string.IsNullOrEmpty(repositoryId) ? RepositoryConstants.ROOT_FOLDER_ID : repositoryId)
                .Where(f => GetPermission(account, f.FolderID) != RepositoryPermission.None)
                .Select(ToFolderData).ToArray();
        }

        public FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission)
        {
            Account account = Caller(userContext);
            // Unlike GetModules, this filters by bits: asking for Read also returns ReadWrite
            // modules, because Includes tests that every wanted bit is present.
            return SubModules(RepositoryConstants.ROOT_FOLDER_ID)
                .Where(f => Includes(GetPermission(account, f.FolderID), permission))
                .Select(ToFolderData).ToArray();
        }

        public FolderData[] GetSubModules(AbstractUserContext context, string parentID)
        {
            return GetModules(context, parentID);
        }

        public FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId)
        {
            Caller(userContext);
            // An entity may have several item folders (one per module or area it was added to);
            // only the first found is used.
            Folder itemFolder = ItemFolders(entityId).FirstOrDefault();
            // EntityFolderID is the parent of the item folder, so for a user item the result is
            // the user's area rather than a module.
            return itemFolder == null ? null : ToFolderData(FolderService.Instance.GetByID(new SystemUserContext(), itemFolder.EntityFolderID));
        }

        public FolderData GetModuleById(AbstractUserContext userContext, string moduleId)
        {
            Caller(userContext);
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), moduleId);
            return folder == null ? null : ToFolderData(folder);
        }

        public FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            Caller(userContext);
            // GetItem throws for an unknown id or for an item of an unfinished or deleted
            // revision, so this method never returns null.
            Folder itemFolder = ItemFolderOf(GetItem(repositoryItemId));
            return ToFolderData(FolderService.Instance.GetByID(new SystemUserContext(), itemFolder.EntityFolderID));
        }

        #endregion

        #region Items

        public RepositoryItemReturn[] ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules)
        {
            Account account = Caller(context);
            Folder module = GetModuleFolder(id);
            // Reading is checked on the module itself; the item folders found under it are not
            // checked again one by one.
            EnsureCanRead(account, module);
            // Item folders without a visible revision make CreateItemReturn return null and are
            // dropped rather than shown empty.
            return ItemFoldersUnder(module.FolderID, includeSubModules)
                .Select(f => CreateItemReturn(f))
                .Where(r => r != null).ToArray();
        }

        /// <summary>The latest item of each stored entity under the path, of the version and in one of the states.</summary>
        public KeyValuePair<string, RepositoryItem>[] ListModuleContent(AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules)
        {
            Account account = Caller(userContext);
            Folder module = GetFolderByPath(userContext, repositoryPath);
            EnsureCanRead(account, module);
            List<KeyValuePair<string, RepositoryItem>> result = new List<KeyValuePair<string, RepositoryItem>>();
            foreach (Folder itemFolder in ItemFoldersUnder(module.FolderID, recurseSubmodules))
            {
                // Revisions that are marked removed from a version are still returned here;
                // CheckoutItems filters them out afterwards.
                RepositoryItem item = Latest(Items(itemFolder.FolderID).Where(i => Matches(i, version, states)));
                if (item != null)
                    result.Add(new KeyValuePair<string, RepositoryItem>(ItemFolderData(itemFolder).StoredEntityId, item));
            }
            return result.ToArray();
        }

        public RepositoryItem GetRepositoryItemById(AbstractUserContext userContext, string itemId)
        {
            Caller(userContext);
            RepositoryItem item = new ORM<RepositoryItem>().Fetch(itemId);
            // Returns null for a missing, unfinished or deleted item instead of throwing as
            // GetItem does.
            return item != null && IsVisible(item) ? item : null;
        }

        public RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId)
        {
            Caller(context);
            Folder itemFolder = ItemFolders(entityId).FirstOrDefault();
            // Only the first item folder of the entity is described, the same one
            // GetModuleByStoredEntityId picks.
            return itemFolder == null ? null : CreateItemReturn(itemFolder);
        }

        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            Caller(userContext);
            RepositoryItem item = new ORM<RepositoryItem>().Fetch(repositoryItemId);
            if (item == null || !IsVisible(item))
                return null;
            return CreateItemReturn(ItemFolderOf(item));
        }

        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId)
        {
            Caller(userContext);
            Folder itemFolder = FolderService.Instance.GetByID(new SystemUserContext(), repositoryItemFolderId);
            // A folder that exists but has no item-folder data (a module or area) yields null, as
            // does a folder with no visible revision.
            return itemFolder == null || ItemFolderData(itemFolder) == null ? null : CreateItemReturn(itemFolder);
        }

        /// <summary>The ids of the stored entities that the item depends on.</summary>
        public string[] ListDependentItems(AbstractUserContext context, string fromItemId)
        {
            Caller(context);
            // The ids are stored entity ids recorded at check-in, not item ids, and no access
            // check is made on them.
            return RepositoryItemDependency.GetDependenciesForItemId(fromItemId).Select(d => d.DependsOnId).ToArray();
        }

        /// <summary>The bytes of an item; the user's checkout of it is recorded.</summary>
        public byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId)
        {
            Account account = Caller(userContext);
            RepositoryItem item = GetItem(repositoryItemId);
            Folder itemFolder = ItemFolderOf(item);
            // The access check runs before the bytes are read, so a refused caller never learns
            // whether the data exists.
            EnsureCanCheckout(account, itemFolder, item);
            RepositoryItemData data = new ORM<RepositoryItemData>().Fetch(item.DataId);
            // Without data the method returns null and records no checkout.
            if (data == null)
                return null;
            string host;
            // The checkout record keys on the stored entity and keeps the caller's address and
            // host, which CallerAddress takes from the WCF message when there is one.
            EntityCheckoutData.AddOrUpdate(userContext, ItemFolderData(itemFolder).StoredEntityId, item, CallerAddress(out host), host);
            return data.Data;
        }

        public string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            Caller(userContext);
            return ItemFolderData(ItemFolderOf(GetItem(repositoryItemId))).StoredEntityId;
        }

        public EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId)
        {
            return EntityRepositoryData.GetById(storedEntityId);
        }

        public bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId)
        {
            Caller(userContext);
            // Item folders that exist but hold only unfinished or deleted revisions don't count as
            // stored.
            return ItemFolders(entityId).Any(f => Items(f.FolderID).Any());
        }

        #endregion

        #region Check-in

        public string StartCheckinSession(AbstractUserContext context)
        {
            // The host name is only informative; a DNS failure is logged and the session is still
            // created with no host.
            string host = null;
            try
            {
                host = Dns.GetHostName();
            }
            catch (Exception e)
            {
                log.LogError(null, e);
            }
            return CreateSession(context, null, host, null, null);
        }

        public string CreateSession(AbstractUserContext context, string platformVersion, string host, DateTime? buildDate, string platformSvnRevision)
        {
            Account account = Caller(context);
            // The session is owned by the caller's e-mail address. GetOpenSession compares that
            // address on every later use, so only the same account can add to, complete or cancel
            // it.
            RepositorySession session = new RepositorySession
            {
                PlatformVersion = platformVersion,
                HostName = host,
                BuildDateTime = buildDate,
                SvnVersion = platformSvnRevision,
                UploadedBy = account.EmailAddress
            };
            RepositorySession.Save(session);
            return session.Id;
        }

        /// <summary>
        /// Completes a session: it gets the next revision number, and so do its items. Unless
        /// <paramref name="skipLocalUpdate"/>, the entities of this server that were checked in are
        /// recorded as being at that revision.
        /// </summary>
        public RepositorySession CompleteCheckinSession(AbstractUserContext context, string session, bool skipLocalUpdate)
        {
            Caller(context);
            // GetOpenSession throws unless the session exists, is still started and belongs to the
            // caller, so a session can't be completed twice or after a cancel.
            RepositorySession repositorySession = GetOpenSession(context, session);
            // The session items are read before the state changes. At this point they have no
            // revision, so the unfiltered session query is needed; Items or IsVisible would hide
            // them.
            RepositoryItem[] items = SessionItems(session);
            repositorySession.State = RepositorySession.STATE_COMPLETED;
            repositorySession.CompletedOnDate = DateUtilities.Now();
            // The session is saved before its Revision is read, since the items take that number;
            // reading it first would fail on an unset value.
            RepositorySession.Save(repositorySession);
            ORM<RepositoryItem> orm = new ORM<RepositoryItem>();
            foreach (RepositoryItem item in items)
            {
                // The revision stamp is what makes each item visible (Revision above zero). Every
                // item of one session shares the same number, so revisions group whole check-ins.
                item.Revision = repositorySession.Revision.Value;
                orm.Store(item);
                string storedEntityId = ItemFolderData(ItemFolderOf(item)).StoredEntityId;
                // The stored entity id is looked up through each item's folder, so an item whose
                // folder was deleted meanwhile makes ItemFolderOf throw here, after the session is
                // already marked completed.
                repositorySession.TrackItem(storedEntityId, item);
                // TagModuleAsVersion passes true, because a tag copies content that is already on
                // the server and must not change what this server records as its local revision.
                if (!skipLocalUpdate)
                    EntityRepositoryData.AddOrUpdate(context, storedEntityId, item.Revision, session, item.State, item.Id, item.VersionTag);
            }
            return repositorySession;
        }

        /// <summary>Cancels a session: the items it added are dropped.</summary>
        public void CancelCheckinSession(AbstractUserContext context, string session)
        {
            Caller(context);
            RepositorySession repositorySession = GetOpenSession(context, session);
            foreach (RepositoryItem item in SessionItems(session))
                DeleteItem(item);
            repositorySession.State = RepositorySession.STATE_CANCELED;
            RepositorySession.Save(repositorySession);
        }

        /// <summary>Adds a revision of a stored entity to the item folder it has (in the user's area, or the shared one).</summary>
        public string UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, DateTime modifiedDate, string modifiedBy, ItemState state, string version)
        {
            Account account = Caller(userContext);
            RepositorySession session = GetOpenSession(userContext, checkInSession);
            // For a user check-in, only the caller's own area is searched; for a shared one, any
            // item folder that is not a user item qualifies, and the first such folder receives
            // the revision.
            string areaId = userRepository ? GetUserArea(account).FolderID : null;
            // The lambda reloads the item-folder data per folder, once or twice, for each item
            // folder of the entity.
            Folder itemFolder = ItemFolders(entityId).FirstOrDefault(f => userRepository ? ItemFolderData(f).AreaId == areaId && ItemFolderData(f).UserItem : !ItemFolderData(f).UserItem);
            if (itemFolder == null)
                throw new Exception(string.Format("Entity '{0}' is not stored in the repository", entityId));
            // Owners of a user area may always write there; otherwise ReadWrite on the parent
            // module is needed.
            EnsureCanWrite(account, itemFolder);
            // No entity name is passed, so AddRevision keeps the folder's existing name for the
            // new revision.
            return AddRevision(session, itemFolder, null, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }

        /// <summary>Adds an entity under a module (or the user's area when the path is in "Repository (User)").</summary>
        public string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime modifiedDate, string modifiedBy, ItemState state, string version)
        {
            Account account = Caller(userContext);
            RepositorySession session = GetOpenSession(userContext, checkInSession);
            if (string.IsNullOrEmpty(entityId))
                throw new ArgumentNullException("entityId");
            // The path prefix alone decides a user item. The rest of the path is ignored and the
            // item always goes to the caller's own area, which also skips the module permission
            // check below.
            bool userItem = modulePath != null && modulePath.StartsWith(RepositoryConstants.USER_AREA_FOLDER_NAME);
            Folder parent = userItem ? GetUserArea(account) : GetFolderByPath(userContext, modulePath);
            if (!userItem && GetPermission(account, parent.FolderID) != RepositoryPermission.ReadWrite)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to add items to '{0}'", parent.EntityName));
            // An existing item folder is reused only when it sits directly in the target parent.
            // Adding the same entity under another module creates a second item folder for it,
            // which is why ItemFolders can return several.
            Folder itemFolder = ItemFolders(entityId).FirstOrDefault(f => f.EntityFolderID == parent.FolderID);
            if (itemFolder == null)
            {
                SystemUserContext system = new SystemUserContext();
                string id = FolderService.Instance.CreateSubFolder(system, null, entityName, typeof(RepositoryItemFolderBehavior).FullName, parent.FolderID);
                new ORM<RepositoryItemFolderData>().Store(new RepositoryItemFolderData
                {
                    EntityId = id,
                    StoredEntityId = entityId,
                    StoredEntityShortTypeName = shortTypeName,
                    StoredEntityTypeName = typeName,
                    UserItem = userItem,
                    AreaId = GetUserArea(account).FolderID,
                    ModuleId = userItem ? null : parent.FolderID
                });
                // The folder is read back so AddRevision gets the folder id and name assigned by
                // the store.
                itemFolder = FolderService.Instance.GetByID(system, id);
            }
            return AddRevision(session, itemFolder, entityName, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }

        private string AddRevision(RepositorySession session, Folder itemFolder, string entityName, string folderId, byte[] data, string notes, string[] dependencies, DateTime modifiedDate, string modifiedBy, ItemState state, string version)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            // A null version is allowed and stores an untagged revision; a non-null one must
            // already exist as a VersionLabel, so labels are created only by TagModuleAsVersion or
            // elsewhere beforehand.
            if (version != null && !VersionLabel.Exists(version))
                throw new Exception(string.Format("Version '{0}' doesn't exist", version));
            // The local folder is looked up only to keep its name on the item; an unknown id
            // leaves FolderName null without failing.
            Folder localFolder = string.IsNullOrEmpty(folderId) ? null : FolderService.Instance.GetByID(new SystemUserContext(), folderId);
            RepositoryItemData itemData = new RepositoryItemData { Id = Guid.NewGuid().ToString(), Data = data };
            // Revision is left unset, so the item stays invisible until CompleteCheckinSession
            // stamps it. Uploader and host come from the session, not from the arguments.
            RepositoryItem item = new RepositoryItem
            {
                Id = Guid.NewGuid().ToString(),
                EntityName = entityName ?? itemFolder.EntityName,
                EntityDescription = notes,
                EntityFolderID = itemFolder.FolderID,
                State = state.ToString(),
                VersionTag = version,
                SessionId = session.Id,
                UploadedBy = session.UploadedBy,
                UploadedDate = DateUtilities.Now(),
                ModifiedOnHost = session.HostName,
                LastModifiedBy = modifiedBy,
                LastModifiedDate = modifiedDate,
                FolderId = folderId,
                FolderName = localFolder != null ? localFolder.EntityName : null,
                Size = data.Length,
                DataId = itemData.Id,
                CheckSum = CheckSum(data)
            };
            // Each revision gets its own data row here, linked both ways. Only TagModuleAsVersion
            // makes items share a row.
            itemData.RepositoryItemId = item.Id;
            new ORM<RepositoryItemData>().Store(itemData);
            new ORM<RepositoryItem>().Store(item);
            // A null dependency list stores none; duplicate ids are stored as separate rows.
            foreach (string dependency in dependencies ?? new string[0])
                new ORM<RepositoryItemDependency>().Store(new RepositoryItemDependency { Id = Guid.NewGuid().ToString(), RepositoryItemId = item.Id, DependsOnId = dependency });
            return item.Id;
        }

        private static string CheckSum(byte[] data)
        {
            // The checksum is the MD5 hash in uppercase hex with the separators removed: bytes
            // 0x0A and 0xFF give "0A-FF" from BitConverter, stored as "0AFF", so a full hash is 32
            // characters.
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        }

        #endregion

        #region Removing

        /// <summary>Deletes one revision (with its bytes and dependencies).</summary>
        public void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId)
        {
            Account account = Caller(userContext);
            RepositoryItem item = GetItem(repositoryItemId);
            // The permission is read on the item folder itself (EntityFolderID of an item is its
            // item folder), and the RemoveResource bit alone is tested.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), item.EntityFolderID, account.AccountID);
            // Owners of the area holding a user item may delete it without that permission.
            if (FolderPermission.RemoveResource != (permission & FolderPermission.RemoveResource) && !OwnsArea(account, ItemFolderOf(item)))
                throw new UnauthorizedAccessException("User doesn't have rights to delete this revision");
            DeleteItem(item);
        }

        /// <summary>
        /// Without a version, the stored entity leaves the repository (its item folders and revisions);
        /// with one, it is removed from that version: its revisions of the version can no longer be checked out.
        /// </summary>
        public void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version)
        {
            Account account = Caller(userContext);
            // Each item folder is checked and handled in turn, so a refusal on a later folder
            // leaves earlier ones already changed.
            foreach (Folder itemFolder in ItemFolders(storedEntityId))
            {
                EnsureCanWrite(account, itemFolder);
                if (version == null)
                {
                    // This query doesn't filter on visibility, so items of open sessions in this
                    // folder are deleted too before the folder itself goes.
                    foreach (RepositoryItem item in new ORM<RepositoryItem>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, itemFolder.FolderID)))
                        DeleteItem(item);
                    FolderService.Instance.Delete(new SystemUserContext(), itemFolder.FolderID);
                    continue;
                }
                RepositoryItemFolderData data = ItemFolderData(itemFolder);
                // The folder is kept and only flagged, so the entity stays listed and its
                // revisions of other versions stay usable.
                data.Removed = true;
                data.RemovedAtVersionLabel = version;
                new ORM<RepositoryItemFolderData>().Store(data);
                // Only visible revisions tagged with exactly this version are flagged;
                // GetCheckoutObjects, CheckoutItems and TagModuleAsVersion skip items with
                // WasRemoved set.
                foreach (RepositoryItem item in Items(itemFolder.FolderID).Where(i => i.VersionTag == version))
                {
                    item.WasRemoved = true;
                    new ORM<RepositoryItem>().Store(item);
                }
            }
        }

        public void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version)
        {
            DeleteStoredEntity(userContext, GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId), version);
        }

        private static void DeleteItem(RepositoryItem item)
        {
            // Tag copies share a data row, so the bytes are deleted only when no other item still
            // points at the same DataId; the item row is deleted in any case.
            if (!string.IsNullOrEmpty(item.DataId) && !new ORM<RepositoryItem>().Fetch(new FieldWhereCondition("data_id", QueryMatchType.Equals, item.DataId)).Any(i => i.Id != item.Id))
                new ORM<RepositoryItemData>().Delete(item.DataId);
            new ORM<RepositoryItem>().Delete(item);
        }

        #endregion

        #region Checkout

        public CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
        {
            // Selects each entity as of a revision: with revisions 2, 5 and 9 stored and revision
            // 6 asked for, 2 and 5 match and 5 becomes the row's item.
            return GetCheckoutObjects(userContext, repositoryPath, userRepositoriesIds, includeSubModules, i => i.Revision <= revision);
        }

        public CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
        {
            return GetCheckoutObjects(userContext, repositoryPath, repositoryAreasIds, includeSubmodules, i => Matches(i, version, states));
        }

        /// <summary>
        /// One row per stored entity under the path (of the given areas, if any) with the latest
        /// revision that matches, and all its revisions that match.
        /// </summary>
        private CheckoutObjectInfo[] GetCheckoutObjects(AbstractUserContext userContext, string repositoryPath, string[] areaIds, bool includeSubmodules, Func<RepositoryItem, bool> matches)
        {
            Account account = Caller(userContext);
            Folder module = GetFolderByPath(userContext, repositoryPath);
            EnsureCanRead(account, module);
            List<CheckoutObjectInfo> result = new List<CheckoutObjectInfo>();
            foreach (Folder itemFolder in ItemFoldersUnder(module.FolderID, includeSubmodules))
            {
                RepositoryItemFolderData data = ItemFolderData(itemFolder);
                // A null or empty area list means every area; otherwise the item folder's AreaId
                // must be in it. Shared items carry their adder's area, so this filters them by
                // who added them too.
                if (areaIds != null && areaIds.Length > 0 && !areaIds.Contains(data.AreaId))
                    continue;
                // Newest revision first, so the first element is the row's item and AllVersions
                // lists the rest in the same order; entities with nothing matching get no row.
                RepositoryItem[] items = Items(itemFolder.FolderID).Where(i => !i.WasRemoved && matches(i)).OrderByDescending(i => i.Revision).ToArray();
                if (items.Length == 0)
                    continue;
                result.Add(new CheckoutObjectInfo
                {
                    EntityId = data.StoredEntityId,
                    EntityName = itemFolder.EntityName,
                    ShortTypeName = data.StoredEntityShortTypeName,
                    Item = items[0],
                    RepositoryFullPath = itemFolder.FullPath,
                    AllVersions = items,
                    IsFolder = data.StoredEntityTypeName == typeof(Folder).FullName,
                    Included = true
                });
            }
            return result.ToArray();
        }

        /// <summary>
        /// Brings the latest items under the path (of the version, in one of the states) into the
        /// folder; entities changed here since their last checkout are kept unless <paramref name="overwriteModified"/>.
        /// </summary>
        public ImportResult CheckoutItems(AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified)
        {
            Account account = Caller(userContext);
            // ListModuleContent runs its own read check on the path before anything is selected.
            KeyValuePair<string, RepositoryItem>[] content = ListModuleContent(userContext, repositoryPath, version, states, checkoutSubmodules);
            List<KeyValuePair<string, RepositoryItem>> toCheckout = new List<KeyValuePair<string, RepositoryItem>>();
            foreach (KeyValuePair<string, RepositoryItem> pair in content.Where(p => !p.Value.WasRemoved))
            {
                // Locally changed entities are skipped silently and are not reported in the
                // result.
                if (!overwriteModified && IsModifiedLocally(pair.Key))
                    continue;
                // One refused item throws before Checkout runs, so nothing at all is imported in
                // that case.
                EnsureCanCheckout(account, ItemFolderOf(pair.Value), pair.Value);
                toCheckout.Add(pair);
            }
            return Checkout(userContext, toCheckout, destFolderId);
        }

        public ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId)
        {
            Account account = Caller(userContext);
            RepositoryItem item = GetItem(repositoryItemId);
            Folder itemFolder = ItemFolderOf(item);
            EnsureCanCheckout(account, itemFolder, item);
            return Checkout(userContext, new[] { new KeyValuePair<string, RepositoryItem>(ItemFolderData(itemFolder).StoredEntityId, item) }, destinationFolderId);
        }

        private ImportResult Checkout(AbstractUserContext userContext, IList<KeyValuePair<string, RepositoryItem>> items, string destinationFolderId)
        {
            List<FileData> files = new List<FileData>();
            foreach (KeyValuePair<string, RepositoryItem> pair in items)
            {
                RepositoryItemData data = new ORM<RepositoryItemData>().Fetch(pair.Value.DataId);
                // All data is loaded before importing, so a missing row fails the whole checkout
                // before anything is imported.
                if (data == null)
                    throw new Exception(string.Format("Data not found for item id '{0}'", pair.Value.Id));
                // Files are named by item id with the serializer's extension, so two items of one
                // entity would go in under different names.
                files.Add(new FileData(pair.Value.Id + EntitySerializer.FILE_EXTENSION, data.Data));
            }
            // All files are imported in one call. The local revision and checkout records below
            // are written only after Import returns, so a failed import leaves them unchanged.
            ImportResult result = ImportExportService.Instance.Import(userContext, files.ToArray(), destinationFolderId, ImportOptions.NoOptions);
            string host;
            string ip = CallerAddress(out host);
            foreach (KeyValuePair<string, RepositoryItem> pair in items)
            {
                // The local record is what IsModifiedLocally later compares against, and what
                // CheckinLocalItemsInSession's change detection builds on.
                EntityRepositoryData.AddOrUpdate(userContext, pair.Key, pair.Value.Revision, pair.Value.SessionId, pair.Value.State, pair.Value.Id, pair.Value.VersionTag);
                EntityCheckoutData.AddOrUpdate(userContext, pair.Key, pair.Value, ip, host);
            }
            return result;
        }

        /// <summary>An entity changed here since it was last checked in or out (more than 5 seconds later).</summary>
        private static bool IsModifiedLocally(string entityId)
        {
            EntityRepositoryData local = EntityRepositoryData.GetById(entityId);
            EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(entityId);
            // An entity never checked in or out here (no local record), or one without a header,
            // counts as unchanged. A header changed 12 seconds after the local record counts as
            // modified, while 4 seconds does not, which allows for the write the import itself
            // makes.
            return local != null && header != null && (header.ModifiedDate - local.ModifiedDate).TotalSeconds > 5;
        }

        /// <summary>What checking in the entity of this server (with what it includes) would take, and whether each changed.</summary>
        public CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged)
        {
            Caller(userContext);
            // The export info covers the entity and everything it includes, so one id can yield
            // several rows; onlyChanged keeps the rows flagged new or modified.
            return ImportExportService.Instance.GetExportEntityObjectInfo(userContext, itemId, false)
                .Select(CheckinObjectInfo.Create)
                .Where(i => !onlyChanged || i.IsNew || i.IsModified)
                .ToArray();
        }

        /// <summary>Checks entities of this server in, in one session: new ones under the path, stored ones as new revisions.</summary>
        public void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes)
        {
            if (ids == null || ids.Length == 0)
                throw new Exception("Nothing to commit");
            if (string.IsNullOrEmpty(repositoryPath))
                throw new ArgumentNullException("repositoryPath");
            // Shared check-ins without a version take the latest label, or none if no label
            // exists. User check-ins keep the version given, which is null when none is passed.
            if (version == null && !userRepository)
            {
                VersionLabel latest = VersionLabel.GetLatest();
                version = latest != null ? latest.Label : null;
            }
            Dictionary<string, CheckinObjectInfo> infos = new Dictionary<string, CheckinObjectInfo>();
            // Each entity's info is kept once, the first time it appears, even when several ids
            // include it.
            foreach (string id in ids)
                foreach (CheckinObjectInfo info in GetCheckinItemObjectInfo(userContext, id, false))
                    if (!infos.ContainsKey(info.EntityID))
                        infos.Add(info.EntityID, info);
            // All preparation runs before the session exists; from here on any failure cancels the
            // session so no half check-in stays open.
            string session = StartCheckinSession(userContext);
            try
            {
                foreach (string id in ids)
                {
                    // Each id is looked up in its own export info, which is expected to list the
                    // entity itself; a missing entry throws and cancels the session.
                    CheckinObjectInfo info = infos[id];
                    // The export writes a file, and the first file returned is read into memory
                    // and then deleted, so no export files are left behind.
                    FileInfo file = EntitySerializer.ExportEntities(info.TypeName, id, false, null, false, false)[0];
                    byte[] data = File.ReadAllBytes(file.FullName);
                    file.Delete();
                    // The only dependencies recorded are entities included by this one that are
                    // also being checked in now; included entities not in the id list are not
                    // stored as dependencies.
                    string[] dependencies = infos.Values.Where(i => i.IncludedByEntityID == id && ids.Contains(i.EntityID)).Select(i => i.EntityID).ToArray();
                    EntityHeaderData header = new ORM<EntityHeaderData>().Fetch(id);
                    string folderId = header != null ? header.FolderID : null;
                    DateTime modified = info.ModifiedOn ?? DateUtilities.Now();
                    // A stored entity gets a new revision only when an item folder of the same
                    // kind (user or shared) exists; otherwise it is added under the path, and user
                    // additions drop the version.
                    if (ItemFolders(id).Any(f => ItemFolderData(f).UserItem == userRepository))
                        UpdateItem(userContext, session, userRepository, id, folderId, data, notes, dependencies, modified, info.ModifiedBy, state, version);
                    else
                        AddItem(userContext, session, repositoryPath, id, folderId, info.EntityName, info.ShortTypeName, info.TypeName, data, notes, dependencies, modified, info.ModifiedBy, state, userRepository ? null : version);
                }
            }
            catch (Exception)
            {
                CancelCheckinSession(userContext, session);
                throw;
            }
            // Completion runs outside the try, so a failure while completing doesn't cancel the
            // session.
            CompleteCheckinSession(userContext, session, false);
        }

        #endregion

        #region History, states and versions

        /// <summary>The completed check-ins that put items under the path, newest first.</summary>
        public RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath)
        {
            Account account = Caller(userContext);
            Folder module = GetFolderByPath(userContext, repositoryPath);
            EnsureCanRead(account, module);
            // When the path names an item folder, only that folder's history is listed; for a
            // module or area, every item folder below it is included, however deep.
            RepositoryItem[] items = (ItemFolderData(module) != null ? new[] { module } : ItemFoldersUnder(module.FolderID, true))
                .SelectMany(f => Items(f.FolderID)).ToArray();
            return ToRevisions(items);
        }

        public RevisionInfo[] GetRevisions(AbstractUserContext userContext)
        {
            Caller(userContext);
            // The query already asks for revision above zero; ToRevisions also drops deleted
            // items.
            return ToRevisions(new ORM<RepositoryItem>().Fetch(new FieldWhereCondition("revision", QueryMatchType.GreaterThan, 0)));
        }

        private static RevisionInfo[] ToRevisions(IEnumerable<RepositoryItem> items)
        {
            // Items group by revision number, newest first. For a revision with one untagged item
            // and one tagged "2.0", the version is "2.0"; the date is the latest upload in the
            // group and the uploader that of its first item.
            return items.Where(IsVisible)
                .GroupBy(i => i.Revision)
                .OrderByDescending(g => g.Key)
                .Select(g => new RevisionInfo
                {
                    Revision = g.Key,
                    Version = g.Select(i => i.VersionTag).FirstOrDefault(v => v != null),
                    Date = g.Max(i => i.UploadedDate),
                    UploadedBy = g.First().UploadedBy
                }).ToArray();
        }

        /// <summary>Sets a revision's state; the user must be able to write in its module (or own the area).</summary>
        public void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state)
        {
            Account account = Caller(userContext);
            RepositoryItem item = GetItem(repositoryItemId);
            // Changing a state needs write access on the item's module (or ownership of its area),
            // not the right to check out that state.
            EnsureCanWrite(account, ItemFolderOf(item));
            item.State = state.ToString();
            new ORM<RepositoryItem>().Store(item);
        }

        public string[] GetAllVersions(AbstractUserContext userContext)
        {
            Caller(userContext);
            return VersionLabel.GetAll().Select(v => v.Label).ToArray();
        }

        public string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath)
        {
            Account account = Caller(userContext);
            Folder module = GetFolderByPath(userContext, repositoryPath);
            EnsureCanRead(account, module);
            // Every visible revision under the path contributes its tag, including removed ones,
            // and each label appears once.
            return ItemFoldersUnder(module.FolderID, true).SelectMany(f => Items(f.FolderID))
                .Select(i => i.VersionTag).Where(v => v != null).Distinct().ToArray();
        }

        public VersionLabel GetLatestVersion(AbstractUserContext userContext)
        {
            Caller(userContext);
            return VersionLabel.GetLatest();
        }

        /// <summary>
        /// Tags the module's content: the latest item of each stored entity at the base version (any, when
        /// none is given) is checked in again, in one session, as the new version in the target state.
        /// </summary>
        public void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion)
        {
            Account account = Caller(userContext);
            Folder module = GetFolderByPath(userContext, repositoryPath);
            // Tagging needs ReadWrite on the module named by the path; read rights on sub-modules
            // are not checked separately.
            if (GetPermission(account, module.FolderID) != RepositoryPermission.ReadWrite)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to tag '{0}'", module.EntityName));
            // The label is created on first use, so AddRevision calls later accept it.
            if (!VersionLabel.Exists(newVersionLabel))
                VersionLabel.Add(newVersionLabel);
            // The session is started and then validated, which also confirms it belongs to the
            // caller before copies are written into it.
            RepositorySession session = GetOpenSession(userContext, StartCheckinSession(userContext));
            foreach (Folder itemFolder in ItemFoldersUnder(module.FolderID, true))
            {
                // With no base version, the latest revision of any tag is copied; revisions
                // removed from a version are never copied.
                RepositoryItem source = Latest(Items(itemFolder.FolderID).Where(i => !i.WasRemoved && (baseVersion == null || i.VersionTag == baseVersion)));
                if (source == null)
                    continue;
                RepositoryItem copy = new RepositoryItem
                {
                    Id = Guid.NewGuid().ToString(),
                    EntityName = source.EntityName,
                    EntityDescription = source.EntityDescription,
                    EntityFolderID = itemFolder.FolderID,
                    State = targetState.ToString(),
                    VersionTag = newVersionLabel,
                    SessionId = session.Id,
                    UploadedBy = session.UploadedBy,
                    UploadedDate = DateUtilities.Now(),
                    ModifiedOnHost = session.HostName,
                    LastModifiedBy = source.LastModifiedBy,
                    LastModifiedDate = source.LastModifiedDate,
                    FolderId = source.FolderId,
                    FolderName = source.FolderName,
                    Size = source.Size,
                    DataId = source.DataId,
                    CheckSum = source.CheckSum,
                    CustomVersion = true
                };
                new ORM<RepositoryItem>().Store(copy);
            }
            // Passing true leaves this server's local entity records untouched, since no local
            // entity changed.
            CompleteCheckinSession(userContext, session.Id, true);
        }

        #endregion

        #region Areas and access

        public string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            FolderData area = GetAreaByRepositoryItemId(userContext, repositoryItemId);
            return area != null ? area.Id : null;
        }

        public FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            RepositoryItem item = new ORM<RepositoryItem>().Fetch(repositoryItemId);
            if (item == null)
                return null;
            // For a shared item this is the area of the user who added it, because AddItem stores
            // that area on every item folder.
            RepositoryItemFolderData data = ItemFolderData(ItemFolderOf(item));
            Folder area = data == null ? null : FolderService.Instance.GetByID(new SystemUserContext(), data.AreaId);
            return area != null ? ToFolderData(area) : null;
        }

        /// <summary>The areas the user may read: the user's own one and, for administrators, all.</summary>
        public FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel)
        {
            Account account = Caller(userContext);
            SystemUserContext system = new SystemUserContext();
            // Called for its side effect: the caller's area is created here if missing, so it
            // shows up in the list below.
            GetUserArea(account);
            return FolderService.Instance.GetSubFolders(system, RepositoryConstants.USER_AREA_FOLDER_ID)
                .Where(f => account.IsAdministrator() || OwnsArea(account, f))
                .Select(ToFolderData).ToArray();
        }

        public RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId)
        {
            Account caller = Caller(userContext);
            // An account may ask about itself; asking about any other account needs an
            // administrator.
            if (caller.AccountID != accountId && !caller.IsAdministrator())
                throw new UnauthorizedAccessException("Only administrators may see the access of other users");
            Account account = AccountService.Instance.GetByID(new SystemUserContext(), accountId);
            if (account == null)
                throw new Exception(string.Format("Account '{0}' not found", accountId));
            return GetPermission(account, moduleId);
        }

        public FolderData GetMyRepository(AbstractUserContext userContext)
        {
            return ToFolderData(GetUserArea(Caller(userContext)));
        }

        public void SetUserAccessForModule(AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm)
        {
            EnsureAdministrator(userContext);
            Folder module = GetModuleFolder(moduleId);
            // The permission is set directly on the module; RepositoryPermission.None maps to
            // FolderPermission.None.
            FolderService.Instance.SetAccountPermission(new SystemUserContext(), module.FolderID, accountId, ToFolderPermission(perm));
        }

        public void RevokeUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            EnsureAdministrator(userContext);
            // Only the access setting is removed; permissions already set on module folders are
            // kept.
            RepositoryAccessSetting.DeleteByAccountId(accountId);
        }

        public void SetUserAccessToRepository(AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states)
        {
            EnsureAdministrator(userContext);
            // The setting is created on first use and updated afterwards, so each account has at
            // most one through this method.
            RepositoryAccessSetting setting = RepositoryAccessSetting.GetByAccountId(accountId) ?? new RepositoryAccessSetting { Id = Guid.NewGuid().ToString(), AccountId = accountId };
            setting.CanAdd = canAddNewModule;
            // Null states store an empty list, which lets the account check out no shared item
            // whose state parses as an ItemState; its own area's items are still allowed.
            setting.ItemStates = states ?? new ItemState[0];
            RepositoryAccessSetting.Save(setting);
        }

        public RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            Account caller = Caller(userContext);
            if (caller.AccountID != accountId && !caller.IsAdministrator())
                throw new UnauthorizedAccessException("Only administrators may see the access of other users");
            Account account = AccountService.Instance.GetByID(new SystemUserContext(), accountId);
            if (account == null)
                throw new Exception(string.Format("Account '{0}' not found", accountId));
            return GetAccess(account);
        }

        public RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext)
        {
            return GetAccess(Caller(userContext));
        }

        /// <summary>
        /// An account's rights: its access setting (administrators may add modules and check out every
        /// state) and its permission on each module it may read.
        /// </summary>
        private static RepositoryAccess GetAccess(Account account)
        {
            RepositoryAccessSetting setting = RepositoryAccessSetting.GetByAccountId(account.AccountID);
            bool administrator = account.IsAdministrator();
            List<Tuple<FolderData, RepositoryPermission>> modules = new List<Tuple<FolderData, RepositoryPermission>>();
            // Breadth-first walk over the whole module tree. Sub-modules are visited even when
            // their parent is unreadable, so a readable module under an unreadable parent is still
            // listed.
            Queue<string> parents = new Queue<string>(new[] { RepositoryConstants.ROOT_FOLDER_ID });
            while (parents.Count > 0)
            {
                foreach (Folder module in SubModules(parents.Dequeue()))
                {
                    RepositoryPermission permission = GetPermission(account, module.FolderID);
                    if (permission != RepositoryPermission.None)
                        modules.Add(Tuple.Create(ToFolderData(module), permission));
                    parents.Enqueue(module.FolderID);
                }
            }
            return new RepositoryAccess
            {
                AccountId = account.AccountID,
                CanAdd = administrator || (setting != null && setting.CanAdd),
                CanCheckoutStates = administrator ? (ItemState[])Enum.GetValues(typeof(ItemState)) : (setting != null ? setting.ItemStates : new ItemState[0]),
                Modules = modules.ToArray()
            };
        }

        #endregion

        #region Export and notification

        /// <summary>The entities of the items, in one export file.</summary>
        public FileData ExportItems(AbstractUserContext userContext, string[] ids)
        {
            Account account = Caller(userContext);
            List<object> entities = new List<object>();
            // A null id list exports an empty file; every id is checked and one refused item
            // throws before any file is built.
            foreach (string id in ids ?? new string[0])
            {
                RepositoryItem item = GetItem(id);
                EnsureCanCheckout(account, ItemFolderOf(item), item);
                RepositoryItemData data = new ORM<RepositoryItemData>().Fetch(item.DataId);
                // An item whose data row is missing contributes no entities instead of failing the
                // export.
                if (data != null)
                    entities.AddRange(EntitySerializer.Deserialize(data.Data));
            }
            // The entities of all items are merged into one list and serialized as a single export
            // file.
            return new FileData("RepositoryExport" + EntitySerializer.FILE_EXTENSION, EntitySerializer.Serialize(entities));
        }

        /// <summary>
        /// A checked-out entity was changed by someone: with a remote repository the central server is
        /// told; on the server the checkout is marked as modified remotely and its holder gets an e-mail.
        /// </summary>
        public void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, DateTime modifiedDate)
        {
            // On a client configured for a remote repository nothing is recorded locally; the call
            // is forwarded with the caller's stored credentials, and remote errors propagate after
            // the channel is closed.
            if (IsUsingRemoteRepository(userContext))
            {
                Decisions.Repository.Data.IRepositoryService remote = GetRemoteServer();
                try
                {
                    remote.SendRepositoryEntityChangedNotification(GetRemoteUserContext(userContext), checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate);
                }
                finally
                {
                    CloseRemote(remote);
                }
                return;
            }
            string host;
            string ip = CallerAddress(out host);
            // The checkout record is updated even when no e-mail is given, so the change is
            // tracked without anyone being notified.
            EntityCheckoutData.Update(checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate, ip, host);
            if (string.IsNullOrEmpty(checkedOutByEmail))
                return;
            try
            {
                string from = ModuleSettingsAccessor<PortalSettings>.GetSettings().DefaultEmailAddress;
                // Without a configured default sender, the mail is sent from the recipient's own
                // address.
                MailHelper.SendMail(string.IsNullOrEmpty(from) ? checkedOutByEmail : from, checkedOutByEmail,
                    "Repository entity changed",
                    string.Format("Entity '{0}' that you checked out (repository item '{1}') was changed by {2} on {3}.", entityId, repositoryItemId, modifiedBy, modifiedDate));
            }
            catch (Exception e)
            {
                // A mail failure is only logged, so the change stays recorded and the caller gets
                // no error.
                log.LogError(null, e, "Error sending repository change notification");
            }
        }

        private static string CallerAddress(out string host)
        {
            host = null;
            OperationContext operation = OperationContext.Current;
            // The remote endpoint exists only inside a WCF call; calls made in-process fall back
            // to this machine's host name and return no address.
            RemoteEndpointMessageProperty endpoint = operation == null ? null : operation.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            if (endpoint == null)
            {
                try
                {
                    host = Dns.GetHostName();
                }
                catch (Exception)
                {
                }
                return null;
            }
            try
            {
                // Reverse DNS gives the caller's host name; if it fails, the address itself stands
                // in as the host.
                host = Dns.GetHostEntry(endpoint.Address).HostName;
            }
            catch (Exception)
            {
                host = endpoint.Address;
            }
            return endpoint.Address;
        }

        #endregion

        #region Helpers

        /// <summary>The account of the caller; credentials that name no account (or a wrong password) are refused.</summary>
        private static Account Caller(AbstractUserContext userContext)
        {
            // Every public member that needs a signed-in caller goes through here. A null context,
            // or one that resolves to no account, becomes UnauthorizedAccessException.
            Account account = userContext == null ? null : userContext.GetAccount();
            if (account == null)
                throw new UnauthorizedAccessException("Invalid user name or password for the repository");
            return account;
        }

        private static void EnsureAdministrator(AbstractUserContext userContext)
        {
            if (!Caller(userContext).IsAdministrator())
                throw new UnauthorizedAccessException("Only administrators may change repository access");
        }

        /// <summary>The account's permission on a module: Read/Write from its write right, Read from its read right.</summary>
        private static RepositoryPermission GetPermission(Account account, string moduleId)
        {
            // The effective permission is read under a system context, so it includes rights
            // inherited from parent folders as the folder service computes them.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), moduleId, account.AccountID);
            // Write is tested first, so an account with Write but without the Read bit still
            // counts as ReadWrite.
            if ((permission & FolderPermission.Write) == FolderPermission.Write)
                return RepositoryPermission.ReadWrite;
            if ((permission & FolderPermission.Read) == FolderPermission.Read)
                return RepositoryPermission.Read;
            return RepositoryPermission.None;
        }

        private static FolderPermission ToFolderPermission(RepositoryPermission permission)
        {
            // The read set includes List and Open with Read, so a module granted Read can be
            // listed and opened as well as read.
            FolderPermission read = FolderPermission.List | FolderPermission.Read | FolderPermission.Open;
            switch (permission)
            {
                case RepositoryPermission.Read:
                    return read;
                case RepositoryPermission.ReadWrite:
                    // ReadWrite adds the Write bit, which GetPermission maps back to ReadWrite, so
                    // setting and reading a permission round-trip.
                    return read | FolderPermission.Write | FolderPermission.Add | FolderPermission.Delete;
                default:
                    return FolderPermission.None;
            }
        }

        /// <summary>Whether a permission holds the bits of another (ReadWrite holds Read).</summary>
        private static bool Includes(RepositoryPermission permission, RepositoryPermission wanted)
        {
            return ((int)permission & (int)wanted) == (int)wanted;
        }

        private static bool OwnsArea(Account account, Folder folder)
        {
            RepositoryItemFolderData data = ItemFolderData(folder);
            // An item folder names its area only when it is a user item; shared item folders give
            // null and never count as owned. A folder without item data is taken to be an area
            // itself.
            string areaId = data != null ? (data.UserItem ? data.AreaId : null) : folder.FolderID;
            Folder area = areaId == null ? null : FolderService.Instance.GetByID(new SystemUserContext(), areaId);
            UserAreaFolderData owner = area == null ? null : area.GetExtensionData<UserAreaFolderData>();
            // Ownership is decided by the owner data stored when GetUserArea created the area, not
            // by folder permissions.
            return owner != null && owner.OwnerAccountId == account.AccountID;
        }

        private static void EnsureCanRead(Account account, Folder folder)
        {
            // The shared root is readable by every signed-in caller; the content under it is
            // filtered later by module permission.
            if (folder.FolderID == RepositoryConstants.ROOT_FOLDER_ID || OwnsArea(account, folder) || account.IsAdministrator())
                return;
            // Any other folder in the user-area tree is closed to non-owners who aren't
            // administrators, whatever folder permissions it has.
            if (IsUserAreaFolder(folder))
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to read '{0}'", folder.EntityName));
            if (GetPermission(account, folder.FolderID) == RepositoryPermission.None)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to read '{0}'", folder.EntityName));
        }

        private static void EnsureCanWrite(Account account, Folder itemFolder)
        {
            if (OwnsArea(account, itemFolder))
                return;
            // For a user item in someone else's area, the parent is that area, so ReadWrite on the
            // area would be needed.
            if (GetPermission(account, itemFolder.EntityFolderID) != RepositoryPermission.ReadWrite)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to change '{0}'", itemFolder.EntityName));
        }

        /// <summary>Shared items need read permission on their module and a state the account may check out.</summary>
        private static void EnsureCanCheckout(Account account, Folder itemFolder, RepositoryItem item)
        {
            if (OwnsArea(account, itemFolder))
                return;
            // Other users' areas are open to administrators only; module permissions don't apply
            // there.
            if (IsUserAreaFolder(itemFolder) && !account.IsAdministrator())
                throw new UnauthorizedAccessException("User doesn't have rights to checkout items of another user");
            if (!IsUserAreaFolder(itemFolder) && GetPermission(account, itemFolder.EntityFolderID) == RepositoryPermission.None)
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to read '{0}'", itemFolder.EntityName));
            ItemState state;
            // GetAccess walks every module on each call. A State string that doesn't parse as an
            // ItemState skips the state test.
            if (Enum.TryParse(item.State, out state) && !GetAccess(account).CanCheckoutStates.Contains(state))
                throw new UnauthorizedAccessException(string.Format("User doesn't have rights to checkout items in state '{0}'", item.State));
        }

        private static bool IsUserAreaFolder(Folder folder)
        {
            // True for the user-area root and for any folder the cross-reference records below it,
            // which covers areas and the item folders inside them.
            return folder.FolderID == RepositoryConstants.USER_AREA_FOLDER_ID || FolderParentXref.IsParent(RepositoryConstants.USER_AREA_FOLDER_ID, folder.FolderID);
        }

        /// <summary>The user's area under "Repository (User)", made on first use.</summary>
        private static Folder GetUserArea(Account account)
        {
            SystemUserContext system = new SystemUserContext();
            // Areas are found by owner data, not by folder name, so a change of the account's
            // e-mail doesn't lose its area.
            Folder area = FolderService.Instance.GetSubFolders(system, RepositoryConstants.USER_AREA_FOLDER_ID)
                .FirstOrDefault(f => { UserAreaFolderData data = f.GetExtensionData<UserAreaFolderData>(); return data != null && data.OwnerAccountId == account.AccountID; });
            if (area != null)
                return area;
            // The folder is named after the account's e-mail and owned through UserAreaFolderData;
            // the owner gets every folder permission on it.
            string id = FolderService.Instance.CreateSubFolder(system, null, account.EmailAddress, typeof(UserItemsFolderBehavior).FullName, RepositoryConstants.USER_AREA_FOLDER_ID);
            new ORM<UserAreaFolderData>().Store(new UserAreaFolderData { EntityId = id, OwnerAccountId = account.AccountID });
            FolderService.Instance.SetAccountPermission(system, id, account.AccountID, FolderPermission.AllPermissions);
            return FolderService.Instance.GetByID(system, id);
        }

        private static Folder GetFolderByPath(AbstractUserContext userContext, string repositoryPath)
        {
            if (repositoryPath == null)
                throw new ArgumentNullException("repositoryPath");
            // The lookup uses a system context, so a folder exists here even when the caller can't
            // read it; callers run EnsureCanRead or a permission check afterwards.
            Folder folder = FolderService.Instance.GetFolderByPath(new SystemUserContext(), repositoryPath);
            if (folder == null)
                throw new Exception(string.Format("Folder '{0}' doesn't exist or user doesn't have permission", repositoryPath));
            return folder;
        }

        private static Folder GetModuleFolder(string moduleId)
        {
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), moduleId);
            // Accepted as a module are real module folders, the shared root and anything in the
            // user-area tree, so areas can serve as parents wherever a module id is expected.
            if (folder == null || (folder.FolderBehaviorType != typeof(RepositoryModuleFolderBehavior).FullName && folder.FolderID != RepositoryConstants.ROOT_FOLDER_ID && !IsUserAreaFolder(folder)))
                throw new Exception(string.Format("Module '{0}' doesn't exist", moduleId));
            return folder;
        }

        private static Folder[] SubModules(string parentId)
        {
            // Only module folders count; item folders and any other children are left out.
            return FolderService.Instance.GetSubFolders(new SystemUserContext(), parentId)
                .Where(f => f.FolderBehaviorType == typeof(RepositoryModuleFolderBehavior).FullName).ToArray();
        }

        /// <summary>The item folders in a folder (and in its sub-modules).</summary>
        private static Folder[] ItemFoldersUnder(string folderId, bool includeSubModules)
        {
            List<Folder> result = new List<Folder>();
            foreach (Folder folder in FolderService.Instance.GetSubFolders(new SystemUserContext(), folderId))
            {
                // Recursion descends only through module folders; item folders are collected but
                // never searched inside.
                if (folder.FolderBehaviorType == typeof(RepositoryItemFolderBehavior).FullName)
                    result.Add(folder);
                else if (includeSubModules && folder.FolderBehaviorType == typeof(RepositoryModuleFolderBehavior).FullName)
                    result.AddRange(ItemFoldersUnder(folder.FolderID, true));
            }
            return result.ToArray();
        }

        /// <summary>The item folders that store an entity.</summary>
        private static Folder[] ItemFolders(string storedEntityId)
        {
            SystemUserContext system = new SystemUserContext();
            // The item-folder data is searched by stored entity; records whose folder no longer
            // exists are dropped.
            return new ORM<RepositoryItemFolderData>().Fetch(new FieldWhereCondition("stored_entity_id", QueryMatchType.Equals, storedEntityId))
                .Select(d => FolderService.Instance.GetByID(system, d.EntityId))
                .Where(f => f != null).ToArray();
        }

        private static RepositoryItemFolderData ItemFolderData(Folder folder)
        {
            // Item-folder data is keyed by the folder's id (AddItem stores it with EntityId set to
            // the folder id), so this returns null for modules and areas, and callers use that as
            // an is-item-folder test.
            return new ORM<RepositoryItemFolderData>().Fetch(folder.FolderID);
        }

        private static Folder ItemFolderOf(RepositoryItem item)
        {
            Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), item.EntityFolderID);
            if (folder == null)
                throw new Exception(string.Format("Folder of item '{0}' not found", item.Id));
            return folder;
        }

        private static RepositoryItem GetItem(string repositoryItemId)
        {
            // Null or empty ids fail the same way as unknown ones, with a not-found message.
            RepositoryItem item = string.IsNullOrEmpty(repositoryItemId) ? null : new ORM<RepositoryItem>().Fetch(repositoryItemId);
            if (item == null || !IsVisible(item))
                throw new Exception(string.Format("Item with id '{0}' not found", repositoryItemId));
            return item;
        }

        /// <summary>The revisions of an item folder: items of completed check-ins.</summary>
        private static RepositoryItem[] Items(string itemFolderId)
        {
            return new ORM<RepositoryItem>().Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, itemFolderId))
                .Where(IsVisible).ToArray();
        }

        private static bool IsVisible(RepositoryItem item)
        {
            // Items of unfinished sessions have no revision yet and stay hidden; items flagged
            // Deleted are hidden as well.
            return item.Revision > 0 && !item.Deleted;
        }

        private static RepositoryItem[] SessionItems(string sessionId)
        {
            // Includes items with no revision yet, which is what complete and cancel need.
            return new ORM<RepositoryItem>().Fetch(new FieldWhereCondition("session_id", QueryMatchType.Equals, sessionId));
        }

        private static RepositorySession GetOpenSession(AbstractUserContext userContext, string sessionId)
        {
            RepositorySession session = string.IsNullOrEmpty(sessionId) ? null : new ORM<RepositorySession>().Fetch(sessionId);
            if (session == null)
                throw new Exception(string.Format("Check-in session '{0}' not found", sessionId));
            if (session.State != RepositorySession.STATE_STARTED)
                throw new Exception(string.Format("Check-in session '{0}' is {1}", sessionId, session.State));
            if (session.UploadedBy != Caller(userContext).EmailAddress)
                throw new UnauthorizedAccessException(string.Format("Check-in session '{0}' belongs to another user", sessionId));
            return session;
        }

        private static RepositoryItem Latest(IEnumerable<RepositoryItem> items)
        {
            // Items of one session share a revision, so upload time breaks ties: of two items at
            // revision 5, the later upload wins. An empty input gives null.
            return items.OrderByDescending(i => i.Revision).ThenByDescending(i => i.UploadedDate).FirstOrDefault();
        }

        private static bool Matches(RepositoryItem item, string version, ItemState[] states)
        {
            // A null version matches any tag, including untagged items.
            if (version != null && item.VersionTag != version)
                return false;
            ItemState state;
            // No states, or an empty list, match every item. Otherwise the stored state string
            // must parse and be in the list, so an unparsable state never matches a state filter.
            return states == null || states.Length == 0 || (Enum.TryParse(item.State, out state) && states.Contains(state));
        }

        private static RepositoryItemReturn CreateItemReturn(Folder itemFolder)
        {
            RepositoryItemFolderData data = ItemFolderData(itemFolder);
            // Newest revision first, so the first item is taken as the latest and Versions lists
            // all visible revisions in that order.
            RepositoryItem[] items = Items(itemFolder.FolderID).OrderByDescending(i => i.Revision).ToArray();
            if (data == null || items.Length == 0)
                return null;
            RepositoryItem latest = items[0];
            // The flags compare state strings; they report whether any visible revision is in that
            // state, not only the latest.
            Func<ItemState, bool> has = s => items.Any(i => i.State == s.ToString());
            return new RepositoryItemReturn
            {
                EntityId = data.StoredEntityId,
                EntityName = itemFolder.EntityName,
                ShortTypeName = data.StoredEntityShortTypeName,
                RepositoryFolderId = itemFolder.FolderID,
                RepositoryFullPath = itemFolder.FullPath,
                Tags = items.Select(i => i.VersionTag).Where(v => v != null).Distinct().ToArray(),
                ModuleId = data.ModuleId,
                Description = latest.EntityDescription,
                LastUpdated = latest.UploadedDate,
                HasDevelopment = has(ItemState.Development),
                HasBeta = has(ItemState.Beta),
                HasHotFix = has(ItemState.Hotfix),
                HasProductionRelease = has(ItemState.Release),
                State = latest.State,
                Revision = latest.Revision,
                Versions = items,
                IsFolder = data.StoredEntityTypeName == typeof(Folder).FullName
            };
        }

        private static FolderData ToFolderData(Folder folder)
        {
            if (folder == null)
                return null;
            // The shared root and the direct children of the user-area root are reported as areas;
            // every other folder, item folders included, is reported as a module.
            bool area = folder.FolderID == RepositoryConstants.ROOT_FOLDER_ID || folder.EntityFolderID == RepositoryConstants.USER_AREA_FOLDER_ID;
            return new FolderData
            {
                Name = folder.EntityName,
                Id = folder.FolderID,
                FullPath = folder.FullPath,
                FolderKind = area ? RepositoryFolderKind.Area : RepositoryFolderKind.Module
            };
        }

        #endregion
    }
}
