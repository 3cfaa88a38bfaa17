/*
 * Declares a WCF service contract for a module-based repository, where every operation except
 * PingWithoutUserContext takes an AbstractUserContext as its first argument. Modules and areas
 * come back as FolderData, items as RepositoryItemReturn or RepositoryItemInfo, and all ids travel
 * as strings. Writes are shaped around a session: StartCheckinSession and CreateSession return a
 * string, and AddItem, UpdateItem, CompleteCheckinSession and CancelCheckinSession each take a
 * session string. Version labels and ItemState values filter the checkout queries and are set
 * through tagging and SetItemState.
 */
namespace Decisions.Repository.Data
{
#region Using Directives

using System;
using System.ServiceModel;

using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;

#endregion

  /// <summary>
  /// Only members marked OperationContract are exposed by WCF, so a method added here without that
  /// attribute stays off the wire.
  /// </summary>
  [ServiceContract()]
  public interface IRepositoryService 
  {        
    #region Create and List Packages
        
    [OperationContract()]
    FolderData CreateBaseModule(AbstractUserContext context, string name);
        
    [OperationContract()]
    FolderData CreateSubModule(AbstractUserContext context, string parentId, string name);

    [OperationContract()]
    FolderData[] GetModules(AbstractUserContext context, string repositoryId);

    /// <summary>
    /// Filters the caller's root modules by a minimum RepositoryPermission level.
    /// </summary>
    [OperationContract()]
    FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission);

    [OperationContract()]
    FolderData[] GetSubModules(AbstractUserContext context, string parentID);

    /// <summary>
    /// Three lookups resolve a single module from a stored entity id, a module id or a repository
    /// item id.
    /// </summary>
    [OperationContract()]
    FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId);

    [OperationContract()]
    FolderData GetModuleById(AbstractUserContext userContext, string moduleId);
        
    [OperationContract()]
    FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);
        
    /// <summary>
    /// When includeSubModules is true, the listing reaches beyond the named module into its
    /// sub-modules.
    /// </summary>
    [OperationContract()]
    RepositoryItemReturn[] ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules);

    /// <summary>
    /// Unlike its siblings, this returns RepositoryItemInfo rather than RepositoryItemReturn.
    /// </summary>
    [OperationContract()]
    RepositoryItemInfo GetRepositoryItemInfoById(AbstractUserContext userContext, string itemId);
        
    [OperationContract()]
    RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId);
        
    [OperationContract()]
    RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);
        
    [OperationContract()]
    RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId);

    [OperationContract()]
    string[] ListDependentItems(AbstractUserContext context, string fromItemId);

    /// <summary>
    /// Raw item bytes, in the same byte[] form that AddItem and UpdateItem accept as data.
    /// </summary>
    [OperationContract()]
    byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId);
    #endregion

    #region Updating Packages

    [OperationContract()]
    string StartCheckinSession(AbstractUserContext context);

    /// <summary>
    /// Its parameters line up with RepositorySessionInfo's PlatformVersion, HostName, BuildDateTime
    /// and SvnVersion, and buildDate is nullable there too.
    /// </summary>
    [OperationContract()]
    string CreateSession(AbstractUserContext context, string platformVersion, string host, DateTime? buildDate, string platformSvnRevision);

    /// <summary>
    /// Returns the session summary, including its Revision and Items.
    /// </summary>
    [OperationContract()]
    RepositorySessionInfo CompleteCheckinSession(AbstractUserContext context, string session);

    [OperationContract()]
    void CancelCheckinSession(AbstractUserContext context, string session);

    /// <summary>
    /// Also takes a userRepository flag, an ItemState, a version string and a nullable modified
    /// date.
    /// </summary>
    [OperationContract()]
    string UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId,  byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version);

    /// <summary>
    /// Compared with UpdateItem, this also takes a module path, the entity name and both short and
    /// full type names.
    /// </summary>
    [OperationContract()]
    string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, 
      string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version);
        
    /// <summary>
    /// Unlike the two stored-entity deletes below, this one takes no version.
    /// </summary>
    [OperationContract]
    void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId);

    [OperationContract()]
    void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version);
        
    [OperationContract()]
    void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version); 

    #endregion

    #region Repository Info
        
    /// <summary>
    /// Selects checkout data by an integer revision number.
    /// </summary>
    [OperationContract]
    CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules); 

    /// <summary>
    /// Selects checkout data by a version label and an array of ItemState values.
    /// </summary>
    [OperationContract]
    CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules);
        
    [OperationContract]
    RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath);
        
    [OperationContract]
    RevisionInfo[] GetRevisions(AbstractUserContext userContext);
        
    [OperationContract]
    void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state);

    [OperationContract()]
    string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

    [OperationContract()]
    bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId);
        
    [OperationContract]
    string[] GetAllVersions(AbstractUserContext userContext);
        
    [OperationContract]
    string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath);

    [OperationContract()]
    string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);
        
    /// <summary>
    /// Returns the whole area as FolderData, where GetAreaIdByRepositoryItemId above returns only
    /// its id.
    /// </summary>
    [OperationContract()]
    FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId);

    /// <summary>
    /// Lists repositories the caller can reach at the given RepositoryPermission level.
    /// </summary>
    [OperationContract()]
    FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel);

    [OperationContract]
    RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId);
        
    [OperationContract()]
    FolderData GetMyRepository(AbstractUserContext userContext);

    #endregion

    #region Tagging 
        
    /// <summary>
    /// Applies a new version label to a repository path, given a target ItemState and a base
    /// version.
    /// </summary>
    [OperationContract()]
    void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion);
        
    #endregion

    #region Exporting
        
    /// <summary>
    /// Bundles the items with the given ids into a single FileData.
    /// </summary>
    [OperationContract()]
    FileData ExportItems(AbstractUserContext userContext, string[] ids);
    #endregion

    #region Latest Version Information Queries
        
    [OperationContract]
    VersionLabelInfo GetLatestVersion(AbstractUserContext userContext);
        
    #endregion

    #region Miscellaneous

    [OperationContract]
    void Ping(AbstractUserContext userContext);
    /// <summary>
    /// The one operation that needs no user context.
    /// </summary>
    [OperationContract]
    void PingWithoutUserContext();
        
    [OperationContract]
    RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId);

    [OperationContract]
    RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext);

    /// <summary>
    /// Carries the checked-out-by email, both entity and repository item ids, the modifier and the
    /// change time.
    /// </summary>
    [OperationContract]
    void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, DateTime dateTime);

    #endregion
  }
}
