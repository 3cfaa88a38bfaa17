/*
 * Wraps remote calls to the IPrinterService contract so callers can use them as ordinary
 * synchronous methods. Each method picks a channel binding and an endpoint address, builds a new
 * PrinterServiceWCFClient, runs the matching Begin/End operation pair and returns what End
 * returns. The instance Binding and Url override the ServiceClientFactory defaults, and both are
 * read again on every call, so changing them affects only later calls. Around each call the method
 * registers the operation with ClientsProfiler and logs the start, any failure and the elapsed
 * seconds. Its finally block marks the profiler call done and passes the client to CloseClient,
 * and failures are rethrown unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB {
public partial class PrinterServiceClient
{
	/// <summary>
	/// Returns the accounts the service reports for the given path. Neither the path nor the user
	/// context is checked here, so a null or empty path reaches the service as given and the
	/// service decides the outcome.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, System.String path)
	{
		// The profiling key combines the contract name with the operation name. The same key is
		// later given to CallingApi and to Done, which lets the profiler match the start and the
		// end of this call.
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersByPath");
		System.ServiceModel.Channels.Binding myBinding;
		// A Binding set on the instance wins; only when it is null does the shared factory binding
		// apply.
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		// The default address is plain string concatenation with no separator added. A BaseUrl
		// ending in "/services/" gives "/services/PrinterService", while a base without a trailing
		// slash would run the two parts together.
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		// A new client is created for every call and is never stored on the instance. The finally
		// block passes it to CloseClient whether the call returned or threw.
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		// Timing starts only after the client exists, so the time spent building the client is
		// left out of the logged duration.
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// With a null callback and null state no completion handler runs; the result is
			// collected solely by the End call below.
			result = myService.BeginGetAllUsersByPath(userContext, path, null, null);
			// End waits for the reply, which turns the asynchronous pair into a blocking call.
			// Service faults and transport errors surface here as exceptions and drop into the
			// catch block.
			return myService.EndGetAllUsersByPath(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
			// A bare throw keeps the original exception and its stack trace, so callers see the
			// WCF error itself rather than a wrapper.
			throw;
		}
		finally
		{
			// The elapsed time is rounded to two decimals, so 1.236 seconds is logged as "1.24s".
			// Because this runs in finally, failed calls are timed and logged too.
			log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            // Done runs even when the call threw, so each CallingApi made inside the try is
            // matched by a Done.
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Takes the same path lookup as GetAllUsersByPath but returns string identifiers instead of
	/// Account objects. The array is handed back exactly as EndGetAllUsersIDsByPath produced it,
	/// with no filtering and no null check.
	/// </summary>
	public virtual System.String[] GetAllUsersIDsByPath(AbstractUserContext userContext, System.String path)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetAllUsersIDsByPath");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		// When Url is set it is used as the complete endpoint address and no "PrinterService"
		// suffix is appended, so it has to point at the service itself.
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			result = myService.BeginGetAllUsersIDsByPath(userContext, path, null, null);
			// The return value is produced inside try, so the finally block still logs, completes
			// profiling and closes the client before the array reaches the caller.
			return myService.EndGetAllUsersIDsByPath(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Passes every search criterion straight through. The nullable dates and the nullable
	/// folderSearchType stay null when the caller omits them, and the service decides what a null
	/// criterion means.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, System.String textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<DateTime> createdBefore, Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<DateTime> updatedAfter, Nullable<DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, Nullable<FolderSearchType> folderSearchType)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchEntities");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// The argument order must match BeginSearchEntities exactly. Several neighbouring
			// parameters share a type, namely the bool flags and the nullable dates, so swapping
			// two of them would still compile but would send the wrong filter.
			result = myService.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
			return myService.EndSearchEntities(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Takes the same criteria as SearchEntities plus desiredResultCount and returns
	/// PlatformEntityData instead of entity headers.
	/// </summary>
	public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, System.String textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<DateTime> createdBefore, Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<DateTime> updatedAfter, Nullable<DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, Nullable<FolderSearchType> folderSearchType, System.Int32 desiredResultCount)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchPlatformEntity");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// desiredResultCount goes in last, just before the null callback and state. It is not
			// range-checked, so zero or negative counts reach the service unchanged.
			result = myService.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
			return myService.EndSearchPlatformEntity(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Asks the service for the string ID of the given SystemFolder. The argument is forwarded as
	/// is, and any translation to an ID happens on the service side.
	/// </summary>
	public virtual System.String GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetSystemFolderID");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// Only the user context and the folder selector travel to the service; nothing is
			// cached, so repeated calls make repeated round trips.
			result = myService.BeginGetSystemFolderID(userContext, systemFolder, null, null);
			return myService.EndGetSystemFolderID(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Fetches the view data of one folder together with the requested action types. A null or
	/// empty actionTypes array is neither replaced nor told apart here.
	/// </summary>
	public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, System.String folderID, EntityActionType[] actionTypes)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderViewData");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// The folder ID is not checked for null or format before sending; an unknown ID shows
			// up as whatever the service returns or throws.
			result = myService.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
			return myService.EndGetFolderViewData(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Fetches a single entity header by ID. Retrieving several entities this way costs one client
	/// construction and one round trip per ID.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, System.String entityID)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetEntityByID");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// As in the other methods, the logging and profiling around this line do not change
			// the result; they only record that the call ran and how long it took.
			result = myService.BeginGetEntityByID(userContext, entityID, null, null);
			return myService.EndGetEntityByID(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Takes an array of IDs and fetches them in one round trip, unlike GetEntityByID. Although the
	/// parameter name is singular, it holds an array of IDs.
	/// </summary>
	public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, System.String[] entityID)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetEntitiesEnsuringPermission");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// The array is sent as given, so duplicate or null entries are left to the service.
			result = myService.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
			return myService.EndGetEntitiesEnsuringPermission(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Lists entities of the given types in one folder, with desiredCount forwarded to the service
	/// unchanged. The result is an EntitySearchReturn rather than a plain array.
	/// </summary>
	public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] typeNames, System.Int32 desiredCount)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetEntitiesForFolder");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// folderid, typeNames and desiredCount are passed through in this order; none of them
			// is validated or defaulted on the client side.
			result = myService.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
			return myService.EndGetEntitiesForFolder(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Works like GetEntitiesForFolder but also sends an ElementType array alongside the type
	/// filter. Both arrays are forwarded as given.
	/// </summary>
	public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, System.String folderid, EntityTypeInfo[] types, ElementType[] elementTypes, System.Int32 desiredCount)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetElementRegistrationEntitiesForFolder");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// The elementTypes argument sits between types and desiredCount, which mirrors the
			// order of the method's own parameters.
			result = myService.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
			return myService.EndGetElementRegistrationEntitiesForFolder(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Returns the service's entities for a type name as a plain object array, so callers have to
	/// cast each element to the type they expect.
	/// </summary>
	public virtual System.Object[] GetTypeEntities(AbstractUserContext userContext, System.String typeName)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetTypeEntities");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// typeName travels as a string, and no check here ties it to a known type.
			result = myService.BeginGetTypeEntities(userContext, typeName, null, null);
			return myService.EndGetTypeEntities(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Reports whether the folder has subfolders anywhere in its tree. Because failures are
	/// rethrown, an error never shows up as false; it reaches the caller as an exception.
	/// </summary>
	public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, System.String folderId)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "HasSubFoldersInTree");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			result = myService.BeginHasSubFoldersInTree(userContext, folderId, null, null);
			// The bool comes straight from EndHasSubFoldersInTree with no default, so a result is
			// returned only when the remote call succeeds.
			return myService.EndHasSubFoldersInTree(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Looks up an action by its unique name and returns it as a BaseActionType. Callers have to
	/// check for the concrete action type they need.
	/// </summary>
	public virtual BaseActionType GetActionByUniqueName(AbstractUserContext userContext, System.String actionUniqueName)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetActionByUniqueName");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// The unique name is sent as given; any lookup rules, such as case handling, are the
			// service's.
			result = myService.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
			return myService.EndGetActionByUniqueName(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Takes only the user context, so which folders come back depends entirely on the caller
	/// identity that the context carries to the service.
	/// </summary>
	public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetMyRecentFolders");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// This Begin call has no data arguments, only the context followed by the null
			// callback and null state.
			result = myService.BeginGetMyRecentFolders(userContext, null, null);
			return myService.EndGetMyRecentFolders(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Creates a Printer entry under parentFolderID and returns the string result of EndCreate.
	/// Unlike the other methods, the context parameter here is named context.
	/// </summary>
	public virtual System.String Create(AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Printer data)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "Create");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [Create] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// Name, description, parent folder and Printer data are forwarded without checks. A
			// failed create surfaces as an exception after it has been logged, not as a null
			// return.
			result = myService.BeginCreate(context, name, description, parentFolderID, data, null, null);
			return myService.EndCreate(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [Create] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}
	/// <summary>
	/// Returns the Printer data for a folder entity ID, the read counterpart of the data sent by
	/// Create.
	/// </summary>
	public virtual Printer FetchData(AbstractUserContext context, System.String folderEntityID)
	{
		string profilingString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "FetchData");
		System.ServiceModel.Channels.Binding myBinding;
		if (Binding == null) myBinding = TorveNor.SL.ServiceClientFactory.Binding; else myBinding = Binding;
		System.String myUrl;
		if (Url == null) myUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService"; else myUrl = Url;
		IPrinterService myService = new Decisions.Tasks.Service.CMDB.PrinterServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
		DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
		try
		{
			log.LogDebug(null, "[CLIENT] [FetchData] calling");
			TorveNor.ClientsProfiler.CallingApi(profilingString);
			IAsyncResult result;
			// folderEntityID is forwarded unchanged; the profiler key and the log entries for this
			// call use the name "FetchData".
			result = myService.BeginFetchData(context, folderEntityID, null, null);
			return myService.EndFetchData(result);
		}
		catch (Exception ex)
		{
			log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
			throw;
		}
		finally
		{
			log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
            TorveNor.ClientsProfiler.Done(profilingString);
            CloseClient(myService);
        }
	}

}
}
