/*
 * Implements the wire interface explicitly on the partial RepositoryService, so contract calls
 * reach these members only through D.IRepositoryService and never clash with the server's own
 * methods of the same names. Each member calls the matching server operation and converts the
 * result with a ToData overload, or casts enums between the two sets of types. A cast keeps the
 * underlying number, so each pair of enums must give every number the same meaning. Missing dates
 * from clients become the server's current time, and permissions coming in go through ToService
 * first.
 */
using System;
using System.Linq;
using Decisions.Repository.Service.Data;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using D = Decisions.Repository.Data;

namespace Decisions.Repository.Service
{
    /// <summary>
    /// The repository over its wire contract (Decisions.Repository.Data): the calls of remote clients,
    /// answered by the server's own operations and given back as the contract's data.
    /// </summary>
    public partial class RepositoryService : D.IRepositoryService
    {
        D.FolderData D.IRepositoryService.CreateBaseModule(AbstractUserContext context, string name)
        {
            // ToData gives null for a null folder, so a module that is not found comes back as
            // null rather than as an error.
            return ToData(CreateBaseModule(context, name));
        }

        D.FolderData D.IRepositoryService.CreateSubModule(AbstractUserContext context, string parentId, string name)
        {
            return ToData(CreateSubModule(context, parentId, name));
        }

        D.FolderData[] D.IRepositoryService.GetModules(AbstractUserContext context, string repositoryId)
        {
            // Select(ToData) picks the FolderData overload from the element type, and the result
            // is made into an array before it goes back over the wire.
            return GetModules(context, repositoryId).Select(ToData).ToArray();
        }

        D.FolderData[] D.IRepositoryService.GetMyRootModules(AbstractUserContext userContext, D.RepositoryPermission permission)
        {
            // The contract permission is narrowed through ToService before the server is asked.
            return GetMyRootModules(userContext, ToService(permission)).Select(ToData).ToArray();
        }

        D.FolderData[] D.IRepositoryService.GetSubModules(AbstractUserContext context, string parentID)
        {
            return GetSubModules(context, parentID).Select(ToData).ToArray();
        }

        D.FolderData D.IRepositoryService.GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId)
        {
            return ToData(GetModuleByStoredEntityId(userContext, entityId));
        }

        D.FolderData D.IRepositoryService.GetModuleById(AbstractUserContext userContext, string moduleId)
        {
            return ToData(GetModuleById(userContext, moduleId));
        }

