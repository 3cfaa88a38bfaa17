/*
 * Wraps each remote scanner service operation as a blocking call that builds a fresh channel,
 * logs, profiles and always closes the channel afterwards. Every public method repeats the same
 * steps: it registers a profiler call ID, picks the binding and endpoint address (instance values
 * first, shared factory values otherwise), creates a new ScannerServiceWCFClient, and starts the
 * operation with its Begin method. The matching End method then waits for the result. Failures are
 * logged and rethrown unchanged, and a finally block logs the elapsed time, completes the profiler
 * call and hands the channel to CloseClient. No channel is kept between calls, so the instance
 * holds only the Binding and Url settings.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class ScannerServiceClient
	{
		/// <summary>
		/// Returns the accounts the service reports for path, passing userContext and path through
		/// unchanged; the method is virtual, so a subclass can replace the remote call while
		/// callers keep the same signature.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
		{
			string profilerCallID;
	
			// The ID returned here ties together the later CallingApi and Done calls, so all three
			// must use this same value for one call to be tracked from start to finish.
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetAllUsersByPath");
	
			// A Binding set on this instance wins; when it is null the shared factory binding is
			// used. The choice is made on every call, so changing Binding affects the next call
			// without rebuilding anything.
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			// With no Url set, the address is the factory base URL followed directly by the
			// service name. The concatenation inserts no separator, so whatever BaseUrl ends with
			// sits right before it.
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			// A new client is built for each call and closed in the finally block below, so
			// concurrent calls on one ScannerServiceClient never share a channel.
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			// The start time is taken after the client is built, so the duration logged in finally
			// covers the remote call and not channel construction.
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
				// Marks the point where the request is about to go out, after the log line and
				// just before Begin, using the ID from CreateApiCall.
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// Passing null for the callback and state means nothing is notified on completion;
				// the result is collected only through the End call that follows.
				var info = thisClient.BeginGetAllUsersByPath(userContext,path, null, null);
				// End waits until the asynchronous operation finishes and then returns its result
				// or raises the service's exception, so the method as a whole behaves
				// synchronously despite the Begin/End pair.
				return thisClient.EndGetAllUsersByPath(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersByPath] error calling");
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers see the service or channel error itself after it has been logged.
				throw;              
			}
			finally 
			{                              
				// Elapsed seconds are rounded to two places with Math.Round, whose default rounds
				// midpoints to even: 1.23456 s logs as "1.23s", and 0.125 s logs as "0.12s".
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				// Runs on success and on failure, so every profiler call that reached the try is
				// completed.
				TorveNor.ClientsProfiler.Done(profilerCallID);
				// Closing in finally releases the per-call channel whether End returned or threw;
				// the return value computed in the try is still delivered after this runs.
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Same call sequence as GetAllUsersByPath, but the result is the string array that
		/// EndGetAllUsersIDsByPath returns rather than account objects.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetAllUsersIDsByPath");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			// The client is constructed before the try, so an exception from building the
			// EndpointAddress or the client leaves the method without the error log, the timing
			// log, Done or CloseClient.
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// userContext and path go to the service exactly as received; nothing is checked
				// or defaulted on this side, so null values travel to the remote end.
				var info = thisClient.BeginGetAllUsersIDsByPath(userContext,path, null, null);
				return thisClient.EndGetAllUsersIDsByPath(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Forwards a fourteen-argument search and returns the header array produced by
		/// EndSearchEntities; the client does no filtering of its own.
		/// </summary>
		public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","SearchEntities");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// Arguments are passed positionally in the same order as the method signature, so
				// adding or reordering a parameter must be matched here and in the Begin method.
				// Nullable dates and the nullable folder search type go through as given, so a
				// null stays null.
				var info = thisClient.BeginSearchEntities(userContext,textToSearch,entityType,excludeHidden,searchDescription,createdBefore,createdAfter,createdByMe,lastUpdatedByMe,updatedAfter,notUpdatedAfter,tags,rootFolderId,folderSearchType, null, null);
				return thisClient.EndSearchEntities(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [SearchEntities] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Takes the same search arguments as SearchEntities plus desiredResultCount, and returns
		/// PlatformEntityData rather than header data.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, Nullable<global::TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.Int32 desiredResultCount)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","SearchPlatformEntity");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// desiredResultCount is appended after folderSearchType, just before the callback
				// and state arguments, and is sent unchanged; no range check happens in this
				// method.
				var info = thisClient.BeginSearchPlatformEntity(userContext,textToSearch,entityType,excludeHidden,searchDescription,createdBefore,createdAfter,createdByMe,lastUpdatedByMe,updatedAfter,notUpdatedAfter,tags,rootFolderId,folderSearchType,desiredResultCount, null, null);
				return thisClient.EndSearchPlatformEntity(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Returns the folder ID string that the service gives for the systemFolder value, with the
		/// usual per-call client, logging and profiling around the single request.
		/// </summary>
		public virtual System.String GetSystemFolderID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetSystemFolderID");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// systemFolder is forwarded as-is alongside the context; any mapping from it to an
				// ID happens on the service side.
				var info = thisClient.BeginGetSystemFolderID(userContext,systemFolder, null, null);
				return thisClient.EndGetSystemFolderID(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetSystemFolderID] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Fetches the view data for folderID, passing the caller's actionTypes array along with
		/// it.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetFolderViewData");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// actionTypes is forwarded unchanged, including when it is null or empty; the
				// client adds no defaults.
				var info = thisClient.BeginGetFolderViewData(userContext,folderID,actionTypes, null, null);
				return thisClient.EndGetFolderViewData(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetFolderViewData] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Looks up a single entity header by entityID through one Begin/End round trip on a fresh
		/// channel.
		/// </summary>
		public virtual global::TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityID)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetEntityByID");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				var info = thisClient.BeginGetEntityByID(userContext,entityID, null, null);
				// Whatever EndGetEntityByID yields is returned directly, so a null result from the
				// service reaches the caller as null.
				return thisClient.EndGetEntityByID(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetEntityByID] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Despite the singular parameter name, entityID is an array of IDs, and the result is an
		/// array of headers.
		/// </summary>
		public virtual global::TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] entityID)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetEntitiesEnsuringPermission");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// The whole ID array goes to the service in one request rather than one call per
				// ID, so a single failure raises one exception for the batch.
				var info = thisClient.BeginGetEntitiesEnsuringPermission(userContext,entityID, null, null);
				return thisClient.EndGetEntitiesEnsuringPermission(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Returns an EntitySearchReturn for folderid limited to the typeNames given, with
		/// desiredCount sent along to the service.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetEntitiesForFolder");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// folderid, typeNames and desiredCount are passed in signature order; desiredCount
				// is not validated here, so zero or negative values reach the service unchanged.
				var info = thisClient.BeginGetEntitiesForFolder(userContext,folderid,typeNames,desiredCount, null, null);
				return thisClient.EndGetEntitiesForFolder(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Like GetEntitiesForFolder, with an additional elementTypes array placed between types
		/// and desiredCount in both the signature and the Begin call.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, global::TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetElementRegistrationEntitiesForFolder");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// The five arguments must stay in this order to match
				// BeginGetElementRegistrationEntitiesForFolder's positional parameters.
				var info = thisClient.BeginGetElementRegistrationEntitiesForFolder(userContext,folderid,types,elementTypes,desiredCount, null, null);
				return thisClient.EndGetElementRegistrationEntitiesForFolder(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Returns an untyped object array for typeName, so callers must cast each element to
		/// whatever type they expect.
		/// </summary>
		public virtual System.Object[] GetTypeEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetTypeEntities");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				var info = thisClient.BeginGetTypeEntities(userContext,typeName, null, null);
				// The array from End is returned without conversion; element types depend entirely
				// on what the service sends.
				return thisClient.EndGetTypeEntities(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetTypeEntities] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Returns the boolean the service computes for folderId; a failure throws rather than
		/// returning false.
		/// </summary>
		public virtual System.Boolean HasSubFoldersInTree(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","HasSubFoldersInTree");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				var info = thisClient.BeginHasSubFoldersInTree(userContext,folderId, null, null);
				// Because End throws on errors, a false result always comes from the service and
				// never stands for a failed call.
				return thisClient.EndHasSubFoldersInTree(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Resolves actionUniqueName to a BaseActionType through one remote call.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetActionByUniqueName");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				var info = thisClient.BeginGetActionByUniqueName(userContext,actionUniqueName, null, null);
				return thisClient.EndGetActionByUniqueName(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Takes only the user context and returns the folder array from EndGetMyRecentFolders.
		/// </summary>
		public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","GetMyRecentFolders");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// Only the context is sent, so the result depends on the user that context
				// carries.
				var info = thisClient.BeginGetMyRecentFolders(userContext, null, null);
				return thisClient.EndGetMyRecentFolders(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Sends name, description, parentFolderID and the Scanner data in one request and returns
		/// the string the service produces for the new entry. The context parameter plays the role
		/// userContext has in the other methods.
		/// </summary>
		public virtual System.String Create(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, global::Decisions.Tasks.Service.CMDB.Scanner data)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","Create");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				// All five values are forwarded together, so the Scanner object is serialized for
				// the request.
				var info = thisClient.BeginCreate(context,name,description,parentFolderID,data, null, null);
				return thisClient.EndCreate(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [Create] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
		/// <summary>
		/// Returns the Scanner data the service holds for folderEntityID, using the same per-call
		/// channel pattern as Create.
		/// </summary>
		public virtual global::Decisions.Tasks.Service.CMDB.Scanner FetchData(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			string profilerCallID;
	
			profilerCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService","FetchData");
	
			var _webBinding = this.Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : this.Binding;
			var _url = this.Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : this.Url;
			IScannerService thisClient = new ScannerServiceWCFClient(_webBinding, new EndpointAddress(_url));
	
			var timestarted = DateUtilities.Now();
			try 
			{
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerCallID);
				var info = thisClient.BeginFetchData(context,folderEntityID, null, null);
				// The Scanner returned by End goes straight to the caller, and the channel is
				// closed in finally after that value is produced.
				return thisClient.EndFetchData(info);
			}
			catch(Exception e) 
			{
				log.LogError(null, e, "[CLIENT] [FetchData] error calling");
				throw;              
			}
			finally 
			{                              
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - timestarted).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerCallID);
				CloseClient(thisClient);
			}
		}
	}
}
