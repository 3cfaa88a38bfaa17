/*
 * Turns every operation of the repository service contract into a blocking call made through a WCF
 * proxy, so callers get plain return values or exceptions instead of Begin/End pairs. Each public
 * method takes its endpoint settings from the virtual Url and Binding properties, or from the
 * static ServiceClientFactory defaults when those are null. Every path that enters the try block
 * ends in the shared CloseClient helper. Because the methods are virtual and read settings through
 * properties, a subclass can redirect or replace single operations. Values that link calls
 * together, such as session strings, travel only through arguments and return values, never
 * through this object.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.SL;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Data;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities;
namespace Decisions.Repository.Data
{
	/// <summary>
	/// Client for the repository service contract. Every public method runs the same steps in the
	/// same order: open a ClientsProfiler entry, resolve binding and address, build a new proxy,
	/// log, mark the call as started, call Begin and then End straight away, log and rethrow any
	/// failure, and finally log the elapsed time and close the profiler entry and the proxy. The only state kept
	/// between calls is Url, Binding and the log. A new proxy is built for every call, so no proxy
	/// is shared between calls or threads.
	/// </summary>
	public class RepositoryServiceClient
	{
		/// <summary>
		/// Backing field for Url. While it is null, each call builds its address from
		/// ServiceClientFactory.BaseUrl at the moment the call starts.
		/// </summary>
		private string url = null;
		/// <summary>
		/// Backing field for Binding. While it is null, each call uses ServiceClientFactory.Binding
		/// as it stands when the call starts.
		/// </summary>
		private Binding binding = null;

		/// <summary>
		/// One Log instance per client object, used by every method on it for the calling, error
		/// and END timing lines.
		/// </summary>
		private Log log = new Log("RepositoryServiceClient");

		/// <summary>
		/// Ends the lifetime of a proxy built by one of the public methods, in a way that never
		/// throws from Close. It is called from every finally block, so a failure here must not
		/// replace the caller's result or the call's original exception.
		/// </summary>
		private static void CloseClient(IRepositoryService client)
		{
			// If the proxy does not expose ICommunicationObject, the method returns at once and
			// nothing is closed or aborted.
			ICommunicationObject channel = client as ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				// On a faulted channel Close would throw, so Abort is used to tear it down right
				// away. Any other state gets an orderly Close.
				if (channel.State == CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (Exception)
			{
				// Close can fail, for example on a timeout or a broken connection. Abort then
				// releases the channel, and the exception is swallowed so the finally block that
				// called this still completes.
				channel.Abort();
			}
		}

		/// <summary>
		/// Setting this affects only later calls, because each method reads it once before building
		/// its proxy. A call already in progress keeps the address it resolved. Only null selects
		/// the factory default; any other value, empty included, is passed to EndpointAddress as
		/// given.
		/// </summary>
		public virtual string Url
		{
			get
			{
				return url;
			}
			set
			{
				url = value;
			}
		}

		/// <summary>
		/// Like Url, this is read once per call. A value set here replaces
		/// ServiceClientFactory.Binding for every later call on this object until it is set back to
		/// null.
		/// </summary>
		public virtual Binding Binding
		{
			get
			{
				return binding;
			}
			set
			{
				binding = value;
			}
		}

		/// <summary>
		/// Sends context and name to the service and returns whatever EndCreateBaseModule yields.
		/// The client neither checks nor copies the FolderData, so a null reply reaches the caller
		/// as null.
		/// </summary>
		public virtual FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name)
		{
			// The profiler entry is keyed by the contract's full name and a literal operation
			// name. The literal is not derived from the method, so renaming the method leaves the
			// profiler and log labels as they were.
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateBaseModule");
			// Reads the virtual Binding property rather than the field, so a subclass override is
			// honoured. The local variable shadows the field of the same name.
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			// The factory base URL is joined to the service name with nothing inserted between
			// them, so the base must already end with whatever separator the endpoint path needs.
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			// A fresh proxy per call means no channel state, faulted or open, carries over from
			// one call to the next.
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken after the proxy is built, so proxy construction is not
			// counted in the END timing line.
			DateTime st = DateUtilities.Now();

			// Anything thrown above this try, including by CreateApiCall or the proxy constructor,
			// reaches the caller without the error entry, the END line, ClientsProfiler.Done or
			// CloseClient.
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateBaseModule] calling");
				ClientsProfiler.CallingApi(c);
				// Callback and state are both null, so completion is observed only through the End
				// call on the next line.
				IAsyncResult ar = proxy.BeginCreateBaseModule(context, name, null, null);
				// End blocks until the reply or a fault arrives, which makes the method
				// synchronous. The return value is computed before the finally block runs, so the
				// proxy is closed only after the result is in hand.
				return proxy.EndCreateBaseModule(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateBaseModule] error calling");
				// A bare throw keeps the original stack trace, so callers see the service or
				// channel exception itself, not a wrapper.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals; a call taking 1.23456 s is logged
				// as 1.23s. This line and Done run after success and failure alike.
				log.LogDebug(null, "[CLIENT] [CreateBaseModule] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				// Runs last, after the END line, so the channel is closed or aborted only once End
				// has returned or thrown.
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Follows the same steps as CreateBaseModule, with parentId placed between context and
		/// name. Both ids are strings, so swapping them would still compile; the order must match
		/// the BeginCreateSubModule signature.
		/// </summary>
		public virtual FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateSubModule");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSubModule] calling");
				ClientsProfiler.CallingApi(c);
				// The trailing two nulls are the callback and state that every Begin call in this
				// class takes after the contract arguments.
				IAsyncResult ar = proxy.BeginCreateSubModule(context, parentId, name, null, null);
				return proxy.EndCreateSubModule(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateSubModule] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSubModule] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the array from EndGetModules unchanged. No copy, null check or filtering happens
		/// here, so callers get exactly what the proxy deserialized.
		/// </summary>
		public virtual FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModules");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetModules] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryId is sent as given; an empty or null id is not rejected on this side.
				IAsyncResult ar = proxy.BeginGetModules(context, repositoryId, null, null);
				return proxy.EndGetModules(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModules] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// The RepositoryPermission value is forwarded without any client-side check, so any value
		/// of the enum, defined member or not, is sent as is.
		/// </summary>
		public virtual FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission permission)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyRootModules");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootModules] calling");
				ClientsProfiler.CallingApi(c);
				// This operation names its context parameter userContext, while GetModules uses
				// context; both are the same AbstractUserContext type and are passed through
				// untouched.
				IAsyncResult ar = proxy.BeginGetMyRootModules(userContext, permission, null, null);
				return proxy.EndGetMyRootModules(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRootModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootModules] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Same shape as GetModules, but keyed by parentID. The returned FolderData array is passed
		/// back without inspection.
		/// </summary>
		public virtual FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetSubModules");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubModules] calling");
				ClientsProfiler.CallingApi(c);
				// The End call must follow its matching Begin on the same proxy. Each method
				// builds its own proxy, so the IAsyncResult is never mixed with another call's.
				IAsyncResult ar = proxy.BeginGetSubModules(context, parentID, null, null);
				return proxy.EndGetSubModules(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSubModules] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubModules] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// This lookup and the two that follow each take one string id and return one FolderData.
		/// Which kind of id the service expects is fixed only by the operation called, because all
		/// three ids are plain strings here.
		/// </summary>
		public virtual FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleByStoredEntityId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByStoredEntityId] calling");
				ClientsProfiler.CallingApi(c);
				// entityId goes out unchanged; the client does no lookup of its own and caches
				// nothing between calls.
				IAsyncResult ar = proxy.BeginGetModuleByStoredEntityId(userContext, entityId, null, null);
				return proxy.EndGetModuleByStoredEntityId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleByStoredEntityId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByStoredEntityId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Looks up by module id through GetModuleById. The result is returned without a null
		/// check, so callers must handle a missing module however the service signals it.
		/// </summary>
		public virtual FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleById");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleById] calling");
				ClientsProfiler.CallingApi(c);
				// Any fault the service raises surfaces from EndGetModuleById and is logged and
				// rethrown by the catch below.
				IAsyncResult ar = proxy.BeginGetModuleById(userContext, moduleId, null, null);
				return proxy.EndGetModuleById(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleById] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Looks up by repository item id through the matching operation. Like its two sibling
		/// lookups, it returns a single FolderData.
		/// </summary>
		public virtual FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetModuleByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryItemId is forwarded as is. The client keeps no state that links it to
				// earlier calls.
				IAsyncResult ar = proxy.BeginGetModuleByRepositoryItemId(userContext, repositoryItemId, null, null);
				return proxy.EndGetModuleByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetModuleByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns RepositoryItemReturn entries for the module given by id. includeSubModules is
		/// sent exactly as passed, so the choice of how deep to list is made entirely by the
		/// caller.
		/// </summary>
		public virtual RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListItemsInModule");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [ListItemsInModule] calling");
				ClientsProfiler.CallingApi(c);
				// id, then includeSubModules: the bool sits after the string in the Begin
				// signature and before the callback and state nulls.
				IAsyncResult ar = proxy.BeginListItemsInModule(context, id, includeSubModules, null, null);
				return proxy.EndListItemsInModule(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListItemsInModule] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListItemsInModule] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Unlike the three GetRepositoryItemInfoBy methods that follow, this one returns
		/// RepositoryItemInfo rather than RepositoryItemReturn, so callers switching between them
		/// must expect a different type.
		/// </summary>
		public virtual RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoById");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoById] calling");
				ClientsProfiler.CallingApi(c);
				// itemId is passed through. The End call decides the result type, fixed here by
				// the generated proxy method.
				IAsyncResult ar = proxy.BeginGetRepositoryItemInfoById(userContext, itemId, null, null);
				return proxy.EndGetRepositoryItemInfoById(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoById] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns a single RepositoryItemReturn keyed by a stored entity id. The context parameter
		/// is named context here but is the same user context type.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByStoredEntityId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] calling");
				ClientsProfiler.CallingApi(c);
				// The entity id string is not validated before sending; any rejection comes back
				// as an exception from End.
				IAsyncResult ar = proxy.BeginGetRepositoryItemInfoByStoredEntityId(context, entityId, null, null);
				return proxy.EndGetRepositoryItemInfoByStoredEntityId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns a single RepositoryItemReturn keyed by repository item id, the same result type
		/// as the lookup by stored entity id.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// The End call here returns the deserialized reply directly as this method's
				// result.
				IAsyncResult ar = proxy.BeginGetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId, null, null);
				return proxy.EndGetRepositoryItemInfoByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Keyed by repositoryItemFolderId; it returns a RepositoryItemReturn like its two
		/// neighbours. The folder id is a plain string, so nothing stops an item id from being
		/// passed by mistake.
		/// </summary>
		public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRepositoryItemInfoByRepositoryFolderId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryItemFolderId is forwarded unchanged to the Begin call.
				IAsyncResult ar = proxy.BeginGetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId, null, null);
				return proxy.EndGetRepositoryItemInfoByRepositoryFolderId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the string array given by the service for fromItemId. No copy is made, so
		/// changes to the array stay local to the caller.
		/// </summary>
		public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListDependentItems");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [ListDependentItems] calling");
				ClientsProfiler.CallingApi(c);
				// fromItemId is sent as given; an empty array and a null reply are both passed
				// back as they came.
				IAsyncResult ar = proxy.BeginListDependentItems(context, fromItemId, null, null);
				return proxy.EndListDependentItems(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListDependentItems] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListDependentItems] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the whole item payload as one in-memory byte array. Any message size limit is
		/// whatever the resolved binding allows, since this client sets none of its own.
		/// </summary>
		public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetItemData");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetItemData] calling");
				ClientsProfiler.CallingApi(c);
				// The payload arrives only when End returns; nothing is streamed to the caller
				// before then.
				IAsyncResult ar = proxy.BeginGetItemData(userContext, repositoryItemId, null, null);
				return proxy.EndGetItemData(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetItemData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetItemData] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the session string the service hands back. This client stores no session, so the
		/// caller has to carry the string into later calls that take a session argument, such as
		/// UpdateItem, AddItem, CompleteCheckinSession and CancelCheckinSession.
		/// </summary>
		public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "StartCheckinSession");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [StartCheckinSession] calling");
				ClientsProfiler.CallingApi(c);
				// Only the context travels with this call; the session string comes back from End.
				IAsyncResult ar = proxy.BeginStartCheckinSession(context, null, null);
				return proxy.EndStartCheckinSession(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [StartCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [StartCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Forwards five values in contract order. The nullable buildDate is sent unchanged, so
		/// null stays null and is not replaced by a default date.
		/// </summary>
		public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, DateTime? buildDate, string platformSvnRevision)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CreateSession");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSession] calling");
				ClientsProfiler.CallingApi(c);
				// platformVersion, host, buildDate and platformSvnRevision follow context in
				// exactly this order; the three strings could be swapped without a compile error.
				IAsyncResult ar = proxy.BeginCreateSession(context, platformVersion, host, buildDate, platformSvnRevision, null, null);
				return proxy.EndCreateSession(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSession] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes a session string, normally one returned by StartCheckinSession, and returns the
		/// RepositorySessionInfo reply. Because each call uses its own proxy, the session survives
		/// between calls only through this argument.
		/// </summary>
		public virtual RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CompleteCheckinSession");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [CompleteCheckinSession] calling");
				ClientsProfiler.CallingApi(c);
				// The session id is sent as given; an unknown or stale session is reported only as
				// an exception from End.
				IAsyncResult ar = proxy.BeginCompleteCheckinSession(context, session, null, null);
				return proxy.EndCompleteCheckinSession(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CompleteCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CompleteCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Has no return value, so the only sign of failure is an exception. End is still called,
		/// because it is where a fault from the service surfaces.
		/// </summary>
		public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "CancelCheckinSession");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [CancelCheckinSession] calling");
				ClientsProfiler.CallingApi(c);
				IAsyncResult ar = proxy.BeginCancelCheckinSession(context, session, null, null);
				// Without this End call, a server fault for the cancel would never reach the
				// caller.
				proxy.EndCancelCheckinSession(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CancelCheckinSession] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CancelCheckinSession] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Forwards twelve arguments in contract order. Several neighbours are strings or nullable
		/// dates, so the order must match BeginUpdateItem exactly. data is sent whole, and
		/// dependencies is passed as the array reference given.
		/// </summary>
		public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "UpdateItem");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [UpdateItem] calling");
				ClientsProfiler.CallingApi(c);
				// modifiedDate is nullable and passes through unchanged; state is the ItemState
				// value the caller supplied.
				IAsyncResult ar = proxy.BeginUpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
				return proxy.EndUpdateItem(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [UpdateItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [UpdateItem] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Forwards fifteen arguments in contract order, several of them adjacent strings:
		/// modulePath, entityId, folderId, entityName, shortTypeName and typeName. A reordering
		/// here would compile and silently send wrong values. Returns the string reply from
		/// EndAddItem.
		/// </summary>
		public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, DateTime? modifiedDate, string modifiedBy, ItemState state, string version)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "AddItem");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [AddItem] calling");
				ClientsProfiler.CallingApi(c);
				// The argument list mirrors UpdateItem with modulePath, entityName, shortTypeName
				// and typeName added and userRepository dropped.
				IAsyncResult ar = proxy.BeginAddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version, null, null);
				return proxy.EndAddItem(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AddItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddItem] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void delete keyed by repository item id. Success means End returned without throwing;
		/// nothing else is checked.
		/// </summary>
		public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteRepositoryItemById");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteRepositoryItemById] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryItemId is forwarded without a check that the item exists.
				IAsyncResult ar = proxy.BeginDeleteRepositoryItemById(userContext, repositoryItemId, null, null);
				proxy.EndDeleteRepositoryItemById(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteRepositoryItemById] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteRepositoryItemById] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void delete keyed by stored entity id plus a version string. Both strings are sent as
		/// given, null included.
		/// </summary>
		public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteStoredEntity");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntity] calling");
				ClientsProfiler.CallingApi(c);
				// storedEntityId comes before version; both are strings, so the order matters.
				IAsyncResult ar = proxy.BeginDeleteStoredEntity(userContext, storedEntityId, version, null, null);
				proxy.EndDeleteStoredEntity(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteStoredEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntity] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Same as DeleteStoredEntity but keyed by repository item id. It also takes a version
		/// string, forwarded unchanged.
		/// </summary>
		public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "DeleteStoredEntityByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// The id comes before version in the Begin call, matching the contract.
				IAsyncResult ar = proxy.BeginDeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version, null, null);
				proxy.EndDeleteStoredEntityByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes an int revision and forwards it with no range check, so zero or negative values
		/// reach the service as they are. userRepositoriesIds is passed as the array reference
		/// given.
		/// </summary>
		public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetCheckoutObjectsInfoByRevision");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] calling");
				ClientsProfiler.CallingApi(c);
				// includeSubModules comes after revision and before the callback and state nulls.
				IAsyncResult ar = proxy.BeginGetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules, null, null);
				return proxy.EndGetCheckoutObjectsInfoByRevision(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCheckoutObjectsInfoByRevision] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Like the by-revision variant but filtered by a version string and an ItemState array
		/// instead of a revision number. Both arrays are passed as given, null included.
		/// </summary>
		public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetCheckoutObjectsInfo");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfo] calling");
				ClientsProfiler.CallingApi(c);
				// Argument order follows the contract: path, area ids, version, states, then the
				// bool flag.
				IAsyncResult ar = proxy.BeginGetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules, null, null);
				return proxy.EndGetCheckoutObjectsInfo(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCheckoutObjectsInfo] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfo] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the RevisionInfo array for one repository path, unchanged from End.
		/// </summary>
		public virtual RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRevisionListForRepositoryPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRevisionListForRepositoryPath] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryPath is sent as a plain string; the client does no path normalisation.
				IAsyncResult ar = proxy.BeginGetRevisionListForRepositoryPath(userContext, repositoryPath, null, null);
				return proxy.EndGetRevisionListForRepositoryPath(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRevisionListForRepositoryPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRevisionListForRepositoryPath] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes only the user context and returns the RevisionInfo array the service gives.
		/// </summary>
		public virtual RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetRevisions");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetRevisions] calling");
				ClientsProfiler.CallingApi(c);
				// With no contract arguments besides the context, the Begin call carries just it
				// and the two null completion values.
				IAsyncResult ar = proxy.BeginGetRevisions(userContext, null, null);
				return proxy.EndGetRevisions(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRevisions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRevisions] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void call that sends the ItemState value as given. A failure shows only as an
		/// exception from End.
		/// </summary>
		public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, ItemState state)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "SetItemState");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [SetItemState] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryItemId comes before state, matching BeginSetItemState.
				IAsyncResult ar = proxy.BeginSetItemState(userContext, repositoryItemId, state, null, null);
				proxy.EndSetItemState(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetItemState] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetItemState] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the string the service maps from a repository item id. A null or empty reply is
		/// passed back unchanged.
		/// </summary>
		public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetStoredEntityIdByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// The id goes out unchanged, and no mapping is cached on this side.
				IAsyncResult ar = proxy.BeginGetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId, null, null);
				return proxy.EndGetStoredEntityIdByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the bool from the service. A communication or service failure throws rather than
		/// yielding false, so false here always comes from an actual reply.
		/// </summary>
		public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "IsEntityStoredInRepository");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [IsEntityStoredInRepository] calling");
				ClientsProfiler.CallingApi(c);
				// entityId is forwarded as is.
				IAsyncResult ar = proxy.BeginIsEntityStoredInRepository(userContext, entityId, null, null);
				return proxy.EndIsEntityStoredInRepository(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [IsEntityStoredInRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [IsEntityStoredInRepository] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes only the context and returns the string array from EndGetAllVersions without
		/// copying it.
		/// </summary>
		public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAllVersions");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllVersions] calling");
				ClientsProfiler.CallingApi(c);
				// Only the context and the two null completion values are passed.
				IAsyncResult ar = proxy.BeginGetAllVersions(userContext, null, null);
				return proxy.EndGetAllVersions(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllVersions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllVersions] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Like GetAllVersions but narrowed to one repository path, which is forwarded unchanged.
		/// </summary>
		public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetVersionsForPath");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetVersionsForPath] calling");
				ClientsProfiler.CallingApi(c);
				// repositoryPath is the sole argument after the context.
				IAsyncResult ar = proxy.BeginGetVersionsForPath(userContext, repositoryPath, null, null);
				return proxy.EndGetVersionsForPath(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetVersionsForPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetVersionsForPath] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns a string id for the given repository item. Its sibling GetAreaByRepositoryItemId
		/// returns the FolderData for the same key instead.
		/// </summary>
		public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAreaIdByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetAreaIdByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// The repository item id is sent as is, with no check that it is non-empty.
				IAsyncResult ar = proxy.BeginGetAreaIdByRepositoryItemId(userContext, repositoryItemId, null, null);
				return proxy.EndGetAreaIdByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAreaIdByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAreaIdByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Same key as GetAreaIdByRepositoryItemId but returns a FolderData object, fetched in a
		/// separate call over its own proxy.
		/// </summary>
		public virtual FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetAreaByRepositoryItemId");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetAreaByRepositoryItemId] calling");
				ClientsProfiler.CallingApi(c);
				// The FolderData reply is returned straight from End.
				IAsyncResult ar = proxy.BeginGetAreaByRepositoryItemId(userContext, repositoryItemId, null, null);
				return proxy.EndGetAreaByRepositoryItemId(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAreaByRepositoryItemId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAreaByRepositoryItemId] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Sends the RepositoryPermission accessLevel unchanged and returns the FolderData array
		/// the service gives.
		/// </summary>
		public virtual FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, RepositoryPermission accessLevel)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ListRepositoriesWithAccess");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [ListRepositoriesWithAccess] calling");
				ClientsProfiler.CallingApi(c);
				// accessLevel is forwarded exactly as the caller supplied it.
				IAsyncResult ar = proxy.BeginListRepositoriesWithAccess(userContext, accessLevel, null, null);
				return proxy.EndListRepositoriesWithAccess(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ListRepositoriesWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ListRepositoriesWithAccess] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns a RepositoryPermission for accountId and moduleId. On failure it throws rather
		/// than returning a default enum value, so a returned value always comes from a reply.
		/// </summary>
		public virtual RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetSharedRepositoryPermissionForUser");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetSharedRepositoryPermissionForUser] calling");
				ClientsProfiler.CallingApi(c);
				// accountId comes before moduleId; both are strings, so the order matters.
				IAsyncResult ar = proxy.BeginGetSharedRepositoryPermissionForUser(userContext, accountId, moduleId, null, null);
				return proxy.EndGetSharedRepositoryPermissionForUser(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSharedRepositoryPermissionForUser] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSharedRepositoryPermissionForUser] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes only the context and returns one FolderData from End.
		/// </summary>
		public virtual FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyRepository");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRepository] calling");
				ClientsProfiler.CallingApi(c);
				// The context is the only contract argument.
				IAsyncResult ar = proxy.BeginGetMyRepository(userContext, null, null);
				return proxy.EndGetMyRepository(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRepository] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void call with four values after the context. newVersionLabel and baseVersion are both
		/// strings separated by targetState, and all are sent in contract order.
		/// </summary>
		public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "TagModuleAsVersion");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [TagModuleAsVersion] calling");
				ClientsProfiler.CallingApi(c);
				// targetState is an ItemState and sits between the two version strings.
				IAsyncResult ar = proxy.BeginTagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion, null, null);
				proxy.EndTagModuleAsVersion(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [TagModuleAsVersion] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [TagModuleAsVersion] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Sends the ids array as given and returns the FileData reply. The whole result is held in
		/// memory once End returns.
		/// </summary>
		public virtual FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "ExportItems");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [ExportItems] calling");
				ClientsProfiler.CallingApi(c);
				// ids goes out as the same array reference the caller passed.
				IAsyncResult ar = proxy.BeginExportItems(userContext, ids, null, null);
				return proxy.EndExportItems(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [ExportItems] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ExportItems] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes only the context and returns the VersionLabelInfo from End, with no caching
		/// between calls.
		/// </summary>
		public virtual VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetLatestVersion");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetLatestVersion] calling");
				ClientsProfiler.CallingApi(c);
				// The Begin call carries only the context and the null callback and state.
				IAsyncResult ar = proxy.BeginGetLatestVersion(userContext, null, null);
				return proxy.EndGetLatestVersion(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetLatestVersion] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetLatestVersion] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void round trip. Success means End returned without an exception, and the END debug
		/// line gives the time taken in seconds.
		/// </summary>
		public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "Ping");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [Ping] calling");
				ClientsProfiler.CallingApi(c);
				// Even with no result, the End call is what turns a server or channel fault into
				// an exception for the caller.
				IAsyncResult ar = proxy.BeginPing(userContext, null, null);
				proxy.EndPing(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Ping] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Ping] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// The only operation here without a user context, so it can check reachability before any
		/// user context exists. It still resolves the endpoint and builds a proxy the same way as
		/// the other methods.
		/// </summary>
		public virtual void PingWithoutUserContext()
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "PingWithoutUserContext");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [PingWithoutUserContext] calling");
				ClientsProfiler.CallingApi(c);
				// No contract arguments at all, only the null callback and state.
				IAsyncResult ar = proxy.BeginPingWithoutUserContext(null, null);
				proxy.EndPingWithoutUserContext(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [PingWithoutUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [PingWithoutUserContext] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns a RepositoryAccess for the given accountId. GetMyAccessToRepository below takes
		/// no account id.
		/// </summary>
		public virtual RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetUserAccessToRepository");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetUserAccessToRepository] calling");
				ClientsProfiler.CallingApi(c);
				// accountId is forwarded unchanged after the context.
				IAsyncResult ar = proxy.BeginGetUserAccessToRepository(userContext, accountId, null, null);
				return proxy.EndGetUserAccessToRepository(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetUserAccessToRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetUserAccessToRepository] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Same result type as GetUserAccessToRepository, but for the account behind the context
		/// alone.
		/// </summary>
		public virtual RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "GetMyAccessToRepository");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyAccessToRepository] calling");
				ClientsProfiler.CallingApi(c);
				// Only the context is sent.
				IAsyncResult ar = proxy.BeginGetMyAccessToRepository(userContext, null, null);
				return proxy.EndGetMyAccessToRepository(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyAccessToRepository] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyAccessToRepository] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void call forwarding five values after the context. dateTime is a non-nullable
		/// DateTime, unlike the nullable dates in UpdateItem and AddItem, so a value is always
		/// sent.
		/// </summary>
		public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, DateTime dateTime)
		{
			var c = ClientsProfiler.CreateApiCall("Decisions.Repository.Data.IRepositoryService", "SendRepositoryEntityChangedNotification");
			Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
			string url = Url == null ? ServiceClientFactory.BaseUrl + "RepositoryService" : Url;
			IRepositoryService proxy = new RepositoryServiceWCFClient(binding, new EndpointAddress(url));
			DateTime st = DateUtilities.Now();

			try
			{
				log.LogDebug(null, "[CLIENT] [SendRepositoryEntityChangedNotification] calling");
				ClientsProfiler.CallingApi(c);
				// Four string arguments precede dateTime, and their order must match the contract
				// exactly, since a swap would still compile.
				IAsyncResult ar = proxy.BeginSendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime, null, null);
				proxy.EndSendRepositoryEntityChangedNotification(ar);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SendRepositoryEntityChangedNotification] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SendRepositoryEntityChangedNotification] [END] : " + Math.Round((DateUtilities.Now() - st).TotalSeconds, 2) + "s"); ClientsProfiler.Done(c);
				CloseClient(proxy);
			}
		}
	}
}
