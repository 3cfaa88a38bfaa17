/*
 * Forwards each repository operation to a remote IRepositoryService endpoint over WCF, wrapping
 * every call in the same sequence of profiling, debug logging, timing and channel cleanup. Each
 * public method resolves a binding and an address from the Url and Binding properties, falling
 * back to the ServiceClientFactory defaults when either is null, and then builds a fresh
 * RepositoryServiceWCFClient for that one call. The remote call is bracketed by
 * ClientsProfiler.CreateApiCall, CallingApi and Done. Failures are logged and rethrown unchanged,
 * and once the client exists the finally block hands it to CloseClient. Between calls the class
 * keeps only the url and the binding, so session strings, contexts and ids must be supplied by the
 * caller every time.
 */
namespace Decisions.Repository.Data
{
	using System;
	using System.Windows;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using TorveNor;
	using TorveNor.Utilities;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Properties.Attributes;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Utilities;

	/// <summary>
	/// Not sealed, and every public member is virtual, so a subclass or test double can replace any
	/// single remote call or the address and binding lookup without touching the others.
	/// </summary>
	public class RepositoryServiceClient
	{
		/// <summary>
		/// Logger tagged with the class name and held per instance, not static. Every method writes
		/// a debug line before and after its remote call and an error line when the call throws.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("RepositoryServiceClient");
		/// <summary>
		/// Backing store for Url. While it is null, each call targets ServiceClientFactory.BaseUrl
		/// with "RepositoryService" appended.
		/// </summary>
		private string url;
		/// <summary>
		/// Backing store for Binding. While it is null, each call uses ServiceClientFactory.Binding
		/// for its new channel.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;

		/// <summary>
		/// Read on every call rather than cached, so a new value takes effect from the next call
		/// onward, and setting it back to null restores the factory-based address. Because it is
		/// virtual, a subclass can override the getter to pick an address per call.
		/// </summary>
		public virtual string Url { get { return url; } set { url = value; } }

		/// <summary>
		/// Read on every call in the same way as Url. A null value means the shared
		/// ServiceClientFactory binding is used, read at the moment of the call, so later changes
		/// to the factory default also reach this client.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding { get { return binding; } set { binding = value; } }

		/// <summary>
		/// Ends the channel behind a per-call client. The parameter is typed object, so a client
		/// that does not implement ICommunicationObject is left untouched and the method simply
		/// returns.
		/// </summary>
		private static void CloseClient(object client)
		{
			// The cast uses as, so an object of another type yields null here instead of throwing
			// InvalidCastException.
			ICommunicationObject channel = client as ICommunicationObject;
			if (channel == null) return;
			try
			{
				// In WCF a faulted channel cannot be closed gracefully, because Close would throw,
				// so it is aborted. Any other state gets an orderly Close, which may wait for
				// pending work to finish.
				if (channel.State == CommunicationState.Faulted) channel.Abort();
				else channel.Close();
			}
			catch (Exception)
			{
				// Close can still fail, for example on a timeout or a communication error.
				// Aborting here releases the channel and keeps that exception out of the caller's
				// finally block, where it would otherwise replace the original exception or
				// discard the return value.
				channel.Abort();
			}
		}

