/*
 * Wraps each operation of ISoftwareService in a blocking client method that opens a fresh WCF
 * channel, calls the operation and closes the channel again. Every method runs the same sequence:
 * register a profiler call, take the endpoint binding and address from the Binding and Url members
 * or fall back to ServiceClientFactory, start the Begin call and wait on End, then in finally log
 * the elapsed time, mark the profiler call done and close the channel. No channel is kept between
 * calls, so the only state the methods share is the class's Binding, Url and log members. Failures
 * are logged and rethrown unchanged.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Decisions.Tasks.Service.CMDB;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;



namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Client for consuming Decisions.Tasks.Service.CMDB.ISoftwareService.
	/// </summary>
    public partial class SoftwareServiceClient
    {
        /// <summary>
        /// Returns the accounts the service reports for the given path. The body is the template
        /// every method below repeats, with only the operation name, the arguments and the return
        /// type changed. Because each method is virtual, a subclass can replace a single operation,
        /// for example to stub it in a test, without touching the others.
        /// </summary>
        public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, System.String path)
        {
			// The profiler handle is made first, keyed by the interface name and the operation
			// name. The same handle goes to CallingApi before the request and to Done in finally,
			// so those three calls must stay together if the method is reshaped.
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersByPath");
            
			// The Binding member is read on every call. Setting it affects only calls made after
			// that, and leaving it null uses the factory's shared binding.
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// The default address is plain concatenation with no separator, so BaseUrl has to end
			// where the service name can follow directly: a BaseUrl of "X/" gives
			// "X/SoftwareService". If BaseUrl were null, C# concatenation would give just
			// "SoftwareService".
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			// A new channel is built for each call and closed in finally, so no connection state
			// carries over from one call to the next. Building it happens before the try, so an
			// exception raised here skips the error log, the END log and the profiler Done call.
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			// The start time is taken outside the try so the finally block can always compute a
			// duration, including for calls that fail.
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The callback and state arguments are null and End is called right away on the
			    // returned handle. End waits until the reply arrives, so the asynchronous contract
			    // is used as a synchronous call.
			    var ar = service.BeginGetAllUsersByPath(userContext, path, null, null);
	            	        return service.EndGetAllUsersByPath(ar);
			}
			catch(Exception ex)
			{
					// The exception is logged with the operation tag. The bare throw then passes
					// the original exception and its stack trace to the caller, so callers see the
					// service or communication error itself rather than a wrapper.
					log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals: a call taking 1.2345 seconds logs
				// "[GetAllUsersByPath] [END] : 1.23s". The line is written on success and on
				// failure, and on failure it follows the error line from the catch.
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// The channel is closed in finally, which runs after End's result has been
				// computed, so the returned data is complete before CloseClient sees the channel.
				CloseClient(service);
			}
        }

        /// <summary>
        /// Same request as GetAllUsersByPath, but the result is an array of strings instead of
        /// Account objects, and a different operation name is used for logging and profiling.
        /// </summary>
        public virtual System.String[] GetAllUsersIDsByPath(AbstractUserContext userContext, System.String path)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllUsersIDsByPath");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The path is forwarded unchanged. No null or empty check is made here, so how
			    // such values are handled depends entirely on the service.
			    var ar = service.BeginGetAllUsersIDsByPath(userContext, path, null, null);
	            	        return service.EndGetAllUsersIDsByPath(ar);
			}
			catch(Exception ex)
			{
					// The bracketed tag in each log message is a string literal. It does not
					// follow the method name automatically, so renaming an operation means
					// updating the tags in the calling, error and END messages.
					log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Every filter argument is forwarded by position to BeginSearchEntities. Several
        /// neighbours share a type, such as excludeHidden and searchDescription, createdByMe and
        /// lastUpdatedByMe, and the four dates, so swapping two in the Begin call would still
        /// compile while sending the wrong filter.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntities(AbstractUserContext userContext, System.String textToSearch, EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType? folderSearchType)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchEntities");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The nullable dates and folderSearchType are passed as they are, and null values
			    // go to the service unchanged. The two trailing nulls are the async callback and
			    // state, not filters.
			    var ar = service.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
	            	        return service.EndSearchEntities(ar);
			}
			catch(Exception ex)
			{
					// Logging uses null as its first argument, like every other log call in these
					// methods.
					log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Takes the same filters as SearchEntities plus desiredResultCount and returns
        /// PlatformEntityData items instead of EntityHeaderData. Keeping both argument lists in
        /// step avoids two searches that silently diverge.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, System.String textToSearch, EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType? folderSearchType, System.Int32 desiredResultCount)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchPlatformEntity");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // desiredResultCount sits right after folderSearchType in the Begin call. It is
			    // not range-checked here, so zero or a negative count reaches the service as
			    // given.
			    var ar = service.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
	            	        return service.EndSearchPlatformEntity(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			}
			finally
			{
				// The END log is written in finally, so a search that throws still reports how
				// long it ran before failing.
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Asks the service for the ID string of the folder matching the given SystemFolder value.
        /// The result comes back as a plain string with no local lookup or caching, so each call
        /// makes a network round trip.
        /// </summary>
        public virtual System.String GetSystemFolderID(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSystemFolderID");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The SystemFolder value is passed straight through without any local validation.
			    var ar = service.BeginGetSystemFolderID(userContext, systemFolder, null, null);
	            	        return service.EndGetSystemFolderID(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Returns folder view data for one folder ID. The actionTypes array is forwarded as is,
        /// with null or empty arrays sent unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(AbstractUserContext userContext, System.String folderID, EntityActionType[] actionTypes)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderViewData");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The folder ID and actionTypes keep their order from the method signature in the
			    // Begin call.
			    var ar = service.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
	            	        return service.EndGetFolderViewData(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Fetches one entity header by ID. For several IDs at once, GetEntitiesEnsuringPermission
        /// takes an array in a single round trip instead of one channel per ID.
        /// </summary>
        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, System.String entityID)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetEntityByID");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The single entityID string is sent as it is, and whatever End returns, including
			    // null, goes back to the caller unchanged.
			    var ar = service.BeginGetEntityByID(userContext, entityID, null, null);
	            	        return service.EndGetEntityByID(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// The parameter is named entityID but holds an array of IDs. The whole array goes out in
        /// one request and the matching headers come back as an array.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, System.String[] entityID)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetEntitiesEnsuringPermission");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The array reference is passed straight to Begin, and no filtering of duplicates
			    // or nulls happens on this side.
			    var ar = service.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
	            	        return service.EndGetEntitiesEnsuringPermission(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Lists entities of the given types in a folder, with desiredCount forwarded unchanged as
        /// the requested size. The result is an EntitySearchReturn rather than a bare array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] typeNames, System.Int32 desiredCount)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetEntitiesForFolder");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The argument order here is folder, types, count.
			    // GetElementRegistrationEntitiesForFolder inserts elementTypes before the count,
			    // so moving code between the two methods needs care.
			    var ar = service.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
	            	        return service.EndGetEntitiesForFolder(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Like GetEntitiesForFolder, with an extra ElementType array placed between the entity
        /// types and desiredCount.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetElementRegistrationEntitiesForFolder");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // Both arrays are passed by position, EntityTypeInfo first and ElementType second.
			    var ar = service.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
	            	        return service.EndGetElementRegistrationEntitiesForFolder(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Returns untyped objects for a type name, so callers must cast each element themselves,
        /// and a wrong cast fails at the caller rather than here.
        /// </summary>
        public virtual System.Object[] GetTypeEntities(AbstractUserContext userContext, System.String typeName)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetTypeEntities");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // typeName is forwarded as a plain string, with no local check that it names a
			    // known type.
			    var ar = service.BeginGetTypeEntities(userContext, typeName, null, null);
	            	        return service.EndGetTypeEntities(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Returns whether the service reports subfolders under folderId. On failure the caller
        /// gets the rethrown exception, not false, so a false result always comes from the service
        /// itself.
        /// </summary>
        public virtual System.Boolean HasSubFoldersInTree(AbstractUserContext userContext, System.String folderId)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "HasSubFoldersInTree");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The bool result of End is returned directly from inside the try, and finally
			    // still closes the channel afterwards.
			    var ar = service.BeginHasSubFoldersInTree(userContext, folderId, null, null);
	            	        return service.EndHasSubFoldersInTree(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Looks up one action by its unique name and returns it as a BaseActionType, so the caller
        /// may need to check its runtime type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(AbstractUserContext userContext, System.String actionUniqueName)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetActionByUniqueName");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // actionUniqueName is forwarded without trimming or case changes, so the lookup
			    // matches whatever string the caller supplies.
			    var ar = service.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
	            	        return service.EndGetActionByUniqueName(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

        /// <summary>
        /// Takes only the user context, so the Begin call carries just that context followed by the
        /// null callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext)
        {
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyRecentFolders");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
	            log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
			    // The returned Folder array is whatever End yields, with no sorting or trimming
			    // applied here.
			    var ar = service.BeginGetMyRecentFolders(userContext, null, null);
	            	        return service.EndGetMyRecentFolders(ar);
			}
			catch(Exception ex)
			{
					log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
        }

		/// <summary>
		/// Sends a new Software record with its name, description and parent folder ID, and returns
		/// the string the service replies with. The context parameter plays the same role as
		/// userContext in the methods above.
		/// </summary>
		public virtual System.String Create(AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Software data)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Create");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try { 
				log.LogDebug(null, "[CLIENT] [Create] calling");
					TorveNor.ClientsProfiler.CallingApi(apiCall);
				// Arguments keep the signature's order: name and description before
				// parentFolderID, then the Software data. Name, description and parentFolderID are
				// all strings, so a swap in this line would compile unnoticed.
				var ar = service.BeginCreate(context, name, description, parentFolderID, data, null, null);
				return service.EndCreate(ar);
			}			
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
		}
		
		/// <summary>
		/// Loads the Software data held under the given folder entity ID. It uses the same open,
		/// call and close sequence as Create, so the two calls never share a channel.
		/// </summary>
		public virtual Software FetchData(AbstractUserContext context, System.String folderEntityID)
		{
			var apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "FetchData");
            
			System.ServiceModel.Channels.Binding bindingToUse = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			System.String url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService" : Url;
			ISoftwareService service = new Decisions.Tasks.Service.CMDB.SoftwareServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(url));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try { 
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
					TorveNor.ClientsProfiler.CallingApi(apiCall);
				var ar = service.BeginFetchData(context, folderEntityID, null, null);
				// The Software object from End is returned as received, and any null from the
				// service reaches the caller unchanged.
				return service.EndFetchData(ar);
			}			
			catch(Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseClient(service);
			}
		}
		
    }
}