        D.FolderData D.IRepositoryService.GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            return ToData(GetModuleByRepositoryItemId(userContext, repositoryItemId));
        }

        D.RepositoryItemReturn[] D.IRepositoryService.ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules)
        {
            // Each item costs one database fetch inside FullTypeNameOf to fill in FullTypeName.
            return ListItemsInModule(context, id, includeSubModules).Select(ToData).ToArray();
        }

        D.RepositoryItemInfo D.IRepositoryService.GetRepositoryItemInfoById(AbstractUserContext userContext, string itemId)
        {
            return GetRepositoryItemById(userContext, itemId).CreateInfo();
        }

        D.RepositoryItemReturn D.IRepositoryService.GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId)
        {
            return ToData(GetRepositoryItemInfoByStoredEntityId(context, entityId));
        }

        D.RepositoryItemReturn D.IRepositoryService.GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            return ToData(GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId));
        }

        D.RepositoryItemReturn D.IRepositoryService.GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId)
        {
            return ToData(GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId));
        }

        /// <summary>A remote client's entities are not on this server, so completing records none of them here.</summary>
        D.RepositorySessionInfo D.IRepositoryService.CompleteCheckinSession(AbstractUserContext context, string session)
        {
            RepositorySession completed = CompleteCheckinSession(context, session, true);
            return new D.RepositorySessionInfo
            {
                Id = completed.Id,
                PlatformVersion = completed.PlatformVersion,
                SvnVersion = completed.SvnVersion,
                BuildDateTime = completed.BuildDateTime,
                State = completed.State,
                Revision = completed.Revision,
                HostName = completed.HostName,
                UploadedBy = completed.UploadedBy,
                CompletedOnDate = completed.CompletedOnDate,
                Items = (completed.Items ?? new DataPair[0]).Select(p => new DataPair(p.Name, ((RepositoryItem)p.OutputValue).CreateInfo())).ToArray()
            };
        }

        string D.IRepositoryService.UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, D.ItemState state, string version)
        {
            // A client that sends no modified date gets DateTime.Now, the server's local time. The
            // state is cast by number.
            return UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate ?? DateTime.Now, modifiedBy, (ItemState)state, version);
        }

        string D.IRepositoryService.AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, D.ItemState state, string version)
        {
            // Same defaulting as UpdateItem: a null modifiedDate becomes DateTime.Now.
            return AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate ?? DateTime.Now, modifiedBy, (ItemState)state, version);
        }

        D.CheckoutObjectInfo[] D.IRepositoryService.GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
        {
            return GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules).Select(ToData).ToArray();
        }

        D.CheckoutObjectInfo[] D.IRepositoryService.GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, D.ItemState[] states, bool includeSubmodules)
        {
            // A null states array passes through as null rather than as an empty array.
            return GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, ToService(states), includeSubmodules).Select(ToData).ToArray();
        }

        D.RevisionInfo[] D.IRepositoryService.GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath)
        {
            return GetRevisionListForRepositoryPath(userContext, repositoryPath).Select(ToData).ToArray();
        }

        D.RevisionInfo[] D.IRepositoryService.GetRevisions(AbstractUserContext userContext)
        {
            return GetRevisions(userContext).Select(ToData).ToArray();
        }

        void D.IRepositoryService.SetItemState(AbstractUserContext userContext, string repositoryItemId, D.ItemState state)
        {
            SetItemState(userContext, repositoryItemId, (ItemState)state);
        }

        D.FolderData D.IRepositoryService.GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            return ToData(GetAreaByRepositoryItemId(userContext, repositoryItemId));
        }

        D.FolderData[] D.IRepositoryService.ListRepositoriesWithAccess(AbstractUserContext userContext, D.RepositoryPermission accessLevel)
        {
            return ListRepositoriesWithAccess(userContext, ToService(accessLevel)).Select(ToData).ToArray();
        }

        D.RepositoryPermission D.IRepositoryService.GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId)
        {
            // The server's permission is cast by number into the contract's enum.
            return (D.RepositoryPermission)GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
        }

        D.FolderData D.IRepositoryService.GetMyRepository(AbstractUserContext userContext)
        {
            return ToData(GetMyRepository(userContext));
        }

        void D.IRepositoryService.TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, D.ItemState targetState, string baseVersion)
        {
            TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, (ItemState)targetState, baseVersion);
        }

        D.VersionLabelInfo D.IRepositoryService.GetLatestVersion(AbstractUserContext userContext)
        {
            return GetLatestVersion(userContext).CreateInfo();
        }

        /// <summary>
        /// Has no body, so a call that returns tells the caller only that the service could be
        /// reached.
        /// </summary>
        public void PingWithoutUserContext()
        {
        }

        D.RepositoryAccess D.IRepositoryService.GetUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            return ToData(GetUserAccessToRepository(userContext, accountId));
        }

        D.RepositoryAccess D.IRepositoryService.GetMyAccessToRepository(AbstractUserContext userContext)
        {
            return ToData(GetMyAccessToRepository(userContext));
        }

        #region Data of the wire contract

        private static D.FolderData ToData(FolderData folder)
        {
            // Null in gives null out. FolderKind is cast by number into the contract's kind.
            return folder == null ? null : new D.FolderData(folder.Name, folder.Id, folder.IsSharedRepositoryModule, folder.FullPath, (D.RepositoryFolderKind)folder.FolderKind);
        }

        /// <summary>
        /// Returns null when the id is null or no RepositoryItemFolderData record has that id.
        /// Otherwise it fetches that one record and returns its stored entity type name.
        /// </summary>
        private static string FullTypeNameOf(string itemFolderId)
        {
            RepositoryItemFolderData data = itemFolderId == null ? null : new ORM<RepositoryItemFolderData>().Fetch(itemFolderId);
            return data != null ? data.StoredEntityTypeName : null;
        }

        private static D.RepositoryItemReturn ToData(RepositoryItemReturn item)
        {
            if (item == null)
                return null;
            // A null item gives null. Null Versions becomes an empty array, and FullTypeName is
            // looked up from the item's repository folder id.
            return new D.RepositoryItemReturn
            {
                EntityId = item.EntityId,
                EntityName = item.EntityName,
                ShortTypeName = item.ShortTypeName,
                FullTypeName = FullTypeNameOf(item.RepositoryFolderId),
                RepositoryFolderId = item.RepositoryFolderId,
                RepositoryFullPath = item.RepositoryFullPath,
                Tags = item.Tags,
                ModuleId = item.ModuleId,
                Description = item.Description,
                LastUpdated = item.LastUpdated,
                HasDevelopment = item.HasDevelopment,
                HasBeta = item.HasBeta,
                HasHotFix = item.HasHotFix,
                HasProductionRelease = item.HasProductionRelease,
                State = item.State,
                Revision = item.Revision,
                Versions = (item.Versions ?? new RepositoryItem[0]).Select(v => v.CreateInfo()).ToArray(),
                LocalItem = item.LocalItem.CreateInfo(),
                IsFolder = item.IsFolder
            };
        }

        private static D.CheckoutObjectInfo ToData(CheckoutObjectInfo info)
        {
            // FullTypeName is filled only when Item is present. FolderContents and Destinations
            // stay null when null, unlike AllVersions, which becomes empty, so clients see a
            // difference between none and empty. FolderContents is converted with this same
            // overload, so nested contents are converted to any depth.
            return new D.CheckoutObjectInfo
            {
                EntityId = info.EntityId,
                EntityName = info.EntityName,
                ShortTypeName = info.ShortTypeName,
                FullTypeName = info.Item != null ? FullTypeNameOf(info.Item.EntityFolderID) : null,
                Item = info.Item.CreateInfo(),
                ParentFolderId = info.ParentFolderId,
                RepositoryFullPath = info.RepositoryFullPath,
                AllVersions = (info.AllVersions ?? new RepositoryItem[0]).Select(v => v.CreateInfo()).ToArray(),
                HasMultipleVersions = info.HasMultipleVersions,
                LocalItem = info.LocalItem.CreateInfo(),
                LocalModified = info.LocalModified,
                RemoteModified = info.RemoteModified,
                ParentFolderMissing = info.ParentFolderMissing,
                ParentFolderImported = info.ParentFolderImported,
                IsFolder = info.IsFolder,
                FolderContents = info.FolderContents == null ? null : info.FolderContents.Select(ToData).ToArray(),
                Destinations = info.Destinations == null ? null : info.Destinations.Select(ToData).ToArray(),
                SelectedDestination = ToData(info.SelectedDestination),
                ObjectState = (D.CheckedOutObjectState)info.ObjectState,
                Included = info.Included
            };
        }

        private static D.DestinationFolderInfo ToData(DestinationFolderInfo folder)
        {
            // A null folder gives null, which is how an unset SelectedDestination passes through.
            return folder == null ? null : new D.DestinationFolderInfo
            {
                FolderId = folder.FolderId,
                ParentFolderId = folder.ParentFolderId,
                Name = folder.Name,
                DisplayName = folder.DisplayName,
                Imported = folder.Imported,
                Current = folder.Current,
                Exists = folder.Exists
            };
        }

        private static D.RevisionInfo ToData(RevisionInfo revision)
        {
            return new D.RevisionInfo { Revision = revision.Revision, Version = revision.Version, Date = revision.Date, UploadedBy = revision.UploadedBy };
        }

        private static D.RepositoryAccess ToData(RepositoryAccess access)
        {
            // Null CanCheckoutStates and null Modules become empty arrays. Each module pair has
            // its folder converted and its permission cast by number.
            return new D.RepositoryAccess
            {
                AccountId = access.AccountId,
                CanAdd = access.CanAdd,
                CanCheckoutStates = (access.CanCheckoutStates ?? new ItemState[0]).Select(s => (D.ItemState)s).ToArray(),
                Modules = (access.Modules ?? new Tuple<FolderData, RepositoryPermission>[0]).Select(m => Tuple.Create(ToData(m.Item1), (D.RepositoryPermission)m.Item2)).ToArray()
            };
        }

        /// <summary>The server's permissions end at Read/Write, which creating modules is part of.</summary>
        private static RepositoryPermission ToService(D.RepositoryPermission permission)
        {
            // For example, ReadWriteCreateModules becomes ReadWrite, and every other value is cast
            // by its number.
            return permission == D.RepositoryPermission.ReadWriteCreateModules ? RepositoryPermission.ReadWrite : (RepositoryPermission)permission;
        }

        private static ItemState[] ToService(D.ItemState[] states)
        {
            // Null is kept as null, so a missing filter stays distinct from an empty one.
            return states == null ? null : states.Select(s => (ItemState)s).ToArray();
        }

        #endregion
    }
}