		/// <summary>
		/// Sends a module name under the given context and returns the FolderData the service
		/// reports for the new base module. The steps in this body are repeated, with only the
		/// method name and arguments changed, by every method below.
		/// </summary>
		public virtual FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name)
		{
			// Registers the call with the profiler under the interface name and the method name.
			// Both are string literals, so they do not follow a rename of the method, and neither
			// do the log tags below. CallingApi and Done later use the returned checkpoint string.
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateBaseModule");
			// Resolved afresh on each call: a non-null Binding wins, otherwise the factory default
			// is used. For example, with Binding unset and Url set, the custom address is used
			// with the shared binding.
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			// The fallback address is plain concatenation with no separator added. A BaseUrl
			// ending in "/services/" gives "/services/RepositoryService", while one without the
			// trailing slash would join the two words directly.
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			// A new channel is built for this single call and closed in the finally block, so no
			// connection is reused between calls. It is created before the try, so an exception
			// from construction reaches the caller without the error log, the end log or the Done
			// call.
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			// The start time is taken after the channel exists, so the logged duration covers the
			// remote call and the logging, but not channel construction.
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// This line and CallingApi sit inside the try, so an exception from either is
				// logged as a call error and rethrown, the same way as a service failure.
				log.LogDebug(null, "[CLIENT] [CreateBaseModule] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// The result is returned straight from the service with no inspection, so a null
				// or empty reply passes through as is. The finally block runs after this value is
				// obtained and before the caller receives it.
				return client.CreateBaseModule(context, name);
			}
			catch (Exception e)
			{
				// Every exception type is caught and logged. It is then rethrown with a bare
				// throw, which keeps the original type and stack trace, so callers see the same
				// exception the channel raised.
				log.LogError(null, e, "[CLIENT] [CreateBaseModule] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals: a call taking 1.23456 s logs "[END]
				// : 1.23s". This line runs on success and on failure alike, and before the channel
				// is closed, so closing time is not counted.
				log.LogDebug(null, "[CLIENT] [CreateBaseModule] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				// Closes the profiler checkpoint on both paths, after the end log has been
				// written.
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				// Runs last, so the channel outlives the logging and profiling. CloseClient turns
				// close errors into an abort, which keeps the returned result or the rethrown
				// exception from being replaced.
				CloseClient(client);
			}
		}

		/// <summary>
		/// Follows the same sequence as CreateBaseModule with parentId added. Both strings travel
		/// to the service unchanged, and the new FolderData comes back exactly as the service
		/// returns it.
		/// </summary>
		public virtual FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateSubModule");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSubModule] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// parentId comes before name here, matching the positional order of the service
				// call. Because both are strings, swapping them would still compile.
				return client.CreateSubModule(context, parentId, name);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateSubModule] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSubModule] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Fetches the module folders for repositoryId through a fresh channel. The array is
		/// returned as received, so whether it is null or empty when nothing matches is decided by
		/// the service.
		/// </summary>
		public virtual FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModules");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetModules] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetModules(context, repositoryId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModules] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Queries the root modules for the caller's context, filtered by a RepositoryPermission
		/// value that is passed through unconverted. Here the context parameter is named
		/// userContext, but it is forwarded in the same first position as context elsewhere.
		/// </summary>
		public virtual FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyRootModules");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootModules] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetMyRootModules(userContext, permission);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRootModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootModules] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Lists the children of parentID in one round trip. Nothing is cached, so repeated calls
		/// for the same id each open and close their own channel.
		/// </summary>
		public virtual FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetSubModules");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubModules] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetSubModules(context, parentID);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSubModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubModules] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a module by stored entity id. Apart from the argument, only the profiler label
		/// and the log tags distinguish this method from the module lookups that follow.
		/// </summary>
		public virtual FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleByStoredEntityId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByStoredEntityId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetModuleByStoredEntityId(userContext, entityId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleByStoredEntityId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByStoredEntityId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A single-call lookup keyed by moduleId. A failure is logged under the GetModuleById tag
		/// before it is rethrown.
		/// </summary>
		public virtual FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleById");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleById] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetModuleById(userContext, moduleId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleById] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A lookup keyed by repositoryItemId that returns one FolderData, or whatever the service
		/// sends back in its place.
		/// </summary>
		public virtual FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetModuleByRepositoryItemId(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Lists the items in the module identified by id. The includeSubModules flag is forwarded
		/// as is, so whether the listing recurses is decided by the service. Returns an array of
		/// RepositoryItemReturn.
		/// </summary>
		public virtual RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListItemsInModule");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ListItemsInModule] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.ListItemsInModule(context, id, includeSubModules);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListItemsInModule] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListItemsInModule] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The only item lookup here that returns RepositoryItemInfo. The three lookups that follow
		/// return RepositoryItemReturn instead, so a caller cannot switch between them without
		/// changing the result type it handles.
		/// </summary>
		public virtual RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoById");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoById] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRepositoryItemInfoById(userContext, itemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoById] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Item lookup by stored entity id, returning RepositoryItemReturn. Its context parameter
		/// is named context, unlike the neighbouring lookups.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByStoredEntityId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRepositoryItemInfoByStoredEntityId(context, entityId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Item lookup by repositoryItemId, with the same result type as the lookup above.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Item lookup by a folder id, which is sent to the service as repositoryItemFolderId.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByRepositoryFolderId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns the ids the service lists for fromItemId as a plain string array, without
		/// filtering or sorting on this side.
		/// </summary>
		public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListDependentItems");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ListDependentItems] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.ListDependentItems(context, fromItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListDependentItems] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListDependentItems] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns the item content as a byte array in a single reply. The whole payload crosses
		/// the channel before it is closed, so the message size limits configured on the binding in
		/// use apply to it.
		/// </summary>
		public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetItemData");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetItemData] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetItemData(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetItemData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetItemData] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Asks the service to start a check-in session and returns the string it sends back. The
		/// class keeps no copy, so the caller has to hold that value and pass it to the later
		/// session and item calls, each of which runs on its own new channel.
		/// </summary>
		public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "StartCheckinSession");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [StartCheckinSession] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// A null or empty reply is not checked here; the caller receives it unchanged.
				return client.StartCheckinSession(context);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [StartCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [StartCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends the context together with platformVersion, host, buildDate and
		/// platformSvnRevision, and returns the service's string. buildDate is nullable and
		/// forwarded as is, so null reaches the service unchanged.
		/// </summary>
		public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, Nullable<System.DateTime> buildDate, string platformSvnRevision)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateSession");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSession] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// The three string arguments surround buildDate, and their order must match the
				// service signature, because swapping two of them still compiles.
				return client.CreateSession(context, platformVersion, host, buildDate, platformSvnRevision);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSession] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a session string and returns RepositorySessionInfo. Nothing on the client side
		/// ties this call to the channel that started the session; only the session string links
		/// them.
		/// </summary>
		public virtual RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CompleteCheckinSession");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CompleteCheckinSession] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.CompleteCheckinSession(context, session);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CompleteCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CompleteCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void form of the same steps. Nothing is returned, so finishing without an exception is
		/// the only sign of success.
		/// </summary>
		public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CancelCheckinSession");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CancelCheckinSession] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.CancelCheckinSession(context, session); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CancelCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CancelCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Forwards twelve arguments in order, including the session string, the raw data bytes,
		/// the dependency id array, a nullable modifiedDate, an ItemState and a version string, and
		/// returns the service's string.
		/// </summary>
		public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "UpdateItem");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [UpdateItem] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// Argument order must match the service signature exactly. Many of the
				// neighbouring arguments are strings (entityId, folderId, notes, modifiedBy,
				// version), so a misordering still compiles.
				return client.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [UpdateItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [UpdateItem] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Like UpdateItem, but with fifteen arguments: it adds modulePath, entityName,
		/// shortTypeName and typeName and drops the userRepository flag. The service's string
		/// result is returned unchanged.
		/// </summary>
		public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, Nullable<System.DateTime> modifiedDate, string modifiedBy, ItemState state, string version)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "AddItem");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddItem] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// Ten of these arguments are plain strings, so the compiler cannot catch two of
				// them being swapped. Keep the order identical to the service signature.
				return client.AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AddItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddItem] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void call that deletes by repositoryItemId. A service-side failure shows up only as
		/// the rethrown exception.
		/// </summary>
		public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteRepositoryItemById");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteRepositoryItemById] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.DeleteRepositoryItemById(userContext, repositoryItemId); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteRepositoryItemById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteRepositoryItemById] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Deletes by storedEntityId together with a version string. Both are forwarded unchanged
		/// and nothing is returned.
		/// </summary>
		public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteStoredEntity");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.DeleteStoredEntity(userContext, storedEntityId, version); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteStoredEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntity] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Same as DeleteStoredEntity, but keyed by repositoryItemId instead of a stored entity id.
		/// </summary>
		public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteStoredEntityByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.DeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a repository path, an array of user repository ids, an int revision and the
		/// includeSubModules flag. The revision is not range-checked here, so zero or negative
		/// values reach the service as given.
		/// </summary>
		public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetCheckoutObjectsInfoByRevision");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// revision is a value type, so, unlike the path and the id array, it can never
				// arrive at the service as null.
				return client.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCheckoutObjectsInfoByRevision] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The version-and-state form of the checkout query. Instead of a revision it sends a
		/// version string and an ItemState array, and both arrays go through untouched.
		/// </summary>
		public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetCheckoutObjectsInfo");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfo] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCheckoutObjectsInfo] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfo] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns RevisionInfo entries for one repository path. GetRevisions below takes only the
		/// context and no path.
		/// </summary>
		public virtual RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRevisionListForRepositoryPath");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRevisionListForRepositoryPath] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRevisionListForRepositoryPath(userContext, repositoryPath);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRevisionListForRepositoryPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRevisionListForRepositoryPath] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A context-only call that returns a RevisionInfo array as the service sends it.
		/// </summary>
		public virtual RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRevisions");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRevisions] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetRevisions(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRevisions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRevisions] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void call that sends a repositoryItemId and the new ItemState. A rejected change
		/// surfaces only as the rethrown exception.
		/// </summary>
		public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "SetItemState");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SetItemState] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.SetItemState(userContext, repositoryItemId, state); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetItemState] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetItemState] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Maps a repositoryItemId to a stored entity id string by asking the service. No mapping
		/// is kept between calls.
		/// </summary>
		public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetStoredEntityIdByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns the service's bool for entityId. An exception is rethrown rather than turned
		/// into false, so a failed call and a negative answer reach the caller differently.
		/// </summary>
		public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "IsEntityStoredInRepository");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [IsEntityStoredInRepository] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.IsEntityStoredInRepository(userContext, entityId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [IsEntityStoredInRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [IsEntityStoredInRepository] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A context-only query that returns the service's version strings as an array.
		/// </summary>
		public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAllVersions");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllVersions] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetAllVersions(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllVersions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllVersions] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Same result shape as GetAllVersions, narrowed by repositoryPath.
		/// </summary>
		public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetVersionsForPath");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetVersionsForPath] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetVersionsForPath(userContext, repositoryPath);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetVersionsForPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetVersionsForPath] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns an area id string for repositoryItemId. GetAreaByRepositoryItemId below returns
		/// the FolderData for the same key in a separate round trip.
		/// </summary>
		public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAreaIdByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAreaIdByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetAreaIdByRepositoryItemId(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAreaIdByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAreaIdByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The FolderData counterpart of GetAreaIdByRepositoryItemId. Fetching both costs two
		/// channels and two calls.
		/// </summary>
		public virtual FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAreaByRepositoryItemId");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAreaByRepositoryItemId] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetAreaByRepositoryItemId(userContext, repositoryItemId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAreaByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAreaByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a RepositoryPermission as accessLevel and returns the FolderData entries the
		/// service lists for it.
		/// </summary>
		public virtual FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListRepositoriesWithAccess");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ListRepositoriesWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.ListRepositoriesWithAccess(userContext, accessLevel);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListRepositoriesWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListRepositoriesWithAccess] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends accountId and moduleId, both strings and in that order, and returns the
		/// RepositoryPermission the service reports.
		/// </summary>
		public virtual RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetSharedRepositoryPermissionForUser");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSharedRepositoryPermissionForUser] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSharedRepositoryPermissionForUser] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSharedRepositoryPermissionForUser] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A context-only lookup that returns a single FolderData.
		/// </summary>
		public virtual FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyRepository");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRepository] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetMyRepository(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRepository] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void call that sends repositoryPath, newVersionLabel, targetState and baseVersion. The
		/// two version strings sit on either side of targetState and must keep that order.
		/// </summary>
		public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "TagModuleAsVersion");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [TagModuleAsVersion] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [TagModuleAsVersion] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [TagModuleAsVersion] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends an array of ids and returns a FileData from the platform's data types. The whole
		/// export arrives in one reply on the per-call channel.
		/// </summary>
		public virtual TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ExportItems");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ExportItems] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// ids is forwarded as given; an empty array is not rejected here.
				return client.ExportItems(userContext, ids);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ExportItems] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ExportItems] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A context-only call that returns VersionLabelInfo as the service sends it.
		/// </summary>
		public virtual VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetLatestVersion");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetLatestVersion] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetLatestVersion(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetLatestVersion] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetLatestVersion] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void round trip that carries only the context. Success means the call finished without
		/// an exception, and its duration appears in the [END] debug line.
		/// </summary>
		public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "Ping");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Ping] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.Ping(userContext); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Ping] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Ping] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				// The channel is closed even when the ping fails, so a failed ping leaves no
				// channel open.
				CloseClient(client);
			}
		}

		/// <summary>
		/// The only call here that sends no user context at all. It still goes through the same
		/// profiling, logging and channel lifecycle as the rest.
		/// </summary>
		public virtual void PingWithoutUserContext()
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "PingWithoutUserContext");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [PingWithoutUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				client.PingWithoutUserContext(); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [PingWithoutUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [PingWithoutUserContext] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns RepositoryAccess for the given accountId. GetMyAccessToRepository below asks for
		/// the same kind of value without an account id.
		/// </summary>
		public virtual RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetUserAccessToRepository");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetUserAccessToRepository] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetUserAccessToRepository(userContext, accountId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetUserAccessToRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetUserAccessToRepository] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Context-only variant of GetUserAccessToRepository.
		/// </summary>
		public virtual RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyAccessToRepository");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyAccessToRepository] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				return client.GetMyAccessToRepository(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyAccessToRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyAccessToRepository] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}

		/// <summary>
		/// A void call that forwards checkedOutByEmail, entityId, repositoryItemId, modifiedBy and
		/// dateTime. Unlike modifiedDate in UpdateItem and AddItem, dateTime is a non-nullable
		/// DateTime, so a value must always be supplied.
		/// </summary>
		public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime)
		{
			string CHECKPOINT = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "SendRepositoryEntityChangedNotification");
			System.ServiceModel.Channels.Binding myBinding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string myUrl = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService client = new RepositoryServiceWCFClient(myBinding, new System.ServiceModel.EndpointAddress(myUrl));
			
			System.DateTime perfStart = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SendRepositoryEntityChangedNotification] calling");
				TorveNor.ClientsProfiler.CallingApi(CHECKPOINT);
				// The five values after the context are forwarded in the order declared. Four of
				// them are strings, so this order must match the service signature.
				client.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime); 
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SendRepositoryEntityChangedNotification] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SendRepositoryEntityChangedNotification] [END] : " + Math.Round((DateUtilities.Now() - perfStart).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(CHECKPOINT);
				CloseClient(client);
			}
		}
	}
}
