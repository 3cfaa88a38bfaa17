/*
 * Wraps each operation of the hardware catalog service in a blocking call over a channel that
 * lives only for that call. Each public method takes its binding and address from the Url and
 * Binding overrides when they are set, and otherwise from TorveNor.SL.ServiceClientFactory. It
 * then builds a new HardwareCatalogServiceWCFClient, runs the Begin/End pair for its operation and
 * hands back the End result. Every call passes through the same fixed steps: a ClientsProfiler
 * token is created, CallingApi runs just before the request, and Done runs in the finally block.
 * The finally block also writes a timing line to the shared log and passes the client to
 * CloseService. The url, binding and log fields are the only state the calls share, and a call
 * reads the overrides again each time, so a change affects only the calls that follow it.
 */
using System;
using Decisions.Tasks.Service.CMDB;
using Decisions.TaskTracking.Service.CMDB.Configuration_Items;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.CMDB.Configuration_Items
{
	/// <summary>
	/// Keeps no connection between calls, so one instance can be kept and reused; each method opens
	/// and releases its own channel, and a failed call leaves nothing behind that a later call has
	/// to clean up.
	/// </summary>
	public class HardwareCatalogServiceClient
	{
		
		/// <summary>
		/// To override the URL of the service.
		/// </summary>
		public virtual string Url
		{
			// Null is the default and means the address is built from ServiceClientFactory.BaseUrl
			// at call time, so a later change to the factory's base address still applies to a
			// client that never set this.
			get { return url; }
			// Takes effect from the next call onward, because no channel is cached; setting it
			// back to null restores the factory-derived address.
			set { url = value; }
		}

		/// <summary>
		/// To override the binding used on service calls for the service.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding
		{
			// Null means each call uses ServiceClientFactory.Binding as it stands at that moment,
			// not as it stood when this client was created.
			get { return binding; }
			// The same binding object is handed to every channel built after this set, so changes
			// made to it later also reach those calls.
			set { binding = value; }
		}

		/// <summary>Create a user session.</summary>
		/// <param name="userId">The user name.</param>
		/// <param name="password">The user's password.</param>
		/// <returns>User context.</returns>
		public virtual SessionUserContext GetSessionUserContext(string userId, string password)
		{
			// The returned token is what links this call's later CallingApi and Done steps in the
			// profiler, so it must be the same string passed to both.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetSessionUserContext");
			
			// Reads the virtual property rather than the field, so a subclass that overrides
			// Binding supplies the binding here without setting anything.
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// The service name is appended with no separator, so BaseUrl must already end with
			// whatever the address needs before the name; for example, a base ending in "/" plus
			// "HardwareCatalogService" gives one path segment.
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			// A new client is built for every call and is released by CloseService in the finally
			// block, so no channel is ever shared between two calls.
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			// Taken before the try so that the finally block can report elapsed time for failed
			// calls as well as successful ones.
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");

				// Marks the profiled call as started just before the request goes out, after the
				// client already exists, so building the client is not part of the call timing in
				// the profiler.
				ClientsProfiler.CallingApi(callStatus);

				// The callback and state are null because no completion handler is used; the
				// result is collected with the matching End method on the next line instead.
				var ret = callService.BeginGetSessionUserContext(userId, password, null, null);

				// End waits until the operation has finished, so this method blocks like a normal
				// call; an error raised by the service or the channel comes out here and reaches
				// the catch block.
				return callService.EndGetSessionUserContext(ret);
			}
			catch (System.Exception e)
			{
				// The error is logged with its exception and then rethrown with a bare throw,
				// which keeps the original stack trace for the caller.
				log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places, so a call that takes 1.2345 s is
				// logged as "1.23s"; this line is written whether the call returned or threw.
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall; it sits in finally so that a
				// failed call is also marked as finished.
				ClientsProfiler.Done(callStatus);
				// Runs last, after logging and profiling, so the channel is released on every path
				// out of the try block, including a rethrown exception.
				CloseService(callService);
			}
		}
		/// <summary>Create a user session.</summary>
		/// <param name="userId">The user name.</param>
		/// <param name="password">The user's password.</param>
		/// <returns>User context.</returns>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			// Follows the same steps as GetSessionUserContext with the same two credentials, but
			// calls a different operation and returns a PasswordCredentialsUserContext.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetPasswordUserContext");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");

				ClientsProfiler.CallingApi(callStatus);

				// The user name and password are passed through as given; this client does no
				// checking, so null or empty values reach the service unchanged.
				var ret = callService.BeginGetPasswordUserContext(userId, password, null, null);

				return callService.EndGetPasswordUserContext(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>Returns guest user context.</summary>
		/// <returns>User context.</returns>
		public virtual GuestUserContext GetGuestUserContext()
		{
			// The only operation here that needs no user context or credentials; the profiler and
			// the log still record it like any other call.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetGuestUserContext");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");

				ClientsProfiler.CallingApi(callStatus);

				// Begin takes only the callback and state here, both null, because the operation
				// has no arguments of its own.
				var ret = callService.BeginGetGuestUserContext(null, null);

				return callService.EndGetGuestUserContext(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Checks if hardware catalog item exists
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="id">The id of the hardware catalog item</param>
		/// <returns>bool - indicates if found a record with the given id</returns>
		public virtual System.Boolean Exists(AbstractUserContext userContext, System.String id)
		{
			// Gives the service's yes-or-no answer for one id; a failed call throws and never
			// comes back as false, so a caller can tell "not found" from "could not ask".
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Exists");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [Exists] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginExists(userContext, id, null, null);

				// The bool comes straight from EndExists with no default, so the method returns a
				// value only when the service actually answered.
				return callService.EndExists(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Returns all hardware catalog items inisde a folder
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="folderID">The name of the folder</param>
		/// <returns>HardwareCatalogItem[] - Array of HardwareCatalogItem</returns>
		public virtual HardwareCatalogItem[] GetByFolderID(AbstractUserContext userContext, System.String folderID)
		{
			// Passes folderID to the service unchanged and returns the array the service produced,
			// so any filtering by folder happens on the service side.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetByFolderID");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetByFolderID(userContext, folderID, null, null);

				// The array is returned as received; whether an empty folder gives an empty array
				// or null depends on the service, since this client neither checks it nor replaces
				// it.
				return callService.EndGetByFolderID(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Returns given hardware catalog item
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="id">The id of the hardware catalog item</param>
		/// <returns>HardwareCatalogItem - HardwareCatalogItem</returns>
		public virtual HardwareCatalogItem GetByID(AbstractUserContext userContext, System.String id)
		{
			// Fetches one item by id; what comes back for an unknown id is whatever EndGetByID
			// yields, because no lookup or null check is done here.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetByID");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetByID] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetByID(userContext, id, null, null);

				return callService.EndGetByID(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Return all the hardware catalog
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <returns>HardwareCatalogItem[] - Array of HardwareCatalogItem</returns>
		public virtual HardwareCatalogItem[] GetAll(AbstractUserContext userContext)
		{
			// Takes only the user context and calls the GetAll operation; it is a separate service
			// operation from GetAllHardwareCatalogItem, even though both take the same arguments.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAll");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetAll] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetAll(userContext, null, null);

				return callService.EndGetAll(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Saves a hardware catalog item
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="entity">HardwareCatalogItem - The hardware catalog item to save</param>
		public virtual void Save(AbstractUserContext userContext, HardwareCatalogItem entity)
		{
			// Sends the entity to the Save operation and returns nothing, but it still calls
			// EndSave so that the method returns only after the service has finished.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Save");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [Save] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginSave(userContext, entity, null, null);

				// EndSave is called even though it has no result, because it is the step that
				// waits for completion and raises any error from the save.
				callService.EndSave(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Deletes the hardware catalog item with the given id
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="id">The id of the hardware catalog item</param>
		public virtual void Delete(AbstractUserContext userContext, System.String id)
		{
			// Deletes by id through the service; like Save, it waits in EndDelete, so an error
			// from the delete reaches the caller instead of being lost.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Delete");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [Delete] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginDelete(userContext, id, null, null);

				callService.EndDelete(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Search for hardware catalog items by name with the specified match type.
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="searchFor">The name part to search</param>
		/// <param name="matchType">How the search string should be matched to the name.</param>
		/// <returns>HardwareCatalogItem[] - Array of HardwareCatalogItem</returns>
		public virtual HardwareCatalogItem[] Search(AbstractUserContext userContext, System.String searchFor, QueryMatchType matchType)
		{
			// Both the search text and the QueryMatchType are passed through unchanged, so how the
			// text is matched against names is decided by the service from matchType.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "Search");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [Search] calling");

				ClientsProfiler.CallingApi(callStatus);

				// This is the only Begin call here that has three arguments of its own before the
				// null callback and state.
				var ret = callService.BeginSearch(userContext, searchFor, matchType, null, null);

				return callService.EndSearch(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Adds new hardware catalog item to the catalog
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="hardwareCatalogItem">HardwareCatalogItem - The item to add</param>
		public virtual void AddHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem)
		{
			// Sends the item to the AddHardwareCatalogItem operation, which is separate from Save,
			// and waits for it to finish through EndAddHardwareCatalogItem.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "AddHardwareCatalogItem");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [AddHardwareCatalogItem] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginAddHardwareCatalogItem(userContext, hardwareCatalogItem, null, null);

				callService.EndAddHardwareCatalogItem(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [AddHardwareCatalogItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddHardwareCatalogItem] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Returns an array of all hardware catalog items
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <returns>HardwareCatalogItem[] - Array of hardware catalog items</returns>
		public virtual HardwareCatalogItem[] GetAllHardwareCatalogItem(AbstractUserContext userContext)
		{
			// Calls the GetAllHardwareCatalogItem operation with just the user context, separately
			// from GetAll; the returned array is passed back without being copied.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAllHardwareCatalogItem");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItem] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetAllHardwareCatalogItem(userContext, null, null);

				return callService.EndGetAllHardwareCatalogItem(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllHardwareCatalogItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItem] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Returns an array of hardware catalog items filtered by the chosen asset type
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="assetType">ComputerType - The asset type to filter by</param>
		/// <returns>HardwareCatalogItem[] - Array of hardware catalog items</returns>
		public virtual HardwareCatalogItem[] GetAllHardwareCatalogItemByAssetType(AbstractUserContext userContext, ComputerType assetType)
		{
			// The ComputerType filter is passed to the service as given, and the matching is done
			// on the service side.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetAllHardwareCatalogItemByAssetType");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetAllHardwareCatalogItemByAssetType(userContext, assetType, null, null);

				return callService.EndGetAllHardwareCatalogItemByAssetType(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllHardwareCatalogItemByAssetType] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Creates an asset from the given hardware catalog item
		/// </summary>
		/// <param name="userContext">information about user, his credentials</param>
		/// <param name="hardwareCatalogItem">HardwareCatalogItem - The hardware catalog item to create from</param>
		public virtual void CreateAssetFromHardwareCatalogItem(AbstractUserContext userContext, HardwareCatalogItem hardwareCatalogItem)
		{
			// Asks the service to create an asset from the given catalog item and returns nothing;
			// the only sign that it worked is that no exception was thrown.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "CreateAssetFromHardwareCatalogItem");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [CreateAssetFromHardwareCatalogItem] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginCreateAssetFromHardwareCatalogItem(userContext, hardwareCatalogItem, null, null);

				callService.EndCreateAssetFromHardwareCatalogItem(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateAssetFromHardwareCatalogItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateAssetFromHardwareCatalogItem] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Returns the HardwareRequestSettings containing the current settings
		/// </summary>
		/// <param name="user">information about user, his credentials</param>
		/// <returns>HardwareRequestSettings - The settings object</returns>
		public virtual HardwareRequestSettings GetSettings(AbstractUserContext user)
		{
			// The parameter is named user, not userContext, but it is passed in the same place as
			// in the other operations; the settings object comes back from EndGetSettings.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "GetSettings");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [GetSettings] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginGetSettings(user, null, null);

				return callService.EndGetSettings(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSettings] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSettings] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Sets new hardware request settings
		/// </summary>
		/// <param name="user">information about user, his credentials</param>
		/// <param name="newSettings">HardwareRequestSettings - The new settings</param>
		public virtual void SetSettings(AbstractUserContext user, HardwareRequestSettings newSettings)
		{
			// Replaces the settings through the service and waits in EndSetSettings, so after a
			// normal return the service has finished handling the new settings.
			string callStatus = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.CMDB.Configuration_Items.IHardwareCatalogService", "SetSettings");
			
			System.ServiceModel.Channels.Binding callBinding = Binding != null ? 
				Binding : TorveNor.SL.ServiceClientFactory.Binding;
			string callUrl = Url != null ? Url : 
				TorveNor.SL.ServiceClientFactory.BaseUrl + "HardwareCatalogService";
			
			IHardwareCatalogService callService = new HardwareCatalogServiceWCFClient(callBinding,
				new System.ServiceModel.EndpointAddress(callUrl));
			
			System.DateTime start = DateUtilities.Now();
			try
			{

				log.LogDebug(null, "[CLIENT] [SetSettings] calling");

				ClientsProfiler.CallingApi(callStatus);

				var ret = callService.BeginSetSettings(user, newSettings, null, null);

				callService.EndSetSettings(ret);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetSettings] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetSettings] [END] : " + Math.Round(DateUtilities.Now().Subtract(start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callStatus);
				CloseService(callService);
			}
		}
		/// <summary>
		/// Closes the per-call WCF client, or aborts it if it is faulted or cannot close cleanly.
		/// </summary>
		private static void CloseService(IHardwareCatalogService service)
		{
			// Uses a cast with `as`, so a client that is not an ICommunicationObject is simply
			// left alone and the method returns.
			ICommunicationObject channel = service as ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				// A faulted channel cannot be closed normally, because Close on a faulted object
				// throws, so it is aborted straight away instead.
				if (channel.State == CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (CommunicationException)
			{
				// Close can fail with a CommunicationException while it shuts down the session;
				// aborting then tears the channel down anyway, and the exception is not rethrown,
				// so it cannot hide the result or error of the calling method's try block.
				channel.Abort();
			}
			catch (TimeoutException)
			{
				// Close waits only as long as the binding's close timeout allows; if that runs
				// out, the channel is aborted and the timeout is dropped for the same reason as
				// above.
				channel.Abort();
			}
		}

		/// <summary>
		/// Null until the Url setter is used; while it stays null, every call builds its address
		/// from the factory.
		/// </summary>
		private string url = null;
		/// <summary>
		/// Null until the Binding setter is used; while it stays null, every call uses the factory
		/// binding.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding = null;

		/// <summary>
		/// Belongs to this instance and is used for every debug, timing and error line this client
		/// writes; the first argument to each log call is always null.
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("HardwareCatalogServiceClient");
	}
}
