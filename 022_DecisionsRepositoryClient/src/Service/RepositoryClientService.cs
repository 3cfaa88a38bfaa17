/*
 * Acts as the client side of a remote repository: most operations open a WCF channel through
 * Proxy, forward the call with a repository user context built from cached per-session
 * credentials, and close the channel with CloseProxy. Check-in gathers each requested entity and
 * the entities its export includes, serializes each requested one, and sends it as an add or an
 * update inside one server check-in session that is then completed or cancelled. Checkout
 * downloads an item's bytes, imports them locally and records the revision in
 * EntityRepositoryData. Later listings compare those local records with server data to mark items
 * as new, locally modified or remotely modified. Checkout listings are also nested into a folder
 * tree, and each entry gets a list of destination folder choices.
 */
using Decisions.Repository.Data;
using Decisions.Repository.Service;
using Decisions.RepositoryClient.Data;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.BuildVersion;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.ServiceLayer.Services.Session;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.RepositoryClient.Service
{
    /// <summary>
    /// Registered as the IRepositoryClientService, but it also implements IRepositoryService so the
    /// remote contract's methods can be called in-process. Several server-side operations of that
    /// contract throw NotSupportedException here.
    /// </summary>
    [AutoRegisterService("RepositoryClientService", typeof(IRepositoryClientService)), RegisterUser]
    public class RepositoryClientService : AuthenticatedService, IRepositoryClientService, IRepositoryService
    {
        private static Log log = new Log(typeof(RepositoryClientService));
        /// <summary>
        /// One value serves as both the lifetime of a cached credential entry and the interval for
        /// sweeping stale entries.
        /// </summary>
        const double TIMEOUT_KEEP_CREDENTIALS_MINUTES = 10;

        /// <summary>
        /// Holds the local entity ids that CheckoutRepositoryItem is importing right now.
        /// SendRepositoryEntityChangedNotification returns early for these ids, so writing a
        /// checked-out entity sends no change notification for it.
        /// </summary>
        private static HashSet<string> checkoutInProgress = new HashSet<string>();
        /// <summary>
        /// Maps a session id to a (user, password) tuple. GetRepositoryUserContext and
        /// UpdateUserCredentials fill it, ResetCachedCredentials removes entries, and any entry
        /// expires after TIMEOUT_KEEP_CREDENTIALS_MINUTES.
        /// </summary>
        private static TimeBoundCache<string, Tuple<string, string>> repositoryCredentialsCache = new TimeBoundCache<string, Tuple<string, string>>(TimeSpan.FromMinutes(TIMEOUT_KEEP_CREDENTIALS_MINUTES), timeoutToRemoveStale: TimeSpan.FromMinutes(TIMEOUT_KEEP_CREDENTIALS_MINUTES));

        /// <summary>
        /// Resolves the registered service and creates one if none is registered. The static
        /// CreateCheckinObjectInfo uses it to make remote calls.
        /// </summary>
        public static IRepositoryClientService Instance { get { return ServicesHolder.GetService<IRepositoryClientService>(()=>new RepositoryClientService()); } }
        /// <summary>
        /// Checks only that the server can be reached, not that the user can log in. It returns
        /// false without any network call when no service location is configured, and returns false
        /// when the credential-free ping throws.
        /// </summary>
        public bool IsRepositoryServerAccessible(AbstractUserContext userContext)
        {
            var settings = ModuleSettingsAccessor<RepositorySettings>.GetSettings();
            // A location that is only whitespace counts as missing here.
            if (string.IsNullOrWhiteSpace(settings.ServiceLocation))
            {
                return false;
            }
            
            try
            {
                // This ping needs no credentials, so a false result means the server could not be
                // reached, not that the user's login was rejected.
                Proxy.PingWithoutUserContext();
            }
            catch
            {                
                log.LogError(null, $"Attempt to connect to proxy failed.");
                return false;
            }
            finally
            {
                // Runs on both success and failure, so a channel that faulted during the ping is
                // aborted instead of being kept for this thread.
                CloseProxy();
            }

            return true;
        }

        /// <summary>
        /// Uses two stages. The first requires credentials, either in the session cache or on the
        /// account's repository contact entry. The second confirms them with an authenticated ping,
        /// and any exception from that ping makes the method return false.
        /// </summary>
        public bool UserHasValidCredentialsForRepository(AbstractUserContext userContext)
        {
            bool hasCreds = false;
            string sessionId = SessionService.GetInstance().GetSessionForUserContext(userContext);
            //If there is a cached credentials tuple, we're good.
            if (repositoryCredentialsCache[sessionId] != null) hasCreds = true;
            else{
                //Otherwise check for credentials in the user's 'other contact' list
                if(GetCredentials(userContext).HasValue) hasCreds = true;
            }
            //if either of those were true, then test by pinging the server
            if(hasCreds){
                try{
                    // GetRepositoryUserContext also caches credentials that were read from the
                    // contact entry, so a later check in the same session finds them in the cache.
                    Proxy.Ping(GetRepositoryUserContext(userContext));
                }catch(Exception e){                    
                    log.LogError(null, e, "Error calling remote repository");
                    // A rejected ping returns false, but any cached tuple for the session stays
                    // until it expires or ResetCachedCredentials drops it.
                    return false;
                }finally{
                    CloseProxy();
                }                
                return true;
            }else return false;
        }


        /// <summary>
        /// Lists one entry for the item and for every entity its export includes. It skips folder
        /// access rights, history folders and entities stored in a history folder. When onlyChanged
        /// is set, it keeps only entries that are new or modified. Entry names are then made unique
        /// for display.
        /// </summary>
        public CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged)
        {
            ExportObjectInfo[] allExportInfos = ImportExportService.Instance.GetExportEntityObjectInfo(userContext, itemId, false);

            List<CheckinObjectInfo> result = new List<CheckinObjectInfo>();

            foreach (var i in allExportInfos)
            {
                // A type name that cannot be resolved aborts the whole listing with an exception
                // instead of skipping that one entry.
                Type t = TypeUtilities.FindTypeByFullName(i.TypeName, true);

                if (t == null)
                {
                    throw new Exception(string.Format("Type '{0}' was not found for entity with id '{1}'", i.TypeName, i.EntityID));
                }

                // Export entries whose entity no longer exists locally are dropped without any
                // error.
                var entity = dynOrm.Fetch(t, i.EntityID, false, false);

                if (entity != null)
                {
                    if (entity is AbstractFolderAccessRight)
                        continue;

                    var folder = entity as Folder;

                    if (folder != null && folder.IsHistoryFolder())
                        continue;

                    var afe = entity as AbstractFolderEntity;

                    if (afe != null)
                    {
                        // The history-folder test is repeated for the folder that contains the
                        // entity, so items kept in history folders are excluded as well.
                        var folderId = afe.EntityFolderID;

                        if (folderId != null)
                        {
                            folder = (Folder)dynOrm.Fetch(typeof(Folder), folderId, false, false);

                            if (folder != null && folder.IsHistoryFolder())
                                continue;
                        }
                    }

                    var ent = entity as AbstractEntity;

                    if (ent != null)
                    {
                        i.ShortTypeName = ent.GetEntityShortName();
                    }

                    // Returns null for an entity the server stores but that has no local checkout
                    // record; such entities are left out of the result.
                    var ci = CreateCheckinObjectInfo(i, allExportInfos);

                    if (ci != null)
                    {
                        // With onlyChanged false every entry is kept; otherwise only entries
                        // flagged IsNew or IsModified are kept.
                        if(!onlyChanged)
                            result.Add(ci);
						else if(ci.IsNew || ci.IsModified)
                        {
                            result.Add(ci);
                        }
                    }
                }
            }



            //no duplicate names
            Dictionary<string, int> all = new Dictionary<string, int>();

            // Gives repeated names a numeric suffix. For example, three entries named Flow become
            // Flow, Flow.1 and Flow.2. The first entry stores Flow→1, the second reads 1, is
            // renamed Flow.1 and stores 2, and the third reads 2 and is renamed Flow.2.
            foreach (var r in result)
            {
                string name = r.EntityName;
                int count;

                if (all.TryGetValue(name, out count))
                {
                    r.EntityName = string.Format("{0}.{1}", name, count);

                    all[name] = count = count + 1;
                }
                else
                    all.Add(name, 1);

            }            

            return result.ToArray();
        }

        /// <summary>
        /// Sends every requested entity to the server in one check-in session. It first collects
        /// all the entities reachable through exports to learn which requested ids include which.
        /// It then exports each requested id, and adds it when the server does not yet store it or
        /// updates it otherwise. Any failure cancels the session; when all items succeed, the
        /// session is completed.
        /// </summary>
        public void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes)
        {
            //make sure all dependancies are in the list
            //if version is not supplied, get latest version set

            if (ids == null || ids.Length == 0)
                throw new Exception("Nothing to commit");

            if (string.IsNullOrEmpty(repositoryPath))
                throw new ArgumentNullException("repositoryPath");

            // Only a null version is replaced by the latest server label; an empty string is kept.
            // If the server reports no latest version, the version stays null.
            if (version == null)
            {
                var v = GetLatestVersion(userContext);

                if (v != null)
                    version = v.Label;
            }

            List<CheckinObjectInfo> all_new = new List<CheckinObjectInfo>();

            // Dependencies sent with each item are limited to ids found in this set, so only
            // entities that are part of this check-in are referenced.
            HashSet<string> idsHash = new HashSet<string>(ids);

            foreach (var id in ids)
            {
                // An id already gathered as an include of an earlier requested id is skipped,
                // which saves a second remote listing for it.
                if (all_new.Any(f => f.EntityID == id))
                    continue;

                // Passes onlyChanged false so unchanged included entities still appear, because
                // they are needed to build the include map below.
                var ii = GetCheckinItemObjectInfo(userContext, id, false);

                foreach (var i in ii)
                {
                    if (all_new.Any(f=>i.EntityID == f.EntityID))
                        continue;

                    all_new.Add(i);
                }
            }

            var check = all_new.ToArray();

            //if the item was included by another, removed it.
            //but create a list of entities included by another
            Dictionary<string, HashSet<string>> allIDIncludesHash = new Dictionary<string, HashSet<string>>();

            // Builds a map from each entity to the set of entities it includes, and every gathered
            // id gets an entry even when it includes nothing. For example, if A includes B and B
            // includes C, the map becomes A→{B}, B→{C}, C→{}.
            for (int i = check.Length - 1; i >= 0; i--)
            {
                string id = check[i].EntityID;
                string includedBy = check[i].IncludedByEntityID;

                if (!allIDIncludesHash.ContainsKey(id))
                    allIDIncludesHash.Add(id, new HashSet<string>());

                if (includedBy == null)
                    continue;

                //this entity is being saved by another
                HashSet<string> cc;

                if (!allIDIncludesHash.TryGetValue(includedBy, out cc))
                {
                    cc = new HashSet<string>();
                    allIDIncludesHash.Add(includedBy, cc);
                }

                cc.Add(id);
            }

            // The server session is opened only after all local gathering has succeeded, so
            // failures above never leave a session open on the server.
            var sessionId = StartCheckinSession(userContext);

            try
            {
                // Only requested ids are sent. Entries that were gathered only as includes are
                // used solely to work out dependencies.
                foreach (var id in ids)
                {
                    //make sure the entity hasn't been checked in already
                    //if it hasn't been, check it in

                    var entityToSave = check.FirstOrDefault(f => f.EntityID == id);
                    // A requested id that was filtered out above (missing entity, history folder
                    // or no local record) is not sent.
                    if (entityToSave == null)
                        continue;
                    string folderId = null;

                    // The folder id comes from the local entity header and is null when no header
                    // exists.
                    var header = ((EntityHeaderData)dynOrm.Fetch(typeof(EntityHeaderData), id, false, false));
                    folderId = header != null ? header.FolderID : null;

                    // Exports the entity to files on disk, reads the first file into memory and
                    // deletes it. An export that produces no files aborts the check-in.
                    var data = EntitySerializer.ExportEntities(entityToSave.TypeName, id, false, null, false, false);

                    if (data.Length == 0)
                        throw new Exception("No files after export");

                    var item = FileData.ReadFileData(data[0].FullName);
                    System.IO.File.Delete(data[0].FullName);

                    List<string> dependencies = new List<string>();
                    HashSet<string> id_to_check;

                    // For example, with ids {A, B} where A includes B and D, A is sent with
                    // dependencies [B], because D was not requested.
                    if (allIDIncludesHash.TryGetValue(id, out id_to_check))
                    {
                        dependencies.AddRange(id_to_check.Where(d => idsHash.Contains(d)));
                    }

                    // Makes one remote call per entity to choose between update and add.
                    if (IsEntityStoredInRepository(userContext, id))
                    {
                        //update it
                        var dd = GetLocalEntityData(userContext, id);

                        string version2 = version;

                        //update it
                        if (dd == null)
                        {
                            // When the server stores the entity but no local record exists, the
                            // whole check-in fails, and the catch below cancels the session.
                            throw new Exception(string.Format("Entity '{0}' hasn't been checked out", id));
                        }

                        UpdateItem(userContext, sessionId, userRepository, id, folderId, item.Contents, notes
                            , dependencies.ToArray()
                            , entityToSave.ModifiedOn
                            , entityToSave.ModifiedBy
                            , state, version2);
                    }
                    else
                    {
                        string version2 = version;

                        // Items added under a path that starts with "Repository (User)" are sent
                        // without a version label. Updates instead pass the userRepository flag
                        // and keep the version.
                        if(repositoryPath.StartsWith("Repository (User)"))
                            version2 = null;

                        AddItem(userContext, sessionId, repositoryPath, id, folderId, entityToSave.EntityName, entityToSave.ShortTypeName, entityToSave.TypeName, item.Contents, notes
                            , dependencies.ToArray()
                            , entityToSave.ModifiedOn
                            , entityToSave.ModifiedBy
                            , state, version2);
                    }

                }
            }catch(Exception)
            {
                // Cancels the server session so none of the items sent so far are committed, then
                // rethrows the original exception.
                CancelCheckinSession(userContext, sessionId);
                throw;
            }


            // Reached only when every requested item was sent. Completion also writes the local
            // revision records for the committed items.
            CompleteCheckinSession(userContext, sessionId);
        }

        /// <summary>
        /// Checks that the item exists and, for shared repository modules, that the caller may
        /// check out items in its state. It then downloads the item file, imports it into the
        /// destination folder and records the new revision locally.
        /// </summary>
        public ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId)
        {
            //get item

            var remoteItem = GetRepositoryItemInfoById(userContext, repositoryItemId);

            if (remoteItem == null)
            {
                throw new Exception(string.Format("Item with id '{0}' not found", repositoryItemId));
            }

            var module = GetModuleByRepositoryItemId(userContext, repositoryItemId);

            if (module.IsSharedRepositoryModule)
            {
                var myAccess = GetMyAccessToRepository(userContext);

                if (myAccess == null) throw new Exception("User doesn't have access to repository");

                ItemState state;

                // When the item's state string does not parse as an ItemState, the state
                // permission check is skipped.
                if(Enum.TryParse(remoteItem.State, out state))
                {
                    if(!myAccess.CanCheckoutStates.Contains(state))
                    {
                        throw new Exception(string.Format("User doesn't have rights to checkout items in state '{0}'", remoteItem.State));    
                    }
                }
            }

            //get the "stored" entity id
            string localEntityId = GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);

            // Marks the entity so change notifications for it are suppressed during the import.
            // The finally block clears the mark whether the import succeeds or throws.
            checkoutInProgress.Add(localEntityId);
            try
            {
                //get item file from the server
                var fileData = GetItemFile(userContext, repositoryItemId);

                var imported = ImportExportService.Instance.Import(userContext, new FileData[] { fileData }, destinationFolderId, ImportOptions.NoOptions);

                // The local record is written only after the import returns, so a failed import
                // leaves the previous record unchanged.
                EntityRepositoryData.AddOrUpdate(userContext, localEntityId, remoteItem.Revision, remoteItem.SessionId, remoteItem.State, remoteItem.Id, remoteItem.VersionTag);

                return imported;
            }
            finally
            {
                checkoutInProgress.Remove(localEntityId);
            }
        }

        /// <summary>
        /// Reads the local repository record from the entity cache by stored entity id. Null means
        /// the entity was never checked out or checked in from here.
        /// </summary>
        public EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId)
        {
            return EntityCache<EntityRepositoryData>.GetCache().GetById(storedEntityId);
        }

        /// <summary>
        /// These attributes let the method run without access checks and without a user context,
        /// and the remote call passes a null context. It returns quietly when the server is not
        /// configured or cannot be reached, or while a checkout of the same entity is in progress.
        /// </summary>
        [IgnoreAccessRestrictions, IgnoreUserContextMissing]
        public void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, DateTime modifiedDate)
        {
            if (!IsRepositoryServerAccessible(userContext)) return;
            if (checkoutInProgress.Contains(entityId)) return;

            Proxy.SendRepositoryEntityChangedNotification(null, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate);
            CloseProxy();
        }

        #region Proxy Commands




        /// <summary>
        /// Most wrappers in this region follow the same pattern. Each opens a fresh channel through
        /// Proxy, forwards the call with the repository credentials context, closes the channel
        /// with CloseProxy and returns the remote result unchanged.
        /// </summary>
        public string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version)
        {
            var res = Proxy.AddItem(GetRepositoryUserContext(userContext), checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
            CloseProxy();
            return res;
        }
        public void CancelCheckinSession(AbstractUserContext userContext, string sessionId)
        {
            Proxy.CancelCheckinSession(GetRepositoryUserContext(userContext),sessionId);
            CloseProxy();

        }
        /// <summary>
        /// Each returned item's Name is used as the local entity id and its OutputValue as the
        /// server item info. Every committed entity gets a local record with the session's revision
        /// and id, plus the item's state, id and version tag.
        /// </summary>
        public RepositorySessionInfo CompleteCheckinSession(AbstractUserContext userContext, string sessionId)
        {
            var res =  Proxy.CompleteCheckinSession(GetRepositoryUserContext(userContext),sessionId);
            CloseProxy();

            foreach (var i in res.Items)
            {
                string key = i.Name;

                //store revision information for each item on client
                RepositoryItemInfo ri = i.OutputValue as RepositoryItemInfo;

                EntityRepositoryData.AddOrUpdate(userContext, key, res.Revision.Value, res.Id, ri.State, ri.Id, ri.VersionTag);
            }


            return res;
        }
        public FolderData CreateBaseModule(AbstractUserContext userContext, string name)
        {
            var res = Proxy.CreateBaseModule(GetRepositoryUserContext(userContext),name);
            CloseProxy();
            return res;
        }

        /// <summary>
        /// Callers do not create sessions through this method; StartCheckinSession fills in the
        /// platform details and calls the server's CreateSession directly.
        /// </summary>
        public string CreateSession(AbstractUserContext userContext, string platformVersion, string host, DateTime? buildDate, string platformSvnRevision)
        {
            throw new NotSupportedException();
        }
        public FolderData CreateSubModule(AbstractUserContext userContext, string parentId, string name)
        {
            var res = Proxy.CreateSubModule(GetRepositoryUserContext(userContext),parentId,name);
            CloseProxy();

            return res;
        }
        /// <summary>
        /// This operation and the other server-side operations in this region that throw
        /// NotSupportedException are not offered through the client.
        /// </summary>
        public void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId)
        {
            throw new NotSupportedException();
        }
        public void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version)
        {
            throw new NotSupportedException();

        }
        public void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version)
        {
            throw new NotSupportedException();

        }
        /// <summary>
        /// Runs in-process instead of through the proxy, using whichever IRepositoryService is
        /// registered locally, and throws when none is registered.
        /// </summary>
        public FileData ExportItems(AbstractUserContext userContext, string[] ids)
        {
            var server = ServicesHolder.GetService<IRepositoryService>();
            if(server == null)
                throw new NotSupportedException("You need local Decisions.Repository module installed");

            return server.ExportItems(userContext, ids);
            
        }
        public string[] GetAllVersions(AbstractUserContext userContext)
        {
            var res = Proxy.GetAllVersions(GetRepositoryUserContext(userContext));
            CloseProxy();
            return res;
        }
        public FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            var res =  Proxy.GetAreaByRepositoryItemId(GetRepositoryUserContext(userContext), repositoryItemId);
            CloseProxy();
            return res;

        }
        public string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            var res = Proxy.GetAreaIdByRepositoryItemId(GetRepositoryUserContext(userContext), repositoryItemId);
            CloseProxy();
            return res;
        }
        /// <summary>
        /// Fetches a flat list, indexes the folders in it by entity id, fills in local status and
        /// nests the entries into a folder tree. A folder id that appears twice makes
        /// Dictionary.Add throw.
        /// </summary>
        public CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
        {
            var res = Proxy.GetCheckoutObjectsInfo(GetRepositoryUserContext(userContext),repositoryPath,repositoryAreasIds,version,states,includeSubmodules );

            CloseProxy();

            Dictionary<string, CheckoutObjectInfo> foldersDictionary = new Dictionary<string, CheckoutObjectInfo>();

            foreach (var i in res)
                if (i.IsFolder)
                    foldersDictionary.Add(i.EntityId, i);

            // Status is computed on the flat list before nesting, so every entry returned by the
            // server is processed here.
            GetLocalStatusOfCheckoutObjectInfos(userContext, foldersDictionary, res);
            res = BuildFolderHierarchy(userContext, foldersDictionary, res);    

            return res;
        }
        /// <summary>
        /// Works like GetCheckoutObjectsInfo, but lists the contents at one revision instead of
        /// filtering by version and states.
        /// </summary>
        public CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
        {
            var res = Proxy.GetCheckoutObjectsInfoByRevision(GetRepositoryUserContext(userContext), repositoryPath, userRepositoriesIds, revision, includeSubModules);

            CloseProxy();

            Dictionary<string, CheckoutObjectInfo> foldersDictionary = new Dictionary<string, CheckoutObjectInfo>();

            foreach (var i in res)
                if(i.IsFolder)
                    foldersDictionary.Add(i.EntityId, i);

            GetLocalStatusOfCheckoutObjectInfos(userContext, foldersDictionary, res);
            res = BuildFolderHierarchy(userContext, foldersDictionary, res);

            return res;
        }
        public byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId)
        {
            var res = Proxy.GetItemData(GetRepositoryUserContext(userContext),repositoryItemId);
            CloseProxy();
            return res;
        }
        public VersionLabelInfo GetLatestVersion(AbstractUserContext userContext)
        {
            var res = Proxy.GetLatestVersion(GetRepositoryUserContext(userContext));
            CloseProxy();
            return res;
        }
        public FolderData GetModuleById(AbstractUserContext userContext, string moduleId)
        {
            var res =  Proxy.GetModuleById(GetRepositoryUserContext(userContext),moduleId);
            CloseProxy();
            return res;
        }
        public FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            var res =  Proxy.GetModuleByRepositoryItemId(GetRepositoryUserContext(userContext),repositoryItemId);
            CloseProxy();
            return res;
        }

        public FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId)
        {
            var res =  Proxy.GetModuleByStoredEntityId(GetRepositoryUserContext(userContext),entityId);
            CloseProxy();
            return res;
        }
        public FolderData[] GetModules(AbstractUserContext userContext, string repositoryId)
        {
            var res =  Proxy.GetModules(GetRepositoryUserContext(userContext),repositoryId);
            CloseProxy();
            return res;
        }
        public RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext)
        {
            var res =  Proxy.GetMyAccessToRepository(GetRepositoryUserContext(userContext));
            CloseProxy();
            return res;
        }



        public FolderData GetMyRepository(AbstractUserContext userContext)
        {
            var res =  Proxy.GetMyRepository(GetRepositoryUserContext(userContext));
            CloseProxy();
            return res;
        }
        public FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission)
        {
            var res =  Proxy.GetMyRootModules(GetRepositoryUserContext(userContext),permission);
            CloseProxy();
            return res;
        }


        /// <summary>
        /// After the remote lookup, LocalItem is set to the server's info for the revision this
        /// machine has locally.
        /// </summary>
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId)
        {
            var res =  Proxy.GetRepositoryItemInfoByRepositoryFolderId(GetRepositoryUserContext(userContext), repositoryItemFolderId);
            CloseProxy();
            
            FetchLocalStatusForStoredEntity(userContext, res);

            return res;
        }
        public RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            var res =  Proxy.GetRepositoryItemInfoByRepositoryItemId(GetRepositoryUserContext(userContext), repositoryItemId);
            CloseProxy();

            FetchLocalStatusForStoredEntity(userContext, res);

            return res;
        }
        public RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext userContext, string entityId)
        {
            var res =  Proxy.GetRepositoryItemInfoByStoredEntityId(GetRepositoryUserContext(userContext), entityId);
            CloseProxy();

            FetchLocalStatusForStoredEntity(userContext, res);

            return res;
        }
        public RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath)
        {
            var res =  Proxy.GetRevisionListForRepositoryPath(GetRepositoryUserContext(userContext),repositoryPath);
            CloseProxy();
            return res;
        }
        public RevisionInfo[] GetRevisions(AbstractUserContext userContext)
        {
            var res =  Proxy.GetRevisions(GetRepositoryUserContext(userContext));
            CloseProxy();
            return res;

        }
        public RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId)
        {
            var res =  Proxy.GetSharedRepositoryPermissionForUser(GetRepositoryUserContext(userContext), accountId, moduleId);
            CloseProxy();
            return res;
        }
        public string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            var res =  Proxy.GetStoredEntityIdByRepositoryItemId(GetRepositoryUserContext(userContext), repositoryItemId);
            CloseProxy();
            return res;
        }
        public FolderData[] GetSubModules(AbstractUserContext context, string parentId)
        {
            var res =  Proxy.GetSubModules(GetRepositoryUserContext(context),parentId);
            CloseProxy();
            return res;
        }
        public RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            throw new NotSupportedException();
        }
        public string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath)
        {
            var res =  Proxy.GetVersionsForPath(GetRepositoryUserContext(userContext), repositoryPath);
            CloseProxy();
            return res;
        }
        /// <summary>
        /// Check-in calls this once for each requested entity, and CreateCheckinObjectInfo calls it
        /// once for each listed entity.
        /// </summary>
        public bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId)
        {
            var res =  Proxy.IsEntityStoredInRepository(GetRepositoryUserContext(userContext),entityId);
            CloseProxy();
            return res;
        }
        public string[] ListDependentItems(AbstractUserContext userContext, string fromItemId)
        {
            var res =  Proxy.ListDependentItems(GetRepositoryUserContext(userContext), fromItemId);
            CloseProxy();
            return res;
        }
        /// <summary>
        /// Makes one extra remote call for each listed item that has a local record.
        /// </summary>
        public RepositoryItemReturn[] ListItemsInModule(AbstractUserContext userContext, string moduleId, bool includeSubModules)
        {
            var res = Proxy.ListItemsInModule(GetRepositoryUserContext(userContext), moduleId, includeSubModules);
            CloseProxy();

            foreach (var i in res)
            {
                FetchLocalStatusForStoredEntity(userContext, i);
            }

            return res;
        }

        /// <summary>
        /// Leaves LocalItem untouched when the item has no stored entity id. Otherwise it sets
        /// LocalItem to the server's info for the repository item id in the local record, or to
        /// null when there is no local record or the record holds no item id.
        /// </summary>
        private void FetchLocalStatusForStoredEntity(AbstractUserContext userContext, RepositoryItemReturn itemReturn)
        {
            var es = itemReturn.EntityId;

            if(es == null) 
                return;

            RepositoryItemInfo localItem = null;

            //get local status
            EntityRepositoryData ried = GetLocalEntityData(userContext, es);

            if (ried != null)
            {
                var localRepoItemId = ried.RepositoryItemId;

                if (localRepoItemId != null)
                {
                    localItem = Proxy.GetRepositoryItemInfoById(GetRepositoryUserContext(userContext), localRepoItemId);
                    CloseProxy();
                }
            }

            itemReturn.LocalItem = localItem;
        }

        public FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel)
        {
            var res = Proxy.ListRepositoriesWithAccess(GetRepositoryUserContext(userContext),accessLevel);
            CloseProxy();
            return res;
        }

        /// <summary>
        /// This attribute allows the ping without access checks, and the call carries no
        /// credentials. IsRepositoryServerAccessible uses the same remote call to test
        /// reachability.
        /// </summary>
        [IgnoreAccessRestrictions]
        public void PingWithoutUserContext()
        {
            Proxy.PingWithoutUserContext();
            CloseProxy();
        }

        /// <summary>
        /// Unlike PingWithoutUserContext, this ping sends the session's repository credentials and
        /// throws when the user has none.
        /// </summary>
        public  void Ping(AbstractUserContext userContext)
        {
            Proxy.Ping(GetRepositoryUserContext(userContext));
            CloseProxy();
        }
        public void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state)
        {

            throw new NotSupportedException();

        }
        /// <summary>
        /// Builds the session details from the build version settings and the machine's host name.
        /// A failed host lookup is logged and sends a null host. The platform version is a fixed
        /// literal rather than a value read from the settings.
        /// </summary>
        public string StartCheckinSession(AbstractUserContext context)            
        {
            var rev = BuildVersion.GetSettings();

            string platformSvnRevision = rev.SVNRevisionNumber;
            string platformVersion = "3.2.0.25872";
            DateTime? buildDate = rev.LastBuildDate;

            string host = null;

            try
            {
                host = Dns.GetHostName();
            }catch(Exception e)
            {
                log.LogError(null, e);
            }


            string res = Proxy.CreateSession(GetRepositoryUserContext(context), platformVersion, host, buildDate, platformSvnRevision);
            CloseProxy();

            return res;
        }
        public void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion)
        {

            throw new NotSupportedException();

        }

        /// <summary>
        /// Check-in calls this for entities the server already stores, passing folder,
        /// dependencies, modification details, state and version.
        /// </summary>
        public string UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version)
        {
            var res =  Proxy.UpdateItem(GetRepositoryUserContext(userContext), checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
            CloseProxy();
            return res;
        }

        public RepositoryItemInfo GetRepositoryItemInfoById(AbstractUserContext userContext, string repositoryItemId)
        {
            var res =  Proxy.GetRepositoryItemInfoById(GetRepositoryUserContext(userContext),repositoryItemId);
            CloseProxy();
            return res;
        }
        /// <summary>
        /// True exactly when a local repository record exists for the entity.
        /// </summary>
        public bool IsLocalEntityFromRepository(AbstractUserContext userContext, string entityId)
        {
            return GetLocalEntityData(userContext, entityId) != null;
        }

        #endregion

        /// <summary>
        /// Drops the session's cached tuple, so the next GetRepositoryUserContext reads the
        /// account's contact entry again.
        /// </summary>
        public void ResetCachedCredentials(AbstractUserContext userContext)
        {
            string sessionGuid = SessionService.GetInstance().GetSessionForUserContext(userContext);

            repositoryCredentialsCache.Remove(sessionGuid);
        }

        /// <summary>
        /// Caches the credentials for the current session right away. When updateAccount is set, it
        /// also writes them to the account's repository contact entry, creating the entry if
        /// absent, so later sessions can find them through GetCredentials.
        /// </summary>
        public void UpdateUserCredentials(AbstractUserContext userContext, string email, string password, bool updateAccount)
        {
            string sessionGuid = SessionService.GetInstance().GetSessionForUserContext(userContext);

            repositoryCredentialsCache[sessionGuid] = new Tuple<string, string>(email, password);
            //update the users account
            if (updateAccount)
            {
                var accountId = userContext.GetAccount().AccountID;
                // The existing contacts are read with a system context, while the update is made
                // with the caller's context.
                OtherContact[] contacts = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), accountId);
                
                var existing = contacts.FirstOrDefault(o => o.OtherContactTypeId == "CONTACTTYPE.REPOSITORY");

                if(existing == null)
                {
                    existing = new OtherContact { 
                        OtherContactTypeId = "CONTACTTYPE.REPOSITORY",
                        RequiresPassword = true
                    };
                }

                existing.Password = password;
                existing.Account = email;

                OtherContactService.Instance.UpdateOtherContact(userContext, existing, accountId);
            }
        }
        #region Utils





        /// <summary>
        /// Sorts the folders by parent, and adds give each item a list of sub folders
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="foldersDictionary"></param>
        /// <param name="infos"></param>
        /// <returns>List of top level items only, with children populated</returns>
        private CheckoutObjectInfo[] BuildFolderHierarchy(AbstractUserContext userContext, Dictionary<string, CheckoutObjectInfo> foldersDictionary, CheckoutObjectInfo[] infos)
        {
            // Building a set from the keys gives a membership test on parent folder ids that does
            // not depend on the dictionary's values.
            var folders = new HashSet<string>(foldersDictionary.Keys);
            List<CheckoutObjectInfo> result = new List<CheckoutObjectInfo>();

            foreach (var i in infos)
            {
                // Entries with no parent folder are always top level.
                var folderId = i.ParentFolderId;

                if (folderId == null)
                {
                    result.Add(i);
                    continue;
                }

                // An entry whose parent folder is in this listing is moved under that folder and
                // does not appear at top level. For example, with folder F (no parent), item X
                // under F and item Y under an unlisted folder G, the result is [F, Y] and F's
                // contents hold X.
                if (folders.Contains(folderId))
                {
                    // Uses a linear search over all entries for each child, so the cost grows with
                    // the square of the list size.
                    var parentFolder = infos.FirstOrDefault(ii => ii.IsFolder && ii.EntityId == folderId);

                    if (parentFolder != null)
                    {
                        parentFolder.AddToFolderContents(i);
                    }
                    else
                        result.Add(i);

                    continue;
                }

                result.Add(i);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Populates local status for each item
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="foldersDict"></param>
        /// <param name="list"></param>
        private void GetLocalStatusOfCheckoutObjectInfos(AbstractUserContext userContext, Dictionary<string, CheckoutObjectInfo> foldersDict, CheckoutObjectInfo[] list)
        {
            // Used to flag entries whose parent folder is also imported by this listing.
            var folders = new HashSet<string>(foldersDict.Keys);

            foreach (var i in list)
            {
                // No local record, or a record without a repository item id, means the entity was
                // never downloaded here.
                var localCache = EntityRepositoryData.GetById(i.EntityId);

                if (localCache == null || localCache.RepositoryItemId == null)
                {
                    //not downloaded
                    i.LocalItem = null;

                    i.LocalModified = false;
                    i.RemoteModified = false;
                    // A missing local copy is given the same state as a remote change with no
                    // local change.
                    i.ObjectState = CheckedOutObjectState.RemoteModifiedLocalNotModifiedOrMissing;
                }
                else
                {
                    // Makes one remote call per downloaded entry to get the info of the revision
                    // held locally. If the server returns null, the entry's status fields are left
                    // as they were.
                    var localItem = GetRepositoryItemInfoById(userContext, localCache.RepositoryItemId);

                    if (localItem != null)
                    {
                        i.LocalItem = localItem;

                        //check if dateModified is different from LocalCache
                        var loc = ((EntityHeaderData)dynOrm.Fetch(typeof(EntityHeaderData), i.EntityId, false, false));

                        if(loc != null)
                        {
                            //Check to see if local version has changed (more than 5 seconds since last update)
                            var diff = loc.ModifiedDate - localCache.ModifiedDate;

                            if (diff.TotalSeconds > 5)
                            {
                                i.LocalModified = true;
                            }
                            else i.LocalModified = false;
                        }else
                            i.LocalModified = true;

                        var allPreviousItems = new List<RepositoryItemInfo>(i.AllVersions);
                        allPreviousItems.Add(i.Item);

                        //if the remote item is a later date than the local item, then it is different
                        if (i.Item.UploadedDate > localItem.UploadedDate || i.AllVersions.Any(ui => ui.UploadedDate > localItem.UploadedDate))
                        {
                            i.RemoteModified = true;
                        }

                        // The four combinations of the two flags map one-to-one onto
                        // CheckedOutObjectState values.
                        if (i.RemoteModified && i.LocalModified)
                            i.ObjectState = CheckedOutObjectState.RemoteModifiedLocalModified;
                        else if (i.RemoteModified && !i.LocalModified)
                            i.ObjectState = CheckedOutObjectState.RemoteModifiedLocalNotModifiedOrMissing;
                        else if (!i.RemoteModified && i.LocalModified)
                            i.ObjectState = CheckedOutObjectState.RemoteNotModifiedLocalModified;
                        else if (!i.RemoteModified && !i.LocalModified)
                            i.ObjectState = CheckedOutObjectState.RemoteNotModifiedLocalNotModified;                        
                    }                    
                }


                // ParentFolderImported is only ever set to true here, while ParentFolderMissing is
                // set each time from a local folder lookup.
                if (i.ParentFolderId != null)
                {
                    //check if the parent folder is imported in this list (not top the destinationlevel)
                    if (folders.Contains(i.ParentFolderId))
                    {
                        i.ParentFolderImported = true;
                    }

                    var folder = FolderService.Instance.GetByID(userContext, i.ParentFolderId);

                    if (folder == null)
                    {
                        i.ParentFolderMissing = true;
                    }else
                        i.ParentFolderMissing = false;
                }

                // The suffix changes the display name that is returned to the caller.
                if (i.ObjectState == CheckedOutObjectState.RemoteNotModifiedLocalModified) 
                    i.EntityName += " [locally modified]";

                //populate the list of destination folders
                UpdateDestinationFolders(userContext, foldersDict, i);



                // Nested contents are processed with the same folder dictionary, so their
                // destinations list the same imported folders.
                if(i.FolderContents != null && i.FolderContents.Length>0)
                {
                    GetLocalStatusOfCheckoutObjectInfos(userContext, foldersDict, i.FolderContents);
                }

            }
        }

        /// <summary>
        /// Offers choices in a fixed order. ROOT comes first for folders and top-level items, and
        /// Current is always included. Next comes the original parent: when it exists locally it is
        /// shown as Original, and otherwise, when the listing includes it, it is shown as Imported.
        /// Every other listed folder comes last.
        /// </summary>
        private void UpdateDestinationFolders(AbstractUserContext userContext, Dictionary<string,CheckoutObjectInfo> folders, CheckoutObjectInfo info)
        {
            List<DestinationFolderInfo> destFolders = new List<DestinationFolderInfo>();
            DestinationFolderInfo destinationFolder;

            //top level (ROOT) folder
            if(info.IsFolder || info.ParentFolderId == null)
            {
                destinationFolder = new DestinationFolderInfo{ FolderId= "ROOT", DisplayName = "ROOT", Name = "ROOT", Imported = false, Current = false };
                destFolders.Add(destinationFolder);
            }

            //the current folder
            destinationFolder = new DestinationFolderInfo { FolderId = "Current", DisplayName = "Current", Name = "Current", Imported = false, Current = true };
            destFolders.Add(destinationFolder);
            

            //the original parent folder
            Folder original;

            if (info.ParentFolderId != null)
            {
                // Existence is checked before the lookup, so a parent that is missing locally
                // yields null instead of a failed fetch.
                if(!FolderService.Instance.Exists(userContext, info.ParentFolderId))
                    original = null;
                else
                    original = FolderService.Instance.GetByID(userContext, info.ParentFolderId);
            
                if(original != null)
                {
                    destinationFolder = new DestinationFolderInfo 
                    { 
                        FolderId = info.ParentFolderId, 
                        Name = original.EntityName, 
                        DisplayName = string.Format("{0} [Original]", original.EntityName),
                        Imported = folders.ContainsKey(info.ParentFolderId),
                        Current = false,
                        Exists = true
                    };
                
                    destFolders.Add(destinationFolder);
                }
                else
                {
                    CheckoutObjectInfo importedFolderInfo; 

                    // The parent folder is missing locally but is part of this listing, so it is
                    // offered as a folder that will be imported.
                    if (folders.TryGetValue(info.ParentFolderId, out importedFolderInfo))
                    {
                        destinationFolder = new DestinationFolderInfo 
                        { 
                            FolderId = importedFolderInfo.EntityId, 
                            Name = importedFolderInfo.EntityName, 
                            DisplayName = string.Format("{0} [Imported]", importedFolderInfo.EntityName), 
                            Imported = true, Current = false,
                            Exists = (FolderService.Instance.Exists(userContext, importedFolderInfo.EntityId))
                        };
                    
                        destFolders.Add(destinationFolder);
                    }
                }
            }



            //other folders
            foreach (var f in folders)
            {

                // Skips folders already offered, for example a parent already shown as Original or
                // Imported.
                if (destFolders.Any(ff => ff.FolderId == f.Key))
                    continue;

                                
                var folderInfo = f.Value;

                // A folder is never offered as its own destination.
                if (folderInfo.EntityId == info.EntityId)
                    continue;

                Folder folderItem;

                if(FolderService.Instance.Exists(userContext, folderInfo.EntityId))
                     folderItem = FolderService.Instance.GetByID(userContext, folderInfo.EntityId);
                else
                    folderItem = null;


                // A folder that exists but is marked deleted is reported as not existing.
                if(folderItem == null || folderItem.Deleted)
                    folderItem = null;


                destinationFolder = new DestinationFolderInfo
                {
                    FolderId = folderInfo.EntityId,
                    Name = folderInfo.EntityName,
                    DisplayName = string.Format("{0} [Imported]", folderInfo.EntityName),
                    Imported = true,
                    Current = false,
                    Exists = (folderItem != null)
                };

                destFolders.Add(destinationFolder);
            }


            info.Destinations = destFolders.ToArray();
        }


        #endregion

        #region Utils

        /// <summary>
        /// Follows the IncludedByEntityID chain until it reaches an entry with a name. For example,
        /// with C included by B and B included by A, where only A has a name, C resolves to A. It
        /// returns null when an id is not in the list or the chain ends without a name.
        /// </summary>
        static ExportObjectInfo GetParent(string id, ExportObjectInfo[] infos)
        {
            var current = infos.FirstOrDefault(ii => ii.EntityID == id);

            if (current != null)
            {
                if (!string.IsNullOrEmpty(current.EntityName))
                    return current;
                else
                {
                    if (current.IncludedByEntityID != null)
                        return GetParent(current.IncludedByEntityID, infos);
                    else
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Copies the export fields and names unnamed includes after their nearest named parent. It
        /// then classifies the entity as new, modified or unchanged against the server. Because it
        /// is static, it calls the service through Instance with the thread's current user context.
        /// </summary>
        private static CheckinObjectInfo CreateCheckinObjectInfo(ExportObjectInfo o, ExportObjectInfo[] infos)
        {
            CheckinObjectInfo ci = new CheckinObjectInfo
            {
                EntityID = o.EntityID,
                EntityName = o.EntityName,
                IncludedByEntityID = o.IncludedByEntityID,
                IncludedByEntityName = o.IncludedByEntityName,
                ModifiedBy = o.ModifiedBy,
                ModifiedOn = o.ModifiedOn,
                ShortTypeName = o.ShortTypeName,
                TypeName = o.TypeName
            };


            if (string.IsNullOrEmpty(ci.EntityName))
            {
                //get the parent name
                var parent = GetParent(ci.EntityID, infos);

                if (parent != null)
                {
                    // For example, an unnamed include of Order Flow is named "Order Flow.include",
                    // and its IncludedByEntityName becomes Order Flow.
                    ci.EntityName = parent.EntityName + ".include";
                    ci.IncludedByEntityName = parent.EntityName;
                }
                else
                    ci.EntityName = "Unknown";
            }


            // Makes one remote call per entity to decide whether the server already stores it.
            bool exists = Instance.IsEntityStoredInRepository(UserContextHolder.GetCurrent(), ci.EntityID);

            var local = EntityRepositoryData.GetById(ci.EntityID);

            if (!exists)
            {
                ci.IsNew = true;
                ci.ModifiedStatus = "Is New";
            }else if (local != null)
            {
                ci.LocalState = local.State;
                ci.LocalRevision = local.Revision.ToString();
                ci.Version = local.Version;

                var item = Instance.GetRepositoryItemInfoByRepositoryItemId(UserContextHolder.GetCurrent(), local.RepositoryItemId);

                if (item != null)
                {
                    ci.ModuleName = item.RepositoryFullPath;
                    ci.ServerState = item.State;
                    ci.ServerRevision = item.Revision.ToString();

                    if (ci.ModifiedOn != null)
                    {
                        // Applies the same 5-second tolerance as the checkout listing: a change 3
                        // seconds after the recorded time shows No, and one 6 seconds after shows
                        // Yes.
                        var diff = ci.ModifiedOn.Value - local.ModifiedDate;

                        if (diff.TotalSeconds > 5)
                        {
                            ci.IsModified = true;
                            ci.ModifiedStatus = "Yes";
                        }
                        else
                        {
                            ci.ModifiedStatus = "No";
                        }
                    }
                    else
                    {
                        // Without a modification time the entity is treated as modified.
                        ci.ModifiedStatus = "Yes";
                        ci.IsModified = true;
                    }
                }
                else
                {
                    // When the server no longer returns the locally recorded item, the entity is
                    // treated as modified.
                    ci.ModifiedStatus = "Yes";
                    ci.IsModified = true;
                }
            }
            else
            {
                // The server stores the entity but there is no local record, so null is returned
                // and the caller drops the entity.
                log.LogError(null, string.Format("Entity with ID '{0}' is managed in repository, but hasn't been checked out. Skipping", ci.EntityID));
                return null;
            }

            return ci;
        }




        /// <summary>
        /// Wraps the downloaded bytes in an in-memory file named after the repository item id with
        /// the .decObj extension, which is the form the import service accepts. Missing data
        /// throws.
        /// </summary>
        private FileData GetItemFile(AbstractUserContext userContext, string repositoryItemId)
        {
            var data = GetItemData(userContext, repositoryItemId);

            if(data == null) 
                throw new Exception(string.Format("Data not found for item id '{0}'", repositoryItemId));

            string filename = string.Format("{0}.decObj", repositoryItemId);

            FileData item = new FileData(filename, data);

            return item;
        }


        #endregion

        #region Proxy

        /// <summary>
        /// Each read builds a new channel and stores it as the thread's current one, which the next
        /// CloseProxy closes. The code here reads Proxy once per remote call.
        /// </summary>
        protected static IRepositoryService Proxy { get { return GetProxy(); } }
        /// <summary>
        /// Uses the session's cached tuple when present. Otherwise it reads the account's
        /// repository contact entry, caches it for the session and builds the context from it. It
        /// throws when neither source has credentials.
        /// </summary>
        protected AbstractUserContext GetRepositoryUserContext(AbstractUserContext userContext)
        {
            string sid = SessionService.GetInstance().GetSessionForUserContext(userContext);

            var c = repositoryCredentialsCache[sid];

            string user;
            string password;

            if (c != null)
            {
                user = c.Item1;
                password = c.Item2;

                return new PasswordCredentialsUserContext { UserID = user, Password = password };
            }
            else
            {
                var credentials = this.GetCredentials(userContext);

                if (!credentials.HasValue)
                    throw new Exception("User doesn't have credentials for remote server");

                user = credentials.Value.Key;
                password = credentials.Value.Value;

                var repoUserContext = new PasswordCredentialsUserContext { UserID = user, Password = password };

                // Later calls in the same session skip the contact lookup until the entry expires.
                repositoryCredentialsCache[sid] = new Tuple<string, string>(user, password);

                return repoUserContext;
            }
        }

        // One channel per thread: each call closes its own, not one that another request is using.
        [ThreadStatic]
        private static IRepositoryService _proxy;

        /// <summary>
        /// Reads the module settings on every call, so a change to the service location takes
        /// effect on the next remote call. A missing location is logged and thrown.
        /// </summary>
        private static IRepositoryService GetProxy()
        {
            RepositorySettings settings = ModuleSettingsAccessor<RepositorySettings>.GetSettings();

            if (string.IsNullOrEmpty(settings.ServiceLocation))
            {
                string url_missing = "Service URL missing on Repository Settings";

                log.LogError(null, url_missing);

                throw new Exception(url_missing);
            }

            string url = settings.GetRemoteServiceUrl();

            // An https server is reached with transport security, so the credentials go encrypted.
            _proxy = GetCommunicationFactory(url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None).CreateChannel(new EndpointAddress(url));

            return _proxy;
        }

        /// <summary>
        /// A faulted channel is aborted and any other channel is closed. Errors from either are
        /// logged rather than thrown, so a remote result already obtained is still returned. The
        /// field is cleared only when the channel is an ICommunicationObject.
        /// </summary>
        private static void CloseProxy()
        {
            if (_proxy == null)
                return;

            var p = _proxy as ICommunicationObject;

            if (p == null)
            {
                log.LogWarn(null, "Repository Service Proxy is not ICommunicationObject, but {0}", _proxy.GetType().Name);
            }
            else
            {
                // Calling Close on a faulted WCF channel throws, so Abort is used to release it.
                if (p.State == CommunicationState.Faulted)
                {
                    try
                    {
                        p.Abort();
                    }
                    catch (Exception ex)
                    {
                        log.LogError(null, ex, "Error aborting faulted proxy");
                    }
                }
                else
                {
                    try
                    {
                        p.Close();
                    }
                    catch (Exception ex)
                    {
                        log.LogError(null, ex, "Error closing proxy");
                    }
                }

                _proxy = null;
            }

        }

        /// <summary>
        /// Shared by all threads and reused while the security mode stays the same. Switching the
        /// service location between http and https replaces it with a factory for the other mode.
        /// </summary>
        private static ChannelFactory<IRepositoryService> factory = null;

        private static IChannelFactory<IRepositoryService> GetCommunicationFactory(BasicHttpSecurityMode securityMode)
        {
            if (factory == null || ((BasicHttpBinding)factory.Endpoint.Binding).Security.Mode != securityMode)
            {
                // The size limits are raised to int.MaxValue so large item files fit in a single
                // message.
                factory = new ChannelFactory<IRepositoryService>(
                new BasicHttpBinding(securityMode) { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = { MaxArrayLength = int.MaxValue } });
            }

            return factory;
        }




        #endregion



        /// <summary>
        /// Takes the first contact of type CONTACTTYPE.REPOSITORY owned by the account and returns
        /// its Account as the key and its Password as the value. Returns null when the account has
        /// no such contact.
        /// </summary>
        internal static KeyValuePair<string, string>? GetCredentials(string accountId)
        {
            var contacts = OtherContactService.Instance.GetAllOtherContactsForOwner(new SystemUserContext(), accountId);
            var cred = contacts.FirstOrDefault(o => o.OtherContactTypeId == "CONTACTTYPE.REPOSITORY");

            if (cred == null) return null;

            return new KeyValuePair<string, string>(cred.Account, cred.Password);
        }

        /// <summary>
        /// Resolves the account of the user context and looks up that account's repository contact
        /// entry.
        /// </summary>
        private KeyValuePair<string,string>? GetCredentials(AbstractUserContext userContext)
        {
            return GetCredentials(userContext.GetAccount().AccountID);
        }
        #region DynamicORM
        /// <summary>
        /// One shared ORM instance that fetches entities, folders and headers by runtime type and
        /// id for the methods above.
        /// </summary>
        static DynamicORM dynOrm = new DynamicORM();
        #endregion

    }
}
