/*
 * Forwards each operation of a software-management service contract to a remote WCF endpoint,
 * opening a new SoftwareServiceWCFClient for every call. Each public method follows the same
 * sequence: register the call with ClientsProfiler, choose the binding and endpoint URL, create
 * the client, log and invoke the matching remote operation, then in a finally block log the
 * elapsed time, close the client through CloseClient and mark the profiled call done. Failures are
 * logged and rethrown unchanged, so callers see the original exception. The state shared between
 * calls is the log field and the Binding and Url settings, which are read afresh on each call. No
 * channel is kept from one call to the next.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class SoftwareServiceClient
	{
		/// <summary>
		/// One Log per client instance, shared by every method; each message passes null as its
		/// first argument and starts with a "[CLIENT] [method]" prefix, so lines from different
		/// operations can be told apart.
		/// </summary>
		private Log log = new Log("SoftwareServiceClient");
		/// <summary>
		/// Closes the per-call WCF client, aborting it when it is faulted or cannot close cleanly.
		/// </summary>
		private static void CloseClient(object client)
		{
			// Anything that does not implement ICommunicationObject, null included, makes the
			// helper return without doing anything.
			var channel = client as ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				// In WCF, Close on a faulted channel throws instead of shutting down gracefully,
				// so a faulted channel goes straight to Abort.
				if (channel.State == CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (Exception)
			{
				// Close can also fail on a live channel, for example on a timeout or a dropped
				// connection. Abort tears it down locally, so an exception already propagating
				// from the remote call is not replaced by a close failure.
				channel.Abort();
			}
		}
		/// <summary>
		/// Asks the service for entities in folder folderid that match typeNames, passing
		/// desiredCount through unchanged. The result comes straight from the remote call with no
		/// client-side filtering.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount)
		{
			// The returned id links the three profiler calls, CreateApiCall, CallingApi and Done,
			// for this one request. Done sits in the finally block, so every created call is
			// marked finished even when the remote call throws.
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
// The instance Binding takes precedence and ServiceClientFactory.Binding is the fallback. The
// check runs on every call, so changing Binding between calls affects the next request.
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
// The fallback endpoint is plain concatenation with no separator inserted. A BaseUrl of "base/"
// gives "base/SoftwareService", so BaseUrl must already end with whatever separator the service
// path needs. A non-null Url is used exactly as given.
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			// A fresh client per call means concurrent calls on one instance never share a
			// channel, and a faulted channel cannot affect later calls.
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The timer starts after the client is constructed, so the logged duration excludes
			// client creation.
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				// CallingApi is signalled just before the network call, after binding and endpoint
				// setup, separating setup from the remote request in the profiler.
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// The return value is computed before the finally block runs, so the client is
				// closed only after the reply has been fully received.
				return client.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
			}
			catch(Exception __unhandledEx)
			{
				// The error is logged here once, and the bare throw that follows rethrows the
				// original exception with its stack trace intact.
				log.LogError(null, __unhandledEx, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw; 
			}
			finally 
			{
				// Elapsed time is rounded to two decimals: a call taking 1.2345 seconds logs
				// "1.23s". This line runs before CloseClient, so the figure leaves out channel
				// shutdown.
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				// Closing happens before Done is reported, so the profiler sees the call finished
				// only after the channel has been torn down.
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Same folder query as GetEntitiesForFolder, with an added elementTypes array. Both arrays
		/// are forwarded as given, with no null or empty check on this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// Arguments keep the exact order of the WCF client's signature. The two arrays
				// have different element types, so a swap would fail to compile rather than
				// misroute data.
				return client.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Returns the entities for typeName as an untyped object array, so callers must cast each
		/// element to the type they expect.
		/// </summary>
		public virtual System.Object[] GetTypeEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetTypeEntities");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// Whatever array the service sends back, empty or null, is returned unchanged.
				return client.GetTypeEntities(userContext, typeName);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetTypeEntities] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Returns the service's yes/no answer for folderId. A transport or service failure
		/// surfaces as the rethrown exception, never as a false result.
		/// </summary>
		public virtual System.Boolean HasSubFoldersInTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "HasSubFoldersInTree");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				return client.HasSubFoldersInTree(userContext, folderId);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Looks up one action definition by actionUniqueName and returns the BaseActionType the
		/// service sends.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetActionByUniqueName");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// No caching happens here, so repeated lookups of the same name each make a
				// separate remote call.
				return client.GetActionByUniqueName(userContext, actionUniqueName);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetActionByUniqueName] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Only the user context is sent, so the service decides from it whose recent folders to
		/// return.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyRecentFolders");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				return client.GetMyRecentFolders(userContext);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetMyRecentFolders] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Creates an entry named name under parentFolderID with the given Software data and
		/// returns the service's string result. The context parameter is forwarded under the same
		/// name to the remote Create.
		/// </summary>
		public virtual System.String Create (TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Software data)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "Create");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// The five arguments are positional and three of them are strings, so reordering
				// name, description or parentFolderID here would compile but silently swap values.
				return client.Create(context, name, description, parentFolderID, data);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [Create] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Retrieves the Software record stored against folderEntityID. The object is whatever the
		/// service deserializes, with no defaulting on this side.
		/// </summary>
		public virtual Software FetchData (TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "FetchData");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				return client.FetchData(context, folderEntityID);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [FetchData] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Void operation: success is signalled only by the absence of an exception, since nothing
		/// is returned to check.
		/// </summary>
		public virtual void DeleteFolderWithData (TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteFolderWithData");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// With no return value, the finally block runs right after this call completes, so
				// the log, close and profiler steps follow immediately.
				client.DeleteFolderWithData(context, folderEntityID);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [DeleteFolderWithData] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Sends data to be stored against folderEntityID. Any reply contents are discarded and
		/// only exceptions reach the caller.
		/// </summary>
		public virtual void SaveFolderWithData (TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID, Software data)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SaveFolderWithData");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				client.SaveFolderWithData(context, folderEntityID, data);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [SaveFolderWithData] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Fetches the complete Software list in one call. No paging or limit is applied on this
		/// side, so the whole result crosses the wire at once.
		/// </summary>
		public virtual Software[] GetAllSoftware (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllSoftware");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllSoftware] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				return client.GetAllSoftware(userContext);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetAllSoftware] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetAllSoftware] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Like GetAllSoftware but returns only strings, giving a smaller reply when only titles
		/// are needed.
		/// </summary>
		public virtual System.String[] GetAllSoftwareTitles (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllSoftwareTitles");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllSoftwareTitles] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				return client.GetAllSoftwareTitles(userContext);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetAllSoftwareTitles] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetAllSoftwareTitles] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Passes a whole Software object to the service's AddSoftware, unlike AddNewSoftwareTitle,
		/// which sends the fields one by one.
		/// </summary>
		public virtual void AddSoftware (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddSoftware");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddSoftware] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				client.AddSoftware(userContext, software);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [AddSoftware] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [AddSoftware] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Forwards eleven arguments: the user context, eight strings, a decimal cost and a boolean
		/// flag. The parameter names verison and osVerison stand as given.
		/// </summary>
		public virtual void AddNewSoftwareTitle (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String title, System.String manufacturer, System.String name, System.String verison, System.String assetTag, System.String serialNumber, System.String operatingSystem, System.String osVerison, System.Decimal cost, System.Boolean isOpenSource)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddNewSoftwareTitle");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddNewSoftwareTitle] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// All eight string arguments are positional, so changing their order here or in
				// the WCF client's signature would compile and silently store values in the wrong
				// fields.
				client.AddNewSoftwareTitle(userContext, title, manufacturer, name, verison, assetTag, serialNumber, operatingSystem, osVerison, cost, isOpenSource);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [AddNewSoftwareTitle] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [AddNewSoftwareTitle] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Passes the Software object itself rather than an id, so the service gets everything it
		/// needs to pick the record from the serialized object.
		/// </summary>
		public virtual void DeleteSoftware (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Software software)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteSoftware");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteSoftware] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				client.DeleteSoftware(userContext, software);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [DeleteSoftware] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [DeleteSoftware] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Reads the current SoftwareRequestSettings for the given user context. The parameter is
		/// named user but is the same AbstractUserContext type the other methods take.
		/// </summary>
		public virtual SoftwareRequestSettings GetSettings (TorveNor.ServiceLayer.Utilities.AbstractUserContext user)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSettings");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSettings] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// A fresh settings object is deserialized on each call, so changes made to it by
				// the caller stay local until SetSettings sends them back.
				return client.GetSettings(user);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [GetSettings] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetSettings] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
		/// <summary>
		/// Sends newSettings to the service; together with GetSettings this forms a
		/// read-modify-write pair that holds no lock between the two calls.
		/// </summary>
		public virtual void SetSettings (TorveNor.ServiceLayer.Utilities.AbstractUserContext user, SoftwareRequestSettings newSettings)
		{
			String ___monitoringId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetSettings");
			System.ServiceModel.Channels.Binding binding;
binding = Binding != null ? Binding : ServiceClientFactory.Binding;
			string url;
url = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
			var client = new SoftwareServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var ___startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetSettings] calling");
				TorveNor.ClientsProfiler.CallingApi(___monitoringId);
				
				// Any rejection by the service comes back as an exception, which is logged and
				// rethrown by the catch block below.
				client.SetSettings(user, newSettings);
			}
			catch(Exception __unhandledEx)
			{
				log.LogError(null, __unhandledEx, "[CLIENT] [SetSettings] error calling");
				throw; 
			}
			finally 
			{
				log.LogDebug(null, "[CLIENT] [SetSettings] [END] : " + Math.Round((DateUtilities.Now() - ___startTime).TotalSeconds, 2) + "s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(___monitoringId);
			}
			
		}
	}
}
