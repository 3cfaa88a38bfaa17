/*
 * Forwards folder, path-permission and entity-lookup requests to the remote task type service over
 * WCF and hands back whatever the service returns. Every method runs the same sequence. It
 * registers a profiler call and resolves the binding and endpoint from the instance's Binding and
 * Url, or from ServiceClientFactory when those are null. It then builds a client, logs and times
 * the request, and issues the Begin/End pair. In the finally block it logs the duration, finishes
 * the profiler entry and closes the client. Only the Binding, Url, log and profiler are shared
 * between calls, and errors are logged and rethrown unchanged.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer.Utilities;
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
public partial class TaskTypeServiceClient
{
	/// <summary>
	/// Returns the service's string IDs of effective users for path. The result is passed through
	/// without checks or caching. Every other method here repeats this method's body and changes
	/// only the request it makes, so a change to logging, profiling or endpoint choice has to be
	/// made in each of them.
	/// </summary>
	public virtual string[] GetAllEffectiveUsersIDsByPath(AbstractUserContext userContext, string path)
	{
		// The interface and method names are string literals. Renaming the method or the interface
		// does not update them, so profiler entries keep the old names until these strings are
		// edited by hand.
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllEffectiveUsersIDsByPath");
		// Binding is read on every call, and the factory's binding is used only while the
		// instance's Binding is null. Setting Binding on one instance redirects only that
		// instance.
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		// The service name is appended to BaseUrl with no separator. A BaseUrl of "base/" yields
		// "base/TaskTypeService", but "base" yields "baseTaskTypeService", so BaseUrl must already
		// end with whatever separator the address needs. A non-null Url is used exactly as given,
		// without the suffix.
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		// A new WCF client is built for every call and is never reused. A change to Binding, Url
		// or the factory defaults therefore takes effect on the next call without rebuilding
		// anything. Each per-call client is closed when its call ends.
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		// The start time is taken after the client is built, so the logged duration covers only
		// the request and its reply, not channel construction. Both timestamps come from
		// DateUtilities.Now.
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
			// CallingApi comes after CreateApiCall and just before the request goes out. Done in
			// the finally block closes the same id, so these three calls always run in that order
			// once the try is entered.
			ClientsProfiler.CallingApi(clientProfilerId);
			// The callback and state are null, and the End call on the next line blocks until the
			// reply arrives. The asynchronous contract is therefore used synchronously, and the
			// calling thread waits for the whole round trip.
			global::System.IAsyncResult ar = client.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
			return client.EndGetAllEffectiveUsersIDsByPath(ar);
		}
		catch (Exception e)
		{
			// Any failure inside the try is logged here, including a fault or communication error
			// raised by the End call.
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
			// A bare throw rethrows the original exception with its stack trace intact, so callers
			// see the service error and not a wrapper.
			throw;
		}
		finally
		{
			// The elapsed seconds are rounded to two places before logging. For example, 1.23456 s
			// is logged as "1.23s" and 0.004 s as "0s". This line runs on both success and
			// failure.
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			// Done sits in the finally block, so the profiler entry opened by CreateApiCall is
			// closed whether the call returned or threw. An exception thrown before the try, such
			// as by the EndpointAddress constructor, skips this line, the error log and
			// CloseClient.
			ClientsProfiler.Done(clientProfilerId);
			// The client is closed last, after the duration is logged and the profiler entry is
			// finished.
			CloseClient(client);
		}
	}
	/// <summary>
	/// Asks the service for the Group objects that hold the given FolderPermission on path. The
	/// permission value is forwarded as-is, and the client adds no filtering, so which groups
	/// qualify is decided entirely by the service.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(AbstractUserContext userContext, string path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsWithAccessByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// The order here must match BeginGetAllGroupsWithAccessByPath: context, path and
			// permission, then the null callback and null state.
			global::System.IAsyncResult ar = client.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
			return client.EndGetAllGroupsWithAccessByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Makes the same path-and-permission request as GetAllGroupsWithAccessByPath, but returns
	/// group IDs as strings instead of Group objects. It records under its own profiler name, so
	/// the timings of the two forms stay separate.
	/// </summary>
	public virtual string[] GetAllGroupsIDsWithAccessByPath(AbstractUserContext userContext, string path, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsIDsWithAccessByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// Same argument order as the Group-returning variant. Only the Begin/End pair differs.
			global::System.IAsyncResult ar = client.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
			return client.EndGetAllGroupsIDsWithAccessByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Takes only the context and path, with no permission argument, and returns Group objects
	/// exactly as the service sends them.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(AbstractUserContext userContext, string path)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// No permission is passed, so the request carries just the context and the path.
			global::System.IAsyncResult ar = client.BeginGetAllGroupsByPath(userContext, path, null, null);
			return client.EndGetAllGroupsByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllGroupsByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Returns group IDs for path as strings and otherwise mirrors GetAllGroupsByPath. A null or
	/// empty path is forwarded unchanged, and the service decides what it means.
	/// </summary>
	public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllGroupsIDsByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsIDsByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			global::System.IAsyncResult ar = client.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
			return client.EndGetAllGroupsIDsByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Returns Account objects for path. The method name appears in four literals (the profiler
	/// name and the calling, error and END log tags), so a method copied from this one needs all
	/// four updated to keep logs and profiles apart.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, string path)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsersByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllUsersByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			global::System.IAsyncResult ar = client.BeginGetAllUsersByPath(userContext, path, null, null);
			return client.EndGetAllUsersByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllUsersByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Returns user IDs for path as strings and otherwise mirrors GetAllUsersByPath.
	/// </summary>
	public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetAllUsersIDsByPath");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllUsersIDsByPath] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			global::System.IAsyncResult ar = client.BeginGetAllUsersIDsByPath(userContext, path, null, null);
			return client.EndGetAllUsersIDsByPath(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Forwards fourteen search filters to the service and returns the matching EntityHeaderData
	/// records. Nullable dates, folderSearchType, tags, entityType and rootFolderId are passed
	/// through exactly as received. A null filter is not replaced with a default here, so what an
	/// absent filter means is left to the service.
	/// </summary>
	public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, global::System.Nullable<global::System.DateTime> createdBefore, global::System.Nullable<global::System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, global::System.Nullable<global::System.DateTime> updatedAfter, global::System.Nullable<global::System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, global::System.Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","SearchEntities");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [SearchEntities] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// Several neighbouring parameters share a type: two bools, two nullable dates, two
			// more bools, then two more dates. Swapping a pair would still compile, so this order
			// must mirror both the declaration and BeginSearchEntities. Sixteen arguments are
			// passed, counting the trailing null callback and state.
			global::System.IAsyncResult ar = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
			return client.EndSearchEntities(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [SearchEntities] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [SearchEntities] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Takes the same fourteen filters as SearchEntities plus desiredResultCount, and returns
	/// PlatformEntityData records. The count is forwarded without any check on zero or negative
	/// values.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, global::System.Nullable<global::System.DateTime> createdBefore, global::System.Nullable<global::System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, global::System.Nullable<global::System.DateTime> updatedAfter, global::System.Nullable<global::System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, global::System.Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","SearchPlatformEntity");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [SearchPlatformEntity] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// desiredResultCount goes after folderSearchType and before the null callback and
			// state, making seventeen arguments.
			global::System.IAsyncResult ar = client.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
			return client.EndSearchPlatformEntity(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [SearchPlatformEntity] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Sends a SystemFolder value and returns the folder ID string that the service reports for it.
	/// The string is returned without checks.
	/// </summary>
	public virtual string GetSystemFolderID(AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetSystemFolderID");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetSystemFolderID] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// The enum value is forwarded unchanged, so the client does no lookup of its own.
			global::System.IAsyncResult ar = client.BeginGetSystemFolderID(userContext, systemFolder, null, null);
			return client.EndGetSystemFolderID(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetSystemFolderID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Requests view data for folderID, restricted by the actionTypes array, and returns a single
	/// FolderViewData. The array is passed through, so null and empty arrays reach the service
	/// unchanged.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetFolderViewData");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetFolderViewData] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			global::System.IAsyncResult ar = client.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
			return client.EndGetFolderViewData(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetFolderViewData] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Looks up one EntityHeaderData by entityID. A missing ID is reported however the service
	/// chooses, either through its return value or through an exception, which is logged here and
	/// then rethrown.
	/// </summary>
	public virtual global::TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetEntityByID");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntityByID] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			global::System.IAsyncResult ar = client.BeginGetEntityByID(userContext, entityID, null, null);
			return client.EndGetEntityByID(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetEntityByID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Sends an array of entity IDs and returns an array of headers. The client performs no
	/// permission checks itself, so any enforcement the name suggests happens in the service.
	/// Duplicate or null entries are forwarded as given.
	/// </summary>
	public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetEntitiesEnsuringPermission");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntitiesEnsuringPermission] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// The whole array goes out in a single request, not as one call per ID.
			global::System.IAsyncResult ar = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
			return client.EndGetEntitiesEnsuringPermission(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Asks for entities of the listed types in folderid, with desiredCount passed as the wanted
	/// size. The answer comes back as one EntitySearchReturn object, not as a bare array.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetEntitiesForFolder");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntitiesForFolder] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// desiredCount is the last real argument, followed by the null callback and state.
			global::System.IAsyncResult ar = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
			return client.EndGetEntitiesForFolder(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetEntitiesForFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
	/// <summary>
	/// Extends GetEntitiesForFolder with an ElementType array, which is forwarded between types and
	/// desiredCount.
	/// </summary>
	public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, global::TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
	{
		string clientProfilerId=ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService","GetElementRegistrationEntitiesForFolder");
		global::System.ServiceModel.Channels.Binding tempB = Binding==null?ServiceClientFactory.Binding:Binding;
		string tempUrl=Url==null?ServiceClientFactory.BaseUrl + "TaskTypeService":Url;
		ITaskTypeService client = new TaskTypeServiceWCFClient(tempB , new EndpointAddress(tempUrl));
		global::System.DateTime startTime=DateUtilities.Now();
		try
		{
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
			ClientsProfiler.CallingApi(clientProfilerId);
			// The order must be context, folder, entity types, element types, count, then the null
			// callback and state. Both arrays are reference types, so swapping them would fail to
			// compile rather than fail silently.
			global::System.IAsyncResult ar = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
			return client.EndGetElementRegistrationEntitiesForFolder(ar);
		}
		catch (Exception e)
		{
			log.LogError(new System.Nullable<global::TorveNor.LogVerbosity>(), e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
			throw;
		}
		finally
		{
			// The logged duration includes the blocking wait inside
			// EndGetElementRegistrationEntitiesForFolder, so a slow folder scan on the service
			// shows up directly in this figure.
			log.LogDebug(new System.Nullable<global::TorveNor.LogVerbosity>(), "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(clientProfilerId);
			CloseClient(client);
		}
	}
}
}
