/*
 * Exposes the asynchronous Begin/End form of IFixtureService by forwarding each call unchanged to
 * the WCF channel held by ClientBase. The calls cover folder permission and membership queries by
 * folder id and by path, entity search and lookup, system folder and folder view data, and
 * creating, fetching, saving and deleting folders that carry Fixture data. Each Begin method
 * returns an IAsyncResult that the caller must later hand to the matching End method on the same
 * client; the End call yields the service result or rethrows any fault or communication error. The
 * file also adds event-based OpenAsync and CloseAsync, built on ClientBase.InvokeAsync with
 * delegates cached in fields and completion events raised through OnOpenCompleted and
 * OnCloseCompleted.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;

namespace Decisions.Tasks.Service.CMDB
{
public partial class FixtureServiceWCFClient : ClientBase<IFixtureService>, IFixtureService
{
	/// <summary>
	/// The interface is implemented explicitly, so these members can only be reached through an
	/// IFixtureService reference, for example by casting the client. Every Begin here adds no
	/// logic: arguments, callback and asyncState go to the channel as they are, and asyncState
	/// comes back as the AsyncState of the returned IAsyncResult.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAccountEffectivePermission(userContext, folderId, accountId, callback, asyncState);
	}

	/// <summary>
	/// Only an IAsyncResult returned by BeginGetAccountEffectivePermission belongs here. Under the
	/// standard Begin/End pattern, this call blocks until the operation finishes if it has not
	/// finished yet. Any exception from the remote call surfaces here, not in the Begin call.
	/// </summary>
	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetAccountEffectivePermission(IAsyncResult result)
	{
		return base.Channel.EndGetAccountEffectivePermission(result);
	}

	/// <summary>
	/// The direct and the effective group permission calls are forwarded identically. Any
	/// difference between their results comes from the service, so changing one pair on the client
	/// does not affect the other.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetGroupPermission(userContext, folderId, groupId, callback, asyncState);
	}

	/// <summary>
	/// Returns a FolderPermission value decoded from the reply. The client does no defaulting, so a
	/// missing permission looks however the service chooses to send it.
	/// </summary>
	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetGroupPermission(IAsyncResult result)
	{
		return base.Channel.EndGetGroupPermission(result);
	}

	IAsyncResult IFixtureService.BeginGetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetGroupEffectivePermission(userContext, folderId, groupId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetGroupEffectivePermission(IAsyncResult result)
	{
		return base.Channel.EndGetGroupEffectivePermission(result);
	}

	/// <summary>
	/// The permission argument is passed through as a query criterion. The client does not check it
	/// or combine it with anything else before sending.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	/// <summary>
	/// Account[] comes back as the service serialized it. Whether an empty result arrives as an
	/// empty array or as null depends on the reply, so callers should handle both.
	/// </summary>
	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllUsersWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersWithAccess(result);
	}

	/// <summary>
	/// The IDs variants take the same arguments as the Account variants but return only string
	/// identifiers. This keeps replies smaller when full Account objects are not needed.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllUsersIDsWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersIDsWithAccess(result);
	}

	/// <summary>
	/// Same argument shape as BeginGetAllUsersWithAccess but a separate contract operation.
	/// Swapping one for the other compiles silently because the signatures match, so the method
	/// name alone selects the operation.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllEffectiveUsersWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersWithAccess(result);
	}

	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllEffectiveUsersIDsWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersIDsWithAccess(result);
	}

	/// <summary>
	/// Unlike the WithAccess variants, this call has no permission parameter and sends only the
	/// user context and folder id.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsers(userContext, folderId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllEffectiveUsers(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsers(result);
	}

	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersIDs(userContext, folderId, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllEffectiveUsersIDs(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersIDs(result);
	}

	/// <summary>
	/// The group queries mirror the user queries, with Group[] in place of Account[] and the same
	/// folderId plus permission arguments.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Group[] IFixtureService.EndGetAllGroupsWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsWithAccess(result);
	}

	IAsyncResult IFixtureService.BeginGetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllGroupsIDsWithAccess(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsIDsWithAccess(result);
	}

	/// <summary>
	/// Sends only the context and folder id. The group list is computed entirely by the service.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroups(userContext, folderId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Group[] IFixtureService.EndGetAllGroups(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroups(result);
	}

	IAsyncResult IFixtureService.BeginGetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsIDs(userContext, folderId, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllGroupsIDs(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsIDs(result);
	}

	/// <summary>
	/// Together with BeginGetAllUsersIDs, this completes the set of id-based user listings. Every
	/// listing takes a folderId string as its second argument.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsers(userContext, folderId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllUsers(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsers(result);
	}

	IAsyncResult IFixtureService.BeginGetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersIDs(userContext, folderId, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllUsersIDs(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersIDs(result);
	}

	/// <summary>
	/// The ByPath family repeats the id-based queries but identifies the folder by a path string.
	/// The path goes to the service as it is, with no normalization or validation on the client.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAccountPermissionByPath(userContext, path, accountId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetAccountPermissionByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAccountPermissionByPath(result);
	}

	/// <summary>
	/// The effective-permission lookup by path takes the same shape as the path-based account
	/// permission call; only the operation name differs.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string accountId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetAccountEffectivePermissionByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAccountEffectivePermissionByPath(result);
	}

	/// <summary>
	/// The group path-based lookups take the group id in third position, just as the account
	/// variants take the account id.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetGroupPermissionByPath(userContext, path, groupId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetGroupPermissionByPath(IAsyncResult result)
	{
		return base.Channel.EndGetGroupPermissionByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, string groupId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderPermission IFixtureService.EndGetGroupEffectivePermissionByPath(IAsyncResult result)
	{
		return base.Channel.EndGetGroupEffectivePermissionByPath(result);
	}

	/// <summary>
	/// Argument order is context, path, permission, then callback and state. This matches the
	/// folder-id form, so callers can switch between the two families by changing only the method
	/// name and the folder identifier.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllUsersWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersWithAccessByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllUsersIDsWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersIDsWithAccessByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllEffectiveUsersWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersWithAccessByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllEffectiveUsersIDsWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
	}

	/// <summary>
	/// No permission filter here. Only the context and path are sent.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersByPath(userContext, path, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllEffectiveUsersByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllEffectiveUsersIDsByPath(userContext, path, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllEffectiveUsersIDsByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllEffectiveUsersIDsByPath(result);
	}

	/// <summary>
	/// Group listings by path, with and without a permission filter, follow the same forwarding
	/// rule as the id-based group calls.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Group[] IFixtureService.EndGetAllGroupsWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsWithAccessByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllGroupsIDsWithAccessByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsIDsWithAccessByPath(result);
	}

	/// <summary>
	/// Returns Group[] through EndGetAllGroupsByPath. The IDs counterpart follows it.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsByPath(userContext, path, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Group[] IFixtureService.EndGetAllGroupsByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllGroupsIDsByPath(userContext, path, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllGroupsIDsByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllGroupsIDsByPath(result);
	}

	/// <summary>
	/// These are the last of the ByPath listings. They differ from BeginGetAllUsers only in sending
	/// a path instead of a folder id.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersByPath(userContext, path, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Accounts.Account[] IFixtureService.EndGetAllUsersByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersByPath(result);
	}

	IAsyncResult IFixtureService.BeginGetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetAllUsersIDsByPath(userContext, path, callback, asyncState);
	}

	string[] IFixtureService.EndGetAllUsersIDsByPath(IAsyncResult result)
	{
		return base.Channel.EndGetAllUsersIDsByPath(result);
	}

	/// <summary>
	/// Arguments must stay in contract order. Several neighbours share a type (createdBefore and
	/// createdAfter, createdByMe and lastUpdatedByMe, updatedAfter and notUpdatedAfter), so a
	/// positional mix-up compiles but changes the query. The nullable dates and folderSearchType
	/// may be sent as null, and the client applies no defaults.
	/// </summary>
	IAsyncResult IFixtureService.BeginSearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, string[] tags, string rootFolderId, TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType? folderSearchType, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, callback, asyncState);
	}

	/// <summary>
	/// The search returns EntityHeaderData records rather than full entities.
	/// </summary>
	TorveNor.Data.ORMapper.EntityHeaderData[] IFixtureService.EndSearchEntities(IAsyncResult result)
	{
		return base.Channel.EndSearchEntities(result);
	}

	/// <summary>
	/// Takes the same filters as BeginSearchEntities plus desiredResultCount just before the
	/// callback. The count is forwarded without a range check, so zero or negative values reach the
	/// service as they are.
	/// </summary>
	IAsyncResult IFixtureService.BeginSearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, string[] tags, string rootFolderId, TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType? folderSearchType, int desiredResultCount, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, callback, asyncState);
	}

	/// <summary>
	/// Search results come back as PlatformEntityData[], a different element type from
	/// EndSearchEntities, so the two searches are not interchangeable for callers.
	/// </summary>
	TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] IFixtureService.EndSearchPlatformEntity(IAsyncResult result)
	{
		return base.Channel.EndSearchPlatformEntity(result);
	}

	/// <summary>
	/// Resolves a SystemFolder value to a folder id string. That id can then be used in the
	/// folder-id based calls above.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetSystemFolderID(userContext, systemFolder, callback, asyncState);
	}

	string IFixtureService.EndGetSystemFolderID(IAsyncResult result)
	{
		return base.Channel.EndGetSystemFolderID(result);
	}

	/// <summary>
	/// The actionTypes array is sent as it is. The folder view reply is decoded into one
	/// FolderViewData object.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetFolderViewData(userContext, folderID, actionTypes, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.FolderViewData IFixtureService.EndGetFolderViewData(IAsyncResult result)
	{
		return base.Channel.EndGetFolderViewData(result);
	}

	IAsyncResult IFixtureService.BeginGetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetEntityByID(userContext, entityID, callback, asyncState);
	}

	TorveNor.Data.ORMapper.EntityHeaderData IFixtureService.EndGetEntityByID(IAsyncResult result)
	{
		return base.Channel.EndGetEntityByID(result);
	}

	/// <summary>
	/// Takes an array of entity ids and returns an array of headers. The client does not pair
	/// entries by index, so callers should not assume the output matches the input in order or
	/// length.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetEntitiesEnsuringPermission(userContext, entityID, callback, asyncState);
	}

	TorveNor.Data.ORMapper.EntityHeaderData[] IFixtureService.EndGetEntitiesEnsuringPermission(IAsyncResult result)
	{
		return base.Channel.EndGetEntitiesEnsuringPermission(result);
	}

	/// <summary>
	/// desiredCount is passed straight through. The reply is an EntitySearchReturn rather than a
	/// bare array.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IFixtureService.EndGetEntitiesForFolder(IAsyncResult result)
	{
		return base.Channel.EndGetEntitiesForFolder(result);
	}

	/// <summary>
	/// Adds an ElementType[] filter on top of the folder, type and count arguments of
	/// BeginGetEntitiesForFolder.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn IFixtureService.EndGetElementRegistrationEntitiesForFolder(IAsyncResult result)
	{
		return base.Channel.EndGetElementRegistrationEntitiesForFolder(result);
	}

	IAsyncResult IFixtureService.BeginGetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetTypeEntities(userContext, typeName, callback, asyncState);
	}

	/// <summary>
	/// The result is typed object[], so callers must cast each element to the concrete type they
	/// expect for the given typeName.
	/// </summary>
	object[] IFixtureService.EndGetTypeEntities(IAsyncResult result)
	{
		return base.Channel.EndGetTypeEntities(result);
	}

	/// <summary>
	/// Returns a single bool from the service for the given folder id.
	/// </summary>
	IAsyncResult IFixtureService.BeginHasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginHasSubFoldersInTree(userContext, folderId, callback, asyncState);
	}

	bool IFixtureService.EndHasSubFoldersInTree(IAsyncResult result)
	{
		return base.Channel.EndHasSubFoldersInTree(result);
	}

	/// <summary>
	/// Looks up an action by its unique name string and returns it as BaseActionType. Callers
	/// needing a more specific type must cast.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetActionByUniqueName(userContext, actionUniqueName, callback, asyncState);
	}

	TorveNor.ServiceLayer.Actions.BaseActionType IFixtureService.EndGetActionByUniqueName(IAsyncResult result)
	{
		return base.Channel.EndGetActionByUniqueName(result);
	}

	/// <summary>
	/// Takes only the user context, so the result depends entirely on who the service identifies
	/// from that context.
	/// </summary>
	IAsyncResult IFixtureService.BeginGetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginGetMyRecentFolders(userContext, callback, asyncState);
	}

	TorveNor.ServiceLayer.Services.Folder.Folder[] IFixtureService.EndGetMyRecentFolders(IAsyncResult result)
	{
		return base.Channel.EndGetMyRecentFolders(result);
	}

	/// <summary>
	/// Fixture-specific operations start here. These use a parameter named context rather than
	/// userContext, but pass it the same way. The string from EndCreate is whatever identifier the
	/// service returns for the created item.
	/// </summary>
	IAsyncResult IFixtureService.BeginCreate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, Fixture data, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginCreate(context, name, description, parentFolderID, data, callback, asyncState);
	}

	string IFixtureService.EndCreate(IAsyncResult result)
	{
		return base.Channel.EndCreate(result);
	}

	/// <summary>
	/// Fetches the Fixture stored with the folder entity id given. EndFetchData returns it typed as
	/// Fixture.
	/// </summary>
	IAsyncResult IFixtureService.BeginFetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginFetchData(context, folderEntityID, callback, asyncState);
	}

	Fixture IFixtureService.EndFetchData(IAsyncResult result)
	{
		return base.Channel.EndFetchData(result);
	}

	IAsyncResult IFixtureService.BeginDeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginDeleteFolderWithData(context, folderEntityID, callback, asyncState);
	}

	/// <summary>
	/// Returns nothing, but must still be called with the Begin result to complete the operation
	/// and to surface any failure of the delete.
	/// </summary>
	void IFixtureService.EndDeleteFolderWithData(IAsyncResult result)
	{
		base.Channel.EndDeleteFolderWithData(result);
	}

	/// <summary>
	/// Sends the whole Fixture object with the folder entity id. Failures appear only when
	/// EndSaveFolderWithData is called.
	/// </summary>
	IAsyncResult IFixtureService.BeginSaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, Fixture data, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginSaveFolderWithData(context, folderEntityID, data, callback, asyncState);
	}

	void IFixtureService.EndSaveFolderWithData(IAsyncResult result)
	{
		base.Channel.EndSaveFolderWithData(result);
	}

	/// <summary>
	/// Matches the BeginOperationDelegate shape that InvokeAsync needs. inValues is ignored because
	/// opening takes no arguments, and the cast reaches ClientBase's
	/// ICommunicationObject.BeginOpen.
	/// </summary>
	private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
	{
		return ((ICommunicationObject)this).BeginOpen(callback, asyncState);
	}

	private object[] OnEndOpen(IAsyncResult result)
	{
		((ICommunicationObject)this).EndOpen(result);
		// Opening produces no output values. Null is returned to satisfy the EndOperationDelegate
		// signature, so the completion args carry no results.
		return null;
	}

	/// <summary>
	/// Runs as the SendOrPostCallback that InvokeAsync posts once the open completes, on the
	/// synchronization context captured when the operation started. If nothing is subscribed to
	/// OpenCompleted, the completion is dropped silently.
	/// </summary>
	private void OnOpenCompleted(object state)
	{
		if ((OpenCompleted != null))
		{
			// The state is the InvokeAsyncCompletedEventArgs built by ClientBase, so this cast
			// holds for calls made through OpenAsync. It is repackaged as a plain
			// AsyncCompletedEventArgs carrying the error, cancellation flag and user state.
			ClientBase<IFixtureService>.InvokeAsyncCompletedEventArgs invokeAsyncCompletedEventArgs = (ClientBase<IFixtureService>.InvokeAsyncCompletedEventArgs)state;
			OpenCompleted(this, new AsyncCompletedEventArgs(invokeAsyncCompletedEventArgs.Error, invokeAsyncCompletedEventArgs.Cancelled, invokeAsyncCompletedEventArgs.UserState));
		}
	}

	public void OpenAsync()
	{
		// Forwards to the overload below with a null user state, so handlers then see null in
		// UserState.
		this.OpenAsync(null);
	}

	public void OpenAsync(object userState)
	{
		// The three delegates are created once and cached in fields, so repeated OpenAsync calls
		// reuse them instead of allocating new ones.
		if ((this.onBeginOpenDelegate == null))
		{
			this.onBeginOpenDelegate = new ClientBase<IFixtureService>.BeginOperationDelegate(this.OnBeginOpen);
		}
		if ((this.onEndOpenDelegate == null))
		{
			this.onEndOpenDelegate = new ClientBase<IFixtureService>.EndOperationDelegate(this.OnEndOpen);
		}
		if ((this.onOpenCompletedDelegate == null))
		{
			this.onOpenCompletedDelegate = new SendOrPostCallback(this.OnOpenCompleted);
		}
		// inValues is null because open has no parameters. userState flows through to the
		// completion args so handlers can tell concurrent calls apart.
		base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
	}

	private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
	{
		// Close counterpart of OnBeginOpen. It ignores inValues and reaches ClientBase's
		// ICommunicationObject.BeginClose through the cast.
		return ((ICommunicationObject)this).BeginClose(callback, asyncState);
	}

	private object[] OnEndClose(IAsyncResult result)
	{
		((ICommunicationObject)this).EndClose(result);
		// Like OnEndOpen, returns null because closing yields no values for the completion args.
		return null;
	}

	/// <summary>
	/// Raises CloseCompleted through the same unpacking as OnOpenCompleted. With no subscribers,
	/// the completion is ignored.
	/// </summary>
	private void OnCloseCompleted(object state)
	{
		if ((CloseCompleted != null))
		{
			ClientBase<IFixtureService>.InvokeAsyncCompletedEventArgs invokeAsyncCompletedEventArgs = (ClientBase<IFixtureService>.InvokeAsyncCompletedEventArgs)state;
			CloseCompleted(this, new AsyncCompletedEventArgs(invokeAsyncCompletedEventArgs.Error, invokeAsyncCompletedEventArgs.Cancelled, invokeAsyncCompletedEventArgs.UserState));
		}
	}

	public void CloseAsync()
	{
		// Forwards a null user state to the CloseAsync overload that takes one.
		this.CloseAsync(null);
	}
}
}
