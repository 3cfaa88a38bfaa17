/*
 * Client-side wrappers that expose remote application-store operations on default folders, home
 * folders, folder metadata, entity actions and history folders as ordinary blocking methods. Each
 * method follows the same sequence. It opens a profiler entry, resolves a WCF binding and endpoint
 * address from the instance Binding and Url or from ServiceClientFactory, and builds a fresh
 * ApplicationStoreServiceWCFClient. It then issues the Begin/End pair of the matching operation,
 * logging and rethrowing any failure. In the finally block it logs the elapsed time and closes the
 * profiler entry. The methods share no state beyond those two properties, the logger and the
 * profiler, so they can be called in any order.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;

using System.ServiceModel;

using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.SL;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {

        /// <summary>
        /// Sends the user context and account id to the remote GetDefaultFolderIDForAccount
        /// operation and returns the string it replies with, unchanged. The calling thread waits
        /// until the reply or a fault arrives.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
            // The key is created first so the finally block can hand the same key to Done. The
            // interface name plus the operation name label the call for the profiler; every method
            // in this file uses this interface name with its own operation name.
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding;
			// A Binding set on this instance wins. When it is null, the shared
			// ServiceClientFactory.Binding is used, so a single client can be pointed at a
			// different transport without affecting others.
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			// Plain concatenation inserts no separator, so any slash needed between the base
			// address and "ApplicationStoreService" has to come from BaseUrl itself. A non-null
			// Url is used verbatim and must already name the full endpoint.
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             // A new WCF client is built on every call from the just-resolved binding and address,
             // so a change to Binding or Url takes effect on the next call with no reset.
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             // The start time is captured before the try so that the finally block can compute
             // elapsed time on both the success and the failure path.
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
                 // Marks the start of the remote call for the profiler. It is paired with Done in
                 // the finally block, so the entry is closed whether the call returns or throws.
                 ClientsProfiler.CallingApi(apiCallKey);
                 // Passing a null callback and null state means no completion notification is
                 // used. The handle goes straight to End, which blocks until the operation
                 // completes, so the method behaves synchronously despite using the asynchronous
                 // pair.
                 IAsyncResult handle =  service.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
                 return service.EndGetDefaultFolderIDForAccount(handle);
             }
             catch (Exception ex)
             {
                 // The exception is logged with its details, and then the bare throw rethrows the
                 // same object with its original stack trace, so callers see the WCF or fault
                 // exception itself rather than a wrapper. Only failures inside the try reach this
                 // handler; an exception while building the client above propagates without this
                 // log or the Done call.
                 log.LogError(ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                 throw;
             }
             finally
             {
                 // Elapsed wall-clock seconds are rounded to two decimals for the log line. For
                 // example, a call taking 1.236 seconds is logged as "1.24s". This also runs when
                 // the call threw.
                 log.LogDebug("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 // Closes the profiler entry opened by CreateApiCall. Because it sits in finally,
                 // a failed call still ends its entry.
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Asks for the default folder id using only the user context. No account id is sent, so
        /// the result depends on whatever the operation derives from userContext.
        /// </summary>
        public virtual string GetMyDefaultFolderID(AbstractUserContext userContext)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetMyDefaultFolderID] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // The Begin overload here takes just the context before the callback and state
                 // arguments.
                 IAsyncResult handle =  service.BeginGetMyDefaultFolderID(userContext, null, null);
                 return service.EndGetMyDefaultFolderID(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Same flow as GetDefaultFolderIDForAccount, but forwards to the home-folder operation.
        /// The account id is passed through without validation, so a null or empty value reaches
        /// the service as is.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHomeFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetHomeFolderIDForAccount] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // The argument order (context, account id, callback, state) must match the
                 // generated Begin signature for this operation.
                 IAsyncResult handle =  service.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
                 return service.EndGetHomeFolderIDForAccount(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Returns the home folder id for the caller identified by userContext alone, as a string
        /// taken directly from the End call.
        /// </summary>
        public virtual string GetMyHomeFolderID(AbstractUserContext userContext)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyHomeFolderID");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetMyHomeFolderID] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // The returned IAsyncResult is only meaningful to EndGetMyHomeFolderID on this
                 // same client instance.
                 IAsyncResult handle =  service.BeginGetMyHomeFolderID(userContext, null, null);
                 return service.EndGetMyHomeFolderID(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Sets the caller's default folder to folderId. Nothing is returned, but the method still
        /// waits for the End call to finish.
        /// </summary>
        public virtual void SetMyDefaultFolder(AbstractUserContext userContext, string folderId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SetMyDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 IAsyncResult handle =  service.BeginSetMyDefaultFolder(userContext, folderId, null, null);
                 // For a void operation, End is still required. It is where a server fault or
                 // communication error is raised, so omitting it would let the method return
                 // before the work is done and hide failures.
                 service.EndSetMyDefaultFolder(handle);
                 // This return still runs the finally block, so timing and profiler completion
                 // happen on the normal path too.
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Assigns folderId as the default folder of the given account.
        /// </summary>
        public virtual void SetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SetAccountDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // accountId precedes folderId. Both are strings, so swapped arguments would
                 // compile and silently send the values to the wrong parameters.
                 IAsyncResult handle =  service.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
                 service.EndSetAccountDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Assigns folderId as the default folder of the given group.
        /// </summary>
        public virtual void SetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SetGroupDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // groupId comes before folderId here, in the same order as
                 // SetAccountDefaultFolder, and has the same swap hazard because both are strings.
                 IAsyncResult handle =  service.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
                 service.EndSetGroupDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Sets a default folder at portal scope. Only the folder id is sent with the context; no
        /// account or group identifies the target.
        /// </summary>
        public virtual void SetPortalDefaultFolder(AbstractUserContext userContext, string folderId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetPortalDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SetPortalDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // Forwards folderId unchanged; any check on whether the folder exists is left to
                 // the remote operation.
                 IAsyncResult handle =  service.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
                 service.EndSetPortalDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Clears the caller's default folder. No folder id is involved; only the user context is
        /// sent.
        /// </summary>
        public virtual void ClearMyDefaultFolder(AbstractUserContext userContext)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [ClearMyDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 IAsyncResult handle =  service.BeginClearMyDefaultFolder(userContext, null, null);
                 // The End call is what reports a failure to clear, through the catch block below.
                 service.EndClearMyDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Clears the default folder assigned to a group, identified only by groupId.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(AbstractUserContext userContext, string groupId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [ClearGroupDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // The group id is the single argument after the context; a null id is not
                 // rejected here.
                 IAsyncResult handle =  service.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
                 service.EndClearGroupDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Clears the default folder assigned to an account.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(AbstractUserContext userContext, string accountId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [ClearAccountDefaultFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // Mirrors SetAccountDefaultFolder without the folder id. Calling both in sequence
                 // makes two separate round trips on two separate clients.
                 IAsyncResult handle =  service.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
                 service.EndClearAccountDefaultFolder(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Updates a folder's name and description in one remote call, forwarding all three strings
        /// unchanged.
        /// </summary>
        public virtual void SetNameAndDescription(AbstractUserContext userContext, string folderId, string name, string description)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetNameAndDescription");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SetNameAndDescription] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // Three consecutive string parameters follow the context (folderId, name,
                 // description). Their positions must be kept, because a reordering would not be
                 // caught at compile time.
                 IAsyncResult handle =  service.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                 service.EndSetNameAndDescription(handle);
                 return;
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SetNameAndDescription] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Searches for actions on an entity identified by type name and id, filtered by the given
        /// action types, search texts and search mode. The resulting array comes back exactly as
        /// the End call returns it.
        /// </summary>
        public virtual BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, ActionSearchType searchType)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [SearchForActionsForAnyEntity] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // Both arrays and the searchType value are handed to the proxy as they are; this
                 // method neither copies nor filters them.
                 IAsyncResult handle =  service.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                 // The result is not post-processed or cached, so repeated searches each cost a
                 // round trip.
                 return service.EndSearchForActionsForAnyEntity(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Fetches an entity's description together with its actions of the requested types. It
        /// takes the same entity arguments as SearchForActionsForAnyEntity but has no search text
        /// or mode.
        /// </summary>
        public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDescriptionAndActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // typeName precedes entityID, the same order used by the search method.
                 IAsyncResult handle =  service.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                 return service.EndGetDescriptionAndActionsForAnyEntity(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }


        /// <summary>
        /// Returns the folder URL produced by the remote operation. That string is unrelated to the
        /// local url variable, which only addresses the service endpoint.
        /// </summary>
        public virtual string GetFolderUrl(AbstractUserContext userContext, string folderId)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderUrl");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetFolderUrl] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 IAsyncResult handle =  service.BeginGetFolderUrl(userContext, folderId, null, null);
                 // The service's reply is returned directly; it is not combined with BaseUrl or
                 // Url.
                 return service.EndGetFolderUrl(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetFolderUrl] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Looks up the history folder id for an entity identified by its id and type name.
        /// </summary>
        public virtual string GetHistoryFolderId(AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHistoryFolderId");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [GetHistoryFolderId] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // entityId comes before entityTypeName, the order shared by all three
                 // history-folder methods.
                 IAsyncResult handle =  service.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                 return service.EndGetHistoryFolderId(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [GetHistoryFolderId] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Reports as a bool whether the entity has a history folder. The answer is not cached on
        /// this client, so each check is a fresh round trip.
        /// </summary>
        public virtual bool HasHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasHistoryFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [HasHistoryFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 IAsyncResult handle =  service.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                 // The bool from End is returned unchanged; a fault surfaces as an exception
                 // rather than as false.
                 return service.EndHasHistoryFolder(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [HasHistoryFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }

        /// <summary>
        /// Asks the service to create a history folder for the entity, passing folderBehaviorType
        /// through as a plain string, and returns the string the operation replies with.
        /// </summary>
        public virtual string CreateHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string apiCallKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateHistoryFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
			string url;
			if (Url == null) url = ServiceClientFactory.BaseUrl + "ApplicationStoreService"; else url = Url;
			
             IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
             DateTime requestStartTime = DateTime.Now;
             try
             {
                 log.LogDebug("[CLIENT] [CreateHistoryFolder] calling");
                 ClientsProfiler.CallingApi(apiCallKey);
                 // This method runs no HasHistoryFolder check first; it forwards the request
                 // directly, and any existing folder is for the remote operation to handle.
                 IAsyncResult handle =  service.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                 return service.EndCreateHistoryFolder(handle);
             }
             catch (Exception ex)
             {
                 log.LogError(ex, "[CLIENT] [CreateHistoryFolder] error calling");
                 throw;
             }
             finally
             {
                 log.LogDebug("[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateTime.Now - requestStartTime).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(apiCallKey);
             }
        }
    }
}
