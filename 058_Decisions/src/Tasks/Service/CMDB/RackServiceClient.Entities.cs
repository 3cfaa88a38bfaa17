/*
 * Wraps each remote rack-service operation in a blocking call that builds a fresh client for that
 * call alone. The binding and address come from this instance's Binding and Url when they are set,
 * and from ServiceClientFactory otherwise. Every method runs the same sequence: register a
 * profiler name, create the client, log and mark the call as started, then run the Begin/End pair
 * back to back. In finally it logs elapsed seconds, marks the profiler call done and hands the
 * client to CloseClient. Errors are logged and rethrown unchanged. Between calls the only shared
 * input is the Binding and Url members.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Serialization;

using AbstractUserContext = TorveNor.ServiceLayer.Utilities.AbstractUserContext;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using EntityHeaderData = TorveNor.Data.ORMapper.EntityHeaderData;
using TorveNor.Utilities;
using Rack = Decisions.Tasks.Service.CMDB.Rack;

namespace Decisions.Tasks.Service.CMDB
{
    public partial class RackServiceClient
    {

		/// <summary>
		/// Returns the account IDs the service reports for a folder path. The path is forwarded as
		/// given, with no local check for null or empty.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
		{
			// The returned name is reused for CallingApi and Done below, so all three profiler
			// calls refer to one and the same call.
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetAllUsersIDsByPath");
			// Binding is read once per call, so changing it later affects only later calls. Null
			// means the factory-wide binding is used.
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// The fallback address is plain concatenation with no separator, so BaseUrl must
			// already end with one for "RackService" to land as its own segment. A non-null Url is
			// used verbatim.
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			// A new client is built for every call and never reused. Construction sits outside the
			// try, so if it throws, none of the error log, END log, profiler Done or CloseClient
			// runs.
			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			// The start time is taken after the client is constructed, so the logged duration
			// covers the remote call and its logging but not channel setup.
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				// Callback and state are null because End is called right away on this thread, so
				// no completion notification is needed.
				System.IAsyncResult asyncResult = client.BeginGetAllUsersIDsByPath(userContext, path, null, null);
				// End blocks until the reply arrives. It then either returns the result or throws
				// the fault or communication error, which lands in the catch below.
				return client.EndGetAllUsersIDsByPath(asyncResult);

			}
			catch (Exception e)
			{
				// Logged before rethrowing so the failure is recorded even if the caller later
				// swallows the exception.
				log.LogError((object)null, e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				// A bare throw keeps the original exception type and stack trace, so callers can
				// still catch specific service faults.
				throw;
			}
			finally
			{
				// Runs on success and failure alike. The elapsed TimeSpan is rounded to two
				// decimals, so 0.4567 s is logged as "0.46s" and anything below 0.005 s as "0s".
				log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				// Done sits in finally, so every call marked with CallingApi is closed out in the
				// profiler even when End throws.
				TorveNor.ClientsProfiler.Done(profilerCallName);
				// CloseClient runs last, so the client is still open while the timing and profiler
				// entries are written.
				CloseClient(client);
			}

		}

		/// <summary>
		/// Forwards fourteen search filters unchanged and returns EntityHeaderData rows. Unset
		/// nullable dates and folderSearchType travel as null rather than as a default value.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchEntities");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SearchEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				// The arguments are positional, so their order here must match BeginSearchEntities
				// exactly. Swapping two bools or two nullable dates would compile and still send
				// the wrong filters.
				System.IAsyncResult asyncResult = client.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
				return client.EndSearchEntities(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Takes the same filters as SearchEntities plus desiredResultCount and returns
		/// PlatformEntityData instead of header rows. The count is sent as given, with no local
		/// check for zero or negative values.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.Int32 desiredResultCount)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SearchPlatformEntity");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SearchPlatformEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				// desiredResultCount is the fifteenth argument, placed right after
				// folderSearchType and before the null callback and state.
				System.IAsyncResult asyncResult = client.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
				return client.EndSearchPlatformEntity(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Asks the service for the ID of the folder named by systemFolder. Whatever string the
		/// service returns, null included, is passed back unchanged.
		/// </summary>
		public virtual System.String GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetSystemFolderID");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetSystemFolderID(userContext, systemFolder, null, null);
				return client.EndGetSystemFolderID(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}


		/// <summary>
		/// Fetches FolderViewData for folderID. The actionTypes array is forwarded as is, so a null
		/// array and an empty array both reach the server unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetFolderViewData");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
				return client.EndGetFolderViewData(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}


		/// <summary>
		/// Looks up one entity header by ID. There is no local caching, so each lookup is its own
		/// round trip on its own client.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityID)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetEntityByID");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetEntityByID(userContext, entityID, null, null);
				return client.EndGetEntityByID(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Sends the whole entityID array in one request, so a batch of IDs costs a single round
		/// trip and a single client.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] entityID)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetEntitiesEnsuringPermission");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
				return client.EndGetEntitiesEnsuringPermission(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Returns folder contents as an EntitySearchReturn, sending typeNames and desiredCount
		/// through without any local filtering or capping.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetEntitiesForFolder");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
				return client.EndGetEntitiesForFolder(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Like GetEntitiesForFolder but with an extra elementTypes filter. The five arguments go
		/// out in the order userContext, folderid, types, elementTypes, desiredCount.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetElementRegistrationEntitiesForFolder");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
				return client.EndGetElementRegistrationEntitiesForFolder(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// The result is an untyped object array, so callers must cast each element themselves. An
		/// unexpected element type only shows up at that cast.
		/// </summary>
		public virtual System.Object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetTypeEntities");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetTypeEntities(userContext, typeName, null, null);
				return client.EndGetTypeEntities(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Returns the service's Boolean answer for folderId. A failed call throws rather than
		/// returning false, so false here always comes from a real reply.
		/// </summary>
		public virtual System.Boolean HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "HasSubFoldersInTree");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginHasSubFoldersInTree(userContext, folderId, null, null);
				return client.EndHasSubFoldersInTree(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Resolves an action by its unique name and returns it as the BaseActionType the End call
		/// produces.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetActionByUniqueName");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
				return client.EndGetActionByUniqueName(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Only the user context is sent, so the folder list depends solely on that context and on
		/// server state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyRecentFolders");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginGetMyRecentFolders(userContext, null, null);
				return client.EndGetMyRecentFolders(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// This method and the folder-data methods below name their context parameter context
		/// rather than userContext. Name, description, parentFolderID and the Rack data are sent,
		/// and the string from the service is returned.
		/// </summary>
		public virtual System.String Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Decisions.Tasks.Service.CMDB.Rack data)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "Create");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				// The Rack object is passed by reference to the client, which serializes it when
				// the request is built.
				System.IAsyncResult asyncResult = client.BeginCreate(context, name, description, parentFolderID, data, null, null);
				return client.EndCreate(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Returns the Rack data stored for folderEntityID, as deserialized from the reply.
		/// </summary>
		public virtual Decisions.Tasks.Service.CMDB.Rack FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "FetchData");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginFetchData(context, folderEntityID, null, null);
				return client.EndFetchData(asyncResult);

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Has no result value, yet it still waits for End, so a server-side failure surfaces here
		/// as an exception instead of passing silently.
		/// </summary>
		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "DeleteFolderWithData");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginDeleteFolderWithData(context, folderEntityID, null, null);
				// Calling End with nothing to return is what completes the asynchronous operation
				// and lets any server fault reach the catch.
				client.EndDeleteFolderWithData(asyncResult);
				// Returning from inside try still runs finally first, so the END log, profiler
				// Done and CloseClient happen before control leaves.
				return;

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}

		}

		/// <summary>
		/// Sends the Rack data for folderEntityID and returns only once the server has replied,
		/// because End blocks until then.
		/// </summary>
		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID, Decisions.Tasks.Service.CMDB.Rack data)
		{
			string profilerCallName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SaveFolderWithData");
			Binding tempBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string tempUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService" : Url;

			IRackService client = new RackServiceWCFClient(tempBinding, new EndpointAddress(tempUrl));
			DateTime executionStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallName);
				System.IAsyncResult asyncResult = client.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
				// As in DeleteFolderWithData, End is called only to wait for the reply and observe
				// failures. There is no result to read.
				client.EndSaveFolderWithData(asyncResult);
				return;

			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - executionStartDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallName);
				CloseClient(client);
			}
		}

	}


}
