/*
 * Declares the WCF service contract for the repository. Every operation is an OperationContract
 * and takes the caller's AbstractUserContext as its first argument. The operations cover modules
 * (returned as FolderData), repository items and their data, check-in and checkout, revision
 * history, version labels and per-account permissions. The check-in operations share a session
 * string: StartCheckinSession and CreateSession return one, AddItem and UpdateItem receive it as
 * checkInSession, and CompleteCheckinSession or CancelCheckinSession take it back to end the
 * session.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Decisions.Repository.Service.Data;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.Data.DataTypes;

namespace Decisions.Repository.Service
{
    [ServiceContract]
    public interface IRepositoryService
    {
        #region Modules
        /// <summary>
        /// Creates a top-level module from just a name; CreateSubModule instead places the new
        /// module under parentId.
        /// </summary>
        [OperationContract]
        FolderData CreateBaseModule(AbstractUserContext context, string name);

        [OperationContract]
        FolderData CreateSubModule(AbstractUserContext context, string parentId, string name);

        [OperationContract]
        FolderData[] GetModules(AbstractUserContext context, string repositoryId);

        /// <summary>
        /// Selects root modules by the given permission level, not by a repository id as GetModules
        /// does.
        /// </summary>
        [OperationContract]
        FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission);

        [OperationContract]
        FolderData[] GetSubModules(AbstractUserContext context, string parentID);

        /// <summary>
        /// These three lookups resolve a module from different keys: a stored entity id, the
        /// module's own id, or a repository item id.
        /// </summary>
        [OperationContract]
        FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId);

        [OperationContract]
        FolderData GetModuleById(AbstractUserContext userContext, string moduleId);

        [OperationContract]
        FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);
        #endregion

        #region Repository Items (ie. Decisions objects, resources)
        /// <summary>
        /// includeSubModules widens the listing from the module given by id to its submodules as
        /// well.
        /// </summary>
        [OperationContract]
        RepositoryItemReturn[] ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules);

        /// <summary>
        /// Filters the content under a repository path by version label and item states, optionally
        /// recursing into submodules. It returns an array of key/value pairs rather than a
        /// dictionary type.
        /// </summary>
        [OperationContract]
        KeyValuePair<string, RepositoryItem>[] ListModuleContent(AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules);

        [OperationContract]
        RepositoryItem GetRepositoryItemById(AbstractUserContext userContext, string itemId);

        /// <summary>
        /// The three info lookups return the same RepositoryItemReturn shape. They are keyed by
        /// stored entity id, repository item id or repository folder id.
        /// </summary>
        [OperationContract]
        RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId);

        [OperationContract]
        RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

        [OperationContract]
        RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId);

        [OperationContract]
        string[] ListDependentItems(AbstractUserContext context, string fromItemId);

        /// <summary>
        /// Returns an item's stored content as raw bytes.
        /// </summary>
        [OperationContract]
        byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId);

        #endregion

        #region Multiple Item Manipulation Commands

        #region CheckIn Events
        [OperationContract]
        string StartCheckinSession(AbstractUserContext context);

        /// <summary>
        /// Returns a session string as StartCheckinSession does. It also takes the platform
        /// version, the host, an optional build date and a revision string.
        /// </summary>
        [OperationContract]
        string CreateSession(AbstractUserContext context, string platformVersion, string host, DateTime? buildDate, string platformSvnRevision);

        /// <summary>
        /// Takes back the session string from a start call, with a skipLocalUpdate switch, and
        /// returns a RepositorySession.
        /// </summary>
        [OperationContract]
        RepositorySession CompleteCheckinSession(AbstractUserContext context, string session, bool skipLocalUpdate);

        [OperationContract]
        void CancelCheckinSession(AbstractUserContext context, string session);
        #endregion
        #region CheckIn Operations

        /// <summary>
        /// Updates an existing item identified by entityId and folderId, with a userRepository
        /// flag. AddItem below also needs the module path, entity name, and short and full type
        /// names. Both carry the payload bytes, notes, dependency ids, modification details, target
        /// state and version label, and both return a string.
        /// </summary>
        [OperationContract]
        string UpdateItem(AbstractUserContext userContext, string checkInSession, Boolean userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, DateTime modifiedDate, string modifiedBy, ItemState state, string version);

        [OperationContract]
        string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime modifiedDate, string modifiedBy, ItemState state, string version);

        /// <summary>
        /// Deletes Repository item based on item Id
        /// </summary>
        [OperationContract]
        void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId);
        
        /// <summary>
        /// Deletes Stored entity based on storedEntityId
        /// </summary>
        [OperationContract]
        void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version);

        /// <summary>
        /// Same shape as DeleteStoredEntity but keyed by a repository item id; both take a version.
        /// </summary>
        [OperationContract]
        void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version);

        [OperationContract]
        CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged);

        /// <summary>
        /// Takes no session string, unlike AddItem and UpdateItem. Its other arguments mirror a
        /// check-in: local ids, target path, userRepository flag, state, version and notes.
        /// </summary>
        [OperationContract]
        void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes);

        #endregion

        #region CheckOut Operations
        /// <summary>
        /// Selects items by path, version and states, with checkoutSubmodules and overwriteModified
        /// as caller switches, and reports through an ImportResult.
        /// </summary>
        [OperationContract]
        ImportResult CheckoutItems(AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified);

        [OperationContract]
        ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId);

        /// <summary>
        /// Selects checkout objects by revision number, while GetCheckoutObjectsInfo below selects
        /// by version label and item states. Both take a list of ids and a flag for submodules.
        /// </summary>
        [OperationContract]
        CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules);

        [OperationContract]
        CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules);



        #endregion

        #region History
        /// <summary>
        /// Lists revisions for one repository path; GetRevisions takes no path.
        /// </summary>
        [OperationContract]
        RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath);

        [OperationContract]
        RevisionInfo[] GetRevisions(AbstractUserContext userContext);

        #endregion
        #endregion

        #region Module Manipulation

        [OperationContract]
        void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state);

        [OperationContract]
        string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

        [OperationContract]
        EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId);

        [OperationContract]
        bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId);
        
        [OperationContract]
        string[] GetAllVersions(AbstractUserContext userContext);

        [OperationContract]
        string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath);

        [OperationContract]
        string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

        [OperationContract]
        FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

        [OperationContract]
        FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel);

        [OperationContract]
        RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId);

        [OperationContract]
        FolderData GetMyRepository(AbstractUserContext userContext);

        /// <summary>
        /// Labels a module path with newVersionLabel at targetState, with baseVersion naming the
        /// version it is based on.
        /// </summary>
        [OperationContract]
        void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion);
        #endregion
        #region Export/Import Support

        [OperationContract]
        FileData ExportItems(AbstractUserContext userContext, string[] ids);

        #endregion

        /// <summary>
        /// Returns a VersionLabel object, whereas GetAllVersions and GetVersionsForPath return
        /// plain strings.
        /// </summary>
        [OperationContract]
        VersionLabel GetLatestVersion(AbstractUserContext userContext);

        [OperationContract]
        Boolean IsUsingRemoteRepository(AbstractUserContext userContext);

        [OperationContract]
        Boolean UserHasValidCredentialsForRepository(AbstractUserContext userContext);

        [OperationContract]
        void Ping(AbstractUserContext userContext);
        #region Central Server Specific APIs
        
        /// <summary>
        /// Carries the email of whoever has the entity checked out, along with the entity and
        /// repository item ids and who changed it and when.
        /// </summary>
        [OperationContract]
        void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, DateTime modifiedDate);
        #endregion
        #region Endpoint API
        #region Permissions
        /// <summary>
        /// Sets one account's permission on one module. SetUserAccessToRepository instead sets
        /// repository-wide access, with a flag for adding new modules and a list of item states.
        /// </summary>
        [OperationContract]
        void SetUserAccessForModule(AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm);

        [OperationContract]
        void RevokeUserAccessToRepository(AbstractUserContext userContext, String accountId);

        [OperationContract]
        void SetUserAccessToRepository(AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states);

        /// <summary>
        /// Reads a given account's RepositoryAccess; GetMyAccessToRepository reads the caller's
        /// own.
        /// </summary>
        [OperationContract]
        RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId);

        [OperationContract]
        RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext);
        #endregion
        #endregion
    }
}
